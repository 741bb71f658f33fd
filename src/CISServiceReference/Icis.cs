using System.CodeDom.Compiler;
using System;
using System.ServiceModel;

namespace CompanyInformationservices.CISServiceReference
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="CISServiceReference.Icis")]
    public interface Icis
    {

        [OperationContractAttribute(Action="http://tempuri.org/Icis/ciservice", ReplyAction="http://tempuri.org/Icis/ciserviceResponse")]
        bool ciservice(out SvcCeginfo x, string a, string b, string d, string m, int l, int p);
    }
}

using System.CodeDom.Compiler;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace CompanyInformationservices.CISServiceReference
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute]
    public class SvcCeginfo
    {
        [DataMemberAttribute] public string Nev;
        [DataMemberAttribute] public string Rnev;
        [DataMemberAttribute] public string Cim;
        [DataMemberAttribute] public string Email;
        [DataMemberAttribute] public string Cegjegyzekszam;
        [DataMemberAttribute] public string Allapotstring;
        [DataMemberAttribute] public string Error;
        [DataMemberAttribute] public decimal Alapot;
        [DataMemberAttribute] public DateTime Lejarat;
        [DataMemberAttribute] public int Felhasznaltdb;
        [DataMemberAttribute] public int Errorcode;
        [DataMemberAttribute] public bool Atadkell;
        [DataMemberAttribute] public bool Dijbekerokell;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IcisClient : ClientBase<Icis>, Icis
    {
        public IcisClient()
        {
        }

        public bool ciservice(out SvcCeginfo x, string a, string b, string d, string m, int l, int p)
        {
            return base.Channel.ciservice(out x, a, b, d, m, l, p);
        }
    }
}

using System;
using System.Windows.Forms;
using CompanyInformationservices;

namespace Lookup {
    /// <summary>
    /// Example host program: opens the lookup dialog for the tax number in args[0] and prints what
    /// the caller reads back.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            Ceginfo ci = new Ceginfo { Adoszam = args[0] };
            DialogResult result = new CeginfoForm(ci).ShowDialog();
            Console.WriteLine("{0} Atad={1} Dijbekerokell={2} Errorcode={3} Error={4} Nev={5}",
                result, ci.Atad, ci.Dijbekerokell, ci.Errorcode, ci.Error, ci.Nev);
        }
    }
}

using System;

namespace CompanyInformationservices {
    /// <summary>
    /// The company record that the host hands to CeginfoForm with Adoszam set; the lookup and the
    /// user's choice are written back into it.
    /// </summary>
    public class Ceginfo {
        public String Adoszam;
        public String Nev;
        public String Rnev;
        public String Cim;
        public String Email;
        public String Cegjegyzekszam;
        public String Allapotstring;
        public String Error;
        public Decimal Alapot;
        public DateTime Lejarat;
        public int Felhasznaltdb;
        public int Errorcode;
        public bool Atadkell;
        public bool Dijbekerokell;
        public bool Atad;
    }
}

// Stand-in for the remote company-information service behind CISServiceReference.Icis, which is a
// paid company registry that can't be had here. It answers from companies.txt beside it and keeps
// the registry's subscription check: with no valid subscription it answers code 101.
using System;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Threading;
using CompanyInformationservices.CISServiceReference;

namespace CisService {
    public class CompanyService : Icis {
        /// <summary>
        /// The subscription's expiry. It is unset when the program starts: only a test's own call
        /// sets it.
        /// </summary>
        public static DateTime Subscription;
        static readonly string[] companies = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "companies.txt"));
        static int lookups;

        public bool ciservice(out SvcCeginfo x, string a, string b, string d, string m, int l, int p) {
            x = new SvcCeginfo();
            if (Subscription < DateTime.Today) {
                x.Errorcode = 101;
                x.Error = "No valid subscription.";
                x.Lejarat = Subscription;
                return true;
            }
            foreach (string line in companies) {
                string[] f = line.Split('\t');
                if (f[0] != a) {
                    continue;
                }
                x.Nev = f[1];
                x.Rnev = f[2];
                x.Cim = f[3];
                x.Email = f[4];
                x.Cegjegyzekszam = f[5];
                x.Allapotstring = f[6];
                x.Alapot = Decimal.Parse(f[7], CultureInfo.InvariantCulture);
                x.Lejarat = Subscription;
                x.Felhasznaltdb = Interlocked.Increment(ref lookups);
                x.Atadkell = x.Alapot == 0M;
                x.Dijbekerokell = Subscription <= DateTime.Today.AddDays(30);
                return true;
            }
            x.Errorcode = 404;
            x.Error = "No company with tax number " + a + ".";
            return true;
        }
    }

    public static class Program {
        /// <summary>Hosts CompanyService at url with BasicHttpBinding.</summary>
        public static ServiceHost Open(string url) {
            ServiceHost host = new ServiceHost(typeof(CompanyService), new Uri(url));
            host.AddServiceEndpoint(typeof(Icis), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        static void Main(string[] args) {
            Open(args[0]);
            Console.WriteLine("Listening at " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

/*
 * Sends ci.Adoszam to the remote company-information service through the IcisClient proxy and
 * copies every field of the returned SvcCeginfo except Atad back into ci, so results travel in ci.
 * Communication and timeout failures return false and leave ci as it was. Other exceptions reach
 * the caller.
 */
using System;
using System.ServiceModel;
using CompanyInformationservices.CISServiceReference;

namespace CompanyInformationservices {
    /// <summary>
    /// Asks the remote company-information service for ci.Adoszam and copies its answer into ci.
    /// </summary>
    public static class CompanyServiceController {
        /// <summary>
        /// Returns what the service returned, or false when the call fails.
        /// </summary>
        public static bool GetCegInfo(Ceginfo ci) {
            IcisClient client = new IcisClient();
            try {
                SvcCeginfo x;
                // CisService returns true even for an unknown tax number and puts 404 in
                // Errorcode, so callers must check Errorcode as well as the result.
                bool result = client.ciservice(out x, ci.Adoszam, String.Empty, String.Empty, String.Empty, 0, 0);
                // Close runs before any copying, so a failure while closing also returns false and
                // leaves ci unchanged.
                client.Close();
                ci.Nev = x.Nev;
                ci.Rnev = x.Rnev;
                ci.Cim = x.Cim;
                ci.Email = x.Email;
                ci.Cegjegyzekszam = x.Cegjegyzekszam;
                ci.Allapotstring = x.Allapotstring;
                ci.Error = x.Error;
                ci.Alapot = x.Alapot;
                ci.Lejarat = x.Lejarat;
                ci.Felhasznaltdb = x.Felhasznaltdb;
                ci.Errorcode = x.Errorcode;
                ci.Atadkell = x.Atadkell;
                ci.Dijbekerokell = x.Dijbekerokell;
                return result;
            } catch (CommunicationException) {
                // Abort is used instead of Close because Close on a faulted channel would throw
                // again.
                client.Abort();
                return false;
            } catch (TimeoutException) {
                client.Abort();
                return false;
            }
        }
    }
}

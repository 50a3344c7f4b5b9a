// Stand-in for the maker's licence library (Torsavan.Lic.LicenseLib) and its licence server, which
// these machines cannot reach. It always refuses: no user name, key, setting or date makes
// CheckLicense answer true.
using System;

namespace Torsavan.Lic
{
    public static class LicenseLib
    {
        public static bool CheckLicense(string userName, string userKey, string appName, string appVersion,
            string appDescription, string appCompany, string appRegisterLicense, string appWebsite,
            string appHomepage, bool displayRegistrationWindow, bool silent)
        {
            Console.WriteLine("Licence stand-in: " + appName + " " + appVersion + " is not registered.");
            return false;
        }
    }
}

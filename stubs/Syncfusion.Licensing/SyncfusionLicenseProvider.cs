// Stand-in for the Syncfusion licence check, which no registry here serves. It accepts no key:
// every key is refused, and the app goes on as an unlicensed one does.
using System;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        /// <summary>
        /// Refuses the key and says so on standard error.
        /// </summary>
        public static void RegisterLicense(string licenseKey)
        {
            Console.Error.WriteLine("Syncfusion licence: the key is refused; running unlicensed.");
        }
    }
}

using System.Windows.Forms;
using Quaberen.Util;

namespace Inventory
{
    /// <summary>
    /// Licence names and flag files that MyLicenseManager reads.
    /// </summary>
    static partial class Bootstrap
    {
        /// <summary>Licence feature holding the licence's serial number.</summary>
        public static readonly string SerialNumberKey = "SerialNumber";

        /// <summary>Licence feature set on licences that are checked online.</summary>
        public static readonly string OnlineCheckFeature = "OnlineCheck";

        /// <summary>Licence feature that new-format licences carry; a licence without it is an old one to upgrade.</summary>
        public static readonly string SouratHesabServiceFeatureName = "SouratHesabService";

        /// <summary>Feature of a licence from the licence server that carries the server's error message.</summary>
        public static readonly string ErrorMessageKey = "ErrorMessage";

        /// <summary>Feature of a licence from the licence server that says the serial has to go through the update sequence.</summary>
        public static readonly string ExceptionOccuredKey = "ExceptionOccured";

        /// <summary>File holding a serial still to be fetched online (first line).</summary>
        public static readonly string SerialChangedFlagFile = Application.StartupPath + @"\" + MyConfig.LogFolderName + @"\SerialChanged.flag";

        /// <summary>File holding the renew state (first line), e.g. "Done" once the renew page was offered.</summary>
        public static readonly string RenewServiceFlag = Application.StartupPath + @"\" + MyConfig.LogFolderName + @"\RenewService.flag";
    }
}

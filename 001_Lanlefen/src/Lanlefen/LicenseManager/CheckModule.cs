/*
 * Decides whether a named module may be used under the license file on disk. IsAvailable sends
 * four fixed module names to their own checks and treats any other name as a feature code of a
 * product license. Each check builds a new MyLicenseManager, which loads and validates the license
 * in its constructor, and stores it in the shared static field. Every check turns any exception
 * into false, so a missing, invalid or foreign-machine license simply disables the module.
 */
using System;
using System.Linq;
using Lanlefen.TrialMaker;
using System.Security.Cryptography;
using System.Security.Principal;

namespace Lanlefen.LicenseManager
{
    public static class CheckModule
    {        
        /// <summary>
        /// Overwritten by every check before it is read, so one call never sees a manager left from
        /// an earlier call.
        /// </summary>
        private static MyLicenseManager licenseManager;
        
        public static bool IsAvailable(String moduleName)
        {
            bool result = false;
            // A null moduleName throws here, before the try blocks of the checks, so it is not
            // turned into false.
            switch (moduleName.ToLower())
            {
                case "تنظیم قرارداد":
                    {
                        result = CheckModuleContractControl();
                        break;
                    }
                case "پشتیبانی آنلاین":
                    {
                        result = CheckModuleOnlineSupport();
                        break;
                    }
                case "ارسال خودکار پیامک":
                    {
                        result = CheckModuleAutoSMS();
                        break;
                    }
                case "ارسال خودکار ایمیل":
                    {
                        result = CheckModuleAutoEmail();
                        break;
                    }
                default:
                    {
                        // Any name other than the four case labels is looked up as a product
                        // feature code.
                        result = ProductModuleIsAvailable(moduleName);
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// True only for a Product license whose features contain the code; a Trial license or any
        /// load, validation or lookup failure gives false.
        /// </summary>
        static bool ProductModuleIsAvailable(String featureCode)
        {
            bool result = false;
            try
            {
                result = false;
                licenseManager = new MyLicenseManager();
                if (licenseManager.Type() == Darik.Portable.Licensing.LicenseType.Product)
                    result = licenseManager.FeatureAvailable(featureCode);
                else
                    result = false;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        static bool CheckModuleContractControl()
        {
            bool result = false;
            int maxCode;
            try
            {
                result = false;
                licenseManager = new MyLicenseManager();
                // Only Trial licenses are capped; every other type passes. The cap is the number
                // stored under the "Sale" feature. Example: cap 50 and highest sale Id 49 gives
                // true, while a highest Id of 50 gives false. An empty table gives true. A missing
                // feature makes GetFeature throw, which ends in false.
                if (licenseManager.Type() == Darik.Portable.Licensing.LicenseType.Trial)
                {
                    maxCode = Convert.ToInt32(licenseManager.GetFeature("Sale", "تنظیم قرارداد نامحدود"));
                    using (DataContext dc = new DataContext())
                    {
                        if (dc.Sales.Any())
                        {
                            // The cap is compared with the highest Id, not the row count, so
                            // deleting rows passes the check only if the row with the highest Id
                            // is removed.
                            if (dc.Sales.Max(s => s.Id) < maxCode) result = true;
                        }
                        else
                            result = true;
                    }
                }
                else
                    result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        static bool CheckModuleOnlineSupport()
        {
            bool result = false;
            int maxCode;
            try
            {
                result = false;
                licenseManager = new MyLicenseManager();
                // Same rule as the contract check, using the "Stuff" feature and the Stuffs table.
                if (licenseManager.Type() == Darik.Portable.Licensing.LicenseType.Trial)
                {
                    maxCode = Convert.ToInt32(licenseManager.GetFeature("Stuff", "پشتیبانی آنلاین نامحدود"));
                    using (DataContext dc = new DataContext())
                    {
                        if (dc.Stuffs.Any())
                        {
                            if (dc.Stuffs.Max(s => s.Id) < maxCode) result = true;
                        }
                        else
                            result = true;
                    }
                }
                else
                    result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Allowed only under a Product license. The empty catch leaves result false.
        /// </summary>
        static bool CheckModuleAutoSMS()
        {
            bool result = false;
            try
            {
                result = false;
                licenseManager = new MyLicenseManager();
                if (licenseManager.Type() == Darik.Portable.Licensing.LicenseType.Product)
                    result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }

        static bool CheckModuleAutoEmail()
        {
            bool result = false;
            try
            {
                result = false;
                licenseManager = new MyLicenseManager();
                if (licenseManager.Type() == Darik.Portable.Licensing.LicenseType.Product)
                    result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}

/*
 * Decides whether a named capability is allowed by the license. Four fixed codes map to
 * trial-quota or license-type checks, and any other name is looked up as a product feature in the
 * license. Each check builds a fresh MyLicenseManager, which loads and validates the license file,
 * and stores it in the shared static mgr field. Any failure inside a check, including a missing or
 * invalid license, yields false rather than an exception. The two trial checks also read the Sales
 * or Stuffs table through DataContext, so they need the database to be reachable.
 */
using System;
using System.Linq;
using Darik.Portable.Licensing;
using System.Windows.Forms;
using Quaberen.Entities;

namespace Quaberen.LicenseManager
{
    /// <summary>
    /// کلاس بررسی وجود لایسنس
    /// </summary>
    public static class CheckModule
    {
        #region Variable

        /// <summary>
        /// Overwritten by every check with a newly constructed manager and never reused between
        /// calls, so each check reads the license file again.
        /// </summary>
        private static MyLicenseManager mgr;

        #endregion

        #region Functions

        /// <summary>
        /// تابعی برای چک کردن فعال بودن وضعیت لایسنس برنامه
        /// </summary>
        /// <param name="moduleName">نام لایسنس</param>
        public static bool IsAvailable(string moduleName)
        {
            try
            {
                bool x = false;
                // Matching is case-insensitive, so "TM" and "tm" both reach TrialManagement. A
                // null name throws here, and the outer catch rethrows it.
                switch (moduleName.ToLower())
                {
                    case "tm":
                        x = TrialManagement();
                        break;
                    case "th":
                        x = TrialHardware();
                        break;
                    case "df":
                        x = Demo();
                        break;
                    case "dh":
                        x = DemoHardware();
                        break;
                    default:
                        // A name outside the four codes is treated as a product feature key and
                        // passed on with its original casing.
                        x = AllOthers(moduleName);
                        break;
                }

                return x;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private static bool AllOthers(string moduleName)
        {
            try
            {
                bool result = false;
                try
                {
                    mgr = new MyLicenseManager();
                    // True only when the license's ProductFeatures contains the name. If the
                    // constructor throws because the license is missing or invalid, the catch
                    // below turns that into false.
                    result = mgr.FeatureAvailable(moduleName);
                }
                catch (Exception ex)
                {

                    result = false;
                }
                return result;
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }

        private static bool TrialManagement()
        {
            try
            {
                var x = false;
                try
                {
                    mgr = new MyLicenseManager();
                    // A license that is not Trial skips the quota check and passes through the
                    // else branch.
                    if (mgr.Type() == LicenseType.Trial)
                    {
                        // GetFeature throws when the feature is missing or empty, and
                        // Convert.ToInt32 throws on non-numeric text. Either error lands in the
                        // catch and gives false.
                        var qty = Convert.ToInt32(mgr.GetFeature(Const.Const.Trail_Sale, "تعداد فاکتورهای فروش"));
                        using (var db = new DataContext())
                        {
                            // An empty Sales table passes without any comparison.
                            if (db.Sales.Any())
                            {
                                // The highest Id is compared with the quota, not a row count. For
                                // example, with qty 50, a maximum Id of 49 passes and 50 fails.
                                var an = db.Sales.Max(i => i.Id);
                                if (an < qty) x = true;
                            }
                            else x = true;
                        }
                    }
                    else
                        x = true;
                }
                catch (Exception ex)
                {
                    x = false;
                }
                return x;
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }

        private static bool TrialHardware()
        {
            try
            {
                var x = false;
                try
                {
                    mgr = new MyLicenseManager();
                    if (mgr.Type() == LicenseType.Trial)
                    {
                        // This applies the same quota rule as TrialManagement, using the Stuffs
                        // table and the Trail_Stuff feature.
                        var qty = Convert.ToInt32(mgr.GetFeature(Const.Const.Trail_Stuff, "تعداد کالاها"));
                        using (var db = new DataContext())
                        {
                            if (db.Stuffs.Any())
                            {
                                var an = db.Stuffs.Max(i => i.Id);
                                if (an < qty) x = true;
                            }
                            else x = true;
                        }
                    }
                    else
                        x = true;
                }
                catch (Exception ex)
                {
                    x = false;
                }
                return x;
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        private static bool Demo()
        {
            try
            {
                var x = false;
                try
                {
                    mgr = new MyLicenseManager();
                    // Passes only for a Standard license. Trial and other types give false, and so
                    // does any load failure, because the empty catch swallows it.
                    if (mgr.Type() == LicenseType.Standard)
                    {
                        x = true;
                    }
                }
                catch (Exception ex)
                {
                }
                return x;
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }
        private static bool DemoHardware()
        {
            try
            {
                var x = false;
                try
                {
                    mgr = new MyLicenseManager();
                    // Same test as Demo, so the codes "df" and "dh" give the same answer.
                    if (mgr.Type() == LicenseType.Standard)
                    {
                        x = true;
                    }
                }
                catch (Exception ex)
                { }

                return x;
            }
            catch (Exception ex)
            {
                
                throw;
            }
        }

        #endregion
    }
}

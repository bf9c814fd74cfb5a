// Licence-feature key names that the code passes to MyLicenseManager.GetFeature
// (LicenseModules and SystemFeature have their own files). Each holds the feature name the
// licence file carries for that job.

namespace Quaberen.Const
{
    /// <summary>
    /// Trial limits carried as licence features (read by CheckModule for trial licences).
    /// </summary>
    public static class Const
    {
        /// <summary>Highest sales-invoice id a trial licence allows.</summary>
        public const string Trail_Sale = "Trail_Sale";
        /// <summary>Highest item id a trial licence allows.</summary>
        public const string Trail_Stuff = "Trail_Stuff";
    }
}

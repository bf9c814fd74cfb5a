namespace Quaberen.LicenseManager
{
    /// <summary>
    /// Licence feature names the purchase form passes to CheckModule.IsAvailable and
    /// MyLicenseManager.GetFeature. Print is the print-module feature the sales form checks
    /// ("93141"); CompanyName is the feature holding the licensed company name.
    /// </summary>
    public static class SystemFeature
    {
        public const string Print = "93141";
        public const string CompanyName = "CompanyName";
    }
}

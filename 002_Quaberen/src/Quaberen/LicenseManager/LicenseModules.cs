namespace Quaberen.LicenseManager
{
    /// <summary>
    /// Licence module and feature names the purchase form checks. FactorColumnSetting gates the
    /// four extra invoice columns (the module the other purchase form checks for them);
    /// BasicInformation is the feature holding the licensed company name.
    /// </summary>
    public static class LicenseModules
    {
        public const string FactorColumnSetting = "cpp_modules_cartaghaz";
        public const string BasicInformation = "CompanyName";
    }
}

namespace Quaberen.Util
{
    /// <summary>
    /// Keys of the backup information file (.pro) written next to a database backup: one
    /// "key;value;" line each.
    /// </summary>
    public static class ConstantValues
    {
        public const string CompanyName = "CompanyName";
        public const string SalMali = "SalMali";
        public const string DatabaseSchema = "DatabaseSchema";
        public const string ServerAddress = "ServerAddress";
        public const string DbPass = "DbPass";
        public const string UserName = "UserName";
        public const string CrDate = "CrDate";
    }
}

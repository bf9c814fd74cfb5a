namespace Inventory
{
    /// <summary>
    /// Names shared across the program: the connection entry of App.config that the data
    /// contexts open.
    /// </summary>
    public static class PublicCollection
    {
        public static class Connection
        {
            public const string Mysql = "MySqlConnection";
        }
    }
}

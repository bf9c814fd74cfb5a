namespace Quaberen.Util
{
    /// <summary>
    /// Which SQL dialect a built query is for. tTMS is the Access (Jet) file of the tax export.
    /// </summary>
    public enum QueryType
    {
        tTMS
    }

    /// <summary>
    /// Builds the small queries the tax export reads back from its Access file.
    /// </summary>
    public static class QueryBuilder
    {
        /// <summary>
        /// Name of the column GetNextId's query returns.
        /// </summary>
        public const string NextCode = "NextCode";

        /// <summary>
        /// A one-row query whose NextCode column is the next ID of the table (highest ID + 1),
        /// or 0 while the table is empty.
        /// </summary>
        public static string GetNextId(string tableName, QueryType queryType)
        {
            return "SELECT IIF(ISNULL(MAX([ID])), 0, MAX([ID]) + 1) AS " + NextCode + " FROM [" + tableName + "]";
        }
    }
}

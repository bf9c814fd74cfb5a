// Stand-in for ASANFramework's AsanResid (outside string-resource helper; not served): only the members this program calls.
namespace ASANFramework
{
    /// <summary>
    /// Returns a fixed text for each id. The program uses it when a grid is exported for printing:
    /// boolean cells become the yes or no text, and a hidden column whose Tag equals the Balance
    /// text is exported as well.
    /// </summary>
    public static class AsanResid
    {
        public enum OpID
        {
            Balance,
            YesString,
            NoString
        }

        public static string GetResidString(OpID id)
        {
            switch (id)
            {
                case OpID.YesString:
                    return "بله";
                case OpID.NoString:
                    return "خیر";
                default:
                    return "Balance";
            }
        }
    }
}

// Helpers that PrintSettingFrm (002 PrintSettingFrm.4/.5) calls and no copy in the tree holds, written from their use.
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Inventory;

namespace StimulPrintFramework
{
    /// <summary>
    /// Turns a property of the type being printed into a print entry: Value is the property name,
    /// Description the text of its DescriptionAttribute, or the name again when it has none (the
    /// caller skips entries whose Description equals their Value).
    /// </summary>
    internal class PropertyItemFactory
    {
        public static readonly PropertyItemFactory instance = new PropertyItemFactory();

        public NamedValue CreateItem(PropertyInfo property)
        {
            string description = DescriptionHelper.GetDescription(
                property.GetCustomAttributes(typeof(DescriptionAttribute), true));
            return new NamedValue
            {
                Value = property.Name,
                Description = description ?? property.Name
            };
        }
    }

    /// <summary>
    /// Language value written to the watermark's print direction when the watermark is cleared.
    /// </summary>
    internal static class GlobalCommonMethods
    {
        public const string FarsiLanguage = "fa-IR";
    }

    /// <summary>
    /// Default values of a new print settings row. A column name this build cannot read (a hidden
    /// text) names no column of the table: that value is left at the column's own default instead
    /// of failing the whole default row.
    /// </summary>
    internal static class PrintSettingDefaults
    {
        public static void Set(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column))
            {
                row[column] = value;
            }
        }
    }
}

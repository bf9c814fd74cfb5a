/*
 * Fixed Persian texts and format strings for the main window. MainForm_Title_ takes three values
 * at {0}, {1} and {2}, and PersianDateLongFormat writes year, month and day separated by slashes.
 */
namespace Quaberen
{
    /// <summary>
    /// Texts and formats of the main window.
    /// </summary>
    internal static class Localization
    {
        public const string RadMenuFileButton = "فایل";
        public const string MainForm_Text = " - حسابداری فروش و انبار";
        public const string MainForm_Title_ = "{0} - نسخه {1} {2}";
        public const string MainForm_FullTitle_Database = "(MySQL)";
        public const string MainForm_EditButton_Text = "ویرایش";
        public const string MainForm_SecondaryButton_Text = "تنظیمات سالانه";
        public const string PersianDateLongFormat = "yyyy/MM/dd";
        public const string Space = " ";
        public const string PersianToDateSeparator = "";
    }
}

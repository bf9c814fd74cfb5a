/*
 * Supplies the program's fixed strings through static read-only properties, and each getter
 * returns the same literal on every call. Forms take paths, member names, licence keys and Persian
 * messages from here. Several groups act as keys compared by their exact text, so editing a
 * literal changes what callers match, not only what they show.
 */
namespace Quaberen.Properties
{
    /// <summary>
    /// The program's own texts and file names that the forms read as Resources.X.
    /// </summary>
    internal static class Resources
    {
        // Files in the program folder.
        internal static string BaseData_XLSX { get { return @"Data\Cities.xlsx"; } }
        /// <summary>
        /// Returns the same relative path as BaseData_XLSX, but as a separate literal, so a change
        /// to one does not carry over to the other.
        /// </summary>
        internal static string Person_Excel_FilePath { get { return @"Data\Cities.xlsx"; } }
        /// <summary>
        /// File dialog filter: the text before the bar is the shown label, and the
        /// semicolon-separated patterns after it pick the files.
        /// </summary>
        internal static string filterToPic { get { return "Image files|*.jpg;*.jpeg;*.png;*.bmp;*.gif"; } }

        // Members of the province and city pairs that the lists show and keep.
        internal static string Key { get { return "Key"; } }
        /// <summary>
        /// Key and Value are member names matched as text, so they must be spelled exactly like the
        /// pair's properties; the compiler cannot check them.
        /// </summary>
        internal static string Value { get { return "Value"; } }

        // Rows and codes of the province list.
        internal static string storeId { get { return "0"; } }
        /// <summary>
        /// Both codes are returned as strings, so they compare as text, not as numbers.
        /// </summary>
        internal static string tehran { get { return "23"; } }

        // Licence feature names and module keys.
        internal static string sales { get { return "sales"; } }
        /// <summary>
        /// Each _license property returns its name without the suffix, and the returned text is the
        /// feature name. Renaming a property changes nothing for callers, but editing a literal
        /// changes which feature is meant.
        /// </summary>
        internal static string CompanyName_license { get { return "CompanyName"; } }
        internal static string CompanyMobile_license { get { return "CompanyMobile"; } }
        internal static string CompanyPhone_license { get { return "CompanyPhone"; } }
        internal static string CompanyAddress_license { get { return "CompanyAddress"; } }
        internal static string CodeOstan_license { get { return "CodeOstan"; } }
        internal static string CodeShahr_license { get { return "CodeShahr"; } }
        internal static string EconomyNumber_license { get { return "EconomyNumber"; } }
        internal static string RegNumber_license { get { return "RegNumber"; } }
        internal static string ZipCode_license { get { return "ZipCode"; } }

        // Parts of a combo name that tell the invoice type.
        internal static string sale { get { return "فروش"; } }
        /// <summary>
        /// These Persian words are looked for inside a combo's name, and one name can contain more
        /// than one of them.
        /// </summary>
        internal static string buy { get { return "خرید"; } }
        internal static string en { get { return "برگشت"; } }
        internal static string out_ { get { return "پیش"; } }

        // Addresses for the licence request e-mail.
        internal static string linkToEmail { get { return "mailto:"; } }
        internal static string license_432 { get { return ""; } }
        internal static string myEmail_09 { get { return ""; } }

        // Messages.
        internal static string none { get { return ""; } }
        internal static string attention_di { get { return "توجه"; } }
        internal static string Warrning_Mesage { get { return "هشدار"; } }
        internal static string passEnter { get { return "کلمه عبور را وارد کنید"; } }
        internal static string passwordWrong { get { return "کلمه عبور اشتباه است"; } }
        internal static string NoPermissionToSave { get { return "این امکان در نسخه شما فعال نیست"; } }
        /// <summary>
        /// This text and the next one end in a question, which suits a yes/no message box.
        /// </summary>
        internal static string DisableDoubleCustomerFactor_di { get { return "با این تغییر، ثبت دو فاکتور برای یک مشتری ممکن نخواهد بود. ادامه می دهید؟"; } }
        internal static string DisableCustomerDebit_di { get { return "با این تغییر، مانده حساب مشتری نمایش داده نمی شود. ادامه می دهید؟"; } }
        internal static string DoYou_Want_To_Select_Logo { get { return "آیا می خواهید لوگو را انتخاب کنید؟"; } }
        internal static string LogoNotSelected { get { return "لوگو انتخاب نشد"; } }
        /// <summary>
        /// Holds a {0} placeholder for string.Format with the feature name; shown without
        /// formatting, the braces appear as they are.
        /// </summary>
        internal static string IncompleteLicenseFeatureDefinition { get { return "تعریف ویژگی {0} در مجوز کامل نیست"; } }
        internal static string IssueFrm_تلاش_برای_تهیه_جراد_و_پشتیبان_گیری_____لطفا_صبر_کنید__موقت { get { return "تلاش برای تهیه جراد و پشتیبان گیری ... لطفا صبر کنید (موقت)"; } }
        internal static string IssueFrm_تهیه_تصویر_فاکتور_با_مشکل_روبرو_شد_لطفا_دوباره_برای_ارسال_به_ایمیل_تلاش_نمایید_ { get { return "تهیه تصویر فاکتور با مشکل روبرو شد، لطفا دوباره برای ارسال به ایمیل تلاش نمایید."; } }
    }
}

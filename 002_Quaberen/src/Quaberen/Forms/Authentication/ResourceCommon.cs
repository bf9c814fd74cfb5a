/*
 * Four fixed Persian message texts, each returned as a literal by its own parameterless static
 * method, so every call gives the same string with no formatting or lookup.
 */
namespace Quaberen.Forms.Authentication
{
    /// <summary>
    /// Message texts of the user and password forms.
    /// </summary>
    public static class ResourceCommon
    {
        /// <summary>
        /// A caller that needs extra detail must build it around the returned text.
        /// </summary>
        public static string Password_not_confirmed_Message()
        {
            return "رمز عبور جدید با تکرار آن یکسان نیست";
        }

        public static string Member_Save_Successful()
        {
            return "اطلاعات با موفقیت ذخیره شد";
        }

        public static string Username_Or_Password_Incorrect()
        {
            return "نام کاربری یا رمز عبور اشتباه است";
        }

        public static string An_Error_has_occured_in_running_program()
        {
            return "در اجرای برنامه خطایی رخ داده است";
        }
    }
}

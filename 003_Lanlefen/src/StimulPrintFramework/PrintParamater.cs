using System;
using Quaberen.PrintFramework;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;

namespace StimulPrintFramework
{
    /// <summary>
    /// کلاس پارامترهای چاپ
    /// </summary>
    public class ParametersForPrint
    {
        /// <summary>
        /// سازنده کلاس پارامتر چاپ
        /// </summary>
        public ParametersForPrint()
        { }

        string p_ParameterCaption;
        string p_ParameterValue;
        double p_ParameterWidth;
        /// <summary>
        /// کپشن پارامتر مورد نظر برای چاپ
        /// </summary>
        public string ParameterCaption
        {
            get { return p_ParameterCaption; }
            set { p_ParameterCaption = value; }
        }
        /// <summary>
        /// مقدار پارامتر مورد نظر برای چاپ
        /// </summary>
        public string ParameterValue
        {
            get { return p_ParameterValue; }
            set { p_ParameterValue = value; }
        }
        /// <summary>
        /// طول نوشته پارامتر بر حسب میلیمتر
        /// </summary>
        public double ParameterWidth
        {
            get { return p_ParameterWidth; }
            set { p_ParameterWidth = value; }
        }
    }

    /// <summary>
    /// کلاس تاریخ شمسی
    /// </summary>
    public static class PersianDate
    {
        /// <summary>
        /// تبدیل تاریخ کنونی به تاریخ شمسی
        /// شکل رشته تاریخ :1391/05/08
        /// </summary>
        public static string Now
        {
            // Builds year/month/day in the Persian calendar from local time, e.g. 1391/05/08.
            get
            {
                System.Globalization.PersianCalendar P = new System.Globalization.PersianCalendar();
                DateTime Today = DateTime.Now;
                // Day and month are zero-padded to two digits; the year is not padded.
                string day = P.GetDayOfMonth(Today).ToString("00");
                string month = P.GetMonth(Today).ToString("00");
                string year = P.GetYear(Today).ToString();
                string result = year + "/" + month + "/" + day;
                return result;
            }
        }

        /// <summary>
        /// Same format as Now but for a given date; the DateTime kind is not converted, so the date
        /// is read as stored.
        /// </summary>
        public static string PersianDateConverter(DateTime thisDate)
        {
            System.Globalization.PersianCalendar P = new System.Globalization.PersianCalendar();
            string day = P.GetDayOfMonth(thisDate).ToString("00");
            string month = P.GetMonth(thisDate).ToString("00");
            string year = P.GetYear(thisDate).ToString();
            // Separator is always "/" regardless of the current culture.
            string result = year + "/" + month + "/" + day;

            return result;
        }
    }
}

// Stand-in for FarsiLibrary's PersianDateConverter and DateTime.ToPersianDate() (outside library, not served): only the members this program calls.
using System;
using System.Globalization;

namespace FarsiLibrary.Utils
{
    /// <summary>Conversions between Persian dates and Gregorian DateTime values.</summary>
    public static class PersianDateConverter
    {
        /// <summary>
        /// Reads a Persian date written as year/month/day (e.g. "1402/07/05"; '-' is taken as a
        /// separator too) and returns the Gregorian DateTime at midnight of that day.
        /// </summary>
        public static DateTime ToGregorianDateTime(string persianDate)
        {
            if (persianDate == null)
                throw new ArgumentNullException(nameof(persianDate));
            string[] parts = persianDate.Trim().Split(new[] { '/', '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 3)
                throw new FormatException("Not a Persian date written as year/month/day: " + persianDate);
            int year = int.Parse(parts[0], NumberStyles.Integer, CultureInfo.InvariantCulture);
            int month = int.Parse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture);
            int day = int.Parse(parts[2], NumberStyles.Integer, CultureInfo.InvariantCulture);
            return PersianDate.Calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
        }

        public static PersianDate ToPersianDate(DateTime dateTime)
        {
            return new PersianDate(dateTime);
        }

        /// <summary>True when the Persian year has 366 days (Esfand has 30 days).</summary>
        public static bool IsJLeapYear(int year)
        {
            return PersianDate.Calendar.IsLeapYear(year);
        }
    }

    public static class PersianDateExtensions
    {
        /// <summary>The same moment as a PersianDate.</summary>
        public static PersianDate ToPersianDate(this DateTime dateTime)
        {
            return new PersianDate(dateTime);
        }
    }
}

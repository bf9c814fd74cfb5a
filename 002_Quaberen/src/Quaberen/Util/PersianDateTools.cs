/*
 * Works with the Persian calendar through PersianCalendar: one method snaps a date to its Persian
 * month's first or last day, and the other formats a date as year/month/day text.
 */
using System;
using System.Globalization;

namespace Quaberen.Util
{
    public static class PersianDateTools
    {
        public static DateTime GetMonthDay(DateTime date, Bazeh bazeh = Bazeh.First)
        {
            var pc = new PersianCalendar();
            int year = pc.GetYear(date);
            int month = pc.GetMonth(date);
            // Months 1 to 6 have 31 days, 7 to 11 have 30, and month 12 has 29, or 30 in a leap
            // year.
            int day = 31;
            if (bazeh == Bazeh.Last)
            {
                switch(month)
                {
                    case 12:
                        day = 29;
                        if (pc.IsLeapYear(year, PersianCalendar.PersianEra))
                            day = 30;
                        break;
                    default:
                        if (month > 6 && month < 12)
                            day = 30;
                        break;
                }
            }

            if (bazeh == Bazeh.First)
                return new DateTime(year, month, 1, new PersianCalendar());
            else
                return new DateTime(year, month, day, new PersianCalendar());
        }

        public static string PersianDateConverter(DateTime thisDate)
        {
            string day;
            string _byte;
            string _Month;
            int num;
            PersianCalendar persianDate = new PersianCalendar();
            num = persianDate.GetDayOfMonth(thisDate);
            day = num.ToString("00");
            num = persianDate.GetMonth(thisDate);
            // _byte holds the two-digit month and _Month the unpadded year, so month 3 and day 5
            // end in /03/05.
            _byte = num.ToString("00");
            num = persianDate.GetYear(thisDate); ;
            _Month = num.ToString();
            return _Month + "/" + _byte + "/" + day;
        }
    }
}

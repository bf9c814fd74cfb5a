// Stand-in for FarsiLibrary's PersianDate (outside library, not served): only the members this program calls.
using System;
using System.Globalization;
using System.Text;

namespace FarsiLibrary.Utils
{
    /// <summary>
    /// A moment shown in the Persian (Solar Hijri) calendar. It keeps the Gregorian DateTime and
    /// reads the Persian parts through System.Globalization.PersianCalendar.
    /// </summary>
    public class PersianDate
    {
        internal static readonly PersianCalendar Calendar = new PersianCalendar();

        private static readonly string[] MonthNames =
        {
            "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور",
            "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند"
        };

        // Indexed by System.DayOfWeek (Sunday = 0).
        private static readonly string[] DayNames =
        {
            "یکشنبه", "دوشنبه", "سه‌شنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه"
        };

        private readonly DateTime _value;

        public PersianDate(DateTime dateTime)
        {
            _value = dateTime;
        }

        public static PersianDate Now
        {
            get { return new PersianDate(DateTime.Now); }
        }

        public int Year
        {
            get { return Calendar.GetYear(_value); }
        }

        public int Month
        {
            get { return Calendar.GetMonth(_value); }
        }

        public int Day
        {
            get { return Calendar.GetDayOfMonth(_value); }
        }

        /// <summary>The same moment as a Gregorian DateTime.</summary>
        public static implicit operator DateTime(PersianDate date)
        {
            return date._value;
        }

        /// <summary>The date as yyyy/MM/dd, e.g. 1402/07/05.</summary>
        public override string ToString()
        {
            return ToString("d");
        }

        /// <summary>
        /// Formats with Persian year, month and day. Standard formats: "d" (yyyy/MM/dd),
        /// "D" (dddd d MMMM yyyy), "g"/"G" (date and time), "t"/"T" (time). Custom formats use the
        /// .NET letters: y, M (MMMM = month name), d (dddd = weekday name), H, h, m, s, tt;
        /// text in quotes and after a backslash is copied as it is.
        /// </summary>
        public string ToString(string format)
        {
            if (string.IsNullOrEmpty(format))
                format = "d";
            if (format.Length == 1)
            {
                switch (format[0])
                {
                    case 'd': format = "yyyy/MM/dd"; break;
                    case 'D': format = "dddd d MMMM yyyy"; break;
                    case 'g': format = "yyyy/MM/dd HH:mm"; break;
                    case 'G': format = "yyyy/MM/dd HH:mm:ss"; break;
                    case 't': format = "HH:mm"; break;
                    case 'T': format = "HH:mm:ss"; break;
                }
            }

            var sb = new StringBuilder();
            int i = 0;
            while (i < format.Length)
            {
                char c = format[i];
                if (c == '\'' || c == '"')
                {
                    int end = format.IndexOf(c, i + 1);
                    if (end < 0) end = format.Length;
                    sb.Append(format, i + 1, end - i - 1);
                    i = end + 1;
                    continue;
                }
                if (c == '\\' && i + 1 < format.Length)
                {
                    sb.Append(format[i + 1]);
                    i += 2;
                    continue;
                }
                if (c == '%')
                {
                    i++;
                    continue;
                }

                int run = 1;
                while (i + run < format.Length && format[i + run] == c) run++;
                switch (c)
                {
                    case 'y':
                        int year = Year;
                        if (run <= 2) sb.Append((year % 100).ToString(run == 1 ? "0" : "00", CultureInfo.InvariantCulture));
                        else sb.Append(year.ToString(new string('0', run), CultureInfo.InvariantCulture));
                        break;
                    case 'M':
                        if (run >= 3) sb.Append(MonthNames[Month - 1]);
                        else sb.Append(Month.ToString(run == 1 ? "0" : "00", CultureInfo.InvariantCulture));
                        break;
                    case 'd':
                        if (run >= 3) sb.Append(DayNames[(int)_value.DayOfWeek]);
                        else sb.Append(Day.ToString(run == 1 ? "0" : "00", CultureInfo.InvariantCulture));
                        break;
                    case 'H':
                        sb.Append(_value.Hour.ToString(run == 1 ? "0" : "00", CultureInfo.InvariantCulture));
                        break;
                    case 'h':
                        int hour12 = _value.Hour % 12 == 0 ? 12 : _value.Hour % 12;
                        sb.Append(hour12.ToString(run == 1 ? "0" : "00", CultureInfo.InvariantCulture));
                        break;
                    case 'm':
                        sb.Append(_value.Minute.ToString(run == 1 ? "0" : "00", CultureInfo.InvariantCulture));
                        break;
                    case 's':
                        sb.Append(_value.Second.ToString(run == 1 ? "0" : "00", CultureInfo.InvariantCulture));
                        break;
                    case 't':
                        sb.Append(_value.Hour < 12 ? "ق.ظ" : "ب.ظ");
                        break;
                    default:
                        sb.Append(c, run);
                        break;
                }
                i += run;
            }
            return sb.ToString();
        }
    }
}

/*
 * Spells a long in Persian by cutting it into three-digit groups from the right. Each nonzero
 * group is named by ThreeDigits and followed by its scale word. The groups, and the parts inside
 * each group, are joined with " و ". The public ToString handles zero and the sign, then leaves
 * the work to the private decimal overload.
 */
using System.Collections.Generic;

namespace Quaberen.Util
{
    /// <summary>
    /// Writes a whole number out in Persian words, e.g. 1250 gives "یک هزار و دویست و پنجاه".
    /// </summary>
    public static class ToWords
    {
        private static readonly string[] Ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه" };
        private static readonly string[] Teens = { "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        private static readonly string[] Tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        private static readonly string[] Hundreds = { "", "صد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        /// <summary>
        /// Seven entries cover scales 0 to 6, and long.MaxValue splits into exactly seven
        /// three-digit groups, so the index stays in range.
        /// </summary>
        private static readonly string[] Scales = { "", "هزار", "میلیون", "میلیارد", "تریلیون", "کوادریلیون", "کوینتیلیون" };

        public static string ToString(long number)
        {
            if (number == 0)
                return "صفر";
            if (number < 0)
                return "منفی " + ToString(-(decimal)number);
            return ToString((decimal)number);
        }

        private static string ToString(decimal number)
        {
            var parts = new List<string>();
            int scale = 0;
            while (number > 0)
            {
                int group = (int)(number % 1000);
                // Zero groups are skipped, so 1000005 gives only "یک میلیون و پنج".
                if (group > 0)
                    parts.Insert(0, Scales[scale].Length > 0 ? ThreeDigits(group) + " " + Scales[scale] : ThreeDigits(group));
                // Floor drops the fraction that decimal division keeps; without it, 1250 would
                // continue as 1.25 instead of 1.
                number = decimal.Floor(number / 1000);
                scale++;
            }
            return string.Join(" و ", parts);
        }

        private static string ThreeDigits(int number)
        {
            var parts = new List<string>();
            if (number >= 100)
                parts.Add(Hundreds[number / 100]);
            int rest = number % 100;
            // 10 to 19 have their own words, so they come whole from Teens; for example, 315 gives
            // "سیصد و پانزده".
            if (rest >= 10 && rest < 20)
                parts.Add(Teens[rest - 10]);
            else
            {
                if (rest >= 20)
                    parts.Add(Tens[rest / 10]);
                if (rest % 10 > 0)
                    parts.Add(Ones[rest % 10]);
            }
            return string.Join(" و ", parts);
        }
    }
}

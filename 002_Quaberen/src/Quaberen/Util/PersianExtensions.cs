/*
 * Normalizes Persian text and validates Iranian national codes. ToPersianContent converts any
 * object to a string. When that string holds a character from the U+0600–U+06FF block,
 * NormalizePersian swaps Arabic Ye and Ke for the Persian forms, trims the text and then applies
 * the zero-width non-joiner (ZWNJ) rules in a fixed order, and digits become Persian digits only
 * on request. IsValidNationalCode checks the tenth digit of a ten-digit code against a weighted
 * checksum of the first nine, and it can return the expected check digit.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Quaberen.Util
{
    public static class PersianExtensions
    {
        public const char PersianYeChar = 'ی';//1740
        public const char ArabicYeChar = 'ي';//1610
        public const char PersianKeChar = 'ک';//1705
        public const char ArabicKeChar = 'ك';//1603

        public static string ApplyHalfSpaceRule(this string text)
        {
            var newText = Regex.Replace(text, @"( |\u200c)*(\u200c|\u200e|\u200f)( |\u200c)*", "\u200c");

            // Whitespace or ZWNJ before a run of punctuation, plus at most one whitespace
            // character after it, is trimmed away, so "a : b" becomes "a:b".
            newText = Regex.Replace(newText,
                @"(\s|\n|\v|\t|\r|\f|\u200c)+(#|\\|/|_|-|\[|]|~|\*|\(|\)|\{|}|\+|=|%|@|&|\^|\$|;|:|<|>|،|؟)+[ \u0009-\u000D]?",
                m => m.ToString().Trim(new[] { '\u200c', ' ', '\n', '\r', '\t' }));
            return newText;
        }

        private static string NormalizePersian(string text)
        {
            // Convert.ToString turns a null object into an empty string, so ToPersianContent(null)
            // ends here and returns "".
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            // Text with no character in the Arabic block is returned as is, without the Trim that
            // ApplyPersianYeKe would apply.
            if (!text.ContainsFarsi())
            {
                return text;
            }
            // Ye/Ke replacement and trimming run first, and the steps that remove duplicate marks
            // run last.
            return text.ApplyPersianYeKe().ApplyHalfSpaceRule().YeHeHalfSpace().CleanupZwnj().CleanupExtraMarks();
        }

        public static string ApplyPersianYeKe(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            return text.Replace(ArabicYeChar, PersianYeChar).
                Replace(ArabicKeChar, PersianKeChar).Trim();
        }

        public static string CleanupExtraMarks(this string text)
        {
            var newText = Regex.Replace(text, "(\u200c)+(\u200c)+", "\u200c");
            return Regex.Replace(newText, "( )+(\u200c)+", "\u200c");
        }

        public static string CleanupZwnj(this string text)
        {
            const string replacingStr = "\u0020";
            // Each match is a listed prefix followed by one space, and it is replaced by the match
            // with its spaces trimmed and replacingStr appended.
            return Regex.Replace(text,
                "(پ+ی+ش+|م+ی+|ن+م+ی+|ن+م+ی+|غ+ی+ر+|ب+ی+|[-]+|ب+د+ی+ه+|خ+و+ش+) ", m => m.ToString().Trim(' ') + replacingStr);
        }

        public static bool ContainsFarsi(this string text)
        {
            // Regex.IsMatch throws on null, which is why NormalizePersian checks for null before
            // calling this.
            return Regex.IsMatch(text, "[\u0600-\u06FF]");
        }

        public static string YeHeHalfSpace(this string text)
        {
            // Inside each match that ends in the letters هو, every plain space becomes a ZWNJ, and
            // other characters are left as they are.
            return Regex.Replace(text,
                "(ه*ی)+[ \u0009-\u000D]?(#|\\|/|_|-|\\[|]|~|\\*|\\(|\\)|{|}|\\+|=|%|@|&|\\^|\\$|;|:|<|>)*هو",
                m => m.ToString().Replace(" ", "\u200c"));//"!#$%&'*+,-./:;<=>?@[\]_`{|}~
        }


        public static string ToPersianContent(this object o)
        {
            return o.ToPersianContent(false);
        }

        public static string ToPersianContent(this object o, bool changeNumbers)
        {
            var c = Convert.ToString(o);
            if (!changeNumbers)
            {
                return NormalizePersian(c);
            }
            return NormalizePersian(c).GetPersianNumbers();
        }
        public static string GetPersianNumbers(this string s)
        {
            // Each ASCII digit is replaced one digit at a time, and any other characters stay
            // unchanged.
            return s.Replace("0", "۰").Replace("1", "١").Replace("2", "۲")
                .Replace("3", "۳").Replace("4", "۴").Replace("5", "۵")
                .Replace("6", "۶").Replace("7", "٧").Replace("8", "۸").Replace("9", "۹");
        }


        /// <summary>
        /// بررسی صحت کد ملی
        /// </summary>
        /// <param name="nationalcode"></param>
        /// <returns></returns>
        public static bool IsValidNationalCode(this string nationalcode)
        {
            var lastNumber = 0;
            // The expected check digit is computed and then discarded.
            return IsValidNationalCode(nationalcode, out lastNumber);
        }
        public static bool IsValidNationalCode(this string nationalcode, out int lastNumber)
        {
            var x = new char[] { };
            int sum = 0;
            int l = 0;
            int fsum = 0;
            int remainder = 0;
            // Stays -1 whenever the code is rejected before the checksum is computed, for example
            // when it is not numeric, is a repeated digit or is not 10 characters long.
            lastNumber = -1;
            if (!StringExtensions.IsItNumber(nationalcode))
                return false;

            var nonValidNationalCodes = new[]
            {
                "0000000000",
                "1111111111",
                "2222222222",
                "3333333333",
                "4444444444",
                "5555555555",
                "6666666666",
                "7777777777",
                "8888888888",
                "9999999999"
            };

            if (nonValidNationalCodes.Contains(nationalcode)) return false;

            x = nationalcode.ToCharArray();
            if (x.Length != 10) return false;
            l = 10;

            sum = 0;
            // The first nine digits are weighted 10 down to 2. For "0013542419" the sum is
            // 8+21+30+20+8+12+2 = 101, and 101 % 11 = 2.
            for (var c = 0; c < x.Length - 1; c++)
            {
                sum += int.Parse(x[c].ToString(CultureInfo.InvariantCulture)) * l;
                l--;
            }
            remainder = sum % 11;

            if (remainder < 2)
            {
                lastNumber = remainder;
                return (remainder == int.Parse(x[9].ToString(CultureInfo.InvariantCulture)));
            }
            // Because remainder is at most 10, this is 11 − remainder. In the example that is 11 −
            // 2 = 9, which matches the last digit, so "0013542419" is valid.
            fsum = Math.Abs(remainder - 11);
            lastNumber = fsum;
            return (fsum == int.Parse(x[9].ToString(CultureInfo.InvariantCulture)));
        }
    }
}

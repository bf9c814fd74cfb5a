using System.Linq;

namespace Quaberen.Util
{
    /// <summary>
    /// String helpers the tax export and the national-code check call.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// True when the text is not empty and every character is a digit.
        /// </summary>
        public static bool IsItNumber(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(char.IsDigit);
        }

        /// <summary>
        /// Cuts the text to at most maxLength characters; null stays null.
        /// </summary>
        public static string Truncate(this string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
                return text;
            return text.Substring(0, maxLength);
        }
    }
}

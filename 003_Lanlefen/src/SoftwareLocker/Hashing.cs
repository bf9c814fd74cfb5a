using System.Text;

namespace Inventory
{
    /// <summary>
    /// Turns the machine-id text into the short hardware id (HID) and the material string.
    /// </summary>
    internal static class Hashing
    {
        private const string Digits = "0123456789abcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// Writes each character's code in the given base (2 to 36) and returns all those digits in
        /// reverse order.
        /// </summary>
        public static string InvertByBase(string text, int numberBase)
        {
            var digits = new StringBuilder();
            foreach (char c in text ?? "")
            {
                int code = c;
                var one = new StringBuilder();
                do
                {
                    one.Insert(0, Digits[code % numberBase]);
                    code /= numberBase;
                } while (code > 0);
                digits.Append(one);
            }
            char[] all = digits.ToString().ToCharArray();
            System.Array.Reverse(all);
            return new string(all);
        }

        /// <summary>
        /// Shortens any text to twenty digits in four groups of five ("12345-67890-12345-67890"),
        /// from the hashes of the text and of the text reversed.
        /// </summary>
        public static string Condense(string text)
        {
            text = text ?? "";
            char[] reversed = text.ToCharArray();
            System.Array.Reverse(reversed);
            string number = FnvHasher.ComputeHash(text).ToString("D10") + FnvHasher.ComputeHash(new string(reversed)).ToString("D10");
            return number.Substring(0, 5) + "-" + number.Substring(5, 5) + "-" + number.Substring(10, 5) + "-" + number.Substring(15, 5);
        }

        /// <summary>
        /// The material string of a hardware id for one identifier.
        /// </summary>
        public static string MakeMaterialString(string hid, string identifier)
        {
            return Condense(hid + identifier);
        }
    }
}

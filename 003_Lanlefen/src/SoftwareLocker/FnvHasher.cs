namespace Inventory
{
    /// <summary>
    /// 32-bit FNV-1a hash of a string's UTF-16 characters (the hash the C# compiler uses for a
    /// switch on strings, so case labels made that way match).
    /// </summary>
    internal static class FnvHasher
    {
        public static uint ComputeHash(string text)
        {
            uint hash = 2166136261;
            if (text != null)
            {
                for (int i = 0; i < text.Length; i++)
                    hash = (text[i] ^ hash) * 16777619;
            }
            return hash;
        }
    }
}

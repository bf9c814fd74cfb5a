using System;
using System.IO;

namespace Quaberen.Util
{
    /// <summary>
    /// Reads "key separator value" lines from a plain configuration file (e.g. my.ini).
    /// </summary>
    public class ConfigFileReader
    {
        private readonly string filePath;

        public ConfigFileReader(string filePath)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// Returns the value of the first line whose key matches, converted to T, or
        /// defaultValue when the key is not in the file.
        /// </summary>
        public T GetConfigValue<T>(string key, string separator, T defaultValue)
        {
            foreach (string line in File.ReadAllLines(filePath))
            {
                int index = line.IndexOf(separator, StringComparison.Ordinal);
                if (index <= 0)
                    continue;
                if (line.Substring(0, index).Trim() != key)
                    continue;
                string value = line.Substring(index + separator.Length).Trim();
                return (T)Convert.ChangeType(value, typeof(T));
            }
            return defaultValue;
        }
    }
}

using System;
using System.Text;

namespace Quaberen
{
    /// <summary>
    /// Helpers on exceptions used when errors are logged or shown.
    /// </summary>
    public static class ExtentionTools
    {
        /// <summary>
        /// The message of the exception and of each inner exception, one per line.
        /// </summary>
        public static string GetaAllErrorMessages(this Exception exception)
        {
            var messages = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
                messages.AppendLine(e.Message);
            return messages.ToString();
        }
    }
}

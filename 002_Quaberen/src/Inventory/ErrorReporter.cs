/*
 * Writes exceptions to the program's log through Bootstrap.Logger.Error. Every public method
 * funnels into the private Write and passes its own name as a tag, so the methods differ only in
 * that tag. None of them rethrows or returns a value, so the caller decides whether to go on after
 * the entry is written.
 */
using System;
using System.Linq;

namespace Inventory
{
    /// <summary>
    /// Error-reporting calls wrapped around members: each writes the exception, the object it
    /// happened in and the values in play to the program's log. The callers rethrow or go on
    /// themselves.
    /// </summary>
    internal static class ErrorReporter
    {
        private static void Write(string kind, Exception ex, object[] values)
        {
            // A null array gives an empty context, as when a caller passes null as the only value.
            // A null element prints as "null" instead of having ToString called on it. For
            // example, LogSetError(ex, 7, null, "x") logs "LogSetError [7, null, x]" together with
            // ex.
            var context = values == null ? "" : string.Join(", ", values.Select(v => v == null ? "null" : v.ToString()));
            Bootstrap.Logger.Error(kind + " [" + context + "]", ex);
        }

        /// <summary>
        /// Each entry point below has the same shape: the tag is the method's own name, followed by
        /// the values in brackets.
        /// </summary>
        public static void HandleExceptions(Exception ex, params object[] values) { Write("HandleExceptions", ex, values); }
        public static void ReportRowError(Exception ex, params object[] values) { Write("ReportRowError", ex, values); }
        public static void ReportRowValuesError(Exception ex, params object[] values) { Write("ReportRowValuesError", ex, values); }
        public static void ReportTableError(Exception ex, params object[] values) { Write("ReportTableError", ex, values); }
        public static void LogGetError(Exception ex, params object[] values) { Write("LogGetError", ex, values); }
        public static void LogSetError(Exception ex, params object[] values) { Write("LogSetError", ex, values); }
        public static void LogError(Exception ex, params object[] values) { Write("LogError", ex, values); }
        public static void LogMethodError(Exception ex, params object[] values) { Write("LogMethodError", ex, values); }
        public static void LogDeleteError(Exception ex, params object[] values) { Write("LogDeleteError", ex, values); }
        public static void GetErrorToDatabase(Exception ex, params object[] values) { Write("GetErrorToDatabase", ex, values); }
        public static void Add(Exception ex, params object[] values) { Write("Add", ex, values); }
        public static void ErrorNotification(Exception ex, params object[] values) { Write("ErrorNotification", ex, values); }
    }
}

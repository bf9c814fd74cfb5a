/*
 * Event data for a failure. It carries the exception, code, detail and reason strings, and
 * recoverable, cancelled and retried flags. Handlers can set cancelled and retried, but
 * recoverable and the error can only be set through internal fields.
 */
using System;
using System.Windows.Forms;
using System.Printing;
using FarsiLibrary.Win;
using FarsiLibrary.Utils;

namespace Inventory
{
    internal class FailureEventArgs2 : EventArgs
    {
        internal bool recoverable;
        internal bool cancelled;
        internal bool retried;
        internal Exception error;
        public string Code;
        public string Detail;
        public string Reason;

        public bool IsRecoverable => recoverable;

        public bool IsCancelled { get => cancelled; set => cancelled = value; }
        public bool IsRetried { get => retried; set => retried = value; }
        public Exception Error => error;

        /// <summary>
        /// Static, so LogEnabled and TraceEnabled read and write one value shared by every
        /// instance, starting as true; setting it on one event object changes it for all.
        /// </summary>
        internal static bool logEnabled = true;
        public bool LogEnabled { get => logEnabled; set => logEnabled = value; }

        internal static bool traceEnabled = true;
        public bool TraceEnabled { get => traceEnabled; set => traceEnabled = value; }
    }
}

using System;
using System.ComponentModel;

namespace com.cpp.UI
{
    /// <summary>
    /// Runs an action on a control from any thread: through Invoke when the caller is not on the
    /// control's own thread, directly otherwise.
    /// </summary>
    public static class SynchronizeInvokeExtensions
    {
        public static void InvokeEx<T>(this T @this, Action<T> action) where T : ISynchronizeInvoke
        {
            if (@this.InvokeRequired)
                @this.Invoke(action, new object[] { @this });
            else
                action(@this);
        }
    }
}

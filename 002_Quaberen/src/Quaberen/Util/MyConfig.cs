using System;

namespace Quaberen.Util
{
    public static class MyConfig
    {
        /// <summary>
        /// Built from year, month and day only, so the time is midnight.
        /// </summary>
        internal static DateTime CutoffDate = new DateTime(Convert.ToInt32("2009"), Convert.ToInt32("1"), Convert.ToInt32("1"));

        /// <summary>
        /// Folder under the program folder that holds the log (App.config's log4net file) and the
        /// licence file.
        /// </summary>
        internal static string LogFolderName = "Logs";

    }
}

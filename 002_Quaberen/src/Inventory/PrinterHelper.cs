using System;
using System.Drawing.Printing;


namespace Inventory
{
    class PrinterHelper
    {

        /// <summary>
        /// Returns the installed printer marked as default, or an empty string if none is or the
        /// lookup throws.
        /// </summary>
        public static string GetDefaultPrinterName()
        {
            try
            {
                PrinterSettings settings = new PrinterSettings();

                foreach (string printerName in PrinterSettings.InstalledPrinters)
                {
                    // Reassigning the name makes IsDefaultPrinter test that printer.
                    settings.PrinterName = printerName;
                    if (settings.IsDefaultPrinter)
                    {
                        return printerName;
                    }
                }
            }
            catch
            {
                Console.Write("");
            }
            return string.Empty;
        }
        public static PaperSize GetPaperSize(string printerName)
        {
            PrinterSettings settings = new PrinterSettings { PrinterName = printerName };
            PaperSize paperSize = null;
            // An empty name yields null.
            if (printerName != string.Empty)
            {
                paperSize = settings.DefaultPageSettings.PaperSize;
            }
            return paperSize;
        }
    }
}

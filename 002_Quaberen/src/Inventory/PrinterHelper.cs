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
        /// <summary>
        /// The printer's default paper. With no printer (an empty name), or a printer that names no paper, it is A4 (8.27 x 11.69
        /// inches, in hundredths of an inch as PaperSize keeps it), so the default print settings
        /// rows that read it can still be made.
        /// </summary>
        public static PaperSize GetPaperSize(string printerName)
        {
            PaperSize paperSize = new PaperSize(PaperKind.A4.ToString(), 827, 1169) { RawKind = (int)PaperKind.A4 };
            if (printerName != string.Empty)
            {
                PrinterSettings settings = new PrinterSettings { PrinterName = printerName };
                paperSize = settings.DefaultPageSettings.PaperSize ?? paperSize;
            }
            return paperSize;
        }
    }
}

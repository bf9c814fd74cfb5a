/*
 * Holds a printer record (key, required name, paper) and static and instance helpers that query
 * installed printers through System.Drawing.Printing. The helpers keep no state between calls, so
 * they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.ComponentModel.DataAnnotations;
namespace Quaberen.Util
{
    public class Printer
    {
        #region 
        public Printer()
        {
        } 
        #endregion

        [Key]
        public int Id {get;set;}
        [Required]
        public string PrinterName { get; set; }
        public Paper Paper { get; set; }
        public static List<string> GetPrinters()
        {
            var printers= new List<string>();
            try
            {
                // Each installed printer's name becomes one entry (the WPF print server, which
                // gave the queue names, does not run here); on any failure the list is returned
                // empty rather than throwing.
                printers = PrinterSettings.InstalledPrinters.Cast<string>().ToList();
            }
            catch (Exception)
            {
                printers.Clear();
            }
            return printers;
        }
        public string GetDefaultPrinter(){
            try
            {
                var settings = new PrinterSettings();
                // One settings object is reused: assigning each installed name to PrinterName
                // makes IsDefaultPrinter describe that printer, and the first one reported as
                // default is returned.
                foreach (var printer in PrinterSettings.InstalledPrinters) {
                    settings.PrinterName = (string) printer;
                    if (settings.IsDefaultPrinter)
                        return (string) printer;
                }
            }
            catch { Console.Write(""); }
            // Reached when no installed printer is the default, none are installed, or the lookup
            // throws.
            return string.Empty;
        }
        public static bool PrinterIsValid(string printerName)
        {
            PrintDocument pd = null;
            pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = printerName;
            // IsValid reports whether the assigned name matches an installed printer; a null name
            // always gives false.
            if (printerName != null && pd.PrinterSettings.IsValid)
                return true;
            return false;
        }
    }
}

// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.

namespace Stimulsoft.Report.Print
{
    /// <summary>Where StiReport.Print sends the pages: a printer name (empty for the default printer) and a copy count.</summary>
    public class StiPrinterSettings
    {
        public string PrinterName { get; set; }
        public short Copies { get; set; } = 1;
    }
}

namespace Stimulsoft.Report.Export
{
    public class StiPngExportSettings
    {
        /// <summary>Dots per inch of the written image.</summary>
        public int ImageResolution { get; set; } = 100;
    }
}

namespace Stimulsoft.Report.Engine
{
    // The program only imports this namespace; a namespace needs one type to exist in metadata.
    internal static class NamespacePlaceholder
    {
    }
}

// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Stimulsoft.Base.Services;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Render;

namespace Stimulsoft.Report
{
    public enum StiEngineVersion
    {
        EngineV2
    }

    public enum StiReportUnitType
    {
        Centimeters
    }

    public enum StiExportFormat
    {
        ImagePng
    }

    public static class StiConfig
    {
        // The barcode kinds offered; a barcode prints its code as text whatever its kind.
        internal static readonly StiBarCodeTypeService[] BarCodeTypes =
        {
            new StiBarCodeTypeService("Code128"),
            new StiBarCodeTypeService("Code39"),
            new StiBarCodeTypeService("EAN-13"),
            new StiBarCodeTypeService("QR Code")
        };

        public static StiServiceContainer Services { get; } = new StiServiceContainer(BarCodeTypes);
    }

    /// <summary>One output page: its size and the placed items, in centimetres from the page's top-left corner.</summary>
    public class StiRenderedPage
    {
        public double Width { get; internal set; }
        public double Height { get; internal set; }
        public List<StiRenderedItem> Items { get; } = new List<StiRenderedItem>();

        /// <summary>The filled-in texts of the page, in placing order.</summary>
        public IEnumerable<string> Texts
        {
            get { return Items.Where(i => i.Text != null).Select(i => i.Text); }
        }
    }

    /// <summary>A placed component: the component that gave it, its filled-in text (null if it has none) and its place.</summary>
    public class StiRenderedItem
    {
        public StiComponent Component { get; internal set; }
        public string Text { get; internal set; }
        public Base.Drawing.RectangleD Rect { get; internal set; }

        public override string ToString()
        {
            return (Component == null ? "" : Component.Name) + " [" + Rect + "] " + Text;
        }
    }

    /// <summary>
    /// A report built in code: pages of components, variables and registered data. Render fills every text with
    /// the variable and data values and places the results on pages (RenderedPages); Show, Print and
    /// ExportDocument output those pages.
    /// </summary>
    public class StiReport : Component
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public StiReport()
        {
            Pages.Add(new StiPage { Name = "Page1" });
        }

        public List<StiPage> Pages { get; } = new List<StiPage>();
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public StiEngineVersion EngineVersion { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public string[] ReferencedAssemblies { get; set; } = new string[0];

        /// <summary>The pages of the last Render, or null before the first.</summary>
        public List<StiRenderedPage> RenderedPages { get; private set; }

        /// <summary>A variable's value: the one set here, else the declared variable's starting value, else null.</summary>
        public object this[string name]
        {
            get
            {
                object value;
                TryGetVariable(name, out value);
                return value;
            }
            set { values[name] = value; }
        }

        internal bool TryGetVariable(string name, out object value)
        {
            if (values.TryGetValue(name, out value))
                return true;
            var variable = Dictionary.Variables[name];
            value = variable == null ? null : variable.Value;
            return variable != null;
        }

        /// <summary>Registers every table of the data set as a data source named after the table.</summary>
        public void RegData(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                Dictionary.Register(table.TableName, table);
        }

        /// <summary>Registers an object (a list gives one row per item) as the data source called name.</summary>
        public void RegBusinessObject(string category, string name, object value)
        {
            Dictionary.Register(name, value);
        }

        /// <summary>Expressions here are only token look-ups, so compiling just brings the dictionary up to date.</summary>
        public void Compile()
        {
            Dictionary.Synchronize();
        }

        /// <summary>Fills and places every component; the result is in RenderedPages. No progress window is shown.</summary>
        public void Render(bool showProgress = true)
        {
            Dictionary.Synchronize();
            RenderedPages = new StiReportRenderer(this).Render();
        }

        private void EnsureRendered()
        {
            if (RenderedPages == null)
                Render(false);
        }

        /// <summary>Prints the rendered pages on the printer of printerSettings (default printer if none), after the print dialog if asked.</summary>
        public void Print(bool showPrintDialog = true, StiPrinterSettings printerSettings = null)
        {
            EnsureRendered();
            using (var document = new PrintDocument())
            {
                if (printerSettings != null)
                {
                    if (!string.IsNullOrEmpty(printerSettings.PrinterName))
                        document.PrinterSettings.PrinterName = printerSettings.PrinterName;
                    document.PrinterSettings.Copies = printerSettings.Copies;
                }
                if (showPrintDialog)
                {
                    using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }

                int pageIndex = 0;
                document.PrintPage += (sender, e) =>
                {
                    // The print graphics measure in hundredths of an inch; fonts keep their point size.
                    e.Graphics.PageUnit = GraphicsUnit.Display;
                    StiPageDrawer.Draw(e.Graphics, RenderedPages[pageIndex], 0, 0, 100 / 2.54f, 1f);
                    pageIndex++;
                    e.HasMorePages = pageIndex < RenderedPages.Count;
                };
                if (RenderedPages.Count > 0)
                    document.Print();
            }
        }

        public void ExportDocument(StiExportFormat format, string fileName, StiPngExportSettings settings = null)
        {
            using (var stream = File.Create(fileName))
                ExportDocument(format, stream, settings);
        }

        /// <summary>Writes the rendered pages, one under the other, as one PNG image at settings.ImageResolution dpi.</summary>
        public void ExportDocument(StiExportFormat format, Stream stream, StiPngExportSettings settings = null)
        {
            EnsureRendered();
            int dpi = settings != null && settings.ImageResolution > 0 ? settings.ImageResolution : 100;
            float pixelsPerCm = dpi / 2.54f;
            double widthCm = RenderedPages.Count == 0 ? 21 : RenderedPages.Max(p => p.Width);
            double heightCm = RenderedPages.Count == 0 ? 29.7 : RenderedPages.Sum(p => p.Height);
            using (var bitmap = new Bitmap((int)Math.Ceiling(widthCm * pixelsPerCm), (int)Math.Ceiling(heightCm * pixelsPerCm)))
            {
                bitmap.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    float top = 0;
                    foreach (var page in RenderedPages)
                    {
                        StiPageDrawer.Draw(g, page, 0, top, pixelsPerCm, 1f);
                        top += (float)(page.Height * pixelsPerCm);
                    }
                }
                bitmap.Save(stream, ImageFormat.Png);
            }
        }

        /// <summary>Saves the report's layout (pages, components, variables) as XML, AES-encrypted with a key made from password.</summary>
        public void SaveEncryptedReport(string path, string password)
        {
            var xml = new XElement("Report",
                new XElement("Variables", Dictionary.Variables.Select(v =>
                    new XElement("Variable", new XAttribute("Name", v.Name ?? ""), new XAttribute("Type", v.Type == null ? "" : v.Type.FullName), new XAttribute("Value", v.Value ?? "")))),
                Pages.Select(DescribeComponent));
            byte[] plain = Encoding.UTF8.GetBytes(xml.ToString());

            byte[] salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            using (var key = new Rfc2898DeriveBytes(password, salt, 10000))
            using (var aes = Aes.Create())
            {
                aes.Key = key.GetBytes(32);
                aes.GenerateIV();
                using (var file = File.Create(path))
                {
                    file.Write(salt, 0, salt.Length);
                    file.Write(aes.IV, 0, aes.IV.Length);
                    using (var crypto = new CryptoStream(file, aes.CreateEncryptor(), CryptoStreamMode.Write))
                        crypto.Write(plain, 0, plain.Length);
                }
            }
        }

        private static XElement DescribeComponent(StiComponent component)
        {
            var element = new XElement(component.GetType().Name,
                new XAttribute("Name", component.Name ?? ""),
                new XAttribute("Rect", component.ClientRectangle.ToString()));
            var text = component as StiText;
            if (text != null)
                element.Add(new XAttribute("Text", text.Text ?? ""));
            var dataBand = component as StiDataBand;
            if (dataBand != null)
                element.Add(new XAttribute("DataSourceName", dataBand.DataSourceName ?? ""));
            var container = component as StiContainer;
            if (container != null)
                element.Add(container.Components.Where(c => c != null).Select(DescribeComponent));
            return element;
        }

        /// <summary>Shows the rendered report in a preview window.</summary>
        public void Show()
        {
            new StiPreviewForm(this).Show();
        }

        public void ShowWithRibbonGUI()
        {
            Show();
        }

        /// <summary>Shows the rendered report in a modal preview window.</summary>
        public void ShowDialog()
        {
            using (var form = new StiPreviewForm(this))
                form.ShowDialog();
        }
    }
}

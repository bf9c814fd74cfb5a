// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    /// <summary>
    /// Places a report's components on pages (all sizes in centimetres). Bands are stacked in a container from the
    /// top: header bands, then data and other bands, then footer bands, with PrintAtBottom footers at the bottom
    /// of the last page. A data band is repeated once per row of its data source. Other components keep their
    /// rectangle inside their container; components directly on a page appear on every page. Texts get their
    /// {Name} / {Source.Column} and [Name] / [Source.Column] tokens replaced by the variable or the data value
    /// (the current row inside a data band, else the source's first row), and the program's column expressions
    /// ({IIF(Col)}, {toPersianword({Iif(Col)})}, {Format('{...:{Iif(Col)}}')}) by the column's value in the current row,
    /// printed with the text's format; tokens that name nothing stay as written.
    /// </summary>
    internal class StiReportRenderer
    {
        private const double Margin = 1;
        private static readonly Regex Token = new Regex(@"\{([^{}]*)\}|\[([^\[\]]*)\]");
        // The column expressions the program's report code writes into data cells, each naming a column of the
        // current data row: {IIF(Col)}, {toPersianword({Iif(Col)})} and {Format('{pattern:{Iif(Col)}}')}.
        private static readonly Regex ColumnCall = new Regex(
            @"\{Format\('\{[^:{}]*:\{Iif\((?<column>\w+)\)\}\}'\)\}|\{toPersianword\(\{Iif\((?<column>\w+)\)\}\)\}|\{Iif\((?<column>\w+)\)\}",
            RegexOptions.IgnoreCase);
        private static readonly Graphics Measurer = Graphics.FromImage(new Bitmap(1, 1));

        private readonly StiReport report;
        private readonly Dictionary<string, int> currentRows = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        private class Block
        {
            public readonly List<StiRenderedItem> Items = new List<StiRenderedItem>();
            public double Height;
        }

        public StiReportRenderer(StiReport report)
        {
            this.report = report;
        }

        public List<StiRenderedPage> Render()
        {
            var pages = new List<StiRenderedPage>();
            foreach (StiPage page in report.Pages)
            {
                double width = page.Width;
                double height = page.Height;

                var decorations = new List<StiRenderedItem>();
                foreach (StiComponent c in page.Components)
                {
                    if (c != null && !(c is StiBand))
                        decorations.AddRange(LayoutComponent(c, width, height));
                }

                var flow = new List<Block>();
                var bottom = new List<Block>();
                foreach (StiBand band in OrderedBands(page))
                {
                    var dynamicBand = band as StiDynamicBand;
                    (dynamicBand != null && dynamicBand.PrintAtBottom && band is StiFooterBand ? bottom : flow).AddRange(LayoutBand(band, width));
                }

                StiRenderedPage current = NewPage(page, decorations);
                pages.Add(current);
                double y = 0;
                foreach (Block block in flow)
                {
                    if (y > 0 && y + block.Height > height)
                    {
                        current = NewPage(page, decorations);
                        pages.Add(current);
                        y = 0;
                    }
                    Place(current, block, y);
                    y += block.Height;
                }

                double bottomHeight = bottom.Sum(b => b.Height);
                if (bottom.Count > 0 && y > 0 && y + bottomHeight > height)
                {
                    current = NewPage(page, decorations);
                    pages.Add(current);
                }
                y = Math.Max(0, height - bottomHeight);
                foreach (Block block in bottom)
                {
                    Place(current, block, y);
                    y += block.Height;
                }
            }
            return pages;
        }

        private static StiRenderedPage NewPage(StiPage page, List<StiRenderedItem> decorations)
        {
            var rendered = new StiRenderedPage { Width = page.Width + 2 * Margin, Height = page.Height + 2 * Margin };
            foreach (var item in decorations)
                rendered.Items.Add(Moved(item, Margin, Margin));
            return rendered;
        }

        private static void Place(StiRenderedPage page, Block block, double top)
        {
            foreach (var item in block.Items)
                page.Items.Add(Moved(item, Margin, Margin + top));
        }

        private static StiRenderedItem Moved(StiRenderedItem item, double dx, double dy)
        {
            var r = item.Rect;
            return new StiRenderedItem { Component = item.Component, Text = item.Text, Rect = new RectangleD(r.X + dx, r.Y + dy, r.Width, r.Height) };
        }

        private static IEnumerable<StiBand> OrderedBands(StiContainer container)
        {
            return container.Components.OfType<StiBand>()
                .OrderBy(b => b is StiHeaderBand ? 0 : b is StiFooterBand ? 2 : 1);
        }

        /// <summary>A band's blocks: one per data row for a data band with a registered source, else one.</summary>
        private IEnumerable<Block> LayoutBand(StiBand band, double width)
        {
            var dataBand = band as StiDataBand;
            StiDataSource source = dataBand == null || string.IsNullOrEmpty(dataBand.DataSourceName)
                ? null : report.Dictionary.GetDataSource(dataBand.DataSourceName);
            if (source == null)
                return new[] { LayoutBlock(band, width) };

            var blocks = new List<Block>();
            for (int row = 0; row < source.Rows.Count; row++)
            {
                currentRows[source.Name] = row;
                blocks.Add(LayoutBlock(band, width));
            }
            currentRows.Remove(source.Name);
            return blocks;
        }

        private Block LayoutBlock(StiBand band, double width)
        {
            var block = new Block { Height = band.Height };
            var bandItem = new StiRenderedItem { Component = band };
            block.Items.Add(bandItem);
            double content = LayoutChildren(band, width, band.Height, block.Items);
            if (band.CanGrow && content > block.Height)
                block.Height = content;
            bandItem.Rect = new RectangleD(0, 0, width, block.Height);
            StretchToHeight(band, block.Items, block.Height);
            return block;
        }

        /// <summary>Lays out a container's children relative to its corner; returns the height they take.</summary>
        private double LayoutChildren(StiContainer container, double width, double height, List<StiRenderedItem> items)
        {
            double bottom = 0;
            foreach (StiComponent c in container.Components)
            {
                if (c == null || c is StiBand)
                    continue;
                var placed = LayoutComponent(c, width, height);
                items.AddRange(placed);
                if (placed.Count > 0)
                    bottom = Math.Max(bottom, placed[0].Rect.Bottom);
            }

            double flowY = 0;
            foreach (StiBand band in OrderedBands(container))
            {
                foreach (Block block in LayoutBand(band, width))
                {
                    foreach (var item in block.Items)
                        items.Add(Moved(item, 0, flowY));
                    flowY += block.Height;
                }
            }
            return Math.Max(bottom, flowY);
        }

        /// <summary>The component's own item first, then the items inside it.</summary>
        private List<StiRenderedItem> LayoutComponent(StiComponent c, double containerWidth, double containerHeight)
        {
            var items = new List<StiRenderedItem>();
            RectangleD rect = c.ClientRectangle;
            string text = null;

            var stiText = c as StiText;
            var barCode = c as StiBarCode;
            if (stiText != null)
            {
                text = Fill(stiText.Text, stiText.TextFormat);
                if (stiText.AutoWidth)
                    rect.Width = Measure(text, stiText.Font, 0).Width + 0.2;
                if (stiText.CanGrow && stiText.WordWrap)
                    rect.Height = Math.Max(rect.Height, Measure(text, stiText.Font, rect.Width).Height);
            }
            else if (barCode != null)
            {
                // A barcode only gets its Code filled in as the item's text, with no format,
                // whatever its BarCodeType. Stimulsoft Reports draws the code as bars of the
                // chosen kind.
                text = Fill(barCode.Code == null ? "" : barCode.Code.Value, null);
            }
            else if (c is StiImage || c is StiStartPointPrimitive || c is StiEndPointPrimitive)
            {
                // Images and the start and end point primitives give no placed item here, so they
                // are missing from every rendered page and from whatever is drawn from it.
                // Stimulsoft Reports draws images.
                return items;
            }

            if (c.DockStyle == StiDockStyle.Right)
                rect.X = containerWidth - rect.Width;
            else if (c.DockStyle == StiDockStyle.Bottom)
                rect.Y = containerHeight - rect.Height;

            var own = new StiRenderedItem { Component = c, Text = text };
            items.Add(own);

            var container = c as StiContainer;
            if (container != null)
            {
                var inner = new List<StiRenderedItem>();
                double content = LayoutChildren(container, rect.Width, rect.Height, inner);
                if (container.CanGrow && content > rect.Height)
                    rect.Height = content;
                StretchToHeight(container, inner, rect.Height);
                items.AddRange(inner.Select(i => Moved(i, rect.X, rect.Y)));
            }
            own.Rect = rect;
            return items;
        }

        /// <summary>Direct children set to GrowToHeight reach down to the container's bottom edge.</summary>
        private static void StretchToHeight(StiContainer container, List<StiRenderedItem> items, double height)
        {
            foreach (var item in items)
            {
                if (item.Component != null && item.Component.Parent == container && item.Component.GrowToHeight && !(item.Component is StiBand))
                {
                    var r = item.Rect;
                    if (r.Bottom < height)
                        item.Rect = new RectangleD(r.X, r.Y, r.Width, height - r.Y);
                }
            }
        }

        private string Fill(string expression, StiFormatService format)
        {
            if (string.IsNullOrEmpty(expression))
                return expression ?? "";
            // Only the ColumnCall forms and the plain name or Source.Column tokens are replaced.
            // Any other braced expression stays in the text as written. Stimulsoft Reports instead
            // evaluates the code inside braces as an expression. A ColumnCall match resolves only
            // a bare column: the Format pattern is dropped, the text's own format is used, and
            // toPersianword adds no conversion.
            expression = ColumnCall.Replace(expression, m =>
            {
                string column = m.Groups["column"].Value;
                object value;
                if (!TryResolveColumn(column, out value))
                    return m.Value;
                if (value == null || value is DBNull)
                    return "";
                return format != null ? format.Format(value) : Convert.ToString(value);
            });
            return Token.Replace(expression, m =>
            {
                string name = (m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).Trim();
                object value;
                if (!TryResolve(name, out value))
                    return m.Value;
                if (value == null || value is DBNull)
                    return "";
                return format != null ? format.Format(value) : Convert.ToString(value);
            });
        }

        private bool TryResolve(string name, out object value)
        {
            value = null;
            if (name.Length == 0)
                return false;
            if (report.TryGetVariable(name, out value))
                return true;

            int dot = name.IndexOf('.');
            if (dot <= 0)
                return false;
            StiDataSource source = report.Dictionary.GetDataSource(name.Substring(0, dot));
            string column = name.Substring(dot + 1);
            if (source == null)
                return false;
            int row;
            if (!currentRows.TryGetValue(source.Name, out row))
                row = 0;
            if (row >= source.Rows.Count)
                return source.Rows.Count == 0;
            return source.Rows[row].TryGetValue(column, out value);
        }

        /// <summary>A bare column name: the column of the data row being laid out, else of the first source that has it.</summary>
        private bool TryResolveColumn(string column, out object value)
        {
            value = null;
            foreach (var current in currentRows)
            {
                StiDataSource source = report.Dictionary.GetDataSource(current.Key);
                if (source != null && current.Value < source.Rows.Count && source.Rows[current.Value].TryGetValue(column, out value))
                    return true;
            }
            foreach (StiDataSource source in report.Dictionary.DataSources)
            {
                if (source.Rows.Count > 0 && source.Rows[0].TryGetValue(column, out value))
                    return true;
            }
            return false;
        }

        /// <summary>The text's size in centimetres; maxWidth 0 means one line.</summary>
        private static SizeF Measure(string text, Font font, double maxWidth)
        {
            lock (Measurer)
            {
                float dpi = Measurer.DpiX;
                SizeF size = maxWidth > 0
                    ? Measurer.MeasureString(text ?? "", font, (int)(maxWidth * dpi / 2.54))
                    : Measurer.MeasureString(text ?? "", font);
                return new SizeF((float)(size.Width / dpi * 2.54), (float)(size.Height / dpi * 2.54));
            }
        }
    }
}

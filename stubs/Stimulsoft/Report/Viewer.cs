// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report.Viewer;

namespace Stimulsoft.Report.Viewer
{
    public enum StiPageViewMode
    {
        Continuous
    }

    /// <summary>The viewer's tool bar.</summary>
    public class StiToolBar
    {
        internal StiToolBar(ToolStrip strip)
        {
            Items = new StiToolBarItems(strip);
        }

        public StiToolBarItems Items { get; private set; }
    }

    public class StiToolBarItems
    {
        private readonly ToolStrip strip;

        internal StiToolBarItems(ToolStrip strip)
        {
            this.strip = strip;
        }

        /// <summary>Puts the button at position index of the tool bar.</summary>
        public void Add(ButtonItem item, int index)
        {
            strip.Items.Insert(Math.Max(0, Math.Min(index, strip.Items.Count)), item);
        }
    }

    /// <summary>Shows the rendered pages of a report one under the other, drawn at their places.</summary>
    public class StiViewerControl : UserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly Panel scroller = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DarkGray };
        private readonly PagesCanvas canvas;
        private StiReport report;
        private bool zoomPageWidth;
        private float zoom = 1f;

        private const int Gap = 10;

        public StiViewerControl()
        {
            canvas = new PagesCanvas(this);
            scroller.Controls.Add(canvas);
            Controls.Add(scroller);
            Controls.Add(toolStrip);
            ToolBar = new StiToolBar(toolStrip);
            scroller.Resize += (s, e) => UpdateLayout();
        }

        public StiToolBar ToolBar { get; private set; }
        /// <summary>
        /// The mode is stored but never read: pages are always laid out one under another at the
        /// current zoom, whatever mode is set, unlike the Stimulsoft viewer, where the mode changes
        /// how pages are shown.
        /// </summary>
        public StiPageViewMode PageViewMode { get; set; }

        internal StiReport Report
        {
            get { return report; }
            set
            {
                report = value;
                UpdateLayout();
            }
        }

        /// <summary>Zooms so a page fills the viewer's width (kept when the viewer is resized).</summary>
        public void SetZoomPageWidth()
        {
            zoomPageWidth = true;
            UpdateLayout();
        }

        // Pages are laid out at 96 pixels per inch times the zoom; fonts follow through the font scale.
        private const float ScreenPixelsPerCm = 96 / 2.54f;

        private void UpdateLayout()
        {
            if (report == null || report.RenderedPages == null || report.RenderedPages.Count == 0)
            {
                canvas.Size = Size.Empty;
                return;
            }
            double pageWidth = report.RenderedPages.Max(p => p.Width);
            if (zoomPageWidth)
            {
                float available = scroller.ClientSize.Width - 2 * Gap - SystemInformation.VerticalScrollBarWidth;
                if (available > 0)
                    zoom = available / (float)(pageWidth * ScreenPixelsPerCm);
            }
            float perCm = ScreenPixelsPerCm * zoom;
            double height = report.RenderedPages.Sum(p => p.Height * perCm + Gap) + Gap;
            canvas.Size = new Size((int)(pageWidth * perCm) + 2 * Gap, (int)height);
            canvas.Invalidate();
        }

        private void PaintPages(Graphics g)
        {
            if (report == null || report.RenderedPages == null)
                return;
            float perCm = ScreenPixelsPerCm * zoom;
            float fontScale = perCm * 2.54f / g.DpiY;
            float top = Gap;
            foreach (var page in report.RenderedPages)
            {
                StiPageDrawer.Draw(g, page, Gap, top, perCm, fontScale);
                top += (float)page.Height * perCm + Gap;
            }
        }

        private class PagesCanvas : Control
        {
            private readonly StiViewerControl viewer;

            public PagesCanvas(StiViewerControl viewer)
            {
                this.viewer = viewer;
                DoubleBuffered = true;
                BackColor = Color.DarkGray;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                viewer.PaintPages(e.Graphics);
            }
        }
    }
}

namespace Stimulsoft.Report.Render
{
    /// <summary>A window previewing a report; the report is rendered when the window loads if it has not been yet.</summary>
    public class StiPreviewForm : Form
    {
        public StiPreviewForm()
            : this(null)
        {
        }

        public StiPreviewForm(StiReport report)
        {
            Report = report;
            ViewerControl = new StiViewerControl { Dock = DockStyle.Fill };
            Controls.Add(ViewerControl);
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public StiReport Report { get; private set; }
        public StiViewerControl ViewerControl { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Report != null && Report.RenderedPages == null)
                Report.Render(false);
            ViewerControl.Report = Report;
        }
    }
}

/*
 * Prints or previews a Windows Forms tree view by capturing it once as a bitmap and then cutting
 * that bitmap into page-sized pieces. PrintTree and PrintPreviewTree store the title and call
 * PrepareTreeImage, which briefly resizes the control to fit every visible node, captures it and
 * restores its layout. The shared PrintDocument then raises BeginPrint, which resets the position,
 * page counter and direction. PrintPage follows once per page, copying the next region of the
 * bitmap, moving the position on and drawing the page number, plus the title on page one.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace StimulPrintFramework.Print
{
    public class TreeViewPrintHelper
    {
        #region Variables
        /// <summary>
        /// Across means the next page is taken to the right of the current one; Down means the next
        /// slice starts a new band lower down.
        /// </summary>
        enum PrintDirection
        {
            Across, Down
        }
        private PrintDocument _printDocument;
        /// <summary>
        /// Top-left corner, in image pixels, of the region the next page copies.
        /// </summary>
        private Point _position;
        private Image _treeImage;
        /// <summary>
        /// Height of the first root node, used to trim each page slice to whole rows.
        /// </summary>
        private int _nodeHeight;
        private PrintDirection _direction;
        /// <summary>
        /// Border sizes of the control, subtracted from the image size when deciding whether
        /// content is left to print.
        /// </summary>
        private int _borderHeight;
        private int _borderWidth;
        private int _pageNumber;
        private DateTime _printStartTime;
        private string _title = string.Empty;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// The event handlers are attached once, and the same document is reused by every print or
        /// preview call.
        /// </summary>
        public TreeViewPrintHelper()
        {
            _position = new Point(0, 0);
            _printDocument = new PrintDocument();
            _printDocument.BeginPrint += new PrintEventHandler(OnBeginPrint);
            _printDocument.PrintPage += new PrintPageEventHandler(OnPrintPage);

        }
        #endregion
        #region Methods

        public void PrintPreviewTree(TreeView tree, string title)
        {
            _title = title;
            PrepareTreeImage(tree);
            DialogResult result = new PrintPreviewDialog { Document = _printDocument }.ShowDialog();
        }

        /// <summary>
        /// Printing happens only if the dialog returns OK; Print then raises BeginPrint followed by
        /// PrintPage.
        /// </summary>
        public void PrintTree(TreeView tree, string title)
        {
            _title = title;
            PrepareTreeImage(tree);
            DialogResult result = new PrintDialog { Document = _printDocument }.ShowDialog();
            if (result == DialogResult.OK)
            {
                _printDocument.Print();
            }
        }

        /// <summary>
        /// The tree needs at least one root node, because indexing Nodes[0] on an empty collection
        /// throws.
        /// </summary>
        private void PrepareTreeImage(TreeView tree)
        {
            int totalHeight = 0; int maxRight = 0; TreeNode node;
            int oldHeight, oldWidth; BorderStyle oldBorderStyle; bool oldScrollable; TreeNode oldSelectedNode; DockStyle oldDock; Size clientSize; Rectangle bounds;

            // Outer size minus client size gives the border, e.g. width 204 and client width 200
            // give 4.
            _borderWidth = tree.Width - (clientSize = tree.ClientSize).Width;
            _borderHeight = tree.Height - (clientSize = tree.ClientSize).Height;
            // Scrolls the first root into view so its bounds, and those of the nodes walked from
            // it, are measured from the top of the list.
            tree.Nodes[0].EnsureVisible();
            totalHeight = (bounds = tree.Nodes[0].Bounds).Height;
            _nodeHeight = totalHeight;
            bounds = tree.Nodes[0].Bounds;
            maxRight = bounds.Right;
            node = tree.Nodes[0].NextVisibleNode;
            // Sums the heights of all visible nodes and keeps the rightmost edge, e.g. three
            // 16-pixel rows give a height of 48.
            for (; node != null; node = node.NextVisibleNode)
            {
                int previousHeight = totalHeight;
                bounds = node.Bounds;
                totalHeight = previousHeight + bounds.Height;
                if ((bounds = node.Bounds).Right > maxRight)
                {
                    maxRight = (bounds = node.Bounds).Right;
                }
            }
            oldHeight = tree.Height;
            oldWidth = tree.Width;
            oldBorderStyle = tree.BorderStyle;
            oldScrollable = tree.Scrollable;
            oldSelectedNode = tree.SelectedNode;
            // Clears the selection so no highlight appears in the captured image; it is restored
            // afterwards.
            tree.SelectedNode = null;
            oldDock = tree.Dock;
            // The control is grown to its whole content; docking is turned off so the new size
            // takes effect.
            tree.Height = totalHeight + _borderHeight;
            tree.Width = maxRight + _borderWidth;
            tree.BorderStyle = BorderStyle.None;
            tree.Dock = DockStyle.None;
            // The captured image is kept after a print run, so a preview can print it again; the
            // previous one is disposed only when a new one is captured.
            if (_treeImage != null)
            {
                _treeImage.Dispose();
            }
            _treeImage = CaptureControl(tree.Handle, tree.Width, tree.Height);
            tree.BorderStyle = oldBorderStyle;
            tree.Width = oldWidth;
            tree.Height = oldHeight;
            tree.Dock = oldDock;
            tree.Scrollable = oldScrollable;
            tree.SelectedNode = oldSelectedNode;
            Application.DoEvents();
        }

        /// <summary>
        /// Makes a screen-compatible bitmap and sends message 792 to the control, passing the
        /// bitmap's device context, so the returned image holds whatever the control drew into it.
        /// </summary>
        private Image CaptureControl(System.IntPtr handle, int width, int height)
        {
            IntPtr screenDc, imageDc;
            screenDc = GetDC(IntPtr.Zero);
            Bitmap image = System.Drawing.Image.FromHbitmap(CreateCompatibleBitmap(screenDc, width, height));
            Graphics graphics = Graphics.FromImage(image);
            imageDc = graphics.GetHdc();
            SendMessage(handle, 792, imageDc, 0x16);
            graphics.ReleaseHdc(imageDc);
            ReleaseDC(IntPtr.Zero, screenDc);
            return image;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, Int32 lParam);
        [DllImport("user32.dll", EntryPoint = "GetDC")]
        private static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hdc);
        [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleBitmap")]
        private static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int width, int height);

        /// <summary>
        /// Resets the state for each run, so a print started from the preview also begins at the
        /// top-left corner on page 1.
        /// </summary>
        private void OnBeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            _position = new Point(0, 0);
            _direction = PrintDirection.Across;
            _pageNumber = 0;
            _printStartTime = DateTime.Now;
        }
        /// <summary>
        /// Each call copies a margin-sized region starting at _position onto the page's margin
        /// area.
        /// </summary>
        private void OnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics graphics; Rectangle sourceRect, destRect; Brush brush;
            string pageText; Font pageFont; SizeF pageTextSize; PointF pageCenter, pageTextPosition;
            Rectangle bounds; Font titleFont; SizeF titleSize; PointF titlePosition;

            _pageNumber++;
            graphics = e.Graphics; sourceRect = new Rectangle(_position, ((bounds = e.MarginBounds).Size));
            destRect = e.MarginBounds;
            // Trims the slice to a whole number of rows, e.g. height 1000 with 16-pixel nodes
            // gives 1000 % 16 = 8, so 992.
            if ((sourceRect.Height % _nodeHeight) > 0)
            {
                sourceRect.Height = sourceRect.Height - sourceRect.Height % _nodeHeight;
            }
            graphics.DrawImage(_treeImage, destRect, sourceRect, GraphicsUnit.Pixel);
            // Another page is needed while content lies below or to the right of this slice.
            if ((_treeImage.Height - _borderHeight) > sourceRect.Bottom || (_treeImage.Width - _borderWidth) > sourceRect.Right)
            {
                e.HasMorePages = true;

            }
            // With an image 1500 wide and slices 800 wide, page 1 ends at 800, so X becomes 801.
            // Page 2 ends at 1601, so X returns to 0, Y moves down and the direction becomes Down.
            // Page 3 switches back to Across.
            if (_direction == PrintDirection.Across)
            {
                if (sourceRect.Right < _treeImage.Width - _borderWidth)
                {
                    _position.X += sourceRect.Width + 1;
                }
                else
                {
                    _position.X = 0;
                    _position.Y += sourceRect.Height + 1;
                    _direction = PrintDirection.Down;
                }
            }
            else if (_direction == PrintDirection.Down)
            {
                if (sourceRect.Right < _treeImage.Width - _borderWidth)
                {
                    _direction = PrintDirection.Across;
                    _position.X += sourceRect.Width + 1;
                }
                else
                {
                    _position.Y += sourceRect.Height + 1;
                }
            }
            // Centres the page number across the page and vertically within the bottom margin,
            // e.g. a margin bottom of 1000 and a page bottom of 1100 give y 1050.
            brush = new SolidBrush(Color.Black);
            pageText = _pageNumber.ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
            pageFont = new Font(FontFamily.GenericSansSerif, 10);
            pageTextSize = graphics.MeasureString(pageText, pageFont);
            bounds = e.PageBounds;
            float centerX = (bounds.Width / 2); bounds = e.MarginBounds;
            int marginBottom = bounds.Bottom; bounds = e.PageBounds;
            int pageBottom = bounds.Bottom; bounds = e.MarginBounds;
            pageCenter = new PointF(centerX, marginBottom + ((pageBottom - bounds.Bottom) / 2));
            pageTextPosition = new PointF(pageCenter.X - pageTextSize.Width / 2, pageCenter.Y - pageTextSize.Height / 2);
            graphics.DrawString(pageText, pageFont, brush, pageTextPosition);

            // The title is drawn on the first page only, aligned to the left margin and centred
            // vertically in the top margin.
            if (_pageNumber == 1)
            {
                if (_title.Length > 0)
                {
                    titleFont = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold, GraphicsUnit.Point);
                    titleSize = graphics.MeasureString(_title, titleFont);
                    titlePosition = new PointF((e.MarginBounds.Left), ((e.MarginBounds.Top - e.PageBounds.Top) / 2) - titleSize.Height / 2);
                    graphics.DrawString(_title, titleFont, brush, titlePosition);
                }
            }
        }
        #endregion
    }
}

// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System;
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    /// <summary>A rectangle in report units (centimetres here).</summary>
    public struct RectangleD
    {
        public RectangleD(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Left { get { return X; } }
        public double Top { get { return Y; } }
        public double Right { get { return X + Width; } }
        public double Bottom { get { return Y + Height; } }

        public override string ToString()
        {
            return string.Format("{0}; {1}; {2}; {3}", X, Y, Width, Height);
        }
    }

    [Flags]
    public enum StiBorderSides
    {
        None = 0,
        Top = 1,
        Left = 2,
        Right = 4,
        Bottom = 8,
        All = Top | Left | Right | Bottom
    }

    public enum StiPenStyle
    {
        Solid,
        Dash,
        Dot,
        None
    }

    public enum StiTextHorAlignment
    {
        Left,
        Center,
        Right
    }

    public enum StiVertAlignment
    {
        Top,
        Center
    }

    /// <summary>One pen for the sides named in Side.</summary>
    public class StiBorder
    {
        public StiBorder()
            : this(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid)
        {
        }

        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style)
            : this(side, color, size, style, false, 4, new StiSolidBrush(Color.Black), false)
        {
        }

        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost)
        {
            Side = side;
            Color = color;
            Size = size;
            Style = style;
            DropShadow = dropShadow;
            ShadowSize = shadowSize;
            ShadowBrush = shadowBrush;
            Topmost = topmost;
        }

        public StiBorderSides Side { get; set; }
        public Color Color { get; set; }
        public double Size { get; set; }
        public StiPenStyle Style { get; set; }
        public bool DropShadow { get; set; }
        public double ShadowSize { get; set; }
        public StiBrush ShadowBrush { get; set; }
        public bool Topmost { get; set; }

        /// <summary>The pen of one side: colour, size and style (style None when the side is off).</summary>
        public virtual void GetSide(StiBorderSides side, out Color color, out double size, out StiPenStyle style)
        {
            color = Color;
            size = Size;
            style = (Side & side) != 0 ? Style : StiPenStyle.None;
        }
    }

    /// <summary>A border with its own pen on each side.</summary>
    public class StiAdvancedBorder : StiBorder
    {
        private readonly Color[] colors;
        private readonly double[] sizes;
        private readonly StiPenStyle[] styles;

        public StiAdvancedBorder(Color topColor, double topSize, StiPenStyle topStyle,
                                 Color bottomColor, double bottomSize, StiPenStyle bottomStyle,
                                 Color leftColor, double leftSize, StiPenStyle leftStyle,
                                 Color rightColor, double rightSize, StiPenStyle rightStyle,
                                 bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost)
            : base(StiBorderSides.All, topColor, topSize, topStyle, dropShadow, shadowSize, shadowBrush, topmost)
        {
            colors = new[] { topColor, bottomColor, leftColor, rightColor };
            sizes = new[] { topSize, bottomSize, leftSize, rightSize };
            styles = new[] { topStyle, bottomStyle, leftStyle, rightStyle };
        }

        public override void GetSide(StiBorderSides side, out Color color, out double size, out StiPenStyle style)
        {
            int i = side == StiBorderSides.Top ? 0 : side == StiBorderSides.Bottom ? 1 : side == StiBorderSides.Left ? 2 : 3;
            color = colors[i];
            size = sizes[i];
            style = styles[i];
        }
    }

    public abstract class StiBrush
    {
        /// <summary>The colour the brush fills with; Transparent for none.</summary>
        public abstract Color FillColor { get; }
    }

    public class StiSolidBrush : StiBrush
    {
        public StiSolidBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public override Color FillColor { get { return Color; } }
    }

    public class StiEmptyBrush : StiBrush
    {
        public override Color FillColor { get { return Color.Transparent; } }
    }

    public class StiTextOptions
    {
        public bool RightToLeft { get; set; }
        public float Angle { get; set; }
    }
}

// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;

namespace Stimulsoft.Report.Components
{
    [Flags]
    public enum StiPrintOnType
    {
        AllPages = 0,
        ExceptFirstPage = 1,
        ExceptLastPage = 2,
        ExceptFirstAndLastPage = ExceptFirstPage | ExceptLastPage,
        OnlyFirstPage = 4,
        OnlyLastPage = 8,
        OnlyFirstAndLastPage = OnlyFirstPage | OnlyLastPage
    }

    public enum StiDockStyle
    {
        None,
        Right,
        Bottom
    }

    [Flags]
    public enum StiShiftMode
    {
        None = 0,
        IncreasingSize = 1,
        DecreasingSize = 2
    }

    /// <summary>A report element: a rectangle (in centimetres, relative to its container) and its style.</summary>
    public class StiComponent
    {
        public string Name { get; set; }
        public virtual RectangleD ClientRectangle { get; set; }
        public StiContainer Parent { get; internal set; }

        public double Left
        {
            get { return ClientRectangle.X; }
            set { var r = ClientRectangle; r.X = value; ClientRectangle = r; }
        }

        public double Top
        {
            get { return ClientRectangle.Y; }
            set { var r = ClientRectangle; r.Y = value; ClientRectangle = r; }
        }

        public virtual double Width
        {
            get { return ClientRectangle.Width; }
            set { var r = ClientRectangle; r.Width = value; ClientRectangle = r; }
        }

        public double Height
        {
            get { return ClientRectangle.Height; }
            set { var r = ClientRectangle; r.Height = value; ClientRectangle = r; }
        }

        public StiPrintOnType PrintOn { get; set; }
        public StiDockStyle DockStyle { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool GrowToHeight { get; set; }
        public StiBorder Border { get; set; } = new StiBorder();
        public StiBrush Brush { get; set; } = new StiEmptyBrush();
    }

    public class StiComponentsCollection : Collection<StiComponent>
    {
        private readonly StiContainer owner;

        public StiComponentsCollection(StiContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(StiComponent[] components)
        {
            foreach (StiComponent c in components)
                Add(c);
        }

        protected override void InsertItem(int index, StiComponent item)
        {
            if (item != null)
                item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class StiContainer : StiComponent
    {
        public StiContainer()
        {
            Components = new StiComponentsCollection(this);
        }

        public StiComponentsCollection Components { get; private set; }
    }

    /// <summary>An A4 page: the rectangle is the printable area inside 1 cm margins.</summary>
    public class StiPage : StiContainer
    {
        public StiPage()
        {
            ClientRectangle = new RectangleD(0, 0, 19, 27.7);
        }
    }

    public class StiPanel : StiContainer
    {
    }

    /// <summary>A horizontal strip; bands are stacked one under the other and are as wide as their container.</summary>
    public class StiBand : StiContainer
    {
        public override double Width
        {
            get { return Parent != null ? Parent.Width : base.Width; }
            set { base.Width = value; }
        }
    }

    public class StiDynamicBand : StiBand
    {
        public bool PrintAtBottom { get; set; }
        public bool PrintIfEmpty { get; set; }
    }

    public class StiHeaderBand : StiDynamicBand
    {
    }

    public class StiFooterBand : StiDynamicBand
    {
        public bool PrintOnAllPages { get; set; }
    }

    /// <summary>Printed once per row of the data source named DataSourceName.</summary>
    public class StiDataBand : StiDynamicBand
    {
        public string DataSourceName { get; set; }
        public string[] Sort { get; set; } = new string[0];
        public string BusinessObjectGuid { get; set; }
    }

    /// <summary>A text whose {Name} / {Source.Column} (or [..]) tokens are filled in when the report renders.</summary>
    public class StiText : StiComponent
    {
        public StiText(RectangleD rect)
            : this(rect, "")
        {
        }

        public StiText(RectangleD rect, string text)
        {
            ClientRectangle = rect;
            Text = text;
        }

        public string Text { get; set; }
        public Font Font { get; set; } = new Font("Arial", 8);
        public StiTextHorAlignment HorAlignment { get; set; }
        public StiVertAlignment VertAlignment { get; set; }
        public StiTextOptions TextOptions { get; } = new StiTextOptions();
        public StiFormatService TextFormat { get; set; }
        public StiBrush TextBrush { get; set; } = new StiSolidBrush(Color.Black);
        public bool WordWrap { get; set; }
        public bool AutoWidth { get; set; }
        public bool AllowHtmlTags { get; set; }
        public StiShiftMode ShiftMode { get; set; }
        public bool Shift { get; set; }
    }

    /// <summary>
    /// StiImage carries no picture, file or data column in this stub, unlike Stimulsoft's, which
    /// draws an image taken from one of them.
    /// </summary>
    public class StiImage : StiComponent
    {
    }

    /// <summary>A text expression; converts to and from its text.</summary>
    public class StiExpression
    {
        public StiExpression()
        {
        }

        public StiExpression(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public static implicit operator string(StiExpression expression)
        {
            return expression == null ? null : expression.Value;
        }

        public static implicit operator StiExpression(string value)
        {
            return new StiExpression(value);
        }

        public override string ToString()
        {
            return Value;
        }
    }

    public class StiPrimitive : StiComponent
    {
        public string Guid { get; set; }
        public object Interaction { get; set; }
    }

    public class StiRoundedRectanglePrimitive : StiPrimitive
    {
        public Color Color { get; set; } = Color.Black;
        public float Round { get; set; }
    }

    public class StiStartPointPrimitive : StiPrimitive
    {
        public string ReferenceToGuid { get; set; }
    }

    public class StiEndPointPrimitive : StiPrimitive
    {
        public string ReferenceToGuid { get; set; }
    }
}

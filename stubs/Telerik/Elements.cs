// Stand-in for the Telerik WinForms control suite (outside control library, not served): only the members this program calls.
// Elements are plain objects (text, image, click, visibility, children); the control that hosts them shows each one as a
// real WinForms control (see ElementViews.cs).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum DisplayStyle { ImageAndText }

    public enum RadAutoSizeMode { WrapAroundChildren }

    /// <summary>The control an element is shown on.</summary>
    public class ComponentThemableElementTree
    {
        internal ComponentThemableElementTree(Control control) { Control = control; }
        public Control Control { get; }
    }

    public class RadElement
    {
        ElementVisibility visibility;
        internal ComponentThemableElementTree Tree;
        internal Layouts.Dock DockSide;

        public RadElement() { Children = new RadElementCollection(this); }

        internal RadElement Parent { get; set; }
        public RadElementCollection Children { get; }
        public string Name { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public bool RightToLeft { get; set; }

        public ElementVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; OnTreeChanged(); }
        }

        public ComponentThemableElementTree ElementTree { get { return Tree ?? Parent?.ElementTree; } }

        /// <summary>Tells the hosting control (reached through the parents) to show the change.</summary>
        internal virtual void OnTreeChanged() { Parent?.OnTreeChanged(); }
    }

    public class RadItem : RadElement
    {
        string text = "";
        Image image;
        ContentAlignment imageAlignment = ContentAlignment.MiddleCenter, textAlignment = ContentAlignment.MiddleCenter;
        TextImageRelation textImageRelation = TextImageRelation.Overlay;
        Font font;
        Color foreColor;

        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public string ToolTipText { get; set; }

        public string Text { get { return text; } set { text = value ?? ""; OnTreeChanged(); } }
        public Image Image { get { return image; } set { image = value; OnTreeChanged(); } }
        public ContentAlignment ImageAlignment { get { return imageAlignment; } set { imageAlignment = value; OnTreeChanged(); } }
        public ContentAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; OnTreeChanged(); } }
        public TextImageRelation TextImageRelation { get { return textImageRelation; } set { textImageRelation = value; OnTreeChanged(); } }
        public Font Font { get { return font; } set { font = value; OnTreeChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnTreeChanged(); } }

        public event EventHandler Click;

        public void PerformClick() { OnClick(EventArgs.Empty); }

        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
    }

    /// <summary>Children or items of an element; adding one makes the owner its parent.</summary>
    public class RadElementCollection : Collection<RadElement>
    {
        readonly RadElement owner;

        internal RadElementCollection(RadElement owner) { this.owner = owner; }

        public void AddRange(params RadElement[] elements)
        {
            foreach (var element in elements) Add(element);
        }

        protected override void InsertItem(int index, RadElement item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.OnTreeChanged();
        }

        protected override void SetItem(int index, RadElement item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = owner;
            owner.OnTreeChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.OnTreeChanged();
        }

        protected override void ClearItems()
        {
            foreach (var item in this) item.Parent = null;
            base.ClearItems();
            owner.OnTreeChanged();
        }
    }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
    }

    public class RadThemeComponentBase : Component
    {
    }

    public static class ThemeResolutionService
    {
        /// <summary>Themes are not drawn here: the controls keep their plain WinForms look.</summary>
        public static void ApplyThemeToControlTree(Control control, string themeName)
        {
        }
    }
}

namespace Telerik.WinControls.Themes
{
    public class VisualStudio2012LightTheme : RadThemeComponentBase { }

    public class Windows8Theme : RadThemeComponentBase { }

    public class TelerikMetroTheme : RadThemeComponentBase { }
}

namespace Telerik.WinControls.Layouts
{
    public enum Dock { Left, Right }

    /// <summary>Lays its children side by side, each on the side SetDock gave it; the last child fills the rest.</summary>
    public class DockLayoutPanel : RadElement
    {
        public static void SetDock(RadElement element, Dock dock)
        {
            element.DockSide = dock;
            element.OnTreeChanged();
        }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadButtonElement : RadItem
    {
    }

    /// <summary>Lays its children in a row (or a column).</summary>
    public class StackLayoutElement : RadElement
    {
        Orientation orientation;

        public Orientation Orientation { get { return orientation; } set { orientation = value; OnTreeChanged(); } }
    }

    /// <summary>The text-editing part of a RadTextBox: a real TextBox.</summary>
    public class RadTextBoxItem : RadItem
    {
        internal readonly TextBox TextBox = new TextBox { Margin = Padding.Empty };
    }

    /// <summary>The element tree of a RadTextBox; it starts with the text item as its only child.</summary>
    public class RadTextBoxElement : RadItem
    {
        readonly RadTextBox owner;

        internal RadTextBoxElement(RadTextBox owner)
        {
            this.owner = owner;
            Tree = new ComponentThemableElementTree(owner);
            TextBoxItem = new RadTextBoxItem();
            Children.Add(TextBoxItem);
        }

        public RadTextBoxItem TextBoxItem { get; }

        internal override void OnTreeChanged() { owner.Views.Request(); }
    }
}

// Stand-in for the Telerik WinForms control suite (outside control library, not served): only the members this program calls.
// Each control is the plain WinForms control of the same kind; ThemeName is kept and not drawn.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The main window: a form that holds a RadRibbonBar.</summary>
    public class RadRibbonForm : RadForm
    {
        public bool AllowAero { get; set; }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadProgressBar : ProgressBar, ISupportInitialize
    {
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>An on/off switch: a push-like check box that reads ON or OFF. Value is bindable (ValueChanged).</summary>
    public class RadToggleSwitch : CheckBox, ISupportInitialize
    {
        public RadToggleSwitch()
        {
            Appearance = Appearance.Button;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        public string ThemeName { get; set; }

        public bool Value { get { return Checked; } set { Checked = value; } }

        public event EventHandler ValueChanged;

        /// <summary>The switch shows its state; a text given to it is not shown.</summary>
        public override string Text { get { return Checked ? "ON" : "OFF"; } set { } }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Invalidate();
            ValueChanged?.Invoke(this, e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// A text box whose content is its element tree (TextBoxElement): the text item is a real TextBox, other elements
    /// (buttons, stacks, dock panels) are shown as real controls beside it. Text, text changes and keys are the
    /// inner TextBox's, and so are drops when the control allows them.
    /// </summary>
    public class RadTextBox : Control, ISupportInitialize
    {
        readonly TextBox textBox;

        public RadTextBox()
        {
            Views = new ElementViews(this, Build);
            TextBoxElement = new RadTextBoxElement(this);
            textBox = TextBoxElement.TextBoxItem.TextBox;
            textBox.TextChanged += (s, e) => OnTextChanged(e);
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            // Drops land on the inner TextBox; they reach this control's drag events while it allows drops.
            textBox.AllowDrop = true;
            textBox.DragEnter += (s, e) => { if (AllowDrop) OnDragEnter(e); };
            textBox.DragOver += (s, e) => { if (AllowDrop) OnDragOver(e); };
            textBox.DragDrop += (s, e) => { if (AllowDrop) OnDragDrop(e); };
            textBox.DragLeave += (s, e) => { if (AllowDrop) OnDragLeave(e); };
            Size = new System.Drawing.Size(100, 20);
        }

        internal ElementViews Views { get; }

        public RadTextBoxElement TextBoxElement { get; }
        public string ThemeName { get; set; }

        public override string Text
        {
            get { return textBox == null ? base.Text : textBox.Text; }
            set { if (textBox == null) base.Text = value; else textBox.Text = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox.Focus();
        }

        void Build()
        {
            var view = Views.View(TextBoxElement);
            view.Dock = DockStyle.Fill;
            ElementViews.SetControls(this, new[] { view });
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A tab control whose tabs are RadPageViewPages.</summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        public RadPageView() { Pages = new RadPageViewPageCollection(this); }

        public RadPageViewPageCollection Pages { get; }
        public string ThemeName { get; set; }

        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPageViewPage : TabPage
    {
    }

    public class RadPageViewPageCollection
    {
        readonly RadPageView owner;

        internal RadPageViewPageCollection(RadPageView owner) { this.owner = owner; }

        public int Count { get { return owner.TabPages.Count; } }
        public RadPageViewPage this[int index] { get { return (RadPageViewPage)owner.TabPages[index]; } }
        public void RemoveAt(int index) { owner.TabPages.RemoveAt(index); }
    }
}

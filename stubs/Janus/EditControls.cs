// Stand-in for Janus EditControls (outside control library, not served): only the members this program calls,
// built on the plain WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;

namespace Janus.Windows.EditControls
{
    public enum ImageHorizontalAlignment { Near, Left, Center, Right }

    public enum TextAlignment { Near, Far }

    public enum ButtonStyle { Normal, DropDown }

    public enum ComboStyle { Combo, DropDownList }

    public enum BackgroundStyle { Panel, Panel2003, ExplorerBarBackground, TextControlSelected }

    public enum FrameStyle { Normal, None }

    /// <summary>Colours of a control's normal state.</summary>
    public class UIFormatStyle
    {
        private readonly Control owner;
        internal UIFormatStyle(Control owner) { this.owner = owner; }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }
    }

    public class UIButtonStateStyles
    {
        internal UIButtonStateStyles(Control owner) { FormatStyle = new UIFormatStyle(owner); }
        public UIFormatStyle FormatStyle { get; }
    }

    /// <summary>A push button; with ButtonStyle.DropDown a click opens its DropDownContextMenu under it.</summary>
    public class UIButton : Button
    {
        private Image originalImage;
        private Size imageSize = Size.Empty;
        private ImageHorizontalAlignment imageAlignment = ImageHorizontalAlignment.Left;

        public UIButton()
        {
            StateStyles = new UIButtonStateStyles(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public VisualStyle VisualStyle { get; set; }
        public UIButtonStateStyles StateStyles { get; }
        public ButtonStyle ButtonStyle { get; set; }
        public UIContextMenu DropDownContextMenu { get; set; }

        public new Image Image
        {
            get { return originalImage; }
            set { originalImage = value; ShowImage(); }
        }

        /// <summary>Size the image is drawn at; empty keeps the image's own size.</summary>
        public Size ImageSize
        {
            get { return imageSize; }
            set { imageSize = value; ShowImage(); }
        }

        public ImageHorizontalAlignment ImageHorizontalAlignment
        {
            get { return imageAlignment; }
            set
            {
                imageAlignment = value;
                switch (value)
                {
                    case ImageHorizontalAlignment.Center:
                        ImageAlign = ContentAlignment.MiddleCenter;
                        TextImageRelation = TextImageRelation.ImageAboveText;
                        break;
                    case ImageHorizontalAlignment.Right:
                        ImageAlign = ContentAlignment.MiddleRight;
                        TextImageRelation = TextImageRelation.TextBeforeImage;
                        break;
                    default:
                        ImageAlign = ContentAlignment.MiddleLeft;
                        TextImageRelation = TextImageRelation.ImageBeforeText;
                        break;
                }
            }
        }

        public TextAlignment TextHorizontalAlignment
        {
            get { return TextAlign == ContentAlignment.MiddleRight ? TextAlignment.Far : TextAlignment.Near; }
            set { TextAlign = value == TextAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }

        private void ShowImage()
        {
            if (originalImage == null || imageSize.IsEmpty || originalImage.Size == imageSize)
                base.Image = originalImage;
            else
                base.Image = new Bitmap(originalImage, imageSize);
        }

        /// <summary>Opens DropDownContextMenu under the button.</summary>
        public void DropDown()
        {
            if (DropDownContextMenu != null)
                DropDownContextMenu.Show(this, new Point(0, Height));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ButtonStyle == ButtonStyle.DropDown)
                DropDown();
        }
    }

    public class UICheckBox : CheckBox
    {
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>A button showing SelectedColor; a click raises MoreColorsButtonClick so the form can pick a colour.</summary>
    public class UIColorButton : Button
    {
        private Color selectedColor = Color.Empty;

        public event EventHandler MoreColorsButtonClick;

        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; BackColor = value.IsEmpty ? SystemColors.Control : value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MoreColorsButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UIComboBox : ComboBox
    {
        private ComboStyle comboStyle = ComboStyle.Combo;

        public ComboStyle ComboStyle
        {
            get { return comboStyle; }
            set
            {
                comboStyle = value;
                DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }
    }

    /// <summary>An item shown by its text that carries a value.</summary>
    public class UIComboBoxItem
    {
        public UIComboBoxItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public static class UIComboBoxItemsExtensions
    {
        /// <summary>Adds an item that shows text and carries value.</summary>
        public static int Add(this ComboBox.ObjectCollection items, string text, object value)
        {
            return items.Add(new UIComboBoxItem(text, value));
        }
    }

    /// <summary>A drop-down list of the installed font families.</summary>
    public class UIFontPicker : ComboBox
    {
        public UIFontPicker()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (FontFamily family in FontFamily.Families)
                Items.Add(family.Name);
        }
    }

    public class UIGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        private FrameStyle frameStyle = FrameStyle.Normal;

        public Janus.Windows.UI.Dock.PanelVisualStyle VisualStyle { get; set; }
        public BackgroundStyle BackgroundStyle { get; set; }

        /// <summary>FrameStyle.None hides the frame and caption (drawn as a plain panel).</summary>
        public FrameStyle FrameStyle
        {
            get { return frameStyle; }
            set { frameStyle = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (frameStyle == FrameStyle.None)
                e.Graphics.Clear(BackColor);
            else
                base.OnPaint(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UIProgressBar : ProgressBar
    {
        public bool ShowPercentage { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }
}

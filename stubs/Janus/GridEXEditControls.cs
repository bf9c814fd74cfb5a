// Stand-in for Janus GridEX edit controls (outside control library, not served): only the members this program calls,
// built on the plain WinForms TextBox and NumericUpDown.
using System;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Janus.Windows.GridEX.EditControls
{
    /// <summary>A text box; OnButtonClick raises ButtonClick (the box draws no button of its own).</summary>
    public class EditBox : TextBox
    {
        public event EventHandler ButtonClick;

        protected virtual void OnButtonClick(EventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }
    }

    public class MaskedEditBox : EditBox
    {
    }

    /// <summary>A text box holding a decimal Value, shown with FormatString; typed text is parsed when focus leaves.</summary>
    public class NumericEditBox : EditBox
    {
        private decimal value;
        private string formatString = "";

        public NumericEditBox()
        {
            TextAlign = HorizontalAlignment.Right;
            ShowValue();
        }

        public event EventHandler ValueChanged;

        public VisualStyle VisualStyle { get; set; }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? ""; ShowValue(); }
        }

        public decimal Value
        {
            get { return value; }
            set
            {
                bool changed = this.value != value;
                this.value = value;
                ShowValue();
                if (changed)
                    ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ShowValue()
        {
            base.Text = value.ToString(formatString, CultureInfo.CurrentCulture);
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            decimal parsed;
            if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
                Value = parsed;
            else
                ShowValue();
            base.OnValidating(e);
        }
    }

    /// <summary>An up-down box holding a whole number.</summary>
    public class IntegerUpDown : NumericUpDown
    {
        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}

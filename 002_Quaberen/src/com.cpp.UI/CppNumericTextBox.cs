using System.Globalization;
using System.Windows.Forms;

namespace com.cpp.UI
{
    /// <summary>
    /// A text box for numbers whose value is read and written as a decimal.
    /// </summary>
    public class CppNumericTextBox : TextBox
    {
        public decimal DecimalValue
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
            }
            set { Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}

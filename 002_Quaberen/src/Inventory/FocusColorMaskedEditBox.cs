/*
 * Extends the Janus masked edit box so it shows its own colors while focused and treats Enter like
 * Tab. OnEnter saves the current colors and applies the focus colors, and OnLeave restores what
 * OnEnter saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;


namespace Inventory
{
    class FocusColorMaskedEditBox : MaskedEditBox
    {
        public FocusColorMaskedEditBox() : base() { }

        Color OriginalBackColor;
        Color OriginalForeColor;
        Color _FocusBackColor = Color.FromArgb(255, 255, 190);
        public Color FocusBackColor { get { return _FocusBackColor; } set { _FocusBackColor = value; } }

        Color _FocusForeColor = Color.Black;
        public Color FocusForeColor { get { return _FocusForeColor; } set { _FocusForeColor = value; } }

        protected override void OnEnter(EventArgs e)
        {
            // The colors are saved before the swap. If they were saved after it, the focus colors
            // would be stored and OnLeave could never undo them.
            OriginalBackColor = BackColor;
            OriginalForeColor = ForeColor;
            BackColor = FocusBackColor;
            ForeColor = FocusForeColor;

            base.OnEnter(e);

        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = OriginalBackColor;
            ForeColor = OriginalForeColor;

            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Control control = TopLevelControl;
                if (control != null)
                {
                    // Moves forward to the next tab stop in the top-level form, searching nested
                    // containers and wrapping past the last control. The Enter key is then marked
                    // handled before the base handler runs.
                    control.SelectNextControl(this, true, true, true, true);
                }
                e.Handled = true;
            }
            
            
            base.OnKeyPress(e);
        }
    }
}

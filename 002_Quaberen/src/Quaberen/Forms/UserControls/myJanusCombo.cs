/*
 * Janus combo box that shows focus colors, treats Enter as a move to the next control and opens
 * its list on Space. The colors saved in OnEnter are restored in OnLeave through the base
 * properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using log4net;

namespace Quaberen.Forms.UserControls
{
    public class myJanusCombo : UIComboBox
    {
        public myJanusCombo() : base() { }

        bool _HASHISTORY = false;
        public bool HASHISTORY { get { return _HASHISTORY; } set { _HASHISTORY = value; } }

        Color OriginalBackColor;
        Color OriginalForeColor;

        Color _FocusBackColor = Color.FromArgb(255, 255, 190);
        public Color FocusBackColor { get { return _FocusBackColor; } set { _FocusBackColor = value; } }

        Color _FocusForeColor = Color.Black;
        public Color FocusForeColor { get { return _FocusForeColor; } set { _FocusForeColor = value; } }

        protected override void OnEnter(EventArgs e)
        {
            // The current colors are kept before the focus colors overwrite them, so that OnLeave
            // can restore them.
            OriginalBackColor = BackColor;
            OriginalForeColor = ForeColor;
            BackColor = FocusBackColor;
            ForeColor = FocusForeColor;
            base.OnEnter(e);

        }

        protected override void OnLeave(EventArgs e)
        {
            base.BackColor = OriginalBackColor;
            base.ForeColor = OriginalForeColor;
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Control control = base.TopLevelControl;
                if (control != null)
                {
                    // Focus moves forward to the next tab stop of the top-level form, entering
                    // nested containers and wrapping after the last control. Enter is then marked
                    // handled.
                    bool flag1 = control.SelectNextControl(this, true, true, true, true);
                }
                e.Handled = true;
            }

            if (e.KeyChar == ' ')
            {
                // Space opens the drop-down list, and the key press still goes on to the base
                // handler afterwards.
                base.DroppedDown = true;
            }

            base.OnKeyPress(e);
        }

        private bool ItemContains(string p_Value)
        {
            // Looks p_Value up in the combo's Items collection.
            return base.Items.Contains(p_Value);
        }
    }
}

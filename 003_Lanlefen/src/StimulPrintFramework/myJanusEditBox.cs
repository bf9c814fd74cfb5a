/*
 * Extends the Janus EditBox so focus is visible and the keyboard can drive a form. Entering the
 * box saves its current colors and applies the focus colors, and leaving restores the saved pair.
 * Enter moves to the next tab stop, and F4 fires the box's button.
 */
using Janus.Windows.GridEX.EditControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StimulPrintFramework
{
    public class myJanusEditBox : EditBox
    {
        private Color preBackColor;
        private Color preFores;
        private Color colorFocus = Color.FromArgb(255, 255, 190);
        private Color colorFocusForeColor = Color.Black;
        public myJanusEditBox()
            : base()
        { }

        public Color FocusBackColor
        {
            get { return colorFocus; }
            set { colorFocus = value; }
        }

        public Color FocusForeColor
        {
            get { return colorFocusForeColor; }
            set { colorFocusForeColor = value; }
        }

        protected override void OnEnter(EventArgs e)
        {
            // These saved values are what OnLeave restores, so any color set while the box has
            // focus is lost on leave.
            preBackColor = this.BackColor;
            preFores = this.ForeColor;
            this.BackColor = FocusBackColor;
            this.ForeColor = FocusForeColor;
            base.OnEnter(e);
        }



        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = preBackColor;
            this.ForeColor = preFores;
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter. The search runs forward over tab stops, into nested containers,
            // wrapping to the first control, and the key is marked handled before the base call.
            if (e.KeyChar == 13)
            {
                Control p = this.TopLevelControl;
                if (p != null)
                {
                    bool f = p.SelectNextControl(this, true, true, true, true);
                }
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // Returning early keeps F4 from ever reaching the base handler.
                OnButtonClick(e);
                return;
            }

            base.OnKeyDown(e);
        }
    }
}

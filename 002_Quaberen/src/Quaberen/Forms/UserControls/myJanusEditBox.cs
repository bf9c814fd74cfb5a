/*
 * Janus edit box with focus colors, Enter-to-next-control navigation and an F4 shortcut, matching
 * the numeric edit box. OnEnter records the colors it replaces and OnLeave writes them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;


namespace Quaberen.Forms.UserControls
{
    public class myJanusEditBox : EditBox
    {
        public myJanusEditBox() : base() { }       

        Color OriginalBackColor;
        Color OriginalForeColor;

        /// <summary>
        /// While focused, the box uses a pale yellow background and black text by default.
        /// </summary>
        Color _FocusBackColor = Color.FromArgb(255, 255, 190);
        public Color FocusBackColor { get { return _FocusBackColor; } set { _FocusBackColor = value; } }

        Color _FocusForeColor = Color.Black;
        public Color FocusForeColor { get { return _FocusForeColor; } set { _FocusForeColor = value; } }

        protected override void OnEnter(EventArgs e)
        {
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
                    // Focus advances to the next tab stop of the top-level form, entering nested
                    // containers and wrapping after the last one.
                    bool flag1 = control.SelectNextControl(this, true, true, true, true);
                }
                e.Handled = true;
            }
            
            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                // F4 triggers the control's button-click handling and returns without calling the
                // base key-down handler.
                base.OnButtonClick(e);
                return;
            }

            base.OnKeyDown(e);
        }
    }
}

/*
 * Janus combo box that recolors itself while it has focus, moves focus onward on Enter and opens
 * its drop-down on Space. OnEnter saves the current colors before applying FocusBackColor and
 * FocusForeColor, and OnLeave puts the saved colors back, so each enter must be paired with a
 * leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace StimulPrintFramework
{
    public class myJanusCombo : UIComboBox
    {
        Color _tempBackColor;
        Color _tempForeColor;
        bool _hashHistory = false;

        public bool HASHISTORY
        {
            get { return _hashHistory; }
            set { _hashHistory = value; }
        }

        /// <summary>
        /// Defaults while focused: a pale yellow background and black text.
        /// </summary>
        private Color _focusBackColor = Color.FromArgb(255, 255, 190);
        private Color _focusForeColor = Color.Black;

        public myJanusCombo()
            : base()
        {
        }

        public Color FocusBackColor
        {
            get
            {
                return _focusBackColor;
            }
            set
            {
                _focusBackColor = value;
            }
        }

        public Color FocusForeColor
        {
            get
            {
                return _focusForeColor;
            }
            set
            {
                _focusForeColor = value;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            _tempBackColor = base.BackColor;
            _tempForeColor = base.ForeColor;

            base.BackColor = this.FocusBackColor;
            base.ForeColor = this.FocusForeColor;

            base.OnEnter(e);

        }

        protected override void OnLeave(EventArgs e)
        {

            base.BackColor = _tempBackColor;
            base.ForeColor = _tempForeColor;

            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter (13) asks the top-level control to select the next tab stop after this one,
            // wrapping around, and is marked handled so the base combo does not act on it.
            if (e.KeyChar == 13)
            {
                Control ctl = this.TopLevelControl;
                if (ctl != null)
                    ctl.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }

            // Space (32) opens the list; the key press still goes on to the base handler.
            if (e.KeyChar == 32)
                this.DroppedDown = true;

            base.OnKeyPress(e);
        }

        /// <summary>
        /// Checks the item collection for an entry equal to the given text.
        /// </summary>
        bool itemExists(string itemText)
        {
          return  base.Items.Contains(itemText);
        }
    }
}

/*
 * Builds a text box whose inner text item shares a dock panel with a horizontal strip holding an
 * "…" button and a "✕" button. The strip is docked on the side opposite the text, and the sides
 * are chosen again whenever RightToLeft changes. Clicks on either button are forwarded to a public
 * event. F4 clicks the "…" button from code, and Enter moves focus onward in tab order. The Show
 * properties switch each button's visibility.
 */
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace Quaberen.Forms.UserControls
{
    public class myRadTextbox : Telerik.WinControls.UI.RadTextBox
    {
        /// <summary>
        /// These delegates back the two public events and stay null until a handler is added.
        /// </summary>
        EventHandler EllipseButtonClick, ClearButtonClick;
        StackLayoutElement sle;
        RadButtonElement bt1, bt2;
        RadTextBoxItem tbi;
        /// <summary>
        /// Both flags start true to match the DefaultValue(true) attributes, so both buttons show
        /// by default.
        /// </summary>
        bool _ShowEllipsButton = true, _ShowClearButton = true;
        public myRadTextbox()
        {
            bt1 = new RadButtonElement();
            bt1.Name = "EllipseButton";
            bt1.Click += Bt1_Click;
            bt1.Padding = new Padding(2, 0, 2, -2);
            bt1.Margin = new Padding(1, 0, 2, 0);
            bt1.Text = "…";
            bt1.TextAlignment = ContentAlignment.TopCenter;

            bt2 = new RadButtonElement();
            bt2.Name = "ClearButton";
            bt2.Click += Bt2_Click;
            bt2.Padding = new Padding(2, 0, 2, -2);
            bt2.Margin = new Padding(1, 0, 1, 0);
            bt2.Text = "✕";


            sle = new StackLayoutElement();
            sle.Orientation = Orientation.Horizontal;
            sle.Margin = new Padding(1, 0, 1, 0);
            sle.Children.Add(bt1);
            sle.Children.Add(bt2);

            // The text item is taken out of TextBoxElement and re-parented into the dock panel, so
            // the text and the button strip lay out side by side in one row.
            tbi = TextBoxElement.TextBoxItem;
            TextBoxElement.Children.Remove(tbi);
            var dockPanel = new DockLayoutPanel();
            dockPanel.Children.Add(sle);
            dockPanel.Children.Add(tbi);
            // For left-to-right, the text docks Left and the buttons Right, and the other case
            // mirrors this. OnRightToLeftChanged repeats this choice, so the two places must stay
            // in step.
            if (this.RightToLeft == RightToLeft.No)
            {
                DockLayoutPanel.SetDock(tbi, Telerik.WinControls.Layouts.Dock.Left);
                DockLayoutPanel.SetDock(sle, Telerik.WinControls.Layouts.Dock.Right);
            }
            else
            {
                DockLayoutPanel.SetDock(tbi, Telerik.WinControls.Layouts.Dock.Right);
                DockLayoutPanel.SetDock(sle, Telerik.WinControls.Layouts.Dock.Left);
            }
            TextBoxElement.Children.Add(dockPanel);
            TextBoxElement.Padding = new Padding(1, 1, 1, 1);
            tbi.Margin = new Padding(0, 1, 0, 0);
        }
        #region Events & Property's
        public event EventHandler EllipseButtonClicked
        {
            add { EllipseButtonClick += value; }
            remove { EllipseButtonClick -= value; }
        }

        public event EventHandler ClearButtonClicked
        {
            add { ClearButtonClick += value; }
            remove { ClearButtonClick -= value; }
        }

        [DefaultValue(true)]
        public bool ShowEllipsButton
        {
            get { return _ShowEllipsButton; }
            set
            {
                // Only the visibility changes: the button stays in the strip and its click handler
                // stays attached, so setting the property back to true restores it.
                _ShowEllipsButton = value;
                bt1.Visibility = _ShowEllipsButton == false ? Telerik.WinControls.ElementVisibility.Hidden : Telerik.WinControls.ElementVisibility.Visible;
            }
        }
        [DefaultValue(true)]
        public bool ShowClearButton
        {
            get { return _ShowClearButton; }
            set
            {
                _ShowClearButton = value;
                bt2.Visibility = _ShowClearButton == false ? Telerik.WinControls.ElementVisibility.Hidden : Telerik.WinControls.ElementVisibility.Visible;
            }
        }
        /// <summary>
        /// The handlers are raised with the button element as sender, not this text box.
        /// </summary>
        private void Bt1_Click(object sender, EventArgs e)
        {
            if (EllipseButtonClick != null)
                EllipseButtonClick(sender, e);
        }

        private void Bt2_Click(object sender, EventArgs e)
        {
            if (ClearButtonClick != null)
                ClearButtonClick(sender, e);
        }
        #endregion

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            // The base call runs first, then the dock sides are reapplied so the text and buttons
            // swap when RightToLeft changes at runtime.
            base.OnRightToLeftChanged(e);
            if (this.RightToLeft == RightToLeft.No)
            {
                DockLayoutPanel.SetDock(tbi, Telerik.WinControls.Layouts.Dock.Left);
                DockLayoutPanel.SetDock(sle, Telerik.WinControls.Layouts.Dock.Right);
            }
            else
            {
                DockLayoutPanel.SetDock(tbi, Telerik.WinControls.Layouts.Dock.Right);
                DockLayoutPanel.SetDock(sle, Telerik.WinControls.Layouts.Dock.Left);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Control form = this.TopLevelControl;
                if (form != null)
                {
                    // SelectNextControl starts searching after the control it is given, so focus
                    // lands on the control following nextControl in tab order. The last argument
                    // lets the search wrap to the start.
                    Control nextControl = form.GetNextControl(this, true);
                    if (nextControl != null)
                    {
                        form.SelectNextControl(nextControl, true, true, true, true);
                    }
                }
                // Enter is marked handled even when no control is found, before the base handler
                // runs.
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // PerformClick goes through Bt1_Click, so F4 raises EllipseButtonClicked after the
            // base key handling has run.
            if (e.KeyCode == Keys.F4)
            {
                bt1.PerformClick();
            }

        }
    }
}

/*
 * A test form that shows a date-range picker in a popup when ShowHideButton is clicked, and copies
 * the picked dates into the two text boxes once the popup hides. The other buttons run slide,
 * center and roll animations on ShowHideButton.
 */
using System;
using System.Windows.Forms;
using Quaberen.Forms.UserControls.PopupControl;
using Quaberen.Forms.UserControls;
using Quaberen.Util;

namespace Quaberen.Forms
{
	public partial class TestAnimateControlsFrm : Form
	{
	    private readonly Popup _popup;
	    private readonly QuickSelectDateRange QuickSelectDateRange;

        public TestAnimateControlsFrm()
		{
			InitializeComponent();

		    // The picker is stored in its own field as it is passed in, so the VisibleChanged
		    // handler can read its dates later.
		    _popup = new Popup(QuickSelectDateRange = new QuickSelectDateRange())
		        {HidingAnimation = PopupAnimations.SystemDefault};
            _popup.VisibleChanged += _popup_VisibleChanged;
		}

	    void _popup_VisibleChanged(object sender, EventArgs e)
	    {
	        // Copies only on hiding and only when a start date exists; a null ToDate still writes
	        // an empty string.
	        if (_popup.Visible || !QuickSelectDateRange.FromDate.HasValue)
	            return;

	        myTextBoxFromDate.Text = QuickSelectDateRange.FromDate.ToString();
            myTextBoxToDate.Text = QuickSelectDateRange.ToDate.ToString();
	    }


        private void MoveButton_Click_1(object sender, EventArgs e)
        {
            UIEffects.Animate(ShowHideButton, UIEffects.Effect.Slide, 150, 180);
        }

		private void ChangeColorButton_Click_1(object sender, EventArgs e)
		{
            UIEffects.Animate(ShowHideButton, UIEffects.Effect.Center, 150, 180);
        }

		private void ChangeSizeButton_Click_1(object sender, EventArgs e)
		{
            UIEffects.Animate(ShowHideButton, UIEffects.Effect.Roll, 150, 180);
        }

		private void ChangeForeColorButton_Click(object sender, EventArgs e)
		{
        }
        
        private void ShowHideButton_Click_1(Object sender, EventArgs e)
        {
            _popup.Show(sender as Button);
        }

        private void MoveButton_Click(Object sender, EventArgs e)
        {
        }
	}
}

/*
 * Defines a caption-and-flag pair type and a Telerik form whose handlers react to the clear and
 * ellipsis buttons of its text boxes by showing fixed prompts in message boxes.
 */
using System;
using Telerik.WinControls.UI;

namespace Quaberen.Forms.ImportData
{
    public class BooleanMap
    {
        public string MapCaption { get; set; }
        public bool MapValue { get; set; }
    }
    public partial class RadForm1 : RadForm
    {
        public RadForm1()
        {
            // Builds the controls and subscribes the first-placed text box's ellipsis and clear
            // button events to the two handlers below.
            InitializeComponent();
        }

        private void myRadRadioGroupBox1_MyCheckedChanged(object sender, EventArgs e)
        {
            // The cast throws if the sender is not a RadButtonElement; names other than the two
            // checked show nothing.
            var myRadRadioGroupBox = (Telerik.WinControls.UI.RadButtonElement)sender;
            if (myRadRadioGroupBox.Name == "EditButton")
            {
                var result = System.Windows.Forms.MessageBox.Show(@"مایل به برنامه نویسی مجدد مکان‌یاب هستید؟");
            }
            else if (myRadRadioGroupBox.Name == "ClearButton")
            {
                System.Windows.Forms.MessageBox.Show(@"مایل به پاک کردن مکان‌یاب هستید؟");
            }
        }

        private void EllipseButtonClicked(object sender, EventArgs e)
        {
            var result = System.Windows.Forms.MessageBox.Show(@"مایل به برنامه نویسی مجدد مکان‌یاب هستید؟");
        }

        private void ClearButtonClicked(object sender, EventArgs e)
        {
            var result = System.Windows.Forms.MessageBox.Show(@"مایل به پاک کردن مکان‌یاب هستید؟");
        }
    }
}

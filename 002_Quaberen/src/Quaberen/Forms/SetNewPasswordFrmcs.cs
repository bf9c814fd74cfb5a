using System;
using System.Windows.Forms;

namespace Quaberen.Forms
{
    /// <summary>
    /// Asks for a new login password twice; after OK the caller reads NewPassword.
    /// </summary>
    public partial class SetNewPasswordFrmcs : Form
    {
        public SetNewPasswordFrmcs()
        {
            InitializeComponent();
        }

        public string NewPassword { get; private set; }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Both entries must match; otherwise the dialog stays open.
            if (newPassTbx.Text != repeatPassTbx.Text)
            {
                MessageBox.Show("کلمه عبور و تکرار آن یکسان نیستند", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            NewPassword = newPassTbx.Text;
            DialogResult = DialogResult.OK;
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

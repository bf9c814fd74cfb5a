/*
 * Shows an update prompt with the version passed to the constructor. Update opens the stored
 * download address through the shell and exits the application; Skip only closes the form.
 */
using System;
using System.Windows.Forms;
using Inventory;

namespace Quaberen.Forms
{
    public partial class UpdateFrm : Form
    {
        string _url;
        string _version;
        public UpdateFrm(string url, string version)
        {
            InitializeComponent();
            _url = EncodedStrings.ReadString(126851);
            _version = version;
            lblRemoteVersionValue.Text = version;
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(_url);
                // Exit runs only if Process.Start did not throw; on failure the application keeps
                // running and an error box is shown instead.
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(":خطا در درخواست صفحه دانلود");
            }
        }

        private void BTNSkip_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Windows.Forms;

namespace Quaberen.Forms.BackupRestore
{
    /// <summary>
    /// The restore twin of backupNewFrm: picks a backup file and restores it through
    /// Quaberen.BackupRestore.Restore, which asks for confirmation and exits the program after a
    /// successful restore.
    /// </summary>
    public partial class restoreNewFrm : Form
    {
        public restoreNewFrm()
        {
            InitializeComponent();
        }

        private void btnBeginRestore_Click(object sender, EventArgs e)
        {
            btnBeginRestore.Enabled = false;
            using (var restore = new Quaberen.BackupRestore())
            {
                restore.Restore();
            }
            btnBeginRestore.Enabled = true;
        }
    }
}

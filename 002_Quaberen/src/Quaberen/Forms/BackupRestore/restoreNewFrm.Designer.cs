namespace Quaberen.Forms.BackupRestore
{
    partial class restoreNewFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnBeginRestore = new Janus.Windows.EditControls.UIButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Padding = new System.Windows.Forms.Padding(10);
            this.lblDescription.Text = "فایل پشتیبان را انتخاب کنید. پس از بازیابی، نرم افزار بسته می شود.";
            // 
            // btnBeginRestore
            // 
            this.btnBeginRestore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnBeginRestore.Name = "btnBeginRestore";
            this.btnBeginRestore.Size = new System.Drawing.Size(174, 30);
            this.btnBeginRestore.Text = "Restore";
            this.btnBeginRestore.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnBeginRestore.Click += new System.EventHandler(this.btnBeginRestore_Click);
            // 
            // restoreNewFrm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(525, 120);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnBeginRestore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "restoreNewFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Restore";
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIButton btnBeginRestore;
        private System.Windows.Forms.Label lblDescription;
    }
}

namespace Quaberen.Forms.BackupRestore
{
    partial class backupNewFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.progressBarMain = new Janus.Windows.EditControls.UIProgressBar();
            this.btnBeginBackup = new Janus.Windows.EditControls.UIButton();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.lblFileName = new System.Windows.Forms.Label();
            this.sfdBackup = new System.Windows.Forms.SaveFileDialog();
            this.fbdBackupLoc = new System.Windows.Forms.FolderBrowserDialog();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBarMain
            // 
            this.progressBarMain.Location = new System.Drawing.Point(19, 160);
            this.progressBarMain.Name = "progressBarMain";
            this.progressBarMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarMain.ShowPercentage = true;
            this.progressBarMain.Size = new System.Drawing.Size(492, 25);
            this.progressBarMain.TabIndex = 8;
            this.progressBarMain.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // btnBeginBackup
            // 
            this.btnBeginBackup.Location = new System.Drawing.Point(166, 107);
            this.btnBeginBackup.Name = "btnBeginBackup";
            this.btnBeginBackup.Size = new System.Drawing.Size(174, 25);
            this.btnBeginBackup.TabIndex = 3;
            this.btnBeginBackup.Text = "Backup";
            this.btnBeginBackup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnBeginBackup.Click += new System.EventHandler(this.btnBeginBackup_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(9, 32);
            this.txtFileName.Multiline = true;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(482, 68);
            this.txtFileName.TabIndex = 1;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Controls.Add(this.btnBeginBackup);
            this.panelMain.Controls.Add(this.btnCancel);
            this.panelMain.Controls.Add(this.txtFileName);
            this.panelMain.Controls.Add(this.lblFileName);
            this.panelMain.Location = new System.Drawing.Point(14, 13);
            this.panelMain.Name = "panelMain";
            this.panelMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelMain.Size = new System.Drawing.Size(506, 141);
            this.panelMain.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(356, 107);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Visible = false;
            this.btnCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Location = new System.Drawing.Point(450, 6);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(39, 14);
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = "Description";
            // 
            // backupNewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(525, 195);
            this.Controls.Add(this.progressBarMain);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "backupNewFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIProgressBar progressBarMain;
        private Janus.Windows.EditControls.UIButton btnBeginBackup;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Panel panelMain;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.SaveFileDialog sfdBackup;
        private System.Windows.Forms.FolderBrowserDialog fbdBackupLoc;
    }
}

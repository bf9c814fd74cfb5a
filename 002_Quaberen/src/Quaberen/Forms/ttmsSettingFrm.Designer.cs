namespace Quaberen.Forms
{
    partial class ttmsSettingFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                context.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.settingsGrid = new System.Windows.Forms.DataGridView();
            this.buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.saveBtn = new System.Windows.Forms.Button();
            this.newYearBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGrid)).BeginInit();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingsGrid
            // 
            this.settingsGrid.AllowUserToAddRows = false;
            this.settingsGrid.AllowUserToDeleteRows = true;
            this.settingsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.settingsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsGrid.Name = "settingsGrid";
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.AutoSize = true;
            this.buttonsPanel.Controls.Add(this.saveBtn);
            this.buttonsPanel.Controls.Add(this.newYearBtn);
            this.buttonsPanel.Controls.Add(this.cancelBtn);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            // 
            // saveBtn
            // 
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Text = "ذخیره";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // newYearBtn
            // 
            this.newYearBtn.Name = "newYearBtn";
            this.newYearBtn.Text = "سال جدید";
            this.newYearBtn.Click += new System.EventHandler(this.newYearBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Text = "انصراف";
            // 
            // ttmsSettingFrm
            // 
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.settingsGrid);
            this.Controls.Add(this.buttonsPanel);
            this.Name = "ttmsSettingFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیمات سامانه مالیاتی";
            this.Load += new System.EventHandler(this.ttmsSettingFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.settingsGrid)).EndInit();
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView settingsGrid;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Button newYearBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}

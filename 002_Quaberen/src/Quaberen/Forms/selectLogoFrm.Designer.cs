namespace Quaberen.Forms
{
    partial class selectLogoFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView logoList;
        private System.Windows.Forms.ImageList logoImages;
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button addBtn;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.logoList = new System.Windows.Forms.ListView();
            this.logoImages = new System.Windows.Forms.ImageList(this.components);
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.addBtn = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoImages
            // 
            this.logoImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.logoImages.ImageSize = new System.Drawing.Size(96, 96);
            // 
            // logoList
            // 
            this.logoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoList.HideSelection = false;
            this.logoList.LargeImageList = this.logoImages;
            this.logoList.MultiSelect = false;
            this.logoList.Name = "logoList";
            this.logoList.TabIndex = 0;
            this.logoList.View = System.Windows.Forms.View.LargeIcon;
            this.logoList.DoubleClick += new System.EventHandler(this.okBtn_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.Controls.Add(this.okBtn);
            this.buttonPanel.Controls.Add(this.cancelBtn);
            this.buttonPanel.Controls.Add(this.addBtn);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // okBtn
            // 
            this.okBtn.Name = "okBtn";
            this.okBtn.TabIndex = 1;
            this.okBtn.Text = "انتخاب";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "انصراف";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // addBtn
            // 
            this.addBtn.AutoSize = true;
            this.addBtn.Name = "addBtn";
            this.addBtn.TabIndex = 3;
            this.addBtn.Text = "افزودن لوگو از فایل";
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Image files|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // 
            // selectLogoFrm
            // 
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.logoList);
            this.Controls.Add(this.buttonPanel);
            this.Name = "selectLogoFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب لوگو";
            this.Load += new System.EventHandler(this.selectLogoFrm_Load);
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

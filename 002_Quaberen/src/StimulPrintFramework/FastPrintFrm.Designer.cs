namespace StimulPrintFramework
{
    partial class FastPrintFrm
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel panelApplyPrint;
        public System.Windows.Forms.Panel panelPrintSetting;
        public System.Windows.Forms.Button sendMailBtn;
        private System.Windows.Forms.Button previewBtn;
        private System.Windows.Forms.Button printBtn;
        private System.Windows.Forms.NumericUpDown copiesUpDown;
        private System.Windows.Forms.Label copiesLabel;
        private System.Windows.Forms.Button settingBtn;
        private System.Windows.Forms.Button closeBtn;
        private System.Windows.Forms.Label titleLabel;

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
            this.panelApplyPrint = new System.Windows.Forms.Panel();
            this.previewBtn = new System.Windows.Forms.Button();
            this.printBtn = new System.Windows.Forms.Button();
            this.copiesLabel = new System.Windows.Forms.Label();
            this.copiesUpDown = new System.Windows.Forms.NumericUpDown();
            this.panelPrintSetting = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.settingBtn = new System.Windows.Forms.Button();
            this.sendMailBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.copiesUpDown)).BeginInit();
            this.panelApplyPrint.SuspendLayout();
            this.panelPrintSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelApplyPrint
            // 
            this.panelApplyPrint.Controls.Add(this.previewBtn);
            this.panelApplyPrint.Controls.Add(this.printBtn);
            this.panelApplyPrint.Controls.Add(this.copiesLabel);
            this.panelApplyPrint.Controls.Add(this.copiesUpDown);
            this.panelApplyPrint.Location = new System.Drawing.Point(5, 5);
            this.panelApplyPrint.Name = "panelApplyPrint";
            this.panelApplyPrint.Size = new System.Drawing.Size(360, 40);
            this.panelApplyPrint.TabIndex = 0;
            // 
            // previewBtn
            // 
            this.previewBtn.Location = new System.Drawing.Point(270, 7);
            this.previewBtn.Name = "previewBtn";
            this.previewBtn.Size = new System.Drawing.Size(85, 26);
            this.previewBtn.TabIndex = 0;
            this.previewBtn.Text = "پیش نمایش";
            this.previewBtn.Click += new System.EventHandler(this.previewBtn_Click);
            // 
            // printBtn
            // 
            this.printBtn.Location = new System.Drawing.Point(180, 7);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(85, 26);
            this.printBtn.TabIndex = 1;
            this.printBtn.Text = "چاپ";
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // copiesLabel
            // 
            this.copiesLabel.Location = new System.Drawing.Point(75, 11);
            this.copiesLabel.Name = "copiesLabel";
            this.copiesLabel.Size = new System.Drawing.Size(95, 20);
            this.copiesLabel.TabIndex = 2;
            this.copiesLabel.Text = "تعداد نسخه";
            // 
            // copiesUpDown
            // 
            this.copiesUpDown.Location = new System.Drawing.Point(10, 9);
            this.copiesUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.copiesUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.copiesUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.copiesUpDown.Name = "copiesUpDown";
            this.copiesUpDown.Size = new System.Drawing.Size(60, 20);
            this.copiesUpDown.TabIndex = 3;
            // 
            // panelPrintSetting
            // 
            this.panelPrintSetting.Controls.Add(this.titleLabel);
            this.panelPrintSetting.Controls.Add(this.settingBtn);
            this.panelPrintSetting.Controls.Add(this.sendMailBtn);
            this.panelPrintSetting.Controls.Add(this.closeBtn);
            this.panelPrintSetting.Location = new System.Drawing.Point(5, 50);
            this.panelPrintSetting.Name = "panelPrintSetting";
            this.panelPrintSetting.Size = new System.Drawing.Size(360, 70);
            this.panelPrintSetting.TabIndex = 1;
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(10, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(345, 20);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // settingBtn
            // 
            this.settingBtn.Location = new System.Drawing.Point(240, 35);
            this.settingBtn.Name = "settingBtn";
            this.settingBtn.Size = new System.Drawing.Size(115, 26);
            this.settingBtn.TabIndex = 1;
            this.settingBtn.Text = "تنظیمات چاپ";
            this.settingBtn.Click += new System.EventHandler(this.settingBtn_Click);
            // 
            // sendMailBtn
            // 
            this.sendMailBtn.Location = new System.Drawing.Point(120, 35);
            this.sendMailBtn.Name = "sendMailBtn";
            this.sendMailBtn.Size = new System.Drawing.Size(115, 26);
            this.sendMailBtn.TabIndex = 2;
            this.sendMailBtn.Text = "ارسال";
            this.sendMailBtn.Visible = false;
            this.sendMailBtn.Click += new System.EventHandler(this.sendMailBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(10, 35);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(80, 26);
            this.closeBtn.TabIndex = 3;
            this.closeBtn.Text = "بستن";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // FastPrintFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeBtn;
            this.ClientSize = new System.Drawing.Size(370, 125);
            this.Controls.Add(this.panelApplyPrint);
            this.Controls.Add(this.panelPrintSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FastPrintFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چاپ";
            ((System.ComponentModel.ISupportInitialize)(this.copiesUpDown)).EndInit();
            this.panelApplyPrint.ResumeLayout(false);
            this.panelPrintSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

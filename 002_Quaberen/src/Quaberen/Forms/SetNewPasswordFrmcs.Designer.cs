namespace Quaberen.Forms
{
    partial class SetNewPasswordFrmcs
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel layout;
        private System.Windows.Forms.Label newPassLb;
        private System.Windows.Forms.Label repeatPassLb;
        private System.Windows.Forms.TextBox newPassTbx;
        private System.Windows.Forms.TextBox repeatPassTbx;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;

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
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.newPassLb = new System.Windows.Forms.Label();
            this.repeatPassLb = new System.Windows.Forms.Label();
            this.newPassTbx = new System.Windows.Forms.TextBox();
            this.repeatPassTbx = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // layout
            // 
            this.layout.ColumnCount = 2;
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.layout.Controls.Add(this.newPassLb, 0, 0);
            this.layout.Controls.Add(this.newPassTbx, 1, 0);
            this.layout.Controls.Add(this.repeatPassLb, 0, 1);
            this.layout.Controls.Add(this.repeatPassTbx, 1, 1);
            this.layout.Controls.Add(this.okBtn, 0, 2);
            this.layout.Controls.Add(this.cancelBtn, 1, 2);
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Name = "layout";
            this.layout.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layout.RowCount = 3;
            // 
            // newPassLb
            // 
            this.newPassLb.AutoSize = true;
            this.newPassLb.Name = "newPassLb";
            this.newPassLb.Text = "کلمه عبور جدید:";
            // 
            // newPassTbx
            // 
            this.newPassTbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newPassTbx.Name = "newPassTbx";
            this.newPassTbx.UseSystemPasswordChar = true;
            this.newPassTbx.TabIndex = 0;
            // 
            // repeatPassLb
            // 
            this.repeatPassLb.AutoSize = true;
            this.repeatPassLb.Name = "repeatPassLb";
            this.repeatPassLb.Text = "تکرار کلمه عبور:";
            // 
            // repeatPassTbx
            // 
            this.repeatPassTbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.repeatPassTbx.Name = "repeatPassTbx";
            this.repeatPassTbx.UseSystemPasswordChar = true;
            this.repeatPassTbx.TabIndex = 1;
            // 
            // okBtn
            // 
            this.okBtn.Name = "okBtn";
            this.okBtn.TabIndex = 2;
            this.okBtn.Text = "تایید";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.TabIndex = 3;
            this.cancelBtn.Text = "انصراف";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // SetNewPasswordFrmcs
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.Controls.Add(this.layout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetNewPasswordFrmcs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تغییر کلمه عبور";
            this.layout.ResumeLayout(false);
            this.layout.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

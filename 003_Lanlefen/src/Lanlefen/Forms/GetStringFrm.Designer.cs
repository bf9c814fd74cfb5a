using Janus.Windows.UI.Dock;
namespace Lanlefen.Forms
{
    public class GetStringFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox0;
        public System.Windows.Forms.Label messageLb;
        private Janus.Windows.EditControls.UIButton cancelBtn;
        private Janus.Windows.EditControls.UIButton acceptBtn;
        public MyTextBox textFromTbx;
        public System.Windows.Forms.Label textLabel;

        public GetStringFrm()
        {
            InitializeComponent();
        }

        private void acceptBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                Billing.ErrorReporter.ErrorNotification(ex, this, sender, e);
                throw;
            }
        }

        private void cancelBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            catch (System.Exception ex)
            {
                Billing.ErrorReporter.ErrorNotification(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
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
            catch (System.Exception ex)
            {
                Billing.ErrorReporter.ErrorNotification(ex, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                this.uiGroupBox0 = new Janus.Windows.EditControls.UIGroupBox();
                this.textLabel = new System.Windows.Forms.Label();
                this.cancelBtn = new Janus.Windows.EditControls.UIButton();
                this.acceptBtn = new Janus.Windows.EditControls.UIButton();
                this.messageLb = new System.Windows.Forms.Label();
                this.textFromTbx = new Lanlefen.MyTextBox();
                ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox0)).BeginInit();
                this.uiGroupBox0.SuspendLayout();
                this.SuspendLayout();
                // 
                // uiGroupBox0
                // 
                this.uiGroupBox0.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
                this.uiGroupBox0.Controls.Add(this.textFromTbx);
                this.uiGroupBox0.Controls.Add(this.textLabel);
                this.uiGroupBox0.Controls.Add(this.cancelBtn);
                this.uiGroupBox0.Controls.Add(this.acceptBtn);
                this.uiGroupBox0.Controls.Add(this.messageLb);
                this.uiGroupBox0.Dock = System.Windows.Forms.DockStyle.Fill;
                this.uiGroupBox0.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
                this.uiGroupBox0.Location = new System.Drawing.Point(0, 0);
                this.uiGroupBox0.Name = "uiGroupBox0";
                this.uiGroupBox0.Size = new System.Drawing.Size(415, 104);
                this.uiGroupBox0.TabIndex = 0;
                this.uiGroupBox0.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
                // 
                // textLabel
                // 
                this.textLabel.AutoSize = true;
                this.textLabel.BackColor = System.Drawing.Color.Transparent;
                this.textLabel.Location = new System.Drawing.Point(338, 54);
                this.textLabel.Name = "textLabel";
                this.textLabel.Size = new System.Drawing.Size(55, 14);
                this.textLabel.TabIndex = 1;
                this.textLabel.Text = "کلمه عبور:";
                // 
                // cancelBtn
                // 
                this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.cancelBtn.Location = new System.Drawing.Point(12, 76);
                this.cancelBtn.Name = "cancelBtn";
                this.cancelBtn.Size = new System.Drawing.Size(75, 23);
                this.cancelBtn.TabIndex = 4;
                this.cancelBtn.Text = "انصراف";
                this.cancelBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
                this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
                // 
                // acceptBtn
                // 
                this.acceptBtn.Location = new System.Drawing.Point(336, 76);
                this.acceptBtn.Name = "acceptBtn";
                this.acceptBtn.Size = new System.Drawing.Size(75, 23);
                this.acceptBtn.TabIndex = 3;
                this.acceptBtn.Text = "تاييد";
                this.acceptBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
                this.acceptBtn.Click += new System.EventHandler(this.acceptBtn_Click);
                // 
                // messageLb
                // 
                this.messageLb.BackColor = System.Drawing.Color.Transparent;
                this.messageLb.Location = new System.Drawing.Point(12, 13);
                this.messageLb.Name = "messageLb";
                this.messageLb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.messageLb.Size = new System.Drawing.Size(391, 33);
                this.messageLb.TabIndex = 0;
                this.messageLb.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                // 
                // textFromTbx
                // 
                this.textFromTbx.FocusBackColor = System.Drawing.Color.Bisque;
                this.textFromTbx.FocusForeColor = System.Drawing.Color.Black;
                this.textFromTbx.FocusTextSelect = true;
                this.textFromTbx.LaguageType = com.cpp.UI.CppTextBox.lang.Fa;
                this.textFromTbx.Location = new System.Drawing.Point(86, 51);
                this.textFromTbx.Name = "textFromTbx";
                this.textFromTbx.PasswordChar = '*';
                this.textFromTbx.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.textFromTbx.Size = new System.Drawing.Size(246, 22);
                this.textFromTbx.TabIndex = 2;
                this.textFromTbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.textFromTbx.UseSystemPasswordChar = true;
                // 
                // GetStringFrm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.cancelBtn;
                this.ClientSize = new System.Drawing.Size(415, 104);
                this.Controls.Add(this.uiGroupBox0);
                this.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.MaximizeBox = false;
                this.MaximumSize = new System.Drawing.Size(431, 143);
                this.MinimizeBox = false;
                this.MinimumSize = new System.Drawing.Size(431, 143);
                this.Name = "GetStringFrm";
                this.ShowIcon = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox0)).EndInit();
                this.uiGroupBox0.ResumeLayout(false);
                this.uiGroupBox0.PerformLayout();
                this.ResumeLayout(false);
            }
            catch (System.Exception ex)
            {
                Billing.ErrorReporter.ErrorNotification(ex, this);
                throw;
            }
        }
    }
}

namespace Quaberen.PrintFramework {
	partial class getStringFrm {
		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		public System.Windows.Forms.Label messageLb;
		private Janus.Windows.EditControls.UIButton cancelBtn;
		private Janus.Windows.EditControls.UIButton okBtn;
		public System.Windows.Forms.TextBox textFromTbx;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			this.cancelBtn = new Janus.Windows.EditControls.UIButton();
			this.okBtn = new Janus.Windows.EditControls.UIButton();
			this.textFromTbx = new System.Windows.Forms.TextBox();
			this.messageLb = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.BackgroundStyle = (Janus.Windows.EditControls.BackgroundStyle)3;
			this.uiGroupBox1.Controls.Add(this.cancelBtn);
			this.uiGroupBox1.Controls.Add(this.okBtn);
			this.uiGroupBox1.Controls.Add(this.textFromTbx);
			this.uiGroupBox1.Controls.Add(this.messageLb);
			this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiGroupBox1.FrameStyle = (Janus.Windows.EditControls.FrameStyle)0;
			this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Size = new System.Drawing.Size(356, 97);
			this.uiGroupBox1.TabIndex = 0;
			this.uiGroupBox1.VisualStyle = (Janus.Windows.UI.Dock.PanelVisualStyle)6;
			// 
			// cancelBtn
			// 
			this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelBtn.Location = new System.Drawing.Point(10, 71);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.Size = new System.Drawing.Size(64, 21);
			this.cancelBtn.TabIndex = 5;
			this.cancelBtn.Text = Inventory.EncodedStrings.ReadString(14981);
			this.cancelBtn.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
			// 
			// okBtn
			// 
			this.okBtn.Location = new System.Drawing.Point(288, 71);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new System.Drawing.Size(64, 21);
			this.okBtn.TabIndex = 4;
			this.okBtn.Text = Inventory.EncodedStrings.ReadString(59177);
			this.okBtn.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
			this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
			// 
			// textFromTbx
			// 
			this.textFromTbx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textFromTbx.Location = new System.Drawing.Point(3, 45);
			this.textFromTbx.Name = "textFromTbx";
			this.textFromTbx.Size = new System.Drawing.Size(343, 20);
			this.textFromTbx.TabIndex = 3;
			this.textFromTbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// messageLb
			// 
			this.messageLb.BackColor = System.Drawing.Color.Transparent;
			this.messageLb.Location = new System.Drawing.Point(10, 12);
			this.messageLb.Name = "messageLb";
			this.messageLb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.messageLb.Size = new System.Drawing.Size(335, 31);
			this.messageLb.TabIndex = 0;
			this.messageLb.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// getStringFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelBtn;
			this.ClientSize = new System.Drawing.Size(356, 97);
			this.Controls.Add(this.uiGroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(372, 136);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(372, 136);
			this.Name = "getStringFrm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			this.uiGroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}

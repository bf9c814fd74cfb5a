/*
 * Shows a fixed-size, right-to-left dialog with a read-only license message and three buttons:
 * close, renewal steps, and renewal help. Renew reads a semicolon-separated license feature, opens
 * the renew form with its first part, then sets a renew flag. Help opens a service-supplied URL,
 * or a built-in default, in the default handler.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Quaberen.LicenseManager;
using Quaberen.Util;

namespace Quaberen.Forms {
	public class LicenseMessageFrm : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button closeBtn;
		private System.Windows.Forms.Button helpBtn;
		private System.Windows.Forms.Button renewBtn;
		/// <summary>
		/// The form never sets this box's text itself; code in the assembly or a subclass must fill
		/// it.
		/// </summary>
		protected internal System.Windows.Forms.TextBox msgTextBtn;

		public LicenseMessageFrm() {
			InitializeComponent();
		}

		private void InitializeComponent() {
			panel1 = new System.Windows.Forms.Panel();
			closeBtn = new System.Windows.Forms.Button();
			helpBtn = new System.Windows.Forms.Button();
			renewBtn = new System.Windows.Forms.Button();
			msgTextBtn = new System.Windows.Forms.TextBox();
			panel1.SuspendLayout();
			this.SuspendLayout();
			panel1.BackColor = System.Drawing.Color.DodgerBlue;
			panel1.Controls.Add(closeBtn);
			panel1.Controls.Add(helpBtn);
			panel1.Controls.Add(renewBtn);
			panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			panel1.Location = new System.Drawing.Point(0, 355);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(584, 76);
			panel1.TabIndex = 0;
			closeBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			closeBtn.Location = new System.Drawing.Point(14, 15);
			closeBtn.Name = "closeBtn";
			closeBtn.Size = new System.Drawing.Size(80, 46);
			closeBtn.TabIndex = 2;
			closeBtn.Text = "بستن";
			closeBtn.UseVisualStyleBackColor = true;
			closeBtn.Click += new System.EventHandler(closeBtn_Click);
			helpBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			helpBtn.Image = Inventory.ImageResources.help32x32;
			helpBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			helpBtn.Location = new System.Drawing.Point(227, 15);
			helpBtn.Name = "helpBtn";
			helpBtn.Size = new System.Drawing.Size(169, 46);
			helpBtn.TabIndex = 1;
			helpBtn.Text = "مشاهده جز‌ئیات تمدید";
			helpBtn.UseVisualStyleBackColor = true;
			helpBtn.Click += new System.EventHandler(helpBtn_Click);
			renewBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			renewBtn.Image = Inventory.ImageResources.refresh_update1;
			renewBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			renewBtn.Location = new System.Drawing.Point(403, 15);
			renewBtn.Name = "renewBtn";
			renewBtn.Size = new System.Drawing.Size(169, 46);
			renewBtn.TabIndex = 0;
			renewBtn.Text = "مراحل تمدید مجوز نرم افزار";
			renewBtn.UseVisualStyleBackColor = true;
			renewBtn.Click += new System.EventHandler(renewBtn_Click);
			msgTextBtn.Dock = System.Windows.Forms.DockStyle.Fill;
			msgTextBtn.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			msgTextBtn.Location = new System.Drawing.Point(0, 0);
			msgTextBtn.Multiline = true;
			msgTextBtn.Name = "richTextBox1";
			msgTextBtn.ReadOnly = true;
			msgTextBtn.Size = new System.Drawing.Size(584, 355);
			msgTextBtn.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			CancelButton = closeBtn;
			this.ClientSize = new System.Drawing.Size(584, 431);
			this.Controls.Add(msgTextBtn);
			this.Controls.Add(panel1);
			this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "LicenseMessageFrm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ShowIcon = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "پیام مجوز نرم افزار";
			panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void closeBtn_Click(object sender, EventArgs e) {
			Close();
		}

		private void renewBtn_Click(object sender, EventArgs e) {
			try {
				MyLicenseManager mgr = new MyLicenseManager(false);
				String[] strings = new String[2];
				if (mgr.FeatureAvailable("LicenseValidationUrl")) {
					// A value without a semicolon gives one element and skips the renew form.
					strings = mgr.GetFeature("LicenseValidationUrl", "").Split(';');
				}
				if (strings.Count() >= 2) {
					CommonUtils.OpenRenewForm(strings[0]);
				}
				// The flag is set whether or not the renew form opened.
				bool res = mgr.SetRenewFlag("IsRenewClicked");
			}
			catch (Exception ex) {
				// Failures are only logged, never shown.
				Inventory.Bootstrap.Logger.Error("EXCEPION IN App :" + ExtentionTools.GetaAllErrorMessages(ex));
			}
		}

		private void helpBtn_Click(object sender, EventArgs e) {
			String help = "http://support.example/renew-help/";
			String url = "";
			using (UrlServiceManager urlservice = new UrlServiceManager()) {
				url = urlservice.GetServiceUrl(UrlServieName.AsanaGeneralRenewHelp);
			}
			// A null or empty service URL keeps the default address.
			if (!String.IsNullOrEmpty(url)) {
				help = url;
			}
			try {
				Process.Start(help);
			}
			catch (System.ComponentModel.Win32Exception wex) {
				// Win32 errors with any other code are swallowed without a message.
				if (wex.ErrorCode == -2147467259) {
					MessageBox.Show(wex.Message);
				}
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				components?.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

/*
 * Builds its controls in code. The trimmed serial goes to a new MyLicenseManager created with
 * true. A positive GetLicOnline result sets DialogResult to OK and closes the dialog. Zero or less
 * leaves it open after a message, and an exception is logged with all inner messages, then shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quaberen.LicenseManager;
using Quaberen.Util;

namespace Quaberen.Forms
{
    /// <summary>
    /// Asks for an activation serial and fetches its licence from the licence server
    /// (MyLicenseManager.GetLicOnline). OK only when a licence came back; a serial the server sends
    /// to the update sequence is kept in the serial flag for the next licence check.
    /// </summary>
    public class getActivationSerialFrm : Form
    {
        private IContainer components;
        private Label serialLabel;
        private TextBox serialTextBox;
        private Panel buttonPanel;
        private Button activateBtn;
        private Button cancelBtn;

        public getActivationSerialFrm()
        {
            InitializeComponent();
        }

        private void activateBtn_Click(object sender, EventArgs e)
        {
            // Trimming makes a serial of only spaces count as empty, so the dialog just prompts
            // again.
            string serial = serialTextBox.Text.Trim();
            if (serial.Length == 0)
            {
                MessageBox.Show("لطفا سریال فعال سازی را وارد کنید");
                return;
            }
            try
            {
                MyLicenseManager manager = new MyLicenseManager(true);
                // Any result of zero or less leaves DialogResult unset, so the caller never sees
                // OK.
                if (manager.GetLicOnline(serial) > 0)
                {
                    MessageBox.Show("لایسنس با موفقیت دریافت شد");
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("سریال ذخیره شد و در بررسی بعدی لایسنس دوباره فرستاده می شود");
                }
            }
            catch (Exception ex)
            {
                Inventory.Bootstrap.Logger.Error("دریافت لایسنس با خطا مواجه شد:" + ExtentionTools.GetaAllErrorMessages(ex));
                MessageBox.Show("دریافت لایسنس میسر نشد" + Environment.NewLine + ex.Message);
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // In a modal display the button's own DialogResult already marks the dialog Cancel;
            // Close also ends a modeless one.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            serialLabel = new Label();
            serialTextBox = new TextBox();
            buttonPanel = new Panel();
            activateBtn = new Button();
            cancelBtn = new Button();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // serialLabel
            // 
            serialLabel.AutoSize = true;
            serialLabel.Location = new Point(300, 30);
            serialLabel.Name = "serialLabel";
            serialLabel.Text = "سریال فعال سازی";
            // 
            // serialTextBox
            // 
            serialTextBox.Location = new Point(20, 26);
            serialTextBox.Name = "serialTextBox";
            serialTextBox.RightToLeft = RightToLeft.No;
            serialTextBox.Size = new Size(270, 23);
            serialTextBox.TabIndex = 0;
            // 
            // buttonPanel
            // 
            buttonPanel.BackColor = Color.DodgerBlue;
            buttonPanel.Controls.Add(activateBtn);
            buttonPanel.Controls.Add(cancelBtn);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new Size(420, 56);
            // 
            // activateBtn
            // 
            activateBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            activateBtn.Location = new Point(298, 13);
            activateBtn.Name = "activateBtn";
            activateBtn.Size = new Size(110, 30);
            activateBtn.TabIndex = 1;
            activateBtn.Text = "فعال سازی";
            activateBtn.UseVisualStyleBackColor = true;
            activateBtn.Click += activateBtn_Click;
            // 
            // cancelBtn
            // 
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Location = new Point(12, 13);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new Size(80, 30);
            cancelBtn.TabIndex = 2;
            cancelBtn.Text = "انصراف";
            cancelBtn.UseVisualStyleBackColor = true;
            cancelBtn.Click += cancelBtn_Click;
            // 
            // getActivationSerialFrm
            // 
            AcceptButton = activateBtn;
            CancelButton = cancelBtn;
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(420, 136);
            Controls.Add(serialTextBox);
            Controls.Add(serialLabel);
            Controls.Add(buttonPanel);
            Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "getActivationSerialFrm";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "فعال سازی نرم افزار";
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

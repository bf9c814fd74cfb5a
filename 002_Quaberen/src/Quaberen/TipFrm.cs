/*
 * Shows one tip in a read-only, vertically scrolling text box, with the related address below it
 * as a link that is hidden when no address is given. The constructor stores the address in _url
 * before the form can be clicked, and the link handler starts that same string. The close button
 * is also the form's CancelButton, so Escape closes the form too.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Quaberen
{
    /// <summary>
    /// Tip of the day: shows the tip text, and the address that goes with it as a link opened in
    /// the default browser.
    /// </summary>
    public class TipFrm : Form
    {
        private IContainer components;
        private TextBox tipTextBox;
        private LinkLabel urlLinkLabel;
        private Panel buttonPanel;
        private Button closeBtn;
        private readonly string _url;

        public TipFrm(string tip, string url)
        {
            InitializeComponent();
            _url = url;
            tipTextBox.Text = tip;
            urlLinkLabel.Text = url;
            urlLinkLabel.Visible = !String.IsNullOrEmpty(url);
        }

        private void urlLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(_url);
            }
            catch (Win32Exception wex)
            {
                // Only a Win32Exception with this error code gets a message; one with any other
                // code is caught and nothing is shown.
                if (wex.ErrorCode == -2147467259)
                {
                    MessageBox.Show(wex.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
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
            tipTextBox = new TextBox();
            urlLinkLabel = new LinkLabel();
            buttonPanel = new Panel();
            closeBtn = new Button();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // tipTextBox
            // 
            tipTextBox.Dock = DockStyle.Fill;
            tipTextBox.Multiline = true;
            tipTextBox.Name = "tipTextBox";
            tipTextBox.ReadOnly = true;
            tipTextBox.BackColor = Color.White;
            tipTextBox.ScrollBars = ScrollBars.Vertical;
            // 
            // urlLinkLabel
            // 
            urlLinkLabel.Dock = DockStyle.Bottom;
            urlLinkLabel.Name = "urlLinkLabel";
            // An address reads left to right, also on this right-to-left form.
            urlLinkLabel.RightToLeft = RightToLeft.No;
            urlLinkLabel.Size = new Size(434, 24);
            urlLinkLabel.TextAlign = ContentAlignment.MiddleLeft;
            urlLinkLabel.LinkClicked += urlLinkLabel_LinkClicked;
            // 
            // buttonPanel
            // 
            buttonPanel.BackColor = Color.DodgerBlue;
            buttonPanel.Controls.Add(closeBtn);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new Size(434, 50);
            // 
            // closeBtn
            // 
            closeBtn.DialogResult = DialogResult.Cancel;
            closeBtn.Location = new Point(12, 12);
            closeBtn.Name = "closeBtn";
            closeBtn.Size = new Size(80, 28);
            closeBtn.Text = "بستن";
            closeBtn.UseVisualStyleBackColor = true;
            closeBtn.Click += closeBtn_Click;
            // 
            // TipFrm
            // 
            CancelButton = closeBtn;
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(434, 260);
            Controls.Add(tipTextBox);
            Controls.Add(urlLinkLabel);
            Controls.Add(buttonPanel);
            Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TipFrm";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نکته روز";
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

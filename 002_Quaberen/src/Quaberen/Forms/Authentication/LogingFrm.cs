/*
 * Checks the typed username and password against UserInfos in a short-lived DataContext. A
 * successful SignIn records the user as current, and the form then closes with OK. A failed one
 * clears the password and keeps the form open. Closing the form any other way sets ForceClose on
 * the open MainForm windows and exits the application.
 */
using com.cpp.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Util;
using Inventory;

namespace Quaberen.Forms.Authentication
{
    /// <summary>
    /// Login against the users table (UserInfos). A match sets Bootstrap.CurrentUserName and the
    /// current user of Bootstrap.CurrentInfo; closing the form without a login ends the program.
    /// </summary>
    public class LogingFrm : Form
    {
        private IContainer components;
        private Label usernameLabel;
        private Label passwordLabel;
        private Panel buttonPanel;
        private CppTextBox UsernameTextBox;
        private CppTextBox PasswordTextBox;
        private Janus.Windows.EditControls.UIButton okButton;
        private Janus.Windows.EditControls.UIButton cancelButton;
        /// <summary>
        /// Set before Close, so FormClosing lets a successful login close only this form.
        /// </summary>
        private bool loggedIn;
        /// <summary>
        /// Keeps the exit path from running twice, since Application.Exit can raise FormClosing on
        /// this form again.
        /// </summary>
        private bool exiting;

        public LogingFrm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Login()
        {
            try
            {
                // Only the username is trimmed; the password is passed exactly as typed, so spaces
                // in it count.
                if (!SignIn(UsernameTextBox.Text.Trim(), PasswordTextBox.Text))
                {
                    MessageBox.Show(ResourceCommon.Username_Or_Password_Incorrect());
                    PasswordTextBox.Text = "";
                    PasswordTextBox.Focus();
                    return;
                }
                loggedIn = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // An error, such as a database failure, only shows a message and leaves the form
                // open for another try.
                MessageBox.Show(ResourceCommon.An_Error_has_occured_in_running_program() + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Looks the user up in UserInfos by username and password. On a match he becomes the
        /// current user (Bootstrap.CurrentUserName, and the user and settings row of
        /// Bootstrap.CurrentInfo, which the backup info file reads) and true is returned;
        /// otherwise nothing changes and false is returned.
        /// </summary>
        internal bool SignIn(string username, string password)
        {
            using (DataContext ctx = new DataContext())
            {
                // The password is compared here, not in SQL: MySQL's collation ignores case and
                // trailing spaces, which a password must not.
                UserInfo user = ctx.UserInfos.Where(q => q.Username == username).ToList()
                    .FirstOrDefault(q => q.Password == password);
                // If several rows share the username, the first one whose password matches is
                // taken.
                if (user == null)
                    return false;
                Bootstrap.CurrentUserName = user.Username;
                // An existing CurrentInfo is reused, so only its user and settings row change.
                if (Bootstrap.CurrentInfo == null)
                    Bootstrap.CurrentInfo = new BaseInfo();
                Bootstrap.CurrentInfo.UserInfo = user;
                // The first settings row becomes the current one; it is null when the table is
                // empty.
                Bootstrap.CurrentInfo.Config = ctx.Configs.FirstOrDefault();
            }
            return true;
        }

        /// <summary>
        /// Without a login the program ends; the main window is marked so it closes without its
        /// exit prompts.
        /// </summary>
        private void LogingFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (loggedIn || exiting)
                return;
            exiting = true;
            // ToList copies the open forms first. ForceClose is set before Application.Exit closes
            // them, so the main window skips its exit prompts.
            foreach (MainForm main in Application.OpenForms.OfType<MainForm>().ToList())
                main.ForceClose = true;
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are built in code. okButton is the AcceptButton, so pressing Enter in
        /// either box runs Login.
        /// </summary>
        private void InitializeComponent()
        {
            usernameLabel = new Label();
            passwordLabel = new Label();
            buttonPanel = new Panel();
            okButton = new Janus.Windows.EditControls.UIButton();
            cancelButton = new Janus.Windows.EditControls.UIButton();
            UsernameTextBox = new CppTextBox();
            PasswordTextBox = new CppTextBox();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // usernameLabel
            // 
            usernameLabel.AutoSize = true;
            usernameLabel.Location = new Point(300, 34);
            usernameLabel.Name = "usernameLabel";
            usernameLabel.Text = "نام کاربری";
            // 
            // passwordLabel
            // 
            passwordLabel.AutoSize = true;
            passwordLabel.Location = new Point(300, 70);
            passwordLabel.Name = "passwordLabel";
            passwordLabel.Text = "رمز عبور";
            // 
            // UsernameTextBox
            // 
            UsernameTextBox.FocusBackColor = Color.FromArgb(255, 255, 231);
            UsernameTextBox.FocusForeColor = Color.Black;
            UsernameTextBox.FocusTextSelect = true;
            UsernameTextBox.LaguageType = CppTextBox.lang.English;
            UsernameTextBox.Location = new Point(71, 28);
            UsernameTextBox.Name = "UsernameTextBox";
            UsernameTextBox.RightToLeft = RightToLeft.No;
            UsernameTextBox.Size = new Size(212, 30);
            UsernameTextBox.TabIndex = 0;
            // 
            // PasswordTextBox
            // 
            PasswordTextBox.FocusBackColor = Color.FromArgb(255, 255, 231);
            PasswordTextBox.FocusForeColor = Color.Black;
            PasswordTextBox.FocusTextSelect = true;
            PasswordTextBox.LaguageType = CppTextBox.lang.English;
            PasswordTextBox.Location = new Point(71, 64);
            PasswordTextBox.Name = "PasswordTextBox";
            PasswordTextBox.PasswordChar = '*';
            PasswordTextBox.RightToLeft = RightToLeft.No;
            PasswordTextBox.Size = new Size(212, 30);
            PasswordTextBox.TabIndex = 1;
            // 
            // buttonPanel
            // 
            buttonPanel.BackColor = Color.DodgerBlue;
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new Size(400, 56);
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Location = new Point(313, 15);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 29);
            okButton.TabIndex = 2;
            okButton.Text = "ورود";
            okButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            okButton.Click += okButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cancelButton.Location = new Point(12, 15);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 29);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "انصراف";
            cancelButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            cancelButton.Click += cancelButton_Click;
            // 
            // LogingFrm
            // 
            AcceptButton = okButton;
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(400, 166);
            Controls.Add(PasswordTextBox);
            Controls.Add(UsernameTextBox);
            Controls.Add(passwordLabel);
            Controls.Add(usernameLabel);
            Controls.Add(buttonPanel);
            Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LogingFrm";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ورود به برنامه";
            FormClosing += LogingFrm_FormClosing;
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

/*
 * Checks a user's name and password against the users table and, when they match and the new
 * password was typed the same twice, stores the new password in the first Config row. The OK
 * button, which is also the form's AcceptButton so Enter triggers it, runs ResetPassword, and the
 * cancel button closes the form. InitializeComponent builds the four label and box rows through
 * NewLabel and NewTextBox.
 */
using com.cpp.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using Quaberen.Forms.Authentication;

namespace Quaberen
{
    /// <summary>
    /// Sets a new program password (Config.LoginPass) after the three wrong entries at start. A
    /// user of the users table (UserInfos) has to give his username and password to do so.
    /// </summary>
    public class resetPasswordFrm : Form
    {
        private IContainer components;
        private Label usernameLabel;
        private Label passwordLabel;
        private Label newPasswordLabel;
        private Label newPasswordConfirmLabel;
        private Panel buttonPanel;
        private CppTextBox UsernameTextBox;
        private CppTextBox PasswordTextBox;
        private CppTextBox NewPasswordTextBox;
        private CppTextBox NewPasswordConfirmTextBox;
        private Janus.Windows.EditControls.UIButton okButton;
        private Janus.Windows.EditControls.UIButton cancelButton;

        public resetPasswordFrm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            ResetPassword();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The checks run in order: the two new-password boxes are compared before any database
        /// work, then the user is checked, then the Config row. Each failure shows a message and
        /// returns, leaving the form open. Two empty new-password boxes count as confirmed.
        /// </summary>
        private void ResetPassword()
        {
            try
            {
                // The username is trimmed but the passwords are not, so spaces around a password
                // are part of what is compared and stored.
                string username = UsernameTextBox.Text.Trim();
                string password = PasswordTextBox.Text;
                string newPass = NewPasswordTextBox.Text;
                if (newPass != NewPasswordConfirmTextBox.Text)
                {
                    MessageBox.Show(ResourceCommon.Password_not_confirmed_Message());
                    return;
                }
                using (DataContext ctx = new DataContext())
                {
                    // Compared here, not in SQL: MySQL's collation ignores case and trailing spaces.
                    UserInfo user = ctx.UserInfos.Where(q => q.Username == username).ToList()
                        .FirstOrDefault(q => q.Password == password);
                    // Null when no row has this username or none of those rows has exactly this
                    // password; with several rows of the same name, any one that matches is
                    // enough.
                    if (user == null)
                    {
                        MessageBox.Show(ResourceCommon.Username_Or_Password_Incorrect());
                        return;
                    }
                    Config config = ctx.Configs.FirstOrDefault();
                    if (config == null)
                    {
                        MessageBox.Show("تنظیمات برنامه یافت نشد");
                        return;
                    }
                    config.LoginPass = newPass;
                    ctx.SaveChanges();
                }
                // Runs only after the using block ends without an exception, so the success
                // message and the OK result mean SaveChanges finished.
                MessageBox.Show(ResourceCommon.Member_Save_Successful());
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceCommon.An_Error_has_occured_in_running_program() + Environment.NewLine + ex.Message);
            }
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
        /// All boxes share x 71 and width 212 and take English input left to right; top picks the
        /// row, and password boxes mask with '*'.
        /// </summary>
        private static CppTextBox NewTextBox(string name, int top, int tabIndex, bool password)
        {
            var box = new CppTextBox();
            box.FocusBackColor = Color.FromArgb(255, 255, 231);
            box.FocusForeColor = Color.Black;
            box.FocusTextSelect = true;
            box.LaguageType = CppTextBox.lang.English;
            box.Location = new Point(71, top);
            box.Name = name;
            if (password)
                box.PasswordChar = '*';
            box.RightToLeft = RightToLeft.No;
            box.Size = new Size(212, 30);
            box.TabIndex = tabIndex;
            return box;
        }

        /// <summary>
        /// Labels sit right of the boxes at x 295, six pixels below top so the text lines up with a
        /// 30-high box: top 20 gives y 26.
        /// </summary>
        private static Label NewLabel(string name, string text, int top)
        {
            var label = new Label();
            label.AutoSize = true;
            label.Location = new Point(295, top + 6);
            label.Name = name;
            label.Text = text;
            return label;
        }

        private void InitializeComponent()
        {
            usernameLabel = NewLabel("usernameLabel", "نام کاربری", 20);
            passwordLabel = NewLabel("passwordLabel", "رمز عبور کاربر", 56);
            newPasswordLabel = NewLabel("newPasswordLabel", "رمز جدید برنامه", 92);
            newPasswordConfirmLabel = NewLabel("newPasswordConfirmLabel", "تکرار رمز جدید", 128);
            UsernameTextBox = NewTextBox("UsernameTextBox", 20, 0, false);
            PasswordTextBox = NewTextBox("PasswordTextBox", 56, 1, true);
            NewPasswordTextBox = NewTextBox("NewPasswordTextBox", 92, 2, true);
            NewPasswordConfirmTextBox = NewTextBox("NewPasswordConfirmTextBox", 128, 3, true);
            buttonPanel = new Panel();
            okButton = new Janus.Windows.EditControls.UIButton();
            cancelButton = new Janus.Windows.EditControls.UIButton();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // buttonPanel
            // 
            buttonPanel.BackColor = Color.DodgerBlue;
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new Size(429, 56);
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Location = new Point(342, 15);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 29);
            okButton.TabIndex = 4;
            okButton.Text = "ثبت";
            okButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            okButton.Click += okButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(12, 15);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 29);
            cancelButton.TabIndex = 5;
            cancelButton.Text = "انصراف";
            cancelButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            cancelButton.Click += cancelButton_Click;
            // 
            // resetPasswordFrm
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(429, 232);
            Controls.Add(NewPasswordConfirmTextBox);
            Controls.Add(NewPasswordTextBox);
            Controls.Add(PasswordTextBox);
            Controls.Add(UsernameTextBox);
            Controls.Add(newPasswordConfirmLabel);
            Controls.Add(newPasswordLabel);
            Controls.Add(passwordLabel);
            Controls.Add(usernameLabel);
            Controls.Add(buttonPanel);
            Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "resetPasswordFrm";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "تغییر رمز عبور برنامه";
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

/*
 * Modal dialog in which the current user replaces their own password. OK runs ChangePassword,
 * which passes the three masked entries to SavePassword. It then shows a success message and
 * closes, or shows the returned refusal text and stays open. SavePassword refuses a mismatched
 * confirmation first, then loads the current user's rows through DataContext, matches the old
 * password in memory and saves the new one. Cancel, or Escape through CancelButton, simply closes.
 */
using com.cpp.UI;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using Quaberen.Entities;
using Inventory;
using System.Windows.Forms;

namespace Quaberen.Forms.Authentication
{
    public class ChangeMyPasswordFrm : Form
    {
        private IContainer components;
        private Label oldPasswordLabel;
        private Label newPasswordLabel;
        private Label newPasswordConfirmLabel;
        private Panel buttonPanel;
        private CppTextBox OldPasswordTextBox;
        private CppTextBox NewPasswordTextBox;
        private CppTextBox NewPasswordConfirmTextBox;
        private Janus.Windows.EditControls.UIButton okButton;
        private Janus.Windows.EditControls.UIButton cancelButton;

        public ChangeMyPasswordFrm()
        {
            InitializeComponent();
     
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            ChangePassword();
        }

        /// <summary>
        /// A null result means the password was saved, and any other string is the reason it was
        /// not, so the form stays open for another try. Exceptions, such as database failures, are
        /// shown after the general error text.
        /// </summary>
        private void ChangePassword()
        {
            try
            {
                string refusal = SavePassword(OldPasswordTextBox.Text, NewPasswordTextBox.Text, NewPasswordConfirmTextBox.Text);
                if (refusal == null)
                {
                    MessageBox.Show(ResourceCommon.Member_Save_Successful());
                    Close();
                }
                else
                    MessageBox.Show(refusal);
            }
            catch (Exception ex)
            {
                DialogResult dr = MessageBox.Show(ResourceCommon.An_Error_has_occured_in_running_program() + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Stores newPass as the current user's (Bootstrap.CurrentUserName) password when
        /// oldPassword is his present one and the confirmation matches. Returns null when saved,
        /// otherwise the text that tells the user why not.
        /// </summary>
        internal string SavePassword(string OldPassword, string newPass, string newPassConf)
        {
            // Checked before the database is touched, so a mismatch such as "abc" against "abd" is
            // refused without a query.
            if (newPass != newPassConf)
                return ResourceCommon.Password_not_confirmed_Message();
            using (DataContext ctx = new DataContext())
            {
                // Compared here, not in SQL: MySQL's collation ignores case and trailing spaces.
                UserInfo user = ctx.UserInfos.Where(q => q.Username == Bootstrap.CurrentUserName).ToList()
                    .FirstOrDefault(q => q.Password == OldPassword);
                // Null both when no row has the current user name and when none holds exactly the
                // old password, so either case gets the same message.
                if (user == null)
                    return ResourceCommon.Username_Or_Password_Incorrect();
                user.Password = newPass;
                // The entity was loaded by this context, so the changed Password is tracked and
                // written here.
                int result = ctx.SaveChanges();
            }
            return null;
        }

        protected override void Dispose(bool disposing)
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

        /// <summary>
        /// Text boxes take tab stops 1, 3 and 5 between the labels, so focus runs old, new,
        /// confirm, then the button panel.
        /// </summary>
        private void InitializeComponent()
        {
            oldPasswordLabel = new Label();
            newPasswordLabel = new Label();
            newPasswordConfirmLabel = new Label();
            buttonPanel = new Panel();
            okButton = new Janus.Windows.EditControls.UIButton();
            cancelButton = new Janus.Windows.EditControls.UIButton();
            OldPasswordTextBox = new CppTextBox();
            NewPasswordTextBox = new CppTextBox();
            NewPasswordConfirmTextBox = new CppTextBox();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // oldPasswordLabel
            // 
            oldPasswordLabel.AutoSize = true;
            oldPasswordLabel.Location = new Point(322, 34);
            oldPasswordLabel.Name = EncodedStrings.ReadString(13553);
            oldPasswordLabel.Size = new Size(86, 14);
            oldPasswordLabel.TabIndex = 0;
            oldPasswordLabel.Text = EncodedStrings.ReadString(169901);
            // 
            // newPasswordLabel
            // 
            newPasswordLabel.AutoSize = true;
            newPasswordLabel.Location = new Point(324, 70);
            newPasswordLabel.Name = EncodedStrings.ReadString(13523);
            newPasswordLabel.Size = new Size(84, 14);
            newPasswordLabel.TabIndex = 2;
            newPasswordLabel.Text = EncodedStrings.ReadString(169930);
            // 
            // newPasswordConfirmLabel
            // 
            newPasswordConfirmLabel.AutoSize = true;
            newPasswordConfirmLabel.Location = new Point(299, 106);
            newPasswordConfirmLabel.Name = EncodedStrings.ReadString(13405);
            newPasswordConfirmLabel.Size = new Size(109, 14);
            newPasswordConfirmLabel.TabIndex = 4;
            newPasswordConfirmLabel.Text = EncodedStrings.ReadString(169959);
            // 
            // buttonPanel
            // 
            buttonPanel.BackColor = Color.DodgerBlue;
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Location = new Point(0, 153);
            buttonPanel.Name = EncodedStrings.ReadString(14020);
            buttonPanel.Size = new Size(429, 56);
            buttonPanel.TabIndex = 6;
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Font = new Font(EncodedStrings.ReadString(13373), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            okButton.Image = ImageResources.document_edit;
            okButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            okButton.Location = new Point(342, 15);
            okButton.Name = EncodedStrings.ReadString(103256);
            okButton.Size = new Size(75, 29);
            okButton.TabIndex = 0;
            okButton.Text = EncodedStrings.ReadString(103271);
            okButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            okButton.Click += okButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Font = new Font(EncodedStrings.ReadString(13373), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cancelButton.Location = new Point(12, 15);
            cancelButton.Name = EncodedStrings.ReadString(102946);
            cancelButton.Size = new Size(75, 29);
            cancelButton.TabIndex = 1;
            cancelButton.Text = EncodedStrings.ReadString(14981);
            cancelButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            cancelButton.Click += cancelButton_Click;
            // 
            // OldPasswordTextBox
            // 
            OldPasswordTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            OldPasswordTextBox.BackColor = SystemColors.Window;
            OldPasswordTextBox.FocusBackColor = Color.FromArgb(255, 255, 231);
            OldPasswordTextBox.FocusForeColor = Color.Black;
            OldPasswordTextBox.FocusTextSelect = true;
            OldPasswordTextBox.Font = new Font(EncodedStrings.ReadString(16307), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            OldPasswordTextBox.ForeColor = SystemColors.WindowText;
            OldPasswordTextBox.LaguageType = CppTextBox.lang.English;
            OldPasswordTextBox.Location = new Point(71, 28);
            OldPasswordTextBox.Name = EncodedStrings.ReadString(170000);
            OldPasswordTextBox.PasswordChar = '*';
            OldPasswordTextBox.RightToLeft = RightToLeft.No;
            OldPasswordTextBox.Size = new Size(212, 30);
            OldPasswordTextBox.TabIndex = 1;
            // 
            // NewPasswordTextBox
            // 
            NewPasswordTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            NewPasswordTextBox.BackColor = SystemColors.Window;
            NewPasswordTextBox.FocusBackColor = Color.FromArgb(255, 255, 231);
            NewPasswordTextBox.FocusForeColor = Color.Black;
            NewPasswordTextBox.FocusTextSelect = true;
            NewPasswordTextBox.Font = new Font(EncodedStrings.ReadString(16307), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            NewPasswordTextBox.ForeColor = SystemColors.WindowText;
            NewPasswordTextBox.LaguageType = CppTextBox.lang.English;
            NewPasswordTextBox.Location = new Point(71, 64);
            NewPasswordTextBox.Name = EncodedStrings.ReadString(136694);
            NewPasswordTextBox.PasswordChar = '*';
            NewPasswordTextBox.RightToLeft = RightToLeft.No;
            NewPasswordTextBox.Size = new Size(212, 30);
            NewPasswordTextBox.TabIndex = 3;
            // 
            // NewPasswordConfirmTextBox
            // 
            NewPasswordConfirmTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            NewPasswordConfirmTextBox.BackColor = SystemColors.Window;
            NewPasswordConfirmTextBox.FocusBackColor = Color.FromArgb(255, 255, 231);
            NewPasswordConfirmTextBox.FocusForeColor = Color.Black;
            NewPasswordConfirmTextBox.FocusTextSelect = true;
            NewPasswordConfirmTextBox.Font = new Font(EncodedStrings.ReadString(16307), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            NewPasswordConfirmTextBox.ForeColor = SystemColors.WindowText;
            NewPasswordConfirmTextBox.LaguageType = CppTextBox.lang.English;
            NewPasswordConfirmTextBox.Location = new Point(71, 100);
            NewPasswordConfirmTextBox.Name = EncodedStrings.ReadString(136715);
            NewPasswordConfirmTextBox.PasswordChar = '*';
            NewPasswordConfirmTextBox.RightToLeft = RightToLeft.No;
            NewPasswordConfirmTextBox.Size = new Size(212, 30);
            NewPasswordConfirmTextBox.TabIndex = 5;
            // 
            // ChangeMyPasswordFrm
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = cancelButton;
            ClientSize = new Size(429, 209);
            Controls.Add(NewPasswordConfirmTextBox);
            Controls.Add(NewPasswordTextBox);
            Controls.Add(OldPasswordTextBox);
            Controls.Add(buttonPanel);
            Controls.Add(newPasswordConfirmLabel);
            Controls.Add(newPasswordLabel);
            Controls.Add(oldPasswordLabel);
            Font = new Font(EncodedStrings.ReadString(13373), 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = EncodedStrings.ReadString(170021);
            StartPosition = FormStartPosition.CenterScreen;
            Text = EncodedStrings.ReadString(69673);
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

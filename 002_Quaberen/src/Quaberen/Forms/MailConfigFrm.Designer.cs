using Inventory;

namespace Quaberen.Forms
{
    partial class MailConfigFrm
    {
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._sendButton = new System.Windows.Forms.Button();
            this._emailTextBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._passwordTextBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._hostTextBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._portTextBox = new Janus.Windows.GridEX.EditControls.EditBox();
            this._emailLabel = new System.Windows.Forms.Label();
            this._passwordLabel = new System.Windows.Forms.Label();
            this._hostLabel = new System.Windows.Forms.Label();
            this._portLabel = new System.Windows.Forms.Label();
            this._mailConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._enableSSLCheckBox = new Janus.Windows.EditControls.UICheckBox();
            this._providerLabel = new System.Windows.Forms.Label();
            this._providerComboBox = new System.Windows.Forms.ComboBox();
            this._autoFillCheckBox = new System.Windows.Forms.CheckBox();
            this._saveButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._mailConfigBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _sendButton
            // 
            this._sendButton.Location = new System.Drawing.Point(9, 155);
            this._sendButton.Name = EncodedStrings.ReadString(115592);
            this._sendButton.Size = new System.Drawing.Size(75, 23);
            this._sendButton.TabIndex = 0;
            this._sendButton.Text = EncodedStrings.ReadString(115592);
            this._sendButton.UseVisualStyleBackColor = true;
            this._sendButton.Visible = false;
            this._sendButton.Click += new System.EventHandler(this._sendButton_Click);
            // 
            // _emailTextBox
            // 
            this._emailTextBox.Location = new System.Drawing.Point(151, 76);
            this._emailTextBox.Name = EncodedStrings.ReadString(140904);
            this._emailTextBox.Size = new System.Drawing.Size(177, 20);
            this._emailTextBox.TabIndex = 2;
            // 
            // _passwordTextBox
            // 
            this._passwordTextBox.Location = new System.Drawing.Point(77, 16);
            this._passwordTextBox.Name = EncodedStrings.ReadString(140927);
            this._passwordTextBox.PasswordChar = '*';
            this._passwordTextBox.Size = new System.Drawing.Size(10, 20);
            this._passwordTextBox.TabIndex = 3;
            this._passwordTextBox.Visible = false;
            // 
            // _hostTextBox
            // 
            this._hostTextBox.Location = new System.Drawing.Point(152, 102);
            this._hostTextBox.Name = EncodedStrings.ReadString(140950);
            this._hostTextBox.ReadOnly = true;
            this._hostTextBox.Size = new System.Drawing.Size(177, 20);
            this._hostTextBox.TabIndex = 4;
            // 
            // _portTextBox
            // 
            this._portTextBox.Location = new System.Drawing.Point(152, 128);
            this._portTextBox.Name = EncodedStrings.ReadString(140965);
            this._portTextBox.ReadOnly = true;
            this._portTextBox.Size = new System.Drawing.Size(177, 20);
            this._portTextBox.TabIndex = 5;
            // 
            // _emailLabel
            // 
            this._emailLabel.AutoSize = true;
            this._emailLabel.Location = new System.Drawing.Point(11, 76);
            this._emailLabel.Name = EncodedStrings.ReadString(13553);
            this._emailLabel.Size = new System.Drawing.Size(73, 13);
            this._emailLabel.TabIndex = 6;
            this._emailLabel.Text = EncodedStrings.ReadString(140980);
            // 
            // _passwordLabel
            // 
            this._passwordLabel.AutoSize = true;
            this._passwordLabel.Location = new System.Drawing.Point(18, 16);
            this._passwordLabel.Name = EncodedStrings.ReadString(13523);
            this._passwordLabel.Size = new System.Drawing.Size(53, 13);
            this._passwordLabel.TabIndex = 7;
            this._passwordLabel.Text = "Password";
            this._passwordLabel.Visible = false;
            // 
            // _hostLabel
            // 
            this._hostLabel.AutoSize = true;
            this._hostLabel.Location = new System.Drawing.Point(12, 106);
            this._hostLabel.Name = EncodedStrings.ReadString(13405);
            this._hostLabel.Size = new System.Drawing.Size(72, 13);
            this._hostLabel.TabIndex = 8;
            this._hostLabel.Text = EncodedStrings.ReadString(141007);
            // 
            // _portLabel
            // 
            this._portLabel.AutoSize = true;
            this._portLabel.Location = new System.Drawing.Point(13, 132);
            this._portLabel.Name = EncodedStrings.ReadString(13996);
            this._portLabel.Size = new System.Drawing.Size(59, 13);
            this._portLabel.TabIndex = 9;
            this._portLabel.Text = EncodedStrings.ReadString(141034);
            // 
            // _enableSSLCheckBox
            // 
            this._enableSSLCheckBox.Checked = true;
            this._enableSSLCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this._enableSSLCheckBox.Location = new System.Drawing.Point(151, 154);
            this._enableSSLCheckBox.Name = EncodedStrings.ReadString(141057);
            this._enableSSLCheckBox.Size = new System.Drawing.Size(104, 23);
            this._enableSSLCheckBox.TabIndex = 10;
            this._enableSSLCheckBox.Text = EncodedStrings.ReadString(141084);
            // 
            // _providerLabel
            // 
            this._providerLabel.AutoSize = true;
            this._providerLabel.Location = new System.Drawing.Point(12, 55);
            this._providerLabel.Name = EncodedStrings.ReadString(26880);
            this._providerLabel.Size = new System.Drawing.Size(46, 13);
            this._providerLabel.TabIndex = 12;
            this._providerLabel.Text = EncodedStrings.ReadString(141105);
            // 
            // _providerComboBox
            // 
            this._providerComboBox.FormattingEnabled = true;
            this._providerComboBox.Location = new System.Drawing.Point(151, 49);
            this._providerComboBox.Name = EncodedStrings.ReadString(141122);
            this._providerComboBox.Size = new System.Drawing.Size(229, 21);
            this._providerComboBox.TabIndex = 13;
            this._providerComboBox.SelectedIndexChanged += new System.EventHandler(this._providerComboBox_SelectedIndexChanged);
            // 
            // _autoFillCheckBox
            // 
            this._autoFillCheckBox.AutoSize = true;
            this._autoFillCheckBox.Location = new System.Drawing.Point(176, 12);
            this._autoFillCheckBox.Name = EncodedStrings.ReadString(141151);
            this._autoFillCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._autoFillCheckBox.Size = new System.Drawing.Size(204, 17);
            this._autoFillCheckBox.TabIndex = 14;
            this._autoFillCheckBox.Text = EncodedStrings.ReadString(141186);
            this._autoFillCheckBox.UseVisualStyleBackColor = true;
            this._autoFillCheckBox.Visible = false;
            // 
            // _saveButton
            // 
            this._saveButton.Location = new System.Drawing.Point(379, 154);
            this._saveButton.Name = EncodedStrings.ReadString(141257);
            this._saveButton.Size = new System.Drawing.Size(75, 23);
            this._saveButton.TabIndex = 15;
            this._saveButton.Text = EncodedStrings.ReadString(141268);
            this._saveButton.UseVisualStyleBackColor = true;
            this._saveButton.Click += new System.EventHandler(this._saveButton_Click);
            // 
            // MailConfigFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 189);
            this.Controls.Add(this._saveButton);
            this.Controls.Add(this._autoFillCheckBox);
            this.Controls.Add(this._providerComboBox);
            this.Controls.Add(this._providerLabel);
            this.Controls.Add(this._enableSSLCheckBox);
            this.Controls.Add(this._portLabel);
            this.Controls.Add(this._hostLabel);
            this.Controls.Add(this._passwordLabel);
            this.Controls.Add(this._emailLabel);
            this.Controls.Add(this._portTextBox);
            this.Controls.Add(this._hostTextBox);
            this.Controls.Add(this._passwordTextBox);
            this.Controls.Add(this._emailTextBox);
            this.Controls.Add(this._sendButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = EncodedStrings.ReadString(141279);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = EncodedStrings.ReadString(115607);
            this.Load += new System.EventHandler(this.MailConfigFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._mailConfigBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button _sendButton;
        private Janus.Windows.GridEX.EditControls.EditBox _emailTextBox;
        private Janus.Windows.GridEX.EditControls.EditBox _passwordTextBox;
        private Janus.Windows.GridEX.EditControls.EditBox _hostTextBox;
        private Janus.Windows.GridEX.EditControls.EditBox _portTextBox;
        private System.Windows.Forms.Label _emailLabel;
        private System.Windows.Forms.Label _passwordLabel;
        private System.Windows.Forms.Label _hostLabel;
        private System.Windows.Forms.Label _portLabel;
        private System.Windows.Forms.BindingSource _mailConfigBindingSource;
        private Janus.Windows.EditControls.UICheckBox _enableSSLCheckBox;
        private System.Windows.Forms.Label _providerLabel;
        private System.Windows.Forms.ComboBox _providerComboBox;
        private System.Windows.Forms.CheckBox _autoFillCheckBox;
        private System.Windows.Forms.Button _saveButton;
    }
}

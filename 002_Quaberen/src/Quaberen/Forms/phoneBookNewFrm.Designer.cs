namespace Quaberen.Forms
{
    partial class phoneBookNewFrm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldsTable = new System.Windows.Forms.TableLayoutPanel();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.firstNameTextBox = new com.cpp.UI.CppTextBox();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.lastNameTextBox = new com.cpp.UI.CppTextBox();
            this.mobileLabel = new System.Windows.Forms.Label();
            this.mobileTextBox = new com.cpp.UI.CppTextBox();
            this.telLabel = new System.Windows.Forms.Label();
            this.telTextBox = new com.cpp.UI.CppTextBox();
            this.faxLabel = new System.Windows.Forms.Label();
            this.faxTextBox = new com.cpp.UI.CppTextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new com.cpp.UI.CppTextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.addressTextBox = new com.cpp.UI.CppTextBox();
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.fieldsTable.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldsTable
            // 
            this.fieldsTable.ColumnCount = 2;
            this.fieldsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.fieldsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fieldsTable.RowCount = 7;
            for (int i = 0; i < 7; i++)
                this.fieldsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.fieldsTable.Controls.Add(this.firstNameLabel, 0, 0);
            this.fieldsTable.Controls.Add(this.firstNameTextBox, 1, 0);
            this.fieldsTable.Controls.Add(this.lastNameLabel, 0, 1);
            this.fieldsTable.Controls.Add(this.lastNameTextBox, 1, 1);
            this.fieldsTable.Controls.Add(this.mobileLabel, 0, 2);
            this.fieldsTable.Controls.Add(this.mobileTextBox, 1, 2);
            this.fieldsTable.Controls.Add(this.telLabel, 0, 3);
            this.fieldsTable.Controls.Add(this.telTextBox, 1, 3);
            this.fieldsTable.Controls.Add(this.faxLabel, 0, 4);
            this.fieldsTable.Controls.Add(this.faxTextBox, 1, 4);
            this.fieldsTable.Controls.Add(this.emailLabel, 0, 5);
            this.fieldsTable.Controls.Add(this.emailTextBox, 1, 5);
            this.fieldsTable.Controls.Add(this.addressLabel, 0, 6);
            this.fieldsTable.Controls.Add(this.addressTextBox, 1, 6);
            this.fieldsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldsTable.Name = "fieldsTable";
            this.fieldsTable.Padding = new System.Windows.Forms.Padding(6);
            this.fieldsTable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fieldsTable.TabIndex = 0;
            // 
            // labels
            // 
            this.firstNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Text = "First name:";
            this.lastNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Text = "Last name:";
            this.mobileLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mobileLabel.AutoSize = true;
            this.mobileLabel.Name = "mobileLabel";
            this.mobileLabel.Text = "Mobile:";
            this.telLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.telLabel.AutoSize = true;
            this.telLabel.Name = "telLabel";
            this.telLabel.Text = "Phone:";
            this.faxLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.faxLabel.AutoSize = true;
            this.faxLabel.Name = "faxLabel";
            this.faxLabel.Text = "Fax:";
            this.emailLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.emailLabel.AutoSize = true;
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Text = "Email:";
            this.addressLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.addressLabel.AutoSize = true;
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Text = "Address:";
            // 
            // text boxes
            // 
            this.firstNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstNameTextBox.MaxLength = 100;
            this.firstNameTextBox.Name = "firstNameTextBox";
            this.firstNameTextBox.TabIndex = 0;
            this.lastNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lastNameTextBox.MaxLength = 150;
            this.lastNameTextBox.Name = "lastNameTextBox";
            this.lastNameTextBox.TabIndex = 1;
            this.mobileTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobileTextBox.MaxLength = 120;
            this.mobileTextBox.Name = "mobileTextBox";
            this.mobileTextBox.TabIndex = 2;
            this.telTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.telTextBox.MaxLength = 120;
            this.telTextBox.Name = "telTextBox";
            this.telTextBox.TabIndex = 3;
            this.faxTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.faxTextBox.MaxLength = 120;
            this.faxTextBox.Name = "faxTextBox";
            this.faxTextBox.TabIndex = 4;
            this.emailTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailTextBox.MaxLength = 120;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.TabIndex = 5;
            this.addressTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressTextBox.MaxLength = 450;
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.TabIndex = 6;
            // 
            // buttonPanel
            // 
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonPanel.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 30);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 30);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // phoneBookNewFrm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.fieldsTable);
            this.Controls.Add(this.buttonPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "phoneBookNewFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New contact";
            this.fieldsTable.ResumeLayout(false);
            this.fieldsTable.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.buttonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fieldsTable;
        private System.Windows.Forms.Label firstNameLabel;
        private com.cpp.UI.CppTextBox firstNameTextBox;
        private System.Windows.Forms.Label lastNameLabel;
        private com.cpp.UI.CppTextBox lastNameTextBox;
        private System.Windows.Forms.Label mobileLabel;
        private com.cpp.UI.CppTextBox mobileTextBox;
        private System.Windows.Forms.Label telLabel;
        private com.cpp.UI.CppTextBox telTextBox;
        private System.Windows.Forms.Label faxLabel;
        private com.cpp.UI.CppTextBox faxTextBox;
        private System.Windows.Forms.Label emailLabel;
        private com.cpp.UI.CppTextBox emailTextBox;
        private System.Windows.Forms.Label addressLabel;
        private com.cpp.UI.CppTextBox addressTextBox;
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}

namespace Quaberen.Forms
{
	public partial class TestAnimateControlsFrm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.MoveButton = new System.Windows.Forms.Button();
			this.ShowHideButton = new System.Windows.Forms.Button();
			this.ChangeColorButton = new System.Windows.Forms.Button();
			this.ChangeSizeButton = new System.Windows.Forms.Button();
			this.ChangeForeColorButton = new System.Windows.Forms.Button();
			this.myCheckBox1 = new Quaberen.Forms.UserControls.myCheckBox();
			this.myCheckBox2 = new Quaberen.Forms.UserControls.myCheckBox();
			this.myCheckBox3 = new Quaberen.Forms.UserControls.myCheckBox();
			this.myTextBoxFromDate = new Quaberen.MyTextBox();
			this.myTextBoxToDate = new Quaberen.MyTextBox();
			this.SuspendLayout();
			// 
			// MoveButton
			// 
			this.MoveButton.Location = new System.Drawing.Point(38, 364);
			this.MoveButton.Name = "MoveButton";
			this.MoveButton.Size = new System.Drawing.Size(75, 23);
			this.MoveButton.TabIndex = 9;
			this.MoveButton.Text = "MoveButton";
			this.MoveButton.UseVisualStyleBackColor = true;
			this.MoveButton.Click += new System.EventHandler(this.MoveButton_Click_1);
			// 
			// ShowHideButton
			// 
			this.ShowHideButton.Location = new System.Drawing.Point(160, 35);
			this.ShowHideButton.Name = "ShowHideButton";
			this.ShowHideButton.Size = new System.Drawing.Size(75, 23);
			this.ShowHideButton.TabIndex = 5;
			this.ShowHideButton.Text = "ShowHideButton";
			this.ShowHideButton.UseVisualStyleBackColor = true;
			this.ShowHideButton.Click += new System.EventHandler(this.ShowHideButton_Click_1);
			// 
			// ChangeColorButton
			// 
			this.ChangeColorButton.Location = new System.Drawing.Point(119, 364);
			this.ChangeColorButton.Name = "ChangeColorButton";
			this.ChangeColorButton.Size = new System.Drawing.Size(75, 23);
			this.ChangeColorButton.TabIndex = 8;
			this.ChangeColorButton.Text = "ChangeColorButton";
			this.ChangeColorButton.UseVisualStyleBackColor = true;
			this.ChangeColorButton.Click += new System.EventHandler(this.ChangeColorButton_Click_1);
			// 
			// ChangeSizeButton
			// 
			this.ChangeSizeButton.Location = new System.Drawing.Point(200, 364);
			this.ChangeSizeButton.Name = "ChangeSizeButton";
			this.ChangeSizeButton.Size = new System.Drawing.Size(75, 23);
			this.ChangeSizeButton.TabIndex = 7;
			this.ChangeSizeButton.Text = "ChangeSizeButton";
			this.ChangeSizeButton.UseVisualStyleBackColor = true;
			this.ChangeSizeButton.Click += new System.EventHandler(this.ChangeSizeButton_Click_1);
			// 
			// ChangeForeColorButton
			// 
			this.ChangeForeColorButton.Location = new System.Drawing.Point(281, 364);
			this.ChangeForeColorButton.Name = "ChangeForeColorButton";
			this.ChangeForeColorButton.Size = new System.Drawing.Size(75, 23);
			this.ChangeForeColorButton.TabIndex = 6;
			this.ChangeForeColorButton.Text = "ChangeForeColorButton";
			this.ChangeForeColorButton.UseVisualStyleBackColor = true;
			this.ChangeForeColorButton.Click += new System.EventHandler(this.ChangeForeColorButton_Click);
			// 
			// myCheckBox1
			// 
			this.myCheckBox1.AutoSize = true;
			this.myCheckBox1.Location = new System.Drawing.Point(405, 126);
			this.myCheckBox1.Name = "myCheckBox1";
			this.myCheckBox1.Size = new System.Drawing.Size(94, 17);
			this.myCheckBox1.TabIndex = 2;
			this.myCheckBox1.Text = "myCheckBox1";
			this.myCheckBox1.UseVisualStyleBackColor = true;
			// 
			// myCheckBox2
			// 
			this.myCheckBox2.AutoSize = true;
			this.myCheckBox2.Location = new System.Drawing.Point(405, 175);
			this.myCheckBox2.Name = "myCheckBox2";
			this.myCheckBox2.Size = new System.Drawing.Size(94, 17);
			this.myCheckBox2.TabIndex = 3;
			this.myCheckBox2.Text = "myCheckBox2";
			this.myCheckBox2.UseVisualStyleBackColor = true;
			// 
			// myCheckBox3
			// 
			this.myCheckBox3.AutoSize = true;
			this.myCheckBox3.Location = new System.Drawing.Point(405, 224);
			this.myCheckBox3.Name = "myCheckBox3";
			this.myCheckBox3.Size = new System.Drawing.Size(94, 17);
			this.myCheckBox3.TabIndex = 4;
			this.myCheckBox3.Text = "myCheckBox3";
			this.myCheckBox3.UseVisualStyleBackColor = true;
			// 
			// myTextBoxFromDate
			// 
			this.myTextBoxFromDate.FocusBackColor = System.Drawing.Color.Bisque;
			this.myTextBoxFromDate.FocusForeColor = System.Drawing.Color.Black;
			this.myTextBoxFromDate.FocusTextSelect = true;
			this.myTextBoxFromDate.Location = new System.Drawing.Point(405, 51);
			this.myTextBoxFromDate.Name = "myTextBoxFromDate";
			this.myTextBoxFromDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.myTextBoxFromDate.Size = new System.Drawing.Size(100, 20);
			this.myTextBoxFromDate.TabIndex = 0;
			// 
			// myTextBoxToDate
			// 
			this.myTextBoxToDate.FocusBackColor = System.Drawing.Color.Bisque;
			this.myTextBoxToDate.FocusForeColor = System.Drawing.Color.Black;
			this.myTextBoxToDate.FocusTextSelect = true;
			this.myTextBoxToDate.Location = new System.Drawing.Point(405, 78);
			this.myTextBoxToDate.Name = "myTextBoxToDate";
			this.myTextBoxToDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.myTextBoxToDate.Size = new System.Drawing.Size(100, 20);
			this.myTextBoxToDate.TabIndex = 1;
			// 
			// TestAnimateControlsFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(517, 399);
			this.Controls.Add(this.myTextBoxToDate);
			this.Controls.Add(this.myTextBoxFromDate);
			this.Controls.Add(this.myCheckBox3);
			this.Controls.Add(this.myCheckBox2);
			this.Controls.Add(this.myCheckBox1);
			this.Controls.Add(this.ChangeForeColorButton);
			this.Controls.Add(this.ChangeSizeButton);
			this.Controls.Add(this.ChangeColorButton);
			this.Controls.Add(this.ShowHideButton);
			this.Controls.Add(this.MoveButton);
			this.Name = "TestAnimateControlsFrm";
			this.Text = "TestAnimateControlsFrm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button MoveButton;
		private System.Windows.Forms.Button ShowHideButton;
		private System.Windows.Forms.Button ChangeColorButton;
		private System.Windows.Forms.Button ChangeSizeButton;
		private System.Windows.Forms.Button ChangeForeColorButton;
        private System.ComponentModel.IContainer components;
        private UserControls.myCheckBox myCheckBox1;
        private UserControls.myCheckBox myCheckBox2;
        private UserControls.myCheckBox myCheckBox3;
        private MyTextBox myTextBoxFromDate;
        private MyTextBox myTextBoxToDate;
    }
}

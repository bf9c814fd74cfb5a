namespace Quaberen.Forms.ImportData
{
    using Quaberen.Forms.UserControls;

    partial class RadForm1
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.myJanusEditBox3 = new Quaberen.Forms.UserControls.myJanusEditBox();
            this.myJanusEditBox2 = new Quaberen.Forms.UserControls.myJanusEditBox();
            this.myRadTextbox6 = new Quaberen.Forms.UserControls.myRadTextbox();
            this.myRadTextbox5 = new Quaberen.Forms.UserControls.myRadTextbox();
            this.myRadTextbox4 = new Quaberen.Forms.UserControls.myRadTextbox();
            this.myRadTextbox3 = new Quaberen.Forms.UserControls.myRadTextbox();
            this.myRadTextbox2 = new Quaberen.Forms.UserControls.myRadTextbox();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // myJanusEditBox3
            // 
            this.myJanusEditBox3.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(190)))));
            this.myJanusEditBox3.FocusForeColor = System.Drawing.Color.Black;
            this.myJanusEditBox3.Location = new System.Drawing.Point(43, 196);
            this.myJanusEditBox3.Name = "myJanusEditBox3";
            this.myJanusEditBox3.Size = new System.Drawing.Size(100, 22);
            this.myJanusEditBox3.TabIndex = 6;
            // 
            // myJanusEditBox2
            // 
            this.myJanusEditBox2.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(190)))));
            this.myJanusEditBox2.FocusForeColor = System.Drawing.Color.Black;
            this.myJanusEditBox2.Location = new System.Drawing.Point(43, 170);
            this.myJanusEditBox2.Name = "myJanusEditBox2";
            this.myJanusEditBox2.Size = new System.Drawing.Size(100, 22);
            this.myJanusEditBox2.TabIndex = 5;
            // 
            // myRadTextbox6
            // 
            this.myRadTextbox6.Location = new System.Drawing.Point(12, 238);
            this.myRadTextbox6.Name = "myRadTextbox6";
            this.myRadTextbox6.Size = new System.Drawing.Size(152, 20);
            this.myRadTextbox6.TabIndex = 4;
            this.myRadTextbox6.ThemeName = "VisualStudio2012Light";
            // 
            // myRadTextbox5
            // 
            this.myRadTextbox5.Location = new System.Drawing.Point(43, 143);
            this.myRadTextbox5.Name = "myRadTextbox5";
            this.myRadTextbox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myRadTextbox5.Size = new System.Drawing.Size(152, 20);
            this.myRadTextbox5.TabIndex = 3;
            this.myRadTextbox5.ThemeName = "VisualStudio2012Light";
            // 
            // myRadTextbox4
            // 
            this.myRadTextbox4.Location = new System.Drawing.Point(43, 102);
            this.myRadTextbox4.Name = "myRadTextbox4";
            this.myRadTextbox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myRadTextbox4.Size = new System.Drawing.Size(152, 20);
            this.myRadTextbox4.TabIndex = 2;
            this.myRadTextbox4.ThemeName = "VisualStudio2012Light";
            // 
            // myRadTextbox3
            // 
            this.myRadTextbox3.Location = new System.Drawing.Point(43, 66);
            this.myRadTextbox3.Name = "myRadTextbox3";
            this.myRadTextbox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myRadTextbox3.Size = new System.Drawing.Size(152, 20);
            this.myRadTextbox3.TabIndex = 1;
            this.myRadTextbox3.ThemeName = "VisualStudio2012Light";
            // 
            // myRadTextbox2
            // 
            this.myRadTextbox2.Location = new System.Drawing.Point(12, 12);
            this.myRadTextbox2.Name = "myRadTextbox2";
            this.myRadTextbox2.Size = new System.Drawing.Size(152, 20);
            this.myRadTextbox2.TabIndex = 0;
            this.myRadTextbox2.EllipseButtonClicked += new System.EventHandler(this.EllipseButtonClicked);
            this.myRadTextbox2.ClearButtonClicked += new System.EventHandler(this.ClearButtonClicked);
            // 
            // RadForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 270);
            this.Controls.Add(this.myJanusEditBox3);
            this.Controls.Add(this.myJanusEditBox2);
            this.Controls.Add(this.myRadTextbox6);
            this.Controls.Add(this.myRadTextbox5);
            this.Controls.Add(this.myRadTextbox4);
            this.Controls.Add(this.myRadTextbox3);
            this.Controls.Add(this.myRadTextbox2);
            this.Name = "RadForm1";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "RadForm1";
            this.ThemeName = "VisualStudio2012Light";
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadTextbox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private UserControls.myRadTextbox myRadTextbox2;
        private UserControls.myRadTextbox myRadTextbox3;
        private UserControls.myRadTextbox myRadTextbox4;
        private UserControls.myRadTextbox myRadTextbox5;
        private UserControls.myRadTextbox myRadTextbox6;
        private UserControls.myJanusEditBox myJanusEditBox2;
        private UserControls.myJanusEditBox myJanusEditBox3;


    }
}

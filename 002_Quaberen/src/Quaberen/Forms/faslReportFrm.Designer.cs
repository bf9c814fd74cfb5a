namespace Quaberen.Forms
{
    partial class faslReportFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.yearLabel = new System.Windows.Forms.Label();
            this.yearNumeric = new System.Windows.Forms.NumericUpDown();
            this.faslLabel = new System.Windows.Forms.Label();
            this.faslCombo = new System.Windows.Forms.ComboBox();
            this.pathLabel = new System.Windows.Forms.Label();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.browseBtn = new System.Windows.Forms.Button();
            this.createBtn = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.yearNumeric)).BeginInit();
            this.layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // layout
            // 
            this.layout.ColumnCount = 3;
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layout.Controls.Add(this.yearLabel, 0, 0);
            this.layout.Controls.Add(this.yearNumeric, 1, 0);
            this.layout.Controls.Add(this.faslLabel, 0, 1);
            this.layout.Controls.Add(this.faslCombo, 1, 1);
            this.layout.Controls.Add(this.pathLabel, 0, 2);
            this.layout.Controls.Add(this.pathTextBox, 1, 2);
            this.layout.Controls.Add(this.browseBtn, 2, 2);
            this.layout.Controls.Add(this.createBtn, 1, 3);
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Name = "layout";
            this.layout.Padding = new System.Windows.Forms.Padding(8);
            this.layout.RowCount = 4;
            // 
            // yearLabel
            // 
            this.yearLabel.AutoSize = true;
            this.yearLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Text = "سال";
            // 
            // yearNumeric
            // 
            this.yearNumeric.Maximum = new decimal(new int[] { 1500, 0, 0, 0 });
            this.yearNumeric.Minimum = new decimal(new int[] { 1300, 0, 0, 0 });
            this.yearNumeric.Value = new decimal(new int[] { 1400, 0, 0, 0 });
            this.yearNumeric.Name = "yearNumeric";
            this.yearNumeric.Width = 100;
            // 
            // faslLabel
            // 
            this.faslLabel.AutoSize = true;
            this.faslLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.faslLabel.Name = "faslLabel";
            this.faslLabel.Text = "فصل";
            // 
            // faslCombo
            // 
            this.faslCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.faslCombo.Items.AddRange(new object[] { "بهار", "تابستان", "پاییز", "زمستان" });
            this.faslCombo.Name = "faslCombo";
            this.faslCombo.Width = 150;
            // 
            // pathLabel
            // 
            this.pathLabel.AutoSize = true;
            this.pathLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Text = "مسیر فایل";
            // 
            // pathTextBox
            // 
            this.pathTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pathTextBox.Name = "pathTextBox";
            // 
            // browseBtn
            // 
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Text = "...";
            this.browseBtn.Width = 40;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // createBtn
            // 
            this.createBtn.AutoSize = true;
            this.createBtn.Name = "createBtn";
            this.createBtn.Text = "ایجاد فایل";
            this.createBtn.Click += new System.EventHandler(this.createBtn_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "mdb";
            this.saveFileDialog.Filter = "Access (*.mdb)|*.mdb";
            // 
            // faslReportFrm
            // 
            this.ClientSize = new System.Drawing.Size(460, 170);
            this.Controls.Add(this.layout);
            this.Name = "faslReportFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گزارش فصلی";
            ((System.ComponentModel.ISupportInitialize)(this.yearNumeric)).EndInit();
            this.layout.ResumeLayout(false);
            this.layout.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel layout;
        private System.Windows.Forms.Label yearLabel;
        private System.Windows.Forms.NumericUpDown yearNumeric;
        private System.Windows.Forms.Label faslLabel;
        private System.Windows.Forms.ComboBox faslCombo;
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.Button browseBtn;
        private System.Windows.Forms.Button createBtn;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}

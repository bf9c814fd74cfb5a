/*
 * Builds a borderless, centred splash window with no taskbar entry: a full-size background image,
 * a version label, an animated loader, and three hidden but public status labels with step markers
 * that other code can reveal.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Inventory;

namespace Quaberen
{
    public class SplashForm : Form
    {
        private IContainer components;
        private PictureBox backgroundPictureBox;
        public Label versionLb;
        /// <summary>
        /// Status labels sit 20 pixels apart (y 135, 155, 175), each beside a step marker at x 413.
        /// </summary>
        public Label checkDatabaseLb;
        public Label printLb;
        public Label readDataLb;
        public Label stepLb1;
        public Label stepLb2;
        public Label stepLb3;
        private PictureBox loaderPictureBox;

        #region Windows Form Designer generated code
        public SplashForm()
        {
            InitializeComponent();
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

        private void InitializeComponent()
        {
            this.versionLb = new Label();
            this.checkDatabaseLb = new Label();
            this.printLb = new Label();
            this.readDataLb = new Label();
            this.stepLb1 = new Label();
            this.stepLb2 = new Label();
            this.stepLb3 = new Label();
            this.loaderPictureBox = new PictureBox();
            this.backgroundPictureBox = new PictureBox();
            ((ISupportInitialize)(this.loaderPictureBox)).BeginInit();
            ((ISupportInitialize)(this.backgroundPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // versionLb
            // 
            this.versionLb.BackColor = Color.Transparent;
            this.versionLb.Font = new Font(EncodedStrings.ReadString(125211), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.versionLb.Location = new Point(204, 91);
            this.versionLb.Name = EncodedStrings.ReadString(125230);
            this.versionLb.Size = new Size(247, 29);
            this.versionLb.TabIndex = 2;
            this.versionLb.Text = EncodedStrings.ReadString(14673);
            this.versionLb.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkDatabaseLb
            // 
            this.checkDatabaseLb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkDatabaseLb.AutoSize = true;
            this.checkDatabaseLb.BackColor = Color.Transparent;
            this.checkDatabaseLb.Font = new Font(EncodedStrings.ReadString(4573), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.checkDatabaseLb.Location = new Point(298, 135);
            this.checkDatabaseLb.Name = EncodedStrings.ReadString(125249);
            this.checkDatabaseLb.Size = new Size(108, 20);
            this.checkDatabaseLb.TabIndex = 3;
            this.checkDatabaseLb.Text = EncodedStrings.ReadString(125280);
            this.checkDatabaseLb.Visible = false;
            // 
            // printLb
            // 
            this.printLb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.printLb.AutoSize = true;
            this.printLb.BackColor = Color.Transparent;
            this.printLb.Font = new Font(EncodedStrings.ReadString(4573), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.printLb.Location = new Point(282, 155);
            this.printLb.Name = EncodedStrings.ReadString(125319);
            this.printLb.Size = new Size(124, 20);
            this.printLb.TabIndex = 4;
            this.printLb.Text = EncodedStrings.ReadString(125334);
            this.printLb.Visible = false;
            // 
            // readDataLb
            // 
            this.readDataLb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.readDataLb.AutoSize = true;
            this.readDataLb.BackColor = Color.Transparent;
            this.readDataLb.Font = new Font(EncodedStrings.ReadString(4573), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.readDataLb.Location = new Point(256, 175);
            this.readDataLb.Name = EncodedStrings.ReadString(125375);
            this.readDataLb.Size = new Size(151, 20);
            this.readDataLb.TabIndex = 5;
            this.readDataLb.Text = EncodedStrings.ReadString(125396);
            this.readDataLb.Visible = false;
            // 
            // stepLb1
            // 
            this.stepLb1.AutoSize = true;
            this.stepLb1.BackColor = Color.Transparent;
            this.stepLb1.Font = new Font(EncodedStrings.ReadString(125455), 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.stepLb1.Location = new Point(413, 139);
            this.stepLb1.Name = EncodedStrings.ReadString(125474);
            this.stepLb1.Size = new Size(18, 15);
            this.stepLb1.TabIndex = 6;
            this.stepLb1.Text = EncodedStrings.ReadString(125489);
            this.stepLb1.TextAlign = ContentAlignment.TopCenter;
            this.stepLb1.Visible = false;
            // 
            // stepLb2
            // 
            this.stepLb2.AutoSize = true;
            this.stepLb2.BackColor = Color.Transparent;
            this.stepLb2.Font = new Font(EncodedStrings.ReadString(125455), 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.stepLb2.Location = new Point(413, 159);
            this.stepLb2.Name = EncodedStrings.ReadString(125492);
            this.stepLb2.Size = new Size(18, 15);
            this.stepLb2.TabIndex = 7;
            this.stepLb2.Text = EncodedStrings.ReadString(125489);
            this.stepLb2.TextAlign = ContentAlignment.TopCenter;
            this.stepLb2.Visible = false;
            // 
            // stepLb3
            // 
            this.stepLb3.AutoSize = true;
            this.stepLb3.BackColor = Color.Transparent;
            this.stepLb3.Font = new Font(EncodedStrings.ReadString(125455), 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.stepLb3.Location = new Point(413, 179);
            this.stepLb3.Name = EncodedStrings.ReadString(125507);
            this.stepLb3.Size = new Size(18, 15);
            this.stepLb3.TabIndex = 8;
            this.stepLb3.Text = EncodedStrings.ReadString(125489);
            this.stepLb3.TextAlign = ContentAlignment.TopCenter;
            this.stepLb3.Visible = false;
            // 
            // loaderPictureBox
            // 
            this.loaderPictureBox.Image = ImageResources.ajax_loader;
            this.loaderPictureBox.Location = new Point(214, 259);
            this.loaderPictureBox.Name = EncodedStrings.ReadString(26340);
            this.loaderPictureBox.Size = new Size(218, 19);
            this.loaderPictureBox.TabIndex = 12;
            this.loaderPictureBox.TabStop = false;
            // 
            // backgroundPictureBox
            // 
            this.backgroundPictureBox.BackColor = Color.White;
            this.backgroundPictureBox.Dock = DockStyle.Fill;
            this.backgroundPictureBox.Image = ImageResources.Quaberen_splashscreen;
            this.backgroundPictureBox.Location = new Point(0, 0);
            this.backgroundPictureBox.Name = EncodedStrings.ReadString(1547);
            this.backgroundPictureBox.Size = new Size(480, 288);
            this.backgroundPictureBox.TabIndex = 0;
            this.backgroundPictureBox.TabStop = false;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(186, 255, 181);
            this.ClientSize = new Size(480, 288);
            this.Controls.Add(this.loaderPictureBox);
            this.Controls.Add(this.stepLb3);
            this.Controls.Add(this.stepLb2);
            this.Controls.Add(this.stepLb1);
            this.Controls.Add(this.readDataLb);
            this.Controls.Add(this.printLb);
            this.Controls.Add(this.checkDatabaseLb);
            this.Controls.Add(this.versionLb);
            this.Controls.Add(this.backgroundPictureBox);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = EncodedStrings.ReadString(125522);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = EncodedStrings.ReadString(125522);
            ((ISupportInitialize)(this.loaderPictureBox)).EndInit();
            ((ISupportInitialize)(this.backgroundPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Marks the clicked link visited, then opens its address with the system's default
        /// handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;
            Process.Start("http://www.vendor.example");
        }
    }
}

using Inventory;

namespace Quaberen.Forms
{
    partial class UpdateFrm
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
            this.BtnUpdate = new Janus.Windows.EditControls.UIButton();
            this.lblVersionTitle = new System.Windows.Forms.Label();
            this.lblRemoteVersionValue = new System.Windows.Forms.Label();
            this.lblAvailable = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.BTNSkip = new Janus.Windows.EditControls.UIButton();
            this.lblWarning = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(124, 131);
            this.BtnUpdate.Name = EncodedStrings.ReadString(4316);
            this.BtnUpdate.Size = new System.Drawing.Size(172, 49);
            this.BtnUpdate.TabIndex = 0;
            this.BtnUpdate.Text = EncodedStrings.ReadString(126417);
            this.BtnUpdate.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // lblVersionTitle
            // 
            this.lblVersionTitle.AutoSize = true;
            this.lblVersionTitle.Font = new System.Drawing.Font(EncodedStrings.ReadString(4573), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVersionTitle.Location = new System.Drawing.Point(347, 23);
            this.lblVersionTitle.Name = EncodedStrings.ReadString(295);
            this.lblVersionTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVersionTitle.Size = new System.Drawing.Size(61, 29);
            this.lblVersionTitle.TabIndex = 1;
            this.lblVersionTitle.Text = EncodedStrings.ReadString(126450);
            // 
            // lblRemoteVersionValue
            // 
            this.lblRemoteVersionValue.Font = new System.Drawing.Font(EncodedStrings.ReadString(353), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoteVersionValue.Location = new System.Drawing.Point(223, 24);
            this.lblRemoteVersionValue.Name = EncodedStrings.ReadString(126461);
            this.lblRemoteVersionValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRemoteVersionValue.Size = new System.Drawing.Size(124, 23);
            this.lblRemoteVersionValue.TabIndex = 2;
            this.lblRemoteVersionValue.Text = EncodedStrings.ReadString(126486);
            this.lblRemoteVersionValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAvailable
            // 
            this.lblAvailable.AutoSize = true;
            this.lblAvailable.Font = new System.Drawing.Font(EncodedStrings.ReadString(4573), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAvailable.Location = new System.Drawing.Point(2, 23);
            this.lblAvailable.Name = EncodedStrings.ReadString(366);
            this.lblAvailable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAvailable.Size = new System.Drawing.Size(223, 29);
            this.lblAvailable.TabIndex = 3;
            this.lblAvailable.Text = EncodedStrings.ReadString(126509);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(71, 60);
            this.lblDescription.Name = EncodedStrings.ReadString(402);
            this.lblDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDescription.Size = new System.Drawing.Size(334, 16);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = EncodedStrings.ReadString(126564);
            // 
            // BTNSkip
            // 
            this.BTNSkip.Location = new System.Drawing.Point(302, 131);
            this.BTNSkip.Name = EncodedStrings.ReadString(10729);
            this.BTNSkip.Size = new System.Drawing.Size(103, 49);
            this.BTNSkip.TabIndex = 5;
            this.BTNSkip.Text = EncodedStrings.ReadString(126683);
            this.BTNSkip.Click += new System.EventHandler(this.BTNSkip_Click);
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = System.Drawing.Color.Firebrick;
            this.lblWarning.Location = new System.Drawing.Point(87, 93);
            this.lblWarning.Name = EncodedStrings.ReadString(464);
            this.lblWarning.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWarning.Size = new System.Drawing.Size(319, 16);
            this.lblWarning.TabIndex = 6;
            this.lblWarning.Text = EncodedStrings.ReadString(126708);
            // 
            // UpdateFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(419, 192);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.BTNSkip);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblAvailable);
            this.Controls.Add(this.lblRemoteVersionValue);
            this.Controls.Add(this.lblVersionTitle);
            this.Controls.Add(this.BtnUpdate);
            this.Font = new System.Drawing.Font(EncodedStrings.ReadString(353), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = EncodedStrings.ReadString(126813);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = EncodedStrings.ReadString(126832);
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIButton BtnUpdate;
        private System.Windows.Forms.Label lblVersionTitle;
        private System.Windows.Forms.Label lblRemoteVersionValue;
        private System.Windows.Forms.Label lblAvailable;
        private System.Windows.Forms.Label lblDescription;
        private Janus.Windows.EditControls.UIButton BTNSkip;
        private System.Windows.Forms.Label lblWarning;
    }
}

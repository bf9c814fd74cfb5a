namespace Quaberen {
public class waitingFrm : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Initializes a new instance of the <see cref="waitingFrm" /> class.
        /// </summary>
        public waitingFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        /// <remarks>
        /// This method is called from the constructor to load the design-time layout.
        /// </remarks>
        private void InitializeComponent()
        {
            watingLb = new System.Windows.Forms.Label();
            SuspendLayout();
            watingLb.Font = new System.Drawing.Font("tahoma", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte) (178));
            watingLb.ForeColor = System.Drawing.Color.White;
            watingLb.Location = new System.Drawing.Point(12, 27);
            watingLb.Name = "watingLb";
            watingLb.Size = new System.Drawing.Size(307, 30);
            watingLb.TabIndex = 0;
            watingLb.Text = "در حال لود اطلاعات...";
            watingLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightSteelBlue;
            ClientSize = new System.Drawing.Size(331, 80);
            Controls.Add(watingLb);
            Font = new System.Drawing.Font("tahoma", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte) (178));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "waitingFrm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "waitingFrm";
            ResumeLayout(false);
        }

        /// <summary>
        /// The label is public so that callers can change the message.
        /// </summary>
        public System.Windows.Forms.Label watingLb;
    }
}

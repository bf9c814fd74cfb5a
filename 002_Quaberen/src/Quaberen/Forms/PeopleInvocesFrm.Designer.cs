namespace Quaberen.Forms
{
    partial class PeopleInvocesFrm
    {
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX invoicesGrid;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label totalLabel;
        private System.Windows.Forms.Button closeButton;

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
            Janus.Windows.GridEX.GridEXLayout invoicesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.invoicesGrid = new Janus.Windows.GridEX.GridEX();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.totalLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesGrid)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // invoicesGrid
            // 
            this.invoicesGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            invoicesGrid_DesignTimeLayout.LayoutString = @"<GridEXLayout>
<Column Key=""Kind"" DataMember=""Kind"" Caption=""نوع فاکتور"" Width=""160"" />
<Column Key=""Code"" DataMember=""Code"" Caption=""شماره"" Width=""100"" />
<Column Key=""Date"" DataMember=""Date"" Caption=""تاریخ"" Width=""100"" />
<Column Key=""TotalPrice"" DataMember=""TotalPrice"" Caption=""مبلغ کل"" Width=""140"" FormatString=""#,0"" />
</GridEXLayout>";
            this.invoicesGrid.DesignTimeLayout = invoicesGrid_DesignTimeLayout;
            this.invoicesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoicesGrid.GroupByBoxVisible = false;
            this.invoicesGrid.Name = "invoicesGrid";
            this.invoicesGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.invoicesGrid.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.totalLabel);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(600, 40);
            this.bottomPanel.TabIndex = 1;
            // 
            // totalLabel
            // 
            this.totalLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(90, 40);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "بستن";
            this.closeButton.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // PeopleInvocesFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.invoicesGrid);
            this.Controls.Add(this.bottomPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "PeopleInvocesFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.invoicesGrid)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

namespace Quaberen.Forms
{
    partial class saleStatisticsFrm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dgvTopSellState_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(saleStatisticsFrm));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pbrOprationgNotice = new System.Windows.Forms.ProgressBar();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.grpTopSellState = new Janus.Windows.EditControls.UIGroupBox();
            this.dgvTopSellState = new Janus.Windows.GridEX.GridEX();
            this.lblTotalPriceMonth = new System.Windows.Forms.Label();
            this.lblMonthTitle = new System.Windows.Forms.Label();
            this.lblTotalPriceWeek = new System.Windows.Forms.Label();
            this.lblWeekTitle = new System.Windows.Forms.Label();
            this.lblSaleCountDay = new System.Windows.Forms.Label();
            this.lblSaleCountDayTitle = new System.Windows.Forms.Label();
            this.lblTotalPriceDay = new System.Windows.Forms.Label();
            this.lblDayTitle = new System.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTopSellState)).BeginInit();
            this.grpTopSellState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopSellState)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.DodgerBlue;
            this.pnlButtons.Controls.Add(this.pbrOprationgNotice);
            this.pnlButtons.Controls.Add(this.btnRefresh);
            this.pnlButtons.Controls.Add(this.cmdExit);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 419);
            this.pnlButtons.Name = Inventory.EncodedStrings.ReadString(14020);
            this.pnlButtons.Size = new System.Drawing.Size(329, 62);
            this.pnlButtons.TabIndex = 0;
            // 
            // pbrOprationgNotice
            // 
            this.pbrOprationgNotice.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pbrOprationgNotice.Location = new System.Drawing.Point(92, 24);
            this.pbrOprationgNotice.MarqueeAnimationSpeed = 10;
            this.pbrOprationgNotice.Name = Inventory.EncodedStrings.ReadString(68818);
            this.pbrOprationgNotice.Size = new System.Drawing.Size(145, 15);
            this.pbrOprationgNotice.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbrOprationgNotice.TabIndex = 4;
            this.pbrOprationgNotice.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(16307), 9.75F);
            this.btnRefresh.Location = new System.Drawing.Point(244, 16);
            this.btnRefresh.Name = Inventory.EncodedStrings.ReadString(120399);
            this.btnRefresh.Size = new System.Drawing.Size(75, 30);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = Inventory.EncodedStrings.ReadString(133105);
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.BackColor = System.Drawing.SystemColors.Control;
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExit.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(16307), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmdExit.Location = new System.Drawing.Point(12, 16);
            this.cmdExit.Name = Inventory.EncodedStrings.ReadString(13814);
            this.cmdExit.Size = new System.Drawing.Size(75, 30);
            this.cmdExit.TabIndex = 0;
            this.cmdExit.Text = Inventory.EncodedStrings.ReadString(14594);
            this.cmdExit.UseVisualStyleBackColor = false;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // grpTopSellState
            // 
            this.grpTopSellState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTopSellState.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            this.grpTopSellState.Controls.Add(this.dgvTopSellState);
            this.grpTopSellState.Location = new System.Drawing.Point(12, 211);
            this.grpTopSellState.Name = Inventory.EncodedStrings.ReadString(14554);
            this.grpTopSellState.Size = new System.Drawing.Size(305, 202);
            this.grpTopSellState.TabIndex = 20;
            this.grpTopSellState.Text = Inventory.EncodedStrings.ReadString(68797);
            this.grpTopSellState.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dgvTopSellState
            // 
            this.dgvTopSellState.AllowCardSizing = false;
            this.dgvTopSellState.AllowColumnDrag = false;
            this.dgvTopSellState.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgvTopSellState.AutomaticSort = false;
            this.dgvTopSellState.ColumnAutoResize = true;
            this.dgvTopSellState.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            dgvTopSellState_DesignTimeLayout.LayoutString = resources.GetString(Inventory.EncodedStrings.ReadString(68843));
            this.dgvTopSellState.DesignTimeLayout = dgvTopSellState_DesignTimeLayout;
            this.dgvTopSellState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTopSellState.GroupByBoxVisible = false;
            this.dgvTopSellState.Location = new System.Drawing.Point(3, 18);
            this.dgvTopSellState.Name = Inventory.EncodedStrings.ReadString(68928);
            this.dgvTopSellState.Size = new System.Drawing.Size(299, 181);
            this.dgvTopSellState.TabIndex = 0;
            // 
            // lblTotalPriceMonth
            // 
            this.lblTotalPriceMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPriceMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPriceMonth.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(16307), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTotalPriceMonth.Location = new System.Drawing.Point(71, 181);
            this.lblTotalPriceMonth.Name = Inventory.EncodedStrings.ReadString(68953);
            this.lblTotalPriceMonth.Size = new System.Drawing.Size(246, 18);
            this.lblTotalPriceMonth.TabIndex = 19;
            this.lblTotalPriceMonth.Text = Inventory.EncodedStrings.ReadString(59031);
            this.lblTotalPriceMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonthTitle.AutoSize = true;
            this.lblMonthTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthTitle.Location = new System.Drawing.Point(187, 161);
            this.lblMonthTitle.Name = Inventory.EncodedStrings.ReadString(23718);
            this.lblMonthTitle.Size = new System.Drawing.Size(131, 14);
            this.lblMonthTitle.TabIndex = 18;
            this.lblMonthTitle.Text = Inventory.EncodedStrings.ReadString(68980);
            // 
            // lblTotalPriceWeek
            // 
            this.lblTotalPriceWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPriceWeek.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPriceWeek.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(16307), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTotalPriceWeek.Location = new System.Drawing.Point(71, 125);
            this.lblTotalPriceWeek.Name = Inventory.EncodedStrings.ReadString(69023);
            this.lblTotalPriceWeek.Size = new System.Drawing.Size(246, 18);
            this.lblTotalPriceWeek.TabIndex = 17;
            this.lblTotalPriceWeek.Text = Inventory.EncodedStrings.ReadString(59031);
            this.lblTotalPriceWeek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWeekTitle
            // 
            this.lblWeekTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWeekTitle.AutoSize = true;
            this.lblWeekTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblWeekTitle.Location = new System.Drawing.Point(174, 105);
            this.lblWeekTitle.Name = Inventory.EncodedStrings.ReadString(26814);
            this.lblWeekTitle.Size = new System.Drawing.Size(140, 14);
            this.lblWeekTitle.TabIndex = 16;
            this.lblWeekTitle.Text = Inventory.EncodedStrings.ReadString(69048);
            // 
            // lblSaleCountDay
            // 
            this.lblSaleCountDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaleCountDay.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleCountDay.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(16307), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSaleCountDay.Location = new System.Drawing.Point(71, 80);
            this.lblSaleCountDay.Name = Inventory.EncodedStrings.ReadString(69093);
            this.lblSaleCountDay.Size = new System.Drawing.Size(246, 18);
            this.lblSaleCountDay.TabIndex = 15;
            this.lblSaleCountDay.Text = Inventory.EncodedStrings.ReadString(59031);
            this.lblSaleCountDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSaleCountDayTitle
            // 
            this.lblSaleCountDayTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaleCountDayTitle.AutoSize = true;
            this.lblSaleCountDayTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleCountDayTitle.Location = new System.Drawing.Point(160, 58);
            this.lblSaleCountDayTitle.Name = Inventory.EncodedStrings.ReadString(13405);
            this.lblSaleCountDayTitle.Size = new System.Drawing.Size(155, 14);
            this.lblSaleCountDayTitle.TabIndex = 14;
            this.lblSaleCountDayTitle.Text = Inventory.EncodedStrings.ReadString(69122);
            // 
            // lblTotalPriceDay
            // 
            this.lblTotalPriceDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPriceDay.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPriceDay.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(16307), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTotalPriceDay.Location = new System.Drawing.Point(71, 29);
            this.lblTotalPriceDay.Name = Inventory.EncodedStrings.ReadString(69179);
            this.lblTotalPriceDay.Size = new System.Drawing.Size(246, 18);
            this.lblTotalPriceDay.TabIndex = 13;
            this.lblTotalPriceDay.Text = Inventory.EncodedStrings.ReadString(59031);
            this.lblTotalPriceDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDayTitle.AutoSize = true;
            this.lblDayTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDayTitle.Location = new System.Drawing.Point(201, 9);
            this.lblDayTitle.Name = Inventory.EncodedStrings.ReadString(13553);
            this.lblDayTitle.Size = new System.Drawing.Size(119, 14);
            this.lblDayTitle.TabIndex = 12;
            this.lblDayTitle.Text = Inventory.EncodedStrings.ReadString(69206);
            // 
            // saleStatisticsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdExit;
            this.ClientSize = new System.Drawing.Size(329, 481);
            this.Controls.Add(this.grpTopSellState);
            this.Controls.Add(this.lblTotalPriceMonth);
            this.Controls.Add(this.lblMonthTitle);
            this.Controls.Add(this.lblTotalPriceWeek);
            this.Controls.Add(this.lblWeekTitle);
            this.Controls.Add(this.lblSaleCountDay);
            this.Controls.Add(this.lblSaleCountDayTitle);
            this.Controls.Add(this.lblTotalPriceDay);
            this.Controls.Add(this.lblDayTitle);
            this.Controls.Add(this.pnlButtons);
            this.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = Inventory.EncodedStrings.ReadString(133126);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Inventory.EncodedStrings.ReadString(68683);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTopSellState)).EndInit();
            this.grpTopSellState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopSellState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.ProgressBar pbrOprationgNotice;
        private Janus.Windows.EditControls.UIGroupBox grpTopSellState;
        private Janus.Windows.GridEX.GridEX dgvTopSellState;
        private System.Windows.Forms.Label lblTotalPriceMonth;
        private System.Windows.Forms.Label lblMonthTitle;
        private System.Windows.Forms.Label lblTotalPriceWeek;
        private System.Windows.Forms.Label lblWeekTitle;
        private System.Windows.Forms.Label lblSaleCountDay;
        private System.Windows.Forms.Label lblSaleCountDayTitle;
        private System.Windows.Forms.Label lblTotalPriceDay;
        private System.Windows.Forms.Label lblDayTitle;
    }
}

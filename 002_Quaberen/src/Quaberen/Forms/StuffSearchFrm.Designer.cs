namespace Quaberen.Forms
{
    partial class StuffSearchFrm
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout grStuffsSearchResult_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StuffSearchFrm));
            this.grStuffsSearchResult = new Janus.Windows.GridEX.GridEX();
            this.bdsStuffs = new System.Windows.Forms.BindingSource(this.components);
            this.btnOk = new Janus.Windows.EditControls.UIButton();
            this.lblFilter = new System.Windows.Forms.Label();
            this.btnClose = new Janus.Windows.EditControls.UIButton();
            this.txtFilter = new MyTextBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnAdd = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grStuffsSearchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsStuffs)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // grStuffsSearchResult
            // 
            this.grStuffsSearchResult.AllowCardSizing = false;
            this.grStuffsSearchResult.AllowColumnDrag = false;
            this.grStuffsSearchResult.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grStuffsSearchResult.ColumnAutoResize = true;
            this.grStuffsSearchResult.DataSource = this.bdsStuffs;
            grStuffsSearchResult_DesignTimeLayout.LayoutString = resources.GetString(Inventory.EncodedStrings.ReadString(14891));
            this.grStuffsSearchResult.DesignTimeLayout = grStuffsSearchResult_DesignTimeLayout;
            this.grStuffsSearchResult.GroupByBoxVisible = false;
            this.grStuffsSearchResult.Location = new System.Drawing.Point(12, 42);
            this.grStuffsSearchResult.Name = Inventory.EncodedStrings.ReadString(14966);
            this.grStuffsSearchResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grStuffsSearchResult.Size = new System.Drawing.Size(526, 207);
            this.grStuffsSearchResult.TabIndex = 0;
            this.grStuffsSearchResult.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.RowDoubleClickGrEx);
            // 
            // bdsStuffs
            // 
            this.bdsStuffs.DataSource = typeof(Quaberen.Entities.Stuff);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(12, 13);
            this.btnOk.Name = Inventory.EncodedStrings.ReadString(14296);
            this.btnOk.Size = new System.Drawing.Size(92, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = Inventory.EncodedStrings.ReadString(145874);
            this.btnOk.Click += new System.EventHandler(this.Ok);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(470, 17);
            this.lblFilter.Name = Inventory.EncodedStrings.ReadString(13553);
            this.lblFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFilter.Size = new System.Drawing.Size(49, 14);
            this.lblFilter.TabIndex = 3;
            this.lblFilter.Text = Inventory.EncodedStrings.ReadString(135135);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(528, 2);
            this.btnClose.Name = Inventory.EncodedStrings.ReadString(135148);
            this.btnClose.Size = new System.Drawing.Size(18, 17);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Text = Inventory.EncodedStrings.ReadString(124762);
            this.btnClose.Click += new System.EventHandler(this.DismissForm);
            // 
            // txtFilter
            // 
            this.txtFilter.FocusBackColor = System.Drawing.Color.Bisque;
            this.txtFilter.FocusForeColor = System.Drawing.Color.Black;
            this.txtFilter.FocusTextSelect = true;
            this.txtFilter.LaguageType = com.cpp.UI.CppTextBox.lang.Farsi;
            this.txtFilter.Location = new System.Drawing.Point(110, 13);
            this.txtFilter.Name = Inventory.EncodedStrings.ReadString(133633);
            this.txtFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilter.Size = new System.Drawing.Size(354, 22);
            this.txtFilter.TabIndex = 2;
            this.txtFilter.TextChanged += new System.EventHandler(this.FilterText);
            this.txtFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownTxtFilter);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.pnlBottom.Controls.Add(this.btnAdd);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 255);
            this.pnlBottom.Name = Inventory.EncodedStrings.ReadString(14020);
            this.pnlBottom.Size = new System.Drawing.Size(550, 50);
            this.pnlBottom.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = Inventory.ImageResources.add_button;
            this.btnAdd.Location = new System.Drawing.Point(12, 9);
            this.btnAdd.Name = Inventory.EncodedStrings.ReadString(145907);
            this.btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAdd.Size = new System.Drawing.Size(199, 33);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = Inventory.EncodedStrings.ReadString(145930);
            this.btnAdd.Visible = false;
            this.btnAdd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // StuffSearchFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(550, 305);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grStuffsSearchResult);
            this.Font = new System.Drawing.Font(Inventory.EncodedStrings.ReadString(13373), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Inventory.EncodedStrings.ReadString(145981);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Inventory.EncodedStrings.ReadString(135274);
            ((System.ComponentModel.ISupportInitialize)(this.grStuffsSearchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsStuffs)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX grStuffsSearchResult;
        private Janus.Windows.EditControls.UIButton btnOk;
        private MyTextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.BindingSource bdsStuffs;
        private Janus.Windows.EditControls.UIButton btnClose;
        private System.Windows.Forms.Panel pnlBottom;
        private Janus.Windows.EditControls.UIButton btnAdd;
    }
}

using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lanlefen.Entities;
namespace Lanlefen
{
    public partial class StuffQuantityFrm
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.GridEX.GridEX grd;
        private Janus.Windows.EditControls.UIButton cmdAmountBuy;
        private Janus.Windows.EditControls.UIButton cmdReceiptSell;
        private System.Windows.Forms.BindingSource arBindingSource;
        private System.Windows.Forms.ProgressBar progress1;
        public StuffQuantityFrm()
        {
            InitializeComponent();
        }

        private void Loadd()
        {
            DataContext dataContext = null;
            List<Article> rr = null;
            try
            {
                try
                {
                    dataContext = new DataContext();
                    using (dataContext)
                    {
                        rr = dataContext.Articles.ToList();
                        var vr = rr.GroupBy(row => new { row.Sale.FactorType, row.StuffName}).Select(row => new { row.Key.StuffName, Quantity = row.Sum(x => x.Quantity), Count = row.Count()});
                        arBindingSource.DataSource = vr.ToList();
                        grd.DataSource = arBindingSource;
                    }
                }
                catch (Exception ex)
                {
                    DialogResult drs = MessageBox.Show(ex.Message);
                }
            }
            catch (Exception _ex)
            {
                ExceptionLogService.SaveProblem(_ex, this, "Loadd", dataContext, rr);
                throw;
            }
        }
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception _ex)
            {
                ExceptionLogService.SaveProblem(_ex, this, "Dispose", disposing);
                throw;
            }

        }
        private void InitializeComponent()
        {
            GridEXLayout grd_DesignTimeLayout = null;
            System.ComponentModel.ComponentResourceManager resources = null;
            try
            {
                this.components = new System.ComponentModel.Container();
                grd_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
                resources = new System.ComponentModel.ComponentResourceManager(typeof(StuffQuantityFrm));
                this.grd = new Janus.Windows.GridEX.GridEX();
                this.cmdAmountBuy = new Janus.Windows.EditControls.UIButton();
                this.cmdReceiptSell = new Janus.Windows.EditControls.UIButton();
                this.arBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.progress1 = new System.Windows.Forms.ProgressBar();
                ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.arBindingSource)).BeginInit();
                this.SuspendLayout();
                this.grd.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
                this.grd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                this.grd.ColumnAutoResize = true;
                grd_DesignTimeLayout.LayoutString = resources.GetString("grd_DesignTimeLayout.LayoutString");
                this.grd.DesignTimeLayout = grd_DesignTimeLayout;
                this.grd.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToCurrentColumn;
                this.grd.Font = new System.Drawing.Font("B Yekan", 9.75F);
                this.grd.GroupByBoxVisible = false;
                this.grd.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
                this.grd.Location = new System.Drawing.Point(12, 12);
                this.grd.Name = "grd";
                this.grd.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.AboveRecords;
                this.grd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.grd.RowHeaderContent = Janus.Windows.GridEX.RowHeaderContent.RowIndex;
                this.grd.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
                this.grd.Size = new System.Drawing.Size(460, 408);
                this.grd.TabIndex = 1;
                this.cmdAmountBuy.Location = new System.Drawing.Point(12, 426);
                this.cmdAmountBuy.Name = "cmdAmountBuy";
                this.cmdAmountBuy.Size = new System.Drawing.Size(75, 23);
                this.cmdAmountBuy.TabIndex = 2;
                this.cmdAmountBuy.Text = "جمع خرید";
                this.cmdReceiptSell.Location = new System.Drawing.Point(93, 426);
                this.cmdReceiptSell.Name = "cmdReceiptSell";
                this.cmdReceiptSell.Size = new System.Drawing.Size(75, 23);
                this.cmdReceiptSell.TabIndex = 3;
                this.cmdReceiptSell.Text = "فاکتور فروش";
                this.progress1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
                this.progress1.Location = new System.Drawing.Point(174, 426);
                this.progress1.Name = "progress1";
                this.progress1.Size = new System.Drawing.Size(298, 23);
                this.progress1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
                this.progress1.TabIndex = 4;
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.ClientSize = new System.Drawing.Size(484, 455);
                this.Controls.Add(this.progress1);
                this.Controls.Add(this.cmdReceiptSell);
                this.Controls.Add(this.cmdAmountBuy);
                this.Controls.Add(this.grd);
                this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Name = "StuffQuantityFrm";
                this.ShowIcon = false;
                this.Text = "جمع تعداد کالاها";
                ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.arBindingSource)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ExceptionLogService.SaveProblem(ex, this, "InitializeComponent", grd_DesignTimeLayout, resources);
                throw;
            }

        }
    }
}

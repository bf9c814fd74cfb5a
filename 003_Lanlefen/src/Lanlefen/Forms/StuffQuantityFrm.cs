/*
 * Sets up a right-to-left form with a grid that adds new rows at its bottom, two buttons and a
 * marquee progress bar, and groups article quantities.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lanlefen.Entities;
using Billing;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace Lanlefen.Forms
{
    public class StuffQuantityFrm : Form
    {
        private IContainer components;
        private GridEX gridEX1;
        private UIButton uiButton1;
        private UIButton uiButton2;
        private BindingSource bindingSource1;
        private ProgressBar progressBar1;

        #region Windows Form Designer generated code
        public StuffQuantityFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            GridEXLayout gridEX1_DesignTimeLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StuffQuantityFrm));
            this.gridEX1 = new GridEX();
            this.uiButton1 = new UIButton();
            this.uiButton2 = new UIButton();
            this.bindingSource1 = new BindingSource(this.components);
            this.progressBar1 = new ProgressBar();
            ((ISupportInitialize)(this.gridEX1)).BeginInit();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEX1
            // 
            this.gridEX1.AllowAddNew = InheritableBoolean.True;
            this.gridEX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridEX1.ColumnAutoResize = true;
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString(StringDecoder.ReadString(2943));
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.gridEX1.Font = new Font(StringDecoder.ReadString(353), 9.75f);
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.HideSelection = HideSelection.HighlightInactive;
            this.gridEX1.Location = new Point(12, 12);
            this.gridEX1.Name = StringDecoder.ReadString(3018);
            this.gridEX1.NewRowPosition = NewRowPosition.BottomRow;
            this.gridEX1.RightToLeft = RightToLeft.Yes;
            this.gridEX1.RowHeaderContent = RowHeaderContent.RowIndex;
            this.gridEX1.RowHeaders = InheritableBoolean.True;
            this.gridEX1.Size = new Size(460, 408);
            this.gridEX1.TabIndex = 1;
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new Point(12, 426);
            this.uiButton1.Name = StringDecoder.ReadString(4316);
            this.uiButton1.Size = new Size(75, 23);
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Text = StringDecoder.ReadString(4363);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new Point(93, 426);
            this.uiButton2.Name = StringDecoder.ReadString(10729);
            this.uiButton2.Size = new Size(75, 23);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Text = StringDecoder.ReadString(4541);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.progressBar1.Location = new Point(174, 426);
            this.progressBar1.Name = StringDecoder.ReadString(5354);
            this.progressBar1.Size = new Size(298, 23);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 4;
            // 
            // StuffQuantityFrm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(484, 455);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.gridEX1);
            this.Font = new Font(StringDecoder.ReadString(353), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = StringDecoder.ReadString(125543);
            this.ShowIcon = false;
            this.Text = StringDecoder.ReadString(125576);
            ((ISupportInitialize)(this.gridEX1)).EndInit();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void GetList()
        {
            try
            {
                using (var context = new DataContext())
                {
                    // ToList loads every article, so the grouping below runs in memory.
                    var lst = context.Articles.ToList();
                    // A group is one stuff name under one factor type, so a name sold under two
                    // types gives two rows; quantities 3 and 5 in one group give Szt 8, Cnt 2.
                    var q = lst.GroupBy(car => new { car.Sale.FactorType, car.StuffName })
                        .Select(g => new { Stuffname = g.Key.StuffName, Szt = g.Sum(x => x.Quantity), Cnt = g.Count() });
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box, not rethrown.
                var dr = MessageBox.Show(ex.Message);
            }

        }
    }
}

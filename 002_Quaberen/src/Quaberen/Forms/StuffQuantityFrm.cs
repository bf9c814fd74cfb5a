/*
 * A Windows Forms dialog that reads every article, groups them by their sale's factor type and
 * stuff name, and shows each group's total quantity and row count in a right-to-left grid. The
 * data loads in OnLoad, after InitializeComponent has created the controls. The marquee progress
 * bar is hidden whether loading succeeds or fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace Quaberen.Forms
{
    public class StuffQuantityFrm : Form
    {
        private IContainer components;
        private GridEX cbItems;
        private UIButton btnSave;
        private UIButton btnCancel;
        private BindingSource ManufactureBuildBindingSource;
        private ProgressBar pbLoading;

        public StuffQuantityFrm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitializeLayout();
        }

        /// <summary>
        /// Both buttons use this handler, and it only closes the form.
        /// </summary>
        void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeLayout()
        {
            using (DataContext context = new DataContext())
            {
                try
                {

                    // ToList loads all articles first, so grouping and sums run in memory. One
                    // stuff name under two factor types gives two rows. For example, quantities 3
                    // and 4 in one group show as quantity 7, count 2.
                    var articles = context.Articles.ToList().GroupBy(a => new { a.Sale.FactorType, a.StuffName }).Select(a => new
                    {
                        StuffName = a.Key.StuffName,
                        quantity = a.Sum(b => b.Quantity),
                        count = a.Count()
                    });

                    // The rows are shown in the grid through the binding source.
                    ManufactureBuildBindingSource.DataSource = articles.ToList();
                    cbItems.DataSource = ManufactureBuildBindingSource;
                    // Looking up columns by name needs the anonymous type's property names.
                    cbItems.RootTable.Columns["StuffName"].Caption = "نام کالا";
                    cbItems.RootTable.Columns["quantity"].Caption = "مقدار";
                    cbItems.RootTable.Columns["count"].Caption = "تعداد ردیف";
                }
                catch (Exception exp)
                {
                    DialogResult dr = MessageBox.Show(exp.Message);
                }
                finally
                {
                    pbLoading.Visible = false;
                }
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's layout string is read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var layout0 = new GridEXLayout();
            var resources = new ComponentResourceManager(typeof(StuffQuantityFrm));
            cbItems = new GridEX();
            btnSave = new UIButton();
            btnCancel = new UIButton();
            ManufactureBuildBindingSource = new BindingSource(components);
            pbLoading = new ProgressBar();
            ((ISupportInitialize) (cbItems)).BeginInit();
            ((ISupportInitialize) (ManufactureBuildBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // cbItems
            // 
            cbItems.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            cbItems.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right);
            cbItems.ColumnAutoResize = true;
            layout0.LayoutString = resources.GetString("cbItems_DesignTimeLayout.LayoutString");
            cbItems.DesignTimeLayout = layout0;
            cbItems.EnterKeyBehavior = EnterKeyBehavior.MoveToNextColumn;
            cbItems.Font = new Font("Tahoma", 9.75F);
            cbItems.GroupByBoxVisible = false;
            cbItems.HideSelection = HideSelection.Click;
            cbItems.Location = new Point(12, 12);
            cbItems.Name = "cbItems";
            cbItems.NewRowPosition = NewRowPosition.BottomRow;
            cbItems.RightToLeft = RightToLeft.Yes;
            cbItems.RowHeaderContent = RowHeaderContent.Both;
            cbItems.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            cbItems.Size = new Size(460, 408);
            cbItems.TabIndex = 1;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(12, 426);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 2;
            btnSave.Text = "تایید";
            btnSave.Click += new EventHandler(CloseForm);
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(93, 426);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "لغو";
            btnCancel.Click += new EventHandler(CloseForm);
            // 
            // pbLoading
            // 
            pbLoading.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            pbLoading.Location = new Point(174, 426);
            pbLoading.Name = "pbLoading";
            pbLoading.Size = new Size(298,23);
            pbLoading.Style = ProgressBarStyle.Marquee;
            pbLoading.TabIndex = 4;
            // 
            // StuffQuantityFrm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(484, 455);
            Controls.Add(pbLoading);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(cbItems);
            Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            Name = "StuffQuantityFrm";
            ShowIcon = false;
            Text = "دام محاسبات";
            ((ISupportInitialize) (cbItems)).EndInit();
            ((ISupportInitialize) (ManufactureBuildBindingSource)).EndInit();
            ResumeLayout(false);
        }
    }
}

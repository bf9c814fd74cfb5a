/*
 * Moves Stuff records between a list of records with no product group and the list of one chosen
 * product group, and writes each move to the database at once. The constructor loads the ungrouped
 * records and the groups into one shared DataContext. Showing the form binds the combo and the
 * ungrouped grid, and each combo selection rebuilds the group list for the other grid. The two
 * buttons add a record to one BindingList and remove it from the other. A ListChanged handler on
 * each list sets the record's ProductGroupId on ItemAdded and saves, and the context is disposed
 * when the form closes.
 */
namespace Quaberen.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Quaberen.Entities;
    using Quaberen.Forms.UserControls;

    public class linkStuffToProductGroupFrm : Form
    {
        #region Fields

        /// <summary>
        /// One context serves every query and save in the form, so the loaded Stuff entities stay
        /// attached to it between moves.
        /// </summary>
        private DataContext db;

        /// <summary>
        /// Records whose ProductGroupId is null, bound to radDataGridLeft; adding to it clears a
        /// record's group in the database.
        /// </summary>
        private BindingList<Stuff> fullStufffList;

        /// <summary>
        /// Records of the selected group, bound to radDataGridRight and rebuilt on every combo
        /// selection.
        /// </summary>
        private BindingList<Stuff> partialStufffList;

        /// <summary>
        /// Combo data source: every ProductGroup row plus the placeholder inserted first.
        /// </summary>
        private List<ProductGroup> productGroups;

        private IContainer components = null;

        private Label label1;

        private Button button1;

        private Button button2;

        private ComboBox cbxProductGroup;

        private Label label2;

        private myDragAndDropRadGrid radDataGridLeft;

        private myDragAndDropRadGrid radDataGridRight;

        #endregion

        #region Constructors and Destructors

        public linkStuffToProductGroupFrm()
        {
            this.InitializeComponent();
            // Runs before the form is shown, so the lists exist when the Shown handler binds them.
            this.InitializeData();
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeData()
        {
            // A failure here is only written to the console, so the fields may stay null for the
            // later handlers.
            try
            {
                this.db = new DataContext();
                this.fullStufffList =
                    new BindingList<Stuff>(this.db.Stuffs.Where(_ => _.ProductGroupId == null).ToList());
                this.fullStufffList.RaiseListChangedEvents = true;
                this.fullStufffList.ListChanged += this.fullStufffList_ListChanged;

                this.productGroups = this.db.ProductGroups.ToList();
                // A placeholder group with Id 0 and an empty name sits first, so the combo can
                // show no group. InitializeProductGroupStuffs treats any Id of 0 or less as no
                // group.
                this.productGroups.Insert(0, new ProductGroup() { Id = 0, ProductName = string.Empty });
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }


        /// <summary>
        /// On ItemAdded, the added record loses its group and is saved at once; removals from this
        /// list write nothing.
        /// </summary>
        private void fullStufffList_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                if (e.ListChangedType == ListChangedType.ItemAdded)
                {
                    var cure = this.fullStufffList[e.NewIndex];
                    cure.ProductGroupId = null;
                    this.db.Entry(cure).State = EntityState.Modified;
                    this.db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// On ItemAdded, the record takes the group selected in the combo at that moment. For
        /// example, with group 5 selected, an added record is saved with ProductGroupId 5.
        /// </summary>
        private void partialStufffList_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                if (e.ListChangedType == ListChangedType.ItemAdded)
                {
                    var cure = this.partialStufffList[e.NewIndex];
                    var pgId = Convert.ToInt32(this.cbxProductGroup.SelectedValue);
                    cure.ProductGroupId = pgId;
                    this.db.Entry(cure).State = EntityState.Modified;
                    var s = this.db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        private void linkStuffToProductGroupFrm_Shown(object sender, EventArgs e)
        {
            try
            {
                this.linkStuffToProductGroupFrm_Load();
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        private void linkStuffToProductGroupFrm_Load()
        {
            try
            {
                // Setting DataSource in WinForms usually raises SelectedIndexChanged, which loads
                // the placeholder group first.
                this.cbxProductGroup.DataSource = this.productGroups;
                this.cbxProductGroup.DisplayMember = "ProductName";
                this.cbxProductGroup.ValueMember = "Id";
                
                this.radDataGridLeft.DataSource = this.fullStufffList;
                
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Loads the selected group's records into a new list and binds it. For the placeholder (Id
        /// 0), the throw sends control to the catch, which disables the right grid and leaves the
        /// list without a ListChanged handler.
        /// </summary>
        private void InitializeProductGroupStuffs()
        {
            try
            {
                var productGroupId = Convert.ToInt32(this.cbxProductGroup.SelectedValue);
                this.partialStufffList =
                    new BindingList<Stuff>(
                        this.db.Stuffs.Where(_ => _.ProductGroupId == productGroupId)
                            .ToList());
                this.radDataGridRight.DataSource = this.partialStufffList;
                if (productGroupId <= 0)
                {
                    throw new Exception("پر کردن لیست گروه محصول باید از طریق پنل گروه محصولات  انجام شود ");
                }

                this.radDataGridRight.Enabled = true;
                this.radDataGridRight.AllowDrop = true;
                this.partialStufffList.RaiseListChangedEvents = true;
                // The handler is attached only to this new list, so an earlier list no longer
                // saves changes.
                this.partialStufffList.ListChanged += this.partialStufffList_ListChanged;
            }
            catch (Exception ex)
            {
                this.radDataGridRight.Enabled = false;
                this.radDataGridRight.AllowDrop = false;
                Console.WriteLine(ex);
            }
        }


        /// <summary>
        /// Add runs before Remove, so the save with the new group happens before the record leaves
        /// the ungrouped list. A missing current row throws inside the try and ends in the message
        /// box.
        /// </summary>
        private void LinkStuffToProductGroup_Click()
        {
            try
            {
                var pgId = Convert.ToInt32(this.cbxProductGroup.SelectedValue);
                // With the placeholder selected, no record is moved.
                if (pgId <= 0)
                {
                    return;
                }

                var cure = this.radDataGridLeft.CurrentRow.DataBoundItem as Stuff;
                this.partialStufffList.Add(cure);
                var r = this.fullStufffList.Remove(cure);
            }
            catch (Exception ex1)
            {
                var res = MessageBox.Show("  کالای مورد نظر برای انتساب انتخاب نشده یا قبلا منتسب شده است ");
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.LinkStuffToProductGroup_Click();
                this.RefreshData();
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                this.UnlinkStuffFromProductGroup_Click();
                this.RefreshData();
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// No group check is made here. Adding to fullStufffList saves the record with a null
        /// group.
        /// </summary>
        private void UnlinkStuffFromProductGroup_Click()
        {
            try
            {
                var rowOjb = this.radDataGridRight.CurrentRow.DataBoundItem as Stuff;
                this.fullStufffList.Add(rowOjb);
                this.partialStufffList.Remove(rowOjb);
            }
            catch (Exception ex)
            {
                var res = MessageBox.Show("  کالای مورد نظر برای انتساب انتخاب نشده یا قبلا منتسب شده است ");
            }
        }


        private void RefreshData()
        { 
        }


        /// <summary>
        /// Exceptions raised while disposing the context are ignored, so closing the form goes on.
        /// </summary>
        private void linkStuffToProductGroupFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.db.Dispose();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Cancels every drag-over event it receives.
        /// </summary>
        private void RadDataGrid1_BeforeDragOver(object sender, BeforeDragOverEventArgs e)
        {
            try
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        private void cbxProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.InitializeProductGroupStuffs();
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Both grids are read-only and show the Name field, with Id hidden. Only the left grid
        /// accepts drops from the start; InitializeProductGroupStuffs switches dropping on the
        /// right grid on and off.
        /// </summary>
        private void InitializeComponent()
        {
            var gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            var gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            var gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            var gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.cbxProductGroup = new ComboBox();
            this.label2 = new Label();
            this.radDataGridRight = new myDragAndDropRadGrid();
            this.radDataGridLeft = new myDragAndDropRadGrid();
            ((ISupportInitialize)this.radDataGridRight).BeginInit();
            ((ISupportInitialize)this.radDataGridRight.MasterTemplate).BeginInit();
            ((ISupportInitialize)this.radDataGridLeft).BeginInit();
            ((ISupportInitialize)this.radDataGridLeft.MasterTemplate).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(598, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(36, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stuffs";
            // 
            // button1
            // 
            this.button1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(355, 204);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "<<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += this.button1_Click;
            // 
            // button2
            // 
            this.button2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new Point(355, 233);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = ">>";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += this.button2_Click;
            // 
            // cbxProductGroup
            // 
            this.cbxProductGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbxProductGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxProductGroup.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cbxProductGroup.FormattingEnabled = true;
            this.cbxProductGroup.Location = new Point(12, 5);
            this.cbxProductGroup.Name = "cbxProductGroup";
            this.cbxProductGroup.RightToLeft = RightToLeft.Yes;
            this.cbxProductGroup.Size = new Size(264, 28);
            this.cbxProductGroup.TabIndex = 7;
            this.cbxProductGroup.SelectedIndexChanged += this.cbxProductGroup_SelectedIndexChanged;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(282, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "Group";
            // 
            // radDataGridRight
            // 
            this.radDataGridRight.AllowRemoveItemInDragAndDrop = true;
            this.radDataGridRight.Location = new Point(12, 39);
            this.radDataGridRight.MasterTemplate.AllowAddNewRow = false;
            this.radDataGridRight.MasterTemplate.AllowColumnReorder = false;
            this.radDataGridRight.MasterTemplate.AllowRowResize = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.FieldName = "Id";
            gridViewDecimalColumn1.HeaderText = "Id";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "Id";
            gridViewTextBoxColumn1.FieldName = "Name";
            gridViewTextBoxColumn1.HeaderText = "Stuff";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "ProductName";
            gridViewTextBoxColumn1.Width = 250;
            this.radDataGridRight.MasterTemplate.Columns.AddRange(
                new Telerik.WinControls.UI.GridViewDataColumn[] { gridViewDecimalColumn1, gridViewTextBoxColumn1 });
            this.radDataGridRight.MasterTemplate.MultiSelect = true;
            this.radDataGridRight.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radDataGridRight.Name = "radDataGridRight";
            this.radDataGridRight.ReadOnly = true;
            this.radDataGridRight.RightToLeft = RightToLeft.Yes;
            this.radDataGridRight.ShowGroupPanel = false;
            this.radDataGridRight.Size = new Size(299, 410);
            this.radDataGridRight.TabIndex = 10;
            this.radDataGridRight.Text = "radDataGridRight";
            // 
            // radDataGridLeft
            // 
            this.radDataGridLeft.AllowDrop = true;
            this.radDataGridLeft.AllowRemoveItemInDragAndDrop = true;
            this.radDataGridLeft.Location = new Point(473, 39);
            this.radDataGridLeft.MasterTemplate.AllowAddNewRow = false;
            this.radDataGridLeft.MasterTemplate.AllowColumnReorder = false;
            this.radDataGridLeft.MasterTemplate.AllowRowResize = false;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.FieldName = "Id";
            gridViewDecimalColumn2.HeaderText = "Id";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "Id";
            gridViewTextBoxColumn2.FieldName = "Name";
            gridViewTextBoxColumn2.HeaderText = "Stuff";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "ProductName";
            gridViewTextBoxColumn2.Width = 250;
            this.radDataGridLeft.MasterTemplate.Columns.AddRange(
                new Telerik.WinControls.UI.GridViewDataColumn[] { gridViewDecimalColumn2, gridViewTextBoxColumn2 });
            this.radDataGridLeft.MasterTemplate.MultiSelect = true;
            this.radDataGridLeft.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.radDataGridLeft.Name = "radDataGridLeft";
            this.radDataGridLeft.ReadOnly = true;
            this.radDataGridLeft.RightToLeft = RightToLeft.Yes;
            this.radDataGridLeft.ShowGroupPanel = false;
            this.radDataGridLeft.Size = new Size(299, 410);
            this.radDataGridLeft.TabIndex = 9;
            this.radDataGridLeft.Text = "radDataGridLeft";
            // 
            // linkStuffToProductGroupFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.radDataGridRight);
            this.Controls.Add(this.radDataGridLeft);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxProductGroup);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "linkStuffToProductGroupFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Link stuff to product group";
            this.FormClosing += this.linkStuffToProductGroupFrm_FormClosing;
            this.Shown += this.linkStuffToProductGroupFrm_Shown;
            ((ISupportInitialize)this.radDataGridRight.MasterTemplate).EndInit();
            ((ISupportInitialize)this.radDataGridRight).EndInit();
            ((ISupportInitialize)this.radDataGridLeft.MasterTemplate).EndInit();
            ((ISupportInitialize)this.radDataGridLeft).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
         
        #endregion
    }
}

/*
 * Lets the user fill target text boxes with a column name of the selected sheet, by picking from a
 * menu built from ColumnList, by dropping text on the box, or by clearing it. MapUnitFrm is a
 * dialog that lists each source value in a grid next to a combo column whose choices depend on
 * MapType: yes/no, or stuff units read from the database. Targets found in the dictionary passed
 * to the constructor are shown prefilled. On OK the grid rows are rebuilt into a new dictionary,
 * which GetDictionary returns once the dialog has closed with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;
using FarsiLibrary.Utils;
using OfficeOpenXml;
using Telerik.WinControls.UI;
using AutoMapper;
using Quaberen.Forms.UserControls;

namespace Quaberen.Forms.ImportData {
    public partial class ImportDataFromExcel : RadForm {
        /// <summary>
        /// The target box's buttons raise their click with the button element as sender; the box
        /// is the control that element is shown on.
        /// </summary>
        private static myRadTextbox BoxOf(object sender) {
            var element = sender as Telerik.WinControls.RadElement;
            // Returns null when the sender is not a RadElement or is not yet attached to an
            // element tree, and the callers then do nothing.
            if (element == null || element.ElementTree == null) return null;
            return element.ElementTree.Control as myRadTextbox;
        }

        private void ClearTextBoxClick(object sender, EventArgs e) {
            var box = BoxOf(sender);
            if (box != null) box.Text = string.Empty;
        }

        /// <summary>
        /// Lists the columns of the selected sheet; the picked column name goes into the box.
        /// </summary>
        private void ShowColumnSelector(object sender, EventArgs e) {
            var box = BoxOf(sender);
            if (box == null || ColumnList == null) return;
            var menu = new ContextMenuStrip();
            menu.RightToLeft = RightToLeft.Yes;
            foreach (colsName column in ColumnList) {
                string name = column.ColName;
                // name is a new local on each pass, so each menu item's handler writes its own
                // column name into the box.
                menu.Items.Add(name, null, delegate { box.Text = name; });
            }
            // The point is in the box's own coordinates, so the menu opens just below the box.
            menu.Show(box, new Point(0, box.Height));
        }

        private void HandleColumnDragEnter(object sender, DragEventArgs e) {
            // Only text payloads are accepted, and Copy leaves the dragged item in its source.
            e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void HandleColumnDragOver(object sender, DragEventArgs e) {
            // The effect is checked again on each move, because the cursor may pass over the box
            // with other data.
            e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// A dropped column name becomes the box's text.
        /// </summary>
        private void HandleColumnDrop(object sender, DragEventArgs e) {
            if (!e.Data.GetDataPresent(DataFormats.Text)) return;
            ((Control)sender).Text = (string)e.Data.GetData(DataFormats.Text);
        }
    }

    public class colsName
    {
        /// <summary>
        /// ShowColumnSelector casts each ColumnList element to this type and reads this name.
        /// </summary>
        public string ColName { get; set; }
    }
    public class MapUnitFrm : System.Windows.Forms.Form {
        Dictionary<string, object> d;
        List<string> sourceList;
        private DataTable mapUnitsDataSource;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private RadGridView radGridView1;
        private RadButton btn_cancel;
        private RadButton btn_ok;
        private BindingSource sourceBindingSource;

        /// <summary>
        /// sourceList gives one grid row per entry, in list order. dic may be null or empty, and
        /// then every Target starts blank.
        /// </summary>
        public MapUnitFrm(List<string> sourceList, Dictionary<string, object> dic, MapType mapType) {
            InitializeComponent();
            this.sourceList = sourceList;
            this.d = dic;
            MakeDataTable(mapType);
        }
        private void MakeDataTable(MapType mapType) {
            mapUnitsDataSource = new DataTable("SourceData");
            DataColumn column;

            column = new DataColumn("Source", System.Type.GetType("System.String"));
            column.Caption = "منبع";
            mapUnitsDataSource.Columns.Add(column);

            // The Target cell holds what the combo of the map type stores: a unit's id or true/false,
            // so the combo can show the caption of the value.
            column = new DataColumn("Target", mapType == MapType.Unit ? typeof(int) : typeof(bool));
            column.Caption = "مقصد";
            mapUnitsDataSource.Columns.Add(column);

            DataRow newRow;
            // Any exception while rows are filled is caught, so the grid keeps the rows added
            // before it. For example, a dictionary value that does not fit the Target column's
            // type stops the loop at that row.
            try {
                foreach (string col in sourceList) {
                    newRow = mapUnitsDataSource.NewRow();
                    newRow["Source"] = col;
                    if (d != null) {
                        if (d.Count > 0) {
                            // A source value missing from the dictionary leaves its Target cell
                            // empty, and the row is still added to the grid.
                            object target;
                            if (d.TryGetValue(col, out target))
                                newRow["Target"] = target;
                        }
                    }

                    mapUnitsDataSource.Rows.Add(newRow);
                }
            }
            catch {
            }

            // Each case adds a combo column bound to the Target field. Any other map type adds
            // none, so Target has no column in the grid.
            switch (mapType) {
                case MapType.Boolean:
                    GridViewComboBoxColumn dgvBool = new GridViewComboBoxColumn();
                    List<BooleanMap> items = new List<BooleanMap> { 
                        new BooleanMap {
                            MapCaption = "بلی",
                            MapValue=true,
                        },
                        new BooleanMap {
                            MapCaption = "خیر",
                            MapValue=false,
                        }};
                    dgvBool.Name = "Target";
                    dgvBool.HeaderText = "مقصد";
                    dgvBool.DataSource = items;
                    dgvBool.ValueMember = "MapValue";
                    dgvBool.DisplayMember = "MapCaption";
                    dgvBool.FieldName = "Target";
                    dgvBool.Width = 175;
                    radGridView1.Columns.Add(dgvBool);
                    break;
                case MapType.Unit:
                    var sanitaryUnits = GetSanitaryUnits();
                    GridViewComboBoxColumn dgv = new GridViewComboBoxColumn();
                    dgv.Name = "Target";
                    dgv.HeaderText = "مقصد";
                    dgv.DataSource = sanitaryUnits;
                    dgv.ValueMember = "Id"; // the property of StuffUnit, as it is spelled (the lookup may match case)
                    dgv.DisplayMember = "UnitName";
                    dgv.FieldName = "Target";
                    dgv.Width = 175;
                    radGridView1.Columns.Add(dgv);
                    break;
                default:
                    break;
            }

            sourceBindingSource.DataSource = mapUnitsDataSource;
        }
        /// <summary>
        /// On any exception the error goes to the console and an empty list is returned, so the
        /// unit combo has no choices.
        /// </summary>
        private List<StuffUnit> GetSanitaryUnits() {
            var temp=new List<StuffUnit>();
            try {
                using (DataContext dc=new DataContext()) {
                    // ToList reads the units while the context is still open, before the using
                    // block disposes it.
                    temp = dc.StuffUnits.ToList();
                } 
            }
            catch (Exception e) {
                Console.WriteLine(e);
            }
            return temp;
        }

        private void radGridView1_CellEditorInitialized(object sender, GridViewCellEventArgs e) {
        }

        private void btn_cancel_Click(object sender, EventArgs e) {
            // btn_cancel also carries DialogResult.Cancel, so the dialog result is Cancel when it
            // closes.
            Close();
        }

        private void btn_ok_Click(object sender, EventArgs e) {
            var key = string.Empty;
            // A new dictionary replaces d, so the caller's dictionary is not changed.
            d = new Dictionary<string, object>();
            foreach (DataRow row in mapUnitsDataSource.Rows) {
                // A null Source becomes the empty key.
                if (row["Source"] != DBNull.Value)
                    key = row["Source"].ToString();
                else
                    key = string.Empty;
                try {
                    // An unset Target is stored as DBNull.Value. A duplicate key throws here. For
                    // example, sources "A" and "A" fail on the second row, the message is shown
                    // and the dialog stays open with d only partly filled.
                    d.Add(key, row["Target"]);
                }
                catch {
                    DialogResult dr = MessageBox.Show("لطفا مجددا فایل مانده و بدهی را انتخاب کنید");
                    return;
                }
            }
            // Setting DialogResult on a modal form closes it with OK.
            DialogResult = DialogResult.OK;
        }
        public Dictionary<string, object> GetDictionary() {
            // Before OK this is the dictionary given to the constructor. After a failed OK it is
            // the partial one.
            return d;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the space above a bottom panel holding the buttons. Its Source column is
        /// read-only, and no new rows can be added.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.panel1 = new Panel();
            this.btn_cancel = new RadButton();
            this.btn_ok = new RadButton();
            this.radGridView1 = new RadGridView();
            this.sourceBindingSource = new BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.DodgerBlue;
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 316);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(382, 69);
            this.panel1.TabIndex = 0;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_cancel.Location = new Point(12, 17);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(110, 34);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "انصراف";
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_ok.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Location = new Point(260, 17);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(110, 34);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "تایید";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // radGridView1
            // 
            this.radGridView1.Dock = DockStyle.Fill;
            this.radGridView1.Font = new Font("Tahoma", 9F);
            this.radGridView1.Location = new Point(0, 0);
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowColumnReorder = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn1.FieldName = "Source";
            gridViewTextBoxColumn1.HeaderText = "منبع";
            gridViewTextBoxColumn1.Name = "Source";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 175;
            this.radGridView1.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewTextBoxColumn1});
            this.radGridView1.MasterTemplate.DataSource = this.sourceBindingSource;
            this.radGridView1.MasterTemplate.EnableGrouping = false;
            this.radGridView1.MasterTemplate.ShowFilteringRow = false;
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.RightToLeft = RightToLeft.Yes;
            this.radGridView1.ShowGroupPanel = false;
            this.radGridView1.Size = new Size(382, 316);
            this.radGridView1.TabIndex = 8;
            this.radGridView1.CellEditorInitialized += new GridViewCellEventHandler(this.radGridView1_CellEditorInitialized);
            // 
            // MapUnitFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(382, 385);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "MapUnitFrm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Chooses the kind of Target combo and the type of the Target column: bool for Boolean,
        /// int for Unit.
        /// </summary>
        public enum MapType {
            Boolean,
            Unit,
        }
    }
}

namespace Inventory {
    /// <summary>
    /// Pairs a sheet name with a row count.
    /// </summary>
    internal class SheetInfo {
        public string Name { get; set; }
        public int Rows { get; set; }
    }
}

// Stand-in for the Telerik WinForms control suite (outside control library, not served): only the members this program calls.
// RadGridView is a control holding a real DataGridView: DataSource, columns, rows, cells and the current and selected
// rows are the DataGridView's, seen through the Telerik-shaped objects below.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadGridView : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            BackgroundColor = SystemColors.Window,
        };
        readonly RadGridViewDragDropService dragDropService;
        readonly GridTableElement tableElement;

        public RadGridView()
        {
            MasterTemplate = new MasterGridViewTemplate(this);
            Rows = new GridViewRowCollection(this);
            GridViewElement = new GridViewElement(this);
            tableElement = new GridTableElement(this);
            dragDropService = new RadGridViewDragDropService(this);
            GridBehavior = new BaseGridBehavior(this);
            GridBehavior.RegisterBehavior(typeof(GridViewDataRowInfo), new GridDataRowBehavior());
            // A value the cell cannot show (e.g. a combo value missing from its list) is left as it is, without a dialog.
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.EditingControlShowing += (s, e) => CellEditorInitialized?.Invoke(this, new GridViewCellEventArgs());
            Grid.MouseDown += OnGridMouseDown;
            Grid.CellFormatting += ShowBoundValue;
            Controls.Add(Grid);
        }

        /// <summary>
        /// A bound text cell shows its column's property of the row's item. Mono's DataGridView fills a row added to
        /// a bound list in the order of the added item's own properties, which differs when the item is of a derived
        /// type (e.g. a data proxy), so each shown value is read by the column's property name. (Combo cells are left
        /// alone: their shown text is looked up from the value before this event.)
        /// </summary>
        void ShowBoundValue(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
            var name = Grid.Columns[e.ColumnIndex].DataPropertyName;
            var item = Grid.Rows[e.RowIndex].DataBoundItem;
            if (item == null || string.IsNullOrEmpty(name)) return;
            var property = TypeDescriptor.GetProperties(item)[name];
            if (property != null) e.Value = property.GetValue(item);
        }

        public MasterGridViewTemplate MasterTemplate { get; }
        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }
        public GridViewRowCollection Rows { get; }
        public GridViewElement GridViewElement { get; }
        public BaseGridBehavior GridBehavior { get; }
        public string ThemeName { get; set; }
        /// <summary>Kept only: rows are not grouped.</summary>
        public bool ShowGroupPanel { get; set; }

        public object DataSource { get { return Grid.DataSource; } set { Grid.DataSource = value; } }
        public bool ReadOnly { get { return Grid.ReadOnly; } set { Grid.ReadOnly = value; } }
        public bool MultiSelect { get { return Grid.MultiSelect; } set { Grid.MultiSelect = value; } }

        /// <summary>Data rows, without the row for adding a new one.</summary>
        public int RowCount { get { return Grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow); } }

        public GridViewRowInfo CurrentRow
        {
            get
            {
                var row = Grid.CurrentRow;
                return row == null || row.IsNewRow ? null : RowInfo(row);
            }
        }

        public ReadOnlyCollection<GridViewRowInfo> SelectedRows
        {
            get { return Grid.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(RowInfo).ToList().AsReadOnly(); }
        }

        public event GridViewCellEventHandler CellEditorInitialized;

        public void BeginUpdate() { Grid.SuspendLayout(); }

        /// <summary>Shows the data source again, so items added to or removed from a plain list appear.</summary>
        public void EndUpdate(bool performUpdate)
        {
            Grid.ResumeLayout();
            if (performUpdate && Grid.DataSource != null)
                (Grid.BindingContext?[Grid.DataSource, Grid.DataMember] as CurrencyManager)?.Refresh();
        }

        internal GridViewRowInfo RowInfo(DataGridViewRow row) { return new GridViewDataRowInfo(this, row); }

        /// <summary>The data row at a point of the inner grid, or the table itself.</summary>
        internal RadItem HitElement(Point point)
        {
            var hit = Grid.HitTest(point.X, point.Y);
            if (hit.RowIndex >= 0 && !Grid.Rows[hit.RowIndex].IsNewRow)
                return new GridDataRowElement(this, RowInfo(Grid.Rows[hit.RowIndex]));
            return tableElement;
        }

        internal RadDragDropService DragDropService { get { return dragDropService; } }

        void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            var hit = Grid.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0 || Grid.Rows[hit.RowIndex].IsNewRow) return;
            GridBehavior.BehaviorFor(typeof(GridViewDataRowInfo))?.MouseDownLeft(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class MasterGridViewTemplate : ISupportInitialize
    {
        readonly RadGridView owner;

        internal MasterGridViewTemplate(RadGridView owner)
        {
            this.owner = owner;
            Columns = new GridViewColumnCollection(owner);
        }

        public GridViewColumnCollection Columns { get; }
        public TableViewDefinition ViewDefinition { get; set; }
        /// <summary>Kept only: rows are not grouped or filtered.</summary>
        public bool EnableGrouping { get; set; }
        public bool ShowFilteringRow { get; set; }

        public object DataSource { get { return owner.DataSource; } set { owner.DataSource = value; } }
        public bool AllowAddNewRow { get { return owner.Grid.AllowUserToAddRows; } set { owner.Grid.AllowUserToAddRows = value; } }
        public bool AllowColumnReorder { get { return owner.Grid.AllowUserToOrderColumns; } set { owner.Grid.AllowUserToOrderColumns = value; } }
        public bool AllowRowResize { get { return owner.Grid.AllowUserToResizeRows; } set { owner.Grid.AllowUserToResizeRows = value; } }
        public bool MultiSelect { get { return owner.MultiSelect; } set { owner.MultiSelect = value; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class TableViewDefinition
    {
    }

    public class GridViewColumnCollection
    {
        readonly RadGridView owner;

        internal GridViewColumnCollection(RadGridView owner) { this.owner = owner; }

        public void Add(GridViewDataColumn column) { owner.Grid.Columns.Add(column.Column); }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }
    }

    /// <summary>A column of the inner grid.</summary>
    public class GridViewColumn
    {
        internal readonly DataGridViewColumn Column;

        internal GridViewColumn(DataGridViewColumn column)
        {
            Column = column;
            column.Tag = this;
        }

        internal static GridViewColumn Of(DataGridViewColumn column) { return column.Tag as GridViewColumn ?? new GridViewDataColumn(column); }

        public string Name { get { return Column.Name; } set { Column.Name = value; } }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        internal GridViewDataColumn(DataGridViewColumn column) : base(column) { }

        /// <summary>The bound property or data column.</summary>
        public string FieldName { get { return Column.DataPropertyName; } set { Column.DataPropertyName = value; } }
        public string HeaderText { get { return Column.HeaderText; } set { Column.HeaderText = value; } }
        public int Width { get { return Column.Width; } set { Column.Width = value; } }
        public bool ReadOnly { get { return Column.ReadOnly; } set { Column.ReadOnly = value; } }
        public bool IsVisible { get { return Column.Visible; } set { Column.Visible = value; } }
        public Type DataType { get { return Column.ValueType; } set { Column.ValueType = value; } }
        public bool IsAutoGenerated { get; set; }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() : base(new DataGridViewTextBoxColumn()) { }
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public GridViewDecimalColumn() : base(new DataGridViewTextBoxColumn { ValueType = typeof(decimal) }) { }
    }

    /// <summary>A column whose cells pick their value from a list (DataSource, shown by DisplayMember, stored by ValueMember).</summary>
    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        public GridViewComboBoxColumn() : base(new DataGridViewComboBoxColumn()) { }

        DataGridViewComboBoxColumn Combo { get { return (DataGridViewComboBoxColumn)Column; } }

        public object DataSource { get { return Combo.DataSource; } set { Combo.DataSource = value; } }
        public string DisplayMember { get { return Combo.DisplayMember; } set { Combo.DisplayMember = value; } }
        public string ValueMember { get { return Combo.ValueMember; } set { Combo.ValueMember = value; } }
    }

    public class GridViewRowCollection
    {
        readonly RadGridView owner;

        internal GridViewRowCollection(RadGridView owner) { this.owner = owner; }

        /// <summary>A row with a cell for each column, not yet in the grid.</summary>
        public GridViewDataRowInfo NewRow()
        {
            var row = new DataGridViewRow();
            row.CreateCells(owner.Grid);
            return new GridViewDataRowInfo(owner, row);
        }

        /// <summary>Inserts into an unbound grid; an index past the data rows appends.</summary>
        public void Insert(int index, GridViewRowInfo row)
        {
            owner.Grid.Rows.Insert(Math.Min(index, owner.RowCount), row.Row);
        }

        /// <summary>Removes the row (from the bound list too, when the grid is bound).</summary>
        public bool Remove(GridViewRowInfo row)
        {
            if (row.Row.DataGridView != owner.Grid || row.Row.IsNewRow) return false;
            owner.Grid.Rows.Remove(row.Row);
            return true;
        }
    }

    /// <summary>
    /// A row of the inner grid; two infos of the same row are equal. The bound item is taken when the info is made, so
    /// it stays known after the grid has redrawn its rows (e.g. when other items leave the list).
    /// </summary>
    public class GridViewRowInfo
    {
        internal readonly RadGridView Owner;
        internal readonly DataGridViewRow Row;
        readonly object dataBoundItem;

        internal GridViewRowInfo(RadGridView owner, DataGridViewRow row)
        {
            Owner = owner;
            Row = row;
            dataBoundItem = row.DataGridView == null ? null : row.DataBoundItem;
        }

        public GridViewCellInfoCollection Cells { get { return new GridViewCellInfoCollection(this); } }
        public object DataBoundItem { get { return dataBoundItem; } }
        public bool IsSelected { get { return Row.Selected; } set { Row.Selected = value; } }

        public override bool Equals(object obj)
        {
            var other = obj as GridViewRowInfo;
            return other != null && other.Row == Row;
        }

        public override int GetHashCode() { return Row.GetHashCode(); }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(RadGridView owner, DataGridViewRow row) : base(owner, row) { }
    }

    /// <summary>A summary row; the inner grid has none, so none is ever made.</summary>
    public class GridViewSummaryRowInfo : GridViewRowInfo
    {
        internal GridViewSummaryRowInfo(RadGridView owner, DataGridViewRow row) : base(owner, row) { }
    }

    /// <summary>The cells of a row, by column index or column name (null for a name no column has).</summary>
    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        public GridViewCellInfo this[int index]
        {
            get { return new GridViewCellInfo(row.Row.Cells[index], row.Owner.Grid.Columns[index]); }
        }

        public GridViewCellInfo this[string name]
        {
            get
            {
                var columns = row.Owner.Grid.Columns;
                for (int i = 0; i < columns.Count; i++)
                {
                    if (columns[i].Name == name) return this[i];
                }
                return null;
            }
        }

        public IEnumerator<GridViewCellInfo> GetEnumerator()
        {
            for (int i = 0; i < row.Row.Cells.Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewCellInfo
    {
        readonly DataGridViewCell cell;
        readonly DataGridViewColumn column;

        internal GridViewCellInfo(DataGridViewCell cell, DataGridViewColumn column)
        {
            this.cell = cell;
            this.column = column;
        }

        public object Value { get { return cell.Value; } set { cell.Value = value; } }
        public GridViewColumn ColumnInfo { get { return GridViewColumn.Of(column); } }
    }

    public class GridViewCellEventArgs : EventArgs
    {
        internal GridViewCellEventArgs() { }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    /// <summary>The grid's element; it gives out the grid's drag-and-drop service.</summary>
    public class GridViewElement : RadItem
    {
        readonly RadGridView owner;

        internal GridViewElement(RadGridView owner)
        {
            this.owner = owner;
            Tree = new ComponentThemableElementTree(owner);
        }

        public T GetService<T>() where T : RadDragDropService { return owner.DragDropService as T; }
    }

    public class GridTableElement : RadItem
    {
        internal GridTableElement(RadGridView owner) { Tree = new ComponentThemableElementTree(owner); }
    }

    public class GridRowElement : RadItem
    {
        internal GridRowElement(RadGridView owner) { Tree = new ComponentThemableElementTree(owner); }
    }

    /// <summary>A data row of a grid, as dragged or hit.</summary>
    public class GridDataRowElement : GridRowElement
    {
        internal readonly GridViewRowInfo RowInfo;

        internal GridDataRowElement(RadGridView owner, GridViewRowInfo rowInfo) : base(owner) { RowInfo = rowInfo; }
    }

    /// <summary>A summary row element; the inner grid has none, so none is ever made.</summary>
    public class GridSummaryRowElement : GridRowElement
    {
        internal GridSummaryRowElement(RadGridView owner) : base(owner) { }
    }

    /// <summary>Handles mouse input on rows of one kind.</summary>
    public class GridRowBehavior
    {
        internal RadGridView Owner;

        public GridViewElement GridViewElement { get { return Owner?.GridViewElement; } }

        /// <summary>Left button pressed on a row; the inner grid selects the row itself.</summary>
        protected virtual bool OnMouseDownLeft(MouseEventArgs e) { return false; }

        protected GridRowElement GetRowAtPoint(Point point) { return Owner.HitElement(point) as GridRowElement; }

        internal bool MouseDownLeft(MouseEventArgs e) { return OnMouseDownLeft(e); }
    }

    public class GridDataRowBehavior : GridRowBehavior
    {
    }

    /// <summary>The row behaviors of a grid, by row type.</summary>
    public class BaseGridBehavior
    {
        readonly RadGridView owner;
        readonly Dictionary<Type, GridRowBehavior> behaviors = new Dictionary<Type, GridRowBehavior>();

        internal BaseGridBehavior(RadGridView owner) { this.owner = owner; }

        public void RegisterBehavior(Type rowType, GridRowBehavior rowBehavior)
        {
            rowBehavior.Owner = owner;
            behaviors[rowType] = rowBehavior;
        }

        public bool UnregisterBehavior(Type rowType) { return behaviors.Remove(rowType); }

        internal GridRowBehavior BehaviorFor(Type rowType)
        {
            GridRowBehavior behavior;
            return behaviors.TryGetValue(rowType, out behavior) ? behavior : null;
        }
    }
}

namespace Telerik.WinControls.UI.Localization
{
    /// <summary>Texts of the grid's own labels, by id; the provider set here is the one in use.</summary>
    public class RadGridLocalizationProvider
    {
        public static RadGridLocalizationProvider CurrentProvider { get; set; } = new RadGridLocalizationProvider();

        public virtual string GetLocalizedString(string id) { return id; }
    }
}

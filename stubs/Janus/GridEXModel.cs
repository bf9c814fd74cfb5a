// Stand-in for Janus GridEX tables, columns, rows and cells (outside control library, not served): only the members
// this program calls. Rows and cells read and write the objects bound through GridEX.DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    /// <summary>The grid's table: its columns, column sets and the filter applied to its rows.</summary>
    public class GridEXTable
    {
        internal GridEXTable(GridEX grid)
        {
            Grid = grid;
            Columns = new GridEXColumnCollection(this);
            ColumnSets = new GridEXColumnSetCollection();
        }

        internal GridEX Grid { get; }
        public GridEXColumnCollection Columns { get; }
        public GridEXColumnSetCollection ColumnSets { get; }

        /// <summary>Shows only the rows that meet the condition; null shows all rows again.</summary>
        public void ApplyFilter(GridEXFilterCondition condition)
        {
            Grid.SetFilter(condition);
        }
    }

    /// <summary>The table's columns, by index or by key (keys compare without case). A key that is not there yet
    /// gets a column bound to the property of that name, hidden unless the bound items have such a property.</summary>
    public class GridEXColumnCollection : IEnumerable<GridEXColumn>
    {
        private readonly GridEXTable table;
        private readonly List<GridEXColumn> columns = new List<GridEXColumn>();

        internal GridEXColumnCollection(GridEXTable table) { this.table = table; }

        public int Count { get { return columns.Count; } }

        public GridEXColumn this[int index] { get { return columns[index]; } }

        public GridEXColumn this[string key]
        {
            get
            {
                GridEXColumn column = Find(key);
                if (column == null)
                {
                    column = new GridEXColumn(key, key);
                    Add(column);
                    column.ShowIfBound();
                }
                return column;
            }
        }

        internal GridEXColumn Find(string key)
        {
            foreach (GridEXColumn column in columns)
                if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
                    return column;
            return null;
        }

        internal void Add(GridEXColumn column)
        {
            column.Table = table;
            column.Index = columns.Count;
            columns.Add(column);
            table.Grid.AddGridColumn(column);
        }

        internal void Clear()
        {
            columns.Clear();
            table.Grid.Columns.Clear();
        }

        public IEnumerator<GridEXColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }

    /// <summary>A caption over a group of columns.</summary>
    public class GridEXColumnSet
    {
        public string Caption { get; set; }
        public int Index { get; internal set; }
    }

    public class GridEXColumnSetCollection : IEnumerable<GridEXColumnSet>
    {
        private readonly List<GridEXColumnSet> sets = new List<GridEXColumnSet>();
        public GridEXColumnSet this[int index] { get { return sets[index]; } }
        public IEnumerator<GridEXColumnSet> GetEnumerator() { return sets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return sets.GetEnumerator(); }
    }

    /// <summary>A column showing the DataMember property (or, when there is none, the Key property) of the bound items.</summary>
    public class GridEXColumn
    {
        private string caption;
        private bool visible = true;
        private EditType editType = EditType.TextBox;
        private string formatString = "";
        private bool hasValueList;
        private GridEXValueListItemCollection valueList;
        private int width = 100;
        private int position = -1;

        internal GridEXColumn(string key, string dataMember)
        {
            Key = key;
            this.dataMember = dataMember;
            caption = key;
            Selectable = true;
        }

        internal GridEXTable Table { get; set; }
        internal DataGridViewColumn GridColumn { get; set; }
        internal PropertyDescriptor Property { get; set; }
        internal bool VisibleSet { get; set; }
        internal bool ActAsSelector { get; set; }
        private string dataMember;

        /// <summary>Name of the bound items' property the column shows.</summary>
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; Table?.Grid.ResolveColumn(this); }
        }

        internal bool HasButton { get; set; }

        public string Key { get; set; }
        public int Index { get; internal set; }
        public object Tag { get; set; }
        public bool Selectable { get; set; }
        public int UpDownMaximum { get; set; }
        public GridEXColumnSet ColumnSet { get; internal set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (GridColumn != null) GridColumn.HeaderText = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { VisibleSet = true; SetVisible(value); }
        }

        internal void SetVisible(bool value)
        {
            visible = value;
            if (GridColumn != null)
            {
                GridColumn.Visible = value;
                Table?.Grid.FitColumns();
            }
        }

        public int Width
        {
            get { return GridColumn != null ? GridColumn.Width : width; }
            set { width = value; if (GridColumn != null) GridColumn.Width = value; }
        }

        /// <summary>The column's place in the grid's display order.</summary>
        public int Position
        {
            get { return GridColumn != null && GridColumn.DataGridView != null ? GridColumn.DisplayIndex : (position < 0 ? Index : position); }
            set
            {
                position = value;
                if (GridColumn != null && GridColumn.DataGridView != null)
                    GridColumn.DisplayIndex = Math.Max(0, Math.Min(value, GridColumn.DataGridView.Columns.Count - 1));
            }
        }

        public EditType EditType
        {
            get { return editType; }
            set { editType = value; if (GridColumn != null) GridColumn.ReadOnly = value == EditType.NoEdit; }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? ""; GridColumn?.DataGridView?.InvalidateColumn(GridColumn.Index); }
        }

        public bool HasValueList
        {
            get { return hasValueList; }
            set { hasValueList = value; }
        }

        /// <summary>Value/text pairs: cells show the text of their value, and typed text is matched back to a value.</summary>
        public GridEXValueListItemCollection ValueList
        {
            get
            {
                if (valueList == null)
                {
                    valueList = new GridEXValueListItemCollection();
                    hasValueList = true;
                }
                return valueList;
            }
        }

        /// <summary>The values offered while a cell of this column is edited (by default the ValueList).</summary>
        public GridEXValueListItemCollection EditValueList { get; set; }

        /// <summary>The type of the bound property (Object when the column is bound to nothing).</summary>
        public TypeCode DataTypeCode
        {
            get { return Property == null ? TypeCode.Object : Type.GetTypeCode(Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType); }
        }

        internal bool IsCheckColumn
        {
            get { return ActAsSelector || (Property != null && (Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType) == typeof(bool)); }
        }

        internal bool UsesValueList { get { return hasValueList && valueList != null && valueList.Items.Count > 0; } }

        internal void ShowIfBound()
        {
            Table?.Grid.ResolveColumn(this);
            if (!VisibleSet)
                SetVisible(Property != null);
        }

        /// <summary>Builds the WinForms column that shows this column.</summary>
        internal DataGridViewColumn CreateGridColumn()
        {
            DataGridViewColumn column = IsCheckColumn
                ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ValueType = typeof(bool) }
                : new DataGridViewTextBoxColumn { ValueType = typeof(string) };
            column.Name = Key;
            column.HeaderText = caption;
            column.Visible = visible;
            column.Width = width;
            column.ReadOnly = editType == EditType.NoEdit;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            return column;
        }

        /// <summary>The text a cell of this column shows for a value.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (UsesValueList)
            {
                GridEXValueListItem item = valueList.Find(value);
                if (item != null)
                    return item.Text;
            }
            IFormattable formattable = value as IFormattable;
            if (formattable != null && formatString.Length > 0)
                return formattable.ToString(formatString, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        /// <summary>Turns typed or assigned input into a value of the bound property's type.</summary>
        internal object ConvertValue(object value)
        {
            if (value is string)
            {
                foreach (GridEXValueListItemCollection list in new[] { EditValueList, UsesValueList ? valueList : null })
                    if (list != null)
                        foreach (GridEXValueListItem item in list.Items)
                            if (string.Equals(item.Text, (string)value, StringComparison.CurrentCultureIgnoreCase))
                                return ConvertTo(item.Value);
            }
            return ConvertTo(value);
        }

        private object ConvertTo(object value)
        {
            if (Property == null)
                return value;
            Type target = Property.PropertyType;
            Type underlying = Nullable.GetUnderlyingType(target);
            bool nullable = underlying != null || !target.IsValueType;
            Type type = underlying ?? target;
            if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && type != typeof(string)))
                return nullable ? null : Activator.CreateInstance(type);
            if (type.IsInstanceOfType(value))
                return value;
            if (type.IsEnum)
                return value is string ? Enum.Parse(type, (string)value, true) : Enum.ToObject(type, value);
            if (value is string && type.IsPrimitive && type != typeof(bool) && type != typeof(char) || value is string && type == typeof(decimal))
                return Convert.ChangeType(decimal.Parse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture), type, CultureInfo.CurrentCulture);
            if (value is string)
            {
                TypeConverter converter = TypeDescriptor.GetConverter(type);
                return converter.ConvertFromString(null, CultureInfo.CurrentCulture, (string)value);
            }
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A row of the grid: a bound item (Record), the row for a new item (NewRecord) or the totals (TotalRow).</summary>
    public class GridEXRow
    {
        internal GridEXRow(GridEX grid, int rowIndex, RowType rowType)
        {
            Grid = grid;
            RowIndex = rowIndex;
            RowType = rowType;
            Cells = new GridEXCellCollection(this);
        }

        internal GridEX Grid { get; }
        public int RowIndex { get; internal set; }
        public RowType RowType { get; internal set; }
        public GridEXCellCollection Cells { get; }

        /// <summary>The bound item the row shows (null for the new-record and total rows).</summary>
        public object DataRow
        {
            get { return RowType == RowType.Record ? Grid.GetItem(RowIndex) : null; }
        }

        public void BeginEdit()
        {
            (DataRow as IEditableObject)?.BeginEdit();
        }

        /// <summary>Commits the item's changes and shows them.</summary>
        public void EndEdit()
        {
            (DataRow as IEditableObject)?.EndEdit();
            if (RowType == RowType.Record)
                Grid.InvalidateRow(RowIndex);
        }
    }

    public class GridEXCellCollection : IEnumerable<GridEXCell>
    {
        private readonly GridEXRow row;
        internal GridEXCellCollection(GridEXRow row) { this.row = row; }

        public GridEXCell this[int index] { get { return new GridEXCell(row, row.Grid.RootTable.Columns[index]); } }
        public GridEXCell this[string key] { get { return new GridEXCell(row, row.Grid.RootTable.Columns[key]); } }

        public IEnumerator<GridEXCell> GetEnumerator()
        {
            foreach (GridEXColumn column in row.Grid.RootTable.Columns)
                yield return new GridEXCell(row, column);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One column's value in one row, read from and written to the row's bound item.</summary>
    public class GridEXCell
    {
        private readonly GridEXRow row;

        internal GridEXCell(GridEXRow row, GridEXColumn column)
        {
            this.row = row;
            Column = column;
        }

        public GridEXColumn Column { get; }

        public object Value
        {
            get { return row.Grid.GetCellValue(row, Column); }
            set { row.Grid.SetCellValue(row, Column, value); }
        }

        public string Text
        {
            get { return Column.FormatValue(Value); }
        }
    }
}

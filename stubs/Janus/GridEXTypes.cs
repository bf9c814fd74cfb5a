// Stand-in for Janus GridEX enums, event arguments, value lists, filters and layouts (outside control library,
// not served): only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Only True and False here; the library's InheritableBoolean also has Default, so code that
    /// uses Default will not build against this stub.
    /// </summary>
    public enum InheritableBoolean { True, False }
    public enum VisualStyle { Office2007, Office2010 }
    public enum EditMode { EditOff, EditOn }
    public enum EditType { TextBox, NoEdit, DropDownList, Combo, ComboBox, AutoComplete, IntegerUpDown, NumericEdit, NumericUpDown }
    public enum RowType { Record, NewRecord, TableHeader, TotalRow }
    public enum RowCheckState { Unchecked, Checked, Indeterminate }
    /// <summary>
    /// Only Sum here; the library's AggregateFunction also offers other aggregates, such as Count.
    /// </summary>
    public enum AggregateFunction { Sum }
    /// <summary>
    /// Only Contains here; the library's ConditionOperator also has other operators, such as Equal.
    /// </summary>
    public enum ConditionOperator { Contains }
    public enum LogicalOperator { And, Or }
    public enum FilterConditionOperator { Contains, StartsWith }
    public enum FilterMode { None, Automatic }
    public enum ColumnAutoSizeMode { DisplayedCellsAndHeader, AllCellsAndHeader, DataSourceAndDisplayWidth }
    public enum EnterKeyBehavior { None, NextCell, MoveToNextColumn, MoveToCurrentColumn, MoveToNextControl }
    public enum HideSelection { Highlight, HighlightInactive, Click }
    public enum NewRowPosition { BottomRow, AboveRecords }
    public enum RowHeaderContent { RowIndex, RowPosition, Both }
    public enum TotalRowPosition { BottomFixed }

    public enum GridEXBuiltInText
    {
        GroupByBoxInfo,
        FilterRowConditionEqual, FilterRowConditionNotEqual, FilterRowConditionGreaterThan,
        FilterRowConditionGreaterThanOrEqualTo, FilterRowConditionLessThan, FilterRowConditionLessThanOrEqualTo,
        FilterRowConditionContains, FilterRowConditionBeginsWith, FilterRowConditionEndsWith,
        FilterRowConditionBetween, FilterRowConditionNotBetween, FilterRowConditionIsEmpty, FilterRowConditionNotIsEmpty,
        PopupFilterShowControlFilter, PopupFilterShowAllFilters, PopupFilterHideAllFilters, PopupFilterClearFilter,
        PopupFilterClearAllFilters, PopupFilterGroupTitleFilterTypes, PopupFilterDropDownApplyButtonText,
        PopupFilterDropdownCancelButtonText, PopupFilterTabEntityFilter, PopupFilterTabControlFilter,
        PopupFilterTabFormulaFilter, PopupFilterFormulaTabText, PopupFilterControlFilterBtnSelectAllText,
        PopupFilterControlFilterBtnClearAllText
    }

    /// <summary>Texts the grid would show in its filter and group-by parts; kept by key.</summary>
    public class GridEXBuiltInTextList
    {
        private readonly Dictionary<GridEXBuiltInText, string> texts = new Dictionary<GridEXBuiltInText, string>();

        public string this[GridEXBuiltInText key]
        {
            get { string text; return texts.TryGetValue(key, out text) ? text : key.ToString(); }
            set { texts[key] = value; }
        }
    }

    public class GridEXFormatStyle
    {
        internal event EventHandler Changed;
        private Color backColor = Color.Empty;

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>A grid layout: its LayoutString is the XML that SaveLayoutFile writes (see GridEX).</summary>
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
    }

    public class GridEXValueListItem
    {
        internal GridEXValueListItem(object value, string text) { Value = value; Text = text; }
        public object Value { get; }
        public string Text { get; }
    }

    /// <summary>Value/text pairs a column shows in place of its values and offers in its drop-down.</summary>
    public class GridEXValueListItemCollection : IEnumerable<GridEXValueListItem>
    {
        private readonly List<GridEXValueListItem> items = new List<GridEXValueListItem>();

        internal event EventHandler Changed;

        public GridEXValueListItem Add(object value, string text)
        {
            var item = new GridEXValueListItem(value, text);
            items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
            return item;
        }

        /// <summary>Fills the list from the items of dataSource, reading valueMember and displayMember by name.</summary>
        public void PopulateValueList(IEnumerable dataSource, string valueMember, string displayMember)
        {
            items.Clear();
            foreach (object source in dataSource)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(source);
                PropertyDescriptor valueProp = props.Find(valueMember, true);
                PropertyDescriptor textProp = props.Find(displayMember, true);
                object value = valueProp == null ? source : valueProp.GetValue(source);
                object text = textProp == null ? source : textProp.GetValue(source);
                items.Add(new GridEXValueListItem(value, text == null ? "" : text.ToString()));
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal List<GridEXValueListItem> Items { get { return items; } }

        internal GridEXValueListItem Find(object value)
        {
            foreach (GridEXValueListItem item in items)
                if (Equals(item.Value, value) || (item.Value != null && value != null && item.Value.ToString() == value.ToString()))
                    return item;
            return null;
        }

        public IEnumerator<GridEXValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A condition on one column's cell text, optionally joined with further conditions.</summary>
    public class GridEXFilterCondition
    {
        private readonly GridEXColumn column;
        private readonly ConditionOperator conditionOperator;
        private readonly object value;
        private readonly List<KeyValuePair<LogicalOperator, GridEXFilterCondition>> more =
            new List<KeyValuePair<LogicalOperator, GridEXFilterCondition>>();

        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value)
        {
            this.column = column;
            this.conditionOperator = conditionOperator;
            this.value = value;
        }

        public void AddCondition(LogicalOperator logicalOperator, GridEXFilterCondition condition)
        {
            more.Add(new KeyValuePair<LogicalOperator, GridEXFilterCondition>(logicalOperator, condition));
        }

        /// <summary>Conditions are joined left to right in the order they were added.</summary>
        internal bool Matches(GridEXRow row)
        {
            bool result = MatchesSelf(row);
            foreach (var pair in more)
                result = pair.Key == LogicalOperator.And ? result && pair.Value.Matches(row) : result || pair.Value.Matches(row);
            return result;
        }

        private bool MatchesSelf(GridEXRow row)
        {
            string wanted = value == null ? "" : value.ToString();
            if (wanted.Length == 0)
                return true;
            string text = row.Cells[column.Key].Text ?? "";
            // The stored conditionOperator is never read: every condition is a current-culture,
            // case-insensitive contains on the cell text. The library instead evaluates each
            // condition by its operator.
            return text.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }

    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }

    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);

    public class UpdatingCellEventArgs : CancelEventArgs
    {
        public UpdatingCellEventArgs(GridEXColumn column, object value) { Column = column; Value = value; }
        public GridEXColumn Column { get; }
        public object Value { get; set; }
    }

    public delegate void UpdatingCellEventHandler(object sender, UpdatingCellEventArgs e);

    public class ParseEditValueEventArgs : EventArgs
    {
        public ParseEditValueEventArgs(GridEXColumn column, object value) { Column = column; Value = value; }
        public GridEXColumn Column { get; }
        public object Value { get; set; }
    }

    public delegate void ParseEditValueEventHandler(object sender, ParseEditValueEventArgs e);

    public class RowActionEventArgs : EventArgs
    {
    }

    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);

    public class RowCheckStateChangeEventArgs : EventArgs
    {
        public RowCheckStateChangeEventArgs(GridEXRow row, RowCheckState checkState) { Row = row; CheckState = checkState; }
        public GridEXRow Row { get; }
        public RowCheckState CheckState { get; }
    }

    public delegate void RowCheckStateChangeEventHandler(object sender, RowCheckStateChangeEventArgs e);

    public class GetNewRowEventArgs : EventArgs
    {
    }

    public delegate void GetNewRowEventHandler(object sender, GetNewRowEventArgs e);
}

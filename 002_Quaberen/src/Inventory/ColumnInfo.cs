/*
 * Holds one column's name, width and position; the setters store any value without checking it, so
 * any range or ordering rule for width or position is left to the callers.
 */
namespace Inventory
{
    /// <summary>
    /// Stores a table column's grid settings
    /// </summary>
    class ColumnInfo
    {
        private string _colName;
        public string ColName
        {
            get { return _colName; }
            set { _colName = value; }
        }
        private double _colWidth;
        public double ColWidth
        {
            get { return _colWidth; }
            set { _colWidth = value; }
        }
        private int _position;
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }
    }
}

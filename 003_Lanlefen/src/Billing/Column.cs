/*
 * Holds a column's name, width and position as plain mutable values, which ColumnGroup collects in
 * its list; setters store whatever they get without checks.
 */
namespace Billing
{
   internal class Column
    {
        private string _colName;
        public string ColName
        {
            get
            {
                return _colName;
            }
            set
            {
                _colName = value;
            }
        }

        private double _colWidth;
        /// <summary>
        /// The width is a double with no range check, so zero or negative widths are kept as given.
        /// </summary>
        public double ColWidth
        {
            get
            {
                return _colWidth;
            }
            set
            {
                _colWidth = value;
            }
        }

        private int _position;
        /// <summary>
        /// Any int is accepted; nothing here keeps positions unique or in order across columns.
        /// </summary>
        public int Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }
    }
}

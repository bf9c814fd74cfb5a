/*
 * Holds a named group of column settings; the column list is created once and handed out directly,
 * so callers add or remove columns on it.
 */
using System.Collections.Generic;

namespace Inventory
{
    /// <summary>
    /// Stores table columns info
    /// </summary>
    class ColumnGroup
    {
        private string _groupName;
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }
        private readonly List<ColumnInfo> _columns = new List<ColumnInfo>();
        public List<ColumnInfo> Columns
        {
            get { return _columns; }
        }
    }
}

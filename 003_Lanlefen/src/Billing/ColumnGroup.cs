/*
 * Names a set of Column objects held in one list that is created with the group and edited by
 * callers through Columns.
 */
using System.Collections.Generic;

namespace Billing
{
  internal class ColumnGroup
    {
        private string _groupName;
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;
            }
        }

        private readonly List<Column> _columns = new List<Column>();
        /// <summary>
        /// The same list instance is always returned; it cannot be replaced, but its contents can
        /// change.
        /// </summary>
        public List<Column> Columns
        {
            get
            {
                return _columns;
            }
        }
    }
}

using System.Collections.Generic;

namespace Inventory
{
    /// <summary>
    /// Stores column settings for all tables
    /// </summary>
    class GroupContainer
    {
        /// <summary>
        /// The list reference never changes; callers add and remove groups on it directly.
        /// </summary>
        private readonly List<ColumnGroup> _groups = new List<ColumnGroup>();
        public List<ColumnGroup> Groups
        {
            get { return _groups; }
        }
    }
}

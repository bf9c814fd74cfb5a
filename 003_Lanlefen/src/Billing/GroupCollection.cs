/*
 * Wraps one list of ColumnGroup objects, never null, that callers fill and edit through Groups.
 */
using System.Collections.Generic;

namespace Billing
{
   internal class GroupCollection
    {
        private readonly List<ColumnGroup> _groups = new List<ColumnGroup>();
        public List<ColumnGroup> Groups
        {
            get
            {
                return _groups;
            }
        }
    }
}

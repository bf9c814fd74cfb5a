/*
 * Lets an ObservableCollection act as a data source. GetList builds one Entity Framework binding
 * list over this collection on its first call and returns that same list afterwards, so bound
 * controls follow changes to the collection.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data.Entity;

namespace Quaberen
{
    /// <summary>
    /// Allows an ObservableCollection (T) to be bound to a Datagridview.
    /// </summary>
    public class ObservableListSource<T> : ObservableCollection<T>, IListSource where T : class
    {

        private IBindingList _ibindingList;

        bool IListSource.ContainsListCollection { get { return false; } }

        IList IListSource.GetList()
        {

            return _ibindingList ??
                   (_ibindingList = this.ToBindingList());
        }
    }
}

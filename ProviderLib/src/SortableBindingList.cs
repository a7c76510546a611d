using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ProviderLib
{
    /// <summary>
    /// A BindingList that sorts by one property when a bound grid asks it to.
    /// </summary>
    [Serializable]
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private ListSortDirection sortDirection;
        [NonSerialized]
        private PropertyDescriptor sortProperty;

        public SortableBindingList() { }

        /// <summary>
        /// Wraps the given list: additions and removals go straight to it.
        /// </summary>
        public SortableBindingList(IList<T> list) : base(list) { }

        /// <summary>
        /// The list this binding list wraps.
        /// </summary>
        public IList<T> InnerList
        {
            get { return Items; }
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return isSorted; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> sorted = direction == ListSortDirection.Ascending
                ? Items.OrderBy(item => prop.GetValue(item)).ToList()
                : Items.OrderByDescending(item => prop.GetValue(item)).ToList();

            Items.Clear();
            foreach (T item in sorted)
            {
                Items.Add(item);
            }

            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
        }
    }
}

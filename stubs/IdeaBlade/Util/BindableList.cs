// Stand-in for IdeaBlade DevForce bindable lists (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IdeaBlade.Util
{
    /// <summary>A list of property descriptors.</summary>
    public class PropertyDescriptorList : List<PropertyDescriptor>
    {
        public PropertyDescriptorList()
        {
        }

        public PropertyDescriptorList(IEnumerable<PropertyDescriptor> pItems) : base(pItems)
        {
        }
    }

    /// <summary>
    /// A sortable binding list with bulk add/replace and its own list of item properties.
    /// </summary>
    public class BindableList<T> : BindingList<T>, ITypedList
    {
        private PropertyDescriptorList mDescriptors;
        private PropertyDescriptor mSortProperty;
        private ListSortDirection mSortDirection;
        private bool mKeepSorted;

        public BindableList()
        {
            UsesGlobalPropertyDescriptors = true;
        }

        public BindableList(IEnumerable<T> pItems) : this()
        {
            AddRange(pItems);
        }

        #region Property descriptors

        public bool UsesGlobalPropertyDescriptors { get; set; }

        public PropertyDescriptorList PropertyDescriptors
        {
            get
            {
                if (mDescriptors == null)
                {
                    mDescriptors = new PropertyDescriptorList(ItemProperties(ItemType()));
                }
                return mDescriptors;
            }
        }

        public void RemovePropertyDescriptor(PropertyDescriptor pDescriptor)
        {
            PropertyDescriptorList list = PropertyDescriptors;
            int index = list.FindIndex(d => d == pDescriptor || d.Name == pDescriptor.Name);
            if (index >= 0)
            {
                list.RemoveAt(index);
            }
        }

        private Type ItemType()
        {
            if (typeof(T).IsAbstract && Count > 0 && this[0] != null)
            {
                return this[0].GetType();
            }
            return typeof(T);
        }

        /// <summary>The public properties of the item type, without the DataRow plumbing of entities.</summary>
        internal static IEnumerable<PropertyDescriptor> ItemProperties(Type pType)
        {
            HashSet<string> hidden = new HashSet<string>();
            if (typeof(System.Data.DataRow).IsAssignableFrom(pType))
            {
                foreach (System.Reflection.PropertyInfo p in typeof(IdeaBlade.Persistence.Entity).GetProperties())
                {
                    hidden.Add(p.Name);
                }
            }
            return TypeDescriptor.GetProperties(pType).Cast<PropertyDescriptor>().Where(d => !hidden.Contains(d.Name));
        }

        string ITypedList.GetListName(PropertyDescriptor[] pListAccessors)
        {
            return typeof(T).Name;
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] pListAccessors)
        {
            if (pListAccessors == null || pListAccessors.Length == 0)
            {
                return new PropertyDescriptorCollection(PropertyDescriptors.ToArray());
            }
            Type type = pListAccessors[pListAccessors.Length - 1].PropertyType;
            Type item = type.IsGenericType ? type.GetGenericArguments()[0] : type;
            return new PropertyDescriptorCollection(ItemProperties(item).ToArray());
        }

        #endregion

        #region Bulk changes and searches

        public void AddRange(IEnumerable<T> pItems)
        {
            if (pItems == null)
            {
                return;
            }
            List<T> items = pItems.ToList();
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                foreach (T item in items)
                {
                    Add(item);
                }
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            if (mKeepSorted && mSortProperty != null)
            {
                SortItems(mSortProperty, mSortDirection);
            }
            ResetBindings();
        }

        public void ReplaceRange(IEnumerable<T> pItems)
        {
            List<T> items = pItems == null ? new List<T>() : pItems.ToList();
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                ClearItems();
                foreach (T item in items)
                {
                    Add(item);
                }
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            if (mKeepSorted && mSortProperty != null)
            {
                SortItems(mSortProperty, mSortDirection);
            }
            ResetBindings();
        }

        public T[] ToArray()
        {
            return Items.ToArray();
        }

        public T Find(Predicate<T> pMatch)
        {
            foreach (T item in Items)
            {
                if (pMatch(item))
                {
                    return item;
                }
            }
            return default(T);
        }

        public List<T> FindAll(Predicate<T> pMatch)
        {
            return Items.Where(i => pMatch(i)).ToList();
        }

        #endregion

        #region Sorting

        /// <summary>Sorts by the named property; with pKeepSorted the order is kept after later bulk adds.</summary>
        public void ApplySort(string pPropertyName, ListSortDirection pDirection, bool pKeepSorted)
        {
            PropertyDescriptor pd = PropertyDescriptors.FirstOrDefault(d => string.Equals(d.Name, pPropertyName, StringComparison.OrdinalIgnoreCase))
                ?? TypeDescriptor.GetProperties(ItemType()).Find(pPropertyName, true);
            if (pd == null)
            {
                throw new ArgumentException("Unknown property '" + pPropertyName + "' for sorting.");
            }
            ApplySort(pd, pDirection, pKeepSorted);
        }

        public void ApplySort(string pPropertyName, ListSortDirection pDirection)
        {
            ApplySort(pPropertyName, pDirection, false);
        }

        public void ApplySort(PropertyDescriptor pProperty, ListSortDirection pDirection, bool pKeepSorted)
        {
            mKeepSorted = pKeepSorted;
            ApplySortCore(pProperty, pDirection);
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return mSortProperty != null; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return mSortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return mSortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor pProperty, ListSortDirection pDirection)
        {
            mSortProperty = pProperty;
            mSortDirection = pDirection;
            SortItems(pProperty, pDirection);
            ResetBindings();
        }

        protected override bool SupportsSearchingCore
        {
            get { return true; }
        }

        /// <summary>BindingSource.Find: the index of the first item whose property equals the key, or -1.</summary>
        protected override int FindCore(PropertyDescriptor pProperty, object pKey)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(pProperty.GetValue(this[i]), pKey))
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void RemoveSortCore()
        {
            mSortProperty = null;
            mKeepSorted = false;
        }

        private void SortItems(PropertyDescriptor pProperty, ListSortDirection pDirection)
        {
            List<T> items = Items.ToList();
            List<T> sorted = pDirection == ListSortDirection.Ascending
                ? items.OrderBy(i => pProperty.GetValue(i), new NullFirstComparer()).ToList()
                : items.OrderByDescending(i => pProperty.GetValue(i), new NullFirstComparer()).ToList();
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                for (int i = 0; i < sorted.Count; i++)
                {
                    Items[i] = sorted[i];
                }
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
        }

        private sealed class NullFirstComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                bool xNull = x == null || x is DBNull;
                bool yNull = y == null || y is DBNull;
                if (xNull || yNull)
                {
                    return xNull == yNull ? 0 : (xNull ? -1 : 1);
                }
                return Comparer.Default.Compare(x, y);
            }
        }

        #endregion
    }
}

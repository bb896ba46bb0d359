// Stand-in for IdeaBlade DevForce entity lists (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdeaBlade.Util;

namespace IdeaBlade.Persistence
{
    /// <summary>Something told when an entity leaves its manager's current rows or a column of it changes.</summary>
    internal interface IEntityRemovalListener
    {
        void OnEntityRemoved(Entity pEntity);

        void OnEntityChanged(Entity pEntity);
    }

    /// <summary>
    /// A bindable list of entities. By default an entity that is deleted or taken out of its
    /// manager drops out of the list.
    /// </summary>
    public class EntityList<T> : BindableList<T>, IEntityRemovalListener where T : Entity
    {
        private readonly List<PersistenceManager> mWatched = new List<PersistenceManager>();
        private int mLastChanged;

        /// <summary>The list's ListChanged handlers (Mono's BindingList keeps them in this field).</summary>
        private static readonly FieldInfo sListChanged = typeof(BindingList<T>).GetField("_onListChanged", BindingFlags.NonPublic | BindingFlags.Instance);

        public EntityList()
        {
            ShouldRemoveDeletedEntities = true;
        }

        public EntityList(IEnumerable<T> pItems) : this()
        {
            AddRange(pItems);
        }

        public bool ShouldRemoveDeletedEntities { get; set; }

        public void ApplySort(EntityColumn pColumn, ListSortDirection pDirection, bool pKeepSorted)
        {
            ApplySort(pColumn.ColumnName, pDirection, pKeepSorted);
        }

        public void ApplySort(EntityColumn pColumn, ListSortDirection pDirection)
        {
            ApplySort(pColumn.ColumnName, pDirection, false);
        }

        protected override void InsertItem(int pIndex, T pItem)
        {
            base.InsertItem(pIndex, pItem);
            if (pItem != null)
            {
                pItem.AddList(this);
            }
            PersistenceManager mgr = pItem == null ? null : pItem.PersistenceManager;
            if (mgr != null && !mWatched.Contains(mgr))
            {
                mWatched.Add(mgr);
                mgr.AddRemovalListener(this);
            }
        }

        void IEntityRemovalListener.OnEntityRemoved(Entity pEntity)
        {
            T item = pEntity as T;
            if (item == null)
            {
                return;
            }
            int index = Items.IndexOf(item);
            if (index < 0)
            {
                return;
            }
            if (ShouldRemoveDeletedEntities)
            {
                RemoveAt(index);
            }
            else if (RaiseListChangedEvents)
            {
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
        }

        /// <summary>
        /// A column of an entity changed: while the list holds it, it raises ItemChanged, which its
        /// binding sources pass on to the bound controls. The search goes out from the item changed
        /// last (last, last - 1, last + 1, ...), as code changes one item's columns, or the items in
        /// order either way.
        /// </summary>
        void IEntityRemovalListener.OnEntityChanged(Entity pEntity)
        {
            for (int i = 0; i < Count && RaiseListChangedEvents; i++)
            {
                int index = ((mLastChanged + (i % 2 == 0 ? i / 2 : -(i + 1) / 2)) % Count + Count) % Count;
                if (Items[index] == pEntity)
                {
                    mLastChanged = index;
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
                    ReadBindings(index);
                    return;
                }
            }
        }

        /// <summary>
        /// Mono's CurrencyManager passes ItemChanged on to the bound controls only while it adds a row:
        /// the controls bound to the changed row (through a binding source on the list, or the list
        /// itself) read it here, as the CurrencyManager has them do on Windows. A closed window's
        /// controls (their handles gone; Mono's binding sources stay on the list) are left alone.
        /// </summary>
        private void ReadBindings(int pIndex)
        {
            Delegate handlers = (Delegate)sListChanged.GetValue(this);
            foreach (Delegate handler in handlers == null ? new Delegate[0] : handlers.GetInvocationList())
            {
                BindingManagerBase manager = handler.Target is BindingSource ? ((BindingSource)handler.Target).CurrencyManager : handler.Target as BindingManagerBase;
                if (manager != null && manager.Position == pIndex)
                {
                    foreach (Binding binding in manager.Bindings)
                    {
                        if (binding.Control == null || binding.Control.IsHandleCreated)
                        {
                            binding.ReadValue();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// The live, read-only list of an entity's children along a relation, read from the cache of
    /// the entity's manager each time the cache has changed.
    /// </summary>
    public class ReadOnlyEntityList<T> : IList<T>, IList, ITypedList where T : Entity
    {
        private readonly Entity mParent;
        private readonly EntityRelation mRelation;
        private List<T> mItems;
        private long mStamp = -1;

        internal ReadOnlyEntityList(Entity pParent, EntityRelation pRelation)
        {
            mParent = pParent;
            mRelation = pRelation;
        }

        private List<T> Items
        {
            get
            {
                PersistenceManager mgr = mParent.PersistenceManager;
                long stamp = mgr == null ? 0 : mgr.ChangeStamp;
                if (mItems == null || stamp != mStamp)
                {
                    mItems = mgr == null
                        ? new List<T>()
                        : mgr.FindChildren(mParent, mRelation).OfType<T>().ToList();
                    mStamp = stamp;
                }
                return mItems;
            }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[int pIndex]
        {
            get { return Items[pIndex]; }
            set { throw new NotSupportedException("The list is read-only."); }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public int IndexOf(T pItem)
        {
            return Items.IndexOf(pItem);
        }

        public bool Contains(T pItem)
        {
            return Items.Contains(pItem);
        }

        public void CopyTo(T[] pArray, int pIndex)
        {
            Items.CopyTo(pArray, pIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public T Find(Predicate<T> pMatch)
        {
            return Items.Find(pMatch);
        }

        public List<T> FindAll(Predicate<T> pMatch)
        {
            return Items.FindAll(pMatch);
        }

        #region Read-only list plumbing

        void IList<T>.Insert(int pIndex, T pItem) { throw new NotSupportedException("The list is read-only."); }
        void IList<T>.RemoveAt(int pIndex) { throw new NotSupportedException("The list is read-only."); }
        void ICollection<T>.Add(T pItem) { throw new NotSupportedException("The list is read-only."); }
        void ICollection<T>.Clear() { throw new NotSupportedException("The list is read-only."); }
        bool ICollection<T>.Remove(T pItem) { throw new NotSupportedException("The list is read-only."); }
        int IList.Add(object pValue) { throw new NotSupportedException("The list is read-only."); }
        void IList.Clear() { throw new NotSupportedException("The list is read-only."); }
        void IList.Insert(int pIndex, object pValue) { throw new NotSupportedException("The list is read-only."); }
        void IList.Remove(object pValue) { throw new NotSupportedException("The list is read-only."); }
        void IList.RemoveAt(int pIndex) { throw new NotSupportedException("The list is read-only."); }
        bool IList.Contains(object pValue) { return Items.Contains(pValue as T); }
        int IList.IndexOf(object pValue) { return Items.IndexOf(pValue as T); }
        bool IList.IsFixedSize { get { return false; } }
        object IList.this[int pIndex] { get { return Items[pIndex]; } set { throw new NotSupportedException("The list is read-only."); } }
        void ICollection.CopyTo(Array pArray, int pIndex) { ((ICollection)Items).CopyTo(pArray, pIndex); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }

        string ITypedList.GetListName(PropertyDescriptor[] pListAccessors)
        {
            return typeof(T).Name;
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] pListAccessors)
        {
            return new PropertyDescriptorCollection(BindableList<T>.ItemProperties(typeof(T)).ToArray());
        }

        #endregion
    }
}

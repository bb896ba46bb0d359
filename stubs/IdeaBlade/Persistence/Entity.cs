// Stand-in for IdeaBlade DevForce Entity (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace IdeaBlade.Persistence
{
    /// <summary>
    /// Base class of every entity: a DataRow of its manager's table for the entity type.
    /// </summary>
    public abstract class Entity : DataRow
    {
        /// <summary>
        /// The entity lists the entity was put in, held weakly (a closed form's lists are not
        /// cleared): each is told of a column change, so that controls bound through it follow.
        /// </summary>
        private List<WeakReference> mLists;

        protected Entity(DataRowBuilder pRowBuilder) : base(pRowBuilder)
        {
        }

        #region Manager

        public PersistenceManager PersistenceManager
        {
            get
            {
                EntityTable table = Table as EntityTable;
                return table == null ? null : table.Manager;
            }
        }

        /// <summary>True for the empty entity that stands for a missing parent (GetNullEntity).</summary>
        public bool IsNullEntity { get; internal set; }

        internal EntityTable EntityTable
        {
            get { return (EntityTable)Table; }
        }

        /// <summary>Attaches a detached entity to its manager's cache as an added row.</summary>
        public void AddToManager()
        {
            EntityTable.Manager.AttachEntity(this);
        }

        /// <summary>Takes the entity out of its manager's cache; the row becomes detached.</summary>
        public void RemoveFromManager()
        {
            EntityTable.Manager.DetachEntity(this);
        }

        #endregion

        #region Column values

        protected T GetColumnValue<T>(EntityColumn pColumn)
        {
            object value = GetStoredValue(pColumn.ColumnName);
            return ConvertTo<T>(value);
        }

        protected void SetColumnValue(EntityColumn pColumn, object pValue)
        {
            SetStoredValue(pColumn.ColumnName, pValue);
        }

        internal object GetStoredValue(string pColumnName)
        {
            if (RowState == DataRowState.Deleted)
            {
                return this[pColumnName, DataRowVersion.Original];
            }
            if (RowState == DataRowState.Detached && !HasVersion(DataRowVersion.Proposed))
            {
                return DBNull.Value;
            }
            return this[pColumnName];
        }

        internal void SetStoredValue(string pColumnName, object pValue)
        {
            DataColumn column = Table.Columns[pColumnName];
            object value = ToStorage(pValue, column.DataType);
            if (RowState == DataRowState.Detached && !HasVersion(DataRowVersion.Proposed))
            {
                BeginEdit();
            }
            object current = this[column];
            if (Equals(current, value))
            {
                return;
            }
            this[column] = value;
            if (mLists != null)
            {
                foreach (WeakReference list in mLists.ToArray())
                {
                    IEntityRemovalListener listener = list.Target as IEntityRemovalListener;
                    if (listener != null)
                    {
                        listener.OnEntityChanged(this);
                    }
                }
            }
        }

        /// <summary>Tells the list of the entity's column changes (once, however often it is put in).</summary>
        internal void AddList(IEntityRemovalListener pList)
        {
            if (mLists == null)
            {
                mLists = new List<WeakReference>();
            }
            mLists.RemoveAll(w => !w.IsAlive);
            if (!mLists.Exists(w => w.Target == pList))
            {
                mLists.Add(new WeakReference(pList));
            }
        }

        internal static object ToStorage(object pValue, Type pDataType)
        {
            if (pValue == null || pValue is DBNull)
            {
                return DBNull.Value;
            }
            if (pDataType.IsInstanceOfType(pValue))
            {
                return pValue;
            }
            if (pDataType.IsEnum)
            {
                return Enum.ToObject(pDataType, pValue);
            }
            if (pValue is Enum)
            {
                pValue = Convert.ChangeType(pValue, Enum.GetUnderlyingType(pValue.GetType()), CultureInfo.InvariantCulture);
            }
            if (pDataType == typeof(Guid))
            {
                return new Guid(pValue.ToString());
            }
            return Convert.ChangeType(pValue, pDataType, CultureInfo.InvariantCulture);
        }

        internal static T ConvertTo<T>(object pValue)
        {
            if (pValue == null || pValue is DBNull)
            {
                return default(T);
            }
            if (pValue is T)
            {
                return (T)pValue;
            }
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)ToStorage(pValue, target);
        }

        #endregion

        #region Relations

        protected T GetParent<T>(EntityRelation pRelation) where T : Entity
        {
            PersistenceManager mgr = PersistenceManager;
            if (mgr == null)
            {
                return null;
            }
            // A parent that does not exist is the null entity of its type, as in the library.
            return mgr.FindParent(this, pRelation) as T ?? (T)mgr.GetNullEntity(typeof(T));
        }

        protected void SetParent(EntityRelation pRelation, Entity pParent)
        {
            for (int i = 0; i < pRelation.ChildColumns.Length; i++)
            {
                object value = pParent == null
                    ? null
                    : pParent.GetStoredValue(pRelation.ParentColumns[i].ColumnName);
                SetStoredValue(pRelation.ChildColumns[i].ColumnName, value);
            }
        }

        protected ReadOnlyEntityList<T> GetChildren<T>(EntityRelation pRelation) where T : Entity
        {
            return new ReadOnlyEntityList<T>(this, pRelation);
        }

        #endregion
    }
}

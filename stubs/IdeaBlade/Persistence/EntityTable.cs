// Stand-in for IdeaBlade DevForce entity tables in the manager's cache (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
    /// <summary>
    /// The cache table of one entity type in one manager. Its rows are the entities.
    /// </summary>
    internal class EntityTable : DataTable
    {
        private readonly Dictionary<string, DataView> mIndexes = new Dictionary<string, DataView>();

        public EntityTable()
        {
        }

        public EntityTable(EntityTypeInfo pInfo, PersistenceManager pManager) : base(pInfo.TableName)
        {
            Info = pInfo;
            Manager = pManager;
            foreach (EntityColumn col in pInfo.Columns)
            {
                Type type = Nullable.GetUnderlyingType(col.DataType) ?? col.DataType;
                Columns.Add(col.ColumnName, type);
            }
            if (pInfo.KeyColumns.Count > 0)
            {
                PrimaryKey = pInfo.KeyColumns.Select(c => Columns[c.ColumnName]).ToArray();
            }
        }

        public EntityTypeInfo Info { get; private set; }

        /// <summary>The type's null entity, made once (PersistenceManager.GetNullEntity).</summary>
        public Entity NullEntity { get; set; }

        public PersistenceManager Manager { get; private set; }

        protected override Type GetRowType()
        {
            return Info == null ? typeof(DataRow) : Info.EntityType;
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder pBuilder)
        {
            if (Info.Constructor == null)
            {
                throw new InvalidOperationException(Info.EntityType.Name + " has no (DataRowBuilder) constructor.");
            }
            return (DataRow)Info.Constructor.Invoke(new object[] { pBuilder });
        }

        protected override DataTable CreateInstance()
        {
            return new EntityTable(Info, Manager);
        }

        /// <summary>Entity or null, looked up by key values.</summary>
        public Entity FindByKey(object[] pKey)
        {
            if (PrimaryKey.Length == 0 || pKey.Length != PrimaryKey.Length)
            {
                return null;
            }
            for (int i = 0; i < pKey.Length; i++)
            {
                if (pKey[i] == null || pKey[i] is DBNull)
                {
                    return null;
                }
                pKey[i] = Entity.ToStorage(pKey[i], PrimaryKey[i].DataType);
            }
            return (Entity)Rows.Find(pKey);
        }

        /// <summary>Current (not deleted) rows whose given columns hold the given values.</summary>
        public List<Entity> FindRows(string[] pColumns, object[] pValues)
        {
            List<Entity> result = new List<Entity>();
            for (int i = 0; i < pValues.Length; i++)
            {
                if (pValues[i] == null || pValues[i] is DBNull)
                {
                    return result;
                }
                pValues[i] = Entity.ToStorage(pValues[i], Columns[pColumns[i]].DataType);
            }
            if (PrimaryKey.Length == pColumns.Length
                && PrimaryKey.Select(c => c.ColumnName).SequenceEqual(pColumns, StringComparer.OrdinalIgnoreCase))
            {
                DataRow row = Rows.Find(pValues);
                if (row != null && row.RowState != DataRowState.Deleted)
                {
                    result.Add((Entity)row);
                }
                return result;
            }
            string sort = string.Join(",", pColumns.Select(c => "[" + c + "]"));
            DataView view;
            lock (mIndexes)
            {
                if (!mIndexes.TryGetValue(sort, out view))
                {
                    view = new DataView(this, "", sort, DataViewRowState.CurrentRows);
                    mIndexes.Add(sort, view);
                }
                foreach (DataRowView drv in view.FindRows(pValues))
                {
                    result.Add((Entity)drv.Row);
                }
            }
            return result;
        }
    }
}

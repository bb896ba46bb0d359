// Stand-in for IdeaBlade DevForce entity set files (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        [Serializable]
        private sealed class EntitySetTable
        {
            public string TypeName;
            public string[] Columns;
            public List<EntitySetRow> Rows = new List<EntitySetRow>();
        }

        [Serializable]
        private sealed class EntitySetRow
        {
            public DataRowState State;
            public object[] Current;
            public object[] Original;
        }

        #region Save

        /// <summary>Writes the whole cache, with row states and original values, to the stream.</summary>
        public void SaveEntitySet(Stream pStream, bool pIncludeChanges)
        {
            List<Entity> rows;
            lock (mLock)
            {
                rows = mTables.Values.SelectMany(t => t.Rows.Cast<Entity>()).ToList();
            }
            // pIncludeChanges is ignored in this stub: every written row always carries its row
            // state and its original values, whatever the argument says, while DevForce honours
            // the argument.
            WriteEntitySet(rows, pStream);
        }

        /// <summary>Writes the given entities to the stream.</summary>
        public void SaveEntitySet(IEnumerable pEntities, Stream pStream, bool pIncludeChanges)
        {
            // As in the other overload, pIncludeChanges is ignored in this stub, so the state and
            // original values of each row are always written, unlike DevForce, which honours the
            // argument.
            WriteEntitySet(pEntities.Cast<object>().OfType<Entity>().Where(e => e.RowState != DataRowState.Detached).ToList(), pStream);
        }

        public void SaveEntitySet(string pFileName)
        {
            using (FileStream fs = new FileStream(pFileName, FileMode.Create, FileAccess.Write))
            {
                SaveEntitySet(fs, true);
            }
        }

        private void WriteEntitySet(List<Entity> pRows, Stream pStream)
        {
            List<EntitySetTable> tables = new List<EntitySetTable>();
            lock (mLock)
            {
                foreach (IGrouping<EntityTable, Entity> group in pRows.GroupBy(r => r.EntityTable))
                {
                    EntitySetTable t = new EntitySetTable();
                    t.TypeName = group.Key.Info.EntityType.AssemblyQualifiedName;
                    t.Columns = group.Key.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                    DataColumn[] columns = group.Key.Columns.Cast<DataColumn>().ToArray();
                    foreach (Entity row in group)
                    {
                        EntitySetRow r = new EntitySetRow();
                        r.State = row.RowState;
                        if (row.HasVersion(DataRowVersion.Current))
                        {
                            r.Current = columns.Select(c => row[c, DataRowVersion.Current]).ToArray();
                        }
                        if (row.HasVersion(DataRowVersion.Original))
                        {
                            r.Original = columns.Select(c => row[c, DataRowVersion.Original]).ToArray();
                        }
                        t.Rows.Add(r);
                    }
                    tables.Add(t);
                }
            }
            new BinaryFormatter().Serialize(pStream, tables);
            pStream.Flush();
        }

        #endregion

        #region Restore

        /// <summary>
        /// Reads an entity set written by SaveEntitySet into the cache, with its row states. Bytes
        /// after the set (such as the zero padding of a MemoryStream buffer) are ignored.
        /// </summary>
        public void RestoreEntitySet(Stream pStream, RestoreStrategy pStrategy, bool pIncludeChanges)
        {
            // pStrategy and pIncludeChanges are ignored in this stub. Each saved row overwrites
            // the cached row with the same key and takes its saved state, whatever strategy is
            // passed, while DevForce applies the given restore strategy.
            List<EntitySetTable> tables = (List<EntitySetTable>)new BinaryFormatter().Deserialize(pStream);
            lock (mLock)
            {
                foreach (EntitySetTable t in tables)
                {
                    Type type = Type.GetType(t.TypeName, true);
                    EntityTable table = GetTable(type);
                    foreach (EntitySetRow r in t.Rows)
                    {
                        RestoreRow(table, t.Columns, r);
                    }
                }
            }
        }

        public void RestoreEntitySet(string pFileName)
        {
            using (FileStream fs = new FileStream(pFileName, FileMode.Open, FileAccess.Read))
            {
                RestoreEntitySet(fs, RestoreStrategy.Normal, true);
            }
        }

        private object[] Arrange(EntityTable pTable, string[] pColumns, object[] pValues)
        {
            if (pValues == null)
            {
                return null;
            }
            if (pValues.Length > pTable.Columns.Count)
            {
                throw new ArgumentException("Input array is longer than the number of columns in this table.");
            }
            object[] values = Enumerable.Repeat((object)DBNull.Value, pTable.Columns.Count).ToArray();
            for (int i = 0; i < pColumns.Length; i++)
            {
                int ordinal = pTable.Columns.IndexOf(pColumns[i]);
                if (ordinal < 0)
                {
                    throw new ArgumentException("Input array is longer than the number of columns in this table.");
                }
                values[ordinal] = pValues[i];
            }
            return values;
        }

        private void RestoreRow(EntityTable pTable, string[] pColumns, EntitySetRow pRow)
        {
            object[] current = Arrange(pTable, pColumns, pRow.Current);
            object[] original = Arrange(pTable, pColumns, pRow.Original);
            object[] keySource = original ?? current;
            Entity entity = null;
            if (pTable.PrimaryKey.Length > 0)
            {
                entity = (Entity)pTable.Rows.Find(pTable.PrimaryKey.Select(c => keySource[c.Ordinal]).ToArray());
            }
            if (entity != null)
            {
                if (entity.RowState == DataRowState.Deleted)
                {
                    entity.RejectChanges();
                }
                if (entity.RowState == DataRowState.Added)
                {
                    DetachEntity(entity, false);
                    entity = null;
                }
            }
            if (entity == null)
            {
                entity = (Entity)pTable.NewRow();
                entity.ItemArray = original ?? current;
                pTable.Rows.Add(entity);
            }
            else
            {
                SetValues(entity, original ?? current);
            }
            entity.AcceptChanges();
            switch (pRow.State)
            {
                case DataRowState.Added:
                    SetValues(entity, current);
                    entity.AcceptChanges();
                    entity.SetAdded();
                    break;
                case DataRowState.Modified:
                    SetValues(entity, current);
                    if (entity.RowState == DataRowState.Unchanged)
                    {
                        entity.SetModified();
                    }
                    break;
                case DataRowState.Deleted:
                    entity.Delete();
                    break;
            }
        }

        #endregion
    }
}

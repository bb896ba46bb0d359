// Stand-in for IdeaBlade DevForce fetching, merging and importing (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using IdeaBlade.Persistence.Rdb;
using Npgsql;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        /// <summary>Rows read from the database for one entity type, not yet in the cache.</summary>
        internal sealed class FetchedRows
        {
            public EntityTypeInfo Info;
            public List<object[]> Rows = new List<object[]>();
        }

        /// <summary>What one query read: its own rows, then the rows its spans brought.</summary>
        internal sealed class FetchResult
        {
            public FetchedRows Main;
            public List<FetchedRows> Spans = new List<FetchedRows>();
        }

        #region GetEntities overloads

        public EntityList<T> GetEntities<T>() where T : Entity
        {
            return GetEntities<T>(QueryStrategy.Normal);
        }

        public EntityList<T> GetEntities<T>(QueryStrategy pStrategy) where T : Entity
        {
            return GetEntities<T>(new RdbQuery(typeof(T)), pStrategy);
        }

        public EntityList<T> GetEntities<T>(IEntityQuery pQuery) where T : Entity
        {
            return GetEntities<T>(pQuery, QueryStrategy.Normal);
        }

        public EntityList<T> GetEntities<T>(IEntityQuery pQuery, QueryStrategy pStrategy) where T : Entity
        {
            return new EntityList<T>(RunQuery(pQuery, pStrategy).Cast<T>());
        }

        public EntityList<Entity> GetEntities(IEntityQuery pQuery)
        {
            return GetEntities(pQuery, QueryStrategy.Normal);
        }

        public EntityList<Entity> GetEntities(IEntityQuery pQuery, QueryStrategy pStrategy)
        {
            return new EntityList<Entity>(RunQuery(pQuery, pStrategy));
        }

        public EntityList<Entity> GetEntities(Type pType, QueryStrategy pStrategy)
        {
            return GetEntities(new RdbQuery(pType), pStrategy);
        }

        public EntityList<Entity> GetEntities(Type pType)
        {
            return GetEntities(new RdbQuery(pType), QueryStrategy.Normal);
        }

        /// <summary>
        /// Every entity of every type in the given state(s); Detached finds the entities this manager
        /// made or let go of that are not in its cache.
        /// </summary>
        public EntityList<Entity> GetEntities(DataRowState pState)
        {
            List<Entity> result = new List<Entity>();
            lock (mLock)
            {
                foreach (EntityTable table in mTables.Values)
                {
                    result.AddRange(table.Rows.Cast<Entity>().Where(r => (r.RowState & pState) != 0));
                }
                if ((pState & DataRowState.Detached) != 0)
                {
                    result.AddRange(mDetached.Where(r => r.RowState == DataRowState.Detached));
                }
            }
            return new EntityList<Entity>(result);
        }

        /// <summary>Every entity of type T in the given state(s).</summary>
        public EntityList<T> GetEntities<T>(DataRowState pState) where T : Entity
        {
            Type type = EntityTypeInfo.ResolveEntityType(typeof(T));
            return new EntityList<T>(GetEntities(pState).Where(e => type.IsInstanceOfType(e)).Cast<T>());
        }

        public T GetEntity<T>(IEntityQuery pQuery) where T : Entity
        {
            return GetEntity<T>(pQuery, QueryStrategy.Normal);
        }

        /// <summary>The first match, or null.</summary>
        public T GetEntity<T>(IEntityQuery pQuery, QueryStrategy pStrategy) where T : Entity
        {
            return RunQuery(pQuery, pStrategy).Cast<T>().FirstOrDefault();
        }

        public Entity GetEntity(IEntityQuery pQuery, QueryStrategy pStrategy)
        {
            return RunQuery(pQuery, pStrategy).FirstOrDefault();
        }

        #endregion

        #region Running queries

        private static EntityQuery Unwrap(IEntityQuery pQuery, out int pLimit, out int pOffset)
        {
            PagedRdbQuery paged = pQuery as PagedRdbQuery;
            if (paged != null)
            {
                pLimit = paged.PageSize;
                pOffset = paged.PageIndex * paged.PageSize;
                return paged.Query;
            }
            EntityQuery query = (EntityQuery)pQuery;
            pLimit = query.Top;
            pOffset = 0;
            return query;
        }

        /// <summary>
        /// CacheOnly (or while not connected) evaluates the query on the cache. Normal and
        /// DataSourceOnly run it on the database and merge what comes back. Normal keeps local
        /// changes and then answers from the cache, so unsaved added rows that match count, and
        /// rows changed or deleted locally are judged by their local values (a query with a row
        /// limit or a subquery keeps the database's rows). DataSourceOnly answers with the database rows;
        /// like Normal, its merge keeps the pending changes of Modified, Added and Deleted rows.
        /// </summary>
        internal List<Entity> RunQuery(IEntityQuery pQuery, QueryStrategy pStrategy)
        {
            EventHandler<EntityFetchingEventArgs> fetching = Fetching;
            if (fetching != null)
            {
                fetching(this, new EntityFetchingEventArgs(pQuery));
            }
            List<Entity> result;
            if (pStrategy == QueryStrategy.CacheOnly || !mConnected)
            {
                result = QueryCacheRows(pQuery);
            }
            else
            {
                FetchResult fetched;
                try
                {
                    fetched = Fetch(pQuery);
                }
                catch (Exception ex)
                {
                    if (!(ex is NpgsqlException) && !(ex is System.IO.IOException) && !(ex is TimeoutException))
                    {
                        throw;
                    }
                    PersistenceServerException error = new PersistenceServerException(ex.Message, ex);
                    if (!RaiseServerError(error))
                    {
                        throw error;
                    }
                    return QueryCacheRows(pQuery);
                }
                result = Merge(fetched, MergeStrategy.PreserveChanges);
                int limit;
                int offset;
                EntityQuery query = Unwrap(pQuery, out limit, out offset);
                if (pStrategy == QueryStrategy.Normal && limit <= 0 && offset <= 0 && !HasSubquery(query.BuildCondition()))
                {
                    result = QueryCacheRows(pQuery);
                }
            }
            EventHandler<EntityFetchedEventArgs> fetchedHandler = Fetched;
            if (fetchedHandler != null)
            {
                fetchedHandler(this, new EntityFetchedEventArgs(pQuery));
            }
            return result;
        }

        private static bool HasSubquery(QueryCondition pCondition)
        {
            BooleanCondition b = pCondition as BooleanCondition;
            return pCondition is SubqueryCondition || (b != null && b.Parts.Any(HasSubquery));
        }

        private List<Entity> QueryCacheRows(IEntityQuery pQuery)
        {
            int limit;
            int offset;
            EntityQuery query = Unwrap(pQuery, out limit, out offset);
            EntityTable table = GetTable(query.EntityType);
            QueryCondition condition = query.BuildCondition();
            Entity[] rows;
            lock (mLock)
            {
                rows = table.Rows.Cast<Entity>().Where(r => r.RowState != DataRowState.Deleted).ToArray();
            }
            List<Entity> result = rows.Where(r => QueryEngine.Matches(this, r, condition)).ToList();
            result = QueryEngine.Sort(result, table.Info, query.OrderBy);
            if (offset > 0)
            {
                result = result.Skip(offset).ToList();
            }
            if (limit > 0 && result.Count > limit)
            {
                result = result.Take(limit).ToList();
            }
            PagedRdbQuery paged = pQuery as PagedRdbQuery;
            if (paged != null)
            {
                paged.IsLastPage = result.Count < limit || limit <= 0;
            }
            return result;
        }

        /// <summary>Reads the query's rows and its spans' rows from the database (no cache access).</summary>
        internal FetchResult Fetch(IEntityQuery pQuery)
        {
            int limit;
            int offset;
            EntityQuery query = Unwrap(pQuery, out limit, out offset);
            FetchResult result = new FetchResult();
            using (NpgsqlConnection conn = OpenConnection())
            {
                using (NpgsqlCommand cmd = QueryEngine.BuildSelect(query, limit, offset))
                {
                    cmd.Connection = conn;
                    result.Main = Read(cmd, EntityTypeInfo.Get(query.EntityType));
                }
                foreach (EntityRelation[] path in query.Spans)
                {
                    FetchedRows current = result.Main;
                    foreach (EntityRelation relation in path)
                    {
                        current = FetchRelated(conn, current, relation);
                        if (current == null)
                        {
                            break;
                        }
                        result.Spans.Add(current);
                    }
                }
            }
            PagedRdbQuery paged = pQuery as PagedRdbQuery;
            if (paged != null)
            {
                paged.IsLastPage = limit <= 0 || result.Main.Rows.Count < limit;
            }
            return result;
        }

        private static FetchedRows Read(NpgsqlCommand pCommand, EntityTypeInfo pInfo)
        {
            FetchedRows rows = new FetchedRows();
            rows.Info = pInfo;
            using (NpgsqlDataReader reader = pCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] values = new object[pInfo.Columns.Count];
                    reader.GetValues(values);
                    rows.Rows.Add(values);
                }
            }
            return rows;
        }

        /// <summary>The rows on the other side of a relation from the given rows.</summary>
        private static FetchedRows FetchRelated(NpgsqlConnection pConnection, FetchedRows pFrom, EntityRelation pRelation)
        {
            bool toChildren = pRelation.ParentEntityType == pFrom.Info.EntityType;
            if (!toChildren && pRelation.ChildEntityType != pFrom.Info.EntityType)
            {
                return null;
            }
            EntityColumn[] own = toChildren ? pRelation.ParentColumns : pRelation.ChildColumns;
            EntityColumn[] theirs = toChildren ? pRelation.ChildColumns : pRelation.ParentColumns;
            EntityTypeInfo target = EntityTypeInfo.Get(toChildren ? pRelation.ChildEntityType : pRelation.ParentEntityType);
            int[] ownIndex = own.Select(c => pFrom.Info.Columns.FindIndex(x => string.Equals(x.ColumnName, c.ColumnName, StringComparison.OrdinalIgnoreCase))).ToArray();

            List<object[]> keys = new List<object[]>();
            HashSet<string> seen = new HashSet<string>();
            foreach (object[] row in pFrom.Rows)
            {
                object[] key = ownIndex.Select(i => row[i]).ToArray();
                if (key.Any(v => v == null || v is DBNull))
                {
                    continue;
                }
                if (seen.Add(string.Join("\u0001", key.Select(v => v.ToString()))))
                {
                    keys.Add(key);
                }
            }
            FetchedRows result = new FetchedRows();
            result.Info = target;
            if (keys.Count == 0)
            {
                return result;
            }
            const int chunk = 5000;
            for (int start = 0; start < keys.Count; start += chunk)
            {
                List<object[]> part = keys.Skip(start).Take(chunk).ToList();
                using (NpgsqlCommand cmd = new NpgsqlCommand())
                {
                    cmd.Connection = pConnection;
                    StringBuilder sql = new StringBuilder("SELECT ");
                    sql.Append(string.Join(", ", target.Columns.Select(c => "t0." + QueryEngine.Quote(c.ColumnName))));
                    sql.Append(" FROM ").Append(QueryEngine.Quote(target.TableName)).Append(" t0 WHERE ");
                    if (theirs.Length == 1)
                    {
                        Type type = Nullable.GetUnderlyingType(theirs[0].DataType) ?? theirs[0].DataType;
                        Array array = Array.CreateInstance(type, part.Count);
                        for (int i = 0; i < part.Count; i++)
                        {
                            array.SetValue(Entity.ToStorage(part[i][0], type), i);
                        }
                        cmd.Parameters.AddWithValue("k", array);
                        sql.Append("t0.").Append(QueryEngine.Quote(theirs[0].ColumnName)).Append(" = ANY(@k)");
                    }
                    else
                    {
                        List<string> ors = new List<string>();
                        int n = 0;
                        foreach (object[] key in part)
                        {
                            List<string> ands = new List<string>();
                            for (int i = 0; i < theirs.Length; i++)
                            {
                                string name = "k" + (n++);
                                cmd.Parameters.AddWithValue(name, key[i]);
                                ands.Add("t0." + QueryEngine.Quote(theirs[i].ColumnName) + " = @" + name);
                            }
                            ors.Add("(" + string.Join(" AND ", ands) + ")");
                        }
                        sql.Append(string.Join(" OR ", ors));
                    }
                    cmd.CommandText = sql.ToString();
                    result.Rows.AddRange(Read(cmd, target).Rows);
                }
            }
            return result;
        }

        /// <summary>Puts fetched rows into the cache; returns the query's own rows as cached entities.</summary>
        internal List<Entity> Merge(FetchResult pFetched, MergeStrategy pStrategy)
        {
            List<Entity> result = new List<Entity>();
            lock (mLock)
            {
                EntityTable table = GetTable(pFetched.Main.Info.EntityType);
                foreach (object[] values in pFetched.Main.Rows)
                {
                    Entity entity = MergeRow(table, values, pStrategy);
                    if (entity != null && entity.RowState != DataRowState.Deleted && entity.RowState != DataRowState.Detached)
                    {
                        result.Add(entity);
                    }
                }
                foreach (FetchedRows span in pFetched.Spans)
                {
                    EntityTable spanTable = GetTable(span.Info.EntityType);
                    foreach (object[] values in span.Rows)
                    {
                        MergeRow(spanTable, values, pStrategy);
                    }
                }
            }
            return result;
        }

        /// <summary>Merges one row of stored values (in column order) into the table.</summary>
        private Entity MergeRow(EntityTable pTable, object[] pValues, MergeStrategy pStrategy)
        {
            for (int i = 0; i < pValues.Length; i++)
            {
                pValues[i] = Entity.ToStorage(pValues[i], pTable.Columns[i].DataType);
            }
            Entity existing = null;
            if (pTable.PrimaryKey.Length > 0)
            {
                object[] key = pTable.PrimaryKey.Select(c => pValues[c.Ordinal]).ToArray();
                if (key.Any(v => v == null || v is DBNull))
                {
                    return null;
                }
                existing = (Entity)pTable.Rows.Find(key);
            }
            else
            {
                existing = pTable.Rows.Cast<Entity>().FirstOrDefault(r => r.RowState != DataRowState.Deleted
                    && r.ItemArray.SequenceEqual(pValues.Select(v => v ?? DBNull.Value)));
                if (existing != null)
                {
                    return existing;
                }
            }
            if (existing == null)
            {
                Entity entity = (Entity)pTable.NewRow();
                for (int i = 0; i < pValues.Length; i++)
                {
                    entity[i] = pValues[i] ?? DBNull.Value;
                }
                pTable.Rows.Add(entity);
                entity.AcceptChanges();
                return entity;
            }
            DataRowState state = existing.RowState;
            bool overwrite;
            switch (pStrategy)
            {
                case MergeStrategy.OverwriteChanges:
                    overwrite = true;
                    break;
                case MergeStrategy.OverwriteChangesIgnoreDeletes:
                    overwrite = state != DataRowState.Deleted;
                    break;
                case MergeStrategy.OkIfExists:
                    overwrite = false;
                    break;
                default:
                    overwrite = state == DataRowState.Unchanged;
                    break;
            }
            if (!overwrite)
            {
                return existing;
            }
            if (state == DataRowState.Deleted)
            {
                existing.RejectChanges();
            }
            bool changed = false;
            for (int i = 0; i < pValues.Length; i++)
            {
                object value = pValues[i] ?? DBNull.Value;
                if (!Equals(existing[i], value))
                {
                    if (!changed)
                    {
                        existing.BeginEdit();
                        changed = true;
                    }
                    existing[i] = value;
                }
            }
            if (changed)
            {
                existing.EndEdit();
            }
            if (existing.RowState != DataRowState.Unchanged)
            {
                existing.AcceptChanges();
            }
            return existing;
        }

        #endregion

        #region Import and refetch

        /// <summary>Copies entities of another manager into this one as unchanged rows.</summary>
        public void ImportEntities(IEnumerable pEntities, MergeStrategy pStrategy)
        {
            if (pEntities == null)
            {
                return;
            }
            List<Entity> items = pEntities.Cast<object>().OfType<Entity>().ToList();
            lock (mLock)
            {
                foreach (Entity source in items)
                {
                    if (source.PersistenceManager == this
                        || source.RowState == DataRowState.Deleted
                        || source.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    EntityTable table = GetTable(source.GetType());
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = source.GetStoredValue(table.Columns[i].ColumnName);
                    }
                    MergeRow(table, values, pStrategy);
                }
            }
        }

        /// <summary>Reads the given entities again from the database.</summary>
        public void RefetchEntities(IEnumerable pEntities, MergeStrategy pStrategy)
        {
            if (!mConnected || pEntities == null)
            {
                return;
            }
            foreach (IGrouping<Type, Entity> group in pEntities.Cast<object>().OfType<Entity>().GroupBy(e => e.GetType()))
            {
                EntityTypeInfo info = EntityTypeInfo.Get(group.Key);
                if (info.KeyColumns.Count != 1)
                {
                    continue;
                }
                string key = info.KeyColumns[0].ColumnName;
                RdbQuery query = new RdbQuery(group.Key);
                query.AddClause(key, EntityQueryOp.In, group.Select(e => e.GetStoredValue(key)).ToList());
                Merge(Fetch(query), pStrategy);
            }
        }

        #endregion
    }
}

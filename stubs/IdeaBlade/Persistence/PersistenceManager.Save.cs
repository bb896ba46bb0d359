// Stand-in for IdeaBlade DevForce saving and id generation (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        internal const string NotConnectedMessage =
            "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";

        private bool mNextIdTableChecked;

        #region SaveChanges overloads

        public SaveResult SaveChanges()
        {
            return SaveChanges(DefaultSaveOptions);
        }

        public SaveResult SaveChanges(SaveOptions pOptions)
        {
            List<Entity> rows;
            lock (mLock)
            {
                rows = mTables.Values.SelectMany(t => t.Rows.Cast<Entity>()).ToList();
            }
            return SaveRows(rows, pOptions);
        }

        public SaveResult SaveChanges(IEnumerable pEntities)
        {
            return SaveChanges(pEntities, DefaultSaveOptions);
        }

        public SaveResult SaveChanges(IEnumerable pEntities, SaveOptions pOptions)
        {
            List<Entity> rows = pEntities == null
                ? new List<Entity>()
                : pEntities.Cast<object>().OfType<Entity>().Where(e => e.PersistenceManager == this).Distinct().ToList();
            return SaveRows(rows, pOptions);
        }

        #endregion

        #region Save pipeline

        /// <summary>
        /// Inserts and updates parents before children, then deletes children before parents, in one
        /// transaction. On any failure nothing is written, the failed rows carry RowError (worded as
        /// the program's repair code expects) and come back in EntitiesWithErrors.
        /// </summary>
        private SaveResult SaveRows(List<Entity> pRows, SaveOptions pOptions)
        {
            List<Entity> changed = pRows.Where(r => r.RowState == DataRowState.Added
                || r.RowState == DataRowState.Modified || r.RowState == DataRowState.Deleted).ToList();
            if (!mConnected)
            {
                throw new PersistenceManagerSaveException(new SaveResult(false, changed,
                    new SaveFailure(NotConnectedMessage, null), new List<Entity>()));
            }
            if (changed.Count == 0)
            {
                return new SaveResult(true, null, null, changed);
            }
            foreach (Entity row in changed)
            {
                row.ClearErrors();
            }
            try
            {
                foreach (Entity row in changed.Where(r => r.RowState == DataRowState.Added).ToList())
                {
                    EntityTypeInfo info = row.EntityTable.Info;
                    if (info.KeyColumns.Count == 1 && IsTemporaryId(row.GetStoredValue(info.KeyColumns[0].ColumnName)))
                    {
                        GenerateId(row, info.KeyColumns[0]);
                    }
                }
                List<Entity> ordered = Order(changed, pOptions ?? DefaultSaveOptions);
                List<KeyValuePair<Entity, string>> errors = Execute(ordered, false);
                if (errors.Count > 0)
                {
                    errors = Execute(ordered, true);
                }
                if (errors.Count == 0)
                {
                    lock (mLock)
                    {
                        ForgetInCheckpoints(changed);
                        foreach (Entity row in ordered)
                        {
                            if (row.RowState != DataRowState.Detached)
                            {
                                row.AcceptChanges();
                            }
                        }
                    }
                    return new SaveResult(true, null, null, changed);
                }
                List<Entity> failed = new List<Entity>();
                foreach (KeyValuePair<Entity, string> error in errors)
                {
                    error.Key.RowError = error.Value;
                    failed.Add(error.Key);
                }
                string message = errors[0].Value;
                SaveFailure failure = new SaveFailure(message, null);
                if (errors.Any(e => e.Value.StartsWith("Violation of UNIQUE KEY constraint", StringComparison.Ordinal)))
                {
                    RaiseServerError(new PersistenceServerException(
                        errors.First(e => e.Value.StartsWith("Violation of UNIQUE KEY constraint", StringComparison.Ordinal)).Value));
                }
                return new SaveResult(false, failed, failure, new List<Entity>());
            }
            catch (PostgresException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (!(ex is NpgsqlException) && !(ex is System.IO.IOException) && !(ex is TimeoutException))
                {
                    throw;
                }
                RaiseServerError(new PersistenceServerException(ex.Message, ex));
                throw new PersistenceManagerSaveException(new SaveResult(false, changed,
                    new SaveFailure("Save failed - " + ex.Message, ex), new List<Entity>()));
            }
        }

        /// <summary>Runs the statements in one transaction; commits only when all succeed.</summary>
        private List<KeyValuePair<Entity, string>> Execute(List<Entity> pOrdered, bool pCollectAll)
        {
            List<KeyValuePair<Entity, string>> errors = new List<KeyValuePair<Entity, string>>();
            using (NpgsqlConnection conn = OpenConnection())
            using (NpgsqlTransaction tx = conn.BeginTransaction())
            {
                foreach (Entity row in pOrdered)
                {
                    string kind;
                    using (NpgsqlCommand cmd = BuildStatement(row, out kind))
                    {
                        if (cmd == null)
                        {
                            continue;
                        }
                        cmd.Connection = conn;
                        cmd.Transaction = tx;
                        if (pCollectAll)
                        {
                            using (NpgsqlCommand sp = new NpgsqlCommand("SAVEPOINT ib_row", conn, tx))
                            {
                                sp.ExecuteNonQuery();
                            }
                        }
                        try
                        {
                            cmd.ExecuteNonQuery();
                            if (pCollectAll)
                            {
                                using (NpgsqlCommand sp = new NpgsqlCommand("RELEASE SAVEPOINT ib_row", conn, tx))
                                {
                                    sp.ExecuteNonQuery();
                                }
                            }
                        }
                        catch (PostgresException pe)
                        {
                            errors.Add(new KeyValuePair<Entity, string>(row, MapError(pe, kind, row.EntityTable.Info)));
                            if (!pCollectAll)
                            {
                                tx.Rollback();
                                return errors;
                            }
                            using (NpgsqlCommand sp = new NpgsqlCommand("ROLLBACK TO SAVEPOINT ib_row", conn, tx))
                            {
                                sp.ExecuteNonQuery();
                            }
                        }
                    }
                }
                if (errors.Count == 0)
                {
                    tx.Commit();
                }
                else
                {
                    tx.Rollback();
                }
            }
            return errors;
        }

        private NpgsqlCommand BuildStatement(Entity pRow, out string pKind)
        {
            EntityTypeInfo info = pRow.EntityTable.Info;
            DataTable table = pRow.Table;
            NpgsqlCommand cmd = new NpgsqlCommand();
            StringBuilder sql = new StringBuilder();
            int n = 0;
            Func<object, string> param = v =>
            {
                string name = "p" + (n++);
                cmd.Parameters.AddWithValue(name, v ?? DBNull.Value);
                return "@" + name;
            };
            string tableName = QueryEngine.Quote(info.TableName);
            switch (pRow.RowState)
            {
                case DataRowState.Added:
                    pKind = "INSERT";
                    sql.Append("INSERT INTO ").Append(tableName).Append(" (")
                        .Append(string.Join(", ", info.Columns.Select(c => QueryEngine.Quote(c.ColumnName))))
                        .Append(") VALUES (")
                        .Append(string.Join(", ", info.Columns.Select(c => param(pRow[c.ColumnName]))))
                        .Append(")");
                    break;
                case DataRowState.Modified:
                    pKind = "UPDATE";
                    List<EntityColumn> set = info.Columns.Where(c =>
                        !Equals(pRow[c.ColumnName, DataRowVersion.Original], pRow[c.ColumnName, DataRowVersion.Current])).ToList();
                    if (set.Count == 0)
                    {
                        set = info.Columns.Where(c => !c.IsPrimaryKey).ToList();
                    }
                    if (set.Count == 0 || info.KeyColumns.Count == 0)
                    {
                        cmd.Dispose();
                        return null;
                    }
                    sql.Append("UPDATE ").Append(tableName).Append(" SET ")
                        .Append(string.Join(", ", set.Select(c => QueryEngine.Quote(c.ColumnName) + " = " + param(pRow[c.ColumnName]))))
                        .Append(" WHERE ").Append(KeyWhere(info, pRow, param));
                    break;
                case DataRowState.Deleted:
                    pKind = "DELETE";
                    if (info.KeyColumns.Count == 0)
                    {
                        cmd.Dispose();
                        return null;
                    }
                    sql.Append("DELETE FROM ").Append(tableName).Append(" WHERE ").Append(KeyWhere(info, pRow, param));
                    break;
                default:
                    pKind = null;
                    cmd.Dispose();
                    return null;
            }
            cmd.CommandText = sql.ToString();
            return cmd;
        }

        private static string KeyWhere(EntityTypeInfo pInfo, Entity pRow, Func<object, string> pParam)
        {
            return string.Join(" AND ", pInfo.KeyColumns.Select(c =>
                QueryEngine.Quote(c.ColumnName) + " = " + pParam(pRow[c.ColumnName, DataRowVersion.Original])));
        }

        /// <summary>Inserts/updates by type rank (parents first), then deletes in the reverse rank.</summary>
        private static List<Entity> Order(List<Entity> pRows, SaveOptions pOptions)
        {
            List<Type> types = pRows.Select(r => r.GetType()).Distinct().ToList();
            Dictionary<Type, int> rank = RankTypes(types, pOptions.PersistenceOrder ?? new List<Type>());
            List<Entity> upserts = pRows.Where(r => r.RowState != DataRowState.Deleted)
                .OrderBy(r => rank[r.GetType()]).ToList();
            List<Entity> deletes = pRows.Where(r => r.RowState == DataRowState.Deleted)
                .OrderByDescending(r => rank[r.GetType()]).ToList();
            upserts.AddRange(deletes);
            return upserts;
        }

        /// <summary>Types named in the persistence order come first in its order; the rest follow parents before children.</summary>
        private static Dictionary<Type, int> RankTypes(List<Type> pTypes, List<Type> pOrder)
        {
            List<Type> order = pOrder.Select(EntityTypeInfo.ResolveEntityType).ToList();
            List<EntityRelation> relations = EntityRelation.All;
            Dictionary<Type, int> depth = new Dictionary<Type, int>();
            Func<Type, HashSet<Type>, int> depthOf = null;
            depthOf = (t, visiting) =>
            {
                int d;
                if (depth.TryGetValue(t, out d))
                {
                    return d;
                }
                if (!visiting.Add(t))
                {
                    return 0;
                }
                d = 0;
                foreach (EntityRelation r in relations)
                {
                    if (r.ChildEntityType == t && r.ParentEntityType != t)
                    {
                        d = Math.Max(d, depthOf(r.ParentEntityType, visiting) + 1);
                    }
                }
                visiting.Remove(t);
                depth[t] = d;
                return d;
            };
            Dictionary<Type, int> rank = new Dictionary<Type, int>();
            foreach (Type t in pTypes)
            {
                int index = order.IndexOf(t);
                rank[t] = index >= 0 ? index : order.Count + depthOf(t, new HashSet<Type>());
            }
            return rank;
        }

        /// <summary>PostgreSQL errors in the wording of the original data server.</summary>
        internal string MapError(PostgresException pError, string pKind, EntityTypeInfo pInfo)
        {
            string name = pError.ConstraintName ?? "";
            string table = pError.TableName ?? pInfo.TableName;
            string db = DatabaseName;
            const string terminated = "\r\nThe statement has been terminated.";
            switch (pError.SqlState)
            {
                case PostgresErrorCodes.UniqueViolation:
                    string value = Match(pError.Detail, @"\)=\((.*)\) already exists");
                    bool primary = name.StartsWith("PK", StringComparison.OrdinalIgnoreCase)
                        || name.EndsWith("_pkey", StringComparison.OrdinalIgnoreCase);
                    return "Violation of " + (primary ? "PRIMARY KEY" : "UNIQUE KEY") + " constraint '" + name
                        + "'. Cannot insert duplicate key in object 'dbo." + table + "'. The duplicate key value is ("
                        + value + ")." + terminated;
                case PostgresErrorCodes.ForeignKeyViolation:
                    string column = Match(pError.Detail, @"Key \(""?([^)""]*)""?\)");
                    if (pKind == "DELETE")
                    {
                        string referencing = Match(pError.Detail, @"referenced from table ""([^""]*)""");
                        return "The DELETE statement conflicted with the REFERENCE constraint \"" + name
                            + "\". The conflict occurred in database \"" + db + "\", table \"dbo." + referencing
                            + "\", column '" + column + "'." + terminated;
                    }
                    string referenced = Match(pError.Detail, @"not present in table ""([^""]*)""");
                    return "The " + pKind + " statement conflicted with the FOREIGN KEY constraint \"" + name
                        + "\". The conflict occurred in database \"" + db + "\", table \"dbo." + referenced
                        + "\", column '" + column + "'." + terminated;
                case PostgresErrorCodes.CheckViolation:
                    return "The " + pKind + " statement conflicted with the CHECK constraint \"" + name
                        + "\". The conflict occurred in database \"" + db + "\", table \"dbo." + table + "\"." + terminated;
                case PostgresErrorCodes.NotNullViolation:
                    return "Cannot insert the value NULL into column '" + pError.ColumnName + "', table '" + db + ".dbo."
                        + table + "'; column does not allow nulls. " + pKind + " fails." + terminated;
                default:
                    return pError.MessageText;
            }
        }

        private static string Match(string pText, string pPattern)
        {
            if (pText == null)
            {
                return "";
            }
            System.Text.RegularExpressions.Match m = Regex.Match(pText, pPattern);
            return m.Success ? m.Groups[1].Value : "";
        }

        #endregion

        #region Ids

        internal static bool IsTemporaryId(object pValue)
        {
            if (pValue == null || pValue is DBNull)
            {
                return false;
            }
            long number;
            if (pValue is string)
            {
                return long.TryParse((string)pValue, out number) && number <= 0;
            }
            try
            {
                return Convert.ToDecimal(pValue) <= 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gives the entity a permanent id from the NextId table (a temporary one while not
        /// connected); rows pointing at the old value through a relation follow the new one.
        /// </summary>
        public void GenerateId(Entity pEntity, EntityColumn pColumn)
        {
            EntityTable table = pEntity.EntityTable;
            DataColumn column = table.Columns[pColumn.ColumnName];
            object oldValue = pEntity.GetStoredValue(column.ColumnName);
            object newValue;
            if (mConnected)
            {
                newValue = Entity.ToStorage(NextId(table.Info, column), column.DataType);
            }
            else
            {
                do
                {
                    newValue = Entity.ToStorage(Interlocked.Decrement(ref sTempId), column.DataType);
                }
                while (table.PrimaryKey.Length == 1 && table.Rows.Find(newValue) != null);
            }
            lock (mLock)
            {
                pEntity.SetStoredValue(column.ColumnName, newValue);
                FixUp(table.Info.EntityType, column.ColumnName, oldValue, newValue);
            }
        }

        /// <summary>Replaces every temporary id of added rows in the cache with a permanent one.</summary>
        public void ForceIdFixup()
        {
            List<Entity> rows;
            lock (mLock)
            {
                rows = mTables.Values.Where(t => t.Info.KeyColumns.Count == 1)
                    .SelectMany(t => t.Rows.Cast<Entity>())
                    .Where(r => r.RowState == DataRowState.Added
                        && IsTemporaryId(r.GetStoredValue(r.EntityTable.Info.KeyColumns[0].ColumnName)))
                    .ToList();
            }
            foreach (Entity row in rows)
            {
                GenerateId(row, row.EntityTable.Info.KeyColumns[0]);
            }
        }

        private void FixUp(Type pParentType, string pColumnName, object pOldValue, object pNewValue)
        {
            if (pOldValue == null || pOldValue is DBNull)
            {
                return;
            }
            foreach (EntityRelation relation in EntityRelation.All)
            {
                if (relation.ParentColumns.Length != 1
                    || relation.ParentEntityType != pParentType
                    || !string.Equals(relation.ParentColumns[0].ColumnName, pColumnName, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string childColumn = relation.ChildColumns[0].ColumnName;
                Type childType = relation.ChildEntityType;
                EntityTable childTable = FindTable(childType);
                List<Entity> children = new List<Entity>();
                if (childTable != null)
                {
                    children.AddRange(childTable.FindRows(new[] { childColumn }, new[] { pOldValue }));
                }
                children.AddRange(mDetached.Where(d => d.GetType() == childType
                    && Equals(Entity.ToStorage(d.GetStoredValue(childColumn), pOldValue.GetType()), pOldValue)));
                foreach (Entity child in children)
                {
                    child.SetStoredValue(childColumn, pNewValue);
                }
            }
        }

        /// <summary>Reads and advances the NextId row of the table in a transaction of its own.</summary>
        private long NextId(EntityTypeInfo pInfo, DataColumn pColumn)
        {
            using (NpgsqlConnection conn = OpenConnection())
            {
                if (!mNextIdTableChecked)
                {
                    using (NpgsqlCommand create = new NpgsqlCommand(
                        "CREATE TABLE IF NOT EXISTS \"NextId\" (\"TableName\" varchar(128) PRIMARY KEY, \"NextId\" bigint NOT NULL)", conn))
                    {
                        create.ExecuteNonQuery();
                    }
                    mNextIdTableChecked = true;
                }
                using (NpgsqlTransaction tx = conn.BeginTransaction())
                {
                    object current;
                    using (NpgsqlCommand select = new NpgsqlCommand(
                        "SELECT \"NextId\" FROM \"NextId\" WHERE \"TableName\" = @t FOR UPDATE", conn, tx))
                    {
                        select.Parameters.AddWithValue("t", pInfo.TableName);
                        current = select.ExecuteScalar();
                    }
                    long id;
                    if (current == null || current is DBNull)
                    {
                        string col = QueryEngine.Quote(pColumn.ColumnName);
                        string max = pColumn.DataType == typeof(string)
                            ? "SELECT COALESCE(MAX(CAST(" + col + " AS bigint)), 0) FROM " + QueryEngine.Quote(pInfo.TableName)
                                + " WHERE " + col + " ~ '^[0-9]+$'"
                            : "SELECT COALESCE(MAX(" + col + "), 0) FROM " + QueryEngine.Quote(pInfo.TableName);
                        using (NpgsqlCommand maxCmd = new NpgsqlCommand(max, conn, tx))
                        {
                            id = Math.Max(Convert.ToInt64(maxCmd.ExecuteScalar()), 0) + 1;
                        }
                        using (NpgsqlCommand insert = new NpgsqlCommand(
                            "INSERT INTO \"NextId\" (\"TableName\", \"NextId\") VALUES (@t, @n)", conn, tx))
                        {
                            insert.Parameters.AddWithValue("t", pInfo.TableName);
                            insert.Parameters.AddWithValue("n", id + 1);
                            insert.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        id = Math.Max(Convert.ToInt64(current), 1);
                        using (NpgsqlCommand update = new NpgsqlCommand(
                            "UPDATE \"NextId\" SET \"NextId\" = @n WHERE \"TableName\" = @t", conn, tx))
                        {
                            update.Parameters.AddWithValue("t", pInfo.TableName);
                            update.Parameters.AddWithValue("n", id + 1);
                            update.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                    return id;
                }
            }
        }

        #endregion
    }
}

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
                    NoteDeleted(ordered);
                    lock (mLock)
                    {
                        foreach (Entity row in ordered)
                        {
                            if (row.RowState != DataRowState.Detached)
                            {
                                row.AcceptChanges();
                            }
                        }
                        // After AcceptChanges, whose commit the journals would take as a change.
                        ForgetInCheckpoints(changed);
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

        /// <summary>
        /// Inserts/updates parents before children (the foreign keys are checked row by row), then
        /// deletes children before parents. Among types free to go, those named in the persistence
        /// order go first in its order; within one type, a row referring to another row of its own
        /// type follows that row.
        /// </summary>
        private static List<Entity> Order(List<Entity> pRows, SaveOptions pOptions)
        {
            List<Type> types = RankTypes(pRows.Select(r => r.GetType()).Distinct().ToList(),
                pOptions.PersistenceOrder ?? new List<Type>());
            List<Entity> upserts = new List<Entity>();
            List<Entity> deletes = new List<Entity>();
            foreach (Type t in types)
            {
                upserts.AddRange(SelfOrder(pRows.Where(r => r.GetType() == t && r.RowState != DataRowState.Deleted).ToList()));
            }
            foreach (Type t in Enumerable.Reverse(types))
            {
                List<Entity> rows = SelfOrder(pRows.Where(r => r.GetType() == t && r.RowState == DataRowState.Deleted).ToList());
                rows.Reverse();
                deletes.AddRange(rows);
            }
            upserts.AddRange(deletes);
            return upserts;
        }

        /// <summary>
        /// The types parents first (a topological order of the relations between them); ties and
        /// cycles are broken by the place in the persistence order, then by depth.
        /// </summary>
        private static List<Type> RankTypes(List<Type> pTypes, List<Type> pOrder)
        {
            List<Type> order = pOrder.Select(EntityTypeInfo.ResolveEntityType).ToList();
            List<EntityRelation> relations = EntityRelation.All
                .Where(r => r.ParentEntityType != r.ChildEntityType
                    && pTypes.Contains(r.ParentEntityType) && pTypes.Contains(r.ChildEntityType))
                .ToList();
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
                foreach (EntityRelation r in EntityRelation.All)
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
            Func<Type, int> rank = t =>
            {
                int index = order.IndexOf(t);
                return index >= 0 ? index : order.Count + depthOf(t, new HashSet<Type>());
            };
            List<Type> left = pTypes.OrderBy(rank).ThenBy(t => t.FullName, StringComparer.Ordinal).ToList();
            List<Type> result = new List<Type>();
            while (left.Count > 0)
            {
                Type next = left.FirstOrDefault(t => !relations.Any(r => r.ChildEntityType == t && left.Contains(r.ParentEntityType)))
                    ?? left[0];
                result.Add(next);
                left.Remove(next);
            }
            return result;
        }

        /// <summary>Rows of one type, each after the rows of that type it refers to through a self relation.</summary>
        private static List<Entity> SelfOrder(List<Entity> pRows)
        {
            if (pRows.Count < 2)
            {
                return pRows;
            }
            Type type = pRows[0].GetType();
            List<EntityRelation> self = EntityRelation.All
                .Where(r => r.ParentEntityType == type && r.ChildEntityType == type).ToList();
            if (self.Count == 0)
            {
                return pRows;
            }
            Func<Entity, Entity, bool> refersTo = (child, parent) => child != parent && self.Any(r =>
                Enumerable.Range(0, r.ParentColumns.Length).All(i =>
                {
                    object c = child.GetStoredValue(r.ChildColumns[i].ColumnName);
                    return c != null && !(c is DBNull)
                        && Equals(c, parent.GetStoredValue(r.ParentColumns[i].ColumnName));
                }));
            List<Entity> left = new List<Entity>(pRows);
            List<Entity> result = new List<Entity>();
            while (left.Count > 0)
            {
                Entity next = left.FirstOrDefault(r => !left.Any(p => refersTo(r, p))) ?? left[0];
                result.Add(next);
                left.Remove(next);
            }
            return result;
        }

        /// <summary>PostgreSQL errors in the wording of the original data server.</summary>
        internal string MapError(PostgresException pError, string pKind, EntityTypeInfo pInfo)
        {
            // Unlike the library, which passes on the database server's own error text, this stub
            // saves to PostgreSQL and builds SQL Server-style messages from these templates. It
            // fills in the constraint, a "dbo." table name, the database name and values pulled
            // from the PostgreSQL detail text. Any other error keeps PostgreSQL's own message.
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
                long id = NextId(table.Info, column);
                // Location ids are ten characters wide (leading zeros), as the program's reports compare them.
                newValue = Entity.ToStorage(table.Info.TableName == "CompanyLocation" ? (object)id.ToString("D10") : id, column.DataType);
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
                FixUp(pEntity, column.ColumnName, oldValue, newValue, new HashSet<Entity>());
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

        /// <summary>
        /// Rows (cached or detached) that pointed at the parent's old value through a relation on
        /// that column, alone or with others (LocationId with ReceiptNum, say), follow the new value;
        /// rows that point at those rows through the changed column follow in turn.
        /// </summary>
        private void FixUp(Entity pParent, string pColumnName, object pOldValue, object pNewValue, HashSet<Entity> pSeen)
        {
            if (pOldValue == null || pOldValue is DBNull || !pSeen.Add(pParent))
            {
                return;
            }
            Type parentType = pParent.GetType();
            foreach (EntityRelation relation in EntityRelation.All)
            {
                int index = Array.FindIndex(relation.ParentColumns,
                    c => string.Equals(c.ColumnName, pColumnName, StringComparison.OrdinalIgnoreCase));
                if (index < 0 || relation.ParentEntityType != parentType)
                {
                    continue;
                }
                object[] oldKey = relation.ParentColumns
                    .Select((c, i) => i == index ? pOldValue : pParent.GetStoredValue(c.ColumnName)).ToArray();
                if (oldKey.Any(v => v == null || v is DBNull))
                {
                    continue;
                }
                string[] childColumns = relation.ChildColumns.Select(c => c.ColumnName).ToArray();
                Type childType = relation.ChildEntityType;
                EntityTable childTable = FindTable(childType);
                List<Entity> children = new List<Entity>();
                if (childTable != null)
                {
                    children.AddRange(childTable.FindRows(childColumns, oldKey));
                }
                children.AddRange(mDetached.Where(d => d.GetType() == childType && d.RowState == DataRowState.Detached
                    && Enumerable.Range(0, oldKey.Length).All(i =>
                        Equals(Entity.ToStorage(d.GetStoredValue(childColumns[i]), oldKey[i].GetType()), oldKey[i]))));
                foreach (Entity child in children.Where(c => c != pParent).Distinct().ToList())
                {
                    object childOld = child.GetStoredValue(childColumns[index]);
                    child.SetStoredValue(childColumns[index], pNewValue);
                    FixUp(child, childColumns[index], childOld, child.GetStoredValue(childColumns[index]), pSeen);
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

// Stand-in for IdeaBlade DevForce query evaluation, in memory and as SQL (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using IdeaBlade.Persistence.Rdb;
using Npgsql;

namespace IdeaBlade.Persistence
{
    /// <summary>Runs a query's conditions against cached rows, or turns them into PostgreSQL.</summary>
    internal static class QueryEngine
    {
        #region In memory

        public static bool Matches(PersistenceManager pManager, Entity pRow, QueryCondition pCondition)
        {
            if (pCondition == null)
            {
                return true;
            }
            ClauseCondition clause = pCondition as ClauseCondition;
            if (clause != null)
            {
                return MatchClause(pRow, clause.Clause);
            }
            SubqueryCondition sub = pCondition as SubqueryCondition;
            if (sub != null)
            {
                RdbSubquery q = sub.Subquery;
                QueryCondition inner = q.BuildCondition();
                IEnumerable<Entity> related = q.ToChildren
                    ? pManager.FindChildren(pRow, q.Relation)
                    : Single(pManager.FindParent(pRow, q.Relation));
                return related.Any(r => Matches(pManager, r, inner));
            }
            BooleanCondition b = (BooleanCondition)pCondition;
            switch (b.Operator)
            {
                case EntityBooleanOp.Or:
                    return b.Parts.Any(p => Matches(pManager, pRow, p));
                case EntityBooleanOp.Not:
                    return !Matches(pManager, pRow, b.Parts[0]);
                default:
                    return b.Parts.All(p => Matches(pManager, pRow, p));
            }
        }

        private static IEnumerable<Entity> Single(Entity pEntity)
        {
            if (pEntity != null)
            {
                yield return pEntity;
            }
        }

        private static bool MatchClause(Entity pRow, EntityQueryClause pClause)
        {
            EntityTable table = pRow.EntityTable;
            EntityColumn column = table.Info.GetColumn(pClause.ColumnName);
            Type type = table.Columns[column.ColumnName].DataType;
            object value = pRow.GetStoredValue(column.ColumnName);
            bool isNull = value == null || value is DBNull;
            switch (pClause.Operator)
            {
                case EntityQueryOp.IsNull:
                    return isNull;
                case EntityQueryOp.IsNotNull:
                    return !isNull;
                case EntityQueryOp.EQ:
                    if (IsNull(pClause.Value))
                    {
                        return isNull;
                    }
                    return !isNull && Compare(value, Entity.ToStorage(pClause.Value, type)) == 0;
                case EntityQueryOp.NE:
                    if (IsNull(pClause.Value))
                    {
                        return !isNull;
                    }
                    return !isNull && Compare(value, Entity.ToStorage(pClause.Value, type)) != 0;
                case EntityQueryOp.GT:
                    return !isNull && !IsNull(pClause.Value) && Compare(value, Entity.ToStorage(pClause.Value, type)) > 0;
                case EntityQueryOp.GE:
                    return !isNull && !IsNull(pClause.Value) && Compare(value, Entity.ToStorage(pClause.Value, type)) >= 0;
                case EntityQueryOp.LT:
                    return !isNull && !IsNull(pClause.Value) && Compare(value, Entity.ToStorage(pClause.Value, type)) < 0;
                case EntityQueryOp.LE:
                    return !isNull && !IsNull(pClause.Value) && Compare(value, Entity.ToStorage(pClause.Value, type)) <= 0;
                case EntityQueryOp.Between:
                    if (isNull || (IsNull(pClause.Value) && IsNull(pClause.Value2)))
                    {
                        return false;
                    }
                    return (IsNull(pClause.Value) || Compare(value, Entity.ToStorage(pClause.Value, type)) >= 0)
                        && (IsNull(pClause.Value2) || Compare(value, Entity.ToStorage(pClause.Value2, type)) <= 0);
                case EntityQueryOp.In:
                    return !isNull && pClause.InValues().Any(v => Compare(value, Entity.ToStorage(v, type)) == 0);
                case EntityQueryOp.StartsWith:
                case EntityQueryOp.EndsWith:
                case EntityQueryOp.Contains:
                case EntityQueryOp.Like:
                    if (isNull || IsNull(pClause.Value))
                    {
                        return false;
                    }
                    return Regex.IsMatch(Convert.ToString(value), LikeRegex(LikePattern(pClause)),
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            return false;
        }

        private static bool IsNull(object pValue)
        {
            return pValue == null || pValue is DBNull;
        }

        internal static int Compare(object pLeft, object pRight)
        {
            if (pLeft is string && pRight is string)
            {
                // As on SQL Server, trailing blanks do not count (fixed-width status codes).
                return string.CompareOrdinal(((string)pLeft).TrimEnd(' '), ((string)pRight).TrimEnd(' '));
            }
            if (pLeft is byte[] || pRight is byte[])
            {
                return ((IStructuralEquatable)pLeft).Equals(pRight, StructuralComparisons.StructuralEqualityComparer) ? 0 : 1;
            }
            return Comparer.Default.Compare(pLeft, pRight);
        }

        /// <summary>The LIKE pattern of a pattern clause (backslash escapes).</summary>
        private static string LikePattern(EntityQueryClause pClause)
        {
            string text = Convert.ToString(pClause.Value);
            if (pClause.Operator == EntityQueryOp.Like)
            {
                return text;
            }
            string escaped = text.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
            switch (pClause.Operator)
            {
                case EntityQueryOp.StartsWith:
                    return escaped + "%";
                case EntityQueryOp.EndsWith:
                    return "%" + escaped;
                default:
                    return "%" + escaped + "%";
            }
        }

        private static string LikeRegex(string pPattern)
        {
            StringBuilder sb = new StringBuilder("^");
            for (int i = 0; i < pPattern.Length; i++)
            {
                char c = pPattern[i];
                if (c == '\\' && i + 1 < pPattern.Length)
                {
                    i++;
                    sb.Append(Regex.Escape(pPattern[i].ToString()));
                }
                else if (c == '%')
                {
                    sb.Append(".*");
                }
                else if (c == '_')
                {
                    sb.Append('.');
                }
                else
                {
                    sb.Append(Regex.Escape(c.ToString()));
                }
            }
            return sb.Append('$').ToString();
        }

        /// <summary>Orders rows as the query's order-by asks (stable).</summary>
        public static List<Entity> Sort(List<Entity> pRows, EntityTypeInfo pInfo, List<KeyValuePair<string, ListSortDirection>> pOrderBy)
        {
            if (pOrderBy.Count == 0)
            {
                return pRows;
            }
            IOrderedEnumerable<Entity> ordered = null;
            foreach (KeyValuePair<string, ListSortDirection> order in pOrderBy)
            {
                string name = pInfo.GetColumn(order.Key).ColumnName;
                Func<Entity, object> key = e => e.GetStoredValue(name);
                IComparer<object> comparer = new ValueComparer();
                if (ordered == null)
                {
                    ordered = order.Value == ListSortDirection.Ascending
                        ? pRows.OrderBy(key, comparer)
                        : pRows.OrderByDescending(key, comparer);
                }
                else
                {
                    ordered = order.Value == ListSortDirection.Ascending
                        ? ordered.ThenBy(key, comparer)
                        : ordered.ThenByDescending(key, comparer);
                }
            }
            return ordered.ToList();
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                bool xNull = IsNull(x);
                bool yNull = IsNull(y);
                if (xNull || yNull)
                {
                    // nulls sort last ascending, as PostgreSQL does
                    return xNull == yNull ? 0 : (xNull ? 1 : -1);
                }
                return QueryEngine.Compare(x, y);
            }
        }

        #endregion

        #region SQL

        /// <summary>Builds one parameterised SELECT of the query's columns.</summary>
        public static NpgsqlCommand BuildSelect(EntityQuery pQuery, int pLimit, int pOffset)
        {
            EntityTypeInfo info = EntityTypeInfo.Get(pQuery.EntityType);
            NpgsqlCommand cmd = new NpgsqlCommand();
            SqlContext ctx = new SqlContext(cmd);
            StringBuilder sql = new StringBuilder("SELECT ");
            sql.Append(string.Join(", ", info.Columns.Select(c => "t0." + Quote(c.ColumnName))));
            sql.Append(" FROM ").Append(Quote(info.TableName)).Append(" t0");
            QueryCondition cond = pQuery.BuildCondition();
            if (cond != null)
            {
                sql.Append(" WHERE ").Append(Where(ctx, cond, info, "t0"));
            }
            List<string> order = pQuery.OrderBy
                .Select(o => "t0." + Quote(info.GetColumn(o.Key).ColumnName) + (o.Value == ListSortDirection.Descending ? " DESC" : " ASC"))
                .ToList();
            if (order.Count == 0 && pOffset > 0)
            {
                order = info.KeyColumns.Select(c => "t0." + Quote(c.ColumnName)).ToList();
            }
            if (order.Count > 0)
            {
                sql.Append(" ORDER BY ").Append(string.Join(", ", order));
            }
            if (pLimit > 0)
            {
                sql.Append(" LIMIT ").Append(pLimit);
            }
            if (pOffset > 0)
            {
                sql.Append(" OFFSET ").Append(pOffset);
            }
            cmd.CommandText = sql.ToString();
            return cmd;
        }

        public static string Quote(string pName)
        {
            return "\"" + pName.Replace("\"", "\"\"") + "\"";
        }

        private sealed class SqlContext
        {
            private int mParams;
            private int mAliases;

            public SqlContext(NpgsqlCommand pCommand)
            {
                Command = pCommand;
            }

            public NpgsqlCommand Command { get; private set; }

            public string AddParameter(object pValue)
            {
                string name = "p" + (mParams++);
                Command.Parameters.AddWithValue(name, pValue);
                return "@" + name;
            }

            public string NewAlias()
            {
                return "t" + (++mAliases);
            }
        }

        private static string Where(SqlContext pCtx, QueryCondition pCondition, EntityTypeInfo pInfo, string pAlias)
        {
            ClauseCondition clause = pCondition as ClauseCondition;
            if (clause != null)
            {
                return ClauseSql(pCtx, clause.Clause, pInfo, pAlias);
            }
            SubqueryCondition sub = pCondition as SubqueryCondition;
            if (sub != null)
            {
                RdbSubquery q = sub.Subquery;
                EntityTypeInfo other = EntityTypeInfo.Get(q.EntityType);
                string alias = pCtx.NewAlias();
                EntityColumn[] own = q.ToChildren ? q.Relation.ParentColumns : q.Relation.ChildColumns;
                EntityColumn[] theirs = q.ToChildren ? q.Relation.ChildColumns : q.Relation.ParentColumns;
                StringBuilder sb = new StringBuilder("EXISTS (SELECT 1 FROM ");
                sb.Append(Quote(other.TableName)).Append(' ').Append(alias).Append(" WHERE ");
                for (int i = 0; i < own.Length; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(alias).Append('.').Append(Quote(theirs[i].ColumnName)).Append(" = ")
                        .Append(pAlias).Append('.').Append(Quote(own[i].ColumnName));
                }
                QueryCondition inner = q.BuildCondition();
                if (inner != null)
                {
                    sb.Append(" AND (").Append(Where(pCtx, inner, other, alias)).Append(')');
                }
                return sb.Append(')').ToString();
            }
            BooleanCondition b = (BooleanCondition)pCondition;
            if (b.Operator == EntityBooleanOp.Not)
            {
                return "NOT (" + Where(pCtx, b.Parts[0], pInfo, pAlias) + ")";
            }
            string joiner = b.Operator == EntityBooleanOp.Or ? " OR " : " AND ";
            return "(" + string.Join(joiner, b.Parts.Select(p => "(" + Where(pCtx, p, pInfo, pAlias) + ")")) + ")";
        }

        private static string ClauseSql(SqlContext pCtx, EntityQueryClause pClause, EntityTypeInfo pInfo, string pAlias)
        {
            EntityColumn column = pInfo.GetColumn(pClause.ColumnName);
            Type type = Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
            string col = pAlias + "." + Quote(column.ColumnName);
            if (type == typeof(string) && (pClause.Operator == EntityQueryOp.EQ || pClause.Operator == EntityQueryOp.NE
                || pClause.Operator == EntityQueryOp.In))
            {
                // Equality ignores trailing blanks as on SQL Server (codes padded to a fixed width).
                return TrimmedClauseSql(pCtx, pClause, col);
            }
            switch (pClause.Operator)
            {
                case EntityQueryOp.IsNull:
                    return col + " IS NULL";
                case EntityQueryOp.IsNotNull:
                    return col + " IS NOT NULL";
                case EntityQueryOp.EQ:
                    return IsNull(pClause.Value) ? col + " IS NULL" : col + " = " + Param(pCtx, pClause.Value, type);
                case EntityQueryOp.NE:
                    return IsNull(pClause.Value) ? col + " IS NOT NULL" : col + " <> " + Param(pCtx, pClause.Value, type);
                case EntityQueryOp.GT:
                    return IsNull(pClause.Value) ? "FALSE" : col + " > " + Param(pCtx, pClause.Value, type);
                case EntityQueryOp.GE:
                    return IsNull(pClause.Value) ? "FALSE" : col + " >= " + Param(pCtx, pClause.Value, type);
                case EntityQueryOp.LT:
                    return IsNull(pClause.Value) ? "FALSE" : col + " < " + Param(pCtx, pClause.Value, type);
                case EntityQueryOp.LE:
                    return IsNull(pClause.Value) ? "FALSE" : col + " <= " + Param(pCtx, pClause.Value, type);
                case EntityQueryOp.Between:
                    if (IsNull(pClause.Value) && IsNull(pClause.Value2))
                    {
                        return "FALSE";
                    }
                    if (IsNull(pClause.Value))
                    {
                        return col + " <= " + Param(pCtx, pClause.Value2, type);
                    }
                    if (IsNull(pClause.Value2))
                    {
                        return col + " >= " + Param(pCtx, pClause.Value, type);
                    }
                    return col + " BETWEEN " + Param(pCtx, pClause.Value, type) + " AND " + Param(pCtx, pClause.Value2, type);
                case EntityQueryOp.In:
                    List<object> values = pClause.InValues();
                    if (values.Count == 0)
                    {
                        return "FALSE";
                    }
                    Array array = Array.CreateInstance(type, values.Count);
                    for (int i = 0; i < values.Count; i++)
                    {
                        array.SetValue(Entity.ToStorage(values[i], type), i);
                    }
                    return col + " = ANY(" + pCtx.AddParameter(array) + ")";
                case EntityQueryOp.StartsWith:
                case EntityQueryOp.EndsWith:
                case EntityQueryOp.Contains:
                case EntityQueryOp.Like:
                    if (IsNull(pClause.Value))
                    {
                        return "FALSE";
                    }
                    return "CAST(" + col + " AS text) ILIKE " + pCtx.AddParameter(LikePattern(pClause));
            }
            throw new NotSupportedException("Query operator " + pClause.Operator + " is not supported.");
        }

        private static string TrimmedClauseSql(SqlContext pCtx, EntityQueryClause pClause, string pCol)
        {
            string col = "RTRIM(" + pCol + ")";
            if (pClause.Operator == EntityQueryOp.In)
            {
                string[] values = pClause.InValues().Where(v => !IsNull(v)).Select(v => Convert.ToString(v).TrimEnd(' ')).ToArray();
                return values.Length == 0 ? "FALSE" : col + " = ANY(" + pCtx.AddParameter(values) + ")";
            }
            if (IsNull(pClause.Value))
            {
                return pCol + (pClause.Operator == EntityQueryOp.EQ ? " IS NULL" : " IS NOT NULL");
            }
            return col + (pClause.Operator == EntityQueryOp.EQ ? " = " : " <> ") + pCtx.AddParameter(Convert.ToString(pClause.Value).TrimEnd(' '));
        }

        private static string Param(SqlContext pCtx, object pValue, Type pType)
        {
            return pCtx.AddParameter(Entity.ToStorage(pValue, pType));
        }

        #endregion
    }
}

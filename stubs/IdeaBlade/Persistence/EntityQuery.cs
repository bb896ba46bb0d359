// Stand-in for IdeaBlade DevForce entity queries (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IdeaBlade.Persistence.Rdb;

namespace IdeaBlade.Persistence
{
    /// <summary>Anything the manager can run as a query.</summary>
    public interface IEntityQuery
    {
        Type EntityType { get; }
    }

    /// <summary>
    /// One condition on one column. Clauses are immutable, so one clause object may be added to
    /// many queries.
    /// </summary>
    public class EntityQueryClause
    {
        public EntityQueryClause(string pColumnName, EntityQueryOp pOperator, object pValue)
        {
            ColumnName = pColumnName;
            Operator = pOperator;
            Value = pValue;
            if (pOperator == EntityQueryOp.Between)
            {
                object[] bounds = BetweenBounds(pValue);
                Value = bounds[0];
                Value2 = bounds[1];
            }
        }

        public EntityQueryClause(EntityColumn pColumn, EntityQueryOp pOperator, object pValue)
            : this(pColumn.ColumnName, pOperator, pValue)
        {
        }

        public EntityQueryClause(PropertyDescriptor pProperty, EntityQueryOp pOperator, object pValue)
            : this(pProperty.Name, pOperator, pValue)
        {
        }

        public EntityQueryClause(string pColumnName, EntityQueryOp pOperator, object pValue, object pValue2)
        {
            ColumnName = pColumnName;
            Operator = pOperator;
            Value = pValue;
            Value2 = pValue2;
        }

        public EntityQueryClause(EntityColumn pColumn, EntityQueryOp pOperator, object pValue, object pValue2)
            : this(pColumn.ColumnName, pOperator, pValue, pValue2)
        {
        }

        public string ColumnName { get; private set; }

        public EntityQueryOp Operator { get; private set; }

        public object Value { get; private set; }

        public object Value2 { get; private set; }

        private static object[] BetweenBounds(object pValue)
        {
            IList list = pValue as IList;
            if (list != null && !(pValue is string) && list.Count == 2)
            {
                return new object[] { list[0], list[1] };
            }
            return new object[] { pValue, pValue };
        }

        /// <summary>The values of an In clause.</summary>
        internal List<object> InValues()
        {
            List<object> values = new List<object>();
            IEnumerable items = Value as IEnumerable;
            if (Value == null)
            {
                return values;
            }
            if (items == null || Value is string)
            {
                values.Add(Value);
                return values;
            }
            foreach (object item in items)
            {
                if (item != null && !(item is DBNull))
                {
                    values.Add(item);
                }
            }
            return values;
        }

        public override string ToString()
        {
            return ColumnName + " " + Operator + " " + Value;
        }
    }

    #region Condition tree

    internal abstract class QueryCondition
    {
    }

    internal sealed class ClauseCondition : QueryCondition
    {
        public ClauseCondition(EntityQueryClause pClause)
        {
            Clause = pClause;
        }

        public EntityQueryClause Clause { get; private set; }
    }

    internal sealed class SubqueryCondition : QueryCondition
    {
        public SubqueryCondition(RdbSubquery pSubquery)
        {
            Subquery = pSubquery;
        }

        public RdbSubquery Subquery { get; private set; }
    }

    internal sealed class BooleanCondition : QueryCondition
    {
        public BooleanCondition(EntityBooleanOp pOperator, params QueryCondition[] pParts)
        {
            Operator = pOperator;
            Parts = pParts;
        }

        public EntityBooleanOp Operator { get; private set; }

        public QueryCondition[] Parts { get; private set; }
    }

    #endregion

    /// <summary>
    /// A query on one entity type: clauses (ANDed), postfix boolean operators, subqueries along
    /// relations, spans, order and a row limit.
    /// </summary>
    public class EntityQuery : IEntityQuery
    {
        private readonly List<object> mItems = new List<object>();
        private readonly List<EntityRelation[]> mSpans = new List<EntityRelation[]>();
        private readonly List<KeyValuePair<string, ListSortDirection>> mOrderBy = new List<KeyValuePair<string, ListSortDirection>>();

        public EntityQuery(Type pEntityType)
        {
            EntityType = EntityTypeInfo.ResolveEntityType(pEntityType);
        }

        public Type EntityType { get; private set; }

        /// <summary>Most rows to return; 0 = no limit.</summary>
        public int Top { get; set; }

        internal List<EntityRelation[]> Spans
        {
            get { return mSpans; }
        }

        internal List<KeyValuePair<string, ListSortDirection>> OrderBy
        {
            get { return mOrderBy; }
        }

        #region Clauses

        public void AddClause(EntityQueryClause pClause)
        {
            mItems.Add(pClause);
        }

        public void AddClause(string pColumnName, EntityQueryOp pOperator, object pValue)
        {
            mItems.Add(new EntityQueryClause(pColumnName, pOperator, pValue));
        }

        public void AddClause(EntityColumn pColumn, EntityQueryOp pOperator, object pValue)
        {
            mItems.Add(new EntityQueryClause(pColumn, pOperator, pValue));
        }

        public void AddClause(PropertyDescriptor pProperty, EntityQueryOp pOperator, object pValue)
        {
            mItems.Add(new EntityQueryClause(pProperty, pOperator, pValue));
        }

        public void AddClause(string pColumnName, EntityQueryOp pOperator, object pValue, object pValue2)
        {
            mItems.Add(new EntityQueryClause(pColumnName, pOperator, pValue, pValue2));
        }

        public void AddClause(EntityColumn pColumn, EntityQueryOp pOperator, object pValue, object pValue2)
        {
            mItems.Add(new EntityQueryClause(pColumn, pOperator, pValue, pValue2));
        }

        public void AddClause(PropertyDescriptor pProperty, EntityQueryOp pOperator, object pValue, object pValue2)
        {
            mItems.Add(new EntityQueryClause(pProperty.Name, pOperator, pValue, pValue2));
        }

        /// <summary>
        /// Postfix: Or/And combine the two conditions added just before, Not negates the last one.
        /// </summary>
        public void AddOperator(EntityBooleanOp pOperator)
        {
            mItems.Add(pOperator);
        }

        public RdbSubquery AddSubquery(EntityRelation pRelation)
        {
            RdbSubquery sub = new RdbSubquery(this, pRelation);
            mItems.Add(sub);
            return sub;
        }

        #endregion

        #region Spans and order

        /// <summary>Loads the rows along the relation path together with the results.</summary>
        public void AddSpan(params EntityRelation[] pRelations)
        {
            if (pRelations != null && pRelations.Length > 0)
            {
                mSpans.Add(pRelations);
            }
        }

        public void AddOrderBy(EntityColumn pColumn)
        {
            AddOrderBy(pColumn.ColumnName, ListSortDirection.Ascending);
        }

        public void AddOrderBy(EntityColumn pColumn, ListSortDirection pDirection)
        {
            AddOrderBy(pColumn.ColumnName, pDirection);
        }

        public void AddOrderBy(string pColumnName)
        {
            AddOrderBy(pColumnName, ListSortDirection.Ascending);
        }

        public void AddOrderBy(string pColumnName, ListSortDirection pDirection)
        {
            mOrderBy.Add(new KeyValuePair<string, ListSortDirection>(pColumnName, pDirection));
        }

        #endregion

        #region Condition tree

        /// <summary>The conditions as a tree; null when the query has none.</summary>
        internal QueryCondition BuildCondition()
        {
            Stack<QueryCondition> stack = new Stack<QueryCondition>();
            foreach (object item in mItems)
            {
                if (item is EntityQueryClause)
                {
                    stack.Push(new ClauseCondition((EntityQueryClause)item));
                }
                else if (item is RdbSubquery)
                {
                    stack.Push(new SubqueryCondition((RdbSubquery)item));
                }
                else
                {
                    EntityBooleanOp op = (EntityBooleanOp)item;
                    if (op == EntityBooleanOp.Not)
                    {
                        if (stack.Count >= 1)
                        {
                            stack.Push(new BooleanCondition(op, stack.Pop()));
                        }
                    }
                    else if (stack.Count >= 2)
                    {
                        QueryCondition right = stack.Pop();
                        QueryCondition left = stack.Pop();
                        stack.Push(new BooleanCondition(op, left, right));
                    }
                }
            }
            if (stack.Count == 0)
            {
                return null;
            }
            if (stack.Count == 1)
            {
                return stack.Pop();
            }
            QueryCondition[] parts = stack.ToArray();
            Array.Reverse(parts);
            return new BooleanCondition(EntityBooleanOp.And, parts);
        }

        #endregion

        public override string ToString()
        {
            return "Query of " + EntityType.Name;
        }
    }
}

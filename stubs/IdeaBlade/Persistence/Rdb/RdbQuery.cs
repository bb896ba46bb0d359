// Stand-in for IdeaBlade DevForce relational queries (written from the program's calls only).
using System;

namespace IdeaBlade.Persistence.Rdb
{
    /// <summary>A query of one entity type, run on the database or on the cache.</summary>
    public class RdbQuery : EntityQuery
    {
        public RdbQuery(Type pEntityType) : base(pEntityType)
        {
        }
    }

    /// <summary>
    /// A condition on the rows related through a relation: on a child query it filters by the
    /// parent, on a parent query it keeps the rows that have such a child.
    /// </summary>
    public class RdbSubquery : EntityQuery
    {
        internal RdbSubquery(EntityQuery pOwner, EntityRelation pRelation)
            : base(pRelation.ParentEntityType == pOwner.EntityType ? pRelation.ChildEntityType : pRelation.ParentEntityType)
        {
            Relation = pRelation;
            ToChildren = pRelation.ParentEntityType == pOwner.EntityType;
        }

        public EntityRelation Relation { get; private set; }

        /// <summary>True when the subquery looks at the owner's children, false for its parent.</summary>
        internal bool ToChildren { get; private set; }
    }

    /// <summary>A query read one page at a time; NextPage moves on, IsLastPage tells when done.</summary>
    public class PagedRdbQuery : IEntityQuery
    {
        public PagedRdbQuery(RdbQuery pQuery)
        {
            Query = pQuery;
            PageSize = 100;
        }

        public RdbQuery Query { get; private set; }

        public Type EntityType
        {
            get { return Query.EntityType; }
        }

        public int PageSize { get; set; }

        public bool PagesShouldOverlap { get; set; }

        public int PageIndex { get; private set; }

        public bool IsLastPage { get; internal set; }

        public void NextPage()
        {
            PageIndex++;
        }
    }
}

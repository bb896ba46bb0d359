// Stand-in for IdeaBlade DevForce entity column and relation descriptors (written from the program's calls only).
using System;
using System.Collections.Generic;

namespace IdeaBlade.Persistence
{
    /// <summary>
    /// One stored column of an entity type. Model declares one public static field of this type per
    /// stored column on its XDataRow classes.
    /// </summary>
    public class EntityColumn
    {
        public EntityColumn(Type pEntityType, string pColumnName, Type pDataType, bool pIsPrimaryKey)
        {
            EntityType = pEntityType;
            ColumnName = pColumnName;
            DataType = pDataType;
            IsPrimaryKey = pIsPrimaryKey;
        }

        public Type EntityType { get; private set; }

        public string ColumnName { get; private set; }

        public Type DataType { get; private set; }

        public bool IsPrimaryKey { get; private set; }

        public override string ToString()
        {
            return ColumnName;
        }
    }

    /// <summary>
    /// A parent/child link between two entity types through key columns. Every relation made is
    /// remembered so that id fix-up and save ordering can follow it.
    /// </summary>
    public class EntityRelation
    {
        private static readonly List<EntityRelation> sAll = new List<EntityRelation>();

        public EntityRelation(EntityColumn[] pParentColumns, EntityColumn[] pChildColumns, string pName)
        {
            ParentColumns = pParentColumns;
            ChildColumns = pChildColumns;
            Name = pName;
            lock (sAll)
            {
                sAll.Add(this);
            }
        }

        public Type ParentEntityType
        {
            get { return EntityTypeInfo.ResolveEntityType(ParentColumns[0].EntityType); }
        }

        public Type ChildEntityType
        {
            get { return EntityTypeInfo.ResolveEntityType(ChildColumns[0].EntityType); }
        }

        public EntityColumn[] ParentColumns { get; private set; }

        public EntityColumn[] ChildColumns { get; private set; }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }

        internal static List<EntityRelation> All
        {
            get
            {
                lock (sAll)
                {
                    return new List<EntityRelation>(sAll);
                }
            }
        }
    }
}

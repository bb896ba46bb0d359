// Stand-in for IdeaBlade DevForce entity metadata (written from the program's calls only).
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace IdeaBlade.Persistence
{
    /// <summary>
    /// What the ORM knows about one entity type: its table, its stored columns and its key, all
    /// taken from the public static EntityColumn fields Model declares.
    /// </summary>
    internal sealed class EntityTypeInfo
    {
        private static readonly Dictionary<Type, EntityTypeInfo> sInfos = new Dictionary<Type, EntityTypeInfo>();
        private static readonly Dictionary<Type, Type> sResolved = new Dictionary<Type, Type>();
        private static readonly HashSet<Assembly> sScanned = new HashSet<Assembly>();
        private static readonly object sLock = new object();

        private readonly Dictionary<string, EntityColumn> mByName =
            new Dictionary<string, EntityColumn>(StringComparer.OrdinalIgnoreCase);

        #region Construction

        private EntityTypeInfo(Type pType)
        {
            EntityType = pType;
            TableName = pType.Name;
            for (Type t = pType; t != null && t != typeof(Entity); t = t.BaseType)
            {
                TableAttribute attr = (TableAttribute)Attribute.GetCustomAttribute(t, typeof(TableAttribute), false);
                if (attr != null)
                {
                    TableName = attr.Name;
                    break;
                }
            }

            Columns = new List<EntityColumn>();
            for (Type t = pType; t != null && t != typeof(Entity); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (f.FieldType != typeof(EntityColumn))
                    {
                        continue;
                    }
                    EntityColumn col = (EntityColumn)f.GetValue(null);
                    if (col == null || mByName.ContainsKey(col.ColumnName))
                    {
                        continue;
                    }
                    mByName.Add(col.ColumnName, col);
                    Columns.Add(col);
                }
            }
            KeyColumns = Columns.Where(c => c.IsPrimaryKey).ToList();

            Constructor = pType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new Type[] { typeof(System.Data.DataRowBuilder) }, null);
        }

        #endregion

        #region Properties

        public Type EntityType { get; private set; }

        public string TableName { get; private set; }

        public List<EntityColumn> Columns { get; private set; }

        public List<EntityColumn> KeyColumns { get; private set; }

        public ConstructorInfo Constructor { get; private set; }

        #endregion

        #region Lookups

        public EntityColumn FindColumn(string pName)
        {
            EntityColumn col;
            mByName.TryGetValue(pName, out col);
            return col;
        }

        public EntityColumn GetColumn(string pName)
        {
            EntityColumn col = FindColumn(pName);
            if (col == null)
            {
                throw new ArgumentException("The column '" + pName + "' is not a column of " + TableName + ".");
            }
            return col;
        }

        public static EntityTypeInfo Get(Type pType)
        {
            Type t = ResolveEntityType(pType);
            lock (sLock)
            {
                EntityTypeInfo info;
                if (!sInfos.TryGetValue(t, out info))
                {
                    info = new EntityTypeInfo(t);
                    sInfos.Add(t, info);
                }
                return info;
            }
        }

        /// <summary>
        /// An XDataRow class stands for the entity class X that derives from it.
        /// </summary>
        public static Type ResolveEntityType(Type pType)
        {
            lock (sLock)
            {
                Type result;
                if (sResolved.TryGetValue(pType, out result))
                {
                    return result;
                }
                result = pType;
                Type[] types;
                try
                {
                    types = pType.Assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(x => x != null).ToArray();
                }
                bool found = true;
                while (found)
                {
                    found = false;
                    foreach (Type t in types)
                    {
                        if (t.BaseType == result && !t.IsAbstract)
                        {
                            result = t;
                            found = true;
                            break;
                        }
                    }
                }
                sResolved.Add(pType, result);
                TouchRelations(pType.Assembly, types);
                return result;
            }
        }

        /// <summary>
        /// Reads every static EntityRelation field of the model assembly once, so the relations are
        /// all known before any fix-up or save order needs them.
        /// </summary>
        private static void TouchRelations(Assembly pAssembly, Type[] pTypes)
        {
            if (!sScanned.Add(pAssembly))
            {
                return;
            }
            foreach (Type t in pTypes)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (f.FieldType == typeof(EntityRelation))
                    {
                        try
                        {
                            f.GetValue(null);
                        }
                        catch (Exception)
                        {
                            // a model class that fails its static set-up is skipped here
                        }
                        break;
                    }
                }
            }
        }

        #endregion
    }
}

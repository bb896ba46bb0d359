// Stand-in for IdeaBlade DevForce PersistenceManager: cache, connection and relations (written from the program's calls only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Npgsql;

namespace IdeaBlade.Persistence
{
    /// <summary>Stands for the manager's query cache; every Normal query goes to the database here.</summary>
    public class QueryCache
    {
        /// <summary>
        /// Clear has an empty body in this stub, whereas the DevForce query cache forgets the
        /// queries it has already answered so that later Normal queries go back to the data source.
        /// Here no query is ever remembered, so there is nothing for Clear to empty.
        /// </summary>
        public void Clear()
        {
        }
    }

    /// <summary>
    /// Keeps a cache of entities (a DataSet with one table per entity type), runs queries on it or
    /// on PostgreSQL and saves changes back.
    /// </summary>
    public partial class PersistenceManager
    {
        /// <summary>
        /// Temporary ids handed out here start far below the ones the model's Create factories
        /// count down from 0 themselves, so the two never meet in one table.
        /// </summary>
        private static long sTempId = -1000000;

        private readonly DataSet mDataSet = new DataSet("PersistenceManager");
        private readonly Dictionary<Type, EntityTable> mTables = new Dictionary<Type, EntityTable>();
        private readonly HashSet<Entity> mDetached = new HashSet<Entity>();
        private readonly List<WeakReference> mListeners = new List<WeakReference>();
        private readonly object mLock = new object();
        private readonly QueryCache mQueryCache = new QueryCache();
        private long mChangeStamp;
        private bool mConnected;
        private string mConnectionString;

        #region Constructors

        /// <summary>A manager; with pShouldConnect it connects at once.</summary>
        public PersistenceManager(bool pShouldConnect)
        {
            DefaultSaveOptions = new SaveOptions();
            if (pShouldConnect)
            {
                try
                {
                    Connect();
                }
                catch (PersistenceServerException)
                {
                    mConnected = false;
                }
            }
        }

        /// <summary>A new empty manager with the connection of another.</summary>
        public PersistenceManager(PersistenceManager pOther) : this(false)
        {
            mConnectionString = pOther.mConnectionString;
            mConnected = pOther.mConnected;
        }

        /// <summary>A manager for a data source key extension; no persistence service, not connected.</summary>
        public PersistenceManager(bool pShouldConnect, string pDataSourceExtension, PersistenceServiceOption pOption)
            : this(pShouldConnect)
        {
        }

        public PersistenceManager() : this(false)
        {
        }

        #endregion

        #region Events

        public event EventHandler<PersistenceServerErrorEventArgs> PersistenceServerError;

        public event EventHandler<EntityFetchingEventArgs> Fetching;

        public event EventHandler<EntityFetchedEventArgs> Fetched;

        /// <summary>Raises PersistenceServerError; true when a handler marked it handled.</summary>
        internal bool RaiseServerError(Exception pException)
        {
            EventHandler<PersistenceServerErrorEventArgs> handler = PersistenceServerError;
            if (handler == null)
            {
                return false;
            }
            PersistenceServerErrorEventArgs args = new PersistenceServerErrorEventArgs(pException);
            handler(this, args);
            return args.Handled;
        }

        #endregion

        #region Properties

        public DataSet DataSet
        {
            get { return mDataSet; }
        }

        public QueryCache QueryCache
        {
            get { return mQueryCache; }
        }

        public SaveOptions DefaultSaveOptions { get; set; }

        public bool IsConnected
        {
            get { return mConnected; }
        }

        public bool UsesRemotePersistenceService
        {
            // This is always false in this stub, whatever the remoting configuration says. The
            // DevForce manager reports true when it works through a remote persistence server.
            get { return false; }
        }

        /// <summary>The user name given to Login, or null.</summary>
        public string UserName { get; private set; }

        public bool IsLoggedIn { get; private set; }

        /// <summary>Grows whenever a cached row changes; live lists use it to know when to re-read.</summary>
        internal long ChangeStamp
        {
            get { return Interlocked.Read(ref mChangeStamp); }
        }

        #endregion

        #region Connection

        /// <summary>Where AppHelper.ChangeSettings keeps the connection key.</summary>
        internal static string KeyFilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "WindowsApplication2", "DataServer.key");
            }
        }

        private static string ReadKey()
        {
            string path = KeyFilePath;
            if (!File.Exists(path))
            {
                return null;
            }
            string key = File.ReadAllLines(path).FirstOrDefault(l => l.Trim().Length > 0);
            return key == null ? null : key.Trim();
        }

        /// <summary>
        /// Connects with the stored key. A remote persistence server cannot be had: with remoting
        /// enabled the connect is refused.
        /// </summary>
        public void Connect()
        {
            mConnected = false;
            if (IdeaBladeConfig.Instance.Remoting.RemotePersistenceEnabled)
            {
                PersistenceServerException refused = new PersistenceServerException(
                    "Unable to connect to the persistence server at " + IdeaBladeConfig.Instance.Remoting.RemoteBaseUrl
                    + ": no persistence server is available.");
                if (!RaiseServerError(refused))
                {
                    throw refused;
                }
                return;
            }
            string key = ReadKey();
            if (key == null)
            {
                return;
            }
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(key))
                {
                    conn.Open();
                }
                mConnectionString = key;
                mConnected = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Connect failed: " + ex.Message);
                mConnected = false;
            }
        }

        public void Disconnect()
        {
            mConnected = false;
        }

        /// <summary>Records the user; the user check itself belongs to the program's login code.</summary>
        public bool Login(string pUserName, string pPassword, string pDomain)
        {
            // The password and domain are ignored and no credentials are checked. The login
            // succeeds exactly when the manager is connected, whereas the DevForce Login
            // authenticates the user and rejects bad credentials.
            UserName = pUserName;
            IsLoggedIn = mConnected;
            return IsLoggedIn;
        }

        public void Logout()
        {
            UserName = null;
            IsLoggedIn = false;
        }

        /// <summary>Available (under each of its names) when the database answers.</summary>
        public DataSourceKeyStatus CheckDataSourceKey(string pKeyName)
        {
            if (!mConnected)
            {
                return DataSourceKeyStatus.NotAvailable;
            }
            try
            {
                using (NpgsqlConnection conn = OpenConnection())
                using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT 1", conn))
                {
                    cmd.ExecuteScalar();
                }
                return DataSourceKeyStatus.Available;
            }
            catch (Exception)
            {
                return DataSourceKeyStatus.NotAvailable;
            }
        }

        internal NpgsqlConnection OpenConnection()
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(mConnectionString);
            builder.IncludeErrorDetails = true;
            NpgsqlConnection conn = new NpgsqlConnection(builder.ConnectionString);
            conn.Open();
            return conn;
        }

        internal string DatabaseName
        {
            get
            {
                try
                {
                    return new NpgsqlConnectionStringBuilder(mConnectionString).Database;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        #endregion

        #region Tables

        internal EntityTable GetTable(Type pType)
        {
            EntityTypeInfo info = EntityTypeInfo.Get(pType);
            lock (mLock)
            {
                EntityTable table;
                if (!mTables.TryGetValue(info.EntityType, out table))
                {
                    table = new EntityTable(info, this);
                    table.RowChanging += Table_RowChanging;
                    table.ColumnChanging += Table_ColumnChanging;
                    table.RowDeleting += Table_RowDeleting;
                    table.RowChanged += Table_RowChanged;
                    table.RowDeleted += Table_RowDeleted;
                    if (mDataSet.Tables.Contains(table.TableName))
                    {
                        table.TableName = info.EntityType.FullName;
                    }
                    mDataSet.Tables.Add(table);
                    mTables.Add(info.EntityType, table);
                }
                return table;
            }
        }

        internal EntityTable FindTable(Type pType)
        {
            lock (mLock)
            {
                EntityTable table;
                mTables.TryGetValue(EntityTypeInfo.ResolveEntityType(pType), out table);
                return table;
            }
        }

        internal List<EntityTable> Tables
        {
            get
            {
                lock (mLock)
                {
                    return mTables.Values.ToList();
                }
            }
        }

        private void Table_RowChanging(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Nothing)
            {
                JournalCapture((Entity)e.Row);
            }
        }

        private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            JournalCapture((Entity)e.Row);
        }

        private void Table_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            JournalCapture((Entity)e.Row);
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            Interlocked.Increment(ref mChangeStamp);
            if (e.Row.RowState == DataRowState.Detached)
            {
                NotifyRemoved((Entity)e.Row);
            }
        }

        private void Table_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            Interlocked.Increment(ref mChangeStamp);
            NotifyRemoved((Entity)e.Row);
        }

        #endregion

        #region Lists that drop removed entities

        internal void AddRemovalListener(IEntityRemovalListener pListener)
        {
            lock (mListeners)
            {
                mListeners.Add(new WeakReference(pListener));
            }
        }

        private void NotifyRemoved(Entity pEntity)
        {
            List<IEntityRemovalListener> live = new List<IEntityRemovalListener>();
            lock (mListeners)
            {
                mListeners.RemoveAll(w => !w.IsAlive);
                foreach (WeakReference w in mListeners)
                {
                    IEntityRemovalListener listener = w.Target as IEntityRemovalListener;
                    if (listener != null)
                    {
                        live.Add(listener);
                    }
                }
            }
            foreach (IEntityRemovalListener listener in live)
            {
                listener.OnEntityRemoved(pEntity);
            }
        }

        #endregion

        #region Creating, attaching and detaching entities

        public T CreateEntity<T>() where T : Entity
        {
            return (T)CreateEntity(typeof(T));
        }

        /// <summary>A new detached entity; a single key column gets a temporary id (0 or less).</summary>
        public Entity CreateEntity(Type pType)
        {
            EntityTable table = GetTable(pType);
            Entity entity;
            lock (mLock)
            {
                entity = (Entity)table.NewRow();
                if (table.Info.KeyColumns.Count == 1)
                {
                    DataColumn key = table.Columns[table.Info.KeyColumns[0].ColumnName];
                    object id;
                    do
                    {
                        id = Entity.ToStorage(Interlocked.Decrement(ref sTempId), key.DataType);
                    }
                    while (table.Rows.Find(id) != null);
                    entity[key] = id;
                }
                mDetached.Add(entity);
            }
            return entity;
        }

        /// <summary>
        /// The type's null entity: an empty detached entity, one per type as in the library (a navigation
        /// to a missing parent reads it each time); makes sure the type's table exists.
        /// </summary>
        public Entity GetNullEntity(Type pType)
        {
            EntityTable table = GetTable(pType);
            lock (mLock)
            {
                if (table.NullEntity == null)
                {
                    table.NullEntity = (Entity)table.NewRow();
                    table.NullEntity.IsNullEntity = true;
                }
                return table.NullEntity;
            }
        }

        internal void AttachEntity(Entity pEntity)
        {
            if (pEntity.RowState != DataRowState.Detached)
            {
                return;
            }
            lock (mLock)
            {
                if (!pEntity.HasVersion(DataRowVersion.Proposed))
                {
                    pEntity.BeginEdit();
                }
                pEntity.Table.Rows.Add(pEntity);
                mDetached.Remove(pEntity);
            }
        }

        internal void DetachEntity(Entity pEntity)
        {
            DetachEntity(pEntity, true);
        }

        /// <summary>Takes the row out of its table and keeps its values readable.</summary>
        internal void DetachEntity(Entity pEntity, bool pRemember)
        {
            if (pEntity.RowState == DataRowState.Detached)
            {
                return;
            }
            lock (mLock)
            {
                DataRowVersion version = pEntity.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                object[] values = pEntity.Table.Columns.Cast<DataColumn>().Select(c => pEntity[c, version]).ToArray();
                pEntity.Table.Rows.Remove(pEntity);
                pEntity.BeginEdit();
                pEntity.ItemArray = values;
                if (pRemember)
                {
                    mDetached.Add(pEntity);
                }
                else
                {
                    mDetached.Remove(pEntity);
                }
            }
            Interlocked.Increment(ref mChangeStamp);
        }

        /// <summary>Evicts the entities from the cache.</summary>
        public void RemoveEntities(IEnumerable pEntities)
        {
            foreach (Entity entity in pEntities.Cast<object>().OfType<Entity>().ToList())
            {
                if (entity.PersistenceManager == this)
                {
                    DetachEntity(entity, false);
                }
            }
        }

        #endregion

        #region Relations

        internal Entity FindParent(Entity pChild, EntityRelation pRelation)
        {
            EntityTable table = GetTable(pRelation.ParentEntityType);
            object[] values = pRelation.ChildColumns.Select(c => pChild.GetStoredValue(c.ColumnName)).ToArray();
            string[] names = pRelation.ParentColumns.Select(c => c.ColumnName).ToArray();
            Entity parent = table.FindRows(names, values).FirstOrDefault();
            if (parent == null && mConnected && values.All(v => v != null && !(v is DBNull)))
            {
                // A parent that is not in the cache yet is fetched from the database, as a
                // navigation does with the manager's default strategy.
                EntityQuery query = new EntityQuery(pRelation.ParentEntityType);
                for (int i = 0; i < names.Length; i++)
                {
                    query.AddClause(names[i], EntityQueryOp.EQ, values[i]);
                }
                parent = RunQuery(query, QueryStrategy.Normal).FirstOrDefault();
            }
            return parent;
        }

        internal List<Entity> FindChildren(Entity pParent, EntityRelation pRelation)
        {
            EntityTable table = GetTable(pRelation.ChildEntityType);
            object[] values = pRelation.ParentColumns.Select(c => pParent.GetStoredValue(c.ColumnName)).ToArray();
            string[] names = pRelation.ChildColumns.Select(c => c.ColumnName).ToArray();
            return table.FindRows(names, values);
        }

        #endregion

        #region Changes

        public bool HasChanges()
        {
            lock (mLock)
            {
                return mDataSet.HasChanges();
            }
        }

        /// <summary>Undoes every pending change in the cache.</summary>
        public void RejectChanges()
        {
            lock (mLock)
            {
                foreach (EntityTable table in mTables.Values)
                {
                    foreach (Entity row in table.Rows.Cast<Entity>().Where(r => r.RowState != DataRowState.Unchanged).ToList())
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            DetachEntity(row, true);
                        }
                        else
                        {
                            row.RejectChanges();
                        }
                    }
                }
            }
        }

        #endregion
    }
}

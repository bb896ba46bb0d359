// Stand-in for SQL Server management objects' Server and Database (written from the program's calls only); reads PostgreSQL's catalog.
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Management.Common;
using Npgsql;

namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>The data server reached through a ServerConnection.</summary>
    public class Server
    {
        private DatabaseCollection mDatabases;

        public Server(ServerConnection pConnection)
        {
            ConnectionContext = pConnection;
        }

        public ServerConnection ConnectionContext { get; }

        /// <summary>The server's databases (pg_database without templates), read on first use and after Refresh.</summary>
        public DatabaseCollection Databases
        {
            get
            {
                if (mDatabases == null)
                {
                    mDatabases = new DatabaseCollection(this);
                }
                return mDatabases;
            }
        }

        public void Refresh()
        {
            mDatabases = null;
        }
    }

    public class DatabaseCollection
    {
        private readonly List<Database> mList = new List<Database>();

        internal DatabaseCollection(Server pServer)
        {
            using (NpgsqlConnection aConnection = pServer.ConnectionContext.Open())
            using (NpgsqlCommand aCommand = new NpgsqlCommand("SELECT datname FROM pg_database WHERE NOT datistemplate ORDER BY oid", aConnection))
            using (NpgsqlDataReader aReader = aCommand.ExecuteReader())
            {
                while (aReader.Read())
                {
                    mList.Add(new Database(pServer, aReader.GetString(0)));
                }
            }
        }

        public int Count
        {
            get { return mList.Count; }
        }

        public Database this[int pIndex]
        {
            get { return mList[pIndex]; }
        }

        /// <summary>The database of that name (PostgreSQL folds unquoted names to lower case, so case is ignored); null if none.</summary>
        public Database this[string pName]
        {
            get { return mList.Find(d => string.Equals(d.Name, pName, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class Database
    {
        private readonly Server mServer;
        private string mPrimaryFilePath;

        internal Database(Server pServer, string pName)
        {
            mServer = pServer;
            Name = pName;
        }

        public string Name { get; }

        /// <summary>A PostgreSQL database is always online once it exists: checks that it can be reached.</summary>
        public void SetOnline()
        {
            mServer.ConnectionContext.Open(Name).Dispose();
        }

        /// <summary>The server's data directory (empty when the login may not read it).</summary>
        public string PrimaryFilePath
        {
            get
            {
                if (mPrimaryFilePath == null)
                {
                    mPrimaryFilePath = "";
                    try
                    {
                        using (NpgsqlConnection aConnection = mServer.ConnectionContext.Open(Name))
                        using (NpgsqlCommand aCommand = new NpgsqlCommand("SELECT setting FROM pg_settings WHERE name = 'data_directory'", aConnection))
                        {
                            mPrimaryFilePath = aCommand.ExecuteScalar() as string ?? "";
                        }
                    }
                    catch (PostgresException)
                    {
                    }
                }
                return mPrimaryFilePath;
            }
        }

        public void Refresh()
        {
            mPrimaryFilePath = null;
        }
    }
}

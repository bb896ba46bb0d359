// Stand-in for SQL Server management objects' ServerConnection (written from the program's calls only); runs scripts on PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace Microsoft.SqlServer.Management.Common
{
    /// <summary>
    /// The connection a Server works through. The SqlConnection's connection string names the
    /// data server (host, optionally ",port" or ":port"), user, password and database; the
    /// statements are run on that server, which is PostgreSQL in this build.
    /// </summary>
    public class ServerConnection
    {
        private static readonly Regex sGoLine = new Regex(@"^\s*GO\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
        private static readonly Regex sCreateDatabaseLine = new Regex(@"^\s*CREATE\s+DATABASE\s+.+?;?\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex sUseLine = new Regex(@"^\s*USE\s+(\S+?)\s*;?\s*$", RegexOptions.IgnoreCase);

        private readonly string mHost;
        private readonly int mPort = 5432;
        private readonly string mUser;
        private readonly string mPassword;
        private readonly string mDatabase;

        public ServerConnection(SqlConnection pConnection)
        {
            SqlConnectionStringBuilder aBuilder = new SqlConnectionStringBuilder(pConnection.ConnectionString);
            string aSource = aBuilder.DataSource ?? "";
            int aSeparator = aSource.LastIndexOfAny(new[] { ',', ':' });
            if (aSeparator > 0 && int.TryParse(aSource.Substring(aSeparator + 1), out int aPort))
            {
                mPort = aPort;
                aSource = aSource.Substring(0, aSeparator);
            }
            // A named instance ("host\instance") is a SQL Server notion: the host part is used.
            int aInstance = aSource.IndexOf('\\');
            if (aInstance >= 0)
            {
                aSource = aSource.Substring(0, aInstance);
            }
            if (aSource == "" || aSource == "." || aSource.Equals("(local)", StringComparison.OrdinalIgnoreCase))
            {
                aSource = "localhost";
            }
            mHost = aSource;
            mUser = aBuilder.UserID;
            mPassword = aBuilder.Password;
            mDatabase = MapDatabase(aBuilder.InitialCatalog);
        }

        /// <summary>SQL Server's "master" (or no database) is PostgreSQL's maintenance database.</summary>
        private static string MapDatabase(string pName)
        {
            if (string.IsNullOrEmpty(pName) || pName.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                return "postgres";
            }
            return pName;
        }

        private static string Unquote(string pName)
        {
            return pName.Trim().Trim('[', ']', '"');
        }

        /// <summary>
        /// Opens a connection to a database of the server. A name written without quotes was folded
        /// to lower case by PostgreSQL when the database was created, so that spelling is tried next.
        /// </summary>
        internal NpgsqlConnection Open(string pDatabase)
        {
            string aDatabase = pDatabase ?? mDatabase;
            try
            {
                return OpenExactly(aDatabase);
            }
            catch (PostgresException ex) when (ex.SqlState == "3D000" && aDatabase != aDatabase.ToLowerInvariant())
            {
                return OpenExactly(aDatabase.ToLowerInvariant());
            }
        }

        private NpgsqlConnection OpenExactly(string pDatabase)
        {
            NpgsqlConnectionStringBuilder aBuilder = new NpgsqlConnectionStringBuilder
            {
                Host = mHost,
                Port = mPort,
                Username = mUser,
                Password = mPassword,
                Database = pDatabase,
                Pooling = false
            };
            NpgsqlConnection aConnection = new NpgsqlConnection(aBuilder.ConnectionString);
            try
            {
                aConnection.Open();
            }
            catch
            {
                aConnection.Dispose();
                throw;
            }
            return aConnection;
        }

        internal NpgsqlConnection Open()
        {
            return Open(null);
        }

        /// <summary>
        /// Runs a script: batches separated by "GO" lines one after the other. A CREATE DATABASE
        /// line runs on its own (PostgreSQL refuses it inside a multi-statement command), a
        /// "USE name" line moves the following statements to that database, and psql command
        /// lines (starting with a backslash) are skipped.
        /// </summary>
        public int ExecuteNonQuery(string pSqlCommand)
        {
            int aTotal = 0;
            string aDatabase = mDatabase;
            NpgsqlConnection aConnection = Open(aDatabase);
            try
            {
                foreach (string aBatch in sGoLine.Split(pSqlCommand ?? ""))
                {
                    StringBuilder aPending = new StringBuilder();
                    foreach (string aLine in aBatch.Split('\n'))
                    {
                        Match aUse = sUseLine.Match(aLine);
                        if (aLine.TrimStart().StartsWith("\\", StringComparison.Ordinal))
                        {
                            // A psql command line (such as \if / \endif) is not SQL: skipped.
                        }
                        else if (sCreateDatabaseLine.IsMatch(aLine))
                        {
                            aTotal += Run(aConnection, aPending);
                            aPending.Append(aLine);
                            aTotal += Run(aConnection, aPending);
                        }
                        else if (aUse.Success)
                        {
                            aTotal += Run(aConnection, aPending);
                            aDatabase = MapDatabase(Unquote(aUse.Groups[1].Value));
                            aConnection.Dispose();
                            aConnection = Open(aDatabase);
                        }
                        else
                        {
                            aPending.Append(aLine).Append('\n');
                        }
                    }
                    aTotal += Run(aConnection, aPending);
                }
            }
            finally
            {
                aConnection.Dispose();
            }
            return aTotal;
        }

        private static int Run(NpgsqlConnection pConnection, StringBuilder pSql)
        {
            string aSql = pSql.ToString();
            pSql.Clear();
            if (aSql.Trim().Trim(';').Trim().Length == 0)
            {
                return 0;
            }
            using (NpgsqlCommand aCommand = new NpgsqlCommand(aSql, pConnection))
            {
                aCommand.CommandTimeout = 0;
                return Math.Max(0, aCommand.ExecuteNonQuery());
            }
        }
    }
}

using System;
using System.IO;
using Npgsql;


namespace AppHelper
{
    /// <summary>
    /// Keeps the data-server key: a single-line Npgsql connection string in
    /// ApplicationData\WindowsApplication2\DataServer.key, which the persistence manager reads
    /// at each Connect. Arguments are always user, password, server, database; the server may
    /// be written "host", "host:port" or "host,port" (an "\instance" part is ignored).
    /// </summary>
    public static class ChangeSettings
    {
        #region Key file
        private static string KeyFilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WindowsApplication2", "DataServer.key");
            }
        }

        /// <summary>
        /// The stored key, "" when none is stored.
        /// </summary>
        public static string ViewKey()
        {
            try
            {
                if (!File.Exists(KeyFilePath)) return "";
                return File.ReadAllText(KeyFilePath).Trim();
            }
            catch
            {
                return "";
            }
        }

        private static void WriteKey(string pKey)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(KeyFilePath));
            File.WriteAllText(KeyFilePath, pKey);
        }

        private static string MakeKey(string pUser, string pPassword, string pServer, string pDatabase)
        {
            var aBuilder = new NpgsqlConnectionStringBuilder();
            string aHost = pServer ?? "";
            int aSlash = aHost.IndexOf('\\');
            if (aSlash >= 0) aHost = aHost.Substring(0, aSlash);
            int aPortAt = aHost.LastIndexOfAny(new[] { ':', ',' });
            if (aPortAt > 0)
            {
                aBuilder.Port = Convert.ToInt32(aHost.Substring(aPortAt + 1));
                aHost = aHost.Substring(0, aPortAt);
            }
            aBuilder.Host = aHost.Trim();
            aBuilder.Database = pDatabase;
            aBuilder.Username = pUser;
            aBuilder.Password = pPassword;
            return aBuilder.ConnectionString;
        }
        #endregion

        #region Store
        /// <summary>
        /// Builds the key from the four values and stores it. False when it cannot be built or
        /// written.
        /// </summary>
        public static bool BuildKey(string pUser, string pPassword, string pServer, string pDatabase)
        {
            try
            {
                WriteKey(MakeKey(pUser, pPassword, pServer, pDatabase));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Points the stored key at a newly created database, so that a new persistence manager
        /// connects there. ResetKey puts the earlier key back.
        /// </summary>
        public static void SetKeyForInsert(string pUser, string pPassword, string pServer, string pDatabase)
        {
            WriteKey(MakeKey(pUser, pPassword, pServer, pDatabase));
        }

        /// <summary>
        /// Stores pKey again (a key read earlier with ViewKey; "" removes the stored key) and
        /// whether the program runs against a LAN data server.
        /// </summary>
        public static void ResetKey(string pKey, bool pIsLAN)
        {
            if (String.IsNullOrEmpty(pKey))
            {
                if (File.Exists(KeyFilePath)) File.Delete(KeyFilePath);
            }
            else
            {
                WriteKey(pKey);
            }
            WindowsApplication2.CompanySettings.Default.isLAN = pIsLAN;
        }

        /// <summary>
        /// True when a LAN data-server key is stored.
        /// </summary>
        public static bool CheckSettingIsLAN()
        {
            return ViewKey() != "";
        }
        #endregion

        #region Test
        /// <summary>
        /// True when the stored key connects.
        /// </summary>
        public static bool TestConnection()
        {
            string aKey = ViewKey();
            if (aKey == "") return false;
            return TestKey(aKey) == 1;
        }

        /// <summary>
        /// True when the four values connect.
        /// </summary>
        public static bool TestConnection(string pUser, string pPassword, string pServer, string pDatabase)
        {
            return TestConnectionAlt(pUser, pPassword, pServer, pDatabase) == 1;
        }

        /// <summary>
        /// 1 when the four values connect; 0 when the server accepts the login but the database
        /// does not exist (xSqlConnectPrompt then offers to create or restore it); -1 for any
        /// other failure: wrong password, unknown user, server not reachable.
        /// </summary>
        public static int TestConnectionAlt(string pUser, string pPassword, string pServer, string pDatabase)
        {
            string aKey;
            try
            {
                aKey = MakeKey(pUser, pPassword, pServer, pDatabase);
            }
            catch
            {
                return -1;
            }
            return TestKey(aKey);
        }

        private static int TestKey(string pKey)
        {
            try
            {
                var aBuilder = new NpgsqlConnectionStringBuilder(pKey);
                aBuilder.Pooling = false;
                using (var aConnection = new NpgsqlConnection(aBuilder.ConnectionString))
                {
                    aConnection.Open();
                }
                return 1;
            }
            catch (PostgresException ex)
            {
                // 3D000: invalid_catalog_name, i.e. the login is good but there is no such database.
                if (ex.SqlState == "3D000") return 0;
                return -1;
            }
            catch
            {
                return -1;
            }
        }
        #endregion
    }
}

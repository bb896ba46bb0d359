using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Npgsql;


namespace AppHelper
{
    /// <summary>
    /// A data server found for the connection and backup prompts. Only this machine's data
    /// server is looked for: network enumeration is not available here.
    /// </summary>
    public class SqlServerInfo
    {
        public string ServerName { get; set; }

        public string InstanceName { get; set; }

        /// <summary>
        /// An entry for the local host when its data-server port answers (the port of the stored
        /// key when it names one, else 5432); otherwise none.
        /// </summary>
        public static SqlServerInfo[] Seek()
        {
            var aServers = new List<SqlServerInfo>();
            int aPort = 5432;
            try
            {
                string aKey = ChangeSettings.ViewKey();
                if (aKey != "")
                {
                    aPort = new NpgsqlConnectionStringBuilder(aKey).Port;
                }
            }
            catch
            {
            }
            try
            {
                using (var aClient = new TcpClient())
                {
                    var aResult = aClient.BeginConnect("127.0.0.1", aPort, null, null);
                    if (aResult.AsyncWaitHandle.WaitOne(1000) && aClient.Connected)
                    {
                        aClient.EndConnect(aResult);
                        aServers.Add(new SqlServerInfo { ServerName = aPort == 5432 ? "localhost" : "localhost:" + aPort, InstanceName = "" });
                    }
                }
            }
            catch
            {
            }
            return aServers.ToArray();
        }
    }
}

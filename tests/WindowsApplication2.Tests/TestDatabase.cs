using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The test database that test.sh loads from the schema, reached through the program's own
    /// data-server key, and a logged-in user made the way the program logs in.
    /// </summary>
    public static class TestDatabase
    {
        public const string User = "backoffice";
        public const string Password = "backoffice";
        public const string Server = "127.0.0.1";
        public static readonly string Database = Environment.GetEnvironmentVariable("TEST_DB") ?? "BackOffice_Test";
        public const long CompanyCode = 0;

        private static int sNextUser;

        public static PersistenceManager Connect()
        {
            if (AppHelper.ChangeSettings.ViewKey() == "")
            {
                AppHelper.ChangeSettings.BuildKey(User, Password, Server, Database);
            }
            PersistenceManager aPersMgr = new PersistenceManager(true);
            Assert.True(aPersMgr.IsConnected);
            return aPersMgr;
        }

        /// <summary>Saves a new employee with the given password and returns the user name.</summary>
        public static string AddEmployee(PersistenceManager pPersMgr, string pPassword)
        {
            Employee aEmployee = pPersMgr.CreateEntity<Employee>();
            aEmployee.UserName = "tester" + System.Threading.Interlocked.Increment(ref sNextUser) + DateTime.Now.Ticks % 100000;
            aEmployee.Password = LoginClientCore.EncryptPassword(pPassword);
            aEmployee.CompanyCode = CompanyCode;
            aEmployee.IsSysadmin = true;
            aEmployee.AddToManager();
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
            return aEmployee.UserName;
        }

        /// <summary>Connects and logs in through the program's login code (the login form's) as a new system administrator.</summary>
        public static PersistenceManager Login()
        {
            PersistenceManager aPersMgr = Connect();
            string aUser = AddEmployee(aPersMgr, "secret");
            Assert.True(cLoginHelper.DoLogin(aPersMgr, aUser, "secret", "2"));
            return aPersMgr;
        }

        /// <summary>pPrefix followed by a number taken from the clock.</summary>
        public static string Unique(string pPrefix)
        {
            return pPrefix + DateTime.Now.Ticks % 100000000;
        }

        /// <summary>The rows of T whose pColumn is pValue, read fresh from the database.</summary>
        public static List<T> Read<T>(EntityColumn pColumn, object pValue) where T : Entity
        {
            return Read<T>(new EntityQueryClause(pColumn, EntityQueryOp.EQ, pValue));
        }

        public static List<T> Read<T>(string pColumn, object pValue) where T : Entity
        {
            return Read<T>(new EntityQueryClause(pColumn, EntityQueryOp.EQ, pValue));
        }

        private static List<T> Read<T>(EntityQueryClause pClause) where T : Entity
        {
            RdbQuery aQuery = new RdbQuery(typeof(T));
            aQuery.AddClause(pClause);
            return new List<T>(Connect().GetEntities<T>(aQuery));
        }

        /// <summary>Moves the sale of a report test's store (made today) back by pDays.</summary>
        internal static void Backdate(PersistenceManager pPersMgr, ReportTests2.Store pStore, int pDays)
        {
            foreach (ReceiptDetail aLine in pPersMgr.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly).Where(d => d.LocationId == pStore.Location.LocationId))
            {
                aLine.SaleDate = aLine.SaleDate.Value.AddDays(-pDays);
                aLine.TimeSold = aLine.SaleDate;
                ((ReceiptHeader)aLine.ReceiptHeader).ReceiptDateTime = aLine.SaleDate;
            }
            Assert.Null(pPersMgr.SaveChanges().EntitiesWithErrors);
        }
    }
}

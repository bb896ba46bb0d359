// Entity model: the login of a program user against the Employee table (the program's own code, written from its callers).
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using WindowsApplication2;

namespace Model
{
    /// <summary>
    /// Logs a user in through a persistence manager: the user name and password are checked
    /// against the Employee table and the employee becomes CommonUser.CurrentUser. A failed
    /// login throws, as the callers expect.
    /// </summary>
    public class LoginClientCore
    {
        #region Singleton

        private static readonly LoginClientCore mInstance = new LoginClientCore();

        public static LoginClientCore Instance
        {
            get { return mInstance; }
        }

        private LoginClientCore()
        {
        }

        #endregion

        #region Passwords

        /// <summary>The stored form of a password (MD5 hash of the UTF-16 text).</summary>
        public static string EncryptPassword(string pPassword)
        {
            return CryptoFns.MD5HashUTF16ToString(pPassword ?? "");
        }

        #endregion

        #region Login

        /// <summary>Logs in with a plain password.</summary>
        public bool Login(PersistenceManager pPersMgr, string pUserName, string pPassword, string pDomain)
        {
            Employee aEmployee = FindEmployee(pPersMgr, pUserName);
            if (aEmployee == null || !PasswordMatches(aEmployee, EncryptPassword(pPassword)))
            {
                throw new UnauthorizedAccessException("Unable to login: invalid user name or password.");
            }
            CommonUser.CurrentUser = aEmployee;
            return true;
        }

        /// <summary>
        /// Logs in again for a user who is already known; the caller passes the stored
        /// (encrypted) password, a plain one is accepted too.
        /// </summary>
        public bool LoginAsync(PersistenceManager pPersMgr, string pUserName, string pPassword, string pDomain)
        {
            Employee aEmployee = FindEmployee(pPersMgr, pUserName);
            if (aEmployee == null || !(PasswordMatches(aEmployee, pPassword) || PasswordMatches(aEmployee, EncryptPassword(pPassword))))
            {
                throw new UnauthorizedAccessException("Unable to login: invalid user name or password.");
            }
            CommonUser.CurrentUser = aEmployee;
            return true;
        }

        private static Employee FindEmployee(PersistenceManager pPersMgr, string pUserName)
        {
            if (pPersMgr == null || !pPersMgr.IsConnected)
            {
                throw new InvalidOperationException("Unable to login: not connected to the data server.");
            }
            string aUserName = (pUserName ?? "").Trim();
            RdbQuery aQuery = new RdbQuery(typeof(Employee));
            aQuery.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, aUserName);
            foreach (Employee aEmployee in pPersMgr.GetEntities<Employee>(aQuery, QueryStrategy.DataSourceOnly))
            {
                if ((aEmployee.UserName ?? "").Trim() == aUserName) return aEmployee;
            }
            return null;
        }

        private static bool PasswordMatches(Employee pEmployee, string pEncrypted)
        {
            return pEncrypted != null && (pEmployee.Password ?? "").Trim() == pEncrypted.Trim();
        }

        #endregion
    }
}

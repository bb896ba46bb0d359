/*
 * Checks that LoginClientCore.Login throws UnauthorizedAccessException for a wrong password or an
 * unknown user name. Only the right pair returns true and sets CommonUser.CurrentUser.
 */
namespace WindowsApplication2.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginSetsTheCurrentUserOnlyForTheRightPassword()
        {
            PersistenceManager aPersMgr = TestDatabase.Connect();
            string aUser = TestDatabase.AddEmployee(aPersMgr, "right");

            Assert.Throws<UnauthorizedAccessException>(() => LoginClientCore.Instance.Login(aPersMgr, aUser, "wrong", "2"));
            Assert.Throws<UnauthorizedAccessException>(() => LoginClientCore.Instance.Login(aPersMgr, aUser + "x", "right", "2"));

            Assert.True(LoginClientCore.Instance.Login(aPersMgr, aUser, "right", "2"));
            Assert.Equal(aUser, CommonUser.CurrentUser.UserName);
        }
    }
}

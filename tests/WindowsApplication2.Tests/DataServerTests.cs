/*
 * Checks the three outcomes of the connection test against the test server, and that a user-scoped
 * filter setting survives Save and Reload.
 */
using AppHelper;

namespace WindowsApplication2.Tests
{
    public class DataServerTests
    {
        [Fact]
        public void TestConnectionAltTellsAWrongPasswordFromAMissingDatabase()
        {
            // 1 for a good login, -1 for a wrong password, 0 for a database that does not exist.
            Assert.Equal(1, ChangeSettings.TestConnectionAlt(TestDatabase.User, TestDatabase.Password, TestDatabase.Server, TestDatabase.Database));
            Assert.Equal(-1, ChangeSettings.TestConnectionAlt(TestDatabase.User, "wrong", TestDatabase.Server, TestDatabase.Database));
            Assert.Equal(0, ChangeSettings.TestConnectionAlt(TestDatabase.User, TestDatabase.Password, TestDatabase.Server, "NoSuchDatabase"));
        }

        [Fact]
        public void AUserScopedSettingIsSavedAndReadBack()
        {
            Settings.FilterSettings.Default.SingleInvGroupName = "Store 7";
            Settings.FilterSettings.Default.Save();
            Settings.FilterSettings.Default.SingleInvGroupName = "changed";
            // Reload drops the unsaved change and reads back the value saved above.
            Settings.FilterSettings.Default.Reload();
            Assert.Equal("Store 7", Settings.FilterSettings.Default.SingleInvGroupName);
        }
    }
}

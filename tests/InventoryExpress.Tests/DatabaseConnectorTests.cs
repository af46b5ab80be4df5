using System.Data.SqlClient;
using Xunit;

namespace BelbeVan.Tests
{
    public class DatabaseConnectorTests
    {
        [Fact]
        public void BuildConnectionMakesAWindowsOrSqlLoginAndRefusesAnyOtherType()
        {
            // Login type "1" gives integrated Windows security, so the user and password may be
            // empty.
            DatabaseConnector.BuildConnection(new[] { "shop,1433", "CornerStore", "1", "", "" });
            var windows = new SqlConnectionStringBuilder(DatabaseConnector.conn.ConnectionString);
            Assert.Equal(new object[] { "shop,1433", "CornerStore", true }, new object[] { windows.DataSource, windows.InitialCatalog, windows.IntegratedSecurity });

            // Login type "2" gives a SQL login with the given user and password.
            DatabaseConnector.BuildConnection(new[] { "shop,1433", "CornerStore", "2", "clerk", "secret" });
            var login = new SqlConnectionStringBuilder(DatabaseConnector.conn.ConnectionString);
            Assert.Equal(new object[] { "shop,1433", "CornerStore", false, "clerk", "secret" },
                new object[] { login.DataSource, login.InitialCatalog, login.IntegratedSecurity, login.UserID, login.Password });

            // A refused type is reported only by a message box and leaves the current connection
            // untouched.
            var before = DatabaseConnector.conn;
            Assert.Equal(new[] { "Failed To Connect To Database" }, FormTest.Answer(() => DatabaseConnector.BuildConnection(new[] { "shop", "CornerStore", "3", "", "" })));
            Assert.Same(before, DatabaseConnector.conn);
        }
    }
}

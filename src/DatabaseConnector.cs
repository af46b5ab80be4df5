/*
 * Builds a SQL Server connection from a positional string array and keeps it in static fields that
 * the rest of the program shares. Index 2 picks the login mode: "1" uses Windows login with the
 * server at index 0 and the database at index 1, and "2" adds a user and password from indexes 3
 * and 4. The connection is created but not opened.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelbeVan
{
    class DatabaseConnector
    {
        private static string connectionString;
        /// <summary>
        /// Stays null until a call with mode "1" or "2"; any other mode keeps the previous
        /// connection.
        /// </summary>
        public static SqlConnection conn;
        public static void BuildConnection(string[] serverVariables)
        {
            int length = serverVariables.Length;
            // An empty array does nothing, but any other array needs at least three entries, and
            // five for mode "2".
            if (length > 0)
            {
                string connectiontype = serverVariables[2];
                if (connectiontype.Equals("1"))
                {
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                    builder.DataSource = serverVariables[0] ?? "";
                    builder.InitialCatalog = serverVariables[1] ?? "";
                    builder.IntegratedSecurity = true;
                    connectionString = builder.ConnectionString;
                    conn = new SqlConnection(connectionString);                 

                }
                else if (connectiontype.Equals("2"))
                {
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                    builder.DataSource = serverVariables[0] ?? "";
                    builder.InitialCatalog = serverVariables[1] ?? "";
                    // Keeps the password readable in the connection string after the connection
                    // opens.
                    builder.PersistSecurityInfo = true;
                    builder.UserID = serverVariables[3] ?? "";
                    builder.Password = serverVariables[4] ?? "";
                    connectionString = builder.ConnectionString;
                    conn = new SqlConnection(connectionString);                 
                }
                else
                {
                    MessageBox.Show("Failed To Connect To Database", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}

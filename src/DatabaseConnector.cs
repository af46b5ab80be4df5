using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BelbeVan
{
    class DatabaseConnector
    {
        private static string connectionString;
        public static SqlConnection conn;
        public static void Show1(string[] sample)
        {
            int length = sample.Length;
            if (length > 0)
            {
                string connectiontype = sample[2];
                if (connectiontype.Equals("1"))
                {
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                    builder.DataSource = sample[0] ?? "";
                    builder.InitialCatalog = sample[1] ?? "";
                    builder.IntegratedSecurity = true;
                    connectionString = builder.ConnectionString;
                    conn = new SqlConnection(connectionString);                 

                }
                else if (connectiontype.Equals("2"))
                {
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                    builder.DataSource = sample[0] ?? "";
                    builder.InitialCatalog = sample[1] ?? "";
                    builder.PersistSecurityInfo = true;
                    builder.UserID = sample[3] ?? "";
                    builder.Password = sample[4] ?? "";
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

/*
 * Searches products when the button is clicked and shows the matches in a grid. The typed text is
 * matched anywhere in ITEM_NO or ITEM_NAME. The rows go into a fresh PRODUCTS table, and
 * InvExpClass then lays the grid out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BelbeVan.Class;

namespace BelbeVan
{
    public partial class Search : Form
    {
        public Search()
        {
            InitializeComponent();
        }

        private void SearchBT_Click(object sender, EventArgs e)
        {
            try
            {
                //Find the items whose ItemNo or ItemName contains the given text.
                SqlCommand command = new SqlCommand("SELECT * FROM PRODUCTS WHERE ITEM_NO LIKE @text OR ITEM_NAME LIKE @text", DatabaseConnector.conn);
                // Wrapping the text in % makes LIKE match it anywhere, so "ab" finds "cab". Empty
                // text matches every non-null number or name, and a typed % or _ acts as a
                // wildcard.
                command.Parameters.AddWithValue("@text", "%" + SearchTB.Text + "%");
                DataTable found = new ProductDataSet().Tables[0];
                new SqlDataAdapter(command).Fill(found);
                SearchGrid.DataSource = found;
                InvExpClass display = new InvExpClass();
                // This runs after DataSource is set because DesignGrid indexes the columns that
                // binding creates.
                display.DesignGrid(SearchGrid);
            }
            catch (SqlException SQLError)
            {
                MessageBox.Show(SQLError.Message, "Error - Searching Items", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

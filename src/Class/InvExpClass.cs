/*
 * Lays out a grid that shows PRODUCTS rows by titling and sizing the first six columns and hiding
 * the rest. DesignGrid changes the grid it is given in place and returns that same grid. Callers
 * must bind the data first so that the columns exist. A grid with fewer than 21 columns makes the
 * indexing throw.
 */
namespace BelbeVan.Class
{
    class InvExpClass
    {
        public System.Windows.Forms.DataGridView DesignGrid(System.Windows.Forms.DataGridView design)
        {
            // A 10-pixel width keeps ItemNo and ItemName narrow. The header texts replace the
            // bound column names, such as ITEM_NO.
            design.Columns[0].Width = 10;
            design.Columns[0].HeaderText = "ItemNo";
            design.Columns[1].Width = 10;
            design.Columns[1].HeaderText = "ItemName";
            design.Columns[2].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            design.Columns[2].HeaderText = "Price";
            // "0.00" shows a double such as 3.5 as 3.50. In ProductDataSet, Price and Cost are
            // double columns.
            design.Columns[2].DefaultCellStyle.Format = "0.00";

            design.Columns[3].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            design.Columns[3].HeaderText = "Cost";
            design.Columns[3].DefaultCellStyle.Format = "0.00";
           
            design.Columns[4].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            design.Columns[4].HeaderText = "ItemStock";

           
            design.Columns[5].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            design.Columns[5].HeaderText = "DeptId";

            // Columns 6 to 20 are TAX_RATE1 through TagAlongItems in ProductDataSet's order. They
            // stay in the data but are not shown.
            design.Columns[6].Visible = false;
            design.Columns[7].Visible = false;
            design.Columns[8].Visible = false;
            design.Columns[9].Visible = false;
            design.Columns[10].Visible = false;
            design.Columns[11].Visible = false;
            design.Columns[12].Visible = false;
            design.Columns[13].Visible = false;
            design.Columns[14].Visible = false;
            design.Columns[15].Visible = false;
            design.Columns[16].Visible = false;
            design.Columns[17].Visible = false;
            design.Columns[18].Visible = false;
            design.Columns[19].Visible = false;
            design.Columns[20].Visible = false;
            return design;
        }//end of design

    }
}

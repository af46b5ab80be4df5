/*
 * Builds an empty DataSet in code with a single PRODUCTS table of 21 typed columns. Search fills
 * this table from SQL, and InvExpClass then formats the grid's columns by position 0 to 20.
 * Adding, removing or reordering a column here therefore shifts what each index means there.
 */
using System.Data;

namespace BelbeVan
{
    /// <summary>
    /// Corner Store's PRODUCTS table, with its columns in the order that the forms index them.
    /// </summary>
    public class ProductDataSet : DataSet
    {
        public ProductDataSet()
        {
            DataSetName = "ProductDataSet";
            // This is the only table added, so Tables[0] in callers always refers to it.
            DataTable products = Tables.Add("PRODUCTS");
            products.Columns.Add("ITEM_NO", typeof(string));
            products.Columns.Add("ITEM_NAME", typeof(string));
            // Each column's type sets the .NET type that filled values are stored as. PRICE and
            // COST being double is what lets the grid format them with "0.00".
            products.Columns.Add("PRICE", typeof(double));
            products.Columns.Add("COST", typeof(double));
            products.Columns.Add("ITEM_STOCK", typeof(double));
            products.Columns.Add("DEPT_ID", typeof(int));
            products.Columns.Add("TAX_RATE1", typeof(int));
            products.Columns.Add("TAX_RATE2", typeof(int));
            products.Columns.Add("TAX_RATE3", typeof(int));
            products.Columns.Add("FIELD9", typeof(int));
            products.Columns.Add("FIELD10", typeof(int));
            products.Columns.Add("FIELD11", typeof(int));
            products.Columns.Add("FIELD12", typeof(int));
            products.Columns.Add("FIELD13", typeof(int));
            products.Columns.Add("BULK_PRICE", typeof(double));
            products.Columns.Add("BULK_QTY", typeof(double));
            products.Columns.Add("TSDISPLAY", typeof(int));
            products.Columns.Add("FIELD17", typeof(int));
            products.Columns.Add("FIELD18", typeof(int));
            products.Columns.Add("CheckIdLevel", typeof(int));
            products.Columns.Add("TagAlongItems", typeof(int));
        }
    }
}

/*
 * Imports comma-separated text files of items into the PRODUCTS table and lets the user view the
 * live table. The user picks one of five field sets in FieldComboBox, and LoadBT_Click parses
 * every file line by that set into copyproductDataSet, which dataGridView1 shows. SaveBT_Click
 * (Add), ReplaceBT_Click (Update) and BulkBtn_Click read that same table and branch on the combo
 * text again, so the file must be loaded with View first, and the combo must still show the set it
 * was loaded with. For each item written, the code re-reads all of PRODUCTS, edits or appends one
 * row and sends it through a SqlCommandBuilder, so each item is stored on its own. All database
 * work goes through the static connection DatabaseConnector.conn, which the constructor opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Win32;
using BelbeVan.Class;
using System.Diagnostics;

namespace BelbeVan
{
    public partial class InvExp : Form
    {
        /// <summary>
        /// Parse state for LoadBT_Click, kept as fields: the current line, its split values in arg,
        /// the reader in sr and the row being built in row. Each load overwrites them, and no other
        /// method reads them.
        /// </summary>
        string inputLine = "";
        /// <summary>
        /// Working values shared by LoadBT_Click and SaveBT_Click. SaveBT_Click resets ItemName,
        /// Price, Cost, ItemStock, DeptId and the two tax fields before each run. ItemNo is never
        /// reset and always keeps the last number handled.
        /// </summary>
        string ItemNo = "";
        string ItemName = "";
        double Cost = 0.0;
        double Price = 0.0;
        double ItemStock = 0.0;
        /// <summary>
        /// No method of this form assigns BulkPrice or BulkQty. So every inserted item gets 0 in
        /// those columns, and Add with field set 1 writes 0 over an existing item's bulk values.
        /// </summary>
        double BulkPrice = 0.0;
        double BulkQty = 0.0;
        /// <summary>
        /// Per-item totals computed from the file before writing. totalItemNo is the number of
        /// lines carrying an item number (field set 5), and totalStock is the sum of the stock
        /// values for one item number (Update with field set 3).
        /// </summary>
        double totalItemNo = 0.0;
        double totalStock = 0.0;
        /// <summary>
        /// Default department for items the file gives no department for. Both Add and Update set
        /// it back to 1 before they start, so a value from an earlier run does not carry over.
        /// </summary>
        int DeptId = 1;
        int Tax1 = 0;
        int Tax2 = 0;
        /// <summary>
        /// Written only into new rows at column index 8. Nothing here changes it, so it is always
        /// 0.
        /// </summary>
        int Tax3 = 0;
        /// <summary>
        /// CheckId, TsDisplay and tagalongitem are fixed defaults (0, 1, 0) written into every
        /// inserted row. Add with field set 1 also writes them onto existing items.
        /// </summary>
        int CheckId = 0;
        int TsDisplay = 1;
        int tagalongitem = 0;
        
        /// <summary>
        /// Result of splitting one file line on commas. A line with fewer values than its field set
        /// reads throws IndexOutOfRangeException, which LoadBT_Click catches.
        /// </summary>
        string[] arg;
        /// <summary>
        /// Reader for the selected file. It is opened anew for each View click and closed at the
        /// end of a successful parse.
        /// </summary>
        StreamReader sr;

        /// <summary>
        /// Row being filled from one file line before it is added to copyproductDataSet.
        /// </summary>
        System.Data.DataRow row;

        /// <summary>
        /// Public typed data set for PRODUCTS. The constructor's empty instance gives the schema
        /// for both clones and for the lookup grid, and every database write replaces it with a
        /// freshly filled instance.
        /// </summary>
        public ProductDataSet productDataSet;
        /// <summary>
        /// The Clone is schema-only, so this table has the PRODUCTS columns but starts empty.
        /// dataGridView1 is bound to it, so edits made in that grid are what Add, Update and Bulk
        /// price write.
        /// </summary>
        DataSet copyproductDataSet;//Create row which will grab values from text file and add into corner store database.
        /// <summary>
        /// Holds one row per distinct item number, with that item's count or stock total in column
        /// index 4. It is another schema-only clone and is cleared before each aggregation.
        /// </summary>
        System.Data.DataSet totalDataSet;

        /// <summary>
        /// Rebuilt for every item written. The command builder derives UPDATE and INSERT statements
        /// from the adapter's SELECT * FROM PRODUCTS, and the adapter then sends the changed row.
        /// </summary>
        System.Data.SqlClient.SqlCommand command;
        System.Data.SqlClient.SqlDataAdapter adapter;
        System.Data.SqlClient.SqlCommandBuilder builder;

        /// <summary>
        /// Builds the controls, opens the database connection from the saved settings and prepares
        /// three tables with the same product schema but no data.
        /// </summary>
        public InvExp()
        {
            // Must run first: the designer code creates the grids and combo box that the event
            // handlers use.
            InitializeComponent();
            // Opened read-only under HKEY_CURRENT_USER. OpenSubKey returns null when the key does
            // not exist, so the next line then throws before the form is shown.
            RegistryKey rkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\CornerStore");//Get registry
            string[] serverVariables;
            // The value is cast to string[], which matches a multi-string registry value. Any
            // other value type makes the cast throw.
            serverVariables = (string[])rkey.GetValue("DBVariables");
            // The settings array goes to DatabaseConnector, which owns the shared static conn.
            // Every database call in this form uses it.
            DatabaseConnector.BuildConnection(serverVariables);
            // Opened once here. The write handlers reopen it only when its State is Closed.
            DatabaseConnector.conn.Open();
            // This empty instance serves only as a schema source until a write or lookup fills
            // data into a replacement.
            productDataSet = new ProductDataSet();
            
            // DataSet.Clone copies tables, columns and constraints but no rows. This gives the
            // file table the same column order and types as PRODUCTS.
            copyproductDataSet = productDataSet.Clone();
            
            // A second empty copy of the schema, used to group file rows by item number before
            // writing.
            totalDataSet = productDataSet.Clone();
        }

        #region Form & Data Management
       
        /// <summary>
        /// Lets the user pick the input file. The path lands in CSVFileTB, which LoadBT_Click
        /// reads, and the user can also type a path there directly.
        /// </summary>
        private void BrowseBT_Click(object sender, EventArgs e)
        {
            // The box is cleared before the dialog opens, so a cancelled dialog leaves it empty
            // rather than keeping the previous path.
            CSVFileTB.Clear();//When user clicks "Browse"; Text Box will empty and will have Select Option as a Dialog Box
            // The dialog starts in the current user's desktop folder.
            string location = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            OpenFileDialog file_selected = new OpenFileDialog();
            file_selected.InitialDirectory = location;
            // Two filter entries: text files (*.txt) and all files. FilterIndex is 1-based, so the
            // next line preselects the text file filter.
            file_selected.Filter = "Text file|*.txt;|All files(*.*)|*.*";
            file_selected.FilterIndex = 1;
            // Makes the dialog restore the process's current directory on close, so relative paths
            // used elsewhere are not affected by the browsing.
            file_selected.RestoreDirectory = true;
            // Only OK copies the chosen path. Cancel leaves the box empty.
            if (file_selected.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CSVFileTB.Text = file_selected.FileName;//Assign path of the file selected to the TextBox on the Form.
            }
        }

        /// <summary>
        /// Shows the hint panel, hidden at design time, with a note about what the file should
        /// contain for the chosen field set.
        /// </summary>
        private void FieldComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Assign labelpanel visible as true when Combo box will change.
            labelpanel.Visible = true;
            // The combo is a DropDownList, so the selection is always one of its five items. Each
            // comparison below must match that item text exactly.
            string field = FieldComboBox.SelectedItem.ToString();//If Combobox value changed; short message will be displayed.

            if (field == "1. ItemNo, ItemName, Price, Cost, ItemStock, DeptId, Tax1, Tax2")
                messagelabel.Text = "Selected file should also contain 7 Fields.";

            else if (field == "2. ItemNo, ItemName, Price, ItemStock, DeptId")
                messagelabel.Text = "Selected file should also contain 5 Fields.";

            else if (field == "3. ItemNo, ItemStock")
                messagelabel.Text = "Selected file should also contain ItemNo and ItemStock Fields.";

            else if (field == "4. ItemNo, Price")
                messagelabel.Text = "Selected file should also contain ItemNo and Price Fields.";

            else if (field == "5. ItemNo")
                messagelabel.Text = "Selected file should also contain ItemNo.";

            else
                messagelabel.Text = "Select Proper file";
        }

        /// <summary>
        /// Parses the file named in CSVFileTB into copyproductDataSet and brings dataGridView1 to
        /// the front. Each comma-separated line becomes one row, read by position according to the
        /// selected field set.
        /// </summary>
        private void LoadBT_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a missing selection (null) into an empty string, which falls
            // to the default case.
            string field = Convert.ToString(FieldComboBox.SelectedItem);//File will be read differently, depending on the field set.
            
            // The case labels repeat the combo item texts exactly. Renaming an item in the
            // designer needs the same change here and in every other switch in this form.
            switch (field)
            {
                // Field set 1 reads eight values per line. For example,
                // "1001,Milk,2.5,1.8,12,3,1,0" gives ITEM_NO 1001, ITEM_NAME Milk, PRICE 2.5, COST
                // 1.8, ITEM_STOCK 12, DEPT_ID 3, TAX_RATE1 1 and TAX_RATE2 0.
                case "1. ItemNo, ItemName, Price, Cost, ItemStock, DeptId, Tax1, Tax2":
                    try
                    {
                        // A missing or unreadable file throws here and is reported by the catch
                        // below.
                        sr = new StreamReader(CSVFileTB.Text); // Create a StreamReader object to read file for Fields Set Information
                        // Clear removes earlier rows but keeps the columns. No header line is
                        // skipped, so every line, the first one included, is parsed as data.
                        copyproductDataSet.Tables[0].Clear();//On clicking view; data will display in the gridview
                        while ((inputLine = sr.ReadLine()) != null)
                        {
                            // A plain split that does not handle quotes, so a comma inside a name
                            // shifts every later value by one position. Values past the ones read
                            // are ignored.
                            arg = inputLine.Split(',');
                            ItemNo = arg[0];
                            ItemName = arg[1];
                            Price = Convert.ToDouble(arg[2]);
                            Cost = Convert.ToDouble(arg[3]);
                            ItemStock = Convert.ToDouble(arg[4]);
                            DeptId = Convert.ToInt32(arg[5]);
                            // Convert.ToInt16 throws OverflowException for values outside
                            // -32768..32767, even though the result is stored in an int.
                            Tax1 = Convert.ToInt16(arg[6]);
                            Tax2 = Convert.ToInt16(arg[7]);
                            // NewRow starts from the schema defaults. Columns this field set does
                            // not fill stay at those defaults, and the null checks in SaveBT_Click
                            // rely on that.
                            row = copyproductDataSet.Tables[0].NewRow();
                            row["ITEM_NO"] = ItemNo;
                            row["ITEM_NAME"] = ItemName;
                            row["Price"] = Price;
                            row["Cost"] = Cost;
                            row["ITEM_STOCK"] = ItemStock;
                            row["DEPT_ID"] = DeptId;
                            row["TAX_RATE1"] = Tax1;
                            row["TAX_RATE2"] = Tax2;
                            // Rows are added one at a time, so a failure partway leaves the lines
                            // before it in the table.
                            copyproductDataSet.Tables[0].Rows.Add(row);//Add row into the copyproductDataSet.
                        }
                        // Binding the table, rather than a copy, means later grid edits change the
                        // rows that Add and Update write.
                        dataGridView1.DataSource = copyproductDataSet.Tables[0];//Gridview source will the copyproductDataSet
                        InvExpClass display = new InvExpClass();//Design the grid using InvExpClass
                        // Column layout and formatting come from InvExpClass.DesignGrid.
                        display.DesignGrid(dataGridView1);
                        // Both grids overlap inside panel1. Sending dataGridView2 back puts the
                        // file grid in front of any earlier lookup.
                        dataGridView2.SendToBack();
                        sr.Close();//Close Stream from the file
                    }
                    catch (Exception ex)//Catch exception while displaying data from the file.
                    {
                        // Only the exception type is shown. Rows parsed before the failure stay in
                        // copyproductDataSet.
                        MessageBox.Show("Error in displaying data from the file. Error of type " + ex.GetType() + " has occurred.", "Error Message",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 2 reads five values per line: item number, name, price, stock and
                // department. Cost and the tax columns stay at their defaults.
                case "2. ItemNo, ItemName, Price, ItemStock, DeptId":
                    try
                    {
                        // The same read, parse and bind steps as field set 1, with fewer
                        // positions.
                        sr = new StreamReader(CSVFileTB.Text);
                        copyproductDataSet.Tables[0].Clear();
                        while ((inputLine = sr.ReadLine()) != null)
                        {
                            arg = inputLine.Split(',');
                            ItemNo = arg[0];
                            ItemName = arg[1];
                            Price = Convert.ToDouble(arg[2]);
                            ItemStock = Convert.ToDouble(arg[3]);
                            DeptId = Convert.ToInt32(arg[4]);
                            row = copyproductDataSet.Tables[0].NewRow();
                            row["ITEM_NO"] = ItemNo;
                            row["ITEM_NAME"] = ItemName;
                            row["PRICE"] = Price;
                            row["ITEM_STOCK"] = ItemStock;
                            row["DEPT_ID"] = DeptId;
                            copyproductDataSet.Tables[0].Rows.Add(row);
                        }
                        dataGridView1.DataSource = copyproductDataSet.Tables[0];
                        InvExpClass display = new InvExpClass();
                        display.DesignGrid(dataGridView1);
                        dataGridView2.SendToBack();
                        sr.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error in displaying data from the file. Error of type " + ex.GetType() + " has occurred.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 3 reads two values per line. For example, "1001,5" gives ITEM_NO 1001
                // and ITEM_STOCK 5, and every other column stays empty.
                case "3. ItemNo, ItemStock":
                    try
                    {
                        sr = new StreamReader(CSVFileTB.Text);
                        copyproductDataSet.Tables[0].Clear();
                        while ((inputLine = sr.ReadLine()) != null)
                        {
                            arg = inputLine.Split(',');
                            ItemNo = arg[0];
                            // The stock value is the second position here, not the fifth as in
                            // field set 1.
                            ItemStock = Convert.ToDouble(arg[1]);
                            row = copyproductDataSet.Tables[0].NewRow();
                            row["ITEM_NO"] = ItemNo;
                            row["ITEM_STOCK"] = ItemStock;
                            copyproductDataSet.Tables[0].Rows.Add(row);
                        }
                        dataGridView1.DataSource = copyproductDataSet.Tables[0];
                        InvExpClass display = new InvExpClass();
                        display.DesignGrid(dataGridView1);
                        dataGridView2.SendToBack();
                        sr.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error in displaying data from the file. Error of type " + ex.GetType() + " has occurred.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 4 reads item number and price. For example, "1001,2.75" gives ITEM_NO
                // 1001 and PRICE 2.75.
                case "4. ItemNo, Price":
                    try
                    {
                        sr = new StreamReader(CSVFileTB.Text);
                        copyproductDataSet.Tables[0].Clear();
                        while ((inputLine = sr.ReadLine()) != null)
                        {
                            arg = inputLine.Split(',');
                            ItemNo = arg[0];
                            Price = Convert.ToDouble(arg[1]);
                            row = copyproductDataSet.Tables[0].NewRow();
                            row["ITEM_NO"] = ItemNo;
                            row["PRICE"] = Price;
                            copyproductDataSet.Tables[0].Rows.Add(row);
                        }
                        dataGridView1.DataSource = copyproductDataSet.Tables[0];
                        InvExpClass display = new InvExpClass();
                        display.DesignGrid(dataGridView1);
                        dataGridView2.SendToBack();
                        sr.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error in displaying data from the file. Error of type " + ex.GetType() + " has occurred.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 5 takes only the first value of each line. Repeated item numbers each
                // become their own row, and the writers count them later.
                case "5. ItemNo":
                    try
                    {
                        sr = new StreamReader(CSVFileTB.Text);
                        copyproductDataSet.Tables[0].Clear();
                        while ((inputLine = sr.ReadLine()) != null)
                        {
                            arg = inputLine.Split(',');
                            // Anything after the first comma is ignored, so "1001" and "1001,x"
                            // give the same row.
                            ItemNo = arg[0];
                            row = copyproductDataSet.Tables[0].NewRow();
                            row["ITEM_NO"] = ItemNo;
                            copyproductDataSet.Tables[0].Rows.Add(row);
                        }
                        dataGridView1.DataSource = copyproductDataSet.Tables[0];
                        InvExpClass display = new InvExpClass();
                        display.DesignGrid(dataGridView1);
                        dataGridView2.SendToBack();
                        sr.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error in displaying data from the file. Error of type " + ex.GetType() + " has occurred.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Reached when nothing is selected in the combo.
                default:
                    MessageBox.Show("Select fields set first.");
                    break;
            }
        }

        /// <summary>
        /// Add: writes every row of copyproductDataSet into PRODUCTS. Stock from the file is added
        /// to existing stock, and items not yet in the table are inserted. What else changes
        /// depends on the field set.
        /// </summary>
        private void SaveBT_Click(object sender, EventArgs e)
        {
            // The shared connection may have been closed elsewhere. It is reopened only when its
            // State is Closed exactly.
            if(DatabaseConnector.conn.State==System.Data.ConnectionState.Closed)
            {
                DatabaseConnector.conn.Open();
            }
            string field = Convert.ToString(FieldComboBox.SelectedItem);//Assign the value of combobox to field
            // These are fields, so without this reset a value from an earlier Add or View could
            // reach items whose file lines lack it.
            ItemName = ""; Price = 0.0; Cost = 0.0; ItemStock = 0.0; DeptId = 1; Tax1 = 0; Tax2 = 0;   //A field that the file lacks is not taken from an earlier item.
            // Branches on the combo text as it is now, which must match the set the file was
            // loaded with, because rows are read by column position.
            switch(field)
            {
                // Field set 1 overwrites name, price, cost, department and both taxes, adds to
                // stock, and also resets the bulk and display columns of existing items.
                case "1. ItemNo, ItemName, Price, Cost, ItemStock, DeptId, Tax1, Tax2":
                    try
                    {
                        // Answering No skips all writing without a message.
                        if (System.Windows.Forms.MessageBox.Show("Do you want to add information of given items? "
                                , "Message", System.Windows.Forms.MessageBoxButtons.YesNo
                                , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            
                            // Iterates the bound file table, so it includes any edits made in
                            // dataGridView1.
                            foreach (DataRow copyrow in copyproductDataSet.Tables[0].Rows)
                            {
                                // Get the values of selected row from the copyproductDataSet
                                if (copyrow[0] != DBNull.Value) ItemNo = Convert.ToString(copyrow[0]);
                                // Column indexes 0 to 7 are read as ITEM_NO, ITEM_NAME, PRICE,
                                // COST, ITEM_STOCK, DEPT_ID, TAX_RATE1, TAX_RATE2. An empty cell
                                // keeps the value from the reset above or from the previous row.
                                if (copyrow[1] != DBNull.Value) ItemName = Convert.ToString(copyrow[1]);
                                if (copyrow[2] != DBNull.Value) Price = Convert.ToDouble(copyrow[2]);
                                if (copyrow[3] != DBNull.Value) Cost = Convert.ToDouble(copyrow[3]);
                                if (copyrow[4] != DBNull.Value) ItemStock = Convert.ToDouble(copyrow[4]);
                                if (copyrow[5] != DBNull.Value) DeptId = Convert.ToInt32(copyrow[5]);
                                if (copyrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(copyrow[6]);
                                if (copyrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(copyrow[7]);
                                
                                // The whole PRODUCTS table is read again for every file row. Time
                                // grows with table size times file length, and a later row for the
                                // same item sees the earlier row's saved change.
                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                // Fills a brand-new data set, so the only row with pending changes
                                // is the one edited below. That keeps Update from resending
                                // anything else.
                                adapter.Fill(productDataSet, "PRODUCTS");
                                
                                System.Data.DataRow[] foundRows;
                                // Finds the item by an exact match on ITEM_NO, with the number
                                // placed inside quotes in the filter.
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + ItemNo + "'");  //Find rows with given ItemNo in database.
                                // A count of 0 means the item is new and goes to the insert
                                // branch.
                                int icount = foundRows.Length;  //Find total number of rows found.
                                
                                if (icount != 0)            //if rows with given ItemNo found;Update the Information with Given Values.
                                {
                                    // Only the first match is changed. Any further rows with the
                                    // same number stay as they are.
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    // Reads the current stock when it is stored as a double.
                                    // DBNull, or any other type, counts as 0.0.
                                    double ItemStockunit = productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] as double? ?? 0.0;
                                    productDataSet.Tables[0].Rows[rowindex]["ITEM_NAME"] = ItemName;
                                    productDataSet.Tables[0].Rows[rowindex]["PRICE"] = Price;
                                    productDataSet.Tables[0].Rows[rowindex]["COST"] = Cost;
                                    productDataSet.Tables[0].Rows[rowindex]["DEPT_ID"] = DeptId;
                                    // Stock accumulates. For example, stored 10 and file 12 gives
                                    // 22. Two file lines for the same item, 5 then 3, give 10+5=15
                                    // and then 15+3=18, because each line re-reads the saved
                                    // value.
                                    productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] = ItemStock + ItemStockunit;
                                    productDataSet.Tables[0].Rows[rowindex]["TAX_RATE1"] = Tax1;
                                    productDataSet.Tables[0].Rows[rowindex]["TAX_RATE2"] = Tax2;
                                    // BulkPrice and BulkQty are always 0, so these lines clear the
                                    // item's bulk pricing.
                                    productDataSet.Tables[0].Rows[rowindex]["BULK_PRICE"] = BulkPrice;
                                    productDataSet.Tables[0].Rows[rowindex]["BULK_QTY"] = BulkQty;
                                    productDataSet.Tables[0].Rows[rowindex]["TSDISPLAY"] = TsDisplay;
                                    productDataSet.Tables[0].Rows[rowindex]["CheckIdLevel"] = CheckId;
                                    productDataSet.Tables[0].Rows[rowindex]["TagAlongItems"] = tagalongitem;
                                    // GetUpdateCommand builds the UPDATE from the SELECT's schema.
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    // Update sends only rows whose state changed, so this writes
                                    // the one edited item. Each item is committed separately, so
                                    // items before a failing one stay saved.
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else        //If Rows with given ItemNo are not found; Add Rows into database with given Valued.
                                {
                                    // NewRow applies the schema defaults. The assignments below
                                    // then set columns by position, and column indexes 9 to 13, 17
                                    // and 18 keep those defaults.
                                    System.Data.DataRow newRow = productDataSet.Tables[0].NewRow();
                                    newRow[0] = ItemNo;
                                    newRow[1] = ItemName;
                                    newRow[2] = Price;
                                    newRow[3] = Cost;
                                    newRow[4] = ItemStock;
                                    newRow[5] = DeptId;
                                    newRow[6] = Tax1;
                                    newRow[7] = Tax2;
                                    // Tax3 is always 0.
                                    newRow[8] = Tax3;
                                    // Positions 14, 15, 16, 19 and 20 receive the same defaults
                                    // that the update branch writes by name as BULK_PRICE,
                                    // BULK_QTY, TSDISPLAY, CheckIdLevel and TagAlongItems.
                                    newRow[14] = BulkPrice;
                                    newRow[15] = BulkQty;
                                    newRow[16] = TsDisplay;
                                    newRow[19] = CheckId;
                                    newRow[20] = tagalongitem;
                                    productDataSet.Tables[0].Rows.Add(newRow);
                                    adapter.InsertCommand = builder.GetInsertCommand();
                                    // Rows.Add gives the row the Added state, so this Update runs
                                    // the generated INSERT for it alone.
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                            }
                            // Shown once after all rows, including when the file table is empty.
                            MessageBox.Show("File data added successfully into Corner Store Database.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch (SqlException sql)        //Exception handle:
                    {
                        // SQL Server reports error 547 for a constraint conflict. The message
                        // treats it as a department missing from the database, and any other SQL
                        // error gets a generic message. Exceptions that are not SqlException are
                        // not handled here.
                        if (sql.Number == 547)
                            MessageBox.Show("Error in file data. Department ID declared in file is not found in Corner Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show("Error in adding file data. Error of the " + sql.GetType() + " has occured while adding file data into Corne Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 2 overwrites name, price and department, adds to stock, and leaves
                // cost and taxes of existing items untouched.
                case "2. ItemNo, ItemName, Price, ItemStock, DeptId":
                    try
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to add information of given items? "
                                , "Message", System.Windows.Forms.MessageBoxButtons.YesNo
                                , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            foreach (DataRow copyrow in copyproductDataSet.Tables[0].Rows)
                            {
                                // Get the values of selected row from the copyproductDataSet
                                if (copyrow[0] != DBNull.Value) ItemNo = Convert.ToString(copyrow[0]);
                                // Rows loaded with set 2 have empty cost and tax cells, so those
                                // values stay at the reset 0 and reach only inserted items.
                                if (copyrow[1] != DBNull.Value) ItemName = Convert.ToString(copyrow[1]);
                                if (copyrow[2] != DBNull.Value) Price = Convert.ToDouble(copyrow[2]);
                                if (copyrow[3] != DBNull.Value) Cost = Convert.ToDouble(copyrow[3]);
                                if (copyrow[4] != DBNull.Value) ItemStock = Convert.ToDouble(copyrow[4]);
                                if (copyrow[5] != DBNull.Value) DeptId = Convert.ToInt32(copyrow[5]);
                                if (copyrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(copyrow[6]);
                                if (copyrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(copyrow[7]);

                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                adapter.Fill(productDataSet, "PRODUCTS");

                                System.Data.DataRow[] foundRows;
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + ItemNo + "'");  //Find rows with given ItemNo in database.
                                int icount = foundRows.Length;  //Find total number of rows found.

                                if (icount != 0)            //if rows with given ItemNo found;Update the Information with Given Values.
                                {
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    // Stored stock, or 0 when it is not a double, is added to the
                                    // file stock below.
                                    double ItemStockunit = productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] as double? ?? 0.0;
                                    productDataSet.Tables[0].Rows[rowindex]["ITEM_NAME"] = ItemName;
                                    productDataSet.Tables[0].Rows[rowindex]["PRICE"] = Price;
                                    productDataSet.Tables[0].Rows[rowindex]["DEPT_ID"] = DeptId;
                                    // Adds, like field set 1. For example, stored 4 and file 6
                                    // gives 10.
                                    productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] = ItemStock + ItemStockunit;
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else        //If Rows with given ItemNo are not found; Add Rows into database with given Valued.
                                {
                                    // A new item gets cost 0 and tax rates 0 from the reset
                                    // values, because set 2 supplies none.
                                    System.Data.DataRow newRow = productDataSet.Tables[0].NewRow();
                                    newRow[0] = ItemNo;
                                    newRow[1] = ItemName;
                                    newRow[2] = Price;
                                    newRow[3] = Cost;
                                    newRow[4] = ItemStock;
                                    newRow[5] = DeptId;
                                    newRow[6] = Tax1;
                                    newRow[7] = Tax2;
                                    newRow[8] = Tax3;
                                    newRow[14] = BulkPrice;
                                    newRow[15] = BulkQty;
                                    newRow[16] = TsDisplay;
                                    newRow[19] = CheckId;
                                    newRow[20] = tagalongitem;
                                    productDataSet.Tables[0].Rows.Add(newRow);
                                    adapter.InsertCommand = builder.GetInsertCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                            }
                            MessageBox.Show("File data added successfully into Corner Store Database.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch (SqlException sql)
                    {
                        if (sql.Number == 547)
                            MessageBox.Show("Error in file data. Department ID declared in file is not found in Corner Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show("Error in adding file data. Error of the " + sql.GetType() + " has occured while adding file data into Corne Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 3 changes only stock on existing items. New items are inserted with an
                // empty name, price 0 and department 1.
                case "3. ItemNo, ItemStock":
                    try
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to add information of given items? "
                               , "Message", System.Windows.Forms.MessageBoxButtons.YesNo
                               , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            foreach (DataRow copyrow in copyproductDataSet.Tables[0].Rows)
                            {
                                // Get the values of selected row from the copyproductDataSet
                                if (copyrow[0] != DBNull.Value) ItemNo = Convert.ToString(copyrow[0]);
                                // For set 3 rows these cells are empty, so name, price, cost,
                                // department and taxes keep their reset defaults.
                                if (copyrow[1] != DBNull.Value) ItemName = Convert.ToString(copyrow[1]);
                                if (copyrow[2] != DBNull.Value) Price = Convert.ToDouble(copyrow[2]);
                                if (copyrow[3] != DBNull.Value) Cost = Convert.ToDouble(copyrow[3]);
                                if (copyrow[4] != DBNull.Value) ItemStock = Convert.ToDouble(copyrow[4]);
                                if (copyrow[5] != DBNull.Value) DeptId = Convert.ToInt32(copyrow[5]);
                                if (copyrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(copyrow[6]);
                                if (copyrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(copyrow[7]);

                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                adapter.Fill(productDataSet, "PRODUCTS");

                                System.Data.DataRow[] foundRows;
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + ItemNo + "'");  //Find rows with given ItemNo in database.
                                int icount = foundRows.Length;  //Find total number of rows found.

                                if (icount != 0)            //if rows with given ItemNo found;Update the Information with Given Values.
                                {
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    // With repeated lines for one item, each line is added in
                                    // turn. For example, "1001,5" then "1001,3" on stored 10 ends
                                    // at 18.
                                    double ItemStockunit = productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] as double? ?? 0.0;
                                    // Only ITEM_STOCK changes, so the generated UPDATE leaves
                                    // every other column as stored.
                                    productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] = ItemStock + ItemStockunit;
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else        //If Rows with given ItemNo are not found; Add Rows into database with given Valued.
                                {
                                    // The new row takes the stock from the file line and the reset
                                    // defaults for everything else.
                                    System.Data.DataRow newRow = productDataSet.Tables[0].NewRow();
                                    newRow[0] = ItemNo;
                                    newRow[1] = ItemName;
                                    newRow[2] = Price;
                                    newRow[3] = Cost;
                                    newRow[4] = ItemStock;
                                    newRow[5] = DeptId;
                                    newRow[6] = Tax1;
                                    newRow[7] = Tax2;
                                    newRow[8] = Tax3;
                                    newRow[14] = BulkPrice;
                                    newRow[15] = BulkQty;
                                    newRow[16] = TsDisplay;
                                    newRow[19] = CheckId;
                                    newRow[20] = tagalongitem;
                                    productDataSet.Tables[0].Rows.Add(newRow);
                                    adapter.InsertCommand = builder.GetInsertCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                            }
                            MessageBox.Show("File data added into the Corner Store Database.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch (SqlException sql)
                    {
                        if (sql.Number == 547)
                            MessageBox.Show("Error in file data. Department ID declared in file is not found in Corner Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show("Error in adding file data. Error of the " + sql.GetType() + " has occured while adding file data into Corne Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 4 overwrites price on existing items. New items get stock 0,
                // department 1 and an empty name.
                case "4. ItemNo, Price":
                    try
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to add information of given items? "
                               , "Message", System.Windows.Forms.MessageBoxButtons.YesNo
                               , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            foreach (DataRow copyrow in copyproductDataSet.Tables[0].Rows)
                            {
                                // Get the values of selected row from the copyproductDataSet
                                if (copyrow[0] != DBNull.Value) ItemNo = Convert.ToString(copyrow[0]);
                                if (copyrow[1] != DBNull.Value) ItemName = Convert.ToString(copyrow[1]);
                                if (copyrow[2] != DBNull.Value) Price = Convert.ToDouble(copyrow[2]);
                                if (copyrow[3] != DBNull.Value) Cost = Convert.ToDouble(copyrow[3]);
                                if (copyrow[4] != DBNull.Value) ItemStock = Convert.ToDouble(copyrow[4]);
                                if (copyrow[5] != DBNull.Value) DeptId = Convert.ToInt32(copyrow[5]);
                                if (copyrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(copyrow[6]);
                                if (copyrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(copyrow[7]);

                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                adapter.Fill(productDataSet, "PRODUCTS");

                                System.Data.DataRow[] foundRows;
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + ItemNo + "'");  //Find rows with given ItemNo in database.
                                int icount = foundRows.Length;  //Find total number of rows found.

                                if (icount != 0)            //if rows with given ItemNo found;Update the Information with Given Values.
                                {
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    // Price is replaced, not added. Two lines for the same item
                                    // leave the later price, because each line re-reads and
                                    // rewrites the row.
                                    productDataSet.Tables[0].Rows[rowindex]["PRICE"] = Price;
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else
                                {
                                    // Inserted with the file price. ItemStock is 0 here because
                                    // set 4 rows have an empty stock cell.
                                    System.Data.DataRow newRow = productDataSet.Tables[0].NewRow();
                                    newRow[0] = ItemNo;
                                    newRow[1] = ItemName;
                                    newRow[2] = Price;
                                    newRow[3] = Cost;
                                    newRow[4] = ItemStock;
                                    newRow[5] = DeptId;
                                    newRow[6] = Tax1;
                                    newRow[7] = Tax2;
                                    newRow[8] = Tax3;
                                    newRow[14] = BulkPrice;
                                    newRow[15] = BulkQty;
                                    newRow[16] = TsDisplay;
                                    newRow[19] = CheckId;
                                    newRow[20] = tagalongitem;
                                    productDataSet.Tables[0].Rows.Add(newRow);
                                    adapter.InsertCommand = builder.GetInsertCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                            }
                            MessageBox.Show("File data added into the Corner Store Database.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch (SqlException sql)
                    {
                        if (sql.Number == 547)
                            MessageBox.Show("Error in file data. Department ID declared in file is not found in Corner Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show("Error in adding file data. Error of the " + sql.GetType() + " has occured while adding file data into Corne Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 5 counts how many times each item number appears in the file and adds
                // that count to the stored stock.
                case "5. ItemNo":
                    try
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to add information of given items? "
                              , "Message", System.Windows.Forms.MessageBoxButtons.YesNo
                              , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The clear matters because Update with field set 3 or 5 fills the
                            // same table.
                            totalDataSet.Tables[0].Clear();     //Count the scans of this file only.
                            // A temporary expression column that is non-null for each row with an
                            // item number, so COUNT over it gives the number of lines per item.
                            copyproductDataSet.Tables[0].Columns.Add("TOTAL_ITEM_NO", typeof(double), "Convert(ITEM_NO,'System.String')");
                            foreach (DataRow copyrow in copyproductDataSet.Tables[0].Rows)
                            {
                                // Get the values of selected row from the copyproductDataSet
                                if (copyrow[0] != DBNull.Value) ItemNo = Convert.ToString(copyrow[0]);
                                if (copyrow[1] != DBNull.Value) ItemName = Convert.ToString(copyrow[1]);
                                if (copyrow[2] != DBNull.Value) Price = Convert.ToDouble(copyrow[2]);
                                if (copyrow[3] != DBNull.Value) Cost = Convert.ToDouble(copyrow[3]);
                                // Index 4 is not read, because the count computed below takes the
                                // place of stock.
                                if (copyrow[5] != DBNull.Value) DeptId = Convert.ToInt32(copyrow[5]);
                                if (copyrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(copyrow[6]);
                                if (copyrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(copyrow[7]);
                                // Only the first occurrence of an item number adds a row, so
                                // totalDataSet ends up with one row per distinct number.
                                if (totalDataSet.Tables[0].Select(string.Format("ITEM_NO = '{0}'", ItemNo)).Length == 0)
                                {
                                    // Counts the lines for this item. For example, a file of 1001,
                                    // 1002, 1001 gives 2 for 1001 and 1 for 1002.
                                    totalItemNo = Convert.ToDouble(copyproductDataSet.Tables[0].Compute("COUNT(TOTAL_ITEM_NO)", string.Format("ITEM_NO = '{0}'", ItemNo)));
                                    // Values are added by position, so the count lands in column
                                    // index 4, which the second loop reads as stock.
                                    totalDataSet.Tables[0].Rows.Add(ItemNo, ItemName, Price, Cost, totalItemNo, DeptId, Tax1, Tax2);
                                }

                            }
                            // Removes the expression column so the file table has the PRODUCTS
                            // layout again. Adding it again under the same name while it exists
                            // would throw.
                            copyproductDataSet.Tables[0].Columns.Remove("TOTAL_ITEM_NO");
                            foreach (DataRow totalrow in totalDataSet.Tables[0].Rows)
                            {
                                // Get the values of selected row from the totalDataSet
                                if (totalrow[0] != DBNull.Value) ItemNo = Convert.ToString(totalrow[0]);
                                if (totalrow[1] != DBNull.Value) ItemName = Convert.ToString(totalrow[1]);
                                if (totalrow[2] != DBNull.Value) Price = Convert.ToDouble(totalrow[2]);
                                if (totalrow[3] != DBNull.Value) Cost = Convert.ToDouble(totalrow[3]);
                                // ItemStock now holds the scan count from column index 4.
                                if (totalrow[4] != DBNull.Value) ItemStock = Convert.ToDouble(totalrow[4]);
                                if (totalrow[5] != DBNull.Value) DeptId = Convert.ToInt32(totalrow[5]);
                                if (totalrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(totalrow[6]);
                                if (totalrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(totalrow[7]);

                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                adapter.Fill(productDataSet, "PRODUCTS");

                                System.Data.DataRow[] foundRows;
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + ItemNo + "'");  //Find rows with given ItemNo in database.
                                int icount = foundRows.Length;  //Find total number of rows found.

                                if (icount != 0)            //if rows with given ItemNo found;Update the Information with Given Values.
                                {
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    double ItemStockunit = productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] as double? ?? 0.0;
                                    // Adds the count. For example, stored 10 and three scans of
                                    // the item gives 13.
                                    productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] = ItemStock + ItemStockunit;
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else
                                {
                                    // A new item starts with stock equal to its count, an empty
                                    // name, price 0 and department 1.
                                    System.Data.DataRow newRow = productDataSet.Tables[0].NewRow();
                                    newRow[0] = ItemNo;
                                    newRow[1] = ItemName;
                                    newRow[2] = Price;
                                    newRow[3] = Cost;
                                    newRow[4] = ItemStock;
                                    newRow[5] = DeptId;
                                    newRow[6] = Tax1;
                                    newRow[7] = Tax2;
                                    newRow[8] = Tax3;
                                    newRow[14] = BulkPrice;
                                    newRow[15] = BulkQty;
                                    newRow[16] = TsDisplay;
                                    newRow[19] = CheckId;
                                    newRow[20] = tagalongitem;
                                    productDataSet.Tables[0].Rows.Add(newRow);
                                    adapter.InsertCommand = builder.GetInsertCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                            }
                            MessageBox.Show("File data added into the Corner Store Database.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch (SqlException sql)
                    {
                        if (sql.Number == 547)
                            MessageBox.Show("Error in file data. Department ID declared in file is not found in Corner Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show("Error in adding file data. Error of the " + sql.GetType() + " has occured while adding file data into Corne Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    MessageBox.Show("Select Proper Field Option", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Update: replaces stock or price with file values, rather than adding, for field sets 3,
        /// 4 and 5. Item numbers not in PRODUCTS are inserted as in Add.
        /// </summary>
        private void ReplaceBT_Click(object sender, EventArgs e) 
        {
            // Locals for the values copied from the file. Unlike Add, these start fresh on every
            // click.
            string itemno = "";
            string itemname = "";
            double price = 0.0;
            double cost = 0.0;
            int deptid = 1;
            // These locals hide the Tax1 and Tax2 fields, so this method never changes the fields.
            int Tax1 = 0;
            int Tax2 = 0;

            if (DatabaseConnector.conn.State == System.Data.ConnectionState.Closed)
            {
                DatabaseConnector.conn.Open();
            }
            string field = Convert.ToString(FieldComboBox.SelectedItem);//The ComboBox Value is assigned to the field. 
            // ItemStock and DeptId are still fields here and are the ones written to new rows. The
            // other values use the locals above.
            ItemStock = 0.0; DeptId = 1;   //A field that the file lacks is not taken from an earlier item.
            switch(field)
            {
                // Field set 3 first sums the stock for each item number, then sets the stored
                // stock to that sum.
                case "3. ItemNo, ItemStock":
                    try       // Update ItemStock Values to inventory database. 
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to update information of given items? "
                                    , "Message", System.Windows.Forms.MessageBoxButtons.YesNo
                                    , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // totalDataSet is shared with Add's field set 5, so it is emptied
                            // first.
                            totalDataSet.Tables[0].Clear();     //Sum the stock of this file only.
                            // A temporary column that exposes ITEM_STOCK as double for the SUM
                            // below.
                            copyproductDataSet.Tables[0].Columns.Add("TOTAL_STOCK", typeof(double), "Convert(ITEM_STOCK,'System.Double')");
                            foreach (DataRow copyrow in copyproductDataSet.Tables[0].Rows)
                            {
                                // Get the values of selected row from the copyproductDataSet
                                itemno = copyrow["ITEM_NO"].ToString();
                                // Set 3 rows have only number and stock, so these checks leave the
                                // locals at their start values.
                                if (copyrow[1] != DBNull.Value) itemname = Convert.ToString(copyrow[1]);
                                if (copyrow[2] != DBNull.Value) price = Convert.ToDouble(copyrow[2]);
                                if (copyrow[3] != DBNull.Value) cost = Convert.ToDouble(copyrow[3]);
                                if (copyrow[5] != DBNull.Value) deptid = Convert.ToInt32(copyrow[5]);
                                if (copyrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(copyrow[6]);
                                if (copyrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(copyrow[7]);
                                // The first row of an item number computes its total. Later rows
                                // with the same number are skipped.
                                if (totalDataSet.Tables[0].Select(string.Format("ITEM_NO = '{0}'", itemno)).Length == 0)
                                {
                                    // Totals stock per item. For example, lines "1001,5" and
                                    // "1001,3" give 8.
                                    totalStock = Convert.ToDouble(copyproductDataSet.Tables[0].Compute("SUM(TOTAL_STOCK)", string.Format("ITEM_NO = '{0}'", itemno)));
                                    // The total sits at column index 4, the position the next loop
                                    // reads as stock.
                                    totalDataSet.Tables[0].Rows.Add(itemno, itemname, price, cost, totalStock, deptid, Tax1, Tax2);
                                }
                            }
                            // Restores the file table's layout so a later click can add the column
                            // again.
                            copyproductDataSet.Tables[0].Columns.Remove("TOTAL_STOCK");
                            foreach (DataRow totalrow in totalDataSet.Tables[0].Rows)
                            {
                                // Get the values of selected row from the totalDataSet
                                if (totalrow[0] != DBNull.Value) itemno = Convert.ToString(totalrow[0]);
                                if (totalrow[1] != DBNull.Value) itemname = Convert.ToString(totalrow[1]);
                                if (totalrow[2] != DBNull.Value) price = Convert.ToDouble(totalrow[2]);
                                if (totalrow[3] != DBNull.Value) cost = Convert.ToDouble(totalrow[3]);
                                // ItemStock takes the per-item total. DeptId is read into the
                                // field, not the local deptid.
                                if (totalrow[4] != DBNull.Value) ItemStock = Convert.ToDouble(totalrow[4]);
                                if (totalrow[5] != DBNull.Value) DeptId = Convert.ToInt32(totalrow[5]);
                                if (totalrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(totalrow[6]);
                                if (totalrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(totalrow[7]);

                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                adapter.Fill(productDataSet, "PRODUCTS");

                                System.Data.DataRow[] foundRows;
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + itemno + "'");  //Find rows with given ItemNo in Database
                                int icount = foundRows.Length;  //Find total no. of rows found.

                                if (icount != 0) //If rows with given ItemNo found; update the information with given values.
                                {
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    // Overwrites stock regardless of the stored value. For
                                    // example, stored 40 and a file total of 8 leaves 8.
                                    productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] = ItemStock;
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else        //If Rows of given ItemNo are not found; Add rows into the database with given values.
                                {
                                    // A new item is inserted with the total as stock and
                                    // department from the field, which is 1 after the reset.
                                    System.Data.DataRow newRow = productDataSet.Tables[0].NewRow();
                                    newRow[0] = itemno;
                                    newRow[1] = itemname;
                                    newRow[2] = price;
                                    newRow[3] = cost;
                                    newRow[4] = ItemStock;
                                    newRow[5] = DeptId;
                                    newRow[6] = Tax1;
                                    newRow[7] = Tax2;
                                    newRow[8] = Tax3;
                                    newRow[14] = BulkPrice;
                                    newRow[15] = BulkQty;
                                    newRow[16] = TsDisplay;
                                    newRow[19] = CheckId;
                                    newRow[20] = tagalongitem;
                                    productDataSet.Tables[0].Rows.Add(newRow);
                                    adapter.InsertCommand = builder.GetInsertCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                            }
                            MessageBox.Show("Item Stock of the Inventory item have been replaced successfully with the file data.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch (SqlException sql)
                    {
                        if (sql.Number == 547)
                            MessageBox.Show("Error in file data. Department ID declared in file is not found in Corner Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show("Error in adding file data. Error of the " + sql.GetType() + " has occured while adding file data into Corne Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 4 sets the stored price of each listed item without grouping. For a
                // repeated item, the last line wins.
                case "4. ItemNo, Price":
                    try         //Update price values to inventory database.
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to update information of given items? "
                                , "Message", System.Windows.Forms.MessageBoxButtons.YesNo
                                , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Walks the file rows directly. Each row triggers its own read of
                            // PRODUCTS and its own write.
                            foreach(DataRow copyrow in copyproductDataSet.Tables[0].Rows)
                            {
                                if (copyrow[0] != DBNull.Value) itemno = Convert.ToString(copyrow[0]);
                                if (copyrow[1] != DBNull.Value) itemname = Convert.ToString(copyrow[1]);
                                if (copyrow[2] != DBNull.Value) price = Convert.ToDouble(copyrow[2]);
                                if (copyrow[3] != DBNull.Value) cost = Convert.ToDouble(copyrow[3]);
                                // Set 4 rows have an empty stock cell, so ItemStock stays at the
                                // reset 0 for inserted items.
                                if (copyrow[4] != DBNull.Value) ItemStock = Convert.ToDouble(copyrow[4]);
                                if (copyrow[5] != DBNull.Value) DeptId = Convert.ToInt32(copyrow[5]);
                                if (copyrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(copyrow[6]);
                                if (copyrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(copyrow[7]);

                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                adapter.Fill(productDataSet, "PRODUCTS");

                                System.Data.DataRow[] foundRows;
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + itemno + "'");  //Find rows with given ItemNo in Database
                                int icount = foundRows.Length;  //Find total no. of rows found.

                                if (icount != 0) //If rows with given ItemNo found; update the information with given values.
                                {
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    // Only PRICE changes. For example, "1001,2.50" then
                                    // "1001,2.75" leaves 2.75.
                                    productDataSet.Tables[0].Rows[rowindex]["PRICE"] = price;
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else
                                {
                                    // An unknown item number is inserted with the given price,
                                    // stock 0 and department 1.
                                    System.Data.DataRow newRow = productDataSet.Tables[0].NewRow();
                                    newRow[0] = itemno;
                                    newRow[1] = itemname;
                                    newRow[2] = price;
                                    newRow[3] = cost;
                                    newRow[4] = ItemStock;
                                    newRow[5] = DeptId;
                                    newRow[6] = Tax1;
                                    newRow[7] = Tax2;
                                    newRow[8] = Tax3;
                                    newRow[14] = BulkPrice;
                                    newRow[15] = BulkQty;
                                    newRow[16] = TsDisplay;
                                    newRow[19] = CheckId;
                                    newRow[20] = tagalongitem;
                                    productDataSet.Tables[0].Rows.Add(newRow);
                                    adapter.InsertCommand = builder.GetInsertCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                            }
                            MessageBox.Show("Price of the inventory item have been replaced successfully with file data.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch(SqlException sql)
                    {
                        if (sql.Number == 547)
                            MessageBox.Show("Error in file data. Department ID declared in file is not found in Corner Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show("Error in adding file data. Error of the " + sql.GetType() + " has occured while adding file data into Corne Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field set 5 counts each item number's lines and sets the stored stock to that
                // count, replacing the old value.
                case "5. ItemNo":
                    try         // Update ItemStock with the count of each ItemNo in the inventory database. 
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to update information of given items? "
                                , "Message", System.Windows.Forms.MessageBoxButtons.YesNo
                                , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Emptied so counts from an earlier Add or Update do not remain.
                            totalDataSet.Tables[0].Clear();     //Count the scans of this file only.
                            // The same counting column that Add's field set 5 uses. It is removed
                            // again after this loop.
                            copyproductDataSet.Tables[0].Columns.Add("TOTAL_ITEM_NO", typeof(double), "Convert(ITEM_NO,'System.String')");
                            foreach(DataRow copyrow in copyproductDataSet.Tables[0].Rows)       //Count each Item No in the copyproductDataSet
                            {                                                                   //and add this number with the row into totalDataSet
                                if (copyrow[0] != DBNull.Value) itemno = Convert.ToString(copyrow[0]);
                                if (copyrow[1] != DBNull.Value) itemname = Convert.ToString(copyrow[1]);
                                if (copyrow[2] != DBNull.Value) price = Convert.ToDouble(copyrow[2]);
                                if (copyrow[3] != DBNull.Value) cost = Convert.ToDouble(copyrow[3]);
                                if (copyrow[5] != DBNull.Value) deptid = Convert.ToInt32(copyrow[5]);
                                if (copyrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(copyrow[6]);
                                if (copyrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(copyrow[7]);
                                // Adds one totalDataSet row per distinct number, built from its
                                // first occurrence.
                                if (totalDataSet.Tables[0].Select(string.Format("ITEM_NO = '{0}'", itemno)).Length == 0)
                                {
                                    // Counts the lines for this item. For example, three lines of
                                    // "1001" give 3.
                                    totalItemNo = Convert.ToDouble(copyproductDataSet.Tables[0].Compute("COUNT(TOTAL_ITEM_NO)", string.Format("ITEM_NO = '{0}'", itemno)));
                                    totalDataSet.Tables[0].Rows.Add(itemno, itemname, price, cost, totalItemNo, deptid, Tax1, Tax2);
                                }
                            }
                            // Removed before any database work, so the file table keeps the
                            // PRODUCTS layout.
                            copyproductDataSet.Tables[0].Columns.Remove("TOTAL_ITEM_NO");
                            foreach (DataRow totalrow in totalDataSet.Tables[0].Rows)       // Now use the information stored in totalDataSet.
                            {
                                // Get the values of selected row from the totalDataSet
                                if (totalrow[0] != DBNull.Value) itemno = Convert.ToString(totalrow[0]);
                                if (totalrow[1] != DBNull.Value) itemname = Convert.ToString(totalrow[1]);
                                if (totalrow[2] != DBNull.Value) price = Convert.ToDouble(totalrow[2]);
                                if (totalrow[3] != DBNull.Value) cost = Convert.ToDouble(totalrow[3]);
                                // The count becomes the stock value to store.
                                if (totalrow[4] != DBNull.Value) ItemStock = Convert.ToDouble(totalrow[4]);
                                if (totalrow[5] != DBNull.Value) DeptId = Convert.ToInt32(totalrow[5]);
                                if (totalrow[6] != DBNull.Value) Tax1 = Convert.ToInt16(totalrow[6]);
                                if (totalrow[7] != DBNull.Value) Tax2 = Convert.ToInt16(totalrow[7]);

                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                adapter.Fill(productDataSet, "PRODUCTS");

                                System.Data.DataRow[] foundRows;
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + itemno + "'");  //Find rows with given ItemNo in Database
                                int icount = foundRows.Length;  //Find total no. of rows found.

                                if (icount != 0)    //If rows with given ItemNo found; update the information with given values.
                                {
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    // Sets stock to the count. For example, stored 40 with three
                                    // scans becomes 3, whereas Add would give 43.
                                    productDataSet.Tables[0].Rows[rowindex]["ITEM_STOCK"] = ItemStock;
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else        //If Rows of given ItemNo are not found; Add rows into the database with given values.
                                {
                                    // New items get the count as stock, with the other columns at
                                    // their defaults.
                                    System.Data.DataRow newRow = productDataSet.Tables[0].NewRow();
                                    newRow[0] = itemno;
                                    newRow[1] = itemname;
                                    newRow[2] = price;
                                    newRow[3] = cost;
                                    newRow[4] = ItemStock;
                                    newRow[5] = DeptId;
                                    newRow[6] = Tax1;
                                    newRow[7] = Tax2;
                                    newRow[8] = Tax3;
                                    newRow[14] = BulkPrice;
                                    newRow[15] = BulkQty;
                                    newRow[16] = TsDisplay;
                                    newRow[19] = CheckId;
                                    newRow[20] = tagalongitem;
                                    productDataSet.Tables[0].Rows.Add(newRow);
                                    adapter.InsertCommand = builder.GetInsertCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                            }
                            MessageBox.Show("Item Stock of inventory item have been replaced successfully with the file data.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch (SqlException sql)
                    {
                        if (sql.Number == 547)
                            MessageBox.Show("Error in file data. Department ID declared in file is not found in Corner Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show("Error in adding file data. Error of the " + sql.GetType() + " has occured while adding file data into Corne Store database.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                // Field sets 1 and 2 are not handled by Update. This message only lists the
                // supported sets and writes nothing.
                default:
                    MessageBox.Show("Update Functions works with:\n\n3. ItemNo, ItemStock\n4. ItemNo, Price\n5. ItemNo\n\nDo you want to update data into Corner Store ?", "Message", MessageBoxButtons.OK);
                    break;
            }
        }
        
        #endregion

        #region Add-on features

        /// <summary>
        /// Sets one user-entered price on every item listed in a field set 5 file. Items not found
        /// are reported one by one, and none are inserted.
        /// </summary>
        private void BulkBtn_Click(object sender, EventArgs e) //Change Price of Bulk Item in database.
        {
            // This local hides the ItemNo field, so Add's last item number is left unchanged.
            string ItemNo = "";
            if (DatabaseConnector.conn.State == System.Data.ConnectionState.Closed)    //Open connection to the Corner Store Database.
            {
                DatabaseConnector.conn.Open();
            }
            string field = Convert.ToString(FieldComboBox.SelectedItem);//The ComboBox Value is Assign to the field. 
            // The price dialog opens before the field set is checked, so the user enters a price
            // even when the set is wrong.
            BulkPriceForm BulkPriceInput = new BulkPriceForm();     //Create instance of the bulk price form.
            BulkPriceInput.ShowDialog();                            //display form
            // pricechange is read after the modal dialog closes. Nothing here checks how the
            // dialog was closed.
            double price = BulkPriceInput.pricechange;              //input given by user
            switch (field)
            {
                // Only field set 5 is accepted. Every other set, including the sets that carry
                // prices, gets the default message.
                case "5. ItemNo":
                    try
                    {
                        if (MessageBox.Show("Do you want to change price of listed items?", "Message", MessageBoxButtons.YesNo)
                                == System.Windows.Forms.DialogResult.Yes)    //Confiring that used want to change the price of given items.
                        {
                            // Every file row is processed, so a repeated item number is looked up
                            // and updated again with the same price.
                            foreach(DataRow copyrow in copyproductDataSet.Tables[0].Rows)
                            {
                                // ToString on an empty cell gives an empty string, which matches
                                // no item and reaches the not-found message.
                                ItemNo = copyrow["ITEM_NO"].ToString();     // Get the Values of Selected row from the copyproductDataSet.
                                command = new System.Data.SqlClient.SqlCommand("SELECT * FROM PRODUCTS", DatabaseConnector.conn);
                                adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                                builder = new System.Data.SqlClient.SqlCommandBuilder(adapter);
                                productDataSet = new ProductDataSet();
                                // Full table re-read for each row, as in Add and Update.
                                adapter.Fill(productDataSet, "PRODUCTS");

                                System.Data.DataRow[] foundRows;
                                foundRows = productDataSet.Tables[0].Select("ITEM_NO = '" + ItemNo + "'");  //Find rows with given ItemNo in Database
                                int icount = foundRows.Length;  //Find total no. of rows found.

                                if (icount != 0)            //if rows with given ItemNo found;Update the Information with Given Values.
                                {
                                    System.Data.DataRow foundrow = foundRows[0];
                                    int rowindex = productDataSet.Tables[0].Rows.IndexOf(foundrow);
                                    // Every found item gets the same price, whatever was stored
                                    // before.
                                    productDataSet.Tables[0].Rows[rowindex]["PRICE"] = price;
                                    adapter.UpdateCommand = builder.GetUpdateCommand();
                                    adapter.Update(productDataSet, "PRODUCTS");
                                }
                                else        //Item Not Found; User need to check with ItemNo
                                {
                                    // One message per missing item. The loop then continues with
                                    // the next row.
                                    MessageBox.Show("Item_No = " + ItemNo + " not present in the database", "Error",
                                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }
                            }
                            // Shown after the loop even when some items were reported missing.
                            MessageBox.Show("Price of listed item have been changed successfully.", "Message", System.Windows.Forms.MessageBoxButtons.OK);
                        }
                    }
                    catch (Exception ex)//Catch exception while replacing price with bulk price.
                    {
                        // This catch takes any exception type. Rows already updated before the
                        // error stay saved.
                        MessageBox.Show("Error in changing the price of listed items.Error of type" + ex.GetType() + " has occurred.", "Error Message",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                default:
                    MessageBox.Show("Bulk price option works with Field Set 5. ItemNo.", "Message", MessageBoxButtons.OK);
                    break;
            }
        }

        /// <summary>
        /// Inventory lookup: reads all of PRODUCTS into a new table and shows it read-only in
        /// dataGridView2, placed in front of the file grid.
        /// </summary>
        private void LoadDataDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                dataGridView2.Refresh();
                string SQLString = "SELECT * FROM PRODUCTS";                    //Show Inventory Lookup Data
                // This local adapter hides the field of the same name, so the adapter used by the
                // write methods is not touched.
                SqlDataAdapter adapter = new SqlDataAdapter(SQLString, DatabaseConnector.conn);
                // Clone copies only the schema of productDataSet's first table, giving the grid
                // typed columns before Fill loads the rows.
                System.Data.DataTable prod = productDataSet.Tables[0].Clone();//Clone the Given row of schema.
                // Fill uses the shared connection. If it is closed, Fill opens it and closes it
                // again afterwards.
                adapter.Fill(prod);
                // Each click binds a new table, so the lookup shows the database as it is at that
                // moment.
                dataGridView2.DataSource = prod;
                InvExpClass display = new InvExpClass();
                display.DesignGrid(dataGridView2);
                // The lookup grid is view-only. Changes to PRODUCTS go through Add, Update and
                // Bulk price instead.
                dataGridView2.AllowUserToAddRows = false;
                dataGridView2.AllowUserToDeleteRows = false;
                dataGridView2.ReadOnly = true;
                // Visible stays true after this, and later File views hide this grid only by
                // sending it to the back.
                dataGridView2.Visible = true;
                dataGridView1.SendToBack();
            }
            catch (SqlException SQLError)
            {
                MessageBox.Show(SQLError.Message, "Error - Displaying Data From Database", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void SearchBtn_Click(object sender, EventArgs e)
        {     //Create object of the Search Class
            // Opens the search window modally, so this form waits until it closes.
            Search search = new Search();   //Show search window
            search.ShowDialog();
        }

        /// <summary>
        /// Opens the user manual PDF stored in the same folder as the running executable, by
        /// passing its full path to Process.Start.
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            //Path of the PDF user manual.
            string PdfDocumentPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "UserManuals_HT580.pdf");
            //Start using the Process Program.
            Process.Start(PdfDocumentPath);
        }

        /// <summary>
        /// The form has no control box, so this button is its on-screen way to close.
        /// </summary>
        private void ExitBtn_Click(object sender, EventArgs e)
        {
            Close();//Close the given form.
        }

        #endregion
    }
}

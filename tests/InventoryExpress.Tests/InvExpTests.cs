using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelbeVan.Tests
{
    public class InvExpTests : FormTest
    {
        /// <summary>
        /// The trailing space is part of the exact message text.
        /// </summary>
        const string AddQuestion = "Do you want to add information of given items? ";
        const string UpdateQuestion = "Do you want to update information of given items? ";

        /// <summary>
        /// Depth first over every nested control, to reach the controls inside the file dialog.
        /// </summary>
        static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        [Fact]
        public void StartConnectsToCornerStoreFromTheRegistrySetting()
        {
            Assert.Equal("Inventory Express", Form.Text);
            Assert.Equal(System.Data.ConnectionState.Open, DatabaseConnector.conn.State);
            // A fresh database holds three departments.
            Assert.Equal(3L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM DEPARTMENTS")));
        }

        [Fact]
        public void SelectPutsTheChosenFileIntoTheBox()
        {
            string file = Path.Combine(Folder, "scan.txt");
            File.WriteAllText(file, "100\n");
            Click("BrowseFileBT", dialog =>
            {
                // The file name box is the plain ComboBox with DropDown style; the exact type
                // check leaves out derived combo boxes.
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                dialog.AcceptButton.PerformClick();
            });
            Assert.Equal(file, Find<TextBox>("CSVFileTB").Text);
        }

        [Fact]
        public void ChoosingAFieldSetSaysWhatTheFileMustHold()
        {
            // Index 2 is field set 3, ItemNo and ItemStock.
            Find<ComboBox>("FieldComboBox").SelectedIndex = 2;
            Assert.True(Find<Panel>("labelpanel").Visible);
            Assert.Equal("Selected file should also contain ItemNo and ItemStock Fields.", Find<Label>("messagelabel").Text);
        }

        [Fact]
        public void ViewShowsTheFileOfEachFieldSetInTheGrid()
        {
            var grid = Find<DataGridView>("dataGridView1");
            Assert.Empty(View(1, "100,Milk,2.5,1.75,10,1,0,1", "200,Bread,3,2,4,2,1,0"));
            Assert.Equal(new[] { "ItemNo", "ItemName", "Price", "Cost", "ItemStock", "DeptId" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            Assert.Equal(new[] { "Milk", "Bread" }, Cells(grid, 1));
            // Column 3 is Cost, shown as "2" rather than "2.00".
            Assert.Equal(new[] { "1.75", "2" }, Cells(grid, 3));

            View(2, "300,Soap,1.5,7,2");
            // For field set 2, columns 1, 2, 4 and 5 hold name, price, stock and department.
            Assert.Equal(new[] { "Soap", "1.5", "7", "2" }, new[] { 1, 2, 4, 5 }.Select(c => Cells(grid, c).Single()));
            View(3, "400,12");
            Assert.Equal(new[] { "12" }, Cells(grid, 4));
            View(4, "500,6.25");
            Assert.Equal(new[] { "6.25" }, Cells(grid, 2));
            // Repeated lines in field set 5 stay separate rows.
            View(5, "600", "600", "700");
            Assert.Equal(new[] { "600", "600", "700" }, Cells(grid, 0));
        }

        [Fact]
        public void ViewOfAMalformedLineOrNoFileSaysSo()
        {
            // One price that is not a number fails the whole view with a single message.
            var shown = View(1, "100,Milk,two dollars,1,10,1,0,1");
            Assert.StartsWith("Error in displaying data from the file.", Assert.Single(shown));
            Find<TextBox>("CSVFileTB").Text = "";
            Assert.StartsWith("Error in displaying data from the file.", Assert.Single(Click("LoadDataBT")));
            Assert.False(Form.IsDisposed);
        }

        [Fact]
        public void ViewAndAddWithNoFieldSetAskForOne()
        {
            Find<TextBox>("CSVFileTB").Text = Path.Combine(Folder, "scan.txt");
            File.WriteAllText(Find<TextBox>("CSVFileTB").Text, "100\n");
            // View and Add word the missing field set differently.
            Assert.Equal(new[] { "Select fields set first." }, Click("LoadDataBT"));
            Assert.Equal(new[] { "Select Proper Field Option" }, Click("SaveDataBT"));
            Assert.False(Form.IsDisposed);
        }

        [Fact]
        public void AddInsertsNewItemsThenAddsTheirStockToTheStockOnHand()
        {
            View(1, "100,Milk,2.5,1.75,10,1,0,1", "200,Bread,3,2,4,2,1,0");
            Assert.Equal(new[] { AddQuestion, "File data added successfully into Corner Store Database." }, Click("SaveDataBT"));
            Assert.Equal(new object[] { "Milk", 2.5, 10.0, 1 }, Item("100"));
            Assert.Equal(new object[] { "Bread", 3.0, 4.0, 2 }, Item("200"));

            // Adding the same file again adds to the stock: 10 + 10 = 20 and 4 + 4 = 8.
            Click("SaveDataBT");
            Assert.Equal(20.0, Item("100")[2]);
            Assert.Equal(8.0, Item("200")[2]);
        }

        [Fact]
        public void AddOfAStockFileAddsToAnyStockOnHandAndInsertsNewItemsWithNoOtherItemsValues()
        {
            View(1, "100,Milk,2.5,1.75,0.5,1,0,1", "200,Bread,3,2,4,2,1,0");
            Click("SaveDataBT");
            // A NULL stock is then counted as 0, so adding 3 gives 3.
            Sql("UPDATE PRODUCTS SET ITEM_STOCK = NULL WHERE ITEM_NO = '200'");
            // 0.5 + 2 = 2.5; the unknown 900 is inserted with an empty name, price 0 and
            // department 1.
            View(3, "100,2", "200,3", "900,5");
            Assert.Equal(new[] { AddQuestion, "File data added into the Corner Store Database." }, Click("SaveDataBT"));
            Assert.Equal(2.5, Item("100")[2]);
            Assert.Equal(3.0, Item("200")[2]);
            Assert.Equal(new object[] { "", 0.0, 5.0, 1 }, Item("900"));
        }

        [Fact]
        public void AddOfFieldSetFiveCountsTheScansOfEachItem()
        {
            View(2, "100,Milk,2.5,10,1");
            Click("SaveDataBT");
            // Three scans of 100 add 3 to its stock: 10 + 3 = 13; 300 is new and gets 1.
            View(5, "100", "300", "100", "100");
            Assert.Equal(new[] { AddQuestion, "File data added into the Corner Store Database." }, Click("SaveDataBT"));
            Assert.Equal(13.0, Item("100")[2]);
            Assert.Equal(1.0, Item("300")[2]);
            // Only the items in this file change: 300 goes from 1 to 2.
            View(5, "300");
            Click("SaveDataBT");
            Assert.Equal(13.0, Item("100")[2]);
            Assert.Equal(2.0, Item("300")[2]);
        }

        [Fact]
        public void AddOfAnUnknownDepartmentSaysSo()
        {
            // Department 9 is not among the three, so nothing is inserted.
            View(2, "100,Milk,2.5,10,9");
            Assert.Equal(new[] { AddQuestion, "Error in file data. Department ID declared in file is not found in Corner Store database." }, Click("SaveDataBT"));
            Assert.Null(Item("100"));
        }

        [Fact]
        public void UpdateReplacesPrices()
        {
            View(1, "100,Milk,2.5,1.75,10,1,0,1", "200,Bread,3,2,4,2,1,0");
            Click("SaveDataBT");
            // The unknown 800 is inserted with an empty name, stock 0 and department 1.
            View(4, "100,2.99", "800,1.5");
            Assert.Equal(new[] { UpdateQuestion, "Price of the inventory item have been replaced successfully with file data." }, Click("ReplaceBT"));
            Assert.Equal(new object[] { "Milk", 2.99, 10.0, 1 }, Item("100"));
            Assert.Equal(3.0, Item("200")[1]);
            Assert.Equal(new object[] { "", 1.5, 0.0, 1 }, Item("800"));
        }

        [Fact]
        public void UpdateReplacesTheStockWithTheFileOrTheScanCounts()
        {
            View(1, "100,Milk,2.5,1.75,10,1,0,1", "200,Bread,3,2,4,2,1,0");
            Click("SaveDataBT");
            // The stock is replaced, not added to, and repeated lines sum: 3 + 4 = 7 instead of
            // 10.
            View(3, "100,3", "200,5", "100,4");
            Click("ReplaceBT");
            Assert.Equal(7.0, Item("100")[2]);
            Assert.Equal(5.0, Item("200")[2]);
            // Field set 5 replaces the stock with the number of scans: two lines give 2.
            View(5, "200", "200");
            Assert.Equal(new[] { UpdateQuestion, "Item Stock of inventory item have been replaced successfully with the file data." }, Click("ReplaceBT"));
            Assert.Equal(2.0, Item("200")[2]);
        }

        [Fact]
        public void UpdateAndBulkPriceChangeWithAFieldSetTheyDoNotServeSaySo()
        {
            View(1, "100,Milk,2.5,1.75,10,1,0,1");
            // Field set 1 is served by neither Update nor Bulk price.
            Assert.StartsWith("Update Functions works with:\n\n3. ItemNo, ItemStock\n4. ItemNo, Price\n5. ItemNo", Assert.Single(Click("ReplaceBT")));
            Assert.Equal(new[] { "Bulk price option works with Field Set 5. ItemNo." }, Click("BulkBtn", AnswerPrice("4")));
        }

        [Fact]
        public void BulkPriceChangeGivesEveryListedItemThePrice()
        {
            View(1, "100,Milk,2.5,1.75,10,1,0,1", "200,Bread,3,2,4,2,1,0", "300,Eggs,4,3,12,1,0,0");
            Click("SaveDataBT");
            // 999 is reported and skipped, never inserted; 300 is not listed and keeps its price
            // of 4.
            View(5, "100", "999", "200");
            Assert.Equal(new[] { "Enter the new price as a number.", "Do you want to change price of listed items?",
                "Item_No = 999 not present in the database", "Price of listed item have been changed successfully." },
                Click("BulkBtn", AnswerPrice("four", "4.25")));
            Assert.Equal(4.25, Item("100")[1]);
            Assert.Equal(4.25, Item("200")[1]);
            Assert.Equal(4.0, Item("300")[1]);
            Assert.Null(Item("999"));
        }

        // Types each price into the bulk price dialog and clicks OK.
        static Action<Form> AnswerPrice(params string[] prices) => dialog =>
        {
            Assert.IsType<BulkPriceForm>(dialog);
            // A price that is not a number leaves the dialog open for the next one.
            foreach (string price in prices)
            {
                Find<TextBox>(dialog, "PriceTB").Text = price;
                Find<Button>(dialog, "OkBtn").PerformClick();
            }
        };

        [Fact]
        public void InventoryLookupShowsTheProducts()
        {
            View(2, "100,Milk,2.5,10,1");
            Click("SaveDataBT");
            Click("LoadDataDatabase");
            var grid = Find<DataGridView>("dataGridView2");
            Assert.True(grid.Visible);
            Assert.Equal(new[] { "100" }, Cells(grid, 0));
            Assert.Equal(new[] { "Milk" }, Cells(grid, 1));
        }

        [Fact]
        public void SearchFindsItemsByPartOfTheirNumberOrName()
        {
            View(2, "1001,Milk,2.5,10,1", "2002,Bread,3,4,1", "3003,Milk Powder,9,1,1");
            Click("SaveDataBT");
            var found = new List<List<string>>();
            Click("SearchBtn", dialog =>
            {
                // Matching ignores case and takes part of a number or name: "milk" finds both milk
                // items, "200" finds 2002.
                foreach (string text in new[] { "milk", "200", "tea" })
                {
                    Find<TextBox>(dialog, "SearchTB").Text = text;
                    Find<Button>(dialog, "SearchBT").PerformClick();
                    found.Add(Cells(Find<DataGridView>(dialog, "SearchGrid"), 0));
                }
                // Closing here keeps Answer from waiting 30 seconds to close the dialog itself.
                dialog.Close();
            });
            Assert.Equal(new[] { "1001", "3003" }, found[0]);
            Assert.Equal(new[] { "2002" }, found[1]);
            Assert.Empty(found[2]);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Click("ExitBtn");
            Assert.True(Form.IsDisposed);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelbeVan.Tests
{
    // A fresh Corner Store database behind the SQL Server stand-in, Corner Store's registry setting pointing at it,
    // and the Inventory Express window, driven the way a user drives it.
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Five levels up from the test output folder is the folder that holds stubs.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        /// <summary>
        /// Each test gets its own folder, so databases and scan files never meet.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "invexp-" + Guid.NewGuid().ToString("N"));
        readonly Process standIn;
        protected readonly InvExp Form;

        protected FormTest()
        {
            Directory.CreateDirectory(Folder);
            // Port 0 lets the system pick a free port; the listener is stopped so the server
            // process can take it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string standInDll = Path.Combine(Root, "stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll");
            standIn = Process.Start(new ProcessStartInfo("dotnet", $"\"{standInDll}\" {port} \"{Folder}/CornerStore.db\" clerk secret")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // The server's first output line says it is listening, so the form connects only after
            // that.
            standIn.StandardOutput.ReadLine();  // listening
            // The window reads DBVariables when it is built, so this must come first; the order is
            // server, database, login type, user and password.
            Registry.CurrentUser.CreateSubKey(@"Software\CornerStore")
                .SetValue("DBVariables", new[] { "127.0.0.1," + port, "CornerStore", "2", "clerk", "secret" });
            Form = new InvExp();
            Form.Show();
        }

        public void Dispose()
        {
            Form.Dispose();
            // Waiting for exit lets the process release the database file before the folder is
            // deleted.
            standIn.Kill();
            standIn.WaitForExit();
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Searches all descendants and throws when no control has the name.
        /// </summary>
        protected static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        protected T Find<T>(string name) where T : Control => Find<T>(Form, name);

        // Runs an action and answers what it shows: each message box with its first button (Yes or OK), which it
        // returns the texts of, and any other dialog with the given answer.
        internal static List<string> Answer(Action action, Action<Form> dialog = null)
        {
            var shown = new List<string>();
            var answered = new HashSet<Form>();
            var watch = Stopwatch.StartNew();
            // A Windows Forms timer ticks on the UI thread, also inside the message loop of a
            // modal dialog that the action opens.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the open forms, since answering closes forms while the loop
                    // runs.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !(f is InvExp)).ToList())
                    {
                        // Each dialog is answered once; one still open on a later tick after 30
                        // seconds is closed so the test cannot hang.
                        if (!answered.Add(open))
                        {
                            if (watch.Elapsed.TotalSeconds > 30) open.Close();  // a dialog that the answer did not close
                        }
                        else if (open.GetType().Name != "MessageBoxForm")
                            open.BeginInvoke((Action)(() => dialog?.Invoke(open)));  // not inside the tick: the answer may show a message box
                        else
                        {
                            // The message box text is read from a private field of the platform's
                            // message box form.
                            shown.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                            open.Controls.OfType<Button>().First().PerformClick();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        protected List<string> Click(string button, Action<Form> dialog = null) => Answer(Find<Button>(button).PerformClick, dialog);

        // Puts a scanned file in, chooses its field set and clicks View.
        protected List<string> View(int fieldSet, params string[] lines)
        {
            // The name changes on every call because each call adds a file to the folder.
            string file = Path.Combine(Folder, "scan" + Directory.GetFiles(Folder).Length + ".txt");
            File.WriteAllLines(file, lines);
            Find<TextBox>("CSVFileTB").Text = file;
            // Field sets are numbered from 1; combo box indexes start at 0.
            Find<ComboBox>("FieldComboBox").SelectedIndex = fieldSet - 1;
            return Click("LoadDataBT");
        }

        protected static object Sql(string sql) => new SqlCommand(sql, DatabaseConnector.conn).ExecuteScalar();

        protected static object[] Item(string itemNo)
        {
            // Columns come back as name, price, stock and department, so index 1 is the price and
            // index 2 the stock; null when there is no such item.
            var adapter = new SqlDataAdapter("SELECT ITEM_NAME, PRICE, ITEM_STOCK, DEPT_ID FROM PRODUCTS WHERE ITEM_NO = '" + itemNo + "'", DatabaseConnector.conn);
            var table = new DataTable();
            adapter.Fill(table);
            return table.Rows.Count == 0 ? null : table.Rows[0].ItemArray;
        }

        // What a grid shows in a column, read from the table bound to it: Mono's grid drops a row when its bound
        // table is cleared and filled again.
        protected static List<string> Cells(DataGridView grid, int column) =>
            ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToList();
    }
}

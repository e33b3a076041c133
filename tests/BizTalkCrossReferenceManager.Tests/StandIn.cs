using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BizTalkCrossReferenceManager.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on the port of the tests' connection string, with a new
    /// database file, and stops it after the tests.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly Process _server;

        public StandInFixture()
        {
            string server = typeof(StandInFixture).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "SqlServerStandIn").Value;
            string port = new SqlConnectionStringBuilder(Db.ConnectionString).DataSource.Split(',')[1];
            _server = Process.Start(new ProcessStartInfo("dotnet", "\"" + server + "\" " + port + " \"" + _file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            _server.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
            File.Delete(_file);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture> { }

    /// <summary>
    /// The test data, put in through the program's data set and table adapters: two application
    /// types with an instance each, the XRef types Customer (C1, C2) and Order (O1), and the IDs
    /// SAP_01: C1 = S1, C2 = S2 and Siebel_01: C1 = E1.
    /// </summary>
    public static class Db
    {
        public static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["BizTalkCrossReferenceManager.Properties.Settings.CrossReferenceDataConnectionString"].ConnectionString;

        public static void Seed()
        {
            Execute("DELETE FROM xref_IDXRefData; DELETE FROM xref_IDXRefCommonValues; DELETE FROM xref_AppInstance; DELETE FROM xref_IDXRef; DELETE FROM xref_AppType");
            var data = new CrossReferenceDataDataSet();
            data.xref_AppType.Rows.Add(null, "SAP");
            data.xref_AppType.Rows.Add(null, "Siebel");
            data.xref_IDXRef.Rows.Add(null, "Customer");
            data.xref_IDXRef.Rows.Add(null, "Order");
            Save(new xref_AppTypeTableAdapter(), data, data.xref_AppType);
            Save(new xref_IDXRefTableAdapter(), data, data.xref_IDXRef);
            data.xref_AppInstance.Rows.Add(null, "SAP_01", Id(data.xref_AppType, "SAP"));
            data.xref_AppInstance.Rows.Add(null, "Siebel_01", Id(data.xref_AppType, "Siebel"));
            Save(new xref_AppInstanceTableAdapter(), data, data.xref_AppInstance);
            foreach (string[] value in new[] { new[] { "Customer", "C1" }, new[] { "Customer", "C2" }, new[] { "Order", "O1" } })
                data.xref_IDXRefCommonValues.Rows.Add(null, Id(data.xref_IDXRef, value[0]), value[1]);
            Save(new xref_IDXRefCommonValuesTableAdapter(), data, data.xref_IDXRefCommonValues);
            SetApplicationId("SAP_01", "C1", "S1");
            SetApplicationId("SAP_01", "C2", "S2");
            SetApplicationId("Siebel_01", "C1", "E1");
        }

        private static void Save(TableAdapter adapter, DataSet data, DataTable table)
        {
            adapter.Update(data);
            adapter.Fill(table);
        }

        /// <summary>
        /// The key of the row whose second column holds the name.
        /// </summary>
        public static int Id(DataTable table, string name)
        {
            return (int)table.Rows.Cast<DataRow>().Single(r => (string)r[1] == name)[0];
        }

        public static void SetApplicationId(string instance, string common, string appId)
        {
            Execute("UpdateApplicationXRefId", CommandType.StoredProcedure, "@IdXRef", "Customer", "@ApplicationName", instance, "@CommonIdDescription", common, "@ApplicationId", appId);
        }

        /// <summary>
        /// The rows of a select, as "a|b" strings, sorted.
        /// </summary>
        public static string[] Rows(string select)
        {
            var table = new DataTable();
            using (var adapter = new SqlDataAdapter(select, ConnectionString))
                adapter.Fill(table);
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(r => r).ToArray();
        }

        private static void Execute(string sql, CommandType type = CommandType.Text, params string[] parameters)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection) { CommandType = type })
            {
                for (int i = 0; i < parameters.Length; i += 2)
                    command.Parameters.AddWithValue(parameters[i], parameters[i + 1]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Drives the program's forms as a user does.
    /// </summary>
    public static class Ui
    {
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static DataGridView Grid(Form form)
        {
            return form.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>
        /// The table the form's grid shows.
        /// </summary>
        public static DataTable Table(Form form)
        {
            return ((DataView)((BindingSource)Grid(form).DataSource).List).Table;
        }

        /// <summary>
        /// Types the text into a cell of the grid and stays in the cell.
        /// </summary>
        public static void Type(DataGridView grid, int column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        /// <summary>
        /// Types the text into a cell of the grid and leaves the cell.
        /// </summary>
        public static void Edit(DataGridView grid, int column, int row, string text)
        {
            Type(grid, column, row, text);
            grid.EndEdit();
        }

        /// <summary>
        /// Opens the list of the current combo box cell and closes it, picking the item of that index
        /// unless it is -1.
        /// </summary>
        public static void Pick(DataGridView grid, int index)
        {
            grid.BeginEdit(true);
            var list = (ComboBox)grid.EditingControl;
            list.DroppedDown = true;
            if (index >= 0)
                list.SelectedIndex = index;
            list.DroppedDown = false;
        }

        /// <summary>
        /// Runs the action, answering each message box it shows that has a button of that text with
        /// that button; returns how many were answered.
        /// </summary>
        public static int Answering(string button, Action action)
        {
            int shown = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Button answer in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm")
                        .SelectMany(f => f.Controls.OfType<Button>()).Where(b => b.Text.Replace("&", "") == button).ToList())
                    {
                        shown++;
                        answer.PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}

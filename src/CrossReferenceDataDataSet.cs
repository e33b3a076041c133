using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace BizTalkCrossReferenceManager
{
    /// <summary>
    /// The typed data set of the CrossReferenceData database: the tables that the forms bind by
    /// name, and the typed tables and rows that the generators read.
    /// </summary>
    public class CrossReferenceDataDataSet : DataSet
    {
        /// <summary>
        /// Each table's name and column names must match the database table or view of that name,
        /// because TableAdapter builds its SELECT, INSERT, UPDATE and DELETE from them.
        /// </summary>
        public CrossReferenceDataDataSet()
        {
            Tables.Add(new xref_AppTypeDataTable());
            Tables.Add(Define(new DataTable("xref_AppInstance"), "appInstanceID",
                new DataColumn("appInstance", typeof(string)), new DataColumn("appTypeID", typeof(int))));
            Tables.Add(new xref_IDXRefDataTable());
            Tables.Add(Define(new DataTable("xref_IDXRefCommonValues"), "commonID",
                new DataColumn("idXRefID", typeof(int)), new DataColumn("commonIDDescription", typeof(string))));
            // This table has no primary key, so it can be filled but not saved through
            // TableAdapter.Update, which needs the first key column.
            Tables.Add(Define(new DataTable("xref_IDXRefData"), null,
                new DataColumn("idXRefID", typeof(int)), new DataColumn("appInstanceID", typeof(int)),
                new DataColumn("commonID", typeof(int)), new DataColumn("appID", typeof(string))));
            Tables.Add(new xref_AppInstanceViewDataTable());
        }

        public xref_AppTypeDataTable xref_AppType { get { return (xref_AppTypeDataTable)Tables["xref_AppType"]; } }
        public DataTable xref_AppInstance { get { return Tables["xref_AppInstance"]; } }
        public xref_IDXRefDataTable xref_IDXRef { get { return (xref_IDXRefDataTable)Tables["xref_IDXRef"]; } }
        public DataTable xref_IDXRefCommonValues { get { return Tables["xref_IDXRefCommonValues"]; } }
        public DataTable xref_IDXRefData { get { return Tables["xref_IDXRefData"]; } }
        public xref_AppInstanceViewDataTable xref_AppInstanceView { get { return (xref_AppInstanceViewDataTable)Tables["xref_AppInstanceView"]; } }

        /// <summary>
        /// Adds the columns to the table. The key, where there is one, is an int that counts down
        /// from -1, so that a grid can add rows before the database gives them their IDs.
        /// </summary>
        private static DataTable Define(DataTable table, string key, params DataColumn[] columns)
        {
            if (key != null)
            {
                // The key is added before the other columns, so it is column 0 and comes first in
                // the SELECT list.
                DataColumn keyColumn = table.Columns.Add(key, typeof(int));
                keyColumn.AutoIncrement = true;
                // The seed and step of -1 give new rows -1, -2, -3 and so on. These never clash
                // with each other, and the INSERT leaves the key out, so the database assigns its
                // own value.
                keyColumn.AutoIncrementSeed = -1;
                keyColumn.AutoIncrementStep = -1;
                table.PrimaryKey = new DataColumn[] { keyColumn };
            }
            table.Columns.AddRange(columns);
            return table;
        }

        public class xref_AppTypeDataTable : TypedTable<xref_AppTypeRow>
        {
            /// <summary>
            /// NewRowFromBuilder calls this factory, so every row of the table is an
            /// xref_AppTypeRow.
            /// </summary>
            public xref_AppTypeDataTable() : base("xref_AppType", builder => new xref_AppTypeRow(builder))
            {
                Define(this, "appTypeID", new DataColumn("appType", typeof(string)));
            }
        }

        public class xref_AppTypeRow : DataRow
        {
            internal xref_AppTypeRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A null in the column is DBNull, and casting it to string throws
            /// InvalidCastException.
            /// </summary>
            public string appType { get { return (string)this["appType"]; } }
        }

        public class xref_IDXRefDataTable : TypedTable<xref_IDXRefRow>
        {
            public xref_IDXRefDataTable() : base("xref_IDXRef", builder => new xref_IDXRefRow(builder))
            {
                Define(this, "idXRefID", new DataColumn("idXRef", typeof(string)));
            }
        }

        public class xref_IDXRefRow : DataRow
        {
            internal xref_IDXRefRow(DataRowBuilder builder) : base(builder) { }
            public string idXRef { get { return (string)this["idXRef"]; } }
        }

        public class xref_AppInstanceViewDataTable : TypedTable<xref_AppInstanceViewRow>
        {
            public xref_AppInstanceViewDataTable() : base("xref_AppInstanceView", builder => new xref_AppInstanceViewRow(builder))
            {
                // This table is keyed by no column, so it can be filled but not saved.
                Define(this, null, new DataColumn("appInstance", typeof(string)), new DataColumn("appType", typeof(string)));
            }
        }

        public class xref_AppInstanceViewRow : DataRow
        {
            internal xref_AppInstanceViewRow(DataRowBuilder builder) : base(builder) { }
            public string appInstance { get { return (string)this["appInstance"]; } }
            public string appType { get { return (string)this["appType"]; } }
        }

        /// <summary>
        /// A table whose rows are of the typed row class TRow.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
        {
            private readonly Func<DataRowBuilder, TRow> _newRow;

            protected TypedTable(string tableName, Func<DataRowBuilder, TRow> newRow) : base(tableName)
            {
                _newRow = newRow;
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return _newRow(builder);
            }
        }
    }
}

namespace BizTalkCrossReferenceManager.CrossReferenceDataDataSetTableAdapters
{
    /// <summary>
    /// Fills a table of CrossReferenceDataDataSet from the database table or view of the same name
    /// and its columns, and saves the table's added, changed and deleted rows back by its key.
    /// </summary>
    public abstract class TableAdapter
    {
        private readonly string _tableName;

        protected TableAdapter(string tableName)
        {
            _tableName = tableName;
            // With this true, Fill empties the table first. With it false, rows already in the
            // table stay, and a keyed table has rows with the same key overwritten rather than
            // doubled.
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable dataTable)
        {
            return Fill(dataTable, string.Empty);
        }

        protected int Fill(DataTable dataTable, string whereClause, params SqlParameter[] parameters)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Only the data table's own columns are selected, so each one must exist in the
            // database table or view. The names go into the text unquoted.
            string columns = string.Join(", ", dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            using (SqlConnection connection = NewConnection())
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT " + columns + " FROM " + _tableName + whereClause, connection))
            {
                adapter.SelectCommand.Parameters.AddRange(parameters);
                return adapter.Fill(dataTable);
            }
        }

        public int Update(DataSet dataSet)
        {
            DataTable table = dataSet.Tables[_tableName];
            // Only the first key column is used; a table with no key throws
            // IndexOutOfRangeException here.
            DataColumn key = table.PrimaryKey[0];
            // The key is left out of INSERT and SET, so the database assigns it and an update
            // never changes it.
            DataColumn[] columns = table.Columns.Cast<DataColumn>().Where(c => c != key).ToArray();
            // Under Mono, a grid bound to the table adds an empty row each time the user enters its
            // new row; added rows that hold no value at all are left out rather than saved.
            DataRow[] changes = table.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted)
                .Where(row => row.RowState != DataRowState.Added || !columns.All(c => row.IsNull(c))).ToArray();
            // The row is found by its original key value.
            string where = " WHERE " + key.ColumnName + " = @Original_" + key.ColumnName;
            using (SqlConnection connection = NewConnection())
            using (SqlDataAdapter adapter = new SqlDataAdapter())
            {
                // The INSERT reads nothing back, so an added row keeps its negative key until the
                // table is filled again.
                adapter.InsertCommand = NewCommand(connection, "INSERT INTO " + _tableName + " (" + string.Join(", ", columns.Select(c => c.ColumnName))
                    + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c.ColumnName)) + ")", columns, null);
                adapter.UpdateCommand = NewCommand(connection, "UPDATE " + _tableName + " SET "
                    + string.Join(", ", columns.Select(c => c.ColumnName + " = @" + c.ColumnName)) + where, columns, key);
                adapter.DeleteCommand = NewCommand(connection, "DELETE FROM " + _tableName + where, new DataColumn[0], key);
                // The adapter opens and closes the connection itself. It stops at the first
                // failing row, and rows saved before that stay saved. An UPDATE or DELETE that
                // changes no row throws DBConcurrencyException.
                return adapter.Update(changes);
            }
        }

        /// <summary>
        /// A command with a parameter for the current value of each column, and one for the
        /// original value of the key where it is given.
        /// </summary>
        private static SqlCommand NewCommand(SqlConnection connection, string commandText, DataColumn[] columns, DataColumn key)
        {
            SqlCommand command = new SqlCommand(commandText, connection);
            foreach (DataColumn column in columns)
                command.Parameters.Add(NewParameter("@" + column.ColumnName, column));
            if (key != null)
                command.Parameters.Add(NewParameter("@Original_" + key.ColumnName, key)).SourceVersion = DataRowVersion.Original;
            return command;
        }

        private static SqlParameter NewParameter(string name, DataColumn column)
        {
            // Size 0 lets the value set the length; the source column ties the parameter to the
            // row's value.
            return new SqlParameter(name, column.DataType == typeof(int) ? SqlDbType.Int : SqlDbType.NVarChar, 0, column.ColumnName);
        }

        private static SqlConnection NewConnection()
        {
            // A missing connection string entry gives null here, so the call throws
            // NullReferenceException.
            return new SqlConnection(ConfigurationManager.ConnectionStrings["BizTalkCrossReferenceManager.Properties.Settings.CrossReferenceDataConnectionString"].ConnectionString);
        }
    }

    public class xref_AppTypeTableAdapter : TableAdapter
    {
        public xref_AppTypeTableAdapter() : base("xref_AppType") { }
    }

    public class xref_AppInstanceTableAdapter : TableAdapter
    {
        public xref_AppInstanceTableAdapter() : base("xref_AppInstance") { }
    }

    public class xref_IDXRefTableAdapter : TableAdapter
    {
        public xref_IDXRefTableAdapter() : base("xref_IDXRef") { }
    }

    public class xref_IDXRefCommonValuesTableAdapter : TableAdapter
    {
        public xref_IDXRefCommonValuesTableAdapter() : base("xref_IDXRefCommonValues") { }

        /// <summary>
        /// Fills the table with the common values of one XRef type.
        /// </summary>
        public int FillByXRefTypeId(DataTable dataTable, int idXRefID)
        {
            // The ID goes in as a parameter, not as text of the statement.
            return Fill(dataTable, " WHERE idXRefID = @idXRefID", new SqlParameter("@idXRefID", idXRefID));
        }
    }

    public class xref_IDXRefDataTableAdapter : TableAdapter
    {
        public xref_IDXRefDataTableAdapter() : base("xref_IDXRefData") { }
    }

    public class xref_AppInstanceViewTableAdapter : TableAdapter
    {
        public xref_AppInstanceViewTableAdapter() : base("xref_AppInstanceView") { }
    }
}

/*
 * Lets a user pick a cross-reference type, shows a cross-tab of its application IDs in a grid, and
 * saves each edited cell to the database. Load fills the type list that the combo box is bound to.
 * A Query click stores the chosen type in _XRefType, binds the first returned table and opens
 * every column but the first for editing. Ending a cell edit sends the column header (application
 * name), the row's first cell (common ID description), the cell value and _XRefType to the
 * UpdateApplicationXRefId stored procedure.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using BizTalkCrossReferenceManager.Data;

namespace BizTalkCrossReferenceManager.UI {
    public partial class ApplicationXRefIDsForm : Form {
        /// <summary>
        /// Set only by a Query click and read by every later save, so edits go to the type last
        /// queried even if the combo box text has since changed.
        /// </summary>
        private string _XRefType = null;

        public ApplicationXRefIDsForm() {
            InitializeComponent();
        }

        private void ApplicationXRefIDsForm_Load(object sender, EventArgs e) {

            // fill the xref types 
            this.xref_IDXRefTableAdapter.Fill(this.crossReferenceDataDataSet.xref_IDXRef);

        }

        // Under Mono, closing the form does not end the cell still being edited; ending it saves it.
        private void ApplicationXRefIDsForm_FormClosing(object sender, FormClosingEventArgs e) {
            this.IDXRefDataGridView.EndEdit();
        }

        private void QueryDataButton_Click(object sender, EventArgs e) {

            // The combo box text is used rather than its selected value, so typed text is passed
            // on as it stands.
            _XRefType = this.XRefComboBox.Text;

            DataSet crossTabDataSet = CrossTab.GetCrossTabData(_XRefType);

            // If no table comes back, the grid keeps what it showed before.
            if(crossTabDataSet.Tables.Count > 0)
                this.IDXRefDataGridView.DataSource = crossTabDataSet.Tables[0];

            // iterate the columns
            foreach(DataGridViewColumn gridCol in this.IDXRefDataGridView.Columns) {

                // Column 0 holds the common ID description that keys each save, so it stays
                // read-only.
                if(gridCol.Index > 0)
                    gridCol.ReadOnly = false;
            }


            // iterate the rows / cells
            foreach(DataGridViewRow gridRow in this.IDXRefDataGridView.Rows) {

                foreach(DataGridViewCell gridCell in gridRow.Cells) {

                    if(gridCell.ColumnIndex > 0)
                        gridCell.ReadOnly = false;
                }
            }
        }

        private void IDXRefDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e) {

            if(e.ColumnIndex > 0) {

                string appName = this.IDXRefDataGridView.Columns[e.ColumnIndex].HeaderText;
                string CommonIDDesc = (string) this.IDXRefDataGridView.Rows[e.RowIndex].Cells[0].Value;

                string AppID;
                // An emptied cell holds DBNull and is saved as an empty string.
                if(this.IDXRefDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
                    AppID = string.Empty;
                else
                    AppID = (string) this.IDXRefDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                // A value of 256 or more characters is reported and not saved, though it stays in
                // the grid.
                if(AppID.Length > 255) {

                    System.Windows.Forms.MessageBox.Show("The length for the application id is greater than 255 characters.  This is too long");
                    return;
                }

                // Each finished edit opens its own connection and makes one stored-procedure call.
                using(SqlConnection dbConn = new SqlConnection(ConfigurationManager.ConnectionStrings["BizTalkCrossReferenceManager.Properties.Settings.CrossReferenceDataConnectionString"].ConnectionString)) {

                    dbConn.Open();

                    // create a command
                    using(SqlCommand dbCommand = new SqlCommand("UpdateApplicationXRefId", dbConn)) {

                        dbCommand.CommandType = CommandType.StoredProcedure;

                        // set the Sql params
                        dbCommand.Parameters.AddWithValue("@IdXRef", _XRefType);
                        dbCommand.Parameters.AddWithValue("@ApplicationName", appName);
                        dbCommand.Parameters.AddWithValue("@CommonIdDescription", CommonIDDesc);
                        dbCommand.Parameters.AddWithValue("@ApplicationId", AppID);

                        dbCommand.ExecuteNonQuery();
                    }

                    dbConn.Close();
                }
            }

        }

        private void IDXRefDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
        }

        private void IDXRefDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {

            // Blocks edits to column 0 as well, since CellEndEdit saves nothing there.
            if(e.ColumnIndex == 0)
                e.Cancel = true;
        }
    }
}

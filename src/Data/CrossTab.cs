/*
 * Runs the GetXRefIdCrossTab stored procedure for one cross-reference type, using the connection
 * string named in the application configuration. It returns the result loaded into a new DataSet
 * as a single table named "Results". Every column after the first is then made editable.
 */
using System.Data.SqlClient;
using System.Configuration;
using System.Data;

namespace BizTalkCrossReferenceManager.Data
{
    public sealed class CrossTab
    {
        #region Static Methods
        public static System.Data.DataSet GetCrossTabData(string xRefType)
        {
           /* Initialize ADO.Net objects. */
           System.Data.DataSet dataSet = new DataSet();
           using (SqlConnection dbConnection =
                  new SqlConnection(ConfigurationManager.ConnectionStrings["BizTalkCrossReferenceManager.Properties.Settings.CrossReferenceDataConnectionString"].ConnectionString))
           {
              dbConnection.Open();
              using (SqlCommand dbCommand = new SqlCommand("GetXRefIdCrossTab", dbConnection))
              {
                 dbCommand.CommandType = CommandType.StoredProcedure;
                 /* Populate procedure's parameters. */
                 dbCommand.Parameters.AddWithValue("@idXRef", xRefType);
                 /* Create a data reader to the stored procedure. */
                using (SqlDataReader dataReader = dbCommand.ExecuteReader())
                {
                    /* Load all reader data using the LoadOption. */
                    dataSet.Tables.Add(new DataTable("Results"));
                    // The first result set fills the empty "Results" table, and OverwriteChanges
                    // leaves its rows Unchanged, so only later edits count as changes.
                    dataSet.Load(dataReader, LoadOption.OverwriteChanges, dataSet.Tables[0]);

                    foreach (DataColumn column in dataSet.Tables[0].Columns)
                    {
                        // Ordinal 0 keeps the read-only flag the load gave it. For columns Id, A
                        // and B, only A and B become writable.
                        if (column.Ordinal > 0)
                            column.ReadOnly = false;
                    }
                }
              }
              dbConnection.Close();
           }
           return dataSet;
        }
        #endregion
    }
}

using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BizTalkCrossReferenceManager.UI {
    public partial class IDXRefTypesForm : Form {
        public IDXRefTypesForm() {
            InitializeComponent();
        }

        private void IDXRefTypesForm_Load(object sender, EventArgs e) {

            // Under Mono, a grid whose bound list gets its first row moves onto its new row and starts
            // adding a row there; adding is switched off while the rows load.
            this.dataGridView1.AllowUserToAddRows = false;
            this.xref_IDXRefTableAdapter.Fill(this.crossReferenceDataDataSet.xref_IDXRef);
            this.dataGridView1.AllowUserToAddRows = true;
        }

        private void IDXRefTypesForm_FormClosing(object sender, FormClosingEventArgs e) {
            
            // The cell and the row still being edited are ended first, so that their values count as
            // changes.
            this.dataGridView1.EndEdit();
            this.xrefIDXRefBindingSource.EndEdit();
            // GetChanges returns null when nothing was added, edited or deleted, so unchanged
            // closes skip the prompt.
            if(this.crossReferenceDataDataSet.xref_IDXRef.GetChanges() != null) {

                DialogResult ret = MessageBox.Show("Would you like to save the changes", "Save Changes", MessageBoxButtons.YesNo);

                if(ret == DialogResult.Yes) {
                    // Answering No closes the form and drops the pending edits. A save that the
                    // database refuses is shown, and the form stays open with the changes.
                    try {
                        this.xref_IDXRefTableAdapter.Update(this.crossReferenceDataDataSet);
                    } catch(SqlException ex) {
                        MessageBox.Show(ex.Message);
                        e.Cancel = true;
                    }
                }
            }
        }

        // Under Mono, a row typed into the new row is still being added when its cell's edit ends; it is
        // ended before the grid leaves the new row.
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            if(e.RowIndex == this.dataGridView1.NewRowIndex) {
                this.xrefIDXRefBindingSource.EndEdit();
                MonoGrid.LeaveNewRow(this.dataGridView1, e.ColumnIndex);
            }
        }


    }
}

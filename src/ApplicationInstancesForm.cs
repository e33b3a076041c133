using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BizTalkCrossReferenceManager.Data;

namespace BizTalkCrossReferenceManager.UI
{
    public partial class ApplicationInstancesForm:Form 
    {
        public ApplicationInstancesForm()
        {
            InitializeComponent();
        }
        private void ApplicationInstancesForm_Load (object sender, EventArgs e) 
        {
            // Types are filled before instances so the Application Type combo column can resolve
            // each appTypeID to its name when the instance rows bind.
            this.xref_AppTypeTableAdapter.Fill(this.crossReferenceDataDataSet.xref_AppType);
            // Under Mono, a grid whose bound list gets its first row moves onto its new row and starts
            // adding a row there; adding is switched off while the rows load.
            this.dataGridView1.AllowUserToAddRows = false;
            this.xref_AppInstanceTableAdapter.Fill(this.crossReferenceDataDataSet.xref_AppInstance);
            this.dataGridView1.AllowUserToAddRows = true;

        }

        private void ApplicationInstancesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cell and the row still being edited are ended first, so that their values count as
            // changes.
            this.dataGridView1.EndEdit();
            this.xrefAppInstanceBindingSource.EndEdit();
            // Only pending instance changes prompt a save; answering No discards them and the form
            // still closes.
            if (this.crossReferenceDataDataSet.xref_AppInstance.GetChanges() != null)
            {
               System.Windows.Forms.DialogResult result =  System.Windows.Forms.MessageBox.Show("Would you like to save the changes", "Save Changes", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // A save that the database refuses is shown, and the form stays open with the
                    // changes.
                    try
                    {
                        this.xref_AppInstanceTableAdapter.Update(this.crossReferenceDataDataSet);
                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        e.Cancel = true;
                    }
                }
            }
        }

        // Under Mono, a row typed into the new row is still being added when its cell's edit ends; it is
        // ended before the grid leaves the new row.
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == this.dataGridView1.NewRowIndex)
            {
                this.xrefAppInstanceBindingSource.EndEdit();
                MonoGrid.LeaveNewRow(this.dataGridView1, e.ColumnIndex);
            }
        }

        // Under Mono, a combo box cell neither shows the name of its value nor turns a picked name
        // back into its value, so the grid does both for the Application Type column.
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int index = e.ColumnIndex == this.appTypeIDDataGridViewTextBoxColumn.Index && e.Value is int
                ? this.xrefAppTypeBindingSource.Find("appTypeID", e.Value) : -1;
            if (index >= 0)
            {
                e.Value = ((DataRowView)this.xrefAppTypeBindingSource[index])["appType"];
                e.FormattingApplied = true;
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ComboBox comboBox = this.dataGridView1.EditingControl as ComboBox;
            if (e.ColumnIndex == this.appTypeIDDataGridViewTextBoxColumn.Index && comboBox != null && this.dataGridView1.Rows[e.RowIndex].DataBoundItem != null)
            {
                this.dataGridView1[e.ColumnIndex, e.RowIndex].Value = comboBox.SelectedValue;
                // Under Mono, the grid keeps a cell whose commit failed in edit mode, whatever e.Cancel
                // says; leaving the edit keeps the value written.
                this.dataGridView1.CancelEdit();
            }
        }

        // Under Mono, the list of a type cell opens on the first or the last picked type, not the row's,
        // and a picked type stays in edit mode; the list is set to the row's type, and the edit ends
        // when the list closes.
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectedValue = this.dataGridView1.CurrentCell.Value;
                comboBox.DropDownClosed += (s, a) => this.dataGridView1.EndEdit();
            }
        }
    }
}

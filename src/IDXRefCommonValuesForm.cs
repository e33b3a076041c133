using System;
using System.Windows.Forms;
using BizTalkCrossReferenceManager.Data;

namespace BizTalkCrossReferenceManager.UI
{
    public partial class IDXRefCommonValuesForm : Form
    {
        private int _XRefID;
        public IDXRefCommonValuesForm()
        {
            InitializeComponent();
        }

        private void IDXRefCommonValuesForm_Load(object sender, EventArgs e)
        {
            this.xref_IDXRefTableAdapter.Fill(this.crossReferenceDataDataSet.xref_IDXRef);
            // Under Mono, the combo box shows the first type without selecting it; it is selected here.
            this.XRefTypeComboBox.SelectedIndex = this.xrefIDXRefBindingSource1.Position;
            // Loads the grid for whatever type the combo shows first; with no types, the null
            // check in QueryButton_Click leaves the grid empty.
            QueryButton_Click(this, null);
        }

        /// <summary>
        /// Closing asks about unsaved edits but cannot be cancelled from here.
        /// </summary>
        private void IDXRefCommonValuesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveChanges();
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // Offers to save before the refill, since ClearBeforeFill on the adapter would
            // otherwise drop the edits.
            SaveChanges();
            if (XRefTypeComboBox.SelectedValue == null)
            {
                return;
            }
            _XRefID = (int)XRefTypeComboBox.SelectedValue;
            // Under Mono, the grid leaves its new row before the refill, so that the refill shows one; the
            // first move enters the new row where it was not entered yet.
            this.dataGridView1.CurrentCell = this.dataGridView1[this.commonIDDescriptionDataGridViewTextBoxColumn.Index, this.dataGridView1.NewRowIndex];
            MonoGrid.LeaveNewRow(this.dataGridView1, this.commonIDDescriptionDataGridViewTextBoxColumn.Index);
            // Under Mono, a grid whose bound list gets its first row moves onto its new row and starts
            // adding a row there; adding is switched off while the rows load.
            this.dataGridView1.AllowUserToAddRows = false;
            this.xref_IDXRefCommonValuesTableAdapter.FillByXRefTypeId(this.crossReferenceDataDataSet.xref_IDXRefCommonValues, _XRefID);
            this.dataGridView1.AllowUserToAddRows = true;
        }
        private void SaveChanges()
        {
            // The cell and the row still being edited are ended first, so that their values count as
            // changes.
            this.dataGridView1.EndEdit();
            this.xrefIDXRefCommonValuesBindingSource.EndEdit();
            if (this.crossReferenceDataDataSet.xref_IDXRefCommonValues.GetChanges() != null)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Would you like to save the changes", "Save Changes", System.Windows.Forms.MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    this.xref_IDXRefCommonValuesTableAdapter.Update(this.crossReferenceDataDataSet);
                }
            }
        }

        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {

        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Every edited row is tied to the type last queried, not to the current combo value,
            // so switching the combo without querying files new rows under the previous type.
            dataGridView1.Rows[e.RowIndex].Cells["idXRefID"].Value = _XRefID;
            // Under Mono, a row typed into the new row is still being added here; it is ended before the
            // grid leaves the new row.
            if (e.RowIndex == this.dataGridView1.NewRowIndex)
            {
                this.xrefIDXRefCommonValuesBindingSource.EndEdit();
                MonoGrid.LeaveNewRow(this.dataGridView1, e.ColumnIndex);
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace BizTalkCrossReferenceManager.UI {
    public partial class IDXRefTypesForm : Form {
        public IDXRefTypesForm() {
            InitializeComponent();
        }

        private void IDXRefTypesForm_Load(object sender, EventArgs e) {

            this.xref_IDXRefTableAdapter.Fill(this.crossReferenceDataDataSet.xref_IDXRef);
        }

        private void IDXRefTypesForm_FormClosing(object sender, FormClosingEventArgs e) {
            
            // GetChanges returns null when nothing was added, edited or deleted, so unchanged
            // closes skip the prompt.
            if(this.crossReferenceDataDataSet.xref_IDXRef.GetChanges() != null) {

                DialogResult ret = MessageBox.Show("Would you like to save the changes", "Save Changes", MessageBoxButtons.YesNo);

                if(ret == DialogResult.Yes) {
                    // Answering No closes the form and drops the pending edits.
                    this.xref_IDXRefTableAdapter.Update(this.crossReferenceDataDataSet);
                }
            }
        }


    }
}

using System;
using System.Windows.Forms;

namespace BizTalkCrossReferenceManager.UI
{
    public partial class ApplicationTypesForm : Form
    {
        public ApplicationTypesForm()
        {
            InitializeComponent();
        }

        private void ApplicationTypesForm_Load(object sender, EventArgs e)
        {
            this.xref_AppTypeTableAdapter.Fill(this.crossReferenceDataDataSet.xref_AppType);
        }

        private void ApplicationTypesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // GetChanges returns null when no rows were added, changed or deleted, so the prompt
            // appears only for unsaved edits.
            if (this.crossReferenceDataDataSet.xref_AppType.GetChanges() != null)
            {
                DialogResult result = MessageBox.Show("Would you like to save the changes", "Save Changes", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Answering No discards the edits, and the form closes either way.
                    this.xref_AppTypeTableAdapter.Update(this.crossReferenceDataDataSet);
                }
            }
        }
    }
}

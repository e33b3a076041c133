using System;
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
            this.xref_AppInstanceTableAdapter.Fill(this.crossReferenceDataDataSet.xref_AppInstance);

        }

        private void ApplicationInstancesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only pending instance changes prompt a save; answering No discards them and the form
            // still closes.
            if (this.crossReferenceDataDataSet.xref_AppInstance.GetChanges() != null)
            {
               System.Windows.Forms.DialogResult result =  System.Windows.Forms.MessageBox.Show("Would you like to save the changes", "Save Changes", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    this.xref_AppInstanceTableAdapter.Update(this.crossReferenceDataDataSet);

                }
            }
        }
    }
}

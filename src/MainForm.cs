/*
 * Main window of the program. Each Data menu item opens a new modeless instance of one
 * data-editing form, and the Generate item opens the generation form, so several copies of the
 * same form can be open at once.
 */
using System;
using System.Windows.Forms;
using BizTalkCrossReferenceManager.UI.Generation;

namespace BizTalkCrossReferenceManager.UI
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void applicationTypesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ApplicationTypesForm().Show();
        }

        private void applicationInstancesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ApplicationInstancesForm().Show();
        }

        private void idXRefTypesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new IDXRefTypesForm().Show();
        }

        private void xRefCommonIDsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new IDXRefCommonValuesForm().Show();
        }

        private void applicationXRefDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ApplicationXRefIDsForm().Show();
        }

        private void generateFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click builds a new GenerationForm, whose Load handler fills the XRef type list
            // from the database again.
            new GenerationForm().Show();
        }
    }
}

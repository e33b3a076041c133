using System;
using System.IO;
using System.Windows.Forms;
using BizTalkCrossReferenceManager.UI.Generation.Generators;

namespace BizTalkCrossReferenceManager.UI.Generation
{
    public partial class GenerationForm : Form
    {
        public GenerationForm()
        {
            InitializeComponent();
        }

        private void GenerationForm_Load(object sender, EventArgs e)
        {
            this.xref_IDXRefTableAdapter.Fill(this.crossReferenceDataDataSet.xref_IDXRef);
        }

        /// <summary>
        /// Writes the import files of BTSXRefImport.exe, the setup file naming them and the command
        /// file that runs the import, all into the output folder.
        /// </summary>
        private void GenerateBizTalkFilesButton_Click(object sender, EventArgs e)
        {
            string outputFolder = OutputFolderTextBox.Text;
            BtsAppTypeGenerator.Generate(outputFolder);
            BtsAppInstanceGenerator.Generate(outputFolder);
            BtsIdXRefGenerator.Generate(outputFolder);
            BtsValueXRefGenerator.Generate(outputFolder);
            BtsValueXRefDataGenerator.Generate(outputFolder);
            BtsMessageTextGenerator.Generate(outputFolder);
            BtsSetupFilesGenerator.Generate(outputFolder);
            BTSCommandFileGenerator.Generate(outputFolder, BTSXRefImportPathTextBox.Text);
            MessageBox.Show("The BizTalk import files have been written to " + outputFolder, "Generate BizTalk Files");
        }

        /// <summary>
        /// Writes the lookup class of the chosen XRef type to its class name .cs in the output folder.
        /// </summary>
        private void GenerateCSharpButton_Click(object sender, EventArgs e)
        {
            string fileName = OutputFolderTextBox.Text + "\\" + ClassNameTextBox.Text + ".cs";
            CSharpFileBuilder builder = new CSharpFileBuilder(XRefTypeComboBox.Text, NamespaceTextBox.Text, ClassNameTextBox.Text);
            File.WriteAllText(fileName, builder.Generate());
            MessageBox.Show("The class has been written to " + fileName, "Generate C# Class");
        }
    }
}

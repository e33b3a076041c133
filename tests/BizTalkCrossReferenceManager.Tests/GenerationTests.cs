/*
 * Drives the generation form against the seeded rows and checks what it writes into a new temp
 * folder. One test checks the BizTalk import lists, the setup list that names them, and the
 * command file that runs the import tool. The other compiles the generated C# lookup class in
 * memory and calls it by reflection. Each test gets its own folder and form from the constructor,
 * and Dispose closes the form and deletes the folder with its contents.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BizTalkCrossReferenceManager.UI.Generation;
using Microsoft.CSharp;
using Xunit;

namespace BizTalkCrossReferenceManager.Tests
{
    /// <summary>
    /// Joining this collection makes the fixture start the database server process before any test
    /// here is constructed.
    /// </summary>
    [Collection("stand-in")]
    public class GenerationTests : IDisposable
    {
        /// <summary>
        /// The list files put their elements in this namespace, and Values only matches elements in
        /// it.
        /// </summary>
        private static readonly XNamespace Uan = "http://www.microsoft.com/uan";
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly GenerationForm _form;

        public GenerationTests()
        {
            // Seeding comes before the form opens, so whatever the form reads when shown comes
            // from the known rows.
            Db.Seed();
            Directory.CreateDirectory(_folder);
            _form = Ui.Open(new GenerationForm());
            Ui.Find<TextBox>(_form, "OutputFolderTextBox").Text = _folder;
        }

        public void Dispose()
        {
            _form.Close();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void BizTalkImportFilesListTheDataAndTheSetupThatRunsThem()
        {
            Ui.Find<TextBox>(_form, "BTSXRefImportPathTextBox").Text = @"C:\BizTalk\BTSXRefImport.exe";
            // Answering counts the message boxes it clicked, so exactly one OK box must follow
            // generation.
            Assert.Equal(1, Ui.Answering("OK", Ui.Find<Button>(_form, "GenerateBizTalkFilesButton").PerformClick));

            Assert.Equal(new[] { "SAP", "Siebel" }, Values("List_Of_App_Type.xml", "name"));
            Assert.Equal(new[] { "SAP_01", "Siebel_01" }, Values("List_Of_App_Instance.xml", "instance"));
            Assert.Equal(new[] { "SAP", "Siebel" }, Values("List_Of_App_Instance.xml", "type"));
            Assert.Equal(new[] { "Customer", "Order" }, Values("List_Of_IdXRef.xml", "name"));
            Assert.Equal("listOfMessageText", XDocument.Load(Path.Combine(_folder, "List_Of_Message_Text.xml")).Root.Name.LocalName);

            string[] setup = XDocument.Load(Path.Combine(_folder, "SetupFiles.xml")).Root.Elements().Select(e => e.Value).ToArray();
            Assert.Equal(new[] { "List_Of_App_Type.xml", "List_Of_App_Instance.xml", "List_Of_IdXRef.xml", "List_Of_ValueXRef.xml", "List_Of_ValueXRef_Data.xml", "List_Of_Message_Text.xml" }
                .Select(f => _folder + "\\" + f), setup);
            // Each listed file must exist; backslashes are swapped for slashes only for this
            // check, while the comparison above keeps the backslash form.
            Assert.All(setup, f => Assert.True(File.Exists(f.Replace('\\', '/'))));
            // The command file holds exactly the quoted tool path, then -file= and the quoted
            // setup list path, with no trailing newline.
            Assert.Equal("\"C:\\BizTalk\\BTSXRefImport.exe\" -file=\"" + _folder + "\\SetupFiles.xml\"", File.ReadAllText(Path.Combine(_folder, "SetupXRefData.cmd")));
        }

        [Fact]
        public void LookupClassCompilesAndMapsBothWays()
        {
            // Gives C2 on SAP_01 an ID with a quote and a backslash, which the generated source
            // must escape both to compile and to map back to C2 below.
            Db.SetApplicationId("SAP_01", "C2", "S\"2\\");
            Ui.Find<ComboBox>(_form, "XRefTypeComboBox").Text = "Customer";
            Ui.Find<TextBox>(_form, "NamespaceTextBox").Text = "Lookups";
            Ui.Find<TextBox>(_form, "ClassNameTextBox").Text = "CustomerIds";
            Assert.Equal(1, Ui.Answering("OK", Ui.Find<Button>(_form, "GenerateCSharpButton").PerformClick));

            // Only System.dll is referenced, so the generated class must need nothing else.
            var options = new CompilerParameters(new[] { "System.dll" }) { GenerateInMemory = true };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(options, Path.Combine(_folder, "CustomerIds.cs"));
            // Warnings are tolerated; any error fails the test.
            Assert.DoesNotContain(results.Errors.Cast<CompilerError>(), e => !e.IsWarning);
            Type lookup = results.CompiledAssembly.GetType("Lookups.CustomerIds");
            // Both lookup methods are found by name, are static (null target) and take the
            // instance and the ID as strings.
            Func<string, string, string, string> call = (method, instance, id) => (string)lookup.GetMethod(method).Invoke(null, new object[] { instance, id });

            Assert.Equal("C2", call("GetCommonID", "SAP_01", "S\"2\\"));
            Assert.Equal("E1", call("GetApplicationID", "Siebel_01", "C1"));
            // Siebel_01 has only C1 = E1 in the seed, so C2 yields an empty string rather than
            // null.
            Assert.Equal("", call("GetApplicationID", "Siebel_01", "C2"));
            Assert.Equal("", call("GetCommonID", "Other_01", "S1"));
        }

        /// <summary>
        /// Returns the text of every element of that name in the list namespace, in document order.
        /// </summary>
        private string[] Values(string file, string element)
        {
            return XDocument.Load(Path.Combine(_folder, file)).Descendants(Uan + element).Select(e => e.Value).ToArray();
        }
    }
}

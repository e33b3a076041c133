/*
 * Opens each data-editing screen on freshly seeded rows, drives its grid and combo boxes as a user
 * would through the Ui helpers, then reads the database to see what was saved or dropped. The
 * constructor reseeds before every test, so no test depends on another's edits. Save prompts are
 * answered by button text through Ui.Answering, whose count shows whether a prompt appeared at
 * all.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BizTalkCrossReferenceManager.UI;
using Xunit;

namespace BizTalkCrossReferenceManager.Tests
{
    /// <summary>
    /// Shares the fixture's database server process with the generation tests.
    /// </summary>
    [Collection("stand-in")]
    public class ScreenTests
    {
        public ScreenTests()
        {
            Db.Seed();
        }

        [Fact]
        public void MainMenuOpensEachScreenWithTheStoredRows()
        {
            using (var main = Ui.Open(new MainForm()))
            {
                // Takes the items of every top-level menu's drop-down; Cast fails if a top-level
                // item is not a ToolStripMenuItem.
                var items = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).ToList();
                foreach (ToolStripItem item in items)
                    item.PerformClick();
                // Lets the forms opened by the clicks show and register in OpenForms before they
                // are listed.
                Application.DoEvents();
                var screens = Application.OpenForms.Cast<Form>().Where(f => f != main).ToList();
                Assert.Equal(new[] { "Application Types", "Application Instances", "ID XRef Types", "XRef Common IDs", "Application XRef Data", "Generate BizTalk Files and C# Classes" },
                    screens.Select(f => f.Text));
                // Column 1 holds the type name; the grid's empty new row is left out.
                Assert.Equal(new[] { "SAP", "Siebel" }, Ui.Grid(screens[0]).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value));
                // Rows.Count includes the new row, hence the minus one.
                Assert.Equal(2, Ui.Grid(screens[1]).Rows.Count - 1);
                Assert.Equal(new[] { "Customer", "Order" }, Ui.Table(screens[2]).Rows.Cast<DataRow>().Select(r => r["idXRef"]));
                foreach (Form screen in screens)
                    screen.Close();
            }
        }

        [Fact]
        public void ApplicationTypesAreSavedOnYesAndDroppedOnNo()
        {
            var form = Ui.Open(new ApplicationTypesForm());
            DataTable types = Ui.Table(form);
            // Three kinds of change go in: a name typed into the grid's new row, a row added to
            // the table with no values, and a rename; the expected rows hold no empty name, so the
            // empty row is not stored.
            Ui.Edit(Ui.Grid(form), 1, Ui.Grid(form).NewRowIndex, "Oracle");
            types.Rows.Add(null, null);
            types.Select("appType = 'SAP'")[0]["appType"] = "SAP R/3";
            Assert.Equal(1, Ui.Answering("Yes", form.Close));
            Assert.Equal(new[] { "Oracle", "SAP R/3", "Siebel" }, Db.Rows("SELECT appType FROM xref_AppType"));

            form = Ui.Open(new ApplicationTypesForm());
            Ui.Table(form).Select("appType = 'Oracle'")[0].Delete();
            Assert.Equal(1, Ui.Answering("Yes", form.Close));
            form = Ui.Open(new ApplicationTypesForm());
            Ui.Table(form).Rows.Add(null, "Tibco");
            // Tibco is dropped because the save prompt is answered No.
            Assert.Equal(1, Ui.Answering("No", form.Close));
            form = Ui.Open(new ApplicationTypesForm());
            // Reopening without edits shows no prompt, so nothing is answered.
            Assert.Equal(0, Ui.Answering("Yes", form.Close));
            Assert.Equal(new[] { "SAP R/3", "Siebel" }, Db.Rows("SELECT appType FROM xref_AppType"));
        }

        [Fact]
        public void ApplicationInstancesShowAndTakeTheirTypeByName()
        {
            var form = Ui.Open(new ApplicationInstancesForm());
            DataGridView grid = Ui.Grid(form);
            // FormattedValue gives the type name the combo box column displays.
            Assert.Equal(new[] { "SAP", "Siebel" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[2].FormattedValue));
            // The new row becomes row 2 and gets type SAP (item 0); row 1's list is opened and
            // closed without a pick, and the asserts show the grid still lets the current cell
            // move afterwards.
            Ui.Edit(grid, 1, grid.NewRowIndex, "SAP_02");
            grid.CurrentCell = grid[2, 2];
            Ui.Pick(grid, 0);
            grid.CurrentCell = grid[2, 1];
            Ui.Pick(grid, -1);
            grid.CurrentCell = grid[2, 0];
            Assert.Equal(grid[2, 0], grid.CurrentCell);
            Ui.Pick(grid, 1);
            grid.CurrentCell = grid[1, 1];
            Assert.Equal(grid[1, 1], grid.CurrentCell);
            Ui.Type(grid, 1, 1, "Siebel_02");
            Assert.Equal(1, Ui.Answering("Yes", form.Close));
            // Row 0 went from SAP to Siebel, and row 1 was renamed but kept its Siebel type.
            Assert.Equal(new[] { "SAP_01|Siebel", "SAP_02|SAP", "Siebel_02|Siebel" }, Db.Rows("SELECT appInstance, appType FROM xref_AppInstanceView"));
        }

        [Fact]
        public void IdXRefTypesAreSavedOnYes()
        {
            var form = Ui.Open(new IDXRefTypesForm());
            Ui.Edit(Ui.Grid(form), 1, Ui.Grid(form).NewRowIndex, "Product");
            Ui.Type(Ui.Grid(form), 1, 1, "Customer");
            // Renaming Order to the existing Customer makes the Yes on close raise one OK message
            // box, and the form stays open.
            Assert.Equal(1, Ui.Answering("OK", () => Ui.Answering("Yes", form.Close)));
            Assert.False(form.IsDisposed);
            Ui.Type(Ui.Grid(form), 1, 1, "Purchase Order");
            Assert.Equal(1, Ui.Answering("Yes", form.Close));
            // Order is gone because its row was renamed to Purchase Order.
            Assert.Equal(new[] { "Customer", "Product", "Purchase Order" }, Db.Rows("SELECT idXRef FROM xref_IDXRef"));
        }

        [Fact]
        public void CommonIdsAreListedAndFiledUnderTheTypeLastQueried()
        {
            var form = Ui.Open(new IDXRefCommonValuesForm());
            DataGridView grid = Ui.Grid(form);
            // The form opens on Customer's common IDs.
            Assert.Equal(new object[] { "C1", "C2" }, Ui.Table(form).Rows.Cast<DataRow>().Select(r => r["commonIDDescription"]));

            Ui.Edit(grid, 2, grid.NewRowIndex, "C3");
            Ui.Edit(grid, 2, grid.NewRowIndex, "C4");
            Ui.Find<ComboBox>(form, "XRefTypeComboBox").Text = "Order";
            // Switching the type and querying prompts to save C3 and C4, which are filed under
            // Customer, the type they were entered under.
            Assert.Equal(1, Ui.Answering("Yes", Ui.Find<Button>(form, "QueryButton").PerformClick));
            Assert.Equal(new object[] { "O1" }, Ui.Table(form).Rows.Cast<DataRow>().Select(r => r["commonIDDescription"]));
            Ui.Edit(grid, 2, grid.NewRowIndex, "O2");
            Assert.Equal(1, Ui.Answering("Yes", form.Close));
            Assert.Equal(new[] { "C1|Customer", "C2|Customer", "C3|Customer", "C4|Customer", "O1|Order", "O2|Order" },
                Db.Rows("SELECT c.commonIDDescription, x.idXRef FROM xref_IDXRefCommonValues c JOIN xref_IDXRef x ON x.idXRefID = c.idXRefID"));
        }

        [Fact]
        public void ApplicationXRefDataShowsTheCrossTabAndSavesEachEditedCell()
        {
            var form = Ui.Open(new ApplicationXRefIDsForm());
            Ui.Find<ComboBox>(form, "XRefComboBox").Text = "Customer";
            Ui.Find<Button>(form, "QueryDataButton").PerformClick();
            DataGridView grid = Ui.Grid(form);
            // A description column comes first, followed by one column per application instance.
            Assert.Equal(new[] { "commonIDDescription", "SAP_01", "Siebel_01" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // C2 has no Siebel_01 ID, so its cell is empty.
            Assert.Equal(new[] { "C1|S1|E1", "C2|S2|" }, grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));

            // Each committed cell edit is saved at once, without closing: E2 is added for C2 on
            // Siebel_01, and clearing S1 removes it.
            Ui.Edit(grid, 2, 1, "E2");
            Ui.Edit(grid, 1, 0, "");
            Assert.Equal(new[] { "E1", "E2", "S2" }, Db.Rows("SELECT appID FROM xref_IDXRefData"));

            // A 256-character ID is rejected with an OK box and leaves the table unchanged.
            Assert.Equal(1, Ui.Answering("OK", () => Ui.Edit(grid, 2, 1, new string('x', 256))));
            Assert.Equal(new[] { "E1", "E2", "S2" }, Db.Rows("SELECT appID FROM xref_IDXRefData"));
            grid.CurrentCell = grid[0, 0];
            // The description column cannot be edited.
            Assert.False(grid.BeginEdit(true));
            // E3 is left uncommitted in the cell, yet it is saved when the form closes, without
            // any prompt.
            Ui.Type(grid, 2, 1, "E3");
            form.Close();
            Assert.Equal(new[] { "E1", "E3", "S2" }, Db.Rows("SELECT appID FROM xref_IDXRefData"));
        }
    }
}

/*
 * Writes every app type row from the cross-reference data set into an XML file in the given
 * folder. Generate fills a typed table through its table adapter, builds the whole document in
 * memory between fixed opening and closing tags, then writes it in one pass.
 */
using System.Text;
using System.IO;
using System.Security;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    public class BtsAppTypeGenerator
    {
        private const string FileName = "List_Of_App_Type.xml";

        private const string Start =
        "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
        "\r\n<listOfAppType " +
        "xmlns=\"http://www.microsoft.com/uan\" " +
        "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
        "xsi:schemaLocation=\"http://www.microsoft.com/uan ./common.xsd\">";

        private const string End = "</listOfAppType>";

        public static void Generate(string outputFolderPath)
        {
            string xmlFilenameFullPath = outputFolderPath + "\\" + FileName;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Start);

            CrossReferenceDataDataSet.xref_AppTypeDataTable table
                    = new CrossReferenceDataDataSet.xref_AppTypeDataTable();

            CrossReferenceDataDataSetTableAdapters.xref_AppTypeTableAdapter adapter =
             new CrossReferenceDataDataSetTableAdapters.xref_AppTypeTableAdapter();

            // Fill loads all rows before any element is built; an empty table still yields a file
            // holding just the root element.
            adapter.Fill(table);

            foreach (CrossReferenceDataDataSet.xref_AppTypeRow row in table.Rows)
            {
                sb.AppendLine("\t<appType>");
                {
                    // Escape replaces XML-special characters so a name cannot break the markup,
                    // e.g. "A&B" becomes "A&amp;B".
                    sb.AppendFormat("\t\t<name>{0}</name>", SecurityElement.Escape(row.appType));
                    sb.AppendLine();
                    sb.AppendLine("\t\t<description/>");
                }
                sb.AppendLine("\t</appType>");
            }

            sb.AppendLine(End);

            // Save results to file.
            using (FileStream fs
                    = new FileStream(xmlFilenameFullPath, FileMode.Create, FileAccess.Write))
            {
                // StreamWriter defaults to UTF-8, matching the encoding declared in Start.
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    sw.Write(sb.ToString());
                    sw.Flush();
                }
            }
        }
    }
}

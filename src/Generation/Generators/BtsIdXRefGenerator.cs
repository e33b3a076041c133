/*
 * Reads every row of the ID cross-reference table through its table adapter and writes the names
 * as an XML list into the output folder, one idXRef element per row with an empty description. The
 * whole document is built in memory first and then written in one go, replacing any earlier file
 * of that name.
 */
using System.Text;
using System.IO;
using System.Security;
using BizTalkCrossReferenceManager.Data;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    public class BtsIdXRefGenerator
    {
        private const string FileName= "List_Of_IdXRef.xml";
        public static void Generate(string outputFolder)
        {
            string fileName = outputFolder + "\\" + FileName;
            StringBuilder output = new StringBuilder();
            output.AppendLine(
            @"<?xml version=""1.0"" encoding=""UTF-8""?>
<listOfIDXRef xmlns=""http://www.microsoft.com/uan"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:schemaLocation=""http://www.microsoft.com/uan ./common.xsd"">");
            CrossReferenceDataDataSet.xref_IDXRefDataTable xrefIdTable = new CrossReferenceDataDataSet.xref_IDXRefDataTable();
            CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter xrefIdAdapter = new CrossReferenceDataDataSetTableAdapters.xref_IDXRefTableAdapter();
            // Fill queries the database; with no rows the file holds only the opening and closing
            // root element.
            xrefIdAdapter.Fill(xrefIdTable);
            foreach (CrossReferenceDataDataSet.xref_IDXRefRow row in xrefIdTable.Rows)
            {
                output.AppendLine("\t<idXRef>");
                // SecurityElement.Escape turns XML special characters into entities, so a name
                // such as A&B is written as A&amp;B.
                output.AppendFormat("\t\t<name>{0}</name>",SecurityElement.Escape(row.idXRef));
                output.AppendLine();
                output.AppendLine("\t\t<description/>");
                output.AppendLine("\t</idXRef>");
            }
            output.AppendLine("</listOfIDXRef>");
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs))
                {
                    writer.Write(output.ToString());
                    writer.Flush();
                }
            }
        }
    }
}

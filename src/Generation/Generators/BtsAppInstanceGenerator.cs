/*
 * Writes List_Of_App_Instance.xml into a given folder. Each row of the app-instance view, read
 * through its table adapter, becomes an appInstance element holding the instance, its type and an
 * empty description, all inside a listOfAppInstance root. The whole document is built in a
 * StringBuilder before the file is opened.
 */
using System;
using System.Text;
using System.IO;
using System.Security;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    /// <summary>
    /// This class generates the List_Of_App_Instance.xml file.
    /// </summary>
    public class BtsAppInstanceGenerator
    {
        private const string FileName = "List_Of_App_Instance.xml";

        /// <summary>
        /// The declaration says UTF-8, which matches the default encoding of the StreamWriter that
        /// writes the file.
        /// </summary>
        private const string Start = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" +
            "<listOfAppInstance xmlns=\"http://www.microsoft.com/uan\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.microsoft.com/uan ./common.xsd\">";

        private const string End = "</listOfAppInstance>";

        /// <summary>
        /// Generate the BTS XML file to the specified folder.
        /// </summary>
        /// <param name="outputFolderPath">String specifing the path of the folder to output the BTS Xml Document.</param>
        public static void Generate(string outputFolderPath)
        {
            // A folder of C:\out gives C:\out\List_Of_App_Instance.xml.
            string fileName = outputFolderPath + @"\" + FileName;

            StringBuilder output = new StringBuilder();

            output.AppendLine(Start);

            CrossReferenceDataDataSet.xref_AppInstanceViewDataTable dt = new CrossReferenceDataDataSet.xref_AppInstanceViewDataTable();
            CrossReferenceDataDataSetTableAdapters.xref_AppInstanceViewTableAdapter tableAdapter = new CrossReferenceDataDataSetTableAdapters.xref_AppInstanceViewTableAdapter();

            tableAdapter.Fill(dt);

            foreach (CrossReferenceDataDataSet.xref_AppInstanceViewRow row in dt.Rows)
            {
                output.AppendLine("\t<appInstance>");
                    // SecurityElement.Escape turns <, >, &, " and ' into entities, so an instance
                    // named A&B is written as A&amp;B.
                    output.AppendFormat("\t\t<instance>{0}</instance>", SecurityElement.Escape(row.appInstance)); output.AppendLine();
                    output.AppendFormat("\t\t<type>{0}</type>", SecurityElement.Escape(row.appType)); output.AppendLine();
                    output.AppendLine("\t\t<description/>");
                output.AppendLine("\t</appInstance>");
            }
            output.AppendLine(End);

            // FileMode.Create replaces any earlier file of that name.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            using (StreamWriter sw = new StreamWriter(fs))
            {
                sw.Write(output.ToString());
                sw.Flush();
            }
        }
    }
}

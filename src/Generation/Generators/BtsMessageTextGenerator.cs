using System;
using System.IO;
using BizTalkCrossReferenceManager.Properties;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    /// <summary>
    /// This class generates the List_Of_Message_Text.xml file.
    /// </summary>
    public class BtsMessageTextGenerator
    {
        private const string FileName = "List_Of_Message_Text.xml";

        /// <summary>
        /// Generate the BTS XML file to the specified folder.
        /// </summary>
        /// <param name="outputFolder">String specifing the path of the folder to output the BTS Xml Document.</param>
        public static void Generate(string outputFolder)
        {
            // The file name is fixed, so each run writes to the same path in the chosen folder.
            string fileName = outputFolder + @"\" + FileName;

            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            using (StreamWriter sw = new StreamWriter(fs))
            {
                // The content is copied unchanged from the embedded resource, with no database
                // access.
                sw.Write(Resources.BTSMessageText);
                sw.Flush();
            }
        }

    }
}

/*
 * Copies the value cross-reference text held in the resources, unchanged, into a file in the
 * output folder, replacing any earlier file of that name.
 */
using System.IO;
using BizTalkCrossReferenceManager.Properties;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    public class BtsValueXRefDataGenerator
    {
        private const string FileName = "List_Of_ValueXRef_Data.xml";
        
        public static void Generate(string outputFolder)
        {
            string fileName = outputFolder + "\\" + FileName;
            // Nothing is read from the database here; the file's content is fixed by the resource.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs))
                {
                    writer.Write(Resources.BTSValueXRefData);
                    writer.Flush();
                }
            } 
        }
    }
}

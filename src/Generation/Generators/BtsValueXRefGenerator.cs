/*
 * Writes the embedded BTSValueXRef resource text to List_Of_ValueXRef.xml in the given folder,
 * replacing any file of that name.
 */
using System.IO;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    public class BtsValueXRefGenerator
    {
        private const string FileName = "List_Of_ValueXRef.xml";

        public static void Generate(string outputFolder)
        {
            // The folder and file name are joined with a backslash.
            var path = outputFolder + @"\" + FileName;

            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                using (var sw = new StreamWriter(fs))
                {
                    sw.Write(Properties.Resources.BTSValueXRef);
                    sw.Flush();
                }
            }
        }
    }
}

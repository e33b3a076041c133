/*
 * Writes a command file into the output folder by filling a format string from the resources with
 * the import tool's path, the output folder and the setup file's name.
 */
using BizTalkCrossReferenceManager.Properties;
using System.IO;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    public class BTSCommandFileGenerator
    {
        private const string FileName= "SetupXRefData.cmd";
        public static void Generate(string outputFolder, string btsXRefImportExePath)
        {
            string fileName = outputFolder + "\\" + FileName;
            // Arguments 0, 1 and 2 of the format string are the tool path, the folder and
            // BtsSetupFilesGenerator.FileName, so the command names the file that generator
            // writes.
            string fileContents = string.Format(Resources.BTSCommandLine, btsXRefImportExePath, outputFolder, BtsSetupFilesGenerator.FileName);
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs))
                {
                    writer.Write(fileContents);
                    writer.Flush();
                }
            }
        }
    }
}

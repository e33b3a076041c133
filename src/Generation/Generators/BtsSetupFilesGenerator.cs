/*
 * Writes the setup file from a resource template, with every $(FolderPath) token replaced by the
 * output folder, replacing any earlier file of that name.
 */
using System;
using BizTalkCrossReferenceManager.Properties;
using System.IO;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    public class BtsSetupFilesGenerator
    {
        /// <summary>
        /// Public, because the command file generator puts this name into the command it writes.
        /// </summary>
        public const string FileName = "SetupFiles.xml";
        public static void Generate(string outputFolder)
        {
            string fileName = outputFolder + "\\" + FileName;
            string fileContents = Resources.BTSSetupFiles.Replace("$(FolderPath)", outputFolder);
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

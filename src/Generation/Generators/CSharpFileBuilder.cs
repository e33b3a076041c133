/*
 * Generates C# source text from a code template in the resources by filling its placeholders with
 * two switch blocks built from cross-tab data, and with the namespace, class name, reference data
 * type, current time, tool name, version and Windows user. The cross-tab table has the common ID
 * in column 0 and one column per application instance after it; each non-null cell pairs that
 * instance's application ID with the row's common ID. Both switch builders walk the same table,
 * one keyed by common ID and one by application ID.
 */
using System;
using System.Linq;
using System.Text;
using BizTalkCrossReferenceManager.Data;
using System.Data;
using BizTalkCrossReferenceManager.Properties;
using System.Reflection;
using System.Security.Principal;

namespace BizTalkCrossReferenceManager.UI.Generation.Generators
{
    public class CSharpFileBuilder
    {
        private StringBuilder _FileBuilder = new StringBuilder();
        private DataSet _XRefData = new DataSet();
        private const string TabChar = "\t";
        private string _ReferenceDataType;
        private string _Namespace;
        private string _ClassName;
        private string _CommonIDSwitch;

        public CSharpFileBuilder(string referenceDataType, string namespaceName, string className)
        {
            _ReferenceDataType = referenceDataType;
            _Namespace = namespaceName;
            _ClassName = className;
        }
        public string Generate()
        {
            // The cross-tab data is read when Generate runs, not when the builder is made.
            _XRefData = CrossTab.GetCrossTabData(_ReferenceDataType);
            _CommonIDSwitch = CreateGetCommonIDSwitch();
            _FileBuilder.Append(Resources.CSharpCodeGeneration_cs);
            _FileBuilder = _FileBuilder.Replace("@@GetCommonIDSwitch@@", _CommonIDSwitch);
            // The switch blocks go in before the @@Namespace@@ and @@ClassName@@ passes, because
            // their trace lines carry those tokens and are filled by the later passes.
            _FileBuilder = _FileBuilder.Replace("@@GetApplicationIDSwitch@@", CreateGetApplicationIDSwitch());
            _FileBuilder = _FileBuilder.Replace("@@Namespace@@", _Namespace);
            _FileBuilder = _FileBuilder.Replace("@@ReferenceDataType@@", _ReferenceDataType);
            _FileBuilder = _FileBuilder.Replace("@@ClassName@@", _ClassName);
            _FileBuilder = _FileBuilder.Replace("@@Date@@", System.DateTime.Now.ToString());
            _FileBuilder = _FileBuilder.Replace("@@ToolName@@", Assembly.GetExecutingAssembly().GetName().Name);
            _FileBuilder = _FileBuilder.Replace("@@ToolVersion@@", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            String user = "unknown";
            // GetCurrent gives the Windows identity of the running process; "unknown" remains only
            // when it returns null.
            WindowsIdentity id = WindowsIdentity.GetCurrent();
            if (id != null) user = id.Name;
            _FileBuilder = _FileBuilder.Replace("@@User@@", user);
            return _FileBuilder.ToString();
        }

        /// <summary>
        /// Builds a case per instance column whose inner switch on common ID returns that
        /// instance's application ID and traces the lookup; a common ID without a value falls to
        /// default and returns an empty string. Example: a row with common ID "M" and "1" under
        /// column "CRM" yields case "CRM": ... case "M": return "1";.
        /// </summary>
        private string CreateGetApplicationIDSwitch()
        {
            StringBuilder sb = new StringBuilder();
            //cross reference table
            DataTable table = _XRefData.Tables[0];
            // Iterate the collection and not the Table, because we don't want the first column
            foreach (DataColumn column in table.Columns)
            {
                // Ordinal 0 holds the common ID, which keys the rows rather than naming an
                // instance.
                if (column.Ordinal > 0)
                {
                    string columnName = Escape(column.ColumnName);
                    // Nesting uses 4 tabs for the outer case, 5 for the inner switch, 6 for its
                    // cases and 7 for their bodies.
                    sb.AppendLine(GetTabChar(4) + "case \"" + columnName + "\":");
                    sb.AppendLine(GetTabChar(5) + "switch(commonID)");
                    sb.AppendLine(GetTabChar(5) + "{");
                    //for each row
                    foreach (DataRow row in table.Rows)
                    {
                        // A null cell writes no case for that instance; any other cell must hold a
                        // string, or the cast throws.
                        if (row[column.Ordinal] != System.DBNull.Value)
                        {
                            string appID = Escape((string) row[column.Ordinal]);
                            string commonID = Escape((string) row[0]);
                            sb.AppendLine(GetTabChar(6) + "case \"" + commonID + "\":");
                            string traceCommand = string.Format("@@Namespace@@.@@ClassName@@.GetApplicationID: AppInstance {0}, AppID {1}, Common ID {2}",
                                                                columnName, appID, commonID);
                            sb.AppendLine(GetTabChar(7) + "Trace.WriteLine(\""+traceCommand+"\");");
                            sb.AppendLine(GetTabChar(7) + "return \"" + appID + "\";");
                        }
                    }
                    sb.AppendLine(GetTabChar(6) + "default:");
                    sb.AppendLine(GetTabChar(7) + "return string.Empty;");  
                    sb.AppendLine(GetTabChar(5) + "}");
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Builds the mirror image of CreateGetApplicationIDSwitch: the inner switch is on
        /// application ID and returns the common ID, so the same cell gives case "CRM": ... case
        /// "1": return "M";.
        /// </summary>
        private string CreateGetCommonIDSwitch()
        {
            StringBuilder sb = new StringBuilder();
            //cross reference table
            DataTable table = _XRefData.Tables[0];
            // Iterate the collection and not the Table, because we don't want the first column
            foreach (DataColumn column in table.Columns)
            {
                if (column.Ordinal > 0)
                {
                    string columnName = Escape(column.ColumnName);
                    sb.AppendLine(GetTabChar(4) + "case \"" + columnName + "\":");
                    sb.AppendLine(GetTabChar(5) + "switch(appID)");
                    sb.AppendLine(GetTabChar(5) + "{");
                    //for each row
                    foreach (DataRow row in table.Rows)
                    {
                        if (row[column.Ordinal] != System.DBNull.Value)
                        {
                            string appID = Escape((string) row[column.Ordinal]);
                            string commonID = Escape((string) row[0]);
                            sb.AppendLine(GetTabChar(6) + "case \"" + appID + "\":");
                            string traceCommand = string.Format("@@Namespace@@.@@ClassName@@.GetCommonID: AppInstance {0}, AppID {1}, Common ID {2}",
                                                                 columnName, appID, commonID);
                            sb.AppendLine(GetTabChar(7) + "Trace.WriteLine(\"" + traceCommand + "\");");
                            sb.AppendLine(GetTabChar(7) + "return \"" + commonID + "\";");
                        }
                    }
                    sb.AppendLine(GetTabChar(6) + "default:");
                    sb.AppendLine(GetTabChar(7) + "return string.Empty;");  
                    sb.AppendLine(GetTabChar(5) + "}");
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Escapes backslashes and quotes, so that a value can stand between the quotes of a string
        /// literal.
        /// </summary>
        private static string Escape(string value)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added before a
            // quote is not doubled again: a"b becomes a\"b.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
        /// <summary>
        /// Returns an empty string for zero or a negative count; 3 gives three tab characters.
        /// </summary>
        private string GetTabChar(int no)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i <= no-1; i++)
            {
                sb.Append(TabChar);
            }
            return sb.ToString();
        }
    }
}

namespace BizTalkCrossReferenceManager.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BizTalkCrossReferenceManager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string: the command line that runs the import tool on the setup file.
        /// </summary>
        internal static string BTSCommandLine {
            get {
                return ResourceManager.GetString("BTSCommandLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string: the listOfMessageText document.
        /// </summary>
        internal static string BTSMessageText {
            get {
                return ResourceManager.GetString("BTSMessageText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string: the Setup-Files document naming the import files in $(FolderPath).
        /// </summary>
        internal static string BTSSetupFiles {
            get {
                return ResourceManager.GetString("BTSSetupFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string: the listOfValueXRef document.
        /// </summary>
        internal static string BTSValueXRef {
            get {
                return ResourceManager.GetString("BTSValueXRef", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string: the listOfValueXRefData document.
        /// </summary>
        internal static string BTSValueXRefData {
            get {
                return ResourceManager.GetString("BTSValueXRefData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string: the template of a C# lookup class.
        /// </summary>
        internal static string CSharpCodeGeneration_cs {
            get {
                return ResourceManager.GetString("CSharpCodeGeneration_cs", resourceCulture);
            }
        }
    }
}

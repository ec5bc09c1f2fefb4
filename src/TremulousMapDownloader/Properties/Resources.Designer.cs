namespace TremulousMapDownloader.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TremulousMapDownloader.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        internal static string ConflictsDialog_FoundLabel {
            get {
                return ResourceManager.GetString("ConflictsDialog_FoundLabel", resourceCulture);
            }
        }
        
        internal static string Downloader_DownloadFailed {
            get {
                return ResourceManager.GetString("Downloader_DownloadFailed", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string Form1_AlreadyExists {
            get {
                return ResourceManager.GetString("Form1_AlreadyExists", resourceCulture);
            }
        }
        
        internal static string Form1_ConflictsFinder {
            get {
                return ResourceManager.GetString("Form1_ConflictsFinder", resourceCulture);
            }
        }
        
        internal static string Form1_DeleteConfirmation {
            get {
                return ResourceManager.GetString("Form1_DeleteConfirmation", resourceCulture);
            }
        }
        
        internal static string Form1_Done {
            get {
                return ResourceManager.GetString("Form1_Done", resourceCulture);
            }
        }
        
        internal static string Form1_NoConflictsFound {
            get {
                return ResourceManager.GetString("Form1_NoConflictsFound", resourceCulture);
            }
        }
        
        internal static string Form1_Progress {
            get {
                return ResourceManager.GetString("Form1_Progress", resourceCulture);
            }
        }
        
        internal static string Form1_Queued {
            get {
                return ResourceManager.GetString("Form1_Queued", resourceCulture);
            }
        }
        
        internal static string Form1_SelectBasePath {
            get {
                return ResourceManager.GetString("Form1_SelectBasePath", resourceCulture);
            }
        }
        
        internal static string ResolveConflictDialog_SelectAnAction {
            get {
                return ResourceManager.GetString("ResolveConflictDialog_SelectAnAction", resourceCulture);
            }
        }
        
        internal static string SettingsForm_NotYetImplemented {
            get {
                return ResourceManager.GetString("SettingsForm_NotYetImplemented", resourceCulture);
            }
        }
        
        internal static string SettingsForm_SelectBasePath {
            get {
                return ResourceManager.GetString("SettingsForm_SelectBasePath", resourceCulture);
            }
        }
        
        internal static string SettingsForm_SelectDlPath {
            get {
                return ResourceManager.GetString("SettingsForm_SelectDlPath", resourceCulture);
            }
        }
    }
}

using System.ComponentModel;
using System.Resources;
using System.Diagnostics;
using System.Globalization;

namespace App.Config {
    /// <summary>
    ///   Ресурс.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class ResourceStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(SettingsRegistry.ReadString(1437), typeof(ResourceStrings).Assembly);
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
        
        internal static string ApplicationKeyFormat {
            get {
                return ResourceManager.GetString(SettingsRegistry.ReadString(1508), resourceCulture);
            }
        }
        
        internal static string ApplicationOptionsFormat {
            get {
                return ResourceManager.GetString(SettingsRegistry.ReadString(1549), resourceCulture);
            }
        }
        
        internal static string ApplicationVersionKeyFormat {
            get {
                return ResourceManager.GetString(SettingsRegistry.ReadString(1598), resourceCulture);
            }
        }
        
        internal static string CurrentVersionValue {
            get {
                return ResourceManager.GetString(SettingsRegistry.ReadString(1653), resourceCulture);
            }
        }
        
        internal static string DefaultFolderValue {
            get {
                return ResourceManager.GetString(SettingsRegistry.ReadString(1692), resourceCulture);
            }
        }
        
        internal static string ExeFolderValue {
            get {
                return ResourceManager.GetString(SettingsRegistry.ReadString(1729), resourceCulture);
            }
        }
        
        internal static string RecentFilesValue {
            get {
                return ResourceManager.GetString(SettingsRegistry.ReadString(1758), resourceCulture);
            }
        }
    }
}

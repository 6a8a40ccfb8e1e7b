/*
 * Serves three localized strings through the same lazy ResourceManager pattern as CategoryStrings,
 * but with its own manager, its own base name and its own Culture field. Setting
 * CategoryStrings.Culture therefore has no effect here; each class's Culture must be set
 * separately to switch the language of both sets.
 */
namespace Installation {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class FormatStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal FormatStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // Created once, on the first read of ResourceManager, and bound to resources
                    // in this class's assembly.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceDataReader.ReadPackedString(112568), typeof(FormatStrings).Assembly);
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
        
        internal static string FormatAltriDati {
            get {
                // Each read resolves the key again with the current resourceCulture, returning
                // null if the key is missing.
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(112639), resourceCulture);
            }
        }
        
        internal static string FormatPiuUscite {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(112670), resourceCulture);
            }
        }
        
        internal static string UnaUscita {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(112701), resourceCulture);
            }
        }
    }
}

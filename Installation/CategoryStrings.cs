/*
 * Exposes a fixed set of localized category labels as static string properties, each fetched by
 * key from one ResourceManager shared by the whole class. The manager is built lazily on first use
 * and looks in this class's assembly. Its base name and every key are strings that
 * ResourceDataReader.ReadPackedString returns for integer arguments. Every property reads the
 * resource anew on each call, so changing Culture alters the text returned by all later reads. A
 * null Culture leaves the choice to the ResourceManager, which then uses the current UI culture.
 */
namespace Installation {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class CategoryStrings {
        
        /// <summary>
        /// Stays null until ResourceManager is first read; after that the same instance serves
        /// every property of this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Passed to every GetString call; it is never set here, so it stays null until a caller
        /// assigns Culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so no instance is needed to read a label.
        /// </summary>
        internal CategoryStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The first read creates the manager, and later reads return the stored instance.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match a resource embedded in the same assembly as this
                    // class; if none matches, the failure shows up at the first GetString call,
                    // not here.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceDataReader.ReadPackedString(112408), typeof(CategoryStrings).Assembly);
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
            // The value is shared by the whole class and, from then on, governs the language of
            // all the category properties below.
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Accessori {
            get {
                // GetString returns null when the key is absent in the chosen culture and all its
                // fallbacks, so callers may receive null rather than a label.
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108666), resourceCulture);
            }
        }
        
        internal static string AmplificatoriSAT {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(112479), resourceCulture);
            }
        }
        
        internal static string AmplificatoriTV {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(112512), resourceCulture);
            }
        }
        
        internal static string Antenne {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(83271), resourceCulture);
            }
        }
        
        internal static string Cavi {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108768), resourceCulture);
            }
        }
        
        internal static string Centralini {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108777), resourceCulture);
            }
        }
        
        internal static string Derivatori {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(54684), resourceCulture);
            }
        }
        
        internal static string DerivatoriOttici {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108813), resourceCulture);
            }
        }
        
        internal static string Divisori {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(55018), resourceCulture);
            }
        }
        
        internal static string DivisoriOttici {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108846), resourceCulture);
            }
        }
        
        internal static string FibreOttiche {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(112543), resourceCulture);
            }
        }
        
        internal static string LNB {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(3387), resourceCulture);
            }
        }
        
        internal static string LNBOttici {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108875), resourceCulture);
            }
        }
        
        internal static string MixDemix {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(3394), resourceCulture);
            }
        }
        
        internal static string Parabole {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108903), resourceCulture);
            }
        }
        
        internal static string Prese {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108920), resourceCulture);
            }
        }
        
        internal static string RicevitoriOttici {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(108931), resourceCulture);
            }
        }

        internal static string Switches {
            get {
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(109020), resourceCulture);
            }
        }
        
        internal static string TrasmettitoriOttici {
            get {
                // Like the others, this label is not cached; two reads with a Culture change
                // between them can return different text.
                return ResourceManager.GetString(ResourceDataReader.ReadPackedString(109037), resourceCulture);
            }
        }
    }
}

namespace DocumentEditor {
    
    
    /// <summary>
    ///   Names and preview texts of the report paragraph styles.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class StyleLabels {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal StyleLabels() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DocumentEditor.StyleLabels", typeof(StyleLabels).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string DettagliParagrafo {
            get {
                return ResourceManager.GetString("DettagliParagrafo", resourceCulture);
            }
        }

        internal static string DettagliParagrafoInSommario {
            get {
                return ResourceManager.GetString("DettagliParagrafoInSommario", resourceCulture);
            }
        }

        internal static string DettagliRiferimento {
            get {
                return ResourceManager.GetString("DettagliRiferimento", resourceCulture);
            }
        }

        internal static string DettagliSottoparagrafo {
            get {
                return ResourceManager.GetString("DettagliSottoparagrafo", resourceCulture);
            }
        }

        internal static string DettagliSottotitolo {
            get {
                return ResourceManager.GetString("DettagliSottotitolo", resourceCulture);
            }
        }

        internal static string DettagliSottotitoloInSommario {
            get {
                return ResourceManager.GetString("DettagliSottotitoloInSommario", resourceCulture);
            }
        }

        internal static string DettagliTitolo {
            get {
                return ResourceManager.GetString("DettagliTitolo", resourceCulture);
            }
        }

        internal static string DettagliTitoloInSommario {
            get {
                return ResourceManager.GetString("DettagliTitoloInSommario", resourceCulture);
            }
        }

        internal static string NomeStile1 {
            get {
                return ResourceManager.GetString("NomeStile1", resourceCulture);
            }
        }

        internal static string NomeStile2 {
            get {
                return ResourceManager.GetString("NomeStile2", resourceCulture);
            }
        }

        internal static string NomeStile3 {
            get {
                return ResourceManager.GetString("NomeStile3", resourceCulture);
            }
        }

        internal static string NomeStile4 {
            get {
                return ResourceManager.GetString("NomeStile4", resourceCulture);
            }
        }

        internal static string NomeStile5 {
            get {
                return ResourceManager.GetString("NomeStile5", resourceCulture);
            }
        }

        internal static string NuovoStile {
            get {
                return ResourceManager.GetString("NuovoStile", resourceCulture);
            }
        }

        internal static string TestoAnteprimaParagrafo {
            get {
                return ResourceManager.GetString("TestoAnteprimaParagrafo", resourceCulture);
            }
        }

        internal static string TestoAnteprimaParagrafoInSommario {
            get {
                return ResourceManager.GetString("TestoAnteprimaParagrafoInSommario", resourceCulture);
            }
        }

        internal static string TestoAnteprimaRiferimento {
            get {
                return ResourceManager.GetString("TestoAnteprimaRiferimento", resourceCulture);
            }
        }

        internal static string TestoAnteprimaSottoparagrafo {
            get {
                return ResourceManager.GetString("TestoAnteprimaSottoparagrafo", resourceCulture);
            }
        }

        internal static string TestoAnteprimaSottotitolo {
            get {
                return ResourceManager.GetString("TestoAnteprimaSottotitolo", resourceCulture);
            }
        }

        internal static string TestoAnteprimaSottotitoloInSommario {
            get {
                return ResourceManager.GetString("TestoAnteprimaSottotitoloInSommario", resourceCulture);
            }
        }

        internal static string TestoAnteprimaTitolo {
            get {
                return ResourceManager.GetString("TestoAnteprimaTitolo", resourceCulture);
            }
        }

        internal static string TestoAnteprimaTitoloInSommario {
            get {
                return ResourceManager.GetString("TestoAnteprimaTitoloInSommario", resourceCulture);
            }
        }
    }
}

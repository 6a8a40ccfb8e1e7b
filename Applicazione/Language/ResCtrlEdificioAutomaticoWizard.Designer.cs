namespace Applicazione.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ResCtrlEdificioAutomaticoWizard {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResCtrlEdificioAutomaticoWizard() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Applicazione.Language.ResCtrlEdificioAutomaticoWizard", typeof(ResCtrlEdificioAutomaticoWizard).Assembly);
                    resourceMan = temp;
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

        /// <summary>
        ///   Cerca una stringa localizzata simile a NumeroScale.
        /// </summary>
        internal static string NumeroScale {
            get {
                return ResourceManager.GetString("NumeroScale", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a NumeroPiani.
        /// </summary>
        internal static string NumeroPiani {
            get {
                return ResourceManager.GetString("NumeroPiani", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a NumMontantiScala.
        /// </summary>
        internal static string NumMontantiScala {
            get {
                return ResourceManager.GetString("NumMontantiScala", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a NumMontantiPiano.
        /// </summary>
        internal static string NumMontantiPiano {
            get {
                return ResourceManager.GetString("NumMontantiPiano", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a NumGruppiStanze.
        /// </summary>
        internal static string NumGruppiStanze {
            get {
                return ResourceManager.GetString("NumGruppiStanze", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a NumUIPerPiano.
        /// </summary>
        internal static string NumUIPerPiano {
            get {
                return ResourceManager.GetString("NumUIPerPiano", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a NumStanzePerGruppo.
        /// </summary>
        internal static string NumStanzePerGruppo {
            get {
                return ResourceManager.GetString("NumStanzePerGruppo", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a PreseUI.
        /// </summary>
        internal static string PreseUI {
            get {
                return ResourceManager.GetString("PreseUI", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a PreseStanza.
        /// </summary>
        internal static string PreseStanza {
            get {
                return ResourceManager.GetString("PreseStanza", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a PreseMassimeStanza.
        /// </summary>
        internal static string PreseMassimeStanza {
            get {
                return ResourceManager.GetString("PreseMassimeStanza", resourceCulture);
            }
        }

        /// <summary>
        ///   Cerca una stringa localizzata simile a PreseMassimePiano {0}.
        /// </summary>
        internal static string PreseMassimePiano {
            get {
                return ResourceManager.GetString("PreseMassimePiano", resourceCulture);
            }
        }
    }
}

namespace DocumentEditor {
    
    
    /// <summary>
    ///   Texts of the editor's questions and warnings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class PromptMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal PromptMessages() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DocumentEditor.PromptMessages", typeof(PromptMessages).Assembly);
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

        internal static string CaptionRimozioneEmpty {
            get {
                return ResourceManager.GetString("CaptionRimozioneEmpty", resourceCulture);
            }
        }

        internal static string ConfermaCreazioneDocumento {
            get {
                return ResourceManager.GetString("ConfermaCreazioneDocumento", resourceCulture);
            }
        }

        internal static string ConfermaRimozioneEmpty {
            get {
                return ResourceManager.GetString("ConfermaRimozioneEmpty", resourceCulture);
            }
        }

        internal static string ConfirmIndexClear {
            get {
                return ResourceManager.GetString("ConfirmIndexClear", resourceCulture);
            }
        }

        internal static string ErroreNellaLetturaDelFileXML {
            get {
                return ResourceManager.GetString("ErroreNellaLetturaDelFileXML", resourceCulture);
            }
        }

        internal static string KeepAtLeastOneChar {
            get {
                return ResourceManager.GetString("KeepAtLeastOneChar", resourceCulture);
            }
        }

        internal static string NoAvaiablePrinters {
            get {
                return ResourceManager.GetString("NoAvaiablePrinters", resourceCulture);
            }
        }

        internal static string NoSovrascritturaFile {
            get {
                return ResourceManager.GetString("NoSovrascritturaFile", resourceCulture);
            }
        }

        internal static string NoVariablesFind {
            get {
                return ResourceManager.GetString("NoVariablesFind", resourceCulture);
            }
        }

        internal static string ProtezioneDelTesto {
            get {
                return ResourceManager.GetString("ProtezioneDelTesto", resourceCulture);
            }
        }
    }
}

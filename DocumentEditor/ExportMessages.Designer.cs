namespace DocumentEditor {
    
    
    /// <summary>
    ///   Texts of the editor's export, find, status and save messages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ExportMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ExportMessages() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DocumentEditor.ExportMessages", typeof(ExportMessages).Assembly);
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

        internal static string AccessoFileNegato {
            get {
                return ResourceManager.GetString("AccessoFileNegato", resourceCulture);
            }
        }

        internal static string COMMENTO {
            get {
                return ResourceManager.GetString("COMMENTO", resourceCulture);
            }
        }

        internal static string Colonna {
            get {
                return ResourceManager.GetString("Colonna", resourceCulture);
            }
        }

        internal static string DateFormat {
            get {
                return ResourceManager.GetString("DateFormat", resourceCulture);
            }
        }

        internal static string DocumentoModificato {
            get {
                return ResourceManager.GetString("DocumentoModificato", resourceCulture);
            }
        }

        internal static string EsportaPDFTitle {
            get {
                return ResourceManager.GetString("EsportaPDFTitle", resourceCulture);
            }
        }

        internal static string EsportazioneSuFile {
            get {
                return ResourceManager.GetString("EsportazioneSuFile", resourceCulture);
            }
        }

        internal static string EsportazioneVariabiliErrore {
            get {
                return ResourceManager.GetString("EsportazioneVariabiliErrore", resourceCulture);
            }
        }

        internal static string EsportazioneVariabiliLabel {
            get {
                return ResourceManager.GetString("EsportazioneVariabiliLabel", resourceCulture);
            }
        }

        internal static string EsportazioneVariabiliOk {
            get {
                return ResourceManager.GetString("EsportazioneVariabiliOk", resourceCulture);
            }
        }

        internal static string FileSalvatoCorrettamente {
            get {
                return ResourceManager.GetString("FileSalvatoCorrettamente", resourceCulture);
            }
        }

        internal static string Linea {
            get {
                return ResourceManager.GetString("Linea", resourceCulture);
            }
        }

        internal static string NascondiIntestazioneEPieDiPagina {
            get {
                return ResourceManager.GetString("NascondiIntestazioneEPieDiPagina", resourceCulture);
            }
        }

        internal static string PDFCompleted {
            get {
                return ResourceManager.GetString("PDFCompleted", resourceCulture);
            }
        }

        internal static string PDFError {
            get {
                return ResourceManager.GetString("PDFError", resourceCulture);
            }
        }

        internal static string Pagina {
            get {
                return ResourceManager.GetString("Pagina", resourceCulture);
            }
        }

        internal static string RelazioneRtf {
            get {
                return ResourceManager.GetString("RelazioneRtf", resourceCulture);
            }
        }

        internal static string SalvaModifiche {
            get {
                return ResourceManager.GetString("SalvaModifiche", resourceCulture);
            }
        }

        internal static string SalvaSuFile {
            get {
                return ResourceManager.GetString("SalvaSuFile", resourceCulture);
            }
        }

        internal static string TestoNonTrovato {
            get {
                return ResourceManager.GetString("TestoNonTrovato", resourceCulture);
            }
        }

        internal static string TestoNonTrovatoFine {
            get {
                return ResourceManager.GetString("TestoNonTrovatoFine", resourceCulture);
            }
        }

        internal static string TestoNonTrovatoSTOP {
            get {
                return ResourceManager.GetString("TestoNonTrovatoSTOP", resourceCulture);
            }
        }

        internal static string TimeFormat {
            get {
                return ResourceManager.GetString("TimeFormat", resourceCulture);
            }
        }

        internal static string TitleSelezionaFilePDF {
            get {
                return ResourceManager.GetString("TitleSelezionaFilePDF", resourceCulture);
            }
        }

        internal static string Trova {
            get {
                return ResourceManager.GetString("Trova", resourceCulture);
            }
        }

        internal static string TrovaPrecedente {
            get {
                return ResourceManager.GetString("TrovaPrecedente", resourceCulture);
            }
        }

        internal static string TrovaSuccessivo {
            get {
                return ResourceManager.GetString("TrovaSuccessivo", resourceCulture);
            }
        }

        internal static string Variabili {
            get {
                return ResourceManager.GetString("Variabili", resourceCulture);
            }
        }

        internal static string VisualizzaIntestazioneEPieDiPagina {
            get {
                return ResourceManager.GetString("VisualizzaIntestazioneEPieDiPagina", resourceCulture);
            }
        }
    }
}

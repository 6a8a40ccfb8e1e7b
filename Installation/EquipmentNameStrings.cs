/*
 * Exposes a second fixed set of localized text entries as static string properties, read on demand
 * from the resource set named "Applicazione.Text" embedded in the same assembly as this class. It
 * follows the same pattern as CaptionStrings but keeps its own ResourceManager and its own Culture
 * field, so the two classes are located, loaded and switched between cultures independently. Each
 * property getter passes its key and the current Culture to GetString, and the first read builds
 * the manager.
 */
namespace Installation {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class EquipmentNameStrings {
        
        /// <summary>
        /// Holds the manager for "Applicazione.Text" only; it is separate from the one in
        /// CaptionStrings, so each class loads its own resource set the first time one of its
        /// properties is read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// A null value means lookups use the calling thread's CurrentUICulture; setting
        /// CaptionStrings.Culture has no effect here.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EquipmentNameStrings() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Same lazy pattern as in CaptionStrings: built once on first access and returned
            // unchanged afterwards.
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // A base name that matches no embedded resource still constructs without
                    // error; the failure appears on the first GetString call as
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Applicazione.Text", typeof(EquipmentNameStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Applies to every later read of every property in this class on all threads; set both
            // this and CaptionStrings.Culture to switch all text in one step.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The key is the literal equal to the property name, and a key absent from every culture
        /// in the fallback chain yields null rather than an exception.
        /// </summary>
        internal static string Accessori {
            get {
                return ResourceManager.GetString("Accessori", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "AmplifcatoriSAT" is looked up exactly as spelled, so the resource entry must
        /// use this same spelling.
        /// </summary>
        internal static string AmplifcatoriSAT {
            get {
                return ResourceManager.GetString("AmplifcatoriSAT", resourceCulture);
            }
        }
        
        internal static string AmplificatoriDTT {
            get {
                return ResourceManager.GetString("AmplificatoriDTT", resourceCulture);
            }
        }
        
        internal static string AntenneTV {
            get {
                return ResourceManager.GetString("AntenneTV", resourceCulture);
            }
        }
        
        internal static string Archivio {
            get {
                return ResourceManager.GetString("Archivio", resourceCulture);
            }
        }
        
        /// <summary>
        /// ArchivioProgramma and ArchivioUtente also exist in CaptionStrings, but that class reads
        /// a different resource set, so the same key can hold different text in each and changing
        /// one leaves the other as it is.
        /// </summary>
        internal static string ArchivioProgramma {
            get {
                return ResourceManager.GetString("ArchivioProgramma", resourceCulture);
            }
        }
        
        internal static string ArchivioUtente {
            get {
                return ResourceManager.GetString("ArchivioUtente", resourceCulture);
            }
        }
        
        internal static string Cavi {
            get {
                return ResourceManager.GetString("Cavi", resourceCulture);
            }
        }
        
        internal static string Centralini {
            get {
                return ResourceManager.GetString("Centralini", resourceCulture);
            }
        }
        
        internal static string Committente {
            get {
                return ResourceManager.GetString("Committente", resourceCulture);
            }
        }
        
        internal static string Computo {
            get {
                return ResourceManager.GetString("Computo", resourceCulture);
            }
        }
        
        internal static string DatiGenerali {
            get {
                return ResourceManager.GetString("DatiGenerali", resourceCulture);
            }
        }
        
        internal static string DatiImpianto {
            get {
                return ResourceManager.GetString("DatiImpianto", resourceCulture);
            }
        }
        
        internal static string Derivatori {
            get {
                return ResourceManager.GetString("Derivatori", resourceCulture);
            }
        }
        
        internal static string DerivatoriOttici {
            get {
                return ResourceManager.GetString("DerivatoriOttici", resourceCulture);
            }
        }
        
        internal static string Divisori {
            get {
                return ResourceManager.GetString("Divisori", resourceCulture);
            }
        }
        
        internal static string DivisoriOttici {
            get {
                return ResourceManager.GetString("DivisoriOttici", resourceCulture);
            }
        }
        
        internal static string Documenti {
            get {
                return ResourceManager.GetString("Documenti", resourceCulture);
            }
        }
        
        internal static string FibraOttica {
            get {
                return ResourceManager.GetString("FibraOttica", resourceCulture);
            }
        }
        
        internal static string Impianto {
            get {
                return ResourceManager.GetString("Impianto", resourceCulture);
            }
        }
        
        internal static string LNBOttici {
            get {
                return ResourceManager.GetString("LNBOttici", resourceCulture);
            }
        }
        
        /// <summary>
        /// LNBs and LNBOttici are distinct keys with no shared lookup; each is resolved on its own
        /// through the culture fallback chain.
        /// </summary>
        internal static string LNBs {
            get {
                return ResourceManager.GetString("LNBs", resourceCulture);
            }
        }
        
        internal static string MixDemix {
            get {
                return ResourceManager.GetString("MixDemix", resourceCulture);
            }
        }
        
        internal static string Parabole {
            get {
                return ResourceManager.GetString("Parabole", resourceCulture);
            }
        }
        
        internal static string Prese {
            get {
                return ResourceManager.GetString("Prese", resourceCulture);
            }
        }
        
        internal static string Preventivo {
            get {
                return ResourceManager.GetString("Preventivo", resourceCulture);
            }
        }
        
        internal static string RicevitoriOttici {
            get {
                return ResourceManager.GetString("RicevitoriOttici", resourceCulture);
            }
        }
        
        internal static string Riepilogo {
            get {
                return ResourceManager.GetString("Riepilogo", resourceCulture);
            }
        }
        
        internal static string Schema {
            get {
                return ResourceManager.GetString("Schema", resourceCulture);
            }
        }
        
        internal static string SostegnoPerAntenne {
            get {
                return ResourceManager.GetString("SostegnoPerAntenne", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a fresh lookup, so a Culture change between reads changes the text
        /// returned by the same property.
        /// </summary>
        internal static string Switches {
            get {
                return ResourceManager.GetString("Switches", resourceCulture);
            }
        }
        
        internal static string Tecnico {
            get {
                return ResourceManager.GetString("Tecnico", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last entry of this set; a key added to the resource file is reachable only through
        /// ResourceManager.GetString until a property with that key exists here.
        /// </summary>
        internal static string TrasmettitoriOttici {
            get {
                return ResourceManager.GetString("TrasmettitoriOttici", resourceCulture);
            }
        }
    }
}

/*
 * Exposes a fixed set of localized text entries as static string properties, each read on demand
 * from the resource set named "Applicazione.globalization" embedded in the same assembly as this
 * class. Every property getter goes through the lazily built ResourceManager and passes the shared
 * Culture value, so one static setting chooses the lookup culture for all entries. No call order
 * is required: the first property read creates the manager, and Culture may be set before or
 * between reads, with each read using whatever value is current then. No property keeps its own
 * copy of a string, so each result comes from the lookup made at that call.
 */
namespace Installation {
    /// <summary>
    ///   Classe di risorse fortemente tipizzate per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class CaptionStrings {
        
        /// <summary>
        /// Holds the one ResourceManager shared by every property of this class; it stays null
        /// until the ResourceManager getter first runs, and no shown code ever sets it back to
        /// null, so the same manager serves every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every lookup in this class. While it stays null,
        /// ResourceManager.GetString uses the calling thread's CurrentUICulture, so the text
        /// returned follows the UI culture of whichever thread reads the property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor does nothing and there is no instance state, because every member is
        /// static; an instance gives no access beyond what the static properties already provide.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CaptionStrings() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Creates the manager on the first read and returns that same instance on every later
            // read, so the embedded resources are located only once.
            get {
                // A reference comparison tests only whether the field has been assigned yet, with
                // no equality logic involved.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded resources
                    // exactly, including case, and satellite assemblies for other cultures are
                    // resolved relative to this same assembly. A wrong name does not fail here:
                    // construction succeeds, and the problem only surfaces when a string is
                    // requested and GetString throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Applicazione.globalization", typeof(CaptionStrings).Assembly);
                    // The field is assigned only from the finished local, so a reader never sees a
                    // manager that is still being built.
                    resourceMan = temp;
                }
                // ResourceManager keeps the resource sets it has loaded for each culture, so
                // repeated property reads reuse them rather than reloading the resource data.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned, or null if nothing was, in which case lookups
            // follow the thread's CurrentUICulture.
            get {
                return resourceCulture;
            }
            // The new value applies to every later read of every property in this class, on all
            // threads, because the field is static; EquipmentNameStrings keeps its own separate
            // culture field and is not affected.
            set {
                // Example: after Culture is set to it-IT, a lookup tries it-IT resources, then it,
                // then the neutral resources in the main assembly, returning the first match;
                // assigning null again returns control to the thread's UI culture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each property passes a string literal equal to its own name as the key, and that literal
        /// must match the resource entry character for character. GetString returns null when no
        /// entry with that key exists anywhere in the culture fallback chain, so callers get null
        /// rather than an exception for an absent key.
        /// </summary>
        internal static string AltriComponenti {
            get {
                // Each read performs a fresh lookup, so a Culture change made between two reads
                // gives two different results for the same property.
                return ResourceManager.GetString("AltriComponenti", resourceCulture);
            }
        }
        
        internal static string AmplificatoreDidascalia {
            get {
                return ResourceManager.GetString("AmplificatoreDidascalia", resourceCulture);
            }
        }
        
        internal static string AmplificatoreIntestazione {
            get {
                return ResourceManager.GetString("AmplificatoreIntestazione", resourceCulture);
            }
        }
        
        internal static string AntennaDidascalia {
            get {
                return ResourceManager.GetString("AntennaDidascalia", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the literal "AntennaItestazione" exactly as written; renaming the property
        /// alone would not change which entry is read, since the key is a separate string.
        /// </summary>
        internal static string AntennaItestazione {
            get {
                return ResourceManager.GetString("AntennaItestazione", resourceCulture);
            }
        }
        
        internal static string ArchivioDocumento {
            get {
                return ResourceManager.GetString("ArchivioDocumento", resourceCulture);
            }
        }
        
        internal static string ArchivioDocumentoProgramma {
            get {
                return ResourceManager.GetString("ArchivioDocumentoProgramma", resourceCulture);
            }
        }
        
        internal static string ArchivioDocumentoUtente {
            get {
                return ResourceManager.GetString("ArchivioDocumentoUtente", resourceCulture);
            }
        }
        
        internal static string ArchivioDocumentoUtenteProgramma {
            get {
                return ResourceManager.GetString("ArchivioDocumentoUtenteProgramma", resourceCulture);
            }
        }
        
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
        
        /// <summary>
        /// Many keys come in pairs that share a stem and end in Didascalia or Intestazione; each is
        /// a separate entry, so a culture can supply one and lack the other, and only the missing
        /// one falls back to a less specific culture.
        /// </summary>
        internal static string BretelleDidascalia {
            get {
                return ResourceManager.GetString("BretelleDidascalia", resourceCulture);
            }
        }
        
        internal static string BretelleIntestazione {
            get {
                return ResourceManager.GetString("BretelleIntestazione", resourceCulture);
            }
        }
        
        internal static string CavoDidascalia {
            get {
                return ResourceManager.GetString("CavoDidascalia", resourceCulture);
            }
        }
        
        internal static string CavoIntestazione {
            get {
                return ResourceManager.GetString("CavoIntestazione", resourceCulture);
            }
        }
        
        internal static string CentralinoDidascalia {
            get {
                return ResourceManager.GetString("CentralinoDidascalia", resourceCulture);
            }
        }
        
        internal static string CentralinoIntestazione {
            get {
                return ResourceManager.GetString("CentralinoIntestazione", resourceCulture);
            }
        }
        
        internal static string ComponentiDidascalia {
            get {
                return ResourceManager.GetString("ComponentiDidascalia", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "ComponetiIntestazione" is looked up exactly as spelled here, independent of the
        /// ComponentiDidascalia key above, so the resource file must contain an entry with this
        /// exact spelling.
        /// </summary>
        internal static string ComponetiIntestazione {
            get {
                return ResourceManager.GetString("ComponetiIntestazione", resourceCulture);
            }
        }
        
        internal static string ConfigurazioneAutomatica {
            get {
                return ResourceManager.GetString("ConfigurazioneAutomatica", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys such as CtrlParabolaSATFOIntestazione are read like any other; the letters in the
        /// name carry no meaning for the lookup, which just compares the whole key.
        /// </summary>
        internal static string CtrlParabolaSATFOIntestazione {
            get {
                return ResourceManager.GetString("CtrlParabolaSATFOIntestazione", resourceCulture);
            }
        }
        
        internal static string CtrlPreseSATFOIntestazione {
            get {
                return ResourceManager.GetString("CtrlPreseSATFOIntestazione", resourceCulture);
            }
        }
        
        internal static string DerivatoriDidascalia {
            get {
                return ResourceManager.GetString("DerivatoriDidascalia", resourceCulture);
            }
        }
        
        internal static string DerivatoriDistribuzioneDidascalia {
            get {
                return ResourceManager.GetString("DerivatoriDistribuzioneDidascalia", resourceCulture);
            }
        }
        
        internal static string DerivatoriDistribuzioneIntestazione {
            get {
                return ResourceManager.GetString("DerivatoriDistribuzioneIntestazione", resourceCulture);
            }
        }
        
        internal static string DerivatoriIntestazione {
            get {
                return ResourceManager.GetString("DerivatoriIntestazione", resourceCulture);
            }
        }
        
        internal static string DerivatoriPianoDidascalia {
            get {
                return ResourceManager.GetString("DerivatoriPianoDidascalia", resourceCulture);
            }
        }
        
        internal static string DerivatoriPianoIntestazione {
            get {
                return ResourceManager.GetString("DerivatoriPianoIntestazione", resourceCulture);
            }
        }
        
        internal static string DivisorePresaDidascalia {
            get {
                return ResourceManager.GetString("DivisorePresaDidascalia", resourceCulture);
            }
        }
        
        internal static string DivisorePresaIntestazione {
            get {
                return ResourceManager.GetString("DivisorePresaIntestazione", resourceCulture);
            }
        }
        
        internal static string DivisoreTestaDidascalia {
            get {
                return ResourceManager.GetString("DivisoreTestaDidascalia", resourceCulture);
            }
        }
        
        internal static string DivisoriDerivatoriPreseIntestazione {
            get {
                return ResourceManager.GetString("DivisoriDerivatoriPreseIntestazione", resourceCulture);
            }
        }
        
        internal static string DivisoriDidascalia {
            get {
                return ResourceManager.GetString("DivisoriDidascalia", resourceCulture);
            }
        }
        
        internal static string DivisoriDistribuzioneIntestazione {
            get {
                return ResourceManager.GetString("DivisoriDistribuzioneIntestazione", resourceCulture);
            }
        }
        
        internal static string DivisoriIntestazione {
            get {
                return ResourceManager.GetString("DivisoriIntestazione", resourceCulture);
            }
        }
        
        internal static string DivisoriTestaOtticiDidascalia {
            get {
                return ResourceManager.GetString("DivisoriTestaOtticiDidascalia", resourceCulture);
            }
        }
        
        internal static string DivisoriTestaOtticiIntestazione {
            get {
                return ResourceManager.GetString("DivisoriTestaOtticiIntestazione", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "DivoreTestaIntestazione" is separate from the DivisoreTestaDidascalia key, so
        /// the two entries of this stem are stored and resolved independently.
        /// </summary>
        internal static string DivoreTestaIntestazione {
            get {
                return ResourceManager.GetString("DivoreTestaIntestazione", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two Error-prefixed entries come from the same resource set and the same culture as
        /// the captions; the class does not tell messages from captions, and every entry is a plain
        /// string lookup.
        /// </summary>
        internal static string ErrorListaDerivatoriVuota {
            get {
                return ResourceManager.GetString("ErrorListaDerivatoriVuota", resourceCulture);
            }
        }
        
        internal static string ErrorListaSwitchVuota {
            get {
                return ResourceManager.GetString("ErrorListaSwitchVuota", resourceCulture);
            }
        }
        
        internal static string ImpiantoEdificioIntestazione {
            get {
                return ResourceManager.GetString("ImpiantoEdificioIntestazione", resourceCulture);
            }
        }
        
        /// <summary>
        /// LNBDidascalia and LNBIntestazione follow the same pair pattern as the other keys, each
        /// resolved on its own.
        /// </summary>
        internal static string LNBDidascalia {
            get {
                return ResourceManager.GetString("LNBDidascalia", resourceCulture);
            }
        }
        
        internal static string LNBIntestazione {
            get {
                return ResourceManager.GetString("LNBIntestazione", resourceCulture);
            }
        }
        
        internal static string ReplicaCavo {
            get {
                return ResourceManager.GetString("ReplicaCavo", resourceCulture);
            }
        }
        
        internal static string ScegliCavi {
            get {
                return ResourceManager.GetString("ScegliCavi", resourceCulture);
            }
        }
        
        internal static string ScegliTrasmettitoreRicevitori {
            get {
                return ResourceManager.GetString("ScegliTrasmettitoreRicevitori", resourceCulture);
            }
        }
        
        internal static string SceltaComponenti {
            get {
                return ResourceManager.GetString("SceltaComponenti", resourceCulture);
            }
        }
        
        internal static string SelezionaCavo {
            get {
                return ResourceManager.GetString("SelezionaCavo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Step-prefixed keys are resolved like all the others; nothing here enforces an order
        /// between them, and any property may be read at any time.
        /// </summary>
        internal static string StepCavoOtticoDidascalia {
            get {
                return ResourceManager.GetString("StepCavoOtticoDidascalia", resourceCulture);
            }
        }
        
        internal static string StepCavoOtticoIntestazione {
            get {
                return ResourceManager.GetString("StepCavoOtticoIntestazione", resourceCulture);
            }
        }
        
        internal static string StepComponenti1SATDidascalia {
            get {
                return ResourceManager.GetString("StepComponenti1SATDidascalia", resourceCulture);
            }
        }
        
        internal static string StepComponenti1SATIntestazione {
            get {
                return ResourceManager.GetString("StepComponenti1SATIntestazione", resourceCulture);
            }
        }
        
        /// <summary>
        /// StepComponentiFIBRA and StepComponentiTV have no Didascalia or Intestazione partner, so
        /// each is a single entry on its own.
        /// </summary>
        internal static string StepComponentiFIBRA {
            get {
                return ResourceManager.GetString("StepComponentiFIBRA", resourceCulture);
            }
        }
        
        internal static string StepComponentiTV {
            get {
                return ResourceManager.GetString("StepComponentiTV", resourceCulture);
            }
        }
        
        internal static string StepDerivatoriDiPianoDidascalia {
            get {
                return ResourceManager.GetString("StepDerivatoriDiPianoDidascalia", resourceCulture);
            }
        }
        
        internal static string StepDerivatoriDiPianoIntestazione {
            get {
                return ResourceManager.GetString("StepDerivatoriDiPianoIntestazione", resourceCulture);
            }
        }
        
        internal static string StepDivisoriTestaDidascalia {
            get {
                return ResourceManager.GetString("StepDivisoriTestaDidascalia", resourceCulture);
            }
        }
        
        internal static string StepDivisoriTestaIntestazione {
            get {
                return ResourceManager.GetString("StepDivisoriTestaIntestazione", resourceCulture);
            }
        }
        
        internal static string StepEdificioCascataDidascalia {
            get {
                return ResourceManager.GetString("StepEdificioCascataDidascalia", resourceCulture);
            }
        }
        
        internal static string StepEdificioCascataIntestazione {
            get {
                return ResourceManager.GetString("StepEdificioCascataIntestazione", resourceCulture);
            }
        }
        
        internal static string StepEdificioDidascalia {
            get {
                return ResourceManager.GetString("StepEdificioDidascalia", resourceCulture);
            }
        }
        
        internal static string StepEdificioIntestazione {
            get {
                return ResourceManager.GetString("StepEdificioIntestazione", resourceCulture);
            }
        }
        
        internal static string StepLunghezzeCaviDidascalia {
            get {
                return ResourceManager.GetString("StepLunghezzeCaviDidascalia", resourceCulture);
            }
        }
        
        internal static string StepLunghezzeCaviIntestazione {
            get {
                return ResourceManager.GetString("StepLunghezzeCaviIntestazione", resourceCulture);
            }
        }
        
        internal static string StepPreseDidascalia {
            get {
                return ResourceManager.GetString("StepPreseDidascalia", resourceCulture);
            }
        }
        
        internal static string StepPreseIntestazione {
            get {
                return ResourceManager.GetString("StepPreseIntestazione", resourceCulture);
            }
        }
        
        internal static string StepSwitchDidascalia {
            get {
                return ResourceManager.GetString("StepSwitchDidascalia", resourceCulture);
            }
        }
        
        internal static string StepSwitchIntestazione {
            get {
                return ResourceManager.GetString("StepSwitchIntestazione", resourceCulture);
            }
        }
        
        internal static string StepTipoImpiantoDidascalia {
            get {
                return ResourceManager.GetString("StepTipoImpiantoDidascalia", resourceCulture);
            }
        }
        
        internal static string StepTipoImpiantoIntestazione {
            get {
                return ResourceManager.GetString("StepTipoImpiantoIntestazione", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last entry of the set; adding a key to the resource file does not add a property here,
        /// and a new entry can only be read through ResourceManager.GetString directly until a
        /// matching property exists.
        /// </summary>
        internal static string StepTrasmettitoreRicevitori {
            get {
                return ResourceManager.GetString("StepTrasmettitoreRicevitori", resourceCulture);
            }
        }
    }
}

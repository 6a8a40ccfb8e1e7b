/*
 * Exposes bitmap icons stored in the assembly's embedded resources as static properties of
 * ResVarie, so forms and controls can fetch each image by property instead of by string key. Every
 * property goes through one shared ResourceManager, which is built on first use, and passes it the
 * shared Culture value, so one assignment to Culture changes the lookup for every icon. Each
 * getter asks the manager for the object stored under a fixed key and casts it to Bitmap. Apart
 * from the manager and the culture, the class holds no state and keeps none of the images it
 * returns.
 */
namespace Applicazione {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // mediante uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str o ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResVarie {
        
        /// <summary>
        /// Stays null until the first property read, when the ResourceManager getter creates it;
        /// every later icon lookup reuses the same instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null unless Culture is assigned, and a null culture makes ResourceManager.GetObject use
        /// the calling thread's CurrentUICulture. Because the field is static, one assignment
        /// applies to every lookup in the process, on all threads.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Internal, with no instance members: all access goes through the static properties, so
        /// code outside the assembly cannot create an instance and nothing inside needs one.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResVarie() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager in cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Only the first access enters this block; later calls skip it and return the
                // instance already stored.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name Applicazione.ResVarie must match the manifest name of the
                    // embedded resources in the assembly that holds this type. The constructor
                    // only records the name and the assembly, so a mismatch surfaces as an
                    // exception on the first icon read, not here.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Applicazione.ResVarie", typeof(ResVarie).Assembly);
                    // Written from a local, so the field is set only once the manager has been
                    // fully constructed.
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // Takes effect on the next property read; a Bitmap already obtained keeps the
                // image it was loaded with. Assigning null makes lookups follow each thread's
                // CurrentUICulture again.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Accessori24 {
            get {
                // The key is matched case-sensitively against the entry name in the resource file,
                // so it must equal the property name exactly. This entry has no form without the
                // 24 suffix among these properties.
                object obj = ResourceManager.GetObject("Accessori24", resourceCulture);
                // A missing entry makes GetObject return null, so the getter returns null rather
                // than throwing. An entry stored as some other type makes this cast throw
                // InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap AggiornaPrezziPreventivo {
            get {
                // Exposed only under its plain name; no 24 variant of this entry exists here.
                object obj = ResourceManager.GetObject("AggiornaPrezziPreventivo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Amplificatore {
            get {
                // Amplificatore and Amplificatore24 are separate entries, each looked up by its
                // own key. If one is missing, the getter does not fall back to the other.
                object obj = ResourceManager.GetObject("Amplificatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Amplificatore24 {
            get {
                // Because resourceCulture is passed, a culture-specific copy of this image is used
                // when one exists, and ResourceManager falls back to the neutral resources
                // otherwise.
                object obj = ResourceManager.GetObject("Amplificatore24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap AmplificatoreTV {
            get {
                // A separate entry from Amplificatore. Renaming the entry in the resource file
                // without changing this key string makes the getter return null.
                object obj = ResourceManager.GetObject("AmplificatoreTV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap AmplificatoreTV24 {
            get {
                // Every read of the property calls GetObject again; this class stores no result
                // between calls.
                object obj = ResourceManager.GetObject("AmplificatoreTV24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Antenna {
            get {
                // Apart from possibly creating the shared manager on first use, the getter has no
                // side effects.
                object obj = ResourceManager.GetObject("Antenna", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Antenna24 {
            get {
                object obj = ResourceManager.GetObject("Antenna24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Cavo {
            get {
                // Cavo and Cavo24 are resolved independently, so either can be replaced in the
                // resource file without touching the other.
                object obj = ResourceManager.GetObject("Cavo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Cavo24 {
            get {
                object obj = ResourceManager.GetObject("Cavo24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Centralino {
            get {
                // Reading ResourceManager here builds the shared manager if no other icon property
                // has been read yet.
                object obj = ResourceManager.GetObject("Centralino", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Centralino24 {
            get {
                object obj = ResourceManager.GetObject("Centralino24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Derivatore {
            get {
                // The plain and 24 forms of Derivatore are two keys, so a caller that wants one
                // always has to name it explicitly.
                object obj = ResourceManager.GetObject("Derivatore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Derivatore24 {
            get {
                object obj = ResourceManager.GetObject("Derivatore24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap DerivatoreOttico {
            get {
                // DerivatoreOttico is an entry of its own and does not share an image with
                // Derivatore. Together with DerivatoreOttico24, there are four distinct keys for
                // the two names.
                object obj = ResourceManager.GetObject("DerivatoreOttico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap DerivatoreOttico24 {
            get {
                object obj = ResourceManager.GetObject("DerivatoreOttico24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Divisore {
            get {
                // Divisore and DivisoreOttico follow the same pattern as Derivatore: one entry per
                // name and suffix, with no shared fallback.
                object obj = ResourceManager.GetObject("Divisore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Divisore24 {
            get {
                object obj = ResourceManager.GetObject("Divisore24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap DivisoreOttico {
            get {
                object obj = ResourceManager.GetObject("DivisoreOttico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap DivisoreOttico24 {
            get {
                object obj = ResourceManager.GetObject("DivisoreOttico24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Documenti {
            get {
                // Only the plain name exists for this entry, so no 24 form can be requested.
                object obj = ResourceManager.GetObject("Documenti", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap FibraOttica {
            get {
                // The culture passed here is the same static value used by every other property,
                // not one chosen per icon.
                object obj = ResourceManager.GetObject("FibraOttica", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap FibraOttica24 {
            get {
                object obj = ResourceManager.GetObject("FibraOttica24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap LNB {
            get {
                // LNB, LNB24, LNBOttico and LNBOttico24 are four unrelated keys. Removing one
                // entry affects only the property that names it.
                object obj = ResourceManager.GetObject("LNB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap LNB24 {
            get {
                object obj = ResourceManager.GetObject("LNB24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap LNBOttico {
            get {
                object obj = ResourceManager.GetObject("LNBOttico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap LNBOttico24 {
            get {
                object obj = ResourceManager.GetObject("LNBOttico24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap MixDemix {
            get {
                // The key string is kept identical to the property name, so a search for the name
                // finds both the getter and the resource entry.
                object obj = ResourceManager.GetObject("MixDemix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap MixDemix24 {
            get {
                object obj = ResourceManager.GetObject("MixDemix24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Parabola24 {
            get {
                // Only the 24 form exists here; no property reads a plain Parabola entry.
                object obj = ResourceManager.GetObject("Parabola24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Presa {
            get {
                // Presa, PresaMista and PresaTV, each with its 24 form, make six separate entries.
                object obj = ResourceManager.GetObject("Presa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Presa24 {
            get {
                object obj = ResourceManager.GetObject("Presa24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap PresaMista {
            get {
                object obj = ResourceManager.GetObject("PresaMista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap PresaMista24 {
            get {
                object obj = ResourceManager.GetObject("PresaMista24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap PresaTV {
            get {
                // If the resource file lacks this key, the getter returns null and does not fall
                // back to Presa.
                object obj = ResourceManager.GetObject("PresaTV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap PresaTV24 {
            get {
                object obj = ResourceManager.GetObject("PresaTV24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap RicevitoreOttico {
            get {
                // RicevitoreOttico and RicevitoreOttico24 are looked up like the other pairs, each
                // through its own key.
                object obj = ResourceManager.GetObject("RicevitoreOttico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap RicevitoreOttico24 {
            get {
                object obj = ResourceManager.GetObject("RicevitoreOttico24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Switch {
            get {
                // A property named Switch is legal because C# reserves only the lowercase keyword
                // switch. The key is case-sensitive, so the entry must also start with a capital
                // S.
                object obj = ResourceManager.GetObject("Switch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Switch24 {
            get {
                object obj = ResourceManager.GetObject("Switch24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap TrasmettitoreOttico24 {
            get {
                // Only the 24 form exists for this entry; no plain TrasmettitoreOttico property is
                // defined.
                object obj = ResourceManager.GetObject("TrasmettitoreOttico24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap UserGrande {
            get {
                // Exposed only under this name. As with every other getter, a missing entry
                // returns null and a wrong type throws on the cast below.
                object obj = ResourceManager.GetObject("UserGrande", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap Dettaglio16 {
            get {
                object obj = ResourceManager.GetObject("Dettaglio16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

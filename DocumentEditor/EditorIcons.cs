namespace DocumentEditor {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // con uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EditorIcons {
        
        /// <summary>
        /// Created on the first read of ResourceManager and kept for the life of the process;
        /// nothing resets it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until Culture is set, which makes every icon lookup use the calling thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Holds no state; every member is static, so an instance adds nothing.
        /// </summary>
        internal EditorIcons() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // There is no lock here. Concurrent first calls may each build a manager, and only
                // the last one stored is kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match a resources file embedded in this assembly. If it
                    // does not, each icon lookup throws MissingManifestResourceException instead
                    // of returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringPool.GetString(11779), typeof(EditorIcons).Assembly);
                    resourceMan = temp;
                }
                // Every icon property goes through this getter, so the first icon read pays the
                // construction cost.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorsa fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Read by every icon getter at call time, so a change affects only reads made after
            // it.
            get {
                return resourceCulture;
            }
            // The field is static, so this applies to all threads at once; setting null returns to
            // the per-thread CurrentUICulture.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap AggiungiColonna {
            get {
                // Null when the key exists neither in Culture nor in its fallback chain. The cast
                // passes null through but throws InvalidCastException if the entry is not a
                // Bitmap.
                object obj = ResourceManager.GetObject(StringPool.GetString(11850), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap AggiungiRiga {
            get {
                // Same rules as AggiungiColonna: null if absent, InvalidCastException if the entry
                // is not a Bitmap.
                object obj = ResourceManager.GetObject(StringPool.GetString(11881), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap AlignCenter {
            get {
                // Uses resourceCulture as it is at the moment of the call, not as it was when the
                // manager was created.
                object obj = ResourceManager.GetObject(StringPool.GetString(11906), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap AlignJustify {
            get {
                // Null if the key is missing, so callers that assign it straight to a button get
                // no image rather than an error.
                object obj = ResourceManager.GetObject(StringPool.GetString(11929), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap AlignLeft {
            get {
                // Reads its own key, separate from AlignRight, AlignCenter and AlignJustify.
                object obj = ResourceManager.GetObject(StringPool.GetString(11954), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap AlignRight {
            get {
                // A non-bitmap entry under this key fails at the cast, not inside GetObject.
                object obj = ResourceManager.GetObject(StringPool.GetString(11973), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Annulla {
            get {
                // This is a separate entry from Undo, and each reads its own key.
                object obj = ResourceManager.GetObject(StringPool.GetString(10460), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Apice {
            get {
                // Null when absent; a caller that dereferences it without a check throws
                // NullReferenceException.
                object obj = ResourceManager.GetObject(StringPool.GetString(11994), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Barrato {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12005), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Bold {
            get {
                // Looked up under the current culture; Bold_EN is a different key and is never
                // chosen by Culture.
                object obj = ResourceManager.GetObject(StringPool.GetString(12020), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Bold_EN {
            get {
                // A separate entry, not a culture variant of Bold. Setting Culture to English does
                // not make Bold return this image.
                object obj = ResourceManager.GetObject(StringPool.GetString(12029), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap BordiSfondoCella {
            get {
                // Reads its own key, separate from BordiSfondoTabella.
                object obj = ResourceManager.GetObject(StringPool.GetString(12044), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap BordiSfondoTabella {
            get {
                // Null if missing; InvalidCastException if the entry holds another type.
                object obj = ResourceManager.GetObject(StringPool.GetString(12077), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap BordoParagrafo {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12114), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Calendario {
            get {
                // Resolved through the culture fallback chain, ending at the neutral resources.
                object obj = ResourceManager.GetObject(StringPool.GetString(10475), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap CancellaCella {
            get {
                // Reads its own key, separate from DividiCelle and UnisciCelle.
                object obj = ResourceManager.GetObject(StringPool.GetString(12143), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Celle {
            get {
                // Null when absent from every culture in the fallback chain.
                object obj = ResourceManager.GetObject(StringPool.GetString(12170), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Colonna {
            get {
                // A separate entry from AggiungiColonna and InserisciColonna.
                object obj = ResourceManager.GetObject(StringPool.GetString(12181), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap ColoreTesto {
            get {
                // A separate entry from TestoColore even though the names are similar.
                object obj = ResourceManager.GetObject(StringPool.GetString(10496), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Componi {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(10519), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Copy {
            get {
                // Null if the key is missing; the cast fails only for a non-bitmap entry.
                object obj = ResourceManager.GetObject(StringPool.GetString(12196), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Cut {
            get {
                // Reads its own key, separate from Copy and Incolla.
                object obj = ResourceManager.GetObject(StringPool.GetString(12205), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Dimensioni {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12212), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap DividiCelle {
            get {
                // Null when absent; a non-bitmap entry throws InvalidCastException.
                object obj = ResourceManager.GetObject(StringPool.GetString(12233), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap ElencoNumerato {
            get {
                // Reads its own key, separate from ElencoPuntato.
                object obj = ResourceManager.GetObject(StringPool.GetString(12256), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap ElencoPuntato {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12285), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap EsportaRtf {
            get {
                // A separate entry from ImportaRtf.
                object obj = ResourceManager.GetObject(StringPool.GetString(10651), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap EsportaVariabile {
            get {
                // Null if missing; InvalidCastException if another type is stored.
                object obj = ResourceManager.GetObject(StringPool.GetString(10672), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Evidenzia {
            get {
                // A separate entry from EvidenziaTesto.
                object obj = ResourceManager.GetObject(StringPool.GetString(12312), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap EvidenziaTesto {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12331), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Find {
            get {
                // A separate entry from FindVariable.
                object obj = ResourceManager.GetObject(StringPool.GetString(12360), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap FindVariable {
            get {
                // Null when the key is not found in any culture of the chain.
                object obj = ResourceManager.GetObject(StringPool.GetString(12369), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Font {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12394), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Formato {
            get {
                // A separate entry from Stile and Font.
                object obj = ResourceManager.GetObject(StringPool.GetString(12403), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap GestioneModelli {
            get {
                // Null if missing; a non-bitmap entry fails at the cast.
                object obj = ResourceManager.GetObject(StringPool.GetString(12418), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Immagine {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(10714), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap ImportaRtf {
            get {
                // A separate entry from EsportaRtf.
                object obj = ResourceManager.GetObject(StringPool.GetString(10731), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Incolla {
            get {
                // Null when absent from every culture in the chain.
                object obj = ResourceManager.GetObject(StringPool.GetString(10752), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Index {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(10767), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap InserisciColonna {
            get {
                // A separate entry from AggiungiColonna.
                object obj = ResourceManager.GetObject(StringPool.GetString(12449), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap InserisciRiga {
            get {
                // A separate entry from AggiungiRiga.
                object obj = ResourceManager.GetObject(StringPool.GetString(12482), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap InserisciTabella {
            get {
                // A separate entry from Tabella.
                object obj = ResourceManager.GetObject(StringPool.GetString(12509), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap InserisciVariabile {
            get {
                // Null if missing; InvalidCastException for another type.
                object obj = ResourceManager.GetObject(StringPool.GetString(10821), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap InterlineaDoppia {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12542), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Intestazione {
            get {
                // A separate entry from IntestazioneMenu and NascondiIntestazione.
                object obj = ResourceManager.GetObject(StringPool.GetString(10895), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap IntestazioneMenu {
            get {
                // Null when absent; the cast fails only for a non-bitmap entry.
                object obj = ResourceManager.GetObject(StringPool.GetString(12575), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Italic {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12608), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Layout {
            get {
                // Null if the key is missing in every culture of the chain.
                object obj = ResourceManager.GetObject(StringPool.GetString(10920), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Markers {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12621), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap NascondiIntestazione {
            get {
                // A separate entry from Intestazione.
                object obj = ResourceManager.GetObject(StringPool.GetString(12636), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap NumeroPagine {
            get {
                // Null if missing; InvalidCastException for another type.
                object obj = ResourceManager.GetObject(StringPool.GetString(12677), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Nuovo {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(10933), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Ora {
            get {
                // A separate entry from Calendario.
                object obj = ResourceManager.GetObject(StringPool.GetString(10944), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap PageBreak {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12702), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap pdf {
            get {
                // A lowercase property name; renaming it changes every caller, not the resource
                // key.
                object obj = ResourceManager.GetObject(StringPool.GetString(10951), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Pedice {
            get {
                // A separate entry from Apice.
                object obj = ResourceManager.GetObject(StringPool.GetString(12721), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Pie {
            get {
                // Null when absent from every culture in the chain.
                object obj = ResourceManager.GetObject(StringPool.GetString(12734), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Proprietà {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(10958), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Redo {
            get {
                // A separate entry from Undo.
                object obj = ResourceManager.GetObject(StringPool.GetString(12741), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Righe {
            get {
                // Null if missing; InvalidCastException for another type.
                object obj = ResourceManager.GetObject(StringPool.GetString(12750), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap RimuoviEmpty {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(10977), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap SfondoParagrafo {
            get {
                // A separate entry from BordoParagrafo.
                object obj = ResourceManager.GetObject(StringPool.GetString(12761), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Sottolineato {
            get {
                // Looked up by culture; Sottolineato_EN is a distinct key that Culture never
                // selects.
                object obj = ResourceManager.GetObject(StringPool.GetString(12792), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Sottolineato_EN {
            get {
                // A separate entry, not a culture variant of Sottolineato.
                object obj = ResourceManager.GetObject(StringPool.GetString(12817), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Spaziatura {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12848), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Stampa {
            get {
                // Null when absent; a non-bitmap entry fails at the cast.
                object obj = ResourceManager.GetObject(StringPool.GetString(11013), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Stile {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(11026), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Tabella {
            get {
                // A separate entry from InserisciTabella.
                object obj = ResourceManager.GetObject(StringPool.GetString(11037), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Tabulazione {
            get {
                // Null if missing in every culture of the chain.
                object obj = ResourceManager.GetObject(StringPool.GetString(12869), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap TestoColore {
            get {
                // A separate entry from ColoreTesto.
                object obj = ResourceManager.GetObject(StringPool.GetString(12892), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Undo {
            get {
                // A separate entry from Annulla and Redo.
                object obj = ResourceManager.GetObject(StringPool.GetString(12915), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap UnisciCelle {
            get {
                // Same lookup and cast rules as the other icons.
                object obj = ResourceManager.GetObject(StringPool.GetString(12924), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom {
            get {
                // A separate entry from Zoom100.
                object obj = ResourceManager.GetObject(StringPool.GetString(12947), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom100 {
            get {
                // Null if missing; InvalidCastException for another type.
                object obj = ResourceManager.GetObject(StringPool.GetString(11052), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

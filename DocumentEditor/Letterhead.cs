/*
 * Holds a letterhead template's identifier, name and folder, and derives the template's full path
 * from them. FileName is recomputed on every read, so Id and FolderTestata should be set first.
 */
namespace DocumentEditor {
    
    
    /// <summary>
    /// Classe modello di intestazione.
    /// </summary>
    public class Letterhead {
        
        /// <summary>
        /// The backing fields are hidden from the debugger's variable view; the matching properties
        /// still show their values there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string id;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string nome;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string folderTestata;
        
        /// <summary>
        /// Costruttore.
        /// </summary>
        public Letterhead() {
        }
        
        /// <summary>
        /// Proprietà Id
        /// </summary>
        public string Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        /// <summary>
        /// Proprietà Nome
        /// </summary>
        public string Nome {
            get {
                return this.nome;
            }
            set {
                this.nome = value;
            }
        }
        
        /// <summary>
        /// Proprietà FolderTestata
        /// </summary>
        public string FolderTestata {
            get {
                return this.folderTestata;
            }
            set {
                this.folderTestata = value;
            }
        }
        
        /// <summary>
        /// Proprietà FileName restituisce il percorso completo del template.
        /// </summary>
        public string FileName {
            get {
                // Path.Combine throws ArgumentNullException when FolderTestata is null, while a
                // null Id concatenates as empty and leaves only the pooled suffix as the file
                // name.
                return System.IO.Path.Combine(this.FolderTestata, (this.Id + StringPool.GetString(6115)));
            }
        }
    }
}

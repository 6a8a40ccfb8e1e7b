using ADF;
using Alma.ControlStyles;
using Alma.TEControl;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System.Xml;
using System.IO;
using System.Drawing.Imaging;

namespace Installation
{
    /// <summary>
    /// Classe usata per il salvataggio/caricamento dei parametri di disegno pannello sinottico
    /// </summary>
    public class InstallationFile
    {
        /// <summary>
        /// classe usata per la serializzazione dei dati in XML
        /// </summary>
        public InstallationFile()
        { 
        }

        /// <summary>
        /// metodo usato per il caricamento di un file cvd XML
        /// </summary>
        /// <param name="path">path del file XML da caricare</param>
        /// <param name="dropX">posizione X drop</param>
        /// <returns>ritorna la classe con i parametri di disegno inseriti nel file XML</returns>
        public QuoteDocument LoadInstallation(string path, decimal dropX)
        {
            // The file's existence is checked first so a missing file gets its own message instead
            // of a generic load error.
            if (!System.IO.File.Exists(path))
                throw new System.Exception(string.Format(ErrorMessages.FileInesistente, path));

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            // A null resolver stops Load from fetching external DTDs or entities named in the
            // file, so only the file itself is read.
            xmlDocument.XmlResolver = null;
            try
            {
                xmlDocument.Load(path);
            }
            catch (System.Exception exception)
            {
                // Malformed XML or an unreadable file ends up here, wrapped in the loading-error
                // message.
                throw new System.Exception(string.Format(ErrorMessages.NelCaricamentoFile, exception.Message));
            }
            System.Xml.XmlNode documentElement;
            documentElement = xmlDocument.DocumentElement;
            // DocumentElement is null when the file has a declaration or comments but no root
            // element.
            if (documentElement == null)
                throw new System.Exception(ErrorMessages.DocNonValidoNodoPrincipaleAssente);

            // The root must have the same packed name that SaveInstallation gives its root, so any
            // file written by this class passes this check.
            if (documentElement.Name != ResourceDataReader.ReadPackedString(1695))
                throw new System.Exception(string.Format(ErrorMessages.DocNonValidoNodoAssente, ResourceDataReader.ReadPackedString(1695)));

            try
            {
                QuoteDocument impianto = new QuoteDocument();
                impianto.ReadXml(documentElement, dropX);
                // Both version fields are overwritten after reading, so a loaded document reports
                // the running application's versions, not the ones stored in the file.
                impianto.Intestazione.SoftwareVersion = VersionInfo.DefaultSettings.ApplicationFullVersion;
                impianto.Intestazione.FileVersion = VersionInfo.DefaultSettings.FileVersion;
                return impianto;
            }
            catch (System.Exception exception)
            {
                // Callers get a plain Exception whatever the reading step threw, carrying only its
                // message.
                throw new System.Exception(exception.Message);
            }
        }
        /// <summary>
        /// metodo usato per il salvataggio di una classe contenente i dati di disegno in un file xml
        /// </summary>
        /// <param name="path">path del file xml da salvare </param>
        /// <param name="document">classe contenente gli oggetti di disegno</param>
        public void SaveInstallation(string path, QuoteDocument document)
        {
            try
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                System.Xml.XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                System.Xml.XmlNode root = xmlDocument.AppendChild(xmlDeclaration);
                // The root is created under the same packed name that LoadInstallation checks for.
                System.Xml.XmlNode node = xmlDocument.CreateNode((System.Xml.XmlNodeType)EmbeddedData2.ReadInt32(106691),
                    ResourceDataReader.ReadPackedString(1695), "");
                xmlDocument.AppendChild(node);
                // The whole XML tree is built in memory before the file is opened, so a failure
                // while writing the content leaves the target file untouched.
                document.WriteXml(node);

                using (System.IO.FileStream w = new System.IO.FileStream(path, (System.IO.FileMode)EmbeddedData2.ReadInt32(106695)))
                {
                    xmlDocument.Save(w);
                }
            }
            catch (System.Exception exception)
            {
                // Any failure, whether building the XML, opening the stream or writing, is
                // reported with the saving-error message.
                throw new System.Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, exception.Message));
            }
        }
    }

    public class Equipment
    {
        private int quantity;
        private EstimateItem.Categorie category;
        private string code = string.Empty;
        /// <summary>
        /// Leaves the code empty, the quantity at 0 and the category at its default value.
        /// </summary>
        public Equipment()
        {
        }
        public Equipment(string code, int quantity, EstimateItem.Categorie category)
        {
            this.code = code;
            this.quantity = quantity;
            this.category = category;
        }
        public string Codice
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }
        public int Quantita
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }
        public EstimateItem.Categorie Categoria
        {
            get
            {
                return this.category;
            }
            set
            {
                this.category = value;
            }
        }
    }

    public class ValueRange
    {
        private double minValue;
        private double maxValue;
        private string code = string.Empty;
        public ValueRange()
        {
        }
        #region << PROPERTIES >>
        /// <summary>
        /// codice della frequenza di stazione
        /// </summary>
        public string Codice
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// Valore di Frequenza minima
        /// </summary>
        public double ValoreMin
        {
            get { return minValue; }
            set { minValue = value; }
        }
        /// <summary>
        /// Valore di frequenza Max
        /// </summary>
        public double ValoreMax
        {
            get { return maxValue; }
            set { maxValue = value; }
        }
        #endregion

        /// <summary>
        /// Metodo per la copia dei parametri da una struttura di Frequenza ad un'altra
        /// </summary>
        /// <param name="source">oggetto di riferimento da copiare</param>
        public void CopyFrom(ValueRange source)
        {
            // The source must not be null; each field is copied by assignment.
            this.Codice = source.Codice;
            this.ValoreMin = source.ValoreMin;
            this.ValoreMax = source.ValoreMax;
        }

        /// <summary>
        /// clona la struttura
        /// </summary>
        /// <returns>Oggetto clonato</returns>
        public ValueRange Clone()
        {
            ValueRange FrequenzaStazione = new ValueRange();
            // Clone goes through CopyFrom, so any field added to CopyFrom is cloned as well.
            FrequenzaStazione.CopyFrom(this);
            return FrequenzaStazione;
        }

        /// <summary>
        /// Registra la struttura in un nodo xml
        /// </summary>
        /// <param name="node">xml node per salvataggio struttura</param>
        public void WriteXml(System.Xml.XmlNode node)
        {
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(11808), this.Codice);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(126700), this.ValoreMin);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(126719), this.ValoreMax);
        }
        /// <summary>
        /// Carica la struttura da un nodo xml
        /// </summary>
        /// <param name="node">xml node con struttura stazione da caricare</param>
        public void ReadXml(System.Xml.XmlNode node)
        {
            this.Codice = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(11808));
            // Min and max are read with ReadDistance, the same reader used for the attenuator
            // value.
            this.ValoreMin = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(126700));
            this.ValoreMax = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(126719));
        }

        public override bool Equals(object obj)
        {
            // Only the bounds are compared and Codice is ignored, so two ranges with different
            // codes but the same min and max are equal.
            ValueRange stazione = obj as ValueRange;
            if (stazione != null)
            {
                // Exact double comparison: 10.0 and 10.000001 count as different bounds.
                if (this.ValoreMin != stazione.ValoreMin)
                    return false;

                if (this.ValoreMax != stazione.ValoreMax)
                    return false;
                return true;
            }
            else
                return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return this.ValoreMin.GetHashCode() ^ (this.ValoreMax.GetHashCode() * 397);
        }

    }

    public class Attenuator
    {
        private double value;
        private string code = string.Empty;
        public Attenuator()
        {
        }

        #region << PROPERTIES >>

        /// <summary>
        /// codice dell'attenuatore di stazione
        /// </summary>
        public string Codice
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// Valore dell'attenuatore
        /// </summary>
        public double Valore
        {
            get { return this.value; }
            set { this.value = value; }
        }
        #endregion

        public static Attenuator AttenuatoreAssente
        {
            get
            {
                // Each read of this property builds a new instance, so a caller that changes it
                // does not affect later reads.
                return new Attenuator()
                {
                    Codice = ResourceDataReader.ReadPackedString(126751),
                    Valore = EmbeddedData2.ReadDouble(106703)
                };
            }
        }

        /// <summary>
        /// Metodo per la copia dei parametri da una struttura attenuatore ad un'altra
        /// </summary>
        /// <param name="source">oggetto di riferimento da copiare</param>
        public void CopyFrom(Attenuator source)
        {
            // The source must not be null.
            this.Codice = source.Codice;
            this.Valore = source.Valore;
        }

        /// <summary>
        /// clona la struttura
        /// </summary>
        /// <returns>Oggetto clonato</returns>
        public Attenuator Clone()
        {
            Attenuator result = new Attenuator();
            // Clone goes through CopyFrom, so any field added to CopyFrom is cloned as well.
            result.CopyFrom(this);
            return result;
        }

        /// <summary>
        /// Registra la struttura in un nodo xml
        /// </summary>
        /// <param name="node">xml node per salvataggio struttura</param>
        public void WriteXml(System.Xml.XmlNode node)
        {
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(11808), this.Codice);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(126738), this.Valore);
        }

        /// <summary>
        /// Carica la struttura da un nodo xml
        /// </summary>
        /// <param name="node">xml node con struttura attenuatore di stazione da caricare</param>
        public void ReadXml(System.Xml.XmlNode node)
        {
            this.Codice = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(11808));
            // The value is read with ReadDistance, as the frequency range bounds are.
            this.Valore = XmlHelper.ReadDistance(node, ResourceDataReader.ReadPackedString(126738));
        }

        public override bool Equals(object obj)
        {
            Attenuator attenuatoreStaz = obj as Attenuator;
            if (attenuatoreStaz != null)
            {
                // Only Valore is compared and Codice is ignored, so two attenuators with the same
                // value are equal whatever their codes.
                if (this.Valore != attenuatoreStaz.Valore)
                    return false;
                return true;
            }
            else
                return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return this.Valore.GetHashCode();
        }
    }

    /// <summary>
    /// Oggetto usato per gestire le passate verso la lista satelliti
    /// </summary>
    public class InstallationNode : CatalogEntityBase
    {
        private Plant plant;

        public InstallationNode(Plant impianto)
        {
            this.Impianto = impianto;
            // Every node gets a new GUID as its Id, so two nodes built for the same plant never
            // share an Id.
            base.Id = System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// impianto a cui lo status si riferisce
        /// </summary>
        public Plant Impianto
        {
            get
            {
                return this.plant;
            }
            private set
            {
                this.plant = value;
            }
        }
        public SplitterNode NodeDivisoreTestaSAT
        {
            get
            {
                // Only the direct children of the LNB node are searched.
                System.Collections.Generic.List<Node> nodes = this.Impianto.NodeLNB.GetChildNodes();
                // The delegate is created on first use and kept in a static field, so later
                // lookups reuse it.
                if (InstallationNode.PredicateCache.SatSplitterFilter == null)
                {
                    InstallationNode.PredicateCache.SatSplitterFilter = new System.Predicate<Node>(InstallationNode.PredicateCache.Instance.IsSatSplitter);
                }
                // Returns the first child that is a SplitterNode, or null when there is none.
                return nodes.Find(InstallationNode.PredicateCache.SatSplitterFilter) as SplitterNode;
            }
        }
        public SplitterNode NodeDivisoreTestaTV
        {
            get
            {
                // Only the direct children of the Centralino node are searched.
                System.Collections.Generic.List<Node> nodes = this.Impianto.NodeCentralino.GetChildNodes();
                if (InstallationNode.PredicateCache.TvSplitterFilter == null)
                {
                    InstallationNode.PredicateCache.TvSplitterFilter = new System.Predicate<Node>(InstallationNode.PredicateCache.Instance.IsTvSplitter);
                }
                // Returns the first child that is a SplitterNode, or null when there is none.
                return nodes.Find(InstallationNode.PredicateCache.TvSplitterFilter) as SplitterNode;
            }
        }
        [System.Serializable]
        private sealed class PredicateCache
        {
            public static System.Predicate<Node> SatSplitterFilter;
            public static System.Predicate<Node> TvSplitterFilter;
            public static readonly InstallationNode.PredicateCache Instance = new InstallationNode.PredicateCache();
            public PredicateCache()
            {
            }
            /// <summary>
            /// Both predicates match any SplitterNode; the SAT and TV lookups differ only in which
            /// parent's children they search.
            /// </summary>
            internal bool IsSatSplitter(Node node)
            {
                return node is SplitterNode;
            }
            internal bool IsTvSplitter(Node node)
            {
                return node is SplitterNode;
            }
        }
    }

    /// <summary>
    /// classe helper per l'aggiunta di nuove partizioni
    /// </summary>
    public class Addition
    {
        private ModuleType moduleType;
        public Addition(ModuleType tipo)
        {
            // The type can be changed later through the public setter.
            TipoAggiunta = tipo;
        }
        public ModuleType TipoAggiunta
        {
            get
            {
                return moduleType;
            }
            set
            {
                moduleType = value;
            }
        }
    }
}

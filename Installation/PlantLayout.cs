using System.Collections.Generic;
using System.Xml;
using VectorDraw.Geometry;
using System.Runtime.ConstrainedExecution;
using VectorDraw.Render;
using AbstractElement = Installation.PlantAccessoryList;

namespace Installation
{
    /// <summary>
    /// Disposizione dell'impianto, contenente il BOX SOTTOTETTO
    /// </summary>
    public class PlantLayout
    {
        #region FIELDS

        private Plant impianto;
        private AtticBox boxSottotetto;

        #endregion

        #region CTOR

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="Impianto"></param>
        public PlantLayout(Plant Impianto)
        {
            this.Impianto = Impianto;
            // The box is created eagerly, so BoxSottotetto is not null unless it is reassigned
            // later.
            BoxSottotetto = new AtticBox(Impianto);
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Impianto
        /// </summary>
        public Plant Impianto
        { get { return impianto; } set { impianto = value; } }

        /// <summary>
        /// Box Sottotetto
        /// </summary>
        public AtticBox BoxSottotetto
        { get { return boxSottotetto; } set { boxSottotetto = value; } }

        #endregion

        #region METHODS

        /// <summary>
        /// Svuota l'impianto
        /// </summary>
        public void Reset()
        {
            BoxSottotetto.ClearAccessories();
        }

        /// <summary>
        /// Carica il Sottolista dall'elemento specificato in input
        /// </summary>
        /// <param name="element">Elemento a.XmlElement</param>
        /// <param name="document">Documento corrente</param>
        /// <param name="nodes">Lista corrente di elementi</param>
        public virtual void LoadFromXml(XmlNode element, QuoteDocument document, List<Node> nodes)
        {
            // If the box child is missing, the box is not loaded and keeps whatever state it
            // already had. Callers needing a clean box should call Reset first.
            XmlNode boxNode = element[ResourceDataReader.ReadPackedString(91310)];
            if (boxNode != null)
                BoxSottotetto.LoadFromXml(boxNode, document, nodes);
        }

        /// <summary>
        /// Salva il sottolista dell'impianto specificato in input
        /// </summary>
        /// <param name="element">Elemento a.XmlElement</param>
        /// <param name="nodes">Lista corrente di elementi</param>
        public virtual void SaveToXml(XmlNode element, List<Node> nodes)
        {
            // The child is filled before it is appended. Its name must match the one looked up in
            // LoadFromXml.
            XmlNode boxNode = XmlHelper.CreateNode(element, ResourceDataReader.ReadPackedString(91310));
            BoxSottotetto.SaveToXml(boxNode, nodes);
            element.AppendChild(boxNode);
        }

        #endregion
    }
}

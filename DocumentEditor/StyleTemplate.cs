/*
 * StyleTemplate is a named set of paragraph styles with a GUID-based identifier, an origin kind
 * and a style kind. The constructor fills the set with eight default styles, whose numbers come
 * from EmbeddedDataReader and whose strings come from StringPool and StyleLabels. Clone and
 * FromXml both start from a constructed instance and clear those defaults before adding their own
 * elements. ToXml and FromXml pair up through the same StringPool attribute and node names. ToXml
 * appends one style node carrying four attributes and a nested list node, and FromXml reads those
 * attributes back and rebuilds the list from that node's children.
 */
using App.Documents;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;

namespace DocumentEditor
{
    public class StyleTemplate
    {
		/// <summary>
		/// Stored in XML as its integer text and cast straight back in FromXml, so an integer with
		/// no named member still becomes an OriginKind value.
		/// </summary>
		public enum OriginKind : int
		{
			Internal = 0,
			External = 1,
		}
		/// <summary>
		/// FromXml subtracts an offset read from embedded data from IdStile, and maps the results 0
		/// to 4 onto the five StyleLabels.NomeStile names.
		/// </summary>
		public enum StyleKind : int
		{
			None = 0,
			Style1 = 1,
			Style2 = 2,
			Style3 = 3,
			Style4 = 4,
			Style5 = 5,
		}

		/// <summary>
		/// Each constructed instance gets a fresh GUID string here. Clone copies the source's
		/// Identifier, so a copy and its source share one, and FromXml replaces it with the stored
		/// attribute.
		/// </summary>
		public string Identifier { get; set; }
        public OriginKind ArchivioOrigine { get; set; }        
        public string Nome { get; set; }
        public StyleKind IdStile { get; set; }
        /// <summary>
        /// After construction or ResetElements this holds eight entries, in the order ResetElements
        /// adds them.
        /// </summary>
        public List<ParagraphStyle> ListElement { get; set; }

        /// <summary>
        /// ListElement must be created before ResetElements runs, because ResetElements starts by
        /// calling Clear on it and would hit a null list otherwise.
        /// </summary>
        public StyleTemplate()
        {
            Identifier = Guid.NewGuid().ToString();
			this.ArchivioOrigine = (StyleTemplate.OriginKind)EmbeddedDataReader.ReadInt32(14040);
            Nome = StyleLabels.NuovoStile;
			this.IdStile = (StyleTemplate.StyleKind)EmbeddedDataReader.ReadInt32(14044);
            ListElement = new List<ParagraphStyle>();

			// Every new instance therefore carries the eight defaults; callers that want a
			// different list, such as Clone and FromXml, clear it themselves.
			this.ResetElements();
        }

        /// <summary>
        /// Inizializza il contenuto dello stile con i valori di default
        /// </summary>
        public void ResetElements()
        {
            // Clearing first makes the method replace rather than append, so the list holds
            // exactly eight entries whatever it held before.
            ListElement.Clear();

            // Each entry takes a label, a details kind, a pooled name, two colours, a font, a
            // flag, preview text, a preview kind and four more flags. Integer flags become true
            // for any nonzero value. Color.FromArgb with three values gives an opaque colour and
            // throws if any value lies outside 0 to 255.
            ListElement.Add(new ParagraphStyle(StyleLabels.DettagliTitolo, 
                (ParagraphStyle.DetailsKind)EmbeddedDataReader.ReadInt32
                (13692),
                StringPool.GetString(6009),
                Color.FromArgb(
                    EmbeddedDataReader.ReadInt32(13696), 
                    EmbeddedDataReader.ReadInt32(13700), 
                    EmbeddedDataReader.ReadInt32(13704)),
                System.Drawing.Color.White, 
                new Font(StringPool.GetString(5996),
                     EmbeddedDataReader.ReadSingle(13708),
                    (FontStyle)EmbeddedDataReader.ReadInt32(13712)),
                EmbeddedDataReader.ReadInt32(13716) != 0,
                StyleLabels.TestoAnteprimaTitolo, (ParagraphStyle.PreviewKind)EmbeddedDataReader.ReadInt32(13720),
                EmbeddedDataReader.ReadInt32(13724) != 0,
                EmbeddedDataReader.ReadInt32(13728) != 0,
                EmbeddedDataReader.ReadInt32(13732) != 0,
                EmbeddedDataReader.ReadInt32(13736) != 0));

            ListElement.Add(new ParagraphStyle(StyleLabels.DettagliSottotitolo,
                (ParagraphStyle.DetailsKind)EmbeddedDataReader.ReadInt32
                (13740),
                StringPool.GetString(6028),
                Color.FromArgb(
                    EmbeddedDataReader.ReadInt32(13744), 
                    EmbeddedDataReader.ReadInt32(13748), 
                    EmbeddedDataReader.ReadInt32(13752)), 
                System.Drawing.Color.White, 
                new Font(StringPool.GetString(5996),
                EmbeddedDataReader.ReadSingle(13756),
                (FontStyle)EmbeddedDataReader.ReadInt32(13760)),
                EmbeddedDataReader.ReadInt32(13764) != 0,
                StyleLabels.TestoAnteprimaSottotitolo, (ParagraphStyle.PreviewKind)EmbeddedDataReader.ReadInt32(13768),
                EmbeddedDataReader.ReadInt32(13772) != 0,
                EmbeddedDataReader.ReadInt32(13776) != 0,
                EmbeddedDataReader.ReadInt32(13780) != 0,
                EmbeddedDataReader.ReadInt32(13784) != 0));

            // Unlike the two entries before it, this one uses fixed White and Black colours rather
            // than reading RGB values.
            ListElement.Add(new ParagraphStyle(StyleLabels.DettagliParagrafo,
                (ParagraphStyle.DetailsKind)EmbeddedDataReader.ReadInt32
                (13788),
                StringPool.GetString(6047),
                Color.White, 
                Color.Black,
                new Font(StringPool.GetString(5996),
                    EmbeddedDataReader.ReadSingle(13792),
                    (FontStyle)EmbeddedDataReader.ReadInt32(13796)),
                EmbeddedDataReader.ReadInt32(13800) != 0,
                StyleLabels.TestoAnteprimaParagrafo, (ParagraphStyle.PreviewKind)EmbeddedDataReader.ReadInt32(13804),
                EmbeddedDataReader.ReadInt32(13808) != 0,
                EmbeddedDataReader.ReadInt32(13812) != 0,
                EmbeddedDataReader.ReadInt32(13816) != 0,
                EmbeddedDataReader.ReadInt32(13820) != 0));

            // Like the first two entries, the first colour here is built from three read values
            // and the second is White, but the pooled name differs from theirs.
            ListElement.Add(new ParagraphStyle(StyleLabels.DettagliSottoparagrafo,
                (ParagraphStyle.DetailsKind)EmbeddedDataReader.ReadInt32
                (13824),
                StringPool.GetString(21123),
                Color.FromArgb(
                    EmbeddedDataReader.ReadInt32(13828), 
                    EmbeddedDataReader.ReadInt32(13832), 
                    EmbeddedDataReader.ReadInt32(13836)), 
                System.Drawing.Color.White,
                new Font(StringPool.GetString(5996),
                    EmbeddedDataReader.ReadSingle(13840),
                    (FontStyle)EmbeddedDataReader.ReadInt32(13844)),
                EmbeddedDataReader.ReadInt32(13848) != 0,
                StyleLabels.TestoAnteprimaSottoparagrafo, (ParagraphStyle.PreviewKind)EmbeddedDataReader.ReadInt32(13852),
                EmbeddedDataReader.ReadInt32(13856) != 0,
                EmbeddedDataReader.ReadInt32(13860) != 0,
                EmbeddedDataReader.ReadInt32(13864) != 0,
                EmbeddedDataReader.ReadInt32(13868) != 0));
            // This entry uses a different pooled font family from the others, and it places the
            // read RGB colour in the second colour position, after White.
            ListElement.Add(new ParagraphStyle(StyleLabels.DettagliRiferimento,
                (ParagraphStyle.DetailsKind)
                EmbeddedDataReader.ReadInt32(13872),
                StringPool.GetString(21142),
                Color.White, 
                Color.FromArgb(
                    EmbeddedDataReader.ReadInt32(13876), 
                    EmbeddedDataReader.ReadInt32(13880), 
                    EmbeddedDataReader.ReadInt32(13884)), 
                new Font(StringPool.GetString(21112),
                    EmbeddedDataReader.ReadSingle(13888),
                    (FontStyle)EmbeddedDataReader.ReadInt32(13892)),
                EmbeddedDataReader.ReadInt32(13896) != 0,
                StyleLabels.TestoAnteprimaRiferimento, (ParagraphStyle.PreviewKind)EmbeddedDataReader.ReadInt32(13900),
                EmbeddedDataReader.ReadInt32(13904) != 0,
                EmbeddedDataReader.ReadInt32(13908) != 0,
                EmbeddedDataReader.ReadInt32(13912) != 0,
                EmbeddedDataReader.ReadInt32(13916) != 0));
            // This and the next two entries all use fixed White and Black colours and share the
            // same font family.
            ListElement.Add(new ParagraphStyle(StyleLabels.DettagliTitoloInSommario,
                (ParagraphStyle.DetailsKind)EmbeddedDataReader.ReadInt32
                (13920),
                StringPool.GetString(6066),
                Color.White,
                Color.Black,
                new Font(StringPool.GetString(5996),
                    EmbeddedDataReader.ReadSingle(13924),
                    (FontStyle)EmbeddedDataReader.ReadInt32(13928)),
                EmbeddedDataReader.ReadInt32(13932) != 0,
                StyleLabels.TestoAnteprimaTitoloInSommario, (ParagraphStyle.PreviewKind)EmbeddedDataReader.ReadInt32(13936),
                EmbeddedDataReader.ReadInt32(13940) != 0,
                EmbeddedDataReader.ReadInt32(13944) != 0,
                EmbeddedDataReader.ReadInt32(13948) != 0,
                EmbeddedDataReader.ReadInt32(13952) != 0));

            ListElement.Add(new ParagraphStyle(StyleLabels.DettagliSottotitoloInSommario,
                (ParagraphStyle.DetailsKind)EmbeddedDataReader.ReadInt32
                (13956),
                StringPool.GetString(6077),
                Color.White, 
                Color.Black,
                new Font(StringPool.GetString(5996),
                EmbeddedDataReader.ReadSingle(13960),
                (FontStyle)EmbeddedDataReader.ReadInt32(13964)),
                EmbeddedDataReader.ReadInt32(13968) != 0,
                StyleLabels.TestoAnteprimaSottotitoloInSommario, (ParagraphStyle.PreviewKind)EmbeddedDataReader.ReadInt32(13972),
                EmbeddedDataReader.ReadInt32(13976) != 0,
                EmbeddedDataReader.ReadInt32(13980) != 0,
                EmbeddedDataReader.ReadInt32(13984) != 0,
                EmbeddedDataReader.ReadInt32(13988) != 0));
            ListElement.Add(new ParagraphStyle(StyleLabels.DettagliParagrafoInSommario,
                (ParagraphStyle.DetailsKind)EmbeddedDataReader.ReadInt32
                (13992),
                StringPool.GetString(6088),
                Color.White, 
                Color.Black,
                new Font(StringPool.GetString(5996),
                EmbeddedDataReader.ReadSingle(13996),
                (FontStyle)EmbeddedDataReader.ReadInt32(14000)),
                EmbeddedDataReader.ReadInt32(14004) != 0,
                StyleLabels.TestoAnteprimaParagrafoInSommario, (ParagraphStyle.PreviewKind)EmbeddedDataReader.ReadInt32(14008),
                EmbeddedDataReader.ReadInt32(14012) != 0,
                EmbeddedDataReader.ReadInt32(14016) != 0,
                EmbeddedDataReader.ReadInt32(14020) != 0,
                EmbeddedDataReader.ReadInt32(14024) != 0));
        }

        /// <summary>
        /// The new instance is built with the normal constructor and then given this instance's
        /// Identifier, Nome, ArchivioOrigine and IdStile through the initializer. Each element in
        /// the copy is the result of that element's own Clone, added in the same order as the
        /// source.
        /// </summary>
        public StyleTemplate Clone()
        {
            // Identifier, Nome, ArchivioOrigine, IdStile and copies of the elements are carried
            // over.
            StyleTemplate newStyle = new StyleTemplate { Identifier = this.Identifier, Nome = this.Nome, ArchivioOrigine = this.ArchivioOrigine, IdStile = this.IdStile };
            // Without this Clear, the constructor's eight defaults would stay in front of the
            // copied elements, so cloning an eight-entry style would give sixteen entries.
            newStyle.ListElement.Clear();

            foreach (ParagraphStyle item in this.ListElement)
            {
                newStyle.ListElement.Add(item.Clone());
            }
            return newStyle;
        }
        
        /// <summary>
        /// A null node returns an instance with an empty list, a fresh Identifier, the default name
        /// and the constructor's origin and kind. Any exception inside the try is rethrown as a
        /// plain Exception whose message is the XML-reading prefix followed by the original
        /// message.
        /// </summary>
        public static StyleTemplate FromXml(XmlNode node)
        {
            StyleTemplate s = new StyleTemplate();
            // The defaults are dropped so that only the elements read from XML remain.
            s.ListElement.Clear();

            try
            {
                if (node != null)
                {
                    s.Identifier = XmlHelper.GetStringAttribute(node, StringPool.GetString(8376));
                    s.ArchivioOrigine = (StyleTemplate.OriginKind)XmlHelper.GetIntAttribute(node, StringPool.GetString(21161));
                    s.Nome = XmlHelper.GetStringAttribute(node, StringPool.GetString(7927));

                    // The style-kind attribute is optional. When it is absent, IdStile keeps its
                    // constructor value and Nome stays as read from its attribute.
                    if (node.Attributes != null && node.Attributes[StringPool.GetString(21192)] != null)
                    {
                        s.IdStile = (StyleTemplate.StyleKind)
                            XmlHelper.GetIntAttribute(node, StringPool.GetString(21192));

                        // For example, if IdStile equals the offset plus 2, the case is 2 and Nome
                        // becomes NomeStile3. Results outside 0 to 4 leave the Nome that was read
                        // from XML.
                        switch ((int)s.IdStile - EmbeddedDataReader.ReadInt32(14028))
                        {
                            case 0:
                                s.Nome = StyleLabels.NomeStile1;
                                break;
                            case 1:
                                s.Nome = StyleLabels.NomeStile2;
                                break;
                            case 2:
                                s.Nome = StyleLabels.NomeStile3;
                                break;
                            case 3:
                                s.Nome = StyleLabels.NomeStile4;
                                break;
                            case 4:
                                s.Nome = StyleLabels.NomeStile5;
                                break;
                            default:
                                break;
                        }
                    }

                    // If no list node is found, SelectSingleNode returns null and the foreach
                    // throws, which the catch turns into the XML-reading error. Every child node
                    // is handed to ParagraphStyle.ReadFromXml in document order.
                    XmlNode elementsNode = node.SelectSingleNode(StringPool.GetString(21207));

                    foreach (XmlNode child in elementsNode)
                    {
                        s.ListElement.Add(ParagraphStyle.ReadFromXml(child));
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(PromptMessages.ErroreNellaLetturaDelFileXML + e.Message);
            }

            return s;
        }

        /// <summary>
        /// The new node is created through node.OwnerDocument, so node must belong to a document;
        /// an XmlDocument passed itself has a null OwnerDocument.
        /// </summary>
        public static void ToXml(XmlNode node, StyleTemplate style)
        {
            XmlDocument document = node.OwnerDocument;
            XmlNode styleNode = document.CreateNode((XmlNodeType)EmbeddedDataReader.ReadInt32(14032), StringPool.GetString(21228), String.Empty);

            // These attribute names use the same StringPool entries FromXml reads, which is what
            // lets a written style be read back.
            XmlHelper.SetAttribute(styleNode, StringPool.GetString(8376), style.Identifier);
            // Enums are written as integer text so that FromXml's GetIntAttribute and cast can
            // restore them.
            XmlHelper.SetAttribute(styleNode, StringPool.GetString(21161), ((int)style.ArchivioOrigine).ToString());
            XmlHelper.SetAttribute(styleNode, StringPool.GetString(7927), style.Nome);
            XmlHelper.SetAttribute(styleNode, StringPool.GetString(21192), ((int)style.IdStile).ToString());

            // The element list is built under styleNode before styleNode is attached, so the
            // target receives the finished subtree in one AppendChild.
            WriteElements(styleNode, style.ListElement);

            node.AppendChild(styleNode);
        }

        /// <summary>
        /// The list node's name is the same pooled string FromXml passes to SelectSingleNode. An
        /// empty list still writes an empty list node, which FromXml reads back as no elements.
        /// </summary>
        private static void WriteElements(XmlNode node, List<ParagraphStyle> elements)
        {
            XmlDocument document = node.OwnerDocument;
            XmlNode listNode = document.CreateNode((XmlNodeType)EmbeddedDataReader.ReadInt32(14036), StringPool.GetString(21207), String.Empty);

            foreach (ParagraphStyle element in elements)
            {
                // ParagraphStyle.WriteToXml adds each element under listNode in list order, which
                // FromXml reproduces when it reads the children back.
                ParagraphStyle.WriteToXml(listNode, element);
            }

            node.AppendChild(listNode);
        }

        /// <summary>
        /// This read-only integer view of ArchivioOrigine returns the same number ToXml writes for
        /// the origin attribute.
        /// </summary>
        public int ArchivioOrigineIdx 
        {
            get { return (int)ArchivioOrigine; }
        }
    }
}

/*
 * Holds one paragraph style and copies it to and from XML. The style covers a name, a detail text
 * with its kind, background and text colors, a font, a paragraph flag, a preview text with its
 * kind, and four border flags. WriteToXml appends one element under a given parent, with the font
 * nested in its own child element written by WriteFont. ReadFromXml reverses this: it starts from
 * a default-constructed style, overwrites it from the element, and calls ReadColor and ReadFont
 * for the parsed values. When a kind element is present, the saved detail or preview text is
 * replaced by a label from StyleLabels. Reading errors are rethrown as a plain Exception whose
 * message carries a prefix from PromptMessages.
 */
using System;

namespace DocumentEditor
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Xml;
    
    
    public class ParagraphStyle
    {
        /// <summary>
        /// The backing fields are hidden from debugger variable windows by
        /// DebuggerBrowsable(Never), so inspect a style through its public properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string details;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ParagraphStyle.DetailsKind detailsKind;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Color backColor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Color foreColor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Font font;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isParagraph;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string previewText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ParagraphStyle.PreviewKind previewKind;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool borderTop;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool borderRight;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool borderBottom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool borderLeft;

        /// <summary>
        /// The defaults are a bold 13.25 pt Microsoft Sans Serif title style with a white
        /// background, black text, no borders and empty detail and preview text. ReadFromXml starts
        /// from this object, so its values survive wherever reading overwrites nothing. For
        /// example, a null node returns exactly these defaults, and a missing kind element leaves
        /// the kind at Title.
        /// </summary>
        public ParagraphStyle()
        {
            this.Dettagli = "";
            this.IdDettagli = ParagraphStyle.DetailsKind.Title;
            this.Nome = "Titolo";
            this.BackColor = System.Drawing.Color.White;
            this.ForeColor = System.Drawing.Color.Black;
            // A new Font is allocated on every default construction. Clone and ReadFromXml then
            // replace it with another Font reference.
            this.Carattere = new System.Drawing.Font("Microsoft Sans Serif", ((float)(13.25F)), System.Drawing.FontStyle.Bold);
            this.IsParagraph = false;
            this.TestoAnteprima = string.Empty;
            this.IdTestoAnteprima = ParagraphStyle.PreviewKind.Title;
            this.BorderTop = false;
            this.BorderRight = false;
            this.BorderBottom = false;
            this.BorderLeft = false;
        }
        
        /// <summary>
        /// Assigns each argument as given, with no checks. A null font is accepted here, but
        /// WriteFont reads font.Name, so saving such a style throws a NullReferenceException.
        /// </summary>
        public ParagraphStyle(string details, ParagraphStyle.DetailsKind detailsKind, string name, System.Drawing.Color backColor, System.Drawing.Color foreColor, System.Drawing.Font font, bool isParagraph, string previewText, ParagraphStyle.PreviewKind previewKind, bool borderTop, bool borderRight, bool borderBottom, bool borderLeft)
        {
            this.Dettagli = details;
            this.IdDettagli = detailsKind;
            this.Nome = name;
            this.BackColor = backColor;
            this.ForeColor = foreColor;
            this.Carattere = font;
            this.IsParagraph = isParagraph;
            this.TestoAnteprima = previewText;
            this.IdTestoAnteprima = previewKind;
            this.BorderTop = borderTop;
            this.BorderRight = borderRight;
            this.BorderBottom = borderBottom;
            this.BorderLeft = borderLeft;
        }
        
        /// <summary>
        /// Free text for the style's details. ReadFromXml replaces it with a StyleLabels entry
        /// whenever the saved kind matches one of the eight DetailsKind values.
        /// </summary>
        public string Dettagli
        {
            get
            {
                return this.details;
            }
            set
            {
                this.details = value;
            }
        }
        
        /// <summary>
        /// Saved as its integer value, so the enum numbers are the stored format.
        /// </summary>
        public ParagraphStyle.DetailsKind IdDettagli
        {
            get
            {
                return this.detailsKind;
            }
            set
            {
                this.detailsKind = value;
            }
        }
        
        public string Nome
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        
        public System.Drawing.Color BackColor
        {
            get
            {
                return this.backColor;
            }
            set
            {
                this.backColor = value;
            }
        }
        
        public System.Drawing.Color ForeColor
        {
            get
            {
                return this.foreColor;
            }
            set
            {
                this.foreColor = value;
            }
        }
        
        /// <summary>
        /// The Font is held and handed out by reference. The setter, the full constructor and Clone
        /// all share the caller's object rather than copying it.
        /// </summary>
        public System.Drawing.Font Carattere
        {
            get
            {
                return this.font;
            }
            set
            {
                this.font = value;
            }
        }
        
        /// <summary>
        /// Stored and written as "True"/"False" through bool.ToString.
        /// </summary>
        public bool IsParagraph
        {
            get
            {
                return this.isParagraph;
            }
            set
            {
                this.isParagraph = value;
            }
        }
        
        /// <summary>
        /// Preview text. ReadFromXml replaces it the same way as Dettagli, keyed by
        /// IdTestoAnteprima.
        /// </summary>
        public string TestoAnteprima
        {
            get
            {
                return this.previewText;
            }
            set
            {
                this.previewText = value;
            }
        }
        
        public ParagraphStyle.PreviewKind IdTestoAnteprima
        {
            get
            {
                return this.previewKind;
            }
            set
            {
                this.previewKind = value;
            }
        }
        
        /// <summary>
        /// Each of the four border flags is independent, and each is saved in its own element.
        /// </summary>
        public bool BorderTop
        {
            get
            {
                return this.borderTop;
            }
            set
            {
                this.borderTop = value;
            }
        }
        
        public bool BorderRight
        {
            get
            {
                return this.borderRight;
            }
            set
            {
                this.borderRight = value;
            }
        }
        
        public bool BorderBottom
        {
            get
            {
                return this.borderBottom;
            }
            set
            {
                this.borderBottom = value;
            }
        }
        
        public bool BorderLeft
        {
            get
            {
                return this.borderLeft;
            }
            set
            {
                this.borderLeft = value;
            }
        }
        
        /// <summary>
        /// Makes a shallow copy. Value-type fields and string references are copied, but both
        /// styles share one Font object, so disposing or replacing the font through one style is
        /// seen by the other only in the first case.
        /// </summary>
        public ParagraphStyle Clone()
        {
            ParagraphStyle copy = new ParagraphStyle(){Dettagli=this.Dettagli, IdDettagli=this.IdDettagli, Nome=this.Nome, BackColor=this.BackColor, ForeColor=this.ForeColor, Carattere=this.Carattere, IsParagraph=this.IsParagraph, TestoAnteprima=this.TestoAnteprima, IdTestoAnteprima=this.IdTestoAnteprima, BorderTop=this.BorderTop, BorderRight=this.BorderRight, BorderBottom=this.BorderBottom, BorderLeft=this.BorderLeft};
            return copy;
        }

        /// <summary>
        /// A null node returns the default style unchanged. Any exception inside is rethrown as
        /// System.Exception with the prefix plus the original message only; the original exception
        /// is not attached as an inner exception.
        /// </summary>
        public static ParagraphStyle ReadFromXml(System.Xml.XmlNode node)
        {
            ParagraphStyle style = new ParagraphStyle();
            try
            {
                if ((node != null))
                {
                    // The saved detail text is read first, because the kind-based switch below may
                    // overwrite it.
                    style.Dettagli = SettingsBinder.GetElementText(node, "B1E31618-5731-4AFA-9528-27DB8721C0B9");
                    // The kind element is optional. When it is absent, IdDettagli stays Title from
                    // the default constructor, and the text read above is kept as it was.
                    if ((node["FFAF1EC6-9E7E-4B68-B082-93197EA7ECF3"] != null))
                    {
                        // The integer is cast with no range check. A stored 9 becomes DetailsKind
                        // 9, matches no case, and so leaves the saved text in place.
                        style.IdDettagli = ((ParagraphStyle.DetailsKind)(SettingsBinder.GetElementInt(node, "FFAF1EC6-9E7E-4B68-B082-93197EA7ECF3")));
                        // Each known kind overrides the saved text. For example, a stored 3
                        // becomes DetailsKind.Paragraph, and Dettagli becomes
                        // StyleLabels.DettagliParagrafo whatever text was saved.
                        switch (style.IdDettagli)
                        {
                            case ParagraphStyle.DetailsKind.Title:
                                style.Dettagli = StyleLabels.DettagliTitolo;
                                break;
                            case ParagraphStyle.DetailsKind.Subtitle:
                                style.Dettagli = StyleLabels.DettagliSottotitolo;
                                break;
                            case ParagraphStyle.DetailsKind.Paragraph:
                                style.Dettagli = StyleLabels.DettagliParagrafo;
                                break;
                            case ParagraphStyle.DetailsKind.Subparagraph:
                                style.Dettagli = StyleLabels.DettagliSottoparagrafo;
                                break;
                            case ParagraphStyle.DetailsKind.Reference:
                                style.Dettagli = StyleLabels.DettagliRiferimento;
                                break;
                            case ParagraphStyle.DetailsKind.TitleInToc:
                                style.Dettagli = StyleLabels.DettagliTitoloInSommario;
                                break;
                            case ParagraphStyle.DetailsKind.SubtitleInToc:
                                style.Dettagli = StyleLabels.DettagliSottotitoloInSommario;
                                break;
                            case ParagraphStyle.DetailsKind.ParagraphInToc:
                                style.Dettagli = StyleLabels.DettagliParagrafoInSommario;
                                break;
                        }
                    }
                    // This element name is also used inside the nested font element for the font
                    // family. The two are told apart only by their parent element.
                    style.Nome = SettingsBinder.GetElementText(node, "6D1D7C11-4B44-4AAC-B3D7-99503CEAB8D3");
                    // A missing or malformed color makes ReadColor throw its prefixed exception.
                    // That exception is caught below and wrapped again, so the final message
                    // carries the prefix twice.
                    style.BackColor = ParagraphStyle.ReadColor(node, "BBE2FAE6-9027-425B-9468-78CA2A8019A3");
                    style.ForeColor = ParagraphStyle.ReadColor(node, "5B7C2ABB-0BC4-4CDE-875A-A8190014ED34");
                    // The indexer yields the first child element with this name, or null. For
                    // null, ReadFont returns null, so Carattere becomes null rather than keeping
                    // the default font.
                    style.Carattere = ParagraphStyle.ReadFont(node["1C05F00B-4F4F-4DF8-9B85-ACB53E00354F"]);
                    style.IsParagraph = SettingsBinder.GetElementBool(node, "E019044C-8027-43CF-BC6D-C59BD934C2FF");
                    style.TestoAnteprima = SettingsBinder.GetElementText(node, "A9E8E5BC-5C37-4EEE-B561-FC12B9E7F5C6");
                    // Handled the same way as the detail kind. The preview text read just above
                    // survives only when this element is absent or holds a number outside 1 to 8.
                    if ((node["0F9BFB25-6FE2-45C4-A54E-7B4B31BB2DF1"] != null))
                    {
                        style.IdTestoAnteprima = ((ParagraphStyle.PreviewKind)(SettingsBinder.GetElementInt(node, "0F9BFB25-6FE2-45C4-A54E-7B4B31BB2DF1")));
                        switch (style.IdTestoAnteprima)
                        {
                            case ParagraphStyle.PreviewKind.Title:
                                style.TestoAnteprima = StyleLabels.TestoAnteprimaTitolo;
                                break;
                            case ParagraphStyle.PreviewKind.Subtitle:
                                style.TestoAnteprima = StyleLabels.TestoAnteprimaSottotitolo;
                                break;
                            case ParagraphStyle.PreviewKind.Paragraph:
                                style.TestoAnteprima = StyleLabels.TestoAnteprimaParagrafo;
                                break;
                            case ParagraphStyle.PreviewKind.Subparagraph:
                                style.TestoAnteprima = StyleLabels.TestoAnteprimaSottoparagrafo;
                                break;
                            case ParagraphStyle.PreviewKind.Reference:
                                style.TestoAnteprima = StyleLabels.TestoAnteprimaRiferimento;
                                break;
                            case ParagraphStyle.PreviewKind.TitleInToc:
                                style.TestoAnteprima = StyleLabels.TestoAnteprimaTitoloInSommario;
                                break;
                            case ParagraphStyle.PreviewKind.SubtitleInToc:
                                style.TestoAnteprima = StyleLabels.TestoAnteprimaSottotitoloInSommario;
                                break;
                            case ParagraphStyle.PreviewKind.ParagraphInToc:
                                style.TestoAnteprima = StyleLabels.TestoAnteprimaParagrafoInSommario;
                                break;
                        }
                    }
                    // The border flags are read in the same top, right, bottom, left order as
                    // WriteToXml writes them.
                    style.BorderTop = SettingsBinder.GetElementBool(node, "828CCF40-0B47-404C-86B3-C2B0B305F661");
                    style.BorderRight = SettingsBinder.GetElementBool(node, "70086C3F-4EF0-4B7B-A046-3A10D5D36309");
                    style.BorderBottom = SettingsBinder.GetElementBool(node, "AFC39C8C-1CE8-457E-9017-38BE371724DA");
                    style.BorderLeft = SettingsBinder.GetElementBool(node, "5B5DE92F-536E-498B-A6E9-3AD0C0E08520");
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception((PromptMessages.ErroreNellaLetturaDelFileXML+ex.Message));
            }
            return style;
        }

        /// <summary>
        /// Expects the "R;G;B" text that WriteToXml writes. For example, "255;128;0" splits into
        /// three parts and yields FromArgb(255, 128, 0) with alpha 255. Extra parts are ignored.
        /// Fewer than three parts throw IndexOutOfRangeException, and a component outside 0 to 255
        /// throws ArgumentException; both are wrapped with the prefix. Black is returned only when
        /// node is null.
        /// </summary>
        private static System.Drawing.Color ReadColor(System.Xml.XmlNode node, string key)
        {
            System.Drawing.Color color = System.Drawing.Color.Black;
            try
            {
                if ((node != null))
                {
                    string value = SettingsBinder.GetElementText(node, key);
                    string[] parts = value.Split(new char[] {
                                ';'});
                    color = System.Drawing.Color.FromArgb(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception((PromptMessages.ErroreNellaLetturaDelFileXML+ex.Message));
            }
            return color;
        }
        
        /// <summary>
        /// Rebuilds a font from the nested element that WriteFont produces. A null node yields null
        /// instead of a default font.
        /// </summary>
        private static System.Drawing.Font ReadFont(System.Xml.XmlNode node)
        {
            System.Drawing.Font font = null;
            try
            {
                if ((node != null))
                {
                    string fontName = SettingsBinder.GetElementText(node, "6D1D7C11-4B44-4AAC-B3D7-99503CEAB8D3");
                    // The size is parsed with the invariant culture to match WriteFont, so "13.25"
                    // reads as 13.25 even where the comma is the decimal separator.
                    float size = float.Parse(SettingsBinder.GetElementText(node, "A3427084-EB34-45C1-BD7C-5F5B776F4D8E"), System.Globalization.CultureInfo.InvariantCulture);
                    // The integer is cast to the FontStyle flags. For example, 3 becomes Bold |
                    // Italic (1 + 2).
                    int fontStyle = SettingsBinder.GetElementInt(node, "1E1AC37E-A38F-43DF-BF36-57E5A18936D9");
                    // This constructor always uses points as the unit.
                    font = new System.Drawing.Font(fontName, ((float)(size)), ((System.Drawing.FontStyle)(fontStyle)));
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception((PromptMessages.ErroreNellaLetturaDelFileXML+ex.Message));
            }
            return font;
        }
        
        /// <summary>
        /// Builds a complete element for the style and attaches it to parent as its last child.
        /// parent must be a node inside a document: for an XmlDocument itself, OwnerDocument is
        /// null and the call throws. The element is created with an empty namespace URI.
        /// </summary>
        public static void WriteToXml(System.Xml.XmlNode parent, ParagraphStyle style)
        {
            System.Xml.XmlDocument document = parent.OwnerDocument;
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "3E97C341-9FD9-4F88-8522-F46CB5DFCA80", string.Empty);
            SettingsBinder.AddElementText(node, "B1E31618-5731-4AFA-9528-27DB8721C0B9", style.Dettagli);
            // The kind is written as its integer, e.g. Subtitle as "2", which the cast in
            // ReadFromXml turns back into the enum.
            SettingsBinder.AddElementText(node, "FFAF1EC6-9E7E-4B68-B082-93197EA7ECF3", ((int)(style.IdDettagli)).ToString());
            SettingsBinder.AddElementText(node, "6D1D7C11-4B44-4AAC-B3D7-99503CEAB8D3", style.Nome);
            // Only R, G and B are written, so alpha is dropped. Color.FromArgb(128, 255, 0, 0) is
            // saved as "255;0;0" and loads back opaque. A named color such as Color.White also
            // returns as an unnamed ARGB color, which does not compare equal to Color.White under
            // ==.
            SettingsBinder.AddElementText(node, "BBE2FAE6-9027-425B-9468-78CA2A8019A3", string.Format("{0};{1};{2}", style.BackColor.R, style.BackColor.G, style.BackColor.B));
            SettingsBinder.AddElementText(node, "5B7C2ABB-0BC4-4CDE-875A-A8190014ED34", string.Format("{0};{1};{2}", style.ForeColor.R, style.ForeColor.G, style.ForeColor.B));
            // The font goes into its own child element under the style element, not directly under
            // parent.
            ParagraphStyle.WriteFont(node, style.Carattere);
            SettingsBinder.AddElementText(node, "E019044C-8027-43CF-BC6D-C59BD934C2FF", style.IsParagraph.ToString());
            SettingsBinder.AddElementText(node, "A9E8E5BC-5C37-4EEE-B561-FC12B9E7F5C6", style.TestoAnteprima);
            SettingsBinder.AddElementText(node, "0F9BFB25-6FE2-45C4-A54E-7B4B31BB2DF1", ((int)(style.IdTestoAnteprima)).ToString());
            SettingsBinder.AddElementText(node, "828CCF40-0B47-404C-86B3-C2B0B305F661", style.BorderTop.ToString());
            SettingsBinder.AddElementText(node, "70086C3F-4EF0-4B7B-A046-3A10D5D36309", style.BorderRight.ToString());
            SettingsBinder.AddElementText(node, "AFC39C8C-1CE8-457E-9017-38BE371724DA", style.BorderBottom.ToString());
            SettingsBinder.AddElementText(node, "5B5DE92F-536E-498B-A6E9-3AD0C0E08520", style.BorderLeft.ToString());
            // The element is attached only after every child has been added. If a step above
            // throws, for example on a null font, parent is left unchanged.
            System.Xml.XmlNode appendedNode = parent.AppendChild(node);
        }
        
        /// <summary>
        /// Writes the family name, size and style flags. Font.Size is expressed in the font's own
        /// unit, while ReadFont always rebuilds the font in points. A 16-pixel font therefore loads
        /// back as 16 pt.
        /// </summary>
        private static void WriteFont(System.Xml.XmlNode parent, System.Drawing.Font font)
        {
            System.Xml.XmlDocument document = parent.OwnerDocument;
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "1C05F00B-4F4F-4DF8-9B85-ACB53E00354F", string.Empty);
            SettingsBinder.AddElementText(node, "6D1D7C11-4B44-4AAC-B3D7-99503CEAB8D3", font.Name);
            // The size keeps its fraction, written with a dot whatever the culture: the default
            // 13.25 pt font is saved as 13.25 and loads back as 13.25 pt.
            SettingsBinder.AddElementText(node, "A3427084-EB34-45C1-BD7C-5F5B776F4D8E", font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // The style flags are written as their integer sum. For example, Bold | Underline is
            // saved as "5" (1 + 4).
            SettingsBinder.AddElementText(node, "1E1AC37E-A38F-43DF-BF36-57E5A18936D9", ((int)(font.Style)).ToString());
            System.Xml.XmlNode appendedNode = parent.AppendChild(node);
        }
        
        /// <summary>
        /// The values start at 1, so default(DetailsKind), which is 0, has no name. Saved files
        /// hold these integers, so renumbering a member changes how existing files load.
        /// </summary>
        public enum DetailsKind
        {
            
            Title = 1,
            
            Subtitle = 2,
            
            Paragraph = 3,
            
            Subparagraph = 4,
            
            Reference = 5,
            
            TitleInToc = 6,
            
            SubtitleInToc = 7,
            
            ParagraphInToc = 8,
        }
        
        /// <summary>
        /// Uses the same numbers as DetailsKind. It is still stored in its own element and read by
        /// its own switch, so the two kinds can differ within one style.
        /// </summary>
        public enum PreviewKind
        {
            
            Title = 1,
            
            Subtitle = 2,
            
            Paragraph = 3,
            
            Subparagraph = 4,
            
            Reference = 5,
            
            TitleInToc = 6,
            
            SubtitleInToc = 7,
            
            ParagraphInToc = 8,
        }
    }
}

using System.Drawing;
using System.Text;
using System.Xml;

namespace DocumentEditor
{
    /// <summary>Horizontal alignment of a report cell or image.</summary>
    public enum CellAlignment
    {
        Default,
        Left,
        Center,
        Right
    }

    /// <summary>Vertical alignment of the text in a report cell.</summary>
    public enum CellVerticalAlignment
    {
        Top,
        Center,
        Bottom
    }

    /// <summary>Border width of one side of a report cell.</summary>
    public enum BorderThickness
    {
        None,
        Thin,
        Medium,
        Thick
    }

    /// <summary>Place of a cell in a horizontal merge.</summary>
    public enum CellMergeKind
    {
        None,
        First,
        Previous
    }

    /// <summary>Two values kept together (ReportGrid's rows).</summary>
    public class Pair<TFirst, TSecond>
    {
        public TFirst First { get; set; }
        public TSecond Second { get; set; }
    }

    /// <summary>
    /// The page of the report documents (MarkupFormatter.Settings), in twips: A4 with 2 cm
    /// margins and the header and footer 1.25 cm from the edge.
    /// </summary>
    public class PageSettings
    {
        public int PageWidth { get; set; } = 11906;
        public int PageHeight { get; set; } = 16838;
        public int TopMargin { get; set; } = 1134;
        public int BottomMargin { get; set; } = 1134;
        public int LeftMargin { get; set; } = 1134;
        public int RightMargin { get; set; } = 1134;
        public int HeaderOffset { get; set; } = 709;
        public int FooterOffset { get; set; } = 709;

        public int EditablePageWidth
        {
            get { return PageWidth - LeftMargin - RightMargin; }
        }

        public int EditablePageHeight
        {
            get { return PageHeight - TopMargin - BottomMargin; }
        }

        /// <summary>The usable width when the page is turned to landscape.</summary>
        public int EditablePageWidthLandscape
        {
            get { return PageHeight - LeftMargin - RightMargin; }
        }
    }

    /// <summary>Appends markup held in a builder or a string.</summary>
    public static class TextAppender
    {
        public static void Append(StringBuilder pSB, StringBuilder pContent)
        {
            pSB.Append(pContent);
        }

        public static void Append(StringBuilder pSB, string pContent)
        {
            pSB.Append(pContent);
        }
    }

    /// <summary>Puts a value into a text's {0} placeholder, and takes it out again.</summary>
    public class TextTransformer
    {
        public string TransformText(string pText, string pValue)
        {
            return string.Format(pText, pValue);
        }

        public string ReverseTransformText(string pText, string pValue)
        {
            return pText.Replace(pValue, "{0}");
        }
    }

    /// <summary>
    /// The report composer the editor is given (DocumentEditor2.RTFManager), with the colour and
    /// image helpers the markup writer uses.
    /// </summary>
    public class HtmlColor
    {
        /// <summary>Images whose PNG is larger than this many bytes are scaled to the page.</summary>
        public static long MaxImageDimensionSizeForAdattamentoFoglio = 512 * 1024;

        public static string ToHex(Color pColor)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", pColor.R, pColor.G, pColor.B);
        }
    }

    /// <summary>Row and paragraph markup used by PrintableTable.</summary>
    public static class TEControl_RTFMarkupManager
    {
        public static void AddMarkupRow1ColumnStart(StringBuilder sb)
        {
            MarkupFormatter.AppendGrid(sb, 0, 0, MarkupFormatter.Settings.EditablePageWidth);
        }

        public static void AddMarkupEndParagraphToSb(StringBuilder sb)
        {
            MarkupFormatter.AppendTerminator(sb);
        }
    }

    /// <summary>Page markup used by PrintableTable.</summary>
    public static class TEControl_ReportHelper
    {
        public static string GetPageBreakRtf()
        {
            return "\\page ";
        }
    }

    /// <summary>Reads and writes the attributes of the style files.</summary>
    public static class XmlHelper
    {
        public static string GetStringAttribute(XmlNode node, string name)
        {
            XmlAttribute attribute = node.Attributes?[name];
            return attribute == null ? string.Empty : attribute.Value;
        }

        public static int GetIntAttribute(XmlNode node, string name)
        {
            int value;
            return int.TryParse(GetStringAttribute(node, name), out value) ? value : 0;
        }

        public static void SetAttribute(XmlNode node, string name, string value)
        {
            XmlAttribute attribute = node.OwnerDocument.CreateAttribute(name);
            attribute.Value = value;
            node.Attributes.Append(attribute);
        }
    }

    /// <summary>
    /// The values of ParagraphStyle's XML, each kept as the text of a child element named by its
    /// key.
    /// </summary>
    public static partial class SettingsBinder
    {
        /// <summary>The text of the child element named key, empty when there is none.</summary>
        public static string GetElementText(XmlNode node, string key)
        {
            XmlElement element = node[key];
            return element == null ? string.Empty : element.InnerText;
        }

        public static int GetElementInt(XmlNode node, string key)
        {
            return int.Parse(GetElementText(node, key));
        }

        public static bool GetElementBool(XmlNode node, string key)
        {
            return bool.Parse(GetElementText(node, key));
        }

        /// <summary>Writes value as the text of a new child element named key.</summary>
        public static void AddElementText(XmlNode node, string key, string value)
        {
            XmlNode element = node.OwnerDocument.CreateNode(XmlNodeType.Element, key, string.Empty);
            element.InnerText = value;
            node.AppendChild(element);
        }
    }
}

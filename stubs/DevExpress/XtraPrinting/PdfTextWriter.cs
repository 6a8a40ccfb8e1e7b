// Stand-in for DevExpress (DevExpress.XtraPrinting): the export options the callers set, and a small
// PDF writer. Limit: the stand-in writes only the plain text of a document (its lines, word
// wrapped, in the standard Helvetica font, on A4 pages) with the author and producer in the document
// information; pictures, tables, fonts, colours and layout are not exported, and no permission or
// PDF/A setting is applied. Only what the callers use is here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Text }
    public enum PdfACompatibility { Off }
    public enum PrintingPermissions { None }

    public class XlsExportOptions
    {
        public bool ShowGridLines { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    public class XlsxExportOptions
    {
        public bool ShowGridLines { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    public class PdfDocumentOptions
    {
        public string Author { get; set; }
        public string Producer { get; set; }
    }

    public class PdfPermissionsOptions
    {
        public PrintingPermissions PrintingPermissions { get; set; }
        public bool EnableCopying { get; set; }
    }

    public class PdfPasswordSecurityOptions
    {
        public PdfPermissionsOptions PermissionsOptions { get; } = new PdfPermissionsOptions();
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
        public PdfPasswordSecurityOptions PasswordSecurityOptions { get; } = new PdfPasswordSecurityOptions();
        public PdfACompatibility PdfACompatibility { get; set; }
    }

    /// <summary>Writes lines of text as a PDF of A4 pages in Helvetica 10 pt.</summary>
    internal static class PdfTextWriter
    {
        private const float PageWidth = 595, PageHeight = 842, Margin = 56, FontSize = 10, Leading = 12;
        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);

        public static void Write(Stream output, string text, PdfExportOptions options)
        {
            List<string> lines = Wrap(text ?? "", (int)((PageWidth - 2 * Margin) / (FontSize * 0.5f)));
            int perPage = (int)((PageHeight - 2 * Margin) / Leading);
            List<string> pages = new List<string>();
            for (int first = 0; first == 0 || first < lines.Count; first += perPage)
            {
                StringBuilder content = new StringBuilder();
                content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1} TL {2} {3} Td\n", FontSize, Leading, Margin, PageHeight - Margin - FontSize);
                for (int i = first; i < Math.Min(lines.Count, first + perPage); i++)
                    content.Append('(').Append(Escape(lines[i])).Append(") Tj T*\n");
                content.Append("ET\n");
                pages.Add(content.ToString());
            }

            // Objects: 1 catalog, 2 page tree, 3 font, 4 info, then a page and its content per page.
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages.Count; p++) kids.AppendFormat("{0} 0 R ", 5 + 2 * p);
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Pages /Kids [{0}] /Count {1} >>", kids, pages.Count));
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            objects.Add(string.Format("<< /Author ({0}) /Producer ({1}) >>", Escape(options?.DocumentOptions.Author ?? ""), Escape(options?.DocumentOptions.Producer ?? "")));
            for (int p = 0; p < pages.Count; p++)
            {
                objects.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", PageWidth, PageHeight, 6 + 2 * p));
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}endstream", Ansi.GetByteCount(pages[p]), pages[p]));
            }

            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Put(pdf, "%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Position);
                Put(pdf, string.Format("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]));
            }
            long xref = pdf.Position;
            StringBuilder table = new StringBuilder();
            table.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1);
            foreach (long offset in offsets) table.AppendFormat("{0:D10} 00000 n \n", offset);
            table.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R /Info 4 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref);
            Put(pdf, table.ToString());
            pdf.WriteTo(output);
        }

        private static void Put(Stream stream, string text)
        {
            byte[] bytes = Ansi.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Escape(string text) => text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "    ");

        /// <summary>Splits the text into lines no longer than the given number of characters, at spaces where possible.</summary>
        private static List<string> Wrap(string text, int width)
        {
            List<string> lines = new List<string>();
            foreach (string paragraph in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                string rest = paragraph;
                while (rest.Length > width)
                {
                    int cut = rest.LastIndexOf(' ', width);
                    if (cut <= 0) cut = width;
                    lines.Add(rest.Substring(0, cut));
                    rest = rest.Substring(cut).TrimStart(' ');
                }
                lines.Add(rest);
            }
            return lines;
        }
    }
}

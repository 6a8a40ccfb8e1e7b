/*
 * Base of the report composer: it reads the template at FilePath, lets the derived manager prepare
 * its composition and reports the progress to ProgressComposizione. Beside it, what the composer
 * writes into its rich-text buffer: tables (TabellaTemplate), pictures (ToImageElement) and
 * highlighted values (ReplaceRichTextFormat), styled by the shared Costantes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Applicazione.RTF
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(Common.Action action, long percent)
        {
            Action = action;
            Percent = percent;
        }

        public Common.Action Action { get; }
        public long Percent { get; }
    }

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public abstract class GenericRTFManager : DocumentEditor.HtmlColor
    {
        /// <summary>Template the report is composed from.</summary>
        public string FilePath { get; set; }

        public static event ProgressEventHandler ProgressComposizione;

        protected static void OnProgressComposizione(object sender, Common.Action action, long percent)
        {
            ProgressComposizione?.Invoke(sender, new ProgressEventArgs(action, percent));
        }

        protected abstract void InitComposizione();

        /// <summary>
        /// The text the derived manager composes from its document, written into the template.
        /// </summary>
        protected virtual void ComponiCorpo(StringBuilder buffer)
        {
        }

        /// <summary>
        /// The rich text of the report: the template's text, after the derived manager has
        /// prepared its composition, with the composed text before the template's closing brace.
        /// A missing template gives an empty report.
        /// </summary>
        public virtual string Componi()
        {
            OnProgressComposizione(this, Common.Action.Start, 0);
            try
            {
                InitComposizione();
                if (!File.Exists(FilePath))
                    return string.Empty;
                string testo = File.ReadAllText(FilePath);
                var corpo = new StringBuilder();
                ComponiCorpo(corpo);
                int fine = testo.LastIndexOf('}');
                return fine < 0 ? testo + corpo : testo.Insert(fine, corpo.ToString());
            }
            finally
            {
                OnProgressComposizione(this, Common.Action.End, 100);
            }
        }
    }

    public enum Allineamento
    {
        Sinistra,
        Centrato,
        Destra,
        DestraSopra
    }

    /// <summary>
    /// Style of the report's tables: accent colour of the headers, font family and size (points).
    /// </summary>
    public static class Costantes
    {
        public static Color COLOR_ORANGE_RTF { get; set; }
        public static string FONT_FAMILY_RTF { get; set; }
        public static int FONT_SIZE_RTF { get; set; }
    }

    /// <summary>
    /// A report table written one row at a time: each append of the table writes the row that its
    /// columns hold at that moment, every column the table has; CreateLastValueRow chooses the
    /// columns its values go to; UpdateLastValueRow starts an empty row (a title appended again
    /// after it is a blank separator); a header row is bold on the accent colour.
    /// </summary>
    public class TabellaTemplate
    {
        public class Colonna
        {
            /// <summary>Width in characters.</summary>
            public int Width { get; set; } = 20;
            public Allineamento TextAlignment { get; set; }
            public string Text { get; set; } = string.Empty;
            public bool Bold { get; set; }
        }

        private readonly List<Colonna> colonne = new List<Colonna>();
        private List<int> colonneRiga;
        private int righe;

        public TabellaTemplate(string nome)
        {
            Nome = nome;
        }

        public string Nome { get; }
        public bool Intestazione { get; set; }
        /// <summary>When set, a row with no text in a column writes "-" there.</summary>
        public bool UseDefaultValue { get; set; } = true;
        public Allineamento? RowAlignment { get; set; }
        public bool RowBold { get; set; }

        public Colonna GetColumn(int index)
        {
            while (colonne.Count <= index)
                colonne.Add(new Colonna());
            return colonne[index];
        }

        public int CreateLastValueRow(int[] indiciColonne)
        {
            colonneRiga = new List<int>(indiciColonne);
            foreach (int i in indiciColonne)
                GetColumn(i);
            return ++righe;
        }

        public int CreateLastValueRow(string[] valori)
        {
            if (colonneRiga == null)
                CreateLastValueRow(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0, valori.Length)));
            for (int i = 0; i < valori.Length && i < colonneRiga.Count; i++)
                GetColumn(colonneRiga[i]).Text = valori[i];
            return ++righe;
        }

        public void UpdateLastValueRow()
        {
            colonneRiga = null;
            colonne.ForEach(c => c.Text = string.Empty);
        }

        public override string ToString()
        {
            var indici = System.Linq.Enumerable.Range(0, colonne.Count);
            var rtf = new StringBuilder(@"{\trowd\trgaph70");
            int x = 0;
            foreach (int i in indici)
            {
                x += colonne[i].Width * 120;
                if (Intestazione)
                    rtf.Append(@"\clcbpat2");
                rtf.Append(@"\cellx").Append(x);
            }
            foreach (int i in indici)
            {
                Colonna c = colonne[i];
                Allineamento allineamento = RowAlignment ?? c.TextAlignment;
                string testo = c.Text == string.Empty && UseDefaultValue ? "-" : c.Text;
                rtf.Append(@"\pard\intbl").Append(allineamento == Allineamento.Centrato ? @"\qc" : allineamento == Allineamento.Sinistra ? @"\ql" : @"\qr");
                rtf.Append(@"\fs").Append(Costantes.FONT_SIZE_RTF * 2);
                rtf.Append(Intestazione || RowBold || c.Bold ? @"\b " : @"\b0 ");
                rtf.Append(Rtf.Testo(testo)).Append(@"\cell");
            }
            return rtf.Append(@"\row}").ToString();
        }
    }

    public static class Rtf
    {
        /// <summary>
        /// Plain text as rich text; text that already is a rich-text group is kept as it is, and
        /// no text (a string the resources lack) writes nothing.
        /// </summary>
        internal static string Testo(string testo)
        {
            if (testo == null)
                return string.Empty;
            if (testo.StartsWith(@"{\"))
                return testo;
            var rtf = new StringBuilder();
            foreach (char ch in testo)
            {
                if (ch == '\\' || ch == '{' || ch == '}')
                    rtf.Append('\\').Append(ch);
                else if (ch == '\n')
                    rtf.Append(@"\line ");
                else if (ch > 127)
                    rtf.Append(@"\u").Append((int)ch).Append('?');
                else if (ch != '\r')
                    rtf.Append(ch);
            }
            return rtf.ToString();
        }

        /// <summary>
        /// The text in the templates' second colour (the one their highlighted texts use).
        /// </summary>
        public static string ReplaceRichTextFormat(this string testo, Color colore)
        {
            return @"{\cf2 " + Testo(testo) + "}";
        }

        /// <summary>A paragraph holding the picture at the given size (pixels), aligned.</summary>
        public static string ToImageElement(this Image immagine, Size size, Allineamento allineamento)
        {
            byte[] png;
            using (var ms = new MemoryStream())
            {
                immagine.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            var rtf = new StringBuilder(@"{\pard").Append(allineamento == Allineamento.Centrato ? @"\qc" : allineamento == Allineamento.Sinistra ? @"\ql" : @"\qr");
            rtf.Append(@"{\pict\pngblip\picw").Append(immagine.Width).Append(@"\pich").Append(immagine.Height);
            rtf.Append(@"\picwgoal").Append(size.Width * 15).Append(@"\pichgoal").Append(size.Height * 15).Append(' ');
            foreach (byte b in png)
                rtf.Append(b.ToString("x2"));
            return rtf.Append(@"}\par}").ToString();
        }

        /// <summary>The picture at perc percent of its own size.</summary>
        public static string ToImageElement(this Image immagine, int perc, Allineamento allineamento)
        {
            return immagine.ToImageElement(new Size(immagine.Width * perc / 100, immagine.Height * perc / 100), allineamento);
        }
    }
}

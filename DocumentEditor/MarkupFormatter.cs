/*
 * Builds markup text for documents, in most cases in two forms: one returns a new string, and its
 * partner appends the same kind of pieces to a caller's StringBuilder. Tag strings, format
 * templates, loop bounds, array slots and boolean flags are fetched at call time from StringPool
 * and EmbeddedDataReader by numeric key, so what each method emits depends on those stores and not
 * on the method's name. Page geometry comes from the shared static Settings instance, which the
 * settings summaries and the image routines read. The image path measures a picture in inches,
 * scales it down to fit the editable page, re-encodes it, and places its bytes as hex text into a
 * format template together with a size percentage and alignment wrappers.
 */
using App.Documents;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Math = System.Math;

namespace DocumentEditor
{
    public class MarkupFormatter
    {
        public static string LeftTag;

        public static string RightTag;

        public static string LineBreak;

        public static string Indent;

        public static string FontName;

        public static string FontFamily;

        public static string Title;

        public static string Caption;

        public static string Footer;

        public static string Header;

        public static double MarginTop;

        public static double MarginBottom;

        public static double MarginLeft;

        public static double MarginRight;

        /// <summary>
        /// Only AppendBold needs an instance; every other member is static and is called on the
        /// type.
        /// </summary>
        public MarkupFormatter() { }

        /// <summary>
        /// Shared by every caller and read at call time, so changing its values or assigning a new
        /// PageSettings changes the output of all later summary and image calls.
        /// </summary>
        public static PageSettings Settings = new PageSettings();

        /// <summary>
        /// Edits the builder in place, and the order of the replacements matters. The escape marker
        /// is doubled first, so the escape markers inserted in front of the other two markers are
        /// not doubled again. Trace with placeholders E for the escape marker and F for the first
        /// marker: "EF" becomes "EEF" after step one and "EEEF" after step two. If the order were
        /// reversed, the inserted E would be doubled as well, giving "EEEEF".
        /// </summary>
        public static void EscapeMarkers(StringBuilder pSB)
        {
            string escapeMarker = StringPool.GetString(21308);
            string firstMarker = StringPool.GetString(21311);

            string secondMarker = StringPool.GetString(21314);

            pSB.Replace(escapeMarker, escapeMarker + escapeMarker);

            pSB.Replace(firstMarker, escapeMarker + firstMarker);

            pSB.Replace(secondMarker, escapeMarker + secondMarker);

            // Only the exact Environment.NewLine sequence is matched. On Windows that is "\r\n",
            // so a lone "\n" stays in the text. The replacement is the same pool entry that Spaces
            // and AppendSpaces repeat.
            pSB.Replace(Environment.NewLine, StringPool.GetString(21317));
        }

        /// <summary>
        /// Reads each flag as a four-byte integer at its own offset and treats any non-zero value
        /// as true. The flags go to WrapWithOpenTagsCore, so the result carries opening strings and
        /// a trailing entry, not matching closers.
        /// </summary>
        public static string WrapDecorated(string pText)
        {
            return WrapWithOpenTagsCore(pText, EmbeddedDataReader.ReadInt32(14192) != 0, EmbeddedDataReader.ReadInt32(14196) != 0, EmbeddedDataReader.ReadInt32(14200) != 0);
        }

        public static void AppendDecorated(StringBuilder pSB, string pText)
        {
            AppendWithOpenTagsCore(pSB, pText, EmbeddedDataReader.ReadInt32(14204) != 0, EmbeddedDataReader.ReadInt32(14208) != 0, EmbeddedDataReader.ReadInt32(14212) != 0);
        }

        public static string WrapBold(string pText)
        {
            return WrapWithTags(pText, EmbeddedDataReader.ReadInt32(14216) != 0, EmbeddedDataReader.ReadInt32(14220) != 0, EmbeddedDataReader.ReadInt32(14224) != 0);
        }

        /// <summary>
        /// This is the only instance method in the class. Its flags come from their own offsets,
        /// separate from WrapBold's, so the two methods can emit different tags.
        /// </summary>
        public void AppendBold(StringBuilder pSB, string pText)
        {
            AppendWithTags(pSB, pText, EmbeddedDataReader.ReadInt32(14228) != 0, EmbeddedDataReader.ReadInt32(14232) != 0, EmbeddedDataReader.ReadInt32(14236) != 0);
        }

        /// <summary>
        /// Slot {0} of template 21328 receives the colour as hex text and slot {1} receives the
        /// text unchanged. AppendColor uses the same template, so both forms give identical output.
        /// </summary>
        public static string WrapColor(string pText, Color pColor)
        {
            return string.Format(StringPool.GetString(21328), HtmlColor.ToHex(pColor), pText);
        }

        public static void AppendColor(StringBuilder pSB, string pText, Color pColor)
        {
            pSB.AppendFormat(StringPool.GetString(21328), HtmlColor.ToHex(pColor), pText);
        }

        public static string WrapItalic(string pText)
        {
            return WrapWithTags(pText, EmbeddedDataReader.ReadInt32(14240) != 0, EmbeddedDataReader.ReadInt32(14244) != 0, EmbeddedDataReader.ReadInt32(14248) != 0);
        }

        public static void AppendItalic(StringBuilder pSB, string pText)
        {
            AppendWithTags(pSB, pText, EmbeddedDataReader.ReadInt32(14252) != 0, EmbeddedDataReader.ReadInt32(14256) != 0, EmbeddedDataReader.ReadInt32(14260) != 0);
        }

        public static string WrapUnderline(string pText)
        {
            return WrapWithTags(pText, EmbeddedDataReader.ReadInt32(14264) != 0, EmbeddedDataReader.ReadInt32(14268) != 0, EmbeddedDataReader.ReadInt32(14272) != 0);
        }

        public static void AppendUnderline(StringBuilder pSB, string pText)
        {
            AppendWithTags(pSB, pText, EmbeddedDataReader.ReadInt32(14276) != 0, EmbeddedDataReader.ReadInt32(14280) != 0, EmbeddedDataReader.ReadInt32(14284) != 0);
        }

        public static string WrapWithTags(string pText, bool pBold, bool pUnderline, bool pItalic)
        {
            string openTags = string.Empty;

            string closeTags = string.Empty;

            if (pBold)
            {
                openTags += StringPool.GetString(21357);

                closeTags += StringPool.GetString(21364);
            }

            if (pUnderline)
            {
                openTags += StringPool.GetString(21371);

                closeTags += StringPool.GetString(21378);
            }

            if (pItalic)
            {
                openTags += StringPool.GetString(21385);

                closeTags += StringPool.GetString(21394);
            }

            return openTags + pText + closeTags;
        }

        /// <summary>
        /// Collects the pieces in two temporary builders and copies them into pSB through
        /// TextAppender.Append. This yields the same order as WrapWithTags: opening strings, then
        /// the text, then closing strings.
        /// </summary>
        public static void AppendWithTags(StringBuilder pSB, string pText, bool pBold, bool pUnderline, bool pItalic)
        {
            StringBuilder openTags = new StringBuilder();

            StringBuilder closeTags = new StringBuilder();

            if (pBold)
            {
                openTags.Append(StringPool.GetString(21357));

                closeTags.Append(StringPool.GetString(21364));
            }

            if (pUnderline)
            {
                openTags.Append(StringPool.GetString(21371));

                closeTags.Append(StringPool.GetString(21378));
            }

            if (pItalic)
            {
                openTags.Append(StringPool.GetString(21385));

                closeTags.Append(StringPool.GetString(21394));
            }

            TextAppender.Append(pSB, openTags);

            pSB.Append(pText);

            TextAppender.Append(pSB, closeTags);
        }

        /// <summary>
        /// Each of Left, Center and Right maps to its own pool entry, which is put before the text.
        /// Any other CellAlignment value, including one cast from an out-of-range integer, returns
        /// the text with no marker.
        /// </summary>
        public static string PrefixWithMarker(string pText, CellAlignment pAlignment)
        {
            switch (pAlignment)
            {
                case CellAlignment.Left:
                    return StringPool.GetString(21403) + pText;
                case CellAlignment.Center:
                    return StringPool.GetString(21412) + pText;
                case CellAlignment.Right:
                    return StringPool.GetString(21421) + pText;
                default:
                    return pText;
            }
        }

        /// <summary>
        /// Like PrefixWithMarker, an alignment outside the three cases adds no marker, but the text
        /// is always appended.
        /// </summary>
        public static void AppendWithMarker(StringBuilder pSB, string pText, CellAlignment pAlignment)
        {
            switch (pAlignment)
            {
                case CellAlignment.Left:
                    pSB.Append(StringPool.GetString(21403));
                    break;
                case CellAlignment.Center:
                    pSB.Append(StringPool.GetString(21412));
                    break;
                case CellAlignment.Right:
                    pSB.Append(StringPool.GetString(21421));
                    break;
            }

            pSB.Append(pText);
        }

        /// <summary>
        /// The alignment is an integer read from embedded data and cast to CellAlignment. Bullet,
        /// dash and numbered differ only in the offset they read, and a stored value outside Left,
        /// Center and Right leaves the text without a prefix.
        /// </summary>
        public static string PrefixBullet(string pText)
        {
            return PrefixWithMarker(pText, (CellAlignment)EmbeddedDataReader.ReadInt32(14288));
        }

        public static void AppendBullet(StringBuilder pSB, string pText)
        {
            AppendWithMarker(pSB, pText, (CellAlignment)EmbeddedDataReader.ReadInt32(14292));
        }

        public static string PrefixDash(string pText)
        {
            return PrefixWithMarker(pText, (CellAlignment)EmbeddedDataReader.ReadInt32(14296));
        }

        public static void AppendDash(StringBuilder pSB, string pText)
        {
            AppendWithMarker(pSB, pText, (CellAlignment)EmbeddedDataReader.ReadInt32(14300));
        }

        public static string PrefixNumbered(string pText)
        {
            return PrefixWithMarker(pText, (CellAlignment)EmbeddedDataReader.ReadInt32(14304));
        }

        public static void AppendNumbered(StringBuilder pSB, string pText)
        {
            AppendWithMarker(pSB, pText, (CellAlignment)EmbeddedDataReader.ReadInt32(14308));
        }

        /// <summary>
        /// The closing entry 21314 is the same pool entry that EscapeMarkers treats as its second
        /// marker. AppendParagraph uses entries 21443 and 21458 instead, so the two forms need not
        /// produce the same wrapper.
        /// </summary>
        public static string WrapParagraph(string pText)
        {
            return StringPool.GetString(21430) + pText + StringPool.GetString(21314);
        }

        public static void AppendParagraph(StringBuilder pSB, string pText)
        {
            pSB.Append(StringPool.GetString(21443));
            pSB.Append(pText);
            pSB.Append(StringPool.GetString(21458));
        }

        public static string WrapWithOpenTags(string pText)
        {
            return WrapWithOpenTagsCore(pText, EmbeddedDataReader.ReadInt32(14312) != 0, EmbeddedDataReader.ReadInt32(14316) != 0, EmbeddedDataReader.ReadInt32(14320) != 0);
        }

        public static void AppendWithOpenTags(StringBuilder pSB, string pText)
        {
            AppendWithOpenTagsCore(pSB, pText, EmbeddedDataReader.ReadInt32(14324) != 0, EmbeddedDataReader.ReadInt32(14328) != 0, EmbeddedDataReader.ReadInt32(14332) != 0);
        }

        /// <summary>
        /// Only opening strings are collected here, never closers. The lead entry 21463 plus the
        /// openings are written only when their combined length exceeds the threshold at 14336. The
        /// trailing entry 21458 is written only when the length exceeds the separate threshold at
        /// 14340. Because the thresholds come from different offsets, the lead and the trail are
        /// decided independently. Example: bold alone with an opening longer than both thresholds
        /// gives 21463 + bold opening + text + 21458.
        /// </summary>
        public static string WrapWithOpenTagsCore(string pText, bool pBold, bool pUnderline, bool pItalic)
        {
            string result = string.Empty;

            string openTags = string.Empty;

            if (pBold)
            {
                openTags += StringPool.GetString(21357);
            }

            if (pUnderline)
            {
                openTags += StringPool.GetString(21371);
            }

            if (pItalic)
            {
                openTags += StringPool.GetString(21385);
            }

            if (openTags.Length > EmbeddedDataReader.ReadInt32(14336))
            {
                result += StringPool.GetString(21463);

                result += openTags;
            }

            result += pText;

            if (openTags.Length > EmbeddedDataReader.ReadInt32(14340))
            {
                result += StringPool.GetString(21458);
            }

            return result;
        }

        /// <summary>
        /// Builder form of WrapWithOpenTagsCore, with its own threshold offsets (14344 and 14348).
        /// The text is appended even when no flag is set.
        /// </summary>
        public static void AppendWithOpenTagsCore(StringBuilder pSB, string pText, bool pBold, bool pUnderline, bool pItalic)
        {
            StringBuilder openTags = new StringBuilder();

            if (pBold)
            {
                openTags.Append(StringPool.GetString(21357));
            }

            if (pUnderline)
            {
                openTags.Append(StringPool.GetString(21371));
            }

            if (pItalic)
            {
                openTags.Append(StringPool.GetString(21385));
            }

            if (openTags.Length > EmbeddedDataReader.ReadInt32(14344))
            {
                pSB.Append(StringPool.GetString(21463));

                TextAppender.Append(pSB, openTags);
            }

            pSB.Append(pText);

            if (openTags.Length > EmbeddedDataReader.ReadInt32(14348))
            {
                pSB.Append(StringPool.GetString(21458));
            }
        }

        /// <summary>
        /// Both this and WrapStrikeTags delegate to WrapWithOpenTagsCore. Which openings appear
        /// depends only on the three stored flags, not on the method name.
        /// </summary>
        public static string WrapUnderlineTags(string pText)
        {
            return WrapWithOpenTagsCore(pText, EmbeddedDataReader.ReadInt32(14352) != 0, EmbeddedDataReader.ReadInt32(14356) != 0, EmbeddedDataReader.ReadInt32(14360) != 0);
        }

        public static void AppendUnderlineTags(StringBuilder pSB, string pText)
        {
            AppendWithOpenTagsCore(pSB, pText, EmbeddedDataReader.ReadInt32(14364) != 0, EmbeddedDataReader.ReadInt32(14368) != 0, EmbeddedDataReader.ReadInt32(14372) != 0);
        }

        public static string WrapStrikeTags(string pText)
        {
            return WrapWithOpenTagsCore(pText, EmbeddedDataReader.ReadInt32(14376) != 0, EmbeddedDataReader.ReadInt32(14380) != 0, EmbeddedDataReader.ReadInt32(14384) != 0);
        }

        public static void AppendStrikeTags(StringBuilder pSB, string pText)
        {
            AppendWithOpenTagsCore(pSB, pText, EmbeddedDataReader.ReadInt32(14388) != 0, EmbeddedDataReader.ReadInt32(14392) != 0, EmbeddedDataReader.ReadInt32(14396) != 0);
        }

        /// <summary>
        /// The loop start and step are stored integers, so the number of repeats is pCount minus
        /// the start, divided by the step. The stored step must be positive for the loop to end. A
        /// pCount at or below the stored start returns an empty string.
        /// </summary>
        public static string Spaces(int pCount = 1)
        {
            string result = string.Empty;

            for (int i = EmbeddedDataReader.ReadInt32(14400); i < pCount; i += EmbeddedDataReader.ReadInt32(14404))
            {
                result += StringPool.GetString(21317);
            }

            return result;
        }

        public static void AppendSpaces(StringBuilder pSB, int pCount = 1)
        {
            for (int i = EmbeddedDataReader.ReadInt32(14408); i < pCount; i += EmbeddedDataReader.ReadInt32(14412))
            {
                pSB.Append(StringPool.GetString(21317));
            }
        }

        /// <summary>
        /// The style entry is chosen by the flag. The array length and each slot index are read
        /// from embedded data, and string.Concat joins the slots in index order. The stored
        /// indices, not the order of the assignments, therefore decide the order of the pieces. Any
        /// slot left unassigned is null and adds nothing to the result. An index at or past the
        /// stored length throws IndexOutOfRangeException.
        /// </summary>
        public static string WrapStyledSpan(string pText, bool pHighlighted)
        {
            string style = pHighlighted ? StringPool.GetString(21471) : StringPool.GetString(21468);

            string[] parts = new string[EmbeddedDataReader.ReadInt32(14416)];

            parts[EmbeddedDataReader.ReadInt32(14420)] = StringPool.GetString(21474);

            parts[EmbeddedDataReader.ReadInt32(14424)] = style;

            parts[EmbeddedDataReader.ReadInt32(14428)] = StringPool.GetString(21593);

            parts[EmbeddedDataReader.ReadInt32(14432)] = pText;

            parts[EmbeddedDataReader.ReadInt32(14436)] = StringPool.GetString(21632);

            return string.Concat(parts);
        }

        /// <summary>
        /// Uses the single template 21659 with the style in {0} and the text in {1}, rather than
        /// the five-slot concatenation used by WrapStyledSpan.
        /// </summary>
        public static void AppendStyledSpan(StringBuilder pSB, string pText, bool pHighlighted)
        {
            string style = pHighlighted ? StringPool.GetString(21471) : StringPool.GetString(21468);

            pSB.AppendFormat(StringPool.GetString(21659), style, pText);
        }

        /// <summary>
        /// Same loop shape as Spaces, with its own stored start and step, repeating pool entry
        /// 21879.
        /// </summary>
        public static string Tabs(int pCount = 1)
        {
            string result = string.Empty;

            for (int i = EmbeddedDataReader.ReadInt32(14440); i < pCount; i += EmbeddedDataReader.ReadInt32(14444))
            {
                result += StringPool.GetString(21879);
            }

            return result;
        }

        public static void AppendTabs(StringBuilder pSB, int pCount = 1)
        {
            for (int i = EmbeddedDataReader.ReadInt32(14448); i < pCount; i += EmbeddedDataReader.ReadInt32(14452))
            {
                pSB.Append(StringPool.GetString(21879));
            }
        }

        /// <summary>
        /// The level is multiplied by a stored factor before formatting. Example with a factor f:
        /// level 3 puts 3f into the template. The multiplication is unchecked, so a very large
        /// level wraps around instead of throwing.
        /// </summary>
        public static string FormatIndent(int pLevel)
        {
            return string.Format(StringPool.GetString(21890), pLevel * EmbeddedDataReader.ReadInt32(14456));
        }

        public static void AppendIndent(StringBuilder pSB, int pLevel)
        {
            pSB.AppendFormat(StringPool.GetString(21890), pLevel * EmbeddedDataReader.ReadInt32(14460));
        }

        /// <summary>
        /// Level, points, size and weight each format one integer, which defaults to 0, through
        /// their own template. The Append partners use the same templates.
        /// </summary>
        public static string FormatLevel(int pValue = 0)
        {
            return string.Format(StringPool.GetString(21911), pValue);
        }

        public static void AppendLevel(StringBuilder pSB, int pValue = 0)
        {
            pSB.AppendFormat(StringPool.GetString(21911), pValue);
        }

        public static string FormatPoints(int pValue = 0)
        {
            return string.Format(StringPool.GetString(21926), pValue);
        }

        public static void AppendPoints(StringBuilder pSB, int pValue = 0)
        {
            pSB.AppendFormat(StringPool.GetString(21926), pValue);
        }

        public static string FormatSize(int pValue = 0)
        {
            return string.Format(StringPool.GetString(21941), pValue);
        }

        public static void AppendSize(StringBuilder pSB, int pValue = 0)
        {
            pSB.AppendFormat(StringPool.GetString(21941), pValue);
        }

        public static string FormatWeight(int pValue = 0)
        {
            return string.Format(StringPool.GetString(21956), pValue);
        }

        public static void AppendWeight(StringBuilder pSB, int pValue = 0)
        {
            pSB.AppendFormat(StringPool.GetString(21956), pValue);
        }

        /// <summary>
        /// Text without pool entry 21971 is returned unchanged. Otherwise it is split with entry
        /// 21982 as a regular-expression pattern, so metacharacters in that entry take effect. A
        /// null pText throws at Contains.
        /// </summary>
        public static string FormatParagraphs(string pText)
        {
            string result = string.Empty;

            if (pText.Contains(StringPool.GetString(21971)))
            {
                string[] parts = Regex.Split(pText, StringPool.GetString(21982));

                // This counter advances only for kept parts. A dropped part therefore does not
                // change which of the later parts are wrapped.
                int count = EmbeddedDataReader.ReadInt32(14464);

                for (int i = EmbeddedDataReader.ReadInt32(14468); i < parts.Length; i += EmbeddedDataReader.ReadInt32(14492))
                {
                    string part = parts[i];

                    // A blank or whitespace-only part is kept according to the flag at 14476. A
                    // non-blank part is kept when its containing entry 21989, taken as 1 or 0,
                    // equals the stored value at 14472.
                    bool keep = string.IsNullOrEmpty(part.Trim())
                        ? EmbeddedDataReader.ReadInt32(14476) != 0
                        : (part.Contains(StringPool.GetString(21989)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14472);

                    if (keep)
                    {
                        // Kept parts whose counter modulo the stored divisor equals the stored
                        // remainder are copied as they are. The rest are wrapped by WrapParagraph.
                        if (count % EmbeddedDataReader.ReadInt32(14480) == EmbeddedDataReader.ReadInt32(14484))
                        {
                            result += part;
                        }
                        else
                        {
                            result += WrapParagraph(part);
                        }

                        count += EmbeddedDataReader.ReadInt32(14488);
                    }
                }
            }
            else
            {
                result = pText;
            }

            return result;
        }

        /// <summary>
        /// Mirrors FormatParagraphs with its own offsets, but wraps through AppendParagraph.
        /// AppendParagraph uses different pool entries from WrapParagraph, so the same input can
        /// gain different wrappers in the two forms.
        /// </summary>
        public static void AppendParagraphs(StringBuilder pSB, string pText)
        {
            if (pText.Contains(StringPool.GetString(21971)))
            {
                string[] parts = Regex.Split(pText, StringPool.GetString(21982));

                int count = EmbeddedDataReader.ReadInt32(14496);

                for (int i = EmbeddedDataReader.ReadInt32(14500); i < parts.Length; i += EmbeddedDataReader.ReadInt32(14524))
                {
                    string part = parts[i];

                    bool keep = string.IsNullOrEmpty(part.Trim())
                        ? EmbeddedDataReader.ReadInt32(14508) != 0
                        : (part.Contains(StringPool.GetString(21989)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14504);

                    if (keep)
                    {
                        if (count % EmbeddedDataReader.ReadInt32(14512) == EmbeddedDataReader.ReadInt32(14516))
                        {
                            pSB.Append(part);
                        }
                        else
                        {
                            AppendParagraph(pSB, part);
                        }

                        count += EmbeddedDataReader.ReadInt32(14520);
                    }
                }
            }
            else
            {
                pSB.Append(pText);
            }
        }

        /// <summary>
        /// The eight Settings values are placed at array positions read from embedded data, and the
        /// {n} placeholders of template 21998 refer to those positions. A stored index at or past
        /// the array length throws IndexOutOfRangeException. A placeholder past the array length
        /// throws FormatException.
        /// </summary>
        public static string FormatSettingsSummary()
        {
            string format = StringPool.GetString(21998);

            object[] values = new object[EmbeddedDataReader.ReadInt32(14528)];

            values[EmbeddedDataReader.ReadInt32(14532)] = Settings.PageWidth;

            values[EmbeddedDataReader.ReadInt32(14536)] = Settings.PageHeight;

            values[EmbeddedDataReader.ReadInt32(14540)] = Settings.TopMargin;

            values[EmbeddedDataReader.ReadInt32(14544)] = Settings.BottomMargin;

            values[EmbeddedDataReader.ReadInt32(14548)] = Settings.LeftMargin;

            values[EmbeddedDataReader.ReadInt32(14552)] = Settings.RightMargin;

            values[EmbeddedDataReader.ReadInt32(14556)] = Settings.HeaderOffset;

            values[EmbeddedDataReader.ReadInt32(14560)] = Settings.FooterOffset;

            return string.Format(format, values);
        }

        public static void AppendSettingsSummary(StringBuilder pSB)
        {
            string format = StringPool.GetString(21998);

            object[] values = new object[EmbeddedDataReader.ReadInt32(14564)];

            values[EmbeddedDataReader.ReadInt32(14568)] = Settings.PageWidth;

            values[EmbeddedDataReader.ReadInt32(14572)] = Settings.PageHeight;

            values[EmbeddedDataReader.ReadInt32(14576)] = Settings.TopMargin;

            values[EmbeddedDataReader.ReadInt32(14580)] = Settings.BottomMargin;

            values[EmbeddedDataReader.ReadInt32(14584)] = Settings.LeftMargin;

            values[EmbeddedDataReader.ReadInt32(14588)] = Settings.RightMargin;

            values[EmbeddedDataReader.ReadInt32(14592)] = Settings.HeaderOffset;

            values[EmbeddedDataReader.ReadInt32(14596)] = Settings.FooterOffset;

            pSB.AppendFormat(format, values);
        }

        /// <summary>
        /// Uses template 22258. Height is assigned before width here, but as in
        /// FormatSettingsSummary, the stored indices decide which placeholder each value fills.
        /// </summary>
        public static string FormatSettingsOrdered()
        {
            string format = StringPool.GetString(22258);

            object[] values = new object[EmbeddedDataReader.ReadInt32(14600)];

            values[EmbeddedDataReader.ReadInt32(14604)] = Settings.PageHeight;

            values[EmbeddedDataReader.ReadInt32(14608)] = Settings.PageWidth;

            values[EmbeddedDataReader.ReadInt32(14612)] = Settings.TopMargin;

            values[EmbeddedDataReader.ReadInt32(14616)] = Settings.BottomMargin;

            values[EmbeddedDataReader.ReadInt32(14620)] = Settings.LeftMargin;

            values[EmbeddedDataReader.ReadInt32(14624)] = Settings.RightMargin;

            values[EmbeddedDataReader.ReadInt32(14628)] = Settings.HeaderOffset;

            values[EmbeddedDataReader.ReadInt32(14632)] = Settings.FooterOffset;

            return string.Format(format, values);
        }

        public static void AppendSettingsOrdered(StringBuilder pSB)
        {
            string format = StringPool.GetString(22258);

            object[] values = new object[EmbeddedDataReader.ReadInt32(14636)];

            values[EmbeddedDataReader.ReadInt32(14640)] = Settings.PageHeight;

            values[EmbeddedDataReader.ReadInt32(14644)] = Settings.PageWidth;

            values[EmbeddedDataReader.ReadInt32(14648)] = Settings.TopMargin;

            values[EmbeddedDataReader.ReadInt32(14652)] = Settings.BottomMargin;

            values[EmbeddedDataReader.ReadInt32(14656)] = Settings.LeftMargin;

            values[EmbeddedDataReader.ReadInt32(14660)] = Settings.RightMargin;

            values[EmbeddedDataReader.ReadInt32(14664)] = Settings.HeaderOffset;

            values[EmbeddedDataReader.ReadInt32(14668)] = Settings.FooterOffset;

            pSB.AppendFormat(format, values);
        }

        /// <summary>
        /// Returns pool entry 22538. FormatWithBuilder and AppendWithBuilder end their output with
        /// it after the range header and content.
        /// </summary>
        public static string Terminator()
        {
            return StringPool.GetString(22538);
        }

        public static void AppendTerminator(StringBuilder pSB)
        {
            pSB.Append(StringPool.GetString(22538));
        }

        /// <summary>
        /// Output order is: entry 22563, one 22582 segment per column in array order, the pFirst
        /// and pSecond segments, then entry 21403, which is the same entry that PrefixWithMarker
        /// uses for Left. An empty column list adds no column segments. An explicitly null array
        /// throws at Length.
        /// </summary>
        public static string FormatGrid(int pFirst, int pSecond, params int[] pColumns)
        {
            string result = string.Empty;

            result += StringPool.GetString(22563);

            for (int i = EmbeddedDataReader.ReadInt32(14672); i < pColumns.Length; i += EmbeddedDataReader.ReadInt32(14676))
            {
                int column = pColumns[i];

                result += string.Format(StringPool.GetString(22582), column);
            }

            result += string.Format(StringPool.GetString(22595), pFirst);

            result += string.Format(StringPool.GetString(22610), pSecond);

            result += StringPool.GetString(21403);

            return result;
        }

        public static void AppendGrid(StringBuilder pSB, int pFirst, int pSecond, params int[] pColumns)
        {
            pSB.Append(StringPool.GetString(22563));

            for (int i = EmbeddedDataReader.ReadInt32(14680); i < pColumns.Length; i += EmbeddedDataReader.ReadInt32(14684))
            {
                int column = pColumns[i];

                pSB.Append(string.Format(StringPool.GetString(22582), column));
            }

            pSB.Append(string.Format(StringPool.GetString(22595), pFirst));

            pSB.Append(string.Format(StringPool.GetString(22610), pSecond));

            pSB.Append(StringPool.GetString(21403));
        }

        /// <summary>
        /// Differs from FormatGrid in two ways. The pFirst segment uses template 22623 and carries
        /// pFirst minus pSecond, and each of the two segments appears only when its value exceeds a
        /// stored threshold. Example: pFirst 10 and pSecond 4, both above their thresholds, put 6
        /// into 22623 and 4 into 22610. If pSecond is larger than pFirst, the difference is
        /// negative.
        /// </summary>
        public static string FormatRange(int pFirst, int pSecond, params int[] pColumns)
        {
            string result = string.Empty;

            result += StringPool.GetString(22563);

            for (int i = EmbeddedDataReader.ReadInt32(14688); i < pColumns.Length; i += EmbeddedDataReader.ReadInt32(14692))
            {
                int column = pColumns[i];

                result += string.Format(StringPool.GetString(22582), column);
            }

            if (pFirst > EmbeddedDataReader.ReadInt32(14696))
            {
                result += string.Format(StringPool.GetString(22623), pFirst - pSecond);
            }

            if (pSecond > EmbeddedDataReader.ReadInt32(14700))
            {
                result += string.Format(StringPool.GetString(22610), pSecond);
            }

            result += StringPool.GetString(21403);

            return result;
        }

        public static void AppendRange(StringBuilder pSB, int pFirst, int pSecond, params int[] pColumns)
        {
            pSB.Append(StringPool.GetString(22563));

            for (int i = EmbeddedDataReader.ReadInt32(14704); i < pColumns.Length; i += EmbeddedDataReader.ReadInt32(14708))
            {
                int column = pColumns[i];

                pSB.Append(string.Format(StringPool.GetString(22582), column));
            }

            if (pFirst > EmbeddedDataReader.ReadInt32(14712))
            {
                pSB.Append(string.Format(StringPool.GetString(22623), pFirst - pSecond));
            }

            if (pSecond > EmbeddedDataReader.ReadInt32(14716))
            {
                pSB.Append(string.Format(StringPool.GetString(22610), pSecond));
            }

            pSB.Append(StringPool.GetString(21403));
        }

        /// <summary>
        /// When pContent is null, the ?. operator yields null and string concatenation treats it as
        /// empty. The result is then just the range header followed by the terminator.
        /// </summary>
        public static string FormatWithBuilder(StringBuilder pContent, int pFirst, int pSecond, params int[] pColumns)
        {
            string result = string.Empty;

            result += FormatRange(pFirst, pSecond, pColumns);

            result = result + pContent?.ToString();

            result += Terminator();

            return result;
        }

        public static void AppendWithBuilder(StringBuilder pSB, StringBuilder pContent, int pFirst, int pSecond, params int[] pColumns)
        {
            AppendRange(pSB, pFirst, pSecond, pColumns);

            TextAppender.Append(pSB, pContent);

            AppendTerminator(pSB);
        }

        /// <summary>
        /// Dividing the physical dimension by the resolution gives inches, which are then
        /// multiplied by a stored factor and rounded. Example: 600 wide at 300 dpi is 2 inches,
        /// giving round(2 × factor). Math.Round uses banker's rounding here, so an exact .5 goes to
        /// the even neighbour.
        /// </summary>
        private static Size CalculatingSize(Image pImage)
        {
            int width = (int)Math.Round(pImage.PhysicalDimension.Width * EmbeddedDataReader.ReadDouble(14720) / pImage.HorizontalResolution);

            int height = (int)Math.Round(pImage.PhysicalDimension.Height * EmbeddedDataReader.ReadDouble(14728) / pImage.VerticalResolution);

            return new Size(width, height);
        }

        /// <summary>
        /// Each axis gives the ratio of the bound to the measured size, times a stored multiplier,
        /// truncated to an integer. The smaller ratio wins, so the result fits both bounds.
        /// Example: a bound of 400 against 800 gives 0.5 × multiplier, and a bound of 300 against
        /// 400 gives 0.75 × multiplier. The width ratio is returned.
        /// </summary>
        private static int CalculateScaleRatio(Image pImage, int pMaxWidth, int pMaxHeight)
        {
            Size originalSize = CalculatingSize(pImage);

            int scaleWidth = (int)(pMaxWidth / (double)originalSize.Width * EmbeddedDataReader.ReadDouble(14736));

            int scaleHeight = (int)(pMaxHeight / (double)originalSize.Height * EmbeddedDataReader.ReadDouble(14744));

            return Math.Min(scaleWidth, scaleHeight);
        }

        /// <summary>
        /// When the image is not resized, the same instance comes back. A caller that disposes the
        /// result is then disposing its own input, so ownership depends on which path was taken.
        /// </summary>
        private static Image ScaleImageToPage(Image pImage)
        {
            Image result = pImage;

            using (MemoryStream memStream = new MemoryStream())
            {
                pImage.Save(memStream, ImageFormat.Png);

                // The test compares the byte length of the PNG encoding with the limit, not the
                // pixel dimensions. A large but highly compressible image may therefore skip
                // resizing.
                if (memStream.Length > HtmlColor.MaxImageDimensionSizeForAdattamentoFoglio)
                {
                    Size originalSize = CalculatingSize(pImage);

                    double scale = EmbeddedDataReader.ReadDouble(14752);

                    // The width-less-than-height test, as 1 or 0, is compared with a stored value
                    // to choose the limiting axis. Scale is replaced only when the measured side
                    // exceeds the editable page limit, so images are only ever reduced, never
                    // enlarged.
                    if ((originalSize.Width < originalSize.Height ? 1 : 0) == EmbeddedDataReader.ReadInt32(14760))
                    {
                        int limit = Settings.EditablePageWidth;

                        if (originalSize.Width > limit)
                            scale = limit / (double)originalSize.Width;
                    }
                    else
                    {
                        int limit = Settings.EditablePageHeight;

                        if (originalSize.Height > limit)
                            scale = limit / (double)originalSize.Height;
                    }

                    Size newSize = new Size(
                        (int)(pImage.PhysicalDimension.Width * scale),
                        (int)(pImage.PhysicalDimension.Height * scale));

                    if ((newSize.IsEmpty ? 1 : 0) == EmbeddedDataReader.ReadInt32(14764))
                    {
                        using (Bitmap newImage = new Bitmap(newSize.Width, newSize.Height))
                        {
                            // The new bitmap copies the source's resolution, so inch-based
                            // measurements such as CalculatingSize read it on the same scale as
                            // the original.
                            newImage.SetResolution(pImage.HorizontalResolution, pImage.VerticalResolution);

                            using (Graphics graphics = Graphics.FromImage(newImage))
                            {
                                graphics.SmoothingMode = (SmoothingMode)EmbeddedDataReader.ReadInt32(14768);
                                graphics.InterpolationMode = (InterpolationMode)EmbeddedDataReader.ReadInt32(14772);
                                graphics.PixelOffsetMode = (PixelOffsetMode)EmbeddedDataReader.ReadInt32(14776);

                                graphics.DrawImage(pImage, new Rectangle(EmbeddedDataReader.ReadInt32(14780), EmbeddedDataReader.ReadInt32(14784), newSize.Width, newSize.Height));

                                using (MemoryStream memStreamNewImage = new MemoryStream())
                                {
                                    newImage.Save(memStreamNewImage, ImageFormat.Png);

                                    result = Image.FromStream(memStreamNewImage);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        public static string ToHtmlImage(Image pImage, Size pSize = default(Size), CellAlignment pAlignment = CellAlignment.Left)
        {
            return Save(pImage, ImageFormat.Png, pSize, pAlignment);
        }

        /// <summary>
        /// Follows the same measure-and-shrink steps as ScaleImageToPage, but with no byte-size
        /// check. It then redraws the image, encodes it in pImageType and fills template 22668.
        /// When the emptiness test of the new size does not match the stored value, nothing is
        /// drawn and an empty string is returned.
        /// </summary>
        private static string Save(Image pImage, ImageFormat pImageType, Size pSize = default(Size), CellAlignment pAlignment = CellAlignment.Left)
        {
            string result = string.Empty;

            Size originalSize = CalculatingSize(pImage);

            double scale = EmbeddedDataReader.ReadDouble(14788);

            if ((originalSize.Width < originalSize.Height ? 1 : 0) == EmbeddedDataReader.ReadInt32(14796))
            {
                int limit = Settings.EditablePageWidth;

                if (originalSize.Width > limit)
                    scale = limit / (double)originalSize.Width;
            }
            else
            {
                int limit = Settings.EditablePageHeight;

                if (originalSize.Height > limit)
                    scale = limit / (double)originalSize.Height;
            }

            Size newSize = new Size(
                (int)(pImage.PhysicalDimension.Width * scale),
                (int)(pImage.PhysicalDimension.Height * scale));

            if ((newSize.IsEmpty ? 1 : 0) == EmbeddedDataReader.ReadInt32(14800))
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    using (Bitmap newImage = new Bitmap(newSize.Width, newSize.Height))
                    {
                        newImage.SetResolution(pImage.HorizontalResolution, pImage.VerticalResolution);

                        using (Graphics graphics = Graphics.FromImage(newImage))
                        {
                            graphics.SmoothingMode = (SmoothingMode)EmbeddedDataReader.ReadInt32(14804);
                            graphics.InterpolationMode = (InterpolationMode)EmbeddedDataReader.ReadInt32(14808);
                            graphics.PixelOffsetMode = (PixelOffsetMode)EmbeddedDataReader.ReadInt32(14812);

                            graphics.DrawImage(pImage, new Rectangle(EmbeddedDataReader.ReadInt32(14816), EmbeddedDataReader.ReadInt32(14820), newSize.Width, newSize.Height));
                            newImage.Save(memStream, pImageType);
                        }

                        // The percentage starts as a stored default. When pSize passes the stored
                        // emptiness test, it becomes the smaller of the fit ratio of the redrawn
                        // bitmap against pSize and a stored cap.
                        int percent = EmbeddedDataReader.ReadInt32(14824);

                        if ((pSize.IsEmpty ? 1 : 0) == EmbeddedDataReader.ReadInt32(14828))
                        {
                            percent = Math.Min(CalculateScaleRatio(newImage, pSize.Width, pSize.Height), EmbeddedDataReader.ReadInt32(14832));
                        }

                        string prefix = string.Empty;

                        string suffix = string.Empty;

                        // The alignment's integer value is compared with two stored values, and
                        // each match selects its own prefix while both share suffix 22643. Any
                        // other alignment leaves both empty.
                        int alignment = (int)pAlignment;

                        if (alignment == EmbeddedDataReader.ReadInt32(14836))
                        {
                            prefix = StringPool.GetString(22636);

                            suffix = StringPool.GetString(22643);
                        }
                        else if (alignment == EmbeddedDataReader.ReadInt32(14840))
                        {
                            prefix = StringPool.GetString(22658);

                            suffix = StringPool.GetString(22643);
                        }

                        // BitConverter.ToString writes each byte as two uppercase hex digits with
                        // separators between them, for example bytes 0x0A and 0xFF give "0A-FF".
                        // Every occurrence of entry 22665 is then removed from that text.
                        string hexData = BitConverter.ToString(memStream.ToArray()).Replace(StringPool.GetString(22665), string.Empty);

                        string format = StringPool.GetString(22668);

                        object[] values = new object[EmbeddedDataReader.ReadInt32(14844)];

                        values[EmbeddedDataReader.ReadInt32(14848)] = prefix;

                        // The same percentage fills two template slots, and the slot indices are
                        // read from embedded data.
                        values[EmbeddedDataReader.ReadInt32(14852)] = percent;

                        values[EmbeddedDataReader.ReadInt32(14856)] = percent;

                        values[EmbeddedDataReader.ReadInt32(14860)] = hexData;

                        values[EmbeddedDataReader.ReadInt32(14864)] = suffix;

                        result = string.Format(format, values);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The target size is the editable page size times pPercent divided by a stored divisor,
        /// using integer division. Example: width 500 and percent 30 give 15000 divided by the
        /// divisor, with any remainder dropped.
        /// </summary>
        public static string ToHtmlImageScaled(Image pImage, int pPercent, CellAlignment pAlignment = CellAlignment.Left)
        {
            return ToHtmlImage(pImage, new Size(Settings.EditablePageWidth * pPercent / EmbeddedDataReader.ReadInt32(14868), Settings.EditablePageHeight * pPercent / EmbeddedDataReader.ReadInt32(14872)), pAlignment);
        }

        /// <summary>
        /// A new TextTransformer is created for each call, and ReverseTransformText does the same.
        /// </summary>
        public static string TransformText(string pText, string pValue)
        {
            return new TextTransformer().TransformText(pText, pValue);
        }

        public static string ReverseTransformText(string pText, string pValue)
        {
            return new TextTransformer().ReverseTransformText(pText, pValue);
        }

        /// <summary>
        /// Image.FromFile keeps the file open until the image is disposed, and the using block
        /// releases it once the markup string has been built. The string holds the encoded bytes,
        /// so it does not depend on the disposed image.
        /// </summary>
        public static string ToHtmlImageFromFile(string pPath, int pPercent, CellAlignment pAlignment = CellAlignment.Left)
        {
            string result = string.Empty;

            using (Image image = Image.FromFile(pPath))
            {
                result = ToHtmlImageScaled(image, pPercent, pAlignment);
            }

            return result;
        }

        /// <summary>
        /// With the default empty pSize, the percentage comes from Save's stored default or
        /// emptiness test rather than from a requested size.
        /// </summary>
        public static string ToHtmlImageFromPath(string pPath, Size pSize = default(Size), CellAlignment pAlignment = CellAlignment.Left)
        {
            string result = string.Empty;

            using (Image image = Image.FromFile(pPath))
            {
                result = ToHtmlImage(image, pSize, pAlignment);
            }

            return result;
        }
    }
}

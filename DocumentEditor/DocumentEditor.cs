/*
 * Holds the print options for a tabulation, renders a table turned sideways, and defines an
 * attribute for exported properties. PrintSettings is a plain set of flags and values whose
 * defaults come from field initializers, and its setters do no checks. CrossTabRenderer works out
 * the widths CDX (caption cell) and CDP (value cell) from the usable page width. WriteRows then
 * uses those widths to emit one output row per printed column: a caption cell followed by one cell
 * for each item in DS_Main. ExportFieldAttribute only stores a variable name, an empty-string flag
 * and a format.
 */
using Solrozo.ControlStyles;
using DevExpress.XtraPrinting;
using System;
using System.Text;

namespace DocumentEditor
{
    #region Tabulation

    /// <summary>
    /// Provides sealded sets of elements to determine how to print a Tabulation
    /// </summary>
    public class PrintSettings
    {
        /// <summary>
        /// By default the caption, legend, notes, header and total row print, while page breaks,
        /// landscape checks, repeating the header and automatic landscape switching are off.
        /// </summary>
        private bool _printCaption = true;
        private bool _pageBreak = false;
        private bool _printLegend = true;
        private bool _printNotes = true;
        private bool _checkStartLandscape = false;
        private bool _checkEndLandscape = false;
        private bool _printHeader = true;
        /// <summary>
        /// Starts at 25, and the setter accepts any integer.
        /// </summary>
        private int _positionTabulationDescriptionInLegend = 25;
        private bool _printHeaderOnAllPages = false;
        private string _captionNoData = "No data";
        /// <summary>
        /// Starts at 0, and the setter accepts any integer, including negatives.
        /// </summary>
        private int _numberOfColumnLandscape = 0;
        private bool _switchToLandscapeEnabled = false;
        private bool _printTotalRow = true;

        public bool PrintCaption

        {
            get { return _printCaption; }
            set { _printCaption = value; }

        }
        public bool PageBreak
        {
            get { return _pageBreak; }
            set { _pageBreak = value; }

        }

        public bool PrintLegend
        {
            get { return _printLegend; }
            set { _printLegend = value; }
        }

        public bool PrintNotes
        {
            get { return _printNotes; }
            set { _printNotes = value; }
        }

        public bool CheckStartLandscape
        {
            get { return _checkStartLandscape; }
            set { _checkStartLandscape = value; }
        }

        public bool CheckEndLandscape
        {
            get { return _checkEndLandscape; }
            set { _checkEndLandscape = value; }
        }

        public bool PrintHeader
        {
            get { return _printHeader; }
            set { _printHeader = value; }
        }

        public int PositionTabulationDescriptionInLegend
        {
            get { return _positionTabulationDescriptionInLegend; }
            set { _positionTabulationDescriptionInLegend = value; }
        }

        public bool PrintHeaderOnAllPages
        {
            get { return _printHeaderOnAllPages; }
            set { _printHeaderOnAllPages = value; }
        }

        public string CaptionNoData
        {
            get { return _captionNoData; }
            set { _captionNoData = value; }
        }

        public int NumberOfColumnLandscape
        {
            get { return _numberOfColumnLandscape; }
            set { _numberOfColumnLandscape = value; }
        }
        /// <summary>
        /// If the number of column exceeds the maximum permitted value, switch to landscape orientation
        /// </summary>
        public bool SwitchToLandscapeEnabled
        {
            get { return _switchToLandscapeEnabled; }
            set { _switchToLandscapeEnabled = value; }
        }

        public bool PrintTotalRow
        {
            get { return _printTotalRow; }
            set { _printTotalRow = value; }
        }
    }
    #endregion
}

namespace DocumentEditor
{
    public class CrossTabRenderer : TableRendererBase
    {
        public CrossTabRenderer()
        {
        }

        public override void Render(StringBuilder tablesOut)
        {
            // The configuration's PrintHeader is forced to true before the base render, so
            // whatever the caller set is overridden for this renderer.
            this.PrintingTableConfiguration.PrintHeader = true;

            base.Render(tablesOut);
        }

        /// <summary>
        /// Sets the layout that WriteRows depends on. For example, with a usable width of 1000, CDX
        /// 100, 10 columns and 2 rows, CDP is 900 / 8 = 112 and the remainder is 900 - 896 = 4. CDX
        /// becomes 104 only when 4 exceeds the stored threshold.
        /// </summary>
        protected override void CalculateColumnLayout()
        {
            // The column count is one per item in DS_Main plus a stored count read from
            // ValueReader.
            NumberOfColumns = DS_Main.Count + ValueReader.ReadInt32(16780);
            NumberOfRows = ValueReader.ReadInt32(16784);
            CDX = ValueReader.ReadInt32(16788);

            // Integer division shares the width left after the caption cell evenly among the value
            // cells, and any leftover pixels are handled below.
            CDP = (FoglioCorrArea_W - CDX) / (NumberOfColumns - NumberOfRows);

            int remain = FoglioCorrArea_W - CDX - (CDP * (NumberOfColumns - NumberOfRows));

            // Both sides are compared as unsigned, so a negative remainder counts as larger than
            // any non-negative threshold and is added to CDX.
            if ((uint)remain > (uint)ValueReader.ReadInt32(16792))
                CDX += remain;
        }

        protected override void WriteRows(StringBuilder sb)
        {
            // Declared outside the loop, so each row's height is the largest cell height seen in
            // that row and in every earlier row.
            int maxheight = 0;
            RowSpanState fillstyle;

            // This initial state is replaced for every value by _extenderStyleForValue.
            fillstyle = new RowSpanState() { PrintThirdRow = false, OldColumnHeightOffset = 0, SideChange = false, OldField = CellStyle.Normal };

            foreach (ReportRow printelement in PrintedColumns)
            {
                ColumnHeader tdh = new ColumnHeader(NumberOfColumns)
                {
                    Intestazione = true
                };

                // Each output row starts again at TableOffSet, with the caption cell first and CDX
                // wide.
                int left = TableOffSet;

                //aggiungo la riga intestazione
                StringBuilder sbth = new StringBuilder();
                TextEncoder.Append(sbth, printelement.Caption);
                CellWriter cella = new CellWriter(tdh, left, sbth.ToString(), CDX, printelement.AppearanceHeader);
                cella.Build();

                // The value cells start after MinXOffset and move right by MinYOffset each time.
                left += MinXOffset;

                foreach (object o in DS_Main)
                {
                    //aggiungo la cella della riga
                    string t = _inserisciValoreConFormattazione(o, printelement);

                    fillstyle = _extenderStyleForValue(printelement, o, left);

                    if (maxheight < printelement.AppearanceCell.Height)
                    {
                        maxheight = printelement.AppearanceCell.Height;
                    }

                    CellWriter verticalValueCell = new CellWriter(tdh, left, t, CDP, printelement.AppearanceCell);

                    // A pending side change keeps the previous emphasis. Only the branch without a
                    // third-row match clears SideChange, and the next value reassigns fillstyle
                    // anyway.
                    if (fillstyle.PrintThirdRow && fillstyle.SideChange && left==fillstyle.OldColumnHeightOffset)
                    {
                        verticalValueCell.BuildRowEmphasis(fillstyle.OldField);
                    }
                    else if (fillstyle.SideChange)
                    {
                        verticalValueCell.BuildRowEmphasis(fillstyle.OldField);
                        fillstyle.SideChange = false;
                    }
                    else
                        verticalValueCell.BuildRowEmphasis(printelement.AppearanceCell);

                    verticalValueCell.Build();

                    left += MinYOffset;
                }

                // The height is set only after every cell in the row is built.
                tdh.Height = maxheight;

                sb.Append(tdh);
            }
        }
    }
}
namespace DocumentEditor
{
    /// <summary>
    /// Allowed on properties only. All three settings default to empty or false until set through
    /// named arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExportFieldAttribute:Attribute
    {
        private string variable;
        private bool allowEmptyString;
        private string format;

        public ExportFieldAttribute()
        {
            this.variable = string.Empty;
            this.allowEmptyString = false;
            this.format = string.Empty;
        }

        public string Variable
        {
            get => this.variable;
            set
            {
                this.variable = value;
            }
        }

        public bool AllowEmptyString
        {
            get => this.allowEmptyString;
            set
            {
                this.allowEmptyString = value;
            }
        }

        public string Format
        {
            get => this.format;
            set
            {
                this.format = value;
            }
        }
    }
}

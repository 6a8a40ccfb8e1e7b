/*
 * Renders a grid of columns and data objects as a series of print-table markup blocks appended to
 * a StringBuilder. Print drives the flow: ComputeLayout first sets the page width, the shared
 * width of auto-sized columns and the column count, which every later step reads. Then the
 * optional landscape start, caption, header rows, data or no-data row, notes, legend and closing
 * page break are appended in that order. Each table row is a PrintTable whose cells are filled by
 * ColumnWriter objects at consecutive cell indexes. Cell text is read from each row object by
 * reflection on the column's field name and formatted by its value type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace DocumentEditor
{
    public partial class PrintableTable
    {

        public PrintableTable()
        {
        }

        private string _caption = String.Empty;
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        protected List<GridColumn> columnList = new List<GridColumn>();
        public List<GridColumn> Columns
        {
            get { return columnList; }
            set { columnList = value; }
        }

        private List<string> _headersFullRow = new List<string>();
        public List<string> HeadersFullRow
        {
            get { return _headersFullRow; }
            set { _headersFullRow = value; }
        }

        /// <summary>
        /// Single-header view of HeadersFullRow: the getter returns the first entry or an empty
        /// string, and the setter replaces all entries with the one value.
        /// </summary>
        public string HeaderFullRow
        {
            get { return (_headersFullRow.Count > 0) ? _headersFullRow[0] : string.Empty; }
            set
            {
                _headersFullRow.Clear();
                _headersFullRow.Add(value);
            }
        }

        /// <summary>
        /// A null or empty list makes Print emit the no-data row instead of data rows.
        /// </summary>
        protected List<object> dataRows = null;
        public List<object> DataSource
        {
            get { return dataRows; }
            set { dataRows = value; }
        }

        /// <summary>
        /// Read by reflection through each column's TotalFieldName when the total row is built.
        /// </summary>
        private object _totalDataSource = null;
        public object TotalDataSource
        {
            get { return _totalDataSource; }
            set { _totalDataSource = value; }
        }

        /// <summary>
        /// Replaced by ComputeLayout with the width each column of Width 0 or less gets, or 0 when
        /// every column has a fixed width.
        /// </summary>
        protected int averageColumnWidth = MarkupFormatter.Settings.EditablePageWidth;
        protected int pageWidth = MarkupFormatter.Settings.EditablePageWidth;
        /// <summary>
        /// Set by ComputeLayout: number of columns with a positive Width and the sum of those
        /// widths.
        /// </summary>
        protected int fixedColumnCount = 0;
        protected int fixedWidthTotal = 0;
        /// <summary>
        /// Last column with a positive Width; ComputeLayout adds the integer-division remainder to
        /// it.
        /// </summary>
        protected GridColumn lastWidthColumn = null;

        private PrintSettings _printingTableConfiguration = new PrintSettings();
        public PrintSettings PrintingTableConfiguration
        {
            get { return _printingTableConfiguration; }
            set { _printingTableConfiguration = value; }
        }

        /// <summary>
        /// Set only by ComputeLayout, so the landscape checks in AppendStartLandscape and
        /// AppendPageBreak read 0 until a layout has been computed.
        /// </summary>
        protected int columnCount = 0;

        public virtual void Print(StringBuilder sbMarkup)
        {
            // Must run first: pageWidth, averageColumnWidth and columnCount are read by every
            // writer and landscape check below.
            ComputeLayout();

            if (PrintingTableConfiguration.CheckStartLandscape)
                AppendStartLandscape(sbMarkup);

            if (PrintingTableConfiguration.PrintCaption)
                AppendCaption(sbMarkup);

            if (PrintingTableConfiguration.PrintHeader)
            {
                // Full-width headers come first, then the group row (only when some group spans
                // several columns), then one header cell per column.
                PrintHeaderRowFullWidth(sbMarkup, CellStyle.Header);
                PrintColumnGroup(sbMarkup);
                PrintHeaders(sbMarkup);
            }

            if (dataRows == null || dataRows.Count <= 0)
                PrintNoDataRow(sbMarkup);
            else
                AppendDataRows(sbMarkup);

            // Ends the table block so the notes and legend start on a new line.
            sbMarkup.Append(Environment.NewLine);

            if (PrintingTableConfiguration.PrintNotes)
                AppendNotes(sbMarkup);

            if (PrintingTableConfiguration.PrintLegend)
                AppendLegend(sbMarkup);

            if (PrintingTableConfiguration.CheckEndLandscape)
                AppendPageBreak(sbMarkup, PrintingTableConfiguration.PageBreak);
        }

        /// <summary>
        /// Appends the total row from TotalDataSource on demand, whatever PrintTotalRow says.
        /// </summary>
        public virtual void AppendTotalRow(StringBuilder sbMarkup)
        {
            AppendTotalRow(sbMarkup, _totalDataSource);
        }

        protected virtual void AppendDataRows(StringBuilder sbMarkup)
        {
            foreach (object o in dataRows)
            {
                AppendDataRow(sbMarkup, o);
            }

            if (PrintingTableConfiguration.PrintTotalRow)
                AppendTotalRow(sbMarkup, _totalDataSource);
        }

        /// <summary>
        /// The landscape case takes priority: when the column count passes the threshold the
        /// settings summary is appended and forcePageBreak is ignored; otherwise a page break is
        /// added only when forced.
        /// </summary>
        public void AppendPageBreak(StringBuilder sbMarkup, bool forcePageBreak = false)
        {
            //Inversione report se il numero di colonne supera una certa soglia
            if (PrintingTableConfiguration.SwitchToLandscapeEnabled && columnCount > PrintingTableConfiguration.NumberOfColumnLandscape)
                MarkupFormatter.AppendSettingsSummary(sbMarkup);
            else if (forcePageBreak)
                sbMarkup.Append(TEControl_ReportHelper.GetPageBreakRtf());
        }

        /// <summary>
        /// Opens the landscape section under the same condition AppendPageBreak uses to close it,
        /// so the two stay paired for one layout.
        /// </summary>
        public void AppendStartLandscape(StringBuilder sbMarkup)
        {
            //Inversione report se il numero di colonne supera una certa soglia
            if (PrintingTableConfiguration.SwitchToLandscapeEnabled && columnCount > PrintingTableConfiguration.NumberOfColumnLandscape)
                MarkupFormatter.AppendSettingsOrdered(sbMarkup);
        }

        /// <summary>
        /// Builds one legend line per column with a description: the decorated title, a tab, the
        /// description and a space; the whole block is then written with a tab stop at
        /// PositionTabulationDescriptionInLegend so descriptions line up.
        /// </summary>
        public void AppendLegend(StringBuilder sbMarkup)
        {
            MarkupFormatter.AppendSpaces(sbMarkup, 1);
            MarkupFormatter.AppendBullet(sbMarkup, PrintingTableConfiguration.LegendTitle);

            StringBuilder sb = new StringBuilder();
            foreach (GridColumn col in columnList)
            {
                if (!String.IsNullOrEmpty(col.Description))
                {
                    //Il titolo unisce la caption del gruppo con quella della colonna
                    string legendText = col.PrintingColumnGroup.Caption;
                    // With group "Costs" and column "Tax" the title is " Costs / Tax"; with an
                    // empty group caption it is just "Tax".
                    if (String.IsNullOrEmpty(legendText))
                        legendText = col.Caption;
                    else
                        legendText = String.Format(" {0} / {1}", legendText, col.Caption);

                    StringBuilder sbTitle = new StringBuilder();
                    MarkupFormatter.AppendParagraphs(sbTitle, legendText);
                    MarkupFormatter.AppendDecorated(sb, sbTitle.ToString());
                    //Tabulazione
                    MarkupFormatter.AppendTabs(sb, 1);

                    StringBuilder sbDesc = sb.Append(col.Description);

                    MarkupFormatter.AppendSpaces(sb, 1);
                }
            }
            MarkupFormatter.AppendWithBuilder(
                    sbMarkup,
                    sb,
                    0,
                    0,
                    new int[] { _printingTableConfiguration.PositionTabulationDescriptionInLegend }
                );

        }

        /// <summary>
        /// Each column note that is not blank after trimming is appended untrimmed and followed by
        /// an end-of-paragraph mark, all inside one single-column row opened first.
        /// </summary>
        public void AppendNotes(StringBuilder sbMarkup)
        {
            TEControl_RTFMarkupManager.AddMarkupRow1ColumnStart(sbMarkup);
            StringBuilder sb = new StringBuilder();
            foreach (GridColumn col in columnList)
            {
                if (!String.IsNullOrEmpty(col.Note.Trim()))
                {
                    StringBuilder sbNote = sb.Append(col.Note);
                    TEControl_RTFMarkupManager.AddMarkupEndParagraphToSb(sb);
                }
            }
            sbMarkup.Append(sb);
        }

        public void AppendCaption(StringBuilder sbMarkup)
        {
            // A blank caption writes nothing; otherwise the caption becomes one centered bold cell
            // spanning the page width, with borders cleared and repeated on every page when
            // PrintHeaderOnAllPages is set.
            if (!String.IsNullOrEmpty(_caption.Trim()))
            {
                PrintTable rc = new PrintTable(1) { Intestazione = false };
                CellStyle reportControlStyle = new CellStyle()
                {
                    HorzAlignment = CellAlignment.Center,
                    Bold = true
                };
                ColumnWriter rcCell = new ColumnWriter(rc, 1, Caption, pageWidth, reportControlStyle);
                rcCell.Render();
                rc.Height = CellStyle.Header.Height;
                rc.UseDefaultValue = false;
                rc.ClearAllBorders();
                rc.RepeatAllPages = _printingTableConfiguration.PrintHeaderOnAllPages;
                sbMarkup.Append(rc);
            }
        }

        public void AppendEmptyHeader(StringBuilder sbMarkup)
        {
            PrintTable rc = new PrintTable(1) { Intestazione = false };
            ColumnWriter rcCell = new ColumnWriter(rc, 1, string.Empty, pageWidth, CellStyle.Normal);
            rcCell.Render();
            sbMarkup.Append(rc);
        }

        public void AppendHeaderText(StringBuilder sbMarkup, string repeatedHeader)
        {
            PrintHeaders(sbMarkup, repeatedHeader, CellStyle.Header);
        }

        /// <summary>
        /// Puts the header text between two empty full-width rows in the normal style.
        /// </summary>
        public void AppendFramedHeader(StringBuilder sbMarkup, string repeatedHeader)
        {
            AppendEmptyHeader(sbMarkup);
            PrintHeaders(sbMarkup, repeatedHeader, CellStyle.HeaderLeftAligned);
            AppendEmptyHeader(sbMarkup);
        }

        public void AppendBoldItalicHeader(StringBuilder sbMarkup, string repeatedHeader)
        {
            CellStyle reportControlStyle = CellStyle.HeaderLeftAligned;
            reportControlStyle.Bold = true;
            reportControlStyle.Italic = true;
            PrintHeaders(sbMarkup, repeatedHeader, reportControlStyle);
        }

        #region Private Methods

        /// <summary>
        /// The CaptionNoData text fills one centered cell of page width, with the row height taken
        /// from the normal style.
        /// </summary>
        private void PrintNoDataRow(StringBuilder sbMarkup)
        {
            CellStyle normalHeader = CellStyle.Normal;
            normalHeader.HorzAlignment = CellAlignment.Center;
            PrintTable rc = new PrintTable(1) { Intestazione = false };
            ColumnWriter rcCell = new ColumnWriter(rc, 0, _printingTableConfiguration.CaptionNoData, pageWidth, normalHeader);
            rcCell.Render();
            rc.Height = normalHeader.Height;
            sbMarkup.Append(rc);
        }

        private void PrintHeaderRowFullWidth(StringBuilder sbMarkup, CellStyle style)
        {
            foreach (string header in _headersFullRow)
            {
                PrintHeaders(sbMarkup, header, style);
            }
        }

        /// <summary>
        /// One-cell row spanning pageWidth that holds a single header text, repeated on every page
        /// when PrintHeaderOnAllPages is set.
        /// </summary>
        private void PrintHeaders(StringBuilder sbMarkup, string repeatedHeader, CellStyle style)
        {
            PrintTable rc = new PrintTable(1) { Intestazione = false };
            ColumnWriter rcCell = new ColumnWriter(rc, 1, repeatedHeader, pageWidth, style);
            rcCell.Render();
            rc.Height = style.Height;
            rc.UseDefaultValue = false;
            rc.RepeatAllPages = _printingTableConfiguration.PrintHeaderOnAllPages;
            sbMarkup.Append(rc);
        }

        /// <summary>
        /// Draws one header cell per given column, using its Width when positive and
        /// averageColumnWidth otherwise; the row height is the tallest of the header style and the
        /// columns' cell heights.
        /// </summary>
        private void PrintHeaders(StringBuilder sbMarkup, List<GridColumn> colToPrint)
        {
            PrintTable rc = new PrintTable(colToPrint.Count) { Intestazione = false };

            int rowHeaderHeight = CellStyle.Header.Height;
            int actuallWidth = 0;

            // True when any group holds more than one column; then PrintColumnGroup prints a
            // separate group row, so captions here stay plain.
            bool printGroupRow = columnList.GroupBy(x => x.PrintingColumnGroup).Select(x => new { Key = x.Key, Count = x.Count() }).Max(x => x.Count) > 1;

            foreach (GridColumn column in colToPrint)
            {
                if (rowHeaderHeight < column.AppearanceCell.Height)
                    rowHeaderHeight = column.AppearanceCell.Height;

                string headText = column.Caption;
                // With no group row the group caption is merged into the column caption, e.g. "
                // Costs / Tax", trimmed to "Costs / Tax"; an empty group caption leaves "/ Tax".
                if (!printGroupRow)
                    headText = String.Format(" {0} / {1}", column.PrintingColumnGroup.Caption, headText).Trim();

                StringBuilder sbHead = new StringBuilder();
                MarkupFormatter.AppendParagraphs(sbHead, headText);
                ColumnWriter rcCell = new ColumnWriter(rc, actuallWidth, sbHead.ToString(), (column.Width > 0) ? column.Width : averageColumnWidth, column.AppearanceHeader);
                rcCell.Render();
                actuallWidth += 1;
            }

            rc.Height = rowHeaderHeight;
            rc.RepeatAllPages = _printingTableConfiguration.PrintHeaderOnAllPages;
            sbMarkup.Append(rc);
        }

        private void PrintHeaders(StringBuilder sbMarkup)
        {
            PrintHeaders(sbMarkup, columnList);
        }

        /// <summary>
        /// Prints the group row only when some group holds two or more columns, as one synthetic
        /// column per group so the cells sit above their columns.
        /// </summary>
        private void PrintColumnGroup(StringBuilder sbMarkup)
        {
            if (columnList.GroupBy(x => x.PrintingColumnGroup).Select(x => new { Key = x.Key, Count = x.Count() }).Max(x => x.Count) > 1)
            {
                List<ColumnGroup> colGroups = new List<ColumnGroup>();
                //Estraggo l'elenco dei gruppi
                foreach (GridColumn col in columnList)
                {
                    // Contains keeps each group once, in the order its first column appears.
                    if (!colGroups.Contains(col.PrintingColumnGroup))
                    {
                        colGroups.Add(col.PrintingColumnGroup);
                    }
                }

                //Creo un elenco di colonne "fittizie" come se fossero celle unificate
                List<GridColumn> columnsGroupHeader = new List<GridColumn>();
                foreach (ColumnGroup colGroup in colGroups)
                {
                    // Group width is the sum of its columns' effective widths, e.g. widths 200 and
                    // 0 with averageColumnWidth 266 give 466, matching the column cells below.
                    columnsGroupHeader.Add(new GridColumn() { Width = columnList.Where(x => x.PrintingColumnGroup == colGroup).Sum(x => (x.Width > 0) ? x.Width : averageColumnWidth), Caption = colGroup.Caption });
                }

                PrintHeaders(sbMarkup, columnsGroupHeader);
            }
        }

        /// <summary>
        /// Splits the space left after fixed-width columns evenly among the others. Example:
        /// pageWidth 1000, widths 200, 0, 0, 0 give fixedColumnCount 1, fixedWidthTotal 200,
        /// averageColumnWidth 800 / 3 = 266 and remainder 800 - 266 * 3 = 2, which raises the 200
        /// column to 202 so the row fills the page.
        /// </summary>
        protected virtual void ComputeLayout()
        {
            columnCount = columnList.Count;
            fixedColumnCount = columnCount - columnList.Count(x => x.Width <= 0);
            fixedWidthTotal = columnList.Where(x => x.Width > 0).Sum(x => x.Width);

            //Ultima colonna con larghezza fissa
            lastWidthColumn = columnList.LastOrDefault(x => x.Width > 0);

            //Configurazione orientamento pagina
            if (PrintingTableConfiguration.SwitchToLandscapeEnabled && columnCount > PrintingTableConfiguration.NumberOfColumnLandscape)
                pageWidth = MarkupFormatter.Settings.EditablePageWidthLandscape;

            //Inizializzazione parametri per structura della stampa della tabella
            averageColumnWidth = 0;

            // Skipped when every column has a fixed width, leaving averageColumnWidth at 0 and no
            // remainder to add.
            if (columnCount - fixedColumnCount > 0)
            {
                averageColumnWidth = (pageWidth - fixedWidthTotal) / (columnCount - fixedColumnCount);
                // Remainder of the integer division above, added to the last fixed-width column;
                // if there is none it is dropped.
                int modulo = (pageWidth - fixedWidthTotal) - (pageWidth - fixedWidthTotal) / (columnCount - fixedColumnCount) * (columnCount - fixedColumnCount);
                if (modulo != 0 && lastWidthColumn != null)
                    lastWidthColumn.Width += modulo;
            }
        }

        /// <summary>
        /// Writers are collected first and rendered only after the loop, so a style chosen while
        /// scanning columns can still be applied to all cells before output.
        /// </summary>
        protected virtual void AppendDataRow(StringBuilder sbMarkup, object row)
        {
            //Calcolo dell'altezza massima per le righe che contengono testi lunghi
            PrintTable rc = new PrintTable(columnCount) { Intestazione = false }; //I need one cell for each column
            int rowHeight = CellStyle.Normal.Height;

            int actualWidth = 0;
            CellStyle conditionalStyle = null;
            List<ColumnWriter> rcWithStyles = new List<ColumnWriter>();
            bool firstTime = true;
            foreach (GridColumn column in columnList)
            {
                string text = GetCellText(row, column);

                if (rowHeight < column.AppearanceCell.Height)
                {
                    rowHeight = column.AppearanceCell.Height;
                }

                ColumnWriter rcWithStyle;
                if (firstTime)
                {
                    // While UseHeaderStyle keeps returning true, GetHasConditionalStyle is asked
                    // again for each column; once it returns false the last style is reused for
                    // the remaining cells.
                    HeaderStyleResult conditionalStyleInfo = GetHasConditionalStyle(column, row, actualWidth);
                    conditionalStyle = conditionalStyleInfo.HeaderStyle;
                    firstTime = conditionalStyleInfo.UseHeaderStyle;
                    rcWithStyle = new ColumnWriter(rc, actualWidth, text, (column.Width > 0) ? column.Width : averageColumnWidth, conditionalStyle);
                }
                else
                {
                    rcWithStyle = new ColumnWriter(rc, actualWidth, text, (column.Width > 0) ? column.Width : averageColumnWidth, conditionalStyle);
                }

                rcWithStyles.Add(rcWithStyle);
                actualWidth += 1;
            }

            foreach (ColumnWriter rcWithStyle in rcWithStyles)
            {
                // If UseHeaderStyle stayed true through every column, the style from the last
                // column is applied to all cells before they are rendered.
                if (firstTime)
                    rcWithStyle.SetStyle(conditionalStyle);
                rcWithStyle.Render();
            }

            rc.Height = rowHeight;
            sbMarkup.Append(rc);
        }

        /// <summary>
        /// Same cell layout as a data row, but every cell uses the total style and columns with
        /// PrintTotalValue false get an empty cell.
        /// </summary>
        private void AppendTotalRow(StringBuilder sbMarkup, object row)
        {
            //Calcolo dell'altezza massima per le righe che contengono testi lunghi
            PrintTable rc = new PrintTable(columnCount) { Intestazione = false }; //I need one cell for each column
            int rowHeight = CellStyle.Normal.Height;

            int actualWidth = 0;
            CellStyle conditionalStyle = CellStyle.Total;
            List<ColumnWriter> rcWithStyles = new List<ColumnWriter>();
            foreach (GridColumn column in columnList)
            {
                string text;

                if (!column.PrintTotalValue)
                    text = string.Empty;
                else
                    text = GetTotalCellText(row, column);

                if (rowHeight < column.AppearanceCell.Height)
                    rowHeight = column.AppearanceCell.Height;

                ColumnWriter rcWithStyle = new ColumnWriter(rc, actualWidth, text, (column.Width > 0) ? column.Width : averageColumnWidth, conditionalStyle);
                rcWithStyles.Add(rcWithStyle);

                actualWidth += 1;
            }

            foreach (ColumnWriter rcWithStyle in rcWithStyles)
            {
                rcWithStyle.Render();
            }

            rc.Height = rowHeight;
            sbMarkup.Append(rc);
        }

        #region Text
        /// <summary>
        /// Any failure while reading or formatting, such as a missing property or a null row, is
        /// swallowed and yields an empty cell.
        /// </summary>
        protected string GetCellText(object row, GridColumn column)
        {
            string result = String.Empty;
            try
            {
                object cellValue = GetPropertyValue(row, column.FieldName);
                result = GetTextFromObject(column, cellValue);
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Starts from the field name, so on any failure that name itself is printed as the cell
        /// text.
        /// </summary>
        protected string GetTotalCellText(object row, GridColumn column)
        {
            string result = column.TotalFieldName;
            try
            {
                object cellValue = GetPropertyValue(row, column.TotalFieldName);
                result = GetTextFromObject(column, cellValue);
            }
            catch { }
            return result;
        }

        /// <summary>
        /// A double is formatted with the column's DisplayFormat, a Bitmap becomes image markup,
        /// null becomes an empty string and any other value uses ToString; a boxed int is not a
        /// double and takes the ToString path.
        /// </summary>
        private static string GetTextFromObject(GridColumn column, object cellValue)
        {
            string result = String.Empty;
            if (cellValue is double)
            {
                double value = (double)cellValue;
                result = value.ToString(column.DisplayFormat);
            }
            else if (cellValue is Bitmap)
            {
                result = MarkupFormatter.ToHtmlImage((Image)cellValue, default(Size), CellAlignment.Default);
            }
            else if (cellValue != null)
            {
                result = cellValue.ToString();
            }

            return result;
        }

        private static object GetPropertyValue(object row, string fieldName)
        {
            // GetProperty returns null for an unknown name, so the GetValue call then throws;
            // callers catch this.
            return row.GetType().GetProperty(fieldName).GetValue(row, null);
        }
        #endregion

        /// <summary>
        /// Returned by GetHasConditionalStyle; AppendDataRow reads HeaderStyle as the cell style
        /// and UseHeaderStyle to decide whether to keep asking and to restyle the whole row.
        /// </summary>
        protected struct HeaderStyleResult
        {
            public int Index;
            public bool Flag;
            public bool UseHeaderStyle;
            public CellStyle HeaderStyle;
        }

        #endregion
    }
}

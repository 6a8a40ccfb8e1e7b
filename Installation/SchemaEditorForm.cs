/*
 * Builds a printable diagram of the current plant in a vector-drawing control. On load, the
 * control's document is filled from an embedded template, and CreaSchema then clears the layout
 * and draws the legend diagram, a title block for the chosen sheet format and, in the Cyvelia
 * build, a scaled sheet block with a de-duplicated item list. OnContextChanged must supply a
 * QuoteDocument first, because it sets the plant and legend that CreaSchema reads. The format
 * combo stores its choice in stampaImpianto and rebuilds the diagram, while toolbar buttons and
 * function keys run zoom and view commands. PrintDrawing tiles the drawing over as many sheets as
 * it needs, and the save button writes it to the document's file name.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
    public partial class SchemaEditorForm : WizardPageBase, IEditableView
    {
        /// <summary>
        /// Holds the sheet format picked in the combo; CreaSchema reads it for the title block and
        /// PrintDrawing reads it for paper size and orientation.
        /// </summary>
        private readonly FormatSettings stampaImpianto;
        /// <summary>
        /// Rebuilt from the plant on every QuoteDocument context change; CreaSchema draws through
        /// it and reads its description list.
        /// </summary>
        private SystemLegend legenda;
        private Plant Installation2;
        /// <summary>
        /// Source of the plant and of the FileName used when saving; stays null until a
        /// QuoteDocument context arrives.
        /// </summary>
        private QuoteDocument CurrentDocument;

        public SchemaEditorForm()
        {
            // Created before RefreshBindings runs further down, which reads FormatoTxt from it.
            stampaImpianto = new FormatSettings();
            // Must run before RefreshBindings, which touches cbFormato and bsiFormatoToEdit
            // created here.
            InitializeComponent();
            stepTitle = UiStrings.CtrlStampaImpianto;
            RefreshBindings();
            vdScrollableControl1.SetShowLayoutTab(EmbeddedData2.ReadInt32(18628) != 0);

            // Hooked on the inner drawing control so the function-key shortcuts work while the
            // drawing has focus.
            vdScrollableControl1.BaseControl.KeyDown += FormStampaImpianto_KeyDown;
        }

        public string GetPrintSchema()
        {
            return Strings.StampaSchema;
        }

        public override void OnContextChanged(object parameter)
        {
            base.OnContextChanged(parameter);

            // Any other parameter type leaves the previous document, plant and legend in place.
            if (parameter is QuoteDocument)
            {
                CurrentDocument = parameter as QuoteDocument;

                Installation2 = CurrentDocument.Impianto;
                // A fresh legend per document, so entries from an earlier plant do not carry over.
                legenda = new SystemLegend(Installation2);
            }
        }

        public override void OnDocumentClearing()
        {
            base.OnDocumentClearing();
            // Clears the images held by the drawing document when the view's document is cleared.
            vdScrollableControl1.BaseControl.ActiveDocument.Images.RemoveAll();
        }

        public override void RefreshBindings()
        {
            base.RefreshBindings();

            // The handler is detached while the value is written so it cannot rebuild the diagram;
            // in the constructor that rebuild would run before OnContextChanged has set legenda.
            cbFormato.SelectedIndexChanged -= FormatoSelected;
            bsiFormatoToEdit.EditValue = stampaImpianto.FormatoTxt;
            // Reattached so later user choices in the combo reach FormatoSelected again.
            cbFormato.SelectedIndexChanged += FormatoSelected;
        }

        /// <summary>
        /// Return the vDraw current document
        /// </summary>
        public vdDocument DocumentoVDraw
        {
            // The same document that CreaSchema draws into and that the print and save paths use.
            get { return vdScrollableControl1.BaseControl.ActiveDocument; }
        }

        /// <summary>
        /// Se ci sono più oggetti con la stessa descrizione, viene utilizzato solo il primo
        /// </summary>
        private List<LegendEntry> RimuoviLegendeDoppie(List<LegendEntry> listaDescrizioneLegenda)
        {
            // A new list is built, so the caller's list is not reordered.
            List<LegendEntry> listaTemp = new List<LegendEntry>();

            for (int i = 0; i < listaDescrizioneLegenda.Count; i += 1)
            {
                LegendEntry descrizione = listaDescrizioneLegenda[i];

                // Entries with a null or empty description are dropped.
                if (!String.IsNullOrEmpty(descrizione.Descrizione))
                {
                    // Linear search, so the first entry with a given description wins. For
                    // example, [B, "", A, B] keeps B and A, and the later B is skipped.
                    if (!listaTemp.Exists(x => x.Descrizione == descrizione.Descrizione))
                        listaTemp.Add(descrizione);
                }
            }

            // Uses the default comparer, so ordering comes from LegendEntry's own comparison.
            listaTemp.Sort();

            return listaTemp;
        }

        /// <summary>
        /// Crea lo schema
        /// </summary>
        private void CreaSchema()
        {
            // With no active document nothing is built and the previous content stays.
            if (vdScrollableControl1.BaseControl.ActiveDocument != null)
            {
                // Clears the whole active layout first, so each format change redraws from scratch
                // instead of stacking copies.
                vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Entities.RemoveAll();

                legenda.DrawLegend(vdScrollableControl1.BaseControl.ActiveDocument);

                // The de-duplicated list is used only by the items block in the Cyvelia branch.
                List<LegendEntry> listaDescrizioneLegenda = RimuoviLegendeDoppie(legenda.ListaDescrizioneLegenda);

                vdScrollableControl1.BaseControl.ActiveDocument.Update();
                vdScrollableControl1.BaseControl.ActiveDocument.Invalidate();

                bool isCyvelia = VersionInfo.IsCyvelia;

                // Title-block geometry depends on the chosen format. The last two flags come from
                // stored data and are passed through unchanged.
                FormatLayout cartiglio = TitleBlockBuilder.BuildTitleBlockData(vdScrollableControl1.BaseControl.ActiveDocument, stampaImpianto.Formato, isCyvelia, EmbeddedData2.ReadInt32(17496) != 0, EmbeddedData2.ReadInt32(17500) != 0);

                // The title block is anchored at the reference base point, shifted by the layout's
                // final-x and initial-y offsets.
                gPoint basePoint = new gPoint(cartiglio.BasePoint.x + cartiglio.DxFinaleRiferimento, cartiglio.BasePoint.y + cartiglio.DyInizialeRiferimento, EmbeddedData2.ReadDouble(17504));

                vdPrimary primary = TitleBlockBuilder.InsertTitleBlock(vdScrollableControl1.BaseControl.ActiveDocument, basePoint, CurrentDocument);
                primary.Update();

                if (VersionInfo.IsCyvelia)
                {
                    using (SheetBlockBuilder lg = new SheetBlockBuilder(vdScrollableControl1.BaseControl.ActiveDocument))
                    {
                        Box boxPianta = new Box();

                        foreach (vdFigure fig in vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Entities)
                        {
                            // Only figures on the INGOMBRI layer and not on MURI widen the plan
                            // bounding box.
                            if (fig.Layer.Name != G2001.Layers.MURI && fig.Layer.Name == G2001.Layers.INGOMBRI)
                            {
                                boxPianta.AddBox(fig.BoundingBox);
                            }
                        }

                        // Places the legend block relative to the plan box: for a box with left 0,
                        // width 190, bottom 0 and height 100, the point is (100, 20).
                        gPoint puntoLegenda = new gPoint(boxPianta.Left + boxPianta.Width / 1.9, boxPianta.Bottom + boxPianta.Height / 5);

                        lg.InsertScaledBlock(vdScrollableControl1.BaseControl.ActiveDocument, puntoLegenda, cartiglio);

                        // Sits AltezzaRiferimento above the title block's anchor, so the items
                        // block stacks over the title block.
                        gPoint puntoImpianto = new gPoint(cartiglio.BasePoint.x + cartiglio.DxFinaleRiferimento, cartiglio.BasePoint.y + cartiglio.DyInizialeRiferimento + cartiglio.AltezzaRiferimento, EmbeddedData2.ReadDouble(17528));

                        // Receives the de-duplicated, sorted descriptions built earlier. The
                        // returned insert is not used.
                        vdInsert insert = lg.InsertItemsBlock(vdScrollableControl1.BaseControl.ActiveDocument, listaDescrizioneLegenda, puntoImpianto, 120, (SocketType)EmbeddedData2.ReadInt32(17544), EmbeddedData2.ReadInt32(17548) != 0);
                    }
                }

                //Zoom in base alla planimetria in disegno
                vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.ZoomE, null, null);
                // First ZoomE fits everything, then ZoomWindow applies a stored factor to that
                // view.
                vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.ZoomWindow, EmbeddedData2.ReadDouble(17552), null);

                //Determino l'autore del disegno
                if (VersionInfo.IsCyvelia)
                    vdScrollableControl1.BaseControl.ActiveDocument.FileProperties.Author = G2001.FileName.AUTORE_CYVELIA;
                else
                    vdScrollableControl1.BaseControl.ActiveDocument.FileProperties.Author = Strings.DescrizioneEvvotro;
            }
        }

        /// <summary>
        /// Toglie il colore di primo piano alle figure nere prima del salvataggio
        /// </summary>
        private void VisualizzaLayerPerStampa()
        {
            // Only top-level entities of the active layout are visited; blocks nested inside a
            // block's entities are not.
            foreach (vdFigure fig in vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Entities)
            {
                System.Drawing.Color color = fig.PenColor.AsSystemColor();
                // Colors are compared by ARGB value, so a named black and an equal ARGB black both
                // match.
                if(color.ToArgb() == Color.Black.ToArgb())
                {
                    if (fig is vdInsert insert)
                    {
                        foreach (vdFigure fig1 in insert.Block.Entities)
                        {
                            color = fig1.PenColor.AsSystemColor();

                            if(color.ToArgb() == Color.Black.ToArgb())
                            {
                                fig1.PenColor.IsForGround = false;

                                // The parent insert loses its foreground flag only if at least one
                                // of its block entities is black.
                                fig.PenColor.IsForGround = false;
                            }
                        }
                        // Skips the plain-figure step below, so a black insert with no black
                        // children keeps its flag.
                        continue;
                    }

                    fig.PenColor.IsForGround = false;
                }
            }
        }

        /// <summary>
        /// Salva il disegno
        /// </summary>
        private void StampaDocumento()
        {
            // Runs before saving so the written file carries the cleared foreground flags.
            VisualizzaLayerPerStampa();

            DrawingSaver disegnoDaStampare = new DrawingSaver();

            // The Cyvelia build saves through the purged variant; both write to the current
            // document's file name.
            if (VersionInfo.IsCyvelia)
                disegnoDaStampare.SaveDrawingPurged(vdScrollableControl1.BaseControl, CurrentDocument.FileName);
            else
                disegnoDaStampare.SaveDrawing(vdScrollableControl1.BaseControl, CurrentDocument.FileName);
        }

        /// <summary>
        /// Bound to the first toolbar button and to F1; zooms the window by a factor of 0.8.
        /// </summary>
        private void ZoomAvanti(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.ZoomWindow, 0.8, null);
        }

        /// <summary>
        /// Bound to the second toolbar button and to F3; zooms the window by a factor of 0.2.
        /// </summary>
        private void ZoomIndietro(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.ZoomWindow, 0.2, null);
        }

        /// <summary>
        /// Reached from the third toolbar button and F7. It fits everything, then applies a stored
        /// window factor, the same pair of calls CreaSchema ends with.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.ZoomE, null, null);
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.ZoomWindow, EmbeddedData2.ReadDouble(17588), null);
        }

        /// <summary>
        /// Reached from the fourth toolbar button and F8; switches to the standard front view.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.FrontViewStandard, null, null);
        }

        /// <summary>
        /// Reached from the fifth toolbar button and F9; switches to the standard right view.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.RightViewStandard, null, null);
        }

        /// <summary>
        /// Reached from the sixth toolbar button and F10; switches to the top view, then applies a
        /// stored window factor.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.TopViewStandard, null, null);
            vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.Zoom(vdCommandAction.ZoomCmd.ZoomWindow, EmbeddedData2.ReadDouble(17596), null);
        }

        public void PrintDrawing()
        {
            // A new PrintDocument for each call; the dialog field is pointed at it, but it is not
            // shown here.
            PrintDocument printDocument = new PrintDocument { DocumentName = Strings.Impianto };

            printDocumentDialog1.Document = printDocument;

            vdDocument doc = vdScrollableControl1.BaseControl.ActiveDocument;

            // Defaults used when the format matches none of the cases below; paperSize then stays
            // empty and matches no printer paper.
            double paperWidth = 210;
            double paperHeight = 297;
            doc.ActiveLayOut.Printer.UpdatePropertiesFromPrinter(printDocument);
            bool landscape = false;
            string paperSize = string.Empty;

            // Ten cases for the ten combo entries. Each fixes the sheet dimensions passed on for
            // margin calculation, an orientation and a paper kind name.
            switch (stampaImpianto.Formato)
            {
                case ConstantTable.Phase.Phase0:
                    paperWidth = ConstantTable.LowStep;
                    paperHeight = ConstantTable.HighBase;
                    landscape = true;
                    paperSize = "A4";
                    break;
                case ConstantTable.Phase.Phase1:
                    paperWidth = ConstantTable.LowStepB;
                    paperHeight = ConstantTable.MidHigh;
                    landscape = false;
                    paperSize = "A4";
                    break;
                case ConstantTable.Phase.Phase2:
                    paperWidth = ConstantTable.MidStep;
                    paperHeight = ConstantTable.MidHighC;
                    landscape = true;
                    paperSize = "A3";
                    break;
                case ConstantTable.Phase.Phase3:
                    paperWidth = ConstantTable.UpStep;
                    paperHeight = ConstantTable.UpHighB;
                    landscape = false;
                    paperSize = "A3";
                    break;
                case ConstantTable.Phase.Phase4:
                    paperWidth = ConstantTable.RearStep;
                    paperHeight = ConstantTable.RearHighB;
                    landscape = true;
                    paperSize = "A2";
                    break;
                case ConstantTable.Phase.Phase5:
                    paperWidth = ConstantTable.SideStep;
                    paperHeight = ConstantTable.SideHighB;
                    landscape = false;
                    paperSize = "A2";
                    break;
                // Shares its dimensions with Phase5 and differs only in orientation and paper
                // kind.
                case ConstantTable.Phase.Phase6:
                    paperWidth = ConstantTable.SideStep;
                    paperHeight = ConstantTable.SideHighB;
                    landscape = true;
                    paperSize = "A1";
                    break;
                case ConstantTable.Phase.Phase7:
                    paperWidth = ConstantTable.FarStep;
                    paperHeight = ConstantTable.FarHighB;
                    landscape = false;
                    paperSize = "A1";
                    break;
                case ConstantTable.Phase.Phase8:
                    paperWidth = ConstantTable.ShellStep;
                    paperHeight = ConstantTable.ShellHighB;
                    // Orientation and paper kind for the last two formats come from stored data,
                    // not literals.
                    landscape = EmbeddedData2.ReadInt32(17656) != 0;
                    paperSize = ResourceDataReader.ReadPackedString(32141);
                    break;
                case ConstantTable.Phase.Phase9:
                    paperWidth = ConstantTable.CoreStep;
                    paperHeight = ConstantTable.CoreHighB;
                    landscape = EmbeddedData2.ReadInt32(17660) != 0;
                    paperSize = ResourceDataReader.ReadPackedString(32141);
                    break;
            }

            // The values chosen above feed the overload below, which asks for printer setup and
            // prints.
            PrintDrawing(doc, printDocument, landscape, paperWidth, paperHeight, paperSize);
        }

        private void PrintDrawing(vdDocument doc, PrintDocument printDocument, bool landscape, double paperWidth, double paperHeight, string paperSize)
        {
            try
            {
                PaperSize papperSize = null;

                // The first paper whose PaperKind name equals the requested string is used; "A4"
                // matches PaperKind.A4.
                foreach (PaperSize item in printDocument.PrinterSettings.PaperSizes)
                {
                    if (item.Kind.ToString().Equals(paperSize))
                    {
                        papperSize = item;
                        break;
                    }
                }

                // If no paper matches, the printer's current default paper is kept.
                if (papperSize != null)
                {
                    printDocument.PrinterSettings.DefaultPageSettings.PaperSize = papperSize;
                }

                vdPrint vdPrintDoc = doc.ActiveLayOut.Printer;

                // Refreshed after the paper change above so the vdPrint settings see the chosen
                // sheet.
                vdPrintDoc.UpdatePropertiesFromPrinter(printDocument);

                vdPrintDoc.LandScape = landscape;

                // Sets the print window to the drawing extents before the setup dialog opens.
                vdPrintDoc.PrintExtents();

                // Printing continues only when the setup result equals the stored value; any other
                // result ends the method without printing.
                if ((int)vdPrintDoc.PrinterSetup() == EmbeddedData2.ReadInt32(17664))
                {
                    // Reassigned so the later question message shows the paper the user actually
                    // picked.
                    printDocument = vdPrintDoc.UpdatePrinterFromProperties();

                    Box box = doc.ActionLayout.Entities.GetBoundingBox(true, true);
                    double boxWidth = box.Width / EmbeddedData2.ReadDouble(17676);
                    double boxHeight = box.Height / EmbeddedData2.ReadDouble(17684);
                    double paperSizeWidth;
                    double paperSizeHeight;

                    // In landscape the paper's height counts as printable width, and its width as
                    // printable height.
                    if (vdPrintDoc.LandScape)
                    {
                        paperSizeWidth = vdPrintDoc.paperSize.Height * 25.4 / EmbeddedData2.ReadDouble(17700);
                        paperSizeHeight = vdPrintDoc.paperSize.Width * 25.4 / EmbeddedData2.ReadDouble(17716);
                    }
                    else
                    {
                        paperSizeWidth = vdPrintDoc.paperSize.Width * 25.4 / EmbeddedData2.ReadDouble(17732);
                        paperSizeHeight = vdPrintDoc.paperSize.Height * 25.4 / EmbeddedData2.ReadDouble(17748);
                    }

                    bool forcePrinting = true;

                    // Sides are compared with the rounded paper size. If either exceeds it, the
                    // user is asked about printing on several sheets, and one stored answer
                    // cancels printing.
                    if (boxWidth > Math.Round(paperSizeWidth) || boxHeight > Math.Round(paperSizeHeight))
                    {
                        if ((int)Notifier.ShowQuestion(String.Format(CommandLabels.QStampaOltreLimitiSuPiuFogli, printDocument.DefaultPageSettings.PaperSize.Kind)) == EmbeddedData2.ReadInt32(17760))
                        {
                            forcePrinting = false;
                        }
                    }

                    if (forcePrinting)
                    {
                        // Sheet counts for the current orientation: a 500×200 box on 297×210 paper
                        // gives 2 columns and 1 row.
                        int colN = (int)Math.Ceiling(boxWidth / Math.Round(paperSizeWidth));
                        int rowN = (int)Math.Ceiling(boxHeight / Math.Round(paperSizeHeight));

                        // The same counts with the paper rotated; for the example above, 3 columns
                        // and 1 row.
                        int colN2 = (int)Math.Ceiling(boxWidth / Math.Round(paperSizeHeight));
                        int rowN2 = (int)Math.Ceiling(boxHeight / Math.Round(paperSizeWidth));

                        // Rotates only when that strictly lowers the sheet count; on a tie the
                        // original orientation stays.
                        if (colN2 * rowN2 < colN * rowN)
                        {
                            colN = colN2;
                            rowN = rowN2;

                            var temp = paperSizeWidth;
                            paperSizeWidth = paperSizeHeight;
                            paperSizeHeight = temp;

                            vdPrintDoc.LandScape = !vdPrintDoc.LandScape;
                        }

                        for (int iCol = 0; iCol < colN; iCol++)
                        {
                            // Each tile advances by 99.5% of the paper width. Right is fixed
                            // before the overlap shift, so for columns after the first the window
                            // grows 3 units to the left and overlaps the previous tile. With left
                            // 0 and width 297, the first column spans −0.5 to 295.015 and the
                            // second 292.015 to 590.53.
                            double left = box.Left + iCol * paperSizeWidth * 0.995 - 0.5;
                            double right = left + paperSizeWidth * 0.995;
                            if (iCol != 0)
                            {
                                left -= 3;
                            }

                            for (int iRow = 0; iRow < rowN; iRow++)
                            {
                                // Rows step downward from the top of the drawing. Rows after the
                                // first extend their top by 3 units to overlap the row above.
                                double top = box.Top - iRow * paperSizeHeight * 0.995;
                                double bottom = top - paperSizeHeight * 0.995;

                                if (iRow != 0)
                                {
                                    top += 3;
                                }

                                vdPrintDoc.PrintWindow = new Box(new gPoint(left, bottom), new gPoint(right, top));

                                vdPrintDoc.OutInBlackWhite = false;
                                vdPrintDoc.Resolution = EmbeddedData2.ReadInt32(17840);

                                // Only the first column gets a left margin: it is (paperWidth −
                                // HardmarginsMM.Left / 10) × 10, so 10 and 40 give (10 − 4) × 10 =
                                // 60.
                                if (iCol == 0)
                                {
                                    vdPrintDoc.margins.Left = (int)((paperWidth - vdPrintDoc.HardmarginsMM.Left / 10) * 10);
                                }
                                else
                                {
                                    vdPrintDoc.margins.Left = 0;
                                }

                                // Only the first row gets a top margin, worked out from
                                // paperHeight in the same way.
                                if (iRow == 0)
                                {
                                    vdPrintDoc.margins.Top = (int)((paperHeight - vdPrintDoc.HardmarginsMM.Top / 10) * 10);
                                }
                                else
                                {
                                    vdPrintDoc.margins.Top = 0;
                                }
                                vdPrintDoc.margins.Bottom = 0;
                                vdPrintDoc.margins.Right = 0;
                                // Each tile is printed at a 1:1 scale of its window.
                                vdPrintDoc.PrintScale.Numerator = 1;
                                vdPrintDoc.PrintScale.Denumerator = 1;

                                vdPrintDoc.Update();
                                // One print job per tile, so colN × rowN jobs in total.
                                var res = vdPrintDoc.PrintOut();
                            }
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                // Any failure in paper lookup, setup or printing is shown in an error box and not
                // rethrown.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormStampaImpianto_Load(object sender, EventArgs e)
        {
            vdScrollableControl1.BaseControl.ActiveDocument.Palette.Background = Color.White;
            vdScrollableControl1.BaseControl.ActiveDocument.ShowUCSAxis = false;
            vdScrollableControl1.BaseControl.ActiveDocument.EnableUrls = false;
            vdScrollableControl1.BaseControl.EnableAutoGripOn = false;
            vdScrollableControl1.BaseControl.SetCustomMousePointer(Cursors.Arrow);

            // The embedded template must be loaded before CreaSchema, which clears and rebuilds on
            // that document's active layout.
            using (MemoryStream memStream = new MemoryStream(EmbeddedData.Schema))
            {
                vdScrollableControl1.BaseControl.ActiveDocument.LoadFromMemory(memStream, false);
            }

            CreaSchema();
        }

        private void FormatoSelected(object sender, EventArgs e)
        {
            // The combo's selected index is cast straight to a format value, so the order of the
            // combo items decides the format.
            stampaImpianto.Formato = (ConstantTable.Phase)((ComboBoxEdit)sender).SelectedIndex;
            // Every selection rebuilds the whole diagram for the new title-block format.
            CreaSchema();
        }

        private void ZoomAvanti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomAvanti(sender, e);
        }

        private void ZoomIndietro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomIndietro(sender, e);
        }
        private void ZoomTutto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The "Zoom tutto" button runs the top-view handler.
            barButtonItem10_ItemClick(sender, e);
        }
        private void barButtonItem8_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barButtonItem8_ItemClick(sender, e);
        }
        private void barButtonItem9_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The "Zoom attributi" button runs the fit-and-window handler also reached by F7.
            barButtonItem6_ItemClick(sender, e);
        }
        private void barButtonItem10_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The "Vista in pianta" button runs the right-view handler.
            barButtonItem9_ItemClick(sender, e);
        }

        private void FormStampaImpianto_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+F1 or Ctrl+F1 match no case.
            Keys k = e.KeyData;

            switch (k)
            {
                case Keys.F1:
                    {
                        // Passing null event args is fine here because the zoom and view handlers
                        // never read them.
                        ZoomAvanti(sender, null);
                        break;
                    }
                case Keys.F3:
                    {
                        ZoomIndietro(sender, null);
                        break;
                    }
                case Keys.F7:
                    {
                        barButtonItem6_ItemClick(this, null);
                        break;
                    }
                case Keys.F8:
                    {
                        barButtonItem8_ItemClick(this, null);
                        break;
                    }
                case Keys.F9:
                    {
                        barButtonItem9_ItemClick(this, null);
                        break;
                    }
                case Keys.F10:
                    {
                        barButtonItem10_ItemClick(this, null);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Labelled as a save action; it clears the black figures' foreground flags and writes
            // the drawing to the current file name.
            StampaDocumento();
        }
    }
}

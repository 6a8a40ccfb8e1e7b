/*
 * Shows a plant's schematic on a chosen paper sheet and lets the user zoom, export and print it.
 * SetData takes a Documento and builds the drawer for its plant. The Load event loads a base
 * schema from embedded bytes into the VectorDraw document and calls Disegna, which redraws the
 * plant, the sheet frame and the title block, and in one edition also a scaled drawing with a
 * legend. Choosing a sheet in the toolbar combo updates the shared formato field and redraws.
 * Stampa reads the same field to pick paper, orientation and offsets, then tiles the drawing over
 * as many sheets as needed. SetData must run before Load, because Disegna uses the drawer and
 * document that SetData sets.
 */
using Applicazione.Biz;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common;
using Applicazione.Common.Formati;
using static Applicazione.Common.Formati.DatiFormatoFogli;
using Applicazione.Global;
using Applicazione.Language;
using Applicazione.Resources;
using Applicazione.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using vdScrollableControl;

namespace Applicazione.UserControls
{
    public class CtrlStampaImpianto : CtrlBase
    {
        #region Campi

        /// <summary>
        /// Current sheet choice, shared by LoadData (combo text), Disegna (frame drawn), the combo
        /// handler (which writes it) and Stampa (paper and offsets).
        /// </summary>
        private readonly FormatoStampa formato;
        /// <summary>
        /// Built in SetData from the plant of the received Documento; Disegna dereferences it
        /// without a null check.
        /// </summary>
        private ImpiantoDrawer impiantoDrawer;
        private Common.Impianto impianto;
        private Documento documento;

        private IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl dockPanelProprieta;
        private vdScrollableControl.vdScrollableControl vdraw;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem blFormato;
        private DevExpress.XtraBars.BarEditItem beFormato;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox beCmbFormato;
        private PrintDialog printDialog1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarButtonItem btnZoomIn;
        private DevExpress.XtraBars.BarButtonItem btnZoomOut;
        private DevExpress.XtraBars.BarButtonItem btnZoomALL;
        private DevExpress.XtraBars.BarButtonItem btnZoomArea;
        private DevExpress.XtraBars.BarButtonItem btnZoomPrecendente;
        private DevExpress.XtraBars.BarButtonItem btnZoomEsteso;
        private DevExpress.XtraBars.BarButtonItem btnEsporta;

        #endregion

        #region Costruttori

        /// <summary>
        /// formato must exist before LoadData reads its text. InitializeComponent must run first
        /// because LoadData and the KeyDown hook touch controls it creates.
        /// </summary>
        public CtrlStampaImpianto()
        {
            formato = new FormatoStampa();
            InitializeComponent();
            HelpFile = HelpFiles.CtrlStampaImpianto;
            LoadData();
            vdraw.SetShowLayoutTab(false);
            vdraw.BaseControl.KeyDown += BaseControl_KeyDown;
        }

        #endregion

        #region Proprietà

        public string GetTitle()
        {
            return ResStringhe.StampaSchema;
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Only a Documento is taken; any other object leaves documento, impianto and the drawer as
        /// they were, so a later Disegna still draws the previous plant or fails if none was set.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            if(obj is Documento)
            {
                documento = obj as Documento;
                impianto = documento.Impianto;
                impiantoDrawer = new ImpiantoDrawer(impianto);
            }
        }

        public override void Commit()
        {
            base.Commit();
            // Clears every image held by the active VectorDraw document when the screen commits.
            vdraw.BaseControl.ActiveDocument.Images.RemoveAll();
        }

        public override void LoadData()
        {
            base.LoadData();

            // The handler is detached while the combo text is set, so filling the editor does not
            // call Disegna, which would fail before SetData has built the drawer. It is attached
            // again right after.
            beCmbFormato.SelectedIndexChanged -= beCmbFormato_SelectedIndexChanged;
            beFormato.EditValue = formato.FormatoTxt;
            beCmbFormato.SelectedIndexChanged += beCmbFormato_SelectedIndexChanged;
        }

        #endregion

        /// <summary>
        /// Gives callers the same VectorDraw document that Disegna draws into and Stampa prints.
        /// </summary>
        public vdDocument DocumentoVDraw
        {
            get
            {
                return vdraw.BaseControl.ActiveDocument;
            }
        }


        /// <summary>
        /// Reads only every third entry (indices 0, 3, 6, …), skips entries with null or empty
        /// Descrizione and keeps the first entry for each distinct Descrizione. The result is
        /// sorted by DescrizioneLegenda's own ordering. Example: seven entries with descriptions P,
        /// x, x, Q, x, x, P give P and Q. An empty input gives an empty list.
        /// </summary>
        private List<DescrizioneLegenda> FixListaDescrizioneLegenda(List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            List<DescrizioneLegenda> ret = new List<DescrizioneLegenda>();

            for(int i = 0; i < listaDescrizioneLegenda.Count; i += 3)
            {
                DescrizioneLegenda item = listaDescrizioneLegenda[i];
                if(!string.IsNullOrEmpty(item.Descrizione))
                {
                    if(!ret.Exists(x => x.Descrizione == item.Descrizione))
                    {
                        ret.Add(item);
                    }
                }

            }
            ret.Sort();
            return ret;
        }

        /// <summary>
        /// Redraws everything from scratch. The entities are cleared first, so repeated calls after
        /// sheet changes do not stack drawings. If there is no active document nothing happens.
        /// </summary>
        private void Disegna()
        {
            if(vdraw.BaseControl.ActiveDocument != null)
            {
                vdraw.BaseControl.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
                impiantoDrawer.Draw(vdraw.BaseControl.ActiveDocument);
                // The legend list is taken right after the plant is drawn, from the entries the
                // drawer collected during Draw.
                List<DescrizioneLegenda> legenda = FixListaDescrizioneLegenda(impiantoDrawer.ListaDescrizioneLegenda);
                vdraw.BaseControl.ActiveDocument.Update();
                vdraw.BaseControl.ActiveDocument.Invalidate();

                bool isCyvelia = Core.IsCyvelia;
                // Draws the frame for the chosen sheet and returns its geometry (base point and
                // reference offsets), which places the title block and the legend.
                OutParameterFormato parFormato = DrawerFormato.DrawFormato(
                    vdraw.BaseControl.ActiveDocument,
                    formato.Formato, isCyvelia, true, false);

                // The title block anchor is the frame base point moved by the two reference
                // offsets. Example: base (0,0), DxFinaleRiferimento 400 and DyInizialeRiferimento
                // 10 give (400,10).
                gPoint cartiglioBasePoint = new gPoint(
                    parFormato.BasePoint.x + parFormato.DxFinaleRiferimento,
                    parFormato.BasePoint.y + parFormato.DyInizialeRiferimento, 0);
                DrawerFormato.DrawCartiglio(vdraw.BaseControl.ActiveDocument, cartiglioBasePoint, documento).Update();


                if(Core.IsCyvelia)
                {
                    using(LegendaUtility legendaUtility = new LegendaUtility(vdraw.BaseControl.ActiveDocument))
                    {
                        Box bBox = new Box();

                        // The condition lets only figures on LayerN.PianoInferiore reach AddBox,
                        // so the scale centre is the centre of that layer's content.
                        foreach(vdFigure fig in vdraw.BaseControl.ActiveDocument.ActiveLayOut.Entities)
                        {
                            if(fig.Layer.Name == LayerN.PianoSuperiore || fig.Layer.Name != LayerN.PianoInferiore)
                                continue;
                            bBox.AddBox(fig.BoundingBox);
                        }
                        gPoint MyScaleCenter = new gPoint(bBox.Left + bBox.Width / 2, bBox.Bottom + bBox.Height / 2);
                        // Scales the drawing about that centre, using the frame geometry in
                        // parFormato.
                        legendaUtility.ScaleDraw(vdraw.BaseControl.ActiveDocument, MyScaleCenter, parFormato);
                        // The legend sits one reference height above the title block anchor. With
                        // the numbers above and AltezzaRiferimento 50 it goes at (400,60).
                        gPoint legendaBasePoint = new gPoint(
                            parFormato.BasePoint.x + parFormato.DxFinaleRiferimento,
                            parFormato.BasePoint.y + parFormato.DyInizialeRiferimento + parFormato.AltezzaRiferimento, 0);

                        vdInsert legendaIndex = legendaUtility.DrawLegenda(vdraw.BaseControl.ActiveDocument, legenda, legendaBasePoint, 5,
                            TipiPosizioni.Sopra, true);
                    }
                }
                // Fits the whole drawing, then scales the view to 0.9 so a border shows around it.
                // ZoomALL and ZoomExtension use the same pair.
                vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("A", null, null);
                vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("S", 0.9, null);
                // The author written into the file properties depends on the edition, like the
                // legend and the export path.
                if(isCyvelia)
                {
                    vdraw.BaseControl.ActiveDocument.FileProperties.Author = ResStringhe.DescrizioneCyvelia;
                }
                else
                {
                    vdraw.BaseControl.ActiveDocument.FileProperties.Author = ResStringhe.DescrizioneEvvotro;
                }
            }
        }

        /// <summary>
        /// Only black-pen figures change. A plain figure gets IsForGround true. An insert is set
        /// false, together with each black figure inside its block, only when its block holds at
        /// least one black figure; otherwise it is left as it is. This runs before every export.
        /// </summary>
        private void SetIsForGround()
        {
            foreach(vdFigure fig in vdraw.BaseControl.ActiveDocument.ActiveLayOut.Entities)
            {
                if(fig.PenColor.AsSystemColor().ToArgb() == Color.Black.ToArgb())
                {
                    if(fig is vdInsert insert)
                    {
                        foreach(vdFigure fig2 in insert.Block.Entities)
                        {
                            if(fig2.PenColor.AsSystemColor().ToArgb() == Color.Black.ToArgb())
                            {
                                fig2.PenColor.IsForGround = false;
                                fig.PenColor.IsForGround = false;
                            }
                        }
                    }
                    else
                    {
                        fig.PenColor.IsForGround = true;
                    }
                }
            }
        }

        /// <summary>
        /// The edition chooses which save routine writes the drawing, using the Documento's file
        /// name.
        /// </summary>
        private void EsportaDisegno()
        {
            SetIsForGround();
            VDrawUtility vDrawUtility = new VDrawUtility();
            if(Core.IsCyvelia)
            {
                vDrawUtility.SalvaSuFileCyvelia(vdraw.BaseControl, documento.FileName);
            } else
            {
                vDrawUtility.SalvaSuFile(vdraw.BaseControl, documento.FileName);
            }
        }

        private void ZoomIN()
        {
            // Scale factor 1.5 enlarges the view; ZoomOUT uses 0.5 to shrink it.
            vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("S", 1.5, null);
        }
        private void ZoomOUT()
        {
            vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("S", 0.5, null);
        }
        private void ZoomALL()
        {
            vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("A", null, null);
            vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("S", 0.9, null);
        }
        private void ZoomArea()
        {
            // Window and previous-view zooms in the VectorDraw command set; the window zoom lets
            // the user pick the area.
            vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("W", null, null);
        }
        private void ZoomPrecedente()
        {
            vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("P", null, null);
        }
        private void ZoomExtension()
        {
            vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("E", null, null);
            vdraw.BaseControl.ActiveDocument.CommandAction.Zoom("S", 0.9, null);
        }

        /// <summary>
        /// Turns the chosen sheet into page offsets, orientation and a paper name, then hands off
        /// to the private Stampa. An unmatched sheet keeps the 6.0 offsets, portrait orientation
        /// and an empty paper name, so no printer paper size matches and the printer default stays.
        /// </summary>
        public void Stampa()
        {
            PrintDocument prDocument = new PrintDocument();
            prDocument.DocumentName = ResStringhe.Impianto;
            printDialog1.Document = prDocument;
            vdDocument Document = vdraw.BaseControl.ActiveDocument;
            // Defaults used only when the switch matches no case.
            double dxIniziale = 6.0;
            double dyFinale = 6.0;
            // Fills the layout's printer properties from the new PrintDocument before the sheet
            // settings are applied.
            Document.ActiveLayOut.Printer.UpdatePropertiesFromPrinter(prDocument);
            string MyFormato = string.Empty;
            bool MyLandScape = false;

            switch(formato.Formato)
            {
                case Foglio.A4_Orizzontale:
                dxIniziale = a4_Orizzontale_dxIniziale;
                dyFinale = a4_Orizzontale_dyFinale;
                MyLandScape = true;
                MyFormato = ResFormati.A4;
                break;
                case Foglio.A4_Verticale:
                dxIniziale = a4_Verticale_dxIniziale;
                dyFinale = a4_Verticale_dyFinale;
                MyLandScape = false;
                MyFormato = ResFormati.A4;
                break;
                case Foglio.A3_Orizzontale:
                dxIniziale = a3_Orizzontale_dxIniziale;
                dyFinale = a3_Orizzontale_dyFinale;
                MyLandScape = true;
                MyFormato = ResFormati.A3;
                break;
                case Foglio.A3_Verticale:
                dxIniziale = a3_Verticale_dxIniziale;
                dyFinale = a3_Verticale_dyFinale;
                MyLandScape = false;
                MyFormato = ResFormati.A3;
                break;
                case Foglio.A2_Orizzontale:
                dxIniziale = a2_Orizzontale_dxIniziale;
                dyFinale = a2_Orizzontale_dyFinale;
                MyLandScape = true;
                MyFormato = ResFormati.A2;
                break;
                case Foglio.A2_Verticale:
                dxIniziale = a2_Verticale_dxIniziale;
                dyFinale = a2_Verticale_dyFinale;
                MyLandScape = false;
                MyFormato = ResFormati.A2;
                break;
                case Foglio.A1_Orizzontale:
                dxIniziale = a1_Orizzontale_dxIniziale;
                dyFinale = a1_Orizzontale_dyFinale;
                MyLandScape = true;
                MyFormato = ResFormati.A1;
                break;
                case Foglio.A1_Verticale:
                dxIniziale = a1_Verticale_dxIniziale;
                dyFinale = a1_Verticale_dyFinale;
                MyLandScape = false;
                MyFormato = ResFormati.A1;
                break;
                case Foglio.A0_Orizzontale:
                dxIniziale = a0_Orizzontale_dxIniziale;
                dyFinale = a0_Orizzontale_dyFinale;
                MyLandScape = true;
                MyFormato = ResFormati.A0;
                break;
                case Foglio.A0_Verticale:
                dxIniziale = a0_Verticale_dxIniziale;
                dyFinale = a0_Verticale_dyFinale;
                MyLandScape = false;
                MyFormato = ResFormati.A0;
                break;
                default:
                break;
            }

            Stampa(Document, prDocument, MyLandScape, dxIniziale, dyFinale, MyFormato);
        }

        /// <summary>
        /// Picks the paper, shows the VectorDraw printer setup and, if the user confirms, prints
        /// the drawing one window per sheet at 1:1 scale. Cancelling the setup prints nothing.
        /// </summary>
        private void Stampa(vdDocument document, PrintDocument printDocument, bool LandScape, double dxIniziale,
            double dyFinale, string formato)
        {
            try
            {
                PaperSize paperSizeFound = null;

                // The first printer paper whose PaperKind name equals the requested name (for
                // example "A4") is used; if none matches, the printer's default paper stays.
                foreach(PaperSize ps in printDocument.PrinterSettings.PaperSizes)
                {
                    if(ps.Kind.ToString().Equals(formato))
                    {
                        paperSizeFound = ps; // save the reference...
                        break;
                    }
                }

                // If there was a match found, set the PrintDocument.DefaultPageSettings.PaperSize property...
                if(paperSizeFound != null)
                {
                    printDocument.PrinterSettings.DefaultPageSettings.PaperSize = paperSizeFound;
                }


                //Autocad like plot settings
                vdPrint MyPrinter = document.ActiveLayOut.Printer;
                MyPrinter.UpdatePropertiesFromPrinter(printDocument);
                MyPrinter.LandScape = LandScape;
                // Sets the print area to the drawing extents before the setup dialog opens.
                MyPrinter.PrintExtents();

                if(MyPrinter.PrinterSetup() == vdPrint.SetupResult.OK)
                {


                    //get the property that the user has set by the dialog
                    printDocument = MyPrinter.UpdatePrinterFromProperties();

                    Box BoundingBox = document.ActionLayout.Entities.GetBoundingBox(true, false);
                    // The drawing's size is expressed in units of the printer margin box (margins
                    // divided by 1000), so it can be compared with the paper size.
                    double numX = BoundingBox.Width / (document.ActiveLayOut.Printer.margins.Width / 1000);
                    double numY = BoundingBox.Height / (document.ActiveLayOut.Printer.margins.Height / 1000);

                    double finalWidth;
                    double finalHeight;

                    // The usable page is 95% of the paper across and 90% down, taking width and
                    // height from the paper according to the orientation.
                    if(MyPrinter.LandScape)
                    {
                        finalWidth = MyPrinter.paperSize.Height * 9.5f / 10f;
                        finalHeight = MyPrinter.paperSize.Width * 9f / 10f;
                    }
                    else
                    {
                        finalWidth = MyPrinter.paperSize.Width * 9.5f / 10f;
                        finalHeight = MyPrinter.paperSize.Height * 9f / 10f;
                    }


                    bool AllowMultiSheetPrinting = true;
                    // The question appears only when the drawing exceeds one usable page on either
                    // axis. Answering No prints nothing; a drawing that fits prints without
                    // asking.
                    if((numX > Math.Round(finalWidth)) || (numY > Math.Round(finalHeight)))
                    {
                        if(MessageBox.Show(string.Format(
                            ResQuestions.QStampaOltreLimitiSuPiuFogli,
                            printDocument.DefaultPageSettings.PaperSize.Kind),
                            "", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
                        {
                            AllowMultiSheetPrinting = false;
                        }
                    }
                    if(AllowMultiSheetPrinting)
                    {
                        // Sheet counts for both orientations. Example: numX 450, numY 300 and a
                        // usable page of 200 × 267 give 3 × 2 = 6 sheets as set, or 2 × 2 = 4
                        // rotated. Rotated needs fewer, so page sizes swap and orientation flips.
                        // A zero-size drawing gives zero sheets and prints nothing.
                        int NPagesX = (int)Math.Ceiling(numX / Math.Round(finalWidth));
                        int NPagesY = (int)Math.Ceiling(numY / Math.Round(finalHeight));

                        int NPagesX1 = (int)Math.Ceiling(numX / Math.Round(finalHeight));
                        int NPagesY1 = (int)Math.Ceiling(numY / Math.Round(finalWidth));

                        if((NPagesX1 * NPagesY1) < (NPagesX * NPagesY))
                        {
                            NPagesX = NPagesX1;
                            NPagesY = NPagesY1;

                            double temp1 = finalWidth;
                            finalWidth = finalHeight;
                            finalHeight = temp1;

                            MyPrinter.LandScape = MyPrinter.LandScape ? false : true;
                        }

                        for(int i = 0; i < NPagesX; i++)
                        {
                            // Columns run left to right from the bounding box's left edge,
                            // starting 0.3 outside it. Every column after the first starts 0.1
                            // earlier, so neighbouring sheets overlap by 0.1. xmax is computed
                            // before that shift.
                            double xmin = BoundingBox.Left + (i * finalWidth) - 0.3f;
                            double xmax = xmin + finalWidth;
                            if(i != 0) xmin -= 0.1f;
                            for(int j = 0; j < NPagesY; j++)
                            {
                                // Rows run top to bottom from 0.3 above the box top. Every row
                                // after the first extends 0.1 upward, overlapping the row above.
                                double ymax = BoundingBox.Top - (j * finalHeight) + 0.3f;
                                double ymin = ymax - finalHeight;
                                if(j != 0)
                                {
                                    ymax += 0.1f;
                                }
                                MyPrinter.PrintWindow = new Box(new gPoint(xmin, ymin), new gPoint(xmax, ymax));


                                MyPrinter.OutInBlackWhite = false;
                                MyPrinter.Resolution = 96;
                                // Only the first column and the first row get the sheet offsets,
                                // reduced by the printer's hard margins. Example: dxIniziale 6.0
                                // and a hard left margin of 4000 give (6 − 4) × 1000 = 2000. The
                                // other tiles get zero margins so their content meets at the sheet
                                // edge.
                                if(i == 0)
                                {
                                    MyPrinter.margins.Left = (int)((dxIniziale - (MyPrinter.HardmarginsMM.Left / 1000)) * 1000);
                                }
                                else
                                {
                                    MyPrinter.margins.Left = 0;
                                }

                                if(j == 0)
                                {
                                    MyPrinter.margins.Top = (int)((dyFinale - (MyPrinter.HardmarginsMM.Top / 1000)) * 1000);
                                }
                                else
                                {
                                    MyPrinter.margins.Top = 0;
                                }
                                MyPrinter.margins.Bottom = 0;
                                MyPrinter.margins.Right = 0;

                                // Scale 1:1 keeps each window at its real size on paper, which the
                                // tile sizes assume.
                                MyPrinter.PrintScale.Numerator = 1;
                                MyPrinter.PrintScale.Denumerator = 1;


                                MyPrinter.Update();
                                bool test = MyPrinter.PrintOut();

                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The base schema comes from embedded resource bytes and loads into the active document
        /// before Disegna adds the plant to it. White background, no UCS axis, no URLs and no grips
        /// suit a print preview.
        /// </summary>
        private void CtrlStampaImpianto_Load(object sender, EventArgs e)
        {
            vdraw.BaseControl.ActiveDocument.Palette.Background = Color.White;
            vdraw.BaseControl.ActiveDocument.ShowUCSAxis = false;
            vdraw.BaseControl.ActiveDocument.EnableUrls = false;
            vdraw.BaseControl.EnableAutoGripOn = false;

            vdraw.BaseControl.SetCustomMousePointer(Cursors.Arrow);

            using(MemoryStream ms = new MemoryStream(ResInternal.Schema))
            {
                vdraw.BaseControl.ActiveDocument.LoadFromMemory(ms, true);
            }

            Disegna();
        }

        /// <summary>
        /// The combo index is cast straight to Foglio, so the combo items must stay in the same
        /// order as that enum's values.
        /// </summary>
        private void beCmbFormato_SelectedIndexChanged(object sender, EventArgs e)
        {
            formato.Formato = (Foglio)((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedIndex;
            Disegna();
        }

        private void btnZoomIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomIN();
        }

        private void btnZoomOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomOUT();
        }

        private void btnZoomALL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomALL();
        }

        private void btnZoomArea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomArea();
        }

        private void btnZoomPrecendente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomPrecedente();
        }

        private void btnZoomEsteso_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZoomExtension();
        }

        private void btnEsporta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EsportaDisegno();
        }

        /// <summary>
        /// Keyboard shortcuts on the drawing surface run the same zoom actions as the toolbar
        /// buttons.
        /// </summary>
        private void BaseControl_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyData = e.KeyData;
            switch(keyData)
            {
                case Keys.Add:
                ZoomIN();
                break;
                case Keys.Subtract:
                ZoomOUT();
                break;
                case Keys.F2:
                ZoomALL();
                break;
                case Keys.F3:
                ZoomArea();
                break;
                case Keys.F4:
                ZoomPrecedente();
                break;
                case Keys.F5:
                ZoomExtension();
                break;
            }
        }

        /// <summary>
        /// Releases the designer components container (bar manager and its items) before the base
        /// class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panels, the VectorDraw surface and the standalone toolbar. The combo's ten
        /// items follow the Foglio order that the selection handler depends on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            dockPanelProprieta = new DevExpress.XtraEditors.PanelControl();
            vdraw = new vdScrollableControl.vdScrollableControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barMain = new DevExpress.XtraBars.Bar();
            btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
            btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
            btnZoomALL = new DevExpress.XtraBars.BarButtonItem();
            btnZoomArea = new DevExpress.XtraBars.BarButtonItem();
            btnZoomPrecendente = new DevExpress.XtraBars.BarButtonItem();
            btnZoomEsteso = new DevExpress.XtraBars.BarButtonItem();
            btnEsporta = new DevExpress.XtraBars.BarButtonItem();
            blFormato = new DevExpress.XtraBars.BarStaticItem();
            beFormato = new DevExpress.XtraBars.BarEditItem();
            beCmbFormato = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            printDialog1 = new PrintDialog();
            ((ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((ISupportInitialize)dockPanelProprieta).BeginInit();
            dockPanelProprieta.SuspendLayout();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)beCmbFormato).BeginInit();
            SuspendLayout();

            // pnlMain
            pnlMain.Appearance.BackColor = Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlMain.Controls.Add(dockPanelProprieta);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 31);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(800, 569);
            pnlMain.TabIndex = 0;

            // dockPanelProprieta
            dockPanelProprieta.Appearance.BackColor = Color.White;
            dockPanelProprieta.Appearance.Options.UseBackColor = true;
            dockPanelProprieta.Controls.Add(vdraw);
            dockPanelProprieta.Dock = DockStyle.Fill;
            dockPanelProprieta.Location = new Point(0, 0);
            dockPanelProprieta.Name = "dockPanelProprieta";
            dockPanelProprieta.Size = new Size(800, 569);
            dockPanelProprieta.TabIndex = 0;

            // vdraw
            vdraw.AutoScroll = true;
            vdraw.BackColor = SystemColors.Control;
            vdraw.Dock = DockStyle.Fill;
            vdraw.Font = new Font("Microsoft Sans Serif", 8.25F);
            vdraw.Location = new Point(2, 2);
            vdraw.Margin = new Padding(4, 4, 4, 4);
            vdraw.Name = "vdraw";
            vdraw.ShowLayoutPopupMenu = true;
            vdraw.Size = new Size(796, 565);
            vdraw.TabIndex = 0;

            // barManager1
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                barMain});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                blFormato,
                beFormato,
                btnZoomIn,
                btnZoomOut,
                btnZoomALL,
                btnZoomArea,
                btnZoomPrecendente,
                btnZoomEsteso,
                btnEsporta});
            barManager1.MaxItemId = 9;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                beCmbFormato});

            // barMain
            barMain.DockCol = 0;
            barMain.DockRow = 0;
            barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomIn, true),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomOut),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomALL, true),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomArea),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomPrecendente),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomEsteso),
                new DevExpress.XtraBars.LinkPersistInfo(btnEsporta, true),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, blFormato, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption),
                new DevExpress.XtraBars.LinkPersistInfo(beFormato)});
            barMain.OptionsBar.AllowQuickCustomization = false;
            barMain.OptionsBar.DisableCustomization = true;
            barMain.OptionsBar.DrawDragBorder = false;
            barMain.OptionsBar.UseWholeRow = true;
            barMain.StandaloneBarDockControl = standaloneBarDockControl1;

            // btnZoomIn
            btnZoomIn.Id = 2;
            btnZoomIn.ImageOptions.Image = ResCAD.ZoomIn;
            btnZoomIn.Name = "btnZoomIn";
            btnZoomIn.ItemClick += btnZoomIn_ItemClick;

            // btnZoomOut
            btnZoomOut.Id = 3;
            btnZoomOut.ImageOptions.Image = ResCAD.ZoomOut;
            btnZoomOut.Name = "btnZoomOut";
            btnZoomOut.ItemClick += btnZoomOut_ItemClick;

            // btnZoomALL
            btnZoomALL.Id = 4;
            btnZoomALL.ImageOptions.Image = ResCAD.ZoomAll;
            btnZoomALL.Name = "btnZoomALL";
            btnZoomALL.ItemClick += btnZoomALL_ItemClick;

            // btnZoomArea
            btnZoomArea.Id = 5;
            btnZoomArea.ImageOptions.Image = ResCAD.ZoomFinestra;
            btnZoomArea.Name = "btnZoomArea";
            btnZoomArea.ItemClick += btnZoomArea_ItemClick;

            // btnZoomPrecendente
            btnZoomPrecendente.Id = 6;
            btnZoomPrecendente.ImageOptions.Image = ResCAD.ZoomP;
            btnZoomPrecendente.Name = "btnZoomPrecendente";
            btnZoomPrecendente.ItemClick += btnZoomPrecendente_ItemClick;

            // btnZoomEsteso
            btnZoomEsteso.Id = 7;
            btnZoomEsteso.ImageOptions.Image = ResCAD.ZoomEstensione;
            btnZoomEsteso.Name = "btnZoomEsteso";
            btnZoomEsteso.ItemClick += btnZoomEsteso_ItemClick;

            // btnEsporta
            btnEsporta.Caption = "Esporta";
            btnEsporta.Id = 8;
            btnEsporta.ImageOptions.Image = ResCAD.SalvaDxf;
            btnEsporta.Name = "btnEsporta";
            btnEsporta.ItemClick += btnEsporta_ItemClick;

            // blFormato
            blFormato.Caption = "Formato";
            blFormato.Id = 0;
            blFormato.Name = "blFormato";

            // beFormato
            beFormato.Caption = "Formato";
            beFormato.Edit = beCmbFormato;
            beFormato.EditWidth = 150;
            beFormato.Id = 1;
            beFormato.Name = "beFormato";

            // beCmbFormato
            beCmbFormato.AutoHeight = false;
            beCmbFormato.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            beCmbFormato.Items.AddRange(new object[] {
                "A4 Orizzontale",
                "A4 Verticale",
                "A3 Orizzontale",
                "A3 Verticale",
                "A2 Orizzontale",
                "A2 Verticale",
                "A1 Orizzontale",
                "A1 Verticale",
                "A0 Orizzontale",
                "A0 Verticale"});
            beCmbFormato.Name = "beCmbFormato";
            beCmbFormato.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            beCmbFormato.SelectedIndexChanged += beCmbFormato_SelectedIndexChanged;

            // standaloneBarDockControl1
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Dock = DockStyle.Top;
            standaloneBarDockControl1.Location = new Point(0, 0);
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new Size(800, 31);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";

            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(800, 0);

            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 600);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(800, 0);

            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 600);

            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(800, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 600);

            // printDialog1
            printDialog1.UseEXDialog = true;

            // CtrlStampaImpianto
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlMain);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "CtrlStampaImpianto";
            Load += CtrlStampaImpianto_Load;
            ((ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((ISupportInitialize)dockPanelProprieta).EndInit();
            dockPanelProprieta.ResumeLayout(false);
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)beCmbFormato).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

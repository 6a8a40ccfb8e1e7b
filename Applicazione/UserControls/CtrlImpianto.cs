/*
 * Hosts the editor for one plant (Impianto): a VectorDraw canvas showing the schematic, plus a
 * tree, a diagnostics list and a property panel that all follow a single current object. SetData
 * builds the drawer, the diagnostics manager and the ImpiantoManager for the plant's type.
 * LoadData, or the Load event, then redraws, reruns diagnostics and zooms to fit. A selection can
 * start from a click on the canvas, a tree node or a diagnostics row; each path sets
 * currentObject, highlights the entities carrying that object's id and refreshes the property
 * panel and the button states. Adding, deleting, duplicating and editing properties all change the
 * model first, then rebuild the tree, the drawing and the diagnostics and mark the document
 * modified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Common;
using Applicazione.Biz;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Diagnostica;
using Applicazione.Resources;
using Applicazione.Events;
using Applicazione.Interface;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;  
using VectorDraw.Professional.vdObjects;
using Applicazione.Common.Nodes;
using Applicazione.Common.Edges;
using Applicazione.Utility;
using DevExpress.XtraEditors;
using Applicazione.UserControls.CtrlProperty;
using Applicazione.Common.FTTH;

using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Applicazione.Biz.ImpiantoManagers;
using Applicazione.Language;
using CADObject = Applicazione.Common.EntityBase;
using DiagnosticaObjectSelectedEventArgs = Applicazione.Diagnostica.TagObjectSelectedEventArgs;
using Applicazione.Global;



namespace Applicazione.UserControls
{
    /// <summary>
    /// The designer category attribute makes the Visual Studio designer open this class as a user
    /// control.
    /// </summary>
    [ DesignerCategory( "UserControl" ) ]
    public class CtrlImpianto : CtrlBase
    {
        #region private data

        /// <summary>
        /// Plant being edited, assigned only in SetData; the drawing, selection and editing methods
        /// read it without null checks, so SetData must run before any of them.
        /// </summary>
        private Impianto impianto;
        /// <summary>
        /// Recreated on every SetData. LoadDraw clears the layout before calling its Draw, so the
        /// canvas always holds a full rebuild of the model rather than an incremental update.
        /// </summary>
        private ImpiantoDrawer impiantoDrawer;
        /// <summary>
        /// Produces the results shown in ctrlDiagnostica; LoadDiagnostica asks it for a fresh run
        /// after each model change.
        /// </summary>
        private DiagnosticaManager diagnosticaManager;
        /// <summary>
        /// Performs add, delete and duplicate, chosen in SetData by plant type; for a type the
        /// switch doesn't list it keeps its previous value, which is null on the first call.
        /// </summary>
        private ImpiantoManager impiantoManager;

        /// <summary>
        /// Model object shown by the panels, or null when nothing is selected; besides Node and
        /// Edge it can be any box or component object that Seleziona resolves by id.
        /// </summary>
        private CADObject currentObject;
        /// <summary>
        /// Canvas entity last highlighted; the selection paths unhighlight it before picking
        /// another, so normally only one id is drawn red.
        /// </summary>
        private vdFigure currentFigure;

        #endregion

        #region comstructor

        /// <summary>
        /// Subscribes the canvas mouse events and the three panel events once; the key and wheel
        /// handlers are attached in LoadData instead.
        /// </summary>
        public CtrlImpianto()
        {
            InitializeComponent();

            HelpFile = Resources.HelpFiles.CtrlImpianto;

            // 0 != 0 evaluates to false, so the layout tabs are hidden.
            vdraw.SetShowLayoutTab(0 != 0);   // No Layout

            vdraw.BaseControl.MouseClick += new MouseEventHandler(vdraw_MouseClick);
            vdraw.BaseControl.MouseDoubleClick += new MouseEventHandler(vdraw_MouseDoubleClick);
            
            // Each side panel reports selections or edits back through these events, so a change
            // in one panel reaches the drawing and the other panels.
            ctrlAlberoImpianto.NodeSelected += new EventHandler<NodeSelectedEventArgs>(ctrlAlberoImpianto_NodeSelected);
            ctrlDiagnostica.ObjectSelected += new EventHandler<DiagnosticaObjectSelectedEventArgs>(ctrlDiagnostica_ObjectSelected);
            ctrlPropertyOggetto.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(ctrlPropertyOggetto_ModifiedProperty);
        }
        #endregion

        #region public region

        /// <summary>
        /// Raised after every canvas selection; the flag in the arguments is true when nothing or
        /// an edge was picked, and false for a node or any other component.
        /// </summary>
        public event EventHandler<CADObjectSelectedEventArgs> AddElement;

        /// <summary>
        /// Raises AddElement only when at least one handler is attached.
        /// </summary>
        public void OnAddElement( CADObjectSelectedEventArgs e )
        {
            if(AddElement != null)
            {
                AddElement(this, e);
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Acts only on an Impianto; other values go to the base class alone. It replaces the
        /// drawer, the diagnostics manager and the plant manager, then clears the selection and
        /// loads the panels, but it draws nothing: LoadData or the Load event does that.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);

            if (obj is Impianto)
            {
                impianto = obj as Impianto;
                impiantoDrawer = new ImpiantoDrawer(impianto);
                diagnosticaManager = new DiagnosticaManager(impianto);

                // document comes from the base class; the as-cast gives null when it isn't a
                // Documento, and that null is what the manager receives.
                Documento doc = documento;

                // Satellite and satellite-plus-TV share one manager, and so do the two fibre
                // TV/SAT types; there is no default branch.
                switch(impianto.TipoImpianto )
                {
                    case Impianto.TipiImpianto.SAT:
                    case Impianto.TipiImpianto.SAT_TV:
                        impiantoManager = new ImpiantoManagerTVSAT(doc);
                        break;

                    case Impianto.TipiImpianto.TV:
                        impiantoManager = new ImpiantoManagerTV(doc);
                        break;

                    case Impianto.TipiImpianto.FIBRA_TV_SAT:
                    case Impianto.TipiImpianto.FIBRA_SAT:
                        impiantoManager = new ImpiantoManagerFibraTVSAT(doc);
                        break;

                    case Impianto.TipiImpianto.FIBRA_TV:
                        impiantoManager = new ImpiantoManagerFibraTV(doc);
                        break;

                    case Impianto.TipiImpianto.FIBRA_MULTISERVIZI:
                        impiantoManager = new ImpiantoManagerFibraFTTH(doc);
                        break;        
                }

                // Only currentObject is reset here; currentFigure keeps its old entity until the
                // next selection replaces it.
                currentObject = null;
                ctrlPropertyOggetto.SetData(documento);
                ctrlPropertyOggetto.SetData(impianto);
                ctrlAlberoImpianto.SetData(documento);
                ctrlAlberoImpianto.SelectedNode = null;
                ctrlDiagnostica.SetData(impianto);
            }
        }

        /// <summary>
        /// The key and wheel handlers are removed before reloading and added again afterwards, so
        /// repeated calls never stack duplicate subscriptions; removing a handler that was never
        /// added has no effect.
        /// </summary>
        public override void LoadData()
        {
            vdraw.BaseControl.KeyDown -= new System.Windows.Forms.KeyEventHandler(vdraw_KeyDown);
            vdraw.BaseControl.vdMouseWheel -= new VectorDraw.Professional.Control.MouseWheelEventHandler(vdraw_vdMouseWheel);

            // Empties the property panel first, so no object from before the reload stays on show
            // while the drawing is rebuilt.
            ctrlPropertyOggetto.SetData(null);
             
            LoadDraw();
            LoadDiagnostica();
            ImpostaButtons();

            ctrlPropertyOggetto.Refresh();
            ctrlAlberoImpianto.GeneraAlbero();

            // ZoomALL uses ActiveDocument without checking it, so it runs only when the canvas has
            // a document.
            if (vdraw.BaseControl.ActiveDocument != null)
            {
                ZoomALL();
            }

            vdraw.BaseControl.KeyDown += new System.Windows.Forms.KeyEventHandler(vdraw_KeyDown);
            vdraw.BaseControl.vdMouseWheel += new VectorDraw.Professional.Control.MouseWheelEventHandler(vdraw_vdMouseWheel);
        }

        /// <summary>
        /// Cancels any command still active on the canvas, such as pan, before the control is
        /// closed.
        /// </summary>
        public void CloseDown()
        {
            this.ActiveDocument.CommandAction.Cancel();
        }

        public override void Commit()
        {
            base.Commit();
        }

        /// <summary>
        /// Disables delete and duplicate while the document is locked. When unlocked it enables
        /// both whatever is selected; ImpostaButtons narrows them again on the next selection
        /// change.
        /// </summary>
        protected override void ApplyReadOnly()
        {
            btnElimina.Enabled = !IsReadOnly;

            btnDuplicaComponente.Enabled = !IsReadOnly;

            ctrlPropertyOggetto.ApplyReadOnly(IsReadOnly);
        }

        #endregion

        #region export

        /// <summary>
        /// Esportazione in formato file DXF del disegno a scopo di relazione
        /// </summary>
        /// <param name="vdraw">controllo dove e' presente il disegno</param>
        /// <param name="fileName">Percorso completo di esportazione</param>
        /// <param name="impianto">impianto da esportare</param>
        /// <returns>true se la funzione ha avuto successo, false se si e' verificato un errore</returns>
        public static bool EsportaPerRelazione(VectorDraw.Professional.Control.VectorDrawBaseControl vdraw, string fileName, Impianto impianto)
        {
            // Applies the same display settings as CtrlImpianto_Load to the given control: white
            // background, UCS axis off, URLs off, grips off and an arrow cursor.
            vdraw.ActiveDocument.Palette.Background = Color.White;
            vdraw.ActiveDocument.ShowUCSAxis = 0 != 0;
            vdraw.ActiveDocument.EnableUrls = 0 != 0;
            vdraw.EnableAutoGripOn = 0 != 0;
            vdraw.SetCustomMousePointer(Cursors.Arrow);

            // Loads the template document from the embedded Schema bytes; the stream is needed
            // only while the load runs.
            using (MemoryStream ms = new MemoryStream(Resources.ResInternal.Schema))
            {
                vdraw.ActiveDocument.LoadFromMemory(ms, 1 != 0);
            }

            // Stays false when the control has no document, so the caller gets false and no file
            // is written.
            bool res = 0 != 0;
            if (vdraw.ActiveDocument != null)
            {
                ImpiantoDrawer impiantoDrawerRel = new ImpiantoDrawer(impianto);
                // Draws the given plant with its own drawer after clearing the template's
                // entities, independent of any editor that is open.
                vdraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
                impiantoDrawerRel.Draw(vdraw.ActiveDocument);

                VDrawUtility.AddFrame(vdraw.ActiveDocument);

                vdraw.ActiveDocument.Update();
                vdraw.ActiveDocument.Invalidate();
                vdraw.Redraw();

                // The bounding box includes the frame added just above. A drawing wider than tall
                // is turned 90 degrees about its midpoint, so the saved file is portrait: a
                // 400×250 box is rotated, while a 250×400 or a square box is left as it is.
                VectorDraw.Geometry.Box bb = vdraw.ActiveDocument.ActiveLayOut.Entities.GetBoundingBox(true, false);

                if (bb.Width > bb.Height)
                {
                    vdSelection pickSet = new vdSelection();
                    foreach (var enty in vdraw.ActiveDocument.ActiveLayOut.Entities)
                    {
                        pickSet.Add(enty);
                    }

                    vdraw.ActiveDocument.CommandAction.CmdRotate(pickSet, bb.MidPoint, 90);
                }

                // The return value is SaveAs's result; the entities are removed afterwards whether
                // the save succeeded or not, leaving the control empty.
                res = vdraw.ActiveDocument.SaveAs(fileName);

                vdraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            }

            return res;
        }
        #endregion

        #region public functions

        /// <summary>
        /// Adds a component of type buttonTag.TipoAggiunta under the selected node, and does
        /// nothing unless the selection is a Node and the manager returns a new one. The tree is
        /// rebuilt before SetCurrentObject so the tree already holds the new node when it is
        /// selected. LoadDraw must run before SelectCurrentFigureById, because only the redrawn
        /// layout contains entities with the new id.
        /// </summary>
        public void AggiungiOggetto(ButtonTag buttonTag)
        {
            if (currentObject is Node)
            {
                Node tmpNode = currentObject as Node;

                Node newNode = impiantoManager.AddNode(tmpNode, buttonTag.TipoAggiunta);

                if (newNode != null)
                {
                    ctrlAlberoImpianto.GeneraAlbero();
                    SetCurrentObject(newNode);
                    LoadDraw();
                    LoadDiagnostica();
                    SelectCurrentFigureById(newNode.Id);
                    ImpostaButtons();

                    impianto.Documento.IsModified = true;
                }
            }
        }

        /// <summary>
        /// Deletes the selected node only after a Yes answer; a selection that isn't a node, or any
        /// other answer, changes nothing. The selection is cleared rather than moved, so
        /// ImpostaButtons then disables both delete and duplicate.
        /// </summary>
        public void EliminaOggetto()
        {
            if (currentObject is Node)
            {
                if (MessageManager.ShowQuestionBox("") == DialogResult.Yes)
                {
                    Node currentNode = currentObject as Node;

                    impiantoManager.DeleteNode(currentNode);
                    ctrlAlberoImpianto.GeneraAlbero();
                    
                    SetCurrentObject(null);
                    LoadDraw();
                    LoadDiagnostica();
                    ImpostaButtons();

                    impianto.Documento.IsModified = true;
                }
            }
        }

        public void DuplicaOggetto()
        {
            if (currentObject is Node)
            {
                Node currentNode = currentObject as Node;

                // The node to copy is found by the selected node's id, with the search starting
                // from impianto.NodeLNB; a null result skips every refresh below.
                Node duplicatedNode = impiantoManager.DuplicaNodeById(impianto.NodeLNB, currentNode.Id);

                if (duplicatedNode != null)
                {
                    // Recalculates the original node's signal from its own SegnaleIN before the
                    // rebuild, so the tree and drawing show values computed after the duplication.
                    currentNode.CalcolaSegnale(currentNode.SegnaleIN);

                    ctrlAlberoImpianto.GeneraAlbero();
                    SetCurrentObject(duplicatedNode);
                    LoadDraw();
                    LoadDiagnostica();
                    SelectCurrentFigureById(duplicatedNode.Id);
                    ImpostaButtons();

                    impianto.Documento.IsModified = true;
                }
            }
        }
        #endregion 

        #region private properties

        /// <summary>
        /// Shortcut to the canvas document. It may be null before a document is loaded, and the
        /// zoom helpers use it without a check.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument ActiveDocument
        {
            get
            {
                return vdraw.BaseControl.ActiveDocument;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Reruns the full diagnostics on the current plant and replaces the list's contents with
        /// the new result.
        /// </summary>
        private void LoadDiagnostica()
        {
            RisultatoDiagnostica risultatoDiagnostica = diagnosticaManager.AvviaDiagnostica();

            ctrlDiagnostica.SetData(risultatoDiagnostica);
            ctrlDiagnostica.LoadData();
        }

        /// <summary>
        /// Removes every entity and draws the plant again. Afterwards currentFigure refers to a
        /// removed entity, which is why callers reselect by id after redrawing. Nothing happens
        /// when the canvas has no document.
        /// </summary>
        private void LoadDraw()
        {
            if (vdraw.BaseControl.ActiveDocument != null)
            {
                this.Cursor = Cursors.WaitCursor;

                vdraw.BaseControl.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
                impiantoDrawer.Draw(vdraw.BaseControl.ActiveDocument);
                vdraw.BaseControl.ActiveDocument.Update();
                vdraw.BaseControl.ActiveDocument.Invalidate();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A scale factor of 2 doubles the view scale; ZoomOUT uses 0.5 to halve it.
        /// </summary>
        private void ZoomIN()
        {
            ActiveDocument.CommandAction.Zoom(VdConstZoom.Scale, 2.0, null);
        }

        private void ZoomOUT()
        {
            ActiveDocument.CommandAction.Zoom(VdConstZoom.Scale, 0.5, null);
        }

        /// <summary>
        /// Fits the whole drawing, then scales by 0.9 to leave a margin around it; ZoomExtension
        /// does the same starting from the extents zoom.
        /// </summary>
        private void ZoomALL()
        {
            ActiveDocument.CommandAction.Zoom(VdConstZoom.All, null, null);
            ActiveDocument.CommandAction.Zoom(VdConstZoom.Scale, 0.9, null);
        }

        /// <summary>
        /// No corners are passed here, unlike ZoomEntita, which supplies both window corners
        /// itself.
        /// </summary>
        private void ZoomArea()
        {
            ActiveDocument.CommandAction.Zoom(VdConstZoom.Window, null, null);
        }

        /// <summary>
        /// Returns to the view that was active before the last zoom.
        /// </summary>
        private void ZoomPrecedente()
        {
            ActiveDocument.CommandAction.Zoom(VdConstZoom.Previous, null, null);
        }

        private void ZoomExtension()
        {
            ActiveDocument.CommandAction.Zoom(VdConstZoom.Extension, null, null);
            ActiveDocument.CommandAction.Zoom(VdConstZoom.Scale, 0.9, null);
        }

        /// <summary>
        /// Used before export on top-level entities whose pen is black, compared by ARGB value. A
        /// plain figure gets IsForGround true. For a block insert, each black entity inside the
        /// block is set to false and the insert is set to false too; an insert with no black inner
        /// entity keeps its flag.
        /// </summary>
        private void SetIsForGround()
        {
            foreach (vdFigure fig in vdraw.BaseControl.ActiveDocument.ActiveLayOut.Entities)
            {
                if (fig.PenColor.AsSystemColor().ToArgb() == Color.Black.ToArgb())
                {
                    if (fig is vdInsert)
                    {
                        var ins = fig as vdInsert;

                        foreach(vdFigure en in ins.Block.Entities)
                        {
                            if(en.PenColor.AsSystemColor().ToArgb() == Color.Black.ToArgb())
                            {
                                en.PenColor.IsForGround = false;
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
        /// SetIsForGround runs before the licence check, so the pen flags are changed even when a
        /// DEMO licence stops the export with a warning.
        /// </summary>
        private void EsportaDisegno()
        {
            SetIsForGround();

            if (Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.DEMO)
            {
                MessageManager.ShowWarning(Language.ResExportHelper.MessaggioNotExecuteEDU);
                return;
            }

            // Measured before any text is added; the warning is placed 50 units below the
            // drawing's bottom-left corner and wrapped to the drawing's width.
            VectorDraw.Geometry.Box boundingBox = vdraw.BaseControl.ActiveDocument.ActiveLayOut.Entities.GetBoundingBox(true, false);
            DrawUtility du = new DrawUtility(vdraw.BaseControl.ActiveDocument, null);
            VDrawUtility vdu = new VDrawUtility();

            // When this Core flag is set, the drawing is saved with the other VDrawUtility save
            // method and no warning. Otherwise the warning text exists only for the save and is
            // marked deleted right after, so the canvas returns to its previous content.
            if (Core.IsCyvelia)
            {
                vdu.SalvaSuFileCyvelia(vdraw.BaseControl, Language.ResStringhe.SchemaUnifilare + "\\" + documento.FileName);
            }
            else
            {
                // aggiungo testo con avvertimenti avvertimenti
                vdMText Msg = du.DrawTestoMultiriga(new gPoint(boundingBox.Left, boundingBox.Bottom - 50),
                                                            ResStringheDrawer.WarningProgetto,
                                                            0,
                                                            VdConstHorJust.vdAlignLeft,
                                                            VdConstVerJust.vdAlignBottom,
                                                            boundingBox.Width,
                                                            false);
                // The target path is the localized SchemaUnifilare folder name joined to the
                // document's file name.
                vdu.SalvaSuFile(vdraw.BaseControl, Language.ResStringhe.SchemaUnifilare + "\\" + documento.FileName);

                // cancello testo
                Msg.Deleted = true;
            }

            
            // Purges entities marked deleted, such as the warning text, before refreshing the
            // canvas.
            vdraw.BaseControl.ActiveDocument.ClearEraseItems();
            vdraw.BaseControl.ActiveDocument.Invalidate();
            vdraw.BaseControl.ActiveDocument.Update();
        }

        /// <summary>
        /// Delete is enabled only for an IEliminabile selection in an unlocked document; the
        /// conditional expression reduces to exactly that. Duplicate also needs the object's own
        /// IsDuplicabile flag, so an IDuplicabile object whose flag is false stays disabled even
        /// when unlocked. A null selection disables both.
        /// </summary>
        private void ImpostaButtons()
        {
            btnElimina.Enabled = (!(currentObject is IEliminabile)) ? false : ((!IsReadOnly) && currentObject is IEliminabile);

            if (currentObject is IDuplicabile)
            {
                IDuplicabile duplicabile = currentObject as IDuplicabile;

                btnDuplicaComponente.Enabled = (!duplicabile.IsDuplicabile) ? false : (!IsReadOnly && duplicabile.IsDuplicabile);
            }
            else
                btnDuplicaComponente.Enabled = false;
        }

        /// <summary>
        /// Highlights by id, not by entity: every entity sharing the picked figure's id turns red,
        /// so a component drawn as several entities lights up as a whole. A figure without an id is
        /// ignored.
        /// </summary>
        private void SelectFigure(vdFigure selectedFigure)
        {
            string selectedId = GetXPropId(selectedFigure);

            if (selectedId != string.Empty)
            {
                foreach (vdFigure fig in ActiveDocument.ActiveLayOut.Entities)
                {
                    if (GetXPropId(fig) == selectedId)
                    {
                        fig.PenColor = new VectorDraw.Professional.vdObjects.vdColor(Color.Red);
                        fig.Update();
                        fig.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Restores every entity with the same id to the colour kept in its colour extended
        /// property, or to black when no such property or value exists.
        /// </summary>
        private void UnselectFigure(vdFigure selectedFigure)
        {
            string id = GetXPropId(selectedFigure);

            if (id != string.Empty)
            {
                foreach (vdFigure fig in ActiveDocument.ActiveLayOut.Entities)
                {
                    if (GetXPropId(fig) == id)
                    {
                        VectorDraw.Professional.vdObjects.vdColor color = new VectorDraw.Professional.vdObjects.vdColor(Color.Black);
                        VectorDraw.Professional.vdObjects.vdXProperty colorxprop = fig.XProperties.FindName(ResImpiantoDrawer.XPropColor);
                        if (colorxprop != null)
                        {
                            if (colorxprop.PropValue != null)
                            {
                                color = colorxprop.PropValue as VectorDraw.Professional.vdObjects.vdColor;
                            }
                        }
                        fig.PenColor = color;
                        fig.Update();
                        fig.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the tree and the property panel in step with currentObject. An edge is shown in
        /// the tree through its NodeB; any other object that isn't a Node leaves the tree's
        /// selection unchanged.
        /// </summary>
        private void SetCurrentObject(CADObject obj)
        {
            currentObject = obj;

            if (currentObject == null)
            {
                ctrlAlberoImpianto.SelectedNode = null;
            }
            else if (currentObject is Node)
            {
                ctrlAlberoImpianto.SelectedNode = currentObject as Node;
            }
            else if (currentObject is Edge)
            {
                Edge tmpEdge = currentObject as Edge;

                ctrlAlberoImpianto.SelectedNode = tmpEdge.NodeB;
            }

            ctrlPropertyOggetto.SetData(currentObject);
            ctrlPropertyOggetto.ApplyReadOnly(IsReadOnly);
        }

        /// <summary>
        /// Unhighlights the previous figure, then highlights every entity with the given id. When
        /// several match, currentFigure ends on the last one in the layout. An id with no entity
        /// leaves currentFigure on the old entity, which is no longer highlighted.
        /// </summary>
        private void SelectCurrentFigureById(string id)
        {
            if (currentFigure != null)
            {
                UnselectFigure(currentFigure);
            }

            foreach (vdFigure fig in vdraw.BaseControl.ActiveDocument.ActiveLayOut.Entities)
            {
                if (GetXPropId(fig) == id)
                {
                    currentFigure = fig;

                    SelectFigure(currentFigure);
                }

            }
        }

        /// <summary>
        /// Reads the model id from the figure's id extended property as text, or returns an empty
        /// string when the property or its value is missing; the highlight methods skip figures
        /// with an empty id.
        /// </summary>
        private string GetXPropId(vdFigure figure)
        {
            string id = string.Empty;

            vdXProperty xpropId = figure.XProperties.FindName(ResImpiantoDrawer.XPropId);
            if (xpropId != null)
            {
                if (xpropId.PropValue != null)
                {
                    id = xpropId.PropValue.ToString();
                }
            }

            return id;
        }

        /// <summary>
        /// Builds the two window corners from currentFigure's bounding box, each offset by 20
        /// drawing units, and does nothing when no figure is current.
        /// </summary>
        private void ZoomEntita()
        {
            if (currentFigure != null)
            {
                gPoint pMin = new gPoint(currentFigure.BoundingBox.LowerRight.x + 20, currentFigure.BoundingBox.LowerRight.y - 20);
                gPoint pMax = new gPoint(currentFigure.BoundingBox.UpperLeft.x - 20, currentFigure.BoundingBox.UpperLeft.y + 20);

                ActiveDocument.CommandAction.Zoom(VdConstZoom.Window, pMin, pMax);
            }
        }

        /// <summary>
        /// Makes the object behind the clicked entity current and returns it. An entity on a locked
        /// layer selects nothing, and the same happens when the entity's id matches no model
        /// object; in both cases the selection is cleared.
        /// </summary>
        private CADObject Seleziona()
        {
            if (currentFigure != null)
            {
                UnselectFigure(currentFigure);
            }

            // The cursor position is in drawing coordinates; it is converted to a GDI pixel point
            // for GetEntityFromPoint, which uses the renderer's pick size.
            gPoint pt = vdraw.BaseControl.ActiveDocument.CCS_CursorPos();
            Point point = vdraw.BaseControl.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(pt);

            currentFigure = vdraw.BaseControl.ActiveDocument.ActiveLayOut.GetEntityFromPoint(point, vdraw.BaseControl.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);

            // cerco per bounding box si spezza una linea!!
            if (currentFigure == null)
            {
                foreach (vdFigure fig in ActiveDocument.ActiveLayOut.Entities)
                {
                    if (fig.BoundingBox.PointInBox(pt))
                    {
                        currentFigure = fig;
                        break;
                    }
                }
            }

            CADObject selectedObject = null;
            
            if (currentFigure != null)
            {
                if (!currentFigure.Layer.Lock)
                {
                    SelectFigure(currentFigure);

                    string id = GetXPropId(currentFigure);

                    // The id is looked up in a fixed order: nodes, edges, FTTH apartment boxes,
                    // then the single boxes and components. The first match wins.
                    selectedObject = impianto.GetNodes().Find(x => x.Id == id);
                    if (selectedObject == null)
                    {
                        selectedObject = impianto.GetEdges().Find(x => x.Id == id);
                    }
                    if (selectedObject == null)
                    {
                        selectedObject = impianto.ComponentiFTTH.ListaBoxAppartamenti.Find(x => x.Id == id);
                    }
                    if (selectedObject == null)
                    {
                        if (impianto.ComponentiFTTH.BoxScantinato.Id == id)
                        {
                            selectedObject = impianto.ComponentiFTTH.BoxScantinato;
                        }
                    }
                    if (selectedObject == null)
                    {
                        if (impianto.ComponentiFTTH.BoxSottotetto.Id == id)
                        {
                            selectedObject = impianto.ComponentiFTTH.BoxSottotetto;
                        }
                    }
                    if (selectedObject == null)
                    {
                        if (impianto.ComponentiFibraStandard.BoxSottotetto.Id == id)
                        {
                            selectedObject = impianto.ComponentiFibraStandard.BoxSottotetto;
                        }
                    }
                    if (selectedObject == null)
                    {
                        if (impianto.BoxDivisoriHotel.Id == id)
                        {
                            selectedObject = impianto.BoxDivisoriHotel;
                        }
                    }
                    if (selectedObject == null)
                    {
                        if (impianto.ComponentiHospitality.Id == id)
                        {
                            selectedObject = impianto.ComponentiHospitality;
                        }
                    }
                }
            }

            SetCurrentObject(selectedObject);

            if (currentObject is Edge || currentObject == null)
            {
                OnAddElement(new CADObjectSelectedEventArgs(true)); 
            }
            else
            {
                OnAddElement(new CADObjectSelectedEventArgs(false));
            }

            ImpostaButtons();

            return selectedObject;
        }

        #endregion

        #region Events

        /// <summary>
        /// Selects only in select mode; chkSeleziona and chkPan share a check group, so this is
        /// false while pan is active.
        /// </summary>
        void vdraw_MouseClick(object sender, MouseEventArgs e)
        {
            if (chkSeleziona.Checked)
            {
                CADObject selectedObject = Seleziona();
            }
        }

        /// <summary>
        /// Selects first, then calls SelezionaDaArchivio on the property panel unless the document
        /// is locked.
        /// </summary>
        void vdraw_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (chkSeleziona.Checked)
            {
                CADObject selectedObject = Seleziona();

                if (!documento.Locked)
                {
                    ctrlPropertyOggetto.SelezionaDaArchivio();
                }
            }
        }

        /// <summary>
        /// Keypad plus and minus zoom, F2 to F5 run the other zoom commands, and Delete acts only
        /// when the delete button is enabled, so the key obeys the same lock and type rules as the
        /// button. KeyData includes modifiers, so Shift+F2, for example, matches no case.
        /// </summary>
        private void vdraw_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keys key = e.KeyData;


            switch (key)
            {
                case Keys.Add:
                    ZoomIN();
                    break;

                default:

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

                case Keys.Delete:
                    if (btnElimina.Enabled)
                    {
                        EliminaOggetto();
                    }
                    break;
            }
        }

        /// <summary>
        /// Cancels wheel zooming unless the child of pnlMain at the event location is pnlVdraw.
        /// </summary>
        private void vdraw_vdMouseWheel(System.Windows.Forms.MouseEventArgs e, ref bool cancel)
        {
            Control cntr = pnlMain.GetChildAtPoint(e.Location);

            if (cntr != pnlVdraw)
                cancel = true;
        }

        /// <summary>
        /// Switching to select mode cancels any active canvas command, such as pan.
        /// </summary>
        private void chkSeleziona_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.ActiveDocument.CommandAction.Cancel();
        }

        /// <summary>
        /// Starts the canvas pan command; switching back to select cancels it.
        /// </summary>
        private void chkPan_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.ActiveDocument.CommandAction.Pan();
        }

        private void btnZoomIN_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomIN();
        }

        private void btnZoomOUT_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomOUT();
        }

        private void btnZoomALL_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomALL();
        }

        private void btnZoomArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomArea();
        }

        private void btnZoomPrecedente_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomPrecedente();
        }

        private void btnZoomExtension_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomExtension();
        }

        private void btnEsportaDXF_ItemClick(object sender, ItemClickEventArgs e)
        {
            EsportaDisegno();
        }

        /// <summary>
        /// Any property edit recalculates the whole plant before the tree, the drawing and the
        /// diagnostics are rebuilt. When the data element of a NodeCentralino is edited, the
        /// selection moves to the first node of type CENTRALINO in the plant, or to null if there
        /// is none.
        /// </summary>
        private void ctrlPropertyOggetto_ModifiedProperty(object sender, PropertyModifiedEventArgs e)
        {
            impianto.Calcola();

            CADObject selectOG = currentObject;

            if(e.PropertyName == Common.Property.PropertyNames.NodeDataElement)
            {
                if(e.Object is NodeCentralino)
                {
                    selectOG = impianto.GetNodes().Find(x => x.Type == Node.Types.CENTRALINO);
                }
            }

            ctrlAlberoImpianto.GeneraAlbero();
            if (selectOG !=currentObject)
            {
                SetCurrentObject(selectOG);
            }
            LoadDraw();
            LoadDiagnostica();

            impianto.Documento.IsModified = true;

            // Highlights again after LoadDraw, because the redraw replaced every entity.
            if (currentObject != null)
            {
                SelectCurrentFigureById(currentObject.Id);
            }
        }

        /// <summary>
        /// Prepares the canvas when the control loads, with the same display settings and Schema
        /// template as EsportaPerRelazione, then draws the plant. LoadDraw uses impiantoDrawer, so
        /// SetData has to run before the control's Load event.
        /// </summary>
        private void CtrlImpianto_Load(object sender, EventArgs e)
        {
            ActiveDocument.Palette.Background = Color.White;
            ActiveDocument.ShowUCSAxis = 0 != 0;
            ActiveDocument.EnableUrls = 0 != 0;
            vdraw.BaseControl.EnableAutoGripOn = 0 != 0;
            vdraw.BaseControl.SetCustomMousePointer(Cursors.Arrow);

            using (MemoryStream ms = new MemoryStream(Resources.ResInternal.Schema))
            {
                bool res = vdraw.BaseControl.ActiveDocument.LoadFromMemory(ms, 1 != 0);
            }

            LoadDraw();

            if (vdraw.BaseControl.ActiveDocument != null)
            {
                ZoomALL();
            }
        }

        /// <summary>
        /// Highlights and zooms to the object of the chosen diagnostics entry without calling
        /// SetCurrentObject, so the tree's selection is not moved.
        /// </summary>
        private void ctrlDiagnostica_ObjectSelected(object sender, DiagnosticaObjectSelectedEventArgs e)
        {
            currentObject = e.Obj as CADObject;

            SelectCurrentFigureById(currentObject.Id);
            ZoomEntita();

            ctrlPropertyOggetto.SetData(currentObject);

            ImpostaButtons();
        }

        /// <summary>
        /// A node chosen in the tree becomes the selection directly. A null node removes the
        /// highlight but leaves currentFigure pointing at the old entity.
        /// </summary>
        private void ctrlAlberoImpianto_NodeSelected(object sender, NodeSelectedEventArgs e)
        {
            currentObject = e.Node;

            if (e.Node != null)
            {
                SelectCurrentFigureById(e.Node.Id);
                ZoomEntita();
            }
            else
            {
                if (currentFigure != null)
                {
                    UnselectFigure(currentFigure);
                }
            }
            ctrlPropertyOggetto.SetData(currentObject);

            ImpostaButtons();
        }

        /// <summary>
        /// Closing a dock panel only hides it and cancels the close, so the panel and its control
        /// stay alive and the show-tree and show-diagnostics buttons can Restore it.
        /// </summary>
        private void dockPanel_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            e.Panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            e.Panel.HideImmediately();

            e.Cancel = true;
        }

        private void btnElimina_ItemClick(object sender, ItemClickEventArgs e)
        {
            EliminaOggetto();
        }

        /// <summary>
        /// Opens a print preview of the whole document. Stampa runs only when the dialog returns
        /// OK, while Commit runs on every exit. The preview form and the print control are both
        /// disposed by their using blocks.
        /// </summary>
        private void btnStampa_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (CtrlStampaImpianto ctrl = new CtrlStampaImpianto())
            {
                ctrl.SetData(documento);

                using (WinForm.vdPreview frmvdp = new WinForm.vdPreview(ctrl, true, false, false))
                {
                    frmvdp.ControlBox = false;
                    frmvdp.MinimizeBox = false;
                    frmvdp.MaximizeBox = false;
                    frmvdp.ShowIcon = false;
                    frmvdp.SetCaption(Language.ResLanguage.print_view, "");

                    ctrl.Dock = DockStyle.Fill;

                    if (frmvdp.ShowDialog() == DialogResult.OK)
                    {
                        ctrl.Stampa();
                    }
                    
                    ctrl.Commit();
                }
            }

        }

        private void tbDuplicaComponente_ItemClick(object sender, ItemClickEventArgs e)
        {
            DuplicaOggetto();
        }

        private void btnMostraAlbero_ItemClick(object sender, ItemClickEventArgs e)
        {
            dockPnlAlbero.Restore();
        }

        private void btnMostraDiagnostica_ItemClick(object sender, ItemClickEventArgs e)
        {
            dockPnlDiagnostica.Restore();
        }


        #endregion

        #region designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnZoomIN;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        /// <summary>
        /// VectorDraw canvas; most drawing calls go through its BaseControl and its ActiveDocument.
        /// </summary>
        private vdScrollableControl.vdScrollableControl vdraw;
        /// <summary>
        /// Compared in the wheel handler to decide whether a wheel zoom is allowed.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlVdraw;
        private DevExpress.XtraBars.BarButtonItem btnZoomOUT;
        private DevExpress.XtraBars.BarButtonItem btnZoomALL;
        private DevExpress.XtraBars.BarButtonItem btnZoomArea;
        private DevExpress.XtraBars.BarButtonItem btnZoomPrecedente;
        private DevExpress.XtraBars.BarButtonItem btnZoomExtension;
        private DevExpress.XtraBars.BarButtonItem btnElimina;
        private DevExpress.XtraBars.BarButtonItem btnEsportaDXF;
        private DevExpress.XtraBars.BarButtonItem btnSpampa;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPnlAlbero;
        private DevExpress.XtraBars.Docking.ControlContainer ctrlContainerAlbero;
        private CtrlAlberoImpianto ctrlAlberoImpianto;
        private DevExpress.XtraBars.Docking.DockPanel dockPnlProperty;
        private DevExpress.XtraBars.Docking.ControlContainer ctrlContainerProperty;
        private Applicazione.UserControls.CtrlProperty.CtrlPropertyOggetto ctrlPropertyOggetto;
        private DevExpress.XtraEditors.PanelControl pnlAlbertoImpianto;
        private System.Windows.Forms.PrintDialog printDialog;
        private DevExpress.XtraBars.Docking.DockPanel pnlContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPnlDiagnostica;
        private DevExpress.XtraBars.Docking.ControlContainer ctrlContainerDiagnostica;
        private Applicazione.Diagnostica.CtrlDiagnostica ctrlDiagnostica;
        /// <summary>
        /// chkSeleziona and chkPan share GroupIndex 1, so checking one unchecks the other;
        /// chkSeleziona starts checked, so the editor opens in select mode.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem chkSeleziona;
        private DevExpress.XtraBars.BarCheckItem chkPan;
        private DevExpress.XtraBars.BarButtonItem btnDuplicaComponente;
        private DevExpress.XtraBars.BarButtonItem btnMostraAlbero;
        private DevExpress.XtraBars.BarButtonItem btnMostraDiagnostica;

        /// <summary>
        /// Disposes the designer's component container, which owns the bar and dock managers, and
        /// then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.StyleController styleControllerEditors = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerFonts = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabels = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitles = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Builds the layout: a standalone toolbar at the top, the canvas filling the centre, the
        /// property panel docked on the right and a tabbed bottom panel holding the tree and the
        /// diagnostics list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.chkSeleziona = new DevExpress.XtraBars.BarCheckItem();
            this.chkPan = new DevExpress.XtraBars.BarCheckItem();
            this.btnZoomIN = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomOUT = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomALL = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomArea = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomPrecedente = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomExtension = new DevExpress.XtraBars.BarButtonItem();
            this.btnElimina = new DevExpress.XtraBars.BarButtonItem();
            this.btnDuplicaComponente = new DevExpress.XtraBars.BarButtonItem();
            this.btnEsportaDXF = new DevExpress.XtraBars.BarButtonItem();
            this.btnSpampa = new DevExpress.XtraBars.BarButtonItem();
            this.btnMostraAlbero = new DevExpress.XtraBars.BarButtonItem();
            this.btnMostraDiagnostica = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.pnlContainerBottom = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPnlAlbero = new DevExpress.XtraBars.Docking.DockPanel();
            this.ctrlContainerAlbero = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlAlbertoImpianto = new DevExpress.XtraEditors.PanelControl();
            this.ctrlAlberoImpianto = new CtrlAlberoImpianto();
            this.dockPnlDiagnostica = new DevExpress.XtraBars.Docking.DockPanel();
            this.ctrlContainerDiagnostica = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ctrlDiagnostica = new Applicazione.Diagnostica.CtrlDiagnostica();
            this.dockPnlProperty = new DevExpress.XtraBars.Docking.DockPanel();
            this.ctrlContainerProperty = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ctrlPropertyOggetto = new Applicazione.UserControls.CtrlProperty.CtrlPropertyOggetto();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlVdraw = new DevExpress.XtraEditors.PanelControl();
            this.vdraw = new vdScrollableControl.vdScrollableControl();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerFonts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.pnlContainerBottom.SuspendLayout();
            this.dockPnlAlbero.SuspendLayout();
            this.ctrlContainerAlbero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlbertoImpianto)).BeginInit();
            this.pnlAlbertoImpianto.SuspendLayout();
            this.dockPnlDiagnostica.SuspendLayout();
            this.ctrlContainerDiagnostica.SuspendLayout();
            this.dockPnlProperty.SuspendLayout();
            this.ctrlContainerProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVdraw)).BeginInit();
            this.pnlVdraw.SuspendLayout();
            this.SuspendLayout();

            this.styleControllerEditors.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEditors.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.styleControllerEditors.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditors.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditors.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEditors.AppearanceReadOnly.Options.UseBackColor = true;

            this.styleControllerLabels.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.styleControllerLabels.Appearance.Options.UseForeColor = true;

            this.styleControllerFonts.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFonts.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.styleControllerFonts.Appearance.Options.UseFont = true;
            this.styleControllerFonts.Appearance.Options.UseForeColor = true;
            this.styleControllerFonts.AppearanceDisabled.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFonts.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerFonts.AppearanceDropDown.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFonts.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerFonts.AppearanceDropDownHeader.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFonts.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerFonts.AppearanceFocused.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFonts.AppearanceFocused.Options.UseFont = true;
            this.styleControllerFonts.AppearanceReadOnly.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerFonts.AppearanceReadOnly.Options.UseFont = true;

            this.styleControllerTitles.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.styleControllerTitles.Appearance.Options.UseForeColor = true;

            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1000, 31);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";

            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnZoomIN,
            this.btnZoomOUT,
            this.btnZoomALL,
            this.btnZoomArea,
            this.btnZoomPrecedente,
            this.btnZoomExtension,
            this.btnElimina,
            this.btnEsportaDXF,
            this.btnSpampa,
            this.chkSeleziona,
            this.chkPan,
            this.btnDuplicaComponente,
            this.btnMostraAlbero,
            this.btnMostraDiagnostica});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 14;

            this.bar2.BarName = "";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.chkSeleziona),
            new DevExpress.XtraBars.LinkPersistInfo(this.chkPan),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomIN, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomOUT),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomALL, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomArea),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomPrecedente),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomExtension),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnElimina, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDuplicaComponente),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEsportaDXF, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSpampa),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMostraAlbero),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMostraDiagnostica)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar2.Text = "";

            this.chkSeleziona.BindableChecked = true;
            this.chkSeleziona.Caption = "";
            this.chkSeleziona.Checked = true;
            this.chkSeleziona.GroupIndex = 1;
            this.chkSeleziona.Id = 9;
            this.chkSeleziona.ImageOptions.Image = ResCAD.Seleziona;
            this.chkSeleziona.Name = "chkSeleziona";
            this.chkSeleziona.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkSeleziona_CheckedChanged);

            this.chkPan.Caption = "";
            this.chkPan.GroupIndex = 1;
            this.chkPan.Id = 10;
            this.chkPan.ImageOptions.Image = ResCAD.Pan;
            this.chkPan.Name = "chkPan";
            this.chkPan.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkPan_CheckedChanged);

            this.btnZoomIN.Caption = "";
            this.btnZoomIN.Id = 0;
            this.btnZoomIN.ImageOptions.Image = ResCAD.ZoomIn;
            this.btnZoomIN.Name = "btnZoomIN";
            this.btnZoomIN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomIN_ItemClick);

            this.btnZoomOUT.Caption = "";
            this.btnZoomOUT.Id = 1;
            this.btnZoomOUT.ImageOptions.Image = ResCAD.ZoomOut;
            this.btnZoomOUT.Name = "btnZoomOUT";
            this.btnZoomOUT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomOUT_ItemClick);

            this.btnZoomALL.Caption = "";
            this.btnZoomALL.Id = 2;
            this.btnZoomALL.ImageOptions.Image = ResCAD.ZoomAll;
            this.btnZoomALL.Name = "btnZoomALL";
            this.btnZoomALL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomALL_ItemClick);

            this.btnZoomArea.Caption = "";
            this.btnZoomArea.Id = 3;
            this.btnZoomArea.ImageOptions.Image = ResCAD.ZoomFinestra;
            this.btnZoomArea.Name = "btnZoomArea";
            this.btnZoomArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomArea_ItemClick);

            this.btnZoomPrecedente.Caption = "";
            this.btnZoomPrecedente.Id = 4;
            this.btnZoomPrecedente.ImageOptions.Image = ResCAD.ZoomP;
            this.btnZoomPrecedente.Name = "btnZoomPrecedente";
            this.btnZoomPrecedente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomPrecedente_ItemClick);

            this.btnZoomExtension.Caption = "";
            this.btnZoomExtension.Id = 5;
            this.btnZoomExtension.ImageOptions.Image = ResCAD.ZoomEstensione;
            this.btnZoomExtension.Name = "btnZoomExtension";
            this.btnZoomExtension.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomExtension_ItemClick);

            this.btnElimina.Caption = "";
            this.btnElimina.Id = 6;
            this.btnElimina.ImageOptions.Image = ResCAD.Elimina;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnElimina_ItemClick);

            this.btnDuplicaComponente.Caption = "";
            this.btnDuplicaComponente.Id = 11;
            this.btnDuplicaComponente.ImageOptions.Image = ResComuni.Duplica;
            this.btnDuplicaComponente.Name = "btnDuplicaComponente";
            this.btnDuplicaComponente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbDuplicaComponente_ItemClick);

            this.btnEsportaDXF.Caption = "";
            this.btnEsportaDXF.Id = 7;
            this.btnEsportaDXF.ImageOptions.Image = ResCAD.SalvaDxf;
            this.btnEsportaDXF.Name = "btnEsportaDXF";
            this.btnEsportaDXF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEsportaDXF_ItemClick);

            this.btnSpampa.Caption = "";
            this.btnSpampa.Id = 8;
            this.btnSpampa.ImageOptions.Image = ResCAD.Stampa;
            this.btnSpampa.Name = "btnSpampa";
            this.btnSpampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStampa_ItemClick);

            this.btnMostraAlbero.Caption = "";
            this.btnMostraAlbero.Id = 12;
            this.btnMostraAlbero.ImageOptions.Image = ResCAD.MostraAlbero;
            this.btnMostraAlbero.Name = "btnMostraAlbero";
            this.btnMostraAlbero.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMostraAlbero_ItemClick);

            this.btnMostraDiagnostica.Caption = "";
            this.btnMostraDiagnostica.Id = 13;
            this.btnMostraDiagnostica.ImageOptions.Image = ResCAD.MostraDiagnostica;
            this.btnMostraDiagnostica.Name = "btnMostraDiagnostica";
            this.btnMostraDiagnostica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMostraDiagnostica_ItemClick);

            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 0);

            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 650);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);

            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 650);

            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 650);

            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.pnlContainerBottom,
            this.dockPnlProperty});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});

            this.pnlContainerBottom.ActiveChild = this.dockPnlAlbero;
            this.pnlContainerBottom.Controls.Add(this.dockPnlAlbero);
            this.pnlContainerBottom.Controls.Add(this.dockPnlDiagnostica);
            this.pnlContainerBottom.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.pnlContainerBottom.FloatVertical = true;
            this.pnlContainerBottom.ID = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.pnlContainerBottom.Location = new System.Drawing.Point(0, 450);
            this.pnlContainerBottom.Name = "pnlContainerBottom";
            this.pnlContainerBottom.OriginalSize = new System.Drawing.Size(200, 200);
            this.pnlContainerBottom.Size = new System.Drawing.Size(1000, 200);
            this.pnlContainerBottom.Tabbed = true;
            this.pnlContainerBottom.Text = "";

            this.dockPnlAlbero.Controls.Add(this.ctrlContainerAlbero);
            this.dockPnlAlbero.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPnlAlbero.FloatVertical = true;
            this.dockPnlAlbero.ID = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.dockPnlAlbero.Location = new System.Drawing.Point(4, 23);
            this.dockPnlAlbero.Name = "dockPnlAlbero";
            this.dockPnlAlbero.Options.ShowMaximizeButton = false;
            this.dockPnlAlbero.OriginalSize = new System.Drawing.Size(992, 146);
            this.dockPnlAlbero.Size = new System.Drawing.Size(992, 146);
            this.dockPnlAlbero.Text = "";
            this.dockPnlAlbero.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanel_ClosingPanel);

            this.ctrlContainerAlbero.Controls.Add(this.pnlAlbertoImpianto);
            this.ctrlContainerAlbero.Location = new System.Drawing.Point(0, 0);
            this.ctrlContainerAlbero.Name = "ctrlContainerAlbero";
            this.ctrlContainerAlbero.Size = new System.Drawing.Size(992, 146);
            this.ctrlContainerAlbero.TabIndex = 0;

            this.pnlAlbertoImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAlbertoImpianto.Controls.Add(this.ctrlAlberoImpianto);
            this.pnlAlbertoImpianto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAlbertoImpianto.Location = new System.Drawing.Point(0, 0);
            this.pnlAlbertoImpianto.Name = "pnlAlbertoImpianto";
            this.pnlAlbertoImpianto.Size = new System.Drawing.Size(992, 146);
            this.pnlAlbertoImpianto.TabIndex = 0;

            this.ctrlAlberoImpianto.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlAlberoImpianto.Appearance.Options.UseBackColor = true;
            this.ctrlAlberoImpianto.AutoScroll = true;
            this.ctrlAlberoImpianto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlAlberoImpianto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAlberoImpianto.Location = new System.Drawing.Point(0, 0);
            this.ctrlAlberoImpianto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlAlberoImpianto.Name = "ctrlAlberoImpianto";
            this.ctrlAlberoImpianto.SelectedNode = null;
            this.ctrlAlberoImpianto.Size = new System.Drawing.Size(992, 146);
            this.ctrlAlberoImpianto.TabIndex = 0;

            this.dockPnlDiagnostica.Controls.Add(this.ctrlContainerDiagnostica);
            this.dockPnlDiagnostica.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPnlDiagnostica.FloatVertical = true;
            this.dockPnlDiagnostica.ID = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.dockPnlDiagnostica.Location = new System.Drawing.Point(4, 23);
            this.dockPnlDiagnostica.Name = "dockPnlDiagnostica";
            this.dockPnlDiagnostica.Options.ShowMaximizeButton = false;
            this.dockPnlDiagnostica.OriginalSize = new System.Drawing.Size(992, 146);
            this.dockPnlDiagnostica.Size = new System.Drawing.Size(992, 146);
            this.dockPnlDiagnostica.Text = "";
            this.dockPnlDiagnostica.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanel_ClosingPanel);

            this.ctrlContainerDiagnostica.Controls.Add(this.ctrlDiagnostica);
            this.ctrlContainerDiagnostica.Location = new System.Drawing.Point(0, 0);
            this.ctrlContainerDiagnostica.Name = "ctrlContainerDiagnostica";
            this.ctrlContainerDiagnostica.Size = new System.Drawing.Size(992, 146);
            this.ctrlContainerDiagnostica.TabIndex = 0;

            this.ctrlDiagnostica.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDiagnostica.Appearance.Options.UseBackColor = true;
            this.ctrlDiagnostica.AutoScroll = true;
            this.ctrlDiagnostica.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlDiagnostica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDiagnostica.Location = new System.Drawing.Point(0, 0);
            this.ctrlDiagnostica.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlDiagnostica.Name = "ctrlDiagnostica";
            this.ctrlDiagnostica.Size = new System.Drawing.Size(992, 146);
            this.ctrlDiagnostica.TabIndex = 0;

            this.dockPnlProperty.Controls.Add(this.ctrlContainerProperty);
            this.dockPnlProperty.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPnlProperty.ID = new System.Guid("00000000-0000-0000-0000-000000000004");
            this.dockPnlProperty.Location = new System.Drawing.Point(700, 31);
            this.dockPnlProperty.Name = "dockPnlProperty";
            this.dockPnlProperty.Options.ShowMaximizeButton = false;
            this.dockPnlProperty.OriginalSize = new System.Drawing.Size(300, 200);
            this.dockPnlProperty.Size = new System.Drawing.Size(300, 419);
            this.dockPnlProperty.Text = "";
            this.dockPnlProperty.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanel_ClosingPanel);

            this.ctrlContainerProperty.Controls.Add(this.ctrlPropertyOggetto);
            this.ctrlContainerProperty.Location = new System.Drawing.Point(5, 23);
            this.ctrlContainerProperty.Name = "ctrlContainerProperty";
            this.ctrlContainerProperty.Size = new System.Drawing.Size(291, 392);
            this.ctrlContainerProperty.TabIndex = 0;

            this.ctrlPropertyOggetto.BackColor = System.Drawing.Color.White;
            this.ctrlPropertyOggetto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPropertyOggetto.Location = new System.Drawing.Point(0, 0);
            this.ctrlPropertyOggetto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlPropertyOggetto.Name = "ctrlPropertyOggetto";
            this.ctrlPropertyOggetto.Size = new System.Drawing.Size(291, 392);
            this.ctrlPropertyOggetto.TabIndex = 0;

            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlVdraw);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(700, 419);
            this.pnlMain.TabIndex = 4;

            this.pnlVdraw.Controls.Add(this.vdraw);
            this.pnlVdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVdraw.Location = new System.Drawing.Point(0, 0);
            this.pnlVdraw.Name = "pnlVdraw";
            this.pnlVdraw.Size = new System.Drawing.Size(700, 419);
            this.pnlVdraw.TabIndex = 0;

            this.vdraw.AllowDrop = true;
            this.vdraw.BackColor = System.Drawing.SystemColors.Control;
            this.vdraw.Cursor = System.Windows.Forms.Cursors.Default;
            this.vdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdraw.Font = new System.Drawing.Font("", 8.25F);
            this.vdraw.Location = new System.Drawing.Point(2, 2);
            this.vdraw.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vdraw.Name = "vdraw";
            this.vdraw.ShowLayoutPopupMenu = true;
            this.vdraw.Size = new System.Drawing.Size(696, 415);
            this.vdraw.TabIndex = 0;

            this.printDialog.UseEXDialog = true;

            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.dockPnlProperty);
            this.Controls.Add(this.pnlContainerBottom);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlImpianto";
            this.Size = new System.Drawing.Size(1000, 650);
            this.Load += new System.EventHandler(this.CtrlImpianto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerFonts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.pnlContainerBottom.ResumeLayout(false);
            this.dockPnlAlbero.ResumeLayout(false);
            this.ctrlContainerAlbero.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlbertoImpianto)).EndInit();
            this.pnlAlbertoImpianto.ResumeLayout(false);
            this.dockPnlDiagnostica.ResumeLayout(false);
            this.ctrlContainerDiagnostica.ResumeLayout(false);
            this.dockPnlProperty.ResumeLayout(false);
            this.ctrlContainerProperty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVdraw)).EndInit();
            this.pnlVdraw.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

/*
 * Hosts a two-pane editor: a tree of project or archive objects on the left and, on the right, the
 * editing panel for whichever node has focus. Everything turns on three "current" fields,
 * docManager, treeList and treeViewManager, which point either at the user side or at the
 * program-archive side. Load, the tab handler and the copy handler swap all three together, and
 * every tree, panel and property call reads them. Focusing a node fires BeforeFocusNode, which
 * runs ChangeControl: it commits the open panel, gets the panel for the node's Tag from the
 * factory and shows it, and refuses the focus change if the commit fails. SetDocManager must be
 * called before Load, because Load picks the mode and builds the tree from the managers it was
 * given. Saving, closing, the wizards and drag-and-drop all commit the shown panel first, so a
 * panel that fails validation blocks each of them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Applicazione.Global;
using Applicazione.Common;
using Applicazione.Biz;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraTreeList;
using Applicazione.Archivi.UserControls.CtrlElenco;
using DevExpress.XtraPrinting;
using DocManager = Applicazione.Biz.DocManager;
using UCFactory = App.Config.UserControlCache;

namespace Applicazione.UserControls
{
    public partial class CtrlDati : DevExpress.XtraEditors.XtraUserControl, Applicazione.RTF.IExportDrawing
    {
        #region DATA
        /// <summary>
        /// The manager whose Documento every property, panel and tree build reads. It always holds
        /// one of the two managers below and is reassigned whenever the active side changes, so its
        /// document is not always the user's.
        /// </summary>
        private DocManager docManager;
        /// <summary>
        /// Manager for the user side. Salva, SalvaConNome and Closedown always write through this
        /// one, whichever side is active at the time.
        /// </summary>
        private DocManager docManagerArchivioUtente;
        /// <summary>
        /// Manager for the program archive, or null. When it is non-null, Load runs in archive mode
        /// and Salva returns true without saving anything.
        /// </summary>
        private DocManager docManagerArchivioProgramma;

        /// <summary>
        /// Manager of the active tree. It stays null until Load assigns it, so AddNode and
        /// SearchInTreeByTag calls cannot run before Load.
        /// </summary>
        private TreeListManager treeViewManager;
        /// <summary>
        /// Wrappers for the two trees. They are built in the constructor after InitializeComponent,
        /// because the trees do not exist before that call.
        /// </summary>
        private readonly TreeListManager treeViewManagerArchivioUtente;
        private readonly TreeListManager treeViewManagerArchivioProgramma;
        /// <summary>
        /// The tree that currently counts as active. FocusedNode, the drag checks and the focus
        /// calls all go through it, and it is switched together with docManager and
        /// treeViewManager.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList;

        /// <summary>
        /// When false, the tab-change and copy handlers neither raise SelectedNode nor switch the
        /// panel. DragDrop clears it for the length of a drop and sets it back afterwards.
        /// </summary>
        private bool selectNodeEnabled;
        /// <summary>
        /// The panel now shown in pnlMain. It is null until the first successful ChangeControl,
        /// which is the only place that assigns it.
        /// </summary>
        private CtrlBase currentControl;

        /// <summary>
        /// Source of every panel. Panels are requested by the assembly-qualified name of their
        /// type.
        /// </summary>
        private readonly UCFactory ucFactory;
        /// <summary>
        /// A single drawing form reused for every schema export. It is shown only while
        /// ExportDrawing runs.
        /// </summary>
        private readonly FrmVDraw frmVDraw;
        #endregion

        #region CTR
        public CtrlDati()
        {
            // Starts enabled, so tab switches refresh the panel from the first change onwards.
            this.selectNodeEnabled = true;

            ucFactory = new UCFactory();
            frmVDraw = new FrmVDraw();

            // Must precede the TreeListManager constructions below, which wrap the two trees
            // created here.
            InitializeComponent();

            // The bottom panel and the image label are mutually exclusive. With Core.IsCyvelia
            // true only pnlBottom is visible; otherwise only lblImage is visible, and only in that
            // case is its image loaded.
            pnlBottom.Visible = (Applicazione.Global.Core.IsCyvelia == true);
            lblImage.Visible = (Applicazione.Global.Core.IsCyvelia == false);
            if (Applicazione.Global.Core.IsCyvelia == false)
            {
                lblImage.Appearance.Image = Applicazione.Global.Core.ResourceContainer.GetImmagine(Applicazione.Global.Core.ResourceContainer.ResExternal, "CyveliaSoftware24");
            }

            treeViewManagerArchivioUtente = new TreeListManager(treeListArchivioUtente);
            treeViewManagerArchivioProgramma = new TreeListManager(treeListArchivioProgramma);

            // Fills the shared image list that both trees use for their node images.
            this.InitImageListTreeView();

            // Default active tree. In document mode Load moves this very tree out of its tab page
            // and into pnlLeft.
            treeList = treeListArchivioUtente;
        }
        #endregion

        #region *** Events ***
        #region SelectedNode
        /// <summary>
        /// Raised by the tab-change and copy handlers with the node they switch to, just before the
        /// panel changes.
        /// </summary>
        public event EventHandler<SelectedNodeEventArgs> SelectedNode;
        public void OnSelectedNode(SelectedNodeEventArgs e)
        {
            if (SelectedNode != null)
            {
                SelectedNode(this, e);
            }
        }
        #endregion

        #region ModifiedData
        /// <summary>
        /// Relays ModifiedData from any hosted panel. ChangeControl also raises it, with an
        /// argument of true, on every successful panel switch, so listeners hear of a switch even
        /// when no data changed.
        /// </summary>
        public event EventHandler<ModifiedDataEventArgs> ModifiedData;
        public void OnModifiedData(ModifiedDataEventArgs e)
        {
            if (ModifiedData != null)
            {
                ModifiedData(this, e);
            }
        }
        #endregion
        #endregion

        #region *** Property ***
        /// <summary>
        /// Reads through the active docManager. After a switch to the program-archive tab it
        /// returns that archive's document rather than the user one. It throws if SetDocManager was
        /// never called.
        /// </summary>
        public Documento Documento
        {
            get { return this.docManager.Documento; }
        }

        public DocManager DocManager
        {
            get { return this.docManager; }
        }

        /// <summary>
        /// Focused node of the active tree, which is not always the one currently visible.
        /// </summary>
        public TreeListNode FocusedNode
        {
            get { return this.treeList.FocusedNode; }
        }

        /// <summary>
        /// Goes through Documento, so it follows the active side as well.
        /// </summary>
        public Common.Impianto.TipiImpianto TipoImpianto
        {
            get { return this.Documento.Impianto.TipoImpianto; }
        }

        /// <summary>
        /// Same path as TipoImpianto: the active document's Impianto.
        /// </summary>
        public Common.Impianto Impianto
        {
            get { return this.Documento.Impianto; }
        }

        #endregion

        #region *** Method ***
        /// <summary>
        /// docManagerUtente is the user side and docManagerProgramma the program archive or null.
        /// A non-null docManagerProgramma makes Load build the archive view instead of the project
        /// tree. Until Load decides, the user manager is the active one.
        /// </summary>
        public void SetDocManager(DocManager docManagerUtente, DocManager docManagerProgramma)
        {
            this.docManagerArchivioUtente = docManagerUtente;
            this.docManagerArchivioProgramma = docManagerProgramma;

            this.docManager = this.docManagerArchivioUtente;
        }

        /// <summary>
        /// Delegates to the shown panel. With no panel yet there is nothing to commit, so it
        /// reports success. Saving, focus changes, drags and the switch to the program tab all go
        /// through here first, so a false result blocks them.
        /// </summary>
        public bool ValidateAndCommit()
        {
            bool ret = true;

            if (this.currentControl != null)
            {
                ret = this.currentControl.ValidateAndCommit();
            }

            return ret;
        }

        public void Undo()
        {
            // Forwards to the shown panel.
            this.currentControl.Undo();
        }

        /// <summary>
        /// Commits the shown panel, then saves the user document. Returns false when validation
        /// fails, and otherwise returns whatever Save reports.
        /// </summary>
        public bool Salva(bool richiestaConferma)
        {
            bool ret = false;

            // Taking focus away from the panel before validation makes its editors lose focus
            // before ValidateAndCommit runs.
            treeList.Focus();

            if (ValidateAndCommit() == true)
            {
                // In archive mode nothing is written, and the save counts as successful so callers
                // go on as if it had been saved.
                if (this.docManagerArchivioProgramma != null)
                {
                    return true;
                }

                // Without the confirmation request the modified flag is cleared before Save is
                // called, and false is passed to it. Save(true, false) is used otherwise.
                if (richiestaConferma == false)
                {
                    docManagerArchivioUtente.Documento.IsModified = false;
                }

                ret = this.docManagerArchivioUtente.Save(richiestaConferma, false);
            }

            return ret;
        }

        /// <summary>
        /// Uses the same commit step as Salva, but always writes the user document, even in archive
        /// mode, and passes true for both Save arguments where Salva passes false for the second.
        /// </summary>
        public bool SalvaConNome()
        {
            bool ret = false;

            treeList.Focus();

            if (ValidateAndCommit() == true)
            {
                ret = this.docManagerArchivioUtente.Save(true, true);
            }

            return ret;
        }

        /// <summary>
        /// ret becomes true when the panel commits and either the user document reports no change
        /// or Salva(true) succeeds. In every other case Closedown returns false and the cleanup
        /// below is skipped.
        /// </summary>
        public bool Closedown()
        {
            bool ret = true;

            treeList.Focus();

            if (ValidateAndCommit() == true)
            {
                if (docManagerArchivioUtente.DocumentoModificato())
                {
                    ret = this.Salva(true);
                }
            }
            else
            {
                ret = false;
            }

            if (ret == true)
            {
                // IsArchivio is read from the active manager's document, while the autosave
                // removed belongs to the user manager.
                if (docManager.Documento.IsArchivio == false)
                {
                    docManagerArchivioUtente.DeleteAutoSave();

                    // The computo panel is fetched from the same factory that supplies the shown
                    // panels and is given its own Closedown. If the factory returns something
                    // other than a CtrlComputo, this step is skipped.
                    CtrlComputo ctrlComputo = ucFactory.CreateInstanceByClassName(typeof(CtrlComputo).AssemblyQualifiedName) as CtrlComputo;

                    if (ctrlComputo != null)
                    {
                        ctrlComputo.Closedown();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Visualizza la finestra di programmazione assistita per creare l'impianto
        /// </summary>
        public void EseguiProgettazioneAssistita()
        {
            // The wizard gets the whole document and works on it directly. The tree is updated
            // afterwards to match the result.
            using (Applicazione.Forms.FrmWizard frmWizard = new Applicazione.Forms.FrmWizard())
            {
                // tmp records whether the system was empty before the wizard.
                // InitTreeViewDocumento adds the Impianto and Riepilogo nodes only for a non-empty
                // system, so a change from empty to filled needs both nodes created here.
                var tmp = this.Documento.Impianto.IsEmpty;

                frmWizard.SetData(this.Documento);
                DialogResult result = frmWizard.ShowDialog();
                // Only an OK result marks the document modified. The tree update below runs
                // whatever the dialog returned, as long as the system is no longer empty.
                if (frmWizard.DialogResult == DialogResult.OK)
                {
                    this.Documento.IsModified = true;
                }

                if (!this.Documento.Impianto.IsEmpty)
                {
                    // Both new nodes go under the DatiImpianto node, matching the layout
                    // InitTreeViewDocumento builds.
                    TreeListNode parentNode = treeViewManager.SearchInTreeByTag(treeList.Nodes, this.Documento.DatiImpianto);
                    TreeListNode selectedNode;

                    if (tmp)
                    {
                        selectedNode = this.treeViewManager.AddNode(parentNode, this.Documento.Impianto, "");
                        TreeListNode nodeRiepilogo = this.treeViewManager.AddNode(parentNode, this.Documento.Riepilogo, "");
                    }
                    else
                    {
                        // With a system that existed before, its node is already in the tree and
                        // is looked up under DatiImpianto instead.
                        selectedNode = this.treeViewManager.SearchInTreeByTag(parentNode.Nodes, this.Documento.Impianto);
                    }

                    // Clearing focus first makes the next assignment a real change, so
                    // BeforeFocusNode fires and ChangeControl reloads the panel even when
                    // selectedNode already had focus.
                    treeList.FocusedNode = null;
                    treeList.FocusedNode = selectedNode; // per refresh pannello interno
                    selectedNode.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Visualizza la finestra di scelta rapida dei parametri impianto
        /// </summary>
        public void ParametriImpianto()
        {
            using (Forms.FrmParametriImpianto frmParametriImpianto = new Applicazione.Forms.FrmParametriImpianto())
            {
                // The dialog receives the parameters object together with the document's Locked
                // flag.
                frmParametriImpianto.SetData(
                    this.Documento.Impianto.ParametriImpianto,
                    this.Documento.Locked);

                if (frmParametriImpianto.ShowDialog() == DialogResult.OK)
                {
                    // se il documento non è loccato
                    if (!this.Documento.Impianto.IsEmpty)
                    {
                        // Recalculation runs only after OK and only for a non-empty system. Only
                        // CtrlImpianto and CtrlRiepilogo are reloaded; any other shown panel keeps
                        // what it was displaying.
                        this.Documento.Impianto.Calcola();

                        if (currentControl is CtrlImpianto ||
                            currentControl is CtrlRiepilogo)
                        {
                            // stesse informazioni visualizzate nel controllo pannello
                            currentControl.LoadData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Visualizza la finestra di scelta rapida dei default dell'impianto
        /// </summary>
        public void DefaultWizard()
        {
            // Core.IsCyvelia chooses between FrmDefaultWizardMarca and FrmDefaultWizard. Both
            // receive the whole document and, after OK on a non-empty system, lead to the same
            // ApplyDefaultData call.
            if (Applicazione.Global.Core.IsCyvelia == true)
            {
                using (Forms.FrmDefaultWizardMarca frmDefaultWizard = new Applicazione.Forms.FrmDefaultWizardMarca())
                {
                    frmDefaultWizard.SetData(this.Documento);

                    if (frmDefaultWizard.ShowDialog() == DialogResult.OK)
                    {
                        // se il documento non è loccato
                        if (!this.Documento.Impianto.IsEmpty)
                        {
                            // applica i default a tutti gli oggetti dell'impianto
                            this.Documento.Impianto.ImpiantoWizard.ApplyDefaultData();
                        }
                    }
                }
            }
            else
            {
                using (Forms.FrmDefaultWizard frmDefaultWizard = new Applicazione.Forms.FrmDefaultWizard())
                {
                    frmDefaultWizard.SetData(this.Documento);

                    if (frmDefaultWizard.ShowDialog() == DialogResult.OK)
                    {
                        // se il documento non è loccato
                        if (!this.Documento.Impianto.IsEmpty)
                        {
                            // applica i default a tutti gli oggetti dell'impianto
                            this.Documento.Impianto.ImpiantoWizard.ApplyDefaultData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the CtrlImpianto panel can take a new object. With any other panel shown, or none
        /// at all, the button tag is ignored.
        /// </summary>
        public void AggiungiOggetto(ButtonTag buttonTag)
        {
            CtrlImpianto ctrlImpianto = this.currentControl as CtrlImpianto;

            if (ctrlImpianto != null)
            {
                ctrlImpianto.AggiungiOggetto(buttonTag);
            }
        }
      

        public void UpdateControlByTagNode()
        {
            // Asks the factory again for the panel of the focused node. For component lists this
            // also re-hooks the copy event. Only panels implementing IElencoDataElement refresh
            // their grid; other panels are left as they are.
            CtrlBase ctrl = GetCtrlFromObject(this.FocusedNode.Tag);

            if (ctrl != null)
            {
                if (ctrl is Applicazione.Archivi.UserControls.CtrlElenco.IElencoDataElement)
                {
                    ((Applicazione.Archivi.UserControls.CtrlElenco.IElencoDataElement)ctrl).RefreshGrid();
                }
            }
        }

        public void UpdateReadOnlyOnLock()
        {
            // Passes the lock change on to the panel of the focused node, which updates its own
            // read-only state. A node whose Tag has no panel is ignored.
            CtrlBase ctrl = GetCtrlFromObject(this.FocusedNode.Tag);

            if (ctrl != null)
            {
                ctrl.UpdateReadOnlyOnLock();
            }
        }
        #endregion

        #region *** Funzioni private ***
        private void InitImageListTreeView()
        {
            // Clearing first stops the list from growing if this runs again. Each image's position
            // is its index in imageListTreeview, which both trees use as SelectImageList, so
            // inserting or reordering lines shifts what every later index shows. Index 0, the
            // first image added, is also the drag image set in treeList_CalcNodeDragImageIndex.
            this.imageListTreeview.Images.Clear();
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.DatiGenerali);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.Committente);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.Tecnico);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.Impianto);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.Schema);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.Risultati);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.SostegnoAntenna);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.Documento);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.Preventivo24);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.ArchivioProgramma24);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.ArchivioUtente24);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.ArchivioDocumento24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Amplificatore24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Antenna24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Cavo24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Centralino24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Derivatore24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Divisore24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.LNB24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.MixDemix24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Parabola24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Presa24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Switch24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.AmplificatoreTV24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.DerivatoreOttico24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.DivisoreOttico24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.LNBOttico24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.RicevitoreOttico24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.TrasmettitoreOttico24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.FibraOttica24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Accessori24);
            this.imageListTreeview.Images.Add(Applicazione.ResVarie.Documenti);
            this.imageListTreeview.Images.Add(Applicazione.ResComuni.PriMusDCF24);
        }

        private void InitTreeViewDocumento()
        {
            // Rebuilds the project tree between BeginUnboundLoad and EndUnboundLoad, so the tree
            // is filled as one batch. AddNode with two arguments adds a root node and with three a
            // child of the given node. Each node's Tag is the data object that GetCtrlFromObject
            // later maps to a panel.
            this.treeList.BeginUnboundLoad();
            this.treeList.ClearNodes();

            // Client and technician hang under the Documento root. DatiImpianto is a separate
            // root.
            TreeListNode nodeDocumento = treeViewManager.AddNode(this.Documento, "");
            TreeListNode nodeCommittente = treeViewManager.AddNode(nodeDocumento, this.Documento.Committente, "");
            TreeListNode nodeTecnico = treeViewManager.AddNode(nodeDocumento, this.Documento.Tecnico, "");
            TreeListNode nodeDatiImpianto = treeViewManager.AddNode(this.Documento.DatiImpianto, "");

            // Impianto and Riepilogo appear only for a non-empty system.
            // EseguiProgettazioneAssistita adds them later, when the wizard fills an empty one.
            if (!this.Documento.Impianto.IsEmpty)
            {
                TreeListNode nodeImpianto = treeViewManager.AddNode(nodeDatiImpianto, this.Documento.Impianto, "");
                TreeListNode nodeRiepilogo = treeViewManager.AddNode(nodeDatiImpianto, this.Documento.Riepilogo, "");
            }

            TreeListNode nodeSostegnoDiAntenna = treeViewManager.AddNode(this.Documento.SostegnoDiAntenna, "");
            TreeListNode nodeStampe = null;

            // Without Core.IsCyvelia the tree gets Preventivo and a prints node with one child
            // per Stampa. With it, the tree gets only the PianificazioneAntenna print as a root
            // node, if one exists, plus ComputoMetrico.
            if (Applicazione.Global.Core.IsCyvelia == false)
            {
                TreeListNode nodePreventivo = treeViewManager.AddNode(this.Documento.Preventivo, "");

                nodeStampe = treeViewManager.AddNode(this.Documento.DatiStampeDocumenti, "");

                foreach (Stampa stampa in this.Documento.DatiStampeDocumenti.Stampe)
                {
                    TreeListNode nodeTmpStampe = treeViewManager.AddNode(nodeStampe, stampa, "");
                }
            }
            else
            {
                Stampa st = this.Documento.DatiStampeDocumenti.Stampe.Find(x => x.TipoStampa == Stampa.TipiStampe.PianificazioneAntenna);

                if (st != null)
                {
                    TreeListNode nodeStampaPianificazioneAntenna = treeViewManager.AddNode(st, "");
                }

                TreeListNode nodeComputo = treeViewManager.AddNode(this.Documento.ComputoMetrico, "");

            }

            // The component archive is listed under the project tree too, with one child per
            // component list and the list object as each node's Tag.
            TreeListNode nodeArchivio = treeViewManager.AddNode(this.Documento.Archivio, "");
            TreeListNode nodeAmplificatoriSAT = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.AmplificatoriSAT, "");
            TreeListNode nodeAmplificatoriTV = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.AmplificatoriTV, "");
            TreeListNode nodeAntenne = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Antenne, "");
            TreeListNode nodeCavi = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Cavi, "");
            TreeListNode nodeCentralini = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Centralini, "");
            TreeListNode nodeDerivatori = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Derivatori, "");
            TreeListNode nodeDivisori = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Divisori, "");
            TreeListNode nodeLNBs = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.LNBs, "");
            TreeListNode nodeMixDemixes = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.MixDemixes, "");
            TreeListNode nodeSwitches = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Switches, "");
            TreeListNode nodeParabole = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Parabole, "");
            TreeListNode nodePrese = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Prese, "");
            // attuazione TLC
            if (this.Documento.Archivio.DerivatoriOttici.Count > 0)
            {
                // The optical tap list gets a node only when it holds at least one item. Every
                // other list gets its node even when it is empty.
                TreeListNode nodeDerivatoriOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.DerivatoriOttici, "");
            }
            TreeListNode nodeDivisoriOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.DivisoriOttici, "");
            TreeListNode nodeFibreOttiche = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.FibreOttiche, "");
            TreeListNode nodeLNBOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.LNBOttici, "");
            TreeListNode nodeRicevitoriOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.RicevitoriOttici, "");
            TreeListNode nodeTrasmettitoriOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.TrasmettitoriOttici, "");
            TreeListNode nodeAccessori = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Accessori, "");

            // Focus is cleared and then set on the Documento node, so BeforeFocusNode runs and
            // CtrlDatiGenerali becomes the first panel shown.
            this.treeList.FocusedNode = null;
            this.treeList.FocusedNode = nodeDocumento; // per refresh pannello interno
            nodeDocumento.ExpandAll();
            // nodeStampe stays null in the Core.IsCyvelia branch, hence the check before
            // expanding it.
            if (nodeStampe != null)
            {
                nodeStampe.ExpandAll();
            }
            nodeDatiImpianto.ExpandAll();

            this.treeList.EndUnboundLoad();
        }

        private void InitTreeViewArchivio()
        {
            // Without Core.IsCyvelia, the program-archive tab caption is formatted from
            // IntestazioneArchivio with the archive's software name and version.
            if (Applicazione.Global.Core.IsCyvelia==false)
            {
                this.tabPageArchivioProgramma.Text = string.Format(Applicazione.Language.ResStringhe.IntestazioneArchivio, Biz.DataStoreManager.SoftwareNameArchivio, Biz.DataStoreManager.VersioneArchivio);
            }
            
            // Builds an archive-only tree into the active tree: one Archivio root with the same
            // component-list children as the project tree, under the same rule for the optical tap
            // list.
            this.treeList.BeginUnboundLoad();
            this.treeList.ClearNodes();

            TreeListNode nodeArchivio = treeViewManager.AddNode(this.Documento.Archivio, "");
            TreeListNode nodeAmplificatoriSAT = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.AmplificatoriSAT, "");
            TreeListNode nodeAmplificatoriTV = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.AmplificatoriTV, "");
            TreeListNode nodeAntenne = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Antenne, "");
            TreeListNode nodeCavi = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Cavi, "");
            TreeListNode nodeCentralini = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Centralini, "");
            TreeListNode nodeDerivatori = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Derivatori, "");
            TreeListNode nodeDivisori = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Divisori, "");
            TreeListNode nodeLNBs = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.LNBs, "");
            TreeListNode nodeMixDemixes = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.MixDemixes, "");
            TreeListNode nodeSwitches = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Switches, "");
            TreeListNode nodeParabole = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Parabole, "");
            TreeListNode nodePrese = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Prese, "");
            // attuazione TLC
            if (this.Documento.Archivio.DerivatoriOttici.Count > 0)
            {
                TreeListNode nodeDerivatoriOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.DerivatoriOttici, "");
            }
            TreeListNode nodeDivisoriOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.DivisoriOttici, "");
            TreeListNode nodeFibreOttiche = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.FibreOttiche, "");
            TreeListNode nodeLNBOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.LNBOttici, "");
            TreeListNode nodeRicevitoriOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.RicevitoriOttici, "");
            TreeListNode nodeTrasmettitoriOttici = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.TrasmettitoriOttici, "");
            TreeListNode nodeAccessori = treeViewManager.AddNode(nodeArchivio, this.Documento.Archivio.Accessori, "");

            // Focusing the root shows CtrlArchivio, unless the caller has detached BeforeFocusNode
            // first, as Load does for the user tree.
            this.treeList.FocusedNode = null;
            this.treeList.FocusedNode = nodeArchivio; // per refresh pannello interno
            treeList.ExpandAll();

            this.treeList.EndUnboundLoad();
        }

        // ritorna il user control associato all'oggetto dati
        private CtrlBase GetCtrlFromObject(Object data)
        {
            // Picks the panel from the runtime type of the node's Tag. A null Tag or an unmatched
            // type gives null, and so does a factory control that is not a CtrlBase. Callers treat
            // null as "no panel for this node".
            DevExpress.XtraEditors.XtraUserControl uc = null;

            if (data is Documento)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlDatiGenerali).AssemblyQualifiedName);
            }
            else if (data is Committente)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlCommittente).AssemblyQualifiedName);
            }
            else if (data is Tecnico)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlTecnico).AssemblyQualifiedName);
            }
            if (data is DatiImpianto)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlDatiImpianto).AssemblyQualifiedName);
            }
            else if (data is Impianto)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlImpianto).AssemblyQualifiedName);
            }
            else if (data is Riepilogo)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlRiepilogo).AssemblyQualifiedName);
            }
            else if (data is SostegnoPerAntenne)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlSostegnoPerAntenne).AssemblyQualifiedName);
            }
            else if (data is DatiStampe)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlDatiStampe).AssemblyQualifiedName);
            }
            else if (data is Stampa)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlStampa).AssemblyQualifiedName);
            }
            else if (data is Preventivo)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlPreventivo).AssemblyQualifiedName);
            }
            else if (data is ComputoMetrico)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlComputo).AssemblyQualifiedName);
            }
            else if (data is Archivio)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlArchivio).AssemblyQualifiedName);
            }
            else if (data is List<Applicazione.Archivi.Common.DeAmplificatoreSAT>)
            {
                // Each component list panel gets the copy-to-user-archive event. Removing the
                // handler before adding it keeps exactly one subscription when the factory hands
                // back the same instance on a later call. Every list type below repeats this pair.
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoAmplificatoriSAT).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoAmplificatoriSAT).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoAmplificatoriSAT).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeAmplificatoreTV>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoAmplificatoriTV).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoAmplificatoriTV).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoAmplificatoriTV).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeAntenna>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoAntenne).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoAntenne).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoAntenne).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeCavo>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoCavi).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoCavi).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoCavi).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeCentralino>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoCentralini).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoCentralini).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoCentralini).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeDerivatore>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoDerivatori).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoDerivatori).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoDerivatori).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeDivisore>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoDivisori).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoDivisori).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoDivisori).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeLNB>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoLNBs).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoLNBs).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoLNBs).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeMixDemix>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoMixDemixes).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoMixDemixes).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoMixDemixes).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeParabola>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoParabole).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoParabole).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoParabole).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DePresa>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoPrese).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoPrese).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoPrese).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeSwitch>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoSwitches).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoSwitches).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoSwitches).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeDerivatoreOttico>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoDerivatoriOttici).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoDerivatoriOttici).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoDerivatoriOttici).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeDivisoreOttico>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoDivisoriOttici).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoDivisoriOttici).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoDivisoriOttici).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeLNBOttico>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoLNBOttici).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoLNBOttici).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoLNBOttici).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeRicevitoreOttico>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoRicevitoriOttici).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoRicevitoriOttici).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoRicevitoriOttici).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeTrasmettitoreOttico>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoTrasmettitoriOttici).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoTrasmettitoriOttici).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoTrasmettitoriOttici).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeFibraOttica>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoFibreOttiche).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoFibreOttiche).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoFibreOttiche).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }
            else if (data is List<Applicazione.Archivi.Common.DeAccessorio>)
            {
                uc = ucFactory.CreateInstanceByClassName(typeof(CtrlElencoAccessori).AssemblyQualifiedName);
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoAccessori).CopiaInArchivioUtenteEvent -= this.CtrlDati_CopiaInArchivioUtenteEvent;
                (uc as Applicazione.Archivi.UserControls.CtrlElenco.CtrlElencoAccessori).CopiaInArchivioUtenteEvent += this.CtrlDati_CopiaInArchivioUtenteEvent;
            }

            // The result may be a panel already shown before, which ChangeControl then reuses
            // without adding it again.
            return uc as CtrlBase;
        }

        /// <summary>
        /// Cambio controllo
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool ChangeControl(Object data)
        {
            // Returns the value that treeList_BeforeFocusNode uses as CanFocus. It is false only
            // when the open panel fails to commit, which keeps the old node focused and its panel
            // shown.
            this.Cursor = Cursors.WaitCursor;
            //Salva su archivio utente il controllo corrente se necessario
            bool ret = this.ValidateAndCommit();

            if (ret) // aggiunto sotto condizione di ValidateAndCommit == true
            {
                // A null panel, meaning the Tag has no mapping, still returns true, so the node
                // takes focus while the previous panel stays on screen.
                CtrlBase ctrl = this.GetCtrlFromObject(data);

                if (ctrl != null)
                {
                    // A panel is added to pnlMain and its events hooked only the first time it
                    // appears there. A panel that comes back again keeps its earlier
                    // subscriptions, so none of them is doubled.
                    if (!this.pnlMain.Controls.Contains(ctrl))
                    {
                        this.pnlMain.Controls.Add(ctrl);
                        ctrl.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrl_ModifiedData);

                        // Diagnostics panels report selected objects back through
                        // CtrlDati_SelectedObject. CtrlDatiImpianto can start the assisted design
                        // through CtrlDati_ProgettazioneAssistita.
                        if (ctrl is Applicazione.Diagnostica.CtrlDiagnostica)
                        {
                            ((Applicazione.Diagnostica.CtrlDiagnostica)ctrl).ObjectSelected += this.CtrlDati_SelectedObject;
                        }
                        else if (ctrl is CtrlDatiImpianto)
                        {
                            ((CtrlDatiImpianto)ctrl).ProgettazioneAssistita += this.CtrlDati_ProgettazioneAssistita;
                        }
                    }

                    // SetData runs on every switch, so the panel always receives the active side's
                    // document and the node's object, even when it is a reused instance.
                    ctrl.SetData(this.docManager.Documento, data);

                    // Raised with true on every successful switch, before the panel is made
                    // visible.
                    this.OnModifiedData(new ModifiedDataEventArgs(true));

                    CtrlStampa ctrlStampa = ctrl as CtrlStampa;

                    // Print panels get this control as their drawing exporter, which routes schema
                    // exports to ExportDrawing.
                    if (ctrlStampa != null)
                    {
                        ctrlStampa.SetDrawExporter(this);
                    }

                    // The new panel is enabled and shown before the old one is hidden, and the
                    // panel already shown is left visible when it is selected again.
                    ctrl.Enabled = true;
                    ctrl.Visible = true;
                    ctrl.BringToFront();

                    // Panels are hidden and disabled rather than removed, so pnlMain keeps every
                    // panel it has shown.
                    if ((this.currentControl != null) && (this.currentControl != ctrl))
                    {
                        this.currentControl.Enabled = false;
                        this.currentControl.Visible = false;
                    }

                    this.currentControl = ctrl;

                    // ControlChanged fires after currentControl has been updated, so listeners
                    // reading CurrentControl see the new panel.
                    this.OnCurrentControlChanged(new SelectedNodeEventArgs(this.currentControl));

                    // mette il focus sul contenitore
                    treeList.Focus();
                }
            }

            // The cursor is reset on both outcomes, including a failed commit.
            this.Cursor = Cursors.Default;

            return ret;
        }
        #endregion

        #region *** Events treeview handlers ***
        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            // A click on empty space, where the hit test finds no node, returns without changing
            // anything.
            Rectangle clantlinner = treeList.ClientRectangle;

            if (clantlinner.Contains(e.X, e.Y))
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitTest = this.treeListArchivioUtente.CalcHitInfo(e.Location);

                if (hitTest.Node == null)
                {
                    return;
                }

                if ((e.Button & MouseButtons.Right) != 0)
                {
                    PopupMenu contextMenu = null;

                    // A right-click moves focus to the clicked node, which switches the panel
                    // through BeforeFocusNode just as a left-click does.
                    treeList.FocusedNode = hitTest.Node;

                    if (contextMenu != null)
                    {
                        contextMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        private void treeList_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
        {
            // Deciding focus from ChangeControl's result means a panel that fails validation keeps
            // the user on its node. A null target node leaves CanFocus as it was.
            if (e.Node != null)
            {
                e.CanFocus = this.ChangeControl(e.Node.Tag);
            }
        }

        /// <summary>
        /// Index 0 in imageListTreeview is the DatiGenerali image, the first one
        /// InitImageListTreeView adds.
        /// </summary>
        private void treeList_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            // giusto la consueta immagine drag
            e.ImageIndex = 0;
        }

        /// <summary>
        /// Eseguito solo sul DragItem finale
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList_DragEnter(object sender, DragEventArgs e)
        {
            // Check whether a dragged item represents a TreeList node.
            if (e.Data.GetDataPresent(typeof(TreeListNode)))
            {
                // Any dragged TreeListNode is accepted on entry; DragOver then narrows the choice
                // to nodes from another tree.
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private void treeList_DragOver(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode srcNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;

            // solo is se drag originated 
            // not from the same treeList
            // when document view
            // because config view is not draggable
            // but getData semntics returns valid data
            if (srcNode != null && srcNode.TreeList != this.treeList)
            {
                // Only nodes from a tree other than the active one can be dropped, so a node
                // cannot be dropped back onto the active tree. A payload without a node gets None.
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void treeList_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            // When the open panel fails to commit, CanDrag is left unchanged. Otherwise the node's
            // Draggable column value decides whether the drag starts.
            if (this.ValidateAndCommit())
            {
                e.CanDrag = (Boolean)e.Node.GetValue("Draggable");
            }
        }

        /// <summary>
        /// Solo nel caso dei valori ripetibili
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList_DragDrop(object sender, DragEventArgs e)
        {
            // Only nodes from another tree are handled, and only Committente, Tecnico and
            // DatiImpianto tags are taken.
            DevExpress.XtraTreeList.Nodes.TreeListNode srcNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;

            if (srcNode != null)
            {
                if (srcNode.TreeList != this.treeList)
                {
                    Object obj = srcNode.Tag;

                    this.Cursor = Cursors.WaitCursor;

                    // While this is false the tab-change and copy handlers skip their panel
                    // refresh. It is set back once the copy and the refresh are done.
                    this.selectNodeEnabled = false; // no refresh pannello in fram

                    Object dstData = null;

                    // prendo values from src node
                    if (obj is Committente)
                    {
                        // Values are copied into the active document's own objects, which keep
                        // their identity, so the existing tree nodes still point at them and can
                        // be found by Tag below.
                        Committente c = obj as Committente;
                        this.Documento.Committente.Copy(c);
                        dstData = this.Documento.Committente;
                    }
                    else if (obj is Tecnico)
                    {
                        Tecnico t = obj as Tecnico;
                        this.Documento.Tecnico.Copy(t);
                        dstData = this.Documento.Tecnico;
                    }
                    else if (obj is DatiImpianto)
                    {
                        DatiImpianto d = obj as DatiImpianto;
                        this.Documento.DatiImpianto.Copy(d);
                        dstData = this.Documento.DatiImpianto;
                    }

                    // refresh node
                    if (dstData != null)
                    {
                        // The node is searched for by the destination object, not by the dragged
                        // one, which belongs to the other tree.
                        TreeListNode nodeObj = this.treeViewManager.SearchInTreeByTag(dstData);

                        if (nodeObj != null)
                        {
                            // When the node already has focus, the open panel is given the copied
                            // data again and reloaded directly. Otherwise focusing the node
                            // switches to its panel through BeforeFocusNode.
                            if (this.treeList.FocusedNode == nodeObj)
                            {
                                this.currentControl.SetData(this.docManagerArchivioUtente.Documento, dstData);
                                this.currentControl.LoadData();
                            }
                            else
                            {
                                this.treeList.FocusedNode = nodeObj;
                            }
                        }
                    }

                    selectNodeEnabled = true; // refresh pannello in fram
                    // The document is marked modified for any drop from another tree, including
                    // one whose tag matched none of the three types.
                    this.Documento.IsModified = true;

                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void CtrlDati_Load(object sender, EventArgs e)
        {
            // Load chooses the mode from docManagerArchivioProgramma: non-null gives the archive
            // view, null gives the project tree placed in pnlLeft.
            if (this.docManagerArchivioProgramma != null)
            {
                // Archive mode: the program-archive tree is built first, with all three active
                // fields pointed at it.
                this.docManager = this.docManagerArchivioProgramma;
                this.treeList = treeListArchivioProgramma;
                this.treeViewManager = this.treeViewManagerArchivioProgramma;

                this.InitTreeViewArchivio();
                
                // With Core.IsCyvelia the user-archive tree is built as well. Its BeforeFocusNode
                // handler is removed during the build, so focusing its root does not run
                // ChangeControl.
                if (Applicazione.Global.Core.IsCyvelia == true)
                {
                    this.docManager = this.docManagerArchivioUtente;
                    this.treeList = treeListArchivioUtente;
                    this.treeViewManager = this.treeViewManagerArchivioUtente;
                    this.treeList.BeforeFocusNode -= treeList_BeforeFocusNode;
                    this.InitTreeViewArchivio();
                }

                // Attaches BeforeFocusNode to whichever tree is active now. With Core.IsCyvelia
                // that is the user tree whose handler was just removed.
                this.treeList.BeforeFocusNode += treeList_BeforeFocusNode;

                // The user-archive tab is visible only with Core.IsCyvelia. The fields are
                // pointed back at the program side, so that side is active once Load ends.
                this.tabPageArchivioUtente.PageVisible = (Applicazione.Global.Core.IsCyvelia == true) ? true : false;
                this.tabCtrlArchivio.Visible = false;
                this.docManager = this.docManagerArchivioProgramma;
                this.treeList = treeListArchivioProgramma;
                this.treeViewManager = this.treeViewManagerArchivioProgramma;

                tabCtrlArchivio.SelectedTabPage = tabPageArchivioProgramma;
            }
            else
            {
                // Document mode: the active tree, the user tree set in the constructor, is taken
                // out of its tab page and placed directly in pnlLeft, so hiding the tab control
                // below does not hide the tree.
                Control parent = treeList.Parent;

                if (parent != null)
                {
                    parent.Controls.Remove(treeList);
                }

                if (!this.pnlLeft.Controls.Contains(treeList))
                {
                    this.pnlLeft.Controls.Add(treeList);
                }

                this.treeList.BringToFront();

                // The fields are pointed at the user side before the tree is built, because
                // InitTreeViewDocumento reads them.
                this.docManager = this.docManagerArchivioUtente;
                this.treeList = treeListArchivioUtente;
                this.treeViewManager = this.treeViewManagerArchivioUtente;
                this.InitTreeViewDocumento();

                this.tabCtrlArchivio.Visible = false;
            }
        }

        private void CtrlDati_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 help is passed to the shown panel.
            this.currentControl.ShowHelp();
        }

        private void ctrl_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Passes a hosted panel's change notice on to this control's own listeners, unchanged.
            this.OnModifiedData(e);
        }

        private void tabCtrlArchivio_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Leaving for the program archive needs the open panel to commit. On failure the tab
            // change is cancelled and nothing is switched.
            if (e.Page == this.tabPageArchivioProgramma)
            {
                if (ValidateAndCommit() == true)
                {
                    this.docManager = this.docManagerArchivioProgramma;
                    this.treeViewManager = this.treeViewManagerArchivioProgramma;
                    this.treeList = treeListArchivioProgramma;

                    // With selectNodeEnabled set, listeners get the program tree's focused node
                    // and the panel follows it. The node is whichever one that tree last had in
                    // focus.
                    if (selectNodeEnabled)
                    {
                        TreeListNode node = this.treeList.FocusedNode;
                        this.OnSelectedNode(new SelectedNodeEventArgs(node));
                        this.ChangeControl(node.Tag);
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (e.Page == this.tabPageArchivioUtente)
            {
                // Switching to the user tab does not validate first. The ChangeControl call below
                // commits the open panel and, if that fails, leaves it shown.
                this.docManager = this.docManagerArchivioUtente;
                this.treeViewManager = this.treeViewManagerArchivioUtente;
                this.treeList = treeListArchivioUtente;

                if (selectNodeEnabled)
                {
                    TreeListNode node = this.treeList.FocusedNode;
                    this.OnSelectedNode(new SelectedNodeEventArgs(node));
                    this.ChangeControl(node.Tag);
                }
            }
        }

        private void CtrlDati_CopiaInArchivioUtenteEvent(object sender, SelectedNodeEventArgs e)
        {
            // Raised by a list panel after an element was copied to the user archive. The tab
            // handler is unhooked while the tab is changed in code, so it does not run, and the
            // active fields are switched by hand below instead.
            this.tabCtrlArchivio.SelectedPageChanging -= tabCtrlArchivio_SelectedPageChanging;
            this.tabCtrlArchivio.SelectedTabPage = tabPageArchivioUtente;
            this.tabCtrlArchivio.SelectedPageChanging += tabCtrlArchivio_SelectedPageChanging;

            this.docManager = this.docManagerArchivioUtente;
            this.treeViewManager = this.treeViewManagerArchivioUtente;
            this.treeList = treeListArchivioUtente;

            if (selectNodeEnabled)
            {
                // Finds the user-archive list node for the element's type, shows its panel,
                // focuses the node, then asks the factory for that panel once more so it can focus
                // the copied element's row.
                TreeListNode node = GetFocusedNodeInArchivioUtenteByData(e.Obj);
                if (node == null)
                {
                    return;
                }
                this.OnSelectedNode(new SelectedNodeEventArgs(node));
                this.ChangeControl(node.Tag);
                this.treeListArchivioUtente.FocusedNode = node;
                CtrlBase ctrl = this.GetCtrlFromObject(node.Tag);

                // Each list panel is matched by type and given the element cast to its own
                // component type.
                if (ctrl is CtrlElencoAmplificatoriSAT)
                {
                    (ctrl as CtrlElencoAmplificatoriSAT).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeAmplificatoreSAT);
                }
                else if (ctrl is CtrlElencoAmplificatoriTV)
                {
                    (ctrl as CtrlElencoAmplificatoriTV).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeAmplificatoreTV);
                }
                else if (ctrl is CtrlElencoAntenne)
                {
                    (ctrl as CtrlElencoAntenne).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeAntenna);
                }
                else if (ctrl is CtrlElencoCavi)
                {
                    (ctrl as CtrlElencoCavi).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeCavo);
                }
                else if (ctrl is CtrlElencoCentralini)
                {
                    (ctrl as CtrlElencoCentralini).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeCentralino);
                }
                else if (ctrl is CtrlElencoDerivatori)
                {
                    (ctrl as CtrlElencoDerivatori).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeDerivatore);
                }
                else if (ctrl is CtrlElencoDerivatoriOttici)
                {
                    (ctrl as CtrlElencoDerivatoriOttici).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeDerivatoreOttico);
                }
                else if (ctrl is CtrlElencoDivisori)
                {
                    (ctrl as CtrlElencoDivisori).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeDivisore);
                }
                else if (ctrl is CtrlElencoDivisoriOttici)
                {
                    (ctrl as CtrlElencoDivisoriOttici).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeDivisoreOttico);
                }
                else if (ctrl is CtrlElencoFibreOttiche)
                {
                    (ctrl as CtrlElencoFibreOttiche).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeFibraOttica);
                }
                else if (ctrl is CtrlElencoLNBOttici)
                {
                    (ctrl as CtrlElencoLNBOttici).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeLNBOttico);
                }
                else if (ctrl is CtrlElencoMixDemixes)
                {
                    (ctrl as CtrlElencoMixDemixes).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeMixDemix);
                }
                else if (ctrl is CtrlElencoParabole)
                {
                    (ctrl as CtrlElencoParabole).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeParabola);
                }
                else if (ctrl is CtrlElencoPrese)
                {
                    (ctrl as CtrlElencoPrese).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DePresa);
                }
                else if (ctrl is CtrlElencoRicevitoriOttici)
                {
                    (ctrl as CtrlElencoRicevitoriOttici).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeRicevitoreOttico);
                }
                else if (ctrl is CtrlElencoSwitches)
                {
                    (ctrl as CtrlElencoSwitches).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeSwitch);
                }
                else if (ctrl is CtrlElencoLNBs)
                {
                    (ctrl as CtrlElencoLNBs).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeLNB);
                }
                else if (ctrl is CtrlElencoTrasmettitoriOttici)
                {
                    (ctrl as CtrlElencoTrasmettitoriOttici).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeTrasmettitoreOttico);
                }
                else if (ctrl is CtrlElencoAccessori)
                {
                    (ctrl as CtrlElencoAccessori).FocusNodeFromDataElement(e.Obj as Applicazione.Archivi.Common.DeAccessorio);
                }
            }
        }

        /// <summary>
        /// Ricerca il treeindex del tipo di elemento passato 
        /// ritorna null se non trovato
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private TreeListNode GetFocusedNodeInArchivioUtenteByData(Object obj)
        {
            // Scans only the children of the first root node, which in archive mode is the
            // Archivio node. It returns the first child whose Tag is a List of the element's type;
            // a DeCavo element, for example, returns the node tagged List<DeCavo>.
            foreach (TreeListNode node in this.treeListArchivioUtente.Nodes[0].Nodes)
            {
                if (obj is Applicazione.Archivi.Common.DeAmplificatoreSAT)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeAmplificatoreSAT>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeAmplificatoreTV)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeAmplificatoreTV>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeAntenna)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeAntenna>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeCavo)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeCavo>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeCentralino)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeCentralino>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeDerivatore)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeDerivatore>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeDerivatoreOttico)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeDerivatoreOttico>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeDivisore)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeDivisore>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeDivisoreOttico)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeDivisoreOttico>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeFibraOttica)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeFibraOttica>)
                    {
                        return node;
                    }
                }
				else if (obj is Applicazione.Archivi.Common.DeLNBOttico)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeLNBOttico>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeLNB)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeLNB>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeMixDemix)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeMixDemix>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeParabola)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeParabola>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DePresa)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DePresa>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeRicevitoreOttico)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeRicevitoreOttico>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeTrasmettitoreOttico)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeTrasmettitoreOttico>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeSwitch)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeSwitch>)
                    {
                        return node;
                    }
                }
                else if (obj is Applicazione.Archivi.Common.DeAccessorio)
                {
                    if (node.Tag is List<Applicazione.Archivi.Common.DeAccessorio>)
                    {
                        return node;
                    }
                }
            }

            // Reached when no child matches, or when obj is none of the component types tested
            // above.
            return null;
        }

        private void CtrlDati_SelectedObject(object sender, Diagnostica.TagObjectSelectedEventArgs e)
        {
            // Raised by the diagnostics panel. The node holding the selected object is searched
            // for in the active tree and focused, which switches the panel; objects not found in
            // the tree are ignored.
            TreeListNode node = this.treeViewManager.SearchInTreeByTag(e.Obj);

            if (node != null)
            {
                treeList.FocusedNode = node;
            }
        }

        private void CtrlDati_ProgettazioneAssistita(object sender, EventArgs e)
        {
            // Passes the CtrlDatiImpianto request on to the assisted-design wizard.
            this.EseguiProgettazioneAssistita();
        }

        public String ExportDrawingForRTF(Applicazione.RTF.ExportDrawingInfo info)
        {
            // Each call gets a fresh PNG name in the temp folder, built from a new GUID, so
            // exports never share a file.
            string filePath = System.IO.Path.Combine(Applicazione.Global.TempPathManager.FolderPathTemp, Guid.NewGuid().ToString() + ".PNG");
            return this.ExportDrawing(info, filePath);
        }

        public String ExportDrawing(Applicazione.RTF.ExportDrawingInfo info, String filePath)
        {
            // Only the Schema drawing type is produced. For any other type nothing is written, yet
            // filePath is still returned.
            switch (info.TipoDisegno)
            {
                case Applicazione.RTF.ExportDrawingInfo.TipiDisegno.Schema:
                    {
                        // The drawing form is shown only around EsportaPerRelazione and hidden
                        // again afterwards. The schema drawn comes from the active document's
                        // Impianto.
                        this.frmVDraw.Show();
                        CtrlImpianto.EsportaPerRelazione(this.frmVDraw.VDraw, filePath, this.Documento.Impianto);
                        this.frmVDraw.Hide();
                        break;
                    }
                default:
                    break;
            }

            return filePath;
        }
        #endregion
        #region *** Interface IControlContainer ***
        /// <summary>
        /// Raised by ChangeControl after each successful panel switch, once currentControl already
        /// holds the new panel.
        /// </summary>
        public event EventHandler<EventArgs> ControlChanged;
        public void OnCurrentControlChanged(EventArgs e)
        {
            if (ControlChanged != null)
            {
                ControlChanged(this, e);
            }
        }

        /// <summary>
        /// Same panel as currentControl, and null before the first switch.
        /// </summary>
        public CtrlBase CurrentControl
        {
            get { return this.currentControl; }
        }
        #endregion O
    }
}

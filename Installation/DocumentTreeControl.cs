/*
 * Hosts the quote document's navigation trees (a data tree and an info tree on tabs) and routes
 * toolbar commands to the active document, the current editor and plant dialogs. SetDocManagers
 * must run before any document access, because Documento, Impianto and TipoImpianto all read
 * through activeDocManager. Save and archive first focus the tree, then ask HasEditor, and save
 * through the primary manager; the secondary manager's presence only changes SaveEditor's outcome.
 * Plant dialogs edit Documento.Impianto and then recalculate, refresh the current editor, or add
 * and focus nodes through nodeBuilder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

namespace Installation
{
    public partial class DocumentTreeControl : DevExpress.XtraEditors.XtraUserControl, ILabelProvider, IDocumentContainer {
        /// <summary>
        /// Raised only through OnSelectionChanged, with this control as sender.
        /// </summary>
        public event EventHandler<ItemEventArgs> SelectionChanged;
        public event EventHandler<ChangedEventArgs> DocumentModified;
        /// <summary>
        /// Documento and DocManager read this field, while saving and closing always go to
        /// primaryDocManager; SetDocManagers sets it to the primary manager.
        /// </summary>
        WizardDocument activeDocManager;
        WizardDocument primaryDocManager;
        /// <summary>
        /// May be null; when it is set, SaveEditor returns a stored flag instead of saving.
        /// </summary>
        WizardDocument secondaryDocManager;
        /// <summary>
        /// EditPlantDetails uses this to find the DatiImpianto node and to add or find the plant
        /// node beneath it.
        /// </summary>
        TreeNodeDecorator nodeBuilder;
        /// <summary>
        /// Both adapters are built in the constructor after InitializeComponent, because the trees
        /// they wrap are created there.
        /// </summary>
        readonly TreeNodeDecorator dataTreeAdapter;
        readonly TreeNodeDecorator infoTreeAdapter;
        /// <summary>
        /// Tree that receives focus before saves and supplies FocusedNode; the constructor points
        /// it at dataTree.
        /// </summary>
        TreeList treeList;
        bool featureEnabled;
        /// <summary>
        /// May be null; HasEditor then falls back to a stored default, and several commands act
        /// only when it is a particular editor type.
        /// </summary>
        BaseListControl currentEditor;
        /// <summary>
        /// ArchiveDocument resolves the EstimateForm from here by its assembly-qualified type name
        /// and skips it when nothing is registered.
        /// </summary>
        readonly ServiceContainer editorFactory;
        readonly DocumentForm viewRegistry;
        EventHandler<EventArgs> initializedHandler;
        IContainer components;
        PanelControl topPanel;
        ImageList treeImages;
        PanelControl bottomPanel;
        BarManager barManager;
        BarDockControl topDock;
        BarDockControl bottomDock;
        BarDockControl leftDock;
        BarDockControl rightDock;
        PanelControl mainPanel;
        XtraTabControl tabControl;
        XtraTabPage archiveTabPage;
        XtraTabPage infoTabPage;
        PanelControl leftPanel;
        PanelControl rightPanel;
        TreeList dataTree;
        TreeList infoTree;
        TreeListColumn nameColumn;
        TreeListColumn valueColumn;
        TreeListColumn typeColumn;
        TreeListColumn statusColumn;
        Splitter splitter;
        BarButtonItem addButton;
        BarButtonItem deleteButton;
        BarButtonItem wizardButton;
        LabelControl logoLabel;
        PanelControl cyveliaPanel;
        PanelControl footerPanel;

        /// <summary>
        /// Order matters: the feature flag and containers come first, InitializeComponent creates
        /// the panels and trees the later lines touch, and treeList is set last.
        /// </summary>
        public DocumentTreeControl() {
            featureEnabled = EmbeddedData2.ReadInt32(13388) != 0;
            editorFactory = new ServiceContainer();
            viewRegistry = new DocumentForm();
            InitializeComponent();
            // The edition flag becomes 1 or 0 and is compared with a stored integer; for example,
            // with IsCyvelia true the panel is visible only when the stored value is 1.
            cyveliaPanel.Visible = (VersionInfo.IsCyvelia ? 1 : 0) == EmbeddedData2.ReadInt32(13392);
            logoLabel.Visible = (VersionInfo.IsCyvelia ? 1 : 0) == EmbeddedData2.ReadInt32(13396);
            if (!VersionInfo.IsCyvelia) {
                // The edition chooses the logo image, and it is set only outside the Cyvelia
                // build.
                logoLabel.Appearance.Image = (Image)VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.Logos, ResourceDataReader.ReadPackedString(3920));
            }
            dataTreeAdapter = new TreeNodeDecorator(dataTree);
            infoTreeAdapter = new TreeNodeDecorator(infoTree);
            LoadTreeImages();
            treeList = dataTree;
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnSelectionChanged(ItemEventArgs e) {
            if (SelectionChanged != null) {
                SelectionChanged(this, e);
            }
        }

        public void OnDocumentModified(ChangedEventArgs e) {
            if (DocumentModified != null) {
                DocumentModified(this, e);
            }
        }

        /// <summary>
        /// Throws NullReferenceException if SetDocManagers has not been called yet.
        /// </summary>
        public QuoteDocument Documento {
            get {
                return activeDocManager.Documento;
            }
        }

        public WizardDocument DocManager {
            get {
                return activeDocManager;
            }
        }

        public TreeListNode FocusedNode {
            get { return treeList.FocusedNode; }
        }

        public Plant.InstallationType TipoImpianto {
            get {
                return Documento.Impianto.TipoImpianto;
            }
        }

        public Plant Impianto {
            get { return Documento.Impianto; }
        }

        /// <summary>
        /// Always starts with the primary manager active; the secondary one is only remembered.
        /// </summary>
        public void SetDocManagers(WizardDocument primary, WizardDocument secondary) {
            primaryDocManager = primary;
            secondaryDocManager = secondary;
            activeDocManager = primaryDocManager;
        }

        /// <summary>
        /// Starts from a stored default and, once an editor exists, returns that editor's own
        /// answer instead.
        /// </summary>
        public bool HasEditor() {
            bool result = EmbeddedData2.ReadInt32(11908) != 0;
            if (currentEditor != null) {
                result = currentEditor.HasEditor();
            }
            return result;
        }

        public void RefreshEditor() {
            currentEditor.RefreshEditor();
        }

        /// <summary>
        /// With an editor and a secondary manager the result is a stored flag and nothing is saved.
        /// With only a primary manager, a non-forced save first resets IsModified from a stored
        /// flag, then Save decides the result. Without an editor the initial stored value is
        /// returned.
        /// </summary>
        public bool SaveEditor(bool force) {
            bool result = EmbeddedData2.ReadInt32(11912) != 0;
            treeList.Focus();
            if (HasEditor()) {
                if (secondaryDocManager != null) {
                    result = EmbeddedData2.ReadInt32(11916) != 0;
                }
                else {
                    if (!force) {
                        primaryDocManager.Documento.IsModified = EmbeddedData2.ReadInt32(11920) != 0;
                    }
                    result = primaryDocManager.Save(force, EmbeddedData2.ReadInt32(11924) != 0);
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike SaveEditor, this ignores the secondary manager and never touches IsModified; it
        /// calls Save with stored arguments whenever an editor exists.
        /// </summary>
        public bool SaveEditorForced() {
            bool result = EmbeddedData2.ReadInt32(11928) != 0;
            treeList.Focus();
            if (HasEditor()) {
                result = primaryDocManager.Save(EmbeddedData2.ReadInt32(11932) != 0, EmbeddedData2.ReadInt32(11936) != 0);
            }
            return result;
        }

        /// <summary>
        /// With an editor, a declined AskSave leaves the initial stored result, while an accepted
        /// one uses SaveEditor's result. Without an editor, a second stored flag decides.
        /// </summary>
        public bool ArchiveDocument() {
            bool result = EmbeddedData2.ReadInt32(11940) != 0;
            treeList.Focus();
            if (HasEditor()) {
                if (primaryDocManager.AskSave()) {
                    result = SaveEditor(EmbeddedData2.ReadInt32(11944) != 0);
                }
            }
            else {
                result = EmbeddedData2.ReadInt32(11948) != 0;
            }
            if (result) {
                // The archive check reads the active document, but the document that is closed is
                // the primary one, followed by the estimate form's active editor.
                if (!activeDocManager.Documento.IsArchivio) {
                    primaryDocManager.CloseDocument();
                    EstimateForm estimateForm = editorFactory.Resolve(typeof(EstimateForm).AssemblyQualifiedName) as EstimateForm;
                    if (estimateForm != null) {
                        estimateForm.CloseActiveEditor();
                    }
                }
            }
            return result;
        }

        public void EditPlantDetails() {
            using (PlantDesignForm form = new PlantDesignForm()) {
                // Recorded before the dialog so the tree code below can tell whether plant nodes
                // already exist.
                bool wasEmpty = Documento.Impianto.IsEmpty;
                form.LoadPlant(Documento);
                form.ShowDialog();
                if ((int)form.DialogResult == EmbeddedData2.ReadInt32(11952)) {
                    Documento.IsModified = EmbeddedData2.ReadInt32(11956) != 0;
                }
                // Runs whatever the dialog result was, as long as the plant is no longer empty.
                if (!Documento.Impianto.IsEmpty) {
                    TreeListNode parentNode = nodeBuilder.FindNode(treeList.Nodes, Documento.DatiImpianto);
                    TreeListNode plantNode;
                    // A plant that was empty has no nodes yet, so both the plant node and the
                    // Riepilogo node are added under DatiImpianto; otherwise the existing plant
                    // node is looked up.
                    if (wasEmpty) {
                        plantNode = nodeBuilder.AddNode(parentNode, Documento.Impianto, "");
                        nodeBuilder.AddNode(parentNode, Documento.Riepilogo, "");
                    }
                    else {
                        plantNode = nodeBuilder.FindNode(parentNode.Nodes, Documento.Impianto);
                    }
                    // Clearing focus first makes the next assignment a real change even when the
                    // plant node was already focused.
                    treeList.FocusedNode = null;
                    treeList.FocusedNode = plantNode;
                    plantNode.ExpandAll();
                }
            }
        }

        public void EditPlantParameters() {
            using (SignalLevelsDialog dialog = new SignalLevelsDialog()) {
                // The dialog receives the document's Locked state along with the plant parameters.
                dialog.LoadSettings(Documento.Impianto.ParametriImpianto, Documento.Locked);
                if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(11960)) {
                    // Recalculation runs only for a non-empty plant, and only
                    // NetworkDesignerControl and BuildingSummaryControl are refreshed afterwards;
                    // other editors keep their current view.
                    if (!Documento.Impianto.IsEmpty) {
                        Documento.Impianto.Recalculate();
                        if (currentEditor is NetworkDesignerControl || currentEditor is BuildingSummaryControl) {
                            currentEditor.RefreshData();
                        }
                    }
                }
            }
        }

        public void RunPlantWizard() {
            // The edition flag chooses the dialog; both branches apply ImpiantoWizard only when
            // the dialog result matches a stored value and the plant is not empty.
            if (VersionInfo.IsCyvelia) {
                using (CatalogEditForm form = new CatalogEditForm()) {
                    form.BindPlant(Documento);
                    if ((int)form.ShowDialog() == EmbeddedData2.ReadInt32(11964)) {
                        if (!Documento.Impianto.IsEmpty) {
                            Documento.Impianto.ImpiantoWizard.Apply();
                        }
                    }
                }
            }
            else {
                using (AccessoryForm form = new AccessoryForm()) {
                    form.SetDocument(Documento);
                    if ((int)form.ShowDialog() == EmbeddedData2.ReadInt32(11968)) {
                        if (!Documento.Impianto.IsEmpty) {
                            Documento.Impianto.ImpiantoWizard.Apply();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ignored unless the current editor is a NetworkDesignerControl.
        /// </summary>
        public void ForwardNodeAction(Addition addition) {
            NetworkDesignerControl designer = currentEditor as NetworkDesignerControl;
            if (designer != null) {
                designer.AddItem(addition);
            }
        }

        public void ExecuteFocusedAction() {
            // Requires a focused node, since its Tag is read directly; Refresh is called only when
            // CreateEditor returns an IRefreshable.
            BaseListControl editor = CreateEditor(FocusedNode.Tag);
            if (editor != null && editor is IRefreshable) {
                (editor as IRefreshable).Refresh();
            }
        }

        public void RefreshFocusedNode() {
            // Requires a focused node; a null result from CreateEditor is skipped.
            BaseListControl editor = CreateEditor(FocusedNode.Tag);
            if (editor != null) {
                editor.UpdateView();
            }
        }

        private void LoadTreeImages() {
            // Clearing first keeps repeated calls from appending duplicates.
            treeImages.Images.Clear();
            // Each image's position in the list is its index, so the 33 images take indices 0 to
            // 32; inserting or reordering one shifts the index of every image after it.
            treeImages.Images.Add(ToolbarImages.DatiGenerali);
            treeImages.Images.Add(ToolbarImages.Committente);
            treeImages.Images.Add(ToolbarImages.Tecnico);
            treeImages.Images.Add(ToolbarImages.Impianto);
            treeImages.Images.Add(ToolbarImages.Schema);
            treeImages.Images.Add(ToolbarImages.Risultati);
            treeImages.Images.Add(ToolbarImages.SostegnoAntenna);
            treeImages.Images.Add(ToolbarImages.Documento);
            treeImages.Images.Add(ToolbarImages.Preventivo24);
            treeImages.Images.Add(ToolbarImages.ArchivioProgramma24);
            treeImages.Images.Add(ToolbarImages.ArchivioUtente24);
            treeImages.Images.Add(ToolbarImages.ArchivioDocumento24);
            treeImages.Images.Add(ImageResources5.Amplificatore24);
            treeImages.Images.Add(ImageResources5.Antenna24);
            treeImages.Images.Add(ImageResources5.Cavo24);
            treeImages.Images.Add(ImageResources5.Centralino24);
            treeImages.Images.Add(ImageResources5.Derivatore24);
            treeImages.Images.Add(ImageResources5.Divisore24);
            treeImages.Images.Add(ImageResources5.LNB24);
            treeImages.Images.Add(ImageResources5.MixDemix24);
            treeImages.Images.Add(ImageResources5.Parabola24);
            treeImages.Images.Add(ImageResources5.Presa24);
            treeImages.Images.Add(ImageResources5.Switch24);
            treeImages.Images.Add(ImageResources5.AmplificatoreTV24);
            treeImages.Images.Add(ImageResources5.DerivatoreOttico24);
            treeImages.Images.Add(ImageResources5.DivisoreOttico24);
            treeImages.Images.Add(ImageResources5.LNBOttico24);
            treeImages.Images.Add(ImageResources5.RicevitoreOttico24);
            treeImages.Images.Add(ImageResources5.TrasmettitoreOttico24);
            treeImages.Images.Add(ImageResources5.FibraOttica24);
            treeImages.Images.Add(ImageResources5.Accessori24);
            treeImages.Images.Add(ImageResources5.Documenti);
            treeImages.Images.Add(ToolbarImages.PriMusDCF24);
        }
    }
}

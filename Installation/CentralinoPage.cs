/*
 * Lets the user pick one control unit for a quote document from a grid and records that choice in
 * the document. BindInstallation stores the document, and each OnActivate runs ReadData: in the
 * Cyvelia build it fills the brand combo and sets both combos with their handlers detached, then
 * RefreshNodes rebuilds the node list and re-matches the stored choice, and ShowCurrentCentralino
 * binds the detail panel. A double click on a row or the confirm button goes through
 * ChangeBoxCentralino. That method writes CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino,
 * the shared state that ValidatePage checks before the wizard may move on. A brand change only
 * refilters the loaded list, while an archive change rebuilds it.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

#endregion

namespace Installation
{
    /// <summary>
    /// The style controllers and stepTitle used here are not declared in this class, so they come
    /// from WizardPageBase. The IWizardStep text comes from GetHeaderText, GetCaptionText and
    /// GetControllerKind.
    /// </summary>
    public class CentralinoPage : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Set only by BindInstallation. Every other method dereferences it without a null check,
        /// so a QuoteDocument must be bound before OnActivate or ValidatePage runs.
        /// </summary>
        private QuoteDocument CurrentDocument;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private ProductDetailControl AssignCentralino1;
        private TitledPanel titledPanel1;
        private TitledPanel titledPanel2;
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox typeImageEdit;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn8;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private TitledPanel settingsPanel;
        private DevExpress.XtraGrid.Columns.GridColumn verifiedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit verifiedCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.Utils.ImageCollection amplifierImages;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn2;
        private DevExpress.XtraEditors.PanelControl infoPanel;
        private DevExpress.XtraEditors.LabelControl messageLabel;
        private DevExpress.XtraEditors.PanelControl editorPanel;
        private DevExpress.XtraEditors.PanelControl gridPanel2;
        private DevExpress.XtraEditors.PanelControl innerPanel;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl markLabel;
        /// <summary>
        /// This one list instance is refilled by the builder and never replaced. The grid is bound
        /// to a filtered, sorted copy that holds the same node objects, so a focused grid row is a
        /// node from this list.
        /// </summary>
        private readonly List<CentralUnitNode> _Centralini = new List<CentralUnitNode>();
        /// <summary>
        /// Keeps the brand filter across activations, because ReadData writes it back into
        /// markCombo rather than resetting it.
        /// </summary>
        private string selectedMark = Constants2.Tutte;

        public CentralinoPage()
        {
            // Must run first, since every control touched below is created there.
            InitializeComponent();

            // The brand and archive filters are shown only in this build variant; elsewhere the
            // default archive origin is always used.
            editorPanel.Visible = VersionInfo.IsCyvelia;
            if (VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(typeCombo);
            }
            stepTitle = UiStrings.CtrlCentralinoTv;
            ComboBinder.BindImageItems(typeImageEdit, amplifierImages);
        }

        /// <summary>
        /// Any other argument type is ignored, and the previously bound document stays in place.
        /// </summary>
        public override void BindInstallation(object objParams)
        {
            if (objParams is QuoteDocument)
            {
                CurrentDocument = objParams as QuoteDocument;
            }
        }

        public override void OnActivate()
        {
            // The list is rebuilt each time the page is shown, so it follows the document's state
            // at that moment.
            ReadData();
        }

        public override bool ValidatePage()
        {
            // The wizard cannot move past this step until a control unit has been assigned to the
            // document.
            bool Result = true;
            if (CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino == null)
            {
                Result = false;
                Notifier.ShowMessage(ErrorMessages.CentralinoErrMsg);
            }
            return Result;
        }

        private void ReadData()
        {
            if (VersionInfo.IsCyvelia)
            {
                // The brand list is built from every control unit in the archive origin, not from
                // the filtered node list shown in the grid.
                List<CentralinoData> Cats = ArchiveRegistry.CollectControlUnits(ArchiveRegistry.OrigineArchivi, CurrentDocument);
                ReloadCmbFornitori(Cats);
                
                // The handlers are detached while the combos are set from code, so those
                // assignments do not trigger a reload; they are reattached once both values are in
                // place.
                typeCombo.SelectedIndexChanged -= new System.EventHandler(this.cmbFornitori_SelectedIndexChanging);
                markCombo.SelectedIndexChanged -= new System.EventHandler(this.LV_COLLEZIONI_Changed);
                // The archive combo is reset to a fixed index on every activation, whereas the
                // brand keeps the last selectedMark.
                typeCombo.SelectedIndex = EmbeddedData2.ReadInt32(29248);
                markCombo.EditValue = selectedMark;
                typeCombo.SelectedIndexChanged += new System.EventHandler(this.cmbFornitori_SelectedIndexChanging);
                markCombo.SelectedIndexChanged += new System.EventHandler(this.LV_COLLEZIONI_Changed);
            }
            RefreshNodes();
            ShowCurrentCentralino();
        }

        /// <summary>
        /// Example: units whose brands are A, B, A give the items [all, A, B]. Every item uses the
        /// same image index.
        /// </summary>
        private void ReloadCmbFornitori(List<CentralinoData> List)
        {
            List<String> ListaMarche = new List<string>();
            // The "all" entry always comes first, and each brand is added once, in the order it is
            // first met.
            ListaMarche.Add(Constants2.Tutte);

            foreach (CentralinoData Linea in List)
            {
                if (!ListaMarche.Contains(Linea.Marca))
                {
                    ListaMarche.Add(Linea.Marca);
                }
            }

            markCombo.Properties.Items.Clear();

            foreach (string Marca in ListaMarche)
            {
                int idx = markCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Marca, Marca, EmbeddedData2.ReadInt32(29252)));
            }

        }

        /// <summary>
        /// Both the double click and the confirm button act through this method on the focused row.
        /// The check column is repainted by RefreshData, but the row order stays as
        /// ReLoadCentralini last sorted it until the next reload.
        /// </summary>
        private void ChangeBoxCentralino()
        {
            CentralUnitNode NodeScelto = amplifierView.GetFocusedRow() as CentralUnitNode;
            if (NodeScelto != null)
            {
                // Clear the flag on the previous node first, so at most one row shows as selected.
                if (CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino != null)
                {
                    // Example: if X is the current choice and the user confirms Y, X is cleared,
                    // the document points to Y, and Y is flagged.
                    CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = false;
                }

                CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino = NodeScelto;
                CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = true;
                amplifierView.RefreshData();
            }
            // This runs even when no row has focus, so the detail panel always reflects the
            // document's current choice.
            ShowCurrentCentralino();
        }

        private void ShowCurrentCentralino()
        {
            // A null reaches BindData when nothing is chosen or when the node's DataElement is not
            // a CentralinoData.
            CentralinoData Current = null;
            if (CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino != null)
            {
                Current = CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.DataElement as CentralinoData;
            }
            AssignCentralino1.BindData(CurrentDocument, Current);
        }

        /// <summary>
        /// The third builder argument is a flag read from stored data. The archive comes from the
        /// combo only in the Cyvelia build; otherwise the registry's default origin is used.
        /// </summary>
        public void RefreshNodes()
        {
            
            NodeListBuilder CentralinoCreatore = new NodeListBuilder(CurrentDocument);
            ArchiveEnums.ArchiveOrigin OrigineSelezionata = ArchiveRegistry.OrigineArchivi;
            if (VersionInfo.IsCyvelia)
            {
                // The combo's index is cast straight to ArchiveOrigin, so the combo items must
                // stay in the same order as that enum.
                OrigineSelezionata = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
            }
            // The builder fills _Centralini with new node objects, so any earlier node reference
            // no longer matches an item in the list.
            CentralinoCreatore.CaricaListaCentrali(OrigineSelezionata, _Centralini, EmbeddedData2.ReadInt32(29264) != 0);
            ReLoadCentralini();
            // This compares the size of the whole list, not the brand-filtered one, so the button
            // can stay enabled while the filter leaves the grid empty.
            confirmButton.Enabled = _Centralini.Count > EmbeddedData2.ReadInt32(29268);
            if (CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino != null)
            {
                CentralinoData CenFake = CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.DataElement as CentralinoData;

                // The stored choice is matched by brand and code rather than by reference, because
                // the list was rebuilt. The document is then pointed back at the node from the new
                // list, so its Selezionato flag appears in the grid.
                CentralUnitNode FindedCentr = _Centralini.Find(delegate(CentralUnitNode Cen) { return (Cen.Marca == CenFake.Marca && Cen.Codice == CenFake.Codice); });
                if (FindedCentr != null)
                {
                    CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino = FindedCentr;
                    FindedCentr.Selezionato = true;
                    // Reloaded a second time because the first pass sorted the list before the
                    // restored node's Selezionato flag was set; this pass moves that node to the
                    // top.
                    ReLoadCentralini();
                }
                else
                {
                    // The stored unit is not in the new list, for example after an archive change,
                    // so the document loses its choice and ValidatePage blocks until a new one is
                    // made.
                    CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino.Selezionato = false;
                    CurrentDocument.Impianto.ImpiantoWizard.NodeCentralino = null;
                }
            }
        }

        /// <summary>
        /// Example of the ordering, with (Selezionato, IsOK, Marca, Codice): (F,T,B,2), (T,F,A,9),
        /// (F,F,A,1), (F,T,A,5) become (T,F,A,9), (F,T,A,5), (F,T,B,2), (F,F,A,1), since a
        /// descending sort on bool puts true first.
        /// </summary>
        private void ReLoadCentralini()
        {            
            // The data source is cleared first so that the grid rebinds even when the same list
            // instance is assigned again.
            amplifierGrid.DataSource = null;
            List<CentralUnitNode> ListaFiltrata = _Centralini;
            // This only filters the list already loaded; changing the brand does not reload from
            // the archive.
            if (selectedMark != Constants2.Tutte)
            {
                // FindAll returns a new list, so _Centralini itself is never narrowed by the brand
                // filter.
                ListaFiltrata = ListaFiltrata.FindAll(delegate(CentralUnitNode Cat) { return Cat.Marca == selectedMark; });
            }
            
            // The chosen unit is listed first, then units that fit, then the rest, each group
            // ordered by brand and then by code.
            ListaFiltrata = ListaFiltrata.OrderByDescending(c=>c.Selezionato).ThenByDescending(x=>x.IsOK).ThenBy(y=>y.Marca).ThenBy(z=>z.Codice).ToList();

            amplifierGrid.DataSource = ListaFiltrata;
            amplifierGrid.Enabled = amplifierGrid.DataSource != null;
            // The message panel covers the grid when the filter leaves a given number of rows,
            // which decides whether the empty-result text is shown.
            infoPanel.Visible = ListaFiltrata.Count == EmbeddedData2.ReadInt32(29276);
        }

        /// <summary>
        /// A change of archive reloads the nodes and restores the matching selection, unlike a
        /// brand change, which only refilters.
        /// </summary>
        private void cmbFornitori_SelectedIndexChanging(object sender, EventArgs e)
        {
            // Unlike a brand change, this also rebinds the detail panel, because RefreshNodes may
            // have dropped the document's choice.
            RefreshNodes();
            ShowCurrentCentralino();
        }

        /// <summary>
        /// Ricarica filtro Totale Fornitori
        /// </summary>
        private void LV_COLLEZIONI_Changed(object sender, EventArgs e)
        {
            // The brand is taken from the combo's text, which must equal the Marca values and the
            // "all" constant for the filter to work.
            selectedMark = markCombo.Text;
            ReLoadCentralini();
        }

        /// <summary>
        /// Settaggio centralino selezionato col doppio click
        /// </summary>
        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            // The EventArgs carries no position, so the hit test uses the current cursor position
            // converted to the grid's coordinates.
            System.Drawing.Point PointInTreeList = amplifierGrid.PointToClient(Control.MousePosition);
            GridHitInfo Lista = amplifierView.CalcHitInfo(PointInTreeList);
            // Only a double click on a data row selects a unit; clicks on headers or empty space
            // are ignored.
            if (Lista.InRow)
            {
                ChangeBoxCentralino();
            }
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            // Unlike the double click, this does not check where the user clicked and relies only
            // on the focused row.
            ChangeBoxCentralino();
        }

        public string GetHeaderText()
        {
            return CaptionStrings.CentralinoIntestazione;
        }

        public string GetCaptionText()
        {
            return CaptionStrings.CentralinoDidascalia;
        }

        public string GetControllerKind()
        {
            // This is the caption that the constructor assigned to stepTitle.
            return stepTitle;

        }

        protected override void Dispose(bool disposing)
        {
            // components is the container passed to the image collection and titled panels created
            // in InitializeComponent. The base call then releases the page's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CentralinoPage));
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.settingsPanel = new TitledPanel(this.components);
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel2 = new DevExpress.XtraEditors.PanelControl();
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.typeImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.amplifierImages = new DevExpress.Utils.ImageCollection(this.components);
            this.verifiedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.verifiedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.editorPanel = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.infoPanel = new DevExpress.XtraEditors.PanelControl();
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.AssignCentralino1 = new ProductDetailControl();
            this.titledPanel1 = new TitledPanel(this.components);
            this.titledPanel2 = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPanel)).BeginInit();
            this.settingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel2)).BeginInit();
            this.gridPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeImageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verifiedCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorPanel)).BeginInit();
            this.editorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanel)).BeginInit();
            this.infoPanel.SuspendLayout();
            this.AssignCentralino1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(29312), EmbeddedData2.ReadInt32(29316), EmbeddedData2.ReadInt32(29320));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(29328), EmbeddedData2.ReadInt32(29332), EmbeddedData2.ReadInt32(29336));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(29348), EmbeddedData2.ReadInt32(29352), EmbeddedData2.ReadInt32(29356));
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.settingsPanel);
            this.PageContainer.Controls.Add(this.AssignCentralino1);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "panelControl1";
            this.PageContainer.Size = new System.Drawing.Size(618, 442);
            this.PageContainer.TabIndex = 4;
            // 
            // settingsPanel
            // 
            this.settingsPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.settingsPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(29408) != 0;
            this.settingsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.settingsPanel.Controls.Add(this.innerPanel);
            this.settingsPanel.Controls.Add(this.infoPanel);
            this.settingsPanel.Location = new System.Drawing.Point(8, 3);
            this.settingsPanel.Name = "ELENCO_CENTRALE";
            this.settingsPanel.PanelLineStyleController = null;
            this.settingsPanel.Size = new System.Drawing.Size(600, 401);
            this.settingsPanel.TabIndex = 1;
            this.settingsPanel.Title = "ELENCO CENTRALI/VIDEOCONTROLLO DISPONIBILI";
            this.settingsPanel.TitleStyleController = null;
            this.settingsPanel.UseDefaultStyle = true;
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(29440);
            this.innerPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(29444);
            this.innerPanel.Controls.Add(this.gridPanel2);
            this.innerPanel.Controls.Add(this.editorPanel);
            this.innerPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(29448), EmbeddedData2.ReadInt32(29452));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(29456), EmbeddedData2.ReadInt32(29460));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(29464);
            // 
            // gridPanel2
            // 
            this.gridPanel2.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(29468);
            this.gridPanel2.Controls.Add(this.amplifierGrid);
            this.gridPanel2.Controls.Add(this.confirmButton);
            this.gridPanel2.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(29472);
            this.gridPanel2.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(29476), EmbeddedData2.ReadInt32(29480));
            this.gridPanel2.Name = ResourceDataReader.ReadPackedString(14959);
            this.gridPanel2.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(29484), EmbeddedData2.ReadInt32(29488));
            this.gridPanel2.TabIndex = EmbeddedData2.ReadInt32(29492);
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(29496);
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(29500), EmbeddedData2.ReadInt32(29504));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            this.amplifierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.selectedCheckEdit,
            this.typeImageEdit,
            this.verifiedCheckEdit});
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(29524), EmbeddedData2.ReadInt32(29528));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(29532);
            this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amplifierView});
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(29544) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(29548) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(29552) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(29556) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(29560) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(29564) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(29568) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(29572) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(29576) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(29580) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(29584) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(29588) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(29592) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(29596) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(29600) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(29604) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(29608) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(29612) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(29616) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(29620) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(29624) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(29628) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(29632) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(29636) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(29640) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(29644) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(29648) != 0;
            this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectedColumn,
            this.typeColumn,
            this.verifiedColumn,
            this.spacerColumn,
            this.nameColumn,
            this.codeColumn,
            this.detailColumn1,
            this.detailColumn2,
            this.detailColumn3,
            this.detailColumn4,
            this.detailColumn5,
            this.detailColumn6,
            this.detailColumn7,
            this.detailColumn8});
            this.amplifierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(29716) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = false;
            this.amplifierView.OptionsNavigation.UseTabKey = false;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(29728) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(29732) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32(29736) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(29740);
            this.amplifierView.OptionsView.ShowDetailButtons = EmbeddedData2.ReadInt32(29744) != 0;
            this.amplifierView.OptionsView.ShowIndicator = false;
            this.amplifierView.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
            // 
            // selectedColumn
            // 
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = "Selezionato";
            this.selectedColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.selectedColumn.MaxWidth = 20;
            this.selectedColumn.MinWidth = 20;
            this.selectedColumn.Name = "Colonna_Sel";
            this.selectedColumn.Visible = true;
            this.selectedColumn.VisibleIndex = 0;
            this.selectedColumn.Width = 20;
            // 
            // selectedCheckEdit
            // 
            this.selectedCheckEdit.AutoHeight = false;
            this.selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(29780);
            this.selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = "repositoryItemCheckEdit1";
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.typeColumn.ColumnEdit = this.typeImageEdit;
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString(41424);
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32(29784);
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32(29788);
            this.typeColumn.Name = ResourceDataReader.ReadPackedString(41453);
            this.typeColumn.OptionsColumn.AllowGroup = (DevExpress.Utils.DefaultBoolean)EmbeddedData2.ReadInt32(29792);
            this.typeColumn.OptionsColumn.AllowSort = (DevExpress.Utils.DefaultBoolean)EmbeddedData2.ReadInt32(29796);
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString(41476);
            this.typeColumn.Visible = EmbeddedData2.ReadInt32(29800) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32(29804);
            this.typeColumn.Width = EmbeddedData2.ReadInt32(29808);
            // 
            // typeImageEdit
            // 
            this.typeImageEdit.AutoHeight = EmbeddedData2.ReadInt32(29812) != 0;
            this.typeImageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(29824))});
            this.typeImageEdit.Name = ResourceDataReader.ReadPackedString(41509);
            this.typeImageEdit.SmallImages = this.amplifierImages;
            // 
            // amplifierImages
            // 
            this.amplifierImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageCollection_Immagini.ImageStream")));
            // 
            // verifiedColumn
            // 
            this.verifiedColumn.Caption = ResourceDataReader.ReadPackedString(11732);
            this.verifiedColumn.ColumnEdit = this.verifiedCheckEdit;
            this.verifiedColumn.FieldName = "IsOK";
            this.verifiedColumn.MaxWidth = 25;
            this.verifiedColumn.MinWidth = 25;
            this.verifiedColumn.Name = "Colonna_Verifica";
            this.verifiedColumn.Visible = true;
            this.verifiedColumn.VisibleIndex = EmbeddedData2.ReadInt32(29840);
            this.verifiedColumn.Width = 25;
            // 
            // verifiedCheckEdit
            // 
            this.verifiedCheckEdit.AutoHeight = false;
            this.verifiedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32(29852);
            this.verifiedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.VerificaOK;
            this.verifiedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Errore;
            this.verifiedCheckEdit.Name = "repositoryItemCheckEdit2";
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(29856);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(29860) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(29864);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(29868);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(29872);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(29876);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(29880);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(29884) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(29888);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(29892);
            // 
            // detailColumn1
            // 
            this.detailColumn1.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(29896) != 0;
            this.detailColumn1.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(29900);
            this.detailColumn1.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(29904) != 0;
            this.detailColumn1.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(29908);
            this.detailColumn1.Caption = ResourceDataReader.ReadPackedString(41680);
            this.detailColumn1.FieldName = ResourceDataReader.ReadPackedString(41699);
            this.detailColumn1.MaxWidth = EmbeddedData2.ReadInt32(29912);
            this.detailColumn1.MinWidth = EmbeddedData2.ReadInt32(29916);
            this.detailColumn1.Name = ResourceDataReader.ReadPackedString(41728);
            this.detailColumn1.ToolTip = ResourceDataReader.ReadPackedString(41755);
            this.detailColumn1.Visible = EmbeddedData2.ReadInt32(29920) != 0;
            this.detailColumn1.VisibleIndex = EmbeddedData2.ReadInt32(29924);
            this.detailColumn1.Width = EmbeddedData2.ReadInt32(29928);
            // 
            // detailColumn2
            // 
            this.detailColumn2.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(29932) != 0;
            this.detailColumn2.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(29936);
            this.detailColumn2.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(29940) != 0;
            this.detailColumn2.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(29944);
            this.detailColumn2.Caption = ResourceDataReader.ReadPackedString(41790);
            this.detailColumn2.FieldName = ResourceDataReader.ReadPackedString(41809);
            this.detailColumn2.MaxWidth = EmbeddedData2.ReadInt32(29948);
            this.detailColumn2.MinWidth = EmbeddedData2.ReadInt32(29952);
            this.detailColumn2.Name = ResourceDataReader.ReadPackedString(41838);
            this.detailColumn2.ToolTip = ResourceDataReader.ReadPackedString(41865);
            this.detailColumn2.Visible = EmbeddedData2.ReadInt32(29956) != 0;
            this.detailColumn2.VisibleIndex = EmbeddedData2.ReadInt32(29960);
            this.detailColumn2.Width = EmbeddedData2.ReadInt32(29964);
            // 
            // detailColumn3
            // 
            this.detailColumn3.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(29968) != 0;
            this.detailColumn3.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(29972);
            this.detailColumn3.Caption = ResourceDataReader.ReadPackedString(41900);
            this.detailColumn3.FieldName = ResourceDataReader.ReadPackedString(41909);
            this.detailColumn3.MaxWidth = EmbeddedData2.ReadInt32(29976);
            this.detailColumn3.MinWidth = EmbeddedData2.ReadInt32(29980);
            this.detailColumn3.Name = ResourceDataReader.ReadPackedString(41924);
            this.detailColumn3.ToolTip = ResourceDataReader.ReadPackedString(41900);
            this.detailColumn3.Visible = EmbeddedData2.ReadInt32(29984) != 0;
            this.detailColumn3.VisibleIndex = EmbeddedData2.ReadInt32(29988);
            this.detailColumn3.Width = EmbeddedData2.ReadInt32(29992);
            // 
            // detailColumn4
            // 
            this.detailColumn4.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(29996) != 0;
            this.detailColumn4.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(30000);
            this.detailColumn4.Caption = ResourceDataReader.ReadPackedString(41937);
            this.detailColumn4.FieldName = ResourceDataReader.ReadPackedString(41950);
            this.detailColumn4.MaxWidth = EmbeddedData2.ReadInt32(30004);
            this.detailColumn4.MinWidth = EmbeddedData2.ReadInt32(30008);
            this.detailColumn4.Name = ResourceDataReader.ReadPackedString(41969);
            this.detailColumn4.ToolTip = ResourceDataReader.ReadPackedString(41988);
            this.detailColumn4.Visible = EmbeddedData2.ReadInt32(30012) != 0;
            this.detailColumn4.VisibleIndex = EmbeddedData2.ReadInt32(30016);
            this.detailColumn4.Width = EmbeddedData2.ReadInt32(30020);
            // 
            // detailColumn5
            // 
            this.detailColumn5.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(30024) != 0;
            this.detailColumn5.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(30028);
            this.detailColumn5.Caption = ResourceDataReader.ReadPackedString(42011);
            this.detailColumn5.FieldName = ResourceDataReader.ReadPackedString(42048);
            this.detailColumn5.MaxWidth = EmbeddedData2.ReadInt32(30032);
            this.detailColumn5.MinWidth = EmbeddedData2.ReadInt32(30036);
            this.detailColumn5.Name = ResourceDataReader.ReadPackedString(42073);
            this.detailColumn5.ToolTip = ResourceDataReader.ReadPackedString(42098);
            this.detailColumn5.Visible = EmbeddedData2.ReadInt32(30040) != 0;
            this.detailColumn5.VisibleIndex = EmbeddedData2.ReadInt32(30044);
            this.detailColumn5.Width = EmbeddedData2.ReadInt32(30048);
            // 
            // detailColumn6
            // 
            this.detailColumn6.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(30052) != 0;
            this.detailColumn6.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(30056);
            this.detailColumn6.Caption = ResourceDataReader.ReadPackedString(42153);
            this.detailColumn6.DisplayFormat.FormatString = ResourceDataReader.ReadPackedString(12224);
            this.detailColumn6.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)EmbeddedData2.ReadInt32(30060);
            this.detailColumn6.FieldName = ResourceDataReader.ReadPackedString(42190);
            this.detailColumn6.MaxWidth = EmbeddedData2.ReadInt32(30064);
            this.detailColumn6.MinWidth = EmbeddedData2.ReadInt32(30068);
            this.detailColumn6.Name = ResourceDataReader.ReadPackedString(42225);
            this.detailColumn6.ToolTip = ResourceDataReader.ReadPackedString(42266);
            this.detailColumn6.Visible = EmbeddedData2.ReadInt32(30072) != 0;
            this.detailColumn6.VisibleIndex = EmbeddedData2.ReadInt32(30076);
            this.detailColumn6.Width = EmbeddedData2.ReadInt32(30080);
            // 
            // detailColumn7
            // 
            this.detailColumn7.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(30084) != 0;
            this.detailColumn7.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(30088);
            this.detailColumn7.Caption = ResourceDataReader.ReadPackedString(42313);
            this.detailColumn7.DisplayFormat.FormatString = ResourceDataReader.ReadPackedString(29277);
            this.detailColumn7.DisplayFormat.FormatType = (DevExpress.Utils.FormatType)EmbeddedData2.ReadInt32(30092);
            this.detailColumn7.FieldName = ResourceDataReader.ReadPackedString(42352);
            this.detailColumn7.MaxWidth = EmbeddedData2.ReadInt32(30096);
            this.detailColumn7.MinWidth = EmbeddedData2.ReadInt32(30100);
            this.detailColumn7.Name = ResourceDataReader.ReadPackedString(42395);
            this.detailColumn7.ToolTip = ResourceDataReader.ReadPackedString(42444);
            this.detailColumn7.Visible = EmbeddedData2.ReadInt32(30104) != 0;
            this.detailColumn7.VisibleIndex = EmbeddedData2.ReadInt32(30108);
            this.detailColumn7.Width = EmbeddedData2.ReadInt32(30112);
            // 
            // detailColumn8
            // 
            this.detailColumn8.Caption = ResourceDataReader.ReadPackedString(42503);
            this.detailColumn8.FieldName = ResourceDataReader.ReadPackedString(42520);
            this.detailColumn8.MaxWidth = EmbeddedData2.ReadInt32(30116);
            this.detailColumn8.MinWidth = EmbeddedData2.ReadInt32(30120);
            this.detailColumn8.Name = ResourceDataReader.ReadPackedString(42543);
            this.detailColumn8.ToolTip = ResourceDataReader.ReadPackedString(42503);
            this.detailColumn8.Visible = EmbeddedData2.ReadInt32(30124) != 0;
            this.detailColumn8.VisibleIndex = EmbeddedData2.ReadInt32(30128);
            this.detailColumn8.Width = EmbeddedData2.ReadInt32(30132);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.confirmButton.Location = new System.Drawing.Point(268, 340);
            this.confirmButton.Name = "BtnReset";
            this.confirmButton.Size = new System.Drawing.Size(57, 23);
            this.confirmButton.StyleController = this.FieldStyleController;
            this.confirmButton.TabIndex = 20;
            this.confirmButton.ToolTip = "Ripristina sostituzioni centrali";
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // editorPanel
            // 
            this.editorPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.editorPanel.Controls.Add(this.typeCombo);
            this.editorPanel.Controls.Add(this.typeLabel);
            this.editorPanel.Controls.Add(this.markCombo);
            this.editorPanel.Controls.Add(this.markLabel);
            this.editorPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(30168);
            this.editorPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(30172), EmbeddedData2.ReadInt32(30176));
            this.editorPanel.Name = "panelControl5";
            this.editorPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(30180), EmbeddedData2.ReadInt32(30184));
            this.editorPanel.TabIndex = EmbeddedData2.ReadInt32(30188);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(3, 55);
            this.typeCombo.Name = "CmbFornitore";
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeCombo.Size = new System.Drawing.Size(177, 20);
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = 6;
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(30224) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(30228);
            this.typeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(30232);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(30236), EmbeddedData2.ReadInt32(30240));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(30244), EmbeddedData2.ReadInt32(30248));
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(30252);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(30256);
            this.markCombo.Location = new System.Drawing.Point(3, 23);
            this.markCombo.Name = "LV_COLLEZIONI";
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markCombo.Size = new System.Drawing.Size(177, 20);
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = 51;
            // 
            // markLabel
            // 
            this.markLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(30292);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(30296) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(30300);
            this.markLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(30304);
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(30308), EmbeddedData2.ReadInt32(30312));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(30316), EmbeddedData2.ReadInt32(30320));
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(30324);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.infoPanel.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.infoPanel.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.infoPanel.Appearance.Options.UseBackColor = true;
            this.infoPanel.Appearance.Options.UseBorderColor = true;
            this.infoPanel.Appearance.Options.UseFont = true;
            this.infoPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.infoPanel.Controls.Add(this.messageLabel);
            this.infoPanel.Location = new System.Drawing.Point(5, 42);
            this.infoPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.infoPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.infoPanel.Name = "pnlMessaggio";
            this.infoPanel.Size = new System.Drawing.Size(590, 354);
            this.infoPanel.TabIndex = 3;
            this.infoPanel.Visible = false;
            // 
            // messageLabel
            // 
            this.messageLabel.Appearance.Options.UseTextOptions = true;
            this.messageLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.messageLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.messageLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.messageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.messageLabel.Location = new System.Drawing.Point(2, 9);
            this.messageLabel.Name = "lblErrore";
            this.messageLabel.Size = new System.Drawing.Size(586, 341);
            this.messageLabel.StyleController = this.FieldStyleController;
            this.messageLabel.TabIndex = 0;
            this.messageLabel.Text = "Non è stato trovato alcun prodotto per l\'esigenza da Lei segnalata.\r\n\r\nRivedere gli" +
    " accessori assegnati o scegliere un\'altra tipologia d\'impianto.";
            // 
            // AssignCentralino1
            // 
            this.AssignCentralino1.Appearance.BackColor = System.Drawing.Color.White;
            this.AssignCentralino1.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(30432) != 0;
            this.AssignCentralino1.AutoScroll = EmbeddedData2.ReadInt32(30436) != 0;
            this.AssignCentralino1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.AssignCentralino1.Controls.Add(this.titledPanel1);
            this.AssignCentralino1.Controls.Add(this.titledPanel2);
            this.AssignCentralino1.Image = EquipmentImages.Centralino;
            this.AssignCentralino1.Location = new System.Drawing.Point(5, 410);
            this.AssignCentralino1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.AssignCentralino1.Name = "AssignCentralino1";
            this.AssignCentralino1.Size = new System.Drawing.Size(604, 27);
            this.AssignCentralino1.TabIndex = 2;
            this.AssignCentralino1.Title = "Centrale prodotto associato all\'impianto";
            // 
            // titledPanel1
            // 
            this.titledPanel1.Appearance.BackColor = System.Drawing.Color.White;
            this.titledPanel1.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(30480) != 0;
            this.titledPanel1.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(30484);
            this.titledPanel1.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(30488), EmbeddedData2.ReadInt32(30492));
            this.titledPanel1.Name = ResourceDataReader.ReadPackedString(35594);
            this.titledPanel1.PanelLineStyleController = null;
            this.titledPanel1.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(30496), EmbeddedData2.ReadInt32(30500));
            this.titledPanel1.TabIndex = EmbeddedData2.ReadInt32(30504);
            this.titledPanel1.Title = ResourceDataReader.ReadPackedString(42839);
            this.titledPanel1.TitleStyleController = null;
            this.titledPanel1.UseDefaultStyle = EmbeddedData2.ReadInt32(30508) != 0;
            // 
            // titledPanel2
            // 
            this.titledPanel2.Appearance.BackColor = System.Drawing.Color.White;
            this.titledPanel2.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(30512) != 0;
            this.titledPanel2.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(30516);
            this.titledPanel2.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(30520), EmbeddedData2.ReadInt32(30524));
            this.titledPanel2.Name = ResourceDataReader.ReadPackedString(42862);
            this.titledPanel2.PanelLineStyleController = null;
            this.titledPanel2.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(30528), EmbeddedData2.ReadInt32(30532));
            this.titledPanel2.TabIndex = EmbeddedData2.ReadInt32(30536);
            this.titledPanel2.Title = ResourceDataReader.ReadPackedString(42905);
            this.titledPanel2.TitleStyleController = null;
            this.titledPanel2.UseDefaultStyle = EmbeddedData2.ReadInt32(30540) != 0;
            // 
            // CentralinoPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "LoadCentralino";
            this.Size = new System.Drawing.Size(618, 442);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsPanel)).EndInit();
            this.settingsPanel.ResumeLayout(EmbeddedData2.ReadInt32(30564) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(30568) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel2)).EndInit();
            this.gridPanel2.ResumeLayout(EmbeddedData2.ReadInt32(30572) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeImageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verifiedCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorPanel)).EndInit();
            this.editorPanel.ResumeLayout(EmbeddedData2.ReadInt32(30576) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPanel)).EndInit();
            this.infoPanel.ResumeLayout(false);
            this.AssignCentralino1.ResumeLayout(EmbeddedData2.ReadInt32(30584) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

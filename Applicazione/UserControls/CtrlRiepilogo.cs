/*
 * Shows a read-only summary of a building's wiring as a tree: the building, its stairwells, floors
 * and units, and each unit's outlets with their per-frequency levels. Weak, strong and saturated
 * flags are carried up from each outlet to every level above it. A caller passes the summary
 * object through SetData and then calls LoadData, which hides the TV, satellite or fibre columns
 * the document's system lacks and rebuilds the flat row list that the tree binds to. That list
 * field is kept between builds and refilled each time. Buttons expand, collapse, export or print
 * the tree, and ApplyReadOnly enables them from property flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Structural;
using Applicazione.Diagnostica;
using static Applicazione.Global.Core;
using Applicazione.Helpers;
using Applicazione.Language;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.UserControls
{
    /// <summary>
    /// Builds a tree of parent-linked EdificioWizardRow objects from a summary's building. Nested
    /// loops walk the stairwells, floors and units, and for each unit the code searches the
    /// system's full node list for that unit's outlets. The rows go into one list that the
    /// DevExpress TreeList binds to, and each column's FieldName names the row property it shows.
    /// Shared state is the riepilogo field set by SetData, the documento field from the base class
    /// and the rows list. InitializeComponent and the constructor set up the layout and both image
    /// lists before any data arrives.
    /// </summary>
    public class CtrlRiepilogo : CtrlBase
    {
        
        /// <summary>
        /// Summary passed in through SetData; CreaAlbero reads its system and building, so SetData
        /// with a summary object must come before LoadData.
        /// </summary>
        private Common.Riepilogo riepilogo;
        private System.ComponentModel.IContainer components;
        private CtrlHeader ctrlHeader;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private PanelTitolo pnlCenter;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTitolo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repValore;
        /// <summary>
        /// Each value column shows the EdificioWizardRow property named in its FieldName.
        /// SetColumnVisibility treats the 200, 470 and 862 columns as TV and the 950 to 2150
        /// columns as SAT.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValoreA1350;
        /// <summary>
        /// Given to the tree as its SelectImageList; the constructor refills it with the five level
        /// icons.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValoreA1750;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValoreA2150;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValoreA950;
        /// <summary>
        /// CreaAlbero never assigns FrequenzeVerificate, so this column shows whatever the row
        /// object itself supplies, drawn as an icon through repImgCmb. SetColumnVisibility never
        /// hides it.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFrequenzeVerificate;
        /// <summary>
        /// Maps each integer from 0 to 6 to the image with the same index in imageListVerifica and
        /// shows no text, so a value outside 0 to 6 matches no item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repImgCmb;
        private System.Windows.Forms.ImageList imageListVerifica;
        private DevExpress.XtraEditors.SimpleButton btnCollassa;
        private DevExpress.XtraEditors.SimpleButton btnEspandi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValoreA200;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValoreA470;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValoreA862;
        /// <summary>
        /// SetColumnVisibility hides this column unless the system is fibre, independently of the
        /// TV and SAT columns.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPotenzaOttica;
        private DevExpress.XtraEditors.SimpleButton btnEsporta;
        private DevExpress.XtraEditors.SimpleButton btnStampa;
        /// <summary>
        /// Flat list of rows bound to treeList; each row holds its parent's ID, which is how the
        /// tree gets its levels. Cleared and refilled by every CreaAlbero call.
        /// </summary>
        List<EdificioWizardRow> rows = new List<EdificioWizardRow>();
        
        /// <summary>
        /// Runs the designer setup, then loads the resource images and sizes the scroll area. The
        /// tree stays empty until LoadData builds the rows.
        /// </summary>
        public CtrlRiepilogo() : base()
        {
            // Must come first, because the image lists, scroll control and pnlCenter used below
            // are created there.
            InitializeComponent();
            HelpFile = Resources.HelpFiles.CtrlRiepilogo;

            // Images are cleared first so the resource images replace any designer content; the
            // order of the Add calls fixes each image's index, building at 0 through outlet at 4.
            imageList.Images.Clear();
            imageList.Images.Add(ResWizard.Edificio);
            imageList.Images.Add(ResWizard.Scala);
            imageList.Images.Add(ResWizard.Piano);
            imageList.Images.Add(ResWizard.UnitaImmobiliare);
            imageList.Images.Add(ResWizard.Presa);

            // Order must match repImgCmb, whose items map value n to image n: value 0 shows OK and
            // value 6 shows failed.
            imageListVerifica.Images.Clear();
            imageListVerifica.Images.Add(ResDiagnostica.VerificaOK16_32);              //OK
            imageListVerifica.Images.Add(ResDiagnostica.Debole);                       // Weak
            imageListVerifica.Images.Add(ResDiagnostica.Forte);                        // Strong
            imageListVerifica.Images.Add(ResDiagnostica.Saturo);                       // Saturated
            imageListVerifica.Images.Add(ResDiagnostica.SaturoDebole);                 // Weak Saturated
            imageListVerifica.Images.Add(ResDiagnostica.SaturoForte);                  // Strong Saturated
            imageListVerifica.Images.Add(ResDiagnostica.Errore32_16);                  // FAILED

            // Lets the scroll area show scrollbars once the control gets smaller than the centre
            // panel's designed size.
            scrollableControl.AutoScrollMinSize = new System.Drawing.Size(pnlCenter.Width, pnlCenter.Height + 21);
        }

        /// <summary>
        /// base.SetData sees every object, but only a Riepilogo is kept for CreaAlbero.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other object is ignored, and the earlier summary, if there is one, stays in
            // place.
            if (obj is Common.Riepilogo)
            {
                riepilogo = obj as Common.Riepilogo;
            }
        }

        /// <summary>
        /// If no Riepilogo has reached SetData, riepilogo is still null and CreaAlbero throws a
        /// NullReferenceException on its first access.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Columns are set before the tree is built and bound.
            SetColumnVisibility();
            // CreaAlbero also rebinds and expands the tree, so every LoadData leaves it fully
            // expanded.
            CreaAlbero();
        }

        protected override void ApplyReadOnly()
        {
            // The base runs first, so the four assignments below decide the buttons' Enabled state
            // whatever the base set on them.
            base.ApplyReadOnly();

            // Each button follows its own property flag rather than a single read-only switch.
            btnEspandi.Enabled = Properties.Settings.Default.EspandiCutRaceEnabled;
            btnCollassa.Enabled = Properties.Settings.Default.CollassaCutRaceEnabled;
            btnEsporta.Enabled = Properties.Settings.Default.EsportaCutRaceEnabled;
            btnStampa.Enabled = Properties.Settings.Default.StampaCutRaceEnabled;

        }

        /// <summary>
        /// Reads the three system flags once. They are independent, so a system that is both TV and
        /// SAT shows seven value columns, and one that is none of the three shows only the Titolo
        /// and FrequenzeVerificate columns.
        /// </summary>
        private void SetColumnVisibility()
        {
            Documento doc = documento;
            // If the document isn't a Documento, the columns keep their current visibility, which
            // starts as all visible.
            if (doc != null)
            {
                var beFibra = doc.Impianto.IsFibra;
                var beSAT = doc.Impianto.IsSAT;
                var beTV = doc.Impianto.IsTV;

                //Colonne TV
                colValoreA200.Visible = beTV;
                colValoreA470.Visible = beTV;
                colValoreA862.Visible = beTV;

                //Colonne SAT
                colValoreA950.Visible = beSAT;
                colValoreA1350.Visible = beSAT;
                colValoreA1750.Visible = beSAT;
                colValoreA2150.Visible = beSAT;

                //Colonne Fibra
                colPotenzaOttica.Visible = beFibra;
            }
        }

        /// <summary>
        /// Rows are added depth first: the building, then each stairwell followed by its floors,
        /// each floor by its units, and each unit by its outlets, so a parent row always comes
        /// before its children in the list.
        /// </summary>
        private void CreaAlbero()
        {
            // Without clearing, each LoadData call would append a second copy of the tree.
            rows.Clear();

            #region Edificio
            // The building's parent ID is a fresh GUID that matches no row's ID, so the building
            // is the only root; every later row takes the ID of the row built above it.
            var rowEdificio = new EdificioWizardRow(riepilogo.Impianto.Edificio, Guid.NewGuid().ToString());
            rows.Add(rowEdificio);
            #endregion

            // With no stairwells the list holds only the building row, and the tree shows a single
            // node.
            foreach (var scala in riepilogo.Impianto.Edificio.Scale)
            {
                #region Scala
                var rowScala = new EdificioWizardRow(scala, rowEdificio.ID);
                rows.Add(rowScala);
                #endregion

                foreach (var piano in scala.Piani)
                {
                    #region Piano
                    var rowPiano = new EdificioWizardRow(piano, rowScala.ID);
                    rows.Add(rowPiano);
                    #endregion

                    foreach (var unitaImmobiliare in piano.UnitaImmobiliari)
                    {
                        #region Unita Immobiliare
                        var rowUI = new EdificioWizardRow(unitaImmobiliare, rowPiano.ID);
                        rows.Add(rowUI);
                        #endregion
                        // Outlets are matched to a unit by the unit Id in their position; nodes of
                        // other types, and outlets whose unit Id matches no unit, never appear.
                        var nodes = riepilogo.Impianto.GetNodes();
                        // The && test reads Posizione only for nodes that are NodePresa, so no
                        // other node type is asked for a position.
                        var prese = nodes.FindAll((item) => item is NodePresa && item.Posizione.IdUnitaImmobiliare == unitaImmobiliare.Id);

                        foreach (var node in prese)
                        {
                            #region Presa
                            // This cannot yield null, because FindAll kept only items that passed
                            // the NodePresa type test, and that test rejects null.
                            var nodePresa = node as NodePresa;
                            // A Presa is created only to carry the outlet name into its row.
                            var presa = new Applicazione.Common.Structural.Presa();
                            // Only the name is copied here; the outlet's levels and flags reach
                            // the row through the initializer below.
                            presa.Nome = nodePresa.Denominazione;

                            // Flags are OR-ed upward, so one flagged outlet marks its unit, floor,
                            // stairwell and building. For example, one weak outlet among ten makes
                            // the building weak. A flag set to true is never cleared during a
                            // build, and a unit with no outlets keeps the flags its row was
                            // created with.
                            rowEdificio.SegnaleBasso |= nodePresa.LowLevels;
                            rowScala.SegnaleBasso |= nodePresa.LowLevels;
                            rowPiano.SegnaleBasso |= nodePresa.LowLevels;
                            rowUI.SegnaleBasso |= nodePresa.LowLevels;

                            rowEdificio.SegnaleAlto |= nodePresa.HighLevels;
                            rowScala.SegnaleAlto |= nodePresa.HighLevels;
                            rowPiano.SegnaleAlto |= nodePresa.HighLevels;
                            rowUI.SegnaleAlto |= nodePresa.HighLevels;

                            rowEdificio.Saturo |= nodePresa.Saturo;
                            rowScala.Saturo |= nodePresa.Saturo;
                            rowPiano.Saturo |= nodePresa.Saturo;
                            rowUI.Saturo |= nodePresa.Saturo;

                            // Only outlet rows get signal values here; the rows above them get
                            // only their object and the flags gathered from their outlets.
                            EdificioWizardRow row = new EdificioWizardRow(presa, rowUI.ID)
                            {
                                ValoreA200 = nodePresa.Segnale200TxtUM,
                                ValoreA470 = nodePresa.Segnale470TxtUM,
                                ValoreA862 = nodePresa.Segnale862TxtUM,
                                ValoreA1350 = nodePresa.Segnale1350TxtUM,
                                ValoreA1750 = nodePresa.Segnale1750UM,
                                ValoreA2150 = nodePresa.Segnale2150UM,
                                ValoreA950 = nodePresa.Segnale950TxtUM,
                                SegnaleAlto = nodePresa.HighLevels,
                                SegnaleBasso = nodePresa.LowLevels,
                                Saturo = nodePresa.Saturo
                            };

                            // Outlets of one unit follow each other in the order FindAll returned
                            // them, which is their order in the node list.
                            rows.Add(row);
                            #endregion
                        }
                    }
                }
            }

            // Rows is the same list instance each time, so the source is cleared first to make the
            // tree rebind to the refilled contents.
            treeList.DataSource = null;
            treeList.DataSource = rows;
            // Starts fully expanded so every outlet is visible.
            treeList.ExpandAll();
        }

        private void treeList_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
        }

        /// <summary>
        /// Expands every level, restoring the state CreaAlbero leaves after binding.
        /// </summary>
        private void btnEspandi_Click(object sender, EventArgs e)
        {
            treeList.ExpandAll();
        }

        /// <summary>
        /// The building is the only root, so collapsing leaves just the building row visible.
        /// </summary>
        private void btnCollassa_Click(object sender, EventArgs e)
        {
            treeList.CollapseAll();
        }

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            // The file name is the localized summary title followed by the document's file name,
            // saved under the default folder.
            ExportHelper.Export(treeList, ApplicationData.DefaultFolder, ResStringhe.RiepilogoRisultati + " " + documento.FileName);
        }
        private void btnStampa_Click(object sender, EventArgs e)
        {
            // Printing goes through the tree's own preview, so the columns hidden by
            // SetColumnVisibility stay hidden in print too.
            treeList.ShowPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the image lists and pnlCenter, which were created
            // with it as their container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These are created with the control rather than in InitializeComponent, so they already
        /// exist when its BeginInit calls run. Of the four buttons, only btnCollassa and btnEspandi
        /// use styleControllerButton.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerButton = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Designer layout: no column can be edited or moved, and Titolo is the only resizable one.
        /// The value columns are fixed at 80 pixels wide, and FrequenzeVerificate shows its value
        /// as an image through repImgCmb.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlHeader = new CtrlHeader();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new PanelTitolo(this.components);
            this.btnEsporta = new DevExpress.XtraEditors.SimpleButton();
            this.btnStampa = new DevExpress.XtraEditors.SimpleButton();
            this.btnCollassa = new DevExpress.XtraEditors.SimpleButton();
            this.btnEspandi = new DevExpress.XtraEditors.SimpleButton();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colTitolo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPotenzaOttica = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValoreA200 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValoreA470 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValoreA862 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValoreA950 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValoreA1350 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValoreA1750 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValoreA2150 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFrequenzeVerificate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repImgCmb = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListVerifica = new System.Windows.Forms.ImageList(this.components);
            this.repValore = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImgCmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repValore)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerButton
            // 
            this.styleControllerButton.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerButton.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.styleControllerButton.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerButton.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerButton.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerButton.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerEdit.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(800, 40);
            this.ctrlHeader.TabIndex = 0;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 40);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(800, 560);
            this.scrollableControl.TabIndex = 1;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.btnEsporta);
            this.pnlCenter.Controls.Add(this.btnStampa);
            this.pnlCenter.Controls.Add(this.btnCollassa);
            this.pnlCenter.Controls.Add(this.btnEspandi);
            this.pnlCenter.Controls.Add(this.treeList);
            this.pnlCenter.Location = new System.Drawing.Point(10, 10);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.PanelLineStyleController = null;
            this.pnlCenter.Size = new System.Drawing.Size(780, 540);
            this.pnlCenter.TabIndex = 0;
            this.pnlCenter.TitleStyleController = null;
            this.pnlCenter.UseDefaultStyle = false;
            // 
            // btnEsporta
            // 
            this.btnEsporta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsporta.ImageOptions.Image = Properties.ResMainMenu.Salva;
            this.btnEsporta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEsporta.Location = new System.Drawing.Point(722, 30);
            this.btnEsporta.Name = "btnEsporta";
            this.btnEsporta.Size = new System.Drawing.Size(24, 24);
            this.btnEsporta.TabIndex = 3;
            this.btnEsporta.Click += new System.EventHandler(this.btnEsporta_Click);
            // 
            // btnStampa
            // 
            this.btnStampa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStampa.ImageOptions.Image = ResComuni.Stampa;
            this.btnStampa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStampa.Location = new System.Drawing.Point(752, 30);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(24, 24);
            this.btnStampa.TabIndex = 4;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // btnCollassa
            // 
            this.btnCollassa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCollassa.ImageOptions.Image = ResComuni.Collassa;
            this.btnCollassa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCollassa.Location = new System.Drawing.Point(34, 30);
            this.btnCollassa.Name = "btnCollassa";
            this.btnCollassa.Size = new System.Drawing.Size(24, 24);
            this.btnCollassa.StyleController = this.styleControllerButton;
            this.btnCollassa.TabIndex = 2;
            this.btnCollassa.Click += new System.EventHandler(this.btnCollassa_Click);
            // 
            // btnEspandi
            // 
            this.btnEspandi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEspandi.ImageOptions.Image = ResComuni.Espandi;
            this.btnEspandi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEspandi.Location = new System.Drawing.Point(4, 30);
            this.btnEspandi.Name = "btnEspandi";
            this.btnEspandi.Size = new System.Drawing.Size(24, 24);
            this.btnEspandi.StyleController = this.styleControllerButton;
            this.btnEspandi.TabIndex = 1;
            this.btnEspandi.Click += new System.EventHandler(this.btnEspandi_Click);
            // 
            // treeList
            // 
            this.treeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTitolo,
            this.colPotenzaOttica,
            this.colValoreA200,
            this.colValoreA470,
            this.colValoreA862,
            this.colValoreA950,
            this.colValoreA1350,
            this.colValoreA1750,
            this.colValoreA2150,
            this.colFrequenzeVerificate});
            this.treeList.DataSource = null;
            this.treeList.Location = new System.Drawing.Point(4, 60);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsLayout.AddNewColumns = false;
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repValore,
            this.repImgCmb});
            this.treeList.SelectImageList = this.imageList;
            this.treeList.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            this.treeList.Size = new System.Drawing.Size(772, 476);
            this.treeList.TabIndex = 0;
            this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
            // 
            // colTitolo
            // 
            this.colTitolo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTitolo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTitolo.FieldName = "Titolo";
            this.colTitolo.MinWidth = 200;
            this.colTitolo.Name = "colTitolo";
            this.colTitolo.OptionsColumn.AllowEdit = false;
            this.colTitolo.OptionsColumn.AllowMove = false;
            this.colTitolo.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colTitolo.OptionsColumn.AllowSize = true;
            this.colTitolo.OptionsColumn.AllowSort = false;
            this.colTitolo.OptionsColumn.FixedWidth = false;
            this.colTitolo.Visible = true;
            this.colTitolo.VisibleIndex = 0;
            this.colTitolo.Width = 250;
            // 
            // colPotenzaOttica
            // 
            this.colPotenzaOttica.AppearanceCell.Options.UseTextOptions = true;
            this.colPotenzaOttica.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPotenzaOttica.AppearanceHeader.Options.UseTextOptions = true;
            this.colPotenzaOttica.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPotenzaOttica.FieldName = "PotenzaOttica";
            this.colPotenzaOttica.MinWidth = 80;
            this.colPotenzaOttica.Name = "colPotenzaOttica";
            this.colPotenzaOttica.OptionsColumn.AllowEdit = false;
            this.colPotenzaOttica.OptionsColumn.AllowMove = false;
            this.colPotenzaOttica.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colPotenzaOttica.OptionsColumn.AllowSize = false;
            this.colPotenzaOttica.Visible = true;
            this.colPotenzaOttica.VisibleIndex = 1;
            this.colPotenzaOttica.Width = 80;
            // 
            // colValoreA200
            // 
            this.colValoreA200.AppearanceCell.Options.UseTextOptions = true;
            this.colValoreA200.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA200.AppearanceHeader.Options.UseTextOptions = true;
            this.colValoreA200.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA200.FieldName = "ValoreA200";
            this.colValoreA200.MinWidth = 80;
            this.colValoreA200.Name = "colValoreA200";
            this.colValoreA200.OptionsColumn.AllowEdit = false;
            this.colValoreA200.OptionsColumn.AllowMove = false;
            this.colValoreA200.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colValoreA200.OptionsColumn.AllowSize = false;
            this.colValoreA200.Visible = true;
            this.colValoreA200.VisibleIndex = 2;
            this.colValoreA200.Width = 80;
            // 
            // colValoreA470
            // 
            this.colValoreA470.AppearanceCell.Options.UseTextOptions = true;
            this.colValoreA470.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA470.AppearanceHeader.Options.UseTextOptions = true;
            this.colValoreA470.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA470.FieldName = "ValoreA470";
            this.colValoreA470.MinWidth = 80;
            this.colValoreA470.Name = "colValoreA470";
            this.colValoreA470.OptionsColumn.AllowEdit = false;
            this.colValoreA470.OptionsColumn.AllowMove = false;
            this.colValoreA470.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colValoreA470.OptionsColumn.AllowSize = false;
            this.colValoreA470.Visible = true;
            this.colValoreA470.VisibleIndex = 3;
            this.colValoreA470.Width = 80;
            // 
            // colValoreA862
            // 
            this.colValoreA862.AppearanceCell.Options.UseTextOptions = true;
            this.colValoreA862.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA862.AppearanceHeader.Options.UseTextOptions = true;
            this.colValoreA862.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA862.FieldName = "ValoreA862";
            this.colValoreA862.MinWidth = 80;
            this.colValoreA862.Name = "colValoreA862";
            this.colValoreA862.OptionsColumn.AllowEdit = false;
            this.colValoreA862.OptionsColumn.AllowMove = false;
            this.colValoreA862.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colValoreA862.OptionsColumn.AllowSize = false;
            this.colValoreA862.Visible = true;
            this.colValoreA862.VisibleIndex = 4;
            this.colValoreA862.Width = 80;
            // 
            // colValoreA950
            // 
            this.colValoreA950.AppearanceCell.Options.UseTextOptions = true;
            this.colValoreA950.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA950.AppearanceHeader.Options.UseTextOptions = true;
            this.colValoreA950.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA950.FieldName = "ValoreA950";
            this.colValoreA950.MinWidth = 80;
            this.colValoreA950.Name = "colValoreA950";
            this.colValoreA950.OptionsColumn.AllowEdit = false;
            this.colValoreA950.OptionsColumn.AllowMove = false;
            this.colValoreA950.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colValoreA950.OptionsColumn.AllowSize = false;
            this.colValoreA950.Visible = true;
            this.colValoreA950.VisibleIndex = 5;
            this.colValoreA950.Width = 80;
            // 
            // colValoreA1350
            // 
            this.colValoreA1350.AppearanceCell.Options.UseTextOptions = true;
            this.colValoreA1350.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA1350.AppearanceHeader.Options.UseTextOptions = true;
            this.colValoreA1350.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA1350.FieldName = "ValoreA1350";
            this.colValoreA1350.MinWidth = 80;
            this.colValoreA1350.Name = "colValoreA1350";
            this.colValoreA1350.OptionsColumn.AllowEdit = false;
            this.colValoreA1350.OptionsColumn.AllowMove = false;
            this.colValoreA1350.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colValoreA1350.OptionsColumn.AllowSize = false;
            this.colValoreA1350.Visible = true;
            this.colValoreA1350.VisibleIndex = 6;
            this.colValoreA1350.Width = 80;
            // 
            // colValoreA1750
            // 
            this.colValoreA1750.AppearanceCell.Options.UseTextOptions = true;
            this.colValoreA1750.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA1750.AppearanceHeader.Options.UseTextOptions = true;
            this.colValoreA1750.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA1750.FieldName = "ValoreA1750";
            this.colValoreA1750.MinWidth = 80;
            this.colValoreA1750.Name = "colValoreA1750";
            this.colValoreA1750.OptionsColumn.AllowEdit = false;
            this.colValoreA1750.OptionsColumn.AllowMove = false;
            this.colValoreA1750.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colValoreA1750.OptionsColumn.AllowSize = false;
            this.colValoreA1750.Visible = true;
            this.colValoreA1750.VisibleIndex = 7;
            this.colValoreA1750.Width = 80;
            // 
            // colValoreA2150
            // 
            this.colValoreA2150.AppearanceCell.Options.UseTextOptions = true;
            this.colValoreA2150.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA2150.AppearanceHeader.Options.UseTextOptions = true;
            this.colValoreA2150.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValoreA2150.FieldName = "ValoreA2150";
            this.colValoreA2150.MinWidth = 80;
            this.colValoreA2150.Name = "colValoreA2150";
            this.colValoreA2150.OptionsColumn.AllowEdit = false;
            this.colValoreA2150.OptionsColumn.AllowMove = false;
            this.colValoreA2150.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colValoreA2150.OptionsColumn.AllowSize = false;
            this.colValoreA2150.Visible = true;
            this.colValoreA2150.VisibleIndex = 8;
            this.colValoreA2150.Width = 80;
            // 
            // colFrequenzeVerificate
            // 
            this.colFrequenzeVerificate.AppearanceHeader.Options.UseTextOptions = true;
            this.colFrequenzeVerificate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFrequenzeVerificate.ColumnEdit = this.repImgCmb;
            this.colFrequenzeVerificate.FieldName = "FrequenzeVerificate";
            this.colFrequenzeVerificate.MinWidth = 80;
            this.colFrequenzeVerificate.Name = "colFrequenzeVerificate";
            this.colFrequenzeVerificate.OptionsColumn.AllowEdit = false;
            this.colFrequenzeVerificate.OptionsColumn.AllowMove = false;
            this.colFrequenzeVerificate.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colFrequenzeVerificate.OptionsColumn.AllowSize = false;
            this.colFrequenzeVerificate.Visible = true;
            this.colFrequenzeVerificate.VisibleIndex = 9;
            this.colFrequenzeVerificate.Width = 80;
            // 
            // repImgCmb
            // 
            this.repImgCmb.AutoHeight = false;
            this.repImgCmb.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repImgCmb.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, 6)});
            this.repImgCmb.Name = "repImgCmb";
            this.repImgCmb.SmallImages = this.imageListVerifica;
            // 
            // imageListVerifica
            // 
            this.imageListVerifica.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListVerifica.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListVerifica.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // repValore
            // 
            this.repValore.AutoHeight = false;
            this.repValore.Mask.UseMaskAsDisplayFormat = true;
            this.repValore.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repValore.Name = "repValore";
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CtrlRiepilogo
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlRiepilogo";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImgCmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repValore)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * A DevExpress user control that lets the user pick a splitter from a filtered grid. ResetState
 * loads the saved SplitterCriteria into the filter controls and rebuilds the grid once. After
 * that, each filter handler writes its value into DetailContext and calls aggiornaGrid.
 * aggiornaGrid fetches the splitters from ArchiveRegistry, filters them by brand, band, output
 * count and type, keeps the previous selection if it survives, and enables the buttons. The
 * confirm button and a double-click on a row hand the focused row to SelectFocusedRow, while the
 * details button opens it through SplitterDialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using ADF;

using System.Collections.Generic;
using System.Linq;

namespace Installation
{
    /// <summary>
    /// DetailContext, OwnerContext, SelectedRow, ReportFile and the style controllers are not
    /// declared here, so they come from EditorUserControl or its ancestors. Keep that in mind when
    /// changing how the criteria object or the selection is stored.
    /// </summary>
    public class DivisorSelectionControl : EditorUserControl, IEditableView
    {
        private System.ComponentModel.IContainer components;
        private PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel dividerListPanel;
        private SimpleButton confirmButton;
        private SimpleButton btnMostraDettagli;
        private DevExpress.Utils.ImageCollection amplifierImages;
        private TitledPanel filterTitlePanel;
        private SpinEdit spnNumeroUscite;
        private LabelControl infoLabel;
        private GridPanel5 gridPanel;
        private ImageComboBoxEdit cboCompareCriteriaNumeroUscite;
        private PanelControl innerPanel;
        private PanelControl outputsPanel;
        private PanelControl archivePanel;
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;
        private TitledPanel bottomTitlePanel;

        /// <summary>
        /// The archive panel with its type and brand combos exists for the user only in the Cyvelia
        /// build, and the type combo is bound only there. Outside that build the two combos stay
        /// empty, and aggiornaGrid never reads them.
        /// </summary>
        public DivisorSelectionControl()
        {
            InitializeComponent();

            ReportFile = UiStrings.CtrlCerca;
            archivePanel.Visible = VersionInfo.IsCyvelia;
            if (VersionInfo.IsCyvelia)
                ComboBinder.BindComboItems(typeCombo);
            // Double-click is wired here instead of in InitializeComponent. The handler then
            // hit-tests the click, so only clicks on a row select it.
            gridPanel.GridControl.DoubleClick += gridControl_DoubleClick;

            // The grid layout mode is a stored number cast to the settings form's LayoutMode enum.
            gridPanel.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(190651));
        }

        public String GetTitle()
        {
            // Returns the header caption assigned in InitializeComponent.
            return headerControl.Titolo;
        }

        /// <summary>
        /// This is null when nothing is selected or the selected row is not a SplitterUnit. It is
        /// also null after a rebuild that filtered the previous selection out.
        /// </summary>
        public SplitterUnit DivisoreSelezionato => SelectedRow as SplitterUnit;

        public override void ResetState()
        {
            // A fresh SplitterCriteria is created only when none exists. If DetailContext holds
            // another type, the block below is skipped and the grid is not rebuilt.
            if (DetailContext == null)
                DetailContext = new SplitterCriteria();

            if (DetailContext is SplitterCriteria setAttrGenerale)
            {
                // Each filter control is set with its handler detached, so loading the saved
                // criteria does not write back into DetailContext or rebuild the grid once per
                // control; the single rebuild happens at the end.
                spnNumeroUscite.EditValueChanged -= spnNumeroUscite_EditValueChanged;
                // The spinner minimum is raised to the saved output count, so the user can only
                // ask for that many outputs or more.
                spnNumeroUscite.Properties.MinValue = setAttrGenerale.NumeroUscite;
                spnNumeroUscite.EditValue = setAttrGenerale.NumeroUscite;
                spnNumeroUscite.EditValueChanged += spnNumeroUscite_EditValueChanged;
                cboCompareCriteriaNumeroUscite.SelectedIndexChanged -= cboCompareCriteriaNumeroUscite_SelectedIndexChanged;
                // The index is the enum value cast to int, and the combo handler casts it back. So
                // the combo's two items must stay in CompareCriteria order.
                cboCompareCriteriaNumeroUscite.SelectedIndex = (int)setAttrGenerale.CompareCriteriaNumeroUscite;
                cboCompareCriteriaNumeroUscite.SelectedIndexChanged += cboCompareCriteriaNumeroUscite_SelectedIndexChanged;

                if (VersionInfo.IsCyvelia)
                {
                    typeCombo.SelectedIndexChanged -= typeCombo_SelectedIndexChanged;
                    // The type combo is positioned on the registry's current origin. aggiornaGrid
                    // then reads the origin back from this index.
                    typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                    typeCombo.SelectedIndexChanged += typeCombo_SelectedIndexChanged;

                    // The brand list always comes from the Cyvelia archive, whatever origin the
                    // type combo shows, and the brand filter starts at "all".
                    ComboBinder.FillBrandCombo<SplitterUnit>(ArchiveRegistry.CollectDividers(ArchiveEnums.ArchiveOrigin.Cyvelia, OwnerContext), markCombo, Constants2.Tutte);
                    DetailContext.Marca = Constants2.Tutte;
                }

                aggiornaGrid();
            }
        }

        /// <summary>
        /// Rebuilds the splitter list from the current criteria and updates the panel title, the
        /// selection and the buttons. Every filter handler calls it after writing its value into
        /// DetailContext.
        /// </summary>
        private void aggiornaGrid()
        {
            // Outside the Cyvelia build the registry's own origin is used unchanged.
            ArchiveEnums.ArchiveOrigin origineArchivi = ArchiveRegistry.OrigineArchivi;
            if (VersionInfo.IsCyvelia)
            {
                // In the Cyvelia build the archive origin comes from the type combo, whose index
                // is cast straight to ArchiveOrigin, so the combo items must follow the enum
                // order.
                origineArchivi = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
                markCombo.EditValueChanged -= markCombo_EditValueChanged;
                // The brand combo is refreshed without raising its handler, which would otherwise
                // call back into this method.
                markCombo.EditValue = DetailContext.Marca;
                markCombo.EditValueChanged += markCombo_EditValueChanged;
            }

            // The list is fetched again on every call and only narrowed locally. Each rebuild
            // therefore reflects the current criteria, not the result of the previous rebuild.
            System.Collections.Generic.List<SplitterUnit> divisoriDaPriMus = ArchiveRegistry.CollectDividers(origineArchivi, OwnerContext);
            if (VersionInfo.IsCyvelia)
            {
                // An empty brand or "all" leaves the list unfiltered.
                if (!String.IsNullOrEmpty(DetailContext.Marca))
                {
                    if (DetailContext.Marca != Constants2.Tutte)
                        divisoriDaPriMus = divisoriDaPriMus.FindAll(div => div.Marca == DetailContext.Marca);
                }
            }
            // The Where calls below are deferred. Their lambdas capture setAttrInteriore and only
            // run when ToList materializes the list.
            IEnumerable<SplitterUnit> lstQuery = divisoriDaPriMus;

            // The title is reset to the base caption on every call, so the band captions appended
            // below do not pile up across rebuilds.
            dividerListPanel.Title = Captions.ElencoDivisori;
            // If DetailContext is not a SplitterCriteria, only the origin and brand filters apply,
            // with no band, output or type filter.
            SplitterCriteria setAttrInteriore = DetailContext as SplitterCriteria;
            if (setAttrInteriore != null)
            {
                // Band filter: SAT only keeps SAT and SATTV splitters, TV only keeps TV and SATTV,
                // both keep SATTV only, and neither flag set applies no band filter. Each active
                // case appends its own caption to the panel title.
                if (setAttrInteriore.IsSAT)
                {
                    if (!setAttrInteriore.IsTV)
                    {
                        lstQuery = lstQuery.Where(div => div.TipoDivisore == eTipoDivisore.SAT || div.TipoDivisore == eTipoDivisore.SATTV);
                        dividerListPanel.Title += Captions.PerFrequenzeSAT;
                    }
                }
                if (setAttrInteriore.IsTV)
                {
                    if (!setAttrInteriore.IsSAT)
                    {
                        lstQuery = lstQuery.Where(div => div.TipoDivisore == eTipoDivisore.TV || div.TipoDivisore == eTipoDivisore.SATTV);
                        dividerListPanel.Title += Captions.PerFrequenzeTV;
                    }
                }
                if (setAttrInteriore.IsTV && setAttrInteriore.IsSAT)
                {
                    lstQuery = lstQuery.Where(div => div.TipoDivisore == eTipoDivisore.SATTV);
                    dividerListPanel.Title += Captions.PerFrequenzeSATETV;
                }

                // Any other comparison criterion applies no output-count filter.
                switch (setAttrInteriore.CompareCriteriaNumeroUscite)
                {
                    case BrandFilter.CompareCriteria.EqualTo: 
                        lstQuery = lstQuery.Where(div => div.NumeroUscite == setAttrInteriore.NumeroUscite);
                        break;
                    case BrandFilter.CompareCriteria.LessThanOrEqualTo:
                        // The grid keeps rows whose "fewer outputs than the spinner" flag, read as
                        // 1 or 0, equals a stored number; rows with exactly as many outputs give
                        // 0, rows with fewer give 1.
                        lstQuery = lstQuery.Where(div => (div.NumeroUscite < setAttrInteriore.NumeroUscite ? 1 : 0) == EmbeddedData2.ReadInt32(200339));
                        break;
                }

                // The type filter always applies when criteria exist. For example, IsSAT true,
                // IsTV false and EqualTo with 4 keep only SAT or SATTV splitters with exactly 4
                // outputs and the matching Tipo.
                lstQuery = lstQuery.Where(div => div.Tipo == setAttrInteriore.TipoDivisore);
            }

            // Materializing here runs every pending filter once. The LessThanOrEqualTo predicate
            // reads its stored number again for each row.
            List<SplitterUnit> divisori = lstQuery.ToList();

            // Only the first row equal to the previous selection stays selected and every other
            // row is cleared; if no row matches, SelectedRow becomes null.
            CatalogItem2 divSel = null;
            foreach (SplitterUnit div in divisori)
            {
                // Matching uses SplitterUnit's Equals. A freshly fetched instance counts as the
                // old selection only if Equals treats the two as equal.
                if (div.Equals(SelectedRow) && divSel == null)
                {
                    div.Selezionato = true;
                    divSel = div;
                }
                else div.Selezionato = false;
            }
            SelectedRow = divSel;

            // Setting the source to null first makes the grid reload even when the list matches
            // the current one.
            gridPanel.GridControl.DataSource = null;
            gridPanel.GridControl.DataSource = divisori;
            gridPanel.GridControl.Enabled = (gridPanel.GridControl.DataSource != null);

            // Both buttons are enabled only while the list holds more rows than a stored
            // threshold.
            confirmButton.Enabled = divisori.Count > EmbeddedData2.ReadInt32(189875);
            btnMostraDettagli.Enabled = (divisori.Count > EmbeddedData2.ReadInt32(189879));
        }

        /// <summary>
        /// No value is copied into DetailContext, because aggiornaGrid reads the origin straight
        /// from the combo index.
        /// </summary>
        void typeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            aggiornaGrid();                
        }

        private void markCombo_EditValueChanged(Object sender, EventArgs e)
        {
            // The brand is stored as the combo's displayed text. aggiornaGrid compares it to each
            // splitter's Marca by exact string equality, so the text must match the archive
            // values.
            DetailContext.Marca = markCombo.Text;
            aggiornaGrid();
        }

        /// <summary>
        /// Opens the details dialog for the focused grid row, not for SelectedRow. The row shown
        /// can therefore differ from the row last confirmed.
        /// </summary>
        private void OnOpenClick(Object sender, EventArgs e)
        {
            // The focused row may be null or something other than a SplitterUnit, and it is passed
            // on as it is.
            SplitterUnit divSel = gridPanel.GridView.GetFocusedRow() as SplitterUnit;
            // The third argument is true when the stored flag is non-zero.
            SplitterDialogs.ShowSplitter(OwnerContext, divSel, EmbeddedData2.ReadInt32(189883) != 0);
        }

        private void confirmButton_Click(Object sender, EventArgs e)
        {
            // Confirming and double-clicking both go through the inherited SelectFocusedRow, so
            // selection logic lives in one place.
            SelectFocusedRow(gridPanel.GridControl);
        }

        void gridControl_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates so that only double-clicks on a
            // row select it; clicks on headers or empty space are ignored.
            System.Drawing.Point p = gridPanel.GridControl.PointToClient(Control.MousePosition);
            if (gridPanel.GridView.CalcHitInfo(p).InRow)
                SelectFocusedRow(gridPanel.GridControl);
        }

        /// <summary>
        /// This handler is subscribed after the designer's initial EditValue is set, so that value
        /// does not trigger a rebuild while DetailContext may still be null.
        /// </summary>
        private void spnNumeroUscite_EditValueChanged(object sender, EventArgs e)
        {
            ((SplitterCriteria)DetailContext).NumeroUscite = (int)spnNumeroUscite.Value;
            aggiornaGrid();
        }

        private void cboCompareCriteriaNumeroUscite_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((SplitterCriteria)DetailContext).CompareCriteriaNumeroUscite = (BrandFilter.CompareCriteria)cboCompareCriteriaNumeroUscite.SelectedIndex;
            aggiornaGrid();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the titled panels and the image collection created with it.
            // Disposing it releases them together with the control.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions, anchors, colours and flags are read as stored numbers, and names and
        /// texts as packed strings. The BeginInit and SuspendLayout calls at the start pair with
        /// the EndInit and ResumeLayout calls at the end, so the properties take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DivisorSelectionControl));
            PageContainer = new PanelControl();
            dividerListPanel = new TitledPanel(components);
            gridPanel = new GridPanel5();
            confirmButton = new SimpleButton();
            btnMostraDettagli = new SimpleButton();
            filterTitlePanel = new TitledPanel(components);
            cboCompareCriteriaNumeroUscite = new ImageComboBoxEdit();
            spnNumeroUscite = new SpinEdit();
            infoLabel = new LabelControl();
            amplifierImages = new DevExpress.Utils.ImageCollection(components);
            headerControl = new TitledPanel2();
            innerPanel = new PanelControl();
            outputsPanel = new PanelControl();
            archivePanel = new PanelControl();
            typeCombo = new ImageComboBoxEdit();
            typeLabel = new LabelControl();
            markCombo = new ImageComboBoxEdit();
            markLabel = new LabelControl();
            bottomTitlePanel = new TitledPanel(components);
            ((ISupportInitialize)disabledStyle).BeginInit();
            ((ISupportInitialize)errorStyle).BeginInit();
            ((ISupportInitialize)titleStyle).BeginInit();
            ((ISupportInitialize)labelStyle).BeginInit();
            ((ISupportInitialize)PageContainer).BeginInit();
            PageContainer.SuspendLayout();
            ((ISupportInitialize)dividerListPanel).BeginInit();
            dividerListPanel.SuspendLayout();
            ((ISupportInitialize)filterTitlePanel).BeginInit();
            ((ISupportInitialize)cboCompareCriteriaNumeroUscite.Properties).BeginInit();
            ((ISupportInitialize)spnNumeroUscite.Properties).BeginInit();
            ((ISupportInitialize)amplifierImages).BeginInit();
            ((ISupportInitialize)innerPanel).BeginInit();
            innerPanel.SuspendLayout();
            ((ISupportInitialize)outputsPanel).BeginInit();
            outputsPanel.SuspendLayout();
            ((ISupportInitialize)archivePanel).BeginInit();
            archivePanel.SuspendLayout();
            ((ISupportInitialize)typeCombo.Properties).BeginInit();
            ((ISupportInitialize)markCombo.Properties).BeginInit();
            ((ISupportInitialize)bottomTitlePanel).BeginInit();
            SuspendLayout();
            // 
            // disabledStyle
            // 
            disabledStyle.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(189887), EmbeddedData2.ReadInt32(189891), EmbeddedData2.ReadInt32(189895));
            disabledStyle.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(189899), EmbeddedData2.ReadInt32(189903), EmbeddedData2.ReadInt32(189907));
            disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(189911) != 0;
            disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(189915) != 0;
            disabledStyle.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(189919), EmbeddedData2.ReadInt32(189923), EmbeddedData2.ReadInt32(189927));
            disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(189931) != 0;
            // 
            // errorStyle
            // 
            errorStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(189935), EmbeddedData2.ReadInt32(189939), EmbeddedData2.ReadInt32(189943));
            errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(189947) != 0;
            // 
            // titleStyle
            // 
            titleStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(189951), EmbeddedData2.ReadInt32(189955), EmbeddedData2.ReadInt32(189959));
            titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(189963) != 0;
            titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(189967) != 0;
            // 
            // labelStyle
            // 
            labelStyle.Appearance.ForeColor = Color.Black;
            labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(189971) != 0;
            // 
            // PageContainer
            // 
            PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(189975);
            PageContainer.Controls.Add(innerPanel);
            PageContainer.Controls.Add(filterTitlePanel);
            PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(189979);
            PageContainer.Location = new Point(EmbeddedData2.ReadInt32(189983), EmbeddedData2.ReadInt32(189987));
            PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            PageContainer.Size = new Size(EmbeddedData2.ReadInt32(189991), EmbeddedData2.ReadInt32(189995));
            PageContainer.TabIndex = EmbeddedData2.ReadInt32(189999);
            // 
            // dividerListPanel
            // 
            dividerListPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(190003);
            dividerListPanel.Controls.Add(gridPanel);
            dividerListPanel.Controls.Add(confirmButton);
            dividerListPanel.Controls.Add(btnMostraDettagli);
            dividerListPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(190007);
            dividerListPanel.Location = new Point(EmbeddedData2.ReadInt32(190011), EmbeddedData2.ReadInt32(190015));
            dividerListPanel.Name = ResourceDataReader.ReadPackedString(181949);
            dividerListPanel.PanelLineStyleController = null;
            dividerListPanel.Size = new Size(EmbeddedData2.ReadInt32(190019), EmbeddedData2.ReadInt32(190023));
            dividerListPanel.TabIndex = EmbeddedData2.ReadInt32(190027);
            dividerListPanel.Title = ResourceDataReader.ReadPackedString(164375);
            dividerListPanel.TitleStyleController = null;
            dividerListPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(190031) != 0;
            // 
            // gridPanel
            // 
            gridPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190035);
            gridPanel.Appearance.BackColor = Color.White;
            gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(190039) != 0;
            gridPanel.AutoScroll = EmbeddedData2.ReadInt32(190043) != 0;
            gridPanel.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(190047);
            gridPanel.Location = new Point(EmbeddedData2.ReadInt32(190051), EmbeddedData2.ReadInt32(190055));
            gridPanel.Name = ResourceDataReader.ReadPackedString(164350);
            gridPanel.Size = new Size(EmbeddedData2.ReadInt32(190059), EmbeddedData2.ReadInt32(190063));
            gridPanel.TabIndex = EmbeddedData2.ReadInt32(190067);
            // 
            // confirmButton
            // 
            confirmButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190071);
            confirmButton.ImageOptions.Image = ToolbarImages.Check;
            confirmButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(190075);
            confirmButton.Location = new Point(EmbeddedData2.ReadInt32(190079), EmbeddedData2.ReadInt32(190083));
            confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            confirmButton.Size = new Size(EmbeddedData2.ReadInt32(190087), EmbeddedData2.ReadInt32(190091));
            confirmButton.StyleController = disabledStyle;
            confirmButton.TabIndex = EmbeddedData2.ReadInt32(190095);
            confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            confirmButton.Click += confirmButton_Click;
            // 
            // btnMostraDettagli
            // 
            btnMostraDettagli.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190099);
            btnMostraDettagli.ImageOptions.Image = ToolbarImages.Visualizza;
            btnMostraDettagli.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(190103);
            btnMostraDettagli.Location = new Point(EmbeddedData2.ReadInt32(190107), EmbeddedData2.ReadInt32(190111));
            btnMostraDettagli.Name = ResourceDataReader.ReadPackedString(163780);
            btnMostraDettagli.Size = new Size(EmbeddedData2.ReadInt32(190115), EmbeddedData2.ReadInt32(190119));
            btnMostraDettagli.StyleController = disabledStyle;
            btnMostraDettagli.TabIndex = EmbeddedData2.ReadInt32(190123);
            btnMostraDettagli.ToolTip = ResourceDataReader.ReadPackedString(163823);
            btnMostraDettagli.Click += OnOpenClick;
            // 
            // filterTitlePanel
            // 
            filterTitlePanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190127);
            filterTitlePanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(190131);
            filterTitlePanel.Location = new Point(EmbeddedData2.ReadInt32(190135), EmbeddedData2.ReadInt32(190139));
            filterTitlePanel.Name = ResourceDataReader.ReadPackedString(183543);
            filterTitlePanel.PanelLineStyleController = null;
            filterTitlePanel.Size = new Size(EmbeddedData2.ReadInt32(190143), EmbeddedData2.ReadInt32(190147));
            filterTitlePanel.TabIndex = EmbeddedData2.ReadInt32(190151);
            filterTitlePanel.Title = ResourceDataReader.ReadPackedString(181830);
            filterTitlePanel.TitleStyleController = null;
            filterTitlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(190155) != 0;
            // 
            // cboCompareCriteriaNumeroUscite
            // 
            cboCompareCriteriaNumeroUscite.EditValue = EmbeddedData2.ReadInt32(190159);
            cboCompareCriteriaNumeroUscite.Location = new Point(EmbeddedData2.ReadInt32(190163), EmbeddedData2.ReadInt32(190167));
            cboCompareCriteriaNumeroUscite.Name = ResourceDataReader.ReadPackedString(182832);
            cboCompareCriteriaNumeroUscite.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(190179))});
            cboCompareCriteriaNumeroUscite.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(182853), EmbeddedData2.ReadInt32(190191), EmbeddedData2.ReadInt32(190195)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(182856), EmbeddedData2.ReadInt32(190203), EmbeddedData2.ReadInt32(190207))});
            cboCompareCriteriaNumeroUscite.Size = new Size(EmbeddedData2.ReadInt32(190211), EmbeddedData2.ReadInt32(190215));
            cboCompareCriteriaNumeroUscite.StyleController = disabledStyle;
            cboCompareCriteriaNumeroUscite.TabIndex = EmbeddedData2.ReadInt32(190219);
            cboCompareCriteriaNumeroUscite.SelectedIndexChanged += cboCompareCriteriaNumeroUscite_SelectedIndexChanged;
            // 
            // spnNumeroUscite
            // 
            spnNumeroUscite.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190223);
            spnNumeroUscite.EditValue = new decimal(new int[] { EmbeddedData2.ReadInt32(190235), 0, 0, 0 });
            spnNumeroUscite.Location = new Point(EmbeddedData2.ReadInt32(190239), EmbeddedData2.ReadInt32(190243));
            spnNumeroUscite.Name = ResourceDataReader.ReadPackedString(182859);
            spnNumeroUscite.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            spnNumeroUscite.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            spnNumeroUscite.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(190255) != 0;
            spnNumeroUscite.Properties.MaxValue = new decimal(new int[] { EmbeddedData2.ReadInt32(190267), 0, 0, 0 });
            spnNumeroUscite.Properties.MinValue = new decimal(new int[] { EmbeddedData2.ReadInt32(190279), 0, 0, 0 });
            spnNumeroUscite.Size = new Size(EmbeddedData2.ReadInt32(190283), EmbeddedData2.ReadInt32(190287));
            spnNumeroUscite.StyleController = disabledStyle;
            spnNumeroUscite.TabIndex = EmbeddedData2.ReadInt32(190291);
            spnNumeroUscite.ToolTip = ResourceDataReader.ReadPackedString(182900);
            spnNumeroUscite.EditValueChanged += spnNumeroUscite_EditValueChanged;
            // 
            // infoLabel
            // 
            infoLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190295);
            infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(190299) != 0;
            infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(190303);
            infoLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(190307);
            infoLabel.Location = new Point(EmbeddedData2.ReadInt32(190311), EmbeddedData2.ReadInt32(190315));
            infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            infoLabel.Size = new Size(EmbeddedData2.ReadInt32(190319), EmbeddedData2.ReadInt32(190323));
            infoLabel.StyleController = errorStyle;
            infoLabel.TabIndex = EmbeddedData2.ReadInt32(190327);
            infoLabel.Text = ResourceDataReader.ReadPackedString(167453);
            // 
            // amplifierImages
            // 
            amplifierImages.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(ResourceDataReader.ReadPackedString(41550));
            // 
            // headerControl
            // 
            headerControl.Appearance.BackColor = Color.White;
            headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(190331) != 0;
            headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(190335);
            headerControl.Location = new Point(EmbeddedData2.ReadInt32(190339), EmbeddedData2.ReadInt32(190343));
            headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            headerControl.Size = new Size(EmbeddedData2.ReadInt32(190347), EmbeddedData2.ReadInt32(190351));
            headerControl.TabIndex = EmbeddedData2.ReadInt32(190355);
            headerControl.Titolo = ResourceDataReader.ReadPackedString(184708);
            // 
            // innerPanel
            // 
            innerPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190359);
            innerPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(190363);
            innerPanel.Controls.Add(dividerListPanel);
            innerPanel.Controls.Add(outputsPanel);
            innerPanel.Controls.Add(archivePanel);
            innerPanel.Controls.Add(bottomTitlePanel);
            innerPanel.Location = new Point(EmbeddedData2.ReadInt32(190367), EmbeddedData2.ReadInt32(190371));
            innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            innerPanel.Size = new Size(EmbeddedData2.ReadInt32(190375), EmbeddedData2.ReadInt32(190379));
            innerPanel.TabIndex = EmbeddedData2.ReadInt32(190383);
            // 
            // outputsPanel
            // 
            outputsPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(190387);
            outputsPanel.Controls.Add(infoLabel);
            outputsPanel.Controls.Add(spnNumeroUscite);
            outputsPanel.Controls.Add(cboCompareCriteriaNumeroUscite);
            outputsPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(190391);
            outputsPanel.Location = new Point(EmbeddedData2.ReadInt32(190395), EmbeddedData2.ReadInt32(190399));
            outputsPanel.Name = ResourceDataReader.ReadPackedString(182097);
            outputsPanel.Size = new Size(EmbeddedData2.ReadInt32(190403), EmbeddedData2.ReadInt32(190407));
            outputsPanel.TabIndex = EmbeddedData2.ReadInt32(190411);
            // 
            // archivePanel
            // 
            archivePanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(190415);
            archivePanel.Controls.Add(typeCombo);
            archivePanel.Controls.Add(typeLabel);
            archivePanel.Controls.Add(markCombo);
            archivePanel.Controls.Add(markLabel);
            archivePanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(190419);
            archivePanel.Location = new Point(EmbeddedData2.ReadInt32(190423), EmbeddedData2.ReadInt32(190427));
            archivePanel.Name = ResourceDataReader.ReadPackedString(182114);
            archivePanel.Size = new Size(EmbeddedData2.ReadInt32(190431), EmbeddedData2.ReadInt32(190435));
            archivePanel.TabIndex = EmbeddedData2.ReadInt32(190439);
            // 
            // typeCombo
            // 
            typeCombo.Location = new Point(EmbeddedData2.ReadInt32(190443), EmbeddedData2.ReadInt32(190447));
            typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            typeCombo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(190459))});
            typeCombo.Size = new Size(EmbeddedData2.ReadInt32(190463), EmbeddedData2.ReadInt32(190467));
            typeCombo.StyleController = disabledStyle;
            typeCombo.TabIndex = EmbeddedData2.ReadInt32(190471);
            // 
            // typeLabel
            // 
            typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(190475) != 0;
            typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(190479);
            typeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(190483);
            typeLabel.Location = new Point(EmbeddedData2.ReadInt32(190487), EmbeddedData2.ReadInt32(190491));
            typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            typeLabel.Size = new Size(EmbeddedData2.ReadInt32(190495), EmbeddedData2.ReadInt32(190499));
            typeLabel.StyleController = errorStyle;
            typeLabel.TabIndex = EmbeddedData2.ReadInt32(190503);
            typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            markCombo.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190507);
            markCombo.Location = new Point(EmbeddedData2.ReadInt32(190511), EmbeddedData2.ReadInt32(190515));
            markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            markCombo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(190527))});
            markCombo.Size = new Size(EmbeddedData2.ReadInt32(190531), EmbeddedData2.ReadInt32(190535));
            markCombo.StyleController = disabledStyle;
            markCombo.TabIndex = EmbeddedData2.ReadInt32(190539);
            // 
            // markLabel
            // 
            markLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(190543);
            markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(190547) != 0;
            markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(190551);
            markLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(190555);
            markLabel.Location = new Point(EmbeddedData2.ReadInt32(190559), EmbeddedData2.ReadInt32(190563));
            markLabel.Name = ResourceDataReader.ReadPackedString(23046);
            markLabel.Size = new Size(EmbeddedData2.ReadInt32(190567), EmbeddedData2.ReadInt32(190571));
            markLabel.StyleController = errorStyle;
            markLabel.TabIndex = EmbeddedData2.ReadInt32(190575);
            markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // bottomTitlePanel
            // 
            bottomTitlePanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(190579);
            bottomTitlePanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(190583);
            bottomTitlePanel.Location = new Point(EmbeddedData2.ReadInt32(190587), EmbeddedData2.ReadInt32(190591));
            bottomTitlePanel.Name = ResourceDataReader.ReadPackedString(182147);
            bottomTitlePanel.PanelLineStyleController = null;
            bottomTitlePanel.Size = new Size(EmbeddedData2.ReadInt32(190595), EmbeddedData2.ReadInt32(190599));
            bottomTitlePanel.TabIndex = EmbeddedData2.ReadInt32(190603);
            bottomTitlePanel.Title = ResourceDataReader.ReadPackedString(181830);
            bottomTitlePanel.TitleStyleController = null;
            bottomTitlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(190607) != 0;
            // 
            // DivisorSelectionControl
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(190611) != 0;
            AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(190615);
            Controls.Add(PageContainer);
            Controls.Add(headerControl);
            Name = ResourceDataReader.ReadPackedString(184741);
            Size = new Size(EmbeddedData2.ReadInt32(190619), EmbeddedData2.ReadInt32(190623));
            ((ISupportInitialize)disabledStyle).EndInit();
            ((ISupportInitialize)errorStyle).EndInit();
            ((ISupportInitialize)titleStyle).EndInit();
            ((ISupportInitialize)labelStyle).EndInit();
            ((ISupportInitialize)PageContainer).EndInit();
            PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(190627) != 0);
            ((ISupportInitialize)dividerListPanel).EndInit();
            dividerListPanel.ResumeLayout(EmbeddedData2.ReadInt32(190631) != 0);
            ((ISupportInitialize)filterTitlePanel).EndInit();
            ((ISupportInitialize)cboCompareCriteriaNumeroUscite.Properties).EndInit();
            ((ISupportInitialize)spnNumeroUscite.Properties).EndInit();
            ((ISupportInitialize)amplifierImages).EndInit();
            ((ISupportInitialize)innerPanel).EndInit();
            innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(190635) != 0);
            ((ISupportInitialize)outputsPanel).EndInit();
            outputsPanel.ResumeLayout(EmbeddedData2.ReadInt32(190639) != 0);
            ((ISupportInitialize)archivePanel).EndInit();
            archivePanel.ResumeLayout(EmbeddedData2.ReadInt32(190643) != 0);
            ((ISupportInitialize)typeCombo.Properties).EndInit();
            ((ISupportInitialize)markCombo.Properties).EndInit();
            ((ISupportInitialize)bottomTitlePanel).EndInit();
            ResumeLayout(EmbeddedData2.ReadInt32(190647) != 0);
        }
    }
}

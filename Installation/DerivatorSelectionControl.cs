/*
 * Lists optical derivators from the archive registry and lets the user narrow them by number of
 * outputs and a comparison criterion, plus origin and brand when VersionInfo.IsCyvelia is true.
 * The filter object held in DetailContext is the state shared by the editors and the list.
 * ResetState copies it into the controls with their handlers detached, then calls
 * RicarcaListaOttiche once. Each editor's handler writes its value back into DetailContext and
 * calls RicarcaListaOttiche, which rebuilds, filters and rebinds the grid while keeping the
 * previous selection if it survives. The confirm button and a double click on a row pass the grid
 * to SelectFocusedRow, and the second button opens the focused row in the optical derivator
 * editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace Installation
{
    /// <summary>
    /// Filtro per localizzare un dderivatore ottico all'interno di un 
    /// gruppo di piani
    /// </summary>
    public class DerivatorSelectionControl : EditorUserControl,
        IEditableView
    {
        private System.ComponentModel.IContainer components;
        private PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel listPanel;
        private SimpleButton confirmButton;
        /// <summary>
        /// Wired to OnOpenClick, so a click opens the focused row for editing.
        /// </summary>
        private SimpleButton btnSelNone;
        /// <summary>
        /// Its value is written to the filter's NumeroUscite on every change.
        /// </summary>
        private SpinEdit spireNumeroUscite;
        private LabelControl infoLabel;
        private ItemGridPanel grdMain;
        /// <summary>
        /// Its selected index is cast straight to BrandFilter.CompareCriteria, so the item order
        /// must follow the enum order.
        /// </summary>
        private ImageComboBoxEdit imgcmbCriteriaNumeroUscite;
        private PanelControl innerPanel;
        private PanelControl criteriaPanel;
        private PanelControl originPanel;
        /// <summary>
        /// Its selected index is cast to ArchiveEnums.ArchiveOrigin when the list is reloaded.
        /// </summary>
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        /// <summary>
        /// Its displayed text becomes the brand stored in DetailContext.Marca.
        /// </summary>
        private ImageComboBoxEdit markCombo;
        private LabelControl brandLabel;
        private TitledPanel filterPanel;

        public DerivatorSelectionControl()
        {
            // Must run first because every line below uses controls it creates.
            InitializeComponent();
            // The origin and brand filters exist only when VersionInfo.IsCyvelia is true, so the
            // panel is hidden otherwise and every later brand step checks the same flag.
            ReportFile = UiStrings.CtrlCerca;
            originPanel.Visible = VersionInfo.IsCyvelia;
            if (VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(typeCombo);
            }
            // A double click only selects when it lands on a data row, as checked in
            // GridControl_DoubleClick.
            grdMain.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
            grdMain.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(184071));
        }

        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        /// <summary>
        /// Null when nothing is selected or when the selected row is not an OpticalDerivator.
        /// </summary>
        public OpticalDerivator DerivatoreOtticoSelezionato
        { get { return this.SelectedRow as OpticalDerivator; } }

        /// <summary>
        /// Azzera i filtri e li propone secondo il valore di default configurato
        /// </summary>
        public override void ResetState()
        {
            // Creates a default filter on first use so the steps below always have criteria to
            // read.
            if (this.DetailContext == null)
            {
                this.DetailContext = new DerivatorFilter();
            }

            DerivatorFilter criteria = this.DetailContext as DerivatorFilter;

            // For any other filter type nothing is reset and the list is not reloaded.
            if (criteria != null)
            {
                //esegue l'update dell'oggetto che incapsula lo stato dei controlli
                this.spireNumeroUscite.EditValueChanged -= new System.EventHandler(this.OnChangeEditValue);
                // The spin editor cannot go below the stored number of outputs.
                this.spireNumeroUscite.Properties.MinValue = criteria.NumeroUscite;
                // Setting the value with the handler detached keeps OnChangeEditValue from writing
                // back and reloading before the remaining controls are set. The handler is
                // reattached right after.
                this.spireNumeroUscite.EditValue = criteria.NumeroUscite;
                this.spireNumeroUscite.EditValueChanged += new System.EventHandler(this.OnChangeEditValue);
                // The criterion combo follows the same detach, set, reattach steps.
                this.imgcmbCriteriaNumeroUscite.SelectedIndexChanged -= new System.EventHandler(this.imgcmbCriteriaNumeroUscite_SelectedIndexChanged);
                // The enum value is used as the index, so the combo items must be in enum order.
                this.imgcmbCriteriaNumeroUscite.SelectedIndex = (int)criteria.CompareCriteriaNumeroUscite;
                this.imgcmbCriteriaNumeroUscite.SelectedIndexChanged += new System.EventHandler(this.imgcmbCriteriaNumeroUscite_SelectedIndexChanged);
                if (VersionInfo.IsCyvelia)
                {
                    // Same pattern as above: the origin is set without firing a reload, then the
                    // brand list is refilled and reset to the "all" entry.
                    typeCombo.SelectedIndexChanged -= new EventHandler(ImageCmbOrigineFiltroMarca_SelectedIndexChanged);

                    // The origin combo starts from the registry's global origin. The brand list
                    // below, however, is filled from an origin read from embedded data rather than
                    // from this combo.
                    typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                    typeCombo.SelectedIndexChanged += new EventHandler(ImageCmbOrigineFiltroMarca_SelectedIndexChanged);
                    ComboBinder.FillImageCombobox<OpticalDerivator>(ArchiveRegistry.CollectOpticalTaps(
                             (ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(183311),
                                OwnerContext), markCombo,
                                    Constants2.Tutte);
                    // Storing the "all" entry means the first reload applies no brand filter.
                    DetailContext.Marca = Constants2.Tutte;
                }
                // This is the only reload during a reset, because every change handler was
                // detached while the controls were set.
                RicarcaListaOttiche();
            }
        }

        /// <summary>
        /// Ricarca gli ottici sul plano in base ai filtri applicati
        /// </summary>
        private void RicarcaListaOttiche()
        {
            // Without the Cyvelia flag, the registry's global origin is used unchanged.
            ArchiveEnums.ArchiveOrigin origine = ArchiveRegistry.OrigineArchivi;
            if (VersionInfo.IsCyvelia)
            {
                // Relies on the origin combo's item order matching ArchiveOrigin values.
                origine = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;

                // Detached so that showing the stored brand does not call
                // img_MarcheOrigine_EditValueChanged and re-enter this method.
                markCombo.EditValueChanged -= new EventHandler(img_MarcheOrigine_EditValueChanged);
                markCombo.EditValue = this.DetailContext.Marca;
                markCombo.EditValueChanged += new EventHandler(img_MarcheOrigine_EditValueChanged);
            }
            // A new list is collected on every call, so the filters always start from the full set
            // for that origin, not from the previous result.
            System.Collections.Generic.List<OpticalDerivator> list = ArchiveRegistry.CollectOpticalTaps(origine, OwnerContext);

            //eseguo un ulteriore filtro sulla marca come proprietà oggetto
            if(VersionInfo.IsCyvelia)
            {
                // An empty brand or the "all" entry means no brand filter; any other value keeps
                // only exact matches.
                if (!string.IsNullOrEmpty(DetailContext.Marca)) //se marca è vuota non effettua filtro specifico
                    if (DetailContext.Marca != Constants2.Tutte)
                        list = list.FindAll(delegate (OpticalDerivator e)
                        {
                            return e.Marca == DetailContext.Marca;
                        });
            }

            // The outputs filter applies only when DetailContext is an OpticalDerivatorFilter.
            // Uguale keeps exact matches and Minore keeps strictly smaller ones. With a value of
            // 4, Minore keeps 2 and 3 but not 4. Any other criterion leaves the list unfiltered.
            OpticalDerivatorFilter criteria = this.DetailContext as OpticalDerivatorFilter;
            if (criteria != null)
            {
                if (criteria.CompareCriteriaNumeroUscite == BrandFilter.CompareCriteria.Uguale)
                    list = list.FindAll(delegate (OpticalDerivator e)
                    {
                        return e.NumeroUscite == criteria.NumeroUscite;
                    });
                else
                {
                    if (criteria.CompareCriteriaNumeroUscite == BrandFilter.CompareCriteria.Minore)                
                        list = list.FindAll(delegate (OpticalDerivator e)
                        {
                            return e.NumeroUscite < criteria.NumeroUscite;
                        });
                    
                }
            }

            //si ripristina il valore selezionato in precedenza
            OpticalDerivator itemFound = null;
            // Only the first item equal to the previous selection is flagged, and every other item
            // is cleared. If the previous row is no longer in the filtered list, SelectedRow
            // becomes null.
            foreach (OpticalDerivator ottica in list)
            {
                if (ottica.Equals(SelectedRow) && itemFound == null)
                {
                    ottica.Selezionato = true;
                    itemFound = ottica;
                }
                else
                    ottica.Selezionato = false;
            }
            // Set before the grid is rebound, so SelectedRow only ever refers to a row that the
            // grid will show.
            SelectedRow = itemFound;

            //Ricarica la tabella a video
            grdMain.GridControl.DataSource = null;
            // The source is cleared before the new list is assigned, so the grid always rebinds to
            // the freshly built list.
            grdMain.GridControl.DataSource = list;

            grdMain.GridControl.Enabled = (grdMain.GridControl.DataSource != null);
            // Both buttons are disabled for an empty result, so neither a selection nor an edit
            // can start from them with no rows.
            confirmButton.Enabled = list.Count > 0;
            btnSelNone.Enabled = list.Count > 0;
        }

        /// <summary>
        /// Aggiorna la lista degli ottici ogni volta che si cambia il valore di un
        /// filtro
        /// </summary>
        private void ImageCmbOrigineFiltroMarca_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the list is reloaded here. The brand combo is not refilled, so its items stay
            // the ones loaded in ResetState.
            RicarcaListaOttiche();
        }

        /// <summary>
        /// Apre il derivatore ottico selezionato
        /// </summary>
        private void OnOpenClick(object sender, EventArgs e)
        {
            // The focused row may be null when the grid is empty, and it is passed on as is.
            OpticalDerivator der = grdMain.GridView.GetFocusedRow() as OpticalDerivator;
            // The list is not reloaded after the editor closes.
            OpticalDerivatorDialogs.EditOpticalDerivator(OwnerContext, der, true);
        }

        /// <summary>
        /// Seleziona il derivatore ottico
        /// </summary>
        private void confirmButton_Click(object sender, EventArgs e)
        {
            SelectFocusedRow(grdMain.GridControl);
        }

        /// <summary>
        /// Seleziona il derivatore ottico
        /// </summary>
        void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates and must be converted to grid coordinates
            // before hit testing.
            System.Drawing.Point point = grdMain.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            // Double clicks on headers or empty space are ignored.
            if (grdMain.GridView.CalcHitInfo(point).InRow)
            {
                SelectFocusedRow(grdMain.GridControl);
            }
        }

        /// <summary>
        /// Riesegue i findi applica un nuovo filtro sui derivatori ottici
        /// </summary>
        private void OnChangeEditValue(object sender, EventArgs e)
        {
            ((OpticalDerivatorFilter)DetailContext).NumeroUscite = (int)spireNumeroUscite.Value;
            // The handler requires DetailContext to be an OpticalDerivatorFilter. The cast throws
            // otherwise.
            RicarcaListaOttiche();
        }

        /// <summary>
        /// Riesegue i findi applica un nuovo filtro sui derivatori ottici
        /// </summary>
        private void imgcmbCriteriaNumeroUscite_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((OpticalDerivatorFilter)DetailContext).CompareCriteriaNumeroUscite = (
                BrandFilter.CompareCriteria)imgcmbCriteriaNumeroUscite.SelectedIndex;
            // Like OnChangeEditValue, this requires DetailContext to be an OpticalDerivatorFilter.
            // The index to enum cast relies on the item order.
            RicarcaListaOttiche();
        }

        /// <summary>
        /// Quando di cambia il valore, riesegue i findi applica un nuovo filtro sui derivatori ottici
        /// </summary>
        private void img_MarcheOrigine_EditValueChanged(object sender, EventArgs e)
        {
            // The brand is taken from the combo's displayed text, which is what the brand filter
            // compares against OpticalDerivator.Marca.
            DetailContext.Marca = markCombo.Text;
            // A brand that matches no item's Marca empties the list, which then disables both
            // buttons.
            RicarcaListaOttiche();
        }

        /// <summary>
        /// components owns the two TitledPanel instances created with it in InitializeComponent, so
        /// disposing it releases them before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: PageContainer holds innerPanel, which holds the list, criteria,
        /// origin and filter panels, and headerControl sits beside it. Every size, position, index
        /// and flag comes from EmbeddedData2, and every name, title and tooltip comes from
        /// ResourceDataReader. Each BeginInit or SuspendLayout at the top is paired with an EndInit
        /// or ResumeLayout at the end, so layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new PanelControl();
            this.listPanel = new TitledPanel(this.components);
            this.grdMain = new ItemGridPanel();
            this.confirmButton = new SimpleButton();
            this.btnSelNone = new SimpleButton();
            this.imgcmbCriteriaNumeroUscite = new ImageComboBoxEdit();
            this.spireNumeroUscite = new SpinEdit();
            this.infoLabel = new LabelControl();
            this.headerControl = new TitledPanel2();
            this.innerPanel = new PanelControl();
            this.criteriaPanel = new PanelControl();
            this.originPanel = new PanelControl();
            this.typeCombo = new ImageComboBoxEdit();
            this.typeLabel = new LabelControl();
            this.markCombo = new ImageComboBoxEdit();
            this.brandLabel = new LabelControl();
            this.filterPanel = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).BeginInit();
            this.listPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgcmbCriteriaNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spireNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.criteriaPanel)).BeginInit();
            this.criteriaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.originPanel)).BeginInit();
            this.originPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(183339), EmbeddedData2.ReadInt32(183343), EmbeddedData2.ReadInt32(183347));
            this.disabledStyle.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(183351), EmbeddedData2.ReadInt32(183355), EmbeddedData2.ReadInt32(183359));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(183363) != 0;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(183367) != 0;
            this.disabledStyle.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(183371), EmbeddedData2.ReadInt32(183375), EmbeddedData2.ReadInt32(183379));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(183383) != 0;
            // 
            // errorStyle
            // 
            this.errorStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(183387), EmbeddedData2.ReadInt32(183391), EmbeddedData2.ReadInt32(183395));
            this.errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(183399) != 0;
            // 
            // titleStyle
            // 
            this.titleStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(183403), EmbeddedData2.ReadInt32(183407), EmbeddedData2.ReadInt32(183411));
            this.titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(183415) != 0;
            this.titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(183419) != 0;
            // 
            // labelStyle
            // 
            this.labelStyle.Appearance.ForeColor = Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(183423) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(183427);
            this.PageContainer.Controls.Add(this.innerPanel);
            this.PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(183431);
            this.PageContainer.Location = new Point(EmbeddedData2.ReadInt32(183435), EmbeddedData2.ReadInt32(183439));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new Size(EmbeddedData2.ReadInt32(183443), EmbeddedData2.ReadInt32(183447));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(183451);
            // 
            // listPanel
            // 
            this.listPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(183455);
            this.listPanel.Controls.Add(this.grdMain);
            this.listPanel.Controls.Add(this.confirmButton);
            this.listPanel.Controls.Add(this.btnSelNone);
            this.listPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(183459);
            this.listPanel.Location = new Point(EmbeddedData2.ReadInt32(183463), EmbeddedData2.ReadInt32(183467));
            this.listPanel.Name = ResourceDataReader.ReadPackedString(181949);
            this.listPanel.PanelLineStyleController = null;
            this.listPanel.Size = new Size(EmbeddedData2.ReadInt32(183471), EmbeddedData2.ReadInt32(183475));
            this.listPanel.TabIndex = EmbeddedData2.ReadInt32(183479);
            this.listPanel.Title = ResourceDataReader.ReadPackedString(163239);
            this.listPanel.TitleStyleController = null;
            this.listPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(183483) != 0;
            // 
            // grdMain
            // 
            this.grdMain.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(183487);
            this.grdMain.Appearance.BackColor = Color.White;
            this.grdMain.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(183491) != 0;
            this.grdMain.AutoScroll = EmbeddedData2.ReadInt32(183495) != 0;
            this.grdMain.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(183499);
            this.grdMain.Location = new Point(EmbeddedData2.ReadInt32(183503), EmbeddedData2.ReadInt32(183507));
            this.grdMain.Name = ResourceDataReader.ReadPackedString(163198);
            this.grdMain.Size = new Size(EmbeddedData2.ReadInt32(183511), EmbeddedData2.ReadInt32(183515));
            this.grdMain.TabIndex = EmbeddedData2.ReadInt32(183519);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(183523);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(183527);
            this.confirmButton.Location = new Point(EmbeddedData2.ReadInt32(183531), EmbeddedData2.ReadInt32(183535));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new Size(EmbeddedData2.ReadInt32(183539), EmbeddedData2.ReadInt32(183543));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(183547);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // btnSelNone
            // 
            this.btnSelNone.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(183551);
            this.btnSelNone.ImageOptions.Image = ToolbarImages.Visualizza;
            this.btnSelNone.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(183555);
            this.btnSelNone.Location = new Point(EmbeddedData2.ReadInt32(183559), EmbeddedData2.ReadInt32(183563));
            this.btnSelNone.Name = ResourceDataReader.ReadPackedString(163780);
            this.btnSelNone.Size = new Size(EmbeddedData2.ReadInt32(183567), EmbeddedData2.ReadInt32(183571));
            this.btnSelNone.StyleController = this.disabledStyle;
            this.btnSelNone.TabIndex = EmbeddedData2.ReadInt32(183575);
            this.btnSelNone.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.btnSelNone.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // imgcmbCriteriaNumeroUscite
            // 
            this.imgcmbCriteriaNumeroUscite.EditValue = EmbeddedData2.ReadInt32(183579);
            this.imgcmbCriteriaNumeroUscite.Location = new Point(EmbeddedData2.ReadInt32(183583), EmbeddedData2.ReadInt32(183587));
            this.imgcmbCriteriaNumeroUscite.Name = ResourceDataReader.ReadPackedString(182832);
            EditorButton[] criteriaButtons = new EditorButton[EmbeddedData2.ReadInt32(183591)];
            criteriaButtons[EmbeddedData2.ReadInt32(183595)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(183599));
            this.imgcmbCriteriaNumeroUscite.Properties.Buttons.AddRange(criteriaButtons);
            ImageComboBoxItem[] criteriaItems = new ImageComboBoxItem[EmbeddedData2.ReadInt32(183603)];
            criteriaItems[EmbeddedData2.ReadInt32(183607)] = new ImageComboBoxItem(ResourceDataReader.ReadPackedString(182853), EmbeddedData2.ReadInt32(183611), EmbeddedData2.ReadInt32(183615));
            criteriaItems[EmbeddedData2.ReadInt32(183619)] = new ImageComboBoxItem(ResourceDataReader.ReadPackedString(182856), EmbeddedData2.ReadInt32(183623), EmbeddedData2.ReadInt32(183627));
            this.imgcmbCriteriaNumeroUscite.Properties.Items.AddRange(criteriaItems);
            this.imgcmbCriteriaNumeroUscite.Size = new Size(EmbeddedData2.ReadInt32(183631), EmbeddedData2.ReadInt32(183635));
            this.imgcmbCriteriaNumeroUscite.StyleController = this.disabledStyle;
            this.imgcmbCriteriaNumeroUscite.TabIndex = EmbeddedData2.ReadInt32(183639);
            this.imgcmbCriteriaNumeroUscite.SelectedIndexChanged += new System.EventHandler(this.imgcmbCriteriaNumeroUscite_SelectedIndexChanged);
            // 
            // spireNumeroUscite
            // 
            this.spireNumeroUscite.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(183643);
            int[] editValueBits = new int[EmbeddedData2.ReadInt32(183647)];
            editValueBits[EmbeddedData2.ReadInt32(183651)] = EmbeddedData2.ReadInt32(183655);
            this.spireNumeroUscite.EditValue = new decimal(editValueBits);
            this.spireNumeroUscite.Location = new Point(EmbeddedData2.ReadInt32(183659), EmbeddedData2.ReadInt32(183663));
            this.spireNumeroUscite.Name = ResourceDataReader.ReadPackedString(182859);
            EditorButton[] spinButtons = new EditorButton[EmbeddedData2.ReadInt32(183667)];
            spinButtons[EmbeddedData2.ReadInt32(183671)] = new EditorButton();
            this.spireNumeroUscite.Properties.Buttons.AddRange(spinButtons);
            this.spireNumeroUscite.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.spireNumeroUscite.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(183675) != 0;
            int[] maxValueBits = new int[EmbeddedData2.ReadInt32(183679)];
            maxValueBits[EmbeddedData2.ReadInt32(183683)] = EmbeddedData2.ReadInt32(183687);
            this.spireNumeroUscite.Properties.MaxValue = new decimal(maxValueBits);
            int[] minValueBits = new int[EmbeddedData2.ReadInt32(183691)];
            minValueBits[EmbeddedData2.ReadInt32(183695)] = EmbeddedData2.ReadInt32(183699);
            this.spireNumeroUscite.Properties.MinValue = new decimal(minValueBits);
            this.spireNumeroUscite.Size = new Size(EmbeddedData2.ReadInt32(183703), EmbeddedData2.ReadInt32(183707));
            this.spireNumeroUscite.StyleController = this.disabledStyle;
            this.spireNumeroUscite.TabIndex = EmbeddedData2.ReadInt32(183711);
            this.spireNumeroUscite.ToolTip = ResourceDataReader.ReadPackedString(182900);
            this.spireNumeroUscite.EditValueChanged += new System.EventHandler(this.OnChangeEditValue);
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(183715);
            this.infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(183719) != 0;
            this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(183723);
            this.infoLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(183727);
            this.infoLabel.Location = new Point(EmbeddedData2.ReadInt32(183731), EmbeddedData2.ReadInt32(183735));
            this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.infoLabel.Size = new Size(EmbeddedData2.ReadInt32(183739), EmbeddedData2.ReadInt32(183743));
            this.infoLabel.StyleController = this.errorStyle;
            this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(183747);
            this.infoLabel.Text = ResourceDataReader.ReadPackedString(167408);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(183751) != 0;
            this.headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(183755);
            this.headerControl.Location = new Point(EmbeddedData2.ReadInt32(183759), EmbeddedData2.ReadInt32(183763));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new Size(EmbeddedData2.ReadInt32(183767), EmbeddedData2.ReadInt32(183771));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(183775);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(182965);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(183779);
            this.innerPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(183783);
            this.innerPanel.Controls.Add(this.listPanel);
            this.innerPanel.Controls.Add(this.criteriaPanel);
            this.innerPanel.Controls.Add(this.originPanel);
            this.innerPanel.Controls.Add(this.filterPanel);
            this.innerPanel.Location = new Point(EmbeddedData2.ReadInt32(183787), EmbeddedData2.ReadInt32(183791));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new Size(EmbeddedData2.ReadInt32(183795), EmbeddedData2.ReadInt32(183799));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(183803);
            // 
            // criteriaPanel
            // 
            this.criteriaPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(183807);
            this.criteriaPanel.Controls.Add(this.infoLabel);
            this.criteriaPanel.Controls.Add(this.spireNumeroUscite);
            this.criteriaPanel.Controls.Add(this.imgcmbCriteriaNumeroUscite);
            this.criteriaPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(183811);
            this.criteriaPanel.Location = new Point(EmbeddedData2.ReadInt32(183815), EmbeddedData2.ReadInt32(183819));
            this.criteriaPanel.Name = ResourceDataReader.ReadPackedString(182097);
            this.criteriaPanel.Size = new Size(EmbeddedData2.ReadInt32(183823), EmbeddedData2.ReadInt32(183827));
            this.criteriaPanel.TabIndex = EmbeddedData2.ReadInt32(183831);
            // 
            // originPanel
            // 
            this.originPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(183835);
            this.originPanel.Controls.Add(this.typeCombo);
            this.originPanel.Controls.Add(this.typeLabel);
            this.originPanel.Controls.Add(this.markCombo);
            this.originPanel.Controls.Add(this.brandLabel);
            this.originPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(183839);
            this.originPanel.Location = new Point(EmbeddedData2.ReadInt32(183843), EmbeddedData2.ReadInt32(183847));
            this.originPanel.Name = ResourceDataReader.ReadPackedString(182114);
            this.originPanel.Size = new Size(EmbeddedData2.ReadInt32(183851), EmbeddedData2.ReadInt32(183855));
            this.originPanel.TabIndex = EmbeddedData2.ReadInt32(183859);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new Point(EmbeddedData2.ReadInt32(183863), EmbeddedData2.ReadInt32(183867));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            EditorButton[] typeButtons = new EditorButton[EmbeddedData2.ReadInt32(183871)];
            typeButtons[EmbeddedData2.ReadInt32(183875)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(183879));
            this.typeCombo.Properties.Buttons.AddRange(typeButtons);
            this.typeCombo.Size = new Size(EmbeddedData2.ReadInt32(183883), EmbeddedData2.ReadInt32(183887));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(183891);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(183895) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(183899);
            this.typeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(183903);
            this.typeLabel.Location = new Point(EmbeddedData2.ReadInt32(183907), EmbeddedData2.ReadInt32(183911));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new Size(EmbeddedData2.ReadInt32(183915), EmbeddedData2.ReadInt32(183919));
            this.typeLabel.StyleController = this.errorStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(183923);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(183927);
            this.markCombo.Location = new Point(EmbeddedData2.ReadInt32(183931), EmbeddedData2.ReadInt32(183935));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            EditorButton[] markButtons = new EditorButton[EmbeddedData2.ReadInt32(183939)];
            markButtons[EmbeddedData2.ReadInt32(183943)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(183947));
            this.markCombo.Properties.Buttons.AddRange(markButtons);
            this.markCombo.Size = new Size(EmbeddedData2.ReadInt32(183951), EmbeddedData2.ReadInt32(183955));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(183959);
            // 
            // brandLabel
            // 
            this.brandLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(183963);
            this.brandLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(183967) != 0;
            this.brandLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(183971);
            this.brandLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(183975);
            this.brandLabel.Location = new Point(EmbeddedData2.ReadInt32(183979), EmbeddedData2.ReadInt32(183983));
            this.brandLabel.Name = ResourceDataReader.ReadPackedString(23046);
            this.brandLabel.Size = new Size(EmbeddedData2.ReadInt32(183987), EmbeddedData2.ReadInt32(183991));
            this.brandLabel.StyleController = this.errorStyle;
            this.brandLabel.TabIndex = EmbeddedData2.ReadInt32(183995);
            this.brandLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // filterPanel
            // 
            this.filterPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(183999);
            this.filterPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(184003);
            this.filterPanel.Location = new Point(EmbeddedData2.ReadInt32(184007), EmbeddedData2.ReadInt32(184011));
            this.filterPanel.Name = ResourceDataReader.ReadPackedString(182147);
            this.filterPanel.PanelLineStyleController = null;
            this.filterPanel.Size = new Size(EmbeddedData2.ReadInt32(184015), EmbeddedData2.ReadInt32(184019));
            this.filterPanel.TabIndex = EmbeddedData2.ReadInt32(184023);
            this.filterPanel.Title = ResourceDataReader.ReadPackedString(181830);
            this.filterPanel.TitleStyleController = null;
            this.filterPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(184027) != 0;
            // 
            // DerivatorSelectionControl
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(184031) != 0;
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(184035);
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(183016);
            this.Size = new Size(EmbeddedData2.ReadInt32(184039), EmbeddedData2.ReadInt32(184043));
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(184047) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).EndInit();
            this.listPanel.ResumeLayout(EmbeddedData2.ReadInt32(184051) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgcmbCriteriaNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spireNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(184055) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.criteriaPanel)).EndInit();
            this.criteriaPanel.ResumeLayout(EmbeddedData2.ReadInt32(184059) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.originPanel)).EndInit();
            this.originPanel.ResumeLayout(EmbeddedData2.ReadInt32(184063) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(184067) != 0);
        }
    }
}

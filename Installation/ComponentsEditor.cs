/*
 * Lets a wizard step edit the list of component codes stored on the plant of the current quote.
 * LoadComponents turns the plant's stored code string into grid rows with a count per item. The
 * add and remove buttons change that row list, and RefreshSummary writes the rows back into the
 * plant string. SetContext must supply the document before Load or any button runs, because every
 * path reads the plant through CurrentDocument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;

namespace Installation
{
    public class ComponentsEditor : WizardPageBase, IWizardStep
    {
        #region " ---- Variabili ---- "

         /// <summary>
         /// Set only by SetContext; until then the Plant and PlantWizard properties throw on a null
         /// document.
         /// </summary>
         private QuoteDocument CurrentDocument;

        private IContainer components;
        private PanelControl PageContainer;
        private Panel contentPanel;
        private TitledPanel titlePanel;
        private SimpleButton viewButton;
        private GridControl componentsGrid;
        private GridView componentsView;
        private GridColumn codeColumn;
        private RepositoryItemSpinEdit numberSpinEdit;
        private SimpleButton removeButton;
        private SimpleButton addButton;
        private LabelControl infoLabel;
        private GridColumn quantityColumn;
        private RepositoryItemSpinEdit quantitySpinEdit;

        #endregion

        #region " ---- Costruttori ---- "

        public ComponentsEditor()
        {
            InitializeComponent();

            controlName = UiStrings.CtrlComponenti1SATWB;

        }

		#endregion

		#region " ---- Properties ---- "

        private Plant Plant
        {
            get { return CurrentDocument.Impianto; }
        }

        private ArchiveEnums PlantWizard
        {
            get { return Plant.ImpiantoWizard; }
        }
        #endregion

        #region " ---- Metodi Astratti OVERRIDE ---- "

        public override void SetContext(object @as)
        {
            // Any argument that is not a QuoteDocument is ignored, and the previous document stays
            // in use.
            if (@as is QuoteDocument)
            {
                CurrentDocument = @as as QuoteDocument;
            }
        }

        public override void Load()
        {
            LoadComponents();
        }

        public override Boolean Validate()
        {
             // The count is taken before RefreshSummary writes the grid back, so it reflects the
             // selection flags on the collected accessories, not the rows just saved.
             Int32 componentiSelezionati = ArchiveRegistry.CollectAccessories(ArchiveEnums.ArchiveOrigin.Hospitality, CurrentDocument).FindAll(x => x.Selezionato).Count;

            RefreshSummary();

            // The step passes only when at least one collected accessory is flagged as selected.
            return componentiSelezionati != 0;
        }

        public String GetHeaderText()
        {
            return CaptionStrings.StepComponenti1SATIntestazione;
        }

        public String GetTitle()
        {
            return ResourceDataReader.ReadPackedString(42975);
        }

        public String GetControlName()
        {
            return controlName;
        }
        #endregion

        #region " ---- Metodi Privati ---- "


        /// <summary>
        /// Rebuilds the grid from the stored string. Codes with no matching accessory are dropped.
        /// Codes that resolve to equal items merge into one row, and Quantita is how many times the
        /// item occurs. For example, codes A, A, B give rows A×2 and B×1.
        /// </summary>
        private void LoadComponents()
        {
            String componenti = PlantWizard.ComponentiHospitality;
            String[] listaComponenti = componenti.Split(new char[1] { (char)0x3b });

            // Selezionati
            List<CatalogItem2> componentiList = new List<CatalogItem2>();
            foreach (String codice in listaComponenti)
            {
                CodeMatcher matcher = new CodeMatcher();
                matcher.Code = codice;
                CatalogItem2 componente = ArchiveRegistry.CollectAccessories(ArchiveEnums.ArchiveOrigin.Hospitality, CurrentDocument).Find(matcher.MatchesCode);
                if (componente != null)
                {
                    componentiList.Add(componente);
                }
            }
          
            List<ComponentSummary> listaCompList = componentiList.GroupBy(x => x).Select(g => new ComponentSummary() { DataElement = g.Key, Quantita = g.Count() }).ToList();
            // Clearing the source first makes the grid rebind to the new list.
            componentsGrid.DataSource = null;
            componentsGrid.DataSource = listaCompList;
        }
        
		#endregion

		#region " ---- EVENTI ---- "
		
		private void addButton_Click( object @as , EventArgs by )
        {
            Accessory componente = AccessoryDialogs.SelectAccessory(CurrentDocument, null, null, EmbeddedData2.ReadInt32(30620) != 0);
            if (componente != null)
            {
                List<ComponentSummary> lista = componentsGrid.DataSource as List<ComponentSummary>;
                // Rows are matched by reference, so picking the same accessory again raises its
                // count instead of adding a second row.
                ComponentSummary comp = lista.Find(x => (object)x.DataElement == (object)componente);
                if (comp != null)
                {
                    comp.Quantita += 1;
                }
                else
                {
                    lista.Add(new ComponentSummary() { DataElement = componente, Quantita = 1 });
                }

                // Saves to the plant before the grid repaints, so the stored string already
                // includes the new item.
                RefreshSummary();
                componentsGrid.RefreshDataSource();
            }
        }

        private void removeButton_Click( object @as , EventArgs by )
        {
            ComponentSummary item = componentsView.GetFocusedRow() as ComponentSummary;
            if (item != null)
            {
                if ((int)Notifier.ShowQuestion(ResourceDataReader.ReadPackedString(43086)) == EmbeddedData2.ReadInt32(30632))
                {
                    List<ComponentSummary> listTmp = componentsGrid.DataSource as List<ComponentSummary>;
                    if (listTmp != null)
                    {
                        // Removes the whole row, whatever its quantity.
                        listTmp.Remove(item);
                        RefreshSummary();
                    }

                    // Reloads from the string just saved, so the grid shows exactly what was
                    // stored.
                    LoadComponents();
                }
            }
        }
        /// <summary>
        /// Turns the rows back into the stored string by repeating each code Quantita times: rows
        /// A×2 and B×1 become A, A, B joined by the separator. The grid must already hold a
        /// List&lt;ComponentSummary&gt; from LoadComponents. Quantities edited in the spin column
        /// reach the plant only when this method runs.
        /// </summary>
        public override void RefreshSummary()
        {
            base.RefreshSummary();

            List<ComponentSummary> lista = componentsGrid.DataSource as List<ComponentSummary>;
            String separator = ResourceDataReader.ReadPackedString(43185);
            String listaElementiSelezionati = String.Join(separator, lista.SelectMany(x => Enumerable.Repeat<String>(x.DataElement.Codice, x.Quantita)));
            PlantWizard.ComponentiHospitality = listaElementiSelezionati;
        }
        private void viewButton_Click( object @as , EventArgs by )
        {
            ComponentSummary identificativo = componentsView.GetFocusedRow() as ComponentSummary;
            // Rows whose item is not an Accessory open no dialog.
            Accessory componente = identificativo?.DataElement as Accessory;
            if (componente != null)
            {
                AccessoryDialogs.ShowAccessory(CurrentDocument, componente, EmbeddedData2.ReadInt32(30636) != 0);
            }
        }

        #endregion

        #region " ---- Dispose ---- "

        protected override void Dispose( Boolean disposing )
        {
            if (disposing)
            {
                // The container also owns titlePanel, which was built with it, so disposing the
                // container releases that panel too.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page's panels, grid, columns, spin editors and buttons, and wires the click
        /// handlers. The BeginInit and SuspendLayout calls at the start pair with the EndInit and
        /// ResumeLayout calls at the end, so the settings between them take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PageContainer = new PanelControl();
            contentPanel = new Panel();
            titlePanel = new TitledPanel(components);
            viewButton = new SimpleButton();
            componentsGrid = new GridControl();
            componentsView = new GridView();
            codeColumn = new GridColumn();
            quantityColumn = new GridColumn();
            quantitySpinEdit = new RepositoryItemSpinEdit();
            numberSpinEdit = new RepositoryItemSpinEdit();
            removeButton = new SimpleButton();
            addButton = new SimpleButton();
            infoLabel = new LabelControl();
            ((ISupportInitialize)FieldStyleController).BeginInit();
            ((ISupportInitialize)FontStyleController).BeginInit();
            ((ISupportInitialize)ItemStyleController).BeginInit();
            ((ISupportInitialize)LabelStyleController2).BeginInit();
            ((ISupportInitialize)PageContainer).BeginInit();
            PageContainer.SuspendLayout();
            contentPanel.SuspendLayout();
            ((ISupportInitialize)titlePanel).BeginInit();
            titlePanel.SuspendLayout();
            ((ISupportInitialize)componentsGrid).BeginInit();
            ((ISupportInitialize)componentsView).BeginInit();
            ((ISupportInitialize)quantitySpinEdit).BeginInit();
            ((ISupportInitialize)numberSpinEdit).BeginInit();
            SuspendLayout();
            // 
            // FieldStyleController
            // 
            FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(30640), EmbeddedData2.ReadInt32(30644), EmbeddedData2.ReadInt32(30648));
            FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(30652), EmbeddedData2.ReadInt32(30656), EmbeddedData2.ReadInt32(30660));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(30664) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(30668) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(30672), EmbeddedData2.ReadInt32(30676), EmbeddedData2.ReadInt32(30680));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(30684) != 0;
            // 
            // FontStyleController
            // 
            FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(30688), EmbeddedData2.ReadInt32(30692), EmbeddedData2.ReadInt32(30696));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(30700) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(30704) != 0;
            // 
            // ItemStyleController
            // 
            ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(30708), EmbeddedData2.ReadInt32(30712), EmbeddedData2.ReadInt32(30716));
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(30720) != 0;
            // 
            // LabelStyleController2
            // 
            LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(30724), EmbeddedData2.ReadInt32(30728), EmbeddedData2.ReadInt32(30732));
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(30736) != 0;
            // 
            // PageContainer
            // 
            PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(30740);
            PageContainer.Controls.Add(contentPanel);
            PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(30744);
            PageContainer.Location = new Point(EmbeddedData2.ReadInt32(30748), EmbeddedData2.ReadInt32(30752));
            PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            PageContainer.Size = new Size(EmbeddedData2.ReadInt32(30756), EmbeddedData2.ReadInt32(30760));
            PageContainer.TabIndex = EmbeddedData2.ReadInt32(30764);
            // 
            // contentPanel
            // 
            contentPanel.Controls.Add(titlePanel);
            contentPanel.Location = new Point(EmbeddedData2.ReadInt32(30768), EmbeddedData2.ReadInt32(30772));
            contentPanel.Name = ResourceDataReader.ReadPackedString(43188);
            contentPanel.Size = new Size(EmbeddedData2.ReadInt32(30776), EmbeddedData2.ReadInt32(30780));
            contentPanel.TabIndex = EmbeddedData2.ReadInt32(30784);
            // 
            // titlePanel
            // 
            titlePanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(30788);
            titlePanel.Controls.Add(viewButton);
            titlePanel.Controls.Add(componentsGrid);
            titlePanel.Controls.Add(removeButton);
            titlePanel.Controls.Add(addButton);
            titlePanel.Controls.Add(infoLabel);
            titlePanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(30792);
            titlePanel.Location = new Point(EmbeddedData2.ReadInt32(30796), EmbeddedData2.ReadInt32(30800));
            titlePanel.Name = ResourceDataReader.ReadPackedString(43201);
            titlePanel.PanelLineStyleController = null;
            titlePanel.Size = new Size(EmbeddedData2.ReadInt32(30804), EmbeddedData2.ReadInt32(30808));
            titlePanel.TabIndex = EmbeddedData2.ReadInt32(30812);
            titlePanel.Title = ResourceDataReader.ReadPackedString(43224);
            titlePanel.TitleStyleController = null;
            titlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(30816) != 0;
            // 
            // viewButton
            // 
            viewButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(30820);
            viewButton.ImageOptions.Image = ToolbarImages.Visualizza;
            viewButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(30824);
            viewButton.Location = new Point(EmbeddedData2.ReadInt32(30828), EmbeddedData2.ReadInt32(30832));
            viewButton.Name = ResourceDataReader.ReadPackedString(43273);
            viewButton.Size = new Size(EmbeddedData2.ReadInt32(30836), EmbeddedData2.ReadInt32(30840));
            viewButton.StyleController = FieldStyleController;
            viewButton.TabIndex = EmbeddedData2.ReadInt32(30844);
            viewButton.ToolTip = ResourceDataReader.ReadPackedString(13773);
            viewButton.Click += new EventHandler(viewButton_Click);
            // 
            // componentsGrid
            // 
            componentsGrid.Location = new Point(EmbeddedData2.ReadInt32(30848), EmbeddedData2.ReadInt32(30852));
            componentsGrid.MainView = componentsView;
            componentsGrid.Name = ResourceDataReader.ReadPackedString(43316);
            RepositoryItem[] repositoryItems = new RepositoryItem[EmbeddedData2.ReadInt32(30856)];
            repositoryItems[EmbeddedData2.ReadInt32(30860)] = numberSpinEdit;
            repositoryItems[EmbeddedData2.ReadInt32(30864)] = quantitySpinEdit;
            componentsGrid.RepositoryItems.AddRange(repositoryItems);
            componentsGrid.Size = new Size(EmbeddedData2.ReadInt32(30868), EmbeddedData2.ReadInt32(30872));
            componentsGrid.TabIndex = EmbeddedData2.ReadInt32(30876);
            BaseView[] views = new BaseView[EmbeddedData2.ReadInt32(30880)];
            views[EmbeddedData2.ReadInt32(30884)] = componentsView;
            componentsGrid.ViewCollection.AddRange(views);
            // 
            // componentsView
            // 
            componentsView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(30888) != 0;
            componentsView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(30892) != 0;
            componentsView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(30896) != 0;
            componentsView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(30900) != 0;
            componentsView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(30904) != 0;
            componentsView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(30908) != 0;
            componentsView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(30912) != 0;
            componentsView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(30916) != 0;
            componentsView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(30920) != 0;
            componentsView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(30924) != 0;
            componentsView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(30928) != 0;
            componentsView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(30932) != 0;
            componentsView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(30936) != 0;
            componentsView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(30940) != 0;
            componentsView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(30944) != 0;
            componentsView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(30948) != 0;
            componentsView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(30952) != 0;
            componentsView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(30956) != 0;
            componentsView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(30960) != 0;
            componentsView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(30964) != 0;
            componentsView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(30968) != 0;
            componentsView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(30972) != 0;
            componentsView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(30976) != 0;
            componentsView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(30980) != 0;
            componentsView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(30984) != 0;
            componentsView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(30988) != 0;
            componentsView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(30992) != 0;
            GridColumn[] columns = new GridColumn[EmbeddedData2.ReadInt32(30996)];
            columns[EmbeddedData2.ReadInt32(31000)] = codeColumn;
            columns[EmbeddedData2.ReadInt32(31004)] = quantityColumn;
            componentsView.Columns.AddRange(columns);
            componentsView.GridControl = componentsGrid;
            componentsView.Name = ResourceDataReader.ReadPackedString(43353);
            componentsView.OptionsCustomization.AllowFilter = EmbeddedData2.ReadInt32(31008) != 0;
            componentsView.OptionsCustomization.AllowSort = EmbeddedData2.ReadInt32(31012) != 0;
            componentsView.OptionsMenu.EnableColumnMenu = EmbeddedData2.ReadInt32(31016) != 0;
            componentsView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(31020) != 0;
            componentsView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(31024) != 0;
            componentsView.OptionsView.ShowButtonMode = (ShowButtonModeEnum)EmbeddedData2.ReadInt32(31028);
            componentsView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(31032) != 0;
            componentsView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(31036) != 0;
            // 
            // codeColumn
            // 
            codeColumn.Caption = ResourceDataReader.ReadPackedString(17262);
            codeColumn.FieldName = ResourceDataReader.ReadPackedString(43390);
            codeColumn.Name = ResourceDataReader.ReadPackedString(15923);
            codeColumn.OptionsColumn.AllowEdit = EmbeddedData2.ReadInt32(31040) != 0;
            codeColumn.ToolTip = ResourceDataReader.ReadPackedString(17262);
            codeColumn.Visible = EmbeddedData2.ReadInt32(31044) != 0;
            codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(31048);
            codeColumn.Width = EmbeddedData2.ReadInt32(31052);
            // 
            // quantityColumn
            // 
            quantityColumn.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(31056) != 0;
            quantityColumn.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(31060);
            quantityColumn.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(31064) != 0;
            quantityColumn.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(31068);
            quantityColumn.Caption = ResourceDataReader.ReadPackedString(16086);
            quantityColumn.ColumnEdit = quantitySpinEdit;
            quantityColumn.FieldName = ResourceDataReader.ReadPackedString(16048);
            quantityColumn.Name = ResourceDataReader.ReadPackedString(16065);
            quantityColumn.Visible = EmbeddedData2.ReadInt32(31072) != 0;
            quantityColumn.VisibleIndex = EmbeddedData2.ReadInt32(31076);
            // 
            // quantitySpinEdit
            // 
            quantitySpinEdit.AutoHeight = EmbeddedData2.ReadInt32(31080) != 0;
            EditorButton[] spinButtons = new EditorButton[EmbeddedData2.ReadInt32(31084)];
            spinButtons[EmbeddedData2.ReadInt32(31088)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(31092));
            quantitySpinEdit.Buttons.AddRange(spinButtons);
            quantitySpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            int[] maxValueBits = new int[EmbeddedData2.ReadInt32(31096)];
            maxValueBits[EmbeddedData2.ReadInt32(31100)] = EmbeddedData2.ReadInt32(31104);
            quantitySpinEdit.MaxValue = new decimal(maxValueBits);
            int[] minValueBits = new int[EmbeddedData2.ReadInt32(31108)];
            minValueBits[EmbeddedData2.ReadInt32(31112)] = EmbeddedData2.ReadInt32(31116);
            quantitySpinEdit.MinValue = new decimal(minValueBits);
            quantitySpinEdit.Name = ResourceDataReader.ReadPackedString(43437);
            // 
            // numberSpinEdit
            // 
            numberSpinEdit.AutoHeight = EmbeddedData2.ReadInt32(31120) != 0;
            numberSpinEdit.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            numberSpinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(31124) != 0;
            numberSpinEdit.Name = ResourceDataReader.ReadPackedString(43460);
            // 
            // removeButton
            // 
            removeButton.ImageOptions.Image = ToolbarImages.Minus;
            removeButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(31128);
            removeButton.Location = new Point(EmbeddedData2.ReadInt32(31132), EmbeddedData2.ReadInt32(31136));
            removeButton.Name = ResourceDataReader.ReadPackedString(43483);
            removeButton.Size = new Size(EmbeddedData2.ReadInt32(31140), EmbeddedData2.ReadInt32(31144));
            removeButton.StyleController = LabelStyleController2;
            removeButton.TabIndex = EmbeddedData2.ReadInt32(31148);
            removeButton.ToolTip = ResourceDataReader.ReadPackedString(43516);
            removeButton.Click += new EventHandler(removeButton_Click);
            // 
            // addButton
            // 
            addButton.ImageOptions.Image = ToolbarImages.Plus;
            addButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(31152);
            addButton.Location = new Point(EmbeddedData2.ReadInt32(31156), EmbeddedData2.ReadInt32(31160));
            addButton.Name = ResourceDataReader.ReadPackedString(43553);
            addButton.Size = new Size(EmbeddedData2.ReadInt32(31164), EmbeddedData2.ReadInt32(31168));
            addButton.StyleController = FieldStyleController;
            addButton.TabIndex = EmbeddedData2.ReadInt32(31172);
            addButton.ToolTip = ResourceDataReader.ReadPackedString(43586);
            addButton.Click += new EventHandler(addButton_Click);
            // 
            // infoLabel
            // 
            infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(31176) != 0;
            infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(31180);
            infoLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(31184);
            infoLabel.Location = new Point(EmbeddedData2.ReadInt32(31188), EmbeddedData2.ReadInt32(31192));
            infoLabel.Name = ResourceDataReader.ReadPackedString(23046);
            infoLabel.Size = new Size(EmbeddedData2.ReadInt32(31196), EmbeddedData2.ReadInt32(31200));
            infoLabel.StyleController = LabelStyleController2;
            infoLabel.TabIndex = EmbeddedData2.ReadInt32(31204);
            infoLabel.Text = ResourceDataReader.ReadPackedString(43625);
            // 
            // ComponentsEditor
            // 
            Appearance.BackColor = Color.White;
            Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(31208));
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(31212) != 0;
            Appearance.Options.UseFont = EmbeddedData2.ReadInt32(31216) != 0;
            AutoScaleDimensions = new SizeF(EmbeddedData2.ReadSingle(31220), EmbeddedData2.ReadSingle(31224));
            AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(31228);
            Controls.Add(PageContainer);
            Name = ResourceDataReader.ReadPackedString(43676);
            Size = new Size(EmbeddedData2.ReadInt32(31232), EmbeddedData2.ReadInt32(31236));
            ((ISupportInitialize)FieldStyleController).EndInit();
            ((ISupportInitialize)FontStyleController).EndInit();
            ((ISupportInitialize)ItemStyleController).EndInit();
            ((ISupportInitialize)LabelStyleController2).EndInit();
            ((ISupportInitialize)PageContainer).EndInit();
            PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(31240) != 0);
            contentPanel.ResumeLayout(EmbeddedData2.ReadInt32(31244) != 0);
            ((ISupportInitialize)titlePanel).EndInit();
            titlePanel.ResumeLayout(EmbeddedData2.ReadInt32(31248) != 0);
            ((ISupportInitialize)componentsGrid).EndInit();
            ((ISupportInitialize)componentsView).EndInit();
            ((ISupportInitialize)quantitySpinEdit).EndInit();
            ((ISupportInitialize)numberSpinEdit).EndInit();
            ResumeLayout(EmbeddedData2.ReadInt32(31252) != 0);
        }


        /// <summary>
        /// One grid row: a catalog item and how many times its code appears in the stored string.
        /// </summary>
        public class ComponentSummary
        {
            public CatalogItem2 DataElement { get; set; }
            public int Quantita { get; set; }
        }

        private sealed class CodeMatcher
        {
            public String Code;

            /// <summary>
            /// Used as the Find predicate in LoadComponents; string equality here is exact and
            /// case-sensitive.
            /// </summary>
            internal bool MatchesCode( Accessory @as )
            {
                return @as.Codice == Code;
            }
        }
    }
        #endregion
}

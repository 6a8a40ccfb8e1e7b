/*
 * Shows optical equipment from an archive in a grid and lets the user pick or view one. ResetState
 * seeds DetailContext and the combos, then calls LoadData. LoadData collects the items, filters
 * them by brand and, for a FilterCriteria context with UsaFiltro set, by Tipo, restores the
 * previous selection and rebinds the grid. The combo handlers write their choice into
 * DetailContext and rerun LoadData. Those handlers are attached only when VersionInfo.IsCyvelia is
 * true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace Installation {
    public class ArchiveBrowserControl : EditorUserControl, IEditableView {
        private System.ComponentModel.IContainer components;
        private PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel resultsPanel;
        private SimpleButton confirmButton;
        private SimpleButton btnVisualizza;
        private PermissionGridPanel gridPanel;
        private PanelControl innerPanel;
        private PanelControl filterPanel;
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;
        private TitledPanel filterTitlePanel;

        public ArchiveBrowserControl() {
            InitializeComponent();
            ReportFile = UiStrings.CtrlCerca;
            // The filter panels exist in every edition but are shown and populated only when
            // IsCyvelia is true.
            filterPanel.Visible = filterTitlePanel.Visible = VersionInfo.IsCyvelia;
            if ( VersionInfo.IsCyvelia ) {
                ComboBinder.BindComboItems( typeCombo );
            }
            // The handler hit-tests the click, so double-clicks outside a data row are ignored.
            gridPanel.GridControl.DoubleClick += GridDoubleClick;
            gridPanel.SetMode( (GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32( 185399 ) );
        }
        

        //---------------
        public String GetTitle() {
            return headerControl.Titolo;
        }

        //-------------------
        public OpticalEquipment LNBOtticoSelezionato {
            // The as cast yields null when no row is selected or the row is not OpticalEquipment.
            get => SelectedRow as OpticalEquipment;
        }

        /// <summary>
        /// Esegue la ricerca sul dbase
        /// </summary>
        public override void ResetState() {
            if ( VersionInfo.IsCyvelia ) {
                if ( DetailContext == null ) {
                    DetailContext = new BrandFilter();
                }

                // Detached so that setting SelectedIndex does not run LoadData early; ResetState
                // calls LoadData once at the end. Removing a handler that was never added is
                // harmless, so this also works on the first call.
                typeCombo.SelectedIndexChanged -= CmbOrigini_SelectedIndexChanged;
                typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                typeCombo.SelectedIndexChanged += CmbOrigini_SelectedIndexChanged;

                // The origin passed here is read from embedded data, not from typeCombo.
                ComboBinder.FillBrandCombo<OpticalEquipment>(
                    ArchiveRegistry.CollectOpticalLnbs( (ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32( 184839 ), OwnerContext ),
                    markCombo, Constants2.Tutte );

                // Tutte is the value that LoadData treats as no brand filter.
                DetailContext.Marca = Constants2.Tutte;
            }

            LoadData();
        }

        private void LoadData() {
            ArchiveEnums.ArchiveOrigin o = ArchiveRegistry.OrigineArchivi;
            if ( VersionInfo.IsCyvelia ) {
                // The combo index is cast straight to ArchiveOrigin, so the item order must match
                // the enum values.
                o = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
                // Setting EditValue would otherwise fire CmbMarca_EditValueChanged, which calls
                // LoadData again.
                markCombo.EditValueChanged -= CmbMarca_EditValueChanged;
                markCombo.EditValue = DetailContext.Marca;
                markCombo.EditValueChanged += CmbMarca_EditValueChanged;
            }

            List<OpticalEquipment> lnboC = ArchiveRegistry.CollectOpticalLnbs( o, OwnerContext );

            if ( VersionInfo.IsCyvelia ) {
                // A null, empty or Tutte brand keeps every item; brand "X" keeps only the items
                // whose Marca is "X".
                if ( !string.IsNullOrEmpty( DetailContext.Marca ) ) {
                    if ( DetailContext.Marca != Constants2.Tutte ) {
                        lnboC = lnboC.FindAll( ri =>
                            ri.Marca == DetailContext.Marca );
                    }
                }
            }

            IEnumerable<OpticalEquipment> lnbo = lnboC;
            // The as cast yields null unless DetailContext is a FilterCriteria, and then no type
            // filter is applied.
            FilterCriteria lnb = DetailContext as FilterCriteria;
            if ( lnb != null ) {
                if ( lnb.UsaFiltro ) {
                    lnbo = lnbo.Where( ri =>
                        ri.Tipo == lnb.Tipo );
                }
            }

            lnboC = lnbo.ToList();


            CatalogItem2 selezionato = null;
            foreach ( OpticalEquipment item in lnboC ) {
                // Only the first item equal to SelectedRow is flagged. If none matches,
                // SelectedRow becomes null.
                if ( item.Equals( SelectedRow ) && selezionato == null ) {
                    // Applica la selezione all’item sul quale l’utente
                    // aveva interagito.
                    item.Selezionato = true;
                    selezionato = item;
                } else {
                    // Applica Selezionato=false agli altri item
                    item.Selezionato = false;
                }
            }

            // Assegna la riga selezionata precedentemente.
            SelectedRow = selezionato;

            // The data source is cleared before the new list is assigned.
            gridPanel.GridControl.DataSource = null;
            gridPanel.GridControl.DataSource = lnboC;

            // The buttons need at least one row, so an empty result disables them.
            gridPanel.GridControl.Enabled = gridPanel.GridControl.DataSource != null;
            confirmButton.Enabled = lnboC.Count > 0;
            btnVisualizza.Enabled = lnboC.Count > 0;

        }

        private void CmbOrigini_SelectedIndexChanged(object sender, EventArgs e) {
            LoadData();
        }

        private void CmbMarca_EditValueChanged(object sender, EventArgs e) {
            // The brand is taken from the combo's displayed text, not from EditValue.
            DetailContext.Marca = markCombo.Text;
            LoadData();
        }

        private void OnOpenClick(object sender, EventArgs e) {
            // The focused row may be null or of another type; it is passed on as it is.
            OpticalEquipment lnbo = gridPanel.GridView.GetFocusedRow() as OpticalEquipment;
            LnbDialogs.ShowLnb( OwnerContext, lnbo, EmbeddedData2.ReadInt32( 184859 ) != 0 );
        }

        private void BtnConferma_Click(object sender, EventArgs e) {
            SelectFocusedRow( gridPanel.GridControl );
        }

        private void GridDoubleClick( object sender,
            EventArgs e ) {
            // Si aspetta il doppio click su una riga
            // senza paraggi.
            Point pt = gridPanel.GridControl.PointToClient( Control.MousePosition );
            if ( gridPanel.GridView.CalcHitInfo( pt ).InRow ) {
                SelectFocusedRow( gridPanel.GridControl );
            }
        }

        /// <summary>
        /// Cancella l'oggetto
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Child components are released only on an explicit Dispose, not from the finalizer
            // path.
            if ( disposing ) {
                if ( components != null ) {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout from embedded numbers and packed strings. Every BeginInit and
        /// SuspendLayout here is paired with an EndInit and ResumeLayout at the end, so layout runs
        /// once all properties are set.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            PageContainer = new PanelControl();
            resultsPanel = new TitledPanel( components );
            gridPanel = new PermissionGridPanel();
            confirmButton = new SimpleButton();
            btnVisualizza = new SimpleButton();
            headerControl = new TitledPanel2();
            innerPanel = new PanelControl();
            filterPanel = new PanelControl();
            typeCombo = new ImageComboBoxEdit();
            typeLabel = new LabelControl();
            markCombo = new ImageComboBoxEdit();
            markLabel = new LabelControl();
            filterTitlePanel = new TitledPanel( components );
            ( (System.ComponentModel.ISupportInitialize)disabledStyle ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)errorStyle ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)titleStyle ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)labelStyle ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)PageContainer ).BeginInit();
            PageContainer.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)resultsPanel ).BeginInit();
            resultsPanel.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)innerPanel ).BeginInit();
            innerPanel.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)filterPanel ).BeginInit();
            filterPanel.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)typeCombo.Properties ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)markCombo.Properties ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)filterTitlePanel ).BeginInit();
            SuspendLayout();
            // 
            // disabledStyle
            // 
            disabledStyle.AppearanceDisabled.BackColor = Color.FromArgb( EmbeddedData2.ReadInt32( 184863 ), EmbeddedData2.ReadInt32( 184867 ), EmbeddedData2.ReadInt32( 184871 ) );
            disabledStyle.AppearanceDisabled.ForeColor = Color.FromArgb( EmbeddedData2.ReadInt32( 184875 ), EmbeddedData2.ReadInt32( 184879 ), EmbeddedData2.ReadInt32( 184883 ) );
            disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32( 184887 ) != 0;
            disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32( 184891 ) != 0;
            disabledStyle.AppearanceReadOnly.BackColor = Color.FromArgb( EmbeddedData2.ReadInt32( 184895 ), EmbeddedData2.ReadInt32( 184899 ), EmbeddedData2.ReadInt32( 184903 ) );
            disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32( 184907 ) != 0;
            // 
            // errorStyle
            // 
            errorStyle.Appearance.ForeColor = Color.FromArgb( EmbeddedData2.ReadInt32( 184911 ), EmbeddedData2.ReadInt32( 184915 ), EmbeddedData2.ReadInt32( 184919 ) );
            errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 184923 ) != 0;
            // 
            // titleStyle
            // 
            titleStyle.Appearance.ForeColor = Color.FromArgb( EmbeddedData2.ReadInt32( 184927 ), EmbeddedData2.ReadInt32( 184931 ), EmbeddedData2.ReadInt32( 184935 ) );
            titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32( 184939 ) != 0;
            titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 184943 ) != 0;
            // 
            // labelStyle
            // 
            labelStyle.Appearance.ForeColor = Color.Black;
            labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 184947 ) != 0;
            // 
            // PageContainer
            // 
            PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32( 184951 );
            PageContainer.Controls.Add( innerPanel );
            PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32( 184955 );
            PageContainer.Location = new Point( EmbeddedData2.ReadInt32( 184959 ), EmbeddedData2.ReadInt32( 184963 ) );
            PageContainer.Name = ResourceDataReader.ReadPackedString( 12062 );
            PageContainer.Size = new Size( EmbeddedData2.ReadInt32( 184967 ), EmbeddedData2.ReadInt32( 184971 ) );
            PageContainer.TabIndex = EmbeddedData2.ReadInt32( 184975 );
            // 
            // resultsPanel
            // 
            resultsPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32( 184979 );
            resultsPanel.Controls.Add( gridPanel );
            resultsPanel.Controls.Add( confirmButton );
            resultsPanel.Controls.Add( btnVisualizza );
            resultsPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32( 184983 );
            resultsPanel.Location = new Point( EmbeddedData2.ReadInt32( 184987 ), EmbeddedData2.ReadInt32( 184991 ) );
            resultsPanel.Name = ResourceDataReader.ReadPackedString( 181949 );
            resultsPanel.PanelLineStyleController = null;
            resultsPanel.Size = new Size( EmbeddedData2.ReadInt32( 184995 ), EmbeddedData2.ReadInt32( 184999 ) );
            resultsPanel.TabIndex = EmbeddedData2.ReadInt32( 185003 );
            resultsPanel.Title = ResourceDataReader.ReadPackedString( 163642 );
            resultsPanel.TitleStyleController = null;
            resultsPanel.UseDefaultStyle = EmbeddedData2.ReadInt32( 185007 ) != 0;
            // 
            // gridPanel
            // 
            gridPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32( 185011 );
            gridPanel.Appearance.BackColor = Color.White;
            gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 185015 ) != 0;
            gridPanel.AutoScroll = EmbeddedData2.ReadInt32( 185019 ) != 0;
            gridPanel.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32( 185023 );
            gridPanel.Location = new Point( EmbeddedData2.ReadInt32( 185027 ), EmbeddedData2.ReadInt32( 185031 ) );
            gridPanel.Name = ResourceDataReader.ReadPackedString( 163615 );
            gridPanel.Size = new Size( EmbeddedData2.ReadInt32( 185035 ), EmbeddedData2.ReadInt32( 185039 ) );
            gridPanel.TabIndex = EmbeddedData2.ReadInt32( 185043 );
            // 
            // confirmButton
            // 
            confirmButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32( 185047 );
            confirmButton.ImageOptions.Image = ToolbarImages.Check;
            confirmButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32( 185051 );
            confirmButton.Location = new Point( EmbeddedData2.ReadInt32( 185055 ), EmbeddedData2.ReadInt32( 185059 ) );
            confirmButton.Name = ResourceDataReader.ReadPackedString( 42566 );
            confirmButton.Size = new Size( EmbeddedData2.ReadInt32( 185063 ), EmbeddedData2.ReadInt32( 185067 ) );
            confirmButton.StyleController = disabledStyle;
            confirmButton.TabIndex = EmbeddedData2.ReadInt32( 185071 );
            confirmButton.ToolTip = ResourceDataReader.ReadPackedString( 182001 );
            confirmButton.Click += BtnConferma_Click;
            // 
            // btnVisualizza
            // 
            btnVisualizza.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32( 185075 );
            btnVisualizza.ImageOptions.Image = ToolbarImages.Visualizza;
            btnVisualizza.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32( 185079 );
            btnVisualizza.Location = new Point( EmbeddedData2.ReadInt32( 185083 ), EmbeddedData2.ReadInt32( 185087 ) );
            btnVisualizza.Name = ResourceDataReader.ReadPackedString( 163780 );
            btnVisualizza.Size = new Size( EmbeddedData2.ReadInt32( 185091 ), EmbeddedData2.ReadInt32( 185095 ) );
            btnVisualizza.StyleController = disabledStyle;
            btnVisualizza.TabIndex = EmbeddedData2.ReadInt32( 185099 );
            btnVisualizza.ToolTip = ResourceDataReader.ReadPackedString( 163823 );
            btnVisualizza.Click += OnOpenClick;
            // 
            // headerControl
            // 
            headerControl.Appearance.BackColor = Color.White;
            headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 185103 ) != 0;
            headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32( 185107 );
            headerControl.Location = new Point( EmbeddedData2.ReadInt32( 185111 ), EmbeddedData2.ReadInt32( 185115 ) );
            headerControl.MinimumSize = new Size( EmbeddedData2.ReadInt32( 185119 ), EmbeddedData2.ReadInt32( 185123 ) );
            headerControl.Name = ResourceDataReader.ReadPackedString( 16762 );
            headerControl.Size = new Size( EmbeddedData2.ReadInt32( 185127 ), EmbeddedData2.ReadInt32( 185131 ) );
            headerControl.TabIndex = EmbeddedData2.ReadInt32( 185135 );
            headerControl.Titolo = ResourceDataReader.ReadPackedString( 183161 );
            // 
            // innerPanel
            // 
            innerPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32( 185139 );
            innerPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32( 185143 );
            innerPanel.Controls.Add( resultsPanel );
            innerPanel.Controls.Add( filterPanel );
            innerPanel.Controls.Add( filterTitlePanel );
            innerPanel.Location = new Point( EmbeddedData2.ReadInt32( 185147 ), EmbeddedData2.ReadInt32( 185151 ) );
            innerPanel.Name = ResourceDataReader.ReadPackedString( 41310 );
            innerPanel.Size = new Size( EmbeddedData2.ReadInt32( 185155 ), EmbeddedData2.ReadInt32( 185159 ) );
            innerPanel.TabIndex = EmbeddedData2.ReadInt32( 185163 );
            // 
            // filterPanel
            // 
            filterPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32( 185167 );
            filterPanel.Controls.Add( typeCombo );
            filterPanel.Controls.Add( typeLabel );
            filterPanel.Controls.Add( markCombo );
            filterPanel.Controls.Add( markLabel );
            filterPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32( 185171 );
            filterPanel.Location = new Point( EmbeddedData2.ReadInt32( 185175 ), EmbeddedData2.ReadInt32( 185179 ) );
            filterPanel.Name = ResourceDataReader.ReadPackedString( 182114 );
            filterPanel.Size = new Size( EmbeddedData2.ReadInt32( 185183 ), EmbeddedData2.ReadInt32( 185187 ) );
            filterPanel.TabIndex = EmbeddedData2.ReadInt32( 185191 );
            // 
            // typeCombo
            // 
            typeCombo.Location = new Point( EmbeddedData2.ReadInt32( 185195 ), EmbeddedData2.ReadInt32( 185199 ) );
            typeCombo.Name = ResourceDataReader.ReadPackedString( 42677 );
            typeCombo.Properties.Buttons.AddRange( new EditorButton[] {
                new EditorButton( (ButtonPredefines)EmbeddedData2.ReadInt32( 185211 ) ) } );
            typeCombo.Size = new Size( EmbeddedData2.ReadInt32( 185215 ), EmbeddedData2.ReadInt32( 185219 ) );
            typeCombo.StyleController = disabledStyle;
            typeCombo.TabIndex = EmbeddedData2.ReadInt32( 185223 );
            // 
            // typeLabel
            // 
            typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32( 185227 ) != 0;
            typeLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 185231 );
            typeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32( 185235 );
            typeLabel.Location = new Point( EmbeddedData2.ReadInt32( 185239 ), EmbeddedData2.ReadInt32( 185243 ) );
            typeLabel.Name = ResourceDataReader.ReadPackedString( 23194 );
            typeLabel.Size = new Size( EmbeddedData2.ReadInt32( 185247 ), EmbeddedData2.ReadInt32( 185251 ) );
            typeLabel.StyleController = errorStyle;
            typeLabel.TabIndex = EmbeddedData2.ReadInt32( 185255 );
            typeLabel.Text = ResourceDataReader.ReadPackedString( 1225 );
            // 
            // markCombo
            // 
            markCombo.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32( 185259 );
            markCombo.Location = new Point( EmbeddedData2.ReadInt32( 185263 ), EmbeddedData2.ReadInt32( 185267 ) );
            markCombo.Name = ResourceDataReader.ReadPackedString( 42698 );
            markCombo.Properties.Buttons.AddRange( new EditorButton[] {
                new EditorButton( (ButtonPredefines)EmbeddedData2.ReadInt32( 185279 ) ) } );
            markCombo.Size = new Size( EmbeddedData2.ReadInt32( 185283 ), EmbeddedData2.ReadInt32( 185287 ) );
            markCombo.StyleController = disabledStyle;
            markCombo.TabIndex = EmbeddedData2.ReadInt32( 185291 );
            // 
            // markLabel
            // 
            markLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32( 185295 );
            markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32( 185299 ) != 0;
            markLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 185303 );
            markLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32( 185307 );
            markLabel.Location = new Point( EmbeddedData2.ReadInt32( 185311 ), EmbeddedData2.ReadInt32( 185315 ) );
            markLabel.Name = ResourceDataReader.ReadPackedString( 15617 );
            markLabel.Size = new Size( EmbeddedData2.ReadInt32( 185319 ), EmbeddedData2.ReadInt32( 185323 ) );
            markLabel.StyleController = errorStyle;
            markLabel.TabIndex = EmbeddedData2.ReadInt32( 185327 );
            markLabel.Text = ResourceDataReader.ReadPackedString( 35716 );
            // 
            // filterTitlePanel
            // 
            filterTitlePanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32( 185331 );
            filterTitlePanel.Dock = (DockStyle)EmbeddedData2.ReadInt32( 185335 );
            filterTitlePanel.Location = new Point( EmbeddedData2.ReadInt32( 185339 ), EmbeddedData2.ReadInt32( 185343 ) );
            filterTitlePanel.Name = ResourceDataReader.ReadPackedString( 182147 );
            filterTitlePanel.PanelLineStyleController = null;
            filterTitlePanel.Size = new Size( EmbeddedData2.ReadInt32( 185347 ), EmbeddedData2.ReadInt32( 185351 ) );
            filterTitlePanel.TabIndex = EmbeddedData2.ReadInt32( 185355 );
            filterTitlePanel.Title = ResourceDataReader.ReadPackedString( 181830 );
            filterTitlePanel.TitleStyleController = null;
            filterTitlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32( 185359 ) != 0;
            // 
            // ArchiveBrowserControl
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 185363 ) != 0;
            AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32( 185367 );
            Controls.Add( PageContainer );
            Controls.Add( headerControl );
            Name = ResourceDataReader.ReadPackedString( 183198 );
            Size = new Size( EmbeddedData2.ReadInt32( 185371 ), EmbeddedData2.ReadInt32( 185375 ) );
            ( (System.ComponentModel.ISupportInitialize)disabledStyle ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)errorStyle ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)titleStyle ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)labelStyle ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)PageContainer ).EndInit();
            PageContainer.ResumeLayout( EmbeddedData2.ReadInt32( 185379 ) != 0 );
            ( (System.ComponentModel.ISupportInitialize)resultsPanel ).EndInit();
            resultsPanel.ResumeLayout( EmbeddedData2.ReadInt32( 185383 ) != 0 );
            ( (System.ComponentModel.ISupportInitialize)innerPanel ).EndInit();
            innerPanel.ResumeLayout( EmbeddedData2.ReadInt32( 185387 ) != 0 );
            ( (System.ComponentModel.ISupportInitialize)filterPanel ).EndInit();
            filterPanel.ResumeLayout( EmbeddedData2.ReadInt32( 185391 ) != 0 );
            ( (System.ComponentModel.ISupportInitialize)typeCombo.Properties ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)markCombo.Properties ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)filterTitlePanel ).EndInit();
            ResumeLayout( EmbeddedData2.ReadInt32( 185395 ) != 0 );
        }

    }
}

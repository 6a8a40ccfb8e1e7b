/*
 * Lets the user pick one control unit from a grid and stores it in the quote document's wizard
 * data as CentralinoFibra. SetData supplies the document. OnActivate fills the combos (in Cyvelia
 * builds only), loads and filters the list, and binds the detail control; the confirm button or a
 * double click on a row then marks the chosen unit. Validate refuses to advance while no unit is
 * stored. SetData must run before OnActivate, Validate or any handler, because they all
 * dereference CurrentDocument without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Installation
{
    public class CentralinoFibraPage : WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Set only by SetData. An argument that is not a QuoteDocument leaves the previous value,
        /// or null, in place.
        /// </summary>
        private QuoteDocument CurrentDocument;
        /// <summary>
        /// Holds the list after the programmable and family filters; the grid may show only a brand
        /// subset of it.
        /// </summary>
        private List<CentralinoData> listaCentrali = new List<CentralinoData>();
        /// <summary>
        /// Brand filter, where Constants2.Tutte means no filter. It survives reactivation because
        /// InizializzaMaschera writes it back into markCombo.
        /// </summary>
        string selectedMark = Constants2.Tutte;
        #region Costruttori

        /// <summary>
        /// The combo panel is shown, and the type combo items are bound, only in Cyvelia builds.
        /// </summary>
        public CentralinoFibraPage()
        {
            InitializeComponent();

            editorPanel.Visible = VersionInfo.IsCyvelia;
            if( VersionInfo.IsCyvelia )
            {
                ComboBinder.BindComboItems( typeCombo );
            }

            stepTitle = UiStrings.FibraCtrlCentralini;
            ComboBinder.AssociaBilanciaImmagini( typeImageEdit, amplifierImages );
        }


        #endregion Costruttori

        #region Metodi Pubblici Ereditati

        public override void SetData( object parametriSottoFinestra )
        {
            if( parametriSottoFinestra is QuoteDocument )
            {
                CurrentDocument = parametriSottoFinestra as QuoteDocument;
            }
        }

        public override void OnActivate()
        {
            InizializzaMaschera();
        }

        /// <summary>
        /// Checks only that a unit is stored. If none is, it shows the error message and returns
        /// false.
        /// </summary>
        public override bool Validate()
        {
            bool ret = true;

            if( CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra == null )
            {
                ret = false;
                Notifier.FinestraMessaggi( ErrorMessages.CentralinoErrMsg );
            }

            return ret;
        }

        #endregion Metodi Pubblici Ereditati

        #region Metodi Privati

        private void InizializzaMaschera()
        {
            if( VersionInfo.IsCyvelia )
            {
                ComboBinder.GeneraComboUniviale<CentralinoData>( ArchiveRegistry.CollectControlUnits( ArchiveRegistry.OrigineArchivi, CurrentDocument ), markCombo, Constants2.Tutte );
                // The handlers are detached while the combos are set in code so that ReloadItems
                // and aggiornaGridCentralino do not fire halfway through setup. They are
                // reattached afterwards, and ReloadItems then runs once explicitly.
                typeCombo.SelectedIndexChanged -= comboBoxEditTipoImpianto_SelectedIndexChanged;
                markCombo.SelectedIndexChanged -= comboBoxMarca_SelectedIndexChanged;
                // Each activation resets the type combo to a stored index, while the brand combo
                // gets back the last brand chosen.
                typeCombo.SelectedIndex = EmbeddedData2.ReadInt32( 43856 );
                markCombo.EditValue = selectedMark;
                typeCombo.SelectedIndexChanged += comboBoxEditTipoImpianto_SelectedIndexChanged;
                markCombo.SelectedIndexChanged += comboBoxMarca_SelectedIndexChanged;
            }

            ReloadItems();
            abilitaControlli();
        }

        // Gestisce la selezione della centralina.

        private void SelezionaCentralino()
        {
            // With no focused row, nothing changes except the detail rebind. Otherwise the old
            // unit's flag is cleared first so that only one row shows as checked, and the stored
            // unit becomes the grid's own row object.
            CentralinoData _Centralino = amplifierView.GetFocusedRow() as CentralinoData;
            if( _Centralino != null )
            {
                if( CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra != null )
                {
                    CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra.Selezionato = false;
                }
                CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra = _Centralino;
                CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra.Selezionato = true;
                amplifierView.RefreshData();
            }
            abilitaControlli();
        }

        private void abilitaControlli()
        {
            CentralinoData _CentralinoSotto = null;
            if( CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra != null )
            {
                _CentralinoSotto = CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra;
            }
            // Passes the stored unit, or null when none is stored, to the detail control.
            aspCentraliniMasterFibra1.BindData( CurrentDocument, _CentralinoSotto );
        }

        public void ReloadItems()
        {
            ArchiveEnums.ArchiveOrigin origine = ArchiveRegistry.OrigineArchivi;
            if( VersionInfo.IsCyvelia )
            {
                // The combo index is cast straight to ArchiveOrigin, so the order of the combo
                // items must match the enum values.
                origine = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
            }
            listaCentrali = ArchiveRegistry.CollectControlUnits( origine, CurrentDocument );

            if( !VersionInfo.IsCyvelia )
            {
                listaCentrali = listaCentrali.FindAll( CentraliProgrammabili );
            }
            else
            {
                listaCentrali = listaCentrali.FindAll( CentraliProgrammabiliImp );
            }
            // Clears every flag so that only the stored unit, if it is found below, ends up
            // checked.
            listaCentrali.ForEach( o => o.Selezionato = false );
            // Filtro in base alla combo marca selezionata se non è tutti
            aggiornaGridCentralino();
            // The button is enabled only when the full, brand-unfiltered list holds more items
            // than a stored count.
            confirmButton.Enabled = listaCentrali.Count > EmbeddedData2.ReadInt32( 43868 );
            if( CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra != null )
            {
                // The match is by Codice, so the stored unit is swapped for the matching instance
                // in the new list. If nothing matches, the old object stays stored but no grid row
                // is checked.
                CentralinoData _CentralinoSottofinestra = listaCentrali.Find( ComplementoScanzionamentoCentrale );

                if( _CentralinoSottofinestra != null )
                {
                    CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra = _CentralinoSottofinestra;
                    _CentralinoSottofinestra.Selezionato = true;
                    amplifierView.RefreshData();
                }
            }
        }

        private void aggiornaGridCentralino()
        {
            // Clearing the source first makes the grid rebind even when it gets the same list
            // instance again.
            amplifierGrid.DataSource = null;
            if( VersionInfo.IsCyvelia )
            {
                if( selectedMark != Constants2.Tutte )
                {
                    // FindAll returns a new list that holds the same objects, so Selezionato
                    // changes still show up in the filtered view.
                    amplifierGrid.DataSource = listaCentrali.FindAll( ComplementoMarcaScelta );
                }
                else
                {
                    amplifierGrid.DataSource = listaCentrali;
                }
            }
            else
            {
                amplifierGrid.DataSource = listaCentrali;
            }
            amplifierGrid.Enabled = amplifierGrid.DataSource != null;
            // The panel's visibility depends on the full list count, not on the brand-filtered
            // rows.
            infoPanel.Visible = listaCentrali.Count == EmbeddedData2.ReadInt32( 43876 );
        }

        #endregion Metodi Privati

        #region Gestione eventi dei controlli

        /// <summary>
        /// Changing the type reloads from another archive, which can replace the stored unit's
        /// instance, so the detail control is rebound as well.
        /// </summary>
        private void comboBoxEditTipoImpianto_SelectedIndexChanged( object sender, EventArgs e )
        {
            ReloadItems();
            abilitaControlli();
        }

        /// <summary>
        /// Changing the brand only refilters the list already loaded, with no archive reload. The
        /// filter uses the combo's display text.
        /// </summary>
        private void comboBoxMarca_SelectedIndexChanged( object sender, EventArgs e )
        {
            selectedMark = markCombo.Text;
            aggiornaGridCentralino();
        }

        private void dXButtonElenco_Click( object sender, EventArgs e )
        {
            SelezionaCentralino();
        }

        private void OnGridDoubleClick( object sender, EventArgs e )
        {// doppio click a posizione mouse
            // The mouse position is converted to grid coordinates, so double clicks on headers or
            // on empty space select nothing.
            Point p = amplifierGrid.PointToClient( Control.MousePosition );
            GridHitInfo hitInfo = amplifierView.CalcHitInfo( p );
            if( hitInfo.InRow )
            {
                SelezionaCentralino();
            }
        }

        #endregion Gestione eventi dei controlli

        #region Funzioni interne

        public string GetHeader()
        {
            return CaptionStrings.CentralinoIntestazione;
        }

        public string GetCaption()
        {
            return CaptionStrings.CentralinoDidascalia;
        }

        public string GetCentralinoName()
        {
            return stepTitle;
        }

        #endregion Funzioni interne

        #region Delegati Condivisi

        private bool ComplementoMarcaScelta( CentralinoData p )
        {
            // This is an exact, case-sensitive string match against the combo text.
            return p.Marca == selectedMark;
        }



        private bool CentraliProgrammabili( CentralinoData p )
        {
            // A unit qualifies only if it is programmable and AppartieneFamiglia accepts the
            // wizard's antenna inputs.
            if( p.IsProgrammabile )
            {
                return p.AppartieneFamiglia( CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna );
            }
            return false;
        }

        /// <summary>
        /// Same rule as CentraliProgrammabili but matching through AppartieneAImp, used when
        /// VersionInfo.IsCyvelia is set.
        /// </summary>
        private bool CentraliProgrammabiliImp( CentralinoData p )
        {
            if( p.IsProgrammabile )
            {
                return p.AppartieneAImp( CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna );
            }
            return false;
        }

        private bool ComplementoScanzionamentoCentrale( CentralinoData p )
        {
            // Requires CentralinoFibra to be non-null. ReloadItems calls this only after checking
            // that.
            return p.Codice == CurrentDocument.Impianto.ImpiantoWizard.CentralinoFibra.Codice;
        }

        #endregion Delegati Condivisi

        #region Componenti

        /// <summary>
        /// Owns the components created with it, namely the TitledPanels and the ImageCollection,
        /// and disposes them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PanelControl PageContainer;
        private ProductDetailControl aspCentraliniMasterFibra1;
        private TitledPanel titledPanel1;
        private TitledPanel titledPanel2;
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private GridColumn selectedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selectedCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox typeImageEdit;
        private GridColumn spacerColumn;
        private GridColumn nameColumn;
        private GridColumn codeColumn;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private SimpleButton confirmButton;
        private TitledPanel settingsPanel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit verifiedCheckEdit;
        private GridColumn typeColumn;
        private ImageCollection amplifierImages;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private PanelControl infoPanel;
        private LabelControl messageLabel;
        private PanelControl innerPanel;
        private PanelControl gridPanel2;
        private PanelControl editorPanel;
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;

        /// <summary>
        /// Disposes the container's components only on an explicit dispose, not on finalization.
        /// The base class then releases the controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the controls and columns, then sets their properties between BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout pairs so that layout is computed once at the end. Sizes,
        /// positions and flags are read from EmbeddedData2, and names and captions from
        /// ResourceDataReader.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( CentralinoFibraPage ) );
            this.PageContainer = new PanelControl();
            this.settingsPanel = new TitledPanel( this.components );
            this.innerPanel = new PanelControl();
            this.gridPanel2 = new PanelControl();
            this.confirmButton = new SimpleButton();
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.selectedColumn = new GridColumn();
            this.selectedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.typeColumn = new GridColumn();
            this.typeImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.amplifierImages = new ImageCollection( this.components );
            this.spacerColumn = new GridColumn();
            this.nameColumn = new GridColumn();
            this.codeColumn = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.verifiedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.editorPanel = new PanelControl();
            this.typeCombo = new ImageComboBoxEdit();
            this.typeLabel = new LabelControl();
            this.markCombo = new ImageComboBoxEdit();
            this.markLabel = new LabelControl();
            this.infoPanel = new PanelControl();
            this.messageLabel = new LabelControl();
            this.aspCentraliniMasterFibra1 = new ProductDetailControl();
            this.titledPanel1 = new TitledPanel( this.components );
            this.titledPanel2 = new TitledPanel( this.components );
            ( (ISupportInitialize)( this.FieldStyleController ) ).BeginInit();
            ( (ISupportInitialize)( this.FontStyleController ) ).BeginInit();
            ( (ISupportInitialize)( this.ItemStyleController ) ).BeginInit();
            ( (ISupportInitialize)( this.LabelStyleController2 ) ).BeginInit();
            ( (ISupportInitialize)( this.PageContainer ) ).BeginInit();
            this.PageContainer.SuspendLayout();
            ( (ISupportInitialize)( this.settingsPanel ) ).BeginInit();
            this.settingsPanel.SuspendLayout();
            ( (ISupportInitialize)( this.innerPanel ) ).BeginInit();
            this.innerPanel.SuspendLayout();
            ( (ISupportInitialize)( this.gridPanel2 ) ).BeginInit();
            this.gridPanel2.SuspendLayout();
            ( (ISupportInitialize)( this.amplifierGrid ) ).BeginInit();
            ( (ISupportInitialize)( this.amplifierView ) ).BeginInit();
            ( (ISupportInitialize)( this.selectedCheckEdit ) ).BeginInit();
            ( (ISupportInitialize)( this.typeImageEdit ) ).BeginInit();
            ( (ISupportInitialize)( this.amplifierImages ) ).BeginInit();
            ( (ISupportInitialize)( this.verifiedCheckEdit ) ).BeginInit();
            ( (ISupportInitialize)( this.editorPanel ) ).BeginInit();
            this.editorPanel.SuspendLayout();
            ( (ISupportInitialize)( this.typeCombo.Properties ) ).BeginInit();
            ( (ISupportInitialize)( this.markCombo.Properties ) ).BeginInit();
            ( (ISupportInitialize)( this.infoPanel ) ).BeginInit();
            this.infoPanel.SuspendLayout();
            this.aspCentraliniMasterFibra1.SuspendLayout();
            ( (ISupportInitialize)( this.titledPanel1 ) ).BeginInit();
            ( (ISupportInitialize)( this.titledPanel2 ) ).BeginInit();
            this.SuspendLayout();
            //
            // FieldStyleController
            //
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 43880 ), EmbeddedData2.ReadInt32( 43884 ), EmbeddedData2.ReadInt32( 43888 ) );
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 43892 ), EmbeddedData2.ReadInt32( 43896 ), EmbeddedData2.ReadInt32( 43900 ) );
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32( 43904 ) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32( 43908 ) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 43912 ), EmbeddedData2.ReadInt32( 43916 ), EmbeddedData2.ReadInt32( 43920 ) );
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32( 43924 ) != 0;
            //
            // FontStyleController
            //
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 43928 ), EmbeddedData2.ReadInt32( 43932 ), EmbeddedData2.ReadInt32( 43936 ) );
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32( 43940 ) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 43944 ) != 0;
            //
            // ItemStyleController
            //
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 43948 ), EmbeddedData2.ReadInt32( 43952 ), EmbeddedData2.ReadInt32( 43956 ) );
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 43960 ) != 0;
            //
            // LabelStyleController2
            //
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb( EmbeddedData2.ReadInt32( 43964 ), EmbeddedData2.ReadInt32( 43968 ), EmbeddedData2.ReadInt32( 43972 ) );
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32( 43976 ) != 0;
            //
            // PageContainer
            //
            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32( 43980 );
            this.PageContainer.Controls.Add( this.settingsPanel );
            this.PageContainer.Controls.Add( this.aspCentraliniMasterFibra1 );
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32( 43984 );
            this.PageContainer.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 43988 ), EmbeddedData2.ReadInt32( 43992 ) );
            this.PageContainer.Name = ResourceDataReader.ReadPackedString( 12062 );
            this.PageContainer.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 43996 ), EmbeddedData2.ReadInt32( 44000 ) );
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32( 44004 );
            //
            // settingsPanel
            //
            this.settingsPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.settingsPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 44008 ) != 0;
            this.settingsPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32( 44012 );
            this.settingsPanel.Controls.Add( this.innerPanel );
            this.settingsPanel.Controls.Add( this.infoPanel );
            this.settingsPanel.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44016 ), EmbeddedData2.ReadInt32( 44020 ) );
            this.settingsPanel.Name = ResourceDataReader.ReadPackedString( 35918 );
            this.settingsPanel.PanelLineStyleController = null;
            this.settingsPanel.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44024 ), EmbeddedData2.ReadInt32( 44028 ) );
            this.settingsPanel.TabIndex = EmbeddedData2.ReadInt32( 44032 );
            this.settingsPanel.Title = ResourceDataReader.ReadPackedString( 41275 );
            this.settingsPanel.TitleStyleController = null;
            this.settingsPanel.UseDefaultStyle = EmbeddedData2.ReadInt32( 44036 ) != 0;
            //
            // innerPanel
            //
            this.innerPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32( 44040 );
            this.innerPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32( 44044 );
            this.innerPanel.Controls.Add( this.gridPanel2 );
            this.innerPanel.Controls.Add( this.editorPanel );
            this.innerPanel.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44048 ), EmbeddedData2.ReadInt32( 44052 ) );
            this.innerPanel.Name = ResourceDataReader.ReadPackedString( 41310 );
            this.innerPanel.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44056 ), EmbeddedData2.ReadInt32( 44060 ) );
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32( 44064 );
            //
            // gridPanel2
            //
            this.gridPanel2.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32( 44068 );
            this.gridPanel2.Controls.Add( this.confirmButton );
            this.gridPanel2.Controls.Add( this.amplifierGrid );
            this.gridPanel2.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32( 44072 );
            this.gridPanel2.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44076 ), EmbeddedData2.ReadInt32( 44080 ) );
            this.gridPanel2.Name = ResourceDataReader.ReadPackedString( 14959 );
            this.gridPanel2.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44084 ), EmbeddedData2.ReadInt32( 44088 ) );
            this.gridPanel2.TabIndex = EmbeddedData2.ReadInt32( 44092 );
            //
            // confirmButton
            //
            this.confirmButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32( 44096 );
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32( 44100 );
            this.confirmButton.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44104 ), EmbeddedData2.ReadInt32( 44108 ) );
            this.confirmButton.Name = ResourceDataReader.ReadPackedString( 42566 );
            this.confirmButton.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44112 ), EmbeddedData2.ReadInt32( 44116 ) );
            this.confirmButton.StyleController = this.FieldStyleController;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32( 44120 );
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString( 42591 );
            this.confirmButton.Click += new System.EventHandler( this.dXButtonElenco_Click );
            //
            // amplifierGrid
            //
            this.amplifierGrid.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32( 44124 );
            this.amplifierGrid.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44128 ), EmbeddedData2.ReadInt32( 44132 ) );
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString( 35992 );
            this.amplifierGrid.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.selectedCheckEdit,
                this.typeImageEdit,
                this.verifiedCheckEdit} );
            this.amplifierGrid.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44152 ), EmbeddedData2.ReadInt32( 44156 ) );
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32( 44160 );
            this.amplifierGrid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.amplifierView} );
            //
            // amplifierView
            //
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32( 44172 ) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32( 44176 ) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32( 44180 ) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32( 44184 ) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32( 44188 ) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32( 44192 ) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32( 44196 ) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32( 44200 ) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32( 44204 ) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32( 44208 ) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32( 44212 ) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32( 44216 ) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32( 44220 ) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32( 44224 ) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32( 44228 ) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32( 44232 ) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32( 44236 ) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32( 44240 ) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32( 44244 ) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32( 44248 ) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32( 44252 ) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32( 44256 ) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32( 44260 ) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32( 44264 ) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32( 44268 ) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32( 44272 ) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32( 44276 ) != 0;
            this.amplifierView.Columns.AddRange( new GridColumn[] {
                this.selectedColumn,
                this.typeColumn,
                this.spacerColumn,
                this.nameColumn,
                this.codeColumn,
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8} );
            this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32( 44336 );
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString( 36009 );
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32( 44340 ) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32( 44344 ) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32( 44348 ) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32( 44352 ) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32( 44356 ) != 0;
            this.amplifierView.OptionsView.ColumnAutoWidth = EmbeddedData2.ReadInt32( 44360 ) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (ShowButtonModeEnum)EmbeddedData2.ReadInt32( 44364 );
            this.amplifierView.OptionsView.ShowDetailButtons = EmbeddedData2.ReadInt32( 44368 ) != 0;
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32( 44372 ) != 0;
            this.amplifierView.DoubleClick += new System.EventHandler( this.OnGridDoubleClick );
            //
            // selectedColumn
            //
            this.selectedColumn.Caption = ResourceDataReader.ReadPackedString( 11732 );
            this.selectedColumn.ColumnEdit = this.selectedCheckEdit;
            this.selectedColumn.FieldName = ResourceDataReader.ReadPackedString( 41339 );
            this.selectedColumn.Fixed = (FixedStyle)EmbeddedData2.ReadInt32( 44376 );
            this.selectedColumn.MaxWidth = EmbeddedData2.ReadInt32( 44380 );
            this.selectedColumn.MinWidth = EmbeddedData2.ReadInt32( 44384 );
            this.selectedColumn.Name = ResourceDataReader.ReadPackedString( 41362 );
            this.selectedColumn.Visible = EmbeddedData2.ReadInt32( 44388 ) != 0;
            this.selectedColumn.VisibleIndex = EmbeddedData2.ReadInt32( 44392 );
            this.selectedColumn.Width = EmbeddedData2.ReadInt32( 44396 );
            //
            // selectedCheckEdit
            //
            this.selectedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32( 44400 ) != 0;
            this.selectedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32( 44404 );
            this.selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            this.selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            this.selectedCheckEdit.Name = ResourceDataReader.ReadPackedString( 41391 );
            //
            // typeColumn
            //
            this.typeColumn.Caption = ResourceDataReader.ReadPackedString( 11732 );
            this.typeColumn.ColumnEdit = this.typeImageEdit;
            this.typeColumn.FieldName = ResourceDataReader.ReadPackedString( 41424 );
            this.typeColumn.MaxWidth = EmbeddedData2.ReadInt32( 44408 );
            this.typeColumn.MinWidth = EmbeddedData2.ReadInt32( 44412 );
            this.typeColumn.Name = ResourceDataReader.ReadPackedString( 41453 );
            this.typeColumn.OptionsColumn.AllowGroup = (DefaultBoolean)EmbeddedData2.ReadInt32( 44416 );
            this.typeColumn.OptionsColumn.AllowSort = (DefaultBoolean)EmbeddedData2.ReadInt32( 44420 );
            this.typeColumn.ToolTip = ResourceDataReader.ReadPackedString( 41476 );
            this.typeColumn.Visible = EmbeddedData2.ReadInt32( 44424 ) != 0;
            this.typeColumn.VisibleIndex = EmbeddedData2.ReadInt32( 44428 );
            this.typeColumn.Width = EmbeddedData2.ReadInt32( 44432 );
            //
            // typeImageEdit
            //
            this.typeImageEdit.AutoHeight = EmbeddedData2.ReadInt32( 44436 ) != 0;
            this.typeImageEdit.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32( 44448 ) )} );
            this.typeImageEdit.Name = ResourceDataReader.ReadPackedString( 41509 );
            this.typeImageEdit.SmallImages = this.amplifierImages;
            //
            // amplifierImages
            //
            this.amplifierImages.ImageStream = (ImageCollectionStreamer)resources.GetObject( ResourceDataReader.ReadPackedString( 41550 ) );
            //
            // spacerColumn
            //
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString( 11808 );
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString( 11808 );
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32( 44452 );
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString( 36026 );
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString( 11808 );
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32( 44456 ) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32( 44460 );
            this.spacerColumn.Width = EmbeddedData2.ReadInt32( 44464 );
            //
            // nameColumn
            //
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString( 35716 );
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString( 35716 );
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32( 44468 );
            this.nameColumn.Name = ResourceDataReader.ReadPackedString( 36045 );
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString( 35716 );
            this.nameColumn.Width = EmbeddedData2.ReadInt32( 44472 );
            //
            // codeColumn
            //
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString( 11840 );
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString( 11840 );
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32( 44476 );
            this.codeColumn.Name = ResourceDataReader.ReadPackedString( 36062 );
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString( 11840 );
            this.codeColumn.Visible = EmbeddedData2.ReadInt32( 44480 ) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32( 44484 );
            this.codeColumn.Width = EmbeddedData2.ReadInt32( 44488 );
            //
            // gridColumn1
            //
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44492 ) != 0;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44496 );
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44500 ) != 0;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44504 );
            this.gridColumn1.Caption = ResourceDataReader.ReadPackedString( 41680 );
            this.gridColumn1.FieldName = ResourceDataReader.ReadPackedString( 41699 );
            this.gridColumn1.MaxWidth = EmbeddedData2.ReadInt32( 44508 );
            this.gridColumn1.MinWidth = EmbeddedData2.ReadInt32( 44512 );
            this.gridColumn1.Name = ResourceDataReader.ReadPackedString( 41728 );
            this.gridColumn1.ToolTip = ResourceDataReader.ReadPackedString( 41755 );
            this.gridColumn1.Visible = EmbeddedData2.ReadInt32( 44516 ) != 0;
            this.gridColumn1.VisibleIndex = EmbeddedData2.ReadInt32( 44520 );
            this.gridColumn1.Width = EmbeddedData2.ReadInt32( 44524 );
            //
            // gridColumn2
            //
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44528 ) != 0;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44532 );
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44536 ) != 0;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44540 );
            this.gridColumn2.Caption = ResourceDataReader.ReadPackedString( 41790 );
            this.gridColumn2.FieldName = ResourceDataReader.ReadPackedString( 41809 );
            this.gridColumn2.MaxWidth = EmbeddedData2.ReadInt32( 44544 );
            this.gridColumn2.MinWidth = EmbeddedData2.ReadInt32( 44548 );
            this.gridColumn2.Name = ResourceDataReader.ReadPackedString( 41838 );
            this.gridColumn2.ToolTip = ResourceDataReader.ReadPackedString( 41865 );
            this.gridColumn2.Visible = EmbeddedData2.ReadInt32( 44552 ) != 0;
            this.gridColumn2.VisibleIndex = EmbeddedData2.ReadInt32( 44556 );
            this.gridColumn2.Width = EmbeddedData2.ReadInt32( 44560 );
            //
            // gridColumn3
            //
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44564 ) != 0;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44568 );
            this.gridColumn3.Caption = ResourceDataReader.ReadPackedString( 41900 );
            this.gridColumn3.FieldName = ResourceDataReader.ReadPackedString( 41909 );
            this.gridColumn3.MaxWidth = EmbeddedData2.ReadInt32( 44572 );
            this.gridColumn3.MinWidth = EmbeddedData2.ReadInt32( 44576 );
            this.gridColumn3.Name = ResourceDataReader.ReadPackedString( 41924 );
            this.gridColumn3.ToolTip = ResourceDataReader.ReadPackedString( 41900 );
            this.gridColumn3.Visible = EmbeddedData2.ReadInt32( 44580 ) != 0;
            this.gridColumn3.VisibleIndex = EmbeddedData2.ReadInt32( 44584 );
            this.gridColumn3.Width = EmbeddedData2.ReadInt32( 44588 );
            //
            // gridColumn4
            //
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44592 ) != 0;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44596 );
            this.gridColumn4.Caption = ResourceDataReader.ReadPackedString( 41937 );
            this.gridColumn4.FieldName = ResourceDataReader.ReadPackedString( 51030 );
            this.gridColumn4.MaxWidth = EmbeddedData2.ReadInt32( 44600 );
            this.gridColumn4.MinWidth = EmbeddedData2.ReadInt32( 44604 );
            this.gridColumn4.Name = ResourceDataReader.ReadPackedString( 41969 );
            this.gridColumn4.ToolTip = ResourceDataReader.ReadPackedString( 41988 );
            this.gridColumn4.Visible = EmbeddedData2.ReadInt32( 44608 ) != 0;
            this.gridColumn4.VisibleIndex = EmbeddedData2.ReadInt32( 44612 );
            this.gridColumn4.Width = EmbeddedData2.ReadInt32( 44616 );
            //
            // gridColumn5
            //
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44620 ) != 0;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44624 );
            this.gridColumn5.Caption = ResourceDataReader.ReadPackedString( 42011 );
            this.gridColumn5.FieldName = ResourceDataReader.ReadPackedString( 51053 );
            this.gridColumn5.MaxWidth = EmbeddedData2.ReadInt32( 44628 );
            this.gridColumn5.MinWidth = EmbeddedData2.ReadInt32( 44632 );
            this.gridColumn5.Name = ResourceDataReader.ReadPackedString( 42073 );
            this.gridColumn5.ToolTip = ResourceDataReader.ReadPackedString( 42098 );
            this.gridColumn5.Visible = EmbeddedData2.ReadInt32( 44636 ) != 0;
            this.gridColumn5.VisibleIndex = EmbeddedData2.ReadInt32( 44640 );
            this.gridColumn5.Width = EmbeddedData2.ReadInt32( 44644 );
            //
            // gridColumn6
            //
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44648 ) != 0;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44652 );
            this.gridColumn6.Caption = ResourceDataReader.ReadPackedString( 42153 );
            this.gridColumn6.DisplayFormat.FormatString = ResourceDataReader.ReadPackedString( 12224 );
            this.gridColumn6.DisplayFormat.FormatType = (FormatType)EmbeddedData2.ReadInt32( 44656 );
            this.gridColumn6.FieldName = ResourceDataReader.ReadPackedString( 42190 );
            this.gridColumn6.MaxWidth = EmbeddedData2.ReadInt32( 44660 );
            this.gridColumn6.MinWidth = EmbeddedData2.ReadInt32( 44664 );
            this.gridColumn6.Name = ResourceDataReader.ReadPackedString( 42225 );
            this.gridColumn6.ToolTip = ResourceDataReader.ReadPackedString( 42266 );
            this.gridColumn6.Visible = EmbeddedData2.ReadInt32( 44668 ) != 0;
            this.gridColumn6.VisibleIndex = EmbeddedData2.ReadInt32( 44672 );
            this.gridColumn6.Width = EmbeddedData2.ReadInt32( 44676 );
            //
            // gridColumn7
            //
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44680 ) != 0;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44684 );
            this.gridColumn7.Caption = ResourceDataReader.ReadPackedString( 42313 );
            this.gridColumn7.DisplayFormat.FormatString = ResourceDataReader.ReadPackedString( 29277 );
            this.gridColumn7.DisplayFormat.FormatType = (FormatType)EmbeddedData2.ReadInt32( 44688 );
            this.gridColumn7.FieldName = ResourceDataReader.ReadPackedString( 42352 );
            this.gridColumn7.MaxWidth = EmbeddedData2.ReadInt32( 44692 );
            this.gridColumn7.MinWidth = EmbeddedData2.ReadInt32( 44696 );
            this.gridColumn7.Name = ResourceDataReader.ReadPackedString( 42395 );
            this.gridColumn7.ToolTip = ResourceDataReader.ReadPackedString( 42444 );
            this.gridColumn7.Visible = EmbeddedData2.ReadInt32( 44700 ) != 0;
            this.gridColumn7.VisibleIndex = EmbeddedData2.ReadInt32( 44704 );
            this.gridColumn7.Width = EmbeddedData2.ReadInt32( 44708 );
            //
            // gridColumn8
            //
            this.gridColumn8.Caption = ResourceDataReader.ReadPackedString( 42503 );
            this.gridColumn8.FieldName = ResourceDataReader.ReadPackedString( 42520 );
            this.gridColumn8.MaxWidth = EmbeddedData2.ReadInt32( 44712 );
            this.gridColumn8.MinWidth = EmbeddedData2.ReadInt32( 44716 );
            this.gridColumn8.Name = ResourceDataReader.ReadPackedString( 42543 );
            this.gridColumn8.ToolTip = ResourceDataReader.ReadPackedString( 42503 );
            this.gridColumn8.Visible = EmbeddedData2.ReadInt32( 44720 ) != 0;
            this.gridColumn8.VisibleIndex = EmbeddedData2.ReadInt32( 44724 );
            this.gridColumn8.Width = EmbeddedData2.ReadInt32( 44728 );
            //
            // verifiedCheckEdit
            //
            this.verifiedCheckEdit.AutoHeight = EmbeddedData2.ReadInt32( 44732 ) != 0;
            this.verifiedCheckEdit.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)EmbeddedData2.ReadInt32( 44736 );
            this.verifiedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.VerificaOK;
            this.verifiedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Errore;
            this.verifiedCheckEdit.Name = ResourceDataReader.ReadPackedString( 41631 );
            //
            // editorPanel
            //
            this.editorPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32( 44740 );
            this.editorPanel.Controls.Add( this.typeCombo );
            this.editorPanel.Controls.Add( this.typeLabel );
            this.editorPanel.Controls.Add( this.markCombo );
            this.editorPanel.Controls.Add( this.markLabel );
            this.editorPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32( 44744 );
            this.editorPanel.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44748 ), EmbeddedData2.ReadInt32( 44752 ) );
            this.editorPanel.Name = ResourceDataReader.ReadPackedString( 42656 );
            this.editorPanel.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44756 ), EmbeddedData2.ReadInt32( 44760 ) );
            this.editorPanel.TabIndex = EmbeddedData2.ReadInt32( 44764 );
            //
            // typeCombo
            //
            this.typeCombo.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44768 ), EmbeddedData2.ReadInt32( 44772 ) );
            this.typeCombo.Name = ResourceDataReader.ReadPackedString( 42677 );
            this.typeCombo.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32( 44784 ) )} );
            this.typeCombo.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44788 ), EmbeddedData2.ReadInt32( 44792 ) );
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32( 44796 );
            //
            // typeLabel
            //
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44800 ) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44804 );
            this.typeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32( 44808 );
            this.typeLabel.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44812 ), EmbeddedData2.ReadInt32( 44816 ) );
            this.typeLabel.Name = ResourceDataReader.ReadPackedString( 23194 );
            this.typeLabel.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44820 ), EmbeddedData2.ReadInt32( 44824 ) );
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32( 44828 );
            this.typeLabel.Text = ResourceDataReader.ReadPackedString( 1225 );
            //
            // markCombo
            //
            this.markCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32( 44832 );
            this.markCombo.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44836 ), EmbeddedData2.ReadInt32( 44840 ) );
            this.markCombo.Name = ResourceDataReader.ReadPackedString( 42698 );
            this.markCombo.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton( (DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32( 44852 ) )} );
            this.markCombo.Properties.DropDownRows = EmbeddedData2.ReadInt32( 44856 );
            this.markCombo.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44860 ), EmbeddedData2.ReadInt32( 44864 ) );
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32( 44868 );
            //
            // markLabel
            //
            this.markLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32( 44872 );
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44876 ) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44880 );
            this.markLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32( 44884 );
            this.markLabel.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44888 ), EmbeddedData2.ReadInt32( 44892 ) );
            this.markLabel.Name = ResourceDataReader.ReadPackedString( 15617 );
            this.markLabel.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44896 ), EmbeddedData2.ReadInt32( 44900 ) );
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32( 44904 );
            this.markLabel.Text = ResourceDataReader.ReadPackedString( 35716 );
            //
            // infoPanel
            //
            this.infoPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32( 44908 );
            this.infoPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.infoPanel.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.infoPanel.Appearance.Font = new System.Drawing.Font( ResourceDataReader.ReadPackedString( 501 ), EmbeddedData2.ReadSingle( 44912 ), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32( 44916 ), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32( 44920 ) );
            this.infoPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 44924 ) != 0;
            this.infoPanel.Appearance.Options.UseBorderColor = EmbeddedData2.ReadInt32( 44928 ) != 0;
            this.infoPanel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32( 44932 ) != 0;
            this.infoPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32( 44936 );
            this.infoPanel.Controls.Add( this.messageLabel );
            this.infoPanel.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44940 ), EmbeddedData2.ReadInt32( 44944 ) );
            this.infoPanel.LookAndFeel.Style = (DevExpress.LookAndFeel.LookAndFeelStyle)EmbeddedData2.ReadInt32( 44948 );
            this.infoPanel.LookAndFeel.UseDefaultLookAndFeel = EmbeddedData2.ReadInt32( 44952 ) != 0;
            this.infoPanel.Name = ResourceDataReader.ReadPackedString( 42715 );
            this.infoPanel.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 44956 ), EmbeddedData2.ReadInt32( 44960 ) );
            this.infoPanel.TabIndex = EmbeddedData2.ReadInt32( 44964 );
            this.infoPanel.Visible = EmbeddedData2.ReadInt32( 44968 ) != 0;
            //
            // messageLabel
            //
            this.messageLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32( 44972 ) != 0;
            this.messageLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32( 44976 );
            this.messageLabel.Appearance.TextOptions.VAlignment = (VertAlignment)EmbeddedData2.ReadInt32( 44980 );
            this.messageLabel.Appearance.TextOptions.WordWrap = (WordWrap)EmbeddedData2.ReadInt32( 44984 );
            this.messageLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32( 44988 );
            this.messageLabel.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 44992 ), EmbeddedData2.ReadInt32( 44996 ) );
            this.messageLabel.Name = ResourceDataReader.ReadPackedString( 42736 );
            this.messageLabel.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 45000 ), EmbeddedData2.ReadInt32( 45004 ) );
            this.messageLabel.StyleController = this.FieldStyleController;
            this.messageLabel.TabIndex = EmbeddedData2.ReadInt32( 45008 );
            this.messageLabel.Text = ResourceDataReader.ReadPackedString( 51082 );
            //
            // aspCentraliniMasterFibra1
            //
            this.aspCentraliniMasterFibra1.Appearance.BackColor = System.Drawing.Color.White;
            this.aspCentraliniMasterFibra1.Appearance.Font = new System.Drawing.Font( ResourceDataReader.ReadPackedString( 13150 ), EmbeddedData2.ReadSingle( 45012 ) );
            this.aspCentraliniMasterFibra1.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 45016 ) != 0;
            this.aspCentraliniMasterFibra1.Appearance.Options.UseFont = EmbeddedData2.ReadInt32( 45020 ) != 0;
            this.aspCentraliniMasterFibra1.AutoScroll = EmbeddedData2.ReadInt32( 45024 ) != 0;
            this.aspCentraliniMasterFibra1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32( 45028 );
            this.aspCentraliniMasterFibra1.Controls.Add( this.titledPanel1 );
            this.aspCentraliniMasterFibra1.Controls.Add( this.titledPanel2 );
            this.aspCentraliniMasterFibra1.Image = EquipmentImages.Centralino;
            this.aspCentraliniMasterFibra1.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 45032 ), EmbeddedData2.ReadInt32( 45036 ) );
            this.aspCentraliniMasterFibra1.Name = ResourceDataReader.ReadPackedString( 42810 );
            this.aspCentraliniMasterFibra1.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 45040 ), EmbeddedData2.ReadInt32( 45044 ) );
            this.aspCentraliniMasterFibra1.TabIndex = EmbeddedData2.ReadInt32( 45048 );
            this.aspCentraliniMasterFibra1.Title = ResourceDataReader.ReadPackedString( 3254 );
            //
            // titledPanel1
            //
            this.titledPanel1.Appearance.BackColor = System.Drawing.Color.White;
            this.titledPanel1.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 45052 ) != 0;
            this.titledPanel1.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32( 45056 );
            this.titledPanel1.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 45060 ), EmbeddedData2.ReadInt32( 45064 ) );
            this.titledPanel1.Name = ResourceDataReader.ReadPackedString( 35594 );
            this.titledPanel1.PanelLineStyleController = null;
            this.titledPanel1.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 45068 ), EmbeddedData2.ReadInt32( 45072 ) );
            this.titledPanel1.TabIndex = EmbeddedData2.ReadInt32( 45076 );
            this.titledPanel1.Title = ResourceDataReader.ReadPackedString( 42839 );
            this.titledPanel1.TitleStyleController = null;
            this.titledPanel1.UseDefaultStyle = EmbeddedData2.ReadInt32( 45080 ) != 0;
            //
            // titledPanel2
            //
            this.titledPanel2.Appearance.BackColor = System.Drawing.Color.White;
            this.titledPanel2.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 45084 ) != 0;
            this.titledPanel2.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32( 45088 );
            this.titledPanel2.Location = new System.Drawing.Point( EmbeddedData2.ReadInt32( 45092 ), EmbeddedData2.ReadInt32( 45096 ) );
            this.titledPanel2.Name = ResourceDataReader.ReadPackedString( 42862 );
            this.titledPanel2.PanelLineStyleController = null;
            this.titledPanel2.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 45100 ), EmbeddedData2.ReadInt32( 45104 ) );
            this.titledPanel2.TabIndex = EmbeddedData2.ReadInt32( 45108 );
            this.titledPanel2.Title = ResourceDataReader.ReadPackedString( 42905 );
            this.titledPanel2.TitleStyleController = null;
            this.titledPanel2.UseDefaultStyle = EmbeddedData2.ReadInt32( 45112 ) != 0;
            //
            // CentralinoFibraPage
            //
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font( ResourceDataReader.ReadPackedString( 13150 ), EmbeddedData2.ReadSingle( 45116 ) );
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32( 45120 ) != 0;
            this.Appearance.Options.UseFont = EmbeddedData2.ReadInt32( 45124 ) != 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF( EmbeddedData2.ReadSingle( 45128 ), EmbeddedData2.ReadSingle( 45132 ) );
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32( 45136 );
            this.Controls.Add( this.PageContainer );
            this.Name = ResourceDataReader.ReadPackedString( 51197 );
            this.Size = new System.Drawing.Size( EmbeddedData2.ReadInt32( 45140 ), EmbeddedData2.ReadInt32( 45144 ) );
            ( (ISupportInitialize)( this.FieldStyleController ) ).EndInit();
            ( (ISupportInitialize)( this.FontStyleController ) ).EndInit();
            ( (ISupportInitialize)( this.ItemStyleController ) ).EndInit();
            ( (ISupportInitialize)( this.LabelStyleController2 ) ).EndInit();
            ( (ISupportInitialize)( this.PageContainer ) ).EndInit();
            this.PageContainer.ResumeLayout( EmbeddedData2.ReadInt32( 45148 ) != 0 );
            ( (ISupportInitialize)( this.settingsPanel ) ).EndInit();
            this.settingsPanel.ResumeLayout( EmbeddedData2.ReadInt32( 45152 ) != 0 );
            ( (ISupportInitialize)( this.innerPanel ) ).EndInit();
            this.innerPanel.ResumeLayout( EmbeddedData2.ReadInt32( 45156 ) != 0 );
            ( (ISupportInitialize)( this.gridPanel2 ) ).EndInit();
            this.gridPanel2.ResumeLayout( EmbeddedData2.ReadInt32( 45160 ) != 0 );
            ( (ISupportInitialize)( this.amplifierGrid ) ).EndInit();
            ( (ISupportInitialize)( this.amplifierView ) ).EndInit();
            ( (ISupportInitialize)( this.selectedCheckEdit ) ).EndInit();
            ( (ISupportInitialize)( this.typeImageEdit ) ).EndInit();
            ( (ISupportInitialize)( this.amplifierImages ) ).EndInit();
            ( (ISupportInitialize)( this.verifiedCheckEdit ) ).EndInit();
            ( (ISupportInitialize)( this.editorPanel ) ).EndInit();
            this.editorPanel.ResumeLayout( EmbeddedData2.ReadInt32( 45164 ) != 0 );
            ( (ISupportInitialize)( this.typeCombo.Properties ) ).EndInit();
            ( (ISupportInitialize)( this.markCombo.Properties ) ).EndInit();
            ( (ISupportInitialize)( this.infoPanel ) ).EndInit();
            this.infoPanel.ResumeLayout( EmbeddedData2.ReadInt32( 45168 ) != 0 );
            this.aspCentraliniMasterFibra1.ResumeLayout( EmbeddedData2.ReadInt32( 45172 ) != 0 );
            ( (ISupportInitialize)( this.titledPanel1 ) ).EndInit();
            ( (ISupportInitialize)( this.titledPanel2 ) ).EndInit();
            this.ResumeLayout( EmbeddedData2.ReadInt32( 45176 ) != 0 );
        }

        #endregion Componenti
    }
}

/*
 * Shows an optical transmitter node in a DevExpress property grid and lets the user swap the
 * archived component behind it. SetData wraps the node in a property object and listens for its
 * changes. LoadData then binds that object to the grid and builds the code and attenuator editors,
 * so it depends on SetData having set the property field first. The code row's button runs
 * SelezionaDaArchivio, which replaces the component, recomputes the signal, raises a modified
 * event and rebinds the grid through RefreshData.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Events;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Applicazione.Language.UserControls.CtrlProperty;

namespace Applicazione.UserControls.CtrlProperty
{
	public partial class CtrlPropertyTrasmettitoreOttico : CtrlPropertyBase
	{
		// ************************************************** CAMPI **************************************************

		private PropertyTrasmettitoreOttico property;
		
		// ************************************************** COSTRUTTORI **************************************************

		public CtrlPropertyTrasmettitoreOttico()
		{
			// InitializeComponent must run first, because InitializePropertyGrid assigns editors
			// to rows that the designer code creates.
			InitializeComponent();
			// The constructor installs the button editors of the code and extended-data rows only
			// once, while LoadData replaces the attenuator editor on every load.
			InitializePropertyGrid();
		}

		// ************************************************** METODI PUBBLICI **************************************************

		public override void SetData(object obj)
		{
			// The base class receives every object, including ones that are not optical
			// transmitter nodes and leave the property field unchanged.
			base.SetData(obj);

			// Any other object leaves the property field as it was, so LoadData still needs an
			// earlier node to have been set.
			if (obj is NodeTrasmettitoreOttico)
			{
				this.property = new PropertyTrasmettitoreOttico(obj as NodeTrasmettitoreOttico);
				// SetVisibleRow reads the plant through the new wrapper, so it must run after the
				// assignment above.
				SetVisibleRow();

				// The handler is attached to the newly created property object, so it receives
				// only this node's modifications.
				property.ModifiedProperty += new System.EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);
			}
		}
		/// <summary>
		/// The TV and SAT input rows follow the services the plant carries.
		/// </summary>
		private void SetVisibleRow()
		{
			// The plant is read from the node on every call. For example, a plant with IsTV true
			// and IsSAT false shows the three TV input rows and hides the four SAT rows. The
			// category rows and the output row are not changed here.
			Applicazione.Common.Impianto impianto = property.NodeTrasmettitoreOttico.Impianto;
			erSegnaleINTV200.Visible = erSegnaleINTV470.Visible = erSegnaleINTV862.Visible = impianto.IsTV;
			erSegnaleINSAT950.Visible = erSegnaleINSAT1350.Visible = erSegnaleINSAT1750.Visible = erSegnaleINSAT2150.Visible = impianto.IsSAT;
		}
		/// <summary>
		/// Unlike RefreshData, this method rebuilds the attenuator editor but does not reset row
		/// visibility, which SetData has already done.
		/// </summary>
		public override void LoadData()
		{
			// Clearing the selection first makes the grid rebind even when the same property
			// instance is selected again.
			propGrid.SelectedObject = null;
			propGrid.SelectedObject = property;

			// Assegno la descrizione nel repository
			((RepositoryItemImageComboBox)this.erCodice.Properties.RowEdit).Items[0].Description = property.Codice;

            // When no component is selected, the null-conditional passes null instead of a list of
            // compatible attenuators.
            RepositoryManager manager = new RepositoryManager();
            // The attenuator editor is rebuilt on every load from the current component's
            // compatible attenuators, so its choices follow the selected transmitter.
            erAttenuatore.Properties.RowEdit = manager.GetRepositoryComboBoxPersonalizzato(property.DeTrasmettitoreOttico?.AttenuatoriCompatibiliPerProperty, null, "", false);
                
             
            // Refresh runs last so the grid redraws with the code description and the attenuator
            // editor assigned above.
            propGrid.Refresh();
		}
		/// <summary>
		/// Only the denomination and code rows are toggled; the signal rows stay read-only from the
		/// designer settings either way.
		/// </summary>
		public override void ApplyReadOnly(Boolean readOnly)
		{
			// Passing true disables both rows, and passing false enables them again.
			erDenominazione.Enabled = (readOnly == false);
			erCodice.Enabled = (readOnly == false);
		}
		/// <summary>
		/// When the node has no component, FiltraPerTipo is false and Tipo holds the enum's default
		/// value.
		/// </summary>
		internal override void SelezionaDaArchivio()
		{
			// The archive is filtered to components of the same Tipo as the current one; a node
			// with no component yet is offered every Tipo.
			FiltroTrasmettitoriOttici filtro = new FiltroTrasmettitoriOttici()
				{
					FiltraPerTipo = property.DeTrasmettitoreOttico != null,
					Tipo = property.DeTrasmettitoreOttico?.Tipo ?? default(DeTrasmettitoreOttico.TipiTrasmettitore),
				};

			// If the helper returns null while a component is set, the comparison below counts it
			// as a change, and the node's component is cleared.
			DeTrasmettitoreOttico selezionato = TrasmettitoreOtticoHelper.Seleziona(this.documento, property.DeTrasmettitoreOttico, filtro, false);
			// This is a reference comparison, so if the helper returns the current instance,
			// nothing is recomputed and no event is raised.
			if (selezionato != property.DeTrasmettitoreOttico)
			{
				// The order matters: the new component is assigned, the signal is recomputed,
				// listeners are notified, and only then is the grid rebound, so the grid shows the
				// updated values.
				property.DeTrasmettitoreOttico = selezionato;
				// The output is recomputed from the node's existing input so that the signal rows
				// reflect the new component before the grid is rebound.
				property.NodeTrasmettitoreOttico.CalcolaSegnale(property.NodeTrasmettitoreOttico.SegnaleIN);
				// This event is raised on the control itself. It is separate from the wrapper's
				// ModifiedProperty event that SetData subscribes to.
				this.OnModifiedProperty(new PropertyModifiedEventArgs(null));

				// RefreshData rebinds the grid and reapplies visibility, but it keeps the
				// attenuator editor built by the last LoadData.
				this.RefreshData();
			}
		}

		private void InitializePropertyGrid()
		{
			RepositoryManager manager = new RepositoryManager();

			// Riga codice
			erCodice.Properties.FieldName = "Codice";
			// Every button press in the code editor goes to repComponente_ButtonClick, which opens
			// the archive selection.
			erCodice.Properties.RowEdit = manager.GetRepositoryComponente(new ButtonPressedEventHandler(repComponente_ButtonClick));

			// This row is bound to Codice, which overrides the DatiEstesi field name set in the
			// designer, so the button row shows the article code.
			erDatiEstesi.Properties.FieldName = "Codice";
			// The extended-data editor takes its button caption from the Visualizza resource, and
			// its click shows the current component's data.
			erDatiEstesi.Properties.RowEdit = manager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repDatiEstesi_ButtonClick), ResCtrlPropertyDerivatore.Visualizza);
		}

		// ************************************************** METODI PRIVATI **************************************************

		public void RefreshData()
		{
			// This uses the same clear-then-assign step as LoadData, so the grid rebinds even
			// though the property instance is unchanged.
			propGrid.SelectedObject = null;
			propGrid.SelectedObject = property;

			// Visibility is recomputed here as well, so a rebind after a component change still
			// matches the plant's IsTV and IsSAT flags.
			SetVisibleRow();

			// Assegno la descrizione nel repository
			((RepositoryItemImageComboBox)this.erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
			
			propGrid.Refresh();
		}

		// ************************************************** GESTIONE DATI ESTESI **************************************************

		private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The handler does not check which button was pressed, so any button on the code
			// editor starts the selection.
			this.SelezionaDaArchivio();
		}
		private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// With no component selected there is no extended data to show, so the user is asked
			// to pick one from the archive instead.
			if (property.DeTrasmettitoreOttico != null)
			{
				TrasmettitoreOtticoHelper.Visualizza(this.documento, property.DeTrasmettitoreOttico, true);
			}
			else
			{
				// The prompt text comes from the same resource class that supplies the
				// extended-data button caption.
				MessageBox.Show(ResCtrlPropertyDerivatore.ASelezionaDaArchivio);
			}
		}

		// ************************************************** DESIGNER **************************************************

		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.LabelControl lblTitle;
		private DevExpress.XtraEditors.LabelControl lblFiller;
		/// <summary>
		/// The grid's top-level categories are added in this display order: general data, article
		/// data, TV input, SAT input, output and attenuator. PropertySort.NoSort keeps that order
		/// on screen.
		/// </summary>
		private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleTV;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleINTV200;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleINTV470;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleINTV862;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleSAT;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleINSAT950;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleINSAT1350;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleINSAT1750;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleINSAT2150;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crAttenuatore;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erAttenuatore;

		/// <summary>
		/// The designer container is disposed only on explicit disposal and only if it was created.
		/// The base class then releases the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docked controls are laid out in reverse order of addition, so lblTitle, added last,
		/// takes the top, lblFiller sits below it and propGrid fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblFiller = new DevExpress.XtraEditors.LabelControl();
			this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.crSegnaleTV = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erSegnaleINTV200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erSegnaleINTV470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erSegnaleINTV862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.crSegnaleSAT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erSegnaleINSAT950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erSegnaleINSAT1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erSegnaleINSAT1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erSegnaleINSAT2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.crAttenuatore = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erAttenuatore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitle.Appearance.Image = ResVarie.TrasmettitoreOttico24;
			this.lblTitle.Appearance.Options.UseBorderColor = true;
			this.lblTitle.Appearance.Options.UseFont = true;
			this.lblTitle.Appearance.Options.UseForeColor = true;
			this.lblTitle.Appearance.Options.UseImage = true;
			this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(250, 32);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Trasmettitore ottico";
			// 
			// lblFiller
			// 
			this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFiller.Location = new System.Drawing.Point(0, 32);
			this.lblFiller.Name = "lblFiller";
			this.lblFiller.Size = new System.Drawing.Size(250, 6);
			this.lblFiller.TabIndex = 1;
			// 
			// propGrid
			// 
			this.propGrid.Appearance.BandBorder.Options.UseFont = true;
			this.propGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
			this.propGrid.Appearance.Category.Options.UseBackColor = true;
			this.propGrid.Appearance.Category.Options.UseFont = true;
			this.propGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
			this.propGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
			this.propGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
			this.propGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
			this.propGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
			this.propGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
			this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.propGrid.Appearance.DisabledRow.Options.UseFont = true;
			this.propGrid.Appearance.DisabledRow.Options.UseForeColor = true;
			this.propGrid.Appearance.Empty.Options.UseFont = true;
			this.propGrid.Appearance.ExpandButton.Options.UseFont = true;
			this.propGrid.Appearance.FixedLine.Options.UseFont = true;
			this.propGrid.Appearance.FocusedCell.Options.UseFont = true;
			this.propGrid.Appearance.FocusedRecord.Options.UseFont = true;
			this.propGrid.Appearance.FocusedRow.Options.UseFont = true;
			this.propGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
			this.propGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.propGrid.Appearance.HideSelectionRow.Options.UseFont = true;
			this.propGrid.Appearance.HorzLine.Options.UseFont = true;
			this.propGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
			this.propGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
			this.propGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
			this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.propGrid.Appearance.ModifiedRow.Options.UseFont = true;
			this.propGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
			this.propGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
			this.propGrid.Appearance.PressedRow.Options.UseBackColor = true;
			this.propGrid.Appearance.PressedRow.Options.UseFont = true;
			this.propGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
			this.propGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
			this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
			this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
			this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
			this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
			this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
			this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
			this.propGrid.Appearance.RecordValue.Options.UseFont = true;
			this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
			this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
			this.propGrid.Appearance.VertLine.Options.UseFont = true;
			this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propGrid.Location = new System.Drawing.Point(0, 38);
			this.propGrid.Name = "propGrid";
			this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
			this.propGrid.OptionsView.LevelIndent = 0;
			this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnaleTV,
            this.crSegnaleSAT,
            this.crSegnaleOUT,
            this.crAttenuatore});
			this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
			this.propGrid.Size = new System.Drawing.Size(250, 462);
			this.propGrid.TabIndex = 2;
			// 
			// crDatiGenerali
			// 
			this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione});
			this.crDatiGenerali.Name = "crDatiGenerali";
			this.crDatiGenerali.Properties.Caption = "Dati generali";
			// 
			// erDenominazione
			// 
			this.erDenominazione.Name = "erDenominazione";
			this.erDenominazione.Properties.Caption = "Denominazione";
			this.erDenominazione.Properties.FieldName = "Denominazione";
			// 
			// crDatiArticolo
			// 
			this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
			this.crDatiArticolo.Name = "crDatiArticolo";
			this.crDatiArticolo.Properties.Caption = "Dati articolo";
			// 
			// erCodice
			// 
			this.erCodice.Name = "erCodice";
			this.erCodice.Properties.Caption = "Codice";
			this.erCodice.Properties.FieldName = "Codice";
			// 
			// erMarca
			// 
			this.erMarca.Name = "erMarca";
			this.erMarca.Properties.Caption = "Marca";
			this.erMarca.Properties.FieldName = "Marca";
			// 
			// erDescrizione
			// 
			this.erDescrizione.Name = "erDescrizione";
			this.erDescrizione.Properties.Caption = "Descrizione";
			this.erDescrizione.Properties.FieldName = "Descrizione";
			// 
			// erDatiEstesi
			// 
			this.erDatiEstesi.Height = 20;
			this.erDatiEstesi.Name = "erDatiEstesi";
			this.erDatiEstesi.Properties.Caption = "Dati estesi";
			this.erDatiEstesi.Properties.FieldName = "DatiEstesi";
			// 
			// crSegnaleTV
			// 
			this.crSegnaleTV.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleINTV200,
            this.erSegnaleINTV470,
            this.erSegnaleINTV862});
			this.crSegnaleTV.Name = "crSegnaleTV";
			this.crSegnaleTV.Properties.Caption = "Segnale IN TV";
			// 
			// erSegnaleINTV200
			// 
			this.erSegnaleINTV200.Name = "erSegnaleINTV200";
			this.erSegnaleINTV200.Properties.Caption = "200 MHz";
			this.erSegnaleINTV200.Properties.FieldName = "SegnaleINTV200";
			this.erSegnaleINTV200.Properties.ReadOnly = true;
			// 
			// erSegnaleINTV470
			// 
			this.erSegnaleINTV470.Name = "erSegnaleINTV470";
			this.erSegnaleINTV470.Properties.Caption = "470 MHz";
			this.erSegnaleINTV470.Properties.FieldName = "SegnaleINTV470";
			this.erSegnaleINTV470.Properties.ReadOnly = true;
			// 
			// erSegnaleINTV862
			// 
			this.erSegnaleINTV862.Name = "erSegnaleINTV862";
			this.erSegnaleINTV862.Properties.Caption = "862 MHz";
			this.erSegnaleINTV862.Properties.FieldName = "SegnaleINTV862";
			this.erSegnaleINTV862.Properties.ReadOnly = true;
			// 
			// crSegnaleSAT
			// 
			this.crSegnaleSAT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleINSAT950,
            this.erSegnaleINSAT1350,
            this.erSegnaleINSAT1750,
            this.erSegnaleINSAT2150});
			this.crSegnaleSAT.Name = "crSegnaleSAT";
			this.crSegnaleSAT.Properties.Caption = "Segnale IN SAT";
			// 
			// erSegnaleINSAT950
			// 
			this.erSegnaleINSAT950.Name = "erSegnaleINSAT950";
			this.erSegnaleINSAT950.Properties.Caption = "950 MHz";
			this.erSegnaleINSAT950.Properties.FieldName = "SegnaleINSAT950";
			this.erSegnaleINSAT950.Properties.ReadOnly = true;
			// 
			// erSegnaleINSAT1350
			// 
			this.erSegnaleINSAT1350.Name = "erSegnaleINSAT1350";
			this.erSegnaleINSAT1350.Properties.Caption = "1350 MHz";
			this.erSegnaleINSAT1350.Properties.FieldName = "SegnaleINSAT1350";
			this.erSegnaleINSAT1350.Properties.ReadOnly = true;
			// 
			// erSegnaleINSAT1750
			// 
			this.erSegnaleINSAT1750.Name = "erSegnaleINSAT1750";
			this.erSegnaleINSAT1750.Properties.Caption = "1750 MHz";
			this.erSegnaleINSAT1750.Properties.FieldName = "SegnaleINSAT1750";
			this.erSegnaleINSAT1750.Properties.ReadOnly = true;
			// 
			// erSegnaleINSAT2150
			// 
			this.erSegnaleINSAT2150.Name = "erSegnaleINSAT2150";
			this.erSegnaleINSAT2150.Properties.Caption = "2150 MHz";
			this.erSegnaleINSAT2150.Properties.FieldName = "SegnaleINSAT2150";
			this.erSegnaleINSAT2150.Properties.ReadOnly = true;
			// 
			// crSegnaleOUT
			// 
			this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT});
			this.crSegnaleOUT.Name = "crSegnaleOUT";
			this.crSegnaleOUT.Properties.Caption = "Segnale OUT";
			// 
			// erSegnaleOUT
			// 
			this.erSegnaleOUT.Name = "erSegnaleOUT";
			this.erSegnaleOUT.Properties.Caption = "Segnale";
			this.erSegnaleOUT.Properties.FieldName = "SegnaleOUT";
			this.erSegnaleOUT.Properties.ReadOnly = true;
			// 
			// crAttenuatore
			// 
			this.crAttenuatore.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erAttenuatore});
			this.crAttenuatore.Name = "crAttenuatore";
			this.crAttenuatore.Properties.Caption = "Attenuatore";
			// 
			// erAttenuatore
			// 
			this.erAttenuatore.Name = "erAttenuatore";
			this.erAttenuatore.Properties.Caption = "Attenuatore";
			this.erAttenuatore.Properties.FieldName = "Attenuatore";
			// 
			// CtrlPropertyTrasmettitoreOttico
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.propGrid);
			this.Controls.Add(this.lblFiller);
			this.Controls.Add(this.lblTitle);
			this.Name = "CtrlPropertyTrasmettitoreOttico";
			this.Size = new System.Drawing.Size(250, 500);
			((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

/*
 * Shows one accessory node in a property grid, with the list of its added accessories in a grid
 * below it. SetData wraps a NodeAccessorio in a PropertyAccessorio and hands a Documento to the
 * accessories grid. LoadData then binds that wrapper, sizes the property grid to its rows and
 * binds the accessory list. Both LoadData and RefreshData read property, so SetData with a
 * NodeAccessorio must run first.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Applicazione.Biz;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Events;
using System.Collections.Generic;

namespace Applicazione.UserControls.CtrlProperty
{
	/// <summary>
	/// Lays out a title label, a spacer and a scrolling panel in which the property grid sits above
	/// the accessory grid. The Codice and Dati estesi rows get button editors in the constructor.
	/// The Codice button runs the archive selection, and a new choice rebinds the grid through
	/// RefreshData. The Dati estesi button opens the chosen article, or warns when there is none.
	/// Both handlers read property, so SetData with a NodeAccessorio must have run before either
	/// button is pressed.
	/// </summary>
	public class CtrlPropertyAccessorio : CtrlPropertyBase
	{
		#region Campi

		/// <summary>
		/// Replaced by a new wrapper each time SetData receives a NodeAccessorio.
		/// </summary>
		PropertyAccessorio property;

		#endregion

		#region Controlli

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl lblTitle;
		private DevExpress.XtraEditors.LabelControl lblFiller;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crComponente;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
		private CtrlGridAccessori ctrlGridAccessori1;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crAccessoriAggiunti;

		#endregion

		#region Costruttore

		public CtrlPropertyAccessorio()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it overwrites the field names and editors
			// that the designer gave erCodice and erDatiEstesi.
			InitializePropertyGrid();
		}

		#endregion

		#region Metodi

		#region Pubblici

		/// <summary>
		/// An object that is neither a Documento nor a NodeAccessorio changes nothing here beyond
		/// the base call. Each NodeAccessorio gets a fresh wrapper with its own ModifiedProperty
		/// subscription.
		/// </summary>
		public override void SetData(object obj)
		{
			base.SetData(obj);

			if (obj is Documento)
				ctrlGridAccessori1.SetDocumento((Documento) obj);

			if (obj is NodeAccessorio) {
				property = new PropertyAccessorio((NodeAccessorio) obj);
				property.ModifiedProperty += property_ModifiedProperty;
			}
		}

		public override void LoadData()
		{
			// Clearing the selection first makes the grid rebind even when property is the same
			// instance, so changed values are read again.
			propGrid.SelectedObject = null;
			propGrid.SelectedObject = property;
			SetVisibleRow();

			((RepositoryItemImageComboBox) erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
			// The code combo's first item takes property.Codice as its text, so the grid is
			// repainted to show it.
			propGrid.Refresh();

			// The list is bound from the node inside the wrapper, so it always follows the last
			// NodeAccessorio passed to SetData.
			ctrlGridAccessori1.GridAccessori.DataSource = property.NodeAccessorio.ListaAccessori;
		}
		
		void SetVisibleRow()
		{
			// Starts at 5, then adds 24 per category row and 20 per other visible row; three
			// categories and five editor rows give 5 + 72 + 100 = 177, so the accessory grid
			// docked below starts right after the last row.
			int height = 5;
			foreach (var item in propGrid.VisibleRows) {
				if (item is DevExpress.XtraVerticalGrid.Rows.CategoryRow)
					height += 24;
				else
					height += 20;
			}
			propGrid.Height = height;
		}

		public override void ApplyReadOnly(bool readOnly)
		{
			// Only the name and code rows follow the lock; Marca, Descrizione and Dati estesi are
			// not touched.
			erDenominazione.Enabled = !readOnly;
			erCodice.Enabled = !readOnly;
		}

		internal override void SelezionaDaArchivio()
		{
			DeAccessorio del = AccessorioHelper.Seleziona(documento, property.DeAccessorio, null, true);

			// Compared by reference, so getting back the current instance writes nothing and skips
			// the rebind.
			if (del != property.DeAccessorio) {
				property.DeAccessorio = del;
				RefreshData();
			}
		}

		#endregion

		#region Privati

		void InitializePropertyGrid()
		{
			// GetRepositoryComponente must return a RepositoryItemImageComboBox with at least one
			// item, because LoadData and RefreshData cast the Codice editor and write to
			// Items[0].Description.
			RepositoryManager repMan = new RepositoryManager();

			// Both rows bind to "Selezione" in place of their designer field names, and their
			// editors' buttons call the handlers below.
			erCodice.Properties.FieldName = "Selezione";
			erCodice.Properties.RowEdit = repMan.GetRepositoryComponente(repComponente_ButtonClick);

			erDatiEstesi.Properties.FieldName = "Selezione";
			erDatiEstesi.Properties.RowEdit = repMan.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, "Dati estesi");
		}

		/// <summary>
		/// Unlike LoadData, this neither resizes the grid nor rebinds the accessory list.
		/// </summary>
		public void RefreshData()
		{
			// Called from SelezionaDaArchivio once the wrapper holds a different article, so the
			// rows show its values.
			propGrid.SelectedObject = null;
			propGrid.SelectedObject = property;

			((RepositoryItemImageComboBox) erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
			propGrid.Refresh();
		}

		void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Takes the same path as a direct SelezionaDaArchivio call, so nothing changes unless
			// a different article comes back.
			SelezionaDaArchivio();
		}

		void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Without a chosen article there is nothing to open, so the user gets an alert
			// instead.
			if (property.DeAccessorio != null)
				AccessorioHelper.Visualizza(documento, property.DeAccessorio, true);
			else
				MessageManager.ShowWarning("Campo non valorizzato.");
		}

		#endregion

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// The designer components are released first, then the base control releases its own
			// resources.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docking follows reverse add order. lblTitle takes the top, lblFiller sits under it and
		/// the scrollable panel fills the rest. Inside the panel, propGrid is added last, so it
		/// docks above ctrlGridAccessori1.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblFiller = new DevExpress.XtraEditors.LabelControl();
			this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			this.crComponente = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.crAccessoriAggiunti = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.ctrlGridAccessori1 = new CtrlGridAccessori();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			((System.ComponentModel.ISupportInitialize) (this.propGrid)).BeginInit();
			this.xtraScrollableControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(200, 200, 200);
			this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
			this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 130);
			this.lblTitle.Appearance.Image = ResVarie.Accessori24;
			this.lblTitle.Appearance.Options.UseBorderColor = true;
			this.lblTitle.Appearance.Options.UseFont = true;
			this.lblTitle.Appearance.Options.UseForeColor = true;
			this.lblTitle.Appearance.Options.UseImage = true;
			this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(300, 30);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Accessorio";
			// 
			// lblFiller
			// 
			this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFiller.Location = new System.Drawing.Point(0, 30);
			this.lblFiller.Name = "lblFiller";
			this.lblFiller.Size = new System.Drawing.Size(300, 6);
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
			this.propGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			this.propGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.propGrid.Location = new System.Drawing.Point(0, 0);
			this.propGrid.Name = "propGrid";
			this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
			this.propGrid.OptionsView.LevelIndent = 0;
			this.propGrid.RecordWidth = 130;
			this.propGrid.RowHeaderWidth = 70;
			this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
				this.crComponente,
				this.crDatiArticolo,
				this.crAccessoriAggiunti});
			this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
			this.propGrid.Size = new System.Drawing.Size(300, 200);
			this.propGrid.TabIndex = 0;
			// 
			// crComponente
			// 
			this.crComponente.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
				this.erDenominazione});
			this.crComponente.Name = "crComponente";
			this.crComponente.Properties.Caption = "Componente";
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
			this.erDatiEstesi.Name = "erDatiEstesi";
			this.erDatiEstesi.Properties.Caption = "Dati estesi";
			this.erDatiEstesi.Properties.FieldName = "DatiEstesi";
			// 
			// crAccessoriAggiunti
			// 
			this.crAccessoriAggiunti.Name = "crAccessoriAggiunti";
			this.crAccessoriAggiunti.Properties.Caption = "Accessori aggiunti";
			// 
			// ctrlGridAccessori1
			// 
			this.ctrlGridAccessori1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlGridAccessori1.Location = new System.Drawing.Point(0, 200);
			this.ctrlGridAccessori1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ctrlGridAccessori1.Name = "ctrlGridAccessori1";
			this.ctrlGridAccessori1.Size = new System.Drawing.Size(300, 250);
			this.ctrlGridAccessori1.TabIndex = 1;
			// 
			// xtraScrollableControl1
			// 
			this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.xtraScrollableControl1.Controls.Add(this.ctrlGridAccessori1);
			this.xtraScrollableControl1.Controls.Add(this.propGrid);
			this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 36);
			this.xtraScrollableControl1.Name = "xtraScrollableControl1";
			this.xtraScrollableControl1.Size = new System.Drawing.Size(300, 464);
			this.xtraScrollableControl1.TabIndex = 2;
			// 
			// CtrlPropertyAccessorio
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraScrollableControl1);
			this.Controls.Add(this.lblFiller);
			this.Controls.Add(this.lblTitle);
			this.Name = "CtrlPropertyAccessorio";
			this.Size = new System.Drawing.Size(300, 500);
			((System.ComponentModel.ISupportInitialize) (this.propGrid)).EndInit();
			this.xtraScrollableControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}

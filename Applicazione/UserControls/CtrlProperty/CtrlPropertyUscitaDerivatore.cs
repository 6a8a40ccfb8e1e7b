/*
 * Shows a NodeUscita in a DevExpress property grid by wrapping it in a PropertyUscitaDerivatore.
 * SetData builds the wrapper, sets the hotel-dependent captions, fills the housing-unit combo from
 * the node's floor and refreshes the rows. LoadData binds the grid to the wrapper. The combo ends
 * with an extra entry whose value is ID_NUOVO. Choosing it opens FrmNuovaUI, assigns the created
 * unit, rebuilds the list and reloads the grid, and the combo change itself is cancelled.
 */
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Events;
using Applicazione.Forms;
using Applicazione.Language.UserControls.CtrlProperty;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using System;

namespace Applicazione.UserControls.CtrlProperty
{
	public class CtrlPropertyUscitaDerivatore : CtrlPropertyBase
	{
		/// <summary>
		/// Null until SetData receives a NodeUscita, yet the combo handlers and list builder
		/// dereference it.
		/// </summary>
		private PropertyUscitaDerivatore property;

		private RepositoryItemImageComboBox repositoryUI;

		/// <summary>
		/// The changing handler compares the new value's string form with this text, so a unit
		/// whose Id prints as this text would also open the dialog.
		/// </summary>
		private static string ID_NUOVO = "nuovo";

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.LabelControl lblTitle;

		private DevExpress.XtraEditors.LabelControl lblFiller;

		private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;

		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;

		private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow erUnitaImmobiliare;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT200;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT470;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT862;

		private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT;

		public CtrlPropertyUscitaDerivatore()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, which creates erUnitaImmobiliare that this step
			// attaches the combo editor to.
			this.InitializePropertyGrid();
		}

		public override void SetData(object obj)
		{
			base.SetData(obj);

			// For any other object the previous wrapper stays in place, though the base call still
			// runs.
			if(obj is NodeUscita)
			{
				this.property = new PropertyUscitaDerivatore(obj as NodeUscita);
				// Each call creates a new wrapper and subscribes on that new instance.
				this.property.ModifiedProperty += property_ModifiedProperty;

				this.ImpostaCaptionHotel(this.property.NodeUscita.Impianto.Edificio.IsHotel, this.erScala, this.erPiano, this.erUnitaImmobiliare);

				this.CreateRepositoryUnitaImmobiliare();

				this.RefreshRows();
			}
		}

		public override void LoadData()
		{
			// Clearing first makes the grid rebind even when the same wrapper is reassigned, so it
			// rereads values changed behind its back, such as after AssegnaPiano.
			this.propGrid.SelectedObject = null;
			this.propGrid.SelectedObject = this.property;
		}

		public override void ApplyReadOnly(bool readOnly)
		{
			// Only the name and unit rows toggle. The designer keeps Scala and Piano read-only,
			// and the signal rows are left unchanged.
			this.erDenominazione.Enabled = readOnly == false;

			// Unita immobiliare
			this.erUnitaImmobiliare.Enabled = readOnly ==  false;
		}

		private void InitializePropertyGrid()
		{
			// ui
			this.repositoryUI = new RepositoryItemImageComboBox
			{
				AutoHeight = false,
				CycleOnDblClick = false,
				ShowDropDown = ShowDropDown.SingleClick
			};

			// The same font is set for every appearance state so the combo text does not change
			// size when disabled, focused, read-only or dropped down.
			this.repositoryUI.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.repositoryUI.Appearance.Options.UseFont = true;

			this.repositoryUI.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.repositoryUI.AppearanceDisabled.Options.UseFont = true;

			this.repositoryUI.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.repositoryUI.AppearanceDropDown.Options.UseFont = true;

			this.repositoryUI.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.repositoryUI.AppearanceFocused.Options.UseFont = true;

			this.repositoryUI.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.repositoryUI.AppearanceReadOnly.Options.UseFont = true;

			this.repositoryUI.Appearance.Options.UseTextOptions = true;
			this.repositoryUI.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			// Replaces the default buttons with a single drop-down arrow.
			this.repositoryUI.Buttons.Clear();

			EditorButton editorButton = new EditorButton();
			editorButton.Kind = ButtonPredefines.Combo;
			this.repositoryUI.Buttons.AddRange(new EditorButton[] { editorButton} );

			this.repositoryUI.EditValueChanged += repUI_EditValueChanged;

			// Va messo DOPO l'tripletta precedente
			this.repositoryUI.EditValueChanging += repositoryUI_EditValueChanging;

			this.erUnitaImmobiliare.Properties.RowEdit = this.repositoryUI;
		}

		/// <summary>
		/// Each TV output row shows only while its band is present, as the receiver output does
		/// for its SAT rows.
		/// </summary>
		private void RefreshRows()
		{
			this.erSegnaleOUT200.Visible = this.property.NodeUscita.SegnaleOUT.LivelloIIIBanda.Presente;
			this.erSegnaleOUT470.Visible = this.property.NodeUscita.SegnaleOUT.LivelloIVBanda.Presente;
			this.erSegnaleOUT862.Visible = this.property.NodeUscita.SegnaleOUT.LivelloVBanda.Presente;
		}

		private void CreateRepositoryUnitaImmobiliare()
		{
			// Cleared on every call so a rebuild after adding a unit does not duplicate entries.
			this.repositoryUI.Items.Clear();

			Common.Structural.Piano piano = this.property.NodeUscita.Piano;
			// With no floor the list stays empty, including the add entry.
			if(piano != null)
			{
				foreach (var item in piano.UnitaImmobiliari)
				{
					this.repositoryUI.Items.Add(new ImageComboBoxItem(item.Nome, item.Id, 0));
				}
				this.repositoryUI.Items.Add(new ImageComboBoxItem(ResCtrlPropertyUscitaDerivatore.AggiungiUI, ID_NUOVO, 2));
			}
		}

		private void repositoryUI_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if(e.NewValue != null && e.NewValue.ToString() == ID_NUOVO)
			{
				Common.Structural.Piano piano = this.property.NodeUscita.Piano;

				if(piano != null)
				{
					using(FrmNuovaUI frm = new FrmNuovaUI())
					{
						frm.SetData(piano);

						if(frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							// The new unit is assigned by Id, then the list is rebuilt so it
							// contains the unit before the grid reloads and displays it.
							this.property.NodeUscita.AssegnaPiano(frm.UI.Id);

							this.CreateRepositoryUnitaImmobiliare();

							this.LoadData();
						}

						// Cancelled whether or not the dialog returned OK, so the sentinel never
						// becomes the row's value.
						e.Cancel = true;
					}
				}
			}
		}

		private void repUI_EditValueChanged(object sender, EventArgs e)
		{
			// Pushes the chosen value into the wrapper at once instead of waiting for the row to
			// lose focus.
			this.propGrid.PostEditor();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// propGrid is added first and docks Fill, so it takes the space left after lblFiller and
		/// lblTitle dock. FieldName paths such as SegnaleOUT.200 bind to nested members of the
		/// wrapper.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblFiller = new DevExpress.XtraEditors.LabelControl();
			this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erUnitaImmobiliare = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.erSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
			this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
			this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblTitle.Appearance.Image = Applicazione.Properties.ResComuni.Visualizza;
			this.lblTitle.Appearance.Options.UseBorderColor = true;
			this.lblTitle.Appearance.Options.UseFont = true;
			this.lblTitle.Appearance.Options.UseForeColor = true;
			this.lblTitle.Appearance.Options.UseImage = true;
			this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(184, 30);
			this.lblTitle.TabIndex = 3;
			this.lblTitle.Text = "Uscita Terminale";
			// 
			// lblFiller
			// 
			this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblFiller.Location = new System.Drawing.Point(0, 0);
			this.lblFiller.Name = "lblFiller";
			this.lblFiller.Size = new System.Drawing.Size(336, 1);
			this.lblFiller.TabIndex = 17;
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
			this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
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
			this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(160)))), ((int)(((byte)(20)))));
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
			this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
			this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
			this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
			this.propGrid.Appearance.RecordValue.Options.UseFont = true;
			this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
			this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(32)))), ((int)(((byte)(128)))));
			this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
			this.propGrid.Appearance.VertLine.Options.UseFont = true;
			this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propGrid.Location = new System.Drawing.Point(0, 0);
			this.propGrid.Name = "propGrid";
			this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
			this.propGrid.OptionsView.LevelIndent = 0;
			this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crSegnaleOUT});
			this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForSelectedRow;
			this.propGrid.Size = new System.Drawing.Size(336, 569);
			this.propGrid.TabIndex = 16;
			// 
			// crDatiGenerali
			// 
			this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano,
            this.erUnitaImmobiliare});
			this.crDatiGenerali.Height = 17;
			this.crDatiGenerali.Name = "crDatiGenerali";
			this.crDatiGenerali.Properties.Caption = "Dati generali";
			// 
			// erDenominazione
			// 
			this.erDenominazione.Name = "erDenominazione";
			this.erDenominazione.Properties.Caption = "Denominazione";
			this.erDenominazione.Properties.FieldName = "Denominazione";
			// 
			// erScala
			// 
			this.erScala.Name = "erScala";
			this.erScala.Properties.Caption = "Scala";
			this.erScala.Properties.FieldName = "Scala";
			this.erScala.Properties.ReadOnly = true;
			// 
			// erPiano
			// 
			this.erPiano.Name = "erPiano";
			this.erPiano.Properties.Caption = "Piano";
			this.erPiano.Properties.FieldName = "Piano";
			this.erPiano.Properties.ReadOnly = true;
			// 
			// erUnitaImmobiliare
			// 
			this.erUnitaImmobiliare.Name = "erUnitaImmobiliare";
			this.erUnitaImmobiliare.Properties.Caption = "U.I.";
			this.erUnitaImmobiliare.Properties.FieldName = "UnitaImmobiliare";
			// 
			// crSegnaleOUT
			// 
			this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT200,
            this.erSegnaleOUT470,
            this.erSegnaleOUT862,
            this.erSegnaleOUT});
			this.crSegnaleOUT.Name = "crSegnaleOUT";
			this.crSegnaleOUT.Properties.Caption = "Segnale OUT";
			// 
			// erSegnaleOUT200
			// 
			this.erSegnaleOUT200.Height = 22;
			this.erSegnaleOUT200.Name = "erSegnaleOUT200";
			this.erSegnaleOUT200.Properties.Caption = "DVB-T 200";
			this.erSegnaleOUT200.Properties.FieldName = "SegnaleOUT.200";
			this.erSegnaleOUT200.Properties.ReadOnly = false;
			// 
			// erSegnaleOUT470
			// 
			this.erSegnaleOUT470.Name = "erSegnaleOUT470";
			this.erSegnaleOUT470.Properties.Caption = "DVB-T 470";
			this.erSegnaleOUT470.Properties.FieldName = "SegnaleOUT.470";
			this.erSegnaleOUT470.Properties.ReadOnly = false;
			// 
			// erSegnaleOUT862
			// 
			this.erSegnaleOUT862.Name = "erSegnaleOUT862";
			this.erSegnaleOUT862.Properties.Caption = "DVB-SH 862";
			this.erSegnaleOUT862.Properties.FieldName = "SegnaleOUT.862";
			this.erSegnaleOUT862.Properties.ReadOnly = false;
			// 
			// erSegnaleOUT
			// 
			this.erSegnaleOUT.Name = "erSegnaleOUT";
			this.erSegnaleOUT.Properties.Caption = "DVB-T2 700 MHz";
			this.erSegnaleOUT.Properties.FieldName = "SegnaleOUT._700";
			this.erSegnaleOUT.Properties.ReadOnly = false;
			// 
			// CtrlPropertyUscitaDerivatore
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.propGrid);
			this.Controls.Add(this.lblFiller);
			this.Controls.Add(this.lblTitle);
			this.Name = "CtrlPropertyUscitaDerivatore";
			this.Size = new System.Drawing.Size(336, 594);
			((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

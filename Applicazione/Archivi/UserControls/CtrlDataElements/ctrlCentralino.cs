/*
 * Edits a DeCentralino through a working clone, so the user's changes reach the original item only
 * on commit. SetData keeps the original, clones it and hands the clone to the shared
 * ctrlDataElement. Each editor handler then writes its value into the clone and raises
 * ModifiedData to signal pending edits. ValidateData delegates to ctrlDataElement, and Commit
 * commits that control before copying the clone into the original. Add and delete act on the
 * clone's Ingressi list and then refresh the grid, while each row's VHF and UHF flags decide which
 * frequency columns are editable and which cells are painted blank.
 */
using Applicazione.Archivi.Common;
using Applicazione.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.Archivi.UserControls.CtrlDataElements {
	public partial class CtrlCentralino : CtrlBaseDataElement {
		/// <summary>
		/// The item received by SetData; it is read again only in Commit, where the clone is copied
		/// into it.
		/// </summary>
		DeCentralino centralino;
		/// <summary>
		/// Working copy that every editor writes to; it starts as an empty instance so it is not
		/// null before SetData, which replaces it with the clone of the original.
		/// </summary>
		DeCentralino centralinoClone = new DeCentralino();

		public CtrlCentralino() {
			InitializeComponent();
			helpFile = HelpFiles.CtrlCentralino;
		}

		public string GetTitle() {
			return ctrlHeader.Titolo;
		}

		/// <summary>
		/// Gestisce le operazioni di Save per il DE.
		/// </summary>
		public override void Commit() {
			// Runs before the copy so that whatever ctrlDataElement commits lands in the clone it
			// was given by SetData, before that clone is carried into the original.
			ctrlDataElement.Commit();

			// Salva le modifiche su centralino
			centralino.Copy(centralinoClone);
		}

		/// <summary>
		/// Gestisce le operazioni di validazione dei dati immessi dall'utente
		/// </summary>
		/// <returns>
		/// Restituisce False se cyrinia un controllo è fallito, altrimenti true</returns>
		public override bool ValidateData() {
			// Only the shared control's checks run here; none of the technical fields or grid rows
			// of this panel take part in the result.
			return ctrlDataElement.ValidateData();
		}

		/// <summary>
		/// SetData dell'editor principale
		/// </summary>
		/// <param name="documento"></param>
		/// <param name="centralino"></param>
		/// <param name="readOnly"></param>
		public void SetData(Documento documento, DeCentralino centralino, bool readOnly) {
			// centralino stays null until this runs, so calling Commit before SetData throws on
			// the copy.
			this.centralino = centralino;
			// The cast with "as" gives null if Clone returns another type.
			centralinoClone = this.centralino.Clone() as DeCentralino;
			// The shared control edits the clone too, so its changes are also kept out of the
			// original until Commit.
			ctrlDataElement.SetData(documento, centralinoClone, readOnly);
			this.readOnly = readOnly;
		}

		/// <summary>
		/// Fills the editors and the inputs grid from the clone. Each editor's handler is detached
		/// while its value is set and attached afterwards, so loading neither writes back nor
		/// reports a change.
		/// </summary>
		public override void LoadData() {
			ctrlDataElement.LoadData();
			cmbTipo.SelectedIndexChanged -= cmbTipo_SelectedIndexChanged;
			seRumoreVHF.EditValueChanged -= seRumoreVHF_EditValueChanged;
			seRumoreUHF.EditValueChanged -= seRumoreUHF_EditValueChanged;
			seMaxUscitaVHF.EditValueChanged -= seMaxUscitaVHF_EditValueChanged;
			seMaxUscitaUHF.EditValueChanged -= seMaxUscitaUHF_EditValueChanged;
			seCorrenteAssorbita.EditValueChanged -= seCorrenteAssorbita_EditValueChanged;
			seTensioneAlimentazione.EditValueChanged -= seTensioneAlimentazione_EditValueChanged;
			txtAlimentatore.EditValueChanged -= txtAlimentatore_EditValueChanged;
			cmbProgrammabile.SelectedIndexChanged -= cmbProgrammabile_SelectedIndexChanged;
			seLivelloMinimoIngresso.EditValueChanged -= SeLivelloMinimoIngresso_EditValueChanged;
			seLivelloAGC.EditValueChanged -= SeLivelloAGC_EditValueChanged;
			cmbTipo.SelectedIndex = (int)centralinoClone.Tipo;
			seRumoreVHF.EditValue = centralinoClone.RumoreVHF;
			seRumoreUHF.EditValue = centralinoClone.RumoreUHF;
			seMaxUscitaVHF.EditValue = centralinoClone.MaxUscitaVHF;
			seMaxUscitaUHF.EditValue = centralinoClone.MaxUscitaUHF;
			seCorrenteAssorbita.EditValue = centralinoClone.CorrenteAssorbita;
			seTensioneAlimentazione.EditValue = centralinoClone.TensioneAlimentazione;
			txtAlimentatore.Text = centralinoClone.Alimentatore;
			cmbProgrammabile.SelectedIndex = centralinoClone.IsProgrammabile ? 0 : 1;
			seLivelloMinimoIngresso.EditValue = centralinoClone.LivelloMinimoIngresso;
			seLivelloAGC.EditValue = centralinoClone.LivelloAGC;
			gridCtrlIngressi.DataSource = centralinoClone.Ingressi;
			cmbTipo.SelectedIndexChanged += cmbTipo_SelectedIndexChanged;
			seRumoreVHF.EditValueChanged += seRumoreVHF_EditValueChanged;
			seRumoreUHF.EditValueChanged += seRumoreUHF_EditValueChanged;
			seMaxUscitaVHF.EditValueChanged += seMaxUscitaVHF_EditValueChanged;
			seMaxUscitaUHF.EditValueChanged += seMaxUscitaUHF_EditValueChanged;
			seCorrenteAssorbita.EditValueChanged += seCorrenteAssorbita_EditValueChanged;
			seTensioneAlimentazione.EditValueChanged += seTensioneAlimentazione_EditValueChanged;
			txtAlimentatore.EditValueChanged += txtAlimentatore_EditValueChanged;
			cmbProgrammabile.SelectedIndexChanged += cmbProgrammabile_SelectedIndexChanged;
			seLivelloMinimoIngresso.EditValueChanged += SeLivelloMinimoIngresso_EditValueChanged;
			seLivelloAGC.EditValueChanged += SeLivelloAGC_EditValueChanged;
			RefreshProgrammabile();
			EnableEditors();
		}

		private void RefreshProgrammabile() {
			// The minimum input level and AGC editors sit in this panel, so they show only while
			// the clone is marked programmable.
			pnlProgrammabile.Visible = centralinoClone.IsProgrammabile;
		}

		/// <summary>
		/// Gestisce lo stato (ReadOnly) dei controlli editabili
		/// </summary>
		private void EnableEditors() {
			// Dati generali
			seTensioneAlimentazione.Properties.ReadOnly = readOnly;
			cmbTipo.Properties.ReadOnly = readOnly;
			seCorrenteAssorbita.Properties.ReadOnly = readOnly;
			// Dati Tecnici
			seTensioneAlimentazione.Properties.ReadOnly = readOnly;
			seRumoreVHF.Properties.ReadOnly = readOnly;
			seMaxUscitaVHF.Properties.ReadOnly = readOnly;
			seMaxUscitaUHF.Properties.ReadOnly = readOnly;
			seRumoreUHF.Properties.ReadOnly = readOnly;
			btnAddInput.Enabled = readOnly == false;
			// Delete needs both edit mode and at least one input; an empty Ingressi list keeps it
			// disabled even when editing.
			btnDelInput.Enabled = readOnly == false && centralinoClone.Ingressi.Count > 0;
			// ingressi
			gcBanda.OptionsColumn.AllowEdit = readOnly == false;
			gcMaxUHF.OptionsColumn.AllowEdit = readOnly == false;
			gcMaxVHF.OptionsColumn.AllowEdit = readOnly == false;
			gcMinUHF.OptionsColumn.AllowEdit = readOnly == false;
			gcMinVHF.OptionsColumn.AllowEdit = readOnly == false;
			gcBanda.OptionsColumn.AllowFocus = readOnly == false;
			gcMaxUHF.OptionsColumn.AllowFocus = readOnly == false;
			gcMaxVHF.OptionsColumn.AllowFocus = readOnly == false;
			// dati tv
			txtAlimentatore.Properties.ReadOnly = readOnly;
			cmbProgrammabile.Properties.ReadOnly = readOnly;
			seLivelloMinimoIngresso.Properties.ReadOnly = readOnly;
			seLivelloAGC.Properties.ReadOnly = readOnly;
		}

		/// <summary>
		/// Determina se il centralino è programmabile
		/// </summary>
		private void cmbProgrammabile_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Index 0 sets IsProgrammabile to true, and any other index sets it to false,
			// including -1 when nothing is selected. The panel visibility is updated from the new
			// value straight after.
			centralinoClone.IsProgrammabile = (cmbProgrammabile.SelectedIndex == 0);
			RefreshProgrammabile();
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Gestisce l'evento di modifica del contenuto del controllo
		/// </summary>
		private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e) {
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Evento di modifica della proprietà del Centralino
		/// relativo al tipo di contenitore del centralino.
		/// </summary>
		private void cmbTipo_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The index is cast directly to the enum, so item i becomes enum value i and the order
			// of the cmbTipo items must follow the enum.
			centralinoClone.Tipo = (DeCentralino.TipiCentralino)cmbTipo.SelectedIndex;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Evento di modifica della proprietà del Centralino
		/// relativo al livello massimo di rumore ingresso VHF
		/// </summary>
		private void seRumoreVHF_EditValueChanged(object sender, System.EventArgs e) {
			// SpinEdit.Value is a decimal and the model holds a double, so it is converted here;
			// the n2 mask only limits what is displayed.
			centralinoClone.RumoreVHF = (double)seRumoreVHF.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Evento di modifica della proprietà del Centralino
		/// relativo al livello massimo di rumore ingresso UHF
		/// </summary>
		private void seRumoreUHF_EditValueChanged(object sender, System.EventArgs e) {
			// This editor uses buffered firing, so the handler runs after typing settles rather
			// than on every keystroke.
			centralinoClone.RumoreUHF = (double)seRumoreUHF.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Evento di modifica della proprietà del Centralino
		/// relativo al livello massimo di uscita in VHF
		/// </summary>
		private void seMaxUscitaVHF_EditValueChanged(object sender, System.EventArgs e) {
			centralinoClone.MaxUscitaVHF = (double)seMaxUscitaVHF.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Evento di modifica della proprietà del Centralino
		/// relativo al livello massimo di uscita in UHF
		/// </summary>
		private void seMaxUscitaUHF_EditValueChanged(object sender, System.EventArgs e) {
			centralinoClone.MaxUscitaUHF = (double)seMaxUscitaUHF.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Evento di modifica della proprietà del Centralino
		/// relativo alla corrente assorbita
		/// </summary>
		private void seCorrenteAssorbita_EditValueChanged(object sender, System.EventArgs e) {
			centralinoClone.CorrenteAssorbita = (double)seCorrenteAssorbita.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Evento di modifica della proprietà del Centralino
		/// relativo alla tensione di alimentazione
		/// </summary>
		private void seTensioneAlimentazione_EditValueChanged(object sender, System.EventArgs e) {
			centralinoClone.TensioneAlimentazione = (double)seTensioneAlimentazione.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Aggiunge un ingresso ai dati tecnici del centralino
		/// </summary>
		private void btnAddInput_Click(object sender, System.EventArgs e) {
			// aggiunge una riga vuota alla grid
			DeCentralino.IngressoCentralino ing = new DeCentralino.IngressoCentralino();
			// The new input keeps its default values and goes only into the clone; the original
			// sees it only after Commit.
			centralinoClone.Ingressi.Add(ing);

			// Refreshed before MoveLastVisible so the new row already exists in the view when
			// focus moves to the end.
			gridCtrlIngressi.RefreshDataSource();

			// Considera il fatto che ci sia cyrinia un elemento nella griglia a questo punto...
			btnDelInput.Enabled = (centralinoClone.Ingressi.Count > 0);
			// assicura che la nuova riga sia visibile
			gridView.MoveLastVisible();
		}

		/// <summary>
		/// Rimuove la riga dai dati tecnici del centralino
		/// </summary>
		private void btnDelInput_Click(object sender, System.EventArgs e) {

			// Null when no row is focused, for example in an empty grid; nothing is removed, but
			// the button state is still recomputed.
			DeCentralino.IngressoCentralino row = gridView.GetFocusedRow() as DeCentralino.IngressoCentralino;
			if(row != null) {
				bool bRemove = centralinoClone.Ingressi.Remove(row);
				gridCtrlIngressi.RefreshDataSource();
			}
			// Deleting the last row brings the count to 0, which disables the button.
			btnDelInput.Enabled = (centralinoClone.Ingressi.Count > 0);
		}

		/// <summary>
		/// Permette di disabilitare la visualizzazione dei prametri relativi alla banda
		/// </summary>
		private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
			// Runs for every cell drawn, so each row is looked up again from its handle.
			var ing = gridView.GetRow(e.RowHandle) as DeCentralino.IngressoCentralino;
			// For a row whose VHF flag is false, the VHF min and max cells are filled with the
			// editor background and marked handled, so no value is drawn.
			if(e.Column == gcMaxVHF || e.Column == gcMinVHF) {
				if(ing.VHF == false) {
					using(Brush brush = new SolidBrush(styleEditStandard.Appearance.BackColor)) {
						e.Graphics.FillRectangle(brush, e.Bounds);
					}
					e.Handled = true;
				}
			}
			// Same rule for the UHF cells, checked separately, so a row with neither band gets all
			// four cells painted blank.
			if(e.Column == gcMaxUHF || e.Column == gcMinUHF) {
				if(ing.UHF == false) {
					using(Brush brush = new SolidBrush(styleEditStandard.Appearance.BackColor)) {
						e.Graphics.FillRectangle(brush, e.Bounds);
					}
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Attiva/disattiva le colonne delle freq minime/massime
		/// </summary>
		private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
			// AllowEdit applies to a whole column rather than a single cell, so it is reset to the
			// focused row's flags each time focus moves; a VHF-only row locks both UHF columns.
			var ing = gridView.GetFocusedRow() as DeCentralino.IngressoCentralino;
			// With no focused row the columns keep their previous edit state.
			if(ing != null) {
				gcMaxUHF.OptionsColumn.AllowEdit = ing.UHF && readOnly == false;
				gcMinUHF.OptionsColumn.AllowEdit = ing.UHF && readOnly == false;
				gcMaxVHF.OptionsColumn.AllowEdit = ing.VHF && readOnly == false;
				gcMinVHF.OptionsColumn.AllowEdit = ing.VHF && readOnly == false;
			}
		}

		/// <summary>
		/// Determina l'attivazione/disattivazione delle col. relative alle freq minime VHF/UHF e max VHF/UHF
		/// </summary>
		private void repbanda_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Posts the combo value first so the row holds the new Banda before its VHF and UHF
			// flags are read.
			bool b = gridView.PostEditor();
			var ing = gridView.GetFocusedRow() as DeCentralino.IngressoCentralino;
			// A band that is switched off has its limits reset to 0, so switching to a standard
			// without UHF clears MinUHF and MaxUHF instead of keeping stale values.
			if(ing.UHF == false) {
				ing.MaxUHF = 0;
				ing.MinUHF = 0;
			}
			if(ing.VHF == false) {
				ing.MaxVHF = 0;
				ing.MinVHF = 0;
			}
			// Applied here because focus stays on the same row, so the FocusedRowChanged handler
			// does not run.
			gcMaxUHF.OptionsColumn.AllowEdit = ing.UHF;
			gcMinUHF.OptionsColumn.AllowEdit = ing.UHF;
			gcMaxVHF.OptionsColumn.AllowEdit = ing.VHF;
			gcMinVHF.OptionsColumn.AllowEdit = ing.VHF;
		}

		/// <summary>
		/// Gestisce l'evento di modifica della proprietà Alimentatore del Centralino
		/// </summary>
		private void txtAlimentatore_EditValueChanged(object sender, System.EventArgs e) {
			// The designer caps this text at 50 characters, so the stored Alimentatore is at most
			// that long.
			centralinoClone.Alimentatore = this.txtAlimentatore.Text;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Gestisce l'evento di modifica della proprietà livello AGC del Centralino
		/// </summary>
		private void SeLivelloAGC_EditValueChanged(object sender, System.EventArgs e) {
			// Same pattern as the other spin editors: decimal to double, then ModifiedData.
			centralinoClone.LivelloAGC = (double)seLivelloAGC.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Gestisce l'evento di modifica della proprietà livello minimo di ingresso del Centralino
		/// </summary>
		private void SeLivelloMinimoIngresso_EditValueChanged(object sender, System.EventArgs e) {
			// Stored in the clone even while the programmable panel is hidden, so it is kept
			// across switches of cmbProgrammabile.
			centralinoClone.LivelloMinimoIngresso = (double)seLivelloMinimoIngresso.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
	}
}

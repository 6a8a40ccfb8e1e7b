/*
 * Edits a SostegnoPerAntenne through a working clone. SetData takes the model and clones it.
 * LoadData copies the clone into the combos, the sigma editor and two grids. Every user edit
 * writes into the clone and then calls LoadRisultati, which redisplays the moments and limit flags
 * the model exposes. Commit copies the clone onto the original, and Rollback does the reverse and
 * reloads, so nothing reaches the original before Commit. SetData must run before LoadData,
 * because every other method dereferences the clone.
 */
#pragma warning disable 1591

namespace Applicazione.UserControls {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Applicazione.Global;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using CtrlHeader = App.Config.TitledPanelControl;
    using PanelEx = App.Styles.TitledPanel;
    using DevExpress.XtraEditors.Repository;
    using Applicazione.Diagnostica;
    using Applicazione.Common;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    
    
    public class CtrlSostegnoPerAntenne : CtrlBase {
        
        /// <summary>
        /// The object received by SetData. Only Commit writes to it, copying the clone's values in,
        /// and Rollback reads it to restore the clone.
        /// </summary>
        private SostegnoPerAntenne sostegnoDiAntenna;
        
        /// <summary>
        /// Working copy that all editors and grids are bound to. Every handler changes this object
        /// and never sostegnoDiAntenna, which is what lets Rollback discard edits.
        /// </summary>
        private SostegnoPerAntenne sostegnoDiAntennaClone;
        
        /// <summary>
        /// Container created first in InitializeComponent. The four titled panels are built with
        /// it, and Dispose releases it only when disposing is true.
        /// </summary>
        private IContainer components;
        
        /// <summary>
        /// Docked at the top with a fixed title. The scrollable area fills the space below it.
        /// </summary>
        private CtrlHeader ctrlHeader;

        /// <summary>
        /// Holds only pnlCenter. The constructor sizes its scroll range from that panel.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;

        /// <summary>
        /// Bound in LoadData to the clone's MomentiAntenna list. Every handler that changes that
        /// list calls RefreshDataSource on this grid afterwards.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrlMba;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMba;

        private DevExpress.XtraGrid.Columns.GridColumn colDistanza;

        private DevExpress.XtraGrid.Columns.GridColumn colForza;

        private DevExpress.XtraEditors.SimpleButton btnMbaDuplica;

        private DevExpress.XtraEditors.SimpleButton btnMbaAdd;

        /// <summary>
        /// Removes the focused row, as btnMbaDel_Click shows. Its enabled state is set by
        /// EnableButtons and by gridViewMba_FocusedRowChanged.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnMbaDel;

        private PanelEx pnlMba;

        private PanelEx pnlDatiGenerali;

        private PanelEx pnlMp;

        /// <summary>
        /// Shows the clone's Mba. Only LoadRisultati writes it, and both the designer and
        /// ApplyReadOnly keep it read-only.
        /// </summary>
        private SpinEdit seMba;

        private DevExpress.XtraEditors.LabelControl lblMba;

        /// <summary>
        /// The selected index and the TipologieZona value are cast directly into each other, so
        /// each item's position stands for an enum value.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipologiaZona;

        private DevExpress.XtraEditors.LabelControl lblTipologiaZona;

        /// <summary>
        /// Same index-to-enum cast as the zone combo, here with AltezzeSostegno and the two height
        /// items.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbAltezzaDalSuolo;

        private DevExpress.XtraEditors.LabelControl lblAltezzaDalSuolo;

        private SpinEdit seMp;

        private DevExpress.XtraEditors.LabelControl lblMp;

        /// <summary>
        /// Bound in LoadData to the clone's MomentiTratta list and refreshed by every section
        /// handler that adds or removes rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCtrlMp;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMp;

        private DevExpress.XtraGrid.Columns.GridColumn colLunghezza;

        private DevExpress.XtraGrid.Columns.GridColumn colDiametro;

        private DevExpress.XtraEditors.SimpleButton btnMpDel;

        private DevExpress.XtraEditors.SimpleButton btnMpAdd;

        private DevExpress.XtraEditors.SimpleButton btnMpDuplica;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraEditors.LabelControl lblImmagine;

        /// <summary>
        /// Editor for section lengths: three decimals, capped at 1000.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riMpN3;

        /// <summary>
        /// Editor for the antenna moment column: two decimals, capped at 10000.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riMbaN2;

        private PanelEx pnlRiepilogo;

        /// <summary>
        /// Shows the clone's Mbt, and is written only by LoadRisultati.
        /// </summary>
        private SpinEdit seMbt;

        private DevExpress.XtraEditors.LabelControl lblMbt;

        /// <summary>
        /// Its visibility, and in one mode its image and tooltip, follow IsMbtMaggiore1650 in
        /// LoadRisultati.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblWarningMbt;

        /// <summary>
        /// Fixed-size panel, anchored left, holding the four titled panels. Its designed size sets
        /// the scroll range.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlCenter;

        /// <summary>
        /// Unbound column that cannot be edited. gridViewMp_CustomDrawCell supplies its text.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMpIndice;

        private DevExpress.XtraGrid.Columns.GridColumn colSpessore;

        /// <summary>
        /// Unbound index column for the antenna grid. gridViewMba_CustomDrawCell supplies its text.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMbaIndice;

        /// <summary>
        /// Editor for antenna distances: three decimals, capped at 10000.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riMbaN3;

        private DevExpress.XtraEditors.LabelControl lblSigma;

        /// <summary>
        /// The only spin editor here that the user can change. Its EditValueChanged handler is
        /// seRm_EditValueChanged, which writes Sigma into the clone.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seSigma;

        private DevExpress.XtraEditors.SpinEdit seMmax;

        private DevExpress.XtraEditors.LabelControl lblMmax;

        private DevExpress.XtraEditors.LabelControl lblRm;

        private DevExpress.XtraEditors.SpinEdit seRm;

        /// <summary>
        /// Shared by the diameter and thickness columns: one decimal, capped at 1000.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riMpN1;

        /// <summary>
        /// Its visibility, and in one mode its image and tooltip, follow IsMbtMaggioreMmax in
        /// LoadRisultati.
        /// </summary>
        private LabelControl lblWarningMmax;
        /// <summary>
        /// Bound to Descrizione and editable as plain text. The import button fills it from the
        /// document's element descriptions.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDescizione;
        /// <summary>
        /// Enabled only when the control is editable, as set in ApplyReadOnly. Its handler replaces
        /// the whole antenna list.
        /// </summary>
        private SimpleButton btnCaricaDaProgetto;
        
        public CtrlSostegnoPerAntenne() {
            // Designer setup must run first, so that pnlCenter exists and has its size when the
            // scroll range is read below.
            this.InitializeComponent();
            this.HelpFile = Resources.HelpFiles.CtrlSostegnoDiAntenna;
            // Makes the scroll area as large as the designed pnlCenter (1182 x 486). Scroll bars
            // then appear when the control is shown smaller than that, instead of the panels being
            // clipped.
            this.scrollableControl.AutoScrollMinSize = new System.Drawing.Size(this.pnlCenter.Width, this.pnlCenter.Height);
        }
        
        /// <summary>
        /// Objects of any other type are ignored and both fields keep their previous values. A
        /// matching object is cloned at once, so editing always starts from a fresh copy.
        /// </summary>
        public override void SetData(object obj) {
            // The base call runs for any object passed in, before the type check.
            base.SetData(obj);
            if (obj is SostegnoPerAntenne) {
                this.sostegnoDiAntenna = (obj as SostegnoPerAntenne);
                // The clone is made here and not in LoadData, so repeated LoadData calls, such as
                // the one in Rollback, keep using the same working copy.
                this.sostegnoDiAntennaClone = this.sostegnoDiAntenna.Clone();
            }
        }
        
        public override void LoadData() {
            base.LoadData();
            
            // Disabilito evento
            this.cmbAltezzaDalSuolo.SelectedIndexChanged -= new System.EventHandler(this.cmbAltezzaDalSuolo_SelectedIndexChanged);
            this.cmbTipologiaZona.SelectedIndexChanged -= new System.EventHandler(this.cmbTipologiaZona_SelectedIndexChanged);
            // seSigma is detached too. Setting its EditValue below would otherwise write Sigma
            // back into the clone, recompute and raise a change notification while values are only
            // being shown.
            this.seSigma.EditValueChanged -= this.seRm_EditValueChanged;
            
            // Dati generali
            this.cmbAltezzaDalSuolo.SelectedIndex = (int)sostegnoDiAntennaClone.AltezzaSostegno;
            // The enum value becomes the combo index unchanged, so the combo item order has to
            // line up with the enum.
            this.cmbTipologiaZona.SelectedIndex = (int)sostegnoDiAntennaClone.TipologiaZona;
            this.seSigma.EditValue = sostegnoDiAntennaClone.Sigma;

            // Abilito evento
            this.cmbAltezzaDalSuolo.SelectedIndexChanged += new System.EventHandler(this.cmbAltezzaDalSuolo_SelectedIndexChanged);
            // Reattached only after the values are set, so that only later user changes reach the
            // clone.
            this.cmbTipologiaZona.SelectedIndexChanged += new System.EventHandler(this.cmbTipologiaZona_SelectedIndexChanged);
            this.seSigma.EditValueChanged += this.seRm_EditValueChanged;
            
            // Momenti antenna
            this.gridCtrlMba.DataSource = sostegnoDiAntennaClone.MomentiAntenna;
            // RefreshDataSource makes the grid reread the list contents, for example after
            // Rollback has copied the original's values into the clone.
            this.gridCtrlMba.RefreshDataSource();

            // Momenti tratta
            this.gridCtrlMp.DataSource = sostegnoDiAntennaClone.MomentiTratta;
            this.gridCtrlMp.RefreshDataSource();

            // Abilito/Disabilito pulsanti
            this.EnableButtons();

            // Risultati
            this.LoadRisultati();
        }

        /// <summary>
        /// Delete needs at least two rows and duplicate needs at least one, and both stay disabled
        /// in read-only mode. With a single antenna row, for example, delete is off and duplicate
        /// is on.
        /// </summary>
        private void EnableButtons() {
            // With two antenna rows and ReadOnly false, Count > 1 holds and delete is enabled. The
            // add, delete and duplicate handlers do not call this method, so after them the states
            // come from the focused-row handlers.
            this.btnMbaDel.Enabled = sostegnoDiAntennaClone.MomentiAntenna.Count > 1 && !this.ReadOnly ? true : false;
            this.btnMbaDuplica.Enabled = sostegnoDiAntennaClone.MomentiAntenna.Count > 0 && !this.ReadOnly ? true : false;
            // Section buttons use the same thresholds: with zero sections both are off, and with
            // one only duplicate is on.
            this.btnMpDel.Enabled = sostegnoDiAntennaClone.MomentiTratta.Count > 1 && !this.ReadOnly ? true : false;
            this.btnMpDuplica.Enabled = sostegnoDiAntennaClone.MomentiTratta.Count > 0 && !this.ReadOnly ? true : false;
        }

        /// <summary>
        /// Copies the edited clone onto the original object held since SetData; the clone stays the
        /// working copy afterwards.
        /// </summary>
        public override void Commit() {
            base.Commit();
            // The argument is the source of the copy, so the original receives the clone's values.
            // Rollback uses the same method in the opposite direction.
            sostegnoDiAntenna.Copy(sostegnoDiAntennaClone);
        }
        
        /// <summary>
        /// Copies the original back over the clone, dropping every edit made since the last Commit.
        /// It then reloads so the editors and grids show the restored values.
        /// </summary>
        public override void Rollback() {
            base.Rollback();
            sostegnoDiAntennaClone.Copy(sostegnoDiAntenna);
            // LoadData detaches the combo and sigma handlers while it fills them, so restoring the
            // values raises no change notification from those editors.
            this.LoadData();
        }
        
        /// <summary>
        /// The add and import buttons follow ReadOnly. The five result editors are always read-only
        /// because they only display values computed by the model. EnableButtons then reapplies the
        /// row-count rules with the new ReadOnly state.
        /// </summary>
        protected override void ApplyReadOnly() {
            base.ApplyReadOnly();
            
            // Pulsanti
            this.btnMbaAdd.Enabled = !this.ReadOnly;
            this.btnMpAdd.Enabled = !this.ReadOnly;
            btnCaricaDaProgetto.Enabled = !this.ReadOnly;

            // Risultati
            seMba.Properties.ReadOnly = true;
            seMp.Properties.ReadOnly = true;
            seRm.Properties.ReadOnly = true;
            seMbt.Properties.ReadOnly = true;
            seMmax.Properties.ReadOnly = true;

            this.EnableButtons();    
        }


        /// <summary>
        /// Reads the computed values from the clone each time instead of caching them, so it must
        /// be called after every change that can affect them.
        /// </summary>
        private void LoadRisultati() {

            // The five values are shown as they come from the model's properties. Each editor's n2
            // mask displays them with two decimals.
            this.seMba.EditValue = sostegnoDiAntennaClone.Mba;
            this.seMp.EditValue = sostegnoDiAntennaClone.Mp;
            this.seMbt.EditValue = sostegnoDiAntennaClone.Mbt;
            this.seRm.EditValue = sostegnoDiAntennaClone.Rm;
            this.seMmax.EditValue = sostegnoDiAntennaClone.Mmax;
            // In this mode both labels are always visible, and each shows a warning or an OK image
            // with a matching tooltip chosen from its flag.
            if (Core.IsCyvelia)
            {
                // The image and tooltip of both labels are replaced on every call, so they always
                // match the current flags and not the designer defaults.
                this.lblWarningMbt.Visible = true;
                this.lblWarningMmax.Visible = true;
                if (sostegnoDiAntennaClone.IsMbtMaggiore1650)
                {
                    this.lblWarningMbt.Appearance.Image = ResDiagnostica.Warning;
                    this.lblWarningMbt.ToolTip = "Il momento flettente della disposizione di bandiere è minore del momento flettente massimo reale del sostegno.\n(Mbt < Mtot)";
                }
                else
                {
                    this.lblWarningMbt.Appearance.Image = ResDiagnostica.VerificaOK;
                    this.lblWarningMbt.ToolTip = "Il momento flettente della disposizione di bandiere è maggiore del momento flettente massimo reale del sostegno.\n(Mbt > Mtot)";
                }
                // This flag is checked separately from the first one, so both labels can show a
                // warning at the same time.
                if (sostegnoDiAntennaClone.IsMbtMaggioreMmax)
                {
                    this.lblWarningMmax.Appearance.Image = ResDiagnostica.Warning;
                    this.lblWarningMmax.ToolTip = "Il momento flettente totale del sostegno è maggiore del momento flettente massimo reale del sostegno.\n(Mbt > Tsup/g * Rs)";
                }
                else
                {
                    this.lblWarningMmax.Appearance.Image = ResDiagnostica.VerificaOK;
                    this.lblWarningMmax.ToolTip = "Il momento flettente totale del sostegno è minore del momento flettente massimo reale del sostegno.\n(Mbt < Tsup/g * Rs)";
                }
            }
            else
            {
                // Outside that mode a label appears only when its flag is true, keeping the image
                // and tooltip set in the designer.
                this.lblWarningMbt.Visible = sostegnoDiAntennaClone.IsMbtMaggiore1650;                
                // A hidden label leaves its space empty, so the summary shows no indicator when
                // both flags are false.
                this.lblWarningMmax.Visible = sostegnoDiAntennaClone.IsMbtMaggioreMmax;
            }
        }
       

        #region Dati generali

        /// <summary>
        /// The selected index is cast to the enum and stored in the clone. Results are refreshed
        /// before NotifyChanged, so listeners see up-to-date values.
        /// </summary>
        private void cmbAltezzaDalSuolo_SelectedIndexChanged(object sender, System.EventArgs e) {
            sostegnoDiAntennaClone.AltezzaSostegno = (SostegnoPerAntenne.AltezzeSostegno)cmbAltezzaDalSuolo.SelectedIndex;     
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }
        
        /// <summary>
        /// Same sequence as the height combo: the index is cast to TipologieZona, the results are
        /// refreshed, and then the change is notified.
        /// </summary>
        private void cmbTipologiaZona_SelectedIndexChanged(object sender, System.EventArgs e) {
            sostegnoDiAntennaClone.TipologiaZona = (SostegnoPerAntenne.TipologieZona)cmbTipologiaZona.SelectedIndex;
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// Wired to seSigma, both in the designer and in LoadData. It reads the spin's decimal
        /// Value and stores it as a double in Sigma before recomputing.
        /// </summary>
        private void seRm_EditValueChanged(object sender, System.EventArgs e)
        {
            // Value is the spin's decimal. With the n1 mask, a typed 12.5 is stored as 12.5 in
            // Sigma.
            sostegnoDiAntennaClone.Sigma = (double)this.seSigma.Value;
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }        

        #endregion


        #region Momenti antenna

        /// <summary>
        /// The new row starts with zero distance and zero moment, so it changes nothing in the
        /// results until the user edits it.
        /// </summary>
        private void btnMbaAdd_Click(object sender, System.EventArgs e) {
            // The row is appended at the end, and sorting is disabled, so its index column shows
            // the new Count. With two rows, for example, the new one shows 3.
            sostegnoDiAntennaClone.MomentiAntenna.Add(new MomentoAntenna() { Descrizione = "Nuovo elemento", Distanza = 0, Forza = 0});
            this.gridCtrlMba.RefreshDataSource();
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// Removes the focused row, not necessarily the last one. If no row is focused, nothing is
        /// removed, but the grid is still refreshed and a change is still notified.
        /// </summary>
        private void btnMbaDel_Click(object sender, System.EventArgs e) {
            // The cast uses as, so a focused object of another type counts as no selection. Remove
            // then matches the found instance in the list.
            MomentoAntenna momento = this.gridViewMba.GetFocusedRow() as MomentoAntenna;
            if (momento != null) {
                sostegnoDiAntennaClone.MomentiAntenna.Remove(momento);
            }
            this.gridCtrlMba.RefreshDataSource();
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// Appends the result of Clone on the focused row at the end of the list, not next to the
        /// source row.
        /// </summary>
        private void btnMbaDuplica_Click(object sender, System.EventArgs e) {
            MomentoAntenna momento = this.gridViewMba.GetFocusedRow() as MomentoAntenna;
            if (momento != null) {
                // With rows A and B and B focused, the list becomes A, B, copy of B. Focusing A
                // instead gives A, B, copy of A.
                sostegnoDiAntennaClone.MomentiAntenna.Add(momento.Clone());
            }
            this.gridCtrlMba.RefreshDataSource();
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// Rebuilds the antenna-moment list from the open document. It adds the transmission dish
        /// first, then the optical dish, then one row per switchboard input that has an antenna.
        /// Each row takes its description and wind load, with distance 0.
        /// </summary>
        private void btnCaricaDaProgetto_Click(object sender, EventArgs e)
        {
            // doc and doc.Impianto are dereferenced below without checks, so both must be set when
            // the button is pressed.
            Documento doc = documento;

            // The list is cleared first, so the import replaces the existing rows instead of
            // adding to them. If the document holds nothing, the list is left empty.
            sostegnoDiAntennaClone.MomentiAntenna.Clear();

            // Cerco parabola trasmissione
            Applicazione.Common.Nodes.NodeLNB nodeLNB = doc.Impianto.NodeLNB;
            if (nodeLNB != null)
            {
                if (nodeLNB.ParabolaDataElement != null)
                {
                    // The dish element is read once into a local. A node without a dish element
                    // adds no row.
                    Archivi.Common.DeParabola parabola = nodeLNB.ParabolaDataElement;
                    if (parabola != null)
                    {
                        // Only the description and CaricoVento come from the dish, with
                        // CaricoVento becoming Forza. Distance stays 0 until it is edited in the
                        // grid.
                        sostegnoDiAntennaClone.MomentiAntenna.Add(new MomentoAntenna() { Descrizione = parabola.Descrizione, Distanza = 0, Forza = parabola.CaricoVento });
                    }
                }
            }

            // Cerco parabola ottico
            Applicazione.Common.Nodes.NodeLNBOttico nodeLNBottico = doc.Impianto.NodeLNBOttico;
            if (nodeLNBottico != null)
            {
                if (nodeLNBottico.ParabolaDataElement != null)
                {
                    Archivi.Common.DeParabola parabola = nodeLNBottico.ParabolaDataElement;
                    if (parabola != null)
                    {
                        // Same mapping as the transmission dish, added after it. With both dishes
                        // present, the optical one is row 2.
                        sostegnoDiAntennaClone.MomentiAntenna.Add(new MomentoAntenna() { Descrizione = parabola.Descrizione, Distanza = 0, Forza = parabola.CaricoVento });
                    }
                }
            }

            // Scorro ingressi
            Applicazione.Common.Nodes.NodeCentralino nodeCentralino = doc.Impianto.NodeCentralino;
            // Inputs are visited in collection order, and each antenna found adds one row after
            // the dishes. Two dishes plus three inputs with antennas give five rows.
            if (nodeCentralino != null)
            {
                // Inputs with no antenna node, or whose DataElement is not a DeAntenna, are
                // skipped without a row.
                foreach (Applicazione.Common.Nodes.NodeIngressoCentralino nodIng in nodeCentralino.Ingressi)
                {
                    if (nodIng.NodeAntenna != null)
                    {
                        // The as cast returns null for any other element type, and that null is
                        // what skips the input.
                        var antenna = nodIng.NodeAntenna.DataElement as Archivi.Common.DeAntenna;
                        if (antenna != null)
                        {
                            sostegnoDiAntennaClone.MomentiAntenna.Add(new MomentoAntenna() { Descrizione = antenna.Descrizione, Distanza = 0, Forza = antenna.CaricoVento });
                        }
                    }
                }
            }

            // Refreshed before the message, so the imported rows and the new results are already
            // displayed when it appears.
            this.gridCtrlMba.RefreshDataSource();
            this.LoadRisultati();

            // The message depends on the resulting row count. With 0 rows it reports that nothing
            // was found. With 1 it keeps the default text. With 3, for example, it reads "3
            // bandiere caricate da progetto."
            string msg = "Sostegno caricato da progetto.";
            if (sostegnoDiAntennaClone.MomentiAntenna.Count == 0) msg = "Nessun elemento trovato all'interno del progetto.";
            else if (sostegnoDiAntennaClone.MomentiAntenna.Count > 1) msg = string.Format("{0} bandiere caricate da progetto.", sostegnoDiAntennaClone.MomentiAntenna.Count);
            MessageManager.ShowInfo(msg);

            // The change is notified even when nothing was found, because the previous rows were
            // still cleared.
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        
        /// <summary>
        /// A cell edit has already been written into the bound MomentoAntenna, so only the
        /// displayed results need recomputing before the change is notified.
        /// </summary>
        private void gridViewMba_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// Enables delete and duplicate whenever a row is focused and the control is editable. This
        /// replaces the count-based state set by EnableButtons until EnableButtons runs again.
        /// </summary>
        private void gridViewMba_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // With a single focused row, delete becomes enabled here, although EnableButtons would
            // disable it for a count of 1.
            this.btnMbaDel.Enabled = this.gridViewMba.GetFocusedRow() != null && !this.ReadOnly ? true : false;
            // When no data row is focused, GetFocusedRow gives null and both buttons turn off.
            this.btnMbaDuplica.Enabled = this.gridViewMba.GetFocusedRow() != null && !this.ReadOnly ? true : false;
        }

        #endregion


        #region Momenti tratta

        /// <summary>
        /// A new pole section starts with zero length, diameter and thickness.
        /// </summary>
        private void btnMpAdd_Click(object sender, System.EventArgs e) {
            // Appended at the end of MomentiTratta, so its one-based index equals the new Count.
            sostegnoDiAntennaClone.MomentiTratta.Add(new MomentoTratta() { Lunghezza = 0, Diametro = 0, Spessore = 0});
            this.gridCtrlMp.RefreshDataSource();
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// Same pattern as the antenna grid: it removes the focused section if there is one, and
        /// refreshes and notifies in every case.
        /// </summary>
        private void btnMpDel_Click(object sender, System.EventArgs e) {
            // The as cast treats a focused object of another type as no selection, and then the
            // list is left unchanged.
            MomentoTratta momento = this.gridViewMp.GetFocusedRow() as MomentoTratta;
            if (momento != null) {
                sostegnoDiAntennaClone.MomentiTratta.Remove(momento);
            }
            this.gridCtrlMp.RefreshDataSource();
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// Appends the result of Clone on the focused section at the end of the list.
        /// </summary>
        private void btnMpDuplica_Click(object sender, System.EventArgs e) {
            MomentoTratta momento = this.gridViewMp.GetFocusedRow() as MomentoTratta;
            if (momento != null) {
                // Focusing the first of three sections gives four, with the copy in position 4.
                sostegnoDiAntennaClone.MomentiTratta.Add(momento.Clone());
            }
            this.gridCtrlMp.RefreshDataSource();
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// Section edits are already in the bound MomentoTratta, so this only refreshes the
        /// displayed results and notifies the change.
        /// </summary>
        private void gridViewMp_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.LoadRisultati();
            this.NotifyChanged(new UserControlBase.ChangedArgs(true));
        }

        /// <summary>
        /// The focused-row rule for the section buttons, matching the one used for the antenna
        /// grid.
        /// </summary>
        private void gridViewMp_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            this.btnMpDel.Enabled = this.gridViewMp.GetFocusedRow() != null && !this.ReadOnly ? true : false;
            this.btnMpDuplica.Enabled = this.gridViewMp.GetFocusedRow() != null && !this.ReadOnly ? true : false;
        }

        /// <summary>
        /// The index column has no FieldName, so its text is drawn here as the row handle plus one.
        /// Data row handle 0 shows "1", handle 1 shows "2", and so on.
        /// </summary>
        private void gridViewMp_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colMpIndice)
            {
                // RowHandle + 1 equals the visible position because sorting, grouping and
                // filtering are all disabled for this view.
                e.DisplayText = string.Format("{0}", e.RowHandle + 1);
            }
        }

        /// <summary>
        /// Same one-based numbering for the antenna grid's index column.
        /// </summary>
        private void gridViewMba_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colMbaIndice)
            {
                // Same reasoning as the section grid: sorting, grouping and filtering are off, so
                // handle order is display order.
                e.DisplayText = string.Format("{0}", e.RowHandle + 1);
            }
        }
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only a managed dispose releases the container of designer components. On the
            // finalizer path only the base class runs.
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            // The base call comes last, so this control's own components are released first.
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary>
        /// The style controllers are created as field initializers, before InitializeComponent
        /// runs, and are not registered with components. styleController1 gives editors and the
        /// add, duplicate and import buttons a grey background when disabled or read-only.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Gives the labels, the image labels and both delete buttons a fixed dark grey text
        /// colour.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerNonModificabile = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerPersonalizzato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerX = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ctrlHeader = new CtrlHeader();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.pnlMba = new PanelEx(this.components);
            this.btnCaricaDaProgetto = new DevExpress.XtraEditors.SimpleButton();
            this.seMba = new DevExpress.XtraEditors.SpinEdit();
            this.lblMba = new DevExpress.XtraEditors.LabelControl();
            this.btnMbaDel = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlMba = new DevExpress.XtraGrid.GridControl();
            this.gridViewMba = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMbaIndice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistanza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMbaN3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colForza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMbaN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnMbaAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnMbaDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.lblImmagine = new DevExpress.XtraEditors.LabelControl();
            this.pnlDatiGenerali = new PanelEx(this.components);
            this.lblSigma = new DevExpress.XtraEditors.LabelControl();
            this.seSigma = new DevExpress.XtraEditors.SpinEdit();
            this.cmbAltezzaDalSuolo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAltezzaDalSuolo = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipologiaZona = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipologiaZona = new DevExpress.XtraEditors.LabelControl();
            this.pnlMp = new PanelEx(this.components);
            this.lblRm = new DevExpress.XtraEditors.LabelControl();
            this.seRm = new DevExpress.XtraEditors.SpinEdit();
            this.btnMpDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMpAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnMpDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.seMp = new DevExpress.XtraEditors.SpinEdit();
            this.lblMp = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlMp = new DevExpress.XtraGrid.GridControl();
            this.gridViewMp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMpIndice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLunghezza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMpN3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDiametro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMpN1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSpessore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlRiepilogo = new PanelEx(this.components);
            this.lblWarningMmax = new DevExpress.XtraEditors.LabelControl();
            this.seMmax = new DevExpress.XtraEditors.SpinEdit();
            this.lblMmax = new DevExpress.XtraEditors.LabelControl();
            this.lblWarningMbt = new DevExpress.XtraEditors.LabelControl();
            this.seMbt = new DevExpress.XtraEditors.SpinEdit();
            this.lblMbt = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNonModificabile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPersonalizzato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerX)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMba)).BeginInit();
            this.pnlMba.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seMba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMbaN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMbaN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiGenerali)).BeginInit();
            this.pnlDatiGenerali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seSigma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAltezzaDalSuolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologiaZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMp)).BeginInit();
            this.pnlMp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seRm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMpN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMpN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).BeginInit();
            this.pnlRiepilogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seMmax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMbt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerNonModificabile
            // 
            this.styleControllerNonModificabile.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleControllerNonModificabile.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerPersonalizzato
            // 
            this.styleControllerPersonalizzato.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.styleControllerPersonalizzato.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerPersonalizzato.Appearance.Options.UseFont = true;
            this.styleControllerPersonalizzato.Appearance.Options.UseForeColor = true;
            this.styleControllerPersonalizzato.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.styleControllerPersonalizzato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerPersonalizzato.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleControllerPersonalizzato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerPersonalizzato.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleControllerPersonalizzato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerPersonalizzato.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleControllerPersonalizzato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerPersonalizzato.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.styleControllerPersonalizzato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerX
            // 
            this.styleControllerX.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.styleControllerX.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(1200, 40);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Sostegno di antenna";
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 40);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(1200, 504);
            this.scrollableControl.TabIndex = 1;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.pnlCenter.Controls.Add(this.pnlMba);
            this.pnlCenter.Controls.Add(this.pnlDatiGenerali);
            this.pnlCenter.Controls.Add(this.pnlMp);
            this.pnlCenter.Controls.Add(this.pnlRiepilogo);
            this.pnlCenter.Location = new System.Drawing.Point(9, 9);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1182, 486);
            this.pnlCenter.TabIndex = 1;
            // 
            // pnlMba
            // 
            this.pnlMba.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.pnlMba.Controls.Add(this.btnCaricaDaProgetto);
            this.pnlMba.Controls.Add(this.seMba);
            this.pnlMba.Controls.Add(this.lblMba);
            this.pnlMba.Controls.Add(this.btnMbaDel);
            this.pnlMba.Controls.Add(this.gridCtrlMba);
            this.pnlMba.Controls.Add(this.btnMbaAdd);
            this.pnlMba.Controls.Add(this.btnMbaDuplica);
            this.pnlMba.Controls.Add(this.lblImmagine);
            this.pnlMba.Location = new System.Drawing.Point(7, 130);
            this.pnlMba.Name = "pnlMba";
            this.pnlMba.PanelLineStyleController = null;
            this.pnlMba.Size = new System.Drawing.Size(611, 109);
            this.pnlMba.TabIndex = 2;
            this.pnlMba.Title = "Momenti antenna";
            this.pnlMba.TitleStyleController = null;
            this.pnlMba.UseDefaultStyle = false;
            // 
            // btnCaricaDaProgetto
            // 
            this.btnCaricaDaProgetto.ImageOptions.Image = global::Applicazione.ResComuni.ImportaDaImpianto;
            this.btnCaricaDaProgetto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCaricaDaProgetto.Location = new System.Drawing.Point(566, 74);
            this.btnCaricaDaProgetto.Name = "btnCaricaDaProgetto";
            this.btnCaricaDaProgetto.Size = new System.Drawing.Size(37, 30);
            this.btnCaricaDaProgetto.StyleController = this.styleController1;
            this.btnCaricaDaProgetto.TabIndex = 44;
            this.btnCaricaDaProgetto.ToolTip = "Importa da progetto";
            this.btnCaricaDaProgetto.Click += new System.EventHandler(this.btnCaricaDaProgetto_Click);
            // 
            // seMba
            // 
            this.seMba.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMba.Location = new System.Drawing.Point(441, 35);
            this.seMba.Name = "seMba";
            this.seMba.Properties.Mask.EditMask = "n2";
            this.seMba.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMba.Properties.ReadOnly = true;
            this.seMba.Size = new System.Drawing.Size(122, 26);
            this.seMba.StyleController = this.styleController1;
            this.seMba.TabIndex = 43;
            this.seMba.ToolTip = "Momento flettente massimo al piede del palo";
            // 
            // lblMba
            // 
            this.lblMba.Appearance.Options.UseTextOptions = true;
            this.lblMba.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMba.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMba.Location = new System.Drawing.Point(324, 38);
            this.lblMba.Name = "lblMba";
            this.lblMba.Size = new System.Drawing.Size(111, 21);
            this.lblMba.StyleController = this.styleControllerNonModificabile;
            this.lblMba.TabIndex = 42;
            this.lblMba.Text = "Mba (kg * m) =";
            // 
            // btnMbaDel
            // 
            this.btnMbaDel.ImageOptions.Image = global::Applicazione.ResComuni.Minus;
            this.btnMbaDel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnMbaDel.Location = new System.Drawing.Point(7, 74);
            this.btnMbaDel.Name = "btnMbaDel";
            this.btnMbaDel.Size = new System.Drawing.Size(34, 30);
            this.btnMbaDel.StyleController = this.styleControllerNonModificabile;
            this.btnMbaDel.TabIndex = 41;
            this.btnMbaDel.ToolTip = "Cancella l\'ultima riga";
            this.btnMbaDel.Click += new System.EventHandler(this.btnMbaDel_Click);
            // 
            // gridCtrlMba
            // 
            this.gridCtrlMba.Location = new System.Drawing.Point(7, 35);
            this.gridCtrlMba.MainView = this.gridViewMba;
            this.gridCtrlMba.Name = "gridCtrlMba";
            this.gridCtrlMba.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riMbaN2,
            this.riMbaN3});
            this.gridCtrlMba.Size = new System.Drawing.Size(562, 34);
            this.gridCtrlMba.TabIndex = 40;
            this.gridCtrlMba.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMba});
            // 
            // gridViewMba
            // 
            this.gridViewMba.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewMba.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewMba.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewMba.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewMba.Appearance.Empty.Options.UseFont = true;
            this.gridViewMba.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewMba.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewMba.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewMba.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewMba.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewMba.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewMba.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewMba.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewMba.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewMba.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewMba.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewMba.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewMba.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewMba.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewMba.Appearance.OddRow.Options.UseFont = true;
            this.gridViewMba.Appearance.Preview.Options.UseFont = true;
            this.gridViewMba.Appearance.Row.Options.UseFont = true;
            this.gridViewMba.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewMba.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewMba.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewMba.Appearance.VertLine.Options.UseFont = true;
            this.gridViewMba.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewMba.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMbaIndice,
            this.colDescizione,
            this.colDistanza,
            this.colForza});
            this.gridViewMba.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMba.GridControl = this.gridCtrlMba;
            this.gridViewMba.Name = "gridViewMba";
            this.gridViewMba.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMba.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewMba.OptionsCustomization.AllowFilter = false;
            this.gridViewMba.OptionsCustomization.AllowGroup = false;
            this.gridViewMba.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMba.OptionsCustomization.AllowSort = false;
            this.gridViewMba.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMba.OptionsNavigation.UseTabKey = false;
            this.gridViewMba.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMba.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewMba.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewMba.OptionsView.ShowGroupPanel = false;
            this.gridViewMba.OptionsView.ShowIndicator = false;
            this.gridViewMba.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewMba_CustomDrawCell);
            this.gridViewMba.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewMba_FocusedRowChanged);
            this.gridViewMba.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewMba_CellValueChanged);
            // 
            // colMbaIndice
            // 
            this.colMbaIndice.Caption = "#";
            this.colMbaIndice.MaxWidth = 28;
            this.colMbaIndice.MinWidth = 28;
            this.colMbaIndice.Name = "colMbaIndice";
            this.colMbaIndice.OptionsColumn.AllowEdit = false;
            this.colMbaIndice.Visible = true;
            this.colMbaIndice.VisibleIndex = 0;
            this.colMbaIndice.Width = 28;
            // 
            // colDescizione
            // 
            this.colDescizione.Caption = "Descrizione";
            this.colDescizione.FieldName = "Descrizione";
            this.colDescizione.MaxWidth = 300;
            this.colDescizione.MinWidth = 100;
            this.colDescizione.Name = "colDescizione";
            this.colDescizione.Visible = true;
            this.colDescizione.VisibleIndex = 1;
            this.colDescizione.Width = 100;
            // 
            // colDistanza
            // 
            this.colDistanza.AppearanceCell.Options.UseTextOptions = true;
            this.colDistanza.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDistanza.Caption = "<b>Distanza</b><br/><b>dalla base</b> (m)";
            this.colDistanza.ColumnEdit = this.riMbaN3;
            this.colDistanza.FieldName = "Distanza";
            this.colDistanza.MaxWidth = 200;
            this.colDistanza.MinWidth = 100;
            this.colDistanza.Name = "colDistanza";
            this.colDistanza.ToolTip = "Distanza tra la base e il carico del vento";
            this.colDistanza.Visible = true;
            this.colDistanza.VisibleIndex = 2;
            this.colDistanza.Width = 100;
            // 
            // riMbaN3
            // 
            this.riMbaN3.AutoHeight = false;
            this.riMbaN3.Mask.EditMask = "n3";
            this.riMbaN3.Mask.UseMaskAsDisplayFormat = true;
            this.riMbaN3.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.riMbaN3.Name = "riMbaN3";
            // 
            // colForza
            // 
            this.colForza.AppearanceCell.Options.UseTextOptions = true;
            this.colForza.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colForza.Caption = "<b>Momento</b><br/><b>flettente</b> (kg * m)";
            this.colForza.ColumnEdit = this.riMbaN2;
            this.colForza.FieldName = "Forza";
            this.colForza.MaxWidth = 150;
            this.colForza.MinWidth = 100;
            this.colForza.Name = "colForza";
            this.colForza.ToolTip = "Momento flettente di ogni bandiera";
            this.colForza.Visible = true;
            this.colForza.VisibleIndex = 3;
            this.colForza.Width = 100;
            // 
            // riMbaN2
            // 
            this.riMbaN2.AutoHeight = false;
            this.riMbaN2.Mask.EditMask = "n2";
            this.riMbaN2.Mask.UseMaskAsDisplayFormat = true;
            this.riMbaN2.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.riMbaN2.Name = "riMbaN2";
            // 
            // btnMbaAdd
            // 
            this.btnMbaAdd.ImageOptions.Image = global::Applicazione.ResComuni.Plus;
            this.btnMbaAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnMbaAdd.Location = new System.Drawing.Point(41, 74);
            this.btnMbaAdd.Name = "btnMbaAdd";
            this.btnMbaAdd.Size = new System.Drawing.Size(30, 30);
            this.btnMbaAdd.StyleController = this.styleController1;
            this.btnMbaAdd.TabIndex = 38;
            this.btnMbaAdd.ToolTip = "Aggiungi un nuovo elemento";
            this.btnMbaAdd.Click += new System.EventHandler(this.btnMbaAdd_Click);
            // 
            // btnMbaDuplica
            // 
            this.btnMbaDuplica.ImageOptions.Image = global::Applicazione.ResComuni.Duplica;
            this.btnMbaDuplica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnMbaDuplica.Location = new System.Drawing.Point(73, 74);
            this.btnMbaDuplica.Name = "btnMbaDuplica";
            this.btnMbaDuplica.Size = new System.Drawing.Size(30, 30);
            this.btnMbaDuplica.StyleController = this.styleController1;
            this.btnMbaDuplica.TabIndex = 37;
            this.btnMbaDuplica.ToolTip = "Duplica la riga corrente";
            this.btnMbaDuplica.Click += new System.EventHandler(this.btnMbaDuplica_Click);
            // 
            // lblImmagine
            // 
            this.lblImmagine.Appearance.Image = global::Applicazione.ResComuni.MomentoFlettenteAntenne;
            this.lblImmagine.Appearance.Options.UseImage = true;
            this.lblImmagine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImmagine.Location = new System.Drawing.Point(417, 67);
            this.lblImmagine.Name = "lblImmagine";
            this.lblImmagine.Size = new System.Drawing.Size(170, 38);
            this.lblImmagine.StyleController = this.styleControllerNonModificabile;
            this.lblImmagine.TabIndex = 36;
            // 
            // pnlDatiGenerali
            // 
            this.pnlDatiGenerali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.pnlDatiGenerali.Controls.Add(this.lblSigma);
            this.pnlDatiGenerali.Controls.Add(this.seSigma);
            this.pnlDatiGenerali.Controls.Add(this.cmbAltezzaDalSuolo);
            this.pnlDatiGenerali.Controls.Add(this.lblAltezzaDalSuolo);
            this.pnlDatiGenerali.Controls.Add(this.cmbTipologiaZona);
            this.pnlDatiGenerali.Controls.Add(this.lblTipologiaZona);
            this.pnlDatiGenerali.Location = new System.Drawing.Point(7, 11);
            this.pnlDatiGenerali.Name = "pnlDatiGenerali";
            this.pnlDatiGenerali.PanelLineStyleController = null;
            this.pnlDatiGenerali.Size = new System.Drawing.Size(358, 109);
            this.pnlDatiGenerali.TabIndex = 0;
            this.pnlDatiGenerali.Title = "Dati generali";
            this.pnlDatiGenerali.TitleStyleController = null;
            this.pnlDatiGenerali.UseDefaultStyle = false;
            // 
            // lblSigma
            // 
            this.lblSigma.Appearance.Options.UseTextOptions = true;
            this.lblSigma.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSigma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSigma.Location = new System.Drawing.Point(9, 73);
            this.lblSigma.Name = "lblSigma";
            this.lblSigma.Size = new System.Drawing.Size(165, 21);
            this.lblSigma.StyleController = this.styleControllerNonModificabile;
            this.lblSigma.TabIndex = 12;
            this.lblSigma.Text = "Carico ammissibile (kg/mmq):";
            // 
            // seSigma
            // 
            this.seSigma.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSigma.Location = new System.Drawing.Point(180, 70);
            this.seSigma.Name = "seSigma";
            this.seSigma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSigma.Properties.Mask.EditMask = "n1";
            this.seSigma.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSigma.Size = new System.Drawing.Size(160, 26);
            this.seSigma.StyleController = this.styleController1;
            this.seSigma.TabIndex = 11;
            this.seSigma.ToolTip = "Carico ammissibile del materiale della piastra di base";
            this.seSigma.EditValueChanged += new System.EventHandler(this.seRm_EditValueChanged);
            // 
            // cmbAltezzaDalSuolo
            // 
            this.cmbAltezzaDalSuolo.EditValue = "Minore di 30m";
            this.cmbAltezzaDalSuolo.Location = new System.Drawing.Point(180, 38);
            this.cmbAltezzaDalSuolo.Name = "cmbAltezzaDalSuolo";
            this.cmbAltezzaDalSuolo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAltezzaDalSuolo.Properties.Items.AddRange(new object[] {
            "Minore di 30m",
            "Maggiore o uguale a 30m"});
            this.cmbAltezzaDalSuolo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAltezzaDalSuolo.Size = new System.Drawing.Size(160, 26);
            this.cmbAltezzaDalSuolo.StyleController = this.styleController1;
            this.cmbAltezzaDalSuolo.TabIndex = 10;
            this.cmbAltezzaDalSuolo.ToolTip = "Selezionare l\'altezza del sostegno";
            this.cmbAltezzaDalSuolo.SelectedIndexChanged += new System.EventHandler(this.cmbAltezzaDalSuolo_SelectedIndexChanged);
            // 
            // lblAltezzaDalSuolo
            // 
            this.lblAltezzaDalSuolo.Appearance.Options.UseTextOptions = true;
            this.lblAltezzaDalSuolo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAltezzaDalSuolo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAltezzaDalSuolo.Location = new System.Drawing.Point(9, 41);
            this.lblAltezzaDalSuolo.Name = "lblAltezzaDalSuolo";
            this.lblAltezzaDalSuolo.Size = new System.Drawing.Size(165, 21);
            this.lblAltezzaDalSuolo.StyleController = this.styleControllerNonModificabile;
            this.lblAltezzaDalSuolo.TabIndex = 9;
            this.lblAltezzaDalSuolo.Text = "Altezza dal suolo (m):";
            // 
            // cmbTipologiaZona
            // 
            this.cmbTipologiaZona.EditValue = "Zona A";
            this.cmbTipologiaZona.Location = new System.Drawing.Point(180, 6);
            this.cmbTipologiaZona.Name = "cmbTipologiaZona";
            this.cmbTipologiaZona.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipologiaZona.Properties.Items.AddRange(new object[] {
            "Zona 1",
            "Zona 2",
            "Zona A"});
            this.cmbTipologiaZona.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipologiaZona.Size = new System.Drawing.Size(160, 26);
            this.cmbTipologiaZona.StyleController = this.styleController1;
            this.cmbTipologiaZona.TabIndex = 8;
            this.cmbTipologiaZona.ToolTip = "Selezionare una delle tipologie di zone sulle quali è installato il sostegno";
            this.cmbTipologiaZona.SelectedIndexChanged += new System.EventHandler(this.cmbTipologiaZona_SelectedIndexChanged);
            // 
            // lblTipologiaZona
            // 
            this.lblTipologiaZona.Appearance.Options.UseTextOptions = true;
            this.lblTipologiaZona.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipologiaZona.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipologiaZona.Location = new System.Drawing.Point(9, 9);
            this.lblTipologiaZona.Name = "lblTipologiaZona";
            this.lblTipologiaZona.Size = new System.Drawing.Size(165, 21);
            this.lblTipologiaZona.StyleController = this.styleControllerNonModificabile;
            this.lblTipologiaZona.TabIndex = 7;
            this.lblTipologiaZona.Text = "Tipologia di zona:";
            // 
            // pnlMp
            // 
            this.pnlMp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.pnlMp.Controls.Add(this.lblRm);
            this.pnlMp.Controls.Add(this.seRm);
            this.pnlMp.Controls.Add(this.btnMpDel);
            this.pnlMp.Controls.Add(this.btnMpAdd);
            this.pnlMp.Controls.Add(this.btnMpDuplica);
            this.pnlMp.Controls.Add(this.seMp);
            this.pnlMp.Controls.Add(this.lblMp);
            this.pnlMp.Controls.Add(this.gridCtrlMp);
            this.pnlMp.Controls.Add(this.labelControl3);
            this.pnlMp.Location = new System.Drawing.Point(7, 248);
            this.pnlMp.Name = "pnlMp";
            this.pnlMp.PanelLineStyleController = null;
            this.pnlMp.Size = new System.Drawing.Size(611, 109);
            this.pnlMp.TabIndex = 1;
            this.pnlMp.Title = "Momenti tratta";
            this.pnlMp.TitleStyleController = null;
            this.pnlMp.UseDefaultStyle = false;
            // 
            // lblRm
            // 
            this.lblRm.Appearance.Options.UseTextOptions = true;
            this.lblRm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRm.Location = new System.Drawing.Point(395, 74);
            this.lblRm.Name = "lblRm";
            this.lblRm.Size = new System.Drawing.Size(158, 21);
            this.lblRm.StyleController = this.styleControllerNonModificabile;
            this.lblRm.TabIndex = 44;
            this.lblRm.Text = "Resistenza materiale:";
            // 
            // seRm
            // 
            this.seRm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRm.Location = new System.Drawing.Point(556, 71);
            this.seRm.Name = "seRm";
            this.seRm.Properties.Mask.EditMask = "n2";
            this.seRm.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRm.Properties.ReadOnly = true;
            this.seRm.Size = new System.Drawing.Size(48, 26);
            this.seRm.StyleController = this.styleController1;
            this.seRm.TabIndex = 43;
            this.seRm.ToolTip = "Momento flettente massimo al piede del palo";
            // 
            // btnMpDel
            // 
            this.btnMpDel.ImageOptions.Image = global::Applicazione.ResComuni.Minus;
            this.btnMpDel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnMpDel.Location = new System.Drawing.Point(7, 73);
            this.btnMpDel.Name = "btnMpDel";
            this.btnMpDel.Size = new System.Drawing.Size(34, 30);
            this.btnMpDel.StyleController = this.styleControllerNonModificabile;
            this.btnMpDel.TabIndex = 41;
            this.btnMpDel.ToolTip = "Cancella l\'ultima riga";
            this.btnMpDel.Click += new System.EventHandler(this.btnMpDel_Click);
            // 
            // btnMpAdd
            // 
            this.btnMpAdd.ImageOptions.Image = global::Applicazione.ResComuni.Plus;
            this.btnMpAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnMpAdd.Location = new System.Drawing.Point(42, 73);
            this.btnMpAdd.Name = "btnMpAdd";
            this.btnMpAdd.Size = new System.Drawing.Size(30, 30);
            this.btnMpAdd.StyleController = this.styleController1;
            this.btnMpAdd.TabIndex = 38;
            this.btnMpAdd.ToolTip = "Aggiungi un nuovo elemento";
            this.btnMpAdd.Click += new System.EventHandler(this.btnMpAdd_Click);
            // 
            // btnMpDuplica
            // 
            this.btnMpDuplica.ImageOptions.Image = global::Applicazione.ResComuni.Duplica;
            this.btnMpDuplica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnMpDuplica.Location = new System.Drawing.Point(74, 74);
            this.btnMpDuplica.Name = "btnMpDuplica";
            this.btnMpDuplica.Size = new System.Drawing.Size(30, 30);
            this.btnMpDuplica.StyleController = this.styleController1;
            this.btnMpDuplica.TabIndex = 37;
            this.btnMpDuplica.ToolTip = "Duplica la riga corrente";
            this.btnMpDuplica.Click += new System.EventHandler(this.btnMpDuplica_Click);
            // 
            // seMp
            // 
            this.seMp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMp.Location = new System.Drawing.Point(441, 39);
            this.seMp.Name = "seMp";
            this.seMp.Properties.Mask.EditMask = "n2";
            this.seMp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMp.Properties.ReadOnly = true;
            this.seMp.Size = new System.Drawing.Size(163, 26);
            this.seMp.StyleController = this.styleController1;
            this.seMp.TabIndex = 38;
            this.seMp.ToolTip = "Momento flettente massimo al piede del palo";
            // 
            // lblMp
            // 
            this.lblMp.Appearance.Options.UseTextOptions = true;
            this.lblMp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMp.Location = new System.Drawing.Point(253, 42);
            this.lblMp.Name = "lblMp";
            this.lblMp.Size = new System.Drawing.Size(182, 21);
            this.lblMp.StyleController = this.styleControllerNonModificabile;
            this.lblMp.TabIndex = 37;
            this.lblMp.Text = "Momento flett. max al piede (kg * m) =";
            // 
            // gridCtrlMp
            // 
            this.gridCtrlMp.Location = new System.Drawing.Point(7, 36);
            this.gridCtrlMp.MainView = this.gridViewMp;
            this.gridCtrlMp.Name = "gridCtrlMp";
            this.gridCtrlMp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riMpN3,
            this.riMpN1});
            this.gridCtrlMp.Size = new System.Drawing.Size(597, 35);
            this.gridCtrlMp.TabIndex = 39;
            this.gridCtrlMp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMp});
            // 
            // gridViewMp
            // 
            this.gridViewMp.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewMp.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewMp.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewMp.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewMp.Appearance.Empty.Options.UseFont = true;
            this.gridViewMp.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewMp.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewMp.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewMp.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewMp.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewMp.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewMp.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewMp.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewMp.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewMp.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewMp.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewMp.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewMp.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewMp.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewMp.Appearance.OddRow.Options.UseFont = true;
            this.gridViewMp.Appearance.Preview.Options.UseFont = true;
            this.gridViewMp.Appearance.Row.Options.UseFont = true;
            this.gridViewMp.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewMp.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewMp.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewMp.Appearance.VertLine.Options.UseFont = true;
            this.gridViewMp.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewMp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMpIndice,
            this.colLunghezza,
            this.colDiametro,
            this.colSpessore});
            this.gridViewMp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMp.GridControl = this.gridCtrlMp;
            this.gridViewMp.Name = "gridViewMp";
            this.gridViewMp.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMp.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewMp.OptionsCustomization.AllowFilter = false;
            this.gridViewMp.OptionsCustomization.AllowGroup = false;
            this.gridViewMp.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMp.OptionsCustomization.AllowSort = false;
            this.gridViewMp.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMp.OptionsNavigation.UseTabKey = false;
            this.gridViewMp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMp.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewMp.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewMp.OptionsView.ShowGroupPanel = false;
            this.gridViewMp.OptionsView.ShowIndicator = false;
            this.gridViewMp.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewMp_CustomDrawCell);
            this.gridViewMp.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewMp_FocusedRowChanged);
            this.gridViewMp.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewMp_CellValueChanged);
            // 
            // colMpIndice
            // 
            this.colMpIndice.Caption = "#";
            this.colMpIndice.MaxWidth = 28;
            this.colMpIndice.MinWidth = 28;
            this.colMpIndice.Name = "colMpIndice";
            this.colMpIndice.OptionsColumn.AllowEdit = false;
            this.colMpIndice.Visible = true;
            this.colMpIndice.VisibleIndex = 0;
            this.colMpIndice.Width = 28;
            // 
            // colLunghezza
            // 
            this.colLunghezza.Caption = "<b>Lunghezza</b> (m)";
            this.colLunghezza.ColumnEdit = this.riMpN3;
            this.colLunghezza.FieldName = "Lunghezza";
            this.colLunghezza.MaxWidth = 150;
            this.colLunghezza.MinWidth = 100;
            this.colLunghezza.Name = "colLunghezza";
            this.colLunghezza.ToolTip = "Distanza tra la base e il carico del vento";
            this.colLunghezza.Visible = true;
            this.colLunghezza.VisibleIndex = 2;
            this.colLunghezza.Width = 100;
            // 
            // riMpN3
            // 
            this.riMpN3.AutoHeight = false;
            this.riMpN3.Mask.EditMask = "n3";
            this.riMpN3.Mask.UseMaskAsDisplayFormat = true;
            this.riMpN3.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.riMpN3.Name = "riMpN3";
            // 
            // colDiametro
            // 
            this.colDiametro.Caption = "<b>Diametro</b> (mm)";
            this.colDiametro.ColumnEdit = this.riMpN1;
            this.colDiametro.FieldName = "Diametro";
            this.colDiametro.MaxWidth = 150;
            this.colDiametro.MinWidth = 100;
            this.colDiametro.Name = "colDiametro";
            this.colDiametro.ToolTip = "Diamentro";
            this.colDiametro.Visible = true;
            this.colDiametro.VisibleIndex = 3;
            this.colDiametro.Width = 100;
            // 
            // riMpN1
            // 
            this.riMpN1.AutoHeight = false;
            this.riMpN1.Mask.EditMask = "n1";
            this.riMpN1.Mask.UseMaskAsDisplayFormat = true;
            this.riMpN1.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.riMpN1.Name = "riMpN1";
            // 
            // colSpessore
            // 
            this.colSpessore.Caption = "<b>Spessore</b> (mm)";
            this.colSpessore.ColumnEdit = this.riMpN1;
            this.colSpessore.FieldName = "Spessore";
            this.colSpessore.MaxWidth = 150;
            this.colSpessore.MinWidth = 100;
            this.colSpessore.Name = "colSpessore";
            this.colSpessore.ToolTip = "Spessore";
            this.colSpessore.Visible = true;
            this.colSpessore.VisibleIndex = 4;
            this.colSpessore.Width = 100;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = global::Applicazione.ResComuni.MomentoFlettentePalo;
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(417, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(175, 38);
            this.labelControl3.StyleController = this.styleControllerNonModificabile;
            this.labelControl3.TabIndex = 36;
            // 
            // pnlRiepilogo
            // 
            this.pnlRiepilogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.pnlRiepilogo.Controls.Add(this.lblWarningMmax);
            this.pnlRiepilogo.Controls.Add(this.seMmax);
            this.pnlRiepilogo.Controls.Add(this.lblMmax);
            this.pnlRiepilogo.Controls.Add(this.lblWarningMbt);
            this.pnlRiepilogo.Controls.Add(this.seMbt);
            this.pnlRiepilogo.Controls.Add(this.lblMbt);
            this.pnlRiepilogo.Location = new System.Drawing.Point(7, 366);
            this.pnlRiepilogo.Name = "pnlRiepilogo";
            this.pnlRiepilogo.PanelLineStyleController = null;
            this.pnlRiepilogo.Size = new System.Drawing.Size(358, 109);
            this.pnlRiepilogo.TabIndex = 2;
            this.pnlRiepilogo.Title = "Riepilogo";
            this.pnlRiepilogo.TitleStyleController = null;
            this.pnlRiepilogo.UseDefaultStyle = false;
            // 
            // lblWarningMmax
            // 
            this.lblWarningMmax.Appearance.Image = global::Applicazione.Diagnostica.ResDiagnostica.Warning;
            this.lblWarningMmax.Appearance.Options.UseImage = true;
            this.lblWarningMmax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarningMmax.Location = new System.Drawing.Point(11, 68);
            this.lblWarningMmax.Name = "lblWarningMmax";
            this.lblWarningMmax.Size = new System.Drawing.Size(330, 26);
            this.lblWarningMmax.StyleController = this.styleControllerNonModificabile;
            this.lblWarningMmax.TabIndex = 11;
            this.lblWarningMmax.ToolTip = "Il momento flettente totale del sostegno è maggiore del momento flettente massimo" +
    " reale del sostegno.\n(Mbt > Tsup/g * Rs)";
            // 
            // seMmax
            // 
            this.seMmax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMmax.Location = new System.Drawing.Point(200, 37);
            this.seMmax.Name = "seMmax";
            this.seMmax.Properties.Mask.EditMask = "n2";
            this.seMmax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMmax.Properties.ReadOnly = true;
            this.seMmax.Size = new System.Drawing.Size(142, 26);
            this.seMmax.StyleController = this.styleController1;
            this.seMmax.TabIndex = 32;
            this.seMmax.ToolTip = "Momento flettente massimo al piede del palo";
            // 
            // lblMmax
            // 
            this.lblMmax.Appearance.Options.UseTextOptions = true;
            this.lblMmax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMmax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMmax.Location = new System.Drawing.Point(11, 40);
            this.lblMmax.Name = "lblMmax";
            this.lblMmax.Size = new System.Drawing.Size(185, 21);
            this.lblMmax.StyleController = this.styleControllerNonModificabile;
            this.lblMmax.TabIndex = 4;
            this.lblMmax.Text = "Mmax tot. sostegno (kg * m) =";
            // 
            // lblWarningMbt
            // 
            this.lblWarningMbt.Appearance.Image = global::Applicazione.Diagnostica.ResDiagnostica.Warning;
            this.lblWarningMbt.Appearance.Options.UseImage = true;
            this.lblWarningMbt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarningMbt.Location = new System.Drawing.Point(11, 99);
            this.lblWarningMbt.Name = "lblWarningMbt";
            this.lblWarningMbt.Size = new System.Drawing.Size(330, 26);
            this.lblWarningMbt.StyleController = this.styleControllerNonModificabile;
            this.lblWarningMbt.TabIndex = 10;
            this.lblWarningMbt.ToolTip = "Il momento flettente della disposizione di bandiere è minore del momento flettent" +
    "e massimo reale del sostegno.";
            // 
            // seMbt
            // 
            this.seMbt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMbt.Location = new System.Drawing.Point(255, 9);
            this.seMbt.Name = "seMbt";
            this.seMbt.Properties.Mask.EditMask = "n2";
            this.seMbt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMbt.Properties.ReadOnly = true;
            this.seMbt.Size = new System.Drawing.Size(87, 26);
            this.seMbt.StyleController = this.styleController1;
            this.seMbt.TabIndex = 31;
            this.seMbt.ToolTip = "Momento flettente massimo al piede del palo";
            // 
            // lblMbt
            // 
            this.lblMbt.Appearance.Options.UseTextOptions = true;
            this.lblMbt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMbt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMbt.Location = new System.Drawing.Point(11, 12);
            this.lblMbt.Name = "lblMbt";
            this.lblMbt.Size = new System.Drawing.Size(239, 21);
            this.lblMbt.StyleController = this.styleControllerNonModificabile;
            this.lblMbt.TabIndex = 2;
            this.lblMbt.Text = "Momento flett. Bandiere in disp. reg. (kg * m) =";
            // 
            // CtrlSostegnoPerAntenne
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlSostegnoPerAntenne";
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNonModificabile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPersonalizzato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerX)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMba)).EndInit();
            this.pnlMba.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seMba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMbaN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMbaN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiGenerali)).EndInit();
            this.pnlDatiGenerali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seSigma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAltezzaDalSuolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologiaZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMp)).EndInit();
            this.pnlMp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seRm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMpN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMpN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).EndInit();
            this.pnlRiepilogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seMmax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMbt.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

#pragma warning restore 1591

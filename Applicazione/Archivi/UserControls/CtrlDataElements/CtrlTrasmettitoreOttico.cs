/*
 * Edits one optical transmitter record through a working copy. SetData keeps the caller's record,
 * clones it and hands the clone to the embedded common-data editor, so every edit on this screen
 * and in that editor lands on the clone. Each editor handler writes its value into the clone and
 * raises the modified notification, while the add and remove buttons change the clone's list of
 * compatible attenuators shown in the grid. Commit first commits the common-data editor, then
 * calls Copy on the kept record with the clone, so SetData must run before Commit. ValidateData
 * delegates entirely to the common-data editor.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Resources;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolato = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// Controllo per visualizzare i dati di una testata ottica
    /// </summary>
    public class CtrlTrasmettitoreOttico : CtrlBaseDataElement
    {
        /// <summary>
        /// The first is the record received by SetData and stays null until then; the second is the
        /// working copy all editors write to. The copy starts as an empty instance so handlers
        /// firing before SetData have a target, and SetData replaces it.
        /// </summary>
        DeTrasmettitoreOttico trasmettitoreOttico, trasmettitoreOtticoClone = new DeTrasmettitoreOttico();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Source of the text returned by GetTitle.
        /// </summary>
        private CtrlHeader ctrlHeader;
        /// <summary>
        /// Editor for the common item data; it receives the clone in SetData, and this control
        /// forwards its ModifiedData event.
        /// </summary>
        private CtrlDataElement ctrlDataElement;
        private PanelTitolato pnlGenerale;
        private SpinEdit seConsumo;
        private LabelControl lblConsumo;
        private SpinEdit seNumeroNodiSupportati;
        private LabelControl lblCifraRumore;
        private SpinEdit sePotenzaOttica;
        private LabelControl lblPotenzaOttica;
        private SpinEdit seNumeroUsciteOttiche;
        private LabelControl lnlNumeroUsciteOttiche;
        private LabelControl lblTipo;
        private ComboBoxEdit cmbTipo;
        private SpinEdit sePotenzaMassimaIngresso;
        private LabelControl labelControl2;
        private SpinEdit sePotenzaMinimaIngresso;
        private LabelControl labelControl10;
        private LabelControl lblConnettore;
        private ComboBoxEdit cmbConnettore;
        private LabelControl lblIngressi;
        /// <summary>
        /// Grid showing the clone's compatible attenuators, with a code column and a value column
        /// edited through repGuadagni.
        /// </summary>
        private GridControl gridCtrlAttenuatori;
        private GridView gridViewAttenuatori;
        private GridColumn gcCodice;
        private GridColumn gcValore;
        private RepositoryItemSpinEdit repGuadagni;
        private SimpleButton btnDelAttenuatore;
        private SimpleButton btnAddAttenuatore;
        private GridBand gridBand1;
        private TextEdit txtAlimentatore;
        private LabelControl labelControl6;

        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlTrasmettitoreOttico()
        {
            InitializeComponent();
            helpFile = HelpFiles.CtrlTrasmettitoreOttico;
        }

        /// <summary>
        /// Titolo dell'elemento
        /// </summary>
        /// <returns></returns>
        public string GetTitle() => ctrlHeader.Titolo;

        /// <summary>
        /// Applica i campi modificati al database esterno
        /// </summary>
        public override void Commit()
        {
            // Order matters: the common-data editor commits its fields into the clone before the
            // clone is passed to the kept record.
            ctrlDataElement.Commit();
            // Throws if SetData was never called, because trasmettitoreOttico is still null.
            trasmettitoreOttico.Copy(trasmettitoreOtticoClone);
        }

        /// <summary>
        /// Valida i campi
        /// </summary>
        /// <returns>True se validi, false altrimenti</returns>
        public override bool ValidateData()
        {
            // Only the common data is validated here; the transmitter-specific values are not
            // checked.
            return ctrlDataElement.ValidateData();
        }

        /// <summary>
        /// Imposta i riferimenti dei dati
        /// </summary>
        /// <param name="trasmettitoreOttico">Record in modifica</param>
        /// <param name="readOnly">Se in sola lettura o meno</param>
        public void SetData(Documento documento, DeTrasmettitoreOttico trasmettitoreOttico, bool readOnly)
        {
            this.trasmettitoreOttico = trasmettitoreOttico;
            // The as cast yields null if Clone returns another type, and every later handler would
            // then fail on the clone.
            trasmettitoreOtticoClone = this.trasmettitoreOttico.Clone() as DeTrasmettitoreOttico;

            // The common-data editor gets the clone rather than the original, so its edits also
            // stay off the original until Commit.
            ctrlDataElement.SetData(documento, trasmettitoreOtticoClone, readOnly);

            // Stored after the common-data editor is set up; EnableEditors reads this flag.
            this.readOnly = readOnly;
        }

        /// <summary>
        /// Normalizza gli editors a seconda se modalità readonly per nuovo sia su true o false
        /// </summary>
        void EnableEditors()
        {
            // Applies the stored readOnly flag to every transmitter-specific editor.
            cmbTipo.Properties.ReadOnly                 = readOnly;
            seNumeroUsciteOttiche.Properties.ReadOnly   = readOnly;
            sePotenzaOttica.Properties.ReadOnly         = readOnly;
            seConsumo.Properties.ReadOnly               = readOnly;
            seNumeroNodiSupportati.Properties.ReadOnly  = readOnly;
            sePotenzaMinimaIngresso.Properties.ReadOnly = readOnly;
            sePotenzaMassimaIngresso.Properties.ReadOnly = readOnly;
            cmbConnettore.Properties.ReadOnly           = readOnly;
            txtAlimentatore.Properties.ReadOnly         = readOnly;
            
            btnAddAttenuatore.Enabled      = readOnly == false;
            // Removal is allowed only when editing and at least one attenuator exists: with an
            // empty list the button stays disabled even when readOnly is false.
            btnDelAttenuatore.Enabled      = readOnly ? false : trasmettitoreOtticoClone.AttenuatoriCompatibili.Count > 0;

            // In read-only mode the grid cells cannot be edited either, so the attenuator list is
            // fully locked.
            gcCodice.OptionsColumn.AllowEdit = readOnly == false;
            gcValore.OptionsColumn.AllowEdit = readOnly == false;
        }

        /// <summary>
        /// Aggiorna il connettore del record in modifica
        /// </summary>
        /// <summary>
        /// Fills the editors and the attenuator grid from the clone. Each editor's handler is
        /// detached while its value is set and attached afterwards, so loading neither writes back
        /// nor reports a change, and from then on every editor writes into the clone.
        /// </summary>
        public override void LoadData()
        {
            ctrlDataElement.LoadData();

            cmbTipo.SelectedIndexChanged -= cmbTipo_SelectedIndexChanged;
            seNumeroUsciteOttiche.EditValueChanged -= seNumeroUsciteOttiche_EditValueChanged;
            sePotenzaOttica.EditValueChanged -= sePotenzaOttica_EditValueChanged;
            seConsumo.EditValueChanged -= seConsumo_EditValueChanged;
            seNumeroNodiSupportati.EditValueChanged -= seNumeroNodiSupportati_EditValueChanged;
            sePotenzaMinimaIngresso.EditValueChanged -= sePotenzaMinimaIngresso_EditValueChanged;
            sePotenzaMassimaIngresso.EditValueChanged -= sePotenzaMassimaIngresso_EditValueChanged;
            cmbConnettore.SelectedIndexChanged -= cmbConnettore_SelectedIndexChanged;
            txtAlimentatore.EditValueChanged -= txtAlimentatore_EditValueChanged;

            cmbTipo.SelectedIndex = (int)trasmettitoreOtticoClone.Tipo;
            seNumeroUsciteOttiche.EditValue = trasmettitoreOtticoClone.NumeroUsciteOttiche;
            sePotenzaOttica.EditValue = trasmettitoreOtticoClone.PotenzaOttica;
            seConsumo.EditValue = trasmettitoreOtticoClone.Consumo;
            seNumeroNodiSupportati.EditValue = trasmettitoreOtticoClone.NumeroNodiOtticiSupportati;
            sePotenzaMinimaIngresso.EditValue = trasmettitoreOtticoClone.PotenzaMinimaIngresso;
            sePotenzaMassimaIngresso.EditValue = trasmettitoreOtticoClone.PotenzaMassimaIngresso;
            cmbConnettore.SelectedIndex = trasmettitoreOtticoClone.ConnettoreIdx;
            txtAlimentatore.Text = trasmettitoreOtticoClone.Alimentatore;
            gridCtrlAttenuatori.DataSource = trasmettitoreOtticoClone.AttenuatoriCompatibili;

            cmbTipo.SelectedIndexChanged += cmbTipo_SelectedIndexChanged;
            seNumeroUsciteOttiche.EditValueChanged += seNumeroUsciteOttiche_EditValueChanged;
            sePotenzaOttica.EditValueChanged += sePotenzaOttica_EditValueChanged;
            seConsumo.EditValueChanged += seConsumo_EditValueChanged;
            seNumeroNodiSupportati.EditValueChanged += seNumeroNodiSupportati_EditValueChanged;
            sePotenzaMinimaIngresso.EditValueChanged += sePotenzaMinimaIngresso_EditValueChanged;
            sePotenzaMassimaIngresso.EditValueChanged += sePotenzaMassimaIngresso_EditValueChanged;
            cmbConnettore.SelectedIndexChanged += cmbConnettore_SelectedIndexChanged;
            txtAlimentatore.EditValueChanged += txtAlimentatore_EditValueChanged;

            EnableEditors();
        }

        private void cmbConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the raw combo index; with no selection that is -1.
            trasmettitoreOtticoClone.ConnettoreIdx = cmbConnettore.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Aggiorna il tipo del record in modifica
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's item order must match the declaration order of TipiTrasmettitore, since
            // the index is cast directly; C# does not check the cast, so -1 becomes an undefined
            // enum value.
            trasmettitoreOtticoClone.Tipo = (DeTrasmettitoreOttico.TipiTrasmettitore)cmbTipo.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Gestisce l'evento che notifica le modifiche apportate nel controllo CtrlDataElement
        /// </summary>
        void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Any change in the common-data editor is reported as a change of this control, always
            // with the flag set to true.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Aggiorna il numero di uscite ottiche del record in modifica
        /// </summary>
        private void seNumeroUsciteOttiche_EditValueChanged(object sender, EventArgs e)
        {
            // Casting the decimal spin value to int truncates toward zero, so 3.9 is stored as 3.
            trasmettitoreOtticoClone.NumeroUsciteOttiche = (int)seNumeroUsciteOttiche.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Aggiorna la potenza ottica del record in modifica
        /// </summary>
        private void sePotenzaOttica_EditValueChanged(object sender, EventArgs e)
        {
            // Spin values are decimal and are converted to double for the record.
            trasmettitoreOtticoClone.PotenzaOttica = (double)sePotenzaOttica.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Aggiorna il consumo del record in modifica
        /// </summary>
        private void seConsumo_EditValueChanged(object sender, EventArgs e)
        {
            trasmettitoreOtticoClone.Consumo = (double)seConsumo.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Aggiorna il numero di nodi ottici supportati del record in modifica
        /// </summary>
        private void seNumeroNodiSupportati_EditValueChanged(object sender, EventArgs e)
        {
            // Same truncation as the outputs count: 2.5 nodes are stored as 2.
            trasmettitoreOtticoClone.NumeroNodiOtticiSupportati = (int)seNumeroNodiSupportati.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Aggiorna la potenza massima in ingresso del record in modifica
        /// </summary>
        private void sePotenzaMassimaIngresso_EditValueChanged(object sender, EventArgs e)
        {
            trasmettitoreOtticoClone.PotenzaMassimaIngresso = (double)sePotenzaMassimaIngresso.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Aggiorna la potenza minima in ingresso del record in modifica
        /// </summary>
        private void sePotenzaMinimaIngresso_EditValueChanged(object sender, EventArgs e)
        {
            trasmettitoreOtticoClone.PotenzaMinimaIngresso = (double)sePotenzaMinimaIngresso.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Aggiunge un nuovo parametro
        /// </summary>
        void btnAddAttenuatore_Click(object sender, EventArgs e)
        {
            // A new attenuator starts with default values and is then edited in the grid.
            AttenuatoreFibra attenuatore = new AttenuatoreFibra();
            trasmettitoreOtticoClone.AttenuatoriCompatibili.Add(attenuatore);
            // The grid does not pick up list changes by itself, so it is refreshed after each add
            // or remove.
            gridCtrlAttenuatori.RefreshDataSource();

            btnDelAttenuatore.Enabled = trasmettitoreOtticoClone.AttenuatoriCompatibili.Count > 0;
            // Moves the focus to the last visible row so the user can edit the entry just
            // appended.
            gridViewAttenuatori.MoveLastVisible();
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Elimina il parametro selezionato
        /// </summary>
        void btnDelAttenuatore_Click(object sender, EventArgs e)
        {
            // With no focused row, or a row of another type, the result is null and nothing is
            // removed.
            AttenuatoreFibra attenuatore = gridViewAttenuatori.GetFocusedRow() as AttenuatoreFibra;
            if (attenuatore != null)
            {
                bool success = trasmettitoreOtticoClone.AttenuatoriCompatibili.Remove(attenuatore);
                gridCtrlAttenuatori.RefreshDataSource();
                if (success)
                    OnModifiedData(new ModifiedDataEventArgs(true));
            }

            // Recomputed in every case, so removing the last attenuator disables the button.
            btnDelAttenuatore.Enabled = trasmettitoreOtticoClone.AttenuatoriCompatibili.Count > 0;
        }

        /// <summary>
        /// Aggiorna l'alimentatore del record in modifica
        /// </summary>
        private void txtAlimentatore_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the raw text, which may be empty.
            trasmettitoreOtticoClone.Alimentatore = txtAlimentatore.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Libera le risorse utilizzate
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on explicit disposal; the base class handles
            // the rest.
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
        /// Builds the layout in designer style. Every editor and style is put in BeginInit and
        /// SuspendLayout before its properties and handlers are set, and the matching EndInit and
        /// ResumeLayout calls at the end apply the settings in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlGenerale = new PanelTitolato(components);
            lblIngressi = new LabelControl();
            gridCtrlAttenuatori = new GridControl();
            gridViewAttenuatori = new GridView();
            gcCodice = new GridColumn();
            gcValore = new GridColumn();
            repGuadagni = new RepositoryItemSpinEdit();
            btnDelAttenuatore = new SimpleButton();
            btnAddAttenuatore = new SimpleButton();
            lblConnettore = new LabelControl();
            cmbConnettore = new ComboBoxEdit();
            sePotenzaMassimaIngresso = new SpinEdit();
            labelControl2 = new LabelControl();
            sePotenzaMinimaIngresso = new SpinEdit();
            labelControl10 = new LabelControl();
            lblTipo = new LabelControl();
            cmbTipo = new ComboBoxEdit();
            sePotenzaOttica = new SpinEdit();
            lblPotenzaOttica = new LabelControl();
            seNumeroUsciteOttiche = new SpinEdit();
            lnlNumeroUsciteOttiche = new LabelControl();
            seNumeroNodiSupportati = new SpinEdit();
            lblCifraRumore = new LabelControl();
            seConsumo = new SpinEdit();
            lblConsumo = new LabelControl();
            ctrlDataElement = new CtrlDataElement();
            ctrlHeader = new CtrlHeader();
            gridBand1 = new GridBand();
            txtAlimentatore = new TextEdit();
            labelControl6 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)styleEditStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleCheckEditStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlGenerale).BeginInit();
            pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridCtrlAttenuatori).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAttenuatori).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repGuadagni).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbConnettore.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePotenzaMassimaIngresso.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePotenzaMinimaIngresso.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbTipo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePotenzaOttica.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seNumeroUsciteOttiche.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seNumeroNodiSupportati.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seConsumo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAlimentatore.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlGenerale
            // 
            pnlGenerale.Controls.Add(txtAlimentatore);
            pnlGenerale.Controls.Add(labelControl6);
            pnlGenerale.Controls.Add(lblIngressi);
            pnlGenerale.Controls.Add(gridCtrlAttenuatori);
            pnlGenerale.Controls.Add(btnDelAttenuatore);
            pnlGenerale.Controls.Add(btnAddAttenuatore);
            pnlGenerale.Controls.Add(lblConnettore);
            pnlGenerale.Controls.Add(cmbConnettore);
            pnlGenerale.Controls.Add(sePotenzaMassimaIngresso);
            pnlGenerale.Controls.Add(labelControl2);
            pnlGenerale.Controls.Add(sePotenzaMinimaIngresso);
            pnlGenerale.Controls.Add(labelControl10);
            pnlGenerale.Controls.Add(lblTipo);
            pnlGenerale.Controls.Add(cmbTipo);
            pnlGenerale.Controls.Add(sePotenzaOttica);
            pnlGenerale.Controls.Add(lblPotenzaOttica);
            pnlGenerale.Controls.Add(seNumeroUsciteOttiche);
            pnlGenerale.Controls.Add(lnlNumeroUsciteOttiche);
            pnlGenerale.Controls.Add(seNumeroNodiSupportati);
            pnlGenerale.Controls.Add(lblCifraRumore);
            pnlGenerale.Controls.Add(seConsumo);
            pnlGenerale.Controls.Add(lblConsumo);
            pnlGenerale.PanelLineStyleController = null;
            pnlGenerale.TitleStyleController = null;
            // 
            // lblIngressi
            // 
            lblIngressi.StyleController = styleLabelStandard;
            // 
            // gridCtrlAttenuatori
            // 
            gridCtrlAttenuatori.MainView = gridViewAttenuatori;
            gridCtrlAttenuatori.RepositoryItems.AddRange(new RepositoryItem[] { repGuadagni });
            gridCtrlAttenuatori.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAttenuatori });
            // 
            // gridViewAttenuatori
            // 
            gridViewAttenuatori.Columns.AddRange(new GridColumn[] { gcCodice, gcValore });
            gridViewAttenuatori.GridControl = gridCtrlAttenuatori;
            // 
            // gcValore
            // 
            gcValore.ColumnEdit = repGuadagni;
            // 
            // btnDelAttenuatore
            // 
            btnDelAttenuatore.ImageOptions.Image = ResComuni.Minus;
            btnDelAttenuatore.StyleController = styleLabelStandard;
            btnDelAttenuatore.Click += new EventHandler(btnDelAttenuatore_Click);
            // 
            // btnAddAttenuatore
            // 
            btnAddAttenuatore.ImageOptions.Image = ResComuni.Plus;
            btnAddAttenuatore.StyleController = styleEditStandard;
            btnAddAttenuatore.Click += new EventHandler(btnAddAttenuatore_Click);
            // 
            // lblConnettore
            // 
            lblConnettore.StyleController = styleLabelStandard;
            // 
            // cmbConnettore
            // 
            cmbConnettore.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbConnettore.StyleController = styleEditStandard;
            // 
            // sePotenzaMassimaIngresso
            // 
            sePotenzaMassimaIngresso.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePotenzaMassimaIngresso.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            sePotenzaMassimaIngresso.StyleController = styleEditStandard;
            // 
            // labelControl2
            // 
            labelControl2.StyleController = styleLabelStandard;
            // 
            // sePotenzaMinimaIngresso
            // 
            sePotenzaMinimaIngresso.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePotenzaMinimaIngresso.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            sePotenzaMinimaIngresso.StyleController = styleEditStandard;
            // 
            // labelControl10
            // 
            labelControl10.StyleController = styleLabelStandard;
            // 
            // lblTipo
            // 
            lblTipo.StyleController = styleLabelStandard;
            // 
            // cmbTipo
            // 
            cmbTipo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbTipo.StyleController = styleEditStandard;
            // 
            // sePotenzaOttica
            // 
            sePotenzaOttica.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePotenzaOttica.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            sePotenzaOttica.StyleController = styleEditStandard;
            sePotenzaOttica.EditValueChanged += new EventHandler(sePotenzaOttica_EditValueChanged);
            // 
            // lblPotenzaOttica
            // 
            lblPotenzaOttica.StyleController = styleLabelStandard;
            // 
            // seNumeroUsciteOttiche
            // 
            seNumeroUsciteOttiche.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seNumeroUsciteOttiche.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            seNumeroUsciteOttiche.StyleController = styleEditStandard;
            seNumeroUsciteOttiche.EditValueChanged += new EventHandler(seNumeroUsciteOttiche_EditValueChanged);
            // 
            // lnlNumeroUsciteOttiche
            // 
            lnlNumeroUsciteOttiche.StyleController = styleLabelStandard;
            // 
            // seNumeroNodiSupportati
            // 
            seNumeroNodiSupportati.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seNumeroNodiSupportati.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            seNumeroNodiSupportati.StyleController = styleEditStandard;
            seNumeroNodiSupportati.EditValueChanged += new EventHandler(seNumeroNodiSupportati_EditValueChanged);
            // 
            // lblCifraRumore
            // 
            lblCifraRumore.StyleController = styleLabelStandard;
            // 
            // seConsumo
            // 
            seConsumo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seConsumo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            seConsumo.StyleController = styleEditStandard;
            seConsumo.EditValueChanged += new EventHandler(seConsumo_EditValueChanged);
            // 
            // lblConsumo
            // 
            lblConsumo.StyleController = styleLabelStandard;
            // 
            // ctrlDataElement
            // 
            ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            ctrlDataElement.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlDataElementComune_ModifiedData);
            // 
            // ctrlHeader
            // 
            ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            // 
            // txtAlimentatore
            // 
            txtAlimentatore.EditValue = "";
            txtAlimentatore.StyleController = styleEditStandard;
            // 
            // labelControl6
            // 
            labelControl6.StyleController = styleLabelStandard;
            // 
            // CtrlTrasmettitoreOttico
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Controls.Add(pnlGenerale);
            Controls.Add(ctrlDataElement);
            Controls.Add(ctrlHeader);
            ((System.ComponentModel.ISupportInitialize)styleEditStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleCheckEditStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlGenerale).EndInit();
            pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridCtrlAttenuatori).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAttenuatori).EndInit();
            ((System.ComponentModel.ISupportInitialize)repGuadagni).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbConnettore.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePotenzaMassimaIngresso.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePotenzaMinimaIngresso.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbTipo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePotenzaOttica.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seNumeroUsciteOttiche.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seNumeroNodiSupportati.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seConsumo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAlimentatore.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}

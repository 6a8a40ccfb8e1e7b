/*
 * Wraps an amplifier node in a PropertyAmplificatoreSAT and binds that wrapper to the property
 * grid built in the designer. The constructor builds the rows and then attaches the custom
 * editors. SetData must run before anything else, because it creates the wrapper, subscribes to
 * its changes, sets row visibility and fills the floor list. LoadData and RefreshData rebind the
 * grid. The grid's editor buttons lead to choosing an archive article, viewing its extended data,
 * or applying the node's optimal gain, and each of these reads the wrapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.Common;
using Applicazione.Events;
using Applicazione.Biz;
using Applicazione.Language;
using Applicazione.Archivi;

namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyAmplificatoreSAT : CtrlPropertyBase
    {
        #region MEMBRI
        /// <summary>
        /// Created by SetData and null until then; LoadData, RefreshData, SelezionaDaArchivio and
        /// the button handlers all dereference it.
        /// </summary>
        private PropertyAmplificatoreSAT property;
        /// <summary>
        /// Built in InitializePropertyGrid as erPiano's editor and refilled in
        /// CreateRepositoryPiani from the floors of the node's Scala.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryPiani;
        #endregion

        #region COSTRUTTORI
        public CtrlPropertyAmplificatoreSAT()
        {
            // InitializeComponent must come first, since InitializePropertyGrid sets properties on
            // rows and on repLinee that it creates.
            InitializeComponent();
            InitializePropertyGrid();
        }
        #endregion

        #region METODI PRIVATI

        /// <summary>
        /// Creo una listra di possibili scelte del piano
        /// </summary>
        private void CreateRepositoryPiani()
        {
            // Clearing first stops a later SetData call from appending its floors to those of the
            // previous node.
            repositoryPiani.Items.Clear();
            Applicazione.Common.Structural.Scala scala = 
                property.NodeAmplificatore.Scala;
            if (scala != null)
            {
                foreach (Applicazione.Common.Structural.Piano piano in scala.Piani)
                {
                    // Each item shows the floor's Nome but stores its Id, so the PianoSelezionato
                    // value bound to erPiano is matched against Id.
                    this.repositoryPiani.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(piano.Nome, piano.Id));
                }
            }
            // Both rows are hidden only when Scala and Piano are both null; with Scala null but
            // Piano set they stay visible with an empty floor list.
            if (property.NodeAmplificatore.Scala == null && property.NodeAmplificatore.Piano == null)
            {
                erPiano.Visible = false;
                erScala.Visible = false;
            }
            else
            {
                erPiano.Visible = true;
                erScala.Visible = true;
            }
        }

        /// <summary>
        /// Stair and floor captions follow the building, as on the TV amplifier panel.
        /// </summary>
        private void SetVisibleRow()
        {
            ImpostaCaptionHotel(property.NodeAmplificatore.Impianto.Edificio.IsHotel, erScala, erPiano, null);
        }

        /// <summary>
        /// Each gain row gets a spin editor limited to the selected article's range for that input.
        /// </summary>
        private void RefreshRepository()
        {
            DeAmplificatoreSAT de = property.DeAmplificatoreSAT;
            if (de == null)
                return;
            RepositoryManager rm = new RepositoryManager();
            erGuadagnoIO1.Properties.RowEdit = erGuadagnoIO1SAT1.Properties.RowEdit = erGuadagnoIO1SAT2.Properties.RowEdit = rm.GetRepositorySpin("n1", false, de.GuadagnoMinIO1, de.GuadagnoMaxIO1);
            erGuadagnoIO2.Properties.RowEdit = erGuadagnoIO2SAT1.Properties.RowEdit = erGuadagnoIO2SAT2.Properties.RowEdit = rm.GetRepositorySpin("n1", false, de.GuadagnoMinIO2, de.GuadagnoMaxIO2);
            erGuadagnoIO3.Properties.RowEdit = rm.GetRepositorySpin("n1", false, de.GuadagnoMinIO3, de.GuadagnoMaxIO3);
            erGuadagnoIO4.Properties.RowEdit = rm.GetRepositorySpin("n1", false, de.GuadagnoMinIO4, de.GuadagnoMaxIO4);
            erGuadagnoIOTV.Properties.RowEdit = rm.GetRepositorySpin("n1", false, de.GuadagnoMinIOTV, de.GuadagnoMaxIOTV);
        }

         public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other object type leaves the previous wrapper, or null, in place.
            if (obj is NodeAmplificatoreBase)
            {
                property = new PropertyAmplificatoreSAT(obj as NodeAmplificatoreBase);
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);

                SetVisibleRow();
                CreateRepositoryPiani();
            }

        }

       /// <summary>
        /// Ricarica
        /// </summary>
        public override void LoadData()
        {
            // Setting null first makes the grid rebind even when the same wrapper instance is
            // assigned again, so every row re-reads its value.
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = this.property;
            RefreshRepository();
     ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            propGrid.Refresh();
        }

        /// <summary>
        /// Only the editable rows are toggled; Scala and the signal rows stay read-only from the
        /// designer.
        /// </summary>
        public override void ApplyReadOnly(bool readOnly)
        {
            erDenominazione.Enabled = (readOnly == false);
            erGuadagnoIO1.Enabled = (readOnly == false);
            erGuadagnoIO2.Enabled = (readOnly == false);
            erGuadagnoIO3.Enabled = (readOnly == false);
            erGuadagnoIO4.Enabled = (readOnly == false);
            erGuadagnoIO1SAT1.Enabled = (readOnly == false);
            erGuadagnoIO2SAT1.Enabled = (readOnly == false);
            erGuadagnoIO1SAT2.Enabled = (readOnly == false);
            erGuadagnoIO2SAT2.Enabled = (readOnly == false);
            erGuadagnoIOTV.Enabled = (readOnly == false);
            erCodice.Enabled = (readOnly == false);
            erOttimizzaValle.Enabled = (readOnly == false);
        }

        /// <summary>
        /// Seleziona un elemento di archivio
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            //FILTRO
            FiltroAmplificatoriSAT filtro = new FiltroAmplificatoriSAT();
            // The filter limits the choice to the current article's Tipologia; without one it
            // follows the plant, as NodeFactory does.
            if (property.DeAmplificatoreSAT != null)
                filtro.TipologiaAmplificatore = property.DeAmplificatoreSAT.Tipologia;
            else
                filtro.TipologiaAmplificatore = property.NodeAmplificatore.Impianto.IsWideband ? DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND : DeAmplificatoreSAT.TipologieAmplificatore.STANDARD;
            //imposto la tipologia
            DeAmplificatoreSAT amplificatore = AmplificatoreSATHelper.Seleziona(this.documento,
                property.DeAmplificatoreSAT, filtro, false);
            // This is a reference comparison: if the helper returns the same instance, no article
            // is assigned and the grid is not refreshed.
            if (amplificatore != property.DeAmplificatoreSAT)
            {
                property.DeAmplificatoreSAT = amplificatore;
                RefreshRepository();
                SetVisibleRow();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Inizializza il propertyGrid
        /// </summary>
        private void InitializePropertyGrid()
        {
            //Crea i repository dei vari elementi
            RepositoryManager repositoryManager = new RepositoryManager();

            //Componente
            this.erCodice.Properties.FieldName = "Descrizione";
            // This overrides the designer's FieldName for the row, and the editor's button leads
            // to SelezionaDaArchivio through repComponente_ButtonClick.
            this.erCodice.Properties.RowEdit = repositoryManager.GetRepositoryComponente(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repComponente_ButtonClick));

            //Dati estesi
            this.erDatiEstesi.Properties.FieldName = "Descrizione";
            // The extended-data and optimise rows both use funzionalita editors from the
            // RepositoryManager; their buttons call repDatiEstesi_ButtonClick and
            // repOttimizza_ButtonClick respectively.
            this.erDatiEstesi.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(
                repDatiEstesi_ButtonClick), "v");

            this.erOttimizzaValle.Properties.FieldName = "Descrizione";
            this.erOttimizzaValle.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(
                repOttimizza_ButtonClick), "z");

            // The floor editor has one combo button, opens on a single click and does not cycle
            // through items on double-click.
            this.repositoryPiani = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryPiani.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.repositoryPiani.Appearance.Options.UseFont = true;
            this.repositoryPiani.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.repositoryPiani.AppearanceDisabled.Options.UseFont = true;
            this.repositoryPiani.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 6F);
            this.repositoryPiani.AppearanceDropDown.Options.UseFont = true;
            this.repositoryPiani.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 6F);
            this.repositoryPiani.AppearanceFocused.Options.UseFont = true;
            this.repositoryPiani.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.repositoryPiani.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryPiani.Appearance.Options.UseTextOptions = true;
            this.repositoryPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryPiani.AutoHeight = false;
            this.repositoryPiani.Buttons.Clear();
            this.repositoryPiani.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryPiani.CycleOnDblClick = false;
            this.repositoryPiani.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.erPiano.Properties.RowEdit = repositoryPiani;

            #region linee
            this.repLinee.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.repLinee.Appearance.Options.UseFont = true;
            this.repLinee.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.repLinee.AppearanceDisabled.Options.UseFont = true;
            this.repLinee.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 6F);
            this.repLinee.AppearanceDropDown.Options.UseFont = true;
            this.repLinee.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 6F);
            this.repLinee.AppearanceFocused.Options.UseFont = true;
            this.repLinee.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.repLinee.AppearanceReadOnly.Options.UseFont = true;
            // Choosing another set of amplified lines rebinds the whole grid through this handler.
            this.repLinee.SelectedIndexChanged += new System.EventHandler(repLinee_SelectedIndexChanged);
            this.repositoryPiani.AppearanceReadOnly.Options.UseFont = true;
            #endregion
        }

        private void repLinee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PostEditor writes the pending combo value into Stato before the rebind; otherwise
            // the rebind would drop the new choice and SetVisibleRow would still see the old
            // value.
            bool postEditor = this.propGrid.PostEditor();            
            this.RefreshData();
        }

        /// <summary>
        /// This repeats the rebind in LoadData but recomputes row visibility instead of calling
        /// RefreshRepository; it runs after every change that can alter outputs or visible rows.
        /// </summary>
        public void RefreshData()
        {
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = this.property;
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            SetVisibleRow();
            this.propGrid.Refresh();
        }

        /// <summary>
        /// Click sul pulsante del componente
        /// </summary>
        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivio();
        }

        /// <summary>
        /// Click sul pulsante dei dati estesi
        /// </summary>
        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Without an article there is nothing to show, so the user only gets a warning.
            if (property.DeAmplificatoreSAT != null)
            {
                AmplificatoreSATHelper.Visualizza(this.documento,property.DeAmplificatoreSAT, true);
            }
            else
            {
                MessageManager.ShowWarning(ResInfoMessages.ErroreDatiPerIProdotti);
            }
        }

        /// <summary>
        /// Click su ottimizzaValle
        /// </summary>
        private void repOttimizza_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The node computes its gains first, then the user is told, then the grid is rebound
            // so the gain and output rows show the new values, and finally the owner is notified
            // with a null argument.
            property.NodeAmplificatore.ImpostaGuadagnoOttimale();
            MessageManager.ShowWarning(ResInfoMessages.IRegolazioneAutomatica);
            this.RefreshData();
            OnModifiedProperty(new PropertyModifiedEventArgs(null));
        }
        #endregion
    }
}

/*
 * Edits a SplitterSettings object through spin editors and a connector combo, working on a clone
 * so that changes reach the bound object only when they are committed. BindConnector stores the
 * object, clones it and hands the clone to the embedded PannelloEditComp. OnBeforeInitialize
 * copies the clone's values into the editors, and each later edit writes one value back into the
 * clone and raises OnStateChanged. OnAfterInitialize copies the clone back into the stored object,
 * so BindConnector must run first, or _Derivatore is still unset there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;

namespace Installation
{
    public partial class SatelliteSettingsPanel : StyledUserControl, IEditableView
    {
        /// <summary>
        /// Object passed to BindConnector; this panel writes to it only in OnAfterInitialize.
        /// </summary>
        private SplitterSettings _Derivatore;
        /// <summary>
        /// Working copy changed by the editors and by PannelloEditComp; BindConnector replaces this
        /// default instance.
        /// </summary>
        private SplitterSettings _DerivatoreModificato = new SplitterSettings();

        public SatelliteSettingsPanel()
        {
            InitializeComponent();
            HelpTopic = UiStrings.CtrlDerivatore;
        }

        public void BindConnector(QuoteDocument Main, SplitterSettings Derivatore, bool ReadOnly)
        {
            _Derivatore = Derivatore;
            _DerivatoreModificato = _Derivatore.Clone() as SplitterSettings;
            // PannelloEditComp gets the same clone, so its edits and this panel's land in one
            // object and are committed together.
            PannelloEditComp.BindConnector(Main, _DerivatoreModificato, ReadOnly);
            // The ReadOnly flag is kept in Initialized, which InitialiseFormBloccoProprieta later
            // applies to every editor.
            Initialized = ReadOnly;
        }

        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        public override void OnBeforeInitialize()
        {
            PannelloEditComp.OnBeforeInitialize();
            // The handlers are detached while the editors are loaded, because setting EditValue or
            // SelectedIndex raises the change events, which would write the same values back and
            // call OnStateChanged as if the user had made an edit.
            spnUsc.EditValueChanged -= new EventHandler(AggiornaLivelloTV);
            spnAttTV.EditValueChanged -= new EventHandler(spnAttTV_EditValueChanged);
            spnAttSAT.EditValueChanged -= new EventHandler(spnAttSAT_EditValueChanged);
            spnPassTV.EditValueChanged -= new EventHandler(spnPassTV_EditValueChanged);
            spnPassSAT.EditValueChanged -= new EventHandler(spnPassSAT_EditValueChanged);
            spnSepTV.EditValueChanged -= new EventHandler(spnSepTV_EditValueChanged);
            spnSepSAT.EditValueChanged -= new EventHandler(spnSepSAT_EditValueChanged);
            cmbTipoConnettore.SelectedIndexChanged -= new EventHandler(cmbTipoConnettore_SelectedIndexChanged);
            spnUsc.EditValue = _DerivatoreModificato.NumeroUscite;
            spnAttTV.EditValue = _DerivatoreModificato.AttenuazioneTV;
            spnAttSAT.EditValue = _DerivatoreModificato.AttenuazioneSAT;
            spnPassTV.EditValue = _DerivatoreModificato.PassaggioTV;
            spnPassSAT.EditValue = _DerivatoreModificato.PassaggioSAT;
            spnSepTV.EditValue = _DerivatoreModificato.SeparazioneTV;
            spnSepSAT.EditValue = _DerivatoreModificato.SeparazioneSAT;
            // The connector type's numeric value is used as the list position, so 0 selects "F"
            // and 1 selects "IEC".
            cmbTipoConnettore.SelectedIndex = (int)_DerivatoreModificato.TipoConnettore;
            spnUsc.EditValueChanged += new EventHandler(AggiornaLivelloTV);
            spnAttTV.EditValueChanged += new EventHandler(spnAttTV_EditValueChanged);
            spnAttSAT.EditValueChanged += new EventHandler(spnAttSAT_EditValueChanged);
            spnPassTV.EditValueChanged += new EventHandler(spnPassTV_EditValueChanged);
            spnPassSAT.EditValueChanged += new EventHandler(spnPassSAT_EditValueChanged);
            spnSepTV.EditValueChanged += new EventHandler(spnSepTV_EditValueChanged);
            spnSepSAT.EditValueChanged += new EventHandler(spnSepSAT_EditValueChanged);
            cmbTipoConnettore.SelectedIndexChanged += new EventHandler(cmbTipoConnettore_SelectedIndexChanged);
            // Runs after the editors are filled, so the read-only state from BindConnector applies
            // to the loaded values.
            InitialiseFormBloccoProprieta();
        }

        public override bool IsStyleEnabled()
        {
            return PannelloEditComp.IsStyleEnabled();
        }

        public override void OnAfterInitialize()
        {
            PannelloEditComp.OnAfterInitialize();
            // Commit step: until this call, edits live only in the clone and the bound object
            // keeps its old values.
            _Derivatore.CopyFrom(_DerivatoreModificato);
        }

        private void InitialiseFormBloccoProprieta()
        {
            spnUsc.Properties.ReadOnly = Initialized;
            spnAttTV.Properties.ReadOnly = Initialized;
            spnAttSAT.Properties.ReadOnly = Initialized;
            spnPassTV.Properties.ReadOnly = Initialized;
            spnPassSAT.Properties.ReadOnly = Initialized;
            spnSepTV.Properties.ReadOnly = Initialized;
            spnSepSAT.Properties.ReadOnly = Initialized;
            cmbTipoConnettore.Properties.ReadOnly = Initialized;
        }

        #region EVENTI CONTROLLO

        private void CambioProprieta(object Sender, ChangedEventArgs e)
        {
            // Forwards change notices from PannelloEditComp, passing true only when LoadDataStaffe
            // equals true.
            OnStateChanged(new ChangedEventArgs(e.LoadDataStaffe == true));
        }
        
        private void AggiornaLivelloTV(object sender, EventArgs e)
        {
            // The decimal to int cast truncates toward zero, so 3.7 would become 3; the n0 mask
            // normally keeps the editor to whole numbers.
            _DerivatoreModificato.NumeroUscite = (int)spnUsc.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void spnAttTV_EditValueChanged(object sender, EventArgs e)
        {
            // Each handler below follows this pattern: one field of the clone is set from its
            // editor, then OnStateChanged(true) is raised. With the n1 mask, an entry of 2.5 dB is
            // stored as the double 2.5.
            _DerivatoreModificato.AttenuazioneTV = (double)spnAttTV.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void spnAttSAT_EditValueChanged(object sender, EventArgs e)
        {
            _DerivatoreModificato.AttenuazioneSAT = (double)spnAttSAT.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void spnPassTV_EditValueChanged(object sender, EventArgs e)
        {
            _DerivatoreModificato.PassaggioTV = (double)spnPassTV.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void spnPassSAT_EditValueChanged(object sender, EventArgs e)
        {
            _DerivatoreModificato.PassaggioSAT = (double)spnPassSAT.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void spnSepTV_EditValueChanged(object sender, EventArgs e)
        {
            _DerivatoreModificato.SeparazioneTV = (double)spnSepTV.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void spnSepSAT_EditValueChanged(object sender, EventArgs e)
        {
            _DerivatoreModificato.SeparazioneSAT = (double)spnSepSAT.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void cmbTipoConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reverse of the mapping used when loading: position 1 ("IEC") becomes the ActiveState
            // value 1.
            _DerivatoreModificato.TipoConnettore = (ActiveState)cmbTipoConnettore.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(true));
        }
        #endregion
    }
}

/*
 * Shows one cable edge in a property grid: its length, the catalogue article data and the input
 * and output levels for each band. SetData wraps the edge in a PropertyEdgeCO, subscribes to its
 * changes and sets which rows are visible and how the satellite rows are captioned. LoadData and
 * RefreshData rebind the grid to that wrapper. ApplyReadOnly and RefreshData both decide whether
 * the length row is editable, using the stored readOnly flag. Editor buttons lead to choosing a
 * cable from the catalogue or viewing its extended data.
 */
using System;
using DevExpress.XtraVerticalGrid.Rows;
using Applicazione.Common;
using Applicazione.Language;
using Applicazione.Common.Edges;
using Applicazione.Biz;
using DevExpress.XtraVerticalGrid.Events;
using Applicazione.Events;
using Applicazione.Common.Property;
using Applicazione.Common.Nodes;
using Applicazione.Archivi.Common;
using Applicazione.Common.Segnali;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyEdgeCO : CtrlPropertyBase
    {
        #region --- Fields ---

        /// <summary>
        /// Null until SetData receives an EdgeCO. LoadData, ApplyReadOnly, RefreshData and the
        /// handlers dereference it without a check, so SetData with an edge must come first.
        /// </summary>
        private PropertyEdgeCO property = null;
        /// <summary>
        /// Kept so that RefreshData can recompute erLunghezza.Enabled after the cable changes,
        /// without a fresh ApplyReadOnly call.
        /// </summary>
        private bool readOnly = false;

        #endregion

        #region --- Constructors ---

        public CtrlPropertyEdgeCO()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it assigns editors to rows created there.
            InitializePropertyGrid();
        }

        #endregion

        #region --- Methods ---

        // SetData ---------------------------------------------------------------------------
        public override void SetData(object obj)
        {
            base.SetData(obj);

            // Any other object is ignored, and the previous wrapper and row layout stay in place.
            EdgeCO edge = obj as EdgeCO;

            if ( edge != null )
            {
                property = new PropertyEdgeCO(edge);
                // Each accepted edge gets a new wrapper, and only that new wrapper is subscribed.
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);

                // Row visibility and captions are set only here, so they match the edge passed in
                // when the control was last given an edge.
                SetVisibleRow();
            }
        }

        // LoadData --------------------------------------------------------------------------
        public override void LoadData()
        {
            // Clearing the grid first makes it rebind even when the same wrapper is assigned
            // again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;

            RepositoryManager rep = new RepositoryManager();
            int lim = 9999;
            // Lengths go up to 9999, as in Installation's twin cable editor.
            if (lim>9999) lim = 9999;
            // Replaces the editor built in InitializePropertyGrid.
            erLunghezza.Properties.RowEdit = rep.GetRepositorySpin(Stringhe.fType_Length, true, 0, lim, 1, new EventHandler(repLunghezza_EditValueChanged));
            propGrid.Refresh();
        }

        public override void ApplyReadOnly(bool readOnly)
        {
            this.readOnly = readOnly;

            // The length stays editable only when the panel is writable and the chosen cable has
            // no fixed length.
            erLunghezza.Enabled = this.readOnly == false && (property.DeCavo == null || property.DeCavo.LunghezzaFissa == false);
            erDescrizione.Enabled = this.readOnly == false;
            erCodice.Enabled = this.readOnly == false;
        }

        internal override void SelezionaDaArchivio()
        {
            FiltroCavi filtro = new FiltroCavi();
            // Limits the catalogue to single-colour cables when the edge IsMontante and its input
            // signal is not SAT.
            filtro.SoloColoreSingolo = (property.EdgeCO.IsMontante && property.EdgeCO.SegnaleIN.IsSAT == false);
            DeCavo de = CavoHelper.Seleziona(documento, property.DeCavo, filtro, true);
            // Compares references, so the grid is refreshed only when the selection returns a
            // different object.
            if (de != property.DeCavo)
            {
                property.DeCavo = de;
                RefreshData();
            }
        }

        // InitializePropertyGrid ------------------------------------------------------------
        private void InitializePropertyGrid()
        {
            RepositoryManager rep = new RepositoryManager();

            int lim = 9999;
            if (lim > 9999) lim = 9999;

            // Built with the same limit. LoadData later swaps in a new editor.
            erLunghezza.Properties.RowEdit = rep.GetRepositorySpin(Stringhe.fType_Length, true, 0, lim, 1, new EventHandler(repLunghezza_EditValueChanged));
            //-----
            erCodice.Properties.FieldName = Stringhe.fName;
            // Its button calls SelezionaDaArchivio through repComponente_ButtonClick.
            erCodice.Properties.RowEdit = rep.GetRepositoryComponente(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repComponente_ButtonClick));
            //-----
            erDatiEstesi.Properties.FieldName = Stringhe.fName;
            erDatiEstesi.Properties.RowEdit = rep.GetRepositoryFunzionalita(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repDatiEstesi_ButtonClick), "Clic sul pulsante per visualizzare i dati estesi");
        }

        // RefreshData -----------------------------------------------------------------------
        public void RefreshData()
        {
            // Rebinds as in LoadData so the grid reads the wrapper again after the cable has
            // changed.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            // refresh dati nel componente
            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            
            // se cavo a lunghezza fissa tolgo la possibilità di modificare la lunghezza
            if (property.DeCavo != null && property.DeCavo.LunghezzaFissa)
                property.Lunghezza = property.DeCavo.LunghezzaCavo;

            // Runs after a fixed length has been copied into Lunghezza, so the row is locked
            // already showing the catalogue length.
            erLunghezza.Enabled = readOnly == false && (property.DeCavo == null || property.DeCavo.LunghezzaFissa == false);

            propGrid.Refresh();
        }

        // SetVisibleRow ---------------------------------------------------------------------
        private void SetVisibleRow()
        {
            // Each band row appears only if that band is Presente in the edge's input or output
            // signal. In wideband systems the four satellite rows are then relabelled according to
            // the node at NodeA.
            Impianto impianto = property.EdgeCO.Impianto;
            Signal inp = property.EdgeCO.SegnaleIN;
            Signal outp = property.EdgeCO.SegnaleOUT;

            erSegnale200.Visible = inp.LivelloIIIBanda.Presente;
            erSegnale470.Visible = inp.LivelloIVBanda.Presente;
            erSegnale862.Visible = inp.LivelloVBanda.Presente;

            erSegnaleOUT200.Visible = outp.LivelloIIIBanda.Presente;
            erSegnaleOUT470.Visible = outp.LivelloIVBanda.Presente;
            erSegnaleOUT862.Visible = outp.LivelloVBanda.Presente;

            erSegnale950.Visible = inp.Livello950.Presente;
            erSegnale1350.Visible = inp.Livello1350.Presente;
            erSegnale1750.Visible = inp.Livello1750.Presente;
            erSegnale2150.Visible = inp.Livello2150.Presente;

            erSegnaleOUT950.Visible = outp.Livello950.Presente;
            erSegnaleOUT1350.Visible = outp.Livello1350.Presente;
            erSegnaleOUT1750.Visible = outp.Livello1750.Presente;
            erSegnaleOUT2150.Visible = outp.Livello2150.Presente;

            if ( impianto.IsWideband )
            {
                // Treated as standard when the edge starts at an LNB, or at an output whose parent
                // is a NodeDivisoreTesta. If neither holds, a wideband satellite amplifier also
                // counts as standard.
                bool standardSatellitare = property.EdgeCO.NodeA is NodeLNB
                    || ( property.EdgeCO.NodeA is NodeUscita && ((NodeUscita)property.EdgeCO.NodeA).NodeParent is NodeDivisoreTesta );

                if ( standardSatellitare == false )
                {
                    NodeAmplificatoreSAT NS = property.EdgeCO.NodeA as NodeAmplificatoreSAT;
                    if (NS != null)
                    {
                        DeAmplificatoreSAT DNS = NS.DataElement as DeAmplificatoreSAT;
                        if (DNS != null && DNS.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND)
                            standardSatellitare = true;
                    }
                }

                // Only the first two satellite rows stay, and the 1750 and 2150 rows are hidden
                // even when their band is Presente.
                if ( standardSatellitare )
                {
                    erSegnale950.Properties.Caption = Stringhe.fSignal_950;
                    erSegnaleOUT950.Properties.Caption = Stringhe.fSignal_950;
                    erSegnale1350.Properties.Caption = Stringhe.fSignal_1350;
                    erSegnaleOUT1350.Properties.Caption = Stringhe.fSignal_1350;

                    erSegnale1750.Visible = false;
                    erSegnaleOUT1750.Visible = false;
                    erSegnale2150.Visible = false;
                    erSegnaleOUT2150.Visible = false;
                }
                // edge da o verso multiswitch
                else if ( property.EdgeCO.NodeA is NodeSwitch || property.EdgeCO.NodeB is NodeSwitch )
                {
                    erSegnale950.Properties.Caption = Stringhe.fSignal_3005;
                    erSegnaleOUT950.Properties.Caption = Stringhe.fSignal_3005;
                    erSegnale1350.Properties.Caption = Stringhe.fSignal_3011;
                    erSegnaleOUT1350.Properties.Caption = Stringhe.fSignal_3011;

                    // With exactly two satellites the third and fourth rows are relabelled as
                    // well. With any other count their captions are left unchanged.
                    if ( impianto.ImpiantoWizard.NumeroSatelliti == 2 )
                    {
                        erSegnale1750.Properties.Caption = Stringhe.fSignal_3018;
                        erSegnaleOUT1750.Properties.Caption = Stringhe.fSignal_3018;
                        erSegnale2150.Properties.Caption = Stringhe.fSignal_3025;
                        erSegnaleOUT2150.Properties.Caption = Stringhe.fSignal_3025;
                    }
                }
                else
                {
                    // edge a valle delle teste
                    erSegnale950.Properties.Caption = Stringhe.fSignal_1950;
                    erSegnaleOUT950.Properties.Caption = Stringhe.fSignal_1950;
                    erSegnale1350.Properties.Caption = Stringhe.fSignal_1350;
                    erSegnaleOUT1350.Properties.Caption = Stringhe.fSignal_1350;

                    // Same rule as the multiswitch branch: the last two rows are relabelled only
                    // when there are two satellites.
                    if ( impianto.ImpiantoWizard.NumeroSatelliti == 2 )
                    {
                        erSegnale1750.Properties.Caption = Stringhe.fSignal_1350;
                        erSegnaleOUT1750.Properties.Caption = Stringhe.fSignal_1350;
                        erSegnale2150.Properties.Caption = Stringhe.fSignal_1357;
                        erSegnaleOUT2150.Properties.Caption = Stringhe.fSignal_1357;
                    }
                }
            }
        }

        #endregion

        #region --- Handlers PropGrid ---

        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The code button and SelezionaDaArchivio take the same path, so a change of cable
            // always ends in RefreshData.
            this.SelezionaDaArchivio();
        }

        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // With no cable data, an information box is shown in place of the extended-data view.
            if ( property.DeCavo != null )
                CavoHelper.Visualizza(this.documento, property.DeCavo, true);
            else
                MessageManager.ShowInfo("Conoscere i dati estesi del cavo non è possibile (cavo non pertinente).");
        }

        private void repLunghezza_EditValueChanged( object sender, EventArgs e )
        {
            // Posts the spin value to the bound property on every change, not only when the row
            // loses focus.
            propGrid.PostEditor();
        }

        #endregion
    }
}

/*
 * Shows and edits one fibre-optic link in a property grid and keeps the surrounding equipment in
 * line with the chosen cable. SetData wraps the link in a PropertyEdgeFO, and LoadData binds that
 * wrapper and the link's accessory list to the grid and the accessories table. Pressing the code
 * button calls SelezionaDaArchivio, which filters the catalogue according to the link's end nodes.
 * It then applies the chosen cable, rebuilds the apartment box or retunes every attic transmitter,
 * and finally calls RefreshData so the grid shows the new state.
 */
using Applicazione.Biz;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.FTTH;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.Biz;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Windows.Forms;
using System.Linq;

namespace Applicazione.UserControls.CtrlProperty
    {
    public partial class CtrlPropertyEdgeFO : CtrlPropertyBase
        {
        /// <summary>
        /// Wrapper bound to the grid; it stays null until SetData receives an EdgeFO, so LoadData,
        /// ApplyReadOnly and the button handlers need that call first.
        /// </summary>
        private PropertyEdgeFO property;
        /// <summary>
        /// Read by RefreshData when it decides whether the length row can be edited.
        /// </summary>
        private bool readOnly;

        public CtrlPropertyEdgeFO()
            {
            InitializeComponent();
            // Must run after InitializeComponent, because it configures rows that the designer
            // code creates.
            InitializePropertyGrid();
            }
        /// <summary>
        /// The same entry point receives either the document, which only feeds the accessories
        /// table, or the link itself, which builds a new property wrapper.
        /// </summary>
        public override void SetData(object obj)
            {
            base.SetData(obj);

            Documento doc = obj as Documento;
            if (doc != null)
                {
                this.ctrlGridAccessori1.SetDocumento(doc);
                }

            if (obj is EdgeFO)
                {
                property = new PropertyEdgeFO(obj as EdgeFO);
                property.ModifiedProperty += property_ModifiedProperty;
                }
            }
        public override void LoadData()
            {
            // Clearing the selection before reassigning it makes the grid rebind even when the
            // wrapper object has not changed.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            ((RepositoryItemImageComboBox)(erCodice.Properties.RowEdit)).Items[0].Description = property.Codice;
            RepositoryManager rep = new RepositoryManager();

            // Replaces the spin editor set in InitializePropertyGrid with a fresh one wired to the
            // same handler.
            erLunghezza.Properties.RowEdit = rep.GetRepositorySpin("lunghezza", true, 2, 0, 1e15, repLunghezza_EditValueChanged);
            this.ctrlGridAccessori1.GridAccessori.DataSource = property.EdgeFO.ListaAccessori;
            propGrid.Refresh();
            }
        public override void ApplyReadOnly(bool readOnly)
            {
            // The length can be edited only when the panel is writable and the cable is not sold
            // at a fixed length.
            this.readOnly = readOnly;
            erLunghezza.Enabled = (readOnly) ? false : (property.DeFibraOttica == null || !property.DeFibraOttica.LunghezzaFissa);

            erCodice.Enabled = (readOnly) ? false : true;
            }
        internal override void SelezionaDaArchivio()
            {
            bool is4STOA = false;
            bool is4STOM = false;

            NodeRicevitoreOttico nodo = null;

            // A transmitter at either end marks the attic multifibre case, and a receiver at
            // either end marks the apartment case. Both flags can be set at once.
            if (property.EdgeFO.NodeA is NodeTrasmettitoreOttico || property.EdgeFO.NodeB is NodeTrasmettitoreOttico)
                {
                is4STOM = true;
                }
            NodeRicevitoreOttico nodoRicevitore = property.EdgeFO.NodeA as NodeRicevitoreOttico;
            if (nodoRicevitore != null)
                {
                is4STOA = true;
                nodo = nodoRicevitore;
                }
            else
                {
                nodoRicevitore = property.EdgeFO.NodeB as NodeRicevitoreOttico;
                if (nodoRicevitore != null)
                    {
                    is4STOA = true;
                    nodo = nodoRicevitore;
                    }
                }
            FiltroFibreOttiche filtro = new FiltroFibreOttiche();
            if (is4STOA || is4STOM)
                {
                filtro.Is4STOA = is4STOA;
                filtro.Is4STOM = is4STOM;
                }
            else
                {
                filtro.FiltraTipoBretella = true;
                filtro.TipoBretella = property.DeFibraOttica.TipoBretella;
                filtro.FiltraConnettore = true;
                filtro.Connettore = property.DeFibraOttica.Connettore;

                }

            DeFibraOttica c = FibraOtticaHelper.Seleziona(documento, property.DeFibraOttica, filtro, true);
            // A reference comparison: if the selection returns the current cable object, nothing
            // is changed or refreshed.
            if (c != property.DeFibraOttica)
                {

                // The length is read before the cable is swapped, so it can be written back when
                // the new cable is cut to measure.
                double lunghezza = property.Lunghezza;
                property.DeFibraOttica = c;

                ComponentiFTTH comp = property.EdgeFO.Impianto.ComponentiFTTH;
                if (filtro.Is4STOA)
                    {
                    BoxAppartamento box = comp.GetBoxAppartamento(nodo);
                    if (box != null)
                        {
                        // The apartment box is emptied before its components are generated again,
                        // so parts belonging to the old cable do not stay behind.
                        box.Clear();

                        ManagerFromWizardFibraFTTH.GestisciComponentiBoxSingoloAppartamento(box);
                        }

                    if (!c.LunghezzaFissa)
                        {
                        property.EdgeFO.Lunghezza = lunghezza;
                        }
                    else
                        {
                        property.Lunghezza = property.DeFibraOttica.LunghezzaCavo;
                        }
                    }
                if (filtro.Is4STOM)
                    {
                    // The chosen cable becomes the shared attic-to-basement cable that
                    // SistemaTrasmettitore reads for every transmitter.
                    comp.CavoMultifibraSottotettoScantinato = c;
                    // The counter starts at 1 and rises by 2 after each transmitter. With two SAT1
                    // transmitters, the first is called with i=1 (box accessories refreshed) and
                    // the second with i=3 (not refreshed).
                    int i = 1;
                    // ToList iterates over a snapshot, so changes SistemaTrasmettitore makes to
                    // these collections cannot interrupt the loop.
                    foreach (NodeTrasmettitoreOttico t in comp.BoxSottotetto.TrasmettitoriSAT1.OfType<NodeTrasmettitoreOttico>().ToList())
                        {
                        SistemaTrasmettitore(t, i == 1);
                        i += 2;
                        }
                    foreach (NodeTrasmettitoreOttico t in comp.BoxSottotetto.TrasmettitoriSAT2.OfType<NodeTrasmettitoreOttico>().ToList())
                        {
                        SistemaTrasmettitore(t, i == 1);
                        i += 2;
                        }
                    foreach (NodeTrasmettitoreOttico t in comp.BoxSottotetto.TrasmettitoriTV.OfType<NodeTrasmettitoreOttico>().ToList())
                        {
                        SistemaTrasmettitore(t, i == 1);
                        i += 2;
                        }
                    }
                RefreshData();
                }
            }
        /// <summary>
        /// Points the transmitter's outgoing link at the shared multifibre cable and, for the Cavo
        /// patch type, sets the link length to the catalogue length. It then optionally re-adds the
        /// attic box accessories and always adds the pigtail.
        /// </summary>
        private void SistemaTrasmettitore(NodeTrasmettitoreOttico trasmettitore, bool refreshBox)
            {
            Edge edge = trasmettitore.EdgeOut;

            DeFibraOttica defo = trasmettitore.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato;
            trasmettitore.EdgeOut.DataElement = defo;

            if (defo.TipoBretella == TipiBretellaFibra.STANDARD)
                {
                edge.Lunghezza = defo.LunghezzaCavo;
                }

            if (refreshBox)
                {
                UtilityFTTH.AggiungiAccessoriBoxSottotetto(trasmettitore);
                }

            #region CAVO PIGTAIL
            // inserire il PIGTAIL
            UtilityFTTH.AggiungiPigTailSTOM(trasmettitore);
            #endregion
            }
        private void InitializePropertyGrid()
            {
            RepositoryManager rep = new RepositoryManager();
            erLunghezza.Properties.RowEdit = rep.GetRepositorySpin("lunghezza", true, 2, 0, 1e15, repLunghezza_EditValueChanged);

            erCodice.Properties.FieldName = "Ceomponente";
            erCodice.Properties.RowEdit = rep.GetRepositoryComponente(new ButtonPressedEventHandler(repComponente_ButtonClick));

            erDatiEstesi.Properties.FieldName = "Ceomponente";
            erDatiEstesi.Properties.RowEdit = rep.GetRepositoryFunzionalita(new ButtonPressedEventHandler(repDatiEstesi_ButtonClick), "DatiEstesi");
            }
        #region EDITOR ACTIONS
        /// <summary>
        /// Repeats the LoadData binding after a change and also reapplies the length-row
        /// enablement, because a fixed-length cable may now have been chosen.
        /// </summary>
        public void RefreshData()
            {
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            ((RepositoryItemImageComboBox)(erCodice.Properties.RowEdit)).Items[0].Description = property.Codice;
            erLunghezza.Enabled = readOnly ? false : !property.DeFibraOttica.LunghezzaFissa;
            propGrid.Refresh();
            this.ctrlGridAccessori1.GridAccessori.DataSource = property.EdgeFO.ListaAccessori;
            }
        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
            {
            SelezionaDaArchivio();
            }
        /// <summary>
        /// Extended data can be shown only once a catalogue cable has been chosen; otherwise the
        /// user gets a warning.
        /// </summary>
        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
            {
            if (property.DeFibraOttica != null)
                {
                FibraOtticaHelper.Visualizza(documento, property.DeFibraOttica, true);
                }
            else
                {
                MessageManager.ShowWarning("Μη δυνατή η εμφάνισης των εκτεταμένων δεδομένων.\nΠαρακαλούμε επιλέγξτε ένα στοιχείο από το μενού Προιόντα.");
                }
            }
        private void repLunghezza_EditValueChanged(object sender, EventArgs e)
            {
            // Posts the spin value to the bound property as soon as it changes, without waiting
            // for the editor to lose focus.
            bool result = this.propGrid.PostEditor();
            }
        #endregion
        }
    }

/*
 * Fills the form's editors and grids from the defaults held in defaultClone, resolving each stored
 * product code against catalogue lists read through DataStoreManager for the current documento.
 * LoadData drives everything. For each picker it looks up the stored code in the matching
 * catalogue and passes the found element, or null, to GetMarcaCodice. It then writes distances,
 * counts, attenuator limits and the distribution type, and fills the grids from
 * semicolon-separated code lists. Change and click handlers are detached before these writes and
 * reattached only after the grids are loaded, so loading never runs them.
 */
using VectorDraw.Geometry;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;

using Applicazione.Biz;

using Applicazione.Common;
using static Applicazione.Common.ImpiantoWizard;

using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

using System;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Applicazione.Forms
{
    public partial class FrmDefaultWizardMarca : FrmBase
    {
        /// <summary>
        /// Reads defaultClone and documento, which must both be set before this runs. Each block
        /// below is independent, except that the handler detach, the value writes, the grid loading
        /// and the handler reattach must stay in that order.
        /// </summary>
        private void LoadData()
        {
            #region Caricamento cavi

            // Each lookup fetches the whole cable catalogue again and searches it with List.Find.
            // Find returns null when no element has the stored code, and that null is what
            // GetMarcaCodice then receives. The six cable pickers share one catalogue and differ
            // only in which default code of defaultClone they match.
            ctrlCavoSorgenteCentraleTV.Codice = GetMarcaCodice(DataStoreManager.GetCavi(ArchiviWizard.Catalogo_Cavi, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodCavoSorgenteCentraleTV));

            ctrlCavoMontanteTV.Codice = GetMarcaCodice(DataStoreManager.GetCavi(ArchiviWizard.Catalogo_Cavi, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodCavoMontanteTV));

            ctrlCavoDistribuzioneTV.Codice = GetMarcaCodice(DataStoreManager.GetCavi(ArchiviWizard.Catalogo_Cavi, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodCavoDistribuzioneTV));

            ctrlCavoSorgenteCentraleSAT.Codice = GetMarcaCodice(DataStoreManager.GetCavi(ArchiviWizard.Catalogo_Cavi, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodCavoSorgenteCentraleSAT));

            ctrlCavoMontanteSAT.Codice = GetMarcaCodice(DataStoreManager.GetCavi(ArchiviWizard.Catalogo_Cavi, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodCavoMontanteSAT));

            ctrlCavoDistribuzioneSAT.Codice = GetMarcaCodice(DataStoreManager.GetCavi(ArchiviWizard.Catalogo_Cavi, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodCavoDistribuzioneSAT));

            #endregion
            #region Caricamento prese

            // All three outlet pickers (TV, SAT and combined SAT/TV) search the same outlet
            // catalogue.
            ctrlPresaTV.Codice = GetMarcaCodice(DataStoreManager.GetPrese(ArchiviWizard.Catalogo_Prese, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodPresaTV));

            ctrlPresaSAT.Codice = GetMarcaCodice(DataStoreManager.GetPrese(ArchiviWizard.Catalogo_Prese, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodPresaSAT));

            ctrlPresaSATTV.Codice = GetMarcaCodice(DataStoreManager.GetPrese(ArchiviWizard.Catalogo_Prese, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodPresaSATTV));

            #endregion
            #region Caricamento LNB Ottici

            // The two optical LNB pickers search different catalogues. A stored code is found only
            // if it belongs to the catalogue of its own picker. For example, an ODU32 code saved
            // as the standard default resolves to null here.
            ctrlLNBOtticoStandard.Codice = GetMarcaCodice(DataStoreManager.GetLNBOttici(ArchiviWizard.Catalogo_LnbOtticoStandard, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodLNBOtticoStandard));

            ctrlLNBOtticoODU32.Codice = GetMarcaCodice(DataStoreManager.GetLNBOttici(ArchiviWizard.Catalogo_LnbOtticoODU32, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodLNBOtticoODU32));

            #endregion
            #region Caricamento Trasmettitori Ottici

            // The TV transmitter and the wideband transmitter are looked up in separate
            // catalogues, following the same rule as the optical LNBs.
            ctrlTrasmettitoreOtticoTV.Codice = GetMarcaCodice(DataStoreManager.GetTrasmettitoriOttici(ArchiviWizard.Catalogo_Trasmettitori_Ottici, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodTrasmettitoreOtticoTV));

            ctrlTrasmettitoreOtticoWB.Codice = GetMarcaCodice(DataStoreManager.GetTrasmettitoriOttici(ArchiviWizard.Catalogo_Trasmettitori_Ottici_Wideband, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodTrasmettitoreOtticoWB));

            #endregion
            #region Caricamento Ricevitori Ottici

            // Each of the four optical receiver pickers has its own catalogue: standard, QUAD,
            // DCSS and wideband.
            ctrlRicevitoreOtticoTV.Codice = GetMarcaCodice(DataStoreManager.GetRicevitoriOttici(ArchiviWizard.Catalogo_Ricevitori_Ottici, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodRicevitoreOtticoTV));

            ctrlRicevitoreOttico4Polarita.Codice = GetMarcaCodice(DataStoreManager.GetRicevitoriOttici(ArchiviWizard.Catalogo_Ricevitori_Ottici_QUAD, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodRicevitoreOtticoQUAD));

            ctrlRicevitoreOtticoTvSatStandard.Codice = GetMarcaCodice(DataStoreManager.GetRicevitoriOttici(ArchiviWizard.Catalogo_Ricevitori_Ottici_DCSS, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodRicevitoreOtticoDCSS));

            ctrlRicevitoreOtticoWideband.Codice = GetMarcaCodice(DataStoreManager.GetRicevitoriOttici(ArchiviWizard.Catalogo_Ricevitori_Ottici_Wideband, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodRicevitoreOtticoWB));

            #endregion
            #region Caricamento LNB, Parabole e Accessori di ricezione

            // The LNB and dish pairs are split into standard and wideband catalogues, so each
            // default code is matched only within its own variant.
            ctrlLNB.Codice = GetMarcaCodice(DataStoreManager.GetLNBs(ArchiviWizard.Catalogo_Lnb, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodLNB));

            ctrlParabola.Codice = GetMarcaCodice(DataStoreManager.GetParabole(ArchiviWizard.Catalogo_Antenne, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodParabola));

            ctrlLNBWideband.Codice = GetMarcaCodice(DataStoreManager.GetLNBs(ArchiviWizard.Catalogo_LnbWideBand, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodLNBWB));

            ctrlParabolaWideband.Codice = GetMarcaCodice(DataStoreManager.GetParabole(ArchiviWizard.Catalogo_Antenne_Wideband, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodParabolaWB));

            // Terminating loads, the attenuator and all the accessories below are looked up in the
            // single catalogue of miscellaneous accessories.
            ctrlResistenzaChiusura.Codice = GetMarcaCodice(DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodTappo));

            ctrlResistenzaChiusuraMultiswitchWideband.Codice = GetMarcaCodice(DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodTappoWB));

            // The attenuator code comes from the AttenuatoreRF object instead of a plain code
            // property. That object is dereferenced here and again for the limits below, so it
            // must not be null.
            ctrlAttenuatore.Codice = GetMarcaCodice(DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento)
                .Find(x => x.Codice == this.defaultClone.AttenuatoreRF.Codice));

            #endregion
            #region Caricamento Accessori di Distribuzione

            // The one-hole and two-hole outlet adapters use the same accessory catalogue as the
            // other accessories.
            ctrlAdattatorePresa1Foro.Codice = GetMarcaCodice(DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodAdattatore1Foro));

            ctrlAdattatorePresa2Fori.Codice = GetMarcaCodice(DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodAdattatore2Fori));

            #endregion
            #region Caricamento Accessori Finali

            // The F connector, the LNB power supply and the injector are all resolved from the
            // accessory catalogue.
            ctrlConnettoreF.Codice = GetMarcaCodice(DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodConnettoreF));

            ctrlAlimentatoreLNB.Codice = GetMarcaCodice(DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodAlimentatore));

            ctrlIniettoreAlimentazioneLNB.Codice = GetMarcaCodice(DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento)
                .Find(x => x.Codice == this.defaultClone.DefaultCodIniettore));

            #endregion
            #region Caricamento impianto e altre proprieta'

            // EditValueChanged also fires when code assigns EditValue, so the handlers are removed
            // before the stored values are written. Every removal here has a matching addition at
            // the end of the method. Removing a handler that is not subscribed does nothing, but
            // adding one without a matching removal would subscribe it twice, so both lists must
            // change together.
            this.seDistanzaSorgenteCentrale.EditValueChanged -= this.seDistanzaSorgenteCentrale_EditValueChanged;
            this.seDistanzaCentraleTestaScala.EditValueChanged -= this.seDistanzaCentraleTestaScala_EditValueChanged;
            this.seDistanzaTraPiani.EditValueChanged -= this.seDistanzaTraPiani_EditValueChanged;
            this.seDistanzaTraPianiHotel.EditValueChanged -= this.seDistanzaTraPianiHotel_EditValueChanged;
            this.seDistanzaDistribuzione.EditValueChanged -= this.seDistanzaDistribuzione_EditValueChanged;

            this.seNumeroSwitchCascata.EditValueChanged -= this.seNumeroSwitchCascata_EditValueChanged;
            this.seNumeroPreseDerivata.EditValueChanged -= this.seNumeroPreseDerivata_EditValueChanged;
            this.seMinimoAttenuatore.EditValueChanged -= this.seMinimoAttenuatore_EditValueChanged;
            this.seMassimoAttenuatore.EditValueChanged -= this.seMassimoAttenuatore_EditValueChanged;
            this.seNumeroDerivazioniAlimentate.EditValueChanged -= this.SeNumeroDerivazioniAlimentate_EditValueChanged;

            // Setting SelectedIndex below raises SelectedIndexChanged, so this handler is detached
            // as well.
            this.cmbTipoDistribuzione.SelectedIndexChanged -= this.CmbTipoDistribuzione_SelectedIndexChanged;

            // The add and delete buttons of the three adapter grids are detached too. They are
            // restored together with the editor handlers.
            this.btnAddAdattatoreFCAPCFemmina.Click -= this.BtnAddAdattatoreFCAPCFemmina_Click;
            this.btnDelAdattatoreFCAPCFemmina.Click -= this.BtnDelAdattatoreFCAPCFemmina_Click;
            this.btnAddAdattatoreSCAPCFemmina.Click -= this.BtnAddAdattatoreSCAPCFemmina_Click;
            this.btnDelAdattatoreSCAPCFemmina.Click -= this.BtnDelAdattatoreSCAPCFemmina_Click;
            this.btnAddAdattatoreSCAPCMaschio.Click -= this.BtnAddAdattatoreSCAPCMaschio_Click;
            this.btnDelAdattatoreSCAPCMaschio.Click -= this.BtnDelAdattatoreSCAPCMaschio_Click;

            // The distances are written through EditValue directly from defaultClone.
            this.seDistanzaSorgenteCentrale.EditValue = this.defaultClone.DistanzaSorgenteCentrale;
            this.seDistanzaCentraleTestaScala.EditValue = this.defaultClone.DistanzaCentraleTestaScala;
            this.seDistanzaTraPiani.EditValue = this.defaultClone.DistanzaTraPiani;
            this.seDistanzaTraPianiHotel.EditValue = this.defaultClone.DistanzaTraPianiHotel;
            this.seDistanzaDistribuzione.EditValue = this.defaultClone.DistanzaDistribuzione;

            // The two counts are set through the spin editors' Value property rather than
            // EditValue.
            this.seNumeroSwitchCascata.Value = this.defaultClone.DefaultNumeroSwitchDivisore;
            this.seNumeroPreseDerivata.Value = this.defaultClone.DefaultNumeroPreseDerivata;

            // The minimum and maximum come from the same AttenuatoreRF object whose code selected
            // the attenuator picker above.
            this.seMinimoAttenuatore.EditValue = this.defaultClone.AttenuatoreRF.ValoreMin;
            this.seMassimoAttenuatore.EditValue = this.defaultClone.AttenuatoreRF.ValoreMax;
            this.seNumeroDerivazioniAlimentate.EditValue = this.defaultClone.NumeroDerivazioniAlimentate;

            // The enum's numeric value is used as a list position, so the combo items must be in
            // the same order as the enum values. For example, a member with value 2 selects the
            // third item.
            this.cmbTipoDistribuzione.SelectedIndex = (int)this.defaultClone.TipoDistribuzione;

            #endregion
            #region Caricamento griglie

            // The grids are filled while the handlers are still detached. Each loader replaces its
            // grid's data source with a new list built from a code string in defaultClone.
            CaricaGrigliaAdattatoriClickFCPC();

            CaricaGrigliaAdattatoriSCAPCFemmina();

            CaricaGrigliaAdattatoriSCAPCMaschio();

            CaricaGrigliaAccessoriFissaggioSAT();

            CaricaGrigliaAccessoriFissaggioTV();

            #endregion
            #region Ripristino degli handler dei controlli

            // Reattaches exactly the set of handlers removed above, so later user edits reach them
            // again.
            this.seDistanzaSorgenteCentrale.EditValueChanged += this.seDistanzaSorgenteCentrale_EditValueChanged;
            this.seDistanzaCentraleTestaScala.EditValueChanged += this.seDistanzaCentraleTestaScala_EditValueChanged;
            this.seDistanzaTraPiani.EditValueChanged += this.seDistanzaTraPiani_EditValueChanged;
            this.seDistanzaTraPianiHotel.EditValueChanged += this.seDistanzaTraPianiHotel_EditValueChanged;
            this.seDistanzaDistribuzione.EditValueChanged += this.seDistanzaDistribuzione_EditValueChanged;

            this.seNumeroSwitchCascata.EditValueChanged += this.seNumeroSwitchCascata_EditValueChanged;
            this.seNumeroPreseDerivata.EditValueChanged += this.seNumeroPreseDerivata_EditValueChanged;
            this.seMinimoAttenuatore.EditValueChanged += this.seMinimoAttenuatore_EditValueChanged;
            this.seMassimoAttenuatore.EditValueChanged += this.seMassimoAttenuatore_EditValueChanged;
            this.seNumeroDerivazioniAlimentate.EditValueChanged += this.SeNumeroDerivazioniAlimentate_EditValueChanged;

            this.cmbTipoDistribuzione.SelectedIndexChanged += this.CmbTipoDistribuzione_SelectedIndexChanged;

            this.btnAddAdattatoreFCAPCFemmina.Click += this.BtnAddAdattatoreFCAPCFemmina_Click;
            this.btnDelAdattatoreFCAPCFemmina.Click += this.BtnDelAdattatoreFCAPCFemmina_Click;
            this.btnAddAdattatoreSCAPCFemmina.Click += this.BtnAddAdattatoreSCAPCFemmina_Click;
            this.btnDelAdattatoreSCAPCFemmina.Click += this.BtnDelAdattatoreSCAPCFemmina_Click;
            this.btnAddAdattatoreSCAPCMaschio.Click += this.BtnAddAdattatoreSCAPCMaschio_Click;
            this.btnDelAdattatoreSCAPCMaschio.Click += this.BtnDelAdattatoreSCAPCMaschio_Click;

            #endregion
        }
        #region Caricatori grigliati

        /// <summary>
        /// Builds the TV mounting accessory grid from a semicolon-separated code list. For example,
        /// "A;B;;C" splits into four entries. The empty entry and any code missing from the
        /// catalogue find nothing and are skipped. A repeated code adds the same element twice, and
        /// the rows follow the order of the codes. A null code string makes Split throw.
        /// </summary>
        private void CaricaGrigliaAccessoriFissaggioTV()
        {
            string[] source = this.defaultClone.DefaultCodesAccessoriFissaggioTV.Split(new Char[] { ';' });

            List<DataElement> lstDataElement = new List<DataElement>();

            foreach (string item in source)
            {
                // The accessory catalogue is fetched again for every code. Find returns the first
                // element with a matching Codice, or null.
                DataElement de = DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento).Find(x => x.Codice == item);

                if (!object.ReferenceEquals(de, null))
                {
                    lstDataElement.Add(de);
                }
            }

            // The old source is cleared before the new list is bound, so the grid shows only the
            // newly built list.
            this.gridCtrlAccessoriFissaggioTV.DataSource = null;
            this.gridCtrlAccessoriFissaggioTV.DataSource = lstDataElement;
        }

        /// <summary>
        /// Works like the TV loader, but reads the SAT code list and fills the SAT grid.
        /// </summary>
        private void CaricaGrigliaAccessoriFissaggioSAT()
        {
            string[] source = this.defaultClone.DefaultCodesAccessoriFissaggioSAT.Split(new Char[] { ';' });

            List<DataElement> lstDataElement = new List<DataElement>();

            foreach (string item in source)
            {
                DataElement de = DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento).Find(x => x.Codice == item);

                if (!object.ReferenceEquals(de, null))
                {
                    lstDataElement.Add(de);
                }
            }

            this.gridCtrlAccessoriFissaggioSAT.DataSource = null;
            this.gridCtrlAccessoriFissaggioSAT.DataSource = lstDataElement;
        }

        /// <summary>
        /// Splits the male SC/APC adapter codes and resolves each one first in the accessory
        /// catalogue, then in the optical fibre catalogue. A code found in both resolves to the
        /// accessory. A code found in neither, including an empty entry, adds no row.
        /// </summary>
        private void CaricaGrigliaAdattatoriSCAPCMaschio()
        {
            string[] source = this.defaultClone.AdattatoreClickSCAPC_Maschio.Split(new Char[] { ';' });

            List<DataElement> lstDataElement = new List<DataElement>();

            foreach (string item in source)
            {
                DataElement de = DataStoreManager.GetAccessori(ArchiviWizard.Catalogo_Accessori_Vari, this.documento).Find(x => x.Codice == item);

                if (!object.ReferenceEquals(de, null))
                {
                    lstDataElement.Add(de);
                }
                else
                {
                    // Recupero info dal catalogo delle fibre ottiche
                    DataElement defibraottica = DataStoreManager.GetCaviOttici(ArchiviWizard.Catalogo_Fibre_Ottiche, this.documento).Find(x => x.Codice == item);

                    // This fallback runs only when the accessory lookup returned null, so an
                    // element from the fibre catalogue never replaces one already found.
                    if(!object.ReferenceEquals(defibraottica, null))
                    {
                        lstDataElement.Add(defibraottica);
                    }
                }
            }

            // Both kinds of element go into the same list, so the grid shows accessories and
            // optical fibre items in the order their codes appear.
            this.gridCtrlAdattatoreSCAPCMaschio.DataSource = null;
            this.gridCtrlAdattatoreSCAPCMaschio.DataSource = lstDataElement;
        }

        #endregion
    }
}

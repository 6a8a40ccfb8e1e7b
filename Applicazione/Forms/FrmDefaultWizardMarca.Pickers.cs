/*
 * Lets the user edit the design wizard's default components and numeric settings on a working
 * copy, defaultClone, instead of on live data. Each numeric editor's change handler writes its
 * value straight into that copy. Each component row has a Dettagli handler, which finds the
 * current code in the program archive and shows that item, and a Scegli handler, which opens a
 * picker preselected on it, stores the returned code and refreshes the row. Two grid loaders turn
 * a separator-joined code string from the copy into a list of archive items. The copy reaches the
 * project defaults, and optionally the application-wide defaults, only when a confirm or save
 * button copies it over; restore resets the copy and reloads the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.Common;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using static Applicazione.Utilita;



using static Applicazione.Global.Core;
using DevExpress.XtraTreeList;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizardMarca : FrmBase
    {
        /// <summary>
        /// Fills gridCtrlAdattatoreSCAPCFemmina from the copy's AdattatoreClickSCAPC_Femmina
        /// string. Each code in the string is looked up first among the document's adapters and, if
        /// none matches, among its optical fibres, both ignoring case. Codes with no match in
        /// either list are dropped, so the grid can show fewer rows than there are codes. Matched
        /// items keep the string's order, and a code that appears twice in the string appears twice
        /// in the grid.
        /// </summary>
        private void CaricaGrigliaAdattatoriSCAPCFemmina()
        {
            string adattatori =
                this.defaultClone.AdattatoreClickSCAPC_Femmina;
            // Codes are separated by the character with code 0xA7. For example, three codes joined
            // by that character give three parts; a string without the separator is a single part
            // and is looked up as one code.
            string[] adattatoreArray = adattatori.Split('§');
            List<DataElement> adattatoriDataElementList = new List<DataElement>();
            foreach (string item in adattatoreArray)
            {
                // The adapter list is fetched again for every part. The third argument true makes
                // String.Compare ignore case, so a part "ab1" matches an item whose Codice is
                // "AB1".
                DataElement acc =
                    DataStoreManager.GetAccessori(ArchiviWizard.Adattatore, this.documento)
                        .Find(itm =>
                              string.Compare(itm.Codice, item, true) == 0);
                if (acc != null)
                {
                    adattatoriDataElementList.Add(acc);
                }
                else
                {
                    // Fallback for a code that is not an adapter: the same case-insensitive match
                    // is tried against the FibraOttica cables before the part is skipped.
                    DataElement fibra =
                        DataStoreManager.GetCaviOttici(
                            ArchiviWizard.FibraOttica, this.documento)
                            .Find(itm =>
                                  string.Compare(itm.Codice, item, true) == 0);
                    if (fibra != null)
                    {
                        adattatoriDataElementList.Add(fibra);
                    }
                }
            }
            // DataSource is cleared before the new list is assigned, so after a reset the grid
            // binds to the freshly built list and not to the previous one.
            this.gridCtrlAdattatoreSCAPCFemmina.DataSource = null;
            this.gridCtrlAdattatoreSCAPCFemmina.DataSource =
                adattatoriDataElementList;
        }

        /// <summary>
        /// Same steps as CaricaGrigliaAdattatoriSCAPCFemmina, but it reads AdattatoreClickFCPC and
        /// binds the result to gridCtrlAdattatoreFCAPCFemmina. The two loaders are separate copies,
        /// so a change to one must be repeated in the other.
        /// </summary>
        private void CaricaGrigliaAdattatoriClickFCPC()
        {
            string adattatori = this.defaultClone.AdattatoreClickFCPC;
            // Uses the same 0xA7 separator as the other loader, so both strings must join their
            // codes with that character or the codes will not be found.
            string[] adattatoreArray = adattatori.Split('§');
            List<DataElement> adattatoriDataElementList = new List<DataElement>();
            foreach (string item in adattatoreArray)
            {
                DataElement acc =
                    DataStoreManager.GetAccessori(ArchiviWizard.Adattatore, this.documento)
                        .Find(itm =>
                              String.Compare(itm.Codice, item, true) == 0);
                if (acc != null)
                {
                    adattatoriDataElementList.Add(acc);
                }
                else
                {
                    // An unmatched adapter code falls back to the optical fibres, again ignoring
                    // case. A code that matches neither list is skipped without any message.
                    DataElement fibra =
                        DataStoreManager.GetCaviOttici(
                            ArchiviWizard.FibraOttica, this.documento).Find(
                            itm => String.Compare(itm.Codice, item, true) == 0);
                    if (fibra != null)
                    {
                        adattatoriDataElementList.Add(fibra);
                    }
                }
            }
            // Clearing the binding first makes the grid show only the list built in this call.
            this.gridCtrlAdattatoreFCAPCFemmina.DataSource = null;
            this.gridCtrlAdattatoreFCAPCFemmina.DataSource =
                adattatoriDataElementList;
        }

        /// <summary>
        /// Stores the spin editor's value in the copy as an int. The explicit cast drops any
        /// fractional part, so 2.9 is stored as 2. The project sees the value only after a confirm
        /// or save button copies the clone.
        /// </summary>
        private void SeNumeroDerivazioniAlimentate_EditValueChanged
            (object sender, EventArgs e)
        {
            this.defaultClone.NumeroDerivazioniAlimentate =
                (int) this.seNumeroDerivazioniAlimentate.Value;
        }

        /// <summary>
        /// Writes only the upper bound of the copy's AttenuatoreRF range, as a double. The lower
        /// bound has its own handler, so each edit changes one bound and leaves the other as it
        /// was.
        /// </summary>
        private void seMassimoAttenuatore_EditValueChanged
            (object sender, EventArgs e)
        {
            this.defaultClone.AttenuatoreRF.ValoreMax =
                (double) this.seMassimoAttenuatore.Value;
        }

        /// <summary>
        /// Writes the lower bound of the same AttenuatoreRF range, as a double, independently of
        /// the upper bound.
        /// </summary>
        private void seMinimoAttenuatore_EditValueChanged
            (object sender, EventArgs e)
        {
            this.defaultClone.AttenuatoreRF.ValoreMin =
                (double) this.seMinimoAttenuatore.Value;
        }

        /// <summary>
        /// seNumeroSwitchCascata feeds DefaultNumeroSwitchDivisore. The cast to int truncates any
        /// fraction, as in the other count editors.
        /// </summary>
        private void seNumeroSwitchCascata_EditValueChanged
            (object sender, EventArgs e)
        {
            this.defaultClone.DefaultNumeroSwitchDivisore =
                (int) this.seNumeroSwitchCascata.Value;
        }

        /// <summary>
        /// Stores the editor's value, truncated to int, as DefaultNumeroPreseDerivata in the copy.
        /// </summary>
        private void seNumeroPreseDerivata_EditValueChanged
            (object sender, EventArgs e)
        {
            this.defaultClone.DefaultNumeroPreseDerivata =
                (int) this.seNumeroPreseDerivata.Value;
        }

        /// <summary>
        /// Applies the edited copy to the current project only. Copy takes the clone's values into
        /// the document's wizard defaults first; then setting DialogResult to OK closes a modally
        /// shown form and reports acceptance. Because the copy runs first, the caller finds the new
        /// defaults in place when ShowDialog returns.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            this.documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.
                Copy(this.defaultClone);
            
           this.DialogResult = DialogResult.OK;
            
        }

        /// <summary>
        /// Saves the copy in two places: the current project and ApplicationOptions, the
        /// application-wide defaults. It then shows a localized confirmation. Unlike confirm, it
        /// does not set DialogResult, so the dialog stays open and editing continues on the same
        /// clone.
        /// </summary>
        private void btnImpostaDefault_Click(object sender, EventArgs e)
        {
            this.documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.
                Copy(this.defaultClone);
            // Both Copy calls read from the same defaultClone, so the project and the application
            // options receive the same set of values.
            ApplicationOptions.ParametriImpianto.ImpiantoWizardDefaultData.Copy(
                this.defaultClone);
            // The same confirmation as FrmDefaultWizard shows, by message code.
            ADF.Messages.MessageManager.ShowMessageByCode(ADF.Messages.Modulo.Programma, ADF.Messages.MessageType.Information, (int)ADF.Messages.MessageCode.Error12224);
        }

        /// <summary>
        /// Only defaultClone is reset here; the project and application defaults stay unchanged
        /// until a confirm or save copies the reset values over them.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Reset must run before LoadData. In the reverse order the controls would reload the
            // edits that are being discarded.
            this.defaultClone.Reset();
            LoadData();
        }

        #region LNB Ottico

        /// <summary>
        /// Finds the optical LNB whose Codice equals DefaultCodLNBOtticoStandard and passes it to
        /// LNBOtticoHelper.Visualizza with false. This lookup uses plain == equality, which is
        /// case-sensitive, unlike the grid loaders.
        /// </summary>
        private void ctrlLNBOtticoStandard_DettagliClick(object sender,
                                                         EventArgs e)
        {
            DeLNBOttico lnb =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    LNBOttici.Find(
                    item =>
                    item.Codice ==
                    this.defaultClone.DefaultCodLNBOtticoStandard);

			LNBOtticoHelper.Visualizza(this.documento, lnb, false);
        }

        /// <summary>
        /// The current item is found first so it can be passed to Seleziona as the starting
        /// selection. The Codice of the returned item is written to the copy, and the row's Codice
        /// is then set from GetMarcaCodice of that same item.
        /// </summary>
        private void ctrlLNBOtticoStandard_ScegliClick(object sender, EventArgs e)
        {
            DeLNBOttico lnb =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    LNBOttici.Find(
                    item =>
                    item.Codice ==
                    this.defaultClone.DefaultCodLNBOtticoStandard);
            // The null third argument means no filter object is passed, unlike the outlet pickers,
            // which pass a FiltroPrese.
            lnb = LNBOtticoHelper.Seleziona(this.documento, lnb, null, false);
            if (lnb == null)
                return;
            this.defaultClone.DefaultCodLNBOtticoStandard = lnb.Codice;
            this.ctrlLNBOtticoStandard.Codice = GetMarcaCodice(lnb);
        }

        /// <summary>
        /// Same find-and-show steps for the row keyed on DefaultCodLNBOtticoODU32. Both optical LNB
        /// rows search the same LNBOttici list but keep separate codes in the copy.
        /// </summary>
        private void ctrlLNBOtticoODU32_DettagliClick(object sender,
                                                      EventArgs e)
        {
            DeLNBOttico lnb =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    LNBOttici.Find(
                    item =>
                    item.Codice ==
                    this.defaultClone.DefaultCodLNBOtticoODU32);
			LNBOtticoHelper.Visualizza(this.documento, lnb, false);
        }

        /// <summary>
        /// Picks the ODU32 optical LNB, stores the returned code in DefaultCodLNBOtticoODU32 and
        /// refreshes ctrlLNBOtticoODU32.
        /// </summary>
        private void ctrlLNBOtticoODU32_ScegliClick(object sender, EventArgs e)
        {
            DeLNBOttico lnb =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    LNBOttici.Find(
                    item =>
                    item.Codice ==
                    this.defaultClone.DefaultCodLNBOtticoODU32);
            lnb = LNBOtticoHelper.Seleziona(this.documento, lnb, null, false);
            if (lnb == null)
                return;
            this.defaultClone.DefaultCodLNBOtticoODU32 = lnb.Codice;
            this.ctrlLNBOtticoODU32.Codice = GetMarcaCodice(lnb);
        }

        #endregion

        #region Trasmettitore Ottico

        /// <summary>
        /// Looks up DefaultCodTrasmettitoreOtticoTV in TrasmettitoriOttici. The row it serves is
        /// the control ctrlTrasmettitoreOtticoTV, even though this handler's name has no TV suffix.
        /// </summary>
        private void ctrlTrasmettitoreOttico_DettagliClick(object sender,
                                                           EventArgs e)
        {
            DeTrasmettitoreOttico tras =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    TrasmettitoriOttici.Find(
                    item => item.Codice == this.defaultClone.DefaultCodTrasmettitoreOtticoTV);
			TrasmettitoreOtticoHelper.Visualizza(this.documento, tras, false);
        }

        /// <summary>
        /// Seleziona starts from the current TV transmitter. The returned code goes to
        /// DefaultCodTrasmettitoreOtticoTV, and the display goes to ctrlTrasmettitoreOtticoTV.
        /// </summary>
        private void ctrlTrasmettitoreOttico_ScegliClick(object sender,
                                                         EventArgs e)
        {
            DeTrasmettitoreOttico tras =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    TrasmettitoriOttici.Find(
                    item => item.Codice == this.defaultClone.DefaultCodTrasmettitoreOtticoTV);
            tras = TrasmettitoreOtticoHelper.Seleziona(this.documento, tras, null, false);
            if (tras == null)
                return;
            this.defaultClone.DefaultCodTrasmettitoreOtticoTV = tras.Codice;
            this.ctrlTrasmettitoreOtticoTV.Codice = GetMarcaCodice(tras);
        }

        /// <summary>
        /// Searches the same TrasmettitoriOttici list, keyed on the separate code
        /// DefaultCodTrasmettitoreOtticoWB.
        /// </summary>
        private void ctrlTrasmettitoreOtticoWB_DettagliClick(object sender, EventArgs e)
        {
            DeTrasmettitoreOttico tras =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    TrasmettitoriOttici.Find(
                    item => item.Codice == this.defaultClone.DefaultCodTrasmettitoreOtticoWB);
			TrasmettitoreOtticoHelper.Visualizza(this.documento, tras, false);
        }

        /// <summary>
        /// Choosing here changes only the WB code; the TV transmitter default is untouched.
        /// </summary>
        private void ctrlTrasmettitoreOtticoWB_ScegliClick(object sender, EventArgs e)
        {
            DeTrasmettitoreOttico tras =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    TrasmettitoriOttici.Find(
                    item => item.Codice == this.defaultClone.DefaultCodTrasmettitoreOtticoWB);
            tras = TrasmettitoreOtticoHelper.Seleziona(this.documento, tras, null, false);
            if (tras == null)
                return;
            this.defaultClone.DefaultCodTrasmettitoreOtticoWB = tras.Codice;
            this.ctrlTrasmettitoreOtticoWB.Codice = GetMarcaCodice(tras);
        }

        #endregion

        #region LNB

        /// <summary>
        /// Finds the default LNB by exact code in the LNBs list and shows it through
        /// LNBHelper.Visualizza.
        /// </summary>
        private void ctrlLNB_DettagliClick(object sender, EventArgs e)
        {
            DeLNB lnb =
                DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.
                    Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodLNB);
			LNBHelper.Visualizza(this.documento, lnb, false);
        }

        /// <summary>
        /// Picks an LNB starting from the current default, then updates DefaultCodLNB and ctrlLNB
        /// from the returned item.
        /// </summary>
        private void ctrlLNB_ScegliClick(object sender, EventArgs e)
        {
            DeLNB lnb =
                DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.
                    Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodLNB);
            lnb = LNBHelper.Seleziona(this.documento, lnb, null, false);
            if (lnb == null)
                return;
            this.defaultClone.DefaultCodLNB = lnb.Codice;
            this.ctrlLNB.Codice = GetMarcaCodice(lnb);
        }

        #endregion

        #region Parabola

        /// <summary>
        /// Finds the dish whose Codice equals DefaultCodParabola in Parabole and shows it through
        /// ParabolaHelper.Visualizza.
        /// </summary>
        private void ctrlParabola_DettagliClick(object sender, EventArgs e)
        {
            DeParabola parabola =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    Parabole.Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodParabola);
			ParabolaHelper.Visualizza(this.documento, parabola, false);
        }

        /// <summary>
        /// Same pick-store-display order as the other rows, applied to DefaultCodParabola and
        /// ctrlParabola.
        /// </summary>
        private void ctrlParabola_ScegliClick(object sender, EventArgs e)
        {
            DeParabola parabola =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    Parabole.Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodParabola);
            parabola = ParabolaHelper.Seleziona(this.documento, parabola, null, false);
            if (parabola == null)
                return;
            this.defaultClone.DefaultCodParabola = parabola.Codice;
            this.ctrlParabola.Codice = GetMarcaCodice(parabola);
        }

        #endregion

        #region Prese

        /// <summary>
        /// Shows the TV outlet keyed on DefaultCodPresaTV. All three outlet rows search the same
        /// Prese list.
        /// </summary>
        private void ctrlPresaTV_DettagliClick(object sender, EventArgs e)
        {
            DePresa presa =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    Prese.Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodPresaTV);
			PresaHelper.Visualizza(this.documento, presa, false);
        }

        private void ctrlPresaTV_ScegliClick(object sender, EventArgs e)
        {
            DePresa presa =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    Prese.Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodPresaTV);
            // The filter sets TipoUso to USO_TV. The SAT and SAT-TV rows pass USO_SAT and
            // USO_SAT_TV instead, so each outlet default is chosen through Seleziona with its own
            // use type.
            FiltroPrese filtro = new FiltroPrese()
            {
                TipoUso = FiltroPrese.TipiUsoFiltro.USO_TV
            };

            presa = PresaHelper.Seleziona(this.documento, presa, filtro, false);
            if (presa == null)
                return;
            this.defaultClone.DefaultCodPresaTV = presa.Codice;
            this.ctrlPresaTV.Codice = GetMarcaCodice(presa);
        }

        /// <summary>
        /// Shows the outlet keyed on DefaultCodPresaSAT through PresaHelper.Visualizza.
        /// </summary>
        private void ctrlPresaSAT_DettagliClick(object sender, EventArgs e)
        {
            DePresa presa =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    Prese.Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodPresaSAT);
			PresaHelper.Visualizza(this.documento, presa, false);
        }

        private void ctrlPresaSAT_ScegliClick(object sender, EventArgs e)
        {
            DePresa presa =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    Prese.Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodPresaSAT);
            // Uses USO_SAT, so this picker receives a different filter from the TV and SAT-TV
            // rows, even though it searches the same Prese list.
            FiltroPrese filtro = new FiltroPrese()
            {
                TipoUso = FiltroPrese.TipiUsoFiltro.USO_SAT
            };

            presa = PresaHelper.Seleziona(this.documento, presa, filtro, false);
            if (presa == null)
                return;
            this.defaultClone.DefaultCodPresaSAT = presa.Codice;
            this.ctrlPresaSAT.Codice = GetMarcaCodice(presa);
        }

        #endregion

        #region PresaSAT-TV

        /// <summary>
        /// Shows the outlet keyed on DefaultCodPresaSATTV, a code kept separate from the TV and SAT
        /// outlet defaults.
        /// </summary>
        private void ctrlPresaSATTV_DettagliClick(object sender, EventArgs e)
        {
            DePresa presa =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    Prese.Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodPresaSATTV);
            PresaHelper.Visualizza(this.documento, presa, false);
        }

        private void ctrlPresaSATTV_ScegliClick(object sender, EventArgs e)
        {
            DePresa presa =
                DataStoreManager.ArchivioManagerProgramma.Archivio.
                    Prese.Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodPresaSATTV);
            // Uses USO_SAT_TV, the third use type passed to the shared outlet picker.
            FiltroPrese filtro = new FiltroPrese()
            {
                TipoUso = FiltroPrese.TipiUsoFiltro.USO_SAT_TV
            };

            presa = PresaHelper.Seleziona(this.documento, presa, filtro, false);
            if (presa == null)
                return;
            this.defaultClone.DefaultCodPresaSATTV = presa.Codice;
            this.ctrlPresaSATTV.Codice = GetMarcaCodice(presa);
        }

        #endregion

        #region CavoSorgenteCentraleTV

        /// <summary>
        /// Six cable rows (SorgenteCentrale, Montante and Distribuzione, each for TV and SAT) all
        /// search the same Cavi list. They differ only in which field of the copy they read and
        /// write and which control they refresh.
        /// </summary>
        private void ctrlCavoSorgenteCentraleTV_DettagliClick(object sender,
                                                              EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodCavoSorgenteCentraleTV);
			CavoHelper.Visualizza(this.documento, cavo, false);
        }

        private void ctrlCavoSorgenteCentraleTV_ScegliClick(object sender,
                                                            EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodCavoSorgenteCentraleTV);
            // CavoHelper.Seleziona starts from the current cable; the returned code replaces
            // DefaultCodCavoSorgenteCentraleTV before the row is refreshed.
            cavo = CavoHelper.Seleziona(this.documento, cavo, null, false);
            if (cavo == null)
                return;
            this.defaultClone.DefaultCodCavoSorgenteCentraleTV = cavo.Codice;
            this.ctrlCavoSorgenteCentraleTV.Codice = GetMarcaCodice(cavo);
        }

        #endregion

        #region CavoMontanteTV

        /// <summary>
        /// Finds the cable keyed on DefaultCodCavoMontanteTV and shows it.
        /// </summary>
        private void ctrlCavoMontanteTV_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item => item.Codice == this.defaultClone.
                                               DefaultCodCavoMontanteTV);
			CavoHelper.Visualizza(this.documento, cavo, false);
        }

        private void ctrlCavoMontanteTV_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item => item.Codice == this.defaultClone.
                                               DefaultCodCavoMontanteTV);
            // Stores the chosen cable's code as DefaultCodCavoMontanteTV and refreshes
            // ctrlCavoMontanteTV.
            cavo = CavoHelper.Seleziona(this.documento, cavo, null, false);
            if (cavo == null)
                return;
            this.defaultClone.DefaultCodCavoMontanteTV = cavo.Codice;
            this.ctrlCavoMontanteTV.Codice = GetMarcaCodice(cavo);
        }

        #endregion

        #region CavoDistribuzioneTV

        /// <summary>
        /// Finds the cable keyed on DefaultCodCavoDistribuzioneTV and shows it.
        /// </summary>
        private void ctrlCavoDistribuzioneTV_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item => item.Codice == this.defaultClone.
                                               DefaultCodCavoDistribuzioneTV);
			CavoHelper.Visualizza(this.documento, cavo, false);
        }

        private void ctrlCavoDistribuzioneTV_ScegliClick(object sender,
                                                         EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item => item.Codice == this.defaultClone.
                                               DefaultCodCavoDistribuzioneTV);
            // Stores the chosen cable's code as DefaultCodCavoDistribuzioneTV and refreshes
            // ctrlCavoDistribuzioneTV.
            cavo = CavoHelper.Seleziona(this.documento, cavo, null, false);
            if (cavo == null)
                return;
            this.defaultClone.DefaultCodCavoDistribuzioneTV = cavo.Codice;
            this.ctrlCavoDistribuzioneTV.Codice = GetMarcaCodice(cavo);
        }

        #endregion

        #region Cavo Sorgente Centrale SAT

        /// <summary>
        /// SAT counterpart of the source cable row, keyed on DefaultCodCavoSorgenteCentraleSAT and
        /// independent of the TV cable code.
        /// </summary>
        private void ctrlCavoSorgenteCentraleSAT_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodCavoSorgenteCentraleSAT);
			CavoHelper.Visualizza(this.documento, cavo, false);
        }

        private void ctrlCavoSorgenteCentraleSAT_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item =>
                    item.Codice == this.defaultClone.DefaultCodCavoSorgenteCentraleSAT);
            // The returned cable's code replaces DefaultCodCavoSorgenteCentraleSAT before
            // ctrlCavoSorgenteCentraleSAT is refreshed.
            cavo = CavoHelper.Seleziona(this.documento, cavo, null, false);
            if (cavo == null)
                return;
            this.defaultClone.DefaultCodCavoSorgenteCentraleSAT = cavo.Codice;
            this.ctrlCavoSorgenteCentraleSAT.Codice = GetMarcaCodice(cavo);
        }

        #endregion

        #region Cavo Montante SAT

        /// <summary>
        /// Finds the cable keyed on DefaultCodCavoMontanteSAT and shows it.
        /// </summary>
        private void ctrlCavoMontanteSAT_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item => item.Codice == this.defaultClone.
                                               DefaultCodCavoMontanteSAT);
			CavoHelper.Visualizza(this.documento, cavo, false);
        }

        private void ctrlCavoMontanteSAT_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item => item.Codice == this.defaultClone.
                                               DefaultCodCavoMontanteSAT);
            // Stores the chosen cable's code as DefaultCodCavoMontanteSAT and refreshes
            // ctrlCavoMontanteSAT.
            cavo = CavoHelper.Seleziona(this.documento, cavo, null, false);
            if (cavo == null)
                return;
            this.defaultClone.DefaultCodCavoMontanteSAT = cavo.Codice;
            this.ctrlCavoMontanteSAT.Codice = GetMarcaCodice(cavo);
        }

        #endregion

        #region Cavo Distribuzione SAT

        /// <summary>
        /// Finds the cable keyed on DefaultCodCavoDistribuzioneSAT and shows it.
        /// </summary>
        private void ctrlCavoDistribuzioneSAT_DettagliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item => item.Codice == this.defaultClone.
                                               DefaultCodCavoDistribuzioneSAT);
			CavoHelper.Visualizza(this.documento, cavo, false);
        }

        private void ctrlCavoDistribuzioneSAT_ScegliClick(object sender, EventArgs e)
        {
            DeCavo cavo =
                DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.
                    Find(
                    item => item.Codice == this.defaultClone.
                                               DefaultCodCavoDistribuzioneSAT);
            // Stores the chosen cable's code as DefaultCodCavoDistribuzioneSAT and refreshes
            // ctrlCavoDistribuzioneSAT.
            cavo = CavoHelper.Seleziona(this.documento, cavo, null, false);
            if (cavo == null)
                return;
            this.defaultClone.DefaultCodCavoDistribuzioneSAT = cavo.Codice;
            this.ctrlCavoDistribuzioneSAT.Codice = GetMarcaCodice(cavo);
        }

        #endregion

        private void seDistanzaSorgenteCentrale_EditValueChanged(object sender, EventArgs e)
        {
            // The distance is kept as a double, so fractions survive, unlike the count editors,
            // which truncate to int.
            this.defaultClone.DistanzaSorgenteCentrale = (double)this.seDistanzaSorgenteCentrale.Value;
        }
    }
}

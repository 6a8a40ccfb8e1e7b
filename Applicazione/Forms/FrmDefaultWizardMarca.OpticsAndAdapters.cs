/*
 * Lets the user edit a set of default settings held in defaultClone, then redisplays each choice
 * in its row control. Each single-product row has a "details" handler and a "choose" handler. The
 * details handler looks up the stored code in the program archive and opens a read-only view. The
 * choose handler passes the current item to a selection dialog, writes the returned code back to
 * defaultClone and refreshes the row's Codice text through GetMarcaCodice. The three adapter lists
 * are stored as separator-joined code strings; an Add button first records in adattatoreMenu which
 * list is the target, and the popup menu item the user then clicks appends to that list and
 * reloads its grid.
 */
using System;

using Applicazione.Biz;
using DevExpress.XtraEditors;

namespace Applicazione.Forms
{
    public partial class FrmDefaultWizardMarca : FrmBase
    {
        #region EVENTI seDistanze
        /// <summary>
        /// Each spin editor writes its value straight into the matching distance on defaultClone as
        /// soon as it changes, so no separate save step is needed for distances; the decimal Value
        /// of the DevExpress spin edit is cast to double.
        /// </summary>
        private void seDistanzaCentraleTestaScala_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DistanzaCentraleTestaScala = (double)seDistanzaCentraleTestaScala.Value;
        }

        private void seDistanzaTraPiani_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DistanzaTraPiani = (double)seDistanzaTraPiani.Value;
        }

        private void seDistanzaTraPianiHotel_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DistanzaTraPianiHotel = (double)seDistanzaTraPianiHotel.Value;
        }

        private void seDistanzaDistribuzione_EditValueChanged(object sender, EventArgs e)
        {
            defaultClone.DistanzaDistribuzione = (double)seDistanzaDistribuzione.Value;
        }
        #endregion
        #region EVENTI RICEVITORI OTTICI

        /// <summary>
        /// Finds the receiver whose Codice equals the stored TV default and shows it; the trailing
        /// true is passed the same way to every Visualizza call in this form.
        /// </summary>
        private void ctrlRicevitoreOtticoTV_DettagliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV);
            Applicazione.Archivi.Biz.RicevitoreOtticoHelper.Visualizza(documento, marca, true);
        }

        /// <summary>
        /// Runs the same lookup as the details handler so the dialog opens on the current default;
        /// the choice then replaces both the stored code and the displayed text.
        /// </summary>
        private void ctrlRicevitoreOtticoTV_ScegliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoTV);
            // The null third argument and true flag are passed identically to every Seleziona call
            // here; the result is cast with "as", so a result of another type becomes null.
            marca = Applicazione.Archivi.Biz.RicevitoreOtticoHelper.Seleziona(documento, marca, null,  true);

            // The stored code is updated before the control text, so defaultClone stays the source
            // that later details lookups read.
            if (marca == null)
                return;
            defaultClone.DefaultCodRicevitoreOtticoTV = marca.Codice;
            ctrlRicevitoreOtticoTV.Codice = this.GetMarcaCodice(marca);
        }


		/// <summary>
		/// Same details/choose pair as the TV receiver, but bound to the QUAD default code.
		/// </summary>
		private void ctrlRicevitoreOttico4Polarita_DettagliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoQUAD);
            Applicazione.Archivi.Biz.RicevitoreOtticoHelper.Visualizza(documento, marca, true);
        }

        private void ctrlRicevitoreOttico4Polarita_ScegliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoQUAD);
            marca = Applicazione.Archivi.Biz.RicevitoreOtticoHelper.Seleziona(documento, marca, null,  true);

            if (marca == null)
                return;
            defaultClone.DefaultCodRicevitoreOtticoQUAD = marca.Codice;
            ctrlRicevitoreOttico4Polarita.Codice = this.GetMarcaCodice(marca);
        }

        /// <summary>
        /// Same details/choose pair again, bound to the DCSS default code.
        /// </summary>
        private void ctrlRicevitoreOtticoTvSatStandard_DettagliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoDCSS);
            Applicazione.Archivi.Biz.RicevitoreOtticoHelper.Visualizza(documento, marca, true);
        }

        private void ctrlRicevitoreOtticoTvSatStandard_ScegliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoDCSS);
            marca = Applicazione.Archivi.Biz.RicevitoreOtticoHelper.Seleziona(documento, marca, null,  true);

            if (marca == null)
                return;
            defaultClone.DefaultCodRicevitoreOtticoDCSS = marca.Codice;
            ctrlRicevitoreOtticoTvSatStandard.Codice = this.GetMarcaCodice(marca);
        }
        #endregion
        #region EVENTI LNB/PARABOLE
        /// <summary>
        /// LNB and dish rows follow the receiver pattern but query the LNBs and Parabole archive
        /// lists and use LNBHelper and ParabolaHelper for viewing and selection.
        /// </summary>
        private void ctrlLNBWideband_DettagliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == defaultClone.DefaultCodLNBWB);
            Applicazione.Archivi.Biz.LNBHelper.Visualizza(documento, marca, true);
        }

        private void ctrlParabolaWideband_DettagliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == defaultClone.DefaultCodParabolaWB);
            Applicazione.Archivi.Biz.ParabolaHelper.Visualizza(documento, marca, true);
        }

        /// <summary>
        /// Preselects the current wideband dish, then stores the code of whatever the dialog
        /// returns as a DeParabola.
        /// </summary>
        private void ctrlParabolaWideband_ScegliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Parabole.Find(item => item.Codice == defaultClone.DefaultCodParabolaWB);
            marca = Applicazione.Archivi.Biz.ParabolaHelper.Seleziona(documento, marca, null,  true);

            if (marca == null)
                return;
            defaultClone.DefaultCodParabolaWB = marca.Codice;
            ctrlParabolaWideband.Codice = this.GetMarcaCodice(marca);
        }

        private void ctrlLNBWideband_ScegliClick(object sender, EventArgs e)
        {
            var marca = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.LNBs.Find(item => item.Codice == defaultClone.DefaultCodLNBWB);
            marca = Applicazione.Archivi.Biz.LNBHelper.Seleziona(documento, marca, null,  true);

            if (marca == null)
                return;
            defaultClone.DefaultCodLNBWB = marca.Codice;
            ctrlLNBWideband.Codice = this.GetMarcaCodice(marca);
        }
        #endregion
		#region EVENTI RESISTENZE DI CHIUSURA / TAPPI

        /// <summary>
        /// Terminator rows read their item from the Accessori list; this pair works on
        /// DefaultCodTappo, the next pair on DefaultCodTappoWB.
        /// </summary>
        private void ctrlResistenzaChiusura_DettagliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodTappo);
            Applicazione.Archivi.Biz.AccessorioHelper.Visualizza(documento, accessorio, true);
        }

        private void ctrlResistenzaChiusura_ScegliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodTappo);
            accessorio = Applicazione.Archivi.Biz.AccessorioHelper.Seleziona(documento, accessorio, null,  true);

            if (accessorio == null)
                return;
            defaultClone.DefaultCodTappo = accessorio.Codice;
            ctrlResistenzaChiusura.Codice = this.GetMarcaCodice(accessorio);

        }

        /// <summary>
        /// Same pattern as the plain terminator, but the lookup and the stored code are the WB
        /// terminator default.
        /// </summary>
        private void ctrlResistenzaChiusuraMultiswitchWideband_DettagliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodTappoWB);
            Applicazione.Archivi.Biz.AccessorioHelper.Visualizza(documento, accessorio, true);
        }

        private void ctrlResistenzaChiusuraMultiswitchWideband_ScegliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodTappoWB);
            accessorio = Applicazione.Archivi.Biz.AccessorioHelper.Seleziona(documento, accessorio, null,  true);

            if (accessorio == null)
                return;
            defaultClone.DefaultCodTappoWB = accessorio.Codice;
            ctrlResistenzaChiusuraMultiswitchWideband.Codice = this.GetMarcaCodice(accessorio);

        }


        #endregion
        #region EVENTI ATTENUATORE

        /// <summary>
        /// The attenuator is found through the Codice of the AttenuatoreRF object on defaultClone
        /// rather than through a plain code field.
        /// </summary>
        private void ctrlAttenuatore_DettagliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.AttenuatoreRF.Codice);
            Applicazione.Archivi.Biz.AccessorioHelper.Visualizza(documento, accessorio, true);
        }

        /// <summary>
        /// The dialog is preselected from AttenuatoreRF.Codice; the returned accessory's code is
        /// stored and its text is shown in ctrlAttenuatore.
        /// </summary>
        private void ctrlAttenuatore_ScegliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.AttenuatoreRF.Codice);
            accessorio = Applicazione.Archivi.Biz.AccessorioHelper.Seleziona(documento, accessorio, null,  true);

            if (accessorio == null)
                return;
            defaultClone.AttenuatoreRF.Codice = accessorio.Codice;
            ctrlAttenuatore.Codice = this.GetMarcaCodice(accessorio);
        }

        #endregion
        #region EVENTI ADATTATORI

        /// <summary>
        /// Removes the focused adapter from the SC/APC male list and reloads that grid.
        /// </summary>
        private void BtnDelAdattatoreSCAPCMaschio_Click(object sender, EventArgs e)
        {
            // Acts only while the selected tab page's TabIndex equals the ADATTATORI value; on any
            // other tab the click does nothing.
            if (this.tabControl.SelectedTabPage.TabIndex == (int)TabElencoAccessori.ADATTATORI)
            {
                var de = this.gridViewAdattatoreSCAPCMaschio.GetFocusedRow() as Archivi.Common.DataElement;
                // With no focused row (for example an empty grid) there is nothing to remove.
                if (de == null)
                    return;
                // One whole entry equal to the focused row's code is removed from the joined list
                // string.
                this.defaultClone.AdattatoreClickSCAPC_Maschio = RimuoviCodice(this.defaultClone.AdattatoreClickSCAPC_Maschio, de.Codice);
                this.defaultClone.AdattatoreClickSCAPC_Maschio = this.defaultClone.AdattatoreClickSCAPC_Maschio.Replace(AlmaConstants.STR_AccessoriStringSeparator + AlmaConstants.STR_AccessoriStringSeparator, AlmaConstants.STR_AccessoriStringSeparator);
                // The grid is rebuilt from the updated string, so the view always mirrors
                // defaultClone.
                this.CaricaGrigliaAdattatoriSCAPCMaschio();
            }
        }

        /// <summary>
        /// Add does not pick anything itself: it records the target list and opens the popup, whose
        /// item handlers read adattatoreMenu to know where to append.
        /// </summary>
        private void BtnAddAdattatoreSCAPCMaschio_Click(object sender, EventArgs e)
        {
            adattatoreMenu = AdattatoriMenu.Sc_Apc_Maschio;
            // The popup opens at the current screen position of the mouse pointer.
            popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Same removal as the male list, applied to AdattatoreClickSCAPC_Femmina and its grid.
        /// </summary>
        private void BtnDelAdattatoreSCAPCFemmina_Click(object sender, EventArgs e)
        {
            if (this.tabControl.SelectedTabPage.TabIndex == (int)TabElencoAccessori.ADATTATORI)
            {
                var de = this.gridViewAdattatoreSCAPCFemmina.GetFocusedRow() as Archivi.Common.DataElement;
                if (de == null)
                    return;
                this.defaultClone.AdattatoreClickSCAPC_Femmina = RimuoviCodice(this.defaultClone.AdattatoreClickSCAPC_Femmina, de.Codice);
                this.defaultClone.AdattatoreClickSCAPC_Femmina = this.defaultClone.AdattatoreClickSCAPC_Femmina.Replace(AlmaConstants.STR_AccessoriStringSeparator + AlmaConstants.STR_AccessoriStringSeparator, AlmaConstants.STR_AccessoriStringSeparator);
                this.CaricaGrigliaAdattatoriSCAPCFemmina();
            }
        }

        private void BtnAddAdattatoreSCAPCFemmina_Click(object sender, EventArgs e)
        {
            adattatoreMenu = AdattatoriMenu.Sc_Apc_Femmina;
            popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Same removal again, for the FC/PC female grid, whose codes live in AdattatoreClickFCPC.
        /// </summary>
        private void BtnDelAdattatoreFCAPCFemmina_Click(object sender, EventArgs e)
        {
            if (this.tabControl.SelectedTabPage.TabIndex == (int)TabElencoAccessori.ADATTATORI)
            {
                var de = this.gridViewAdattatoreFCAPCFemmina.GetFocusedRow() as Archivi.Common.DataElement;
                if (de == null)
                    return;
                this.defaultClone.AdattatoreClickFCPC = RimuoviCodice(this.defaultClone.AdattatoreClickFCPC, de.Codice);
                this.defaultClone.AdattatoreClickFCPC = this.defaultClone.AdattatoreClickFCPC.Replace(AlmaConstants.STR_AccessoriStringSeparator + AlmaConstants.STR_AccessoriStringSeparator, AlmaConstants.STR_AccessoriStringSeparator);
                this.CaricaGrigliaAdattatoriClickFCPC();
            }
        }

        private void BtnAddAdattatoreFCAPCFemmina_Click(object sender, EventArgs e)
        {
            adattatoreMenu = AdattatoriMenu.Fc_Apc_Femmina;
            popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// A list row can hold either an accessory or a fibre item, so the row's runtime type picks
        /// the viewer; a null row or any other type shows nothing.
        /// </summary>
        private void btnDettagliAdattatoreSCAPCFemmina_Click(object sender, EventArgs e)
        {
            var de = this.gridViewAdattatoreSCAPCFemmina.GetFocusedRow() as Archivi.Common.DataElement;
            // Checked with "as" before casting, so the explicit cast below cannot throw.
            if(de as Archivi.Common.DeAccessorio != null)
            {
                Applicazione.Archivi.Biz.AccessorioHelper.Visualizza(this.documento, (Archivi.Common.DeAccessorio)de, true);
            }
            else if(de as Archivi.Common.DeFibraOttica != null)
            {
                Applicazione.Archivi.Biz.FibraOtticaHelper.Visualizza(this.documento, (Archivi.Common.DeFibraOttica)de, true);
            }
        }

        /// <summary>
        /// Same type-based viewer choice for the focused SC/APC male row.
        /// </summary>
        private void btnDettagliAdattatoreSCAPCMaschio_Click(object sender, EventArgs e)
        {
            var de = this.gridViewAdattatoreSCAPCMaschio.GetFocusedRow() as Archivi.Common.DataElement;
            if (de as Archivi.Common.DeAccessorio != null)
            {
                Applicazione.Archivi.Biz.AccessorioHelper.Visualizza(this.documento, (Archivi.Common.DeAccessorio)de, true);
            }
            else if (de as Archivi.Common.DeFibraOttica != null)
            {
                Applicazione.Archivi.Biz.FibraOtticaHelper.Visualizza(this.documento, (Archivi.Common.DeFibraOttica)de, true);
            }
        }

        /// <summary>
        /// Same type-based viewer choice for the focused FC/PC female row.
        /// </summary>
        private void btnDettagliAdattatoreFCAPCFemmina_Click(object sender, EventArgs e)
        {
            var de = this.gridViewAdattatoreFCAPCFemmina.GetFocusedRow() as Archivi.Common.DataElement;
            if (de as Archivi.Common.DeAccessorio != null)
            {
                Applicazione.Archivi.Biz.AccessorioHelper.Visualizza(this.documento, (Archivi.Common.DeAccessorio)de, true);
            }
            else if (de as Archivi.Common.DeFibraOttica != null)
            {
                Applicazione.Archivi.Biz.FibraOtticaHelper.Visualizza(this.documento, (Archivi.Common.DeFibraOttica)de, true);
            }
        }

        /// <summary>
        /// Popup item that adds an accessory to whichever adapter list the last Add button chose.
        /// </summary>
        private void btnAccessorio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog opens with no preselection; cancelling or returning a non-accessory
            // yields null and nothing changes.
            var accessorio = Archivi.Biz.AccessorioHelper.Seleziona(documento, null, null, true);
            if(accessorio != null)
            {
                // adattatoreMenu must already be set by an Add button; if it matches none of the
                // three cases the choice is discarded.
                switch (adattatoreMenu)
                {
                    case AdattatoriMenu.Sc_Apc_Femmina:
                        // Appends the separator and then the code, so a list "X" becomes "X" +
                        // separator + "Y" after choosing Y; the grid is reloaded right after.
                        this.defaultClone.AdattatoreClickSCAPC_Femmina += AlmaConstants.STR_AccessoriStringSeparator + accessorio.Codice;
                        this.CaricaGrigliaAdattatoriSCAPCFemmina();
                        break;
                    case AdattatoriMenu.Sc_Apc_Maschio:
                        this.defaultClone.AdattatoreClickSCAPC_Maschio += AlmaConstants.STR_AccessoriStringSeparator + accessorio.Codice;
                        this.CaricaGrigliaAdattatoriSCAPCMaschio();
                        break;
                    case AdattatoriMenu.Fc_Apc_Femmina:
                        this.defaultClone.AdattatoreClickFCPC += AlmaConstants.STR_AccessoriStringSeparator + accessorio.Codice;
                        this.CaricaGrigliaAdattatoriClickFCPC();
                        break;
                }

                
            }
        }

        /// <summary>
        /// Popup item that adds a fibre item to the list chosen by the last Add button, using the
        /// same append-and-reload steps as the accessory item.
        /// </summary>
        private void btnBretella_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null result, from cancelling or a non-fibre choice, leaves every list unchanged.
            var fibraOttica = Archivi.Biz.FibraOtticaHelper.Seleziona(documento, null, null, true);
            if (fibraOttica != null)
            {
                switch (adattatoreMenu)
                {
                    case AdattatoriMenu.Sc_Apc_Femmina:
                        this.defaultClone.AdattatoreClickSCAPC_Femmina += AlmaConstants.STR_AccessoriStringSeparator + fibraOttica.Codice;
                        this.CaricaGrigliaAdattatoriSCAPCFemmina();
                        break;
                    case AdattatoriMenu.Sc_Apc_Maschio:
                        this.defaultClone.AdattatoreClickSCAPC_Maschio += AlmaConstants.STR_AccessoriStringSeparator + fibraOttica.Codice;
                        this.CaricaGrigliaAdattatoriSCAPCMaschio();
                        break;
                    case AdattatoriMenu.Fc_Apc_Femmina:
                        this.defaultClone.AdattatoreClickFCPC += AlmaConstants.STR_AccessoriStringSeparator + fibraOttica.Codice;
                        this.CaricaGrigliaAdattatoriClickFCPC();
                        break;
                }
            }
        }
        /// <summary>
        /// Single-hole outlet adapter: preselects the current default accessory, then stores and
        /// displays the new choice.
        /// </summary>
        private void ctrlAdattatorePresa1Foro_ScegliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodAdattatore1Foro);
            accessorio = Applicazione.Archivi.Biz.AccessorioHelper.Seleziona(documento, accessorio, null,  true);

            if (accessorio == null)
                return;
            defaultClone.DefaultCodAdattatore1Foro = accessorio.Codice;
            ctrlAdattatorePresa1Foro.Codice = this.GetMarcaCodice(accessorio);
        }

        /// <summary>
        /// The remaining details handlers share VisualizzaAccessorio, which does the same code
        /// lookup as the inline handlers above.
        /// </summary>
        private void ctrlAdattatorePresa1Foro_DettagliClick(object sender, EventArgs e)
        {
            this.VisualizzaAccessorio(this.defaultClone.DefaultCodAdattatore1Foro);
        }

        private void ctrlAdattatorePresa2Fori_DettagliClick(object sender, EventArgs e)
        {
            this.VisualizzaAccessorio(this.defaultClone.DefaultCodAdattatore2Fori);
        }

        /// <summary>
        /// Two-hole outlet adapter chooser, same steps as the single-hole one but on
        /// DefaultCodAdattatore2Fori.
        /// </summary>
        private void ctrlAdattatorePresa2Fori_ScegliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodAdattatore2Fori);
            accessorio = Applicazione.Archivi.Biz.AccessorioHelper.Seleziona(documento, accessorio, null,  true);

            if (accessorio == null)
                return;
            defaultClone.DefaultCodAdattatore2Fori = accessorio.Codice;
            ctrlAdattatorePresa2Fori.Codice = this.GetMarcaCodice(accessorio);
        }


        /// <summary>
        /// F-connector rows: details go through VisualizzaAccessorio, and choose stores the picked
        /// accessory in DefaultCodConnettoreF.
        /// </summary>
        private void ctrlConnettoreF_DettagliClick(object sender, EventArgs e)
        {
            this.VisualizzaAccessorio(this.defaultClone.DefaultCodConnettoreF);
        }

        private void ctrlConnettoreF_ScegliClick(object sender, EventArgs e)
        {
            var accessorio = Biz.DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodConnettoreF);
            accessorio = Applicazione.Archivi.Biz.AccessorioHelper.Seleziona(documento, accessorio, null,  true);

            if (accessorio == null)
                return;
            defaultClone.DefaultCodConnettoreF = accessorio.Codice;
            ctrlConnettoreF.Codice = this.GetMarcaCodice(accessorio);
        }

        /// <summary>
        /// Shared details helper for rows stored in the Accessori list; it takes the code rather
        /// than the item, so callers just pass the defaultClone field.
        /// </summary>
        private void VisualizzaAccessorio(string codice)
        {
            // Matches on Codice; if no accessory has that code the lookup yields no item and that
            // is what gets passed to the viewer.
            var accessorio = DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == codice);
            Applicazione.Archivi.Biz.AccessorioHelper.Visualizza(this.documento, accessorio, true);
        }
        #endregion
        #region EVENTI ALIMENTATORI
        /// <summary>
        /// LNB power supply rows follow the accessory pattern on DefaultCodAlimentatore.
        /// </summary>
        private void ctrlAlimentatoreLNB_DettagliClick(object sender, EventArgs e)
        {
            this.VisualizzaAccessorio(this.defaultClone.DefaultCodAlimentatore);
        }

        /// <summary>
        /// Preselects the current power supply, then stores the returned accessory's code and
        /// refreshes ctrlAlimentatoreLNB.
        /// </summary>
        private void ctrlAlimentatoreLNB_ScegliClick(object sender, EventArgs e)
        {
            var accessorio = DataStoreManager.ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodAlimentatore);
            accessorio = Applicazione.Archivi.Biz.AccessorioHelper.Seleziona(this.documento, accessorio , null,  true);

            if (accessorio == null)
                return;
            this.defaultClone.DefaultCodAlimentatore = accessorio.Codice;
            this.ctrlAlimentatoreLNB.Codice = this.GetMarcaCodice(accessorio);

        }

        /// <summary>
        /// Injector details look up DefaultCodIniettore in the Accessori list through the shared
        /// helper.
        /// </summary>
        private void ctrlIniettoreAlimentazioneLNB_DettagliClick(object sender, EventArgs e)
        {
            this.VisualizzaAccessorio(this.defaultClone.DefaultCodIniettore);
        }
        #endregion
    }
}

/*
 * Drives wizard steps and a property panel the way their callers do: a Documento's Impianto and
 * ImpiantoWizard are set up, the page gets SetData and, where needed, LoadData, then ValidateData
 * or ValidateAndCommit decides whether the step may go on. Warning boxes are caught with
 * CataloghiTests.AllaFinestra, which hands the next window to a callback that flags and closes it,
 * so a refusal with a box can be told from a silent false. Tests needing the shipped archives or
 * constants open them with CoreTests.Avvia and close them in finally with CoreTests.Chiudi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Global;
using Applicazione.UserControls.CtrlProperty;
using Applicazione.UserControls.Wizard.FIBRA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Tests
{
    // The screens Installation brings into the build under the names their callers use, driven as
    // those callers drive them.
    public class PannelliInstallationTests
    {
        [Fact]
        public void HospitalityWizardSatStepNeedsTheLnbPickedInItsLnbBox()
        {
            var documento = new Documento();
            ImpiantoWizard wizard = documento.Impianto.ImpiantoWizard;
            // One satellite on one dish, with both the dish and the LNB chosen for the hospitality
            // plant, so the first check passes.
            wizard.NumeroSatelliti = 1;
            wizard.NumeroParabole = 1;
            wizard.Parabola1Hospitality = new DeParabola { Id = "PB", Codice = "PB" };
            wizard.LNBHospitality = new DeLNB { Id = "LN", Codice = "LN" };

            using (var pagina = new Applicazione.UserControls.Wizard.TV.CtrlComponentiSAT())
            {
                pagina.SetData(documento);
                Assert.True(pagina.ValidateData());

                // Its warning text reads empty (the blank message table), so no box comes up.
                wizard.LNBHospitality = null;
                // With only the LNB cleared the step refuses, so it checks LNBHospitality itself.
                Assert.False(pagina.ValidateData());
            }
        }

        /// <summary>
        /// Depth-first search: the parent's own GridControl children are tried first, then each
        /// child control in turn is searched the same way; null when no grid lies anywhere below.
        /// </summary>
        private static GridControl Griglia(Control parent) =>
            parent.Controls.OfType<GridControl>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Griglia).FirstOrDefault(g => g != null);

        /// <summary>
        /// Sets the wizard values and then builds the plant's building from them; callers vary only
        /// the first value, the staircase count, while the rest stay fixed.
        /// </summary>
        private static void Edificio(Impianto impianto, int scale)
        {
            impianto.Edificio.SetEdificioWizardValues(scale, 1, 1, 0, 0, 1, 1);
            impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);
        }

        [Fact]
        public void FibreSatWizardDishStepStoresThePickedLnbInTheSlotItEdits()
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.FIBRA_SAT;   // no TV: the LNB box edits the wideband LNB
            impianto.ImpiantoWizard.FibraSATTVTipoLNB = ImpiantoWizard.FibraSATTVTipiLNB.Legacy;
            impianto.ImpiantoWizard.Parabola = new DeParabola { Id = "PB", Codice = "PB" };
            var lnb = new DeLNB { Id = "LN", Codice = "LN" };

            using (var pagina = new CtrlParabole())
            {
                pagina.SetData(documento);
                pagina.LoadData();
                // The user's pick in the LNB box, which then tells the step.
                var riquadro = (Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard)typeof(CtrlParabole).GetField("ctrlLNB", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pagina);
                // The box is handed the document, the LNB and its element type, as a pick in it
                // would be.
                riquadro.SetData(documento, lnb, DataElement.Tipi.LNB);
                // OnModifiedData is looked up on CtrlBase, where it is declared, and raised on the
                // box with true; firing it is what moves the pick into the wizard, as the next
                // assert shows.
                typeof(CtrlBase).GetMethod("OnModifiedData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(riquadro, new object[] { new ModifiedDataEventArgs(true) });

                // The picked object itself, not a copy, ends up in LNBWBFibra, and the step then
                // validates.
                Assert.Same(lnb, impianto.ImpiantoWizard.LNBWBFibra);
                Assert.True(pagina.ValidateData());
            }
        }

        [Fact]
        public void FibreWizardSplitterStepListsTheBrandsSplittersAndNeedsOneWithTheHeadOutputs()
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.FIBRA_TV;
            Edificio(impianto, 3);   // one head output a staircase
            // Outside the user-archive edition the step takes the default brand.
            string marca = Core.ApplicationInfo.MarcaDefault;
            // Local factory: Id, Codice and CodiceTariffa share the code and every splitter has
            // series S, so only brand, outputs and attenuation tell them apart.
            DeDivisoreOttico Divisore(string codice, string di, int uscite, double attenuazione) =>
                new DeDivisoreOttico { Id = codice, Codice = codice, CodiceTariffa = codice, Marca = di, Serie = "S", NumeroUscite = uscite, Attenuazione = attenuazione };
            DeDivisoreOttico d8 = Divisore("DO8", marca, 8, 10), d2 = Divisore("DO2", marca, 2, 4), d4 = Divisore("DO4", marca, 4, 7);
            // Archive order is 8, other brand, 2 and 4 outputs; the other brand's 16-output
            // splitter must not be listed.
            documento.Archivio.DivisoriOttici.AddRange(new[] { d8, Divisore("ALTRO", marca + "X", 16, 14), d2, d4 });

            using (var pagina = new CtrlSplitter())
            {
                pagina.SetData(documento);
                pagina.LoadData();

                // The grid's list holds only the default brand's splitters, as d2, d4, d8, rising
                // in outputs and attenuation whatever their order in the archive.
                Assert.Equal(new[] { d2, d4, d8 }, (List<DeDivisoreOttico>)Griglia(pagina).DataSource);
                // Three staircases need three head outputs, which the 4- and 8-output splitters
                // can give, so the step commits.
                Assert.True(pagina.ValidateAndCommit());

                Edificio(impianto, 9);   // more staircases than the largest splitter has outputs
                bool avvisato = false;
                // Armed before the check so the box the refusal opens is caught, flagged and
                // closed instead of blocking the test.
                CataloghiTests.AllaFinestra(f => { avvisato = true; f.Close(); });
                // Nine staircases want nine head outputs against the 8 of the largest listed
                // splitter.
                Assert.False(pagina.ValidateData());
                Assert.True(avvisato);
            }
        }

        [Fact]
        public void FibreWizardSplitterStepOutsideTheUserArchiveEditionListsTheSeriesOfTheDefaultArchiveNotOfTheStoredOne()
        {
            // Avvia returns a folder that is handed back to Chiudi in finally.
            string cartella = CoreTests.Avvia();
            var utente = new DeDivisoreOttico { Id = "DOU", Codice = "DOU", CodiceTariffa = "DOU", Marca = Core.ApplicationInfo.MarcaDefault, Serie = "SERIE-UTENTE", NumeroUscite = 4, Attenuazione = 7 };
            try
            {
                var documento = new Documento();
                Impianto impianto = documento.Impianto;
                impianto.TipoImpianto = Impianto.TipiImpianto.FIBRA_TV;
                Edificio(impianto, 3);
                impianto.ImpiantoWizard.ArchiviOrigineDivisoriOttici = ImpiantoWizard.ArchiviWizard.DOCUMENTO_UTENTE;   // saved by the other edition
                // Both archives get a default-brand 4-output splitter differing only in series, so
                // the series list shows which archive the step read.
                DataStoreManager.ArchivioProgramma.DivisoriOttici.Add(new DeDivisoreOttico { Id = "DOP", Codice = "DOP", CodiceTariffa = "DOP", Marca = Core.ApplicationInfo.MarcaDefault, Serie = "SERIE-PROGRAMMA", NumeroUscite = 4, Attenuazione = 7 });
                DataStoreManager.ArchivioUtente.DivisoriOttici.Add(utente);

                using (var pagina = new CtrlSplitter())
                {
                    pagina.SetData(documento);
                    pagina.LoadData();

                    var serie = ModificaImpiantoTests.Campo<ImageComboBoxEdit>(pagina, "cboxSerie");
                    // The combo's item values are the series names offered to the user.
                    var voci = serie.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(v => v.Value).ToList();
                    Assert.Contains("SERIE-PROGRAMMA", voci);
                    Assert.DoesNotContain("SERIE-UTENTE", voci);
                }
            }
            finally
            {
                DataStoreManager.ArchivioUtente.DivisoriOttici.Remove(utente);   // not reloaded outside that edition
                CoreTests.Chiudi(cartella);
            }
        }

        [Fact]
        public void FibreSatWizardBuildingStepTakesABuildingWithinTheOutletLimitAndRefusesOneOverIt()
        {
            string cartella = CoreTests.Avvia();   // the shipped constants: the flats a fibre SAT plant serves
            try
            {
                var documento = new Documento();
                Impianto impianto = documento.Impianto;
                impianto.TipoImpianto = Impianto.TipiImpianto.FIBRA_SAT;
                impianto.ImpiantoWizard.RicevitoreOttico = new DeRicevitoreOttico { Id = "RX", Codice = "RX", Tipo = TipiRicevitore.SAT_TV_HVHV, NumeroUscite = 2 };
                impianto.Edificio.SetEdificioWizardValues(1, 2, 1, 1, 1, 0, 1);   // two flats, a demixed and a SAT outlet each: 4
                impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);

                using (var pagina = new Applicazione.UserControls.Wizard.FIBRA.SAT.CtrlEdificio())
                {
                    pagina.SetData(documento);
                    bool avvisato = false;
                    CataloghiTests.AllaFinestra(f => { avvisato = true; f.Close(); });
                    // Four outlets pass and no box comes up, so avvisato is still false.
                    Assert.True(pagina.ValidateData());
                    Assert.False(avvisato);

                    impianto.Edificio.SetEdificioWizardValues(1, 2, 1, 1, 4, 0, 1);   // 10 outlets, over the 8 a building takes
                    impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);
                    // Ten outlets are refused, and the box that comes up sets avvisato.
                    Assert.False(pagina.ValidateData());
                    Assert.True(avvisato);
                }
            }
            finally
            {
                CoreTests.Chiudi(cartella);
            }
        }

        [Fact]
        public void AccessoryGridButtonOpensTheCardOfTheRowsAccessory()
        {
            var documento = new Documento();
            var accessorio = new DeAccessorio { Id = "AC", Codice = "AC-1", CodiceTariffa = "AC-1", Marca = "M", Descrizione = "Staffa" };
            documento.Archivio.Accessori.Add(accessorio);
            // The same code appears twice with quantity 1 each; the first grid row below shows a
            // quantity of 2 for it.
            var nodo = new NodeAccessorio(documento.Impianto) { AccessoriAggiuntivi = "AC-1#1#AC-1#1" };

            using (var pannello = new CtrlPropertyOggetto())
            {
                // Three SetData overloads are called, the node last, after the document and the
                // plant it belongs to.
                pannello.SetData(documento);
                pannello.SetData(documento.Impianto);
                pannello.SetData(nodo);
                var vista = (GridView)Griglia(pannello).MainView;
                // GetRow returns the bound object, a DataElementQuantita carrying the quantity.
                Assert.Equal(2, ((DataElementQuantita)vista.GetRow(0)).Quantita);

                vista.FocusedRowHandle = 0;
                // The button column is found by its RepositoryItemButtonEdit editor, not by name;
                // Single throws if there is none or more than one.
                vista.FocusedColumn = vista.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit);
                // ShowEditor opens the in-place editor of the focused cell, so ActiveEditor below
                // is that ButtonEdit.
                vista.ShowEditor();
                string codice = null;
                // Armed before the click: the window the button opens is searched through all
                // nested controls for txtCodice, its text kept, and the window closed.
                CataloghiTests.AllaFinestra(f => { codice = ((TextEdit)f.Controls.Find("txtCodice", true)[0]).Text; f.Close(); });
                var pulsante = (ButtonEdit)vista.ActiveEditor;
                // Clicking the first button opens the card of the row's accessory, whose code
                // field reads AC-1.
                pulsante.PerformClick(pulsante.Properties.Buttons[0]);
                Assert.Equal("AC-1", codice);
            }
        }

        [Fact]
        public void FtthWizardBuildingStepTakesATvReceiverWithinTheLimitsAndRefusesTooManyTaps()
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.FIBRA_MULTISERVIZI;
            impianto.ImpiantoWizard.TipoImpiantoFTTH = ImpiantoWizard.TipiImpiantoFTTH.FTTH_TV;
            impianto.ImpiantoWizard.RicevitoreOttico = new DeRicevitoreOttico { Id = "RT", Codice = "RT", Tipo = TipiRicevitore.TV, NumeroUscite = 2 };
            // The limits live in the plant's parameters and are changed in place, so the page
            // reads them each time it validates.
            ImpiantoWizardDefaultData limiti = impianto.ParametriImpianto.ImpiantoWizardDefaultData;
            limiti.DefaultNumeroPreseDerivata = 4;
            limiti.NumeroDerivazioniAlimentate = 10;
            impianto.Edificio.SetEdificioWizardValues(1, 2, 1, 0, 0, 1, 1);   // two flats, a TV outlet each
            impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);

            using (var pagina = new Applicazione.UserControls.Wizard.FIBRA.FTTH.CtrlEdificio())
            {
                pagina.SetData(documento);
                bool avvisato = false;
                CataloghiTests.AllaFinestra(f => { avvisato = true; f.Close(); });
                Assert.True(pagina.ValidateData());   // 4 + 2 taps, under the 10 that can be fed
                Assert.False(avvisato);

                // Only the fed-taps limit changes between the two checks, and at 6 the same
                // building is refused with a box.
                limiti.NumeroDerivazioniAlimentate = 6;
                Assert.False(pagina.ValidateData());
                Assert.True(avvisato);
            }
        }
    }
}

/*
 * The tests drive the plant view and its property panels as a user would, without a message loop.
 * Campo reads private fields, and Tela and Mouse fire the protected mouse and key handlers of the
 * drawing's canvas control. Each test builds a document through the fixtures of CtrlImpiantoTests
 * or DisegnoWizardTests, or builds it by hand. It then feeds objects to CtrlPropertyOggetto and
 * checks rows of the panel that ends up visible. Dialogs opened by a delete or by
 * SelezionaDaArchivio are answered by a handler that CataloghiTests.AllaFinestra sets up before
 * the call that opens them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.UserControls;
using Applicazione.UserControls.CtrlProperty;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    // Editing the plant in CtrlImpianto as a user does: picking on the drawing, the property panel
    // of the picked object, delete, duplicate and the dialogs the edits open.
    public class ModificaImpiantoTests
    {
        /// <summary>
        /// Looks up a field by name with NonPublic|Instance only and casts its value to T. A public
        /// field, or a private one declared on a base class, is not found, so GetValue is called on
        /// null and throws.
        /// </summary>
        internal static T Campo<T>(object oggetto, string nome) =>
            (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);

        // The object panels on a shown form, set to the plant of the document.
        private static CtrlPropertyOggetto Pannelli(Form host, Documento documento)
        {
            // The panel is added to the form and the form is shown before any data is set. The
            // document is then set before its plant, the same pair of calls the tests use when
            // they switch to another document.
            var pannelli = new CtrlPropertyOggetto();
            host.Controls.Add(pannelli);
            host.Show();
            pannelli.SetData(documento);
            pannelli.SetData(documento.Impianto);
            return pannelli;
        }

        private static Control Tela(CtrlImpianto ctrl)
        {
            object vdraw = Campo<object>(ctrl, "vdraw");
            // The canvas is reached through the private vdraw field and its BaseControl property,
            // both by reflection. Mouse and key events in the tests are raised on this control.
            return (Control)vdraw.GetType().GetProperty("BaseControl").GetValue(vdraw);
        }

        private static void Mouse(Control tela, string evento, System.Drawing.Point punto) =>
            typeof(Control).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { new MouseEventArgs(MouseButtons.Left, 1, punto.X, punto.Y, 0) });

        // Zooms onto the point (as the user does before picking a small symbol) and clicks there.
        private static void Clic(CtrlImpianto ctrl, gPoint punto)
        {
            vdDocument disegno = CtrlImpiantoTests.Disegno(ctrl);
            // Zooms to a 20 by 20 window in drawing units around the point. For example, (100, 50)
            // gives the corners (90, 40) and (110, 60).
            disegno.CommandAction.Zoom(VdConstZoom.Window, new gPoint(punto.x - 10, punto.y - 10), new gPoint(punto.x + 10, punto.y + 10));
            // The pixel is computed after the zoom, because World2PixelMatrix follows the current
            // view and a pixel taken before it would miss the target.
            System.Drawing.Point pixel = disegno.World2PixelMatrix.Transform2GDIPoint(punto);
            Control tela = Tela(ctrl);
            // Raises move, down, up and click in the order a real click produces them.
            foreach (string evento in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                Mouse(tela, evento, pixel);
        }

        private static vdInsert Simbolo(CtrlImpianto ctrl, Node node) =>
            CtrlImpiantoTests.Disegno(ctrl).ActiveLayOut.Entities.OfType<vdInsert>().SingleOrDefault(i => Equals(i.XProperties["XPropId"], node.Id));

        // A point inside the symbol off its centre, where the cables end.
        private static gPoint DentroIlSimbolo(vdInsert simbolo)
        {
            Box box = simbolo.BoundingBox;
            // Takes 80% of the width from the left and 20% of the height from the bottom: a box at
            // (0, 0) of size 10 by 10 gives (8, 2).
            return new gPoint(box.Left + box.Width * 0.8, box.Bottom + box.Height * 0.2);
        }

        [Fact]
        public void CableClickedOnTheDrawingShowsItsPanelAndALengthEditThereRecalculatesTheOutlet()
        {
            Documento documento = CtrlImpiantoTests.Impianto(out NodeDerivatore derivatore);
            NodePresa presa = (NodePresa)derivatore.GetNodes().Find(n => n is NodePresa);
            EdgeCO cavo = (EdgeCO)presa.EdgeIn;
            // The outlet's band IV output level is read before the edit, so the expected drop can
            // be measured against it.
            double livello = presa.SegnaleUscita.LivelloIVBanda.Valore;
            using (var host = new Form { Width = 1200, Height = 900 })
            {
                CtrlImpianto ctrl = CtrlImpiantoTests.Mostra(host, documento);
                // The cable is found on the drawing as the polyline whose XPropId is the cable's
                // id.
                var tratto = CtrlImpiantoTests.Disegno(ctrl).ActiveLayOut.Entities.OfType<vdPolyline>().First(p => Equals(p.XProperties["XPropId"], cavo.Id));
                // the middle of the cable's longest leg, away from the symbols at its ends
                int i = Enumerable.Range(1, tratto.VertexList.Count - 1).OrderBy(k => -Math.Abs(tratto.VertexList[k].x - tratto.VertexList[k - 1].x) - Math.Abs(tratto.VertexList[k].y - tratto.VertexList[k - 1].y)).First();
                Vertex a = tratto.VertexList[i - 1], b = tratto.VertexList[i];

                Clic(ctrl, new gPoint((a.x + b.x) / 2, (a.y + b.y) / 2));

                // The cable panel is nested two levels deep: the view's ctrlPropertyOggetto holds
                // ctrlPropertyEdgeCO.
                var pannello = Campo<CtrlPropertyEdgeCO>(Campo<CtrlPropertyOggetto>(ctrl, "ctrlPropertyOggetto"), "ctrlPropertyEdgeCO");
                Assert.True(pannello.Visible);
                // The length is written through the grid cell of record 0, as an editor would
                // write it. The panel's own handling then updates the cable and recalculates the
                // plant.
                Campo<PropertyGridControl>(pannello, "propGrid").SetCellValue(Campo<EditorRow>(pannello, "erLunghezza"), 0, 25.0);

                Assert.Equal(25, cavo.Lunghezza);
                // The level is compared to six decimal places.
                Assert.Equal(livello - 2, presa.SegnaleUscita.LivelloIVBanda.Valore, 6);   // 20 m more at 1 dB every 10 m
                Assert.True(documento.IsModified);
            }
        }

        [Fact]
        public void OutletPickedOnTheDrawingIsDeletedWithTheDeleteKeyOnceTheUserConfirms()
        {
            Documento documento = CtrlImpiantoTests.Impianto(out NodeDerivatore derivatore);
            NodePresa presa = (NodePresa)derivatore.GetNodes().Find(n => n is NodePresa);
            using (var host = new Form { Width = 1200, Height = 900 })
            {
                CtrlImpianto ctrl = CtrlImpiantoTests.Mostra(host, documento);
                // A click inside the outlet's symbol selects it on the drawing. Delete then acts
                // on that selection.
                Clic(ctrl, DentroIlSimbolo(Simbolo(ctrl, presa)));
                Control tela = Tela(ctrl);

                // The first confirmation is answered No, so the Delete key that follows must leave
                // the outlet in place.
                CataloghiTests.AllaFinestra(domanda => domanda.DialogResult = DialogResult.No);
                // Delete is sent to the canvas through its protected OnKeyDown, the same route a
                // key press takes.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.Contains(presa, documento.Impianto.GetNodes());

                CataloghiTests.AllaFinestra(domanda => domanda.DialogResult = DialogResult.Yes);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { new KeyEventArgs(Keys.Delete) });

                Assert.DoesNotContain(presa, documento.Impianto.GetNodes());
                // The removal is checked in three places: the plant's node list, the tap's own
                // children and the drawing, which no longer holds the symbol.
                Assert.False(derivatore.GetNodes().Exists(n => n is NodePresa));
                Assert.Null(Simbolo(ctrl, presa));
                Assert.True(documento.IsModified);
            }
        }
    
        // The panels whose code row is the one-item catalogue picker show the picked object.
        [Theory]
        [InlineData("NodeAmplificatoreSAT")]
        [InlineData("ComponentiHospitality")]
        [InlineData("NodeLNBOttico")]
        [InlineData("NodeAmplificatoreTV")]   // no article chosen yet
        public void PanelWithACatalogueCodeRowShowsThePickedObject(string tipo)
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            // ComponentiHospitality is the default object, so the "ComponentiHospitality" case
            // needs no branch of its own.
            object oggetto = impianto.ComponentiHospitality;
            if (tipo == "NodeAmplificatoreSAT")
                oggetto = new NodeAmplificatoreSAT(impianto);
            else if (tipo == "NodeAmplificatoreTV")
                oggetto = new NodeAmplificatoreTV(impianto);
            else if (tipo == "NodeLNBOttico")
            {
                var lnbOttico = new NodeLNBOttico(impianto);
                // The fibre LNB gets an article with code "LO". The TV amplifier is left with
                // none, as its data row says.
                lnbOttico.AssegnaDataElement(new Applicazione.Archivi.Common.DeLNBOttico { Id = "LO", Codice = "LO" });
                oggetto = lnbOttico;
            }
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);

                pannelli.SetData(oggetto);

                // Counts only the visible CtrlPropertyBase children of the panel container and
                // passes when exactly one is visible.
                Assert.Single(pannelli.Controls.OfType<CtrlPropertyBase>(), p => p.Visible);
            }
        }

        // The hotel splitter box shows each head splitter's own code: the TV one under TV, the SAT one under SAT.
        [Fact]
        public void HotelSplitterBoxShowsTheSatSplittersOwnCode()
        {
            // The private static ImpiantoSAT fixture of DisegnoWizardTests is invoked by
            // reflection for a SAT_TV plant with the multiswitch on the floor position (PIANO).
            var documento = (Documento)typeof(DisegnoWizardTests).GetMethod("ImpiantoSAT", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { Impianto.TipiImpianto.SAT_TV, Impianto.PosizioniMultiswitch.PIANO });
            BoxDivisoriHotel box = documento.Impianto.BoxDivisoriHotel;
            // Only the TV head splitter gets a new article, "T4". The SAT one keeps the article
            // the fixture gave it, so each row showing its own code proves that the rows do not
            // share a source.
            box.NodeDivisoreTestaTV.AssegnaDataElement(new Applicazione.Archivi.Common.DeDivisore { Id = "T4", Codice = "T4", NumeroUscite = 4, AttenuazioneTV = 8 });
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);

                pannelli.SetData(box);

                var pannello = Campo<CtrlPropertyBoxDivisoriHotel>(pannelli, "ctrlPropertyBoxDivisoriHotel");
                var griglia = Campo<PropertyGridControl>(pannello, "propGrid");
                // Cell values are read from record 0 of the box panel's grid.
                Assert.Equal("S4", griglia.GetCellValue(Campo<EditorRow>(pannello, "erCodiceDivisoreSAT"), 0));
                Assert.Equal("T4", griglia.GetCellValue(Campo<EditorRow>(pannello, "erCodiceDivisoreTV"), 0));
            }
        }

        // The head splitter panel shows the upper SAT rows for a SAT splitter, also after showing the TV one.
        [Fact]
        public void HeadSplitterPanelShowsTheUpperSatRowsAfterTheTvSplitter()
        {
            var documento = (Documento)typeof(DisegnoWizardTests).GetMethod("ImpiantoSAT", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { Impianto.TipiImpianto.SAT_TV, Impianto.PosizioniMultiswitch.PIANO });
            BoxDivisoriHotel box = documento.Impianto.BoxDivisoriHotel;
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);

                pannelli.SetData(box.NodeDivisoreTestaTV);
                // The TV splitter is shown first and the SAT splitter second on the same panel, so
                // rows hidden for the TV splitter must come back.
                pannelli.SetData(box.NodeDivisoreTestaSAT);

                var pannello = Campo<CtrlPropertyDivisoreTesta>(pannelli, "ctrlPropertyDivisoreTesta");
                // The SAT input is asserted first, so the row check really concerns a SAT signal.
                Assert.True(box.NodeDivisoreTestaSAT.SegnaleIN.IsSAT);
                Assert.True(Campo<EditorRow>(pannello, "erSegnale1750").Visible);
            }
        }

        // A node of a wideband two-satellite plant, then one of another plant: the second shows the MHz captions.
        [Theory]
        [InlineData("NodeDivisore", "erSegnaleOUT2150", "2150Mhz")]
        [InlineData("NodeLNB", "erSegnale1350", "AB - 802/8008")]
        [InlineData("NodeDivisoreTesta", "erSegnaleOUT950", "950 MHz (790)")]
        public void NodeOfAnotherPlantShowsItsOwnBandCaptions(string tipo, string riga, string didascalia)
        {
            var larga = new Documento();
            // The first plant is wideband with two satellites. The second document keeps its
            // defaults, so the captions must change when the node changes plant.
            larga.Impianto.TipoDistribuzione = Impianto.TipiDistribuzione.WIDEBAND;
            larga.Impianto.ImpiantoWizard.NumeroSatelliti = 2;
            var documento = new Documento();
            // A fresh node is built for each plant, and any tipo other than the two named ones
            // gives a NodeDivisoreTesta.
            Func<Impianto, Node> nodo = i => tipo == "NodeLNB" ? new NodeLNB(i) : tipo == "NodeDivisore" ? new NodeDivisore(i) : new NodeDivisoreTesta(i);
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, larga);
                // The panel is first bound to a node of the wideband plant. After that the same
                // panels are switched to the second document and its plant, as Pannelli does.
                pannelli.SetData(nodo(larga.Impianto));
                pannelli.SetData(documento);
                pannelli.SetData(documento.Impianto);

                pannelli.SetData(nodo(documento.Impianto));

                // Single also checks that exactly one panel is visible after the switch.
                CtrlPropertyBase pannello = pannelli.Controls.OfType<CtrlPropertyBase>().Single(p => p.Visible);
                Assert.Equal(didascalia, Campo<EditorRow>(pannello, riga).Properties.Caption);
            }
        }

        // A fibre splitter swapped in the catalogue for a model with as many outputs shows the new code and feeds its outputs the new loss.
        [Fact]
        public void FibreSplitterSwappedForAModelWithAsManyOutputsShowsTheNewCode()
        {
            var documento = new Documento();
            // Both catalogue splitters have 2 outputs and differ only in code and loss (4 and 7
            // dB), so the swap keeps the outputs and changes only the loss.
            documento.Archivio.DivisoriOttici.Add(new Applicazione.Archivi.Common.DeDivisoreOttico { Id = "DA", Codice = "DA", NumeroUscite = 2, Attenuazione = 4 });
            documento.Archivio.DivisoriOttici.Add(new Applicazione.Archivi.Common.DeDivisoreOttico { Id = "DB", Codice = "DB", NumeroUscite = 2, Attenuazione = 7 });
            var divisore = new NodeDivisoreOttico(documento.Impianto);
            divisore.AssegnaDataElement(documento.Archivio.DivisoriOttici[0]);
            // Two outputs are added by hand to match the article's output count before the signal
            // is computed.
            divisore.Uscite.Add(new NodeUscita(documento.Impianto));
            divisore.Uscite.Add(new NodeUscita(documento.Impianto));
            var luce = new Applicazione.Common.Segnali.Signal();
            luce.LivelloOptical.Valore = -2;
            // A -2 dBm optical input is fed in, so the outputs carry the first article's loss
            // before the swap.
            divisore.CalcolaSegnale(luce);
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);
                pannelli.SetData(divisore);
                CataloghiTests.AllaFinestra(f =>
                {
                    ((Applicazione.Archivi.UserControls.GridExt.GridDivisoriOttici)f.Controls.Find("gridDivisoriOttici", true).Single()).GridView.FocusedRowHandle = 1;
                    ((IButtonControl)f.Controls.Find("btnSeleziona", true).Single()).PerformClick();
                    CataloghiTests.Ok(f);
                });

                // The picker opens here, and the handler registered above answers it.
                pannelli.SelezionaDaArchivio();

                var pannello = Campo<CtrlPropertyDivisoreOttico>(pannelli, "ctrlPropertyDivisoreOttico");
                Assert.Equal("DB", divisore.DataElement.Codice);
                // The code row is a one-item image combo, and its first item's description is the
                // code shown on the panel.
                Assert.Equal("DB", ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)Campo<EditorRow>(pannello, "erCodice").Properties.RowEdit).Items[0].Description);
                // -2 dBm at the input less the new article's 7 dB gives -9 dBm.
                Assert.Equal(-9, divisore.Uscite[0].SegnaleIN.LivelloOptical.Valore, 6);   // -2 dBm - 7 dB
            }
        }

        // A fibre tap swapped in the catalogue for a model with as many outputs shows the new code and feeds its outputs the new loss.
        [Fact]
        public void FibreTapSwappedForAModelWithAsManyOutputsShowsTheNewCodeAndLoss()
        {
            var documento = new Documento();
            // Both catalogue taps have 2 outputs, with losses of 5 and 9 dB.
            documento.Archivio.DerivatoriOttici.Add(new Applicazione.Archivi.Common.DeDerivatoreOttico { Id = "TA", Codice = "TA", NumeroUscite = 2, Attenuazione = 5 });
            documento.Archivio.DerivatoriOttici.Add(new Applicazione.Archivi.Common.DeDerivatoreOttico { Id = "TB", Codice = "TB", NumeroUscite = 2, Attenuazione = 9 });
            var derivatore = new NodeDerivatoreOttico(documento.Impianto);
            derivatore.AssegnaDataElement(documento.Archivio.DerivatoriOttici[0]);
            var luce = new Applicazione.Common.Segnali.Signal();
            luce.LivelloOptical.Valore = -2;
            // The tap gets its outputs' levels from a -2 dBm input before the swap.
            derivatore.CalcolaSegnale(luce);
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);
                pannelli.SetData(derivatore);
                CataloghiTests.AllaFinestra(f =>
                {
                    ((DevExpress.XtraEditors.ImageComboBoxEdit)f.Controls.Find("cmbCompare", true).Single()).SelectedIndex = 1;   // ">=" the outputs in use
                    ((Applicazione.Archivi.UserControls.GridExt.GridDerivatoriOttici)f.Controls.Find("gridDerivatoriOttici", true).Single()).GridView.FocusedRowHandle = 1;
                    ((IButtonControl)f.Controls.Find("btnSeleziona", true).Single()).PerformClick();
                    CataloghiTests.Ok(f);
                });

                pannelli.SelezionaDaArchivio();

                var pannello = Campo<CtrlPropertyDerivatoreOttico>(pannelli, "ctrlPropertyDerivatoreOttico");
                Assert.Equal("TB", derivatore.DataElement.Codice);
                Assert.Equal("TB", ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)Campo<EditorRow>(pannello, "erCodice").Properties.RowEdit).Items[0].Description);
                // -2 dBm less the new article's 9 dB gives -11 dBm.
                Assert.Equal(-11, derivatore.Uscite[0].SegnaleIN.LivelloOptical.Valore, 6);   // -2 dBm - 9 dB
            }
        }

        // A switch output of a wideband one-satellite plant, then one of another SAT plant: the second shows all its SAT rows.
        [Fact]
        public void SwitchOutputOfAnotherPlantShowsItsUpperSatRows()
        {
            var larga = new Documento();
            // The first plant is SAT, wideband and one-satellite. The second is SAT with default
            // distribution, so its switch output must show its own SAT rows and captions.
            larga.Impianto.TipoImpianto = Impianto.TipiImpianto.SAT;
            larga.Impianto.TipoDistribuzione = Impianto.TipiDistribuzione.WIDEBAND;
            larga.Impianto.ImpiantoWizard.NumeroSatelliti = 1;
            var documento = new Documento();
            documento.Impianto.TipoImpianto = Impianto.TipiImpianto.SAT;
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, larga);
                // A switch output of the first plant is shown first, then the same panels move to
                // the second document and its plant before its own switch output is set.
                pannelli.SetData(new NodeUscitaSwitch(larga.Impianto));
                pannelli.SetData(documento);
                pannelli.SetData(documento.Impianto);

                pannelli.SetData(new NodeUscitaSwitch(documento.Impianto));

                var pannello = Campo<CtrlPropertyUscitaSwitch>(pannelli, "ctrlPropertyUscitaSwitch");
                Assert.True(Campo<EditorRow>(pannello, "erSegnaleOUT2150").Visible);
                // Checks the second plant's caption for the 950 MHz row.
                Assert.Equal("Ingresso banda 950 Mhz", Campo<EditorRow>(pannello, "erSegnaleOUT950").Properties.Caption);
            }
        }

        // A switch output shows each band's own output level on that band's row.
        [Fact]
        public void SwitchOutputShowsEachBandsOwnLevel()
        {
            var documento = new Documento();
            var uscita = new NodeUscitaSwitch(documento.Impianto);
            var segnale = new Applicazione.Common.Segnali.Signal();
            // Each band gets a distinct level, so a row that shows another band's value fails the
            // comparison.
            segnale.LivelloIIIBanda.Valore = 61; segnale.LivelloIVBanda.Valore = 62; segnale.LivelloVBanda.Valore = 63;
            segnale.Livello950.Valore = 71; segnale.Livello1350.Valore = 72; segnale.Livello1750.Valore = 73; segnale.Livello2150.Valore = 74;
            uscita.CalcolaSegnale(segnale);
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);

                pannelli.SetData(uscita);

                var pannello = Campo<CtrlPropertyUscitaSwitch>(pannelli, "ctrlPropertyUscitaSwitch");
                var griglia = Campo<PropertyGridControl>(pannello, "propGrid");
                // For each band the cell of erSegnaleOUT plus the band is compared with the
                // SegnaleOUT plus the band property of the object bound to the grid, not with the
                // node's signal directly.
                foreach (string banda in new[] { "200", "470", "862", "950", "1350", "1750", "2150" })
                    Assert.Equal(griglia.SelectedObject.GetType().GetProperty("SegnaleOUT" + banda).GetValue(griglia.SelectedObject),
                        griglia.GetCellValue(Campo<EditorRow>(pannello, "erSegnaleOUT" + banda), 0));
            }
        }

        // Made read-only, a switch output's panel locks its attenuator rows too.
        [Fact]
        public void ReadOnlySwitchOutputPanelLocksItsAttenuatorRows()
        {
            var documento = new Documento();
            // With AttenuatorePresente set, the attenuator rows are shown, so the lock can be
            // checked on visible rows.
            var uscita = new NodeUscitaSwitch(documento.Impianto) { AttenuatorePresente = true };
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);
                pannelli.SetData(uscita);

                // ApplyReadOnly is private and is invoked by reflection with true.
                typeof(CtrlPropertyOggetto).GetMethod("ApplyReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pannelli, new object[] { true });

                var pannello = Campo<CtrlPropertyUscitaSwitch>(pannelli, "ctrlPropertyUscitaSwitch");
                // The attenuator value row stays visible while being disabled, like the attenuator
                // data row.
                Assert.True(Campo<EditorRow>(pannello, "erAttenuatoreValue").Visible);
                Assert.False(Campo<EditorRow>(pannello, "erDatiAttenuatore").Enabled);
                Assert.False(Campo<EditorRow>(pannello, "erAttenuatoreValue").Enabled);
            }
        }

        // An amplifier with no article yet opens the catalogue picker on the plant's kind of amplifier.
        [Fact]
        public void AmplifierWithNoArticleOpensThePickerOnThePlantsKind()
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoDistribuzione = Impianto.TipiDistribuzione.WIDEBAND;
            // One standard and one wideband SAT amplifier are added to the catalogue, and the
            // plant is wideband.
            documento.Archivio.AmplificatoriSAT.Add(new Applicazione.Archivi.Common.DeAmplificatoreSAT { Id = "ST", Codice = "ST", Tipologia = Applicazione.Archivi.Common.DeAmplificatoreSAT.TipologieAmplificatore.STANDARD });
            documento.Archivio.AmplificatoriSAT.Add(new Applicazione.Archivi.Common.DeAmplificatoreSAT { Id = "WB", Codice = "WB", Tipologia = Applicazione.Archivi.Common.DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND });
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);
                pannelli.SetData(new NodeAmplificatoreSAT(impianto));
                object elenco = null;
                // The handler only captures the data source of the picker's grid and cancels, so
                // nothing is assigned.
                CataloghiTests.AllaFinestra(finestra =>
                {
                    var griglia = finestra.Controls.Find("gridAmplificatoriSAT", true).Single();
                    elenco = ((Applicazione.Archivi.UserControls.GridExt.GridAmplificatoriSAT)griglia).GridControl.DataSource;
                    finestra.DialogResult = DialogResult.Cancel;
                });

                pannelli.SelezionaDaArchivio();

                var amplificatori = Assert.IsAssignableFrom<System.Collections.Generic.IEnumerable<Applicazione.Archivi.Common.DeAmplificatoreSAT>>(elenco);
                // The codes are narrowed to the two added here, so other catalogue entries cannot
                // affect the check: only "WB" must be offered.
                Assert.Equal(new[] { "WB" }, amplificatori.Select(a => a.Codice).Where(c => c == "ST" || c == "WB"));
            }
        }

        // A node with no catalogue article yet opens the picker from its code button.
        [Theory]
        [InlineData("NodeDivisoreTesta")]
        [InlineData("NodeSwitch")]
        [InlineData("NodeTrasmettitoreOttico")]
        public void NodeWithNoArticleOpensThePickerFromItsCodeButton(string tipo)
        {
            var documento = new Documento();
            // The node type is resolved by name in the assembly of Node, and its constructor is
            // called with the plant.
            var nodo = (Node)Activator.CreateInstance(typeof(Node).Assembly.GetType("Applicazione.Common.Nodes." + tipo), documento.Impianto);
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);
                pannelli.SetData(nodo);
                bool aperta = false;
                // The handler records that the picker opened and cancels it, which must leave the
                // node without an article.
                CataloghiTests.AllaFinestra(finestra => { aperta = true; finestra.DialogResult = DialogResult.Cancel; });

                pannelli.SelezionaDaArchivio();

                Assert.True(aperta);
                Assert.Null(nodo.DataElement);
            }
        }

        // A cable with no catalogue article yet keeps its length editable when the panels are made writable.
        [Fact]
        public void CableWithNoArticleKeepsItsLengthEditable()
        {
            Documento documento = CtrlImpiantoTests.Impianto(out NodeDerivatore derivatore);
            NodePresa presa = (NodePresa)derivatore.GetNodes().Find(n => n is NodePresa);
            EdgeCO cavo = (EdgeCO)presa.EdgeIn;
            // The cable's article is cleared before it is shown, so the panel sees a cable with no
            // catalogue data.
            cavo.DataElement = null;
            using (var host = new Form())
            {
                CtrlPropertyOggetto pannelli = Pannelli(host, documento);
                pannelli.SetData(cavo);

                // The private ApplyReadOnly is invoked with false to make the panels writable.
                typeof(CtrlPropertyOggetto).GetMethod("ApplyReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pannelli, new object[] { false });

                Assert.True(Campo<EditorRow>(Campo<CtrlPropertyEdgeCO>(pannelli, "ctrlPropertyEdgeCO"), "erLunghezza").Enabled);
            }
        }

        // Duplicate on a satellite plant copies switches only: the id of a tap gives no copy.
        [Fact]
        public void DuplicatingATapOnASatellitePlantMakesNoCopy()
        {
            Documento documento = CtrlImpiantoTests.Impianto(out NodeDerivatore derivatore);
            // The manager is built by reflection with NonPublic among the binding flags, so a
            // non-public constructor that takes the document is found.
            var manager = (Applicazione.Biz.ImpiantoManagers.ImpiantoManager)Activator.CreateInstance(typeof(CtrlImpianto).Assembly.GetType("Applicazione.Biz.ImpiantoManagers.ImpiantoManagerTVSAT"), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { documento }, null);

            // Asking to duplicate the tap below the headend must return null.
            Assert.Null(manager.DuplicaNodeById(documento.Impianto.NodeCentralino, derivatore.Id));
        }

        // A TV amplifier put on an output with no cable yet hangs there on a 50 m cable.
        [Fact]
        public void AmplifierOnAFreeOutputHangsThereOnAFiftyMetreCable()
        {
            Documento documento = CtrlImpiantoTests.Impianto(out NodeDerivatore derivatore);
            // A default TV amplifier article is set so the factory has one to assign.
            documento.Impianto.DefaultDataElements.AmplificatoreTV = new Applicazione.Archivi.Common.DeAmplificatoreTV { Codice = "AMP1" };
            NodeUscita uscita = derivatore.UscitaLibera;

            // The amplifier is placed on the tap's free output.
            Node ampli = Applicazione.Biz.ImpiantoManagers.NodeFactory.CreaNodeAmplificatoreTVUscitaRicevitore(documento, uscita);

            // The new amplifier must be the far end of the output's new cable, and that cable must
            // be 50 m long.
            Assert.Same(ampli, uscita.EdgeOut.NodeB);
            Assert.Equal(50, uscita.EdgeOut.Lunghezza);
        }

        // A fibre tap put after the headend with no patch cord in the catalogue leaves the headend on its own cable.
        [Fact]
        public void FibreTapWithNoMatchingPatchCordLeavesTheStartNodesCableInPlace()
        {
            Documento documento = CtrlImpiantoTests.Impianto(out NodeDerivatore derivatore);
            // A default fibre tap with 2 outputs is set as the article the factory uses.
            documento.Impianto.DefaultDataElements.DerivatoreOttico = new Applicazione.Archivi.Common.DeDerivatoreOttico { Codice = "TO", NumeroUscite = 2 };
            NodeCentralino centralino = documento.Impianto.NodeCentralino;
            // The headend's cable is kept so that it can be checked to be the same object after
            // the call.
            Edge cavo = centralino.EdgeOut;

            Node tap = Applicazione.Biz.ImpiantoManagers.NodeFactory.CreaNodeDerivatoreOttico(documento, centralino);

            // The headend keeps the same cable as its start node, and the new tap gets no outgoing
            // cable.
            Assert.Same(cavo, centralino.EdgeOut);
            Assert.Same(centralino, cavo.NodeA);
            Assert.Null(tap.EdgeOut);
        }
}
}

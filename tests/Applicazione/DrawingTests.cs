/*
 * The tests check the VectorDraw entities produced by DrawUtility, DrawerFormato, LegendaUtility,
 * ImpiantoDrawer and the print control CtrlStampaImpianto. Drawn items are found by text, by the
 * block name of their inserts, or by an XProperty holding the Id of the model node or edge they
 * stand for. The internal static helpers build plants and drawings: Collega wires two nodes with a
 * C100 cable, Montante builds a riser of devices and outlets, DisegnaPerStampa draws a whole
 * document through the print control, and Blocchi lists the inserted block names.
 * FibraDrawingTests reuses DisegnaPerStampa and Blocchi.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Applicazione;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.UserControls;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Edges;
using Applicazione.Common.Formati;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// DrawUtility is given a document that already holds one selection, together with an empty
        /// legend list.
        /// </summary>
        private static DrawUtility NuovoDisegno(vdDocument doc)
        {
            doc.Selections.Add(new vdSelection());
            return new DrawUtility(doc, new List<DescrizioneLegenda>());
        }

        [Fact]
        public void CableLabelShowsCodeAndLengthBesideTheCableTaggedWithTheEdge()
        {
            var doc = new vdDocument();
            DrawUtility drawUtility = NuovoDisegno(doc);
            // The edge is made with no plant; only its cable code and its length of 12.5 are
            // needed for the label.
            var edge = new EdgeCO(null) { DataElement = new DeCavo { Codice = "C100" }, Lunghezza = 12.5 };

            // Each call adds two texts, the code and then the length; the second call uses left
            // justification.
            drawUtility.DrawTextLunghezzaEdgeVert(edge, new gPoint(10, 0));
            drawUtility.DrawTextLunghezzaEdgeVert(edge, new gPoint(10, 0), VdConstHorJust.Left);

            var testi = doc.ActiveLayOut.Entities.OfType<vdText>().ToList();
            // The length is formatted with "#,##0.00" and a trailing "m", built with the same
            // ToString call so that the expected text follows the current culture, for example
            // "12.50m".
            Assert.Equal(new[] { "C100", 12.5.ToString("#,##0.00") + "m", "C100", 12.5.ToString("#,##0.00") + "m" }, testi.Select(t => t.TextString));
            // With the default justification the texts sit 0.6 left of the point (10 − 0.6 = 9.4);
            // with Left they sit 0.6 right of it (10 + 0.6 = 10.6).
            Assert.Equal(new[] { 9.4, 9.4, 10.6, 10.6 }, testi.Select(t => t.InsertionPoint.x));
            // Every label carries the edge Id as an XProperty, which ties the drawn text back to
            // the cable.
            Assert.All(testi, t => Assert.Contains(t.XProperties, p => Equals(p.PropValue, edge.Id)));
        }

        // A tap whose through cable feeds a splitter ends that cable the same way wherever the tap stands.
        [Fact]
        public void TapFeedingASplitterEndsItsThroughCableAtTheSameOffsetWhereverItStands()
        {
            // Fine builds a fresh plant on each call and returns the x of the point
            // DisegnaDerivatore returns, minus the x where the tap was drawn, so the result is an
            // offset that should not depend on position.
            double Fine(double x)
            {
                Impianto impianto = new Documento().Impianto;
                impianto.TipoImpianto = Impianto.TipiImpianto.TV;
                var derivatore = new NodeDerivatore(impianto) { IsMontante = true };
                derivatore.AssegnaDataElement(new DeDerivatore { Codice = "DER2", NumeroUscite = 2 });
                // The tap's through output goes to a splitter over a 3 m cable.
                Collega(derivatore, new NodeDivisore(impianto), 3);
                return NuovoDisegno(new vdDocument()).DisegnaDerivatore(derivatore, new gPoint(x, 0)).x - x;
            }

            // The offsets for a tap drawn at x = 0 and at x = 10 must agree to six decimal places.
            Assert.Equal(Fine(0), Fine(10), 6);
        }

        [Fact]
        public void FittingScalesTheDrawingIntoTheSheetAreaLeftForTheTitleBlock()
        {
            var doc = new vdDocument();
            DrawUtility drawUtility = NuovoDisegno(doc);
            // The two lines give a bounding box 10 wide and 20 high.
            drawUtility.DrawLine(new gPoint(0, 0), new gPoint(10, 0));
            drawUtility.DrawLine(new gPoint(0, 0), new gPoint(0, 20));

            // With the last argument false the drawing is not resized, so its height is still 20.
            DrawerFormato.DrawFormato(doc, DatiFormatoFogli.Foglio.A4_Orizzontale, false, true, false);
            Assert.Equal(20, doc.ActiveLayOut.Entities.GetBoundingBox(true, false).Height, 6);

            DrawerFormato.DrawFormato(doc, DatiFormatoFogli.Foglio.A4_Orizzontale, false, true, true);
            Box box = doc.ActiveLayOut.Entities.GetBoundingBox(true, false);
            // 6666 drawing units to the millimetre; the height is the limit: 203 mm less 120 for the title block, 200 units margin
            double scala = (DatiFormatoFogli.a4_Orizzontale_AltezzaDisponibile * 6666 - 120 - 200) * 0.99 / 20;
            // The drawing is 20 high and 10 wide, so height is the limiting dimension, and both
            // sides grow by the same factor scala.
            Assert.Equal(20 * scala, box.Height, 3);
            Assert.Equal(10 * scala, box.Width, 3);
            // After fitting, the layout holds only the two lines.
            Assert.Equal(2, doc.ActiveLayOut.Entities.Count);
        }

        /// <summary>
        /// Collega sets only a.EdgeOut, replacing any edge a already had; the new cable belongs to
        /// a's plant, has code C100 and has the given length.
        /// </summary>
        internal static void Collega(Node a, Node b, double lunghezza)
        {
            a.EdgeOut = new EdgeCO(a.Impianto) { DataElement = new DeCavo { Codice = "C100" }, NodeA = a, NodeB = b, Lunghezza = lunghezza };
        }

        // A riser of one device per floor (two floors, two flats each) and one outlet per flat.
        internal static List<NodePresa> Montante(Impianto impianto, Node testa, System.Func<Node> dispositivo, DePresa.UsiPresa uso)
        {
            impianto.Edificio.SetEdificioWizardValues(1, 2, 2, 0, 0, 2, 1);
            impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);
            var prese = new List<NodePresa>();
            Node precedente = testa;
            // Scale is a non-public property read through reflection; Single throws unless the
            // building has exactly one staircase.
            var scala = ((List<Applicazione.Common.Structural.Scala>)typeof(Applicazione.Common.Structural.Edificio)
                .GetProperty("Scale", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(impianto.Edificio)).Single();
            foreach (var piano in scala.Piani)
            {
                // The factory is called once per floor, so each floor gets its own device.
                Node nodo = dispositivo();
                nodo.SetDataPosizione(scala, piano, null);
                // The devices form a chain: the head feeds the first device, and each later device
                // is fed by the one before it, because precedente moves on at the end of each
                // floor.
                Collega(precedente, nodo, 3);
                foreach (var ui in piano.UnitaImmobiliari)
                {
                    // Outlets are named P1, P2 and so on, in the order they are made across floors
                    // and units.
                    var presa = new NodePresa(impianto) { Denominazione = "P" + (prese.Count + 1) };
                    presa.SetDataPosizione(scala, piano, ui);
                    presa.AssegnaDataElement(new DePresa { Codice = "PR1", Uso = uso });
                    // The cast throws if the factory returns something that is neither a
                    // multiswitch nor a tap.
                    Node uscita = nodo is NodeSwitch multiswitch ? multiswitch.UscitaLibera : ((NodeDerivatore)nodo).UscitaLibera;
                    // The free output gets the same position as the outlet it feeds.
                    uscita.SetDataPosizione(scala, piano, ui);
                    Collega(uscita, presa, 5);
                    prese.Add(presa);
                }
                precedente = nodo;
            }
            return prese;
        }

        // The print screen loads the template drawing, draws the plant, the sheet frame and the title block.
        internal static vdDocument DisegnaPerStampa(Documento documento)
        {
            using (var form = new Form())
            {
                var ctrl = new CtrlStampaImpianto();
                form.Controls.Add(ctrl);
                ctrl.SetData(documento);
                ctrl.LoadData();
                // Show followed by Application.DoEvents processes the pending window messages
                // before DocumentoVDraw is read.
                form.Show();
                Application.DoEvents();
                return ctrl.DocumentoVDraw;
            }
        }

        internal static List<string> Blocchi(vdDocument doc)
        {
            // There is one name per insert and repeats are kept, so callers can count how many
            // times each symbol was drawn.
            return doc.ActiveLayOut.Entities.OfType<vdInsert>().Select(i => i.Block.Name).ToList();
        }

        // Scaling the plan into the sheet leaves each figure in the layout once, scaled, and not the insert that scaled it.
        [Fact]
        public void ScalingThePlanIntoTheSheetLeavesEachFigureOnce()
        {
            var doc = new vdDocument();
            DrawUtility drawUtility = NuovoDisegno(doc);
            drawUtility.DrawLine(new gPoint(0, 0), new gPoint(10, 0));
            drawUtility.DrawLine(new gPoint(0, 0), new gPoint(0, 20));

            using (var legenda = new LegendaUtility(doc))
            {
                // The reference area is 10000 by 10000 units, with the origin as the insertion
                // point.
                legenda.ScaleDraw(doc, new gPoint(0, 0), new OutParameterFormato { LarghezzaRiferimento = 10000, AltezzaRiferimento = 10000 });
            }

            // No insert is left in the layout, and the two original lines are still the only
            // lines.
            Assert.Empty(doc.ActiveLayOut.Entities.OfType<vdInsert>());
            Assert.Equal(2, doc.ActiveLayOut.Entities.OfType<vdLine>().Count());
        }

        [Fact]
        public void TvPlantIsDrawnForPrintOneSymbolPerDeviceAndRedrawnAfterAnEdit()
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.TV;
            impianto.NodeCentralino = new NodeCentralino(impianto) { Denominazione = "CT1" };
            impianto.NodeCentralino.AssegnaDataElement(new DeCentralino { Codice = "CEN1" });
            // The riser runs from the headend: one two-output tap per floor, giving four TV
            // outlets over two floors of two flats.
            List<NodePresa> prese = Montante(impianto, impianto.NodeCentralino, () =>
            {
                var derivatore = new NodeDerivatore(impianto) { IsMontante = true };
                derivatore.AssegnaDataElement(new DeDerivatore { Codice = "DER2", NumeroUscite = 2 });
                return derivatore;
            }, DePresa.UsiPresa.TV);
            // The plant is calculated before drawing, as the print screen expects computed data.
            impianto.Calcola();

            vdDocument doc = DisegnaPerStampa(documento);

            List<string> blocchi = Blocchi(doc);
            Assert.Equal(1, blocchi.Count(b => b == "Centralino"));
            Assert.Equal(2, blocchi.Count(b => b == "Derivatore"));
            Assert.Equal(4, blocchi.Count(b => b == "PresaTV"));
            // Besides the device symbols, the A3 sheet frame and the title block (Cartiglio) are
            // inserted.
            Assert.Contains("A3", blocchi);
            Assert.Contains("Cartiglio", blocchi);
            // Each outlet is found through an insert whose XProperties hold its Id.
            Assert.All(prese, p => Assert.Contains(doc.ActiveLayOut.Entities.OfType<vdInsert>(), i => i.XProperties.Any(x => Equals(x.PropValue, p.Id))));
            // In the print drawing a cable label is one text joining the code and the length with
            // a space; the four 5 m outlet cables give four such labels.
            Assert.Equal(4, doc.ActiveLayOut.Entities.OfType<vdText>().Count(t => t.TextString == "C100 " + 5.ToString("#,##0.00") + "m"));

            // One outlet cable is changed to 7.5 m, and the plant is redrawn twice on the same
            // document.
            prese[0].EdgeIn.Lunghezza = 7.5;
            var drawer = new ImpiantoDrawer(impianto);
            drawer.Draw(doc);
            drawer.Draw(doc);
            // After the redraws exactly three 5 m labels and one 7.5 m label remain, so redrawing
            // replaces the old labels instead of adding to them.
            Assert.Equal(3, doc.ActiveLayOut.Entities.OfType<vdText>().Count(t => t.TextString == "C100 " + 5.ToString("#,##0.00") + "m"));
            Assert.Single(doc.ActiveLayOut.Entities.OfType<vdText>(), t => t.TextString == "C100 " + 7.5.ToString("#,##0.00") + "m");
        }

        // A hotel tap feeding eight rooms draws its eight outlets each in its own place, four above and four below.
        [Fact]
        public void EightOutletTapDrawsEveryOutletInItsOwnPlace()
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.TV;
            impianto.NodeCentralino = new NodeCentralino(impianto) { Denominazione = "CT1" };
            impianto.NodeCentralino.AssegnaDataElement(new DeCentralino { Codice = "CEN1" });
            impianto.Edificio.SetTipoEdificio(Applicazione.Common.Structural.Edificio.TipiEdificio.Hotel);   // a hotel's taps are drawn in a row, outlets around them
            // These values give a single floor of eight rooms, matching the tap's eight outputs.
            impianto.Edificio.SetEdificioWizardValues(1, 1, 8, 0, 0, 1, 1);
            impianto.Edificio.CostruisciEdificioDaDatiWizard(impianto);
            var scala = ((List<Applicazione.Common.Structural.Scala>)typeof(Applicazione.Common.Structural.Edificio)
                .GetProperty("Scale", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(impianto.Edificio)).Single();
            var piano = scala.Piani.Single();
            var derivatore = new NodeDerivatore(impianto) { IsMontante = true };
            derivatore.AssegnaDataElement(new DeDerivatore { Codice = "DER8", NumeroUscite = 8 });
            derivatore.SetDataPosizione(scala, piano, null);
            Collega(impianto.NodeCentralino, derivatore, 3);
            // Each room gets its own outlet, wired from a free output of the single tap that
            // stands on that floor.
            foreach (var ui in piano.UnitaImmobiliari)
            {
                var presa = new NodePresa(impianto) { Denominazione = "P" + ui.Nome };
                presa.SetDataPosizione(scala, piano, ui);
                presa.AssegnaDataElement(new DePresa { Codice = "PR1", Uso = DePresa.UsiPresa.TV });
                Node uscita = derivatore.UscitaLibera;
                uscita.SetDataPosizione(scala, piano, ui);
                Collega(uscita, presa, 5);
            }
            impianto.Calcola();

            vdDocument doc = DisegnaPerStampa(documento);

            var prese = doc.ActiveLayOut.Entities.OfType<vdInsert>().Where(i => i.Block.Name == "PresaTV").ToList();
            Assert.Equal(8, prese.Count);
            // Eight distinct insertion points mean no two outlet symbols lie on top of each other.
            Assert.Equal(8, prese.Select(i => (i.InsertionPoint.x, i.InsertionPoint.y)).Distinct().Count());
        }

        /// <summary>
        /// The theory runs once with the multiswitches on the floors and once with them in the
        /// basement.
        /// </summary>
        [Theory]
        [InlineData(Impianto.PosizioniMultiswitch.PIANO)]
        [InlineData(Impianto.PosizioniMultiswitch.SCANTINATO)]
        public void SatTvPlantDrawsAMultiswitchPerFloorAndFlagsOutletsWithLowLevels(Impianto.PosizioniMultiswitch posizione)
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.SAT_TV;
            impianto.PosizioneMultiswitch = posizione;
            impianto.NodeLNB = new NodeLNB(impianto) { Denominazione = "LNB1" };
            impianto.NodeLNB.AssegnaDataElement(new DeLNB { Codice = "LNB4" });
            impianto.NodeLNB.AssegnaParabola(new DeParabola { Codice = "PAR80" });
            impianto.NodeCentralino = new NodeCentralino(impianto) { Denominazione = "CT1" };
            impianto.NodeCentralino.AssegnaDataElement(new DeCentralino { Codice = "CEN1" });
            // The riser starts at the LNB, with one multiswitch per floor having two derived
            // outputs, and feeds four SAT and TV outlets.
            List<NodePresa> prese = Montante(impianto, impianto.NodeLNB, () =>
            {
                var multiswitch = new NodeSwitch(impianto) { Denominazione = "MS" };
                multiswitch.AssegnaDataElement(new DeSwitch { Codice = "MS58", NumeroUsciteDerivate = 2 });
                return multiswitch;
            }, DePresa.UsiPresa.SAT_E_TV);
            // The first multiswitch is the node on the LNB's outgoing cable; its TV input gets
            // both a cable from the headend and a NodeCollegato link to it.
            var primo = (NodeSwitch)impianto.NodeLNB.GetNodeConnessoOut();
            Collega(impianto.NodeCentralino, primo.NodeIngressoTV, 4);
            primo.NodeIngressoTV.NodeCollegato = impianto.NodeCentralino;
            impianto.Calcola();

            vdDocument doc = DisegnaPerStampa(documento);

            List<string> blocchi = Blocchi(doc);
            Assert.Equal(2, blocchi.Count(b => b == "Multiswitch"));
            Assert.Contains("Parabola", blocchi);
            // StartsWith is used because the outlet block name can carry a suffix, such as
            // "PresaSAT_TV_Err1".
            Assert.Equal(4, blocchi.Count(b => b.StartsWith("PresaSAT_TV")));
            foreach (NodePresa presa in prese)
            {
                var testi = doc.ActiveLayOut.Entities.OfType<vdText>().Where(t => t.XProperties.Any(x => Equals(x.PropValue, presa.Id))).Select(t => t.TextString);
                // An outlet whose levels pass is labelled with its name alone; otherwise the label
                // is its warnings, a newline and then its name.
                Assert.Contains(presa.LevelsOK ? presa.Denominazione : presa.Segnalazioni + "\n" + presa.Denominazione, testi);
            }
            // At least one outlet must fail its levels, so the warning form of the label is really
            // exercised.
            Assert.Contains(prese, p => !p.LevelsOK);
        }

        // A basement multiswitch with no outlets wired to it yet is still drawn: its riser has no floors to frame.
        [Fact]
        public void BasementMultiswitchWithoutOutletsIsStillDrawn()
        {
            var documento = new Documento();
            Impianto impianto = documento.Impianto;
            impianto.TipoImpianto = Impianto.TipiImpianto.SAT_TV;
            impianto.PosizioneMultiswitch = Impianto.PosizioniMultiswitch.SCANTINATO;
            impianto.NodeLNB = new NodeLNB(impianto) { Denominazione = "LNB1" };
            impianto.NodeLNB.AssegnaDataElement(new DeLNB { Codice = "LNB4" });
            impianto.NodeLNB.AssegnaParabola(new DeParabola { Codice = "PAR80" });
            impianto.NodeCentralino = new NodeCentralino(impianto) { Denominazione = "CT1" };
            impianto.NodeCentralino.AssegnaDataElement(new DeCentralino { Codice = "CEN1" });
            var multiswitch = new NodeSwitch(impianto) { Denominazione = "MS" };
            multiswitch.AssegnaDataElement(new DeSwitch { Codice = "MS58", NumeroUsciteDerivate = 2 });
            // This is one multiswitch straight after the LNB, with no Montante call, so the
            // building keeps no riser floors.
            Collega(impianto.NodeLNB, multiswitch, 3);
            Collega(impianto.NodeCentralino, multiswitch.NodeIngressoTV, 4);
            multiswitch.NodeIngressoTV.NodeCollegato = impianto.NodeCentralino;
            impianto.Calcola();

            vdDocument doc = DisegnaPerStampa(documento);

            // Exactly one Multiswitch insert is expected.
            Assert.Single(Blocchi(doc), b => b == "Multiswitch");
            Assert.Contains("Parabola", Blocchi(doc));
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;

namespace Installation
{
    /// <summary>
    /// disegno del layout della calata
    /// </summary>
    public class TvRiserLayout : DistributionTreeDrawer
    {
        static double MarginLayout;
        private double offsetXcollegamenti;
        private double positionX;
        private DividerNode2 dDivisoreTestaTVCalata;

        /// <summary>
        /// Costruttore 
        /// </summary>
        /// <param name="doc"></param>
		public TvRiserLayout(vdDocument doc, Node nodo, List<LegendEntry> listDistr) : base(doc, nodo, listDistr)
        {
        }

        /// <summary>
        /// Spazio da riservare alle linee di collegamento tv
        /// </summary>
        public double OffsetXCollegamenti
        {
            get { return offsetXcollegamenti; }
            private set { offsetXcollegamenti = value; }
        }

        /// <summary>
        /// Posizione X del bordo sx del disegno relativo
        /// </summary>
        public double PositionX
        {
            get { return positionX; }
            set { positionX = value; }
        }

        public DividerNode2 DDivisoreTestaTVCalata { get => dDivisoreTestaTVCalata; private set => dDivisoreTestaTVCalata = value; }

        /// <summary>
        /// questa overloading della funzione di base va a inserire gli oggetti dentro al documento
        /// </summary>
        /// <param name="p0"></param>
        public override void PlaceAt(gPoint p0)
        {
            InsertionPoint = p0;

            // ricavo il numero di uscite usate
            List<MultiswitchNode> pps = NodoPrincipale.GetChildNodes().OfType<MultiswitchNode>().ToList();
            // The used-output count starts from a configured base and then adds each multiswitch
            // child's used outputs.
            int NumberOfUsciteUsate = EmbeddedData2.ReadInt32(101339);
            pps.ForEach(pp => NumberOfUsciteUsate += pp.NumeroUsciteUsate);
            // Link spacing is a fixed total width shared among the used outputs plus an extra
            // count; the sum must never be zero or the division has no finite result. For example,
            // 200 units over 8 used outputs plus 2 gives a spacing of 20.
            OffsetXCollegamenti = EmbeddedData2.ReadDouble(101343) / (NumberOfUsciteUsate + EmbeddedData2.ReadInt32(101351));

            if ((int)NodoPrincipale.Impianto.PosizioneMultiswitch == EmbeddedData2.ReadInt32(101355))
            {
                // In one multiswitch position the drawing starts to the right of all the link
                // lines, one spacing per used output, so the lines fit to its left. Otherwise a
                // fixed offset is used.
                PositionX = NumberOfUsciteUsate * OffsetXCollegamenti;
            }
            else
            {
                PositionX = EmbeddedData2.ReadDouble(101359);
            }

            createcalata(NodoPrincipale, p0);
        }

		/// <summary>
		///   Creazione della calata
		/// </summary>
		/// <param name="n0"></param>
		/// <param name="g0"></param>
		private void createcalata(Node n0, gPoint g0)
		{
			// Floors come only from direct outlet children, without repeats, ordered by distance.
			// A floor whose outputs sit only in multiswitches gets no box here.
			List<Floor> list = new List<Floor>();
			// aggiungo alla lista i piani dello switch 
			list.AddRange(n0.GetChildNodes().
				OfType<OutletNode>().
				Select(p => p.Piano). // prendo solo il piano in quanto le uscite ordinarie sono contenute solo negli switch
				Distinct(). // distinguo le doppie uscite (per i piani)
				OrderBy(f => f.Distanza)); // ordino per distanza

			IEnumerable<MultiswitchNode> sv = n0.GetChildNodes().OfType<MultiswitchNode>();
			List<VectorDraw.Professional.vdFigures.vdRect> rr = new List<vdRect>();
            Box bb = new Box();

            foreach (Floor p in list)
			{
				// raccolgo tutte le usucite che appertengono al piano, siano esse divisori o uscite ordinarie
				List<AmplifierNode3> pp1 = new List<AmplifierNode3>();
				foreach (MultiswitchNode s in sv)
					foreach (AmplifierNode3 u in s.UsciteUsate)
					{
						if (u.Piano == p) pp1.Add(u);
					}

				// calcolo il leftbottom
				Limiti = new Box();
				foreach (AmplifierNode3 u in pp1)
				{
					g0 = insertUscitaUsataPiano(u, g0);
					// Every floor's bounds are added to bb after each output, so later floors'
					// extents are included too.
					bb.AddBox(Limiti);
                }
                // Taken before the rectangle and text are drawn, so the next floor's start lines
                // up with this floor's left edge.
                double minX = Limiti.Left;

				// disegno un rettangolino attorno agli switchvalle
				vdRect r1 =new vdRect();
				r1.SetUnRegisterDocument(VdDocument);
				r1.setDocumentDefaults();
				r1.PenColor.IsForGround = EmbeddedData2.ReadInt32(101367) != 0;
				double x = Limiti.Left - EmbeddedData2.ReadDouble(101371);
				double y = Limiti.Bottom - EmbeddedData2.ReadDouble(101379);
				r1.InsertionPoint = new gPoint(x, y);
				r1.Width = Limiti.Width + EmbeddedData2.ReadDouble(101387);
				r1.Height = Limiti.Height + EmbeddedData2.ReadDouble(101395);
				r1.LineType = VdDocument.LineTypes[EmbeddedData2.ReadInt32(101403)];
				VdDocument.ActiveLayOut.Entities.AddItem(r1);
				rr.Add(r1);

				// inserisco il testo indicante il piano, il testo deve essere correttamente allineato verticalmente
				vdText t = CadHelper.InsertText(new gPoint(r1.BoundingBox.Left, r1.BoundingBox.Top + EmbeddedData2.ReadDouble(101407)), p.Nome, EmbeddedData2.ReadDouble(101415), (VdConstHorJust)EmbeddedData2.ReadInt32(101423), (VdConstVerJust)EmbeddedData2.ReadInt32(101427));
                // The next floor starts below this floor's bottom, lowered by the label height and
                // a fixed gap, so floor boxes and labels do not overlap.
                g0 = CadHelper.Move(new gPoint(minX, Limiti.Bottom - t.BoundingBox.Height), EmbeddedData2.ReadDouble(101431));

            }
            // Imposto la dimensione MAX delle X dei rettangoli
            double rrmax = rr.Select(r => r.BoundingBox.Width).DefaultIfEmpty(0).Max();
            rr.ForEach(r => r.Width = rrmax);

			// After the loop Limiti holds only the last floor, so it is rebuilt from the union of
			// all floors.
			Limiti = new Box();
			Limiti.AddBox(bb);
		}

        /// <summary>
        /// restituisce il punto di inserimento spostato sotto il nodo inserito
        /// </summary>
        /// <param name="n0"></param>
        /// <param name="g0"></param>
        /// <returns></returns>
        private gPoint insertUscitaUsataPiano(AmplifierNode3 n0, gPoint g0)
        {
            // Only the outputs of the multiswitch on the given floor are stacked downward. The
            // returned point is just below the last one, or the start point if none matched.
            gPoint p0 = g0;
            NodeLayout b0 = CadHelper.insertNodeOnDocument(n0, p0);
            p0 = new gPoint(p0.x, b0.Limiti.Bottom);
            Limiti.AddBox(b0.Limiti);
            return p0;
        }

        /// <summary>
        /// restituisce il nuovo punto di inserimento spostato sotto i nodi inseriti
        /// </summary>
        /// <param name="n0"></param>
        /// <param name="g0"></param>
        /// <param name="pc"></param>
        /// <returns></returns>
        private gPoint insertSwitchValleOnDocument(MultiswitchNode n0, gPoint g0, Floor pc)
        {
            gPoint p0 = g0;

            foreach (AmplifierNode3 n1 in n0.UsciteUsate)
            {
                if (n1.Piano == pc)
                {
                    NodeLayout b0 = CadHelper.insertNodeOnDocument(n1, p0);
                    p0 = new gPoint(p0.x, b0.Limiti.Bottom);
                    Limiti.AddBox(b0.Limiti);
                }
            }
            return p0;
        }

        public gPoint RouteFrom(gPoint p0)
        {
            return RouteFrom(NodoPrincipale, p0);
        }

        /// <summary>
        /// Walks the chain of linked nodes, drawing each one and passing its end point to the next.
        /// The splitter cascade and the input points are resolved once, at the chain's end.
        /// </summary>
        protected override gPoint RouteFrom(Node n0, gPoint g0)
        {
            gPoint g1 = ComputeEndPoint(n0, g0);

            // è importante il check di nNode qui perchè 
            // mi richiama la ricorsiva
            Node nNode = n0.GetNodoCollegato();

            // metto qui la gestione delle tv
            if (nNode != null)
            {
                RouteFrom(nNode, g1);
            }
            else
            {
                postInsertSplitterCascade();

                // se la calata inizia con un amplificatore prendo i suoi ingressi
                AmplifierNode4 amp = NodeInizioCalata as AmplifierNode4;
                AmplifierDrawing da = amp != null ? amp.DAmplificatore : null;
                if (da != null)
                {
                    IngressoH1 = da.IngressoSAT1High;
                    IngressoV1 = da.IngressoSAT1Low;
                    IngressoH2 = da.IngressoSAT2High;
                    IngressoV2 = da.IngressoSAT2Low;
                }
                else
                {
                    // trovo il primo switchvalle
                    MultiswitchNode pc = NodoPrincipale.NodiSwitchValle[EmbeddedData2.ReadInt32(101439)];
                    IngressoH1 = pc.DSwitch.IngressoH1;
                    IngressoV1 = pc.DSwitch.IngressoV1;
                    IngressoH2 = pc.DSwitch.IngressoH2;
                    IngressoV2 = pc.DSwitch.IngressoV2;
                }
            }

            return g1;
        }

        protected override gPoint ComputeEndPoint(Node n0, gPoint g0)
        {
            gPoint g1 = new gPoint(g0);

            switch (n0)
            {
                // AMPLIFICATORE
                case AmplifierNode4 nAmp:
                    {
                        // An amplifier feeding a branch node is neither drawn nor taken as the
                        // riser start; the end point then stays at the start point.
                        if (!(nAmp.GetNodoCollegatoGenericoInUscita() is BranchNode))
                        {
                            // Only the first amplifier or multiswitch reached sets the riser
                            // start, so later nodes never replace it.
                            if (NodeInizioCalata == null)
                            {
                                NodeInizioCalata = n0;
                            }
                            g1 = CadHelper.insertAmplificatore(n0, g0);
                        }
                        break;
                    }

                case MultiswitchNode _:
                    {
                        if (NodeInizioCalata == null)
                        {
                            NodeInizioCalata = n0;
                        }
                        g1 = CadHelper.insertPartitore(n0, g0, this);
                        break;
                    }

                // switch valle
                case MultiOutputNode _:
                    {
                        g1 = CadHelper.insertSwitchValle(n0, g0);
                        break;
                    }

                // These node types draw nothing and do not move the end point.
                case TerminalNode _:
                case CentralUnitNode _:
                case DividerNode _:
                    break;

                // altri nodi: simbolo generico
                default:
                    {
                        vdInsert too = CadHelper.InsertSimbolo(n0,g0);
                        // distanziamento verticale
                        g1.y = g0.y - CadHelper.getMetrDistributoreDireller(n0.Impianto);
                        break;
                    }
            }

            return g1;
        }

        private void postInsertSplitterCascade()
        {
            // la tv giù dei centralini è collegata al disegno dello SwitchValle, quindi lo stacco e lo inserisco prima 
            // in caso di multiswitch solo su base c'era lo stacco tv collegato ad uno split di centralino
            MultiswitchNode sv = NodoPrincipale.NodiSwitchValle[EmbeddedData2.ReadInt32(101443)];
            if (NodoPrincipale.Impianto.IsTV)
            {
                //Rectangolo tv sotto i centralini
                gPoint gPointSV = new gPoint(NodoPrincipale.NodiSwitchValle[EmbeddedData2.ReadInt32(101447)].DSwitch.Right, sv.DSwitch.Top);
                // In this multiswitch position the head box is aligned with the top of the drawn
                // outlets rather than the multiswitch top.
                if ((int)NodoPrincipale.Impianto.PosizioneMultiswitch == EmbeddedData2.ReadInt32(101451))
					gPointSV.y = Limiti.Top; 
                gPointSV = CadHelper.Move(gPointSV, EmbeddedData2.ReadDouble(101455), EmbeddedData2.ReadDouble(101463));
                

                SplitterNode tsvs = null;

                // With a central unit its head splitter is used. Without one, a splitter feeding
                // the multiswitch TV input is used only when its generic output link is an output
                // port.
                if (sv.Impianto.HaCentralino())
                {
                    tsvs = sv.Impianto.NodeCentralino.NodeDivisoreTesta;
                }
                else
                {
                    OutputPort ctv = sv.NodeIngressoTV.NodeCollegato as OutputPort;
                    if (ctv != null)
                    {
                        SplitterNode nct = ctv.NodeParent as SplitterNode;
                        if (nct != null && nct.GetNodoCollegatoGenericoInUscita() is OutputPort)
                        {
                            tsvs = nct;
                        }
                    }
                }

                if (tsvs != null)
                {
                    //calcolo la distanza in Y a partire da gPointSv
                    gPointSV = CadHelper.Move(gPointSV, tsvs.GetDdr(VdDocument).Height);

                    //uso un rect per inserire il piccolo rettangolo del centralino
                    DividerNode2 r = CadHelper.insertRettangoloDivisoreTesta(tsvs, gPointSV);
                    DDivisoreTestaTVCalata = r;

                    // disegno pallini e collegamenti
                    int j = tsvs.NumeroUscite;
                    // Output positions are spread evenly across the box width, with the divisor
                    // raised by a configured count so no marker lands on an edge.
                    double dx0 = r.Width / (j + EmbeddedData2.ReadInt32(101471));
                    int u = tsvs.NumeroUsciteUsate;

                    // Disegno pallini e collegamenti
                    for (int i = EmbeddedData2.ReadInt32(101475); i < u; i += EmbeddedData2.ReadInt32(101495))
                    {
                        LinkedNode di = tsvs.Uscite[i].GetNodoCollegato() as LinkedNode;

                        if (di != null)
                        {
                            MultiswitchNode sz = di.NodeSwitch as MultiswitchNode;

                            if (sz != null)
                            {
                            // Outputs whose target multiswitch is not drawn yet are skipped
                            // without a link or marker.
                            if (sz.DSwitch != null)
                            {
                                Vertex g3 = new Vertex(sz.DSwitch.IngressoTV);

						        Vertexes vr = new Vertexes();

                                // The link leaves the box bottom at the output slot, goes across
                                // at a fixed height above the multiswitch TV input, then down into
                                // it, so links for different outputs do not cross vertically.
                                Vertex g5 = new Vertex
                                {
                                    x = r.Left + (i + EmbeddedData2.ReadInt32(101479)) * dx0,
                                    y = r.Bottom
                                };

                                Vertex g6 = new Vertex
                                {
                                    x = g3.x,
                                    y = g3.y + EmbeddedData2.ReadDouble(101483)
                                };

                                Vertex g7 = new Vertex
                                {
                                    x = g5.x,
                                    y = g6.y
                                };

                                vr.Add(g5);
                                vr.Add(g7);
                                vr.Add(g6);
                                vr.Add(g3);

                                vdPolyline v = CadHelper.insertPolyline(vr, tsvs.UsciteUsate[i].EdgeOut);
                                CadHelper.setColorLayer(v, DrawingLayer.ColorLayerTv);
                                CadHelper.insertPallino(tsvs.UsciteUsate[i].EdgeOut, g3, (VdConstHorJust)EmbeddedData2.ReadInt32(101491));
                            }
                            }
                        }
                    }

                    // disegno la footprint
                    for (int i = u; i < j; i += EmbeddedData2.ReadInt32(101507))
                    {
                        gPoint g4 = new gPoint(r.Left + (i + EmbeddedData2.ReadInt32(101499)) * dx0, r.Bottom);
                        CadHelper.insertFootPrint(g4, (AttenuationLevel)EmbeddedData2.ReadInt32(101503));
                    }

                    IngressoTV = new gPoint(r.Ingresso);
                }
                else
                {
                    // Without a head splitter the riser TV input is the multiswitch's own TV
                    // input.
                    IngressoTV = sv.DSwitch.IngressoTV;
                }
            }
        }
    }
}

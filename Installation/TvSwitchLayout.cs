/*
 * Draws a TV and satellite distribution chain as a row of horizontal multiswitches. The chain is
 * routed node by node, and each node's end point becomes the start point of the next node. While
 * routing, every multiswitch is collected and the shared Limiti box is grown. When the chain ends,
 * a head splitter can be drawn and wired to the switches' TV inputs. PlaceAt then stretches every
 * switch to the common height and labels it. The input points and edges come from the first
 * switch, or from the head divider when one was drawn, so at least one multiswitch must be in the
 * chain.
 */
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
	public class TvSwitchLayout : DistributionTreeDrawer
	{
		/// <summary>
		/// Set only by DrawHeadSplitter; stays null when no head splitter applies.
		/// </summary>
		private DividerNode2 headDivider;

		/// <summary>
		/// Filled in routing order by ComputeEndPoint; First() on it throws when the chain held no
		/// multiswitch.
		/// </summary>
		private List<MultiswitchNode> switches = new List<MultiswitchNode>();

		public DividerNode2 DDivisoreTestaTV
		{
			get
			{
				return headDivider;
			}
			set
			{
				headDivider = value;
			}
		}

		public TvSwitchLayout(vdDocument document, Node mainNode, List<LegendEntry> legend)
			: base(document, mainNode, legend)
		{
		}

		public PlantNode EdgeINSAT2
		{
			get
			{
				return PrimoSwitch.NodeIngressoLNB2.EdgeIn;
			}
		}

		public PlantNode EdgeINSAT1
		{
			get
			{
				return PrimoSwitch.EdgeIn;
			}
		}

		/// <summary>
		/// When a head divider exists, the TV feed enters that divider rather than the first
		/// switch.
		/// </summary>
		public PlantNode EdgeINTV
		{
			get
			{
				if (DDivisoreTestaTV != null)
				{
					return DDivisoreTestaTV.NodeDivisore.EdgeIn;
				}
				return PrimoSwitch.NodeIngressoTV.EdgeIn;
			}
		}

		/// <summary>
		/// Routing must finish before the loop runs, because it fills switches and sets the final
		/// Limiti that every switch rectangle is stretched to.
		/// </summary>
		public override void PlaceAt(gPoint point)
		{
			InsertionPoint = point;
			gPoint endPoint = RouteFrom(NodoPrincipale, point);
			foreach (MultiswitchNode item in switches)
			{
				HorizontalSwitch dSwitchOrizzontale = item.DSwitchOrizzontale;
				// Moves each rectangle down to the shared bottom and gives it the shared height,
				// so switches of different sizes line up as one band.
				dSwitchOrizzontale.Rect.InsertionPoint = new gPoint(dSwitchOrizzontale.Rect.InsertionPoint.x, Limiti.Bottom);
				dSwitchOrizzontale.Rect.Height = Limiti.Height;
				((vdPrimary)dSwitchOrizzontale.Rect).Update();
				// Places the switch's PianoNome text just above the rectangle's top-left corner,
				// fitted to the rectangle's width.
				vdText label = Router.CreateFittedText(new gPoint(((vdFigure)dSwitchOrizzontale.Rect).BoundingBox.Left, ((vdFigure)dSwitchOrizzontale.Rect).BoundingBox.Top + EmbeddedData2.ReadDouble(101199)), item.PianoNome, EmbeddedData2.ReadDouble(101207), (VdConstHorJust)EmbeddedData2.ReadInt32(101215), (VdConstVerJust)EmbeddedData2.ReadInt32(101219), dSwitchOrizzontale.Rect.Width);
			}
			// Adds the whole layout's extent to the first switch's extended limits.
			switches.First().DSwitchOrizzontale?.LimitiExt.AddBox(Limiti);
		}

		public MultiswitchNode PrimoSwitch
		{
			get
			{
				return switches.First();
			}
		}

		/// <summary>
		/// Recursive: each call routes one node and passes its end point on to the next node. The
		/// head splitter is drawn only after the last node. The value returned is this node's own
		/// end point, not the end point of the tail.
		/// </summary>
		protected override gPoint RouteFrom(Node node, gPoint point)
		{
			gPoint result = ComputeEndPoint(node, point);
			Node nextNode = node.GetNextNode();
			if (nextNode != null)
			{
				RouteFrom(nextNode, result);
			}
			else
			{
				DrawHeadSplitter();
			}
			return result;
		}

		protected override gPoint ComputeEndPoint(Node node, gPoint point)
		{
			// Starts from a copy, so the branches that do not draw return the input point
			// unchanged; this holds for terminal, central-unit and divider nodes and for
			// amplifiers fed by a BranchNode.
			gPoint gPoint = new gPoint(point);
			AmplifierNode4 amplifier = node as AmplifierNode4;
			if (amplifier != null)
			{
				if (!(amplifier.GetSourceNode() is BranchNode))
				{
					// Only the first amplifier or multiswitch met is recorded as NodeInizioCalata;
					// later ones leave it as it is.
					if (NodeInizioCalata == null)
					{
						NodeInizioCalata = node;
					}
					gPoint = Router.ComputeOsatRoute(node, point);
				}
			}
			else
			{
				MultiswitchNode multiswitch = node as MultiswitchNode;
				if (multiswitch != null)
				{
					if (NodeInizioCalata == null)
					{
						NodeInizioCalata = node;
					}
					HorizontalSwitch horizontalSwitch = Router.DrawHorizontalSwitch(node, point);
					// The next node starts to the right of the switch's V1 output. The gap is
					// shortened by a second stored amount when the switch needs inductor power.
					double num = EmbeddedData2.ReadDouble(101223);
					if (horizontalSwitch.AlimentazioneConInduttoreRichiesta)
					{
						num -= EmbeddedData2.ReadDouble(101231);
					}
					gPoint = new gPoint(horizontalSwitch.UscitaV1.x + num, horizontalSwitch.UscitaV1.y);
					switches.Add(multiswitch);
					// Grows the shared limits by the switch's extended box, which PlaceAt later
					// uses for the common switch height.
					Limiti.AddBox(multiswitch.DSwitchOrizzontale.LimitiExt);
				}
				else if (node is MultiOutputNode)
				{
					gPoint = Router.ComputeDerivatore(node, point);
				}
				else if (!(node is TerminalNode) && !(node is CentralUnitNode) && !(node is DividerNode))
				{
					vdInsert insert = Router.InsertNodeBlock(node, point);
					// Other nodes get their block inserted, and the chain continues straight down
					// by a stored step with X unchanged.
					gPoint.y = point.y - EmbeddedData2.ReadDouble(101239);
				}
			}
			return gPoint;
		}

		private void DrawHeadSplitter()
		{
			// The splitter is found through a switch taken at a stored index of the main node's
			// downstream switches, and the whole step runs only for TV plants.
			MultiswitchNode firstSwitch = NodoPrincipale.NodiSwitchValle[EmbeddedData2.ReadInt32(101247)];
			if (NodoPrincipale.Impianto.IsTV)
			{
				gPoint point = new gPoint(Limiti.Left, Limiti.Top);
				point = Router.OffsetPoint(point, EmbeddedData2.ReadDouble(101251), EmbeddedData2.ReadDouble(101259));
				SplitterNode splitter = null;
				// With a central unit its head splitter is used. Otherwise a splitter is used only
				// if it feeds this switch's TV input through an output port and is itself fed from
				// an output port.
				if (firstSwitch.Impianto.HasCentralUnit())
				{
					splitter = firstSwitch.Impianto.NodeCentralino.NodeDivisoreTesta;
				}
				else
				{
					OutputPort port = firstSwitch.NodeIngressoTV.NodeCollegato as OutputPort;
					if (port != null && port.NodeParent is SplitterNode parentSplitter && parentSplitter.GetSourceNode() is OutputPort)
					{
						splitter = parentSplitter;
					}
				}
				if (splitter != null)
				{
					// The divider point is moved by the splitter's height before drawing.
					point = Router.OffsetY(point, splitter.GetBounds(VdDocument).Height);
					// The items of one document selection are copied into a detached selection and
					// that selection is cleared before the divider is drawn and a selection is
					// rotated about point. The saved items are added back afterwards.
					vdSelection savedSelection = new vdSelection();
					savedSelection.SetUnRegisterDocument(VdDocument);
					foreach (object item in VdDocument.Selections[EmbeddedData2.ReadInt32(101267)])
					{
						savedSelection.Add(item);
					}
					VdDocument.Selections[EmbeddedData2.ReadInt32(101271)].RemoveAll();
					DividerNode2 divider = Router.DrawHeadDivider(splitter, point);
					DDivisoreTestaTV = divider;
					VdDocument.CommandAction.CmdRotate(VdDocument.Selections[EmbeddedData2.ReadInt32(101275)], point, EmbeddedData2.ReadDouble(101279));
					foreach (object item2 in savedSelection)
					{
						VdDocument.Selections[EmbeddedData2.ReadInt32(101287)].Add(item2);
					}
					int numeroUscite = splitter.NumeroUscite;
					// Splits the divider height into equal slots, one per output plus a stored
					// extra. For example, a divider 60 high with a divisor of 6 gives 10-unit
					// slots, and output i sits at Bottom + (i + stored offset) * 10.
					double num = divider.Height / (double)(numeroUscite + EmbeddedData2.ReadInt32(101291));
					int num2 = splitter.NumeroUsciteUsate;
					// Only outputs that are in use and lead through a LinkedNode to a multiswitch
					// with a drawn horizontal switch get a wire; the others are skipped.
					for (int i = EmbeddedData2.ReadInt32(101295); i < num2; i += EmbeddedData2.ReadInt32(101323))
					{
						LinkedNode linkedNode = splitter.Uscite[i].GetNextNode() as LinkedNode;
						if (linkedNode == null)
						{
							continue;
						}
						MultiswitchNode switchNode = linkedNode.NodeSwitch as MultiswitchNode;
						if (switchNode != null && switchNode.DSwitchOrizzontale != null)
						{
							Vertex inputVertex = new Vertex(switchNode.DSwitchOrizzontale.IngressoTV);
							Vertexes vertexes = new Vertexes();
							// The wire has four vertices: from the divider's right edge at the
							// output's slot, across to a column a stored distance left of the
							// switch's TV input, then vertically to the input's height, and
							// finally into the input.
							Vertex vertex = new Vertex
							{
								x = divider.Right,
								y = divider.Bottom + (double)(i + EmbeddedData2.ReadInt32(101299)) * num
							};
							Vertex bendVertex = new Vertex
							{
								x = inputVertex.x - EmbeddedData2.ReadDouble(101303),
								y = inputVertex.y
							};
							Vertex vertex2 = new Vertex
							{
								x = bendVertex.x,
								y = vertex.y
							};
							vertexes.Add(vertex);
							vertexes.Add(vertex2);
							vertexes.Add(bendVertex);
							vertexes.Add(inputVertex);
							vdPolyline vdPolyline = Router.AddPolyline(vertexes, splitter.UsciteUsate[i].EdgeOut);
							Router.SetFigureColor(vdPolyline, DrawingLayer.TvColor);
							// The edge label is offset vertically from the corner where the wire
							// turns toward the switch.
							Router.AddEdgeLabel(splitter.UsciteUsate[i].EdgeOut, Router.OffsetY(vertex2, EmbeddedData2.ReadDouble(101311)), (VdConstHorJust)EmbeddedData2.ReadInt32(101319));
						}
					}
					// The remaining unused outputs, from NumeroUsciteUsate up to NumeroUscite,
					// each get a cap at their slot position instead of a wire.
					for (int j = num2; j < numeroUscite; j += EmbeddedData2.ReadInt32(101335))
					{
						gPoint ipInsert = new gPoint(divider.Right, divider.Bottom + (double)(j + EmbeddedData2.ReadInt32(101327)) * num);
						Router.AddCap(ipInsert, (AttenuationLevel)EmbeddedData2.ReadInt32(101331));
					}
				}
			}
		}

		/// <summary>
		/// The satellite inputs always come from the first switch, while the TV input below depends
		/// on whether a head divider was drawn.
		/// </summary>
		public override gPoint IngressoH1
		{
			get
			{
				return PrimoSwitch.DSwitchOrizzontale.IngressoH1;
			}
		}

		public override gPoint IngressoV1
		{
			get
			{
				return PrimoSwitch.DSwitchOrizzontale.IngressoV1;
			}
		}

		public override gPoint IngressoH2
		{
			get
			{
				return PrimoSwitch.DSwitchOrizzontale.IngressoH2;
			}
		}

		public override gPoint IngressoV2
		{
			get
			{
				return PrimoSwitch.DSwitchOrizzontale.IngressoV2;
			}
		}

		public override gPoint IngressoTV
		{
			get
			{
				if (DDivisoreTestaTV != null)
				{
					return DDivisoreTestaTV.IngressoOrizzontale;
				}
				return PrimoSwitch.DSwitchOrizzontale.IngressoTV;
			}
		}
	}
}

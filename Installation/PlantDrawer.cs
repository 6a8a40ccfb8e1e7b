/*
 * Draws a satellite and TV distribution plant into a vdDocument in three stages. It lays out the
 * distribution columns, draws the head end (LNBs, optional amplifiers, then splitters or direct
 * multiswitch links) and routes cables down to each column's inputs, and finally places the TV
 * central unit with its cables. DrawPlant chooses a hotel path or a standard path by comparing the
 * building type with a value read from EmbeddedData2. The columns, inputSets and tvInputPoints
 * lists are shared state: the layout steps fill them and the output steps and output-point
 * properties read them, so layout must always run first. Nearly every coordinate, offset, index
 * and flag comes from an EmbeddedData2 read.
 */
namespace Installation
{
	using VectorDraw.Geometry;
	using VectorDraw.Professional.Constants;
	using VectorDraw.Professional.vdCollections;
	using VectorDraw.Professional.vdFigures;
	using VectorDraw.Professional.vdObjects;
	using VectorDraw.Professional.vdPrimaries;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Plant drawer built on DrawerBase. It keeps per-draw layout results in instance lists, so one
	/// instance must not draw two plants at the same time.
	/// </summary>
	public class PlantDrawer : DrawerBase
	{
		public PlantDrawer(Plant plant) : base(plant)
		{
		}

		/// <summary>
		/// Lets the base class draw first, then rebuilds this drawer's own state. The call order
		/// inside each branch matters: every later step reads the lists filled by the step before
		/// it.
		/// </summary>
		protected override void DrawPlant(vdDocument document)
		{
			base.DrawPlant(document);
			// The three lists are instance fields that outlive a call. Clearing them stops a
			// second DrawPlant from appending to old layouts, which would shift the indexes that
			// the cable routing relies on.
			this.columns.Clear();
			this.inputSets.Clear();
			this.tvInputPoints.Clear();
			// Hotel layouts stack columns and feed them through explicit input sets. The standard
			// path places columns side by side and routes straight to each column's own inputs.
			if ((int)this.Project.Edificio.TipoEdificio == EmbeddedData2.ReadInt32(122191))
			{
				this.LayoutHotelColumns();
				// Must follow LayoutHotelColumns, because it reads the TvSwitchLayout geometry
				// stored in columns. LayoutHotelOutputs in turn reads the inputSets and
				// tvInputPoints this call produces.
				this.ComputeHotelInputs();
				this.LayoutHotelOutputs();
				return;
			}
			// Output placement depends on the columns: FirstOutputPoint and the splitter loops
			// read column input points. So LayoutColumns has to come before both output methods.
			this.LayoutColumns();
			this.LayoutSatelliteOutputs();
			this.LayoutCentralinoOutputs();
		}

		/// <summary>
		/// Builds the riser start points that hotel cabling targets. It starts at the first
		/// column's horizontal switch and walks leftward, drawing one vertical riser per input.
		/// Each riser's start point is recorded in tvInputPoints or in an InputSet, one InputSet
		/// per column in column order.
		/// </summary>
		private void ComputeHotelInputs()
		{
			this.inputSets.Clear();
			this.tvInputPoints.Clear();
			// When there are too few columns, both lists stay empty and no risers are drawn. Later
			// hotel routing then has no input sets to index.
			if (this.columns.Count <= EmbeddedData2.ReadInt32(122195))
			{
				return;
			}
			// The as-cast relies on LayoutHotelColumns adding only TvSwitchLayout objects to
			// columns.
			TvSwitchLayout layout = this.columns.First() as TvSwitchLayout;
			gPoint point = layout.PrimoSwitch.DSwitchOrizzontale.LimitiExt.UpperLeft;
			// TV risers are drawn before the satellite ones, so they sit to the right of the
			// satellite risers on the drawing.
			if (this.Project.IsTV)
			{
				if (layout.DDivisoreTestaTV != null)
				{
					// A head TV divider replaces the switch corner as the starting reference, so
					// the risers begin from the divider.
					point = new gPoint(layout.DDivisoreTestaTV.Limiti.UpperLeft);
				}
				// Shifts the start point in both x and y by stored amounts before the first TV
				// riser.
				point = CadHelper.Offset(point, EmbeddedData2.ReadDouble(122199), EmbeddedData2.ReadDouble(122207));
				foreach (DistributionTreeDrawer column in this.columns)
				{
					TvSwitchLayout columnLayout = column as TvSwitchLayout;
					this.tvInputPoints.Add(point);
					// DrawTvRiser returns its own start point moved left, so each column's riser
					// starts one spacing step left of the previous one. The point recorded just
					// before the call is where that riser begins.
					point = this.DrawTvRiser(point, column.IngressoTV, columnLayout.EdgeINTV);
				}
			}
			// An extra horizontal shift separates the last TV riser from the first satellite
			// riser. When there is no TV, this shift applies directly to the switch or divider
			// corner.
			point = CadHelper.OffsetX(point, EmbeddedData2.ReadDouble(122215));
			// Each column gets four risers, or two in the remaining wideband case. Each Ingresso
			// point is stored before its riser is drawn, so it equals that riser's start. With
			// start x = X and riser spacing s, the non-wideband order is Ingresso4 at X, Ingresso3
			// at X−s, Ingresso2 at X−2s and Ingresso1 at X−3s.
			foreach (DistributionTreeDrawer column in this.columns)
			{
				TvSwitchLayout columnLayout = column as TvSwitchLayout;
				PlantDrawer.InputSet inputSet = new PlantDrawer.InputSet();
				// Non-wideband and wideband two-satellite projects both draw the extra H2 and V2
				// risers. They differ only in the node edge: EdgeINSAT1 for the non-wideband case
				// and EdgeINSAT2 for the wideband one. Any other wideband project draws just the
				// H1 and V1 risers, and its Ingresso3 and Ingresso4 are never assigned.
				if (!this.Project.IsWideband)
				{
					inputSet.Ingresso4 = point;
					point = this.DrawSatRiser(point, column.IngressoH2, columnLayout.EdgeINSAT1);
					inputSet.Ingresso3 = point;
					point = this.DrawSatRiser(point, column.IngressoV2, columnLayout.EdgeINSAT1);
				}
				else if (this.Project.IsWideband2SAT)
				{
					inputSet.Ingresso4 = point;
					point = this.DrawSatRiser(point, column.IngressoH2, columnLayout.EdgeINSAT2);
					inputSet.Ingresso3 = point;
					point = this.DrawSatRiser(point, column.IngressoV2, columnLayout.EdgeINSAT2);
				}
				inputSet.Ingresso2 = point;
				point = this.DrawSatRiser(point, column.IngressoH1, columnLayout.EdgeINSAT1);
				inputSet.Ingresso1 = point;
				point = this.DrawSatRiser(point, column.IngressoV1, columnLayout.EdgeINSAT1);
				this.inputSets.Add(inputSet);
				// After a column's risers, the point moves by the negative of a stored spacing
				// before the next column's set begins.
				double spacing = EmbeddedData2.ReadDouble(122223);
				point = CadHelper.OffsetX(point, -spacing);
			}
		}

		/// <summary>
		/// Draws an L-shaped cable from start, first vertically to end's height and then
		/// horizontally to end, and puts it on the TV cable layer. It returns start, not end,
		/// shifted left by a stored spacing, which is where the caller draws the next riser.
		/// </summary>
		private gPoint DrawTvRiser(gPoint start, gPoint end, PlantNode node)
		{
			Vertexes vertexes = new Vertexes();
			vertexes.Add(start);
			vertexes.Add(new gPoint(start.x, end.y));
			vertexes.Add(end);
			vdPolyline polyline = CadHelper.AddPolyline(vertexes, node);
			CadHelper.SetLayer(polyline, DrawingLayer.TvCables);
			double spacing = EmbeddedData2.ReadDouble(122231);
			return CadHelper.OffsetX(start, -spacing);
		}

		/// <summary>
		/// Same three-vertex route as DrawTvRiser, but no layer is set, so the polyline keeps
		/// whatever layer AddPolyline gives it. The returned point is start shifted left by a
		/// separately stored spacing.
		/// </summary>
		private gPoint DrawSatRiser(gPoint start, gPoint end, PlantNode node)
		{
			Vertexes vertexes = new Vertexes();
			vertexes.Add(start);
			vertexes.Add(new gPoint(start.x, end.y));
			vertexes.Add(end);
			CadHelper.AddPolyline(vertexes, node);
			double spacing = EmbeddedData2.ReadDouble(122239);
			return CadHelper.OffsetX(start, -spacing);
		}

		/// <summary>
		/// Satellite outputs are drawn before the central unit. The central unit step uses only
		/// tvInputPoints and column count, so it does not depend on the satellite drawing.
		/// </summary>
		private void LayoutHotelOutputs()
		{
			this.LayoutHotelSatelliteOutputs();
			this.LayoutHotelCentralino();
		}

		/// <summary>
		/// Places the TV central unit for hotel layouts halfway between the first and last TV riser
		/// starts. It needs tvInputPoints to be non-empty whenever the project is TV and has a
		/// central unit, because Enumerable.First and Last throw on an empty list.
		/// </summary>
		private void LayoutHotelCentralino()
		{
			if (this.Project.IsTV)
			{
				if (this.Project.NodeCentralino != null)
				{
					// Taking the midpoint of the last and first riser starts centres the unit over
					// the whole row of TV risers. For example, starts at x 100 and x 40 give x 70.
					gPoint origin = CadHelper.MidPoint(this.tvInputPoints.Last(), this.tvInputPoints.First());
					// With enough columns, a splitter is drawn under the central unit and the pair
					// is moved vertically. With fewer columns, only the unit is drawn, at a
					// shifted origin.
					if (this.columns.Count > EmbeddedData2.ReadInt32(122247))
					{
						// The splitter branch runs only when the node after the central unit is a
						// SplitterNode. Otherwise nothing is drawn in the multi-column case.
						SplitterNode splitter = this.Project.NodeCentralino.NextNode() as SplitterNode;
						if (splitter != null)
						{
							// The figures held by the selection are copied out first, and the
							// selection is emptied before drawing. This way the move below acts
							// only on what the selection holds after the clear, and the copied
							// figures are added back afterwards.
							vdSelection savedSelection = new vdSelection();
							savedSelection.SetUnRegisterDocument(this.Document);
							foreach (vdFigure figure in this.Document.Selections[EmbeddedData2.ReadInt32(122251)])
							{
								savedSelection.Add(figure);
							}
							this.Document.Selections[EmbeddedData2.ReadInt32(122255)].RemoveAll();
							CentralinoDrawer centralino = CadHelper.DrawCentralino(this.Project.NodeCentralino, origin);
							// The splitter sits at the unit's output x, a stored distance below
							// the unit's bottom edge.
							gPoint splitterPoint = new gPoint(centralino.Uscita.x, centralino.Bottom - EmbeddedData2.ReadDouble(122259));
							DividerNode2 divider = CadHelper.DrawSplitter(splitter, splitterPoint);
							CadHelper.AddLine(centralino.Uscita, divider.Ingresso, centralino.EdgeOut);
							// Moving from the divider's lower-right corner to a point with the
							// same x and origin.y is a pure vertical shift by origin.y −
							// LowerRight.y. It brings the bottom of the splitter level with the
							// riser midpoint.
							this.Document.CommandAction.CmdMove(this.Document.Selections[EmbeddedData2.ReadInt32(122267)], divider.Limiti.LowerRight, new gPoint(divider.Limiti.LowerRight.x, origin.y));
							foreach (vdFigure figure in savedSelection)
							{
								this.Document.Selections[EmbeddedData2.ReadInt32(122271)].Add(figure);
							}
						}
					}
					else
					{
						// The single-column case shifts the origin vertically and draws only the
						// central unit, with no splitter and no cables.
						origin = CadHelper.OffsetY(origin, EmbeddedData2.ReadDouble(122275));
						CadHelper.DrawCentralino(this.Project.NodeCentralino, origin);
					}
				}
			}
		}

		/// <summary>
		/// Picks the head-end drawing for hotel projects. The order of tests matters because the
		/// project flags are checked first-match: wideband one-satellite, wideband two satellites
		/// on two dishes, then two satellites on one dish. The single-dish case uses splitters only
		/// when the column count is above a stored threshold. Anything else falls through to the
		/// four-output drawing.
		/// </summary>
		private void LayoutHotelSatelliteOutputs()
		{
			if (this.Project.IsWideband1SAT)
			{
				this.DrawWideband1Sat();
				return;
			}
			if (this.Project.IsWideband2Sat2Parabole)
			{
				this.DrawWideband2Sat2Dishes();
				return;
			}
			if (this.Project.IsWideband2Sat1Parabola)
			{
				if (this.columns.Count > EmbeddedData2.ReadInt32(122283))
				{
					this.DrawWideband2Sat1Dish();
					return;
				}
				this.DrawWideband2Sat1DishWithoutSplitters();
				return;
			}
			this.DrawQuadSatellite();
		}

		/// <summary>
		/// Draws hotel columns, stacked vertically, as TvSwitchLayout objects. After drawing, each
		/// layout is moved with CmdMove and its horizontal switch's LimitiExt is refreshed from the
		/// selection's bounding box. Later steps read LimitiExt to place the next column and the
		/// risers, so stale bounds would misplace them.
		/// </summary>
		private void LayoutHotelColumns()
		{
			BranchNode lnb = this.Project.NodeLNB;
			if (this.Project.IsSingleColumn())
			{
				// The selection is emptied before drawing, so the CmdMove and GetBoundingBox calls
				// below act on the figures present after this clear.
				this.Document.Selections[EmbeddedData2.ReadInt32(122287)].RemoveAll();
				TvSwitchLayout layout = CadHelper.DrawTvSwitchLayout(lnb, this.ColumnsOrigin);
				HorizontalSwitch horizontalSwitch = layout.PrimoSwitch.DSwitchOrizzontale;
				// The reference point sits at the switch's insertion x and its top edge. Moving it
				// onto the insertion point shifts the whole layout so its top meets the insertion
				// point.
				gPoint from = new gPoint(horizontalSwitch.InsertionPointX, horizontalSwitch.LimitiExt.Top);
				if (layout.DDivisoreTestaTV != null)
				{
					// Math.Max keeps the higher top edge. If the switch top is 10 and the head TV
					// divider top is 14, the alignment uses 14, so a divider above the switch is
					// not cut off.
					from.y = Math.Max(from.y, layout.DDivisoreTestaTV.Top);
				}
				this.Document.CommandAction.CmdMove(this.Document.Selections[EmbeddedData2.ReadInt32(122291)], from, horizontalSwitch.InsertionPoint);
				horizontalSwitch.LimitiExt = this.Document.Selections[EmbeddedData2.ReadInt32(122295)].GetBoundingBox();
				this.columns.Add(layout);
				return;
			}
			SplitterNode headSplitter = lnb.NodeDivisoreTesta;
			gPoint origin = this.ColumnsOrigin;
			// Draws one layout per used output of the head splitter. Each next layout's origin is
			// taken from the previous switch's refreshed bounds, so the order of the move and the
			// bounds update inside the loop must be kept.
			for (int i = EmbeddedData2.ReadInt32(122299); i < headSplitter.NumeroUsciteUsate; i += EmbeddedData2.ReadInt32(122347))
			{
				OutputPort port = headSplitter.UsciteUsate[i];
				this.Document.Selections[EmbeddedData2.ReadInt32(122303)].RemoveAll();
				TvSwitchLayout layout = CadHelper.DrawTvSwitchLayout(port.NextNode(), origin);
				this.columns.Add(layout);
				HorizontalSwitch horizontalSwitch = layout.PrimoSwitch.DSwitchOrizzontale;
				// Only the layout drawn when i is 0 gets the same top alignment as the
				// single-column case.
				if (i == 0)
				{
					gPoint from = new gPoint(horizontalSwitch.InsertionPointX, horizontalSwitch.LimitiExt.Top);
					if (layout.DDivisoreTestaTV != null)
					{
						from.y = Math.Max(from.y, layout.DDivisoreTestaTV.Top);
					}
					this.Document.CommandAction.CmdMove(this.Document.Selections[EmbeddedData2.ReadInt32(122307)], from, horizontalSwitch.InsertionPoint);
					horizontalSwitch.LimitiExt = this.Document.Selections[EmbeddedData2.ReadInt32(122311)].GetBoundingBox();
				}
				// Later layouts are moved so their switch's top-left corner lands a stored gap
				// below the previous port's multiswitch bottom. If that port's node is not a
				// MultiswitchNode, the layout stays where it was drawn.
				if (i > EmbeddedData2.ReadInt32(122315))
				{
					MultiswitchNode previous = headSplitter.UsciteUsate[i - EmbeddedData2.ReadInt32(122319)].NextNode() as MultiswitchNode;
					if (previous != null)
					{
						double top = previous.DSwitchOrizzontale.LimitiExt.Bottom - EmbeddedData2.ReadDouble(122323);
						gPoint from = new gPoint(horizontalSwitch.LimitiExt.Left, horizontalSwitch.LimitiExt.Top);
						gPoint to = new gPoint(from.x, top);
						this.Document.CommandAction.CmdMove(this.Document.Selections[EmbeddedData2.ReadInt32(122331)], from, to);
						horizontalSwitch.LimitiExt = this.Document.Selections[EmbeddedData2.ReadInt32(122335)].GetBoundingBox();
					}
				}
				// The next origin keeps the current switch's insertion x and sits a stored amount
				// below its refreshed bottom. This is what makes hotel columns stack downward.
				origin = new gPoint(horizontalSwitch.InsertionPoint.x, horizontalSwitch.LimitiExt.Bottom - EmbeddedData2.ReadDouble(122339));
			}
		}

		/// <summary>
		/// Standard layout: columns are drawn left to right from ColumnsOrigin, all at the same y.
		/// Ports with no next node are skipped, so columns[i] matches the i-th connected port, not
		/// the i-th used output.
		/// </summary>
		protected virtual void LayoutColumns()
		{
			BranchNode lnb = this.Project.NodeLNB;
			if (this.Project.IsSingleColumn())
			{
				this.columns.Add(CadHelper.DrawColumn(lnb, this.ColumnsOrigin));
				return;
			}
			SplitterNode headSplitter = lnb.NodeDivisoreTesta;
			gPoint origin = this.ColumnsOrigin;
			foreach (OutputPort port in headSplitter.UsciteUsate)
			{
				Node node = port.NextNode();
				if (node != null)
				{
					this.columns.Add(CadHelper.DrawColumn(node, origin));
					// Each next column starts a stored gap to the right of the last column's right
					// edge. A column whose right edge is at 120 puts the next origin at x 120 plus
					// that gap.
					origin = new gPoint(this.columns.Last().Limiti.Right + EmbeddedData2.ReadDouble(122351), origin.y);
				}
			}
		}

		/// <summary>
		/// Standard-path counterpart of LayoutHotelSatelliteOutputs with the same first-match order
		/// of project flags. The only difference is where the column-count threshold is read from.
		/// </summary>
		protected void LayoutSatelliteOutputs()
		{
			if (this.Project.IsWideband1SAT)
			{
				this.DrawWideband1Sat();
				return;
			}
			if (this.Project.IsWideband2Sat2Parabole)
			{
				this.DrawWideband2Sat2Dishes();
				return;
			}
			if (this.Project.IsWideband2Sat1Parabola)
			{
				if (this.columns.Count > EmbeddedData2.ReadInt32(122359))
				{
					this.DrawWideband2Sat1Dish();
					return;
				}
				this.DrawWideband2Sat1DishWithoutSplitters();
				return;
			}
			this.DrawQuadSatellite();
		}

		/// <summary>
		/// Draws a four-output head end. The LNB goes at FirstOutputPoint. If an amplifier follows,
		/// its four inputs are wired from the LNB and the amplifier route replaces the LNB as the
		/// source of every later cable. The chain then continues to either a splitter or a
		/// multiswitch.
		/// </summary>
		private void DrawQuadSatellite()
		{
			Node node = this.Project.NodeLNB;
			SatelliteNode lnb = CadHelper.DrawLnb(node, this.FirstOutputPoint);
			IMultiOutput outputs = lnb;
			node = node.NextNode();
			AmplifierNode2 amplifier = node as AmplifierNode2;
			if (amplifier != null)
			{
				// The amplifier is placed at a stored vertical offset from the LNB's VL output.
				gPoint amplifierPoint = CadHelper.OffsetY(lnb.UscitaVL, EmbeddedData2.ReadDouble(122363));
				ConnectorRoute route = CadHelper.DrawAmplifier(amplifier, amplifierPoint);
				outputs = route;
				// The LNB's VL, HL, VH and HH outputs feed the amplifier's SAT1 low, SAT1 high,
				// SAT2 low and SAT2 high inputs, in that order.
				CadHelper.AddFirstLine(lnb.UscitaVL, route.IngressoSAT1Low, lnb.EdgeOut);
				CadHelper.AddLine(lnb.UscitaHL, route.IngressoSAT1High, lnb.EdgeOut);
				CadHelper.AddLine(lnb.UscitaVH, route.IngressoSAT2Low, lnb.EdgeOut);
				CadHelper.AddLine(lnb.UscitaHH, route.IngressoSAT2High, lnb.EdgeOut);
				node = node.NextNode();
			}
			// node has already moved past the amplifier when there is one, so this tests the node
			// after it. A node that is neither a splitter nor a multiswitch gets no output cables.
			SplitterNode splitter = node as SplitterNode;
			if (splitter != null)
			{
				this.DrawSatelliteSplitter(outputs, splitter);
				return;
			}
			MultiswitchNode multiswitch = node as MultiswitchNode;
			if (multiswitch != null)
			{
				// Hotel cables end at an InputSet's riser points rather than at the multiswitch's
				// own inputs. Uscita1 to Uscita4 map to Ingresso1 to Ingresso4, and only the first
				// cable gets a label.
				if (this.IsHotel)
				{
					CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita1SAT, this.inputSets[EmbeddedData2.ReadInt32(122371)].Ingresso1, EmbeddedData2.ReadDouble(122375), EmbeddedData2.ReadInt32(122383) != 0);
					CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita2SAT, this.inputSets[EmbeddedData2.ReadInt32(122387)].Ingresso2, EmbeddedData2.ReadDouble(122391), EmbeddedData2.ReadInt32(122399) != 0);
					CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita3SAT, this.inputSets[EmbeddedData2.ReadInt32(122403)].Ingresso3, EmbeddedData2.ReadDouble(122407), EmbeddedData2.ReadInt32(122415) != 0);
					CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita4SAT, this.inputSets[EmbeddedData2.ReadInt32(122419)].Ingresso4, EmbeddedData2.ReadDouble(122423), EmbeddedData2.ReadInt32(122431) != 0);
					CadHelper.AddCableLabel(node.EdgeIn, outputs.Uscita1SAT, this.inputSets[EmbeddedData2.ReadInt32(122435)].Ingresso1);
					return;
				}
				// Standard mapping to the multiswitch: output 1 to V1, 2 to H1, 3 to V2, 4 to H2.
				// This matches the riser order ComputeHotelInputs uses for the hotel case.
				CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita1SAT, multiswitch.DSwitch.IngressoV1, EmbeddedData2.ReadDouble(122439), EmbeddedData2.ReadInt32(122447) != 0);
				CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita2SAT, multiswitch.DSwitch.IngressoH1, EmbeddedData2.ReadDouble(122451), EmbeddedData2.ReadInt32(122459) != 0);
				CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita3SAT, multiswitch.DSwitch.IngressoV2, EmbeddedData2.ReadDouble(122463), EmbeddedData2.ReadInt32(122471) != 0);
				CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita4SAT, multiswitch.DSwitch.IngressoH2, EmbeddedData2.ReadDouble(122475), EmbeddedData2.ReadInt32(122483) != 0);
				CadHelper.AddCableLabel(node.EdgeIn, outputs.Uscita1SAT, multiswitch.DSwitch.IngressoV1);
			}
		}

		/// <summary>
		/// Two-output wideband version of DrawQuadSatellite. It has the same optional amplifier
		/// step, but uses the LNB's V and H outputs and the wideband outputs Uscita1SATWB and
		/// Uscita2SATWB.
		/// </summary>
		private void DrawWideband1Sat()
		{
			Node node = this.Project.NodeLNB;
			SatelliteNode lnb = CadHelper.DrawLnb(node, this.FirstOutputPoint);
			IPlaceable outputs = lnb;
			node = node.NextNode();
			AmplifierNode2 amplifier = node as AmplifierNode2;
			if (amplifier != null)
			{
				// Unlike the quad case, the amplifier position is taken from outputs before it is
				// replaced, which is still the LNB here.
				gPoint amplifierPoint = CadHelper.OffsetY(outputs.Uscita1SATWB, EmbeddedData2.ReadDouble(122535));
				ConnectorRoute route = CadHelper.DrawAmplifier(amplifier, amplifierPoint);
				outputs = route;
				CadHelper.AddFirstLine(lnb.UscitaV, route.IngressoSAT1Low, lnb.EdgeOut);
				CadHelper.AddLine(lnb.UscitaH, route.IngressoSAT1High, lnb.EdgeOut);
				node = node.NextNode();
			}
			SplitterNode splitter = node as SplitterNode;
			if (splitter != null)
			{
				// With a splitter, all further routing goes through DrawWidebandSplitters and
				// nothing else is drawn here.
				this.DrawWidebandSplitters(outputs, splitter);
				return;
			}
			MultiswitchNode multiswitch = node as MultiswitchNode;
			if (multiswitch != null)
			{
				// The non-hotel branch wires straight to the multiswitch's V1 and H1 inputs. The
				// hotel branch wires to Ingresso1 and Ingresso2 of a stored input-set index.
				if (!this.IsHotel)
				{
					CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita1SATWB, multiswitch.DSwitch.IngressoV1, EmbeddedData2.ReadDouble(122543), EmbeddedData2.ReadInt32(122551) != 0);
					CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita2SATWB, multiswitch.DSwitch.IngressoH1, EmbeddedData2.ReadDouble(122555), EmbeddedData2.ReadInt32(122563) != 0);
					CadHelper.AddCableLabel(node.EdgeIn, outputs.Uscita1SATWB, multiswitch.DSwitch.IngressoV1);
					return;
				}
				CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita1SATWB, this.inputSets[EmbeddedData2.ReadInt32(122567)].Ingresso1, EmbeddedData2.ReadDouble(122571), EmbeddedData2.ReadInt32(122579) != 0);
				CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita2SATWB, this.inputSets[EmbeddedData2.ReadInt32(122583)].Ingresso2, EmbeddedData2.ReadDouble(122587), EmbeddedData2.ReadInt32(122595) != 0);
				CadHelper.AddCableLabel(node.EdgeIn, outputs.Uscita1SATWB, this.inputSets[EmbeddedData2.ReadInt32(122599)].Ingresso1);
			}
		}

		/// <summary>
		/// Two independent head chains: the first LNB at FirstOutputPoint feeds V1 and H1, or
		/// Ingresso1 and Ingresso2. The second LNB at SecondOutputPoint feeds V2 and H2, or
		/// Ingresso3 and Ingresso4. Each chain may have its own amplifier. A chain ending in a
		/// splitter only records it here, and splitters are drawn once both chains are known.
		/// </summary>
		private void DrawWideband2Sat2Dishes()
		{
			Node node = this.Project.NodeLNB;
			SatelliteNode lnb = CadHelper.DrawLnb(node, this.FirstOutputPoint);
			IPlaceable outputs = lnb;
			node = node.NextNode();
			SplitterNode firstSplitter = null;
			SplitterNode secondSplitter = null;
			AmplifierNode2 amplifier = node as AmplifierNode2;
			if (amplifier != null)
			{
				gPoint amplifierPoint = CadHelper.OffsetY(outputs.Uscita1SATWB, EmbeddedData2.ReadDouble(122603));
				ConnectorRoute route = CadHelper.DrawAmplifier(amplifier, amplifierPoint);
				outputs = route;
				CadHelper.AddFirstLine(lnb.UscitaV, route.IngressoSAT1Low, lnb.EdgeOut);
				CadHelper.AddLine(lnb.UscitaH, route.IngressoSAT1High, lnb.EdgeOut);
				node = node.NextNode();
			}
			// A splitter is kept for later. Otherwise the first chain is wired to a multiswitch
			// immediately, if that is the next node.
			if (node is SplitterNode)
			{
				firstSplitter = node as SplitterNode;
			}
			else
			{
				MultiswitchNode multiswitch = node as MultiswitchNode;
				if (multiswitch != null)
				{
					if (this.IsHotel)
					{
						CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita1SATWB, this.inputSets[EmbeddedData2.ReadInt32(122611)].Ingresso1, EmbeddedData2.ReadDouble(122615), EmbeddedData2.ReadInt32(122623) != 0);
						CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita2SATWB, this.inputSets[EmbeddedData2.ReadInt32(122627)].Ingresso2, EmbeddedData2.ReadDouble(122631), EmbeddedData2.ReadInt32(122639) != 0);
						CadHelper.AddCableLabel(node.EdgeIn, outputs.Uscita1SATWB, this.inputSets[EmbeddedData2.ReadInt32(122643)].Ingresso1);
					}
					else
					{
						CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita1SATWB, multiswitch.DSwitch.IngressoV1, EmbeddedData2.ReadDouble(122647), EmbeddedData2.ReadInt32(122655) != 0);
						CadHelper.AddRoutedPolyline(node.EdgeIn, outputs.Uscita2SATWB, multiswitch.DSwitch.IngressoH1, EmbeddedData2.ReadDouble(122659), EmbeddedData2.ReadInt32(122667) != 0);
						CadHelper.AddCableLabel(node.EdgeIn, outputs.Uscita1SATWB, multiswitch.DSwitch.IngressoV1);
					}
				}
			}
			Node secondNode = this.Project.NodeLNB2;
			SatelliteNode secondLnb = CadHelper.DrawLnb(secondNode, this.SecondOutputPoint);
			IPlaceable secondOutputs = secondLnb;
			secondNode = secondNode.NextNode();
			AmplifierNode2 secondAmplifier = secondNode as AmplifierNode2;
			if (secondAmplifier != null)
			{
				gPoint secondAmplifierPoint = CadHelper.OffsetY(secondOutputs.Uscita1SATWB, EmbeddedData2.ReadDouble(122671));
				ConnectorRoute secondRoute = CadHelper.DrawAmplifier(secondAmplifier, secondAmplifierPoint);
				secondOutputs = secondRoute;
				CadHelper.AddFirstLine(secondLnb.UscitaV, secondRoute.IngressoSAT1Low, secondLnb.EdgeOut);
				CadHelper.AddLine(secondLnb.UscitaH, secondRoute.IngressoSAT1High, secondLnb.EdgeOut);
				secondNode = secondNode.NextNode();
			}
			if (secondNode is SplitterNode)
			{
				secondSplitter = secondNode as SplitterNode;
			}
			else
			{
				// The second chain expects its multiswitch wrapped in a CascadeNode and uses the
				// cascade's input edge for its cables.
				CascadeNode cascade = secondNode as CascadeNode;
				if (cascade != null)
				{
					MultiswitchNode secondMultiswitch = cascade.NodeSwitch as MultiswitchNode;
					if (secondMultiswitch != null)
					{
						if (this.IsHotel)
						{
							CadHelper.AddRoutedPolyline(secondNode.EdgeIn, secondOutputs.Uscita1SATWB, this.inputSets[EmbeddedData2.ReadInt32(122679)].Ingresso3, EmbeddedData2.ReadDouble(122683), EmbeddedData2.ReadInt32(122691) != 0);
							CadHelper.AddRoutedPolyline(secondNode.EdgeIn, secondOutputs.Uscita2SATWB, this.inputSets[EmbeddedData2.ReadInt32(122695)].Ingresso4, EmbeddedData2.ReadDouble(122699), EmbeddedData2.ReadInt32(122707) != 0);
							CadHelper.AddCableLabel(secondNode.EdgeIn, secondOutputs.Uscita1SATWB, this.inputSets[EmbeddedData2.ReadInt32(122711)].Ingresso3);
						}
						else
						{
							CadHelper.AddRoutedPolyline(secondNode.EdgeIn, secondOutputs.Uscita1SATWB, secondMultiswitch.DSwitch.IngressoV2, EmbeddedData2.ReadDouble(122715), EmbeddedData2.ReadInt32(122723) != 0);
							CadHelper.AddRoutedPolyline(secondNode.EdgeIn, secondOutputs.Uscita2SATWB, secondMultiswitch.DSwitch.IngressoH2, EmbeddedData2.ReadDouble(122727), EmbeddedData2.ReadInt32(122735) != 0);
							CadHelper.AddCableLabel(secondNode.EdgeIn, secondOutputs.Uscita1SATWB, secondMultiswitch.DSwitch.IngressoV2);
						}
					}
				}
			}
			// Splitters are drawn only when both chains end in a splitter. If only one does, that
			// splitter gets no cables here.
			if (firstSplitter != null && secondSplitter != null)
			{
				this.DrawDualWidebandSplitters(outputs, secondOutputs, firstSplitter, secondSplitter);
			}
		}

		/// <summary>
		/// Two satellites from one dish. Both LNB nodes are drawn at MiddleOutputPoint, and
		/// separate panels at the first and second output points provide the outputs used
		/// downstream. Each chain's optional amplifier is fed from the LNB, and splitters are drawn
		/// only when both chains end in one.
		/// </summary>
		private void DrawWideband2Sat1Dish()
		{
			Node node = this.Project.NodeLNB;
			SatelliteNode lnb = CadHelper.DrawLnb(node, this.MiddleOutputPoint);
			IPlaceable outputs = CadHelper.DrawLnbPanel(node, this.FirstOutputPoint);
			node = node.NextNode();
			AmplifierNode2 amplifier = node as AmplifierNode2;
			if (amplifier != null)
			{
				gPoint amplifierPoint = CadHelper.OffsetY(outputs.Uscita1SATWB, EmbeddedData2.ReadDouble(122739));
				ConnectorRoute route = CadHelper.DrawAmplifier(amplifier, amplifierPoint);
				outputs = route;
				// The first chain's amplifier is fed from the LNB's VL and HL outputs, the second
				// from VH and HH. The first cable of the first chain ends at the route's insertion
				// point rather than at a named input.
				CadHelper.AddRoutedPolyline(lnb.EdgeOut, lnb.UscitaVL, route.InsertionPoint, EmbeddedData2.ReadDouble(122747), EmbeddedData2.ReadInt32(122755) != 0);
				CadHelper.AddRoutedPolyline(lnb.EdgeOut, lnb.UscitaHL, route.IngressoSAT1High, EmbeddedData2.ReadDouble(122759), EmbeddedData2.ReadInt32(122767) != 0);
				CadHelper.AddCableLabel(lnb.EdgeOut, route.InsertionPoint, lnb.UscitaVL);
				node = node.NextNode();
			}
			Node secondNode = this.Project.NodeLNB2;
			SatelliteNode secondLnb = CadHelper.DrawLnb(secondNode, this.MiddleOutputPoint);
			IPlaceable secondOutputs = CadHelper.DrawLnbPanel(secondNode, this.SecondOutputPoint);
			secondNode = secondNode.NextNode();
			AmplifierNode2 secondAmplifier = secondNode as AmplifierNode2;
			if (secondAmplifier != null)
			{
				gPoint secondAmplifierPoint = CadHelper.OffsetY(secondOutputs.Uscita1SATWB, EmbeddedData2.ReadDouble(122771));
				ConnectorRoute secondRoute = CadHelper.DrawAmplifier(secondAmplifier, secondAmplifierPoint);
				secondOutputs = secondRoute;
				CadHelper.AddRoutedPolyline(secondLnb.EdgeOut, secondLnb.UscitaVH, secondRoute.InsertionPoint, EmbeddedData2.ReadDouble(122779), EmbeddedData2.ReadInt32(122787) != 0);
				CadHelper.AddRoutedPolyline(secondLnb.EdgeOut, secondLnb.UscitaHH, secondRoute.IngressoSAT1High, EmbeddedData2.ReadDouble(122791), EmbeddedData2.ReadInt32(122799) != 0);
				CadHelper.AddCableLabelEnd(secondLnb.EdgeOut, secondRoute.IngressoSAT1High, secondLnb.UscitaHH);
				secondNode = secondNode.NextNode();
			}
			// node is the node after the first chain's amplifier, if there is one, so a splitter
			// directly after the LNB is also found.
			SplitterNode firstSplitter = node as SplitterNode;
			if (firstSplitter != null)
			{
				SplitterNode secondSplitter = secondNode as SplitterNode;
				if (secondSplitter != null)
				{
					this.DrawDualWidebandSplitters(outputs, secondOutputs, firstSplitter, secondSplitter);
				}
			}
		}

		/// <summary>
		/// Single-dish, two-satellite wiring with no splitters, drawn as direct lines. The first
		/// LNB chain feeds V1 and H1, or Ingresso1 and Ingresso2. The second feeds V2 and H2
		/// through a cascade, or Ingresso3 and Ingresso4.
		/// </summary>
		private void DrawWideband2Sat1DishWithoutSplitters()
		{
			Node node = this.Project.NodeLNB;
			SatelliteNode lnb = CadHelper.DrawLnb(node, this.MiddleOutputPoint);
			node = node.NextNode();
			AmplifierNode2 amplifier = node as AmplifierNode2;
			// When an amplifier follows the first LNB, the amplifier's SAT1 outputs go to the
			// multiswitch's V1 and H1 whatever the value of IsHotel. Only the branch without an
			// amplifier checks IsHotel.
			if (amplifier != null)
			{
				gPoint amplifierPoint = CadHelper.OffsetY(lnb.Uscita1SAT, EmbeddedData2.ReadDouble(122803));
				ConnectorRoute route = CadHelper.DrawAmplifier(amplifier, amplifierPoint);
				CadHelper.AddFirstLine(lnb.Uscita1SAT, route.IngressoSAT1Low, route.NodeAmplificatoreSAT.EdgeIn);
				CadHelper.AddLine(lnb.Uscita2SAT, route.IngressoSAT1High, route.NodeAmplificatoreSAT.EdgeIn);
				node = node.NextNode();
				MultiswitchNode multiswitch = node as MultiswitchNode;
				if (multiswitch != null)
				{
					CadHelper.AddFirstLine(route.UscitaSAT1Low, multiswitch.DSwitch.IngressoV1, multiswitch.EdgeIn);
					CadHelper.AddLine(route.UscitaSAT1High, multiswitch.DSwitch.IngressoH1, multiswitch.EdgeIn);
				}
			}
			else
			{
				MultiswitchNode multiswitch = node as MultiswitchNode;
				if (multiswitch != null)
				{
					if (this.IsHotel)
					{
						CadHelper.AddFirstLine(lnb.Uscita1SAT, this.inputSets[EmbeddedData2.ReadInt32(122811)].Ingresso1, multiswitch.EdgeIn);
						CadHelper.AddLine(lnb.Uscita2SAT, this.inputSets[EmbeddedData2.ReadInt32(122815)].Ingresso2, multiswitch.EdgeIn);
					}
					else
					{
						CadHelper.AddFirstLine(lnb.Uscita1SAT, multiswitch.DSwitch.IngressoV1, multiswitch.EdgeIn);
						CadHelper.AddLine(lnb.Uscita2SAT, multiswitch.DSwitch.IngressoH1, multiswitch.EdgeIn);
					}
				}
			}
			// The second LNB is drawn at the same middle point and uses outputs 3 and 4.
			// AddLastLine draws the second cable of each pair.
			Node secondNode = this.Project.NodeLNB2;
			SatelliteNode secondLnb = CadHelper.DrawLnb(secondNode, this.MiddleOutputPoint);
			secondNode = secondNode.NextNode();
			AmplifierNode2 secondAmplifier = secondNode as AmplifierNode2;
			if (secondAmplifier != null)
			{
				gPoint secondAmplifierPoint = CadHelper.OffsetY(secondLnb.Uscita3SAT, EmbeddedData2.ReadDouble(122819));
				ConnectorRoute secondRoute = CadHelper.DrawAmplifier(secondAmplifier, secondAmplifierPoint);
				CadHelper.AddLine(secondLnb.Uscita3SAT, secondRoute.IngressoSAT1Low, secondRoute.NodeAmplificatoreSAT.EdgeIn);
				CadHelper.AddLastLine(secondLnb.Uscita4SAT, secondRoute.IngressoSAT1High, secondRoute.NodeAmplificatoreSAT.EdgeIn);
				secondNode = secondNode.NextNode();
				CascadeNode cascade = secondNode as CascadeNode;
				if (cascade != null)
				{
					MultiswitchNode secondMultiswitch = cascade.NodeSwitch as MultiswitchNode;
					if (secondMultiswitch != null)
					{
						CadHelper.AddLine(secondRoute.UscitaSAT1Low, secondMultiswitch.DSwitch.IngressoV2, cascade.EdgeIn);
						CadHelper.AddLastLine(secondRoute.UscitaSAT1High, secondMultiswitch.DSwitch.IngressoH2, cascade.EdgeIn);
						return;
					}
				}
			}
			else
			{
				CascadeNode cascade = secondNode as CascadeNode;
				if (cascade != null)
				{
					MultiswitchNode secondMultiswitch = cascade.NodeSwitch as MultiswitchNode;
					if (secondMultiswitch != null)
					{
						if (this.IsHotel)
						{
							CadHelper.AddLine(secondLnb.Uscita3SAT, this.inputSets[EmbeddedData2.ReadInt32(122827)].Ingresso3, cascade.EdgeIn);
							CadHelper.AddLastLine(secondLnb.Uscita4SAT, this.inputSets[EmbeddedData2.ReadInt32(122831)].Ingresso4, cascade.EdgeIn);
							return;
						}
						CadHelper.AddLine(secondLnb.Uscita3SAT, secondMultiswitch.DSwitch.IngressoV2, cascade.EdgeIn);
						CadHelper.AddLastLine(secondLnb.Uscita4SAT, secondMultiswitch.DSwitch.IngressoH2, cascade.EdgeIn);
					}
				}
			}
		}

		/// <summary>
		/// A PAR4 splitter gets a single pin label with eight outputs. Any other splitter is drawn
		/// as four separate splitter symbols, one per LNB output.
		/// </summary>
		private void DrawSatelliteSplitter(IMultiOutput outputs, SplitterNode splitter)
		{
			if (splitter.IsPAR4)
			{
				this.DrawPar4Splitter(outputs, splitter);
				return;
			}
			this.DrawQuadSplitters(outputs, splitter);
		}

		/// <summary>
		/// Places four copies of the splitter symbol around outputs.CenterX, two on each side. The
		/// inner pair is offset by (gap + width) divided by a stored value, the outer pair by (gap
		/// + width) scaled by a stored ratio. Each copy sits a stored distance below its own
		/// output, and every LNB or amplifier output is wired to its copy's input.
		/// </summary>
		private void DrawQuadSplitters(IMultiOutput outputs, SplitterNode splitter)
		{
			double gap = EmbeddedData2.ReadDouble(122835);
			gPoint firstPoint = new gPoint(outputs.CenterX - (gap + splitter.GetBounds(this.Document).Width) * EmbeddedData2.ReadDouble(122843) / EmbeddedData2.ReadDouble(122851), outputs.Uscita1SAT.y - EmbeddedData2.ReadDouble(122859));
			gPoint secondPoint = new gPoint(outputs.CenterX - (gap + splitter.GetBounds(this.Document).Width) / EmbeddedData2.ReadDouble(122867), outputs.Uscita2SAT.y - EmbeddedData2.ReadDouble(122875));
			gPoint thirdPoint = new gPoint(outputs.CenterX + (gap + splitter.GetBounds(this.Document).Width) / EmbeddedData2.ReadDouble(122883), outputs.Uscita3SAT.y - EmbeddedData2.ReadDouble(122891));
			gPoint fourthPoint = new gPoint(outputs.CenterX + (gap + splitter.GetBounds(this.Document).Width) * EmbeddedData2.ReadDouble(122899) / EmbeddedData2.ReadDouble(122907), outputs.Uscita4SAT.y - EmbeddedData2.ReadDouble(122915));
			DividerNode2 first = CadHelper.DrawSplitter(splitter, firstPoint);
			DividerNode2 second = CadHelper.DrawSplitter(splitter, secondPoint);
			DividerNode2 third = CadHelper.DrawSplitter(splitter, thirdPoint);
			DividerNode2 fourth = CadHelper.DrawSplitter(splitter, fourthPoint);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita1SAT, first.Ingresso, EmbeddedData2.ReadDouble(122923), EmbeddedData2.ReadInt32(122931) != 0);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita2SAT, second.Ingresso, EmbeddedData2.ReadDouble(122935), EmbeddedData2.ReadInt32(122943) != 0);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita3SAT, third.Ingresso, EmbeddedData2.ReadDouble(122947), EmbeddedData2.ReadInt32(122955) != 0);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita4SAT, fourth.Ingresso, EmbeddedData2.ReadDouble(122959), EmbeddedData2.ReadInt32(122967) != 0);
			// Two running heights keep cables apart. fallingHeight starts at
			// HeadSplitterRoutingHeight and drops before each cable whose source x is at or left
			// of its target. risingHeight starts at a stored value and grows before each cable
			// whose source lies to the right. Both counters carry on across all four splitter
			// groups, so every cable gets its own height.
			double risingHeight = EmbeddedData2.ReadDouble(122971);
			double fallingHeight = this.HeadSplitterRoutingHeight;
			// The loop bound is the count of the splitter's used outputs. Any index derived from
			// it must stay inside PuntiCollegati, UsciteUsate, inputSets or columns.
			int count = splitter.UsciteUsate.Count;
			if (this.IsHotel)
			{
				for (int i = EmbeddedData2.ReadInt32(122979); i < count; i += EmbeddedData2.ReadInt32(123219))
				{
					// Hotel cabling indexes the connection points, the splitter outputs and
					// inputSets with the same value, count minus a stored constant minus i.
					if (first.PuntiCollegati[count - EmbeddedData2.ReadInt32(122983) - i].x <= this.inputSets[count - EmbeddedData2.ReadInt32(122987) - i].Ingresso1.x)
					{
						// Example: a source at x 50 and a target at x 80 take this branch, so
						// fallingHeight is reduced by the stored step before the cable is drawn at
						// the new height.
						fallingHeight -= EmbeddedData2.ReadDouble(122991);
						CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(122999) - i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(123003) - i], this.inputSets[count - EmbeddedData2.ReadInt32(123007) - i].Ingresso1, fallingHeight, EmbeddedData2.ReadInt32(123011) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(123015);
						CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(123023) - i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(123027) - i], this.inputSets[count - EmbeddedData2.ReadInt32(123031) - i].Ingresso1, risingHeight, EmbeddedData2.ReadInt32(123035) != 0);
					}
					// Only the first splitter's cable in each iteration gets a text label,
					// justified with a stored VdConstHorJust value.
					CadHelper.AddCableText(first.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(123039) - i].EdgeOut, this.inputSets[count - EmbeddedData2.ReadInt32(123043) - i].Ingresso1, (VdConstHorJust)EmbeddedData2.ReadInt32(123047));
					if (second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123051) - i].x <= this.inputSets[count - EmbeddedData2.ReadInt32(123055) - i].Ingresso2.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(123059);
						CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(123067) - i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123071) - i], this.inputSets[count - EmbeddedData2.ReadInt32(123075) - i].Ingresso2, fallingHeight, EmbeddedData2.ReadInt32(123079) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(123083);
						CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(123091) - i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123095) - i], this.inputSets[count - EmbeddedData2.ReadInt32(123099) - i].Ingresso2, risingHeight, EmbeddedData2.ReadInt32(123103) != 0);
					}
					if (third.PuntiCollegati[count - EmbeddedData2.ReadInt32(123107) - i].x <= this.inputSets[count - EmbeddedData2.ReadInt32(123111) - i].Ingresso3.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(123115);
						CadHelper.AddRoutedPolyline(third.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(123123) - i].EdgeOut, third.PuntiCollegati[count - EmbeddedData2.ReadInt32(123127) - i], this.inputSets[count - EmbeddedData2.ReadInt32(123131) - i].Ingresso3, fallingHeight, EmbeddedData2.ReadInt32(123135) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(123139);
						CadHelper.AddRoutedPolyline(third.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(123147) - i].EdgeOut, third.PuntiCollegati[count - EmbeddedData2.ReadInt32(123151) - i], this.inputSets[count - EmbeddedData2.ReadInt32(123155) - i].Ingresso3, risingHeight, EmbeddedData2.ReadInt32(123159) != 0);
					}
					if (fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(123163) - i].x <= this.inputSets[count - EmbeddedData2.ReadInt32(123167) - i].Ingresso4.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(123171);
						CadHelper.AddRoutedPolyline(fourth.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(123179) - i].EdgeOut, fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(123183) - i], this.inputSets[count - EmbeddedData2.ReadInt32(123187) - i].Ingresso4, fallingHeight, EmbeddedData2.ReadInt32(123191) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(123195);
						CadHelper.AddRoutedPolyline(fourth.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(123203) - i].EdgeOut, fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(123207) - i], this.inputSets[count - EmbeddedData2.ReadInt32(123211) - i].Ingresso4, risingHeight, EmbeddedData2.ReadInt32(123215) != 0);
					}
				}
				return;
			}
			// Standard cabling uses columns[i] and UsciteUsate[i] directly, but picks the
			// connection point with count minus a stored constant minus i.
			for (int i = EmbeddedData2.ReadInt32(123223); i < count; i += EmbeddedData2.ReadInt32(123375))
			{
				if (first.PuntiCollegati[count - EmbeddedData2.ReadInt32(123227) - i].x <= this.columns[i].IngressoV1.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(123231);
					CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(123239) - i], this.columns[i].IngressoV1, fallingHeight, EmbeddedData2.ReadInt32(123243) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(123247);
					CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(123255) - i], this.columns[i].IngressoV1, risingHeight, EmbeddedData2.ReadInt32(123259) != 0);
				}
				CadHelper.AddCableText(first.NodeDivisore.UsciteUsate[i].EdgeOut, this.columns[i].IngressoV1, (VdConstHorJust)EmbeddedData2.ReadInt32(123263));
				if (second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123267) - i].x <= this.columns[i].IngressoH1.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(123271);
					CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123279) - i], this.columns[i].IngressoH1, fallingHeight, EmbeddedData2.ReadInt32(123283) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(123287);
					CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123295) - i], this.columns[i].IngressoH1, risingHeight, EmbeddedData2.ReadInt32(123299) != 0);
				}
				if (third.PuntiCollegati[count - EmbeddedData2.ReadInt32(123303) - i].x <= this.columns[i].IngressoV2.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(123307);
					CadHelper.AddRoutedPolyline(third.NodeDivisore.UsciteUsate[i].EdgeOut, third.PuntiCollegati[count - EmbeddedData2.ReadInt32(123315) - i], this.columns[i].IngressoV2, fallingHeight, EmbeddedData2.ReadInt32(123319) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(123323);
					CadHelper.AddRoutedPolyline(third.NodeDivisore.UsciteUsate[i].EdgeOut, third.PuntiCollegati[count - EmbeddedData2.ReadInt32(123331) - i], this.columns[i].IngressoV2, risingHeight, EmbeddedData2.ReadInt32(123335) != 0);
				}
				if (fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(123339) - i].x <= this.columns[i].IngressoH2.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(123343);
					CadHelper.AddRoutedPolyline(fourth.NodeDivisore.UsciteUsate[i].EdgeOut, fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(123351) - i], this.columns[i].IngressoH2, fallingHeight, EmbeddedData2.ReadInt32(123355) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(123359);
					CadHelper.AddRoutedPolyline(fourth.NodeDivisore.UsciteUsate[i].EdgeOut, fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(123367) - i], this.columns[i].IngressoH2, risingHeight, EmbeddedData2.ReadInt32(123371) != 0);
				}
			}
		}

		/// <summary>
		/// Wires a PAR4 splitter through a pin label placed a stored offset from output 1. The four
		/// LNB or amplifier outputs go to the label's VL, HL, VH and HH inputs. The eight label
		/// outputs are then drawn as three-vertex cables to column or input-set points: the VL pins
		/// go to input 1 (V1), HL to 2 (H1), VH to 3 (V2) and HH to 4 (H2).
		/// </summary>
		private void DrawPar4Splitter(IMultiOutput outputs, DividedOutputNode splitter)
		{
			gPoint labelPoint = CadHelper.OffsetY(outputs.Uscita1SAT, EmbeddedData2.ReadDouble(123379));
			PinLabelNode pins = CadHelper.DrawPinLabel(splitter, labelPoint);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita1SAT, pins.IngressoVL, EmbeddedData2.ReadDouble(123387), EmbeddedData2.ReadInt32(123395) != 0);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita2SAT, pins.IngressoHL, EmbeddedData2.ReadDouble(123399), EmbeddedData2.ReadInt32(123407) != 0);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita3SAT, pins.IngressoVH, EmbeddedData2.ReadDouble(123411), EmbeddedData2.ReadInt32(123419) != 0);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita4SAT, pins.IngressoHH, EmbeddedData2.ReadDouble(123423), EmbeddedData2.ReadInt32(123431) != 0);
			if (this.IsHotel)
			{
				// Each cable runs horizontally at the pin's height to the target's x and then
				// vertically to the target. The target entry and the splitter output edge are
				// picked by stored indexes.
				Vertexes vertexes1 = new Vertexes();
				vertexes1.Add(pins.UscitaVL1);
				vertexes1.Add(new gPoint(this.inputSets[EmbeddedData2.ReadInt32(123435)].Ingresso1.x, pins.UscitaVL1.y));
				vertexes1.Add(this.inputSets[EmbeddedData2.ReadInt32(123439)].Ingresso1);
				CadHelper.AddPolyline(vertexes1, splitter.Uscite[EmbeddedData2.ReadInt32(123443)].EdgeOut);
				CadHelper.AddCableText(splitter.Uscite[EmbeddedData2.ReadInt32(123447)].EdgeOut, this.inputSets[EmbeddedData2.ReadInt32(123451)].Ingresso1, (VdConstHorJust)EmbeddedData2.ReadInt32(123455));
				Vertexes vertexes2 = new Vertexes();
				vertexes2.Add(pins.UscitaHL1);
				vertexes2.Add(new gPoint(this.inputSets[EmbeddedData2.ReadInt32(123459)].Ingresso2.x, pins.UscitaHL1.y));
				vertexes2.Add(this.inputSets[EmbeddedData2.ReadInt32(123463)].Ingresso2);
				CadHelper.AddPolyline(vertexes2, splitter.Uscite[EmbeddedData2.ReadInt32(123467)].EdgeOut);
				Vertexes vertexes3 = new Vertexes();
				vertexes3.Add(pins.UscitaVH1);
				vertexes3.Add(new gPoint(this.inputSets[EmbeddedData2.ReadInt32(123471)].Ingresso3.x, pins.UscitaVH1.y));
				vertexes3.Add(this.inputSets[EmbeddedData2.ReadInt32(123475)].Ingresso3);
				CadHelper.AddPolyline(vertexes3, splitter.Uscite[EmbeddedData2.ReadInt32(123479)].EdgeOut);
				Vertexes vertexes4 = new Vertexes();
				vertexes4.Add(pins.UscitaHH1);
				vertexes4.Add(new gPoint(this.inputSets[EmbeddedData2.ReadInt32(123483)].Ingresso4.x, pins.UscitaHH1.y));
				vertexes4.Add(this.inputSets[EmbeddedData2.ReadInt32(123487)].Ingresso4);
				CadHelper.AddPolyline(vertexes4, splitter.Uscite[EmbeddedData2.ReadInt32(123491)].EdgeOut);
				Vertexes vertexes5 = new Vertexes();
				vertexes5.Add(pins.UscitaHH2);
				vertexes5.Add(new gPoint(this.inputSets[EmbeddedData2.ReadInt32(123495)].Ingresso4.x, pins.UscitaHH2.y));
				vertexes5.Add(this.inputSets[EmbeddedData2.ReadInt32(123499)].Ingresso4);
				CadHelper.AddPolyline(vertexes5, splitter.Uscite[EmbeddedData2.ReadInt32(123503)].EdgeOut);
				Vertexes vertexes6 = new Vertexes();
				vertexes6.Add(pins.UscitaVH2);
				vertexes6.Add(new gPoint(this.inputSets[EmbeddedData2.ReadInt32(123507)].Ingresso3.x, pins.UscitaVH2.y));
				vertexes6.Add(this.inputSets[EmbeddedData2.ReadInt32(123511)].Ingresso3);
				CadHelper.AddPolyline(vertexes6, splitter.Uscite[EmbeddedData2.ReadInt32(123515)].EdgeOut);
				Vertexes vertexes7 = new Vertexes();
				vertexes7.Add(pins.UscitaHL2);
				vertexes7.Add(new gPoint(this.inputSets[EmbeddedData2.ReadInt32(123519)].Ingresso2.x, pins.UscitaHL2.y));
				vertexes7.Add(this.inputSets[EmbeddedData2.ReadInt32(123523)].Ingresso2);
				CadHelper.AddPolyline(vertexes7, splitter.Uscite[EmbeddedData2.ReadInt32(123527)].EdgeOut);
				Vertexes vertexes8 = new Vertexes();
				vertexes8.Add(pins.UscitaVL2);
				vertexes8.Add(new gPoint(this.inputSets[EmbeddedData2.ReadInt32(123531)].Ingresso1.x, pins.UscitaVL2.y));
				vertexes8.Add(this.inputSets[EmbeddedData2.ReadInt32(123535)].Ingresso1);
				CadHelper.AddPolyline(vertexes8, splitter.Uscite[EmbeddedData2.ReadInt32(123539)].EdgeOut);
				// Text labels are added only for the first and last cable of the hotel set.
				CadHelper.AddCableText(splitter.Uscite[EmbeddedData2.ReadInt32(123543)].EdgeOut, this.inputSets[EmbeddedData2.ReadInt32(123547)].Ingresso1, (VdConstHorJust)EmbeddedData2.ReadInt32(123551));
				return;
			}
			// The standard branch repeats the same eight cables against the column input points
			// V1, H1, V2 and H2.
			Vertexes columnVertexes1 = new Vertexes();
			columnVertexes1.Add(pins.UscitaVL1);
			columnVertexes1.Add(new gPoint(this.columns[EmbeddedData2.ReadInt32(123555)].IngressoV1.x, pins.UscitaVL1.y));
			columnVertexes1.Add(this.columns[EmbeddedData2.ReadInt32(123559)].IngressoV1);
			CadHelper.AddPolyline(columnVertexes1, splitter.Uscite[EmbeddedData2.ReadInt32(123563)].EdgeOut);
			CadHelper.AddCableText(splitter.Uscite[EmbeddedData2.ReadInt32(123567)].EdgeOut, this.columns[EmbeddedData2.ReadInt32(123571)].IngressoV1, (VdConstHorJust)EmbeddedData2.ReadInt32(123575));
			Vertexes columnVertexes2 = new Vertexes();
			columnVertexes2.Add(pins.UscitaHL1);
			columnVertexes2.Add(new gPoint(this.columns[EmbeddedData2.ReadInt32(123579)].IngressoH1.x, pins.UscitaHL1.y));
			columnVertexes2.Add(this.columns[EmbeddedData2.ReadInt32(123583)].IngressoH1);
			CadHelper.AddPolyline(columnVertexes2, splitter.Uscite[EmbeddedData2.ReadInt32(123587)].EdgeOut);
			Vertexes columnVertexes3 = new Vertexes();
			columnVertexes3.Add(pins.UscitaVH1);
			columnVertexes3.Add(new gPoint(this.columns[EmbeddedData2.ReadInt32(123591)].IngressoV2.x, pins.UscitaVH1.y));
			columnVertexes3.Add(this.columns[EmbeddedData2.ReadInt32(123595)].IngressoV2);
			CadHelper.AddPolyline(columnVertexes3, splitter.Uscite[EmbeddedData2.ReadInt32(123599)].EdgeOut);
			Vertexes columnVertexes4 = new Vertexes();
			columnVertexes4.Add(pins.UscitaHH1);
			columnVertexes4.Add(new gPoint(this.columns[EmbeddedData2.ReadInt32(123603)].IngressoH2.x, pins.UscitaHH1.y));
			columnVertexes4.Add(this.columns[EmbeddedData2.ReadInt32(123607)].IngressoH2);
			CadHelper.AddPolyline(columnVertexes4, splitter.Uscite[EmbeddedData2.ReadInt32(123611)].EdgeOut);
			Vertexes columnVertexes5 = new Vertexes();
			columnVertexes5.Add(pins.UscitaHH2);
			columnVertexes5.Add(new gPoint(this.columns[EmbeddedData2.ReadInt32(123615)].IngressoH2.x, pins.UscitaHH2.y));
			columnVertexes5.Add(this.columns[EmbeddedData2.ReadInt32(123619)].IngressoH2);
			CadHelper.AddPolyline(columnVertexes5, splitter.Uscite[EmbeddedData2.ReadInt32(123623)].EdgeOut);
			Vertexes columnVertexes6 = new Vertexes();
			columnVertexes6.Add(pins.UscitaVH2);
			columnVertexes6.Add(new gPoint(this.columns[EmbeddedData2.ReadInt32(123627)].IngressoV2.x, pins.UscitaVH2.y));
			columnVertexes6.Add(this.columns[EmbeddedData2.ReadInt32(123631)].IngressoV2);
			CadHelper.AddPolyline(columnVertexes6, splitter.Uscite[EmbeddedData2.ReadInt32(123635)].EdgeOut);
			Vertexes columnVertexes7 = new Vertexes();
			columnVertexes7.Add(pins.UscitaHL2);
			columnVertexes7.Add(new gPoint(this.columns[EmbeddedData2.ReadInt32(123639)].IngressoH1.x, pins.UscitaHL2.y));
			columnVertexes7.Add(this.columns[EmbeddedData2.ReadInt32(123643)].IngressoH1);
			CadHelper.AddPolyline(columnVertexes7, splitter.Uscite[EmbeddedData2.ReadInt32(123647)].EdgeOut);
			Vertexes columnVertexes8 = new Vertexes();
			columnVertexes8.Add(pins.UscitaVL2);
			columnVertexes8.Add(new gPoint(this.columns[EmbeddedData2.ReadInt32(123651)].IngressoV1.x, pins.UscitaVL2.y));
			columnVertexes8.Add(this.columns[EmbeddedData2.ReadInt32(123655)].IngressoV1);
			CadHelper.AddPolyline(columnVertexes8, splitter.Uscite[EmbeddedData2.ReadInt32(123659)].EdgeOut);
			CadHelper.AddCableText(splitter.Uscite[EmbeddedData2.ReadInt32(123663)].EdgeOut, this.columns[EmbeddedData2.ReadInt32(123667)].IngressoV1, (VdConstHorJust)EmbeddedData2.ReadInt32(123671));
		}

		/// <summary>
		/// Two-output wideband version of DrawQuadSplitters. Two splitter copies sit one on each
		/// side of outputs.CenterX, offset by (gap + width) divided by a stored value, and the same
		/// rising and falling height rule routes each cable to the inputs.
		/// </summary>
		private void DrawWidebandSplitters(IPlaceable outputs, SplitterNode splitter)
		{
			double gap = EmbeddedData2.ReadDouble(123675);
			gPoint firstPoint = new gPoint(outputs.CenterX - (gap + splitter.GetBounds(this.Document).Width) / EmbeddedData2.ReadDouble(123683), outputs.Uscita1SATWB.y - EmbeddedData2.ReadDouble(123691));
			gPoint secondPoint = new gPoint(outputs.CenterX + (gap + splitter.GetBounds(this.Document).Width) / EmbeddedData2.ReadDouble(123699), outputs.Uscita2SATWB.y - EmbeddedData2.ReadDouble(123707));
			DividerNode2 first = CadHelper.DrawSplitter(splitter, firstPoint);
			DividerNode2 second = CadHelper.DrawSplitter(splitter, secondPoint);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita1SATWB, first.Ingresso, EmbeddedData2.ReadDouble(123715), EmbeddedData2.ReadInt32(123723) != 0);
			CadHelper.AddRoutedPolyline(splitter.EdgeIn, outputs.Uscita2SATWB, second.Ingresso, EmbeddedData2.ReadDouble(123727), EmbeddedData2.ReadInt32(123735) != 0);
			double risingHeight = EmbeddedData2.ReadDouble(123739);
			double fallingHeight = this.HeadSplitterRoutingHeight;
			int count = splitter.UsciteUsate.Count;
			if (this.IsHotel)
			{
				for (int i = EmbeddedData2.ReadInt32(123747); i < count; i += EmbeddedData2.ReadInt32(123807))
				{
					// The index is computed once per iteration and used for the connection point,
					// the splitter output and the input set alike.
					int index = count - EmbeddedData2.ReadInt32(123751) - i;
					if (first.PuntiCollegati[index].x <= this.inputSets[index].Ingresso1.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(123755);
						CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[index].EdgeOut, first.PuntiCollegati[index], this.inputSets[index].Ingresso1, fallingHeight, EmbeddedData2.ReadInt32(123763) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(123767);
						CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[index].EdgeOut, first.PuntiCollegati[index], this.inputSets[index].Ingresso1, risingHeight, EmbeddedData2.ReadInt32(123775) != 0);
					}
					CadHelper.AddCableText(first.NodeDivisore.UsciteUsate[index].EdgeOut, this.inputSets[index].Ingresso1, (VdConstHorJust)EmbeddedData2.ReadInt32(123779));
					if (second.PuntiCollegati[index].x <= this.inputSets[index].Ingresso2.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(123783);
						CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[index].EdgeOut, second.PuntiCollegati[index], this.inputSets[index].Ingresso2, fallingHeight, EmbeddedData2.ReadInt32(123791) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(123795);
						CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[index].EdgeOut, second.PuntiCollegati[index], this.inputSets[index].Ingresso2, risingHeight, EmbeddedData2.ReadInt32(123803) != 0);
					}
				}
				return;
			}
			// The standard branch keeps the quad pattern: columns and splitter outputs by i,
			// connection points by count minus a stored constant minus i.
			for (int i = EmbeddedData2.ReadInt32(123811); i < count; i += EmbeddedData2.ReadInt32(123891))
			{
				if (first.PuntiCollegati[count - EmbeddedData2.ReadInt32(123815) - i].x <= this.columns[i].IngressoV1.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(123819);
					CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(123827) - i], this.columns[i].IngressoV1, fallingHeight, EmbeddedData2.ReadInt32(123831) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(123835);
					CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(123843) - i], this.columns[i].IngressoV1, risingHeight, EmbeddedData2.ReadInt32(123847) != 0);
				}
				CadHelper.AddCableText(first.NodeDivisore.UsciteUsate[i].EdgeOut, this.columns[i].IngressoV1, (VdConstHorJust)EmbeddedData2.ReadInt32(123851));
				if (second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123855) - i].x <= this.columns[i].IngressoH1.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(123859);
					CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123867) - i], this.columns[i].IngressoH1, fallingHeight, EmbeddedData2.ReadInt32(123871) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(123875);
					CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(123883) - i], this.columns[i].IngressoH1, risingHeight, EmbeddedData2.ReadInt32(123887) != 0);
				}
			}
		}

		/// <summary>
		/// Draws the splitters for two wideband chains: two copies per chain, centred on each
		/// chain's outputs, all on a shared baseline. Each chain's inputs come either from its
		/// panel's LNB outputs or from its own outputs. Cables then go out with the shared rising
		/// and falling heights, first for the first splitter's used outputs and then for the
		/// second's.
		/// </summary>
		private void DrawDualWidebandSplitters(IPlaceable firstOutputs, IPlaceable secondOutputs, SplitterNode firstSplitter, SplitterNode secondSplitter)
		{
			// For a stored dish count and a stored column count only, four extra cables are drawn
			// first. They link the first LNB's VL, HL, VH and HH outputs to both chains' wideband
			// outputs.
			if (this.Project.ImpiantoWizard.NumeroParabole == EmbeddedData2.ReadInt32(123895))
			{
				if (this.columns.Count == EmbeddedData2.ReadInt32(123899))
				{
					CadHelper.AddRoutedPolyline(firstSplitter.EdgeIn, this.Project.NodeLNB.DLNB.UscitaVL, firstOutputs.Uscita1SATWB, EmbeddedData2.ReadDouble(123903), EmbeddedData2.ReadInt32(123911) != 0);
					CadHelper.AddRoutedPolyline(firstSplitter.EdgeIn, this.Project.NodeLNB.DLNB.UscitaHL, firstOutputs.Uscita2SATWB, EmbeddedData2.ReadDouble(123915), EmbeddedData2.ReadInt32(123923) != 0);
					CadHelper.AddRoutedPolyline(secondSplitter.EdgeIn, this.Project.NodeLNB.DLNB.UscitaVH, secondOutputs.Uscita1SATWB, EmbeddedData2.ReadDouble(123927), EmbeddedData2.ReadInt32(123935) != 0);
					CadHelper.AddRoutedPolyline(secondSplitter.EdgeIn, this.Project.NodeLNB.DLNB.UscitaHH, secondOutputs.Uscita2SATWB, EmbeddedData2.ReadDouble(123939), EmbeddedData2.ReadInt32(123947) != 0);
				}
			}
			double gap = EmbeddedData2.ReadDouble(123951);
			// Math.Min of the two chains' output heights gives all four splitters one baseline.
			// Outputs at y 40 and y 35 give a baseline of 35, so the lower chain sets the height.
			double baseY = Math.Min(firstOutputs.Uscita1SATWB.y, secondOutputs.Uscita1SATWB.y);
			gPoint firstPoint = new gPoint(firstOutputs.CenterX - (gap + firstSplitter.GetBounds(this.Document).Width) / EmbeddedData2.ReadDouble(123959), baseY - EmbeddedData2.ReadDouble(123967));
			gPoint secondPoint = new gPoint(firstOutputs.CenterX + (gap + firstSplitter.GetBounds(this.Document).Width) / EmbeddedData2.ReadDouble(123975), baseY - EmbeddedData2.ReadDouble(123983));
			DividerNode2 first = CadHelper.DrawSplitter(firstSplitter, firstPoint);
			DividerNode2 second = CadHelper.DrawSplitter(firstSplitter, secondPoint);
			// PanelNode outputs mean no amplifier replaced them. In that case the splitter inputs
			// are fed straight from the first LNB's outputs 1 and 2, or the second LNB's outputs 3
			// and 4, and labelled. Otherwise they are fed from the chain's own wideband outputs.
			if (firstOutputs is PanelNode)
			{
				CadHelper.AddRoutedPolyline(firstSplitter.EdgeIn, this.Project.NodeLNB.DLNB.Uscita1SAT, first.Ingresso, EmbeddedData2.ReadDouble(123991), EmbeddedData2.ReadInt32(123999) != 0);
				CadHelper.AddRoutedPolyline(firstSplitter.EdgeIn, this.Project.NodeLNB.DLNB.Uscita2SAT, second.Ingresso, EmbeddedData2.ReadDouble(124003), EmbeddedData2.ReadInt32(124011) != 0);
				CadHelper.AddCableLabel(firstSplitter.EdgeIn, first.Ingresso, this.Project.NodeLNB.DLNB.Uscita1SAT);
			}
			else
			{
				CadHelper.AddRoutedPolyline(firstSplitter.EdgeIn, firstOutputs.Uscita1SATWB, first.Ingresso, EmbeddedData2.ReadDouble(124015), EmbeddedData2.ReadInt32(124023) != 0);
				CadHelper.AddRoutedPolyline(firstSplitter.EdgeIn, firstOutputs.Uscita2SATWB, second.Ingresso, EmbeddedData2.ReadDouble(124027), EmbeddedData2.ReadInt32(124035) != 0);
			}
			gPoint thirdPoint = new gPoint(secondOutputs.CenterX - (gap + secondSplitter.GetBounds(this.Document).Width) / EmbeddedData2.ReadDouble(124039), baseY - EmbeddedData2.ReadDouble(124047));
			gPoint fourthPoint = new gPoint(secondOutputs.CenterX + (gap + secondSplitter.GetBounds(this.Document).Width) / EmbeddedData2.ReadDouble(124055), baseY - EmbeddedData2.ReadDouble(124063));
			DividerNode2 third = CadHelper.DrawSplitter(secondSplitter, thirdPoint);
			DividerNode2 fourth = CadHelper.DrawSplitter(secondSplitter, fourthPoint);
			if (secondOutputs is PanelNode)
			{
				CadHelper.AddRoutedPolyline(secondSplitter.EdgeIn, this.Project.NodeLNB2.DLNB.Uscita3SAT, third.Ingresso, EmbeddedData2.ReadDouble(124071), EmbeddedData2.ReadInt32(124079) != 0);
				CadHelper.AddRoutedPolyline(secondSplitter.EdgeIn, this.Project.NodeLNB2.DLNB.Uscita4SAT, fourth.Ingresso, EmbeddedData2.ReadDouble(124083), EmbeddedData2.ReadInt32(124091) != 0);
				CadHelper.AddCableLabelEnd(secondSplitter.EdgeIn, fourth.Ingresso, this.Project.NodeLNB2.DLNB.Uscita4SAT);
			}
			else
			{
				CadHelper.AddRoutedPolyline(secondSplitter.EdgeIn, secondOutputs.Uscita1SATWB, third.Ingresso, EmbeddedData2.ReadDouble(124095), EmbeddedData2.ReadInt32(124103) != 0);
				CadHelper.AddRoutedPolyline(secondSplitter.EdgeIn, secondOutputs.Uscita2SATWB, fourth.Ingresso, EmbeddedData2.ReadDouble(124107), EmbeddedData2.ReadInt32(124115) != 0);
			}
			// The rising and falling counters are shared by both splitter pairs, so the second
			// chain's cables continue from where the first chain's left off.
			double risingHeight = EmbeddedData2.ReadDouble(124119);
			double fallingHeight = this.HeadSplitterRoutingHeight;
			int count = firstSplitter.UsciteUsate.Count;
			if (this.IsHotel)
			{
				for (int i = EmbeddedData2.ReadInt32(124127); i < count; i += EmbeddedData2.ReadInt32(124251))
				{
					if (first.PuntiCollegati[count - EmbeddedData2.ReadInt32(124131) - i].x <= this.inputSets[count - EmbeddedData2.ReadInt32(124135) - i].Ingresso1.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(124139);
						CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124147) - i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(124151) - i], this.inputSets[count - EmbeddedData2.ReadInt32(124155) - i].Ingresso1, fallingHeight, EmbeddedData2.ReadInt32(124159) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(124163);
						CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124171) - i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(124175) - i], this.inputSets[count - EmbeddedData2.ReadInt32(124179) - i].Ingresso1, risingHeight, EmbeddedData2.ReadInt32(124183) != 0);
					}
					CadHelper.AddCableText(first.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124187) - i].EdgeOut, this.inputSets[count - EmbeddedData2.ReadInt32(124187) - i].Ingresso1, (VdConstHorJust)EmbeddedData2.ReadInt32(124191));
					if (second.PuntiCollegati[count - EmbeddedData2.ReadInt32(124195) - i].x <= this.inputSets[count - EmbeddedData2.ReadInt32(124199) - i].Ingresso2.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(124203);
						CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124211) - i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(124215) - i], this.inputSets[count - EmbeddedData2.ReadInt32(124219) - i].Ingresso2, fallingHeight, EmbeddedData2.ReadInt32(124223) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(124227);
						CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124235) - i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(124239) - i], this.inputSets[count - EmbeddedData2.ReadInt32(124243) - i].Ingresso2, risingHeight, EmbeddedData2.ReadInt32(124247) != 0);
					}
				}
				// count switches to the second splitter's used outputs before its loop, because
				// the two splitters can have different numbers of used outputs.
				count = secondSplitter.UsciteUsate.Count;
				for (int i = EmbeddedData2.ReadInt32(124255); i < count; i += EmbeddedData2.ReadInt32(124371))
				{
					if (third.PuntiCollegati[count - EmbeddedData2.ReadInt32(124259) - i].x <= this.inputSets[count - EmbeddedData2.ReadInt32(124263) - i].Ingresso3.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(124267);
						CadHelper.AddRoutedPolyline(third.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124275) - i].EdgeOut, third.PuntiCollegati[count - EmbeddedData2.ReadInt32(124279) - i], this.inputSets[count - EmbeddedData2.ReadInt32(124283) - i].Ingresso3, fallingHeight, EmbeddedData2.ReadInt32(124287) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(124291);
						CadHelper.AddRoutedPolyline(third.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124299) - i].EdgeOut, third.PuntiCollegati[count - EmbeddedData2.ReadInt32(124303) - i], this.inputSets[count - EmbeddedData2.ReadInt32(124307) - i].Ingresso3, risingHeight, EmbeddedData2.ReadInt32(124311) != 0);
					}
					if (fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(124315) - i].x <= this.inputSets[count - EmbeddedData2.ReadInt32(124319) - i].Ingresso4.x)
					{
						fallingHeight -= EmbeddedData2.ReadDouble(124323);
						CadHelper.AddRoutedPolyline(fourth.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124331) - i].EdgeOut, fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(124335) - i], this.inputSets[count - EmbeddedData2.ReadInt32(124339) - i].Ingresso4, fallingHeight, EmbeddedData2.ReadInt32(124343) != 0);
					}
					else
					{
						risingHeight += EmbeddedData2.ReadDouble(124347);
						CadHelper.AddRoutedPolyline(fourth.NodeDivisore.UsciteUsate[count - EmbeddedData2.ReadInt32(124355) - i].EdgeOut, fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(124359) - i], this.inputSets[count - EmbeddedData2.ReadInt32(124363) - i].Ingresso4, risingHeight, EmbeddedData2.ReadInt32(124367) != 0);
					}
				}
				return;
			}
			// The standard branch wires the first chain to V1 and H1 and the second to V2 and H2,
			// indexing columns by i in both loops.
			for (int i = EmbeddedData2.ReadInt32(124375); i < count; i += EmbeddedData2.ReadInt32(124455))
			{
				if (first.PuntiCollegati[count - EmbeddedData2.ReadInt32(124379) - i].x <= this.columns[i].IngressoV1.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(124383);
					CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(124391) - i], this.columns[i].IngressoV1, fallingHeight, EmbeddedData2.ReadInt32(124395) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(124399);
					CadHelper.AddRoutedPolyline(first.NodeDivisore.UsciteUsate[i].EdgeOut, first.PuntiCollegati[count - EmbeddedData2.ReadInt32(124407) - i], this.columns[i].IngressoV1, risingHeight, EmbeddedData2.ReadInt32(124411) != 0);
				}
				CadHelper.AddCableText(first.NodeDivisore.UsciteUsate[i].EdgeOut, this.columns[i].IngressoV1, (VdConstHorJust)EmbeddedData2.ReadInt32(124415));
				if (second.PuntiCollegati[count - EmbeddedData2.ReadInt32(124419) - i].x <= this.columns[i].IngressoH1.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(124423);
					CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(124431) - i], this.columns[i].IngressoH1, fallingHeight, EmbeddedData2.ReadInt32(124435) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(124439);
					CadHelper.AddRoutedPolyline(second.NodeDivisore.UsciteUsate[i].EdgeOut, second.PuntiCollegati[count - EmbeddedData2.ReadInt32(124447) - i], this.columns[i].IngressoH1, risingHeight, EmbeddedData2.ReadInt32(124451) != 0);
				}
			}
			count = secondSplitter.UsciteUsate.Count;
			for (int i = EmbeddedData2.ReadInt32(124459); i < count; i += EmbeddedData2.ReadInt32(124535))
			{
				if (third.PuntiCollegati[count - EmbeddedData2.ReadInt32(124463) - i].x <= this.columns[i].IngressoV2.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(124467);
					CadHelper.AddRoutedPolyline(third.NodeDivisore.UsciteUsate[i].EdgeOut, third.PuntiCollegati[count - EmbeddedData2.ReadInt32(124475) - i], this.columns[i].IngressoV2, fallingHeight, EmbeddedData2.ReadInt32(124479) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(124483);
					CadHelper.AddRoutedPolyline(third.NodeDivisore.UsciteUsate[i].EdgeOut, third.PuntiCollegati[count - EmbeddedData2.ReadInt32(124491) - i], this.columns[i].IngressoV2, risingHeight, EmbeddedData2.ReadInt32(124495) != 0);
				}
				if (fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(124499) - i].x <= this.columns[i].IngressoH2.x)
				{
					fallingHeight -= EmbeddedData2.ReadDouble(124503);
					CadHelper.AddRoutedPolyline(fourth.NodeDivisore.UsciteUsate[i].EdgeOut, fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(124511) - i], this.columns[i].IngressoH2, fallingHeight, EmbeddedData2.ReadInt32(124515) != 0);
				}
				else
				{
					risingHeight += EmbeddedData2.ReadDouble(124519);
					CadHelper.AddRoutedPolyline(fourth.NodeDivisore.UsciteUsate[i].EdgeOut, fourth.PuntiCollegati[count - EmbeddedData2.ReadInt32(124527) - i], this.columns[i].IngressoH2, risingHeight, EmbeddedData2.ReadInt32(124531) != 0);
				}
			}
		}

		/// <summary>
		/// Places the TV central unit for the standard path and cables it to the columns' TV
		/// inputs. Its position comes from the union of both LNBs' extents and the last column's
		/// limits, or from a TvRiserLayout's geometry when the last column is one.
		/// </summary>
		protected void LayoutCentralinoOutputs()
		{
			if (this.Project.IsTV)
			{
				if (this.Project.NodeCentralino != null)
				{
					// bounds starts from the first LNB's outer limits and grows with AddBox to
					// cover the second LNB, when there is one, and the last column.
					Box bounds = this.Project.NodeLNB.DLNB.LimitiExt;
					if (this.Project.NodeLNB2 != null)
					{
						if (this.Project.NodeLNB2.DLNB != null)
						{
							bounds.AddBox(this.Project.NodeLNB2.DLNB.LimitiExt);
						}
					}
					bounds.AddBox(this.columns.Last().Limiti);
					// The top reference is a stored value unless a multiswitch position other than
					// the enum default is set. In that case it becomes the top of the combined
					// bounds.
					double top = EmbeddedData2.ReadDouble(124539);
					if (this.Project.PosizioneMultiswitch != default(PosizioneMultiswitch))
					{
						top = bounds.Top;
					}
					gPoint centralinoPoint;
					// A riser layout as the last column anchors the unit to that layout's
					// geometry. Without one, the unit goes a stored distance right of the combined
					// bounds, at the top reference.
					TvRiserLayout riserLayout = this.columns.Last() as TvRiserLayout;
					if (riserLayout != null)
					{
						// extra is a stored vertical allowance, replaced by another stored value
						// when the column count exceeds a threshold. It is added only in the two
						// branches that use it.
						double extra = EmbeddedData2.ReadDouble(124547);
						if (this.columns.Count > EmbeddedData2.ReadInt32(124555))
						{
							extra = EmbeddedData2.ReadDouble(124559);
						}
						if (riserLayout.DDivisoreTestaTVCalata != null)
						{
							centralinoPoint = new gPoint(riserLayout.DDivisoreTestaTVCalata.Limiti.Right, riserLayout.DDivisoreTestaTVCalata.Limiti.Top + EmbeddedData2.ReadDouble(124567) + extra);
						}
						else if ((int)this.Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(124575))
						{
							centralinoPoint = new gPoint(this.columns[EmbeddedData2.ReadInt32(124579)].IngressoTV.x, top + EmbeddedData2.ReadDouble(124583));
						}
						else
						{
							centralinoPoint = new gPoint(this.columns[EmbeddedData2.ReadInt32(124591)].IngressoTV.x + EmbeddedData2.ReadDouble(124595), this.columns[EmbeddedData2.ReadInt32(124603)].IngressoTV.y + EmbeddedData2.ReadDouble(124607) + extra);
						}
					}
					else
					{
						centralinoPoint = new gPoint(bounds.Right + EmbeddedData2.ReadDouble(124615), top);
					}
					// Several columns get a splitter under the unit with one cable per used
					// output. A single column gets one direct cable. If the unit's next node is
					// not a splitter, no cables are drawn.
					if (this.columns.Count > EmbeddedData2.ReadInt32(124623))
					{
						SplitterNode splitter = this.Project.NodeCentralino.NextNode() as SplitterNode;
						if (splitter != null)
						{
							CentralinoDrawer centralino = CadHelper.DrawCentralino(this.Project.NodeCentralino, centralinoPoint);
							gPoint splitterPoint = new gPoint(centralino.Uscita.x, centralino.Bottom - EmbeddedData2.ReadDouble(124627));
							DividerNode2 divider = CadHelper.DrawSplitter(splitter, splitterPoint);
							CadHelper.AddLine(centralino.Uscita, divider.Ingresso, centralino.EdgeOut);
							double offset = EmbeddedData2.ReadDouble(124635);
							// Each cable goes to a column taken counting back from the end of the
							// list, and offset grows before each one. For example, a start at y
							// 100, a TV input at y 20 and an offset of 5 give a height of 75. The
							// next cable uses a larger offset and so runs lower.
							for (int i = EmbeddedData2.ReadInt32(124643); i < divider.NodeDivisore.UsciteUsate.Count; i += EmbeddedData2.ReadInt32(124667))
							{
								offset += EmbeddedData2.ReadDouble(124647);
								DistributionTreeDrawer column = this.columns[this.columns.Count - EmbeddedData2.ReadInt32(124655) - i];
								gPoint start = divider.PuntiCollegati[i];
								double height = start.y - column.IngressoTV.y - offset;
								vdPolyline polyline = CadHelper.AddRoutedPolyline(splitter.UsciteUsate[i].EdgeOut, start, column.IngressoTV, height, EmbeddedData2.ReadInt32(124659) != 0);
								CadHelper.SetLayer(polyline, DrawingLayer.TvCables);
								CadHelper.AddCableText(splitter.UsciteUsate[i].EdgeOut, column.IngressoTV, (VdConstHorJust)EmbeddedData2.ReadInt32(124663));
							}
							return;
						}
					}
					else
					{
						CentralinoDrawer centralino = CadHelper.DrawCentralino(this.Project.NodeCentralino, centralinoPoint);
						// The single-column cable height is the drop from the unit's output to the
						// column's TV input, minus a stored clearance.
						double height = centralino.Uscita.y - this.columns[EmbeddedData2.ReadInt32(124671)].IngressoTV.y - EmbeddedData2.ReadDouble(124675);
						vdPolyline polyline = CadHelper.AddRoutedPolyline(centralino.EdgeOut, centralino.Uscita, this.columns[EmbeddedData2.ReadInt32(124683)].IngressoTV, height, EmbeddedData2.ReadInt32(124687) != 0);
						CadHelper.SetLayer(polyline, DrawingLayer.TvCables);
					}
				}
			}
		}

		/// <summary>
		/// Finds where the first head-end device goes. The anchor x is derived from the column or
		/// input-set inputs, and the final point is that anchor shifted in x by a stored amount
		/// chosen by project type and hotel mode. Each read recomputes it from the current lists,
		/// so it is only meaningful after layout.
		/// </summary>
		protected virtual gPoint FirstOutputPoint
		{
			get
			{
				gPoint result;
				gPoint anchor = new gPoint(EmbeddedData2.ReadDouble(124691), EmbeddedData2.ReadDouble(124699));
				if (!this.IsHotel)
				{
					if (this.columns.Count > EmbeddedData2.ReadInt32(124707))
					{
						// With enough columns, x is the sum of the last column's H2 x and the
						// first column's V1 x divided by a stored value. For example, 0 and 300
						// give 300 divided by that value.
						anchor = new gPoint((this.columns.Last().IngressoH2.x + this.columns.First().IngressoV1.x) / EmbeddedData2.ReadDouble(124711), EmbeddedData2.ReadDouble(124719));
					}
				}
				else if (this.inputSets.Count > EmbeddedData2.ReadInt32(124727))
				{
					anchor = new gPoint((this.inputSets.First().Ingresso1.x + this.inputSets.Last().Ingresso1.x) / EmbeddedData2.ReadDouble(124731), EmbeddedData2.ReadDouble(124739));
				}
				else
				{
					anchor = new gPoint(this.inputSets.First().Ingresso1.x, EmbeddedData2.ReadDouble(124747));
				}
				// The wideband one-satellite hotel case uses the anchor unchanged. The
				// two-satellite hotel case applies two successive shifts, and every other case
				// applies one.
				if (this.Project.IsWideband1SAT)
				{
					if (this.IsHotel)
					{
						result = anchor;
					}
					else
					{
						result = CadHelper.OffsetX(anchor, EmbeddedData2.ReadDouble(124755));
					}
				}
				else if (this.Project.IsWideband2SAT)
				{
					if (this.IsHotel)
					{
						result = CadHelper.OffsetX(anchor, EmbeddedData2.ReadDouble(124763));
						result = CadHelper.OffsetX(result, EmbeddedData2.ReadDouble(124771));
					}
					else
					{
						result = CadHelper.OffsetX(anchor, EmbeddedData2.ReadDouble(124779));
					}
				}
				else if (this.IsHotel)
				{
					result = CadHelper.OffsetX(anchor, EmbeddedData2.ReadDouble(124787));
				}
				else
				{
					result = CadHelper.OffsetX(anchor, EmbeddedData2.ReadDouble(124795));
				}
				return result;
			}
		}

		/// <summary>
		/// Same anchor rule as FirstOutputPoint, but only wideband two-satellite projects shift it.
		/// Every other project gets the freshly constructed gPoint from the first line.
		/// </summary>
		protected virtual gPoint SecondOutputPoint
		{
			get
			{
				gPoint result = new gPoint();
				gPoint anchor = new gPoint(EmbeddedData2.ReadDouble(124803), EmbeddedData2.ReadDouble(124811));
				if (!this.IsHotel)
				{
					if (this.columns.Count > EmbeddedData2.ReadInt32(124819))
					{
						anchor = new gPoint((this.columns.Last().IngressoH2.x + this.columns.First().IngressoV1.x) / EmbeddedData2.ReadDouble(124823), EmbeddedData2.ReadDouble(124831));
					}
				}
				else if (this.inputSets.Count > EmbeddedData2.ReadInt32(124839))
				{
					anchor = new gPoint((this.inputSets.First().Ingresso1.x + this.inputSets.Last().Ingresso1.x) / EmbeddedData2.ReadDouble(124843), EmbeddedData2.ReadDouble(124851));
				}
				else
				{
					anchor = new gPoint(this.inputSets.First().Ingresso1.x, EmbeddedData2.ReadDouble(124859));
				}
				if (this.Project.IsWideband2SAT)
				{
					if (this.IsHotel)
					{
						result = CadHelper.OffsetX(anchor, EmbeddedData2.ReadDouble(124867));
						result = CadHelper.OffsetX(result, EmbeddedData2.ReadDouble(124875));
					}
					else
					{
						result = CadHelper.OffsetX(anchor, EmbeddedData2.ReadDouble(124883));
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Midpoint of the first and second output points, moved vertically by a stored amount.
		/// Single-dish two-satellite drawings place both LNB nodes here.
		/// </summary>
		private gPoint MiddleOutputPoint
		{
			get
			{
				return CadHelper.OffsetY(CadHelper.MidPoint(this.FirstOutputPoint, this.SecondOutputPoint), EmbeddedData2.ReadDouble(124891));
			}
		}

		/// <summary>
		/// Columns start at y = −HeadHeight, so everything that HeadHeight adds for the head end
		/// pushes every column down. Single-column and multi-column projects use different stored x
		/// values.
		/// </summary>
		protected gPoint ColumnsOrigin
		{
			get
			{
				if (!this.Project.IsSingleColumn())
				{
					return new gPoint(EmbeddedData2.ReadDouble(124899), -this.HeadHeight);
				}
				return new gPoint(EmbeddedData2.ReadDouble(124907), -this.HeadHeight);
			}
		}

		/// <summary>
		/// Starting height for falling cable runs below the head splitter. It is the number of used
		/// outputs times a stored integer and a stored double, plus a stored constant: with 4 used
		/// outputs and factors a and b, that is 4·a·b plus the constant. It falls back to a stored
		/// value when there is no LNB or no head splitter.
		/// </summary>
		private double HeadSplitterRoutingHeight
		{
			get
			{
				BranchNode lnb = this.Project.NodeLNB;
				if (lnb != null)
				{
					SplitterNode headSplitter = lnb.NodeDivisoreTesta;
					if (headSplitter != null)
					{
						return headSplitter.NumeroUsciteUsate * EmbeddedData2.ReadInt32(124915) * EmbeddedData2.ReadDouble(124919) + EmbeddedData2.ReadDouble(124927);
					}
				}
				return EmbeddedData2.ReadDouble(124935);
			}
		}

		/// <summary>
		/// Same linear rule as HeadSplitterRoutingHeight, applied to the central unit's head
		/// splitter, with its own stored factor, constant and fallback. HeadHeight adds it for
		/// non-hotel TV projects.
		/// </summary>
		private double CentralinoRoutingHeight
		{
			get
			{
				CentralUnitNode centralino = this.Project.NodeCentralino;
				if (centralino != null)
				{
					SplitterNode headSplitter = centralino.NodeDivisoreTesta;
					if (headSplitter != null)
					{
						return headSplitter.NumeroUsciteUsate * EmbeddedData2.ReadDouble(124943) + EmbeddedData2.ReadDouble(124951);
					}
				}
				return EmbeddedData2.ReadDouble(124959);
			}
		}

		/// <summary>
		/// Total vertical space reserved above the columns. It adds a stored base, the first LNB's
		/// height plus a gap, and one head amplifier's height plus a gap, taking the first LNB's
		/// amplifier before the second's. It also adds the head splitter's height plus its routing
		/// height, and for non-hotel projects some extra TV allowances. The first LNB is
		/// dereferenced directly, so NodeLNB must be set.
		/// </summary>
		private double HeadHeight
		{
			get
			{
				double height = EmbeddedData2.ReadDouble(124967);
				height += this.Project.NodeLNB.GetBounds(this.Document).Height + EmbeddedData2.ReadDouble(124975);
				AmplifierNode2 amplifier = null;
				if (this.Project.NodeLNB.NodeAmplificatoreTesta != null)
				{
					amplifier = this.Project.NodeLNB.NodeAmplificatoreTesta;
				}
				if (amplifier == null)
				{
					if (this.Project.NodeLNB2?.NodeAmplificatoreTesta != null)
					{
						amplifier = this.Project.NodeLNB2.NodeAmplificatoreTesta;
					}
				}
				if (amplifier != null)
				{
					height += amplifier.GetBounds(this.Document).Height + EmbeddedData2.ReadDouble(124983);
				}
				if (this.Project.NodeLNB.NodeDivisoreTesta != null)
				{
					height += this.Project.NodeLNB.NodeDivisoreTesta.GetBounds(this.Document).Height + this.HeadSplitterRoutingHeight;
				}
				if (!this.IsHotel)
				{
					// Find returns the first MultiswitchNode in descendant order. Only that one is
					// checked for a chained TV feed.
					MultiswitchNode multiswitch = this.Project.NodeLNB.GetDescendants().Find(node => node is MultiswitchNode) as MultiswitchNode;
					if (multiswitch != null)
					{
						OutputPort port = multiswitch.NodeIngressoTV.NodeCollegato as OutputPort;
						if (port != null)
						{
							SplitterNode splitter = port.NodeParent as SplitterNode;
							if (splitter != null)
							{
								// An extra stored height is added only when the multiswitch's TV
								// input comes from a splitter output and that splitter's own input
								// is also an OutputPort, meaning a splitter fed by another output.
								if (splitter.GetConnectedInput() is OutputPort)
								{
									height += EmbeddedData2.ReadDouble(124991);
								}
							}
						}
					}
					if (this.Project.IsTV)
					{
						height += this.CentralinoRoutingHeight;
					}
				}
				return height;
			}
		}

		/// <summary>
		/// One drawer per drawn column, in placement order. The routing code pairs these indexes
		/// with splitter outputs and input sets. It is protected so that subclasses overriding
		/// LayoutColumns can fill it.
		/// </summary>
		protected List<DistributionTreeDrawer> columns = new List<DistributionTreeDrawer>();

		/// <summary>
		/// Hotel input points, one entry per column in column order. Filled by ComputeHotelInputs
		/// and read by every hotel cable route.
		/// </summary>
		private readonly List<PlantDrawer.InputSet> inputSets = new List<PlantDrawer.InputSet>();

		/// <summary>
		/// The start point of each column's TV riser in hotel TV projects. LayoutHotelCentralino
		/// reads only the first and last entries.
		/// </summary>
		private readonly List<gPoint> tvInputPoints = new List<gPoint>();

		/// <summary>
		/// Holds one hotel column's riser start points. Ingresso1 and Ingresso2 are set for every
		/// column, while Ingresso3 and Ingresso4 are set only when four satellite risers are drawn.
		/// </summary>
		private class InputSet
		{
			public gPoint Ingresso1
			{
				get
				{
					return this.ingresso1;
				}
				set
				{
					this.ingresso1 = value;
				}
			}

			public gPoint Ingresso2
			{
				get
				{
					return this.ingresso2;
				}
				set
				{
					this.ingresso2 = value;
				}
			}

			public gPoint Ingresso3
			{
				get
				{
					return this.ingresso3;
				}
				set
				{
					this.ingresso3 = value;
				}
			}

			public gPoint Ingresso4
			{
				get
				{
					return this.ingresso4;
				}
				set
				{
					this.ingresso4 = value;
				}
			}

			public gPoint IngressoTV
			{
				get
				{
					return this.ingressoTV;
				}
				set
				{
					this.ingressoTV = value;
				}
			}

			private gPoint ingresso1;

			private gPoint ingresso2;

			private gPoint ingresso3;

			private gPoint ingresso4;

			private gPoint ingressoTV;
		}
	}
}

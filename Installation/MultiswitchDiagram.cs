/*
 * Lays out a multiswitch plant diagram as a row of distribution-tree columns, each built by a
 * drawer for one branch of the plant's node tree. DrawPlant first rebuilds the column list, then
 * aligns the columns on a shared edge, then lays out the satellite and centralino outputs.
 * FirstOutputPoint and SecondOutputPoint compute their anchors from the first and last columns,
 * shifted by a chain offset taken from the nodes ahead of the multiswitch. Every numeric layout
 * value comes from EmbeddedData2 lookups, so geometry changes are made there and not in this code.
 */
namespace Installation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.vdObjects;

    public class MultiswitchDiagram : PlantDrawer
    {
        public MultiswitchDiagram(Plant plant) : base(plant)
        {
        }
        /// <summary>
        /// The order matters: the columns are cleared so a redraw does not add to the previous set,
        /// and alignment needs every column already created, because it reads their Limiti.
        /// </summary>
        protected override void DrawPlant(vdDocument document)
        {
            this.columns.Clear();
            this.LayoutColumns();
            this.AlignColumns();
            this.LayoutSatelliteOutputs();
            this.LayoutCentralinoOutputs();
        }

        /// <summary>
        /// Uses First and Last on columns, which throw on an empty list, so it is only valid after
        /// LayoutColumns has added at least one column. With one column the base point is taken
        /// from that column's IngressoH1. Otherwise x is the sum of the last column's IngressoH2.x
        /// and the first column's IngressoV1.x, divided by a stored divisor, and y comes from
        /// IngressoH2. The point is then shifted by a different stored amount for each wideband
        /// mode, and finally moved vertically by GetChainOffset.
        /// </summary>
        protected override gPoint FirstOutputPoint
        {
            get
            {
                gPoint point;
                gPoint point2;
                if (this.columns.Count == EmbeddedData2.ReadInt32(124999))
                {
                    point2 = CadHelper.MoveHorizontally(new gPoint(this.columns.First<DistributionTreeDrawer>().IngressoH1), EmbeddedData2.ReadDouble(125003));
                }
                else
                {
                    point2 = new gPoint((this.columns.Last<DistributionTreeDrawer>().IngressoH2.x + this.columns.First<DistributionTreeDrawer>().IngressoV1.x) / EmbeddedData2.ReadDouble(125011), this.columns.Last<DistributionTreeDrawer>().IngressoH2.y);
                }
                if (Installation2.IsWideband1SAT)
                {
                    point = CadHelper.MoveHorizontally(point2, EmbeddedData2.ReadDouble(125019));
                }
                else if (Installation2.IsWideband2SAT)
                {
                    point = CadHelper.MoveHorizontally(point2, EmbeddedData2.ReadDouble(125027));
                }
                else
                {
                    point = CadHelper.MoveHorizontally(point2, EmbeddedData2.ReadDouble(125035));
                }
                if ((int) Installation2.PosizioneMultiswitch == EmbeddedData2.ReadInt32(125043))
                {
                    // For one multiswitch position the y set earlier is replaced, so the point is
                    // measured from the first column's top edge instead.
                    point.y = this.columns.First<DistributionTreeDrawer>().Limiti.Top - EmbeddedData2.ReadDouble(125047);
                }
                return CadHelper.MoveVertically(point, this.GetChainOffset());
            }
        }

        /// <summary>
        /// Follows the same base-point rules as FirstOutputPoint, but only the IsWideband2SAT case
        /// moves the base point into point2. In every other case point2 stays a new gPoint before
        /// the position and chain-offset adjustments.
        /// </summary>
        protected override gPoint SecondOutputPoint
        {
            get
            {
                gPoint point2 = new gPoint();
                gPoint point;
                if (this.columns.Count == EmbeddedData2.ReadInt32(125055))
                {
                    point = CadHelper.MoveHorizontally(new gPoint(this.columns.First<DistributionTreeDrawer>().IngressoH1), EmbeddedData2.ReadDouble(125059));
                }
                else
                {
                    point = new gPoint((this.columns.Last<DistributionTreeDrawer>().IngressoH2.x + this.columns.First<DistributionTreeDrawer>().IngressoV1.x) / EmbeddedData2.ReadDouble(125067), this.columns.Last<DistributionTreeDrawer>().IngressoH2.y);
                }
                if (Installation2.IsWideband2SAT)
                {
                    point2 = CadHelper.MoveHorizontally(point, EmbeddedData2.ReadDouble(125075));
                }
                if ((int) Installation2.PosizioneMultiswitch == EmbeddedData2.ReadInt32(125083))
                {
                    point2.y = this.columns.First<DistributionTreeDrawer>().Limiti.Top + EmbeddedData2.ReadDouble(125087);
                }
                return CadHelper.MoveVertically(point2, this.GetChainOffset());
            }
        }

        /// <summary>
        /// One column starts at the LNB node itself. Otherwise each used output of the head
        /// splitter that has a connected node gets its own column. Each later column starts to the
        /// right of the previous column's Limiti.Right plus a stored gap, at the same y. Outputs
        /// with no connected node are skipped and leave no gap.
        /// </summary>
        protected override void LayoutColumns()
        {
            BranchNode _lnb = Installation2.NodeLNB;
            if (Installation2.IsSingleColumn())
            {
                this.columns.Add((DistributionTreeDrawer) CadHelper.CreateDrawer(_lnb, this.StartPoint));
            }
            else
            {
                SplitterNode divider = _lnb.NodeDivisoreTesta;
                gPoint point = this.StartPoint;
                foreach (OutputPort _outputInfo in divider.UsciteUsate)
                {
                    Node _nodo = _outputInfo.GetConnectedNode();
                    if (_nodo != null)
                    {
                        this.columns.Add((DistributionTreeDrawer) CadHelper.CreateDrawer(_nodo, point));
                        point = new gPoint(this.columns.Last<DistributionTreeDrawer>().Limiti.Right + EmbeddedData2.ReadDouble(125095), point.y);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the LNB's node list from a stored start index and stride, and stops at the first
        /// MultiswitchNode. An AmplifierNode4 adds its own amount and also the general per-node
        /// amount. A DividedOutputNode adds only its own amount, because continue skips the general
        /// one. For example, the sequence amplifier, divided output, multiswitch gives base +
        /// amplifier + general + divided.
        /// </summary>
        private double GetChainOffset()
        {
            double num = EmbeddedData2.ReadDouble(125103);
            List<Node> _vetNodi = Installation2.NodeLNB.GetNodes();
            for (int i = EmbeddedData2.ReadInt32(125111); i < _vetNodi.Count; i += EmbeddedData2.ReadInt32(125139))
            {
                if (_vetNodi[i] is MultiswitchNode)
                {
                    break;
                }
                if (_vetNodi[i] is AmplifierNode4)
                {
                    num += EmbeddedData2.ReadDouble(125115);
                }
                if (_vetNodi[i] is DividedOutputNode)
                {
                    num += EmbeddedData2.ReadDouble(125123);
                    continue;
                }
                num += EmbeddedData2.ReadDouble(125131);
            }
            return num;
        }

        /// <summary>
        /// Gives the tallest branch stack across all columns, starting from a stored base. Each
        /// column counts the MultiswitchNodes whose DataElement is a Switch, and the
        /// AmplifierNode4s whose parent is not a BranchNode. The result is the largest total over
        /// the columns, or the base if there are no columns.
        /// </summary>
        private double GetBranchOffset()
        {
            double num3 = EmbeddedData2.ReadDouble(125143);
            foreach (DistributionTreeDrawer _blocco in this.columns)
            {
                List<Node> _vetNodi = _blocco.NodoPrincipale.GetNodes();
                List<Node> list2 = _vetNodi.FindAll(x => !(x is MultiswitchNode) ? !(x is AmplifierNode4) ? false : ((x.GetParent() is BranchNode) == false) : ((x.DataElement is Switch) == true));
                double num2 = EmbeddedData2.ReadDouble(125151);
                foreach (Node _nodo in list2)
                {
                    if (_nodo is MultiswitchNode)
                    {
                        Switch _osc = _nodo.DataElement as Switch;
                        if (_osc != null)
                        {
                            // The thresholds are checked from smallest to largest, so a switch
                            // adds the amount of the first tier its derived-output count fits
                            // into. Anything above the last threshold falls to the final amount.
                            if (_osc.NumeroUsciteDerivate <= EmbeddedData2.ReadInt32(125159))
                            {
                                num2 += EmbeddedData2.ReadDouble(125163);
                            }
                            else if (_osc.NumeroUsciteDerivate <= EmbeddedData2.ReadInt32(125171))
                            {
                                num2 += EmbeddedData2.ReadDouble(125175);
                            }
                            else if (_osc.NumeroUsciteDerivate <= EmbeddedData2.ReadInt32(125183))
                            {
                                num2 += EmbeddedData2.ReadDouble(125187);
                            }
                            else
                            {
                                num2 += EmbeddedData2.ReadDouble(125195);
                            }
                        }
                    }
                    if (_nodo is AmplifierNode4)
                    {
                        num2 += EmbeddedData2.ReadDouble(125203);
                    }
                }
                // Adds a fixed per-node amount for every counted node, on top of the type-specific
                // amounts.
                num2 += list2.Count * EmbeddedData2.ReadDouble(125211);
                num3 = Math.Max(num3, num2);
            }
            return num3;
        }

        /// <summary>
        /// Only two PosizioneMultiswitch values trigger alignment. Any other value leaves the
        /// columns where LayoutColumns placed them.
        /// </summary>
        private void AlignColumns()
        {
            if ((int) Installation2.PosizioneMultiswitch == EmbeddedData2.ReadInt32(125219))
            {
                this.AlignColumnsAbove();
            }
            else if ((int) Installation2.PosizioneMultiswitch == EmbeddedData2.ReadInt32(125223))
            {
                this.AlignColumnsBelow();
            }
        }

        private void AlignColumnsBelow()
        {
            // Max throws on an empty column list. All columns are routed from the same reference
            // y, so their edges line up, and each keeps its own left x.
            double bottomMin = this.columns.Max(x => x.Limiti.Bottom);
            double changePos = EmbeddedData2.ReadDouble(125227);
            foreach (DistributionTreeDrawer _blocco in this.columns)
            {
                gPoint point2 = new gPoint(_blocco.Limiti.Left, bottomMin);
                point2 = CadHelper.MoveInDirection(point2, EmbeddedData2.ReadDouble(125235), changePos);
                ((TvRiserLayout) (object) _blocco).RouteFrom(point2);
            }
        }

        private void AlignColumnsAbove()
        {
            // Uses the column with the greatest Limiti.Top as the common reference. It then moves
            // up or down by GetBranchOffset, so there is room for the tallest multiswitch and
            // amplifier stack in any column.
            double topMax = this.columns.Max(x => x.Limiti.Top);
            double changePos = this.GetBranchOffset();
            foreach (DistributionTreeDrawer _blocco in this.columns)
            {
                gPoint point2 = new gPoint(_blocco.Limiti.Left, topMax);
                point2 = CadHelper.MoveInDirection(point2, EmbeddedData2.ReadDouble(125243), changePos);
                ((TvRiserLayout) (object) _blocco).RouteFrom(point2);
            }
        }
    }
}

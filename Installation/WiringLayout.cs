/*
 * Lays out a wiring diagram for a plant: each branch gets a switch head placed above its input,
 * with a line drawn and connected from the head output to that input, and then a central unit is
 * placed and wired in. LayoutSystem picks a single-branch or a multi-branch layout by comparing
 * the branch count with a stored threshold. In the multi-branch layout, the routes built for the
 * branches position a divider. Each used divider output is then routed as an orthogonal polyline
 * to the matching head input, and the central unit is drawn above the divider.
 */
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using System.Collections.Generic;

namespace Installation
{
    public class WiringLayout : SatelliteLayout
    {
        public WiringLayout(Plant plant) : base(plant)
        {
        }

        /// <summary>
        /// The return after the multi-branch layout keeps the single-branch layout from also being
        /// drawn over it.
        /// </summary>
        protected override void LayoutSystem()
        {
            // Se ci sono più rami li collego tramite un divisore
            if (Branches.Count > EmbeddedData2.ReadInt32(121451))
            {
                LayoutMultipleBranches();
                return;
            }
            LayoutSingleBranch(); //collego direttamente il singolo ramo
        }

        private void LayoutSingleBranch()
        {
            // Only the branch at a stored index is laid out; any other branches in this path get
            // no head.
            var branch = Branches[EmbeddedData2.ReadInt32(121455)];
            var headPoint = new gPoint(branch.Ingresso.x, branch.Ingresso.y + EmbeddedData2.ReadDouble(121459));
            // The head is built before the line because the line starts at route.Uscita.
            var route = CadHelper.CreateSwitchHead(branch.Nodo.GetHeadNode(), headPoint);
            var line =
                CadHelper.DrawLine(route.Uscita,
                    branch.Ingresso, route.EdgeOut);
            CadHelper.ConnectEdge(route.EdgeOut, route.Uscita,
                branch.Ingresso); //lego nodo all'ingresso

            // The central unit is placed relative to the switch head input, so it follows the
            // head's position, and a cable joins its output to that input.
            var centralino = CadHelper.DrawCentralino(Installation2.NodeCentralino,
                new gPoint(route.Ingresso.x, route.Ingresso.y + EmbeddedData2.ReadDouble(121467)));
            CadHelper.DrawLine(centralino.Uscita, route.Ingresso, centralino.EdgeOut);
            CadHelper.ConnectEdge(centralino.EdgeOut, centralino.Uscita, route.Ingresso);
        }

        private void LayoutMultipleBranches()
        {
            // Routes are added in Branches order, and ConnectDividerOutputs pairs divider output i
            // with routes[i], so this order decides which output feeds which branch.
            List<SwitchHeadRoute> routes = new List<SwitchHeadRoute>();
            foreach (var branch in Branches)
            {
                var headPoint = new gPoint(branch.Ingresso.x, branch.Ingresso.y + EmbeddedData2.ReadDouble(121491));
                var route = CadHelper.CreateSwitchHead(branch.Nodo.GetHeadNode(), headPoint);
                routes.Add(route);
                var line =
                    CadHelper.DrawLine(route.Uscita,
                        branch.Ingresso, route.EdgeOut);
                CadHelper.ConnectEdge(route.EdgeOut, route.Uscita,
                    branch.Ingresso);//lego nodo all'ingresso
            }

            // The divider point is computed from the complete route list, so every head must be
            // created first.
            var dividerPoint = SwitchHeadRoute.ComputeDividerPoint(routes,
                DividerSpacing);
            // The divider belongs to the parent of the port linked to one route's TV input; the
            // cast throws InvalidCastException if that linked node is not an OutputPort.
            var divider =
                CadHelper.DrawDivider(
                    ((OutputPort) routes[EmbeddedData2.ReadInt32(121499)].NodeTrasmettitore
                        .NodeIngressoTV.NodeCollegato).NodeParent, dividerPoint);
            ConnectDividerOutputs(divider, routes);
            var centralino = CadHelper.DrawCentralino(Installation2.NodeCentralino,
                new gPoint(divider.Ingresso.x, divider.Ingresso.y + EmbeddedData2.ReadDouble(121503)));

            var mainLine = CadHelper.DrawLine(centralino.Uscita,
                divider.Ingresso,
                centralino.EdgeOut);
        }

        /// <summary>
        /// Routes each used divider output down by a drop, across to the head input's x, then to
        /// the input.
        /// </summary>
        private void ConnectDividerOutputs(DividerNode2 divider,
            List<SwitchHeadRoute> routes)
        {
            var outputCount = divider.NodeDivisore.NumeroUscite;
            var usedOutputs = divider.NodeDivisore.NumeroUsciteUsate;
            var step = EmbeddedData2.ReadDouble(121511) /
                                                    (outputCount + EmbeddedData2.ReadInt32(121519));
            // Dividing by a double keeps the fraction, so Ceiling rounds up instead of truncating.
            var half = (int) System.Math.Ceiling(usedOutputs / EmbeddedData2.ReadDouble(121523));
            for (var i = EmbeddedData2.ReadInt32(121531);
                i < usedOutputs;
                i += EmbeddedData2.ReadInt32(121551))
            {
                // Outputs before half get a drop that grows with i, and later outputs get one that
                // shrinks as i nears usedOutputs, which staggers the horizontal runs.
                var drop = (usedOutputs - i) * step;
                if (i < half)
                {
                    drop = (i + EmbeddedData2.ReadInt32(121535)) * step;
                }

                var vertexes = new Vertexes();
                // Both PuntiCollegati and routes are indexed by i; if routes has fewer than
                // usedOutputs entries, the list throws ArgumentOutOfRangeException.
                var start = divider.PuntiCollegati[i];
                vertexes.Add(start);
                // The corner keeps the start x and the bend keeps the corner y, so every segment
                // is vertical or horizontal.
                var corner = new Vertex {x = start.x, y = start.y - drop};
                vertexes.Add(corner);
                var bend = new Vertex {x = routes[i].Ingresso.x, y = corner.y};
                vertexes.Add(bend);
                vertexes.Add(routes[i].Ingresso);
                var polyline = CadHelper.DrawPolyline(vertexes,
                    routes[i].NodeTrasmettitore.NodeIngressoTV.EdgeIn);
                CadHelper.ConnectEdge(routes[i].NodeTrasmettitore
                        .NodeIngressoTV.EdgeIn,
                    new gPoint(routes[i].Ingresso.x, routes[i].Ingresso.y + EmbeddedData2.ReadDouble(121539)),
                    (VdConstHorJust) EmbeddedData2.ReadInt32(121547)); //lego nodo all'ingresso TV
            }
        }
    }
}

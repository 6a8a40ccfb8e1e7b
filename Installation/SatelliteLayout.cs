/*
 * Draws a satellite distribution layout into a VectorDraw document. One splitter is placed per
 * floor-grid column head, and every grid cell is wired to the splitter of its parent divider.
 * Chains of dividers are then collapsed level by level into parent splitters, and finally the head
 * end is drawn: either a rooftop box with LNBs or an optical source. Branches is the shared state:
 * CreateStartPoints fills it, ConnectGridCells reads it, DrawRoutesRecursive replaces it with each
 * new level of splitters, and the head-end drawing reads the top level. The calls in
 * LayoutDocument must run in that order.
 */
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
namespace Installation
{
    public class SatelliteLayout : LayoutBase
    {
        /// <summary>
        /// Current level of splitters being routed. It starts as one splitter per column head; each
        /// recursive pass replaces its contents with the parent splitters it inserts. Its order is
        /// used later: DrawCableTvLayout takes First and Last, and DrawDishLayout sorts it to
        /// assign box exits.
        /// </summary>
        protected List<SplitterLayout> Branches = new List<SplitterLayout>();
        public SatelliteLayout(Plant plant) : base(plant) { }
        protected override void LayoutDocument(VectorDraw.Professional.vdObjects.vdDocument document)
        {
            base.LayoutDocument(document);
            // The order matters: cells can only be wired to splitters that CreateStartPoints has
            // already placed. The recursion must end before LayoutSystem, because the head end is
            // drawn against whatever level Branches holds at that point.
            CreateStartPoints();
            ConnectGridCells();
            DrawRoutesRecursive(Branches);
            LayoutSystem();
        }
        protected virtual void LayoutSystem()
        {
            // Only a TV plant whose fiber LNB type is OpticalLnb gets the optical-source drawing.
            // Every other TV LNB type, and every non-TV plant, gets the dish and box drawing.
            if (Installation2.IsTV)
            {
                switch (Installation2.ImpiantoWizard.FibraSATTVTipoLNB)
                {
                    case FiberLnbType.OpticalLnb:
                        DrawCableTvLayout();
                        break;
                    default:
                        DrawDishLayout();
                        break;
                }
            }
            else
            { DrawDishLayout(); }
        }
        /// <summary>
        /// Se uno dei punti di partenza è un divisore alimentato a sua volta da un divisore,
        /// raggruppa i tracciati per divisore padre e ripete il disegno ricorsivamente.
        /// </summary>
        private void DrawRoutesRecursive(List<SplitterLayout> startPoints)
        {
            // Another level is built while at least one start point is fed through an output port
            // of a Divider. Start points whose node is not a Divider, or whose parent is not a
            // Divider, join no group below and so are not carried into the new level.
            if (startPoints.Exists(point =>
            {
                var inputPort = point.Nodo.EdgeIn.NodeA as OutputPort;
                return inputPort != null && inputPort.NodeParent is Divider;
            }))
            {
                List<DividerGroup> ListaDivisori = new List<DividerGroup>();
                foreach (SplitterLayout startPoint in startPoints)
                {
                    var divider = startPoint.Nodo as Divider;
                    if (divider != null)
                    {
                        var port = divider.EdgeIn.NodeA as OutputPort;
                        if (port != null)
                        {
                            var parentNode = port.NodeParent;
                            var parentDivider = parentNode as Divider;
                            if (parentDivider != null)
                            {
                                // Grouping compares parent dividers by reference, so siblings fed
                                // by the same divider share one group. They are added in the order
                                // they appear in startPoints.
                                var existing = ListaDivisori.Find(g => g.Divisore == parentDivider);
                                if (existing != null)
                                { existing.ListaDivisoriFigli.Add(startPoint); }
                                else
                                {
                                    var newGroup = new DividerGroup { Divisore = parentDivider };
                                    newGroup.ListaDivisoriFigli.Add(startPoint);
                                    ListaDivisori.Add(newGroup);
                                }
                            }
                        }
                    }
                }
                // The grouping loop must finish before this clear, because recursive calls pass
                // Branches itself as startPoints. Clearing empties that same list, and the
                // children survive only inside the groups.
                Branches.Clear();
                foreach (var group in ListaDivisori)
                {
                    var splitter = CadHelper.InsertSplitter(group.Divisore, group.InsertionPoint);
                    // Three units of vertical spread are shared by the larger side. With 2 right
                    // and 3 left children, step is 3/3 = 1.0.
                    var step = 3.0 / System.Math.Max(group.FigliSinistra.Count, group.FigliDestra.Count);//3mt di sviluppo dei tracciati
                    var level = default(int);
                    // Right-hand children start at level 0, so the first one runs horizontally at
                    // the splitter output's own height. Each later one runs one step lower: with
                    // step 1.0, the drops are 0, 1, 2.
                    foreach (SplitterLayout child in group.FigliDestra)
                    {
                        SplitterLayout target = child;
                        var start = splitter.AllocateOutputPoint();
                        // Four-point route: it starts at the splitter output, drops by level times
                        // step, runs horizontally to the child's input x, then goes straight to
                        // the child's input.
                        var vertexes = new Vertexes
                        {
                            start,
                            CadHelper.OffsetY(start, level * -step),
                            new gPoint(target.Ingresso.x, CadHelper.OffsetY(start, level * -step).y),
                            target.Ingresso
                        };
                        var polyline = CadHelper.AddPolyline(vertexes,
                           target.Nodo.EdgeIn);
                        // The label sits on the final vertical segment, at the child's input x and
                        // halfway between the corner and the child's input.
                        CadHelper.AddCableLabel(target.Nodo.EdgeIn,
                                                new gPoint
                                                {
                                                    x = ((gPoint) vertexes[2]).x,
                                                    y = CadHelper.MidPointY(vertexes[2], vertexes[3])
                                                });
                        level += 1;
                    }
                    // Left-hand children count down from the side's size, mirroring the right
                    // side. With 3 left children and step 1.0, the drops are 3, 2 and 1, so the
                    // first left child gets the deepest run.
                    level = group.FigliSinistra.Count;
                    foreach (SplitterLayout child in group.FigliSinistra)
                    {
                        SplitterLayout target = child;
                        var start = splitter.AllocateOutputPoint();
                        var vertexes = new Vertexes
                        {
                            start,
                            CadHelper.OffsetY(start, level * -step),
                            new gPoint(target.Ingresso.x, CadHelper.OffsetY(start, level * -step).y),
                            target.Ingresso
                        };
                        var polyline = CadHelper.AddPolyline(vertexes,
                           target.Nodo.EdgeIn);
                        CadHelper.AddCableLabel(target.Nodo.EdgeIn,
                                                new gPoint
                                                {
                                                    x = ((gPoint) vertexes[2]).x,
                                                    y = CadHelper.MidPointY(vertexes[2], vertexes[3])
                                                });
                        level -= 1;
                    }
                    // The inserted parent splitter becomes a start point for the next pass, where
                    // it is grouped again by its own parent divider.
                    Branches.Add(splitter);
                }
                // Recursion stops once no splitter in the new level is fed from a Divider output.
                DrawRoutesRecursive(Branches);
            }
            else
            {
                // Every call passes Branches itself, so this keeps the current level as it is.
                Branches = startPoints;
            }
        }
        /// <summary>
        /// Questo metodo è utilizzato per le parabole in ambiente di tlc 
        /// </summary>
        private void DrawDishLayout()
        {
            var rootNode = Installation2.GetRootNode();
            // LINQ Max and Min throw on an empty sequence, so this path needs at least one branch.
            // The box goes 3 units above the midpoint of the span from the leftmost to the
            // rightmost branch, measured at the highest branch Y.
            var maxY = Branches.Max(b => b.InsertionPointY);
            var minX = Branches.Min(b => b.InsertionPointX);
            var maxX = Branches.Max(b => b.InsertionPointX);
            var boxPoint =
                CadHelper.OffsetY(
                    CadHelper.MidPoint(new gPoint(minX, maxY),
                                       new gPoint(maxX, maxY)), 3);
            var box =
                CadHelper.InsertComponentBox(
                    Installation2.ComponentiFibraStandard.BoxSottotetto, boxPoint);


            var count = Branches.Count;
            // The box width is split into count + 1 slots, and branch i leaves at slot boundary i
            // + 1, so exits are evenly spaced and never on the box corners. With 5 branches and
            // width W, the exits fall at W/6, 2W/6, and so on up to 5W/6.
            var slotWidth = (double) box.Width/(count + 1);
            var bracketStep = 6.0/(count + 1);
            // The first ceil(count / 2) branches get bracket depths that grow toward the middle,
            // and the rest shrink again. With count 5, bracketStep is 1.0 and half is 3, so
            // branches 0 to 4 get depths 1, 2, 3, 2, 1.
            var half =
                (int) System.Math.Ceiling((decimal) count/(decimal) 2.0);
            // Sorting in place with SplitterLayout's own comparison makes index i both the exit
            // slot and the bracket depth position. Branches therefore stays in this sorted order
            // afterwards.
            Branches.Sort();
            int i;
            for (i = 0; i < half; i += 1)
            {
                var boxExit = new gPoint(box.Left + (i + 1)*slotWidth, box.Bottom);
                var bracket = CadHelper.AddBracketPolyline(
                    Branches[i].NodeDivisoreTestaOttico.EdgeIn,
                    boxExit,
                    Branches[i].InsertionPoint,
                    (i + 1)*bracketStep);
                CadHelper.AddCableLabel(
                    Branches[i].NodeDivisoreTestaOttico.EdgeIn,
                    new gPoint(Branches[i].InsertionPoint.x,
                               Branches[i].InsertionPoint.y + 3));
            }
            for (; i < count; i += 1)
            {
                var boxExit = new gPoint(box.Left + (i + 1)*slotWidth, box.Bottom);
                var bracket = CadHelper.AddBracketPolyline(
                    Branches[i].NodeDivisoreTestaOttico.EdgeIn,
                    boxExit,
                    Branches[i].InsertionPoint,
                    (count - i)*bracketStep);
                CadHelper.AddCableLabel(
                    Branches[i].NodeDivisoreTestaOttico.EdgeIn,
                    new gPoint(Branches[i].InsertionPoint.x,
                               Branches[i].InsertionPoint.y + 3));
            }
            // With one satellite, the count of dishes chooses the wiring. When it is 1, each of
            // the two LNB nodes sits above its own V input and crosses to its V/H input pair.
            // Otherwise both LNBs share one point above H1.
            if (Installation2.ImpiantoWizard.NumeroSatelliti == 1)
            {
                if (Installation2.ImpiantoWizard.NumeroParabole == 1)
                {
                    var lnbPoint = CadHelper.OffsetY(
                        box.IngressoDoppiaParabolaV1, 3);
                    var lnb = CadHelper.InsertSatelliteNode(
                        Installation2.NodeLNB, lnbPoint);
                    CadHelper.AddCrossingLines(lnb.Uscita1SATWB,
                                               lnb.Uscita2SATWB,
                                               box.IngressoDoppiaParabolaV1,
                                               box.IngressoDoppiaParabolaH1,
                                               Installation2.NodeLNB.EdgeOut);
                    var lnb2Point = CadHelper.OffsetY(
                        box.IngressoDoppiaParabolaV2, 3);
                    var lnb2 = CadHelper.InsertSatelliteNode(
                        Installation2.NodeLNB2, lnb2Point);
                    CadHelper.AddCrossingLines(lnb2.Uscita1SATWB,
                                               lnb2.Uscita2SATWB,
                                               box.IngressoDoppiaParabolaV2,
                                               box.IngressoDoppiaParabolaH2,
                                               Installation2.NodeLNB2.EdgeOut);
                }
                else
                {
                    var lnbPoint = CadHelper.OffsetY(
                        box.IngressoSingolaParabolaH1, 3);
                    var lnb = CadHelper.InsertSatelliteNode(
                        Installation2.NodeLNB, lnbPoint);
                    // Both LNB nodes are inserted at the same lnbPoint. The first feeds V1/H1 from
                    // its VL/HL outputs, and the second feeds V2/H2 from its VH/HH outputs.
                    var lnb2 = CadHelper.InsertSatelliteNode(
                        Installation2.NodeLNB2, lnbPoint);
                    CadHelper.AddCrossingLines(lnb.UscitaVL, lnb.UscitaHL,
                                               box.IngressoSingolaParabolaV1,
                                               box.IngressoSingolaParabolaH1,
                                               Installation2.NodeLNB.EdgeOut);
                    CadHelper.AddCrossingLines(lnb2.UscitaVH, lnb2.UscitaHH,
                                               box.IngressoSingolaParabolaV2,
                                               box.IngressoSingolaParabolaH2,
                                               Installation2.NodeLNB2.EdgeOut);
                }
            }
            else
            {
                // For any satellite count other than 1, a single LNB is placed above the box's
                // single V input. It is crossed to the box's V and H inputs.
                var lnbPoint = CadHelper.OffsetY(
                    box.IngressoSingolaParabolaV, 3);
                var lnb = CadHelper.InsertSatelliteNode(
                    Installation2.NodeLNB, lnbPoint);
                CadHelper.AddCrossingLines(lnb.Uscita1SATWB, lnb.Uscita2SATWB,
                                           box.IngressoSingolaParabolaV,
                                           box.IngressoSingolaParabolaH,
                                           Installation2.NodeLNB.EdgeOut);
            }
            if (Installation2.IsTV)
            {
                // A headend is drawn only for TV plants that have a NodeCentralino. It is placed
                // offset by 6 and 16 from the box's headend input.
                if (Installation2.NodeCentralino != null)
                {
                    var headendPoint = CadHelper
                        .OffsetPoint(box.IngressoCentralino, 6, 16);
                    CadHelper
                        .InsertHeadend(Installation2.NodeCentralino, headendPoint);
                    // Three-point cable: it starts 32 above the headend point, turns at the box
                    // input's x level with 16 above the headend point, and ends at the box input.
                    var headendVertexes = new Vertexes
                                  {
                                      CadHelper.OffsetY(headendPoint, 32),
                                      new gPoint(box.IngressoCentralino.x,
                                                 CadHelper.OffsetY(
                                                     headendPoint, 16).y),
                                      box.IngressoCentralino
                                  };
                    var polyline = CadHelper.AddPolyline(headendVertexes,
                                                         Installation2
                                                             .NodeCentralino.
                                                             EdgeOut);
                }
            }
        }
        /// <summary>
        /// Disegno di default in ambiente di TVCAVO
        /// </summary>
        private void DrawCableTvLayout()
        {
            gPoint sourcePoint;
            // With at least one branch, the optical source is centred between the first and last
            // branch inputs and offset by 6 and 30. Otherwise it goes to the same corner used for
            // the first start point.
            if (Branches.Count > 0)
            {
                sourcePoint =
                    CadHelper.OffsetPoint(
                        CadHelper.MidPoint(
                            Branches.First().Ingresso, Branches.Last().Ingresso), 6, 30);
                var source = CadHelper.InsertSourceNode(
                    Installation2.NodeLNBOttico, sourcePoint);
                // The optical source has two outputs. Each port that gets connected takes the next
                // one in order, starting from Uscita1.
                var outputs = new[] { source.Uscita1, source.Uscita2 };
                var outputIndex = 0;
                // With more than one used output, a port fed into a Divider connects to that
                // divider's head splitter input. A port fed into an OpticalReceiver connects to
                // the insertion point of its receiver drawing, when that drawing is an
                // OpticalReceiverRoute or a DoubleParabolaReceiver. A port matching none of these
                // takes no output.
                if (source.NodeLNB.UsciteUsate.Count > 1)
                {
                    foreach (
                        var port in
                            source.NodeLNB.UsciteUsate)
                    {
                        if ((port.GetParentNode() as Divider) != null)
                        {
                            var divider =
                                port.GetParentNode() as Divider;
                            CadHelper.AddHorizontalConnector(outputs[outputIndex++],
                                                             divider
                                                                 .DDivisoreTesta.Ingresso,
                                                             port.EdgeOut);
                        }
                        if ((port.GetParentNode() as OpticalReceiver) != null)
                        {
                            var receiver = port.GetParentNode() as OpticalReceiver;
                            if (receiver.DRicevitore as OpticalReceiverRoute != null)
                            {
                                var route = receiver.DRicevitore as OpticalReceiverRoute;
                                CadHelper.AddHorizontalConnector(outputs[outputIndex++],
                                                                 route.InsertionPoint,
                                                                 port.EdgeOut);
                            }
                            if (receiver.DRicevitore as DoubleParabolaReceiver != null)
                            {
                                var doubleReceiver = receiver.DRicevitore as DoubleParabolaReceiver;
                                CadHelper.AddHorizontalConnector(outputs[outputIndex++],
                                                                 doubleReceiver.InsertionPoint,
                                                                 port.EdgeOut);
                            }
                        }
                    }
                }
                else if (source.NodeLNB.UsciteUsate.Count > 0)
                {
                    var firstPort = source.NodeLNB.UsciteUsate[0];
                    if (firstPort.GetParentNode() as Divider != null)
                    {
                        var divider =
                            firstPort.GetParentNode() as Divider;
                        CadHelper.AddHorizontalConnector(outputs[0],
                                                         divider.
                                                             DDivisoreTesta.Ingresso,
                                                         firstPort.EdgeOut);
                    }
                    if (firstPort.GetParentNode() as OpticalReceiver != null)
                    {
                        var receiver = firstPort.GetParentNode() as OpticalReceiver;
                        if (receiver.DRicevitore as OpticalReceiverRoute != null)
                        {
                            var route = receiver.DRicevitore as OpticalReceiverRoute;
                            CadHelper.AddHorizontalConnector(outputs[0],
                                                             route.InsertionPoint,
                                                             firstPort.EdgeOut);
                        }
                        if (receiver.DRicevitore as DoubleParabolaReceiver != null)
                        {
                            var doubleReceiver = receiver.DRicevitore as DoubleParabolaReceiver;
                            CadHelper.AddHorizontalConnector(outputs[0], doubleReceiver.InsertionPoint,
                                                             firstPort.EdgeOut);
                        }
                    }
                }
            }
            else
            {
                // Without branches, every grid cell is wired straight to the source. Each cell
                // takes the next source output in row order, then column order.
                sourcePoint = new gPoint(FloorGrid.Left - 10, FloorGrid.Top + 4);
                var source = CadHelper.InsertSourceNode(
                    Installation2.NodeLNBOttico, sourcePoint);
                var outputs = new[] { source.Uscita1, source.Uscita2 };
                var outputIndex = 0;
                // Same row spacing as ConnectGridCells. A row's horizontal runs are spread over 4
                // units so that cells in the same row sit at different heights.
                var rowStep = 4.0/(FloorGrid.NumeroMaxColonne + 1);
                for (var row = 0; row < FloorGrid.NumeroRighe; row++)
                {
                    for (var column = 0; column < FloorGrid.GetRow(row).Count; column++)
                    {
                        var cell = FloorGrid.GetRow(row)[column];
                        var output = outputs[outputIndex++];
                        // With NumeroMaxColonne 3, rowStep is 1.0, so column 0 runs at row Y + 1
                        // and column 2 at row Y + 3.
                        var y = FloorGrid.GetRowY(row) + rowStep*(column + 1);
                        var vertexes = new Vertexes
                                      {
                                          cell.Ingresso,
                                          new gPoint(cell.Ingresso.x, y),
                                          new gPoint(output.x, y),
                                          output
                                      };
                        var polyline = CadHelper.AddPolyline(vertexes,
                                                             cell.NodoPrincipale.EdgeIn);
                        // Each cable is labelled between the cell input and the corner where the
                        // route turns horizontal.
                        CadHelper.AddCableLabelBetweenAlt(
                            cell.NodoPrincipale.EdgeIn,
                            cell.Ingresso, new gPoint(cell.Ingresso.x, y));
                    }
                }
            }
        }
        private void CreateStartPoints()
        {
            // Clearing first means a repeated layout starts from the column heads again, not from
            // a previous run's parent splitters.
            Branches.Clear();
            var heads = FloorGrid.GetColumnHeads();
            var position = new gPoint(FloorGrid.Left - 10,
                                      FloorGrid.Top + 4);
            // One splitter is placed for every column head. The starting point moves left
            // by the splitter's width plus 4, so the splitters line up right to left from the
            // grid's top-left corner.
            for (var i = 0; i < heads.Count; i += 1)
            {
                //4 è lo spasso tra i due tracciati di partenza
                var insertPoint =
                    SplitterLayout.OffsetFromHeadBlock(position,
                                                       Document);
                // Each column head gets its own splitter. Branches keeps the same order as
                // GetColumnHeads.
                var splitter =
                    CadHelper.InsertSplitter(
                        heads[i],
                        insertPoint);
                Branches.Add(splitter);
                // The next splitter's reference point is 4 units left of this splitter's left
                // edge, at the same height.
                position = new gPoint(splitter.Left - 4, position.y);
            }
        }

        private void ConnectGridCells()
        {
            // The spread is 4 units divided by the widest row's column count plus 1. Wider grids
            // therefore get tighter spacing between horizontal runs in a row.
            var rowStep = 4.0/(FloorGrid.NumeroMaxColonne + 1);
            for (var row = 0; row < FloorGrid.NumeroRighe; row++)
            {
                // Columns are walked from the last one down, one at a time, so every cell is
                // wired here. Cells whose parent divider has no start point are skipped.
                for (var column = FloorGrid.GetRow(row).Count - 1;
                     column >= 0;
                     column -= 1)
                {
                    var cell =
                        FloorGrid.GetCell(row, column);
                    var divider = cell.GetParentDivider();
                    // The splitter is matched by reference to the cell's parent divider. After
                    // CreateStartPoints, only dividers that are column heads have a splitter here.
                    var branch = Branches.Find(b => b.Nodo == divider);
                    if (branch != null)
                    {
                        // An output point is requested once for each wired cell. Because columns
                        // are walked from last to first, the last column's cell makes the first
                        // request on its splitter.
                        var target = branch.AllocateOutputPoint();
                        // Each column gets its own height within the row. For example, with
                        // rowStep 1.0, column 1 runs at row Y + 2, which keeps the routes to
                        // different splitter outputs apart.
                        var y = FloorGrid.GetRowY(row) +
                                rowStep*(column + 1);
                        // Four-point route: it rises vertically from the cell input to the
                        // column's height, runs horizontally to the splitter output's x, then goes
                        // to the output point.
                        var vertexes = new Vertexes
                                      {
                                          cell.Ingresso,
                                          new gPoint(cell.Ingresso.x, y),
                                          new gPoint(target.x, y),
                                          target
                                      };
                        var polyline = CadHelper.AddPolyline(vertexes,
                                                             cell.NodoPrincipale.EdgeIn);
                        CadHelper.AddCableLabelBetweenAlt(
                            cell.NodoPrincipale.EdgeIn,
                            cell.Ingresso, new gPoint(cell.Ingresso.x, y));
                    }
                }
            }
        }
       
    }
}

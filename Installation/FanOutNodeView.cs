/*
 * Draws a node whose signal splits into several used outputs, and frames it with a rectangle.
 * Place runs the base placement, writes the description attribute, adds a terminator when there is
 * no outgoing edge, lays out the used outputs through PlaceUsedOutputs and then draws the frame
 * around LimitiExt. Each layout method picks anchor points on the Top or Bottom edge and passes
 * each one, with an entry of NodeDerivatore.UsciteUsate, to PlaceOutputAbove or PlaceOutputBelow.
 * Those two insert the output's block, its connecting line and its label. UsciteDerivate,
 * UscitaPass and Ingresso only compute connection points from the current bounds.
 */
namespace Installation
{
    public class FanOutNodeView : BlockInsertBase
    {
        /// <summary>
        /// Frame drawn around the node; each call to Place replaces it with a new rectangle.
        /// </summary>
        private VectorDraw.Professional.vdFigures.vdRect rect;

        public FanOutNodeView(VectorDraw.Professional.vdObjects.vdDocument document, Node node, global::System.Collections.Generic.List<LegendEntry> legend) : base(document, node, legend)
        {
        }

        public VectorDraw.Professional.vdFigures.vdRect Rect
        {
            get
            {
                return rect;
            }
            set
            {
                rect = value;
            }
        }

        public override void Place(VectorDraw.Geometry.gPoint point)
        {
            // Everything below reads VdInsert and the edge coordinates after the base placement at
            // point.
            base.Place(point);
            CadHelper.SetFanOutDescription(Nodo, VdInsert, XPropNames.AttribDescrizione, EmbeddedData2.ReadInt32(101879));
            // With no outgoing edge, the open output is closed by a terminator at the middle of
            // the right edge, at a level cast from a stored integer.
            if (Nodo.EdgeOut == null)
            {
                CadHelper.InsertTerminator(new VectorDraw.Geometry.gPoint(Right, MidPointY), (AttenuationLevel)EmbeddedData2.ReadInt32(101883));
            }
            // Outputs are placed before the frame is built, so the rectangle below is sized from
            // LimitiExt as it stands after them.
            PlaceUsedOutputs();
            Rect = new VectorDraw.Professional.vdFigures.vdRect();
            // Ties the rectangle to VdDocument so that setDocumentDefaults gives it that
            // document's defaults; the pen and line type set next then override those defaults.
            bool unregistered = ((VectorDraw.Professional.vdObjects.vdBaseObject)Rect).SetUnRegisterDocument(VdDocument);
            ((VectorDraw.Professional.vdObjects.vdPrimary)Rect).setDocumentDefaults();
            ((VectorDraw.Professional.vdPrimaries.vdFigure)Rect).PenColor.IsForGround = EmbeddedData2.ReadInt32(101887) != 0;
            // The frame is LimitiExt widened by stored margins: left and bottom are moved by their
            // offsets and width and height grow by theirs. For example, LimitiExt.Left of 10 with
            // a left margin of 2 puts the frame's left side at 8.
            double left = LimitiExt.Left - EmbeddedData2.ReadDouble(101891);
            double bottom = LimitiExt.Bottom - EmbeddedData2.ReadDouble(101899);
            Rect.InsertionPoint = new VectorDraw.Geometry.gPoint(left, bottom);
            Rect.Width = LimitiExt.Width + EmbeddedData2.ReadDouble(101907);
            Rect.Height = LimitiExt.Height + EmbeddedData2.ReadDouble(101915);
            ((VectorDraw.Professional.vdPrimaries.vdFigure)Rect).LineType = VdDocument.LineTypes[EmbeddedData2.ReadInt32(101923)];
            // Adding the rectangle to the active layout's entities makes it part of the drawing;
            // it also goes into one of the document's selection sets, picked by a stored index.
            VdDocument.ActiveLayOut.Entities.AddItem((VectorDraw.Professional.vdPrimaries.vdFigure)Rect);
            VdDocument.Selections[EmbeddedData2.ReadInt32(101927)].Add((object)Rect);
            // The frame's own box is added to LimitiExt, so the node's extent as read afterwards
            // includes the frame.
            LimitiExt.AddBox(((VectorDraw.Professional.vdPrimaries.vdFigure)Rect).BoundingBox);
        }

        /// <summary>
        /// The difference between the number of used outputs and a stored offset selects the
        /// layout: differences 0 through 7 call the one- through eight-output methods in order, and
        /// any other difference returns without placing any output. Each layout indexes UsciteUsate
        /// with stored positions, so this count check is what keeps those indexes inside the list.
        /// </summary>
        private void PlaceUsedOutputs()
        {
            int count = NodeDerivatore.UsciteUsate.Count;
            switch (count - EmbeddedData2.ReadInt32(101931))
            {
                default:
                    return;
                case 0:
                    PlaceOneOutput();
                    return;
                case 1:
                    PlaceTwoOutputs();
                    return;
                case 2:
                    PlaceThreeOutputs();
                    return;
                case 3:
                    PlaceFourOutputs();
                    return;
                case 4:
                    PlaceFiveOutputs();
                    return;
                case 5:
                    PlaceSixOutputs();
                    return;
                case 6:
                    PlaceSevenOutputs();
                    return;
                case 7:
                    PlaceEightOutputs();
                    return;
            }
        }

        /// <summary>
        /// The single output leaves from the center of the top edge.
        /// </summary>
        private void PlaceOneOutput()
        {
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(MidPointX, Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(101935)]);
        }

        /// <summary>
        /// One output leaves from the top center and the other from the bottom center.
        /// </summary>
        private void PlaceTwoOutputs()
        {
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(MidPointX, Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(101939)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(MidPointX, Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(101943)]);
        }

        /// <summary>
        /// Two outputs go on the top edge, inset from the left and right corners by stored offsets,
        /// and the third goes to the bottom center.
        /// </summary>
        private void PlaceThreeOutputs()
        {
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(101947), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(101955)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Right - EmbeddedData2.ReadDouble(101959), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(101967)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(MidPointX, Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(101971)]);
        }

        /// <summary>
        /// Two outputs go on each edge, each one inset from the nearer corner by its own stored
        /// offset.
        /// </summary>
        private void PlaceFourOutputs()
        {
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(101975), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(101983)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Right - EmbeddedData2.ReadDouble(101987), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(101995)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(101999), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102007)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Right - EmbeddedData2.ReadDouble(102011), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102019)]);
        }

        /// <summary>
        /// Anchors one output at point on the top edge. The output's block is looked up by its
        /// block name and inserted at point shifted by stored offsets; when no block has that name
        /// the insert is skipped, but the line and label are still drawn. The line uses the
        /// incoming edge of the node that follows output, so output.GetNextNode() must return a
        /// node. The label's extent is added to BoundingBoxCollector.
        /// </summary>
        private void PlaceOutputAbove(VectorDraw.Geometry.gPoint point, Node output)
        {
            VectorDraw.Geometry.gPoint blockPoint = new VectorDraw.Geometry.gPoint(point.x - EmbeddedData2.ReadDouble(102023), point.y + EmbeddedData2.ReadDouble(102031));
            VectorDraw.Professional.vdPrimaries.vdBlock block = VdDocument.Blocks.FindName(output.GetBlockName());
            if (block != null)
            {
                CadHelper.InsertNodeBlock(output, blockPoint, block);
            }
            VectorDraw.Geometry.gPoint lineStart = new VectorDraw.Geometry.gPoint(point.x, point.y + EmbeddedData2.ReadDouble(102039));
            Node nextNode = output.GetNextNode();
            // The line end lies two stored offsets above point, and the next node's label is
            // anchored at that end.
            VectorDraw.Geometry.gPoint lineEnd = new VectorDraw.Geometry.gPoint(point.x, point.y + EmbeddedData2.ReadDouble(102047) + EmbeddedData2.ReadDouble(102055));
            CadHelper.DrawEdgeLine(lineStart, lineEnd, nextNode.EdgeIn);
            RotatableLabel label = CadHelper.AddNodeLabel(nextNode, lineEnd, (RotatableLabel.TextDirection)EmbeddedData2.ReadInt32(102063));
            BoundingBoxCollector.AddBox(label.LimitiExt);
        }

        /// <summary>
        /// Counterpart of PlaceOutputAbove for the bottom edge: the same steps with the y offsets
        /// subtracted, so block, line and label extend downward from point.
        /// </summary>
        private void PlaceOutputBelow(VectorDraw.Geometry.gPoint point, Node output)
        {
            VectorDraw.Geometry.gPoint blockPoint = new VectorDraw.Geometry.gPoint(point.x - EmbeddedData2.ReadDouble(102067), point.y - EmbeddedData2.ReadDouble(102075));
            VectorDraw.Professional.vdPrimaries.vdBlock block = VdDocument.Blocks.FindName(output.GetBlockName());
            if (block != null)
            {
                CadHelper.InsertNodeBlock(output, blockPoint, block);
            }
            VectorDraw.Geometry.gPoint lineStart = new VectorDraw.Geometry.gPoint(point.x, point.y - EmbeddedData2.ReadDouble(102083));
            Node nextNode = output.GetNextNode();
            VectorDraw.Geometry.gPoint lineEnd = new VectorDraw.Geometry.gPoint(point.x, point.y - EmbeddedData2.ReadDouble(102091) - EmbeddedData2.ReadDouble(102099));
            CadHelper.DrawEdgeLine(lineStart, lineEnd, nextNode.EdgeIn);
            RotatableLabel label = CadHelper.AddNodeLabel(nextNode, lineEnd, (RotatableLabel.TextDirection)EmbeddedData2.ReadInt32(102107));
            BoundingBoxCollector.AddBox(label.LimitiExt);
        }

        /// <summary>
        /// Three outputs on top, at the left inset, the center and the right inset, and two on the
        /// bottom at the left and right insets.
        /// </summary>
        private void PlaceFiveOutputs()
        {
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102111), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102119)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(MidPointX, Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102123)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Right - EmbeddedData2.ReadDouble(102127), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102135)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102139), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102147)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Right - EmbeddedData2.ReadDouble(102151), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102159)]);
        }

        /// <summary>
        /// Three outputs on each edge, at the left inset, the center and the right inset.
        /// </summary>
        private void PlaceSixOutputs()
        {
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102163), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102171)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(MidPointX, Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102175)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Right - EmbeddedData2.ReadDouble(102179), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102187)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102191), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102199)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(MidPointX, Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102203)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Right - EmbeddedData2.ReadDouble(102207), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102215)]);
        }

        /// <summary>
        /// Four outputs on the top edge, each placed by its own offset from Left, and three on the
        /// bottom at the left inset, the center and the right inset.
        /// </summary>
        private void PlaceSevenOutputs()
        {
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102219), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102227)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102231), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102239)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102243), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102251)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102255), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102263)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102267), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102275)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(MidPointX, Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102279)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Right - EmbeddedData2.ReadDouble(102283), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102291)]);
        }

        /// <summary>
        /// Four outputs on each edge, every one placed by its own offset from Left.
        /// </summary>
        private void PlaceEightOutputs()
        {
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102295), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102303)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102307), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102315)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102319), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102327)]);
            PlaceOutputAbove(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102331), Top), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102339)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102343), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102351)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102355), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102363)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102367), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102375)]);
            PlaceOutputBelow(new VectorDraw.Geometry.gPoint(Left + EmbeddedData2.ReadDouble(102379), Bottom), NodeDerivatore.UsciteUsate[EmbeddedData2.ReadInt32(102387)]);
        }

        /// <summary>
        /// Returns points on the right edge spaced by the node height divided by the number of
        /// outputs. The first point lies below Top by that spacing divided by a stored divisor, and
        /// the starting index and the stride are stored values too. With a height of 60 and 3
        /// outputs the spacing is 20, and each point sits 20 times its index below the first.
        /// </summary>
        public System.Collections.Generic.List<VectorDraw.Geometry.gPoint> UsciteDerivate
        {
            get
            {
                System.Collections.Generic.List<VectorDraw.Geometry.gPoint> points = new System.Collections.Generic.List<VectorDraw.Geometry.gPoint>();
                double step = Height / NodeDerivatore.Uscite.Count;
                double firstY = Top - step / EmbeddedData2.ReadDouble(102391);
                int index = EmbeddedData2.ReadInt32(102399);
                while (index < NodeDerivatore.Uscite.Count)
                {
                    points.Add(new VectorDraw.Geometry.gPoint(Right, firstY - index * step));
                    index += EmbeddedData2.ReadInt32(102403);
                }

                return points;
            }
        }

        /// <summary>
        /// Null when Nodo is not a DerivatorNode; every member here that reads it then throws on
        /// the null reference.
        /// </summary>
        public DerivatorNode NodeDerivatore
        {
            get
            {
                return Nodo as DerivatorNode;
            }
        }

        /// <summary>
        /// Bottom-center connection point, recomputed from the current bounds on every read.
        /// </summary>
        public VectorDraw.Geometry.gPoint UscitaPass
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(MidPointX, Bottom);
            }
        }

        /// <summary>
        /// Top-center connection point, recomputed from the current bounds on every read.
        /// </summary>
        public VectorDraw.Geometry.gPoint Ingresso
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(MidPointX, Top);
            }
        }
    }
}

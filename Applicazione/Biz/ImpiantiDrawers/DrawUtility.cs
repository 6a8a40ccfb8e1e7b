/*
 * Draws the schematic into one VectorDraw document. Each low-level helper creates a figure (block
 * insert, line, polyline or text), binds it to the document, adds it to the active layout and to
 * the network selection, and tags it with the Id, and often the colour, of its node or edge as
 * extended properties. The higher-level routines walk the node graph downstream through
 * GetNodeConnessoOut: they place each connected node's symbol, draw the cable to it with its
 * code-and-length label, and then recurse into that node's outputs. They pass along a gPoint whose
 * y is the lowest point drawn so far, so each new branch is placed below everything before it.
 * Symbols meant for the legend are appended to a shared list when that list is not null, and the
 * Drawer region hands composite symbols to drawer classes built on the same document and list.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.FibraStandard;
using Applicazione.Common.FTTH;
using Applicazione.Common.Nodes;
using Applicazione.Draw;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Biz.ImpiantiDrawers
{
    /// <summary>
    /// Its only state is the target document and the legend list, so one instance serves a whole
    /// drawing pass and every method writes straight into the document.
    /// </summary>
    public class DrawUtility
    {
        #region Public Fields and Properties

        /// <summary>
        /// Every figure created here goes into this document: blocks and line types are looked up
        /// in it, and figures are added to its ActiveLayOut entities and to its SelectionNetwork
        /// selection.
        /// </summary>
        protected vdDocument vdDocument;

        #endregion Public Fields and Properties

        #region Private Fields and Properties

        /// <summary>
        /// Receives one DescrizioneLegenda for each symbol that belongs in the legend. It may be
        /// null, which is why every append uses ?.; with null, drawing still proceeds but no legend
        /// entries are recorded.
        /// </summary>
        private List<DescrizioneLegenda> listaDescrizioneLegenda;
        /// <summary>
        /// Applied to every vdLine and vdPolyline drawn here, so all cables share one thickness;
        /// texts and inserts keep the document default.
        /// </summary>
        private readonly VdConstLineWeight LineWeight = VdConstLineWeight.Weight060;

        #endregion Private Fields and Properties

        #region Public Constructors

        /// <summary>
        /// Keeps the caller's list rather than a copy, so entries added while drawing are visible
        /// to whoever passed it in.
        /// </summary>
        public DrawUtility(vdDocument vdDocument, List<DescrizioneLegenda> listaVdInsert)
        {
            this.vdDocument = vdDocument;
            listaDescrizioneLegenda = listaVdInsert;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Builds an insert of blocco at a clone of the point but does not add it to the layout or
        /// the selection; DrawInsert does that. The clone means later edits to the caller's gPoint
        /// do not move the insert.
        /// </summary>
        public vdInsert CreateInsert(gPoint puntoInserimento, vdBlock blocco)
        {
            vdInsert vdInsert = new vdInsert();
            // Binding to the document comes first so that setDocumentDefaults takes this
            // document's defaults. The block is assigned only afterwards, and
            // CreateDefaultAttributes must follow that assignment because it creates attributes
            // from the block's definitions.
            vdInsert.SetUnRegisterDocument(vdDocument);
            vdInsert.setDocumentDefaults();
            vdInsert.Block = blocco;
            vdInsert.CreateDefaultAttributes();
            vdInsert.InsertionPoint = puntoInserimento.Clone() as gPoint;
            return vdInsert;
        }

        /// <summary>
        /// Looks up the node's block by name and falls back to BlockNames.BloccoDefault when it is
        /// missing, so a node with an unknown block name still gets a symbol.
        /// </summary>
        public vdInsert DrawInsertNode(Node node, gPoint puntoInserimento)
        {
            var blocco = vdDocument.Blocks.FindName(node.GetBlockName());
            if (blocco == null)
            {
                blocco = vdDocument.Blocks.FindName(BlockNames.BloccoDefault);
            }

            return DrawInsertNode(node, puntoInserimento, blocco);
        }

        /// <summary>
        /// Draws the insert, tags it with the node Id and the node colour (pen and XPropColor
        /// through AssegnaColore), then records a legend entry with the node's own legend text.
        /// Every node symbol drawn this way can therefore be found with FindFigureById(node.Id).
        /// </summary>
        public vdInsert DrawInsertNode(Node node, gPoint puntoInserimento, vdBlock blocco)
        {
            var insert = DrawInsert(puntoInserimento, blocco);
            AddXProperty(insert, ResImpiantoDrawer.XPropId, node.Id);
            AssegnaColore(insert, node.NodeColor.SystemColor);
            var descr = new DescrizioneLegenda
            {
                Descrizione = node.GetDescrizioneLegenda(),
                VdFigure = insert
            };
            listaDescrizioneLegenda?.Add(descr);
            return insert;
        }

        /// <summary>
        /// CreateInsert followed by adding the insert to the ActiveLayOut entities and to
        /// SelectionNetwork. The save-rotate-restore steps in the Alimentatore methods depend on
        /// each insert drawn here joining that selection at once.
        /// </summary>
        public vdInsert DrawInsert(gPoint puntoInserimento, vdBlock blocco)
        {
            vdInsert vdInsert = CreateInsert(puntoInserimento, blocco);
            vdDocument.ActiveLayOut.Entities.AddItem(vdInsert);
            vdDocument.Selections[(int)Selection.SelectionNetwork].Add(vdInsert);
            return vdInsert;
        }

        /// <summary>
        /// Builds the insert the same way as CreateInsert, but in whichever document is passed in,
        /// and returns null when that document lacks the block. The point is assigned without
        /// cloning. The insert is left out of entities and selection, so the caller decides where
        /// it goes.
        /// </summary>
        public vdInsert DrawBloccoWithOutAdd(vdDocument vDrawDocument, gPoint insPoint, string nomeBlocco)
        {
            vdBlock vdBlock = vDrawDocument.Blocks.FindName(nomeBlocco);
            if (vdBlock == null)
            {
                return null;
            }

            vdInsert vdInsert = new vdInsert();
            vdInsert.SetUnRegisterDocument(vDrawDocument);
            vdInsert.setDocumentDefaults();
            vdInsert.Block = vdBlock;
            vdInsert.CreateDefaultAttributes();
            vdInsert.InsertionPoint = insPoint;
            return vdInsert;
        }

        /// <summary>
        /// The start and end points are assigned as given. An edge, when given, only adds the Id
        /// property; unlike DrawPolyLine, no XPropColor is stored here.
        /// </summary>
        public vdLine DrawLine(gPoint startPoint, gPoint endPoint, Edge edge = null)
        {
            var vdLine = new vdLine();
            vdLine.SetUnRegisterDocument(vdDocument);
            vdLine.setDocumentDefaults();
            vdLine.StartPoint = startPoint;
            vdLine.EndPoint = endPoint;
            vdLine.LineWeight = LineWeight;
            // With ByLayer off the figure carries its own pen colour, so a later PenColor
            // assignment shows instead of the layer colour.
            vdLine.PenColor.ByLayer = false;
            if (edge != null)
            {
                AddXProperty(vdLine, ResImpiantoDrawer.XPropId, edge.Id);
            }

            vdDocument.ActiveLayOut.Entities.AddItem(vdLine);
            vdDocument.Selections[(int)Selection.SelectionNetwork].Add(vdLine);
            return vdLine;
        }

        /// <summary>
        /// Sets the visible pen and also stores the same colour under XPropColor, so the colour can
        /// be read back from the properties on their own.
        /// </summary>
        public void AssegnaColore(vdFigure vdFigure, System.Drawing.Color colore)
        {
            vdFigure.PenColor = new vdColor(colore);
            vdFigure.XProperties[ResImpiantoDrawer.XPropColor] = new vdColor(colore);
        }

        /// <summary>
        /// The given vertices are added to VertexList through AddRange. With an edge, the polyline
        /// gets both the Id and the EdgeColor properties, but PenColor itself is not set here.
        /// </summary>
        public vdPolyline DrawPolyLine(Vertexes vertexes, Edge edge = null)
        {
            var vdPolyline = new vdPolyline();
            vdPolyline.SetUnRegisterDocument(vdDocument);
            vdPolyline.setDocumentDefaults();
            vdPolyline.VertexList.AddRange(vertexes);
            vdPolyline.LineWeight = LineWeight;
            vdPolyline.PenColor.ByLayer = false;
            if (edge != null)
            {
                AddXProperty(vdPolyline, ResImpiantoDrawer.XPropId, edge.Id);
                AddXProperty(vdPolyline, ResImpiantoDrawer.XPropColor, edge.EdgeColor);
            }

            vdDocument.ActiveLayOut.Entities.AddItem(vdPolyline);
            vdDocument.Selections[(int)Selection.SelectionNetwork].Add(vdPolyline);
            return vdPolyline;
        }

        /// <summary>
        /// Adds a new extended property named key and sets its value in one step. Every Id and
        /// colour tag in this class goes through here, except AssegnaColore, which uses the
        /// XProperties indexer.
        /// </summary>
        internal void AddXProperty(vdPrimary vdPrimary, string key, object value)
        {
            vdPrimary.XProperties.Add(key).PropValue = value;
        }

        /// <summary>
        /// Draws the TappoDx block turned to face direction and records it in the legend. Nothing
        /// is drawn when the block is missing from the document, so a cap is not guaranteed.
        /// </summary>
        public void DisegnaTappo(gPoint insPoint, BlockDirection direction)
        {
            vdBlock vdBlock = vdDocument.Blocks.FindName(BlockNames.TappoDx);
            if (vdBlock != null)
            {
                vdInsert vdInsert = DrawInsert(insPoint, vdBlock);
                vdInsert.Rotation = GetBlockRotation(direction);

                var descr = new DescrizioneLegenda
                {
                    Descrizione = ResDescrizioneLegenda.Tappo,
                    VdFigure = vdInsert
                };
                listaDescrizioneLegenda?.Add(descr);
            }
        }

        /// <summary>
        /// Maps a direction to radians from the block's right-facing orientation: Up gives 90°
        /// (π/2), Left 180° (π), Down 270° (3π/2); Right and any other value give 0.
        /// </summary>
        private double GetBlockRotation(BlockDirection direction)
        {
            switch (direction)
            {
                case BlockDirection.Right:
                    return 0;

                case BlockDirection.Up:
                    return Utility.DegToRad(90);

                case BlockDirection.Left:
                    return Utility.DegToRad(180);

                case BlockDirection.Down:
                    return Utility.DegToRad(270);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Writes valueString into the named attribute, then shrinks its text height in 0.0005
        /// steps until the text is at least 0.02 narrower than the insert, stopping at height 0.005
        /// at the latest. The insert width is read before the text changes. Example: with an insert
        /// 2.0 wide the attribute must shrink to 1.98 or less; starting from height 0.3, the loop
        /// runs at most 590 times. A missing tag leaves the insert unchanged.
        /// </summary>
        public void AdattaTestoLarghezza(vdInsert insert, string nome, string valueString)
        {
            vdAttrib vdAttrib = insert.Attributes.FindTagName(nome);
            if (vdAttrib != null)
            {
                double larghezzaBlocco = insert.BoundingBox.Width;
                vdAttrib.ValueString = valueString;
                // Update recomputes the attribute's bounding box; the loop condition reads that
                // box after every step.
                vdAttrib.Update();
                while (vdAttrib.BoundingBox.Width > larghezzaBlocco - 0.02 && vdAttrib.Height > 0.005)
                {
                    vdAttrib.Height -= 0.0005;
                    vdAttrib.Update();
                }
                insert.Update();
            }
        }

        /// <summary>
        /// Same fitting as AdattaTestoLarghezza, but against the insert's height with the 0.02
        /// margin and without the 0.005 floor, so the loop ends only when the text's bounding
        /// height fits.
        /// </summary>
        public void AdattaTestoAltezza(vdInsert insert, string nome, string valueString)
        {
            vdAttrib vdAttrib = insert.Attributes.FindTagName(nome);
            if (vdAttrib != null)
            {
                double larghezzaBlocco = insert.BoundingBox.Height;
                vdAttrib.ValueString = valueString;
                vdAttrib.Update();
                while (vdAttrib.BoundingBox.Height > larghezzaBlocco - 0.02)
                {
                    vdAttrib.Height -= 0.0005;
                    vdAttrib.Update();
                }
                insert.Update();
            }
        }

        /// <summary>
        /// Draws the text and tags it with the edge Id and the EdgeColor property. PenColor is not
        /// set here, unlike the label routines that also colour the pen.
        /// </summary>
        public void DrawTestoEdge(Edge edge, gPoint insertionPoint, string testo, double altezzaTesto, VdConstHorJust horJustify, VdConstVerJust verJustify)
        {
            vdText vdText = DrawTesto(insertionPoint, testo, altezzaTesto, horJustify, verJustify);
            AddXProperty(vdText, ResImpiantoDrawer.XPropId, edge.Id);
            AddXProperty(vdText, ResImpiantoDrawer.XPropColor, edge.EdgeColor);
        }

        /// <summary>
        /// Tags the text with the node Id only, with no colour, and returns it so callers can
        /// collect its bounding box, as DisegnaTestiParabola does.
        /// </summary>
        public vdText DrawTestoNode(Node node, gPoint insertionPoint, string testo, double altezzaTesto, VdConstHorJust horJustify, VdConstVerJust verJustify)
        {
            var vdText = DrawTesto(insertionPoint, testo, altezzaTesto, horJustify, verJustify);
            AddXProperty(vdText, ResImpiantoDrawer.XPropId, node.Id);
            return vdText;
        }

        /// <summary>
        /// Creates a single-line text with ByLayer off so its pen colour can be set per figure,
        /// then adds it to entities and to the network selection. The insertion point is used as
        /// given.
        /// </summary>
        public vdText DrawTesto(gPoint insertionPoint, string testo, double height, VdConstHorJust horJustify, VdConstVerJust verJustify)
        {
            var vdText = new vdText() { InsertionPoint = insertionPoint };
            vdText.SetUnRegisterDocument(vdDocument);
            vdText.setDocumentDefaults();
            vdText.PenColor.ByLayer = false;
            vdText.TextString = testo;
            vdText.Height = height;
            vdText.HorJustify = horJustify;
            vdText.VerJustify = verJustify;
            vdDocument.ActiveLayOut.Entities.AddItem(vdText);
            vdDocument.Selections[(int)Selection.SelectionNetwork].Add(vdText);
            return vdText;
        }

        /// <summary>
        /// Identical to DrawTesto except that the text is not added to the layout or the selection.
        /// DrawTestoInWidthWithoutAdd uses it to size a text that the caller places afterwards.
        /// </summary>
        public vdText DrawTestoWithoutAdd(gPoint insertionPoint, string testo, double height, VdConstHorJust horJustify, VdConstVerJust verJustify)
        {
            var vdText = new vdText() { InsertionPoint = insertionPoint };
            vdText.SetUnRegisterDocument(vdDocument);
            vdText.setDocumentDefaults();
            vdText.PenColor.ByLayer = false;
            vdText.TextString = testo;
            vdText.Height = height;
            vdText.HorJustify = horJustify;
            vdText.VerJustify = verJustify;

            return vdText;
        }

        /// <summary>
        /// Returns the attribute it changed, or null when the insert has no such tag. Callers that
        /// use the result directly, such as DisegnaAlimentatoreEsternoDx, need the tag to exist.
        /// </summary>
        public vdAttrib SetAttributeTesto(vdInsert insertNode, string attributeName, string text)
        {
            vdAttrib vdAttrib = insertNode.Attributes.FindTagName(attributeName);
            if (vdAttrib != null)
            {
                vdAttrib.ValueString = text;
                vdAttrib.Update();
            }
            return vdAttrib;
        }

        /// <summary>
        /// Fits the code into the insert's width minus margine, shrinking by 0.0005 per pass with
        /// no minimum height. The width is measured before the text changes. Example: an insert 3
        /// wide with margine 1 needs an attribute no wider than 2. margine is an int, so it is
        /// always a whole number of drawing units.
        /// </summary>
        public void SetAttributeTestoInNodoOriz(vdInsert insertNode, string attributeName, string codice, int margine)
        {
            double larghezzaBlocco = insertNode.BoundingBox.Width;
            vdAttrib vdAttrib = insertNode.Attributes.FindTagName(attributeName);
            if (vdAttrib != null)
            {
                vdAttrib.ValueString = codice;
                vdAttrib.Update();
                // L'attributo non deve superare la larghezza di default del nodo di MARGINE.
                while (vdAttrib.BoundingBox.Width > larghezzaBlocco - margine)
                {
                    vdAttrib.Height -= 0.0005;
                    vdAttrib.Update();
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of SetAttributeTestoInNodoOriz: the limit is the insert's height
        /// minus margine. SetTestiNodoVert and SetTestiComponentiOrizzontali both use it.
        /// </summary>
        public void SetAttributeTestoInNodoVert(vdInsert insertNode, string attributeName, string codice, int margine)
        {
            double altezzaBlocco = insertNode.BoundingBox.Height;
            vdAttrib vdAttrib = insertNode.Attributes.FindTagName(attributeName);
            if (vdAttrib != null)
            {
                vdAttrib.ValueString = codice;
                vdAttrib.Update();
                // L'attributo non deve superare la larghezza di default del nodo di MARGINE.
                while (vdAttrib.BoundingBox.Height > altezzaBlocco - margine)
                {
                    vdAttrib.Height -= 0.0005;
                    vdAttrib.Update();
                }
            }
        }

        /// <summary>
        /// Places the cable label 1.8 above the input point. It is right-justified by default, so
        /// the text sits to the left of that x.
        /// </summary>
        public void DettagliCavoVicinoCollegamentoIngresso(Edge edge, gPoint puntoIngresso, VdConstHorJust vdConstHorJust = VdConstHorJust.Right)
        {
            DrawTextLunghezzaEdgeVert(edge, GetOffsetYPoint(puntoIngresso, 1.8), vdConstHorJust);
        }

        /// <summary>
        /// Builds the label from the cable code (when DataElement exists) followed by the
        /// LunghezzaCavo text, with the length formatted as #,##0.00: two decimals with the current
        /// culture's group separator. A null edge draws nothing.
        /// </summary>
        public void DrawTextLunghezzaEdgeVert(Edge edge, gPoint pInsTesto, VdConstHorJust vdConstHorJust = VdConstHorJust.Right)
        {
            if (edge != null)
            {
                string testoLunghezza = string.Empty;
                if (edge.DataElement != null)
                {
                    testoLunghezza = edge.DataElement.Codice;
                }

                // DrawTestoMultiLinee treats this line break like a space: every space-separated
                // word ends up on its own row.
                if (testoLunghezza.Length > 20)
                {
                    testoLunghezza += Environment.NewLine;
                }

                testoLunghezza += string.Format(ResStringheDrawer.LunghezzaCavo, edge.Lunghezza.ToString("#,##0.00"));

                // Moves the text 0.6 away from the cable on the side it grows towards: Left
                // justification starts 0.6 right of x, Right justification ends 0.6 left of it,
                // and any other justification keeps x.
                double posizioneTestoX = pInsTesto.x;

                if (vdConstHorJust == VdConstHorJust.Left)
                {
                    posizioneTestoX = pInsTesto.x + 0.6;
                }
                else if (vdConstHorJust == VdConstHorJust.Right)
                {
                    posizioneTestoX = pInsTesto.x - 0.6;
                }

                // Each row is tagged with the edge Id and colour and drawn in the edge colour, so
                // every row of the label can be found by that Id and matches the cable.
                var vTextCables = DrawTestoMultiLinee(new gPoint(posizioneTestoX, pInsTesto.y), testoLunghezza, 0.6, vdConstHorJust, VdConstVerJust.Middle);
                foreach (var vdText in vTextCables)
                {
                    AddXProperty(vdText, ResImpiantoDrawer.XPropId, edge.Id);
                    AddXProperty(vdText, ResImpiantoDrawer.XPropColor, edge.EdgeColor);
                    vdText.PenColor = edge.EdgeColor;
                }
            }
        }

        /// <summary>
        /// Turns line breaks into spaces, splits on spaces and draws one DrawTesto per piece. Rows
        /// step down by height + 0.1, starting at insertionPoint.y + deltaY. Example: three words
        /// at height 0.6 step by 0.7 with deltaY 1.05, so the rows sit at y+1.05, y+0.35 and
        /// y−0.35. Consecutive spaces give empty pieces, and each of these still takes a row.
        /// </summary>
        public List<vdText> DrawTestoMultiLinee(gPoint insertionPoint, string testo, double height, VdConstHorJust horJustify, VdConstVerJust verJustify)
        {
            var vdTextList = new List<vdText>();
            testo = testo.Replace(Environment.NewLine, @" ");
            var separator = new[] { ' ' };
            var vettore = testo.Split(separator);
            double deltaY = vettore.Length * (height + 0.1) / 2;
            for (int j = 0; j < vettore.Length; j++)
            {
                gPoint punto = new gPoint(insertionPoint.x, insertionPoint.y + deltaY - j * (height + 0.1));
                vdTextList.Add(DrawTesto(punto, vettore[j], height, horJustify, verJustify));
            }

            return vdTextList;
        }

        /// <summary>
        /// Draws the box outline with the invisible line type, so the rectangle covers the box area
        /// in the layout and the network selection without a visible border. InsertionPoint is the
        /// box's lower-left corner.
        /// </summary>
        public vdRect DrawRect(Box box)
        {
            var vdRect = new vdRect();
            vdRect.SetUnRegisterDocument(vdDocument);
            vdRect.setDocumentDefaults();
            vdRect.PenColor.IsForGround = false;
            vdRect.InsertionPoint = new gPoint(box.Left, box.Bottom);
            vdRect.Width = box.Width;
            vdRect.Height = box.Height;
            vdRect.LineType = vdDocument.LineTypes[LineTypeName.VDRAW_INVISIBLE_TYPENAME];
            vdDocument.ActiveLayOut.Entities.AddItem(vdRect);
            vdDocument.Selections[(int)Selection.SelectionNetwork].Add(vdRect);
            return vdRect;
        }

        /// <summary>
        /// These three helpers return new points and leave the input untouched.
        /// </summary>
        public gPoint GetOffsetXYPoint(gPoint point, double offsetX, double offsetY)
        {
            return new gPoint(point.x + offsetX, point.y + offsetY);
        }

        public gPoint GetOffsetXPoint(gPoint point, double offsetX = 0)
        {
            return new gPoint(point.x + offsetX, point.y);
        }

        public gPoint GetOffsetYPoint(gPoint point, double offsetY)
        {
            return new gPoint(point.x, point.y + offsetY);
        }

        /// <summary>
        /// Three lines: Denominazione, ScalaNome and PianoNome. DrawTestoMultiLinee later splits
        /// them further at every space.
        /// </summary>
        public string GetDescrizioneCompletaNode(Node node)
        {
            return node.Denominazione + Environment.NewLine + node.ScalaNome + Environment.NewLine + node.PianoNome;
        }

        /// <summary>
        /// Places the multi-row text 0.30 left of the insert, right-justified and centred on the
        /// insert's mid height. Each row is tagged with the node Id but gets no colour.
        /// </summary>
        private void DisegnaTestoNodoEsternoSxML(Node node, vdInsert insertNode, string text)
        {
            var vTextNode = DrawTestoMultiLinee(new gPoint(insertNode.BoundingBox.Left - 0.30, insertNode.BoundingBox.MidPoint.y), text, 0.7, VdConstHorJust.Right, VdConstVerJust.Middle);
            foreach (var vdText in vTextNode)
            {
                AddXProperty(vdText, ResImpiantoDrawer.XPropId, node.Id);
            }
        }

        /// <summary>
        /// Returns null when the node is not saturated, so callers must allow for no figure.
        /// Otherwise it draws the saturation symbol at height 0.35, 0.07 right of the insert's
        /// top-right corner, bottom-justified so it rises above the top edge.
        /// </summary>
        public vdText DrawSimboloSaturazione(bool inSaturazione, vdInsert insert)
        {
            vdText vdTextSimboloSaturazione = null;
            if (inSaturazione)
            {
                vdTextSimboloSaturazione = DrawTesto(new gPoint(insert.BoundingBox.Right + 0.07, insert.BoundingBox.Top), ResSimboli.Saturazione, 0.35, VdConstHorJust.Left, VdConstVerJust.Bottom);
            }
            return vdTextSimboloSaturazione;
        }

        /// <summary>
        /// Uses the same anchor as DrawSimboloSaturazione (0.07 right of the top-right corner,
        /// bottom-justified), with text height 0.4.
        /// </summary>
        public vdText DrawSegnalazione(string segnalazione, vdInsert insert)
        {
            return DrawTesto(new gPoint(insert.BoundingBox.Right + 0.07, insert.BoundingBox.Top), segnalazione, 0.4, VdConstHorJust.Left, VdConstVerJust.Bottom);
        }

        /// <summary>
        /// Draws the cable and labels it at the segment's mid height, with the text ending 0.6 left
        /// of the start x. The Dx variant below puts the text 0.6 to the right instead.
        /// </summary>
        public void DrawLineEdgeWithLunghezza(gPoint pStartEdge, gPoint pEndEdge, Edge edge)
        {
            var vdLine = DrawLine(pStartEdge, pEndEdge, edge);
            DrawTextLunghezzaEdgeVert(edge, pStartEdge, pEndEdge);
        }

        public void DrawLineEdgeWithLunghezzaDx(gPoint pStartEdge, gPoint pEndEdge, Edge edge)
        {
            var vdLine = DrawLine(pStartEdge, pEndEdge, edge);
            DrawTextLunghezzaEdgeVertDx(edge, pStartEdge, pEndEdge);
        }

        /// <summary>
        /// Only y is averaged; x comes from pStartEdge. Example: start (5,10) and end (5,4) give a
        /// label anchor at (5,7).
        /// </summary>
        public void DrawTextLunghezzaEdgeVert(Edge edge, gPoint pStartEdge, gPoint pEndEdge)
        {
            gPoint edgeInzio = new gPoint
            {
                x = pStartEdge.x,
                y = pEndEdge.y + (pStartEdge.y - pEndEdge.y) / 2
            };
            DrawTextLunghezzaEdgeVert(edge, edgeInzio, VdConstHorJust.Right);
        }

        public void DrawTextLunghezzaEdgeVertDx(Edge edge, gPoint pStartEdge, gPoint pEndEdge)
        {
            gPoint edgeInzio = new gPoint
            {
                x = pStartEdge.x,
                y = pEndEdge.y + (pStartEdge.y - pEndEdge.y) / 2
            };
            DrawTextLunghezzaEdgeVert(edge, edgeInzio, VdConstHorJust.Left);
        }

        /// <summary>
        /// Head-end label made of the code, the length and, when NodeB exists, the downstream
        /// node's ScalaNome. It is moved by horTextMarginFromEdge (signed, so a negative value
        /// moves it left), and its rows are tagged and coloured like DrawTextLunghezzaEdgeVert. The
        /// edge must not be null.
        /// </summary>
        public void DrawTextLunghezzaEdgeTesta(Edge edge, gPoint pInsTesto, double horTextMarginFromEdge, VdConstHorJust textHorJust)
        {
            string testoLunghezza = string.Empty;
            if (edge.DataElement != null)
            {
                testoLunghezza = edge.DataElement.Codice;
            }

            if (testoLunghezza.Length > 20)
            {
                testoLunghezza += Environment.NewLine;
            }

            testoLunghezza += string.Format(ResStringheDrawer.LunghezzaCavo, edge.Lunghezza.ToString("#,##0.00"));
            if (edge.NodeB != null)
            {
                testoLunghezza += Environment.NewLine + edge.NodeB.ScalaNome;
            }

            var vTextLunghezzaEdgeTesta = DrawTestoMultiLinee(new gPoint(pInsTesto.x + horTextMarginFromEdge, pInsTesto.y), testoLunghezza, 0.6, textHorJust, VdConstVerJust.Middle);
            foreach (var vdText in vTextLunghezzaEdgeTesta)
            {
                AddXProperty(vdText, ResImpiantoDrawer.XPropId, edge.Id);
                AddXProperty(vdText, ResImpiantoDrawer.XPropColor, edge.EdgeColor);
                vdText.PenColor = edge.EdgeColor;
            }
        }

        /// <summary>
        /// Puts code and length on one bottom-justified text 0.6 above and 0.8 beside endPointEdge.
        /// When onTheRight is set it goes to the right with Left justification, otherwise to the
        /// left with Right justification. edge.DataElement is read without a check, so the edge
        /// must have one.
        /// </summary>
        public void DrawTextLunghezzaEdgeUscitaDerivata(Edge edge, gPoint endPointEdge, bool onTheRight = false)
        {
            double offsetX = onTheRight ? 0.8 : -0.8;
            VdConstHorJust textAlignment = onTheRight ? VdConstHorJust.Left : VdConstHorJust.Right;

            gPoint edgeInzio = new gPoint
            {
                x = endPointEdge.x + offsetX,
                y = endPointEdge.y + 0.6
            };
            string testoLunghezza = string.Format(ResStringheDrawer.CodiceELunghezzaCavo, edge.DataElement.Codice, edge.Lunghezza.ToString("#,##0.00"));
            DrawTestoEdge(edge, edgeInzio, testoLunghezza, 0.6, textAlignment, VdConstVerJust.Bottom);
        }

        /// <summary>
        /// Runs the through cable straight down by deltaY from the bottom centre of the upstream
        /// insert. It returns the end point so the next symbol can start there.
        /// </summary>
        public gPoint DrawLineEdgePassante(Edge edge, vdInsert insertNodeAMonte, double deltaY)
        {
            gPoint pinsInizio = new gPoint(insertNodeAMonte.BoundingBox.MidPoint.x, insertNodeAMonte.BoundingBox.Bottom);
            gPoint pinsFine = new gPoint(pinsInizio.x, pinsInizio.y - deltaY);

            var line = DrawLine(pinsInizio, pinsFine, edge);
            return pinsFine;
        }

        /// <summary>
        /// Multi-line text that wraps inside width. With add false the caller gets a text bound to
        /// the document but not placed, as with DrawTestoWithoutAdd.
        /// </summary>
        public vdMText DrawTestoMultiriga(gPoint insertionPoint, string testo, double height, VdConstHorJust horJustify, VdConstVerJust verJustify, double width, bool add = true)
        {
            var vdText = new vdMText() { InsertionPoint = insertionPoint };
            vdText.SetUnRegisterDocument(vdDocument);
            vdText.setDocumentDefaults();
            vdText.PenColor.ByLayer = false;
            vdText.TextString = testo;
            vdText.Height = height;
            vdText.HorJustify = horJustify;
            vdText.VerJustify = verJustify;
            vdText.BoxWidth = width;
            if (add)
            {
                vdDocument.ActiveLayOut.Entities.AddItem(vdText);
                vdDocument.Selections[(int)Selection.SelectionNetwork].Add(vdText);
            }
            return vdText;
        }

        /// <summary>
        /// Scans the active layout in entity order and returns the first figure whose Id property,
        /// read as a string, equals id, or null if there is none. The insert, lines and label texts
        /// of one node or edge share that Id, so which of them is returned depends on drawing
        /// order.
        /// </summary>
        public vdFigure FindFigureById(string id)
        {
            vdFigure vdFigureFound = null;
            foreach (vdFigure figure in vdDocument.ActiveLayOut.Entities)
            {
                if (GetXPropId(figure) == id)
                {
                    vdFigureFound = figure;
                    break;
                }
            }

            return vdFigureFound;
        }

        /// <summary>
        /// Returns an empty string when the property is missing or its value is null, so such
        /// figures never match a non-empty id.
        /// </summary>
        private string GetXPropId(vdFigure figure)
        {
            string xPropId = string.Empty;
            vdXProperty vdXProperty = figure.XProperties.FindName(ResImpiantoDrawer.XPropId);
            if (vdXProperty != null)
            {
                if (vdXProperty.PropValue != null)
                {
                    xPropId = vdXProperty.PropValue.ToString();
                }
            }
            return xPropId;
        }

        /// <summary>
        /// Puts the PresaCorrente block 0.8 below the insert's bottom-left corner and tags it with
        /// the parent node's Id. No legend entry is added.
        /// </summary>
        public void DisegnaPresaCorrenteEsterna(vdInsert insert, Node nodoPadre)
        {
            gPoint puntoPresa = new gPoint(insert.BoundingBox.Left, insert.BoundingBox.Bottom - 0.8);
            vdBlock vdBlock = vdDocument.Blocks.FindName(BlockNames.PresaCorrente);
            if (vdBlock != null)
            {
                var insertPresaCorrente = DrawInsert(puntoPresa, vdBlock);
                AddXProperty(insertPresaCorrente, ResImpiantoDrawer.XPropId, nodoPadre.Id);
            }
        }

        /// <summary>
        /// Right-hand variant: the block goes 0.9 below the bottom-right corner, turned 90° (π/2),
        /// with no Id tag and no legend entry.
        /// </summary>
        public void DisegnaPresaCorrenteEsternaDx(vdInsert insert)
        {
            gPoint puntoPresa = new gPoint(insert.BoundingBox.Right, insert.BoundingBox.Bottom - 0.9);
            vdBlock vdBlock = vdDocument.Blocks.FindName(BlockNames.PresaCorrente);
            if (vdBlock != null)
            {
                var insertPresaCorrente = DrawInsert(puntoPresa, vdBlock);
                insertPresaCorrente.Rotation = Math.PI / 2;
            }
        }

        /// <summary>
        /// Fits the node's code inside the symbol by height, then writes the full description
        /// outside, on the left. node.DataElement must be set.
        /// </summary>
        public void SetTestiNodoVert(Node node, vdInsert insertNode, string attributeName, int margine)
        {
            SetAttributeTestoInNodoVert(insertNode, attributeName, node.DataElement.Codice, margine);
            DisegnaTestoNodoEsternoSxML(node, insertNode, GetDescrizioneCompletaNode(node));
        }

        /// <summary>
        /// Fits the code by the insert's height through SetAttributeTestoInNodoVert and adds no
        /// outside description.
        /// </summary>
        public void SetTestiComponentiOrizzontali(Node node, vdInsert insertNode, string attributeName, int margine)
        {
            SetAttributeTestoInNodoVert(insertNode, attributeName, node.DataElement.Codice, margine);
        }

        /// <summary>
        /// Fits the code by width and writes the outside description on the left.
        /// </summary>
        public void SetTestiNodoOriz(Node node, vdInsert insertNode, string attributeName, int margine)
        {
            SetAttributeTestoInNodoOriz(insertNode, attributeName, node.DataElement.Codice, margine);
            DisegnaTestoNodoEsternoSxML(node, insertNode, GetDescrizioneCompletaNode(node));
        }

        /// <summary>
        /// Draws the AlimentatoreInseritoreEsterno block, tags it with the parent's Id, fits up to
        /// two codes (index 0 into AttribDescAlimentatore, index 1 into AttribDescInseritore;
        /// further entries are ignored) and adds a legend entry. Returns null when the block is
        /// missing.
        /// </summary>
        public vdInsert DisegnaAlimentatoreInduttoreEsterno(List<string> codici, gPoint pInsAlimentatore, Node nodoPadre, bool testaOrizzontale)
        {
            vdInsert insert = null;
            // regola in impianti
            bool switchRotati = nodoPadre.Impianto.Edificio.IsHotel;
            // Rotation applies only to a horizontal head in an IsHotel building; in every other
            // case the block is drawn unrotated.
            if (!testaOrizzontale)
            {
                switchRotati = false;
            }

            vdBlock vdBlock = vdDocument.Blocks.FindName(BlockNames.AlimentatoreInseritoreEsterno);
            if (vdBlock != null)
            {
                // To rotate only the new block, the current network selection is copied into
                // selectedNetworks and emptied. DrawInsert then makes the new insert the
                // selection's only member.
                vdSelection selectedNetworks = new vdSelection();
                if (switchRotati)
                {
                    selectedNetworks.SetUnRegisterDocument(vdDocument);
                    foreach (var item in vdDocument.Selections[(int)Selection.SelectionNetwork])
                    {
                        selectedNetworks.Add(item);
                    }

                    vdDocument.Selections[(int)Selection.SelectionNetwork].RemoveAll();
                }

                insert = DrawInsert(pInsAlimentatore, vdBlock);
                AddXProperty(insert, ResImpiantoDrawer.XPropId, nodoPadre.Id);
                if (codici.Count > 0)
                {
                    AdattaTestoLarghezza(insert, ResImpiantoDrawer.AttribDescAlimentatore, codici[0]);
                }

                if (codici.Count > 1)
                {
                    AdattaTestoLarghezza(insert, ResImpiantoDrawer.AttribDescInseritore, codici[1]);
                }

                var descr = new DescrizioneLegenda
                {
                    Descrizione = ResDescrizioneLegenda.AlimentatoreInseritore,
                    VdFigure = insert
                };
                listaDescrizioneLegenda?.Add(descr);

                // CmdRotate turns that one-item selection 180° about the insertion point. The
                // saved items are then appended again, so after restoring, the selection holds the
                // new insert followed by the earlier figures.
                if (switchRotati)
                {
                    // Si è creato il matrix, si devono ruotare solo i simboli nella selezione di switch
                    vdDocument.CommandAction.CmdRotate(vdDocument.Selections[(int)Selection.SelectionNetwork], pInsAlimentatore, Utility.DegToRad(180));

                    foreach (var item in selectedNetworks)
                    {
                        vdDocument.Selections[(int)Selection.SelectionNetwork].Add(item);
                    }
                }
            }

            return insert;
        }

        /// <summary>
        /// Same save-rotate-restore sequence as DisegnaAlimentatoreInduttoreEsterno, controlled by
        /// the rotate flag, for the Alimentatore1 block. The description is set without fitting.
        /// </summary>
        public vdInsert DisegnaAlimentatoreEsterno(string descAlimentatore, gPoint pInsAlimentatore, Node nodoPadre, bool rotate = false)
        {
            vdInsert insert = null;
            vdBlock vdBlock = vdDocument.Blocks.FindName(BlockNames.Alimentatore1);
            if (vdBlock != null)
            {
                vdSelection selectedNetworks = new vdSelection();
                if (rotate)
                {
                    selectedNetworks.SetUnRegisterDocument(vdDocument);
                    foreach (var item in vdDocument.Selections[(int)Selection.SelectionNetwork])
                    {
                        selectedNetworks.Add(item);
                    }

                    vdDocument.Selections[(int)Selection.SelectionNetwork].RemoveAll();
                }

                insert = DrawInsert(pInsAlimentatore, vdBlock);
                SetAttributeTesto(insert, ResImpiantoDrawer.AttribDescAlimentatore, descAlimentatore);
                AddXProperty(insert, ResImpiantoDrawer.XPropId, nodoPadre.Id);

                var descr = new DescrizioneLegenda
                {
                    Descrizione = ResDescrizioneLegenda.AlimentatoreEsterno,
                    VdFigure = insert
                };
                listaDescrizioneLegenda?.Add(descr);

                if (rotate)
                {
                    // Si è creato il matrix, si devono ruotare solo i simboli nella selezione di switch
                    vdDocument.CommandAction.CmdRotate(vdDocument.Selections[(int)Selection.SelectionNetwork], pInsAlimentatore, Utility.DegToRad(180));

                    foreach (var item in selectedNetworks)
                    {
                        vdDocument.Selections[(int)Selection.SelectionNetwork].Add(item);
                    }
                }
            }
            return insert;
        }

        public void DisegnaAlimentatoreEsternoDx(string descAlimentatore, gPoint pInsAlimentatore, Node nodoPadre)
        {
            vdBlock vdBlock = vdDocument.Blocks.FindName(BlockNames.Alimentatore1);
            if (vdBlock != null)
            {
                var insert = DrawInsert(pInsAlimentatore, vdBlock);
                // The whole insert is turned 180° about its insertion point, attributes included.
                vdDocument.CommandAction.CmdRotate(insert, pInsAlimentatore, Utility.DegToRad(180));

                var attrib = SetAttributeTesto(insert, ResImpiantoDrawer.AttribDescAlimentatore, descAlimentatore);
                // The description attribute is then turned back 180° about its own centre. It
                // keeps its new position inside the turned symbol but regains the text orientation
                // it had before.
                vdDocument.CommandAction.CmdRotate(attrib, attrib.BoundingBox.MidPoint, Utility.DegToRad(180));
                AddXProperty(insert, ResImpiantoDrawer.XPropId, nodoPadre.Id);

                var descr = new DescrizioneLegenda
                {
                    Descrizione = ResDescrizioneLegenda.AlimentatoreEsterno,
                    VdFigure = insert
                };

                listaDescrizioneLegenda?.Add(descr);
            }
        }

        // UscitaMontante
        public gPoint DisegnaUscitaMontante(Node nodeUscita, gPoint puntoInsUscita, int indexUscita, gPoint puntoYFinaleDisegno, double deltaRientroOriz, bool disegnaNodoUscita, bool disegnaTappoUscitaVuota)
        {
            // Draws one output of a multi-output node and whatever hangs from it, and returns the
            // lowest y reached. With disegnaNodoUscita the output's own block is drawn and the
            // cable starts at the block's right edge; otherwise it starts at the given point. A
            // connected node goes through DisegnaNodeDerivazione. An empty output gets a cap, or,
            // when caps are off, a 0.8 stub.
            gPoint pInizioLinea;
            if (disegnaNodoUscita)
            {
                vdBlock vdBlock = vdDocument.Blocks.FindName(nodeUscita.GetBlockName());
                if (vdBlock != null)
                {
                    DrawInsertNode(nodeUscita, puntoInsUscita, vdBlock);
                }

                // The start x adds the width of the block definition's bounding box, not that of
                // the placed insert.
                pInizioLinea = new gPoint(puntoInsUscita.x + (vdBlock != null ? vdBlock.BoundingBox().Width : 0), puntoInsUscita.y);
            }
            else
            {
                pInizioLinea = new gPoint(puntoInsUscita);
            }

            // Working on a clone leaves the caller's point unchanged; the clone carries the lowest
            // y drawn downstream.
            gPoint pFinaleDisegno = puntoYFinaleDisegno.Clone() as gPoint;
            var nodoConnessoOut = nodeUscita.GetNodeConnessoOut();
            if (nodoConnessoOut != null)
            {
                // indexUscita and deltaRientroOriz set how far left this output's drop bends (see
                // GetVertexesUscitaDerivata). The output node is passed on only when it is a
                // NodeUscitaSwitch, which enables the attenuator step.
                pFinaleDisegno = DisegnaNodeDerivazione(nodoConnessoOut, pInizioLinea, indexUscita, pFinaleDisegno, deltaRientroOriz, nodeUscita as NodeUscitaSwitch);
            }
            else if (disegnaTappoUscitaVuota)
            {
                DisegnaTappo(pInizioLinea, BlockDirection.Right);
            }
            else
            {
                DisegnaUscitaOrizVuota(pInizioLinea);
            }

            // The result is never above the cable start, so even an empty output pushes the next
            // one below it. Example: a cable start at y 12 with a running lowest y of 14 gives 12.
            pFinaleDisegno.y = Math.Min(pInizioLinea.y, pFinaleDisegno.y);
            return pFinaleDisegno;
        }

        public gPoint DisegnaUscitaMontanteRadiale(Node nodeUscita, gPoint puntoInsUscita, gPoint puntoYFinaleDisegno, DCalataRadiale dCalata)
        {
            // Radial variant: draws the output block, then routes its cable as a polyline. The
            // route goes right to the lane at start x + dCalata.PositionX, vertically to the y of
            // the output's DUscitaDerivataSwitch insertion point, then across to that point. An
            // unconnected output gets a right-facing cap. A connected output must be a
            // NodeUscitaSwitch whose DUscitaDerivataSwitch is already drawn.
            var vdBlock = vdDocument.Blocks.FindName(nodeUscita.GetBlockName());
            if (vdBlock != null)
            {
                var insert = DrawInsertNode(nodeUscita, puntoInsUscita, vdBlock);
            }

            var pInizioLinea = new gPoint(puntoInsUscita.x + (vdBlock != null ? vdBlock.BoundingBox().Width : 0), puntoInsUscita.y);
            gPoint pFinaleDisegno = puntoYFinaleDisegno.Clone() as gPoint;
            var nodoConnessoOut = nodeUscita.GetNodeConnessoOut();
            if (nodoConnessoOut != null)
            {
                var p = new gPoint(((NodeUscitaSwitch)nodeUscita).DUscitaDerivataSwitch.InsertionPoint);

                var vs = new Vertexes();
                vs.Add(pInizioLinea);
                vs.Add(new gPoint(pInizioLinea.x + dCalata.PositionX, pInizioLinea.y));
                vs.Add(new gPoint(pInizioLinea.x + dCalata.PositionX, p.y));
                vs.Add(p);

                DrawPolyLine(vs, nodeUscita.EdgeOut);
                DrawTextLunghezzaEdgeUscitaDerivata(nodeUscita.EdgeOut, GetOffsetXPoint(p, 0), nodeUscita.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SOTTOTETTO);

                // Each connected output moves the lane by OffsetXCollegamenti, to the right when
                // the multiswitch position is Right and to the left otherwise, so successive
                // cables drop in separate lanes. Example: PositionX 2 and offset 0.3 on the right
                // give the next lane at 2.3. dCalata is shared between calls, so the call order
                // sets the lane order.
                if (nodeUscita.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SOTTOTETTO)
                {
                    dCalata.PositionX += dCalata.OffsetXCollegamenti;
                }
                else
                {
                    dCalata.PositionX -= dCalata.OffsetXCollegamenti;
                }
            }
            else
            {
                DisegnaTappo(pInizioLinea, BlockDirection.Right);
            }

            pFinaleDisegno.y = Math.Min(pInizioLinea.y, pFinaleDisegno.y);
            return pFinaleDisegno;
        }

        //Disegno uscita orizzontale vuota
        private void DisegnaUscitaOrizVuota(gPoint startPoint)
        {
            // A fixed 0.8 stub with no edge, so it carries no Id property.
            var line = DrawLine(startPoint, GetOffsetXPoint(startPoint, 0.8));
        }

        private gPoint DisegnaNodeDerivazione(Node nodeConnessoOut, gPoint pInizioLinea, int indexUscita, gPoint puntoYFinaleDisegno, double deltaRientroOriz, NodeUscitaSwitch nodeUscitaSwitch = null)
        {
            // Draws the cable from an output to the connected node, then that node, choosing the
            // routine by type: NodeDivisoreBase or NodeDerivatoreBase, NodeMixDemix, NodePresa, or
            // NodeAmplificatoreTV (the optical-receiver variant when IsFibra). Any other type gets
            // only the cable and label, and the returned point is the unchanged clone. Nothing at
            // all is drawn when the node's block is missing.
            gPoint ret = puntoYFinaleDisegno.Clone() as gPoint;

            if (nodeUscitaSwitch != null)
            {
                //Disegno attenuatore se presente
                //Il pInizioLinea viene incrementato avanzando orizzontalmente
                //dell'attenuatore se presente, in caso contrario
                //dell'offset costante INIZIO_DERIVAZIONE
                pInizioLinea = DisegnaAttenuatoreUscitaSwitch(pInizioLinea, nodeUscitaSwitch);
            }

            vdBlock vdBlock = vdDocument.Blocks.FindName(nodeConnessoOut.GetBlockName());
            if (vdBlock != null)
            {
                // offsetY is how far the block's box reaches above its origin. Subtracting it plus
                // 0.4 from the lowest drawn y puts the new symbol's top 0.4 below everything drawn
                // before. Example: lowest y 10 and offsetY 1.2 give 8.4, unless the cable start is
                // lower still. The node sits 0.8 right of the start.
                var offsetY = vdBlock.BoundingBox().Top - vdBlock.Origin.y;

                // Minimo della linea discendente e del punto inizio linea
                var minimoY = Math.Min(puntoYFinaleDisegno.y - offsetY - 0.4, pInizioLinea.y);
                gPoint p1 = new gPoint(pInizioLinea.x + 0.8, minimoY);

                //disegno la linea se non sono allo stesso livello
                Vertexes vs = GetVertexesUscitaDerivata(pInizioLinea, p1, indexUscita, deltaRientroOriz);
                // The cable belongs to the downstream node's EdgeIn and is labelled to the left of
                // its end point p1.
                vdPolyline vdPolyline = DrawPolyLine(vs, nodeConnessoOut.EdgeIn);
                DrawTextLunghezzaEdgeUscitaDerivata(nodeConnessoOut.EdgeIn, p1, false);
                if (nodeConnessoOut is NodeDivisoreBase || nodeConnessoOut is NodeDerivatoreBase)
                {
                    ret = DisegnaDivisoreDerivatoreDerivazione(nodeConnessoOut, p1, puntoYFinaleDisegno);
                }
                else if (nodeConnessoOut is NodeMixDemix)
                {
                    ret = DisegnaMixDemixDerivazione(nodeConnessoOut as NodeMixDemix, p1, puntoYFinaleDisegno);
                }
                else if (nodeConnessoOut is NodePresa)
                {
                    ret = DisegnaPresaDerivazione(nodeConnessoOut as NodePresa, p1, puntoYFinaleDisegno);
                }
                else if (nodeConnessoOut is NodeAmplificatoreTV)
                {
                    if (!nodeConnessoOut.Impianto.IsFibra)
                        ret = DisegnaAmplificatoreTV(nodeConnessoOut, p1, puntoYFinaleDisegno);
                    else
                        ret = DisegnaAmplificatoreTVRicevitoreOttico(nodeConnessoOut, p1, puntoYFinaleDisegno);
                }
            }

            return ret;
        }

        /// <summary>
        /// Variant with no attenuator step and no connecting cable: the node goes directly below
        /// the start at the same x, with a 0.6 gap instead of 0.4. Amplifier nodes are not handled
        /// here.
        /// </summary>
        public gPoint DisegnaNodeDerivazioneNew(Node nodeConnessoOut, gPoint pInizioLinea, gPoint puntoYFinaleDisegno)
        {
            gPoint ret = puntoYFinaleDisegno.Clone() as gPoint;

            vdBlock vdBlock = vdDocument.Blocks.FindName(nodeConnessoOut.GetBlockName());
            if (vdBlock != null)
            {
                var offsetY = vdBlock.BoundingBox().Top - vdBlock.Origin.y;

                // Minimo della linea discendente e del punto inizio linea
                var minimoY = Math.Min(puntoYFinaleDisegno.y - offsetY - 0.6, pInizioLinea.y);
                gPoint p1 = new gPoint(pInizioLinea.x, minimoY);

                if (nodeConnessoOut is NodeDivisoreBase || nodeConnessoOut is NodeDerivatoreBase)
                {
                    ret = DisegnaDivisoreDerivatoreDerivazione(nodeConnessoOut, p1, puntoYFinaleDisegno);
                }
                else if (nodeConnessoOut is NodeMixDemix)
                {
                    ret = DisegnaMixDemixDerivazione(nodeConnessoOut as NodeMixDemix, p1, puntoYFinaleDisegno);
                }
                else if (nodeConnessoOut is NodePresa)
                {
                    ret = DisegnaPresaDerivazione(nodeConnessoOut as NodePresa, p1, puntoYFinaleDisegno);
                }
            }

            return ret;
        }

        private gPoint DisegnaAmplificatoreTV(Node node, gPoint insPoint, gPoint puntoYFinaleDisegno)
        {
            // Draws the horizontal amplifier through its drawer, a 0.8 cable from its right side
            // at mid height, and the code-and-length label 0.65 above that cable's midpoint at
            // height 0.55, right-justified so it ends there. It then recurses into whatever the
            // amplifier feeds, using the same type dispatch, and lowers the result to at least the
            // drawer's outer bottom (LimitiExt.Bottom).
            gPoint ret = new gPoint(puntoYFinaleDisegno);

            //Disegno l'amplificatore TV orizzontale
            //senza nodi connessi, non devo disegnare i nodi in uscita dell'valle
            DAmplificatoreTVOrizzontale dAmplificatore = DisegnaDAmplificatoreTVOrizzontale(node, insPoint);

            // Disegno la linea orizzontale uscente dalla valle TV
            gPoint pIns = new gPoint(dAmplificatore.Right, dAmplificatore.MidPointY);
            gPoint pFine = new gPoint(dAmplificatore.Right + 0.8, dAmplificatore.MidPointY);

            // Disegno la descrizione sopra la valle TV pari al codice del cavo + lunghezza + nome nodo
            Edge edge = dAmplificatore.EdgeOut;
            DrawLine(pIns, pFine, edge);

            gPoint pMedio = PuntoMedio(pIns, pFine);
            pMedio.y += 0.65;
            string labelValleTV = string.Format(ResStringheDrawer.CodiceELunghezzaCavo, edge.DataElement.Codice, edge.Lunghezza.ToString("#,##0.00"));
            DrawTestoEdge(edge, pMedio, labelValleTV, 0.55, VdConstHorJust.Right, VdConstVerJust.Middle);

            //Verifico la connessione e disegno il nodo di collegamento
            var nodoConnessoOut = node.GetNodeConnessoOut();
            if (nodoConnessoOut is NodeDivisoreBase || nodoConnessoOut is NodeDerivatoreBase)
            {
                ret = DisegnaDivisoreDerivatoreDerivazione(nodoConnessoOut, pFine, puntoYFinaleDisegno);
            }
            else if (nodoConnessoOut is NodeMixDemix)
            {
                ret = DisegnaMixDemixDerivazione(nodoConnessoOut as NodeMixDemix, pFine, puntoYFinaleDisegno);
            }
            else if (nodoConnessoOut is NodePresa)
            {
                ret = DisegnaPresaDerivazione(nodoConnessoOut as NodePresa, pFine, puntoYFinaleDisegno);
            }
            else if (nodoConnessoOut is NodeAmplificatoreTV)
            {
                if (!nodoConnessoOut.Impianto.IsFibra)
                    ret = DisegnaAmplificatoreTV(nodoConnessoOut, pFine, puntoYFinaleDisegno);
                else
                    ret = DisegnaAmplificatoreTVRicevitoreOttico(nodoConnessoOut, pFine, puntoYFinaleDisegno);
            }

            // DUSCITA TV BoundingBox.Bottom
            ret.y = Math.Min(dAmplificatore.LimitiExt.Bottom, ret.y);

            return ret;
        }

        //DRawAmplificatoreTVRicevitoreOttico.DrawAmplificatoreTV()
        private gPoint DisegnaAmplificatoreTVRicevitoreOttico(Node node, gPoint insPoint, gPoint puntoYFinaleDisegno)
        {
            // Draws the amplifier with DisegnaDAmplificatore, then a cable from UscitaSAT1Low to a
            // point 0.85 above it (a positive offset raises y). The downstream node starts 1.1
            // above UscitaSAT1Low, leaving 0.25 between the cable end and the node. Only
            // NodeDivisoreBase, NodeDerivatoreBase, NodeMixDemix and NodePresa continue the chain;
            // any other type ends it, with ret equal to the incoming point.
            gPoint ret = new gPoint(puntoYFinaleDisegno);

            DAmplificatore dAmplificatore = DisegnaDAmplificatore(node, insPoint);

            //Collegamento tra ampli e cursore ingresso
            DrawLineEdgeWithLunghezza(dAmplificatore.UscitaSAT1Low, GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, 0.85), dAmplificatore.NodeAmplificatore.EdgeOut);

            gPoint pAmplificatoreOUT = GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, 1.1);

            //Verifico la connessione e disegno il nodo di collegamento
            Node nodoConnessoOut = node.GetNodeConnessoOut();
            if (nodoConnessoOut is NodeDivisoreBase || nodoConnessoOut is NodeDerivatoreBase)
            {
                ret = DisegnaDivisoreDerivatoreDerivazione(nodoConnessoOut, pAmplificatoreOUT, puntoYFinaleDisegno);
            }
            else if (nodoConnessoOut is NodeMixDemix)
            {
                ret = DisegnaMixDemixDerivazione(nodoConnessoOut as NodeMixDemix, pAmplificatoreOUT, puntoYFinaleDisegno);
            }
            else if (nodoConnessoOut is NodePresa)
            {
                ret = DisegnaPresaDerivazione(nodoConnessoOut as NodePresa, pAmplificatoreOUT, puntoYFinaleDisegno);
            }

            return ret;
        }

        private gPoint DisegnaAttenuatoreUscitaSwitch(gPoint pInizioLinea, NodeUscitaSwitch nodeUscitaSwitch)
        {
            // Without an attenuator, draws a 0.8 cable tagged with the output's EdgeOut. With one,
            // DrawInsertNode draws the Attenuatore block turned 90°, tagged and coloured as the
            // output node and recorded in the legend, and labels it with the wizard's default RF
            // attenuator code. Either way the returned start is 0.8 further right, whatever the
            // attenuator's width.
            double offsetX = 0.8;
            if (nodeUscitaSwitch == null || !nodeUscitaSwitch.AttenuatorePresente)
            {
                DrawLine(pInizioLinea, new gPoint(pInizioLinea.x + offsetX, pInizioLinea.y), nodeUscitaSwitch.EdgeOut);
            }
            else
            {
                vdBlock vdBlock = vdDocument.Blocks.FindName(BlockNames.Attenuatore);
                if (vdBlock != null)
                {
                    vdInsert vdInsert = DrawInsertNode(nodeUscitaSwitch, pInizioLinea, vdBlock);
                    vdInsert.Rotation = Utility.DegToRad(90);

                    SetAttributeTesto(vdInsert, ResImpiantoDrawer.AttribDescrizione, nodeUscitaSwitch.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.Codice);

                    // l'insert point deve essere dopo che mi sono calcolato quanto è largo attrib isntance
                    vdInsert.InsertionPoint = new gPoint(pInizioLinea.x + vdInsert.BoundingBox.Width, pInizioLinea.y);
                }
            }

            return new gPoint(pInizioLinea.x + offsetX, pInizioLinea.y);
        }

        // disegno il vertices delle uscite derivate montanti
        private Vertexes GetVertexesUscitaDerivata(gPoint pInizioLinea, gPoint pFineLinea, int indexUscita, double deltaRientro)
        {
            // At the same height (exact comparison) this is a straight segment. Otherwise it is a
            // step: horizontal at the start height to x = end.x − 0.4 − indexUscita ×
            // deltaRientro, down to the end height, then across to the end. Higher indexes bend
            // further left, so the drops of one node's outputs stay apart. Example: end x 5 and
            // delta 0.2 put index 0 at 4.6 and index 2 at 4.2.
            Vertexes vs = new Vertexes();
            if (pInizioLinea.y == pFineLinea.y)
            {
                vs.Add(pInizioLinea);
                vs.Add(pFineLinea);
                return vs;
            }

            vs.Add(pInizioLinea);
            vs.Add(new gPoint(pFineLinea.x - 0.4 - indexUscita * deltaRientro, pInizioLinea.y));
            vs.Add(new gPoint(pFineLinea.x - 0.4 - indexUscita * deltaRientro, pFineLinea.y));
            vs.Add(pFineLinea);

            return vs;
        }

        private gPoint DisegnaDivisoreDerivatoreDerivazione(Node node, gPoint insPoint, gPoint puntoYFinaleDisegno)
        {
            // Draws the node, fits its code by height and lays its outputs out evenly down the
            // insert's right side. Each output is drawn through DisegnaUscitaMontante, and the
            // lowest y is passed from one output to the next, so later branches go below earlier
            // ones.
            gPoint ret = new gPoint(puntoYFinaleDisegno);

            vdInsert vdInsertDivisoreDerivatore = DrawInsertNode(node, insPoint);

            // Metto la codifica del nodo nell'attributo riferimento
            if (node.DataElement != null)
            {
                AdattaTestoAltezza(vdInsertDivisoreDerivatore, ResImpiantoDrawer.AttribDescrizione, node.DataElement.Codice);
            }

            // The insert is stored on a NodeDivisore so its position can be read from the node
            // later.
            if (node is NodeDivisore nodeDivisore)
            {
                nodeDivisore.VdInsertDivisore = vdInsertDivisoreDerivatore;
            }

            List<NodeUscita> usciteDerivate;
            // A node that does not implement IUscite is drawn with no outputs.
            if (node is IUscite)
            {
                usciteDerivate = (node as IUscite).Uscite;
            }
            else
            {
                usciteDerivate = new List<NodeUscita>();
            }

            // Empty outputs get caps only on NodeDivisore and NodeDerivatore; other nodes get a
            // bare stub instead.
            bool disegnaTappoUscitaVuota = (node is NodeDivisore) || (node is NodeDerivatore);
            // Bend step: 0.4 for up to three outputs; beyond that, 0.8 shared among them. Example:
            // 5 outputs give 0.16, so the last one bends 0.4 + 4 × 0.16 = 1.04 before the end x.
            // With 3 outputs the last bends 0.4 + 2 × 0.4 = 1.2.
            double deltaYUscita = usciteDerivate.Count > 3 ? 0.8 / usciteDerivate.Count : 0.4;

            List<gPoint> insertionUscite = GetPuntiInserimentoUsciteDerivate(vdInsertDivisoreDerivatore, usciteDerivate.Count);
            for (int i = 0; i < usciteDerivate.Count; i++)
            {
                // Output blocks are drawn (true), and caps follow the node type.
                ret = DisegnaUscitaMontante(usciteDerivate[i], insertionUscite[i], i, ret, deltaYUscita, true, disegnaTappoUscitaVuota);
            }

            // The result is at least as low as the node's own bottom, even when its outputs end
            // higher.
            ret.y = Math.Min(vdInsertDivisoreDerivatore.BoundingBox.Bottom, Math.Min(ret.y, vdInsertDivisoreDerivatore.BoundingBox.Bottom));

            return ret;
        }

        /// <summary>
        /// Draws the riser splitter through its drawer, then each output from the drawer's output
        /// points. Output blocks are not drawn (false), but empty outputs are capped. The returned
        /// point carries the lowest y over all outputs. The drawer's Uscite points must match
        /// NodeDivisore.Uscite in count and order.
        /// </summary>
        public gPoint DisegnaDivisoreMontante(Node node, gPoint puntoInserimento)
        {
            // Disegnare il divisore
            var divisoreMontante = DisegnaDDivisoreMontante(node, puntoInserimento);

            // Numero di uscite
            double deltaYUscita = divisoreMontante.NodeDivisore.Uscite.Count > 3 ? 0.8 / divisoreMontante.NodeDivisore.Uscite.Count : 0.4;

            // Per ogni uscita disegnare la corrispettiva uscita
            for (int i = 0; i < divisoreMontante.NodeDivisore.Uscite.Count; i++)
            {
                puntoInserimento = DisegnaUscitaMontante(divisoreMontante.NodeDivisore.Uscite[i], divisoreMontante.Uscite[i], i, puntoInserimento, deltaYUscita, false, true);
            }

            return puntoInserimento;
        }

        private gPoint DisegnaMixDemixDerivazione(NodeMixDemix nodeMixDemix, gPoint insPoint, gPoint puntoYFinaleDisegno)
        {
            // Draws the NodeMixDemix symbol and splits its right side: the SAT output sits a
            // quarter of the height below the top and the TV output a quarter above the bottom.
            // Example: top 10 and height 2 put SAT at y 9.5 and TV at 8.5. SAT is drawn first, and
            // the TV branch starts from the SAT branch's result, so it lands below it.
            gPoint ret = new gPoint(puntoYFinaleDisegno);
            vdInsert vdInsertMixDemix = DrawInsertNode(nodeMixDemix, insPoint);

            AdattaTestoAltezza(vdInsertMixDemix, ResImpiantoDrawer.AttribDescrizione, nodeMixDemix.DataElement.Codice);

            gPoint uscitaSat = new gPoint(vdInsertMixDemix.BoundingBox.Right, vdInsertMixDemix.BoundingBox.Top - vdInsertMixDemix.BoundingBox.Height / 4);
            gPoint uscitaTV = new gPoint(vdInsertMixDemix.BoundingBox.Right, vdInsertMixDemix.BoundingBox.Bottom + vdInsertMixDemix.BoundingBox.Height / 4);
            // Both outputs pass index 0, so each bends a fixed 0.4 before its end.
            const double DELTARIENTROORIZ = 0.4;
            Node nodeSAT = nodeMixDemix.UscitaSAT.GetNodeConnessoOut();
            if (nodeSAT != null)
            {
                ret = DisegnaNodeDerivazione(nodeSAT, uscitaSat, 0, puntoYFinaleDisegno, DELTARIENTROORIZ);
            }
            else
            {
                // An unconnected output still lowers the result to its own y before it is capped.
                ret.y = Math.Min(ret.y, uscitaSat.y);
                DisegnaTappo(uscitaSat, BlockDirection.Right);
            }

            Node nodeTV = nodeMixDemix.UscitaTV.GetNodeConnessoOut();
            if (nodeTV != null)
            {
                ret = DisegnaNodeDerivazione(nodeTV, uscitaTV, 0, ret, DELTARIENTROORIZ);
            }
            else
            {
                // ret => BoundingBox.Bottom
                ret.y = Math.Min(ret.y, uscitaTV.y);
                DisegnaTappo(uscitaTV, BlockDirection.Right);
            }

            ret.y = Math.Min(vdInsertMixDemix.BoundingBox.Bottom, ret.y);
            return ret;
        }

        private gPoint DisegnaPresaDerivazione(NodePresa nodePresa, gPoint insPoint, gPoint puntoYFinaleDisegno)
        {
            // Draws the NodePresa through its drawer and stores the drawer on the node; the result
            // drops to the drawer's bottom. If the NodePresa feeds another node, that node is
            // placed from dPresa.Uscita using the incoming puntoYFinaleDisegno, and its result
            // replaces the drawer's bottom.
            gPoint ret = new gPoint(puntoYFinaleDisegno);
            DPresa dPresa = DisegnaDPresa(nodePresa, insPoint);
            nodePresa.DPresa = dPresa;

            // ret => BoundingBox.Bottom
            ret.y = dPresa.Bottom;

            Node nodeU = nodePresa.GetNodeConnessoOut();
            if (nodeU != null)
            {
                ret = DisegnaNodeDerivazione(nodeU, dPresa.Uscita, 0, puntoYFinaleDisegno, 0.4);
            }

            return ret;
        }

        //DRawUtility.GetPuntiInserimentoUsciteDerivate
        public List<gPoint> GetPuntiInserimentoUsciteDerivate(vdInsert insert, int numUsciteDerivate)
        {
            // Splits the insert's height into numUsciteDerivate equal bands and returns the middle
            // of each on the right edge, top to bottom. Example: height 2, top 10 and four outputs
            // give y 9.75, 9.25, 8.75 and 8.25. Zero outputs return an empty list: the double
            // division gives infinity, but the loop never runs.
            List<gPoint> ret = new List<gPoint>();
            double offsetY = insert.BoundingBox.Height / numUsciteDerivate;
            double pInsX = insert.BoundingBox.Right;
            double pInsYIniziale = insert.BoundingBox.Top - offsetY / 2;
            for (int i = 0; i < numUsciteDerivate; i++)
            {
                ret.Add(new gPoint(pInsX, pInsYIniziale - i * offsetY));
            }

            return ret;
        }

        /// <summary>
        /// Walks downstream through GetNodeConnessoOut until it reaches a NodeSwitch or the end of
        /// the chain. Returns false only when such a switch exists and its TV input has no
        /// NodeCollegato; it returns true otherwise, including when no switch is found. Callers
        /// draw the TV line when it returns true.
        /// </summary>
        public static bool MultiswitchValleRichiedeTV(Node node)
        {
            bool isDisabled = true;

            // Ritrovo il multiswitch a valle del nodo
            var valle = node.GetNodeConnessoOut();
            while (valle != null && !(valle is NodeSwitch))
            {
                // fino a che non trovo il multiswitch valle o il nodo è a fine rete
                valle = valle.GetNodeConnessoOut();
            }

            if (valle is NodeSwitch multiswitch)
            {
                if (multiswitch.NodeIngressoTV.NodeCollegato == null)
                {
                    isDisabled = false;
                }
            }

            return isDisabled;
        }

        public gPoint DisegnaSwitch(Node node, gPoint puntoInserimento)
        {
            // Draws the multiswitch through its drawer, then its NumeroUsciteDerivate side
            // outputs, passing the lowest y from one output to the next. Output blocks are drawn
            // and empty outputs get a stub instead of a cap.
            var switchMontante = DisegnaDSwitch(node, puntoInserimento);
            gPoint puntofinale = puntoInserimento;
            DeSwitch switchDataElement = node.DataElement as DeSwitch;

            // Same bend-step rule as for other multi-output nodes: 0.4 for up to three outputs,
            // otherwise 0.8 divided by the count.
            double deltaRientroOriz = switchDataElement.NumeroUsciteDerivate > 3 ? 0.8 / switchDataElement.NumeroUsciteDerivate : 0.4;
            for (int i = 0; i < switchDataElement.NumeroUsciteDerivate; i++)
            {
                puntofinale = DisegnaUscitaMontante(switchMontante.NodeSwitch.Uscite[i], switchMontante.UsciteDerivate[i], i, puntofinale, deltaRientroOriz, true, false);
            }

            // This 1.2 gap separates the lowest branch from the end of the through cables.
            puntofinale.y -= 1.2;
            if (!switchDataElement.IsTerminale)
            {
                // Through cables drop to one shared y: at least 0.8 below UscitaV1, and lower when
                // the branches already reach further down. Example: UscitaV1 at 20 and a lowered
                // branch result of 18.5 give 18.5. All the lines carry the switch's EdgeOut.
                double minimoY = Math.Min(switchMontante.UscitaV1.y - 0.8, puntofinale.y);
                var edge = switchMontante.NodeSwitch.EdgeOut;
                if (edge != null)
                {
                    // Sat low
                    vdLine vdLineUscitaV1 = DrawLine(switchMontante.UscitaV1, new gPoint(switchMontante.UscitaV1.x, minimoY), edge);
                    vdLine vdLineUscitaH1 = DrawLine(switchMontante.UscitaH1, new gPoint(switchMontante.UscitaH1.x, minimoY), edge);

                    // High-band lines are drawn when a second LNB exists or the system is not
                    // wideband; otherwise only V1 and H1 continue.
                    if (node.Impianto.NodeLNB2 != null || !node.Impianto.IsWideband)
                    {
                        // Sat high
                        vdLine vdLineUscitaV2 = DrawLine(switchMontante.UscitaV2, new gPoint(switchMontante.UscitaV2.x, minimoY), edge);
                        vdLine vdLineUscitaH2 = DrawLine(switchMontante.UscitaH2, new gPoint(switchMontante.UscitaH2.x, minimoY), edge);
                    }

                    // The TV line is drawn when the next node is a NodeSwitch whose TV input is
                    // free.
                    if (node.Impianto.IsTV)
                    {
                        // Disegno i segnali da TV
                        // Se valle è allo stesso livello non devo linkare il TV
                        NodeSwitch multiswitch = switchMontante.NodeSwitch.GetNodeConnessoOut() as NodeSwitch;
                        if (multiswitch != null)
                        {
                            if (multiswitch.NodeIngressoTV.NodeCollegato == null)
                            {
                                vdLine vdLineUscitaTV = DrawLine(switchMontante.UscitaTV, new gPoint(switchMontante.UscitaTV.x, minimoY), edge);
                            }
                        }
                    }

                    // When an amplifier comes next, TV is drawn if the switch after it has a free
                    // TV input. If what follows the amplifier is not a switch,
                    // MultiswitchValleRichiedeTV decides, looking further downstream.
                    if (node.Impianto.IsTV)
                    {
                        // Se il multiswitch è vicino a un valle, devo disegnare il TV anche sulla valle
                        NodeAmplificatoreBase nodeAmplificatore = switchMontante.NodeSwitch.GetNodeConnessoOut() as NodeAmplificatoreBase;
                        if (nodeAmplificatore != null)
                        {
                            NodeSwitch multiswitch = nodeAmplificatore.GetNodeConnessoOut() as NodeSwitch;
                            if (multiswitch != null)
                            {
                                // Se il multiswitch a valle del nodo amplificatore è collegato non disegnare lato ampli
                                if (multiswitch.NodeIngressoTV.NodeCollegato == null)
                                {
                                    vdLine vdLineUscitaTV = DrawLine(switchMontante.UscitaTV, new gPoint(switchMontante.UscitaTV.x, minimoY), edge);
                                }
                            }
                            else
                            {
                                if (MultiswitchValleRichiedeTV(nodeAmplificatore))
                                {
                                    vdLine vdLineUscitaTV = DrawLine(switchMontante.UscitaTV, new gPoint(switchMontante.UscitaTV.x, minimoY), edge);
                                }
                            }
                        }
                    }

                    // messo che la lunghezza viene disegnata sull'edge con il numero più grande
                    if (switchMontante.AlimentazioneConInduttoreRichiesta)
                    {
                        // With AlimentazioneConInduttoreRichiesta, the label's midpoint is taken
                        // from 1.5 below UscitaV1 instead of from UscitaV1. Example: UscitaV1 at y
                        // 20 and minimoY 15 put the label at 16.75 instead of 17.5.
                        DrawTextLunghezzaEdgeVert(edge, new gPoint(switchMontante.UscitaV1.x, switchMontante.UscitaV1.y - 1.5), new gPoint(switchMontante.UscitaV1.x, minimoY));
                    }
                    else
                    {
                        DrawTextLunghezzaEdgeVert(edge, switchMontante.UscitaV1, new gPoint(switchMontante.UscitaV1.x, minimoY));
                    }

                    // The next element starts at the bottom of the V1 line. For a terminal switch,
                    // or one with no EdgeOut, the lowered branch result is returned instead.
                    puntofinale = new gPoint(switchMontante.UscitaV1.x, minimoY);
                }
            }

            return puntofinale;
        }

        public gPoint DisegnaSwitchRadiale(Node node, gPoint puntoInserimento, DCalataRadiale dCalata)
        {
            // Radial layout: outputs go through DisegnaUscitaMontanteRadiale and share dCalata's
            // lane position. The through cables drop DistanzaVerticaleMontante below UscitaV1, or
            // lower to clear the outputs. No extra 1.2 gap is applied and no length label is
            // drawn.
            var switchMontante = DisegnaDSwitch(node, puntoInserimento);
            gPoint puntCurrent = puntoInserimento;
            DeSwitch switchDataElement = node.DataElement as DeSwitch;
            double distanzaVerticaleMontante = DistanzaVerticaleMontante(node.Impianto);

            for (int i = 0; i < switchDataElement.NumeroUsciteDerivate; i++)
            {
                puntCurrent = DisegnaUscitaMontanteRadiale(switchMontante.NodeSwitch.Uscite[i], switchMontante.UsciteDerivate[i], puntCurrent, dCalata);
            }

            if (!switchDataElement.IsTerminale)
            {
                double minimoY = Math.Min(switchMontante.UscitaV1.y - distanzaVerticaleMontante, puntCurrent.y);
                var edge = switchMontante.NodeSwitch.EdgeOut;
                if (edge != null)
                {
                    // Sat low
                    vdLine vdLineUscitaV1 = DrawLine(switchMontante.UscitaV1, new gPoint(switchMontante.UscitaV1.x, minimoY), edge);
                    vdLine vdLineUscitaH1 = DrawLine(switchMontante.UscitaH1, new gPoint(switchMontante.UscitaH1.x, minimoY), edge);

                    if (node.Impianto.NodeLNB2 != null || !node.Impianto.IsWideband)
                    {
                        // Sat high
                        vdLine vdLineUscitaV2 = DrawLine(switchMontante.UscitaV2, new gPoint(switchMontante.UscitaV2.x, minimoY), edge);
                        vdLine vdLineUscitaH2 = DrawLine(switchMontante.UscitaH2, new gPoint(switchMontante.UscitaH2.x, minimoY), edge);
                    }

                    if (node.Impianto.IsTV)
                    {
                        // Disegno i segnali da TV
                        // Se valle è allo stesso livello non devo linkare il TV
                        NodeSwitch multiswitch = switchMontante.NodeSwitch.GetNodeConnessoOut() as NodeSwitch;
                        if (multiswitch != null)
                        {
                            if (multiswitch.NodeIngressoTV.NodeCollegato == null)
                            {
                                vdLine vdLineUscitaTV = DrawLine(switchMontante.UscitaTV, new gPoint(switchMontante.UscitaTV.x, minimoY), edge);
                            }
                        }
                    }

                    if (node.Impianto.IsTV)
                    {
                        // Se il multiswitch è vicino a un valle, devo disegnare il TV anche sulla valle
                        NodeAmplificatoreBase nodeAmplificatore = switchMontante.NodeSwitch.GetNodeConnessoOut() as NodeAmplificatoreBase;
                        if (nodeAmplificatore != null)
                        {
                            NodeSwitch multiswitchValle = nodeAmplificatore.GetNodeConnessoOut() as NodeSwitch;
                            if (multiswitchValle != null)
                            {
                                // Se il multiswitch a valle del nodo amplificatore è collegato non disegnare lato ampli
                                if (multiswitchValle.NodeIngressoTV.NodeCollegato == null)
                                {
                                    vdLine vdLineUscitaTV = DrawLine(switchMontante.UscitaTV, new gPoint(switchMontante.UscitaTV.x, minimoY), edge);
                                }
                            }
                            else
                            {
                                if (MultiswitchValleRichiedeTV(nodeAmplificatore))
                                {
                                    vdLine vdLineUscitaTV = DrawLine(switchMontante.UscitaTV, new gPoint(switchMontante.UscitaTV.x, minimoY), edge);
                                }
                            }
                        }
                    }

                    puntCurrent = new gPoint(switchMontante.UscitaV1.x, minimoY);
                }
            }

            return puntCurrent;
        }

        public gPoint DisegnaDerivatore(Node node, gPoint puntoInserimento)
        {
            // Draws the tap and its side outputs, passing the lowest y from one output to the
            // next. When EdgeOut exists it then draws the through cable from UscitaPass and labels
            // its length.
            var derivatoreMontante = DisegnaDDerivatore(node, puntoInserimento);
            double distanzaVerticaleMontante = DistanzaVerticaleMontante(node.Impianto);
            int numeroUscite = derivatoreMontante.NodeDerivatore.NumeroUscite;
            double deltaRientroOriz = numeroUscite > 3 ? 0.8 / numeroUscite : 0.4;
            gPoint puntofinale = puntoInserimento;
            for (int i = 0; i < derivatoreMontante.NodeDerivatore.Uscite.Count; i++)
            {
                puntofinale = DisegnaUscitaMontante(derivatoreMontante.NodeDerivatore.Uscite[i], derivatoreMontante.UsciteDerivate[i], i, puntofinale, deltaRientroOriz, true, false);
            }

            if (node.EdgeOut != null)
            {
                // Se nodo uscita passante termina in un divisore, il cavo arriva dall'estensione dell'uscita passante
                if (node.EdgeOut.NodeB is NodeDivisore)
                {
                    // When the through cable ends at a NodeDivisore, it drops
                    // DistanzaVerticaleMontante below the lowest output and then runs right to p2.
                    // p2's x is p1.x + Width/6 + 1.6 + xUscitaPass, where xUscitaPass is
                    // the UscitaDerivata block width when that block exists. p2
                    // becomes the next start.
                    double xUscitaPass = 0;

                    vdBlock vdBlockUscita = vdDocument.Blocks.FindName(BlockNames.UscitaDerivata);
                    if (vdBlockUscita != null)
                    {
                        xUscitaPass += vdBlockUscita.BoundingBox().Width;
                    }

                    gPoint p1 = new gPoint(derivatoreMontante.UscitaPass.x, puntofinale.y - distanzaVerticaleMontante);
                    gPoint p2 = new gPoint(p1.x + derivatoreMontante.Width / 6 + 1.6 + xUscitaPass, p1.y);
                    DrawLine(derivatoreMontante.UscitaPass, p1, node.EdgeOut);
                    DrawLine(p1, p2, node.EdgeOut);
                    DrawTextLunghezzaEdgeVert(node.EdgeOut, derivatoreMontante.UscitaPass, p1);
                    puntofinale = p2;
                }
                else
                {
                    // Otherwise the cable drops DistanzaVerticaleMontante, or lower to clear the
                    // outputs, and its end becomes the next start.
                    gPoint p1 = derivatoreMontante.UscitaPass;
                    p1.y -= distanzaVerticaleMontante;
                    p1.y = Math.Min(p1.y, puntofinale.y);
                    DrawLine(derivatoreMontante.UscitaPass, p1, node.EdgeOut);
                    DrawTextLunghezzaEdgeVert(node.EdgeOut, derivatoreMontante.UscitaPass, p1);
                    puntofinale = p1;
                }
            }

            return puntofinale;
        }

        public double IngressoSAT1Offset { get { return 0.4; } }
        public double IngressoSAT2Offset { get { return 0.8; } }
        public double IngressoSAT3Offset { get { return 1.2; } }
        public double DistanzaScatoleUscite { get { return 1; } }
        public double DistanzaOrizzontaleUscitaMontanteRadiale { get { return 2; } }

        /// <summary>
        /// The Top position gets 1.5 units between riser elements; every other position gets 1.2.
        /// </summary>
        public double DistanzaVerticaleMontante(Impianto impianto)
        {
            if (impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SOTTOTETTO)
            {
                return 1.5;
            }
            else
            {
                return 1.2;
            }
        }

        public gPoint DisegnaMontanteAmplificatore(Node node, gPoint puntoInserimento)
        {
            // Draws the riser amplifier and drops each active output by DistanzaVerticaleMontante:
            // only SAT1 low for TV-only systems, SAT1 low and high for IsWideband1SAT, and all
            // four SAT outputs otherwise. TV is added when the input carries TV and
            // MultiswitchValleRichiedeTV returns true. All lines carry the amplifier's EdgeOut,
            // and the return point is always below UscitaSAT1Low.
            Impianto impianto = node.Impianto;
            DAmplificatore dAmplificatore = DisegnaDAmplificatore(node, puntoInserimento);

            // Collego la/le uscita/e con il punto di scarico
            double distanzaVerticaleMontante = DistanzaVerticaleMontante(impianto);
            gPoint puntoRitorno = dAmplificatore.UscitaSAT1Low;
            if (impianto.IsSoloTV)
            {
                DrawLine(dAmplificatore.UscitaSAT1Low, GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, -distanzaVerticaleMontante), dAmplificatore.NodeAmplificatore.EdgeOut);
            }
            else
            {
                if (impianto.IsWideband1SAT)
                {
                    vdLine vdLineLow = DrawLine(dAmplificatore.UscitaSAT1Low, GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, -distanzaVerticaleMontante), dAmplificatore.NodeAmplificatore.EdgeOut);
                    DrawLine(dAmplificatore.UscitaSAT1High, GetOffsetYPoint(dAmplificatore.UscitaSAT1High, -distanzaVerticaleMontante), dAmplificatore.NodeAmplificatore.EdgeOut);
                }
                else
                {
                    DrawLine(dAmplificatore.UscitaSAT1Low, GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, -distanzaVerticaleMontante), dAmplificatore.NodeAmplificatore.EdgeOut);
                    vdLine vdLine11High = DrawLine(dAmplificatore.UscitaSAT1High, GetOffsetYPoint(dAmplificatore.UscitaSAT1High, -distanzaVerticaleMontante), dAmplificatore.NodeAmplificatore.EdgeOut);
                    DrawLine(dAmplificatore.UscitaSAT2Low, GetOffsetYPoint(dAmplificatore.UscitaSAT2Low, -distanzaVerticaleMontante), dAmplificatore.NodeAmplificatore.EdgeOut);
                    vdLine vdLine12High = DrawLine(dAmplificatore.UscitaSAT2High, GetOffsetYPoint(dAmplificatore.UscitaSAT2High, -distanzaVerticaleMontante), dAmplificatore.NodeAmplificatore.EdgeOut);
                }

                if (impianto.IsTV)
                {
                    // Linko il nodo solo se richiede il segnale FM/DAB/TV
                    if (node.EdgeIn.SegnaleIN.IsTV)
                    {
                        if (MultiswitchValleRichiedeTV(node))
                        {
                            DrawLine(dAmplificatore.UscitaTV, GetOffsetYPoint(dAmplificatore.UscitaTV, -distanzaVerticaleMontante), dAmplificatore.NodeAmplificatore.EdgeOut);
                        }
                    }
                }
            }

            // Disegnare la lunghezza verticale del cavo se impianto multiswictvh in alto
            if (impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.SOTTOTETTO)
            {
                // The length label is drawn only in the Top layout.
                DrawTextLunghezzaEdgeVert(dAmplificatore.EdgeOut, dAmplificatore.UscitaSAT1Low, GetOffsetYPoint(dAmplificatore.UscitaSAT1Low, -distanzaVerticaleMontante));
            }

            return GetOffsetYPoint(puntoRitorno, -distanzaVerticaleMontante);
        }

        public gPoint DisegnaMontanteAmplificatoreOrizzontale(Node node, gPoint puntoInserimento)
        {
            // Horizontal counterpart: outputs run 1 unit to the right instead of down, with the
            // same rules for which outputs are drawn. The returned point is 1 to the right of
            // UscitaOSAT1Low.
            Impianto impianto = node.Impianto;
            DAmplificatoreOrizzontale dAmplificatoreOrizzontale = DisegnaDAmplificatoreOrizzontale(node, puntoInserimento);

            // Collego la/le uscita/e con il punto di scarico
            double distanzaOrizzontaleMontante = 1;
            gPoint puntoRitorno = dAmplificatoreOrizzontale.UscitaOSAT1Low;
            if (impianto.IsSoloTV)
            {
                DrawLine(dAmplificatoreOrizzontale.UscitaOSAT1Low, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOSAT1Low, distanzaOrizzontaleMontante), dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut);
            }
            else
            {
                if (impianto.IsWideband1SAT)
                {
                    vdLine vdLineLow = DrawLine(dAmplificatoreOrizzontale.UscitaOSAT1Low, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOSAT1Low, distanzaOrizzontaleMontante), dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut);
                    vdLine vdLineHigh = DrawLine(dAmplificatoreOrizzontale.UscitaOSAT1High, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOSAT1High, distanzaOrizzontaleMontante), dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut);
                }
                else
                {
                    vdLine vdLine11Low = DrawLine(dAmplificatoreOrizzontale.UscitaOSAT1Low, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOSAT1Low, distanzaOrizzontaleMontante), dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut);
                    vdLine vdLine11High = DrawLine(dAmplificatoreOrizzontale.UscitaOSAT1High, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOSAT1High, distanzaOrizzontaleMontante), dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut);
                    DrawLine(dAmplificatoreOrizzontale.UscitaOSAT2Low, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOSAT2Low, distanzaOrizzontaleMontante), dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut);
                    vdLine vdLine12High = DrawLine(dAmplificatoreOrizzontale.UscitaOSAT2High, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOSAT2High, distanzaOrizzontaleMontante), dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut);
                }

                if (impianto.IsTV)
                {
                    // Linko il nodo solo se richiede il segnale FM/DAB/TV
                    if (node.EdgeIn.SegnaleIN.IsTV)
                    {
                        if (MultiswitchValleRichiedeTV(node))
                        {
                            DrawLine(dAmplificatoreOrizzontale.UscitaOTV, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOTV, distanzaOrizzontaleMontante), dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut);
                        }
                    }
                }
            }
            // The code-and-length label sits 0.35 below the midpoint of the SAT1 low run, 0.5
            // right of its start, right-justified. EdgeOut and its DataElement must be set.
            gPoint pMedio = PuntoMedio(dAmplificatoreOrizzontale.UscitaOSAT1Low, GetOffsetXPoint(dAmplificatoreOrizzontale.UscitaOSAT1Low, 1));
            pMedio.y -= 0.35;
            string labelValleTV = string.Format(ResStringheDrawer.CodiceELunghezzaCavo, dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut.DataElement.Codice, dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut.Lunghezza.ToString("#,##0.00"));
            DrawTestoEdge(dAmplificatoreOrizzontale.NodeAmplificatore.EdgeOut, pMedio, labelValleTV, 0.55, VdConstHorJust.Right, VdConstVerJust.Middle);

            return GetOffsetXPoint(puntoRitorno, distanzaOrizzontaleMontante);
        }

        /// <summary>
        /// Midpoint of the two points; for example (0,0) and (4,2) give (2,1).
        /// </summary>
        public gPoint PuntoMedio(gPoint puntoA, gPoint puntoB)
        {
            return new gPoint(0.5 * (puntoA.x + puntoB.x), 0.5 * (puntoA.y + puntoB.y));
        }

        public double PuntoMedioX(gPoint puntoA, gPoint puntoB)
        {
            return PuntoMedio(puntoA, puntoB).x;
        }

        public double PuntoMedioY(gPoint puntoA, gPoint puntoB)
        {
            return PuntoMedio(puntoA, puntoB).y;
        }

        /// <summary>
        /// Euclidean distance; for example (0,0) to (3,4) is 5.
        /// </summary>
        public double Distanza(gPoint puntoA, gPoint puntoB)
        {
            return Math.Sqrt(Math.Pow(puntoA.x - puntoB.x, 2) + Math.Pow(puntoA.y - puntoB.y, 2));
        }

        /// <summary>
        /// Draws two attenuators for the kit: one at the insert's insertion point and one 1.7 to
        /// its right, and returns the second. Either may be null when the parent carries no
        /// attenuator or the block is missing.
        /// </summary>
        public vdInsert DisegnaAttenuatoriKITODU32(Node nodoPadre, vdInsert insert)
        {
            gPoint puntoInserimentoAttenuatoreUscita = insert.InsertionPoint;
            gPoint puntoInserimentoAttenuatoreIngresso = GetOffsetXPoint(insert.InsertionPoint, 1.7);

            vdInsert insertAttenuatoreUscita = DisegnaAttenuatore(nodoPadre, puntoInserimentoAttenuatoreUscita);
            vdInsert insertAttenuatoreIngresso = DisegnaAttenuatore(nodoPadre, puntoInserimentoAttenuatoreIngresso);

            return insertAttenuatoreIngresso;
        }

        /// <summary>
        /// The fibre attenuator is checked first: a parent implementing IAttenuatoreFibra with
        /// anything other than AttenuatoreAssente gets the fibre code and the fibre legend text.
        /// Only otherwise does an IAttenuatoreRF with AttenuatorePresente get the RF code and
        /// legend. The insert is tagged with the parent's Id. Returns null when neither applies or
        /// the block is missing.
        /// </summary>
        public vdInsert DisegnaAttenuatore(Node nodoPadre, gPoint puntoInserimento)
        {
            vdInsert insertAttenuatore = null;
            if (nodoPadre is IAttenuatoreFibra attFibra && !attFibra.Attenuatore.Equals(AttenuatoreFibra.AttenuatoreAssente))
            {
                vdBlock vdBlockAttenuatore = vdDocument.Blocks.FindName(BlockNames.Attenuatore);
                if (vdBlockAttenuatore != null)
                {
                    insertAttenuatore = DrawInsert(puntoInserimento, vdBlockAttenuatore);
                    vdAttrib vdAttrib = SetAttributeTesto(insertAttenuatore, ResImpiantoDrawer.AttribDescrizione, attFibra.Attenuatore.Codice);
                    AddXProperty(insertAttenuatore, ResImpiantoDrawer.XPropId, nodoPadre.Id);
                    var descr = new DescrizioneLegenda
                    {
                        Descrizione = ResDescrizioneLegenda.AttenuatoreFibra,
                        VdFigure = insertAttenuatore
                    };
                    listaDescrizioneLegenda?.Add(descr);
                }
            }
            else if (nodoPadre is IAttenuatoreRF attRF && attRF.AttenuatorePresente)
            {
                vdBlock vdBlockAttenuatore = vdDocument.Blocks.FindName(BlockNames.Attenuatore);
                if (vdBlockAttenuatore != null)
                {
                    insertAttenuatore = DrawInsert(puntoInserimento, vdBlockAttenuatore);
                    vdAttrib vdAttrib = SetAttributeTesto(insertAttenuatore, ResImpiantoDrawer.AttribDescrizione, attRF.AttenuatoreCodice);
                    AddXProperty(insertAttenuatore, ResImpiantoDrawer.XPropId, nodoPadre.Id);
                    var descr = new DescrizioneLegenda
                    {
                        Descrizione = ResDescrizioneLegenda.Attenuatore,
                        VdFigure = insertAttenuatore
                    };
                    listaDescrizioneLegenda?.Add(descr);
                }
            }
            return insertAttenuatore;
        }

        /// <summary>
        /// Routes the cable down by offsetCurvatura from the start, across to the end x, then
        /// straight to the end, as one polyline tagged with the edge. The start and end points are
        /// cloned before being added. When asked, the label is left-justified 0.6 right of the
        /// start x.
        /// </summary>
        public vdPolyline CollegaVerticaleSfalsato(Edge edge, gPoint startPoint, gPoint endPoint, double offsetCurvatura, bool inserisciDescrizione = false)
        {
            Vertexes vs = new Vertexes();
            vs.Add((gPoint)startPoint.Clone());
            vs.Add(new Vertex() { x = startPoint.x, y = startPoint.y - offsetCurvatura });
            vs.Add(new Vertex() { x = endPoint.x, y = startPoint.y - offsetCurvatura });
            vs.Add((gPoint)endPoint.Clone());
            vdPolyline vDPolyline = DrawPolyLine(vs, edge);

            // Il testo deve essere perpendicolare al collegamento
            if (inserisciDescrizione)
            {
                double offsetYTesto = Math.Abs(vs[1].y - vs[2].y) / 2;
                DrawTextLunghezzaEdgeVert(edge, new gPoint(startPoint.x, startPoint.y - offsetYTesto), VdConstHorJust.Left);
            }

            return vDPolyline;
        }

        /// <summary>
        /// Writes the dish and LNB codes beside the LNB insert and returns their combined bounding
        /// box. With one satellite on two dishes, the second LNB gets only its own code. Otherwise
        /// the ParabolaDataElement code is centred 0.35 above the insert at height 0.45, and the
        /// LNB code starts at the bottom-right corner, 0.25 up, at height 0.50. An LNB with neither
        /// code returns the default Box.
        /// </summary>
        public Box DisegnaTestiParabola(NodeLNBBase nodeLNB, vdInsert insertLNB)
        {
            Box box = new Box();

            if (nodeLNB.Impianto.ImpiantoWizard.NumeroSatelliti == 1 && nodeLNB.Impianto.ImpiantoWizard.NumeroParabole == 2)
            {
                if (nodeLNB.Impianto.NodeLNB2 == nodeLNB)
                {
                    // LNB2
                    if (nodeLNB.DataElement != null)
                    {
                        gPoint pIns = new gPoint(insertLNB.BoundingBox.Right, insertLNB.BoundingBox.Bottom + 0.25);
                        box = DrawTestoNode(nodeLNB, pIns, nodeLNB.DataElement.Codice, 0.50, VdConstHorJust.Left, VdConstVerJust.Bottom).BoundingBox;
                    }
                }
                else
                {
                    // LNB1
                    if (nodeLNB.ParabolaDataElement != null)
                    {
                        gPoint pIns = new gPoint(insertLNB.BoundingBox.MidPoint.x, insertLNB.BoundingBox.Top + 0.35);
                        box = DrawTestoNode(nodeLNB, pIns, nodeLNB.ParabolaDataElement.Codice, 0.45, VdConstHorJust.Center, VdConstVerJust.Bottom).BoundingBox;
                    }

                    if (nodeLNB.DataElement != null)
                    {
                        gPoint pIns = new gPoint(insertLNB.BoundingBox.Right, insertLNB.BoundingBox.Bottom + 0.25);
                        // AddBox widens the box from the dish text to include the LNB text.
                        box.AddBox(DrawTestoNode(nodeLNB, pIns, nodeLNB.DataElement.Codice, 0.50, VdConstHorJust.Left, VdConstVerJust.Bottom).BoundingBox);
                    }
                }
            }
            else
            {
                // Numero parabole = 1
                if (nodeLNB.ParabolaDataElement != null)
                {
                    gPoint pIns = new gPoint(insertLNB.BoundingBox.MidPoint.x, insertLNB.BoundingBox.Top + 0.35);
                    box = DrawTestoNode(nodeLNB, pIns, nodeLNB.ParabolaDataElement.Codice, 0.45, VdConstHorJust.Center, VdConstVerJust.Bottom).BoundingBox;
                }

                if (nodeLNB.DataElement != null)
                {
                    gPoint pIns = new gPoint(insertLNB.BoundingBox.Right, insertLNB.BoundingBox.Bottom + 0.25);
                    box.AddBox(DrawTestoNode(nodeLNB, pIns, nodeLNB.DataElement.Codice, 0.50, VdConstHorJust.Left, VdConstVerJust.Bottom).BoundingBox);
                }
            }

            return box;
        }

        /// <summary>
        /// Draws Alimentatore1 0.90 below the LNB insert's bottom-left corner when the LNB's
        /// Alimentatore text is not empty, and returns null otherwise.
        /// </summary>
        public vdInsert DisegnaAlimentatoreEsterno(NodeLNBBase nodeLNB, vdInsert insertLNB)
        {
            vdInsert insertAlimentatore = null;
            if (nodeLNB.Alimentatore.Length > 0)
            {
                gPoint pInsAlimentatore = new gPoint(insertLNB.BoundingBox.Left, insertLNB.BoundingBox.Bottom - 0.90);
                insertAlimentatore = DisegnaAlimentatoreEsterno(nodeLNB.Alimentatore, pInsAlimentatore);
            }
            return insertAlimentatore;
        }

        /// <summary>
        /// Unlike the overloads that take a parent node, this one adds no Id property to the
        /// insert; it still records a legend entry.
        /// </summary>
        private vdInsert DisegnaAlimentatoreEsterno(string descAlimentatore, gPoint pInsAlimentatore)
        {
            vdInsert insert = null;
            vdBlock vdBlock = vdDocument.Blocks.FindName(BlockNames.Alimentatore1);
            if (vdBlock != null)
            {
                insert = DrawInsert(pInsAlimentatore, vdBlock);
                SetAttributeTesto(insert, ResImpiantoDrawer.AttribDescAlimentatore, descAlimentatore);
                var descr = new DescrizioneLegenda
                {
                    Descrizione = ResDescrizioneLegenda.AlimentatoreEsterno,
                    VdFigure = insert
                };
                listaDescrizioneLegenda?.Add(descr);
            }
            return insert;
        }

        /// <summary>
        /// Riempie quello che c'è tra due punti con un poligono di tipo 'onda'.
        /// Viene utilizzato per i nastri di ripartizione impianti analogici,
        /// dove vanno connesse tra loro le prese prima di una incognita
        /// OPPURE IN RIPARTIZIONI su piu piani CON UNA INCOGNITA
        /// </summary>
        public void DrawDoppioCollegamentoVerticale(gPoint inizio1, gPoint inizio2, gPoint fine1, gPoint fine2, Edge edge, bool drawMisure = true)
        {
            // Half the gap between the two horizontal runs is a fifth of the distance between the
            // two starts. Example: starts 1.0 apart put the runs 0.2 above and 0.2 below the mid
            // height of inizio1 and fine1.
            const double AMPIEZZA_CURVA = 5;
            const double MARGINE_TESTO = 0.8;
            double semiLarghezzaCurva = Distanza(inizio1, inizio2) / AMPIEZZA_CURVA;

            double punto_medio_y = PuntoMedioY(inizio1, fine1);

            // Se un punto è a destra, verifico se la derivazione è a sinistra o destra
            if (inizio1.x < fine1.x)
            {
                // When the end is to the right, the first cable crosses below the mid height and
                // the second above it; when it is to the left, the other way round, so the two
                // runs are 2 × semiLarghezzaCurva apart. The label goes 0.8 outside the pair: left
                // of inizio1 in this case, right of inizio2 in the other.
                Vertexes vs = new Vertexes();
                vs.Add(inizio1);
                vs.Add(new gPoint(inizio1.x, punto_medio_y - semiLarghezzaCurva));
                vs.Add(new gPoint(fine1.x, punto_medio_y - semiLarghezzaCurva));
                vs.Add(fine1);
                vdPolyline vDPolyline = DrawPolyLine(vs, edge);

                Vertexes vs2 = new Vertexes();
                vs2.Add(inizio2);
                vs2.Add(new gPoint(inizio2.x, punto_medio_y + semiLarghezzaCurva));
                vs2.Add(new gPoint(fine2.x, punto_medio_y + semiLarghezzaCurva));
                vs2.Add(fine2);
                vdPolyline vDPolyline2 = DrawPolyLine(vs2, edge);

                if (drawMisure)
                {
                    DrawTextLunghezzaEdgeVert(edge, new gPoint() { x = inizio1.x - MARGINE_TESTO, y = punto_medio_y }, VdConstHorJust.Right);
                }
            }
            else if (inizio1.x > fine1.x)
            {
                Vertexes vs = new Vertexes();
                vs.Add(inizio1);
                vs.Add(new gPoint(inizio1.x, punto_medio_y + semiLarghezzaCurva));
                vs.Add(new gPoint(fine1.x, punto_medio_y + semiLarghezzaCurva));
                vs.Add(fine1);
                vdPolyline vDPolyline = DrawPolyLine(vs, edge);

                Vertexes vs2 = new Vertexes();
                vs2.Add(inizio2);
                vs2.Add(new gPoint(inizio2.x, punto_medio_y - semiLarghezzaCurva));
                vs2.Add(new gPoint(fine2.x, punto_medio_y - semiLarghezzaCurva));
                vs2.Add(fine2);
                vdPolyline vDPolyline2 = DrawPolyLine(vs2, edge);

                if (drawMisure)
                {
                    DrawTextLunghezzaEdgeVert(edge, new gPoint() { x = inizio2.x + MARGINE_TESTO, y = punto_medio_y }, VdConstHorJust.Left);
                }
            }
            else
            {
                // Disegno due linee verticali
                vdLine vdLine = DrawLine(inizio1, fine1, edge);
                // With equal x the two cables are straight drops and the label goes 0.8 left of
                // inizio1.
                DrawLine(inizio2, fine2, edge);
                if (drawMisure)
                {
                    DrawTextLunghezzaEdgeVert(edge, new gPoint() { x = inizio1.x - MARGINE_TESTO, y = punto_medio_y }, VdConstHorJust.Right);
                }
            }
        }

        /// <summary>
        /// Disegna un collegamento dal punto di ingresso al punto di uscita.
        /// II punto di ingresso e uscita si scambiano se il punto di uscita è
        /// a sinistra del punto di ingresso.
        /// </summary>
        public void DrawCollegamentoVerticale(gPoint inizio1, gPoint fine1, Edge edge)
        {
            // Single-cable version: a step at mid height when the x values differ, a straight line
            // otherwise. The label sits at fine1's x at mid height. It is right-justified, so it
            // lies left of the drop, when the end is right of or level with the start, and
            // left-justified when the end is to the left.
            double punto_medio_y = (inizio1.y + fine1.y) / 2;

            // Se un punto è a destra, devo disegnare l'onda
            if (inizio1.x < fine1.x)
            {
                Vertexes vs = new Vertexes();
                vs.Add(inizio1);
                vs.Add(new gPoint(inizio1.x, punto_medio_y));
                vs.Add(new gPoint(fine1.x, punto_medio_y));
                vs.Add(fine1);
                vdPolyline vDPolyline = DrawPolyLine(vs, edge);
                DrawTextLunghezzaEdgeVert(edge, new gPoint() { x = fine1.x, y = punto_medio_y }, VdConstHorJust.Right);
            }
            else if (inizio1.x > fine1.x)
            {
                Vertexes vs = new Vertexes();
                vs.Add(inizio1);
                vs.Add(new gPoint(inizio1.x, punto_medio_y));
                vs.Add(new gPoint(fine1.x, punto_medio_y));
                vs.Add(fine1);
                vdPolyline vDPolyline = DrawPolyLine(vs, edge);
                DrawTextLunghezzaEdgeVert(edge, new gPoint() { x = fine1.x, y = punto_medio_y }, VdConstHorJust.Left);
            }
            else
            {
                // Disegno una linea verticale
                vdLine vdLine = DrawLine(inizio1, fine1, edge);
                DrawTextLunghezzaEdgeVert(edge, new gPoint() { x = inizio1.x, y = punto_medio_y }, VdConstHorJust.Right);
            }
        }

        /// <summary>
        /// Draws the text first, then multiplies its height by 0.95 per pass until the text is
        /// narrower than width. Example: a text twice too wide needs 14 passes, since 0.95^14 ≈
        /// 0.49.
        /// </summary>
        public vdText DrawTestoInWidth(gPoint insertionPoint, string testo, double height, VdConstHorJust horJustify, VdConstVerJust verJustify, double width)
        {
            // Disegno il testo alla dimensione fornita
            var vdText = DrawTesto(insertionPoint, testo, height, horJustify, verJustify);

            // Se supera la larghezza massima allora dimezzo fino
            while (vdText.BoundingBox.Width >= width)
            {
                vdText.Height *= 0.95;
                vdText.Update();
            }

            return vdText;
        }

        /// <summary>
        /// Same fitting on a text from DrawTestoWithoutAdd, which is not placed; the caller adds it
        /// where needed.
        /// </summary>
        public vdText DrawTestoInWidthWithoutAdd(gPoint insertionPoint, string testo, double height, VdConstHorJust horJustify, VdConstVerJust verJustify, double width)
        {
            // Disegno il testo alla dimensione fornita
            var vdText = DrawTestoWithoutAdd(insertionPoint, testo, height, horJustify, verJustify);

            // Se supera la larghezza massima allora dimezzo fino
            while (vdText.BoundingBox.Width >= width)
            {
                vdText.Height *= 0.95;
                vdText.Update();
            }

            return vdText;
        }
        #endregion Public Methods

        #region Drawer

        /// <summary>
        /// Each factory in this region builds a drawer on the same document and legend list, so the
        /// drawer's figures and legend entries join this drawing. It then calls Draw at the given
        /// point and returns the drawer so callers can read its positions.
        /// </summary>
        public DKitODU32 DisegnaKitODU32(Node node, gPoint puntoInserimento)
        {
            DKitODU32 dOdu = new DKitODU32(vdDocument, node, listaDescrizioneLegenda);
            dOdu.Draw(puntoInserimento);
            return dOdu;
        }

        /// <summary>
        /// The node's back-reference to its drawer is set before Draw, as in the other factories
        /// that set one, so it is already in place while drawing runs.
        /// </summary>
        public DLNB DisegnaDLNB(Node node, gPoint puntoInserimento)
        {
            DLNB dLNB = new DLNB(vdDocument, node, listaDescrizioneLegenda);
            dLNB.NodeLNB.DLNB = dLNB;
            dLNB.Draw(puntoInserimento);
            return dLNB;
        }

        public DLNBFittizio DisegnaDLNBFittizio(Node node, gPoint puntoInserimento)
        {
            DLNBFittizio dLNB = new DLNBFittizio(vdDocument, node, listaDescrizioneLegenda);
            dLNB.Draw(puntoInserimento);
            return dLNB;
        }

        public DAmplificatore DisegnaDAmplificatore(Node node, gPoint puntoInserimento)
        {
            DAmplificatore dAmplificatore = new DAmplificatore(vdDocument, node, listaDescrizioneLegenda);
            // The back-reference lets DisegnaAmplificatoreTVRicevitoreOttico and the riser
            // routines reach the drawer from the node.
            dAmplificatore.NodeAmplificatore.DAmplificatore = dAmplificatore;
            dAmplificatore.Draw(puntoInserimento);
            return dAmplificatore;
        }

        public DAmplificatoreOrizzontale DisegnaDAmplificatoreOrizzontale(Node node, gPoint puntoInserimento)
        {
            DAmplificatoreOrizzontale dAmplificatoreOrizzontale = new DAmplificatoreOrizzontale(vdDocument, node, listaDescrizioneLegenda);
            dAmplificatoreOrizzontale.NodeAmplificatore.DAmplificatoreOrizzontale = dAmplificatoreOrizzontale;
            dAmplificatoreOrizzontale.Draw(puntoInserimento);
            return dAmplificatoreOrizzontale;
        }

        public DAmplificatoreTesta DisegnaDAmplificatoreTesta(Node node, gPoint puntoInserimento)
        {
            DAmplificatoreTesta dAmplificatoreTesta = new DAmplificatoreTesta(vdDocument, node, listaDescrizioneLegenda);
            dAmplificatoreTesta.Draw(puntoInserimento);
            return dAmplificatoreTesta;
        }

        public DAmplificatoreTestaFibra DisegnaDAmplificatoreTestaFibra(Node node, gPoint puntoInserimento)
        {
            DAmplificatoreTestaFibra dAmplificatoreTestaFibra = new DAmplificatoreTestaFibra(vdDocument, node, listaDescrizioneLegenda);
            dAmplificatoreTestaFibra.Draw(puntoInserimento);
            return dAmplificatoreTestaFibra;
        }

        /// <summary>
        /// Takes a BoxSottotetto instead of a Node, and sets no back-reference.
        /// </summary>
        public DBoxSottotetto DisegnaDBoxSottotetto(BoxSottotetto boxSottotetto, gPoint puntoInserimento)
        {
            DBoxSottotetto dBoxSottotetto = new DBoxSottotetto(vdDocument, boxSottotetto, listaDescrizioneLegenda);
            dBoxSottotetto.Draw(puntoInserimento);
            return dBoxSottotetto;
        }

        public DBoxSottotettoFS DisegnaDBoxSottotettoFS(BoxSottotettoFS boxSottotetto, gPoint puntoInserimento)
        {
            DBoxSottotettoFS dBoxSottotettoFS = new DBoxSottotettoFS(vdDocument, boxSottotetto, listaDescrizioneLegenda);
            dBoxSottotettoFS.Draw(puntoInserimento);
            return dBoxSottotettoFS;
        }

        public DCentralino DisegnaDCentralino(Node node, gPoint puntoInserimento)
        {
            DCentralino dCentralino = new DCentralino(vdDocument, node, listaDescrizioneLegenda);
            dCentralino.NodeCentralino.DCentralino = dCentralino;
            dCentralino.Draw(puntoInserimento);
            return dCentralino;
        }

        public DBoxScantinato DisegnaDBoxScantinato(BoxScantinato boxScantinato, gPoint puntoInserimento)
        {
            DBoxScantinato dBoxScantinato = new DBoxScantinato(vdDocument, boxScantinato, listaDescrizioneLegenda);
            dBoxScantinato.Draw(puntoInserimento);
            return dBoxScantinato;
        }

        public DDerivatore DisegnaDDerivatore(Node node, gPoint puntoInserimento)
        {
            DDerivatore dDerivatore = new DDerivatore(vdDocument, node, listaDescrizioneLegenda);
            dDerivatore.NodeDerivatore.DDerivatore = dDerivatore;
            dDerivatore.Draw(puntoInserimento);
            return dDerivatore;
        }

        public DDerivatoreOrizzontale DisegnaDDerivatoreOrizzontale(Node node, gPoint puntoInserimento)
        {
            DDerivatoreOrizzontale dDerivatoreOrizzontale = new DDerivatoreOrizzontale(vdDocument, node, listaDescrizioneLegenda);
            dDerivatoreOrizzontale.NodeDerivatore.DDerivatoreOrizzontale = dDerivatoreOrizzontale;
            dDerivatoreOrizzontale.Draw(puntoInserimento);
            return dDerivatoreOrizzontale;
        }

        public DAmplificatoreTVOrizzontale DisegnaDAmplificatoreTVOrizzontale(Node node, gPoint puntoInserimento)
        {
            DAmplificatoreTVOrizzontale dAmplificatoreTVOrizzontale = new DAmplificatoreTVOrizzontale(vdDocument, node, listaDescrizioneLegenda);
            dAmplificatoreTVOrizzontale.NodeAmplificatore.DAmplificatoreTVOrizzontale = dAmplificatoreTVOrizzontale;
            dAmplificatoreTVOrizzontale.Draw(puntoInserimento);
            return dAmplificatoreTVOrizzontale;
        }

        public DDivisoreMontante DisegnaDDivisoreMontante(Node node, gPoint puntoInserimento)
        {
            DDivisoreMontante dDivisoreMontante = new DDivisoreMontante(vdDocument, node, listaDescrizioneLegenda);
            dDivisoreMontante.Draw(puntoInserimento);
            return dDivisoreMontante;
        }

        public DDivisorePAR2WB DisegnaDDivisorePAR2WB(Node node, gPoint puntoInserimento)
        {
            DDivisorePAR2WB dDivisorePAR2WB = new DDivisorePAR2WB(vdDocument, node, listaDescrizioneLegenda);
            dDivisorePAR2WB.Draw(puntoInserimento);
            return dDivisorePAR2WB;
        }

        public DDivisorePAR4 DisegnaDDivisorePAR4(Node node, gPoint puntoInserimento)
        {
            DDivisorePAR4 dDivisorePAR4 = new DDivisorePAR4(vdDocument, node, listaDescrizioneLegenda);
            dDivisorePAR4.Draw(puntoInserimento);
            return dDivisorePAR4;
        }

        public DDivisoreTesta DisegnaDDivisoreTesta(Node node, gPoint puntoInserimento)
        {
            DDivisoreTesta dDivisoreTesta = new DDivisoreTesta(vdDocument, node, listaDescrizioneLegenda);
            dDivisoreTesta.NodeDivisore.DDivisoreTesta = dDivisoreTesta;
            dDivisoreTesta.Draw(puntoInserimento);
            return dDivisoreTesta;
        }

        public DDivisoreTestaOttico DisegnaDDivisoreTestaOttico(Node node, gPoint puntoInserimento)
        {
            DDivisoreTestaOttico dDivisoreTesta = new DDivisoreTestaOttico(vdDocument, node, listaDescrizioneLegenda);
            dDivisoreTesta.NodeDivisoreTestaOttico.DDivisoreTesta = dDivisoreTesta;
            dDivisoreTesta.Draw(puntoInserimento);
            return dDivisoreTesta;
        }

        public DBoxAppartamento DisegnaBoxAppartamento(BoxAppartamento boxAppartamento, gPoint puntoInserimento)
        {
            DBoxAppartamento dBoxAppartamento = new DBoxAppartamento(vdDocument, boxAppartamento, listaDescrizioneLegenda);
            dBoxAppartamento.Draw(puntoInserimento);
            return dBoxAppartamento;
        }

        public DRicevitoreStandard DisegnaDRicevitoreDCSS(Node node, gPoint puntoInserimento)
        {
            DRicevitoreStandard dRicevitoreDCSS = new DRicevitoreStandard(vdDocument, node, listaDescrizioneLegenda);
            dRicevitoreDCSS.NodeRicevitoreOttico.DRicevitore = dRicevitoreDCSS;
            dRicevitoreDCSS.Draw(puntoInserimento);
            return dRicevitoreDCSS;
        }

        public DRicevitoreHV DisegnaDRicevitoreHV(Node node, gPoint puntoInserimento)
        {
            DRicevitoreHV dRicevitoreHV = new DRicevitoreHV(vdDocument, node, listaDescrizioneLegenda);
            dRicevitoreHV.NodeRicevitoreOttico.DRicevitore = dRicevitoreHV;
            dRicevitoreHV.Draw(puntoInserimento);
            return dRicevitoreHV;
        }

        public DRicevitoreTV DisegnaDRicevitoreTV(Node node, gPoint puntoInserimento)
        {
            DRicevitoreTV dRicevitoreTV = new DRicevitoreTV(vdDocument, node, listaDescrizioneLegenda);
            dRicevitoreTV.NodeRicevitoreOttico.DRicevitore = dRicevitoreTV;
            dRicevitoreTV.Draw(puntoInserimento);
            return dRicevitoreTV;
        }

        public DSwitch DisegnaDSwitch(Node node, gPoint puntoInserimento)
        {
            DSwitch dSwitch = new DSwitch(vdDocument, node, listaDescrizioneLegenda);
            // DisegnaSwitch and DisegnaSwitchRadiale read UscitaV1, UscitaH1, UscitaTV and
            // UsciteDerivate from the returned drawer.
            dSwitch.NodeSwitch.DSwitch = dSwitch;
            dSwitch.Draw(puntoInserimento);
            return dSwitch;
        }

        public DSwitchOrizzontale DisegnaDSwitchOrizzontale(Node node, gPoint puntoInserimento)
        {
            DSwitchOrizzontale dSwitch = new DSwitchOrizzontale(vdDocument, node, listaDescrizioneLegenda);
            dSwitch.NodeSwitch.DSwitchOrizzontale = dSwitch;
            dSwitch.Draw(puntoInserimento);
            return dSwitch;
        }

        public DTrasmettitoreOttico DisegnaDTrasmettitoreOttico(Node node, gPoint puntoInserimento)
        {
            DTrasmettitoreOttico dTrasmettitoreOttico = new DTrasmettitoreOttico(vdDocument, node, listaDescrizioneLegenda);
            dTrasmettitoreOttico.Draw(puntoInserimento);
            return dTrasmettitoreOttico;
        }

        public DTrasmettitoreOtticoTV DisegnaDTrasmettitoreOtticoTV(Node node, gPoint puntoInserimento)
        {
            DTrasmettitoreOtticoTV dTrasmettitoreOttico = new DTrasmettitoreOtticoTV(vdDocument, node, listaDescrizioneLegenda);
            dTrasmettitoreOttico.Draw(puntoInserimento);
            return dTrasmettitoreOttico;
        }

        public DPresa DisegnaDPresa(Node node, gPoint puntoInserimento)
        {
            DPresa dPresa = new DPresa(vdDocument, node, listaDescrizioneLegenda);
            // DisegnaPresaDerivazione also stores the drawer on the node after this call returns.
            dPresa.NodePresa.DPresa = dPresa;
            dPresa.Draw(puntoInserimento);
            return dPresa;
        }

        public DPresaOrizzontale DisegnaDPresaOrizzontale(Node node, gPoint puntoInserimento, DPresaOrizzontale.EnumDirections direction)
        {
            // Direction is set in the initializer, so it is in place before Draw runs.
            DPresaOrizzontale dPresaOrizzontale = new DPresaOrizzontale(vdDocument, node, listaDescrizioneLegenda)
            {
                Direction = direction
            };
            dPresaOrizzontale.NodePresa.DPresaOrizzontale = dPresaOrizzontale;
            dPresaOrizzontale.Draw(puntoInserimento);
            return dPresaOrizzontale;
        }

        public DCalata DisegnaDCalata(Node node, gPoint puntoInserimento)
        {
            DCalata dCalata = new DCalata(vdDocument, node, listaDescrizioneLegenda);
            dCalata.Draw(puntoInserimento);
            return dCalata;
        }

        public DCalataOrizzontale DisegnaDCalataOrizzontale(Node node, gPoint puntoInserimento)
        {
            DCalataOrizzontale dCalataOrizzontale = new DCalataOrizzontale(vdDocument, node, listaDescrizioneLegenda);
            dCalataOrizzontale.Draw(puntoInserimento);
            return dCalataOrizzontale;
        }

        public DCalataRadiale DisegnaDCalataRadiale(Node node, gPoint puntoInserimento)
        {
            // Returns the drawer whose PositionX and OffsetXCollegamenti
            // DisegnaUscitaMontanteRadiale reads and updates for each connected output.
            DCalataRadiale dCalata = new DCalataRadiale(vdDocument, node, listaDescrizioneLegenda);
            dCalata.Draw(puntoInserimento);
            return dCalata;
        }

        public DCalataTV DisegnaDCalataTV(Node node, gPoint puntoInserimento)
        {
            DCalataTV dCalataTV = new DCalataTV(vdDocument, node, listaDescrizioneLegenda);
            dCalataTV.Draw(puntoInserimento);
            return dCalataTV;
        }

        public DUscitaDerivataSwitch DisegnaDUscitaDerivataSwitch(Node node, gPoint puntoInserimento)
        {
            DUscitaDerivataSwitch dSwitch = new DUscitaDerivataSwitch(vdDocument, node, listaDescrizioneLegenda);
            // DisegnaUscitaMontanteRadiale later reads this drawer's InsertionPoint through the
            // node.
            dSwitch.NodeUscitaSwitch.DUscitaDerivataSwitch = dSwitch;
            dSwitch.Draw(puntoInserimento);
            return dSwitch;
        }

        /// <summary>
        /// Adds a legend row's text to bloccoRiga: an MText 6.6 wide at height 0.5, placed 0.1
        /// inside the container's left edge and vertically centred at its insertion y minus half
        /// its height. The height then drops by 0.01 until the wrapped text is no taller than the
        /// container. An empty description adds nothing, and the text goes into the block's
        /// entities, not into the layout.
        /// </summary>
        public void InsertRowLengendText(vdDocument vdDoc, vdLayer layer, vdInsert insertContenitoreDescrizione, vdBlock bloccoRiga, string descrizione)
        {
            if (descrizione != string.Empty)
            {
                var vdText = new vdMText();
                vdText.SetUnRegisterDocument(vdDoc);
                vdText.setDocumentDefaults();
                vdText.BoxWidth = 6.6;
                vdText.Height = 0.5;
                vdText.TextString = descrizione;
                vdText.InsertionPoint = new gPoint(insertContenitoreDescrizione.BoundingBox.Left + 0.1, insertContenitoreDescrizione.InsertionPoint.y - insertContenitoreDescrizione.BoundingBox.Height / 2);
                vdText.VerJustify = VdConstVerJust.Middle;
                vdText.Layer = layer;
                while (vdText.BoundingBox.Height > insertContenitoreDescrizione.BoundingBox.Height)
                {
                    vdText.Height -= 0.01;
                    vdText.Update();
                }
                bloccoRiga.Entities.AddItem(vdText);
            }
        }
        #endregion Drawer
    }
}

/*
 * Draws a plant distribution diagram into a VectorDraw vdDocument, as block inserts, lines,
 * polylines, texts and rectangles. Most of them go into the active layout and into one of the
 * document's selections, and they are tagged with XProperties that carry a node or edge Id and a
 * colour. Legend entries go into a list that is shared with every view built by the Create*
 * factories, and only when that list is non-null. Layout runs recursively down the node tree:
 * ComputeBranchPosition, ConnectChild, DrawDivider, DrawMixDemix, DrawOutlet and the amplifier
 * drawers each draw one node and then hand a running gPoint to its child. That point's y only ever
 * drops to the lowest bottom drawn, so later branches stack below earlier ones. Offsets, text
 * heights, justifications, selection indexes, loop bounds and flags all come from EmbeddedData2
 * reads, and some strings come from ResourceDataReader packed strings.
 */
namespace Installation
{
    using System;
    using System.Collections.Generic;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.Constants;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;

    /// <summary>
    /// Holds the target document and the legend list, and has no other state apart from a line
    /// weight fixed at construction. Every drawing method works on those same references, so
    /// drawers built on the same document and list append to one shared legend.
    /// </summary>
    public class PlantDrawer2
    {
        /// <summary>
        /// Every entity built here is bound to this document through SetUnRegisterDocument before
        /// its defaults are applied. Most of them are then added to its ActiveLayOut.Entities.
        /// </summary>
        protected vdDocument Document;
        /// <summary>
        /// May be null. Every method that records a legend entry checks for null first, so passing
        /// null to the constructor turns legend collection off without any other change in drawing.
        /// </summary>
        private List<LegendEntry> legendEntries;
        /// <summary>
        /// Read once when the drawer is built, by casting an EmbeddedData2 integer to the
        /// VectorDraw line-weight enum. AddLine and AddPolyline apply it to every line and polyline
        /// they create.
        /// </summary>
        private readonly VectorDraw.Professional.Constants.VdConstLineWeight lineWeight = (VectorDraw.Professional.Constants.VdConstLineWeight)EmbeddedData2.ReadInt32(126539);

        /// <summary>
        /// Stores the document and list references as given. The list is not copied, so entries
        /// added here show up in the caller's list.
        /// </summary>
        public PlantDrawer2(vdDocument d, List<LegendEntry> list)
        {
            this.Document = d;
            this.legendEntries = list;
        }

        // Methods
        public vdInsert CreateInsert(gPoint start, vdBlock block)
        {
            // Builds an insert that is bound to the document but not added to any layout or
            // selection; AddInsert does that part. The document is set before setDocumentDefaults
            // so the defaults have a document to come from.
            vdInsert insert = new vdInsert();
            bool flag = insert.SetUnRegisterDocument(this.Document);
            bool flag2 = insert.setDocumentDefaults();
            // The block is assigned before CreateDefaultAttributes, so the attributes are created
            // from this block's definitions.
            insert.Block = block;
            insert.CreateDefaultAttributes();
            // Cloned, so that later changes to the caller's point don't move the insert.
            insert.InsertionPoint = start.Clone() as gPoint;
            return insert;
        }

        /// <summary>
        /// Looks up the node's own block by name. If that block is absent it falls back to the
        /// ResourceStrings.BloccoDefault block, and then delegates to the overload that takes an
        /// explicit block.
        /// </summary>
        public vdInsert InsertNodeBlock(Node c, gPoint l)
        {
            vdBlock blck = this.Document.Blocks.FindName(c.GetBlockName());
            if (blck == null)
            {
                blck = this.Document.Blocks.FindName(ResourceStrings.BloccoDefault);
            }
            return this.InsertNodeBlock(c, l, blck);
        }

        /// <summary>
        /// Adds the insert to the layout, tags it with the node Id, and colours it with the node
        /// colour both as pen colour and as an XProperty. It records a legend entry holding the
        /// node description.
        /// </summary>
        public vdInsert InsertNodeBlock(Node c, gPoint l, vdBlock blck)
        {
            vdInsert insert = this.AddInsert(l, blck);
            this.SetXProperty(insert, XPropNames.XPropId, c.Id);
            this.SetFigureColor(insert, c.NodeColor.SystemColor);
            LegendEntry c6 = new LegendEntry
            {
                Descrizione = c.GetDescription(),
                VdFigure = insert
            };
            if (this.legendEntries != null)
            {
                this.legendEntries.Add(c6);
            }
            return insert;
        }

        /// <summary>
        /// Creates the insert and then registers it in two places: the active layout's entities and
        /// the document selection at an index read from EmbeddedData2. The rotate logic in
        /// AddPowerSupplyInserted relies on that selection membership.
        /// </summary>
        public vdInsert AddInsert(gPoint l, vdBlock blck)
        {
            vdInsert insert = this.CreateInsert(l, blck);
            this.Document.ActiveLayOut.Entities.AddItem(insert);
            this.Document.Selections[EmbeddedData2.ReadInt32(125251)].Add(insert);
            return insert;
        }

        /// <summary>
        /// Works on the document passed in, not on this.Document. Unlike CreateInsert, it uses pt
        /// directly without cloning and does not add the insert to any layout. It returns null when
        /// no block has that name.
        /// </summary>
        public vdInsert InsertNamedBlock(vdDocument d, gPoint pt, string str)
        {
            vdBlock blck = d.Blocks.FindName(str);
            if (blck != null)
            {
                vdInsert insert = new vdInsert();
                insert.SetUnRegisterDocument(d);
                insert.setDocumentDefaults();
                insert.Block = blck;
                insert.CreateDefaultAttributes();
                insert.InsertionPoint = pt;
                return insert;
            }
            return null;
        }

        /// <summary>
        /// Creates a line with the drawer's line weight and adds it to the layout and a selection.
        /// When a PlantNode is given, only its Id is stored as an XProperty, not its colour.
        /// </summary>
        public vdLine AddLine(gPoint start, gPoint l, PlantNode d = null)
        {
            vdLine line = new vdLine();
            line.SetUnRegisterDocument(this.Document);
            line.setDocumentDefaults();
            line.StartPoint = start;
            line.EndPoint = l;
            line.LineWeight = this.lineWeight;
            // ByLayer becomes true only when the EmbeddedData2 integer is nonzero.
            line.PenColor.ByLayer = EmbeddedData2.ReadInt32(125255) != 0;
            if (d != null)
            {
                this.SetXProperty(line, XPropNames.XPropId, d.Id);
            }
            this.Document.ActiveLayOut.Entities.AddItem(line);
            this.Document.Selections[EmbeddedData2.ReadInt32(125259)].Add(line);
            return line;
        }

        /// <summary>
        /// Sets the visible pen colour and also stores a separate vdColor built from the same
        /// colour under XPropColor.
        /// </summary>
        public void SetFigureColor(vdFigure fig, System.Drawing.Color colour)
        {
            fig.PenColor = new vdColor(colour);
            fig.XProperties[XPropNames.XPropColor] = new vdColor(colour);
        }

        /// <summary>
        /// Copies the vertex list into a new polyline. Unlike AddLine, a given PlantNode
        /// contributes both its Id and its EdgeColor as XProperties.
        /// </summary>
        public vdPolyline AddPolyline(Vertexes vertexes, PlantNode d = null)
        {
            vdPolyline polyline = new vdPolyline();
            polyline.SetUnRegisterDocument(this.Document);
            polyline.setDocumentDefaults();
            polyline.VertexList.AddRange(vertexes);
            polyline.LineWeight = this.lineWeight;
            polyline.PenColor.ByLayer = EmbeddedData2.ReadInt32(125263) != 0;
            if (d != null)
            {
                this.SetXProperty(polyline, XPropNames.XPropId, d.Id);
                this.SetXProperty(polyline, XPropNames.XPropColor, d.EdgeColor);
            }
            this.Document.ActiveLayOut.Entities.AddItem(polyline);
            this.Document.Selections[EmbeddedData2.ReadInt32(125267)].Add(polyline);
            return polyline;
        }

        /// <summary>
        /// XProperties.Add returns the property it creates, and the value is written into it. Every
        /// tagging call in this class goes through here.
        /// </summary>
        internal void SetXProperty(vdPrimary fig, string s, object o)
        {
            fig.XProperties.Add(s).PropValue = o;
        }

        /// <summary>
        /// Does nothing when the TappoDx block is missing. Otherwise it places the cap, rotates it
        /// according to the attenuation level and adds a legend entry with DescriptionNames.Tappo.
        /// </summary>
        public void AddCap(gPoint l, AttenuationLevel o)
        {
            vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.TappoDx);
            if (blck != null)
            {
                vdInsert insert = this.AddInsert(l, blck);
                insert.Rotation = this.GetCapRotation(o);
                LegendEntry c6 = new LegendEntry
                {
                    Descrizione = DescriptionNames.Tappo,
                    VdFigure = insert
                };
                if (this.legendEntries != null)
                {
                    this.legendEntries.Add(c6);
                }
            }
        }

        /// <summary>
        /// Maps each of the four named AttenuationLevel values to its own rotation read from
        /// EmbeddedData2. Any other value falls through to a fifth read value.
        /// </summary>
        private double GetCapRotation(AttenuationLevel c)
        {
            switch (c)
            {
                case AttenuationLevel.Value0:
                    return EmbeddedData2.ReadDouble(125271);

                case AttenuationLevel.Value1:
                    return EmbeddedData2.ReadDouble(125279);

                case AttenuationLevel.Value2:
                    return EmbeddedData2.ReadDouble(125287);

                case AttenuationLevel.Value3:
                    return EmbeddedData2.ReadDouble(125295);
            }
            return EmbeddedData2.ReadDouble(125303);
        }

        /// <summary>
        /// Captures the insert's width before changing the text, then writes the value. It lowers
        /// the attribute height by a fixed step until the attribute's width fits inside the insert
        /// width less a margin, or the height reaches a lower bound. A missing tag leaves
        /// everything untouched.
        /// </summary>
        public void FitAttributeWidth(vdInsert ins, string at, string v)
        {
            vdAttrib attrib = ins.Attributes.FindTagName(at);
            if (attrib != null)
            {
                double width = ins.BoundingBox.Width;
                attrib.ValueString = v;
                // The attribute's bounding box reflects the new text only after Update, so the
                // loop below measures the real size.
                attrib.Update();
                while ((attrib.BoundingBox.Width > (width - EmbeddedData2.ReadDouble(125319))) && (attrib.Height > EmbeddedData2.ReadDouble(125327)))
                {
                    attrib.Height -= EmbeddedData2.ReadDouble(125311);
                    attrib.Update();
                }
                // The insert is refreshed so that its own bounding box includes the resized
                // attribute.
                ins.Update();
            }
        }

        /// <summary>
        /// Same shrinking scheme as FitAttributeWidth, but it compares heights against the insert
        /// height less a margin, and it has no lower bound on the text height.
        /// </summary>
        public void FitAttributeHeight(vdInsert ins, string at, string v)
        {
            vdAttrib attrib = ins.Attributes.FindTagName(at);
            if (attrib != null)
            {
                double height = ins.BoundingBox.Height;
                attrib.ValueString = v;
                attrib.Update();
                while (attrib.BoundingBox.Height > (height - EmbeddedData2.ReadDouble(125343)))
                {
                    attrib.Height -= EmbeddedData2.ReadDouble(125335);
                    attrib.Update();
                }
                ins.Update();
            }
        }

        /// <summary>
        /// Creates the text through CreateText and tags it with the edge's Id and EdgeColor. The
        /// pen colour stays as CreateText left it, and the text is not returned.
        /// </summary>
        public void AddEdgeText(PlantNode d, gPoint l, string s, double dh, VectorDraw.Professional.Constants.VdConstHorJust hj, VectorDraw.Professional.Constants.VdConstVerJust vj)
        {
            vdText text = this.CreateText(l, s, dh, hj, vj);
            this.SetXProperty(text, XPropNames.XPropId, d.Id);
            this.SetXProperty(text, XPropNames.XPropColor, d.EdgeColor);
        }

        /// <summary>
        /// Tags the text with the node Id only, not with a colour.
        /// </summary>
        public vdText AddNodeText(Node c, gPoint l, string s, double dh, VectorDraw.Professional.Constants.VdConstHorJust hj, VectorDraw.Professional.Constants.VdConstVerJust vj)
        {
            vdText text = this.CreateText(l, s, dh, hj, vj);
            this.SetXProperty(text, XPropNames.XPropId, c.Id);
            return text;
        }

        /// <summary>
        /// The insertion point is set in the initializer, before the document is bound. The other
        /// properties follow setDocumentDefaults so the defaults don't overwrite them. The text
        /// goes into the layout and into a selection.
        /// </summary>
        public vdText CreateText(gPoint l, string s, double dh, VectorDraw.Professional.Constants.VdConstHorJust hj, VectorDraw.Professional.Constants.VdConstVerJust vj)
        {
            vdText item = new vdText
            {
                InsertionPoint = l
            };
            item.SetUnRegisterDocument(this.Document);
            item.setDocumentDefaults();
            item.PenColor.ByLayer = EmbeddedData2.ReadInt32(125351) != 0;
            item.TextString = s;
            item.Height = dh;
            item.HorJustify = hj;
            item.VerJustify = vj;
            this.Document.ActiveLayOut.Entities.AddItem(item);
            this.Document.Selections[EmbeddedData2.ReadInt32(125355)].Add(item);
            return item;
        }

        /// <summary>
        /// Same setup as CreateText, but the text stays out of the layout and selections. The
        /// caller decides where it goes.
        /// </summary>
        public vdText CreateDetachedText(gPoint l, string s, double dh, VectorDraw.Professional.Constants.VdConstHorJust hj, VectorDraw.Professional.Constants.VdConstVerJust vj)
        {
            vdText item = new vdText
            {
                InsertionPoint = l
            };
            item.SetUnRegisterDocument(this.Document);
            item.setDocumentDefaults();
            item.PenColor.ByLayer = EmbeddedData2.ReadInt32(125359) != 0;
            item.TextString = s;
            item.Height = dh;
            item.HorJustify = hj;
            item.VerJustify = vj;
            return item;
        }

        /// <summary>
        /// Returns null when the insert has no attribute with that tag. Callers that use the result
        /// must allow for that.
        /// </summary>
        public vdAttrib SetAttributeValue(vdInsert ins, string at, string v)
        {
            vdAttrib attrib = ins.Attributes.FindTagName(at);
            if (attrib != null)
            {
                attrib.ValueString = v;
                attrib.Update();
            }
            return attrib;
        }

        /// <summary>
        /// The margin is an integer in drawing units. The insert width is taken before the tag
        /// lookup. The loop only ends when the text is narrow enough, and the insert itself is not
        /// updated afterwards.
        /// </summary>
        public void FitAttributeWidthWithMargin(vdInsert ins, string at, string v, int wd)
        {
            double width = ins.BoundingBox.Width;
            vdAttrib attrib = ins.Attributes.FindTagName(at);
            if (attrib != null)
            {
                attrib.ValueString = v;
                attrib.Update();
                while (attrib.BoundingBox.Width > (width - wd))
                {
                    attrib.Height -= EmbeddedData2.ReadDouble(125363);
                    attrib.Update();
                }
            }
        }

        /// <summary>
        /// Height counterpart of FitAttributeWidthWithMargin, with the same loop-until-fit rule and
        /// no insert update.
        /// </summary>
        public void FitAttributeHeightWithMargin(vdInsert ins, string at, string v, int wd)
        {
            double height = ins.BoundingBox.Height;
            vdAttrib attrib = ins.Attributes.FindTagName(at);
            if (attrib != null)
            {
                attrib.ValueString = v;
                attrib.Update();
                while (attrib.BoundingBox.Height > (height - wd))
                {
                    attrib.Height -= EmbeddedData2.ReadDouble(125371);
                    attrib.Update();
                }
            }
        }

        /// <summary>
        /// Moves the anchor vertically by a fixed EmbeddedData2 offset and then builds the cable
        /// label at that point.
        /// </summary>
        public void AddCableLabel(PlantNode d, gPoint l, VectorDraw.Professional.Constants.VdConstHorJust hj = VectorDraw.Professional.Constants.VdConstHorJust.hjstRight)
        {
            this.AddCableText(d, this.OffsetY(l, EmbeddedData2.ReadDouble(125379)), hj);
        }

        /// <summary>
        /// Builds a label from the edge's code, which is empty when it has no DataElement. A packed
        /// separator is appended once the code is longer than a threshold, then the length
        /// formatted with CableTextFormats.LunghezzaCavo. The label is split into lines by
        /// CreateMultilineText, and each line is tagged and coloured with the edge's Id and
        /// EdgeColor. A null edge draws nothing.
        /// </summary>
        public void AddCableText(PlantNode d, gPoint l, VectorDraw.Professional.Constants.VdConstHorJust hj = VectorDraw.Professional.Constants.VdConstHorJust.hjstRight)
        {
            if (d != null)
            {
                string s = string.Empty;
                if (d.DataElement != null)
                {
                    s = d.DataElement.Codice;
                }
                // The separator appended here is the same packed string that CreateMultilineText
                // replaces before splitting. So a long enough code puts the length on a line of
                // its own.
                if (s.Length > EmbeddedData2.ReadInt32(125387))
                {
                    s = s + ResourceDataReader.ReadPackedString(145127);
                }
                // Lunghezza is turned into text with a packed format string before it goes into
                // the format template.
                s += string.Format(CableTextFormats.LunghezzaCavo, d.Lunghezza.ToString(ResourceDataReader.ReadPackedString(15474)));
                double x = l.x;
                // Left-justified labels move right of the anchor, and the justification matching a
                // read value moves left. Any other justification keeps the anchor x.
                if (hj == VectorDraw.Professional.Constants.VdConstHorJust.hjstLeft)
                {
                    x = l.x + EmbeddedData2.ReadDouble(125391);
                }
                else if ((int)hj == EmbeddedData2.ReadInt32(125399))
                {
                    x = l.x - EmbeddedData2.ReadDouble(125403);
                }
                foreach (vdText text in this.CreateMultilineText(new gPoint(x, l.y), s, EmbeddedData2.ReadDouble(125411), hj, (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(125419)))
                {
                    this.SetXProperty(text, XPropNames.XPropId, d.Id);
                    this.SetXProperty(text, XPropNames.XPropColor, d.EdgeColor);
                    // The pen colour is set here explicitly. CreateText only sets ByLayer.
                    text.PenColor = d.EdgeColor;
                }
            }
        }

        /// <summary>
        /// Converts one string into one vdText per line, all added to the layout. Each line is the
        /// given height dh apart plus a gap. The first line starts above l.y by an offset that
        /// grows with the line count.
        /// </summary>
        public List<vdText> CreateMultilineText(gPoint l, string s1, double dh, VectorDraw.Professional.Constants.VdConstHorJust hj, VectorDraw.Professional.Constants.VdConstVerJust vj)
        {
            List<vdText> list = new List<vdText>();
            // One packed string is swapped for another before the split, so the separator used by
            // BuildNodeLabel and the cable labels becomes a break between lines.
            string s = s1.Replace(ResourceDataReader.ReadPackedString(145127), ResourceDataReader.ReadPackedString(57612));
            // The separator array has a read length and gets one character, from a read value, at
            // a read index. Split then cuts on that character.
            char[] separators = new char[EmbeddedData2.ReadInt32(125423)];
            separators[EmbeddedData2.ReadInt32(125427)] = (char)EmbeddedData2.ReadInt32(125431);
            string[] strArray = s.Split(separators);
            // The offset is the line count times (dh + gap) divided by a read divisor. For 3 lines
            // it is 3·(dh+gap)/k. Line i is then placed at l.y + offset − i·(dh+gap), so the later
            // lines step downward.
            double num = (((double)strArray.Length) * (dh + EmbeddedData2.ReadDouble(125435))) / EmbeddedData2.ReadDouble(125443);
            for (int i = EmbeddedData2.ReadInt32(125451); i < strArray.Length; i += EmbeddedData2.ReadInt32(125463))
            {
                gPoint point = new gPoint(l.x, (l.y + num) - (i * (dh + EmbeddedData2.ReadDouble(125455))));
                list.Add(this.CreateText(point, strArray[i], dh, hj, vj));
            }
            return list;
        }

        /// <summary>
        /// Places the rectangle's insertion point at the box's Left/Bottom corner, with the box
        /// width and height. The line type comes from the document's LineTypes at a read index.
        /// </summary>
        public vdRect AddRectangle(Box r)
        {
            vdRect rect = new vdRect();
            rect.SetUnRegisterDocument(this.Document);
            rect.setDocumentDefaults();
            rect.PenColor.IsForGround = EmbeddedData2.ReadInt32(125467) != 0;
            rect.InsertionPoint = new gPoint(r.Left, r.Bottom);
            rect.Width = r.Width;
            rect.Height = r.Height;
            rect.LineType = this.Document.LineTypes[EmbeddedData2.ReadInt32(125471)];
            this.Document.ActiveLayOut.Entities.AddItem(rect);
            this.Document.Selections[EmbeddedData2.ReadInt32(125475)].Add(rect);
            return rect;
        }

        /// <summary>
        /// Returns a new point, so the input point is never changed. The same holds for OffsetX and
        /// OffsetY below.
        /// </summary>
        public gPoint OffsetPoint(gPoint l, double x, double y)
        {
            return new gPoint(l.x + x, l.y + y);
        }

        public gPoint OffsetX(gPoint l, double x)
        {
            return new gPoint(l.x + x, l.y);
        }

        public gPoint OffsetY(gPoint l, double y)
        {
            return new gPoint(l.x, l.y + y);
        }

        /// <summary>
        /// Joins Denominazione, ScalaNome and PianoNome with the packed separator that
        /// CreateMultilineText turns into line breaks. When the result passes through that method,
        /// each part becomes its own line.
        /// </summary>
        public string BuildNodeLabel(Node c)
        {
            return ((c.Denominazione +
            ResourceDataReader.ReadPackedString(145127) +
            c.ScalaNome) +
            ResourceDataReader.ReadPackedString(145127)) + c.PianoNome;
        }

        /// <summary>
        /// Places the lines to the left of the insert, at a read gap, centred on its vertical
        /// midpoint. Every line is tagged with the node Id.
        /// </summary>
        private void AddNodeLabelLeft(Node c, vdInsert ins, string s)
        {
            foreach (vdText text in this.CreateMultilineText(new gPoint((ins.BoundingBox.Left - EmbeddedData2.ReadDouble(125479)), ins.BoundingBox.MidPoint.y), s, EmbeddedData2.ReadDouble(125487), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(125495), (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(125499)))
            {
                this.SetXProperty(text, XPropNames.XPropId, c.Id);
            }
        }

        /// <summary>
        /// Returns null when b is false. Otherwise it puts a fixed packed string to the right of
        /// the insert's top-right corner.
        /// </summary>
        public vdText AddOptionalText(bool b, vdInsert i)
        {
            vdText text = null;
            if (b)
            {
                text = this.CreateText(new gPoint(i.BoundingBox.Right + EmbeddedData2.ReadDouble(125503), i.BoundingBox.Top), ResourceDataReader.ReadPackedString(17711),
                    EmbeddedData2.ReadDouble(125511), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(125519),
                    (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(125523));
            }
            return text;
        }

        /// <summary>
        /// Same placement as AddOptionalText, but with the caller's string and with its own set of
        /// read offset, height and justification values.
        /// </summary>
        public vdText AddTextRight(string s, vdInsert i)
        {
            return this.CreateText(new gPoint(i.BoundingBox.Right + EmbeddedData2.ReadDouble(125527), i.BoundingBox.Top), s,
                EmbeddedData2.ReadDouble(125535), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(125543),
                (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(125547));
        }

        /// <summary>
        /// Draws the cable segment and then labels it at a point between its two ends, through the
        /// three-argument AddCableText overload.
        /// </summary>
        public void AddVerticalCableRun(gPoint start, gPoint l, PlantNode d)
        {
            vdLine line = this.AddLine(start, l, d);
            this.AddCableText(d, start, l);
        }

        /// <summary>
        /// Same as AddVerticalCableRun, except the label goes through AddCableLabelBetweenAlt. That
        /// method uses its own divisor and justification.
        /// </summary>
        public void AddVerticalCableRunWithLabel(gPoint start, gPoint l, PlantNode d)
        {
            vdLine line = this.AddLine(start, l, d);
            this.AddCableLabelBetweenAlt(d, start, l);
        }

        /// <summary>
        /// The label y is l.y + (start.y − l.y)/k at start.x. For a run from y=10 down to y=0, the
        /// label sits at 10/k.
        /// </summary>
        public void AddCableText(PlantNode d, gPoint start, gPoint l)
        {
            gPoint center = new gPoint()
            {
                x = start.x,
                y = l.y + ((start.y - l.y) / EmbeddedData2.ReadDouble(125551))
            };
            this.AddCableText(d, center, (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(125559));
        }

        /// <summary>
        /// Same interpolation as the overload above, but with a separately read divisor and
        /// justification.
        /// </summary>
        public void AddCableLabelBetweenAlt(PlantNode d, gPoint start, gPoint l)
        {
            gPoint center = new gPoint()
            {
                x = start.x,
                y = l.y + ((start.y - l.y) / EmbeddedData2.ReadDouble(125563))
            };
            this.AddCableText(d, center, (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(125571));
        }

        /// <summary>
        /// Builds a label like AddCableText. It adds the NodeB ScalaNome after another packed
        /// separator, when NodeB exists, and shifts the anchor horizontally by x. Unlike
        /// AddCableText, it dereferences d without a null check.
        /// </summary>
        public void AddCableInfoLabel(PlantNode d, gPoint l, double x, VectorDraw.Professional.Constants.VdConstHorJust hj)
        {
            string cod = string.Empty;
            if (d.DataElement != null)
            {
                cod = d.DataElement.Codice;
            }
            if (cod.Length > EmbeddedData2.ReadInt32(125575))
            {
                cod += ResourceDataReader.ReadPackedString(145127);
            }
            cod += string.Format(CableTextFormats.LunghezzaCavo, d.Lunghezza.ToString(ResourceDataReader.ReadPackedString(15474)));
            if (d.NodeB != null)
            {
                cod += (ResourceDataReader.ReadPackedString(145127) + d.NodeB.ScalaNome);
            }
            foreach (vdText text in this.CreateMultilineText(new gPoint(l.x + x, l.y), cod, EmbeddedData2.ReadDouble(125579), hj, (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(125587)))
            {
                this.SetXProperty(text, XPropNames.XPropId, d.Id);
                this.SetXProperty(text, XPropNames.XPropColor, d.EdgeColor);
                text.PenColor = d.EdgeColor;
            }
        }

        /// <summary>
        /// b selects one of two x offsets and justifications, so the label can sit on either side
        /// of the point. The text is a single line, and d.DataElement must be non-null.
        /// </summary>
        public void AddCableInfoText(PlantNode d, gPoint l, bool b = false)
        {
            double x = b ? EmbeddedData2.ReadDouble(125599) : EmbeddedData2.ReadDouble(125591);
            VectorDraw.Professional.Constants.VdConstHorJust hj = (VectorDraw.Professional.Constants.VdConstHorJust)(b ?
            EmbeddedData2.ReadInt32(125611) : EmbeddedData2.ReadInt32(125607));
            gPoint l2 = new gPoint(l.x + x, l.y + EmbeddedData2.ReadDouble(125615));
            string s = string.Format(CableTextFormats.CodiceELunghezzaCavo, d.DataElement.Codice, d.Lunghezza.ToString(ResourceDataReader.ReadPackedString(15474)));
            this.AddEdgeText(d, l2, s, EmbeddedData2.ReadDouble(125623), hj, (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(125631));
        }

        /// <summary>
        /// Draws a vertical line from the insert's bottom-middle down by dy, tagged with the edge.
        /// It returns the lower end as the next anchor. No text is created here.
        /// </summary>
        public gPoint AddLabelBelow(PlantNode d, vdInsert ins, double dy)
        {
            gPoint p = new gPoint(ins.BoundingBox.MidPoint.x, ins.BoundingBox.Bottom);
            gPoint pt = new gPoint(p.x, p.y - dy);
            vdLine line = this.AddLine(p, pt, d);
            return pt;
        }

        /// <summary>
        /// With Aggiungi false, the MText is built and configured but left out of the layout and
        /// selections.
        /// </summary>
        public vdMText CreateMText(gPoint l, string s, double dh, VectorDraw.Professional.Constants.VdConstHorJust hj, VectorDraw.Professional.Constants.VdConstVerJust vj, double bw, bool Aggiungi = true)
        {
            vdMText item = new vdMText
            {
                InsertionPoint = l
            };
            item.SetUnRegisterDocument(this.Document);
            item.setDocumentDefaults();
            item.PenColor.ByLayer = EmbeddedData2.ReadInt32(125635) != 0;
            item.TextString = s;
            item.Height = dh;
            item.HorJustify = hj;
            item.VerJustify = vj;
            item.BoxWidth = bw;
            if (Aggiungi)
            {
                this.Document.ActiveLayOut.Entities.AddItem(item);
                this.Document.Selections[EmbeddedData2.ReadInt32(125639)].Add(item);
            }
            return item;
        }

        /// <summary>
        /// Searches the active layout in order and returns the first entity whose XPropId text
        /// equals key, or null. Entities without an Id compare as string.Empty, so an empty key
        /// matches the first such entity.
        /// </summary>
        public vdFigure FindFigureById(string key)
        {
            vdFigure figure = null;
            foreach (vdFigure figure2 in this.Document.ActiveLayOut.Entities)
            {
                if (this.GetFigureId(figure2) == key)
                {
                    figure = figure2;
                    break;
                }
            }
            return figure;
        }

        /// <summary>
        /// Returns string.Empty when the XPropId property is missing or its value is null.
        /// Otherwise it returns the value's ToString.
        /// </summary>
        private string GetFigureId(vdFigure f)
        {
            string str = string.Empty;
            vdXProperty property = f.XProperties.FindName(XPropNames.XPropId);
            if (property != null)
            {
                if (property.PropValue != null)
                {
                    str = property.PropValue.ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// Places a PresaCorrente block at the insert's left edge, raised above its bottom by a
        /// read offset, and tags it with the node Id. No legend entry is made, and nothing is drawn
        /// if the block is missing.
        /// </summary>
        public void AddPowerOutlet(vdInsert ins, Node l)
        {
            gPoint point = new gPoint(ins.BoundingBox.Left, ins.BoundingBox.Bottom + EmbeddedData2.ReadDouble(125643));
            vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.PresaCorrente);
            if (blck != null)
            {
                vdInsert insert = this.AddInsert(point, blck);
                this.SetXProperty(insert, XPropNames.XPropId, l.Id);
            }
        }

        /// <summary>
        /// Right-edge counterpart of AddPowerOutlet. The outlet is rotated by a read angle and gets
        /// no Id tag.
        /// </summary>
        public void AddRotatedOutlet(vdInsert ins)
        {
            gPoint point = new gPoint(ins.BoundingBox.Right, ins.BoundingBox.Bottom + EmbeddedData2.ReadDouble(125651));
            vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.PresaCorrente);
            if (blck != null)
            {
                this.AddInsert(point, blck).Rotation = EmbeddedData2.ReadDouble(125659);
            }
        }

        /// <summary>
        /// The socket insert's tagged attribute is set to the node's code and shrunk to fit the
        /// height. A multiline node label is then placed to its left. DataElement must be non-null.
        /// </summary>
        public void AddSocketLabel(Node c, vdInsert ins, string s, int wd)
        {
            this.FitAttributeHeightWithMargin(ins, s, c.DataElement.Codice, wd);
            this.AddNodeLabelLeft(c, ins, this.BuildNodeLabel(c));
        }

        public void AddSocketValue(Node c, vdInsert ins, string s, int wd)
        {
            this.FitAttributeHeightWithMargin(ins, s, c.DataElement.Codice, wd);
        }

        /// <summary>
        /// Same as AddSocketLabel, but the code is fitted to the insert's width instead of its
        /// height.
        /// </summary>
        public void AddSocketValueWithLabel(Node c, vdInsert ins, string s, int wd)
        {
            this.FitAttributeWidthWithMargin(ins, s, c.DataElement.Codice, wd);
            this.AddNodeLabelLeft(c, ins, this.BuildNodeLabel(c));
        }

        /// <summary>
        /// Places the AlimentatoreInseritoreEsterno block at l1, tags it with the node Id and fills
        /// up to two description attributes from s. When the rotate flag is set, it rotates what
        /// the selection holds after the insert is added, then restores the earlier selection
        /// contents. The flag follows the building's IsHotel only when b is true; otherwise it is a
        /// read constant.
        /// </summary>
        public vdInsert AddPowerSupplyInserted(List<string> s, gPoint l1, Node l5, bool b)
        {
            vdInsert item = null;
            bool flag = l5.Impianto.Edificio.IsHotel;
            if (!b)
            {
                flag = ((byte)EmbeddedData2.ReadInt32(125667)) != 0;
            }
            vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.AlimentatoreInseritoreEsterno);
            if (blck != null)
            {
                // The current members of the selection are copied here and the selection is
                // emptied. The CmdRotate call below then acts on what has been added to the
                // document's selections since then, rather than on everything selected before.
                vdSelection selection = new vdSelection();
                if (flag)
                {
                    selection.SetUnRegisterDocument(this.Document);
                    foreach (object obj2 in this.Document.Selections[EmbeddedData2.ReadInt32(125671)])
                    {
                        selection.Add(obj2);
                    }
                    this.Document.Selections[EmbeddedData2.ReadInt32(125675)].RemoveAll();
                }
                item = this.AddInsert(l1, blck);
                this.SetXProperty(item, XPropNames.XPropId, l5.Id);
                // Each attribute is filled only when s has more items than its read threshold, so
                // a short list leaves later attributes unset instead of raising an index error.
                if (s.Count > EmbeddedData2.ReadInt32(125679))
                {
                    this.FitAttributeWidth(item, XPropNames.AttribDescAlimentatore,
                        s[EmbeddedData2.ReadInt32(125683)]);
                }
                if (s.Count > EmbeddedData2.ReadInt32(125687))
                {
                    this.FitAttributeWidth(item, XPropNames.AttribDescInseritore,
                        s[EmbeddedData2.ReadInt32(125691)]);
                }
                LegendEntry item2 = new LegendEntry
                {
                    Descrizione = DescriptionNames.AlimentatoreInseritore,
                    VdFigure = item
                };
                if (this.legendEntries != null)
                {
                    this.legendEntries.Add(item2);
                }
                // After rotating, the saved entities are appended back. The selection then holds
                // its earlier members plus the new insert.
                if (flag)
                {
                    this.Document.CommandAction.CmdRotate(this.Document.Selections[EmbeddedData2.ReadInt32(125695)], l1, EmbeddedData2.ReadDouble(125699));
                    foreach (object obj3 in selection)
                    {
                        this.Document.Selections[EmbeddedData2.ReadInt32(125707)].Add(obj3);
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Same save, clear, rotate and restore scheme as AddPowerSupplyInserted, driven directly
        /// by b. It uses the Alimentatore1 block with a single description attribute. Returns null
        /// if the block is missing.
        /// </summary>
        public vdInsert AddExternalPowerSupply(string s, gPoint l1, Node l5, bool b = false)
        {
            vdInsert item = null;
            vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.Alimentatore1);
            if (blck != null)
            {
                vdSelection selection = new vdSelection();
                if (b)
                {
                    selection.SetUnRegisterDocument(this.Document);
                    foreach (object obj2 in this.Document.Selections[EmbeddedData2.ReadInt32(125711)])
                    {
                        selection.Add(obj2);
                    }
                    this.Document.Selections[EmbeddedData2.ReadInt32(125715)].RemoveAll();
                }
                item = this.AddInsert(l1, blck);
                vdAttrib attrib = this.SetAttributeValue(item, XPropNames.AttribDescAlimentatore, s);
                this.SetXProperty(item, XPropNames.XPropId, l5.Id);
                LegendEntry item2 = new LegendEntry
                {
                    Descrizione = DescriptionNames.AlimentatoreEsterno,
                    VdFigure = item
                };
                if (this.legendEntries != null)
                {
                    this.legendEntries.Add(item2);
                }
                if (b)
                {
                    this.Document.CommandAction.CmdRotate(this.Document.Selections[EmbeddedData2.ReadInt32(125719)], l1, EmbeddedData2.ReadDouble(125723));
                    foreach (object obj3 in selection)
                    {
                        this.Document.Selections[EmbeddedData2.ReadInt32(125731)].Add(obj3);
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Rotates the insert about its insertion point, then rotates the description attribute
        /// about its own midpoint by a second angle. The text orientation is set apart from the
        /// block's. There is no selection juggling here, because CmdRotate receives the entities
        /// directly.
        /// </summary>
        public void AddExternalPowerSupplyRotated(string s, gPoint l1, Node l5)
        {
            vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.Alimentatore1);
            if (blck != null)
            {
                vdInsert num = this.AddInsert(l1, blck);
                this.Document.CommandAction.CmdRotate(num, l1, EmbeddedData2.ReadDouble(125735));
                vdAttrib attrib = this.SetAttributeValue(num, XPropNames.AttribDescAlimentatore, s);
                this.Document.CommandAction.CmdRotate(attrib, attrib.BoundingBox.MidPoint, EmbeddedData2.ReadDouble(125743));
                this.SetXProperty(num, XPropNames.XPropId, l5.Id);
                LegendEntry item2 = new LegendEntry
                {
                    Descrizione = DescriptionNames.AlimentatoreEsterno,
                    VdFigure = num
                };
                if (this.legendEntries != null)
                {
                    this.legendEntries.Add(item2);
                }
            }
        }

        /// <summary>
        /// Lays out one branch: optionally the node's own block at N0, then either its child, a cap
        /// or a short stub line, from the block's right edge. The returned point is the running
        /// lowest y, never above the branch start. For example, N0.x=10 with a block 4 wide starts
        /// the child link at x=14.
        /// </summary>
        public gPoint ComputeBranchPosition(Node N, gPoint N0, int n1, gPoint l, double d, bool b1, bool b2)
        {
            gPoint point4;
            if (b1)
            {
                // With b1 set, the cable starts past the node's block; a missing block adds no
                // width.
                vdBlock blck = this.Document.Blocks.FindName(N.GetBlockName());
                if (blck != null)
                {
                    vdInsert ins = this.InsertNodeBlock(N, N0, blck);
                }
                point4 = new gPoint(N0.x + (blck != null ? blck.BoundingBox().Width : 0), N0.y);
            }
            else
            {
                point4 = new gPoint(N0);
            }
            // A clone, so the caller's running point only changes through the returned value.
            gPoint point = l.Clone() as gPoint;
            Node child = N.GetChild();
            if (child != null)
            {
                // The node is passed as AmplifierNode3 when it is one. That makes ConnectChild put
                // an attenuator or a straight segment in front of the link; for other node types
                // the cast yields null and the link starts at point4.
                point = this.ConnectChild(child, point4, n1, point, d, N as AmplifierNode3);
            }
            else if (b2)
            {
                this.AddCap(point4, (AttenuationLevel)EmbeddedData2.ReadInt32(125751));
            }
            else
            {
                this.AddStubLine(point4);
            }
            // Keeps the result no higher than the branch origin, even when the child drew nothing
            // lower.
            point.y = Math.Min(point4.y, point.y);
            return point;
        }

        /// <summary>
        /// Inserts the splitter block at l and runs from its right edge. If the node has a child,
        /// it draws a four-vertex dog-leg to the child's DUscitaDerivataSwitch insertion point and
        /// moves csa.PositionX, so the next branch uses a different vertical column. Without a
        /// child it places a cap. A node with a child must be an AmplifierNode3, or the cast
        /// throws.
        /// </summary>
        public gPoint ComputeSplitterBranch(Node c, gPoint l, gPoint l1, TvRiserLayout csa)
        {
            gPoint pt;
            vdBlock blck = this.Document.Blocks.FindName(c.GetBlockName());
            if (blck != null)
            {
                vdInsert insSplitter = this.InsertNodeBlock(c, l, blck);
            }
            // Like ComputeBranchPosition, a missing block adds no width.
            pt = new gPoint(l.x + (blck != null ? blck.BoundingBox().Width : 0), l.y);
            gPoint point2 = l1.Clone() as gPoint;
            if (c.GetChild() != null)
            {
                gPoint target = new gPoint(((AmplifierNode3)c).DUscitaDerivataSwitch.InsertionPoint);
                Vertexes pts = new Vertexes();
                pts.Add(pt);
                // The vertical part of the dog-leg sits at pt.x + csa.PositionX. Because PositionX
                // is shared state in csa, the order of calls decides which column each branch
                // gets.
                pts.Add(new gPoint((pt.x + csa.PositionX), pt.y));
                pts.Add(new gPoint((pt.x + csa.PositionX), target.y));
                pts.Add(target);
                vdPolyline pl = this.AddPolyline(pts, c.EdgeOut);
                this.AddCableInfoText(c.EdgeOut, this.OffsetX(target, EmbeddedData2.ReadDouble(125755)), EmbeddedData2.ReadInt32(125763) != 0);
                // Columns move right or left depending on the plant's multiswitch position, by
                // OffsetXCollegamenti each time.
                if ((int)c.Impianto.PosizioneMultiswitch == EmbeddedData2.ReadInt32(125767))
                {
                    csa.PositionX += csa.OffsetXCollegamenti;
                }
                else
                {
                    csa.PositionX -= csa.OffsetXCollegamenti;
                }
            }
            else
            {
                this.AddCap(pt, (AttenuationLevel)EmbeddedData2.ReadInt32(125771));
            }
            point2.y = Math.Min(pt.y, point2.y);
            return point2;
        }

        /// <summary>
        /// Marks an unconnected output with a short horizontal line of read length. The line
        /// carries no Id.
        /// </summary>
        private void AddStubLine(gPoint l)
        {
            vdLine line = this.AddLine(l, this.OffsetX(l, EmbeddedData2.ReadDouble(125775)), null);
        }

        /// <summary>
        /// Draws the link to a child and then the child itself, choosing by node type. The child is
        /// placed so that its block top, measured as Top minus Origin.y, clears the running lowest
        /// point l by a gap. It is never placed above the origin. Returns a clone of l when the
        /// block is missing or the type is not handled.
        /// </summary>
        private gPoint ConnectChild(Node child, gPoint origin, int n1, gPoint l, double d, AmplifierNode3 pcn = null)
        {
            gPoint point = l.Clone() as gPoint;
            if (pcn != null)
            {
                // For an amplifier parent, the link starts after the attenuator or the plain
                // segment that AddAttenuatorOrLine draws.
                origin = this.AddAttenuatorOrLine(origin, pcn);
            }
            vdBlock blck = this.Document.Blocks.FindName(child.GetBlockName());
            if (blck != null)
            {
                double num = blck.BoundingBox().Top - blck.Origin.y;
                double y = Math.Min(l.y - num - EmbeddedData2.ReadDouble(125783), origin.y);
                gPoint center = new gPoint(origin.x + EmbeddedData2.ReadDouble(125791), y);
                // n1 and d give each sibling's vertical jog its own x. See
                // BuildConnectionVertexes.
                Vertexes pts = this.BuildConnectionVertexes(origin, center, n1, d);
                vdPolyline pl = this.AddPolyline(pts, child.EdgeIn);
                this.AddCableInfoText(child.EdgeIn, center, EmbeddedData2.ReadInt32(125799) != 0);
                // The checks run in order and the first matching type wins. The TvAmplifierNode
                // case picks the fiber or coax drawer from the plant's IsFibra.
                if ((child is PageCache) || (child is MultiOutputNode))
                {
                    point = this.DrawDivider(child, center, l);
                }
                else if (child is MixDemixNode)
                {
                    point = this.DrawMixDemix(child as MixDemixNode, center, l);
                }
                else if (child is OutletNode)
                {
                    point = this.DrawOutlet(child as OutletNode, center, l);
                }
                else if (child is TvAmplifierNode)
                {
                    if (!child.Impianto.IsFibra)
                    {
                        point = this.DrawTvAmplifier(child, center, l);
                    }
                    else
                    {
                        point = this.DrawFiberAmplifier(child, center, l);
                    }
                }
            }
            return point;
        }

        /// <summary>
        /// Like ConnectChild, but it draws no link polyline and keeps x at start.x. It handles only
        /// divider, mix-demix and outlet children, and any other child returns a clone of l.
        /// </summary>
        public gPoint ComputeOutputPosition(Node child, gPoint start, gPoint l)
        {
            gPoint point = l.Clone() as gPoint;
            vdBlock blck = this.Document.Blocks.FindName(child.GetBlockName());
            if (blck != null)
            {
                double num = blck.BoundingBox().Top - blck.Origin.y;
                double y = Math.Min((l.y - num) - EmbeddedData2.ReadDouble(125803), start.y);
                gPoint center = new gPoint(start.x, y);
                if ((child is PageCache) || (child is MultiOutputNode))
                {
                    point = this.DrawDivider(child, center, l);
                }
                else if (child is MixDemixNode)
                {
                    point = this.DrawMixDemix(child as MixDemixNode, center, l);
                }
                else if (child is OutletNode)
                {
                    point = this.DrawOutlet(child as OutletNode, center, l);
                }
            }
            return point;
        }

        /// <summary>
        /// Places the TV amplifier route, draws a horizontal output segment of read length from its
        /// right side, and labels that segment with the edge's code and length. It then recurses
        /// into the child from the segment's end. The result is no higher than the route's
        /// LimitiExt.Bottom.
        /// </summary>
        private gPoint DrawTvAmplifier(Node N, gPoint N0, gPoint l7)
        {
            gPoint item = new gPoint(l7);
            TvAmplifierRoute csa = this.CreateTvAmplifierRoute(N, N0);
            gPoint point2 = new gPoint(csa.Right, csa.MidPointY);
            gPoint point3 = new gPoint(csa.Right + EmbeddedData2.ReadDouble(125811), csa.MidPointY);
            PlantNode d = csa.EdgeOut;
            this.AddLine(point2, point3, d);
            gPoint point4 = this.MidPoint(point2, point3);
            // The label sits at the segment midpoint, moved vertically by a read offset.
            point4.y += EmbeddedData2.ReadDouble(125819);
            string text = string.Format(CableTextFormats.CodiceELunghezzaCavo, d.DataElement.Codice,
                d.Lunghezza.ToString(ResourceDataReader.ReadPackedString(15474)));
            this.AddEdgeText(d, point4, text, EmbeddedData2.ReadDouble(125827), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(125835), (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(125839));

            Node child = N.GetChild();
            if (child is PageCache)
            {
                item = this.DrawDivider(child, point3, l7);
            }
            else if (child is MultiOutputNode)
            {
                item = this.DrawDivider(child, point3, l7);
            }
            else if (child is MixDemixNode)
            {
                item = this.DrawMixDemix(child as MixDemixNode, point3, l7);
            }
            else if (child is OutletNode)
            {
                item = this.DrawOutlet(child as OutletNode, point3, l7);
            }
            else if (child is TvAmplifierNode)
            {
                if (!child.Impianto.IsFibra)
                {
                    item = this.DrawTvAmplifier(child, point3, l7);
                }
                else
                {
                    item = this.DrawFiberAmplifier(child, point3, l7);
                }
            }
            // Even with no child drawn, the result is lowered to at least the amplifier's outer
            // limits.
            item.y = Math.Min(csa.LimitiExt.Bottom, item.y);
            return item;
        }

        /// <summary>
        /// Draws the amplifier drawing and a vertical cable run of read length from its
        /// UscitaSAT1Low output, then draws the child below that run. Unlike DrawTvAmplifier, it
        /// does not lower the result to the drawing's bottom, and it handles no amplifier children.
        /// </summary>
        private gPoint DrawFiberAmplifier(Node N, gPoint N0, gPoint l7)
        {
            gPoint item = new gPoint(l7);
            AmplifierDrawing csa = this.CreateAmplifierDrawing(N, N0);
            this.AddVerticalCableRun(csa.UscitaSAT1Low, this.OffsetY(csa.UscitaSAT1Low, EmbeddedData2.ReadDouble(125843)), csa.NodeAmplificatore.EdgeOut);
            gPoint exit = this.OffsetY(csa.UscitaSAT1Low, EmbeddedData2.ReadDouble(125851));
            Node child = N.GetChild();
            if (child is PageCache)
            {
                item = this.DrawDivider(child, exit, l7);
            }
            else if (child is MultiOutputNode)
            {
                item = this.DrawDivider(child, exit, l7);
            }
            else if (child is MixDemixNode)
            {
                item = this.DrawMixDemix(child as MixDemixNode, exit, l7);
            }
            else if (child is OutletNode)
            {
                item = this.DrawOutlet(child as OutletNode, exit, l7);
            }
            return item;
        }

        /// <summary>
        /// Always returns the start point moved right by the same read distance. Without an
        /// attenuator, that gap is a plain line carrying the amplifier's EdgeOut; with one, the
        /// attenuator block with the default attenuator code sits in it.
        /// </summary>
        private gPoint AddAttenuatorOrLine(gPoint l, AmplifierNode3 csa)
        {
            double x = EmbeddedData2.ReadDouble(125859);
            if ((csa == null) || !csa.AttenuatorePresente)
            {
                this.AddLine(l, new gPoint(l.x + x, l.y), csa.EdgeOut);
            }
            else
            {
                vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.Attenuatore);
                if (blck != null)
                {
                    vdInsert ins = this.InsertNodeBlock(csa, l, blck);
                    // The rotation is applied before the insert is moved by its bounding-box
                    // width. The shift therefore uses the rotated width.
                    ins.Rotation = EmbeddedData2.ReadDouble(125867);
                    vdAttrib attrib = this.SetAttributeValue(ins, XPropNames.AttribDescrizione, csa.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultAttenuator.Codice);
                    ins.InsertionPoint = new gPoint(l.x + ins.BoundingBox.Width, l.y);
                }
            }
            return new gPoint(l.x + x, l.y);
        }

        /// <summary>
        /// Two points when both ends share a y, since no jog is needed. Otherwise it makes a
        /// horizontal, vertical, horizontal route, with the vertical at l1.x − c − n·d. For sibling
        /// index n=2 and spacing d=3, the jog sits 6 units further left than sibling 0's, so
        /// parallel links don't overlap.
        /// </summary>
        private Vertexes BuildConnectionVertexes(gPoint l, gPoint l1, int n, double d)
        {
            if (l.y == l1.y)
            {
                Vertexes vertexes2 = new Vertexes();
                vertexes2.Add(l);
                vertexes2.Add(l1);
                return vertexes2;
            }
            Vertexes vertexes = new Vertexes();
            vertexes.Add(l);
            vertexes.Add(new gPoint(((l1.x - EmbeddedData2.ReadDouble(125875)) - (n * d)), l.y));
            vertexes.Add(new gPoint(((l1.x - EmbeddedData2.ReadDouble(125883)) - (n * d)), l1.y));
            vertexes.Add(l1);
            return vertexes;
        }

        /// <summary>
        /// Inserts the divider block, with the default-block fallback, and shrinks its description
        /// to fit. It records the insert on a DividerNode and spreads its outputs over evenly
        /// spaced slots down the block's right edge, laying out each output with
        /// ComputeBranchPosition. A node that does not implement IOutputList has no outputs, so
        /// only the block is drawn.
        /// </summary>
        private gPoint DrawDivider(Node N, gPoint N0, gPoint l8)
        {
            gPoint item = new gPoint(l8);
            vdInsert ins = this.InsertNodeBlock(N, N0);
            if (N.DataElement != null)
            {
                this.FitAttributeHeight(ins, XPropNames.AttribDescrizione, N.DataElement.Codice);
            }
            DividerNode cnd = N as DividerNode;
            if (cnd != null)
            {
                cnd.VdInsertDivisore = ins;
            }
            List<OutputPort> list;
            IOutputList cnd1 = N as IOutputList;
            if (cnd1 != null)
            {
                list = cnd1.Uscite;
            }
            else
            {
                list = new List<OutputPort>();
            }
            // Decides whether childless outputs get a cap or a stub: a read flag for DividerNode,
            // always caps for DerivatorNode, and stubs for other types.
            bool f = ((N is DividerNode) ? EmbeddedData2.ReadInt32(125891) :
                (N is DerivatorNode ? 1 : 0)) != 0;
            // The jog spacing is a read constant divided by the output count once the count passes
            // a threshold, so more outputs give tighter spacing. Otherwise it is a fixed default.
            double d = list.Count > EmbeddedData2.ReadInt32(125895) ? (EmbeddedData2.ReadDouble(125907) / ((double)list.Count)) :
                EmbeddedData2.ReadDouble(125899);
            List<gPoint> list2 = this.ComputeOutputSlots(ins, list.Count);
            for (int i = EmbeddedData2.ReadInt32(125915); i < list.Count; i += EmbeddedData2.ReadInt32(125923))
            {
                item = this.ComputeBranchPosition(list[i], list2[i], i, item, d, EmbeddedData2.ReadInt32(125919) != 0, f);
            }
            // The result is never above the divider block's bottom.
            item.y = Math.Min(ins.BoundingBox.Bottom, Math.Min(item.y, ins.BoundingBox.Bottom));
            return item;
        }

        /// <summary>
        /// Places the divisor view and lays out each of its outputs from the view's own output
        /// points. Spacing is a read constant divided by the output count, or a default below a
        /// threshold. The running point is threaded through every branch.
        /// </summary>
        public gPoint ComputeSwitchRoutes(Node c, gPoint l)
        {
            DivisorNodeView nd = this.CreateDivisorNodeView(c, l);
            double dy = nd.NodeDivisore.Uscite.Count > EmbeddedData2.ReadInt32(125927) ? (EmbeddedData2.ReadDouble(125939) / nd.NodeDivisore.Uscite.Count) :
                EmbeddedData2.ReadDouble(125931);
            for (int i = EmbeddedData2.ReadInt32(125947); i < nd.NodeDivisore.Uscite.Count; i += EmbeddedData2.ReadInt32(125959))
            {
                l = this.ComputeBranchPosition(nd.NodeDivisore.Uscite[i], nd.Uscite[i], i, l, dy, EmbeddedData2.ReadInt32(125951) != 0,
                    EmbeddedData2.ReadInt32(125955) != 0);
            }
            return l;
        }

        /// <summary>
        /// Inserts the mix-demix block and takes two output points on its right edge: one below the
        /// top and one above the bottom, each at a read fraction of the height. The SAT output is
        /// handled before the TV output, and the running point passes from the first to the second,
        /// so the TV branch stacks below the SAT one. An empty output gets a cap.
        /// </summary>
        private gPoint DrawMixDemix(MixDemixNode N, gPoint N0, gPoint l8)
        {
            gPoint item = new gPoint(l8);
            vdInsert ins = this.InsertNodeBlock(N, N0);
            this.FitAttributeHeight(ins, XPropNames.AttribDescrizione, N.DataElement.Codice);
            gPoint point2 = new gPoint(ins.BoundingBox.Right, ins.BoundingBox.Top - (ins.BoundingBox.Height / EmbeddedData2.ReadDouble(125963)));
            gPoint point3 = new gPoint(ins.BoundingBox.Right, ins.BoundingBox.Bottom + (ins.BoundingBox.Height / EmbeddedData2.ReadDouble(125971)));
            double d = EmbeddedData2.ReadDouble(125979);
            Node child = N.UscitaSAT.GetChild();
            if (child != null)
            {
                item = this.ConnectChild(child, point2, EmbeddedData2.ReadInt32(125987), l8, d);
            }
            else
            {
                // With no child, the running point still drops to this port, so later siblings
                // start below it.
                item.y = Math.Min(item.y, point2.y);
                this.AddCap(point2, (AttenuationLevel)EmbeddedData2.ReadInt32(125991));
            }
            Node N2 = N.UscitaTV.GetChild();
            if (N2 != null)
            {
                item = this.ConnectChild(N2, point3, EmbeddedData2.ReadInt32(125995), item, d);
            }
            else
            {
                item.y = Math.Min(item.y, point3.y);
                this.AddCap(point3, (AttenuationLevel)EmbeddedData2.ReadInt32(125999));
            }
            // The result is no higher than the block's bottom.
            item.y = Math.Min(ins.BoundingBox.Bottom, item.y);
            return item;
        }

        /// <summary>
        /// Places the outlet label, stores it on the node, and then connects any child from the
        /// label's Uscita point.
        /// </summary>
        private gPoint DrawOutlet(OutletNode N, gPoint N0, gPoint l)
        {
            gPoint item = new gPoint(l);
            PlainLabel csa = this.CreatePlainLabel(N, N0);
            N.DPresa = csa;
            // Without a child the result is the label's bottom. With a child, ConnectChild's
            // result replaces it.
            item.y = csa.Bottom;
            Node child = N.GetChild();
            if (child != null)
            {
                item = this.ConnectChild(child, csa.Uscita, EmbeddedData2.ReadInt32(126003), l, EmbeddedData2.ReadDouble(126007));
            }
            return item;
        }

        /// <summary>
        /// Splits the insert's height into n equal bands and returns one point per band on its
        /// right edge. For height 12 and n=3 the band is 4, so the points fall at y0, y0−4 and
        /// y0−8, where y0 = Top − 4/k. The list is built only for loop indexes from the read start
        /// value up to n.
        /// </summary>
        public List<gPoint> ComputeOutputSlots(vdInsert ins, int n)
        {
            List<gPoint> list = new List<gPoint>();
            double num = ins.BoundingBox.Height / ((double)n);
            double x = ins.BoundingBox.Right;
            double y = ins.BoundingBox.Top - (num / EmbeddedData2.ReadDouble(126015));
            for (int i = EmbeddedData2.ReadInt32(126023); i < n; i += EmbeddedData2.ReadInt32(126027))
            {
                list.Add(new gPoint(x, y - (i * num)));
            }
            return list;
        }

        /// <summary>
        /// Follows GetChild down to the first MultiswitchNode. If one exists and its TV input has
        /// no connected node, it returns one read flag. In every other case, including a chain with
        /// no multiswitch, it returns the other read flag.
        /// </summary>
        public static bool IsTerminaleTv(Node c)
        {
            bool flag = EmbeddedData2.ReadInt32(126031) != 0;
            Node child = c.GetChild();
            while ((child != null) && !(child is MultiswitchNode))
            {
                child = child.GetChild();
            }
            MultiswitchNode nd = child as MultiswitchNode;
            if ((nd != null) && (nd.NodeIngressoTV.NodeCollegato == null))
            {
                return EmbeddedData2.ReadInt32(126035) != 0;
            }
            return flag;
        }

        /// <summary>
        /// Places a switch route, lays out each derived output through ComputeBranchPosition, and
        /// lowers the running point by a read amount. For a non-terminal switch with an EdgeOut, it
        /// drops vertical lines from each pass-through output to one common y and labels the V1
        /// drop. It then returns that drop's foot. The DataElement must be a Switch.
        /// </summary>
        public gPoint ComputeDerivatedRoute(Node N, gPoint N0)
        {
            SwitchRoute csa = this.CreateSwitchRoute(N, N0);
            gPoint l = N0;
            Switch nd = N.DataElement as Switch;
            double dy = nd.NumeroUsciteDerivate > EmbeddedData2.ReadInt32(126039) ? (EmbeddedData2.ReadDouble(126051) / ((double)nd.NumeroUsciteDerivate)) :
                EmbeddedData2.ReadDouble(126043);
            for (int i = EmbeddedData2.ReadInt32(126059); i < nd.NumeroUsciteDerivate; i += EmbeddedData2.ReadInt32(126071))
            {
                l = this.ComputeBranchPosition(csa.NodeSwitch.Uscite[i],
                    csa.UsciteDerivate[i], i, l, dy, EmbeddedData2.ReadInt32(126063) != 0,
                    EmbeddedData2.ReadInt32(126067) != 0);
            }
            l.y -= EmbeddedData2.ReadDouble(126075);
            if (!nd.IsTerminale)
            {
                // All drops end at the same y: at least a read distance below V1, and lower still
                // if the derived branches went lower.
                double y = Math.Min(csa.UscitaV1.y - EmbeddedData2.ReadDouble(126083), l.y);
                PlantNode d = csa.NodeSwitch.EdgeOut;
                if (d != null)
                {
                    vdLine line = this.AddLine(csa.UscitaV1, new gPoint(csa.UscitaV1.x, y), d);
                    vdLine line2 = this.AddLine(csa.UscitaH1, new gPoint(csa.UscitaH1.x, y), d);
                    // The V2 and H2 drops are drawn unless the plant is wideband with no second
                    // LNB.
                    if ((N.Impianto.NodeLNB2 != null) || !N.Impianto.IsWideband)
                    {
                        vdLine line3 = this.AddLine(csa.UscitaV2, new gPoint(csa.UscitaV2.x, y), d);
                        vdLine line4 = this.AddLine(csa.UscitaH2, new gPoint(csa.UscitaH2.x, y), d);
                    }
                    // The TV drop is drawn when the next multiswitch directly below has a free TV
                    // input.
                    if (N.Impianto.IsTV)
                    {
                        MultiswitchNode nd2 = csa.NodeSwitch.GetChild() as MultiswitchNode;
                        if ((nd2 != null) && (nd2.NodeIngressoTV.NodeCollegato == null))
                        {
                            vdLine line5 = this.AddLine(csa.UscitaTV, new gPoint(csa.UscitaTV.x, y), d);
                        }
                    }
                    // The TV drop can also come through an AmplifierNode4 child, decided by its
                    // multiswitch's free TV input or, when it has none, by IsTerminaleTv.
                    if (N.Impianto.IsTV)
                    {
                        AmplifierNode4 nd3 = csa.NodeSwitch.GetChild() as AmplifierNode4;
                        if (nd3 != null)
                        {
                            MultiswitchNode nd4 = nd3.GetChild() as MultiswitchNode;
                            if (nd4 != null)
                            {
                                if (nd4.NodeIngressoTV.NodeCollegato == null)
                                {
                                    vdLine line6 = this.AddLine(csa.UscitaTV, new gPoint(csa.UscitaTV.x, y), d);
                                }
                            }
                            else if (IsTerminaleTv(nd3))
                            {
                                this.AddLine(csa.UscitaTV, new gPoint(csa.UscitaTV.x, y), d);
                            }
                        }
                    }
                    // When an inductor power feed is required, the label starts lower by a read
                    // amount.
                    if (csa.AlimentazioneConInduttoreRichiesta)
                    {
                        this.AddCableText(d, new gPoint(csa.UscitaV1.x, csa.UscitaV1.y - EmbeddedData2.ReadDouble(126091)), new gPoint(csa.UscitaV1.x, y));
                    }
                    else
                    {
                        this.AddCableText(d, csa.UscitaV1, new gPoint(csa.UscitaV1.x, y));
                    }
                    l = new gPoint(csa.UscitaV1.x, y);
                }
            }
            return l;
        }

        /// <summary>
        /// Follows the same pattern as ComputeDerivatedRoute, except the derived outputs go through
        /// ComputeSplitterBranch, which advances the shared column position in csa. The drop
        /// distance comes from GetMultiswitchOffset. The running point is not lowered first, and no
        /// cable text is added.
        /// </summary>
        public gPoint ComputeSwitchOutputs(Node N, gPoint N0, TvRiserLayout csa)
        {
            SwitchRoute pcswitch = this.CreateSwitchRoute(N, N0);
            gPoint l = N0;
            Switch nd = N.DataElement as Switch;
            double num = this.GetMultiswitchOffset(N.Impianto);
            for (int i = EmbeddedData2.ReadInt32(126099); i < nd.NumeroUsciteDerivate; i += EmbeddedData2.ReadInt32(126103))
            {
                l = this.ComputeSplitterBranch(pcswitch.NodeSwitch.Uscite[i], pcswitch.UsciteDerivate[i], l, csa);
            }
            if (!nd.IsTerminale)
            {
                double y = Math.Min(pcswitch.UscitaV1.y - num, l.y);
                PlantNode d = pcswitch.NodeSwitch.EdgeOut;
                if (d != null)
                {
                    this.AddLine(pcswitch.UscitaV1, new gPoint(pcswitch.UscitaV1.x, y), d);
                    vdLine line = this.AddLine(pcswitch.UscitaH1, new gPoint(pcswitch.UscitaH1.x, y), d);
                    if ((N.Impianto.NodeLNB2 != null) || !N.Impianto.IsWideband)
                    {
                        vdLine line2 = this.AddLine(pcswitch.UscitaV2, new gPoint(pcswitch.UscitaV2.x, y), d);
                        vdLine line3 = this.AddLine(pcswitch.UscitaH2, new gPoint(pcswitch.UscitaH2.x, y), d);
                    }
                    if (N.Impianto.IsTV)
                    {
                        MultiswitchNode nd2 = pcswitch.NodeSwitch.GetChild() as MultiswitchNode;
                        if (nd2 != null)
                        {
                            if (nd2.NodeIngressoTV.NodeCollegato == null)
                            {
                                vdLine line4 = this.AddLine(pcswitch.UscitaTV, new gPoint(pcswitch.UscitaTV.x, y), d);
                            }
                        }
                    }
                    if (N.Impianto.IsTV)
                    {
                        AmplifierNode4 nd3 = pcswitch.NodeSwitch.GetChild() as AmplifierNode4;
                        if (nd3 != null)
                        {
                            MultiswitchNode nd4 = nd3.GetChild() as MultiswitchNode;
                            if (nd4 != null)
                            {
                                if (nd4.NodeIngressoTV.NodeCollegato == null)
                                {
                                    vdLine line5 = this.AddLine(pcswitch.UscitaTV, new gPoint(pcswitch.UscitaTV.x, y), d);
                                }
                            }
                            else if (IsTerminaleTv(nd3))
                            {
                                this.AddLine(pcswitch.UscitaTV, new gPoint(pcswitch.UscitaTV.x, y), d);
                            }
                        }
                    }
                    l = new gPoint(pcswitch.UscitaV1.x, y);
                }
            }
            return l;
        }

        /// <summary>
        /// Places a pass-through view, lays out its derived outputs, then draws the pass-through
        /// cable. It draws an L-shaped run when the next node is a divider, so the cable clears the
        /// divider block, and a straight drop otherwise. The result is the end of that cable, or
        /// the derived branches' low point when there is no EdgeOut.
        /// </summary>
        public gPoint ComputeDerivatore(Node N, gPoint N0)
        {
            PassThroughNodeView nd = this.CreatePassThroughNodeView(N, N0);
            double a = this.GetMultiswitchOffset(N.Impianto);
            int numeroUscite = nd.NodeDerivatore.NumeroUscite;
            gPoint l = N0;
            // Spacing is a read constant divided by NumeroUscite once it exceeds a threshold,
            // otherwise a default. The loop itself runs over Uscite.Count.
            double dy = numeroUscite > EmbeddedData2.ReadInt32(126107) ? (EmbeddedData2.ReadDouble(126119) / ((double)numeroUscite)) :
                EmbeddedData2.ReadDouble(126111);
            for (int i = EmbeddedData2.ReadInt32(126127); i < nd.NodeDerivatore.Uscite.Count; i += EmbeddedData2.ReadInt32(126139))
            {
                l = this.ComputeBranchPosition(nd.NodeDerivatore.Uscite[i], nd.UsciteDerivate[i], i, l, dy, EmbeddedData2.ReadInt32(126131) != 0,
                    EmbeddedData2.ReadInt32(126135) != 0);
            }
            if (N.EdgeOut != null)
            {
                if (N.EdgeOut.NodeB is DividerNode)
                {
                    double num4 = 0.0;
                    vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.UscitaDerivata);
                    if (blck != null)
                    {
                        num4 += blck.BoundingBox().Width;
                    }
                    gPoint point2 = new gPoint(nd.UscitaPass.x, l.y - a);
                    // The horizontal leg is half-width-like (Width divided by a read value) plus a
                    // read gap plus the UscitaDerivata block width. A missing block contributes 0.
                    gPoint pt = new gPoint(((point2.x + (nd.Width / EmbeddedData2.ReadDouble(126143))) + EmbeddedData2.ReadDouble(126151)) + num4, point2.y);
                    vdLine line = this.AddLine(nd.UscitaPass, point2, N.EdgeOut);
                    vdLine line2 = this.AddLine(point2, pt, N.EdgeOut);
                    this.AddCableText(N.EdgeOut, nd.UscitaPass, point2);
                    l = pt;
                }
                else
                {
                    // point3 is the view's own UscitaPass object, not a copy.
                    gPoint point3 = nd.UscitaPass;
                    point3.y -= a;
                    point3.y = Math.Min(point3.y, l.y);
                    vdLine line3 = this.AddLine(nd.UscitaPass, point3, N.EdgeOut);
                    this.AddCableText(N.EdgeOut, nd.UscitaPass, point3);
                    l = point3;
                }
            }
            return l;
        }

        /// <summary>
        /// Chooses between two read drop distances by the plant's multiswitch position. Value 0
        /// takes the first.
        /// </summary>
        public double GetMultiswitchOffset(Plant I)
        {
            if ((int)I.PosizioneMultiswitch == 0)
            {
                return EmbeddedData2.ReadDouble(126159);
            }
            return EmbeddedData2.ReadDouble(126167);
        }

        /// <summary>
        /// Places the amplifier drawing and drops vertical lines of length dy from its outputs,
        /// matching the plant type. TV-only plants get SAT1Low only; wideband single-SAT plants get
        /// both SAT1 outputs; other plants get all four SAT outputs. A TV output line is added only
        /// when the plant and the incoming signal are TV and IsTerminaleTv holds.
        /// </summary>
        public gPoint ComputeSatelliteRoute(Node N, gPoint N0)
        {
            Plant impianto = N.Impianto;
            AmplifierDrawing ndsat = this.CreateAmplifierDrawing(N, N0);
            double dy = this.GetMultiswitchOffset(impianto);
            gPoint l = ndsat.UscitaSAT1Low;
            if (impianto.IsSoloTV)
            {
                this.AddLine(ndsat.UscitaSAT1Low, this.OffsetY(ndsat.UscitaSAT1Low, -dy), ndsat.NodeAmplificatore.EdgeOut);
            }
            else
            {
                if (impianto.IsWideband1SAT)
                {
                    this.AddLine(ndsat.UscitaSAT1Low, this.OffsetY(ndsat.UscitaSAT1Low, -dy), ndsat.NodeAmplificatore.EdgeOut);
                    vdLine line = this.AddLine(ndsat.UscitaSAT1High, this.OffsetY(ndsat.UscitaSAT1High, -dy), ndsat.NodeAmplificatore.EdgeOut);
                }
                else
                {
                    vdLine line2 = this.AddLine(ndsat.UscitaSAT1Low, this.OffsetY(ndsat.UscitaSAT1Low, -dy), ndsat.NodeAmplificatore.EdgeOut);
                    vdLine line3 = this.AddLine(ndsat.UscitaSAT1High, this.OffsetY(ndsat.UscitaSAT1High, -dy), ndsat.NodeAmplificatore.EdgeOut);
                    vdLine line4 = this.AddLine(ndsat.UscitaSAT2Low, this.OffsetY(ndsat.UscitaSAT2Low, -dy), ndsat.NodeAmplificatore.EdgeOut);
                    vdLine line5 = this.AddLine(ndsat.UscitaSAT2High, this.OffsetY(ndsat.UscitaSAT2High, -dy), ndsat.NodeAmplificatore.EdgeOut);
                }
                if (impianto.IsTV)
                {
                    if (N.EdgeIn.SegnaleIN.IsTV)
                    {
                        if (IsTerminaleTv(N))
                        {
                            vdLine line6 = this.AddLine(ndsat.UscitaTV, this.OffsetY(ndsat.UscitaTV, -dy), ndsat.NodeAmplificatore.EdgeOut);
                        }
                    }
                }
            }
            // The cable label is added only for multiswitch position 0.
            if ((int)impianto.PosizioneMultiswitch == 0)
            {
                this.AddCableText(ndsat.EdgeOut, ndsat.UscitaSAT1Low, this.OffsetY(ndsat.UscitaSAT1Low, -dy));
            }
            // The returned point is the foot of the SAT1Low drop, which is where the next stage
            // continues.
            return this.OffsetY(l, -dy);
        }

        /// <summary>
        /// Horizontal counterpart of ComputeSatelliteRoute. Lines run right by a read dx with the
        /// same plant-type cases, and the combined TV condition is checked in one test. The edge
        /// label is always added, at the midpoint of a read-length segment, moved vertically. The
        /// returned point is the end of the SAT1Low line.
        /// </summary>
        public gPoint ComputeOsatRoute(Node N, gPoint N0)
        {
            Plant impianto = N.Impianto;
            AmplifierBlockInsert ndosat = this.CreateAmplifierBlockInsert(N, N0);
            double dx = EmbeddedData2.ReadDouble(126175);
            gPoint l = ndosat.UscitaOSAT1Low;
            if (impianto.IsSoloTV)
            {
                vdLine line = this.AddLine(ndosat.UscitaOSAT1Low, this.OffsetX(ndosat.UscitaOSAT1Low, dx), ndosat.NodeAmplificatore.EdgeOut);
            }
            else
            {
                if (impianto.IsWideband1SAT)
                {
                    vdLine line2 = this.AddLine(ndosat.UscitaOSAT1Low, this.OffsetX(ndosat.UscitaOSAT1Low, dx), ndosat.NodeAmplificatore.EdgeOut);
                    vdLine line3 = this.AddLine(ndosat.UscitaOSAT1High, this.OffsetX(ndosat.UscitaOSAT1High, dx), ndosat.NodeAmplificatore.EdgeOut);
                }
                else
                {
                    vdLine line4 = this.AddLine(ndosat.UscitaOSAT1Low, this.OffsetX(ndosat.UscitaOSAT1Low, dx), ndosat.NodeAmplificatore.EdgeOut);
                    vdLine line5 = this.AddLine(ndosat.UscitaOSAT1High, this.OffsetX(ndosat.UscitaOSAT1High, dx), ndosat.NodeAmplificatore.EdgeOut);
                    vdLine line6 = this.AddLine(ndosat.UscitaOSAT2Low, this.OffsetX(ndosat.UscitaOSAT2Low, dx), ndosat.NodeAmplificatore.EdgeOut);
                    vdLine line7 = this.AddLine(ndosat.UscitaOSAT2High, this.OffsetX(ndosat.UscitaOSAT2High, dx), ndosat.NodeAmplificatore.EdgeOut);
                }
                if (impianto.IsTV && (N.EdgeIn.SegnaleIN.IsTV && IsTerminaleTv(N)))
                {
                    this.AddLine(ndosat.UscitaOTV, this.OffsetX(ndosat.UscitaOTV, dx), ndosat.NodeAmplificatore.EdgeOut);
                }
            }
            gPoint item = this.MidPoint(ndosat.UscitaOSAT1Low, this.OffsetX(ndosat.UscitaOSAT1Low, EmbeddedData2.ReadDouble(126183)));
            item.y -= EmbeddedData2.ReadDouble(126191);
            string text = string.Format(CableTextFormats.CodiceELunghezzaCavo, ndosat.NodeAmplificatore.EdgeOut.DataElement.Codice,
                ndosat.NodeAmplificatore.EdgeOut.Lunghezza.ToString(ResourceDataReader.ReadPackedString(15474)));
            this.AddEdgeText(ndosat.NodeAmplificatore.EdgeOut, item, text, EmbeddedData2.ReadDouble(126199), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(126207), (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(126211));
            return this.OffsetX(l, dx);
        }

        /// <summary>
        /// Scales each coordinate sum by a factor read from EmbeddedData2, separately for x and y.
        /// The result is a new point.
        /// </summary>
        public gPoint MidPoint(gPoint l, gPoint l8)
        {
            return new gPoint(EmbeddedData2.ReadDouble(126215) * (l.x + l8.x), EmbeddedData2.ReadDouble(126223) * (l.y + l8.y));
        }

        public double MidPointX(gPoint l, gPoint l8)
        {
            return this.MidPoint(l, l8).x;
        }

        public double MidPointY(gPoint l, gPoint l8)
        {
            return this.MidPoint(l, l8).y;
        }

        /// <summary>
        /// Takes the root of the x and y differences, each raised to a power read from
        /// EmbeddedData2.
        /// </summary>
        public double Distance(gPoint l, gPoint l8)
        {
            return Math.Sqrt(Math.Pow((l.x - l8.x), EmbeddedData2.ReadDouble(126231)) + Math.Pow((l.y - l8.y), EmbeddedData2.ReadDouble(126239)));
        }

        /// <summary>
        /// Places one attenuator at the insert's insertion point and a second one shifted right by
        /// a read distance. Only the second is returned. Both are null when the node carries no
        /// attenuator.
        /// </summary>
        public vdInsert AddInsertPair(Node c, vdInsert ins)
        {
            gPoint first = ins.InsertionPoint;
            gPoint l = this.OffsetX(ins.InsertionPoint, EmbeddedData2.ReadDouble(126247));
            vdInsert insert = this.AddAttenuator(c, first);
            return this.AddAttenuator(c, l);
        }

        /// <summary>
        /// An AttenuatorHolder with an attenuator other than AttenuatoreAssente uses its attenuator
        /// code and a fibre legend entry, and returns there, even if the block is missing. Every
        /// other node falls through to the IAttenuator test, which draws only when
        /// AttenuatorePresente is set. The result is null when nothing is drawn.
        /// </summary>
        public vdInsert AddAttenuator(Node c, gPoint l)
        {
            vdBlock blck;
            AttenuatorHolder d = c as AttenuatorHolder;
            vdInsert ins = null;
            if (d != null)
            {
                if (!d.Attenuatore.Equals(Attenuator.AttenuatoreAssente))
                {
                    blck = this.Document.Blocks.FindName(ResourceStrings.Attenuatore);
                    if (blck != null)
                    {
                        ins = this.AddInsert(l, blck);
                        vdAttrib attrib = this.SetAttributeValue(ins, XPropNames.AttribDescrizione, d.Attenuatore.Codice);
                        this.SetXProperty(ins, XPropNames.XPropId, c.Id);
                        LegendEntry item = new LegendEntry
                        {
                            Descrizione = DescriptionNames.AttenuatoreFibra,
                            VdFigure = ins
                        };
                        if (this.legendEntries != null)
                        {
                            this.legendEntries.Add(item);
                        }
                    }
                    return ins;
                }
            }
            IAttenuator nd = c as IAttenuator;
            if ((nd != null) && nd.AttenuatorePresente)
            {
                blck = this.Document.Blocks.FindName(ResourceStrings.Attenuatore);
                if (blck != null)
                {
                    ins = this.AddInsert(l, blck);
                    vdAttrib attrib2 = this.SetAttributeValue(ins, XPropNames.AttribDescrizione, nd.AttenuatoreCodice);
                    this.SetXProperty(ins, XPropNames.XPropId, c.Id);
                    LegendEntry cd3 = new LegendEntry
                    {
                        Descrizione = DescriptionNames.Attenuatore,
                        VdFigure = ins
                    };
                    if (this.legendEntries != null)
                    {
                        this.legendEntries.Add(cd3);
                    }
                }
            }
            return ins;
        }

        /// <summary>
        /// Draws a bracket: down from l1 by dy, across to l2's x, and then to l2. For l1=(0,10),
        /// l2=(5,10) and dy=3 the vertices are (0,10), (0,7), (5,7), (5,10). With ins set, a cable
        /// label goes beside l1.
        /// </summary>
        public vdPolyline AddBracketPolyline(PlantNode d, gPoint l1, gPoint l2, double dy, bool ins = false)
        {
            Vertexes pts = new Vertexes();
            pts.Add(l1.Clone() as gPoint);
            pts.Add(new Vertex
            {
                x = l1.x,
                y = l1.y - dy
            });
            pts.Add(new Vertex
            {
                x = l2.x,
                y = l1.y - dy
            });
            pts.Add(l2.Clone() as gPoint);
            vdPolyline pl = this.AddPolyline(pts, d);
            if (ins)
            {
                // The label's drop is the y gap between two vertices chosen by read indexes,
                // divided by a read divisor. It is measured from the vertex list just built.
                double dy2 = Math.Abs(((gPoint)pts[EmbeddedData2.ReadInt32(126255)]).y - ((gPoint)pts[EmbeddedData2.ReadInt32(126259)]).y) / EmbeddedData2.ReadDouble(126263);
                this.AddCableText(d, new gPoint(l1.x, l1.y - dy2), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(126271));
            }
            return pl;
        }

        /// <summary>
        /// Adds the dish code above the insert's top middle and the element code at its lower
        /// right, and returns the union of their text boxes. The first branch applies only when the
        /// wizard's satellite and dish counts equal read values; there, the plant's second LNB node
        /// gets its element code only. Other nodes use a second set of offsets, heights and
        /// justifications. With neither element, an empty Box is returned.
        /// </summary>
        public Box ComputeBoundingBox(TerminalNode node, vdInsert ins)
        {
            Box box = new Box();
            if (node.Impianto.ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(126275)
                && node.Impianto.ImpiantoWizard.NumeroParabole == EmbeddedData2.ReadInt32(126279))
            {
                if (node.Impianto.NodeLNB2 == node)
                {
                    if (node.DataElement != null)
                    {
                        gPoint point = new gPoint(ins.BoundingBox.Right, ins.BoundingBox.Bottom + EmbeddedData2.ReadDouble(126283));
                        box = this.AddNodeText(node, point, node.DataElement.Codice, EmbeddedData2.ReadDouble(126291), (VdConstHorJust)EmbeddedData2.ReadInt32(126299), (VdConstVerJust)EmbeddedData2.ReadInt32(126303)).BoundingBox;
                    }
                    return box;
                }
                if (node.ParabolaDataElement != null)
                {
                    gPoint top = new gPoint(ins.BoundingBox.MidPoint.x, ins.BoundingBox.Top + EmbeddedData2.ReadDouble(126307));
                    box = this.AddNodeText(node, top, node.ParabolaDataElement.Codice, EmbeddedData2.ReadDouble(126315), (VdConstHorJust)EmbeddedData2.ReadInt32(126323), (VdConstVerJust)EmbeddedData2.ReadInt32(126327)).BoundingBox;
                }
                if (node.DataElement != null)
                {
                    gPoint bottom = new gPoint(ins.BoundingBox.Right, ins.BoundingBox.Bottom + EmbeddedData2.ReadDouble(126331));
                    box.AddBox(this.AddNodeText(node, bottom, node.DataElement.Codice, EmbeddedData2.ReadDouble(126339), (VdConstHorJust)EmbeddedData2.ReadInt32(126347), (VdConstVerJust)EmbeddedData2.ReadInt32(126351)).BoundingBox);
                }
                return box;
            }
            if (node.ParabolaDataElement != null)
            {
                gPoint top = new gPoint(ins.BoundingBox.MidPoint.x, ins.BoundingBox.Top + EmbeddedData2.ReadDouble(126355));
                box = this.AddNodeText(node, top, node.ParabolaDataElement.Codice, EmbeddedData2.ReadDouble(126363), (VdConstHorJust)EmbeddedData2.ReadInt32(126371), (VdConstVerJust)EmbeddedData2.ReadInt32(126375)).BoundingBox;
            }
            if (node.DataElement != null)
            {
                gPoint bottom = new gPoint(ins.BoundingBox.Right, ins.BoundingBox.Bottom + EmbeddedData2.ReadDouble(126379));
                box.AddBox(this.AddNodeText(node, bottom, node.DataElement.Codice, EmbeddedData2.ReadDouble(126387), (VdConstHorJust)EmbeddedData2.ReadInt32(126395), (VdConstVerJust)EmbeddedData2.ReadInt32(126399)).BoundingBox);
            }
            return box;
        }

        /// <summary>
        /// Draws the supply only when the node's Alimentatore string is longer than a read
        /// threshold. It is placed at the insert's left edge, raised above its bottom by a read
        /// offset. Returns null otherwise.
        /// </summary>
        public vdInsert AddExternalPowerSupply(TerminalNode node, vdInsert ins)
        {
            vdInsert insert = null;
            if (node.Alimentatore.Length > EmbeddedData2.ReadInt32(126403))
            {
                gPoint point = new gPoint(ins.BoundingBox.Left, ins.BoundingBox.Bottom + EmbeddedData2.ReadDouble(126407));
                insert = this.AddExternalPowerSupply(node.Alimentatore, point);
            }
            return insert;
        }

        /// <summary>
        /// Places the Alimentatore1 block with its description and a legend entry. Unlike the
        /// public overloads, it sets no Id XProperty.
        /// </summary>
        private vdInsert AddExternalPowerSupply(string s, gPoint l)
        {
            vdInsert insert = null;
            vdBlock blck = this.Document.Blocks.FindName(ResourceStrings.Alimentatore1);
            if (blck != null)
            {
                insert = this.AddInsert(l, blck);
                vdAttrib attrib = this.SetAttributeValue(insert, XPropNames.AttribDescAlimentatore, s);
                LegendEntry entry = new LegendEntry
                {
                    Descrizione = DescriptionNames.AlimentatoreEsterno,
                    VdFigure = insert
                };
                if (this.legendEntries != null)
                {
                    this.legendEntries.Add(entry);
                }
            }
            return insert;
        }

        /// <summary>
        /// Joins p1 to p3 and p2 to p4 with two polylines whose horizontal runs sit at the
        /// mid-height of p1 and p3, moved apart by ±offset. The offset is the p1–p2 distance over a
        /// read divisor. Which run goes above depends on whether p1 is left or right of p3, so the
        /// two paths don't cross. Equal x values give two straight lines.
        /// </summary>
        public void AddCrossingLines(gPoint p1, gPoint p2, gPoint p3, gPoint p4, PlantNode d, bool label = true)
        {
            double offset = this.Distance(p1, p2) / EmbeddedData2.ReadDouble(126415);
            double y = this.MidPointY(p1, p3);
            if (p1.x < p3.x)
            {
                Vertexes first = new Vertexes();
                first.Add(p1);
                first.Add(new gPoint(p1.x, y - offset));
                first.Add(new gPoint(p3.x, y - offset));
                first.Add(p3);
                vdPolyline pl1 = this.AddPolyline(first, d);
                Vertexes second = new Vertexes();
                second.Add(p2);
                second.Add(new gPoint(p2.x, y + offset));
                second.Add(new gPoint(p4.x, y + offset));
                second.Add(p4);
                vdPolyline pl2 = this.AddPolyline(second, d);
                if (label)
                {
                    this.AddCableText(d, new gPoint { x = p1.x - EmbeddedData2.ReadDouble(126423), y = y }, (VdConstHorJust)EmbeddedData2.ReadInt32(126431));
                }
            }
            else if (p1.x > p3.x)
            {
                Vertexes first = new Vertexes();
                first.Add(p1);
                first.Add(new gPoint(p1.x, y + offset));
                first.Add(new gPoint(p3.x, y + offset));
                first.Add(p3);
                this.AddPolyline(first, d);
                Vertexes second = new Vertexes();
                second.Add(p2);
                second.Add(new gPoint(p2.x, y - offset));
                second.Add(new gPoint(p4.x, y - offset));
                second.Add(p4);
                vdPolyline pl2 = this.AddPolyline(second, d);
                if (label)
                {
                    this.AddCableText(d, new gPoint { x = p2.x + EmbeddedData2.ReadDouble(126435), y = y }, (VdConstHorJust)EmbeddedData2.ReadInt32(126443));
                }
            }
            else
            {
                vdLine line = this.AddLine(p1, p3, d);
                this.AddLine(p2, p4, d);
                if (label)
                {
                    this.AddCableText(d, new gPoint { x = p1.x - EmbeddedData2.ReadDouble(126447), y = y }, (VdConstHorJust)EmbeddedData2.ReadInt32(126455));
                }
            }
        }

        /// <summary>
        /// Draws a horizontal, vertical, horizontal route through the mid-height of the two points
        /// and labels it at p2's column; the two unequal-x cases differ only in justification.
        /// Equal x values give a straight line labelled at p1's column.
        /// </summary>
        public void AddHorizontalConnector(gPoint p1, gPoint p2, PlantNode d)
        {
            double y = (p1.y + p2.y) / EmbeddedData2.ReadDouble(126459);
            if (p1.x < p2.x)
            {
                Vertexes pts = new Vertexes();
                pts.Add(p1);
                pts.Add(new gPoint(p1.x, y));
                pts.Add(new gPoint(p2.x, y));
                pts.Add(p2);
                vdPolyline pl = this.AddPolyline(pts, d);
                this.AddCableText(d, new gPoint { x = p2.x, y = y }, (VdConstHorJust)EmbeddedData2.ReadInt32(126467));
            }
            else if (p1.x > p2.x)
            {
                Vertexes pts = new Vertexes();
                pts.Add(p1);
                pts.Add(new gPoint(p1.x, y));
                pts.Add(new gPoint(p2.x, y));
                pts.Add(p2);
                vdPolyline pl = this.AddPolyline(pts, d);
                this.AddCableText(d, new gPoint { x = p2.x, y = y }, (VdConstHorJust)EmbeddedData2.ReadInt32(126471));
            }
            else
            {
                vdLine line = this.AddLine(p1, p2, d);
                this.AddCableText(d, new gPoint { x = p1.x, y = y }, (VdConstHorJust)EmbeddedData2.ReadInt32(126475));
            }
        }

        /// <summary>
        /// The text is added to the layout first and then scaled by a read factor until its width
        /// is strictly less than maxWidth. A width exactly equal to maxWidth still shrinks.
        /// </summary>
        public vdText CreateFittedText(gPoint l, string s, double dh, VdConstHorJust hj, VdConstVerJust vj, double maxWidth)
        {
            vdText text = this.CreateText(l, s, dh, hj, vj);
            while (text.BoundingBox.Width >= maxWidth)
            {
                text.Height *= EmbeddedData2.ReadDouble(126479);
                text.Update();
            }
            return text;
        }

        /// <summary>
        /// Same shrinking loop as CreateFittedText, applied to a text that is not added to the
        /// document.
        /// </summary>
        public vdText CreateFittedDetachedText(gPoint l, string s, double dh, VdConstHorJust hj, VdConstVerJust vj, double maxWidth)
        {
            vdText text = this.CreateDetachedText(l, s, dh, hj, vj);
            while (text.BoundingBox.Width >= maxWidth)
            {
                text.Height *= EmbeddedData2.ReadDouble(126487);
                text.Update();
            }
            return text;
        }

        /// <summary>
        /// Each Create* factory below builds a view that shares this drawer's document and legend
        /// list, so its legend entries land in the same list. Where a node back-reference is set,
        /// it is assigned before the view places itself.
        /// </summary>
        public SourceNode CreateSourceNode(Node c, gPoint l)
        {
            SourceNode view = new SourceNode(this.Document, c, this.legendEntries);
            view.SetPosition(l);
            return view;
        }

        public SatelliteNode CreateSatelliteNode(Node c, gPoint l)
        {
            SatelliteNode view = new SatelliteNode(this.Document, c, this.legendEntries);
            view.NodeLNB.DLNB = view;
            // The LNB node is given its view before SetPosition runs.
            view.SetPosition(l);
            return view;
        }

        public PanelNode CreatePanelNode(Node c, gPoint l)
        {
            PanelNode view = new PanelNode(this.Document, c, this.legendEntries);
            view.SetPosition(l);
            return view;
        }

        public AmplifierDrawing CreateAmplifierDrawing(Node c, gPoint l)
        {
            AmplifierDrawing view = new AmplifierDrawing(this.Document, c, this.legendEntries);
            view.NodeAmplificatore.DAmplificatore = view;
            view.SetInsertionPoint(l);
            return view;
        }

        public AmplifierBlockInsert CreateAmplifierBlockInsert(Node c, gPoint l)
        {
            AmplifierBlockInsert view = new AmplifierBlockInsert(this.Document, c, this.legendEntries);
            view.NodeAmplificatore.DAmplificatoreOrizzontale = view;
            // The view both positions and rotates itself through PlaceAndRotate.
            view.PlaceAndRotate(l);
            return view;
        }

        public ConnectorRoute CreateConnectorRoute(Node c, gPoint l)
        {
            ConnectorRoute view = new ConnectorRoute(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public OutletRoute CreateOutletRoute(Node c, gPoint l)
        {
            OutletRoute view = new OutletRoute(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public AtticBoxPlacer CreateAtticBoxPlacer(AtticBox2 c, gPoint l)
        {
            AtticBoxPlacer view = new AtticBoxPlacer(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public ComponentBox CreateComponentBox(AtticBox c, gPoint l)
        {
            ComponentBox view = new ComponentBox(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public CentralinoDrawer CreateCentralinoDrawer(Node c, gPoint l)
        {
            CentralinoDrawer view = new CentralinoDrawer(this.Document, c, this.legendEntries);
            view.NodeCentralino.DCentralino = view;
            view.DrawAt(l);
            return view;
        }

        public BoxLayout CreateBoxLayout(DivisorConfiguration c, gPoint l)
        {
            BoxLayout view = new BoxLayout(this.Document, c, this.legendEntries);
            view.Draw(l);
            return view;
        }

        public PassThroughNodeView CreatePassThroughNodeView(Node c, gPoint l)
        {
            PassThroughNodeView view = new PassThroughNodeView(this.Document, c, this.legendEntries);
            view.NodeDerivatore.DDerivatore = view;
            view.Place(l);
            return view;
        }

        public FanOutNodeView CreateFanOutNodeView(Node c, gPoint l)
        {
            FanOutNodeView view = new FanOutNodeView(this.Document, c, this.legendEntries);
            view.NodeDerivatore.DDerivatoreOrizzontale = view;
            view.Place(l);
            return view;
        }

        public TvAmplifierRoute CreateTvAmplifierRoute(Node c, gPoint l)
        {
            TvAmplifierRoute view = new TvAmplifierRoute(this.Document, c, this.legendEntries);
            view.NodeAmplificatore.DAmplificatoreTVOrizzontale = view;
            view.PlaceAt(l);
            return view;
        }

        public DivisorNodeView CreateDivisorNodeView(Node c, gPoint l)
        {
            DivisorNodeView view = new DivisorNodeView(this.Document, c, this.legendEntries);
            view.Place(l);
            return view;
        }

        public TerminalNode2 CreateTerminalNode2(Node c, gPoint l)
        {
            TerminalNode2 view = new TerminalNode2(this.Document, c, this.legendEntries);
            view.PlaceLabels(l);
            return view;
        }

        public PinLabelNode CreatePinLabelNode(Node c, gPoint l)
        {
            PinLabelNode view = new PinLabelNode(this.Document, c, this.legendEntries);
            view.Draw(l);
            return view;
        }

        public DividerNode2 CreateDividerNode2(Node c, gPoint l)
        {
            DividerNode2 view = new DividerNode2(this.Document, c, this.legendEntries);
            view.NodeDivisore.DDivisoreTesta = view;
            view.Draw(l);
            return view;
        }

        public SplitterLayout CreateSplitterLayout(Node c, gPoint l)
        {
            SplitterLayout view = new SplitterLayout(this.Document, c, this.legendEntries);
            view.NodeDivisoreTestaOttico.DDivisoreTesta = view;
            view.PlaceAt(l);
            return view;
        }

        public ApartmentPlacement CreateApartmentPlacement(ReceiverNode c, gPoint l)
        {
            ApartmentPlacement view = new ApartmentPlacement(this.Document, c, this.legendEntries);
            view.InsertBlock(l);
            return view;
        }

        public OpticalReceiverRoute CreateOpticalReceiverRoute(Node c, gPoint l)
        {
            OpticalReceiverRoute view = new OpticalReceiverRoute(this.Document, c, this.legendEntries);
            view.NodeRicevitoreOttico.DRicevitore = view;
            view.PlaceAt(l);
            return view;
        }

        public DoubleParabolaReceiver CreateDoubleParabolaReceiver(Node c, gPoint l)
        {
            DoubleParabolaReceiver view = new DoubleParabolaReceiver(this.Document, c, this.legendEntries);
            view.NodeRicevitoreOttico.DRicevitore = view;
            view.PlaceAt(l);
            return view;
        }

        public OpticalReceiverThreeRoute CreateOpticalReceiverThreeRoute(Node c, gPoint l)
        {
            OpticalReceiverThreeRoute view = new OpticalReceiverThreeRoute(this.Document, c, this.legendEntries);
            view.NodeRicevitoreOttico.DRicevitore = view;
            view.PlaceAt(l);
            return view;
        }

        public SwitchRoute CreateSwitchRoute(Node c, gPoint l)
        {
            SwitchRoute view = new SwitchRoute(this.Document, c, this.legendEntries);
            view.NodeSwitch.DSwitch = view;
            view.PlaceAt(l);
            return view;
        }

        public HorizontalSwitch CreateHorizontalSwitch(Node c, gPoint l)
        {
            HorizontalSwitch view = new HorizontalSwitch(this.Document, c, this.legendEntries);
            view.NodeSwitch.DSwitchOrizzontale = view;
            view.PlaceAt(l);
            return view;
        }

        public Connector CreateConnector(Node c, gPoint l)
        {
            Connector view = new Connector(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public SwitchHeadRoute CreateSwitchHeadRoute(Node c, gPoint l)
        {
            SwitchHeadRoute view = new SwitchHeadRoute(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public PlainLabel CreatePlainLabel(Node c, gPoint l)
        {
            PlainLabel view = new PlainLabel(this.Document, c, this.legendEntries);
            view.NodePresa.DPresa = view;
            view.InsertBlock(l);
            return view;
        }

        public RotatableLabel CreateRotatableLabel(Node c, gPoint l, RotatableLabel.TextDirection direction)
        {
            RotatableLabel view = new RotatableLabel(this.Document, c, this.legendEntries);
            // The direction is set before InsertBlock, so the block is inserted with the chosen
            // text direction.
            view.Direction = direction;
            view.NodePresa.DPresaOrizzontale = view;
            view.InsertBlock(l);
            return view;
        }

        public DistributionTreeDrawer CreateDistributionTreeDrawer(Node c, gPoint l)
        {
            DistributionTreeDrawer view = new DistributionTreeDrawer(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public TvSwitchLayout CreateTvSwitchLayout(Node c, gPoint l)
        {
            TvSwitchLayout view = new TvSwitchLayout(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public TvRiserLayout CreateTvRiserLayout(Node c, gPoint l)
        {
            TvRiserLayout view = new TvRiserLayout(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public AlternateDistributionDrawer CreateAlternateDistributionDrawer(Node c, gPoint l)
        {
            AlternateDistributionDrawer view = new AlternateDistributionDrawer(this.Document, c, this.legendEntries);
            view.PlaceAt(l);
            return view;
        }

        public NodeLayout CreateNodeLayout(Node c, gPoint l)
        {
            NodeLayout view = new NodeLayout(this.Document, c, this.legendEntries);
            // The back-link goes on the view's NodeUscitaSwitch, whose DUscitaDerivataSwitch
            // insertion point ComputeSplitterBranch later uses as its target.
            view.NodeUscitaSwitch.DUscitaDerivataSwitch = view;
            view.PlaceAt(l);
            return view;
        }

        /// <summary>
        /// Adds nothing when s is empty. Otherwise it builds an MText on the given layer, starting
        /// a read offset right of the insert's left edge and below its insertion point by a
        /// fraction of its height. It lowers the text height until the MText is no taller than the
        /// insert, then adds the MText to the block's entities, not to the layout.
        /// </summary>
        public void AddLayerNote(vdDocument doc, vdLayer layer, vdInsert ins, vdBlock block, string s)
        {
            if (s != string.Empty)
            {
                vdMText text = new vdMText();
                bool flag = text.SetUnRegisterDocument(doc);
                bool flag2 = text.setDocumentDefaults();
                text.BoxWidth = EmbeddedData2.ReadDouble(126495);
                text.Height = EmbeddedData2.ReadDouble(126503);
                text.TextString = s;
                text.InsertionPoint = new gPoint(ins.BoundingBox.Left + EmbeddedData2.ReadDouble(126511), ins.InsertionPoint.y - ins.BoundingBox.Height / EmbeddedData2.ReadDouble(126519));
                text.VerJustify = (VdConstVerJust)EmbeddedData2.ReadInt32(126527);
                text.Layer = layer;
                // Each step lowers the height by a fixed amount and recomputes the bounding box,
                // so the loop ends once the box height is at most the insert height.
                while (text.BoundingBox.Height > ins.BoundingBox.Height)
                {
                    text.Height = text.Height - EmbeddedData2.ReadDouble(126531);
                    text.Update();
                }
                block.Entities.AddItem(text);
            }
        }
    }
}

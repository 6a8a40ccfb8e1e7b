/*
 * Places the labels of a terminal insert that has connection points on its top, left and right
 * edges. PlaceLabels first runs the base labelling. It then writes the description attribute,
 * draws three level symbols and writes seven texts. Their offsets, sizes, justifications and
 * strings are all read by numeric key from EmbeddedData2 and ResourceDataReader. The connection
 * points are properties rebuilt from Limiti on every read, so the labels follow the current
 * bounds. Three static helpers compute label positions from two Connector objects and the bounding
 * box of the block named ResourceStrings.PAR4, looked up in the document's blocks.
 */
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
    /// <summary>
    /// Keeps no state of its own: all geometry comes from the base class's Limiti, Left and Right
    /// plus stored constants.
    /// </summary>
    public class TerminalNode2 : BlockInsertBase
    {
        /// <summary>
        /// Passes the document, node and legend entries unchanged to the base constructor and sets
        /// up nothing else.
        /// </summary>
        public TerminalNode2(vdDocument d, Node node, List<LegendEntry> c) : base(d, node, c)
        {
        }

        /// <summary>
        /// Runs the base labelling before adding this type's attribute, symbols and texts, all
        /// anchored on the connection-point properties below.
        /// </summary>
        public override void PlaceLabels(gPoint pt)
        {
            base.PlaceLabels(pt);

            // The description attribute on the insert takes the code of the node's data element.
            CadHelper.WriteAttribute(VdInsert, XPropNames.AttribDescrizione, Nodo.DataElement.Codice);
            // Each stored integer is cast straight to AttenuationLevel with no range check, and
            // the symbol is drawn at the matching point.
            CadHelper.DrawLevelSymbol(UscitaTV1, (AttenuationLevel)EmbeddedData2.ReadInt32(102447));
            CadHelper.DrawLevelSymbol(UscitaTV2, (AttenuationLevel)EmbeddedData2.ReadInt32(102451));
            CadHelper.DrawLevelSymbol(IngressoTV, (AttenuationLevel)EmbeddedData2.ReadInt32(102455));

            // The input texts sit below their input points by a stored offset. Each WriteText call
            // takes a position, a string, a stored double, then horizontal and vertical
            // justification.
            vdText attributoVelocitàIngressoV = CadHelper.WriteText(Nodo, new gPoint(IngressoV.x, IngressoV.y - EmbeddedData2.ReadDouble(102459)), ResourceDataReader.ReadPackedString(112225), EmbeddedData2.ReadDouble(102467), (VdConstHorJust)EmbeddedData2.ReadInt32(102475), (VdConstVerJust)EmbeddedData2.ReadInt32(102479));
            vdText attributoVelocitàIngressoH = CadHelper.WriteText(Nodo, new gPoint(IngressoH.x, IngressoH.y - EmbeddedData2.ReadDouble(102483)), ResourceDataReader.ReadPackedString(125344), EmbeddedData2.ReadDouble(102491), (VdConstHorJust)EmbeddedData2.ReadInt32(102499), (VdConstVerJust)EmbeddedData2.ReadInt32(102503));

            CadHelper.WriteText(Nodo, new gPoint(IngressoTV.x, IngressoTV.y - EmbeddedData2.ReadDouble(102507)), ResourceDataReader.ReadPackedString(80428), EmbeddedData2.ReadDouble(102515), (VdConstHorJust)EmbeddedData2.ReadInt32(102523), (VdConstVerJust)EmbeddedData2.ReadInt32(102527));

            // The left-side texts share the X value Left plus a stored offset and take each Y from
            // the matching output point, so they line up in a column.
            CadHelper.WriteText(Nodo, new gPoint(Left + EmbeddedData2.ReadDouble(102531), UscitaV1.y), ResourceDataReader.ReadPackedString(125347), EmbeddedData2.ReadDouble(102539), (VdConstHorJust)EmbeddedData2.ReadInt32(102547), (VdConstVerJust)EmbeddedData2.ReadInt32(102551));
            CadHelper.WriteText(Nodo, new gPoint(Left + EmbeddedData2.ReadDouble(102555), UscitaH1.y), ResourceDataReader.ReadPackedString(125352), EmbeddedData2.ReadDouble(102563), (VdConstHorJust)EmbeddedData2.ReadInt32(102571), (VdConstVerJust)EmbeddedData2.ReadInt32(102575));
            vdText attributoVelocitàT1 = CadHelper.WriteText(Nodo, new gPoint(Left + EmbeddedData2.ReadDouble(102579), UscitaTV1.y), ResourceDataReader.ReadPackedString(125357), EmbeddedData2.ReadDouble(102587), (VdConstHorJust)EmbeddedData2.ReadInt32(102595), (VdConstVerJust)EmbeddedData2.ReadInt32(102599));

            // The right-side texts mirror the left ones, with the offset measured inward from
            // Right.
            vdText attributoVelocitàV2 = CadHelper.WriteText(Nodo, new gPoint(Right - EmbeddedData2.ReadDouble(102603), UscitaV2.y), ResourceDataReader.ReadPackedString(125364), EmbeddedData2.ReadDouble(102611), (VdConstHorJust)EmbeddedData2.ReadInt32(102619), (VdConstVerJust)EmbeddedData2.ReadInt32(102623));
            vdText attributoVelocitàH2 = CadHelper.WriteText(Nodo, new gPoint(Right - EmbeddedData2.ReadDouble(102627), UscitaH2.y), ResourceDataReader.ReadPackedString(125369), EmbeddedData2.ReadDouble(102635), (VdConstHorJust)EmbeddedData2.ReadInt32(102643), (VdConstVerJust)EmbeddedData2.ReadInt32(102647));
            vdText attributoVelocitàT2 = CadHelper.WriteText(Nodo, new gPoint(Right - EmbeddedData2.ReadDouble(102651), UscitaTV2.y), ResourceDataReader.ReadPackedString(125374), EmbeddedData2.ReadDouble(102659), (VdConstHorJust)EmbeddedData2.ReadInt32(102667), (VdConstVerJust)EmbeddedData2.ReadInt32(102671));
        }
        /// <summary>
        /// X is a stored factor times (Nodo.IngressoV1.x + Parent.IngressoH1.x minus the block
        /// width), plus an offset. For example, x values 10 and 30 with width 4 give a bracket of
        /// 36. Y stacks the block height and two offsets above Nodo.IngressoH1.y.
        /// </summary>
        public static gPoint GetFirstLabelPoint(Connector Nodo, Connector Parent, vdDocument doc)
        {
            vdBlock cartiglio = doc.Blocks.FindName(ResourceStrings.PAR4);

            var y = Nodo.IngressoH1.y + EmbeddedData2.ReadDouble(102675) + cartiglio.BoundingBox().Height + EmbeddedData2.ReadDouble(102683);
            return new gPoint(EmbeddedData2.ReadDouble(102691) * (Nodo.IngressoV1.x + Parent.IngressoH1.x - cartiglio.BoundingBox().Width) + EmbeddedData2.ReadDouble(102699), y);
        }
        /// <summary>
        /// Same as the first point, except that one more stored value is subtracted from X.
        /// </summary>
        public static gPoint GetSecondLabelPoint(Connector Nodo, Connector Parent, vdDocument doc)
        {
            vdBlock cartiglio = doc.Blocks.FindName(ResourceStrings.PAR4);

            var y = Nodo.IngressoH1.y + EmbeddedData2.ReadDouble(102707) + cartiglio.BoundingBox().Height + EmbeddedData2.ReadDouble(102715);
            return new gPoint(EmbeddedData2.ReadDouble(102723) * (Nodo.IngressoV1.x + Parent.IngressoH1.x - cartiglio.BoundingBox().Width) + EmbeddedData2.ReadDouble(102731) - EmbeddedData2.ReadDouble(102739), y);
        }
        /// <summary>
        /// Uses the second pair of connector points and adds the extra stored value to X instead of
        /// subtracting it.
        /// </summary>
        public static gPoint GetThirdLabelPoint(Connector Nodo, Connector Parent, vdDocument doc)
        {
            vdBlock cartiglio = doc.Blocks.FindName(ResourceStrings.PAR4);

            var y = Nodo.IngressoH1.y + EmbeddedData2.ReadDouble(102747) + cartiglio.BoundingBox().Height + EmbeddedData2.ReadDouble(102755);
            return new gPoint(EmbeddedData2.ReadDouble(102763) * (Nodo.IngressoV2.x + Parent.IngressoH2.x - cartiglio.BoundingBox().Width) + EmbeddedData2.ReadDouble(102771) + EmbeddedData2.ReadDouble(102779), y);
        }
        /// <summary>
        /// The input points lie on the top edge of Limiti, measured from Left or Right.
        /// </summary>
        public gPoint IngressoV => new gPoint(Limiti.Left + EmbeddedData2.ReadDouble(102787), Limiti.Top);
        public gPoint IngressoH => new gPoint(Limiti.Left + EmbeddedData2.ReadDouble(102795), Limiti.Top);
        public gPoint IngressoTV => new gPoint(Limiti.Right - EmbeddedData2.ReadDouble(102803), Limiti.Top);

        /// <summary>
        /// The left-side outputs sit on the left edge: the first two lie below the top, and
        /// UscitaTV1 lies above the bottom.
        /// </summary>
        public gPoint UscitaV1 => new gPoint(Limiti.Left, Limiti.Top - EmbeddedData2.ReadDouble(102811));
        public gPoint UscitaH1 => new gPoint(Limiti.Left, Limiti.Top - EmbeddedData2.ReadDouble(102819));
        public gPoint UscitaTV1 => new gPoint(Limiti.Left, Limiti.Bottom + EmbeddedData2.ReadDouble(102827));

        /// <summary>
        /// Mirrors the left-side outputs on the right edge; the right-side texts take their Y
        /// values from these points.
        /// </summary>
        public gPoint UscitaV2 => new gPoint(Limiti.Right, Limiti.Top - EmbeddedData2.ReadDouble(102835));
        public gPoint UscitaH2 => new gPoint(Limiti.Right, Limiti.Top - EmbeddedData2.ReadDouble(102843));
        public gPoint UscitaTV2 => new gPoint(Limiti.Right, Limiti.Bottom + EmbeddedData2.ReadDouble(102851));
    }
}

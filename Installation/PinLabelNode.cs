/*
 * Draws a connection block, fills its description attribute with the node's code, then places
 * twelve text labels around it. Four inputs lie on the block, and four outputs lie on each of its
 * left and right edges. Every position is computed afresh on each property read from the current
 * insertion point, Top, Left, Right and Height, so the labels follow the block as drawn. Four
 * packed strings supply the label texts. Each text is shared by the input and the two outputs with
 * the same letter pair: VL, HL, VH or HH.
 */
using Alma.Base.Common;
using Installation;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using Alma.Base.Extensions;
using VectorDraw.Professional.vdCollections;
using Alma.Base;

namespace Installation
{
    public class PinLabelNode : BlockInsertBase
    {
        public PinLabelNode(vdDocument vd, Node by, List<LegendEntry> cg) : base(vd, by, cg)
        {
        }

        public override void Draw(gPoint ponto)
        {
            // The label properties read Top, Height, Left and Right from the insert, so the base
            // drawing must come before them.
            base.Draw(ponto);
            CadHelper.SetAttributeValue(VdInsert, XPropNames.AttribDescrizione, Nodo.DataElement.Codice);
            // Input labels sit a stored distance below their input point. Each has its own stored
            // height and justification, cast from stored integers to the VectorDraw justification
            // enums.
            CadHelper.AddText(Nodo, new gPoint(IngressoVL.x, IngressoVL.y - EmbeddedData2.ReadDouble(102859)), ResourceDataReader.ReadPackedString(125381), EmbeddedData2.ReadDouble(102867), (VdConstHorJust)EmbeddedData2.ReadInt32(102875), (VdConstVerJust)EmbeddedData2.ReadInt32(102879));
            CadHelper.AddText(Nodo, new gPoint(IngressoHL.x, IngressoHL.y - EmbeddedData2.ReadDouble(102883)), ResourceDataReader.ReadPackedString(125386), EmbeddedData2.ReadDouble(102891), (VdConstHorJust)EmbeddedData2.ReadInt32(102899), (VdConstVerJust)EmbeddedData2.ReadInt32(102903));
            CadHelper.AddText(Nodo, new gPoint(IngressoVH.x, IngressoVH.y - EmbeddedData2.ReadDouble(102907)), ResourceDataReader.ReadPackedString(125391), EmbeddedData2.ReadDouble(102915), (VdConstHorJust)EmbeddedData2.ReadInt32(102923), (VdConstVerJust)EmbeddedData2.ReadInt32(102927));
            CadHelper.AddText(Nodo, new gPoint(IngressoHH.x, IngressoHH.y - EmbeddedData2.ReadDouble(102931)), ResourceDataReader.ReadPackedString(125396), EmbeddedData2.ReadDouble(102939), (VdConstHorJust)EmbeddedData2.ReadInt32(102947), (VdConstVerJust)EmbeddedData2.ReadInt32(102951));
            // Left-edge output labels are shifted right of their point by a stored distance, so
            // the text lands inside the block outline.
            CadHelper.AddText(Nodo, new gPoint(UscitaVL1.x + EmbeddedData2.ReadDouble(102955), UscitaVL1.y), ResourceDataReader.ReadPackedString(125381), EmbeddedData2.ReadDouble(102963), (VdConstHorJust)EmbeddedData2.ReadInt32(102971), (VdConstVerJust)EmbeddedData2.ReadInt32(102975));
            CadHelper.AddText(Nodo, new gPoint(UscitaHL1.x + EmbeddedData2.ReadDouble(102979), UscitaHL1.y), ResourceDataReader.ReadPackedString(125386), EmbeddedData2.ReadDouble(102987), (VdConstHorJust)EmbeddedData2.ReadInt32(102995), (VdConstVerJust)EmbeddedData2.ReadInt32(102999));
            CadHelper.AddText(Nodo, new gPoint(UscitaVH1.x + EmbeddedData2.ReadDouble(103003), UscitaVH1.y), ResourceDataReader.ReadPackedString(125391), EmbeddedData2.ReadDouble(103011), (VdConstHorJust)EmbeddedData2.ReadInt32(103019), (VdConstVerJust)EmbeddedData2.ReadInt32(103023));
            CadHelper.AddText(Nodo, new gPoint(UscitaHH1.x + EmbeddedData2.ReadDouble(103027), UscitaHH1.y), ResourceDataReader.ReadPackedString(125396), EmbeddedData2.ReadDouble(103035), (VdConstHorJust)EmbeddedData2.ReadInt32(103043), (VdConstVerJust)EmbeddedData2.ReadInt32(103047));
            // Right-edge output labels are shifted left instead, mirroring the left side. This
            // group runs HH, VH, HL, VL, the reverse of the left side's VL, HL, VH, HH order.
            CadHelper.AddText(Nodo, new gPoint(UscitaHH2.x - EmbeddedData2.ReadDouble(103051), UscitaHH2.y), ResourceDataReader.ReadPackedString(125396), EmbeddedData2.ReadDouble(103059), (VdConstHorJust)EmbeddedData2.ReadInt32(103067), (VdConstVerJust)EmbeddedData2.ReadInt32(103071));
            CadHelper.AddText(Nodo, new gPoint(UscitaVH2.x - EmbeddedData2.ReadDouble(103075), UscitaVH2.y), ResourceDataReader.ReadPackedString(125391), EmbeddedData2.ReadDouble(103083), (VdConstHorJust)EmbeddedData2.ReadInt32(103091), (VdConstVerJust)EmbeddedData2.ReadInt32(103095));
            CadHelper.AddText(Nodo, new gPoint(UscitaHL2.x - EmbeddedData2.ReadDouble(103099), UscitaHL2.y), ResourceDataReader.ReadPackedString(125386), EmbeddedData2.ReadDouble(103107), (VdConstHorJust)EmbeddedData2.ReadInt32(103115), (VdConstVerJust)EmbeddedData2.ReadInt32(103119));
            CadHelper.AddText(Nodo, new gPoint(UscitaVL2.x - EmbeddedData2.ReadDouble(103123), UscitaVL2.y), ResourceDataReader.ReadPackedString(125381), EmbeddedData2.ReadDouble(103131), (VdConstHorJust)EmbeddedData2.ReadInt32(103139), (VdConstVerJust)EmbeddedData2.ReadInt32(103143));
        }

        public gPoint IngressoVL
        {
            get
            {
                // VL is the only input taken straight from the insertion point. The other three
                // share its x base and sit on Top.
                return new gPoint(InsertionPoint);
            }
        }

        public gPoint IngressoHL
        {
            get
            {
                // HL, VH and HH differ only by their stored x offset from InsertionPointX.
                return new gPoint(InsertionPointX + EmbeddedData2.ReadDouble(103147), Top);
            }
        }

        public gPoint IngressoVH
        {
            get
            {
                return new gPoint(InsertionPointX + EmbeddedData2.ReadDouble(103155), Top);
            }
        }

        public gPoint IngressoHH
        {
            get
            {
                return new gPoint(InsertionPointX + EmbeddedData2.ReadDouble(103163), Top);
            }
        }

        public gPoint UscitaVL1
        {
            get
            {
                // VL1 sits one stored fraction of Height below Top on the left edge. The other
                // left outputs use a stored multiple of a stored fraction of Height, so changing
                // Height moves all of them proportionally.
                return new gPoint(Left, Top - Height / EmbeddedData2.ReadDouble(103171));
            }
        }

        public gPoint UscitaHL1
        {
            get
            {
                return new gPoint(Left, Top - EmbeddedData2.ReadDouble(103179) * (Height / EmbeddedData2.ReadDouble(103187)));
            }
        }

        public gPoint UscitaVH1
        {
            get
            {
                return new gPoint(Left, Top - EmbeddedData2.ReadDouble(103195) * (Height / EmbeddedData2.ReadDouble(103203)));
            }
        }

        public gPoint UscitaHH1
        {
            get
            {
                return new gPoint(Left, Top - EmbeddedData2.ReadDouble(103211) * (Height / EmbeddedData2.ReadDouble(103219)));
            }
        }

        public gPoint UscitaHH2
        {
            get
            {
                // Right-edge outputs follow the same Top-minus-fraction-of-Height rule at Right,
                // each with its own stored numbers.
                return new gPoint(Right, Top - Height / EmbeddedData2.ReadDouble(103227));
            }
        }

        public gPoint UscitaVH2
        {
            get
            {
                return new gPoint(Right, Top - EmbeddedData2.ReadDouble(103235) * (Height / EmbeddedData2.ReadDouble(103243)));
            }
        }

        public gPoint UscitaHL2
        {
            get
            {
                return new gPoint(Right, Top - EmbeddedData2.ReadDouble(103251) * (Height / EmbeddedData2.ReadDouble(103259)));
            }
        }

        public gPoint UscitaVL2
        {
            get
            {
                return new gPoint(Right, Top - EmbeddedData2.ReadDouble(103267) * (Height / EmbeddedData2.ReadDouble(103275)));
            }
        }
    }
}

/*
 * Inserts a node's block with a text label at its right. When Direction is Rotated, it turns block
 * and label together by -90 about the insertion point. Direction defaults to Normal, which still
 * rotates, by 0.
 */
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using System.Collections.Generic;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;


namespace Installation
{
	public class RotatableLabel : BlockInsertBase
	{
	    private TextDirection m_Direction;

		public enum TextDirection
		{
			Normal,
			Rotated
		}

		public RotatableLabel(vdDocument vdDoc, Node nodo, List<LegendEntry> listaNodiDis) : base(vdDoc, nodo, listaNodiDis)
		{

		}

		public TextDirection Direction
		{
			get { return m_Direction; }
			set { m_Direction = value; }
		}

		public override void InsertBlock ( gPoint vdPoint )
		{
			base.InsertBlock(vdPoint);

			string nome = NodePresa.Denominazione;
			if ( !NodePresa.LevelsOK ||  NodePresa.Saturo )
				nome = NodePresa.Segnalazioni + "\r\n" + nome;

			vdText vdTextOut = Canvas.AddNodeText( Nodo , new gPoint(Right + 5, MidPointY), nome, 15.0 , VdConstHorJust.VdTextHorLeft, VdConstVerJust.VdTextVerCenter);
			double rotazione = 0.0;
			if ( Direction == TextDirection.Rotated )
				rotazione = -90.0;

			// The insert and text are grouped in a temporary selection that is added to the
			// document only for the rotation and the bounds read, then removed again.
			vdSelection gruppo = new vdSelection();
			gruppo.SetUnRegisterDocument( VdDocument );
			gruppo.Add ( VdInsert);
			gruppo.Add ( vdTextOut );

			VdDocument.Selections.Add( gruppo );
			VdDocument.CommandAction.CmdRotate( gruppo, vdPoint, rotazione );
			// Bounds grows by the rotated group's box, so it covers the label as well.
			Bounds.AddBox ( gruppo.GetBoundingBox() );
			VdDocument.Selections.RemoveItem( gruppo );
		}

		public OutletNode NodePresa
		{
			get { return Nodo as OutletNode; }
		}

		public gPoint Uscita
		{
			get { return new gPoint( Right, MidPointY ); }
        }
	}
}

/*
 * Inserts a node's block and puts a text label 10 units past its right edge, vertically centred,
 * widening Bounds to cover the text; Uscita is the midpoint of the right edge.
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
	public class PlainLabel :  BlockInsertBase
	{
		public PlainLabel ( vdDocument vdDoc , Node nodo , List<LegendEntry> listaNodiDis) : base ( vdDoc, nodo , listaNodiDis)
		{

		}

		public override void InsertBlock(gPoint vdPoint)
		{
			base.InsertBlock(vdPoint);

			string nome = NodePresa.Denominazione;
			// Segnalazioni goes on a line above the name when levels are not OK or the outlet is
			// saturated.
			if (!NodePresa.LevelsOK || NodePresa.Saturo )
				nome = NodePresa.Segnalazioni + "\r\n" + nome;

			vdText vdTextOut = Canvas.AddNodeText( Nodo , new gPoint(Right + 10, MidPointY), nome, 18.0 , VdConstHorJust.VdTextHorLeft, VdConstVerJust.VdTextVerCenter);
			Bounds.AddBox( vdTextOut.BoundingBox );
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

/*
 * Builds a schema drawing in the VectorDraw document from the node tree under
 * Installation2.NodeCentralino: inserts for each used output, connecting lines and polylines, and
 * cable captions. ArrangeLayout picks the Caserma path or the condominium path by building type.
 * Each path first places the pulsanti rows and then the centralino and splitter, because the
 * second step reads the extents and input points made by the first. For hospitality plants it then
 * adds a labelled block with dish or LNB inserts beside the centralino drawer. Offsets, thresholds
 * and scale factors are read from EmbeddedData2, and _listaPulsanti carries the placed rows from
 * the condominium placement to OrigineCentralino and DisponiChiamateCondominio.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;
namespace Installation
{
	public class CentralinoLayout:ILegendStrategy
	{
		#region Fields
		/// <summary>
		/// Rows placed by DisponiPulsantiScaleCondominio, in splitter output order. It is cleared
		/// at the start of every ArrangeLayout and is not filled on the Caserma path, so readers
		/// see only the current run's rows.
		/// </summary>
		private readonly List<AlternateDistributionDrawer> _listaPulsanti=new List<AlternateDistributionDrawer>();
		#endregion

		#region Constructors
		/// <summary>
		/// Inizilaizza una nuova istanza di <see cref="CentralinoLayout"/>
		/// </summary>
		public CentralinoLayout(Plant documento):base(documento)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Start point of the first pulsanti row: x is a fixed value and y is the negated
		/// AltezzaSchemaCentralino. It is recomputed on every read.
		/// </summary>
		gPoint OriginePulsanti
		{
			get
			{
				return new gPoint(EmbeddedData2.ReadDouble(122115),-AltezzaSchemaCentralino);
			}
		}
		/// <summary>
		/// Two fixed amounts, plus, when a head splitter exists, its measured height, the space for
		/// its outputs and one more fixed gap. Installation2.NodeCentralino must be non-null here,
		/// since it is dereferenced without a check.
		/// </summary>
		double AltezzaSchemaCentralino
		{
			get
			{
				var altezza=EmbeddedData2.ReadDouble(122123);
				altezza+=EmbeddedData2.ReadDouble(122131);
				if (Installation2.NodeCentralino.NodeDivisoreTesta!=null)
				{
					altezza+=Installation2.NodeCentralino.NodeDivisoreTesta.CalcolaLimiti(Documento).Height+AltezzaUsciteDivisore+EmbeddedData2.ReadDouble(122139);
				}
				return altezza;
			}
		}
		/// <summary>
		/// Linear in the number of used outputs: NumeroUsciteUsate times a per-output amount plus a
		/// base, so 4 used outputs give four per-output amounts plus the base. Without a centralino
		/// node or a head splitter, a separate fixed value is returned.
		/// </summary>
		double AltezzaUsciteDivisore
		{
			get
			{
				var nodoCentralino=Installation2.NodeCentralino;
				if (nodoCentralino!=null)
				{
					var nodoDivisore=nodoCentralino.NodeDivisoreTesta;
					if (nodoDivisore!=null)
					{
						return nodoDivisore.NumeroUsciteUsate*EmbeddedData2.ReadDouble(122147)+EmbeddedData2.ReadDouble(122155);
					}
				}
				return EmbeddedData2.ReadDouble(122163);
			}
		}
		/// <summary>
		/// x is the sum of the first and last rows' input x values divided by a read divisor, and y
		/// is fixed. When the row count is not above the read threshold it falls back to a default
		/// gPoint, so it must be read after DisponiPulsantiScaleCondominio has filled
		/// _listaPulsanti.
		/// </summary>
		gPoint OrigineCentralino
		{
			get
			{
				var origine=new gPoint();
				if (_listaPulsanti.Count>EmbeddedData2.ReadInt32(122171))
				{
					origine=new gPoint((_listaPulsanti.Last().Ingresso.x+_listaPulsanti.First().Ingresso.x)/EmbeddedData2.ReadDouble(122175),EmbeddedData2.ReadDouble(122183));
				}
				return origine;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Clears the rows left from a previous layout, then places rows before connections,
		/// because the Chiamate methods locate the centralino from rows the Pulsanti methods just
		/// drew. The hospitality block comes last and only when the centralino node has a
		/// DCentralino drawer.
		/// </summary>
		protected override void ArrangeLayout(vdDocument documento)
		{
			_listaPulsanti.Clear();
			if (Installation2.Edificio.TipoEdificio==TipoEdificio.Caserma)
			{
				DisponiPulsantiScaleCaserma();
				DisponiChiamateCaserma();
			}else
			{
				DisponiPulsantiScaleCondominio();
				DisponiChiamateCondominio() ;
			}

			if (Installation2.ForHospitality)
			{
				var ctr=Installation2.NodeCentralino.DCentralino;
				if (ctr!=null)
				{
					var insCentralino=DisponiCentralinoHospitality(ctr);

				}

			}
		}

		/// <summary>
		/// Lays out one row per used output of the splitter reached from NodeCentralino, stacking
		/// each row below the previous one. Without a splitter, a single row is drawn at the
		/// origin.
		/// </summary>
		void DisponiPulsantiScaleCaserma()
		{
			var puntoIniziale=new gPoint();
			var nodoCentralinoUsato=Installation2.NodeCentralino.NodoNonNullo() as SplitterNode;
			if (nodoCentralinoUsato!=null)
			{
				for (int i = EmbeddedData2.ReadInt32(121559); i <nodoCentralinoUsato.NumeroUsciteUsate; i+=EmbeddedData2.ReadInt32(121599))
				{
					var captionInOrigine=nodoCentralinoUsato.UsciteUsate[i];
					if (captionInOrigine.NodoNonNullo()==null)
						continue;
					// The same selection is later moved and measured, so it is cleared before each
					// row is drawn.
					Documento.Selections[EmbeddedData2.ReadInt32(121563)].RemoveAll();
					var pulsante=DisponiPulsanteScala(captionInOrigine.NodoNonNullo(),puntoIniziale);
					// Rows after the first are aligned to the output above, but only when that
					// output resolves to a DerivatorNode. The move is purely vertical: it takes
					// the row's top-left corner to a y that is a fixed gap below the bottom of
					// that output's derivator rectangle.
					if (i>EmbeddedData2.ReadInt32(121567))
					{
						var pulsanteScalaSopra=nodoCentralinoUsato.UsciteUsate[i-EmbeddedData2.ReadInt32(121571)].NodoNonNullo() as DerivatorNode;
						if (pulsanteScalaSopra!=null)
						{
							var deltaY=pulsanteScalaSopra.DDerivatoreOrizzontale.LimitiExt.Bottom-EmbeddedData2.ReadDouble(121575);
							var insertionPoint=new gPoint(pulsante.LimitiExt.Left,pulsante.LimitiExt.Top);
							var ptoAlto=new gPoint(insertionPoint.x,deltaY);
							Documento.CommandAction.CmdMove(Documento.Selections[EmbeddedData2.ReadInt32(121583)],insertionPoint,ptoAlto);

							// The stored extents are stale after the move, so they are refreshed
							// from the selection before the next start point is computed.
							pulsante.LimitiExt=Documento.Selections[EmbeddedData2.ReadInt32(121587)].GetBoundingBox();
						}
					}
					// The next row starts at this row's insertion x, a fixed gap below its bottom,
					// which may have moved.
					puntoIniziale=new gPoint(pulsante.InsertionPointX,pulsante.LimitiExt.Bottom-EmbeddedData2.ReadDouble(121591));
				}
			}else
			{
				DisponiPulsanteScala(Installation2.NodeCentralino.NodoNonNullo(),puntoIniziale);
			}
		}
		/// <summary>
		/// Walks a chain from nodoPerCentralino through NodoNonNullo until it yields null, placing
		/// DerivatorNode and TvAmplifierNode inserts left to right and skipping other node types.
		/// The first insert becomes the row head, and each later one gets a cable line from its
		/// parent. The chain must contain at least one of these two node types, because captionTop
		/// is dereferenced at the end.
		/// </summary>
		BlockInsertBase DisponiPulsanteScala(Node nodoPerCentralino, gPoint origine)
		{
			var rami=new List<DerivatorNode>();
			BlockInsertBase captionTop=null;
			// Accumulates the extents of every insert in the row. It gives the common bottom and
			// height for the derivator rectangles and is merged into the returned insert's
			// extents.
			var inigneTopLevel=new Box();

			while (nodoPerCentralino != null)
			{
				if (nodoPerCentralino is DerivatorNode)
				{
					var inserimento=CadHelper.DisponiCentralinoUsato(nodoPerCentralino,origine);
					rami.Add(nodoPerCentralino as DerivatorNode);

					inigneTopLevel.AddBox(inserimento.LimitiExt);
					// The next insert starts a fixed gap right of this one, at the same y.
					origine=new gPoint(inserimento.Right+EmbeddedData2.ReadDouble(121603),origine.y);
					if (captionTop==null)
						captionTop=inserimento;
					if (inserimento!=captionTop)
						DisponiUscitaCentralinoUsato(inserimento);
				}else if (nodoPerCentralino is TvAmplifierNode)
				{
					var inserimentoScala=CadHelper.DisponiScalaUsata(nodoPerCentralino,origine);
					inigneTopLevel.AddBox(inserimentoScala.LimitiExt);
					origine=new gPoint(inserimentoScala.Right+EmbeddedData2.ReadDouble(121611),origine.y);
					if (captionTop==null)
						captionTop=inserimentoScala;
					if (inserimentoScala!=captionTop)
						DisponiUscitaCentralinoUsato(inserimentoScala);
				}
				nodoPerCentralino=nodoPerCentralino.NodoNonNullo();
			}
			// Derivator rectangles are resized only after the whole row is placed, since the row's
			// final height is not known earlier.
			foreach (var rama in rami)
			{
				var inserRama=rama;
				var inserZOri=inserRama.DDerivatoreOrizzontale;
				// The bottom is aligned with the row box and the height is set to the box height,
				// so every rectangle spans the full row.
				inserZOri.Rect.InsertionPoint=new gPoint(inserZOri.Rect.InsertionPoint.x,inigneTopLevel.Bottom);
				inserZOri.Rect.Height=inigneTopLevel.Height;
				inserZOri.Rect.Update();
				// The PianoNome label sits a fixed amount above the rectangle's top-left corner
				// and is left-justified.
				var caption=CadHelper.DisponiCaption(new gPoint(inserZOri.Rect.BoundingBox.Left,inserZOri.Rect.BoundingBox.Top+EmbeddedData2.ReadDouble(121619)),inserRama.PianoNome,EmbeddedData2.ReadDouble(121627),VdConstHorJust.VdTextLeft ,VdConstVerJust.VdTextVCenter);
				// Rescales the text height by a read factor and re-measures, repeating while the
				// label is at least as wide as the rectangle.
				while(caption.BoundingBox.Width>=inserZOri.Rect.Width)
				{
					caption.Height*=EmbeddedData2.ReadDouble(121643);
					caption.Update();
				}
			}
			// The row head carries the whole row's extents, which the caller uses for the vertical
			// move and for the next row's start point.
			captionTop.LimitiExt.AddBox(inigneTopLevel);
			return captionTop;
		}
		/// <summary>
		/// Draws the cable into an insert, from the right middle of the parent's horizontal draw
		/// base to the insert's insertion point, using the insert's incoming edge. If the parent is
		/// not a DrawBaseNode, the line starts at a default gPoint. The caption shows the edge's
		/// code and its length, formatted as "N0" (no decimals, current-culture group separators),
		/// at the point from PuntoMedioLineaCentralinoUsata shifted in y by a read amount.
		/// </summary>
		void DisponiUscitaCentralinoUsato(BlockInsertBase puntoIngresso)
		{
			var ptoDa=new gPoint();
			var ori=puntoIngresso.Nodo.NodoPadre() as DrawBaseNode;
			if (ori!=null)
			{
				ptoDa=new gPoint(ori.DrawBaseOrizzontale.Right,ori.DrawBaseOrizzontale.MidPointY);
			}
			var ptoA= new gPoint(puntoIngresso.InsertionPoint);
			var edge=puntoIngresso.Nodo.EdgeIn;

			var linea=CadHelper.DisegnaLinea(ptoDa,ptoA,edge);
			var ptoCaption=CadHelper.PuntoMedioLineaCentralinoUsata(ptoDa,ptoA);
			ptoCaption.y+=EmbeddedData2.ReadDouble(121651);
			var textNomeCavo=String.Format(CableTextFormats.CodiceELunghezzaCavo,edge.DataElement.Codice,edge.Lunghezza.ToString("N0"));
			CadHelper.DisegnaCaptionAssoluto(edge,ptoCaption,textNomeCavo,EmbeddedData2.ReadDouble(121659),VdConstHorJust.VdTextHCenter,VdConstVerJust.VdTextBottom);

		}
		/// <summary>
		/// With direct distribution there is one row for NodeCentralino at OriginePulsanti.
		/// Otherwise there is one row per splitter output that resolves to a node, placed left to
		/// right, each a fixed gap right of the previous row's limits at the same y. Empty outputs
		/// add nothing to _listaPulsanti, so list positions and output indexes differ after a gap.
		/// </summary>
		void DisponiPulsantiScaleCondominio()
		{
			if (Installation2.DistribuzioneDiretta())
			{
				_listaPulsanti.Add(CadHelper.DisponiPulsantieraUsata(Installation2.NodeCentralino,OriginePulsanti));
			}
			else
			{
				// NodeDivisoreTesta must be non-null when distribution is not direct, since it is
				// dereferenced without a check.
				var nodoDiv=Installation2.NodeCentralino.NodeDivisoreTesta;
				// Read once, because OriginePulsanti is recomputed on each access.
				var orig=OriginePulsanti;
				foreach (var captionInOrigine in nodoDiv.UsciteUsate)
				{
					var uscitaScala=captionInOrigine.NodoNonNullo();
					if (uscitaScala!=null)
					{
						_listaPulsanti.Add(CadHelper.DisponiPulsantieraUsata(uscitaScala,orig));
						orig=new gPoint(_listaPulsanti.Last().Limiti.Right+EmbeddedData2.ReadDouble(121675),orig.y);
					}
				}
			}
		}
		/// <summary>
		/// Builds a fixed-size rectangle with a "Centralino" caption and packs it into a block
		/// named "Macro1", which is added to Documento.Blocks. The block is inserted a fixed gap
		/// right of the centralino drawer, bottom-aligned with it. Dish or LNB inserts go above it,
		/// each with two vertical drops to the block's top, and a horizontal line joins it to the
		/// drawer. Every entity drawn here is tagged in XData with the same ComponentiHospitality
		/// id.
		/// </summary>
		vdInsert DisponiCentralinoHospitality(CentralinoDrawer centralinoHospAUsato)
		{
			var puntoInserimento=new gPoint(centralinoHospAUsato.Right+EmbeddedData2.ReadDouble(121683), centralinoHospAUsato.Bottom);
			var larghezzaCentralino=EmbeddedData2.ReadDouble(121691);
			var altezzaCentralino=EmbeddedData2.ReadDouble(121699);



			var rect=new vdRect();
			var d12=rect.SetUnRegisterDocument(Documento);
			var d13=rect.setDocumentDefaults();
			rect.InsertionPoint=puntoInserimento;
			rect.Width=larghezzaCentralino;
			rect.Height=altezzaCentralino;
			// ByBlock pen colours let the rectangle and caption take the colour of the insert that
			// references the block.
			rect.PenColor.ByBlock=true;
			var caption=CadHelper.DisponiCaption(rect.BoundingBox.MidPoint, "Centralino", EmbeddedData2.ReadDouble(121711), VdConstHorJust.VdTextHCenter, VdConstVerJust.VdTextVCenter ,rect.Width);
			caption.PenColor.ByBlock=true;
			var bloccoE90Ibrido=new vdBlock();
			var d16=bloccoE90Ibrido.SetUnRegisterDocument(Documento);
			var d17=bloccoE90Ibrido.setDocumentDefaults();
			// The block origin equals the rectangle's insertion point, so inserting at that same
			// point leaves the rectangle where it was built.
			bloccoE90Ibrido.Origin=rect.InsertionPoint;
			bloccoE90Ibrido.Entities.Add(rect);
			bloccoE90Ibrido.Entities.Add(caption);
			bloccoE90Ibrido.Name="Macro1";
			Documento.Blocks.Add(bloccoE90Ibrido);
			var inserimento=CadHelper.DisegnaInserimentoDb(rect.InsertionPoint,bloccoE90Ibrido);
			CadHelper.ScriviValoreXData(inserimento,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);

			// Dettaglio satelliti e parabole
			if (Installation2.ImpiantoWizard.NumeroSatelliti==1)
			{
				// NumeroSatelliti equal to 1 is checked before NumeroParabole, so it takes
				// precedence; this branch draws one Parabola insert above the block.
				var blckSatellite=Documento.Blocks.FindName(ResourceStrings.Parabola);

				var ptoPar=new gPoint(inserimento.BoundingBox.MidPoint.x-EmbeddedData2.ReadDouble(121735),inserimento.BoundingBox.Top+EmbeddedData2.ReadDouble(121743));
				var parInserimento=CadHelper.DisegnaInserimentoDb(ptoPar,blckSatellite);
				CadHelper.ScriviValoreXData(parInserimento,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
				var spaziaturaLiteral=EmbeddedData2.ReadDouble(121751);

				var inizioLinea=EmbeddedData2.ReadDouble(121759);
				// index takes the values 0 and 2, so two lines are drawn, the second shifted in x
				// by spaziaturaLiteral.
				for (var index = 0; index < 3; index+=2)
				{
					// Each line runs straight down from the component's bottom to the block
					// insert's top, at the same x.
					var ptaComponente=new gPoint(parInserimento.BoundingBox.MidPoint.x+inizioLinea,parInserimento.BoundingBox.Bottom);
					var ptaInserimento=new gPoint(ptaComponente.x,inserimento.BoundingBox.Top);

					var puntoLinea = CadHelper.DisegnaLinea(ptaComponente, ptaInserimento, null);
					CadHelper.ScriviValoreXData(puntoLinea,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
					inizioLinea+=spaziaturaLiteral;
				}

			}else if (Installation2.ImpiantoWizard.NumeroParabole==2)
			{

				// LNB1 and LNB2 inserts are each placed from the block's top and middle x by their
				// own read offsets.
				var blckLnbA=Documento.Blocks.FindName(ResourceStrings.LNB1);
				var ptoLnbA=new gPoint(inserimento.BoundingBox.MidPoint.x-EmbeddedData2.ReadDouble(121783),inserimento.BoundingBox.Top+EmbeddedData2.ReadDouble(121791));
				var insLnbA=CadHelper.DisegnaInserimentoDb(ptoLnbA,blckLnbA);
				CadHelper.ScriviValoreXData(insLnbA,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
				var blckLnbB=Documento.Blocks.FindName(ResourceStrings.LNB2);
				var ptoLnbB=new gPoint(inserimento.BoundingBox.MidPoint.x-EmbeddedData2.ReadDouble(121799),inserimento.BoundingBox.Top+EmbeddedData2.ReadDouble(121807));
				var insLnbB=CadHelper.DisegnaInserimentoDb(ptoLnbB,blckLnbB);
				CadHelper.ScriviValoreXData(insLnbB,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
				var spaziaturaLiteral=EmbeddedData2.ReadDouble(121815);


				var inizioLinea=EmbeddedData2.ReadDouble(121823);
				// index takes the values 0 and 4, giving two lines for LNB A. The next loop does
				// the same for LNB B with its own start offset but the same spacing.
				for (var index = 0; index < 5; index+=4)
				{
					var ptaComponente=new gPoint(insLnbA.BoundingBox.MidPoint.x+inizioLinea,insLnbA.BoundingBox.Bottom);
					var ptaInserimento=new gPoint(ptaComponente.x,inserimento.BoundingBox.Top);

					var puntoLinea = CadHelper.DisegnaLinea(ptaComponente, ptaInserimento, null);
					CadHelper.ScriviValoreXData(puntoLinea,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
					inizioLinea+=spaziaturaLiteral;
				}
				inizioLinea=EmbeddedData2.ReadDouble(121843);
				for (var index = 0; index < 5; index+=4)
				{
					var ptaComponente=new gPoint(insLnbB.BoundingBox.MidPoint.x+inizioLinea,insLnbB.BoundingBox.Bottom);
					var ptaInserimento=new gPoint(ptaComponente.x,inserimento.BoundingBox.Top);

					var puntoLinea = CadHelper.DisegnaLinea(ptaComponente, ptaInserimento, null);
					CadHelper.ScriviValoreXData(puntoLinea,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
					inizioLinea+=spaziaturaLiteral;
				}
			}else
			{
				// Any other case draws two Parabola inserts, the principal one offset from the
				// block's middle x by one read amount and the secondary one by two.
				var blckSatellite=Documento.Blocks.FindName(ResourceStrings.Parabola);
				var ptoParabolaP=new gPoint(inserimento.BoundingBox.MidPoint.x-EmbeddedData2.ReadDouble(121863),inserimento.BoundingBox.Top+EmbeddedData2.ReadDouble(121871));

				var insParabolaP=CadHelper.DisegnaInserimentoDb(ptoParabolaP,blckSatellite);
				CadHelper.ScriviValoreXData(insParabolaP,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
				var ptoParabolaS=new gPoint(inserimento.BoundingBox.MidPoint.x+EmbeddedData2.ReadDouble(121879)+EmbeddedData2.ReadDouble(121887),inserimento.BoundingBox.Top+EmbeddedData2.ReadDouble(121895));
				var insParabolaS=CadHelper.DisegnaInserimentoDb(ptoParabolaS,blckSatellite);
				CadHelper.ScriviValoreXData(insParabolaS,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
				var spaziaturaLiteral=EmbeddedData2.ReadDouble(121903);
				// Disposizione literali per parabola principale
				var inizioLinea=EmbeddedData2.ReadDouble(121911);
				for (var index = 0; index < 5; index+=4)
				{
					var ptaComponente=new gPoint(insParabolaP.BoundingBox.MidPoint.x+inizioLinea,insParabolaP.BoundingBox.Bottom);
					var ptaInserimento=new gPoint(ptaComponente.x,inserimento.BoundingBox.Top);
					var puntoLinea = CadHelper.DisegnaLinea(ptaComponente, ptaInserimento, null);
					CadHelper.ScriviValoreXData(puntoLinea,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
					inizioLinea+=spaziaturaLiteral;
				}
				// Disposizione literali per parabola secondaria
				spaziaturaLiteral=EmbeddedData2.ReadDouble(121931);
				// The secondary dish uses the spacing reassigned just above and its own start
				// offset; its loop again draws two lines, at index 0 and 4.
				inizioLinea=EmbeddedData2.ReadDouble(121939);
				for (var index = 0; index < 5; index+=4)
				{
					var ptaComponente=new gPoint(insParabolaS.BoundingBox.MidPoint.x+inizioLinea,insParabolaS.BoundingBox.Bottom);
					var ptaInserimento=new gPoint(ptaComponente.x,inserimento.BoundingBox.Top);

					var puntoLinea = CadHelper.DisegnaLinea(ptaComponente, ptaInserimento, null);
					CadHelper.ScriviValoreXData(puntoLinea,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);
					inizioLinea+=spaziaturaLiteral;
				}
			}

			// A horizontal connector runs from the drawer's right middle to the block's insertion
			// x, kept at the drawer's mid height.
			var ptoDaDd=new gPoint(centralinoHospAUsato.Right,centralinoHospAUsato.MidPointY);
			var ptoADd=new gPoint(puntoInserimento.x,ptoDaDd.y);
			var lineaHos=CadHelper.DisegnaLinea(ptoDaDd,ptoADd,null);
			CadHelper.ScriviValoreXData(lineaHos,XPropNames.XPropId,Installation2.ComponentiHospitality.Id);

			return inserimento;
		}
		/// <summary>
		/// When the node reached from NodeCentralino is a SplitterNode, the centralino is placed at
		/// an offset from the first output row's top-left extents. The splitter is then placed from
		/// the centralino's output, and each used output gets an L-shaped polyline to its row.
		/// Otherwise the single row is fed by one polyline from the centralino position.
		/// </summary>
		void DisponiChiamateCaserma()
		{
			var centralinoUsato = Installation2.NodeCentralino.NodoNonNullo();
			var nodoDivisore = centralinoUsato as SplitterNode;
			if (nodoDivisore != null)
			{
				// Only the first output's row positions the centralino; if it does not resolve to
				// a DrawBaseNode, nothing is drawn on this path.
				var primaScala = nodoDivisore.UsciteUsate.FirstOrDefault().NodoNonNullo() as DrawBaseNode;
				if (primaScala != null)
				{
					var limiti = primaScala.DrawBaseOrizzontale.LimitiExt;
					var origineCentralino = new gPoint(limiti.Left - EmbeddedData2.ReadDouble(121959), limiti.Top + EmbeddedData2.ReadDouble(121967));
					var centralino = CadHelper.DisponiCentralino(Installation2.NodeCentralino, origineCentralino);
					var origineDivisore = CadHelper.PuntoTraslato(centralino.Uscita, EmbeddedData2.ReadDouble(121975));
					var divisore = CadHelper.DisponiDivisore(nodoDivisore, origineDivisore);
					CadHelper.DisegnaLinea(centralino.Uscita, divisore.Ingresso, centralino.EdgeOut);
					for (int i = EmbeddedData2.ReadInt32(121983); i < nodoDivisore.NumeroUsciteUsate; i += EmbeddedData2.ReadInt32(121999))
					{
						var nodoScala = nodoDivisore.UsciteUsate[i].NodoNonNullo() as DrawBaseNode;
						if (nodoScala != null)
						{
							var ptoA = nodoScala.DrawBaseOrizzontale.InsertionPoint;
							// PuntiCollegati shares its indexes with UsciteUsate, so point i
							// belongs to output i.
							var ptoDa = divisore.PuntiCollegati[i];
							// The path goes vertical then horizontal: from ptoDa to (ptoDa.x,
							// ptoA.y), then across to ptoA.
							var vertici = new Vertexes() {ptoDa, new gPoint(ptoDa.x, ptoA.y), ptoA};
							var polilinea = CadHelper.DisegnaPolilinea(vertici, nodoDivisore.UsciteUsate[i].EdgeOut);
							CadHelper.DisegnaCaptionCavo(nodoDivisore.UsciteUsate[i].EdgeOut, CadHelper.PuntoScostato(ptoA, EmbeddedData2.ReadDouble(121987)), EmbeddedData2.ReadInt32(121995) != 0);
						}
					}
				}
			}
			else
			{
				var nodoScala = centralinoUsato as DrawBaseNode;
				if (nodoScala != null)
				{
					var limiti = nodoScala.DrawBaseOrizzontale.LimitiExt;
					var origineCentralino = new gPoint(limiti.Left - EmbeddedData2.ReadDouble(122003), limiti.Top + EmbeddedData2.ReadDouble(122011));
					var ptoA = nodoScala.DrawBaseOrizzontale.InsertionPoint;
					var vertici = new Vertexes() {origineCentralino, new gPoint(origineCentralino.x, ptoA.y), ptoA};
					var polilinea = CadHelper.DisegnaPolilinea(vertici, centralinoUsato.EdgeIn);
					CadHelper.DisegnaCaptionCavo(centralinoUsato.EdgeIn, CadHelper.PuntoScostato(ptoA, EmbeddedData2.ReadDouble(122019)), EmbeddedData2.ReadInt32(122027) != 0);
					// The centralino is drawn at origineCentralino, the same point where the
					// polyline above starts.
					var centralino = CadHelper.DisponiCentralino(Installation2.NodeCentralino, origineCentralino);
				}
			}
		}
		/// <summary>
		/// Places the centralino at OrigineCentralino, so _listaPulsanti must already be filled.
		/// With more rows than the read threshold and a SplitterNode below the centralino, it adds
		/// a splitter and routes a vertical edge from each used output to a row. Otherwise it
		/// routes the centralino's own output edge to one row picked by a read index, so the list
		/// must not be empty.
		/// </summary>
		void DisponiChiamateCondominio()
		{
			var centralino=CadHelper.DisponiCentralino(Installation2.NodeCentralino,OrigineCentralino);
			if (_listaPulsanti.Count>EmbeddedData2.ReadInt32(122031))
			{
				var nodoDivisore=Installation2.NodeCentralino.NodoNonNullo() as SplitterNode;
				if (nodoDivisore!=null)
				{
					var origineDivisore=CadHelper.PuntoTraslato(centralino.Uscita,EmbeddedData2.ReadDouble(122035));
					var divisore=CadHelper.DisponiDivisore(nodoDivisore,origineDivisore);
					var linea=CadHelper.DisegnaLinea(centralino.Uscita,divisore.Ingresso,centralino.EdgeOut);
					// Counts the empty outputs seen so far. Subtracting it from i maps output
					// indexes onto _listaPulsanti, which has no entry for empty outputs.
					var saltate=0;
					for (int i = EmbeddedData2.ReadInt32(122043); i < divisore.NodeDivisore.UsciteUsate.Count; i += EmbeddedData2.ReadInt32(122091))
					{
						if (divisore.NodeDivisore.UsciteUsate[i].NodoNonNullo()==null)
						{
							saltate++;
							continue;
						}
						double scostamento;
						// Integer division splits the outputs into two groups. Outputs at or past
						// the split get an offset that grows with i, and earlier ones get an
						// offset that shrinks as i grows.
						if (i>=divisore.NodeDivisore.UsciteUsate.Count/EmbeddedData2.ReadInt32(122047))
						{
							scostamento=i*EmbeddedData2.ReadDouble(122051);
						}else
						{
							scostamento=(divisore.NodeDivisore.UsciteUsate.Count-EmbeddedData2.ReadInt32(122059)-i)*EmbeddedData2.ReadDouble(122063);
						}
						// Rows are taken backwards from the end of the list as the non-empty
						// output index rises. For example, i = 3 with one skipped output steps
						// back 3 - 1 = 2 positions from the read base.
						var p=_listaPulsanti[_listaPulsanti.Count-EmbeddedData2.ReadInt32(122071)-(i-saltate)];
						var ptoDa=divisore.PuntiCollegati[i];
						// Length of the first vertical run: the height difference between the
						// splitter point and the row input, minus a fixed gap and this output's
						// offset.
						var inizioLinea=ptoDa.y-p.Ingresso.y-EmbeddedData2.ReadDouble(122075)-scostamento;
						var polilinea=CadHelper.DisponiUscitaEdgeVerticale(p.NodoPrincipale.EdgeIn,ptoDa,p.Ingresso,inizioLinea,EmbeddedData2.ReadInt32(122083)!=0);
						CadHelper.DisegnaCaptionIngresso(p.NodoPrincipale.EdgeIn,p.Ingresso,VdConstHorJust.VdTextLeft);
					}
				}
			}else
			{
				var inizioLinea=centralino.Uscita.y-_listaPulsanti[EmbeddedData2.ReadInt32(122095)].Ingresso.y-EmbeddedData2.ReadDouble(122099);
				var linea=CadHelper.DisponiUscitaEdgeVerticale(centralino.EdgeOut,centralino.Uscita,_listaPulsanti[EmbeddedData2.ReadInt32(122107)].Ingresso,inizioLinea,EmbeddedData2.ReadInt32(122111)!=0);
			}
		}
		#endregion
	}
}

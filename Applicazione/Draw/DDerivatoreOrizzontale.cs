/*
 * Draws a horizontal tap-off. After the base drawing, it sets the description label and caps the
 * right side when no edge leaves the node. It then lays out the used outputs as outlets above and
 * below the body. Each outlet goes through DisegnaPresaTop or DisegnaPresaBottom, which insert the
 * output's block, draw a connecting line and the following socket, and grow the extents with that
 * socket's box. Only after all outlets are placed is a frame sized from LimitiExt, added to the
 * active layout and the first selection set, and then added to the extents as well. The remaining
 * properties give connection points derived from the current bounds.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using Applicazione.Common.Nodes;
using Applicazione.Biz.ImpiantiDrawers;
using VectorDraw.Professional.vdFigures;
using Applicazione.Utility;
using Applicazione.Resources;

namespace Applicazione.Draw
{
    /// <summary>
    /// Draw derivatore orizzontale
    /// </summary>
    public class DDerivatoreOrizzontale : DrawBase
    {
        private const double _offsetTestoX = 0.2, _offsetTestoY = 0.2, _lunghezzaEdge = 1, _lunghezzaEdgeNodoFiglio = 0.5;

        /// <summary>
        /// Costruttore del derivatore(classe che estende DrawBase).
        /// </summary>
        /// <param name="vdDocument">Documento vector draw</param>
        /// <param name="node">Nodo</param>
        /// <param name="listaDescrizioneLegenda">Lista delle descrizioni che apparteranno alla legenda</param>
        public DDerivatoreOrizzontale(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        /// <summary>
        /// Box rappresentante le estensioni della parte spostabile e ruotabile del derivatore(non comprendente le prese in uscita).
        /// </summary>
        public vdRect Rect { get; set; }
        
        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);

            drawUtility.SetTestiComponentiOrizzontali(Nodo, VdInsert, ResImpiantoDrawer.AttribDescrizione, 0);

            // With no outgoing edge nothing continues from the right side, so a cap is drawn there
            // at mid height, oriented with OrarioPositivo.
            if (Nodo.EdgeOut == null)
            {
                drawUtility.DisegnaTappo(new gPoint(Right, MidPointY), BlockDirection.OrarioPositivo);
            }

            // Outlets are drawn before the frame, so the frame's size, read from LimitiExt below,
            // is computed after they have been placed.
            DisegnaPrese();

            Rect = new vdRect();
            // The rectangle is tied to the document and given its defaults first, so the pen
            // colour and line type set afterwards are not overwritten by those defaults.
            Rect.SetUnRegisterDocument(VdDocument);
            Rect.setDocumentDefaults();
            Rect.PenColor.IsForGround = true;

            // The frame keeps a margin of 0.1 on every side, hence the 0.2 added to width and
            // height: extents from x 10 to 15 and y 2 to 4 give a rectangle from 9.9 to 15.1 and
            // from 1.9 to 4.1.
            double insXRect = LimitiExt.Left - 0.1;
            double insYRect = LimitiExt.Bottom - 0.1;
            Rect.InsertionPoint = new gPoint(insXRect, insYRect);

            Rect.Width = LimitiExt.Width + 0.2;
            Rect.Height = LimitiExt.Height + 0.2;
            Rect.LineType = VdDocument.LineTypes[ConstData.Continuous];
            // Added to the active layout's entities so it is part of the drawing, and to the first
            // selection set.
            VdDocument.ActiveLayOut.Entities.AddItem(Rect);
            VdDocument.Selections[0].Add(Rect);
            // The extents are widened to include the frame itself, so anything that reads
            // LimitiExt afterwards also covers the margin.
            LimitiExt.AddBox(Rect.BoundingBox);
        }

        /// <summary>
        /// Inserimento delle prese attorno il derivatore.
        /// </summary>
        private void DisegnaPrese()
        {
            // The number of used outputs picks the layout. Zero, and any count above eight, match
            // no drawing method and leave the tap-off without outlets. Every layout reads
            // UsciteUsate by index, so the list order decides which output lands in which
            // position.
            int contoPrese = NodeDerivatore.UsciteUsate.Count;
            switch (contoPrese)
            {
                case 0:
                    break;
                case 1:
                    Disegna1Presa();
                    break;
                case 2:
                    Disegna2Prese();
                    break;
                case 3:
                    Disegna3Prese();
                    break;
                case 4:
                    Disegna4Prese();
                    break;
                case 5:
                    Disegna5Prese();
                    break;
                case 6:
                    Disegna6Prese();
                    break;
                case 7:
                    Disegna7Prese();
                    break;
                case 8:
                    Disegna8Prese();
                    break;
            }
        }
        
        /// <summary>
        /// Inserimento prese con 1 presa.
        /// Insericsce la presa nell'unica posizione, la posizione top.
        /// </summary>
        private void Disegna1Presa()
        {
            // A single output sits above the centre of the body.
            DisegnaPresaTop(new gPoint(MidPointX, Top), NodeDerivatore.UsciteUsate[0]);
        }

        /// <summary>
        /// Inserimento prese con 2 prese.
        /// Insericsce la presa nella posizione top, e l'altra nella posizione Bottom.
        /// </summary>
        private void Disegna2Prese()
        {
            // Output 0 goes above the centre and output 1 below it.
            DisegnaPresaTop(new gPoint(MidPointX, Top), NodeDerivatore.UsciteUsate[0]);
            DisegnaPresaBottom(new gPoint(MidPointX, Bottom), NodeDerivatore.UsciteUsate[1]);
        }

        /// <summary>
        /// Inserimento prese con 3 prese.
        /// Insericsce le prese, nelle posizione top-sx, top-dx, Bottom.
        /// </summary>
        private void Disegna3Prese()
        {
            // The two upper attach points are pulled in by _offsetTestoX from each side.
            // DisegnaPresaTop then shifts the block left by the same amount, so with Left 0, Right
            // 10 and an offset of 1 the blocks start at x 0 and x 8.
            DisegnaPresaTop(new gPoint(Left+_offsetTestoX, Top), NodeDerivatore.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(Right-_offsetTestoX, Top), NodeDerivatore.UsciteUsate[1]);
            DisegnaPresaBottom(new gPoint(MidPointX, Bottom), NodeDerivatore.UsciteUsate[2]);
        }

        /// <summary>
        /// Inserimento prese con 4 prese.
        /// Insericsce le prese, nelle posizione top-sx, top-dx, Bottom-sx, Bottom-dx.
        /// </summary>
        private void Disegna4Prese()
        {
            // Same upper pair as the three-outlet case, mirrored below for outputs 2 and 3.
            DisegnaPresaTop(new gPoint(Left + _offsetTestoX, Top), NodeDerivatore.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(Right - _offsetTestoX, Top), NodeDerivatore.UsciteUsate[1]);
            DisegnaPresaBottom(new gPoint(Left + _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[2]);
            DisegnaPresaBottom(new gPoint(Right - _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[3]);
        }

        /// <summary>
        /// Dsiegna la presa in corrispondenza Top del derivatore.
        /// </summary>
        /// <param name="insertionPointAttacco"></param>
        /// <param name="node"></param>
        private void DisegnaPresaTop(gPoint insertionPointAttacco, Node node)
        {
            // The block is placed _offsetTestoX to the left of and _offsetTestoY above the attach
            // point, so its insertion corner does not coincide with where the line starts.
            gPoint insertionPointBlock = new gPoint(insertionPointAttacco.x -_offsetTestoX, insertionPointAttacco.y + _offsetTestoY);

            vdBlock blockNode = VdDocument.Blocks.FindName(node.GetBlockName());
            // If the document has no block with this name, the block is skipped, but the line and
            // the next socket are still drawn.
            if (blockNode != null)
            {
                VectorDraw.Professional.vdFigures.vdInsert elementoAppenaInserito = drawUtility.DrawInsertNode(node, insertionPointBlock, blockNode);
            }

            gPoint insertionPointEdge = new gPoint(insertionPointAttacco.x, insertionPointAttacco.y + _lunghezzaEdge);

            // Assumes the output is connected: if GetNodeConnessoOut gives null, reading EdgeIn
            // below throws.
            Node nodoNext = node.GetNodeConnessoOut();
            // The line runs upward from _lunghezzaEdge to _lunghezzaEdge +
            // _lunghezzaEdgeNodoFiglio above the attach point. With attach y 10 and lengths 1 and
            // 2 it goes from y 11 to y 13, where the socket is drawn.
            gPoint insertionPointEdgeFiglio = new gPoint(insertionPointAttacco.x, insertionPointAttacco.y + _lunghezzaEdge + _lunghezzaEdgeNodoFiglio);
            vdLine vdLinea = drawUtility.DrawLine(insertionPointEdge, insertionPointEdgeFiglio, nodoNext.EdgeIn);

            // Down orients the socket toward the tap-off beneath it, and the socket's extents are
            // then merged into limitiExt.
            DPresaOrizzontale drawTmp = drawUtility.DisegnaDPresaOrizzontale(nodoNext, insertionPointEdgeFiglio, DPresaOrizzontale.EnumDirections.Bottom);
            limitiExt.AddBox(drawTmp.LimitiExt);
        }

        /// <summary>
        /// Dsiegna la presa in corrispondenza Bottom del derivatore.
        /// </summary>
        /// <param name="insertionPointAttacco"></param>
        /// <param name="node"></param>
        private void DisegnaPresaBottom(gPoint insertionPointAttacco, Node node)
        {
            // Mirror of DisegnaPresaTop: every vertical offset is subtracted, so block, line and
            // socket extend below the attach point.
            gPoint insertionPointBlock = new gPoint(insertionPointAttacco.x - _offsetTestoX, insertionPointAttacco.y - _offsetTestoY);

            vdBlock blockNode = VdDocument.Blocks.FindName(node.GetBlockName());
            if (blockNode != null)
            {
                VectorDraw.Professional.vdFigures.vdInsert elementoAppenaInserito = drawUtility.DrawInsertNode(node, insertionPointBlock, blockNode);
            }

            gPoint insertionPointEdge = new gPoint(insertionPointAttacco.x, insertionPointAttacco.y - _lunghezzaEdge);

            Node nodoNext = node.GetNodeConnessoOut();
            // With attach y 2 and lengths 1 and 2, the line runs from y 1 down to y -1, and the
            // socket there faces Up toward the tap-off.
            gPoint insertionPointEdgeFiglio = new gPoint(insertionPointAttacco.x, insertionPointAttacco.y - _lunghezzaEdge - _lunghezzaEdgeNodoFiglio);
            vdLine vdLinea = drawUtility.DrawLine(insertionPointEdge, insertionPointEdgeFiglio, nodoNext.EdgeIn);

            DPresaOrizzontale drawTmp = drawUtility.DisegnaDPresaOrizzontale(nodoNext, insertionPointEdgeFiglio, DPresaOrizzontale.EnumDirections.Top);
            limitiExt.AddBox(drawTmp.LimitiExt);
        }

        /// <summary>
        /// Inserimento prese con 5 prese.
        /// Insericsce le prese, nelle posizione top-sx,Top,top-dx, Bottom-sx, Bottom-dx.
        /// </summary>
        private void Disegna5Prese()
        {
            // Three outputs go above at left, centre and right, and two go below at left and
            // right.
            DisegnaPresaTop(new gPoint(Left + _offsetTestoX, Top), NodeDerivatore.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(MidPointX, Top), NodeDerivatore.UsciteUsate[1]);
            DisegnaPresaTop(new gPoint(Right - _offsetTestoX, Top), NodeDerivatore.UsciteUsate[2]);
            DisegnaPresaBottom(new gPoint(Left + _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[3]);
            DisegnaPresaBottom(new gPoint(Right - _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[4]);
        }

        /// <summary>
        /// Inserimento prese con 6 prese.
        /// Insericsce le prese, nelle posizione top-sx,Top,top-dx, Bottom-sx,Bottom, Bottom-dx.
        /// </summary>
        private void Disegna6Prese()
        {
            // Three outputs go above and three below, each row at left, centre and right, with the
            // top row filled first.
            DisegnaPresaTop(new gPoint(Left + _offsetTestoX, Top), NodeDerivatore.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(MidPointX, Top), NodeDerivatore.UsciteUsate[1]);
            DisegnaPresaTop(new gPoint(Right - _offsetTestoX, Top), NodeDerivatore.UsciteUsate[2]);
            DisegnaPresaBottom(new gPoint(Left + _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[3]);
            DisegnaPresaBottom(new gPoint(MidPointX, Bottom), NodeDerivatore.UsciteUsate[4]);
            DisegnaPresaBottom(new gPoint(Right - _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[5]);
        }

        /// <summary>
        /// Inserimento prese con 7 prese.
        /// Insericsce quattro prese nella posizione top, e le altre nelle posizione Bottom-sx,Bottom, Bottom-dx.
        /// </summary>
        private void Disegna7Prese()
        {
            // Outputs 0 to 3 are drawn above, and outputs 4 to 6 below at left, centre and right.
            double passoX = (Right - Left - 2 * _offsetTestoX) / 3;
            DisegnaPresaTop(new gPoint(Left + _offsetTestoX, Top), NodeDerivatore.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(Left + _offsetTestoX + passoX, Top), NodeDerivatore.UsciteUsate[1]);
            DisegnaPresaTop(new gPoint(Right - _offsetTestoX - passoX, Top), NodeDerivatore.UsciteUsate[2]);
            DisegnaPresaTop(new gPoint(Right - _offsetTestoX, Top), NodeDerivatore.UsciteUsate[3]);
            DisegnaPresaBottom(new gPoint(Left + _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[4]);
            DisegnaPresaBottom(new gPoint(MidPointX, Bottom), NodeDerivatore.UsciteUsate[5]);
            DisegnaPresaBottom(new gPoint(Right - _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[6]);
        }

        /// <summary>
        /// Inserimento prese con 8 prese.
        /// Insericsce quattro prese nella posizione top, e quattro nella posizione Bottom.
        /// </summary>
        private void Disegna8Prese()
        {
            // Outputs 0 to 3 are drawn above and outputs 4 to 7 below, in list order.
            double passoX = (Right - Left - 2 * _offsetTestoX) / 3;
            DisegnaPresaTop(new gPoint(Left + _offsetTestoX, Top), NodeDerivatore.UsciteUsate[0]);
            DisegnaPresaTop(new gPoint(Left + _offsetTestoX + passoX, Top), NodeDerivatore.UsciteUsate[1]);
            DisegnaPresaTop(new gPoint(Right - _offsetTestoX - passoX, Top), NodeDerivatore.UsciteUsate[2]);
            DisegnaPresaTop(new gPoint(Right - _offsetTestoX, Top), NodeDerivatore.UsciteUsate[3]);
            DisegnaPresaBottom(new gPoint(Left + _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[4]);
            DisegnaPresaBottom(new gPoint(Left + _offsetTestoX + passoX, Bottom), NodeDerivatore.UsciteUsate[5]);
            DisegnaPresaBottom(new gPoint(Right - _offsetTestoX - passoX, Bottom), NodeDerivatore.UsciteUsate[6]);
            DisegnaPresaBottom(new gPoint(Right - _offsetTestoX, Bottom), NodeDerivatore.UsciteUsate[7]);
        }

        /// <summary>
        /// Punti di inzio rappresentanta le uscite del derivatore orizzontale(sono solo una rappresentazione).
        /// </summary>
        public List<gPoint> UsciteDerivate
        {
            get
            {
                List<gPoint> usciteDerivate = new List<gPoint>();
                // Divides the height into one segment per entry of Uscite (not UsciteUsate) and
                // starts half a segment below Top. The loop steps i by two, so it yields one point
                // for every second output. For example, Height 4 and 4 outputs give segments of 1
                // and points at (Right, Top-0.5) and (Right, Top-2.5). With no outputs the loop
                // does not run and the list is empty.
                double altezzaSegmento = Height / NodeDerivatore.Uscite.Count;
                double listaPartenzaY = Top - altezzaSegmento / 2;
                for (int i = 0; i < NodeDerivatore.Uscite.Count; i += 2)
                {
                    usciteDerivate.Add(new gPoint(Right, listaPartenzaY - (i * altezzaSegmento)));
                }
                return usciteDerivate;
                
            }
        }

        /// <summary>
        /// Derivatore associato
        /// </summary>
        public NodeDerivatore NodeDerivatore
        {
            get
            {
                // The as cast gives null when the node is not a NodeDerivatore, and the members
                // that dereference it then throw.
                return Nodo as NodeDerivatore;
            }
        }

        /// <summary>
        /// Posizione rappresantate l'uscita pass del derivatore.
        /// </summary>
        public gPoint UscitaPass
        {
            get
            {
                // Bottom centre of the body, built as a new point on every read so it follows the
                // current bounds.
                return new gPoint(MidPointX, Bottom);
            }
        }

        /// <summary>
        /// Posizione rappresantate l'ingesso del nodo.
        /// </summary>
        public gPoint Ingresso
        {
            get
            {
                // Top centre of the body, recomputed from the bounds on each read.
                return new gPoint(MidPointX, Top);
            }
        }
    }
}

/*
 * Builds a drawing legend and rescales sheet content using VectorDraw blocks and inserts.
 * ScaleDraw moves every active-layout figure that is not on the title, border or plan layers into
 * a temporary block. It scales an insert of that block to fit the space left by the legend and
 * title block, explodes it back into the layout and returns the factor it used. DrawLegenda stacks
 * one row block per description, each with a text insert, a frame insert and the symbol centered
 * and capped inside the frame. It then wraps the rows in one legend block whose origin depends on
 * the requested corner, and every new block is added to the document's block collection before an
 * insert refers to it.
 */
#region Using

using Applicazione.Biz.ImpiantiDrawers;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using System;
using System.Collections.Generic;

#endregion

namespace Applicazione.Common.Formati
{

    public class LegendaUtility:IDisposable
    {
        /// <summary>
        /// Limit compared against a non-insert symbol's height in the first scaling pass; static
        /// and public, so changing it affects every instance and every later legend.
        /// </summary>
        public static double larghezzaBlocchiLegenda = 300;
        /// <summary>
        /// Cap on the final symbol in each row: it is shrunk so its larger side is at most this
        /// value; it is also compared against a non-insert symbol's width in the first pass.
        /// </summary>
        public static double altezzaBlocchiLegenda = 40;
        private DrawUtility drawUtility = null;

        public LegendaUtility(vdDocument vDrawDocument)
        {
            // All helper drawing goes through this DrawUtility, which is bound to the
            // constructor's document even when a method is passed another document.
            drawUtility = new DrawUtility(vDrawDocument , null);
        }

        /// <summary>
        /// Returns the uniform factor applied to the moved content, so the caller can know how much
        /// the drawing was shrunk or enlarged.
        /// </summary>
        public double ScaleDraw(vdDocument document, gPoint centerDraw, OutParameterFormato outFormato
        )
        {
            vdBlock ZoneFull = new vdBlock();
            ZoneFull.SetUnRegisterDocument(document);
            ZoneFull.setDocumentDefaults();
            vdEntities newColl = new vdEntities();
            // Walking backwards keeps the remaining indexes valid while RemoveItem shrinks the
            // collection, and InsertAt(0) restores the original drawing order inside the block.
            for (int i = document.ActiveLayOut.Entities.Count - 1; i >= 0; i--)
	        {
		 vdFigure fig=document.ActiveLayOut.Entities[i];
                 if (fig.Layer.Name != DatiFormatoFogli.LayerNameTitoli)
                 if (fig.Layer.Name != DatiFormatoFogli.LayerNameBordo)
                 if (fig.Layer.Name != DatiFormatoFogli.LayerNamePlan) 
                 {
                     newColl.AddItem(fig);
                     bool ok=document.ActiveLayOut.Entities.RemoveItem(fig);
                     ZoneFull.Entities.InsertAt(0,fig);
                 }
	        }
            ZoneFull.Name ="_ZONEFULL_";
            var tmpWindow = ZoneFull.BoundingBox();
            // Available width is the reference width minus the legend strip and the title block
            // strip; for example, 1189 − 300 − 200 = 689, and over a content width of 1378 that
            // gives 0.5.
            var scale1 = (outFormato.LarghezzaRiferimento - DatiFormatoFogli.spazioOrizzontaleLegenda - outFormato.SpazioOrizzontaleCartiglio)* 1 / tmpWindow.Width;
            // Taking the smaller of the width and height ratios keeps proportions; with an
            // available height of 741 and a content height of 500 the height ratio is 1.482, so
            // 0.5 wins.
            var scaleFin = Math.Min((outFormato.AltezzaRiferimento-outFormato.SpazioVerticaleCartiglio)*1/tmpWindow.Height , scale1);
            // Math.Min only yields infinity when both ratios are infinite, that is, when the
            // content box has zero width and zero height; the content is then kept at its own
            // size.
            if (Double.IsInfinity(scaleFin))
            {
                scaleFin = 1;
            }

            // Making the box's bottom-left corner the block origin means the insert places that
            // corner, scaled, at centerDraw.
            var intsertionPoint = new gPoint(tmpWindow.Left, tmpWindow.Bottom);
            ZoneFull.Origin = intsertionPoint;
            document.Blocks.AddItem(ZoneFull);
            vdInsert newIns = new vdInsert();
            newIns.SetUnRegisterDocument(document);
            newIns.setDocumentDefaults();
            newIns.Block = ZoneFull;
            newIns.Xscale = scaleFin;
            newIns.Yscale = scaleFin;
            newIns.Update();

            newIns.InsertionPoint = new gPoint(centerDraw.x, centerDraw.y);
            document.ActiveLayOut.Entities.AddItem(newIns);

            // Exploding turns the scaled insert back into plain figures in the layout, so the
            // content no longer depends on the temporary block.
            newColl = newIns.Explode();
            if (newColl != null)
            {
                foreach (vdFigure fig in newColl)
                {
                    document.ActiveLayOut.Entities.AddItem(fig);
                }
            }
            newIns.Deleted = true;
            // The temporary block is dropped from the block collection, and erased items are
            // purged once its content lives in the layout.
            bool jk = document.Blocks.RemoveItem(ZoneFull);
            document.ClearEraseItems();
            return scaleFin;

        }

        #region ZoomLegenda
        public vdInsert DrawLegenda(vdDocument vDrawDocument, List<DescrizioneLegenda> lista, gPoint puntoLegenda, double fattoreScalaLegenda
                                                ,TipiPosizioni posizioneLegenda, bool pinToFormato
                                                )        
        {
            var legendaInsert = DrawLegendaSimboli(vDrawDocument, puntoLegenda,lista, fattoreScalaLegenda, posizioneLegenda,pinToFormato);
            // The document update refreshes the drawing after the legend insert has been added to
            // the layout.
            vDrawDocument.Update();
            return legendaInsert;
        }



        private vdInsert DrawLegendaSimboli(vdDocument vdDocument, gPoint insPoint, List<DescrizioneLegenda> listaElementi,double fattoreScala, TipiPosizioni posizioneLegenda, bool pinToFormato)
        {
            var vdBlockLegenda = new vdBlock();
            var resultSetDoc = vdBlockLegenda.SetUnRegisterDocument(vdDocument);
            vdBlockLegenda.setDocumentDefaults();


            // Rows and their parts go on the layer found by the literal name PLAN.
            vdLayer layer = vdDocument.Layers.FindName("PLAN");

            gPoint pCorr = new gPoint(insPoint);

            if(listaElementi != null)
            {
                var contatoreRiga = 0;
                // Row positions are relative to the legend block's own origin; the real placement
                // on the sheet comes later from insPoint.
                var currentPoint = new gPoint();
                foreach (var item in listaElementi)
                {
                    vdInsert insertRiga;
                    DrawRigaLegendaWithOutAdd(vdDocument, currentPoint, item, layer, contatoreRiga, out insertRiga);
                    if (insertRiga != null)
                    {
                        vdBlockLegenda.Entities.AddItem(insertRiga);
                        // Each row is stacked below the previous one by its own height; rows 20
                        // and 30 tall land at y 0 and −20, and the next row starts at −50.
                        currentPoint.y -= insertRiga.BoundingBox.Height;
                        pCorr.y -= insertRiga.BoundingBox.Height;
                    }
                    contatoreRiga += 1;
                }
            }


            vdBlockLegenda.Name = DatiFormatoFogli.LayerNamePlan;

            // The origin decides which corner of the legend sits on insPoint. With pinToFormato
            // the origin is the named corner; without it the horizontal side is swapped, so
            // TOP_RIGHT puts the legend's top-left corner on insPoint and the legend extends to
            // the right of it. A position not listed leaves the origin unchanged.
            switch (posizioneLegenda)
            {
                case TipiPosizioni.TOP_RIGHT:
                    if (pinToFormato)
                    {
                        vdBlockLegenda.Origin = new gPoint(vdBlockLegenda.BoundingBox().Right, vdBlockLegenda.BoundingBox().Top , 0.0);
                    }
                    else
                    {
                        vdBlockLegenda.Origin = new gPoint(vdBlockLegenda.BoundingBox().Left, vdBlockLegenda.BoundingBox().Top , 0.0);
                    }
                    break;
                case TipiPosizioni.BOTTOM_RIGHT:
                    if (pinToFormato)
                    {
                        vdBlockLegenda.Origin = new gPoint(vdBlockLegenda.BoundingBox().Right, vdBlockLegenda.BoundingBox().Bottom , 0.0);
                    }
                    else
                    {
                        vdBlockLegenda.Origin = new gPoint(vdBlockLegenda.BoundingBox().Left, vdBlockLegenda.BoundingBox().Bottom, 0.0);
                    }
                    break;
                case TipiPosizioni.BOTTOM_LEFT:
                    if (pinToFormato)
                    {
                        vdBlockLegenda.Origin = new gPoint(vdBlockLegenda.BoundingBox().Left, vdBlockLegenda.BoundingBox().Bottom , 0.0);
                    }
                    else
                    {
                        vdBlockLegenda.Origin = new gPoint(vdBlockLegenda.BoundingBox().Right, vdBlockLegenda.BoundingBox().Bottom , 0.0);
                    }
                    break;
                case TipiPosizioni.TOP_LEFT:
                    if (pinToFormato)
                    {
                        vdBlockLegenda.Origin = new gPoint(vdBlockLegenda.BoundingBox().Left , vdBlockLegenda.BoundingBox().Top , 0.0);
                    }
                    else
                    {
                        vdBlockLegenda.Origin = new gPoint(vdBlockLegenda.BoundingBox().Right, vdBlockLegenda.BoundingBox().Top , 0.0);
                    }
                    break;
                    
            }

            vdDocument.Blocks.AddItem(vdBlockLegenda);

            // The legend insert is scaled uniformly by fattoreScala about insPoint.
            var vdIns = drawUtility.CreateInsert(insPoint, vdBlockLegenda);
            vdIns.Xscale = fattoreScala;
            vdIns.Yscale = fattoreScala;

            // The extended property tags this insert with the legend block value, so it can be
            // found later by that name and value.
            drawUtility.AddXProperty(vdIns, DatiFormatoFogli.xDataBlockName, DatiFormatoFogli.xDataBlockValueLegenda);

            vdDocument.ActiveLayOut.Entities.AddItem(vdIns);

            return vdIns;
        }

        private void DrawRigaLegendaWithOutAdd(vdDocument vdDoc, gPoint pCorr, DescrizioneLegenda descrizioneLegenda, vdLayer layer, int indiceRigaLegenda , out vdInsert insertRiga)
        {
            var segnoPunto = new gPoint();
            insertRiga = null;
            vdInsert insertSimbolo = new vdInsert();
            vdInsert insertTesto = new vdInsert();
            vdInsert currentInsertBlockSym = null;
            vdBlock blockRiga = new vdBlock();
            var setRegDocBlockRiga = blockRiga.SetUnRegisterDocument(vdDoc);
            blockRiga.setDocumentDefaults();
            var fig = descrizioneLegenda.VdFigure;
            if(fig != null)
            {
                // An existing insert is reused with its own block; any other figure is cloned into
                // a new block, so the source figure stays where it is.
                var figIns = fig as vdInsert;
                if (figIns != null)
                {
                    currentInsertBlockSym = figIns;
                }
                else
                {
                    var figClone = fig.Clone(vdDoc) as vdFigure;
                    currentInsertBlockSym = CreateLegendBlock(vdDoc, fig, figClone);

                    double xScala;
                    if (currentInsertBlockSym.BoundingBox.Height > larghezzaBlocchiLegenda)
                    {
                        xScala = larghezzaBlocchiLegenda / currentInsertBlockSym.BoundingBox.Height;
                    }
                    else
                    {
                        xScala = 1;
                    }

                    double yScala;
                    if (currentInsertBlockSym.BoundingBox.Width > altezzaBlocchiLegenda)
                    {
                        yScala = altezzaBlocchiLegenda / currentInsertBlockSym.BoundingBox.Width;
                    }
                    else
                    {
                        yScala = 1;
                    }



                    // Each ratio is 1 unless the measured side exceeds its limit; a height of 600
                    // gives 300/600 = 0.5 and a width of 80 gives 40/80 = 0.5, so 0.5 is applied
                    // to both axes.
                    double scaleMinFin = Math.Min(xScala, yScala);


                    currentInsertBlockSym.Xscale = scaleMinFin;
                    currentInsertBlockSym.Yscale = scaleMinFin;
                }
            }


            if (currentInsertBlockSym != null)
            {
                var pCorrTesto = new gPoint();
                // The description part sits at the row origin (0,0), stretched vertically by 20,
                // and the helper adds the description text to the row block.
                insertTesto = drawUtility.DrawBloccoWithOutAdd(vdDoc, segnoPunto, DatiFormatoFogli.simboloLegenda);
                if (insertTesto != null)
                {
                    insertTesto.Yscale = 20;
                    insertTesto.Layer = layer;
                    insertTesto.Update();
                    var labelDescrizione = descrizioneLegenda.Descrizione;
                    drawUtility.InsertRowLengendText(vdDoc, layer, insertTesto, blockRiga, labelDescrizione);

                    // The frame is placed one text-insert width to the left of the origin; if no
                    // text insert was made, it stays at (0,0).
                    pCorrTesto = new gPoint(segnoPunto.x - insertTesto.BoundingBox.Width, segnoPunto.y);


                    blockRiga.Entities.AddItem(insertTesto);
                }


                insertSimbolo = drawUtility.DrawBloccoWithOutAdd(vdDoc, pCorrTesto, DatiFormatoFogli.bloccoLegendaRect);
                if (insertSimbolo != null)
                {
                    insertSimbolo.Yscale = 20;
                    insertSimbolo.Layer = layer;
                    blockRiga.Entities.AddItem(insertSimbolo);
                    insertSimbolo.Update();
                    {
                        if (currentInsertBlockSym != null)
                        {
                            var blockCurrentSym = currentInsertBlockSym.Block;
                            var midPointTXT = insertSimbolo.BoundingBox.MidPoint;

                            var figInsFin = new vdInsert();
                            figInsFin.SetUnRegisterDocument(vdDoc);
                            figInsFin.setDocumentDefaults();


                            // A fresh insert of the symbol's block is built for the row, then
                            // scaled and centered on its own.
                            figInsFin.Block = blockCurrentSym;
                            figInsFin.InsertionPoint = midPointTXT;
                            figInsFin.Layer = layer;
                            figInsFin.PenColor = fig.PenColor;
                            figInsFin.Update();
                            var hei = figInsFin.BoundingBox.Height;
                            var wid = figInsFin.BoundingBox.Width;
                            var wmax = Math.Max(hei, wid);


                            double scale;
                            // The larger side is capped at altezzaBlocchiLegenda; a 120 by 60
                            // symbol gets 40/120 ≈ 0.333 and ends up about 40 by 20.
                            if (wmax > altezzaBlocchiLegenda)
                            {
                                scale = altezzaBlocchiLegenda / wmax;
                            }
                            else
                            {
                                scale = 1;
                            }

                            figInsFin.Xscale = scale;
                            figInsFin.Yscale = scale;


                            figInsFin.Update();

                            // Inserting at the frame midpoint only centers the symbol if its block
                            // origin is its center; this difference between the two midpoints
                            // corrects any offset.
                            var deltaX = figInsFin.BoundingBox.MidPoint.x - insertSimbolo.BoundingBox.MidPoint.x;
                            var deltaY = figInsFin.BoundingBox.MidPoint.y - insertSimbolo.BoundingBox.MidPoint.y;


                            figInsFin.InsertionPoint.x = figInsFin.InsertionPoint.x - deltaX;
                            figInsFin.InsertionPoint.y = figInsFin.InsertionPoint.y - deltaY;
                            // Attributes are created from the block's definitions and then shifted
                            // by the same delta, so they keep their place relative to the symbol.
                            figInsFin.CreateDefaultAttributes();
                            foreach (vdText item in figInsFin.Attributes)
                            {
                                item.InsertionPoint.x -= deltaX;
                                item.InsertionPoint.y -= deltaY;
                            }
                            figInsFin.Update();
                            blockRiga.Entities.AddItem(figInsFin);

                        }


                    }


                }

                // Row blocks are named by index, so row 0 becomes RIGA_LEG_0.
                blockRiga.Name = "RIGA_LEG_" + indiceRigaLegenda.ToString();
                vdDoc.Blocks.AddItem(blockRiga);


                insertRiga = new vdInsert();
                var resSetDocBlockInsert = insertRiga.SetUnRegisterDocument(vdDoc);
                insertRiga.setDocumentDefaults();
                insertRiga.Block = blockRiga;
                // Cloning matters because the caller keeps lowering the same point object for the
                // next rows; a shared reference would move every row already placed.
                insertRiga.InsertionPoint = (gPoint)pCorr.Clone() ;
                insertRiga.Update();
                insertRiga.Layer = layer;
                insertRiga.Update();

            }
        }



        /// <summary>
        /// Wraps a figure clone in a new document block and returns an insert of it at default
        /// position and scale, carrying copies of the clone's extended properties.
        /// </summary>
        private vdInsert CreateLegendBlock(vdDocument vdDoc, vdFigure figure, vdFigure figureClone)
        {
            vdBlock currentChildExt = new vdBlock();
            var setRegDoc = currentChildExt.SetUnRegisterDocument(vdDoc);
            currentChildExt.setDocumentDefaults();
            currentChildExt.Entities.AddItem(figureClone);
            var labelNameXP = figure.XProperties.FindName(DatiFormatoFogli.NomeSimboloLegenda);
            if (labelNameXP != null)
            {
                // The block takes its name from the source figure's symbol-name property; without
                // that property the name is not set here.
                currentChildExt.Name = labelNameXP.PropValue.ToString();
            }

            vdDoc.Blocks.AddItem(currentChildExt);


            vdInsert figIns = new vdInsert();
            figIns.SetUnRegisterDocument(vdDoc);
            figIns.setDocumentDefaults();

            figIns.Block = currentChildExt;
            foreach (vdXProperty item in figureClone.XProperties)
            {
                // Each property is cloned, so the insert does not share property objects with the
                // figure clone.
                figIns.XProperties.AddItem((vdXProperty)item.Clone());
            }

            return figIns;
        }
        #endregion

        public void Dispose()
        {
        }
    }
}

/*
 * Moves drawing entities into temporary blocks, scales them through inserts and places the results
 * in a VectorDraw document's active layout. InsertScaledBlock gathers every figure outside three
 * title-block layers, scales them as one block to fit a reference size and explodes the insert
 * back into loose figures. InsertItemsBlock calls BuildLegendInsert, which stacks rows built by
 * BuildLegendRow downward; each row holds a description text, a translation text and a symbol,
 * which WrapFigureInBlock wraps in a block when needed. The legend code goes through the
 * PlantDrawer2 created in the constructor for the document passed there.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
    // Metodi per supporto gestione cartiglio
    public class SheetBlockBuilder : IDisposable
    {
        // Variabili statiche
        public static double SharedWidth;
        public static double SharedHeight;
        /// <summary>
        /// Bound to the constructor's document; the legend methods use it to create inserts, named
        /// blocks, notes and XProperties.
        /// </summary>
        PlantDrawer2 drawer;

        public SheetBlockBuilder(vdDocument document)
        {
            drawer = new PlantDrawer2(document, null);
        }

        /// <summary>
        /// Struttura utilizzata per costruire i blocchi di cartiglio e copyright
        /// </summary>
        public double InsertScaledBlock(vdDocument document, gPoint insertionPoint, FormatLayout layout)
        {
            // Returns the scale applied, taken as the smaller of a width ratio and a height ratio.
            // Available width is LarghezzaRiferimento minus ConstantTable.Floor minus
            // SpazioOrizzontaleCartiglio, and available height is AltezzaRiferimento minus
            // SpazioVerticaleCartiglio. Each is multiplied by 2.83463574495886 and divided by the
            // block's box size. Example: with 100 by 50 available and a 400 by 100 box, widthScale
            // is about 0.709 and the height ratio is about 1.417, so the scale is 0.709.
            vdBlock block = new vdBlock();
            block.SetUnRegisterDocument(document);
            block.setDocumentDefaults();
            vdEntities entities = new vdEntities();
            // Counts down because figures are removed from the collection during the loop, which
            // keeps the indices of unvisited items valid. InsertAt(0) with a backward walk keeps
            // the original drawing order inside the block.
            for (int i = document.ActiveLayOut.Entities.Count - 1; i >= 0; i--)
            {
                vdFigure figure = document.ActiveLayOut.Entities[i];
                if (figure.Layer.Name != "2_titleblk")
                    if (figure.Layer.Name != "2_dati_aggiornabili")
                        if (figure.Layer.Name != "2_testo_copyright")
                        {
                            entities.AddItem(figure);
                            document.ActiveLayOut.Entities.RemoveItem(figure);
                            block.Entities.InsertAt(0, figure);
                        }
            }
            block.Name = "TitleBlockExtension";
            // The box covers only the moved figures; if none were moved, a zero width or height
            // makes a ratio infinite, and that case falls back to 1 below.
            Box box = block.BoundingBox();
            double widthScale = (layout.LarghezzaRiferimento - ConstantTable.Floor - layout.SpazioOrizzontaleCartiglio) * 2.83463574495886 / box.Width;
            double scale = Math.Min((layout.AltezzaRiferimento - layout.SpazioVerticaleCartiglio) * 2.83463574495886 / box.Height, widthScale);
            if (double.IsInfinity(scale))
                scale = 1;
            // Putting the origin at the lower-left corner makes that corner land on
            // insertionPoint, so the scaled content grows up and to the right from there.
            gPoint origin = new gPoint(box.Left, box.Bottom);
            block.Origin = origin;
            document.Blocks.AddItem(block);
            vdInsert insert = new vdInsert();
            insert.SetUnRegisterDocument(document);
            insert.setDocumentDefaults();
            insert.Block = block;
            insert.Xscale = scale;
            insert.Yscale = scale;
            insert.Update();
            // A new gPoint is built from the coordinates, so later changes to the caller's point
            // do not move this insert.
            insert.InsertionPoint = new gPoint(insertionPoint.x, insertionPoint.y);
            document.ActiveLayOut.Entities.AddItem(insert);
            // Explode yields the scaled figures as loose entities, which are added to the layout.
            // The insert is then marked deleted and the block removed, and ClearEraseItems purges
            // the deleted items, so only the exploded figures remain.
            entities = insert.Explode();
            if (entities != null)
                foreach (vdFigure figure in entities)
                {
                    document.ActiveLayOut.Entities.AddItem(figure);
                }
            insert.Deleted = true;
            document.Blocks.RemoveItem(block);
            document.ClearEraseItems();
            return scale;
        }

        /// <summary>
        /// Struttura utilizzata per costruire le legende
        /// </summary>
        public vdInsert InsertItemsBlock(vdDocument document, List<LegendEntry> entries, gPoint insertionPoint, double scale, SocketType socketType, bool containsAttributes)
        {
            // After the legend is built, document.Update refreshes the document before the insert
            // is returned.
            vdInsert insert = BuildLegendInsert(document, insertionPoint, entries, scale, socketType, containsAttributes);
            document.Update();
            return insert;
        }

        /// <summary>
        /// Struttura utilizzata per costruire le legende
        /// </summary>
        vdInsert BuildLegendInsert(vdDocument document, gPoint insertionPoint, List<LegendEntry> entries, double scale, SocketType socketType, bool containsAttributes)
        {
            vdBlock block = new vdBlock();
            block.SetUnRegisterDocument(document);
            block.setDocumentDefaults();
            // The layer found here is given to every row and symbol; FindName may return no layer
            // if the document lacks it.
            vdLayer layer = document.Layers.FindName("0_se_titleblk");
            gPoint startPoint = new gPoint(insertionPoint);
            // Creo il blocco che conterra' le simbologie e le traduzioni
            if (entries != null)
            {
                // Rows are laid out in block coordinates starting at the origin. Each row that is
                // built moves the next one down by its height. rowIndex gives the values 2, 4, 6
                // and so on, which make the row block names distinct; it also advances for entries
                // that produce no row.
                int rowIndex = 2;
                gPoint rowPoint = new gPoint();
                foreach (LegendEntry entry in entries)
                {
                    vdInsert rowInsert;
                    BuildLegendRow(document, rowPoint, entry, layer, rowIndex, out rowInsert);
                    if (rowInsert != null)
                    {
                        block.Entities.AddItem(rowInsert);
                        rowPoint.y -= rowInsert.BoundingBox.Height;
                        startPoint.y -= rowInsert.BoundingBox.Height;
                    }
                    rowIndex += 2;
                }

            }
            block.Name = "2_testo_copyright";

            // The chosen corner of the legend block becomes its origin and so lands on
            // insertionPoint; containsAttributes swaps left and right. Example: Value0 without
            // attributes puts the top-left corner there, so the legend extends down and to the
            // right, while with attributes it uses the top-right corner and extends left. Values
            // outside these four cases leave Origin unchanged.
            switch (socketType)
            {
                case SocketType.Value0:
                    // alto sinistra
                    if (containsAttributes)
                        block.Origin = new gPoint(block.BoundingBox().Right, block.BoundingBox().Top, 0.0);
                    else
                        block.Origin = new gPoint(block.BoundingBox().Left, block.BoundingBox().Top, 0.0);
                    break;
                case SocketType.Value1:
                    // basso sinistra
                    if (containsAttributes)
                        block.Origin = new gPoint(block.BoundingBox().Right, block.BoundingBox().Bottom, 0.0);
                    else
                        block.Origin = new gPoint(block.BoundingBox().Left, block.BoundingBox().Bottom, 0.0);
                    break;
                case SocketType.Value2:
                    // basso destra
                    if (containsAttributes)
                        block.Origin = new gPoint(block.BoundingBox().Left, block.BoundingBox().Bottom, 0.0);
                    else
                        block.Origin = new gPoint(block.BoundingBox().Right, block.BoundingBox().Bottom, 0.0);
                    break;
                case SocketType.Value3:
                    // alto destra
                    if (containsAttributes)
                        block.Origin = new gPoint(block.BoundingBox().Left, block.BoundingBox().Top, 0.0);
                    else
                        block.Origin = new gPoint(block.BoundingBox().Right, block.BoundingBox().Top, 0.0);
                    break;
            }

            document.Blocks.AddItem(block);
            // Inserisco, il blocco costruito
            vdInsert insert = drawer.CreateInsert(insertionPoint, block);
            // One scale is applied to the whole legend, covering all rows at once.
            insert.Xscale = scale;
            insert.Yscale = scale;
            // Tags the insert with an XProperty named 0_dati_aggiornabili that carries a fixed
            // string value.
            drawer.SetXProperty(insert, "0_dati_aggiornabili", "2017-08-14T17:14:15.1420028+02:00");

            document.ActiveLayOut.Entities.AddItem(insert);
            return insert;
        }

        void BuildLegendRow(vdDocument document, gPoint rowPoint, LegendEntry entry, vdLayer layer, int rowIndex, out vdInsert rowInsert)
        {

            // Punto d'inserimento del testo
            gPoint textPoint = new gPoint();
            // rowInsert stays null when the entry has no figure, and BuildLegendRow's caller skips
            // such rows.
            rowInsert = null;

            vdInsert textInsert;
            vdInsert translationInsert = new vdInsert();
            vdInsert symbolInsert = null;
            vdBlock rowBlock = new vdBlock();
            rowBlock.SetUnRegisterDocument(document);
            rowBlock.setDocumentDefaults();

            vdFigure figure = entry.VdFigure;
            if (figure != null)
            {
                // An entry that is already an insert is used with its own scale. Any other figure
                // is cloned, wrapped in a new block and only ever shrunk, to at most 2 times
                // 2.83463574495886 in height and 16 in width, with the smaller ratio kept.
                // Example: a 20 by 4 symbol gives heightScale 1 and widthScale 0.8, so the scale
                // is 0.8.
                if (figure is vdInsert)
                {
                    symbolInsert = figure as vdInsert;
                }
                else
                {
                    vdFigure copy = figure.Clone(document) as vdFigure;
                    symbolInsert = WrapFigureInBlock(document, figure, copy);
                    double heightScale, widthScale;
                    // Scelgo la scala più piccola
                    if (symbolInsert.BoundingBox.Height > 2 * 2.83463574495886)
                        heightScale = 2 * 2.83463574495886 / symbolInsert.BoundingBox.Height;
                    else
                        heightScale = 1;
                    if (symbolInsert.BoundingBox.Width > 2 * 8)
                        widthScale = 2 * 8 / symbolInsert.BoundingBox.Width;
                    else
                        widthScale = 1;
                    double scale = Math.Min(heightScale, widthScale);
                    symbolInsert.Xscale = scale;
                    symbolInsert.Yscale = scale;
                }
            }

            if (symbolInsert != null)
            {
                gPoint translationPoint = new gPoint();
                // Inserisco il testo
                textInsert = drawer.InsertNamedBlock(document, textPoint, "0_dati_aggiornabili");
                if (textInsert != null)
                {
                    textInsert.Yscale = 2;
                    textInsert.Layer = layer;
                    textInsert.Update();
                    string descrizione = entry.Descrizione;
                    drawer.AddLayerNote(document, layer, textInsert, rowBlock, descrizione);

                    translationPoint = new gPoint(textPoint.x - textInsert.BoundingBox.Width, textPoint.y);
                    rowBlock.Entities.AddItem(textInsert);
                }

                // Inserisco la traduzione
                translationInsert = drawer.InsertNamedBlock(document, translationPoint, "0_dati_aggiornabili");
                if (translationInsert != null)
                {
                    translationInsert.Yscale = 2;
                    translationInsert.Layer = layer;
                    rowBlock.Entities.AddItem(translationInsert);

                    // Aggiorno le informazioni correlate
                    translationInsert.Update();


                    // BLOCCO COPYRIGHT: Inserisco il blocco delle traduzioni
                    if (symbolInsert != null)
                    {
                        // A fresh insert of the symbol's block is made here, so the scale set
                        // earlier is not carried over. It is centred on the translation and then
                        // shrunk so its larger side is at most 5. Example: an 8 by 4 symbol gets
                        // 5/8 = 0.625. figure cannot be null here, because symbolInsert is set
                        // only from a non-null figure.
                        vdBlock symbolBlock = symbolInsert.Block;
                        gPoint midPoint = translationInsert.BoundingBox.MidPoint;
                        vdInsert scaledSymbol = new vdInsert();
                        scaledSymbol.SetUnRegisterDocument(document);
                        scaledSymbol.setDocumentDefaults();
                        scaledSymbol.Block = symbolBlock;
                        scaledSymbol.InsertionPoint = midPoint;
                        scaledSymbol.Layer = layer;
                        scaledSymbol.PenColor = figure.PenColor;

                        // Scelgo la scala più piccola
                        scaledSymbol.Update();
                        double height = scaledSymbol.BoundingBox.Height;
                        double width = scaledSymbol.BoundingBox.Width;
                        double size = Math.Max(height, width);
                        double symbolScale;
                        if (size > 2 * 2.5)
                            symbolScale = 2 * 2.5 / size;
                        else
                            symbolScale = 1;
                        scaledSymbol.Xscale = symbolScale;
                        scaledSymbol.Yscale = symbolScale;


                        scaledSymbol.Update();

                        // Copio i valori del punto d'inserimento del testo
                        double offsetX = scaledSymbol.BoundingBox.MidPoint.x - translationInsert.BoundingBox.MidPoint.x;
                        double offsetY = scaledSymbol.BoundingBox.MidPoint.y - translationInsert.BoundingBox.MidPoint.y;
                        scaledSymbol.InsertionPoint.x -= offsetX;
                        scaledSymbol.InsertionPoint.y -= offsetY;
                        scaledSymbol.CreateDefaultAttributes();
                        foreach (vdText attribute in scaledSymbol.Attributes)
                        {
                            attribute.InsertionPoint.x -= offsetX;
                            attribute.InsertionPoint.y -= offsetY;
                        }
                        scaledSymbol.Update();

                        rowBlock.Entities.AddItem(scaledSymbol);
                    }
                }

                // Salvo il blocco del copyright
                rowBlock.Name = "2_testo_copyright" + rowIndex.ToString();
                document.Blocks.AddItem(rowBlock);

                // Inserisco nel documento il blocco del copyright
                rowInsert = new vdInsert();
                rowInsert.SetUnRegisterDocument(document);
                rowInsert.setDocumentDefaults();
                rowInsert.Block = rowBlock;
                // The point is cloned because the caller lowers rowPoint.y after each row, which
                // would otherwise move this row as well.
                rowInsert.InsertionPoint = (gPoint)rowPoint.Clone();
                rowInsert.Update();
                rowInsert.Layer = layer;
                rowInsert.Update();

            }
        }

        /// <summary>
        /// Funzione utilizzata per copiare entities a diversi documenti.
        /// </summary>
        /// <returns>L'entities copiata sul documento</returns>
        vdInsert WrapFigureInBlock(vdDocument document, vdFigure source, vdFigure copy)
        {
            // The block takes its name from the source's Simbolo_Svn XProperty when present. Each
            // XProperty of the copy is cloned onto the insert, so the insert holds its own
            // instances. The returned insert is not placed in any layout; BuildLegendRow reads its
            // size and its Block.
            vdBlock block = new vdBlock();
            block.SetUnRegisterDocument(document);
            block.setDocumentDefaults();
            block.Entities.AddItem(copy);
            vdXProperty symbolProperty = source.XProperties.FindName("Simbolo_Svn");
            if (symbolProperty != null)
            {
                block.Name = symbolProperty.PropValue.ToString();
            }

            document.Blocks.AddItem(block);
            vdInsert insert = new vdInsert();
            insert.SetUnRegisterDocument(document);
            insert.setDocumentDefaults();
            insert.Block = block;
            foreach (vdXProperty property in copy.XProperties)
            {
                insert.XProperties.AddItem((vdXProperty)property.Clone());
            }
            return insert;
        }

        /// <summary>
        /// Has no body, so disposing affects neither the drawer nor the document.
        /// </summary>
        public void Dispose()
        {

        }
    }
}

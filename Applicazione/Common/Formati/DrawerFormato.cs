/*
 * Puts a standard sheet frame around the drawing in the active layout and builds a filled-in title
 * block. DrawFormato takes the sheet dimensions for the chosen format from DatiFormatoFogli. It
 * can rescale every entity to fit the usable area, then centres the frame block on the drawing and
 * reports where the frame went in an OutParameterFormato. DrawCartiglio is a separate call. It
 * inserts the title-block definition, writes plant, client, technician and quote attributes, and
 * wraps that insert together with a logo image in a new "Contenuto" block. Both methods look up
 * block definitions by name, so the frame and title-block blocks must already exist in the
 * document's Blocks collection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Applicazione.Common.Formati;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using Applicazione.Resources;

using VD = VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Common.Formati
{
    public class DrawerFormato
    {
        /// <summary>
        /// Multiplier applied to every sheet dimension read from DatiFormatoFogli and also used as
        /// the X/Y scale of the frame insert, so the computed sheet area and the frame geometry
        /// stay in the same units. Changing it moves both together.
        /// </summary>
        static double fattoreFormato = 6666;

        public DrawerFormato()
        {

        }

        /// <summary>
        /// Returns a default OutParameterFormato, with InsertFormato left unset, when the frame
        /// block for the format is not in the document. Callers must check InsertFormato before
        /// using the other fields.
        /// </summary>
        public static OutParameterFormato DrawFormato(VectorDraw.Professional.vdObjects.vdDocument vDrawDocument, DatiFormatoFogli.Foglio formato, bool legendaPresente,bool cartiglioPresente,bool adatta)
        {
            double altezzaFoglio = 0;
            double destraFoglio = 0;
            double sinistraFoglio = 0;
            double larghezzaFoglio = 0;

            OutParameterFormato outParameter = new OutParameterFormato();

            string nomeBlocco = "";

            // Portrait and landscape share one block name per paper size and differ only in the
            // four dimensions. A format value not listed here leaves every dimension at zero and
            // the block name empty.
            switch (formato)
            {
                case DatiFormatoFogli.Foglio.A4_Orizzontale:
                    nomeBlocco = @"A4";
                    larghezzaFoglio = DatiFormatoFogli.a4_Orizzontale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a4_Orizzontale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a4_Orizzontale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a4_Orizzontale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A4_Verticale:
                    nomeBlocco = @"A4";
                    larghezzaFoglio = DatiFormatoFogli.a4_Verticale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a4_Verticale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a4_Verticale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a4_Verticale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A3_Orizzontale:
                    nomeBlocco = @"A3";
                    larghezzaFoglio = DatiFormatoFogli.a3_Orizzontale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a3_Orizzontale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a3_Orizzontale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a3_Orizzontale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A3_Verticale:
                    nomeBlocco = @"A3";
                    larghezzaFoglio = DatiFormatoFogli.a3_Verticale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a3_Verticale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a3_Verticale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a3_Verticale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A2_Orizzontale:
                    nomeBlocco = @"A2";
                    larghezzaFoglio = DatiFormatoFogli.a2_Orizzontale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a2_Orizzontale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a2_Orizzontale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a2_Orizzontale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A2_Verticale:
                    nomeBlocco = @"A2";
                    larghezzaFoglio = DatiFormatoFogli.a2_Verticale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a2_Verticale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a2_Verticale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a2_Verticale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A1_Orizzontale:
                    nomeBlocco = @"A1";
                    larghezzaFoglio = DatiFormatoFogli.a1_Orizzontale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a1_Orizzontale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a1_Orizzontale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a1_Orizzontale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A1_Verticale:
                    nomeBlocco = @"A1";
                    larghezzaFoglio = DatiFormatoFogli.a1_Verticale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a1_Verticale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a1_Verticale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a1_Verticale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A0_Orizzontale:
                    nomeBlocco = @"A0";
                    larghezzaFoglio = DatiFormatoFogli.a0_Orizzontale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio = DatiFormatoFogli.a0_Orizzontale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a0_Orizzontale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a0_Orizzontale_dxFinale * fattoreFormato;
                    break;
                case DatiFormatoFogli.Foglio.A0_Verticale:
                    nomeBlocco = @"A0";
                    larghezzaFoglio = DatiFormatoFogli.a0_Verticale_LarghezzaDisponibile * fattoreFormato;
                    altezzaFoglio  = DatiFormatoFogli.a0_Verticale_AltezzaDisponibile * fattoreFormato;
                    sinistraFoglio = DatiFormatoFogli.a0_Verticale_dxIniziale * fattoreFormato;
                    destraFoglio = DatiFormatoFogli.a0_Verticale_dxFinale * fattoreFormato;
                    break;
            }

            //Aggiusto le aree aggiungendo la parte relativa a legenda e cartiglio
            double dxLegenda = 0;
            double dyCartiglio = 0;
            // Legend space is taken from the width and title-block space from the height. Both
            // stay zero when the flags are false, so the full sheet area is used.
            if (legendaPresente)
            {
                dxLegenda = DatiFormatoFogli.spazioOrizzontaleLegenda;
            }
            if(cartiglioPresente)
            {
                dyCartiglio = DatiFormatoFogli.spazioVerticaleCartiglio;
            }
            // Extra vertical margin, in drawing units, subtracted from the usable height together
            // with the title-block space. It is used both in the fit scale and in placing the
            // frame.
            double distanzaDalBordo = 200;


            vDrawDocument.ActiveLayOut.Entities.GetBoundingBox(true, true);
            VectorDraw.Geometry.Box blockDim;

            // Fitting works by moving every entity into a temporary block, inserting that block
            // with a uniform scale, and exploding it back into plain entities.
            if (adatta)
            {
                VD.vdBlock block = new VD.vdBlock();
                block.SetUnRegisterDocument(vDrawDocument);
                block.setDocumentDefaults();
                VectorDraw.Professional.vdCollections.vdEntities moveblock = new VectorDraw.Professional.vdCollections.vdEntities();
                // Iterates backwards so that removing the current entity from the layout never
                // shifts the indices still to be visited.
                for (int i = vDrawDocument.ActiveLayOut.Entities.Count - 1; i >= 0; i--)
                {
                    VD.vdFigure ent = vDrawDocument.ActiveLayOut.Entities[i];
                    moveblock.AddItem(ent);
                    vDrawDocument.ActiveLayOut.Entities.RemoveItem(ent);
                    block.Entities.AddItem(ent);
                }
                // With the origin at the lower-left corner of the drawing's bounding box, and the
                // insert placed at that same point, scaling keeps the lower-left corner fixed and
                // grows or shrinks the drawing toward the upper right.
                block.Origin = new VectorDraw.Geometry.gPoint(block.BoundingBox().Left, block.BoundingBox().Bottom);
                vDrawDocument.Blocks.AddItem(block);

                //Scalo il blocco
                double scalaLarghezza = (larghezzaFoglio - dxLegenda) * 0.99 / block.BoundingBox().Width;
                double scala = Math.Min((altezzaFoglio - dyCartiglio - distanzaDalBordo) * 0.99 / block.BoundingBox().Height, scalaLarghezza);
                vdInsert block1 = new vdInsert();
                block1.SetUnRegisterDocument(vDrawDocument);
                block1.setDocumentDefaults();
                block1.Block = block;
                block1.InsertionPoint = block.Origin;
                block1.Xscale = scala;
                block1.Yscale = scala;
                vDrawDocument.ActiveLayOut.Entities.AddItem(block1);
                // Explode returns the entities as separate figures with the scale applied. The
                // insert is taken out of the layout and those figures are moved in, so the layout
                // ends up with scaled plain entities and no reference to the temporary block.
                moveblock = block1.Explode();
                vDrawDocument.ActiveLayOut.Entities.RemoveItem(block1);
                for (int i = moveblock.Count - 1; i >= 0; i--)
                {
                    VD.vdFigure ent = moveblock[i];
                    moveblock.RemoveItem(ent);
                    vDrawDocument.ActiveLayOut.Entities.AddItem(ent);
                }

                // Nothing references the temporary block after the explode, so its definition is
                // dropped from the document.
                vDrawDocument.Blocks.RemoveItem(block);
            }
            // Measured after any rescaling, so the frame is centred on the drawing as it now
            // stands.
            blockDim = vDrawDocument.ActiveLayOut.Entities.GetBoundingBox(true, true);
            gPoint basePoint = new gPoint(blockDim.Left + blockDim.Width / 2, blockDim.Bottom + blockDim.Height / 2);

            // Lower-left corner of the frame. The usable width minus the legend is centred
            // horizontally, which leaves the legend strip on the right. The height above the title
            // block and margin is centred vertically. Example: centre (500,400), width 1000,
            // legend 200, height 700, title block 100, margin 200 gives x = 500-400 = 100 and y =
            // 400-100-200-200 = -100.
            gPoint pFormato = new gPoint(basePoint.x - (larghezzaFoglio - dxLegenda) / 2
                                         , basePoint.y - dyCartiglio - distanzaDalBordo - (altezzaFoglio - dyCartiglio - distanzaDalBordo) / 2);

            // Moves the insertion point down and left by the border thickness. The same offset is
            // reported as DyInizialeRiferimento.
            pFormato.x -= DatiFormatoFogli.spessoreBordo;
            pFormato.y -= DatiFormatoFogli.spessoreBordo;

            // DrawBlocco already adds the insert to the active layout and returns null when the
            // block name is not found.
            vdInsert formatoInsert = DrawBlocco(vDrawDocument, pFormato, nomeBlocco);
            
            if (formatoInsert != null)
            {
                // The frame always goes on the QUOTATURA layer, which is created on first use.
                VD.vdLayer layer = vDrawDocument.Layers.FindName("QUOTATURA");
                if (layer == null)
                {
                    layer = vDrawDocument.Layers.Add("QUOTATURA");
                }
                
                formatoInsert.Layer = layer;

                // Tags the frame with the editor DXF-type extended property set to "A". The title
                // block gets the same property with "L" through AddXPropertyToInsert.
                VectorDraw.Professional.vdObjects.vdXProperty prop = formatoInsert.XProperties.Add(VectorDraw.Render.Core.constNames.EditorPropDxfType);
                prop.PropValue = "A";
                // Scaling the frame block by the same factor used for the sheet dimensions makes
                // its outline match the computed area. Scaling is about the insertion point, so
                // the lower-left corner stays at pFormato.
                formatoInsert.Xscale = fattoreFormato;
                formatoInsert.Yscale = fattoreFormato;
                // Reorders the frame within the layout's entity list, then Update recomputes its
                // geometry with the new scale.
                vDrawDocument.ActiveLayOut.Entities.ChangeOrder(formatoInsert, true);
                formatoInsert.Update();

                // These values let callers place the legend and title block relative to the frame.
                // SpazioOrizzontaleCartiglio is always 0, and DxFinaleRiferimento is the right
                // offset minus the left offset of the sheet, both already multiplied by
                // fattoreFormato.
                outParameter.BasePoint = pFormato;
                outParameter.AltezzaRiferimento = altezzaFoglio;
                outParameter.LarghezzaRiferimento = larghezzaFoglio;
                outParameter.SpazioVerticaleCartiglio = dyCartiglio;
                outParameter.SpazioOrizzontaleCartiglio = 0;
                outParameter.SpazioOrizzontaleLegenda = dxLegenda;
                outParameter.DxFinaleRiferimento = destraFoglio - sinistraFoglio;
                outParameter.DyInizialeRiferimento = DatiFormatoFogli.spessoreBordo;
                outParameter.InsertFormato = formatoInsert;
            }
            return outParameter;
        }

        /// <summary>
        /// The block name depends on Core.IsCyvelia. When that definition is not in the document,
        /// no attributes are written and the method returns null.
        /// </summary>
        public static vdInsert DrawCartiglio(VectorDraw.Professional.vdObjects.vdDocument vdDocument, gPoint pCartigli, Documento documento)
        {
            vdInsert cartiglioInsert = null;
            string nomeBloccoCartiglio = Applicazione.Global.Core.IsCyvelia ? BlockNames.CartiglioCyvelia : BlockNames.Cartiglio;

            //////////////////////////////////
            // CARTIGLIO - inizio
            /////////////////////////////////

            VectorDraw.Professional.vdPrimaries.vdBlock cartiglioBlock = vdDocument.Blocks.FindName(nomeBloccoCartiglio);
            if (cartiglioBlock != null)
            {
                cartiglioInsert = CreateInsert(vdDocument, pCartigli, cartiglioBlock);
                vdInsert cartiglioConCampi = cartiglioInsert;
                // CreateDefaultAttributes builds the attribute instances from the block's
                // attribute definitions so FindTagName can find them. Every tag below is optional,
                // and a tag the block lacks is simply skipped.
                cartiglioInsert.CreateDefaultAttributes();

                //TitoloSCHEMA
                vdAttrib attrib = cartiglioInsert.Attributes.FindTagName("TitoloSCHEMA");
                if (attrib != null)
                {
                    attrib.ValueString = Applicazione.Language.ResStringhe.TitoloSchema;
                }

                //TitoloSchema PLANIMETRIA
                attrib = cartiglioInsert.Attributes.FindTagName("TitPlan");
                if (attrib != null)
                {
                    attrib.ValueString = documento.DatiImpianto.Denominazione; ;
                }

                attrib = cartiglioInsert.Attributes.FindTagName("UbicazionePlan");
                if (attrib != null)
                {
                    attrib.ValueString = documento.DatiImpianto.Recapito.Indirizzo;
                }

                attrib = cartiglioInsert.Attributes.FindTagName("ComunePlan");
                if (attrib != null)
                {
                    attrib.ValueString = documento.DatiImpianto.Recapito.Comune;
                }

                attrib = cartiglioInsert.Attributes.FindTagName("TitCommittente");
                if (attrib != null)
                {
                    // The full name is built only from non-empty parts, each followed by a space.
                    // For example, Nome "A" and Cognome "B" give "A B ", and an empty Nome gives
                    // "B ".
                    attrib.ValueString = "";
                    if (documento.Committente.Nome != "") attrib.ValueString += documento.Committente.Nome + " ";
                    if (documento.Committente.Cognome != "") attrib.ValueString += documento.Committente.Cognome + " ";
                }

                attrib = cartiglioInsert.Attributes.FindTagName("ViaCommittente");
                if (attrib != null)
                {
                    attrib.ValueString = documento.Committente.Recapito.Indirizzo;
                }

                attrib = cartiglioInsert.Attributes.FindTagName("ComuneCommittente");
                if (attrib != null)
                {
                    attrib.ValueString = documento.Committente.Recapito.Comune;
                }

                attrib = cartiglioInsert.Attributes.FindTagName("TitTecn");
                if (attrib != null)
                {
                    attrib.ValueString = "";
                    // Same pattern as the client name, with the qualification placed before the
                    // name parts.
                    if (documento.Tecnico.Qualifica != "") attrib.ValueString += documento.Tecnico.Qualifica + " ";
                    if (documento.Tecnico.Nome != "") attrib.ValueString += documento.Tecnico.Nome + " ";
                    if (documento.Tecnico.Cognome != "") attrib.ValueString += documento.Tecnico.Cognome + " ";
                }

                attrib = cartiglioInsert.Attributes.FindTagName("ViaTecn");
                if (attrib != null)
                {
                    attrib.ValueString = documento.Tecnico.Recapito.Indirizzo;
                }

                attrib = cartiglioInsert.Attributes.FindTagName("ComuneTecn");
                if (attrib != null)
                {
                    attrib.ValueString = documento.Tecnico.Recapito.Comune;
                }

                attrib = cartiglioInsert.Attributes.FindTagName("PartitaIVA");
                if (attrib != null)
                {
                    // The "P.IVA " prefix is written only when there is a number. Otherwise the
                    // attribute is emptied so no bare label remains.
                    if (documento.Tecnico.PartitaIva != "")
                    {
                        attrib.ValueString = "P.IVA " + documento.Tecnico.PartitaIva;
                    }
                    else
                    {
                        attrib.ValueString = "";
                    }
                }

                attrib = cartiglioInsert.Attributes.FindTagName("DataPreventivo");
                if (attrib != null)
                {
                    // The quote date uses the fixed dd/MM/yyyy pattern. The "Data" field below
                    // uses the current culture's short date, so the two can look different.
                    attrib.ValueString = documento.DatiImpianto.DataPreventivo.ToString("dd/MM/yyyy");
                }

                attrib = cartiglioInsert.Attributes.FindTagName("Data");
                if (attrib != null)
                {
                    string dataFormatted = DateTime.Now.ToString("d");
                    attrib.ValueString = dataFormatted;
                }

                attrib = cartiglioInsert.Attributes.FindTagName("Preventivo");

                // When Core.IsCyvelia is true, any plain text entity reading exactly "Preventivo"
                // inside the title-block definition is blanked and the attribute value is left
                // unchanged. Because the definition is edited, every insert of that block shows
                // the change.
                if (attrib != null)
                {
                    //CASO CYVELIA
                    if (Applicazione.Global.Core.IsCyvelia)
                    {
                        foreach (object entita in cartiglioInsert.Block.Entities)
                        {
                            VectorDraw.Professional.vdFigures.vdText attribDaModificare = entita as VectorDraw.Professional.vdFigures.vdText;
                            if (attribDaModificare != null)
                                if (attribDaModificare.TextString == @"Preventivo")
                                {
                                    attribDaModificare.TextString = "";
                                }
                        }
                    }
                    else
                    {
                        attrib.ValueString = documento.DatiImpianto.NumeroPreventivo;
                    }
                }


                ////Disegno Notes-Contentuo-----------------------------------------------------------------------

                attrib = cartiglioInsert.Attributes.FindTagName("Contenuto");
                if (attrib != null)
                {
                    // The "Contenuto" attribute is blanked and its insertion point becomes the
                    // anchor where the logo image is placed.
                    attrib.ValueString = "";
                    // New wrapper block that holds the filled title-block insert and the logo
                    // image. The insert returned at the end references this block.
                    VectorDraw.Professional.vdPrimaries.vdBlock contenuto = new VectorDraw.Professional.vdPrimaries.vdBlock() { Name = "Contenuto" };
                    contenuto.SetUnRegisterDocument(vdDocument);
                    contenuto.setDocumentDefaults();
                    contenuto.Entities.AddItem(cartiglioInsert);

                    gPoint NotesPoint = attrib.InsertionPoint;

                    VD.vdLayer Lay1 = null;
                    VD.vdImageDef img = new VD.vdImageDef();
                    {
                        bool immagineCaricata = false;
                        try
                        {
                            // The logo is written as PNG data to "Preventivi.jpg" in the temp
                            // folder, after any earlier copy is deleted. It comes from the
                            // technician's image when Core.IsCyvelia is true and from the
                            // external resource otherwise.
                            string PathJpg = System.IO.Path.Combine(Applicazione.Global.TempPathManager.FolderPathTemp, "Preventivi.jpg" );
                            if (System.IO.File.Exists(PathJpg)) System.IO.File.Delete(PathJpg);

                            if (Applicazione.Global.Core.IsCyvelia)
                            {
                                documento.Tecnico.Immagine.Save(PathJpg, System.Drawing.Imaging.ImageFormat.Png);

                            }
                            else
                            {
                                using (var imageContent = Applicazione.Global.Core.ResourceContainer.GetImmagine(Applicazione.Global.Core.ResourceContainer.ResExternal, @"\Preventivi.png"))
                                {
                                    imageContent.Save(PathJpg, System.Drawing.Imaging.ImageFormat.Png);
                                }
                            }


                            // The image definition registered under "IMG" points at the temp file
                            // and has its data embedded. Any exception in this block is swallowed,
                            // and the vdImage below is then not created.
                            img.Name = "IMG";
                            img.FileName = PathJpg;
                            img.EmbedImage();
                            img.Update();

                            vdDocument.Images.AddItem(img);
                            immagineCaricata = true;
                        }
                        catch { }

                        if (immagineCaricata)
                        {
                            vdImage immag = new vdImage();
                            immag.SetUnRegisterDocument(vdDocument);
                            immag.setDocumentDefaults();

                            immag.ImageDefinition = img;

                            immag.InsertionPoint = NotesPoint;
                            // The first scale of 0.25 only lets Update produce Width and Height.
                            // Example: Width 0.8 and Height 0.4 give 0.16/0.8 = 0.2 and 0.1/0.4 =
                            // 0.25, so ImageScale becomes 0.2.
                            immag.ImageScale = 0.25;

                            immag.Update();

                            double AltezzaScalata = 0.1 / immag.Height;
                            double LarghezzaScalata = 0.16 / immag.Width;

                            immag.ImageScale = Math.Min(LarghezzaScalata, AltezzaScalata);

                            immag.Update();

                            // Shifting left by half the width centres the image horizontally on
                            // the anchor. Raising by 0.02 and then lowering by half the height
                            // leaves its centre 0.02 above the anchor.
                            immag.InsertionPoint.x = immag.InsertionPoint.x - (immag.BoundingBox.Width / 2);
                            immag.InsertionPoint.y = immag.InsertionPoint.y + 0.02;
                            immag.InsertionPoint.y = immag.InsertionPoint.y - (immag.BoundingBox.Height / 2);

                            immag.ShowGrips = true;

                            immag.Display = VectorDraw.Professional.Constants.VdConstImg.DisplayAlways;

                            immag.Update();

                            immag.Invalidate();

                            // The image is registered with the document and also added to the
                            // wrapper block, so it is drawn as part of the title block.
                            vdDocument.Images.Add(immag);
                            contenuto.Entities.AddItem(immag);
                        }

                    }

                    vdDocument.Blocks.AddItem(contenuto);

                    VectorDraw.Professional.vdFigures.vdInsert Contenuto_Block = new VectorDraw.Professional.vdFigures.vdInsert(vdDocument);
                    Contenuto_Block.setDocumentDefaults();

                    // The wrapper insert always goes on layer "0", which is created if missing.
                    Lay1 = vdDocument.Layers.FindName("0");

                    if (Lay1 == null)
                    {
                        Lay1 = vdDocument.Layers.Add("0");
                    }

                    Contenuto_Block.Block = contenuto;

                    Contenuto_Block.Layer = Lay1;

                    // From here on, cartiglioInsert refers to the wrapper insert, so the
                    // extended property and the returned value apply to it.
                    cartiglioInsert = Contenuto_Block;
                }

                // Empties the numbered fields BlockNames.ncampo + "1" through "20" on the
                // title-block insert. A missing field is skipped.
                for (int i = 0; i < 20; i++)
                {
                    attrib = cartiglioConCampi.Attributes.FindTagName(BlockNames.ncampo + (i + 1).ToString());
                    if (attrib != null)
                    {
                        attrib.ValueString = String.Empty;
                    }
                    attrib = null;
                }
            }


            /////////////////////////////////////
            // CARTIGLIO - fine
            ////////////////////////////////////

            AddXPropertyToInsert(cartiglioInsert, VectorDraw.Render.Core.constNames.EditorPropDxfType, "L");

            if (cartiglioInsert != null) vdDocument.ActiveLayOut.Entities.AddItem(cartiglioInsert);

            return cartiglioInsert;
        }

        /// <summary>
        /// Same as DrawBlocco, except that the insert is not added to any layout. The caller must
        /// add it, and null means the block name was not found.
        /// </summary>
        public static vdInsert DrawBloccoWithOutAdd(VectorDraw.Professional.vdObjects.vdDocument vDrawDocument, gPoint insPoint, string nomeBlocco)
        {
            VectorDraw.Professional.vdPrimaries.vdBlock block = vDrawDocument.Blocks.FindName(nomeBlocco);
            if (block != null)
            {
                VectorDraw.Professional.vdFigures.vdInsert blockInsert = new VectorDraw.Professional.vdFigures.vdInsert();
                blockInsert.SetUnRegisterDocument(vDrawDocument);
                blockInsert.setDocumentDefaults();
                blockInsert.Block = block;
                blockInsert.CreateDefaultAttributes();
                blockInsert.InsertionPoint = insPoint;
                return blockInsert;
            }
            return null;
        }

        /// <summary>
        /// Creates an insert of the named block with its default attributes, places it at insPoint
        /// and adds it to the active layout. It returns null, adding nothing, when no block has
        /// that name.
        /// </summary>
        public static vdInsert DrawBlocco(VectorDraw.Professional.vdObjects.vdDocument vDrawDocument, gPoint insPoint, string nomeBlocco)
        {
            VectorDraw.Professional.vdPrimaries.vdBlock block = vDrawDocument.Blocks.FindName(nomeBlocco);
            if (block != null)
            {
                VectorDraw.Professional.vdFigures.vdInsert blockInsert = new VectorDraw.Professional.vdFigures.vdInsert();
                blockInsert.SetUnRegisterDocument(vDrawDocument);
                blockInsert.setDocumentDefaults();
                blockInsert.Block = block;
                blockInsert.CreateDefaultAttributes();
                blockInsert.InsertionPoint = insPoint;
                vDrawDocument.ActiveLayOut.Entities.AddItem(blockInsert);
                return blockInsert;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the file does not exist or cannot be read as an image. Any exception,
        /// including one from resetting the file attributes to Normal, is turned into null.
        /// </summary>
        public static Image LoadImage(string fileName)
        {
            Image logo = null;

            if (File.Exists(fileName))
            {
                try
                {
                    File.SetAttributes(fileName, FileAttributes.Normal);
                    using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        MemoryStream ms = new MemoryStream();
                        fs.CopyTo(ms);
                        ms.Position = 0;
                        logo = Image.FromStream(ms);
                        fs.Close();
                    }
                }
                catch
                {
                    logo = null;
                }
            }

            return logo;
        }

        /// <summary>
        /// Unlike DrawBlocco, this neither creates default attributes nor adds the insert to a
        /// layout. DrawCartiglio does both itself after calling it.
        /// </summary>
        public static vdInsert CreateInsert(VectorDraw.Professional.vdObjects.vdDocument vDrawDocument, gPoint insPoint, VectorDraw.Professional.vdPrimaries.vdBlock block)
        {
            VectorDraw.Professional.vdFigures.vdInsert blockInsert = new VectorDraw.Professional.vdFigures.vdInsert();
            blockInsert.SetUnRegisterDocument(vDrawDocument);
            blockInsert.setDocumentDefaults();
            blockInsert.Block = block;
            blockInsert.InsertionPoint = insPoint;
            return blockInsert;
        }

        /// <summary>
        /// Reuses an existing property of the same name, so repeated calls overwrite the value
        /// instead of adding duplicates. A null figure is ignored, and Update refreshes the figure
        /// after the change.
        /// </summary>
        public static void AddXPropertyToInsert(VD.vdFigure figure, string propertyName, object propertyValue)
        {
            if (figure != null)
            {
                VectorDraw.Professional.vdObjects.vdXProperty property = figure.XProperties.FindName(propertyName);
                if (property == null)
                {
                    property = figure.XProperties.Add(propertyName);
                }
                property.PropValue = propertyValue;
                figure.Update();
            }
        }
    }
}

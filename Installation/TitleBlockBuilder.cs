/*
 * Builds the drawing-sheet frame and the title block for a VectorDraw document and fills the title
 * block from a QuoteDocument. BuildTitleBlockData can first shrink everything already on the
 * active layout to fit a phase-dependent reference area. It then places the sheet-frame block for
 * that phase around the content and returns the placement figures in a FormatLayout.
 * InsertTitleBlock inserts the title block, writes its attributes and, when a PAGINA tag exists,
 * wraps the title block with a footer image in a new block and returns that wrapper insert. The
 * other helpers look up blocks, create inserts, load images and set extended properties, and the
 * two main methods use them.
 */
namespace Installation
{
    /// <summary>
    /// Holds only static members, so the public constructor creates an instance with no state of
    /// its own. The one shared state is DrawingScale, which BuildTitleBlockData uses both to size
    /// the reference area and to scale the frame insert.
    /// </summary>
    public class TitleBlockBuilder
    {
        public TitleBlockBuilder()
        {

        }
        
        /// <summary>
        /// Read once from EmbeddedData2 when the class is initialised. It multiplies each phase's
        /// ConstantTable sizes in BuildTitleBlockData and is also the X and Y scale of the frame
        /// insert, so changing it resizes the reference area and the frame together.
        /// </summary>
        private static double DrawingScale = EmbeddedData2.ReadDouble(115155);

        /// <summary>
        /// Sizes and places the sheet frame for one phase and returns its layout figures. It works
        /// in this order: choose the block name and minimum sizes, choose the margins, optionally
        /// rescale the layout's content (CreaBlocco), measure the content, derive the frame's base
        /// point, and insert the frame. The FormatLayout fields are filled only when the frame
        /// insert is created; if the block is missing, the caller gets a default FormatLayout with
        /// only the frame insert added to the layout skipped.
        /// </summary>
        public static FormatLayout BuildTitleBlockData( VectorDraw.Professional.vdObjects.vdDocument Document , ConstantTable.Phase Formato , bool AbilitaMargineSx , bool AbilitaMargineDx , bool CreaBlocco )
        {
            //dimesioni minime del cartiglio e del riferimento
            double MinAltezzaCartiglio = EmbeddedData2.ReadDouble(114931);
            double MinLarghezzaCartiglio = EmbeddedData2.ReadDouble(114939);
            double MinAltezzaRif = EmbeddedData2.ReadDouble(114947);
            double MinLarghezzaRif = EmbeddedData2.ReadDouble(114955);

            FormatLayout FormatLayoutOut = new FormatLayout();

            string sBlockNameToSearch = string.Empty;
            // Each listed phase sets the frame block name and overwrites all four minimums with a
            // ConstantTable value times DrawingScale. A phase not listed here keeps the empty
            // block name and the four values read from EmbeddedData2 above.
            switch( Formato)
            {
                case ConstantTable.Phase.Phase0:
                    sBlockNameToSearch = "Expl A0";
                    MinLarghezzaRif = ConstantTable.ScaledLow * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.ScaledHigh * DrawingScale;
                    MinAltezzaRif = ConstantTable.LowStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.LowTotal * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase1:
                    sBlockNameToSearch = "Expl A1";
                    MinLarghezzaRif = ConstantTable.LowBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.LowAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.LowStepB * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.MidTotal * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase2:
                    sBlockNameToSearch = "Expl A2";
                    MinLarghezzaRif = ConstantTable.MidBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.MidAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.MidStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.MidSum * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase3:
                    sBlockNameToSearch = "Expl A3";
                    MinLarghezzaRif = ConstantTable.UpBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.UpAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.UpStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.UpTotal * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase4:
                    sBlockNameToSearch = "Expl A3 lungo";
                    MinLarghezzaRif = ConstantTable.RearBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.RearAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.RearStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.RearTotal * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase5:
                    sBlockNameToSearch = "Expl A4";
                    MinLarghezzaRif = ConstantTable.TopBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.TopAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.TopStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.TopTotal * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase6:
                    sBlockNameToSearch = "Expl A5";
                    MinLarghezzaRif = ConstantTable.SideBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.SideAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.SideStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.SideTotal * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase7:
                    sBlockNameToSearch = "Expl A6";
                    MinLarghezzaRif = ConstantTable.FarBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.FarAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.FarStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.FarTotal * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase8:
                    sBlockNameToSearch = "Expl A7";
                    MinLarghezzaRif = ConstantTable.ShellBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.ShellAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.ShellStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.ShellTotal * DrawingScale;
                    break;
                case ConstantTable.Phase.Phase9:
                    sBlockNameToSearch = "Expl A8";
                    MinLarghezzaRif = ConstantTable.CoreBase * DrawingScale;
                    MinAltezzaCartiglio = ConstantTable.CoreAlt * DrawingScale;
                    MinAltezzaRif = ConstantTable.CoreStep * DrawingScale;
                    MinLarghezzaCartiglio = ConstantTable.CoreTotal * DrawingScale;
                    break;
            }

            // MargineSx is always subtracted from the reference width and MargineDx from the
            // reference height, whatever their names suggest. Each starts from an EmbeddedData2
            // value and is replaced by a ConstantTable value only when its Abilita flag is true.
            double MargineSx = EmbeddedData2.ReadDouble(114963);
            double MargineDx = EmbeddedData2.ReadDouble(114971);
            if ( AbilitaMargineSx )
            {
                MargineSx = ConstantTable.Floor;
            }
            if ( AbilitaMargineDx )
            {
                MargineDx = ConstantTable.Ceiling;
            }

            // Extra vertical space, subtracted from the usable height together with MargineDx in
            // both the scale and the base-point calculation.
            double MargineExtraVert = EmbeddedData2.ReadDouble(114979);

            //disegno tutto sul modello , calcolo le dimensioni di tutto

            VectorDraw.Geometry.Box BoundingBoxStart = Document.ActiveLayOut.Entities.GetBoundingBox(EmbeddedData2.ReadInt32(114987) != 0 , EmbeddedData2.ReadInt32(114991) != 0);

            // Shrinks or enlarges the current layout content so that it fits the usable reference
            // area. The content is moved into a temporary block, inserted once at a uniform scale,
            // exploded back into plain entities, and the temporary insert and block are then
            // removed.
            if ( CreaBlocco )
            {
                VectorDraw.Professional.vdPrimaries.vdBlock TempBlock = new VectorDraw.Professional.vdPrimaries.vdBlock();
                TempBlock.SetUnRegisterDocument(Document);
                TempBlock.setDocumentDefaults();
                VectorDraw.Professional.vdCollections.vdEntities EntContainer = new VectorDraw.Professional.vdCollections.vdEntities();
                // The index counts down, since it starts from Count and must stay at or above its
                // lower bound. Removing the current entity from the layout therefore does not
                // shift the indices still to be visited.
                for( int iEnt = Document.ActiveLayOut.Entities.Count - EmbeddedData2.ReadInt32(114995) ; iEnt >= EmbeddedData2.ReadInt32(115003) ; iEnt -= EmbeddedData2.ReadInt32(114999) )
                {
                    VectorDraw.Professional.vdPrimaries.vdFigure Fig = Document.ActiveLayOut.Entities[iEnt];
                    EntContainer.AddItem( Fig );
                    Document.ActiveLayOut.Entities.RemoveItem( Fig );
                    TempBlock.Entities.AddItem( Fig );
                }
                // Puts the block origin at the lower-left corner of its contents. The insert below
                // uses this same point as its insertion point, so scaling keeps the content's
                // lower-left corner where it was.
                TempBlock.Origin = new VectorDraw.Geometry.gPoint( TempBlock.BoundingBox().Left , TempBlock.BoundingBox().Bottom );
                Document.Blocks.AddItem( TempBlock );

                // Scale that would fit the content's width into the usable width, which is the
                // reference width minus MargineSx times a factor read from EmbeddedData2.
                double TempScaleW = ((MinLarghezzaRif - MargineSx) * EmbeddedData2.ReadDouble(115007)) / TempBlock.BoundingBox().Width;
                // Takes the smaller of the height-fit and width-fit scales and uses it on both
                // axes, which keeps the aspect ratio. For example, a width factor of 0.5 and a
                // height factor of 0.8 give 0.5, so the content fits in both directions.
                double TempScaleH = System.Math.Min(((MinAltezzaCartiglio - MargineDx - MargineExtraVert) * EmbeddedData2.ReadDouble(115015)) / TempBlock.BoundingBox().Height, TempScaleW);

                VectorDraw.Professional.vdFigures.vdInsert InsExpld = new VectorDraw.Professional.vdFigures.vdInsert();
                InsExpld.SetUnRegisterDocument(Document);
                InsExpld.setDocumentDefaults();
                InsExpld.Block = TempBlock;
                InsExpld.InsertionPoint = TempBlock.Origin;
                InsExpld.Xscale = TempScaleH;
                InsExpld.Yscale = TempScaleH;
                Document.ActiveLayOut.Entities.AddItem( InsExpld );
                // Explode returns the block's entities with the insert's scale applied. The insert
                // is only a vehicle for that transformation, so it is removed from the layout
                // right after.
                EntContainer = InsExpld.Explode();
                Document.ActiveLayOut.Entities.RemoveItem( InsExpld );
                // Moves each exploded entity from the temporary container into the active layout.
                // The index again counts down while items are removed from the collection being
                // walked.
                for( int iEnt = EntContainer.Count - EmbeddedData2.ReadInt32(115023) ; iEnt >= EmbeddedData2.ReadInt32(115031) ; iEnt -= EmbeddedData2.ReadInt32(115027) )
                {
                    VectorDraw.Professional.vdPrimaries.vdFigure Fig = EntContainer[iEnt];
                    bool TempRemoved = EntContainer.RemoveItem(Fig);
                    Document.ActiveLayOut.Entities.AddItem( Fig );
                }
                // The temporary block is taken out of Document.Blocks once its scaled contents are
                // back on the layout.
                bool TempRemoved2 = Document.Blocks.RemoveItem( TempBlock );
            }

            // Measured after the optional rescale, so the frame is placed around the content as it
            // now is.
            VectorDraw.Geometry.Box BoundingBox = Document.ActiveLayOut.Entities.GetBoundingBox(EmbeddedData2.ReadInt32(115035) != 0 , EmbeddedData2.ReadInt32(115039) != 0);

            // Both offsets are derived by dividing the box width and height by divisors read from
            // EmbeddedData2. The result is the anchor from which the frame's base point is
            // measured.
            VectorDraw.Geometry.gPoint PointCenter = new VectorDraw.Geometry.gPoint(BoundingBox.Left + (BoundingBox.Width / EmbeddedData2.ReadDouble(115043)) , BoundingBox.Bottom + (BoundingBox.Height / EmbeddedData2.ReadDouble(115051)));

            // The base point lies left of the anchor by a fraction of the usable width and below
            // it by MargineDx plus MargineExtraVert plus a fraction of the usable height. With
            // made-up numbers, an anchor y of 100, margins of 10 and 5, a usable height of 60 and
            // a divisor of 2 give a y of 100 − 10 − 5 − 30 = 55.
            VectorDraw.Geometry.gPoint MinPoint = new VectorDraw.Geometry.gPoint(PointCenter.x - ((MinLarghezzaRif - MargineSx) / EmbeddedData2.ReadDouble(115059)) , PointCenter.y - MargineDx - MargineExtraVert - ((MinAltezzaCartiglio - MargineDx - MargineExtraVert) / EmbeddedData2.ReadDouble(115067)));

            // Both coordinates are moved by the same ConstantTable.Scale that is later returned as
            // DyInizialeRiferimento.
            MinPoint.x -= ConstantTable.Scale;
            MinPoint.y -= ConstantTable.Scale;

            // Returns null, and adds nothing to the layout, when no block has the searched name.
            // The whole result block below is skipped in that case.
            VectorDraw.Professional.vdFigures.vdInsert FormatoInsert = InsertBlockIntoLayout( Document , MinPoint , sBlockNameToSearch );

            if ( FormatoInsert != null )
            {
                // The frame goes on the "FormatoTavole" layer, which is created the first time it
                // is needed.
                VectorDraw.Professional.vdPrimaries.vdLayer ActiveLayer = Document.Layers.FindName("FormatoTavole");
                if (ActiveLayer == null)
                {
                    ActiveLayer = Document.Layers.Add("FormatoTavole");
                }
                FormatoInsert.Layer = ActiveLayer;
                // Tags the frame insert with AppFormato = "Formato". InsertTitleBlock tags its
                // insert "Disegno" under the same property name, so the two inserts can be told
                // apart by this value.
                FormatoInsert.XProperties.Add("AppFormato").PropValue = "Formato";
                // The frame block is scaled by DrawingScale only, not by the content-fit scale, so
                // its size depends on the phase alone.
                FormatoInsert.Xscale = DrawingScale;
                FormatoInsert.Yscale = DrawingScale;
                // Changes the frame insert's drawing order within the layout's entities, with the
                // direction flag read from EmbeddedData2.
                Document.ActiveLayOut.Entities.ChangeOrder(FormatoInsert , EmbeddedData2.ReadInt32(115075) != 0);
                FormatoInsert.Update();

                FormatLayoutOut.BasePoint = MinPoint;
                FormatLayoutOut.AltezzaRiferimento = MinAltezzaCartiglio;
                FormatLayoutOut.LarghezzaRiferimento = MinLarghezzaRif;
                FormatLayoutOut.SpazioVerticaleCartiglio = MargineDx;
                FormatLayoutOut.SpazioOrizzontaleCartiglio = EmbeddedData2.ReadDouble(115079);
                FormatLayoutOut.SpazioOrizzontaleLegenda = MargineSx;
                // A derived value: the minimum title-block width minus the minimum reference
                // height. With made-up values of 180 and 20 it is 160.
                FormatLayoutOut.DxFinaleRiferimento = MinLarghezzaCartiglio - MinAltezzaRif;
                FormatLayoutOut.DyInizialeRiferimento = ConstantTable.Scale;
                FormatLayoutOut.InsertFormato = FormatoInsert;

            }

            // Default-constructed, apart from what the block above sets, when the frame block was
            // not found.
            return FormatLayoutOut;
        }

        /// <summary>
        /// Inserts the title block at InsPoint, fills its attributes from DatiStampa, adds it to
        /// the active layout and returns it. When the block has a PAGINA tag, the returned object
        /// is a different insert: a wrapper block holding the title-block insert and an optional
        /// footer image.
        /// </summary>
        public static VectorDraw.Professional.vdFigures.vdInsert InsertTitleBlock(VectorDraw.Professional.vdObjects.vdDocument Document , VectorDraw.Geometry.gPoint InsPoint , QuoteDocument DatiStampa)
        {

            VectorDraw.Professional.vdFigures.vdInsert InsCartiglio = null;

            // The IsCyvelia flag chooses which resource string names the block. That flag also
            // decides the NUMERO handling and the footer image source further down.
            string BlockNameToSearch = VersionInfo.IsCyvelia ? ResourceStrings.CartiglioCyvelia : ResourceStrings.Cartiglio;

            VectorDraw.Professional.vdPrimaries.vdBlock TempBlock = Document.Blocks.FindName( BlockNameToSearch );

            // The named block is expected to be in Document.Blocks, because the attribute lookups
            // below use InsCartiglio directly. CreateInsertForBlock makes no attributes, so
            // CreateDefaultAttributes is needed before any FindTagName call can succeed.
            if ( TempBlock != null )
            {
                InsCartiglio = CreateInsertForBlock( Document , InsPoint , TempBlock );
                InsCartiglio.CreateDefaultAttributes();
            }

            // Each tag is written only if the block defines it, so a block without a given tag
            // just skips that field.
            VectorDraw.Professional.vdFigures.vdAttrib AttribTTitolo = InsCartiglio.Attributes.FindTagName("TITOLO");
            if ( AttribTTitolo != null )
            {
                AttribTTitolo.ValueString = Strings.TitoloSchema;
            }

            VectorDraw.Professional.vdFigures.vdAttrib AttribDenominazioneImpianto = InsCartiglio.Attributes.FindTagName("IMPIANTO");
            if ( AttribDenominazioneImpianto != null )
            {
                AttribDenominazioneImpianto.ValueString = DatiStampa.DatiImpianto.Denominazione;
            }

            VectorDraw.Professional.vdFigures.vdAttrib AttribDenominazioneImpiantoIndirizzo = InsCartiglio.Attributes.FindTagName("INDIRIZZOIMPIANTO");
            if ( AttribDenominazioneImpiantoIndirizzo != null )
            {
                AttribDenominazioneImpiantoIndirizzo.ValueString = DatiStampa.DatiImpianto.Recapito.Indirizzo;
            }

            VectorDraw.Professional.vdFigures.vdAttrib AttribDenominazioneImpiantoComune = InsCartiglio.Attributes.FindTagName("COMUNEIMPIANTO");
            if ( AttribDenominazioneImpiantoComune != null )
            {
                AttribDenominazioneImpiantoComune.ValueString = DatiStampa.DatiImpianto.Recapito.Comune;
            }

            // Joins the client's first and last name, each followed by a space, and skips empty
            // parts. For example, "A" and "B" give "A B ", and two empty parts leave the value
            // empty.
            VectorDraw.Professional.vdFigures.vdAttrib AttribDenominazioneRagSoc = InsCartiglio.Attributes.FindTagName("RAGSOC");
            if ( AttribDenominazioneRagSoc != null )
            {
                AttribDenominazioneRagSoc.ValueString = string.Empty;
                if ( DatiStampa.Committente.Nome != string.Empty )
                {
                    AttribDenominazioneRagSoc.ValueString = AttribDenominazioneRagSoc.ValueString + DatiStampa.Committente.Nome + " ";
                }
                if ( DatiStampa.Committente.Cognome != string.Empty )
                {
                    AttribDenominazioneRagSoc.ValueString = AttribDenominazioneRagSoc.ValueString + DatiStampa.Committente.Cognome + " ";
                }
            }

            VectorDraw.Professional.vdFigures.vdAttrib AttribDenominazioneRagSocIndirizzo = InsCartiglio.Attributes.FindTagName("INDIRIZZORAGSOC");
            if ( AttribDenominazioneRagSocIndirizzo != null )
            {
                AttribDenominazioneRagSocIndirizzo.ValueString = DatiStampa.Committente.Recapito.Indirizzo;
            }

            VectorDraw.Professional.vdFigures.vdAttrib AttribDenominazioneRagSocComune = InsCartiglio.Attributes.FindTagName("COMUNERAGSOC");
            if ( AttribDenominazioneRagSocComune != null )
            {
                AttribDenominazioneRagSocComune.ValueString = DatiStampa.Committente.Recapito.Comune;
            }

            // Same pattern as RAGSOC, with the qualification added first, so the result is
            // qualification, first name, last name, each followed by a space.
            VectorDraw.Professional.vdFigures.vdAttrib AttribDenominazioneTecnico = InsCartiglio.Attributes.FindTagName("TECNICO");
            if ( AttribDenominazioneTecnico != null )
            {
                AttribDenominazioneTecnico.ValueString = string.Empty;
                if ( DatiStampa.Tecnico.Qualifica != string.Empty )
                {
                    AttribDenominazioneTecnico.ValueString = AttribDenominazioneTecnico.ValueString + DatiStampa.Tecnico.Qualifica + " ";
                }
                if ( DatiStampa.Tecnico.Nome != string.Empty )
                {
                    AttribDenominazioneTecnico.ValueString = AttribDenominazioneTecnico.ValueString + DatiStampa.Tecnico.Nome + " ";
                }
                if ( DatiStampa.Tecnico.Cognome != string.Empty )
                {
                    AttribDenominazioneTecnico.ValueString = AttribDenominazioneTecnico.ValueString + DatiStampa.Tecnico.Cognome + " ";
                }
            }

            VectorDraw.Professional.vdFigures.vdAttrib AttribTecnicoIndirizzo = InsCartiglio.Attributes.FindTagName("INDIRIZZOTECNICO");
            if ( AttribTecnicoIndirizzo != null )
            {
                AttribTecnicoIndirizzo.ValueString = DatiStampa.Tecnico.Recapito.Indirizzo;
            }

            VectorDraw.Professional.vdFigures.vdAttrib AttribTecnicoComuneIndirizzo = InsCartiglio.Attributes.FindTagName("COMUNETECNICO");
            if ( AttribTecnicoComuneIndirizzo != null )
            {
                AttribTecnicoComuneIndirizzo.ValueString = DatiStampa.Tecnico.Recapito.Comune;
            }

            // Adds the "P.IVA: " label only when a VAT number is present, so an empty number
            // leaves the field blank rather than showing a bare label.
            VectorDraw.Professional.vdFigures.vdAttrib AttribPIva = InsCartiglio.Attributes.FindTagName("PIVATECNICO");
            if ( AttribPIva != null )
            {
                if ( DatiStampa.Tecnico.PartitaIva != string.Empty )
                {
                    AttribPIva.ValueString = "P.IVA: " + DatiStampa.Tecnico.PartitaIva;
                }
                else
                {
                    AttribPIva.ValueString = string.Empty;
                }
            }

            // Format "dd.MM.yyyy" gives a two-digit day, a two-digit month and a four-digit year,
            // separated by literal dots.
            VectorDraw.Professional.vdFigures.vdAttrib AttribData = InsCartiglio.Attributes.FindTagName("DATAPREVENTIVO");
            if ( AttribData != null )
            {
                AttribData.ValueString = DatiStampa.DatiImpianto.DataPreventivo.ToString( "dd.MM.yyyy" );
            }

            // This field is always written as an empty string.
            VectorDraw.Professional.vdFigures.vdAttrib AttribFileImmagine = InsCartiglio.Attributes.FindTagName("FILEIMMAGINE");
            if ( AttribFileImmagine != null )
            {
                string NomeFileImm = "";
                AttribFileImmagine.ValueString = NomeFileImm;
            }

            VectorDraw.Professional.vdFigures.vdAttrib AttribNumPreventivo = InsCartiglio.Attributes.FindTagName("NUMERO");
            if ( AttribNumPreventivo != null )
            {
                // In the IsCyvelia case the NUMERO attribute is left as it is. The page-counter
                // text in the block definition is cleared instead, and this changes every insert
                // of that block.
                if ( VersionInfo.IsCyvelia )
                {
                    // Looks at every entity of the block definition but changes only text
                    // entities.
                    foreach ( object Item in InsCartiglio.Block.Entities )
                    {
                        VectorDraw.Professional.vdFigures.vdText Ent = Item as VectorDraw.Professional.vdFigures.vdText;
                        if ( Ent != null )
                        {
                            // The comparison is exact, formatting codes included, so any change to
                            // that text in the block stops it from being cleared.
                            if ( Ent.TextString == "\\pXq c;Pag. \\P vdInsertNum.Entity.DocumentAttribute.PaginaCorrente \\pXq c;di \\P vdInsertNum.Entity.DocumentAttribute.PagineTotali" )
                            {
                                Ent.TextString = string.Empty;
                            }
                        }
                    }
                }
                else
                {
                    // Outside IsCyvelia, the quote number from the plant data goes into NUMERO.
                    AttribNumPreventivo.ValueString = DatiStampa.DatiImpianto.NumeroPreventivo;
                }
            }

            // When the PAGINA tag exists, its value is cleared and its position anchors the footer
            // image. The title-block insert is then wrapped in a new block, and the variable is
            // pointed at an insert of that wrapper.
            VectorDraw.Professional.vdFigures.vdAttrib AttribTesto = InsCartiglio.Attributes.FindTagName("PAGINA");
            if ( AttribTesto != null )
            {
                #region "definizione numerazione pagine"
                AttribTesto.ValueString = "";
                #endregion

                // The wrapper block gets a fixed name. Its first entity is the title-block insert
                // built above, which keeps its own insertion point inside the wrapper.
                VectorDraw.Professional.vdPrimaries.vdBlock Sblock = new VectorDraw.Professional.vdPrimaries.vdBlock();
                Sblock.Name = "b04d72eb234e34090a21c7efac20b6405";
                Sblock.SetUnRegisterDocument(Document);
                Sblock.setDocumentDefaults();
                Sblock.Entities.AddItem( InsCartiglio );

                // The attribute's insertion point is the starting position of the footer image
                // before the offsets applied below.
                VectorDraw.Geometry.gPoint InsGst2LayoutFooterTotPage = AttribTesto.InsertionPoint;

                VectorDraw.Professional.vdPrimaries.vdImageDef imgDef = new VectorDraw.Professional.vdPrimaries.vdImageDef();
                {
                    // Writes the footer image to a temp file, loads it into an image definition
                    // and registers that definition with the document.
                    try
                    {
                        //percorso completo dell'immagine
                        string FullPathFileIcon = System.IO.Path.Combine(AppFolderPaths.FolderPathTemp, "CiaoKaronte.jpg");

                        //se esiste il file lo cancello
                        if ( System.IO.File.Exists(FullPathFileIcon) )
                        {
                            System.IO.File.Delete(FullPathFileIcon);
                        }

                        // In IsCyvelia mode the technician's own image is used, otherwise the
                        // footer image comes from ImageLoader. Both are written in PNG format to
                        // the same path.
                        if ( VersionInfo.IsCyvelia )
                        {
                            DatiStampa.Tecnico.Immagine.Save(FullPathFileIcon , System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else
                        {
                            using ( System.Drawing.Bitmap ImgBitmap = VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.FooterImage , "\\") )
                            {
                                ImgBitmap.Save(FullPathFileIcon , System.Drawing.Imaging.ImageFormat.Png);
                            }
                        }

                        // EmbedImage comes after FileName is set, so it works from the file just
                        // written.
                        imgDef.Name = "EsportaAFormatoProprietarioNomeImmaginePerLTC";
                        imgDef.FileName = FullPathFileIcon;
                        imgDef.EmbedImage();
                        imgDef.Update();
                        Document.Images.AddItem(imgDef);
                    }
                    catch ( System.Exception )
                    {
                        // Any failure in writing or loading the image leaves imgDef null. The
                        // title block is then built without an image instead of failing.
                        imgDef = null;
                    }

                    if ( imgDef != null )
                    {
                        VectorDraw.Professional.vdFigures.vdImage Img = new VectorDraw.Professional.vdFigures.vdImage();
                        Img.SetUnRegisterDocument(Document);
                        Img.setDocumentDefaults();
                        Img.ImageDefinition = imgDef;
                        Img.InsertionPoint = InsGst2LayoutFooterTotPage;
                        Img.ImageScale = EmbeddedData2.ReadDouble(115087);
                        Img.Update();
                        // Img.Width and Img.Height are measured after the first ImageScale and
                        // Update. Each target size from EmbeddedData2 is divided by the matching
                        // measured size.
                        double ImageScaleH = EmbeddedData2.ReadDouble(115095) / Img.Height;
                        double ImageScaleW = EmbeddedData2.ReadDouble(115103) / Img.Width;
                        // The smaller factor is used so the image fits both targets and keeps its
                        // aspect ratio. For example, a 200 × 100 image with targets of 50 and 50
                        // gives 0.25 for width and 0.5 for height, so 0.25 is applied.
                        Img.ImageScale = System.Math.Min(ImageScaleW , ImageScaleH);
                        Img.Update();
                        // Moves the image left by a share of its own scaled width, then up by a
                        // fixed amount and down by a share of its scaled height. All three amounts
                        // come from EmbeddedData2.
                        Img.InsertionPoint.x = Img.InsertionPoint.x - Img.BoundingBox.Width / EmbeddedData2.ReadDouble(115111);
                        Img.InsertionPoint.y = Img.InsertionPoint.y + EmbeddedData2.ReadDouble(115119);
                        Img.InsertionPoint.y = Img.InsertionPoint.y - Img.BoundingBox.Height / EmbeddedData2.ReadDouble(115127);
                        Img.ShowGrips = EmbeddedData2.ReadInt32(115135) != 0;
                        // The display mode is an integer from EmbeddedData2 cast to VdConstImg.
                        Img.Display = (VectorDraw.Professional.Constants.VdConstImg)EmbeddedData2.ReadInt32(115139);
                        Img.Update();
                        Img.Invalidate();

                        Document.Images.Add(Img);
                        // The image becomes part of the wrapper block, so it moves and scales with
                        // the title block.
                        Sblock.Entities.AddItem( Img );
                    }
                }


                // The wrapper block must be in Document.Blocks before an insert refers to it.
                Document.Blocks.AddItem( Sblock );

                // The wrapper insert goes on the layer "32v0p8r2d8rq", which is created if it is
                // not there. From here on, callers receive this insert instead of the title-block
                // insert.
                VectorDraw.Professional.vdFigures.vdInsert TempIns = new VectorDraw.Professional.vdFigures.vdInsert(Document);
                TempIns.setDocumentDefaults();
                VectorDraw.Professional.vdPrimaries.vdLayer ActiveLayer = Document.Layers.FindName("32v0p8r2d8rq");
                if (ActiveLayer == null)
                {
                    ActiveLayer = Document.Layers.Add("32v0p8r2d8rq");
                }
                TempIns.Block = Sblock;
                TempIns.Layer = ActiveLayer;
                InsCartiglio = TempIns;
            }

            // Marks whichever insert is returned, either the title block itself or the wrapper,
            // with AppFormato = "Disegno".
            SetXPropertyValue( InsCartiglio , "AppFormato" , "Disegno" );

            // Only this final insert is added to the layout. The title-block insert inside the
            // wrapper is reached only through the wrapper block.
            Document.ActiveLayOut.Entities.AddItem( InsCartiglio );

            return InsCartiglio;
        }

        /// <summary>
        /// Looks the block up by name and returns a new insert with default attributes at
        /// BasePoint, or null when no block has that name. Unlike InsertBlockIntoLayout, the insert
        /// is not added to any layout.
        /// </summary>
        public static VectorDraw.Professional.vdFigures.vdInsert CreateBlockInsert(VectorDraw.Professional.vdObjects.vdDocument Document , VectorDraw.Geometry.gPoint BasePoint , string BlockName)
        {
            VectorDraw.Professional.vdPrimaries.vdBlock BlockSearched = Document.Blocks.FindName(BlockName);
            if (BlockSearched != null)
            {
                VectorDraw.Professional.vdFigures.vdInsert Ins = new VectorDraw.Professional.vdFigures.vdInsert();
                Ins.SetUnRegisterDocument(Document);
                Ins.setDocumentDefaults();
                Ins.Block = BlockSearched;
                Ins.CreateDefaultAttributes();
                Ins.InsertionPoint = BasePoint;
                return Ins;
            }
            return null;
        }

        /// <summary>
        /// Same as CreateBlockInsert, but also adds the insert to the active layout.
        /// BuildTitleBlockData uses it for the frame.
        /// </summary>
        public static VectorDraw.Professional.vdFigures.vdInsert InsertBlockIntoLayout(VectorDraw.Professional.vdObjects.vdDocument Document , VectorDraw.Geometry.gPoint BasePoint , string BlockName)
        {
            VectorDraw.Professional.vdPrimaries.vdBlock Block = Document.Blocks.FindName(BlockName);
            if (Block != null)
            {
                VectorDraw.Professional.vdFigures.vdInsert Ins = new VectorDraw.Professional.vdFigures.vdInsert();
                Ins.SetUnRegisterDocument(Document);
                Ins.setDocumentDefaults();
                Ins.Block = Block;
                Ins.CreateDefaultAttributes();
                Ins.InsertionPoint = BasePoint;
                Document.ActiveLayOut.Entities.AddItem( Ins );
                return Ins;
            }
            return null;
        }

        /// <summary>
        /// Returns null if the file does not exist or if any step fails. Otherwise it returns a
        /// Bitmap that the caller owns.
        /// </summary>
        public static System.Drawing.Image LoadImageFromFile(string Pathfile)
        {
            System.Drawing.Image Img = null;

            if (System.IO.File.Exists(Pathfile))
            {
                #region "Carica immagine sfondo"
                try
                {
                    // Resets the file attributes to Normal before opening. A failure here is
                    // caught like any other and yields null.
                    System.IO.File.SetAttributes(Pathfile , System.IO.FileAttributes.Normal);
                    using ( System.IO.FileStream fileStream = new System.IO.FileStream(Pathfile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        using ( System.Drawing.Image TempImg = System.Drawing.Image.FromStream(fileStream) )
                        {
                            // The image is copied into a new Bitmap because an Image loaded by
                            // FromStream needs its stream to stay open. The copy stays valid after
                            // the stream and the temporary image are disposed.
                            Img = new System.Drawing.Bitmap(TempImg);
                        }
                        fileStream.Close();
                    }
                }
                catch
                {
                    Img = null;
                }
                #endregion
            }

            return Img;
        }

        /// <summary>
        /// Wraps an already found block in a new insert at BasePoint. It creates no attributes and
        /// does not add the insert to the layout, so the caller must do both.
        /// </summary>
        public static VectorDraw.Professional.vdFigures.vdInsert CreateInsertForBlock(VectorDraw.Professional.vdObjects.vdDocument Document , VectorDraw.Geometry.gPoint BasePoint , VectorDraw.Professional.vdPrimaries.vdBlock Block)
        {
            VectorDraw.Professional.vdFigures.vdInsert Ins = new VectorDraw.Professional.vdFigures.vdInsert();
            Ins.SetUnRegisterDocument(Document);
            Ins.setDocumentDefaults();
            Ins.Block = Block;
            Ins.InsertionPoint = BasePoint;
            return Ins;
        }

        /// <summary>
        /// Does nothing when VdFig is null.
        /// </summary>
        public static void SetXPropertyValue(VectorDraw.Professional.vdPrimaries.vdFigure VdFig , string AttribName, object AttribValue)
        {
            if (VdFig != null)
            {
                // Looks the property up before adding it, so repeated calls with the same name
                // overwrite one property instead of adding duplicates.
                VectorDraw.Professional.vdObjects.vdXProperty XProperty = VdFig.XProperties.FindName(AttribName);
                if (XProperty == null)
                {
                    XProperty = VdFig.XProperties.Add(AttribName);
                }
                XProperty.PropValue = AttribValue;
                // The figure is updated after the value changes.
                VdFig.Update();
            }
        }
    }
}

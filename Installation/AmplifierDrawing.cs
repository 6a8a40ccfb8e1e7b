/*
 * Draws an amplifier node of an installation diagram into a VectorDraw document. The constructor
 * picks the schematic block by name. SetInsertionPoint stores the anchor point and dispatches on
 * the node's runtime type to a TV or a SAT branch, which then picks a drawing routine from the
 * plant's wideband, FTTH, SAT and TV flags. A routine inserts the block at the anchor, sizes a
 * text attribute to the node code, adds an external power supply or an outlet, and draws
 * through-lines for the signal bands present; the node label is then written beside the block.
 * Every port position is computed on demand from the stored anchor and the base Height, so
 * SetInsertionPoint must run before any port is read.
 */
using System.Collections.Generic;
using System.Drawing;

using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;

namespace Installation
{
    /// <summary>
    /// Holds the block chosen for the node and the anchor point. The drawn insert goes into the
    /// base VdInsert, which the power-outlet, label and bounding-box code reads after insertion.
    /// </summary>
    public class AmplifierDrawing : BlockInsertBase
    {
        // Blocchi
        private vdBlock bloccoSchema;            // blocco per lo schema
        // Punti  
        private gPoint puntoInserimentoNodo;            // punto di inserimento 

        /// <summary>
        /// The first choice is the block named by the node's switch type. A non-wideband plant
        /// whose SAT amplifier settings report a TV input present switches to the block named by
        /// ResourceStrings.Amplificatore. A node that is not a SAT amplifier has null
        /// DeAmplificatoreSAT, so it keeps the first block.
        /// </summary>
        public AmplifierDrawing(vdDocument vdDocumentZ, Node ImpiantoZ, List<LegendEntry> FigureCollectionZ)
            : base(vdDocumentZ, ImpiantoZ, FigureCollectionZ)
        {
            // The TV drawing routines replace this block later with one named by the TV node's own
            // switch type. The SAT routines use the block chosen here.
            this.bloccoSchema = this.VdDocument.Blocks.FindName(ImpiantoZ.GetSwitchTypeName());
            if (!this.Nodo.Impianto.IsWideband) if (this.DeAmplificatoreSAT != null)
                    if (this.DeAmplificatoreSAT.IngressoTVPresente)
                        this.bloccoSchema = this.VdDocument.Blocks.FindName(ResourceStrings.Amplificatore);
        } // AmplifierDrawing ()

        /// <summary>
        /// Only the anchor is stored here. IngressoSAT1Low returns it directly, and every other
        /// port is an offset of it. The SAT cast is tested first. A node that casts to neither
        /// amplifier type gets no drawing and no label.
        /// </summary>
        public override void SetInsertionPoint(gPoint puntoInserimentoPar)
        {
            /// <summary>
            /// Setta il punto di inserimento per l'immagine del nodo e lo disegna
            /// </summary>
            this.puntoInserimentoNodo = puntoInserimentoPar.Clone() as gPoint;
            // ElaboraAmplificatoreSAT always ends by writing the label. On the TV side, each
            // drawing routine writes its own label.
            if (this.NodeAmplificatoreSAT != null) this.ElaboraAmplificatoreSAT();
            else if (this.NodeAmplificatoreTV != null) this.ElaboraAmplificatoreTV();
        } // SetInsertionPoint

        /// <summary>
        /// IsSAT is tested before IsTV, so a plant flagged as both is drawn as TV-with-SAT. A plant
        /// with neither flag draws nothing.
        /// </summary>
        private void ElaboraAmplificatoreTV()
        {
            if (this.NodeAmplificatoreTV.Impianto.IsSAT) this.DisegnaAmplificatoreTVSat();
            else if (this.NodeAmplificatoreTV.Impianto.IsTV) this.DisegnaAmplificatoreTV();
        } // ElaboraAmplificatoreTV ()

        /// <summary>
        /// Plain TV amplifier: a block, a description attribute, a power supply or outlet, and a
        /// label. No signal lines are drawn.
        /// </summary>
        private void DisegnaAmplificatoreTV()
        {
            // Overrides the constructor's block choice with the block for the TV node's switch
            // type.
            this.bloccoSchema = this.VdDocument.Blocks.FindName(this.NodeAmplificatoreTV.GetSwitchTypeName());

            // crea immagine
            VdInsert = CadHelper.InsertNodeBlock(this.Nodo, this.puntoInserimentoNodo, this.bloccoSchema);
            // Fits the description attribute to the element code, using the margin value read from
            // embedded data.
            CadHelper.FitAttributeHeightWithMargin(this.VdInsert, XPropNames.AttribDescrizione, this.Nodo.DataElement.Codice, EmbeddedData2.ReadInt32(100459));

            // inserisce l'alimentatore
            if (this.DeAmplificatoreTV?.Alimentatore.Length > EmbeddedData2.ReadInt32(100467))
            {
                // The external supply is placed at the block's left edge, a fraction of Height
                // below its top. For example, with Top = 100, Height = 40 and a factor f, the y is
                // 100 - 40·f.
                gPoint altroPuntoInserimento = new gPoint(this.Left, this.Top - this.Height * EmbeddedData2.ReadDouble(100471));
                // If DeAmplificatoreTV is null, the null-conditional chain gives a null length.
                // The lifted comparison null > n is then false, so the else branch adds a power
                // outlet instead.
                CadHelper.AddExternalPowerSupply(this.DeAmplificatoreTV.Alimentatore, altroPuntoInserimento, this.Nodo, EmbeddedData2.ReadInt32(100479) != 0);
            }
            else CadHelper.AddPowerOutlet(this.VdInsert, this.Nodo);

            // Anchors the label from the insert's bounding-box left edge rather than from the
            // insertion point.
            this.ScriviCodiceEntitaASinistra();
        } // DisegnaAmplificatoreTV ()

        /// <summary>
        /// TV amplifier on a plant with SAT: the same block and supply steps as the plain TV case,
        /// but with a rotated outlet. It also draws a vertical through-line for each SAT band that
        /// is present.
        /// </summary>
        private void DisegnaAmplificatoreTVSat()
        {
            // Reselects the block by the TV node's switch type, as in the plain TV case.
            this.bloccoSchema = this.VdDocument.Blocks.FindName(this.NodeAmplificatoreTV.GetSwitchTypeName());

            // crea immagine
            VdInsert = CadHelper.InsertNodeBlock(this.Nodo, this.puntoInserimentoNodo, this.bloccoSchema);
            // Uses ?. on DataElement, so a null element passes a null code to the fitting helper.
            this.CadHelper.FitAttributeHeightWithMargin(this.VdInsert, XPropNames.AttribDescrizione, this.Nodo.DataElement?.Codice, EmbeddedData2.ReadInt32(100483));

            // inserisce l'alimentatore
            if (this.DeAmplificatoreTV?.Alimentatore.Length > EmbeddedData2.ReadInt32(100491))
            {
                gPoint altroPuntoInserimento = new gPoint(this.Left, this.Top - this.Height * EmbeddedData2.ReadDouble(100495));
                CadHelper.AddExternalPowerSupply(this.DeAmplificatoreTV.Alimentatore, altroPuntoInserimento, this.Nodo, EmbeddedData2.ReadInt32(100503) != 0);
            }
            else CadHelper.AddRotatedOutlet(this.VdInsert);

            // disegna le linee se collegato a switch di valle
            if (this.NodeAmplificatoreTV.Impianto.IsFTTH)
            {
                // On FTTH plants, the band presence is taken from the output signal of one
                // downstream switch. The list must contain more entries than the embedded count,
                // and the entry at the embedded index must be a MultiswitchNode. Otherwise no
                // lines are drawn.
                if (this.NodeAmplificatoreTV.NodiSwitchValle.Count > EmbeddedData2.ReadInt32(100507) && this.NodeAmplificatoreTV.NodiSwitchValle[EmbeddedData2.ReadInt32(100511)] is MultiswitchNode switchz2) // SPLITTER
                {
                    // Both markers start as the switch's incoming edge. The lines drawn for the
                    // SAT1 pair are tagged with marcatoreA.
                    PlantNode marcatoreA = switchz2.EdgeIn;
                    PlantNode marcatoreB = switchz2.EdgeIn;
                    // On a wideband switch, the SAT2 lines are tagged with the incoming edge of
                    // the second LNB input node instead.
                    if (switchz2.Impianto.IsWideband) marcatoreB = switchz2.NodeIngressoLNB2.EdgeIn;
                    // Band mapping: 950 goes to SAT1Low, 1350 to SAT1High, 1750 to SAT2Low and
                    // 2150 to SAT2High. Each line runs from an input port down to its output, one
                    // Height lower.
                    if (switchz2.SegnaleOUT.Livello950.Presente) this.CadHelper.AddLine(this.IngressoSAT1Low, this.UscitaSAT1Low, marcatoreA);
                    if (switchz2.SegnaleOUT.Livello1350.Presente) this.CadHelper.AddLine(this.IngressoSAT1High, this.UscitaSAT1High, marcatoreA);
                    if (switchz2.SegnaleOUT.Livello1750.Presente) this.CadHelper.AddLine(this.IngressoSAT2Low, this.UscitaSAT2Low, marcatoreB);
                    if (switchz2.SegnaleOUT.Livello2150.Presente) this.CadHelper.AddLine(this.IngressoSAT2High, this.UscitaSAT2High, marcatoreB);
                }
            }
            else
            {
                // On non-FTTH plants, presence is read from this node's incoming signal, and every
                // line is tagged with that incoming edge.
                if (this.Nodo.EdgeIn.SegnaleIN.Livello950.Presente) this.CadHelper.AddLine(this.IngressoSAT1Low, this.UscitaSAT1Low, this.Nodo.EdgeIn);
                if (this.Nodo.EdgeIn.SegnaleIN.Livello1350.Presente) this.CadHelper.AddLine(this.IngressoSAT1High, this.UscitaSAT1High, this.Nodo.EdgeIn);
                if (this.Nodo.EdgeIn.SegnaleIN.Livello1750.Presente) this.CadHelper.AddLine(this.IngressoSAT2Low, this.UscitaSAT2Low, this.Nodo.EdgeIn);
                if (this.Nodo.EdgeIn.SegnaleIN.Livello2150.Presente) this.CadHelper.AddLine(this.IngressoSAT2High, this.UscitaSAT2High, this.Nodo.EdgeIn);
            }

            // Anchors the label from the insertion point, not from the bounding box.
            this.ScriviCodiceEntita();
        } // DisegnaAmplificatoreTVSat ()

        /// <summary>
        /// Wideband plants pick a routine by the SAT1/SAT2 amplification flags. If neither flag is
        /// set, no block is inserted.
        /// </summary>
        private void ElaboraAmplificatoreSAT()
        {
            if (this.NodeAmplificatoreSAT.Impianto.IsWideband)
            {
                if (this.NodeAmplificatoreSAT.AmplificaSat1 && this.NodeAmplificatoreSAT.AmplificaSat2) this.DisegnaAmplificatoreSat1Sat2();
                else if (this.NodeAmplificatoreSAT.AmplificaSat1) this.DisegnaAmplificatoreSat1();
                else if (this.NodeAmplificatoreSAT.AmplificaSat2) this.DisegnaAmplificatoreSat2();
                // On wideband plants, the TV pass-through is drawn only when the input signal
                // carries the IV-band level. DisegnaPassanteTV applies its own further test.
                if (this.Nodo.SegnaleIN.LivelloIVBanda.Presente) this.DisegnaPassanteTV();
            }
            else if (this.NodeAmplificatoreSAT.IsTV) this.DisegnaAmplificatoreSATConTV();
            else this.DisegnaAmplificatoreSAT();

            // Every SAT path writes the label here, after whichever routine ran.
            this.ScriviCodiceEntita();
        } // ElaboraAmplificatoreSAT ()

        /// <summary>
        /// Non-wideband SAT amplifier on a TV plant. It uses the constructor's block and adds a
        /// power supply or a power outlet.
        /// </summary>
        private void DisegnaAmplificatoreSATConTV()
        {
            // crea immagine
            VdInsert = CadHelper.InsertNodeBlock(this.Nodo, this.puntoInserimentoNodo, this.bloccoSchema); this.CadHelper.FitAttributeHeightWithMargin(this.VdInsert, XPropNames.AttribDescrizione, this.Nodo.DataElement.Codice, EmbeddedData2.ReadInt32(100515));

            // inserisce l'alimentatore
            if (this.DeAmplificatoreSAT?.Alimentatore.Length > EmbeddedData2.ReadInt32(100523))
            {
                gPoint altroPuntoInserimento = new gPoint(this.Left, this.Top - this.Height * EmbeddedData2.ReadDouble(100527));
                CadHelper.AddExternalPowerSupply(this.DeAmplificatoreSAT.Alimentatore, altroPuntoInserimento, this.Nodo, EmbeddedData2.ReadInt32(100535) != 0);
            }
            else CadHelper.AddPowerOutlet(this.VdInsert, this.Nodo);

            //parte di impianto passante
            if (!this.DeAmplificatoreSAT.IngressoTVPresente) this.DisegnaPassanteTV();
        } // DisegnaAmplificatoreSATConTV ()
        /// <summary>
        /// Plain non-wideband SAT amplifier, with a rotated outlet when no external supply is used.
        /// </summary>
        private void DisegnaAmplificatoreSAT()
        {
            // crea immagine
            VdInsert = CadHelper.InsertNodeBlock(this.Nodo, this.puntoInserimentoNodo, this.bloccoSchema); this.CadHelper.FitAttributeHeightWithMargin(this.VdInsert, XPropNames.AttribDescrizione, this.Nodo.DataElement.Codice, EmbeddedData2.ReadInt32(100539));

            // inserisce l'alimentatore
            if (this.DeAmplificatoreSAT?.Alimentatore.Length > EmbeddedData2.ReadInt32(100547))
            {
                gPoint altroPuntoInserimento = new gPoint(this.Left, this.Top - this.Height * EmbeddedData2.ReadDouble(100551));
                CadHelper.AddExternalPowerSupply(this.DeAmplificatoreSAT.Alimentatore, altroPuntoInserimento, this.Nodo, EmbeddedData2.ReadInt32(100559) != 0);
            }
            else CadHelper.AddRotatedOutlet(this.VdInsert);

            // parte di impianto passante
            if (this.DeAmplificatoreSAT.IngressoTVPresente)
            {
                // When a TV input exists but is not used here, both TV ports are closed with caps.
                // The attenuation levels come from embedded data.
                CadHelper.AddCap(this.IngressoTV, (AttenuationLevel)EmbeddedData2.ReadInt32(100563));
                CadHelper.AddCap(this.UscitaTV, (AttenuationLevel)EmbeddedData2.ReadInt32(100567));
            }
        } // DisegnaAmplificatoreSAT ()

        /// <summary>
        /// The x coordinate is the insertion x minus two embedded offsets. The y coordinate is the
        /// vertical middle of the insert's bounding box, so VdInsert must already exist. Height and
        /// justification are also read from embedded data.
        /// </summary>
        private void ScriviCodiceEntita()
        {
            // scrive il codice dell'entità
            List<vdText> textzL = this.CadHelper.CreateMultilineText(new gPoint(this.puntoInserimentoNodo.x - EmbeddedData2.ReadDouble(100571) - EmbeddedData2.ReadDouble(100579), this.VdInsert.BoundingBox.MidPoint.y), this.CadHelper.BuildNodeLabel(this.Nodo), EmbeddedData2.ReadDouble(100587), (VdConstHorJust)EmbeddedData2.ReadInt32(100595), (VdConstVerJust)EmbeddedData2.ReadInt32(100599));
            // Each text line is tagged with the node Id, linking every line of a multi-line label
            // back to the node.
            foreach (vdText textzI in textzL) textzI.XProperties.Add(XPropNames.XPropId).PropValue = this.Nodo.Id;
        } // ScriviCodiceEntita

        /// <summary>
        /// Same as ScriviCodiceEntita, except that x starts from the bounding-box left edge, which
        /// keeps the label clear of the block's own width.
        /// </summary>
        private void ScriviCodiceEntitaASinistra()
        {
            // scrive il codice dell'entità
            List<vdText> textzL = this.CadHelper.CreateMultilineText(new gPoint(this.VdInsert.BoundingBox.Left - EmbeddedData2.ReadDouble(100603) - EmbeddedData2.ReadDouble(100611), this.VdInsert.BoundingBox.MidPoint.y), this.CadHelper.BuildNodeLabel(this.Nodo), EmbeddedData2.ReadDouble(100619), (VdConstHorJust)EmbeddedData2.ReadInt32(100627), (VdConstVerJust)EmbeddedData2.ReadInt32(100631));
            foreach (vdText textzI in textzL) textzI.XProperties.Add(XPropNames.XPropId).PropValue = this.Nodo.Id;
        } // ScriviCodiceEntitaASinistra

        /// <summary>
        /// Wideband, SAT1 only. It fits the name attribute (not the description) and passes SAT2
        /// bands through.
        /// </summary>
        private void DisegnaAmplificatoreSat1()
        {
            // crea immagine
            VdInsert = CadHelper.InsertNodeBlock(this.Nodo, this.puntoInserimentoNodo, this.bloccoSchema);

            this.CadHelper.FitAttributeHeightWithMargin(this.VdInsert, XPropNames.AttribNome, this.Nodo.DataElement.Codice, EmbeddedData2.ReadInt32(100635));

            // The SAT2 through-lines are drawn only if the plant has a second LNB. Even then, only
            // bands present in the input signal get a line.
            if (this.Nodo.Impianto.NodeLNB2 != null)
            {
                if (this.Nodo.SegnaleIN.Livello1750.Presente) this.CadHelper.AddLine(this.IngressoSAT2Low, this.UscitaSAT2Low, this.Nodo.EdgeIn);
                if (this.Nodo.SegnaleIN.Livello2150.Presente) this.CadHelper.AddLine(this.IngressoSAT2High, this.UscitaSAT2High, this.Nodo.EdgeIn);
            }

            // inserisce l'alimentatore
            if (this.DeAmplificatoreSAT?.Alimentatore.Length > EmbeddedData2.ReadInt32(100643))
            {
                gPoint altroPuntoInserimento = new gPoint(this.Left, this.Top - this.Height * EmbeddedData2.ReadDouble(100647));
                CadHelper.AddExternalPowerSupply(this.DeAmplificatoreSAT.Alimentatore, altroPuntoInserimento, this.Nodo, EmbeddedData2.ReadInt32(100655) != 0);
            }
            else CadHelper.AddRotatedOutlet(this.VdInsert);
        } // DisegnaAmplificatoreSat1 ()

        /// <summary>
        /// Wideband, SAT2 only. The block is inserted at the SAT2Low port rather than the anchor,
        /// so it sits over the SAT2 columns.
        /// </summary>
        private void DisegnaAmplificatoreSat2()
        {
            // crea immagine
            VdInsert = CadHelper.InsertNodeBlock(this.Nodo, this.IngressoSAT2Low, this.bloccoSchema);

            this.CadHelper.FitAttributeHeightWithMargin(this.VdInsert, XPropNames.AttribNome, this.Nodo.DataElement.Codice, EmbeddedData2.ReadInt32(100659));

            // linee di passante
            CadHelper.AddLine(this.IngressoSAT1Low, this.UscitaSAT1Low, this.Nodo.EdgeIn);
            // The SAT1 through-lines are drawn whatever bands the input signal carries.
            vdLine linea = this.CadHelper.AddLine(this.IngressoSAT1High, this.UscitaSAT1High, this.Nodo.EdgeIn);

            // inserisce l'alimentatore
            if (this.DeAmplificatoreSAT?.Alimentatore.Length > EmbeddedData2.ReadInt32(100667))
            {
                // The supply is placed left of the SAT1Low column, at a fraction of Height above
                // the bottom.
                gPoint altroPuntoInserimento = new gPoint(this.IngressoSAT1Low.x - EmbeddedData2.ReadDouble(100671), this.Bottom + this.Height * EmbeddedData2.ReadDouble(100679));
                CadHelper.AddExternalPowerSupply(this.DeAmplificatoreSAT.Alimentatore, altroPuntoInserimento, this.Nodo, EmbeddedData2.ReadInt32(100687) != 0);
                // Joins the supply position near the SAT1 column to the SAT2 column. The line has
                // no marker edge.
                CadHelper.AddLine(new gPoint(this.IngressoSAT1Low.x - EmbeddedData2.ReadDouble(100691), this.Bottom + this.Height * EmbeddedData2.ReadDouble(100699)), new gPoint(this.IngressoSAT2Low.x - EmbeddedData2.ReadDouble(100707), this.Bottom + this.Height * EmbeddedData2.ReadDouble(100715)), null);
            }
            else CadHelper.AddRotatedOutlet(this.VdInsert);
        } // DisegnaAmplificatoreSat2 ()

        /// <summary>
        /// Wideband, both SATs: two copies of the same block, with the second shifted in x from the
        /// anchor. VdInsert keeps only the first copy, so the outlet attaches to it.
        /// </summary>
        private void DisegnaAmplificatoreSat1Sat2()
        {
            // crea immagine
            VdInsert = CadHelper.InsertNodeBlock(this.Nodo, this.puntoInserimentoNodo, this.bloccoSchema);

            this.CadHelper.FitAttributeHeightWithMargin(this.VdInsert, XPropNames.AttribNome, this.Nodo.DataElement.Codice, EmbeddedData2.ReadInt32(100723));

            // OffsetX returns a new point here; puntoInserimentoNodo is not reassigned, so the
            // port properties still use the first copy's anchor.
            gPoint altroPuntoInserimento = this.CadHelper.OffsetX(this.puntoInserimentoNodo, EmbeddedData2.ReadDouble(100727));
            // crea immagine
            vdInsert altraImmagine = CadHelper.InsertNodeBlock(this.Nodo, altroPuntoInserimento, this.bloccoSchema);
            this.CadHelper.FitAttributeHeightWithMargin(altraImmagine, XPropNames.AttribNome, this.Nodo.DataElement.Codice, EmbeddedData2.ReadInt32(100735));

            // inserisce l'alimentatore
            if (this.DeAmplificatoreSAT?.Alimentatore.Length > EmbeddedData2.ReadInt32(100743))
            {
                // With an external supply, two supplies are added. The first goes left of
                // InsertionPointX near the bottom and is linked by a line with no marker. The
                // second goes at the left edge below the top, as in the single-block cases.
                gPoint puntoInserimento = new gPoint(this.InsertionPointX - EmbeddedData2.ReadDouble(100747), this.Bottom + this.Height * EmbeddedData2.ReadDouble(100755));
                CadHelper.AddExternalPowerSupply(this.DeAmplificatoreSAT.Alimentatore, puntoInserimento, this.Nodo, EmbeddedData2.ReadInt32(100763) != 0);
                CadHelper.AddLine(new gPoint(this.Left + EmbeddedData2.ReadDouble(100767), this.Bottom + this.Height * EmbeddedData2.ReadDouble(100775)), new gPoint(this.Left + EmbeddedData2.ReadDouble(100783), this.Bottom + this.Height * EmbeddedData2.ReadDouble(100791)), null);

                puntoInserimento = new gPoint(this.Left, this.Top - this.Height * EmbeddedData2.ReadDouble(100799));
                CadHelper.AddExternalPowerSupply(this.DeAmplificatoreSAT.Alimentatore, puntoInserimento, this.Nodo, EmbeddedData2.ReadInt32(100807) != 0);
            }
            else CadHelper.AddRotatedOutlet(this.VdInsert);
        } // DisegnaAmplificatoreSat1Sat2 ()

        /// <summary>
        /// The TV pass-through line is drawn only when PlantDrawer2.IsTerminaleTv accepts this SAT
        /// node. It is tagged with the node's incoming edge.
        /// </summary>
        private void DisegnaPassanteTV()
        {
            if (PlantDrawer2.IsTerminaleTv(this.NodeAmplificatoreSAT)) this.CadHelper.AddLine(this.IngressoTV, this.UscitaTV, this.NodeAmplificatoreSAT.EdgeIn);
        } // DisegnaPassanteTV ()

        /// <summary>
        /// These casts return null when Nodo is of another type. The dispatch in SetInsertionPoint
        /// relies on that null.
        /// </summary>
        public AmplifierNode4 NodeAmplificatore => this.Nodo as AmplifierNode4;
        public TvAmplifierNode NodeAmplificatoreTV => this.Nodo as TvAmplifierNode;
        public AmplifierNode2 NodeAmplificatoreSAT => this.Nodo as AmplifierNode2;
        /// <summary>
        /// Null both when the node is not a SAT amplifier and when its data element is not
        /// AmplifierSettings2.
        /// </summary>
        public AmplifierSettings2 DeAmplificatoreSAT => this.NodeAmplificatoreSAT?.DataElement as AmplifierSettings2;
        public PowerSupply DeAmplificatoreTV => this.NodeAmplificatoreTV?.DataElement as TvAmplifier;
        /// <summary>
        /// SAT1Low is the anchor itself. Each of the other inputs is the anchor shifted right by
        /// its own embedded distance, with y unchanged.
        /// </summary>
        public gPoint IngressoSAT1Low => this.puntoInserimentoNodo; // Point where the build starts 
        public gPoint IngressoSAT1High => this.CadHelper.OffsetX(this.puntoInserimentoNodo, EmbeddedData2.ReadDouble(100811));
        public gPoint IngressoSAT2Low => this.CadHelper.OffsetX(this.puntoInserimentoNodo, EmbeddedData2.ReadDouble(100819));
        public gPoint IngressoSAT2High => this.CadHelper.OffsetX(this.puntoInserimentoNodo, EmbeddedData2.ReadDouble(100827));
        public gPoint IngressoTV => this.CadHelper.OffsetX(this.puntoInserimentoNodo, EmbeddedData2.ReadDouble(100835));
        /// <summary>
        /// Each output is its input shifted down by Height. For example, an input at (x, y) with
        /// Height h gives an output at (x, y - h).
        /// </summary>
        public gPoint UscitaSAT1Low => this.CadHelper.OffsetY(this.IngressoSAT1Low, -this.Height);
        public gPoint UscitaSAT1High => this.CadHelper.OffsetY(this.IngressoSAT1High, -this.Height);
        public gPoint UscitaSAT2Low => this.CadHelper.OffsetY(this.IngressoSAT2Low, -this.Height);
        public gPoint UscitaSAT2High => this.CadHelper.OffsetY(this.IngressoSAT2High, -this.Height);
        public gPoint UscitaTV => this.CadHelper.OffsetY(this.IngressoTV, -this.Height);
    } // AmplifierDrawing
} // End of namespace

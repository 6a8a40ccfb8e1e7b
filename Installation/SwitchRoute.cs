/*
 * Draws a multiswitch block and marks its connection points. Render draws the base insert and
 * rewrites the description attributes. It may add a text label, then picks one of three power
 * supply treatments. Finally it calls AddUscitaStile for outputs and inputs, chosen by the node's
 * outgoing edge, its TV input, the installation's central node, the downstream nodes and the
 * wideband signal levels. The point properties are offsets from Left or Right on the Top or Bottom
 * edge. UscitaV1 also drops lower when AlimentazioneConInduttoreRichiesta is true. UscitaTV can be
 * passed to AddUscitaStile by several independent checks in one Render.
 */
using System.Collections.Generic;

namespace Installation
{
    public class SwitchRoute : BlockInsertBase
    {
        public SwitchRoute(VectorDraw.Professional.vdObjects.vdDocument doc, Node nodo, List<LegendEntry> attributi) : base(doc, nodo, attributi)
        {

        }

        public override void Render(VectorDraw.Geometry.gPoint p)
        {
            // Everything below, including the attribute rewrites, reads VdInsert and the edges
            // after the base render.
            base.Render(p);
            // Aggiorna descrizione swich input se è una cascata 

            AggiornaDescrizioneSwitch();

            // Aggiorna il nome se desiderato 

            if (NodeSwitch.LowInput)
            {
                // The label sits to the right of Right by a read offset, level with Top. Its
                // height and justification come from read values; the two justifications are cast
                // from ints.
                VectorDraw.Professional.vdFigures.vdText testo = CadHelper.AddTextSimple(new VectorDraw.Geometry.gPoint(this.Right + EmbeddedData2.ReadDouble(105511), this.Top), ResourceDataReader.ReadPackedString(125477), EmbeddedData2.ReadDouble(105519), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(105527), (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(105531));
            }

            // Aggiorna il codice isolatore in base alle scelte dell'utente

            if(this.AlimentazioneConInduttoreRichiesta)
            {
                // This is checked first. The flag is true only for a non-Singola configuration
                // with a supply present and more split supplies than its threshold, so the
                // branches below run only when it is false.
                VectorDraw.Professional.vdFigures.vdInsert block = CadHelper.InsertBlock(this.DatiSwitch.SplitPowerSupplies(), new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105535), this.Bottom), NodeSwitch, EmbeddedData2.ReadInt32(105543) != 0);
            }
            else if (this.DatiSwitch.TipoConfigurazione == Switch.TipoConfigurazioni.Singola)
            {
                // Because the inductor case needs a non-Singola configuration, every Singola
                // switch ends here and only gets its attributes refreshed.
                CadHelper.UpdateInsertAttribute(this.VdInsert, this.Nodo);
            }
            else if (NodeSwitch.AlimentatorePresente && this.DatiSwitch != null)
            {
                // This count is compared with its own read threshold, separate from the one used
                // by AlimentazioneConInduttoreRichiesta.
                if (this.DatiSwitch.SplitPowerSupplies().Count > EmbeddedData2.ReadInt32(105547))
                {
                    // The supply block goes on the Left edge, below Top by Height times a read
                    // factor.
                    VectorDraw.Geometry.gPoint p1 = new VectorDraw.Geometry.gPoint(this.Left, this.Top - (this.Height * EmbeddedData2.ReadDouble(105551)));
                    VectorDraw.Professional.vdFigures.vdInsert blockAlimentatore = CadHelper.AggiungiAlimentatoreStile(this.DatiSwitch.Alimentatore, p1, NodeSwitch, EmbeddedData2.ReadInt32(105559) != 0);
                }
            }

            // Uscite angolari se non è cascata 

            if (this.Nodo.EdgeOut == null)
            {
                // With no outgoing edge, all four band outputs are marked on the Bottom edge, and
                // the TV output is added when the switch has a TV input.
                CadHelper.AddUscitaStile(this.UscitaV1, AttenuationLevel.V1);
                CadHelper.AddUscitaStile(this.UscitaH1, AttenuationLevel.H1);
                CadHelper.AddUscitaStile(this.UscitaV2, AttenuationLevel.V2);
                CadHelper.AddUscitaStile(this.UscitaH2, AttenuationLevel.H2);

                if (((Switch)this.NodeSwitch.DataElement).IngressoTVPresente)
                {
                    CadHelper.AddUscitaStile(this.UscitaTV, AttenuationLevel.TV);
                }
            }

            // Aggiunta Ingresso Segnale Tv di testa

            if (((Switch)this.NodeSwitch.DataElement).IngressoTVPresente)
            {
                // A head TV input and output are drawn only when the installation has no central
                // node.
                if (this.NodeSwitch.Impianto.NodeCentralino == null)
                {
                    CadHelper.AddUscitaStile(this.IngressoTV, AttenuationLevel.TV);
                    CadHelper.AddUscitaStile(this.UscitaTV, AttenuationLevel.TV);
                }
            }

            // Aggiunta uscite TV per i componenti successivi

            if (((Switch)this.NodeSwitch.DataElement).IngressoTVPresente)
            {
                // The TV output is also marked when the next node is a multiswitch whose TV input
                // node has a connected node.
                if (this.NodeSwitch.GetNextNode() is MultiswitchNode nd0 && 
                    (nd0.NodeIngressoTV.NodeCollegato != null ))
                {
                    CadHelper.AddUscitaStile(this.UscitaTV, AttenuationLevel.TV);
                }
            }

            if (((Switch)this.NodeSwitch.DataElement).IngressoTVPresente)
            {
                // This is the same check one step further on, for the case where an AmplifierNode4
                // sits between this switch and the next multiswitch.
                if (this.NodeSwitch.GetNextNode() is AmplifierNode4 nd1)
                {
                    if (nd1.GetNextNode() is MultiswitchNode nd2)
                    {
                        if (nd2.NodeIngressoTV.NodeCollegato != null)
                        {
                            CadHelper.AddUscitaStile(this.UscitaTV, AttenuationLevel.TV);
                        }
                    }
                }
            }

            // Ingressi a larga banda
            if (NodeSwitch.Impianto.IsWideband)
            {
                // In a wideband installation, each missing output level (Livello1750 or
                // Livello2150) marks both the matching input and the matching output.
                if (NodeSwitch.SegnaleOUT.Livello1750.Presente == false)
                {
                    CadHelper.AddUscitaStile(this.IngressoV2, AttenuationLevel.V2);
                    CadHelper.AddUscitaStile(this.UscitaV2, AttenuationLevel.V2);
                }

                if (NodeSwitch.SegnaleOUT.Livello2150.Presente == false)
                {
                    CadHelper.AddUscitaStile(this.IngressoH2, AttenuationLevel.H2);
                    CadHelper.AddUscitaStile(this.UscitaH2, AttenuationLevel.H2);
                }
            }
        } // Render

        /// <summary>
        /// Aggiorna la descrizione dello switch a seconda se è presente o meno un passante TV come input.
        /// Serve per le cascate che iniziano con un ampli con ingresso e uscita TV, se viene collagato uno switch a
        /// a monte tale ampli ci sarà da cambiare la descrizione per non fargli ripetere l'ingresso TV, ma farlo passare.
        /// </summary>
        private void AggiornaDescrizioneSwitch()
        {
            // When the data element is not a Switch, no attribute is touched.
            Switch sw = Nodo.DataElement as Switch;

            if (sw != null)
            {
                CadHelper.UpdateInsertAttribute(Nodo, VdInsert, 
                    XPropNames.AttribSwitch, EmbeddedData2.ReadInt32(105615));

                CadHelper.UpdateAttributeOnInsert(VdInsert, 
                    XPropNames.AttribTipologia, sw.TipoUscitaDisegnoTxt, EmbeddedData2.ReadInt32(105619));

                // A terminal switch has its five pass-through attributes set to empty strings.
                // Otherwise they get the pass-through descriptions for the four outputs.
                if(sw.IsTerminale == true)
                {
                    VectorDraw.Professional.vdFigures.vdAttrib attrib0 =
                       CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribTipoUscite, string.Empty);
                    VectorDraw.Professional.vdFigures.vdAttrib attrib1 =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribOut1, string.Empty);
                    VectorDraw.Professional.vdFigures.vdAttrib attrib2 =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribOut2, string.Empty);
                    VectorDraw.Professional.vdFigures.vdAttrib attrib3 =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribOut3, string.Empty);
                    VectorDraw.Professional.vdFigures.vdAttrib attrib4 =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribOut4, string.Empty);
                }
                else
                {
                    VectorDraw.Professional.vdFigures.vdAttrib attrib0 =
                       CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribTipoUscite, XPropNames.DescPassanti);
                    VectorDraw.Professional.vdFigures.vdAttrib attrib1 =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribOut1, XPropNames.DescVL);
                    VectorDraw.Professional.vdFigures.vdAttrib attrib2 =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribOut2, XPropNames.DescHL);
                    VectorDraw.Professional.vdFigures.vdAttrib attrib3 =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribOut3, XPropNames.DescVH);
                    VectorDraw.Professional.vdFigures.vdAttrib attrib4 =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribOut4, XPropNames.DescHH);
                }


                // The TV input text is shown whenever a TV input exists.
                string descTV = (sw.IngressoTVPresente) ?
                           XPropNames.DescTV : string.Empty;

                // The TV pass-through text needs a TV input and a non-terminal switch. For
                // example, a terminal switch with a TV input gets DescTV on AttribInTV and an
                // empty AttribPassTV.
                string descPassTV = (sw.IngressoTVPresente && (sw.IsTerminale == false)) ?
                           XPropNames.DescTV : string.Empty;

                VectorDraw.Professional.vdFigures.vdAttrib attribInTV =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribInTV, descTV);
                VectorDraw.Professional.vdFigures.vdAttrib attribPassTV =
                        CadHelper.NewOrUpdateAttributeOnInsert(this.VdInsert, XPropNames.AttribPassTV, descPassTV);
            }
        }

        #region Proprietà 

        /// <summary>
        /// This cast gives null when Nodo is not a MultiswitchNode.
        /// </summary>
        public MultiswitchNode NodeSwitch
        {
            get
            {
                return Nodo as MultiswitchNode;
            }
        }

        private Switch DatiSwitch
        {
            get
            {
                return Nodo.DataElement as Switch;
            }
        }

        /// <summary>
        /// Each check must pass in turn: there is switch data, the configuration is not Singola,
        /// the node has a supply, and the split supply list is non-null with more entries than a
        /// read threshold.
        /// </summary>
        public bool AlimentazioneConInduttoreRichiesta
        {
            get
            {
                if (this.DatiSwitch != null)
                {
                    if (this.DatiSwitch.TipoConfigurazione !=
                        Switch.TipoConfigurazioni.Singola)
                    {
                        if (this.NodeSwitch.AlimentatorePresente)
                        {
                            return this.DatiSwitch.SplitPowerSupplies() != null &&
                                   this.DatiSwitch.SplitPowerSupplies().Count > EmbeddedData2.ReadInt32(105623);
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// These are points on the Right edge. The spacing is Height divided by the output count:
        /// Height 40 with 4 outputs gives 10. The first point is Top minus 10 divided by a read
        /// divisor, and each later point is i times 10 lower. Height is a double, so zero outputs
        /// gives an infinite spacing rather than an exception.
        /// </summary>
        public List<VectorDraw.Geometry.gPoint> UsciteDerivate
        {
            get
            {
                List<VectorDraw.Geometry.gPoint> puntiIngressi = new List<VectorDraw.Geometry.gPoint>();
                double interasse = this.Height / NodeSwitch.Uscite.Count;
                double altezzaPrimaUscita = this.Top - interasse / EmbeddedData2.ReadDouble(105631);

                // The start and step are read values. Positions are computed from i itself, so a
                // step above 1 leaves gaps rather than compacting the points.
                for (int i = EmbeddedData2.ReadInt32(105639);i< NodeSwitch.Uscite.Count; i+= EmbeddedData2.ReadInt32(105643))
                {
                    puntiIngressi.Add(new VectorDraw.Geometry.gPoint(this.Right, altezzaPrimaUscita - i * interasse));
                }

                return puntiIngressi;
            }
        }

        /// <summary>
        /// The TV points are measured back from Right, with the input on Top and the output on
        /// Bottom. The V and H points are measured from Left.
        /// </summary>
        public VectorDraw.Geometry.gPoint IngressoTV
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Right - EmbeddedData2.ReadDouble(105647),
                                                      this.Top);
            }
        }

        public VectorDraw.Geometry.gPoint IngressoV1
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105655),
                                                      this.Top);
            }
        }

        public VectorDraw.Geometry.gPoint IngressoH1
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105663),
                                                      this.Top);
            }
        }
        public VectorDraw.Geometry.gPoint IngressoV2
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105671),
                                                      this.Top);
            }
        }
        public VectorDraw.Geometry.gPoint IngressoH2
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105679),
                                                      this.Top);
            }
        }
        public VectorDraw.Geometry.gPoint UscitaV1
        {
            get
            {
                // This is the only point whose Y depends on the inductor flag: it moves below
                // Bottom by a read offset when the flag is true, and lies on Bottom otherwise.
                return new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105687),
                                                      this.AlimentazioneConInduttoreRichiesta ?
                                                      this.Bottom - EmbeddedData2.ReadDouble(105695) : this.Bottom);
            }
        }

        public VectorDraw.Geometry.gPoint UscitaH1
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105703),
                                                      this.Bottom);
            }
        }
        public VectorDraw.Geometry.gPoint UscitaV2
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105711),
                                                      this.Bottom);
            }
        }
        public VectorDraw.Geometry.gPoint UscitaH2
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Left + EmbeddedData2.ReadDouble(105719),
                                                      this.Bottom);
            }
        }

        /// <summary>
        /// Render may pass this point to AddUscitaStile more than once, from the no-edge,
        /// head-input and downstream-node checks.
        /// </summary>
        public VectorDraw.Geometry.gPoint UscitaTV
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Right - EmbeddedData2.ReadDouble(105727),
                                                      this.Bottom);
            }
        }

        #endregion
    } // SwitchRoute
} // Installation

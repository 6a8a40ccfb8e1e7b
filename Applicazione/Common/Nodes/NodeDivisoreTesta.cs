/*
 * Models a head-end splitter whose catalogue data is a DeDivisore, treating the multi-input type
 * (PAR4) apart from the others. CalcolaSegnale passes the input to the base class, derives an
 * attenuated output and hands it to every NodeUscita in Uscite, which then feed their cables. The
 * multi-input check, SegnaleIN.IsSoloSAT and Impianto.IsWideband together decide the quote row,
 * the caps and F connectors, the block name, the legend text and which satellite bands the output
 * properties show. Save and Load keep the linked NodeCentralino as an Id, and Load also looks up
 * the data element by Id; both are resolved against the archive and the nodes already read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Applicazione.Archivi.Common;
using Applicazione.Common.Segnali;
using Applicazione.Interface;
using Applicazione.Resources;
using VectorDraw.Geometry;
using Applicazione.Draw;
using Applicazione.Language;

namespace Applicazione.Common.Nodes
{
    public class NodeDivisoreTesta : NodeDivisoreTestaBase,
        INodeTesta,
        ISegnaleIIIBanda,
        ISegnaleIVBanda,
        ISegnaleVBanda,
        ISegnale950,
        ISegnale1350,
        ISegnale1750,
        ISegnale2150
    {
        public NodeDivisoreTesta(Impianto impianto)
            : base(impianto) 
        {
            Type = Node.Types.DivisoreTesta;
        }
        
        #region DIMENSIONI
        /// <summary>
        /// Linked central unit. Copy shares this reference with the target, and Save and Load
        /// persist it by Id only.
        /// </summary>
        public NodeCentralino NodeCentralino { get; set; }
        #endregion

        #region DRAW
        public DDivisoreTesta DDivisoreTesta { get; set; }
        #endregion

        #region METODI PUBBLICI

        public override int NumeroUscite
        {
            get
            {
                // Without a DeDivisore the splitter reports zero outputs.
                if (DataElement is DeDivisore bt)
                    return bt.NumeroUscite;

                return 0;
            }
        }
    
        public Signal SegnaleOUT
        {
            get
            {
                // Recomputed on every read: starts from SegnaleIN.Clone() and subtracts the
                // divider's SAT and TV attenuations, or returns the clone unattenuated when
                // DataElement is not a DeDivisore. Every SegnaleOUT band property below runs this
                // again.
                Signal so = SegnaleIN.Clone();
                if (DataElement is DeDivisore bt)
                {
                    so.SottraiSAT(bt.AttenuazioneSAT);
                    so.SottraiDTT(bt.AttenuazioneTV);
                }
                return so;
            }
        }

        public bool IsPAR4
        {
            get
            {
                if (DataElement is DeDivisore bt)
                    return bt.Tipo == TipologieDivisore.PAR4;

                // Defaults to true when DataElement is not a DeDivisore, whereas GetBlockName and
                // GetDescrizioneLegenda fall back to the base values in that case.
                return true;
            }
        }

        /// <summary>
        /// Cerco di capire se all'input del divisore sono connesso a LNB1 oppure LNB2
        /// </summary>
        public NodeLNB NodeLNBPadre
        {
            get
            {
                // Returns the first incoming node that is a NodeLNB, or null when no input is one.
                // The satellite band properties compare this against Impianto.NodeLNB and NodeLNB2
                // by reference.
                List<Node> list = GetNodesIN();
                return list.Find(x => x is NodeLNB) as NodeLNB;
            }
        }
        
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            // Runs first because SegnaleOUT is derived from SegnaleIN. Each output then receives a
            // freshly built attenuated signal and passes it on along its cable, if it has one.
            base.CalcolaSegnale(segnaleIN);
            //Scrivo sulle uscite il segnale se è connesso un cavo
            foreach (NodeUscita u in Uscite)
            {
                u.CalcolaSegnale(SegnaleOUT);
            }
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // Expects the base list to hold at least one row, since only the first row is
            // rewritten here.
            List<RigaPreventivo> retval = base.GetRighePreventivo();

            retval[0].TipoElemento = DataElement.Tipi.DIVISORE;
            retval[0].TipoElementoTxt = ResStringheComputo.Divisore;

            // Satellite-only input files the row under SAT2G, anything else under DTT4G.
            retval[0].Categoria = (SegnaleIN.IsSoloSAT ? RigaPreventivo.Categorie.CENTRALE_TESTA_SAT : RigaPreventivo.Categorie.CENTRALE_TESTA_TV);

            //SE IL DIVISORE è IL PAR4
            if (DataElement is DeDivisore dd && dd.Tipo == TipologieDivisore.PAR4)
                //INSERISCO LA QUANTITà
                retval[0].Quantita = 1;
            else
                //PER GLI ALTRI DIVISORI INSERISCO LA LUNGHEZZA MASSIMA
                if (Impianto.IsWideband)
                    retval[0].Quantita = SegnaleIN.IsSoloSAT ? 10 : 5;
                else
                    retval[0].Quantita = SegnaleIN.IsSoloSAT ? 2 : 1; 

            // The quantity set above is 1 for multi-input. Otherwise a wideband plant gives 10 for
            // satellite-only input and 5 else, and a non-wideband plant gives 2 and 1. The else
            // binds to the whole multi-input test, so a DataElement that is not a DeDivisore also
            // takes the second path.
            return retval;
        }

        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> accessori = new List<AccessorioPreventivo>();
            // Caps and connectors use the same category rule as the quote row.
            RigaPreventivo.Categorie cat = (SegnaleIN.IsSoloSAT ? RigaPreventivo.Categorie.CENTRALE_TESTA_SAT : RigaPreventivo.Categorie.CENTRALE_TESTA_TV);
            DeDivisore divisore = DataElement as DeDivisore;
            // One cap line and one connector line accumulate over all outputs. The cap code comes
            // from the plant wizard defaults, while the connector code is filled in from the
            // cables.
            AccessorioPreventivo appCodTappo = new AccessorioPreventivo { Categoria = cat, Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo };
            AccessorioPreventivo appCodConnettore = new AccessorioPreventivo { Categoria = cat };

            //SONO PAR4
            bool isPAR4 = (divisore.Tipo == TipologieDivisore.PAR4);

            // Connectors are counted only when TipoConnettore is ConConnettore. Caps on free
            // outputs are counted regardless.
            bool isAbilitataVisualizzazioneConnettore = (divisore.TipoConnettore == TipiConnettori.FEMMINA);
            //se isAbilitataVisualizzazioneConnettore viene visualizzato il connettore la descrizione viene inglobata nel codice
            foreach (NodeUscita u in Uscite)
            {
                // An output with no cable gets caps: 3 for multi-input, 2 for satellite-only
                // input, 1 otherwise.
                if (u.EdgeOut == null)
                {
                    if (isPAR4)
                    {
                        //TAPPO
                        appCodTappo.Quantita += 3;
                    }
                    else
                    {
                        if (SegnaleIN.IsSoloSAT)
                        {
                            appCodTappo.Quantita += 2;
                        }
                        else
                        {

                            appCodTappo.Quantita += 1;
                        }
                    }
                }
                else
                {
                    //CONNETTORE SOLO SE è IN MODALITà connettore F
                    if (isAbilitataVisualizzazioneConnettore)
                    {
                        DeCavo dc = u.EdgeOut.DataElement as DeCavo;
                        if (dc != null)
                        {
                            // The connector code is read from the cable for the plant's configured
                            // F-connector type. An empty result adds nothing for this output.
                            string connettore = dc.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
                            if (string.IsNullOrEmpty(connettore) == false)
                            {
                                //per determinare il tipo di codice connettore devo guardare dal cavo se il connettore è di tipo M o F
                                appCodConnettore.Codice = connettore;

                                // Per connected output this adds 3 for multi-input, 10 for
                                // satellite-only input on a wideband plant, and 2 in every other
                                // case. Example: a non-multi-input, satellite-only, non-wideband
                                // splitter with four outputs, one free and three cabled, gives
                                // caps 2 and connectors 6.
                                if (isPAR4)
                                {
                                    appCodConnettore.Quantita += 3;
                                }
                                else
                                {
                                    if (SegnaleIN.IsSoloSAT)
                                    {
                                        if (Impianto.IsWideband)
                                        {
                                            appCodConnettore.Quantita += 10;
                                        }
                                        else
                                        {

                                            appCodConnettore.Quantita += 2;
                                        }
                                    }
                                    else
                                    {
                                        appCodConnettore.Quantita += 2;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Lines with zero quantity are left out, so a fully cabled splitter lists no caps.
            if (appCodTappo.Quantita > 0)
                accessori.Add(appCodTappo);
            if (appCodConnettore.Quantita > 0)
                accessori.Add(appCodConnettore);

            //AGGIUNGO IL CONNETTORE SULL'INPUT
            if (isAbilitataVisualizzazioneConnettore && EdgeIn != null)
            {
                // The input cable adds its own connector line, kept separate from the output
                // connector line even when the code is the same.
                DeCavo cavo = EdgeIn.DataElement as DeCavo;
                if (cavo != null)
                {
                    String connettore = cavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
                    if (!String.IsNullOrEmpty(connettore))
                    {
                        //SE IL DIVISORE è PAR4 AGGIUNGO CYRINIA 2 TAPPI E CONNETTORI.
                        int quantita = 2;
                        // Quantity starts at 2 and adds the same per-output amount as above:
                        // multi-input gives 5, satellite-only on a wideband plant 12, and every
                        // other case 4.
                        if (isPAR4)
                        {
                            quantita += 3;
                        }
                        else
                            if (SegnaleIN.IsSoloSAT)
                            {
                                if (Impianto.IsWideband)
                                    quantita += 10;
                                else
                                    quantita += 2;
                            }
                            else
                            {
                                quantita += 2;
                            }
                        
                        AccessorioPreventivo app = new AccessorioPreventivo()
                        {
                            Codice = connettore,
                            Categoria = cat,
                            Quantita = quantita
                        };
                        accessori.Add(app);
                    }
                }
            }
            
            return accessori;
        }

        #endregion

        #region COPY, SAVE E LOAD
        public override void Copy(Node node)
        {
            base.Copy(node);

            // Only the reference is copied, so source and copy point to the same NodeCentralino. A
            // source of another type gives just the base copy.
            NodeDivisoreTesta n = node as NodeDivisoreTesta;
            if (n != null)
            {
                NodeCentralino = n.NodeCentralino;
            }
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            // Resolves the catalogue divider by the stored Id. List.Find yields null when no
            // divider in the archive matches.
            DataElement = documento.Archivio.Divisori.Find(x => x.Id == ProgettoXmlLibrary.XmlUtility.AttributoDaXMLNode(xmlNode, Resources.Tags.Id));
            // Only nodes already deserialized can match, so the central unit must be read before
            // this splitter. A missing Id, an unmatched Id or a node of another type leaves
            // NodeCentralino null.
            NodeCentralino = nodiDeserializzati.Find(n => n.Id == ProgettoXmlLibrary.XmlUtility.AttributoDaXMLNode(xmlNode, Resources.Tags.IdNodoCentralino)) as NodeCentralino;
        }

        public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
        {
            base.Save(xmlNode, nodiSerializzati);
            // Nothing is written when there is no central unit, which Load then reads back as
            // null.
            if (NodeCentralino != null)
                ProgettoXmlLibrary.XmlUtility.AddAttributo(xmlNode, Resources.Tags.IdNodoCentralino, NodeCentralino.Id);
        }

        #endregion

        #region ALTRI METODI
        public override String GetBlockName()
        {
            // Multi-input dividers use the PAR4 block. Everything else, including a missing
            // DeDivisore, uses the base block.
            if (DataElement is DeDivisore dt)
                if (dt.Tipo == TipologieDivisore.PAR4)
                    return BlockNames.PAR4;

            return base.GetBlockName();
        }

        public override String GetDescrizioneLegenda()
        {
            if (DataElement is DeDivisore dt)
                if (dt.Tipo == TipologieDivisore.PAR4)
                    return ResDescrizioneLegenda.DivisoreMultiIngresso;

            return base.GetDescrizioneLegenda();
        }
        #endregion

        #region SEGNALE
        /// <summary>
        /// Terrestrial band levels come straight from the attenuated output, with no LNB check.
        /// </summary>
        public string SegnaleOUT200 { get { return SegnaleOUT.LivelloIIIBanda.ValoreSePresente; } }
        public string SegnaleOUT470 { get { return SegnaleOUT.LivelloIVBanda.ValoreSePresente; } }
        public string SegnaleOUT862 { get { return SegnaleOUT.LivelloVBanda.ValoreSePresente; } }
        public string SegnaleOUT950
        {
            get
            {
                // On a wideband plant the 950 and 1350 columns stay empty when the input LNB is
                // Impianto.NodeLNB2. Otherwise, and on every non-wideband plant, they show the
                // output level of that band.
                string retval = String.Empty;
                if (Impianto.IsWideband)
                {
                    if (NodeLNBPadre != Impianto.NodeLNB2)
                    {
                        retval = SegnaleOUT.Livello950.ValoreSePresente;
                    }
                }
                else
                {
                    retval = SegnaleOUT.Livello950.ValoreSePresente;
                }

                return retval;
            }
        }
        public string SegnaleOUT1350
        {
            get
            {
                string retval = String.Empty;
                if (Impianto.IsWideband)
                {
                    if (NodeLNBPadre != Impianto.NodeLNB2)
                    {
                        retval = SegnaleOUT.Livello1350.ValoreSePresente;
                    }
                }
                else
                {
                    retval = SegnaleOUT.Livello1350.ValoreSePresente;
                }

                return retval;
            }
        }
        public string SegnaleOUT1750
        {
            get
            {
                // On a wideband plant the 1750 column stays empty when the input LNB is
                // Impianto.NodeLNB, and otherwise shows the output's 950 level. A splitter fed by
                // NodeLNB2 therefore shows its levels under 1750 and 2150 instead of 950 and 1350.
                // Non-wideband plants show the 1750 level.
                string retval = String.Empty;
                if (Impianto.IsWideband)
                {
                    if (NodeLNBPadre != Impianto.NodeLNB)
                    {
                        retval = SegnaleOUT.Livello950.ValoreSePresente;
                    }
                }
                else
                {
                    retval = SegnaleOUT.Livello1750.ValoreSePresente;
                }

                return retval;
            }
        }
        public string SegnaleOUT2150
        {
            get
            {
                // Mirrors SegnaleOUT1750, using the 1350 level on wideband plants and the 2150
                // level otherwise. With no LNB among the inputs, NodeLNBPadre is null; as long as
                // the plant's LNB references are set, all four satellite columns then show values.
                string retval = String.Empty;
                if (Impianto.IsWideband)
                {
                    if (NodeLNBPadre != Impianto.NodeLNB)
                    {
                        retval = SegnaleOUT.Livello1350.ValoreSePresente;
                    }
                }
                else
                {
                    retval = SegnaleOUT.Livello2150.ValoreSePresente;
                }

                return retval;
            }
        }
        #endregion
    }
}

/*
 * Models a terrestrial TV amplifier node. It takes the incoming signal and flags saturation for
 * bands III, IV and V against the catalogue element's maximum input. It derives its output by
 * applying the gain, capped at the element's maximum output. CalcolaSegnale runs the base step,
 * then the saturation checks, then pushes SegnaleOUT into the outgoing edge, so later nodes are
 * calculated from the result. The element assigned through DataElement supplies the gain limits,
 * the input and output caps and the power supply code used in cost rows and the used-element list.
 * The gain and the three flags are copied, saved and loaded as XML attributes.
 */
#region Libraries

using System;
using System.Collections.Generic;
using System.Xml;

using Applicazione.Interface;
using Applicazione.Common.Segnali;
using Applicazione.Archivi.Common;
using Applicazione.Draw;
using Applicazione.Archivi.Biz;
using Applicazione.Biz;
using Applicazione.Resources;
using Applicazione.Language;

using VectorDraw.Geometry;

#endregion

namespace Applicazione.Common.Nodes
{
    public class NodeAmplificatoreTV : NodeAmplificatoreBase, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, ISaturazione, IEliminabile, IDrawBaseOrizzontale
    {
        #region Costruttori

        public NodeAmplificatoreTV(Impianto impianto)
            : base(impianto)
        {
            // SaturazioneValle picks amplifiers among GetNodes by this Type value before casting,
            // so it must stay AMPLIFICATORETV.
            Type=Types.AMPLIFICATORE_TV;
            
            // The flags stay false until CalcolaSegnale runs with an amplifier element assigned.
            InSaturazioneIII=false;
            InSaturazioneIV=false;
            InSaturazioneV=false;
            
        }

        #endregion

        #region Property
       
        /// <summary>
        /// Gain applied in SegnaleOUT. Only AssegnaDataElement forces it into the element's range;
        /// a direct set or Load keeps whatever value it is given.
        /// </summary>
        public double Guadagno { get; set; }

        public bool InSaturazioneIII { get; set; }
        public bool InSaturazioneIV { get; set; }
        public bool InSaturazioneV { get; set; }
        
        public DAmplificatoreTVOrizzontale DAmplificatoreTVOrizzontale { get; set; }
        
        #endregion
        
        #region Implementazione Interfacce
        public DrawBase DrawBaseOrizzontale
        {
            get
            {
                return DAmplificatoreTVOrizzontale;
            }
        }
        #endregion
        
        #region Private property
        
        /// <summary>
        /// Yields null when DataElement is not an amplifier element. GuadagnoMin and GuadagnoMax
        /// read through it without a check, so they need an amplifier element assigned.
        /// </summary>
        DeAmplificatoreTV DeAmplificatoreTV{
            get{
                return DataElement as DeAmplificatoreTV;
            }
        }
        #endregion
        
        #region Implementazione Interfacce
        
        public double GuadagnoMin
        {
            get 
            { 
                return DeAmplificatoreTV.GuadagnoMin;
            }
        }
        
        public double GuadagnoMax
        {
            get 
            { 
                return DeAmplificatoreTV.GuadagnoMax;
            }
        }

        /// <summary>
        /// True when at least one node from GetNodes is a TV amplifier with any band flagged. Nodes
        /// of other types count as not saturated.
        /// </summary>
        public override bool SaturazioneValle
        {
            get
            {
                return GetNodes().FindAll( (x) => x.Type == Types.AMPLIFICATORE_TV ? ((NodeAmplificatoreTV)x).InSaturazione : false ).Count > 0;
            }
        }

        public override Signal SegnaleOUT
        {
            get
            {
                // Recomputed on every read, starting from a clone of SegnaleIN. With no amplifier
                // element the clone is returned with no gain applied.
                Signal ret = SegnaleIN.Clone();
                
                DeAmplificatoreTV deAmplificatoreTV = DataElement as DeAmplificatoreTV;
                if(deAmplificatoreTV!=null)
                {
                    // The output cap is UscitaMax less the plant's reduction. For example,
                    // UscitaMax 110 and a reduction of 4 give a cap of 106.
                    ret.AggiungiConSaturazioneDTT(Guadagno, deAmplificatoreTV.UscitaMax-Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima, Global.Configurazione.IsCalcoloSaturazione32Infinity);
                    
                    if(ret.IsSAT)
                    {
                        // When the result carries a SAT part, a connection attenuation is added to
                        // it: the default per-connection value times the plant's multiplier.
                        ret.AggiungiSAT(Global.AttenuazioneDefaults.AttenuazionePerConnessioneCO * Impianto.ParametriImpianto.AttenuazionePerConnessioneCO);	
                    }
                }
                
                return ret;
            }
        }

        /// <summary>
        /// After the base assignment, a gain outside the new element's range is reset to its
        /// minimum. For a range of 20–40, a gain of 45 or 0 becomes 20, while a gain of 30 is kept.
        /// </summary>
        public override void AssegnaDataElement(DataElement de)
        {
            base.AssegnaDataElement(de);
  
            DeAmplificatoreTV deAmplificatoreTV = de as DeAmplificatoreTV;
            if(deAmplificatoreTV!=null)
            {
                if(Guadagno < deAmplificatoreTV.GuadagnoMin || Guadagno > deAmplificatoreTV.GuadagnoMax)
                {
                    Guadagno = deAmplificatoreTV.GuadagnoMin;
                }
           }
        }
        
        public bool InSaturazione
        {
            get{
                return InSaturazioneIII || InSaturazioneIV || InSaturazioneV ? true : false;
            }
        }
        
        /// <summary>
        /// A TV-only plant uses the horizontal block when a horizontal drawing exists and the plain
        /// TV block otherwise. Any other plant always uses the TV+SAT block.
        /// </summary>
        public override String GetBlockName()
        {
            if(Impianto.IsSoloTV)
            {
                if(DrawBaseOrizzontale!=null)
                {
                    return BlockNames.AmplificatoreOrizzontale;
                }else
                {
                    return BlockNames.AmplificatoreTV;
                }
            }else
            {
                return BlockNames.AmplificatoreTVSAT;
            }
        }
        
        /// <summary>
        /// The legend text follows the plant type only; the horizontal drawing makes no difference
        /// here.
        /// </summary>
        public override String GetDescrizioneLegenda()
        {
            if(Impianto.IsSoloTV)
            {
                return ResDescrizioneLegenda.AmplificatoreTV;
            }else
            {
                return ResDescrizioneLegenda.AmplificatoreTVSAT;
            }
        }

        public override void CalcolaSegnale(Signal segnaleIN)
        {
            // The base step runs first, so the checks below and SegnaleOUT read the SegnaleIN it
            // leaves.
            base.CalcolaSegnale(segnaleIN);
            
            if(DeAmplificatoreTV!=null)
            {
                // Each band is compared with the element's IngressoMax under the configuration's
                // saturation-mode flag. With no amplifier element, the flags keep their previous
                // values.
                InSaturazioneIII=SegnaleIN.VerificaSaturazioneIII(DeAmplificatoreTV.IngressoMax, Global.Configurazione.IsCalcoloSaturazione32Infinity);
                InSaturazioneIV=SegnaleIN.VerificaSaturazioneIV(DeAmplificatoreTV.IngressoMax, Global.Configurazione.IsCalcoloSaturazione32Infinity);
                InSaturazioneV=SegnaleIN.VerificaSaturazioneV(DeAmplificatoreTV.IngressoMax, Global.Configurazione.IsCalcoloSaturazione32Infinity);
            }
            
            // An amplifier with no outgoing edge ends the propagation here.
            if(EdgeOut!=null)
            {
                //ricalcolo i rami a valle
                EdgeOut.CalcolaSegnale(SegnaleOUT);
            }
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // The first row of the base list is relabelled as a TV amplifier, so the base must
            // return at least one row.
            List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
            
            righePreventivo[0].TipoElemento = DataElement.Tipi.AMPLIFICATORE_TV;
            righePreventivo[0].Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV;
            righePreventivo[0].TipoElementoTxt = ResStringheComputo.AmplificatoreTV;
            return righePreventivo;
        }

        /// <summary>
        /// Lists the power supply when the element names one, an end cap when there is no outgoing
        /// edge, and one F connector for each connected edge. DataElement must be an amplifier
        /// element, because it is dereferenced without a check.
        /// </summary>
        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> accessoriPreventivo = new List<AccessorioPreventivo>();
            DeAmplificatoreTV deAmplificatoreTV = DataElement as DeAmplificatoreTV;
            
            if (!String.IsNullOrEmpty(deAmplificatoreTV.Alimentatore))
            {
                AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo {Codice = deAmplificatoreTV.Alimentatore, Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV, Quantita = 1};
                accessoriPreventivo.Add(accessorioPreventivo);
            }

            AggiungiTappi(accessoriPreventivo, RigaPreventivo.Categorie.CENTRALE_TESTA_TV);
            
            if(EdgeOut!=null)
            {
                // The edge's element is cast to a cable. AggiungiConnettoriF dereferences it, so
                // each connected edge needs a cable element.
                DeCavo deCavo = EdgeOut.DataElement as DeCavo;
                AggiungiConnettoriF(accessoriPreventivo, deCavo, RigaPreventivo.Categorie.CENTRALE_TESTA_TV);
            }

			if(EdgeIn!=null)
			{
				DeCavo deCavo = EdgeIn.DataElement as DeCavo;
                AggiungiConnettoriF(accessoriPreventivo, deCavo, RigaPreventivo.Categorie.CENTRALE_TESTA_TV);
			}
                        
            return accessoriPreventivo;
        }
        
        /// <summary>
        /// Returns at most the power supply element. It is searched in the document archive first.
        /// If it is missing there, it is taken from the program archive and converted with
        /// GetDataElementDocumento for this document. When neither archive has it, the list is
        /// empty.
        /// </summary>
        public override List<DataElement> GetDataElementUsati()
        {
            List<DataElement> des = new List<DataElement>();

            DeAmplificatoreTV deAmplificatoreTV = DataElement as DeAmplificatoreTV;

            if (!String.IsNullOrEmpty(deAmplificatoreTV.Alimentatore))
            {
                DeAccessorio deAccessorio = this.Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == deAmplificatoreTV.Alimentatore );
                		
				if(deAccessorio == null)
				{
					deAccessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == deAmplificatoreTV.Alimentatore );
					if(deAccessorio != null)
					{
						deAccessorio = DataElementHelper.GetDataElementDocumento(this.Impianto.Documento, deAccessorio) as DeAccessorio;
					}
				}
                
                if(deAccessorio!=null)
                {
                    des.Add(deAccessorio);
                }
            }

            return des;
        }

        /// <summary>
        /// Adds one end cap, using the plant wizard's default cap code, only when nothing is
        /// connected downstream.
        /// </summary>
        public void AggiungiTappi(List<AccessorioPreventivo> accessoriPreventivo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {
            if (EdgeOut == null)
            {
                AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo {Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo, Categoria = tipoCategoriaPreventivo, Quantita = 1};
                accessoriPreventivo.Add(accessorioPreventivo);
            }
        }
        
        public void AggiungiConnettoriF(List<AccessorioPreventivo> accessoriPreventivo, DeCavo deCavo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
        {	
			// The connector code depends on the plant's F-connector type; an empty code adds
			// nothing.
			String codiceConnettore = deCavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
			
			if(!String.IsNullOrEmpty(codiceConnettore))
			{
				AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo {Codice = codiceConnettore, Categoria = tipoCategoriaPreventivo, Quantita = 1};
                accessoriPreventivo.Add(accessorioPreventivo);
			}
        }
  
        #endregion

        #region Funzioni Pubbliche
        /// <summary>
        /// Gain and flags are copied only from another TV amplifier; other sources copy just the
        /// base state.
        /// </summary>
        public override void Copy(Node node)
        {
            base.Copy(node);
            NodeAmplificatoreTV nodeAmplificatoreTV = node as NodeAmplificatoreTV;
            if(nodeAmplificatoreTV!=null)
            {
                Guadagno=nodeAmplificatoreTV.Guadagno;

                InSaturazioneIII=nodeAmplificatoreTV.InSaturazioneIII;
                InSaturazioneIV=nodeAmplificatoreTV.InSaturazioneIV;
                InSaturazioneV=nodeAmplificatoreTV.InSaturazioneV;
            }
        }
		
		public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
		{
			base.Save(xmlNode, nodiSerializzati);
			
			XmlHelpers.SetAttributeValue(xmlNode,NodiConstants.GUADAGNO_NODO,Guadagno);
			
			XmlHelpers.SetAttributeValue(xmlNode,NodiConstants.IN_SATURAZIONE_III,InSaturazioneIII);
			XmlHelpers.SetAttributeValue(xmlNode,NodiConstants.IN_SATURAZIONE_IV,InSaturazioneIV);
			XmlHelpers.SetAttributeValue(xmlNode,NodiConstants.IN_SATURAZIONE_V,InSaturazioneV);
		}
		
		public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
		{
			base.Load(xmlNode, documento, nodiDeserializzati);
			
			// The gain is read back as stored, with no range check.
			Guadagno=XmlHelpers.GetAttributeValue(xmlNode,NodiConstants.GUADAGNO_NODO);
			
			InSaturazioneIII=XmlHelpers.GetAttributeValueBool(xmlNode,NodiConstants.IN_SATURAZIONE_III);
			InSaturazioneIV=XmlHelpers.GetAttributeValueBool(xmlNode,NodiConstants.IN_SATURAZIONE_IV);
			InSaturazioneV=XmlHelpers.GetAttributeValueBool(xmlNode,NodiConstants.IN_SATURAZIONE_V);

			// The amplifier element is found by the id stored under the amplifier type's attribute
			// name, in the document archive only.
			DataElement = documento.Archivio.AmplificatoriTV.Find(x => x.Id == XmlHelpers.GetAttributeValueString(xmlNode, DataElement.TipiLiteral[DataElement.Tipi.AMPLIFICATORE_TV]));
		}
        
        /// <summary>
        /// Text of the band III output level. Each read recomputes SegnaleOUT; the two properties
        /// below do the same for bands IV and V.
        /// </summary>
        public String SegnaleOUT200
        {
            get{
                return  SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
            }
        }
        
        public String SegnaleOUT470
        {
            get{
                return  SegnaleOUT.LivelloIVBanda.ValoreSePresente;
            }
        }
        
        public String SegnaleOUT862
        {
            get{
                return  SegnaleOUT.LivelloVBanda.ValoreSePresente;
            }
        }
        #endregion
    }
}

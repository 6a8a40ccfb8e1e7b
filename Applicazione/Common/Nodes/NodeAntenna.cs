/*
 * Models an antenna node that starts a branch. It marks which of bands III, IV and V are present
 * in its own SegnaleIN, based on the catalogue antenna's band set, and forwards that signal to the
 * outgoing edge. The band set also chooses the drawing block and legend text and gates the
 * per-band output texts. Cost rows and accessories (an end cap or an F connector) come from the
 * element and from whether an outgoing edge exists. Loading resolves the antenna by id from the
 * document archive.
 */
#region Libraries

using System;
using System.Collections.Generic;

using System.Xml;

using Applicazione.Draw;

using Applicazione.Interface;
using Applicazione.Common.Segnali;
using Applicazione.Archivi.Common;
using Applicazione.Language;
using Applicazione.Resources;

#endregion

namespace Applicazione.Common.Nodes
{
    public class NodeAntenna : Node, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, IEliminabile
    {
        #region Costruttori

        public NodeAntenna(Impianto impianto) : base(impianto)
        {
            Type = Types.ANTENNA;
        }

		#endregion
        
        #region Funzioni Pubbliche  
        /// <summary>
        /// The segnaleIN argument is not read: the node's own SegnaleIN is marked and forwarded.
        /// With no antenna element, only the forwarding happens.
        /// </summary>
        public override void CalcolaSegnale(Signal segnaleIN)
        {
            DeAntenna deAntenna=DataElement as DeAntenna;

            if(deAntenna!=null)
            {
                SegnaleIN.LivelloIIIBanda.Presente = DeAntenna.III(deAntenna.Bande);
                SegnaleIN.LivelloIVBanda.Presente = DeAntenna.IV(deAntenna.Bande);
                SegnaleIN.LivelloVBanda.Presente = DeAntenna.V(deAntenna.Bande);
            }
            
            if(EdgeOut!=null)
            {
                EdgeOut.CalcolaSegnale(SegnaleIN);
            }
        }

        /// <summary>
        /// Returns an empty name when no antenna element is assigned. Band sets with band III plus
        /// UHF map to the VHF/UHF block, and band III alone maps to the VHF block. Every other set,
        /// including unlisted values, maps to the generic terrestrial block.
        /// </summary>
        public override String GetBlockName()
        {
            String blockName = string.Empty;

            DeAntenna deAntenna=DataElement as DeAntenna;
            if(deAntenna!=null)
            {
                switch (deAntenna.Bande)
                {
                    case BandeAntenna.III_IV_V:// VHF UHF
                    case BandeAntenna.III_IV: // VHF UHF
                        blockName = BlockNames.AntennaTerrestreVHFUHF;
                        break;
                    case BandeAntenna.III: // VHF
                        blockName = BlockNames.AntennaTerrestreVHF;
                        break;
                    case BandeAntenna.IV_V: // UHF
                    case BandeAntenna.IV: // UHF
                    case BandeAntenna.V: // UHF
						//il blocco è sempre il medesimo
                    default:
                        blockName = BlockNames.AntennaTerrestre;
                        break;
                }
            }
            
           
            return blockName;
        }

        /// <summary>
        /// Uses the same band mapping as GetBlockName and also returns empty when there is no
        /// antenna element.
        /// </summary>
        public override String GetDescrizioneLegenda()
        {
            String descr = string.Empty;
            DeAntenna deAntenna=DataElement as DeAntenna;
            if(deAntenna!=null)
            {
                switch (deAntenna.Bande)
                {
                    case BandeAntenna.III_IV_V: // VHF UHF
                    case BandeAntenna.III_IV: // VHF UHF
                        descr = ResDescrizioneLegenda.AntennaTerrestreVHFUHF;
                        break;
                    case BandeAntenna.III: // VHF
                        descr = ResDescrizioneLegenda.AntennaTerrestreVHF;
                        break;
                    case BandeAntenna.IV_V: // UHF
                    case BandeAntenna.IV: // UHF
                    case BandeAntenna.V: // UHF
                    default:
                        descr = ResDescrizioneLegenda.AntennaTerrestre;
                        break;
                }
            }
            return descr;
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            // The first row of the base list is relabelled as a TV antenna, so the base must
            // return at least one row.
            List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
            
            righePreventivo[0].TipoElemento = DataElement.Tipi.ANTENNA;
            righePreventivo[0].Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV;
            righePreventivo[0].TipoElementoTxt = ResStringheComputo.AntennaTV;
            
            return righePreventivo;
        }

        /// <summary>
        /// An unconnected antenna gets one end cap with the default cap code. A connected one gets
        /// one F connector for its outgoing cable, chosen by the plant's connector type and skipped
        /// when the code is empty.
        /// </summary>
        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> accessoriPreventivo = new List<AccessorioPreventivo>();
            
            if(EdgeOut==null)
            {
                AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo {Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo, Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV, Quantita = 1};
                accessoriPreventivo.Add(accessorioPreventivo);
            }else
            {
                if(EdgeOut!=null)
                {
                    DeCavo deCavo = EdgeOut.DataElement as DeCavo;
                    String codiceConnettore = deCavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
					if(!String.IsNullOrEmpty(codiceConnettore))
					{
						AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo {Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_TV, Codice = codiceConnettore, Quantita = 1};
                       	accessoriPreventivo.Add(accessorioPreventivo);
					}
                }
            }
            
            return accessoriPreventivo;
        }
        
		public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
		{
			base.Load(xmlNode, documento, nodiDeserializzati);
			
			// The antenna is found by the id stored under the antenna type's attribute name in the
			// document archive.
			DataElement = documento.Archivio.Antenne.Find(x => x.Id == XmlHelpers.GetAttributeValueString(xmlNode, DataElement.TipiLiteral[DataElement.Tipi.ANTENNA]));
		}
        #endregion
        
        #region Implementazione Interfacce
        /// <summary>
        /// Returns the band III level text only when the element is an antenna covering band III;
        /// otherwise it returns an empty string. The IV and V properties below follow the same rule
        /// for their bands.
        /// </summary>
        public String SegnaleOUT200
        {
            get{
                if (DataElement is DeAntenna) {
                    if (DeAntenna.III(((DeAntenna)DataElement).Bande)) {
                        return SegnaleIN.LivelloIIIBanda.ValoreSePresente;	
                    }
                }

                return String.Empty;
            }
        }
        
        public String SegnaleOUT470
        {
			get{
                if (DataElement is DeAntenna) {
                    if (DeAntenna.IV(((DeAntenna)DataElement).Bande)) {
    					return SegnaleIN.LivelloIVBanda.ValoreSePresente;
                    }
                }

                return String.Empty;
            }
        }
        
        public String SegnaleOUT862
        {
            get{
                if (DataElement is DeAntenna) {
                    if (DeAntenna.V(((DeAntenna)DataElement).Bande)) {
                        return SegnaleIN.LivelloVBanda.ValoreSePresente;
                    }
                }

                return String.Empty;
            }
        }
		#endregion
    }
}

/*
 * Models an optical head splitter whose outputs pass on the incoming signal after the splitter's
 * attenuation. Its catalogue item comes from the archive's optical splitters and sets the output
 * count, the attenuation and the connector type. CalcolaSegnale pushes the attenuated signal to
 * every output. The quote methods retag the first base row and add one connector accessory line,
 * counted by connected outputs.
 */
using Applicazione.Archivi.Common;
using static Applicazione.Common.Preventivo;
using Applicazione.Common.Segnali;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common.Nodes
{
    public class NodeDivisoreTestaOttico : NodeDivisoreTestaBase, IComponenteFibra, ISegnaleOttico
    {
        public Draw.DDivisoreTestaOttico DDivisoreTesta { get; set; }

        public bool IsComponenteAttivo
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True when any connected output leads directly to another optical head splitter.
        /// </summary>
        public bool CollegatoAltroDivisoreOtticoInCascata
        {
            get
            {
                return UsciteUsate.Find(x => x.GetNodeConnessoOut() is NodeDivisoreTestaOttico) != null;
            }
        }

        public override int NumeroUscite
        {
            get
            {
                // Without an optical splitter item, for example before one is assigned or when the
                // lookup in Load finds nothing, the node has 4 outputs.
                int result;
                if (base.DataElement is DeDivisoreOttico deDivisoreOttico)
                {
                    result = deDivisoreOttico.NumeroUscite;
                    return result;
                }
                result = 4;
                return result;
            }
        }

        public Signal SegnaleOUT
        {
            get
            {
                // Attenuation is subtracted from a clone obtained from SegnaleIN, not from
                // SegnaleIN itself; without an optical item, the output signal is the cloned input
                // unchanged.
                Signal signal = this.SegnaleIN.Clone();
                if (base.DataElement is DeDivisoreOttico deDivisoreOttico)
                {
                    signal.SottraiFibra(deDivisoreOttico.Attenuazione);
                    return signal;
                }
                return signal;
            }
        }

        public string PotenzaOttica
        {
            get
            {
                return string.Format("{0} dBm", this.SegnaleOUT.LivelloOptical.ValoreTxt);
            }
        }

        public NodeDivisoreTestaOttico(Impianto impianto) : base(impianto)
        {
            this.Type = Node.Types.Divisore_testa_ottico;
        }

        public override void CalcolaSegnale(Signal segnaleIN)
        {
            base.CalcolaSegnale(segnaleIN);
            // The base call runs first, so SegnaleOUT is built from the signal just received.
            // Every output, connected or not, gets the same attenuated signal.
            using (List<NodeUscita>.Enumerator enumerator = this.Uscite.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    NodeUscita current = enumerator.Current;
                    current.CalcolaSegnale(this.SegnaleOUT);
                }
            }
        }

        public override List<RigaPreventivo> GetRighePreventivo()
        {
            List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
            // Relies on the base returning at least one row. The row is filed as fibre in FTTH
            // plants and as coaxial cable otherwise.
            righePreventivo[0].TipoElemento = DataElement.Tipi.DIVISORE_OTTICO;
            righePreventivo[0].TipoElementoTxt = ResStringheComputo.DivisoreOttico;
            if (this.Impianto.IsFTTH)
            {
                righePreventivo[0].Categoria = RigaPreventivo.Categorie.Fibra_ottica;
            }
            else
            {
                righePreventivo[0].Categoria = RigaPreventivo.Categorie.Cavo_coassiale;
            }
            return righePreventivo;
        }

        public override List<AccessorioPreventivo> GetAccessori()
        {
            List<AccessorioPreventivo> list = new List<AccessorioPreventivo>();
            // The default accessory code is used unless the optical item has an SC_APC connector,
            // in which case the alternate code applies.
            string codice = "20AHSE9";
            if (base.DataElement is DeDivisoreOttico deDivisoreOttico && deDivisoreOttico.Connettore == ConnettoriFibra.SC_APC_FEMMINA)
            {
                codice = "20AHSE8";
            }
            AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo
            {
                Categoria = RigaPreventivo.Categorie.Accessori,
                Codice = codice,
                Quantita = 0
            };
            // Quantity equals the number of connected outputs; for example, 8 outputs with 3
            // connected give 3. The line is returned even when the quantity is 0.
            using (List<NodeUscita>.Enumerator enumerator = this.Uscite.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.EdgeOut != null)
                    {
                        accessorioPreventivo.Quantita++;
                    }
                }
            }
            list.Add(accessorioPreventivo);
            return list;
        }

        public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
        {
            base.Load(xmlNode, documento, nodiDeserializzati);
            // Replaces the item that the base Load found in Divisori with the one whose Id equals
            // the divisore value in DivisoriOttici, or null when no optical item matches.
            this.DataElement = documento.Archivio.DivisoriOttici.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, "divisore"));
        }
    }
}

/*
 * An accessory node that holds its extra parts as one '#'-separated string. It resolves the parts
 * to archive products and counts them by product. It passes the signal through and saves, loads
 * and copies the string. Its quote line is relabelled as a generic accessory under the CANONI
 * category.
 */
using System.Collections.Generic;
using System.Xml;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;

namespace Applicazione.Common.Nodes
{
	public class NodeAccessorio : Node
	{
		/// <summary>
		/// Ids sit at the even positions of the '#'-split text; the odd positions are skipped when
		/// resolving.
		/// </summary>
		public string AccessoriAggiuntivi { get; set; } = string.Empty;

		public List<DataElementQuantita> ListaAccessori
		{
			get
			{
				List<DataElementQuantita> list = new List<DataElementQuantita>();
				foreach (DataElement accessorio in GetDataElementUsati())
				{
					// Entries are grouped when they resolve to the same DataElement reference, so
					// "A#x#A#y#B#z" yields A with quantity 2 and B with quantity 1.
					DataElementQuantita dataElementQuantita = list.Find((DataElementQuantita x) => x.DataElement == accessorio);
					if (dataElementQuantita == null)
					{
						dataElementQuantita = new DataElementQuantita
						{
							DataElement = accessorio,
							Quantita = 0
						};
						list.Add(dataElementQuantita);
					}
					dataElementQuantita.Quantita++;
				}
				return list;
			}
		}

		public NodeAccessorio(Impianto impianto)
			: base(impianto)
		{
			Type = Types.Accessorio;
		}

		public override List<DataElement> GetDataElementUsati()
		{
			List<DataElement> list = new List<DataElement>();
			if (!string.IsNullOrEmpty(AccessoriAggiuntivi))
			{
				string[] campi = AccessoriAggiuntivi.Split('#');
				for (int i = 0; i < campi.Length; i += 2)
				{
					string id = campi[i];
					DataElement dataElement = DataElementHelper.GetDataElement(Impianto.Documento, id);
					// Ids that no longer resolve in the document are dropped and do not count
					// toward quantities.
					if (dataElement != null)
					{
						list.Add(dataElement);
					}
				}
			}
			return list;
		}

		public override void CalcolaSegnale(Applicazione.Common.Segnali.Signal segnaleIN)
		{
			base.CalcolaSegnale(segnaleIN);
			if (base.EdgeOut != null)
			{
				// Forwards SegnaleIN as the base call left it, not the raw argument; without an
				// outgoing edge the chain stops here.
				base.EdgeOut.CalcolaSegnale(SegnaleIN);
			}
		}

		public override void Copy(Node node)
		{
			base.Copy(node);
			NodeAccessorio nodeAccessorio = node as NodeAccessorio;
			if (nodeAccessorio != null)
			{
				AccessoriAggiuntivi = nodeAccessorio.AccessoriAggiuntivi;
			}
		}

		public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
		{
			base.Save(xmlNode, nodiSerializzati);
			xmlNode.AddTextNode("AccessoriAggiuntivi", AccessoriAggiuntivi);
		}

		public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
		{
			base.Load(xmlNode, documento, nodiDeserializzati);
			AccessoriAggiuntivi = xmlNode.GetTextNode("AccessoriAggiuntivi");
			// The product is looked up among the archive's accessories by the saved Id; when none
			// matches, DataElement becomes null.
			base.DataElement = documento.Archivio.Accessori.Find((DeAccessorio x) => x.Id == xmlNode.GetTextNode("Id"));
		}

		public override List<RigaPreventivo> GetRighePreventivo()
		{
			List<RigaPreventivo> righePreventivo = base.GetRighePreventivo();
			// Indexes the first line, so the base must return at least one.
			righePreventivo[0].TipoElemento = DataElement.Tipi.ACCESSORIO;
			righePreventivo[0].Categoria = RigaPreventivo.Categorie.ACCESSORI_FISSAGGIO;
			righePreventivo[0].TipoElementoTxt = Applicazione.Language.ResStringheComputo.Accessorio;
			return righePreventivo;
		}
	}
}

/*
 * Models a two-output splitter node in the system graph that owns its TV and SAT output nodes for
 * its whole life. CalcolaSegnale stores the incoming signal and then pushes a separate
 * loss-adjusted copy to each output, and each output carries the calculation on downstream.
 * GetNodes and GetEdges walk both outputs to collect the whole subtree below this node.
 * GetAccessori adds one accessory per port: a cap or an F connector for each output, then the
 * input connector. Load and Save nest each output under a child element named after its property.
 */
using System;
using System.Collections.Generic;
using Applicazione.Archivi.Common;
using Applicazione.Common.Segnali;
using Applicazione.Resources;

namespace Applicazione.Common.Nodes
{
	public class NodeMixDemix : Node, Interface.IEliminabile
	{
		public NodeMixDemix(Impianto impianto) : base(impianto)
		{
			Type = Types.MIX_DEMIX;
			// Both outputs are created here, so a new node always starts with two free ports.
			UscitaTV = new NodeUscita(impianto){ Denominazione = "TV Out" };
			UscitaSAT = new NodeUscita(impianto){ Denominazione = "SAT Out" };
		}

		public NodeUscita UscitaTV { get; private set; }

		public NodeUscita UscitaSAT { get; private set; }

		/// <summary>
		/// Works on a clone so that subtracting the TV loss leaves SegnaleIN unchanged for the SAT
		/// getter; if DataElement is not a DeMixDemix, the output equals the input.
		/// </summary>
		public Signal SegnaleOUTTV
		{
			get
			{
				var s = SegnaleIN.Clone();
				if (DataElement is DeMixDemix mix)
				{
					s.SottraiDTT(mix.PerditaPassaggioTV);
				}
				return s;
			}
		}

		public Signal SegnaleOUTSAT
		{
			get
			{
				var s = SegnaleIN.Clone();
				if (DataElement is DeMixDemix mix)
				{
					s.SottraiSAT(mix.PerditaPassaggioSAT);
				}
				return s;
			}
		}

		/// <summary>
		/// SAT is checked first, so when both outputs are free the SAT one is returned; null means
		/// both are already connected.
		/// </summary>
		public NodeUscita UscitaLibera
		{
			get
			{
				NodeUscita nodeUscita = null;
				if (UscitaSAT.EdgeOut == null) 
				{
					nodeUscita = UscitaSAT; 
				}
				else if (UscitaTV.EdgeOut == null) 
				{
					nodeUscita = UscitaTV; 
				}
				return nodeUscita;
			}
		}

		public override void CalcolaSegnale(Signal segnaleIN)
		{
			// SegnaleIN must be updated before the output getters run, because each getter clones
			// it.
			SegnaleIN.Copy(segnaleIN);
			if (UscitaTV != null)
			{
				UscitaTV.CalcolaSegnale(SegnaleOUTTV);
			}
			if (UscitaSAT != null)
			{
				UscitaSAT.CalcolaSegnale(SegnaleOUTSAT);
			}
		}
		public override string GetBlockName()
		{
			return BlockNames.MixDeMix;
		}

		public override string GetDescrizioneLegenda()
		{
			return Language.ResDescrizioneLegenda.MixDemix;
		}

		public override List<Edges.Edge> GetEdges()
		{
			var ret = base.GetEdges();
			if (UscitaTV != null)	{ ret.AddRange(UscitaTV.GetEdges()); }
			if (UscitaSAT != null)	{ ret.AddRange(UscitaSAT.GetEdges()); }
			return ret;
		}

		public override List<Node> GetNodes()
		{
			var nodes = base.GetNodes();
			if (UscitaTV != null)
			{
				nodes.Add(UscitaTV);
				if (UscitaTV.EdgeOut != null)
				{
					// Recurses into the node at the far end of the cable, so the list includes
					// everything downstream of this output.
					nodes.AddRange(UscitaTV.EdgeOut.NodeB.GetNodes());
				}
			}
			if (UscitaSAT != null)
			{
				nodes.Add(UscitaSAT);
				if (UscitaSAT.EdgeOut!=null)
				{
					nodes.AddRange(UscitaSAT.EdgeOut.NodeB.GetNodes());
				}
			}
			return nodes;
		}

		public override List<RigaPreventivo> GetRighePreventivo()
		{
			var righe = base.GetRighePreventivo();
			// Relies on the base class returning at least one row; the first row is relabelled as
			// this device's quote line.
			righe[0].TipoElemento = DataElement.Tipi.MIX_DEMIX;
			righe[0].Categoria = RigaPreventivo.Categorie.APPARATIOUT;
			righe[0].TipoElementoTxt = Language.ResStringheComputo.MixDemix;
			return righe;
		}

		public override List<AccessorioPreventivo> GetAccessori()
		{
			var accessoriPreventivo = new List<AccessorioPreventivo>();
			// Each output yields exactly one line, and the order is TV, SAT, then input. For
			// example, with only TV cabled the list is: TV connector, SAT cap, input connector.
			if (UscitaTV.EdgeOut == null)
			{
				GetTappo(accessoriPreventivo);
			}
			else
			{
				var cavo = UscitaTV.EdgeOut.DataElement as DeCavo;
				GetConnettoreOutF(accessoriPreventivo, cavo);
			}
			if (UscitaSAT.EdgeOut == null)
			{
				GetTappo(accessoriPreventivo);
			}
			else
			{
				var cavo = UscitaSAT.EdgeOut.DataElement as DeCavo;
				GetConnettoreOutF(accessoriPreventivo, cavo);
			}

			if (EdgeIn != null)
			{
				var edgeIn = EdgeIn.DataElement as DeCavo;
				GetConnettoreInF(accessoriPreventivo, edgeIn);
			}
			return accessoriPreventivo;
		}

		private void GetConnettoreOutF(List<AccessorioPreventivo> accessoriPreventivo, DeCavo deCavo)
		{
			var conn = deCavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
			// An empty connector code for the system's connector type adds nothing, so that port
			// is left out of the quote.
			if (!string.IsNullOrEmpty(conn))
			{
				var accessorio = new AccessorioPreventivo()
				{
					Codice = conn,
					Categoria = RigaPreventivo.Categorie.CONNETTORI,
					Quantita = 1
				};
				accessoriPreventivo.Add(accessorio);
			}
		}

		private void GetConnettoreInF(List<AccessorioPreventivo> accessoriPreventivo, DeCavo deCavo)
		{
			var conn = deCavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
			if (!string.IsNullOrEmpty(conn))
			{
				var accessorio = new AccessorioPreventivo()
				{
					Codice = conn,
					Categoria = RigaPreventivo.Categorie.ACCESSORIIN,
					Quantita = 1
				};
				accessoriPreventivo.Add(accessorio);
			}
		}

		private void GetTappo(List<AccessorioPreventivo> accessoriPreventivo)
		{
			// Every free output gets the same default cap code from the system's wizard defaults.
			var accessorio = new AccessorioPreventivo()
			{
				Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo,
				Categoria = RigaPreventivo.Categorie.CONNETTORI,
				Quantita = 1
			};
			accessoriPreventivo.Add(accessorio);
		}

		public override void Copy(Node node)
		{
			base.Copy(node);
			// The outputs are copied into the existing output instances rather than sharing the
			// source node's objects.
			if (node is NodeMixDemix myNode)
			{
				if (UscitaSAT != null)
				{
					UscitaSAT.Copy(myNode.UscitaSAT);
				}
				if (UscitaTV != null)
				{
					UscitaTV.Copy(myNode.UscitaTV);
				}
			}
		}

		public override void Load(System.Xml.XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
		{
			base.Load(xmlNode, documento, nodiDeserializzati);
			// The data element is matched by the saved id; if no archive entry matches, Find
			// yields null and the output signals carry no path loss.
			DataElement = documento.Archivio.MixDemixes.Find(x => x.Id == XmlNodeHelper.GetAttributeString(xmlNode, "DataElement"));

			// If the child element is absent, the output built by the constructor is kept.
			var node = xmlNode[nameof(UscitaSAT)];
			if(node != null)
			{
				var outnode = new NodeUscita(Impianto);
				outnode.Load(node, documento, nodiDeserializzati);
				UscitaSAT = outnode;
			}

			node = xmlNode[nameof(UscitaTV)];
			if (node != null)
			{
				var outnode = new NodeUscita(Impianto);
				outnode.Load(node, documento, nodiDeserializzati);
				UscitaTV = outnode;
			}
		}

		public override	 void Save(System.Xml.XmlNode xmlNode, List<Node> nodiSerializzati)
		{
			base.Save(xmlNode, nodiSerializzati);
			if (UscitaSAT != null)
			{
				// The element name comes from nameof, the same key Load uses to find it.
				var node = UtilityXML.CreaNodo(xmlNode, nameof(UscitaSAT));
				UscitaSAT.Save(node, nodiSerializzati);
				xmlNode.AppendChild(node);
			}
			if (UscitaTV != null)
			{
				var node = UtilityXML.CreaNodo(xmlNode, nameof(UscitaTV));
				UscitaTV.Save(node, nodiSerializzati);
				xmlNode.AppendChild(node);
			}
		}
	}
}

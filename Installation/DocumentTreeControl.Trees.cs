/*
 * Fills the one tree control in one of two layouts: the full document tree, or a tree holding only
 * the component catalogue. Both methods share the same `treeList`, `nodeBuilder` and `Documento`,
 * and follow the same sequence. They suspend updates, clear existing nodes, add nodes through
 * `nodeBuilder` in a fixed order, focus the root entry and resume updates. Each call discards the
 * previous tree and rebuilds it from the current document, so calling either one again replaces
 * what the other built.
 */
using System.Windows.Forms;

namespace Installation
{
	public partial class DocumentTreeControl : DevExpress.XtraEditors.XtraUserControl, ILabelProvider, IDocumentContainer
	{
		/// <summary>
		/// Builds the top-level entries in display order: the document, plant data, antenna
		/// support, the variant-dependent entries, then the catalogue. Each node returned by
		/// `nodeBuilder.AddNode` is the parent argument for the nodes listed under it.
		/// </summary>
		private void BuildDocumentTree()
		{
			// Clearing inside the unbound-load bracket lets the rebuild happen in one batch.
			// Without `ClearNodes`, a second call would add a duplicate set of nodes beside the
			// old ones.
			treeList.BeginUnboundLoad();
			treeList.ClearNodes();
			// This node is the parent for the client and technician entries. It also receives
			// focus and full expansion at the end.
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = nodeBuilder.AddNode(Documento);
			nodeBuilder.AddNode(treeListNode, Documento.Committente);
			nodeBuilder.AddNode(treeListNode, Documento.Tecnico);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode2 = nodeBuilder.AddNode(Documento.DatiImpianto);
			// The plant-data node is always added. The plant and summary entries go under it only
			// when the plant is not empty, so an empty plant leaves that node without children.
			if (!Documento.Impianto.IsEmpty)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode nodeParent = nodeBuilder.AddNode(treeListNode2, Documento.Impianto);
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode3 = nodeBuilder.AddNode(treeListNode2, Documento.Riepilogo);
			}
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode4 = nodeBuilder.AddNode(Documento.SostegnoDiAntenna);
			DevExpress.XtraTreeList.Nodes.TreeListNode nodeParent2 = null;
			// Without IsCyvelia the tree shows the quote and every print job under the printouts
			// node; with it, only one named print job, if present, then the bill of quantities.
			if (!VersionInfo.IsCyvelia)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode6 = nodeBuilder.AddNode(Documento.Preventivo);
				nodeParent2 = nodeBuilder.AddNode(Documento.DatiStampeDocumenti);
				foreach (PrintJob printJob in Documento.DatiStampeDocumenti.Stampe)
				{
					DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode7 = nodeBuilder.AddNode(nodeParent2, printJob);
				}
			}
			else
			{
				// Matches on `NomeScheda` with C# string equality, which is exact and
				// case-sensitive. `Find` yields the first match, or null when no job has that
				// name, so the null check is what skips the node.
				PrintJob printJob = Documento.DatiStampeDocumenti.Stampe.Find((PrintJob stampa) => stampa.NomeScheda == "RisultatiVerificaSuSagomatore.scb");
				if (null != printJob)
				{
					DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode8 = nodeBuilder.AddNode(printJob);
				}
				// The bill of quantities is added on this path whether or not the print job was
				// found.
				nodeBuilder.AddNode(Documento.ComputoMetrico);
			}
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode9 = nodeBuilder.AddNode(Documento.Archivio);
			DevExpress.XtraTreeList.Nodes.TreeListNode nodeParent3 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.AmplificatoriSAT);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode10 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.AmplificatoriTV);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode11 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Antenne);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode12 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Cavi);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode13 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Centralini);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode14 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Derivatori);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode15 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Divisori);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode16 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.LNBs);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode17 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.MixDemixes);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode18 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Switches);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode19 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Parabole);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode20 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Prese);
			// The optical-tap category appears only when its item count exceeds a threshold read
			// from embedded data. Every other catalogue category is added without a condition.
			if (Documento.Archivio.DerivatoriOttici.Count > EmbeddedData2.ReadInt32(11972))
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode21 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.DerivatoriOttici);
			}
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode22 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.DivisoriOttici);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode23 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.FibreOttiche);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode24 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.LNBOttici);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode25 = nodeBuilder.AddNode(treeListNode9, Documento.Archivio.RicevitoriOttici);
			nodeBuilder.AddNode(treeListNode9, Documento.Archivio.TrasmettitoriOttici);
			nodeBuilder.AddNode(treeListNode9, Documento.Archivio.Accessori);
			// Focus is cleared and then moved to the freshly created document root. After the
			// rebuild, focus therefore rests on that root rather than on whatever node held it
			// before.
			treeList.FocusedNode = null;
			treeList.FocusedNode = treeListNode;
			// The document root, the printouts node and the plant-data node are expanded. The
			// catalogue and antenna-support nodes stay collapsed.
			treeListNode.ExpandAll();
			// The printouts node exists only without IsCyvelia, hence the null check; the
			// catalogue stays collapsed.
			nodeParent2?.ExpandAll();
			treeListNode2.ExpandAll();
			treeList.EndUnboundLoad();
		}

		/// <summary>
		/// Builds the same catalogue category list as the document tree, but with the catalogue as
		/// the only root. Plant and print-job entries are left out.
		/// </summary>
		private void BuildArchiveTree()
		{
			// The tab heading with catalogue name and version is set only without IsCyvelia;
			// otherwise the tab text is left as it was.
			if (!VersionInfo.IsCyvelia)
			{
				// Fills the `Strings.IntestazioneArchivio` format slots with the catalogue's
				// software name and version, in that order.
				archiveTabPage.Text = string.Format(Strings.IntestazioneArchivio, ArchiveRegistry.SoftwareNameArchivio, ArchiveRegistry.VersioneArchivio);
			}
			treeList.BeginUnboundLoad();
			treeList.ClearNodes();
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = nodeBuilder.AddNode(Documento.Archivio);
			DevExpress.XtraTreeList.Nodes.TreeListNode nodeParent = nodeBuilder.AddNode(treeListNode, Documento.Archivio.AmplificatoriSAT);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode2 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.AmplificatoriTV);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode3 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.Antenne);
			nodeBuilder.AddNode(treeListNode, Documento.Archivio.Cavi);
			nodeBuilder.AddNode(treeListNode, Documento.Archivio.Centralini);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode4 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.Derivatori);
			nodeBuilder.AddNode(treeListNode, Documento.Archivio.Divisori);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode5 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.LNBs);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode6 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.MixDemixes);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode7 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.Switches);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode8 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.Parabole);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode9 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.Prese);
			// Same optical-tap rule as the document tree, but the threshold is read from a
			// different embedded-data position. The two trees can therefore disagree on whether
			// this category is shown.
			if (Documento.Archivio.DerivatoriOttici.Count > EmbeddedData2.ReadInt32(11976))
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode nodeParent2 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.DerivatoriOttici);
			}
			DevExpress.XtraTreeList.Nodes.TreeListNode nodeParent3 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.DivisoriOttici);
			DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode10 = nodeBuilder.AddNode(treeListNode, Documento.Archivio.FibreOttiche);
			nodeBuilder.AddNode(treeListNode, Documento.Archivio.LNBOttici);
			nodeBuilder.AddNode(treeListNode, Documento.Archivio.RicevitoriOttici);
			nodeBuilder.AddNode(treeListNode, Documento.Archivio.TrasmettitoriOttici);
			nodeBuilder.AddNode(treeListNode, Documento.Archivio.Accessori);
			treeList.FocusedNode = null;
			treeList.FocusedNode = treeListNode;
			// Unlike the document tree, this expands every node in the control, so all catalogue
			// categories open at once.
			treeList.ExpandAll();
			treeList.EndUnboundLoad();
		}
	}
}

/*
 * Gives each navigation tree node a caption, an encryption flag and an icon based on the object
 * stored in its Tag. SetNode checks the Tag against a chain of type tests and writes the NomeNodo
 * and MantieniCrypted columns and both icon indexes. Any Tag that implements iName gets exactly
 * one NameChanged subscription. When that event fires, iName_NameChanged finds the item's node
 * through GetTreeListNode and runs SetNode on it again. Only Stampa takes its caption from item
 * data; every other branch rewrites a fixed resource caption and reads the current ProtezioneDati
 * again.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Applicazione.Common;
using Applicazione.Archivi.Common;
using A;
using Applicazione.Language;
namespace Applicazione.Biz
{
	internal sealed class TreeListManager : iTreeListControllerV2
	{
		/// <summary>
		/// Members take implicit ordinals starting at zero, and the int cast of a member is used
		/// directly as the tree's image index: DatiGenerali is 0, Schema is 4, ArchivioDocumento is
		/// 11, Accessori is 30 and PriMus is 32. Inserting or reordering a member moves the icon of
		/// every member after it.
		/// </summary>
		public enum ImageIndexes
		{
			DatiGenerali,
			Committente,
			Tecnico,
			DatiImpianto,
			Schema,
			Riepilogo,
			SostegnoAntenna,
			Stampa,
			Preventivo,
			ArchivioProgramma,
			ArchivioUtente,
			ArchivioDocumento,
			Amplificatori,
			Antenne,
			Cavi,
			Centralini,
			Derivatori,
			Divisori,
			LNBs,
			MixDemix,
			Parabole,
			Prese,
			Switches,
			AmplificatoriTV,
			DerivatoreOttico,
			DivisoreOttico,
			LNBOttico,
			RicevitoreOttico,
			TrasmettitoreOttico,
			FibraOttica,
			Accessori,
			Documenti,
			PriMus
		}
		#region Costuttore
		/// <summary>
		/// Only passes the tree list to the base controller; this class holds no state of its own.
		/// </summary>
		public TreeListManager(TreeList treeList)
			: base(treeList)
		{
		}
		#endregion

		#region Gestione aggiornamento nodo
		/// <summary>
		/// The first matching type test wins, so a Tag whose type derives from a type tested
		/// earlier gets that earlier branch. If the Tag is null or matches no branch, the node
		/// keeps its previous caption, flag and icons. A null node fails on the Tag read.
		/// </summary>
		public override void SetNode(TreeListNode node)
		{
			object n = node.Tag;
			if (n is Documento)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.DatiGenerali);
				// Any nonzero ProtezioneDati makes the flag true; for example 2 gives true and 0
				// gives false. All the data-section branches below apply the same rule.
				node.SetValue(MantieniCrypted, ((Documento)n).ProtezioneDati != 0);
				
				// The selected and unselected icon get the same index, so the node's icon does not
				// change when it is selected.
				node.ImageIndex = (int)ImageIndexes.DatiGenerali;
				node.SelectImageIndex = (int)ImageIndexes.DatiGenerali;
			}
			else if (n is Committente)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Committente);
				node.SetValue(MantieniCrypted, ((Committente)n).ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.Committente;
				node.SelectImageIndex = (int)ImageIndexes.Committente;
			}
			else if (n is Tecnico)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Tecnico);
				node.SetValue(MantieniCrypted, ((Tecnico)n).ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.Tecnico;
				node.SelectImageIndex = (int)ImageIndexes.Tecnico;
			}
			else if (n is DatiImpianto)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.DatiImpianto);
				node.SetValue(MantieniCrypted, ((DatiImpianto)n).ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.DatiImpianto;
				node.SelectImageIndex = (int)ImageIndexes.DatiImpianto;
			}
			else if (n is Impianto)
			{
				// An Impianto item shows the Schema caption and icon 4, not the DatiImpianto
				// entries that belong to the branch above.
				node.SetValue(NomeNodo, ResTreeViewManager.Schema);
				node.SetValue(MantieniCrypted, ((Impianto)n).ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.Schema;
				node.SelectImageIndex = (int)ImageIndexes.Schema;
			}
			else if (n is Riepilogo)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Riepilogo);
				node.SetValue(MantieniCrypted, ((Riepilogo)n).ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.Riepilogo;
				node.SelectImageIndex = (int)ImageIndexes.Riepilogo;
			}
			else if (n is SostegnoPerAntenne)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.SostegnoPerAntenne);
				node.SetValue(MantieniCrypted, ((SostegnoPerAntenne)n).ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.SostegnoAntenna;
				node.SelectImageIndex = (int)ImageIndexes.SostegnoAntenna;
			}
			else if (n is Preventivo)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Preventivo);
				node.SetValue(MantieniCrypted, ((Preventivo)n).ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.Preventivo;
				node.SelectImageIndex = (int)ImageIndexes.Preventivo;
			}
			else if (n is ComputoMetrico)
			{
				// ComputoMetrico has its own caption but reuses the Preventivo icon, index 8.
				node.SetValue(NomeNodo, ResTreeViewManager.Computo);
				node.SetValue(MantieniCrypted, ((ComputoMetrico)n).ProtezioneDati != 0);
                node.ImageIndex = (int)ImageIndexes.Preventivo;
                node.SelectImageIndex = (int)ImageIndexes.Preventivo;
			}
			else if (n is DatiStampe)
			{
				// DatiStampe is the container for the print documents and uses the Documenti icon,
				// index 31. Each individual Stampa is handled by the next branch.
				node.SetValue(NomeNodo, ResTreeViewManager.Documenti);
				node.SetValue(MantieniCrypted, ((DatiStampe)n).ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.Documenti;
				node.SelectImageIndex = (int)ImageIndexes.Documenti;
			}
			else if (n is Stampa)
			{
				Stampa s = n as Stampa;
				// This is the only branch whose caption comes from the item itself, so a refresh
				// after a rename shows the current Descrizione.
				node.SetValue(NomeNodo, s.Descrizione);
				node.SetValue(MantieniCrypted, s.ProtezioneDati != 0);
				node.ImageIndex = (int)ImageIndexes.Stampa;
				node.SelectImageIndex = (int)ImageIndexes.Stampa;
			}
			else if (n is Archivio)
			{
				Archivio arc = n as Archivio;
				// TipoDocumento picks one of three looks. Programma uses icon 9 and Utente uses
				// icon 10. Any other value falls through to the generic Archivio caption with icon
				// 11.
				if (arc.TipoDocumento == TipoArchivio.Programma)
				{
					node.SetValue(NomeNodo, ResTreeViewManager.ArchivioProgramma);
					node.SetValue(MantieniCrypted, arc.ProtezioneDati != 0);
					node.ImageIndex = (int)ImageIndexes.ArchivioProgramma;
					node.SelectImageIndex = (int)ImageIndexes.ArchivioProgramma;
				}
				else if (arc.TipoDocumento == TipoArchivio.Utente)
				{
					node.SetValue(NomeNodo, ResTreeViewManager.ArchivioUtente);
					node.SetValue(MantieniCrypted, arc.ProtezioneDati != 0);
					node.ImageIndex = (int)ImageIndexes.ArchivioUtente;
					node.SelectImageIndex = (int)ImageIndexes.ArchivioUtente;
				}
				else
				{
					node.SetValue(NomeNodo, ResTreeViewManager.Archivio);
					node.SetValue(MantieniCrypted, arc.ProtezioneDati != 0);
					node.ImageIndex = (int)ImageIndexes.ArchivioDocumento;
					node.SelectImageIndex = (int)ImageIndexes.ArchivioDocumento;
				}
			}
			else if (n is List<DeAmplificatoreSAT>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.AmplifcatoriSAT);
				node.SetValue(MantieniCrypted, false);
                // SAT amplifiers use the Amplificatori icon, index 12, while the DTT branch below
                // uses AmplificatoriTV, index 23.
                node.ImageIndex = (int)ImageIndexes.Amplificatori;
                node.SelectImageIndex = (int)ImageIndexes.Amplificatori;
			}
			else if (n is List<DeAmplificatoreTV>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.AmplificatoriDTT);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.AmplificatoriTV;
                node.SelectImageIndex = (int)ImageIndexes.AmplificatoriTV;
			}
			else if (n is List<DeAntenna>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.AntenneTV);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.Antenne;
                node.SelectImageIndex = (int)ImageIndexes.Antenne;
			}
			else if (n is List<DeCavo>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Cavi);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.Cavi;
                node.SelectImageIndex = (int)ImageIndexes.Cavi;
			}
			else if (n is List<DeCentralino>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Centralini);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.Centralini;
                node.SelectImageIndex = (int)ImageIndexes.Centralini;
			}
			else if (n is List<DeDerivatore>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Derivatori);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.Derivatori;
                node.SelectImageIndex = (int)ImageIndexes.Derivatori;
			}
			else if (n is List<DeDivisore>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Divisori);
				node.SetValue(MantieniCrypted, false);
				node.ImageIndex = (int)ImageIndexes.Divisori;
                node.SelectImageIndex = (int)ImageIndexes.Divisori;
			}
			else if (n is List<DeLNB>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.LNBs);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.LNBs;
                node.SelectImageIndex = (int)ImageIndexes.LNBs;
			}
			else if (n is List<DeMixDemix>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.MixDemix);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.MixDemix;
                node.SelectImageIndex = (int)ImageIndexes.MixDemix;
			}
			else if (n is List<DeParabola>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Parabole);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.Parabole;
                node.SelectImageIndex = (int)ImageIndexes.Parabole;
			}
			else if (n is List<DePresa>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Prese);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.Prese;
                node.SelectImageIndex = (int)ImageIndexes.Prese;
			}
			else if (n is List<DeSwitch>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Switches);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.Switches;
                node.SelectImageIndex = (int)ImageIndexes.Switches;
			}
			else if (n is List<DeDerivatoreOttico>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.DerivatoriOttici);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.DerivatoreOttico;
                node.SelectImageIndex = (int)ImageIndexes.DerivatoreOttico;
			}
			else if (n is List<DeDivisoreOttico>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.DivisoriOttici);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.DivisoreOttico;
                node.SelectImageIndex = (int)ImageIndexes.DivisoreOttico;
			}
			else if (n is List<DeLNBOttico>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.LNBOttici);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.LNBOttico;
                node.SelectImageIndex = (int)ImageIndexes.LNBOttico;
			}
			else if (n is List<DeRicevitoreOttico>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.RicevitoriOttici);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.RicevitoreOttico;
                node.SelectImageIndex = (int)ImageIndexes.RicevitoreOttico;
			}
			else if (n is List<DeTrasmettitoreOttico>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.TrasmettitoriOttici);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.TrasmettitoreOttico;
                node.SelectImageIndex = (int)ImageIndexes.TrasmettitoreOttico;
			}
			else if (n is List<DeFibraOttica>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.FibraOttica);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.FibraOttica;
                node.SelectImageIndex = (int)ImageIndexes.FibraOttica;
			}
			else if (n is List<DeAccessorio>)
			{
				node.SetValue(NomeNodo, ResTreeViewManager.Accessori);
				node.SetValue(MantieniCrypted, false);
                node.ImageIndex = (int)ImageIndexes.Accessori;
                node.SelectImageIndex = (int)ImageIndexes.Accessori;
			}
			// This step runs after the type chain whether or not a branch matched, so a Tag of an
			// unlisted type that implements iName is still hooked. A plain List<T> is not an
			// iName, so catalogue nodes are not hooked.
			iName iName = n as iName;
			if (iName != null)
			{
				// SetNode runs again on every rename. Adding the handler on each call would stack
				// duplicates, and one rename would then refresh the node several times. For a
				// standard event, the new delegate equals the one already attached (same target
				// and method), so removing first keeps exactly one. Removing a delegate that was
				// never attached changes nothing.
				iName.NameChanged -= new EventHandler<EventArgs>(iName_NameChanged);
				iName.NameChanged += new EventHandler<EventArgs>(iName_NameChanged);
			}
		}
		/// <summary>
		/// The sender is the renamed item; GetTreeListNode maps it back to the node that shows it.
		/// </summary>
		private void iName_NameChanged(object sender, EventArgs e)
		{
			TreeListNode node = GetTreeListNode(sender);
			// Running SetNode again reads the Tag, rewrites caption, flag and icons, and re-hooks
			// the event; because of the remove-then-add order, it stays subscribed once.
			this.SetNode(node);
		}

        #endregion
    }
}

/*
 * Generates a complete fibre distribution network for a building in one pass, then runs the system
 * calculation. CostruisciImpianto drives a fixed sequence. It first creates the per-unit optical
 * receivers, then the basement optical splitter trees sized on those receivers, then one attic
 * transmitter per tree root, then head splitters where a channel has several transmitters. After
 * that it trims accessories per apartment box and finally wires the LNBs and the centralino to the
 * head of each channel. Each step reads what the previous one stored in Impianto.ComponentiFTTH,
 * and the multifibre cable characteristic chosen on the first attic-to-basement link is stored
 * there and reused for every later one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.FTTH;
using Applicazione.Common.Nodes;
using Applicazione.Common.Structural;
using Applicazione.Language;

namespace Applicazione.Biz.ManagersFromWizard
{
	/// <summary>
	/// Wizard manager for the VI_FTTH distribution type; it works on the Impianto and
	/// ImpiantoWizard it inherits and builds links through the inherited CreaCollegamentoCO.
	/// </summary>
	public class ManagerFromWizardFibraFTTH : ManagerFromWizard
	{
		/// <summary>
		/// Length given to links whose run is not taken from the building: source to head splitter
		/// or transmitter, receiver to HV switch, and splitter outputs feeding splitters or
		/// transmitters in the basement tree.
		/// </summary>
		private const double LUNGHEZZA_FISSA = 1.0;

		public ManagerFromWizardFibraFTTH(Documento documento) : base(documento) { }

		/// <summary>
		/// Clears the FTTH components of a previous run, forces the FTTH distribution type and
		/// derives the SAT signal type from the chosen optical receiver: a legacy receiver takes
		/// LNB signal, any other takes TIS.
		/// </summary>
		protected override void ResetConteggi()
		{
			base.ResetConteggi();
			this.Impianto.ComponentiFTTH.Clear();
			this.Impianto.TipoDistribuzione = Common.Impianto.TipiDistribuzione.CASCATA;
			this.ImpiantoWizard.TipoSegnaleSAT = this.ImpiantoWizard.RicevitoreOttico.IsLegacy ? ImpiantoWizard.TipiSegnaleSAT.STANDARD : ImpiantoWizard.TipiSegnaleSAT.SCR;
		}

		/// <summary>
		/// procedura di generazione impianto FTTH sfruttando la pianificazione automatica
		/// </summary>
		public void CostruisciImpianto()
		{
			// Reset must come first, because every later step appends to the lists in
			// ComponentiFTTH rather than replacing them.
			ResetConteggi();

			// Receivers must exist before the basement step, which builds its splitters from the
			// receiver lists taken from ComponentiFTTH.
			CreaBoxAppartamenti();
			CreaBoxScantinato();
			// Each transmitter loop walks the splitter roots that CreaBoxScantinato stored, so
			// these calls must follow it.
			CreaTrasmettitoriSAT1();
			CreaTrasmettitoriSAT2();
			CreaTrasmettitoriTV();

			// Head splitters are only built when a channel has more than one transmitter;
			// otherwise the source is later wired straight to the first transmitter.
			CreaDivisoreTestaSAT1();
			CreaDivisoreTestaSAT2();
			CreaDivisoreTestaTV();

			// Trimming runs after the splitter tree exists, because it inspects the fibre edge
			// entering each receiver.
			GestisciComponentiBoxAppartamenti(this.Impianto);

			// Sources are created after the distribution tree; NodeLNB2 is set only for
			// two-satellite systems and cleared otherwise.
			if (this.Impianto.IsSAT)
			{
				this.Impianto.NodeLNB = CreaLNB(1);
				if (this.ImpiantoWizard.NumeroSatelliti == 2)
					this.Impianto.NodeLNB2 = CreaLNB(2);
				else
					this.Impianto.NodeLNB2 = null;
			}
			if (this.Impianto.IsTV)
			{
				this.Impianto.NodeCentralino = CostruisciCentralinoConAntenne(this.ImpiantoWizard.CentralinoFibra, this.ImpiantoWizard.IngressiAntenna);
			}

			// With a SAT1 head splitter, the LNB feeds DivisoreSAT1 and the centralino feeds
			// DivisoreSATTV, the second splitter that reaches the TV input of every SAT1
			// transmitter.
			if (this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreSAT1 != null)
			{ //uso come sorgente il divisore in testa del canale SAT1: ci aggancio qui i trasmettitori
				Node edge = CreaCollegamentoCO(this.Impianto.NodeLNB, this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreSAT1, this.ImpiantoWizard.CavoSorgenteCentrale, LUNGHEZZA_FISSA);
				Node edge2 = CreaCollegamentoCO(this.Impianto.NodeCentralino, this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreSATTV, this.ImpiantoWizard.CavoSorgenteCentrale, LUNGHEZZA_FISSA);
			}
			else if (this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1.Count > 0)
			{ //uso come sorgente il trasmettitore SAT1: ci aggancio qui il ricevitore e il trasmettitore TV (eventuale)
				// Without a SAT1 head splitter, only the first SAT1 transmitter is connected to
				// the sources here.
				NodeTrasmettitoreOttico trasmettitore1 = this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1[0] as NodeTrasmettitoreOttico;
				if (trasmettitore1 != null)
				{
					//collegamento al segnale SAT
					trasmettitore1.CollegaSAT(this.Impianto.NodeLNB);
					Node edge = CreaCollegamentoCO(this.Impianto.NodeLNB, trasmettitore1.NodeIngressoSAT, this.ImpiantoWizard.CavoSorgenteCentrale, LUNGHEZZA_FISSA); //lunghezza fissa
					if (this.Impianto.IsTV)
					{ //collegamento killer tv
						// The centralino also enters this SAT1 transmitter through its TV input,
						// on CavoSorgenteCentrale like the other source links.
						trasmettitore1.CollegaTV(this.Impianto.NodeCentralino);
						Node edgeTV = CreaCollegamentoCO(this.Impianto.NodeCentralino, trasmettitore1.NodeIngressoTV, this.ImpiantoWizard.CavoSorgenteCentrale, LUNGHEZZA_FISSA);
					}
				}
			}

			// Same pattern for the second satellite, fed from NodeLNB2; SAT2 transmitters are
			// given no TV input anywhere in this class.
			if (this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreSAT2 != null)
				CreaCollegamentoCO(this.Impianto.NodeLNB2, this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreSAT2, this.ImpiantoWizard.CavoSorgenteCentrale, LUNGHEZZA_FISSA);
			else if (this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2.Count > 0)
			{ //il LNB 2 deve agganciarsi al CSOE; non ci sono killer TV (già agganciato a LNB 1)
				NodeTrasmettitoreOttico trasmettitore2 = this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2[0] as NodeTrasmettitoreOttico;
				if (trasmettitore2 != null)
				{
					trasmettitore2.CollegaSAT(this.Impianto.NodeLNB2);
					Node edge = CreaCollegamentoCO(this.Impianto.NodeLNB2, trasmettitore2.NodeIngressoSAT, this.ImpiantoWizard.CavoSorgenteCentrale, LUNGHEZZA_FISSA);
				}
			}
			// The TV-only transmitters follow the same rule: the head splitter if one was built,
			// otherwise the first TV transmitter takes the centralino directly.
			if (this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreTV != null)
			{
				Node edge3 = CreaCollegamentoCO(this.Impianto.NodeCentralino, this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreTV, this.ImpiantoWizard.CavoSorgenteCentrale, LUNGHEZZA_FISSA);
			}
			else if (this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV.Count > 0)
			{
				//il ramo TV deve agganciarsi al CSOE insieme al ramo SAT 1 in mancanza di div_ott in testa
				NodeTrasmettitoreOttico trasmettitoreTV = this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV[0] as NodeTrasmettitoreOttico;
				if (trasmettitoreTV != null)
				{
					trasmettitoreTV.CollegaTV(this.Impianto.NodeCentralino);
					Node edge4 = CreaCollegamentoCO(this.Impianto.NodeCentralino, trasmettitoreTV.NodeIngressoTV, this.ImpiantoWizard.CavoSorgenteCentrale, LUNGHEZZA_FISSA);
				}
			}
			// The calculation runs last, on the fully wired graph.
			this.Impianto.Calcola();
		}

		/// <summary>
		/// Scrematura di componenti inutili in base a dove il ricevitore verrà agganciato.
		/// Ad esempio, se gli unici punti di aggancio di un ricevitore sono delle prese a quel punto togliamo l'alimentatore.
		/// </summary>
		/// <param name="boxAppartamento"></param>
		public static void GestisciComponentiBoxSingoloAppartamento(BoxAppartamento boxAppartamento)
		{
			//caso base: il sat è sempre presente
			DeFibraOttica e = null;
			// The fibre edge entering the first receiver, in the order SAT1, SAT2, TV, that has
			// both an EdgeFO input and a DeFibraOttica data element decides the adapter handling
			// for the whole box; only that one edge is examined.
			EdgeFO eo = null;
			NodeRicevitoreOttico ricevitoreSAT1 = boxAppartamento.RicevitoreSAT1;
			EdgeFO ricevitoreSAT1EdgeIn;
			DeFibraOttica specificaCaratteristicheOttiche;
			if ((ricevitoreSAT1 != null) && ((ricevitoreSAT1EdgeIn = ricevitoreSAT1.EdgeIn as EdgeFO) != null) && ((specificaCaratteristicheOttiche = ricevitoreSAT1EdgeIn.DataElement as DeFibraOttica) != null))
			{
				eo = ricevitoreSAT1EdgeIn;
				e = specificaCaratteristicheOttiche;
			}
			else
			{
				NodeRicevitoreOttico ricevitoreSAT2 = boxAppartamento.RicevitoreSAT2;
				EdgeFO ricevitoreSAT2EdgeIn;
				if ((ricevitoreSAT2 != null) && ((ricevitoreSAT2EdgeIn = ricevitoreSAT2.EdgeIn as EdgeFO) != null) && ((specificaCaratteristicheOttiche = ricevitoreSAT2EdgeIn.DataElement as DeFibraOttica) != null))
				{
					eo = ricevitoreSAT2EdgeIn;
					e = specificaCaratteristicheOttiche;
				}
				else
				{
					NodeRicevitoreOttico ricevitoreTV = boxAppartamento.RicevitoreTV;
					EdgeFO ricevitoreTVEdgeIn;
					if ((ricevitoreTV != null) && ((ricevitoreTVEdgeIn = ricevitoreTV.EdgeIn as EdgeFO) != null) && ((specificaCaratteristicheOttiche = ricevitoreTVEdgeIn.DataElement as DeFibraOttica) != null))
					{
						eo = ricevitoreTVEdgeIn;
						e = specificaCaratteristicheOttiche;
					}
				}
			}

			// If no receiver qualifies, for example a box with all receivers null, the adapter
			// step is skipped and only the per-receiver patch cords below can apply.
			if (e != null)
			{
				// Unica cords add a STOA accessory and have their adapter list rebuilt from empty;
				// Multifibra edges keep whatever adapters they already had; every other type ends
				// with none.
				if (e.TipoBretella == TipiBretellaFibra.STANDARD)
				{ //scrematura in base alla tipologia di collegamento per evitare attestazioni e regoline inutili
					boxAppartamento.AggiungiAccessoriDaCodice(DefaultConstants.COD_STOA);
					eo.Adattatori = string.Empty;
					// Connector value 2 on the second end adds one connector per pair of fibres,
					// capped at 16 fibres: NumeroCavi 5 runs i = 0, 2, 4 and gives three codes,
					// while NumeroCavi 20 stops after i = 14 and gives eight.
					if ((int)e.Connettore2 == 2)
					{
						// Adattatori was emptied just above, so the first code is written without
						// a leading comma and later codes are joined with ",".
						string separatore = string.Empty;
						if (!string.IsNullOrEmpty(eo.Adattatori))
							separatore = ",";
						for (var i = 0; i < Math.Min(e.NumeroCavi, 16); i += 2)
						{
							eo.Adattatori += separatore + DefaultConstants.COD_CONNETTORE_INTESTAZIONE_FIBRA_PER_MULTIFIBRA;
							separatore = ",";
						}
					}
				}
				else if (e.TipoBretella != TipiBretellaFibra.MTP_12_FIBRE_MPO) //adattatore non necessario
					eo.Adattatori = string.Empty;
			}

			// caso 1: presa SAT 1
			NodeRicevitoreOttico nodeRicevitoreOtticoSAT1 = boxAppartamento.RicevitoreSAT1;
			// Each receiver present adds one patch cord chosen by its connector value: 0 adds the
			// FCPC-SCAPC cord, 1 the SCAPC-SCPAC cord, and any other value adds nothing. SAT2 and
			// TV below follow the same rule.
			DeRicevitoreOttico deRicevitoreOttico;
			if (nodeRicevitoreOtticoSAT1 != null && ((deRicevitoreOttico = nodeRicevitoreOtticoSAT1.DataElement as DeRicevitoreOttico) != null))
			{
				if (deRicevitoreOttico.Connettore == 0)
					boxAppartamento.AggiungiAccessoriDaCodice(DefaultConstants.COD_BRETELLA_FCPC_SCAPC);
				else if ((int)deRicevitoreOttico.Connettore == 1)
					boxAppartamento.AggiungiAccessoriDaCodice(DefaultConstants.COD_BRETELLA_SCAPC_SCPAC);
			}

			// caso 2: presa SAT 2
			NodeRicevitoreOttico nodeRicevitoreOtticoSAT2 = boxAppartamento.RicevitoreSAT2;
			DeRicevitoreOttico deRicevitoreOttico2;
			if (nodeRicevitoreOtticoSAT2 != null && ((deRicevitoreOttico2 = nodeRicevitoreOtticoSAT2.DataElement as DeRicevitoreOttico) != null))
			{
				if (deRicevitoreOttico2.Connettore == 0)
					boxAppartamento.AggiungiAccessoriDaCodice(DefaultConstants.COD_BRETELLA_FCPC_SCAPC);
				else if ((int)deRicevitoreOttico2.Connettore == 1)
					boxAppartamento.AggiungiAccessoriDaCodice(DefaultConstants.COD_BRETELLA_SCAPC_SCPAC);
			}

			// caso 3: presa TV
			NodeRicevitoreOttico nodeRicevitoreOtticoTV = boxAppartamento.RicevitoreTV;
			DeRicevitoreOttico deRicevitoreOttico3;
			if (nodeRicevitoreOtticoTV != null && ((deRicevitoreOttico3 = nodeRicevitoreOtticoTV.DataElement as DeRicevitoreOttico) != null))
			{
				if (deRicevitoreOttico3.Connettore == 0)
					boxAppartamento.AggiungiAccessoriDaCodice(DefaultConstants.COD_BRETELLA_FCPC_SCAPC);
				else if ((int)deRicevitoreOttico3.Connettore == 1)
					boxAppartamento.AggiungiAccessoriDaCodice(DefaultConstants.COD_BRETELLA_SCAPC_SCPAC);
			}
		}


		/// <summary>
		/// Scrematura di componenti inutili in base a dove il ricevitore verrà agganciato.
		/// Ad esempio, se gli unici punti di aggancio di un ricevitore sono delle prese a quel punto togliamo l'alimentatore.
		/// </summary>
		/// <param name="impianto"></param>
		public static void GestisciComponentiBoxAppartamenti(Common.Impianto impianto)
		{
			// Applies the trimming to every apartment box; the boxes must already hold their
			// receivers, and the receivers their incoming edges.
			impianto.ComponentiFTTH.ListaBoxAppartamenti.ForEach(delegate (BoxAppartamento box)
			{
				GestisciComponentiBoxSingoloAppartamento(box);
			});
		}

		#region Funzioni locali

		private void CreaBoxScantinato()
		{
			// Splitter trees are built before the accessories, from the receiver lists of the
			// apartment boxes created in the previous step.
			this.CreaDivisoriOtticiSAT1();
			this.CreaDivisoriOtticiSAT2();
			this.CreaDivisoriOtticiTV();

			BoxScantinato boxScantinato = this.Impianto.ComponentiFTTH.BoxScantinato;
			// Counts every box created, including SAT boxes whose receivers are null.
			int numeroBoxAppartamenti = this.Impianto.ComponentiFTTH.ListaBoxAppartamenti.Count;
			//sempre presenti
			boxScantinato.AggiungiAccessoriDaCodice(DefaultConstants.COD_BOX_GESTIONE_FIBRE);
			boxScantinato.AggiungiAccessoriDaCodice(DefaultConstants.COD_MODULO_ANTENNA);
			// One user module per apartment box, with a quantity of zero when there are none. The
			// CSOE chain below picks by count: up to 4 boxes one 8-way, up to 8 one 16-way, up to
			// 12 one of each (10 boxes give 24 ways), up to 16 two 16-way boxes.
			boxScantinato.AggiungiAccessoriDaCodice(DefaultConstants.COD_MODULO_UTENTE, numeroBoxAppartamenti);
			//aggiungo i box CSOE di consistenza opportuna
			if (numeroBoxAppartamenti <= 4)
				boxScantinato.AggiungiAccessoriDaCodice(DefaultConstants.COD_BOX_CSOE_8, 1);
			else if (numeroBoxAppartamenti <= 8)
				boxScantinato.AggiungiAccessoriDaCodice(DefaultConstants.COD_BOX_CSOE_16, 1);
			else if (numeroBoxAppartamenti <= 12)
			{
				boxScantinato.AggiungiAccessoriDaCodice(DefaultConstants.COD_BOX_CSOE_8, 1);
				boxScantinato.AggiungiAccessoriDaCodice(DefaultConstants.COD_BOX_CSOE_16, 1);
			}
			else if (numeroBoxAppartamenti <= 16)
				boxScantinato.AggiungiAccessoriDaCodice(DefaultConstants.COD_BOX_CSOE_16, 2);
		}

		private void CreaDivisoreTestaSAT1()
		{
			int numeroTrasmettitoriSAT1 = this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1.Count;
			// A single transmitter needs no head splitter; CostruisciImpianto then wires it
			// straight to the sources.
			if (numeroTrasmettitoriSAT1 > 1)
			{
				int numeroUscita = 1;
				// Takes the first divider, in GetDivisori order, with at least one output per
				// transmitter; if none qualifies nothing is stored and CostruisciImpianto uses its
				// fallback branch.
				DeDivisore DeDivComponents = (this.ImpiantoWizard.GetDivisori().Find(x => x.NumeroUscite >= numeroTrasmettitoriSAT1));
				if (DeDivComponents != null)
				{ //divido il bouquet_satL in circa le metà
					List<Node> trasmettitori = new List<Node>();
					trasmettitori.AddRange(this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1);
					// Both splitters get the same data element and so the same outputs; div1
					// carries the satellite signal, div2 the TV signal, and their names are
					// numbered 1 and 2.
					NodeDivisoreTesta div1 = new NodeDivisoreTesta(this.Impianto) { Denominazione = String.Format(ResSigle.NodeDivisoreTesta, numeroUscita++) }; div1.AssegnaDataElement(DeDivComponents);
					NodeDivisoreTesta div2 = new NodeDivisoreTesta(this.Impianto) { Denominazione = String.Format(ResSigle.NodeDivisoreTesta, numeroUscita++) }; div2.AssegnaDataElement(DeDivComponents);

					// Each transmitter takes one output from each splitter, SAT input on div1 and
					// TV input on div2, both with the central source cable and distance. For
					// example, 3 transmitters on 4-output splitters leave one output free on each.
					while (div1.EsisteUscitaLibera && (trasmettitori.Count > 0))
					{
						NodeTrasmettitoreOttico unTrasmettitore = trasmettitori[0] as NodeTrasmettitoreOttico;
						trasmettitori.RemoveAt(0);
						NodeUscita uscita1 = div1.UscitaLibera;
						unTrasmettitore.CollegaSAT(uscita1);
						Node lineaSAT1 = CreaCollegamentoCO(uscita1, unTrasmettitore.NodeIngressoSAT, this.ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
						NodeUscita uscita2 = div2.UscitaLibera;
						unTrasmettitore.CollegaTV(uscita2);
						Node lineaSAT2 = CreaCollegamentoCO(uscita2, unTrasmettitore.NodeIngressoTV, this.ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
					}
					// DivisoreSATTV is the node CostruisciImpianto later connects to the
					// centralino.
					this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreSAT1 = div1;
					this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreSATTV = div2;
				}
			}
		}

		private void CreaDivisoreTestaSAT2()
		{
			int numeroTrasmettitoriSAT2 = this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2.Count;
			// Same selection as for SAT1, but SAT2 transmitters only receive satellite, so a
			// single splitter is created.
			if (numeroTrasmettitoriSAT2 > 1)
			{
				int numeroUscita = 1;
				DeDivisore DeDivComponents = (this.ImpiantoWizard.GetDivisori().Find(x => x.NumeroUscite >= numeroTrasmettitoriSAT2)); //in questo caso uso 1 solo div.
				if (DeDivComponents != null)
				{
					List<Node> trasmettitori = new List<Node>();
					trasmettitori.AddRange(this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2);
					NodeDivisoreTesta div1 = new NodeDivisoreTesta(this.Impianto) { Denominazione = String.Format(ResSigle.NodeDivisoreTesta, numeroUscita++) }; div1.AssegnaDataElement(DeDivComponents);
					while (div1.EsisteUscitaLibera && (trasmettitori.Count > 0))
					{
						NodeTrasmettitoreOttico unTrasmettitore = trasmettitori[0] as NodeTrasmettitoreOttico;
						trasmettitori.RemoveAt(0);
						NodeUscita uscita1 = div1.UscitaLibera;
						unTrasmettitore.CollegaSAT(uscita1);
						Node lineaSAT1 = CreaCollegamentoCO(uscita1, unTrasmettitore.NodeIngressoSAT, this.ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
					}
					this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreSAT2 = div1;
				}
			}
		}

		private void CreaDivisoreTestaTV()
		{
			int numeroTrasmettitoriTV = this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV.Count;
			if (numeroTrasmettitoriTV > 1)
			{
				int numeroUscita = 1;
				//devo usare un DeSplitter che escluda i ricevitori ottici (in modo tale da collegarmi al div_ott)
				DeDivisore DeDivComponents = (this.ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= numeroTrasmettitoriTV));
				if (DeDivComponents != null)
				{ //uso 1 solo div
					List<Node> trasmettitori = new List<Node>();
					trasmettitori.AddRange(this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV);
					// Only the TV inputs are fed; the splitter becomes DivisoreTV, which
					// CostruisciImpianto connects to the centralino.
					NodeDivisoreTesta div1 = new NodeDivisoreTesta(this.Impianto) { Denominazione = String.Format(ResSigle.NodeDivisoreTesta, numeroUscita++) }; div1.AssegnaDataElement(DeDivComponents);
					while (div1.EsisteUscitaLibera && (trasmettitori.Count > 0))
					{
						NodeTrasmettitoreOttico unTrasmettitore = trasmettitori[0] as NodeTrasmettitoreOttico;
						trasmettitori.RemoveAt(0);
						NodeUscita uscita1 = div1.UscitaLibera;
						unTrasmettitore.CollegaTV(uscita1);
						Node lineaSAT1 = CreaCollegamentoCO(uscita1, unTrasmettitore.NodeIngressoTV, this.ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
					}
					this.Impianto.ComponentiFTTH.BoxSottotetto.DivisoreTV = div1;
				}
			}
		}

		/// <summary>
		/// Si vanno a collegare con UN cavo multifibra le diverse uscite dei divisori (sempre in scantinato)
		/// </summary>
		private void CreaTrasmettitoriSAT1()
		{
			// One transmitter per root node stored for the SAT1 receiver groups, linked down to
			// that root over the attic-to-basement distance.
			foreach (Node node in this.Impianto.ComponentiFTTH.BoxScantinato.DivisoriSAT1)
			{ //collego singolarmente ciascun trasmettitore ottico, per creare più tratte multisplitcore da rottura in seguito
				NodeTrasmettitoreOttico trasmettitoreSAT1 = CreaTrasmettitore();
				CreaCollegamentoSottotettoScantinato(trasmettitoreSAT1, node, this.Impianto.DistanzaSottotettoScantinato);
				this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1.Add(trasmettitoreSAT1);
				// Called after every transmitter but always aimed at the first transmitter of
				// SAT1, or else SAT2, or else TV. For example, 2 SAT1 roots and 1 TV root make
				// three calls, all on SAT1[0].
				this.AggiungiPigtailPrimoCavoMultifibra();
			}
		}
		private void CreaTrasmettitoriSAT2()
		{
			foreach (Node node in this.Impianto.ComponentiFTTH.BoxScantinato.DivisoriSAT2)
			{ //collego singolarmente ciascun trasmettitore ottico, per creare più tratte multisplitcore da rottura in seguito
				NodeTrasmettitoreOttico trasmettitoreSAT2 = CreaTrasmettitore();
				CreaCollegamentoSottotettoScantinato(trasmettitoreSAT2, node, this.Impianto.DistanzaSottotettoScantinato);
				this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2.Add(trasmettitoreSAT2);
				this.AggiungiPigtailPrimoCavoMultifibra();
			}
		}
		private void CreaTrasmettitoriTV()
		{
			foreach (Node node in this.Impianto.ComponentiFTTH.BoxScantinato.DivisoriTV)
			{ //collego singolarmente ciascun trasmettitore ottico, per creare più tratte multisplitcore da rottura in seguito
				NodeTrasmettitoreOttico trasmettitoreTV = CreaTrasmettitore();
				CreaCollegamentoSottotettoScantinato(trasmettitoreTV, node, this.Impianto.DistanzaSottotettoScantinato);
				this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV.Add(trasmettitoreTV);
				this.AggiungiPigtailPrimoCavoMultifibra();
			}
		}

		//aggiunge PIGTAIL al primo cavo multifibra dopo aver aggiunto l'ultimo trasmettitore SAT1 o SAT2 o TV
		private void AggiungiPigtailPrimoCavoMultifibra()
		{
			// Priority is SAT1, then SAT2, then TV; with all three lists empty nothing is added.
			if (this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1.Count > 0)
			{
				UtilityFTTH.AggiungiPigTailSTOM(this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1[0] as NodeTrasmettitoreOttico);
			}
			else if (this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2.Count > 0)
			{
				UtilityFTTH.AggiungiPigTailSTOM(this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2[0] as NodeTrasmettitoreOttico);
			}
			else if (this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV.Count > 0)
			{
				UtilityFTTH.AggiungiPigTailSTOM(this.Impianto.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV[0] as NodeTrasmettitoreOttico);
			}
		}

		private void CreaDivisoriOtticiSAT1()
		{ //partiamo dal basso utilizzando anche più divisori se necessario
			int numeroRicevitoriSAT1 = this.Impianto.ComponentiFTTH.NumeroRicevitoriSAT1;
			if (numeroRicevitoriSAT1 > 0)
			{
				// Groups are sized so that none exceeds what one transmitter supports, and are
				// spread evenly. For example, 10 receivers with 4 supported give ceil(10/4) = 3
				// groups of up to ceil(10/3) = 4, so slices of 4, 4 and 2.
				int supportoOttico = this.ImpiantoWizard.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
				int numeroDivisori = (int)(Math.Ceiling(numeroRicevitoriSAT1 / (double)supportoOttico));
				int numeroPerDivisore = (int)(Math.Ceiling((double)numeroRicevitoriSAT1 / numeroDivisori));

				// GetRange hands each group a copy, so the nodes consumed inside
				// GetNodiDivisoriOtticiFTTH do not shift the offsets i * numeroPerDivisore in this
				// list.
				List<Node> ricevitoriSAT1 = this.Impianto.ComponentiFTTH.GetRicevitoriSAT1();
				for (int i = 0; i < numeroDivisori; i++)
				{
					int numeroPerQuestoDivisore = Math.Min((numeroRicevitoriSAT1 - i * numeroPerDivisore), numeroPerDivisore);
					// Each group's tree root is appended; CreaTrasmettitoriSAT1 later gives every
					// appended node its own transmitter.
					this.Impianto.ComponentiFTTH.BoxScantinato.DivisoriSAT1.AddRange(this.GetNodiDivisoriOtticiFTTH(ricevitoriSAT1.GetRange(i * numeroPerDivisore, numeroPerQuestoDivisore), false));
				}
			}
		}

		private void CreaDivisoriOtticiSAT2()
		{ //partiamo dal basso utilizzando anche più divisori se necessario
			int numeroRicevitoriSAT2 = this.Impianto.ComponentiFTTH.NumeroRicevitoriSAT2;
			if (numeroRicevitoriSAT2 > 0)
			{
				// Same grouping as for SAT1, over the SAT2 receivers.
				int supportoOttico = this.ImpiantoWizard.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
				int numeroDivisori = (int)(Math.Ceiling(numeroRicevitoriSAT2 / (double)supportoOttico));
				int numeroPerDivisore = (int)(Math.Ceiling((double)numeroRicevitoriSAT2 / numeroDivisori));

				List<Node> ricevitoriSAT2 = this.Impianto.ComponentiFTTH.GetRicevitoriSAT2();
				for (int i = 0; i < numeroDivisori; i++)
				{
					int numeroPerQuestoDivisore = Math.Min((numeroRicevitoriSAT2 - i * numeroPerDivisore), numeroPerDivisore);
					this.Impianto.ComponentiFTTH.BoxScantinato.DivisoriSAT2.AddRange(this.GetNodiDivisoriOtticiFTTH(ricevitoriSAT2.GetRange(i * numeroPerDivisore, numeroPerQuestoDivisore), false));
				}
			}
		}

		private void CreaDivisoriOtticiTV()
		{ //partiamo dal basso utilizzando anche più divisori se necessario
			int numeroRicevitoriTV = this.Impianto.ComponentiFTTH.NumeroRicevitoriTV;
			if (numeroRicevitoriTV > 0)
			{
				// Same grouping as for SAT1, over the TV receivers.
				int supportoOttico = this.ImpiantoWizard.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
				int numeroDivisori = (int)(Math.Ceiling(numeroRicevitoriTV / (double)supportoOttico));
				int numeroPerDivisore = (int)(Math.Ceiling((double)numeroRicevitoriTV / numeroDivisori));

				List<Node> ricevitoriTV = this.Impianto.ComponentiFTTH.GetRicevitoriTV();
				for (int i = 0; i < numeroDivisori; i++)
				{
					int numeroPerQuestoDivisore = Math.Min((numeroRicevitoriTV - i * numeroPerDivisore), numeroPerDivisore);
					this.Impianto.ComponentiFTTH.BoxScantinato.DivisoriTV.AddRange(this.GetNodiDivisoriOtticiFTTH(ricevitoriTV.GetRange(i * numeroPerDivisore, numeroPerQuestoDivisore), false));
				}
			}
		}

		/// <summary>
		/// Crea e restituisce array di nodi DivisoreOttico_FTTH che comprende quelli contenuti in nodiToAppend
		/// </summary>
		/// <param name="nodiToAppend"></param>
		/// <param name="collegamentoVirtuale"></param>
		/// <returns></returns>
		private List<Node> GetNodiDivisoriOtticiFTTH(List<Node> nodiToAppend, bool collegamentoVirtuale, int numeroSplit = 1)
		{
			List<Node> divisori = null;

			// numeroSplit splitters share the nodes, so each needs ceil(count / numeroSplit)
			// outputs; for example, 12 nodes over 2 splitters need 6.
			int numeroUscite = (int)(Math.Ceiling(nodiToAppend.Count / (double)numeroSplit));
			if (nodiToAppend.Count > 0)
			{
				// Takes the first optical splitter, in catalogue order, with enough outputs; when
				// AlimentatoriDivisori is set, only SpecificoCSOE models qualify.
				DeDivisoreOttico DeDivComponents = this.ImpiantoWizard.GetDivisoriOttici().Find(x => x.NumeroUscite >= numeroUscite && ((x.SpecificoCSOE) || !this.ImpiantoWizard.AlimentatoriDivisori));
				if (DeDivComponents != null)
				{
					divisori = new List<Node>();
					for (int i = 0; i < numeroSplit; i++)
					{
						NodeDivisoreTestaOttico divisore = this.CreaDivisoreTestaOttico(DeDivComponents);
						// Each splitter is filled to capacity before the next starts, consuming
						// nodiToAppend from the front, so an 8-output model takes 12 nodes as 8
						// and 4, not 6 and 6.
						while (divisore.EsisteUscitaLibera && (nodiToAppend.Count > 0))
						{
							Node node = nodiToAppend[0];
							nodiToAppend.RemoveAt(0);
							NodeUscita uscita1 = divisore.UscitaLibera;
							double lunghezza = LUNGHEZZA_FISSA;
							// Receivers get a cable sized on their unit's Distanza; lower
							// splitters and any other node get LUNGHEZZA_FISSA.
							if (node is NodeRicevitoreOttico)
							{ //stacco la stanza
								lunghezza = node.UnitaImmobiliare.Distanza;
								EdgeFO lineaSAT1 = CreaCollegamentoScantinatoAppartamento(uscita1, node, node.UnitaImmobiliare.Distanza, collegamentoVirtuale);
							}
							else //trasmettitore SAT1 SAT2 TV
								CreaCollegamentoScantinatoAppartamento(uscita1, node, lunghezza, collegamentoVirtuale);
						}
						divisori.Add(divisore);
					}

					// When one level needs several splitters, the recursive call treats those
					// splitters as the nodes to attach and returns the level above them. For
					// example, 12 receivers with an 8-output model give two splitters (8 and 4)
					// under one splitter using 2 outputs.
					if (divisori.Count > 1)
						divisori = GetNodiDivisoriOtticiFTTH(divisori, collegamentoVirtuale);
				}
				else
					divisori = GetNodiDivisoriOtticiFTTH(nodiToAppend, collegamentoVirtuale, numeroSplit + 1);
			}
			else
			{
				// Empty input returns an empty list, so that group adds no root and gets no
				// transmitter.
				divisori = new List<Node>();
				divisori.AddRange(nodiToAppend);
			}
			return divisori;
		}

		private EdgeFO CreaCollegamentoScantinatoAppartamento(Node nodeA, Node nodeB, double lunghezza, bool isVirtuale)
		{
			// The STOA cord is chosen from both end nodes and the requested length.
			DeFibraOttica caratteristica = ImpiantoWizard.GetBretellaSTOACompatibile(nodeA, nodeB, lunghezza);
			EdgeFO edge = new EdgeFO(this.Impianto) { NodeA = nodeA, NodeB = nodeB, DataElement = caratteristica, IsVirtual = isVirtuale };
			// Unica cords come with a set length, so the edge takes the cord's LunghezzaCavo
			// instead of the requested distance.
			if (caratteristica.TipoBretella == TipiBretellaFibra.STANDARD)
				edge.Lunghezza = caratteristica.LunghezzaCavo;
			else
				edge.Lunghezza = lunghezza;
			// The edge is registered as the start node's EdgeOut; for splitters the start node is
			// a single output, so each output carries one edge.
			nodeA.EdgeOut = edge;
			return edge;
		}

		private void CreaCollegamentoSottotettoScantinato(Node nodeA, Node nodeB, double lunghezza)
		{
			// The first attic-to-basement link picks the STOM characteristic for the whole
			// multifibre run and is marked virtual; every later link reuses the stored
			// characteristic and is marked non-virtual.
			bool isVirtuale = true;
			if (this.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato == null)
			{ //solo la prima volta "costruisco" la regoletta/cavo
				DeFibraOttica caratteristica = ImpiantoWizard.GetBretellaSTOMCompatibile(nodeA, nodeB, lunghezza);
				this.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato = caratteristica;
			}
			else
				isVirtuale = false;
			// Attic box accessories are added for each transmitter linked here.
			UtilityFTTH.AggiungiAccessoriBoxSottotetto(nodeA);
			EdgeFO edge = new EdgeFO(this.Impianto)
			{ NodeA = nodeA, NodeB = nodeB, DataElement = this.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato, IsVirtual = isVirtuale };
			// As for the apartment links, an Unica cable imposes its own LunghezzaCavo over the
			// requested distance.
			if (this.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato.TipoBretella == TipiBretellaFibra.STANDARD)
				edge.Lunghezza = this.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato.LunghezzaCavo;
			else
				edge.Lunghezza = lunghezza;
			nodeA.EdgeOut = edge;
		}

		/// <summary>
		/// Creo tutti i box appartamento.
		/// A seconda del tipo di impianto, sia inteso rivelazione o tv, si prendono le unità immobiliari opportune.
		/// Ad esempio, se fibra TV, allora il box appartamenti verrà creato per ogni UI che abbia le TV, indipendentemente dalle radio e dalla video console.
		/// Stesso discorso tra derivatori/divisori.
		/// </summary>
		private void CreaBoxAppartamenti()
		{
			// Both managers work on the same document; here they are only used for their per-unit
			// lookups.
			ManagerFromWizardTVSAT managerTVSAT = new ManagerFromWizardTVSAT(this.documento);
			ManagerFromWizardTV managerTV = new ManagerFromWizardTV(this.documento);
			// In TV-only systems the derivator and divider lists are loaded once, before the
			// per-unit loop.
			if (this.Impianto.IsSoloTV)
				managerTV.CaricaListeDerivatoriDivisori();
			// The distribution type is set here too, independently of ResetConteggi.
			this.Impianto.TipoDistribuzione = Common.Impianto.TipiDistribuzione.CASCATA;

			foreach (Scala scala in this.Impianto.Edificio.Scale)
			{
				foreach (Piano piano in scala.Piani)
				{
					foreach (UnitaImmobiliare unitaImmobiliare in piano.UnitaImmobiliari)
					{
						// In TV-only systems a unit gets a box only when it has at least one
						// socket; the TV receiver's first free output is linked to the first
						// socket with CavoDistribuzione over SAT_DistanzaPrese.
						if (this.Impianto.IsSoloTV) //Impianto TV
						{
							List<Node> prese = managerTV.GetNodiPerUscitaRicevitoreAppartamento(scala, piano, unitaImmobiliare);
							if (prese.Count > 0)
							{
								NodeRicevitoreOttico box1 = this.CreaRicevitoreTV(scala, piano, unitaImmobiliare);
								if (box1.EsisteUscitaLibera)
								{
									NodeUscita exit1 = box1.UscitaLibera;
									if (exit1 != null)
									{
										Node edge1_1 = this.CreaCollegamentoCO(exit1, prese[0], this.ImpiantoWizard.CavoDistribuzione, this.ImpiantoWizard.SAT_DistanzaPrese);
									}
								}
								// A TV box holds only the TV receiver, and its SAT slots stay
								// null.
								BoxAppartamento boxAppartamento = CreaBoxAppartamento(this.Impianto, unitaImmobiliare, null, null, box1);
								this.Impianto.ComponentiFTTH.ListaBoxAppartamenti.Add(boxAppartamento);
							}
						}
						else //Impianto SAT o IBRIDO
						{
							NodeRicevitoreOttico ricevitoreSAT1 = null;
							NodeRicevitoreOttico ricevitoreSAT2 = null;
							// In SAT or hybrid systems every unit gets a box, even when no
							// receiver is found, and RicevitoreTV stays null.
							if (this.ImpiantoWizard.RicevitoreOttico.IsHV)
							{ //Ricevitore HV
								// An HV receiver is created only when the unit has a switch, and
								// it is linked to the first one; units without a switch get a box
								// with no receivers.
								NodeSwitch nodiHV = managerTVSAT.GetNodiSwitchPerPerUI(scala, piano, unitaImmobiliare).FirstOrDefault();
								if (nodiHV != null)
								{
									ricevitoreSAT1 = this.CreaRicevitore(scala, piano, unitaImmobiliare);
									Node edge1_1 = this.CreaCollegamentoCO(ricevitoreSAT1, nodiHV, this.ImpiantoWizard.CavoDistribuzione, LUNGHEZZA_FISSA);
									DeRicevitoreOttico eroe = ricevitoreSAT1.DataElement as DeRicevitoreOttico;
									// The switch's AlimentatorePresente is true only when the
									// receiver has a DeRicevitoreOttico whose Alimentatore is
									// empty.
									nodiHV.AlimentatorePresente = eroe != null && string.IsNullOrEmpty(eroe.Alimentatore);
									// A second receiver is added only when the system has two
									// satellites and the unit needs two; it feeds the switch's
									// LNB2 input and is recorded as that input's NodeCollegato.
									if (this.ImpiantoWizard.NumeroSatelliti == 2 && (unitaImmobiliare.NumeroSAT == 2))
									{
										ricevitoreSAT2 = this.CreaRicevitore(scala, piano, unitaImmobiliare);
										Node edge1_2 = this.CreaCollegamentoCO(ricevitoreSAT2, nodiHV.NodeIngressoLNB2, this.ImpiantoWizard.CavoDistribuzione, LUNGHEZZA_FISSA);
										nodiHV.NodeIngressoLNB2.NodeCollegato = ricevitoreSAT2;
									}
								}
							}
							else
								ricevitoreSAT1 = managerTVSAT.GetNodeRicevitorePerUI(scala, piano, unitaImmobiliare);
							// Non-HV receivers come from the TVSAT manager's lookup; in both cases
							// the box stores whatever was found, null included.
							BoxAppartamento boxAppartamento = CreaBoxAppartamento(this.Impianto, unitaImmobiliare, ricevitoreSAT1, ricevitoreSAT2, null);
							this.Impianto.ComponentiFTTH.ListaBoxAppartamenti.Add(boxAppartamento);
						}
					}
				}
			}
		}

		/// <summary>
		/// Crea un singolo box appartamento.
		/// </summary>
		/// <param name="impianto"></param>
		/// <param name="appartamento"></param>
		/// <param name="ricevitoreOttico1"></param>
		/// <param name="ricevitoreOttico2"></param>
		/// <param name="ricevitoreOtticoTV"></param>
		/// <returns></returns>
		private BoxAppartamento CreaBoxAppartamento(Common.Impianto impianto, UnitaImmobiliare appartamento, NodeRicevitoreOttico ricevitoreOttico1, NodeRicevitoreOttico ricevitoreOttico2, NodeRicevitoreOttico ricevitoreOtticoTV)
		{
			BoxAppartamento box;
			// Only fills the box fields; it does not wire receivers or add the box to
			// ComponentiFTTH, which the caller does.
			box = new BoxAppartamento(impianto) { Appartamento = appartamento, RicevitoreSAT1 = ricevitoreOttico1, RicevitoreSAT2 = ricevitoreOttico2, RicevitoreTV = ricevitoreOtticoTV };
			return box;
		}

		#endregion
	}
}

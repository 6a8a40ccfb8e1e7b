/*
 * Models a multiswitch node with a list of derived outputs plus two extra inputs: a TV input and a
 * second LNB input. CalcolaSegnale builds the input signal from the main input and those two extra
 * inputs, flags saturation and low input per SAT band, then pushes the signal through the
 * pass-through output to the next cascaded switch and, with the TV derivation gain added, to every
 * output. AssegnaDataElement keeps the output list sized to the chosen model, and
 * ImpostaGuadagniOttimali later tunes each output's gain from the socket levels below it. The
 * remaining members count quote accessories and save or restore the node and its outputs as XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Segnali;
using Applicazione.Draw;
using Applicazione.Resources;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Biz;

namespace Applicazione.Common.Nodes
{
	public class NodeSwitch : Node, ISaturazione, IIngressoLow, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, ISegnale950, ISegnale1350, ISegnale1750, ISegnale2150, IEliminabile, IDuplicabile
	{
		public NodeSwitch(Impianto impianto) : base(impianto)
		{
			Type		= Types.SWITCH;
			// Outputs are created only by AssegnaDataElement, Load or Copy; a new switch has none
			// until a model is assigned.
			Uscite		= new List<NodeUscitaSwitch>();
			// Both extra inputs keep a back reference to this switch, and CalcolaSegnale reads
			// their signals when they have a connected node.
			NodeIngressoTV = new NodeIngressoTV(impianto)
			{
				NodeSwitch = this
			};
			NodeIngressoLNB2	= new NodeIngressoLNB2(impianto)
			{
				NodeSwitch = this
			};
			AlimentatorePresente				= false;
		}

		public List<NodeUscitaSwitch> Uscite				{ get; private set; }
		public NodeIngressoTV NodeIngressoTV				{ get; set; }
		public NodeIngressoLNB2 NodeIngressoLNB2			{ get; set; }
		
		public bool InSaturazione950						{ get; set; }
		public bool InSaturazione1350						{ get; set; }
		public bool InSaturazione1750						{ get; set; }
		public bool InSaturazione2150						{ get; set; }
		public bool LowInput950								{ get; set; }
		public bool LowInput1350							{ get; set; }
		public bool LowInput1750							{ get; set; }
		public bool LowInput2150							{ get; set; }
		public bool AlimentatorePresente					{ get; set; }

		public DSwitch		DSwitch							{ get; set; }
		public DSwitchOrizzontale DSwitchOrizzontale		{ get; set; }

		public bool			IsDuplicabile					
		{
			get { return DeSwitch.IsTerminale == false; }
		}
		public int			NumeroChip
		{
			// One chip per started group of eight outputs: 12 outputs give ceiling(1.5) = 2, 8
			// give 1, and no outputs give 0.
			get { return (int)Math.Ceiling(Uscite.Count / 8.0F); }
		}

		public bool			IsPrimoCascata
		{
			// True when the upstream node is anything other than a switch, including when there is
			// no upstream node at all.
			get { return GetNodeConnessoIn() is NodeSwitch == false; }
		}
		public bool			EsisteUscitaLibera
		{
			get { return Uscite.Exists(u => u.EdgeOut == null); }
		}
		public int			NumeroUsciteUsate
		{
			get { return Uscite.FindAll(u => u.EdgeOut != null).Count; }
		}
		public Signal SegnaleOUT
		{
			get
			{
				// Works on a clone, so SegnaleIN itself keeps the unattenuated level. The
				// attenuation is computed again on every read, so the SegnaleOUT200…2150 getters
				// each rebuild it.
				var segnale = SegnaleIN.Clone();				
				var deswitch = DataElement as DeSwitch;
				if (deswitch != null)
				{
					if (segnale.IsSAT)
						segnale.SottraiSAT(Math.Abs(deswitch.AttenuazioneDiPassaggioSAT));
					if (segnale.IsTV)
						segnale.SottraiDTT(deswitch.AttenuazioneDiPassaggioTV);
				}
				return segnale;
			}
		}
		public int			NumeroMinimoFrequenzeRichieste
		{
			get
			{
				int number = 0;

				foreach (var uscita in Uscite)
					number = Math.Max(number, uscita.NumeroPresePresenti);				

				return number;
			}
		}
		public double		DeviazioneStandardPrese
		{
			get
			{
				double deviazione = 0;
				
				foreach (var uscita in Uscite) 
					deviazione += uscita.DeviazioneStandardPrese;
				
				return deviazione;
			}
		}
		public NodeUscitaSwitch UscitaLibera
		{
			get { return Uscite.Find(u => u.EdgeOut == null); }
		}
		public List<NodeUscitaSwitch> UsciteUsate
		{
			get { return Uscite.FindAll(u => u.EdgeOut != null); }
		}
		public List<NodePresa> PreseDerivate
		{
			get
			{
				var list = new List<NodePresa>();
				
				foreach (var uscitausata in UsciteUsate) 
					list.AddRange(uscitausata.GetNodes().FindAll(x => x.Type == Types.Presa).ConvertAll(x => x as NodePresa));
				
				return list;
			}	
		}

		public bool			SegnalePreseDerivateSATOK 		{ get { return PreseDerivate.Find(x => x.LevelsOKSAT == false) == null; } }

		public DeSwitch DeSwitch
		{
			get { return DataElement as DeSwitch; }
		}
		public bool			ImpostaGuadagniOttimali()
		{
			// Runs only when the first output offers more than one gain level; all outputs are
			// assumed to share the same level list.
			if (Uscite?.FirstOrDefault()?.Livelli.Count > 1)
			{
				foreach (var NodeUscita2 in Uscite)
				{
					NodeUscitaSwitch NodeUscita = NodeUscita2;
					int guadagno = 0;
					double numero = 10000;

					// Tries every third gain level and recomputes the output for each, keeping the
					// index with the lowest socket deviation. For example, with 9 levels it tries
					// indices 0, 3 and 6. If no deviation falls below 10000, index 0 stays chosen.
					for (int i = 0; i < NodeUscita.Livelli.Count; i += 3)
					{
						NodeUscita.Guadagno = NodeUscita.Livelli[i];
						NodeUscita.CalcolaSegnale(NodeUscita.SegnaleIN);

						double nuovoValore = NodeUscita.DeviazioneStandardPrese;

						if (nuovoValore < numero)
						{
							guadagno = i;
							numero = nuovoValore;
						}
					}

					// The loop leaves the last tried gain applied, so the chosen gain is set again
					// and the signal recomputed so that the downstream nodes end up matching it.
					NodeUscita.Guadagno = NodeUscita.Livelli[guadagno];
					NodeUscita.CalcolaSegnale(NodeUscita.SegnaleIN);
				}

				return true;
			}

			return false;
		}
		
		public void			ImpostaGuadagniOttimaliSeRichiesto()
		{
			// A total deviation of zero means every socket is already even, so the search is
			// skipped.
			if (DeviazioneStandardPrese > 0)
				ImpostaGuadagniOttimali();
		}

		public override void AssegnaPiano(string idPiano)
		{
			if (Posizione != null)
			{
				Posizione.IdPiano				= idPiano;
				// The switch is placed in the first real-estate unit of its floor, and each output
				// then receives the same floor.
				Posizione.IdUnitaImmobiliare	= Piano.UnitaImmobiliari[0].Id;

				foreach (var uscita in Uscite)
					uscita.AssegnaPiano(idPiano);
			}
		}
		public override void AssegnaDataElement(DataElement de)
		{
			base.AssegnaDataElement(de);

			var deswitch = de as DeSwitch;		
	
			//Metto dentro il nodo uscite vuote uguali al modello
			if (Uscite.Count < deswitch.NumeroUsciteDerivate)
			{
				int number = deswitch.NumeroUsciteDerivate - Uscite.Count;

				for (int i = 0; i < number; i += 1)
				{
					var nuscita = new NodeUscitaSwitch(Impianto) {Denominazione = string.Format(ResSigle.NodeUscitaSwitch, Uscite.Count + 1)};
					Uscite.Add(nuscita);
				}
			}
			else if (Uscite.Count > deswitch.NumeroUsciteDerivate)
			{
				int number = Uscite.Count - deswitch.NumeroUsciteDerivate;

				// Each pass removes only one free output and then breaks, because removing during
				// the foreach would invalidate the enumerator. Connected outputs are never
				// removed. For example, 8 outputs with 3 free and a model of 4 leaves 5 outputs.
				for (int i = 0; i < number; i += 1)
				{
					foreach (var uscita in Uscite)
					{
						if (uscita.EdgeOut == null)
						{
							Uscite.Remove(uscita);
							break;
						}
					}
				}
			}
			// Iterates a copy of the list. Each output takes the position of the node it feeds, or
			// the switch's own position when it is free, and then takes its settings from the new
			// model.
			foreach (var uscita1 in Uscite.ConvertAll(x => x))
			{
				var nodoCollegato = uscita1.GetNodeConnessoOut();
				if (nodoCollegato != null)
					uscita1.Posizione.Copy(nodoCollegato.Posizione);
				else
					uscita1.Posizione.Copy(Posizione);

				uscita1.SetDataFromSwitch(deswitch, false);
			}
		}

		public override void CalcolaSegnale(Signal segnaleIN)
		{
			//Segnale IN
			SegnaleIN.Copy(segnaleIN);

			if (NodeIngressoLNB2.NodeCollegato != null)
			{
				// A connected second LNB supplies the upper two SAT lines. Its 950 and 1350 levels
				// overwrite this switch's 1750 and 2150 levels.
				SegnaleIN.Livello1750.Copy(NodeIngressoLNB2.SegnaleIN.Livello950);
				SegnaleIN.Livello2150.Copy(NodeIngressoLNB2.SegnaleIN.Livello1350);
			}

			if (NodeIngressoTV.NodeCollegato != null)
				SegnaleIN.CopyDTT(NodeIngressoTV.SegnaleOUT);

			// The model's output type travels inside the signal and reaches the cascade and every
			// output.
			SegnaleIN.TipoUscitaSwitch	= DeSwitch.TipoUscita;

			// Saturation is checked against the model's maximum SAT input level, on every call and
			// for all four lines.
			InSaturazione950			= SegnaleIN.VerificaSaturazione950(DeSwitch.LivelloMaxIngressoSAT, false);
			InSaturazione1350			= SegnaleIN.VerificaSaturazione1350(DeSwitch.LivelloMaxIngressoSAT, false);
			InSaturazione1750			= SegnaleIN.VerificaSaturazione1750(DeSwitch.LivelloMaxIngressoSAT, false);
			InSaturazione2150			= SegnaleIN.VerificaSaturazione2150(DeSwitch.LivelloMaxIngressoSAT, false);

			// Low-input checks run only when TipoGAC is 0, and only for lines whose signal is
			// present. Any other flag keeps the value from an earlier calculation or load.
			if (DeSwitch.TipoGAC == 0)
			{
				if (SegnaleIN.Livello950.Presente)
					LowInput950				= SegnaleIN.VerificaLow950(DeSwitch.LivelloMinIngressoSAT);
				if (SegnaleIN.Livello1350.Presente)
					LowInput1350			= SegnaleIN.VerificaLow1350(DeSwitch.LivelloMinIngressoSAT);
				if (SegnaleIN.Livello1750.Presente)
					LowInput1750			= SegnaleIN.VerificaLow1750(DeSwitch.LivelloMinIngressoSAT);
				if (SegnaleIN.Livello2150.Presente)
					LowInput2150			= SegnaleIN.VerificaLow2150(DeSwitch.LivelloMinIngressoSAT);
			}
			
			var TV = DeSwitch.GuadagnoDerivazioneTV;

			if(EdgeOut != null)
				EdgeOut.CalcolaSegnale(SegnaleOUT);

			foreach (var uscita in Uscite)
			{
				// Each output gets its own clone so that adding the TV derivation gain on one
				// output cannot change the input or the other outputs.
				var segnale = SegnaleIN.Clone();
				if(SegnaleIN.IsTV)
					segnale.AggiungiDTT(TV);
				uscita.CalcolaSegnale(segnale);
			}
		}
		
		public bool			InSaturazione
		{
			get { return InSaturazione950 || InSaturazione1350 || InSaturazione1750 || InSaturazione2150; }
		}
		public bool			LowInput
		{
			get { return LowInput950 || LowInput1350 || LowInput1750 || LowInput2150; }
		}

		public override string GetBlockName()
		{
			string blkname;
			// The horizontal drawing wins over the output count. Otherwise the count picks the
			// smallest block that fits: 6 outputs give Multiswitch8, and 13 or more give
			// Multiswitch16.
			if (DSwitchOrizzontale != null)
				blkname = BlockNames.MultiswitchOrizzontale;
			else if (DeSwitch.NumeroUsciteDerivate <= 4)
				blkname = BlockNames.Multiswitch;
			else if (DeSwitch.NumeroUsciteDerivate <= 8)
				blkname = BlockNames.Multiswitch8;
			else if (DeSwitch.NumeroUsciteDerivate <= 12)
				blkname = BlockNames.Multiswitch12;
			else
				blkname = BlockNames.Multiswitch16;

			return blkname;
		}
		

		public override string GetDescrizioneLegenda()
		{
			return ResDescrizioneLegenda.Multiswitch;
		}
		public override List<Edge> GetEdges()
		{
			var edges = base.GetEdges();

			foreach (var uscita in Uscite)
				edges.AddRange(uscita.GetEdges());

			return edges;
		}
		public override List<Node> GetNodes()
		{
			var nodes = base.GetNodes();

			foreach (var uscita in Uscite)
			{
				nodes.Add(uscita);
				if (uscita.EdgeOut != null)
					nodes.AddRange(uscita.EdgeOut.NodeB.GetNodes());
			}

			return nodes;
		}
		public override List<RigaPreventivo> GetRighePreventivo()
		{
			var righepreventivo = base.GetRighePreventivo();
			
			// The first line returned by the base class describes this device, and it is
			// relabelled as a multiswitch entry.
			righepreventivo[0].TipoElemento			= DataElement.Tipi.SWITCH;
			righepreventivo[0].Categoria			= RigaPreventivo.Categorie.DISTRIBUZIONE;
			righepreventivo[0].TipoElementoTxt		= ResStringheComputo.Switch;
			
			return righepreventivo;
		}
		public override List<AccessorioPreventivo> GetAccessori()
		{
			var accessoriPreventivo = new List<AccessorioPreventivo>();

			var accessorioTappiWB = new AccessorioPreventivo
			{
				Categoria				 = RigaPreventivo.Categorie.DISTRIBUZIONE
			};
			var accessorioConnettoriWB = new AccessorioPreventivo
			{
				Categoria				 = RigaPreventivo.Categorie.DISTRIBUZIONE
			};
			var accessorioAttenuatorirf = new AccessorioPreventivo
			{
				Categoria = RigaPreventivo.Categorie.DISTRIBUZIONE,
				Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.Codice
			};

			// Each free output needs one terminator cap and each connected output needs one F
			// connector, taken from its cable's connector list for the plant's connector type.
			// Each accumulator holds one code, so the last connected output's cable sets the code
			// for the whole connector count.
			foreach (var uscita in Uscite)
			{
				string codconnettore;

				if (uscita.EdgeOut == null)
				{
					accessorioTappiWB.Codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo;
					accessorioTappiWB.Quantita			+= 1;
				}
				else
				{
					codconnettore	= (uscita.EdgeOut.DataElement as DeCavo).ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
					if (!string.IsNullOrEmpty(codconnettore))
					{
						accessorioConnettoriWB.Codice = codconnettore;
						accessorioConnettoriWB.Quantita		+= 1;
					}
				}

				// Attenuators are counted per output, using the default RF attenuator code from
				// the wizard data.
				if (uscita.AttenuatorePresente)
					accessorioAttenuatorirf.Quantita			+= 1;
			}

			// Only accumulators with a non-zero quantity are added to the list.
			if (accessorioTappiWB.Quantita > 0)
				accessoriPreventivo.Add(accessorioTappiWB);

			if (accessorioConnettoriWB.Quantita > 0)
				accessoriPreventivo.Add(accessorioConnettoriWB);

			if (accessorioAttenuatorirf.Quantita > 0)
				accessoriPreventivo.Add(accessorioAttenuatorirf);

			// Connectors and caps for the cascade output and the input ports are appended after
			// the per-output counts.
			AggiungiConnettoriTappiUscita(accessoriPreventivo, RigaPreventivo.Categorie.DISTRIBUZIONE);

			AggiungiConnettoriTappiIngresso(accessoriPreventivo, RigaPreventivo.Categorie.DISTRIBUZIONE);

			if (AlimentatorePresente)
			{
				// Each power-supply code from the model is added once with quantity 1.
				foreach(var codice in DeSwitch.GetCodiciApparatiAlimentazione())
					accessoriPreventivo.Add(new AccessorioPreventivo(codice, 1, RigaPreventivo.Categorie.DISTRIBUZIONE));
				accessorioConnettoriWB.Quantita += 1;
				if (accessorioConnettoriWB.Quantita == 1)
					accessoriPreventivo.Add(accessorioConnettoriWB);
			}
			
			return accessoriPreventivo;
		}
		public override List<DataElement> GetDataElementUsati()
		{
			var list = new List<DataElement>();

			//alimentatori
			if (AlimentatorePresente)
			{
				foreach (var item in DeSwitch.GetCodiciApparatiAlimentazione())
				{
					// Each power-supply accessory is looked up first in the document's archive. If
					// it is not there, it is looked up in the program archive and brought into the
					// document, so that the returned elements belong to the document.
					DeAccessorio deaccessorio = Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == item);
					if (deaccessorio == null)
					{
						deaccessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == item);
						if (deaccessorio != null)
							deaccessorio = DataElementHelper.GetDataElementDocumento(Impianto.Documento, deaccessorio) as DeAccessorio;
					}

					if (deaccessorio != null)
					{
						list.Add(deaccessorio);
					}
				}				
			}

			bool attenuatore = false;
			// One attenuator element is enough however many outputs carry one, because only the
			// code is needed here.
			foreach (var uscita in Uscite)
			{
				if (uscita.AttenuatorePresente)
					attenuatore = true;
			}

			if(attenuatore)
			{
				var codice = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.Codice;
				var deaccessorio = Impianto.Documento.Archivio.Accessori.Find(x => x.Codice == codice);
				if (deaccessorio == null)
				{
					deaccessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == codice);
					if (deaccessorio != null)
						deaccessorio = DataElementHelper.GetDataElementDocumento(Impianto.Documento, deaccessorio) as DeAccessorio;
				}

				if (deaccessorio != null)
					list.Add(deaccessorio);
			}

 
			return list;
		}

		public void AggiungiConnettoriTappiUscita(List<AccessorioPreventivo> accessoriPreventivo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
		{
			//Outnode è null, quindi aggiungere il tappo wb
			string CodiceCon = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappoWB;            
			// The cascade output has four SAT lines and, when the model has a TV input, one 200
			// MHz line. A line with signal gets the cable's connector, and a line without signal
			// gets a wideband terminator.
			if (EdgeOut == null)
				CodiceCon = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappoWB;

			var acc2 = new AccessorioPreventivo(CodiceCon, 0, tipoCategoriaPreventivo);
			
			//Outnode non è null, allora aggiungere il connettore dedicato al modello di cavo in uscita dal multiswitch
			if(EdgeOut != null)
			{
				DeCavo cavousc = EdgeOut.DataElement as DeCavo;
				if (cavousc != null)
				{
					string codconnettore = cavousc.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
					if (!System.String.IsNullOrEmpty(codconnettore))
					{
						AccessorioPreventivo	acc		= new AccessorioPreventivo { Codice = codconnettore, Categoria = tipoCategoriaPreventivo };

						// Example: only 950 and 1350 present gives 2 connectors and 2 terminators
						// before the TV line is counted.
						if (SegnaleIN.Livello950.Presente)
							acc.Quantita				+= 1;
						else
							acc2.Quantita				+= 1;

						if (SegnaleIN.Livello1350.Presente)
							acc.Quantita				+= 1;
						else
							acc2.Quantita				+= 1;

						if (SegnaleIN.Livello1750.Presente)
							acc.Quantita				+= 1;
						else
							acc2.Quantita				+= 1;

						if (SegnaleIN.Livello2150.Presente)
							acc.Quantita				+= 1;
						else
							acc2.Quantita				+= 1;
						
                        //Verifico canale 200MHz
						if (DeSwitch.IngressoTVPresente)
						{
							// The TV line is capped when the next switch in the cascade has its
							// own TV input connected; otherwise it gets a connector. In a plant
							// without TV the line is always capped.
							if (Impianto.IsTV)
							{
								var ns = GetNodeConnessoOut() as NodeSwitch;
								if (ns != null && ns.NodeIngressoTV.NodeCollegato != null)
									acc2.Quantita				+= 1;
								else
									acc.Quantita				+= 1;
							}
							else
								acc2.Quantita				+= 1;
						}
						
						accessoriPreventivo.Add(acc);
					}
				}
			}
			else
			{
				// With no cascade cable, one wideband terminator is counted, plus one more when
				// the model has a TV input.
				acc2.Quantita				+= 1;
				if (DeSwitch.IngressoTVPresente)
					acc2.Quantita			+= 1;
			}           
            
			//Aggiorno i tappi WB presenti
			if (acc2.Quantita > 0)
				accessoriPreventivo.Add(acc2);
		}
		public void AggiungiConnettoriTappiIngresso(List<AccessorioPreventivo> accessoriPreventivo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
		{
			// The input side mirrors the cascade side: one connector per SAT line with signal on
			// the input cable, one wideband terminator per line without signal, and a single
			// terminator when there is no input cable.
			var acc2 = new AccessorioPreventivo(Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappoWB, 0, tipoCategoriaPreventivo);

			//Edge in non null
			if (EdgeIn != null)
			{
				DeCavo cavoin = EdgeIn.DataElement as DeCavo;
				if (cavoin != null)
				{
					string codconnettore = cavoin.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
					if (!System.String.IsNullOrEmpty(codconnettore))
					{
						AccessorioPreventivo	acc		= new AccessorioPreventivo { Codice = codconnettore, Categoria = tipoCategoriaPreventivo };
						if (SegnaleIN.Livello950.Presente)
							acc.Quantita				+= 1;
						else
							acc2.Quantita				+= 1;

						if (SegnaleIN.Livello1350.Presente)
							acc.Quantita				+= 1;
						else
							acc2.Quantita				+= 1;

						if (SegnaleIN.Livello1750.Presente)
							acc.Quantita				+= 1;
						else
							acc2.Quantita				+= 1;

						if (SegnaleIN.Livello2150.Presente)
							acc.Quantita				+= 1;
						else
							acc2.Quantita				+= 1;
						
						accessoriPreventivo.Add(acc);
					}
				}
			}
			else
			{
				acc2.Quantita				+= 1;
			}
			
			if (SegnaleIN.IsTV)
			{
				bool inserito = false;

				//inserimento connettore canale 200MHz se direttamente collegato
				if (NodeIngressoTV.NodeCollegato != null)
				{
					DeCavo cavo = NodeIngressoTV.EdgeIn?.DataElement as DeCavo;
					if (cavo != null)
					{
						string codconnettore = cavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
						if (!System.String.IsNullOrEmpty(codconnettore))
						{
							AccessorioPreventivo acc = new AccessorioPreventivo { Codice = codconnettore, Categoria = tipoCategoriaPreventivo, Quantita = 1 };
							accessoriPreventivo.Add(acc);
						}
						// The flag is set once a cable is found, even when that cable has no
						// connector code, so the fallback below is skipped in that case.
						inserito = true;
					}
				}

				//inserimento connettore canale 200MHz se collegato via IN
				if (!inserito)
				{
					DeCavo cavo = EdgeIn?.DataElement as DeCavo;
					if (cavo != null)
					{
						string codconnettore = cavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
						if (!System.String.IsNullOrEmpty(codconnettore))
						{
							AccessorioPreventivo acc = new AccessorioPreventivo { Codice = codconnettore, Categoria = tipoCategoriaPreventivo, Quantita = 1 };
							accessoriPreventivo.Add(acc);
						}
					}
				}
			}
			else if (DeSwitch.IngressoTVPresente)
			{
				// Without a TV signal, an unused TV input on the model still needs one terminator.
				acc2.Quantita				+= 1;
			}
			//Aggiorno i tappi WB presenti
			if (acc2.Quantita > 0)
				accessoriPreventivo.Add(acc2);
		}

		public override void Copy(Node node)
		{
			base.Copy(node);

			var nswitch = node as NodeSwitch;
			if (nswitch != null)
			{
				// Outputs are cloned one by one, while the TV and LNB2 input nodes are created anew
				// for this switch, so each switch has its own input node objects.
				Uscite.Clear();
				foreach (var uscita in nswitch.Uscite)
				{
					var nodeuscita = uscita.Clone() as NodeUscitaSwitch;
					Uscite.Add(nodeuscita);
				}

				InSaturazione950		= nswitch.InSaturazione950;
				InSaturazione1350		= nswitch.InSaturazione1350;
				InSaturazione1750		= nswitch.InSaturazione1750;
				InSaturazione2150		= nswitch.InSaturazione2150;
				LowInput950				= nswitch.LowInput950;
				LowInput1350			= nswitch.LowInput1350;
				LowInput1750			= nswitch.LowInput1750;
				LowInput2150			= nswitch.LowInput2150;

				NodeIngressoTV			= new NodeIngressoTV(Impianto) { NodeSwitch = this };
				NodeIngressoLNB2		= new NodeIngressoLNB2(Impianto) { NodeSwitch = this };

				AlimentatorePresente	= nswitch.AlimentatorePresente;
			}
		}

		public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
		{
			base.Load(xmlNode, documento, nodiDeserializzati);

			// The model is found by the IdDataElement attribute among the document's switches. The
			// outputs loaded below take their settings from it.
			DataElement					= documento.Archivio.Switches.Find(x => x.Id == xmlNode.GetAttributeValue("IdDataElement"));
			var deswitch				= DataElement as DeSwitch;

			Uscite.Clear();
            var xmlUscite = xmlNode["Uscite"];
            if (xmlUscite != null)
            {
                // Every child of the Uscite element becomes an output, whatever its element name.
                // Each output is added to the deserialized list before its own Load runs.
                foreach (XmlNode xmlUscita in xmlUscite.ChildNodes)
                {
                    var nodeuscita = new NodeUscitaSwitch(Impianto);
                    nodiDeserializzati.Add(nodeuscita);
                    nodeuscita.Load(xmlUscita, documento, nodiDeserializzati);
                    nodeuscita.SetDataFromSwitch(deswitch, false);
                    Uscite.Add(nodeuscita);
                }
            }
			// The flags are restored as they were saved, not recomputed; they stay as loaded until
			// CalcolaSegnale runs again.
			InSaturazione950			= xmlNode.GetAttributeValue("InSaturazione950");
			InSaturazione1350			= xmlNode.GetAttributeValue("InSaturazione1350");
			InSaturazione1750			= xmlNode.GetAttributeValue("InSaturazione1750");
			InSaturazione2150			= xmlNode.GetAttributeValue("InSaturazione2150");
			LowInput950					= xmlNode.GetAttributeValue("LowInput950");
			LowInput1350				= xmlNode.GetAttributeValue("LowInput1350");
			LowInput1750				= xmlNode.GetAttributeValue("LowInput1750");
			LowInput2150				= xmlNode.GetAttributeValue("LowInput2150");
			AlimentatorePresente		= xmlNode.GetAttributeValue("Alimentatore");
		}
		public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
		{
			base.Save(xmlNode, nodiSerializzati);

			// Outputs are written in list order under Uscite, and Load rebuilds them in the same
			// order.
			var xmlUscite 				= xmlNode.AppendChild(xmlNode.OwnerDocument.CreateElement("Uscite"));
			foreach (var uscita in Uscite)
			{
				var xmlUscciteSwitch	= xmlUscite.AppendChild(xmlNode.OwnerDocument.CreateElement("UscitaSwitch"));
				uscita.Save(xmlUscciteSwitch, nodiSerializzati);
			}

			xmlNode.SetAttributeValue("InSaturazione950", InSaturazione950);
			xmlNode.SetAttributeValue("InSaturazione1350", InSaturazione1350);
			xmlNode.SetAttributeValue("InSaturazione1750", InSaturazione1750);
			xmlNode.SetAttributeValue("InSaturazione2150", InSaturazione2150);
			xmlNode.SetAttributeValue("LowInput950", LowInput950);
			xmlNode.SetAttributeValue("LowInput1350", LowInput1350);
			xmlNode.SetAttributeValue("LowInput1750", LowInput1750);
			xmlNode.SetAttributeValue("LowInput2150", LowInput2150);
			// The attribute is named Alimentatore, and Load must read the same name.
			xmlNode.SetAttributeValue("Alimentatore", AlimentatorePresente);
		}

		public string SegnaleOUT200
		{
			get
			{
				// The TV band values are reported only for TV plants; in other plants they are an
				// empty string.
				if (Impianto.IsTV)
					return SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
				
				return string.Empty;
			}
		}
		public string SegnaleOUT470
		{
			get
			{
				if (Impianto.IsTV)
					return SegnaleOUT.LivelloIVBanda.ValoreSePresente;
				
				return string.Empty;
			}
		}
		public string SegnaleOUT862
		{
			get
			{
				if (Impianto.IsTV)
					return SegnaleOUT.LivelloVBanda.ValoreSePresente;
				
				return string.Empty;
			}
		}
		public string SegnaleOUT950
		{
			// The SAT values are always reported, shown only when the corresponding line is
			// present, and they include the pass-through attenuation.
			get { return SegnaleOUT.Livello950.ValoreSePresente; }
		}
		public string SegnaleOUT1350
		{
			get { return SegnaleOUT.Livello1350.ValoreSePresente; }
		}
		public string SegnaleOUT1750
		{
			get { return SegnaleOUT.Livello1750.ValoreSePresente; }
		}
		public string SegnaleOUT2150
		{
			get { return SegnaleOUT.Livello2150.ValoreSePresente; }
		}
	}
}

/*
 * Models a satellite or wideband amplifier node in the system graph. It applies a gain to each of
 * the four satellite lines and to the TV input, tracks overload per band, tunes the gains line by
 * line until the outlets downstream pass, and adds the unit, its power supply, caps and F
 * connectors to the quote. CalcolaSegnale sets the overload flags from the incoming signal and
 * then pushes SegnaleOUT to the outgoing edge. Reading SegnaleOUT also ORs output-overload results
 * into the same flags. The gain search recalculates after every change and re-runs the gain
 * routine of downstream switches, so each step sees fresh results. Gains, flags and the band split
 * are carried by Copy and by the Save/Load pair.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common.Segnali;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Applicazione.Common.Nodes
{
	/// <summary>
	/// Several capability interfaces let the rest of the graph treat this node as a head unit, an
	/// overload source, a carrier of each satellite and TV band signal, and a deletable element.
	/// </summary>
	public class NodeAmplificatoreSAT : NodeAmplificatoreBase, INodeTesta, ISaturazione, ISegnale950, ISegnale1350, ISegnale1750, ISegnale2150, ISegnaleIIIBanda, ISegnaleIVBanda, ISegnaleVBanda, IEliminabile
	{
		/// <summary>
		/// All five overload flags start cleared. Until CalcolaSegnale or a SegnaleOUT read runs,
		/// InSaturazione reports false.
		/// </summary>
		public NodeAmplificatoreSAT(Impianto impianto) : base(impianto)
		{
			Type = Node.Types.AmplificatoreSAT;
			IsOK = true;
			Selezionato = false;
			InSaturazione950 = false;
			InSaturazione1350 = false;
			InSaturazione1750 = false;
			InSaturazione2150 = false;
			InSaturazioneIOTV = false;
		}
		public bool IsOK { get; set; }
		public bool Selezionato { get; set; }
		/// <summary>
		/// True only when the catalogue model has a TV input and the signal on the incoming edge is
		/// a TV signal. With no data element assigned, it is false.
		/// </summary>
		public bool IngressoTVCollegato
		{
			get
			{
				bool result = false;
				if (DeAmplificatoreSAT != null)
				{
					if (DeAmplificatoreSAT.IngressoTVPresente)
					{
						result = EdgeIn.SegnaleIN.IsTV;
					}
				}
				return result;
			}
		}
		public double GuadagnoIO1 { get; set; }
		public double GuadagnoIO2 { get; set; }
		public double GuadagnoIO3 { get; set; }
		public double GuadagnoIO4 { get; set; }
		public double GuadagnoIOTV { get; set; }
		/// <summary>
		/// Set to the input check by CalcolaSegnale, then ORed with the output check on every
		/// SegnaleOUT read. Once an output overload is seen, the flag stays set until the next
		/// CalcolaSegnale, AssegnaDataElement or Load.
		/// </summary>
		public bool InSaturazione950 { get; set; }
		public bool InSaturazione1350 { get; set; }
		public bool InSaturazione1750 { get; set; }
		public bool InSaturazione2150 { get; set; }
		public bool InSaturazioneIOTV { get; set; }
		/// <summary>
		/// Picks which satellite pair this node amplifies in wideband systems. In other systems
		/// AmplificaSat1 and AmplificaSat2 ignore it. The value is persisted as an int through
		/// LineeAmplificateIdx.
		/// </summary>
		public EnumLineeAmplificate LineeAmplificate { get; set; } = EnumLineeAmplificate.BANDAINTERA;
		/// <summary>
		/// Null when no data element is assigned or it is another kind of element. Several members
		/// check for that, while others such as Codice or RangeGuadagni read through it directly.
		/// </summary>
		private DeAmplificatoreSAT DeAmplificatoreSAT
		{
			get
			{
				return DataElement as DeAmplificatoreSAT;
			}
		}

		public int TipoArchivioIx
		{
			get
			{
				return DeAmplificatoreSAT.TipoArchivioIx;
			}
		}

		public string Codice
		{
			get
			{
				return DeAmplificatoreSAT.Codice;
			}
		}

		public string Marca
		{
			get
			{
				return DeAmplificatoreSAT.Marca;
			}
		}

		public string Descrizione
		{
			get
			{
				return DeAmplificatoreSAT.Descrizione;
			}
		}

		public bool AmplificaSat1
		{
			get
			{
				if (Impianto.IsWideband)
				{
					if (LineeAmplificate != EnumLineeAmplificate.BANDAINTERA)
					{
						return LineeAmplificate == EnumLineeAmplificate.BANDASAT1;
					}
					return true;
				}
				return true;
			}
		}
		public bool AmplificaSat2
		{
			get
			{
				if (Impianto.IsWideband)
				{
					if (Impianto.IsWideband2SAT)
					{
						if (LineeAmplificate != EnumLineeAmplificate.BANDAINTERA)
						{
							return LineeAmplificate == EnumLineeAmplificate.BANDASAT2;
						}
						return true;
					}
					return false;
				}
				return true;
			}
		}
		/// <summary>
		/// Builds the output from a clone of SegnaleIN, so the input signal is not altered. Each
		/// amplified pair gets its line gains and is checked against UscitaMax. A pair that is
		/// passed through in wideband loses AttenuazionePerConnessioneCO instead.
		/// </summary>
		public override Signal SegnaleOUT
		{
			get
			{
				Signal signal = SegnaleIN.Clone();
				if (DeAmplificatoreSAT != null)
				{
					double uscitaMax = DeAmplificatoreSAT.UscitaMax;
					if (AmplificaSat1)
					{
						signal.Livello950.Valore += GuadagnoIO1;
						signal.Livello1350.Valore += GuadagnoIO2;
						// The |= makes these checks accumulate on top of the input checks from
						// CalcolaSegnale. They never clear a flag.
						InSaturazione950 |= signal.VerificaSaturazione950(uscitaMax, true);
						InSaturazione1350 |= signal.VerificaSaturazione1350(uscitaMax, true);
					}
					else if (Impianto.IsWideband)
					{
						// Worked example: a 75 level on a bypassed pair with
						// AttenuazionePerConnessioneCO of 1.5 leaves the node at 73.5.
						signal.Livello950.Valore -= 1.0 * Impianto.ParametriImpianto.AttenuazionePerConnessioneCO;
						signal.Livello1350.Valore -= 1.0 * Impianto.ParametriImpianto.AttenuazionePerConnessioneCO;
					}
					if (AmplificaSat2)
					{
						signal.Livello1750.Valore += GuadagnoIO3;
						signal.Livello2150.Valore += GuadagnoIO4;
						InSaturazione1750 |= signal.VerificaSaturazione1750(uscitaMax, true);
						InSaturazione2150 |= signal.VerificaSaturazione2150(uscitaMax, true);
					}
					else if (Impianto.IsWideband)
					{
						signal.Livello1750.Valore -= 1.0 * Impianto.ParametriImpianto.AttenuazionePerConnessioneCO;
						signal.Livello2150.Valore -= 1.0 * Impianto.ParametriImpianto.AttenuazionePerConnessioneCO;
					}
					if (signal.IsTV)
					{
						// A TV signal passes through with the connection loss when the model is
						// the IB_V_16x30 type or has no TV input. Band III is only touched when
						// present, while bands IV and V are always reduced.
						if (DeAmplificatoreSAT.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND || !DeAmplificatoreSAT.IngressoTVPresente)
						{
							if (signal.LivelloIIIBanda.Presente)
							{
								signal.LivelloIIIBanda.Valore -= 1.0 * Impianto.ParametriImpianto.AttenuazionePerConnessioneCO;
							}
							signal.LivelloIVBanda.Valore -= 1.0 * Impianto.ParametriImpianto.AttenuazionePerConnessioneCO;
							signal.LivelloVBanda.Valore -= 1.0 * Impianto.ParametriImpianto.AttenuazionePerConnessioneCO;
						}
						else
						{
							// The same GuadagnoIOTV is applied to all three TV bands. Any one of
							// them above UscitaMax marks the TV input as overloaded.
							signal.LivelloIIIBanda.Valore += GuadagnoIOTV;
							signal.LivelloIVBanda.Valore += GuadagnoIOTV;
							signal.LivelloVBanda.Valore += GuadagnoIOTV;
							InSaturazioneIOTV |= signal.VerificaSaturazioneIII(uscitaMax, true);
							InSaturazioneIOTV |= signal.VerificaSaturazioneIV(uscitaMax, true);
							InSaturazioneIOTV |= signal.VerificaSaturazioneV(uscitaMax, true);
						}
					}
				}
				return signal;
			}
		}
		/// <summary>
		/// True when any node returned by GetNodes reports overload through ISaturazione.
		/// </summary>
		public override bool SaturazioneValle
		{
			get
			{
				return GetNodes().Any((Node x) => x is ISaturazione && ((ISaturazione)x).InSaturazione);
			}
		}
		/// <summary>
		/// First LNB among the incoming nodes, or null. IsLNB1 and IsLNB2 compare it by reference
		/// with the system's two LNBs.
		/// </summary>
		public NodeLNB NodeLNBPadre
		{
			get
			{
				return GetNodesIN().Find((Node x) => x is NodeLNB) as NodeLNB;
			}
		}
		public bool IsLNB1
		{
			get
			{
				return NodeLNBPadre == Impianto.NodeLNB;
			}
		}
		public bool IsLNB2
		{
			get
			{
				return NodeLNBPadre == Impianto.NodeLNB2;
			}
		}
		public string RangeGuadagni
		{
			get
			{
				return DeAmplificatoreSAT.RangeGuadagni;
			}
		}
		/// <summary>
		/// Integer view of LineeAmplificate used by Save/Load. Any int is cast without range
		/// checking.
		/// </summary>
		public int LineeAmplificateIdx
		{
			get
			{
				return (int)LineeAmplificate;
			}
			set
			{
				LineeAmplificate = (EnumLineeAmplificate)value;
			}
		}
		/// <summary>
		/// The node counts as the head amplifier only when it has no switch and no optical receiver
		/// as an incoming node. GetRighePreventivo and GetAccessori use this to decide on the half
		/// quantity and the power supply.
		/// </summary>
		public bool IsAmplificatoreTesta
		{
			get
			{
				if (GetNodesIN().Find((Node x) => x is NodeSwitch) == null)
				{
					return GetNodesIN().Find((Node x) => x is NodeRicevitoreOttico) == null;
				}
				return false;
			}
		}
		/// <summary>
		/// After this node's gains change, every downstream switch re-runs its own optimal gain
		/// setting, so the next outlet check reflects the switches' updated gains.
		/// </summary>
		private void ImpostaGuadagniOttimaliSwitch()
		{
			List<NodeSwitch> list = GetNodes().OfType<NodeSwitch>().ToList();
			Action<NodeSwitch> forEach = delegate (NodeSwitch x)
			{
				x.ImpostaGuadagniOttimaliSeRichiesto();
			};
			list.ForEach(forEach);
		}
		/// <summary>
		/// First step of the non-wideband search. It sets one line to its catalogue minimum and
		/// recalculates only from this node downstream. It returns true when that minimum already
		/// clears the node's outlet check and low-input check for the line's band, which tells the
		/// caller no increase is needed.
		/// </summary>
		public bool ResetGuadagnoMinimoHVHV(EnumIOAmplificatore linea)
		{
			bool result = false;
			switch (linea)
			{
			case EnumIOAmplificatore.LINEA1:
				GuadagnoIO1 = DeAmplificatoreSAT.GuadagnoMinIO1;
				CalcolaSegnale(SegnaleIN);
				ImpostaGuadagniOttimaliSwitch();
				if (!PreseNonVerificate950 && !LowSuInput950)
				{
					result = true;
				}
				break;
			case EnumIOAmplificatore.LINEA2:
				GuadagnoIO2 = DeAmplificatoreSAT.GuadagnoMinIO2;
				CalcolaSegnale(SegnaleIN);
				ImpostaGuadagniOttimaliSwitch();
				if (!PreseNonVerificate1350 && !LowSuInput1350)
				{
					result = true;
				}
				break;
			case EnumIOAmplificatore.LINEA3:
			{
				GuadagnoIO3 = DeAmplificatoreSAT.GuadagnoMinIO3;
				CalcolaSegnale(SegnaleIN);
				ImpostaGuadagniOttimaliSwitch();
				if (!PreseNonVerificate1750 && !LowSuInput1750)
				{
					result = true;
				}
				break;
			}
			case EnumIOAmplificatore.LINEA4:
			{
				GuadagnoIO4 = DeAmplificatoreSAT.GuadagnoMinIO4;
				CalcolaSegnale(SegnaleIN);
				ImpostaGuadagniOttimaliSwitch();
				if (!PreseNonVerificate2150 && !LowSuInput2150)
				{
					result = true;
				}
				break;
			}
			}
			return result;
		}
		/// <summary>
		/// Drops every line to its catalogue minimum, and the TV input too when the model has one.
		/// Nothing is recalculated, and nothing happens when no data element is assigned.
		/// </summary>
		public void ImpostaGuadagniAlMinimo()
		{
			if (DeAmplificatoreSAT != null)
			{
				GuadagnoIO1 = DeAmplificatoreSAT.GuadagnoMinIO1;
				GuadagnoIO2 = DeAmplificatoreSAT.GuadagnoMinIO2;
				GuadagnoIO3 = DeAmplificatoreSAT.GuadagnoMinIO3;
				GuadagnoIO4 = DeAmplificatoreSAT.GuadagnoMinIO4;
				if (DeAmplificatoreSAT.IngressoTVPresente)
				{
					GuadagnoIOTV = DeAmplificatoreSAT.GuadagnoMinIOTV;
				}
			}
		}
		/// <summary>
		/// Wideband counterpart of ResetGuadagnoMinimoHVHV. It recalculates the whole system and
		/// checks the system-wide outlet flags rather than this node's own.
		/// </summary>
		public bool ResetGuadagnoMinimo(EnumIOAmplificatore linea)
		{
			bool result = false;
			switch (linea)
			{
			case EnumIOAmplificatore.LINEA1:
				GuadagnoIO1 = DeAmplificatoreSAT.GuadagnoMinIO1;
				Impianto.Calcola();
				ImpostaGuadagniOttimaliSwitch();
				if (IsLNB1)
				{
					if (!Impianto.PreseNonVerificate950)
					{
						result = true;
					}
				}
				else if (!Impianto.PreseNonVerificate1750)
				{
					result = true;
				}
				break;
			case EnumIOAmplificatore.LINEA2:
				GuadagnoIO2 = DeAmplificatoreSAT.GuadagnoMinIO2;
				Impianto.Calcola();
				ImpostaGuadagniOttimaliSwitch();
				if (IsLNB1)
				{
					if (!Impianto.PreseNonVerificate1350)
					{
						result = true;
					}
				}
				else if (!Impianto.PreseNonVerificate2150)
				{
					result = true;
				}
				break;
			case EnumIOAmplificatore.LINEA3:
			{
				GuadagnoIO3 = DeAmplificatoreSAT.GuadagnoMinIO3;
				Impianto.Calcola();
				ImpostaGuadagniOttimaliSwitch();
				if (!Impianto.PreseNonVerificate1750)
				{
					result = true;
				}
				break;
			}
			case EnumIOAmplificatore.LINEA4:
			{
				GuadagnoIO4 = DeAmplificatoreSAT.GuadagnoMinIO4;
				Impianto.Calcola();
				ImpostaGuadagniOttimaliSwitch();
				if (!Impianto.PreseNonVerificate2150)
				{
					result = true;
				}
				break;
			}
			}
			return result;
		}
		/// <summary>
		/// One step of the wideband search: raise one line by 1, recalculate the system, and decide
		/// whether to stop. If the step caused overload, it is undone and the method returns true.
		/// It also returns true once outlets pass with enough input, or once the gain reaches its
		/// catalogue maximum.
		/// </summary>
		public bool AumentaGuadagno(EnumIOAmplificatore linea)
		{
			bool result = false;
			switch (linea)
			{
			case EnumIOAmplificatore.LINEA1:
				GuadagnoIO1 += 1.0;
				Impianto.Calcola();
				ImpostaGuadagniOttimaliSwitch();
				if (IsLNB1)
				{
					// Overload undoes the step but does not return early. The outlet and maximum
					// test below still runs on the restored state.
					if (Impianto.Saturazione950)
					{
						GuadagnoIO1 -= 1.0;
						Impianto.Calcola();
						ImpostaGuadagniOttimaliSwitch();
						result = true;
					}
					// Worked example: with a minimum of 20 and a maximum of 30, the caller loops
					// 21, 22 and so on. If outlets pass at 24, the search stops there. If nothing
					// passes, it stops at 30. A node fed by neither LNB changes the gain but
					// returns false.
					if ((!Impianto.PreseNonVerificate950 && !LowSuInput950) || GuadagnoIO1 >= DeAmplificatoreSAT.GuadagnoMaxIO1)
					{
						result = true;
					}
				}
				else if (IsLNB2)
				{
					if (Impianto.Saturazione1750 || InSaturazione950)
					{
						GuadagnoIO1 -= 1.0;
						Impianto.Calcola();
						ImpostaGuadagniOttimaliSwitch();
						result = true;
					}
					if ((!Impianto.PreseNonVerificate1750 && !LowSuInput1750) || GuadagnoIO1 >= DeAmplificatoreSAT.GuadagnoMaxIO1)
					{
						result = true;
					}
				}
				break;
			case EnumIOAmplificatore.LINEA2:
				GuadagnoIO2 += 1.0;
				Impianto.Calcola();
				ImpostaGuadagniOttimaliSwitch();
				if (IsLNB1)
				{
					if (Impianto.Saturazione1350 || InSaturazione1350)
					{
						GuadagnoIO2 -= 1.0;
						Impianto.Calcola();
						ImpostaGuadagniOttimaliSwitch();
						result = true;
					}
					if ((!Impianto.PreseNonVerificate1350 && !LowSuInput1350) || GuadagnoIO2 >= DeAmplificatoreSAT.GuadagnoMaxIO2)
					{
						result = true;
					}
				}
				else if (IsLNB2)
				{
					if (Impianto.Saturazione2150 || InSaturazione1350)
					{
						GuadagnoIO2 -= 1.0;
						Impianto.Calcola();
						ImpostaGuadagniOttimaliSwitch();
						result = true;
					}
					if ((!Impianto.PreseNonVerificate2150 && !LowSuInput2150) || GuadagnoIO2 >= DeAmplificatoreSAT.GuadagnoMaxIO2)
					{
						result = true;
					}
				}
				break;
			case EnumIOAmplificatore.LINEA3:
				GuadagnoIO3 += 1.0;
				Impianto.Calcola();
				ImpostaGuadagniOttimaliSwitch();
				if (Impianto.Saturazione1750 || InSaturazione1750)
				{
					GuadagnoIO3 -= 1.0;
					Impianto.Calcola();
					ImpostaGuadagniOttimaliSwitch();
					result = true;
				}
				if ((!Impianto.PreseNonVerificate1750 && !LowSuInput1750) || GuadagnoIO3 >= DeAmplificatoreSAT.GuadagnoMaxIO3)
				{
					result = true;
				}
				break;
			case EnumIOAmplificatore.LINEA4:
				GuadagnoIO4 += 1.0;
				Impianto.Calcola();
				ImpostaGuadagniOttimaliSwitch();
				if (Impianto.Saturazione2150 || InSaturazione2150)
				{
					GuadagnoIO4 -= 1.0;
					Impianto.Calcola();
					ImpostaGuadagniOttimaliSwitch();
					result = true;
				}
				if ((!Impianto.PreseNonVerificate2150 && !LowSuInput2150) || GuadagnoIO4 >= DeAmplificatoreSAT.GuadagnoMaxIO4)
				{
					result = true;
				}
				break;
			}
			return result;
		}
		public bool AumentaGuadagnoHVHV(EnumIOAmplificatore linea)
		{
			bool result = false;
			switch (linea)
			{
			case EnumIOAmplificatore.LINEA1:
				GuadagnoIO1 += 1.0;
				CalcolaSegnale(SegnaleIN);
				ImpostaGuadagniOttimaliSwitch();
				if (Saturazione950)
				{
					GuadagnoIO1 -= 1.0;
					CalcolaSegnale(SegnaleIN);
					ImpostaGuadagniOttimaliSwitch();
					result = true;
				}
				if ((!PreseNonVerificate950 && !LowSuInput950) || GuadagnoIO1 >= DeAmplificatoreSAT.GuadagnoMaxIO1)
				{
					result = true;
				}
				break;
			case EnumIOAmplificatore.LINEA2:
				GuadagnoIO2 += 1.0;
				CalcolaSegnale(SegnaleIN);
				ImpostaGuadagniOttimaliSwitch();
				if (Saturazione1350 || InSaturazione1350)
				{
					GuadagnoIO2 -= 1.0;
					CalcolaSegnale(SegnaleIN);
					ImpostaGuadagniOttimaliSwitch();
					result = true;
				}
				if ((!PreseNonVerificate1350 && !LowSuInput1350) || GuadagnoIO2 >= DeAmplificatoreSAT.GuadagnoMaxIO2)
				{
					result = true;
				}
				break;
			case EnumIOAmplificatore.LINEA3:
				GuadagnoIO3 += 1.0;
				CalcolaSegnale(SegnaleIN);
				ImpostaGuadagniOttimaliSwitch();
				if (Saturazione1750 || InSaturazione1750)
				{
					GuadagnoIO3 -= 1.0;
					CalcolaSegnale(SegnaleIN);
					ImpostaGuadagniOttimaliSwitch();
					result = true;
				}
				if ((!PreseNonVerificate1750 && !LowSuInput1750) || GuadagnoIO3 >= DeAmplificatoreSAT.GuadagnoMaxIO3)
				{
					result = true;
				}
				break;
			case EnumIOAmplificatore.LINEA4:
				GuadagnoIO4 += 1.0;
				CalcolaSegnale(SegnaleIN);
				ImpostaGuadagniOttimaliSwitch();
				if (Saturazione2150 || InSaturazione2150)
				{
					GuadagnoIO4 -= 1.0;
					CalcolaSegnale(SegnaleIN);
					ImpostaGuadagniOttimaliSwitch();
					result = true;
				}
				if ((!PreseNonVerificate2150 && !LowSuInput2150) || GuadagnoIO4 >= DeAmplificatoreSAT.GuadagnoMaxIO4)
				{
					result = true;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Runs only when at least one outlet lies downstream. The TV gain is simply set to its
		/// minimum, while the satellite lines go through the incremental search.
		/// </summary>
		public override void ImpostaGuadagnoOttimale()
		{
			if (GetNodes().Exists((Node x) => x is NodePresa))
			{
				if (DeAmplificatoreSAT.IngressoTVPresente)
				{
					GuadagnoIOTV = DeAmplificatoreSAT.GuadagnoMinIOTV;
				}
				if (Impianto.IsWideband)
				{
					ImpostaGuadagnoOttimaleWideBand();
				}
				else
				{
					ImpostaGuadagnoOttimaleHVHV();
				}
			}
		}
		/// <summary>
		/// Each line is tuned to completion before the next starts, so later lines are tuned
		/// against the gains already chosen for earlier ones.
		/// </summary>
		private void ImpostaGuadagnoOttimaleWideBand()
		{
			if (DataElement is DeAmplificatoreSAT deAmplificatoreSAT)
			{
				// For the IB_V_16x30 type, only the pairs selected by LineeAmplificate are tuned,
				// and the other pair keeps its current gains. Other types always tune all four
				// lines.
				if (deAmplificatoreSAT.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND)
				{
					if (LineeAmplificate == EnumLineeAmplificate.BANDAINTERA || LineeAmplificate == EnumLineeAmplificate.BANDASAT1)
					{
						bool finito = ResetGuadagnoMinimo(EnumIOAmplificatore.LINEA1);
						while (!finito)
						{
							finito = AumentaGuadagno(EnumIOAmplificatore.LINEA1);
						}
						finito = ResetGuadagnoMinimo(EnumIOAmplificatore.LINEA2);
						while (!finito)
						{
							finito = AumentaGuadagno(EnumIOAmplificatore.LINEA2);
						}
					}
					if (LineeAmplificate == EnumLineeAmplificate.BANDAINTERA || LineeAmplificate == EnumLineeAmplificate.BANDASAT2)
					{
						bool finito = ResetGuadagnoMinimo(EnumIOAmplificatore.LINEA3);
						while (!finito)
						{
							finito = AumentaGuadagno(EnumIOAmplificatore.LINEA3);
						}
						finito = ResetGuadagnoMinimo(EnumIOAmplificatore.LINEA4);
						while (!finito)
						{
							finito = AumentaGuadagno(EnumIOAmplificatore.LINEA4);
						}
					}
					return;
				}
				bool lineaFinita = ResetGuadagnoMinimo(EnumIOAmplificatore.LINEA1);
				while (!lineaFinita)
				{
					lineaFinita = AumentaGuadagno(EnumIOAmplificatore.LINEA1);
				}
				lineaFinita = ResetGuadagnoMinimo(EnumIOAmplificatore.LINEA2);
				while (!lineaFinita)
				{
					lineaFinita = AumentaGuadagno(EnumIOAmplificatore.LINEA2);
				}
				lineaFinita = ResetGuadagnoMinimo(EnumIOAmplificatore.LINEA3);
				while (!lineaFinita)
				{
					lineaFinita = AumentaGuadagno(EnumIOAmplificatore.LINEA3);
				}
				lineaFinita = ResetGuadagnoMinimo(EnumIOAmplificatore.LINEA4);
				while (!lineaFinita)
				{
					lineaFinita = AumentaGuadagno(EnumIOAmplificatore.LINEA4);
				}
			}
		}
		/// <summary>
		/// Same reset-then-raise loop for all four lines, using the local recalculation variants.
		/// </summary>
		private void ImpostaGuadagnoOttimaleHVHV()
		{
			if (DataElement is DeAmplificatoreSAT)
			{
				bool finito = ResetGuadagnoMinimoHVHV(EnumIOAmplificatore.LINEA1);
				while (!finito)
				{
					finito = AumentaGuadagnoHVHV(EnumIOAmplificatore.LINEA1);
				}
				finito = ResetGuadagnoMinimoHVHV(EnumIOAmplificatore.LINEA2);
				while (!finito)
				{
					finito = AumentaGuadagnoHVHV(EnumIOAmplificatore.LINEA2);
				}
				finito = ResetGuadagnoMinimoHVHV(EnumIOAmplificatore.LINEA3);
				while (!finito)
				{
					finito = AumentaGuadagnoHVHV(EnumIOAmplificatore.LINEA3);
				}
				finito = ResetGuadagnoMinimoHVHV(EnumIOAmplificatore.LINEA4);
				while (!finito)
				{
					finito = AumentaGuadagnoHVHV(EnumIOAmplificatore.LINEA4);
				}
			}
		}

		/// <summary>
		/// True if any of the four satellite flags or the TV flag is set. This is what
		/// SaturazioneValle on upstream nodes sees through ISaturazione.
		/// </summary>
		public bool InSaturazione
		{
			get
			{
				if (!InSaturazione950 && !InSaturazione1350 && !InSaturazione1750 && !InSaturazione2150)
				{
					return InSaturazioneIOTV;
				}
				return true;
			}
		}

		/// <summary>
		/// Changing the catalogue item clears all overload flags. Any gain outside the new model's
		/// range falls back to that model's minimum, and gains already inside the range are kept.
		/// </summary>
		public override void AssegnaDataElement(DataElement de)
		{
			base.AssegnaDataElement(de);
			InSaturazione950 = false;
			InSaturazione1350 = false;
			InSaturazione1750 = false;
			InSaturazione2150 = false;
			InSaturazioneIOTV = false;
			if (de is DeAmplificatoreSAT deAmplificatoreSAT)
			{
				if (!Impianto.IsWideband)
				{
					if (GuadagnoIO1 < deAmplificatoreSAT.GuadagnoMinIO1 || GuadagnoIO1 > deAmplificatoreSAT.GuadagnoMaxIO1)
					{
						GuadagnoIO1 = deAmplificatoreSAT.GuadagnoMinIO1;
					}
					if (GuadagnoIO2 < deAmplificatoreSAT.GuadagnoMinIO2 || GuadagnoIO2 > deAmplificatoreSAT.GuadagnoMaxIO2)
					{
						GuadagnoIO2 = deAmplificatoreSAT.GuadagnoMinIO2;
					}
					if (GuadagnoIO3 < deAmplificatoreSAT.GuadagnoMinIO3 || GuadagnoIO3 > deAmplificatoreSAT.GuadagnoMaxIO3)
					{
						GuadagnoIO3 = deAmplificatoreSAT.GuadagnoMinIO3;
					}
					if (GuadagnoIO4 < deAmplificatoreSAT.GuadagnoMinIO4 || GuadagnoIO4 > deAmplificatoreSAT.GuadagnoMaxIO4)
					{
						GuadagnoIO4 = deAmplificatoreSAT.GuadagnoMinIO4;
					}
				}
				else
				{
					if (GuadagnoIO1 < deAmplificatoreSAT.GuadagnoMinIO1 || GuadagnoIO1 > deAmplificatoreSAT.GuadagnoMaxIO1)
					{
						GuadagnoIO1 = deAmplificatoreSAT.GuadagnoMinIO1;
					}
					if (GuadagnoIO2 < deAmplificatoreSAT.GuadagnoMinIO2 || GuadagnoIO2 > deAmplificatoreSAT.GuadagnoMaxIO2)
					{
						GuadagnoIO2 = deAmplificatoreSAT.GuadagnoMinIO2;
					}
					if (GuadagnoIO3 < deAmplificatoreSAT.GuadagnoMinIO1 || GuadagnoIO3 > deAmplificatoreSAT.GuadagnoMaxIO1)
					{
						GuadagnoIO3 = deAmplificatoreSAT.GuadagnoMinIO1;
					}
					if (GuadagnoIO4 < deAmplificatoreSAT.GuadagnoMinIO2 || GuadagnoIO4 > deAmplificatoreSAT.GuadagnoMaxIO2)
					{
						GuadagnoIO4 = deAmplificatoreSAT.GuadagnoMinIO2;
					}
				}
				// The TV gain is only range-checked when the new model has a TV input. Otherwise
				// the old value is left as is.
				if (deAmplificatoreSAT.IngressoTVPresente)
				{
					if (GuadagnoIOTV < deAmplificatoreSAT.GuadagnoMinIOTV || GuadagnoIOTV > deAmplificatoreSAT.GuadagnoMaxIOTV)
					{
						GuadagnoIOTV = deAmplificatoreSAT.GuadagnoMinIOTV;
					}
				}
			}
		}
		/// <summary>
		/// The base class stores the incoming signal. The flags of each amplified pair are then
		/// overwritten with the input check against IngressoMax, and the output checks are ORed in
		/// when SegnaleOUT is read for the outgoing edge. A pair that is not amplified keeps its
		/// previous flags.
		/// </summary>
		public override void CalcolaSegnale(Signal segnaleIN)
		{
			base.CalcolaSegnale(segnaleIN);
			if (DeAmplificatoreSAT != null)
			{
				if (AmplificaSat1)
				{
					InSaturazione950 = SegnaleIN.VerificaSaturazione950(DeAmplificatoreSAT.IngressoMax, false);
					InSaturazione1350 = SegnaleIN.VerificaSaturazione1350(DeAmplificatoreSAT.IngressoMax, false);
				}
				if (AmplificaSat2)
				{
					InSaturazione1750 = SegnaleIN.VerificaSaturazione1750(DeAmplificatoreSAT.IngressoMax, false);
					InSaturazione2150 = SegnaleIN.VerificaSaturazione2150(DeAmplificatoreSAT.IngressoMax, false);
				}
				if (DeAmplificatoreSAT.IngressoTVPresente && SegnaleIN.IsTV)
				{
					// The first band uses plain assignment and the next two use OR, so the TV flag
					// is true when any TV band exceeds IngressoMax.
					InSaturazioneIOTV = SegnaleIN.VerificaSaturazioneIII(DeAmplificatoreSAT.IngressoMax, false);
					InSaturazioneIOTV |= SegnaleIN.VerificaSaturazioneIV(DeAmplificatoreSAT.IngressoMax, false);
					InSaturazioneIOTV |= SegnaleIN.VerificaSaturazioneV(DeAmplificatoreSAT.IngressoMax, false);
				}
			}
			// Propagation continues recursively down the graph through the outgoing edge. The last
			// node in a chain stops here.
			if (EdgeOut != null)
			{
				EdgeOut.CalcolaSegnale(SegnaleOUT);
			}
		}
		/// <summary>
		/// Wideband takes precedence. Otherwise the drawing block depends on whether a TV signal
		/// actually reaches the TV input.
		/// </summary>
		public override string GetBlockName()
		{
			if (Impianto.IsWideband)
			{
				return BlockNames.AmplificatoreWB;
			}
			if (IngressoTVCollegato)
			{
				return BlockNames.Amplificatore;
			}
			return BlockNames.AmplificatoreSAT;
		}
		public override string GetDescrizioneLegenda()
		{
			if (Impianto.IsWideband)
			{
				return ResDescrizioneLegenda.AmplificatoreWB;
			}
			if (IngressoTVCollegato)
			{
				return ResDescrizioneLegenda.Amplificatore;
			}
			return ResDescrizioneLegenda.AmplificatoreSAT;
		}
		/// <summary>
		/// Assumes the base class returns at least one row and relabels the first one as this
		/// amplifier.
		/// </summary>
		public override List<RigaPreventivo> GetRighePreventivo()
		{
			List<RigaPreventivo> list = base.GetRighePreventivo();
			list[0].TipoElemento = DataElement.Tipi.AMPLIFICATORE_SAT;
			list[0].Categoria = RigaPreventivo.Categorie.CENTRALE_TESTA_SAT;
			list[0].TipoElementoTxt = ResStringheComputo.AmplificatoreSAT;
			// A non-head wideband unit that amplifies only the second satellite counts as half a
			// unit in the quote.
			if (!IsAmplificatoreTesta && Impianto.IsWideband && LineeAmplificate == EnumLineeAmplificate.BANDASAT2)
			{
				list[0].Quantita = 0.5;
			}
			return list;
		}

		/// <summary>
		/// Power supply, then caps, then F connectors for each connected cable.
		/// </summary>
		public override List<AccessorioPreventivo> GetAccessori()
		{
			List<AccessorioPreventivo> list = new List<AccessorioPreventivo>();
			DeAmplificatoreSAT deAmplificatoreSAT = DataElement as DeAmplificatoreSAT;
			if (!string.IsNullOrEmpty(deAmplificatoreSAT.Alimentatore))
			{
				int quantita = 1;
				// The same non-head BANDASAT2 case adds the power supply with quantity 0, so it is
				// listed but not charged.
				if (!IsAmplificatoreTesta && Impianto.IsWideband && LineeAmplificate == EnumLineeAmplificate.BANDASAT2)
				{
					quantita = 0;
				}
				list.Add(new AccessorioPreventivo(deAmplificatoreSAT.Alimentatore, quantita, RigaPreventivo.Categorie.CENTRALE_TESTA_SAT));
			}
			// Caps are added here.
			AggiungiTappi(list, RigaPreventivo.Categorie.CENTRALE_TESTA_SAT);
			if (EdgeOut != null)
			{
				AggiungiConnettoriF(list, EdgeOut.DataElement as DeCavo, RigaPreventivo.Categorie.CENTRALE_TESTA_SAT);
			}
			if (EdgeIn != null)
			{
				AggiungiConnettoriF(list, EdgeIn.DataElement as DeCavo, RigaPreventivo.Categorie.CENTRALE_TESTA_SAT);
			}
			return list;
		}
		/// <summary>
		/// Only the power supply accessory is reported. It is looked up in the document archive
		/// first, then in the program archive, and a program-archive match is turned into its
		/// document counterpart through DataElementHelper.
		/// </summary>
		public override List<DataElement> GetDataElementUsati()
		{
			List<DataElement> list = new List<DataElement>();
			DeAmplificatoreSAT aSAT = DataElement as DeAmplificatoreSAT;
			if (!string.IsNullOrEmpty(aSAT.Alimentatore))
			{
				DeAccessorio deAccessorio = Impianto.Documento.Archivio.Accessori.Find((DeAccessorio x) => x.Codice == aSAT.Alimentatore);
				if (deAccessorio == null)
				{
					deAccessorio = DataStoreManager.ArchivioProgramma.Accessori.Find((DeAccessorio x) => x.Codice == aSAT.Alimentatore);
					if (deAccessorio != null)
					{
						deAccessorio = (DataElementHelper.GetDataElementDocumento(Impianto.Documento, deAccessorio) as DeAccessorio);
					}
				}
				if (deAccessorio != null)
				{
					list.Add(deAccessorio);
				}
			}
			return list;
		}
		/// <summary>
		/// The cap count starts at 0 and is added to the list only if it ends above 0.
		/// </summary>
		public void AggiungiTappi(List<AccessorioPreventivo> accessoriPreventivo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
		{
			AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo(Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodTappo, 0, tipoCategoriaPreventivo);
			// With no outgoing edge, one cap is added for a TV or non-TV model alike, plus another
			// for an unused TV input. Worked example: an unconnected output on a model whose TV
			// input is unused gives 2.
			if (EdgeOut == null)
			{
				if (DeAmplificatoreSAT != null)
				{
					if (DeAmplificatoreSAT.IngressoTVPresente)
					{
						accessorioPreventivo.Quantita += 1;
					}
					else
					{
						accessorioPreventivo.Quantita += 1;
					}
				}
				if (DeAmplificatoreSAT != null)
				{
					if (DeAmplificatoreSAT.IngressoTVPresente && !IngressoTVCollegato)
					{
						accessorioPreventivo.Quantita += 1;
					}
				}
			}
			else if (DeAmplificatoreSAT != null && DeAmplificatoreSAT.IngressoTVPresente && !IngressoTVCollegato)
			{
				// With the output connected, only an unused TV input needs a cap.
				accessorioPreventivo.Quantita += 1;
			}
			if (accessorioPreventivo.Quantita > 0.0)
			{
				accessoriPreventivo.Add(accessorioPreventivo);
			}
		}
		/// <summary>
		/// Adds one F connector of the system's chosen type for the given cable, or nothing if the
		/// cable has no such connector. The quantity is 1 in both branches and 0 when no data
		/// element is assigned.
		/// </summary>
		public void AggiungiConnettoriF(List<AccessorioPreventivo> accessoriPreventivo, DeCavo deCavo, RigaPreventivo.Categorie tipoCategoriaPreventivo)
		{
			string connettore = deCavo.ConnettoriF.GetConnettore(Impianto.ParametriImpianto.TipoConnettoreF);
			if (!string.IsNullOrEmpty(connettore))
			{
				AccessorioPreventivo accessorioPreventivo = new AccessorioPreventivo(connettore, 0, tipoCategoriaPreventivo);
				if (DeAmplificatoreSAT != null)
				{
					if (DeAmplificatoreSAT.IngressoTVPresente && IngressoTVCollegato)
					{
						accessorioPreventivo.Quantita += 1;
					}
					else
					{
						accessorioPreventivo.Quantita += 1;
					}
				}
				accessoriPreventivo.Add(accessorioPreventivo);
			}
		}
		public override void Copy(Node node)
		{
			base.Copy(node);
			NodeAmplificatoreSAT nodeAmplificatoreSAT = node as NodeAmplificatoreSAT;
			if (nodeAmplificatoreSAT != null)
			{
				GuadagnoIO1 = nodeAmplificatoreSAT.GuadagnoIO1;
				GuadagnoIO2 = nodeAmplificatoreSAT.GuadagnoIO2;
				GuadagnoIO3 = nodeAmplificatoreSAT.GuadagnoIO3;
				GuadagnoIO4 = nodeAmplificatoreSAT.GuadagnoIO4;
				GuadagnoIOTV = nodeAmplificatoreSAT.GuadagnoIOTV;
				InSaturazione950 = nodeAmplificatoreSAT.InSaturazione950;
				InSaturazione1350 = nodeAmplificatoreSAT.InSaturazione1350;
				InSaturazione1750 = nodeAmplificatoreSAT.InSaturazione1750;
				InSaturazione2150 = nodeAmplificatoreSAT.InSaturazione2150;
				InSaturazioneIOTV = nodeAmplificatoreSAT.InSaturazioneIOTV;
				LineeAmplificate = nodeAmplificatoreSAT.LineeAmplificate;
			}
		}
		/// <summary>
		/// Writes IngressoTVCollegato as computed at save time. Load does not read it back, because
		/// the getter derives it.
		/// </summary>
		public override void Save(XmlNode xmlNode, List<Node> nodiSerializzati)
		{
			base.Save(xmlNode, nodiSerializzati);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.IngressoTVCollegatoXmlKey, IngressoTVCollegato);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.GuadagnoIO1XmlKey, GuadagnoIO1);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.GuadagnoIO2XmlKey, GuadagnoIO2);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.GuadagnoIO3XmlKey, GuadagnoIO3);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.GuadagnoIO4XmlKey, GuadagnoIO4);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.GuadagnoIOTVXmlKey, GuadagnoIOTV);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.InSaturazione950XmlKey, InSaturazione950);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.InSaturazione1350XmlKey, InSaturazione1350);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.InSaturazione1750XmlKey, InSaturazione1750);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.InSaturazione2150XmlKey, InSaturazione2150);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.InSaturazioneIOTVXmlKey, InSaturazioneIOTV);
			DefaultHandler.SaveXmlNode(xmlNode, ResFileSystem.LineeAmplificateIdxXmlKey, LineeAmplificateIdx);
		}
		public override void Load(XmlNode xmlNode, Documento documento, List<Node> nodiDeserializzati)
		{
			base.Load(xmlNode, documento, nodiDeserializzati);
			GuadagnoIO1 = DefaultHandler.ReadDoubleFromXmlNode(xmlNode, ResFileSystem.GuadagnoIO1XmlKey);
			GuadagnoIO2 = DefaultHandler.ReadDoubleFromXmlNode(xmlNode, ResFileSystem.GuadagnoIO2XmlKey);
			GuadagnoIO3 = DefaultHandler.ReadDoubleFromXmlNode(xmlNode, ResFileSystem.GuadagnoIO3XmlKey);
			GuadagnoIO4 = DefaultHandler.ReadDoubleFromXmlNode(xmlNode, ResFileSystem.GuadagnoIO4XmlKey);
			GuadagnoIOTV = DefaultHandler.ReadDoubleFromXmlNode(xmlNode, ResFileSystem.GuadagnoIOTVXmlKey);
			InSaturazione950 = DefaultHandler.ReadBoolFromXmlNode(xmlNode, ResFileSystem.InSaturazione950XmlKey);
			InSaturazione1350 = DefaultHandler.ReadBoolFromXmlNode(xmlNode, ResFileSystem.InSaturazione1350XmlKey);
			InSaturazione1750 = DefaultHandler.ReadBoolFromXmlNode(xmlNode, ResFileSystem.InSaturazione1750XmlKey);
			InSaturazione2150 = DefaultHandler.ReadBoolFromXmlNode(xmlNode, ResFileSystem.InSaturazione2150XmlKey);
			InSaturazioneIOTV = DefaultHandler.ReadBoolFromXmlNode(xmlNode, ResFileSystem.InSaturazioneIOTVXmlKey);
			LineeAmplificateIdx = DefaultHandler.ReadIntFromXmlNode(xmlNode, ResFileSystem.LineeAmplificateIdxXmlKey);
			// The catalogue item is matched by the stored Id in the document's amplifier archive.
			// If nothing matches, DataElement becomes null, and members that read
			// DeAmplificatoreSAT directly will then fail.
			DataElement = documento.Archivio.AmplificatoriSAT.Find(x => x.Id == DefaultHandler.ReadStringFromXmlNode(xmlNode, ResFileSystem.DeAmplificatoreSATIDXmlKey));
		}
		/// <summary>
		/// In wideband, nodes fed by the second LNB show an empty 950 value. In other systems the
		/// level is always shown.
		/// </summary>
		public string SegnaleOUT950
		{
			get
			{
				if (Impianto.IsWideband)
				{
					if (NodeLNBPadre != Impianto.NodeLNB2)
					{
						return SegnaleOUT.Livello950.ValoreSePresente;
					}
					return string.Empty;
				}
				return SegnaleOUT.Livello950.ValoreSePresente;
			}
		}
		public string SegnaleOUT1350
		{
			get
			{
				if (Impianto.IsWideband)
				{
					if (NodeLNBPadre != Impianto.NodeLNB2)
					{
						return SegnaleOUT.Livello1350.ValoreSePresente;
					}
					return string.Empty;
				}
				return SegnaleOUT.Livello1350.ValoreSePresente;
			}
		}
		/// <summary>
		/// In wideband, a node not fed by the first LNB shows its 950 level in the 1750 column. A
		/// node fed by the first LNB shows an empty value.
		/// </summary>
		public string SegnaleOUT1750
		{
			get
			{
				if (Impianto.IsWideband)
				{
					if (NodeLNBPadre != Impianto.NodeLNB)
					{
						return SegnaleOUT.Livello950.ValoreSePresente;
					}
					return string.Empty;
				}
				return SegnaleOUT.Livello1750.ValoreSePresente;
			}
		}
		public string SegnaleOUT2150
		{
			get
			{
				if (Impianto.IsWideband)
				{
					if (NodeLNBPadre != Impianto.NodeLNB)
					{
						return SegnaleOUT.Livello1350.ValoreSePresente;
					}
					return string.Empty;
				}
				return SegnaleOUT.Livello2150.ValoreSePresente;
			}
		}
		/// <summary>
		/// The TV band output values are reported in the same way in every system type.
		/// </summary>
		public string SegnaleOUT200
		{
			get
			{
				return SegnaleOUT.LivelloIIIBanda.ValoreSePresente;
			}
		}
		public string SegnaleOUT470
		{
			get
			{
				return SegnaleOUT.LivelloIVBanda.ValoreSePresente;
			}
		}
		public string SegnaleOUT862
		{
			get
			{
				return SegnaleOUT.LivelloVBanda.ValoreSePresente;
			}
		}
	}
}

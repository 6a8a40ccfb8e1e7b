/*
 * Shows a head-end input: its band, its editable VHF and UHF gains, and the amplified levels for
 * bands III, IV and V. Those levels are not read from a stored output. They are rebuilt on each
 * read from the input signal plus the gains, then capped at the catalogue item's maximum output
 * minus the plant's RiduzioneLivelloUscitaMassima.
 */
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Applicazione.Archivi.Common;

namespace Applicazione.Common.Property
{
	public class PropertyIngressoCentralino : PropertyNode
	{
		public PropertyIngressoCentralino(Node node)
			: base(node)
		{

		}

		public NodeIngressoCentralino NodeIngressoCentralino
		{
			get { return node as NodeIngressoCentralino; }
		}

		/// <summary>
		/// Uses an as cast, so it is null when no DeCentralino is assigned.
		/// </summary>
		public DeCentralino DeCentralino
		{
			get { return node.DataElement as DeCentralino; }
		}

		#region PROPRIETA'

		public string Banda
		{
			get { return NodeIngressoCentralino.BandaCentralinoTXT; }
		}

		public double GuadagnoVHF
		{
			get 
			{
				if (NodeIngressoCentralino != null)
					return NodeIngressoCentralino.GuadagnoVHF;
				else
					return 0.0;
			}
			// The gain setters do nothing, and notify no one, when the node is not a
			// NodeIngressoCentralino.
			set
			{
				if (NodeIngressoCentralino != null)
				{
					NodeIngressoCentralino.GuadagnoVHF = value;
					this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
				}
			}
		}

		public double GuadagnoUHF
		{
			get
			{
				if (NodeIngressoCentralino != null)
					return NodeIngressoCentralino.GuadagnoUHF;
				else
					return 0.0;
			}
			set
			{
				if (NodeIngressoCentralino != null)
				{
					NodeIngressoCentralino.GuadagnoUHF = value;
					this.OnModifiedProperty(new Events.PropertyModifiedEventArgs(null));
				}
			}
		}
		
		public string SegnaleAMP200
		{
			get { return this.SegnaleAmplificato.LivelloIIIBanda.ValoreTxt; }
		}

		public string SegnaleAMP470
		{
			get { return this.SegnaleAmplificato.LivelloIVBanda.ValoreTxt; }
		}

		public string SegnaleAMP862
		{
			get { return this.SegnaleAmplificato.LivelloVBanda.ValoreTxt; }
		}

		/// <summary>
		/// Built anew on every read, so each of the three SegnaleAMP getters computes it again from
		/// the Clone of SegnaleIN.
		/// </summary>
		private Signal SegnaleAmplificato
		{
			get
			{
				Signal s = NodeIngressoCentralino.SegnaleIN.Clone();

				//calcolo del livello di uscita considerando i guadagni
				s.LivelloIIIBanda.Valore += NodeIngressoCentralino.GuadagnoVHF;
				// The UHF gain is added to both band IV and band V.
				s.LivelloIVBanda.Valore += NodeIngressoCentralino.GuadagnoUHF;
                s.LivelloVBanda.Valore += NodeIngressoCentralino.GuadagnoUHF;

				//Controllo che il guadagno non superi i limiti di uscita del centralino
				DeCentralino c = NodeIngressoCentralino.DataElement as DeCentralino;

				// Without a DeCentralino the gains are added but no cap applies. Example: an input
				// of 70 plus a gain of 40 gives 110. With MaxUscitaVHF 115 and a reduction of 8,
				// the cap is 107, so band III becomes 107 and is marked Bad. Bands IV and V both
				// use MaxUscitaUHF.
				if (c != null)
				{
					if (s.LivelloIIIBanda.Valore > c.MaxUscitaVHF - node.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima)
					{
						s.LivelloIIIBanda.Bad = true;
						s.LivelloIIIBanda.Valore = c.MaxUscitaVHF - node.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima;
					}
					if (s.LivelloIVBanda.Valore > c.MaxUscitaUHF - node.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima)
					{
						s.LivelloIVBanda.Bad = true;
						s.LivelloIVBanda.Valore = c.MaxUscitaUHF - node.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima;
					}
                    if (s.LivelloVBanda.Valore > c.MaxUscitaUHF - node.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima)
                    {
                        s.LivelloVBanda.Bad = true;
                        s.LivelloVBanda.Valore = c.MaxUscitaUHF - node.Impianto.ParametriImpianto.RiduzioneLivelloUscitaMassima;
                    }
				}

				return s;
			}
		}
		#endregion
	}
}

/*
 * Models a wall outlet whose use and connector are enums, pass-through is a bool, and four losses
 * are doubles, one per band and path. Display text is built on demand: a loss string shows a value
 * only when the band fits Uso, and pass-through losses also need IsPassante. Clone fills a new
 * instance through Copy, while Load and Save handle the base element first and then store the
 * enums as integers under fixed keys.
 */
using System;
using System.Xml;

namespace Applicazione.Archivi.Common
{
	public class DePresa : DataElement
	{
		#region Enum definition
		/// <summary>
		/// Values are saved to XML as integers, so reordering or inserting members changes the
		/// meaning of stored data; ConnettoreIx relies on the same numbering.
		/// </summary>
		public enum Connettori 
		{
			IEC_MASCHIO = 0, 
			IEC_FEMMINA,
			F_FEMMINA,
			IEC_MASCHIO_F_FEMMINA,
			IEC_FEMMINA_F_FEMMINA
		}		

		/// <summary>
		/// Persisted as an int like Connettori; only TV lacks satellite use and only SAT lacks
		/// terrestrial use.
		/// </summary>
		public enum UsiPresa 
		{
			SAT, 
			TV,
			SAT_TV,
			SAT_E_TV
		}
		#endregion

		/// <summary>
		/// A new outlet is a terminal SAT_E_TV outlet with an IEC_MASCHIO connector and all four
		/// losses at zero.
		/// </summary>
		public DePresa() : base()
		{
			TipoElemento	= Tipi.PRESA;
			Uso				= UsiPresa.SAT_E_TV;
			IsPassante		= false;
			Connettore		= Connettori.IEC_MASCHIO;
			AttenuazioneSATOut  = 0.0;
			AttenuazioneSATPass = 0.0;
			AttenuazioneTVOut  = 0.0;
			AttenuazioneTVPass = 0.0;
		}
		#region Property funzionali

		public UsiPresa Uso { get; set; }
		public bool IsPassante { get; set; }
		public Connettori Connettore { get; set; }
		
		public double AttenuazioneSATOut { get; set; }
		public double AttenuazioneSATPass { get; set; }
		public double AttenuazioneTVOut { get; set; }
		public double AttenuazioneTVPass { get; set; }
		
			/// <summary>
			/// Confronta due istanze.
			/// </summary>
		public override bool Equals(object obj)
		{
			// Any object that is not a DePresa, including null, compares unequal; otherwise base
			// equality and all seven fields here must match exactly, losses included.
			var presa = obj as DePresa;
			return ( presa != null ?
						base.Equals( obj ) &&
						Uso.Equals( presa.Uso ) &&
						IsPassante == presa.IsPassante &&
						Connettore.Equals( presa.Connettore ) &&
						AttenuazioneSATOut.Equals( presa.AttenuazioneSATOut ) &&
						AttenuazioneSATPass.Equals( presa.AttenuazioneSATPass ) &&
						AttenuazioneTVOut.Equals( presa.AttenuazioneTVOut) &&
						AttenuazioneTVPass.Equals(presa.AttenuazioneTVPass ) : 
						false );
		}

		/// <summary>
		/// Hash comes from the base alone and ignores the fields added here, which Equals checks
		/// only after base.Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}

    
		#region proprieta di utilit√†

		/// <summary>
		/// Int views of the enums for index-based use; a setter accepts any int, and one outside
		/// the declared values makes UsoTxt or ConnettoreTxt return an empty string.
		/// </summary>
		public int UsoIdx
		{
			get { return (int)Uso; }
			set { Uso = (UsiPresa)value; }
		}

		public int ConnettoreIx
		{
			get { return (int)Connettore; }
			set { Connettore = (Connettori)value; }
		}

		public int IsPassanteIx
		{
			get { return IsPassante ? 1 : 0; }
			// Any nonzero value counts as pass-through, so 2 reads back as 1.
			set { IsPassante = value == 0 ? false : true; }
		}

		public bool IsUsoSAT
		{
			// True for every use except TV; IsUsoTV mirrors this by excluding only SAT.
			get { return ((Uso == UsiPresa.SAT) || (Uso == UsiPresa.SAT_E_TV) || (Uso == UsiPresa.SAT_TV)); }
		}

		public bool IsUsoTV
		{
			get { return ((Uso == UsiPresa.TV) || (Uso == UsiPresa.SAT_E_TV) || (Uso == UsiPresa.SAT_TV)); }
		}
	
		#endregion
		#endregion

		#region Implementazione di astratti
		public override string AltriDati
		{
			get { return string.Format("Uso: {0} - Tipo: {1} - Connettore: {2}", UsoTxt, TipoTxt, ConnettoreTxt); }
		}
	 		///<summary>
			///Restituisce testo con attenuazione e UM
			///</summary>
		public string AttenuazioneSATOutTxtUM
		{
			// Shows the loss only when the outlet carries satellite: 2.5 with Uso SAT gives "2.5
			// dB" (number in the current culture), while Uso TV gives "-".
			get { return ((Uso != UsiPresa.TV) ? string.Format("{0} dB", AttenuazioneSATOut) : "-"); }
		}
	 		///<summary>
			///Restituisce testo con attenuazione e UM
			///</summary>
		public string AttenuazioneSATPassTxtUM
		{
			// Needs both a satellite use and a pass-through outlet; a terminal SAT outlet shows
			// "-" whatever AttenuazioneSATPass holds.
			get { return ((Uso != UsiPresa.TV) && IsPassante ? string.Format("{0} dB", AttenuazioneSATPass) : "-"); }
		}

	 		///<summary>
			///Restituisce testo con attenuazione e UM
			///</summary>
		public string AttenuazioneTVOutTxtUM
		{
			get { return ((Uso != UsiPresa.SAT) ? string.Format("{0} dB", AttenuazioneTVOut) : "-"); }
		}
	 		///<summary>
			///Restituisce testo con attenuazione e UM
			///</summary>
		public string AttenuazioneTVPassTxtUM
		{
			get { return ((Uso != UsiPresa.SAT) && IsPassante ? string.Format("{0} dB", AttenuazioneTVPass) : "-"); }
		}

		public string UsoTxt
		{
			get 
			{
				switch (Uso)
				{
					case UsiPresa.SAT: return Language.ResStringheDataElement.Sat;
					case UsiPresa.TV: return Language.ResStringheDataElement.Tv;
					case UsiPresa.SAT_TV: return Language.ResStringheDataElement.Sat_Tv;
					case UsiPresa.SAT_E_TV : return Language.ResStringheDataElement.Sat_E_Tv;
					default: return string.Empty;
				}
			}
		}

		public string TipoTxt
		{
			get {	return (IsPassante ? Language.ResStringheDataElement.Passante : Language.ResStringheDataElement.Terminale); }
		}

		public string ConnettoreTxt
		{
			get 
			{
				switch (Connettore)
				{
					case Connettori.IEC_MASCHIO  : return Language.ResStringheDataElement.IEC_Maschio;
					case Connettori.IEC_FEMMINA: return Language.ResStringheDataElement.IEC_Femmina;
					case Connettori.F_FEMMINA: return Language.ResStringheDataElement.F_Femmina;
					case Connettori.IEC_MASCHIO_F_FEMMINA: return Language.ResStringheDataElement.IEC_Maschio_F_Femmina;
					case Connettori.IEC_FEMMINA_F_FEMMINA: return Language.ResStringheDataElement.IEC_Femmina_F_Femmina;
					default: return string.Empty;
				}
			}
		}
		#endregion

		#region Metodi custom per lavorare sulla singola instanza
		/// <summary>
		///	Copy rispetto a presa
		/// </summary>
		public void Copy(DePresa presa)
		{
			// Base fields first, then every field of this class; a field added later must be
			// copied here or clones will not equal their source.
			base.Copy(presa);
			Uso = presa.Uso;
			IsPassante = presa.IsPassante;
			Connettore = presa.Connettore;
			AttenuazioneSATOut  = presa.AttenuazioneSATOut;
			AttenuazioneSATPass = presa.AttenuazioneSATPass;
			AttenuazioneTVOut  = presa.AttenuazioneTVOut;
			AttenuazioneTVPass = presa.AttenuazioneTVPass;
		}
		#endregion

		#region Implementazione dei metodi di IConfigurable
		/// <summary>
		/// Deep clone
		/// </summary>
		public override Object Clone()
		{
			//clono il padre
			DePresa clone = new DePresa() {Id = Id};
			//personalizzo il clone
			clone.Copy(this);
			return clone;
		}


		/// <summary>
		/// Load da xmlNode
		/// </summary>
		public override void Load(XmlNode xmlNode)
		{
		 base.Load(xmlNode);
			// Enum values are read back as plain int casts with no range check, mirroring the
			// casts in Save.
			Uso = (UsiPresa)Applicazione.Utility.XmlCfg.XmlLoadInt(xmlNode, "Uso");
			IsPassante = Applicazione.Utility.XmlCfg.XmlLoadBool(xmlNode, "IsPassante");
			Connettore = (Connettori)Applicazione.Utility.XmlCfg.XmlLoadInt(xmlNode, "Connettore");
			AttenuazioneSATOut = Applicazione.Utility.XmlCfg.XmlLoadDouble(xmlNode, "AttenuazioneSATOut");
			AttenuazioneSATPass = Applicazione.Utility.XmlCfg.XmlLoadDouble(xmlNode, "AttenuazioneSATPass");
			AttenuazioneTVOut = Applicazione.Utility.XmlCfg.XmlLoadDouble(xmlNode, "AttenuazioneTVOut");
			AttenuazioneTVPass = Applicazione.Utility.XmlCfg.XmlLoadDouble(xmlNode, "AttenuazioneTVPass");
		}

		/// <summary>
		/// Save su xmlNode
		/// </summary>
		public override void Save(XmlNode xmlNode)
		{
			// Base data is written first into the same node, and every key here must match the one
			// read in Load.
			base.Save(xmlNode);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "Uso", (int)Uso);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "IsPassante", IsPassante);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "Connettore", (int)Connettore);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "AttenuazioneSATOut", AttenuazioneSATOut);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "AttenuazioneSATPass", AttenuazioneSATPass);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "AttenuazioneTVOut", AttenuazioneTVOut);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "AttenuazioneTVPass", AttenuazioneTVPass);
		}
		#endregion
	}
}

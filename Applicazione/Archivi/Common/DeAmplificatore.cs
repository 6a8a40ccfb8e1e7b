/*
 * Models an amplifier with input and output limits in dB, a power draw in W and a power supply
 * name. Equals, Copy, Load and Save each handle the base element first and then these four values,
 * and Clone builds a new instance with the same Id and fills it through Copy.
 */
using System;
using System.Xml;

namespace Applicazione.Archivi.Common
{
    public class DeAmplificatore : DataElement
    {

		/// <summary>
		/// Starts empty rather than null so Equals, which calls Alimentatore.Equals, works on a
		/// freshly built instance.
		/// </summary>
		public string Alimentatore { get; set; } = string.Empty;

		public DeAmplificatore()
        {
        }

        #region Property funzionali
        public double IngressoMax { get; set; }
        public double UscitaMax { get; set; }
        public double Consumo { get; set; }
        #endregion

        #region Implementazione di astratti

		/// <summary>
		/// Confronta due istanze.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Null or another type compares unequal; doubles are compared exactly and the supply
			// name with an ordinal, case-sensitive string comparison.
			DeAmplificatore amplificatore = obj as DeAmplificatore;
			return (amplificatore != null ?
						base.Equals(obj) 
						&& IngressoMax.Equals( amplificatore.IngressoMax ) &&
						UscitaMax.Equals( amplificatore.UscitaMax ) &&
						Consumo.Equals( amplificatore.Consumo ) &&
						Alimentatore.Equals( amplificatore.Alimentatore ) :
						false );
		}


		/// <summary>
		/// Hash comes from the base alone, so the four amplifier values never change it.
		/// </summary>
		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}
		#endregion

		#region Implementazione di implementati ancora astratti
		///<summary>
		///Restituisce testo con valore e UM
		///</summary>
		public string IngressoMaxTxtUM
		{
			// Formatted with the current culture, so 12.5 gives "12.5 dB" or "12,5 dB" depending
			// on locale.
			get { return string.Format("{0} dB", IngressoMax); }
		}
		///<summary>
		///Restituisce testo con valore e UM
		///</summary>
		public string UscitaMaxTxtUM
		{
			get { return string.Format("{0} dB", UscitaMax); }
		}
		///<summary>
		///Restituisce testo con valore e UM
		///</summary>
		public string ConsumoTxtUM
		{
			get { return string.Format("{0} W", Consumo); }
		}
		#endregion

		#region Metodi custom per lavorare sulla singola instanza
		/// <summary>
		///	Copy rispetto ad amplificatore
		/// </summary>
		public void Copy(DeAmplificatore amplificatore)
		{
			// Copies base data and then all four fields; a new field must be added here for clones
			// to equal their source.
			base.Copy(amplificatore);
			IngressoMax = amplificatore.IngressoMax;
			UscitaMax = amplificatore.UscitaMax;
			Consumo = amplificatore.Consumo;
			Alimentatore = amplificatore.Alimentatore;

		}
		#endregion

		#region Implementazione dei metodi di IConfigurable
		/// <summary>
		/// Deep clone
		/// </summary>
		public override Object Clone()
		{
			//clono il padre
			DeAmplificatore clone = new DeAmplificatore(){Id = Id};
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
		
			// Keys match those written in Save; the supply name is read as a string, the other
			// three as doubles.
			IngressoMax = Applicazione.Utility.XmlCfg.XmlLoadDouble(xmlNode, "IngressoMax");
			UscitaMax = Applicazione.Utility.XmlCfg.XmlLoadDouble(xmlNode, "UscitaMax");
			Consumo = Applicazione.Utility.XmlCfg.XmlLoadDouble(xmlNode, "Consumo");
			Alimentatore = Applicazione.Utility.XmlCfg.XmlLoadString(xmlNode, "Alimentatore");
		}

		/// <summary>
		/// Save su xmlNode
		/// </summary>
		public override void Save(XmlNode xmlNode)
		{
			base.Save(xmlNode);


			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "IngressoMax", IngressoMax);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "UscitaMax", UscitaMax);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "Consumo", Consumo);
			Applicazione.Utility.XmlCfg.XmlSaveValue(xmlNode, "Alimentatore", Alimentatore);
		}
		#endregion
	}
}

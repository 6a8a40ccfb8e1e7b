/*
 * Models a mixer/demixer with separate pass-through losses for the SAT and TV paths, both starting
 * at 3 dB. Copy, Clone, Equals, Load and Save each call the DataElement base first and then handle
 * the two loss values. Load and Save use the same attribute names, so a saved node loads back into
 * the same losses.
 */
using System;

namespace Applicazione.Archivi.Common
{
	public class DeMixDemix : DataElement
	{
		#region COSTRUTTORI
		public DeMixDemix()
			: base()
		{
			// Every instance is tagged with the demixdemix kind that the base class carries.
			TipoElemento = DataElement.Tipi.MIX_DEMIX;

			PerditaPassaggioSAT = 3.0F;
			PerditaPassaggioTV = 3.0F;
		}
		#endregion

		#region PROPRIETA
		public double PerditaPassaggioSAT { get; set; }
		public double PerditaPassaggioTV { get; set; }

		public string PerditaPassaggioSATTxt
		{
			get { return string.Format("Perdita passaggio SAT", PerditaPassaggioSAT); }
		}
		public string PerditaPassaggioSATTxtUM
		{
			get { return string.Format("{0} dB", PerditaPassaggioSAT); }
		}

		public string PerditaPassaggioTVTxt
		{
			get { return string.Format("Perdita passaggio TV", PerditaPassaggioTV); }
		}
		public string PerditaPassaggioTVTxtUM
		{
			get { return string.Format("{0} dB", PerditaPassaggioTV); }
		}

		public override string AltriDati
		{
			get
			{
				return base.AltriDati;
			}
		}
		#endregion

		#region OVERRIDE
		/// <summary>
		/// Objects are equal only when the other object is a DeMixDemix, the base fields match and
		/// both losses are exactly equal; the doubles are compared with !=, so 3.0 and 3.0000001
		/// count as different.
		/// </summary>
		public override bool Equals(object obj)
		{
			DeMixDemix p = obj as DeMixDemix;
			if (p == null)
				return false;
			if (!base.Equals(obj))
				return false;

			if (this.PerditaPassaggioSAT != p.PerditaPassaggioSAT)
				return false;
			if (this.PerditaPassaggioTV != p.PerditaPassaggioTV)
				return false;

			return true;
		}
		/// <summary>
		/// The hash comes from the base alone, and objects equal here also pass base.Equals, so
		/// they get matching hashes as long as the base hash follows base.Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public void Copy(DeMixDemix item)
		{
			base.Copy(item);

			this.PerditaPassaggioSAT = item.PerditaPassaggioSAT;
			this.PerditaPassaggioTV = item.PerditaPassaggioTV;
		}
		public override object Clone()
		{
			// Id is set in the initializer before Copy, so the clone keeps the same Id whatever
			// base.Copy does.
			DeMixDemix clone = new DeMixDemix { Id = this.Id };
			clone.Copy(this);
			return clone;
		}
		#endregion

		#region LOAD & SAVE
		public override void Load(System.Xml.XmlNode xmlNode)
		{
			// Base attributes are read first, then the two losses replace the constructor
			// defaults.
			base.Load(xmlNode);

			this.PerditaPassaggioSAT = Tools.XML.GetAttributeFloat(xmlNode, "PerditaPassaggioSAT");
			this.PerditaPassaggioTV = Tools.XML.GetAttributeFloat(xmlNode, "PerditaPassaggioTV");
		}
		public override void Save(System.Xml.XmlNode xmlNode)
		{
			base.Save(xmlNode);

			Tools.XML.SetAttribute(xmlNode, "PerditaPassaggioSAT", PerditaPassaggioSAT);
			Tools.XML.SetAttribute(xmlNode, "PerditaPassaggioTV", PerditaPassaggioTV);
		}
		#endregion
	}
}

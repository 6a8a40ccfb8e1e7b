/*
 * Extends CatalogItem with two counts, several double values, a PowerSupplyType switch, a text
 * field and a list of Attenuator objects. The constructor seeds defaults from embedded data, and
 * CopyFrom and Clone copy every value, cloning each attenuator. ReadXml and WriteXml call the base
 * first, then handle the added values and a container element holding one child per attenuator.
 * Display properties turn Tipo and the attenuator list into text, and SplitPowerSupplies breaks
 * Alimentatore into entries.
 */
namespace Installation
{
    public class OpticalPowerSupply : CatalogItem
	{
		private int _numeroUsciteOttiche = default(int); // NumeroUsciteOttiche
		private double _potenzaOttica = default(double); // PotenzaOttica
		private int _numeroNodiOtticiSupportati = default(int); // NumeroNodiOtticiSupportati
		private double _consumo = default(double); // Consumo
		private OpticalPowerSupply.PowerSupplyType _tipo = default(OpticalPowerSupply.PowerSupplyType); // Tipo
		private double _tensioneMassimaIngresso = default(double); // TensioneMassimaIngresso
		private double _potenzaMassimaIngresso = default(double); // PotenzaMassimaIngresso
		private double _potenzaMinimaIngresso = default(double); // PotenzaMinimaIngresso
		/// <summary>
		/// The list starts empty, not null. ReadXml and CopyFrom clear and refill this same
		/// instance, but the setter can still replace it.
		/// </summary>
		private System.Collections.Generic.List<Attenuator> _attenuatoriCompatibili = new System.Collections.Generic.List<Attenuator>(); // AttenuatoriCompatibili
		private string _alimentatore = string.Empty;

        public OpticalPowerSupply()
		{
			// The arguments advance by 4 after each Int32 and by 8 after each double, so each read
			// takes the next value in sequence. NumeroUsciteOttiche gets no default here and stays
			// 0.
			TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(195343);
			TensioneMassimaIngresso = EmbeddedData2.ReadDouble(195347);
			PotenzaOttica = EmbeddedData2.ReadDouble(195355);
			NumeroNodiOtticiSupportati = EmbeddedData2.ReadInt32(195363);
			Consumo = EmbeddedData2.ReadDouble(195367);
			Tipo = (OpticalPowerSupply.PowerSupplyType)EmbeddedData2.ReadInt32(195375);
			PotenzaMinimaIngresso = EmbeddedData2.ReadDouble(195379);
			PotenzaMassimaIngresso = EmbeddedData2.ReadDouble(195387);
		}

		
		public int NumeroUsciteOttiche
        {
			get { return _numeroUsciteOttiche; }
			set { _numeroUsciteOttiche = value; }
		}
		public double PotenzaOttica
        {
			get { return this._potenzaOttica; }
			set { this._potenzaOttica = value; }
		}
		public int NumeroNodiOtticiSupportati
        {
			get { return this._numeroNodiOtticiSupportati; }
			set { this._numeroNodiOtticiSupportati = value; }
		}
		public double Consumo
        {
			get { return this._consumo; }
			set { this._consumo = value; }
		}
		public OpticalPowerSupply.PowerSupplyType Tipo
        {
			get { return _tipo; }
			set { _tipo = value; }
		}
		public double TensioneMassimaIngresso
        {
			get { return this._tensioneMassimaIngresso; }
			set { this._tensioneMassimaIngresso = value; }
		}
		public double PotenzaMassimaIngresso
        {
			get { return _potenzaMassimaIngresso; }
			set { _potenzaMassimaIngresso = value; }
		}
		public double PotenzaMinimaIngresso
        {
			get { return _potenzaMinimaIngresso; }
			set { _potenzaMinimaIngresso = value; }
		}
		public System.Collections.Generic.List<Attenuator> AttenuatoriCompatibili
        {
			get { return _attenuatoriCompatibili; }
			set { _attenuatoriCompatibili = value; }
		}
		public string Alimentatore
        {
			get { return _alimentatore; }
			set { _alimentatore = value; }
		}

        /// <summary>
        /// base.Equals runs first, then every added scalar, then the attenuator lists.
        /// SequenceEqual compares the lists element by element in order, so the same attenuators in
        /// a different order count as unequal, and a null list on either side throws
        /// ArgumentNullException. For null or a non-OpticalPowerSupply, the result comes from an
        /// embedded integer, true when it is nonzero.
        /// </summary>
        public override bool Equals(object obj)
        {
            OpticalPowerSupply loEmbedded = obj as OpticalPowerSupply;
            if (loEmbedded != null)
            {
                if (base.Equals(obj))
                    if (NumeroUsciteOttiche == loEmbedded.NumeroUsciteOttiche)
                        if (PotenzaOttica == loEmbedded.PotenzaOttica)
                            if (NumeroNodiOtticiSupportati == loEmbedded.NumeroNodiOtticiSupportati)
                                if (Consumo == loEmbedded.Consumo)
                                    if (Tipo == loEmbedded.Tipo)
                                        if (PotenzaMinimaIngresso == loEmbedded.PotenzaMinimaIngresso)
                                            if (PotenzaMassimaIngresso == loEmbedded.PotenzaMassimaIngresso)
                                                if (Alimentatore == loEmbedded.Alimentatore)
                                                    if (TensioneMassimaIngresso == loEmbedded.TensioneMassimaIngresso)
                                                        if (System.Linq.Enumerable.SequenceEqual(AttenuatoriCompatibili, loEmbedded.AttenuatoriCompatibili))
                                                            return true;
                return false;
            }
            return EmbeddedData2.ReadInt32(195311) != 0;
        }
        /// <summary>
        /// Uses only the base hash, so supplies that differ only in the values added here share a
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The format string depends on Tipo, with NumeroUsciteOttiche as argument 0 and
        /// NumeroNodiOtticiSupportati as argument 1. A Tipo outside the two enum members, which
        /// TipoIx or ReadXml can set, gives an empty string.
        /// </summary>
        public override string AltriDati
        {
            get 
            {
                switch (Tipo)
                {
                    case PowerSupplyType.Standard:
                        return string.Format(ResourceDataReader.ReadPackedString(187631), NumeroUsciteOttiche, this.NumeroNodiOtticiSupportati);
                    case PowerSupplyType.Alternative:
                        return string.Format(ResourceDataReader.ReadPackedString(187748), NumeroUsciteOttiche, this.NumeroNodiOtticiSupportati);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// A null or empty Alimentatore gives an empty list. If the text contains the marker
        /// string, it is split on one character read from embedded data and each piece is trimmed;
        /// Split keeps empty pieces, so two adjacent separators add an empty entry. Otherwise the
        /// whole text is the only entry, untrimmed.
        /// </summary>
        public System.Collections.Generic.List<string> SplitPowerSupplies()
        {
            System.Collections.Generic.List<string> loRetVal = new System.Collections.Generic.List<string>();
            if (!string.IsNullOrEmpty(this.Alimentatore))
            {
                if (this.Alimentatore.Contains(ResourceDataReader.ReadPackedString(187243)))
                {
                    foreach(string loAlm in this.Alimentatore.Split(new char[] { (char)EmbeddedData2.ReadInt32(195327) }))
                        loRetVal.Add(loAlm.Trim());
                }
                else
                    loRetVal.Add(this.Alimentatore);
            }
			return loRetVal;
        }

		public object Informazioni
        {
			get => string.Empty;
        }

		public string TipoTxt
        {
			get
			{
				switch (Tipo)
				{
					case PowerSupplyType.Standard:
						return ResourceDataReader.ReadPackedString(80428);
					case PowerSupplyType.Alternative:
						return ResourceDataReader.ReadPackedString(153352);
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Integer view of Tipo with no range check: setting 1 selects Alternative, while setting 7
		/// stores an undefined value for which TipoTxt and AltriDati return empty.
		/// </summary>
		public int TipoIx
        {
			get => (int)Tipo;
			set => Tipo = (OpticalPowerSupply.PowerSupplyType)value;
        }

        /// <summary>
        /// The separator is empty for the first attenuator and set after it, so it appears only
        /// between items: three attenuators give item, separator item, separator item. An empty
        /// list gives an empty string.
        /// </summary>
        public string AttenuatoriCompatibiliTxt
        {
            get
            {
                string loRetVal = string.Empty;
                string loSeparatore = string.Empty;
                foreach(Attenuator loAtt in this.AttenuatoriCompatibili)
                {
                    loRetVal += string.Format(ResourceDataReader.ReadPackedString(187159), loSeparatore, loAtt.Codice, loAtt.Valore);
                    loSeparatore = ResourceDataReader.ReadPackedString(43185);
                }
                return loRetVal;
            }
        }
        /// <summary>
        /// Unlike AttenuatoriCompatibiliTxt, this starts from a resource prefix and sets the
        /// separator before the loop, so every item, the first included, is preceded by it. An
        /// empty list returns just the prefix.
        /// </summary>
        public string AttenuatoriCompatibiliPerProperty
        {
            get
            {
                string loRetVal = ResourceDataReader.ReadPackedString(187198);
                string loSeparatore = ResourceDataReader.ReadPackedString(43185);
                foreach(Attenuator loAtt in this.AttenuatoriCompatibili)
                {
                    loRetVal += string.Format(ResourceDataReader.ReadPackedString(187159), loSeparatore, loAtt.Codice, loAtt.Valore);
                    loSeparatore = ResourceDataReader.ReadPackedString(43185);
                }
                return loRetVal;
            }
        }



        /// <summary>
        /// The list is cleared and refilled with a Clone of each source attenuator rather than the
        /// same references. This object keeps its own list instance.
        /// </summary>
        public void CopyFrom(OpticalPowerSupply coSrc)
        {
            base.CopyFrom(coSrc);
            NumeroUsciteOttiche = coSrc.NumeroUsciteOttiche;
            PotenzaOttica = coSrc.PotenzaOttica;
            NumeroNodiOtticiSupportati = coSrc.NumeroNodiOtticiSupportati;
            Consumo = coSrc.Consumo;
            Tipo = coSrc.Tipo;
            PotenzaMinimaIngresso = coSrc.PotenzaMinimaIngresso;
            PotenzaMassimaIngresso = coSrc.PotenzaMassimaIngresso;
            TensioneMassimaIngresso = coSrc.TensioneMassimaIngresso;
            Alimentatore = coSrc.Alimentatore;
            AttenuatoriCompatibili.Clear();
            foreach (Attenuator loAtt in coSrc.AttenuatoriCompatibili)
                this.AttenuatoriCompatibili.Add(loAtt.Clone());
        }

        /// <summary>
        /// The new instance gets constructor defaults first, then its Id is set explicitly and
        /// CopyFrom overwrites the rest.
        /// </summary>
        public override object Clone()
        {
            OpticalPowerSupply loRetVal = new OpticalPowerSupply() { Id = this.Id };
            loRetVal.CopyFrom(this);
            return loRetVal;
        }

        /// <summary>
        /// TensioneMassimaIngresso is not read here, so it keeps the value the object already had.
        /// Tipo is cast from the stored integer with no range check.
        /// </summary>
        public override void ReadXml(System.Xml.XmlNode coSrc)
        {
            base.ReadXml(coSrc);
            NumeroUsciteOttiche = XmlHelper.ReadValue(coSrc, ResourceDataReader.ReadPackedString(155135));
            PotenzaOttica = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(10547));
            NumeroNodiOtticiSupportati = XmlHelper.ReadValue(coSrc, ResourceDataReader.ReadPackedString(155269));
            Consumo = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(150036));
            Tipo = (OpticalPowerSupply.PowerSupplyType)XmlHelper.ReadValue(coSrc, ResourceDataReader.ReadPackedString(41900));
            PotenzaMinimaIngresso = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(162278));
            PotenzaMassimaIngresso = XmlHelper.ReadDistance(coSrc, ResourceDataReader.ReadPackedString(162470));
            Alimentatore = XmlHelper.ReadText(coSrc, ResourceDataReader.ReadPackedString(148864));
            // The list is cleared before the lookup, so a node without the container element
            // leaves it empty. The indexer returns the first child element with that name, and
            // every one of its child nodes, of any type or name, becomes an Attenuator.
            AttenuatoriCompatibili.Clear();
            System.Xml.XmlNode loNode = coSrc[ResourceDataReader.ReadPackedString(187213)];
            if (loNode != null)
                foreach (System.Xml.XmlNode loAttNode in loNode.ChildNodes)
                {
                    Attenuator loAtt = new Attenuator();
                    loAtt.ReadXml(loAttNode);
                    this.AttenuatoriCompatibili.Add(loAtt);
                }
        }

        /// <summary>
        /// Tipo is saved as its int value. TensioneMassimaIngresso is not written.
        /// </summary>
        public override void WriteXml(System.Xml.XmlNode coDst)
        {
            base.WriteXml(coDst);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(155135), NumeroUsciteOttiche);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(10547), PotenzaOttica);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(155269), NumeroNodiOtticiSupportati);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(150036), Consumo);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(41900), (int)Tipo);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(162278), PotenzaMinimaIngresso);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(162470), PotenzaMassimaIngresso);
            XmlHelper.SetXmlValue(coDst, ResourceDataReader.ReadPackedString(148864), Alimentatore);
            // ReadXml finds this container by the same key but ignores the child key. The
            // container is appended to coDst only after all attenuator children are added, in list
            // order.
            System.Xml.XmlNode loNode = XmlHelper.CreateNode(coDst, ResourceDataReader.ReadPackedString(187213));
            foreach(Attenuator loAtt in this.AttenuatoriCompatibili)
            {
                System.Xml.XmlNode loAttNode = XmlHelper.CreateNode(loNode, ResourceDataReader.ReadPackedString(187236));
                loAtt.WriteXml(loAttNode);
                loNode.AppendChild(loAttNode);
            }
			coDst.AppendChild(loNode);
        }

        /// <summary>
        /// The numbers 0 and 1 are what WriteXml stores and TipoIx exposes, so renumbering changes
        /// how saved data and integer settings are read.
        /// </summary>
        public enum PowerSupplyType
        {
            Standard = 0,
            Alternative = 1
        }
    } // OpticalPowerSupply

} // Installation

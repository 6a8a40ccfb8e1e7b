/*
 * Holds a splitter catalog entry on top of the CatalogItem2 base: an output count, TV and SAT
 * attenuation, passage and separation values, and a connector type. The constructor seeds every
 * value from EmbeddedData2, and the setters, CopyFrom or ReadXml can replace them later. The text
 * properties turn the numbers into dB strings, dropping any value that is not above its
 * EmbeddedData2 threshold, and AltriDati joins some of them into one summary line. Equals,
 * CopyFrom and the XML pair each call the base class first and then handle the same eight values,
 * so a new value has to be added to all of them.
 */
using System;
using System.Xml;

namespace Installation
{
    public class SplitterSettings : CatalogItem2
    {
        /// <summary>
        /// These backing fields are written by the constructor, CopyFrom and ReadXml, and the rest
        /// of the class reads them only through the properties.
        /// </summary>
        private int numeroUscite;
        private double attenuazioneTV;
        private double passaggioTV;
        private double separazioneTV;
        private double attenuazioneSAT;
        private double passaggioSAT;
        private double separazioneSAT;
        private ActiveState tipoConnettore;

        #region Costruttori
        public SplitterSettings()
            : base()
        {
            // Defaults come from fixed EmbeddedData2 offsets. Each offset is 4 past the previous
            // one after an Int32 and 8 past it after a Double, so moving or resizing one read
            // shifts all the reads after it.
            this.TipoElemento = (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(195911);
            this.NumeroUscite = EmbeddedData2.ReadInt32(195915);
            this.AttenuazioneTV = EmbeddedData2.ReadDouble(195919);
            this.AttenuazioneSAT = EmbeddedData2.ReadDouble(195927);
            this.PassaggioTV = EmbeddedData2.ReadDouble(195935);
            this.PassaggioSAT = EmbeddedData2.ReadDouble(195943);
            this.SeparazioneTV = EmbeddedData2.ReadDouble(195951);
            this.SeparazioneSAT = EmbeddedData2.ReadDouble(195959);
            this.TipoConnettore = (ActiveState)EmbeddedData2.ReadInt32(195967);
        }
        #endregion

        #region Properties
        public int NumeroUscite
        {
            get { return numeroUscite; }
            set { numeroUscite = value; }
        }
        public double AttenuazioneTV
        {
            get { return attenuazioneTV; }
            set { attenuazioneTV = value; }
        }
        public double PassaggioTV
        {
            get { return passaggioTV; }
            set { passaggioTV = value; }
        }
        public double SeparazioneTV
        {
            get { return separazioneTV; }
            set { separazioneTV = value; }
        }
        public double AttenuazioneSAT
        {
            get { return attenuazioneSAT; }
            set { attenuazioneSAT = value; }
        }
        public double PassaggioSAT
        {
            get { return passaggioSAT; }
            set { passaggioSAT = value; }
        }
        public double SeparazioneSAT
        {
            get { return separazioneSAT; }
            set { separazioneSAT = value; }
        }
        public ActiveState TipoConnettore
        {
            get { return tipoConnettore; }
            set { tipoConnettore = value; }
        }
        /// <summary>
        /// Exposes the connector enum as its integer value. The setter casts any int to
        /// ActiveState, and a C# enum cast does not check that the value is a defined member.
        /// </summary>
        public int TipoConnettoreIx
        {
            get { return (int)this.TipoConnettore; }
            set { this.TipoConnettore = (ActiveState)value; }
        }
        #endregion

        #region Equals
        public override bool Equals(object obj)
        {
            // Any object that is not a SplitterSettings, null included, fails the cast and falls
            // through to false.
            SplitterSettings dt = obj as SplitterSettings;
            if (dt != null)
            {
                // The base comparison runs first, and the doubles are then compared with exact ==,
                // so two values that differ only in their last bits count as different.
                if (base.Equals(obj) &&
                    this.NumeroUscite == dt.NumeroUscite &&
                    this.AttenuazioneTV == dt.AttenuazioneTV &&
                    this.AttenuazioneSAT == dt.AttenuazioneSAT &&
                    this.PassaggioTV == dt.PassaggioTV &&
                    this.PassaggioSAT == dt.PassaggioSAT &&
                    this.SeparazioneTV == dt.SeparazioneTV &&
                    this.SeparazioneSAT == dt.SeparazioneSAT &&
                    this.TipoConnettore == dt.TipoConnettore)
                    return true;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Every pair that Equals accepts also satisfies base.Equals, so the base hash stays
            // consistent with Equals whenever the base pair is consistent.
            return base.GetHashCode();
        }
        #endregion

        #region Implementazione abstract base
        public override string AltriDati
        {
            get
            {
                // When the output count matches the stored reference value, the prefix is left
                // out. Otherwise, for example with 4 outputs, the prefix is "4 Uscite - ".
                string roStr = NumeroUscite == EmbeddedData2.ReadInt32(195855) ? "" : string.Format("{0} Uscite - ", NumeroUscite);
                // Only the attenuation and passage texts go into this line, while separation is
                // left out. With 4 outputs, AttenuazioneTxt "3.5 dB TV" and PassaggioTxt "12.4 dB
                // SAT", the result is "4 Uscite - 3.5 dB TV - 12.4 dB SAT".
                return string.Format("{0}{1} - {2}", roStr, this.AttenuazioneTxt, this.PassaggioTxt);
            }
        }
        public string TipoConnettoreTxt
        {
            get
            {
                // Only E2000_APC produces visible text, and every other state yields an empty
                // string.
                switch (this.TipoConnettore)
                {
                    case ActiveState.NonPresente:
                        return "";
                    case ActiveState.E2000_APC:
                        return "E2000/APC";
                    default:
                        return string.Empty;
                }
            }
        }
        public string AttenuazioneTxt
        {
            get
            {
                string risultato = string.Empty;
                string separatore = string.Empty;
                // The separator stays empty until one part has been written, so " - " only goes
                // between parts. With TV 3.5 and SAT 12.4, both above their thresholds, the result
                // is "3.5 dB TV - 12.4 dB SAT". If only SAT passes, it is "12.4 dB SAT", and if
                // neither passes, the result is empty.
                if (this.AttenuazioneTV > EmbeddedData2.ReadDouble(195863))
                {
                    // The "##0.0" format always shows one decimal and at least one integer digit,
                    // so 0.5 gives "0.5" and 1234.56 gives "1234.6".
                    risultato += separatore + string.Format("{0:##0.0} dB TV", this.AttenuazioneTV);
                    separatore = " - ";
                }
                if (this.AttenuazioneSAT > EmbeddedData2.ReadDouble(195871))
                {
                    risultato += separatore + string.Format("{0:##0.0} dB SAT", this.AttenuazioneSAT);
                    separatore = " - ";
                }
                return risultato;
            }
        }
        public string PassaggioTxt
        {
            get
            {
                string risultato = string.Empty;
                string separatore = string.Empty;
                // Follows the same threshold and separator pattern as AttenuazioneTxt, using its
                // own pair of thresholds.
                if (this.PassaggioTV > EmbeddedData2.ReadDouble(195879))
                {
                    risultato += separatore + string.Format("{0:##0.0} dB TV", this.PassaggioTV);
                    separatore = " - ";
                }
                if (this.PassaggioSAT > EmbeddedData2.ReadDouble(195887))
                {
                    risultato += separatore + string.Format("{0:##0.0} dB SAT", this.PassaggioSAT);
                    separatore = " - ";
                }
                return risultato;
            }
        }
        public string SeparazioneTxt
        {
            get
            {
                string risultato = string.Empty;
                string separatore = string.Empty;
                // Follows the same pattern again with the separation thresholds.
                if (this.SeparazioneTV > EmbeddedData2.ReadDouble(195895))
                {
                    risultato += separatore + string.Format("{0:##0.0} dB TV", this.SeparazioneTV);
                    separatore = " - ";
                }
                if (this.SeparazioneSAT > EmbeddedData2.ReadDouble(195903))
                {
                    risultato += separatore + string.Format("{0:##0.0} dB SAT", this.SeparazioneSAT);
                    separatore = " - ";
                }
                return risultato;
            }
        }
        /// <summary>
        /// Unlike the combined texts above, these single-value strings apply no threshold, so a
        /// zero value still shows as "0.0 dB".
        /// </summary>
        public string AttenuazioneSATTxtUM
        {
            get { return string.Format("{0:##0.0} dB", this.AttenuazioneSAT); }
        }
        public string PassaggioSATTxtUM
        {
            get { return string.Format("{0:##0.0} dB", this.PassaggioSAT); }
        }
        public string SeparazioneSATTxtUM
        {
            get { return string.Format("{0:##0.0} dB", this.SeparazioneSAT); }
        }
        public string AttenuazioneTVTxtUM
        {
            get { return string.Format("{0:##0.0} dB", this.AttenuazioneTV); }
        }
        public string PassaggioTVTxtUM
        {
            get { return string.Format("{0:##0.0} dB", this.PassaggioTV); }
        }
        public string SeparazioneTVTxtUM
        {
            get { return string.Format("{0:##0.0} dB", this.SeparazioneTV); }
        }
        #endregion

        #region API
        /// <summary>
        /// The value argument must not be null, because its members are read directly. Base fields
        /// are copied first and then the eight splitter values.
        /// </summary>
        public void CopyFrom(SplitterSettings value)
        {
            base.CopyFrom(value);
            this.NumeroUscite = value.NumeroUscite;
            this.AttenuazioneTV = value.AttenuazioneTV;
            this.AttenuazioneSAT = value.AttenuazioneSAT;
            this.PassaggioTV = value.PassaggioTV;
            this.PassaggioSAT = value.PassaggioSAT;
            this.SeparazioneTV = value.SeparazioneTV;
            this.SeparazioneSAT = value.SeparazioneSAT;
            this.TipoConnettore = value.TipoConnettore;
        }
        public override object Clone()
        {
            // The constructor first loads the EmbeddedData2 defaults, and CopyFrom then overwrites
            // them. The Id is assigned explicitly before the copy.
            SplitterSettings dt = new SplitterSettings();
            dt.Id = this.Id;
            dt.CopyFrom(this);
            return dt;
        }
        #endregion

        #region IXMLStore Members
        public override void ReadXml(XmlNode node)
        {
            base.ReadXml(node);
            // The element names here must match the ones WriteXml uses. The dB values are read
            // through ReadDistance and the two integer values through ReadValue.
            this.NumeroUscite = XmlHelper.ReadValue(node, "NumeroUscite");
            this.AttenuazioneTV = XmlHelper.ReadDistance(node, "AttenuazioneTV");
            this.AttenuazioneSAT = XmlHelper.ReadDistance(node, "AttenuazioneSAT");
            this.PassaggioTV = XmlHelper.ReadDistance(node, "PassaggioTV");
            this.PassaggioSAT = XmlHelper.ReadDistance(node, "PassaggioSAT");
            this.SeparazioneTV = XmlHelper.ReadDistance(node, "SeparazioneTV");
            this.SeparazioneSAT = XmlHelper.ReadDistance(node, "SeparazioneSAT");
            // The stored integer is cast back to ActiveState without any check, matching the (int)
            // cast used when writing.
            this.TipoConnettore = (ActiveState)XmlHelper.ReadValue(node, "TipoConnettore");
        }
        public override void WriteXml(System.Xml.XmlNode node)
        {
            base.WriteXml(node);
            // Element order differs from ReadXml (SAT attenuation is written before TV), but
            // reading is done by name, so the order does not affect a round trip.
            XmlHelper.SetXmlValue(node, "NumeroUscite", this.NumeroUscite);
            XmlHelper.SetXmlValue(node, "AttenuazioneSAT", this.AttenuazioneSAT);
            XmlHelper.SetXmlValue(node, "AttenuazioneTV", this.AttenuazioneTV);
            XmlHelper.SetXmlValue(node, "PassaggioTV", this.PassaggioTV);
            XmlHelper.SetXmlValue(node, "PassaggioSAT", this.PassaggioSAT);
            XmlHelper.SetXmlValue(node, "SeparazioneTV", this.SeparazioneTV);
            XmlHelper.SetXmlValue(node, "SeparazioneSAT", this.SeparazioneSAT);
            XmlHelper.SetXmlValue(node, "TipoConnettore", (int)this.TipoConnettore);
        }
        #endregion
    }
}

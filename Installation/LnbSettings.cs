using System;
using System.Xml;

namespace Installation
{
   /// <summary>
   /// Classe per la gestione dell'elemento LNB
   /// </summary>

   public class LnbSettings : CatalogItem2
   {
      #region Attributi

      private int m_NumeroUscite;
      private double m_Guadagno;
      private double m_Consumo;
      private double m_CifraDiRumore;
      private CableType m_TipoLNB;


      #endregion Attributi

      #region Metodi

      /// <summary> Costruttore </summary>
      public LnbSettings()
      {
         // Defaults come from embedded data, so a new instance is fully set before any XML or copy
         // overwrites it; Clone depends on this constructor running first.
         TipoElemento = (ItemType) EmbeddedData2.ReadInt32(196775);
         NumeroUscite = EmbeddedData2.ReadInt32(196779);
         Guadagno = EmbeddedData2.ReadDouble(196783);
         CifraDiRumore = EmbeddedData2.ReadDouble(196791);
         Consumo = EmbeddedData2.ReadDouble(196799);
         TipoLNB = (CableType) EmbeddedData2.ReadInt32(196807);
      }



      /// <summary> Gestione Numero Uscite </summary>
      public int NumeroUscite
      {
         get { return m_NumeroUscite; }
         set { m_NumeroUscite=value; }
      }


      /// <summary> Gestione Guadagno </summary>
      public double Guadagno
      {
         get { return m_Guadagno; }
         set { m_Guadagno=value; }
      }
      

      /// <summary> Gestione Consumo </summary>
      public double Consumo
      {
         get { return m_Consumo; }
         set { m_Consumo=value; }
      }


      /// <summary> Gestione Cifra di rumore </summary>
      public double CifraDiRumore
      {
         get { return m_CifraDiRumore; }
         set { m_CifraDiRumore=value; }
      }


      /// <summary> Gestione TipoLNB </summary>
      public CableType TipoLNB
      {
         get { return m_TipoLNB; }
         set { m_TipoLNB=value; }
      }




      /// <summary> Ridefinizione del test di uguaglianza </summary>
      /// <param name="p_Oggetto">Oggetto</param>
      /// <returns>Esito uguaglianza</returns>
      public override bool Equals(object p_Oggetto)
      {
         LnbSettings k_Obj = p_Oggetto as LnbSettings;
         if(k_Obj == null) return false;

         // Equality also depends on the base item fields, and the doubles are compared exactly, so
         // a value that went through an XML round trip must come back bit for bit to stay equal.
         return base.Equals(p_Oggetto) &&
                NumeroUscite == k_Obj.NumeroUscite &&
                Guadagno == k_Obj.Guadagno &&
                CifraDiRumore == k_Obj.CifraDiRumore &&
                Consumo == k_Obj.Consumo &&
                TipoLNB == k_Obj.TipoLNB;
      }



      /// <summary> Restituisce il codice hash </summary>
      /// <returns>Integer</returns>
      public override int GetHashCode()
      {
         // Only the base hash is used, so LNBs that differ only in the fields declared here share
         // a hash code; that is consistent with Equals, which needs base equality too.
         return base.GetHashCode();
      }



      /// <summary> Metodo che restituisce Guadagno con unità di misura </summary>
      public string GuadagnoTxtUM
      {
         get
         {
            return string.Format(ResourceDataReader.ReadPackedString(187960), Guadagno);
         }
      }



      /// <summary> Metodo che restituisce Cifra di Rumore con unità di misura </summary>
      public string CifraDiRumoreTxtUM
      {
         get
         {
            // Noise figure shares the format string used for gain, so both show with the same unit
            // text.
            return string.Format(ResourceDataReader.ReadPackedString(187960), CifraDiRumore);
         }
      }



      /// <summary> Metodo che restituisce Consumo con unità di misura </summary>
      public string ConsumoTxtUM
      {
         get
         {
            return string.Format(ResourceDataReader.ReadPackedString(189367), Consumo);
         }
      }



      /// <summary> Metodo che restituisce il tipo LNB sotto forma di stringa </summary>
      public string TipoLNBTxt
      {
         get
         {
            switch(TipoLNB)
            {
            case CableType.Value0:
               return ResourceDataReader.ReadPackedString(153033);
            case CableType.Value1:
               return ResourceDataReader.ReadPackedString(149121);
            case CableType.Value2:
               return ResourceDataReader.ReadPackedString(155728);
            case CableType.Value3:
               return ResourceDataReader.ReadPackedString(155741);
            case CableType.Value4:
               return ResourceDataReader.ReadPackedString(155750);
            case CableType.Value5:
               return ResourceDataReader.ReadPackedString(155759);
            // A TipoLNB outside the six handled values, for example one set through TipoLNBIdx or
            // read from XML, shows as empty text rather than failing.
            default:
               return string.Empty;
            }
         }
      }


      /// <summary> Gestione indice tipologia LNB </summary>
      public int TipoLNBIdx
      {
         get { return (int) TipoLNB; }
         // Any integer is accepted and cast without a range check; an out-of-range index only
         // shows up as empty text in TipoLNBTxt.
         set { TipoLNB = (CableType) value; }
      }


      /// <summary> Descrizione degli altri parametri </summary>
      public override string AltriDati
      {
         get
         {
            return string.Format(ResourceDataReader.ReadPackedString(189614), TipoLNBTxt, Guadagno, CifraDiRumore);
         }
      }


      #endregion Metodi






      #region Metodi Pubblici

      /// <summary> Copia i dati da un altro LNB </summary>
      /// <param name="p_DaCopiare"></param>
      public void CopyFrom(LnbSettings p_DaCopiare)
      {
         // Common fields are copied first, then the LNB-specific ones; a null argument throws on
         // the base call.
         base.CopyFrom(p_DaCopiare);

         NumeroUscite = p_DaCopiare.NumeroUscite;
         Guadagno = p_DaCopiare.Guadagno;
         Consumo = p_DaCopiare.Consumo;
         CifraDiRumore = p_DaCopiare.CifraDiRumore;
         TipoLNB = p_DaCopiare.TipoLNB;
      }



      /// <summary> Metodo di clonazione dell'oggetto </summary>
      /// <returns></returns>
      public override object Clone()
      {
         LnbSettings k_Temp = new LnbSettings();

         k_Temp.Id = Id;
         // The identifier is set here as well as any copied by the base CopyFrom, so the clone
         // keeps the same Id as this instance.
         k_Temp.CopyFrom(this);

         return k_Temp;
      }


      #endregion Metodi Pubblici





      #region Metodi Privati

      /// <summary> Interpreta e aggiorna informazioni elemento </summary>
      /// <param name="p_NodoElemento">Nodo XML relativo all'elemento</param>
      public override void ReadXml(XmlNode p_NodoElemento)
      {
         // Interpreta informazioni comuni a tutti gli elementi
         base.ReadXml(p_NodoElemento);
         // Interpreta informazioni per LNB
         NumeroUscite = XmlHelper.ReadValue(p_NodoElemento, ResourceDataReader.ReadPackedString(157398));
         // Gain, consumption and noise figure are read with the same reader used for distances, so
         // they must be stored in the numeric form it accepts.
         Guadagno = XmlHelper.ReadDistance(p_NodoElemento, ResourceDataReader.ReadPackedString(189701));
         Consumo = XmlHelper.ReadDistance(p_NodoElemento, ResourceDataReader.ReadPackedString(150036));
         CifraDiRumore = XmlHelper.ReadDistance(p_NodoElemento, ResourceDataReader.ReadPackedString(155795));
         // The type is stored as its integer value, matching the cast in WriteXml, so reordering
         // the CableType members would change the meaning of saved files.
         TipoLNB = (CableType) XmlHelper.ReadValue(p_NodoElemento, ResourceDataReader.ReadPackedString(189742));
      }



      /// <summary> Restituisce le informazioni per uno specifico elemento </summary>
      /// <param name="p_NodoElemento">Nodo XML relativo all'elemento</param>
      public override void WriteXml(XmlNode p_NodoElemento)
      {
         // The element names written here must stay the same as the ones read in ReadXml, or saved
         // LNBs will not load back.
         base.WriteXml(p_NodoElemento);

         XmlHelper.SetXmlValue(p_NodoElemento, ResourceDataReader.ReadPackedString(157398), NumeroUscite);
         XmlHelper.SetXmlValue(p_NodoElemento, ResourceDataReader.ReadPackedString(189701), Guadagno);
         XmlHelper.SetXmlValue(p_NodoElemento, ResourceDataReader.ReadPackedString(150036), Consumo);
         XmlHelper.SetXmlValue(p_NodoElemento, ResourceDataReader.ReadPackedString(155795), CifraDiRumore);
         XmlHelper.SetXmlValue(p_NodoElemento, ResourceDataReader.ReadPackedString(189742), (int) TipoLNB);
      }

      #endregion Metodi Privati
   }
}

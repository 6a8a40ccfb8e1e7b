/*
 * Describes a catalogue item that has a fibre-optic connector, adding one connector value to the
 * base data element. The connector is held as an enum, shown through a short text label, and
 * persisted as its integer index. Load and Save both go through ConnettoreIdx, so the two must
 * stay symmetric.
 */
using System.Xml;
using Applicazione.Common;

namespace Applicazione.Archivi.Common
{
    public class DataElementFibra : DataElement, Interface.IConnettoriFibra
    {
        public DataElementFibra()
        {
        }

        /// <summary>
        /// New items default to an FC/PC female connector until Load or Copy overwrites it.
        /// </summary>
        public ConnettoriFibra Connettore { get; set; } = ConnettoriFibra.FC_PC_FEMMINA;

        public string ConnettoreTxt
        {
            get { return GetTxtConnettore(Connettore); }
        }

        /// <summary>
        /// Maps any connector value, not just this item's own, to its short catalogue label; a
        /// value outside the six known members yields an empty string.
        /// </summary>
        public string GetTxtConnettore(ConnettoriFibra connettore)
        {
            switch (connettore)
            {
                case ConnettoriFibra.FC_PC_FEMMINA:
                    return "FC/PC F";
                case ConnettoriFibra.SC_APC_FEMMINA:
                    return "SC/APC F";
                case ConnettoriFibra.CLICK_FEMMINA:
                    return "Click F";
                case ConnettoriFibra.FC_PC_MASCHIO:
                    return "FC/PC M";
                case ConnettoriFibra.SC_APC_MASCHIO:
                    return "SC/APC M";
                case ConnettoriFibra.CLICK_MASCHIO:
                    return "Click M";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Integer bridge used for persistence; the setter casts without a range check, so an
        /// unknown index is kept as-is and ConnettoreTxt then returns an empty string.
        /// </summary>
        public int ConnettoreIdx
        {
            get { return (int) Connettore; }
            set { Connettore = (ConnettoriFibra) value; }
        }

        #region Operatori

        public override bool Equals(object obj)
        {
            // The as cast also accepts subclasses, and base equality must hold before the
            // connector is compared.
            DataElementFibra dataElementFibra = obj as DataElementFibra;
            if (dataElementFibra != null)
            {
                if (base.Equals(obj))
                {
                    return (Connettore == dataElementFibra.Connettore);
                }
                else
                    return false;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        public void Copy(DataElementFibra dataElementFibra)
        {
            base.Copy(dataElementFibra);
            Connettore = dataElementFibra.Connettore;
        }
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);
            ConnettoreIdx = XmlNodeHelper.GetAttributeInt(xmlNode, "Connettore");
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            XmlNodeHelper.SetAttribute(xmlNode, "Connettore", ConnettoreIdx);
        }
    }
}

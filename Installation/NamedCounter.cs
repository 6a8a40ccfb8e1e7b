/*
 * Holds a name for a catalog entity and saves it, along with the inherited Id, as XML child values
 * keyed by packed resource strings. WriteXml and ReadXml use the same two keys, so a node written
 * by one can be read back by the other. CopyFrom copies only the name and leaves the Id as it was.
 */
using System.Xml;

namespace Installation
{
	public class NamedCounter : CatalogEntityBase
	{
		private string name;

		/// <summary>
		/// Starts with an empty name, so Nome is not null before ReadXml or CopyFrom runs.
		/// </summary>
		public NamedCounter()
		{
			Nome = string.Empty;
		}

		public string Nome
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public virtual int NumeroPreseDemiscelate
		{
			get
			{
				return EmbeddedData2.ReadInt32(108531);
			}
			set
			{
			}
		}

		public virtual int NumeroPreseSAT
		{
			get
			{
				return EmbeddedData2.ReadInt32(108535);
			}
			set
			{
			}
		}

		public virtual int NumeroPreseTV
		{
			get
			{
				return EmbeddedData2.ReadInt32(108539);
			}
			set
			{
			}
		}

		public virtual void CopyFrom(NamedCounter source)
		{
			Nome = source.Nome;
		}

		public virtual void WriteXml(XmlNode node)
		{
			XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(37850), base.Id);
			XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(10481), Nome);
		}

		public virtual void ReadXml(XmlNode node)
		{
			base.Id = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(37850));
			Nome = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(10481));
		}
	}
}

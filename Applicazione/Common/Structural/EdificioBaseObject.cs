/*
 * Common base for building elements. It holds a name and offers overridable socket counts that are
 * zero here and ignore writes. Save and Load store the Id under ID_EDIFICIO_BASE and the name
 * under NOME, so both must use the same keys.
 */
using System.Xml;

namespace Applicazione.Common.Structural
{
    public class EdificioBaseObject : EntityBase
    {
        public EdificioBaseObject()
            : base()
        {
            Nome = string.Empty;
        }
        public string Nome { get; set; }

        /// <summary>
        /// Base value is always 0 and setting it has no effect. Subclasses that really hold counts
        /// override these.
        /// </summary>
        public virtual int NumeroPreseDemiscelate
        {
            get
            {
                return 0;
            }
            set { }
        }
        public virtual int NumeroPreseSAT
        {
            get { return 0; }
            set { }
        }
        public virtual int NumeroPreseTV
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Copies only the name, and the Id is kept.
        /// </summary>
        public virtual void Copy(EdificioBaseObject obj)
        {
            Nome = obj.Nome;
        }

        public virtual void Save(XmlNode xmlNode)
        {
            Parser.AppendExtendedNode(xmlNode, XmlName.ID_EDIFICIO_BASE, Id);
            Parser.AppendExtendedNode(xmlNode, XmlName.NOME, Nome);
        }

        public virtual void Load(XmlNode xmlNode)
        {
            Id = Parser.GetValue(xmlNode, XmlName.ID_EDIFICIO_BASE
                );
            Nome = Parser.GetValue(xmlNode, XmlName.NOME);
        }

    }
}

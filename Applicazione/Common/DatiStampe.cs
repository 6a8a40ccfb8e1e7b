/*
 * Holds the list of printable documents for one project and keeps it in step with another copy or
 * with XML. A new instance starts with three ungenerated entries: technical report, estimate and
 * 3708 declaration. Entries are matched by Id. Copy updates the entries both lists share, adds
 * clones of the new ones and drops the ones the source lacks. Clone and Load both throw away the
 * three defaults first. Save writes one child under the STAMPE node for each entry, and Load
 * rebuilds the list from those children in order.
 */
using Applicazione.Language;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Applicazione.Common
{
    /// <summary>
    /// Document list of a project, marked with a TipiDatiStampe kind and made of Stampa entries
    /// that are each identified by their own Id.
    /// </summary>
    public class DatiStampe : EntityBase
    {
        public enum TipiDatiStampe
        {
            DOCUMENTI,
            MODULISTICA
        }


        private TipiDatiStampe tipoDatiStampe;
        private List<Stampa> stampe;

        public DatiStampe()
            : base()
        {
            stampe = new List<Stampa>();

            // Each entry below also gets its own fresh Guid, so two separately built instances
            // never share entry Ids, and Copy between them replaces every entry.
            Id = Guid.NewGuid().ToString();

            stampe.Clear();
            Stampa stampaParametro = new Stampa()
            {
                Id = Guid.NewGuid().ToString(),
                Generata = false,
                TipoStampa = Stampa.TipiStampe.RELAZIONE_TECNICA,
                Descrizione = ResStringhe.StampaRelazioneTecnica,
                FileName = FileDoc.FileRelazioneTecnica,
                DataDiStampa = DateTime.Now
            };
            stampe.Add(stampaParametro);

            stampaParametro = new Stampa()
            {
                Id = Guid.NewGuid().ToString(),
                Generata = false,
                TipoStampa = Stampa.TipiStampe.PREVENTIVO,
                Descrizione = ResStringhe.StampaPreventivo,
                FileName = FileDoc.FilePreventivo,
                DataDiStampa = DateTime.Now
            };
            stampe.Add(stampaParametro);

            stampaParametro = new Stampa()
            {
                Id = Guid.NewGuid().ToString(),
                Generata = false,
                TipoStampa = Stampa.TipiStampe.DICHIARAZIONE3708,
                Descrizione = ResStringhe.StampaDichiarazione3708,
                FileName = FileDoc.FileDichiarazione3708,
                DataDiStampa = DateTime.Now

            };
            stampe.Add(stampaParametro);

        }
        public TipiDatiStampe TipoDatiStampe
        {
            get { return tipoDatiStampe; }
            set { tipoDatiStampe = value; }
        }

        public List<Stampa> Stampe
        {
            get { return stampe; }
            set { stampe = value; }
        }

        /// <summary>
        /// True as soon as one entry has Generata set, and false for an empty list.
        /// </summary>
        public bool StampeCompilatePresenti
        {
            get
            {
                if (stampe.Find(item => item.Generata) != null)
                {
                    return true;
                }
                return false;
            }
        }
       
        /// <summary>
        /// Makes this list hold the same entries as datiStampe, keyed by Id. Matching entries are
        /// updated in place, so existing object references stay valid. Unmatched source entries are
        /// added as clones, not shared. Entries missing from the source are removed. For example,
        /// if this list holds A and B and the source holds B and C, the result is B (updated) and a
        /// clone of C.
        /// </summary>
        public void Copy(DatiStampe datiStampe)
        {
            TipoDatiStampe = datiStampe.TipoDatiStampe;

            foreach (Stampa stampaParametro in datiStampe.stampe)
            {
                Stampa stampaThis = Stampe.Find(delegate(Stampa stampa)
                {
                    return stampa.Id == stampaParametro.Id;
                });
                if (stampaThis != null)
                {
                    stampaThis.Copy(stampaParametro);
                }
                else
                {
                    Stampe.Add(stampaParametro.Clone());
                }
            }
            // Walks backwards so that RemoveAt does not shift entries that still have to be
            // checked.
            for (int i = Stampe.Count - 1; i >= 0; i--)
            {
                Stampa stampaThis = Stampe[i];
                Stampa stampaParametro = datiStampe.Stampe.Find(delegate(Stampa stampa)
                {
                    return stampa.Id == stampaThis.Id;
                });
                if (stampaParametro == null)
                {
                    Stampe.RemoveAt(i);
                }
            }

        }

        public DatiStampe Clone()
        {
            // The constructor fills in three default entries with new Ids. They are cleared so
            // that the clone ends up with only copies of this list's entries, which keep their
            // original Ids.
            DatiStampe clone = new DatiStampe
            {
                Id = Id
            };
            clone.stampe.Clear();
            clone.Copy(this);
            return clone;

        }

        /// <summary>
        /// Writes the Id, then a STAMPE node with one XmlName.Stampa child for each entry, in list
        /// order. Each child is filled before it is attached.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            Parser.AppendExtendedNode(xmlNode, XmlName.ID, Id);
            
            XmlNode stampeXmlNode = Parser.GetXmlNode(xmlNode, XmlName.STAMPE);
            foreach (Stampa stampa in stampe)
            {
                XmlNode xmlStampaNoe = Parser.GetXmlNode(stampeXmlNode, XmlName.Stampa);

                stampa.Save(xmlStampaNoe);
                XmlNode nodeStampa = stampeXmlNode.AppendChild(xmlStampaNoe);

            }
            XmlNode nodeStampe = xmlNode.AppendChild(stampeXmlNode);
        }

        /// <summary>
        /// Replaces the whole list with what the XML holds. If there is no STAMPE node, the list is
        /// left empty, not reset to the defaults. Every child node of STAMPE is read as a Stampa,
        /// whatever its name.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            Id = Parser.GetValue(xmlNode, XmlName.ID);
            if (stampe == null)
                stampe = new List<Stampa>();
            else
                stampe.Clear();
            XmlNode stampeXmlNode = xmlNode[XmlName.STAMPE];
            if (stampeXmlNode != null)
            {
                foreach (XmlNode stampaXmlNode in stampeXmlNode.ChildNodes)
                {
                    Stampa stampa = new Stampa();
                    stampa.Load(stampaXmlNode);
                    stampe.Add(stampa);
                }
            }
        }

    }
}

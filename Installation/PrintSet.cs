/*
 * Groups print jobs under one id, together with a data-type setting. The constructor seeds three
 * jobs with fresh GUIDs, resource descriptions and file names, and takes their generated flags and
 * types from EmbeddedData2. Merge makes this set follow another by job Id: it updates matching
 * jobs in place, appends clones of new ones and removes jobs the other set lacks. Clone builds a
 * fresh set, drops its seeded jobs and merges from this one. WriteXml nests each job under a
 * container node, and ReadXml rebuilds the list from that container. Only the id and the jobs are
 * written.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Installation
{
    public class PrintSet : CatalogEntityBase
    {
        public enum PrintDataType
        {
            Standard = 0,
            Alternate = 1,
        }
        private PrintDataType dataType;
        private List<PrintJob> prints;

        public PrintSet()
        {
            prints = new List<PrintJob>();
            PrintJob item;
            id = Guid.NewGuid().ToString();
            prints.Clear();
            // Every seeded job gets a new GUID, so two separately constructed sets share no job
            // Ids. Merging one into the other therefore appends all of the other's jobs and
            // removes all of its own.
            item = new PrintJob
            {
                Id = Guid.NewGuid().ToString(),
                Generata = EmbeddedData2.ReadInt32(108507) != 0,
                TipoStampa = (PrintJob.PrintType)EmbeddedData2.ReadInt32(108511),
                Descrizione = Strings.StampaRelazioneTecnica,
                FileName = QuoteDocumentResources.FileRelazioneTecnica,
                DataDiStampa = DateTime.Now
            };
            prints.Add(item);
            item = new PrintJob
            {
                Id = Guid.NewGuid().ToString(),
                Generata = EmbeddedData2.ReadInt32(108515) != 0,
                TipoStampa = (PrintJob.PrintType)EmbeddedData2.ReadInt32(108519),
                Descrizione = Strings.StampaPreventivo,
                FileName = QuoteDocumentResources.FilePreventivo,
                DataDiStampa = DateTime.Now
            };
            prints.Add(item);
            item = new PrintJob
            {
                Id = Guid.NewGuid().ToString(),
                Generata = EmbeddedData2.ReadInt32(108523) != 0,
                TipoStampa = (PrintJob.PrintType)EmbeddedData2.ReadInt32(108527),
                Descrizione = Strings.StampaDichiarazione3708,
                FileName = QuoteDocumentResources.FileDichiarazione3708,
                DataDiStampa = DateTime.Now
            };
            prints.Add(item);
        }

        public PrintDataType TipoDatiStampe
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
            }
        }

        public List<PrintJob> Stampe
        {
            get
            {
                return prints;
            }
            set
            {
                prints = value;
            }
        }

        public bool StampeCompilatePresenti
        {
            get
            {
                // True when at least one job has Generata set. An empty list gives false.
                return prints.Find(p => p.Generata) != null;
            }
        }

        public void Merge(PrintSet other)
        {
            TipoDatiStampe = other.TipoDatiStampe;
            foreach (PrintJob source in other.prints)
            {
                // Jobs are matched by Id. If this list holds duplicate Ids, Find returns the first
                // one.
                PrintJob existing = Stampe.Find(p => p.Id == source.Id);
                if (existing != null)
                {
                    existing.CopyFrom(source);
                }
                else
                {
                    // A clone is added instead of the source itself, so the two sets never share a
                    // PrintJob instance and later edits to one do not reach the other.
                    Stampe.Add(source.Clone());
                }
            }
            // Removal walks the list by index, with its start, bound and step read from
            // EmbeddedData2. A job is dropped when no job in other has its Id. Clones appended
            // above carry Ids from other, so they stay.
            for (int index = Stampe.Count - EmbeddedData2.ReadInt32(108495); index >= EmbeddedData2.ReadInt32(108503); index -= EmbeddedData2.ReadInt32(108499))
            {
                PrintJob target = Stampe[index];
                if (other.Stampe.Find(p => p.Id == target.Id) == null)
                {
                    Stampe.RemoveAt(index);
                }
            }
        }

        public PrintSet Clone()
        {
            // The new set's constructor seeds three jobs with new Ids. Clearing them lets Merge
            // fill the copy with clones of this set's jobs only, in this set's order, and also
            // copy TipoDatiStampe.
            PrintSet copy = new PrintSet
                {
                    id = id
                };
            copy.Stampe.Clear();
            copy.Merge(this);
            return copy;
        }

        public void WriteXml(XmlNode node)
        {
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(21352), id);
            // The container uses a resource key that ReadXml looks up with the same key, so the
            // two must stay in step.
            XmlNode container = XmlHelper.CreateChildNode(node, ResourceDataReader.ReadPackedString(12599));
            foreach (PrintJob print in prints)
            {
                // Each job gets its own child element under the container and writes its fields
                // into it.
                XmlNode child = XmlHelper.CreateChildNode(container, ResourceDataReader.ReadPackedString(138430));
                print.WriteXml(child);
                container.AppendChild(child);
            }
            node.AppendChild(container);
        }

        public void ReadXml(XmlNode node)
        {
            id = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(21352));
            // Stampe can be set to null from outside, so the list is recreated here. Otherwise it
            // is emptied, which also drops the jobs the constructor seeded.
            if (prints == null)
            {
                prints = new List<PrintJob>();
            }
            else
            {
                prints.Clear();
            }
            // If the container is missing, the set ends up with no jobs.
            XmlNode container = node[ResourceDataReader.ReadPackedString(12599)];
            if (container != null)
            {
                // Every child node of the container is read as a PrintJob, whatever its name.
                foreach (XmlNode child in container.ChildNodes)
                {
                    PrintJob print = new PrintJob();
                    print.ReadXml(child);
                    prints.Add(print);
                }
            }
        }
    }
}

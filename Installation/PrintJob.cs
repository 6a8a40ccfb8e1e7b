/*
 * Describes one print document entry: its type, whether it has been generated, a description, a
 * file name, a print date, a municipality code and a compilation date. Two read-only text
 * properties format these dates for display, and CompilazioneTxt uses a fixed resource string
 * until the job is marked generated. CopyFrom, Clone, WriteXml and ReadXml move every field
 * between instances or to and from an XML node. WriteXml and ReadXml use matching keys. Clone sets
 * the Id, which CopyFrom leaves out.
 */
using System;
using System.Xml;

namespace Installation
{
    public class PrintJob : CatalogEntityBase
    {
        private bool generated;
        private PrintType printType;
        private string description = string.Empty;
        private string fileName = string.Empty;
        /// <summary>
        /// Both dates default to the moment of construction and keep that value until they are set
        /// or read from XML.
        /// </summary>
        private DateTime printDate = DateTime.Now;
        private string printMunicipalityCode = string.Empty;
        private DateTime compilationDate = DateTime.Now;

        /// <summary>
        /// WriteXml stores these as int and ReadXml casts them back, so renumbering a member
        /// changes how saved files are read.
        /// </summary>
        public enum PrintType
        {
            Standard = 0,
            Summary = 1,
            Detailed = 2,
            Custom = 3,
        }
        public PrintJob()
        {
        }

        public PrintType TipoStampa
        {
            get
            {
                return printType;
            }
            set
            {
                printType = value;
            }
        }

        public bool Generata
        {
            get
            {
                return generated;
            }
            set
            {
                generated = value;
            }
        }

        public string Descrizione
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }

        public DateTime DataDiStampa
        {
            get
            {
                return printDate;
            }
            set
            {
                printDate = value;
            }
        }

        /// <summary>
        /// Display-only form of the print date in DateFormats.Date. It has no setter and is never
        /// serialized.
        /// </summary>
        public string DataDiStampaTxt
        {
            get
            {
                return DataDiStampa.ToString(DateFormats.Date);
            }
        }

        public string CodiceComuneDiStampa
        {
            get
            {
                return printMunicipalityCode;
            }
            set
            {
                printMunicipalityCode = value;
            }
        }

        public DateTime DataCompilazione
        {
            get
            {
                return compilationDate;
            }
            set
            {
                compilationDate = value;
            }
        }

        /// <summary>
        /// Shows the compilation date with its time only once generated is true. Otherwise it shows
        /// a fixed resource text, so the constructor-time default date is never displayed for a job
        /// that has not been generated.
        /// </summary>
        public string CompilazioneTxt
        {
            get
            {
                string text = ResourceDataReader.ReadPackedString(138435);
                if (generated)
                {
                    text = compilationDate.ToString(DateFormats.DateOreText);
                }
                return text;
            }
        }

        /// <summary>
        /// Copies every field except Id, so PrintSet.Merge can refresh a matched job without
        /// changing its identity.
        /// </summary>
        public void CopyFrom(PrintJob source)
        {
            generated = source.generated;
            printType = source.printType;
            description = source.description;
            fileName = source.fileName;
            printDate = source.printDate;
            printMunicipalityCode = source.printMunicipalityCode;
            compilationDate = source.compilationDate;
        }

        /// <summary>
        /// CopyFrom skips Id, so it is assigned afterwards. The copy shares this job's Id but is a
        /// separate instance.
        /// </summary>
        public PrintJob Clone()
        {
            PrintJob copy = new PrintJob();
            copy.CopyFrom(this);
            copy.Id = base.Id;
            return copy;
        }

        /// <summary>
        /// Each field goes under its own resource key, and ReadXml must read the same keys for a
        /// round trip. The enum is written as its int value.
        /// </summary>
        public virtual void WriteXml(XmlNode node)
        {
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(21352), id);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(138462), generated);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(138467), (int)printType);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(137991), description);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(138472), fileName);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(134409), printDate);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(138477), printMunicipalityCode);
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(138482), compilationDate);
        }

        public virtual void ReadXml(XmlNode node)
        {
            id = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(21352));
            generated = XmlHelper.ReadBool(node, ResourceDataReader.ReadPackedString(138462));
            // The stored integer is cast back to PrintType, mirroring the int written in WriteXml.
            printType = (PrintType)XmlHelper.ReadValue(node, ResourceDataReader.ReadPackedString(138467));
            description = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(137991));
            fileName = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(138472));
            printDate = XmlHelper.ReadDate(node, ResourceDataReader.ReadPackedString(134409));
            printMunicipalityCode = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(138477));
            compilationDate = XmlHelper.ReadDate(node, ResourceDataReader.ReadPackedString(138482));
        }
    }
}

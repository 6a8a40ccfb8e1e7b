/*
 * Keeps a catalog of nineteen product lists and a document type, moves them to and from an XML
 * node, and keeps each item's image file reference in step with the image files on disk.
 * LoadFromXml rebuilds every list from named child sections. SaveToXml writes one section per
 * list, with items sorted by Marca then Codice. ResolveAllImages and RemoveOrphanImages both
 * choose an image folder by comparing the document type with an embedded value: the program image
 * folder on a match, the quote's folder otherwise. ResolveAllImages fills or clears each item's
 * FileImmagine from files found there, while RemoveOrphanImages deletes files in subfolders that
 * IsImageUsed reports as unreferenced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Installation
{
    public partial class CatalogDocument : CatalogEntityBase
    {
        /// <summary>
        /// Holds the enum's zero value until TipoDocumento is assigned. LoadFromXml neither reads
        /// nor writes it, so a caller must set it before the image methods choose a folder.
        /// </summary>
        private CountryVersion.DocumentType documentType;

        #region Private Fields

        /// <summary>
        /// Backing lists, one per product family. Each is created empty in the constructor, so a
        /// fresh document never has a null list; only a setter can replace one, and it can replace
        /// it with null.
        /// </summary>
        private List<TvAmplifier> tvAmplifiers;
        private List<AmplifierSettings2> satAmplifiers;
        private List<Antenna> antennas;
        private List<Cable> cables;
        private List<CentralinoData> centralUnits;
        private List<SplitterSettings> taps;
        private List<SplitterUnit> splitters;
        private List<LnbSettings> lnbs;
        private List<PassageLossUnit> mixDemixes;
        private List<AntennaSpec> dishes;
        private List<ConnectionPort> outlets;
        private List<Switch> switches;
        private List<OpticalEquipment> opticalLnbs;
        private List<OpticalDivider> opticalSplitters;
        private List<OpticalDerivator> opticalTaps;
        private List<ConverterItem> opticalReceivers;
        private List<OpticalPowerSupply> opticalTransmitters;
        private List<OpticalFiber> opticalFibres;
        private List<Accessory> accessories;

        #endregion

        #region Constructor
        /// <summary>
        /// Creating all nineteen lists up front lets LoadFromXml call Clear on every property
        /// without null checks. An untouched document saves as nineteen empty sections.
        /// </summary>
        public CatalogDocument()
        {
            tvAmplifiers = new List<TvAmplifier>();
            satAmplifiers = new List<AmplifierSettings2>();
            antennas = new List<Antenna>();
            cables = new List<Cable>();
            centralUnits = new List<CentralinoData>();
            taps = new List<SplitterSettings>();
            splitters = new List<SplitterUnit>();
            lnbs = new List<LnbSettings>();
            mixDemixes = new List<PassageLossUnit>();
            dishes = new List<AntennaSpec>();
            outlets = new List<ConnectionPort>();
            switches = new List<Switch>();
            opticalLnbs = new List<OpticalEquipment>();
            opticalSplitters = new List<OpticalDivider>();
            opticalTaps = new List<OpticalDerivator>();
            opticalReceivers = new List<ConverterItem>();
            opticalTransmitters = new List<OpticalPowerSupply>();
            opticalFibres = new List<OpticalFiber>();
            accessories = new List<Accessory>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Read only by ResolveAllImages and RemoveOrphanImages. Each casts it to int and compares
        /// it with an embedded value to pick the image folder.
        /// </summary>
        public CountryVersion.DocumentType TipoDocumento
        {
            get { return documentType; }
            set { documentType = value; }
        }

        /// <summary>
        /// The setter swaps the list reference itself. If null is assigned, LoadFromXml throws at
        /// Clear, SaveToXml throws when its query runs, and ResolveAllImages throws when
        /// ResolveImages enumerates the list.
        /// </summary>
        public List<TvAmplifier> AmplificatoriTV
        {
            get { return tvAmplifiers; }
            set { tvAmplifiers = value; }
        }

        public List<AmplifierSettings2> AmplificatoriSAT
        {
            get { return satAmplifiers; }
            set { satAmplifiers = value; }
        }

        public List<Antenna> Antenne
        {
            get { return antennas; }
            set { antennas = value; }
        }

        public List<Cable> Cavi
        {
            get { return cables; }
            set { cables = value; }
        }

        public List<CentralinoData> Centralini
        {
            get { return centralUnits; }
            set { centralUnits = value; }
        }

        public List<SplitterSettings> Derivatori
        {
            get { return taps; }
            set { taps = value; }
        }

        public List<SplitterUnit> Divisori
        {
            get { return splitters; }
            set { splitters = value; }
        }

        public List<LnbSettings> Lnbs
        {
            get { return lnbs; }
            set { lnbs = value; }
        }

        public List<PassageLossUnit> MixDemixes
        {
            get { return mixDemixes; }
            set { mixDemixes = value; }
        }

        public List<AntennaSpec> Parabole
        {
            get { return dishes; }
            set { dishes = value; }
        }

        public List<ConnectionPort> Prese
        {
            get { return outlets; }
            set { outlets = value; }
        }

        public List<Switch> Switches
        {
            get { return switches; }
            set { switches = value; }
        }

        public List<OpticalEquipment> LNBOttici
        {
            get { return opticalLnbs; }
            set { opticalLnbs = value; }
        }

        public List<OpticalDivider> DivisoriOttici
        {
            get { return opticalSplitters; }
            set { opticalSplitters = value; }
        }

        public List<OpticalDerivator> DerivatoriOttici
        {
            get { return opticalTaps; }
            set { opticalTaps = value; }
        }

        public List<ConverterItem> RicevitoriOttici
        {
            get { return opticalReceivers; }
            set { opticalReceivers = value; }
        }

        public List<OpticalPowerSupply> TrasmettitoriOttici
        {
            get { return opticalTransmitters; }
            set { opticalTransmitters = value; }
        }

        public List<OpticalFiber> FibreOttiche
        {
            get { return opticalFibres; }
            set { opticalFibres = value; }
        }

        public List<Accessory> Accessori
        {
            get { return accessories; }
            set { accessories = value; }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Rebuilds the whole catalog from node. Each list is cleared first, so a missing section
        /// leaves that list empty rather than keeping older items. Every child node of a section,
        /// in document order, becomes one new item that fills itself through ReadXml. The resulting
        /// list order therefore follows the file; it matches the sorted order only when the file
        /// came from SaveToXml.
        /// </summary>
        public void LoadFromXml(XmlNode node)
        {
            // Uses the same key that SaveToXml writes with SetXmlValue, so a save followed by a
            // load restores the description.
            Description = XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(21352));
            AmplificatoriSAT.Clear();
            // The XmlNode indexer returns the first child element with this name, or null. A later
            // element with the same name is ignored. The keys here match those in SaveToXml one
            // for one, and changing a key on one side alone makes that list load empty.
            XmlNode section = node[ResourceDataReader.ReadPackedString(103398)];
            if (section != null)
            {
                // ChildNodes yields every child node, not only elements, so each child node inside
                // the section is passed to ReadXml.
                foreach (XmlNode child in section.ChildNodes)
                {
                    // A fresh item per child keeps the entries independent. ReadXml fills the item
                    // before it is added.
                    AmplifierSettings2 item = new AmplifierSettings2();
                    item.ReadXml(child);
                    AmplificatoriSAT.Add(item);
                }
            }
            // Sections are handled one after another. An exception from ReadXml stops the method:
            // earlier lists are already rebuilt, the current list is partly filled, and later
            // lists keep their old contents.
            this.AmplificatoriTV.Clear();
            section = node[ResourceDataReader.ReadPackedString(112512)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    TvAmplifier item = new TvAmplifier();
                    item.ReadXml(child);
                    AmplificatoriTV.Add(item);
                }
            }

            this.Antenne.Clear();
            section = node[ResourceDataReader.ReadPackedString(83271)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    Antenna item = new Antenna();
                    item.ReadXml(child);
                    Antenne.Add(item);
                }
            }

            this.Cavi.Clear();
            section = node[ResourceDataReader.ReadPackedString(108768)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    Cable item = new Cable();
                    item.ReadXml(child);
                    Cavi.Add(item);
                }
            }

            this.Centralini.Clear();
            section = node[ResourceDataReader.ReadPackedString(108777)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    CentralinoData item = new CentralinoData();
                    item.ReadXml(child);
                    Centralini.Add(item);
                }
            }

            this.Derivatori.Clear();
            section = node[ResourceDataReader.ReadPackedString(54684)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    SplitterSettings item = new SplitterSettings();
                    item.ReadXml(child);
                    Derivatori.Add(item);
                }
            }

            this.Divisori.Clear();
            section = node[ResourceDataReader.ReadPackedString(55018)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    SplitterUnit item = new SplitterUnit();
                    item.ReadXml(child);
                    Divisori.Add(item);
                }
            }

            this.Lnbs.Clear();
            section = node[ResourceDataReader.ReadPackedString(126625)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    LnbSettings item = new LnbSettings();
                    item.ReadXml(child);
                    Lnbs.Add(item);
                }
            }

            this.MixDemixes.Clear();
            section = node[ResourceDataReader.ReadPackedString(126661)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    PassageLossUnit item = new PassageLossUnit();
                    item.ReadXml(child);
                    MixDemixes.Add(item);
                }
            }

            this.Switches.Clear();
            section = node[ResourceDataReader.ReadPackedString(109020)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    Switch item = new Switch();
                    item.ReadXml(child);
                    Switches.Add(item);
                }
            }

            this.Parabole.Clear();
            section = node[ResourceDataReader.ReadPackedString(108903)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    AntennaSpec item = new AntennaSpec();
                    item.ReadXml(child);
                    Parabole.Add(item);
                }
            }

            this.Prese.Clear();
            section = node[ResourceDataReader.ReadPackedString(108920)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    ConnectionPort item = new ConnectionPort();
                    item.ReadXml(child);
                    Prese.Add(item);
                }
            }

            // The optical lists load here in a different order than SaveToXml writes them. Because
            // sections are found by name, that order does not change the result.
            this.DerivatoriOttici.Clear();
            section = node[ResourceDataReader.ReadPackedString(108813)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    OpticalDerivator item = new OpticalDerivator();
                    item.ReadXml(child);
                    DerivatoriOttici.Add(item);
                }
            }
            this.DivisoriOttici.Clear();
            section = node[ResourceDataReader.ReadPackedString(108846)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    OpticalDivider item = new OpticalDivider();
                    item.ReadXml(child);
                    DivisoriOttici.Add(item);
                }
            }
            this.LNBOttici.Clear();
            section = node[ResourceDataReader.ReadPackedString(108875)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    OpticalEquipment item = new OpticalEquipment();
                    item.ReadXml(child);
                    LNBOttici.Add(item);
                }
            }
            this.FibreOttiche.Clear();
            section = node[ResourceDataReader.ReadPackedString(112543)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    OpticalFiber item = new OpticalFiber();
                    item.ReadXml(child);
                    FibreOttiche.Add(item);
                }
            }
            this.RicevitoriOttici.Clear();
            section = node[ResourceDataReader.ReadPackedString(108931)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    ConverterItem item = new ConverterItem();
                    item.ReadXml(child);
                    RicevitoriOttici.Add(item);
                }
            }
            this.TrasmettitoriOttici.Clear();
            section = node[ResourceDataReader.ReadPackedString(109037)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    OpticalPowerSupply item = new OpticalPowerSupply();
                    item.ReadXml(child);
                    TrasmettitoriOttici.Add(item);
                }
            }
            // Accessori is read last, just as SaveToXml writes it last.
            this.Accessori.Clear();
            section = node[ResourceDataReader.ReadPackedString(108666)];
            if (section != null)
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    Accessory item = new Accessory();
                    item.ReadXml(child);
                    Accessori.Add(item);
                }
            }
        }

        /// <summary>
        /// Writes the description, then one section per list in a fixed order. Every item in every
        /// list gets an element with the same name, so only the enclosing section tells LoadFromXml
        /// which type to build. The sorting runs on a query over each list, so the lists themselves
        /// keep their order. Sections are appended, not replaced. Saving twice into the same node
        /// leaves two copies of each section, and LoadFromXml then reads only the first.
        /// </summary>
        public void SaveToXml(XmlNode node)
        {
            XmlHelper.SetXmlValue(node, ResourceDataReader.ReadPackedString(21352), Description);
            XmlNode section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(103398));
            // OrderBy is stable. For example, items with Marca and Codice (B,1), (A,2), (A,1) are
            // written as (A,1), (A,2), (B,1), and items equal on both keys keep their list order.
            // Comparison uses the default comparer for each property's type.
            foreach (AmplifierSettings2 entry in from item in AmplificatoriSAT
                                                 orderby item.Marca, item.Codice
                                                 select item)
            {
                // The item element is created for this section and filled by WriteXml before it is
                // appended, so its content is complete when it joins the section.
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }

            // The section is appended to node only after all its items are in it.
            node.AppendChild(section);

            // An empty list still produces an empty section, which LoadFromXml reads back as an
            // empty list.
            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(112512));
            foreach (TvAmplifier entry in from item in AmplificatoriTV
                                          orderby item.Marca, item.Codice
                                          select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(83271));
            foreach (Antenna entry in from item in Antenne
                                      orderby item.Marca, item.Codice
                                      select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108768));
            foreach (Cable entry in from item in Cavi
                                    orderby item.Marca, item.Codice
                                    select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108777));
            foreach (CentralinoData entry in from item in Centralini
                                             orderby item.Marca, item.Codice
                                             select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(54684));
            foreach (SplitterSettings entry in from item in Derivatori
                                               orderby item.Marca, item.Codice
                                               select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(55018));
            foreach (SplitterUnit entry in from item in Divisori
                                           orderby item.Marca, item.Codice
                                           select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(126625));
            foreach (LnbSettings entry in from item in Lnbs
                                          orderby item.Marca, item.Codice
                                          select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(126661));
            foreach (PassageLossUnit entry in from item in MixDemixes
                                              orderby item.Marca, item.Codice
                                              select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(109020));
            foreach (Switch entry in from item in Switches
                                     orderby item.Marca, item.Codice
                                     select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108903));
            foreach (AntennaSpec entry in from item in Parabole
                                          orderby item.Marca, item.Codice
                                          select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108920));
            foreach (ConnectionPort entry in from item in Prese
                                             orderby item.Marca, item.Codice
                                             select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108813));
            foreach (OpticalDerivator entry in from item in DerivatoriOttici
                                               orderby item.Marca, item.Codice
                                               select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108846));
            foreach (OpticalDivider entry in from item in DivisoriOttici
                                             orderby item.Marca, item.Codice
                                             select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(112543));
            foreach (OpticalFiber entry in from item in FibreOttiche
                                           orderby item.Marca, item.Codice
                                           select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108875));
            foreach (OpticalEquipment entry in from item in LNBOttici
                                               orderby item.Marca, item.Codice
                                               select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108931));
            foreach (ConverterItem entry in from item in RicevitoriOttici
                                            orderby item.Marca, item.Codice
                                            select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(109037));
            foreach (OpticalPowerSupply entry in from item in TrasmettitoriOttici
                                                 orderby item.Marca, item.Codice
                                                 select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);

            section = XmlHelper.CreateNode(node, ResourceDataReader.ReadPackedString(108666));
            foreach (Accessory entry in from item in Accessori
                                        orderby item.Marca, item.Codice
                                        select item)
            {
                XmlNode itemNode = XmlHelper.CreateNode(section, ResourceDataReader.ReadPackedString(126652));
                entry.WriteXml(itemNode);
                section.AppendChild(itemNode);
            }
            node.AppendChild(section);
        }

        /// <summary>
        /// Sets each item's FileImmagine in all nineteen lists to an image file that exists in the
        /// chosen folder, then sends one notification. quote is read only when the document type
        /// does not match the embedded value, so on a match it may be null.
        /// </summary>
        internal void ResolveAllImages(QuoteDocument quote)
        {
            string folder = string.Empty;
            // The enum is cast to int so it can be compared with an integer read from embedded
            // data.
            if ((int)TipoDocumento == EmbeddedData2.ReadInt32(108371))
            {
                folder = ProgramSettings.FolderPathImmaginiProgramma;
            }
            else
            {
                folder = quote.FolderPathImmagini;
            }

            // Each list is resolved separately. ResolveImages catches failures item by item, so
            // one bad item does not stop the remaining lists. A failure outside its try, such as
            // enumerating a null list, does stop them.
            ResolveImages(AmplificatoriTV, folder);
            ResolveImages(AmplificatoriSAT, folder);
            ResolveImages(Antenne, folder);
            ResolveImages(Cavi, folder);
            ResolveImages(Centralini, folder);
            ResolveImages(Derivatori, folder);
            ResolveImages(Divisori, folder);
            ResolveImages(Lnbs, folder);
            ResolveImages(MixDemixes, folder);
            ResolveImages(Parabole, folder);
            ResolveImages(Prese, folder);
            ResolveImages(Switches, folder);
            ResolveImages(LNBOttici, folder);
            ResolveImages(DerivatoriOttici, folder);
            ResolveImages(DivisoriOttici, folder);
            ResolveImages(FibreOttiche, folder);
            ResolveImages(RicevitoriOttici, folder);
            ResolveImages(TrasmettitoriOttici, folder);
            ResolveImages(Accessori, folder);

            // Sent after every list has been processed, whether or not any image was found.
            Notifier.Notify(ResourceDataReader.ReadPackedString(138082));
        }

        /// <summary>
        /// Deletes image files that no catalog item uses, looking one level down. Only files inside
        /// the immediate subfolders of the chosen folder are checked; files directly in the folder
        /// are left alone. A subfolder left with no files is removed afterwards.
        /// </summary>
        internal void RemoveOrphanImages(QuoteDocument quote)
        {
            string folder = string.Empty;
            // Chooses the folder the same way as ResolveAllImages, but reads the comparison value
            // from a different embedded entry.
            if ((int)TipoDocumento == EmbeddedData2.ReadInt32(108375))
            {
                folder = ProgramSettings.FolderPathImmaginiProgramma;
            }
            else
            {
                folder = quote.FolderPathImmagini;
            }

            // One try covers the whole pass. The first exception, such as a file that cannot be
            // deleted, ends the pass with a single notification. Files already deleted stay
            // deleted.
            try
            {
                // The DirectoryInfo is built before the existence check. An empty or malformed
                // path therefore throws here, and the catch below handles it.
                System.IO.DirectoryInfo root = new System.IO.DirectoryInfo(folder);
                if (System.IO.Directory.Exists(folder))
                {
                    System.IO.DirectoryInfo[] subFolders = root.GetDirectories();
                    // The start index and step of both loops are read from embedded data rather
                    // than written as literals.
                    for (int i = EmbeddedData2.ReadInt32(108379); i < subFolders.Length; i += EmbeddedData2.ReadInt32(108391))
                    {
                        System.IO.DirectoryInfo subFolder = subFolders[i];
                        System.IO.FileInfo[] files = subFolder.GetFiles();
                        for (int j = EmbeddedData2.ReadInt32(108383); j < files.Length; j += EmbeddedData2.ReadInt32(108387))
                        {
                            System.IO.FileInfo file = files[j];
                            // IsImageUsed receives both the subfolder name and the file name to
                            // decide whether the file is still referenced.
                            if (!IsImageUsed(subFolder.Name, file.Name))
                            {
                                file.Delete();
                            }
                        }
                        // Files are listed again after the deletions, so the count reflects what
                        // remains. GetFiles counts only files, so a subfolder that holds only
                        // nested folders counts as empty. The non-recursive Delete then throws,
                        // and the catch ends the pass.
                        if (subFolder.GetFiles().Length == 0)
                        {
                            subFolder.Delete();
                        }
                    }
                }
            }
            catch
            {
                // The message is fixed and carries no exception detail, so it does not say which
                // file or folder failed.
                Notifier.Notify(ResourceDataReader.ReadPackedString(138149));
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Scans items for one whose FileImmagine equals fileName. String equality here is ordinal
        /// and case-sensitive. The first match returns one embedded flag; finding no match,
        /// including for an empty list, returns another.
        /// </summary>
        private bool IsImageUsed<T>(System.Collections.Generic.List<T> items, string folderName, string fileName) where T : CatalogItem2
        {
            foreach (T item in items)
            {
                if (item.FileImmagine == fileName)
                {
                    return EmbeddedData2.ReadInt32(108471) != 0;
                }
            }
            return EmbeddedData2.ReadInt32(108475) != 0;
        }

        /// <summary>
        /// Updates FileImmagine for each item. A stored name is kept only if that file exists in
        /// folder; otherwise it is cleared. Then, depending on the search flag, two candidate names
        /// built from Codice with different format strings are tried in turn, and any that exists
        /// is stored. A missing second candidate whose name contains a marker string is added to a
        /// report, which is printed to the console when the list is done.
        /// </summary>
        private void ResolveImages<T>(System.Collections.Generic.List<T> items, string folder) where T : CatalogItem2
        {
            // Collects one formatted entry per unresolved item for this list only. It starts
            // empty, so nothing is printed when no entry is added.
            string missing = string.Empty;
            foreach (T item in items)
            {
                try
                {
                    // Checked for each item. When the folder is absent, the item is left
                    // completely untouched, including a FileImmagine that points nowhere.
                    if (System.IO.Directory.Exists(folder))
                    {
                        // First candidate name, formatted from the item's Codice.
                        string fileName = string.Format(ResourceDataReader.ReadPackedString(138218), item.Codice);
                        string filePath = System.IO.Path.Combine(folder, fileName);
                        // search decides whether the candidate lookups below run. It starts from
                        // an embedded value and is reassigned from other embedded values whenever
                        // a stored or found image is confirmed.
                        bool search = EmbeddedData2.ReadInt32(108479) != 0;
                        if (!string.IsNullOrEmpty(item.FileImmagine))
                        {
                            // Path.Combine joins the folder and the stored name. If the stored
                            // name is itself a rooted path, Combine returns that path and the
                            // folder is not used.
                            if (System.IO.File.Exists(System.IO.Path.Combine(folder, item.FileImmagine)))
                            {
                                search = EmbeddedData2.ReadInt32(108483) != 0;
                            }
                            else
                            {
                                // A stored name whose file is gone is cleared before any search.
                                // After processing, an item therefore holds either an empty or
                                // null name or a name whose file exists in folder.
                                item.FileImmagine = string.Empty;
                            }
                        }
                        if (search)
                        {
                            // Only an existing file is stored. A missing first candidate leaves
                            // search unchanged, so the second candidate is tried.
                            if (System.IO.File.Exists(filePath))
                            {
                                item.FileImmagine = fileName;
                                // Whether the second candidate is still tried after this success
                                // depends on the value reassigned here.
                                search = EmbeddedData2.ReadInt32(108487) != 0;
                            }
                        }
                        if (search)
                        {
                            // Second candidate, built from Codice with a different format string.
                            // Both fileName and filePath are overwritten, so the report below
                            // names this candidate.
                            fileName = string.Format(ResourceDataReader.ReadPackedString(138233), item.Codice);
                            filePath = System.IO.Path.Combine(folder, fileName);
                            if (System.IO.File.Exists(filePath))
                            {
                                item.FileImmagine = fileName;
                                search = EmbeddedData2.ReadInt32(108491) != 0;
                            }
                            else if (fileName.Contains(ResourceDataReader.ReadPackedString(138248)))
                            {
                                // Only a missing second candidate containing the marker string is
                                // reported. Each entry is formatted from the folder, the file name
                                // and a line break.
                                missing += string.Format(ResourceDataReader.ReadPackedString(138251), folder, fileName, System.Environment.NewLine);
                            }
                        }
                    }
                }
                catch
                {
                    // Per-item catch: an I/O or formatting error is reported with the item's text
                    // and Codice, and the loop moves on to the next item.
                    Notifier.Notify(string.Format(ResourceDataReader.ReadPackedString(138304), item.ToString(), item.Codice));
                }
            }
            // The report goes to standard output as a header line followed by the collected
            // entries, printed once per list rather than once per item.
            if (missing != string.Empty)
            {
                System.Console.WriteLine(ResourceDataReader.ReadPackedString(138387));
                System.Console.WriteLine(missing);
            }
        }
        #endregion
    }
}

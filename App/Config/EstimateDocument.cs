/*
 * Wraps an XML estimate document and keeps in-memory lists of price items, work items and three
 * category levels beside the XML sections they are written to. LoadDocument must run first: it
 * reads the file, then finds or creates each section node and caches it in a field that the other
 * methods use. Add methods append a node to the matching section and record the object in its
 * list, and Clear methods empty both. Next-id helpers derive ids from the id attribute of the last
 * child node, while id lookups read the lists.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
namespace App.Config {
    public sealed class EstimateDocument {
        /// <summary>
        /// Stays null until LoadDocument finds an existing file, and SaveDocument writes nothing
        /// while it is null.
        /// </summary>
        XmlDocument document;
        /// <summary>
        /// Section nodes are cached by LoadDocument. Methods that dereference them without a null
        /// check throw a NullReferenceException if called before a successful load.
        /// </summary>
        XmlNode rootNode;
        XmlNode dataNode;
        XmlNode priceListNode;
        XmlNode computoNode;
        XmlNode headerNode;
        XmlNode generalNode;
        XmlNode projectInfoNode;
        XmlNode categoryRootNode;
        XmlNode superCategoryNode;
        XmlNode categoryNode;
        XmlNode subCategoryNode;
        /// <summary>
        /// Each list holds only the objects added through this instance. LoadDocument does not read
        /// existing XML entries into them, so list-based lookups miss items that were already in
        /// the loaded file.
        /// </summary>
        List<ConnectionProfile> categories = new List<ConnectionProfile>();
        List<CacheProfile> superCategories = new List<CacheProfile>();
        List<RetryProfile> subCategories = new List<RetryProfile>();
        List<PriceItem> priceItems = new List<PriceItem>();
        List<ComputoItem> computoItems = new List<ComputoItem>();
        /// <summary>
        /// Returns a flag read from stored defaults. If any step throws, the message goes to the
        /// console and a second stored flag is returned instead. When the file does not exist,
        /// nothing is loaded and the first flag is returned.
        /// </summary>
        public bool LoadDocument(string filePath) {
            bool result = DefaultValues.ReadInt32(28) != 0;
            try {
                if (File.Exists(filePath)) {
                    document = new XmlDocument();
                    // Clearing the resolver stops Load from fetching external DTDs or entities
                    // that the file refers to.
                    document.XmlResolver = null;
                    document.Load(filePath);
                    rootNode = document.DocumentElement;
                    // Each section is looked up by element name under its parent. If it is absent,
                    // an empty element is appended and looked up again, so the later code can rely
                    // on every cached section node existing.
                    headerNode = rootNode[SettingsRegistry.ReadString(818)];
                    if (headerNode == null) {
                        NodeFactory.AddChildElement(rootNode, SettingsRegistry.ReadString(818), "");
                        headerNode = rootNode[SettingsRegistry.ReadString(818)];
                    }
                    generalNode = headerNode[SettingsRegistry.ReadString(849)];
                    if (generalNode == null) {
                        NodeFactory.AddChildElement(headerNode, SettingsRegistry.ReadString(849), "");
                        generalNode = headerNode[SettingsRegistry.ReadString(849)];
                    }
                    projectInfoNode = generalNode[SettingsRegistry.ReadString(876)];
                    if (projectInfoNode == null) {
                        NodeFactory.AddChildElement(generalNode, SettingsRegistry.ReadString(876), "");
                        projectInfoNode = generalNode[SettingsRegistry.ReadString(876)];
                    }
                    // The category root hangs under the header, beside the general section. The
                    // three category levels below sit side by side under it.
                    categoryRootNode = headerNode[SettingsRegistry.ReadString(911)];
                    if (categoryRootNode == null) {
                        NodeFactory.AddChildElement(headerNode, SettingsRegistry.ReadString(911), "");
                        categoryRootNode = headerNode[SettingsRegistry.ReadString(911)];
                    }
                    superCategoryNode = categoryRootNode[SettingsRegistry.ReadString(956)];
                    if (superCategoryNode == null) {
                        NodeFactory.AddChildElement(categoryRootNode, SettingsRegistry.ReadString(956), "");
                        superCategoryNode = categoryRootNode[SettingsRegistry.ReadString(956)];
                    }
                    categoryNode = categoryRootNode[SettingsRegistry.ReadString(995)];
                    if (categoryNode == null) {
                        NodeFactory.AddChildElement(categoryRootNode, SettingsRegistry.ReadString(995), "");
                        categoryNode = categoryRootNode[SettingsRegistry.ReadString(995)];
                    }
                    subCategoryNode = categoryRootNode[SettingsRegistry.ReadString(1024)];
                    if (subCategoryNode == null) {
                        NodeFactory.AddChildElement(categoryRootNode, SettingsRegistry.ReadString(1024), "");
                        subCategoryNode = categoryRootNode[SettingsRegistry.ReadString(1024)];
                    }
                    // When the data section already exists, its price-list and work-item children
                    // are read here. When it is created, the two checks below add both children.
                    dataNode = rootNode[SettingsRegistry.ReadString(1059)];
                    if (dataNode != null) {
                        priceListNode = dataNode[SettingsRegistry.ReadString(1088)];
                        computoNode = dataNode[SettingsRegistry.ReadString(1119)];
                    } else {
                        NodeFactory.AddChildElement(rootNode, SettingsRegistry.ReadString(1059), "");
                        dataNode = rootNode[SettingsRegistry.ReadString(1059)];
                    }
                    if (priceListNode == null) {
                        NodeFactory.AddChildElement(dataNode, SettingsRegistry.ReadString(1088), "");
                        priceListNode = dataNode[SettingsRegistry.ReadString(1088)];
                    }
                    if (computoNode == null) {
                        NodeFactory.AddChildElement(dataNode, SettingsRegistry.ReadString(1119), "");
                        computoNode = dataNode[SettingsRegistry.ReadString(1119)];
                    }
                }
            } catch (Exception ex) {
                // The exception is only logged. Sections created before the failure stay in the
                // in-memory document.
                Console.WriteLine(SettingsRegistry.ReadString(1148) + ex.Message);
                result = DefaultValues.ReadInt32(32) != 0;
            }
            return result;
        }
        public bool SaveDocument(string filePath) {
            bool result = DefaultValues.ReadInt32(36) != 0;
            try {
                if (document != null) {
                    // The FileMode value comes from stored defaults, so whether an existing file
                    // is overwritten or appended to depends on that number.
                    using (FileStream stream = new FileStream(filePath, (FileMode) DefaultValues.ReadInt32(40))) {
                        document.Save(stream);
                    }
                }
            } catch (Exception ex) {
                Console.WriteLine(SettingsRegistry.ReadString(1205) + ex.Message);
                result = DefaultValues.ReadInt32(44) != 0;
            }
            return result;
        }
        /// <summary>
        /// The first two values pass through format strings from the registry, and the rest are
        /// written as given. Each target child must already exist under the project-info node,
        /// because the indexer returns null and setting InnerText would then throw.
        /// </summary>
        public void SetProjectInfo(string value1, string value2, string value3, string value4, string value5, string value6) {
            projectInfoNode[SettingsRegistry.ReadString(1268)].InnerText = string.Format(SettingsRegistry.ReadString(1281), value1);
            projectInfoNode[SettingsRegistry.ReadString(1308)].InnerText = string.Format(SettingsRegistry.ReadString(1327), value2);
            projectInfoNode[SettingsRegistry.ReadString(1360)].InnerText = value3;
            projectInfoNode[SettingsRegistry.ReadString(1375)].InnerText = value4;
            projectInfoNode[SettingsRegistry.ReadString(1398)].InnerText = value5;
            projectInfoNode[SettingsRegistry.ReadString(1413)].InnerText = value6;
        }
        public void ClearPriceItems() {
            // RemoveAll on an element also strips its attributes, not just its children.
            priceListNode.RemoveAll();
            priceItems.Clear();
        }
        /// <summary>
        /// The flag starts from a stored default. It is replaced by another stored value when a
        /// held item has the same Id, or when building or appending the node throws. The duplicate
        /// check covers only the in-memory list, not entries loaded from file. If the price-list
        /// node is null, the XML step is skipped but the item can still enter the list.
        /// </summary>
        public bool AddPriceItem(PriceItem priceItem) {
            bool result = DefaultValues.ReadInt32(48) != 0;
            if (priceListNode != null) {
                try {
                    foreach (PriceItem existing in priceItems) {
                        if (existing.Id == priceItem.Id) {
                            result = DefaultValues.ReadInt32(52) != 0;
                        }
                    }
                    if (result) {
                        priceListNode.AppendChild(priceItem.ToXmlNode(document));
                    }
                } catch {
                    result = DefaultValues.ReadInt32(56) != 0;
                }
            }
            if (result) {
                priceItems.Add(priceItem);
            }
            return result;
        }
        /// <summary>
        /// Compares the work item's IdEP with the id attribute of each price-list node, so entries
        /// loaded from file are found too. Every child must carry that attribute, or the lookup
        /// throws.
        /// </summary>
        public bool ContainsPriceItem(ComputoItem item) {
            bool result = DefaultValues.ReadInt32(60) != 0;
            if (item != null) {
                string priceItemId = item.IdEP;
                if (priceListNode != null) {
                    if (priceListNode.ChildNodes.Count > DefaultValues.ReadInt32(64)) {
                        foreach (XmlNode node in priceListNode.ChildNodes) {
                            if (node.Attributes[SettingsRegistry.ReadString(156)].InnerText.Equals(priceItemId)) {
                                result = DefaultValues.ReadInt32(68) != 0;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Matches on Tariffa against the in-memory list only, so a loaded entry with the same
        /// Tariffa is not detected.
        /// </summary>
        public bool ContainsPriceItem(PriceItem priceItem) {
            bool result = DefaultValues.ReadInt32(72) != 0;
            if (priceItem != null) {
                if (priceListNode != null) {
                    if (priceItems.Count > DefaultValues.ReadInt32(76)) {
                        foreach (PriceItem existing in priceItems) {
                            if (existing.Tariffa == priceItem.Tariffa) {
                                result = DefaultValues.ReadInt32(80) != 0;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }
        public void ClearComputoItems() {
            computoNode.RemoveAll();
            computoItems.Clear();
        }
        /// <summary>
        /// Parses the last price-list node's id attribute as an Int32 and adds a stored step. For
        /// example, a last id of "7" with a step of 1 yields "8". Only the last child is read, so
        /// the result depends on document order. A non-numeric id makes Convert.ToInt32 throw, and
        /// an empty section returns a stored fallback string.
        /// </summary>
        public string NextPriceItemId() {
            if (priceListNode.LastChild != null) {
                if (priceListNode.LastChild.Attributes != null) {
                    if (priceListNode.LastChild.Attributes.Count > DefaultValues.ReadInt32(84)) {
                        return (Convert.ToInt32(priceListNode.LastChild.Attributes[SettingsRegistry.ReadString(156)].InnerText) + DefaultValues.ReadInt32(88)).ToString();
                    }
                }
            }
            return SettingsRegistry.ReadString(1434);
        }
        /// <summary>
        /// Returns the description element of the first node whose code element equals the given
        /// code. It returns an empty string when no node matches.
        /// </summary>
        public string GetPriceItemDescription(string code) {
            string result = string.Empty;
            foreach (XmlNode node in priceListNode.ChildNodes) {
                XmlNode codeNode = node[SettingsRegistry.ReadString(590)];
                if (codeNode != null) {
                    if (codeNode.InnerText.Equals(code)) {
                        result = node[SettingsRegistry.ReadString(558)].InnerText;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Delegates to NextPriceItemId and adds no logic of its own.
        /// </summary>
        public string GetNextPriceId() {
            return NextPriceItemId();
        }
        /// <summary>
        /// Works the same way as NextPriceItemId, but over the work-item section.
        /// </summary>
        public string NextComputoId() {
            if (computoNode.LastChild != null) {
                if (computoNode.LastChild.Attributes != null) {
                    if (computoNode.LastChild.Attributes.Count > DefaultValues.ReadInt32(92)) {
                        return (Convert.ToInt32(computoNode.LastChild.Attributes[SettingsRegistry.ReadString(156)].InnerText) + DefaultValues.ReadInt32(96)).ToString();
                    }
                }
            }
            return SettingsRegistry.ReadString(1434);
        }
        /// <summary>
        /// Finds the work-item node whose id attribute equals computoId. It then reads the last
        /// child of that node's measurement container, the same element AddMeasurement appends rows
        /// to, and returns its id plus a stored step. The fallback string is returned when the
        /// section is empty, no node matches, or the container is missing or empty.
        /// </summary>
        public string NextChildIdFor(string computoId) {
            XmlNode found = null;
            if (computoNode.ChildNodes.Count == 0) {
                return SettingsRegistry.ReadString(1434);
            }
            foreach (XmlNode node in computoNode.ChildNodes) {
                if (node != null) {
                    if (node.Attributes != null) {
                        if (node.Attributes.Count > DefaultValues.ReadInt32(100)) {
                            if (node.Attributes[SettingsRegistry.ReadString(156)].InnerText.Equals(computoId)) {
                                found = node;
                                break;
                            }
                        }
                    }
                }
            }
            if (found != null) {
                if (found[SettingsRegistry.ReadString(286)] != null) {
                    if (found[SettingsRegistry.ReadString(286)].ChildNodes.Count > DefaultValues.ReadInt32(104)) {
                        // The index is the child count minus a stored offset, so the offset
                        // decides which row's id is incremented.
                        return (Convert.ToInt32(found[SettingsRegistry.ReadString(286)].ChildNodes[found[SettingsRegistry.ReadString(286)].ChildNodes.Count - DefaultValues.ReadInt32(108)].Attributes[SettingsRegistry.ReadString(156)].InnerText) + DefaultValues.ReadInt32(112)).ToString();
                    }
                }
                return SettingsRegistry.ReadString(1434);
            }
            return SettingsRegistry.ReadString(1434);
        }
        /// <summary>
        /// Searches the XML, not the list, and returns the id attribute of the first price node
        /// whose code element matches. It returns empty when none matches.
        /// </summary>
        public string GetIdByCode(string code) {
            string result = string.Empty;
            foreach (XmlNode node in priceListNode.ChildNodes) {
                XmlNode codeNode = node[SettingsRegistry.ReadString(590)];
                if (codeNode != null) {
                    if (codeNode.InnerText.Equals(code)) {
                        result = node.Attributes[SettingsRegistry.ReadString(156)].InnerText;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same search over work-item nodes, keyed on their category element. Nodes without that
        /// element are skipped.
        /// </summary>
        public string GetIdByCategoryCode(string categoryCode) {
            string result = string.Empty;
            foreach (XmlNode node in computoNode.ChildNodes) {
                if (node[SettingsRegistry.ReadString(467)] != null) {
                    if (node[SettingsRegistry.ReadString(467)].InnerText.Equals(categoryCode)) {
                        result = node.Attributes[SettingsRegistry.ReadString(156)].InnerText;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Searches only the held work items, so items present only in the loaded XML return null.
        /// A held item with a null Id makes Equals throw.
        /// </summary>
        public ComputoItem FindComputoItemById(string id) {
            foreach (ComputoItem item in computoItems) {
                if (item.Id.Equals(id)) {
                    return item;
                }
            }
            return null;
        }
        public PriceItem FindPriceItemById(string id) {
            foreach (PriceItem item in priceItems) {
                if (item.Id.Equals(id)) {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// For each held work item priced by the given price id, every measurement row adds its
        /// PartiUguali value if that is non-empty, otherwise its Lunghezza value, parsed with the
        /// data culture. Rows with both values empty add nothing. For example, rows (PartiUguali
        /// "2") and (PartiUguali empty, Lunghezza "3.5") add 5.5 to the stored starting value,
        /// assuming a point decimal separator.
        /// </summary>
        public double SumMeasurements(string priceItemId) {
            double total = DefaultValues.ReadDouble(116);
            foreach (ComputoItem item in computoItems) {
                if (item.IdEP.Equals(priceItemId)) {
                    foreach (Measurement measurement in item.ListaRighiMisura) {
                        if (!string.IsNullOrEmpty(measurement.PartiUguali)) {
                            total += Convert.ToDouble(measurement.PartiUguali, CultureSettings.DataCulture);
                        } else if (!string.IsNullOrEmpty(measurement.Lunghezza)) {
                            total += Convert.ToDouble(measurement.Lunghezza, CultureSettings.DataCulture);
                        }
                    }
                }
            }
            return total;
        }
        /// <summary>
        /// Unlike AddPriceItem, this does no duplicate check. The object is listed whenever the
        /// flag survives, including when the section node is null and nothing reaches the XML.
        /// </summary>
        public bool AddSuperCategory(CacheProfile category) {
            bool result = DefaultValues.ReadInt32(124) != 0;
            if (superCategoryNode != null) {
                try {
                    superCategoryNode.AppendChild(category.CreateNode(document));
                } catch {
                    result = DefaultValues.ReadInt32(128) != 0;
                }
            }
            if (result) {
                superCategories.Add(category);
            }
            return result;
        }
        /// <summary>
        /// Follows the same pattern as AddSuperCategory, for the middle category level.
        /// </summary>
        public bool AddCategory(ConnectionProfile category) {
            bool result = DefaultValues.ReadInt32(132) != 0;
            if (categoryNode != null) {
                try {
                    categoryNode.AppendChild(category.CreateNode(document));
                } catch {
                    result = DefaultValues.ReadInt32(136) != 0;
                }
            }
            if (result) {
                categories.Add(category);
            }
            return result;
        }
        /// <summary>
        /// Follows the same pattern for the lowest category level.
        /// </summary>
        public bool AddSubCategory(RetryProfile category) {
            bool result = DefaultValues.ReadInt32(140) != 0;
            if (subCategoryNode != null) {
                try {
                    subCategoryNode.AppendChild(category.CreateNode(document));
                } catch {
                    result = DefaultValues.ReadInt32(144) != 0;
                }
            }
            if (result) {
                subCategories.Add(category);
            }
            return result;
        }
        /// <summary>
        /// These three Clear methods throw if LoadDocument has not created the section nodes.
        /// </summary>
        public void ClearSuperCategories() {
            superCategoryNode.RemoveAll();
            superCategories.Clear();
        }
        public void ClearCategories() {
            categoryNode.RemoveAll();
            categories.Clear();
        }
        public void ClearSubCategories() {
            subCategoryNode.RemoveAll();
            subCategories.Clear();
        }
        public ComputoItem AddComputoItem(ComputoItem item) {
            // When the XML holds work items this instance did not add, the id follows the last XML
            // id. Otherwise, with 3 items held, it is 3 plus the stored offset, formatted with the
            // data culture.
            item.Id = (computoItems.Count + DefaultValues.ReadInt32(148)).ToString(CultureSettings.DataCulture);
            // More XML children than held items means the file already held work items. The id
            // then continues from the last XML id instead of the list count.
            if (computoNode != null && computoNode.ChildNodes.Count > computoItems.Count) {
                item.Id = NextComputoId();
            }
            // The flag is replaced only after both the append and the list add succeed. A throw
            // keeps the initial stored value, and then null is returned even though item.Id has
            // already been overwritten.
            bool added = DefaultValues.ReadInt32(152) != 0;
            if (computoNode != null) {
                try {
                    computoNode.AppendChild(item.ToXmlNode(document));
                    computoItems.Add(item);
                    added = DefaultValues.ReadInt32(156) != 0;
                } catch {
                }
            }
            if (!added) {
                return null;
            }
            return item;
        }
        /// <summary>
        /// The filter requires IdEP, IdCat and Id all to match. Id must equal both itemId and
        /// targetId, so a match is only possible when those two arguments are equal.
        /// </summary>
        public bool ContainsComputoItem(string epId, string categoryId, string itemId, string targetId) {
            ComputoItemFilter filter = new ComputoItemFilter();
            filter.EpId = epId;
            filter.CategoryId = categoryId;
            filter.ItemId = itemId;
            filter.TargetId = targetId;
            return computoItems.Find(filter.Matches) != null;
        }
        /// <summary>
        /// Locates the work-item node by id and appends the measurement's XML to its measurement
        /// container. It then adds the row to the held item with the same Id, if one exists. An
        /// item known only from the loaded XML gets the row in XML but not in any list. A missing
        /// container element makes the append throw.
        /// </summary>
        public void AddMeasurement(ComputoItem item, Measurement measurement) {
            ComputoIdMatcher matcher = new ComputoIdMatcher();
            matcher.item = item;
            XmlNode node = FindComputoNode(matcher.item.Id);
            if (node != null) {
                node[SettingsRegistry.ReadString(286)].AppendChild(measurement.ToXmlNode(document));
                ComputoItem found = computoItems.Find(matcher.MatchesId);
                if (found != null) {
                    found.ListaRighiMisura.Add(measurement);
                }
            }
        }
        /// <summary>
        /// Returns the first work-item node with more children than a stored count whose id
        /// attribute equals the given id, or null when none matches. Nodes with too few children
        /// are skipped even when their id would match.
        /// </summary>
        XmlNode FindComputoNode(string id) {
            foreach (XmlNode node in computoNode.ChildNodes) {
                if (node != null && node.ChildNodes != null) {
                    if (node.ChildNodes.Count > DefaultValues.ReadInt32(160)) {
                        if (node.Attributes != null) {
                            if (node.Attributes[SettingsRegistry.ReadString(156)].InnerText.Equals(id)) {
                                return node;
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// These properties return the live lists. Adding or removing through them changes the
        /// lists without touching the XML, which breaks the list/XML pairing the Add and Clear
        /// methods keep.
        /// </summary>
        public List<PriceItem> VociElencoPrezzi {
            get {
                return priceItems;
            }
        }
        public List<ComputoItem> VociComputo {
            get {
                return computoItems;
            }
        }
        public List<ConnectionProfile> Categorie {
            get {
                return categories;
            }
        }
        public List<RetryProfile> SubCategorie {
            get {
                return subCategories;
            }
        }
        public List<CacheProfile> SuperCategorie {
            get {
                return superCategories;
            }
        }
        /// <summary>
        /// Holds the four values for the predicate passed to List.Find in ContainsComputoItem.
        /// </summary>
        private sealed class ComputoItemFilter {
            public string EpId;
            public string CategoryId;
            public string ItemId;
            public string TargetId;
            internal bool Matches(ComputoItem candidate) {
                if (candidate.IdEP == this.EpId) {
                    if (candidate.IdCat == this.CategoryId) {
                        if (candidate.Id == this.ItemId) {
                            return candidate.Id == this.TargetId;
                        }
                    }
                }
                // A non-matching candidate returns this stored flag. Only a false result lets Find
                // move on to the next item.
                return DefaultValues.ReadInt32(7772) != 0;
            }
        }
        private sealed class ComputoIdMatcher {
            public ComputoItem item;
            /// <summary>
            /// Uses string equality on Id, so the first held item with the same Id is matched.
            /// </summary>
            internal bool MatchesId(ComputoItem candidate) {
                return candidate.Id == this.item.Id;
            }
        }
    }
}

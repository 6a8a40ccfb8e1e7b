/*
 * Reads and writes lists of settings objects as XML files, one list per file. Every Load method
 * goes through LoadRootNode, which checks that the file exists, parses it and checks the root
 * element's name. The Load method then finds one named list element under that root and turns each
 * of its child nodes into a new object through the object's ReadXml. Every Save method builds the
 * same shape in memory: a declaration, a root, a list element, and one child element per item
 * filled by WriteXml. Only then does it open the target file and write it. All nineteen Load/Save
 * pairs share the root and item element keys and differ only in the list element's key and the
 * item type, so each Save writes the layout its own Load reads back.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
namespace Installation
{
    /// <summary>
    /// Holds no fields. Every method works only on its arguments and on an XmlDocument it creates
    /// itself, so nothing carries over from one call to the next.
    /// </summary>
    class ReportXmlStore
    {
        /// <summary>
        /// Returns the document element of the file at path, or throws a plain Exception carrying a
        /// message from ErrorMessages. The file must exist, it must parse, and its root must be
        /// named rootName, checked in that order. The Load methods call this outside their own try
        /// blocks, so these messages reach their callers as thrown here.
        /// </summary>
        private static XmlNode LoadRootNode(string path, string rootName)
        {
            // The existence check comes first so that a missing file gets its own message,
            // FileInesistente formatted with the path, instead of whatever text the parser would
            // give.
            if (!File.Exists(path))
            {
                throw new Exception(string.Format(ErrorMessages.FileInesistente, path));
            }
            // A new document per call, so a failed load never leaves half-read state behind for a
            // later call.
            var document = new XmlDocument();
            // Any failure from Load, whether an unreadable file or malformed XML, is replaced by a
            // single Exception. Its text is NelCaricamentoFile filled with the original message,
            // and the original exception object is not attached.
            try
            {
                document.Load(path);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelCaricamentoFile, ex.Message));
            }
            // DocumentElement is the single top-level element of the parsed document.
            var root = document.DocumentElement;
            // Checking for null first keeps the Name comparison below from dereferencing a missing
            // root.
            if (root == null)
            {
                throw new Exception(ErrorMessages.DocNonValidoNodoPrincipaleAssente);
            }
            // The comparison is exact, ordinal and case-sensitive on the qualified name. A root
            // with a namespace prefix or different casing is rejected, and the message names the
            // expected rootName.
            if (root.Name != rootName)
            {
                throw new Exception(string.Format(ErrorMessages.DocNonValidoNodoAssente, rootName));
            }
            // Returned as XmlNode so callers can use the string indexer to look up the list
            // element.
            return root;
        }
        /// <summary>
        /// Loads the LnbSettings list stored under key 126625, one object per child node, in
        /// document order. For example, a list element with three children gives a List of three
        /// items, the first child at index 0.
        /// </summary>
        internal List<LnbSettings> LoadReportItems(string path)
        {
            var items = new List<LnbSettings>();
            // Called before the try, so the missing-file, parse and root-name errors keep the
            // exact messages LoadRootNode gave them.
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // The XmlNode string indexer returns the first child element with this name, or
                // null. If a root holds several such elements, only the first is read.
                var listNode = root[ResourceDataReader.ReadPackedString(126625)];
                // A matching root with no list element is not an error. The method returns an
                // empty list, the same result as an empty list element.
                if (listNode != null)
                {
                    // ChildNodes yields every child node, not only elements named like the ones
                    // Save writes. A comment inside the list element therefore also becomes an
                    // item and is handed to ReadXml.
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new LnbSettings();
                        // Each object starts from its parameterless constructor, and ReadXml fills
                        // it from its own node only.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // The rethrow keeps only the message text. Callers get a plain Exception whatever
                // the original type was, and the items read so far are dropped.
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Writes items as a complete new file: the declaration, the root under key 126616, the
        /// list element under key 126625, and one child per item in list order. An empty list
        /// writes an empty list element. A null list throws inside the try and is reported like any
        /// other failure.
        /// </summary>
        internal void SaveReportItems(string path, List<LnbSettings> items)
        {
            try
            {
                var document = new XmlDocument();
                // Version and encoding come from ReadPackedString, so every Save method in this
                // class writes the same declaration.
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                // The declaration is appended before the root because XmlDocument accepts a
                // declaration only as the document's first node.
                var declarationNode = document.AppendChild(declaration);
                // The root uses key 126616, the same key every Load method here passes to
                // LoadRootNode. That shared key is what lets the saved file pass the root-name
                // check on reload.
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // This key must stay equal to the one LoadReportItems looks up. With a different
                // key the saved file still loads, but as an empty list.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(126625));
                foreach (LnbSettings item in items)
                {
                    // Every item element gets the same name, key 126652. The Load methods never
                    // check this name, so only element order ties each element to its item.
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    // WriteXml runs while the document is still only in memory. If it throws, the
                    // loop stops before the file is opened, and the file on disk keeps its old
                    // content.
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                // The list element is attached to the root only after all item elements are in it.
                var appendedList = root.AppendChild(listNode);
                // FileMode.Create creates the file or truncates an existing one when the stream
                // opens, so earlier content is discarded from this point on. The using block
                // closes the stream right after Save.
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                // Failures from building nodes, WriteXml, opening the file or writing it all
                // surface as one plain Exception, with NelSalvataggioFileXml filled with the
                // original message.
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads Switch objects from the list element under key 109020. The root check is the same
        /// as in every other Load here, so a file written by a different Save method passes it.
        /// Such a file returns an empty list when it has nothing under this key.
        /// </summary>
        internal List<Switch> LoadReportGroups(string path)
        {
            var items = new List<Switch>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Only the first element with this name counts. A missing one yields an empty list
                // rather than an exception.
                var listNode = root[ResourceDataReader.ReadPackedString(109020)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new Switch();
                        // A throw from Switch.ReadXml ends the whole load. No partial list is
                        // returned.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // The plain rethrow keeps the message but not the exception type, so callers can
                // only inspect the text.
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves Switch items under key 109020. LoadReportGroups returns them in this same order,
        /// so a list saved as [a, b] reloads with a at index 0.
        /// </summary>
        internal void SaveReportGroups(string path, List<Switch> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Key 109020 here and in LoadReportGroups have to stay equal for the round trip to
                // return the items.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(109020));
                foreach (Switch item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    // Switch.WriteXml alone decides the content of each item element. This method
                    // adds nothing to it.
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                // The file is opened only once the whole document exists in memory.
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                // The save message wraps only the original message text.
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads AmplifierSettings2 objects from the list element under key 103398, checking the
        /// root the same way as every other Load here.
        /// </summary>
        internal List<AmplifierSettings2> LoadReportFields(string path)
        {
            var items = new List<AmplifierSettings2>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // If this key is absent under the root, the loop is skipped and the empty list is
                // returned.
                var listNode = root[ResourceDataReader.ReadPackedString(103398)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new AmplifierSettings2();
                        // Each child node, element or not, is given to AmplifierSettings2.ReadXml.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Writes AmplifierSettings2 items under key 103398. The written file replaces any earlier
        /// one at path entirely, including lists that another Save method put there.
        /// </summary>
        internal void SaveReportFields(string path, List<AmplifierSettings2> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // This key must match LoadReportFields for the items to be found again.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(103398));
                foreach (AmplifierSettings2 item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    // Item order in the file follows the order of items.
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads TvAmplifier objects from the list element under key 112512. A file saved by
        /// SaveReportFilters with two items returns two TvAmplifier instances in saved order.
        /// </summary>
        internal List<TvAmplifier> LoadReportFilters(string path)
        {
            var items = new List<TvAmplifier>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // First matching element only; absent means an empty result.
                var listNode = root[ResourceDataReader.ReadPackedString(112512)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new TvAmplifier();
                        // An exception here stops the load and is rethrown with its message only.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves TvAmplifier items under key 112512, using the same root and item keys as every
        /// other Save here.
        /// </summary>
        internal void SaveReportFilters(string path, List<TvAmplifier> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(112512));
                foreach (TvAmplifier item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    // If TvAmplifier.WriteXml throws, nothing has been written to disk yet.
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                // Truncation of an existing file happens here, after the document is complete.
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads Cable objects from the list element under key 108768.
        /// </summary>
        internal List<Cable> LoadReportColumns(string path)
        {
            var items = new List<Cable>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Missing key: empty list, no exception.
                var listNode = root[ResourceDataReader.ReadPackedString(108768)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new Cable();
                        // Each child node becomes one Cable, so the count of child nodes is the
                        // count returned.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves Cable items under key 108768. Each item gets its own child element named by key
        /// 126652.
        /// </summary>
        internal void SaveReportColumns(string path, List<Cable> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Keep equal to the key in LoadReportColumns.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108768));
                foreach (Cable item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                // The stream is closed by the using block even when Save throws, and the exception
                // then goes on to the catch below.
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads ConnectionPort objects from the list element under key 108920.
        /// </summary>
        internal List<ConnectionPort> LoadReportSections(string path)
        {
            var items = new List<ConnectionPort>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // The indexer finds direct children of the root only, not deeper descendants.
                var listNode = root[ResourceDataReader.ReadPackedString(108920)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new ConnectionPort();
                        // ReadXml receives the child node itself, not the list element.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves ConnectionPort items under key 108920 as a complete new file.
        /// </summary>
        internal void SaveReportSections(string path, List<ConnectionPort> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Key shared with LoadReportSections.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108920));
                foreach (ConnectionPort item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    // Save writes the whole document, declaration first, then the root.
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads SplitterSettings objects from the list element under key 54684.
        /// </summary>
        internal List<SplitterSettings> LoadReportTables(string path)
        {
            var items = new List<SplitterSettings>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // A root with no element under this key yields an empty list.
                var listNode = root[ResourceDataReader.ReadPackedString(54684)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new SplitterSettings();
                        // Each node is read into a fresh SplitterSettings, so items never share
                        // state.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves SplitterSettings items under key 54684. An empty list still produces a file with
        /// the root and an empty list element.
        /// </summary>
        internal void SaveReportTables(string path, List<SplitterSettings> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Must match the key used by LoadReportTables.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(54684));
                foreach (SplitterSettings item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                // Attaching the list element last means the root holds a finished list when the
                // document is saved.
                _ = root.AppendChild(listNode);
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads SplitterUnit objects from the list element under key 55018.
        /// </summary>
        internal List<SplitterUnit> LoadReportFormats(string path)
        {
            var items = new List<SplitterUnit>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Lookup is by exact element name, so a renamed or differently cased list element
                // is not found and the result is empty.
                var listNode = root[ResourceDataReader.ReadPackedString(55018)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new SplitterUnit();
                        // Errors from SplitterUnit.ReadXml are rethrown as a plain Exception with
                        // the same message.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves SplitterUnit items under key 55018.
        /// </summary>
        internal void SaveReportFormats(string path, List<SplitterUnit> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Key shared with LoadReportFormats.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(55018));
                foreach (SplitterUnit item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                // FileMode.Create replaces the previous file content when the stream opens.
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads AntennaSpec objects from the list element under key 108903.
        /// </summary>
        internal List<AntennaSpec> LoadReportStyles(string path)
        {
            var items = new List<AntennaSpec>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Only the first element with this name under the root is used.
                var listNode = root[ResourceDataReader.ReadPackedString(108903)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new AntennaSpec();
                        // Non-element children, such as comments, are also passed to ReadXml here.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves AntennaSpec items under key 108903, in list order.
        /// </summary>
        internal void SaveReportStyles(string path, List<AntennaSpec> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Keep equal to LoadReportStyles' key.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108903));
                foreach (AntennaSpec item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                _ = root.AppendChild(listNode);
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    // Everything was built before this point, so a failure in WriteXml above
                    // leaves the file untouched.
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads Antenna objects from the list element under key 83271.
        /// </summary>
        internal List<Antenna> LoadReportParameters(string path)
        {
            var items = new List<Antenna>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Absent list element gives an empty list.
                var listNode = root[ResourceDataReader.ReadPackedString(83271)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new Antenna();
                        // One Antenna per child node, in document order.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves Antenna items under key 83271.
        /// </summary>
        internal void SaveReportParameters(string path, List<Antenna> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                _ = document.AppendChild(root);
                // Key shared with LoadReportParameters.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(83271));
                foreach (Antenna item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                {
                    // A using declaration inside the bare braces disposes the stream when those
                    // braces close, right after Save. That is the same point at which the using
                    // blocks in the other Save methods close theirs.
                    using var stream = new FileStream(path, FileMode.Create);
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads CentralinoData objects from the list element under key 108777.
        /// </summary>
        internal List<CentralinoData> LoadReportLayouts(string path)
        {
            var items = new List<CentralinoData>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Missing key: empty list.
                var listNode = root[ResourceDataReader.ReadPackedString(108777)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new CentralinoData();
                        // A throw from CentralinoData.ReadXml aborts the load, and only its
                        // message is passed on.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves CentralinoData items under key 108777.
        /// </summary>
        internal void SaveReportLayouts(string path, List<CentralinoData> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Keep equal to the key in LoadReportLayouts.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108777));
                foreach (CentralinoData item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                {
                    // The stream lives only inside these braces and is closed as soon as Save
                    // returns or throws.
                    using var stream = new FileStream(path, FileMode.Create);
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads PassageLossUnit objects from the list element under key 126661.
        /// </summary>
        internal List<PassageLossUnit> LoadReportSources(string path)
        {
            var items = new List<PassageLossUnit>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // First matching element only; none means an empty list.
                var listNode = root[ResourceDataReader.ReadPackedString(126661)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new PassageLossUnit();
                        // The item count equals the number of child nodes under the list element.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves PassageLossUnit items under key 126661.
        /// </summary>
        internal void SaveReportSources(string path, List<PassageLossUnit> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                _ = document.AppendChild(root);
                // Key shared with LoadReportSources.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(126661));
                foreach (PassageLossUnit item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                _ = root.AppendChild(listNode);
                {
                    // Disposal happens at the closing brace just below, so the file is flushed and
                    // closed before the method returns.
                    using var stream = new FileStream(path, FileMode.Create);
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads OpticalEquipment objects from the list element under key 108875.
        /// </summary>
        internal List<OpticalEquipment> LoadReportTotals(string path)
        {
            var items = new List<OpticalEquipment>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // A missing list element returns an empty list.
                var listNode = root[ResourceDataReader.ReadPackedString(108875)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new OpticalEquipment();
                        // Each child node is read into its own OpticalEquipment.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves OpticalEquipment items under key 108875.
        /// </summary>
        internal void SaveReportTotals(string path, List<OpticalEquipment> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Must match LoadReportTotals.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108875));
                foreach (OpticalEquipment item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                {
                    // The stream is disposed when the enclosing braces end, right after Save.
                    using var stream = new FileStream(path, FileMode.Create);
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads OpticalDivider objects from the list element under key 108846.
        /// </summary>
        internal List<OpticalDivider> LoadReportHeaders(string path)
        {
            var items = new List<OpticalDivider>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Only direct children of the root are searched.
                var listNode = root[ResourceDataReader.ReadPackedString(108846)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new OpticalDivider();
                        // ReadXml errors end the load with a message-only Exception.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves OpticalDivider items under key 108846.
        /// </summary>
        internal void SaveReportHeaders(string path, List<OpticalDivider> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                _ = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Key shared with LoadReportHeaders.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108846));
                foreach (OpticalDivider item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                // The file is created or truncated only now, after all nodes are built.
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads OpticalDerivator objects from the list element under key 108813.
        /// </summary>
        internal List<OpticalDerivator> LoadReportFooters(string path)
        {
            var items = new List<OpticalDerivator>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Absent element: empty list, no error.
                var listNode = root[ResourceDataReader.ReadPackedString(108813)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new OpticalDerivator();
                        // One OpticalDerivator per child node, in file order.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves OpticalDerivator items under key 108813.
        /// </summary>
        internal void SaveReportFooters(string path, List<OpticalDerivator> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Keep equal to LoadReportFooters' key.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108813));
                foreach (OpticalDerivator item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    // The whole in-memory document goes to the stream in one Save call.
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads ConverterItem objects from the list element under key 108931.
        /// </summary>
        internal List<ConverterItem> LoadReportRules(string path)
        {
            var items = new List<ConverterItem>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // First matching element only; none means an empty result.
                var listNode = root[ResourceDataReader.ReadPackedString(108931)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new ConverterItem();
                        // A throw here discards the items read so far.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves ConverterItem items under key 108931.
        /// </summary>
        internal void SaveReportRules(string path, List<ConverterItem> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Key shared with LoadReportRules.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108931));
                foreach (ConverterItem item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                {
                    // Disposed at the end of the bare block, right after Save.
                    using var stream = new FileStream(path, FileMode.Create);
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads OpticalPowerSupply objects from the list element under key 109037.
        /// </summary>
        internal List<OpticalPowerSupply> LoadReportTriggers(string path)
        {
            var items = new List<OpticalPowerSupply>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Missing key gives an empty list.
                var listNode = root[ResourceDataReader.ReadPackedString(109037)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new OpticalPowerSupply();
                        // Each child node becomes one OpticalPowerSupply through its ReadXml.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves OpticalPowerSupply items under key 109037.
        /// </summary>
        internal void SaveReportTriggers(string path, List<OpticalPowerSupply> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                _ = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Must match the key in LoadReportTriggers.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(109037));
                foreach (OpticalPowerSupply item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                // Earlier content at path is discarded when this stream opens.
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads OpticalFiber objects from the list element under key 112543.
        /// </summary>
        internal List<OpticalFiber> LoadReportSchedules(string path)
        {
            var items = new List<OpticalFiber>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Only the first element with this name is read; absent means an empty list.
                var listNode = root[ResourceDataReader.ReadPackedString(112543)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new OpticalFiber();
                        // Errors from OpticalFiber.ReadXml stop the load and are rethrown with
                        // their message.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves OpticalFiber items under key 112543.
        /// </summary>
        internal void SaveReportSchedules(string path, List<OpticalFiber> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Key shared with LoadReportSchedules.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(112543));
                foreach (OpticalFiber item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    // Written only after every item element has been filled.
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
        /// <summary>
        /// Reads Accessory objects from the list element under key 108666. A file saved by
        /// SaveReportOutputs with N items returns N Accessory objects in the same order.
        /// </summary>
        internal List<Accessory> LoadReportOutputs(string path)
        {
            var items = new List<Accessory>();
            var root = LoadRootNode(path, ResourceDataReader.ReadPackedString(126616));
            try
            {
                // Missing list element: empty list.
                var listNode = root[ResourceDataReader.ReadPackedString(108666)];
                if (listNode != null)
                {
                    foreach (XmlNode childNode in listNode.ChildNodes)
                    {
                        var item = new Accessory();
                        // Every child node, element or not, goes through Accessory.ReadXml.
                        item.ReadXml(childNode);
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return items;
        }
        /// <summary>
        /// Saves Accessory items under key 108666, replacing any file at path.
        /// </summary>
        internal void SaveReportOutputs(string path, List<Accessory> items)
        {
            try
            {
                var document = new XmlDocument();
                var declaration = document.CreateXmlDeclaration(ResourceDataReader.ReadPackedString(126634), ResourceDataReader.ReadPackedString(126641), "");
                var declarationNode = document.AppendChild(declaration);
                var root = document.CreateNode(XmlNodeType.Element, ResourceDataReader.ReadPackedString(126616), "");
                var rootNode = document.AppendChild(root);
                // Keep equal to the key in LoadReportOutputs.
                var listNode = XmlHelper.CreateNode(root, ResourceDataReader.ReadPackedString(108666));
                foreach (Accessory item in items)
                {
                    var itemNode = XmlHelper.CreateNode(listNode, ResourceDataReader.ReadPackedString(126652));
                    item.WriteXml(itemNode);
                    _ = listNode.AppendChild(itemNode);
                }
                var appendedList = root.AppendChild(listNode);
                using (var stream = new FileStream(path, FileMode.Create))
                {
                    // The stream is closed by the using block whether or not Save succeeds.
                    document.Save(stream);
                }
            }
            catch (Exception ex)
            {
                // Any failure in this method reaches the caller as this one message-wrapped
                // Exception.
                throw new Exception(string.Format(ErrorMessages.NelSalvataggioFileXml, ex.Message));
            }
        }
    }
}

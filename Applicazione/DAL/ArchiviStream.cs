/*
 * Reads and writes each equipment catalogue as an XML document whose root element is named
 * Root.Schema and holds one section element per catalogue, with one child per item. Every Load
 * method first calls GetXmlNodeRoot to open and validate the file. It then finds its own section
 * under the root, hands each child node to a fresh item's Load and collects the results in
 * document order. Every Save method builds a new document in memory and overwrites the target
 * file: a UTF-8 declaration, the root, the section, and one Element__Dettaglio child per list
 * entry filled by that item's Save. The class holds no state, so calls are independent and need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Applicazione.Archivi.Common;

namespace Applicazione.DAL
{
    /// <summary>
    /// All catalogues share the same root name, so the root check cannot tell one catalogue's file
    /// from another's. Only the section lookup in each Load method does that, and when the section
    /// is absent the result is an empty list rather than an error.
    /// </summary>
    internal sealed class ArchiviStream
    {
        /// <summary>
        /// Nothing to initialise: the class has no fields, and the static helper takes everything
        /// it needs as arguments.
        /// </summary>
        public ArchiviStream()
        {
        }

        /// <summary>
        /// Returns the document element of the file at filePath after three checks. The file must
        /// exist, it must parse as XML, and its root element must be named rootName. Each failed
        /// check throws an exception whose text comes from the error resources. File.Exists returns
        /// false instead of throwing for a null or malformed path or one the process may not read,
        /// so all those cases report the missing-file message before any parsing starts. The
        /// returned node stays attached to its XmlDocument, so lookups on it see the whole loaded
        /// tree.
        /// </summary>
        private static XmlNode GetXmlNodeRoot(string filePath, string rootName)
        {
            // check che esista il file
            if (!System.IO.File.Exists(filePath))
                throw new System.Exception(String.Format(Language.ResErrorMessages.FileInesistente, filePath));

            // caricamento del documento
            XmlDocument xmlDoc = new XmlDocument();
            // Any parse or I/O failure raised by XmlDocument.Load, such as malformed markup or a
            // file held open by another process, is caught here.
            try
            {
                xmlDoc.Load(filePath);
            }
            catch (Exception e)
            {
                // Only e.Message survives in the new exception's text, and the original is not
                // passed on as an inner exception, so callers see one flat message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelCaricamentoFile, e.Message));
            }

            // check struttura del file
            XmlElement root = xmlDoc.DocumentElement;
            // Guards a loaded document that has no document element; this resource message is used
            // without formatting arguments.
            if (root == null)
                throw new System.Exception(Language.ResErrorMessages.DocNonValidoNodoPrincipaleAssente);
            // The string comparison is ordinal and case-sensitive and uses the qualified name. A
            // root whose name differs from rootName only in letter case, or that carries a
            // namespace prefix, is therefore rejected.
            if (root.Name != rootName)
                throw new System.Exception(String.Format(Language.ResErrorMessages.DocNonValidoNodoAssente, rootName));

            // ok
            return root;
        }

        /// <summary>
        /// Loads the LNB catalogue from the section named Root.Element__Dati; each child node of
        /// that section becomes one DeLNB, in document order. An absent section gives an empty
        /// list, not an error, so a file holding only the root loads as an empty catalogue.
        /// </summary>
        internal List<DeLNB> LoadLBNs(string filePath)
        {
            // The list is local and returned only after the whole section has been read, so a
            // failure on any item leaves the caller with no partial result.
            List<DeLNB> result = new List<DeLNB>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // The string indexer returns the first child element whose name matches exactly;
                // any later section with the same name is ignored.
                XmlNode node = root[Root.Element__Dati];
                if (node != null)
                {
                    // Every child node is passed on, not only Element__Dettaglio elements. Element
                    // names are not checked here, and a comment placed inside the section also
                    // reaches DeLNB.Load.
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        DeLNB deLNB = new DeLNB();
                        // Whatever DeLNB.Load throws for a malformed item is caught below and
                        // stops the whole load.
                        deLNB.Load(nodeDettaglio);
                        result.Add(deLNB);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors from GetXmlNodeRoot are raised before this try and reach the caller with
                // their own text. Only failures while reading items are rewrapped, and just the
                // message is kept.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes lista as a complete LNB catalogue to filePath, replacing any existing file. The
        /// section name is Root.Element__Dati, the one LoadLBNs reads, so the two must change
        /// together. A null lista fails at the foreach, and a null entry fails at its Save call;
        /// both end in the catch with the save-error text.
        /// </summary>
        internal void SaveLBNs(string filePath, List<DeLNB> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // The declaration has to be the document's first child, so it is appended before
                // the root. XmlDocument.Save uses the encoding named here when writing to the
                // stream, and the empty standalone argument means no standalone attribute is
                // written.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // The root is attached to the document before the section and items are built, so
                // they are created under a node already in this document's tree. The empty
                // namespace URI keeps the root unqualified, matching the plain name GetXmlNodeRoot
                // compares.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Dati);

                // inserimento dei dati
                foreach (DeLNB item in lista)
                {
                    // Each entry gets its own detail node, requested from Utilita.XmlAppendChild
                    // with the section as parent, and is then handed to the item's Save.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // AppendChild moves a node already in the tree to the end of its new parent.
                    // Whether or not the helper attached it, each item therefore appears once,
                    // after the previous ones, and list order becomes file order.
                    xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // The output stream uses FileMode.Create, which empties an existing file when it
                // opens, before XmlDocument.Save writes anything. A failure at any step, in memory
                // or on disk, ends here with the save-error resource text formatted around the
                // original message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Switch-catalogue counterpart of LoadLBNs. It validates the root, reads the
        /// Root.Element__Switches section, and turns each child node into a DeSwitch in file order.
        /// </summary>
        internal List<DeSwitch> LoadSwitches(string filePath)
        {
            // Filled only inside the try below; if reading fails, this list is dropped and the
            // exception propagates instead.
            List<DeSwitch> result = new List<DeSwitch>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // When the file has no switch section this stays null and the method returns the
                // empty list created above.
                XmlNode node = root[Root.Element__Switches];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // A new object per node keeps list entries independent; reusing one
                        // instance would leave every entry pointing at the same switch.
                        DeSwitch deSwitch = new DeSwitch();
                        deSwitch.Load(nodeDettaglio);
                        result.Add(deSwitch);
                    }
                }
            }
            catch (Exception e)
            {
                // Rewraps with the message only, so the caller's text is whatever DeSwitch.Load or
                // the XML API reported.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Builds a new switch document and writes it over filePath. The section written is
        /// Root.Element__Switches, the one LoadSwitches reads, with one Element__Dettaglio node per
        /// entry of listaSwitch in list order.
        /// </summary>
        internal void SaveSwitches(string filePath, List<DeSwitch> listaSwitch)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Appended first so the declaration precedes the root element, as XML requires.
                xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // The root must be in the document before the section is built beneath it.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Switches);

                // inserimento dei dati
                foreach (DeSwitch item in listaSwitch)
                {
                    // The detail node name is the same for every catalogue; only the section name
                    // tells the catalogues apart.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    // DeSwitch.Save receives the detail node for this entry; the node is not
                    // replaced afterwards, so its content is what reaches the file.
                    item.Save(xmlNodeDettaglio);
                    // An empty listaSwitch still produces the section element with no children,
                    // which LoadSwitches reads back as an empty list.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Any exception from building or writing is reported with the save-error resource,
                // formatted with the original message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }
        /// <summary>
        /// Reads the satellite-amplifier catalogue from the Root.Element__AmpliSAT section into
        /// DeAmplificatoreSAT objects, one per child node, keeping the order in which they appear
        /// in the file.
        /// </summary>
        internal List<DeAmplificatoreSAT> LoadAmplificatoriSAT(string filePath)
        {
            List<DeAmplificatoreSAT> result = new List<DeAmplificatoreSAT>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Looked up by exact element name among the root's children. The root itself was
                // checked by GetXmlNodeRoot, which runs before this try, so its messages are not
                // rewrapped.
                XmlNode node = root[Root.Element__AmpliSAT];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // Fresh instance for every node, so no two entries share state.
                        DeAmplificatoreSAT deAmplificatore = new DeAmplificatoreSAT();
                        deAmplificatore.Load(nodeDettaglio);
                        result.Add(deAmplificatore);
                    }
                }
            }
            catch (Exception e)
            {
                // The new exception carries only the text of the failure from
                // DeAmplificatoreSAT.Load or from node access.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Serialises the satellite amplifiers under Root.Element__AmpliSAT. The document is built
        /// fully in memory and only then written. If building fails, for example on a null entry in
        /// lista, the stream is never opened and the existing file is left untouched.
        /// </summary>
        internal void SaveAmplificatoriSAT(string filePath, List<DeAmplificatoreSAT> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // The declaration names UTF-8 and omits standalone; it must be in place before the
                // root is appended.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Attaches the root as the document element; no namespace is used, so the name
                // alone matches on reload.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__AmpliSAT);

                // inserimento dei dati
                foreach (DeAmplificatoreSAT item in lista)
                {
                    // One detail node per amplifier, obtained from the helper with the section as
                    // parent.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Re-appending keeps each amplifier after the previous one even if the helper
                    // already attached it, since AppendChild moves an attached node rather than
                    // duplicating it.
                    xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Both in-memory and file-system failures are caught and reported with the
                // save-error message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }
        /// <summary>
        /// Terrestrial-amplifier counterpart of LoadAmplificatoriSAT. It reads the
        /// Root.Element__AmpliTV section into DeAmplificatoreTV items and returns an empty list
        /// when that section is absent.
        /// </summary>
        internal List<DeAmplificatoreTV> LoadAmplificatoriTV(string filePath)
        {
            List<DeAmplificatoreTV> result = new List<DeAmplificatoreTV>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // If two sections share this name, only the first is read.
                XmlNode node = root[Root.Element__AmpliTV];
                if (node != null)
                {
                    // Whitespace between elements is not seen here, because XmlDocument drops
                    // insignificant whitespace by default. Comments inside the section are still
                    // child nodes and are handed to Load like items.
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // Each node gets a new DeAmplificatoreTV, so the list never holds the same
                        // object twice.
                        DeAmplificatoreTV deAmplificatore = new DeAmplificatoreTV();
                        deAmplificatore.Load(nodeDettaglio);
                        result.Add(deAmplificatore);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure on any amplifier aborts the whole load; only the message text is
                // passed on.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the TV amplifiers to filePath under Root.Element__AmpliTV, overwriting any
        /// previous content. It uses the same document layout as the other Save methods so that
        /// LoadAmplificatoriTV can read it back.
        /// </summary>
        internal void SaveAmplificatoriTV(string filePath, List<DeAmplificatoreTV> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration first, as XML requires it before the root element.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // The root is attached before the section is created beneath it.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__AmpliTV);

                // inserimento dei dati
                foreach (DeAmplificatoreTV item in lista)
                {
                    // A separate detail node for every amplifier, filled by that amplifier's Save.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Appending in loop order makes the file order follow the list order.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Any exception while building or writing is reported with the save-error resource
                // text around the original message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Loads the cable catalogue from Root.Element__Cavi into DeCavo items, in the order of the
        /// section's child nodes. A missing section yields an empty list.
        /// </summary>
        internal List<DeCavo> LoadCavi(string filePath)
        {
            List<DeCavo> result = new List<DeCavo>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Indexer lookup by exact name; returns null rather than throwing when no such
                // child exists.
                XmlNode node = root[Root.Element__Cavi];
                if (node != null)
                {
                    // ChildNodes includes every node type, so the section should contain only item
                    // elements for DeCavo.Load to see.
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        DeCavo deCavo = new DeCavo();
                        // If DeCavo.Load throws for one cable, the loop stops and the cables
                        // already read are discarded together with the local list.
                        deCavo.Load(nodeDettaglio);
                        result.Add(deCavo);
                    }
                }
            }
            catch (Exception e)
            {
                // The caller gets only the message of the failure, with no inner exception
                // attached.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Replaces the cable file at filePath with the contents of lista under Root.Element__Cavi,
        /// one Element__Dettaglio node per cable, in list order.
        /// </summary>
        internal void SaveCavi(string filePath, List<DeCavo> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Encoding and version are fixed here; XmlDocument.Save writes the file with the
                // encoding this declaration names.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root named Root.Schema, the name GetXmlNodeRoot requires when the file is read
                // back.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Cavi);

                // inserimento dei dati
                foreach (DeCavo item in lista)
                {
                    // Each cable gets its own detail node so the values written by one cable never
                    // mix with another's.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // AppendChild on a node already under this parent moves it to the end, so
                    // entries keep list order.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // File access errors, such as a read-only target or a missing folder, also land
                // here with the save-error message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Reads the outlet catalogue: the Root.Element__Prese section of the validated file, one
        /// DePresa per child node, in order. Returns an empty list when the section is absent.
        /// </summary>
        internal List<DePresa> LoadPrese(string filePath)
        {
            List<DePresa> result = new List<DePresa>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // First matching child only; names are compared exactly.
                XmlNode node = root[Root.Element__Prese];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // A new object per node, filled from that node alone.
                        DePresa deElement = new DePresa();
                        deElement.Load(nodeDettaglio);
                        result.Add(deElement);
                    }
                }
            }
            catch (Exception e)
            {
                // Rewrapping drops the exception type, so callers must rely on the message text to
                // tell failures apart.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the outlets under Root.Element__Prese, replacing the whole file. Every Save
        /// method here rewrites the full catalogue, never appending, so lista must hold every
        /// outlet that should remain.
        /// </summary>
        internal void SavePrese(string filePath, List<DePresa> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Must come before the root is appended.
                xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // The document element has no namespace, so the name check on reload matches.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Prese);

                // inserimento dei dati
                foreach (DePresa item in lista)
                {
                    // Detail node for one outlet; all catalogues use Element__Dettaglio for items.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // With an empty lista the loop does nothing and the section is written with no
                    // children.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // The failing exception's message is embedded in the localized save-error text.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Loads the tap catalogue from Root.Element__Derivatori, creating one DeDerivatore per
        /// child node, in file order.
        /// </summary>
        internal List<DeDerivatore> LoadDerivatori(string filePath)
        {
            List<DeDerivatore> result = new List<DeDerivatore>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // An absent section leaves this null and the method returns an empty list.
                XmlNode node = root[Root.Element__Derivatori];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // Each node gets its own instance; DeDerivatore.Load fills it from that
                        // node.
                        DeDerivatore deElement = new DeDerivatore();
                        deElement.Load(nodeDettaglio);
                        result.Add(deElement);
                    }
                }
            }
            catch (Exception e)
            {
                // Item-level failures are rewrapped; file and root failures from GetXmlNodeRoot
                // keep their own messages.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Rewrites filePath with the taps in lista under Root.Element__Derivatori. The whole
        /// document is built before the file is opened, so a failure while building leaves the old
        /// file as it was.
        /// </summary>
        internal void SaveDerivatori(string filePath, List<DeDerivatore> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration placed before the root, as XML requires.
                xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root attached first so the section is built under a node already in the
                // document.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Derivatori);

                // inserimento dei dati
                foreach (DeDerivatore item in lista)
                {
                    // One detail node per tap.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Re-appending keeps order; an already attached node is moved rather than
                    // duplicated.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Wraps every failure, including a null lista, in the save-error message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Reads the splitter catalogue from Root.Element__Divisori into DeDivisore items, one per
        /// child node, preserving file order. Returns an empty list when that section is absent.
        /// </summary>
        internal List<DeDivisore> LoadDivisori(string filePath)
        {
            List<DeDivisore> result = new List<DeDivisore>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Exact, case-sensitive name lookup among the root's direct children.
                XmlNode node = root[Root.Element__Divisori];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // A new instance for each node keeps entries separate.
                        DeDivisore deElement = new DeDivisore();
                        deElement.Load(nodeDettaglio);
                        result.Add(deElement);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message of the item failure reaches the caller.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the splitters under Root.Element__Divisori, overwriting filePath. The section
        /// name must stay equal to the one LoadDivisori reads, or saved splitters would load back
        /// as an empty list.
        /// </summary>
        internal void SaveDivisori(string filePath, List<DeDivisore> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration with version 1.0, UTF-8 encoding and no standalone attribute.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root element attached before any content is built beneath it.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Divisori);

                // inserimento dei dati
                foreach (DeDivisore item in lista)
                {
                    // Separate detail node for every splitter in lista.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Children are appended in loop order, so file order matches list order.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Build or write errors surface with the save-error resource text.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Loads the dish catalogue from Root.Element__Parabole, turning each child node into a
        /// DeParabola in the order found.
        /// </summary>
        internal List<DeParabola> LoadParabole(string filePath)
        {
            List<DeParabola> result = new List<DeParabola>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Returns null, not an exception, when the file has no dish section.
                XmlNode node = root[Root.Element__Parabole];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // One fresh DeParabola per node.
                        DeParabola deParabola = new DeParabola();
                        deParabola.Load(nodeDettaglio);
                        result.Add(deParabola);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure on any dish aborts the load and discards the dishes already read.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the dishes under Root.Element__Parabole, replacing any existing file at filePath.
        /// </summary>
        internal void SaveParabole(string filePath, List<DeParabola> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // XML requires the declaration to precede the root, so it goes in first.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // The root is unqualified and named Root.Schema, matching what the load check
                // expects.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Parabole);

                // inserimento dei dati
                foreach (DeParabola item in lista)
                {
                    // Each dish gets its own detail node.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Appending here keeps the dishes in list order.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // All failures are reported through the save-error resource message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Reads the antenna catalogue from Root.Element__Antenne into DeAntenna objects, in file
        /// order. An empty list is returned if the section is missing.
        /// </summary>
        internal List<DeAntenna> LoadAntenne(string filePath)
        {
            List<DeAntenna> result = new List<DeAntenna>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Exact name match; only the first such section counts.
                XmlNode node = root[Root.Element__Antenne];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // A new instance per node.
                        DeAntenna deAntenna = new DeAntenna();
                        deAntenna.Load(nodeDettaglio);
                        result.Add(deAntenna);
                    }
                }
            }
            catch (Exception e)
            {
                // Message-only rewrap of any item failure.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Saves the antennas under Root.Element__Antenne. The file is opened only after the
        /// document is complete, and opening it truncates any previous content.
        /// </summary>
        internal void SaveAntenne(string filePath, List<DeAntenna> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration precedes everything else in the document.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // The root goes in before its children are created.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Antenne);

                // inserimento dei dati
                foreach (DeAntenna item in lista)
                {
                    // Detail node for one antenna, filled by that antenna's Save.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Moves or attaches the node at the end of the section, keeping list order.
                    xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Failures are rethrown with the save-error message around the original text.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Loads the head-end catalogue from Root.Element__Centralini into DeCentralino items, one
        /// per child node, in file order.
        /// </summary>
        internal List<DeCentralino> LoadCentralini(string filePath)
        {
            List<DeCentralino> result = new List<DeCentralino>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Missing section means an empty catalogue, not an error.
                XmlNode node = root[Root.Element__Centralini];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // Separate instance per node so entries do not alias each other.
                        DeCentralino deCentralino = new DeCentralino();
                        deCentralino.Load(nodeDettaglio);
                        result.Add(deCentralino);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the failure's message is kept.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the head-ends under Root.Element__Centralini, replacing the file at filePath.
        /// </summary>
        internal void SaveCentralini(string filePath, List<DeCentralino> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // The declaration must be the first node appended.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root attached before the section.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Centralini);

                // inserimento dei dati
                foreach (DeCentralino item in lista)
                {
                    // Each head-end gets its own Element__Dettaglio node.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Loop order becomes file order.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Reported with the save-error resource text.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Reads the Root.Element__MiscelatoriMixDemix section into DeMixDemix items, in file
        /// order. An empty list is returned when the section is absent.
        /// </summary>
        internal List<DeMixDemix> LoadMiscelatoriMixDemix(string filePath)
        {
            List<DeMixDemix> result = new List<DeMixDemix>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Exact name lookup among the root's direct children.
                XmlNode node = root[Root.Element__MiscelatoriMixDemix];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // Fresh object per node.
                        DeMixDemix deMixDemix = new DeMixDemix();
                        deMixDemix.Load(nodeDettaglio);
                        result.Add(deMixDemix);
                    }
                }
            }
            catch (Exception e)
            {
                // Message-only rewrap; the exception type is not preserved.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the DeMixDemix entries under Root.Element__MiscelatoriMixDemix, overwriting
        /// filePath.
        /// </summary>
        internal void SaveMiscelatoriMixDemix(string filePath, List<DeMixDemix> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration appended first.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root in place before the section is built.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__MiscelatoriMixDemix);

                // inserimento dei dati
                foreach (DeMixDemix item in lista)
                {
                    // One detail node per entry.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Keeps list order in the output.
                    xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                XmlNode xmlNode = xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // All failures use the save-error resource message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Loads the optical LNB catalogue from Root.Element__LNBOttici into DeLNBOttico items, one
        /// per child node, in order.
        /// </summary>
        internal List<DeLNBOttico> LoadLNBOttici(string filePath)
        {
            List<DeLNBOttico> result = new List<DeLNBOttico>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Null when the file has no such section, which yields an empty list.
                XmlNode node = root[Root.Element__LNBOttici];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // New instance for each node.
                        DeLNBOttico deElement = new DeLNBOttico();
                        deElement.Load(nodeDettaglio);
                        result.Add(deElement);
                    }
                }
            }
            catch (Exception e)
            {
                // Any item failure ends the load with only its message.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the optical LNBs under Root.Element__LNBOttici, replacing the target file.
        /// </summary>
        internal void SaveLNBOttici(string filePath, List<DeLNBOttico> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration must precede the root.
                xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root appended before its content is created.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__LNBOttici);

                // inserimento dei dati
                foreach (DeLNBOttico item in lista)
                {
                    // Detail node for one optical LNB.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Appends in list order.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Wrapped in the save-error message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Reads the optical splitters from Root.Element__DivisoriOttici into DeDivisoreOttico
        /// items, in file order.
        /// </summary>
        internal List<DeDivisoreOttico> LoadDivisoriOttici(string filePath)
        {
            List<DeDivisoreOttico> result = new List<DeDivisoreOttico>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Exact, case-sensitive lookup; first match only.
                XmlNode node = root[Root.Element__DivisoriOttici];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // One object per node.
                        DeDivisoreOttico deElement = new DeDivisoreOttico();
                        deElement.Load(nodeDettaglio);
                        result.Add(deElement);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message reaches the caller.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Saves the optical splitters under Root.Element__DivisoriOttici, overwriting filePath.
        /// </summary>
        internal void SaveDivisoriOttici(string filePath, List<DeDivisoreOttico> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration placed first.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root attached before the section.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__DivisoriOttici);

                // inserimento dei dati
                foreach (DeDivisoreOttico item in lista)
                {
                    // Separate detail node per splitter.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Order in the file follows lista.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Save-error message with the original text embedded.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Loads the optical taps from Root.Element__DerivatoriOttici into DeDerivatoreOttico
        /// items, one per child node, in order.
        /// </summary>
        internal List<DeDerivatoreOttico> LoadDerivatoriOttici(string filePath)
        {
            List<DeDerivatoreOttico> result = new List<DeDerivatoreOttico>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Absent section gives an empty list.
                XmlNode node = root[Root.Element__DerivatoriOttici];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // New instance per node.
                        DeDerivatoreOttico deElement = new DeDerivatoreOttico();
                        deElement.Load(nodeDettaglio);
                        result.Add(deElement);
                    }
                }
            }
            catch (Exception e)
            {
                // Message-only rewrap of item failures.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the optical taps under Root.Element__DerivatoriOttici, replacing the file.
        /// </summary>
        internal void SaveDerivatoriOttici(string filePath, List<DeDerivatoreOttico> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration first.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root before content.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__DerivatoriOttici);

                // inserimento dei dati
                foreach (DeDerivatoreOttico item in lista)
                {
                    // One detail node per tap.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Appends in list order.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Reported through the save-error resource.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Reads the optical receivers from Root.Element__RicevitoriOttici into DeRicevitoreOttico
        /// items, in file order.
        /// </summary>
        internal List<DeRicevitoreOttico> LoadRicevitoriOttici(string filePath)
        {
            List<DeRicevitoreOttico> result = new List<DeRicevitoreOttico>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Null when the section is missing, giving an empty list.
                XmlNode node = root[Root.Element__RicevitoriOttici];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // Fresh instance per node.
                        DeRicevitoreOttico deElement = new DeRicevitoreOttico();
                        deElement.Load(nodeDettaglio);
                        result.Add(deElement);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the failure's message is kept.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the optical receivers under Root.Element__RicevitoriOttici, overwriting filePath.
        /// </summary>
        internal void SaveRicevitoriOttici(string filePath, List<DeRicevitoreOttico> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration precedes the root.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root attached first.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__RicevitoriOttici);

                // inserimento dei dati
                foreach (DeRicevitoreOttico item in lista)
                {
                    // One detail node per receiver.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Keeps list order.
                    xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                XmlNode xmlNode = xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Wrapped in the save-error message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Loads the optical transmitters from Root.Element__TrasmettitoriOttici into
        /// DeTrasmettitoreOttico items, one per child node, in order.
        /// </summary>
        internal List<DeTrasmettitoreOttico> LoadTrasmettitoriOttici(string filePath)
        {
            List<DeTrasmettitoreOttico> result = new List<DeTrasmettitoreOttico>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Exact name lookup; a missing section yields an empty list.
                XmlNode node = root[Root.Element__TrasmettitoriOttici];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // New object per node.
                        DeTrasmettitoreOttico deElement = new DeTrasmettitoreOttico();
                        deElement.Load(nodeDettaglio);
                        result.Add(deElement);
                    }
                }
            }
            catch (Exception e)
            {
                // Item failures are rewrapped with the message only.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the optical transmitters under Root.Element__TrasmettitoriOttici, replacing the
        /// file.
        /// </summary>
        internal void SaveTrasmettitoriOttici(string filePath, List<DeTrasmettitoreOttico> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration first.
                xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root before its section.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__TrasmettitoriOttici);

                // inserimento dei dati
                foreach (DeTrasmettitoreOttico item in lista)
                {
                    // Separate detail node per transmitter.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Output order follows lista.
                    xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                XmlNode xmlNode = xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Save-error message around the original text.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Reads the fibre catalogue from Root.Element__FibreOttiche into DeFibraOttica items, in
        /// file order.
        /// </summary>
        internal List<DeFibraOttica> LoadFibreOttiche(string filePath)
        {
            List<DeFibraOttica> result = new List<DeFibraOttica>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Null section means an empty catalogue.
                XmlNode node = root[Root.Element__FibreOttiche];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // One fresh object per node.
                        DeFibraOttica deFibra = new DeFibraOttica();
                        deFibra.Load(nodeDettaglio);
                        result.Add(deFibra);
                    }
                }
            }
            catch (Exception e)
            {
                // Message-only rewrap.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the fibres under Root.Element__FibreOttiche, overwriting filePath.
        /// </summary>
        internal void SaveFibreOttiche(string filePath, List<DeFibraOttica> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration appended before the root.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root in place before content.
                XmlNode xmlNodeData = xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__FibreOttiche);

                // inserimento dei dati
                foreach (DeFibraOttica item in lista)
                {
                    // Detail node per fibre.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // List order kept.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Reported with the save-error resource.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }

        /// <summary>
        /// Loads the accessory catalogue from Root.Element__Accessori into DeAccessorio items, one
        /// per child node, in file order.
        /// </summary>
        internal List<DeAccessorio> LoadAccessori(string filePath)
        {
            List<DeAccessorio> result = new List<DeAccessorio>();

            // load e check del file e dei primi due nodi
            XmlNode root = ArchiviStream.GetXmlNodeRoot(filePath, Root.Schema);

            // se esiste il nodo dei dati allora scorro gli elementi
            try
            {
                // Missing section gives an empty list.
                XmlNode node = root[Root.Element__Accessori];
                if (node != null)
                {
                    foreach (XmlNode nodeDettaglio in node.ChildNodes)
                    {
                        // New instance per node.
                        DeAccessorio deAccessorio = new DeAccessorio();
                        deAccessorio.Load(nodeDettaglio);
                        result.Add(deAccessorio);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message of the failure is passed on.
                throw new System.Exception(e.Message);
            }

            // finito
            return result;
        }

        /// <summary>
        /// Writes the accessories under Root.Element__Accessori, replacing the file at filePath.
        /// </summary>
        internal void SaveAccessori(string filePath, List<DeAccessorio> lista)
        {
            try
            {
                // istanza del documento
                XmlDocument xmlDoc = new XmlDocument();

                // aggiunta delle dichiarazioni
                XmlDeclaration xmlDeclare = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                // Declaration first, as XML requires.
                XmlNode xmlNodeDeclare = xmlDoc.AppendChild(xmlDeclare);

                // aggiunta di root
                XmlNode xmlRootNode = xmlDoc.CreateNode(XmlNodeType.Element, Root.Schema, "");
                // Root attached before the section.
                xmlDoc.AppendChild(xmlRootNode);

                // aggiunta dei dati
                XmlNode xmlNodeDati = Utilita.XmlAppendChild(xmlRootNode, Root.Element__Accessori);

                // inserimento dei dati
                foreach (DeAccessorio item in lista)
                {
                    // One detail node per accessory.
                    XmlNode xmlNodeDettaglio = Utilita.XmlAppendChild(xmlNodeDati, Root.Element__Dettaglio);
                    item.Save(xmlNodeDettaglio);
                    // Appends in list order.
                    XmlNode xmlNode = xmlNodeDati.AppendChild(xmlNodeDettaglio);
                }

                // aggiunta dei dati al root
                xmlRootNode.AppendChild(xmlNodeDati);

                // salvataccio nel disco
                using (System.IO.FileStream s = new System.IO.FileStream(filePath, System.IO.FileMode.Create)) { xmlDoc.Save(s); }

            }
            catch (Exception e)
            {
                // Any failure is reported with the save-error message.
                throw new System.Exception(String.Format(Language.ResErrorMessages.NelSalvataggioFileXml, e.Message));
            }
        }
    }
}

/*
 * Holds a product catalogue as one list per component category and moves it to and from XML. Load
 * clears each list and refills it from the children of the matching section element. Save appends
 * one section per category, with items sorted by Marca and then Codice, so the file order never
 * depends on insertion order. AssociaImmagini and PulisciImmagini both choose the image folder
 * from TipoDocumento: the first links every item to an existing picture file, the second deletes
 * pictures in subfolders that are not in use. The lists are the only state these methods share, so
 * AssociaImmagini links pictures only for items already loaded or added.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Applicazione.Global;
using System.Windows.Forms;
using Applicazione.Archivi.Common;

namespace Applicazione.Common
{
    public partial class Archivio : A.ArchivioBase
    {
        /// <summary>
        /// Creates every category list empty, so Load, Save and the image methods can clear or
        /// iterate them without null checks; an archive saved right after construction yields all
        /// sections with no items.
        /// </summary>
        public Archivio()
        {
            AmplificatoriTV = new List<DeAmplificatoreTV>();
            AmplificatoriSAT = new List<DeAmplificatoreSAT>();
            Antenne = new List<DeAntenna>();
            Cavi = new List<DeCavo>();
            Centralini = new List<DeCentralino>();
            Derivatori = new List<DeDerivatore>();
            Divisori = new List<DeDivisore>();
            LNBs = new List<DeLNB>();
            MixDemixes = new List<DeMixDemix>();
            Parabole = new List<DeParabola>();
            Prese = new List<DePresa>();
            Switches = new List<DeSwitch>();
            LNBOttici = new List<DeLNBOttico>();
            DivisoriOttici = new List<DeDivisoreOttico>();
            DerivatoriOttici = new List<DeDerivatoreOttico>();
            RicevitoriOttici = new List<DeRicevitoreOttico>();
            TrasmettitoriOttici = new List<DeTrasmettitoreOttico>();
            FibreOttiche = new List<DeFibraOttica>();
            Accessori = new List<DeAccessorio>();
        }

        /// <summary>
        /// Selects the image folder: TipoArchivio.Programma uses the program-wide picture folder,
        /// and any other value uses the folder of the Documento passed to AssociaImmagini or
        /// PulisciImmagini.
        /// </summary>
        public TipoArchivio TipoDocumento { get; set; }

        /// <summary>
        /// Anno del listino corrente dell'archivio (0 se l'archivio non ne indica uno).
        /// </summary>
        public int AnnoCorrente { get; set; }

        /// <summary>
        /// One list per catalogue category; each is stored in its own section element in XML, whose
        /// tag constant comes from a class tied to that category.
        /// </summary>
        public List<DeAmplificatoreTV> AmplificatoriTV { get; set; }
        public List<DeAmplificatoreSAT> AmplificatoriSAT { get; set; }
        public List<DeAntenna> Antenne { get; set; }
        public List<DeCavo> Cavi { get; set; }
        public List<DeCentralino> Centralini { get; set; }
        public List<DeDerivatore> Derivatori { get; set; }
        public List<DeDivisore> Divisori { get; set; }
        public List<DeLNB> LNBs { get; set; }
        public List<DeMixDemix> MixDemixes { get; set; }
        public List<DeParabola> Parabole { get; set; }
        public List<DePresa> Prese { get; set; }
        public List<DeSwitch> Switches { get; set; }

        /// <summary>
        /// The optical categories; they are loaded, saved and linked to pictures exactly like the
        /// lists above.
        /// </summary>
        public List<DeLNBOttico> LNBOttici { get; set; }
        public List<DeDivisoreOttico> DivisoriOttici { get; set; }
        public List<DeDerivatoreOttico> DerivatoriOttici { get; set; }
        public List<DeRicevitoreOttico> RicevitoriOttici { get; set; }
        public List<DeTrasmettitoreOttico> TrasmettitoriOttici { get; set; }
        public List<DeFibraOttica> FibreOttiche { get; set; }
        public List<DeAccessorio> Accessori { get; set; }

        /// <summary>
        /// Rebuilds the catalogue from xmlNode. Each category goes through the same steps: clear
        /// its list, look up the first child element with the category tag through the XmlNode
        /// indexer, and turn every child node of that section into a new item that reads its own
        /// data. A section that is absent leaves its list empty rather than keeping old items.
        /// Sections are found by name, so their order in the XML need not match the order used here
        /// or in Save.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            // The revision attribute of the root node is read back into Revisione, the same value
            // Save writes.
            Revisione = xmlNode.GetAttribute(Archivio.AttributeRevision);

            // Clearing first makes Load a full replacement: loading twice into the same Archivio
            // does not duplicate items.
            AmplificatoriSAT.Clear();
            XmlNode xmlNodeAmplificatoriSAT = xmlNode[Amplificatore.AmplificatoriSATTag];
            // The null check lets a file with no SAT amplifier section still load; the list simply
            // stays empty.
            if (xmlNodeAmplificatoriSAT != null)
                foreach (XmlNode node in xmlNodeAmplificatoriSAT.ChildNodes)
                {
                    // A new object is created for every node, so items from this load never share
                    // state with those of an earlier one.
                    var elemento = new Applicazione.Archivi.Common.DeAmplificatoreSAT();
                    // The item is added only after its own Load returns; if that throws, the
                    // exception leaves Load and every category after this one still holds its
                    // previous content.
                    elemento.Load(node);
                    AmplificatoriSAT.Add(elemento);
                }
            
            AmplificatoriTV.Clear();
            XmlNode xmlNodeAmplificatoriTV = xmlNode[Amplificatore.AmplificatoriTVTag];
            if (xmlNodeAmplificatoriTV != null)
                foreach (XmlNode node in xmlNodeAmplificatoriTV.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeAmplificatoreTV();
                    elemento.Load(node);
                    AmplificatoriTV.Add(elemento);
                }
            
            Antenne.Clear();
            XmlNode xmlNodeAntenne = xmlNode[Antenna.AntenneTag];
            if (xmlNodeAntenne != null)
                foreach (XmlNode node in xmlNodeAntenne.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeAntenna();
                    elemento.Load(node);
                    Antenne.Add(elemento);
                }
            
            Cavi.Clear();
            XmlNode xmlNodeCavi = xmlNode[Cavo.CaviTag];
            if (xmlNodeCavi != null)
                foreach (XmlNode node in xmlNodeCavi.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeCavo();
                    elemento.Load(node);
                    Cavi.Add(elemento);
                }

            Centralini.Clear();
            XmlNode xmlNodeCentralini = xmlNode[Centralino.CentraliniTag];
            if (xmlNodeCentralini != null)
                foreach (XmlNode node in xmlNodeCentralini.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeCentralino();
                    elemento.Load(node);
                    Centralini.Add(elemento);
                }

            Derivatori.Clear();
            XmlNode xmlNodeDerivatori = xmlNode[Derivatore.DerivatoriTag];
            if (xmlNodeDerivatori != null)
                foreach (XmlNode node in xmlNodeDerivatori.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeDerivatore();
                    elemento.Load(node);
                    Derivatori.Add(elemento);
                }

            Divisori.Clear();
            XmlNode xmlNodeDivisori = xmlNode[Divisore.DivisoriTag];
            if (xmlNodeDivisori != null)
                foreach (XmlNode node in xmlNodeDivisori.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeDivisore();
                    elemento.Load(node);
                    Divisori.Add(elemento);
                }

            LNBs.Clear();
            XmlNode xmlNodeLNBs = xmlNode[Applicazione.LNB.LNBsTag];
            if (xmlNodeLNBs != null)
                foreach (XmlNode node in xmlNodeLNBs.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeLNB();
                    elemento.Load(node);
                    LNBs.Add(elemento);
                }

            MixDemixes.Clear();
            // Mix/demix items are read from the section named by Mixer.MixersTag, which Save also
            // uses for MixDemixes.
            XmlNode xmlNodeMixDemixes = xmlNode[Mixer.MixersTag];
            if (xmlNodeMixDemixes != null)
                foreach (XmlNode node in xmlNodeMixDemixes.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeMixDemix();
                    elemento.Load(node);
                    MixDemixes.Add(elemento);
                }

            Switches.Clear();
            XmlNode xmlNodeSwitches = xmlNode[Applicazione.Switch.SwitchesTag];
            if (xmlNodeSwitches != null)
                foreach (XmlNode node in xmlNodeSwitches.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeSwitch();
                    elemento.Load(node);
                    Switches.Add(elemento);
                }

            Parabole.Clear();
            XmlNode xmlNodeParabole = xmlNode[Applicazione.Parabola.ParaboleTag];
            if (xmlNodeParabole != null)
                foreach (XmlNode node in xmlNodeParabole.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeParabola();
                    elemento.Load(node);
                    Parabole.Add(elemento);
                }

            Prese.Clear();
            XmlNode xmlNodePrese = xmlNode[Applicazione.Presa.PreseTag];
            if (xmlNodePrese != null)
                foreach (XmlNode node in xmlNodePrese.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DePresa();
                    elemento.Load(node);
                    Prese.Add(elemento);
                }
            
            // The optical categories take their section tags from the item classes themselves,
            // unlike the categories above.
            DerivatoriOttici.Clear();
            XmlNode xmlNodeDerivatoriOttici = xmlNode[Applicazione.Archivi.Common.DeDerivatoreOttico.DerivatoriOtticiTag];
            if (xmlNodeDerivatoriOttici != null)
                foreach (XmlNode node in xmlNodeDerivatoriOttici.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeDerivatoreOttico();
                    elemento.Load(node);
                    DerivatoriOttici.Add(elemento);
                }

            DivisoriOttici.Clear();
            XmlNode XmlNodeDivisoriOttici = xmlNode[Applicazione.Archivi.Common.DeDivisoreOttico.DivisoriOtticiTag];
            if (XmlNodeDivisoriOttici != null)
                foreach (XmlNode node in XmlNodeDivisoriOttici.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeDivisoreOttico();
                    elemento.Load(node);
                    DivisoriOttici.Add(elemento);
                }

            LNBOttici.Clear();
            XmlNode xmlNodeLNBsOttici = xmlNode[Applicazione.Archivi.Common.DeLNBOttico.LNBsOtticiTag];
            if (xmlNodeLNBsOttici != null)
                foreach (XmlNode node in xmlNodeLNBsOttici.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeLNBOttico();
                    elemento.Load(node);
                    LNBOttici.Add(elemento);
                }

            FibreOttiche.Clear();
            XmlNode xmlNodeFibreOtticheOttiche = xmlNode[Applicazione.Archivi.Common.DeFibraOttica.FibreOtticheTag];
            if (xmlNodeFibreOtticheOttiche != null)
                foreach (XmlNode node in xmlNodeFibreOtticheOttiche.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeFibraOttica();
                    elemento.Load(node);
                    FibreOttiche.Add(elemento);
                }
            
            RicevitoriOttici.Clear();
            XmlNode xmlNodeRicevitoriOttici = xmlNode[Applicazione.Archivi.Common.DeRicevitoreOttico.RicevitoriOtticiTag];
            if (xmlNodeRicevitoriOttici != null)
                foreach (XmlNode node in xmlNodeRicevitoriOttici.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeRicevitoreOttico();
                    elemento.Load(node);
                    RicevitoriOttici.Add(elemento);
                }

            TrasmettitoriOttici.Clear();
            XmlNode xmlNodeTrasmettitoriOttici = xmlNode[Applicazione.Archivi.Common.DeTrasmettitoreOttico.TrasmettitoriOtticiTag];
            if (xmlNodeTrasmettitoriOttici != null)
                foreach (XmlNode node in xmlNodeTrasmettitoriOttici.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeTrasmettitoreOttico();
                    elemento.Load(node);
                    TrasmettitoriOttici.Add(elemento);
                }

            // Accessori is the last section read; after it every list reflects only the content of
            // xmlNode.
            Accessori.Clear();
            XmlNode xmlNodeAccessori = xmlNode[Applicazione.Archivi.Common.DeAccessorio.AccessoriTag];
            if (xmlNodeAccessori != null)
                foreach (XmlNode node in xmlNodeAccessori.ChildNodes)
                {
                    var elemento = new Applicazione.Archivi.Common.DeAccessorio();
                    elemento.Load(node);
                    Accessori.Add(elemento);
                }
        }

        /// <summary>
        /// Writes the catalogue under xmlNode: the revision attribute first, then one section
        /// element per category, each holding one ElementoTag child per item filled by that item's
        /// Save. Every section is written even when its list is empty, so a saved archive always
        /// carries all nineteen sections. Save only appends children and never removes existing
        /// ones, so it expects a node that holds no category sections yet.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            xmlNode.SetAttribute(Archivio.AttributeRevision, Revisione);

            XmlNode xmlNodesSAT = xmlNode.CreateElement(Amplificatore.AmplificatoriSATTag);
            // Sorting by Marca and then Codice affects only the output; the list keeps its own
            // order. For items (B, 2), (A, 9), (A, 1) the written order is (A, 1), (A, 9), (B, 2),
            // and because OrderBy is stable two items with the same brand and code stay in list
            // order.
            foreach (var itemAmplificatoreSAT in AmplificatoriSAT.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                // Each item gets its own element named ElementoTag; Load reads every child of a
                // section without checking this name.
                var xmlNodeAmplificatoreSAT = xmlNodesSAT.CreateElement(Archivio.ElementoTag);
                itemAmplificatoreSAT.Save(xmlNodeAmplificatoreSAT);
                // The child is appended once the item has filled it, and the section is attached
                // to xmlNode only after all its children are in place.
                xmlNodesSAT.AppendChild(xmlNodeAmplificatoreSAT);
            }
            xmlNode.AppendChild(xmlNodesSAT);

            XmlNode xmlNodesTV = xmlNode.CreateElement(Amplificatore.AmplificatoriTVTag);
            foreach (var itemAmplificatoreTV in AmplificatoriTV.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeAmplificatoreTV = xmlNodesTV.CreateElement(Archivio.ElementoTag);
                itemAmplificatoreTV.Save(xmlNodeAmplificatoreTV);
                xmlNodesTV.AppendChild(xmlNodeAmplificatoreTV);
            }
            xmlNode.AppendChild(xmlNodesTV);      
            
            XmlNode xmlNodes = xmlNode.CreateElement(Antenna.AntenneTag);
            foreach (var itemAntenna in Antenne.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeAntenna = xmlNodes.CreateElement(Archivio.ElementoTag);
                itemAntenna.Save(xmlNodeAntenna);
                xmlNodes.AppendChild(xmlNodeAntenna);
            }
            xmlNode.AppendChild(xmlNodes);

            XmlNode xmlNodesCavi = xmlNode.CreateElement(Cavo.CaviTag);
            foreach (var itemCavo in Cavi.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeCavo = xmlNodesCavi.CreateElement(Archivio.ElementoTag);
                itemCavo.Save(xmlNodeCavo);
                xmlNodesCavi.AppendChild(xmlNodeCavo);
            }
            xmlNode.AppendChild(xmlNodesCavi);

            XmlNode xmlNodesCentralini = xmlNode.CreateElement(Centralino.CentraliniTag);
            foreach (var itemCentralino in Centralini.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeCentralino = xmlNodesCentralini.CreateElement(Archivio.ElementoTag);
                itemCentralino.Save(xmlNodeCentralino);
                xmlNodesCentralini.AppendChild(xmlNodeCentralino);
            }
            xmlNode.AppendChild(xmlNodesCentralini);

            XmlNode xmlNodesDerivatori = xmlNode.CreateElement(Derivatore.DerivatoriTag);
            foreach (var itemDerivatore in Derivatori.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeDerivatore = xmlNodesDerivatori.CreateElement(Archivio.ElementoTag);
                itemDerivatore.Save(xmlNodeDerivatore);
                xmlNodesDerivatori.AppendChild(xmlNodeDerivatore);
            }
            xmlNode.AppendChild(xmlNodesDerivatori);

            XmlNode xmlNodesDivisori = xmlNode.CreateElement(Divisore.DivisoriTag);
            foreach (var itemDivisore in Divisori.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeDivisore = xmlNodesDivisori.CreateElement(Archivio.ElementoTag);
                itemDivisore.Save(xmlNodeDivisore);
                xmlNodesDivisori.AppendChild(xmlNodeDivisore);
            }
            xmlNode.AppendChild(xmlNodesDivisori);

            XmlNode xmlNodes3 = xmlNode.CreateElement(Applicazione.LNB.LNBsTag);
            foreach (var itemLNB in LNBs.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeLNB = xmlNodes3.CreateElement(Archivio.ElementoTag);
                itemLNB.Save(xmlNodeLNB);
                xmlNodes3.AppendChild(xmlNodeLNB);
            }
            xmlNode.AppendChild(xmlNodes3);

            XmlNode xmlNodesMixer = xmlNode.CreateElement(Mixer.MixersTag);
            foreach (var itemMix in MixDemixes.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeMix = xmlNodesMixer.CreateElement(Archivio.ElementoTag);
                itemMix.Save(xmlNodeMix);
                xmlNodesMixer.AppendChild(xmlNodeMix);
            }
            xmlNode.AppendChild(xmlNodesMixer);

            XmlNode xmlNodesSwitches = xmlNode.CreateElement(Applicazione.Switch.SwitchesTag);
            foreach (var itemSwitch in Switches.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeSwitch = xmlNodesSwitches.CreateElement(Archivio.ElementoTag);
                itemSwitch.Save(xmlNodeSwitch);
                xmlNodesSwitches.AppendChild(xmlNodeSwitch);
            }
            xmlNode.AppendChild(xmlNodesSwitches);

            XmlNode xmlNodesParabole = xmlNode.CreateElement(Applicazione.Parabola.ParaboleTag);
            foreach (var itemParabola in Parabole.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeParabola = xmlNodesParabole.CreateElement(Archivio.ElementoTag);
                itemParabola.Save(xmlNodeParabola);
                xmlNodesParabole.AppendChild(xmlNodeParabola);
            }
            xmlNode.AppendChild(xmlNodesParabole);

            XmlNode xmlNodesPrese = xmlNode.CreateElement(Applicazione.Presa.PreseTag);
            foreach (var itemPresa in Prese.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodePresa = xmlNodesPrese.CreateElement(Archivio.ElementoTag);
                itemPresa.Save(xmlNodePresa);
                xmlNodesPrese.AppendChild(xmlNodePresa);
            }
            xmlNode.AppendChild(xmlNodesPrese);

            // The optical sections are written in a different order from the one Load uses; Load
            // finds each section by tag, so both orders read back the same lists.
            XmlNode xmlNodesDerivatoriOttici = xmlNode.CreateElement(Applicazione.Archivi.Common.DeDerivatoreOttico.DerivatoriOtticiTag);
            foreach (var itemDerivatoreOttrico in DerivatoriOttici.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeDerivatoreOttico = xmlNodesDerivatoriOttici.CreateElement(Archivio.ElementoTag);
                itemDerivatoreOttrico.Save(xmlNodeDerivatoreOttico);
                xmlNodesDerivatoriOttici.AppendChild(xmlNodeDerivatoreOttico);
            }
            xmlNode.AppendChild(xmlNodesDerivatoriOttici);

            XmlNode xmlNodesDivisoriOttici = xmlNode.CreateElement(Applicazione.Archivi.Common.DeDivisoreOttico.DivisoriOtticiTag);
            foreach (var itemDivisoreOttico in DivisoriOttici.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeDivisoreOttico = xmlNodesDivisoriOttici.CreateElement(Archivio.ElementoTag);
                itemDivisoreOttico.Save(xmlNodeDivisoreOttico);
                xmlNodesDivisoriOttici.AppendChild(xmlNodeDivisoreOttico);
            }
            xmlNode.AppendChild(xmlNodesDivisoriOttici);

            XmlNode xmlNodesFibreOttiche = xmlNode.CreateElement(Applicazione.Archivi.Common.DeFibraOttica.FibreOtticheTag);
            foreach (var itemFibraOttica in FibreOttiche.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeFibraOttica = xmlNodesFibreOttiche.CreateElement(Archivio.ElementoTag);
                itemFibraOttica.Save(xmlNodeFibraOttica);
                xmlNodesFibreOttiche.AppendChild(xmlNodeFibraOttica);
            }
            xmlNode.AppendChild(xmlNodesFibreOttiche);

            XmlNode xmlNodesLNBsOttici = xmlNode.CreateElement(Applicazione.Archivi.Common.DeLNBOttico.LNBsOtticiTag);
            foreach (var itemLNBOttico in LNBOttici.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeLNBOttico = xmlNodesLNBsOttici.CreateElement(Archivio.ElementoTag);
                itemLNBOttico.Save(xmlNodeLNBOttico);
                xmlNodesLNBsOttici.AppendChild(xmlNodeLNBOttico);
            }
            xmlNode.AppendChild(xmlNodesLNBsOttici);

            XmlNode xmlNodesRicevitoriOttici = xmlNode.CreateElement(Applicazione.Archivi.Common.DeRicevitoreOttico.RicevitoriOtticiTag);
            foreach (var itemDerivatoreRicevitoreOttico in RicevitoriOttici.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeRicevitoreOttico = xmlNodesRicevitoriOttici.CreateElement(Archivio.ElementoTag);
                itemDerivatoreRicevitoreOttico.Save(xmlNodeRicevitoreOttico);
                xmlNodesRicevitoriOttici.AppendChild(xmlNodeRicevitoreOttico);
            }
            xmlNode.AppendChild(xmlNodesRicevitoriOttici);

            XmlNode xmlNodesTrasmettitoriOttici = xmlNode.CreateElement(Applicazione.Archivi.Common.DeTrasmettitoreOttico.TrasmettitoriOtticiTag);
            foreach (var itemDerivatoreTrasmettitoreOttico in TrasmettitoriOttici.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeTrasmettitoreOttico = xmlNodesTrasmettitoriOttici.CreateElement(Archivio.ElementoTag);
                itemDerivatoreTrasmettitoreOttico.Save(xmlNodeTrasmettitoreOttico);
                xmlNodesTrasmettitoriOttici.AppendChild(xmlNodeTrasmettitoreOttico);
            }
            xmlNode.AppendChild(xmlNodesTrasmettitoriOttici);

            // Accessori is written last, so its section is the final child of xmlNode.
            XmlNode xmlNodesAccessori = xmlNode.CreateElement(Applicazione.Archivi.Common.DeAccessorio.AccessoriTag);
            foreach (var itemAccessorio in Accessori.OrderBy(x => x.Marca).ThenBy(x => x.Codice))
            {
                var xmlNodeAccessorio = xmlNodesAccessori.CreateElement(Archivio.ElementoTag);
                itemAccessorio.Save(xmlNodeAccessorio);
                xmlNodesAccessori.AppendChild(xmlNodeAccessorio);
            }
            xmlNode.AppendChild(xmlNodesAccessori);
        }

        /// <summary>
        /// Links each item in every category to a picture file, calling AssociaImmagine once per
        /// list with the same folder. When TipoDocumento is Programma the documento argument is
        /// never dereferenced; otherwise its FolderPathImmagini is used. Items are changed in
        /// place, so the new FileImmagine values are written to XML only if Save runs afterwards.
        /// </summary>
        internal void AssociaImmagini(Documento documento)
        {
            // The folder is chosen exactly as in PulisciImmagini, so for a given TipoDocumento
            // both methods work on the same folder.
            string folderPath = string.Empty;
            if (this.TipoDocumento == TipoArchivio.Programma)
                folderPath = PathManager.FolderPathImmaginiProgramma;
            else
                folderPath = documento.FolderPathImmagini;

            this.AssociaImmagine<DeAmplificatoreTV>(AmplificatoriTV, folderPath);
            this.AssociaImmagine<DeAmplificatoreSAT>(AmplificatoriSAT, folderPath);
            this.AssociaImmagine<DeAntenna>(Antenne, folderPath);
            this.AssociaImmagine<DeCavo>(Cavi, folderPath);
            this.AssociaImmagine<DeCentralino>(Centralini, folderPath);
            this.AssociaImmagine<DeDerivatore>(Derivatori, folderPath);
            this.AssociaImmagine<DeDivisore>(Divisori, folderPath);
            this.AssociaImmagine<DeLNB>(LNBs, folderPath);
            this.AssociaImmagine<DeMixDemix>(MixDemixes, folderPath);
            this.AssociaImmagine<DeParabola>(Parabole, folderPath);
            this.AssociaImmagine<DePresa>(Prese, folderPath);
            this.AssociaImmagine<DeSwitch>(Switches, folderPath);
            this.AssociaImmagine<DeLNBOttico>(LNBOttici, folderPath);
            this.AssociaImmagine<DeDerivatoreOttico>(DerivatoriOttici, folderPath);
            this.AssociaImmagine<DeDivisoreOttico>(DivisoriOttici, folderPath);
            this.AssociaImmagine<DeFibraOttica>(FibreOttiche, folderPath);
            this.AssociaImmagine<DeRicevitoreOttico>(RicevitoriOttici, folderPath);
            this.AssociaImmagine<DeTrasmettitoreOttico>(TrasmettitoriOttici, folderPath);
            this.AssociaImmagine<DeAccessorio>(Accessori, folderPath);

            // Debug.WriteLine is marked with the DEBUG conditional, so this message appears only
            // in debug builds.
            System.Diagnostics.Debug.WriteLine(Archivio.DebugImmagini);
        }

        /// <summary>
        /// Deletes picture files that no item uses. Only the subfolders of the image folder are
        /// scanned; files lying directly in the folder itself are never touched. In each subfolder
        /// every file is deleted when IsImmagineUsata returns false for the subfolder name and file
        /// name, and the subfolder is removed once it holds no files.
        /// </summary>
        internal void PulisciImmagini(Documento documento)
        {
            string folderPath = string.Empty;
            if (this.TipoDocumento == TipoArchivio.Programma)
                folderPath = PathManager.FolderPathImmaginiProgramma;
            else
                folderPath = documento.FolderPathImmagini;

            // One try covers the whole pass: any exception, for instance from a file that cannot
            // be deleted, stops the scan at that point. Files already deleted stay deleted, and
            // only a debug message is written.
            try
            {
                DirectoryInfo directoryInfoPulizia = new DirectoryInfo(folderPath);
                // A folder that does not exist means there is nothing to clean, and the method
                // returns without any message.
                if (System.IO.Directory.Exists(folderPath))
                {
                    // Subfolders and files are taken as arrays up front, so deleting entries
                    // inside the loops does not disturb the iteration.
                    DirectoryInfo[] directoryElementi = directoryInfoPulizia.GetDirectories();
                    for (int i = 0; i < directoryElementi.Length; i++)
                    {
                        DirectoryInfo elemento = directoryElementi[i];

                        FileInfo[] fileImmagini = elemento.GetFiles();
                        for (int j = 0; j < fileImmagini.Length; j++)
                        {
                            FileInfo immagine = fileImmagini[j];
                            if (!IsImmagineUsata(elemento.Name, immagine.Name))
                                immagine.Delete();
                        }

                        // The file list is read again after the deletions, so a subfolder is
                        // removed only when every file in it was unused. Three unused files leave
                        // it empty and it is deleted, while a single used file keeps it.
                        // DirectoryInfo.Delete without arguments removes only an empty directory,
                        // so a subfolder that still holds nested folders throws and ends the pass
                        // through the catch.
                        if (elemento.GetFiles().Length == 0)
                            elemento.Delete();
                    }
                }
            }
            catch
            {
                System.Diagnostics.Debug.WriteLine(Archivio.DebugNonPossoPulireImmagini);
            }
        }

        /// <summary>
        /// Reports whether any item in dataElements has a FileImmagine equal to fileImmagine,
        /// stopping at the first match. The comparison is ordinal string equality, so it is
        /// case-sensitive and 'A.jpg' does not match 'a.jpg'. An empty list always yields false.
        /// </summary>
        private bool IsImmagineUsata<S>(List<S> dataElements, string folderImmagini, string fileImmagine) where S : DataElement
        {
            foreach (var item in dataElements)
            {
                if (item.FileImmagine == fileImmagine)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Sets FileImmagine of each item to a picture that exists in folderPath. Three names are
        /// tried in order and the first that exists wins: the name already stored on the item, then
        /// Codice formatted with FormatoNomeImmagineElementoExt, then Codice formatted with
        /// FormatoNomeImmagineElemento. If none exists the item ends with an empty FileImmagine.
        /// </summary>
        private void AssociaImmagine<S>(List<S> dataElements, string folderPath) where S : DataElement
        {
            // Gathers one line per missing picture whose name holds CarattereNonValido, across all
            // items of the list.
            string debug = string.Empty;

            foreach (var item in dataElements)
            {
                // Each item has its own try, so a failure on one item is logged and the loop goes
                // on with the next.
                try
                {
                    // The folder check runs for every item; when the folder is missing no item is
                    // changed, so stored FileImmagine values are kept even though they cannot be
                    // verified.
                    if (Directory.Exists(folderPath))
                    {
                        string fileImmagine = string.Format(Archivio.FormatoNomeImmagineElementoExt, item.Codice);
                        string path;

                        // next stays true until a picture has been found, and each later step runs
                        // only while it is still true.
                        bool next = true;

                        // A stored name is kept while its file exists, even if it differs from the
                        // names built from Codice. A stored name whose file is gone is cleared so
                        // the code-based names can take over. Path.Combine returns FileImmagine
                        // alone when it is a rooted path.
                        if (!string.IsNullOrEmpty(item.FileImmagine))
                        {
                            if (File.Exists(Path.Combine(folderPath, item.FileImmagine)))
                                next = false;
                            else
                                item.FileImmagine = string.Empty;
                        }

                        if (next)
                        {
                            // First fallback: the name formatted with
                            // FormatoNomeImmagineElementoExt is looked up in the folder and stored
                            // on the item if the file exists.
                            fileImmagine = string.Format(Archivio.FormatoNomeImmagineElementoExt, item.Codice);
                            path = Path.Combine(folderPath, fileImmagine);
                            if (File.Exists(path))
                            {
                                item.FileImmagine = fileImmagine;
                                next = false;
                            }
                        }

                        if (next)
                        {
                            // Second fallback with the other format, reached only when neither the
                            // stored name nor the first format matched a file. If this file is
                            // also missing, the name is recorded only when it contains
                            // CarattereNonValido; other missing pictures are passed over without a
                            // message.
                            fileImmagine = string.Format(Archivio.FormatoNomeImmagineElemento, item.Codice);
                            path = Path.Combine(folderPath, fileImmagine);
                            if (File.Exists(path))
                            {
                                item.FileImmagine = fileImmagine;
                                next = false;
                            }
                            else if (fileImmagine.Contains(Archivio.CarattereNonValido))
                                debug += string.Format(Archivio.DebugFileImmagineMancante, folderPath, fileImmagine, Environment.NewLine);
                        }
                    }
                }
                catch
                {
                    // The message names the item through ToString and Codice, and like every
                    // Debug.WriteLine it appears only in debug builds.
                    System.Diagnostics.Debug.WriteLine(string.Format(Archivio.ErroreTentativaAssociaImmagine, item.ToString(), item.Codice));
                }
            }

            // Console output is written once per list, and only when at least one missing name was
            // recorded, after the header line DebugPossibiliConflittiImmaginiCodice.
            if (debug != string.Empty)
            {
                Console.WriteLine(Archivio.DebugPossibiliConflittiImmaginiCodice);
                Console.WriteLine(debug);
            }
        }
    }
}

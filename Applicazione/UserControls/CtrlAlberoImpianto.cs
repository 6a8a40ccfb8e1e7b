/*
 * Builds an expandable tree of an installation's devices from the connection graph in a Documento,
 * and reports which device the user focuses. SetData stores the document, then GeneraAlbero walks
 * the graph depth first from its head devices. Each shown device becomes one TreeNodeRow in a flat
 * list, and the rows' ID and ParentID fields give the nesting. SetVisibleColumns then shows and
 * orders the level columns that suit the plant type. The same list is both the grid's data source
 * and the lookup for selection, because a grid node's Id is used as an index into it. Focus
 * changes made by the user raise NodeSelected, while SelectedNode moves focus with the handler
 * detached, so no event fires.
 */
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Diagnostica;
using Applicazione.Events;
using Applicazione.Language.UserControls;
using Applicazione.Properties;
using Applicazione.Resources;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Applicazione.UserControls
{
    /// <summary>
    /// A document must arrive through SetData before GeneraAlbero runs, because GeneraAlbero reads
    /// documento.Impianto without checking documento for null.
    /// </summary>
    public class CtrlAlberoImpianto : CtrlBase
    {
        #region Eventi

        /// <summary>
        /// Carries the focused row's device. For the root row and the inputs grouping row that
        /// device is null, so subscribers get a null Node when those rows are focused.
        /// </summary>
        public event EventHandler<NodeSelectedEventArgs> NodeSelected;
        private void OnNodeSelected(NodeSelectedEventArgs e)
        {
            // Copying the delegate first means the null check and the call see the same subscriber
            // list, even if a handler is removed in between.
            EventHandler<NodeSelectedEventArgs> handler = NodeSelected;

            if (handler != null)
                handler(this, e);
        }

        #endregion

        /// <summary>
        /// Rows are appended in depth-first order while the graph is walked. A row's position here
        /// must match the Id the grid gives its node, because selection code converts between the
        /// two by index.
        /// </summary>
        private readonly List<TreeNodeRow> nodeRows = new List<TreeNodeRow>();
        /// <summary>
        /// Stays null until SetData receives a Documento.
        /// </summary>
        private Documento documento = null;

        /// <summary>
        /// Written by the focus handler for user clicks, and by the SelectedNode setter for focus
        /// set in code, since that setter detaches the handler.
        /// </summary>
        private TreeNodeRow selectedNodeRow = null;

        public CtrlAlberoImpianto()
        {
            // Must come first, because it creates imageList, which InitializeImageList fills.
            InitializeComponent();

            InitializeImageList();

            HelpFile = HelpFiles.CtrlAlberoImpianto;
        }

        private void InitializeImageList()
        {
            // The error icon becomes the first image in the list that the Verifica column's image
            // editor draws from.
            imageList.Images.Add(ResDiagnostica.Errore);
        }

        public override void SetData(object obj)
        {
            // Any other object is ignored, and the tree and columns keep showing the previous
            // document.
            if (obj is Documento)
            {
                documento = obj as Documento;
                GeneraAlbero();
                SetVisibleColumns();
            }
        }

        private void SetVisibleColumns()
        {
            // True only for SAT plants that are not wideband or that are wideband with four
            // satellites. For example, a SAT wideband plant with two satellites gives false, which
            // hides the two upper SAT columns.
            if (documento.Impianto == null)
                return;

            bool hasTagliFIWIDEBAND = documento.Impianto.IsSAT && ((documento.Impianto.IsWideband && documento.Impianto.ImpiantoWizard.NumeroSatelliti == 4) || documento.Impianto.IsWideband == false);

            bool visibleTagliSATDTT = hasTagliFIWIDEBAND;
            bool visibleFIBRA = documento.Impianto.IsFibra;
            bool visibleTV = documento.Impianto.IsTV;
            bool visibleSAT = documento.Impianto.IsSAT;

            tlcSegnaleOUT200.Visible = visibleTV;
            tlcSegnaleOUT470.Visible = visibleTV;
            tlcSegnaleOUT862.Visible = visibleTV;
            tlcSegnaleOUT950.Visible = visibleSAT;
            tlcSegnaleOUT1350.Visible = visibleSAT;
            tlcSegnaleOUT1750.Visible = visibleTagliSATDTT;
            tlcSegnaleOUT2150.Visible = visibleTagliSATDTT;
            tlcPotenzaOttica.Visible = visibleFIBRA;

            // The designer captions come back first, so a plant that was wideband before shows them again.
            tlcSegnaleOUT950.Caption = "Livello @ 950 MHz";
            tlcSegnaleOUT950.ToolTip = "Livello di segnale in uscita a 950 MHz";
            tlcSegnaleOUT1350.Caption = "Livello @ 1350 MHz";
            tlcSegnaleOUT1350.ToolTip = "Livello di segnale in uscita a 1350 MHz";
            tlcSegnaleOUT1750.Caption = "Livello @ 1750 MHz";
            tlcSegnaleOUT1750.ToolTip = "Livello di segnale in uscita a 1750 MHz";
            tlcSegnaleOUT2150.Caption = "Livello @ 2150 MHz";
            tlcSegnaleOUT2150.ToolTip = "Livello di segnale in uscita a 2150 MHz";

            // Wideband plants reuse the SAT columns under other captions. With four satellites all
            // four are relabelled; otherwise only the two that stay visible are relabelled.
            if (documento.Impianto.IsWideband)
            {
                if (documento.Impianto.ImpiantoWizard.NumeroSatelliti == 4)
                {
                    tlcSegnaleOUT950.Caption = ResCtrlAlberoImpianto.COLUMN_NOME_14950;
                    tlcSegnaleOUT950.ToolTip = ResCtrlAlberoImpianto.TOOLTIP_14950;

                    tlcSegnaleOUT1350.Caption = ResCtrlAlberoImpianto.COLUMN_NOME_17750;
                    tlcSegnaleOUT1350.ToolTip = ResCtrlAlberoImpianto.TOOLTIP_17750;

                    tlcSegnaleOUT1750.Caption = ResCtrlAlberoImpianto.COLUMN_NOME_22150;
                    tlcSegnaleOUT1750.ToolTip = ResCtrlAlberoImpianto.TOOLTIP_22150;

                    tlcSegnaleOUT2150.Caption = ResCtrlAlberoImpianto.COLUMN_NOME_24650;
                    tlcSegnaleOUT2150.ToolTip = ResCtrlAlberoImpianto.TOOLTIP_24650;
                }
                else
                {
                    tlcSegnaleOUT950.Caption = ResCtrlAlberoImpianto.COLUMN_NOME_23450;
                    tlcSegnaleOUT950.ToolTip = ResCtrlAlberoImpianto.TOOLTIP_23450;

                    tlcSegnaleOUT1350.Caption = ResCtrlAlberoImpianto.COLUMN_NOME_25950;
                    tlcSegnaleOUT1350.ToolTip = ResCtrlAlberoImpianto.TOOLTIP_25950;
                }
            }

            // Numbers the visible columns from 0 in this fixed order and gives hidden ones -1. For
            // a TV-only plant: Nome 0, the three TV levels 1 to 3, Verifica 4, and so on up to UI
            // 9.
            int visibleIndex = 0;
            SetVisibleIndexColumn(tlcNome, ref visibleIndex);
            SetVisibleIndexColumn(tlcPotenzaOttica, ref visibleIndex);
            SetVisibleIndexColumn(tlcSegnaleOUT200, ref visibleIndex);
            SetVisibleIndexColumn(tlcSegnaleOUT470, ref visibleIndex);
            SetVisibleIndexColumn(tlcSegnaleOUT862, ref visibleIndex);
            SetVisibleIndexColumn(tlcSegnaleOUT950, ref visibleIndex);
            SetVisibleIndexColumn(tlcSegnaleOUT1350, ref visibleIndex);
            SetVisibleIndexColumn(tlcSegnaleOUT1750, ref visibleIndex);
            SetVisibleIndexColumn(tlcSegnaleOUT2150, ref visibleIndex);
            SetVisibleIndexColumn(tlcVerifica, ref visibleIndex);
            SetVisibleIndexColumn(tlcCodice, ref visibleIndex);
            SetVisibleIndexColumn(tlcDescrizione, ref visibleIndex);
            SetVisibleIndexColumn(tlcScala, ref visibleIndex);
            SetVisibleIndexColumn(tlcPiano, ref visibleIndex);
            SetVisibleIndexColumn(tlcUI, ref visibleIndex);
        }

        /// <summary>
        /// Reads Visible, so it must run after the visibility flags are set. The post-increment
        /// means the counter advances only for visible columns.
        /// </summary>
        private void SetVisibleIndexColumn(TreeListColumn colonna, ref int visibleIndex) => colonna.VisibleIndex = colonna.Visible ? visibleIndex++ : -1;

        public Node SelectedNode
        {
            // Returns null when nothing is selected, and also when the focused row is the root row
            // or the inputs grouping row, whose Node is null.
            get
            {
                Node node = null;

                if (selectedNodeRow != null)
                {
                    node = selectedNodeRow.Node;
                }

                return node;
            }

            set
            {
                TreeNodeRow nodeRow = null;

                // A null value leaves selectedNodeRow untouched and only moves focus to the first
                // row.
                if (value != null)
                {
                    // When the node has no row, selectedNodeRow becomes null, yet focus still
                    // falls back to the root row below.
                    nodeRow = FindByNode(value);

                    selectedNodeRow = nodeRow;
                }

                if (nodeRow == null && nodeRows.Count > 0)
                {
                    nodeRow = nodeRows[0];
                }

                if (nodeRow != null)
                {
                    // The row's position in nodeRows is taken to equal the grid node's Id, which
                    // is what FindNodeByID looks up.
                    int index = nodeRows.IndexOf(nodeRow);

                    // Detaching the handler keeps a focus change made in code from raising
                    // NodeSelected back to the caller that set it.
                    treeListAlberoImpianto.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(this.treeListAlberoImpianto_FocusedNodeChanged);

                    treeListAlberoImpianto.FocusedNode = treeListAlberoImpianto.FindNodeByID(index);

                    treeListAlberoImpianto.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeListAlberoImpianto_FocusedNodeChanged);
                }
            }
        }

        public void GeneraAlbero()
        {
            // The handler is detached while the data source is cleared and rebound, so the grid's
            // own focus moves during rebinding raise no NodeSelected.
            treeListAlberoImpianto.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(this.treeListAlberoImpianto_FocusedNodeChanged);
            
            //***
            //**  Pulisco il datasource, qualsiasi cosa succeda dopo, anche in caso di errore l'albero deve sparire
            //***
            treeListAlberoImpianto.DataSource = null;
            
            // Rows from the previous build are dropped, so every Id and index refers to the new
            // tree only.
            nodeRows.Clear();

            // Without a plant, the tree is bound to an empty list and shows nothing.
            if (documento.Impianto != null)
            {
                TreeNodeRow root = CreateNodeRowRoot();
                nodeRows.Add(root);

                // The head devices become children of the root row in this order: second LNB, LNB,
                // head unit, then optical LNB. Their subtrees appear in the same order.
                if (documento.Impianto.NodeLNB2 != null)
                    AddNodeRow(root.ID, documento.Impianto.NodeLNB2);
                if (documento.Impianto.NodeLNB != null)
                    AddNodeRow(root.ID, documento.Impianto.NodeLNB);
                if (documento.Impianto.NodeCentralino != null)
                    AddNodeRow(root.ID, documento.Impianto.NodeCentralino);
                if (documento.Impianto.NodeLNBOttico != null)
                    AddNodeRow(root.ID, documento.Impianto.NodeLNBOttico);
            }

            // Nulling and then reassigning the source forces the grid to rebuild from the refilled
            // list.
            treeListAlberoImpianto.DataSource = nodeRows;
            // Every level is expanded, so the whole installation is visible after each build.
            treeListAlberoImpianto.ExpandAll();

            treeListAlberoImpianto.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeListAlberoImpianto_FocusedNodeChanged);
        }

        private TreeNodeRow CreateNodeRowRoot()
        {
            // The root row uses its own ID as ParentID and has no Node, so it stands for the plant
            // as a whole.
            TreeNodeRow nodeRow = new TreeNodeRow
            {
                ID = "0",
                ParentID = "0",
                NameLabel = string.Empty
            };

            switch (documento.Impianto.TipoImpianto)
            {
                // Plant types not listed leave Titolo unset.
                default: break;
                case Common.Impianto.TipiImpianto.SAT: nodeRow.Titolo = ResCtrlAlberoImpianto.ImpiantoSAT; break;
                case Common.Impianto.TipiImpianto.TV: nodeRow.Titolo = ResCtrlAlberoImpianto.ImpiantoDTT; break;
                case Common.Impianto.TipiImpianto.SAT_TV: nodeRow.Titolo = ResCtrlAlberoImpianto.ImpiantoSAT_DTT; break;
                case Common.Impianto.TipiImpianto.FIBRA_TV: nodeRow.Titolo = ResCtrlAlberoImpianto.ImpiantoFibraTV; break;
                case Common.Impianto.TipiImpianto.FIBRA_TV_SAT: nodeRow.Titolo = ResCtrlAlberoImpianto.ImpiantoFibraTVSAT; break;
                case Common.Impianto.TipiImpianto.FIBRA_SAT: nodeRow.Titolo = ResCtrlAlberoImpianto.ImpiantoFibraSAT; break;
                case Common.Impianto.TipiImpianto.FIBRA_MULTISERVIZI: nodeRow.Titolo = ResCtrlAlberoImpianto.ImpiantoFibraFTTH; break;
            }

            return nodeRow;
        }

        /// <summary>
        /// Grouping row that holds the head unit's inputs under one branch. It is created with a
        /// null Node, so it is never found by FindByNode.
        /// </summary>
        private TreeNodeRow CreateNodeRowIngressiCentralino(string parentID, Node node)
        {
            TreeNodeRow nodeRow = new TreeNodeRow
            {
                ID = Guid.NewGuid().ToString(),
                ParentID = parentID,
                Node = node,
                Titolo = ResCtrlAlberoImpianto.Ingressi
            };

            return nodeRow;
        }

        /// <summary>
        /// A fresh GUID per row keeps IDs unique, even when the same device is reached by two
        /// paths.
        /// </summary>
        private TreeNodeRow CreateTreeNodeRow(string parentID, Node node)
        {
            TreeNodeRow nodeRow = new TreeNodeRow
            {
                ID = Guid.NewGuid().ToString(),
                ParentID = parentID,
                Node = node,
                Titolo = node.TitoloAlbero,
            };

            return nodeRow;
        }

        /// <summary>
        /// Adds a row for the node under parentID, then recurses into what lies downstream. Outputs
        /// and connected devices nest under the new row. Amplifiers, switches and both kinds of
        /// taps pass their through-line onward under the original parentID, so a trunk of such
        /// devices appears as siblings at one indent. There is no visited set, so the walk relies
        /// on the graph having no loop reachable from the heads.
        /// </summary>
        private void AddNodeRow(string parentID, Node node)
        {
            //***
            //**  Se il nodo è un InOtt, lavoro in realtà sul mio TX
            //***
            NodeIngressoTrasmettitoreOttico inOtt = node as NodeIngressoTrasmettitoreOttico;
            // An optical transmitter input is shown as its transmitter, so the row and its subtree
            // come from the transmitter.
            if (inOtt != null)
                node = inOtt.NodeTrasmettitore;
            
            //***
            //**  Se il nodo è un accessario, dovrei prendere il primo in out (a volte l'accessorio può avere un nodo collegato in IN)
            //***
            while (node is NodeAccessorio)
                node = node.GetNodeConnessoOut();

            if (node == null)
                return;
            
            // The row is added before its children, which gives the list its depth-first preorder.
            TreeNodeRow nodeRow = CreateTreeNodeRow(parentID, node);
            nodeRows.Add(nodeRow);

            // Children nest under this row's ID. Through-line successors use parentID instead.
            string parentIDLocal = nodeRow.ID;

            // Only the first matching branch runs. A branch whose type matches but whose extra
            // condition fails lets the node fall through to the later type checks.
            if (node is NodeLNB nodeLnb)
            {
                if (nodeLnb.EdgeOut?.NodeB is NodeDivisoreTesta nodeDivisoreTesta)
                {
                    // A head splitter with one output is left out of the tree. In that case the
                    // LNB's child is the device on that output instead.
                    if (nodeDivisoreTesta.Uscite.Count > 1)
                    {
                        AddNodeRow(parentIDLocal, nodeDivisoreTesta);
                    }
                    else
                    {
                        AddNodeRow(parentIDLocal, nodeDivisoreTesta.Uscite[0].EdgeOut.NodeB);
                    }
                }
                else if (nodeLnb.EdgeOut?.NodeB is NodeIngressoLNB2)
                {
                    AddNodeRow(parentIDLocal, nodeLnb.EdgeOut.NodeB);
                }
                else if (nodeLnb.EdgeOut?.NodeB != null)
                {
                    AddNodeRow(parentIDLocal, nodeLnb.EdgeOut.NodeB);
                }
            }
            else if (node is NodeDivisoreTesta nodeIngressoCentralinoLNB)
            {
                // Splitter outputs are expanded only for SAT plants or for a splitter with no head
                // unit attached. Otherwise the splitter shows with no children.
                if (documento.Impianto.TipoImpianto == Common.Impianto.TipiImpianto.SAT || nodeIngressoCentralinoLNB.NodeCentralino == null)
                {
                    //***
                    //**  Per l'impianto SAT ci sono 4 divisori, quello principale start che ha connesso il centralino ed altri 3 per i saltini
                    //**  Per gli altri impianti ci sono 69 divisori
                    //***
                    foreach (NodeUscita nodeUscita in nodeIngressoCentralinoLNB.Uscite)
                    {
                        if (nodeUscita.EdgeOut != null && nodeUscita.EdgeOut.NodeB != null)
                        {
                            // Outputs leading into a second-LNB input are skipped, because that
                            // LNB is already added as a head device by GeneraAlbero.
                            if (!(nodeUscita.EdgeOut.NodeB is NodeIngressoLNB2))
                            {
                                AddNodeRow(parentIDLocal, nodeUscita.EdgeOut.NodeB);
                            }
                        }
                    }
                }
            }
            else if (node is NodeDivisoreTestaOttico nodeDivisoreTestaOttico)
            {
                // Every connected output of the optical head splitter becomes a child; unconnected
                // outputs are skipped.
                foreach (NodeUscita nodeUscita in nodeDivisoreTestaOttico.Uscite)
                {
                    if (nodeUscita.EdgeOut?.NodeB != null)
                    {
                        AddNodeRow(parentIDLocal, nodeUscita.EdgeOut.NodeB);
                    }
                }
            }
            else if (node is NodeAmplificatoreBase nodeAmplificatore && nodeAmplificatore.EdgeOut?.NodeB != null)
            {
                // The next amplifier stage is added under parentID, beside this amplifier rather
                // than inside it.
                AddNodeRow(parentID, nodeAmplificatore.EdgeOut.NodeB);
            }
            else if (node is NodeSwitch nodeSwitch)
            {
                if (nodeSwitch.EdgeOut?.NodeB != null)
                {
                    // Devices after the switch continue at the switch's own level.
                    AddNodeRow(parentID, nodeSwitch.EdgeOut.NodeB);
                }

                foreach (NodeUscitaSwitch nodeUscitaSwitch in nodeSwitch.Uscite)
                {
                    // Each switch output becomes a child row, whether or not it is connected. Its
                    // downstream device is then nested under it by the NodeUscitaSwitch branch.
                    AddNodeRow(parentIDLocal, nodeUscitaSwitch);
                }
            }
            else if (node is NodeUscitaSwitch nodeUscitaSwitch && nodeUscitaSwitch.EdgeOut?.NodeB != null)
            {
                AddNodeRow(parentIDLocal, nodeUscitaSwitch.EdgeOut.NodeB);
            }
            else if (node is NodeUscita nodeUscita && nodeUscita.EdgeOut?.NodeB != null)
            {
                // A generic output row holds the device connected to it.
                AddNodeRow(parentIDLocal, nodeUscita.EdgeOut.NodeB);
            }
            else if (node is NodeDivisore nodeDivisore)
            {
                // Every connected output of a plain splitter becomes a child.
                foreach (NodeUscita item in nodeDivisore.Uscite)
                {
                    if (item.EdgeOut?.NodeB != null)
                    {
                        AddNodeRow(parentIDLocal, item.EdgeOut.NodeB);
                    }
                }
            }
            else if (node is NodeDerivatore nodeDerivatore)
            {
                if (nodeDerivatore.EdgeOut?.NodeB != null)
                {
                    // The trunk beyond this tap continues at the tap's own level.
                    AddNodeRow(parentID, nodeDerivatore.EdgeOut.NodeB);
                }

                foreach (NodeUscita uscita in nodeDerivatore.Uscite)
                {
                    // Every tap output gets its own row under the tap. The NodeUscita branch then
                    // nests whatever is plugged into it.
                    AddNodeRow(parentIDLocal, uscita);
                }
            }
            else if (node is NodeDerivatoreOttico nodeDerivatoreOttico)
            {
                if (nodeDerivatoreOttico.EdgeOut?.NodeB != null)
                {
                    // The optical tap keeps the same layout as the coaxial one: trunk beside it,
                    // outputs inside it.
                    AddNodeRow(parentID, nodeDerivatoreOttico.EdgeOut.NodeB);
                }

                foreach (NodeUscita uscita in nodeDerivatoreOttico.Uscite)
                {
                    AddNodeRow(parentIDLocal, uscita);
                }
            }
            else if (node is NodeMixDemix nodeMixDemix)
            {
                if (nodeMixDemix.UscitaSAT?.EdgeOut?.NodeB != null)
                {
                    // The SAT branch is added before the TV branch, and both nest under the
                    // mix/demix row.
                    AddNodeRow(parentIDLocal, nodeMixDemix.UscitaSAT.EdgeOut.NodeB);
                }

                if (nodeMixDemix.UscitaTV?.EdgeOut?.NodeB != null)
                {
                    AddNodeRow(parentIDLocal, nodeMixDemix.UscitaTV.EdgeOut.NodeB);
                }
            }
            else if (node is NodePresa nodePresa && nodePresa.EdgeOut?.NodeB != null)
            {
                // Devices after a through socket nest under that socket.
                AddNodeRow(parentIDLocal, nodePresa.EdgeOut.NodeB);
            }
            else if (node is NodeCentralino nodeCentralino)
            {
                // Inputs go under a separate grouping row, keeping them apart from the head unit's
                // downstream devices.
                TreeNodeRow nodeRowIngressi = CreateNodeRowIngressiCentralino(parentIDLocal, null);
                nodeRows.Add(nodeRowIngressi);

                foreach (NodeIngressoCentralino nodeIngresso in nodeCentralino.Ingressi)
                {
                    // Each input is handled by the NodeIngressoCentralino branch, which nests its
                    // antenna under it.
                    AddNodeRow(nodeRowIngressi.ID, nodeIngresso);
                }

                // What follows the head unit is shown only for some plant types. SAT_TV accepts
                // any downstream device, and FIBRA_TV_SAT only a head splitter. Other types add
                // nothing after the head unit here.
                if ((documento.Impianto.TipoImpianto == Common.Impianto.TipiImpianto.SAT_TV && nodeCentralino.EdgeOut?.NodeB != null) ||
                    (documento.Impianto.TipoImpianto == Common.Impianto.TipiImpianto.FIBRA_TV_SAT && nodeCentralino.EdgeOut?.NodeB is NodeDivisoreTesta))
                {
                    AddNodeRow(parentIDLocal, nodeCentralino.EdgeOut.NodeB);
                }

                if (documento.Impianto.TipoImpianto == Common.Impianto.TipiImpianto.FIBRA_TV_SAT)
                {
                    // In FIBRA_TV_SAT, a transmitter input after the head unit is shown as its
                    // transmitter.
                    NodeIngressoTrasmettitoreOttico ingressoTrans = nodeCentralino.EdgeOut?.NodeB as NodeIngressoTrasmettitoreOttico;
                    if (ingressoTrans != null)
                        AddNodeRow(parentIDLocal, ingressoTrans.NodeTrasmettitore);
                }

                if (documento.Impianto.TipoImpianto == Common.Impianto.TipiImpianto.FIBRA_SAT)
                {
                    // In FIBRA_SAT, only a head splitter after the head unit is followed.
                    NodeDivisoreTesta nodeDivTesta = nodeCentralino.EdgeOut?.NodeB as NodeDivisoreTesta;
                    if (nodeDivTesta != null)
                    {
                        AddNodeRow(parentIDLocal, nodeDivTesta);
                    }
                }
            }
            else if (node is NodeIngressoCentralino nodeIngresso && nodeIngresso.NodeAntenna != null)
            {
                // An input with no antenna falls through to the later checks and gets no children
                // here.
                AddNodeRow(parentIDLocal, nodeIngresso.NodeAntenna);
            }
            else if (node is NodeRicevitoreOttico nodeRxOtt)
            {
                // Outputs come first, then the receiver's own downstream device, unless that is a
                // second-LNB input, which GeneraAlbero already adds as a head device.
                foreach (NodeUscita uscita in nodeRxOtt.Uscite)
                {
                    if (uscita.EdgeOut?.NodeB != null)
                    {
                        AddNodeRow(parentIDLocal, uscita.EdgeOut.NodeB);
                    }
                }

                Node nodeConnUscita = nodeRxOtt.EdgeOut?.NodeB;
                if (nodeConnUscita != null && !(nodeConnUscita is NodeIngressoLNB2))
                {
                    AddNodeRow(parentIDLocal, nodeRxOtt.EdgeOut.NodeB);
                }
            }
            else if (node is NodeLNBOttico nodeLnbOttico)
            {
                if (nodeLnbOttico.EdgeOut?.NodeB != null)
                {
                    // This mirrors the LNB case: an optical head splitter with a single output is
                    // left out in favour of the device on that output.
                    NodeDivisoreTestaOttico nodeDiv = nodeLnbOttico.EdgeOut.NodeB as NodeDivisoreTestaOttico;
                    if (nodeDiv != null)
                    {
                        if (nodeDiv.Uscite.Count > 1)
                        {
                            AddNodeRow(parentIDLocal, nodeDiv);
                        }
                        else
                        {
                            AddNodeRow(parentIDLocal, nodeDiv.Uscite[0].EdgeOut.NodeB);
                        }
                    }
                    else
                    {
                        AddNodeRow(parentIDLocal, nodeLnbOttico.EdgeOut.NodeB);
                    }
                }

                // Devices on each used output are added after the main downstream device.
                foreach (NodeUscita item in nodeLnbOttico.UsciteUsate)
                {
                    if (item.EdgeOut?.NodeB != null)
                    {
                        AddNodeRow(parentIDLocal, item.EdgeOut.NodeB);
                    }
                }
            }
            else if (node is NodeTrasmettitoreOttico nodeTrOttico)
            {
                // The transmitter's downstream device nests under it.
                Node nodeConnesso = node.GetNodeConnessoOut();

                if (nodeConnesso != null)
                {
                    AddNodeRow(parentIDLocal, nodeConnesso);
                }
            }
            else if (node is NodeDivisoreOttico nodeDivisoreOttico)
            {
                // Every connected output of the optical splitter becomes a child.
                foreach (NodeUscita uscita in nodeDivisoreOttico.Uscite)
                {
                    if (uscita.EdgeOut?.NodeB != null)
                    {
                        AddNodeRow(parentIDLocal, uscita.EdgeOut.NodeB);
                    }
                }
            }
        }

        private TreeNodeRow FindByNode(Node node)
        {
            // Returns the first row, in list order, whose device has the same Id, or null. Rows
            // with a null Node are never matched.
            return nodeRows.Find(x => x.Node != null && x.Node.Id == node.Id);
        }

        /// <summary>
        /// Maps a user's focus change back to its row by treating the grid node's Id as the row's
        /// index in nodeRows.
        /// </summary>
        private void treeListAlberoImpianto_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                // Ids outside the list leave the selection unchanged and raise nothing.
                if (e.Node.Id < nodeRows.Count)
                {
                    // The row is kept even when its Node is null, so the event may carry no
                    // device.
                    selectedNodeRow = nodeRows[e.Node.Id];

                    if (selectedNodeRow != null)
                    {
                        OnNodeSelected(new NodeSelectedEventArgs(selectedNodeRow.Node));
                    }
                }
            }
        }

        #region Codice generato dal Progettista

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list and the bar manager, so both are released here along
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeListAlberoImpianto = new DevExpress.XtraTreeList.TreeList();
            this.tlcNome = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPotenzaOttica = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSegnaleOUT200 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSegnaleOUT470 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSegnaleOUT862 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSegnaleOUT950 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSegnaleOUT1350 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSegnaleOUT1750 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSegnaleOUT2150 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcVerifica = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repImageVerifica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tlcCodice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDescrizione = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcScala = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPiano = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcUI = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.btnAggiungiElemento = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAlberoImpianto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImageVerifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(103)))), ((int)(((byte)(103)))));
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.styleController3.Appearance.Options.UseFont = true;
            this.styleController3.Appearance.Options.UseForeColor = true;
            this.styleController3.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceDisabled.Options.UseFont = true;
            this.styleController3.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceDropDown.Options.UseFont = true;
            this.styleController3.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController3.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceFocused.Options.UseFont = true;
            this.styleController3.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.styleController3.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController4
            // 
            this.styleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.styleController4.Appearance.Options.UseForeColor = true;
            // 
            // treeListAlberoImpianto
            // 
            this.treeListAlberoImpianto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.treeListAlberoImpianto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListAlberoImpianto.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcNome,
            this.tlcPotenzaOttica,
            this.tlcSegnaleOUT200,
            this.tlcSegnaleOUT470,
            this.tlcSegnaleOUT862,
            this.tlcSegnaleOUT950,
            this.tlcSegnaleOUT1350,
            this.tlcSegnaleOUT1750,
            this.tlcSegnaleOUT2150,
            this.tlcVerifica,
            this.tlcCodice,
            this.tlcDescrizione,
            this.tlcScala,
            this.tlcPiano,
            this.tlcUI});
            this.treeListAlberoImpianto.DataSource = null;
            this.treeListAlberoImpianto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListAlberoImpianto.HorzScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Auto;
            this.treeListAlberoImpianto.Location = new System.Drawing.Point(0, 0);
            this.treeListAlberoImpianto.Name = "treeListAlberoImpianto";
            this.treeListAlberoImpianto.OptionsBehavior.Editable = false;
            this.treeListAlberoImpianto.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDown;
            this.treeListAlberoImpianto.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListAlberoImpianto.OptionsMenu.EnableColumnMenu = false;
            this.treeListAlberoImpianto.OptionsMenu.EnableFooterMenu = false;
            this.treeListAlberoImpianto.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListAlberoImpianto.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeListAlberoImpianto.OptionsView.ShowIndicator = false;
            this.treeListAlberoImpianto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repImageVerifica});
            this.treeListAlberoImpianto.Size = new System.Drawing.Size(951, 750);
            this.treeListAlberoImpianto.TabIndex = 0;
            this.treeListAlberoImpianto.VertScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Auto;
            // 
            // tlcNome
            // 
            this.tlcNome.Caption = "Nome";
            this.tlcNome.FieldName = "NameLabel";
            this.tlcNome.Name = "tlcNome";
            this.tlcNome.Visible = true;
            this.tlcNome.VisibleIndex = 0;
            this.tlcNome.Width = 200;
            // 
            // tlcPotenzaOttica
            // 
            this.tlcPotenzaOttica.AppearanceCell.Options.UseTextOptions = true;
            this.tlcPotenzaOttica.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tlcPotenzaOttica.Caption = "Potenza ottica";
            this.tlcPotenzaOttica.FieldName = "PotenzaOttica";
            this.tlcPotenzaOttica.MinWidth = 20;
            this.tlcPotenzaOttica.Name = "tlcPotenzaOttica";
            this.tlcPotenzaOttica.OptionsColumn.AllowSize = false;
            this.tlcPotenzaOttica.OptionsColumn.FixedWidth = true;
            this.tlcPotenzaOttica.ToolTip = "Potenza ottica";
            this.tlcPotenzaOttica.Visible = true;
            this.tlcPotenzaOttica.VisibleIndex = 1;
            this.tlcPotenzaOttica.Width = 65;
            // 
            // tlcSegnaleOUT200
            // 
            this.tlcSegnaleOUT200.AppearanceCell.Options.UseTextOptions = true;
            this.tlcSegnaleOUT200.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tlcSegnaleOUT200.Caption = "Livello @ 200 MHz";
            this.tlcSegnaleOUT200.FieldName = "SegnaleOUT200";
            this.tlcSegnaleOUT200.MinWidth = 20;
            this.tlcSegnaleOUT200.Name = "tlcSegnaleOUT200";
            this.tlcSegnaleOUT200.OptionsColumn.AllowSize = false;
            this.tlcSegnaleOUT200.OptionsColumn.FixedWidth = true;
            this.tlcSegnaleOUT200.ToolTip = "Livello di segnale in uscita a 200 MHz";
            this.tlcSegnaleOUT200.Visible = true;
            this.tlcSegnaleOUT200.VisibleIndex = 2;
            this.tlcSegnaleOUT200.Width = 65;
            // 
            // tlcSegnaleOUT470
            // 
            this.tlcSegnaleOUT470.AppearanceCell.Options.UseTextOptions = true;
            this.tlcSegnaleOUT470.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tlcSegnaleOUT470.Caption = "Livello @ 470 MHz";
            this.tlcSegnaleOUT470.FieldName = "SegnaleOUT470";
            this.tlcSegnaleOUT470.MinWidth = 20;
            this.tlcSegnaleOUT470.Name = "tlcSegnaleOUT470";
            this.tlcSegnaleOUT470.OptionsColumn.AllowSize = false;
            this.tlcSegnaleOUT470.OptionsColumn.FixedWidth = true;
            this.tlcSegnaleOUT470.ToolTip = "Livello di segaele in uscita a 470 MHz";
            this.tlcSegnaleOUT470.Visible = true;
            this.tlcSegnaleOUT470.VisibleIndex = 3;
            this.tlcSegnaleOUT470.Width = 65;
            // 
            // tlcSegnaleOUT862
            // 
            this.tlcSegnaleOUT862.AppearanceCell.Options.UseTextOptions = true;
            this.tlcSegnaleOUT862.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tlcSegnaleOUT862.Caption = "Livello @ 862 MHz";
            this.tlcSegnaleOUT862.FieldName = "SegnaleOUT862";
            this.tlcSegnaleOUT862.MinWidth = 20;
            this.tlcSegnaleOUT862.Name = "tlcSegnaleOUT862";
            this.tlcSegnaleOUT862.OptionsColumn.AllowSize = false;
            this.tlcSegnaleOUT862.OptionsColumn.FixedWidth = true;
            this.tlcSegnaleOUT862.ToolTip = "Livello di segnale in uscita a 862 MHz";
            this.tlcSegnaleOUT862.Visible = true;
            this.tlcSegnaleOUT862.VisibleIndex = 4;
            this.tlcSegnaleOUT862.Width = 65;
            // 
            // tlcSegnaleOUT950
            // 
            this.tlcSegnaleOUT950.AppearanceCell.Options.UseTextOptions = true;
            this.tlcSegnaleOUT950.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tlcSegnaleOUT950.Caption = "Livello @ 950 MHz";
            this.tlcSegnaleOUT950.FieldName = "SegnaleOUT950";
            this.tlcSegnaleOUT950.MinWidth = 20;
            this.tlcSegnaleOUT950.Name = "tlcSegnaleOUT950";
            this.tlcSegnaleOUT950.OptionsColumn.AllowSize = false;
            this.tlcSegnaleOUT950.OptionsColumn.FixedWidth = true;
            this.tlcSegnaleOUT950.ToolTip = "Livello di segnale in uscita a 950 MHz";
            this.tlcSegnaleOUT950.Visible = true;
            this.tlcSegnaleOUT950.VisibleIndex = 5;
            this.tlcSegnaleOUT950.Width = 65;
            // 
            // tlcSegnaleOUT1350
            // 
            this.tlcSegnaleOUT1350.AppearanceCell.Options.UseTextOptions = true;
            this.tlcSegnaleOUT1350.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tlcSegnaleOUT1350.Caption = "Livello @ 1350 MHz";
            this.tlcSegnaleOUT1350.FieldName = "SegnaleOUT1350";
            this.tlcSegnaleOUT1350.MinWidth = 20;
            this.tlcSegnaleOUT1350.Name = "tlcSegnaleOUT1350";
            this.tlcSegnaleOUT1350.OptionsColumn.AllowSize = false;
            this.tlcSegnaleOUT1350.OptionsColumn.FixedWidth = true;
            this.tlcSegnaleOUT1350.ToolTip = "Livello di segnale in uscita a 1350 MHz";
            this.tlcSegnaleOUT1350.Visible = true;
            this.tlcSegnaleOUT1350.VisibleIndex = 6;
            this.tlcSegnaleOUT1350.Width = 65;
            // 
            // tlcSegnaleOUT1750
            // 
            this.tlcSegnaleOUT1750.AppearanceCell.Options.UseTextOptions = true;
            this.tlcSegnaleOUT1750.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tlcSegnaleOUT1750.Caption = "Livello @ 1750 MHz";
            this.tlcSegnaleOUT1750.FieldName = "SegnaleOUT1750";
            this.tlcSegnaleOUT1750.MinWidth = 20;
            this.tlcSegnaleOUT1750.Name = "tlcSegnaleOUT1750";
            this.tlcSegnaleOUT1750.OptionsColumn.AllowSize = false;
            this.tlcSegnaleOUT1750.OptionsColumn.FixedWidth = true;
            this.tlcSegnaleOUT1750.ToolTip = "Livello di segnale in uscita a 1750 MHz";
            this.tlcSegnaleOUT1750.Visible = true;
            this.tlcSegnaleOUT1750.VisibleIndex = 7;
            this.tlcSegnaleOUT1750.Width = 65;
            // 
            // tlcSegnaleOUT2150
            // 
            this.tlcSegnaleOUT2150.AppearanceCell.Options.UseTextOptions = true;
            this.tlcSegnaleOUT2150.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tlcSegnaleOUT2150.Caption = "Livello @ 2150 MHz";
            this.tlcSegnaleOUT2150.FieldName = "SegnaleOUT2150";
            this.tlcSegnaleOUT2150.MinWidth = 20;
            this.tlcSegnaleOUT2150.Name = "tlcSegnaleOUT2150";
            this.tlcSegnaleOUT2150.OptionsColumn.AllowSize = false;
            this.tlcSegnaleOUT2150.OptionsColumn.FixedWidth = true;
            this.tlcSegnaleOUT2150.ToolTip = "Livello di segnale in uscita a 2150 MHz";
            this.tlcSegnaleOUT2150.Visible = true;
            this.tlcSegnaleOUT2150.VisibleIndex = 8;
            this.tlcSegnaleOUT2150.Width = 65;
            // 
            // tlcVerifica
            // 
            this.tlcVerifica.AppearanceCell.Options.UseTextOptions = true;
            this.tlcVerifica.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcVerifica.Caption = "Verifica";
            this.tlcVerifica.ColumnEdit = this.repImageVerifica;
            this.tlcVerifica.FieldName = "Verifica";
            this.tlcVerifica.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.tlcVerifica.MinWidth = 50;
            this.tlcVerifica.Name = "tlcVerifica";
            this.tlcVerifica.OptionsColumn.AllowSize = false;
            this.tlcVerifica.OptionsColumn.FixedWidth = true;
            this.tlcVerifica.Visible = true;
            this.tlcVerifica.VisibleIndex = 9;
            this.tlcVerifica.Width = 60;
            // 
            // repImageVerifica
            // 
            this.repImageVerifica.AutoHeight = false;
            this.repImageVerifica.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repImageVerifica.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1)});
            this.repImageVerifica.LargeImages = this.imageList;
            this.repImageVerifica.Name = "repImageVerifica";
            this.repImageVerifica.SmallImages = this.imageList;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tlcCodice
            // 
            this.tlcCodice.Caption = "Codice";
            this.tlcCodice.FieldName = "Codice";
            this.tlcCodice.Name = "tlcCodice";
            this.tlcCodice.OptionsColumn.AllowEdit = false;
            this.tlcCodice.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcCodice.OptionsColumn.AllowSort = false;
            this.tlcCodice.Visible = true;
            this.tlcCodice.VisibleIndex = 10;
            this.tlcCodice.Width = 100;
            // 
            // tlcDescrizione
            // 
            this.tlcDescrizione.Caption = "Descrizione";
            this.tlcDescrizione.FieldName = "Descrizione";
            this.tlcDescrizione.Name = "tlcDescrizione";
            this.tlcDescrizione.OptionsColumn.AllowEdit = false;
            this.tlcDescrizione.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcDescrizione.OptionsColumn.AllowSort = false;
            this.tlcDescrizione.Visible = true;
            this.tlcDescrizione.VisibleIndex = 11;
            this.tlcDescrizione.Width = 172;
            // 
            // tlcScala
            // 
            this.tlcScala.Caption = "Scala";
            this.tlcScala.FieldName = "Scala";
            this.tlcScala.Name = "tlcScala";
            this.tlcScala.Visible = true;
            this.tlcScala.VisibleIndex = 12;
            this.tlcScala.Width = 140;
            // 
            // tlcPiano
            // 
            this.tlcPiano.Caption = "Piano";
            this.tlcPiano.FieldName = "Piano";
            this.tlcPiano.Name = "tlcPiano";
            this.tlcPiano.OptionsColumn.AllowEdit = false;
            this.tlcPiano.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.tlcPiano.OptionsColumn.AllowSort = false;
            this.tlcPiano.Visible = true;
            this.tlcPiano.VisibleIndex = 13;
            this.tlcPiano.Width = 98;
            // 
            // tlcUI
            // 
            this.tlcUI.Caption = "UI";
            this.tlcUI.FieldName = "UI";
            this.tlcUI.Name = "tlcUI";
            this.tlcUI.Visible = true;
            this.tlcUI.VisibleIndex = 14;
            this.tlcUI.Width = 124;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.treeListAlberoImpianto);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(951, 750);
            this.pnlMain.TabIndex = 1;
            // 
            // btnAggiungiElemento
            // 
            this.btnAggiungiElemento.Id = 0;
            this.btnAggiungiElemento.Name = "btnAggiungiElemento";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAggiungiElemento});
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(951, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 750);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(951, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 750);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(951, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 750);
            // 
            // CtrlAlberoImpianto
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlAlberoImpianto";
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAlberoImpianto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImageVerifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMain;
        /// <summary>
        /// Bound to nodeRows. Each column's FieldName names the TreeNodeRow property it displays.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListAlberoImpianto;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcNome;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDescrizione;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPiano;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcScala;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcUI;
        private DevExpress.XtraBars.BarButtonItem btnAggiungiElemento;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Each level column shows one band's output level and is shown only for the plant types
        /// chosen in SetVisibleColumns.
        /// </summary>
        private TreeListColumn tlcSegnaleOUT200;
        private TreeListColumn tlcSegnaleOUT470;

        private TreeListColumn tlcSegnaleOUT862;
        /// <summary>
        /// In wideband plants this column and the next three get other captions and tooltips.
        /// </summary>
        private TreeListColumn tlcSegnaleOUT950;
        private TreeListColumn tlcSegnaleOUT1350;
        private TreeListColumn tlcSegnaleOUT1750;
        private TreeListColumn tlcSegnaleOUT2150;
        private TreeListColumn tlcVerifica;
        /// <summary>
        /// Draws the Verifica column as images taken from imageList.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repImageVerifica;
        private System.Windows.Forms.ImageList imageList;
        private TreeListColumn tlcCodice;
        /// <summary>
        /// Shown only for fibre plants, and placed second in the column order.
        /// </summary>
        private TreeListColumn tlcPotenzaOttica;

        #endregion

    }
}

/*
 * Shows an installation's components as a tree of rows. BindDocument stores a QuoteDocument, and
 * RefreshTree rebuilds the flat list righe by walking the node graph from the installation's entry
 * nodes with the recursive AggiungiNodo. It then binds righe to treeImp, and AggiornaColonne sets
 * which columns appear, their captions and their order. When the user focuses a row, its position
 * in righe yields the TreeRow and SelectedNodeChanged reports its node. The SelectedNode setter
 * goes the other way, finding the row through NodeMatcher and focusing it with the handler
 * detached. BindDocument must run before RefreshTree or SelectedNode, since CurrentDocument is
 * read without a null check.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

#endregion

namespace Installation
{
    /// <summary>
    /// Albero dei componenti relativi all`impianto selezionato
    /// </summary>
    public class PlantTreeForm : WizardPageBase
    {
        #region Eventi
        /// <summary>
        /// Gestisce l`evento di selezione di un nodo dell`albero
        /// </summary>
        public event EventHandler<NodeEventArgs> SelectedNodeChanged;

        /// <summary>
        /// Richiamato alla selezione di un nodo dell`albero
        /// </summary>
        /// <param name="args"></param>
        private void OnSelectedNodeChanged(NodeEventArgs args)
        {
            // Copying to a local means a subscriber that unsubscribes between the check and the
            // call cannot cause a null dereference.
            var handler = SelectedNodeChanged;

            if (null != handler)
            {
                // Subscribers run synchronously inside the focus change, with this form as sender;
                // args can carry a null node when the focused row is the root or an input group.
                handler(this, args);
            }
        }
        #endregion

        #region Campi
        /// <summary>
        /// Set only by BindDocument. RefreshTree, CreaRigaRadice and AggiornaColonne dereference it
        /// without a null check, so each of them throws NullReferenceException if it runs before a
        /// document has been bound.
        /// </summary>
        private QuoteDocument CurrentDocument;
        /// <summary>
        /// The row last focused by the user or found by the SelectedNode setter; the SelectedNode
        /// getter reads its Node. RefreshTree empties righe but does not reset this field, so after
        /// a rebuild it can still refer to a row of the previous tree until focus changes again.
        /// </summary>
        private TreeRow rigaSelezionata;
        private IContainer components;
        private TreeList treeImp;
        private TreeListColumn colDettaglio1;
        private TreeListColumn colDettaglio2;
        private TreeListColumn colDettaglio4;
        private PanelControl PageContainer;
        private TreeListColumn colTitolo;
        private BarButtonItem barItem1;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private TreeListColumn colDettaglio3;
        private TreeListColumn colDettaglio5;
        private TreeListColumn colSat1;
        private TreeListColumn colStato;
        private TreeListColumn colSat2;
        private TreeListColumn colSat3;
        private TreeListColumn colSat4;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// Supplies both the small and the large images of repositoryItemImageComboBox1, the editor
        /// of colStato. InitializeComponent adds no images to it, so the single Add in
        /// Inizializza_ImageList puts the error image at index 0.
        /// </summary>
        private ImageList im_Tipologia;
        private TreeListColumn colTv1;
        private TreeListColumn colTv2;
        private TreeListColumn colTv3;
        private TreeListColumn colFibra;
        /// <summary>
        /// The same list instance is cleared and refilled on each rebuild rather than replaced.
        /// Rows are appended in depth-first order, and each parent is added before any child that
        /// points at it, so a parent row always comes before its children.
        /// </summary>
        private readonly List<TreeRow> righe = new List<TreeRow>();
        #endregion

        #region Costruttore
        /// <summary>
        /// Inizializza il form
        /// </summary>
        public PlantTreeForm()
        {
            //inizializza componenti
            InitializeComponent();

            //inizializza le immagini
            Inizializza_ImageList();

            stepTitle = UiStrings.CtrlAlberoImpianto;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Inizializza immagini
        /// </summary>
        private void Inizializza_ImageList()
        {
            //inizializza immagine
            this.im_Tipologia.Images.Add(ImageResources2.Errore);
        }

        /// <summary>
        /// Imposta visibilità, intestazioni e ordine delle colonne in base al tipo di impianto
        /// </summary>
        private void AggiornaColonne()
        {
            // colonneWideband decides only colSat3 and colSat4; colSat1 and colSat2 follow IsSAT.
            // For a non-SAT installation the value comes straight from the stored flag.
            if (CurrentDocument.Impianto == null)
                return;

            bool colonneWideband;
            if (CurrentDocument.Impianto.IsSAT)
            {
                // Worked through for a SAT installation: if it is not wideband, the flag is true
                // only when 0 equals the stored value; if it is wideband with a satellite count
                // other than the stored one, it is true only when 1 equals that stored value; a
                // wideband installation with the stored count takes its flag from a separate
                // stored value.
                if (!CurrentDocument.Impianto.IsWideband || CurrentDocument.Impianto.ImpiantoWizard.NumeroSatelliti != EmbeddedData2.ReadInt32(504))
                    colonneWideband = (CurrentDocument.Impianto.IsWideband ? 1 : 0) == EmbeddedData2.ReadInt32(508);
                else
                    colonneWideband = EmbeddedData2.ReadInt32(512) != 0;
            }
            else
            {
                colonneWideband = EmbeddedData2.ReadInt32(516) != 0;
            }

            // The three type flags are read once, and each drives its own group of columns
            // independently of the others, so more than one group can be visible at the same time.
            bool fibra = CurrentDocument.Impianto.IsFibra;
            bool tv = CurrentDocument.Impianto.IsTV;
            bool sat = CurrentDocument.Impianto.IsSAT;

            colTv1.Visible = tv;
            colTv2.Visible = tv;
            colTv3.Visible = tv;
            // colSat1 and colSat2 follow the SAT flag while colSat3 and colSat4 follow
            // colonneWideband, so a SAT installation shows either two or four satellite columns,
            // and a non-SAT installation shows colSat3 and colSat4 whenever the stored flag for
            // that case is set.
            colSat1.Visible = sat;
            colSat2.Visible = sat;
            colSat3.Visible = colonneWideband;
            colSat4.Visible = colonneWideband;
            colFibra.Visible = fibra;

            // captions e tooltip di progetto, sostituiti sotto per gli impianti wideband
            colSat1.Caption = ResourceDataReader.ReadPackedString(11124);
            // These are the same resource strings that InitializeComponent assigns. Reapplying
            // them on every call matters because BindDocument can run again for another document:
            // without this reset, wideband captions and tooltips from an earlier document would
            // stay on the columns.
            colSat1.ToolTip = ResourceDataReader.ReadPackedString(11199);
            colSat2.Caption = ResourceDataReader.ReadPackedString(11270);
            colSat2.ToolTip = ResourceDataReader.ReadPackedString(11351);
            colSat3.Caption = ResourceDataReader.ReadPackedString(11424);
            colSat3.ToolTip = ResourceDataReader.ReadPackedString(11505);
            colSat4.Caption = ResourceDataReader.ReadPackedString(11578);
            colSat4.ToolTip = ResourceDataReader.ReadPackedString(11659);

            if (CurrentDocument.Impianto.IsWideband)
            {
                // With the stored satellite count, all four SAT columns are relabelled. Otherwise
                // only the first two are, and colSat3 and colSat4 keep their designer captions.
                // Non-wideband installations keep every designer caption.
                if (CurrentDocument.Impianto.ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(520))
                {
                    colSat1.Caption = ResourceDataReader.ReadPackedString(9782);
                    colSat1.ToolTip = ResourceDataReader.ReadPackedString(9807);
                    colSat2.Caption = ResourceDataReader.ReadPackedString(9890);
                    colSat2.ToolTip = ResourceDataReader.ReadPackedString(9917);
                    colSat3.Caption = ResourceDataReader.ReadPackedString(10002);
                    colSat3.ToolTip = ResourceDataReader.ReadPackedString(10027);
                    colSat4.Caption = ResourceDataReader.ReadPackedString(10110);
                    colSat4.ToolTip = ResourceDataReader.ReadPackedString(10137);
                }
                else
                {
                    colSat1.Caption = ResourceDataReader.ReadPackedString(10222);
                    colSat1.ToolTip = ResourceDataReader.ReadPackedString(10237);
                    colSat2.Caption = ResourceDataReader.ReadPackedString(10308);
                    colSat2.ToolTip = ResourceDataReader.ReadPackedString(10325);
                }
            }

            //ordine delle colonne visibili
            int indice = EmbeddedData2.ReadInt32(524);
            // The call order sets the left-to-right order. Hidden columns don't advance indice, so
            // the visible ones stay contiguous: with colFibra hidden, colTv1 takes the slot right
            // after colTitolo.
            ImpostaIndiceVisibile(colTitolo, ref indice);
            ImpostaIndiceVisibile(colFibra, ref indice);
            ImpostaIndiceVisibile(colTv1, ref indice);
            ImpostaIndiceVisibile(colTv2, ref indice);
            ImpostaIndiceVisibile(colTv3, ref indice);
            ImpostaIndiceVisibile(colSat1, ref indice);
            ImpostaIndiceVisibile(colSat2, ref indice);
            ImpostaIndiceVisibile(colSat3, ref indice);
            ImpostaIndiceVisibile(colSat4, ref indice);
            // colStato and the five detail columns always come after the SAT columns.
            // AggiornaColonne never changes the visibility of colTitolo, colStato or the detail
            // columns, so their Visible values from InitializeComponent decide whether they take a
            // slot.
            ImpostaIndiceVisibile(colStato, ref indice);
            ImpostaIndiceVisibile(colDettaglio1, ref indice);
            ImpostaIndiceVisibile(colDettaglio2, ref indice);
            ImpostaIndiceVisibile(colDettaglio3, ref indice);
            ImpostaIndiceVisibile(colDettaglio4, ref indice);
            ImpostaIndiceVisibile(colDettaglio5, ref indice);
        }

        /// <summary>
        /// Assegna alla colonna la posizione successiva se visibile
        /// </summary>
        private void ImpostaIndiceVisibile(TreeListColumn colonna, ref int indice)
        {
            if (!colonna.Visible)
            {
                // Hidden columns get the stored index and leave indice unchanged.
                colonna.VisibleIndex = EmbeddedData2.ReadInt32(528);
            }
            else
            {
                colonna.VisibleIndex = indice;
                // If indice starts at s and the step is d, the k-th visible column in call order,
                // counting from zero, ends up with VisibleIndex s + k·d.
                indice += EmbeddedData2.ReadInt32(532);
            }
        }

        /// <summary>
        /// Crea la riga radice dell`albero con il titolo del tipo di impianto
        /// </summary>
        private TreeRow CreaRigaRadice()
        {
            // ID and ParentID share one value, and every top-level row points at this ID through
            // parentId. The switch has no default, so an unlisted installation type leaves Titolo
            // unset.
            TreeRow riga = new TreeRow
            {
                ID = ResourceDataReader.ReadPackedString(10398),
                ParentID = ResourceDataReader.ReadPackedString(10398),
                NameLabel = string.Empty
            };

            switch (CurrentDocument.Impianto.TipoImpianto)
            {
                case Plant.InstallationType.Sat:
                    riga.Titolo = PlantTitles.ImpiantoSAT;
                    break;
                case Plant.InstallationType.Tv:
                    riga.Titolo = PlantTitles.ImpiantoDTT;
                    break;
                case Plant.InstallationType.SatTv:
                    riga.Titolo = PlantTitles.ImpiantoSAT_DTT;
                    break;
                case Plant.InstallationType.FibraTv:
                    riga.Titolo = PlantTitles.ImpiantoFibraTV;
                    break;
                case Plant.InstallationType.FibraTvSat:
                    riga.Titolo = PlantTitles.ImpiantoFibraTVSAT;
                    break;
                case Plant.InstallationType.FibraSat:
                    riga.Titolo = PlantTitles.ImpiantoFibraSAT;
                    break;
                case Plant.InstallationType.FibraFtth:
                    riga.Titolo = PlantTitles.ImpiantoFibraFTTH;
                    break;
            }

            return riga;
        }

        /// <summary>
        /// Crea la riga che raggruppa gli ingressi
        /// </summary>
        private TreeRow CreaRigaIngressi(string parentId, Node node)
        {
            // A fresh Guid per row keeps IDs unique even when the same node is reached more than
            // once, so parent links never collide.
            return new TreeRow { ID = Guid.NewGuid().ToString(), ParentID = parentId, Node = node, Titolo = PlantTitles.Ingressi };
        }

        /// <summary>
        /// Crea la riga relativa al nodo
        /// </summary>
        private TreeRow CreaRigaNodo(string parentId, Node node)
        {
            // Titolo comes from the node's TitoloAlbero, and Node is kept so that focusing this
            // row can report the node through SelectedNodeChanged.
            return new TreeRow { ID = Guid.NewGuid().ToString(), ParentID = parentId, Node = node, Titolo = node.TitoloAlbero };
        }

        /// <summary>
        /// Aggiunge il nodo all`albero e prosegue lungo le sue uscite
        /// </summary>
        /// <param name="parentId">ID della riga padre</param>
        /// <param name="node">Nodo da aggiungere</param>
        private void AggiungiNodo(string parentId, Node node)
        {
            // A ConnectedNode is shown as its transmitter. Accessories get no row of their own;
            // the row describes the first node after them.
            if (node is ConnectedNode connesso)
                node = connesso.NodeTrasmettitore;

            //salta gli accessori
            while (node is AccessoryData)
                node = node.GetNextNode();

            // node is null here when a ConnectedNode has no transmitter, or when GetNextNode
            // returns null at the end of an accessory chain; no row is added and this path of the
            // walk ends.
            if (node == null)
                return;

            // The walk keeps no record of visited nodes. A node reachable along two paths gets a
            // row on each path, and the links followed here must form no cycle, or the recursion
            // does not end.
            TreeRow riga = CreaRigaNodo(parentId, node);
            righe.Add(riga);
            string id = riga.ID;

            // The first matching type test wins. Some tests also check EdgeOut, as for
            // AmplifierNode4, AmplifierNode3, OutputPort and OutletNode. When that check fails,
            // the node falls through to the later tests, so reordering the branches changes which
            // rule a node gets.
            if (node is BranchNode branch)
            {
                // A branch with no outgoing edge, or with an edge whose NodeB is null, gets a row
                // with no children.
                Node successivo = branch.EdgeOut?.NodeB;
                if (successivo != null)
                {
                    // A splitter after a branch gets its own row only when it has more outputs
                    // than the stored threshold. Otherwise it is skipped and the tree continues
                    // from the node on the chosen output.
                    if (successivo is SplitterNode splitterSuccessivo)
                    {
                        if (splitterSuccessivo.Uscite.Count > EmbeddedData2.ReadInt32(544))
                            AggiungiNodo(id, splitterSuccessivo);
                        else
                            AggiungiNodo(id, splitterSuccessivo.Uscite[EmbeddedData2.ReadInt32(548)].EdgeOut.NodeB);
                    }
                    else
                    {
                        AggiungiNodo(id, successivo);
                    }
                }
            }
            else if (node is SplitterNode splitter)
            {
                // Splitter outputs are listed only for the stored installation type or when the
                // splitter has no NodeCentralino. Cascade nodes are never followed from here.
                if ((int)CurrentDocument.Impianto.TipoImpianto == EmbeddedData2.ReadInt32(552) || splitter.NodeCentralino == null)
                {
                    // Each port is stepped over: its connected node becomes a direct child of the
                    // splitter row, unlike DerivatorNode and ISplitterDocument, whose ports get
                    // rows of their own.
                    foreach (OutputPort uscita in splitter.Uscite)
                    {
                        if (uscita.EdgeOut != null && uscita.EdgeOut.NodeB != null && !(uscita.EdgeOut.NodeB is CascadeNode))
                            AggiungiNodo(id, uscita.EdgeOut.NodeB);
                    }
                }
            }
            else if (node is Divider divider)
            {
                // Divider and DividerNode are separate tests with the same body. Both list each
                // connected output as a child, and neither follows a main-line edge.
                foreach (OutputPort uscita in divider.Uscite)
                {
                    if (uscita.EdgeOut?.NodeB != null)
                        AggiungiNodo(id, uscita.EdgeOut.NodeB);
                }
            }
            else if (node is AmplifierNode4 amplificatore4 && amplificatore4.EdgeOut?.NodeB != null)
            {
                // The next node on the main line is added under parentId, not id. A chain of these
                // components therefore appears as siblings at one level, and only their outputs
                // nest under the component's own row.
                AggiungiNodo(parentId, amplificatore4.EdgeOut.NodeB);
            }
            else if (node is MultiswitchNode multiswitch)
            {
                if (multiswitch.EdgeOut?.NodeB != null)
                    AggiungiNodo(parentId, multiswitch.EdgeOut.NodeB);

                // foreach casts each element of Uscite to AmplifierNode3, so an element of any
                // other type throws InvalidCastException. Each output gets its own row under this
                // multiswitch and, when it has a connected next node, continues through the
                // AmplifierNode3 branch.
                foreach (AmplifierNode3 uscita in multiswitch.Uscite)
                    AggiungiNodo(id, uscita);
            }
            else if (node is AmplifierNode3 amplificatore3 && amplificatore3.EdgeOut?.NodeB != null)
            {
                AggiungiNodo(id, amplificatore3.EdgeOut.NodeB);
            }
            else if (node is OutputPort porta && porta.EdgeOut?.NodeB != null)
            {
                // Ports passed in directly, as by DerivatorNode and ISplitterDocument, get a row
                // of their own, and the node connected to the port nests beneath it.
                AggiungiNodo(id, porta.EdgeOut.NodeB);
            }
            else if (node is DividerNode divisore)
            {
                foreach (OutputPort uscita in divisore.Uscite)
                {
                    if (uscita.EdgeOut?.NodeB != null)
                        AggiungiNodo(id, uscita.EdgeOut.NodeB);
                }
            }
            else if (node is DerivatorNode derivatore)
            {
                if (derivatore.EdgeOut?.NodeB != null)
                    AggiungiNodo(parentId, derivatore.EdgeOut.NodeB);

                // Unlike the other output loops, the ports are passed without checking for a
                // connection, so an unconnected port still gets a row of its own.
                foreach (OutputPort uscita in derivatore.Uscite)
                    AggiungiNodo(id, uscita);
            }
            else if (node is ISplitterDocument ripartitore)
            {
                // Being an interface test placed after the concrete-type tests, this branch
                // handles only implementers that no earlier branch matched.
                if (ripartitore.EdgeOut?.NodeB != null)
                    AggiungiNodo(parentId, ripartitore.EdgeOut.NodeB);

                foreach (OutputPort uscita in ripartitore.Uscite)
                    AggiungiNodo(id, uscita);
            }
            else if (node is MixDemixNode mix)
            {
                // The SAT output's subtree is added before the TV output's, which fixes their
                // order among this row's children.
                if (mix.UscitaSAT?.EdgeOut?.NodeB != null)
                    AggiungiNodo(id, mix.UscitaSAT.EdgeOut.NodeB);

                if (mix.UscitaTV?.EdgeOut?.NodeB != null)
                    AggiungiNodo(id, mix.UscitaTV.EdgeOut.NodeB);
            }
            else if (node is OutletNode presa && presa.EdgeOut?.NodeB != null)
            {
                AggiungiNodo(id, presa.EdgeOut.NodeB);
            }
            else if (node is CentralUnitNode centralino)
            {
                // The central unit's inputs sit under a grouping row whose Node is null. Selecting
                // that row raises SelectedNodeChanged with a null node.
                TreeRow rigaIngressi = CreaRigaIngressi(id, null);
                righe.Add(rigaIngressi);

                // Each input is added under the group row. For an AmplifierNode with a
                // NodeAntenna, the walk then continues to that antenna, which nests under the
                // input's row.
                foreach (AmplifierNode ingresso in centralino.Ingressi)
                    AggiungiNodo(rigaIngressi.ID, ingresso);

                int tipoImpianto = (int)CurrentDocument.Impianto.TipoImpianto;

                // Which node follows the central unit depends on the installation type, tested
                // against stored values. Depending on the type, any next node, only a splitter, or
                // a ConnectedNode's transmitter is followed. These are separate ifs, not else-ifs.
                if ((tipoImpianto == EmbeddedData2.ReadInt32(556) && centralino.EdgeOut?.NodeB != null)
                    || (tipoImpianto == EmbeddedData2.ReadInt32(560) && centralino.EdgeOut?.NodeB is SplitterNode))
                {
                    // Either test passing means EdgeOut.NodeB is not null, because an is-test on
                    // null fails, so reading it again here cannot throw.
                    AggiungiNodo(id, centralino.EdgeOut.NodeB);
                }

                if (tipoImpianto == EmbeddedData2.ReadInt32(564) && centralino.EdgeOut?.NodeB is ConnectedNode connessoUscita)
                    AggiungiNodo(id, connessoUscita.NodeTrasmettitore);

                // If more than one of these stored values equals the installation type and the
                // next node passes each matching test, the same node is added once per test, each
                // time under a new Guid.
                if (tipoImpianto == EmbeddedData2.ReadInt32(568) && centralino.EdgeOut?.NodeB is SplitterNode splitterUscita)
                    AggiungiNodo(id, splitterUscita);
            }
            else if (node is AmplifierNode amplificatore && amplificatore.NodeAntenna != null)
            {
                AggiungiNodo(id, amplificatore.NodeAntenna);
            }
            else if (node is OpticalReceiver ricevitore)
            {
                // The receiver's outputs are listed before its main output, so their subtrees come
                // first among this row's children.
                foreach (OutputPort uscita in ricevitore.Uscite)
                {
                    if (uscita.EdgeOut?.NodeB != null)
                        AggiungiNodo(id, uscita.EdgeOut.NodeB);
                }

                Node successivo = ricevitore.EdgeOut?.NodeB;
                // A cascade node on the main output is not followed. Nodes on the receiver's
                // outputs are followed without this check.
                if (successivo != null && !(successivo is CascadeNode))
                    AggiungiNodo(id, ricevitore.EdgeOut.NodeB);
            }
            else if (node is ComponentKindTwo componente)
            {
                // The main output is handled before UsciteUsate, so its subtree comes first; only
                // the ports in UsciteUsate are looped, and unconnected ones are skipped.
                if (componente.EdgeOut?.NodeB != null)
                {
                    if (componente.EdgeOut.NodeB is Divider distributore)
                    {
                        // This is the same rule as for a splitter after a branch: a divider with
                        // too few outputs is skipped in favour of the node on its chosen output.
                        if (distributore.Uscite.Count > EmbeddedData2.ReadInt32(572))
                            AggiungiNodo(id, distributore);
                        else
                            AggiungiNodo(id, distributore.Uscite[EmbeddedData2.ReadInt32(576)].EdgeOut.NodeB);
                    }
                    else
                    {
                        AggiungiNodo(id, componente.EdgeOut.NodeB);
                    }
                }

                foreach (OutputPort uscita in componente.UsciteUsate)
                {
                    if (uscita.EdgeOut?.NodeB != null)
                        AggiungiNodo(id, uscita.EdgeOut.NodeB);
                }
            }
            else if (node is OpticalTransmitterNode)
            {
                // Unlike the other branches, this one follows GetNextNode rather than EdgeOut, the
                // same step used above to skip accessories.
                Node successivo = node.GetNextNode();
                if (successivo != null)
                    AggiungiNodo(id, successivo);
            }
            else if (node is OpticalSplitter splitterOttico)
            {
                // Each connected output of the optical splitter becomes a child. A node matching
                // none of the tests in this chain gets a row with no children.
                foreach (OutputPort uscita in splitterOttico.Uscite)
                {
                    if (uscita.EdgeOut?.NodeB != null)
                        AggiungiNodo(id, uscita.EdgeOut.NodeB);
                }
            }
        }

        /// <summary>
        /// Cerca la riga dell`albero associata al nodo
        /// </summary>
        private TreeRow TrovaRiga(Node node)
        {
            // Returns the first row whose node has the same Id, or null when none does.
            NodeMatcher matcher = new NodeMatcher();
            matcher.TargetNode = node;
            return righe.Find(matcher.MatchesNode);
        }

        private void treeImp_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null && e.Node.Id < righe.Count)
            {
                // Rows are looked up by using the tree node Id as an index into righe, so righe
                // must keep the order it had when it was bound as DataSource. The Count check
                // ignores a node that has no matching row.
                rigaSelezionata = righe[e.Node.Id];
                if (rigaSelezionata != null)
                    OnSelectedNodeChanged(new NodeEventArgs(rigaSelezionata.Node));
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Associa il documento e ricostruisce l`albero dell`impianto
        /// </summary>
        public override void BindDocument(object o)
        {
            // Anything other than a QuoteDocument is ignored, and the current tree is left as it
            // is.
            if (o is QuoteDocument)
            {
                // The cast repeats the test above, so it cannot yield null here.
                CurrentDocument = o as QuoteDocument;
                // The rows are rebuilt first; column visibility, captions and order are set
                // afterwards.
                RefreshTree();
                // If the document has no installation, AggiornaColonne returns at once, and the
                // columns keep the visibility, captions and order left by the previous document or
                // by InitializeComponent.
                AggiornaColonne();
            }
        }

        /// <summary>
        /// Nodo selezionato nell`albero
        /// </summary>
        public Node SelectedNode
        {
            get
            {
                // Null when nothing has been focused yet, and also when the focused row is the
                // root or an input group, whose Node is null.
                Node node = null;
                if (rigaSelezionata != null)
                    node = rigaSelezionata.Node;
                return node;
            }
            set
            {
                // A null value leaves rigaSelezionata unchanged, and a node with no row clears it.
                // The fallback row is only focused, not stored, so SelectedNode can still return
                // null or the previous node afterwards.
                TreeRow riga = null;
                if (value != null)
                {
                    riga = TrovaRiga(value);
                    rigaSelezionata = riga;
                }

                // With no match, the row at the stored index is focused, provided righe holds more
                // rows than the stored threshold.
                if (riga == null && righe.Count > EmbeddedData2.ReadInt32(536))
                    riga = righe[EmbeddedData2.ReadInt32(540)];

                if (riga != null)
                {
                    // IndexOf compares by reference, so it finds the exact row that TrovaRiga
                    // returned or the fallback row chosen above.
                    int indice = righe.IndexOf(riga);
                    // The handler is detached while focus is set from code, so setting
                    // SelectedNode does not raise SelectedNodeChanged back to the caller.
                    // FindNodeByID takes the list index, the same mapping that
                    // treeImp_FocusedNodeChanged reads.
                    treeImp.FocusedNodeChanged -= treeImp_FocusedNodeChanged;
                    treeImp.FocusedNode = treeImp.FindNodeByID(indice);
                    treeImp.FocusedNodeChanged += treeImp_FocusedNodeChanged;
                }
            }
        }

        /// <summary>
        /// Ricostruisce le righe dell`albero a partire dai nodi di ingresso dell`impianto
        /// </summary>
        public void RefreshTree()
        {
            // The handler stays detached for the whole rebuild. DataSource is cleared before righe
            // is emptied, so the tree never reads a half-built list, and focus moves during
            // binding raise no SelectedNodeChanged.
            treeImp.FocusedNodeChanged -= treeImp_FocusedNodeChanged;
            treeImp.DataSource = null;
            righe.Clear();

            // With no installation, righe stays empty and the tree is bound to an empty list.
            if (CurrentDocument.Impianto != null)
            {
                // The root is the first row, at index 0, and every entry node below is added with
                // the root's ID as its parent.
                TreeRow radice = CreaRigaRadice();
                righe.Add(radice);

                // Entry nodes are walked in this fixed order, so their subtrees appear under the
                // root in the same order; an entry node that is null is skipped.
                if (CurrentDocument.Impianto.NodeLNB2 != null)
                    AggiungiNodo(radice.ID, CurrentDocument.Impianto.NodeLNB2);

                if (CurrentDocument.Impianto.NodeLNB != null)
                    AggiungiNodo(radice.ID, CurrentDocument.Impianto.NodeLNB);

                if (CurrentDocument.Impianto.NodeCentralino != null)
                    AggiungiNodo(radice.ID, CurrentDocument.Impianto.NodeCentralino);

                if (CurrentDocument.Impianto.NodeLNBOttico != null)
                    AggiungiNodo(radice.ID, CurrentDocument.Impianto.NodeLNBOttico);
            }

            treeImp.DataSource = righe;
            treeImp.ExpandAll();
            // The handler is reattached only after ExpandAll, so focus moves made while binding
            // and expanding are not reported.
            treeImp.FocusedNodeChanged += treeImp_FocusedNodeChanged;
        }
        #endregion

        #region Designer
        /// <summary>
        /// im_Tipologia and barManager1 are created with components as their container, so
        /// disposing components also releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are added to treeImp in the same order that AggiornaColonne later numbers them.
        /// The Visible values set here for the TV, SAT and fibre columns, and the VisibleIndex of
        /// every column, are replaced once a document with an installation is bound. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold back initialization and
        /// layout work until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeImp = new TreeList();
            this.colTitolo = new TreeListColumn();
            this.colFibra = new TreeListColumn();
            this.colTv1 = new TreeListColumn();
            this.colTv2 = new TreeListColumn();
            this.colTv3 = new TreeListColumn();
            this.colSat1 = new TreeListColumn();
            this.colSat2 = new TreeListColumn();
            this.colSat3 = new TreeListColumn();
            this.colSat4 = new TreeListColumn();
            this.colStato = new TreeListColumn();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            this.im_Tipologia = new ImageList(this.components);
            this.colDettaglio1 = new TreeListColumn();
            this.colDettaglio2 = new TreeListColumn();
            this.colDettaglio3 = new TreeListColumn();
            this.colDettaglio4 = new TreeListColumn();
            this.colDettaglio5 = new TreeListColumn();
            this.PageContainer = new PanelControl();
            this.barItem1 = new BarButtonItem();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((ISupportInitialize)this.FieldStyleController).BeginInit();
            ((ISupportInitialize)this.LabelStyleController2).BeginInit();
            ((ISupportInitialize)this.FontStyleController).BeginInit();
            ((ISupportInitialize)this.ItemStyleController).BeginInit();
            ((ISupportInitialize)this.treeImp).BeginInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox1).BeginInit();
            ((ISupportInitialize)this.PageContainer).BeginInit();
            this.PageContainer.SuspendLayout();
            ((ISupportInitialize)this.barManager1).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(580), EmbeddedData2.ReadInt32(584), EmbeddedData2.ReadInt32(588));
            this.FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(592), EmbeddedData2.ReadInt32(596), EmbeddedData2.ReadInt32(600));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(604) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(608) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(612), EmbeddedData2.ReadInt32(616), EmbeddedData2.ReadInt32(620));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(624) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(628), EmbeddedData2.ReadInt32(632), EmbeddedData2.ReadInt32(636));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(640) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(644), (FontStyle)EmbeddedData2.ReadInt32(648));
            this.FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(652), EmbeddedData2.ReadInt32(656), EmbeddedData2.ReadInt32(660));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(664) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(668) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(672), (FontStyle)EmbeddedData2.ReadInt32(676));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(680) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(684), (FontStyle)EmbeddedData2.ReadInt32(688));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(692) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(696), (FontStyle)EmbeddedData2.ReadInt32(700));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(704) != 0;
            this.FontStyleController.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(708), (FontStyle)EmbeddedData2.ReadInt32(712));
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(716) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(720), (FontStyle)EmbeddedData2.ReadInt32(724));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(728) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(732), EmbeddedData2.ReadInt32(736), EmbeddedData2.ReadInt32(740));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(744) != 0;
            // 
            // treeImp
            // 
            this.treeImp.Appearance.HeaderPanel.Options.UseTextOptions = EmbeddedData2.ReadInt32(748) != 0;
            this.treeImp.Appearance.HeaderPanel.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(752);
            this.treeImp.Columns.AddRange(new TreeListColumn[] {
                this.colTitolo,
                this.colFibra,
                this.colTv1,
                this.colTv2,
                this.colTv3,
                this.colSat1,
                this.colSat2,
                this.colSat3,
                this.colSat4,
                this.colStato,
                this.colDettaglio1,
                this.colDettaglio2,
                this.colDettaglio3,
                this.colDettaglio4,
                this.colDettaglio5});
            this.treeImp.DataSource = null;
            this.treeImp.Dock = (DockStyle)EmbeddedData2.ReadInt32(820);
            this.treeImp.HorzScrollVisibility = (ScrollVisibility)EmbeddedData2.ReadInt32(824);
            this.treeImp.Location = new Point(EmbeddedData2.ReadInt32(828), EmbeddedData2.ReadInt32(832));
            this.treeImp.Name = ResourceDataReader.ReadPackedString(10436);
            this.treeImp.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(836) != 0;
            this.treeImp.OptionsBehavior.EditorShowMode = (TreeListEditorShowMode)EmbeddedData2.ReadInt32(840);
            this.treeImp.OptionsBehavior.PopulateServiceColumns = EmbeddedData2.ReadInt32(844) != 0;
            this.treeImp.OptionsMenu.EnableColumnMenu = EmbeddedData2.ReadInt32(848) != 0;
            this.treeImp.OptionsMenu.EnableFooterMenu = EmbeddedData2.ReadInt32(852) != 0;
            this.treeImp.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(856) != 0;
            this.treeImp.OptionsView.FocusRectStyle = (DrawFocusRectStyle)EmbeddedData2.ReadInt32(860);
            this.treeImp.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(864) != 0;
            this.treeImp.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemImageComboBox1});
            this.treeImp.Size = new Size(EmbeddedData2.ReadInt32(876), EmbeddedData2.ReadInt32(880));
            this.treeImp.TabIndex = EmbeddedData2.ReadInt32(884);
            this.treeImp.VertScrollVisibility = (ScrollVisibility)EmbeddedData2.ReadInt32(888);
            // 
            // colTitolo
            // 
            this.colTitolo.Caption = ResourceDataReader.ReadPackedString(10481);
            this.colTitolo.FieldName = ResourceDataReader.ReadPackedString(10490);
            this.colTitolo.Name = ResourceDataReader.ReadPackedString(10503);
            this.colTitolo.Visible = EmbeddedData2.ReadInt32(892) != 0;
            this.colTitolo.VisibleIndex = EmbeddedData2.ReadInt32(896);
            this.colTitolo.Width = EmbeddedData2.ReadInt32(900);
            // 
            // colFibra
            // 
            this.colFibra.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(904) != 0;
            this.colFibra.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(908);
            this.colFibra.Caption = ResourceDataReader.ReadPackedString(10518);
            this.colFibra.FieldName = ResourceDataReader.ReadPackedString(10547);
            this.colFibra.MinWidth = EmbeddedData2.ReadInt32(912);
            this.colFibra.Name = ResourceDataReader.ReadPackedString(10574);
            this.colFibra.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(916) != 0;
            this.colFibra.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(920) != 0;
            this.colFibra.ToolTip = ResourceDataReader.ReadPackedString(10607);
            this.colFibra.Visible = EmbeddedData2.ReadInt32(924) != 0;
            this.colFibra.VisibleIndex = EmbeddedData2.ReadInt32(928);
            this.colFibra.Width = EmbeddedData2.ReadInt32(932);
            // 
            // colTv1
            // 
            this.colTv1.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(936) != 0;
            this.colTv1.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(940);
            this.colTv1.Caption = ResourceDataReader.ReadPackedString(10668);
            this.colTv1.FieldName = ResourceDataReader.ReadPackedString(10687);
            this.colTv1.MinWidth = EmbeddedData2.ReadInt32(944);
            this.colTv1.Name = ResourceDataReader.ReadPackedString(10714);
            this.colTv1.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(948) != 0;
            this.colTv1.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(952) != 0;
            this.colTv1.ToolTip = ResourceDataReader.ReadPackedString(10747);
            this.colTv1.Visible = EmbeddedData2.ReadInt32(956) != 0;
            this.colTv1.VisibleIndex = EmbeddedData2.ReadInt32(960);
            this.colTv1.Width = EmbeddedData2.ReadInt32(964);
            // 
            // colTv2
            // 
            this.colTv2.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(968) != 0;
            this.colTv2.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(972);
            this.colTv2.Caption = ResourceDataReader.ReadPackedString(10824);
            this.colTv2.FieldName = ResourceDataReader.ReadPackedString(10841);
            this.colTv2.MinWidth = EmbeddedData2.ReadInt32(976);
            this.colTv2.Name = ResourceDataReader.ReadPackedString(10868);
            this.colTv2.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(980) != 0;
            this.colTv2.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(984) != 0;
            this.colTv2.ToolTip = ResourceDataReader.ReadPackedString(10901);
            this.colTv2.Visible = EmbeddedData2.ReadInt32(988) != 0;
            this.colTv2.VisibleIndex = EmbeddedData2.ReadInt32(992);
            this.colTv2.Width = EmbeddedData2.ReadInt32(996);
            // 
            // colTv3
            // 
            this.colTv3.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(1000) != 0;
            this.colTv3.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(1004);
            this.colTv3.Caption = ResourceDataReader.ReadPackedString(10976);
            this.colTv3.FieldName = ResourceDataReader.ReadPackedString(10991);
            this.colTv3.MinWidth = EmbeddedData2.ReadInt32(1008);
            this.colTv3.Name = ResourceDataReader.ReadPackedString(11018);
            this.colTv3.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(1012) != 0;
            this.colTv3.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(1016) != 0;
            this.colTv3.ToolTip = ResourceDataReader.ReadPackedString(11051);
            this.colTv3.Visible = EmbeddedData2.ReadInt32(1020) != 0;
            this.colTv3.VisibleIndex = EmbeddedData2.ReadInt32(1024);
            this.colTv3.Width = EmbeddedData2.ReadInt32(1028);
            // 
            // colSat1
            // 
            this.colSat1.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(1032) != 0;
            this.colSat1.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(1036);
            this.colSat1.Caption = ResourceDataReader.ReadPackedString(11124);
            this.colSat1.FieldName = ResourceDataReader.ReadPackedString(11139);
            this.colSat1.MinWidth = EmbeddedData2.ReadInt32(1040);
            this.colSat1.Name = ResourceDataReader.ReadPackedString(11166);
            this.colSat1.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(1044) != 0;
            this.colSat1.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(1048) != 0;
            this.colSat1.ToolTip = ResourceDataReader.ReadPackedString(11199);
            this.colSat1.Visible = EmbeddedData2.ReadInt32(1052) != 0;
            this.colSat1.VisibleIndex = EmbeddedData2.ReadInt32(1056);
            this.colSat1.Width = EmbeddedData2.ReadInt32(1060);
            // 
            // colSat2
            // 
            this.colSat2.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(1064) != 0;
            this.colSat2.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(1068);
            this.colSat2.Caption = ResourceDataReader.ReadPackedString(11270);
            this.colSat2.FieldName = ResourceDataReader.ReadPackedString(11287);
            this.colSat2.MinWidth = EmbeddedData2.ReadInt32(1072);
            this.colSat2.Name = ResourceDataReader.ReadPackedString(11316);
            this.colSat2.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(1076) != 0;
            this.colSat2.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(1080) != 0;
            this.colSat2.ToolTip = ResourceDataReader.ReadPackedString(11351);
            this.colSat2.Visible = EmbeddedData2.ReadInt32(1084) != 0;
            this.colSat2.VisibleIndex = EmbeddedData2.ReadInt32(1088);
            this.colSat2.Width = EmbeddedData2.ReadInt32(1092);
            // 
            // colSat3
            // 
            this.colSat3.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(1096) != 0;
            this.colSat3.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(1100);
            this.colSat3.Caption = ResourceDataReader.ReadPackedString(11424);
            this.colSat3.FieldName = ResourceDataReader.ReadPackedString(11441);
            this.colSat3.MinWidth = EmbeddedData2.ReadInt32(1104);
            this.colSat3.Name = ResourceDataReader.ReadPackedString(11470);
            this.colSat3.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(1108) != 0;
            this.colSat3.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(1112) != 0;
            this.colSat3.ToolTip = ResourceDataReader.ReadPackedString(11505);
            this.colSat3.Visible = EmbeddedData2.ReadInt32(1116) != 0;
            this.colSat3.VisibleIndex = EmbeddedData2.ReadInt32(1120);
            this.colSat3.Width = EmbeddedData2.ReadInt32(1124);
            // 
            // colSat4
            // 
            this.colSat4.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(1128) != 0;
            this.colSat4.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(1132);
            this.colSat4.Caption = ResourceDataReader.ReadPackedString(11578);
            this.colSat4.FieldName = ResourceDataReader.ReadPackedString(11595);
            this.colSat4.MinWidth = EmbeddedData2.ReadInt32(1136);
            this.colSat4.Name = ResourceDataReader.ReadPackedString(11624);
            this.colSat4.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(1140) != 0;
            this.colSat4.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(1144) != 0;
            this.colSat4.ToolTip = ResourceDataReader.ReadPackedString(11659);
            this.colSat4.Visible = EmbeddedData2.ReadInt32(1148) != 0;
            this.colSat4.VisibleIndex = EmbeddedData2.ReadInt32(1152);
            this.colSat4.Width = EmbeddedData2.ReadInt32(1156);
            // 
            // colStato
            // 
            this.colStato.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(1160) != 0;
            this.colStato.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(1164);
            this.colStato.Caption = ResourceDataReader.ReadPackedString(11732);
            this.colStato.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colStato.FieldName = ResourceDataReader.ReadPackedString(11735);
            this.colStato.ImageOptions.Alignment = (StringAlignment)EmbeddedData2.ReadInt32(1168);
            this.colStato.MinWidth = EmbeddedData2.ReadInt32(1172);
            this.colStato.Name = ResourceDataReader.ReadPackedString(11752);
            this.colStato.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(1176) != 0;
            this.colStato.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(1180) != 0;
            this.colStato.Visible = EmbeddedData2.ReadInt32(1184) != 0;
            this.colStato.VisibleIndex = EmbeddedData2.ReadInt32(1188);
            this.colStato.Width = EmbeddedData2.ReadInt32(1192);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = EmbeddedData2.ReadInt32(1196) != 0;
            this.repositoryItemImageComboBox1.GlyphAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(1200);
            this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", EmbeddedData2.ReadInt32(1212), EmbeddedData2.ReadInt32(1216))});
            this.repositoryItemImageComboBox1.LargeImages = this.im_Tipologia;
            this.repositoryItemImageComboBox1.Name = ResourceDataReader.ReadPackedString(11775);
            this.repositoryItemImageComboBox1.SmallImages = this.im_Tipologia;
            // 
            // im_Tipologia
            // 
            this.im_Tipologia.ColorDepth = (ColorDepth)EmbeddedData2.ReadInt32(1220);
            this.im_Tipologia.ImageSize = new Size(EmbeddedData2.ReadInt32(1224), EmbeddedData2.ReadInt32(1228));
            this.im_Tipologia.TransparentColor = Color.Transparent;
            // 
            // colDettaglio1
            // 
            this.colDettaglio1.Caption = ResourceDataReader.ReadPackedString(11808);
            this.colDettaglio1.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.colDettaglio1.Name = ResourceDataReader.ReadPackedString(11821);
            this.colDettaglio1.OptionsColumn.AllowEdit = EmbeddedData2.ReadInt32(1232) != 0;
            this.colDettaglio1.OptionsColumn.AllowMoveToCustomizationForm = EmbeddedData2.ReadInt32(1236) != 0;
            this.colDettaglio1.OptionsColumn.AllowSort = EmbeddedData2.ReadInt32(1240) != 0;
            this.colDettaglio1.Visible = EmbeddedData2.ReadInt32(1244) != 0;
            this.colDettaglio1.VisibleIndex = EmbeddedData2.ReadInt32(1248);
            this.colDettaglio1.Width = EmbeddedData2.ReadInt32(1252);
            // 
            // colDettaglio2
            // 
            this.colDettaglio2.Caption = ResourceDataReader.ReadPackedString(11840);
            this.colDettaglio2.FieldName = ResourceDataReader.ReadPackedString(11863);
            this.colDettaglio2.Name = ResourceDataReader.ReadPackedString(11902);
            this.colDettaglio2.OptionsColumn.AllowEdit = EmbeddedData2.ReadInt32(1256) != 0;
            this.colDettaglio2.OptionsColumn.AllowMoveToCustomizationForm = EmbeddedData2.ReadInt32(1260) != 0;
            this.colDettaglio2.OptionsColumn.AllowSort = EmbeddedData2.ReadInt32(1264) != 0;
            this.colDettaglio2.Visible = EmbeddedData2.ReadInt32(1268) != 0;
            this.colDettaglio2.VisibleIndex = EmbeddedData2.ReadInt32(1272);
            this.colDettaglio2.Width = EmbeddedData2.ReadInt32(1276);
            // 
            // colDettaglio3
            // 
            this.colDettaglio3.Caption = ResourceDataReader.ReadPackedString(8604);
            this.colDettaglio3.FieldName = ResourceDataReader.ReadPackedString(11931);
            this.colDettaglio3.Name = ResourceDataReader.ReadPackedString(11950);
            this.colDettaglio3.Visible = EmbeddedData2.ReadInt32(1280) != 0;
            this.colDettaglio3.VisibleIndex = EmbeddedData2.ReadInt32(1284);
            this.colDettaglio3.Width = EmbeddedData2.ReadInt32(1288);
            // 
            // colDettaglio4
            // 
            this.colDettaglio4.Caption = ResourceDataReader.ReadPackedString(8470);
            this.colDettaglio4.FieldName = ResourceDataReader.ReadPackedString(11967);
            this.colDettaglio4.Name = ResourceDataReader.ReadPackedString(11986);
            this.colDettaglio4.OptionsColumn.AllowEdit = EmbeddedData2.ReadInt32(1292) != 0;
            this.colDettaglio4.OptionsColumn.AllowMoveToCustomizationForm = EmbeddedData2.ReadInt32(1296) != 0;
            this.colDettaglio4.OptionsColumn.AllowSort = EmbeddedData2.ReadInt32(1300) != 0;
            this.colDettaglio4.Visible = EmbeddedData2.ReadInt32(1304) != 0;
            this.colDettaglio4.VisibleIndex = EmbeddedData2.ReadInt32(1308);
            this.colDettaglio4.Width = EmbeddedData2.ReadInt32(1312);
            // 
            // colDettaglio5
            // 
            this.colDettaglio5.Caption = ResourceDataReader.ReadPackedString(12003);
            this.colDettaglio5.FieldName = ResourceDataReader.ReadPackedString(12038);
            this.colDettaglio5.Name = ResourceDataReader.ReadPackedString(12051);
            this.colDettaglio5.Visible = EmbeddedData2.ReadInt32(1316) != 0;
            this.colDettaglio5.VisibleIndex = EmbeddedData2.ReadInt32(1320);
            this.colDettaglio5.Width = EmbeddedData2.ReadInt32(1324);
            // 
            // PageContainer
            // 
            this.PageContainer.Controls.Add(this.treeImp);
            this.PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(1328);
            this.PageContainer.Location = new Point(EmbeddedData2.ReadInt32(1332), EmbeddedData2.ReadInt32(1336));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new Size(EmbeddedData2.ReadInt32(1340), EmbeddedData2.ReadInt32(1344));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(1348);
            // 
            // barItem1
            // 
            this.barItem1.Id = EmbeddedData2.ReadInt32(1352);
            this.barItem1.Name = ResourceDataReader.ReadPackedString(12077);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.barItem1});
            this.barManager1.MaxItemId = EmbeddedData2.ReadInt32(1364);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = EmbeddedData2.ReadInt32(1368) != 0;
            this.barDockControlTop.Dock = (DockStyle)EmbeddedData2.ReadInt32(1372);
            this.barDockControlTop.Location = new Point(EmbeddedData2.ReadInt32(1376), EmbeddedData2.ReadInt32(1380));
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new Size(EmbeddedData2.ReadInt32(1384), EmbeddedData2.ReadInt32(1388));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = EmbeddedData2.ReadInt32(1392) != 0;
            this.barDockControlBottom.Dock = (DockStyle)EmbeddedData2.ReadInt32(1396);
            this.barDockControlBottom.Location = new Point(EmbeddedData2.ReadInt32(1400), EmbeddedData2.ReadInt32(1404));
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new Size(EmbeddedData2.ReadInt32(1408), EmbeddedData2.ReadInt32(1412));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = EmbeddedData2.ReadInt32(1416) != 0;
            this.barDockControlLeft.Dock = (DockStyle)EmbeddedData2.ReadInt32(1420);
            this.barDockControlLeft.Location = new Point(EmbeddedData2.ReadInt32(1424), EmbeddedData2.ReadInt32(1428));
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new Size(EmbeddedData2.ReadInt32(1432), EmbeddedData2.ReadInt32(1436));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = EmbeddedData2.ReadInt32(1440) != 0;
            this.barDockControlRight.Dock = (DockStyle)EmbeddedData2.ReadInt32(1444);
            this.barDockControlRight.Location = new Point(EmbeddedData2.ReadInt32(1448), EmbeddedData2.ReadInt32(1452));
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new Size(EmbeddedData2.ReadInt32(1456), EmbeddedData2.ReadInt32(1460));
            // 
            // PlantTreeForm
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(1464) != 0;
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(1468);
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = ResourceDataReader.ReadPackedString(12116);
            ((ISupportInitialize)this.FieldStyleController).EndInit();
            ((ISupportInitialize)this.LabelStyleController2).EndInit();
            ((ISupportInitialize)this.FontStyleController).EndInit();
            ((ISupportInitialize)this.ItemStyleController).EndInit();
            ((ISupportInitialize)this.treeImp).EndInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)this.PageContainer).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(1472) != 0);
            ((ISupportInitialize)this.barManager1).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(1476) != 0);
            this.PerformLayout();
        }
        #endregion

        #region NodeMatcher
        /// <summary>
        /// Confronta le righe dell`albero con il nodo cercato
        /// </summary>
        private sealed class NodeMatcher
        {
            /// <summary>
            /// Set by TrovaRiga just before each search. A new matcher is created for every lookup,
            /// so searches share no state.
            /// </summary>
            public Node TargetNode;

            /// <summary>
            /// Passed to List.Find as a Predicate&lt;TreeRow&gt;, so rows are tested in list order
            /// and the first true result wins. If the value returned for rows without a node is
            /// nonzero, the root row at index 0 matches every search.
            /// </summary>
            internal bool MatchesNode(TreeRow riga)
            {
                // Rows with no node, such as the root and the input groups, are not compared; they
                // return the stored flag. TargetNode must be set, since its Id is read.
                if (riga.Node != null)
                    return riga.Node.Id == TargetNode.Id;

                return EmbeddedData2.ReadInt32(199443) != 0;
            }
        }
        #endregion
    }
}

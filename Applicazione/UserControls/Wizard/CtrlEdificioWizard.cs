/*
 * Shows a building as an editable tree whose rows mirror the Edificio model held by the current
 * Impianto. SetData and LoadData settle the building type and the visible columns, and then
 * CreaAlbero builds the flat rows list that the tree binds to. Add, remove and duplicate change
 * the model and the rows list together. Add and remove refresh the existing binding, while
 * duplicate and a change of building type rebuild every row from the model. The combo box, the
 * image list, the column visibility and the cable defaults all follow the building type.
 */
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common.Structural;
using Applicazione.Interface;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using Applicazione.Common;
using Applicazione.Language;
using Applicazione.Language.UserControls.Wizard;
using Applicazione.Resources;
using DevExpress.XtraEditors;
using static Applicazione.Common.Structural.Edificio;
using CustomMessageBox = Applicazione.MessageBoxFactory;

namespace Applicazione.UserControls.Wizard
{
    public partial class CtrlEdificioWizard : CtrlBase
    {
        #region Fields
        /// <summary>
        /// The building being edited, taken from impianto in SetData; every row's Tag points into
        /// its Scale, Piani or UnitaImmobiliari.
        /// </summary>
        private Edificio edificio;
        /// <summary>
        /// The plant that owns the building; its PosizioneMultiswitch can force the hotel type, and
        /// its parameters supply the default cable codes.
        /// </summary>
        private Impianto impianto;
        /// <summary>
        /// Flat list bound as the tree's data source, where a row's ParentID matching another row's
        /// ID makes the hierarchy. It is cleared and refilled but never replaced, so
        /// RefreshDataSource sees in-place changes.
        /// </summary>
        private readonly List<EdificioWizardRow> rows = new List<EdificioWizardRow>();
        #endregion
        #region Constructors
        public CtrlEdificioWizard()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlEdificioWizard;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Rebuilds the image list so its order follows the building type: position 1 holds the
        /// stairwell picture for an apartment block but the floor picture for a hotel, and the
        /// outlet picture is last in both.
        /// </summary>
        private void LoadImages(bool isHotel)
        {
            // Cleared first because this runs on every load and type change, and each call would
            // otherwise append a second set of images.
            imageList.Images.Clear();

            if (isHotel)
            {
                imageList.Images.Add(ResWizard.Edificio);
                imageList.Images.Add(ResWizard.Piano);
                imageList.Images.Add(ResWizard.GruppoStanze);
                imageList.Images.Add(ResWizard.Stanza);
                imageList.Images.Add(ResWizard.Presa);
            }
            else
            {
                imageList.Images.Add(ResWizard.Edificio);
                imageList.Images.Add(ResWizard.Scala);
                imageList.Images.Add(ResWizard.Piano);
                imageList.Images.Add(ResWizard.UnitaImmobiliare);
                imageList.Images.Add(ResWizard.Presa);
            }
        }

        /// <summary>
        /// Only an Impianto is taken; any other object is ignored and the current impianto and
        /// edificio stay in place.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Impianto)
            {
                impianto = obj as Impianto;
                edificio = impianto.Edificio;
                LoadData();
            }
        }

        public override void LoadData()
        {
            // The base load runs first, before this control reads the model.
            base.LoadData();

            // sgancio l'evento altrimenti mi fa partire il SelectedIndexChanged, che rigenera gli edifici!.
            cmbTipoEdificio.SelectedIndexChanged -= cmbTipoEdificio_SelectedIndexChanged;
            // The combo index is the TipiEdificio value cast to int, so the combo's item order
            // must match the enum order.
            cmbTipoEdificio.SelectedIndex = (int) edificio.TipoEdificio;
            cmbTipoEdificio.SelectedIndexChanged += cmbTipoEdificio_SelectedIndexChanged;

            //se l'impianto passivo presenta una Quad o un Nstello , disabilito il combobox per il tipo edificio.
            //viene messo come hotel a prescindere
            if (impianto.PosizioneMultiswitch != Impianto.PosizioniMultiswitch.PIANO)
            {
              cmbTipoEdificio.SelectedIndex = (int)TipiEdificio.Hotel;
              cmbTipoEdificio.Enabled = false;
            }
            else
            {
              cmbTipoEdificio.Enabled    = true;
            }

            // Images and columns are refreshed only after the type is final, because the forced
            // hotel case above may have changed it.
            LoadImages(edificio.IsHotel);
            SetColumnVisibility();

            CreaAlbero(true);
        }

        /// <summary>
        /// Refills rows depth-first from the model: building, then each stairwell, its floors and
        /// their units, so every parent row comes before its children. The outlet count computed by
        /// each new row is also written back into the model's NumeroPreseDemiscelate.
        /// </summary>
        private void CreaAlbero(bool expand = true)
        {
            rows.Clear();
            // The building row gets a fresh GUID as its parent ID, which matches no row, so it
            // sits at the top level; every other row is given its parent row's ID.
            EdificioWizardRow rowEdificio = new EdificioWizardRow(edificio, Guid.NewGuid().ToString());
            rows.Add(rowEdificio);

            foreach (Scala scala in edificio.Scale)
            {
                EdificioWizardRow rowScala = new EdificioWizardRow(scala, rowEdificio.ID);
                // The model takes the mixed outlet count from its row, so the model value is reset
                // on every rebuild.
                scala.NumeroPreseDemiscelate = rowScala.NumeroPreseMiste;
                rows.Add(rowScala);
                foreach (Piano piano in scala.Piani)
                {
                    EdificioWizardRow rowPiano = new EdificioWizardRow(piano, rowScala.ID);
                    piano.NumeroPreseDemiscelate = rowPiano.NumeroPreseMiste;
                    rows.Add(rowPiano);
                    foreach (UnitaImmobiliare u in piano.UnitaImmobiliari)
                    {
                        EdificioWizardRow rowUnitaImmobiliare = new EdificioWizardRow(u, rowPiano.ID);
                        u.NumeroPreseDemiscelate = rowUnitaImmobiliare.NumeroPreseMiste;
                        rows.Add(rowUnitaImmobiliare);
                    }
                }
            }
            // Setting null first forces the tree to rebind, because the same rows instance is
            // assigned again.
            treeList.DataSource = null;
            treeList.DataSource = rows;
            if (expand)
            {
                treeList.ExpandAll();
            }
        }


        /// <summary>
        /// Returns null when no node has focus, and every caller checks for that.
        /// </summary>
        private EdificioWizardRow GetSelectedRow()
        {
            EdificioWizardRow row = null;
            if (treeList.FocusedNode != null)
            {
                row = treeList.GetDataRecordByNode(treeList.FocusedNode) as EdificioWizardRow;
            }
            return row;
        }

        /// <summary>
        /// Enables the buttons from the focused row: the root building row can be neither removed
        /// nor duplicated. With no row, all three buttons follow visEdificioScale.
        /// </summary>
        private void GestisciFocused()
        {
            btnAggiungi.Enabled = visEdificioScale;
            btnRimuovi.Enabled = visEdificioScale;

            EdificioWizardRow row = GetSelectedRow();
            if (row != null)
            {
                // This relies on Edificio being the lowest TipoInfo value, so Scala, Piano and
                // UnitaImmobiliare rows all pass.
                btnRimuovi.Enabled = row.Tipo > EdificioWizardRow.TipoInfo.Edificio;
                btnDuplica.Enabled = row.Tipo > EdificioWizardRow.TipoInfo.Edificio;
            }
            else
            {
                btnRimuovi.Enabled = visEdificioScale;
                btnAggiungi.Enabled = visEdificioScale;
                btnDuplica.Enabled = visEdificioScale;
            }
        }

        /// <summary>
        /// Takes a floor row or a unit row. For a unit row, the new unit is added as its sibling
        /// under the same floor and row parent.
        /// </summary>
        private void AggiungiUnitaImmobiliare(EdificioWizardRow row)
        {
            #region Controllo ID parente
            string id = row.ID;
            #endregion
            #region Controllo nome non doppio
            // The name set here is always replaced inside the loop below.
            var itemClone = new UnitaImmobiliare { Nome = ResEdificio.FormatUnitaImmobiliare };
            List<UnitaImmobiliare> lstUnitaImmobiliari = edificio.GetUnitaImmobiliari();
            int cont = 1;
            bool atrovato = false;
            // Tries FormatUnitaImmobiliare with 1, 2, 3 and so on against every unit of the whole
            // building, not just this floor, and takes the first unused name. With units 1 and 2
            // on any floor, the new unit gets 3.
            while (!atrovato)
            {
                itemClone.Nome = string.Format(ResEdificio.FormatUnitaImmobiliare, cont++);
                if (lstUnitaImmobiliari.Find((UnitaImmobiliare x) => { return x.Nome == itemClone.Nome; }) == null)
                    atrovato = true;
            }
            #endregion
            #region Controllo tag parente è Unità Immobiliare
            Piano piano = null;
            // A unit row is first resolved to its parent row, whose Piano becomes the owner and
            // whose ID becomes the new row's ParentID.
            if (row.Tag is UnitaImmobiliare)
            {
                var rowParent = rows.Find((EdificioWizardRow item) => { return item.ID == row.ParentID; });
                id = rowParent.ID;
                piano = rowParent.Tag as Piano;
            }
            if (piano == null)
            {
                piano = row.Tag as Piano;
            }
            #endregion
            // The model and the rows list are updated separately; both are needed so the tree and
            // the building stay in step.
            piano.UnitaImmobiliari.Add(itemClone);
            var rowUI = new EdificioWizardRow(itemClone, id);
            rows.Add(rowUI);

            // The rows instance is unchanged, so a refresh is enough, and focus then moves to the
            // new node found by its ID.
            treeList.RefreshDataSource();
            treeList.FocusedNode = treeList.FindNodeByFieldValue(EdificioWizardRow.IDFieldName, rowUI.ID);
        }
        /// <summary>
        /// Names the new floor uniquely within this stairwell only, by trying FormatPiano with 1,
        /// 2, 3 and so on, and puts it first in both the model and rows. It then gives the floor
        /// its first unit, so a new floor is never empty.
        /// </summary>
        private void AggiungiPiano(EdificioWizardRow row)
        {
            #region Controllo ID parente
            string id = row.ID;
            #endregion
            #region Controllo nome non doppio
            var itemClone = new Piano();
            Scala scala = row.Tag as Scala;
            int cont = 1;
            bool atrovato = false;
            while (!atrovato)
            {
                itemClone.Nome = string.Format(ResCtrlEdificioWizard.FormatPiano, cont++);
                if (scala.Piani.Find((Piano x) => { return x.Nome == itemClone.Nome; }) == null)
                    atrovato = true;
            }
            #endregion

            // Insert(0) makes the new floor the first in the stairwell's Piani, and its row is
            // likewise put at the start of rows.
            scala.Piani.Insert(0, itemClone);
            var rowPiano = new EdificioWizardRow(itemClone, id);
            rows.Insert(0, rowPiano);

            // The new row's Tag is the Piano, so the unit goes under this floor.
            AggiungiUnitaImmobiliare(rowPiano);

            treeList.RefreshDataSource();
            treeList.FocusedNode = treeList.FindNodeByFieldValue(EdificioWizardRow.IDFieldName, rowPiano.ID);
        }

        /// <summary>
        /// Refuses a fourteenth stairwell, then names, adds and fills a new one with a floor and a
        /// unit.
        /// </summary>
        private void AggiungiScala(EdificioWizardRow row)
        {
            if (edificio.Scale.Count == 13)
            {
                CustomMessageBox.ShowError(ResCtrlEdificioWizard.NumMaxScaleRaggiunto);
                return;
            }

            #region Controllo ID parente
            string id = row.ID;
            #endregion
            #region Controllo nome non doppio
            var itemClone = new Scala();

            // Tries letters from A up to M and stops at the first formatted name not already used.
            // If stairwells A and C exist, the new one gets B.
            for (char c = 'A'; c <= 'M';c+=(char)1)
            {
                itemClone.Nome = string.Format(ResEdificio.FormatScala, c);
                if (edificio.Scale.Find(x => x.Nome == itemClone.Nome) == null)
                    break;
            }
            #endregion

            edificio.Scale.Add(itemClone);
            var rowScala = new EdificioWizardRow(itemClone, id);
            rows.Add(rowScala);

            // The new stairwell immediately gets a floor, which in turn gets a unit.
            AggiungiPiano(rowScala);

            treeList.RefreshDataSource();
            treeList.FocusedNode = treeList.FindNodeByFieldValue(EdificioWizardRow.IDFieldName, rowScala.ID);
        }

        /// <summary>
        /// Refuses to remove a floor's last unit and returns false after the error message.
        /// Otherwise it removes the unit from the model only, and the caller removes the row. If
        /// the parent is not a Piano, it returns true without touching the model.
        /// </summary>
        private bool RimuoviUnitaImmobiliare(EdificioWizardRow rowParent, EdificioWizardRow row)
        {
            bool ans = true;
            var piano = rowParent.Tag as Piano;
            if (piano != null)
            {
                if (piano.UnitaImmobiliari.Count == 1)
                {
                    CustomMessageBox.ShowError(ResCtrlEdificioWizard.ImpossibileEliminareUnitaImmobiliare);
                    ans = false;
                }
                else
                {
                    piano.UnitaImmobiliari.Remove(row.Tag as UnitaImmobiliare);
                }
            }
            return ans;
        }
        /// <summary>
        /// Same rule one level up: a stairwell keeps at least one floor, and a false result stops
        /// the caller from removing the row.
        /// </summary>
        private bool RimuoviPiano(EdificioWizardRow rowParent, EdificioWizardRow row)
        {
            bool ans = true;
            var scala = rowParent.Tag as Scala;
            if (scala != null)
            {
                if (scala.Piani.Count == 1)
                {
                    CustomMessageBox.ShowError(ResCtrlEdificioWizard.ImpossibileEliminarePiano);
                    ans = false;
                }
                else
                {
                    var result = scala.Piani.Remove(row.Tag as Piano);
                }
            }
            return ans;
        }

        /// <summary>
        /// Same rule at the top: the building keeps at least one stairwell.
        /// </summary>
        private bool RimuoviScala(EdificioWizardRow rowParent, EdificioWizardRow row)
        {
            bool ans = true;
            // This local hides the edificio field and is the building taken from the parent row's
            // Tag.
            var edificio = rowParent.Tag as Edificio;
            if (edificio != null)
            {
                if (edificio.Scale.Count == 1)
                {
                    CustomMessageBox.ShowError(ResCtrlEdificioWizard.ImpossibileEliminareScala);
                    ans = false;
                }
                else
                {
                    var result = edificio.Scale.Remove(row.Tag as Scala);
                }
            }
            return ans;
        }

        #endregion

        /// <summary>
        /// Decides cell by cell whether editing may start. The floor-distance and unit-distance
        /// columns open only for nodes whose Tag implements the matching interface, the SAT count
        /// opens only for units, and any other column opens only for the title.
        /// </summary>
        private void treeList_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            EdificioWizardRow row = GetSelectedRow();
            if (row != null)
            {
                if (treeList.FocusedColumn == colDistanzaPiano)
                {
                    e.Cancel = !(row.Tag is IWizardDistanzaFibraPiano);
                }
                else if (treeList.FocusedColumn == colDistanzaUI)
                {
                    e.Cancel = !(row.Tag is IWizardDistanzaFibraUI);
                }
                else if (treeList.FocusedColumn == colNumeroSAT)
                {
                    e.Cancel = !(row.Tag is UnitaImmobiliare);
                }
                else
                {
                    // For example, a floor's title can be edited, while the title of the building
                    // or of a unit is blocked, and so is every other column not handled above.
                    e.Cancel = (treeList.FocusedColumn != colTitolo) || (row.Tipo == EdificioWizardRow.TipoInfo.Edificio) || (row.Tipo == EdificioWizardRow.TipoInfo.UnitaImmobiliare);
                }
            }
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            GestisciFocused();
        }

        /// <summary>
        /// Adds a child below the selected level: a stairwell under the building and a floor under
        /// a stairwell. A selected floor or unit both lead to a new unit on that floor.
        /// </summary>
        private void btnAggiungi_Click(object sender, EventArgs e)
        {
            EdificioWizardRow row = GetSelectedRow();
            if (row != null)
            {
                switch (row.Tipo)
                {
                    case EdificioWizardRow.TipoInfo.Edificio:
                        AggiungiScala(row);
                        break;
                    case EdificioWizardRow.TipoInfo.Scala:
                        AggiungiPiano(row);
                        break;
                    case EdificioWizardRow.TipoInfo.Piano:
                    case EdificioWizardRow.TipoInfo.UnitaImmobiliare:
                        AggiungiUnitaImmobiliare(row);
                        break;
                }
            }
        }

        /// <summary>
        /// Finds the parent row through the node whose ID equals row.ParentID. The level's helper
        /// checks the minimum count and changes the model, and only when it succeeds is the row
        /// removed and the tree refreshed.
        /// </summary>
        private void btnRimuovi_Click(object sender, EventArgs e)
        {
            EdificioWizardRow row = GetSelectedRow();
            if (row != null)
            {
                string ID = row.ParentID;
                EdificioWizardRow parentRow = null;

                if (treeList.FocusedNode != null)
                {
                    parentRow = treeList.GetDataRecordByNode(
                        treeList.FindNodeByFieldValue(EdificioWizardRow.IDFieldName, ID)) as EdificioWizardRow;
                }

                bool ansOperation = true;
                switch (row.Tipo)
                {
                    case EdificioWizardRow.TipoInfo.Scala:
                        ansOperation = RimuoviScala(parentRow, row);
                        break;
                    case EdificioWizardRow.TipoInfo.Piano:
                        ansOperation = RimuoviPiano(parentRow, row);
                        break;
                    case EdificioWizardRow.TipoInfo.UnitaImmobiliare:
                        ansOperation = RimuoviUnitaImmobiliare(parentRow, row);
                        break;
                }

                if (ansOperation)
                {
                    // salvo l'espansione dei nodi della treelist
                    string idFocused = parentRow.ID;
                    // Expanded nodes are collected from the whole tree before the refresh so they
                    // can be expanded again afterwards.
                    var expanded = new List<TreeListNode>();
                    foreach (TreeListNode node in treeList.Nodes)
                    {
                        if (node.Expanded)
                        {
                            expanded.Add(node);
                        }
                        CollectExpandedNodes(node.Nodes, expanded);
                    }
                    // treeList.DataSource is the rows list, so this removes the row from rows.
                    RimuoviRigheFiglie(row.ID);
                    bool ciao = (treeList.DataSource as List<EdificioWizardRow>).Remove(row);
                    treeList.RefreshDataSource();

                    // ripristino l'espansione dei nodi della treelist
                    foreach (var node in expanded)
                    {
                        node.Expanded = true;
                    }

                    //riapplico il focus al nodo rimasto attivo
                    treeList.FocusedNode = treeList.FindNodeByFieldValue(EdificioWizardRow.IDFieldName, idFocused);
                }
            }
        }
        /// <summary>
        /// Walks the child nodes depth-first and adds every expanded node, at any depth, to
        /// expandedNodes.
        /// </summary>
        private void CollectExpandedNodes(TreeListNodes nodes, List<TreeListNode> expandedNodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Expanded)
                {
                    expandedNodes.Add(node);
                }
                CollectExpandedNodes(node.Nodes, expandedNodes); // Recursive call
            }
        }
        /// <summary>
        /// Removes from rows every row below the row with the given ID, at any depth.
        /// </summary>
        private void RimuoviRigheFiglie(string parentId)
        {
            foreach (EdificioWizardRow child in rows.FindAll(r => r.ParentID == parentId))
            {
                RimuoviRigheFiglie(child.ID);
                rows.Remove(child);
            }
        }
        /// <summary>
        /// Opens the automatic configuration control in an OK/Cancel dialog, giving it the plant
        /// and the building. Only on OK is this page reloaded from the current fields; both objects
        /// are disposed by the using blocks.
        /// </summary>
        private void btnOttimizza_Click(object sender, EventArgs e)
        {
            using (var ctrl = new CtrlEdificioAutomaticoWizard())
            {
                ctrl.SetData(impianto);
                ctrl.SetData(edificio);
                using (FrmContainer frmUC = new FrmContainer(ctrl, true, true, true))
                {
                    frmUC.Text = ResStringheWizard.ConfigurazioneAutomatica;
                    ctrl.Dock = DockStyle.Fill;
                    ctrl.LoadData();


                    if (frmUC.ShowDialog() == DialogResult.OK)
                    {
                        SetData(edificio);
                        LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected node, appends SuffissoCopia to its name and adds the copy at the end
        /// of its parent's list, choosing the case by the parent's type. Any refusal breaks out of
        /// the switch with newRow still null, so nothing is rebuilt.
        /// </summary>
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            EdificioWizardRow row = GetSelectedRow();
            if (row != null)
            {
                string ID = row.ParentID;
                EdificioWizardRow parentRow = null;

                if (treeList.FocusedNode != null)
                {
                    parentRow = treeList.GetDataRecordByNode(
                        treeList.FindNodeByFieldValue(EdificioWizardRow.IDFieldName, ID)) as EdificioWizardRow;
                }
                EdificioWizardRow newRow = null;
                // The switch reads the parent's type, so the Edificio case copies a stairwell, the
                // Scala case a floor and the Piano case a unit.
                switch (parentRow.Tipo)
                {
                    case EdificioWizardRow.TipoInfo.Edificio:
                        // The stairwell limit is 13 for an apartment block and 14 for a hotel.
                        if (edificio.TipoEdificio == TipiEdificio.Condominio)
                        {
                            if (edificio.Scale.Count == 13)
                            {
                                CustomMessageBox.ShowError(ResCtrlEdificioWizard.NumMaxScaleRaggiunto);
                                break;
                            }
                        }
                        else if (edificio.TipoEdificio == TipiEdificio.Hotel)
                        {
                            if (edificio.Scale.Count == 14)
                            {
                                CustomMessageBox.ShowError(ResCtrlEdificioWizard.NumMaxScaleRaggiuntoHotel);
                                break;
                            }
                        }
                        Edificio e_parentRow = parentRow.Tag as Edificio;
                        Scala e_row = row.Tag as Scala;
                        var newScala = new Scala();
                        newScala.Copy(e_row);
                        newScala.Nome += (ResCostanti.SuffissoCopia);
                        e_parentRow.Scale.Add(newScala);
                        newRow = new EdificioWizardRow(newScala, ID);

                        break;
                    case EdificioWizardRow.TipoInfo.Scala:
                        Scala s_parentRow = parentRow.Tag as Scala;
                        Piano s_row = row.Tag as Piano;
                        var newPiano = new Piano();
                        newPiano.Copy(s_row);
                        newPiano.Nome += (ResCostanti.SuffissoCopia);
                        s_parentRow.Piani.Add(newPiano);
                        newRow = new EdificioWizardRow(newPiano, ID);

                        break;
                    case EdificioWizardRow.TipoInfo.Piano:
                        Piano p_parentRow = parentRow.Tag as Piano;
                        // In a hotel, duplication is refused when the floor has exactly one unit.
                        if (edificio.TipoEdificio == TipiEdificio.Hotel)
                        {
                            if (p_parentRow.UnitaImmobiliari.Count == 1)
                            {
                                CustomMessageBox.ShowError(ResCtrlEdificioWizard.NumMaxUITraHotel);
                                break;
                            }
                        }

                        UnitaImmobiliare p_row = row.Tag as UnitaImmobiliare;
                        var newUnita = new UnitaImmobiliare();
                        newUnita.Copy(p_row);
                        newUnita.Nome += (ResCostanti.SuffissoCopia);
                        p_parentRow.UnitaImmobiliari.Add(newUnita);
                        newRow = new EdificioWizardRow(newUnita, ID);

                        break;
                }

                // The whole tree is rebuilt with CreaAlbero rather than by adding newRow, so the
                // copy's floors and units also get rows; focus is then looked up by newRow.ID.
                if (newRow != null)
                {
                    CreaAlbero(true);
                    treeList.FocusedNode = treeList.FindNodeByFieldValue(EdificioWizardRow.IDFieldName, newRow.ID);
                }
            }
        }

        private void btnEspandi_Click(object sender, EventArgs e)
        {
            treeList.ExpandAll();
        }

        private void btnCollassa_Click(object sender, EventArgs e)
        {
            treeList.CollapseAll();
        }

        /// <summary>
        /// Paints the text in the background colour where a column does not apply to the node,
        /// using the same tests as treeList_ShowingEditor, so cells that cannot be edited also look
        /// empty.
        /// </summary>
        private void treeList_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Column == colDistanzaPiano)
            {
                if (colDistanzaPiano.Visible)
                {
                    var row = treeList.GetDataRecordByNode(e.Node) as EdificioWizardRow;
                    if (!(row.Tag is IWizardDistanzaFibraPiano))
                    {
                        e.Appearance.ForeColor = e.Appearance.BackColor;
                    }
                }
            }
            if (e.Column == colDistanzaUI)
            {
                if (colDistanzaUI.Visible)
                {
                    var row = treeList.GetDataRecordByNode(e.Node) as EdificioWizardRow;
                    if (!(row.Tag is IWizardDistanzaFibraUI))
                    {
                        e.Appearance.ForeColor = e.Appearance.BackColor;
                    }
                }
            }
            if (e.Column == colNumeroSAT)
            {
                if (colNumeroSAT.Visible)
                {
                    var row = treeList.GetDataRecordByNode(e.Node) as EdificioWizardRow;
                    if (!(row.Tag is UnitaImmobiliare))
                    {
                        e.Appearance.ForeColor = e.Appearance.BackColor;
                    }
                }
            }
        }

        /// <summary>
        /// Converts the building to the chosen type and resets the wizard's source, riser and
        /// distribution cables. Each cable is looked up in the archive by the default code from the
        /// plant parameters, the SATHotel codes for a hotel and the SAT codes otherwise.
        /// </summary>
        private void cmbTipoEdificio_SelectedIndexChanged(object sender, EventArgs e)
        {
            edificio.SetTipoEdificio((TipiEdificio)cmbTipoEdificio.SelectedIndex);
            if (edificio.IsHotel)
            {
                #region CASOHOTEL
                impianto.ImpiantoWizard.CavoSorgenteCentrale = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(
                    (DeCavo item) =>{return item.Codice == impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleSATHotel;});
                impianto.ImpiantoWizard.CavoMontante = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(
                    (DeCavo item) => {return item.Codice == impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodCavoMontanteSATHotel; });
                impianto.ImpiantoWizard.CavoDistribuzione = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(
                    (DeCavo item) => { return item.Codice == impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodCavoDistribuzioneSATHotel; });
                #endregion
            }
            else
            { 
                #region CASOCONDOMINIO
                impianto.ImpiantoWizard.CavoSorgenteCentrale = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(
                    (DeCavo item) => { return item.Codice == impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodCavoSorgenteCentraleSAT; });
                impianto.ImpiantoWizard.CavoMontante = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(
                    (DeCavo item) => { return item.Codice == impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodCavoMontanteSAT; });
                impianto.ImpiantoWizard.CavoDistribuzione = DataStoreManager.ArchivioManagerProgramma.Archivio.Cavi.Find(
                    (DeCavo item) => { return item.Codice == impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultCodCavoDistribuzioneSAT; });
                #endregion
            }
            // Images, columns and rows are rebuilt because the levels change meaning between hotel
            // and apartment block.
            LoadImages(edificio.IsHotel);
            SetColumnVisibility();

            CreaAlbero(true);
            // The hosting wizard is signalled through UpdateUI only after the tree shows the new
            // type.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// After confirmation, RinominaEdificio renames the building's nodes for this plant. The
        /// tree is refreshed and expanded rather than rebuilt, so the existing rows are shown
        /// again.
        /// </summary>
        private void btnRiordina_Click(object sender, EventArgs e)
        {
            if (MessageManager.ShowQuestionBox(ResStringheWizard.NumeraScaleConfermaRiordinaScale) == DialogResult.Yes)
            {
                edificio.RinominaEdificio(impianto);
                treeList.RefreshDataSource();
                treeList.ExpandAll();
            }
        }
    }
}

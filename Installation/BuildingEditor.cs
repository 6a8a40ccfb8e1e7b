/*
 * Edits a building's hierarchy (building, staircase or room group, floor, unit) in a DevExpress
 * TreeList that is bound to a flat list of TreeRecord rows, where each row names its parent
 * through ParentID. SetContext stores the plant and its building and calls RefreshView, which
 * syncs the type combo and the icon list and then has LoadEdificio rebuild the rows from the
 * model. The add, delete and duplicate handlers change the model collections and the row list,
 * refresh the tree and move focus by looking up a record ID. Every focus change recomputes which
 * buttons are enabled. ShowingEditor and CustomDrawNodeCell together block and blank cells that
 * the row's object does not hold. Changing the building type re-initializes the building, resets
 * the wizard's default cables and reloads the tree.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    public partial class BuildingEditor : WizardPageBase
    {
        /// <summary>
        /// Model being edited: the building of the current plant, whose staircases, floors and
        /// units back every row of the tree.
        /// </summary>
        BuildingLayout building;
        /// <summary>
        /// Plant passed to SetContext. Later steps read its multiswitch position, write its wizard
        /// cables and read their default codes, and pass it to ApplyLabels and the setup dialog.
        /// </summary>
        Plant plant;

        /// <summary>
        /// Container disposed in Dispose. The title panel and the image list are created with it,
        /// so they are released with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TitledPanel titledPanel;
        private SimpleButton btWizard;
        private SimpleButton btDelete;
        private SimpleButton btAdd;
        private TreeList activeTree;
        private TreeListColumn tcNome;
        private ImageList treeImages;
        private RepositoryItemSpinEdit riSpinNumber;
        private TreeListColumn tcNumber3;
        private SimpleButton btDuplica;
        private SimpleButton collapseButton;
        private SimpleButton expandButton;
        private RepositoryItemSpinEdit riSpin2;
        private TreeListColumn tcNumber1;
        private TreeListColumn tcNumber2;
        private RepositoryItemSpinEdit riSpin3;
        private RepositoryItemSpinEdit riSpin4;
        private TreeListColumn tcTv;
        private TreeListColumn tcPrese;
        private RepositoryItemSpinEdit riSpinCount;
        private TreeListColumn tcUi;
        private RepositoryItemSpinEdit riSpinUnits;
        private ComboBoxEdit cbTipoEdificio;
        private LabelControl markLabel;
        private SimpleButton simpleButtonApply;
        /// <summary>
        /// Rows bound to activeTree. The add helpers and the delete handler keep this list in step
        /// with the model, so the tree changes without a full reload. Because the field is
        /// readonly, LoadEdificio rebinds this same instance, and btDelete_Click reaches it through
        /// DataSource.
        /// </summary>
        private readonly List<TreeRecord> treeItems = new List<TreeRecord>();

        /// <summary>
        /// Only builds the controls. building and plant stay null until SetContext receives a
        /// Plant, so RefreshView and the button handlers need that call first.
        /// </summary>
        public BuildingEditor()
        {
            InitializeComponent();
            stepTitle = UiStrings.CtrlEdificioWizard;
        }
        /// <summary>
        /// Fills the tree's image list in the order of the tree's levels, from the building down to
        /// the outlet. Hotels show a room group where residential buildings show a staircase, so
        /// the list must be rebuilt whenever the building type changes, before the tree is
        /// reloaded.
        /// </summary>
        void
        AddGraphicItemsToEdificioTree(bool hotel)
        {
            // Clearing first keeps the list at the five images added below, instead of appending
            // them after an earlier set.
            treeImages.Images.Clear();

            if (hotel)
            {
                treeImages.Images.Add(ImageResources.Edificio);
                treeImages.Images.Add(ImageResources.Piano);
                treeImages.Images.Add(ImageResources.GruppoStanze);
                treeImages.Images.Add(ImageResources.Stanza);
                treeImages.Images.Add(ImageResources.Presa);
            }
            else
            {
                treeImages.Images.Add(ImageResources.Edificio);
                treeImages.Images.Add(ImageResources.Scala);
                treeImages.Images.Add(ImageResources.Piano);
                treeImages.Images.Add(ImageResources.UnitaImmobiliare);
                treeImages.Images.Add(ImageResources.Presa);
            }
        }
        /// <summary>
        /// Only a Plant is accepted. Any other object leaves the page as it was and triggers no
        /// refresh.
        /// </summary>
        public override void SetContext(object asObject)
        {
            if (asObject is Plant)
            {
                plant = asObject as Plant;
                building = plant.Edificio;
                RefreshView();
            }
        }
        /// <summary>
        /// Syncs the building-type combo, the icons and the tree with the current plant. Requires
        /// SetContext to have been called with a Plant first.
        /// </summary>
        public override void RefreshView()
        {
            base.RefreshView();

            // The handler is detached while the combo is set from the model. Otherwise it would
            // run building.Initialize and reset the default cables just because the page was
            // shown.
            cbTipoEdificio.SelectedIndexChanged -= cbTipoEdificio_SelectedIndexChanged;

            // The enum value is used directly as the combo index, so the order of the combo items
            // must follow the order of the TipoEdificio values.
            cbTipoEdificio.SelectedIndex = (int)building.TipoEdificio;

            cbTipoEdificio.SelectedIndexChanged += cbTipoEdificio_SelectedIndexChanged;

            // With a multiswitch position set, the combo index and its enabled state are forced.
            // This happens after the handler is attached again, so a change here does run the
            // handler.
            if ((int)plant.PosizioneMultiswitch != 0)
            {
                // In this branch both the index and the enabled state come from EmbeddedData2, not
                // from the model.
                cbTipoEdificio.SelectedIndex = EmbeddedData2.ReadInt32(26528);
                cbTipoEdificio.Enabled = EmbeddedData2.ReadInt32(26532) != 0;
            }
            else
            {
                cbTipoEdificio.Enabled = EmbeddedData2.ReadInt32(26536) != 0;
            }
            AddGraphicItemsToEdificioTree(building.IsHotel);
            AddDataToDataSource();
            LoadEdificio(EmbeddedData2.ReadInt32(26540) != 0);
        }
        /// <summary>
        /// Rebuilds the flat record list that the tree reads through ID and ParentID. The root gets
        /// a fresh Guid on every load, so a record ID kept from before a reload cannot be relied on
        /// to point at the building.
        /// </summary>
        void LoadEdificio(bool Expand = true)
        {
            // Rows are appended depth-first, with each parent before its children. Each child is
            // created from its parent's record ID, so the row named by its ParentID is already in
            // the list.
            treeItems.Clear();

            // The second argument is the parent ID, as in the child calls below. A fresh Guid
            // matches no record, so the building has no parent row and becomes the top node.
            TreeRecord edificio = new TreeRecord(building, Guid.NewGuid().ToString());
            treeItems.Add(edificio);

            // The same loop serves hotels. Room groups are still Riser objects in the model, and
            // only the icons differ.
            foreach (Riser scala in building.Scale)
            {
                TreeRecord sco = new TreeRecord(scala, edificio.ID);
                // Copies the mixed-outlet count computed by the record back into the model object.
                // Floors and units below get the same step.
                scala.NumeroPreseDemiscelate = sco.NumeroPreseMiste;
                treeItems.Add(sco);


                foreach (Floor piano in scala.Piani)
                {
                    TreeRecord pia = new TreeRecord(piano, sco.ID);
                    piano.NumeroPreseDemiscelate = pia.NumeroPreseMiste;
                    treeItems.Add(pia);

                    foreach (Apartment unitaImmobiliare in piano.UnitaImmobiliari)
                    {
                        TreeRecord uni = new TreeRecord(unitaImmobiliare, pia.ID);
                        unitaImmobiliare.NumeroPreseDemiscelate = uni.NumeroPreseMiste;
                        treeItems.Add(uni);
                    }
                }
            }


            // The same list instance is bound again. Clearing the binding first makes the tree
            // rebuild its nodes from the changed contents.
            activeTree.DataSource = null;
            activeTree.DataSource = treeItems;

            if (Expand)
            {
                activeTree.ExpandAll();
            }
        }
        /// <summary>
        /// Returns null when no node has focus. Callers treat that as nothing to act on.
        /// </summary>
        TreeRecord GetFocusedDataSourceItem()
        {
            TreeRecord item = null;
            if (activeTree.FocusedNode != null)
            {
                // The as cast gives null when the node's record is not a TreeRecord, and callers
                // then see the same null as with no focus.
                item = activeTree.GetDataRecordByNode(activeTree.FocusedNode) as TreeRecord;
            }
            return item;
        }
        /// <summary>
        /// Runs on every focus change. It enables or disables delete and duplicate by comparing the
        /// record kind, taken as an unsigned value, against a threshold.
        /// </summary>
        void SetupVisibileButton()
        {
            btAdd.Enabled = EmbeddedData2.ReadInt32(26604) != 0;
            btDelete.Enabled = EmbeddedData2.ReadInt32(26608) != 0;
            // With a focused record, delete is recomputed from its kind, while add keeps the value
            // set just above. btDuplica is set only in the two branches below.
            TreeRecord item = GetFocusedDataSourceItem();
            if (item != null)
            {
                // Both sides are compared as unsigned. For example, a threshold read as -1 becomes
                // 4294967295, so no kind would exceed it and the button would stay disabled.
                btDelete.Enabled = (uint)(int)item.Tipo > (uint)EmbeddedData2.ReadInt32(26612);
                btDuplica.Enabled = (uint)(int)item.Tipo > (uint)EmbeddedData2.ReadInt32(26616);
            }
            else
            {
                btDelete.Enabled = EmbeddedData2.ReadInt32(26620) != 0;
                btAdd.Enabled = EmbeddedData2.ReadInt32(26624) != 0;
                btDuplica.Enabled = EmbeddedData2.ReadInt32(26628) != 0;
            }
        }

        /// <summary>
        /// Adds a unit with the first name not used anywhere in the building. Names are checked
        /// across all units, not only the target floor, so equal names cannot appear on different
        /// floors. The loop ends only when a free number is found.
        /// </summary>
        void AddUnitaImmobiliare(TreeRecord item)
        {
            // Used unchanged when the focused record is a floor. It is replaced below when the
            // record is a unit.
            string parentId = item.ID;
            Apartment unitaImmobiliare = new Apartment() { Nome = UnitNameFormats.FormatUnitaImmobiliare };
            // Taken once, before the new unit is added to any floor, so the loop cannot match the
            // new unit's own name.
            List<Apartment> units = building.GetUnits();
            int n = EmbeddedData2.ReadInt32(26632);
            bool found = EmbeddedData2.ReadInt32(26636) != 0;
            while (!found)
            {
                // current is the number being tried and n already points to the next one, so a
                // taken name moves the search on by the step read from EmbeddedData2.
                int current = n;
                n = current + EmbeddedData2.ReadInt32(26640);
                unitaImmobiliare.Nome = string.Format(UnitNameFormats.FormatUnitaImmobiliare, current);
                if (units.Find((Apartment up) => { return up.Nome == unitaImmobiliare.Nome; }) == null)
                    found = EmbeddedData2.ReadInt32(26644) != 0;
            }
            Floor piano = null;
            // When a unit has focus, the new unit goes to that unit's floor and is listed under
            // the floor's record, not as a child of the unit.
            if (item.Tag is Apartment)
            {
                // Requires the unit's parent row to be in treeItems. Its Tag is taken as the
                // floor, so the new unit becomes the focused unit's sibling.
                TreeRecord parentItem = treeItems.Find((TreeRecord parent) => { return parent.ID == item.ParentID; });
                parentId = parentItem.ID;
                piano = parentItem.Tag as Floor;
            }
            // btAdd_Click passes only floor or unit records, and AddPiano passes its new floor
            // record, so piano is set on each path in this file.
            if (piano == null)
                piano = item.Tag as Floor;

            // The model and the row list are updated together, so the tree matches the model
            // without rebuilding the records through LoadEdificio.
            piano.UnitaImmobiliari.Add(unitaImmobiliare);
            TreeRecord insertedItem = new TreeRecord(unitaImmobiliare, parentId);
            treeItems.Add(insertedItem);
            // The refresh must come before the lookup, or the tree would hold no node for the new
            // row's ID.
            activeTree.RefreshDataSource();
            // Focus moves to the new record. That fires FocusedNodeChanged, which updates the
            // buttons.
            activeTree.FocusedNode = activeTree.FindNodeByFieldValue(ResourceDataReader.ReadPackedString(37850), insertedItem.ID);
        }
        /// <summary>
        /// Adds a floor to the focused staircase with the first name not used within that
        /// staircase. The caller must pass a staircase record, because the record's Tag is cast to
        /// Riser.
        /// </summary>
        void AddPiano(TreeRecord item)
        {
            string parentId = item.ID;
            Floor piano = new Floor();
            // The cast gives null when the record is not a staircase. The caller must ensure the
            // record is one.
            Riser scala = item.Tag as Riser;
            int n = EmbeddedData2.ReadInt32(26648);
            bool found = EmbeddedData2.ReadInt32(26652) != 0;
            while (!found)
            {
                int current = n;
                n = current + EmbeddedData2.ReadInt32(26656);
                piano.Nome = string.Format(MessageStrings.FormatPiano, current);
                // Unlike unit names, floor names are checked only against floors of the same
                // staircase, so two staircases can each have a floor with the same name.
                if (scala.Piani.Find((Floor sp) => { return sp.Nome == piano.Nome; }) == null)
                    found = EmbeddedData2.ReadInt32(26660) != 0;
            }
            // The floor goes to a position read from EmbeddedData2 rather than to the end of
            // Piani. Its row is placed in treeItems at a separately read index.
            scala.Piani.Insert(EmbeddedData2.ReadInt32(26664), piano);
            TreeRecord insertedItem = new TreeRecord(piano, parentId);

            treeItems.Insert(EmbeddedData2.ReadInt32(26668), insertedItem);
            // Every new floor starts with one unit, so adding a floor never leaves an empty floor
            // behind.
            AddUnitaImmobiliare(insertedItem);

            // AddUnitaImmobiliare left focus on the new unit. These two lines move it back to the
            // new floor.
            activeTree.RefreshDataSource();
            activeTree.FocusedNode = activeTree.FindNodeByFieldValue(ResourceDataReader.ReadPackedString(37850), insertedItem.ID);
        }
        /// <summary>
        /// Adds a staircase unless the building has reached the allowed count. Names are tried
        /// character by character until one is free. AddPiano then adds a floor, and that floor
        /// gets a unit.
        /// </summary>
        void AddScala(TreeRecord item)
        {
            // The check is an exact match with the limit, so adding stops once the count equals
            // that value.
            if (building.Scale.Count == EmbeddedData2.ReadInt32(26672))
            {
                MessageService.Show(MessageStrings.NumMaxScaleRaggiunto);
            }
            else
            {
                string parentId = item.ID;
                Riser scala = new Riser();

                // The char is compared with an int bound, so it is promoted to int each round. If
                // no character in the range gives a free name, scala keeps the last name tried.
                for (char c = (char)EmbeddedData2.ReadInt32(26676); c < EmbeddedData2.ReadInt32(26684); c = (char)(c + EmbeddedData2.ReadInt32(26680)))
                {
                    scala.Nome = string.Format(UnitNameFormats.FormatScala, c);
                    if (building.Scale.Find((Riser sp) => { return sp.Nome == scala.Nome; }) == null)
                        break;
                }
                // The staircase must be in the model before AddPiano, which takes item.Tag as the
                // Riser that receives the first floor.
                building.Scale.Add(scala);
                TreeRecord insertedItem = new TreeRecord(scala, parentId);

                treeItems.Add(insertedItem);
                AddPiano(insertedItem);

                // AddPiano leaves focus on the new floor. This refresh and lookup put it back on
                // the new staircase.
                activeTree.RefreshDataSource();
                activeTree.FocusedNode = activeTree.FindNodeByFieldValue(ResourceDataReader.ReadPackedString(37850), insertedItem.ID);
            }
        }

        /// <summary>
        /// Refuses to remove the last allowed unit of a floor and tells the user. The return value
        /// says whether the caller should drop the record from the tree. When the parent is not a
        /// Floor, the result is the initial value.
        /// </summary>
        bool DeleteUnitaImmobiliare(TreeRecord selected, TreeRecord item)
        {
            // The value read here is also what is returned when the parent record is not a Floor,
            // because the branch below is then skipped.
            bool deleted = EmbeddedData2.ReadInt32(26688) != 0;
            // selected is the parent row that btDelete_Click found by ParentID. If that lookup
            // fails, the cast gives null and nothing is removed.
            Floor piano = selected.Tag as Floor;
            if (piano != null)
            {
                // The unit is refused when the count equals the limit read from EmbeddedData2.
                // Otherwise it is taken out of the model, and deleted keeps its initial value.
                if (piano.UnitaImmobiliari.Count == EmbeddedData2.ReadInt32(26692))
                {
                    MessageService.Show(MessageStrings.ImpossibileEliminareUnitaImmobiliare);
                    deleted = EmbeddedData2.ReadInt32(26696) != 0;
                }
                else
                {
                    bool removed =
                        piano.UnitaImmobiliari.Remove(item.Tag as Apartment);
                }
            }

            return deleted;
        }
        /// <summary>
        /// Same rule as DeleteUnitaImmobiliare, applied to floors within a staircase.
        /// </summary>
        bool DeletePiano(TreeRecord selected, TreeRecord item)
        {
            bool deleted = EmbeddedData2.ReadInt32(26700) != 0;
            Riser scala = selected.Tag as Riser;
            if (scala != null)
            {
                // Removing the Riser's floor also detaches that floor's units from the model,
                // since they are reached only through it.
                if (scala.Piani.Count == EmbeddedData2.ReadInt32(26704))
                {
                    MessageService.Show(MessageStrings.ImpossibileEliminarePiano);
                    deleted = EmbeddedData2.ReadInt32(26708) != 0;
                }
                else
                {
                    scala.Piani.Remove(item.Tag as Floor);
                }
            }
            return deleted;
        }
        /// <summary>
        /// Same rule as DeleteUnitaImmobiliare, applied to staircases within the building.
        /// </summary>
        bool DeleteScala(TreeRecord selected, TreeRecord item)
        {
            bool deleted = EmbeddedData2.ReadInt32(26712) != 0;
            BuildingLayout edificio = selected.Tag as BuildingLayout;
            if (edificio != null)
            {
                // Removing a staircase from Scale takes its floors and units out of the model with
                // it. Its rows are dropped by RemoveChildRecords in the caller.
                if (edificio.Scale.Count == EmbeddedData2.ReadInt32(26716))
                {
                    MessageService.Show(MessageStrings.ImpossibileEliminareScala);
                    deleted = EmbeddedData2.ReadInt32(26720) != 0;
                }
                else
                {
                    edificio.Scale.Remove(item.Tag as Riser);
                }
            }
            return deleted;
        }
        /// <summary>
        /// Opens a cell editor only where the row's object holds that value: outlets and distances
        /// by interface, unit counts only on units. The name column and the remaining columns
        /// follow their own fixed rules.
        /// </summary>
        private void edificioTreeList_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeRecord item = GetFocusedDataSourceItem();
            if (item != null)
            {
                // Each branch compares a 0 or 1 type test with a value read from EmbeddedData2,
                // and the result of that comparison becomes e.Cancel.
                if (activeTree.FocusedColumn == tcPrese)
                {
                    e.Cancel = (item.Tag is IDistanceHolder ? 1 : 0) == EmbeddedData2.ReadInt32(26724);
                }
                else if (activeTree.FocusedColumn == tcTv)
                {
                    e.Cancel = (item.Tag is IOutletCounter ? 1 : 0) == EmbeddedData2.ReadInt32(26728);
                }
                else if (activeTree.FocusedColumn == tcUi)
                {
                    e.Cancel = (item.Tag is Apartment ? 1 : 0) == EmbeddedData2.ReadInt32(26732);
                }
                else
                {
                    // For the name column the outcome is the EmbeddedData2 value itself. For the
                    // other columns it depends on whether the record kind equals a value read from
                    // EmbeddedData2.
                    e.Cancel = (activeTree.FocusedColumn == tcNome ? EmbeddedData2.ReadInt32(26744) : ((((int)item.Tipo == EmbeddedData2.ReadInt32(26736) ? 1 : 0) == EmbeddedData2.ReadInt32(26740)) ? 1 : 0)) != 0;
                }
            }
        }
        private void edificioTreeList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Keeps the buttons in step whenever focus moves, including the moves made by the add,
            // delete and duplicate handlers.
            SetupVisibileButton();
        }
        /// <summary>
        /// A unit record adds a sibling unit, handled the same way as a floor record.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            TreeRecord item = GetFocusedDataSourceItem();
            if (item != null)
            {
                // The Building kind adds a staircase. Records of any kind without a case are
                // ignored.
                switch (item.Tipo)
                {
                    case TreeRecord.TreeRecordKind.Building:
                        AddScala(item);
                        break;
                    case TreeRecord.TreeRecordKind.Staircase:
                        AddPiano(item);
                        break;
                    case TreeRecord.TreeRecordKind.Floor:
                    case TreeRecord.TreeRecordKind.Unit:
                        AddUnitaImmobiliare(item);
                        break;
                }
            }
        }
        /// <summary>
        /// The parent record is looked up through ParentID. After a delete, focus goes to that
        /// parent.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            TreeRecord item = GetFocusedDataSourceItem();
            if (item != null)
            {

                // The parent row is found through the tree, not by searching treeItems, so it must
                // be loaded as a node.
                string parentId = item.ParentID;
                TreeRecord selectedItem = null;
                if (activeTree.FocusedNode != null)
                {
                    selectedItem =
                    activeTree.GetDataRecordByNode(activeTree.FindNodeByFieldValue(ResourceDataReader.ReadPackedString(37850), parentId)) as TreeRecord;
                }

                // The Building kind has no case below, so the value read here is what the root
                // record gets.
                bool deleted = EmbeddedData2.ReadInt32(26748) != 0;
                switch (item.Tipo)
                {
                    case TreeRecord.TreeRecordKind.Staircase:
                        deleted = DeleteScala(selectedItem, item);
                        break;
                    case TreeRecord.TreeRecordKind.Floor:
                        deleted = DeletePiano(selectedItem, item);
                        break;
                    case TreeRecord.TreeRecordKind.Unit:
                        deleted = DeleteUnitaImmobiliare(selectedItem, item);
                        break;
                }

                if (deleted)
                {
                    string focusedId = selectedItem.ID;
                    // Expanded nodes are collected before RefreshDataSource and expanded again
                    // afterwards, so removing a row does not change which branches the user had
                    // open.
                    List<TreeListNode> nodes = new List<TreeListNode>();
                    // Only top-level nodes are visited here, and ExpandedNodes collects the
                    // expanded nodes at every level below each one.
                    foreach (TreeListNode node in activeTree.Nodes)
                    {


                        if (node.Expanded)
                        {
                            nodes.Add(node);
                        }
                        ExpandedNodes(node.Nodes, nodes);
                    }

                    // Descendant rows go first, so no row is left whose ParentID names the removed
                    // record. The model side was already handled by the delete helper.
                    RemoveChildRecords(item.ID);
                    (activeTree.DataSource as List<TreeRecord>).Remove(item);
                    activeTree.RefreshDataSource();

                    foreach (TreeListNode node in nodes)
                    {
                        node.Expanded = EmbeddedData2.ReadInt32(26756) != 0;
                    }

                    activeTree.FocusedNode = activeTree.FindNodeByFieldValue(ResourceDataReader.ReadPackedString(37850), focusedId);
                }
            }
        }
        /// <summary>
        /// Depth-first walk that appends every expanded node below the given level.
        /// </summary>
        void ExpandedNodes(TreeListNodes nodes, List<TreeListNode> expandedNodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Expanded)
                {
                    expandedNodes.Add(node);
                }
                ExpandedNodes(node.Nodes, expandedNodes);
            }
        }
        /// <summary>
        /// Removes from treeItems every record below the record with the given ID, at any depth.
        /// </summary>
        void RemoveChildRecords(string parentId)
        {
            // FindAll returns a new list, so removing from treeItems inside the loop does not
            // disturb the enumeration. Each child's own children are removed before the child.
            foreach (TreeRecord child in treeItems.FindAll(r => r.ParentID == parentId))
            {
                RemoveChildRecords(child.ID);
                treeItems.Remove(child);
            }
        }
        /// <summary>
        /// Opens the automatic setup dialog on the current plant and building. The view is rebuilt
        /// only when the dialog returns the expected result.
        /// </summary>
        private void btWizard_Click(object sender, EventArgs e)
        {
            // Both the page and its host are disposed when the dialog closes, whatever its result.
            using (BuildingSetupPage newForm = new BuildingSetupPage())
            {
                newForm.LoadFromObject(plant);
                newForm.LoadFromObject(building);
                using (DialogHost form = new DialogHost(newForm,
                     EmbeddedData2.ReadInt32(26760) != 0, EmbeddedData2.ReadInt32(26764) != 0, EmbeddedData2.ReadInt32(26768) != 0))
                {
                    form.Text = CaptionStrings.ConfigurazioneAutomatica;
                    newForm.Dock = (DockStyle)EmbeddedData2.ReadInt32(26772);

                    // Runs after both objects are loaded and the page is docked, so the editors
                    // show the current plant and building.
                    newForm.PopulateEditors();
                    if ((int)form.ShowDialog() == EmbeddedData2.ReadInt32(26776))
                    {
                        SetContext(building);
                        // Rebuilds the combo, the icons and the tree from the model that the
                        // dialog edited.
                        RefreshView();
                    }
                }
            }
        }
        /// <summary>
        /// Duplicate button handler. The copy is appended to the parent of the focused record, with
        /// a suffix added to its name. The whole tree is then reloaded and focus is set on the
        /// copy's record ID.
        /// </summary>
        private void OnApplyClick(object sender, EventArgs e)
        {
            TreeRecord item = GetFocusedDataSourceItem();
            if (item != null)
            {
                string parentId = item.ParentID;
                TreeRecord selectedItem = null;
                if (activeTree.FocusedNode != null)
                {
                    selectedItem =
                    activeTree.GetDataRecordByNode(activeTree.FindNodeByFieldValue(ResourceDataReader.ReadPackedString(37850), parentId)) as TreeRecord;
                }
                TreeRecord newItem = null;
                // The switch is on the parent's kind. A Building parent duplicates a staircase, a
                // Staircase parent a floor, and a Floor parent a unit.
                switch (selectedItem.Tipo)
                {
                    case TreeRecord.TreeRecordKind.Building:
                        {
                            // The staircase limit depends on the building type, and each type
                            // shows its own message.
                            if (((int)building.TipoEdificio == 0) && (building.Scale.Count == EmbeddedData2.ReadInt32(26780)))
                            {
                                MessageService.Show(ResourceDataReader.ReadPackedString(37855));
                            }
                            else if (((int)building.TipoEdificio == EmbeddedData2.ReadInt32(26784)) && (building.Scale.Count == EmbeddedData2.ReadInt32(26788)))
                            {
                                MessageService.Show(ResourceDataReader.ReadPackedString(38029));
                            }
                            else
                            {
                                BuildingLayout edificio = selectedItem.Tag as BuildingLayout;
                                Riser scala = item.Tag as Riser;
                                Riser newScala = new Riser();
                                // The copy is a new object filled by CopyFrom. Renaming it keeps
                                // it apart from the source in the tree.
                                newScala.CopyFrom(scala);
                                newScala.Nome += ResourceDataReader.ReadPackedString(38197);
                                // The copy is appended after the existing staircases, not placed
                                // next to its source.
                                edificio.Scale.Add(newScala);
                                newItem = new TreeRecord(newScala, parentId);
                            }
                        }
                        break;

                    case TreeRecord.TreeRecordKind.Staircase:
                        {
                            Riser scala = selectedItem.Tag as Riser;
                            Floor piano = item.Tag as Floor;
                            Floor newPiano = new Floor();
                            newPiano.CopyFrom(piano);
                            newPiano.Nome += ResourceDataReader.ReadPackedString(38197);
                            // Floors are copied with no count limit, unlike staircases and units.
                            scala.Piani.Add(newPiano);
                            newItem = new TreeRecord(newPiano, parentId);
                        }
                        break;
                    case TreeRecord.TreeRecordKind.Floor:
                        {
                            Floor piano = selectedItem.Tag as Floor;
                            // Units per floor are limited for one building type only.
                            if (((int)building.TipoEdificio == EmbeddedData2.ReadInt32(26792)) && (piano.UnitaImmobiliari.Count == EmbeddedData2.ReadInt32(26796)))
                            {
                                MessageService.Show(ResourceDataReader.ReadPackedString(38210));
                            }
                            else
                            {
                                Apartment unitaImmobiliare = item.Tag as Apartment;
                                Apartment newUnitaImmobiliare = new Apartment();
                                newUnitaImmobiliare.CopyFrom(unitaImmobiliare);
                                newUnitaImmobiliare.Nome += ResourceDataReader.ReadPackedString(38197);
                                piano.UnitaImmobiliari.Add(newUnitaImmobiliare);
                                newItem = new TreeRecord(newUnitaImmobiliare, parentId);
                            }
                        }
                        break;
                }
                // newItem stays null when a limit message was shown or the parent kind had no
                // case, so nothing is reloaded.
                if (newItem != null)
                {
                    LoadEdificio(EmbeddedData2.ReadInt32(26800) != 0);
                    activeTree.FocusedNode = activeTree.FindNodeByFieldValue(ResourceDataReader.ReadPackedString(37850), newItem.ID);
                }
            }
        }

        private void expandButton_Click(object sender, EventArgs e)
        {
            activeTree.ExpandAll();
        }
        private void collapseButton_Click(object sender, EventArgs e)
        {
            activeTree.CollapseAll();
        }

        /// <summary>
        /// In rows whose object does not hold a column's value, the text is drawn in the background
        /// colour. The cell looks empty, while ShowingEditor keeps it from being edited.
        /// </summary>
        private void edificioTreeList_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            // The interface tests match those in edificioTreeList_ShowingEditor, so a blanked cell
            // is also one that cannot be edited.
            if (e.Column == tcPrese && tcPrese.Visible == true)
            {
                // The row is read from the node being drawn, not from the focused node, because
                // every visible row is painted.
                TreeRecord item = activeTree.GetDataRecordByNode(e.Node) as TreeRecord;
                if (item.Tag is IDistanceHolder == false)
                    e.Appearance.ForeColor = e.Appearance.BackColor;
            }
            if (e.Column == tcTv && tcTv.Visible == true)
            {
                TreeRecord item = activeTree.GetDataRecordByNode(e.Node) as TreeRecord;
                if (item.Tag is IOutletCounter == false)
                    e.Appearance.ForeColor = e.Appearance.BackColor;
            }
            if (e.Column == tcUi && tcUi.Visible == true)
            {
                TreeRecord item = activeTree.GetDataRecordByNode(e.Node) as TreeRecord;
                if (item.Tag is Apartment == false)
                    e.Appearance.ForeColor = e.Appearance.BackColor;
            }
        }
        /// <summary>
        /// Changing the type re-initializes the building and replaces the three wizard cables with
        /// the defaults for hotel or residential. List.Find leaves a cable null when no cable in
        /// the archive has the configured code.
        /// </summary>
        private void cbTipoEdificio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is cast to OnOffState and passed to Initialize, so the combo item
            // order must match that enum.
            building.Initialize((OnOffState)cbTipoEdificio.SelectedIndex);

            if (building.IsHotel)
            {
                // Each Find scans the program archive's cable list for the code stored in the
                // plant's wizard defaults.
                plant.ImpiantoWizard.CavoSorgenteCentrale = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find((Cable cavo) => { return cavo.Codice == plant.ParametriImpianto.ImpiantoWizardDefaultData.HotelDefaultSorgente; });
                plant.ImpiantoWizard.CavoMontante = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find((Cable cavo) => { return cavo.Codice == plant.ParametriImpianto.ImpiantoWizardDefaultData.HotelDefaultMontante; });
                plant.ImpiantoWizard.CavoDistribuzione = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find((Cable cavo) => { return cavo.Codice == plant.ParametriImpianto.ImpiantoWizardDefaultData.HotelDefaultDistribuzione; });
            }
            else
            {

                plant.ImpiantoWizard.CavoSorgenteCentrale = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find((Cable cavo) => { return cavo.Codice == plant.ParametriImpianto.ImpiantoWizardDefaultData.ResidenzialeDefaultSorgente; });
                plant.ImpiantoWizard.CavoMontante = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find((Cable cavo) => { return cavo.Codice == plant.ParametriImpianto.ImpiantoWizardDefaultData.ResidenzialeDefaultMontante; });
                plant.ImpiantoWizard.CavoDistribuzione = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find((Cable cavo) => { return cavo.Codice == plant.ParametriImpianto.ImpiantoWizardDefaultData.ResidenzialeDefaultDistribuzione; });
            }
            // Icons are rebuilt before the tree is reloaded, so each level gets the image for the
            // new type.
            AddGraphicItemsToEdificioTree(building.IsHotel);
            AddDataToDataSource();
            LoadEdificio(EmbeddedData2.ReadInt32(26804) != 0);
            // Reports the change to the base page through AbilitaImpianto, with a flag read from
            // EmbeddedData2.
            base.AbilitaImpianto(new ChangedEventArgs(EmbeddedData2.ReadInt32(26808) != 0));
        }

        /// <summary>
        /// Asks for confirmation first, because ApplyLabels rewrites the labels of the plant's
        /// elements.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            // Labels are applied only when the answer equals the value read from EmbeddedData2.
            if ((int)MessageService.Ask(ResourceDataReader.ReadPackedString(38327)) == EmbeddedData2.ReadInt32(26812))
            {
                building.ApplyLabels(plant);
                // The existing rows are refreshed and redrawn rather than rebuilt through
                // LoadEdificio.
                activeTree.RefreshDataSource();
                activeTree.ExpandAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only when no component was created with the container. The base
            // class then releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control between BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs, with most sizes, flags and texts read from
        /// EmbeddedData2 and ResourceDataReader. Besides the layout, it wires the tree's
        /// FocusedNodeChanged, CustomDrawNodeCell and ShowingEditor handlers. It binds each column
        /// to its field and spin editor and sets treeImages as the tree's image list. The duplicate
        /// button's Click goes to OnApplyClick, and the apply button's Click goes to
        /// simpleButtonApply_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildingEditor));
            titledPanel = new TitledPanel(components);
            cbTipoEdificio = new ComboBoxEdit();
            markLabel = new LabelControl();
            collapseButton = new SimpleButton();
            expandButton = new SimpleButton();
            btDuplica = new SimpleButton();
            btAdd = new SimpleButton();
            btWizard = new SimpleButton();
            btDelete = new SimpleButton();
            activeTree = new TreeList();
            tcNome = new TreeListColumn();
            tcTv = new TreeListColumn();
            riSpinCount = new RepositoryItemSpinEdit();
            tcPrese = new TreeListColumn();
            tcUi = new TreeListColumn();
            riSpinUnits = new RepositoryItemSpinEdit();
            tcNumber1 = new TreeListColumn();
            riSpinNumber = new RepositoryItemSpinEdit();
            tcNumber2 = new TreeListColumn();
            tcNumber3 = new TreeListColumn();
            riSpin2 = new RepositoryItemSpinEdit();
            riSpin3 = new RepositoryItemSpinEdit();
            riSpin4 = new RepositoryItemSpinEdit();
            treeImages = new ImageList(components);
            simpleButtonApply = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)titledPanel).BeginInit();
            titledPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbTipoEdificio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)activeTree).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riSpinCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riSpinUnits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riSpinNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riSpin2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riSpin3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riSpin4).BeginInit();
            SuspendLayout();
            // 
            // style controllers
            // 
            ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(26816), EmbeddedData2.ReadInt32(26820), EmbeddedData2.ReadInt32(26824));
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(26828) != 0;
            LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(26832), EmbeddedData2.ReadInt32(26836), EmbeddedData2.ReadInt32(26840));
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(26844) != 0;
            FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(26848), EmbeddedData2.ReadInt32(26852), EmbeddedData2.ReadInt32(26856));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(26860) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(26864) != 0;
            FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(26868), EmbeddedData2.ReadInt32(26872), EmbeddedData2.ReadInt32(26876));
            FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(26880), EmbeddedData2.ReadInt32(26884), EmbeddedData2.ReadInt32(26888));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(26892) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(26896) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(26900), EmbeddedData2.ReadInt32(26904), EmbeddedData2.ReadInt32(26908));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(26912) != 0;
            // 
            // titledPanel
            // 
            titledPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(26916);
            titledPanel.Controls.Add(simpleButtonApply);
            titledPanel.Controls.Add(cbTipoEdificio);
            titledPanel.Controls.Add(markLabel);
            titledPanel.Controls.Add(collapseButton);
            titledPanel.Controls.Add(expandButton);
            titledPanel.Controls.Add(btDuplica);
            titledPanel.Controls.Add(btAdd);
            titledPanel.Controls.Add(btWizard);
            titledPanel.Controls.Add(btDelete);
            titledPanel.Controls.Add(activeTree);
            titledPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(26920);
            titledPanel.Location = new Point(EmbeddedData2.ReadInt32(26924), EmbeddedData2.ReadInt32(26928));
            titledPanel.Name = ResourceDataReader.ReadPackedString(38436);
            titledPanel.PanelLineStyleController = null;
            titledPanel.Size = new Size(EmbeddedData2.ReadInt32(26932), EmbeddedData2.ReadInt32(26936));
            titledPanel.TabIndex = EmbeddedData2.ReadInt32(26940);
            titledPanel.Title = ResourceDataReader.ReadPackedString(38457);
            titledPanel.TitleStyleController = null;
            titledPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(26944) != 0;
            // 
            // cbTipoEdificio
            // 
            cbTipoEdificio.EditValue = "";
            cbTipoEdificio.Location = new Point(EmbeddedData2.ReadInt32(26948), EmbeddedData2.ReadInt32(26952));
            cbTipoEdificio.Name = ResourceDataReader.ReadPackedString(38484);
            EditorButton[] comboButtons = new EditorButton[EmbeddedData2.ReadInt32(26956)];
            comboButtons[EmbeddedData2.ReadInt32(26960)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(26964));
            cbTipoEdificio.Properties.Buttons.AddRange(comboButtons);
            object[] comboItems = new object[EmbeddedData2.ReadInt32(26968)];
            comboItems[EmbeddedData2.ReadInt32(26972)] = ResourceDataReader.ReadPackedString(38515);
            comboItems[EmbeddedData2.ReadInt32(26976)] = ResourceDataReader.ReadPackedString(38534);
            cbTipoEdificio.Properties.Items.AddRange(comboItems);
            cbTipoEdificio.Properties.MaxLength = EmbeddedData2.ReadInt32(26980);
            cbTipoEdificio.Properties.TextEditStyle = (TextEditStyles)EmbeddedData2.ReadInt32(26984);
            cbTipoEdificio.Size = new Size(EmbeddedData2.ReadInt32(26988), EmbeddedData2.ReadInt32(26992));
            cbTipoEdificio.StyleController = FieldStyleController;
            cbTipoEdificio.TabIndex = EmbeddedData2.ReadInt32(26996);
            cbTipoEdificio.ToolTip = ResourceDataReader.ReadPackedString(38557);
            // 
            // markLabel
            // 
            markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(27000) != 0;
            markLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(27004);
            markLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(27008);
            markLabel.Location = new Point(EmbeddedData2.ReadInt32(27012), EmbeddedData2.ReadInt32(27016));
            markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            markLabel.Size = new Size(EmbeddedData2.ReadInt32(27020), EmbeddedData2.ReadInt32(27024));
            markLabel.StyleController = LabelStyleController2;
            markLabel.TabIndex = EmbeddedData2.ReadInt32(27028);
            markLabel.Text = ResourceDataReader.ReadPackedString(38596);
            // 
            // collapseButton
            // 
            collapseButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(27032);
            collapseButton.ImageOptions.Image = ToolbarImages.Collassa;
            collapseButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(27036);
            collapseButton.Location = new Point(EmbeddedData2.ReadInt32(27040), EmbeddedData2.ReadInt32(27044));
            collapseButton.Name = ResourceDataReader.ReadPackedString(33599);
            collapseButton.Size = new Size(EmbeddedData2.ReadInt32(27048), EmbeddedData2.ReadInt32(27052));
            collapseButton.StyleController = FieldStyleController;
            collapseButton.TabIndex = EmbeddedData2.ReadInt32(27056);
            collapseButton.ToolTip = ResourceDataReader.ReadPackedString(33622);
            collapseButton.Click += collapseButton_Click;
            // 
            // expandButton
            // 
            expandButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(27060);
            expandButton.ImageOptions.Image = ToolbarImages.Espandi;
            expandButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(27064);
            expandButton.Location = new Point(EmbeddedData2.ReadInt32(27068), EmbeddedData2.ReadInt32(27072));
            expandButton.Name = ResourceDataReader.ReadPackedString(33661);
            expandButton.Size = new Size(EmbeddedData2.ReadInt32(27076), EmbeddedData2.ReadInt32(27080));
            expandButton.StyleController = FieldStyleController;
            expandButton.TabIndex = EmbeddedData2.ReadInt32(27084);
            expandButton.ToolTip = ResourceDataReader.ReadPackedString(33682);
            expandButton.Click += expandButton_Click;
            // 
            // btDuplica
            // 
            btDuplica.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(27088);
            btDuplica.ImageOptions.Image = ToolbarImages.Duplica;
            btDuplica.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(27092);
            btDuplica.Location = new Point(EmbeddedData2.ReadInt32(27096), EmbeddedData2.ReadInt32(27100));
            btDuplica.Name = ResourceDataReader.ReadPackedString(14675);
            btDuplica.Size = new Size(EmbeddedData2.ReadInt32(27104), EmbeddedData2.ReadInt32(27108));
            btDuplica.TabIndex = EmbeddedData2.ReadInt32(27112);
            btDuplica.ToolTip = ResourceDataReader.ReadPackedString(38633);
            btDuplica.Click += OnApplyClick;
            // 
            // btAdd
            // 
            btAdd.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(27116);
            btAdd.ImageOptions.Image = ToolbarImages.Plus;
            btAdd.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(27120);
            btAdd.Location = new Point(EmbeddedData2.ReadInt32(27124), EmbeddedData2.ReadInt32(27128));
            btAdd.Name = ResourceDataReader.ReadPackedString(38738);
            btAdd.Size = new Size(EmbeddedData2.ReadInt32(27132), EmbeddedData2.ReadInt32(27136));
            btAdd.TabIndex = EmbeddedData2.ReadInt32(27140);
            btAdd.ToolTip = ResourceDataReader.ReadPackedString(38761);
            btAdd.Click += btAdd_Click;
            // 
            // btWizard
            // 
            btWizard.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(27144);
            btWizard.ImageOptions.Image = ImageResources3.Wizard;
            btWizard.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(27148);
            btWizard.Location = new Point(EmbeddedData2.ReadInt32(27152), EmbeddedData2.ReadInt32(27156));
            btWizard.Name = ResourceDataReader.ReadPackedString(38868);
            btWizard.Size = new Size(EmbeddedData2.ReadInt32(27160), EmbeddedData2.ReadInt32(27164));
            btWizard.TabIndex = EmbeddedData2.ReadInt32(27168);
            btWizard.ToolTip = ResourceDataReader.ReadPackedString(38893);
            btWizard.Click += btWizard_Click;
            // 
            // btDelete
            // 
            btDelete.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(27172);
            btDelete.ImageOptions.Image = ToolbarImages.Minus;
            btDelete.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(27176);
            btDelete.Location = new Point(EmbeddedData2.ReadInt32(27180), EmbeddedData2.ReadInt32(27184));
            btDelete.Name = ResourceDataReader.ReadPackedString(38996);
            btDelete.Size = new Size(EmbeddedData2.ReadInt32(27188), EmbeddedData2.ReadInt32(27192));
            btDelete.TabIndex = EmbeddedData2.ReadInt32(27196);
            btDelete.ToolTip = ResourceDataReader.ReadPackedString(39017);
            btDelete.Click += btDelete_Click;
            // 
            // activeTree
            // 
            activeTree.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(27200);
            activeTree.Appearance.CustomizationFormHint.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27204), (FontStyle)EmbeddedData2.ReadInt32(27208), (GraphicsUnit)EmbeddedData2.ReadInt32(27212), (byte)EmbeddedData2.ReadInt32(27216));
            activeTree.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(27220) != 0;
            activeTree.Appearance.Empty.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27224), (FontStyle)EmbeddedData2.ReadInt32(27228), (GraphicsUnit)EmbeddedData2.ReadInt32(27232), (byte)EmbeddedData2.ReadInt32(27236));
            activeTree.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(27240) != 0;
            activeTree.Appearance.EvenRow.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27244), (FontStyle)EmbeddedData2.ReadInt32(27248), (GraphicsUnit)EmbeddedData2.ReadInt32(27252), (byte)EmbeddedData2.ReadInt32(27256));
            activeTree.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(27260) != 0;
            activeTree.Appearance.FilterPanel.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27264), (FontStyle)EmbeddedData2.ReadInt32(27268), (GraphicsUnit)EmbeddedData2.ReadInt32(27272), (byte)EmbeddedData2.ReadInt32(27276));
            activeTree.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(27280) != 0;
            activeTree.Appearance.FixedLine.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27284), (FontStyle)EmbeddedData2.ReadInt32(27288), (GraphicsUnit)EmbeddedData2.ReadInt32(27292), (byte)EmbeddedData2.ReadInt32(27296));
            activeTree.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(27300) != 0;
            activeTree.Appearance.FocusedCell.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27304), (FontStyle)EmbeddedData2.ReadInt32(27308), (GraphicsUnit)EmbeddedData2.ReadInt32(27312), (byte)EmbeddedData2.ReadInt32(27316));
            activeTree.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(27320) != 0;
            activeTree.Appearance.FocusedRow.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27324), (FontStyle)EmbeddedData2.ReadInt32(27328), (GraphicsUnit)EmbeddedData2.ReadInt32(27332), (byte)EmbeddedData2.ReadInt32(27336));
            activeTree.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(27340) != 0;
            activeTree.Appearance.FooterPanel.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27344), (FontStyle)EmbeddedData2.ReadInt32(27348), (GraphicsUnit)EmbeddedData2.ReadInt32(27352), (byte)EmbeddedData2.ReadInt32(27356));
            activeTree.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(27360) != 0;
            activeTree.Appearance.GroupButton.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27364), (FontStyle)EmbeddedData2.ReadInt32(27368), (GraphicsUnit)EmbeddedData2.ReadInt32(27372), (byte)EmbeddedData2.ReadInt32(27376));
            activeTree.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(27380) != 0;
            activeTree.Appearance.GroupFooter.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27384), (FontStyle)EmbeddedData2.ReadInt32(27388), (GraphicsUnit)EmbeddedData2.ReadInt32(27392), (byte)EmbeddedData2.ReadInt32(27396));
            activeTree.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(27400) != 0;
            activeTree.Appearance.HeaderPanel.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27404), (FontStyle)EmbeddedData2.ReadInt32(27408), (GraphicsUnit)EmbeddedData2.ReadInt32(27412), (byte)EmbeddedData2.ReadInt32(27416));
            activeTree.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(27420) != 0;
            activeTree.Appearance.HideSelectionRow.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27424), (FontStyle)EmbeddedData2.ReadInt32(27428), (GraphicsUnit)EmbeddedData2.ReadInt32(27432), (byte)EmbeddedData2.ReadInt32(27436));
            activeTree.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(27440) != 0;
            activeTree.Appearance.HorzLine.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27444), (FontStyle)EmbeddedData2.ReadInt32(27448), (GraphicsUnit)EmbeddedData2.ReadInt32(27452), (byte)EmbeddedData2.ReadInt32(27456));
            activeTree.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(27460) != 0;
            activeTree.Appearance.OddRow.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27464), (FontStyle)EmbeddedData2.ReadInt32(27468), (GraphicsUnit)EmbeddedData2.ReadInt32(27472), (byte)EmbeddedData2.ReadInt32(27476));
            activeTree.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(27480) != 0;
            activeTree.Appearance.Preview.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27484), (FontStyle)EmbeddedData2.ReadInt32(27488), (GraphicsUnit)EmbeddedData2.ReadInt32(27492), (byte)EmbeddedData2.ReadInt32(27496));
            activeTree.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(27500) != 0;
            activeTree.Appearance.Row.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27504), (FontStyle)EmbeddedData2.ReadInt32(27508), (GraphicsUnit)EmbeddedData2.ReadInt32(27512), (byte)EmbeddedData2.ReadInt32(27516));
            activeTree.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(27520) != 0;
            activeTree.Appearance.SelectedRow.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27524), (FontStyle)EmbeddedData2.ReadInt32(27528), (GraphicsUnit)EmbeddedData2.ReadInt32(27532), (byte)EmbeddedData2.ReadInt32(27536));
            activeTree.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(27540) != 0;
            activeTree.Appearance.TreeLine.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27544), (FontStyle)EmbeddedData2.ReadInt32(27548), (GraphicsUnit)EmbeddedData2.ReadInt32(27552), (byte)EmbeddedData2.ReadInt32(27556));
            activeTree.Appearance.TreeLine.Options.UseFont = EmbeddedData2.ReadInt32(27560) != 0;
            activeTree.Appearance.VertLine.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(27564), (FontStyle)EmbeddedData2.ReadInt32(27568), (GraphicsUnit)EmbeddedData2.ReadInt32(27572), (byte)EmbeddedData2.ReadInt32(27576));
            activeTree.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(27580) != 0;
            activeTree.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(27584);
            TreeListColumn[] treeColumns = new TreeListColumn[EmbeddedData2.ReadInt32(27588)];
            treeColumns[EmbeddedData2.ReadInt32(27592)] = tcNome;
            treeColumns[EmbeddedData2.ReadInt32(27596)] = tcTv;
            treeColumns[EmbeddedData2.ReadInt32(27600)] = tcPrese;
            treeColumns[EmbeddedData2.ReadInt32(27604)] = tcUi;
            treeColumns[EmbeddedData2.ReadInt32(27608)] = tcNumber1;
            treeColumns[EmbeddedData2.ReadInt32(27612)] = tcNumber2;
            treeColumns[EmbeddedData2.ReadInt32(27616)] = tcNumber3;
            activeTree.Columns.AddRange(treeColumns);
            activeTree.DataSource = null;
            activeTree.Location = new Point(EmbeddedData2.ReadInt32(27620), EmbeddedData2.ReadInt32(27624));
            activeTree.Name = ResourceDataReader.ReadPackedString(33723);
            activeTree.OptionsBehavior.EditorShowMode = (TreeListEditorShowMode)EmbeddedData2.ReadInt32(27628);
            activeTree.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(27632) != 0;
            activeTree.OptionsView.FocusRectStyle = (DrawFocusRectStyle)EmbeddedData2.ReadInt32(27636);
            activeTree.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(27640) != 0;
            RepositoryItem[] treeRepositoryItems = new RepositoryItem[EmbeddedData2.ReadInt32(27644)];
            treeRepositoryItems[EmbeddedData2.ReadInt32(27648)] = riSpinNumber;
            treeRepositoryItems[EmbeddedData2.ReadInt32(27652)] = riSpin2;
            treeRepositoryItems[EmbeddedData2.ReadInt32(27656)] = riSpin3;
            treeRepositoryItems[EmbeddedData2.ReadInt32(27660)] = riSpin4;
            treeRepositoryItems[EmbeddedData2.ReadInt32(27664)] = riSpinCount;
            treeRepositoryItems[EmbeddedData2.ReadInt32(27668)] = riSpinUnits;
            activeTree.RepositoryItems.AddRange(treeRepositoryItems);
            activeTree.SelectImageList = treeImages;
            activeTree.ShowButtonMode = (ShowButtonModeEnum)EmbeddedData2.ReadInt32(27672);
            activeTree.Size = new Size(EmbeddedData2.ReadInt32(27676), EmbeddedData2.ReadInt32(27680));
            activeTree.TabIndex = EmbeddedData2.ReadInt32(27684);
            activeTree.FocusedNodeChanged += edificioTreeList_FocusedNodeChanged;
            activeTree.CustomDrawNodeCell += edificioTreeList_CustomDrawNodeCell;
            activeTree.ShowingEditor += edificioTreeList_ShowingEditor;
            // 
            // tcNome
            // 
            tcNome.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(27688) != 0;
            tcNome.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(27692);
            tcNome.Caption = ResourceDataReader.ReadPackedString(11732);
            tcNome.FieldName = ResourceDataReader.ReadPackedString(10490);
            tcNome.MinWidth = EmbeddedData2.ReadInt32(27696);
            tcNome.Name = ResourceDataReader.ReadPackedString(33740);
            tcNome.OptionsColumn.AllowMove = EmbeddedData2.ReadInt32(27700) != 0;
            tcNome.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(27704) != 0;
            tcNome.OptionsColumn.AllowSort = EmbeddedData2.ReadInt32(27708) != 0;
            tcNome.Visible = EmbeddedData2.ReadInt32(27712) != 0;
            tcNome.VisibleIndex = EmbeddedData2.ReadInt32(27716);
            tcNome.Width = EmbeddedData2.ReadInt32(27720);
            // 
            // tcTv
            // 
            tcTv.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(27724) != 0;
            tcTv.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(27728);
            tcTv.Caption = ResourceDataReader.ReadPackedString(28542);
            tcTv.ColumnEdit = riSpinCount;
            tcTv.FieldName = ResourceDataReader.ReadPackedString(39149);
            tcTv.MinWidth = EmbeddedData2.ReadInt32(27732);
            tcTv.Name = ResourceDataReader.ReadPackedString(39170);
            tcTv.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(27736) != 0;
            tcTv.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(27740) != 0;
            tcTv.ToolTip = ResourceDataReader.ReadPackedString(39197);
            tcTv.Visible = EmbeddedData2.ReadInt32(27744) != 0;
            tcTv.VisibleIndex = EmbeddedData2.ReadInt32(27748);
            tcTv.Width = EmbeddedData2.ReadInt32(27752);
            // 
            // riSpinCount
            // 
            riSpinCount.AutoHeight = EmbeddedData2.ReadInt32(27756) != 0;
            riSpinCount.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            riSpinCount.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(27760) != 0;
            riSpinCount.MaxLength = EmbeddedData2.ReadInt32(27764);
            riSpinCount.Name = ResourceDataReader.ReadPackedString(39262);
            // 
            // tcPrese
            // 
            tcPrese.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(27768) != 0;
            tcPrese.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(27772);
            tcPrese.Caption = ResourceDataReader.ReadPackedString(28542);
            tcPrese.ColumnEdit = riSpinCount;
            tcPrese.FieldName = ResourceDataReader.ReadPackedString(39285);
            tcPrese.MinWidth = EmbeddedData2.ReadInt32(27776);
            tcPrese.Name = ResourceDataReader.ReadPackedString(39312);
            tcPrese.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(27780) != 0;
            tcPrese.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(27784) != 0;
            tcPrese.ToolTip = ResourceDataReader.ReadPackedString(39197);
            tcPrese.Visible = EmbeddedData2.ReadInt32(27788) != 0;
            tcPrese.VisibleIndex = EmbeddedData2.ReadInt32(27792);
            tcPrese.Width = EmbeddedData2.ReadInt32(27796);
            // 
            // tcUi
            // 
            tcUi.Caption = ResourceDataReader.ReadPackedString(39345);
            tcUi.ColumnEdit = riSpinUnits;
            tcUi.FieldName = ResourceDataReader.ReadPackedString(39366);
            tcUi.MinWidth = EmbeddedData2.ReadInt32(27800);
            tcUi.Name = ResourceDataReader.ReadPackedString(39385);
            tcUi.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(27804) != 0;
            tcUi.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(27808) != 0;
            tcUi.ToolTip = ResourceDataReader.ReadPackedString(39410);
            tcUi.Visible = EmbeddedData2.ReadInt32(27812) != 0;
            tcUi.VisibleIndex = EmbeddedData2.ReadInt32(27816);
            tcUi.Width = EmbeddedData2.ReadInt32(27820);
            // 
            // riSpinUnits
            // 
            riSpinUnits.AutoHeight = EmbeddedData2.ReadInt32(27824) != 0;
            EditorButton[] unitsButtons = new EditorButton[EmbeddedData2.ReadInt32(27828)];
            unitsButtons[EmbeddedData2.ReadInt32(27832)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(27836));
            riSpinUnits.Buttons.AddRange(unitsButtons);
            int[] unitsMax = new int[EmbeddedData2.ReadInt32(27840)];
            unitsMax[EmbeddedData2.ReadInt32(27844)] = EmbeddedData2.ReadInt32(27848);
            riSpinUnits.MaxValue = new decimal(unitsMax);
            int[] unitsMin = new int[EmbeddedData2.ReadInt32(27852)];
            unitsMin[EmbeddedData2.ReadInt32(27856)] = EmbeddedData2.ReadInt32(27860);
            riSpinUnits.MinValue = new decimal(unitsMin);
            riSpinUnits.Name = ResourceDataReader.ReadPackedString(39487);
            // 
            // tcNumber1
            // 
            tcNumber1.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(27864) != 0;
            tcNumber1.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(27868);
            tcNumber1.Caption = ResourceDataReader.ReadPackedString(39512);
            tcNumber1.ColumnEdit = riSpinNumber;
            tcNumber1.FieldName = ResourceDataReader.ReadPackedString(39541);
            tcNumber1.MinWidth = EmbeddedData2.ReadInt32(27872);
            tcNumber1.Name = ResourceDataReader.ReadPackedString(39574);
            tcNumber1.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(27876) != 0;
            tcNumber1.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(27880) != 0;
            tcNumber1.ToolTip = ResourceDataReader.ReadPackedString(39591);
            tcNumber1.Visible = EmbeddedData2.ReadInt32(27884) != 0;
            tcNumber1.VisibleIndex = EmbeddedData2.ReadInt32(27888);
            tcNumber1.Width = EmbeddedData2.ReadInt32(27892);
            // 
            // riSpinNumber
            // 
            riSpinNumber.AutoHeight = EmbeddedData2.ReadInt32(27896) != 0;
            riSpinNumber.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            riSpinNumber.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(27900) != 0;
            int[] numberMax = new int[EmbeddedData2.ReadInt32(27904)];
            numberMax[EmbeddedData2.ReadInt32(27908)] = EmbeddedData2.ReadInt32(27912);
            riSpinNumber.MaxValue = new decimal(numberMax);
            riSpinNumber.Name = ResourceDataReader.ReadPackedString(39634);
            // 
            // tcNumber2
            // 
            tcNumber2.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(27916) != 0;
            tcNumber2.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(27920);
            tcNumber2.Caption = ResourceDataReader.ReadPackedString(39663);
            tcNumber2.ColumnEdit = riSpinNumber;
            tcNumber2.FieldName = ResourceDataReader.ReadPackedString(39682);
            tcNumber2.MinWidth = EmbeddedData2.ReadInt32(27924);
            tcNumber2.Name = ResourceDataReader.ReadPackedString(39711);
            tcNumber2.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(27928) != 0;
            tcNumber2.ToolTip = ResourceDataReader.ReadPackedString(39724);
            tcNumber2.Visible = EmbeddedData2.ReadInt32(27932) != 0;
            tcNumber2.VisibleIndex = EmbeddedData2.ReadInt32(27936);
            tcNumber2.Width = EmbeddedData2.ReadInt32(27940);
            // 
            // tcNumber3
            // 
            tcNumber3.AppearanceHeader.Options.UseTextOptions = EmbeddedData2.ReadInt32(27944) != 0;
            tcNumber3.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(27948);
            tcNumber3.Caption = ResourceDataReader.ReadPackedString(39757);
            tcNumber3.ColumnEdit = riSpinNumber;
            tcNumber3.FieldName = ResourceDataReader.ReadPackedString(39774);
            tcNumber3.MinWidth = EmbeddedData2.ReadInt32(27952);
            tcNumber3.Name = ResourceDataReader.ReadPackedString(39801);
            tcNumber3.OptionsColumn.AllowSize = EmbeddedData2.ReadInt32(27956) != 0;
            tcNumber3.OptionsColumn.FixedWidth = EmbeddedData2.ReadInt32(27960) != 0;
            tcNumber3.ToolTip = ResourceDataReader.ReadPackedString(39812);
            tcNumber3.Visible = EmbeddedData2.ReadInt32(27964) != 0;
            tcNumber3.VisibleIndex = EmbeddedData2.ReadInt32(27968);
            tcNumber3.Width = EmbeddedData2.ReadInt32(27972);
            // 
            // riSpin2
            // 
            riSpin2.AutoHeight = EmbeddedData2.ReadInt32(27976) != 0;
            riSpin2.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            riSpin2.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(27980) != 0;
            int[] spin2Max = new int[EmbeddedData2.ReadInt32(27984)];
            spin2Max[EmbeddedData2.ReadInt32(27988)] = EmbeddedData2.ReadInt32(27992);
            riSpin2.MaxValue = new decimal(spin2Max);
            riSpin2.Name = ResourceDataReader.ReadPackedString(39843);
            // 
            // riSpin3
            // 
            riSpin3.AutoHeight = EmbeddedData2.ReadInt32(27996) != 0;
            riSpin3.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            riSpin3.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(28000) != 0;
            int[] spin3Max = new int[EmbeddedData2.ReadInt32(28004)];
            spin3Max[EmbeddedData2.ReadInt32(28008)] = EmbeddedData2.ReadInt32(28012);
            riSpin3.MaxValue = new decimal(spin3Max);
            int[] spin3Min = new int[EmbeddedData2.ReadInt32(28016)];
            spin3Min[EmbeddedData2.ReadInt32(28020)] = EmbeddedData2.ReadInt32(28024);
            riSpin3.MinValue = new decimal(spin3Min);
            riSpin3.Name = ResourceDataReader.ReadPackedString(39878);
            // 
            // riSpin4
            // 
            riSpin4.AutoHeight = EmbeddedData2.ReadInt32(28028) != 0;
            riSpin4.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            riSpin4.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(28032) != 0;
            int[] spin4Max = new int[EmbeddedData2.ReadInt32(28036)];
            spin4Max[EmbeddedData2.ReadInt32(28040)] = EmbeddedData2.ReadInt32(28044);
            riSpin4.MaxValue = new decimal(spin4Max);
            int[] spin4Min = new int[EmbeddedData2.ReadInt32(28048)];
            spin4Min[EmbeddedData2.ReadInt32(28052)] = EmbeddedData2.ReadInt32(28056);
            riSpin4.MinValue = new decimal(spin4Min);
            riSpin4.Name = ResourceDataReader.ReadPackedString(39917);
            // 
            // treeImages
            // 
            treeImages.ColorDepth = (ColorDepth)EmbeddedData2.ReadInt32(28060);
            treeImages.ImageSize = new Size(EmbeddedData2.ReadInt32(28064), EmbeddedData2.ReadInt32(28068));
            treeImages.TransparentColor = Color.Transparent;
            // 
            // simpleButtonApply
            // 
            simpleButtonApply.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(28072);
            simpleButtonApply.ImageOptions.Image = (Image)resources.GetObject(ResourceDataReader.ReadPackedString(39940));
            simpleButtonApply.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(28076);
            simpleButtonApply.Location = new Point(EmbeddedData2.ReadInt32(28080), EmbeddedData2.ReadInt32(28084));
            simpleButtonApply.Name = ResourceDataReader.ReadPackedString(40001);
            simpleButtonApply.Size = new Size(EmbeddedData2.ReadInt32(28088), EmbeddedData2.ReadInt32(28092));
            simpleButtonApply.StyleController = FieldStyleController;
            simpleButtonApply.TabIndex = EmbeddedData2.ReadInt32(28096);
            simpleButtonApply.ToolTip = ResourceDataReader.ReadPackedString(40024);
            simpleButtonApply.Click += simpleButtonApply_Click;
            // 
            // BuildingEditor
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(28100) != 0;
            AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(28104);
            Controls.Add(titledPanel);
            Name = ResourceDataReader.ReadPackedString(40083);
            Size = new Size(EmbeddedData2.ReadInt32(28108), EmbeddedData2.ReadInt32(28112));
            ((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
            ((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)titledPanel).EndInit();
            titledPanel.ResumeLayout(EmbeddedData2.ReadInt32(28116) != 0);
            ((System.ComponentModel.ISupportInitialize)cbTipoEdificio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)activeTree).EndInit();
            ((System.ComponentModel.ISupportInitialize)riSpinCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)riSpinUnits).EndInit();
            ((System.ComponentModel.ISupportInitialize)riSpinNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)riSpin2).EndInit();
            ((System.ComponentModel.ISupportInitialize)riSpin3).EndInit();
            ((System.ComponentModel.ISupportInitialize)riSpin4).EndInit();
            ResumeLayout(EmbeddedData2.ReadInt32(28120) != 0);
        }
    }
}

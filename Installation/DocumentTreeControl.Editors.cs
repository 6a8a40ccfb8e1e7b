/*
 * Chooses, builds and shows an editor for the object behind a tree node, and handles nodes dragged
 * in from another tree. CreateEditor maps the runtime type of a node's tag to a workspace type
 * name and asks editorFactory for the control. ShowItem runs when a node is about to take focus:
 * it adds that control to bottomPanel once, wires its events, loads it with the active document
 * and the tag, and records it as currentEditor. The drag handlers set the drop effects and decide
 * which nodes may be dragged. A drop from another tree copies a LegalEntity, TechnicianProfile or
 * InstallationData into Documento, then focuses or refreshes the node that shows it, working
 * through the same currentEditor that ShowItem maintains.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using System.Diagnostics;
#endregion

namespace Installation
{
    public partial class DocumentTreeControl : DevExpress.XtraEditors.XtraUserControl, ILabelProvider, IDocumentContainer
    {
        #region Private Methods

        #region Gestione Impianto

        private BaseListControl CreateEditor(object sender)
        {
            // Stays null when the sender matches none of the listed types, so the method then
            // returns null.
            DevExpress.XtraEditors.XtraUserControl activeControl = null;
            if (sender is Document)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(PlantView).AssemblyQualifiedName);
            }
            else if (sender is LegalEntity)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(CustomerForm).AssemblyQualifiedName);
            }
            else if (sender is TechnicianProfile)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(RecordEditorForm).AssemblyQualifiedName);
            }

            // This chain is a separate if, not an else of the one above, so a sender that matched
            // there and also matches a type here ends up with the control from this chain.
            if (sender is InstallationData)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(InstallationDataPanel).AssemblyQualifiedName);
            }
            else if (sender is Plant)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(NetworkDesignerControl).AssemblyQualifiedName);
            }
            else if (sender is InstallationModel)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(BuildingSummaryControl).AssemblyQualifiedName);
            }
            else if (sender is TubeDataSet)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(PlantImportForm).AssemblyQualifiedName);
            }
            else if (sender is PrintSet)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(PlantView2).AssemblyQualifiedName);
            }
            else if (sender is PrintJob)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentPrintForm).AssemblyQualifiedName);
            }
            else if (sender is EstimateDocument)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(EstimateEditor).AssemblyQualifiedName);
            }
            else if (sender is AccessorySupport)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(EstimateForm).AssemblyQualifiedName);
            }
            else if (sender is CatalogDocument)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(ArchiveView).AssemblyQualifiedName);
            }
            else if (sender is List<AmplifierSettings2>)
            {
                // Removing the handler before adding it leaves exactly one subscription, even if
                // the factory hands back an instance that is already wired. List selections are
                // routed to OnNodeObjectSelected.
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl2).AssemblyQualifiedName);
                (activeControl as DocumentListControl2).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl2).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<TvAmplifier>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl10).AssemblyQualifiedName);
                (activeControl as DocumentListControl10).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl10).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<Antenna>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl11).AssemblyQualifiedName);
                (activeControl as DocumentListControl11).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl11).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<Cable>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListView2).AssemblyQualifiedName);
                (activeControl as DocumentListView2).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListView2).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<CentralinoData>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(ListingControl2).AssemblyQualifiedName);
                (activeControl as ListingControl2).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as ListingControl2).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<SplitterSettings>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl7).AssemblyQualifiedName);
                (activeControl as DocumentListControl7).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl7).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<SplitterUnit>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl).AssemblyQualifiedName);
                (activeControl as DocumentListControl).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<LnbSettings>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl9).AssemblyQualifiedName);
                (activeControl as DocumentListControl9).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl9).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<PassageLossUnit>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl5).AssemblyQualifiedName);
                (activeControl as DocumentListControl5).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl5).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<AntennaSpec>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListView4).AssemblyQualifiedName);
                (activeControl as DocumentListView4).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListView4).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<ConnectionPort>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListView3).AssemblyQualifiedName);
                (activeControl as DocumentListView3).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListView3).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<Switch>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl6).AssemblyQualifiedName);
                (activeControl as DocumentListControl6).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl6).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<OpticalDerivator>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl8).AssemblyQualifiedName);
                (activeControl as DocumentListControl8).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl8).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<OpticalDivider>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListView).AssemblyQualifiedName);
                (activeControl as DocumentListView).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListView).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<OpticalEquipment>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl3).AssemblyQualifiedName);
                (activeControl as DocumentListControl3).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl3).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<ConverterItem>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(ListingControl).AssemblyQualifiedName);
                (activeControl as ListingControl).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as ListingControl).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<OpticalPowerSupply>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(DocumentListControl4).AssemblyQualifiedName);
                (activeControl as DocumentListControl4).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as DocumentListControl4).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<OpticalFiber>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(ElencoControl).AssemblyQualifiedName);
                (activeControl as ElencoControl).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as ElencoControl).ObjectSelected += OnNodeObjectSelected;
            }
            else if (sender is List<Accessory>)
            {
                activeControl = editorFactory.CreateWorkspace(typeof(PageListControl).AssemblyQualifiedName);
                (activeControl as PageListControl).ObjectSelected -= OnNodeObjectSelected;
                (activeControl as PageListControl).ObjectSelected += OnNodeObjectSelected;
            }

            // The as cast gives null when the workspace is not a BaseListControl, and ShowItem
            // then skips all display work.
            return activeControl as BaseListControl;
        }

        private Boolean ShowItem(object sender)
        {
            Cursor = Cursors.WaitCursor;

            // HasEditor gates the whole method, and its result is what gets returned. True is
            // still returned when CreateEditor yields null, so focus is allowed even though no
            // editor changes.
            bool bRet = HasEditor();

            if (bRet)
            {
                BaseListControl activeControl = this.CreateEditor(sender);

                if (activeControl != null)
                {
                    // Wiring happens only when the control is first added to the panel. A reused
                    // control keeps its earlier subscriptions, so its events are not handled
                    // twice.
                    if (!this.bottomPanel.Controls.Contains(activeControl))
                    {
                        this.bottomPanel.Controls.Add(activeControl);
                        activeControl.DocumentModified += OnTreeAction;

                        // Only one of the two extra events is wired, because a ReportGridView is
                        // checked first and the InstallationDataPanel case sits in the else
                        // branch.
                        ReportGridView reportView = activeControl as ReportGridView;
                        if (reportView != null)
                        {
                            reportView.FocusNodeRequested += OnFocusNodeRequested;
                        }
                        else
                        {
                            InstallationDataPanel dataPanel = activeControl as InstallationDataPanel;
                            if (dataPanel != null)
                            {
                                dataPanel.RefreshRequested += OnRefreshRequested;
                            }
                        }
                    }
                    // Runs on every show, not just the first, so a reused editor is reloaded with
                    // the current document (cast to CountryVersion) and the newly selected object.
                    activeControl.SetData((CountryVersion)activeDocManager.Documento, sender);
                    // Raises DocumentModified with a flag read from embedded data rather than a
                    // value computed here.
                    OnDocumentModified(new ChangedEventArgs(EmbeddedData2.ReadInt32(11980) != 0));

                    // A print form gets this control as its exporter, and it gets it again on
                    // every show.
                    DocumentPrintForm printForm = activeControl as DocumentPrintForm;
                    if (printForm != null)
                    {
                        printForm.SetExporter(this);
                    }

                    // The new editor's Enabled and Visible values come from stored flags.
                    // BringToFront then stacks it above the other editors already in bottomPanel.
                    activeControl.Enabled = EmbeddedData2.ReadInt32(11984) != 0;
                    activeControl.Visible = EmbeddedData2.ReadInt32(11988) != 0;
                    activeControl.BringToFront();

                    // The previous editor is changed only when it differs from the new one.
                    // Showing the same editor again does not apply the outgoing flags to it.
                    if (this.currentEditor != null && this.currentEditor != activeControl)
                    {
                        this.currentEditor.Enabled = EmbeddedData2.ReadInt32(11992) != 0;
                        this.currentEditor.Visible = EmbeddedData2.ReadInt32(11996) != 0;
                    }
                    this.currentEditor = activeControl;
                    // EditorChanged is raised after currentEditor is assigned, so listeners see
                    // the new editor.
                    OnEditorChanged(new ItemEventArgs(this.currentEditor));

                    // Focus goes back to the tree after the editor is shown. The result of Focus
                    // is not used.
                    bool focused = treeList.Focus();
                }
            }

            // Restores the cursor on every path that returns normally, including when HasEditor is
            // false.
            this.Cursor = Cursors.Default;
            return bRet;
        }

        private void OnTreeMouseDown(object sender, MouseEventArgs e)
        {
            // The click position is checked against treeList's client area, but the hit test is
            // done on dataTree.
            Rectangle cltRect = treeList.ClientRectangle;
            if (cltRect.Contains(e.X, e.Y))
            {
                TreeListHitInfo hitinfo = this.dataTree.CalcHitInfo(e.Location);
                // Clicks that hit no node, such as empty space or headers, change nothing.
                if (hitinfo.Node == null)
                    return;

                // MouseButtons is a bit set, so the pressed button is ANDed with a stored mask.
                // Only buttons in that mask move the focus.
                if (((int)e.Button & EmbeddedData2.ReadInt32(12000)) != 0)
                {
                    // Setting FocusedNode starts a focus change on the tree rather than calling
                    // ShowItem directly.
                    this.treeList.FocusedNode = hitinfo.Node;
                }
            }
        }

        private void OnBeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (e.Node != null)
            {
                // The node's Tag is the object whose type picks the editor. Whether focus is
                // allowed depends on ShowItem's result, so focus is refused when HasEditor is
                // false.
                e.CanFocus = ShowItem(e.Node.Tag);
            }
        }

        private void OnTreeDragOver(object sender, DragEventArgs e)
        {
            // The drop effect depends only on whether the dragged payload carries a TreeListNode.
            if (e.Data.GetDataPresent(typeof(TreeListNode)))
            {
                e.Effect = (DragDropEffects)EmbeddedData2.ReadInt32(12008);
            }
            else
            {
                e.Effect = (DragDropEffects)EmbeddedData2.ReadInt32(12012);
            }
        }

        private void OnNodeDragEnter(object sender, DragEventArgs e)
        {
            TreeListNode source = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            // A node coming from a different tree gets one effect. A node from this tree, or a
            // payload with no node, gets the other.
            if (source != null && source.TreeList != this.treeList)
            {
                e.Effect = (DragDropEffects)EmbeddedData2.ReadInt32(12020);
            }
            else
            {
                e.Effect = (DragDropEffects)EmbeddedData2.ReadInt32(12016);
            }
        }

        private void OnBeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            if (HasEditor())
            {
                // The drag right is read from a node column named by a packed resource string and
                // cast to bool. When HasEditor is false, CanDrag keeps its default value.
                e.CanDrag = (bool)e.Node.GetValue(ResourceDataReader.ReadPackedString(23611));
            }
        }

        private void OnCalcDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            // Every dragged node uses the same image index, read from embedded data.
            e.ImageIndex = EmbeddedData2.ReadInt32(12004);
        }

        private void OnTreeDragDrop(object sender, DragEventArgs e)
        {
            TreeListNode source = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            if (source != null)
            {
                // Drops that come from this same tree are ignored, so only nodes from another tree
                // are imported.
                if (source.TreeList != this.treeList)
                {
                    object sourceTag = source.Tag;
                    this.Cursor = Cursors.WaitCursor;
                    // featureEnabled holds one stored value while the copy and refocus run, and is
                    // set to another stored value once they finish.
                    featureEnabled = EmbeddedData2.ReadInt32(12024) != 0;

                    object targetEntity = null;
                    if (sourceTag is LegalEntity)
                    {
                        LegalEntity committente = sourceTag as LegalEntity;
                        // CopyFrom fills the member the document already owns instead of replacing
                        // it. Because of that, nodeBuilder.FindNode can still locate the tree node
                        // that displays it.
                        Documento.Committente.CopyFrom(committente);
                        targetEntity = Documento.Committente;
                    }
                    else if (sourceTag is TechnicianProfile)
                    {
                        TechnicianProfile tecnico = sourceTag as TechnicianProfile;
                        Documento.Tecnico.CopyFrom(tecnico);
                        targetEntity = Documento.Tecnico;
                    }
                    else if (sourceTag is InstallationData)
                    {
                        InstallationData datiImpianto = sourceTag as InstallationData;
                        Documento.DatiImpianto.CopyFrom(datiImpianto);
                        targetEntity = Documento.DatiImpianto;
                    }

                    // For any other tag type nothing is copied or focused, but the featureEnabled,
                    // IsModified and cursor updates after this block still run.
                    if (targetEntity != null)
                    {
                        TreeListNode targetNode = nodeBuilder.FindNode(targetEntity);
                        if (targetNode != null)
                        {
                            // When the target node already has focus, no focus change happens, so
                            // the current editor is reloaded directly with the single-argument
                            // SetData and then redrawn. Otherwise, focusing the node sends it
                            // through the normal editor display.
                            if (treeList.FocusedNode == targetNode)
                            {
                                currentEditor.SetData(targetEntity);
                                currentEditor.RefreshView();
                            }
                            else
                            {
                                treeList.FocusedNode = targetNode;
                            }
                        }
                    }

                    featureEnabled = EmbeddedData2.ReadInt32(12028) != 0;
                    // Documento's modified state is set from a stored flag instead of being
                    // derived from the copy.
                    Documento.IsModified = EmbeddedData2.ReadInt32(12032) != 0;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Event handlers for the document tree control. They switch between two tree views: infoTree fed
 * by secondaryDocManager through infoTreeAdapter, and dataTree fed by primaryDocManager through
 * dataTreeAdapter. The shared triple activeDocManager, treeList and nodeBuilder must always be
 * reassigned together so that later calls act on one consistent tree. View-mode changes rebuild
 * the trees, and tab changes and item selections retarget the triple and show the matching editor.
 * GetNodiInfo maps an element to its list node, and GetLabel exports the plant drawing to a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Installation
{
    /// <summary>
    /// Control con le tree dei documenti e degli elementi dell'impianto
    /// </summary>
    public partial class DocumentTreeControl : DevExpress.XtraEditors.XtraUserControl, ILabelProvider, IDocumentContainer
    {
        #region Property

        /// <summary>
        /// Control di editing corrente
        /// </summary>
        public BaseListControl CurrentControl
        {
            get
            {
                // Exposes the currentEditor field directly; no editor is created or looked up
                // here.
                return currentEditor;
            }
        }

        #endregion

        #region IFormUserControl

        /// <summary>
        /// Ricostruisce le tree in base alla modalità corrente
        /// </summary>
        private void OnViewModeChanged(object sender, EventArgs e)
        {
            // A secondary manager selects archive mode, which builds infoTree and, for Cyvelia,
            // also dataTree. Without one, only the document tree in topPanel is built.
            if (secondaryDocManager != null)
            {
                // The triple is set before BuildArchiveTree, which takes no arguments. Here the
                // secondary manager fills infoTree.
                activeDocManager = secondaryDocManager;
                treeList = infoTree;
                nodeBuilder = infoTreeAdapter;
                BuildArchiveTree();

                if (VersionInfo.IsCyvelia)
                {
                    activeDocManager = primaryDocManager;
                    treeList = dataTree;
                    nodeBuilder = dataTreeAdapter;
                    // Detaches OnBeforeFocusNode from dataTree before it is rebuilt. The lines
                    // below attach it again.
                    treeList.BeforeFocusNode -= OnBeforeFocusNode;
                    BuildArchiveTree();
                }

                // At this point treeList is dataTree when IsCyvelia holds, and infoTree otherwise.
                // The handler goes on whichever tree was built last.
                treeList.BeforeFocusNode -= OnBeforeFocusNode;
                // Removing before adding leaves exactly one subscription, even when this method
                // runs more than once on the same tree.
                treeList.BeforeFocusNode += OnBeforeFocusNode;

                //Se la modalità è disabilitata = nascondo il tab
                infoTabPage.PageVisible = VersionInfo.IsCyvelia;
                // A nonzero embedded value shows the tab control and zero hides it.
                tabControl.Visible = EmbeddedData2.ReadInt32(12036) != 0;
                // Resets the triple to the infoTree side, which pairs with archiveTabPage, before
                // that page is selected. Selecting the page can raise SelectedPageChanging, and
                // that handler, when attached, assigns the same triple for archiveTabPage.
                activeDocManager = secondaryDocManager;
                treeList = infoTree;
                nodeBuilder = infoTreeAdapter;
                tabControl.SelectedTabPage = archiveTabPage;
                return;
            }

            // Document mode moves dataTree out of its current parent so that it ends up as a child
            // of topPanel whatever it was attached to before.
            treeList = dataTree;
            Control parent = treeList.Parent;
            if (parent != null)
            {
                parent.Controls.Remove(treeList);
            }

            if (!topPanel.Controls.Contains(treeList))
            {
                topPanel.Controls.Add(treeList);
            }

            // Puts dataTree on top of the z-order among topPanel's other children, so it is not
            // covered by them.
            treeList.BringToFront();
            activeDocManager = primaryDocManager;
            // Only the references change here. The control just moved into topPanel is dataTree,
            // which treeList already held before this assignment.
            treeList = dataTree;
            nodeBuilder = dataTreeAdapter;
            // Built only after the triple points at the primary manager and dataTree.
            BuildDocumentTree();
            // Tab control visibility in this mode comes from a different embedded value than in
            // archive mode.
            tabControl.Visible = EmbeddedData2.ReadInt32(12040) != 0;
        }

        /// <summary>
        /// Gestisce il tasto F1
        /// </summary>
        private void FormUserControl_HelpButtonClicked(object sender, HelpEventArgs e)
        {
            currentEditor.CallHelp();
        }

        /// <summary>
        /// Inoltra la modifica del documento
        /// </summary>
        private void OnEditorChanged(object sender, ChangedEventArgs e)
        {
            // Forwards the editor's change notification unchanged, with the same event args.
            OnDocumentModified(e);
        }

        #endregion
        #region Altri eventi

        /// <summary>
        /// Gestione cambio di tab
        /// </summary>
        private void OnTabPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Runs before the switch, and e.Page is the page about to be shown. The names cross:
            // archiveTabPage pairs with infoTree and the secondary manager, while infoTabPage
            // pairs with dataTree and the primary manager.
            if (e.Page == archiveTabPage)
            {
                // Without an editor the triple is left as it was, and the embedded value alone
                // decides whether the switch is cancelled.
                if (HasEditor())
                {
                    activeDocManager = secondaryDocManager;
                    nodeBuilder = infoTreeAdapter;
                    treeList = infoTree;
                    if (featureEnabled)
                    {
                        // Reports the node already focused in the newly active tree as the
                        // selection, then shows the editor for that node's Tag.
                        var n = treeList.FocusedNode;
                        OnSelectionChanged(new ItemEventArgs(n));
                        bool changed = ShowItem(n.Tag);
                    }
                }
                else
                {
                    // A nonzero value cancels the switch, which keeps the current page and the
                    // current triple.
                    e.Cancel = EmbeddedData2.ReadInt32(12044) != 0;
                }
            }
            else if (e.Page == infoTabPage)
            {
                activeDocManager = primaryDocManager;
                nodeBuilder = dataTreeAdapter;
                treeList = dataTree;
                if (featureEnabled)
                {
                    var n = treeList.FocusedNode;
                    OnSelectionChanged(new ItemEventArgs(n));
                    ShowItem(n.Tag);
                }
            }
        }

        /// <summary>
        /// Porta in primo piano il tab e seleziona l'elemento nel control corrispondente
        /// </summary>
        private void OnItemSelected(object sender, ItemEventArgs e)
        {
            // Detaching first keeps OnTabPageChanging from running for this programmatic switch.
            // Its infoTabPage branch would otherwise show the previously focused node before the
            // item's own list node is found below.
            tabControl.SelectedPageChanging -= OnTabPageChanging;
            tabControl.SelectedTabPage = infoTabPage;
            tabControl.SelectedPageChanging += OnTabPageChanging;

            // Same triple that OnTabPageChanging sets for infoTabPage.
            activeDocManager = primaryDocManager;
            nodeBuilder = dataTreeAdapter;
            treeList = dataTree;

            if (featureEnabled)
            {
                // Null when dataTree has no list node for the item's type. The method then stops
                // with the tab already switched and no editor shown.
                var n = GetNodiInfo(e.Obj);
                if (n == null)
                {
                    return;
                }
                OnSelectionChanged(new ItemEventArgs(n));
                bool changed = ShowItem(n.Tag);
                // Focuses the list node so that the tree matches the editor that ShowItem opened.
                dataTree.FocusedNode = n;
                // Each branch below casts e.Obj with "as". An editor whose type does not match the
                // item gets null.
                BaseListControl c = CreateEditor(n.Tag);
                // Only the first matching branch runs. An editor of any other type gets no row
                // selected.
                if (c is DocumentListControl2 amplifierSettingsList)
                {
                    amplifierSettingsList.FocusDocument(e.Obj as AmplifierSettings2);
                }
                else if (c is DocumentListControl10 tvAmplifierList)
                {
                    tvAmplifierList.SelectDocument(e.Obj as TvAmplifier);
                }
                else if (c is DocumentListControl11 antennaList)
                {
                    antennaList.SelectItem(e.Obj as Antenna);
                }
                else if (c is DocumentListView2 cableList)
                {
                    cableList.FocusDocumentRow(e.Obj as Cable);
                }
                else if (c is ListingControl2 centralinoList)
                {
                    centralinoList.SelectItem(e.Obj as CentralinoData);
                }
                else if (c is DocumentListControl7 splitterSettingsList)
                {
                    splitterSettingsList.FocusRow(e.Obj as SplitterSettings);
                }
                else if (c is DocumentListControl8 derivatorList)
                {
                    derivatorList.SelectDocument(e.Obj as OpticalDerivator);
                }
                else if (c is DocumentListControl splitterUnitList)
                {
                    splitterUnitList.SelectRow2(e.Obj as SplitterUnit);
                }
                else if (c is DocumentListView dividerList)
                {
                    dividerList.SelectItem(e.Obj as OpticalDivider);
                }
                else if (c is ElencoControl fiberList)
                {
                    fiberList.FocusItem(e.Obj as OpticalFiber);
                }
                else if (c is DocumentListControl3 equipmentList)
                {
                    equipmentList.SelectDocument(e.Obj as OpticalEquipment);
                }
                else if (c is DocumentListControl5 passageLossList)
                {
                    passageLossList.SelectDocumentRow(e.Obj as PassageLossUnit);
                }
                else if (c is DocumentListView4 antennaSpecList)
                {
                    antennaSpecList.FocusRecord(e.Obj as AntennaSpec);
                }
                else if (c is DocumentListView3 portList)
                {
                    portList.SelectItem(e.Obj as ConnectionPort);
                }
                else if (c is ListingControl converterList)
                {
                    converterList.SelectEntry(e.Obj as ConverterItem);
                }
                else if (c is DocumentListControl6 switchList)
                {
                    switchList.SelectRow3(e.Obj as Switch);
                }
                else if (c is DocumentListControl9 lnbList)
                {
                    lnbList.SelectDocument(e.Obj as LnbSettings);
                }
                else if (c is DocumentListControl4 powerSupplyList)
                {
                    powerSupplyList.FocusDocument(e.Obj as OpticalPowerSupply);
                }
                else if (c is PageListControl accessoryList)
                {
                    accessoryList.FocusRow(e.Obj as Accessory);
                }
            }
        }

        /// <summary>
        /// Ritorna il nodo della tree che contiene la lista del tipo dell'elemento specificato
        /// </summary>
        private TreeListNode GetNodiInfo(object o)
        {
            // Looks only at the children of one root node of dataTree, whose index comes from
            // embedded data. It returns the first child whose Tag is a List of the element's type.
            // For example, a Cable matches the first child tagged List<Cable>. Because List<T> is
            // invariant, a List of a base or derived type does not match.
            foreach (TreeListNode node in dataTree.Nodes[EmbeddedData2.ReadInt32(12048)].Nodes)
            {
                // The tests run in this order, so an object matching several of them uses the
                // first one. A null object matches none and falls through to null.
                if (o is AmplifierSettings2)
                {
                    if (node.Tag is List<AmplifierSettings2>)
                    {
                        return node;
                    }
                }
                else if (o is TvAmplifier)
                {
                    if (node.Tag is List<TvAmplifier>)
                    {
                        return node;
                    }
                }
                else if (o is Antenna)
                {
                    if (node.Tag is List<Antenna>)
                    {
                        return node;
                    }
                }
                else if (o is Cable)
                {
                    if (node.Tag is List<Cable>)
                    {
                        return node;
                    }
                }
                else if (o is CentralinoData)
                {
                    if (node.Tag is List<CentralinoData>)
                    {
                        return node;
                    }
                }
                else if (o is SplitterSettings)
                {
                    if (node.Tag is List<SplitterSettings>)
                    {
                        return node;
                    }
                }
                else if (o is OpticalDerivator)
                {
                    if (node.Tag is List<OpticalDerivator>)
                    {
                        return node;
                    }
                }
                else if (o is SplitterUnit)
                {
                    if (node.Tag is List<SplitterUnit>)
                    {
                        return node;
                    }
                }
                else if (o is OpticalDivider)
                {
                    if (node.Tag is List<OpticalDivider>)
                    {
                        return node;
                    }
                }
                else if (o is OpticalFiber)
                {
                    if (node.Tag is List<OpticalFiber>)
                    {
                        return node;
                    }
                }
                else if (o is OpticalEquipment)
                {
                    if (node.Tag is List<OpticalEquipment>)
                    {
                        return node;
                    }
                }
                else if (o is LnbSettings)
                {
                    if (node.Tag is List<LnbSettings>)
                    {
                        return node;
                    }
                }
                else if (o is PassageLossUnit)
                {
                    if (node.Tag is List<PassageLossUnit>)
                    {
                        return node;
                    }
                }
                else if (o is AntennaSpec)
                {
                    if (node.Tag is List<AntennaSpec>)
                    {
                        return node;
                    }
                }
                else if (o is ConnectionPort)
                {
                    if (node.Tag is List<ConnectionPort>)
                    {
                        return node;
                    }
                }
                else if (o is ConverterItem)
                {
                    if (node.Tag is List<ConverterItem>)
                    {
                        return node;
                    }
                }
                else if (o is OpticalPowerSupply)
                {
                    if (node.Tag is List<OpticalPowerSupply>)
                    {
                        return node;
                    }
                }
                else if (o is Switch)
                {
                    if (node.Tag is List<Switch>)
                    {
                        return node;
                    }
                }
                else if (o is Accessory)
                {
                    if (node.Tag is List<Accessory>)
                    {
                        return node;
                    }
                }
            }

            // Reached when the root has no children, no child holds a matching list, or the
            // object's type is not one of those tested.
            return null;
        }

        /// <summary>
        /// Seleziona nella tree corrente il nodo dell'elemento specificato
        /// </summary>
        private void OnItemFocusRequested(object sender, ItemEventArgs e)
        {
            // Uses the current nodeBuilder, so the search runs in whichever tree the triple points
            // at. A null result leaves the focus unchanged.
            TreeListNode n = nodeBuilder.FindNode(e.Obj);
            if (n != null)
            {
                treeList.FocusedNode = n;
            }
        }

        /// <summary>
        /// Apre la modifica dei dati dell'impianto
        /// </summary>
        private void OnEditPlantClick(object sender, EventArgs e)
        {
            EditPlantDetails();
        }

        #endregion

        #region Converti il disegno in un file temporaneo

        /// <summary>
        /// Converte il disegno in un file della cartella temporanea
        /// </summary>
        public string GetLabel(DrawingExportRequest dwgFullFilename)
        {
            // A new GUID gives each call a distinct file name inside the temp folder. The file
            // suffix is read from packed resource data.
            var dest = Path.Combine(AppFolderPaths.FolderPathTemp, Guid.NewGuid().ToString() + ResourceDataReader.ReadPackedString(23630));
            return GetLabelFor(dwgFullFilename, dest);
        }

        /// <summary>
        /// Converte il disegno nel file specificato
        /// </summary>
        /// <param name="dwgFullFilename">disegno da convertire</param>
        /// <param name="dest">file di destinazione con percorso completo</param>
        /// <returns></returns>
        public string GetLabelFor(DrawingExportRequest dwgFullFilename, string dest)
        {
            // Only csDWGDrawing writes a file. For any other drawing type the destination path is
            // returned but nothing is written to it.
            switch (dwgFullFilename.TipoDisegno)
            {
                case DrawingExportRequest.DrawingType.csDWGDrawing:
                    // The drawing is written through viewRegistry's VDraw while viewRegistry is
                    // shown. It is hidden again once the file has been initialised from the
                    // document's plant.
                    viewRegistry.Show();
                    NetworkDesignerControl.InitializeDrawingFile(viewRegistry.VDraw, dest, Documento.Impianto);
                    viewRegistry.Hide();
                    break;
            }

            // The caller receives the same path it passed in, or the generated temp path when
            // called through GetLabel.
            return dest;
        }

        #endregion

        #region Eventi

        /// <summary>
        /// Notifica gli iscritti all'evento
        /// </summary>
        public void RaiseInitialized(EventArgs e)
        {
            // With no subscribers the call does nothing. Subscribers receive this control as the
            // sender.
            if (initializedHandler != null)
            {
                initializedHandler(this, e);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the designer's components container. The base
            // class cleanup runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

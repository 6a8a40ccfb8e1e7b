/*
 * Keeps a DevExpress TreeList in step with a directory of document files. Each node stores a
 * NodeData object (path, name, folder and editable flags, optional attached text editor) in one
 * column and its label in another. Create, rename, duplicate, delete, move and copy operations act
 * on the file system first and then add, relabel or remove nodes so the tree matches the disk.
 * Before a file or folder is renamed, moved or duplicated, an attached editor with unsaved changes
 * asks the user whether to save. The ManagementKind chosen at construction sets the naming scheme:
 * in Folders mode file names carry a pooled-string separator plus an identifier and names are read
 * through DocumentInfo, otherwise the plain file name is used. Most operations catch exceptions
 * and show them in a message box rather than rethrowing.
 */
using App.Documents;
using System;
using System.Text;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using System.IO;

namespace DocumentEditor
{
    public class ModelTreeManager
    {
        /// <summary>
        /// Selects the naming scheme. Only Folders is tested anywhere in this class, so Models and
        /// Headers take the same plain-file-name branches.
        /// </summary>
        public enum ManagementKind
        {
            Models = 0,
            Headers = 1,
            Folders = 2
        }


        /// <summary>
        /// Tree that every instance operation appends to, deletes from and focuses. The static
        /// helpers work on the node alone and never touch it.
        /// </summary>
        TreeList TreeFile = null;
        /// <summary>
        /// Nodes are appended with a two-value array (label, NodeData), so the tree is expected to
        /// have columns at indexes 0 and 1.
        /// </summary>
        public ModelTreeManager(TreeList SetTreeFile, ManagementKind SetTipoGestione)
        {
            TreeFile = SetTreeFile;
            TipoGestione = SetTipoGestione;
        }
        private ManagementKind m_enTipoGestione = ManagementKind.Models;
        public ManagementKind TipoGestione
        {
            get { return m_enTipoGestione; }
            set { m_enTipoGestione = value; }
        }

        /// <summary>
        /// Depth-first, pre-order search that returns the first node whose stored path equals
        /// NomeNode, or null. The comparison is exact string equality, so a path that differs only
        /// in letter case or a trailing separator does not match.
        /// </summary>
        TreeListNode GetERRNodoTest(TreeListNode Node, string NomeNode)
        {
            if (GetNodePath(Node) == NomeNode)
                return Node;
            else
            {
                foreach (TreeListNode TestNode in Node.Nodes)
                {
                    TreeListNode TrovaNode = GetERRNodoTest(TestNode, NomeNode);
                    if (TrovaNode != null)
                        return TrovaNode;
                }
                return null;
            }
        }
        /// <summary>
        /// Runs the recursive search from each root node in turn. MoveOrCopyModel and MoveFolder
        /// use it to find the node for a destination directory.
        /// </summary>
        TreeListNode GetERRNodoTest(string NomeNode)
        {
            foreach (TreeListNode TestNode in TreeFile.Nodes)
            {
                TreeListNode TrovaNode = GetERRNodoTest(TestNode, NomeNode);
                if (TrovaNode != null)
                    return TrovaNode;
            }
            return null;
        }

        #region Dati Sulla Struttura
        /// <summary>
        /// Returns null when the cell is empty or holds some other type. Every static helper below
        /// builds on this and falls back to a default on null.
        /// </summary>
        public static NodeData GetItemData(TreeListNode Node)
        {
            return Node.GetValue(ColonnaFileData) as NodeData;
        }

        /// <summary>
        /// A node without NodeData counts as editable, which lets DeleteFolder go ahead for it.
        /// </summary>
        public static bool IsEditableNode(TreeListNode Node)
        {
            NodeData Dati = GetItemData(Node);
            if (Dati != null)
                return Dati.IsEditable;
            else
                return true;
        }

        /// <summary>
        /// A node without NodeData counts as a file, so NewModel and NewHeader use its parent as
        /// the target folder.
        /// </summary>
        public static bool IsFolderNode(TreeListNode Node)
        {
            NodeData Dati = GetItemData(Node);
            if (Dati != null)
                return Dati.IsCartella;
            else
                return false;
        }
        /// <summary>
        /// Gives the same result as IsFolderNode.
        /// </summary>
        public static bool HasFolderFlag(TreeListNode Node)
        {
            return (IsFolderNode(Node) ? 1 : 0) == 1;
        }

        public static string GetNodeName(TreeListNode Node)
        {
            NodeData Dati = GetItemData(Node);
            if (Dati != null)
                return Dati.Name;
            else
                return String.Empty;
        }
        /// <summary>
        /// Updates the stored name and the visible label together. When the node has no NodeData,
        /// neither one changes.
        /// </summary>
        public static void SetNodeName(TreeListNode Node, string Name)
        {
            NodeData Dati = GetItemData(Node);
            if (Dati != null)
            {
                Dati.Name = Name;
                Node.SetValue(ColonnaText, Name);
            }
        }

        public static string GetNodePath(TreeListNode Node)
        {
            NodeData Dati = GetItemData(Node);
            if (Dati != null)
                return Dati.Path;
            else
                return String.Empty;
        }
        /// <summary>
        /// Changes only the stored path. The label and the file on disk are left alone.
        /// </summary>
        public static void SetNodePath(TreeListNode Node, string Path)
        {
            NodeData Dati = GetItemData(Node);
            if (Dati != null)
                Dati.Path = Path;
        }
        #endregion
        #region Gestisce la Nomenclatura del Nodo
        /// <summary>
        /// Builds the new path in the same directory from the trimmed name and the RTFExtension
        /// resource. In Folders mode the pooled separator and the DocumentInfo ID are added, so the
        /// identifier carries over to the new name. Example: "C:\Docs\Old" plus extension renamed
        /// to " Letter " becomes "C:\Docs\Letter" plus extension. An unchanged path does nothing.
        /// Otherwise the method offers to save, moves the file, updates the node's path and name,
        /// and reloads the editor from the new location.
        /// </summary>
        public void RenameModel(TreeListNode Node, string NewName)
        {
            try
            {
                // Trimming makes " A " and "A" produce the same target file, so the equality check
                // below treats them as no change.
                NewName = NewName.Trim();
                string FileNameWithPath = GetNodePath(Node);
                string NewFileNameWithPath = Path.Combine(Path.GetDirectoryName(FileNameWithPath), NewName + ResourceStrings.RTFExtension);
                if (TipoGestione == ManagementKind.Folders)
                {
                    NodeData FileData = GetItemData(Node);
                    // Parses the current path to recover the ID that must stay in the renamed
                    // file.
                    DocumentInfo InfoGestione = new DocumentInfo(DocumentInfo.DocumentKind.Standard, FileData.Path);
                    NewFileNameWithPath = Path.Combine(Path.GetDirectoryName(FileNameWithPath), NewName + StringPool.GetString(23349) + InfoGestione.ID + ResourceStrings.RTFExtension);
                }
                if (FileNameWithPath != NewFileNameWithPath)
                {
                    // Saving happens before the move, to the old path, so unsaved edits travel
                    // with the file. Saving requires NodeData, an attached editor, the Modified
                    // flag and a Yes answer.
                    if (GetItemData(Node) != null)
                        if (GetItemData(Node).CtrlTextEditor != null)
                            if (GetItemData(Node).CtrlTextEditor.Modified)
                                if (MessageBox.Show(ExportMessages.DocumentoModificato, ExportMessages.SalvaModifiche, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    bool Salvato = GetItemData(Node).CtrlTextEditor.SaveFile(GetItemData(Node).Path);
                                    GetItemData(Node).CtrlTextEditor.Modified = false;
                                }
                    // File.Move throws IOException when the target already exists, which is
                    // handled by the first catch.
                    File.Move(FileNameWithPath, NewFileNameWithPath);
                    SetNodePath(Node, NewFileNameWithPath); SetNodeName(Node, NewName);
                    // Reloads the editor so it reads the file at its new location.
                    if (GetItemData(Node).CtrlTextEditor != null)
                    {
                        bool Aperto = GetItemData(Node).CtrlTextEditor.LoadFile(GetItemData(Node).Path);
                    }
                }
            }
            catch (System.IO.IOException)
            {
                // The node still holds the old path, because SetNodePath runs only after a
                // successful move. The label is reset from that path.
                System.Windows.Forms.DialogResult ret = MessageBox.Show(ResourceStrings.ImpossibileRinominareModello, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                string FileName = GetNodePath(Node);
                SetNodeName(Node, Path.GetFileNameWithoutExtension(FileName));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult ret = MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                string FileName = GetNodePath(Node);
                SetNodeName(Node, Path.GetFileNameWithoutExtension(FileName));
            }
        }
        /// <summary>
        /// Appends a pooled-string marker to the label while the attached editor is flagged
        /// Modified and restores the plain name otherwise. Nodes without NodeData or without an
        /// editor are left untouched.
        /// </summary>
        public static void MarkModifiedName(TreeListNode Node)
        {
            NodeData Dati = GetItemData(Node);
            if (Dati != null)
            {
                if (Dati.CtrlTextEditor != null)
                {
                    if (Dati.CtrlTextEditor.Modified)
                        Node.SetValue(ColonnaText, Dati.Name + StringPool.GetString(26667));
                    else
                        Node.SetValue(ColonnaText, Dati.Name);
                }
            }
        }
        #endregion
        #region Gestisce l'Aggiunta di Un Nuovo File
        /// <summary>
        /// The target folder is the node itself when it is a folder, otherwise its parent. In
        /// Folders mode the logical name is checked against existing documents and the file name
        /// gets a fresh GUID. In other modes the actual file path is checked. Counter example: when
        /// the base name and the numbered name for 1 both exist, Cont ends at 3 and the numbered
        /// name for 2 is used. The new node is editable and receives focus.
        /// </summary>
        public void NewModel(TreeListNode NodePath)
        {
            try
            {
                TreeListNode NodeSel = null;
                //Se sono in un nodo CARTELLA
                if (IsFolderNode(NodePath))
                    NodeSel = NodePath;
                else
                    NodeSel = NodePath.ParentNode;

                int Cont = 1;
                string PathSel = GetNodePath(NodeSel);
                string NomeModello = ResourceStrings.NuovoModello;
                string NomeFileModello = String.Empty;
                if (TipoGestione == ManagementKind.Folders)
                {
                    while (ExistNamesFiled(NomeModello, PathSel))
                    {
                        string ScrittaNomeModello = ResourceStrings.NuovoModello_n;
                        NomeModello = String.Format(ScrittaNomeModello, Cont++);
                    }
                    // The GUID already makes the file name unique, which is why only the logical
                    // name goes through the loop above.
                    NomeFileModello = Path.Combine(PathSel, NomeModello + StringPool.GetString(23349) + Guid.NewGuid().ToString() + ResourceStrings.RTFExtension);
                }
                else
                {
                    NomeFileModello = Path.Combine(PathSel, NomeModello + ResourceStrings.RTFExtension);
                    while (File.Exists(NomeFileModello))
                    {
                        string ScrittaNomeModello = ResourceStrings.NuovoModello_n;
                        NomeModello = String.Format(ScrittaNomeModello, Cont++);
                        NomeFileModello = Path.Combine(PathSel, NomeModello + ResourceStrings.RTFExtension);
                    }
                }
                // Creates an empty file and closes the stream at once so the handle is released
                // before the file is used elsewhere.
                FileStream TestFile = File.Create(NomeFileModello);
                TestFile.Close();
                TreeFile.FocusedNode = AddTreeNode(NodeSel, NomeModello, NomeFileModello, false, true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult ret = MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Follows the same steps as NewModel, using the NuovaTestata resource strings for the base
        /// and numbered names.
        /// </summary>
        public void NewHeader(TreeListNode NodePath)
        {
            try
            {
                TreeListNode NodeSel = null;
                //Se sono in un nodo CARTELLA
                if (IsFolderNode(NodePath))
                    NodeSel = NodePath;
                else
                    NodeSel = NodePath.ParentNode;

                int Cont = 1;
                string PathSel = GetNodePath(NodeSel);

                string NomeFile = ResourceStrings.NuovaTestata;

                string NomeFileModello = String.Empty;
                if (TipoGestione == ManagementKind.Folders)
                {
                    while (ExistNamesFiled(NomeFile, PathSel))
                    {
                        string ScrittaNomeFile = ResourceStrings.NuovaTestata_n;
                        NomeFile = String.Format(ScrittaNomeFile, Cont++);
                    }
                    NomeFileModello = Path.Combine(PathSel, NomeFile + StringPool.GetString(23349) + Guid.NewGuid().ToString() + ResourceStrings.RTFExtension);
                }
                else
                {
                    NomeFileModello = Path.Combine(PathSel, NomeFile + ResourceStrings.RTFExtension);
                    while (File.Exists(NomeFileModello))
                    {
                        string ScrittaNomeFile = ResourceStrings.NuovaTestata_n;
                        NomeFile = String.Format(ScrittaNomeFile, Cont++);
                        NomeFileModello = Path.Combine(PathSel, NomeFile + ResourceStrings.RTFExtension);
                    }
                }
                FileStream TestFile = File.Create(NomeFileModello);
                TestFile.Close();
                TreeFile.FocusedNode = AddTreeNode(NodeSel, NomeFile, NomeFileModello, false, true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult ret = MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Unlike NewModel, the given node is used directly as the parent, with no folder check.
        /// Directory names are numbered the same way (base, then the numbered format with 1, 2, …)
        /// until no directory with that name exists. The new folder node is editable and gets
        /// focus.
        /// </summary>
        public void NewFolder(TreeListNode NodePath)
        {
            try
            {
                int Cont = 1;
                string PathSel = GetNodePath(NodePath);
                string NomeCartella = ResourceStrings.NuovaCartella;
                string NomeCartellaCompleto = Path.Combine(PathSel, NomeCartella);
                bool ExistDirectory = Directory.Exists(NomeCartellaCompleto);
                while (ExistDirectory)
                {
                    string ScrittaNomeCartella = ResourceStrings.NuovaCartella_n;
                    NomeCartella = String.Format(ScrittaNomeCartella, Cont++);
                    NomeCartellaCompleto = Path.Combine(PathSel, NomeCartella);
                    ExistDirectory = Directory.Exists(NomeCartellaCompleto);
                }

                DirectoryInfo TestFile = Directory.CreateDirectory(NomeCartellaCompleto);
                TreeFile.FocusedNode = AddTreeNode(NodePath, NomeCartella, NomeCartellaCompleto, true, true);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Gestisce la cancellazione di modelli e Cartelle

        /// <summary>
        /// Asks for confirmation using the node name. The node is removed only if File.Delete does
        /// not throw. File.Delete does not throw for a missing file, so the node is also removed
        /// when the file is already gone.
        /// </summary>
        public void DeleteModel(TreeListNode Node)
        {
            string Messaggio1 = String.Format(ResourceStrings.VuoiEliminareModello, GetNodeName(Node));
            DialogResult ret = MessageBox.Show(Messaggio1, ResourceStrings.ATTENZIONE, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (ret == DialogResult.Yes)
            {
                try
                {
                    string NameFile = GetNodePath(Node);
                    File.Delete(NameFile);
                    TreeFile.DeleteNode(Node);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.DialogResult ret1 = MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
        /// <summary>
        /// Only editable folders may be deleted. Directory.Delete with true removes every file and
        /// subfolder inside. A non-editable folder gets a warning naming the last segment of its
        /// path instead.
        /// </summary>
        public void DeleteFolder(TreeListNode Node)
        {
            if (IsEditableNode(Node))
            {
                string Messaggio1 = String.Format(ResourceStrings.VuoiEliminareCartella, GetNodeName(Node));
                DialogResult ret = MessageBox.Show(Messaggio1, ResourceStrings.ATTENZIONE, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (ret == DialogResult.Yes)
                {
                    try
                    {
                        string PathDelete = GetNodePath(Node);
                        Directory.Delete(PathDelete, true);
                        TreeFile.DeleteNode(Node);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.DialogResult ret1 = MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                string FullPath = GetNodePath(Node);
                System.Windows.Forms.MessageBox.Show(String.Format(ResourceStrings.ImpossibileEliminareCartellaProgramma, new DirectoryInfo(FullPath).Name), ResourceStrings.ATTENZIONE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion 
        #region Gestisce la rinominatura di una cartella
        /// <summary>
        /// Works on a path string, not a node. Folders mode returns DocumentInfo.NameExt. Other
        /// modes return the file name including its extension.
        /// </summary>
        public string GetDisplayName(string DocumentName)
        {
            string Nomenclatura = String.Empty;
            if (TipoGestione == ManagementKind.Folders)
            {
                DocumentInfo InfoScript = new DocumentInfo(DocumentName);
                Nomenclatura = InfoScript.NameExt;
            }
            else
            {
                Nomenclatura = Path.GetFileName(DocumentName);
            }
            return Nomenclatura;
        }

        /// <summary>
        /// Asks to save edits only for direct children of the node, since Node.Nodes is not walked
        /// recursively. It then moves the directory, stores the new path, and rebuilds the children
        /// from disk.
        /// </summary>
        public void RenameFolder(TreeListNode Node, string NewName)
        {
            try
            {
                NewName = NewName.Trim();
                string CurrentPath = GetNodePath(Node);
                // Keeps everything before the last backslash and appends the new name:
                // "C:\Docs\Old" with "New" gives "C:\Docs\New". A path with no backslash makes
                // Substring throw, which is handled by the general catch.
                string NewSottoPath = Path.Combine(CurrentPath.Substring(0, CurrentPath.LastIndexOf(@"\")), NewName);
                if (CurrentPath != NewSottoPath)
                {
                    foreach (TreeListNode NodeTest in Node.Nodes)
                    {
                        NodeData FileData = NodeTest.GetValue(ColonnaFileData) as NodeData;
                        if (FileData != null)
                        {
                            if (FileData.CtrlTextEditor != null)
                                if (FileData.CtrlTextEditor.Modified)
                                    if (MessageBox.Show(ExportMessages.DocumentoModificato, ExportMessages.SalvaModifiche, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        bool Ritorno = FileData.CtrlTextEditor.SaveFile(FileData.Path);
                                        FileData.CtrlTextEditor.Modified = false;
                                    }
                        }
                    }
                    Directory.Move(CurrentPath, NewSottoPath);
                    SetNodePath(Node, NewSottoPath);
                    // Child nodes still store paths under the old directory, so they are dropped
                    // and reloaded. The reload marks subfolders non-editable and files editable.
                    Node.Nodes.Clear();
                    LoadDirectory(NewSottoPath, Node, false, true);
                }
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show(ResourceStrings.ImpossibileRinominareCartella, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                string FullPath = GetNodePath(Node);
                // The stored path is still the old one here, so the label is reset to its last
                // segment, e.g. "Old" from "C:\Docs\Old".
                int Inizio = FullPath.LastIndexOf(@"\") + 1;
                string Nome = FullPath.Substring(Inizio, FullPath.Length - Inizio);
                SetNodeName(Node, Nome);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult ret1 = MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                string FullPath = GetNodePath(Node);
                int Inizio = FullPath.LastIndexOf(@"\") + 1;
                string Nome = FullPath.Substring(Inizio, FullPath.Length - Inizio);
                SetNodeName(Node, Nome);
            }
        }

        #endregion


        /// <summary>
        /// Checks only the files directly in the directory, not subfolders. Each file is parsed as
        /// a Standard DocumentInfo and its Name is compared exactly, returning on the first match.
        /// Directory.GetFiles throws for a missing directory, and callers catch that.
        /// </summary>
        bool ExistNamesFiled(string Name, string PathDirectory)
        {
            string[] Files = Directory.GetFiles(PathDirectory);
            for (int i = 0; i < Files.Length; i++)
            {
                string File = Files[i];
                DocumentInfo InfoGestione = new DocumentInfo(DocumentInfo.DocumentKind.Standard, File);
                if (InfoGestione.Name == Name)
                    return true;
            }
            return false;
        }
        #region Gestisce la copia di un modello
        /// <summary>
        /// Offers to save pending edits, then creates a copy in the parent folder. The base name
        /// comes from DocumentInfo in Folders mode (Program kind for non-editable sources) or from
        /// the file name otherwise. A pooled format string combining the base with a counter is
        /// tried until the name is free. The new node is added and focused, then the file is
        /// copied. The copy is always marked editable.
        /// </summary>
        public void DuplicateItem(TreeListNode Node)
        {
            try
            {
                object TrovaValue = Node.GetValue(ColonnaFileData);
                NodeData FileData1 = TrovaValue as NodeData;
                if (FileData1 != null)
                {
                    if (FileData1.IsEditable)
                        if (FileData1.CtrlTextEditor != null)
                            if (FileData1.CtrlTextEditor.Modified)
                                if (MessageBox.Show(ExportMessages.DocumentoModificato, ExportMessages.SalvaModifiche, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    bool Ritorno = FileData1.CtrlTextEditor.SaveFile(FileData1.Path);
                                    FileData1.CtrlTextEditor.Modified = false;
                                    Node.SetValue(ColonnaText, FileData1.Name);
                                }
                }
                TreeListNode NodePath = Node.ParentNode;
                string PathSel = GetNodePath(NodePath);

                string NomeFile = String.Empty;
                string NomeFileModello = String.Empty;
                if (TipoGestione == ManagementKind.Folders)
                {
                    DocumentInfo InfoGestione = new DocumentInfo(FileData1.IsEditable ? DocumentInfo.DocumentKind.Standard : DocumentInfo.DocumentKind.Program, FileData1.Path);
                    NomeFile = InfoGestione.Name;
                    int Cont = 1;
                    // Keeping the base separately stops counters from stacking: each attempt
                    // formats the original name with the next number, not the previous attempt.
                    string NomeFileAppoggio = NomeFile;
                    while (ExistNamesFiled(NomeFile, PathSel))
                    {
                        string ScrittaNomeFile = StringPool.GetString(26672);
                        NomeFile = String.Format(ScrittaNomeFile, NomeFileAppoggio, Cont++);
                    }
                    NomeFileModello = Path.Combine(PathSel, NomeFile + StringPool.GetString(23349) + Guid.NewGuid().ToString() + ResourceStrings.RTFExtension);
                    TreeFile.FocusedNode = AddTreeNode(NodePath, NomeFile, NomeFileModello, false, true);

                    File.Copy(GetNodePath(Node), NomeFileModello);
                }
                else
                {
                    NomeFile = Path.GetFileNameWithoutExtension(GetNodePath(Node));

                    NomeFileModello = Path.Combine(PathSel, NomeFile + ResourceStrings.RTFExtension);
                    int Cont = 1;
                    string NomeFileAppoggio = NomeFile;
                    while (File.Exists(NomeFileModello))
                    {
                        string ScrittaNomeFile = StringPool.GetString(26672);
                        NomeFile = String.Format(ScrittaNomeFile, NomeFileAppoggio, Cont++);
                        NomeFileModello = Path.Combine(PathSel, NomeFile + ResourceStrings.RTFExtension);
                    }
                    TreeFile.FocusedNode = AddTreeNode(NodePath, NomeFile, NomeFileModello, false, true);


                    File.Copy(GetNodePath(Node), NomeFileModello);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult ret1 = MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        #region Gestisce il Copia-Incolla di cartelle e file
        /// <summary>
        /// Returns true only when the file operation threw, telling the caller the tree may no
        /// longer match the disk. Cut mode moves the file and removes the source node. Copy mode
        /// leaves the source alone. The new node is added under the node whose path equals the
        /// destination directory. If no such node exists, nothing is added and false is still
        /// returned.
        /// </summary>
        public bool MoveOrCopyModel(TreeListNode Node, string NewFileNameWithPath, bool CutMode)
        {
            bool ToRefresh = false;
            string FileNameWithPath = GetNodePath(Node);
            if (FileNameWithPath != NewFileNameWithPath)
            {
                NodeData FileDataTest = Node.GetValue(ColonnaFileData) as NodeData;
                if (FileDataTest != null)
                    if (FileDataTest.CtrlTextEditor != null)
                        if (FileDataTest.CtrlTextEditor.Modified)
                            if (MessageBox.Show(ExportMessages.DocumentoModificato, ExportMessages.SalvaModifiche, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                FileDataTest.CtrlTextEditor.SaveFile(FileDataTest.Path);
                                FileDataTest.CtrlTextEditor.Modified = false;
                                Node.SetValue(ColonnaText, FileDataTest.Name);
                            }
                try
                {
                    if (CutMode)
                    {
                        File.Move(FileNameWithPath, NewFileNameWithPath);
                        this.TreeFile.DeleteNode(Node);
                    }
                    else
                    {
                        // File.Copy without the overwrite flag throws IOException when the target
                        // exists.
                        File.Copy(FileNameWithPath, NewFileNameWithPath);
                    }
                    string FileShortName = Path.GetFileNameWithoutExtension(NewFileNameWithPath);
                    string NewDirectory = Path.GetDirectoryName(NewFileNameWithPath);
                    TreeListNode NodePath = GetERRNodoTest(NewDirectory);
                    if (NodePath != null)
                        TreeFile.FocusedNode = AddTreeNode(NodePath, FileShortName, NewFileNameWithPath, false, true);
                }
                catch (System.IO.IOException)
                {
                    System.Windows.Forms.MessageBox.Show(ResourceStrings.ImpossibileCopiareModello, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ToRefresh = true;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.DialogResult ret1 = MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ToRefresh = true;
                }
            }

            return ToRefresh;
        }
        /// <summary>
        /// Asks to save edits for direct children, moves the directory, removes the old node, and
        /// re-adds the folder under the node matching the new parent path, then loads its contents.
        /// Returns true only when the move threw. If the parent node is not found, the folder
        /// disappears from the tree without a refresh flag.
        /// </summary>
        public bool MoveFolder(TreeListNode Node, string NewCompletePath)
        {
            bool ToRefresh = false;
            foreach (TreeListNode NodeTest in Node.Nodes)
            {
                NodeData FileData = NodeTest.GetValue(ColonnaFileData) as NodeData;
                if (FileData != null)
                {
                    if (FileData.CtrlTextEditor != null)
                        if (FileData.CtrlTextEditor.Modified)
                            if (MessageBox.Show(ExportMessages.DocumentoModificato, ExportMessages.SalvaModifiche, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                bool Ritorno = FileData.CtrlTextEditor.SaveFile(FileData.Path);
                                FileData.CtrlTextEditor.Modified = false;
                                NodeTest.SetValue(ColonnaText, FileData.Name);
                            }
                }
            }
            ToRefresh = false;
            string DirectoryPathScr = GetNodePath(Node);
            if (DirectoryPathScr != NewCompletePath)
            {
                try
                {
                    Directory.Move(DirectoryPathScr, NewCompletePath);
                    this.TreeFile.DeleteNode(Node);
                    // Splits the target into name and parent: "C:\Docs\A\B" gives folderName "B".
                    // Below, Last - 1 drops the separator, giving parentPath "C:\Docs\A".
                    int Last = NewCompletePath.LastIndexOf(@"\") + 1;
                    string folderName = NewCompletePath.Substring(Last, NewCompletePath.Length - Last);


                    Last = NewCompletePath.LastIndexOf(@"\") + 1;
                    string parentPath = NewCompletePath.Substring(0, Last - 1);
                    TreeListNode NodePath = GetERRNodoTest(parentPath);
                    if (NodePath != null)
                    {
                        TreeFile.FocusedNode = AddTreeNode(NodePath, folderName, NewCompletePath, false, true);
                        LoadDirectory(NewCompletePath, TreeFile.FocusedNode, false, true);
                    }
                }
                catch (System.IO.IOException)
                {
                    System.Windows.Forms.MessageBox.Show(ResourceStrings.ImpossibileSpostareCartella, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ToRefresh = true;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, ResourceStrings.ERRORE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ToRefresh = true;

                }
            }
            return ToRefresh;
        }
        /// <summary>
        /// Builds the NodeData, then appends a row whose values match the column constants (label
        /// at 0, data at 1). It picks one of four embedded image indexes from the folder/editable
        /// combination, sets the same index for the normal and selected states, and returns the new
        /// node.
        /// </summary>
        public TreeListNode AddTreeNode(TreeListNode ParentNode, string Name, string Path, bool IsCartella, bool IsEditable)
        {
            NodeData Val = new NodeData();
            Val.IsEditable = IsEditable; Val.IsCartella = IsCartella; Val.Name = Name; Val.Path = Path;

            TreeListNode node = TreeFile.AppendNode(new object[] { Val.Name, Val }, ParentNode);
            // The starting value covers a non-editable file. The branches below replace it for the
            // other three combinations.
            int ImgIndex = EmbeddedDataReader.ReadInt32(19964);
            if (IsCartella)
            {
                ImgIndex = EmbeddedDataReader.ReadInt32(19972);
                if (IsEditable)
                    ImgIndex = EmbeddedDataReader.ReadInt32(19980);
            }
            else
            {
                if (IsEditable)
                    ImgIndex = EmbeddedDataReader.ReadInt32(19988);
            }
            node.ImageIndex = ImgIndex; node.SelectImageIndex = ImgIndex;
            return node;
        }
        /// <summary>
        /// Recursively adds every subfolder, then the files, so folders appear before files at each
        /// level. Folder nodes take IsEditable and file nodes take IsEditableFiles. In Folders mode
        /// a file's label is DocumentInfo.Descrizione and its stored path is DocumentInfo.FilePath.
        /// Otherwise the label is the file name without extension. Any exception is swallowed, so
        /// loading stops where it failed and leaves a partial subtree with no message.
        /// </summary>
        public void LoadDirectory(string DirectoryPath, TreeListNode NodeInput, bool IsEditable, bool IsEditableFiles)
        {
            try
            {
                string[] folders = Directory.GetDirectories(DirectoryPath);
                foreach (string Dir in folders)
                {
                    // Takes the segment after the last backslash, e.g. "C:\Docs\Letters" gives
                    // "Letters".
                    int Last = Dir.LastIndexOf(@"\") + 1;
                    string folderName = Dir.Substring(Last, Dir.Length - Last);
                    TreeListNode folderNode = AddTreeNode(NodeInput, folderName, Dir, true, IsEditable);
                    LoadDirectory(Dir, folderNode, IsEditable, IsEditableFiles);
                }
                string[] Files = Directory.GetFiles(DirectoryPath);
                foreach (string File in Files)
                {
                    if (TipoGestione == ManagementKind.Folders)
                    {
                        DocumentInfo InfoGestione = new DocumentInfo(IsEditableFiles ? DocumentInfo.DocumentKind.Standard : DocumentInfo.DocumentKind.Program, File);
                        AddTreeNode(NodeInput, InfoGestione.Descrizione, InfoGestione.FilePath, false, IsEditableFiles);
                    }
                    else
                    {
                        string FileShortName = Path.GetFileNameWithoutExtension(File);
                        AddTreeNode(NodeInput, FileShortName, File, false, IsEditableFiles);
                    }

                }
            }
            catch { }
        }
        #endregion
        #region Data Definition
        /// <summary>
        /// Column indexes shared by every GetValue and SetValue call. They must agree with the
        /// order of the array appended in AddTreeNode.
        /// </summary>
        private const int ColonnaFileData = 1;
        private const int ColonnaText = 0;

        #endregion
    }
}

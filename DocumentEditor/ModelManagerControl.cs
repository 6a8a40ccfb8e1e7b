/*
 * Shows a folder of template, document or letterhead files as a tree beside one shared editor, and
 * splits document file names into a name and an identifier. Each Open call rebuilds the
 * ModelTreeManager and the tree for a folder, and focuses the requested file or else the root.
 * Focusing a file loads it into the editor and records the editor in that node's NodeData;
 * openNode remembers which node the editor holds. SaveIfModified offers to save that file before a
 * different file is loaded, before a new folder is opened, and when the form closes. The toolbar
 * buttons act on the focused node through the manager.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DocumentEditor
{
    /// <summary>
    /// What ModelTreeManager keeps in a node's second column: the shown name, the file or folder
    /// path, whether it is a folder, whether the user may change it, and the editor that has the
    /// file open.
    /// </summary>
    public class NodeData
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public bool IsCartella { get; set; }
        public bool IsEditable { get; set; }
        /// <summary>
        /// Set only while this node's file is loaded in the editor, and cleared when another file
        /// takes the editor over, so SaveIfModified prompts only for the node actually being
        /// edited.
        /// </summary>
        public DocumentEditor2 CtrlTextEditor { get; set; }
    }

    /// <summary>
    /// Name and identifier of a managed document, whose file is named name + separator + ID +
    /// extension (ModelTreeManager composes them the same way).
    /// </summary>
    public class DocumentInfo
    {
        public enum DocumentKind
        {
            Standard,
            Program
        }

        /// <summary>
        /// A document built from a path alone is of kind Standard.
        /// </summary>
        public DocumentInfo(string filePath)
            : this(DocumentKind.Standard, filePath)
        {
        }

        public DocumentInfo(DocumentKind kind, string filePath)
        {
            Kind = kind;
            FilePath = filePath;
            // Only the last occurrence of the separator splits the name, so for a name "a" + sep +
            // "b" + sep + "c" the Name is "a" + sep + "b" and the ID is "c".
            string name = System.IO.Path.GetFileNameWithoutExtension(filePath);
            string separator = StringPool.GetString(23349);
            // An empty separator, or a name without the separator, leaves the whole file name as
            // Name and makes ID empty.
            int index = separator.Length == 0 ? -1 : name.LastIndexOf(separator, StringComparison.Ordinal);
            Name = index < 0 ? name : name.Substring(0, index);
            ID = index < 0 ? string.Empty : name.Substring(index + separator.Length);
        }

        public DocumentKind Kind { get; }
        public string FilePath { get; }
        public string Name { get; }
        public string ID { get; }

        /// <summary>
        /// The name with the file's extension but without the separator and the ID.
        /// </summary>
        public string NameExt
        {
            get { return Name + System.IO.Path.GetExtension(FilePath); }
        }

        public string Descrizione
        {
            get { return Name; }
        }
    }

    /// <summary>
    /// The body of ModelManagerForm: the tree of a folder of templates, documents or letterheads
    /// (ModelTreeManager does the file work) beside an editor showing the chosen file.
    /// </summary>
    public class ModelManagerControl : UserControl
    {
        public enum ManagerMode
        {
            Modelli,
            Gestione
        }

        private readonly TreeList treeFile;
        private readonly TreeListColumn columnText;
        /// <summary>
        /// Hidden column; per the NodeData summary it holds each node's NodeData, which the
        /// ModelTreeManager helpers read back.
        /// </summary>
        private readonly TreeListColumn columnData;
        private readonly DocumentEditor2 editor;
        private readonly FlowLayoutPanel buttonPanel;
        private readonly SimpleButton btnNewFolder;
        private readonly SimpleButton btnNew;
        private readonly SimpleButton btnCopy;
        private readonly SimpleButton btnDelete;
        private readonly SimpleButton btnVariables;
        /// <summary>
        /// Replaced by a new instance on every Open, together with the tree's nodes.
        /// </summary>
        private ModelTreeManager manager;
        /// <summary>
        /// The node whose file the editor currently shows; null when no file is loaded or that node
        /// was deleted.
        /// </summary>
        private TreeListNode openNode;
        private bool showBtnGestioneVariabili;

        public ModelManagerControl()
        {
            treeFile = new TreeList();
            columnText = new TreeListColumn();
            columnData = new TreeListColumn();
            columnText.FieldName = "Nome";
            columnText.Visible = true;
            columnData.FieldName = "Dati";
            columnData.Visible = false;
            treeFile.Columns.AddRange(new TreeListColumn[] { columnText, columnData });
            treeFile.OptionsBehavior.Editable = false;
            treeFile.OptionsView.ShowColumns = false;
            treeFile.Dock = DockStyle.Left;
            treeFile.Width = 260;
            // Focus changes are what load files into the editor.
            treeFile.FocusedNodeChanged += new FocusedNodeChangedEventHandler(OnFocusedNodeChanged);

            editor = new DocumentEditor2();
            editor.Dock = DockStyle.Fill;
            editor.dirtyStateChanged += new DirtyStateChangedEventHandler(OnEditorDirtyStateChanged);

            // A new folder goes inside the focused folder, or inside the parent folder when a file
            // is focused.
            btnNewFolder = AddButton(ResourceStrings.NuovaCartella, delegate { manager.NewFolder(FolderOf(treeFile.FocusedNode)); });
            btnNew = AddButton(ResourceStrings.NuovoModello, delegate { NewFile(); });
            // Only files can be duplicated; a focused folder makes the button do nothing.
            btnCopy = AddButton(ResourceStrings.Copia, delegate { if (IsFile(treeFile.FocusedNode)) manager.DuplicateItem(treeFile.FocusedNode); });
            btnDelete = AddButton("Elimina", delegate { DeleteFocused(); });
            btnVariables = AddButton(ExportMessages.Variabili, delegate { ShowVariables(); });
            buttonPanel = new FlowLayoutPanel();
            buttonPanel.Dock = DockStyle.Top;
            buttonPanel.Height = 34;
            buttonPanel.Controls.AddRange(new Control[] { btnNewFolder, btnNew, btnCopy, btnDelete, btnVariables });

            // In WinForms docking, the controls added last are laid out first. The button panel
            // therefore takes the full top strip, the tree docks left below it, and the editor
            // fills what remains.
            Controls.Add(editor);
            Controls.Add(treeFile);
            Controls.Add(buttonPanel);
            // The variables button starts hidden until the host sets the property.
            ShowBtnGestioneVariabili = false;
        }

        private SimpleButton AddButton(string caption, EventHandler click)
        {
            SimpleButton button = new SimpleButton();
            button.Text = caption;
            button.AutoSize = true;
            button.Click += click;
            return button;
        }

        /// <summary>The file the variables of the templates come from; the editor keeps it.</summary>
        public string FilePathVariabili
        {
            get { return editor.FilePathVariabili; }
            set { editor.FilePathVariabili = value; }
        }

        public bool ShowBtnGestioneVariabili
        {
            get { return showBtnGestioneVariabili; }
            set
            {
                showBtnGestioneVariabili = value;
                btnVariables.Visible = value;
            }
        }

        /// <summary>The path of the chosen file, or empty when a folder or nothing is chosen.</summary>
        public string FilePathModelloSelezionato
        {
            // Folders, the root and an empty selection all yield an empty string rather than null.
            get { return IsFile(treeFile.FocusedNode) ? ModelTreeManager.GetNodePath(treeFile.FocusedNode) : string.Empty; }
        }

        /// <summary>
        /// The three Open methods differ only in the management kind and in the captions for the
        /// root node and the New button.
        /// </summary>
        public void OpenModels(string strIDDoc, string strFilePath, ManagerMode mode)
        {
            Open(ModelTreeManager.ManagementKind.Models, ResourceStrings.ElencoModelli, ResourceStrings.NuovoModello, strIDDoc, strFilePath);
        }

        public void OpenDocuments(string strIDDoc, string strFilePath, ManagerMode mode)
        {
            Open(ModelTreeManager.ManagementKind.Folders, ResourceStrings.ElencoDocumenti, ResourceStrings.NuovoModello, strIDDoc, strFilePath);
        }

        public void OpenHeaders(string strIDTestata, string strFilePath, ManagerMode mode)
        {
            Open(ModelTreeManager.ManagementKind.Headers, ResourceStrings.ElencoTestate, ResourceStrings.NuovaTestata, strIDTestata, strFilePath);
        }

        /// <summary>Opens the letterheads with the given one already in the editor.</summary>
        public void OpenHeaderEditor(string strIDTestata, string strFilePath, ManagerMode mode)
        {
            OpenHeaders(strIDTestata, strFilePath, mode);
            editor.Focus();
        }

        /// <summary>Offers to save the open file before the form closes.</summary>
        public void OnClosing()
        {
            SaveIfModified(openNode);
        }

        /// <summary>
        /// Fills the tree with the folder: one root node for the folder itself, then its
        /// sub-folders and files; the file whose name or identifier is id gets the focus.
        /// </summary>
        private void Open(ModelTreeManager.ManagementKind kind, string rootCaption, string newCaption, string id, string folder)
        {
            // The file being edited is offered for saving before the manager and nodes it belongs
            // to are replaced. Clearing openNode lets the first focus change load a file even if
            // it equals the old node.
            SaveIfModified(openNode);
            openNode = null;
            manager = new ModelTreeManager(treeFile, kind);
            btnNew.Text = newCaption;
            treeFile.Nodes.Clear();
            // Creates the folder when it is missing, so a new location opens as an empty tree.
            Directory.CreateDirectory(folder);
            TreeListNode root = manager.AddTreeNode(null, rootCaption, folder, true, true);
            manager.LoadDirectory(folder, root, true, true);
            root.Expanded = true;
            // Without a matching file, or when id is empty, the root is focused and the editor
            // keeps its previous content.
            treeFile.FocusedNode = FindNode(root, id) ?? root;
        }

        /// <summary>
        /// Depth-first search: a file matches when its name without extension equals id, or when
        /// the ID parsed by DocumentInfo does; the first match in tree order wins.
        /// </summary>
        private TreeListNode FindNode(TreeListNode parent, string id)
        {
            foreach (TreeListNode node in parent.Nodes)
            {
                if (IsFile(node) && !string.IsNullOrEmpty(id))
                {
                    string path = ModelTreeManager.GetNodePath(node);
                    if (Path.GetFileNameWithoutExtension(path) == id || new DocumentInfo(path).ID == id)
                        return node;
                }
                TreeListNode found = FindNode(node, id);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static bool IsFile(TreeListNode node)
        {
            // A node counts as a file when it carries NodeData and is not marked as a folder.
            return node != null && ModelTreeManager.GetItemData(node) != null && !ModelTreeManager.IsFolderNode(node);
        }

        private static TreeListNode FolderOf(TreeListNode node)
        {
            return IsFile(node) ? node.ParentNode : node;
        }

        private void NewFile()
        {
            if (treeFile.FocusedNode == null)
                return;
            // The New button creates a letterhead in header mode and a template otherwise.
            if (manager.TipoGestione == ModelTreeManager.ManagementKind.Headers)
                manager.NewHeader(treeFile.FocusedNode);
            else
                manager.NewModel(treeFile.FocusedNode);
        }

        private void DeleteFocused()
        {
            TreeListNode node = treeFile.FocusedNode;
            // The root has no parent, so it can never be deleted.
            if (node == null || node.ParentNode == null)
                return;
            // Forgetting the deleted node keeps later saves and dirty marks from touching a node
            // that is gone.
            if (node == openNode)
                openNode = null;
            if (IsFile(node))
                manager.DeleteModel(node);
            else
                manager.DeleteFolder(node);
        }

        private void SaveIfModified(TreeListNode node)
        {
            NodeData data = node == null ? null : ModelTreeManager.GetItemData(node);
            // Nothing to do unless the node still has the editor attached and that editor reports
            // changes.
            if (data == null || data.CtrlTextEditor == null || !data.CtrlTextEditor.Modified)
                return;
            if (MessageBox.Show(ExportMessages.DocumentoModificato, ExportMessages.SalvaModifiche, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                data.CtrlTextEditor.SaveFile(data.Path);
            // Modified is cleared whether the user answered Yes or No, so declining discards the
            // pending prompt. The node name is then redrawn without the modified mark.
            data.CtrlTextEditor.Modified = false;
            ModelTreeManager.MarkModifiedName(node);
        }

        /// <summary>A chosen file is loaded into the editor, after the one open before is saved.</summary>
        private void OnFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode node = treeFile.FocusedNode;
            // Folders and the file already open do not reload the editor, so refocusing a node
            // keeps unsaved edits.
            if (!IsFile(node) || node == openNode)
                return;
            SaveIfModified(openNode);
            // Detaches the editor from the previous node so a later SaveIfModified on it finds no
            // editor and does not prompt again.
            if (openNode != null && ModelTreeManager.GetItemData(openNode) != null)
                ModelTreeManager.GetItemData(openNode).CtrlTextEditor = null;
            NodeData data = ModelTreeManager.GetItemData(node);
            editor.TestoCorrente = string.Empty;
            editor.LoadFile(data.Path);
            // Reset after loading so the freshly loaded text starts as unchanged.
            editor.Modified = false;
            // Files that the NodeData marks as not editable open read-only.
            editor.ReadOnly = !data.IsEditable;
            editor.Titolo = data.Name;
            data.CtrlTextEditor = editor;
            openNode = node;
        }

        private void OnEditorDirtyStateChanged(object sender, EventArgs e)
        {
            // The tree shows the modified mark on the open file's name as the editor's dirty state
            // changes.
            if (openNode != null)
                ModelTreeManager.MarkModifiedName(openNode);
        }

        /// <summary>Opens the variables window on the editor, as the editor's own command does.</summary>
        private void ShowVariables()
        {
            // The window works on the editor's inner text control and on the same variables file
            // the editor holds, and it is owned by the form hosting this control.
            PrintOptions variables = new PrintOptions(editor.TextEditor, FilePathVariabili);
            variables.Owner = FindForm();
            variables.Show();
        }
    }
}

/*
 * Tests the template manager against real files in a fresh folder from
 * DocumentEditorTests.NewFolder. One test opens ModelManagerForm on a folder, then checks which
 * model it selects and that its cancel button closes the form with Cancel. The other tests drive
 * ModelTreeManager directly on a TreeList whose root node points at the folder, then check both
 * the files on disk and the child nodes.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DocumentEditor;
using Xunit;

namespace Tests
{
    /// <summary>ModelManagerForm's folders of templates, through ModelTreeManager.</summary>
    public class ModelManagerTests
    {
        [Fact]
        public void TemplateFolderOpensWithTheAskedModelChosen()
        {
            string folder = DocumentEditorTests.NewFolder();
            string model = Path.Combine(folder, "Lettera.rtf");
            File.WriteAllText(model, string.Empty);
            // The second file gives the form a model it must not pick; both files stay empty
            // because only their paths are checked.
            File.WriteAllText(Path.Combine(folder, "Preventivo.rtf"), string.Empty);
            using (ModelManagerForm form = new ModelManagerForm(string.Empty, string.Empty))
            {
                // The model is asked for by name without its .rtf extension, yet the selected path
                // must be the full path of Lettera.rtf.
                form.OpenModels("Lettera", folder, ModelManagerControl.ManagerMode.Modelli, string.Empty);
                Assert.Equal(model, form.FilePathModelloSelezionato);
                // The form is shown first so its cancel button is visible when PerformClick is
                // called.
                form.Show();
                form.CancelButton.PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }

        [Fact]
        public void NewModelsAndFoldersTakeTheFirstFreeName()
        {
            string folder = DocumentEditorTests.NewFolder();
            TreeList tree = new TreeList();
            tree.Columns.AddRange(new TreeListColumn[] { new TreeListColumn(), new TreeListColumn() });
            ModelTreeManager manager = new ModelTreeManager(tree, ModelTreeManager.ManagementKind.Models);
            var root = manager.AddTreeNode(null, "Modelli", folder, true, true);
            manager.NewModel(root);
            // The second call finds NuovoModello.rtf taken and takes the numbered name
            // NuovoModello 1.rtf.
            manager.NewModel(root);
            manager.NewFolder(root);
            Assert.True(File.Exists(Path.Combine(folder, "NuovoModello.rtf")));
            Assert.True(File.Exists(Path.Combine(folder, "NuovoModello 1.rtf")));
            Assert.True(Directory.Exists(Path.Combine(folder, "NuovaCartella")));
            // Two models and one folder make three children, in the order they were added.
            Assert.Equal(3, root.Nodes.Count);
            Assert.Equal("NuovoModello 1", ModelTreeManager.GetNodeName(root.Nodes[1]));
        }

        [Fact]
        public void ModelIsRenamedAndDeletedWithItsFile()
        {
            string folder = DocumentEditorTests.NewFolder();
            TreeList tree = new TreeList();
            tree.Columns.AddRange(new TreeListColumn[] { new TreeListColumn(), new TreeListColumn() });
            ModelTreeManager manager = new ModelTreeManager(tree, ModelTreeManager.ManagementKind.Models);
            var root = manager.AddTreeNode(null, "Modelli", folder, true, true);
            manager.NewModel(root);
            manager.RenameModel(root.Nodes[0], "Relazione");
            string renamed = Path.Combine(folder, "Relazione.rtf");
            Assert.True(File.Exists(renamed));
            // DeleteModel asks for confirmation, and Answering replies Yes, so the file is removed
            // and the node is dropped.
            DocumentEditorTests.Answering(message => message.DialogResult = DialogResult.Yes, () => manager.DeleteModel(root.Nodes[0]));
            Assert.False(File.Exists(renamed));
            Assert.Equal(0, root.Nodes.Count);
        }
    }
}

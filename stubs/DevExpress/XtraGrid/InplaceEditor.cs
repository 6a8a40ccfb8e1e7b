// Stands in for DevExpress: the in-place editor of grid, tree and vertical-grid cells. The cell's repository
// item creates its editor (so the item's own events reach the callers' handlers); the editor lies over
// the cell and its value is written back when it is posted or closed.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    internal sealed class InplaceEditor
    {
        readonly Control host;
        readonly Action<object> commit;
        object posted;
        bool closed;

        public BaseEdit Editor { get; }

        InplaceEditor(Control host, BaseEdit editor, object value, Action<object> commit)
        {
            this.host = host; this.commit = commit; Editor = editor; posted = value;
        }

        public static InplaceEditor Show(Control host, Rectangle bounds, RepositoryItem item, object value, Action<object> commit, Action closed)
        {
            BaseEdit ed = (item ?? new RepositoryItemTextEdit()).CreateEditor() ?? new RepositoryItemTextEdit().CreateEditor();
            Load(ed, value);
            var ie = new InplaceEditor(host, ed, ed.EditValue, commit);
            ed.Bounds = bounds;
            host.Controls.Add(ed);
            ed.BringToFront();
            ed.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { ie.Close(true); closed(); host.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { ie.Close(false); closed(); host.Focus(); e.Handled = true; }
            };
            ed.Leave += (s, e) =>
            {
                if (ie.closed) return;
                ie.Post();
                Action end = () => { if (!ie.closed) { ie.Close(false); closed(); } };
                if (host.IsHandleCreated) host.BeginInvoke(end); else end();
            };
            ed.Focus();
            return ie;
        }

        // Gives the editor the cell's value without raising its change events (as a value loaded from the data).
        static void Load(BaseEdit ed, object value)
        {
            FieldInfo f = typeof(BaseEdit).GetField("editValue", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo sync = typeof(BaseEdit).GetMethod("SyncDisplay", BindingFlags.Instance | BindingFlags.NonPublic);
            if (f == null || sync == null) { ed.EditValue = value; return; }
            f.SetValue(ed, value);
            sync.Invoke(ed, null);
        }

        public void Post()
        {
            if (closed) return;
            object v = Editor.EditValue;
            if (Equals(v, posted)) return;
            posted = v;
            commit(v);
        }

        public void Close(bool post)
        {
            if (closed) return;
            if (post) Post();
            closed = true;
            host.Controls.Remove(Editor);
            Editor.Dispose();
        }
    }
}

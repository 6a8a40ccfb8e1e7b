// Stands in for DevExpress (DevExpress.XtraTreeList): a multi-column tree over a TreeView. Each node holds one
// value per column (or, when the tree is bound, reads its record through the column's FieldName); the
// visible columns are drawn side by side on the node's line, and a click on an editable cell opens its editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ScrollVisibility { Never, Always, Auto }
    public enum TreeListEditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }
    public enum DragNodesMode { None, Single, Multiple }
    public enum DropNodesMode { Default, Standard, Advanced }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum HitInfoType { None, Cell, Button, StateImage, SelectImage, Column, Empty }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }

    public class BeforeFocusNodeEventArgs : FocusedNodeChangedEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(oldNode, node) { }
        public bool CanFocus { get; set; } = true;
    }

    public class BeforeDragNodeEventArgs : NodeEventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node) : base(node) { }
        public bool CanDrag { get; set; } = true;
    }

    public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node, DragEventArgs dragArgs) : base(node) { DragArgs = dragArgs; }
        public DragEventArgs DragArgs { get; }
        public int ImageIndex { get; set; } = -1;
    }

    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, Graphics graphics, Rectangle bounds, string cellText) : base(node)
        {
            Column = column; Graphics = graphics; Bounds = bounds; CellText = cellText;
        }
        public TreeListColumn Column { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public string CellText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject { ForeColor = Color.Empty, BackColor = Color.Empty };
        public bool Handled { get; set; }
    }

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Point MousePoint { get; internal set; }
    }

    /// <summary>
    /// Only FocusedRow is read when nodes are drawn; every other appearance here is stored and has
    /// no effect, unlike DevExpress, which applies them to rows, cells, lines and panels.
    /// </summary>
    public class TreeListAppearanceCollection
    {
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public TreeListEditorShowMode EditorShowMode { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
        public bool SmartMouseHover { get; set; } = true;
    }

    public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } = true; }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        /// <summary>
        /// MultiSelect is not read: the underlying TreeView keeps a single selected node, whereas
        /// DevExpress lets several nodes be selected when it is set.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool KeepSelectedOnClick { get; set; } = true;
    }

    public class TreeListOptionsPrint
    {
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
    }

    /// <summary>
    /// No view option is read: column headers, the indicator and grid lines are never drawn, unlike
    /// DevExpress, which shows or hides those parts by these settings.
    /// </summary>
    public class TreeListOptionsView
    {
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public DropNodesMode DropNodesMode { get; set; }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        IList list;
        PropertyDescriptorCollection props;
        object selectImageList;
        InplaceEditor editor;
        TreeListNode lastFocused;
        int unboundLoad, nodeIds;

        internal int NextNodeId() => nodeIds++;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            HideSelection = false;
            FullRowSelect = true;
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        public TreeListColumnCollection Columns { get; }
        public new TreeListNodes Nodes { get; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        /// <summary>
        /// RootValue is not read: a record becomes a root node only when no other record's key
        /// matches its parent value, whereas DevExpress treats records whose parent value equals
        /// RootValue as roots.
        /// </summary>
        public object RootValue { get; set; }
        public TreeListColumn FocusedColumn { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public object SelectImageList
        {
            get => selectImageList;
            set
            {
                selectImageList = value;
                if (value is ImageList il) ImageList = il;
                else if (value is ImageCollection ic)
                {
                    var l = new ImageList { ImageSize = ic.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
                    foreach (var img in ic.Images) l.Images.Add(img);
                    ImageList = l;
                }
            }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CancelEventHandler ShowingEditor;
        public event CellValueChangedEventHandler CellValueChanged;

        void ISupportInitialize.BeginInit() => BeginUpdate();
        void ISupportInitialize.EndInit() { EndUpdate(); RefreshTexts(Nodes); }

        // ---- nodes ----
        public TreeListNode FocusedNode
        {
            get => SelectedNode as TreeListNode;
            set => SelectedNode = value;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode(this) { Tag = tag };
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.SetValueSilently(Columns[i], values[i]);
            (parentNode == null ? base.Nodes : ((TreeNode)parentNode).Nodes).Add(node);
            node.RefreshText();
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));

        public void BeginUnboundLoad() { if (unboundLoad++ == 0) BeginUpdate(); }
        public void EndUnboundLoad() { if (unboundLoad > 0 && --unboundLoad == 0) EndUpdate(); }
        public void ClearNodes() { CloseEditor(); base.Nodes.Clear(); nodeIds = 0; }
        public void DeleteNode(TreeListNode node) { CloseEditor(); node?.Remove(); }

        public IEnumerable<TreeListNode> AllNodes() => Walk(base.Nodes);
        static IEnumerable<TreeListNode> Walk(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                if (n is TreeListNode t) yield return t;
                foreach (var c in Walk(n.Nodes)) yield return c;
            }
        }

        public TreeListNode FindNodeByID(int id) => AllNodes().FirstOrDefault(n => n.Id == id);

        public TreeListNode FindNodeByFieldValue(string fieldName, object value) =>
            AllNodes().FirstOrDefault(n => Equals(n.GetValue(fieldName), value) || (value != null && Equals(Convert.ToString(n.GetValue(fieldName)), Convert.ToString(value))));

        public TreeListNode FindNodeByKeyID(object keyValue) => FindNodeByFieldValue(KeyFieldName, keyValue);

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        // ---- binding ----
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshDataSource(); }
        }

        /// <summary>
        /// DataMember is not read, and DataSource is taken as the list itself, unlike DevExpress,
        /// which uses DataMember to pick a list inside the source.
        /// </summary>
        public string DataMember { get; set; } = "";

        public void RefreshDataSource()
        {
            if (dataSource == null && list == null) return;
            CloseEditor();
            object focusedKey = FocusedNode?.GetValue(KeyFieldName);
            var expanded = new HashSet<string>(AllNodes().Where(n => n.IsExpanded).Select(n => Convert.ToString(n.GetValue(KeyFieldName))));
            list = Resolve(dataSource);
            props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            BeginUpdate();
            base.Nodes.Clear();
            if (list != null)
            {
                var byKey = new Dictionary<string, TreeListNode>();
                var made = new List<TreeListNode>();
                for (int i = 0; i < list.Count; i++)
                {
                    var node = new TreeListNode(this) { Id = i, Record = list[i] };
                    made.Add(node);
                    string key = Convert.ToString(node.GetValue(KeyFieldName));
                    if (!byKey.ContainsKey(key)) byKey[key] = node;
                }
                foreach (var node in made)
                {
                    string parent = Convert.ToString(node.GetValue(ParentFieldName));
                    if (byKey.TryGetValue(parent, out var p) && p != node) ((TreeNode)p).Nodes.Add(node);
                    else base.Nodes.Add(node);
                }
                foreach (var node in made)
                {
                    node.RefreshText();
                    if (expanded.Contains(Convert.ToString(node.GetValue(KeyFieldName)))) node.Expand();
                }
            }
            EndUpdate();
            var focus = focusedKey == null ? null : FindNodeByFieldValue(KeyFieldName, focusedKey);
            if (focus != null) FocusedNode = focus;
            else if (SelectedNode == null && base.Nodes.Count > 0) FocusedNode = base.Nodes[0] as TreeListNode;
            else if (SelectedNode == null) { var old = lastFocused; lastFocused = null; if (old != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, null)); }
        }

        static IList Resolve(object source)
        {
            if (source is IListSource ls) source = ls.GetList();
            if (source is IList l) return l;
            if (source is IEnumerable e) { var copy = new ArrayList(); foreach (var o in e) copy.Add(o); return copy; }
            return null;
        }

        internal PropertyDescriptor Prop(string field) => string.IsNullOrEmpty(field) || props == null ? null : props.Find(field, true);

        internal TreeListColumn ResolveColumn(object column)
        {
            switch (column)
            {
                case TreeListColumn c: return c;
                case int i: return i >= 0 && i < Columns.Count ? Columns[i] : null;
                case string s: return Columns.ColumnByFieldName(s) ?? Columns.ColumnByName(s);
                default: return null;
            }
        }

        internal void ColumnsChanged() { if (!IsUpdating) RefreshTexts(Nodes); }
        bool IsUpdating => unboundLoad > 0;

        void RefreshTexts(TreeListNodes nodes) { foreach (var n in AllNodes()) n.RefreshText(); Invalidate(); }

        internal List<TreeListColumn> VisibleColumns => Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal string CellText(TreeListNode node, TreeListColumn c)
        {
            object v = node.GetValue(c);
            // Check-box cells are drawn as the characters ☑ and ☐ within the cell text, not as the
            // check-box glyph DevExpress paints.
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) return v is bool b ? (b ? "☑" : "☐") : (Equals(v, ce.ValueChecked) ? "☑" : "☐");
            return c.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(v) : Convert.ToString(v);
        }

        // Column cells on a node's line: the first visible column starts at the node's text, the others at
        // their running offsets from the control's left edge.
        internal List<KeyValuePair<TreeListColumn, Rectangle>> CellBounds(TreeListNode node)
        {
            var cells = new List<KeyValuePair<TreeListColumn, Rectangle>>();
            Rectangle b = node.Bounds;
            int x = 0, first = b.X;
            var cols = VisibleColumns;
            for (int i = 0; i < cols.Count; i++)
            {
                int w = cols[i].Width > 0 ? cols[i].Width : 75;
                int left = i == 0 ? first : Math.Max(x, first + 20);
                int right = i == cols.Count - 1 ? Math.Max(ClientSize.Width, left + 20) : Math.Max(x + w, left + 20);
                cells.Add(new KeyValuePair<TreeListColumn, Rectangle>(cols[i], new Rectangle(left, b.Y, right - left, b.Height)));
                x = right;
            }
            return cells;
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            var node = e.Node as TreeListNode;
            if (node == null || e.Bounds.IsEmpty) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            Color back = selected ? (Appearance.FocusedRow.BackColor.IsEmpty ? SystemColors.Highlight : Appearance.FocusedRow.BackColor) : BackColor;
            Color fore = selected ? (Appearance.FocusedRow.ForeColor.IsEmpty ? SystemColors.HighlightText : Appearance.FocusedRow.ForeColor) : ForeColor;
            foreach (var cell in CellBounds(node))
            {
                var c = cell.Key;
                var args = new CustomDrawNodeCellEventArgs(node, c, e.Graphics, cell.Value, CellText(node, c));
                CustomDrawNodeCell?.Invoke(this, args);
                if (args.Handled) continue;
                Color cb = selected || args.Appearance.BackColor.IsEmpty ? back : args.Appearance.BackColor;
                Color cf = selected || args.Appearance.ForeColor.IsEmpty ? (selected || c.AppearanceCell.ForeColor.IsEmpty ? fore : c.AppearanceCell.ForeColor) : args.Appearance.ForeColor;
                using (var br = new SolidBrush(cb)) e.Graphics.FillRectangle(br, cell.Value);
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                var al = c.AppearanceCell.TextOptions.HAlignment;
                flags |= al == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : al == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
                TextRenderer.DrawText(e.Graphics, args.CellText, Font, cell.Value, cf, flags);
            }
        }

        // ---- focus ----
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            var args = new BeforeFocusNodeEventArgs(FocusedNode, e.Node as TreeListNode);
            BeforeFocusNode?.Invoke(this, args);
            e.Cancel = e.Cancel || !args.CanFocus;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            CloseEditor();
            var old = lastFocused;
            lastFocused = e.Node as TreeListNode;
            if (old != lastFocused) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, lastFocused));
        }

        // ---- hit test, editing, dragging ----
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var info = new TreeListHitInfo { MousePoint = pt, HitInfoType = HitInfoType.Empty };
            var node = GetNodeAt(pt) as TreeListNode;
            if (node == null) return info;
            info.Node = node;
            info.HitInfoType = HitInfoType.Cell;
            foreach (var cell in CellBounds(node))
                if (pt.X >= cell.Value.Left && pt.X < cell.Value.Right) info.Column = cell.Key;
            if (info.Column == null && pt.X < node.Bounds.Left) info.HitInfoType = HitInfoType.Button;
            return info;
        }

        /// <summary>
        /// Apart from MouseDown, every EditorShowMode acts the same here: the editor opens on a
        /// left press on a cell of the node that was already focused. Modes such as DoubleClick and
        /// MouseUp are not honoured as DevExpress honours them.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = CalcHitInfo(e.Location);
            if (hit.Node != null && hit.HitInfoType == HitInfoType.Cell)
            {
                bool wasFocused = hit.Node == FocusedNode;
                FocusedNode = hit.Node;
                if (hit.Column != null) FocusedColumn = hit.Column;
                base.OnMouseDown(e);
                if (e.Button == MouseButtons.Left && hit.Column != null && FocusedNode == hit.Node && (wasFocused || OptionsBehavior.EditorShowMode == TreeListEditorShowMode.MouseDown))
                    ShowEditor();
                return;
            }
            base.OnMouseDown(e);
        }

        public void ShowEditor()
        {
            var node = FocusedNode; var c = FocusedColumn;
            if (node == null || c == null || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            CloseEditor();
            if (c.ColumnEdit is RepositoryItemCheckEdit ce)
            {
                object v = node.GetValue(c);
                bool on = v is bool b ? b : Equals(v, ce.ValueChecked);
                node.SetValue(c, on ? ce.ValueUnchecked : ce.ValueChecked);
                return;
            }
            var r = CellBounds(node).FirstOrDefault(k => k.Key == c).Value;
            if (r.Width <= 0) return;
            editor = InplaceEditor.Show(this, r, c.ColumnEdit, node.GetValue(c), v => node.SetValue(c, v), () => editor = null);
        }

        public void PostEditor() => editor?.Post();
        public void CloseEditor() { var e = editor; editor = null; e?.Close(true); }
        public void HideEditor() { var e = editor; editor = null; e?.Close(false); }

        internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value)
        {
            node.RefreshText();
            Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!(e.Item is TreeListNode node) || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None && BeforeDragNode == null) return;
            var args = new BeforeDragNodeEventArgs(node);
            BeforeDragNode?.Invoke(this, args);
            if (args.CanDrag) DoDragDrop(node, DragDropEffects.Move | DragDropEffects.Copy);
        }

        /// <summary>
        /// Nothing handles the drop, so dragged nodes are never moved, unlike DevExpress, which
        /// repositions them in the tree when DragNodesMode allows dragging.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            var target = GetNodeAt(PointToClient(new Point(e.X, e.Y))) as TreeListNode;
            CalcNodeDragImageIndex?.Invoke(this, new CalcNodeDragImageIndexEventArgs(target, e));
        }

        protected override void OnMouseWheel(MouseEventArgs e) { CloseEditor(); base.OnMouseWheel(e); }

        // ---- export ----
        IEnumerable<string> Lines()
        {
            var cols = VisibleColumns;
            yield return string.Join("\t", cols.Select(c => c.Caption));
            foreach (var n in AllNodes()) yield return new string(' ', n.Level * 2) + string.Join("\t", cols.Select(c => CellText(n, c)));
        }

        public void ExportToText(string filePath) => File.WriteAllLines(filePath, Lines(), Encoding.UTF8);
        /// <summary>
        /// The Xls, Xlsx and Pdf exports, with or without options, write the same tab-separated
        /// UTF-8 text as ExportToText: one line per node, indented two spaces per level. They do
        /// not produce the spreadsheet or PDF formats DevExpress writes.
        /// </summary>
        public void ExportToXls(string filePath) => ExportToText(filePath);
        public void ExportToXlsx(string filePath) => ExportToText(filePath);
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => ExportToXls(filePath);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => ExportToXlsx(filePath);
        public void ExportToPdf(string filePath) => ExportToText(filePath);
        /// <summary>
        /// ExportToRtf writes those same lines as plain RTF paragraphs with tab stops, without the
        /// table formatting DevExpress exports.
        /// </summary>
        public void ExportToRtf(string filePath) => File.WriteAllText(filePath, "{\\rtf1\\ansi " + string.Join("\\par ", Lines().Select(l => l.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}").Replace("\t", "\\tab "))) + "}");

        /// <summary>
        /// The preview prints the exported lines in the control's font through the WinForms
        /// PrintPreviewDialog, in place of the DevExpress printing-system preview of the drawn
        /// tree.
        /// </summary>
        public void ShowPrintPreview()
        {
            var lines = Lines().ToList();
            int next = 0;
            var doc = new System.Drawing.Printing.PrintDocument();
            doc.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top, h = Font.GetHeight(e.Graphics);
                while (next < lines.Count && y + h < e.MarginBounds.Bottom) { e.Graphics.DrawString(lines[next++].Replace("\t", "    "), Font, Brushes.Black, e.MarginBounds.Left, y); y += h; }
                e.HasMorePages = next < lines.Count;
            };
            using (var dlg = new PrintPreviewDialog { Document = doc }) dlg.ShowDialog(FindForm());
        }
    }
}

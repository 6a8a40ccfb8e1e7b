// Stands in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, combo items and their collections, editor event args.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    // A list that tells its editor when it changes, so the editor shows the new items.
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler CollectionChanged;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
        protected void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.Utils.HorzAlignment imageAlignment, Image image, DevExpress.Utils.KeyShortcut shortcut, string toolTip)
            : this(kind, caption)
        {
            // This stub ignores isLeft and imageAlignment. DevExpress keeps them on the button,
            // and IsLeft sets which side of the editor the button sits on.
            Width = width; Enabled = enabled; Visible = visible; Image = image; Shortcut = shortcut; ToolTip = toolTip;
        }
        public DevExpress.Utils.KeyShortcut Shortcut { get; set; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int Width { get; set; } = -1;
        public Image Image { get; set; }
        public string ToolTip { get; set; } = "";
        internal string Glyph => Caption.Length > 0 ? Caption : Kind == ButtonPredefines.Ellipsis ? "..." : Kind == ButtonPredefines.Plus ? "+" : Kind == ButtonPredefines.Glyph ? "" : "v";
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
    }

    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        public void AddRange(object[] items) => base.AddRange(items);
        public new int Add(object item) { base.Add(item); return Count - 1; }
        /// <summary>
        /// Empty in this stub, so every change made between BeginUpdate and EndUpdate still raises
        /// CollectionChanged at once. DevExpress holds those notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = value?.ToString() ?? ""; }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, int imageIndex) { Description = description; Value = description; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; } = "";
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }

    public class ImageComboBoxItemCollection : NotifyingCollection<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        public int Add(object value) => Add(new ImageComboBoxItem(value));
        // Returns the new item's index, as callers keep it.
        public new int Add(ImageComboBoxItem item) { base.Add(item); return Count - 1; }
        /// <summary>
        /// Empty here as well, so each Add or Remove notifies the owning item at once, unlike
        /// DevExpress, which batches the notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        internal ImageComboBoxItem GetItem(object value)
        {
            foreach (var i in this) if (SameValue(i.Value, value)) return i;
            return null;
        }
        // An item's value matches a number of another numeric type (an enum and its int, an int and a decimal).
        internal static bool SameValue(object a, object b) =>
            Equals(a, b) || a != null && b != null && IsNumber(a) && IsNumber(b) && Convert.ToDecimal(a) == Convert.ToDecimal(b);
        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal || o is Enum;
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible,
            DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DevExpress.Utils.DefaultBoolean allowSort) : this(fieldName, caption, width)
        {
            FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; AllowSort = allowSort;
        }
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public DevExpress.Utils.HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] items) => base.AddRange(items);
    }

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
}

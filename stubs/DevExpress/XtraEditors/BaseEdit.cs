// Stands in for DevExpress (DevExpress.XtraEditors editors): each editor hosts the nearest Windows Forms control,
// holds its EditValue and raises EditValueChanging/EditValueChanged when the user or the code changes it.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl, System.ComponentModel.ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        protected bool Syncing;

        public BaseEdit() { properties = CreateRepositoryItem(); properties.PropertiesChanged += PropertiesChangedHandler; }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties;

        internal BaseEdit Adopt(RepositoryItem item)
        {
            properties.PropertiesChanged -= PropertiesChangedHandler;
            properties = item;
            properties.PropertiesChanged += PropertiesChangedHandler;
            OnPropertiesChanged();
            SyncDisplay();
            return this;
        }

        void PropertiesChangedHandler(object sender, EventArgs e) => OnPropertiesChanged();
        protected virtual void OnPropertiesChanged() { }
        protected virtual void SyncDisplay() { }
        protected virtual object ConvertValue(object value) => value;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, true);
        }

        // Stores a value (from the code, or from the user when refreshDisplay is false) and raises the events.
        protected void SetEditValue(object value, bool refreshDisplay)
        {
            value = ConvertValue(value);
            if (Equals(editValue, value)) { if (refreshDisplay) SyncDisplay(); return; }
            var changing = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(changing);
            if (changing.Cancel) { SyncDisplay(); return; }
            editValue = changing.NewValue;
            if (refreshDisplay) SyncDisplay();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        public virtual string DisplayText => properties.GetDisplayText(EditValue);
        public bool IsModified { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly Control Inner;

        public TextEdit()
        {
            Inner = CreateInner();
            Host(Inner);
            Inner.TextChanged += (s, e) => { if (!Syncing) OnUserText(Inner.Text); OnTextChanged(EventArgs.Empty); };
            OnPropertiesChanged();
        }

        protected override Size DefaultSize => new Size(100, 20);
        protected virtual Control CreateInner() => new TextBox();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBoxBase Box => Inner as TextBoxBase;

        protected virtual void OnUserText(string text)
        {
            object value = text;
            // Masks only change how typed text is parsed: a Numeric mask turns parsable text into
            // a number and a DateTime mask into a date. No mask restricts or formats keystrokes,
            // unlike DevExpress, where the mask governs input.
            var mask = Properties.Mask;
            if (mask.MaskType == MaskType.Numeric && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d))
                value = EditValue is IConvertible && !(EditValue is string) ? Convert.ChangeType(d, EditValue.GetType()) : d;
            else if (mask.MaskType == MaskType.DateTime && DateTime.TryParse(text, out var dt))
                value = dt;
            SetEditValue(value, false);
            IsModified = true;
        }

        protected override void SyncDisplay()
        {
            Syncing = true;
            try { Inner.Text = DisplayText; } finally { Syncing = false; }
        }

        protected override void OnPropertiesChanged()
        {
            if (Inner == null) return;
            if (Box != null)
            {
                Box.ReadOnly = Properties.ReadOnly;
                // A MaxLength of 0 falls back to the TextBox default of 32767 characters, whereas
                // in DevExpress 0 means no limit.
                Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            }
            if (Inner is TextBox t) t.CharacterCasing = Properties.CharacterCasing;
        }

        public override string Text
        {
            get => Inner?.Text ?? "";
            set { if (Inner != null) EditValue = value; }
        }

        public void SelectAll() { if (Box != null) Box.SelectAll(); else if (Inner is ComboBox c) c.SelectAll(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
    }

    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            if (ShowsButtons) { Controls.Add(buttons); buttons.SendToBack(); Inner.BringToFront(); }
            OnPropertiesChanged();
        }

        protected virtual bool ShowsButtons => true;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            foreach (var b in Properties.Buttons)
                if (b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData && b.Enabled) { PerformClick(b); e.Handled = true; return; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner == null || buttons == null) return;
            if (Box != null) Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            Inner.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            if (!ShowsButtons) return;
            buttons.Controls.Clear();
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var eb = b;
                var w = new Button { Text = eb.Glyph, Image = eb.Image, Enabled = eb.Enabled && !Properties.ReadOnly, Width = eb.Width > 0 ? eb.Width : 20, Height = 20, Margin = Padding.Empty, TabStop = false, Tag = eb };
                w.Click += (s, e) => PerformClick(eb);
                buttons.Controls.Add(w);
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        // Mono gives a new text box its one-line height when its handle is made: lay it out again to fill the editor.
        public MemoEdit() { Inner.SizeChanged += (s, e) => { if (Inner.Height != ClientSize.Height && IsHandleCreated) BeginInvoke((Action)PerformLayout); }; }

        protected override Control CreateInner() => new TextBox { Multiline = true, AutoSize = false, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => ((TextBox)Inner).Lines; set => EditValue = string.Join(Environment.NewLine, value ?? new string[0]); }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner is TextBox t) { t.ScrollBars = Properties.ScrollBars; t.WordWrap = Properties.WordWrap; }
        }
    }

    public class SpinEdit : ButtonEdit
    {
        NumericUpDown Spin => (NumericUpDown)Inner;

        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => { if (!Syncing) OnUserValue(); };
            SetEditValue(0m, true);
        }

        protected override Control CreateInner() => new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TextAlign = HorizontalAlignment.Right };
        /// <summary>
        /// Buttons in Properties.Buttons are not shown; the up and down arrows are the
        /// NumericUpDown's own. A DevExpress SpinEdit also shows any buttons added to that
        /// collection.
        /// </summary>
        protected override bool ShowsButtons => false;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value { get => ToDecimal(EditValue); set => EditValue = value; }

        static decimal ToDecimal(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } catch (OverflowException) { return 0m; }
        }

        protected override object ConvertValue(object value) => value == null || value == DBNull.Value ? value : ToDecimal(value);

        decimal Clamp(decimal v)
        {
            var p = Properties;
            if (p.MinValue == p.MaxValue) return v;
            return Math.Max(p.MinValue, Math.Min(p.MaxValue, v));
        }

        void OnUserValue()
        {
            var v = Clamp(Spin.Value);
            if (!Properties.IsFloatValue) v = Math.Round(v);
            SetEditValue(v, v != Spin.Value);
            IsModified = true;
        }

        protected override void OnUserText(string text) { }

        protected override void SyncDisplay()
        {
            if (Inner == null) return;
            Syncing = true;
            try { var v = Value; Spin.DecimalPlaces = Places(v); Spin.Value = v; } finally { Syncing = false; }
        }

        int Places(decimal v)
        {
            var n = Properties.Mask.DecimalPlaces;
            if (n >= 0) return Math.Min(n, 10);
            if (!Properties.IsFloatValue) return 0;
            var scale = (decimal.GetBits(v)[3] >> 16) & 0xFF;
            return Math.Min(Math.Max(scale, Spin.DecimalPlaces), 6);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner == null) return;
            Spin.ReadOnly = Properties.ReadOnly;
            Spin.InterceptArrowKeys = !Properties.ReadOnly;
            Spin.Increment = Properties.Increment;
            SyncDisplay();
        }
    }

    // The drop-down editors: a ComboBox shows the items, EditValue holds the value of the selected one.
    public abstract class PopupBaseEdit : ButtonEdit
    {
        protected ComboBox Combo => (ComboBox)Inner;

        protected PopupBaseEdit()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!Syncing) OnUserSelect(); };
            Combo.DropDown += (s, e) => { if (Properties is RepositoryItemPopupBase p && !p.RaiseQueryPopUp(this)) BeginInvoke((Action)(() => Combo.DroppedDown = false)); };
            OnPropertiesChanged();
        }

        protected override Control CreateInner() => new ComboBox { IntegralHeight = false };
        /// <summary>
        /// Buttons in Properties.Buttons are not shown; the drop-down arrow is the ComboBox's own.
        /// In DevExpress, added buttons appear beside the arrow.
        /// </summary>
        protected override bool ShowsButtons => false;

        public event EventHandler SelectedIndexChanged;

        protected abstract IList ItemList { get; }
        protected virtual object ValueOf(object item) => item;
        protected virtual int IndexOfValue(object value) => value == null ? -1 : ItemList.IndexOf(value);
        protected virtual bool ListOnly => true;
        protected virtual bool SameValue(object a, object b) => Equals(a, b);

        // The chosen position is kept, so that items sharing one value stay apart.
        int chosen = -1;

        public int SelectedIndex
        {
            get { var list = ItemList; return chosen >= 0 && chosen < list.Count && SameValue(ValueOf(list[chosen]), EditValue) ? chosen : IndexOfValue(EditValue); }
            set => Select(value, true);
        }

        public object SelectedItem
        {
            get { var i = SelectedIndex; return i >= 0 ? ItemList[i] : null; }
            set { var i = ItemList.IndexOf(value); if (i >= 0) Select(i, true); else EditValue = value; }
        }

        void Select(int index, bool refreshDisplay)
        {
            var before = SelectedIndex;
            var list = ItemList;
            chosen = index >= 0 && index < list.Count ? index : -1;
            var value = chosen >= 0 ? ValueOf(list[chosen]) : null;
            if (chosen >= 0 && SameValue(value, EditValue))
            {
                if (refreshDisplay) SyncDisplay();
                if (before != SelectedIndex) OnSelectedIndexChanged();
            }
            else SetEditValue(value, refreshDisplay);
        }

        void OnUserSelect()
        {
            var i = Combo.SelectedIndex;
            if (i < 0) return;
            Select(i, false);
            IsModified = true;
        }

        protected override void OnUserText(string text)
        {
            if (ListOnly || Combo.SelectedIndex >= 0 && Combo.Text == Combo.Items[Combo.SelectedIndex].ToString()) return;
            SetEditValue(text, false);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            OnSelectedIndexChanged();
        }

        void OnSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            (Properties as RepositoryItemComboBox)?.RaiseSelectedIndexChanged(this);
        }

        protected override void SyncDisplay()
        {
            if (Inner == null) return;
            Syncing = true;
            try
            {
                var i = SelectedIndex;
                Combo.SelectedIndex = i < Combo.Items.Count ? i : -1;
                if (i < 0 && !ListOnly) Combo.Text = DisplayText;
            }
            finally { Syncing = false; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner == null || ItemList == null) return;
            Syncing = true;
            try
            {
                Combo.DropDownStyle = ListOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                // A read-only editor here is disabled and greyed out, while in DevExpress a
                // read-only editor stays enabled and only refuses changes.
                Combo.Enabled = !Properties.ReadOnly;
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var item in ItemList) Combo.Items.Add(item ?? "");
                Combo.EndUpdate();
            }
            finally { Syncing = false; }
            SyncDisplay();
        }

    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override IList ItemList => Properties.Items;
        protected override bool ListOnly => Properties.TextEditStyle != TextEditStyles.Standard;
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList ItemList => Properties.Items;
        /// <summary>
        /// Items appear in the list as plain text without their images, unlike DevExpress, which
        /// draws each item's image beside it.
        /// </summary>
        protected override object ValueOf(object item) => ((ImageComboBoxItem)item).Value;
        protected override int IndexOfValue(object value) => Properties.Items.IndexOf(Properties.Items.GetItem(value));
        protected override bool SameValue(object a, object b) => ImageComboBoxItemCollection.SameValue(a, b);
        protected override bool ListOnly => true;
        public new ImageComboBoxItem SelectedItem { get => (ImageComboBoxItem)base.SelectedItem; set => base.SelectedItem = value; }
    }

    public class LookUpEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override bool ListOnly => true;
        protected override IList ItemList => Rows();
        IList Rows()
        {
            var ds = Properties?.DataSource;
            if (ds is System.ComponentModel.IListSource ls) return ls.GetList();
            return ds as IList ?? new object[0];
        }
        object Field(object item, string member)
        {
            if (string.IsNullOrEmpty(member) || item == null) return item;
            var p = System.ComponentModel.TypeDescriptor.GetProperties(item).Find(member, true);
            return p == null ? item : p.GetValue(item);
        }
        protected override object ValueOf(object item) => Field(item, Properties.ValueMember);
        protected override int IndexOfValue(object value)
        {
            var list = ItemList;
            for (int i = 0; i < list.Count; i++) if (Equals(ValueOf(list[i]), value)) return i;
            return -1;
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Inner == null || Properties == null) return;
            Syncing = true;
            try
            {
                var list = ItemList;
                Combo.Items.Clear();
                // The drop-down is a single list of DisplayMember texts, whereas DevExpress shows
                // the data source in columns with headers.
                foreach (var item in list) Combo.Items.Add(Convert.ToString(Field(item, Properties.DisplayMember)));
            }
            finally { Syncing = false; }
            SyncDisplay();
        }
    }

    public class CheckEdit : BaseEdit
    {
        /// <summary>
        /// A plain two-state CheckBox with no grayed state, whereas DevExpress can show a third,
        /// grayed state when that is allowed.
        /// </summary>
        readonly CheckBox box = new CheckBox();

        public CheckEdit()
        {
            Host(box);
            EventHandler changed = (s, e) => { if (!Syncing) SetEditValue(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, false); };
            box.CheckedChanged += changed;
            box.CheckStateChanged += changed;
            SetEditValue(Properties.ValueUnchecked, true);
        }

        protected override Size DefaultSize => new Size(75, 19);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get { var v = EditValue; return Equals(v, Properties.ValueChecked) || v is bool b && b; }
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void SyncDisplay()
        {
            Syncing = true;
            try { box.Checked = Checked; } finally { Syncing = false; }
        }

        protected override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
        }
    }

    public class DateEdit : ButtonEdit
    {
        DateTimePicker Picker => (DateTimePicker)Inner;

        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => { if (!Syncing) { SetEditValue(Picker.Checked ? Picker.Value : null, false); IsModified = true; } };
        }

        /// <summary>
        /// The date always shows in the system short date format, whereas a DevExpress DateEdit
        /// follows its display format and mask settings. An empty value is shown as the picker's
        /// unchecked box.
        /// </summary>
        protected override Control CreateInner() => new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
        protected override bool ShowsButtons => false;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override void OnUserText(string text) { }
        protected override object ConvertValue(object value) => value is string s ? (DateTime.TryParse(s, out var d) ? d : null) : value;

        public event EventHandler DateTimeChanged;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }

        protected override void SyncDisplay()
        {
            if (Inner == null) return;
            Syncing = true;
            try
            {
                var d = EditValue as DateTime?;
                Picker.Checked = d.HasValue && d.Value > DateTimePicker.MinimumDateTime;
                if (Picker.Checked) Picker.Value = d.Value;
            }
            finally { Syncing = false; }
        }

        /// <summary>
        /// As with the drop-down editors, read-only disables the picker instead of leaving it
        /// enabled as DevExpress does.
        /// </summary>
        protected override void OnPropertiesChanged() { if (Inner != null) Picker.Enabled = !Properties.ReadOnly; }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        /// <summary>
        /// No context menu is attached, unlike DevExpress, whose PictureEdit offers a menu for
        /// copying, pasting, loading and saving the image.
        /// </summary>
        public PictureEdit() { Host(box); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => EditValue as Image; set => EditValue = value; }

        protected override object ConvertValue(object value)
        {
            if (value is byte[] bytes && bytes.Length > 0)
                using (var ms = new System.IO.MemoryStream(bytes)) return new Bitmap(Image.FromStream(ms));
            return value;
        }

        protected override void SyncDisplay() => box.Image = EditValue as Image;
        protected override void OnPropertiesChanged()
        {
            var m = Properties.SizeMode;
            // Only Clip and Stretch have their own mapping; every other DevExpress size mode is
            // drawn as Zoom.
            box.SizeMode = m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar();
        public ProgressBarControl() { Host(bar); SetEditValue(0, true); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override object ConvertValue(object value) => value == null ? 0 : Convert.ToInt32(value);
        /// <summary>
        /// The Minimum and Maximum from Properties are never applied, so the ProgressBar keeps its
        /// default range of 0 to 100 and a value is clamped into it (150 shows as full). DevExpress
        /// uses Properties.Minimum and Maximum for the range.
        /// </summary>
        protected override void SyncDisplay() => bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, (int)EditValue));
    }

    // The control that a PopupContainerEdit drops down.
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }

    // A text box with a drop-down button that shows Properties.PopupControl; when it closes, QueryResultValue gives the new EditValue.
    public class PopupContainerEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        ToolStripControlHost host;

        public PopupContainerEdit()
        {
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            ButtonClick += (s, e) => ShowPopup();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        public event QueryResultValueEventHandler QueryResultValue;
        public event CancelEventHandler QueryPopUp;

        void ShowPopup()
        {
            var control = Properties.PopupControl;
            if (control == null || Properties.ReadOnly) return;
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            if (e.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            if (!Properties.PopupFormSize.IsEmpty) control.Size = Properties.PopupFormSize;
            if (host == null || host.Control != control)
            {
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                host = new ToolStripControlHost(control) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false };
                GC.SuppressFinalize(host); // Mono's finalizer would dispose the hosted control on the finalizer thread
                dropDown.Items.Add(host);
                dropDown.Closed += (s, a) => ClosePopupCore();
            }
            host.Size = control.Size;
            control.Visible = true;
            dropDown.Show(this, new Point(0, Height));
        }

        void ClosePopupCore()
        {
            var r = new QueryResultValueEventArgs { Value = EditValue };
            QueryResultValue?.Invoke(this, r);
            EditValue = r.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown?.Dispose();
            base.Dispose(disposing);
        }
    }
}

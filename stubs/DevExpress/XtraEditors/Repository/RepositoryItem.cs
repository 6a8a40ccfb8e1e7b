// Stands in for DevExpress (DevExpress.XtraEditors.Repository): the settings of an editor, shared by a standalone
// editor (its Properties) and by grid cells (ColumnEdit). An editor is told when its settings change.
using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        internal void RaiseEditValueChanged(object editor, EventArgs e) => EditValueChanged?.Invoke(editor, e);
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);

        // The standalone editor that shows these settings (grid cells use it for in-place editing).
        public virtual BaseEdit CreateEditor() => null;

        public virtual string GetDisplayText(object editValue) => DisplayFormat.GetDisplayText(editValue);
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each notifying setter raises
        /// PropertiesChanged straight away during designer initialisation. DevExpress defers those
        /// updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    // The repository items a grid, tree or vertical grid holds.
    public class RepositoryItemCollection : System.Collections.Generic.List<RepositoryItem>
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }
        public string NullText { get; set; } = "";
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public override BaseEdit CreateEditor() => new TextEdit().Adopt(this);
        public override string GetDisplayText(object editValue)
        {
            var numericOrDate = Mask.MaskType == MaskType.None || Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret;
            if (Mask.UseMaskAsDisplayFormat && numericOrDate && editValue is IFormattable f && !string.IsNullOrEmpty(Mask.EditMask))
                return f.ToString(Mask.EditMask, null);
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e) => ButtonClick?.Invoke(editor, e);
        public override BaseEdit CreateEditor() => new ButtonEdit().Adopt(this);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public override BaseEdit CreateEditor() => new SpinEdit().Adopt(this);
    }

    // Settings of the editors that drop a list or a control down under themselves.
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public System.Drawing.Size PopupFormSize { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public event CancelEventHandler QueryPopUp;
        internal bool RaiseQueryPopUp(object editor) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(editor, e); return !e.Cancel; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool CycleOnDblClick { get; set; } = true;
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object editor) => SelectedIndexChanged?.Invoke(editor, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new ComboBoxEdit().Adopt(this);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        /// <summary>
        /// Hides the inherited Items with a separate collection. Code that holds this object as a
        /// RepositoryItemComboBox therefore reads the base collection, which stays empty. In
        /// DevExpress, ImageComboBoxItemCollection derives from ComboBoxItemCollection, so both
        /// views reach one list.
        /// </summary>
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public override BaseEdit CreateEditor() => new ImageComboBoxEdit().Adopt(this);
        public override string GetDisplayText(object editValue) => Items.GetItem(editValue)?.Description ?? base.GetDisplayText(editValue);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public CheckStyles CheckStyle { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public override BaseEdit CreateEditor() => new CheckEdit().Adopt(this);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public System.Windows.Forms.ScrollBars ScrollBars { get; set; } = System.Windows.Forms.ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public override BaseEdit CreateEditor() => new MemoEdit().Adopt(this);
    }

    public class CheckEditImageOptions
    {
        public System.Drawing.Image ImageChecked { get; set; }
        public System.Drawing.Image ImageUnchecked { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        string displayMember = "", valueMember = "";
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
        public int PopupWidth { get; set; }
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
        public override BaseEdit CreateEditor() => new LookUpEdit().Adopt(this);
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public override BaseEdit CreateEditor() => new PopupContainerEdit().Adopt(this);
    }

    // The appearances of the date editor's drop-down calendar.
    public class CalendarAppearance
    {
        public AppearanceObject DayCellHighlighted { get; } = new AppearanceObject();
        public AppearanceObject HeaderHighlighted { get; } = new AppearanceObject();
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { Mask.MaskType = MaskType.DateTime; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public CalendarAppearance AppearanceCalendar { get; } = new CalendarAppearance();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public System.DateTime MinValue { get; set; } = System.DateTime.MinValue;
        public System.DateTime MaxValue { get; set; } = System.DateTime.MaxValue;
        public override BaseEdit CreateEditor() => new DateEdit().Adopt(this);
    }

    /// <summary>
    /// CreateEditor is not overridden, so this stub inherits RepositoryItemButtonEdit's and builds
    /// a plain ButtonEdit. DevExpress builds a ColorEdit and adds colour-related settings that are
    /// absent here.
    /// </summary>
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get; set; }
        public override BaseEdit CreateEditor() => new PictureEdit().Adopt(this);
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public override BaseEdit CreateEditor() => new ProgressBarControl().Adopt(this);
    }
}

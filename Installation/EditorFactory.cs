/*
 * Builds DevExpress repository editor items (plain and image combo boxes and a spin editor) for
 * in-place editing. Their flags, fonts, button and item settings come from EmbeddedData2 and
 * ResourceDataReader calls rather than literals. Each public Create method makes a new item, gives
 * its normal, disabled, focused, read-only and (for combos) drop-down appearances a font, rebuilds
 * buttons and items, and then wires events. Every item except the spin editor subscribes
 * OnEditValueChanged, which pushes an edit into a parent PropertyGridControl at once. The two
 * image combos built with one fixed item also hook OnQueryPopUp, whose flag can cancel the
 * drop-down. The factory holds no fields, so its methods can be called in any order and any number
 * of times.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
	/// <summary>
	/// Keeps no state. Its event handlers are instance methods, so each item it returns holds a
	/// delegate back to the factory that created it.
	/// </summary>
	class EditorFactory
	{
		public EditorFactory()
		{
		}

		/// <summary>
		/// Genera un repo combobox
		/// </summary>
		public RepositoryItemComboBox CreateComboBox(string items, System.EventHandler selectedIndexChanged = null, string nullText = "", bool hideButtons = false)
		{
			// Builds a text combo whose items are the raw strings cut from items, so EditValue
			// holds the chosen text. nullText is shown while no value is set, and the caller's
			// selectedIndexChanged is added on top of the factory's own EditValueChanged handler.
			RepositoryItemComboBox newItem = new RepositoryItemComboBox()
			{
				AutoHeight = EmbeddedData2.ReadInt32(115975) != 0,
				CycleOnDblClick = EmbeddedData2.ReadInt32(115979) != 0,
				ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)EmbeddedData2.ReadInt32(115983),
				NullText = nullText
			};
			RepositoryItemComboBox comboBox = newItem;
			// Each appearance state gets its own new Font. All of them use the family string from
			// the same ReadPackedString call, but size, style, unit and character set are read
			// separately, so states can differ while sharing a family. The UseFont flag after each
			// one decides whether that font is applied.
			comboBox.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(115987), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(115991), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(115995), (byte)EmbeddedData2.ReadInt32(115999));
			comboBox.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(116003) != 0;
			comboBox.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116007), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116011), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116015), (byte)EmbeddedData2.ReadInt32(116019));
			comboBox.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(116023) != 0;
			comboBox.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116027), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116031), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116035), (byte)EmbeddedData2.ReadInt32(116039));
			comboBox.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(116043) != 0;
			comboBox.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116047), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116051), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116055), (byte)EmbeddedData2.ReadInt32(116059));
			comboBox.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(116063) != 0;
			comboBox.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116067), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116071), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116075), (byte)EmbeddedData2.ReadInt32(116079));
			comboBox.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(116083) != 0;
			// TextOptions such as the HAlignment below only take effect when UseTextOptions is on,
			// and here that switch is itself a read flag.
			comboBox.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(116087) != 0;
			comboBox.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(116091);
			// Default buttons are removed first. hideButtons = true therefore leaves the combo
			// with no buttons at all, while false replaces the defaults with the array built
			// below.
			comboBox.Buttons.Clear();
			if (!hideButtons)
			{
				// The array length, the slot that gets filled and the predefined button kind are
				// all read values, not literals.
				DevExpress.XtraEditors.Controls.EditorButton[] buttons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(116095)];
				buttons[EmbeddedData2.ReadInt32(116099)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(116103));
				comboBox.Buttons.AddRange(buttons);
			}
			// Items are cleared before refilling. A null or empty items string leaves the list
			// empty, and a string without the separator gives one item holding the whole text.
			comboBox.Items.Clear();
			if (!string.IsNullOrEmpty(items))
			{
				char[] separators = new char[EmbeddedData2.ReadInt32(116107)];
				// The separator is read as an int and cast to char. String.Split keeps empty
				// parts, so two separators in a row add an empty-string item.
				separators[EmbeddedData2.ReadInt32(116111)] = (char)EmbeddedData2.ReadInt32(116115);
				string[] values = items.Split(separators);
				// The loop's start and step are read values. If they were 0 and 1, a string
				// splitting into three parts would give three items in the same order.
				for (int i = EmbeddedData2.ReadInt32(116119); i < values.Length; i += EmbeddedData2.ReadInt32(116123))
				{
					int index = comboBox.Items.Add(values[i]);
				}
			}
			// Attached on every combo returned and before the caller's handler, so edits inside a
			// property grid are posted even when selectedIndexChanged is null.
			comboBox.EditValueChanged += new System.EventHandler(OnEditValueChanged);
			if (selectedIndexChanged != null)
			{
				comboBox.SelectedIndexChanged += selectedIndexChanged;
			}
			return comboBox;
		}

		/// <summary>
		/// Genera un repo item numerico decimale
		/// </summary>
		public RepositoryItemSpinEdit CreateSpinEdit(string editMask, bool hideButtons, double minValue = 0d, double maxValue = 0d, double increment = 1d, System.EventHandler editValueChanged = null)
		{
			// Builds a numeric spin editor. The double bounds and increment are cast to decimal,
			// which throws OverflowException for NaN, infinities or values outside the decimal
			// range. Unlike the combos, it does not attach OnEditValueChanged, so only the
			// caller's editValueChanged runs on change.
			RepositoryItemSpinEdit newItem = new RepositoryItemSpinEdit()
			{
				IsFloatValue = EmbeddedData2.ReadInt32(116127) != 0
			};
			newItem.AutoHeight = EmbeddedData2.ReadInt32(116131) != 0;
			newItem.MinValue = (decimal)minValue;
			newItem.MaxValue = (decimal)maxValue;
			newItem.Increment = (decimal)increment;
			RepositoryItemSpinEdit spinEdit = newItem;
			// Uses the same per-state font pattern as the combos, but the spin editor gets no
			// drop-down appearance.
			spinEdit.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116135), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116139), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116143), (byte)EmbeddedData2.ReadInt32(116147));
			spinEdit.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(116151) != 0;
			spinEdit.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116155), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116159), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116163), (byte)EmbeddedData2.ReadInt32(116167));
			spinEdit.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(116171) != 0;
			spinEdit.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116175), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116179), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116183), (byte)EmbeddedData2.ReadInt32(116187));
			spinEdit.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(116191) != 0;
			spinEdit.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116195), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116199), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116203), (byte)EmbeddedData2.ReadInt32(116207));
			spinEdit.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(116211) != 0;
			// editMask is used exactly as passed. The read flag on the next line decides whether
			// the same mask also formats the value while not editing.
			spinEdit.Mask.EditMask = editMask;
			spinEdit.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(116215) != 0;
			// Buttons are only ever cleared here, never added, so hideButtons = false keeps
			// whatever buttons a new RepositoryItemSpinEdit starts with.
			if (hideButtons)
			{
				spinEdit.Buttons.Clear();
			}
			if (editValueChanged != null)
			{
				// A null editValueChanged leaves the spin editor with no change handler at all.
				spinEdit.EditValueChanged += editValueChanged;
			}
			return spinEdit;
		}

		/// <summary>
		/// Genera un repo item combo con immagini e tooltip personalizzati
		/// </summary>
		public RepositoryItemImageComboBox CreateSearchImageComboBox(ButtonPressedEventHandler buttonClick)
		{
			// Builds an image combo with one search button and one fixed item whose text comes
			// from ResourceDataReader. DropDownRows and ShowDropDown are read values like the
			// other settings.
			RepositoryItemImageComboBox newItem = new RepositoryItemImageComboBox()
			{
				CycleOnDblClick = EmbeddedData2.ReadInt32(116219) != 0
			};
			newItem.AutoHeight = EmbeddedData2.ReadInt32(116223) != 0;
			newItem.DropDownRows = EmbeddedData2.ReadInt32(116227);
			newItem.ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)EmbeddedData2.ReadInt32(116231);
			RepositoryItemImageComboBox comboBox = newItem;
			comboBox.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116235), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116239), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116243), (byte)EmbeddedData2.ReadInt32(116247));
			comboBox.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(116251) != 0;
			comboBox.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116255), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116259), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116263), (byte)EmbeddedData2.ReadInt32(116267));
			comboBox.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(116271) != 0;
			comboBox.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116275), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116279), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116283), (byte)EmbeddedData2.ReadInt32(116287));
			comboBox.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(116291) != 0;
			comboBox.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116295), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116299), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116303), (byte)EmbeddedData2.ReadInt32(116307));
			comboBox.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(116311) != 0;
			comboBox.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116315), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116319), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116323), (byte)EmbeddedData2.ReadInt32(116327));
			comboBox.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(116331) != 0;
			comboBox.Buttons.Clear();
			// The button takes its kind, width, the enabled, visible and left-side flags, image
			// alignment and key shortcut from read values. Its caption is empty, so only the
			// ToolbarImages.Find image is drawn, and the final argument is a packed resource
			// string.
			DevExpress.XtraEditors.Controls.EditorButton[] buttons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(116335)];
			buttons[EmbeddedData2.ReadInt32(116339)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(116343), string.Empty, EmbeddedData2.ReadInt32(116347), EmbeddedData2.ReadInt32(116351) != 0, EmbeddedData2.ReadInt32(116355) != 0, EmbeddedData2.ReadInt32(116359) != 0, (HorzAlignment)EmbeddedData2.ReadInt32(116363), ToolbarImages.Find, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys)EmbeddedData2.ReadInt32(116367)), ResourceDataReader.ReadPackedString(144789));
			comboBox.Buttons.AddRange(buttons);
			DevExpress.XtraEditors.Controls.ImageComboBoxItem[] items = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(116371)];
			// The item is made from a description, a value and an image index. The value is a read
			// int boxed as object, so the combo's EditValue is compared against that boxed int.
			items[EmbeddedData2.ReadInt32(116375)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResourceDataReader.ReadPackedString(891), (object)EmbeddedData2.ReadInt32(116379), EmbeddedData2.ReadInt32(116383));
			comboBox.Items.AddRange(items);
			comboBox.EditValueChanged += new System.EventHandler(OnEditValueChanged);
			// QueryPopUp routes to OnQueryPopUp, so whether the list opens depends on the flag
			// read there and not on anything set on this item.
			comboBox.QueryPopUp += new System.ComponentModel.CancelEventHandler(OnQueryPopUp);
			// With a null buttonClick, the search button gets no handler from the caller.
			if (buttonClick != null)
			{
				comboBox.ButtonClick += buttonClick;
			}
			return comboBox;
		}

		/// <summary>
		/// Genera un repo item combo con immagini e tooltip personalizzati
		/// </summary>
		public RepositoryItemImageComboBox CreateImageComboBoxWithItem(ButtonPressedEventHandler buttonClick, string description)
		{
			// Same shape as CreateSearchImageComboBox, but with a default EditorButton() and the
			// single item's text taken from description.
			RepositoryItemImageComboBox newItem = new RepositoryItemImageComboBox();
			newItem.AutoHeight = EmbeddedData2.ReadInt32(116387) != 0;
			newItem.CycleOnDblClick = EmbeddedData2.ReadInt32(116391) != 0;
			newItem.DropDownRows = EmbeddedData2.ReadInt32(116395);
			newItem.ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)EmbeddedData2.ReadInt32(116399);
			RepositoryItemImageComboBox comboBox = newItem;
			comboBox.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116403), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116407), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116411), (byte)EmbeddedData2.ReadInt32(116415));
			comboBox.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(116419) != 0;
			comboBox.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116423), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116427), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116431), (byte)EmbeddedData2.ReadInt32(116435));
			comboBox.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(116439) != 0;
			comboBox.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116443), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116447), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116451), (byte)EmbeddedData2.ReadInt32(116455));
			comboBox.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(116459) != 0;
			comboBox.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116463), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116467), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116471), (byte)EmbeddedData2.ReadInt32(116475));
			comboBox.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(116479) != 0;
			comboBox.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116483), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116487), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116491), (byte)EmbeddedData2.ReadInt32(116495));
			comboBox.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(116499) != 0;
			comboBox.Buttons.Clear();
			// The default buttons cleared just above are replaced by a parameterless EditorButton
			// placed at a read slot of an array whose size is also read.
			DevExpress.XtraEditors.Controls.EditorButton[] buttons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(116503)];
			buttons[EmbeddedData2.ReadInt32(116507)] = new DevExpress.XtraEditors.Controls.EditorButton();
			comboBox.Buttons.AddRange(buttons);
			comboBox.Items.Clear();
			DevExpress.XtraEditors.Controls.ImageComboBoxItem[] items = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[EmbeddedData2.ReadInt32(116511)];
			// The caller chooses only the displayed text. The item's value and image index are
			// both read values.
			items[EmbeddedData2.ReadInt32(116515)] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(description, (object)EmbeddedData2.ReadInt32(116519), EmbeddedData2.ReadInt32(116523));
			comboBox.Items.AddRange(items);
			comboBox.EditValueChanged += new System.EventHandler(OnEditValueChanged);
			comboBox.QueryPopUp += new System.ComponentModel.CancelEventHandler(OnQueryPopUp);
			if (buttonClick != null)
			{
				comboBox.ButtonClick += buttonClick;
			}
			return comboBox;
		}

		/// <summary>
		/// Genera un repo item combo con immagini da un elenco di valori
		/// </summary>
		public RepositoryItemImageComboBox CreateListImageComboBox(string items, System.EventHandler selectedIndexChanged = null, string nullText = "", bool hideButtons = false)
		{
			// Like CreateComboBox, but each part becomes an ImageComboBoxItem whose value is its
			// position in the split array, so EditValue is an int index rather than the text.
			RepositoryItemImageComboBox newItem = new RepositoryItemImageComboBox()
			{
				AutoHeight = EmbeddedData2.ReadInt32(116527) != 0,
				CycleOnDblClick = EmbeddedData2.ReadInt32(116531) != 0,
				ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)EmbeddedData2.ReadInt32(116535),
				NullText = nullText
			};
			RepositoryItemImageComboBox comboBox = newItem;
			comboBox.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116539), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116543), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116547), (byte)EmbeddedData2.ReadInt32(116551));
			comboBox.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(116555) != 0;
			comboBox.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116559), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116563), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116567), (byte)EmbeddedData2.ReadInt32(116571));
			comboBox.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(116575) != 0;
			comboBox.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116579), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116583), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116587), (byte)EmbeddedData2.ReadInt32(116591));
			comboBox.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(116595) != 0;
			comboBox.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116599), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116603), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116607), (byte)EmbeddedData2.ReadInt32(116611));
			comboBox.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(116615) != 0;
			comboBox.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116619), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116623), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116627), (byte)EmbeddedData2.ReadInt32(116631));
			comboBox.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(116635) != 0;
			comboBox.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(116639) != 0;
			comboBox.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(116643);
			// As in CreateComboBox, the default buttons go first, so hideButtons = true leaves
			// none.
			comboBox.Buttons.Clear();
			if (!hideButtons)
			{
				DevExpress.XtraEditors.Controls.EditorButton[] buttons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(116647)];
				buttons[EmbeddedData2.ReadInt32(116651)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(116655));
				comboBox.Buttons.AddRange(buttons);
			}
			comboBox.Items.Clear();
			if (!string.IsNullOrEmpty(items))
			{
				// The separator array is built from read values, as in CreateComboBox.
				char[] separators = new char[EmbeddedData2.ReadInt32(116659)];
				separators[EmbeddedData2.ReadInt32(116663)] = (char)EmbeddedData2.ReadInt32(116667);
				string[] values = items.Split(separators);
				for (int i = EmbeddedData2.ReadInt32(116671); i < values.Length; i += EmbeddedData2.ReadInt32(116679))
				{
					// The value is i, the position in the split array. For parts X and Y with a
					// loop starting at 0 and stepping by 1, EditValue is 0 for X and 1 for Y, and
					// every item shares the same read image index.
					int index = comboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(values[i], (object)i, EmbeddedData2.ReadInt32(116675)));
				}
			}
			comboBox.EditValueChanged += new System.EventHandler(OnEditValueChanged);
			if (selectedIndexChanged != null)
			{
				comboBox.SelectedIndexChanged += selectedIndexChanged;
			}
			return comboBox;
		}

		/// <summary>
		/// Genera un repo item boolean da immagini
		/// </summary>
		public RepositoryItemImageComboBox CreateYesNoImageComboBox(ButtonPressedEventHandler buttonClick)
		{
			// Starts from CreateBaseImageComboBox, which sets only flags, fonts and
			// OnEditValueChanged, and then appends the two boolean items.
			RepositoryItemImageComboBox comboBox = CreateBaseImageComboBox(buttonClick);
			AddYesNoItems(comboBox);
			return comboBox;
		}

		/// <summary>
		/// Public and static, so any existing image combo can get the pair without a factory
		/// instance. It appends and never clears, so calling it twice on one combo leaves four
		/// items.
		/// </summary>
		public static void AddYesNoItems(RepositoryItemImageComboBox comboBox)
		{
			// Each item pairs Icons.Si or Icons.No with a bool obtained by comparing a read int to
			// zero, boxed as object. The combo's EditValue is then that bool.
			int yesIndex = comboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Icons.Si, (object)(EmbeddedData2.ReadInt32(116683) != 0)));
			int noIndex = comboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Icons.No, (object)(EmbeddedData2.ReadInt32(116687) != 0)));
		}

		/// <summary>
		/// Repo item Image Combo senza predefined Value
		/// </summary>
		private RepositoryItemImageComboBox CreateBaseImageComboBox(ButtonPressedEventHandler buttonClick)
		{
			// Adds no items, leaves the buttons as they are, and hooks neither QueryPopUp nor
			// ButtonClick. Callers fill the items afterwards, as AddYesNoItems does.
			RepositoryItemImageComboBox comboBox = new RepositoryItemImageComboBox()
			{
				CycleOnDblClick = EmbeddedData2.ReadInt32(116691) != 0
			};
			comboBox.AutoHeight = EmbeddedData2.ReadInt32(116695) != 0;
			comboBox.ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)EmbeddedData2.ReadInt32(116699);
			comboBox.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116703), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116707), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116711), (byte)EmbeddedData2.ReadInt32(116715));
			comboBox.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(116719) != 0;
			comboBox.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116723), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116727), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116731), (byte)EmbeddedData2.ReadInt32(116735));
			comboBox.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(116739) != 0;
			comboBox.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116743), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116747), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116751), (byte)EmbeddedData2.ReadInt32(116755));
			comboBox.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(116759) != 0;
			comboBox.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116763), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116767), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116771), (byte)EmbeddedData2.ReadInt32(116775));
			comboBox.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(116779) != 0;
			comboBox.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(116783), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(116787), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(116791), (byte)EmbeddedData2.ReadInt32(116795));
			comboBox.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(116799) != 0;
			// The only event wired here, so every combo built on this base still posts its edits
			// into a property grid.
			comboBox.EditValueChanged += new System.EventHandler(OnEditValueChanged);
			return comboBox;
		}

		/// <summary>
		/// Evento generale repoItems con refresh proprietà
		/// </summary>
		protected void OnEditValueChanged(object sender, System.EventArgs e)
		{
			// Looks at the in-place editor's Parent. Only when that parent is a
			// PropertyGridControl does it call PostEditor, which commits the edited value to the
			// grid immediately instead of when the editor loses focus. In any other host it does
			// nothing.
			DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid = ((sender as DevExpress.XtraEditors.BaseEdit).Parent as DevExpress.XtraVerticalGrid.PropertyGridControl);
			if (propertyGrid != null)
			{
				propertyGrid.PostEditor();
			}
		}

		/// <summary>
		/// Repo item popup
		/// </summary>
		protected void OnQueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Sets Cancel from a read flag without looking at the sender. Nonzero blocks the
			// drop-down of every combo that hooks this handler, and zero lets it open.
			e.Cancel = EmbeddedData2.ReadInt32(116803) != 0;
		}
	}
}

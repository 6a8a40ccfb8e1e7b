/*
 * A base settings panel: subclasses override SetOwner, ApplyDefaults, InitializeDefaults and
 * SetEnabledState. Edits from child editors wired to HandleChildChanged are passed through
 * OnSettingChanged and raised as SettingChanged. The QuoteDocument given to SetOwner is kept in
 * Owner for subclasses. The static helpers change an editor row's focus and enabled flags and set
 * the captions of up to three rows.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
	public class GridSettingsControl : System.Windows.Forms.UserControl
	{

		public GridSettingsControl()
			: base()
		{
			InitializeComponent();
		}



		/// <summary>
		/// Static, so one value is shared by every instance; none of these keys is assigned here.
		/// </summary>
		public static string SettingKey1;

		public static string SettingKey2;

		public static string SettingKey3;

		public static string SettingKey4;

		public static string SettingKey5;

		public static string SettingKey6;

		public static string SettingKey7;

		public static string SettingKey8;

		public static string SettingKey9;

		public static string SettingKey10;

		protected QuoteDocument Owner;



		public event EventHandler<PropertyValueEventArgs> SettingChanged;

		/// <summary>
		/// Necessaria per la compatibilit del designer
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Libera le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, managed components are left alone and only the base cleanup
			// runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(79064);
			this.BackColor = System.Drawing.Color.White;
			this.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(79068),
			            (System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(79072)),
			            (System.Drawing.GraphicsUnit)(EmbeddedData2.ReadInt32(79076)),
			            (byte)EmbeddedData2.ReadInt32(79080));
			this.Name = ResourceDataReader.ReadPackedString(68602);
			this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(79084), EmbeddedData2.ReadInt32(79088));
			this.ResumeLayout(EmbeddedData2.ReadInt32(79092) != 0);
		}


		public void OnSettingChanged(PropertyValueEventArgs args)
		{
			// Without subscribers the event is null, and invoking it would throw
			// NullReferenceException.
			if (SettingChanged != null)
			{
				SettingChanged(this, args);
			}
		}


		public virtual void SetOwner(object owner)
		{
			// An owner of any other type, or null, leaves the previous Owner in place.
			if (owner is QuoteDocument)
			{
				Owner = owner as QuoteDocument;
			}
		}

		#region save and load api methods

		public virtual void ApplyDefaults()
		{
		}

		#endregion

		public virtual void SetEnabledState(bool enabled)
		{
		}

		/// <summary>
		/// Matches the SettingChanged handler signature, so a child control's event can be
		/// forwarded with its args unchanged but with this control as the sender.
		/// </summary>
		protected void HandleChildChanged(object sender, PropertyValueEventArgs args)
		{
			OnSettingChanged(args);
		}

		internal virtual void InitializeDefaults()
		{
		}

		/// <summary>
		/// Each branch reads both flags from stored integers, where nonzero means true.
		/// </summary>
		protected static void SetRowState(DevExpress.XtraVerticalGrid.Rows.EditorRow row, bool enabled)
		{
			if (enabled)
			{
				row.OptionsRow.AllowFocus = EmbeddedData2.ReadInt32(79048) != 0;
				row.Enabled = EmbeddedData2.ReadInt32(79052) != 0;
			}
			else
			{
				row.OptionsRow.AllowFocus = EmbeddedData2.ReadInt32(79056) != 0;
				row.Enabled = EmbeddedData2.ReadInt32(79060) != 0;
			}
		}

		/// <summary>
		/// A null row is skipped. The first row's caption in alternate mode comes from the same
		/// stored string as the second row's caption in the default mode.
		/// </summary>
		protected void SetCaptions(bool alternate, DevExpress.XtraVerticalGrid.Rows.EditorRow firstRow, DevExpress.XtraVerticalGrid.Rows.EditorRow secondRow, DevExpress.XtraVerticalGrid.Rows.EditorRow thirdRow)
		{
			if (alternate)
			{
				if (firstRow != null)
				{
					firstRow.Properties.Caption = ResourceDataReader.ReadPackedString(8470);
				}
				if (secondRow != null)
				{
					secondRow.Properties.Caption = ResourceDataReader.ReadPackedString(68575);
				}
				if (thirdRow != null)
				{
					thirdRow.Properties.Caption = ResourceDataReader.ReadPackedString(8615);
				}
			}
			else
			{
				if (firstRow != null)
				{
					firstRow.Properties.Caption = ResourceDataReader.ReadPackedString(8604);
				}
				if (secondRow != null)
				{
					secondRow.Properties.Caption = ResourceDataReader.ReadPackedString(8470);
				}
				if (thirdRow != null)
				{
					thirdRow.Properties.Caption = ResourceDataReader.ReadPackedString(12003);
				}
			}
		}
	}
}

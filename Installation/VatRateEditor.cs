/*
 * A user control that shows a label and a spin editor and exposes the editor's number as a double
 * through SetValue and GetValue. The number is cached in a field. SetValue writes the cache and
 * the editor directly, while the change handler copies the user's later edits back into the cache.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Installation
{
    public class VatRateEditor : BaseListControl, IEditableView
    {
        private double vatRate;
        private IContainer components;
        private LabelControl lblTitle;
        private SpinEdit spinRate;
        public VatRateEditor()
        {
            InitializeComponent();
            stepTitle = UiStrings.CtrlApplicaIva;
        }
        public void SetValue(double value)
        {
            // The handler is detached so that writing EditValue does not fire
            // spinRate_EditValueChanged. The cache then holds exactly the double passed in, not a
            // value converted back from the editor's decimal.
            spinRate.EditValueChanged -= spinRate_EditValueChanged;
            vatRate = value;
            spinRate.EditValue = value;
            spinRate.EditValueChanged += spinRate_EditValueChanged;
        }
        public double GetValue()
        {
            return vatRate;
        }
        public string GetTitle()
        {
            return ProductInfo.Titolo;
        }
        private void spinRate_EditValueChanged(object sender, EventArgs e)
        {
            // Each user edit converts the editor's decimal Value to double, so GetValue returns
            // the latest edit.
            vatRate = (double)spinRate.Value;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Most sizes, positions, colors and flags here are read from embedded data. Layout stays
        /// suspended until every setting is applied.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new LabelControl();
            spinRate = new SpinEdit();
            ((ISupportInitialize)FieldStyleController).BeginInit();
            ((ISupportInitialize)LabelStyleController2).BeginInit();
            ((ISupportInitialize)FontStyleController).BeginInit();
            ((ISupportInitialize)ItemStyleController).BeginInit();
            ((ISupportInitialize)spinRate.Properties).BeginInit();
            base.SuspendLayout();
            ((StyleController)FieldStyleController).AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(1480), EmbeddedData2.ReadInt32(1484), EmbeddedData2.ReadInt32(1488));
            ((StyleController)FieldStyleController).AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(1492), EmbeddedData2.ReadInt32(1496), EmbeddedData2.ReadInt32(1500));
            ((StyleController)FieldStyleController).AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(1504) != 0;
            ((StyleController)FieldStyleController).AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(1508) != 0;
            ((StyleController)FieldStyleController).AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(1512), EmbeddedData2.ReadInt32(1516), EmbeddedData2.ReadInt32(1520));
            ((StyleController)FieldStyleController).AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(1524) != 0;
            ((StyleController)LabelStyleController2).Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(1528), EmbeddedData2.ReadInt32(1532), EmbeddedData2.ReadInt32(1536));
            ((StyleController)LabelStyleController2).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(1540) != 0;
            ((StyleController)FontStyleController).Appearance.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(1544), (FontStyle)EmbeddedData2.ReadInt32(1548));
            ((StyleController)FontStyleController).Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(1552), EmbeddedData2.ReadInt32(1556), EmbeddedData2.ReadInt32(1560));
            ((StyleController)FontStyleController).Appearance.Options.UseFont = EmbeddedData2.ReadInt32(1564) != 0;
            ((StyleController)FontStyleController).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(1568) != 0;
            ((StyleController)FontStyleController).AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(1572), (FontStyle)EmbeddedData2.ReadInt32(1576));
            ((StyleController)FontStyleController).AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(1580) != 0;
            ((StyleController)FontStyleController).AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(1584), (FontStyle)EmbeddedData2.ReadInt32(1588));
            ((StyleController)FontStyleController).AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(1592) != 0;
            ((StyleController)FontStyleController).AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(1596), (FontStyle)EmbeddedData2.ReadInt32(1600));
            ((StyleController)FontStyleController).AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(1604) != 0;
            ((StyleController)FontStyleController).AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(1608), (FontStyle)EmbeddedData2.ReadInt32(1612));
            ((StyleController)FontStyleController).AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(1616) != 0;
            ((StyleController)FontStyleController).AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(1620), (FontStyle)EmbeddedData2.ReadInt32(1624));
            ((StyleController)FontStyleController).AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(1628) != 0;
            ((StyleController)ItemStyleController).Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(1632), EmbeddedData2.ReadInt32(1636), EmbeddedData2.ReadInt32(1640));
            ((StyleController)ItemStyleController).Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(1644) != 0;
            lblTitle.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(1648) != 0;
            lblTitle.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(1652);
            lblTitle.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(1656);
            lblTitle.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(1660);
            lblTitle.Location = new Point(EmbeddedData2.ReadInt32(1664), EmbeddedData2.ReadInt32(1668));
            lblTitle.Name = ResourceDataReader.ReadPackedString(12153);
            lblTitle.Size = new Size(EmbeddedData2.ReadInt32(1672), EmbeddedData2.ReadInt32(1676));
            lblTitle.StyleController = (IStyleController)LabelStyleController2;
            lblTitle.TabIndex = EmbeddedData2.ReadInt32(1680);
            lblTitle.Text = ResourceDataReader.ReadPackedString(12180);
            lblTitle.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)EmbeddedData2.ReadInt32(1684);
            spinRate.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(1688)]);
            spinRate.Location = new Point(EmbeddedData2.ReadInt32(1692), EmbeddedData2.ReadInt32(1696));
            spinRate.Name = ResourceDataReader.ReadPackedString(12213);
            DevExpress.XtraEditors.Controls.EditorButtonCollection spinButtons = spinRate.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] spinButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(1700)];
            spinButtonArray[EmbeddedData2.ReadInt32(1704)] = new DevExpress.XtraEditors.Controls.EditorButton();
            spinButtons.AddRange(spinButtonArray);
            spinRate.Properties.IsFloatValue = EmbeddedData2.ReadInt32(1708) != 0;
            spinRate.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            spinRate.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(1712) != 0;
            DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinProperties = spinRate.Properties;
            int[] maxValueBits = new int[EmbeddedData2.ReadInt32(1716)];
            maxValueBits[EmbeddedData2.ReadInt32(1720)] = EmbeddedData2.ReadInt32(1724);
            spinProperties.MaxValue = new decimal(maxValueBits);
            spinRate.Size = new Size(EmbeddedData2.ReadInt32(1728), EmbeddedData2.ReadInt32(1732));
            spinRate.StyleController = (IStyleController)FieldStyleController;
            spinRate.TabIndex = EmbeddedData2.ReadInt32(1736);
            spinRate.ToolTip = ResourceDataReader.ReadPackedString(12229);
            spinRate.EditValueChanged += spinRate_EditValueChanged;
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(1740) != 0;
            base.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(1744);
            base.Controls.Add(lblTitle);
            base.Controls.Add(spinRate);
            base.Name = ResourceDataReader.ReadPackedString(12240);
            base.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(1748), EmbeddedData2.ReadInt32(1752));
            ((ISupportInitialize)FieldStyleController).EndInit();
            ((ISupportInitialize)LabelStyleController2).EndInit();
            ((ISupportInitialize)FontStyleController).EndInit();
            ((ISupportInitialize)ItemStyleController).EndInit();
            ((ISupportInitialize)spinRate.Properties).EndInit();
            base.ResumeLayout(EmbeddedData2.ReadInt32(1756) != 0);
        }
    }
}

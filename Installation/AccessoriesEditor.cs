/*
 * Shows accessory data in two views, a property grid bound to one object and an accessories panel
 * with its own grid. SetOwner takes the context from the owner: a QuoteDocument goes to the panel,
 * and a DivisorConfiguration becomes an AccessoriesSource. ApplyDefaults then binds both views to
 * that source and sets the grid height, so SetOwner has to run first for anything to appear. Most
 * layout and appearance values are read from EmbeddedData2 and ResourceDataReader at fixed offsets
 * instead of being written as literals.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
    public class AccessoriesEditor : GridSettingsControl
    {
        /// <summary>
        /// Read only by ApplyDefaults; a later owner of another type leaves the previous instance
        /// in place.
        /// </summary>
        AccessoriesSource mAccessorio;
        private System.ComponentModel.IContainer components;
        private LabelControl lnbLabel;
        private LabelControl footerLabel;
        private PropertyGridControl propertyGrid;
        private AccessoriesPanel2 accessoriesPanel;
        private XtraScrollableControl scrollableContainer;
        private CategoryRow categoryRow;

        public AccessoriesEditor()
        {
            InitializeComponent();
        }

        public override void SetOwner(object source)
        {
            base.SetOwner(source);
            // The source is tested against both types, so one call can set the quote context, the
            // accessory source, or neither.
            QuoteDocument quote = source as QuoteDocument;
            if (quote != null)
                accessoriesPanel.SetOwnerContext(quote);
            DivisorConfiguration config = source as DivisorConfiguration;
            if (config != null)
                mAccessorio = new AccessoriesSource(config);
        }
        public override void ApplyDefaults()
        {
            // Resetting to null before assigning forces the grid to rebuild its rows even when
            // mAccessorio is the same instance it already shows.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = mAccessorio;

            // mAccessorio is set only when SetOwner received a DivisorConfiguration; called before
            // that, the grid is left empty.
            accessoriesPanel.GridAccessori.DataSource = mAccessorio != null ? mAccessorio.ListaAccessori : null;

            // The height comes from stored data after both bindings are done, so it does not
            // depend on how many rows the new object produces.
            AdattaDimensioni();
        }

        /// <summary>
        /// The property grid height is a fixed stored value, not derived from the row count.
        /// </summary>
        private void AdattaDimensioni()
        {
            propertyGrid.Height = EmbeddedData2.ReadInt32(65204);
        }

        /// <summary>
        /// Disposes the component container only when disposing is true; with false, only the base
        /// class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The propertyGrid BeginInit/EndInit pair and the SuspendLayout/ResumeLayout pairs bracket
        /// the whole setup, so layout and grid initialization run once at the end rather than after
        /// each assignment.
        /// </summary>
        private void InitializeComponent()
        {
            lnbLabel = new LabelControl();
            footerLabel = new LabelControl();
            propertyGrid = new PropertyGridControl();
            categoryRow = new CategoryRow();
            accessoriesPanel = new AccessoriesPanel2();
            scrollableContainer = new XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)propertyGrid).BeginInit();
            scrollableContainer.SuspendLayout();
            SuspendLayout();
            // 
            // lnbLabel
            // 
            lnbLabel.Appearance.BorderColor = Color.FromArgb(EmbeddedData2.ReadInt32(65208), EmbeddedData2.ReadInt32(65212), EmbeddedData2.ReadInt32(65216));
            lnbLabel.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(65220));
            lnbLabel.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(65224), EmbeddedData2.ReadInt32(65228), EmbeddedData2.ReadInt32(65232));
            lnbLabel.Appearance.Image = ImageResources5.Accessori24;
            lnbLabel.Appearance.Options.UseBorderColor = EmbeddedData2.ReadInt32(65236) != 0;
            lnbLabel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(65240) != 0;
            lnbLabel.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(65244) != 0;
            lnbLabel.Appearance.Options.UseImage = EmbeddedData2.ReadInt32(65248) != 0;
            lnbLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(65252);
            lnbLabel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(65256);
            lnbLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(65260);
            lnbLabel.ImageAlignToText = (ImageAlignToText)EmbeddedData2.ReadInt32(65264);
            lnbLabel.Location = new Point(EmbeddedData2.ReadInt32(65268), EmbeddedData2.ReadInt32(65272));
            lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
            lnbLabel.Size = new Size(EmbeddedData2.ReadInt32(65276), EmbeddedData2.ReadInt32(65280));
            lnbLabel.TabIndex = EmbeddedData2.ReadInt32(65284);
            lnbLabel.Text = ResourceDataReader.ReadPackedString(61237);
            // 
            // footerLabel
            // 
            footerLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(65288);
            footerLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(65292);
            footerLabel.Location = new Point(EmbeddedData2.ReadInt32(65296), EmbeddedData2.ReadInt32(65300));
            footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
            footerLabel.Size = new Size(EmbeddedData2.ReadInt32(65304), EmbeddedData2.ReadInt32(65308));
            footerLabel.TabIndex = EmbeddedData2.ReadInt32(65312);
            // 
            // propertyGrid
            // 
            propertyGrid.Appearance.BandBorder.Options.UseFont = EmbeddedData2.ReadInt32(65316) != 0;
            propertyGrid.Appearance.Category.BackColor = Color.WhiteSmoke;
            propertyGrid.Appearance.Category.Options.UseBackColor = EmbeddedData2.ReadInt32(65320) != 0;
            propertyGrid.Appearance.Category.Options.UseFont = EmbeddedData2.ReadInt32(65324) != 0;
            propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(65328) != 0;
            propertyGrid.Appearance.DisabledRecordValue.BackColor = Color.WhiteSmoke;
            propertyGrid.Appearance.DisabledRecordValue.ForeColor = Color.Black;
            propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(65332) != 0;
            propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(65336) != 0;
            propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(65340) != 0;
            propertyGrid.Appearance.DisabledRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(65344), EmbeddedData2.ReadInt32(65348), EmbeddedData2.ReadInt32(65352));
            propertyGrid.Appearance.DisabledRow.Options.UseFont = EmbeddedData2.ReadInt32(65356) != 0;
            propertyGrid.Appearance.DisabledRow.Options.UseForeColor = EmbeddedData2.ReadInt32(65360) != 0;
            propertyGrid.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(65364) != 0;
            propertyGrid.Appearance.ExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(65368) != 0;
            propertyGrid.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(65372) != 0;
            propertyGrid.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(65376) != 0;
            propertyGrid.Appearance.FocusedRecord.Options.UseFont = EmbeddedData2.ReadInt32(65380) != 0;
            propertyGrid.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(65384) != 0;
            propertyGrid.Appearance.HideSelectionRow.BackColor = Color.White;
            propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = EmbeddedData2.ReadInt32(65388) != 0;
            propertyGrid.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(65392) != 0;
            propertyGrid.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(65396) != 0;
            propertyGrid.Appearance.ModifiedRecordValue.ForeColor = Color.Black;
            propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(65400) != 0;
            propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(65404) != 0;
            propertyGrid.Appearance.ModifiedRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(65408), EmbeddedData2.ReadInt32(65412), EmbeddedData2.ReadInt32(65416));
            propertyGrid.Appearance.ModifiedRow.Options.UseFont = EmbeddedData2.ReadInt32(65420) != 0;
            propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = EmbeddedData2.ReadInt32(65424) != 0;
            propertyGrid.Appearance.PressedRow.BackColor = Color.WhiteSmoke;
            propertyGrid.Appearance.PressedRow.Options.UseBackColor = EmbeddedData2.ReadInt32(65428) != 0;
            propertyGrid.Appearance.PressedRow.Options.UseFont = EmbeddedData2.ReadInt32(65432) != 0;
            propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = Color.WhiteSmoke;
            propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = Color.DimGray;
            propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(65436) != 0;
            propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(65440) != 0;
            propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(65444) != 0;
            propertyGrid.Appearance.ReadOnlyRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(65448), EmbeddedData2.ReadInt32(65452), EmbeddedData2.ReadInt32(65456));
            propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = EmbeddedData2.ReadInt32(65460) != 0;
            propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = EmbeddedData2.ReadInt32(65464) != 0;
            propertyGrid.Appearance.RecordValue.ForeColor = Color.Black;
            propertyGrid.Appearance.RecordValue.Options.UseFont = EmbeddedData2.ReadInt32(65468) != 0;
            propertyGrid.Appearance.RecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(65472) != 0;
            propertyGrid.Appearance.RowHeaderPanel.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(65476), EmbeddedData2.ReadInt32(65480), EmbeddedData2.ReadInt32(65484));
            propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(65488) != 0;
            propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = EmbeddedData2.ReadInt32(65492) != 0;
            propertyGrid.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(65496) != 0;
            propertyGrid.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(65500);
            propertyGrid.Dock = (DockStyle)EmbeddedData2.ReadInt32(65504);
            propertyGrid.Location = new Point(EmbeddedData2.ReadInt32(65508), EmbeddedData2.ReadInt32(65512));
            propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
            propertyGrid.OptionsBehavior.PropertySort = (DevExpress.XtraVerticalGrid.PropertySort)EmbeddedData2.ReadInt32(65516);
            propertyGrid.OptionsView.LevelIndent = EmbeddedData2.ReadInt32(65520);
            propertyGrid.RecordWidth = EmbeddedData2.ReadInt32(65524);
            propertyGrid.RowHeaderWidth = EmbeddedData2.ReadInt32(65528);
            BaseRow[] gridRows = new BaseRow[EmbeddedData2.ReadInt32(65532)];
            gridRows[EmbeddedData2.ReadInt32(65536)] = categoryRow;
            propertyGrid.Rows.AddRange(gridRows);
            propertyGrid.ShowButtonMode = (ShowButtonModeEnum)EmbeddedData2.ReadInt32(65540);
            propertyGrid.Size = new Size(EmbeddedData2.ReadInt32(65544), EmbeddedData2.ReadInt32(65548));
            propertyGrid.TabIndex = EmbeddedData2.ReadInt32(65552);
            // 
            // categoryRow
            // 
            categoryRow.Name = ResourceDataReader.ReadPackedString(59362);
            categoryRow.Properties.Caption = ResourceDataReader.ReadPackedString(59401);
            // 
            // accessoriesPanel
            // 
            accessoriesPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(65556);
            accessoriesPanel.Location = new Point(EmbeddedData2.ReadInt32(65560), EmbeddedData2.ReadInt32(65564));
            accessoriesPanel.Margin = new Padding(EmbeddedData2.ReadInt32(65568), EmbeddedData2.ReadInt32(65572), EmbeddedData2.ReadInt32(65576), EmbeddedData2.ReadInt32(65580));
            accessoriesPanel.Name = ResourceDataReader.ReadPackedString(59430);
            accessoriesPanel.Size = new Size(EmbeddedData2.ReadInt32(65584), EmbeddedData2.ReadInt32(65588));
            accessoriesPanel.TabIndex = EmbeddedData2.ReadInt32(65592);
            // 
            // scrollableContainer
            // 
            scrollableContainer.AutoScrollMinSize = new Size(EmbeddedData2.ReadInt32(65596), EmbeddedData2.ReadInt32(65600));
            scrollableContainer.Controls.Add(accessoriesPanel);
            scrollableContainer.Controls.Add(propertyGrid);
            scrollableContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(65604);
            scrollableContainer.Location = new Point(EmbeddedData2.ReadInt32(65608), EmbeddedData2.ReadInt32(65612));
            scrollableContainer.Name = ResourceDataReader.ReadPackedString(59467);
            scrollableContainer.Size = new Size(EmbeddedData2.ReadInt32(65616), EmbeddedData2.ReadInt32(65620));
            scrollableContainer.TabIndex = EmbeddedData2.ReadInt32(65624);
            // 
            // AccessoriesEditor
            // 
            AutoScaleDimensions = new SizeF(EmbeddedData2.ReadSingle(65628), EmbeddedData2.ReadSingle(65632));
            AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(65636);
            Controls.Add(scrollableContainer);
            Controls.Add(footerLabel);
            Controls.Add(lnbLabel);
            Name = ResourceDataReader.ReadPackedString(61274);
            Size = new Size(EmbeddedData2.ReadInt32(65640), EmbeddedData2.ReadInt32(65644));
            ((System.ComponentModel.ISupportInitialize)propertyGrid).EndInit();
            scrollableContainer.ResumeLayout(EmbeddedData2.ReadInt32(65648) != 0);
            ResumeLayout(EmbeddedData2.ReadInt32(65652) != 0);
        }
    }

}

/*
 * Builds a DevExpress grid panel whose layout, colours, sizes and visibility flags are read by
 * integer key from embedded data, and whose texts come from packed resources. The constructor
 * builds every control, lets the base class load columns, and hands the grid to the inherited
 * gridControl field. After that it calls ApplyMode. The mode overrides show or hide columns and
 * set editability and focus styling. Standard, expanded and fullscreen also call
 * UpdateOptionalColumns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace Installation
{
    public class ColumnGridPanel : GridSettingsForm
    {
        private IContainer components;
        private GridControl amplifierGrid;
        private GridView amplifierView;
        private GridColumn spacerColumn;
        private GridColumn nameColumn;
        private GridColumn codeColumn;
        private GridColumn valueColumn2;
        private GridColumn infoColumn1;
        private GridColumn valueColumn4;
        private GridColumn infoColumn2;
        private GridColumn valueColumn1;
        private GridColumn modeColumn;
        private GridColumn optionColumn2;
        private GridColumn valueColumn6;
        /// <summary>
        /// Shared by valueColumn1 and valueColumn6, so a change to its mask shows in both columns.
        /// </summary>
        private RepositoryItemSpinEdit spinEdit1;
        private GridColumn valueColumn7;
        /// <summary>
        /// Shared by valueColumn4, 5, 7, 8 and 9.
        /// </summary>
        private RepositoryItemSpinEdit spinEdit3;
        private GridColumn valueColumn8;
        private GridColumn valueColumn9;
        private RepositoryItemImageComboBox modeImageComboBox;
        private GridColumn detailColumn;
        /// <summary>
        /// Shared by valueColumn2 and valueColumn3.
        /// </summary>
        private RepositoryItemSpinEdit spinEdit2;
        private GridColumn valueColumn3;
        private GridColumn valueColumn5;
        private GridColumn infoColumn3;
        private GridColumn selectedColumn;
        private RepositoryItemCheckEdit selectedCheckEdit;
        private GridColumn typeColumn;
        private GridColumn optionColumn1;
        private GridColumn optionColumn3;

        public ColumnGridPanel()
        {
            // Must run first, because every column and editor field is null until it has run.
            InitializeComponent();
            LoadColumns(amplifierView);
            typeColumn.ColumnEdit = imageComboBox;
            gridControl = amplifierGrid;
            ApplyMode();
            amplifierGrid.SizeChanged += new EventHandler(HandleGridResize);
        }

        public GridView GridView
        {
            get { return amplifierView; }
        }
        public GridControl GridControl { get { return amplifierGrid; } }

        protected override String Title { get { return CategoryStrings.Antenne; } }

        private static Int32 Number(Int32 key) { return EmbeddedData2.ReadInt32(key); }
        /// <summary>
        /// Any nonzero stored value counts as true, so 0 gives false and 2 gives true.
        /// </summary>
        private static bool Flag(Int32 key) { return EmbeddedData2.ReadInt32(key) != 0; }
        private static String Resource(Int32 key) { return ResourceDataReader.ReadPackedString(key); }

        /// <summary>
        /// nameColumn's visibility comes from VersionInfo rather than a flag. Any earlier
        /// nameColumn setting in the same mode handler is therefore overwritten here.
        /// </summary>
        private void UpdateOptionalColumns() {
            optionColumn1.Visible = Flag(139367);
            optionColumn2.Visible = Flag(139371);
            valueColumn7.Visible = Flag(139375);
            valueColumn8.Visible = Flag(139379);
            valueColumn9.Visible = Flag(139383);
            optionColumn3.Visible = Flag(139387);
            nameColumn.Visible = VersionInfo.IsCyvelia;
        }
        /// <summary>
        /// Does not call UpdateOptionalColumns, so the optional columns keep whatever visibility
        /// the previous mode left. It sets the focused-row appearance directly instead of through
        /// SetFocusRowStyle.
        /// </summary>
        protected override void OnCompact()
        {
            selectedColumn.Visible = Flag(139391);
            typeColumn.Visible = Flag(139395);
            nameColumn.Visible = Flag(139399);
            amplifierView.OptionsBehavior.Editable = Flag(139403);
            amplifierView.OptionsSelection.EnableAppearanceFocusedRow = Flag(139407);
        }
        protected override void OnStandard() {
            selectedColumn.Visible = Flag(139411);
            typeColumn.Visible = Flag(139415);
            UpdateOptionalColumns();
            amplifierView.OptionsBehavior.Editable = Flag(139419);
            SetFocusRowStyle(amplifierView, Flag(139423));
        }
        /// <summary>
        /// Leaves selectedColumn and typeColumn as the previous mode set them.
        /// </summary>
        protected override void OnExpanded(){
            UpdateOptionalColumns();
            amplifierView.OptionsBehavior.Editable = Flag(139427);
            SetFocusRowStyle(amplifierView, Flag(139431));
        }
        protected override void OnFullscreen(){
            selectedColumn.Visible = Flag(139435);
            // UpdateOptionalColumns runs after this line, so its VersionInfo value decides
            // nameColumn's final visibility.
            nameColumn.Visible = Flag(139439);
            detailColumn.Visible = Flag(139443);
            UpdateOptionalColumns();
            amplifierView.OptionsView.ShowGroupPanel = Flag(139447);
            amplifierView.OptionsBehavior.Editable = Flag(139451);
            SetFocusRowStyle(amplifierView, Flag(139455));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit is matched by an EndInit at the end, and layout stays suspended until
        /// ResumeLayout. Array lengths and slot indices are read from embedded data, so each stored
        /// index must stay below its array's length. Repository items are registered with the grid
        /// before the columns refer to them through ColumnEdit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ColumnGridPanel));
            amplifierGrid = new GridControl();
            amplifierView = new GridView();
            selectedColumn = new GridColumn();
            selectedCheckEdit = new RepositoryItemCheckEdit();
            typeColumn = new GridColumn();
            spacerColumn = new GridColumn();
            nameColumn = new GridColumn();
            detailColumn = new GridColumn();
            codeColumn = new GridColumn();
            optionColumn1 = new GridColumn();
            modeColumn = new GridColumn();
            modeImageComboBox = new RepositoryItemImageComboBox();
            infoColumn1 = new GridColumn();
            valueColumn1 = new GridColumn();
            spinEdit1 = new RepositoryItemSpinEdit();
            valueColumn2 = new GridColumn();
            spinEdit2 = new RepositoryItemSpinEdit();
            valueColumn3 = new GridColumn();
            valueColumn4 = new GridColumn();
            spinEdit3 = new RepositoryItemSpinEdit();
            valueColumn5 = new GridColumn();
            infoColumn2 = new GridColumn();
            infoColumn3 = new GridColumn();
            optionColumn2 = new GridColumn();
            valueColumn6 = new GridColumn();
            valueColumn7 = new GridColumn();
            valueColumn8 = new GridColumn();
            valueColumn9 = new GridColumn();
            optionColumn3 = new GridColumn();
            ((ISupportInitialize)imageComboBox).BeginInit();
            ((ISupportInitialize)imageCollection).BeginInit();
            ((ISupportInitialize)FieldStyleController).BeginInit();
            ((ISupportInitialize)FontStyleController).BeginInit();
            ((ISupportInitialize)ItemStyleController).BeginInit();
            ((ISupportInitialize)LabelStyleController2).BeginInit();
            ((ISupportInitialize)amplifierGrid).BeginInit();
            ((ISupportInitialize)amplifierView).BeginInit();
            ((ISupportInitialize)selectedCheckEdit).BeginInit();
            ((ISupportInitialize)modeImageComboBox).BeginInit();
            ((ISupportInitialize)spinEdit1).BeginInit();
            ((ISupportInitialize)spinEdit2).BeginInit();
            ((ISupportInitialize)spinEdit3).BeginInit();
            SuspendLayout();

            imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(Resource(145132));

            FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(Number(139459), Number(139463), Number(139467));
            FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(Number(139471), Number(139475), Number(139479));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = Flag(139483);
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = Flag(139487);
            FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(Number(139491), Number(139495), Number(139499));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = Flag(139503);

            FontStyleController.Appearance.ForeColor = Color.FromArgb(Number(139507), Number(139511), Number(139515));
            FontStyleController.Appearance.Options.UseFont = Flag(139519);
            FontStyleController.Appearance.Options.UseForeColor = Flag(139523);

            ItemStyleController.Appearance.ForeColor = Color.Black;
            ItemStyleController.Appearance.Options.UseForeColor = Flag(139527);

            LabelStyleController2.Appearance.ForeColor = Color.FromArgb(Number(139531), Number(139535), Number(139539));
            LabelStyleController2.Appearance.Options.UseForeColor = Flag(139543);

            amplifierGrid.Dock = (DockStyle)Number(139547);
            amplifierGrid.Location = new Point(Number(139551), Number(139555));
            amplifierGrid.MainView = amplifierView;
            amplifierGrid.Name = Resource(35992);
            RepositoryItem[] repositoryItems = new RepositoryItem[Number(139559)];
            repositoryItems[Number(139563)] = spinEdit1;
            repositoryItems[Number(139567)] = spinEdit3;
            repositoryItems[Number(139571)] = modeImageComboBox;
            repositoryItems[Number(139575)] = spinEdit2;
            repositoryItems[Number(139579)] = selectedCheckEdit;
            amplifierGrid.RepositoryItems.AddRange(repositoryItems);
            amplifierGrid.Size = new Size(Number(139583), Number(139587));
            amplifierGrid.TabIndex = Number(139591);
            BaseView[] views = new BaseView[Number(139595)];
            views[Number(139599)] = amplifierView;
            amplifierGrid.ViewCollection.AddRange(views);

            amplifierView.Appearance.ColumnFilterButton.Options.UseFont = Flag(139603);
            amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = Flag(139607);
            amplifierView.Appearance.CustomizationFormHint.Options.UseFont = Flag(139611);
            amplifierView.Appearance.DetailTip.Options.UseFont = Flag(139615);
            amplifierView.Appearance.Empty.Options.UseFont = Flag(139619);
            amplifierView.Appearance.EvenRow.Options.UseFont = Flag(139623);
            amplifierView.Appearance.FilterCloseButton.Options.UseFont = Flag(139627);
            amplifierView.Appearance.FilterPanel.Options.UseFont = Flag(139631);
            amplifierView.Appearance.FixedLine.Options.UseFont = Flag(139635);
            amplifierView.Appearance.FocusedCell.Options.UseFont = Flag(139639);
            amplifierView.Appearance.FocusedRow.Options.UseFont = Flag(139643);
            amplifierView.Appearance.FooterPanel.Options.UseFont = Flag(139647);
            amplifierView.Appearance.GroupButton.Options.UseFont = Flag(139651);
            amplifierView.Appearance.GroupFooter.Options.UseFont = Flag(139655);
            amplifierView.Appearance.GroupPanel.Options.UseFont = Flag(139659);
            amplifierView.Appearance.GroupRow.Options.UseFont = Flag(139663);
            amplifierView.Appearance.HeaderPanel.Options.UseFont = Flag(139667);
            amplifierView.Appearance.HideSelectionRow.Options.UseFont = Flag(139671);
            amplifierView.Appearance.HorzLine.Options.UseFont = Flag(139675);
            amplifierView.Appearance.OddRow.Options.UseFont = Flag(139679);
            amplifierView.Appearance.Preview.Options.UseFont = Flag(139683);
            amplifierView.Appearance.Row.Options.UseFont = Flag(139687);
            amplifierView.Appearance.RowSeparator.Options.UseFont = Flag(139691);
            amplifierView.Appearance.SelectedRow.Options.UseFont = Flag(139695);
            amplifierView.Appearance.TopNewRow.Options.UseFont = Flag(139699);
            amplifierView.Appearance.VertLine.Options.UseFont = Flag(139703);
            amplifierView.Appearance.ViewCaption.Options.UseFont = Flag(139707);
            GridColumn[] columns = new GridColumn[Number(139711)];
            columns[Number(139715)] = selectedColumn;
            columns[Number(139719)] = typeColumn;
            columns[Number(139723)] = spacerColumn;
            columns[Number(139727)] = nameColumn;
            columns[Number(139731)] = detailColumn;
            columns[Number(139735)] = codeColumn;
            columns[Number(139739)] = optionColumn1;
            columns[Number(139743)] = modeColumn;
            columns[Number(139747)] = infoColumn1;
            columns[Number(139751)] = valueColumn1;
            columns[Number(139755)] = valueColumn2;
            columns[Number(139759)] = valueColumn3;
            columns[Number(139763)] = valueColumn4;
            columns[Number(139767)] = valueColumn5;
            columns[Number(139771)] = infoColumn2;
            columns[Number(139775)] = infoColumn3;
            columns[Number(139779)] = optionColumn2;
            columns[Number(139783)] = valueColumn6;
            columns[Number(139787)] = valueColumn7;
            columns[Number(139791)] = valueColumn8;
            columns[Number(139795)] = valueColumn9;
            columns[Number(139799)] = optionColumn3;
            amplifierView.Columns.AddRange(columns);
            amplifierView.FocusRectStyle = (DrawFocusRectStyle)Number(139803);
            amplifierView.GridControl = amplifierGrid;
            amplifierView.Name = Resource(36009);
            amplifierView.OptionsBehavior.Editable = Flag(139807);
            amplifierView.OptionsCustomization.AllowQuickHideColumns = Flag(139811);
            amplifierView.OptionsNavigation.UseTabKey = Flag(139815);
            amplifierView.OptionsSelection.EnableAppearanceFocusedCell = Flag(139819);
            amplifierView.OptionsView.AllowHtmlDrawHeaders = Flag(139823);
            amplifierView.OptionsView.ShowButtonMode = (ShowButtonModeEnum)Number(139827);
            amplifierView.OptionsView.ShowIndicator = Flag(139831);

            selectedColumn.Caption = Resource(11732);
            selectedColumn.ColumnEdit = selectedCheckEdit;
            selectedColumn.FieldName = Resource(41339);
            selectedColumn.Fixed = (FixedStyle)Number(139835);
            selectedColumn.MaxWidth = Number(139839);
            selectedColumn.MinWidth = Number(139843);
            selectedColumn.Name = Resource(41362);
            selectedColumn.Visible = Flag(139847);
            selectedColumn.VisibleIndex = Number(139851);
            selectedColumn.Width = Number(139855);

            selectedCheckEdit.AutoHeight = Flag(139859);
            selectedCheckEdit.CheckStyle = (CheckStyles)Number(139863);
            selectedCheckEdit.ImageOptions.ImageChecked = ToolbarImages.Check;
            selectedCheckEdit.ImageOptions.ImageUnchecked = ToolbarImages.Uncheck;
            selectedCheckEdit.Name = Resource(145196);

            typeColumn.Caption = Resource(11732);
            typeColumn.FieldName = Resource(41424);
            typeColumn.MaxWidth = Number(139867);
            typeColumn.MinWidth = Number(139871);
            typeColumn.Name = Resource(41453);
            typeColumn.ToolTip = Resource(41476);
            typeColumn.Visible = Flag(139875);
            typeColumn.VisibleIndex = Number(139879);
            typeColumn.Width = Number(139883);

            spacerColumn.Caption = Resource(11808);
            spacerColumn.FieldName = Resource(11808);
            spacerColumn.MinWidth = Number(139887);
            spacerColumn.Name = Resource(36026);
            spacerColumn.ToolTip = Resource(11808);
            spacerColumn.Visible = Flag(139891);
            spacerColumn.VisibleIndex = Number(139895);
            spacerColumn.Width = Number(139899);

            nameColumn.Caption = Resource(35716);
            nameColumn.FieldName = Resource(35716);
            nameColumn.MinWidth = Number(139903);
            nameColumn.Name = Resource(36045);
            nameColumn.ToolTip = Resource(35716);
            nameColumn.Visible = Flag(139907);
            nameColumn.VisibleIndex = Number(139911);
            nameColumn.Width = Number(139915);

            detailColumn.Caption = Resource(52091);
            detailColumn.FieldName = Resource(52091);
            detailColumn.MinWidth = Number(139919);
            detailColumn.Name = Resource(145223);
            detailColumn.ToolTip = Resource(52091);
            detailColumn.Visible = Flag(139923);
            detailColumn.VisibleIndex = Number(139927);
            detailColumn.Width = Number(139931);

            codeColumn.Caption = Resource(11840);
            codeColumn.FieldName = Resource(11840);
            codeColumn.MinWidth = Number(139935);
            codeColumn.Name = Resource(36062);
            codeColumn.ToolTip = Resource(11840);
            codeColumn.Visible = Flag(139939);
            codeColumn.VisibleIndex = Number(139943);
            codeColumn.Width = Number(139947);

            optionColumn1.Caption = Resource(145240);
            optionColumn1.FieldName = Resource(145277);
            optionColumn1.MinWidth = Number(139951);
            optionColumn1.Name = Resource(145312);
            optionColumn1.ToolTip = Resource(145240);
            optionColumn1.Visible = Flag(139955);
            optionColumn1.VisibleIndex = Number(139959);
            optionColumn1.Width = Number(139963);

            modeColumn.AppearanceCell.Options.UseTextOptions = Flag(139967);
            modeColumn.AppearanceCell.TextOptions.HAlignment = (HorzAlignment)Number(139971);
            modeColumn.AppearanceHeader.Options.UseTextOptions = Flag(139975);
            modeColumn.AppearanceHeader.TextOptions.HAlignment = (HorzAlignment)Number(139979);
            modeColumn.Caption = Resource(36091);
            modeColumn.ColumnEdit = modeImageComboBox;
            modeColumn.FieldName = Resource(156515);
            modeColumn.MinWidth = Number(139983);
            modeColumn.Name = Resource(156530);
            modeColumn.ToolTip = Resource(36091);
            modeColumn.Visible = Flag(139987);
            modeColumn.VisibleIndex = Number(139991);
            modeColumn.Width = Number(139995);

            modeImageComboBox.AutoHeight = Flag(139999);
            EditorButton[] modeButtons = new EditorButton[Number(140003)];
            modeButtons[Number(140007)] = new EditorButton((ButtonPredefines)Number(140011));
            modeImageComboBox.Buttons.AddRange(modeButtons);
            ImageComboBoxItem[] modeItems = new ImageComboBoxItem[Number(140015)];
            modeItems[Number(140019)] = new ImageComboBoxItem(Resource(147842), (object)Number(140023), Number(140027));
            modeItems[Number(140031)] = new ImageComboBoxItem(Resource(147867), (object)Number(140035), Number(140039));
            modeItems[Number(140043)] = new ImageComboBoxItem(Resource(112153), (object)Number(140047), Number(140051));
            modeItems[Number(140055)] = new ImageComboBoxItem(Resource(147884), (object)Number(140059), Number(140063));
            modeItems[Number(140067)] = new ImageComboBoxItem(Resource(112190), (object)Number(140071), Number(140075));
            modeItems[Number(140079)] = new ImageComboBoxItem(Resource(112225), (object)Number(140083), Number(140087));
            modeImageComboBox.Items.AddRange(modeItems);
            modeImageComboBox.Name = Resource(154663);

            infoColumn1.Caption = Resource(145654);
            infoColumn1.FieldName = Resource(145654);
            infoColumn1.MinWidth = Number(140091);
            infoColumn1.Name = Resource(147064);
            infoColumn1.ToolTip = Resource(145654);
            infoColumn1.Visible = Flag(140095);
            infoColumn1.VisibleIndex = Number(140099);
            infoColumn1.Width = Number(140103);

            valueColumn1.Caption = Resource(154075);
            valueColumn1.ColumnEdit = spinEdit1;
            valueColumn1.FieldName = Resource(154100);
            valueColumn1.MinWidth = Number(140107);
            valueColumn1.Name = Resource(154123);
            valueColumn1.ToolTip = Resource(154152);
            valueColumn1.Visible = Flag(140111);
            valueColumn1.VisibleIndex = Number(140115);
            valueColumn1.Width = Number(140119);

            spinEdit1.AutoHeight = Flag(140123);
            EditorButton[] spinButtons1 = new EditorButton[Number(140127)];
            spinButtons1[Number(140131)] = new EditorButton();
            spinEdit1.Buttons.AddRange(spinButtons1);
            spinEdit1.Mask.EditMask = Resource(15474);
            spinEdit1.Mask.UseMaskAsDisplayFormat = Flag(140135);
            spinEdit1.Name = Resource(145434);

            valueColumn2.Caption = Resource(147939);
            valueColumn2.ColumnEdit = spinEdit2;
            valueColumn2.FieldName = Resource(65253);
            valueColumn2.MinWidth = Number(140139);
            valueColumn2.Name = Resource(156547);
            valueColumn2.ToolTip = Resource(156576);
            valueColumn2.Visible = Flag(140143);
            valueColumn2.VisibleIndex = Number(140147);
            valueColumn2.Width = Number(140151);

            spinEdit2.AutoHeight = Flag(140155);
            EditorButton[] spinButtons2 = new EditorButton[Number(140159)];
            spinButtons2[Number(140163)] = new EditorButton();
            spinEdit2.Buttons.AddRange(spinButtons2);
            spinEdit2.Mask.EditMask = Resource(29277);
            spinEdit2.Mask.UseMaskAsDisplayFormat = Flag(140167);
            spinEdit2.Name = Resource(145536);

            valueColumn3.Caption = Resource(147914);
            valueColumn3.ColumnEdit = spinEdit2;
            valueColumn3.FieldName = Resource(65303);
            valueColumn3.MinWidth = Number(140171);
            valueColumn3.Name = Resource(156629);
            valueColumn3.ToolTip = Resource(156658);
            valueColumn3.Visible = Flag(140175);
            valueColumn3.VisibleIndex = Number(140179);
            valueColumn3.Width = Number(140183);

            valueColumn4.Caption = Resource(156711);
            valueColumn4.ColumnEdit = spinEdit3;
            valueColumn4.FieldName = Resource(156744);
            valueColumn4.MinWidth = Number(140187);
            valueColumn4.Name = Resource(156771);
            valueColumn4.ToolTip = Resource(156806);
            valueColumn4.Visible = Flag(140191);
            valueColumn4.VisibleIndex = Number(140195);
            valueColumn4.Width = Number(140199);

            spinEdit3.AutoHeight = Flag(140203);
            EditorButton[] spinButtons3 = new EditorButton[Number(140207)];
            spinButtons3[Number(140211)] = new EditorButton();
            spinEdit3.Buttons.AddRange(spinButtons3);
            spinEdit3.Mask.EditMask = Resource(12224);
            spinEdit3.Mask.UseMaskAsDisplayFormat = Flag(140215);
            spinEdit3.Name = Resource(145187);

            valueColumn5.Caption = Resource(156863);
            valueColumn5.ColumnEdit = spinEdit3;
            valueColumn5.FieldName = Resource(156896);
            valueColumn5.MinWidth = Number(140219);
            valueColumn5.Name = Resource(156923);
            valueColumn5.ToolTip = Resource(156958);
            valueColumn5.Visible = Flag(140223);
            valueColumn5.VisibleIndex = Number(140227);
            valueColumn5.Width = Number(140231);

            infoColumn2.Caption = Resource(157015);
            infoColumn2.FieldName = Resource(157046);
            infoColumn2.MinWidth = Number(140235);
            infoColumn2.Name = Resource(157081);
            infoColumn2.ToolTip = Resource(157122);
            infoColumn2.Visible = Flag(140239);
            infoColumn2.VisibleIndex = Number(140243);
            infoColumn2.Width = Number(140247);

            infoColumn3.Caption = Resource(157195);
            infoColumn3.FieldName = Resource(157226);
            infoColumn3.MinWidth = Number(140251);
            infoColumn3.Name = Resource(157261);
            infoColumn3.ToolTip = Resource(157302);
            infoColumn3.Visible = Flag(140255);
            infoColumn3.VisibleIndex = Number(140259);
            infoColumn3.Width = Number(140263);

            optionColumn2.Caption = Resource(145353);
            optionColumn2.FieldName = Resource(16845);
            optionColumn2.MinWidth = Number(140267);
            optionColumn2.Name = Resource(145382);
            optionColumn2.ToolTip = Resource(145353);
            optionColumn2.Visible = Flag(140271);
            optionColumn2.VisibleIndex = Number(140275);
            optionColumn2.Width = Number(140279);

            valueColumn6.Caption = Resource(16114);
            valueColumn6.ColumnEdit = spinEdit1;
            valueColumn6.FieldName = Resource(16114);
            valueColumn6.MinWidth = Number(140283);
            valueColumn6.Name = Resource(145415);
            valueColumn6.ToolTip = Resource(16114);
            valueColumn6.Visible = Flag(140287);
            valueColumn6.VisibleIndex = Number(140291);
            valueColumn6.Width = Number(140295);

            valueColumn7.Caption = Resource(148670);
            valueColumn7.ColumnEdit = spinEdit3;
            valueColumn7.FieldName = Resource(30752);
            valueColumn7.MinWidth = Number(140299);
            valueColumn7.Name = Resource(30771);
            valueColumn7.ToolTip = Resource(148681);
            valueColumn7.Visible = Flag(140303);
            valueColumn7.VisibleIndex = Number(140307);
            valueColumn7.Width = Number(140311);

            valueColumn8.Caption = Resource(148710);
            valueColumn8.ColumnEdit = spinEdit3;
            valueColumn8.FieldName = Resource(148721);
            valueColumn8.MinWidth = Number(140315);
            valueColumn8.Name = Resource(148740);
            valueColumn8.ToolTip = Resource(148765);
            valueColumn8.Visible = Flag(140319);
            valueColumn8.VisibleIndex = Number(140323);
            valueColumn8.Width = Number(140327);

            valueColumn9.Caption = Resource(148794);
            valueColumn9.ColumnEdit = spinEdit3;
            valueColumn9.FieldName = Resource(148803);
            valueColumn9.MinWidth = Number(140331);
            valueColumn9.Name = Resource(148818);
            valueColumn9.ToolTip = Resource(148839);
            valueColumn9.Visible = Flag(140335);
            valueColumn9.VisibleIndex = Number(140339);
            valueColumn9.Width = Number(140343);

            optionColumn3.Caption = Resource(473);
            optionColumn3.FieldName = Resource(145443);
            optionColumn3.MinWidth = Number(140347);
            optionColumn3.Name = Resource(151978);
            optionColumn3.Visible = Flag(140351);
            optionColumn3.VisibleIndex = Number(140355);
            optionColumn3.Width = Number(140359);

            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = Flag(140363);
            AutoScaleMode = (AutoScaleMode)Number(140367);
            Controls.Add(amplifierGrid);
            Name = Resource(157375);
            Size = new Size(Number(140371), Number(140375));
            ((ISupportInitialize)imageComboBox).EndInit();
            ((ISupportInitialize)imageCollection).EndInit();
            ((ISupportInitialize)FieldStyleController).EndInit();
            ((ISupportInitialize)FontStyleController).EndInit();
            ((ISupportInitialize)ItemStyleController).EndInit();
            ((ISupportInitialize)LabelStyleController2).EndInit();
            ((ISupportInitialize)amplifierGrid).EndInit();
            ((ISupportInitialize)amplifierView).EndInit();
            ((ISupportInitialize)selectedCheckEdit).EndInit();
            ((ISupportInitialize)modeImageComboBox).EndInit();
            ((ISupportInitialize)spinEdit1).EndInit();
            ((ISupportInitialize)spinEdit2).EndInit();
            ((ISupportInitialize)spinEdit3).EndInit();
            ResumeLayout(Flag(140379));
        }
    }
}

/*
 * Lists cables gathered from the archive registry in a grid so one can be picked or opened.
 * ResetState prepares the filter state and refreshes the list through PopulatePulsanti, the one
 * path that rebuilds it: it reads the archive origin, collects and filters the cables, carries the
 * previous selection over, rebinds the grid and sets the buttons. The combo handlers also run it.
 * Confirm and a double-click on a row pass the focused row to SelectFocusedRow. Open passes it to
 * CableDialogs.EditCable.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Installation {
    /// <summary>
    /// Lists catalogue cables for picking. The filter panels and combos are shown and bound only
    /// when VersionInfo.IsCyvelia.
    /// </summary>
    public class SelectionControl : EditorUserControl, IEditableView {
        public SelectionControl() {

            InitializeComponent();

            this.ReportFile = UiStrings.CtrlCerca;

            filterTitlePanel.Visible = VersionInfo.IsCyvelia;

            filterPanel.Visible = VersionInfo.IsCyvelia;

            if (VersionInfo.IsCyvelia) {
                ComboBinder.BindComboItems(typeCombo);
            }

            // The double-click handler is attached here; the button Click handlers are attached in
            // InitializeComponent.
            gridPanel.GridControl.DoubleClick += OnGridDoubleClick;

            gridPanel.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(193331));

        }

        public string GetTitle() {
            return headerControl.Titolo;
        }

        /// <summary>
        /// Null when SelectedRow is null or is not a Cable.
        /// </summary>
        public Cable CavoSelezionato {
            get {
                return SelectedRow as Cable;
            }
        }

        public override void ResetState() {

            if (VersionInfo.IsCyvelia) {

                if (DetailContext == null) {
                    DetailContext = new BrandFilter();
                }

                // Detached so setting SelectedIndex does not run PopulatePulsanti before the brand
                // combo is bound; the explicit call at the end does the refresh.
                typeCombo.SelectedIndexChanged -= new System.EventHandler(typeCombo_SelectedIndexChanged);

                typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;

                typeCombo.SelectedIndexChanged += new System.EventHandler(typeCombo_SelectedIndexChanged);

                // The brand list comes from cables collected for an origin read from embedded
                // data, not from the type combo's current selection.
                ComboBinder.BindBrands<Cable>(ArchiveRegistry.CollectCables((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(192771), OwnerContext), markCombo, Constants2.Tutte);

                DetailContext.Marca = Constants2.Tutte;

            }

            PopulatePulsanti();

        }

        void PopulatePulsanti() {

            ArchiveEnums.ArchiveOrigin archiviScelta = ArchiveRegistry.OrigineArchivi;

            if (VersionInfo.IsCyvelia) {

                // The combo index is cast straight to the origin enum, so item order must match
                // the enum values.
                archiviScelta = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;

                // Detached because setting EditValue would raise markCombo_EditValueChanged, which
                // calls this method again.
                markCombo.EditValueChanged -= new System.EventHandler(markCombo_EditValueChanged);

                markCombo.EditValue = DetailContext.Marca;

                markCombo.EditValueChanged += new System.EventHandler(markCombo_EditValueChanged);

            }

            List<Cable> list = ArchiveRegistry.CollectCables(archiviScelta, OwnerContext);

            if (VersionInfo.IsCyvelia) {

                // A null or empty brand, or Constants2.Tutte, leaves the list unfiltered by brand.
                if (!String.IsNullOrEmpty(DetailContext.Marca)) {

                    if (DetailContext.Marca != Constants2.Tutte) {

                        list = list.FindAll(c => c.Marca == DetailContext.Marca);

                    }

                }
            }

            // The colour filter depends only on DetailContext being a CableSettings, independent
            // of the Cyvelia check.
            CableSettings parametriFiltroTransmission = DetailContext as CableSettings;

            if (parametriFiltroTransmission != null) {

                if (parametriFiltroTransmission.SoloColoreSingolo) {
                    list = list.FindAll(c => (int)c.TipoColore == EmbeddedData2.ReadInt32(200407));
                }

            }

            // Only the first cable equal to the previous SelectedRow gets the first flag value and
            // is kept; every other cable, including later equal ones, gets the second. If the
            // previous row was filtered out, SelectedRow becomes null.
            CatalogItem2 selettore = null;

            foreach (Cable v in list) {

                if (v.Equals(SelectedRow) && selettore == null) {

                    v.Selezionato = EmbeddedData2.ReadInt32(192775) != 0;

                    selettore = v;

                }

                else {

                    v.Selezionato = EmbeddedData2.ReadInt32(192779) != 0;
                }

            }

            SelectedRow = selettore;

            // Clearing first makes the grid drop its previous binding before the new list is
            // assigned.
            gridPanel.GridControl.DataSource = null;

            gridPanel.GridControl.DataSource = list;

            gridPanel.GridControl.Enabled = gridPanel.GridControl.DataSource != null;

            // An empty list disables both buttons.
            confirmButton.Enabled = list.Count > 0;

            openButton.Enabled = list.Count > 0;

        }

        void typeCombo_SelectedIndexChanged(object sender, EventArgs e) {

            PopulatePulsanti();

        }

        void OnOpenClick(object sender, EventArgs e) {

            // Null when no row is focused or it is not a Cable; it is passed on unchanged.
            Cable p = gridPanel.GridView.GetFocusedRow() as Cable;

            CableDialogs.EditCable(OwnerContext, p, EmbeddedData2.ReadInt32(192791) != 0);

        }

        void OnConfirmClick(object sender, EventArgs e) {

            SelectFocusedRow(gridPanel.GridControl);

        }

        void OnGridDoubleClick(object sender, EventArgs e) {

            // Screen coordinates are converted to grid client coordinates for the hit test, so
            // double-clicks on headers or empty space select nothing.
            System.Drawing.Point pt = gridPanel.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info =
                gridPanel.GridView.CalcHitInfo(pt);

            if (info.InRow) {

                SelectFocusedRow(gridPanel.GridControl);

            }

        }

        void markCombo_EditValueChanged(object sender, EventArgs e) {

            // The display text is stored and later compared with Cable.Marca.
            DetailContext.Marca = markCombo.Text;

            PopulatePulsanti();

        }

        /// <summary>
        /// Disposes the container that owns listPanel, filterTitlePanel and amplifierImages.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout numbers, flags and enum values come from EmbeddedData2 and names and texts from
        /// ResourceDataReader; each BeginInit/SuspendLayout here is matched by EndInit/ResumeLayout
        /// at the end.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionControl));
            this.pageContainer = new DevExpress.XtraEditors.PanelControl();
            this.listPanel = new TitledPanel(this.components);
            this.gridPanel = new GridPanel4();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.openButton = new DevExpress.XtraEditors.SimpleButton();
            this.amplifierImages = new DevExpress.Utils.ImageCollection(this.components);
            this.headerControl = new TitledPanel2();
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterTitlePanel = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageContainer)).BeginInit();
            this.pageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).BeginInit();
            this.listPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTitlePanel)).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(192795), EmbeddedData2.ReadInt32(192799), EmbeddedData2.ReadInt32(192803));
            this.disabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(192807), EmbeddedData2.ReadInt32(192811), EmbeddedData2.ReadInt32(192815));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(192819) != 0;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(192823) != 0;
            this.disabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(192827), EmbeddedData2.ReadInt32(192831), EmbeddedData2.ReadInt32(192835));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(192839) != 0;
            // 
            // errorStyle
            // 
            this.errorStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(192843), EmbeddedData2.ReadInt32(192847), EmbeddedData2.ReadInt32(192851));
            this.errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(192855) != 0;
            // 
            // titleStyle
            // 
            this.titleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(192859), EmbeddedData2.ReadInt32(192863), EmbeddedData2.ReadInt32(192867));
            this.titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(192871) != 0;
            this.titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(192875) != 0;
            // 
            // labelStyle
            // 
            this.labelStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(192879) != 0;
            // 
            // pageContainer
            // 
            this.pageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(192883);
            this.pageContainer.Controls.Add(this.innerPanel);
            this.pageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(192887);
            this.pageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(192891), EmbeddedData2.ReadInt32(192895));
            this.pageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.pageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(192899), EmbeddedData2.ReadInt32(192903));
            this.pageContainer.TabIndex = EmbeddedData2.ReadInt32(192907);
            // 
            // listPanel
            // 
            this.listPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(192911);
            this.listPanel.Controls.Add(this.gridPanel);
            this.listPanel.Controls.Add(this.confirmButton);
            this.listPanel.Controls.Add(this.openButton);
            this.listPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(192915);
            this.listPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(192919), EmbeddedData2.ReadInt32(192923));
            this.listPanel.Name = ResourceDataReader.ReadPackedString(181949);
            this.listPanel.PanelLineStyleController = null;
            this.listPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(192927), EmbeddedData2.ReadInt32(192931));
            this.listPanel.TabIndex = EmbeddedData2.ReadInt32(192935);
            this.listPanel.Title = ResourceDataReader.ReadPackedString(164640);
            this.listPanel.TitleStyleController = null;
            this.listPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(192939) != 0;
            // 
            // gridPanel
            // 
            this.gridPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(192943);
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(192947) != 0;
            this.gridPanel.AutoScroll = EmbeddedData2.ReadInt32(192951) != 0;
            this.gridPanel.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(192955);
            this.gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(192959), EmbeddedData2.ReadInt32(192963));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(164623);
            this.gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(192967), EmbeddedData2.ReadInt32(192971));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(192975);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(192979);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(192983);
            this.confirmButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(192987), EmbeddedData2.ReadInt32(192991));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(192995), EmbeddedData2.ReadInt32(192999));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(193003);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new System.EventHandler(this.OnConfirmClick);
            // 
            // openButton
            // 
            this.openButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193007);
            this.openButton.ImageOptions.Image = ToolbarImages.Visualizza;
            this.openButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(193011);
            this.openButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193015), EmbeddedData2.ReadInt32(193019));
            this.openButton.Name = ResourceDataReader.ReadPackedString(163780);
            this.openButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193023), EmbeddedData2.ReadInt32(193027));
            this.openButton.StyleController = this.disabledStyle;
            this.openButton.TabIndex = EmbeddedData2.ReadInt32(193031);
            this.openButton.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.openButton.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // amplifierImages
            // 
            this.amplifierImages.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(ResourceDataReader.ReadPackedString(41550));
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(193035) != 0;
            this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(193039);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193043), EmbeddedData2.ReadInt32(193047));
            this.headerControl.MinimumSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(193051), EmbeddedData2.ReadInt32(193055));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193059), EmbeddedData2.ReadInt32(193063));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(193067);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(182566);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193071);
            this.innerPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(193075);
            this.innerPanel.Controls.Add(this.listPanel);
            this.innerPanel.Controls.Add(this.filterPanel);
            this.innerPanel.Controls.Add(this.filterTitlePanel);
            this.innerPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193079), EmbeddedData2.ReadInt32(193083));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193087), EmbeddedData2.ReadInt32(193091));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(193095);
            // 
            // filterPanel
            // 
            this.filterPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(193099);
            this.filterPanel.Controls.Add(this.typeCombo);
            this.filterPanel.Controls.Add(this.typeLabel);
            this.filterPanel.Controls.Add(this.markCombo);
            this.filterPanel.Controls.Add(this.markLabel);
            this.filterPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(193103);
            this.filterPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193107), EmbeddedData2.ReadInt32(193111));
            this.filterPanel.Name = ResourceDataReader.ReadPackedString(182114);
            this.filterPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193115), EmbeddedData2.ReadInt32(193119));
            this.filterPanel.TabIndex = EmbeddedData2.ReadInt32(193123);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193127), EmbeddedData2.ReadInt32(193131));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(193143))});
            this.typeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193147), EmbeddedData2.ReadInt32(193151));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(193155);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(193159) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(193163);
            this.typeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(193167);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193171), EmbeddedData2.ReadInt32(193175));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193179), EmbeddedData2.ReadInt32(193183));
            this.typeLabel.StyleController = this.errorStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(193187);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193191);
            this.markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193195), EmbeddedData2.ReadInt32(193199));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(193211))});
            this.markCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193215), EmbeddedData2.ReadInt32(193219));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(193223);
            // 
            // markLabel
            // 
            this.markLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(193227);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(193231) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(193235);
            this.markLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(193239);
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193243), EmbeddedData2.ReadInt32(193247));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193251), EmbeddedData2.ReadInt32(193255));
            this.markLabel.StyleController = this.errorStyle;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(193259);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // filterTitlePanel
            // 
            this.filterTitlePanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(193263);
            this.filterTitlePanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(193267);
            this.filterTitlePanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(193271), EmbeddedData2.ReadInt32(193275));
            this.filterTitlePanel.Name = ResourceDataReader.ReadPackedString(182147);
            this.filterTitlePanel.PanelLineStyleController = null;
            this.filterTitlePanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193279), EmbeddedData2.ReadInt32(193283));
            this.filterTitlePanel.TabIndex = EmbeddedData2.ReadInt32(193287);
            this.filterTitlePanel.Title = ResourceDataReader.ReadPackedString(181830);
            this.filterTitlePanel.TitleStyleController = null;
            this.filterTitlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(193291) != 0;
            // 
            // SelectionControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(193295) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(193299);
            this.Controls.Add(this.pageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(184985);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(193303), EmbeddedData2.ReadInt32(193307));
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageContainer)).EndInit();
            this.pageContainer.ResumeLayout(EmbeddedData2.ReadInt32(193311) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.listPanel)).EndInit();
            this.listPanel.ResumeLayout(EmbeddedData2.ReadInt32(193315) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.amplifierImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(193319) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.filterPanel.ResumeLayout(EmbeddedData2.ReadInt32(193323) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTitlePanel)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(193327) != 0);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel listPanel;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.SimpleButton openButton;
        private DevExpress.Utils.ImageCollection amplifierImages;
        private GridPanel4 gridPanel;
        private DevExpress.XtraEditors.PanelControl innerPanel;
        private DevExpress.XtraEditors.PanelControl filterPanel;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl markLabel;
        private TitledPanel filterTitlePanel;
    }
}

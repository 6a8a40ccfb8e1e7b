/*
 * Shows the switchboards (CentralinoData) that ArchiveRegistry.CollectControlUnits returns for one
 * archive origin, in a grid where the user can pick a row or open it in an editor. ResetState
 * prepares the combos and then calls PopuolaPerOrigine, which rebuilds the list, keeps the earlier
 * selection if it is still present, rebinds the grid and enables the buttons. The combo change
 * handlers call PopuolaPerOrigine again, so any code that sets a combo value first detaches its
 * handler to avoid a second refresh. On Cyvelia builds DetailContext.Marca holds the brand filter
 * between refreshes, and ResetState creates DetailContext, so ResetState must run before the other
 * paths read it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;

namespace Installation {
    /// <summary>
    /// Panel listing the switchboards of an archive. On Cyvelia builds it also offers
    /// archive-origin and brand filters, and the state of those filters is kept in DetailContext.
    /// </summary>
    public class CallSearchPanel : EditorUserControl, IEditableView {
        private IContainer components;
        private PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel gridPanel;
        private SimpleButton confirmButton;
        private SimpleButton btVisualizza;
        private DetailGridControl gvCentralini;
        private PanelControl innerPanel;
        private PanelControl pnSelCarOp;
        /// <summary>
        /// The selected index is cast straight to ArchiveEnums.ArchiveOrigin, so item positions
        /// must match the enum values.
        /// </summary>
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;
        private TitledPanel pnCarOp;

        public CallSearchPanel() {
            InitializeComponent();
            ReportFile = UiStrings.CtrlCerca;
            // Both filter panels appear only on Cyvelia builds. On other builds the origin always
            // comes from ArchiveRegistry.OrigineArchivi and no brand filter applies.
            pnCarOp.Visible = VersionInfo.IsCyvelia;
            pnSelCarOp.Visible = VersionInfo.IsCyvelia;
            // Items are bound only here. On other builds the combo stays empty and its
            // SelectedIndex is never read.
            if(VersionInfo.IsCyvelia) { ComboBinder.BindComboItems(typeCombo); }
            // DoppioClick su riga grid Centralini
            gvCentralini.GridControl.DoubleClick += new EventHandler(Centralini_DoubleClick);
            gvCentralini.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(187827));
        }
        
        /// <summary>
        /// Titolo widget
        /// </summary>
        public string GetTitle() {
            return headerControl.Titolo;
        }
        /// <summary>
        /// Centralino selezionato griglia centralini
        /// </summary>
        public CentralinoData CentralinoSelezionato { get { return SelectedRow as CentralinoData; } }

        /// <summary>
        /// Rebuilds the list from scratch. On Cyvelia builds the brand filter also goes back to
        /// Tutte on every reset.
        /// </summary>
        public override void ResetState() {

            if(VersionInfo.IsCyvelia) {
                // Made only when missing, so an existing DetailContext object is reused and only
                // its Marca is reset below.
                if(DetailContext == null) { DetailContext = new BrandFilter(); }
                // Detached so that setting the index does not run PopuolaPerOrigine early. The
                // single refresh happens at the end of ResetState.
                typeCombo.SelectedIndexChanged -= OrigineArchivi_CheckedChanged;
                typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                typeCombo.SelectedIndexChanged += OrigineArchivi_CheckedChanged;
                // carico le marche
                ComboBinder.PopolaMarcheImageCombobox<CentralinoData>(ArchiveRegistry.CollectControlUnits((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(187275), OwnerContext), markCombo, Constants2.Tutte);
                DetailContext.Marca = Constants2.Tutte;
            }
            // Puopolamento centralini
            PopuolaPerOrigine();
        }
        /// <summary>
        /// Puopolamento centralini sec origine archivi
        /// </summary>
        private void PopuolaPerOrigine() {
            // This is the default origin. Only Cyvelia builds replace it with the origin picked
            // in the combo.
            ArchiveEnums.ArchiveOrigin Origine = ArchiveRegistry.OrigineArchivi;
            // non cyvelia, origine oggetto non si può cambiare e quindi prendo quella 
            if(VersionInfo.IsCyvelia) {
                // Guardo cosa hanno settato
                Origine = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
                // Setto la marca
                markCombo.EditValueChanged -= cbComboMarca_CheckedChanged;
                // Detached so that writing the stored brand back does not call
                // cbComboMarca_CheckedChanged, which would run PopuolaPerOrigine again from inside
                // itself.
                markCombo.EditValue = DetailContext.Marca;
                markCombo.EditValueChanged += cbComboMarca_CheckedChanged;
            }
            // Prendo i centralini per gli archivi selezionati e filtro per quella scelta
            List<CentralinoData> centralini = ArchiveRegistry.CollectControlUnits(Origine, OwnerContext);
            // Filtro per marca se necessario
            if(VersionInfo.IsCyvelia) {
                // Se marca è vuoto o marca è tutte non filtro
                if(!string.IsNullOrEmpty(DetailContext.Marca)) {
                    // For example, with Marca "X" only units whose Marca is exactly "X" are kept.
                    // An empty Marca or Tutte keeps the whole list.
                    if(DetailContext.Marca != Constants2.Tutte) {
                        centralini = centralini.FindAll(CheckMarca);
                    }
                }
            }
            // Pre selezione di controllo
            CatalogItem2 selezionatoNuovo = null;

            // Pre selezione di controllo
            foreach(CentralinoData centralinoCorrente in centralini) {
                // The first unit equal to the previous SelectedRow is flagged as selected. Every
                // later match and every other unit is cleared, so at most one row is flagged.
                if(centralinoCorrente.Equals(SelectedRow) && selezionatoNuovo == null) {
                    centralinoCorrente.Selezionato = true;
                    selezionatoNuovo = centralinoCorrente;
                    continue;
                }
                centralinoCorrente.Selezionato = false;
            }

            // Becomes null when the previous selection is not in the new list.
            SelectedRow = selezionatoNuovo;
            // Clearing the source first means the assignment below always counts as a change for
            // the grid.
            gvCentralini.GridControl.DataSource = null;
            gvCentralini.GridControl.DataSource = centralini;
            gvCentralini.GridControl.Enabled = gvCentralini.GridControl.DataSource != null;
            // An empty list disables both confirm and open.
            confirmButton.Enabled = centralini.Count > 0;
            btVisualizza.Enabled = centralini.Count > 0;
        }
        /// <summary>
        /// On Change comboBox Origine Archivi
        /// </summary>
        private void OrigineArchivi_CheckedChanged(object sender, EventArgs e) { PopuolaPerOrigine(); }
        /// <summary>
        /// Visualizza il centralino con il focus
        /// </summary>
        private void OnOpenClick(object sender, EventArgs e) {
            // Scopro il focus sulla griglia
            CentralinoData cent = gvCentralini.GridView.GetFocusedRow() as CentralinoData;
            // Uses the focused grid row, which can differ from SelectedRow.
            SwitchboardDialogs.EditSwitchboard(OwnerContext, cent, EmbeddedData2.ReadInt32(187295) != 0);
        }
        private void ApplyTelefoni_Click(object sender, EventArgs e) { SelectFocusedRow(gvCentralini.GridControl); }
        private void Centralini_DoubleClick(object sender, EventArgs e) {
            // MousePosition is in screen coordinates. It has to be converted to grid client
            // coordinates before hit testing.
            System.Drawing.Point targetPoint = gvCentralini.GridControl.PointToClient(Control.MousePosition);
            // Gets the DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo.
            GridHitInfo hit = gvCentralini.GridView.CalcHitInfo(targetPoint);
            // Double-clicks on headers or empty grid space are ignored.
            if(hit.InRow) {
                SelectFocusedRow(gvCentralini.GridControl);
            }
        }
        private void cbComboMarca_CheckedChanged(object sender, EventArgs e) {
            // Stores the combo's Text, not its EditValue, so CheckMarca compares the shown caption
            // with CentralinoData.Marca.
            DetailContext.Marca = markCombo.Text;
            PopuolaPerOrigine();
        }
        /// <summary>
        /// Filtro per la marca selezionata
        /// </summary>
        private bool CheckMarca(CentralinoData centralino) {
            // Uses C# string equality, which is ordinal and case-sensitive.
            return centralino.Marca == DetailContext.Marca;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                // Disposes the container that owns both TitledPanel instances built with it in
                // InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Sizes, positions, flags and names come from EmbeddedData2 and
        /// ResourceDataReader. disabledStyle, errorStyle, titleStyle and labelStyle are inherited
        /// members, and layout stays suspended until every child is added.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.PageContainer = new PanelControl();
            this.gridPanel = new TitledPanel(this.components);
            this.gvCentralini = new DetailGridControl();
            this.confirmButton = new SimpleButton();
            this.btVisualizza = new SimpleButton();
            this.headerControl = new TitledPanel2();
            this.innerPanel = new PanelControl();
            this.pnSelCarOp = new PanelControl();
            this.typeCombo = new ImageComboBoxEdit();
            this.typeLabel = new LabelControl();
            this.markCombo = new ImageComboBoxEdit();
            this.markLabel = new LabelControl();
            this.pnCarOp = new TitledPanel(this.components);
            ((ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((ISupportInitialize)(this.errorStyle)).BeginInit();
            ((ISupportInitialize)(this.titleStyle)).BeginInit();
            ((ISupportInitialize)(this.labelStyle)).BeginInit();
            ((ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            ((ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((ISupportInitialize)(this.pnSelCarOp)).BeginInit();
            this.pnSelCarOp.SuspendLayout();
            ((ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((ISupportInitialize)(this.pnCarOp)).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(187299), EmbeddedData2.ReadInt32(187303), EmbeddedData2.ReadInt32(187307));
            this.disabledStyle.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(187311), EmbeddedData2.ReadInt32(187315), EmbeddedData2.ReadInt32(187319));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(187323) != 0;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(187327) != 0;
            this.disabledStyle.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(187331), EmbeddedData2.ReadInt32(187335), EmbeddedData2.ReadInt32(187339));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(187343) != 0;
            // 
            // errorStyle
            // 
            this.errorStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(187347), EmbeddedData2.ReadInt32(187351), EmbeddedData2.ReadInt32(187355));
            this.errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(187359) != 0;
            // 
            // titleStyle
            // 
            this.titleStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(187363), EmbeddedData2.ReadInt32(187367), EmbeddedData2.ReadInt32(187371));
            this.titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(187375) != 0;
            this.titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(187379) != 0;
            // 
            // labelStyle
            // 
            this.labelStyle.Appearance.ForeColor = Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(187383) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(187387);
            this.PageContainer.Controls.Add(this.innerPanel);
            this.PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(187391);
            this.PageContainer.Location = new Point(EmbeddedData2.ReadInt32(187395), EmbeddedData2.ReadInt32(187399));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new Size(EmbeddedData2.ReadInt32(187403), EmbeddedData2.ReadInt32(187407));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(187411);
            // 
            // gridPanel
            // 
            this.gridPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(187415);
            this.gridPanel.Controls.Add(this.gvCentralini);
            this.gridPanel.Controls.Add(this.confirmButton);
            this.gridPanel.Controls.Add(this.btVisualizza);
            this.gridPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(187419);
            this.gridPanel.Location = new Point(EmbeddedData2.ReadInt32(187423), EmbeddedData2.ReadInt32(187427));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(181949);
            this.gridPanel.PanelLineStyleController = null;
            this.gridPanel.Size = new Size(EmbeddedData2.ReadInt32(187431), EmbeddedData2.ReadInt32(187435));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(187439);
            this.gridPanel.Title = ResourceDataReader.ReadPackedString(41275);
            this.gridPanel.TitleStyleController = null;
            this.gridPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(187443) != 0;
            // 
            // gvCentralini
            // 
            this.gvCentralini.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(187447);
            this.gvCentralini.Appearance.BackColor = Color.White;
            this.gvCentralini.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(187451) != 0;
            this.gvCentralini.AutoScroll = EmbeddedData2.ReadInt32(187455) != 0;
            this.gvCentralini.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(187459);
            this.gvCentralini.Location = new Point(EmbeddedData2.ReadInt32(187463), EmbeddedData2.ReadInt32(187467));
            this.gvCentralini.Name = ResourceDataReader.ReadPackedString(164088);
            this.gvCentralini.Size = new Size(EmbeddedData2.ReadInt32(187471), EmbeddedData2.ReadInt32(187475));
            this.gvCentralini.TabIndex = EmbeddedData2.ReadInt32(187479);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(187483);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(187487);
            this.confirmButton.Location = new Point(EmbeddedData2.ReadInt32(187491), EmbeddedData2.ReadInt32(187495));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new Size(EmbeddedData2.ReadInt32(187499), EmbeddedData2.ReadInt32(187503));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(187507);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new EventHandler(this.ApplyTelefoni_Click);
            // 
            // btVisualizza
            // 
            this.btVisualizza.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(187511);
            this.btVisualizza.ImageOptions.Image = ToolbarImages.Visualizza;
            this.btVisualizza.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(187515);
            this.btVisualizza.Location = new Point(EmbeddedData2.ReadInt32(187519), EmbeddedData2.ReadInt32(187523));
            this.btVisualizza.Name = ResourceDataReader.ReadPackedString(163780);
            this.btVisualizza.Size = new Size(EmbeddedData2.ReadInt32(187527), EmbeddedData2.ReadInt32(187531));
            this.btVisualizza.StyleController = this.disabledStyle;
            this.btVisualizza.TabIndex = EmbeddedData2.ReadInt32(187535);
            this.btVisualizza.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.btVisualizza.Click += new EventHandler(this.OnOpenClick);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(187539) != 0;
            this.headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(187543);
            this.headerControl.Location = new Point(EmbeddedData2.ReadInt32(187547), EmbeddedData2.ReadInt32(187551));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new Size(EmbeddedData2.ReadInt32(187555), EmbeddedData2.ReadInt32(187559));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(187563);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(182468);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(187567);
            this.innerPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(187571);
            this.innerPanel.Controls.Add(this.gridPanel);
            this.innerPanel.Controls.Add(this.pnSelCarOp);
            this.innerPanel.Controls.Add(this.pnCarOp);
            this.innerPanel.Location = new Point(EmbeddedData2.ReadInt32(187575), EmbeddedData2.ReadInt32(187579));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new Size(EmbeddedData2.ReadInt32(187583), EmbeddedData2.ReadInt32(187587));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(187591);
            // 
            // pnSelCarOp
            // 
            this.pnSelCarOp.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(187595);
            this.pnSelCarOp.Controls.Add(this.typeCombo);
            this.pnSelCarOp.Controls.Add(this.typeLabel);
            this.pnSelCarOp.Controls.Add(this.markCombo);
            this.pnSelCarOp.Controls.Add(this.markLabel);
            this.pnSelCarOp.Dock = (DockStyle)EmbeddedData2.ReadInt32(187599);
            this.pnSelCarOp.Location = new Point(EmbeddedData2.ReadInt32(187603), EmbeddedData2.ReadInt32(187607));
            this.pnSelCarOp.Name = ResourceDataReader.ReadPackedString(182114);
            this.pnSelCarOp.Size = new Size(EmbeddedData2.ReadInt32(187611), EmbeddedData2.ReadInt32(187615));
            this.pnSelCarOp.TabIndex = EmbeddedData2.ReadInt32(187619);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new Point(EmbeddedData2.ReadInt32(187623), EmbeddedData2.ReadInt32(187627));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            this.typeCombo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(187639))});
            this.typeCombo.Size = new Size(EmbeddedData2.ReadInt32(187643), EmbeddedData2.ReadInt32(187647));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(187651);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(187655) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(187659);
            this.typeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(187663);
            this.typeLabel.Location = new Point(EmbeddedData2.ReadInt32(187667), EmbeddedData2.ReadInt32(187671));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new Size(EmbeddedData2.ReadInt32(187675), EmbeddedData2.ReadInt32(187679));
            this.typeLabel.StyleController = this.errorStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(187683);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(187687);
            this.markCombo.Location = new Point(EmbeddedData2.ReadInt32(187691), EmbeddedData2.ReadInt32(187695));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            this.markCombo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(187707))});
            this.markCombo.Size = new Size(EmbeddedData2.ReadInt32(187711), EmbeddedData2.ReadInt32(187715));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(187719);
            // 
            // markLabel
            // 
            this.markLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(187723);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(187727) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(187731);
            this.markLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(187735);
            this.markLabel.Location = new Point(EmbeddedData2.ReadInt32(187739), EmbeddedData2.ReadInt32(187743));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new Size(EmbeddedData2.ReadInt32(187747), EmbeddedData2.ReadInt32(187751));
            this.markLabel.StyleController = this.errorStyle;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(187755);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // pnCarOp
            // 
            this.pnCarOp.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(187759);
            this.pnCarOp.Dock = (DockStyle)EmbeddedData2.ReadInt32(187763);
            this.pnCarOp.Location = new Point(EmbeddedData2.ReadInt32(187767), EmbeddedData2.ReadInt32(187771));
            this.pnCarOp.Name = ResourceDataReader.ReadPackedString(182147);
            this.pnCarOp.PanelLineStyleController = null;
            this.pnCarOp.Size = new Size(EmbeddedData2.ReadInt32(187775), EmbeddedData2.ReadInt32(187779));
            this.pnCarOp.TabIndex = EmbeddedData2.ReadInt32(187783);
            this.pnCarOp.Title = ResourceDataReader.ReadPackedString(181830);
            this.pnCarOp.TitleStyleController = null;
            this.pnCarOp.UseDefaultStyle = EmbeddedData2.ReadInt32(187787) != 0;
            // 
            // CallSearchPanel
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(187791) != 0;
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(187795);
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(183658);
            this.Size = new Size(EmbeddedData2.ReadInt32(187799), EmbeddedData2.ReadInt32(187803));
            ((ISupportInitialize)(this.disabledStyle)).EndInit();
            ((ISupportInitialize)(this.errorStyle)).EndInit();
            ((ISupportInitialize)(this.titleStyle)).EndInit();
            ((ISupportInitialize)(this.labelStyle)).EndInit();
            ((ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(187807) != 0);
            ((ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(187811) != 0);
            ((ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(187815) != 0);
            ((ISupportInitialize)(this.pnSelCarOp)).EndInit();
            this.pnSelCarOp.ResumeLayout(EmbeddedData2.ReadInt32(187819) != 0);
            ((ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((ISupportInitialize)(this.pnCarOp)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(187823) != 0);
        }
    }
}

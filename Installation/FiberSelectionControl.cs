/*
 * Shows a list of optical fibers in a grid and lets the user pick one, which is then exposed
 * through FibraOtticaSelezionata. ResetState restores the origin and brand combos and then calls
 * ImpostaOrigineCavoFO. That method rebuilds the list: it collects fibers for the chosen origin,
 * narrows them by brand and by the flags in DetailContext, and re-marks the previously selected
 * row. It then rebinds the grid and enables the buttons. The combo handlers, the double-click and
 * the confirm button all lead back into this rebuild or into SelectFocusedRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace Installation {
    public class FiberSelectionControl : EditorUserControl, IEditableView {
        private IContainer components;
        private PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel panCavoFO;
        private SimpleButton confirmButton;
        private SimpleButton btnVisualizza;
        private GridPanelControl gridCavoFO;
        private PanelControl innerPanel;
        private PanelControl panCerca;
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;
        private TitledPanel panIntervistaErogatore;

        public FiberSelectionControl() {
            InitializeComponent();
            ReportFile = UiStrings.CtrlCerca;
            // The search panel and its combos are shown only in the IsCyvelia build, and only that
            // build applies the origin and brand choices.
            panCerca.Visible = VersionInfo.IsCyvelia;
            panIntervistaErogatore.Visible = VersionInfo.IsCyvelia;
            if(VersionInfo.IsCyvelia) {
                ComboBinder.BindComboItems(typeCombo);
            }
            // A double-click anywhere on the grid arrives here, so the handler hit-tests before
            // selecting.
            gridCavoFO.GridControl.DoubleClick += new EventHandler(AttestaSelezioneGridFoDoubleClick);
            gridCavoFO.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(182139));
        }

        public string GetTitle() {
            return headerControl.Titolo;
        }

        public OpticalFiber FibraOtticaSelezionata {
            get {
                // Returns null when nothing is selected or the selected row is not an
                // OpticalFiber.
                return SelectedRow as OpticalFiber;
            }
        }

        public override void ResetState() {
            if(VersionInfo.IsCyvelia) {
                // The handler is detached while the index is set, so the assignment does not start
                // a rebuild before the brand combo is refilled; the single call at the end does
                // the rebuild.
                typeCombo.SelectedIndexChanged -= ImpostaOrigineCavoFO;
                typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                typeCombo.SelectedIndexChanged += ImpostaOrigineCavoFO;
                ComboBinder.BindComboSelectedValue<OpticalFiber>(ArchiveRegistry.CollectOpticalFibers((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(181579), OwnerContext), 
                    markCombo, Constants2.Tutte);
                // Resetting the brand to Tutte means the next rebuild applies no brand filter.
                DetailContext.Marca = Constants2.Tutte;
            }
            ImpostaOrigineCavoFO();
        }

        private void ImpostaOrigineCavoFO() {
            ArchiveEnums.ArchiveOrigin origine = ArchiveRegistry.OrigineArchivi;
            if(VersionInfo.IsCyvelia) {
                // The combo index is cast straight to the enum, so the item order in the combo
                // must match the ArchiveOrigin values.
                origine = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
                // Writing the stored brand back must not re-enter this method through the brand
                // handler.
                markCombo.EditValueChanged -= cmbMarcaCerca_EditValueChanged;
                markCombo.EditValue = DetailContext.Marca;
                markCombo.EditValueChanged += cmbMarcaCerca_EditValueChanged;
            }
            List<OpticalFiber> l = ArchiveRegistry.CollectOpticalFibers(origine, OwnerContext);
            if(VersionInfo.IsCyvelia) {
                // A null, empty or Tutte brand leaves the list unfiltered.
                if(!string.IsNullOrEmpty(DetailContext.Marca)) {
                    if(DetailContext.Marca!=Constants2.Tutte) {
                        l = l.FindAll(u => u.Marca == DetailContext.Marca);
                    }
                }
            }
            BrandFilter datiCerca = DetailContext;
            // These filters apply only when DetailContext is a FilterOptions. Each one narrows the
            // result of the previous one, so they combine as AND.
            if(datiCerca is FilterOptions cavofo) {
                if(cavofo.FiltraTipoBretella) {
                    l = l.FindAll(u => u.TipoBretella == cavofo.TipoBretella);
                }
                if(cavofo.FiltraConnettore) {
                    l = l.FindAll(u => u.Connettore == cavofo.Connettore);
                }
                if(cavofo.Is4STOA) {
                    l = l.Where(u => (int)u.TipoBretella == Constants2.BRETELLA4STOA || (int)u.TipoBretella == Constants2.BRETELLA2STOA).ToList();
                }
                if(cavofo.Is4STOM) {
                    l = l.Where(u => (int)u.TipoBretella == Constants2.BRETELLA4STOM || (int)u.TipoBretella == Constants2.BRETELLA2STOM).ToList();
                }
            }

            CatalogItem2 dettaglioTipoCavoSelezionato = null;
            foreach(OpticalFiber item in l) {
                // Only the first item equal to the old selection is flagged. If the old selection
                // was filtered out, SelectedRow becomes null.
                if(item.Equals(SelectedRow) && dettaglioTipoCavoSelezionato == null) {
                    item.Selezionato = EmbeddedData2.ReadInt32(181583) != 0;
                    dettaglioTipoCavoSelezionato = item;
                } else {
                    item.Selezionato = EmbeddedData2.ReadInt32(181587) != 0;
                }
            }
            SelectedRow = dettaglioTipoCavoSelezionato;
            // The grid is cleared before the list is assigned, so it rebinds to the new list.
            gridCavoFO.GridControl.DataSource = null;
            gridCavoFO.GridControl.DataSource = l;
            gridCavoFO.GridControl.Enabled = gridCavoFO.GridControl.DataSource != null;
            confirmButton.Enabled = l.Count > EmbeddedData2.ReadInt32(181591);
            btnVisualizza.Enabled = l.Count > EmbeddedData2.ReadInt32(181595);
        }

        private void ImpostaOrigineCavoFO(object sender, EventArgs e) {
            ImpostaOrigineCavoFO();
        }

        private void cmbMarcaCerca_EditValueChanged(object sender, EventArgs e) {
            // The brand is taken from the combo's displayed text, not from its EditValue.
            DetailContext.Marca = markCombo.Text;
            ImpostaOrigineCavoFO();
        }

        private void OnOpenClick(object sender, EventArgs e) {
            OpticalFiber fibraOttica = gridCavoFO.GridView.GetFocusedRow() as OpticalFiber;
            FiberDialogs.ShowFiber(OwnerContext, fibraOttica, EmbeddedData2.ReadInt32(181599) != 0);
        }

        private void AttestaSelezioneGridFoDoubleClick(object sender, EventArgs e) {
            // MousePosition is in screen coordinates, so it is converted to grid coordinates
            // before the hit test.
            System.Drawing.Point pt = gridCavoFO.GridControl.PointToClient(Control.MousePosition);
            if(gridCavoFO.GridView.CalcHitInfo(pt).InRow) {
                SelectFocusedRow(gridCavoFO.GridControl);
            }
        }

        private void btnStandard_Click(object sender, EventArgs e) {
            SelectFocusedRow(gridCavoFO.GridControl);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Init and layout are suspended first and resumed at the end, so
        /// property changes do not trigger layout passes one at a time.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.PageContainer = new PanelControl();
            this.panCavoFO = new TitledPanel(this.components);
            this.gridCavoFO = new GridPanelControl();
            this.confirmButton = new SimpleButton();
            this.btnVisualizza = new SimpleButton();
            this.headerControl = new TitledPanel2();
            this.innerPanel = new PanelControl();
            this.panCerca = new PanelControl();
            this.typeCombo = new ImageComboBoxEdit();
            this.typeLabel = new LabelControl();
            this.markCombo = new ImageComboBoxEdit();
            this.markLabel = new LabelControl();
            this.panIntervistaErogatore = new TitledPanel(this.components);
            ((ISupportInitialize)this.disabledStyle).BeginInit();
            ((ISupportInitialize)this.errorStyle).BeginInit();
            ((ISupportInitialize)this.titleStyle).BeginInit();
            ((ISupportInitialize)this.labelStyle).BeginInit();
            ((ISupportInitialize)this.PageContainer).BeginInit();
            this.PageContainer.SuspendLayout();
            ((ISupportInitialize)this.panCavoFO).BeginInit();
            this.panCavoFO.SuspendLayout();
            ((ISupportInitialize)this.innerPanel).BeginInit();
            this.innerPanel.SuspendLayout();
            ((ISupportInitialize)this.panCerca).BeginInit();
            this.panCerca.SuspendLayout();
            ((ISupportInitialize)this.typeCombo.Properties).BeginInit();
            ((ISupportInitialize)this.markCombo.Properties).BeginInit();
            ((ISupportInitialize)this.panIntervistaErogatore).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(181603), EmbeddedData2.ReadInt32(181607), EmbeddedData2.ReadInt32(181611));
            this.disabledStyle.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(181615), EmbeddedData2.ReadInt32(181619), EmbeddedData2.ReadInt32(181623));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(181627) != 0;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(181631) != 0;
            this.disabledStyle.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(181635), EmbeddedData2.ReadInt32(181639), EmbeddedData2.ReadInt32(181643));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(181647) != 0;
            // 
            // errorStyle
            // 
            this.errorStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(181651), EmbeddedData2.ReadInt32(181655), EmbeddedData2.ReadInt32(181659));
            this.errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(181663) != 0;
            // 
            // titleStyle
            // 
            this.titleStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(181667), EmbeddedData2.ReadInt32(181671), EmbeddedData2.ReadInt32(181675));
            this.titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(181679) != 0;
            this.titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(181683) != 0;
            // 
            // labelStyle
            // 
            this.labelStyle.Appearance.ForeColor = Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(181687) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(181691);
            this.PageContainer.Controls.Add(this.innerPanel);
            this.PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(181695);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181699), EmbeddedData2.ReadInt32(181703));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new Size(EmbeddedData2.ReadInt32(181707), EmbeddedData2.ReadInt32(181711));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(181715);
            // 
            // panCavoFO
            // 
            this.panCavoFO.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(181719);
            this.panCavoFO.Controls.Add(this.gridCavoFO);
            this.panCavoFO.Controls.Add(this.confirmButton);
            this.panCavoFO.Controls.Add(this.btnVisualizza);
            this.panCavoFO.Dock = (DockStyle)EmbeddedData2.ReadInt32(181723);
            this.panCavoFO.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181727), EmbeddedData2.ReadInt32(181731));
            this.panCavoFO.Name = ResourceDataReader.ReadPackedString(181949);
            this.panCavoFO.PanelLineStyleController = null;
            this.panCavoFO.Size = new Size(EmbeddedData2.ReadInt32(181735), EmbeddedData2.ReadInt32(181739));
            this.panCavoFO.TabIndex = EmbeddedData2.ReadInt32(181743);
            this.panCavoFO.Title = ResourceDataReader.ReadPackedString(164640);
            this.panCavoFO.TitleStyleController = null;
            this.panCavoFO.UseDefaultStyle = EmbeddedData2.ReadInt32(181747) != 0;
            // 
            // gridCavoFO
            // 
            this.gridCavoFO.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(181751);
            this.gridCavoFO.Appearance.BackColor = Color.White;
            this.gridCavoFO.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(181755) != 0;
            this.gridCavoFO.AutoScroll = EmbeddedData2.ReadInt32(181759) != 0;
            this.gridCavoFO.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(181763);
            this.gridCavoFO.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181767), EmbeddedData2.ReadInt32(181771));
            this.gridCavoFO.Name = ResourceDataReader.ReadPackedString(52015);
            this.gridCavoFO.Size = new Size(EmbeddedData2.ReadInt32(181775), EmbeddedData2.ReadInt32(181779));
            this.gridCavoFO.TabIndex = EmbeddedData2.ReadInt32(181783);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(181787);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(181791);
            this.confirmButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181795), EmbeddedData2.ReadInt32(181799));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new Size(EmbeddedData2.ReadInt32(181803), EmbeddedData2.ReadInt32(181807));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(181811);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new EventHandler(this.btnStandard_Click);
            // 
            // btnVisualizza
            // 
            this.btnVisualizza.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(181815);
            this.btnVisualizza.ImageOptions.Image = ToolbarImages.Visualizza;
            this.btnVisualizza.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(181819);
            this.btnVisualizza.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181823), EmbeddedData2.ReadInt32(181827));
            this.btnVisualizza.Name = ResourceDataReader.ReadPackedString(163780);
            this.btnVisualizza.Size = new Size(EmbeddedData2.ReadInt32(181831), EmbeddedData2.ReadInt32(181835));
            this.btnVisualizza.StyleController = this.disabledStyle;
            this.btnVisualizza.TabIndex = EmbeddedData2.ReadInt32(181839);
            this.btnVisualizza.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.btnVisualizza.Click += new EventHandler(this.OnOpenClick);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(181843) != 0;
            this.headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(181847);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181851), EmbeddedData2.ReadInt32(181855));
            this.headerControl.MinimumSize = new Size(EmbeddedData2.ReadInt32(181859), EmbeddedData2.ReadInt32(181863));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new Size(EmbeddedData2.ReadInt32(181867), EmbeddedData2.ReadInt32(181871));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(181875);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(182566);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(181879);
            this.innerPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(181883);
            this.innerPanel.Controls.Add(this.panCavoFO);
            this.innerPanel.Controls.Add(this.panCerca);
            this.innerPanel.Controls.Add(this.panIntervistaErogatore);
            this.innerPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181887), EmbeddedData2.ReadInt32(181891));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new Size(EmbeddedData2.ReadInt32(181895), EmbeddedData2.ReadInt32(181899));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(181903);
            // 
            // panCerca
            // 
            this.panCerca.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(181907);
            this.panCerca.Controls.Add(this.typeCombo);
            this.panCerca.Controls.Add(this.typeLabel);
            this.panCerca.Controls.Add(this.markCombo);
            this.panCerca.Controls.Add(this.markLabel);
            this.panCerca.Dock = (DockStyle)EmbeddedData2.ReadInt32(181911);
            this.panCerca.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181915), EmbeddedData2.ReadInt32(181919));
            this.panCerca.Name = ResourceDataReader.ReadPackedString(182114);
            this.panCerca.Size = new Size(EmbeddedData2.ReadInt32(181923), EmbeddedData2.ReadInt32(181927));
            this.panCerca.TabIndex = EmbeddedData2.ReadInt32(181931);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181935), EmbeddedData2.ReadInt32(181939));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            EditorButton[] pulsantiOrigine = new EditorButton[EmbeddedData2.ReadInt32(181943)];
            pulsantiOrigine[EmbeddedData2.ReadInt32(181947)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(181951));
            this.typeCombo.Properties.Buttons.AddRange(pulsantiOrigine);
            this.typeCombo.Size = new Size(EmbeddedData2.ReadInt32(181955), EmbeddedData2.ReadInt32(181959));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(181963);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(181967) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(181971);
            this.typeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(181975);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(181979), EmbeddedData2.ReadInt32(181983));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new Size(EmbeddedData2.ReadInt32(181987), EmbeddedData2.ReadInt32(181991));
            this.typeLabel.StyleController = this.errorStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(181995);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(181999);
            this.markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182003), EmbeddedData2.ReadInt32(182007));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            EditorButton[] pulsantiMarca = new EditorButton[EmbeddedData2.ReadInt32(182011)];
            pulsantiMarca[EmbeddedData2.ReadInt32(182015)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(182019));
            this.markCombo.Properties.Buttons.AddRange(pulsantiMarca);
            this.markCombo.Size = new Size(EmbeddedData2.ReadInt32(182023), EmbeddedData2.ReadInt32(182027));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(182031);
            // 
            // markLabel
            // 
            this.markLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(182035);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(182039) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(182043);
            this.markLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(182047);
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182051), EmbeddedData2.ReadInt32(182055));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new Size(EmbeddedData2.ReadInt32(182059), EmbeddedData2.ReadInt32(182063));
            this.markLabel.StyleController = this.errorStyle;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(182067);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // panIntervistaErogatore
            // 
            this.panIntervistaErogatore.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(182071);
            this.panIntervistaErogatore.Dock = (DockStyle)EmbeddedData2.ReadInt32(182075);
            this.panIntervistaErogatore.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(182079), EmbeddedData2.ReadInt32(182083));
            this.panIntervistaErogatore.Name = ResourceDataReader.ReadPackedString(182147);
            this.panIntervistaErogatore.PanelLineStyleController = null;
            this.panIntervistaErogatore.Size = new Size(EmbeddedData2.ReadInt32(182087), EmbeddedData2.ReadInt32(182091));
            this.panIntervistaErogatore.TabIndex = EmbeddedData2.ReadInt32(182095);
            this.panIntervistaErogatore.Title = ResourceDataReader.ReadPackedString(181830);
            this.panIntervistaErogatore.TitleStyleController = null;
            this.panIntervistaErogatore.UseDefaultStyle = EmbeddedData2.ReadInt32(182099) != 0;
            // 
            // FiberSelectionControl
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(182103) != 0;
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(182107);
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(182591);
            this.Size = new Size(EmbeddedData2.ReadInt32(182111), EmbeddedData2.ReadInt32(182115));
            ((ISupportInitialize)this.disabledStyle).EndInit();
            ((ISupportInitialize)this.errorStyle).EndInit();
            ((ISupportInitialize)this.titleStyle).EndInit();
            ((ISupportInitialize)this.labelStyle).EndInit();
            ((ISupportInitialize)this.PageContainer).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(182119) != 0);
            ((ISupportInitialize)this.panCavoFO).EndInit();
            this.panCavoFO.ResumeLayout(EmbeddedData2.ReadInt32(182123) != 0);
            ((ISupportInitialize)this.innerPanel).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(182127) != 0);
            ((ISupportInitialize)this.panCerca).EndInit();
            this.panCerca.ResumeLayout(EmbeddedData2.ReadInt32(182131) != 0);
            ((ISupportInitialize)this.typeCombo.Properties).EndInit();
            ((ISupportInitialize)this.markCombo.Properties).EndInit();
            ((ISupportInitialize)this.panIntervistaErogatore).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(182135) != 0);
        }
    }
}

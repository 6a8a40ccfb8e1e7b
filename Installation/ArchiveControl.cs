/*
 * Shows a grid of PassageLossUnit items gathered by ArchiveRegistry.CollectMixDemixes and lets the
 * user confirm a row or open it in a dialog. ResetState sets defaults and calls Carica. Carica
 * rebuilds the list, keeps the previous selection when it is still present, rebinds the grid and
 * enables the buttons. In the IsCyvelia edition an origin combo and a brand combo narrow the list,
 * and their change handlers call Carica again. DetailContext.Marca holds the brand and is shared
 * by the brand combo and the filter. Confirming goes through SelectFocusedRow, from the confirm
 * button or from a double-click inside a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Installation
{
    public class ArchiveControl : EditorUserControl, IEditableView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel pnlDati;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.SimpleButton cmdVisualizza;
        private GridPanel3 DgDati;
        private DevExpress.XtraEditors.PanelControl innerPanel;
        private DevExpress.XtraEditors.PanelControl pnlContenitoreOpzioniVendita;
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl markLabel;
        private TitledPanel pnlTitoloOpzioni;

        /// <summary>
        /// Carica is not called here, so the grid stays empty until ResetState runs. The options
        /// panels and the origin combo items are set up only in the IsCyvelia edition. The grid
        /// layout mode comes from an Int32 read through EmbeddedData2 and cast to
        /// GridSettingsForm.LayoutMode.
        /// </summary>
        public ArchiveControl()
        {
            InitializeComponent();
            ReportFile = UiStrings.CtrlCerca;
            pnlContenitoreOpzioniVendita.Visible = VersionInfo.IsCyvelia;
            pnlTitoloOpzioni.Visible = VersionInfo.IsCyvelia;
            if (VersionInfo.IsCyvelia)
                ComboBinder.BindComboItems(typeCombo);
            DgDati.GridControl.DoubleClick += GridControl_DoubleClick;
            DgDati.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(186519));
        }

        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        /// <summary>
        /// This is null when nothing is selected, or when SelectedRow holds an object that is not a
        /// PassageLossUnit.
        /// </summary>
        public PassageLossUnit MixDemixSelezionato => SelectedRow as PassageLossUnit;


        #region FORM

        /// <summary>
        /// A missing DetailContext is replaced by default criteria so Carica can read Marca. In the
        /// filtered edition the brand filter resets to Tutte each time.
        /// </summary>
        public override void ResetState()
        {
            if (DetailContext == null)
            {
                DetailContext = new DefaultCriteria();
            }

            if (VersionInfo.IsCyvelia)
            {
                // Detaching the handler while the origin index is set keeps this assignment from
                // running Carica; the single reload happens at the end of ResetState.
                this.typeCombo.SelectedIndexChanged -= CmbOrigineVendita_SelectedIndexChanged;
                this.typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                this.typeCombo.SelectedIndexChanged += CmbOrigineVendita_SelectedIndexChanged;
                // The brand list is built from an origin read through EmbeddedData2, not from the
                // typeCombo index set just above. Constants2.Tutte is passed as the no-filter
                // entry.
                ComboBinder.FillBrandCombo<PassageLossUnit>(ArchiveRegistry.CollectMixDemixes((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(185967), OwnerContext), markCombo, Constants2.Tutte);

                DetailContext.Marca = Constants2.Tutte;
            }
            Carica();
        }

        private void Carica()
        {
            ArchiveEnums.ArchiveOrigin orig = ArchiveRegistry.OrigineArchivi;
            if (VersionInfo.IsCyvelia)
            {
                // The combo index is cast straight to ArchiveEnums.ArchiveOrigin, so the items
                // bound by ComboBinder must follow the enum's numeric order: index 2 means the
                // origin whose value is 2.
                orig = (ArchiveEnums.ArchiveOrigin)this.typeCombo.SelectedIndex;

                // Writing the saved brand back into the combo would otherwise fire
                // TxtMarca_EditValueChanged, which copies the text back into DetailContext and
                // calls Carica again from inside Carica.
                this.markCombo.EditValueChanged -= TxtMarca_EditValueChanged;
                this.markCombo.EditValue = DetailContext.Marca;
                this.markCombo.EditValueChanged += TxtMarca_EditValueChanged;
            }
            List<PassageLossUnit> mostrati = ArchiveRegistry.CollectMixDemixes(orig, OwnerContext);

            if (VersionInfo.IsCyvelia)
            {
                // An empty brand and the Tutte value both mean no brand filter; only a real brand
                // narrows the list by exact match on Marca.
                if (!string.IsNullOrEmpty(DetailContext.Marca))
                {
                    if (DetailContext.Marca != Constants2.Tutte)
                    {
                        // FindAll returns a new list and compares strings ordinally and
                        // case-sensitively, so a brand that differs only in case is dropped.
                        mostrati = mostrati.FindAll(m => m.Marca == DetailContext.Marca);
                    }
                }
            }

            // Only the first item equal to the previous SelectedRow stays marked, and every other
            // item is cleared. If the old selection is absent from the new list, SelectedRow
            // becomes null, so a stale row is never kept across a reload.
            CatalogItem2 nucleo = null;
            foreach (PassageLossUnit t in mostrati)
            {
                if (t.Equals(SelectedRow) && nucleo == null)
                {
                    t.Selezionato = true;
                    nucleo = t;
                }
                else
                {
                    t.Selezionato = false;
                }
            }

            SelectedRow = nucleo;

            // Setting the data source to null first makes the grid rebind even when the same list
            // instance is passed again.
            DgDati.GridControl.DataSource = null;
            DgDati.GridControl.DataSource = mostrati;
            DgDati.GridControl.Enabled = DgDati.GridControl.DataSource != null;
            // With an empty list there is nothing to confirm or open, so both buttons are turned
            // off.
            confirmButton.Enabled = mostrati.Count > 0;
            cmdVisualizza.Enabled = mostrati.Count > 0;
        }

        private void CmbOrigineVendita_SelectedIndexChanged(object sender, EventArgs e)
        {
            Carica();
        }

        private void TxtMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's Text is stored, not its EditValue. Carica then writes this text back as
            // the EditValue while the handler is detached.
            DetailContext.Marca = this.markCombo.Text;
            Carica();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            // The focused row, not SelectedRow, is what opens; it can be null when the grid has no
            // focused row.
            PassageLossUnit selezioneCorrente = DgDati.GridView.GetFocusedRow() as PassageLossUnit;
            // The third argument is an Int32 read through EmbeddedData2, treated as true when
            // nonzero.
            MixDemixDialogs.ShowMixDemix(OwnerContext, selezioneCorrente, EmbeddedData2.ReadInt32(185987) != 0);
        }

        private void CmdSeleziona_Click(object sender, EventArgs e)
        {
            // The confirm button and a double-click inside a row both end in SelectFocusedRow on
            // the same grid, so they behave the same way.
            SelectFocusedRow(DgDati.GridControl);
        }


        #endregion


        #region PRIVATI

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a header, an empty area or a scrollbar must not confirm a row, so
            // the click point is hit-tested and only an in-row hit selects.
            System.Drawing.Point me = this.DgDati.GridControl.PointToClient(Control.MousePosition);

            if (this.DgDati.GridView.CalcHitInfo(me).InRow)
            {
                SelectFocusedRow(DgDati.GridControl);
            }
        }

        #endregion

        /// <summary>
        /// Only when disposing is true does this release whatever was registered in the components
        /// container; the base class then disposes the control.
        /// </summary>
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
        /// Builds the control tree. PageContainer holds innerPanel, which holds the data panel and
        /// the two options panels, and headerControl sits beside PageContainer. Sizes, positions,
        /// enum settings and flags are read through EmbeddedData2, and names and captions through
        /// ResourceDataReader. Each BeginInit and SuspendLayout at the top is paired with an
        /// EndInit or ResumeLayout at the bottom, so any new setting must go between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.pnlDati = new TitledPanel(this.components);
            this.DgDati = new GridPanel3();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.cmdVisualizza = new DevExpress.XtraEditors.SimpleButton();
            this.headerControl = new TitledPanel2();
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.pnlContenitoreOpzioniVendita = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.pnlTitoloOpzioni = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDati)).BeginInit();
            this.pnlDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitoreOpzioniVendita)).BeginInit();
            this.pnlContenitoreOpzioniVendita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitoloOpzioni)).BeginInit();
            this.SuspendLayout();

            this.disabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(185991), EmbeddedData2.ReadInt32(185995), EmbeddedData2.ReadInt32(185999));
            this.disabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(186003), EmbeddedData2.ReadInt32(186007), EmbeddedData2.ReadInt32(186011));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(186015) != 0;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(186019) != 0;
            this.disabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(186023), EmbeddedData2.ReadInt32(186027), EmbeddedData2.ReadInt32(186031));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(186035) != 0;

            this.errorStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(186039), EmbeddedData2.ReadInt32(186043), EmbeddedData2.ReadInt32(186047));
            this.errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(186051) != 0;

            this.titleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(186055), EmbeddedData2.ReadInt32(186059), EmbeddedData2.ReadInt32(186063));
            this.titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(186067) != 0;
            this.titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(186071) != 0;

            this.labelStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(186075) != 0;

            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(186079);
            this.PageContainer.Controls.Add(this.innerPanel);
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(186083);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186087), EmbeddedData2.ReadInt32(186091));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186095), EmbeddedData2.ReadInt32(186099));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(186103);

            this.pnlDati.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(186107);
            this.pnlDati.Controls.Add(this.DgDati);
            this.pnlDati.Controls.Add(this.confirmButton);
            this.pnlDati.Controls.Add(this.cmdVisualizza);
            this.pnlDati.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(186111);
            this.pnlDati.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186115), EmbeddedData2.ReadInt32(186119));
            this.pnlDati.Name = ResourceDataReader.ReadPackedString(181949);
            this.pnlDati.PanelLineStyleController = null;
            this.pnlDati.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186123), EmbeddedData2.ReadInt32(186127));
            this.pnlDati.TabIndex = EmbeddedData2.ReadInt32(186131);
            this.pnlDati.Title = ResourceDataReader.ReadPackedString(183404);
            this.pnlDati.TitleStyleController = null;
            this.pnlDati.UseDefaultStyle = EmbeddedData2.ReadInt32(186135) != 0;

            this.DgDati.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(186139);
            this.DgDati.Appearance.BackColor = System.Drawing.Color.White;
            this.DgDati.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(186143) != 0;
            this.DgDati.AutoScroll = EmbeddedData2.ReadInt32(186147) != 0;
            this.DgDati.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(186151);
            this.DgDati.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186155), EmbeddedData2.ReadInt32(186159));
            this.DgDati.Name = ResourceDataReader.ReadPackedString(164158);
            this.DgDati.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186163), EmbeddedData2.ReadInt32(186167));
            this.DgDati.TabIndex = EmbeddedData2.ReadInt32(186171);

            this.confirmButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(186175);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(186179);
            this.confirmButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186183), EmbeddedData2.ReadInt32(186187));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186191), EmbeddedData2.ReadInt32(186195));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(186199);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new System.EventHandler(this.CmdSeleziona_Click);

            this.cmdVisualizza.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(186203);
            this.cmdVisualizza.ImageOptions.Image = ToolbarImages.Visualizza;
            this.cmdVisualizza.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(186207);
            this.cmdVisualizza.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186211), EmbeddedData2.ReadInt32(186215));
            this.cmdVisualizza.Name = ResourceDataReader.ReadPackedString(163780);
            this.cmdVisualizza.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186219), EmbeddedData2.ReadInt32(186223));
            this.cmdVisualizza.StyleController = this.disabledStyle;
            this.cmdVisualizza.TabIndex = EmbeddedData2.ReadInt32(186227);
            this.cmdVisualizza.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.cmdVisualizza.Click += new System.EventHandler(this.OnOpenClick);

            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(186231) != 0;
            this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(186235);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186239), EmbeddedData2.ReadInt32(186243));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186247), EmbeddedData2.ReadInt32(186251));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(186255);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(183461);

            this.innerPanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(186259);
            this.innerPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(186263);
            this.innerPanel.Controls.Add(this.pnlDati);
            this.innerPanel.Controls.Add(this.pnlContenitoreOpzioniVendita);
            this.innerPanel.Controls.Add(this.pnlTitoloOpzioni);
            this.innerPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186267), EmbeddedData2.ReadInt32(186271));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186275), EmbeddedData2.ReadInt32(186279));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(186283);

            this.pnlContenitoreOpzioniVendita.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(186287);
            this.pnlContenitoreOpzioniVendita.Controls.Add(this.typeCombo);
            this.pnlContenitoreOpzioniVendita.Controls.Add(this.typeLabel);
            this.pnlContenitoreOpzioniVendita.Controls.Add(this.markCombo);
            this.pnlContenitoreOpzioniVendita.Controls.Add(this.markLabel);
            this.pnlContenitoreOpzioniVendita.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(186291);
            this.pnlContenitoreOpzioniVendita.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186295), EmbeddedData2.ReadInt32(186299));
            this.pnlContenitoreOpzioniVendita.Name = ResourceDataReader.ReadPackedString(182114);
            this.pnlContenitoreOpzioniVendita.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186303), EmbeddedData2.ReadInt32(186307));
            this.pnlContenitoreOpzioniVendita.TabIndex = EmbeddedData2.ReadInt32(186311);

            this.typeCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186315), EmbeddedData2.ReadInt32(186319));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(186331))});
            this.typeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186335), EmbeddedData2.ReadInt32(186339));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(186343);

            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(186347) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(186351);
            this.typeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(186355);
            this.typeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186359), EmbeddedData2.ReadInt32(186363));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186367), EmbeddedData2.ReadInt32(186371));
            this.typeLabel.StyleController = this.labelStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(186375);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);

            this.markCombo.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(186379);
            this.markCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186383), EmbeddedData2.ReadInt32(186387));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(186399))});
            this.markCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186403), EmbeddedData2.ReadInt32(186407));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(186411);

            this.markLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(186415);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(186419) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(186423);
            this.markLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(186427);
            this.markLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186431), EmbeddedData2.ReadInt32(186435));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(15617);
            this.markLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186439), EmbeddedData2.ReadInt32(186443));
            this.markLabel.StyleController = this.labelStyle;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(186447);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);

            this.pnlTitoloOpzioni.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(186451);
            this.pnlTitoloOpzioni.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(186455);
            this.pnlTitoloOpzioni.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(186459), EmbeddedData2.ReadInt32(186463));
            this.pnlTitoloOpzioni.Name = ResourceDataReader.ReadPackedString(182147);
            this.pnlTitoloOpzioni.PanelLineStyleController = null;
            this.pnlTitoloOpzioni.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186467), EmbeddedData2.ReadInt32(186471));
            this.pnlTitoloOpzioni.TabIndex = EmbeddedData2.ReadInt32(186475);
            this.pnlTitoloOpzioni.Title = ResourceDataReader.ReadPackedString(181830);
            this.pnlTitoloOpzioni.TitleStyleController = null;
            this.pnlTitoloOpzioni.UseDefaultStyle = EmbeddedData2.ReadInt32(186479) != 0;

            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(186483) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(186487);
            this.Controls.Add(this.PageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(183508);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(186491), EmbeddedData2.ReadInt32(186495));
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(186499) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDati)).EndInit();
            this.pnlDati.ResumeLayout(EmbeddedData2.ReadInt32(186503) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(186507) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitoreOpzioniVendita)).EndInit();
            this.pnlContenitoreOpzioniVendita.ResumeLayout(EmbeddedData2.ReadInt32(186511) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitoloOpzioni)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(186515) != 0);
        }

    }
}

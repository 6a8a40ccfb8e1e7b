/*
 * A wizard page lets the user narrow the products returned by ArchiveRegistry.CollectTaps by
 * archive source, brand and series, and shows the matching products in a grid. SetData stores the
 * QuoteDocument, and RefreshControls must run after it: it reads and writes the source, brand and
 * series kept in the document's ImpiantoWizard, refills the combos and ends with FillGrid. The
 * combo handlers write the user's choice back to the document and then rerun RefreshControls or
 * FillGrid, so the document, not the controls, holds the selection. ValidatePage checks the grid's
 * bound list before the wizard moves on.
 */
#region Using directives

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Installation
{
    /// <summary>
    /// IWizardStep is implemented by GetHeader, GetCaption and GetControlKind, which return caption
    /// strings and the step title set in the constructor.
    /// </summary>
    public class SplitterSelectionPage : WizardPageBase, IWizardStep
    {
        #region Fields

        /// <summary>
        /// Assigned only by SetData when it is given a QuoteDocument. Every other method
        /// dereferences it, so RefreshControls, FillGrid and the combo handlers need SetData to
        /// have run first.
        /// </summary>
        private QuoteDocument CurrentDocument;
        private IContainer components = null;
        private PanelControl PageContainer;
        private TitledPanel xtraGroupBoxDerivatori;
        private LabelControl infoLabel;
        private ProductGridPanel gridControlDerivatori;
        private ImageComboBoxEdit xtraCmbSerie;
        /// <summary>
        /// The selected index of this combo maps directly to an ArchiveEnums.ArchiveOrigin value,
        /// both when it is read and when it is written.
        /// </summary>
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        /// <summary>
        /// Filled and assigned only in the IsCyvelia branch of RefreshControls; in the other branch
        /// the brand comes from VersionInfo.DefaultSettings.
        /// </summary>
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;

        #endregion

        #region Constructor

        public SplitterSelectionPage()
            : base()
        {
            InitializeComponent();
            // The same flag is checked again in RefreshControls: with it set, source and brand
            // come from the user through the combos; without it, they come from defaults.
            if (VersionInfo.IsCyvelia)
            {
                this.typeLabel.Visible = EmbeddedData2.ReadInt32(57152) != 0;
                this.markLabel.Visible = EmbeddedData2.ReadInt32(57156) != 0;
                this.typeCombo.Visible = EmbeddedData2.ReadInt32(57160) != 0;
                this.markCombo.Visible = EmbeddedData2.ReadInt32(57164) != 0;
                // Items must be bound here, before RefreshControls sets SelectedIndex from the
                // document's ArchiveOrigin value.
                ComboBinder.BindComboItems(this.typeCombo);
            }
            else
            {
                this.typeLabel.Visible = EmbeddedData2.ReadInt32(57168) != 0;
                this.markLabel.Visible = EmbeddedData2.ReadInt32(57172) != 0;
                this.typeCombo.Visible = EmbeddedData2.ReadInt32(57176) != 0;
                this.markCombo.Visible = EmbeddedData2.ReadInt32(57180) != 0;
            }

            this.stepTitle = UiStrings.CtrlDerivatori;

            this.gridControlDerivatori.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(57184));
        }

        #endregion

        #region Public methods

        public override void SetData(object parent)
        {
            // Any other argument, including null, leaves CurrentDocument unchanged.
            if (parent is QuoteDocument)
            {
                this.CurrentDocument = parent as QuoteDocument;
            }
        }

        public override void RefreshControls()
        {
            // Products are collected for the source currently stored in the document. In the
            // non-IsCyvelia branch this list is collected again once that source has been
            // overwritten.
            List<SplitterSettings> combOrigineDerivatoriDiPiano = ArchiveRegistry.CollectTaps(this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV, this.CurrentDocument);

            if (VersionInfo.IsCyvelia)
            {
                //aggiorno il valore selezionato del combo
                this.typeCombo.SelectedIndexChanged -= new System.EventHandler(this.XtraCmbOrigineArchivi_SelectedIndexChanged);
                // Handlers are detached while the control is filled from the document, so setting
                // the value does not fire XtraCmbOrigineArchivi_SelectedIndexChanged, which would
                // call RefreshControls again and recurse. The same detach and reattach pattern
                // guards the brand and series combos.
                this.typeCombo.SelectedIndex = (int)this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV;
                // This handler is first attached here rather than in InitializeComponent, so the
                // source combo reacts to the user only after the first refresh. Removing it above
                // before it was ever attached does nothing.
                this.typeCombo.SelectedIndexChanged += new System.EventHandler(this.XtraCmbOrigineArchivi_SelectedIndexChanged);

                // With no brand chosen, or no products from the selected archive source, both
                // brand and series fall back to Constants2.DaSelezionare so the combos show the
                // placeholder rather than a value with no products behind it.
                if (String.IsNullOrEmpty(this.CurrentDocument.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV) || combOrigineDerivatoriDiPiano.Count == 0)
                {
                    this.CurrentDocument.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV = Constants2.DaSelezionare;
                    this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = Constants2.DaSelezionare;
                }


                this.markCombo.EditValueChanged -= new System.EventHandler(this.xtraCmbMarca_EditValueChanged);
                // Fills the brand combo from the collected products plus the placeholder entry,
                // then shows the document's brand. After the fallback above, that brand may be the
                // placeholder itself.
                ComboBinder.RiempiCombo<SplitterSettings>(combOrigineDerivatoriDiPiano, this.markCombo, Constants2.DaSelezionare);
                this.markCombo.EditValue = this.CurrentDocument.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV;
                // As with the source combo, this handler is first attached here, after the first
                // fill.
                this.markCombo.EditValueChanged += new System.EventHandler(this.xtraCmbMarca_EditValueChanged);
            }
            else
            {
                // Without the archive source combo, the source and brand are overwritten on every
                // refresh, so any brand already stored in the document is replaced by the default.
                this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV = ArchiveRegistry.OrigineArchivi;
                // Collected again because the source has just changed, so the list from the top of
                // the method may belong to another source.
                combOrigineDerivatoriDiPiano = ArchiveRegistry.CollectTaps(this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV, this.CurrentDocument);
                this.CurrentDocument.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV = VersionInfo.DefaultSettings.MarcaDefault;
            }


            this.xtraCmbSerie.EditValueChanged -= new System.EventHandler(this.xtraCmbSerie_EditValueChanged);
            // The series combo is rebuilt from the products of the current brand; its Text is read
            // below when the stored series is empty or the placeholder.
            ComboBinder.AggiornaComboBoxMarche(combOrigineDerivatoriDiPiano, this.xtraCmbSerie, this.CurrentDocument.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV, EmbeddedData2.ReadInt32(56672) != 0);

            // An empty series, as left by a brand change, is filled with the remembered default
            // series before the placeholder check below.
            if (String.IsNullOrEmpty(this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV))
            {
                // The default comes from VersionInfo.LicenseStore, not from the document, and
                // xtraCmbSerie_EditValueChanged writes to it. A series chosen earlier therefore
                // fills any document whose series is empty.
                this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = VersionInfo.LicenseStore.ParametriImpianto.DefaultSerieDerivatori;
            }

            // When neither the document nor the default gives a series, the document takes
            // whatever the rebuilt series combo shows, so the grid filter below uses a visible
            // value.
            if (this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV == String.Empty ||
                this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV == Constants2.DaSelezionare)
            {
                // Text is whatever the rebuilt combo displays. If it is empty, the document stores
                // an empty series and FillGrid matches only products whose Serie is empty.
                this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = this.xtraCmbSerie.Text;
            }
            else
            {
                // The series handler is still detached at this point, so this assignment does not
                // overwrite the default series in LicenseStore.
                this.xtraCmbSerie.EditValue = this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV;
            }

            this.xtraCmbSerie.EditValueChanged += new System.EventHandler(this.xtraCmbSerie_EditValueChanged);

            // The grid is filled last, after brand and series in the document are settled, because
            // FillGrid filters on those two values.
            FillGrid();
        }

        public override bool ValidatePage()
        {
            // The page passes or fails by the stored flags; an empty product list always shows the
            // notice before the second flag decides.
            bool res = EmbeddedData2.ReadInt32(56676) != 0;
            // The 'as' cast gives null when the grid is bound to anything other than a
            // List<SplitterSettings>, and that case is treated like an empty list.
            List<SplitterSettings> lst = gridControlDerivatori.GridControl.DataSource as List<SplitterSettings>;
            if (lst == null || lst.Count == 0)
            {
                Notifier.Show(CaptionStrings.DerivatoriPianoTVMessaggio);
                res = EmbeddedData2.ReadInt32(56680) != 0;
            }

            return res;
        }

        /// <summary>
        /// Riempie il grid con le serie di derivatori in funzione della marcha scelta.
        /// </summary>        
        private void FillGrid()
        {
            // Collected again from ArchiveRegistry on each call rather than taken from
            // RefreshControls, so it also works when called alone from the series handler.
            List<SplitterSettings> combOrigineDerivatoriDiPiano = ArchiveRegistry.CollectTaps(this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV, CurrentDocument);

            //selezione progressiva
            combOrigineDerivatoriDiPiano = combOrigineDerivatoriDiPiano.FindAll(delegate(SplitterSettings item)
            {
                // Both values must match exactly. For example, with brand "A" and series "B", a
                // product with brand "A" and series "C" is left out, and a placeholder brand
                // matches only products carrying that same text.
                return (item.Marca == this.CurrentDocument.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV &&
                    item.Serie == this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV);
            });
            
            // Setting null first makes the grid drop its old binding even when the new list has
            // the same contents.
            this.gridControlDerivatori.GridControl.DataSource = null;
            this.gridControlDerivatori.GridControl.DataSource = combOrigineDerivatoriDiPiano;
            // FindAll never returns null, so the grid stays enabled even with no rows;
            // ValidatePage handles the empty case.
            this.gridControlDerivatori.GridControl.Enabled = (this.gridControlDerivatori.GridControl.DataSource != null);
        }

        #endregion

        #region Events

        /// <summary>
        /// The combo's index is cast straight to ArchiveOrigin, so item order must match the enum
        /// values.
        /// </summary>
        private void XtraCmbOrigineArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new source is written before RefreshControls collects products for it. The
            // stored brand and series are kept unless the brand is empty or the new source has no
            // products.
            this.CurrentDocument.Impianto.ImpiantoWizard.ArchiviOrigineDerivatoriDiPianoTV = (ArchiveEnums.ArchiveOrigin)this.typeCombo.SelectedIndex;
            RefreshControls();
        }

        private void xtraCmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // Text is stored rather than EditValue, so the document holds the brand as it is
            // displayed.
            this.CurrentDocument.Impianto.ImpiantoWizard.MarcaDerivatoriDiPianoTV = this.markCombo.Text;
            // Clearing the series makes RefreshControls pick a default or the first listed series
            // for the new brand instead of keeping one that may not exist there.
            this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = String.Empty;
            // Inside this call, RefreshControls sets the brand combo's EditValue with this handler
            // detached, so the handler does not run again.
            RefreshControls();
        }

        private void xtraCmbSerie_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only when the handler is attached; RefreshControls detaches it while it writes
            // to the series combo.
            this.CurrentDocument.Impianto.ImpiantoWizard.SerieDerivatoriDiPianoTV = this.xtraCmbSerie.Text;
            // The chosen series is also stored as the default, so later refreshes with an empty
            // series start from it.
            VersionInfo.LicenseStore.ParametriImpianto.DefaultSerieDerivatori = this.xtraCmbSerie.Text;
            // Only the grid is refilled here; brand and source are unchanged, so RefreshControls
            // is not needed.
            FillGrid();
        }

        #endregion

        #region IWizardStep Members


        public string GetHeader()
        {
            // Returns a fixed caption that does not depend on the document.
            return CaptionStrings.DerivatoriIntestazione;
        }


        public string GetCaption()
        {
            return CaptionStrings.DerivatoriDidascalia;
        }


        public string GetControlKind()
        {
            // stepTitle is assigned once in the constructor.
            return this.stepTitle;
        }

        #endregion IWizardStep Members

        #region FrmDerivatori

        #region Implementazione UserControl

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the TitledPanel created with it in InitializeComponent; the other
            // child controls are disposed by the base Dispose through the Controls collection.
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        #region Il codice seguente ×  stato aggiunto dal Progettista dei controlli di creazione di form Windows

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non utilizzare l'editor di codice per modificare
        /// il contenuto di questo metodo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.xtraGroupBoxDerivatori = new TitledPanel(this.components);
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.xtraCmbSerie = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.gridControlDerivatori = new ProductGridPanel();
            this.FieldStyleController.BeginInit();
            this.FontStyleController.BeginInit();
            this.ItemStyleController.BeginInit();
            this.LabelStyleController2.BeginInit();
            this.PageContainer.BeginInit();
            this.PageContainer.SuspendLayout();
            this.xtraGroupBoxDerivatori.BeginInit();
            this.xtraGroupBoxDerivatori.SuspendLayout();
            this.typeCombo.Properties.BeginInit();
            this.markCombo.Properties.BeginInit();
            this.xtraCmbSerie.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(73)))), ((int)(((byte)(144)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(73)))), ((int)(((byte)(144)))));
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.xtraGroupBoxDerivatori);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "panelDerivatori";
            this.PageContainer.Size = new System.Drawing.Size(333, 331);
            this.PageContainer.TabIndex = 42;
            // 
            // xtraGroupBoxDerivatori
            // 
            this.xtraGroupBoxDerivatori.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(56800);
            this.xtraGroupBoxDerivatori.Controls.Add(this.typeCombo);
            this.xtraGroupBoxDerivatori.Controls.Add(this.typeLabel);
            this.xtraGroupBoxDerivatori.Controls.Add(this.markCombo);
            this.xtraGroupBoxDerivatori.Controls.Add(this.markLabel);
            this.xtraGroupBoxDerivatori.Controls.Add(this.gridControlDerivatori);
            this.xtraGroupBoxDerivatori.Controls.Add(this.infoLabel);
            this.xtraGroupBoxDerivatori.Controls.Add(this.xtraCmbSerie);
            this.xtraGroupBoxDerivatori.Location = new System.Drawing.Point(4, 4);
            this.xtraGroupBoxDerivatori.Name = "xtraGroupBoxDerivatori";
            this.xtraGroupBoxDerivatori.PanelLineStyleController = null;
            this.xtraGroupBoxDerivatori.Size = new System.Drawing.Size(325, 328);
            this.xtraGroupBoxDerivatori.TabIndex = 12;
            this.xtraGroupBoxDerivatori.Title = "";
            this.xtraGroupBoxDerivatori.TitleStyleController = null;
            this.xtraGroupBoxDerivatori.UseDefaultStyle = false;
            // 
            // typeCombo
            // 
            this.typeCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typeCombo.Location = new System.Drawing.Point(4, 47);
            this.typeCombo.Name = "xtraCmbOrigineArchivi";
            this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeCombo.Size = new System.Drawing.Size(318, 20);
            this.typeCombo.StyleController = this.FieldStyleController;
            this.typeCombo.TabIndex = 53;
            // 
            // typeLabel
            // 
            this.typeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.typeLabel.Location = new System.Drawing.Point(4, 29);
            this.typeLabel.Name = "labelOrigineArchivi";
            this.typeLabel.Size = new System.Drawing.Size(318, 13);
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = 52;
            this.typeLabel.Text = "Origine Archivi:";
            // 
            // xtraCmbSerie
            // 
            this.xtraCmbSerie.Location = new System.Drawing.Point(4, 90);
            this.xtraCmbSerie.Name = "xtraCmbSerie";
            this.xtraCmbSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.xtraCmbSerie.Properties.DropDownRows = 18;
            this.xtraCmbSerie.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
            this.xtraCmbSerie.Size = new System.Drawing.Size(318, 20);
            this.xtraCmbSerie.StyleController = this.FieldStyleController;
            this.xtraCmbSerie.TabIndex = 48;
            this.xtraCmbSerie.EditValueChanged += new System.EventHandler(this.xtraCmbSerie_EditValueChanged);
            // 
            // markCombo
            // 
            this.markCombo.Location = new System.Drawing.Point(4, 133);
            this.markCombo.Name = "xtraCmbMarca";
            this.markCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markCombo.Properties.DropDownRows = 18;
            this.markCombo.Size = new System.Drawing.Size(318, 20);
            this.markCombo.StyleController = this.FieldStyleController;
            this.markCombo.TabIndex = 47;
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(3, 72);
            this.infoLabel.Name = "labelSerieDerivatori";
            this.infoLabel.Size = new System.Drawing.Size(319, 13);
            this.infoLabel.StyleController = this.LabelStyleController2;
            this.infoLabel.TabIndex = 29;
            this.infoLabel.Text = "Serie:";
            // 
            // markLabel
            // 
            this.markLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.markLabel.Location = new System.Drawing.Point(3, 113);
            this.markLabel.Name = "labelSitoProduttore";
            this.markLabel.Size = new System.Drawing.Size(319, 13);
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = 30;
            this.markLabel.Text = "Marca:";
            // 
            // gridControlDerivatori
            // 
            this.gridControlDerivatori.Appearance.BackColor = System.Drawing.Color.White;
            this.gridControlDerivatori.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridControlDerivatori.Appearance.Options.UseBackColor = true;
            this.gridControlDerivatori.Appearance.Options.UseFont = true;
            this.gridControlDerivatori.AutoScroll = true;
            this.gridControlDerivatori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gridControlDerivatori.Location = new System.Drawing.Point(0, 156);
            this.gridControlDerivatori.Name = "gridControlDerivatori";
            this.gridControlDerivatori.Size = new System.Drawing.Size(325, 170);
            this.gridControlDerivatori.TabIndex = 51;
            // 
            // SplitterSelectionPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageContainer);
            this.Name = "UCDerivatoriDiPianoTV";
            this.Size = new System.Drawing.Size(339, 337);
            this.FieldStyleController.EndInit();
            this.FontStyleController.EndInit();
            this.ItemStyleController.EndInit();
            this.LabelStyleController2.EndInit();
            this.PageContainer.EndInit();
            this.PageContainer.ResumeLayout(false);
            this.xtraGroupBoxDerivatori.EndInit();
            this.xtraGroupBoxDerivatori.ResumeLayout(false);
            this.typeCombo.Properties.EndInit();
            this.markCombo.Properties.EndInit();
            this.xtraCmbSerie.Properties.EndInit();
            this.ResumeLayout(false);

        }
        #endregion // Il codice seguente ×  stato aggiunto dal Progettista dei controlli di creazione di form Windows

        #endregion //ImplemetazioneUserControl

        #endregion // FrmDerivatori
    }
}

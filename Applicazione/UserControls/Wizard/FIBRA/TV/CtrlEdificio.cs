/*
 * Wizard step that binds an installation document to a building editor and a receiver-position
 * combo box. SetData must run before LoadData, ValidateData or the combo handler, because each
 * reads the installation through the stored document. The combo's index and the
 * PosizioniRicevitoreOttico value convert by plain integer casts in both directions. Validation
 * rejects more than five TV sockets, and the step counts as changed only when the socket count is
 * nonzero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Applicazione.Language;
using Applicazione.Common;

namespace Applicazione.UserControls.Wizard.FIBRA.TV
{
    /// <summary>
    /// Keeps only the Documento reference and reads the installation through it on each use; in
    /// LoadData the building editor child receives that same Impianto object.
    /// </summary>
    public class CtrlEdificio : CtrlBase
    {
        private Documento documento;
        private IContainer components;
        private PanelControl pnlMain;
        private PanelControl pnlCenter;
        private CtrlEdificioWizard ctrlEdificioWizard;
        private TitledPanelControl pnlImpianto;
        /// <summary>
        /// The two items are empty strings in InitializeComponent; this class reads and writes only
        /// the index, never the item text.
        /// </summary>
        private ComboBoxEdit cmbPosizioneRicevitore;
        private LabelControl lblPosizioneRicevitore;

        public CtrlEdificio()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.FibraTVCtrlEdificio;
        }

        /// <summary>
        /// Reads documento.Impianto on every access, so if the document's Impianto is replaced, the
        /// step follows it without a new SetData.
        /// </summary>
        private Impianto Impianto
        {
            get { return documento.Impianto; }
        }

        /// <summary>
        /// Input that is not a Documento is ignored and the earlier document stays; until one
        /// arrives, documento is null and Impianto throws.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
            {
                this.documento = (Documento)obj;
            }
        }
        public override void LoadData()
        {
            // The child editor gets the same Impianto, so socket counts changed there are the ones
            // ValidateData later checks.
            ctrlEdificioWizard.SetData(Impianto);
            // The combo holds two items, so the stored enum must cast to 0 or 1; a changed index
            // fires the handler, which writes the value back.
            cmbPosizioneRicevitore.SelectedIndex = (int)Impianto.ImpiantoWizard.PosizioneRicevitoreOttico;
        }
        public override bool ValidateData()
        {
            // For example, six sockets show the TV outlet error and return false, while zero passes but marks
            // nothing changed.
            bool valid = Impianto.Edificio.NumeroPreseTV <= 5;
            if (!valid)
            {
                MessageManager.ShowErrorBox(ResErrorMessages.EPresaTV);
            }
            else
            {
                // Raised only on the valid branch, so a rejected count never reports a change.
                OnModifiedData(new ModifiedDataEventArgs(Impianto.Edificio.NumeroPreseTV != 0));
            }
            return valid;
        }
        public string GetIntestazione()
        {
            // Unlike the caption, the header is a fixed literal and is not localized.
            return "FIBRA TV";
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.StepEdificioDidascalia;
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }

        #region Controlli e metodi Private

        /// <summary>
        /// The handler is attached in InitializeComponent, so it also runs when LoadData changes
        /// the index: it writes the value just read back into the plant and raises OnModifiedData
        /// before the user touches the combo.
        /// </summary>
        private void cmbPosizioneRicevitore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same index-to-enum mapping that LoadData reads back.
            Impianto.ImpiantoWizard.PosizioneRicevitoreOttico = (PosizioniRicevitoreOttico)cmbPosizioneRicevitore.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(Impianto.Edificio.NumeroPreseTV != 0));
        }
        #endregion

        /// <summary>
        /// components is the container passed to pnlImpianto's constructor, so disposing it
        /// releases what that panel registered there; base.Dispose then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these four style controllers
        /// exist when InitializeComponent configures them.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerText = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlImpianto = new TitledPanelControl(this.components);
            this.cmbPosizioneRicevitore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPosizioneRicevitore = new DevExpress.XtraEditors.LabelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlEdificioWizard = new CtrlEdificioWizard();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
            this.pnlImpianto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneRicevitore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.Appearance.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleControllerEdit.Appearance.Options.UseFont = true;
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceDisabled.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceDropDown.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerEdit.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEdit.AppearanceDropDownHeader.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerEdit.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEdit.AppearanceFocused.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerEdit.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleControllerEdit.AppearanceReadOnly.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerLabel.Appearance.Options.UseFont = true;
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            this.styleControllerLabel.AppearanceDisabled.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerLabel.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerLabel.AppearanceDropDown.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerLabel.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerLabel.AppearanceDropDownHeader.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerLabel.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerLabel.AppearanceFocused.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerLabel.AppearanceFocused.Options.UseFont = true;
            this.styleControllerLabel.AppearanceReadOnly.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerLabel.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 140);
            this.styleControllerTitle.Appearance.Options.UseFont = true;
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            this.styleControllerTitle.AppearanceDisabled.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerTitle.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerTitle.AppearanceDropDown.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerTitle.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerTitle.AppearanceDropDownHeader.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerTitle.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerTitle.AppearanceFocused.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerTitle.AppearanceFocused.Options.UseFont = true;
            this.styleControllerTitle.AppearanceReadOnly.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold);
            this.styleControllerTitle.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerText
            // 
            this.styleControllerText.Appearance.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerText.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.styleControllerText.Appearance.Options.UseFont = true;
            this.styleControllerText.Appearance.Options.UseForeColor = true;
            this.styleControllerText.AppearanceDisabled.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerText.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerText.AppearanceDropDown.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerText.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerText.AppearanceDropDownHeader.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerText.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerText.AppearanceFocused.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerText.AppearanceFocused.Options.UseFont = true;
            this.styleControllerText.AppearanceReadOnly.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.styleControllerText.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlImpianto);
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(10);
            this.pnlMain.Size = new System.Drawing.Size(600, 420);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlImpianto
            // 
            this.pnlImpianto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImpianto.Controls.Add(this.cmbPosizioneRicevitore);
            this.pnlImpianto.Controls.Add(this.lblPosizioneRicevitore);
            this.pnlImpianto.Location = new System.Drawing.Point(10, 340);
            this.pnlImpianto.Name = "pnlImpianto";
            this.pnlImpianto.PanelLineStyleController = null;
            this.pnlImpianto.Size = new System.Drawing.Size(580, 70);
            this.pnlImpianto.TabIndex = 1;
            this.pnlImpianto.Title = string.Empty;
            this.pnlImpianto.TitleStyleController = null;
            this.pnlImpianto.UseDefaultStyle = true;
            // 
            // cmbPosizioneRicevitore
            // 
            this.cmbPosizioneRicevitore.EditValue = "";
            this.cmbPosizioneRicevitore.Location = new System.Drawing.Point(200, 35);
            this.cmbPosizioneRicevitore.Name = "cmbPosizioneRicevitore";
            this.cmbPosizioneRicevitore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPosizioneRicevitore.Properties.Items.AddRange(new object[] {
            string.Empty,
            string.Empty});
            this.cmbPosizioneRicevitore.Properties.MaxLength = 50;
            this.cmbPosizioneRicevitore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPosizioneRicevitore.Size = new System.Drawing.Size(200, 20);
            this.cmbPosizioneRicevitore.StyleController = this.styleControllerEdit;
            this.cmbPosizioneRicevitore.TabIndex = 1;
            this.cmbPosizioneRicevitore.ToolTip = string.Empty;
            this.cmbPosizioneRicevitore.SelectedIndexChanged += new System.EventHandler(this.cmbPosizioneRicevitore_SelectedIndexChanged);
            // 
            // lblPosizioneRicevitore
            // 
            this.lblPosizioneRicevitore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPosizioneRicevitore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPosizioneRicevitore.Location = new System.Drawing.Point(10, 38);
            this.lblPosizioneRicevitore.Name = "lblPosizioneRicevitore";
            this.lblPosizioneRicevitore.Size = new System.Drawing.Size(180, 13);
            this.lblPosizioneRicevitore.StyleController = this.styleControllerLabel;
            this.lblPosizioneRicevitore.TabIndex = 0;
            this.lblPosizioneRicevitore.Text = string.Empty;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCenter.Appearance.Options.UseBackColor = true;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.ctrlEdificioWizard);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenter.Location = new System.Drawing.Point(10, 10);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(580, 320);
            this.pnlCenter.TabIndex = 0;
            // 
            // ctrlEdificioWizard
            // 
            this.ctrlEdificioWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlEdificioWizard.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificioWizard.Appearance.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.ctrlEdificioWizard.Appearance.Options.UseBackColor = true;
            this.ctrlEdificioWizard.Appearance.Options.UseFont = true;
            this.ctrlEdificioWizard.AutoScroll = true;
            this.ctrlEdificioWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrlEdificioWizard.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificioWizard.Name = "ctrlEdificioWizard";
            this.ctrlEdificioWizard.Size = new System.Drawing.Size(580, 320);
            this.ctrlEdificioWizard.TabIndex = 0;
            // 
            // CtrlEdificio
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font(AppearanceObject.DefaultFont.FontFamily, 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlEdificio";
            this.Size = new System.Drawing.Size(600, 420);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
            this.pnlImpianto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneRicevitore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

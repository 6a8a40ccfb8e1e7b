/*
 * Edits one LNB item through a working copy. SetData keeps the caller's object, clones it, and
 * binds the clone to the common-data editor. LoadData then fills the spin and combo editors from
 * the clone and applies the read-only flag. Each editor's change handler writes its value back
 * into the clone and raises ModifiedData, and so does any change reported by the common-data
 * editor. Commit copies the clone onto the original, so the caller's object is untouched until
 * then; SetData must run first, since lnb is null before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    public class CtrlLNB : CtrlBaseDataElement
    {
        /// <summary>
        /// The caller's object, kept by reference. This control writes to it only in Commit,
        /// through Copy, so edits stay in lnbClone until then.
        /// </summary>
        private Applicazione.Archivi.Common.DeLNB lnb;
        /// <summary>
        /// Container that owns designer components such as pnlGenerale, which is created with it.
        /// Dispose releases it when the control is explicitly disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CtrlHeader ctrlHeader;
        private CtrlDataElement ctrlDataElement;
        private App.Styles.TitledPanel pnlGenerale;
        private DevExpress.XtraEditors.SpinEdit seGuadagno;
        private DevExpress.XtraEditors.LabelControl lblGuadagno;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNumeroUscite;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit seConsumo;
        private DevExpress.XtraEditors.LabelControl lblConsumo;
        private DevExpress.XtraEditors.SpinEdit seCifraRumore;
        private DevExpress.XtraEditors.LabelControl lblCifraRumore;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipo;

        /// <summary>
        /// Working copy that every editor writes to. It starts as a new instance and SetData
        /// replaces it with a clone of the caller's object.
        /// </summary>
        private Applicazione.Archivi.Common.DeLNB lnbClone = new Applicazione.Archivi.Common.DeLNB();

        /// <summary>
        /// InitializeComponent also attaches every editor handler. Any value change before SetData
        /// therefore writes into the fresh DeLNB that lnbClone starts as, not into a caller's
        /// object.
        /// </summary>
        public CtrlLNB()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            this.helpFile = Resources.HelpFiles.CtrlLNB;
        }

        /// <summary>
        /// Returns whatever the header currently shows. InitializeComponent sets Titolo to null,
        /// and this class never assigns it, so the result can be null.
        /// </summary>
        public string GetTitle()
        {
            return this.ctrlHeader.Titolo;
        }

        /// <summary>
        /// Fills the controls in this order: the common-data editor loads first, then the LNB
        /// editors from lnbClone, and EnableEditors runs last so the read-only flag covers the
        /// values just loaded.
        /// </summary>
        public override void LoadData()
        {
            this.ctrlDataElement.LoadData();
            // Handlers are detached while the editors are filled, so loading values neither writes
            // back into the clone nor raises ModifiedData as if the user had edited. Each call
            // removes one subscription and adds one back below, so repeated loads never stack
            // handlers.
            this.cmbNumeroUscite.SelectedIndexChanged -= new EventHandler(cmbNumeroUscite_SelectedIndexChanged);
            this.seGuadagno.EditValueChanged -= new EventHandler(seLivelloMinimoSegnale_EditValueChanged);
            this.seConsumo.EditValueChanged -= new EventHandler(seConsumo_EditValueChanged);
            this.seCifraRumore.EditValueChanged -= new EventHandler(seCifraRumore_EditValueChanged);
            this.cmbTipo.SelectedIndexChanged -= new EventHandler(cmbTipo_SelectedIndexChanged);

            // This editor and its label are hidden, but the value is still loaded and saved.
            this.cmbNumeroUscite.EditValue = lnbClone.NumeroUscite;
            // The model's double goes straight into the spin editor. Its n0 mask shows no
            // decimals, so a stored 12.6 is displayed as 13.
            this.seGuadagno.EditValue = lnbClone.Guadagno;
            // This editor uses an n1 mask, so one decimal is shown; 150.25 appears as 150.3.
            this.seConsumo.EditValue = lnbClone.Consumo;
            this.seCifraRumore.EditValue = lnbClone.CifraDiRumore;
            // The combo's item index must follow the TipiLNB value order: a value whose underlying
            // number is 2 selects the third item, "3".
            this.cmbTipo.SelectedIndex = (int)lnbClone.TipoLNB;

            this.cmbNumeroUscite.SelectedIndexChanged += new EventHandler(cmbNumeroUscite_SelectedIndexChanged);
            seGuadagno.EditValueChanged += new EventHandler(seLivelloMinimoSegnale_EditValueChanged);
            seConsumo.EditValueChanged += new EventHandler(seConsumo_EditValueChanged);
            seCifraRumore.EditValueChanged += new EventHandler(seCifraRumore_EditValueChanged);
            cmbTipo.SelectedIndexChanged += new EventHandler(cmbTipo_SelectedIndexChanged);

            // Applies the flag stored by SetData; until SetData runs it keeps whatever value the
            // control already had.
            EnableEditors();
        }

        public override void Commit()
        {
            this.ctrlDataElement.Commit();
            // The common editor commits first, then the whole clone, with the LNB fields, is
            // copied onto the object passed to SetData.
            this.lnb.Copy(lnbClone);
        }

        public override bool ValidateData()
        {
            // Only the common data is checked; the LNB fields are limited by their own editors.
            return ctrlDataElement.ValidateData();
        }

        /// <summary>
        /// Binds the clone, not the original, to the common-data editor. The common fields and the
        /// LNB fields therefore live in one object, and the single Copy in Commit carries both. The
        /// lnb argument must not be null, because Clone is called on it.
        /// </summary>
        public void SetData(Documento documento, Archivi.Common.DeLNB lnb, bool readOnly)
        {
            this.lnb = lnb;
            // If Clone returns something that is not a DeLNB, the as cast yields null.
            this.lnbClone = this.lnb.Clone() as Archivi.Common.DeLNB;
            this.ctrlDataElement.SetData(documento, lnbClone, readOnly);

            // The flag takes effect only when LoadData calls EnableEditors, so SetData has to be
            // followed by LoadData.
            this.readOnly = readOnly;
        }

        /// <summary>
        /// Sets ReadOnly rather than Enabled, so the editors stay focusable and take the
        /// styleEditStandard read-only colours. Only the LNB editors are set here; the common-data
        /// editor gets its flag through its own SetData call.
        /// </summary>
        private void EnableEditors()
        {
            this.cmbNumeroUscite.Properties.ReadOnly = readOnly;
            this.seGuadagno.Properties.ReadOnly = readOnly;
            this.seConsumo.Properties.ReadOnly = readOnly;
            this.seCifraRumore.Properties.ReadOnly = readOnly;
            this.cmbTipo.Properties.ReadOnly = readOnly;
        }

        #region Eventi

        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Forwards changes to the common data as a modification of this whole item.
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seLivelloMinimoSegnale_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal and is converted to the double the model stores.
            lnbClone.Guadagno = (double)seGuadagno.Value;

            // The clone is updated before the event is raised, so a listener that reads lnbClone
            // sees the new value.
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbNumeroUscite_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are the strings "1" and "2", so picking "2" parses to 2 outputs.
            lnbClone.NumeroUscite = int.Parse(cmbNumeroUscite.Text);

            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Same pattern as the gain handler: a decimal such as 150.5 from the spin becomes the
        /// double 150.5 stored as Consumo.
        /// </summary>
        private void seConsumo_EditValueChanged(object sender, System.EventArgs e)
        {
            lnbClone.Consumo = (double)seConsumo.Value;

            // Raised after the clone holds the new consumption, so listeners see it.
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// The n0 mask only shapes the display; the decimal is converted to double and stored as it
        /// is.
        /// </summary>
        private void seCifraRumore_EditValueChanged(object sender, System.EventArgs e)
        {
            lnbClone.CifraDiRumore = (double)seCifraRumore.Value;

            // Raised after the clone holds the new noise figure, so listeners see it.
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbTipo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Inverse of the mapping in LoadData: index 0 (item "1") becomes the enum value whose
            // underlying number is 0.
            lnbClone.TipoLNB = (Applicazione.Archivi.Common.TipiLNB)cmbTipo.SelectedIndex;

            // Raised after TipoLNB is updated, so listeners see the new type.
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only on explicit disposal are the designer-created components released; finalizer
            // calls skip them.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both explicit and finalizer calls, so the base control always gets to
            // release its own resources.
            base.Dispose( disposing );
        }

        #region Codice generato da Progettazione componenti
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGenerale = new App.Styles.TitledPanel(this.components);
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seCifraRumore = new DevExpress.XtraEditors.SpinEdit();
            this.lblCifraRumore = new DevExpress.XtraEditors.LabelControl();
            this.seConsumo = new DevExpress.XtraEditors.SpinEdit();
            this.lblConsumo = new DevExpress.XtraEditors.LabelControl();
            this.cmbNumeroUscite = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seGuadagno = new DevExpress.XtraEditors.SpinEdit();
            this.lblGuadagno = new DevExpress.XtraEditors.LabelControl();
            this.ctrlDataElement = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlDataElement();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCifraRumore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagno.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(248)))), ((int)(((byte)(225)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(245)))), ((int)(((byte)(206)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGenerale.Controls.Add(this.lblTipo);
            this.pnlGenerale.Controls.Add(this.cmbTipo);
            this.pnlGenerale.Controls.Add(this.seCifraRumore);
            this.pnlGenerale.Controls.Add(this.lblCifraRumore);
            this.pnlGenerale.Controls.Add(this.seConsumo);
            this.pnlGenerale.Controls.Add(this.lblConsumo);
            this.pnlGenerale.Controls.Add(this.cmbNumeroUscite);
            this.pnlGenerale.Controls.Add(this.labelControl1);
            this.pnlGenerale.Controls.Add(this.seGuadagno);
            this.pnlGenerale.Controls.Add(this.lblGuadagno);
            this.pnlGenerale.Location = new System.Drawing.Point(0, 70);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new System.Drawing.Size(277, 99);
            this.pnlGenerale.TabIndex = 1;
            this.pnlGenerale.Title = "Generale";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = false;
            // 
            // lblTipo
            // 
            this.lblTipo.Appearance.Options.UseTextOptions = true;
            this.lblTipo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTipo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipo.Location = new System.Drawing.Point(3, 72);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(75, 19);
            this.lblTipo.StyleController = this.styleLabelStandard;
            this.lblTipo.TabIndex = 9;
            this.lblTipo.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.Location = new System.Drawing.Point(82, 72);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipo.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cmbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipo.Size = new System.Drawing.Size(189, 19);
            this.cmbTipo.StyleController = this.styleEditStandard;
            this.cmbTipo.TabIndex = 8;
            // 
            // seCifraRumore
            // 
            this.seCifraRumore.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCifraRumore.Location = new System.Drawing.Point(159, 50);
            this.seCifraRumore.Name = "seCifraRumore";
            this.seCifraRumore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCifraRumore.Properties.Mask.EditMask = "n0";
            this.seCifraRumore.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCifraRumore.Size = new System.Drawing.Size(112, 19);
            this.seCifraRumore.StyleController = this.styleEditStandard;
            this.seCifraRumore.TabIndex = 7;
            this.seCifraRumore.ToolTip = "Cifra di rumore";
            this.seCifraRumore.EditValueChanged += new System.EventHandler(this.seCifraRumore_EditValueChanged);
            // 
            // lblCifraRumore
            // 
            this.lblCifraRumore.Appearance.Options.UseTextOptions = true;
            this.lblCifraRumore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCifraRumore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCifraRumore.Location = new System.Drawing.Point(4, 50);
            this.lblCifraRumore.Name = "lblCifraRumore";
            this.lblCifraRumore.Size = new System.Drawing.Size(150, 19);
            this.lblCifraRumore.StyleController = this.styleLabelStandard;
            this.lblCifraRumore.TabIndex = 6;
            this.lblCifraRumore.Text = "Cifra di rumore";
            // 
            // seConsumo
            // 
            this.seConsumo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seConsumo.Location = new System.Drawing.Point(239, 28);
            this.seConsumo.Name = "seConsumo";
            this.seConsumo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seConsumo.Properties.Mask.EditMask = "n1";
            this.seConsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seConsumo.Properties.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seConsumo.Size = new System.Drawing.Size(32, 19);
            this.seConsumo.StyleController = this.styleEditStandard;
            this.seConsumo.TabIndex = 5;
            this.seConsumo.ToolTip = "Consumo [mA]";
            this.seConsumo.EditValueChanged += new System.EventHandler(this.seConsumo_EditValueChanged);
            // 
            // lblConsumo
            // 
            this.lblConsumo.Appearance.Options.UseTextOptions = true;
            this.lblConsumo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblConsumo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConsumo.Location = new System.Drawing.Point(4, 28);
            this.lblConsumo.Name = "lblConsumo";
            this.lblConsumo.Size = new System.Drawing.Size(230, 19);
            this.lblConsumo.StyleController = this.styleLabelStandard;
            this.lblConsumo.TabIndex = 4;
            this.lblConsumo.Text = "Consumo [mA]";
            // 
            // cmbNumeroUscite
            // 
            this.cmbNumeroUscite.Location = new System.Drawing.Point(82, 6);
            this.cmbNumeroUscite.Name = "cmbNumeroUscite";
            this.cmbNumeroUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumeroUscite.Properties.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbNumeroUscite.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNumeroUscite.Size = new System.Drawing.Size(28, 19);
            this.cmbNumeroUscite.StyleController = this.styleEditStandard;
            this.cmbNumeroUscite.TabIndex = 3;
            this.cmbNumeroUscite.ToolTip = "Numero Uscite";
            this.cmbNumeroUscite.Visible = false;
            this.cmbNumeroUscite.SelectedIndexChanged += new System.EventHandler(this.cmbNumeroUscite_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 19);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Numero Uscite";
            this.labelControl1.Visible = false;
            // 
            // seGuadagno
            // 
            this.seGuadagno.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seGuadagno.Location = new System.Drawing.Point(82, 28);
            this.seGuadagno.Name = "seGuadagno";
            this.seGuadagno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seGuadagno.Properties.Mask.EditMask = "n0";
            this.seGuadagno.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGuadagno.Size = new System.Drawing.Size(52, 19);
            this.seGuadagno.StyleController = this.styleEditStandard;
            this.seGuadagno.TabIndex = 2;
            this.seGuadagno.ToolTip = "Guadagno";
            this.seGuadagno.EditValueChanged += new System.EventHandler(this.seLivelloMinimoSegnale_EditValueChanged);
            // 
            // lblGuadagno
            // 
            this.lblGuadagno.Appearance.Options.UseTextOptions = true;
            this.lblGuadagno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblGuadagno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGuadagno.Location = new System.Drawing.Point(4, 28);
            this.lblGuadagno.Name = "lblGuadagno";
            this.lblGuadagno.Size = new System.Drawing.Size(75, 19);
            this.lblGuadagno.StyleController = this.styleLabelStandard;
            this.lblGuadagno.TabIndex = 1;
            this.lblGuadagno.Text = "Guadagno";
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDataElement.Location = new System.Drawing.Point(0, 175);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = false;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
            this.ctrlDataElement.Size = new System.Drawing.Size(280, 341);
            this.ctrlDataElement.TabIndex = 3;
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(280, 65);
            this.ctrlHeader.TabIndex = 2;
            this.ctrlHeader.Titolo = null;
            // 
            // CtrlLNB
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlLNB";
            this.Size = new System.Drawing.Size(280, 516);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCifraRumore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGuadagno.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

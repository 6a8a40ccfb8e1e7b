/*
 * Provides the editing panel for an optical splitter element: SetData stores the original object
 * and hands a clone to the embedded common-data control, and LoadData then fills the editors from
 * that clone. Each editor handler writes its value into the clone and raises ModifiedData, so the
 * original stays unchanged until Commit copies the clone into it. The expected order is SetData,
 * then LoadData, then Commit.
 */
namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using CtrlHeader = App.Config.TitledPanelControl;
    using CtrlPanelGroup = App.Styles.TitledPanel;

    /// <summary>
    /// readOnly, helpFile, the three style controllers and OnModifiedData are not declared here, so
    /// they come from CtrlBaseDataElement; this class overrides LoadData, Commit and ValidateData
    /// of that base and adds SetData.
    /// </summary>
    public class CtrlDivisoreOttico : CtrlBaseDataElement
    {
        /// <summary>
        /// Original element received in SetData; it is written only by Commit.
        /// </summary>
        Applicazione.Archivi.Common.DeDivisoreOttico divisoreOttico;
        /// <summary>
        /// Working copy edited by the handlers and the common-data control; SetData replaces this
        /// initial instance with a clone of the original.
        /// </summary>
        Applicazione.Archivi.Common.DeDivisoreOttico divisoreOtticoClone = new Applicazione.Archivi.Common.DeDivisoreOttico();
        /// <summary>
        /// Owns the designer-created components built with it, such as pnlGenerale, and is disposed
        /// in Dispose.
        /// </summary>
        private IContainer components;
        private CtrlHeader ctrlHeader;
        /// <summary>
        /// Edits the common fields; SetData hands it the same clone used by this control, so both
        /// sets of edits collect in one working copy.
        /// </summary>
        private CtrlDataElement ctrlDataElement;
        private CtrlPanelGroup pnlGenerale;
        private SpinEdit seAttenuazione;
        private LabelControl labelControl2;
        private SpinEdit seNumeroUscite;
        private LabelControl lblNumeroUscite;
        private LabelControl lblConnettore;
        private ComboBoxEdit cmbConnettore;
        private LabelControl labelControl1;
        private ComboBoxEdit cmbSpecificoCSOE;

        public CtrlDivisoreOttico()
        {
            InitializeComponent();
            // Stores this panel's help resource in the inherited helpFile field.
            helpFile = Applicazione.Resources.HelpFiles.CtrlDivisoreOttico;
        }


        public string GetTitle()
        {
            // Returns the header text, which InitializeComponent sets to "Divisori Ottici".
            return this.ctrlHeader.Titolo;
        }

        /// <summary>
        /// The handlers are detached while the editors are filled, so loading values neither writes
        /// back into the clone nor reports a modification. The combo handlers are never wired in
        /// InitializeComponent, so they start listening only after the first LoadData; removing a
        /// handler that is not attached does nothing.
        /// </summary>
        public override void LoadData()
        {

            // The common editors are filled first; its ModifiedData handler is not detached here,
            // so any event it raises while loading still reaches
            // ctrlDataElementComune_ModifiedData.
            ctrlDataElement.LoadData();

            seAttenuazione.EditValueChanged -= seAttenuazione_EditValueChanged;
            seNumeroUscite.EditValueChanged -= seNumeroUscite_EditValueChanged;
            cmbConnettore.SelectedIndexChanged -= cmbConnettore_SelectedIndexChanged;
            cmbSpecificoCSOE.SelectedIndexChanged -= CmbSpecificoCSOE_SelectedIndexChanged;

            seAttenuazione.EditValue = divisoreOtticoClone.Attenuazione;
            seNumeroUscite.EditValue = divisoreOtticoClone.NumeroUscite;
            // The stored number is used directly as the item position; for example, 3 selects
            // "SC".
            cmbConnettore.SelectedIndex = divisoreOtticoClone.ConnettoreIdx;
            // Maps the flag to the item list "No" (index 0) and "Si" (index 1).
            cmbSpecificoCSOE.SelectedIndex = divisoreOtticoClone.SpecificoCSOE ? 1 : 0;

            seAttenuazione.EditValueChanged += seAttenuazione_EditValueChanged;
            seNumeroUscite.EditValueChanged += seNumeroUscite_EditValueChanged;
            cmbConnettore.SelectedIndexChanged += cmbConnettore_SelectedIndexChanged;
            cmbSpecificoCSOE.SelectedIndexChanged += CmbSpecificoCSOE_SelectedIndexChanged;

            // Runs after the values are in place, so the editors follow the readOnly flag from the
            // latest SetData.
            EnableEditors();
        }




        /// <summary>
        /// The common data is committed first, then the clone's values are copied into the
        /// original.
        /// </summary>
        public override void Commit()
        {
            ctrlDataElement.Commit();
            // The original is the target and the clone is the source; the clone stays the working
            // copy, so later edits need another Commit to reach the original. divisoreOttico is
            // null until SetData runs.
            divisoreOttico.Copy(divisoreOtticoClone);
        }

        /// <summary>
        /// Only the common data is validated; any attenuation, output count or connector value is
        /// accepted.
        /// </summary>
        public override bool ValidateData()
        {
            // The result depends only on the common control; readOnly does not skip validation.
            if (!ctrlDataElement.ValidateData())
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Must run before LoadData, because LoadData reads the clone and the readOnly flag set
        /// here.
        /// </summary>
        public void SetData(Documento documento, Applicazione.Archivi.Common.DeDivisoreOttico divisore, bool readOnly)
        {
            this.divisoreOttico = divisore;
            // divisore must not be null because Clone is called on it; the result is cast with as,
            // so a Clone result of another type leaves the clone null.
            this.divisoreOtticoClone = this.divisoreOttico.Clone() as Applicazione.Archivi.Common.DeDivisoreOttico;
            // The common control receives the clone rather than the original, so its edits stay
            // out of divisore until this control's Commit.
            ctrlDataElement.SetData(documento, this.divisoreOtticoClone, readOnly);
            // The flag is read only by EnableEditors, which LoadData calls, so a new readOnly
            // value takes effect at the next LoadData.
            this.readOnly = readOnly;
        }



        /// <summary>
        /// ReadOnly is used instead of Enabled, so the editors show styleEditStandard's read-only
        /// background (248, 248, 248) rather than the disabled colours (224 grey back, 90 grey
        /// text).
        /// </summary>
        private void EnableEditors()
        {
            // Uses the flag stored by SetData.
            this.seAttenuazione.Properties.ReadOnly = readOnly;
            this.seNumeroUscite.Properties.ReadOnly = readOnly;
            this.cmbConnettore.Properties.ReadOnly = readOnly;
            this.cmbSpecificoCSOE.Properties.ReadOnly = readOnly;

        }



        private void CmbSpecificoCSOE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 ("Si") gives true; "No" or no selection (-1) gives false.
            divisoreOtticoClone.SpecificoCSOE = cmbSpecificoCSOE.SelectedIndex == 1;
            // Every handler raises the same event after updating the clone, so a listener learns
            // that something changed but not which field.
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void cmbConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the raw position: 0 is the empty entry, then 1 SMA through 5 E2000.
            divisoreOtticoClone.ConnettoreIdx = cmbConnettore.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        /// <summary>
        /// Forwards changes to the common fields as this control's own ModifiedData, so a listener
        /// subscribes only to this control.
        /// </summary>
        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            this.OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seAttenuazione_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal; the "n3" mask shows three decimals, for example 3.500.
            divisoreOtticoClone.Attenuazione = (double)seAttenuazione.Value;
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        private void seNumeroUscite_EditValueChanged(object sender, EventArgs e)
        {
            // MaxValue is int.MaxValue and the mask "f0" shows no decimals, so the cast fits.
            divisoreOtticoClone.NumeroUscite = (int)seNumeroUscite.Value;
            OnModifiedData(new ModifiedDataEventArgs(false));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // Control disposal in the base also disposes the child controls in Controls, such as
            // the editors and panels added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Only the two spin editors get their EditValueChanged handlers here,
        /// and both start at 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGenerale = new CtrlPanelGroup(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSpecificoCSOE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConnettore = new DevExpress.XtraEditors.LabelControl();
            this.cmbConnettore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seNumeroUscite = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumeroUscite = new DevExpress.XtraEditors.LabelControl();
            this.seAttenuazione = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlDataElement = new CtrlDataElement();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpecificoCSOE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlGenerale.Controls.Add(this.labelControl1);
            this.pnlGenerale.Controls.Add(this.cmbSpecificoCSOE);
            this.pnlGenerale.Controls.Add(this.lblConnettore);
            this.pnlGenerale.Controls.Add(this.cmbConnettore);
            this.pnlGenerale.Controls.Add(this.seNumeroUscite);
            this.pnlGenerale.Controls.Add(this.lblNumeroUscite);
            this.pnlGenerale.Controls.Add(this.seAttenuazione);
            this.pnlGenerale.Controls.Add(this.labelControl2);
            this.pnlGenerale.Location = new System.Drawing.Point(3, 94);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new System.Drawing.Size(430, 217);
            this.pnlGenerale.TabIndex = 46;
            this.pnlGenerale.Title = "Generale";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(15, 123);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 13);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Specifico CSOE:";
            // 
            // cmbSpecificoCSOE
            // 
            this.cmbSpecificoCSOE.Location = new System.Drawing.Point(109, 120);
            this.cmbSpecificoCSOE.Name = "cmbSpecificoCSOE";
            this.cmbSpecificoCSOE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSpecificoCSOE.Properties.DropDownRows = 2;
            this.cmbSpecificoCSOE.Properties.Items.AddRange(new object[] {
            "No",
            "Si"});
            this.cmbSpecificoCSOE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSpecificoCSOE.Size = new System.Drawing.Size(100, 20);
            this.cmbSpecificoCSOE.StyleController = this.styleEditStandard;
            this.cmbSpecificoCSOE.TabIndex = 12;
            this.cmbSpecificoCSOE.ToolTip = "Scegliere questo parametro in accordo con la stazione\r\n";
            // 
            // lblConnettore
            // 
            this.lblConnettore.Appearance.Options.UseTextOptions = true;
            this.lblConnettore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblConnettore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConnettore.Location = new System.Drawing.Point(39, 97);
            this.lblConnettore.Name = "lblConnettore";
            this.lblConnettore.Size = new System.Drawing.Size(84, 13);
            this.lblConnettore.StyleController = this.styleLabelStandard;
            this.lblConnettore.TabIndex = 11;
            this.lblConnettore.Text = "Connettore:";
            // 
            // cmbConnettore
            // 
            this.cmbConnettore.Location = new System.Drawing.Point(129, 94);
            this.cmbConnettore.Name = "cmbConnettore";
            this.cmbConnettore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConnettore.Properties.DropDownRows = 6;
            this.cmbConnettore.Properties.Items.AddRange(new object[] {
            "",
            "SMA",
            "UNI 7424",
            "SC",
            "FC-PC",
            "E2000"});
            this.cmbConnettore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbConnettore.Size = new System.Drawing.Size(80, 20);
            this.cmbConnettore.StyleController = this.styleEditStandard;
            this.cmbConnettore.TabIndex = 10;
            this.cmbConnettore.ToolTip = "Connettore:";
            // 
            // seNumeroUscite
            // 
            this.seNumeroUscite.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroUscite.Location = new System.Drawing.Point(129, 70);
            this.seNumeroUscite.Name = "seNumeroUscite";
            this.seNumeroUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroUscite.Properties.Mask.EditMask = "f0";
            this.seNumeroUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroUscite.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.seNumeroUscite.Size = new System.Drawing.Size(91, 20);
            this.seNumeroUscite.StyleController = this.styleEditStandard;
            this.seNumeroUscite.TabIndex = 9;
            this.seNumeroUscite.ToolTip = "Numero di uscite";
            this.seNumeroUscite.EditValueChanged += new System.EventHandler(this.seNumeroUscite_EditValueChanged);
            // 
            // lblNumeroUscite
            // 
            this.lblNumeroUscite.Appearance.Options.UseTextOptions = true;
            this.lblNumeroUscite.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroUscite.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroUscite.Location = new System.Drawing.Point(37, 73);
            this.lblNumeroUscite.Name = "lblNumeroUscite";
            this.lblNumeroUscite.Size = new System.Drawing.Size(86, 13);
            this.lblNumeroUscite.StyleController = this.styleLabelStandard;
            this.lblNumeroUscite.TabIndex = 6;
            this.lblNumeroUscite.Text = "Numero uscite:";
            // 
            // seAttenuazione
            // 
            this.seAttenuazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione.Location = new System.Drawing.Point(129, 47);
            this.seAttenuazione.Name = "seAttenuazione";
            this.seAttenuazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAttenuazione.Properties.Mask.EditMask = "n3";
            this.seAttenuazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione.Size = new System.Drawing.Size(91, 20);
            this.seAttenuazione.StyleController = this.styleEditStandard;
            this.seAttenuazione.TabIndex = 5;
            this.seAttenuazione.ToolTip = "Attenuazione [dB]";
            this.seAttenuazione.EditValueChanged += new System.EventHandler(this.seAttenuazione_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(14, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(107, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Attenuazione [dB]:";
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDataElement.Location = new System.Drawing.Point(3, 24);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = false;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
            this.ctrlDataElement.Size = new System.Drawing.Size(430, 64);
            this.ctrlDataElement.TabIndex = 49;
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(435, 21);
            this.ctrlHeader.TabIndex = 48;
            this.ctrlHeader.Titolo = "Divisori Ottici";
            // 
            // CtrlDivisoreOttico
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlDivisoreOttico";
            this.Size = new System.Drawing.Size(435, 314);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpecificoCSOE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

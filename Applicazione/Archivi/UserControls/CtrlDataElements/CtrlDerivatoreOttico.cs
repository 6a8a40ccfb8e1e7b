/*
 * Edits an optical splitter element through a working copy. SetData keeps the original, clones it,
 * and passes the clone and the document to the embedded common-data control. LoadData fills the
 * spin editors and combo from that clone. Each editor's change handler writes into the clone and
 * raises ModifiedData. Commit copies the clone back into the original, so SetData must run before
 * LoadData and Commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Applicazione.Archivi.Common;
using CtrlHeader = App.Config.TitledPanelControl;
using CtrlPanelControl = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// A 640 by 480 panel stacks a title header, the common-data control and a panel of four
    /// splitter editors. A change from either the local editors or the common control is reported
    /// as one ModifiedData event. The readOnly flag given to SetData reaches the common control at
    /// once, but the four local editors pick it up only when LoadData calls EnableEditors. The
    /// splitter values stay in the working copy until Commit, so the element handed to SetData sees
    /// none of the local edits before then.
    /// </summary>
    public class CtrlDerivatoreOttico : CtrlBaseDataElement
    {
        /// <summary>
        /// Original element, null until SetData assigns it; it changes only when Commit copies the
        /// clone into it.
        /// </summary>
        private DeDerivatoreOttico derivatoreOttico = null;
        /// <summary>
        /// Working copy that every editor writes into; SetData replaces it with a clone of the
        /// original.
        /// </summary>
        private DeDerivatoreOttico derivatoreOtticoClone = new DeDerivatoreOttico();

        /// <summary>
        /// Builds the child controls, which also attaches the editor handlers, then sets helpFile,
        /// a base-class field, to this panel's help entry.
        /// </summary>
        public CtrlDerivatoreOttico()
        {
            InitializeComponent();
            helpFile = Resources.HelpFiles.CtrlDerivatoreOttico;
        }

        #region Metodi e funzioni pubbliche

        /// <summary>
        /// Returns the header's current title text; nothing in this class changes it after
        /// InitializeComponent.
        /// </summary>
        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        #endregion

        #region Metodi della classe base

        public override void LoadData()
        {
            // Common fields are loaded by the embedded control before the splitter-specific
            // editors are filled.
            ctrlDataElement.LoadData();


            // Handlers are detached so that filling the editors neither writes back into the clone
            // nor raises ModifiedData, which would mark the panel as modified just by loading it.
            seNumeroUscite.EditValueChanged  -= seNumeroUscite_EditValueChanged;
            seAttenuazione.EditValueChanged  -= seAttenuazione_EditValueChanged;
            sePassaggio.EditValueChanged     -= sePassaggio_EditValueChanged;
            cmbConnettore.SelectedIndexChanged -= cmbConnettore_SelectedIndexChanged;

            // Values come from the clone rather than the original, so reloading after unsaved
            // edits shows those edits, not the committed state.
            seNumeroUscite.EditValue  = derivatoreOtticoClone.NumeroUscite;
            seAttenuazione.EditValue  = derivatoreOtticoClone.Attenuazione;
            sePassaggio.EditValue     = derivatoreOtticoClone.Passaggio;
            // The stored connector value is used directly as the position in the six-item list, so
            // a stored 2 selects the third item.
            cmbConnettore.SelectedIndex = derivatoreOtticoClone.ConnettoreIdx;

            seNumeroUscite.EditValueChanged   += seNumeroUscite_EditValueChanged;
            seAttenuazione.EditValueChanged   += seAttenuazione_EditValueChanged;
            sePassaggio.EditValueChanged      += sePassaggio_EditValueChanged;
            cmbConnettore.SelectedIndexChanged += cmbConnettore_SelectedIndexChanged;

            // Applies the readOnly flag stored by SetData, so SetData must precede LoadData.
            EnableEditors();
        }

        public override void Commit()
        {
            // Common fields are committed first, then the splitter values are copied from the
            // clone into the original.
            ctrlDataElement.Commit();
            derivatoreOttico.Copy(derivatoreOtticoClone);
        }

        public override bool ValidateData()
        {
            // Validation only delegates to the common control; the splitter-specific values are
            // not checked here.
            return ctrlDataElement.ValidateData();
        }

        #endregion

        #region Eventi pubblici

        /// <summary>
        /// Replaces the working copy, so uncommitted edits in the previous clone are dropped;
        /// calling it again with another element rebinds both this panel and the common control.
        /// </summary>
        public void SetData(Documento documento, Common.DeDerivatoreOttico derivatore, bool readOnly)
        {
            derivatoreOttico      = derivatore;
            derivatoreOtticoClone = derivatoreOttico.Clone() as DeDerivatoreOttico;

            // The same clone is shared with the common control, so edits from both parts land in
            // one working copy.
            ctrlDataElement.SetData(documento, derivatoreOtticoClone, readOnly);

            // Stored after the common control is set up; SetData does not call EnableEditors, so
            // the local editors change only on the next LoadData.
            this.readOnly = readOnly;
        }
        #endregion

        #region Metodi privati

        private void EnableEditors()
        {
            // Editors are made read-only rather than disabled; styleEditStandard gives them the
            // grey read-only background.
            seNumeroUscite.Properties.ReadOnly  = readOnly;
            seAttenuazione.Properties.ReadOnly  = readOnly;
            sePassaggio.Properties.ReadOnly     = readOnly;
            cmbConnettore.Properties.ReadOnly   = readOnly;
        }

        #endregion

        #region Eventi privati

        private void cmbConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo position itself is stored as the connector value, so item order must match
            // the stored indexes.
            derivatoreOtticoClone.ConnettoreIdx = cmbConnettore.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {            
            // Re-raises the common control's change as this panel's own ModifiedData.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seNumeroUscite_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal, and the int cast truncates toward zero, so 3.7 is
            // stored as 3.
            derivatoreOtticoClone.NumeroUscite = (int)seNumeroUscite.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione_EditValueChanged(object sender, EventArgs e)
        {
            // The decimal-to-double cast takes the nearest double, so a value such as 0.1 may be
            // held with a tiny binary rounding difference.
            derivatoreOtticoClone.Attenuazione = (double)seAttenuazione.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void sePassaggio_EditValueChanged(object sender, EventArgs e)
        {
            // Uses the same conversion as the attenuation handler; the edit reaches only the clone
            // and gets to the original at Commit.
            derivatoreOtticoClone.Passaggio = (double)sePassaggio.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        #endregion

        #region Dispose e InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds pnlGenerale, which InitializeComponent creates with it, so
                // disposing the container disposes that panel; base.Dispose disposes the other
                // child controls through the Controls collection.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header docked at the top (height 44), the common control at y 44 (height
        /// 300) and the splitter panel at y 344 (height 136), filling 480. It also attaches the
        /// handlers that LoadData detaches and reattaches.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlGenerale = new CtrlPanelControl(components);
            lblConnettore = new DevExpress.XtraEditors.LabelControl();
            cmbConnettore = new ComboBoxEdit();
            seAttenuazione = new DevExpress.XtraEditors.SpinEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            sePassaggio = new DevExpress.XtraEditors.SpinEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            seNumeroUscite = new DevExpress.XtraEditors.SpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ctrlHeader = new CtrlHeader();
            ctrlDataElement = new CtrlDataElement();
            ((ISupportInitialize)(styleEditStandard)).BeginInit();
            ((ISupportInitialize)(styleLabelStandard)).BeginInit();
            ((ISupportInitialize)(styleCheckEditStandard)).BeginInit();
            ((ISupportInitialize)(pnlGenerale)).BeginInit();
            pnlGenerale.SuspendLayout();
            ((ISupportInitialize)(cmbConnettore.Properties)).BeginInit();
            ((ISupportInitialize)(seAttenuazione.Properties)).BeginInit();
            ((ISupportInitialize)(sePassaggio.Properties)).BeginInit();
            ((ISupportInitialize)(seNumeroUscite.Properties)).BeginInit();
            SuspendLayout();
            // 
            // styleEditStandard
            // 
            styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlGenerale
            // 
            pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlGenerale.Controls.Add(lblConnettore);
            pnlGenerale.Controls.Add(cmbConnettore);
            pnlGenerale.Controls.Add(seAttenuazione);
            pnlGenerale.Controls.Add(labelControl4);
            pnlGenerale.Controls.Add(sePassaggio);
            pnlGenerale.Controls.Add(labelControl10);
            pnlGenerale.Controls.Add(seNumeroUscite);
            pnlGenerale.Controls.Add(labelControl1);
            pnlGenerale.Location = new System.Drawing.Point(0, 344);
            pnlGenerale.Name = "pnlGenerale";
            pnlGenerale.PanelLineStyleController = null;
            pnlGenerale.Size = new System.Drawing.Size(640, 136);
            pnlGenerale.TabIndex = 2;
            pnlGenerale.Title = "";
            pnlGenerale.TitleStyleController = null;
            pnlGenerale.UseDefaultStyle = true;
            // 
            // lblConnettore
            // 
            lblConnettore.Appearance.Options.UseTextOptions = true;
            lblConnettore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblConnettore.AutoSizeMode = LabelAutoSizeMode.None;
            lblConnettore.Location = new System.Drawing.Point(10, 110);
            lblConnettore.Name = "lblConnettore";
            lblConnettore.Size = new System.Drawing.Size(140, 13);
            lblConnettore.StyleController = styleLabelStandard;
            lblConnettore.TabIndex = 6;
            lblConnettore.Text = "";
            // 
            // cmbConnettore
            // 
            cmbConnettore.Location = new System.Drawing.Point(160, 107);
            cmbConnettore.Name = "cmbConnettore";
            cmbConnettore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbConnettore.Properties.DropDownRows = 6;
            cmbConnettore.Properties.Items.AddRange(new object[] {
                "",
                "",
                "",
                "",
                "",
                ""});
            cmbConnettore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbConnettore.Size = new System.Drawing.Size(160, 20);
            cmbConnettore.StyleController = styleEditStandard;
            cmbConnettore.TabIndex = 7;
            cmbConnettore.ToolTip = "";
            // 
            // seAttenuazione
            // 
            seAttenuazione.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            seAttenuazione.Location = new System.Drawing.Point(160, 55);
            seAttenuazione.Name = "seAttenuazione";
            seAttenuazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            seAttenuazione.Properties.Mask.EditMask = "";
            seAttenuazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            seAttenuazione.Size = new System.Drawing.Size(100, 20);
            seAttenuazione.StyleController = styleEditStandard;
            seAttenuazione.TabIndex = 3;
            seAttenuazione.ToolTip = "";
            seAttenuazione.EditValueChanged += seAttenuazione_EditValueChanged;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(10, 58);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(140, 13);
            labelControl4.StyleController = styleLabelStandard;
            labelControl4.TabIndex = 2;
            labelControl4.Text = "";
            // 
            // sePassaggio
            // 
            sePassaggio.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            sePassaggio.Location = new System.Drawing.Point(160, 81);
            sePassaggio.Name = "sePassaggio";
            sePassaggio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            sePassaggio.Properties.Mask.EditMask = "";
            sePassaggio.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePassaggio.Size = new System.Drawing.Size(100, 20);
            sePassaggio.StyleController = styleEditStandard;
            sePassaggio.TabIndex = 5;
            sePassaggio.ToolTip = "";
            sePassaggio.EditValueChanged += sePassaggio_EditValueChanged;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(10, 84);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(140, 13);
            labelControl10.StyleController = styleLabelStandard;
            labelControl10.TabIndex = 4;
            labelControl10.Text = "";
            // 
            // seNumeroUscite
            // 
            seNumeroUscite.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            seNumeroUscite.Location = new System.Drawing.Point(160, 29);
            seNumeroUscite.Name = "seNumeroUscite";
            seNumeroUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            seNumeroUscite.Properties.Mask.EditMask = "";
            seNumeroUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            seNumeroUscite.Size = new System.Drawing.Size(100, 20);
            seNumeroUscite.StyleController = styleEditStandard;
            seNumeroUscite.TabIndex = 1;
            seNumeroUscite.ToolTip = "";
            seNumeroUscite.EditValueChanged += seNumeroUscite_EditValueChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(10, 32);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(140, 13);
            labelControl1.StyleController = styleLabelStandard;
            labelControl1.TabIndex = 0;
            labelControl1.Text = "";
            // 
            // ctrlHeader
            // 
            ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader.Appearance.Options.UseBackColor = true;
            ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            ctrlHeader.Location = new System.Drawing.Point(0, 0);
            ctrlHeader.Name = "ctrlHeader";
            ctrlHeader.Size = new System.Drawing.Size(640, 44);
            ctrlHeader.TabIndex = 0;
            ctrlHeader.Titolo = "";
            // 
            // ctrlDataElement
            // 
            ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            ctrlDataElement.Appearance.Options.UseBackColor = true;
            ctrlDataElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ctrlDataElement.Location = new System.Drawing.Point(0, 44);
            ctrlDataElement.Name = "ctrlDataElement";
            ctrlDataElement.PannelloDimensioniVisibile = false;
            ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
            ctrlDataElement.Size = new System.Drawing.Size(640, 300);
            ctrlDataElement.TabIndex = 1;
            ctrlDataElement.ModifiedData += ctrlDataElementComune_ModifiedData;
            // 
            // CtrlDerivatoreOttico
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlGenerale);
            Controls.Add(ctrlHeader);
            Controls.Add(ctrlDataElement);
            Name = "CtrlDerivatoreOttico";
            Size = new System.Drawing.Size(640, 480);
            ((ISupportInitialize)(styleEditStandard)).EndInit();
            ((ISupportInitialize)(styleLabelStandard)).EndInit();
            ((ISupportInitialize)(styleCheckEditStandard)).EndInit();
            ((ISupportInitialize)(pnlGenerale)).EndInit();
            pnlGenerale.ResumeLayout(false);
            ((ISupportInitialize)(cmbConnettore.Properties)).EndInit();
            ((ISupportInitialize)(seAttenuazione.Properties)).EndInit();
            ((ISupportInitialize)(sePassaggio.Properties)).EndInit();
            ((ISupportInitialize)(seNumeroUscite.Properties)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Container passed to the pnlGenerale constructor and released in Dispose.
        /// </summary>
        private IContainer      components          = null;
        private CtrlHeader  ctrlHeader;
        /// <summary>
        /// Common-data control whose ModifiedData is forwarded by
        /// ctrlDataElementComune_ModifiedData; LoadData, Commit and ValidateData each call it
        /// before handling the splitter fields.
        /// </summary>
        private CtrlDataElement ctrlDataElement;

        private CtrlPanelControl pnlGenerale;

        /// <summary>
        /// Spin editors for the three numeric splitter fields: seNumeroUscite feeds the int
        /// NumeroUscite, while seAttenuazione and sePassaggio feed doubles.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit  seAttenuazione;
        private DevExpress.XtraEditors.SpinEdit  seNumeroUscite;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit  sePassaggio;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblConnettore;
        /// <summary>
        /// Six-item combo with typing disabled; its selected position, 0 to 5, is written to
        /// ConnettoreIdx.
        /// </summary>
        private ComboBoxEdit cmbConnettore;
        #endregion
    }
}

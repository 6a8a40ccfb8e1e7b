/*
 * Edits one mixer/demixer through a working clone. SetData stores the original, clones it and
 * hands the clone to the shared data control. LoadData copies the clone's SAT and TV pass-through
 * losses into two spin editors. Each edit writes straight back to the clone and raises
 * ModifiedData, and Commit copies the clone onto the original, so the original changes only then.
 * SetData must run before LoadData.
 */
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using DevExpress.XtraEditors.Controls;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    public class CtrlMixDemix : CtrlBaseDataElement
    {
        /// <summary>
        /// The original passed to SetData. It is written only by Commit, through Copy, and stays
        /// null until SetData runs, so SetData must come before Commit.
        /// </summary>
        private DeMixDemix mixDeMix;
        private System.ComponentModel.IContainer components;
        private CtrlHeader ctrlHeader;
        /// <summary>
        /// The shared control edits the same clone as this control. Its ModifiedData event is
        /// forwarded by ctrlDataElementComune_ModifiedData.
        /// </summary>
        private CtrlDataElement ctrlDataElement;
        private TitledPanelControl pnlGenerale;
        private DevExpress.XtraEditors.SpinEdit sePerditaPassaggioSAT;
        private DevExpress.XtraEditors.LabelControl lblGuadagno;
        private DevExpress.XtraEditors.LabelControl lblResistenzaVento;
        private DevExpress.XtraEditors.SpinEdit sePerditaPassaggioTV;
        /// <summary>
        /// SetData replaces this instance; until then it only keeps the field non-null.
        /// </summary>
        private DeMixDemix mixDeMixClone = new DeMixDemix();

        public CtrlMixDemix()
        {
            InitializeComponent();

            helpFile = Resources.HelpFiles.CtrlMixDemix;
        }

        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        public override void LoadData()
        {
            // The shared control fills its own editors from the clone first. The two loss editors
            // then follow.
            ctrlDataElement.LoadData();

            // The handlers are detached while the stored values are shown, so filling the editors
            // does not mark the data as modified.
            sePerditaPassaggioSAT.EditValueChanged -= sePerditaPassaggioSAT_EditValueChanged;
            sePerditaPassaggioTV.EditValueChanged -= sePerditaPassaggioTV_EditValueChanged;

            sePerditaPassaggioSAT.EditValue = mixDeMixClone.PerditaPassaggioSAT;
            sePerditaPassaggioTV.EditValue = mixDeMixClone.PerditaPassaggioTV;

            // The handlers are reattached only after both values are shown. From here on, only
            // user edits write to the clone.
            sePerditaPassaggioSAT.EditValueChanged += sePerditaPassaggioSAT_EditValueChanged;
            sePerditaPassaggioTV.EditValueChanged += sePerditaPassaggioTV_EditValueChanged;

            // Applies the readOnly flag that SetData stored, so LoadData has to run after SetData.
            EnableEditors();
        }

        /// <summary>
        /// The shared control commits first because it edits the same clone; only then is the
        /// complete clone copied onto the original.
        /// </summary>
        public override void Commit()
        {
            ctrlDataElement.Commit();

            mixDeMix.Copy(mixDeMixClone);
        }

        public override bool ValidateData()
        {
            // Validation covers only the shared control's fields. The two losses are bounded only
            // by the spin editors' MaxValue of 100.
            return ctrlDataElement.ValidateData();
        }

        public void SetData(Documento documento, DeMixDemix miscelatore, bool readOnly)
        {
            mixDeMix = miscelatore;
            // The clone is passed to ctrlDataElement below, so both panels edit one shared copy.
            mixDeMixClone = mixDeMix.Clone() as DeMixDemix;

            // The shared control gets the clone, not the original. Its edits therefore land in the
            // object that Commit later copies back.
            ctrlDataElement.SetData(documento, mixDeMixClone, readOnly);

            // The flag is only stored here. It reaches the spin editors when LoadData calls
            // EnableEditors.
            this.readOnly = readOnly;
        }

        private void EnableEditors()
        {
            sePerditaPassaggioSAT.Properties.ReadOnly = readOnly;
            sePerditaPassaggioTV.Properties.ReadOnly = readOnly;
        }

        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Whatever the incoming arguments say, a fresh event with true is raised, so any
            // change in the shared control marks this control as modified.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void sePerditaPassaggioSAT_EditValueChanged(object sender, EventArgs e)
        {
            // The SpinEdit holds a decimal, capped at 100 by MaxValue, which is converted to the
            // double the model stores.
            mixDeMixClone.PerditaPassaggioSAT = (double)sePerditaPassaggioSAT.Value;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void sePerditaPassaggioTV_EditValueChanged(object sender, EventArgs e)
        {
            // The same decimal-to-double conversion as the SAT handler, applied to the TV loss.
            mixDeMixClone.PerditaPassaggioTV = (double)sePerditaPassaggioTV.Value;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not during
            // finalization.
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
        /// The layout is a 600x350 control: the header docked at the top (40 px), the shared
        /// control at y 40 with a height of 220, and the loss panel at y 260 with a height of 80.
        /// Both spin editors start at zero.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlGenerale = new TitledPanelControl(components);
            lblResistenzaVento = new DevExpress.XtraEditors.LabelControl();
            sePerditaPassaggioTV = new DevExpress.XtraEditors.SpinEdit();
            lblGuadagno = new DevExpress.XtraEditors.LabelControl();
            sePerditaPassaggioSAT = new DevExpress.XtraEditors.SpinEdit();
            ctrlDataElement = new CtrlDataElement();
            ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)styleEditStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleCheckEditStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlGenerale).BeginInit();
            pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sePerditaPassaggioTV.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePerditaPassaggioSAT.Properties).BeginInit();
            SuspendLayout();
            // 
            // styleEditStandard
            // 
            styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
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
            pnlGenerale.BorderStyle = BorderStyles.NoBorder;
            pnlGenerale.Controls.Add(lblResistenzaVento);
            pnlGenerale.Controls.Add(sePerditaPassaggioTV);
            pnlGenerale.Controls.Add(lblGuadagno);
            pnlGenerale.Controls.Add(sePerditaPassaggioSAT);
            pnlGenerale.Location = new System.Drawing.Point(0, 260);
            pnlGenerale.Name = "pnlGenerale";
            pnlGenerale.PanelLineStyleController = null;
            pnlGenerale.Size = new System.Drawing.Size(600, 80);
            pnlGenerale.TabIndex = 2;
            pnlGenerale.Title = "";
            pnlGenerale.TitleStyleController = null;
            pnlGenerale.UseDefaultStyle = true;
            // 
            // lblResistenzaVento
            // 
            lblResistenzaVento.Appearance.Options.UseTextOptions = true;
            lblResistenzaVento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblResistenzaVento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblResistenzaVento.Location = new System.Drawing.Point(10, 45);
            lblResistenzaVento.Name = "lblResistenzaVento";
            lblResistenzaVento.Size = new System.Drawing.Size(200, 13);
            lblResistenzaVento.StyleController = styleLabelStandard;
            lblResistenzaVento.TabIndex = 2;
            lblResistenzaVento.Text = "";
            // 
            // sePerditaPassaggioTV
            // 
            sePerditaPassaggioTV.EditValue = new decimal(new int[4]);
            sePerditaPassaggioTV.Location = new System.Drawing.Point(216, 42);
            sePerditaPassaggioTV.Name = "sePerditaPassaggioTV";
            sePerditaPassaggioTV.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            sePerditaPassaggioTV.Properties.Mask.EditMask = "";
            sePerditaPassaggioTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePerditaPassaggioTV.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            sePerditaPassaggioTV.Size = new System.Drawing.Size(80, 20);
            sePerditaPassaggioTV.StyleController = styleEditStandard;
            sePerditaPassaggioTV.TabIndex = 3;
            sePerditaPassaggioTV.ToolTip = "";
            sePerditaPassaggioTV.EditValueChanged += sePerditaPassaggioTV_EditValueChanged;
            // 
            // lblGuadagno
            // 
            lblGuadagno.Appearance.Options.UseTextOptions = true;
            lblGuadagno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblGuadagno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblGuadagno.Location = new System.Drawing.Point(10, 19);
            lblGuadagno.Name = "lblGuadagno";
            lblGuadagno.Size = new System.Drawing.Size(200, 13);
            lblGuadagno.StyleController = styleLabelStandard;
            lblGuadagno.TabIndex = 0;
            lblGuadagno.Text = "";
            // 
            // sePerditaPassaggioSAT
            // 
            sePerditaPassaggioSAT.EditValue = new decimal(new int[4]);
            sePerditaPassaggioSAT.Location = new System.Drawing.Point(216, 16);
            sePerditaPassaggioSAT.Name = "sePerditaPassaggioSAT";
            sePerditaPassaggioSAT.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            sePerditaPassaggioSAT.Properties.Mask.EditMask = "";
            sePerditaPassaggioSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            sePerditaPassaggioSAT.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            sePerditaPassaggioSAT.Size = new System.Drawing.Size(80, 20);
            sePerditaPassaggioSAT.StyleController = styleEditStandard;
            sePerditaPassaggioSAT.TabIndex = 1;
            sePerditaPassaggioSAT.ToolTip = "";
            sePerditaPassaggioSAT.EditValueChanged += sePerditaPassaggioSAT_EditValueChanged;
            // 
            // ctrlDataElement
            // 
            ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            ctrlDataElement.Appearance.Options.UseBackColor = true;
            ctrlDataElement.Location = new System.Drawing.Point(0, 40);
            ctrlDataElement.Name = "ctrlDataElement";
            ctrlDataElement.PannelloDimensioniVisibile = false;
            ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
            ctrlDataElement.Size = new System.Drawing.Size(600, 220);
            ctrlDataElement.TabIndex = 1;
            ctrlDataElement.ModifiedData += ctrlDataElementComune_ModifiedData;
            // 
            // ctrlHeader
            // 
            ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader.Appearance.Options.UseBackColor = true;
            ctrlHeader.Dock = DockStyle.Top;
            ctrlHeader.Location = new System.Drawing.Point(0, 0);
            ctrlHeader.Name = "ctrlHeader";
            ctrlHeader.Size = new System.Drawing.Size(600, 40);
            ctrlHeader.TabIndex = 0;
            ctrlHeader.Titolo = "";
            // 
            // CtrlMixDemix
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlGenerale);
            Controls.Add(ctrlDataElement);
            Controls.Add(ctrlHeader);
            Name = "CtrlMixDemix";
            Size = new System.Drawing.Size(600, 350);
            ((System.ComponentModel.ISupportInitialize)styleEditStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleLabelStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleCheckEditStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlGenerale).EndInit();
            pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sePerditaPassaggioTV.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePerditaPassaggioSAT.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}

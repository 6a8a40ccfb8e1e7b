/*
 * Wizard step that binds a dish picker, an LNB picker limited to SAT types, and four signal-level
 * spin edits to the document's ImpiantoWizard. SetData must run before LoadData, which fills the
 * pickers and spins from the model while the spin change handlers are detached. After that, each
 * spin edit writes its value back into the matching LivelloSegnale field. Picking a dish resets
 * all four spins to that dish's defaults, and those values reach the model through the same
 * handlers. ValidateData keeps the wizard on this step until both components are chosen.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Common;
using Applicazione.Language;
using DevExpress.XtraEditors;
using Applicazione.Resources;
using ResImageDataElement = Installation.EquipmentImages;



#endregion

namespace Applicazione.UserControls.Wizard.SAT
{
    public class CtrlComponenti1SAT : CtrlBase
    {
        /// <summary>
        /// Set only by SetData. Every load, picker and spin handler reads the wizard state through
        /// it.
        /// </summary>
        private Documento documento;
        /// <summary>
        /// Captured in SetData from documento.Impianto. ValidateData reads the wizard state through
        /// this field, while the other methods go through documento.
        /// </summary>
        private Impianto impianto;
        /// <summary>
        /// Designer container. panelControlEx1 is created with it, and Dispose(true) disposes it
        /// together with anything else it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PanelControl pnlMain;
        /// <summary>
        /// The dish picker. Its ModifiedData event drives ctrlParabola_ModifiedData, which stores
        /// the chosen dish and resets the four spins to that dish's defaults.
        /// </summary>
        private CtrlBaseComponenteWizard ctrlParabola;
        /// <summary>
        /// The LNB picker. LoadData gives it a FiltroLNB with TipoLNB set to SAT, while the dish
        /// picker gets no filter.
        /// </summary>
        private CtrlBaseComponenteWizard ctrlLNB;
        private PanelControlEx panelControlEx1;
        /// <summary>
        /// Each of the four spins maps to one field: seLivello950 to LivelloSegnale950, and
        /// likewise for 1350, 1750 and 2150. Each has its own EditValueChanged handler that writes
        /// Value back as a double.
        /// </summary>
        private SpinEdit seLivello950;
        private SpinEdit seLivello1350;
        private LabelControl labelControl4;
        private SpinEdit seLivello1750;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private SpinEdit seLivello2150;
        private LabelControl labelControl1;
        /// <summary>
        /// Shows a static image from the equipment resources. No code reads or changes it after
        /// InitializeComponent.
        /// </summary>
        private LabelControl lblImage;

        public CtrlComponenti1SAT()
        {
            InitializeComponent();
            // The picker handlers are attached once here and never detached, unlike the spin
            // handlers that SetEvent toggles. So they stay live even while LoadData has the spin
            // handlers removed.
            ctrlParabola.ModifiedData += ctrlParabola_ModifiedData;
            ctrlLNB.ModifiedData += ctrlLNB_ModifiedData;
            // HelpFile is set once here, and GetHelpFile only returns it.
            HelpFile = Resources.HelpFiles.CtrlComponenti1SAT;
        }


        /// <summary>
        /// Any argument that is not a Documento is ignored, so the previous documento and impianto
        /// stay in place, or stay null if none was ever set.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
            {
                documento = obj as Documento;
                // Reads through documento.Impianto and reads through impianto reach the same
                // object only until documento.Impianto is reassigned. After that, ValidateData
                // checks the old instance while the other methods use the new one.
                impianto = documento.Impianto;
            }
        }

        public override void LoadData()
        {
            // The spin handlers are detached so that filling the spins from the model does not
            // write the same values straight back into it.
            SetEvent(false);
            // The third argument picks the element type and the last one is the list filter, null
            // here so the dish picker is unfiltered.
            ctrlParabola.SetData(documento, documento.Impianto.ImpiantoWizard.Parabola, DataElement.Tipi.PARABOLA, null);
            ctrlLNB.SetData(documento, documento.Impianto.ImpiantoWizard.LNB, DataElement.Tipi.LNB, new FiltroLNB() { TipoLNB = TipiLNB.SAT });
            // Defaults are applied only once, and only if a dish is already chosen. With no dish,
            // FirstTimeWizard stays true, so the defaults are tried again on the next load.
            if (documento.Impianto.ImpiantoWizard.FirstTimeWizard)
            {
                if (documento.Impianto.ImpiantoWizard.Parabola != null)
                {
                    // Each GetSegnaleDefault call takes the chosen dish and yields the level for
                    // one frequency field. The spins are filled from these same fields a few lines
                    // below, so the defaults show up on screen.
                    documento.Impianto.ImpiantoWizard.LivelloSegnale950 = DeParabola.GetSegnaleDefault950(documento.Impianto.ImpiantoWizard.Parabola);
                    documento.Impianto.ImpiantoWizard.LivelloSegnale1350 = DeParabola.GetSegnaleDefault1350(documento.Impianto.ImpiantoWizard.Parabola);
                    documento.Impianto.ImpiantoWizard.LivelloSegnale1750 = DeParabola.GetSegnaleDefault1750(documento.Impianto.ImpiantoWizard.Parabola);
                    documento.Impianto.ImpiantoWizard.LivelloSegnale2150 = DeParabola.GetSegnaleDefault2150(documento.Impianto.ImpiantoWizard.Parabola);
                    // Clearing the flag here means a later LoadData keeps whatever levels were set
                    // since, instead of restoring the defaults again.
                    documento.Impianto.ImpiantoWizard.FirstTimeWizard = false;
                }
            }

            // With the handlers removed, this only displays the stored level. For example, a
            // LivelloSegnale950 default set above appears in the spin without the handler writing
            // it back as a converted decimal.
            seLivello950.EditValue = documento.Impianto.ImpiantoWizard.LivelloSegnale950;
            seLivello1350.EditValue = documento.Impianto.ImpiantoWizard.LivelloSegnale1350;
            seLivello1750.EditValue = documento.Impianto.ImpiantoWizard.LivelloSegnale1750;
            seLivello2150.EditValue = documento.Impianto.ImpiantoWizard.LivelloSegnale2150;
            // This re-adds the handlers that were removed above. Because the pair stays balanced,
            // the single subscription made in InitializeComponent never doubles.
            SetEvent(true);
        }

        /// <summary>
        /// Calls must alternate false/true. Two calls with true would attach each handler twice,
        /// and every spin change would then be written twice.
        /// </summary>
        private void SetEvent(bool enable)
        {
            // True attaches all four handlers and false removes all four. Removing a handler that
            // is not attached does nothing, so a lone false call leaves the subscriptions
            // unchanged.
            if (enable)
            {
                seLivello950.EditValueChanged += seLivello950_EditValueChanged;
                seLivello1350.EditValueChanged += seLivello1350_EditValueChanged;
                seLivello1750.EditValueChanged += seLivello1750_EditValueChanged;
                seLivello2150.EditValueChanged += seLivello2150_EditValueChanged;
            }
            else
            {
                seLivello950.EditValueChanged -= seLivello950_EditValueChanged;
                seLivello1350.EditValueChanged -= seLivello1350_EditValueChanged;
                seLivello1750.EditValueChanged -= seLivello1750_EditValueChanged;
                seLivello2150.EditValueChanged -= seLivello2150_EditValueChanged;
            }
        }

        public override bool ValidateData()
        {
            bool bRes = true;
            var strErr = string.Empty;
            // The separator stays empty until a first message is added, so no leading newline
            // appears. With both components missing, the text is the LNB message, a newline, then
            // the dish message.
            var nl = string.Empty;
            // Reads the impianto captured in SetData, not documento.Impianto.
            if (impianto.ImpiantoWizard.LNB == null)
            {
                bRes = false;
                strErr += nl + ResErrorMessages.LNBErrMsg;
                nl = Environment.NewLine;
            }
            // This is the last check, so nl is not advanced after it.
            if (impianto.ImpiantoWizard.Parabola == null)
            {
                bRes = false;
                strErr += nl + ResErrorMessages.ParabolaErrMsg;
            }
            // A warning is shown only when something is missing. Both checks run first, so the
            // user sees all the problems in one message.
            if (strErr.Length > 0)
            {
                MessageManager.ShowWarning(strErr);
            }
            // True only when both the LNB and the dish are set. A missing component makes it false
            // even though the warning has already been shown.
            return bRes;
        }

        private void ctrlLNB_ModifiedData(object sender, EventArgs e)
        {
            // Without a documento, a picker change is simply not stored.
            if (documento != null)
            {
                // A selection that is not a DeLNB becomes null here, and ValidateData then reports
                // the LNB as missing.
                documento.Impianto.ImpiantoWizard.LNB = ctrlLNB.DataElement as DeLNB;
            }
        }

        private void ctrlParabola_ModifiedData(object sender, EventArgs e)
        {
            if (documento != null)
            {
                // A selection that is not a DeParabola is stored as null, and ValidateData then
                // reports the dish as missing.
                documento.Impianto.ImpiantoWizard.Parabola = ctrlParabola.DataElement as DeParabola;
                // Clearing the flag here stops LoadData from reapplying defaults later. The
                // defaults instead reach the model through the spin assignments just below.
                documento.Impianto.ImpiantoWizard.FirstTimeWizard = false;
            }
            // The handlers are attached at this point, so each assignment also fires the matching
            // EditValueChanged handler. That handler stores the dish default in LivelloSegnale,
            // which replaces any value the user typed.
            seLivello950.EditValue = DeParabola.GetSegnaleDefault950(documento.Impianto.ImpiantoWizard.Parabola);
            seLivello1350.EditValue = DeParabola.GetSegnaleDefault1350(documento.Impianto.ImpiantoWizard.Parabola);
            seLivello1750.EditValue = DeParabola.GetSegnaleDefault1750(documento.Impianto.ImpiantoWizard.Parabola);
            seLivello2150.EditValue = DeParabola.GetSegnaleDefault2150(documento.Impianto.ImpiantoWizard.Parabola);
        }

        private void seLivello950_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal, so it is converted to the double that the model stores.
            documento.Impianto.ImpiantoWizard.LivelloSegnale950 = (double)seLivello950.Value;
        }

        private void seLivello1350_EditValueChanged(object sender, EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.LivelloSegnale1350 = (double)seLivello1350.Value;
        }

        private void seLivello1750_EditValueChanged(object sender, EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.LivelloSegnale1750 = (double)seLivello1750.Value;
        }

        /// <summary>
        /// These handlers fire for user edits and for the assignments in ctrlParabola_ModifiedData,
        /// but not while LoadData fills the spins, because SetEvent(false) has removed them.
        /// </summary>
        private void seLivello2150_EditValueChanged(object sender, EventArgs e)
        {
            documento.Impianto.ImpiantoWizard.LivelloSegnale2150 = (double)seLivello2150.Value;
        }

        #region IDatiIntestazioneDidascalia Members

        /// <summary>
        /// Returns the step heading from the wizard string resources. GetDidascalia returns the
        /// caption for the same step.
        /// </summary>
        public string GetIntestazione()
        {
            return ResStringheWizard.StepComponenti1SATIntestazione;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.StepComponenti1SATDidascalia;
        }


        /// <summary>
        /// Returns the name assigned in the constructor.
        /// </summary>
        public string GetHelpFile()
        {
            return HelpFile;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container's components only when called from Dispose(), not from
        /// the finalizer. The base class then releases the control itself.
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
            // Runs for both disposing and finalizer calls. Only the components container is
            // skipped on the finalizer path.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// These are created by field initializers, so they exist before the constructor calls
        /// InitializeComponent. That method sets their appearance and assigns styleControllerEditor
        /// to the four spins and styleControllerLabel to the four labels.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerFont = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Besides building the layout, this method attaches each spin edit's EditValueChanged
        /// handler once. LoadData's SetEvent pair is balanced against that subscription.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlMain = new PanelControl();
            panelControlEx1 = new PanelControlEx(components);
            lblImage = new LabelControl();
            seLivello2150 = new SpinEdit();
            labelControl1 = new LabelControl();
            seLivello950 = new SpinEdit();
            seLivello1350 = new SpinEdit();
            labelControl4 = new LabelControl();
            seLivello1750 = new SpinEdit();
            labelControl6 = new LabelControl();
            labelControl7 = new LabelControl();
            ctrlLNB = new CtrlBaseComponenteWizard();
            ctrlParabola = new CtrlBaseComponenteWizard();
            ((System.ComponentModel.ISupportInitialize)(styleControllerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleControllerFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlMain)).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControlEx1)).BeginInit();
            panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(seLivello2150.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seLivello950.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seLivello1350.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seLivello1750.Properties)).BeginInit();
            SuspendLayout();
            // 
            // styleControllerEditor
            // 
            styleControllerEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            styleControllerEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            styleControllerEditor.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEditor.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            styleControllerEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabel
            // 
            styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerFont
            // 
            styleControllerFont.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            styleControllerFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            styleControllerFont.Appearance.Options.UseFont = true;
            styleControllerFont.Appearance.Options.UseForeColor = true;
            styleControllerFont.AppearanceDisabled.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            styleControllerFont.AppearanceDisabled.Options.UseFont = true;
            styleControllerFont.AppearanceDropDown.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            styleControllerFont.AppearanceDropDown.Options.UseFont = true;
            styleControllerFont.AppearanceDropDownHeader.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            styleControllerFont.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerFont.AppearanceFocused.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            styleControllerFont.AppearanceFocused.Options.UseFont = true;
            styleControllerFont.AppearanceReadOnly.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
            styleControllerFont.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerTitle
            // 
            styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlMain.Controls.Add(panelControlEx1);
            pnlMain.Controls.Add(ctrlLNB);
            pnlMain.Controls.Add(ctrlParabola);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(600, 420);
            pnlMain.TabIndex = 0;
            // 
            // panelControlEx1
            // 
            panelControlEx1.Appearance.BackColor = System.Drawing.Color.White;
            panelControlEx1.Appearance.Options.UseBackColor = true;
            panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx1.Controls.Add(lblImage);
            panelControlEx1.Controls.Add(seLivello2150);
            panelControlEx1.Controls.Add(labelControl1);
            panelControlEx1.Controls.Add(seLivello950);
            panelControlEx1.Controls.Add(seLivello1350);
            panelControlEx1.Controls.Add(labelControl4);
            panelControlEx1.Controls.Add(seLivello1750);
            panelControlEx1.Controls.Add(labelControl6);
            panelControlEx1.Controls.Add(labelControl7);
            panelControlEx1.Location = new System.Drawing.Point(5, 200);
            panelControlEx1.Name = "panelControlEx1";
            panelControlEx1.PanelLineStyleController = null;
            panelControlEx1.Size = new System.Drawing.Size(590, 215);
            panelControlEx1.TabIndex = 2;
            panelControlEx1.Title = "";
            panelControlEx1.TitleStyleController = null;
            panelControlEx1.UseDefaultStyle = true;
            // 
            // lblImage
            // 
            lblImage.Appearance.Image = ResImageDataElement.LivelliSegnale;
            lblImage.Appearance.Options.UseImage = true;
            lblImage.AutoSizeMode = LabelAutoSizeMode.None;
            lblImage.Location = new System.Drawing.Point(10, 30);
            lblImage.Name = "lblImage";
            lblImage.Size = new System.Drawing.Size(300, 175);
            lblImage.TabIndex = 8;
            // 
            // seLivello2150
            // 
            seLivello2150.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seLivello2150.Location = new System.Drawing.Point(470, 138);
            seLivello2150.Name = "seLivello2150";
            seLivello2150.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            seLivello2150.Properties.Mask.EditMask = "";
            seLivello2150.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello2150.Size = new System.Drawing.Size(100, 20);
            seLivello2150.StyleController = styleControllerEditor;
            seLivello2150.TabIndex = 3;
            seLivello2150.ToolTip = "";
            seLivello2150.EditValueChanged += seLivello2150_EditValueChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(330, 41);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(130, 13);
            labelControl1.StyleController = styleControllerLabel;
            labelControl1.TabIndex = 4;
            labelControl1.Text = "";
            // 
            // seLivello950
            // 
            seLivello950.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seLivello950.Location = new System.Drawing.Point(470, 38);
            seLivello950.Name = "seLivello950";
            seLivello950.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            seLivello950.Properties.Mask.EditMask = "";
            seLivello950.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello950.Size = new System.Drawing.Size(100, 20);
            seLivello950.StyleController = styleControllerEditor;
            seLivello950.TabIndex = 0;
            seLivello950.ToolTip = "";
            seLivello950.EditValueChanged += seLivello950_EditValueChanged;
            // 
            // seLivello1350
            // 
            seLivello1350.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seLivello1350.Location = new System.Drawing.Point(470, 71);
            seLivello1350.Name = "seLivello1350";
            seLivello1350.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            seLivello1350.Properties.Mask.EditMask = "";
            seLivello1350.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello1350.Size = new System.Drawing.Size(100, 20);
            seLivello1350.StyleController = styleControllerEditor;
            seLivello1350.TabIndex = 1;
            seLivello1350.ToolTip = "";
            seLivello1350.EditValueChanged += seLivello1350_EditValueChanged;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(330, 74);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(130, 13);
            labelControl4.StyleController = styleControllerLabel;
            labelControl4.TabIndex = 5;
            labelControl4.Text = "";
            // 
            // seLivello1750
            // 
            seLivello1750.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seLivello1750.Location = new System.Drawing.Point(470, 104);
            seLivello1750.Name = "seLivello1750";
            seLivello1750.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            seLivello1750.Properties.Mask.EditMask = "";
            seLivello1750.Properties.Mask.UseMaskAsDisplayFormat = true;
            seLivello1750.Size = new System.Drawing.Size(100, 20);
            seLivello1750.StyleController = styleControllerEditor;
            seLivello1750.TabIndex = 2;
            seLivello1750.ToolTip = "";
            seLivello1750.EditValueChanged += seLivello1750_EditValueChanged;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(330, 107);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(130, 13);
            labelControl6.StyleController = styleControllerLabel;
            labelControl6.TabIndex = 6;
            labelControl6.Text = "";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(330, 141);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(130, 13);
            labelControl7.StyleController = styleControllerLabel;
            labelControl7.TabIndex = 7;
            labelControl7.Text = "";
            // 
            // ctrlLNB
            // 
            ctrlLNB.Appearance.BackColor = System.Drawing.Color.White;
            ctrlLNB.Appearance.Options.UseBackColor = true;
            ctrlLNB.AutoScroll = true;
            ctrlLNB.BackgroundImageLayout = ImageLayout.Stretch;
            ctrlLNB.Image = ResImageDataElement.LNB;
            ctrlLNB.Location = new System.Drawing.Point(305, 5);
            ctrlLNB.Margin = new Padding(4, 4, 4, 4);
            ctrlLNB.MostraPulsanteScegli = true;
            ctrlLNB.Name = "ctrlLNB";
            ctrlLNB.Size = new System.Drawing.Size(290, 190);
            ctrlLNB.TabIndex = 1;
            ctrlLNB.Title = "";
            // 
            // ctrlParabola
            // 
            ctrlParabola.Appearance.BackColor = System.Drawing.Color.White;
            ctrlParabola.Appearance.Options.UseBackColor = true;
            ctrlParabola.AutoScroll = true;
            ctrlParabola.BackgroundImageLayout = ImageLayout.Stretch;
            ctrlParabola.Image = ResImageDataElement.Parabola;
            ctrlParabola.Location = new System.Drawing.Point(5, 5);
            ctrlParabola.Margin = new Padding(4, 4, 4, 4);
            ctrlParabola.MostraPulsanteScegli = true;
            ctrlParabola.Name = "ctrlParabola";
            ctrlParabola.Size = new System.Drawing.Size(290, 190);
            ctrlParabola.TabIndex = 0;
            ctrlParabola.Title = "";
            // 
            // CtrlComponenti1SAT
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlMain);
            Name = "CtrlComponenti1SAT";
            Size = new System.Drawing.Size(600, 420);
            ((System.ComponentModel.ISupportInitialize)(styleControllerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleControllerFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlMain)).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControlEx1)).EndInit();
            panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(seLivello2150.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seLivello950.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seLivello1350.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seLivello1750.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}

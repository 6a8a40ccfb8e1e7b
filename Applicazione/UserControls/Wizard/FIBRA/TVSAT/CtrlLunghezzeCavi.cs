/*
 * A wizard step control that shows a cable diagram, chosen by building type and receiver position,
 * and lets the user edit two cable lengths. Each edit is written straight into the wizard data of
 * the system passed in. SetData must receive an Impianto before LoadData runs, since LoadData and
 * both change handlers dereference it. LoadData fills the editors with their change handlers
 * detached, then reattaches them. The IStepImpostazioni methods give the host wizard a header,
 * caption and help file.
 */
using Applicazione.Common;
using Applicazione.Language;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.UserControls.Wizard.FIBRA.TVSAT
{
    /// <summary>
    /// Keeps one system reference and two spin editors, and moves each length both ways between
    /// ImpiantoWizard and the editors: LoadData fills the editors and the change handlers write
    /// back.
    /// </summary>
    public class CtrlLunghezzeCavi : CtrlBase
    {
        /// <summary>
        /// Set only by SetData; stays null until an Impianto is passed in.
        /// </summary>
        Impianto impianto;

        public CtrlLunghezzeCavi()
        {
            // Builds the panels, editors and labels that LoadData and RefreshHotel later use; the
            // style controllers it configures already exist because field initializers run before
            // this constructor body.
            InitializeComponent();
            // HelpFile is not declared in this class, and GetHelpFile returns whatever it holds at
            // call time.
            HelpFile = Resources.HelpFiles.FibraTVSATCtrlLunghezzeCavi;
        }
        /// <summary>
        /// A null argument also fails the type test, so SetData(null) leaves the stored system
        /// unchanged.
        /// </summary>
        public override void SetData(object obj)
        {
            // Arguments of any other type are ignored, so the previously stored system is kept.
            if (obj is Impianto)
            {
                impianto = (Impianto)obj;
            }
        }
        public override void LoadData()
        {
            // Detaching first stops the EditValue assignments below from firing the handlers and
            // copying the loaded values back. SetEvent(true) must follow, or later edits would not
            // be saved.
            SetEvent(false);

            // Runs before the editor values are set and reads the building type and receiver
            // position again on every load, so reloading after either changes swaps the diagram.
            RefreshHotel();
            seDistanzaRicevitorePrese.EditValue = impianto.ImpiantoWizard.SAT_DistanzaPrese;
            seDistanzaAntennaCentrale.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;

            SetEvent(true);
        }

        /// <summary>
        /// Picks one of four diagrams from two tests: whether the building is a hotel, and whether
        /// the optical receiver sits at PianoCentraleTerra. In the hotel layout the central-length
        /// label and editor move down 46 pixels (85 to 131, 103 to 149). The outlet controls sit at
        /// the same place in both branches.
        /// </summary>
        void RefreshHotel()
        {
            if (impianto.Edificio.IsHotel)
            {
                // Only PianoCentrale selects the floor diagram; every other receiver position
                // falls to the room diagram.
                if (impianto.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioniRicevitoreOttico.PianoCentrale)
                {
                    lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitorePianoHotel;
                }
                else
                {
                    lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitoriStanzaHotel;
                }

                // Example: in a hotel the central label sits at y 131, against 85 in the other
                // layout.
                lblDistanzaAntennaCentrale.Location = new Point(33, 131);
                // The designer placed this label at y 84 and its editor at y 103, so the first
                // load moves both up one pixel.
                lblDistanzaRicevitorePrese.Location = new Point(227, 83);
                seDistanzaAntennaCentrale.Location = new Point(35, 149);
                seDistanzaRicevitorePrese.Location = new Point(224, 102);
            }
            else
            {
                if (impianto.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioniRicevitoreOttico.PianoCentrale)
                {
                    lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitorePiano;
                }
                else
                {
                    lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti;
                }

                // Until LoadData runs, the designer leaves the central label at the hotel height
                // (131) and its editor at this height (103).
                lblDistanzaAntennaCentrale.Location = new Point(33, 85);
                lblDistanzaRicevitorePrese.Location = new Point(227, 83);
                seDistanzaAntennaCentrale.Location = new Point(35, 103);
                seDistanzaRicevitorePrese.Location = new Point(224, 102);
            }
        }

        /// <summary>
        /// Each true call adds one subscription and each false call removes one, so calls must
        /// alternate to avoid duplicate handlers.
        /// </summary>
        void SetEvent(bool enabled)
        {
            if (enabled)
            {
                // The handler names differ from the editor names: the central editor pairs with
                // seCascataDistanzaAntennaCentrale and the outlet editor with
                // seCascataDistanzaSwitchPrese.
                seDistanzaAntennaCentrale.EditValueChanged += seCascataDistanzaAntennaCentrale_EditValueChanged;
                seDistanzaRicevitorePrese.EditValueChanged += seCascataDistanzaSwitchPrese_EditValueChanged;
            }
            else
            {
                // Removing a handler that is not attached does nothing, so the first
                // SetEvent(false) in LoadData is harmless.
                seDistanzaAntennaCentrale.EditValueChanged -= seCascataDistanzaAntennaCentrale_EditValueChanged;
                seDistanzaRicevitorePrese.EditValueChanged -= seCascataDistanzaSwitchPrese_EditValueChanged;
            }
        }

        /// <summary>
        /// Casts the decimal spin value to double and stores it as the distance to the outlets.
        /// </summary>
        private void seCascataDistanzaSwitchPrese_EditValueChanged(object sender, EventArgs e)
        {
            // Writes on every value change, not only when the step is left; example: a spin value
            // of 25 is stored as 25.0.
            impianto.ImpiantoWizard.SAT_DistanzaPrese = (double)seDistanzaRicevitorePrese.Value;
        }
        /// <summary>
        /// Casts the decimal spin value to double and stores it as the source-to-central distance.
        /// </summary>
        private void seCascataDistanzaAntennaCentrale_EditValueChanged(object sender, EventArgs e)
        {
            // The editor's MaxValue of 100000000 is exactly representable as a double, so the cast
            // loses nothing at that limit.
            impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)seDistanzaAntennaCentrale.Value;
        }
        /// <summary>
        /// Header and caption come from wizard string resources.
        /// </summary>
        public string GetIntestazione()
        {
            return ResStringheWizard.StepLunghezzeCaviIntestazione;
        }
        /// <summary>
        /// Returns the caption text from the same resource class as the header.
        /// </summary>
        public string GetDidascalia()
        {
            return ResStringheWizard.StepLunghezzeCaviDidascalia;
        }
        /// <summary>
        /// Returns the help file assigned in the constructor.
        /// </summary>
        public string GetHelpFile()
        {
            return HelpFile;
        }
        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base control
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base control is disposed whether or not the call is an explicit disposal.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only this controller and the _1 controller are attached to controls: labels and the
        /// image use this one, and both spin editors use the _1 one.
        /// </summary>
        private DevExpress.XtraEditors.StyleController DataStyleControllerSAT_CP_PDU_CPC = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Gives the spin editors a light grey background and white text when disabled, and a
        /// slightly different grey when read-only.
        /// </summary>
        private DevExpress.XtraEditors.StyleController DataStyleControllerSAT_CP_PDU_CPC_1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleControllerCpDerComDeriv = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleControllerSAT_CP_PDU_CPC = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// The spin editors accept up to 100000000, and their mask allows only an optional minus
        /// sign followed by digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.seDistanzaAntennaCentrale = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaRicevitorePrese = new DevExpress.XtraEditors.LabelControl();
            this.seDistanzaRicevitorePrese = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaAntennaCentrale = new DevExpress.XtraEditors.LabelControl();
            this.lblImageCascata = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.DataStyleControllerSAT_CP_PDU_CPC_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataStyleControllerSAT_CP_PDU_CPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleControllerCpDerComDeriv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleControllerSAT_CP_PDU_CPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaAntennaCentrale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaRicevitorePrese.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // DataStyleControllerSAT_CP_PDU_CPC_1
            // 
            this.DataStyleControllerSAT_CP_PDU_CPC_1.Appearance.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataStyleControllerSAT_CP_PDU_CPC_1.Appearance.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDisabled.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDisabled.Options.UseBackColor = true;
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDisabled.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDisabled.Options.UseForeColor = true;
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDropDown.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDropDown.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDropDownHeader.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceDropDownHeader.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceFocused.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceFocused.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceReadOnly.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceReadOnly.Options.UseBackColor = true;
            this.DataStyleControllerSAT_CP_PDU_CPC_1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // DataStyleControllerSAT_CP_PDU_CPC
            // 
            this.DataStyleControllerSAT_CP_PDU_CPC.Appearance.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.DataStyleControllerSAT_CP_PDU_CPC.Appearance.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC.Appearance.Options.UseForeColor = true;
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceDisabled.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceDisabled.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceDropDown.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceDropDown.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceDropDownHeader.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceDropDownHeader.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceFocused.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceFocused.Options.UseFont = true;
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceReadOnly.Font = new System.Drawing.Font("Courier New", 10F);
            this.DataStyleControllerSAT_CP_PDU_CPC.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StyleControllerCpDerComDeriv
            // 
            this.StyleControllerCpDerComDeriv.Appearance.Font = new System.Drawing.Font("Courier New", 7.5F, System.Drawing.FontStyle.Bold);
            this.StyleControllerCpDerComDeriv.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.StyleControllerCpDerComDeriv.Appearance.Options.UseFont = true;
            this.StyleControllerCpDerComDeriv.Appearance.Options.UseForeColor = true;
            this.StyleControllerCpDerComDeriv.AppearanceDisabled.Font = new System.Drawing.Font("Courier New", 7.5F, System.Drawing.FontStyle.Bold);
            this.StyleControllerCpDerComDeriv.AppearanceDisabled.Options.UseFont = true;
            this.StyleControllerCpDerComDeriv.AppearanceDropDown.Font = new System.Drawing.Font("Courier New", 7.5F, System.Drawing.FontStyle.Bold);
            this.StyleControllerCpDerComDeriv.AppearanceDropDown.Options.UseFont = true;
            this.StyleControllerCpDerComDeriv.AppearanceDropDownHeader.Font = new System.Drawing.Font("Courier New", 7.5F, System.Drawing.FontStyle.Bold);
            this.StyleControllerCpDerComDeriv.AppearanceDropDownHeader.Options.UseFont = true;
            this.StyleControllerCpDerComDeriv.AppearanceFocused.Font = new System.Drawing.Font("Courier New", 7.5F, System.Drawing.FontStyle.Bold);
            this.StyleControllerCpDerComDeriv.AppearanceFocused.Options.UseFont = true;
            this.StyleControllerCpDerComDeriv.AppearanceReadOnly.Font = new System.Drawing.Font("Courier New", 7.5F, System.Drawing.FontStyle.Bold);
            this.StyleControllerCpDerComDeriv.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StyleControllerSAT_CP_PDU_CPC
            // 
            this.StyleControllerSAT_CP_PDU_CPC.Appearance.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold);
            this.StyleControllerSAT_CP_PDU_CPC.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.StyleControllerSAT_CP_PDU_CPC.Appearance.Options.UseFont = true;
            this.StyleControllerSAT_CP_PDU_CPC.Appearance.Options.UseForeColor = true;
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceDisabled.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold);
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceDisabled.Options.UseFont = true;
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceDropDown.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold);
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceDropDown.Options.UseFont = true;
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceDropDownHeader.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold);
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceDropDownHeader.Options.UseFont = true;
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceFocused.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold);
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceFocused.Options.UseFont = true;
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceReadOnly.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Bold);
            this.StyleControllerSAT_CP_PDU_CPC.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(332, 177);
            this.pnlMain.TabIndex = 8;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCenter.Appearance.Options.UseBackColor = true;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.seDistanzaAntennaCentrale);
            this.pnlCenter.Controls.Add(this.lblDistanzaRicevitorePrese);
            this.pnlCenter.Controls.Add(this.seDistanzaRicevitorePrese);
            this.pnlCenter.Controls.Add(this.lblDistanzaAntennaCentrale);
            this.pnlCenter.Controls.Add(this.lblImageCascata);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(5, 5);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(322, 167);
            this.pnlCenter.TabIndex = 164;
            // 
            // seDistanzaAntennaCentrale
            // 
            this.seDistanzaAntennaCentrale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seDistanzaAntennaCentrale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaAntennaCentrale.Location = new System.Drawing.Point(35, 103);
            this.seDistanzaAntennaCentrale.Name = "seDistanzaAntennaCentrale";
            this.seDistanzaAntennaCentrale.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaAntennaCentrale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaAntennaCentrale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaAntennaCentrale.Properties.Mask.EditMask = "[-]?\\d*";
            this.seDistanzaAntennaCentrale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaAntennaCentrale.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.seDistanzaAntennaCentrale.Size = new System.Drawing.Size(54, 20);
            this.seDistanzaAntennaCentrale.StyleController = this.DataStyleControllerSAT_CP_PDU_CPC_1;
            this.seDistanzaAntennaCentrale.TabIndex = 167;
            this.seDistanzaAntennaCentrale.ToolTip = "Assegnare la lunghezza dei cavi da sorgente a punto centrale";
            // 
            // lblDistanzaRicevitorePrese
            // 
            this.lblDistanzaRicevitorePrese.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaRicevitorePrese.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDistanzaRicevitorePrese.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDistanzaRicevitorePrese.Location = new System.Drawing.Point(227, 84);
            this.lblDistanzaRicevitorePrese.Name = "lblDistanzaRicevitorePrese";
            this.lblDistanzaRicevitorePrese.Size = new System.Drawing.Size(50, 13);
            this.lblDistanzaRicevitorePrese.StyleController = this.DataStyleControllerSAT_CP_PDU_CPC;
            this.lblDistanzaRicevitorePrese.TabIndex = 166;
            this.lblDistanzaRicevitorePrese.Text = "Prese:";
            // 
            // seDistanzaRicevitorePrese
            // 
            this.seDistanzaRicevitorePrese.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seDistanzaRicevitorePrese.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaRicevitorePrese.Location = new System.Drawing.Point(224, 103);
            this.seDistanzaRicevitorePrese.Name = "seDistanzaRicevitorePrese";
            this.seDistanzaRicevitorePrese.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaRicevitorePrese.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaRicevitorePrese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaRicevitorePrese.Properties.Mask.EditMask = "[-]?\\d*";
            this.seDistanzaRicevitorePrese.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaRicevitorePrese.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.seDistanzaRicevitorePrese.Size = new System.Drawing.Size(54, 20);
            this.seDistanzaRicevitorePrese.StyleController = this.DataStyleControllerSAT_CP_PDU_CPC_1;
            this.seDistanzaRicevitorePrese.TabIndex = 165;
            this.seDistanzaRicevitorePrese.ToolTip = "Assegnare la lunghezza dei cavi da punto centrale a ricevitore";
            // 
            // lblDistanzaAntennaCentrale
            // 
            this.lblDistanzaAntennaCentrale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDistanzaAntennaCentrale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDistanzaAntennaCentrale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDistanzaAntennaCentrale.Location = new System.Drawing.Point(33, 131);
            this.lblDistanzaAntennaCentrale.Name = "lblDistanzaAntennaCentrale";
            this.lblDistanzaAntennaCentrale.Size = new System.Drawing.Size(56, 13);
            this.lblDistanzaAntennaCentrale.StyleController = this.DataStyleControllerSAT_CP_PDU_CPC;
            this.lblDistanzaAntennaCentrale.TabIndex = 168;
            this.lblDistanzaAntennaCentrale.Text = "Centrale:";
            // 
            // lblImageCascata
            // 
            this.lblImageCascata.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImageCascata.Appearance.Image = global::Applicazione.ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti;
            this.lblImageCascata.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImageCascata.Location = new System.Drawing.Point(40, 20);
            this.lblImageCascata.Name = "lblImageCascata";
            this.lblImageCascata.Size = new System.Drawing.Size(240, 121);
            this.lblImageCascata.StyleController = this.DataStyleControllerSAT_CP_PDU_CPC;
            this.lblImageCascata.TabIndex = 169;
            // 
            // CtrlLunghezzeCavi
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Courier New", 7.5F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlLunghezzeCavi";
            this.Size = new System.Drawing.Size(332, 177);
            ((System.ComponentModel.ISupportInitialize)(this.DataStyleControllerSAT_CP_PDU_CPC_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataStyleControllerSAT_CP_PDU_CPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleControllerCpDerComDeriv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleControllerSAT_CP_PDU_CPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaAntennaCentrale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaRicevitorePrese.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds designer components for Dispose to release. It stays null if none are added.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked left at 332 by 177 with 5-pixel padding, so pnlCenter fills 322 by 167 at (5, 5).
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        /// <summary>
        /// Right-hand editor whose value goes to SAT_DistanzaPrese.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seDistanzaRicevitorePrese;
        private DevExpress.XtraEditors.LabelControl lblDistanzaAntennaCentrale;
        private DevExpress.XtraEditors.LabelControl lblDistanzaRicevitorePrese;
        /// <summary>
        /// Left-hand editor whose value goes to SAT_TV_FIBRA_DistanzaSorgenteCentrale.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seDistanzaAntennaCentrale;
        /// <summary>
        /// Shows the diagram as its appearance image; the designer starts it with the apartment
        /// diagram, the same image the non-hotel branch picks for positions other than
        /// PianoCentrale.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblImageCascata;
    }
}

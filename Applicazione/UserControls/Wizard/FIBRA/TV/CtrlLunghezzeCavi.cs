/*
 * Shows one wizard step where the user enters two cable lengths in metres and writes each edit
 * straight back into the Impianto it was given. The host must call SetData with an Impianto before
 * LoadData. LoadData picks the diagram and moves the fields to match it, then fills the two spin
 * edits with event handlers detached so that loading writes nothing back. After that, each change
 * is copied at once into impianto.ImpiantoWizard.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Applicazione.Common;
using Applicazione.Language;

namespace Applicazione.UserControls.Wizard.FIBRA.TV
{
    /// <summary>
    /// Although this class is in the TV namespace, both handlers write SAT_DistanzaPrese and
    /// SAT_TV_FIBRA_DistanzaSorgenteCentrale, the same ImpiantoWizard properties the SAT step of
    /// the same name edits, so the two steps show and change shared values.
    /// </summary>
    public class CtrlLunghezzeCavi : CtrlBase
    {
        #region Campi
        /// <summary>
        /// Set only by SetData; LoadData and both handlers read through it.
        /// </summary>
        Impianto impianto;
        #endregion

        #region Controlli
        private IContainer components;
        private PanelControl pnlMain;
        private PanelControl pnlCenter;
        /// <summary>
        /// Paired with lblDistanzaRicevitorePrese; RefreshHotel moves both together and keeps the
        /// editor 23 or 24 pixels below its label (253 to 277 for non-hotel buildings, 146 to 169
        /// for hotels).
        /// </summary>
        private SpinEdit seDistanzaRicevitorePrese;
        private LabelControl lblDistanzaAntennaCentrale;
        private LabelControl lblDistanzaRicevitorePrese;
        /// <summary>
        /// Paired with lblDistanzaAntennaCentrale but placed to its right: for non-hotel buildings
        /// the label starts at x 444 and the editor at x 532, 88 pixels further.
        /// </summary>
        private SpinEdit seDistanzaAntennaCentrale;
        /// <summary>
        /// Serves as an image holder: RefreshHotel swaps its Appearance.Image among four diagrams,
        /// and its 1000 by 576 size at offset 2 nearly fills the 1004 by 580 pnlCenter.
        /// </summary>
        private LabelControl lblImageCascata;
        #endregion

        #region Costruttori

        public CtrlLunghezzeCavi()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.FibraTVCtrlLunghezzaCavi;
        }

        #endregion

        #region IWizardUserControlNew

        public override void SetData(object obj)
        {
            // Any other argument is ignored and leaves the previous Impianto in place.
            if (obj is Impianto)
            {
                // The is check above means this as cast never yields null.
                impianto = obj as Impianto;
            }
        }

        public override void LoadData()
        {
            // Handlers stay detached while EditValue is assigned, so loading does not trigger
            // writes back to the model.
            SetEvent(false);

            // RefreshHotel reads Edificio.IsHotel and PosizioneRicevitoreOttico, which the
            // building step's combo sets; this step shows them as they are at load, so a later
            // change needs another LoadData.
            RefreshHotel();
            seDistanzaRicevitorePrese.EditValue = impianto.ImpiantoWizard.SAT_DistanzaPrese;
            seDistanzaAntennaCentrale.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;

            // Reattached only after both values are set; calling SetEvent(true) twice would run
            // each handler twice per edit.
            SetEvent(true);
        }

        /// <summary>
        /// Refresh se è hotel
        /// </summary>
        private void RefreshHotel()
        {
            // Four layouts: hotel or not, times receiver position 0 (per floor) or any other value
            // (per apartment).
            if (impianto.Edificio.IsHotel)
            {
                // 0 is the value the building step stores for its first combo item; any other
                // value selects the apartment diagram.
                if (impianto.ImpiantoWizard.PosizioneRicevitoreOttico == 0)
                {
                    lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_TV_RicevitorePianoHotel;
                }
                else
                {
                    lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_TV_RicevitoreAppartamentoHotel;
                }

                //gestione label di riduzione sopra l'immagine
                lblDistanzaAntennaCentrale.Location = new Point(422, 23);
                // Each label and spin edit pair is placed by hand to sit over the matching spot in
                // the hotel diagram, so changing a diagram image means changing these coordinates
                // too.
                lblDistanzaRicevitorePrese.Location = new Point(915, 146);

                //gestione spinedit di riduzione
                seDistanzaAntennaCentrale.Location = new Point(521, 17);
                // Hotel example: the prese editor sits at y 169 against 277 for non-hotel
                // buildings, 108 pixels higher, and the antenna editor moves from x 532 to 521.
                seDistanzaRicevitorePrese.Location = new Point(853, 169);

                // Stops here so the non-hotel positions below do not overwrite the hotel ones.
                return;
            }

            if (impianto.ImpiantoWizard.PosizioneRicevitoreOttico == 0)
            {
                lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_DTT_RicevitorePiano;
            }
            else
            {
                lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_DTT_RicevitoreAppartamenti;
            }

            //gestione label di riduzione sopra l'immagine
            lblDistanzaAntennaCentrale.Location = new Point(444, 30);
            // These coordinates match the designer defaults, so the non-hotel layout looks the
            // same before and after LoadData.
            lblDistanzaRicevitorePrese.Location = new Point(903, 253);

            //gestione spinedit di riduzione
            seDistanzaAntennaCentrale.Location = new Point(532, 23);
            seDistanzaRicevitorePrese.Location = new Point(849, 277);
        }

        /// <summary>
        /// Metodo per associare e dissociare gli eventi
        /// </summary>
        /// <param name="enabled"></param>
        private void SetEvent(bool enabled)
        {
            // Removing a handler that was never added does nothing, so the first LoadData can
            // safely start with false.
            if (enabled)
            {
                // Wiring follows the editor, not the handler name: the antenna editor feeds the
                // DistanzaSorgenteCentrale handler and the prese editor feeds the
                // SAT_DistanzaPrese handler.
                seDistanzaAntennaCentrale.EditValueChanged += seCascataDistanzaAntennaCentrale_EditValueChanged;
                seDistanzaRicevitorePrese.EditValueChanged += seCascataDistanzaSwitchPrese_EditValueChanged;
            }
            else
            {
                // Each handler is removed once, so if SetEvent(true) had run twice in a row, one
                // copy would stay attached after this.
                seDistanzaAntennaCentrale.EditValueChanged -= seCascataDistanzaAntennaCentrale_EditValueChanged;
                seDistanzaRicevitorePrese.EditValueChanged -= seCascataDistanzaSwitchPrese_EditValueChanged;
            }
        }

        /// <summary>
        /// Salvataggio della lunghezza del cavo dal cassetto al piano ai ricevitori
        /// </summary>
        private void seCascataDistanzaSwitchPrese_EditValueChanged(object sender, EventArgs e)
        {
            // Value is decimal and has only whole metres up to 1000 (mask n0, MaxValue 1000), so
            // the cast to double loses nothing.
            impianto.ImpiantoWizard.SAT_DistanzaPrese = (double)seDistanzaRicevitorePrese.Value;
        }

        /// <summary>
        /// Salvataggio della distanza dell'antenna all'armadio di piano
        /// </summary>
        private void seCascataDistanzaAntennaCentrale_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every EditValueChanged after SetEvent(true), so the model follows each
            // intermediate value while the user spins or types.
            impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)seDistanzaAntennaCentrale.Value;
        }

        #endregion

        #region IWizardUserControlHelp

        /// <summary>
        /// Uses the same resource keys as the SAT lengths step, so both steps show the same header
        /// and caption text.
        /// </summary>
        public String GetIntestazione() => ResStringheWizard.StepLunghezzeCaviIntestazione;
        public String GetDidascalia() => ResStringheWizard.StepLunghezzeCaviDidascalia;
        /// <summary>
        /// Set once in the constructor from the help resources.
        /// </summary>
        public String GetHelpFile() => HelpFile;

        #endregion

        #region Designer

        /// <summary>
        /// With disposing true, the container is released only when one exists; base.Dispose runs
        /// in both cases and disposes the child controls.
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
        /// Created by field initializers, which run before the constructor body, so
        /// InitializeComponent can begin their initialization at once.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerDescription = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Builds the controls. lblImageCascata is added to pnlCenter last, so it is drawn behind
        /// the two labels and spin edits that overlay it. Its starting image and the starting
        /// positions are those of the non-hotel, per-apartment layout, until RefreshHotel replaces
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            pnlMain = new PanelControl();
            pnlCenter = new PanelControl();
            seDistanzaAntennaCentrale = new SpinEdit();
            lblDistanzaRicevitorePrese = new LabelControl();
            seDistanzaRicevitorePrese = new SpinEdit();
            lblDistanzaAntennaCentrale = new LabelControl();
            lblImageCascata = new LabelControl();
            ((ISupportInitialize)(styleControllerEdit)).BeginInit();
            ((ISupportInitialize)(styleControllerLabel)).BeginInit();
            ((ISupportInitialize)(styleControllerTitle)).BeginInit();
            ((ISupportInitialize)(styleControllerDescription)).BeginInit();
            ((ISupportInitialize)(pnlMain)).BeginInit();
            pnlMain.SuspendLayout();
            ((ISupportInitialize)(pnlCenter)).BeginInit();
            pnlCenter.SuspendLayout();
            ((ISupportInitialize)(seDistanzaAntennaCentrale.Properties)).BeginInit();
            ((ISupportInitialize)(seDistanzaRicevitorePrese.Properties)).BeginInit();
            SuspendLayout();
            //
            // styleControllerEdit
            //
            styleControllerEdit.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            styleControllerEdit.Appearance.Options.UseFont = true;
            styleControllerEdit.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
            styleControllerEdit.AppearanceDisabled.Font = new Font("Tahoma", 10F);
            styleControllerEdit.AppearanceDisabled.ForeColor = Color.FromArgb(64, 64, 64);
            styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEdit.AppearanceDisabled.Options.UseFont = true;
            styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEdit.AppearanceDropDown.Font = new Font("Tahoma", 10F);
            styleControllerEdit.AppearanceDropDown.Options.UseFont = true;
            styleControllerEdit.AppearanceDropDownHeader.Font = new Font("Tahoma", 10F);
            styleControllerEdit.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerEdit.AppearanceFocused.Font = new Font("Tahoma", 10F);
            styleControllerEdit.AppearanceFocused.Options.UseFont = true;
            styleControllerEdit.AppearanceReadOnly.BackColor = Color.FromArgb(240, 240, 240);
            styleControllerEdit.AppearanceReadOnly.Font = new Font("Tahoma", 10F);
            styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            styleControllerEdit.AppearanceReadOnly.Options.UseFont = true;
            //
            // styleControllerLabel
            //
            styleControllerLabel.Appearance.Font = new Font("Tahoma", 10F);
            styleControllerLabel.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            styleControllerLabel.Appearance.Options.UseFont = true;
            styleControllerLabel.Appearance.Options.UseForeColor = true;
            styleControllerLabel.AppearanceDisabled.Font = new Font("Tahoma", 10F);
            styleControllerLabel.AppearanceDisabled.Options.UseFont = true;
            styleControllerLabel.AppearanceDropDown.Font = new Font("Tahoma", 10F);
            styleControllerLabel.AppearanceDropDown.Options.UseFont = true;
            styleControllerLabel.AppearanceDropDownHeader.Font = new Font("Tahoma", 10F);
            styleControllerLabel.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerLabel.AppearanceFocused.Font = new Font("Tahoma", 10F);
            styleControllerLabel.AppearanceFocused.Options.UseFont = true;
            styleControllerLabel.AppearanceReadOnly.Font = new Font("Tahoma", 10F);
            styleControllerLabel.AppearanceReadOnly.Options.UseFont = true;
            //
            // styleControllerTitle
            //
            styleControllerTitle.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            styleControllerTitle.Appearance.ForeColor = Color.FromArgb(0, 84, 147);
            styleControllerTitle.Appearance.Options.UseFont = true;
            styleControllerTitle.Appearance.Options.UseForeColor = true;
            styleControllerTitle.AppearanceDisabled.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            styleControllerTitle.AppearanceDisabled.Options.UseFont = true;
            styleControllerTitle.AppearanceDropDown.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            styleControllerTitle.AppearanceDropDown.Options.UseFont = true;
            styleControllerTitle.AppearanceDropDownHeader.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            styleControllerTitle.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerTitle.AppearanceFocused.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            styleControllerTitle.AppearanceFocused.Options.UseFont = true;
            styleControllerTitle.AppearanceReadOnly.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            styleControllerTitle.AppearanceReadOnly.Options.UseFont = true;
            //
            // styleControllerDescription
            //
            styleControllerDescription.Appearance.Font = new Font("Tahoma", 9F);
            styleControllerDescription.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            styleControllerDescription.Appearance.Options.UseFont = true;
            styleControllerDescription.Appearance.Options.UseForeColor = true;
            styleControllerDescription.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            styleControllerDescription.AppearanceDisabled.Options.UseFont = true;
            styleControllerDescription.AppearanceDropDown.Font = new Font("Tahoma", 9F);
            styleControllerDescription.AppearanceDropDown.Options.UseFont = true;
            styleControllerDescription.AppearanceDropDownHeader.Font = new Font("Tahoma", 9F);
            styleControllerDescription.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerDescription.AppearanceFocused.Font = new Font("Tahoma", 9F);
            styleControllerDescription.AppearanceFocused.Options.UseFont = true;
            styleControllerDescription.AppearanceReadOnly.Font = new Font("Tahoma", 9F);
            styleControllerDescription.AppearanceReadOnly.Options.UseFont = true;
            //
            // pnlMain
            //
            pnlMain.Appearance.BackColor = Color.Transparent;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.BorderStyle = BorderStyles.NoBorder;
            pnlMain.Controls.Add(pnlCenter);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Padding = new Padding(10);
            pnlMain.Size = new Size(1024, 600);
            pnlMain.TabIndex = 0;
            //
            // pnlCenter
            //
            pnlCenter.Appearance.BackColor = Color.Transparent;
            pnlCenter.Appearance.Options.UseBackColor = true;
            pnlCenter.BorderStyle = BorderStyles.NoBorder;
            pnlCenter.Controls.Add(seDistanzaAntennaCentrale);
            pnlCenter.Controls.Add(lblDistanzaRicevitorePrese);
            pnlCenter.Controls.Add(seDistanzaRicevitorePrese);
            pnlCenter.Controls.Add(lblDistanzaAntennaCentrale);
            pnlCenter.Controls.Add(lblImageCascata);
            pnlCenter.Dock = DockStyle.Fill;
            pnlCenter.Location = new Point(10, 10);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new Size(1004, 580);
            pnlCenter.TabIndex = 0;
            //
            // seDistanzaAntennaCentrale
            //
            seDistanzaAntennaCentrale.Anchor = AnchorStyles.None;
            seDistanzaAntennaCentrale.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seDistanzaAntennaCentrale.Location = new Point(532, 23);
            seDistanzaAntennaCentrale.Name = "seDistanzaAntennaCentrale";
            seDistanzaAntennaCentrale.Properties.Appearance.Options.UseTextOptions = true;
            seDistanzaAntennaCentrale.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            seDistanzaAntennaCentrale.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            seDistanzaAntennaCentrale.Properties.Mask.EditMask = "n0";
            seDistanzaAntennaCentrale.Properties.Mask.UseMaskAsDisplayFormat = true;
            seDistanzaAntennaCentrale.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            seDistanzaAntennaCentrale.Size = new Size(80, 22);
            seDistanzaAntennaCentrale.StyleController = styleControllerEdit;
            seDistanzaAntennaCentrale.TabIndex = 3;
            seDistanzaAntennaCentrale.ToolTip = "Distanza antenna - centrale";
            //
            // lblDistanzaRicevitorePrese
            //
            lblDistanzaRicevitorePrese.Anchor = AnchorStyles.None;
            lblDistanzaRicevitorePrese.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblDistanzaRicevitorePrese.AutoSizeMode = LabelAutoSizeMode.None;
            lblDistanzaRicevitorePrese.Location = new Point(903, 253);
            lblDistanzaRicevitorePrese.Name = "lblDistanzaRicevitorePrese";
            lblDistanzaRicevitorePrese.Size = new Size(85, 16);
            lblDistanzaRicevitorePrese.StyleController = styleControllerLabel;
            lblDistanzaRicevitorePrese.TabIndex = 2;
            lblDistanzaRicevitorePrese.Text = "Distanza prese (m)";
            //
            // seDistanzaRicevitorePrese
            //
            seDistanzaRicevitorePrese.Anchor = AnchorStyles.None;
            seDistanzaRicevitorePrese.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seDistanzaRicevitorePrese.Location = new Point(849, 277);
            seDistanzaRicevitorePrese.Name = "seDistanzaRicevitorePrese";
            seDistanzaRicevitorePrese.Properties.Appearance.Options.UseTextOptions = true;
            seDistanzaRicevitorePrese.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            seDistanzaRicevitorePrese.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            seDistanzaRicevitorePrese.Properties.Mask.EditMask = "n0";
            seDistanzaRicevitorePrese.Properties.Mask.UseMaskAsDisplayFormat = true;
            seDistanzaRicevitorePrese.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            seDistanzaRicevitorePrese.Size = new Size(80, 22);
            seDistanzaRicevitorePrese.StyleController = styleControllerEdit;
            seDistanzaRicevitorePrese.TabIndex = 1;
            seDistanzaRicevitorePrese.ToolTip = "Distanza ricevitore - prese";
            //
            // lblDistanzaAntennaCentrale
            //
            lblDistanzaAntennaCentrale.Anchor = AnchorStyles.None;
            lblDistanzaAntennaCentrale.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblDistanzaAntennaCentrale.AutoSizeMode = LabelAutoSizeMode.None;
            lblDistanzaAntennaCentrale.Location = new Point(444, 30);
            lblDistanzaAntennaCentrale.Name = "lblDistanzaAntennaCentrale";
            lblDistanzaAntennaCentrale.Size = new Size(85, 16);
            lblDistanzaAntennaCentrale.StyleController = styleControllerLabel;
            lblDistanzaAntennaCentrale.TabIndex = 0;
            lblDistanzaAntennaCentrale.Text = "Distanza antenna (m)";
            //
            // lblImageCascata
            //
            lblImageCascata.Anchor = AnchorStyles.None;
            lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_DTT_RicevitoreAppartamenti;
            lblImageCascata.AutoSizeMode = LabelAutoSizeMode.None;
            lblImageCascata.Location = new Point(2, 2);
            lblImageCascata.Name = "lblImageCascata";
            lblImageCascata.Size = new Size(1000, 576);
            lblImageCascata.StyleController = styleControllerLabel;
            lblImageCascata.TabIndex = 4;
            //
            // CtrlLunghezzeCavi
            //
            Appearance.BackColor = Color.White;
            Appearance.Font = new Font("Tahoma", 10F);
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlMain);
            Name = "CtrlLunghezzeCavi";
            Size = new Size(1024, 600);
            ((ISupportInitialize)(styleControllerEdit)).EndInit();
            ((ISupportInitialize)(styleControllerLabel)).EndInit();
            ((ISupportInitialize)(styleControllerTitle)).EndInit();
            ((ISupportInitialize)(styleControllerDescription)).EndInit();
            ((ISupportInitialize)(pnlMain)).EndInit();
            pnlMain.ResumeLayout(false);
            ((ISupportInitialize)(pnlCenter)).EndInit();
            pnlCenter.ResumeLayout(false);
            ((ISupportInitialize)(seDistanzaAntennaCentrale.Properties)).EndInit();
            ((ISupportInitialize)(seDistanzaRicevitorePrese.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}

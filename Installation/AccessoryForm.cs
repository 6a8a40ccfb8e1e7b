using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Installation
{
    /// <summary>
    /// Form di lettura e modifica dei dati predefiniti del wizard dell'impianto
    /// </summary>
    public partial class AccessoryForm : BaseForm
    {
        private QuoteDocument archiveSession;
        private ConfigurationSettings errorCodes;
        private System.ComponentModel.IContainer components;
        private TitledPanel2 controller;
        private PanelControl buttonPanel;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private SimpleButton applyButton;
        private SimpleButton resetButton;
        private TitledPanel sectionGroup;
        private ToolTipController toolTipController;
        private LabelControl startLabel;
        private SpinEdit startSpin;
        private SpinEdit endSpin;
        private LabelControl endLabel;
        private SpinEdit stepSpin;
        private SpinEdit countSpin;
        private LabelControl stepLabel;
        private LabelControl countLabel;
        private TitledPanel groupA;
        private TitledPanel groupB;
        private TitledPanel groupC;
        private TitledPanel groupD;
        private TitledPanel groupE;
        private CodePicker optionA;
        private CodePicker optionB;
        private CodePicker optionC;
        private CodePicker optionD;
        private CodePicker optionE;
        private CodePicker optionF;
        private CodePicker optionG;
        private CodePicker optionH;
        private CodePicker optionI;
        private CodePicker optionJ;
        private CodePicker optionK;
        private CodePicker optionL;
        private LabelControl channelLabel;
        private SpinEdit channelSpin;
        private CodePicker optionM;
        private CodePicker optionN;
        private CodePicker optionO;
        private LabelControl slotLabel;
        private SpinEdit slotSpin;
        private LabelControl maxLabel;
        private LabelControl minLabel;
        private SpinEdit maxValueSpin;
        private SpinEdit minValueSpin;
        private TextEdit codeEdit;
        private CodePicker optionP;
        private CodePicker optionQ;
        private CodePicker optionR;
        private CodePicker optionS;
        private LabelControl nameLabel;
        private TextEdit nameEdit;
        private TextEdit descriptionEdit;
        private LabelControl descriptionLabel;
        private TitledPanel groupF;
        private TextEdit noteEdit;
        private LabelControl noteLabel;

        public AccessoryForm()
        {
            InitializeComponent();

            stepTitle = UiStrings.FrmDefaultWizard;
        }

        /// <summary>
        /// Assegna il documento alla form
        /// </summary>
        /// <param name="archiveSession">The document.</param>
        public void SetDocument(QuoteDocument archiveSession)
        {
            this.archiveSession = archiveSession;
            // Work on a clone so edits stay local until a confirm button copies them back with
            // CopyFrom; closing the form another way leaves the project's defaults untouched.
            this.errorCodes = this.archiveSession.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.Clone();
            this.BindControls();
            // Each picker's choose button is enabled only when the project's lock state, taken as
            // 1 or 0, equals the integer read from EmbeddedData2, so the lock rule for each picker
            // rests on that stored value.
            this.optionL.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95391);
            this.optionK.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95395);
            this.optionJ.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95399);
            this.optionI.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95403);
            this.optionH.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95407);
            this.optionG.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95411);
            this.optionF.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95415);
            this.optionE.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95419);
            this.optionD.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95423);
            this.optionB.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95427);
            this.optionO.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95431);
            this.optionN.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95435);
            this.optionM.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95439);
            this.optionA.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95443);
            this.optionC.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95447);
            this.optionQ.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95451);
            this.optionP.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95455);
            this.optionS.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95459);
            this.optionR.ScegliEnabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95463);
            // Text and spin editors stay visible but become read-only on a locked project, so
            // their values can still be read while editing is blocked.
            this.startSpin.Properties.ReadOnly = this.archiveSession.Locked;
            this.endSpin.Properties.ReadOnly = this.archiveSession.Locked;
            this.stepSpin.Properties.ReadOnly = this.archiveSession.Locked;
            this.countSpin.Properties.ReadOnly = this.archiveSession.Locked;
            this.channelSpin.Properties.ReadOnly = this.archiveSession.Locked;
            this.slotSpin.Properties.ReadOnly = this.archiveSession.Locked;
            this.codeEdit.Properties.ReadOnly = this.archiveSession.Locked;
            this.minValueSpin.Properties.ReadOnly = this.archiveSession.Locked;
            this.maxValueSpin.Properties.ReadOnly = this.archiveSession.Locked;
            this.descriptionEdit.Properties.ReadOnly = this.archiveSession.Locked;
            this.nameEdit.Properties.ReadOnly = this.archiveSession.Locked;
            this.noteEdit.Properties.ReadOnly = this.archiveSession.Locked;
            // Both the reset and the save-as-standard buttons follow the same lock comparison as
            // the pickers, each against its own stored integer.
            this.resetButton.Enabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95467);
            this.applyButton.Enabled = (this.archiveSession.Locked ? 1 : 0) == EmbeddedData2.ReadInt32(95471);
        }

        /// <summary>
        /// Carica setting
        /// </summary>
        private void BindControls()
        {
            this.optionL.Codice = this.errorCodes.Layout;
            this.optionK.Codice = this.errorCodes.Theme;
            this.optionJ.Codice = this.errorCodes.Culture;
            this.optionI.Codice = this.errorCodes.Language;
            this.optionH.Codice = this.errorCodes.Region;
            this.optionG.Codice = this.errorCodes.Url;
            this.optionF.Codice = this.errorCodes.Footer;
            this.optionE.Codice = this.errorCodes.Header;
            this.optionD.Codice = this.errorCodes.Template;
            this.optionB.Codice = this.errorCodes.Caption;
            this.optionO.Codice = this.errorCodes.Prefix;
            this.optionN.Codice = this.errorCodes.Label;
            this.optionM.Codice = this.errorCodes.Alias;
            this.optionA.Codice = this.errorCodes.Description;
            this.optionC.Codice = this.errorCodes.Keywords;
            this.optionQ.Codice = this.errorCodes.Version;
            this.optionP.Codice = this.errorCodes.Summary;
            this.optionS.Codice = this.errorCodes.Font;
            this.optionR.Codice = this.errorCodes.Format;
            // Handlers are detached before the editors are filled so that loading values does not
            // fire EditValueChanged and write the same values back into the settings; they must be
            // reattached afterwards, and detaching first keeps a handler from being added twice if
            // this method runs again.
            this.startSpin.EditValueChanged -= this.SyncSignalLevel;
            this.endSpin.EditValueChanged -= this.SyncNoiseLevel;
            this.stepSpin.EditValueChanged -= this.SyncGainLevel;
            this.countSpin.EditValueChanged -= this.SyncFrequencyLevel;
            this.slotSpin.EditValueChanged -= this.OnSlotChanged;
            this.channelSpin.EditValueChanged -= this.OnChannelChanged;
            this.codeEdit.EditValueChanged -= this.OnCodeChanged;
            this.minValueSpin.EditValueChanged -= this.OnMinValueChanged;
            this.maxValueSpin.EditValueChanged -= this.OnMaxValueChanged;
            this.descriptionEdit.EditValueChanged -= this.OnDescriptionChanged;
            this.nameEdit.EditValueChanged -= this.OnNameChanged;
            this.noteEdit.EditValueChanged -= this.OnNoteChanged;
            // Width, height, opacity and margin go through EditValue, while limit and priority use
            // Value; the handlers for the first four are not in this file.
            this.startSpin.EditValue = this.errorCodes.Width;
            this.endSpin.EditValue = this.errorCodes.Height;
            this.stepSpin.EditValue = this.errorCodes.Opacity;
            this.countSpin.EditValue = this.errorCodes.Margin;
            this.slotSpin.Value = this.errorCodes.Limit;
            this.channelSpin.Value = this.errorCodes.Priority;
            // Range must not be null here, because its code, minimum and maximum are read without
            // a check.
            this.codeEdit.Text = this.errorCodes.Range.Codice;
            this.minValueSpin.EditValue = this.errorCodes.Range.ValoreMin;
            this.maxValueSpin.EditValue = this.errorCodes.Range.ValoreMax;
            this.descriptionEdit.EditValue = this.errorCodes.Destination;
            this.nameEdit.EditValue = this.errorCodes.Origin;
            this.noteEdit.EditValue = this.errorCodes.Signature;
            // Reattach in the same set as was detached above, so that from here on every user edit
            // is written straight into the cloned settings.
            this.startSpin.EditValueChanged += this.SyncSignalLevel;
            this.endSpin.EditValueChanged += this.SyncNoiseLevel;
            this.stepSpin.EditValueChanged += this.SyncGainLevel;
            this.countSpin.EditValueChanged += this.SyncFrequencyLevel;
            this.slotSpin.EditValueChanged += this.OnSlotChanged;
            this.channelSpin.EditValueChanged += this.OnChannelChanged;
            this.codeEdit.EditValueChanged += this.OnCodeChanged;
            this.minValueSpin.EditValueChanged += this.OnMinValueChanged;
            this.maxValueSpin.EditValueChanged += this.OnMaxValueChanged;
            this.descriptionEdit.EditValueChanged += this.OnDescriptionChanged;
            this.nameEdit.EditValueChanged += this.OnNameChanged;
            this.noteEdit.EditValueChanged += this.OnNoteChanged;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the nameEdit control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnNameChanged(object sender, EventArgs e)
        {
            // Text is stored as typed, including an empty string; nothing here trims or validates
            // it.
            this.errorCodes.Origin = this.nameEdit.Text;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the descriptionEdit control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            this.errorCodes.Destination = this.descriptionEdit.Text;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the maxValueSpin control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnMaxValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal and is stored as a double; nothing here checks that the
            // maximum stays at or above the minimum.
            this.errorCodes.Range.ValoreMax = (double)this.maxValueSpin.Value;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the minValueSpin control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnMinValueChanged(object sender, EventArgs e)
        {
            // Minimum and maximum are written on their own, so the range can briefly or lastingly
            // have min above max.
            this.errorCodes.Range.ValoreMin = (double)this.minValueSpin.Value;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the codeEdit control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnCodeChanged(object sender, EventArgs e)
        {
            this.errorCodes.Range.Codice = this.codeEdit.Text;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the noteEdit control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnNoteChanged(object sender, EventArgs e)
        {
            this.errorCodes.Signature = this.noteEdit.Text;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the slotSpin control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnSlotChanged(object sender, EventArgs e)
        {
            // The cast to int drops any fractional part of the spin value, so 3.7 is stored as 3.
            this.errorCodes.Limit = (int)this.slotSpin.Value;
        }

        /// <summary>
        /// Handles the EditValueChanged event of the channelSpin control.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnChannelChanged(object sender, EventArgs e)
        {
            // The cast to int drops any fractional part, as for the limit above.
            this.errorCodes.Priority = (int)this.channelSpin.Value;
        }

        /// <summary>
        /// Gestisce il click sul pulsante Conferma di questa form.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnOkClick(object sender, EventArgs e)
        {
            // Copy into the project's existing settings object rather than replacing it, so other
            // holders of that reference see the new values.
            this.archiveSession.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CopyFrom(this.errorCodes);
            // Setting DialogResult on a modal Windows Forms dialog closes it; the result value is
            // read from EmbeddedData2, not named in this file.
            this.DialogResult = (DialogResult)EmbeddedData2.ReadInt32(95475);
        }

        /// <summary>
        /// Gestisce il click sul pulsante Salva come Standard.
        /// </summary>
        /// <param name="sender">The parameter is not used.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnApplyClick(object sender, EventArgs e)
        {
            // The project is updated first and then the global standard defaults, both from the
            // same clone, so the two stay equal after this click. The form stays open and shows a
            // message instead of closing.
            this.archiveSession.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.CopyFrom(this.errorCodes);
            VersionInfo.LicenseStore.ParametriImpianto.ImpiantoWizardDefaultData.CopyFrom(this.errorCodes);
            Notifier.ShowMessage(ResourceDataReader.ReadPackedString(112889));
        }
    }
}

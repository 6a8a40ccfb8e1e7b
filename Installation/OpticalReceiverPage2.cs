/*
 * A wizard step that edits the building data of a quote document's plant and the optical receiver
 * position chosen in a combo box. LoadData must receive a QuoteDocument before the other methods
 * run, because they all reach the plant through CurrentDocument. RefreshView gives the plant to
 * the building editor and shows the stored position. Choosing a combo item writes the position
 * back and raises a completion change. Validate checks the plant's TV outlet count against a
 * stored threshold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Informatica.ADF;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
    public class OpticalReceiverPage2 : WizardPageBase, IWizardStep
    {
        private QuoteDocument CurrentDocument;
        private IContainer components;
        private PanelControl PageContainer;
        private PanelControl gridPanel;
        private BuildingEditor mEditLogic;
        private TitledPanel titlePanel;
        private ComboBoxEdit cbPosizRicevitore;
        private LabelControl lblPosizRicevitore;

        public OpticalReceiverPage2()
        {
            InitializeComponent();
            stepTitle = UiStrings.FibraTVCtrlEdificio;
        }
        #region propriet
        /// <summary>
        /// Reads through CurrentDocument on every access, so it needs LoadData to have run first.
        /// </summary>
        private Plant Impianto { get { return CurrentDocument.Impianto; } }

        #endregion

        #region Caricamento contesto

        public override void LoadData(object info)
        {
            // Any other argument leaves CurrentDocument unchanged.
            if (info is QuoteDocument)
                CurrentDocument = info as QuoteDocument;
        }

        #endregion

        /// <summary>
        /// Per caricare dati e proprietà disponibili
        /// </summary>
        public override void RefreshView()
        {
            mEditLogic.SetContext(Impianto);
            // The enum value is used directly as the combo index, so the ToggleState values must
            // match the order of the items. If the index changes, cb_SelectedIndexChanged runs and
            // writes the same value back.
            cbPosizRicevitore.SelectedIndex = (int)Impianto.ImpiantoWizard.PosizioneRicevitoreOttico;
        }
        /// <summary>
        /// per dire se lo step e' completabile
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // The count must be strictly greater than the threshold. When it is not, only a
            // message is shown and no completion change is raised.
            bool ok = Impianto.Edificio.NumeroPreseTV > EmbeddedData2.ReadInt32(47928);
            if (ok)
            {
                OnCompleteChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(47932) != 0));
            }
            else
            {
                Notifier.Information(ResourceDataReader.ReadPackedString(46885));
            }
            return ok;
        }

        #region IWizardStep Membri di

        public string GetTitle()
        {
            return ResourceDataReader.ReadPackedString(6426);
        }

        public string GetCaption()
        {
            return CaptionStrings.StepEdificioDidascalia;
        }

        public string GetControlName()
        {
            return stepTitle;
        }

        #endregion
        #region Gestori eventi
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the index back to ToggleState, the reverse of the mapping in RefreshView.
            Impianto.ImpiantoWizard.PosizioneRicevitoreOttico = (ToggleState)cbPosizRicevitore.SelectedIndex;
            OnCompleteChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(47936) != 0));
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            PageContainer = new PanelControl();
            titlePanel = new TitledPanel(components);
            cbPosizRicevitore = new ComboBoxEdit();
            lblPosizRicevitore = new LabelControl();
            gridPanel = new PanelControl();
            mEditLogic = new BuildingEditor();
            ((ISupportInitialize)FieldStyleController).BeginInit();
            ((ISupportInitialize)LabelStyleController2).BeginInit();
            ((ISupportInitialize)FontStyleController).BeginInit();
            ((ISupportInitialize)ItemStyleController).BeginInit();
            ((ISupportInitialize)PageContainer).BeginInit();
            PageContainer.SuspendLayout();
            ((ISupportInitialize)titlePanel).BeginInit();
            titlePanel.SuspendLayout();
            ((ISupportInitialize)cbPosizRicevitore.Properties).BeginInit();
            ((ISupportInitialize)gridPanel).BeginInit();
            gridPanel.SuspendLayout();
            SuspendLayout();
            //
            // FieldStyleController
            //
            FieldStyleController.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(47940), (FontStyle)EmbeddedData2.ReadInt32(47944), (GraphicsUnit)EmbeddedData2.ReadInt32(47948), (byte)EmbeddedData2.ReadInt32(47952));
            FieldStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(47956) != 0;
            FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(47960), EmbeddedData2.ReadInt32(47964), EmbeddedData2.ReadInt32(47968));
            FieldStyleController.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(47972));
            FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(47976), EmbeddedData2.ReadInt32(47980), EmbeddedData2.ReadInt32(47984));
            FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(47988) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(47992) != 0;
            FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(47996) != 0;
            FieldStyleController.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48000));
            FieldStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(48004) != 0;
            FieldStyleController.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48008));
            FieldStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(48012) != 0;
            FieldStyleController.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48016));
            FieldStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(48020) != 0;
            FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(48024), EmbeddedData2.ReadInt32(48028), EmbeddedData2.ReadInt32(48032));
            FieldStyleController.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48036));
            FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(48040) != 0;
            FieldStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(48044) != 0;
            //
            // LabelStyleController2
            //
            LabelStyleController2.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48048));
            LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(48052), EmbeddedData2.ReadInt32(48056), EmbeddedData2.ReadInt32(48060));
            LabelStyleController2.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(48064) != 0;
            LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(48068) != 0;
            LabelStyleController2.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48072));
            LabelStyleController2.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(48076) != 0;
            LabelStyleController2.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48080));
            LabelStyleController2.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(48084) != 0;
            LabelStyleController2.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48088));
            LabelStyleController2.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(48092) != 0;
            LabelStyleController2.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48096));
            LabelStyleController2.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(48100) != 0;
            LabelStyleController2.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48104));
            LabelStyleController2.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(48108) != 0;
            //
            // FontStyleController
            //
            FontStyleController.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48112), (FontStyle)EmbeddedData2.ReadInt32(48116));
            FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(48120), EmbeddedData2.ReadInt32(48124), EmbeddedData2.ReadInt32(48128));
            FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(48132) != 0;
            FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(48136) != 0;
            FontStyleController.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48140), (FontStyle)EmbeddedData2.ReadInt32(48144));
            FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(48148) != 0;
            FontStyleController.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48152), (FontStyle)EmbeddedData2.ReadInt32(48156));
            FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(48160) != 0;
            FontStyleController.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48164), (FontStyle)EmbeddedData2.ReadInt32(48168));
            FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(48172) != 0;
            FontStyleController.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48176), (FontStyle)EmbeddedData2.ReadInt32(48180));
            FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(48184) != 0;
            FontStyleController.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(48188), (FontStyle)EmbeddedData2.ReadInt32(48192));
            FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(48196) != 0;
            //
            // ItemStyleController
            //
            ItemStyleController.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48200));
            ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(48204), EmbeddedData2.ReadInt32(48208), EmbeddedData2.ReadInt32(48212));
            ItemStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(48216) != 0;
            ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(48220) != 0;
            ItemStyleController.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48224));
            ItemStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(48228) != 0;
            ItemStyleController.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48232));
            ItemStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(48236) != 0;
            ItemStyleController.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48240));
            ItemStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(48244) != 0;
            ItemStyleController.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48248));
            ItemStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(48252) != 0;
            ItemStyleController.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48256));
            ItemStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(48260) != 0;
            //
            // PageContainer
            //
            PageContainer.Appearance.BackColor = Color.Transparent;
            PageContainer.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(48264) != 0;
            PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(48268);
            PageContainer.Controls.Add(titlePanel);
            PageContainer.Controls.Add(gridPanel);
            PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(48272);
            PageContainer.Location = new Point(EmbeddedData2.ReadInt32(48276), EmbeddedData2.ReadInt32(48280));
            PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            PageContainer.Padding = new Padding(EmbeddedData2.ReadInt32(48284));
            PageContainer.Size = new Size(EmbeddedData2.ReadInt32(48288), EmbeddedData2.ReadInt32(48292));
            PageContainer.TabIndex = EmbeddedData2.ReadInt32(48296);
            //
            // titlePanel
            //
            titlePanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(48300);
            titlePanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(48304);
            titlePanel.Controls.Add(cbPosizRicevitore);
            titlePanel.Controls.Add(lblPosizRicevitore);
            titlePanel.Location = new Point(EmbeddedData2.ReadInt32(48308), EmbeddedData2.ReadInt32(48312));
            titlePanel.Name = ResourceDataReader.ReadPackedString(43201);
            titlePanel.PanelLineStyleController = null;
            titlePanel.Size = new Size(EmbeddedData2.ReadInt32(48316), EmbeddedData2.ReadInt32(48320));
            titlePanel.TabIndex = EmbeddedData2.ReadInt32(48324);
            titlePanel.Title = ResourceDataReader.ReadPackedString(24693);
            titlePanel.TitleStyleController = null;
            titlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(48328) != 0;
            //
            // cbPosizRicevitore
            //
            cbPosizRicevitore.EditValue = "";
            cbPosizRicevitore.Location = new Point(EmbeddedData2.ReadInt32(48332), EmbeddedData2.ReadInt32(48336));
            cbPosizRicevitore.Name = ResourceDataReader.ReadPackedString(52574);
            EditorButtonCollection buttonCollection = cbPosizRicevitore.Properties.Buttons;
            EditorButton[] buttons = new EditorButton[EmbeddedData2.ReadInt32(48340)];
            buttons[EmbeddedData2.ReadInt32(48344)] = new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(48348));
            buttonCollection.AddRange(buttons);
            ComboBoxItemCollection itemCollection = cbPosizRicevitore.Properties.Items;
            object[] items = new object[EmbeddedData2.ReadInt32(48352)];
            items[EmbeddedData2.ReadInt32(48356)] = ResourceDataReader.ReadPackedString(52619);
            items[EmbeddedData2.ReadInt32(48360)] = ResourceDataReader.ReadPackedString(52636);
            itemCollection.AddRange(items);
            cbPosizRicevitore.Properties.MaxLength = EmbeddedData2.ReadInt32(48364);
            cbPosizRicevitore.Properties.TextEditStyle = (TextEditStyles)EmbeddedData2.ReadInt32(48368);
            cbPosizRicevitore.Size = new Size(EmbeddedData2.ReadInt32(48372), EmbeddedData2.ReadInt32(48376));
            cbPosizRicevitore.StyleController = FieldStyleController;
            cbPosizRicevitore.TabIndex = EmbeddedData2.ReadInt32(48380);
            cbPosizRicevitore.ToolTip = ResourceDataReader.ReadPackedString(52667);
            cbPosizRicevitore.SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
            //
            // lblPosizRicevitore
            //
            lblPosizRicevitore.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(48384);
            lblPosizRicevitore.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(48388);
            lblPosizRicevitore.Location = new Point(EmbeddedData2.ReadInt32(48392), EmbeddedData2.ReadInt32(48396));
            lblPosizRicevitore.Name = ResourceDataReader.ReadPackedString(52708);
            lblPosizRicevitore.Size = new Size(EmbeddedData2.ReadInt32(48400), EmbeddedData2.ReadInt32(48404));
            lblPosizRicevitore.StyleController = LabelStyleController2;
            lblPosizRicevitore.TabIndex = EmbeddedData2.ReadInt32(48408);
            lblPosizRicevitore.Text = ResourceDataReader.ReadPackedString(51292);
            //
            // gridPanel
            //
            gridPanel.Appearance.BackColor = Color.Transparent;
            gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(48412) != 0;
            gridPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(48416);
            gridPanel.Controls.Add(mEditLogic);
            gridPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(48420);
            gridPanel.Location = new Point(EmbeddedData2.ReadInt32(48424), EmbeddedData2.ReadInt32(48428));
            gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
            gridPanel.Size = new Size(EmbeddedData2.ReadInt32(48432), EmbeddedData2.ReadInt32(48436));
            gridPanel.TabIndex = EmbeddedData2.ReadInt32(48440);
            //
            // mEditLogic
            //
            mEditLogic.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(48444);
            mEditLogic.Appearance.BackColor = Color.White;
            mEditLogic.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48448));
            mEditLogic.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(48452) != 0;
            mEditLogic.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(48456) != 0;
            mEditLogic.AutoScroll = EmbeddedData2.ReadInt32(48460) != 0;
            mEditLogic.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(48464);
            mEditLogic.Location = new Point(EmbeddedData2.ReadInt32(48468), EmbeddedData2.ReadInt32(48472));
            mEditLogic.Name = ResourceDataReader.ReadPackedString(44450);
            mEditLogic.Size = new Size(EmbeddedData2.ReadInt32(48476), EmbeddedData2.ReadInt32(48480));
            mEditLogic.TabIndex = EmbeddedData2.ReadInt32(48484);
            //
            // OpticalReceiverPage2
            //
            Appearance.BackColor = Color.White;
            Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(48488));
            Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(48492) != 0;
            Appearance.Options.UseFont = EmbeddedData2.ReadInt32(48496) != 0;
            AutoScaleDimensions = new SizeF(EmbeddedData2.ReadSingle(48500), EmbeddedData2.ReadSingle(48504));
            AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(48508);
            Controls.Add(PageContainer);
            Name = ResourceDataReader.ReadPackedString(52753);
            Size = new Size(EmbeddedData2.ReadInt32(48512), EmbeddedData2.ReadInt32(48516));
            ((ISupportInitialize)FieldStyleController).EndInit();
            ((ISupportInitialize)LabelStyleController2).EndInit();
            ((ISupportInitialize)FontStyleController).EndInit();
            ((ISupportInitialize)ItemStyleController).EndInit();
            ((ISupportInitialize)PageContainer).EndInit();
            PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(48520) != 0);
            ((ISupportInitialize)titlePanel).EndInit();
            titlePanel.ResumeLayout(EmbeddedData2.ReadInt32(48524) != 0);
            ((ISupportInitialize)cbPosizRicevitore.Properties).EndInit();
            ((ISupportInitialize)gridPanel).EndInit();
            gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(48528) != 0);
            ResumeLayout(EmbeddedData2.ReadInt32(48532) != 0);
        }
    };
}

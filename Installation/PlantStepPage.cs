/*
 * Hosts a wizard step that stacks twelve child pages in one container and drives them all from a
 * shared QuoteDocument. BindWizard must run first. It stores the document, initialises its plant
 * wizard, writes the plant to configNode as XML, hands the document to every child page and builds
 * the page list. OnPageShow runs a FiberSatPlanner over the document and recalculates it, and
 * OnPageHide reads the plant back from configNode. Each page entry pairs a child control with the
 * method that reloads it, and the list is rebuilt whenever the optical receiver page raises
 * Changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

namespace Installation
{
    public class PlantStepPage : WizardPageBase2
    {
        protected int PageIndex;
        /// <summary>
        /// Set only by BindWizard. OnPageShow and OnPageHide dereference it without a check, so
        /// they need a bound document first.
        /// </summary>
        protected QuoteDocument Wizard;
        /// <summary>
        /// A single node created in the constructor and reused for the page's whole lifetime.
        /// BindWizard fills it with the plant's XML and OnPageHide reads it back.
        /// </summary>
        private XmlNode configNode;
        private IContainer components;
        private OpticalReceiverPage opticalReceiverPage;
        private SatCableLengthPage satCableLengthPage;
        private CableSelectionPage cableSelectionPage;
        private AntennaEditorControl antennaEditorControl;
        private SplitterSettingsPanel splitterSettingsPanel;
        private OpticalTransceiverPage opticalTransceiverPage;
        private SatelliteSetupPage2 satelliteSetupPage;
        private SocketSelectionPage socketSelectionPage;
        private DividerSetupControl dividerSetupControl;
        private MultiswitchSatSettingsPage multiswitchSatSettingsPage;
        private CentralinoFibraPage centralinoFibraPage;
        private FiberBretelleEditor fiberBretelleEditor;

        public PlantStepPage()
        {
            InitializeComponent();
            // Replaces the logo that InitializeComponent loads from resources, so this line must
            // come after that call.
            this.LogoBox.Image = (Image)VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.LogoImage, ResourceDataReader.ReadPackedString(3966));
            // Edits on the receiver page can change which entries apply, so they trigger a rebuild
            // of the entry array.
            this.opticalReceiverPage.Changed += new EventHandler<ChangedEventArgs>(opticalReceiverPage_Changed);
            // The registration order here differs from both the container's add order and the slot
            // order of the entry array.
            PageControls.Add(opticalReceiverPage);
            PageControls.Add(satelliteSetupPage);
            PageControls.Add(satCableLengthPage);
            PageControls.Add(fiberBretelleEditor);
            PageControls.Add(cableSelectionPage);
            PageControls.Add(opticalTransceiverPage);
            PageControls.Add(splitterSettingsPanel);
            PageControls.Add(multiswitchSatSettingsPage);
            PageControls.Add(dividerSetupControl);
            PageControls.Add(socketSelectionPage);
            PageControls.Add(antennaEditorControl);
            PageControls.Add(centralinoFibraPage);
            // This document exists only to own the new node; the node's type and name come from
            // stored data.
            XmlDocument doc = new XmlDocument();
            configNode = doc.CreateNode((XmlNodeType)EmbeddedData2.ReadInt32(52360), ResourceDataReader.ReadPackedString(226), "");
        }

        public void BindWizard(object data)
        {
            // Any other kind of argument is ignored, and the previous binding, if any, stays in
            // place.
            if (data is QuoteDocument)
            {
                Wizard = data as QuoteDocument;
                // The wizard is initialised before WriteXml, so the XML captures the plant in its
                // initialised state.
                Wizard.Impianto.ImpiantoWizard.InitializeWizard();
                Wizard.Impianto.WriteXml(configNode);
                opticalReceiverPage.BindData(Wizard);
                satelliteSetupPage.SetContext(Wizard);
                satCableLengthPage.SetWizardData(Wizard.Impianto);
                fiberBretelleEditor.SetContext(Wizard);
                cableSelectionPage.SetData(Wizard);
                opticalTransceiverPage.SetData(Wizard);
                splitterSettingsPanel.SetContext(Wizard);
                multiswitchSatSettingsPage.SetData(Wizard);
                dividerSetupControl.SetDocument(Wizard);
                socketSelectionPage.SetContext(Wizard);
                antennaEditorControl.SetData(Wizard);
                centralinoFibraPage.SetData(Wizard);
                // Entries are built only after every child page has received the document, and
                // then the base page refreshes.
                OnLoadItems();
                base.RefreshPage();
            }
        }

        public override void OnPageShow()
        {
            // A new planner is created on every show. Apply runs before Recalculate so that the
            // totals and columns reflect the planned installation.
            FiberSatPlanner planner = new FiberSatPlanner(Wizard);
            planner.PlanInstallation();
            planner.Apply();
            Wizard.Impianto.Recalculate();
            Wizard.Impianto.ImpiantoWizard.RefreshColumns();
        }

        public override void OnPageHide()
        {
            // Nothing writes configNode after BindWizard, so each hide reads back the XML captured
            // at bind time.
            Wizard.Impianto.ReadXml(configNode, Wizard);
            Wizard.Impianto.RefreshState();
        }

        public override void OnLoadItems()
        {
            // Creates a fresh list on every load, which drops any groups from an earlier load.
            PageGroups = new List<PageEntry[]>();
            BuildPageEntries();
        }

        private void BuildPageEntries()
        {
            // When called from the Changed handler, this relies on OnLoadItems having already
            // created PageGroups. Clearing keeps exactly one group.
            PageGroups.Clear();
            // The start slot, the array length and each step come from stored data, so the call
            // order below does not fix the slot order. For example, if the start were 0 and every
            // step were 1, the transceiver entry would fill slot 0 and the centralino entry slot
            // 11. A slot that is skipped stays null, and an index that reaches the length throws
            // IndexOutOfRangeException.
            int index = EmbeddedData2.ReadInt32(51696);
            PageEntry[] entries = new PageEntry[EmbeddedData2.ReadInt32(51700)];
            entries[index] = CreateOpticalTransceiverEntry();
            index += EmbeddedData2.ReadInt32(51704);
            entries[index] = CreateDividerSetupEntry();
            index += EmbeddedData2.ReadInt32(51708);
            entries[index] = CreateOpticalReceiverEntry();
            index += EmbeddedData2.ReadInt32(51712);
            entries[index] = CreateSatCableLengthEntry();
            index += EmbeddedData2.ReadInt32(51716);
            entries[index] = CreateFiberBretelleEntry();
            index += EmbeddedData2.ReadInt32(51720);
            entries[index] = CreateCableSelectionEntry();
            index += EmbeddedData2.ReadInt32(51724);
            entries[index] = CreateSatelliteSetupEntry();
            index += EmbeddedData2.ReadInt32(51728);
            entries[index] = CreateSplitterSettingsEntry();
            index += EmbeddedData2.ReadInt32(51732);
            entries[index] = CreateMultiswitchEntry();
            index += EmbeddedData2.ReadInt32(51736);
            entries[index] = CreateSocketSelectionEntry();
            index += EmbeddedData2.ReadInt32(51740);
            entries[index] = CreateAntennaEditorEntry();
            index += EmbeddedData2.ReadInt32(51744);
            entries[index] = CreateCentralinoFibraEntry();
            PageGroups.Add(entries);
            // CurrentEntries and the only group share the same array instance.
            CurrentEntries = entries;
        }

        /// <summary>
        /// Each Create method pairs one child control with a ControlBinding to the method that
        /// reloads that control's view.
        /// </summary>
        private PageEntry CreateCentralinoFibraEntry()
        {
            return new PageEntry() { Ctrl = centralinoFibraPage, Refresh = new ControlBinding(centralinoFibraPage.OnActivate) };
        }

        private PageEntry CreateOpticalReceiverEntry()
        {
            return new PageEntry() { Ctrl = opticalReceiverPage, Refresh = new ControlBinding(opticalReceiverPage.RefreshCombos) };
        }

        private PageEntry CreateSatelliteSetupEntry()
        {
            return new PageEntry() { Ctrl = satelliteSetupPage, Refresh = new ControlBinding(satelliteSetupPage.InitializePage) };
        }

        private PageEntry CreateSatCableLengthEntry()
        {
            return new PageEntry() { Ctrl = satCableLengthPage, Refresh = new ControlBinding(satCableLengthPage.LoadPageValues) };
        }

        private PageEntry CreateCableSelectionEntry()
        {
            return new PageEntry() { Ctrl = cableSelectionPage, Refresh = new ControlBinding(cableSelectionPage.RefreshCableSelectors) };
        }

        private PageEntry CreateFiberBretelleEntry()
        {
            return new PageEntry() { Ctrl = fiberBretelleEditor, Refresh = new ControlBinding(fiberBretelleEditor.RefreshBindings) };
        }

        private PageEntry CreateOpticalTransceiverEntry()
        {
            return new PageEntry() { Ctrl = opticalTransceiverPage, Refresh = new ControlBinding(opticalTransceiverPage.LoadPage) };
        }

        private PageEntry CreateSplitterSettingsEntry()
        {
            return new PageEntry() { Ctrl = splitterSettingsPanel, Refresh = new ControlBinding(splitterSettingsPanel.RefreshView) };
        }

        private PageEntry CreateMultiswitchEntry()
        {
            return new PageEntry() { Ctrl = multiswitchSatSettingsPage, Refresh = new ControlBinding(multiswitchSatSettingsPage.LoadSelections) };
        }

        private PageEntry CreateDividerSetupEntry()
        {
            return new PageEntry() { Ctrl = dividerSetupControl, Refresh = new ControlBinding(dividerSetupControl.RefreshDividers) };
        }

        private PageEntry CreateSocketSelectionEntry()
        {
            return new PageEntry() { Ctrl = socketSelectionPage, Refresh = new ControlBinding(socketSelectionPage.LoadSockets) };
        }

        private PageEntry CreateAntennaEditorEntry()
        {
            return new PageEntry() { Ctrl = antennaEditorControl, Refresh = new ControlBinding(antennaEditorControl.LoadData) };
        }

        private void opticalReceiverPage_Changed(object sender, ChangedEventArgs e)
        {
            BuildPageEntries();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose and not from a
            // finalizer, and the base class always runs afterwards.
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
        /// Designer-style layout. Every size, flag, enum and name is read from stored data, and all
        /// twelve child pages are added to PageContainer while layout is suspended.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PlantStepPage));
            this.opticalReceiverPage = new OpticalReceiverPage();
            this.satCableLengthPage = new SatCableLengthPage();
            this.cableSelectionPage = new CableSelectionPage();
            this.antennaEditorControl = new AntennaEditorControl();
            this.satelliteSetupPage = new SatelliteSetupPage2();
            this.opticalTransceiverPage = new OpticalTransceiverPage();
            this.splitterSettingsPanel = new SplitterSettingsPanel();
            this.dividerSetupControl = new DividerSetupControl();
            this.socketSelectionPage = new SocketSelectionPage();
            this.multiswitchSatSettingsPage = new MultiswitchSatSettingsPage();
            this.centralinoFibraPage = new CentralinoFibraPage();
            this.fiberBretelleEditor = new FiberBretelleEditor();
            ((ISupportInitialize)this.LogoBox).BeginInit();
            ((ISupportInitialize)this.PageContainer).BeginInit();
            this.PageContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.Appearance.BackColor = Color.Transparent;
            this.HeaderLabel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51752) != 0;
            this.HeaderLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(51756) != 0;
            this.HeaderLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(51760);
            this.HeaderLabel.Size = new Size(EmbeddedData2.ReadInt32(51764), EmbeddedData2.ReadInt32(51768));
            // 
            // LogoBox
            // 
            this.LogoBox.Image = (Image)resources.GetObject(ResourceDataReader.ReadPackedString(53264));
            // 
            // PageContainer
            // 
            this.PageContainer.Controls.Add(this.fiberBretelleEditor);
            this.PageContainer.Controls.Add(this.centralinoFibraPage);
            this.PageContainer.Controls.Add(this.opticalReceiverPage);
            this.PageContainer.Controls.Add(this.satelliteSetupPage);
            this.PageContainer.Controls.Add(this.satCableLengthPage);
            this.PageContainer.Controls.Add(this.cableSelectionPage);
            this.PageContainer.Controls.Add(this.opticalTransceiverPage);
            this.PageContainer.Controls.Add(this.splitterSettingsPanel);
            this.PageContainer.Controls.Add(this.multiswitchSatSettingsPage);
            this.PageContainer.Controls.Add(this.dividerSetupControl);
            this.PageContainer.Controls.Add(this.socketSelectionPage);
            this.PageContainer.Controls.Add(this.antennaEditorControl);
            this.PageContainer.Size = new Size(EmbeddedData2.ReadInt32(51772), EmbeddedData2.ReadInt32(51776));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(51780);
            // 
            // opticalReceiverPage
            // 
            this.opticalReceiverPage.Appearance.BackColor = Color.White;
            this.opticalReceiverPage.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51784));
            this.opticalReceiverPage.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51788) != 0;
            this.opticalReceiverPage.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51792) != 0;
            this.opticalReceiverPage.AutoScroll = EmbeddedData2.ReadInt32(51796) != 0;
            this.opticalReceiverPage.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(51800);
            this.opticalReceiverPage.Dock = (DockStyle)EmbeddedData2.ReadInt32(51804);
            this.opticalReceiverPage.Location = new Point(EmbeddedData2.ReadInt32(51808), EmbeddedData2.ReadInt32(51812));
            this.opticalReceiverPage.Name = ResourceDataReader.ReadPackedString(53305);
            this.opticalReceiverPage.Size = new Size(EmbeddedData2.ReadInt32(51816), EmbeddedData2.ReadInt32(51820));
            this.opticalReceiverPage.TabIndex = EmbeddedData2.ReadInt32(51824);
            // 
            // satCableLengthPage
            // 
            this.satCableLengthPage.Appearance.BackColor = Color.White;
            this.satCableLengthPage.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51828));
            this.satCableLengthPage.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51832) != 0;
            this.satCableLengthPage.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51836) != 0;
            this.satCableLengthPage.AutoScroll = EmbeddedData2.ReadInt32(51840) != 0;
            this.satCableLengthPage.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(51844);
            this.satCableLengthPage.Dock = (DockStyle)EmbeddedData2.ReadInt32(51848);
            this.satCableLengthPage.Location = new Point(EmbeddedData2.ReadInt32(51852), EmbeddedData2.ReadInt32(51856));
            this.satCableLengthPage.Name = ResourceDataReader.ReadPackedString(53330);
            this.satCableLengthPage.Size = new Size(EmbeddedData2.ReadInt32(51860), EmbeddedData2.ReadInt32(51864));
            this.satCableLengthPage.TabIndex = EmbeddedData2.ReadInt32(51868);
            // 
            // cableSelectionPage
            // 
            this.cableSelectionPage.Appearance.BackColor = Color.White;
            this.cableSelectionPage.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51872));
            this.cableSelectionPage.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51876) != 0;
            this.cableSelectionPage.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51880) != 0;
            this.cableSelectionPage.AutoScroll = EmbeddedData2.ReadInt32(51884) != 0;
            this.cableSelectionPage.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(51888);
            this.cableSelectionPage.Dock = (DockStyle)EmbeddedData2.ReadInt32(51892);
            this.cableSelectionPage.Location = new Point(EmbeddedData2.ReadInt32(51896), EmbeddedData2.ReadInt32(51900));
            this.cableSelectionPage.Name = ResourceDataReader.ReadPackedString(45958);
            this.cableSelectionPage.Size = new Size(EmbeddedData2.ReadInt32(51904), EmbeddedData2.ReadInt32(51908));
            this.cableSelectionPage.TabIndex = EmbeddedData2.ReadInt32(51912);
            // 
            // antennaEditorControl
            // 
            this.antennaEditorControl.Appearance.BackColor = Color.White;
            this.antennaEditorControl.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51916));
            this.antennaEditorControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51920) != 0;
            this.antennaEditorControl.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51924) != 0;
            this.antennaEditorControl.AutoScroll = EmbeddedData2.ReadInt32(51928) != 0;
            this.antennaEditorControl.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(51932);
            this.antennaEditorControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(51936);
            this.antennaEditorControl.Location = new Point(EmbeddedData2.ReadInt32(51940), EmbeddedData2.ReadInt32(51944));
            this.antennaEditorControl.Name = ResourceDataReader.ReadPackedString(46043);
            this.antennaEditorControl.Size = new Size(EmbeddedData2.ReadInt32(51948), EmbeddedData2.ReadInt32(51952));
            this.antennaEditorControl.TabIndex = EmbeddedData2.ReadInt32(51956);
            // 
            // satelliteSetupPage
            // 
            this.satelliteSetupPage.Appearance.BackColor = Color.White;
            this.satelliteSetupPage.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(51960));
            this.satelliteSetupPage.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(51964) != 0;
            this.satelliteSetupPage.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(51968) != 0;
            this.satelliteSetupPage.AutoScroll = EmbeddedData2.ReadInt32(51972) != 0;
            this.satelliteSetupPage.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(51976);
            this.satelliteSetupPage.Dock = (DockStyle)EmbeddedData2.ReadInt32(51980);
            this.satelliteSetupPage.Location = new Point(EmbeddedData2.ReadInt32(51984), EmbeddedData2.ReadInt32(51988));
            this.satelliteSetupPage.Name = ResourceDataReader.ReadPackedString(54237);
            this.satelliteSetupPage.Size = new Size(EmbeddedData2.ReadInt32(51992), EmbeddedData2.ReadInt32(51996));
            this.satelliteSetupPage.TabIndex = EmbeddedData2.ReadInt32(52000);
            // 
            // opticalTransceiverPage
            // 
            this.opticalTransceiverPage.Appearance.BackColor = Color.White;
            this.opticalTransceiverPage.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(52004));
            this.opticalTransceiverPage.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52008) != 0;
            this.opticalTransceiverPage.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52012) != 0;
            this.opticalTransceiverPage.AutoScroll = EmbeddedData2.ReadInt32(52016) != 0;
            this.opticalTransceiverPage.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(52020);
            this.opticalTransceiverPage.Dock = (DockStyle)EmbeddedData2.ReadInt32(52024);
            this.opticalTransceiverPage.Location = new Point(EmbeddedData2.ReadInt32(52028), EmbeddedData2.ReadInt32(52032));
            this.opticalTransceiverPage.Name = ResourceDataReader.ReadPackedString(53365);
            this.opticalTransceiverPage.Size = new Size(EmbeddedData2.ReadInt32(52036), EmbeddedData2.ReadInt32(52040));
            this.opticalTransceiverPage.TabIndex = EmbeddedData2.ReadInt32(52044);
            // 
            // splitterSettingsPanel
            // 
            this.splitterSettingsPanel.Appearance.BackColor = Color.White;
            this.splitterSettingsPanel.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(52048));
            this.splitterSettingsPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52052) != 0;
            this.splitterSettingsPanel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52056) != 0;
            this.splitterSettingsPanel.AutoScroll = EmbeddedData2.ReadInt32(52060) != 0;
            this.splitterSettingsPanel.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(52064);
            this.splitterSettingsPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(52068);
            this.splitterSettingsPanel.Location = new Point(EmbeddedData2.ReadInt32(52072), EmbeddedData2.ReadInt32(52076));
            this.splitterSettingsPanel.Name = ResourceDataReader.ReadPackedString(53392);
            this.splitterSettingsPanel.Size = new Size(EmbeddedData2.ReadInt32(52080), EmbeddedData2.ReadInt32(52084));
            this.splitterSettingsPanel.TabIndex = EmbeddedData2.ReadInt32(52088);
            // 
            // dividerSetupControl
            // 
            this.dividerSetupControl.Appearance.BackColor = Color.White;
            this.dividerSetupControl.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(52092));
            this.dividerSetupControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52096) != 0;
            this.dividerSetupControl.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52100) != 0;
            this.dividerSetupControl.AutoScroll = EmbeddedData2.ReadInt32(52104) != 0;
            this.dividerSetupControl.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(52108);
            this.dividerSetupControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(52112);
            this.dividerSetupControl.Location = new Point(EmbeddedData2.ReadInt32(52116), EmbeddedData2.ReadInt32(52120));
            this.dividerSetupControl.Name = ResourceDataReader.ReadPackedString(46103);
            this.dividerSetupControl.Size = new Size(EmbeddedData2.ReadInt32(52124), EmbeddedData2.ReadInt32(52128));
            this.dividerSetupControl.TabIndex = EmbeddedData2.ReadInt32(52132);
            // 
            // socketSelectionPage
            // 
            this.socketSelectionPage.Appearance.BackColor = Color.White;
            this.socketSelectionPage.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(52136));
            this.socketSelectionPage.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52140) != 0;
            this.socketSelectionPage.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52144) != 0;
            this.socketSelectionPage.AutoScroll = EmbeddedData2.ReadInt32(52148) != 0;
            this.socketSelectionPage.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(52152);
            this.socketSelectionPage.Dock = (DockStyle)EmbeddedData2.ReadInt32(52156);
            this.socketSelectionPage.Location = new Point(EmbeddedData2.ReadInt32(52160), EmbeddedData2.ReadInt32(52164));
            this.socketSelectionPage.Name = ResourceDataReader.ReadPackedString(50552);
            this.socketSelectionPage.Size = new Size(EmbeddedData2.ReadInt32(52168), EmbeddedData2.ReadInt32(52172));
            this.socketSelectionPage.TabIndex = EmbeddedData2.ReadInt32(52176);
            // 
            // multiswitchSatSettingsPage
            // 
            this.multiswitchSatSettingsPage.Appearance.BackColor = Color.White;
            this.multiswitchSatSettingsPage.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(52180));
            this.multiswitchSatSettingsPage.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52184) != 0;
            this.multiswitchSatSettingsPage.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52188) != 0;
            this.multiswitchSatSettingsPage.AutoScroll = EmbeddedData2.ReadInt32(52192) != 0;
            this.multiswitchSatSettingsPage.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(52196);
            this.multiswitchSatSettingsPage.Dock = (DockStyle)EmbeddedData2.ReadInt32(52200);
            this.multiswitchSatSettingsPage.Location = new Point(EmbeddedData2.ReadInt32(52204), EmbeddedData2.ReadInt32(52208));
            this.multiswitchSatSettingsPage.Name = ResourceDataReader.ReadPackedString(50347);
            this.multiswitchSatSettingsPage.Size = new Size(EmbeddedData2.ReadInt32(52212), EmbeddedData2.ReadInt32(52216));
            this.multiswitchSatSettingsPage.TabIndex = EmbeddedData2.ReadInt32(52220);
            // 
            // centralinoFibraPage
            // 
            this.centralinoFibraPage.Appearance.BackColor = Color.White;
            this.centralinoFibraPage.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(52224));
            this.centralinoFibraPage.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52228) != 0;
            this.centralinoFibraPage.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52232) != 0;
            this.centralinoFibraPage.AutoScroll = EmbeddedData2.ReadInt32(52236) != 0;
            this.centralinoFibraPage.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(52240);
            this.centralinoFibraPage.Dock = (DockStyle)EmbeddedData2.ReadInt32(52244);
            this.centralinoFibraPage.Location = new Point(EmbeddedData2.ReadInt32(52248), EmbeddedData2.ReadInt32(52252));
            this.centralinoFibraPage.Name = ResourceDataReader.ReadPackedString(53417);
            this.centralinoFibraPage.Size = new Size(EmbeddedData2.ReadInt32(52256), EmbeddedData2.ReadInt32(52260));
            this.centralinoFibraPage.TabIndex = EmbeddedData2.ReadInt32(52264);
            // 
            // fiberBretelleEditor
            // 
            this.fiberBretelleEditor.Appearance.BackColor = Color.White;
            this.fiberBretelleEditor.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(52268));
            this.fiberBretelleEditor.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52272) != 0;
            this.fiberBretelleEditor.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52276) != 0;
            this.fiberBretelleEditor.AutoScroll = EmbeddedData2.ReadInt32(52280) != 0;
            this.fiberBretelleEditor.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(52284);
            this.fiberBretelleEditor.Dock = (DockStyle)EmbeddedData2.ReadInt32(52288);
            this.fiberBretelleEditor.Location = new Point(EmbeddedData2.ReadInt32(52292), EmbeddedData2.ReadInt32(52296));
            this.fiberBretelleEditor.Name = ResourceDataReader.ReadPackedString(53446);
            this.fiberBretelleEditor.Size = new Size(EmbeddedData2.ReadInt32(52300), EmbeddedData2.ReadInt32(52304));
            this.fiberBretelleEditor.TabIndex = EmbeddedData2.ReadInt32(52308);
            // 
            // PlantStepPage
            // 
            this.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(52312), (FontStyle)EmbeddedData2.ReadInt32(52316), (GraphicsUnit)EmbeddedData2.ReadInt32(52320), (byte)EmbeddedData2.ReadInt32(52324));
            this.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52328) != 0;
            this.AutoScaleDimensions = new SizeF(EmbeddedData2.ReadSingle(52332), EmbeddedData2.ReadSingle(52336));
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(52340);
            this.Name = ResourceDataReader.ReadPackedString(54262);
            this.Size = new Size(EmbeddedData2.ReadInt32(52344), EmbeddedData2.ReadInt32(52348));
            ((ISupportInitialize)this.LogoBox).EndInit();
            ((ISupportInitialize)this.PageContainer).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(52352) != 0);
            this.ResumeLayout(EmbeddedData2.ReadInt32(52356) != 0);
        }
    }
}

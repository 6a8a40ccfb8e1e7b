/*
 * Runs a quote document's plant setup as a wizard of eleven step controls. The constructor creates
 * the controls, registers them in ShowPanels and makes a detached "Impianto" XML element.
 * SetDocument must then receive a QuoteDocument: it hands the document to every step and builds
 * the page list and the navigation. PrepareData runs a TV distribution planner and pushes the
 * result into the plant's wizard state. SaveData writes the plant into the same XML element and
 * reloads the form, and the reception step's advanced-button event rebuilds the page list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Installation
{
    public partial class PlantWizardPage : WizardPageBase2
    {

        protected int CurrentStep;
        /// <summary>
        /// Set only by SetDocument; PrepareData and SaveData use it directly, so they depend on
        /// SetDocument having received a QuoteDocument first.
        /// </summary>
        protected QuoteDocument Document;
        /// <summary>
        /// Created from a local XmlDocument and not appended to it here; ResetCGXml and SaveCGXml
        /// both get this same node, so plant XML state persists between calls.
        /// </summary>
        private System.Xml.XmlNode ConfigNode;
        public PlantWizardPage()
        {
            InitializeComponent();
            this.LogoBox.Image = (System.Drawing.Image)VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.Images, ResourceDataReader.ReadPackedString(3966));
            // Subscribing must follow InitializeComponent, because the step controls only exist
            // after it runs.
            ReceptionStep2.Impianto_AvancedButton += new EventHandler<ChangedEventArgs>(ReceptionStep2_Impianto_AvancedButton);
            // ShowPanels puts SatelliteStep and TvStep before SummaryStep, unlike the page order
            // built in BuildPages.
            ShowPanels.Add(ReceptionStep2);
            ShowPanels.Add(ChannelStep);
            ShowPanels.Add(BretelleStep);
            ShowPanels.Add(SignalStep);
            ShowPanels.Add(AntennaStep);
            ShowPanels.Add(ReceiverStep);
            ShowPanels.Add(CableStep);
            ShowPanels.Add(SatelliteStep);
            ShowPanels.Add(TvStep);
            ShowPanels.Add(SummaryStep);
            ShowPanels.Add(ConfigStep);
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            ConfigNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "Impianto", "");
        }

        public void SetDocument(object Obj)
        {
            // Any other argument is ignored without error, leaving Document unchanged and no pages
            // built.
            if (Obj is QuoteDocument)
            {
                Document = Obj as QuoteDocument;
                // The distribution type, wizard state and XML are reset before any step receives
                // the document, so every step loads from that reset state.
                Document.Impianto.TipoDistribuzione = Plant.DistributionType.Cliente;
                Document.Impianto.ImpiantoWizard.InitializeClass();
                Document.Impianto.ResetCGXml(ConfigNode);
                ReceptionStep2.LoadData(Document);
                ChannelStep.BindWizard(Document.Impianto);
                BretelleStep.SetContext(Document);
                SignalStep.SetData(Document);
                AntennaStep.SetData(Document);
                ReceiverStep.SetContext(Document);
                CableStep.SetDocument(Document);
                SatelliteStep.SetContext(Document);
                TvStep.SetData(Document);
                SummaryStep.SetData(Document);
                ConfigStep.SetData(Document);
                // Pages are built only after every step has the document, and base navigation is
                // then set up over CurrentPages.
                InitializePages();
                base.InitializeNavigation();
            }
        }

        public override void PrepareData()
        {
            // The plan is applied before UpdateDistribution and DriverToWizard run, so those two
            // calls work on the planned result.
            TvDistributionPlanner planner = new TvDistributionPlanner(Document);
            planner.PlanTvDistribution();
            planner.ApplyPlan();
            Document.Impianto.UpdateDistribution();
            Document.Impianto.ImpiantoWizard.DriverToWizard();
        }

        public override void SaveData()
        {
            // The XML is written into ConfigNode first, and then the form is reloaded from the
            // wizard.
            Document.Impianto.SaveCGXml(ConfigNode, Document);
            Document.Impianto.ReloadFormFromImpiantoWizard();
        }

        public override void InitializePages()
        {
            // BuildPages clears this list again, so afterwards it holds exactly one group.
            PageGroups = new List<PageEntry[]>();
            BuildPages();
        }

        private void BuildPages()
        {
            // Without Clear, each rebuild from the advanced button would append another group.
            PageGroups.Clear();
            int index = 0;
            // The size 11 matches the eleven Create calls below; adding a step without enlarging
            // the array makes index++ overrun with IndexOutOfRangeException.
            PageEntry[] pages = new PageEntry[11];
            pages[index++] = CreateReceptionEntry();
            pages[index++] = CreateChannelEntry();
            pages[index++] = CreateBretelleEntry();
            pages[index++] = CreateSignalEntry();
            pages[index++] = CreateAntennaEntry();
            pages[index++] = CreateReceiverEntry();
            pages[index++] = CreateCableEntry();
            // SummaryStep takes index 7, ahead of SatelliteStep and TvStep.
            pages[index++] = CreateSummaryEntry();
            pages[index++] = CreateSatelliteEntry();
            pages[index++] = CreateTvEntry();
            pages[index++] = CreateConfigEntry();
            PageGroups.Add(pages);
            // CurrentPages and PageGroups share the same array instance.
            CurrentPages = pages;
            // Every rebuild, including the one from the advanced button, resets the selection to
            // this stored index.
            SelectedPageIndex = EmbeddedData2.ReadInt32(49328);
        }

        /// <summary>
        /// Like each Create method here, this pairs a step control with a ControlBinding on one of
        /// its methods as the page's Refresh callback.
        /// </summary>
        private PageEntry CreateConfigEntry()
        {
            return new PageEntry() { Ctrl = ConfigStep, Refresh = new ControlBinding(ConfigStep.OnActivate) };
        }

        private PageEntry CreateReceptionEntry()
        {
            return new PageEntry() { Ctrl = ReceptionStep2, Refresh = new ControlBinding(ReceptionStep2.RefreshView) };
        }

        private PageEntry CreateChannelEntry()
        {
            return new PageEntry() { Ctrl = ChannelStep, Refresh = new ControlBinding(ChannelStep.LoadValues) };
        }

        private PageEntry CreateSignalEntry()
        {
            return new PageEntry() { Ctrl = SignalStep, Refresh = new ControlBinding(SignalStep.RefreshCableSelectors) };
        }

        private PageEntry CreateBretelleEntry()
        {
            return new PageEntry() { Ctrl = BretelleStep, Refresh = new ControlBinding(BretelleStep.RefreshBindings) };
        }

        private PageEntry CreateAntennaEntry()
        {
            return new PageEntry() { Ctrl = AntennaStep, Refresh = new ControlBinding(AntennaStep.RefreshData) };
        }

        private PageEntry CreateReceiverEntry()
        {
            return new PageEntry() { Ctrl = ReceiverStep, Refresh = new ControlBinding(ReceiverStep.RefreshView) };
        }

        private PageEntry CreateCableEntry()
        {
            return new PageEntry() { Ctrl = CableStep, Refresh = new ControlBinding(CableStep.RefreshDividers) };
        }

        private PageEntry CreateSummaryEntry()
        {
            return new PageEntry() { Ctrl = SummaryStep, Refresh = new ControlBinding(SummaryStep.RefreshControls) };
        }

        private PageEntry CreateSatelliteEntry()
        {
            return new PageEntry() { Ctrl = SatelliteStep, Refresh = new ControlBinding(SatelliteStep.LoadSockets) };
        }

        private PageEntry CreateTvEntry()
        {
            return new PageEntry() { Ctrl = TvStep, Refresh = new ControlBinding(TvStep.LoadData) };
        }

        private void ReceptionStep2_Impianto_AvancedButton(object sender, ChangedEventArgs e)
        {
            // Rebuilds the page list from scratch rather than editing it in place.
            BuildPages();
        }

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

        /// <summary>
        /// Creates the eleven step controls, adds them to PageContainer, docks each to fill it with
        /// a white background and Tahoma 9.75, and reads most sizes and tab indexes from stored
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlantWizardPage));
            this.SummaryStep = new SplitterSelectionPage();
            this.ReceptionStep2 = new OpticalReceiverPage2();
            this.ChannelStep = new FibreTvCableLengthPage();
            this.SignalStep = new CableSelectionPage();
            this.AntennaStep = new OpticalTransceiverPage();
            this.ReceiverStep = new SplitterSettingsPanel();
            this.CableStep = new DividerSetupControl();
            this.SatelliteStep = new SocketSelectionPage();
            this.TvStep = new AntennaEditorControl();
            this.ConfigStep = new CentralinoFibraPage();
            this.BretelleStep = new FiberBretelleEditor();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.HeaderLabel.Appearance.Options.UseBackColor = true;
            this.HeaderLabel.Appearance.Options.UseTextOptions = true;
            this.HeaderLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(49340);
            this.HeaderLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(49344), EmbeddedData2.ReadInt32(49348));
            // 
            // LogoBox
            // 
            this.LogoBox.Image = (System.Drawing.Image)resources.GetObject(ResourceDataReader.ReadPackedString(53264));
            // 
            // PageContainer
            // 
            this.PageContainer.Controls.Add(this.BretelleStep);
            this.PageContainer.Controls.Add(this.ConfigStep);
            this.PageContainer.Controls.Add(this.SummaryStep);
            this.PageContainer.Controls.Add(this.ReceptionStep2);
            this.PageContainer.Controls.Add(this.ChannelStep);
            this.PageContainer.Controls.Add(this.SignalStep);
            this.PageContainer.Controls.Add(this.AntennaStep);
            this.PageContainer.Controls.Add(this.ReceiverStep);
            this.PageContainer.Controls.Add(this.CableStep);
            this.PageContainer.Controls.Add(this.SatelliteStep);
            this.PageContainer.Controls.Add(this.TvStep);
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(49352), EmbeddedData2.ReadInt32(49356));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(49360);
            // 
            // SummaryStep
            // 
            this.SummaryStep.Appearance.BackColor = System.Drawing.Color.White;
            this.SummaryStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SummaryStep.Appearance.Options.UseBackColor = true;
            this.SummaryStep.Appearance.Options.UseFont = true;
            this.SummaryStep.AutoScroll = true;
            this.SummaryStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SummaryStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SummaryStep.Location = new System.Drawing.Point(0, 0);
            this.SummaryStep.Name = ResourceDataReader.ReadPackedString(45975);
            this.SummaryStep.Size = new System.Drawing.Size(964, 647);
            this.SummaryStep.TabIndex = EmbeddedData2.ReadInt32(49404);
            // 
            // ReceptionStep2
            // 
            this.ReceptionStep2.Appearance.BackColor = System.Drawing.Color.White;
            this.ReceptionStep2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ReceptionStep2.Appearance.Options.UseBackColor = true;
            this.ReceptionStep2.Appearance.Options.UseFont = true;
            this.ReceptionStep2.AutoScroll = true;
            this.ReceptionStep2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ReceptionStep2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReceptionStep2.Location = new System.Drawing.Point(0, 0);
            this.ReceptionStep2.Name = ResourceDataReader.ReadPackedString(53305);
            this.ReceptionStep2.Size = new System.Drawing.Size(964, 647);
            this.ReceptionStep2.TabIndex = EmbeddedData2.ReadInt32(49448);
            // 
            // ChannelStep
            // 
            this.ChannelStep.Appearance.BackColor = System.Drawing.Color.White;
            this.ChannelStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ChannelStep.Appearance.Options.UseBackColor = true;
            this.ChannelStep.Appearance.Options.UseFont = true;
            this.ChannelStep.AutoScroll = true;
            this.ChannelStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ChannelStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelStep.Location = new System.Drawing.Point(0, 0);
            this.ChannelStep.Name = ResourceDataReader.ReadPackedString(53330);
            this.ChannelStep.Size = new System.Drawing.Size(964, 647);
            this.ChannelStep.TabIndex = EmbeddedData2.ReadInt32(49492);
            // 
            // SignalStep
            // 
            this.SignalStep.Appearance.BackColor = System.Drawing.Color.White;
            this.SignalStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SignalStep.Appearance.Options.UseBackColor = true;
            this.SignalStep.Appearance.Options.UseFont = true;
            this.SignalStep.AutoScroll = true;
            this.SignalStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SignalStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SignalStep.Location = new System.Drawing.Point(0, 0);
            this.SignalStep.Name = ResourceDataReader.ReadPackedString(45958);
            this.SignalStep.Size = new System.Drawing.Size(964, 647);
            this.SignalStep.TabIndex = EmbeddedData2.ReadInt32(49536);
            // 
            // AntennaStep
            // 
            this.AntennaStep.Appearance.BackColor = System.Drawing.Color.White;
            this.AntennaStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.AntennaStep.Appearance.Options.UseBackColor = true;
            this.AntennaStep.Appearance.Options.UseFont = true;
            this.AntennaStep.AutoScroll = true;
            this.AntennaStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AntennaStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AntennaStep.Location = new System.Drawing.Point(0, 0);
            this.AntennaStep.Name = ResourceDataReader.ReadPackedString(53365);
            this.AntennaStep.Size = new System.Drawing.Size(964, 647);
            this.AntennaStep.TabIndex = EmbeddedData2.ReadInt32(49580);
            // 
            // ReceiverStep
            // 
            this.ReceiverStep.Appearance.BackColor = System.Drawing.Color.White;
            this.ReceiverStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ReceiverStep.Appearance.Options.UseBackColor = true;
            this.ReceiverStep.Appearance.Options.UseFont = true;
            this.ReceiverStep.AutoScroll = true;
            this.ReceiverStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ReceiverStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReceiverStep.Location = new System.Drawing.Point(0, 0);
            this.ReceiverStep.Name = ResourceDataReader.ReadPackedString(53392);
            this.ReceiverStep.Size = new System.Drawing.Size(964, 647);
            this.ReceiverStep.TabIndex = EmbeddedData2.ReadInt32(49624);
            // 
            // CableStep
            // 
            this.CableStep.Appearance.BackColor = System.Drawing.Color.White;
            this.CableStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CableStep.Appearance.Options.UseBackColor = true;
            this.CableStep.Appearance.Options.UseFont = true;
            this.CableStep.AutoScroll = true;
            this.CableStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CableStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CableStep.Location = new System.Drawing.Point(0, 0);
            this.CableStep.Name = ResourceDataReader.ReadPackedString(46103);
            this.CableStep.Size = new System.Drawing.Size(964, 647);
            this.CableStep.TabIndex = EmbeddedData2.ReadInt32(49668);
            // 
            // SatelliteStep
            // 
            this.SatelliteStep.Appearance.BackColor = System.Drawing.Color.White;
            this.SatelliteStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SatelliteStep.Appearance.Options.UseBackColor = true;
            this.SatelliteStep.Appearance.Options.UseFont = true;
            this.SatelliteStep.AutoScroll = true;
            this.SatelliteStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SatelliteStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SatelliteStep.Location = new System.Drawing.Point(0, 0);
            this.SatelliteStep.Name = ResourceDataReader.ReadPackedString(50552);
            this.SatelliteStep.Size = new System.Drawing.Size(964, 647);
            this.SatelliteStep.TabIndex = EmbeddedData2.ReadInt32(49712);
            // 
            // TvStep
            // 
            this.TvStep.Appearance.BackColor = System.Drawing.Color.White;
            this.TvStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TvStep.Appearance.Options.UseBackColor = true;
            this.TvStep.Appearance.Options.UseFont = true;
            this.TvStep.AutoScroll = true;
            this.TvStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TvStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvStep.Location = new System.Drawing.Point(0, 0);
            this.TvStep.Name = ResourceDataReader.ReadPackedString(46043);
            this.TvStep.Size = new System.Drawing.Size(964, 647);
            this.TvStep.TabIndex = EmbeddedData2.ReadInt32(49756);
            // 
            // ConfigStep
            // 
            this.ConfigStep.Appearance.BackColor = System.Drawing.Color.White;
            this.ConfigStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ConfigStep.Appearance.Options.UseBackColor = true;
            this.ConfigStep.Appearance.Options.UseFont = true;
            this.ConfigStep.AutoScroll = true;
            this.ConfigStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ConfigStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigStep.Location = new System.Drawing.Point(0, 0);
            this.ConfigStep.Name = ResourceDataReader.ReadPackedString(53417);
            this.ConfigStep.Size = new System.Drawing.Size(964, 647);
            this.ConfigStep.TabIndex = EmbeddedData2.ReadInt32(49800);
            // 
            // BretelleStep
            // 
            this.BretelleStep.Appearance.BackColor = System.Drawing.Color.White;
            this.BretelleStep.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BretelleStep.Appearance.Options.UseBackColor = true;
            this.BretelleStep.Appearance.Options.UseFont = true;
            this.BretelleStep.AutoScroll = true;
            this.BretelleStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BretelleStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BretelleStep.Location = new System.Drawing.Point(0, 0);
            this.BretelleStep.Name = ResourceDataReader.ReadPackedString(53446);
            this.BretelleStep.Size = new System.Drawing.Size(964, 647);
            this.BretelleStep.TabIndex = EmbeddedData2.ReadInt32(49844);
            // 
            // PlantWizardPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(49852), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(49856), (byte)EmbeddedData2.ReadInt32(49860));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(49876);
            this.Name = "CtrlATNew";
            this.Size = new System.Drawing.Size(964, 691);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}

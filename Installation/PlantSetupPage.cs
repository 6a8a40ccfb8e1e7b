/*
 * Hosts a wizard page that walks the user through setting up a quote's installation as a sequence
 * of step controls. LoadProject binds every step control to the QuoteDocument, opens an edit on
 * the installation wizard and snapshots the installation to XML. BuildPages then picks which steps
 * appear, and in what order, from the distribution type, the TV flag and the wideband flag.
 * Changed events from four of the steps rebuild that list, so earlier choices reshape later steps.
 * ValidatePage recomputes satellite links and closes the edit, while SavePage reloads the
 * installation from the snapshot taken at load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Installation {
    public class PlantSetupPage : WizardPageBase2 {

        protected int PageIndex;
        /// <summary>
        /// Set only by LoadProject. ValidatePage and SavePage use it without a null check, so
        /// LoadProject must first have run with a QuoteDocument.
        /// </summary>
        protected QuoteDocument project;

        /// <summary>
        /// Detached XML element that receives the installation snapshot in LoadProject and is read
        /// back by SavePage. It is created in the constructor so it exists before any load.
        /// </summary>
        private System.Xml.XmlNode savedState = null;
        private System.ComponentModel.IContainer components = null;

        private ReceiverPageControl receiverPage;
        private CableSelectionPage2 cableSelectionPage;
        private CableLengthPage cableLengthPage;
        private OutletPageControl outletPage;
        private AntennaEditorControl antennaEditor;
        private DistributionTypeControl distributionTypeControl;
        private RadialBuildingPanel radialBuildingPanel;
        private RadialCableLengthsStep radialCableLengthsStep;
        private SocketSelectionPage socketSelectionPage;
        private CentralinoSelectionPanel centralinoSelectionPanel;
        private MultiswitchStepPage multiswitchStepPage;
        private DividerSetupControl dividerSetupControl;
        private AmplifierSelectionPanel amplifierSelectionPanel;
        private ReportPageControl reportPageControl;
        private DecoderStep decoderStep;

        /// <summary>
        /// Creates the child controls and subscribes to Changed on the four steps whose choices
        /// alter the page list. It registers all fifteen step controls in StepControls, whichever
        /// of them BuildPages later activates.
        /// </summary>
        public PlantSetupPage() {

            InitializeComponent();

            LogoBox.Image = (System.Drawing.Image)VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.Images, "EditorsKey");

            distributionTypeControl.Changed += new System.EventHandler<ChangedEventArgs>(OnStepChanged);
            receiverPage.Changed += new System.EventHandler<ChangedEventArgs>(OnStepChanged);
            radialBuildingPanel.Changed += new System.EventHandler<ChangedEventArgs>(OnStepChanged);
            reportPageControl.Changed += new System.EventHandler<ChangedEventArgs>(OnStepChanged);

            StepControls.Add(distributionTypeControl);
            StepControls.Add(receiverPage);
            StepControls.Add(cableLengthPage);
            StepControls.Add(cableSelectionPage);
            StepControls.Add(outletPage);
            StepControls.Add(antennaEditor);
            StepControls.Add(centralinoSelectionPanel);
            StepControls.Add(socketSelectionPage);
            StepControls.Add(multiswitchStepPage);
            StepControls.Add(dividerSetupControl);
            StepControls.Add(amplifierSelectionPanel);
            StepControls.Add(radialBuildingPanel);
            StepControls.Add(radialCableLengthsStep);
            StepControls.Add(reportPageControl);
            StepControls.Add(decoderStep);

            // The XmlDocument only serves to create the node; savedState is not appended to it.
            var document = new System.Xml.XmlDocument();
            savedState = document.CreateNode(
                System.Xml.XmlNodeType.Element,
                "",
                "");

        }

        /// <summary>
        /// Does nothing when data is not a QuoteDocument. BeginEdit comes before the XML snapshot,
        /// and EndEdit in ValidatePage closes it. Every step control gets the project before
        /// ResetPage builds the page list, so the entries' load actions act on bound controls.
        /// RefreshNavigation runs last so navigation reflects the new ActivePages.
        /// </summary>
        public void LoadProject(object data) {

            if (data is QuoteDocument) {
                project = data as QuoteDocument;

                project.Impianto.ImpiantoWizard.BeginEdit();
                project.Impianto.WriteXml(
                                          savedState);

                distributionTypeControl.BindInstallation(project.Impianto);
                receiverPage.SetContext(project);
                cableLengthPage.SetInstallation(project.Impianto);
                cableSelectionPage.SetContext(project);
                outletPage.SetContext(project);
                decoderStep.SetContext(project);
                antennaEditor.SetData(project);
                centralinoSelectionPanel.SetContext(project);
                socketSelectionPage.SetContext(project);
                multiswitchStepPage.BindProject(project);
                dividerSetupControl.SetDocument(project);
                amplifierSelectionPanel.SetContext(project);
                radialBuildingPanel.Bind(project.Impianto);
                radialCableLengthsStep.SetDataSource(project.Impianto);
                reportPageControl.SetContext(project);

                ResetPage();

                base.RefreshNavigation();

            }
        }

        /// <summary>
        /// Order matters here. Satellite links are built from the TV flag, and the SAT amplifier
        /// node, when present, is recalculated before ApplyLinks commits them. The installation is
        /// then rebuilt, and EndEdit closes the edit opened by LoadProject.
        /// </summary>
        public override void ValidatePage() {

            var planner = new AntennaPlanner(project);
            planner.BuildSatelliteLinks(project.Impianto.IsTV == true);
            project.Impianto.ImpiantoWizard.NodeAmplificatoreSAT?.Recalculate();
            planner.ApplyLinks();
            project.Impianto.Rebuild();
            project.Impianto.ImpiantoWizard.EndEdit();
        }

        /// <summary>
        /// Reads the installation back from the snapshot captured in LoadProject, passing the
        /// project for context, then calls Update on it. This means state changed after the load is
        /// replaced by the snapshot.
        /// </summary>
        public override void SavePage() {
            project.Impianto.ReadXml(
                                     savedState,
                                     project);
            project.Impianto.Update();
        }

        /// <summary>
        /// Gives PageSets a fresh list before rebuilding, so entries from an earlier project are
        /// not kept.
        /// </summary>
        public override void ResetPage() {

            PageSets = new List<PageEntry[]>();
            BuildPages();
        }

        /// <summary>
        /// Clears PageSets, then builds one ordered PageEntry array only when a project with an
        /// installation is loaded. It adds that array as the single set and makes it ActivePages.
        /// With no project or installation the sets stay empty and ActivePages is not touched.
        /// </summary>
        private void BuildPages() {

            PageSets.Clear();

            if( project != null ) {
                if( project.Impianto != null ) {

                    int index = 0;
                    // The array length starts at 12 and is bumped to 13, then gets one more for TV
                    // and one less for wideband. TV and not wideband gives 14, TV and wideband
                    // gives 13, neither flag gives 13, and wideband alone gives 12.
                    int count = 12;
                    bool isTv = project.Impianto.IsTV == true;
                    count++;
                    if( isTv ) {
                        count++;
                    }
                    if( project.Impianto.IsWideband ) {
                        count--;
                    }

                    var pages = new PageEntry[count];
                    pages[index++] = CreateDistributionTypeEntry();

                    // After the distribution step, Centralized adds receiver then cable length,
                    // and Radial adds the report step then cable length. Any other type, Cascade
                    // included, adds neither here.
                    switch( project.Impianto.TipoDistribuzione ) {
                        case Plant.DistributionType.Centralized:
                            pages[index++] = CreateReceiverEntry();
                            pages[index++] = CreateCableLengthEntry();
                            break;

                        case Plant.DistributionType.Radial:
                            pages[index++] = CreateReportEntry();
                            pages[index++] = CreateCableLengthEntry();
                            break;
                    }

                    pages[index++] = CreateCableSelectionEntry();

                    // Cascade gets the decoder step in the slot where every other distribution
                    // type gets the outlet step.
                    if( project.Impianto.TipoDistribuzione ==
                        Plant.DistributionType.Cascade ) {
                        pages[index++] = CreateDecoderEntry();
                    }
                    else {
                        pages[index++] = CreateOutletEntry();
                    }
                    pages[index++] = CreateDividerEntry();
                    pages[index++] = CreateSocketEntry();
                    pages[index++] = CreateMultiswitchEntry();

                    // Wideband installations skip the amplifier step, matching the decrement of
                    // count above.
                    if( !project.Impianto.IsWideband ) {
                        pages[index++] = CreateAmplifierEntry();
                    }

                    // TV adds two closing steps, antenna editor then centralino, matching the
                    // increment of count above.
                    if( isTv ) {
                        pages[index++] = CreateAntennaEditorEntry();
                        pages[index++] = CreateCentralinoEntry();
                    }

                    PageSets.Add(pages);

                    // ActivePages refers to the same array that was just stored in PageSets.
                    ActivePages = pages;
                }
            }
        }

        /// <summary>
        /// Each factory below pairs one step control with the method stored as its LoadAction. They
        /// differ only in the control and the method bound.
        /// </summary>
        private PageEntry CreateDistributionTypeEntry() {
            return new PageEntry {
                Ctrl = distributionTypeControl,
                LoadAction =
                new ControlBinding(distributionTypeControl.InitializeStep)
            };
        }
        private PageEntry CreateMultiswitchEntry() {
            return new PageEntry {
                Ctrl = multiswitchStepPage,
                LoadAction =
                        new ControlBinding(multiswitchStepPage.LoadSettings)
            };
        }
        private PageEntry CreateReceiverEntry() {
            return new PageEntry {
                Ctrl = receiverPage,
                LoadAction =
                        new ControlBinding(receiverPage.Reload)
            };
        }
        private PageEntry CreateReportEntry() {
            return new PageEntry {
                Ctrl = reportPageControl,
                LoadAction =
                        new ControlBinding(reportPageControl.Reload)
            };
        }
        private PageEntry CreateCableLengthEntry() {
            return new PageEntry {
                Ctrl = cableLengthPage,
                LoadAction =
                        new ControlBinding(cableLengthPage.LoadValues)
            };
        }
        private PageEntry CreateCableSelectionEntry() {
            return new PageEntry {
                Ctrl = cableSelectionPage,
                LoadAction =
                        new ControlBinding(cableSelectionPage.RefreshCables)
            };
        }
        private PageEntry CreateOutletEntry() {
            return new PageEntry {
                Ctrl = outletPage,
                LoadAction =
                        new ControlBinding(outletPage.Reload)
            };
        }
        private PageEntry CreateDecoderEntry() {
            return new PageEntry {
                Ctrl = decoderStep,
                LoadAction =
                        new ControlBinding(decoderStep.Reload)
            };
        }
        private PageEntry CreateSocketEntry() {
            return new PageEntry {
                Ctrl = socketSelectionPage,
                LoadAction =
                        new ControlBinding(socketSelectionPage.LoadSockets)
            };
        }
        private PageEntry CreateAntennaEditorEntry() {
            return new PageEntry {
                Ctrl = antennaEditor,
                LoadAction =
                        new ControlBinding(antennaEditor.LoadData)
            };
        }
        private PageEntry CreateCentralinoEntry() {
            return new PageEntry {
                Ctrl = centralinoSelectionPanel,
                LoadAction =
                        new ControlBinding(centralinoSelectionPanel.Reload)
            };
        }
        private PageEntry CreateRadialBuildingEntry() {
            return new PageEntry {
                Ctrl = radialBuildingPanel,
                LoadAction =
                        new ControlBinding(radialBuildingPanel.PushData)
            };
        }
        private PageEntry CreateRadialCableLengthsEntry() {
            return new PageEntry {
                Ctrl = radialCableLengthsStep,
                LoadAction =
                        new ControlBinding(radialCableLengthsStep.OnLoadStep)
            };
        }
        private PageEntry CreateDividerEntry() {
            return new PageEntry {
                Ctrl = dividerSetupControl,
                LoadAction =
                        new ControlBinding(dividerSetupControl.RefreshDividers)
            };
        }
        private PageEntry CreateAmplifierEntry() {
            return new PageEntry {
                Ctrl = amplifierSelectionPanel,
                LoadAction =
                        new ControlBinding(amplifierSelectionPanel.Reload)
            };
        }

        /// <summary>
        /// Raised by the distribution type, receiver, radial building and report steps. Rebuilding
        /// here lets a change, such as a new distribution type, add or remove later steps at once.
        /// </summary>
        private void OnStepChanged(object sender, ChangedEventArgs e) {
            BuildPages();
        }

        /// <summary>
        /// When disposing explicitly, releases the designer component container before the base
        /// class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the fifteen step controls and adds them all to PageContainer. Each is docked to
        /// fill at 683 by 296, so they are stacked at the same size, and the page itself is 683 by
        /// 318. The BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout at
        /// the end.
        /// </summary>
        private void InitializeComponent() {

            this.distributionTypeControl = new DistributionTypeControl();
            this.receiverPage = new ReceiverPageControl();
            this.cableLengthPage = new CableLengthPage();
            this.cableSelectionPage = new CableSelectionPage2();
            this.multiswitchStepPage = new MultiswitchStepPage();
            this.outletPage = new OutletPageControl();
            this.dividerSetupControl = new DividerSetupControl();
            this.antennaEditor = new AntennaEditorControl();
            this.centralinoSelectionPanel = new CentralinoSelectionPanel();
            this.amplifierSelectionPanel = new AmplifierSelectionPanel();
            this.socketSelectionPage = new SocketSelectionPage();
            this.radialBuildingPanel = new RadialBuildingPanel();
            this.radialCableLengthsStep = new RadialCableLengthsStep();
            this.reportPageControl = new ReportPageControl();
            this.decoderStep = new DecoderStep();
            ((System.ComponentModel.ISupportInitialize)LogoBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.PageContainer).BeginInit();
            this.PageContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            ((DevExpress.Utils.AppearanceObject)this.HeaderLabel.Appearance).BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.Utils.AppearanceOptions)this.HeaderLabel.Appearance.Options).UseBackColor = true;
            ((DevExpress.Utils.AppearanceOptions)this.HeaderLabel.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.HeaderLabel.Appearance).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.HeaderLabel.Size = new System.Drawing.Size(683, 22);
            // 
            // LogoBox
            // 
            this.LogoBox.Image = (System.Drawing.Image)VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.Images, "EditorsKey");
            // 
            // PageContainer
            // 
            this.PageContainer.Controls.Add(this.distributionTypeControl);
            this.PageContainer.Controls.Add(this.receiverPage);
            this.PageContainer.Controls.Add(this.cableLengthPage);
            this.PageContainer.Controls.Add(this.cableSelectionPage);
            this.PageContainer.Controls.Add(this.multiswitchStepPage);
            this.PageContainer.Controls.Add(this.outletPage);
            this.PageContainer.Controls.Add(this.dividerSetupControl);
            this.PageContainer.Controls.Add(this.antennaEditor);
            this.PageContainer.Controls.Add(this.centralinoSelectionPanel);
            this.PageContainer.Controls.Add(this.amplifierSelectionPanel);
            this.PageContainer.Controls.Add(this.socketSelectionPage);
            this.PageContainer.Controls.Add(this.radialBuildingPanel);
            this.PageContainer.Controls.Add(this.reportPageControl);
            this.PageContainer.Controls.Add(this.decoderStep);
            this.PageContainer.Controls.Add(this.radialCableLengthsStep);
            this.PageContainer.Size = new System.Drawing.Size(683, 296);
            this.PageContainer.TabIndex = 0;
            // 
            // distributionTypeControl
            // 
            this.distributionTypeControl.Appearance.BackColor = System.Drawing.Color.White;
            this.distributionTypeControl.Appearance.Options.UseBackColor = true;
            this.distributionTypeControl.AutoScroll = true;
            this.distributionTypeControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.distributionTypeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distributionTypeControl.Location = new System.Drawing.Point(0, 0);
            this.distributionTypeControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.distributionTypeControl.Name = "cPreferenzeWebProgetto";
            this.distributionTypeControl.Size = new System.Drawing.Size(683, 296);
            this.distributionTypeControl.TabIndex = 6;
            // 
            // receiverPage
            // 
            this.receiverPage.Appearance.BackColor = System.Drawing.Color.White;
            this.receiverPage.Appearance.Options.UseBackColor = true;
            this.receiverPage.AutoScroll = true;
            this.receiverPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.receiverPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverPage.Location = new System.Drawing.Point(0, 0);
            this.receiverPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.receiverPage.Name = "cPreferenzePostazioniAmministrator";
            this.receiverPage.Size = new System.Drawing.Size(683, 296);
            this.receiverPage.TabIndex = 1;
            // 
            // cableLengthPage
            // 
            this.cableLengthPage.Appearance.BackColor = System.Drawing.Color.White;
            this.cableLengthPage.Appearance.Options.UseBackColor = true;
            this.cableLengthPage.AutoScroll = true;
            this.cableLengthPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cableLengthPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cableLengthPage.Location = new System.Drawing.Point(0, 0);
            this.cableLengthPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cableLengthPage.Name = "cPreferenzePostazioni";
            this.cableLengthPage.Size = new System.Drawing.Size(683, 296);
            this.cableLengthPage.TabIndex = 2;
            // 
            // cableSelectionPage
            // 
            this.cableSelectionPage.Appearance.BackColor = System.Drawing.Color.White;
            this.cableSelectionPage.Appearance.Options.UseBackColor = true;
            this.cableSelectionPage.AutoScroll = true;
            this.cableSelectionPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cableSelectionPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cableSelectionPage.Location = new System.Drawing.Point(0, 0);
            this.cableSelectionPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cableSelectionPage.Name = "cPreferenzePostazioneWeb";
            this.cableSelectionPage.Size = new System.Drawing.Size(683, 296);
            this.cableSelectionPage.TabIndex = 3;
            // 
            // multiswitchStepPage
            // 
            this.multiswitchStepPage.Appearance.BackColor = System.Drawing.Color.White;
            this.multiswitchStepPage.Appearance.Options.UseBackColor = true;
            this.multiswitchStepPage.AutoScroll = true;
            this.multiswitchStepPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.multiswitchStepPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiswitchStepPage.Location = new System.Drawing.Point(0, 0);
            this.multiswitchStepPage.Name = "cPreferenzeWiFi";
            this.multiswitchStepPage.Size = new System.Drawing.Size(683, 296);
            this.multiswitchStepPage.TabIndex = 8;
            // 
            // outletPage
            // 
            this.outletPage.Appearance.BackColor = System.Drawing.Color.White;
            this.outletPage.Appearance.Options.UseBackColor = true;
            this.outletPage.AutoScroll = true;
            this.outletPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.outletPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outletPage.Location = new System.Drawing.Point(0, 0);
            this.outletPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.outletPage.Name = "cPreferenzeWebModemCVCM";
            this.outletPage.Size = new System.Drawing.Size(683, 296);
            this.outletPage.TabIndex = 5;
            // 
            // dividerSetupControl
            // 
            this.dividerSetupControl.Appearance.BackColor = System.Drawing.Color.White;
            this.dividerSetupControl.Appearance.Options.UseBackColor = true;
            this.dividerSetupControl.AutoScroll = true;
            this.dividerSetupControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dividerSetupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dividerSetupControl.Location = new System.Drawing.Point(0, 0);
            this.dividerSetupControl.Name = "cPreferenzeDatabase";
            this.dividerSetupControl.Size = new System.Drawing.Size(683, 296);
            this.dividerSetupControl.TabIndex = 9;
            // 
            // antennaEditor
            // 
            this.antennaEditor.Appearance.BackColor = System.Drawing.Color.White;
            this.antennaEditor.Appearance.Options.UseBackColor = true;
            this.antennaEditor.AutoScroll = true;
            this.antennaEditor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.antennaEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.antennaEditor.Location = new System.Drawing.Point(0, 0);
            this.antennaEditor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.antennaEditor.Name = "cPreferenzeWebModemAmministrazione";
            this.antennaEditor.Size = new System.Drawing.Size(683, 296);
            this.antennaEditor.TabIndex = 4;
            // 
            // centralinoSelectionPanel
            // 
            this.centralinoSelectionPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.centralinoSelectionPanel.Appearance.Options.UseBackColor = true;
            this.centralinoSelectionPanel.AutoScroll = true;
            this.centralinoSelectionPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.centralinoSelectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centralinoSelectionPanel.Location = new System.Drawing.Point(0, 0);
            this.centralinoSelectionPanel.Name = "cPreferenzeWebPrivata";
            this.centralinoSelectionPanel.Size = new System.Drawing.Size(683, 296);
            this.centralinoSelectionPanel.TabIndex = 6;
            // 
            // amplifierSelectionPanel
            // 
            this.amplifierSelectionPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.amplifierSelectionPanel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.amplifierSelectionPanel.Appearance.Options.UseBackColor = true;
            this.amplifierSelectionPanel.Appearance.Options.UseFont = true;
            this.amplifierSelectionPanel.AutoScroll = true;
            this.amplifierSelectionPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.amplifierSelectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amplifierSelectionPanel.Location = new System.Drawing.Point(0, 0);
            this.amplifierSelectionPanel.Name = "cPreferenzeGestionale";
            this.amplifierSelectionPanel.Size = new System.Drawing.Size(683, 296);
            this.amplifierSelectionPanel.TabIndex = 10;
            // 
            // socketSelectionPage
            // 
            this.socketSelectionPage.Appearance.BackColor = System.Drawing.Color.White;
            this.socketSelectionPage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.socketSelectionPage.Appearance.Options.UseBackColor = true;
            this.socketSelectionPage.Appearance.Options.UseFont = true;
            this.socketSelectionPage.AutoScroll = true;
            this.socketSelectionPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.socketSelectionPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.socketSelectionPage.Location = new System.Drawing.Point(0, 0);
            this.socketSelectionPage.Name = "cPreferenzeTeleassistenza";
            this.socketSelectionPage.Size = new System.Drawing.Size(683, 296);
            this.socketSelectionPage.TabIndex = 11;
            // 
            // radialBuildingPanel
            // 
            this.radialBuildingPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.radialBuildingPanel.Appearance.Options.UseBackColor = true;
            this.radialBuildingPanel.AutoScroll = true;
            this.radialBuildingPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radialBuildingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radialBuildingPanel.Location = new System.Drawing.Point(0, 0);
            this.radialBuildingPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radialBuildingPanel.Name = "PreferenzeImpiantoFTTHvf";
            this.radialBuildingPanel.Size = new System.Drawing.Size(683, 296);
            this.radialBuildingPanel.TabIndex = 12;
            // 
            // radialCableLengthsStep
            // 
            this.radialCableLengthsStep.Appearance.BackColor = System.Drawing.Color.White;
            this.radialCableLengthsStep.Appearance.Options.UseBackColor = true;
            this.radialCableLengthsStep.AutoScroll = true;
            this.radialCableLengthsStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radialCableLengthsStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radialCableLengthsStep.Location = new System.Drawing.Point(0, 0);
            this.radialCableLengthsStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radialCableLengthsStep.Name = "cPreferenzeImpianti";
            this.radialCableLengthsStep.Size = new System.Drawing.Size(683, 296);
            this.radialCableLengthsStep.TabIndex = 13;
            // 
            // reportPageControl
            // 
            this.reportPageControl.Appearance.BackColor = System.Drawing.Color.White;
            this.reportPageControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.reportPageControl.Appearance.Options.UseBackColor = true;
            this.reportPageControl.Appearance.Options.UseFont = true;
            this.reportPageControl.AutoScroll = true;
            this.reportPageControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.reportPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportPageControl.Location = new System.Drawing.Point(0, 0);
            this.reportPageControl.Name = "cECoseVicinoIlFiltroPreferenzeWeb";
            this.reportPageControl.Size = new System.Drawing.Size(683, 296);
            this.reportPageControl.TabIndex = 14;
            // 
            // decoderStep
            // 
            this.decoderStep.Appearance.BackColor = System.Drawing.Color.White;
            this.decoderStep.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.decoderStep.Appearance.Options.UseBackColor = true;
            this.decoderStep.Appearance.Options.UseFont = true;
            this.decoderStep.AutoScroll = true;
            this.decoderStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.decoderStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.decoderStep.Location = new System.Drawing.Point(0, 0);
            this.decoderStep.Name = "cPreferenzeRicercaCliente";
            this.decoderStep.Size = new System.Drawing.Size(683, 296);
            this.decoderStep.TabIndex = 15;
            // 
            // PlantSetupPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "cPreferenzeProgetto";
            this.Size = new System.Drawing.Size(683, 318);
            ((System.ComponentModel.ISupportInitialize)LogoBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.PageContainer).EndInit();
            this.PageContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

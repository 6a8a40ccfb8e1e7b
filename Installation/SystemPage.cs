/*
 * Hosts a wizard page that stacks twelve step controls and, for the loaded quote document, decides
 * which of them form the active pages and in what order. LoadData binds the document to every
 * step, snapshots the plant into a detached XML element, and builds the page list. SaveData reads
 * that element back into the plant and applies its settings. Validate builds the FTTH network and
 * its results before the plant is elaborated and its simulation started. The page list follows the
 * plant's TV, TV-only, SAT and DCSS flags and is rebuilt whenever ReceptionStep2 raises Changed.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

using System.Xml;
using System.Resources;

using System.Collections.Generic;

namespace Installation
{
	/// <summary>
	/// Descrizione di riepilogo per WizardTV.
	/// </summary>
	public class SystemPage : WizardPageBase2
	{
		protected int PageIndex;
		/// <summary>
		/// Set only by LoadData; Validate, SaveData and UpdatePages dereference it without a null
		/// check, so they depend on an earlier LoadData that received a QuoteDocument.
		/// </summary>
		protected QuoteDocument CurrentDocument;
		/// <summary>
		/// Created once in the constructor; LoadData writes the plant into it and SaveData reads it
		/// back, so it carries plant data between those two calls.
		/// </summary>
		private System.Xml.XmlNode ConfigNode;

		/// <summary>
		/// InitializeComponent creates these twelve steps, which go into PageControls and
		/// PageContainer and each get the document in LoadData; UpdatePages picks which become
		/// active. Field names do not match page roles, for example AntennaStep serves the General
		/// page.
		/// </summary>
		private ReceptionStep ReceptionStep2;
        private FtthCableLengthControl ChannelStep;
        private CableSelectionPage SignalStep;
        private AntennaEditorControl TvStep;
        private SplitterSettingsPanel ReceiverStep;
        private OpticalTransceiverPage AntennaStep;
        private SocketSelectionPage SatelliteStep;
        private DividerSetupControl CableStep;
        private MultiswitchStepControl OpticalStep;
        private CentralinoFibraPage ConfigStep;
        private SplitterSelectionPage SummaryStep;
        private DecoderStep DecoderStep2;

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Runs InitializeComponent first, because the logo, the Changed subscription and
		/// PageControls registration all use controls it creates; the header image then replaces
		/// the one the designer loads from resources.
		/// </summary>
		public SystemPage()
		{
			//
			// Necessario per il supporto di Progettazione controlli Windows.NET
			//
			InitializeComponent();

            //  Immagine dell'intestazione
            //------------------------------
            this.LogoBox.Image = (System.Drawing.Image)global::Installation.VersionInfo.ImageLoader.LoadImage(global::Installation.VersionInfo.ImageLoader.HeaderImages, "1573");

            //  INSERIMENTO CONTROLLO
            //-------------------------

            //  PagOTico2
            //--------------------------
            this.ReceptionStep2.Changed += new System.EventHandler<ChangedEventArgs >(this.OnReceptionStepChanged);

            // All twelve steps are registered whether or not UpdatePages later includes them, in
            // the same order LoadData hands them the document.
            this.PageControls.Add(this.ReceptionStep2);
            this.PageControls.Add(this.ChannelStep);
            this.PageControls.Add(this.SignalStep);
            this.PageControls.Add(this.AntennaStep);
            this.PageControls.Add(this.ReceiverStep);
            this.PageControls.Add(this.OpticalStep);
            this.PageControls.Add(this.CableStep);
            this.PageControls.Add(this.SatelliteStep);
            this.PageControls.Add(this.TvStep);
            this.PageControls.Add(this.SummaryStep);
            this.PageControls.Add(this.ConfigStep);
            this.PageControls.Add(this.DecoderStep2);

            //  Estraggo il nodo xml
            //-------------------------
            //  Predispongo il nodo per la gestione degli attributi aggiuntivi
            System.Xml.XmlDocument documento = new System.Xml.XmlDocument();

            // The element is created by a throwaway XmlDocument and never appended to it; its name
            // comes from a packed resource string.
            this.ConfigNode = documento.CreateNode(
                                                            XmlNodeType.Element,
                                                            global::Installation.ResourceDataReader.ReadPackedString(226),
                                                            "");
        }

		/// <summary>
		/// Any argument that is not a QuoteDocument, null included, is ignored, leaving the
		/// previous document and page layout untouched.
		/// </summary>
		public void LoadData( object data )
		{
			if ( data is Installation.QuoteDocument )
			{
				// The wizard simulation runs before WriteXml, so the XML element captures the
				// plant as it stands after that simulation.
				CurrentDocument = data as Installation.QuoteDocument;

				//  Simulazoine esecuzione del WIZARD
				//---------------------------------------
				this.CurrentDocument.Impianto.ImpiantoWizard.SimulateWizard();

                //  Carica i dati da un nodo XML
                //--------------------------------
				this.CurrentDocument.Impianto.WriteXml( this.ConfigNode );

				//  Aggiorno i dati a video
				//----------------------------
                this.ReceptionStep2.SetData( this.CurrentDocument );
				// ChannelStep receives only the plant, while every other step gets the whole
				// document.
				this.ChannelStep.SetContext( this.CurrentDocument.Impianto );
                this.SignalStep.SetData( this.CurrentDocument );
                this.AntennaStep.SetData( this.CurrentDocument );
                this.ReceiverStep.SetContext( this.CurrentDocument );
                this.OpticalStep.SetData( this.CurrentDocument );
                this.CableStep.SetDocument( this.CurrentDocument );
                this.SatelliteStep.SetContext( this.CurrentDocument );
                this.TvStep.SetData( this.CurrentDocument );
                this.SummaryStep.SetData( this.CurrentDocument );
                this.ConfigStep.SetData( this.CurrentDocument );
                this.DecoderStep2.SetData( this.CurrentDocument );
                

                // Runs after every step has its data, since UpdatePages reads the plant flags and
                // builds entries whose refresh actions act on these steps.
                this.Initialize();

                //  Movimento la scrollbar al topp
                //---------------------------------
                this.ScrollToTop();
            }
		}

		/// <summary>
		/// A fresh FtthPlanBuilder is made for the current document on every call; it must build
		/// the network before calculating results, and only then is the plant elaborated and its
		/// simulation started.
		/// </summary>
		public override void Validate()
		{
            //  CALCOLO RISULTATI
            //------------------------------------
            global::Installation.FtthPlanBuilder builder = new global::Installation.FtthPlanBuilder( this.CurrentDocument );
            builder.BuildNetwork();
            builder.CalculateResults();

			//  Elaborazione del progetto
			//----------------------------
            this.CurrentDocument.Impianto.Elaborate();
            
            //  Passo la comunicazione al Impianto.ImpiantoWizard per farle iniziare una simulazione

            this.CurrentDocument.Impianto.ImpiantoWizard.StartSimulation();

		}

		/// <summary>
		/// Reads the element filled by LoadData back into the plant, with the document as context,
		/// then applies the settings; with no stored document this throws NullReferenceException.
		/// </summary>
		public override void SaveData()
		{
            this.CurrentDocument.Impianto.ReadXml(
                                this.ConfigNode,
                                this.CurrentDocument);

            this.CurrentDocument.Impianto.ApplySettings();
        }

        /// <summary>
        /// Replaces PageSets with a new empty list, discarding any earlier one, then builds the
        /// pages for the current plant.
        /// </summary>
        public override void Initialize()
        {
            this.PageSets = new List<PageEntry[]>();

            //  Qui applico la modifica di visualizzazione (nascondi) dei Pages
            //-----------------------------------------------------------------
            this.UpdatePages();
        }
        //  Effettua la visibilità di tutti i pagesTV in base al tipo impianto
        //--------------------------------------------------------------------
        void UpdatePages()
        {
            // Clearing keeps PageSets holding exactly one array, the current layout; it needs
            // PageSets already created by Initialize.
            this.PageSets.Clear();

            //  Calcolo PAGES Obbligatori
            //----------------------------
            int index = 0;

            // Seven pages are always present. The increments below must match the conditional
            // assignments further down, or the array keeps null slots or an assignment runs past
            // its end. Example: SAT without DCSS, TV but not TV-only gives 7 + 2 + 1 + 1 = 11.
            int len = 7;

            // Two, because IsTV brings both the Cascata and PagTv entries.
            if ( this.CurrentDocument.Impianto.IsTV )            len += 2;
            if ( this.CurrentDocument.Impianto.IsSoloTV )        len += 1;
            if ( this.CurrentDocument.Impianto.IsSAT )           len += 1;
            if ( this.CurrentDocument.Impianto.IsSAT )
            {
                // The SAT profiles page is counted only when the optical receiver is not DCSS.
                if (this.CurrentDocument.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS == false)
                    len += 1;
            }


            //--------------------------
            //  Crea lo ScriptPage[]
            //--------------------------
            global::Installation.PageEntry[] pages =
                        new global::Installation.PageEntry[len];

            // Tracing the 11-page example: General, Cavi, PagOttico2, 3 and 4, then PagOttico5 for
            // SAT, Centrale, SAT profiles, Amplificatori, Cascata and PagTv; Lnb is left out
            // because IsSoloTV is false.
            pages[index++]  = this.CreateGeneralEntry();     //  General
            pages[index++]  = this.CreateCablesEntry();     //  Cavi
            pages[index++]  = this.CreateOptical2Entry();     //  PagOtico2
            pages[index++]  = this.CreateOptical3Entry();     //  PagOttico3
            pages[index++]  = this.CreateOptical4Entry();     //  PagOttico4
            // PagOttico5 follows PagOttico4 only in SAT plants, shifting Centrale one slot later.
            if (this.CurrentDocument.Impianto.IsSAT)
                pages[index++] = this.CreateOptical5Entry();     //  PagOttico5
            pages[index++] = this.CreateCentralEntry();     //  Centrale
            if (this.CurrentDocument.Impianto.IsSAT)
            {
                if(this.CurrentDocument.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS == false)
                    pages[index++] = this.CreateSatProfilesEntry();     //  Profili Tuning
            }
            pages[index++] = this.CreateAmplifiersEntry();     //  Amplificatori
            // IsSoloTV is tested independently of IsTV, so a plant with both flags gets Lnb
            // followed by Cascata and PagTv.
            if (this.CurrentDocument.Impianto.IsSoloTV)
                pages[index++] = this.CreateLnbEntry();     //  Lnb

            if (this.CurrentDocument.Impianto.IsTV)
            {
                pages[index++] = this.CreateCascadeEntry();   //  Cascata
                pages[index++] = this.CreatePagTvEntry();   //  PagTv
            }
            //---------------------------------------------

            this.PageSets.Add(pages);
            //---------------------------------------------

            this.ActivePages = pages;
        }

        //  Finistra PAGTV
        //-------------------------
        PageEntry CreatePagTvEntry()
        {
            // Each entry pairs one step control with the method ControlBinding wraps as its
            // refresh action; PagTv is served by ConfigStep through OnActivate.
            return new PageEntry()
            {
                Ctrl  = this.ConfigStep,
                RefreshAction = new ControlBinding( this.ConfigStep.OnActivate )
            };
        }

        //  Finistra PagOttico2
        //-------------------------
        PageEntry CreateOptical2Entry()
		{
			// Changes reported by this step are the only ones that trigger UpdatePages, so the
			// rest of the layout is recomputed from what is set here.
			return new PageEntry()
			{
                Ctrl = this.ReceptionStep2,
				RefreshAction = new ControlBinding( this.ReceptionStep2.RefreshData )
			};
		}

        //  Finistra PagOttico5
        //-------------------------
        PageEntry CreateOptical5Entry()
        {
            // Present only in SAT plants.
            return new PageEntry()
            {
                Ctrl  = this.DecoderStep2,
                RefreshAction = new ControlBinding( this.DecoderStep2.RefreshData )
            };
        }

        //  Finistra PagOttico3
        //-------------------------
        PageEntry CreateOptical3Entry()
        {
            return new PageEntry()
            {
                Ctrl  = this.ChannelStep,
                RefreshAction = new ControlBinding( this.ChannelStep.LoadDistances )
            };
        }

        //  Finistra PagOttico4
        //-------------------------
        PageEntry CreateOptical4Entry()
        {
            return new PageEntry()
            {
                Ctrl  = this.SignalStep,
                RefreshAction = new ControlBinding( this.SignalStep.RefreshCableSelectors )
            };
        }

        //  Finistra GENERAL
        //-------------------
        PageEntry CreateGeneralEntry()
		{
			// The General page comes first in every layout and is backed by AntennaStep.
			return new PageEntry()
			{
                Ctrl  = this.AntennaStep,
				RefreshAction = new ControlBinding( this.AntennaStep.RefreshData )
			};
		}

        //  Finistra Centrale
        //-------------------------
        PageEntry CreateCentralEntry()
		{
			// Centrale appears in every layout, after the optical pages.
			return new PageEntry()
			{
                Ctrl  = this.ReceiverStep,
				RefreshAction = new ControlBinding( this.ReceiverStep.RefreshView )
			};
		}

        //  Finistra Profili SAT
        //-------------------------
        PageEntry CreateSatProfilesEntry()
        {
            // Present only in SAT plants whose optical receiver is not DCSS.
            return new PageEntry()
            {
                Ctrl  = this.OpticalStep,
                RefreshAction = new ControlBinding( this.OpticalStep.LoadFromProject )
            };
        }
        
        //  Finistra Cavi
        //-----------------
        PageEntry CreateCablesEntry()
		{
			// Cavi is always the second page.
			return new PageEntry()
			{
                Ctrl  = this.CableStep,
				RefreshAction = new ControlBinding( this.CableStep.RefreshDividers )
			};
		}

        //  Finistra LNB
        //-----------------
        PageEntry CreateLnbEntry()
        {
            // Present only when IsSoloTV is set.
            return new PageEntry()
            {
                Ctrl  = this.SummaryStep,
                RefreshAction = new ControlBinding( this.SummaryStep.RefreshControls )
            };
        }

        //  Finistra Amplificatori
        //-------------------------
        PageEntry CreateAmplifiersEntry()
		{
			// Amplificatori is mandatory and backed by SatelliteStep, whose refresh reloads the
			// sockets.
			return new PageEntry()
			{
                Ctrl  = this.SatelliteStep,
				RefreshAction = new ControlBinding( this.SatelliteStep.LoadSockets )
			};
		}

        //  Finistra Cascata
        //-------------------------
        PageEntry CreateCascadeEntry()
        {
            // Present only when IsTV is set, always directly before PagTv.
            return new PageEntry()
            {
                Ctrl  = this.TvStep,
                RefreshAction = new ControlBinding( this.TvStep.LoadData )
            };
        }

        //  PagOttico2
        //----------------------------------------------
		private void OnReceptionStepChanged( object sender, ChangedEventArgs e)
		{
			// Only ReceptionStep2 is subscribed to this handler, so edits on other steps never
			// change which pages are shown.
			this.UpdatePages();
        }

        #region Codice generato da Progettazione componenti
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            // Designer components are released only on explicit disposal, not from a finalizer;
            // the base class disposal runs in both cases.
            if ( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        ///// <summary>
        ///// Metodo necessario per il supporto di Progettazione. Non modificare 
        ///// il contenuto del metodo con l'editor di codice.
        ///// </summary>
        void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Installation.SystemPage));

            this.ReceptionStep2 = new Installation.ReceptionStep();
            this.ChannelStep = new Installation.FtthCableLengthControl();
            this.SignalStep = new Installation.CableSelectionPage();
            this.TvStep = new Installation.AntennaEditorControl();
            this.AntennaStep = new Installation.OpticalTransceiverPage();
            this.ReceiverStep = new Installation.SplitterSettingsPanel();
            this.CableStep = new Installation.DividerSetupControl();
            this.SatelliteStep = new Installation.SocketSelectionPage();
            this.OpticalStep = new Installation.MultiswitchStepControl();
            this.ConfigStep = new Installation.CentralinoFibraPage();
            this.SummaryStep = new Installation.SplitterSelectionPage();
            this.DecoderStep2 = new Installation.DecoderStep();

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
            this.HeaderLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.HeaderLabel.Size = new System.Drawing.Size( 544, 24 );
            // 
            // LogoBox
            // 
            this.LogoBox.Image = ((System.Drawing.Image)( resources.GetObject( "c7d2f0452b6eaf1a95aa4644f75bb8466.Image" )));
            // 
            // PageContainer
            // 
            this.PageContainer.Controls.Add( this.SummaryStep );
            this.PageContainer.Controls.Add( this.ConfigStep );
            this.PageContainer.Controls.Add( this.ReceptionStep2 );
            this.PageContainer.Controls.Add( this.DecoderStep2 );
            this.PageContainer.Controls.Add( this.ChannelStep );
            this.PageContainer.Controls.Add( this.SignalStep );
            this.PageContainer.Controls.Add( this.AntennaStep );
            this.PageContainer.Controls.Add( this.ReceiverStep );
            this.PageContainer.Controls.Add( this.OpticalStep );
            this.PageContainer.Controls.Add( this.CableStep );
            this.PageContainer.Controls.Add( this.SatelliteStep );
            this.PageContainer.Controls.Add( this.TvStep );
            this.PageContainer.Size = new System.Drawing.Size( 544, 25 );
            this.PageContainer.TabIndex = 0;
            // 
            // ReceptionStep2
            // 
            this.ReceptionStep2.Appearance.BackColor = System.Drawing.Color.White;
            this.ReceptionStep2.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.ReceptionStep2.Appearance.Options.UseBackColor = true;
            this.ReceptionStep2.Appearance.Options.UseFont = true;
            this.ReceptionStep2.AutoScroll = false;
            this.ReceptionStep2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ReceptionStep2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReceptionStep2.Location = new System.Drawing.Point( 0, 0 );
            this.ReceptionStep2.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.ReceptionStep2.Name = "ReceptionStep2";
            this.ReceptionStep2.Size = new System.Drawing.Size( 544, 40 );
            this.ReceptionStep2.TabIndex = 2;
            // 
            // ChannelStep
            // 
            this.ChannelStep.Appearance.BackColor = System.Drawing.Color.White;
            this.ChannelStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.ChannelStep.Appearance.Options.UseBackColor = true;
            this.ChannelStep.Appearance.Options.UseFont = true;
            this.ChannelStep.AutoScroll = false;
            this.ChannelStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ChannelStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChannelStep.Location = new System.Drawing.Point( 0, 0 );
            this.ChannelStep.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.ChannelStep.Name = "ChannelStep";
            this.ChannelStep.Size = new System.Drawing.Size( 544, 40 );
            this.ChannelStep.TabIndex = 0;
            // 
            // SignalStep
            // 
            this.SignalStep.Appearance.BackColor = System.Drawing.Color.White;
            this.SignalStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.SignalStep.Appearance.Options.UseBackColor = true;
            this.SignalStep.Appearance.Options.UseFont = true;
            this.SignalStep.AutoScroll = false;
            this.SignalStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SignalStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.SignalStep.Location = new System.Drawing.Point( 0, 0 );
            this.SignalStep.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.SignalStep.Name = "SignalStep";
            this.SignalStep.Size = new System.Drawing.Size( 544, 40 );
            this.SignalStep.TabIndex = 0;
            // 
            // TvStep
            // 
            this.TvStep.Appearance.BackColor = System.Drawing.Color.White;
            this.TvStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.TvStep.Appearance.Options.UseBackColor = true;
            this.TvStep.Appearance.Options.UseFont = true;
            this.TvStep.AutoScroll = false;
            this.TvStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TvStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.TvStep.Location = new System.Drawing.Point( 0, 0 );
            this.TvStep.Name = "TvStep";
            this.TvStep.Size = new System.Drawing.Size( 544, 40 );
            this.TvStep.TabIndex = 0;
            // 
            // AntennaStep
            // 
            this.AntennaStep.Appearance.BackColor = System.Drawing.Color.White;
            this.AntennaStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.AntennaStep.Appearance.Options.UseBackColor = true;
            this.AntennaStep.Appearance.Options.UseFont = true;
            this.AntennaStep.AutoScroll = false;
            this.AntennaStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.AntennaStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.AntennaStep.Location = new System.Drawing.Point( 0, 0 );
            this.AntennaStep.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.AntennaStep.Name = "AntennaStep";
            this.AntennaStep.Size = new System.Drawing.Size( 544, 40 );
            this.AntennaStep.TabIndex = 0;
            // 
            // ReceiverStep
            // 
            this.ReceiverStep.Appearance.BackColor = System.Drawing.Color.White;
            this.ReceiverStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.ReceiverStep.Appearance.Options.UseBackColor = true;
            this.ReceiverStep.Appearance.Options.UseFont = true;
            this.ReceiverStep.AutoScroll = false;
            this.ReceiverStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ReceiverStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReceiverStep.Location = new System.Drawing.Point( 0, 0 );
            this.ReceiverStep.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.ReceiverStep.Name = "ReceiverStep";
            this.ReceiverStep.Size = new System.Drawing.Size( 544, 40 );
            this.ReceiverStep.TabIndex = 0;
            // 
            // CableStep
            // 
            this.CableStep.Appearance.BackColor = System.Drawing.Color.White;
            this.CableStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.CableStep.Appearance.Options.UseBackColor = true;
            this.CableStep.Appearance.Options.UseFont = true;
            this.CableStep.AutoScroll = false;
            this.CableStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CableStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.CableStep.Location = new System.Drawing.Point( 0, 0 );
            this.CableStep.Name = "CableStep";
            this.CableStep.Size = new System.Drawing.Size( 544, 40 );
            this.CableStep.TabIndex = 0;
            // 
            // SatelliteStep
            // 
            this.SatelliteStep.Appearance.BackColor = System.Drawing.Color.White;
            this.SatelliteStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.SatelliteStep.Appearance.Options.UseBackColor = true;
            this.SatelliteStep.Appearance.Options.UseFont = true;
            this.SatelliteStep.AutoScroll = false;
            this.SatelliteStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SatelliteStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.SatelliteStep.Location = new System.Drawing.Point( 0, 0 );
            this.SatelliteStep.Name = "SatelliteStep";
            this.SatelliteStep.Size = new System.Drawing.Size( 544, 40 );
            this.SatelliteStep.TabIndex = 0;
            // 
            // OpticalStep
            // 
            this.OpticalStep.Appearance.BackColor = System.Drawing.Color.White;
            this.OpticalStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.OpticalStep.Appearance.Options.UseBackColor = true;
            this.OpticalStep.Appearance.Options.UseFont = true;
            this.OpticalStep.AutoScroll = false;
            this.OpticalStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.OpticalStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpticalStep.Location = new System.Drawing.Point( 0, 0 );
            this.OpticalStep.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.OpticalStep.Name = "OpticalStep";
            this.OpticalStep.Size = new System.Drawing.Size( 544, 40 );
            this.OpticalStep.TabIndex = 0;
            // 
            // ConfigStep
            // 
            this.ConfigStep.Appearance.BackColor = System.Drawing.Color.White;
            this.ConfigStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.ConfigStep.Appearance.Options.UseBackColor = true;
            this.ConfigStep.Appearance.Options.UseFont = true;
            this.ConfigStep.AutoScroll = false;
            this.ConfigStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ConfigStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.ConfigStep.Location = new System.Drawing.Point( 0, 0 );
            this.ConfigStep.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.ConfigStep.Name = "ConfigStep";
            this.ConfigStep.Size = new System.Drawing.Size( 544, 40 );
            this.ConfigStep.TabIndex = 0;
            // 
            // SummaryStep
            // 
            this.SummaryStep.Appearance.BackColor = System.Drawing.Color.White;
            this.SummaryStep.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.SummaryStep.Appearance.Options.UseBackColor = true;
            this.SummaryStep.Appearance.Options.UseFont = true;
            this.SummaryStep.AutoScroll = false;
            this.SummaryStep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SummaryStep.Dock = System.Windows.Forms.DockStyle.Top;
            this.SummaryStep.Location = new System.Drawing.Point( 0, 0 );
            this.SummaryStep.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
            this.SummaryStep.Name = "SummaryStep";
            this.SummaryStep.Size = new System.Drawing.Size( 544, 40 );
            this.SummaryStep.TabIndex = 0;
            // 
            // DecoderStep2
            // 
            this.DecoderStep2.Appearance.BackColor = System.Drawing.Color.White;
            this.DecoderStep2.Appearance.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold );
            this.DecoderStep2.Appearance.Options.UseBackColor = true;
            this.DecoderStep2.Appearance.Options.UseFont = true;
            this.DecoderStep2.AutoScroll = false;
            this.DecoderStep2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DecoderStep2.Dock = System.Windows.Forms.DockStyle.Top;
            this.DecoderStep2.Location = new System.Drawing.Point( 0, 0 );
            this.DecoderStep2.Name = "DecoderStep2";
            this.DecoderStep2.Size = new System.Drawing.Size( 544, 40 );
            this.DecoderStep2.TabIndex = 0;
            // 
            // SystemPage
            // 
            this.Appearance.Font = new System.Drawing.Font( "Verdana", 6.75F );
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 5F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SystemPage";
            this.Size = new System.Drawing.Size( 564, 419 );
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout( false );
            this.ResumeLayout( false );

		}

	}
    #endregion //  Codice generato da Progettazione componenti
}

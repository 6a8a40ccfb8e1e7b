/*
 * A user control that shows a read-only rich-text home page loaded from HTML, a scrollable list of
 * release panels built from an XML file, and a left menu of six labels. Each menu click is
 * forwarded to one VersionInfo.HelpActions method, and hovering a menu label changes its border
 * color. The constructor builds the designer controls first and then fills them. In the release
 * list, each child of the XML root becomes one 51-pixel panel with a "n of total" caption. The
 * panel's fields come from child values read through XmlHelper.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
	public class HomeView : UserControl
	{	
		public HomeView()
		{
			InitializeComponent();			
			// This must run after InitializeComponent, because it writes to richEditHome,
			// labelReleasesInfo and scrollReleases, which are null until the designer code creates
			// them.
			InitializeContent();
		}		
		
		private void InitializeContent()
		{
			//Home
			richEditHome.HtmlText = VersionInfo.Texts.HomeInfo;
			// These settings come after HtmlText is assigned, because loading HTML replaces the
			// document and would discard earlier section and default settings.
			richEditHome.Document.Sections[0].Margins.Top = 0.5f;
			richEditHome.Document.Sections[0].Margins.Right = 0.5f;
			richEditHome.Document.Sections[0].Margins.Bottom = 0.5f;
			richEditHome.Document.Sections[0].Margins.Left = 0.5f;
			richEditHome.Document.DefaultCharacterProperties.FontName = "Segoe ui";
			richEditHome.Document.DefaultCharacterProperties.FontSize = 12f;
			richEditHome.ActiveView.ZoomFactor = 1.0f;
			richEditHome.Views.SimpleView.Padding = new Padding(0);
			
			//Indispensabili
			labelReleasesInfo.Text = string.Format(MessageTexts.IndispensabiliInfo, VersionInfo.DefaultSettings.ApplicationName);
			// Without the file, the release list stays empty and only the info label is filled.
			if (File.Exists(ProgramSettings.FilePathIndispensabili))
			{
				XmlDocument documentoXml = new XmlDocument();
				// Setting a null resolver stops Load from fetching external DTDs or entities named
				// in the file.
				documentoXml.XmlResolver = null;
				try
				{
					// A malformed file makes Load throw before any panel is created, so the
					// release list stays empty.
					documentoXml.Load(ProgramSettings.FilePathIndispensabili);
					// Each child of this root element is treated as one release cycle.
					XmlElement radice = documentoXml.DocumentElement;					
					
					// This counts every child node, text and comment nodes included, so the total
					// and the scroll height follow that count.
					int numeroTotaleCicli = radice.ChildNodes.Count;
					int positionIndex = 0;
					// BringToFront moves each new panel to the front of the z-order, so it is
					// docked last and sits above the earlier ones. The first release ends up at
					// the bottom and the last one at the top.
					foreach (XmlNode eleBuild in radice.ChildNodes)
                    {
						// The 51-pixel height set here is the row height that AutoScrollMinSize
						// relies on after the loop. Bottom docking overrides the Location and
						// stretches the panel's width to the list.
						InfoItemPanel contenitore = new InfoItemPanel
						{
							AutoScroll = true,
							BackgroundImageLayout = ImageLayout.Stretch,
							Dock = DockStyle.Bottom,
							Location = new System.Drawing.Point(0, 0),
							Size = new System.Drawing.Size(51, 51),
							TabIndex = 77
						};						
						// Four values are read from each child under these names and passed
						// unchanged to SetInfo, except FilePath, which is joined to the folder
						// first.
						string descrizione = XmlHelper.ReadText(eleBuild, "Descrizione");
						string numeroVersione = XmlHelper.ReadText(eleBuild, "NumeroVersione");
						string dataRilascio = XmlHelper.ReadText(eleBuild, "DataRilascio");
						string filePath = XmlHelper.ReadText(eleBuild, "FilePath");
						// Missing XML files are ignored here. If any step in the try block throws,
						// the panels added so far stay and the scroll size below is not set.
						string filePathCompleto = Path.Combine(ProgramSettings.FolderPathIndispensabili,filePath);
						string testoSecondario = "Rilascio n. {0} di {1}";
						// The counter is 1-based and advances once per child. For example, the
						// third of five children gets the caption "Rilascio n. 3 di 5".
						int positionIndex_actual = positionIndex + 1;
						positionIndex = positionIndex_actual;
						string testoEtichetta=string.Format(testoSecondario,positionIndex_actual,numeroTotaleCicli); 
						contenitore.SetInfo(descrizione,numeroVersione,testoEtichetta,filePathCompleto,dataRilascio);				
						scrollReleases.Controls.Add(contenitore);
						contenitore.BringToFront();
                    }
					// The height must match the 51-pixel panel height so every release can be
					// scrolled into view. For example, 4 cycles give 204 pixels and an empty root
					// gives 0.
					scrollReleases.AutoScrollMinSize = new System.Drawing.Size(0,51*numeroTotaleCicli); 
				}
				catch { }
			}
		}		

		/// <summary>
		/// Each click handler is wired to one menu label in InitializeComponent and does nothing
		/// but call the matching help action.
		/// </summary>
		private void OnGuideClick(object sender,EventArgs e)
		{
			//Linea guida
			VersionInfo.HelpActions.OpenGuidelines();					
		}

		private void OnForumClick(object sender,EventArgs e)
		{
			VersionInfo.HelpActions.OpenForum();			
		}

		private void OnAmicusClick(object sender, EventArgs e)
		{
			VersionInfo.HelpActions.OpenAmicus();			
		}

		private void OnVideoTutorialClick(object sender, EventArgs e)
		{
			VersionInfo.HelpActions.OpenVideoTutorials();					
		}

		private void OnInternetUpdateClick(object sender,EventArgs e)
		{
			//Aggiornamento via internet
			VersionInfo.HelpActions.OpenInternetUpdate();					
		}

		private void OnOtherServicesClick(object sender, System.EventArgs e)
		{	
			VersionInfo.HelpActions.OpenOtherServices();	
		}

		/// <summary>
		/// All six menu labels share this handler. Gray marks hover, and MouseLeave restores the
		/// designer's Silver. Senders that are not LabelControl are ignored.
		/// </summary>
		private void OnMenuLabelMouseEnter(object sender, EventArgs e)
		{	
			DevExpress.XtraEditors.LabelControl labelControl = sender as DevExpress.XtraEditors.LabelControl;
			if (labelControl != null)
			{				
				labelControl.Appearance.BorderColor = Color.Gray;
			}
		}

		private void OnMenuLabelMouseLeave(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.LabelControl labelControl = sender as DevExpress.XtraEditors.LabelControl;
			if (labelControl != null)
			{				
				labelControl.Appearance.BorderColor = Color.Silver;
			}
		}

		//Il designer deve rimanere sotto
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl panelSpacerTop;
		private DevExpress.XtraEditors.PanelControl panelContent;
		private DevExpress.XtraEditors.PanelControl panelEssentialInfo;
		/// <summary>
		/// This control receives one panel per release at runtime. Its scroll height is set from
		/// the child count rather than from the panels' actual layout.
		/// </summary>
		private DevExpress.XtraEditors.XtraScrollableControl scrollReleases;
		private DevExpress.XtraEditors.LabelControl labelInfoTitle;
		private DevExpress.XtraEditors.LabelControl labelTitle;
		private DevExpress.XtraEditors.PanelControl panelContainer;
		private DevExpress.XtraEditors.PanelControl panelTitle;
		private DevExpress.XtraEditors.LabelControl labelIcon;
		private DevExpress.XtraEditors.LabelControl labelReleasesInfo;
		private DevExpress.XtraEditors.PanelControl panelSpacerInfo;
		private DevExpress.XtraEditors.PanelControl panelHost;
		private DevExpress.XtraEditors.XtraScrollableControl scrollMain;
		/// <summary>
		/// The designer makes this control read-only and disables copy, paste, printing, saving and
		/// the popup menu. Its text comes only from VersionInfo.Texts.HomeInfo.
		/// </summary>
		private DevExpress.XtraRichEdit.RichEditControl richEditHome;
		private DevExpress.XtraEditors.PanelControl panelMenu;
		private DevExpress.XtraEditors.LabelControl labelGuide;
		private DevExpress.XtraEditors.LabelControl labelForum;
		private DevExpress.XtraEditors.LabelControl labelVideoTutorial;
		private DevExpress.XtraEditors.LabelControl labelOtherServices;
		private DevExpress.XtraEditors.LabelControl labelAmicus;
		private DevExpress.XtraEditors.LabelControl labelInternetUpdate;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{	
				// The designer code never assigns components, so it can be null here.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base call disposes the child controls as well, including the release panels
			// added at runtime.
			base.Dispose(disposing);
		}		
		
		
   
#region designer
    
    // NOTA: l'eventuale aggiunta o rimozione di qualsiasi oggetto all'interno di questo metodo potrebbe causarne la perdita durante il progettatore
    private void InitializeComponent()
    {
      this.panelSpacerTop = new DevExpress.XtraEditors.PanelControl();
      this.panelContent = new DevExpress.XtraEditors.PanelControl();
      this.richEditHome = new DevExpress.XtraRichEdit.RichEditControl();
      this.panelTitle = new DevExpress.XtraEditors.PanelControl();
      this.labelTitle = new DevExpress.XtraEditors.LabelControl();
      this.labelIcon = new DevExpress.XtraEditors.LabelControl();
      this.panelEssentialInfo = new DevExpress.XtraEditors.PanelControl();
      this.panelSpacerInfo = new DevExpress.XtraEditors.PanelControl();
      this.scrollReleases = new DevExpress.XtraEditors.XtraScrollableControl();
      this.labelReleasesInfo = new DevExpress.XtraEditors.LabelControl();
      this.labelInfoTitle = new DevExpress.XtraEditors.LabelControl();
      this.panelContainer = new DevExpress.XtraEditors.PanelControl();
      this.scrollMain = new DevExpress.XtraEditors.XtraScrollableControl();
      this.panelMenu = new DevExpress.XtraEditors.PanelControl();
      this.labelGuide = new DevExpress.XtraEditors.LabelControl();
      this.labelForum = new DevExpress.XtraEditors.LabelControl();
      this.labelVideoTutorial = new DevExpress.XtraEditors.LabelControl();
      this.labelOtherServices = new DevExpress.XtraEditors.LabelControl();
      this.labelAmicus = new DevExpress.XtraEditors.LabelControl();
      this.labelInternetUpdate = new DevExpress.XtraEditors.LabelControl();
      this.panelHost = new DevExpress.XtraEditors.PanelControl();
      ((System.ComponentModel.ISupportInitialize)(this.panelSpacerTop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelContent)).BeginInit();
      this.panelContent.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
      this.panelTitle.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelEssentialInfo)).BeginInit();
      this.panelEssentialInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelSpacerInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).BeginInit();
      this.panelContainer.SuspendLayout();
      this.scrollMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelMenu)).BeginInit();
      this.panelMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelHost)).BeginInit();
      this.SuspendLayout();
      // 
      // panelSpacerTop
      // 
      this.panelSpacerTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelSpacerTop.Location = new System.Drawing.Point(0, 0);
      this.panelSpacerTop.Name = "Spacer1";
      this.panelSpacerTop.Size = new System.Drawing.Size(100, 5);
      this.panelSpacerTop.TabIndex = 24;
      // 
      // panelContent
      // 
      this.panelContent.Appearance.BackColor = System.Drawing.Color.White;
      this.panelContent.Appearance.Options.UseBackColor = true;
      this.panelContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
      this.panelContent.Controls.Add(this.richEditHome);
      this.panelContent.Controls.Add(this.panelTitle);
      this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelContent.Location = new System.Drawing.Point(0, 0);
      this.panelContent.Name = "pnContenuto";
      this.panelContent.Padding = new System.Windows.Forms.Padding(8);
      this.panelContent.Size = new System.Drawing.Size(505, 387);
      this.panelContent.TabIndex = 27;
      // 
      // richEditHome
      // 
      this.richEditHome.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
      this.richEditHome.Appearance.Text.Options.UseFont = true;
      this.richEditHome.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.richEditHome.Dock = System.Windows.Forms.DockStyle.Fill;
      this.richEditHome.Location = new System.Drawing.Point(8, 76);
      this.richEditHome.Margin = new System.Windows.Forms.Padding(6);
      this.richEditHome.Name = "richEdit1";
      this.richEditHome.Options.Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.CreateNew = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.Drag = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.Drop = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.FontSource = DevExpress.XtraRichEdit.RichEditBaseValueSource.Component;
      this.richEditHome.Options.Behavior.MaxZoomFactor = 2F;
      this.richEditHome.Options.Behavior.MinZoomFactor = 0.75F;
      this.richEditHome.Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
      this.richEditHome.Options.Behavior.UseFontSubstitution = false;
      this.richEditHome.Options.Fields.UseCurrentCultureDateTimeFormat = false;
      this.richEditHome.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      this.richEditHome.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
      this.richEditHome.Options.Hyperlinks.ModifierKeys = System.Windows.Forms.Keys.Control;
      this.richEditHome.Options.Hyperlinks.ShowToolTip = true;
      this.richEditHome.Options.Layout.SimpleView.AllowTablesToExtendIntoMargins = false;
      this.richEditHome.Options.Layout.SimpleView.MatchHorizontalTableIndentsToTextEdge = false;
      this.richEditHome.Options.MailMerge.KeepLastParagraph = false;
      this.richEditHome.Options.RangePermissions.Visibility = DevExpress.XtraRichEdit.RichEditRangePermissionVisibility.Hidden;
      this.richEditHome.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      this.richEditHome.ReadOnly = true;
      this.richEditHome.ShowCaretInReadOnly = false;
      this.richEditHome.Size = new System.Drawing.Size(489, 303);
      this.richEditHome.TabIndex = 27;
      this.richEditHome.TabStop = false;
      this.richEditHome.Views.DraftView.ZoomFactor = 1F;
      this.richEditHome.Views.PrintLayoutView.ZoomFactor = 1F;
      this.richEditHome.Views.SimpleView.ZoomFactor = 1F;
      // 
      // panelTitle
      // 
      this.panelTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelTitle.Controls.Add(this.labelTitle);
      this.panelTitle.Controls.Add(this.labelIcon);
      this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelTitle.Location = new System.Drawing.Point(8, 8);
      this.panelTitle.Name = "pnTito";
      this.panelTitle.Size = new System.Drawing.Size(489, 68);
      this.panelTitle.TabIndex = 26;
      // 
      // labelTitle
      // 
      this.labelTitle.Appearance.BackColor = System.Drawing.Color.White;
      this.labelTitle.Appearance.Font = new System.Drawing.Font("Segoe ui", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
      this.labelTitle.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelTitle.Location = new System.Drawing.Point(0, 0);
      this.labelTitle.Name = "Label1";
      this.labelTitle.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
      this.labelTitle.Size = new System.Drawing.Size(200, 30);
      this.labelTitle.TabIndex = 5;
      this.labelTitle.Text = "HOME";
      // 
      // labelIcon
      // 
      this.labelIcon.Appearance.BackColor = System.Drawing.Color.White;
      this.labelIcon.Appearance.Font = new System.Drawing.Font("Calibri", 8.25F);
      this.labelIcon.Appearance.Image = ((System.Drawing.Image)(HelpImages.Info));
      this.labelIcon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelIcon.Location = new System.Drawing.Point(0, 38);
      this.labelIcon.Name = "Label2";
      this.labelIcon.Size = new System.Drawing.Size(64, 26);
      this.labelIcon.TabIndex = 3;
      // 
      // panelEssentialInfo
      // 
      this.panelEssentialInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelEssentialInfo.Controls.Add(this.panelSpacerInfo);
      this.panelEssentialInfo.Controls.Add(this.scrollReleases);
      this.panelEssentialInfo.Controls.Add(this.labelReleasesInfo);
      this.panelEssentialInfo.Controls.Add(this.labelInfoTitle);
      this.panelEssentialInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelEssentialInfo.Location = new System.Drawing.Point(0, 0);
      this.panelEssentialInfo.Name = "pnInformazioniIndispensabili";
      this.panelEssentialInfo.Size = new System.Drawing.Size(505, 387);
      this.panelEssentialInfo.TabIndex = 28;
      // 
      // panelSpacerInfo
      // 
      this.panelSpacerInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelSpacerInfo.Location = new System.Drawing.Point(0, 108);
      this.panelSpacerInfo.Name = "spacer1";
      this.panelSpacerInfo.Size = new System.Drawing.Size(505, 5);
      this.panelSpacerInfo.TabIndex = 49;
      // 
      // scrollReleases
      // 
      this.scrollReleases.AllowTouchScroll = true;
      this.scrollReleases.AlwaysScrollActiveControlIntoView = true;
      this.scrollReleases.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(194)))), ((int)(((byte)(230)))));
      this.scrollReleases.Appearance.Options.UseBackColor = true;
      this.scrollReleases.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scrollReleases.FireScrollEventOnMouseWheel = true;
      this.scrollReleases.Location = new System.Drawing.Point(0, 0);
      this.scrollReleases.Name = "xtraScrollableControl5";
      this.scrollReleases.Size = new System.Drawing.Size(505, 387);
      this.scrollReleases.TabIndex = 48;
      // 
      // labelReleasesInfo
      // 
      this.labelReleasesInfo.AllowHtmlString = true;
      this.labelReleasesInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(194)))), ((int)(((byte)(230)))));
      this.labelReleasesInfo.Appearance.Font = new System.Drawing.Font("Segoe ui", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelReleasesInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
      this.labelReleasesInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelReleasesInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelReleasesInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelReleasesInfo.Location = new System.Drawing.Point(0, 71);
      this.labelReleasesInfo.Name = "lblLinee";
      this.labelReleasesInfo.Padding = new System.Windows.Forms.Padding(24);
      this.labelReleasesInfo.Size = new System.Drawing.Size(505, 37);
      this.labelReleasesInfo.TabIndex = 47;
      this.labelReleasesInfo.Text = "Di seguito l\'elenco dei cicli di rilascio che contengono le modifiche relative a c" +
    "ome risolvere problemi di configurazione legati a Networking e Database del prog" +
    "ramma {0}";
      // 
      // labelInfoTitle
      // 
      this.labelInfoTitle.AllowHtmlString = true;
      this.labelInfoTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(194)))), ((int)(((byte)(230)))));
      this.labelInfoTitle.Appearance.Font = new System.Drawing.Font("Segoe ui", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelInfoTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(84)))), ((int)(((byte)(106)))));
      this.labelInfoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelInfoTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelInfoTitle.Location = new System.Drawing.Point(0, 0);
      this.labelInfoTitle.Name = "lblTito";
      this.labelInfoTitle.Padding = new System.Windows.Forms.Padding(24);
      this.labelInfoTitle.Size = new System.Drawing.Size(505, 71);
      this.labelInfoTitle.TabIndex = 29;
      this.labelInfoTitle.Text = "In questa sezione è possibile esaminare i vari cicli di rilascio. Per effettuare l\'aggiornamento basta fare clic sull\'etichetta desiderata.";
      // 
      // panelContainer
      // 
      this.panelContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelContainer.Controls.Add(this.scrollMain);
      this.panelContainer.Controls.Add(this.panelMenu);
      this.panelContainer.Controls.Add(this.panelHost);
      this.panelContainer.Controls.Add(this.panelSpacerTop);
      this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelContainer.Location = new System.Drawing.Point(0, 0);
      this.panelContainer.Name = "pnContainer";
      this.panelContainer.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.panelContainer.Size = new System.Drawing.Size(661, 456);
      this.panelContainer.TabIndex = 25;
      // 
      // scrollMain
      // 
      this.scrollMain.AllowTouchScroll = true;
      this.scrollMain.AlwaysScrollActiveControlIntoView = true;
      this.scrollMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(194)))), ((int)(((byte)(230)))));
      this.scrollMain.Appearance.Options.UseBackColor = true;
      this.scrollMain.Controls.Add(this.panelEssentialInfo);
      this.scrollMain.Controls.Add(this.panelContent);
      this.scrollMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scrollMain.FireScrollEventOnMouseWheel = true;
      this.scrollMain.Location = new System.Drawing.Point(0, 5);
      this.scrollMain.Name = "xtraScrollableControl4";
      this.scrollMain.Size = new System.Drawing.Size(511, 393);
      this.scrollMain.TabIndex = 27;
      // 
      // panelMenu
      // 
      this.panelMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelMenu.Controls.Add(this.labelGuide);
      this.panelMenu.Controls.Add(this.labelForum);
      this.panelMenu.Controls.Add(this.labelVideoTutorial);
      this.panelMenu.Controls.Add(this.labelOtherServices);
      this.panelMenu.Controls.Add(this.labelAmicus);
      this.panelMenu.Controls.Add(this.labelInternetUpdate);
      this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
      this.panelMenu.Location = new System.Drawing.Point(0, 5);
      this.panelMenu.Name = "panel2";
      this.panelMenu.Size = new System.Drawing.Size(150, 393);
      this.panelMenu.TabIndex = 26;
      // 
      // labelGuide
      // 
      this.labelGuide.AllowHtmlString = true;
      this.labelGuide.Appearance.BackColor = System.Drawing.Color.White;
      this.labelGuide.Appearance.BorderColor = System.Drawing.Color.Silver;
      this.labelGuide.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
      this.labelGuide.Appearance.Image = ((System.Drawing.Image)(HelpImages.Help));
      this.labelGuide.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelGuide.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelGuide.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelGuide.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelGuide.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelGuide.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
      this.labelGuide.Location = new System.Drawing.Point(8, 8);
      this.labelGuide.Name = "lblGuida";
      this.labelGuide.Padding = new System.Windows.Forms.Padding(4);
      this.labelGuide.Size = new System.Drawing.Size(134, 79);
      this.labelGuide.TabIndex = 3;
      this.labelGuide.Text = "Linee guida";
      this.labelGuide.Click += new System.EventHandler(this.OnGuideClick);
      this.labelGuide.MouseEnter += new System.EventHandler(this.OnMenuLabelMouseEnter);
      this.labelGuide.MouseLeave += new System.EventHandler(this.OnMenuLabelMouseLeave);
      // 
      // labelForum
      // 
      this.labelForum.AllowHtmlString = true;
      this.labelForum.Appearance.BackColor = System.Drawing.Color.White;
      this.labelForum.Appearance.BorderColor = System.Drawing.Color.Silver;
      this.labelForum.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
      this.labelForum.Appearance.Image = ((System.Drawing.Image)(HelpImages.Forum));
      this.labelForum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelForum.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelForum.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelForum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelForum.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelForum.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
      this.labelForum.Location = new System.Drawing.Point(8, 91);
      this.labelForum.Name = "lblVideo";
      this.labelForum.Padding = new System.Windows.Forms.Padding(4);
      this.labelForum.Size = new System.Drawing.Size(134, 79);
      this.labelForum.TabIndex = 0;
      this.labelForum.Text = "Forum";
      this.labelForum.Click += new System.EventHandler(this.OnForumClick);
      this.labelForum.MouseEnter += new System.EventHandler(this.OnMenuLabelMouseEnter);
      this.labelForum.MouseLeave += new System.EventHandler(this.OnMenuLabelMouseLeave);
      // 
      // labelVideoTutorial
      // 
      this.labelVideoTutorial.AllowHtmlString = true;
      this.labelVideoTutorial.Appearance.BackColor = System.Drawing.Color.White;
      this.labelVideoTutorial.Appearance.BorderColor = System.Drawing.Color.Silver;
      this.labelVideoTutorial.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
      this.labelVideoTutorial.Appearance.Image = ((System.Drawing.Image)(HelpImages.VideoTutorial));
      this.labelVideoTutorial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelVideoTutorial.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelVideoTutorial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelVideoTutorial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelVideoTutorial.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelVideoTutorial.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
      this.labelVideoTutorial.Location = new System.Drawing.Point(8, 176);
      this.labelVideoTutorial.Name = "lblGuidaConsigliValorizzazione";
      this.labelVideoTutorial.Padding = new System.Windows.Forms.Padding(4);
      this.labelVideoTutorial.Size = new System.Drawing.Size(134, 79);
      this.labelVideoTutorial.TabIndex = 2;
      this.labelVideoTutorial.Text = "Altri servizi";
      this.labelVideoTutorial.Click += new System.EventHandler(this.OnVideoTutorialClick);
      this.labelVideoTutorial.MouseEnter += new System.EventHandler(this.OnMenuLabelMouseEnter);
      this.labelVideoTutorial.MouseLeave += new System.EventHandler(this.OnMenuLabelMouseLeave);
      // 
      // labelOtherServices
      // 
      this.labelOtherServices.AllowHtmlString = true;
      this.labelOtherServices.Appearance.BackColor = System.Drawing.Color.White;
      this.labelOtherServices.Appearance.BorderColor = System.Drawing.Color.Silver;
      this.labelOtherServices.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
      this.labelOtherServices.Appearance.Image = ((System.Drawing.Image)(HelpImages.AltriServizi));
      this.labelOtherServices.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelOtherServices.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelOtherServices.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelOtherServices.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelOtherServices.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelOtherServices.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
      this.labelOtherServices.Location = new System.Drawing.Point(8, 255);
      this.labelOtherServices.Name = "lblValorizzazione";
      this.labelOtherServices.Padding = new System.Windows.Forms.Padding(4);
      this.labelOtherServices.Size = new System.Drawing.Size(134, 79);
      this.labelOtherServices.TabIndex = 3;
      this.labelOtherServices.Text = "Assistenza tecnica";
      this.labelOtherServices.Click += new System.EventHandler(this.OnOtherServicesClick);
      this.labelOtherServices.MouseEnter += new System.EventHandler(this.OnMenuLabelMouseEnter);
      this.labelOtherServices.MouseLeave += new System.EventHandler(this.OnMenuLabelMouseLeave);
      // 
      // labelAmicus
      // 
      this.labelAmicus.AllowHtmlString = true;
      this.labelAmicus.Appearance.BackColor = System.Drawing.Color.White;
      this.labelAmicus.Appearance.BorderColor = System.Drawing.Color.Silver;
      this.labelAmicus.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
      this.labelAmicus.Appearance.Image = ((System.Drawing.Image)(HelpImages.Amicus));
      this.labelAmicus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelAmicus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelAmicus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelAmicus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelAmicus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelAmicus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
      this.labelAmicus.Location = new System.Drawing.Point(8, 340);
      this.labelAmicus.Name = "lblCursoreApprendimento";
      this.labelAmicus.Padding = new System.Windows.Forms.Padding(4);
      this.labelAmicus.Size = new System.Drawing.Size(134, 79);
      this.labelAmicus.TabIndex = 4;
      this.labelAmicus.Text = "Amicus";
      this.labelAmicus.Click += new System.EventHandler(this.OnAmicusClick);
      this.labelAmicus.MouseEnter += new System.EventHandler(this.OnMenuLabelMouseEnter);
      this.labelAmicus.MouseLeave += new System.EventHandler(this.OnMenuLabelMouseLeave);
      // 
      // labelInternetUpdate
      // 
      this.labelInternetUpdate.AllowHtmlString = true;
      this.labelInternetUpdate.Appearance.BackColor = System.Drawing.Color.White;
      this.labelInternetUpdate.Appearance.BorderColor = System.Drawing.Color.Silver;
      this.labelInternetUpdate.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
      this.labelInternetUpdate.Appearance.Image = ((System.Drawing.Image)(HelpImages.AggiornamentoInternet));
      this.labelInternetUpdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelInternetUpdate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelInternetUpdate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelInternetUpdate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelInternetUpdate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelInternetUpdate.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
      this.labelInternetUpdate.Location = new System.Drawing.Point(8, 424);
      this.labelInternetUpdate.Name = "lblEsegui";
      this.labelInternetUpdate.Padding = new System.Windows.Forms.Padding(4);
      this.labelInternetUpdate.Size = new System.Drawing.Size(134, 79);
      this.labelInternetUpdate.TabIndex = 5;
      this.labelInternetUpdate.Text = "Aggiornamento via internet";
      this.labelInternetUpdate.Click += new System.EventHandler(this.OnInternetUpdateClick);
      this.labelInternetUpdate.MouseEnter += new System.EventHandler(this.OnMenuLabelMouseEnter);
      this.labelInternetUpdate.MouseLeave += new System.EventHandler(this.OnMenuLabelMouseLeave);
      // 
      // panelHost
      // 
      this.panelHost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelHost.Dock = System.Windows.Forms.DockStyle.Right;
      this.panelHost.Location = new System.Drawing.Point(511, 5);
      this.panelHost.Name = "pnRightMargin";
      this.panelHost.Size = new System.Drawing.Size(150, 393);
      this.panelHost.TabIndex = 25;
      // 
      // Help_UC
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.panelContainer);
      this.Name = "Help_UC";
      this.Size = new System.Drawing.Size(661, 456);
      ((System.ComponentModel.ISupportInitialize)(this.panelSpacerTop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelContent)).EndInit();
      this.panelContent.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
      this.panelTitle.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelEssentialInfo)).EndInit();
      this.panelEssentialInfo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelSpacerInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).EndInit();
      this.panelContainer.ResumeLayout(false);
      this.scrollMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelMenu)).EndInit();
      this.panelMenu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelHost)).EndInit();
      this.ResumeLayout(false);

    }
#endregion    
  }
}

/*
 * Builds a home-screen side panel: a read-only rich text view filled with HTML, a scrollable stack
 * of entries built from the child nodes of an XML file, and a column of clickable labels. The
 * constructor runs InitializeComponent before LoadData, because LoadData writes into controls that
 * InitializeComponent creates. Each label's Click handler calls one static License method. All
 * labels share the same hover handlers, which switch the border colour. LoadData is private and
 * runs only once, from the constructor.
 */
namespace Applicazione.UserControls.CtrlsHome
{
	using Applicazione.Global;
	using static Applicazione.Global.Core;
	using Applicazione.Language;
	using DevExpress.XtraEditors;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using System.Xml;

	/// <summary>
	/// Takes its content from two sources, the HTML string in Core.ApplicationData.HomeInfo and an
	/// XML file located by PathManager, with each icon path resolved against PathManager's folder
	/// for that file. The information block and the entry block both dock to the top of one outer
	/// scroll area, so the upper part of the panel scrolls as a whole while the entry list also
	/// scrolls on its own. The button labels sit in a separate bottom-docked panel outside that
	/// scroll area.
	/// </summary>
	public class CtrlHomeRightCyvelia : UserControl
	{
		private PanelControl pnlSeparatore;
		private IContainer components;
		private PanelControl pnlInformazioni;
		private PanelControl pnlIndispensabili;
		/// <summary>
		/// Receives one CtrlIndispensabile per child node of the XML file, added by LoadData.
		/// </summary>
		private XtraScrollableControl scrollableIndispensabili;
		private DevExpress.XtraEditors.LabelControl lblIndispensabili;
		private DevExpress.XtraEditors.LabelControl lblInformazioni;
		private PanelControl pnlFill;
		private PanelControl pnlInformazioniTop;
		private DevExpress.XtraEditors.LabelControl lblInformazioniGliph;
		private DevExpress.XtraEditors.LabelControl lblIndispensabiliInfo;
		private PanelControl pnlSeparatore2;
		private PanelControl pnlLeft;
		/// <summary>
		/// Outer scroll area holding the information panel and the entry panel; it fills pnlFill
		/// beside the bottom-docked button panel, left panel and separator.
		/// </summary>
		private XtraScrollableControl scollableFill;
		/// <summary>
		/// Shows the HomeInfo HTML; LoadData replaces its whole document, so any text set
		/// beforehand is lost.
		/// </summary>
		private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
		/// <summary>
		/// Holds the six clickable labels; each has its own Click handler, and all of them share
		/// the hover handlers.
		/// </summary>
		private PanelControl pnlButtons;
		private DevExpress.XtraEditors.LabelControl lblHelp;
		private DevExpress.XtraEditors.LabelControl lblForum;
		private DevExpress.XtraEditors.LabelControl lblVideoTutorial;
		private DevExpress.XtraEditors.LabelControl lblAltriServizi;
		private DevExpress.XtraEditors.LabelControl lblAmiCus;
		private DevExpress.XtraEditors.LabelControl lblAggiornamentiDaInternet;

		public CtrlHomeRightCyvelia()
		{
			this.InitializeComponent();
			this.LoadData();
		}

		private void LoadData()
		{
			// Assigning HtmlText parses the string into a new document, which is why the section
			// margins below are read from Sections[0] only after this line.
			this.richEditControl1.HtmlText = Core.ApplicationData.HomeInfo;
			// These follow the HtmlText assignment so they apply to the document just loaded.
			this.richEditControl1.Document.Sections[0].Margins.Top = 0f;
			this.richEditControl1.Document.Sections[0].Margins.Right = 0f;
			this.richEditControl1.Document.Sections[0].Margins.Bottom = 0f;
			this.richEditControl1.Document.Sections[0].Margins.Left = 0f;
			this.richEditControl1.Document.DefaultCharacterProperties.FontName = "Verdana";
			this.richEditControl1.Document.DefaultCharacterProperties.FontSize = 9f;
			// Matches the MinZoomFactor and MaxZoomFactor of 1 set in InitializeComponent, so the
			// active view's zoom stays inside the allowed range.
			this.richEditControl1.ActiveView.ZoomFactor = 1f;
			this.richEditControl1.Views.SimpleView.Padding = new Padding(2);
			// The application name fills the {0} slot of the resource format string.
			this.lblIndispensabiliInfo.Text = string.Format(ResStringheHomeRight.IndispensabiliInfo, Core.ApplicationInfo.ApplicationName);
			// When the file is absent, the list stays empty and no error is raised.
			if(File.Exists(PathManager.FilePathIndispensabili))
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no resolver, external DTDs and entities are not fetched while loading.
				xmlDocument.XmlResolver = null;
				// Any exception from loading or from the loop is swallowed, and entries added
				// before the failure stay in the list.
				try
				{
					xmlDocument.Load(PathManager.FilePathIndispensabili);
					// Only the direct children of the root element are read; nested nodes below
					// them never become entries.
					XmlElement documentElement = xmlDocument.DocumentElement;
					// ChildNodes also includes comment nodes, so each comment also becomes an
					// entry and counts in the total.
					int childCount = documentElement.ChildNodes.Count;
					// Starts at 1 so the first caption shows position 1 of childCount rather than
					// 0.
					int index = 1;
					foreach(XmlNode node in documentElement.ChildNodes)
					{
						// Every entry gets the same fixed properties; with Dock set to Top,
						// docking decides the position and the Location value has no effect. The
						// 100-pixel height fits within the 102 pixels per entry reserved after the
						// loop.
						CtrlIndispensabile ctrlIndispensabile = new CtrlIndispensabile()
						{
							AutoScroll = false,
							BackgroundImageLayout = ImageLayout.None,
							Dock = DockStyle.Top,
							Location = new Point(2, 2),
							Size = new Size(98, 100),
							TabIndex = 4
						};
						string denominazione = XmlNodeHelper.GetAttributeString(node, "Denominazione");
						string nomeFile = XmlNodeHelper.GetAttributeString(node, "NomeFile");
						string tooltip = XmlNodeHelper.GetAttributeString(node, "Tooltip");
						string localPath = XmlNodeHelper.GetAttributeString(node, "Icona");
						// Path.Combine appends the Icona value to the folder, so an Icona of
						// icons\a.png under folder F gives F\icons\a.png; a rooted Icona value
						// replaces the folder entirely, because Path.Combine drops earlier parts
						// when a later part is rooted.
						string iconPath = Path.Combine(PathManager.FolderPathIndispensabili, localPath);
						// For the third of five nodes, index is 3 and childCount is 5.
						string caption = string.Format(ResStringheHomeRight.IndispensabiliCaption, index, childCount);
						ctrlIndispensabile.SetData(denominazione, nomeFile, caption, iconPath, tooltip);
						this.scrollableIndispensabili.Controls.Add(ctrlIndispensabile);
						// Top-docked controls lay out from the back of the z-order, so moving each
						// new control to the front places it below the earlier ones. The entries
						// therefore read in file order.
						ctrlIndispensabile.BringToFront();
						index++;
					}
					// Reserves 102 pixels of scroll height per entry; for example, 4 entries give
					// 408.
					this.scrollableIndispensabili.AutoScrollMinSize = new Size(100, 102 * childCount);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Each Click handler ignores sender and e; which License method runs depends only on the
		/// label the handler is wired to in InitializeComponent.
		/// </summary>
		private void lblHelp_Click(object sender, EventArgs e)
		{
			Applicazione.Global.Core.License.OpenIndispensabili();
		}

		private void lblForum_Click(object sender, EventArgs e)
		{
			Applicazione.Global.Core.License.OpenForum();
		}

		private void lblAmicus_Click(object sender, EventArgs e)
		{
			Applicazione.Global.Core.License.OpenWikiAircad();
		}

		private void lblVideoTutorial_Click(object sender, EventArgs e)
		{
			Applicazione.Global.Core.License.OpenBiblioteca();
		}

		private void lblAggiornamentiDaInternet_Click(object sender, EventArgs e)
		{
			Applicazione.Global.Core.License.AggiornamentiInternet();
		}

		private void lblAltriServizi_Click(object sender, EventArgs e)
		{
			Applicazione.Global.Core.License.OpenAltriServizi();
		}

		/// <summary>
		/// Shared by all six labels. Senders that are not a LabelControl give null and are ignored.
		/// </summary>
		private void labelControl_MouseEnter(object sender, EventArgs e)
		{
			LabelControl labelControl = (sender as LabelControl);
			if(labelControl != null)
			{
				labelControl.Appearance.BorderColor = Color.Gray;
			}
		}

		/// <summary>
		/// Silver is the border colour InitializeComponent gives every label, so leaving a label
		/// puts it back in its starting state.
		/// </summary>
		private void labelControl_MouseLeave(object sender, EventArgs e)
		{
			LabelControl labelControl = (sender as LabelControl);
			if(labelControl != null)
			{
				labelControl.Appearance.BorderColor = Color.Silver;
			}
		}

		/// <summary>
		/// The components container is disposed only when disposing is true, that is, when Dispose
		/// is called and not a finalizer. base.Dispose runs in both cases and releases the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The rich edit view is fixed at zoom 1 and read-only. Copy is left enabled, while paste,
		/// save, print and the popup menu are disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlSeparatore = new DevExpress.XtraEditors.PanelControl();
			this.pnlInformazioni = new DevExpress.XtraEditors.PanelControl();
			this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
			this.pnlInformazioniTop = new DevExpress.XtraEditors.PanelControl();
			this.lblInformazioni = new DevExpress.XtraEditors.LabelControl();
			this.lblInformazioniGliph = new DevExpress.XtraEditors.LabelControl();
			this.pnlIndispensabili = new DevExpress.XtraEditors.PanelControl();
			this.pnlSeparatore2 = new DevExpress.XtraEditors.PanelControl();
			this.scrollableIndispensabili = new DevExpress.XtraEditors.XtraScrollableControl();
			this.lblIndispensabiliInfo = new DevExpress.XtraEditors.LabelControl();
			this.lblIndispensabili = new DevExpress.XtraEditors.LabelControl();
			this.pnlFill = new DevExpress.XtraEditors.PanelControl();
			this.scollableFill = new DevExpress.XtraEditors.XtraScrollableControl();
			this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
			this.lblHelp = new DevExpress.XtraEditors.LabelControl();
			this.lblForum = new DevExpress.XtraEditors.LabelControl();
			this.lblVideoTutorial = new DevExpress.XtraEditors.LabelControl();
			this.lblAltriServizi = new DevExpress.XtraEditors.LabelControl();
			this.lblAmiCus = new DevExpress.XtraEditors.LabelControl();
			this.lblAggiornamentiDaInternet = new DevExpress.XtraEditors.LabelControl();
			this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlInformazioni)).BeginInit();
			this.pnlInformazioni.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlInformazioniTop)).BeginInit();
			this.pnlInformazioniTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlIndispensabili)).BeginInit();
			this.pnlIndispensabili.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlFill)).BeginInit();
			this.pnlFill.SuspendLayout();
			this.scollableFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
			this.SuspendLayout();
			this.pnlSeparatore.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSeparatore.Location = new System.Drawing.Point(0, 470);
			this.pnlSeparatore.Name = "pnlSeparatore";
			this.pnlSeparatore.Size = new System.Drawing.Size(178, 2);
			this.pnlSeparatore.TabIndex = 3;
			this.pnlInformazioni.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlInformazioni.Appearance.Options.UseBackColor = true;
			this.pnlInformazioni.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlInformazioni.Controls.Add(this.richEditControl1);
			this.pnlInformazioni.Controls.Add(this.pnlInformazioniTop);
			this.pnlInformazioni.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInformazioni.Location = new System.Drawing.Point(0, 0);
			this.pnlInformazioni.Name = "pnlInformazioni";
			this.pnlInformazioni.Padding = new System.Windows.Forms.Padding(1, 1, 1, 4);
			this.pnlInformazioni.Size = new System.Drawing.Size(178, 209);
			this.pnlInformazioni.TabIndex = 0;
			this.richEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
			this.richEditControl1.Appearance.Text.Options.UseFont = true;
			this.richEditControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richEditControl1.Location = new System.Drawing.Point(1, 50);
			this.richEditControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.richEditControl1.Name = "richEditControl1";
			this.richEditControl1.Options.Behavior.Copy = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
			this.richEditControl1.Options.Behavior.CreateNew = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Cut = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Drag = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Drop = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.FontSource = DevExpress.XtraRichEdit.RichEditBaseValueSource.Settings;
			this.richEditControl1.Options.Behavior.MaxZoomFactor = 1f;
			this.richEditControl1.Options.Behavior.MinZoomFactor = 1f;
			this.richEditControl1.Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Paste = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
			this.richEditControl1.Options.Behavior.UseFontSubstitution = true;
			this.richEditControl1.Options.Fields.UseCurrentCultureDateTimeFormat = true;
			this.richEditControl1.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
			this.richEditControl1.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
			this.richEditControl1.Options.Hyperlinks.ModifierKeys = System.Windows.Forms.Keys.None;
			this.richEditControl1.Options.Hyperlinks.ShowToolTip = true;
			this.richEditControl1.Options.Layout.SimpleView.AllowTablesToExtendIntoMargins = true;
			this.richEditControl1.Options.Layout.SimpleView.MatchHorizontalTableIndentsToTextEdge = true;
			this.richEditControl1.Options.MailMerge.KeepLastParagraph = true;
			this.richEditControl1.Options.RangePermissions.Visibility = DevExpress.XtraRichEdit.RichEditRangePermissionVisibility.Visible;
			this.richEditControl1.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
			this.richEditControl1.ReadOnly = true;
			this.richEditControl1.ShowCaretInReadOnly = false;
			this.richEditControl1.Size = new System.Drawing.Size(176, 154);
			this.richEditControl1.TabIndex = 2;
			this.richEditControl1.TabStop = false;
			this.richEditControl1.Views.DraftView.ZoomFactor = 1f;
			this.richEditControl1.Views.PrintLayoutView.ZoomFactor = 1f;
			this.richEditControl1.Views.SimpleView.ZoomFactor = 1f;
			this.pnlInformazioniTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlInformazioniTop.Controls.Add(this.lblInformazioni);
			this.pnlInformazioniTop.Controls.Add(this.lblInformazioniGliph);
			this.pnlInformazioniTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInformazioniTop.Location = new System.Drawing.Point(1, 1);
			this.pnlInformazioniTop.Name = "pnlInformazioniTop";
			this.pnlInformazioniTop.Size = new System.Drawing.Size(176, 49);
			this.pnlInformazioniTop.TabIndex = 0;
			this.lblInformazioni.Appearance.BackColor = System.Drawing.Color.White;
			this.lblInformazioni.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInformazioni.Appearance.ForeColor = System.Drawing.Color.FromArgb(61, 70, 141);
			this.lblInformazioni.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblInformazioni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblInformazioni.Location = new System.Drawing.Point(3, 32);
			this.lblInformazioni.Name = "lblInformazioni";
			this.lblInformazioni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.lblInformazioni.Size = new System.Drawing.Size(200, 22);
			this.lblInformazioni.TabIndex = 1;
			this.lblInformazioni.Text = "Informazioni";
			this.lblInformazioniGliph.Appearance.BackColor = System.Drawing.Color.White;
			this.lblInformazioniGliph.Appearance.Font = new System.Drawing.Font("Wingdings", 23.25f);
			this.lblInformazioniGliph.Appearance.Image = ResHomeRight.Info;
			this.lblInformazioniGliph.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblInformazioniGliph.Location = new System.Drawing.Point(3, 8);
			this.lblInformazioniGliph.Name = "lblInformazioniGliph";
			this.lblInformazioniGliph.Size = new System.Drawing.Size(166, 35);
			this.lblInformazioniGliph.TabIndex = 2;
			this.pnlIndispensabili.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlIndispensabili.Controls.Add(this.pnlSeparatore2);
			this.pnlIndispensabili.Controls.Add(this.scrollableIndispensabili);
			this.pnlIndispensabili.Controls.Add(this.lblIndispensabiliInfo);
			this.pnlIndispensabili.Controls.Add(this.lblIndispensabili);
			this.pnlIndispensabili.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlIndispensabili.Location = new System.Drawing.Point(0, 209);
			this.pnlIndispensabili.Name = "pnlIndispensabili";
			this.pnlIndispensabili.Size = new System.Drawing.Size(178, 260);
			this.pnlIndispensabili.TabIndex = 1;
			this.pnlSeparatore2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSeparatore2.Location = new System.Drawing.Point(0, 258);
			this.pnlSeparatore2.Name = "pnlSeparatore2";
			this.pnlSeparatore2.Size = new System.Drawing.Size(178, 2);
			this.pnlSeparatore2.TabIndex = 4;
			this.scrollableIndispensabili.AllowTouchScroll = true;
			this.scrollableIndispensabili.AlwaysScrollActiveControlIntoView = true;
			this.scrollableIndispensabili.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
			this.scrollableIndispensabili.Appearance.Options.UseBackColor = true;
			this.scrollableIndispensabili.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollableIndispensabili.FireScrollEventOnMouseWheel = true;
			this.scrollableIndispensabili.Location = new System.Drawing.Point(0, 100);
			this.scrollableIndispensabili.Name = "scrollableIndispensabili";
			this.scrollableIndispensabili.Size = new System.Drawing.Size(178, 160);
			this.scrollableIndispensabili.TabIndex = 3;
			this.lblIndispensabiliInfo.AllowHtmlString = true;
			this.lblIndispensabiliInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(40, 50, 128);
			this.lblIndispensabiliInfo.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblIndispensabiliInfo.Appearance.ForeColor = System.Drawing.Color.White;
			this.lblIndispensabiliInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblIndispensabiliInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblIndispensabiliInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblIndispensabiliInfo.Location = new System.Drawing.Point(0, 50);
			this.lblIndispensabiliInfo.Name = "lblIndispensabiliInfo";
			this.lblIndispensabiliInfo.Padding = new System.Windows.Forms.Padding(8);
			this.lblIndispensabiliInfo.Size = new System.Drawing.Size(176, 50);
			this.lblIndispensabiliInfo.TabIndex = 2;
			this.lblIndispensabiliInfo.Text = "<b>Aircadpremium</b> è completamente configurabile tramite il Panello di controllo. E' possibile ottimizzare il software modificando il motore di stampa" +
    ", impostando la vista preferita all'avvio, definendo automatismi, impostando la <b>palette </b>colori, ecc.";
			this.lblIndispensabili.AllowHtmlString = true;
			this.lblIndispensabili.Appearance.BackColor = System.Drawing.Color.FromArgb(40, 50, 128);
			this.lblIndispensabili.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblIndispensabili.Appearance.ForeColor = System.Drawing.Color.White;
			this.lblIndispensabili.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblIndispensabili.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblIndispensabili.Location = new System.Drawing.Point(0, 0);
			this.lblIndispensabili.Name = "lblIndispensabili";
			this.lblIndispensabili.Padding = new System.Windows.Forms.Padding(4);
			this.lblIndispensabili.Size = new System.Drawing.Size(176, 50);
			this.lblIndispensabili.TabIndex = 1;
			this.lblIndispensabili.Text = "Le mie indispensabili";
			this.pnlFill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlFill.Controls.Add(this.scollableFill);
			this.pnlFill.Controls.Add(this.pnlButtons);
			this.pnlFill.Controls.Add(this.pnlLeft);
			this.pnlFill.Controls.Add(this.pnlSeparatore);
			this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFill.Location = new System.Drawing.Point(3, 0);
			this.pnlFill.Name = "pnlFill";
			this.pnlFill.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
			this.pnlFill.Size = new System.Drawing.Size(182, 473);
			this.pnlFill.TabIndex = 4;
			this.scollableFill.AllowTouchScroll = true;
			this.scollableFill.AlwaysScrollActiveControlIntoView = true;
			this.scollableFill.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.scollableFill.Appearance.Options.UseBackColor = true;
			this.scollableFill.Controls.Add(this.pnlIndispensabili);
			this.scollableFill.Controls.Add(this.pnlInformazioni);
			this.scollableFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scollableFill.FireScrollEventOnMouseWheel = true;
			this.scollableFill.Location = new System.Drawing.Point(1, 0);
			this.scollableFill.Name = "scollableFill";
			this.scollableFill.Size = new System.Drawing.Size(180, 472);
			this.scollableFill.TabIndex = 3;
			this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlButtons.Controls.Add(this.lblHelp);
			this.pnlButtons.Controls.Add(this.lblForum);
			this.pnlButtons.Controls.Add(this.lblVideoTutorial);
			this.pnlButtons.Controls.Add(this.lblAltriServizi);
			this.pnlButtons.Controls.Add(this.lblAmiCus);
			this.pnlButtons.Controls.Add(this.lblAggiornamentiDaInternet);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(1, 472);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(180, 0);
			this.pnlButtons.TabIndex = 4;
			this.lblHelp.AllowHtmlString = true;
			this.lblHelp.Appearance.BackColor = System.Drawing.Color.White;
			this.lblHelp.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblHelp.Appearance.Font = new System.Drawing.Font("Wingdings", 23.25f);
			this.lblHelp.Appearance.Image = ResHomeRight.Help;
			this.lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblHelp.Location = new System.Drawing.Point(6, 3);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
			this.lblHelp.Size = new System.Drawing.Size(174, 50);
			this.lblHelp.TabIndex = 5;
			this.lblHelp.Text = "Indispensabili";
			this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
			this.lblHelp.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblHelp.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			this.lblForum.AllowHtmlString = true;
			this.lblForum.Appearance.BackColor = System.Drawing.Color.White;
			this.lblForum.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblForum.Appearance.Font = new System.Drawing.Font("Wingdings", 23.25f);
			this.lblForum.Appearance.Image = ResHomeRight.Forum;
			this.lblForum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblForum.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblForum.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblForum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblForum.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblForum.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblForum.Location = new System.Drawing.Point(6, 53);
			this.lblForum.Name = "lblForum";
			this.lblForum.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
			this.lblForum.Size = new System.Drawing.Size(174, 50);
			this.lblForum.TabIndex = 0;
			this.lblForum.Text = "Forum";
			this.lblForum.Click += new System.EventHandler(this.lblForum_Click);
			this.lblForum.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblForum.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			this.lblVideoTutorial.AllowHtmlString = true;
			this.lblVideoTutorial.Appearance.BackColor = System.Drawing.Color.White;
			this.lblVideoTutorial.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblVideoTutorial.Appearance.Font = new System.Drawing.Font("Wingdings", 23.25f);
			this.lblVideoTutorial.Appearance.Image = ResHomeRight.VideoTutorial;
			this.lblVideoTutorial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblVideoTutorial.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblVideoTutorial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblVideoTutorial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblVideoTutorial.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblVideoTutorial.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblVideoTutorial.Location = new System.Drawing.Point(6, 103);
			this.lblVideoTutorial.Name = "lblVideoTutorial";
			this.lblVideoTutorial.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
			this.lblVideoTutorial.Size = new System.Drawing.Size(174, 50);
			this.lblVideoTutorial.TabIndex = 1;
			this.lblVideoTutorial.Text = "Video tutorial";
			this.lblVideoTutorial.Click += new System.EventHandler(this.lblVideoTutorial_Click);
			this.lblVideoTutorial.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblVideoTutorial.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			this.lblAltriServizi.AllowHtmlString = true;
			this.lblAltriServizi.Appearance.BackColor = System.Drawing.Color.White;
			this.lblAltriServizi.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblAltriServizi.Appearance.Font = new System.Drawing.Font("Wingdings", 23.25f);
			this.lblAltriServizi.Appearance.Image = ResHomeRight.AltriServizi;
			this.lblAltriServizi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblAltriServizi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblAltriServizi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblAltriServizi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblAltriServizi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblAltriServizi.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblAltriServizi.Location = new System.Drawing.Point(6, 153);
			this.lblAltriServizi.Name = "lblAltriServizi";
			this.lblAltriServizi.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
			this.lblAltriServizi.Size = new System.Drawing.Size(174, 50);
			this.lblAltriServizi.TabIndex = 2;
			this.lblAltriServizi.Text = "Altri Servizi";
			this.lblAltriServizi.Click += new System.EventHandler(this.lblAltriServizi_Click);
			this.lblAltriServizi.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblAltriServizi.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			this.lblAmiCus.AllowHtmlString = true;
			this.lblAmiCus.Appearance.BackColor = System.Drawing.Color.White;
			this.lblAmiCus.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblAmiCus.Appearance.Font = new System.Drawing.Font("Wingdings", 23.25f);
			this.lblAmiCus.Appearance.Image = ResHomeRight.Amicus;
			this.lblAmiCus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblAmiCus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblAmiCus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblAmiCus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblAmiCus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblAmiCus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblAmiCus.Location = new System.Drawing.Point(6, 203);
			this.lblAmiCus.Name = "lblAmiCus";
			this.lblAmiCus.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
			this.lblAmiCus.Size = new System.Drawing.Size(174, 50);
			this.lblAmiCus.TabIndex = 3;
			this.lblAmiCus.Text = "Wiki Aircad";
			this.lblAmiCus.Click += new System.EventHandler(this.lblAmicus_Click);
			this.lblAmiCus.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblAmiCus.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			this.lblAggiornamentiDaInternet.AllowHtmlString = true;
			this.lblAggiornamentiDaInternet.Appearance.BackColor = System.Drawing.Color.White;
			this.lblAggiornamentiDaInternet.Appearance.BorderColor = System.Drawing.Color.Silver;
			this.lblAggiornamentiDaInternet.Appearance.Font = new System.Drawing.Font("Wingdings", 23.25f);
			this.lblAggiornamentiDaInternet.Appearance.Image = ResHomeRight.AggiornamentoInternet;
			this.lblAggiornamentiDaInternet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblAggiornamentiDaInternet.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblAggiornamentiDaInternet.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblAggiornamentiDaInternet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblAggiornamentiDaInternet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblAggiornamentiDaInternet.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblAggiornamentiDaInternet.Location = new System.Drawing.Point(6, 253);
			this.lblAggiornamentiDaInternet.Name = "lblAggiornamentiDaInternet";
			this.lblAggiornamentiDaInternet.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
			this.lblAggiornamentiDaInternet.Size = new System.Drawing.Size(174, 50);
			this.lblAggiornamentiDaInternet.TabIndex = 4;
			this.lblAggiornamentiDaInternet.Text = "Aggiorna da \r\nInternet";
			this.lblAggiornamentiDaInternet.Click += new System.EventHandler(this.lblAggiornamentiDaInternet_Click);
			this.lblAggiornamentiDaInternet.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
			this.lblAggiornamentiDaInternet.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
			this.pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(1, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(0, 472);
			this.pnlLeft.TabIndex = 4;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			base.Controls.Add(this.pnlFill);
			base.Name = "CtrlHomeRightCyvelia";
			base.Size = new System.Drawing.Size(185, 473);
			((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlInformazioni)).EndInit();
			this.pnlInformazioni.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlInformazioniTop)).EndInit();
			this.pnlInformazioniTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlIndispensabili)).EndInit();
			this.pnlIndispensabili.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlFill)).EndInit();
			this.pnlFill.ResumeLayout(false);
			this.scollableFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

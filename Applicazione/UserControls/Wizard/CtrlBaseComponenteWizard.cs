/*
 * Shows one archive element in read-only fields with a preview picture scaled to fit the image
 * label. SetData stores the document, element, element type and filter, then calls LoadData to
 * fill the fields. The choose button passes the same stored values to DataElementHelper, swaps in
 * the element it returns, reloads and raises the data-changed event. The image folder comes from
 * the program archive path or from the document, depending on the element's archive type.
 */
using Applicazione.Archivi.Biz;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.Common;

namespace Applicazione.UserControls.Wizard
{
	/// <summary>
	/// Read-only view of one archive element, with a choose button that replaces the element and a
	/// view button that opens it; the host must call SetData before relying on either button.
	/// </summary>
	public class CtrlBaseComponenteWizard : CtrlBase
	{
		public CtrlBaseComponenteWizard()
		{
			InitializeComponent();
			// The brand label and field start hidden in the designer and are shown only when
			// Global.Core.IsCyvelia is true.
			labelControl15.Visible = Global.Core.IsCyvelia;
			txtMarca.Visible = Global.Core.IsCyvelia;
		}

		/// <summary>
		/// The four values below are stored only by SetData and read by LoadData, GetFolderPath and
		/// both click handlers; btnScegli_Click also overwrites dataElement.
		/// </summary>
		private Documento documento;
		private DataElement dataElement;
		private DataElement.Tipi tipoElemento;
		private Filtro filtro;
		/// <summary>
		/// Picture the host sets through Image, shown while the element has none.
		/// </summary>
		private Image immagineDefault;

		public void SetData(Documento documento, DataElement dataElement, DataElement.Tipi tipoElemento, Filtro filtro = null)
		{
			this.documento = documento;
			this.dataElement = dataElement;
			this.tipoElemento = tipoElemento;
			this.filtro = filtro;
			// SetData should run before either button is used, because both click handlers read
			// the fields stored here.
			LoadData();
		}

		/// <summary>
		/// Each call rewrites every field from dataElement, so it can run repeatedly; with a null
		/// element it blanks the fields, disables the view button and shows immagineDefault.
		/// </summary>
		public override void LoadData()
		{
			if (dataElement != null)
			{
				txtCodice.EditValue = dataElement.Codice;
				txtMarca.EditValue = dataElement.Marca;
				txtDescrizione.EditValue = dataElement.Descrizione;
				txtAltriDati.Text = dataElement.AltriDati;
				btnVisualizza.Enabled = true;

				// GetFolderPath reads documento for any archive other than Programma, so documento
				// must be set for those elements.
				var folderPath = GetFolderPath();
				var immaginePath = String.Empty;
				if (!String.IsNullOrEmpty(dataElement.FileImmagine))
					immaginePath = Path.Combine(folderPath, dataElement.FileImmagine);
				// An empty FileImmagine leaves immaginePath empty, File.Exists returns false for
				// it, and no picture is loaded.
				if (File.Exists(immaginePath))
					LoadImage(immaginePath);
				else
					lblImage.Appearance.Image = immagineDefault;
			}
			else
			{
				btnVisualizza.Enabled = false;
				txtCodice.EditValue = null;
				txtMarca.EditValue = null;
				txtDescrizione.EditValue = null;
				txtAltriDati.Text = null;
				lblImage.Appearance.Image = immagineDefault;
			}
		}

		/// <summary>
		/// Programma elements take their folder from the global path manager, and every other
		/// archive type uses the document's own image folder.
		/// </summary>
		private string GetFolderPath()
		{
			string ftate;
			if (dataElement.TipoArchivio == DataElement.TipiArchivio.ArchivioProgramma)
				ftate = Global.PathManager.FolderPathImmaginiProgramma;
			else
				ftate = documento.FolderPathImmagini;
			return ftate;
		}

		private void LoadImage(string filePath)
		{
			Image image = null;
			// If the file is missing here, the preview is cleared.
			if (File.Exists(filePath))
			{
				image = TryLoadImage(filePath);
			}
			// A null result from TryLoadImage leaves the label with no picture at all, not
			// immagineDefault.
			lblImage.Appearance.Image = image;
		}

		private Image TryLoadImage(string filePath)
		{
			Image image = null;
			// Failures are swallowed: a failed load returns null, and a failed resize returns the
			// unscaled image.
			try
			{
				image = Image.FromFile(filePath);
				// Only an image wider or taller than the label (90x98 in the designer) is scaled;
				// smaller ones are shown at their own size.
				if (image.Width > lblImage.Width ||
					image.Height > lblImage.Height)
				{
					// Image.FromFile keeps the file open until the image is disposed, so the
					// original is released once its scaled copy exists.
					var original = image;
					image = ResizeImage(original, lblImage.Size);
					original.Dispose();
				}
			}
			catch
			{
				// Do Nothing...
			}
			return image;
		}

		private Image ResizeImage(Image imgToResize, Size size)
		{
			int width = imgToResize.Width;
			int height = imgToResize.Height;
			var ratioWidth = (float)size.Width / width;
			var ratioHeight = (float)size.Height / height;
			// The smaller ratio makes both sides fit while keeping the aspect. For example,
			// 180x392 into 90x98 gives ratios 0.5 and 0.25, so 0.25 is used and the result is
			// 45x98.
			var ratio = ratioHeight < ratioWidth ? ratioHeight : ratioWidth;
			// Ceiling rounds fractional sides up; for example 100x33 into 90x98 gives ratios 0.9
			// and about 2.97, so 0.9 is used and the result is 90x30 (29.7 rounded up).
			var newWidth = (int)Math.Ceiling(width * ratio);
			var newHeight = (int)Math.Ceiling(height * ratio);

			// The new bitmap belongs to the caller, which here puts it on the label; only the
			// Graphics object is disposed in this method.
			Bitmap b = new Bitmap(newWidth, newHeight);
			Graphics g = Graphics.FromImage(b);

			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			g.DrawImage(imgToResize, 0, 0, newWidth, newHeight);
			g.Dispose();

			return b;
		}

		/// <summary>
		/// Returns whatever SetData stored or the choose button last put in place, so the host
		/// reads the user's choice from here after the data-changed event.
		/// </summary>
		public DataElement DataElement
		{
			get { return dataElement; }
		}

		public String Title
		{
			get { return pnlOggetto.Title; }
			set { pnlOggetto.Title = value; }
		}

		/// <summary>
		/// Lets the host hide the choose button so the element can only be viewed, not replaced.
		/// </summary>
		public Boolean MostraPulsanteScegli
		{
			get { return btnScegli.Visible; }
			set { btnScegli.Visible = value; }
		}

		/// <summary>
		/// The getter returns the picture currently on the label, which may be a loaded preview
		/// rather than the default.
		/// </summary>
		public Image Image
		{
			get { return lblImage.Appearance.Image; }
			// One assignment both shows the picture now and keeps it as the fallback LoadData uses
			// when the element has no readable image file.
			set { lblImage.Appearance.Image = immagineDefault = value; }
		}

		#region ControlEvent

		private void btnScegli_Click(object sender, EventArgs e)
		{
			// The helper's result replaces dataElement, and the event is raised with true on every
			// click.
			dataElement = DataElementHelper.SelezionaDataElement(documento, dataElement, tipoElemento, filtro);
			LoadData();
			// The event fires after LoadData, so a handler that reads DataElement or the fields
			// sees the new element.
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		private void btnVisualizza_Click(object sender, EventArgs e)
		{
			// This button is enabled by LoadData only while dataElement is not null.
			DataElementHelper.VisualizzaDataElement(documento, dataElement);
		}

		#endregion ControlEvent

		#region Component Designer

		private System.ComponentModel.IContainer components = null;
		private TitledPanel pnlOggetto;
		private DevExpress.XtraEditors.SimpleButton btnScegli;
		private DevExpress.XtraEditors.SimpleButton btnVisualizza;
		private DevExpress.XtraEditors.TextEdit txtCodice;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit txtMarca;
		private DevExpress.XtraEditors.TextEdit txtDescrizione;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtAltriDati;
		private DevExpress.XtraEditors.LabelControl lblImage;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// The components container also owns pnlOggetto, which InitializeComponent creates
				// with this.components.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// These style controllers are created when the field is initialised, so
		/// InitializeComponent can configure them and assign them to the labels, editors and
		/// buttons.
		/// </summary>
		private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerFont = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerLabel2 = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Designer layout: the text fields are read-only, the view button starts disabled until
		/// LoadData enables it, and lblImage is fixed at 90x98, which sets the bound used for
		/// scaling previews.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlOggetto = new TitledPanel(this.components);
			this.lblImage = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtAltriDati = new DevExpress.XtraEditors.TextEdit();
			this.btnScegli = new DevExpress.XtraEditors.SimpleButton();
			this.btnVisualizza = new DevExpress.XtraEditors.SimpleButton();
			this.txtCodice = new DevExpress.XtraEditors.TextEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txtMarca = new DevExpress.XtraEditors.TextEdit();
			this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerFont)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).BeginInit();
			this.pnlOggetto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAltriDati.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// styleControllerEdit
			// 
			this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleControllerLabel
			// 
			this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.styleControllerLabel.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerFont
			// 
			this.styleControllerFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.styleControllerFont.Appearance.Options.UseFont = true;
			this.styleControllerFont.Appearance.Options.UseForeColor = true;
			this.styleControllerFont.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerFont.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerFont.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerFont.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerFont.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerFont.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerFont.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerFont.AppearanceFocused.Options.UseFont = true;
			this.styleControllerFont.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerFont.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerLabel2
			// 
			this.styleControllerLabel2.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 128);
			this.styleControllerLabel2.Appearance.Options.UseForeColor = true;
			// 
			// pnlOggetto
			// 
			this.pnlOggetto.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlOggetto.Appearance.Options.UseBackColor = true;
			this.pnlOggetto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlOggetto.Controls.Add(this.lblImage);
			this.pnlOggetto.Controls.Add(this.labelControl2);
			this.pnlOggetto.Controls.Add(this.txtAltriDati);
			this.pnlOggetto.Controls.Add(this.btnScegli);
			this.pnlOggetto.Controls.Add(this.btnVisualizza);
			this.pnlOggetto.Controls.Add(this.txtCodice);
			this.pnlOggetto.Controls.Add(this.labelControl14);
			this.pnlOggetto.Controls.Add(this.txtMarca);
			this.pnlOggetto.Controls.Add(this.txtDescrizione);
			this.pnlOggetto.Controls.Add(this.labelControl15);
			this.pnlOggetto.Controls.Add(this.labelControl16);
			this.pnlOggetto.Location = new System.Drawing.Point(0, 0);
			this.pnlOggetto.Name = "pnlOggetto";
			this.pnlOggetto.PanelLineStyleController = null;
			this.pnlOggetto.Size = new System.Drawing.Size(500, 140);
			this.pnlOggetto.TabIndex = 0;
			this.pnlOggetto.Title = "Oggetto";
			this.pnlOggetto.TitleStyleController = null;
			this.pnlOggetto.UseDefaultStyle = true;
			// 
			// lblImage
			// 
			this.lblImage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblImage.Location = new System.Drawing.Point(400, 30);
			this.lblImage.Name = "lblImage";
			this.lblImage.Size = new System.Drawing.Size(90, 98);
			this.lblImage.TabIndex = 10;
			// 
			// labelControl2
			// 
			this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(5, 111);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(80, 13);
			this.labelControl2.StyleController = this.styleControllerLabel;
			this.labelControl2.TabIndex = 8;
			this.labelControl2.Text = "Altri dati";
			// 
			// txtAltriDati
			// 
			this.txtAltriDati.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAltriDati.EditValue = "";
			this.txtAltriDati.Location = new System.Drawing.Point(90, 108);
			this.txtAltriDati.Name = "txtAltriDati";
			this.txtAltriDati.Properties.MaxLength = 255;
			this.txtAltriDati.Properties.ReadOnly = true;
			this.txtAltriDati.Size = new System.Drawing.Size(250, 20);
			this.txtAltriDati.StyleController = this.styleControllerEdit;
			this.txtAltriDati.TabIndex = 9;
			this.txtAltriDati.ToolTip = "Altri dati";
			// 
			// btnScegli
			// 
			this.btnScegli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnScegli.ImageOptions.Image = ResComuni.Archivio;
			this.btnScegli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnScegli.Location = new System.Drawing.Point(345, 30);
			this.btnScegli.Name = "btnScegli";
			this.btnScegli.Size = new System.Drawing.Size(23, 20);
			this.btnScegli.StyleController = this.styleControllerEdit;
			this.btnScegli.TabIndex = 1;
			this.btnScegli.ToolTip = "Scegli";
			this.btnScegli.Click += new System.EventHandler(this.btnScegli_Click);
			// 
			// btnVisualizza
			// 
			this.btnVisualizza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVisualizza.Enabled = false;
			this.btnVisualizza.ImageOptions.Image = ResComuni.Visualizza;
			this.btnVisualizza.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnVisualizza.Location = new System.Drawing.Point(371, 30);
			this.btnVisualizza.Name = "btnVisualizza";
			this.btnVisualizza.Size = new System.Drawing.Size(23, 20);
			this.btnVisualizza.StyleController = this.styleControllerEdit;
			this.btnVisualizza.TabIndex = 2;
			this.btnVisualizza.ToolTip = "Visualizza";
			this.btnVisualizza.Click += new System.EventHandler(this.btnVisualizza_Click);
			// 
			// txtCodice
			// 
			this.txtCodice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCodice.EditValue = "";
			this.txtCodice.Location = new System.Drawing.Point(90, 30);
			this.txtCodice.Name = "txtCodice";
			this.txtCodice.Properties.MaxLength = 50;
			this.txtCodice.Properties.ReadOnly = true;
			this.txtCodice.Size = new System.Drawing.Size(250, 20);
			this.txtCodice.StyleController = this.styleControllerEdit;
			this.txtCodice.TabIndex = 0;
			this.txtCodice.ToolTip = "Codice";
			// 
			// labelControl14
			// 
			this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl14.Appearance.Options.UseTextOptions = true;
			this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl14.Location = new System.Drawing.Point(5, 33);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(80, 13);
			this.labelControl14.StyleController = this.styleControllerLabel;
			this.labelControl14.TabIndex = 3;
			this.labelControl14.Text = "Codice";
			// 
			// txtMarca
			// 
			this.txtMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMarca.EditValue = "";
			this.txtMarca.Location = new System.Drawing.Point(90, 82);
			this.txtMarca.Name = "txtMarca";
			this.txtMarca.Properties.MaxLength = 50;
			this.txtMarca.Properties.ReadOnly = true;
			this.txtMarca.Size = new System.Drawing.Size(250, 20);
			this.txtMarca.StyleController = this.styleControllerEdit;
			this.txtMarca.TabIndex = 7;
			this.txtMarca.ToolTip = "Marca";
			this.txtMarca.Visible = false;
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescrizione.EditValue = "";
			this.txtDescrizione.Location = new System.Drawing.Point(90, 56);
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Properties.MaxLength = 255;
			this.txtDescrizione.Properties.ReadOnly = true;
			this.txtDescrizione.Size = new System.Drawing.Size(250, 20);
			this.txtDescrizione.StyleController = this.styleControllerEdit;
			this.txtDescrizione.TabIndex = 5;
			this.txtDescrizione.ToolTip = "Descrizione";
			// 
			// labelControl15
			// 
			this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl15.Appearance.Options.UseTextOptions = true;
			this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl15.Location = new System.Drawing.Point(5, 85);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(80, 13);
			this.labelControl15.StyleController = this.styleControllerLabel;
			this.labelControl15.TabIndex = 6;
			this.labelControl15.Text = "Marca";
			this.labelControl15.Visible = false;
			// 
			// labelControl16
			// 
			this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl16.Appearance.Options.UseTextOptions = true;
			this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl16.Location = new System.Drawing.Point(5, 59);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(80, 13);
			this.labelControl16.StyleController = this.styleControllerLabel;
			this.labelControl16.TabIndex = 4;
			this.labelControl16.Text = "Descrizione";
			// 
			// CtrlBaseComponenteWizard
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlOggetto);
			this.Name = "CtrlBaseComponenteWizard";
			this.Size = new System.Drawing.Size(500, 140);
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerFont)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).EndInit();
			this.pnlOggetto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAltriDati.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Component Designer
	}
}

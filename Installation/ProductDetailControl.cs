/*
 * Shows one catalog item's code, brand, description, other data and picture inside a titled panel
 * on a wizard page. BindData stores the document and the item, then RefreshView copies the item's
 * fields into the editors and picks the picture. The picture comes from GetImageFolderPath, then
 * LoadImage and LoadScaledImage, which shrinks oversized images through ResizeImage. When there is
 * no file, the fallback set through the Image property is shown instead. The remove button passes
 * the same stored document and item to ArchiveHelper.
 */
namespace Installation {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Xml.Schema;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    public class ProductDetailControl : WizardPageBase {
        /// <summary>
        /// Document last passed to BindData; read when choosing the image folder and when removing
        /// the item.
        /// </summary>
        private QuoteDocument CurrentDocument;
        /// <summary>
        /// Item currently shown, or null when none is bound, in which case RefreshView clears every
        /// field.
        /// </summary>
        private CatalogItem2 dataElement;
        private IContainer components = null;
        private TitledPanel titledPanel;
        private SimpleButton removeButton;
        private TextEdit codeTextEdit;
        private LabelControl codeLabel;
        private TextEdit brandTextEdit;
        private TextEdit descriptionTextEdit;
        private LabelControl brandLabel;
        private LabelControl descriptionLabel;
        private LabelControl infoLabel;
        private LabelControl imageLabel;
        private MemoEdit otherDataMemoEdit;
        /// <summary>
        /// Fallback picture, assigned only through the Image setter, so it stays null until a
        /// caller sets it.
        /// </summary>
        private Image immagineDefault;

        public ProductDetailControl() {
            this.InitializeComponent();
            // Runs after InitializeComponent so the edition flag overrides the designer's
            // visibility for the brand field and its label.
            this.brandLabel.Visible = VersionInfo.IsCyvelia;
            this.brandTextEdit.Visible = VersionInfo.IsCyvelia;
        }

        /// <summary>
        /// Both the document and the item must be set before RefreshView, because the image folder
        /// path and the remove action use the document.
        /// </summary>
        public void BindData(QuoteDocument document, CatalogItem2 item) {
            this.CurrentDocument = document;
            this.dataElement = item;
            this.RefreshView();
        }

        /// <summary>
        /// Fields are copied once rather than bound, so this must run again whenever the item's
        /// values change.
        /// </summary>
        public override void RefreshView() {
            if (this.dataElement != null) {
                this.codeTextEdit.EditValue = this.dataElement.Codice;
                this.brandTextEdit.EditValue = this.dataElement.Marca;
                this.descriptionTextEdit.EditValue = this.dataElement.Descrizione;
                this.otherDataMemoEdit.Text = this.dataElement.AltriDati;
                // With an item bound, the button's enabled state comes from a stored setting, not
                // from the item.
                this.removeButton.Enabled = EmbeddedData2.ReadInt32(22948) != 0;
                // The folder is resolved even when the item has no image file name, because it is
                // computed before that check.
                string folder = this.GetImageFolderPath();
                string filePath = string.Empty;
                // With no image file name, filePath stays empty and File.Exists returns false for
                // it, so no image is loaded.
                if (!string.IsNullOrEmpty(this.dataElement.FileImmagine)) {
                    filePath = System.IO.Path.Combine(folder, this.dataElement.FileImmagine);
                }
                // Loads the picture only when the file is actually on disk; otherwise the default
                // picture is shown.
                if (File.Exists(filePath)) {
                    this.LoadImage(filePath);
                    return;
                }
                this.imageLabel.Appearance.Image = this.immagineDefault;
            } else {
                // With no item bound, the text fields are cleared and the button state comes from
                // a separate setting.
                this.removeButton.Enabled = EmbeddedData2.ReadInt32(22952) != 0;
                this.codeTextEdit.EditValue = null;
                this.brandTextEdit.EditValue = null;
                this.descriptionTextEdit.EditValue = null;
                this.otherDataMemoEdit.Text = null;
                this.imageLabel.Appearance.Image = this.immagineDefault;
            }
        }

        private string GetImageFolderPath() {
            string folder;
            // The item's archive type decides whether its picture lives in the program-wide image
            // folder or in the current document's image folder.
            if ((int)this.dataElement.TipoArchivio == EmbeddedData2.ReadInt32(22956)) {
                folder = ProgramSettings.FolderPathImmaginiProgramma;
            } else {
                folder = this.CurrentDocument.FolderPathImmagini;
            }
            return folder;
        }

        /// <summary>
        /// Assigns null when the file is missing, which clears the picture label.
        /// </summary>
        private void LoadImage(string filePath) {
            System.Drawing.Image image = null;
            if (File.Exists(filePath)) {
                image = this.LoadScaledImage(filePath);
            }
            this.imageLabel.Appearance.Image = image;
        }

        /// <summary>
        /// Only shrinks the image, and only when it is wider or taller than the picture label;
        /// smaller images are returned at their own size. Any load or resize exception is
        /// swallowed, so callers receive either null or whatever image was obtained before the
        /// failure.
        /// </summary>
        private System.Drawing.Image LoadScaledImage(string filePath) {
            Image image = null;
            try {
                image = System.Drawing.Image.FromFile(filePath);
                // Compared against the label's size at load time, so resizing the label later does
                // not rescale the picture until RefreshView runs again.
                if (image.Width > this.imageLabel.Width || image.Height > this.imageLabel.Height) {
                    Image original = image;
                    image = this.ResizeImage(original, this.imageLabel.Size);
                    // The original is disposed only after ResizeImage has drawn from it; when no
                    // resize is needed the original itself is returned and stays in use by the
                    // label.
                    original.Dispose();
                }
            } catch {
            }
            return image;
        }

        /// <summary>
        /// Scales by the smaller of the two ratios so both sides fit inside maxSize and the aspect
        /// ratio is kept. For example, 800x400 into 200x200 gives ratioX 0.25 and ratioY 0.5, so
        /// the ratio is 0.25 and the result is 200x100. Ceiling rounds fractional sizes up rather
        /// than down.
        /// </summary>
        private Image ResizeImage(Image source, Size maxSize) {
            int originalWidth = source.Width;
            int originalHeight = source.Height;
            float ratioX = (float)maxSize.Width / (float)originalWidth;
            float ratioY = (float)maxSize.Height / (float)originalHeight;
            float ratio = (ratioY < ratioX) ? ratioY : ratioX;
            int newWidth = (int)System.Math.Ceiling((double)(originalWidth * ratio));
            int newHeight = (int)System.Math.Ceiling((double)(originalHeight * ratio));
            // The bitmap belongs to the caller; only the Graphics is released here, after drawing.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(newWidth, newHeight);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
            // Interpolation mode and the draw origin are read from stored values rather than fixed
            // here.
            graphics.InterpolationMode = (System.Drawing.Drawing2D.InterpolationMode)EmbeddedData2.ReadInt32(22960);
            graphics.DrawImage(source, EmbeddedData2.ReadInt32(22964), EmbeddedData2.ReadInt32(22968), newWidth, newHeight);
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Item last passed to BindData, or null before any binding.
        /// </summary>
        public CatalogItem2 DataElement {
            get {
                return dataElement;
            }
        }

        public string Title {
            get {
                return this.titledPanel.Title;
            }
            set {
                this.titledPanel.Title = value;
            }
        }

        /// <summary>
        /// The getter returns whatever the label shows, which may be a loaded item picture rather
        /// than the fallback.
        /// </summary>
        public System.Drawing.Image Image {
            get {
                return this.imageLabel.Appearance.Image;
            }
            set {
                // Setting this also replaces the fallback, so later refreshes without an image
                // file show this picture.
                this.imageLabel.Appearance.Image = this.immagineDefault = value;
            }
        }

        /// <summary>
        /// Removes the bound item from its category in the document last passed to BindData.
        /// </summary>
        private void removeButton_Click(object sender, System.EventArgs e) {
            ArchiveHelper.RemoveFromCategory(this.CurrentDocument, this.dataElement);
        }

        /// <summary>
        /// The components container owns titledPanel, which was created with it, so disposing the
        /// container also releases the panel.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every size, position, colour, flag and font setting here is read from EmbeddedData2, and
        /// every text and name from ResourceDataReader. Changes therefore go in those entries, not
        /// in literals. The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs must stay
        /// balanced around all assignments.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.titledPanel = new TitledPanel(this.components);
            this.otherDataMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.imageLabel = new DevExpress.XtraEditors.LabelControl();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.removeButton = new DevExpress.XtraEditors.SimpleButton();
            this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.codeLabel = new DevExpress.XtraEditors.LabelControl();
            this.brandTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.brandLabel = new DevExpress.XtraEditors.LabelControl();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel)).BeginInit();
            this.titledPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.otherDataMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brandTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(22972), EmbeddedData2.ReadInt32(22976), EmbeddedData2.ReadInt32(22980));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(22984), EmbeddedData2.ReadInt32(22988), EmbeddedData2.ReadInt32(22992));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(22996) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(23000) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(23004), EmbeddedData2.ReadInt32(23008), EmbeddedData2.ReadInt32(23012));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(23016) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(23020), EmbeddedData2.ReadInt32(23024), EmbeddedData2.ReadInt32(23028));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(23032) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(23036), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(23040));
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(23044), EmbeddedData2.ReadInt32(23048), EmbeddedData2.ReadInt32(23052));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(23056) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(23060) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(23064), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(23068));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(23072) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(23076), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(23080));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(23084) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(23088), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(23092));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(23096) != 0;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(23100), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(23104));
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(23108) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(23112), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(23116));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(23120) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(23124), EmbeddedData2.ReadInt32(23128), EmbeddedData2.ReadInt32(23132));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(23136) != 0;
            // 
            // titledPanel
            // 
            this.titledPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.titledPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(23140) != 0;
            this.titledPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(23144);
            this.titledPanel.Controls.Add(this.otherDataMemoEdit);
            this.titledPanel.Controls.Add(this.imageLabel);
            this.titledPanel.Controls.Add(this.infoLabel);
            this.titledPanel.Controls.Add(this.removeButton);
            this.titledPanel.Controls.Add(this.codeTextEdit);
            this.titledPanel.Controls.Add(this.codeLabel);
            this.titledPanel.Controls.Add(this.brandTextEdit);
            this.titledPanel.Controls.Add(this.descriptionTextEdit);
            this.titledPanel.Controls.Add(this.brandLabel);
            this.titledPanel.Controls.Add(this.descriptionLabel);
            this.titledPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23148), EmbeddedData2.ReadInt32(23152));
            this.titledPanel.Name = ResourceDataReader.ReadPackedString(35594);
            this.titledPanel.PanelLineStyleController = null;
            this.titledPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23156), EmbeddedData2.ReadInt32(23160));
            this.titledPanel.TabIndex = EmbeddedData2.ReadInt32(23164);
            this.titledPanel.Title = ResourceDataReader.ReadPackedString(35615);
            this.titledPanel.TitleStyleController = null;
            this.titledPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(23168) != 0;
            // 
            // otherDataMemoEdit
            // 
            this.otherDataMemoEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23172), EmbeddedData2.ReadInt32(23176));
            this.otherDataMemoEdit.Name = ResourceDataReader.ReadPackedString(35626);
            this.otherDataMemoEdit.Properties.ReadOnly = EmbeddedData2.ReadInt32(23180) != 0;
            this.otherDataMemoEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23184), EmbeddedData2.ReadInt32(23188));
            this.otherDataMemoEdit.StyleController = this.FieldStyleController;
            this.otherDataMemoEdit.TabIndex = EmbeddedData2.ReadInt32(23192);
            // 
            // imageLabel
            // 
            this.imageLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(23196);
            this.imageLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23200), EmbeddedData2.ReadInt32(23204));
            this.imageLabel.Name = ResourceDataReader.ReadPackedString(24275);
            this.imageLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23208), EmbeddedData2.ReadInt32(23212));
            this.imageLabel.TabIndex = EmbeddedData2.ReadInt32(23216);
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(23220);
            this.infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(23224) != 0;
            this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(23228);
            this.infoLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(23232);
            this.infoLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23236), EmbeddedData2.ReadInt32(23240));
            this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.infoLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23244), EmbeddedData2.ReadInt32(23248));
            this.infoLabel.StyleController = this.LabelStyleController2;
            this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(23252);
            this.infoLabel.Text = ResourceDataReader.ReadPackedString(35651);
            // 
            // removeButton
            // 
            this.removeButton.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(23256);
            this.removeButton.Enabled = EmbeddedData2.ReadInt32(23260) != 0;
            this.removeButton.ImageOptions.Image = ToolbarImages.Visualizza;
            this.removeButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(23264);
            this.removeButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23268), EmbeddedData2.ReadInt32(23272));
            this.removeButton.Name = ResourceDataReader.ReadPackedString(35672);
            this.removeButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23276), EmbeddedData2.ReadInt32(23280));
            this.removeButton.StyleController = this.FieldStyleController;
            this.removeButton.TabIndex = EmbeddedData2.ReadInt32(23284);
            this.removeButton.ToolTip = ResourceDataReader.ReadPackedString(13773);
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // codeTextEdit
            // 
            this.codeTextEdit.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(23288);
            this.codeTextEdit.EditValue = ResourceDataReader.ReadPackedString(35612);
            this.codeTextEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23292), EmbeddedData2.ReadInt32(23296));
            this.codeTextEdit.Name = ResourceDataReader.ReadPackedString(17243);
            this.codeTextEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(23300);
            this.codeTextEdit.Properties.ReadOnly = EmbeddedData2.ReadInt32(23304) != 0;
            this.codeTextEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23308), EmbeddedData2.ReadInt32(23312));
            this.codeTextEdit.StyleController = this.FieldStyleController;
            this.codeTextEdit.TabIndex = EmbeddedData2.ReadInt32(23316);
            this.codeTextEdit.ToolTip = ResourceDataReader.ReadPackedString(11808);
            // 
            // codeLabel
            // 
            this.codeLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(23320);
            this.codeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(23324) != 0;
            this.codeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(23328);
            this.codeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(23332);
            this.codeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23336), EmbeddedData2.ReadInt32(23340));
            this.codeLabel.Name = ResourceDataReader.ReadPackedString(22379);
            this.codeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23344), EmbeddedData2.ReadInt32(23348));
            this.codeLabel.StyleController = this.LabelStyleController2;
            this.codeLabel.TabIndex = EmbeddedData2.ReadInt32(23352);
            this.codeLabel.Text = ResourceDataReader.ReadPackedString(11808);
            // 
            // brandTextEdit
            // 
            this.brandTextEdit.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(23356);
            this.brandTextEdit.EditValue = ResourceDataReader.ReadPackedString(35612);
            this.brandTextEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23360), EmbeddedData2.ReadInt32(23364));
            this.brandTextEdit.Name = ResourceDataReader.ReadPackedString(35699);
            this.brandTextEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(23368);
            this.brandTextEdit.Properties.ReadOnly = EmbeddedData2.ReadInt32(23372) != 0;
            this.brandTextEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23376), EmbeddedData2.ReadInt32(23380));
            this.brandTextEdit.StyleController = this.FieldStyleController;
            this.brandTextEdit.TabIndex = EmbeddedData2.ReadInt32(23384);
            this.brandTextEdit.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.brandTextEdit.Visible = EmbeddedData2.ReadInt32(23388) != 0;
            // 
            // descriptionTextEdit
            // 
            this.descriptionTextEdit.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(23392);
            this.descriptionTextEdit.EditValue = ResourceDataReader.ReadPackedString(35612);
            this.descriptionTextEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23396), EmbeddedData2.ReadInt32(23400));
            this.descriptionTextEdit.Name = ResourceDataReader.ReadPackedString(17173);
            this.descriptionTextEdit.Properties.MaxLength = EmbeddedData2.ReadInt32(23404);
            this.descriptionTextEdit.Properties.ReadOnly = EmbeddedData2.ReadInt32(23408) != 0;
            this.descriptionTextEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23412), EmbeddedData2.ReadInt32(23416));
            this.descriptionTextEdit.StyleController = this.FieldStyleController;
            this.descriptionTextEdit.TabIndex = EmbeddedData2.ReadInt32(23420);
            this.descriptionTextEdit.ToolTip = ResourceDataReader.ReadPackedString(11840);
            // 
            // brandLabel
            // 
            this.brandLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(23424);
            this.brandLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(23428) != 0;
            this.brandLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(23432);
            this.brandLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(23436);
            this.brandLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23440), EmbeddedData2.ReadInt32(23444));
            this.brandLabel.Name = ResourceDataReader.ReadPackedString(22439);
            this.brandLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23448), EmbeddedData2.ReadInt32(23452));
            this.brandLabel.StyleController = this.LabelStyleController2;
            this.brandLabel.TabIndex = EmbeddedData2.ReadInt32(23456);
            this.brandLabel.Text = ResourceDataReader.ReadPackedString(35716);
            this.brandLabel.Visible = EmbeddedData2.ReadInt32(23460) != 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(23464);
            this.descriptionLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(23468) != 0;
            this.descriptionLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(23472);
            this.descriptionLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(23476);
            this.descriptionLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(23480), EmbeddedData2.ReadInt32(23484));
            this.descriptionLabel.Name = ResourceDataReader.ReadPackedString(22992);
            this.descriptionLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23488), EmbeddedData2.ReadInt32(23492));
            this.descriptionLabel.StyleController = this.LabelStyleController2;
            this.descriptionLabel.TabIndex = EmbeddedData2.ReadInt32(23496);
            this.descriptionLabel.Text = ResourceDataReader.ReadPackedString(11840);
            // 
            // ProductDetailControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(23500) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(23504);
            this.Controls.Add(this.titledPanel);
            this.Name = ResourceDataReader.ReadPackedString(35727);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(23508), EmbeddedData2.ReadInt32(23512));
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titledPanel)).EndInit();
            this.titledPanel.ResumeLayout(EmbeddedData2.ReadInt32(23516) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.otherDataMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brandTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(23520) != 0);
        }
    }
}

/*
 * Shows one antenna configuration on a wizard page. LoadData stores the document and the
 * configuration, then calls RefreshView, which fills the read-only text fields from the antenna,
 * enables gain spin editors by band and loads the antenna picture. The three spin editors write
 * their values back into the configuration through EditValueChanged handlers and raise
 * FireChanged. The picture is looked up in the program or document image folder and scaled down to
 * fit the label, and the previously loaded image is disposed when a new one replaces it. With a
 * null configuration the fields are cleared and the spin editors are locked without raising
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;

namespace Installation
{
    /// <summary>
    /// Wizard page for one antenna configuration. LoadData must run with a non-null configuration
    /// before RefreshView or the band handlers, because they all read _teconfig without a null
    /// check.
    /// </summary>
    public class AntennaEditor : WizardPageBase
    {
        #region Variabili
        /// <summary>
        /// Set only by LoadData; read for the image folder and passed to the antenna dialog.
        /// </summary>
        private QuoteDocument CurrentDocument;
        private AntennaSetting _teconfig;
        /// <summary>
        /// Picture the designer put on the label, captured in the constructor and put back by each
        /// RefreshView before a file picture is tried.
        /// </summary>
        private Image immagineDefault;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private TitledPanel panelControl2;
        private DevExpress.XtraEditors.TextEdit TEAltriDati;
        private DevExpress.XtraEditors.TextEdit TECodice;
        private DevExpress.XtraEditors.LabelControl markLabel;
        private DevExpress.XtraEditors.TextEdit TEMarca;
        private DevExpress.XtraEditors.TextEdit TEDescrizione;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.LabelControl descriptionLabel;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.LabelControl LBF1;
        private DevExpress.XtraEditors.SpinEdit SEF0;
        private DevExpress.XtraEditors.SpinEdit SEF1;
        private DevExpress.XtraEditors.LabelControl LBF2;
        private DevExpress.XtraEditors.SpinEdit SEF2;
        private TitledPanel panelControl7;
        private DevExpress.XtraEditors.SimpleButton cmd0;
        private DevExpress.XtraEditors.LabelControl Imagine;
        /// <summary>
        /// Image created by DisplayImage, kept so it can be disposed once a newer picture replaces
        /// it on the label.
        /// </summary>
        private Image _loadedImage;
        #endregion

        public AntennaEditor()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Must follow InitializeComponent, since the Image getter reads the label appearance
            // that the designer code fills.
            immagineDefault = Image;
        }

        /// <summary>
        /// Clears and locks the page when there is no configuration. The handlers are detached
        /// first so that nulling the spin editors does not write into a configuration or raise
        /// FireChanged. They are reattached at the end so later loads behave normally.
        /// </summary>
        private void DisabilitaEventi()
        {
            SEF0.EditValueChanged -= new System.EventHandler(this.SEF0_EditValueChanged);
            SEF1.EditValueChanged -= new System.EventHandler(this.SEF1_EditValueChanged);
            SEF2.EditValueChanged -= new System.EventHandler(this.SEF02_EditValueChanged);

            // The text editors have no change handlers, so clearing them needs no detach.
            TEMarca.EditValue = null;
            TECodice.EditValue = null;
            TEDescrizione.EditValue = null;
            TEAltriDati.EditValue = null;

            // Only RefreshView with an antenna sets ReadOnly back to false; its no-antenna branch
            // leaves ReadOnly as it is.
            SEF0.Properties.ReadOnly = true;
            SEF1.Properties.ReadOnly = true;

            SEF2.Properties.ReadOnly = true;

            SEF0.EditValue = null;
            SEF1.EditValue = null;

            SEF2.EditValue = null;

            SEF0.EditValueChanged += new System.EventHandler(this.SEF0_EditValueChanged);
            SEF1.EditValueChanged += new System.EventHandler(this.SEF1_EditValueChanged);
            SEF2.EditValueChanged += new System.EventHandler(this.SEF02_EditValueChanged);
        }

        /// <summary>
        /// Copies the configuration into the editors. Assigning the spin values below runs the
        /// attached handlers, which write the same values back into _teconfig and raise
        /// FireChanged.
        /// </summary>
        public override void RefreshView()
        {
            Antenna antenna = _teconfig.Antenna;
            if (antenna != null)
            {
                SEF0.Properties.ReadOnly = false;
                SEF1.Properties.ReadOnly = false;

                SEF2.Properties.ReadOnly = false;

                TECodice.EditValue = antenna.Codice;
                TEMarca.EditValue = antenna.Marca;
                TEDescrizione.EditValue = antenna.Descrizione;
                TEAltriDati.EditValue = antenna.AltriDati;
                cmd0.Enabled = true;
            }
            else
            {
                TECodice.EditValue = null;
                TEMarca.EditValue = null;
                TEDescrizione.EditValue = null;
                TEAltriDati.EditValue = null;
                cmd0.Enabled = false;
            }

            // Band to gain editor mapping: Zero enables SEF0 only; Uno enables SEF0 and SEF1; Due
            // and Tre enable SEF1 and SEF2; Quattro enables all three. Any other band value leaves
            // all three disabled.
            bool banda0 = (_teconfig.Banda == EnumBande.Zero || _teconfig.Banda == EnumBande.Uno || _teconfig.Banda == EnumBande.Quattro);
            bool banda1 = (_teconfig.Banda == EnumBande.Due || _teconfig.Banda == EnumBande.Tre || _teconfig.Banda == EnumBande.Uno || _teconfig.Banda == EnumBande.Quattro);
            bool banda2 = (_teconfig.Banda == EnumBande.Tre || _teconfig.Banda == EnumBande.Due || _teconfig.Banda == EnumBande.Quattro);

            // Enabled follows the band while ReadOnly follows the antenna, so an editor can be
            // enabled yet read-only. Example: after DisabilitaEventi, loading a band Due
            // configuration with no antenna enables SEF1 and SEF2 but leaves them read-only.
            SEF0.Enabled = banda0;
            SEF1.Enabled = banda1;
            SEF2.Enabled = banda2;

            SEF0.EditValue = _teconfig.LivelloIII;
            SEF1.EditValue = _teconfig.LivelloIV;
            SEF2.EditValue = _teconfig.LivelloV;
            // Resetting first means an antenna without a readable picture file shows the default,
            // not the previous antenna's picture.
            Image = immagineDefault;
            if (_teconfig.Antenna != null)
            {
                string path = ReturnFolderPathAntenna();
                string attach = string.Empty;

                // attach stays empty when there is no file name, so File.Exists returns false and
                // the picture is the design-time default.
                if (!string.IsNullOrEmpty(_teconfig.Antenna.FileImmagine))
                    attach = Path.Combine(path, _teconfig.Antenna.FileImmagine);

                if (File.Exists(attach))
                    DisplayImage(attach);
            }
        }

        /// <summary>
        /// Inizializza il wizard per la modifica dell'antenna
        /// </summary>
        /// <param name="settings">le impostazioni</param>
        /// <param name="teconfig">configurazione antenna</param>
        public void LoadData(QuoteDocument settings, AntennaSetting teconfig)
        {
            // With a null configuration, the previous document and configuration stay in the
            // fields.
            if (teconfig == null)
            {
                DisabilitaEventi();

                return;
            }

            // Both fields are set before RefreshView, which reads _teconfig and, through the
            // folder lookup, CurrentDocument.
            CurrentDocument = settings;
            _teconfig = teconfig;
            
            this.RefreshView();
        }
                
        /// <summary>
        /// Requires _teconfig.Antenna to be non-null. Program archive images come from the program
        /// folder; all other archive types use the document's folder.
        /// </summary>
        private string ReturnFolderPathAntenna()
        {
            string folderPath;

            // Antenna is dereferenced without a check; RefreshView calls this only inside its
            // antenna-not-null branch.
            if (_teconfig.Antenna.TipoArchivio == EnumTipoArchivio.Programma)
                folderPath = ProgramSettings.FolderPathImmaginiProgramma;
            else
                folderPath = CurrentDocument.FolderPathImmagini;

            return folderPath;
        }

        /// <summary>
        /// A failed load gives null, which clears the label's picture.
        /// </summary>
        private void DisplayImage(string attach)
        {
            Image img = null;
            // A missing file leaves img null.
            if (File.Exists(attach))
                img = CreateImage(attach);

            // The new picture goes on the label before the old one is disposed, so the label never
            // holds a disposed image; a null img still disposes the old one.
            Image = img;
            if (_loadedImage != null)
                _loadedImage.Dispose();
            _loadedImage = img;
        }

        /// <summary>
        /// Any load or resize error is swallowed and null is returned. Images that already fit
        /// inside the label are returned at their own size.
        /// </summary>
        private Image CreateImage(string attach)
        {
            Image tmpImg = null;

            try
            {
                tmpImg = Image.FromFile(attach);
                // Scaling happens when either side is too big. Example: 80x120 in the 100x96 label
                // exceeds only in height; the ratios are 1.25 and 0.8, so 0.8 is used, giving
                // 64x96.
                if ((tmpImg.Width > this.Imagine.Width) || (tmpImg.Height > this.Imagine.Height))
                {
                    Image scaled = Crop(tmpImg, this.Imagine.Size);
                    // Crop draws into a new bitmap, so the loaded original is no longer needed and
                    // is disposed here.
                    tmpImg.Dispose();
                    tmpImg = scaled;
                }
            }
            catch
            {
            }

            // If Crop throws, tmpImg still holds the loaded, unscaled image, and that image is
            // returned.
            return tmpImg;
        }

        /// <summary>
        /// Scales, rather than crops, by the smaller ratio so the whole image fits while keeping
        /// its aspect ratio. Example: 200x120 into 100x96 gives ratios 0.5 and 0.8; 0.5 is used,
        /// giving 100x60. Ceiling can round a side up by one pixel.
        /// </summary>
        private Image Crop(Image img, Size size)
        {
            
            int originalWidth = img.Width;
            int originalHeight = img.Height;
            float widthScale = (float)size.Width / (float)originalWidth;
            float heightScale = (float)size.Height / (float)originalHeight;
            float scale;

            // On a tie widthScale is used, and both ratios give the same size then.
            if (heightScale < widthScale)
                scale = heightScale;
            else scale = widthScale;

            int newWidth = (int)Math.Ceiling(originalWidth * scale);
            int newHeight = (int)Math.Ceiling(originalHeight * scale);

            // The caller owns the returned bitmap; through CreateImage it reaches DisplayImage,
            // which keeps it in _loadedImage and disposes it when it is replaced.
            System.Drawing.Bitmap doubleSize = new System.Drawing.Bitmap(newWidth, newHeight);
            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(doubleSize);
            // NearestNeighbor copies source pixels without blending, so downscaled pictures keep
            // hard edges.
            gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            gr.DrawImage(img, 0, 0, newWidth, newHeight);
            gr.Dispose();
            return doubleSize;
        }

        #region property Antenna
        /// <summary>
        /// Hides the base Image and stores the picture in the label's appearance.
        /// </summary>
        public new System.Drawing.Image Image
        {
            // Reads and writes go straight to the label, so DisplayImage and RefreshView change
            // what the label shows through this property.
            get { return Imagine.Appearance.Image; }
            set { Imagine.Appearance.Image = value; }
        }
        #endregion

        #region Eventi
        /// <summary>
        /// Visualizza il dettaglio dell'antenna
        /// </summary>
        private void Vedi_Click(object sender, EventArgs e)
        {
            // cmd0 is enabled only when an antenna is set, so the antenna passed here is non-null
            // when clicked.
            AntennaPicker.ShowAntennaDialog(CurrentDocument, _teconfig.Antenna, true);
        }

        private void SEF0_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is decimal and is stored as double.
            _teconfig.LivelloIII = (double)SEF0.Value;
            FireChanged(new ChangedEventArgs(true));
        }

        private void SEF1_EditValueChanged(object sender, EventArgs e)
        {
            // SEF1 feeds LivelloIV; editor index and level name are offset the same way for all
            // three (SEF0 to LivelloIII, SEF2 to LivelloV).
            _teconfig.LivelloIV = (double)SEF1.Value;
            FireChanged(new ChangedEventArgs(true));
        }

        /// <summary>
        /// This handler serves SEF2 and is attached or detached under this name in
        /// InitializeComponent and in DisabilitaEventi, so a rename must reach every one of those
        /// places.
        /// </summary>
        private void SEF02_EditValueChanged(object sender, EventArgs e)
        {
            _teconfig.LivelloV = (double)SEF2.Value;
            FireChanged(new ChangedEventArgs(true));
        }
        #endregion
        #region Codice generato da Progettazione Windows Form
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components includes the two TitledPanels, which were created with it in
                // InitializeComponent.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each spin editor gets its zero EditValue before its handler is attached, so building the
        /// page never runs a handler against the still-null _teconfig. The layout puts antenna
        /// details in the top 170-pixel panel and the three gain editors in the 94-pixel panel
        /// below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new TitledPanel(this.components);
            this.SEF0 = new DevExpress.XtraEditors.SpinEdit();
            this.SEF1 = new DevExpress.XtraEditors.SpinEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.SEF2 = new DevExpress.XtraEditors.SpinEdit();
            this.LBF1 = new DevExpress.XtraEditors.LabelControl();
            this.LBF2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new TitledPanel(this.components);
            this.cmd0 = new DevExpress.XtraEditors.SimpleButton();
            this.Imagine = new DevExpress.XtraEditors.LabelControl();
            this.TEAltriDati = new DevExpress.XtraEditors.TextEdit();
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.TECodice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TEMarca = new DevExpress.XtraEditors.TextEdit();
            this.TEDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SEF0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TEAltriDati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TECodice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEDescrizione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDisabled.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDown.Options.UseFont = true;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceFocused.Options.UseFont = true;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 84, 106);
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PageContainer.Controls.Add(this.panelControl7);
            this.PageContainer.Controls.Add(this.panelControl2);
            this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageContainer.Location = new System.Drawing.Point(0, 0);
            this.PageContainer.Name = "panelControl1";
            this.PageContainer.Size = new System.Drawing.Size(403, 334);
            this.PageContainer.TabIndex = 0;
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.SEF0);
            this.panelControl7.Controls.Add(this.SEF1);
            this.panelControl7.Controls.Add(this.infoLabel);
            this.panelControl7.Controls.Add(this.SEF2);
            this.panelControl7.Controls.Add(this.LBF1);
            this.panelControl7.Controls.Add(this.LBF2);
            this.panelControl7.Location = new System.Drawing.Point(0, 170);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.PanelLineStyleController = null;
            this.panelControl7.Size = new System.Drawing.Size(403, 94);
            this.panelControl7.TabIndex = 3;
            this.panelControl7.Title = "Guadagno di Gain";
            this.panelControl7.TitleStyleController = null;
            this.panelControl7.UseDefaultStyle = false;
            // 
            // SEF0
            // 
            this.SEF0.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SEF0.Location = new System.Drawing.Point(178, 30);
            this.SEF0.Name = "SEF0";
            this.SEF0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SEF0.Properties.Mask.EditMask = "n3";
            this.SEF0.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SEF0.Size = new System.Drawing.Size(57, 20);
            this.SEF0.StyleController = this.FieldStyleController;
            this.SEF0.TabIndex = 32;
            this.SEF0.ToolTip = "Inserire Livello I in dB";
            this.SEF0.EditValueChanged += new System.EventHandler(this.SEF0_EditValueChanged);
            // 
            // SEF1
            // 
            this.SEF1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SEF1.Location = new System.Drawing.Point(178, 53);
            this.SEF1.Name = "SEF1";
            this.SEF1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SEF1.Properties.Mask.EditMask = "n3";
            this.SEF1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SEF1.Size = new System.Drawing.Size(57, 20);
            this.SEF1.StyleController = this.FieldStyleController;
            this.SEF1.TabIndex = 38;
            this.SEF1.ToolTip = "InserireLivello II in dB";
            this.SEF1.EditValueChanged += new System.EventHandler(this.SEF1_EditValueChanged);
            // 
            // infoLabel
            // 
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(32, 31);
            this.infoLabel.Name = "LBF0";
            this.infoLabel.Size = new System.Drawing.Size(130, 13);
            this.infoLabel.StyleController = this.LabelStyleController2;
            this.infoLabel.TabIndex = 31;
            this.infoLabel.Text = "Guadagno al terzo livello di Radio";
            // 
            // SEF2
            // 
            this.SEF2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SEF2.Location = new System.Drawing.Point(342, 30);
            this.SEF2.Name = "SEF2";
            this.SEF2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SEF2.Properties.Mask.EditMask = "n3";
            this.SEF2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SEF2.Size = new System.Drawing.Size(57, 20);
            this.SEF2.StyleController = this.FieldStyleController;
            this.SEF2.TabIndex = 34;
            this.SEF2.ToolTip = "Inserire Livello III in dB";
            this.SEF2.EditValueChanged += new System.EventHandler(this.SEF02_EditValueChanged);
            // 
            // LBF1
            // 
            this.LBF1.Appearance.Options.UseTextOptions = true;
            this.LBF1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LBF1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LBF1.Location = new System.Drawing.Point(32, 55);
            this.LBF1.Name = "LBF1";
            this.LBF1.Size = new System.Drawing.Size(136, 13);
            this.LBF1.StyleController = this.LabelStyleController2;
            this.LBF1.TabIndex = 37;
            this.LBF1.Text = "Guadagno al quarto livello di Radio";
            // 
            // LBF2
            // 
            this.LBF2.Appearance.Options.UseTextOptions = true;
            this.LBF2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LBF2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LBF2.Location = new System.Drawing.Point(196, 32);
            this.LBF2.Name = "LBF2";
            this.LBF2.Size = new System.Drawing.Size(145, 13);
            this.LBF2.StyleController = this.LabelStyleController2;
            this.LBF2.TabIndex = 33;
            this.LBF2.Text = "Guadagno al secondo livello di Radio";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.cmd0);
            this.panelControl2.Controls.Add(this.Imagine);
            this.panelControl2.Controls.Add(this.TEAltriDati);
            this.panelControl2.Controls.Add(this.markLabel);
            this.panelControl2.Controls.Add(this.TECodice);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.TEMarca);
            this.panelControl2.Controls.Add(this.TEDescrizione);
            this.panelControl2.Controls.Add(this.typeLabel);
            this.panelControl2.Controls.Add(this.descriptionLabel);
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.PanelLineStyleController = null;
            this.panelControl2.Size = new System.Drawing.Size(403, 170);
            this.panelControl2.TabIndex = 2;
            this.panelControl2.Title = "L\'antenna";
            this.panelControl2.TitleStyleController = null;
            this.panelControl2.UseDefaultStyle = false;
            // 
            // cmd0
            // 
            this.cmd0.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmd0.Enabled = false;
            this.cmd0.ImageOptions.Image = ToolbarImages.Visualizza;
            this.cmd0.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmd0.Location = new System.Drawing.Point(95, 110);
            this.cmd0.Name = "cmd0";
            this.cmd0.Size = new System.Drawing.Size(94, 23);
            this.cmd0.StyleController = this.FieldStyleController;
            this.cmd0.TabIndex = 19;
            this.cmd0.ToolTip = "Seleziona\r\n";
            this.cmd0.Click += new System.EventHandler(this.Vedi_Click);
            // 
            // Imagine
            // 
            this.Imagine.Appearance.Image = EquipmentImages.Antenna;
            this.Imagine.Appearance.Options.UseImage = true;
            this.Imagine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Imagine.Location = new System.Drawing.Point(289, 31);
            this.Imagine.Name = "Imagine";
            this.Imagine.Size = new System.Drawing.Size(100, 96);
            this.Imagine.TabIndex = 18;
            // 
            // TEAltriDati
            // 
            this.TEAltriDati.EditValue = "";
            this.TEAltriDati.Location = new System.Drawing.Point(95, 87);
            this.TEAltriDati.Name = "TEAltriDati";
            this.TEAltriDati.Properties.MaxLength = 245;
            this.TEAltriDati.Properties.ReadOnly = true;
            this.TEAltriDati.Size = new System.Drawing.Size(94, 20);
            this.TEAltriDati.StyleController = this.FieldStyleController;
            this.TEAltriDati.TabIndex = 17;
            this.TEAltriDati.ToolTip = "Nuovo codice del banco di memoria\r\n";
            // 
            // markLabel
            // 
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.markLabel.Location = new System.Drawing.Point(31, 31);
            this.markLabel.Name = "An001";
            this.markLabel.Size = new System.Drawing.Size(45, 13);
            this.markLabel.StyleController = this.LabelStyleController2;
            this.markLabel.TabIndex = 3;
            this.markLabel.Text = "Codice";
            // 
            // TECodice
            // 
            this.TECodice.EditValue = "";
            this.TECodice.Location = new System.Drawing.Point(95, 30);
            this.TECodice.Name = "TECodice";
            this.TECodice.Properties.MaxLength = 4;
            this.TECodice.Properties.ReadOnly = true;
            this.TECodice.Size = new System.Drawing.Size(94, 20);
            this.TECodice.StyleController = this.FieldStyleController;
            this.TECodice.TabIndex = 2;
            this.TECodice.ToolTip = "Numero di codice consigliato da 0001 A 3999\r\n";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(31, 87);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.StyleController = this.LabelStyleController2;
            this.labelControl12.TabIndex = 16;
            this.labelControl12.Text = "Altri Dati";
            // 
            // TEMarca
            // 
            this.TEMarca.EditValue = "";
            this.TEMarca.Location = new System.Drawing.Point(95, 53);
            this.TEMarca.Name = "TEMarca";
            this.TEMarca.Properties.MaxLength = 50;
            this.TEMarca.Properties.ReadOnly = true;
            this.TEMarca.Size = new System.Drawing.Size(94, 20);
            this.TEMarca.StyleController = this.FieldStyleController;
            this.TEMarca.TabIndex = 21;
            this.TEMarca.ToolTip = "Marca dell\'antenna";
            // 
            // TEDescrizione
            // 
            this.TEDescrizione.EditValue = "";
            this.TEDescrizione.Location = new System.Drawing.Point(95, 110);
            this.TEDescrizione.Name = "TEDescrizione";
            this.TEDescrizione.Properties.MaxLength = 120;
            this.TEDescrizione.Properties.ReadOnly = true;
            this.TEDescrizione.Size = new System.Drawing.Size(94, 20);
            this.TEDescrizione.StyleController = this.FieldStyleController;
            this.TEDescrizione.TabIndex = 9;
            this.TEDescrizione.ToolTip = "Descrizione dell\'antenna";
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.typeLabel.Location = new System.Drawing.Point(31, 56);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(60, 13);
            this.typeLabel.StyleController = this.LabelStyleController2;
            this.typeLabel.TabIndex = 22;
            this.typeLabel.Text = "Marca dell\'antenna";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Appearance.Options.UseTextOptions = true;
            this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.descriptionLabel.Location = new System.Drawing.Point(31, 113);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.descriptionLabel.StyleController = this.LabelStyleController2;
            this.descriptionLabel.TabIndex = 23;
            this.descriptionLabel.Text = "Descrizione dell\'antenna";
            // 
            // AntennaEditor
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.PageContainer);
            this.Name = "TEUC_Antenna";
            this.Size = new System.Drawing.Size(403, 334);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SEF0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SEF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TEAltriDati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TECodice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEDescrizione.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

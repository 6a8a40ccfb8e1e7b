/*
 * Edits one catalogue item in place. Each editor's change handler writes straight into the bound
 * data element and raises ModifiedData, so the element is always current and the host only has to
 * listen. A host calls SetData first, because validation, saving and folder lookup all read the
 * stored element and document. Choosing a picture only loads it into the picture box, scaled down
 * to fit, and remembers its file name; nothing is written to disk until Commit. Commit saves the
 * displayed picture into the item's image folder, reuses an existing file whose content matches or
 * picks a numbered name when it differs, and then records the file name on the element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Styles;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// Ties a set of editors to one DataElement. SetData stores the element, the document and a
    /// read-only flag. LoadData then copies the element's fields and its stored picture into the
    /// editors while ModifiedData is silenced, and after that each editor change is written back at
    /// once and reported. EnableEditors applies the read-only flag to the editors and to both
    /// picture buttons. LoadImage and TryLoadImage shrink any picture larger than the box with
    /// ResizeImage. Commit hashes both pictures with GetSHA1 to decide whether an existing file can
    /// be reused.
    /// </summary>
    public class CtrlDataElement : XtraUserControl
    {
        /// <summary>
        /// Raised by every field handler with a true flag, after the element has already been
        /// updated.
        /// </summary>
        public event EventHandler<ModifiedDataEventArgs> ModifiedData;

        /// <summary>
        /// Read only by GetFolderPath, and only for elements that are in neither the program
        /// archive nor the user archive; it may stay null for the other two.
        /// </summary>
        private Documento documento;
        /// <summary>
        /// The element is edited in place, so every handler change is visible to the host at once,
        /// before Commit or ValidateData runs.
        /// </summary>
        private Common.DataElement dataElement;
        /// <summary>
        /// Bare file name, without folder, of the picture chosen in this session; empty means
        /// Commit has nothing to save.
        /// </summary>
        private string imageFile;
        /// <summary>
        /// Stays false until SetData changes it. EnableEditors and LoadImage both read it to lock
        /// the editors and the picture buttons.
        /// </summary>
        private bool readOnly;

        public CtrlDataElement()
        {
            // Empty means no pending picture, so a Commit before any pick writes nothing.
            imageFile = string.Empty;
            readOnly = false;

            // Designer wiring also attaches the EditValueChanged handlers. Designer defaults that
            // are assigned here run before any element is set, and no handler is attached to
            // ModifiedData yet, so nothing is reported.
            InitializeComponent();

            // Set after InitializeComponent because the dialog instance is created there.
            openFileDialog.Filter = Applicazione.Language.ResStringhe.FiltroImmagini;
            openFileDialog.Title = Applicazione.Language.ResStringhe.SelezioneImmagine;
        }        

        /// <summary>
        /// Raises ModifiedData with this control as sender, and does nothing when no handler is
        /// attached.
        /// </summary>
        protected void OnModifiedData(ModifiedDataEventArgs e)
        {
            // The delegate is read twice. LoadData relies on this null check while it sets the
            // event to null.
            if (this.ModifiedData != null)
            {
                this.ModifiedData(this, e);
            }
        }
        
        /// <summary>
        /// Only stores the references. It must run before Commit, ValidateData or any edit handler,
        /// since they all dereference the element.
        /// </summary>
        public void SetData(Documento documento, Common.DataElement dataElement, bool readOnly)
        {
            this.documento = documento;
            this.dataElement = dataElement;
            this.readOnly = readOnly;
        }
        /// <summary>
        /// Fills the editors and the picture from the element given to SetData. ModifiedData is
        /// held back meanwhile, so loading does not report the item as changed.
        /// </summary>
        public void LoadData()
        {
            // The current handler list is kept in a local and the event is set to null. The editor
            // writes below still run the field handlers, which copy the same values back, but they
            // raise nothing.
            EventHandler<ModifiedDataEventArgs> modifiedData = this.ModifiedData;
            this.ModifiedData = null;
            this.txtCodice.Text = this.dataElement.Codice;
            this.txtMarca.Text = this.dataElement.Marca;
            this.txtSerie.Text = this.dataElement.Serie;
            this.txtDescrizione.Text = this.dataElement.Descrizione;
            this.txtDescrizioneEstesa.Text = this.dataElement.DescrizioneEstesa;
            this.txtCodiceTariffa.Text = this.dataElement.CodiceTariffa;
            this.sePrezzo.EditValue = this.dataElement.Prezzo;
            this.seLunghezza.EditValue = this.dataElement.Lunghezza;
            this.seLarghezza.EditValue = this.dataElement.Larghezza;
            this.seAltezza.EditValue = this.dataElement.Altezza;
            // A pick left over from an earlier load is dropped, so the Commit after a reload does
            // not save it.
            this.imageFile = string.Empty;
            // Only a bare file name is stored on the element, so the full path is built from the
            // folder rule in GetFolderPath. An empty name passes an empty path, which leaves the
            // box empty.
            this.LoadImage(string.IsNullOrEmpty(this.dataElement.FileImmagine) ? string.Empty : Path.Combine(this.GetFolderPath(), this.dataElement.FileImmagine));
            // The handlers are restored only after the picture is loaded, so later edits are
            // reported again.
            this.ModifiedData = modifiedData;
            // Runs after LoadImage because the delete button's state depends on whether a picture
            // is shown.
            this.EnableEditors();
        }
        /// <summary>
        /// Writes the picture only when one was picked since loading, and the name then stored on
        /// the element may differ from the picked one. Any exception stops the save, is shown to the
        /// user and leaves FileImmagine unchanged.
        /// </summary>
        public void Commit()
        {
            if (!string.IsNullOrEmpty(imageFile))
            {
                try
                {
                    string folderPath = this.GetFolderPath();

                    // CreateDirectory also creates any missing parent folders, for example the
                    // FolderImmagini subfolder under a base folder that does not exist yet.
                    if (!Directory.Exists(folderPath))
                    {
                        DirectoryInfo dir = Directory.CreateDirectory(folderPath);
                    }

                    // imageFile holds only the picked file's name, so the target is that name
                    // inside the element's image folder, whatever folder the picture came from.
                    string filePath = Path.Combine(folderPath, imageFile);

                    // The bitmap shown on screen, which TryLoadImage may already have scaled down
                    // to the picture box, not the original file.
                    Image img = this.peImmagine.Image;
                    // Stays true when no file of that name exists yet, and the picture is then
                    // written under the picked name.
                    bool save = true;

                    if (File.Exists(filePath))
                    {
                        // The existing file goes through the same loading and scaling, so both
                        // sides are compared at the displayed size.
                        Image oldImg = this.TryLoadImage(filePath);
                        string oldSha = this.GetSHA1(oldImg);

                        if (oldImg != null)
                        {
                            oldImg.Dispose();
                        }

                        // Both images are re-encoded as JPEG before hashing, so equal pixels give
                        // equal hashes even if the files on disk differ in format. A null image
                        // hashes to an empty string.
                        if (oldSha == this.GetSHA1(img))
                        {
                            save = false;
                        }
                        else
                        {
                            // Numbering starts at 1, so the first alternative is name_#1.
                            int count = 1;

                            string fileNameOnly = Path.GetFileNameWithoutExtension(filePath);
                            string extension = Path.GetExtension(filePath);
                            // Builds a format template such as folder\photo_#{0}.jpg; the
                            // placeholder is inserted as a literal so it survives this first
                            // Format call.
                            string path = Path.Combine(folderPath, string.Format("{0}_#{1}{2}", fileNameOnly, "{0}", extension));

                            // Example: photo.jpg exists with other content, so the loop tries
                            // photo_#1.jpg, then photo_#2.jpg if that also exists, and stops at
                            // the first free name.
                            while (File.Exists(filePath))
                            {
                                // Format fills the placeholder left in path with the counter. The
                                // loop always starts from the taken name, so it tries at least one
                                // numbered name.
                                filePath = string.Format(path, count);
                                count = count + 1;
                            }
                        }
                    }

                    // With no picture in the box nothing is written, but the name below is still
                    // recorded.
                    if (save && img != null)
                    {
                        // The encoder follows the extension of the final name. A .png name is
                        // saved as PNG even if the source was another format.
                        img.Save(filePath, this.GetImageFormat(img, Path.GetExtension(filePath)));
                    }

                    // Stored even when save was false, so an identical existing file is simply
                    // reused.
                    this.dataElement.FileImmagine = Path.GetFileName(filePath);
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown. The folder may already have been
                    // created and, if the save itself failed, the element keeps its previous file
                    // name.
                    MessageBoxHelper.ShowWarning(ex.Message);
                }
            }
        }

        /// <summary>
        /// Collects every missing required field into one message and shows it once. For example,
        /// an empty brand and an empty code give two lines and a false result.
        /// </summary>
        public bool ValidateData()
        {
            // Each failed check appends one resource message and a newline, so the warning lists
            // one line per missing field.
            string errorMessage = string.Empty;
            bool result = true;

            // Equality with string.Empty is exact: a null Marca does not match here and is not
            // reported, and neither is a brand made only of spaces.
            if (this.dataElement.Marca == string.Empty)
            {
                errorMessage = errorMessage + Applicazione.Language.ResErrorMessages.MarcaVuota + Environment.NewLine;
            }

            if (this.dataElement.Codice == string.Empty)
            {
                errorMessage = errorMessage + Applicazione.Language.ResErrorMessages.CodiceVuoto + Environment.NewLine;
            }

            if (this.dataElement.Descrizione == string.Empty)
            {
                errorMessage = errorMessage + Applicazione.Language.ResErrorMessages.DescrizioneVuota + Environment.NewLine;
            }

            if (errorMessage != string.Empty)
            {
                result = false;

                // The warning appears only when at least one check failed. A valid element returns
                // true without any message.
                MessageBoxHelper.ShowWarning(errorMessage);
            }

            return result;
        }

        /// <summary>
        /// Shows or hides the row with the three dimension editors.
        /// </summary>
        public bool PannelloDimensioniVisibile
        {
            get
            {
                return this.pnlDimensioni.Visible;
            }
            set
            {
                this.pnlDimensioni.Visible = value;
            }
        }
        /// <summary>
        /// Shows or hides the row with the tariff code and price editors.
        /// </summary>
        public bool PannelloTariffaPrezzoVisibile
        {
            get
            {
                return this.pnlTariffaPrezzo.Visible;
            }
            set
            {
                this.pnlTariffaPrezzo.Visible = value;
            }
        }

        private void EnableEditors()
        {
            // The editors stay enabled but become read-only, so their text can still be selected
            // and copied while the handlers never fire from typing.
            this.txtCodice.Properties.ReadOnly = this.readOnly;
            this.txtMarca.Properties.ReadOnly = this.readOnly;
            this.txtSerie.Properties.ReadOnly = this.readOnly;
            this.txtDescrizione.Properties.ReadOnly = this.readOnly;
            this.txtDescrizioneEstesa.Properties.ReadOnly = this.readOnly;
            this.txtCodiceTariffa.Properties.ReadOnly = this.readOnly;
            this.sePrezzo.Properties.ReadOnly = this.readOnly;
            this.seLunghezza.Properties.ReadOnly = this.readOnly;
            this.seLarghezza.Properties.ReadOnly = this.readOnly;
            this.seAltezza.Properties.ReadOnly = this.readOnly;

            // The buttons are disabled rather than made read-only, because clicking them would
            // otherwise change the picture.
            this.btnCaricaImmagine.Enabled = this.readOnly == false;
            // Delete also needs a picture in the box; LoadImage sets the same rule again whenever
            // the picture changes.
            this.btnDelImage.Enabled = this.readOnly == false && this.peImmagine.Image != null;
        }
        /// <summary>
        /// Picks the base folder by archive type: program data, user data, or otherwise the
        /// document's own folder, which needs documento to be set. When Global.Core.IsCyvelia is
        /// true, the element's FolderImmagini is appended as a subfolder.
        /// </summary>
        private string GetFolderPath()
        {
            string folderPath;

            // Only the element's TipoArchivio decides the base folder. Any value other than the
            // two archive types falls through to the document's folder.
            if (this.dataElement.TipoArchivio == Common.DataElement.TipiArchivio.ArchivioProgramma)
            {
                folderPath = Global.PathManager.FolderPathImmaginiProgramma; 
            }
            else if (this.dataElement.TipoArchivio == Common.DataElement.TipiArchivio.ArchivioUtente)
            {
                folderPath = Global.PathManager.FolderPathImmaginiUtente; 
            }
            else
            {
                folderPath = this.documento.FolderPathImmagini;
            }

            if (Global.Core.IsCyvelia)
            {
                // In Cyvelia mode each element's pictures sit in their own subfolder. For example,
                // a base folder Immagini and a FolderImmagini of X give Immagini\X.
                return Path.Combine(folderPath, this.dataElement.FolderImmagini);
            }
            else
            {
                return folderPath;
            }
        }
        /// <summary>
        /// A missing file or an empty path leaves the box empty and disables the delete button; the
        /// delete handler relies on this by passing an empty string.
        /// </summary>
        private void LoadImage(string filePath)
        {
            Image img = null;

            // File.Exists returns false for an empty or null path. This is how LoadData's empty
            // path and the delete handler end up with an empty box.
            if (File.Exists(filePath))
            {
                img = this.TryLoadImage(filePath);
            }

            this.peImmagine.Image = img;
            // Equivalent to requiring a picture and an editable control. A read-only control never
            // enables delete, even with a picture shown.
            this.btnDelImage.Enabled = img == null ? false : this.readOnly == false;
        }
        /// <summary>
        /// Returns null when the file can't be read as an image. Only pictures larger than the box
        /// in either dimension are scaled; smaller ones keep their size.
        /// </summary>
        private Image TryLoadImage(string filePath)
        {
            Image img = null;

            try
            {
                // Image.FromFile throws on a missing or unreadable file, and the catch below turns
                // that into a null result.
                img = Image.FromFile(filePath);

                if (img.Width > this.peImmagine.Width || img.Height > this.peImmagine.Height)
                {
                    Image resized = this.ResizeImage(img, this.peImmagine.Size);
                    // Disposing the original releases the file that FromFile holds open. A picture
                    // small enough to keep its size keeps its file open until that image is
                    // disposed.
                    img.Dispose();
                    img = resized;
                }
            }
            catch
            { }

            return img;
        }
        /// <summary>
        /// Maps a file extension to its image format; unknown extensions keep the image's own
        /// format.
        /// </summary>
        private ImageFormat GetImageFormat(Image image, string extension)
        {
            // A null extension is treated as empty, and lower-casing lets .JPG and .Jpeg match the
            // same cases.
            switch ((extension ?? string.Empty).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    return ImageFormat.Jpeg;
                case ".bmp":
                    return ImageFormat.Bmp;
                case ".gif":
                    return ImageFormat.Gif;
                case ".tif":
                case ".tiff":
                    return ImageFormat.Tiff;
                case ".png":
                    return ImageFormat.Png;
                default:
                    return image.RawFormat;
            }
        }
        /// <summary>
        /// Uses the smaller of the two ratios so both sides fit while keeping the aspect. Example:
        /// 360x240 into 180x180 gives a width ratio of 0.5 and a height ratio of 0.75, so 0.5 wins
        /// and the result is 180x120. Ceiling can round a side up by one pixel.
        /// </summary>
        private Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            // The float cast keeps the division fractional. Integer division would give 0 for any
            // source wider than the box.
            float ratioWidth = size.Width / (float)sourceWidth;
            float ratioHeight = size.Height / (float)sourceHeight;
            float ratio;

            // The smaller ratio wins, and a tie takes the width ratio. For 200x200 into 180x180
            // both ratios are 0.9 and the result is 180x180.
            if (ratioHeight < ratioWidth)
            {
                ratio = ratioHeight;
            }
            else
            {
                ratio = ratioWidth;
            }

            int destWidth = (int)Math.Ceiling(sourceWidth * ratio);
            int destHeight = (int)Math.Ceiling(sourceHeight * ratio);

            // The new bitmap is independent of the source, so the caller can dispose the source
            // afterwards, as TryLoadImage does.
            Bitmap bitmap = new Bitmap(destWidth, destHeight);
            Graphics graph = Graphics.FromImage(bitmap);

            // Bicubic interpolation gives a smoother result when a large photo is shrunk.
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graph.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            // The Graphics is released before the bitmap is returned. The bitmap itself is owned
            // by the caller.
            graph.Dispose();

            return bitmap;
        }
        /// <summary>
        /// Returns the lowercase hex of the SHA-1 of the JPEG bytes, 40 characters long, or an
        /// empty string for null.
        /// </summary>
        private string GetSHA1(Image image)
        {
            string sha = string.Empty;

            if (image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Encoding both sides the same way lets pictures that come from different file
                    // formats be compared.
                    image.Save(ms, ImageFormat.Jpeg);

                    Byte[] bytes = ms.ToArray();
                    // SHA-1 always gives 20 bytes, which HexStringFromBytes turns into the
                    // 40-character string compared in Commit.
                    Byte[] hash = SHA1.Create().ComputeHash(bytes);

                    sha = HexStringFromBytes(hash);
                }
            }

            return sha;
        }
        /// <summary>
        /// Each byte becomes two lowercase hex digits, for example 10 becomes 0a, so the output is
        /// twice as long as the input.
        /// </summary>
        private string HexStringFromBytes(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();

            foreach (byte b in bytes)
            {
                // The x2 format pads to two digits, so every hash has the same length and string
                // comparison is enough.
                var hex = b.ToString("x2");
                sb.Append(hex);
            }

            return sb.ToString();
        }

        #region Events

        /// <summary>
        /// Each handler below copies its editor value into the matching element property and then
        /// raises ModifiedData; the numeric ones cast the spin editor's decimal to double.
        /// </summary>
        private void txtCodice_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.Codice = this.txtCodice.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void txtMarca_EditValueChanged(object sender, System.EventArgs e)
        {
            // Marca, Codice and Descrizione are the three fields ValidateData later checks for
            // emptiness.
            this.dataElement.Marca = this.txtMarca.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void txtSerie_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.Serie = this.txtSerie.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void txtDescrizione_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.Descrizione = this.txtDescrizione.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void txtDescrizioneEstesa_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.DescrizioneEstesa = this.txtDescrizioneEstesa.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void txtCodiceTariffa_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.CodiceTariffa = this.txtCodiceTariffa.Text;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void sePrezzo_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.Prezzo = (double)this.sePrezzo.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void seLunghezza_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.Lunghezza = (double)this.seLunghezza.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void seLarghezza_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.Larghezza = (double)this.seLarghezza.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }
        private void seAltezza_EditValueChanged(object sender, System.EventArgs e)
        {
            this.dataElement.Altezza = (double)this.seAltezza.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Confirmation is asked only when a picture is already shown; with none, result stays Yes
        /// and the dialog opens directly. Cancelling the dialog keeps the current picture and file
        /// name.
        /// </summary>
        private void btnCaricaImmagine_Click(object sender, System.EventArgs e)
        {
            // Yes is the starting value, so an empty box skips the question and goes straight to
            // the file dialog.
            DialogResult result = DialogResult.Yes;

            if (this.peImmagine.Image != null)
            {
                result = MessageBoxHelper.ShowQuestion(Applicazione.Language.ResQuestions.SostituireImmagine);
            }

            if (result == DialogResult.Yes)
            {
                // Cleared so the dialog does not preselect the previously chosen file.
                this.openFileDialog.FileName = string.Empty;

                // Any result other than OK, for example Cancel, leaves imageFile and the shown
                // picture unchanged.
                if (this.openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the name is kept; Commit later saves the displayed bitmap under it
                    // rather than copying the source file.
                    this.imageFile = Path.GetFileName(this.openFileDialog.FileName);
                    // The full source path is loaded, so the box shows the chosen file, possibly
                    // scaled; Commit later saves that shown bitmap under the folder from
                    // GetFolderPath.
                    this.LoadImage(this.openFileDialog.FileName);
                }
            }
        }
        /// <summary>
        /// Clearing imageFile makes a later Commit skip saving, and loading an empty path empties
        /// the picture box.
        /// </summary>
        private void btnDelImage_Click(object sender, System.EventArgs e)
        {
            // Declining the question keeps both the shown picture and any pending file name.
            if (MessageBoxHelper.ShowQuestion(Applicazione.Language.ResQuestions.EliminareImmagine) == DialogResult.Yes)
            {
                // The element's FileImmagine is not touched here, so the previously stored name
                // stays on the element.
                this.imageFile = string.Empty;
                this.LoadImage(string.Empty);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The components container, and whatever the designer registered in it, is disposed only
        /// on explicit disposal; the base class then releases the child controls.
        /// </summary>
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
        /// Lays out the editors and wires each EditValueChanged to its handler. The picture box is
        /// 180 by 180 with Squeeze mode, and that size is the bound TryLoadImage scales to. The
        /// spin editors cap the price at 999999 and each dimension at 100000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGenerale = new TitledPanel(this.components);
            this.btnDelImage = new DevExpress.XtraEditors.SimpleButton();
            this.styleLabelStandard = new Arch.Elements.StyleLabel();
            this.btnCaricaImmagine = new DevExpress.XtraEditors.SimpleButton();
            this.styleEditStandard1 = new Arch.Elements.StyleEdit();
            this.peImmagine = new DevExpress.XtraEditors.PictureEdit();
            this.pnlTariffaPrezzo = new DevExpress.XtraEditors.PanelControl();
            this.txtCodiceTariffa = new DevExpress.XtraEditors.TextEdit();
            this.lblCodiceTariffa = new DevExpress.XtraEditors.LabelControl();
            this.lblPrezzo = new DevExpress.XtraEditors.LabelControl();
            this.sePrezzo = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescrizioneEstesa = new DevExpress.XtraEditors.LabelControl();
            this.txtCodice = new DevExpress.XtraEditors.TextEdit();
            this.lblCodice = new DevExpress.XtraEditors.LabelControl();
            this.txtMarca = new DevExpress.XtraEditors.TextEdit();
            this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.pnlDimensioni = new DevExpress.XtraEditors.PanelControl();
            this.seAltezza = new DevExpress.XtraEditors.SpinEdit();
            this.lblDimensioni = new DevExpress.XtraEditors.LabelControl();
            this.seLunghezza = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seLarghezza = new DevExpress.XtraEditors.SpinEdit();
            this.txtSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizioneEstesa = new DevExpress.XtraEditors.MemoEdit();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peImmagine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTariffaPrezzo)).BeginInit();
            this.pnlTariffaPrezzo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceTariffa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrezzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDimensioni)).BeginInit();
            this.pnlDimensioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAltezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLarghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneEstesa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGenerale.Controls.Add(this.btnDelImage);
            this.pnlGenerale.Controls.Add(this.btnCaricaImmagine);
            this.pnlGenerale.Controls.Add(this.peImmagine);
            this.pnlGenerale.Controls.Add(this.pnlTariffaPrezzo);
            this.pnlGenerale.Controls.Add(this.lblDescrizioneEstesa);
            this.pnlGenerale.Controls.Add(this.txtCodice);
            this.pnlGenerale.Controls.Add(this.lblCodice);
            this.pnlGenerale.Controls.Add(this.txtMarca);
            this.pnlGenerale.Controls.Add(this.txtDescrizione);
            this.pnlGenerale.Controls.Add(this.labelControl5);
            this.pnlGenerale.Controls.Add(this.lblDescrizione);
            this.pnlGenerale.Controls.Add(this.pnlDimensioni);
            this.pnlGenerale.Controls.Add(this.txtSerie);
            this.pnlGenerale.Controls.Add(this.lblSerie);
            this.pnlGenerale.Controls.Add(this.txtDescrizioneEstesa);
            this.pnlGenerale.Location = new System.Drawing.Point(0, 0);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new System.Drawing.Size(600, 260);
            this.pnlGenerale.TabIndex = 0;
            this.pnlGenerale.Title = "";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = true;
            // 
            // btnDelImage
            // 
            this.btnDelImage.ImageOptions.Image = ResComuni.DelImage;
            this.btnDelImage.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelImage.Location = new System.Drawing.Point(430, 216);
            this.btnDelImage.Name = "btnDelImage";
            this.btnDelImage.Size = new System.Drawing.Size(24, 24);
            this.btnDelImage.StyleController = this.styleLabelStandard;
            this.btnDelImage.TabIndex = 14;
            this.btnDelImage.ToolTip = "";
            this.btnDelImage.Click += new System.EventHandler(this.btnDelImage_Click);
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // btnCaricaImmagine
            // 
            this.btnCaricaImmagine.ImageOptions.Image = ResComuni.AddImage;
            this.btnCaricaImmagine.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCaricaImmagine.Location = new System.Drawing.Point(400, 216);
            this.btnCaricaImmagine.Name = "btnCaricaImmagine";
            this.btnCaricaImmagine.Size = new System.Drawing.Size(24, 24);
            this.btnCaricaImmagine.StyleController = this.styleEditStandard1;
            this.btnCaricaImmagine.TabIndex = 13;
            this.btnCaricaImmagine.ToolTip = "";
            this.btnCaricaImmagine.Click += new System.EventHandler(this.btnCaricaImmagine_Click);
            // 
            // styleEditStandard1
            // 
            this.styleEditStandard1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.styleEditStandard1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.styleEditStandard1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditStandard1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // peImmagine
            // 
            this.peImmagine.Location = new System.Drawing.Point(400, 32);
            this.peImmagine.Name = "peImmagine";
            this.peImmagine.Properties.ShowMenu = false;
            this.peImmagine.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peImmagine.Size = new System.Drawing.Size(180, 180);
            this.peImmagine.TabIndex = 12;
            // 
            // pnlTariffaPrezzo
            // 
            this.pnlTariffaPrezzo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTariffaPrezzo.Controls.Add(this.txtCodiceTariffa);
            this.pnlTariffaPrezzo.Controls.Add(this.lblCodiceTariffa);
            this.pnlTariffaPrezzo.Controls.Add(this.lblPrezzo);
            this.pnlTariffaPrezzo.Controls.Add(this.sePrezzo);
            this.pnlTariffaPrezzo.Location = new System.Drawing.Point(0, 216);
            this.pnlTariffaPrezzo.Name = "pnlTariffaPrezzo";
            this.pnlTariffaPrezzo.Size = new System.Drawing.Size(390, 26);
            this.pnlTariffaPrezzo.TabIndex = 11;
            // 
            // txtCodiceTariffa
            // 
            this.txtCodiceTariffa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodiceTariffa.EditValue = "";
            this.txtCodiceTariffa.Location = new System.Drawing.Point(116, 3);
            this.txtCodiceTariffa.Name = "txtCodiceTariffa";
            this.txtCodiceTariffa.Properties.MaxLength = 50;
            this.txtCodiceTariffa.Size = new System.Drawing.Size(120, 20);
            this.txtCodiceTariffa.StyleController = this.styleEditStandard1;
            this.txtCodiceTariffa.TabIndex = 1;
            this.txtCodiceTariffa.ToolTip = "";
            this.txtCodiceTariffa.EditValueChanged += new System.EventHandler(this.txtCodiceTariffa_EditValueChanged);
            // 
            // lblCodiceTariffa
            // 
            this.lblCodiceTariffa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCodiceTariffa.Appearance.Options.UseTextOptions = true;
            this.lblCodiceTariffa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodiceTariffa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodiceTariffa.Location = new System.Drawing.Point(10, 6);
            this.lblCodiceTariffa.Name = "lblCodiceTariffa";
            this.lblCodiceTariffa.Size = new System.Drawing.Size(100, 13);
            this.lblCodiceTariffa.StyleController = this.styleLabelStandard;
            this.lblCodiceTariffa.TabIndex = 0;
            this.lblCodiceTariffa.Text = "";
            // 
            // lblPrezzo
            // 
            this.lblPrezzo.AllowHtmlString = true;
            this.lblPrezzo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPrezzo.Appearance.Options.UseTextOptions = true;
            this.lblPrezzo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPrezzo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrezzo.Location = new System.Drawing.Point(240, 6);
            this.lblPrezzo.Name = "lblPrezzo";
            this.lblPrezzo.Size = new System.Drawing.Size(50, 13);
            this.lblPrezzo.StyleController = this.styleLabelStandard;
            this.lblPrezzo.TabIndex = 2;
            this.lblPrezzo.Text = "";
            // 
            // sePrezzo
            // 
            this.sePrezzo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.sePrezzo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrezzo.Location = new System.Drawing.Point(296, 3);
            this.sePrezzo.Name = "sePrezzo";
            this.sePrezzo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrezzo.Properties.Mask.EditMask = "";
            this.sePrezzo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sePrezzo.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.sePrezzo.Size = new System.Drawing.Size(90, 20);
            this.sePrezzo.StyleController = this.styleEditStandard1;
            this.sePrezzo.TabIndex = 3;
            this.sePrezzo.ToolTip = "";
            this.sePrezzo.EditValueChanged += new System.EventHandler(this.sePrezzo_EditValueChanged);
            // 
            // lblDescrizioneEstesa
            // 
            this.lblDescrizioneEstesa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescrizioneEstesa.Appearance.Options.UseTextOptions = true;
            this.lblDescrizioneEstesa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescrizioneEstesa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizioneEstesa.Location = new System.Drawing.Point(10, 139);
            this.lblDescrizioneEstesa.Name = "lblDescrizioneEstesa";
            this.lblDescrizioneEstesa.Size = new System.Drawing.Size(100, 13);
            this.lblDescrizioneEstesa.StyleController = this.styleLabelStandard;
            this.lblDescrizioneEstesa.TabIndex = 8;
            this.lblDescrizioneEstesa.Text = "";
            // 
            // txtCodice
            // 
            this.txtCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodice.EditValue = "";
            this.txtCodice.Location = new System.Drawing.Point(116, 32);
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.Properties.MaxLength = 50;
            this.txtCodice.Size = new System.Drawing.Size(200, 20);
            this.txtCodice.StyleController = this.styleEditStandard1;
            this.txtCodice.TabIndex = 1;
            this.txtCodice.ToolTip = "";
            this.txtCodice.EditValueChanged += new System.EventHandler(this.txtCodice_EditValueChanged);
            // 
            // lblCodice
            // 
            this.lblCodice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCodice.Appearance.Options.UseTextOptions = true;
            this.lblCodice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodice.Location = new System.Drawing.Point(10, 35);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(100, 13);
            this.lblCodice.StyleController = this.styleLabelStandard;
            this.lblCodice.TabIndex = 0;
            this.lblCodice.Text = "";
            // 
            // txtMarca
            // 
            this.txtMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMarca.EditValue = "";
            this.txtMarca.Location = new System.Drawing.Point(116, 58);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Properties.MaxLength = 50;
            this.txtMarca.Size = new System.Drawing.Size(200, 20);
            this.txtMarca.StyleController = this.styleEditStandard1;
            this.txtMarca.TabIndex = 3;
            this.txtMarca.ToolTip = "";
            this.txtMarca.EditValueChanged += new System.EventHandler(this.txtMarca_EditValueChanged);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDescrizione.EditValue = "";
            this.txtDescrizione.Location = new System.Drawing.Point(116, 110);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Properties.MaxLength = 255;
            this.txtDescrizione.Size = new System.Drawing.Size(270, 20);
            this.txtDescrizione.StyleController = this.styleEditStandard1;
            this.txtDescrizione.TabIndex = 7;
            this.txtDescrizione.ToolTip = "";
            this.txtDescrizione.EditValueChanged += new System.EventHandler(this.txtDescrizione_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(10, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 13);
            this.labelControl5.StyleController = this.styleLabelStandard;
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizione.Location = new System.Drawing.Point(10, 113);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(100, 13);
            this.lblDescrizione.StyleController = this.styleLabelStandard;
            this.lblDescrizione.TabIndex = 6;
            this.lblDescrizione.Text = "";
            // 
            // pnlDimensioni
            // 
            this.pnlDimensioni.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDimensioni.Controls.Add(this.seAltezza);
            this.pnlDimensioni.Controls.Add(this.lblDimensioni);
            this.pnlDimensioni.Controls.Add(this.seLunghezza);
            this.pnlDimensioni.Controls.Add(this.labelControl2);
            this.pnlDimensioni.Controls.Add(this.labelControl1);
            this.pnlDimensioni.Controls.Add(this.seLarghezza);
            this.pnlDimensioni.Location = new System.Drawing.Point(0, 190);
            this.pnlDimensioni.Name = "pnlDimensioni";
            this.pnlDimensioni.Size = new System.Drawing.Size(390, 26);
            this.pnlDimensioni.TabIndex = 10;
            // 
            // seAltezza
            // 
            this.seAltezza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.seAltezza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAltezza.Location = new System.Drawing.Point(292, 3);
            this.seAltezza.Name = "seAltezza";
            this.seAltezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAltezza.Properties.Mask.EditMask = "";
            this.seAltezza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAltezza.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seAltezza.Size = new System.Drawing.Size(70, 20);
            this.seAltezza.StyleController = this.styleEditStandard1;
            this.seAltezza.TabIndex = 5;
            this.seAltezza.ToolTip = "";
            this.seAltezza.EditValueChanged += new System.EventHandler(this.seAltezza_EditValueChanged);
            // 
            // lblDimensioni
            // 
            this.lblDimensioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDimensioni.Appearance.Options.UseTextOptions = true;
            this.lblDimensioni.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDimensioni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDimensioni.Location = new System.Drawing.Point(10, 6);
            this.lblDimensioni.Name = "lblDimensioni";
            this.lblDimensioni.Size = new System.Drawing.Size(100, 13);
            this.lblDimensioni.StyleController = this.styleLabelStandard;
            this.lblDimensioni.TabIndex = 0;
            this.lblDimensioni.Text = "";
            // 
            // seLunghezza
            // 
            this.seLunghezza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.seLunghezza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLunghezza.Location = new System.Drawing.Point(116, 3);
            this.seLunghezza.Name = "seLunghezza";
            this.seLunghezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLunghezza.Properties.Mask.EditMask = "";
            this.seLunghezza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLunghezza.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seLunghezza.Size = new System.Drawing.Size(70, 20);
            this.seLunghezza.StyleController = this.styleEditStandard1;
            this.seLunghezza.TabIndex = 1;
            this.seLunghezza.ToolTip = "";
            this.seLunghezza.EditValueChanged += new System.EventHandler(this.seLunghezza_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(190, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(278, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(10, 13);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "";
            // 
            // seLarghezza
            // 
            this.seLarghezza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.seLarghezza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLarghezza.Location = new System.Drawing.Point(204, 3);
            this.seLarghezza.Name = "seLarghezza";
            this.seLarghezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLarghezza.Properties.Mask.EditMask = "";
            this.seLarghezza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLarghezza.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seLarghezza.Size = new System.Drawing.Size(70, 20);
            this.seLarghezza.StyleController = this.styleEditStandard1;
            this.seLarghezza.TabIndex = 3;
            this.seLarghezza.ToolTip = "";
            this.seLarghezza.EditValueChanged += new System.EventHandler(this.seLarghezza_EditValueChanged);
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSerie.EditValue = "";
            this.txtSerie.Location = new System.Drawing.Point(116, 84);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Properties.MaxLength = 50;
            this.txtSerie.Size = new System.Drawing.Size(200, 20);
            this.txtSerie.StyleController = this.styleEditStandard1;
            this.txtSerie.TabIndex = 5;
            this.txtSerie.ToolTip = "";
            this.txtSerie.EditValueChanged += new System.EventHandler(this.txtSerie_EditValueChanged);
            // 
            // lblSerie
            // 
            this.lblSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSerie.Appearance.Options.UseTextOptions = true;
            this.lblSerie.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSerie.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSerie.Location = new System.Drawing.Point(10, 87);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(100, 13);
            this.lblSerie.StyleController = this.styleLabelStandard;
            this.lblSerie.TabIndex = 4;
            this.lblSerie.Text = "";
            // 
            // txtDescrizioneEstesa
            // 
            this.txtDescrizioneEstesa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDescrizioneEstesa.EditValue = "";
            this.txtDescrizioneEstesa.Location = new System.Drawing.Point(116, 136);
            this.txtDescrizioneEstesa.Name = "txtDescrizioneEstesa";
            this.txtDescrizioneEstesa.Size = new System.Drawing.Size(270, 50);
            this.txtDescrizioneEstesa.StyleController = this.styleEditStandard1;
            this.txtDescrizioneEstesa.TabIndex = 9;
            this.txtDescrizioneEstesa.ToolTip = "";
            this.txtDescrizioneEstesa.EditValueChanged += new System.EventHandler(this.txtDescrizioneEstesa_EditValueChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "";
            // 
            // CtrlDataElement
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGenerale);
            this.Name = "CtrlDataElement";
            this.Size = new System.Drawing.Size(600, 260);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peImmagine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTariffaPrezzo)).EndInit();
            this.pnlTariffaPrezzo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceTariffa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrezzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDimensioni)).EndInit();
            this.pnlDimensioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seAltezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLarghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneEstesa.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent and handed to TitledPanel, so the panel is released
        /// together with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TitledPanel pnlGenerale;
        private DevExpress.XtraEditors.TextEdit txtMarca;
        private DevExpress.XtraEditors.TextEdit txtDescrizione;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;
        private DevExpress.XtraEditors.TextEdit txtCodice;
        private DevExpress.XtraEditors.LabelControl lblCodice;
        private DevExpress.XtraEditors.TextEdit txtSerie;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.MemoEdit txtDescrizioneEstesa;
        private DevExpress.XtraEditors.LabelControl lblDescrizioneEstesa;
        private DevExpress.XtraEditors.LabelControl lblPrezzo;
        private DevExpress.XtraEditors.SpinEdit sePrezzo;
        private DevExpress.XtraEditors.TextEdit txtCodiceTariffa;
        private DevExpress.XtraEditors.LabelControl lblCodiceTariffa;
        private DevExpress.XtraEditors.LabelControl lblDimensioni;
        private DevExpress.XtraEditors.SpinEdit seAltezza;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seLarghezza;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit seLunghezza;
        private DevExpress.XtraEditors.PanelControl pnlDimensioni;
        private DevExpress.XtraEditors.PanelControl pnlTariffaPrezzo;
        private DevExpress.XtraEditors.SimpleButton btnDelImage;
        private DevExpress.XtraEditors.SimpleButton btnCaricaImmagine;
        /// <summary>
        /// Its 180 by 180 size is the limit TryLoadImage and ResizeImage use when loading pictures
        /// and comparing them in Commit.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peImmagine;
        /// <summary>
        /// Its filter and title are set in the constructor, and its file name is cleared before
        /// each use in btnCaricaImmagine_Click.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Arch.Elements.StyleEdit styleEditStandard1;
        private Arch.Elements.StyleLabel styleLabelStandard;
        #endregion
    }
}

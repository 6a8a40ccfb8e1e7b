/*
 * Shows the antenna attached to one wizard input and keeps that input's measured band levels in
 * step with three spin editors. SetData stores the document and the input, then LoadData fills the
 * read-only antenna text boxes, enables only the level editors that the input's band covers, and
 * loads the antenna picture from the program or document image folder, shrinking it to fit the
 * image label. The buttons change the input's antenna through AntennaHelper and reload the page,
 * while each level editor writes its value straight back into the input; both paths call
 * RefreshGroupPanel. Every handler reads the ingresso field, so SetData must first have been
 * called with a non-null input.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;
using Applicazione.Common;
using Applicazione.Global;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Applicazione.UserControls.Wizard
{
    public partial class CtrlAntennaWizard : CtrlBase
    {
        /// <summary>
        /// Document passed to AntennaHelper and used as the image folder for antennas not from the
        /// program archive; set only by SetData.
        /// </summary>
        private Documento documento;
        /// <summary>
        /// Input being shown; the antenna choice and the three levels are read from it and written
        /// straight into it as soon as the user changes them.
        /// </summary>
        private IngressoAntennaWizard ingresso;
        /// <summary>
        /// Default antenna picture set in the designer.
        /// </summary>
        private Image immagineDefault;

        public CtrlAntennaWizard()
        {
            this.InitializeComponent();
            this.immagineDefault = this.Image;
        }

        #region Metodi privati

        /// <summary>
        /// Resetta tutti i controlli per i dati dell'antenna
        /// </summary>
        private void DisableAll()
        {
            // The level handlers are detached while the editors are cleared, because each handler
            // would otherwise write the cleared value into ingresso and refresh the panel; they
            // are attached again at the end, and the documento and ingresso fields are not
            // touched.
            seLivelloIII.EditValueChanged -= this.seLivelloMisurato_EditValueChanged;
            seLivelloIV.EditValueChanged -= this.seLivelloIV_EditValueChanged;
            seLivelloV.EditValueChanged -= this.seLivelloV_EditValueChanged;
            txtCodiceAntenna.EditValue = null;
            txtMarcaAntenna.EditValue = null;
            txtDescrizioneAntenna.EditValue = null;
            txtInfoAntenna.EditValue = null;
            // Only LoadData, on its branch with an antenna, sets ReadOnly back to false.
            this.seLivelloIII.Properties.ReadOnly = true;
            this.seLivelloIV.Properties.ReadOnly = true;
            this.seLivelloV.Properties.ReadOnly = true;
            this.seLivelloIII.EditValue = null;
            this.seLivelloIV.EditValue = null;
            this.seLivelloV.EditValue = null;
            seLivelloIII.EditValueChanged += this.seLivelloMisurato_EditValueChanged;
            seLivelloIV.EditValueChanged += this.seLivelloIV_EditValueChanged;
            seLivelloV.EditValueChanged += this.seLivelloV_EditValueChanged;
        }

        /// <summary>
        /// Carica i dati dell'antenna nei controlli
        /// </summary>
        public override void LoadData()
        {
            var antenna = this.ingresso.Antenna;
            if (antenna != null)
            {
                this.seLivelloIII.Properties.ReadOnly = false;
                this.seLivelloIV.Properties.ReadOnly = false;
                this.seLivelloV.Properties.ReadOnly = false;

                txtCodiceAntenna.EditValue = antenna.Codice;
                txtMarcaAntenna.EditValue = antenna.Marca;
                txtDescrizioneAntenna.EditValue = antenna.Descrizione;
                txtInfoAntenna.EditValue = antenna.AltriDati;
                // The view button is enabled only on this branch, so btnVisualizza_Click runs only
                // when an antenna is assigned.
                this.btnVisualizza.Enabled = true;
            }
            else
            {
                txtCodiceAntenna.EditValue = null;
                txtMarcaAntenna.EditValue = null;
                txtDescrizioneAntenna.EditValue = null;
                txtInfoAntenna.EditValue = null;
                this.btnVisualizza.Enabled = false;
            }

            // Banda_III_IV_V_UHF enables all three editors, Banda_III_VHF only III, Banda_IV_V_UHF
            // IV and V, Banda_V_UHF only V; any other band disables all three, though values are
            // still loaded into disabled editors.
            var enableLivelloIII = ingresso.Banda == BandeAntenna.III || ingresso.Banda == BandeAntenna.III_IV_V;
            var enableLivelloIV = ingresso.Banda == BandeAntenna.III_IV_V || ingresso.Banda == BandeAntenna.IV_V;
            var enableLivelloV = ingresso.Banda == BandeAntenna.III_IV_V || ingresso.Banda == BandeAntenna.V;

            this.seLivelloIII.Enabled = enableLivelloIII;
            this.seLivelloIV.Enabled = enableLivelloIV;
            this.seLivelloV.Enabled = enableLivelloV;
            // Unlike DisableAll, the handlers stay attached here, so a loaded value that changes
            // an editor goes through its handler back into ingresso and refreshes the panel.
            this.seLivelloIII.EditValue = ingresso.LivelloIII;
            this.seLivelloIV.EditValue = ingresso.LivelloIV;
            this.seLivelloV.EditValue = ingresso.LivelloV;

            this.Image = this.immagineDefault;
            if (ingresso.Antenna != null)
            {
                // GetFolderPath dereferences ingresso.Antenna, which is why this block is guarded
                // by the null check.
                var folderPath = GetFolderPath();
                var filePath = string.Empty;
                if (!string.IsNullOrEmpty(ingresso.Antenna.FileImmagine))
                {
                    filePath = System.IO.Path.Combine(folderPath, ingresso.Antenna.FileImmagine);
                }
                // With no image file name the path stays empty, File.Exists returns false and
                // nothing is loaded; then, as with a missing file, the label shows the default
                // antenna picture set in the designer.
                if (System.IO.File.Exists(filePath))
                {
                    this.LoadImage(filePath);
                }
            }
        }

        /// <summary>
        /// Setta il documento con i dati antenna
        /// </summary>
        /// <param name="documento"></param>
        public void SetData(Documento documento, IngressoAntennaWizard ingresso)
        {
            // A null input only clears the controls; the previously stored document and input are
            // kept.
            if (ingresso == null)
            {
                this.DisableAll();
                return;
            }

            this.documento = documento;
            this.ingresso = ingresso;

            this.LoadData();
        }

        /// <summary>
        /// Restituisce il folder path da cui leggere i file immagine
        /// </summary>
        /// <returns></returns>
        private string GetFolderPath()
        {
            string folderPath;
            // Antennas from the program archive use the program-wide image folder; any other
            // archive type uses the document's own image folder.
            if (this.ingresso.Antenna.TipoArchivio == Archivi.Common.DataElement.TipiArchivio.ArchivioProgramma)
            {
                folderPath = PathManager.FolderPathImmaginiProgramma;
            }
            else
            {
                folderPath = this.documento.FolderPathImmagini;
            }
            return folderPath;
        }

        /// <summary>
        /// Carica l'immagine se possibile
        /// </summary>
        /// <param name="filePath"></param>
        private void LoadImage(string filePath)
        {
            Image img = null;
            // If the file has gone since the caller checked, img stays null and the label is
            // cleared.
            if (System.IO.File.Exists(filePath))
            {
                img = this.TryLoadImage(filePath);
            }
            this.Image = img;
        }

        /// <summary>
        /// Prova a caricare l'immagine (se il file esiste).
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private Image TryLoadImage(string filePath)
        {
            Image img = null;
            try
            {
                // If loading throws, the exception is swallowed and null is returned, so the label
                // shows no image.
                img = Image.FromFile(filePath);
                // Only images larger than the label in either dimension are shrunk; smaller ones
                // are shown at their own size.
                if (img.Width > this.lblImage.Width || img.Height > this.lblImage.Height)
                {
                    var original = img;
                    img = this.ResizeImage(original, this.lblImage.Size);
                    original.Dispose();
                }
            }
            catch
            {
            }
            return img;
        }

        /// <summary>
        /// Ridimensiona l'immagine mantenendo il rapporto.
        /// </summary>
        /// <param name="imgToResize"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;
            float resizeFactor;

            var factor1 = (float)size.Width / sourceWidth;
            var factor2 = (float)size.Height / sourceHeight;
            // The smaller factor wins so both sides fit: a 320x200 image into the 160x160 label
            // gives factors 0.5 and 0.8, so 0.5 is used and the result is 160x100.
            resizeFactor = factor2 < factor1 ? factor2 : factor1;

            // Ceiling rounds up, so a fractional size such as 99.2 becomes 100 pixels.
            int destWidth = (int)Math.Ceiling(sourceWidth * resizeFactor);
            int destHeight = (int)Math.Ceiling(sourceHeight * resizeFactor);

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return b;
        }

        /// <summary>
        /// Metodo pubblico per il recupero/impostazione dell'immagine dell'antenna
        /// </summary>
        public System.Drawing.Image Image
        {
            get
            {
                return this.lblImage.Appearance.Image;
            }
            set
            {
                this.lblImage.Appearance.Image = value;
            }
        }

        #endregion Metodi privati

        #region Eventi

        /// <summary>
        /// Chiamato per avviare la ricerca dell'antenna su tabella ANTENNA
        /// </summary>
        private void btnScegliAntenna_Click(object sender, EventArgs e)
        {
            // The picker is filtered to antennas for the input's band and receives the current
            // antenna; whatever it returns replaces ingresso.Antenna before the page reloads.
            this.ingresso.Antenna = AntennaHelper.Seleziona(documento, this.ingresso.Antenna, new FiltroAntenne() { UsaFiltroBanda = true, Banda = this.ingresso.Banda }, true);
            this.LoadData();
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Chiamato per visualizzare i dati dell'antenna corrente in una form di display
        /// </summary>
        private void btnDettagliAntenna_Click(object sender, EventArgs e)
        {
            // Opens the same display as btnVisualizza_Click, passing ReadOnlyControls so the form
            // follows this page's read-only state.
            AntennaHelper.Visualizza(documento, this.ingresso.Antenna, ReadOnlyControls);
        }

        /// <summary>
        /// Chiamato per rimuovere l'associazione tra antenna e riga corrente del documento
        /// si limita a rimuovere il riferimento tra riga e antenna
        /// </summary>
        private void btnRimuoviAntenna_Click(object sender, EventArgs e)
        {
            if (this.ingresso.Antenna != null)
            {
                // Removal needs confirmation, with No as the default button; only the reference on
                // the input is cleared, and RefreshGroupPanel gets false instead of true.
                if (MessageBox.Show(Language.UserControls.Wizard.ResCtrlAntenneTV.QEliminaAntenna, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.ingresso.Antenna = null;
                    this.LoadData();
                    this.OnModifiedData(new ModifiedDataEventArgs(false));
                }
            }
        }

        /// <summary>
        /// Intercetta la modifica del livello misurato
        /// </summary>
        private void seLivelloMisurato_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editor's decimal Value is converted to double for the input; the IV and V
            // handlers follow the same pattern for their own level.
            this.ingresso.LivelloIII = (double)this.seLivelloIII.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Intercetta la modifica del livello misurato 2
        /// </summary>
        private void seLivelloIV_EditValueChanged(object sender, EventArgs e)
        {
            this.ingresso.LivelloIV = (double)this.seLivelloIV.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Intercetta la modifica del livello misurato 3
        /// </summary>
        private void seLivelloV_EditValueChanged(object sender, EventArgs e)
        {
            this.ingresso.LivelloV = (double)this.seLivelloV.Value;
            this.OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Permette la visualizzazione delle proprietà della tabella Antenna
        /// </summary>
        private void btnVisualizza_Click(object sender, EventArgs e)
        {
            AntennaHelper.Visualizza(documento, this.ingresso.Antenna, this.ReadOnlyControls);
        }

        #endregion Eventi
    }
}

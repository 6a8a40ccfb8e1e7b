/*
 * Fills a fixed-size tile with three text labels and a preview image, and paints that image at the
 * top-left on every Paint. Call SetData before showing the tile: it stores the link and loads the
 * preview file into the image field, which Paint reads and Dispose releases. The tile and its
 * labels share one set of hover and click handlers, so hovering over any of them recolors the
 * whole tile, and clicking them passes the stored link to License.TryOpenBrowser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static Applicazione.Global.Core;
using System.Drawing.Imaging;

namespace Applicazione.UserControls.CtrlsHome
{
    public class CtrlIndispensabile : UserControl
    {
        /// <summary>
        /// Decoded preview set by SetData; it stays null when no file has loaded.
        /// </summary>
        private Image image = null;

        /// <summary>
        /// Owns toolTip1, which is created with this container, so both are released in Dispose
        /// when disposing is true.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitolo;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.PanelControl pnlTitolo;
        private PictureBox picPlay;
        private ToolTip toolTip1;

        /// <summary>
        /// Stays empty until SetData sets it, and Click passes whatever value it holds.
        /// </summary>
        private string link = string.Empty;

        public CtrlIndispensabile()
        {
            // Builds the child controls and wires the shared handlers; the labels show placeholder
            // text until SetData runs.
            InitializeComponent();
        }

        #region Metodi

        /// <summary>
        /// If the preview file is missing or unreadable, the catch leaves image null and Paint
        /// draws a blank 88x88 square instead of failing.
        /// </summary>
        public void SetData(string titolo, string descrizione, string numero, string previewFilePath, string link)
        {
            this.lblTitolo.Text = titolo;
            this.lblDescrizione.Text = descrizione;
            this.lblNumero.Text = numero;
            this.link = link;

            // Declared outside the try so the finally block can close the stream even when
            // FromStream throws.
            FileStream fs = null;

            try
            {
                fs = new FileStream(previewFilePath, FileMode.Open, FileAccess.Read);

                // An Image made by FromStream needs its stream to stay open, so it is copied into
                // an independent Bitmap and the stream can then be closed.
                using (Image loaded = Image.FromStream(fs))
                {
                    image = new Bitmap(loaded);
                }
            }
            catch
            {
                // Any failure lands here, including a null or empty path, which FileStream
                // rejects.
                image = null;
            }
            finally
            {
                // Runs on both the success and the failure path, so the file handle is released
                // either way.
                if (fs != null)
                {
                    fs.Dispose();
                    fs = null;
                }
            }


        }
        #endregion

        #region Eventi

        private void CtrlIndispensabile_MouseEnter(object sender, EventArgs e)
        {
            // Every sender recolors the tile itself, so entering a label re-applies the hover
            // color after the tile's own MouseLeave fires.
            this.BackColor = Color.FromArgb(215, 231, 250);
        }

        private void CtrlIndispensabile_MouseLeave(object sender, EventArgs e)
        {
            // Same color InitializeComponent gives the tile at rest.
            this.BackColor = Color.FromArgb(254, 255, 226);
        }

        private void CtrlIndispensabile_Click(object sender, EventArgs e)
        {
            // Passes the empty string if SetData was never called.
            A.License.TryOpenBrowser(link);
        }
        /// <summary>
        /// Draws on the tile surface under the child controls, so picPlay at (28,28) with size 32
        /// is centred on the 88x88 preview: (88-32)/2 = 28.
        /// </summary>
        private void CtrlIndispensabile_Paint(object sender, PaintEventArgs e)
        {
            // Scaling into an 88x88 bitmap makes previews of any size fill the square left of
            // pnlTitolo, which starts at x=91.
            Bitmap img = new Bitmap(88, 88);

            // With no image, the new bitmap stays transparent and the tile's BackColor shows
            // through.
            if (image != null)
            {
                var gr = Graphics.FromImage(img);
                gr.DrawImage(image, 0, 0, img.Width, img.Height);
                gr.Dispose();
            }

            ImageAttributes imAtt = new ImageAttributes();
            Rectangle dest = new Rectangle(0, 0, img.Width, img.Height);
            // Source and destination are both 88x88, so this step copies the pixels without
            // further scaling.
            e.Graphics.DrawImage(img, dest, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imAtt);
            imAtt.Dispose();
            img.Dispose();
        }

        /// <summary>
        /// Wired only to picPlay.MouseClick and has an empty body, so clicking the play icon does
        /// not open the link.
        /// </summary>
        private void CtrlIndispensabile_Click(object sender, MouseEventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Released outside the disposing check, so the image is freed on either dispose path.
            if (image != null)
            {
                image.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 354x110 tile: the preview square on the left, pnlTitolo with the title docked
        /// top and the description filling the rest, and lblNumero at y=91 below the square.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitolo = new DevExpress.XtraEditors.LabelControl();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.pnlTitolo = new DevExpress.XtraEditors.PanelControl();
            this.toolTip1 = new ToolTip(this.components);
            this.picPlay = new PictureBox();
            ((ISupportInitialize)(this.pnlTitolo)).BeginInit();
            this.pnlTitolo.SuspendLayout();
            ((ISupportInitialize)(this.picPlay)).BeginInit();
            this.SuspendLayout();

            this.lblTitolo.AllowHtmlString = true;
            this.lblTitolo.Appearance.BackColor = Color.Transparent;
            this.lblTitolo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitolo.Appearance.ForeColor = Color.FromArgb(0, 70, 140);
            this.lblTitolo.Appearance.Options.UseBackColor = true;
            this.lblTitolo.Appearance.Options.UseFont = true;
            this.lblTitolo.Appearance.Options.UseForeColor = true;
            this.lblTitolo.Appearance.Options.UseTextOptions = true;
            this.lblTitolo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblTitolo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitolo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitolo.Dock = DockStyle.Top;
            this.lblTitolo.Location = new Point(3, 3);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.ShowToolTips = false;
            this.lblTitolo.Size = new Size(254, 20);
            this.lblTitolo.TabIndex = 0;
            this.lblTitolo.Text = "Titolo";
            this.toolTip1.SetToolTip(this.lblTitolo, string.Empty);
            this.lblTitolo.Click += new EventHandler(this.CtrlIndispensabile_Click);
            this.lblTitolo.MouseEnter += new EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.lblTitolo.MouseLeave += new EventHandler(this.CtrlIndispensabile_MouseLeave);

            this.lblDescrizione.AllowHtmlString = true;
            this.lblDescrizione.Appearance.BackColor = Color.Transparent;
            this.lblDescrizione.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.Appearance.ForeColor = Color.Gray;
            this.lblDescrizione.Appearance.Options.UseBackColor = true;
            this.lblDescrizione.Appearance.Options.UseFont = true;
            this.lblDescrizione.Appearance.Options.UseForeColor = true;
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDescrizione.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizione.Dock = DockStyle.Fill;
            this.lblDescrizione.Location = new Point(3, 23);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.ShowToolTips = false;
            this.lblDescrizione.Size = new Size(254, 58);
            this.lblDescrizione.TabIndex = 1;
            this.lblDescrizione.Text = "Descrizione";
            this.toolTip1.SetToolTip(this.lblDescrizione, string.Empty);
            this.lblDescrizione.Click += new EventHandler(this.CtrlIndispensabile_Click);
            this.lblDescrizione.MouseEnter += new EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.lblDescrizione.MouseLeave += new EventHandler(this.CtrlIndispensabile_MouseLeave);

            this.lblNumero.Appearance.BackColor = Color.Transparent;
            this.lblNumero.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Appearance.ForeColor = Color.Gray;
            this.lblNumero.Appearance.Options.UseBackColor = true;
            this.lblNumero.Appearance.Options.UseFont = true;
            this.lblNumero.Appearance.Options.UseForeColor = true;
            this.lblNumero.Appearance.Options.UseTextOptions = true;
            this.lblNumero.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblNumero.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblNumero.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumero.Location = new Point(3, 91);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new Size(82, 16);
            this.lblNumero.TabIndex = 2;
            this.lblNumero.Text = "Numero";
            this.toolTip1.SetToolTip(this.lblNumero, string.Empty);
            this.lblNumero.Click += new EventHandler(this.CtrlIndispensabile_Click);
            this.lblNumero.MouseEnter += new EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.lblNumero.MouseLeave += new EventHandler(this.CtrlIndispensabile_MouseLeave);

            this.pnlTitolo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTitolo.Controls.Add(this.lblDescrizione);
            this.pnlTitolo.Controls.Add(this.lblTitolo);
            this.pnlTitolo.Location = new Point(91, 3);
            this.pnlTitolo.Name = "pnlTitolo";
            this.pnlTitolo.Padding = new Padding(3, 3, 3, 3);
            this.pnlTitolo.Size = new Size(260, 84);
            this.pnlTitolo.TabIndex = 3;

            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Indispensabile";

            this.picPlay.BackColor = Color.Transparent;
            this.picPlay.Image = Language.ResHomeRight.Play;
            this.picPlay.Location = new Point(28, 28);
            this.picPlay.Name = "picPlay";
            this.picPlay.Size = new Size(32, 32);
            this.picPlay.TabIndex = 4;
            this.picPlay.TabStop = false;
            this.toolTip1.SetToolTip(this.picPlay, string.Empty);
            this.picPlay.MouseClick += new MouseEventHandler(this.CtrlIndispensabile_Click);
            this.picPlay.MouseEnter += new EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.picPlay.MouseLeave += new EventHandler(this.CtrlIndispensabile_MouseLeave);

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(254, 255, 226);
            this.Controls.Add(this.picPlay);
            this.Controls.Add(this.pnlTitolo);
            this.Controls.Add(this.lblNumero);
            this.Name = "CtrlIndispensabile";
            this.Size = new Size(354, 110);
            this.toolTip1.SetToolTip(this, string.Empty);
            this.Click += new EventHandler(this.CtrlIndispensabile_Click);
            this.Paint += new PaintEventHandler(this.CtrlIndispensabile_Paint);
            this.MouseEnter += new EventHandler(this.CtrlIndispensabile_MouseEnter);
            this.MouseLeave += new EventHandler(this.CtrlIndispensabile_MouseLeave);
            ((ISupportInitialize)(this.pnlTitolo)).EndInit();
            this.pnlTitolo.ResumeLayout(false);
            ((ISupportInitialize)(this.picPlay)).EndInit();
            this.ResumeLayout(false);
        }

    }
}

/*
 * A DevExpress form that hosts one VectorDraw control and opens and saves that control's active
 * document. One save path first draws a white rectangle around the drawing, adding a margin, and
 * sets a capped image size before saving. InitializeComponent must run first, because it creates
 * the control that every other member uses. When there is no active document, each save method
 * returns a fallback value read from EmbeddedData2 instead of saving.
 */
namespace Installation
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VectorDraw.Professional.Control;
    using VectorDraw.Professional.vdObjects;

    public class DocumentForm : XtraForm
    {
        private IContainer components;
        private VectorDrawBaseControl vectorDrawControl;

        public DocumentForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This method does not check ActiveDocument for null, unlike the save methods below, so it
        /// relies on the control always having a document.
        /// </summary>
        public bool OpenDocument(string fileName)
        {
            return this.vectorDrawControl.ActiveDocument.Open(fileName);
        }

        public bool SaveDocument(string fileName)
        {
            // This EmbeddedData2 value is returned unchanged when there is no active document.
            bool success = EmbeddedData2.ReadInt32(0x98) != 0;
            if (this.vectorDrawControl.ActiveDocument != null)
            {
                success = this.vectorDrawControl.ActiveDocument.SaveAs(fileName);
            }
            return success;
        }

        public bool SaveDocumentWithFormat(string fileName, string saveFormat)
        {
            // The result is kept as an int and turned into a bool only on return, so any nonzero
            // fallback counts as success.
            int result = EmbeddedData2.ReadInt32(0x9c);
            if (this.vectorDrawControl.ActiveDocument != null)
            {
                result = this.vectorDrawControl.ActiveDocument.SaveAs(fileName, (Image)null, saveFormat) ? 1 : 0;
            }
            return (result != 0);
        }

        public bool SaveImageWithMargin(string fileName)
        {
            bool success = EmbeddedData2.ReadInt32(160) != 0;
            if (this.vectorDrawControl.ActiveDocument != null)
            {
                // The two flags passed to GetBoundingBox come from EmbeddedData2.
                VectorDraw.Geometry.Box boundingBox = this.vectorDrawControl.ActiveDocument.ActiveLayOut.Entities.GetBoundingBox(EmbeddedData2.ReadInt32(0xa4) != 0, EmbeddedData2.ReadInt32(0xa8) != 0);
                VectorDraw.Professional.vdFigures.vdRect item = new VectorDraw.Professional.vdFigures.vdRect();
                item.SetUnRegisterDocument(this.vectorDrawControl.ActiveDocument);
                item.setDocumentDefaults();
                item.PenColor = new vdColor(Color.White);

                // Each margin is a fraction of the drawing's absolute size, and the corner moves
                // left and down by one margin; for a width of 100 and a factor of 0.05, marginX is
                // 5 and insertX is Left minus 5.
                double scaleFactor = EmbeddedData2.ReadDouble(0xac);
                double marginX = System.Math.Abs(boundingBox.Width) * scaleFactor;
                double marginY = System.Math.Abs(boundingBox.Height) * scaleFactor;
                double insertX = boundingBox.Left - marginX;
                double insertY = boundingBox.Bottom - marginY;

                item.InsertionPoint = new VectorDraw.Geometry.gPoint(insertX, insertY);
                // With a multiplier of 2 and marginX of 5, a width of 100 becomes 110, which gives
                // equal margins on both sides.
                item.Width = boundingBox.Width + (EmbeddedData2.ReadDouble(180) * marginX);
                item.Height = boundingBox.Height + (EmbeddedData2.ReadDouble(0xbc) * marginY);

                // Once added, the rectangle is part of what SaveAs writes, and this method leaves
                // it in the layout.
                this.vectorDrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(item);
                this.vectorDrawControl.ActiveDocument.ImageSaveSize = AppState.MaxPixelsFiguraTE;
                // The ratio ties ImageSaveSize to the rectangle's height. For a 200×50 rectangle
                // and a cap of 1000, the ratio is 20 and the width would be 4000 pixels; with a
                // safe limit of 2000, the ratio drops to 10 and the size becomes 500.
                double ratio = AppState.MaxPixelsFiguraTE / item.Height;
                if ((ratio * item.Width) > AppState.MaxPixelsFiguraTESafe)
                {
                    ratio = AppState.MaxPixelsFiguraTESafe / item.Width;
                    this.vectorDrawControl.ActiveDocument.ImageSaveSize = (int)(ratio * item.Height);
                }

                success = this.vectorDrawControl.ActiveDocument.SaveAs(fileName);
            }
            return success;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All control and form settings come from EmbeddedData2 and ResourceDataReader reads made
        /// between SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentForm));
            this.vectorDrawControl = new VectorDrawBaseControl();
            base.SuspendLayout();

            this.vectorDrawControl.AccessibleRole = (AccessibleRole)EmbeddedData2.ReadInt32(0xc4);
            this.vectorDrawControl.AllowDrop = EmbeddedData2.ReadInt32(200) != 0;
            this.vectorDrawControl.Cursor = Cursors.Default;
            this.vectorDrawControl.DisableVdrawDxf = EmbeddedData2.ReadInt32(204) != 0;
            this.vectorDrawControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(0xd0);
            this.vectorDrawControl.EnableAutoGripOn = EmbeddedData2.ReadInt32(0xd4) != 0;
            this.vectorDrawControl.Location = new Point(EmbeddedData2.ReadInt32(0xd8), EmbeddedData2.ReadInt32(220));
            this.vectorDrawControl.Name = ResourceDataReader.ReadPackedString(0x1ea);
            this.vectorDrawControl.Size = new Size(EmbeddedData2.ReadInt32(0xe0), EmbeddedData2.ReadInt32(0xe4));
            this.vectorDrawControl.TabIndex = EmbeddedData2.ReadInt32(0xe8);
            base.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(0x1f5), EmbeddedData2.ReadSingle(0xec), (FontStyle)EmbeddedData2.ReadInt32(240), (GraphicsUnit)EmbeddedData2.ReadInt32(0xf4));
            base.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(0xf8) != 0;
            base.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(0xfc);
            base.ClientSize = new Size(EmbeddedData2.ReadInt32(0x100), EmbeddedData2.ReadInt32(260));
            base.ControlBox = EmbeddedData2.ReadInt32(0x108) != 0;
            base.Controls.Add(this.vectorDrawControl);
            base.FormBorderStyle = (FormBorderStyle)EmbeddedData2.ReadInt32(0x10c);
            base.Icon = (Icon)resources.GetObject(ResourceDataReader.ReadPackedString(0x202));
            base.Name = ResourceDataReader.ReadPackedString(0x217);
            base.Opacity = EmbeddedData2.ReadDouble(0x110);
            base.ShowIcon = EmbeddedData2.ReadInt32(0x118) != 0;
            base.ShowInTaskbar = EmbeddedData2.ReadInt32(0x11c) != 0;
            this.Text = ResourceDataReader.ReadPackedString(0x228);
            base.ResumeLayout(EmbeddedData2.ReadInt32(0x120) != 0);
        }

        public VectorDrawBaseControl VDraw
        {
            get
            {
                return this.vectorDrawControl;
            }
        }
        /// <summary>
        /// This can be null, which is why the save methods check it before use.
        /// </summary>
        public vdDocument ActiveDocument
        {
            get
            {
                return this.vectorDrawControl.ActiveDocument;
            }
        }
    }
}

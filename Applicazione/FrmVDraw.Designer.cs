namespace Applicazione
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.Control;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;

    public class FrmVDraw : XtraForm
    {
        private IContainer components;
        private VectorDrawBaseControl vdraw;

        public FrmVDraw()
        {
            this.InitializeComponent();
        }

        public VectorDrawBaseControl VDraw
        {
            get
            {
                return this.vdraw;
            }
        }

        public vdDocument ActiveDocument
        {
            get
            {
                return this.vdraw.ActiveDocument;
            }
        }

        public bool LoadDisegno(string sourceFilePath)
        {
            return this.vdraw.ActiveDocument.Open(sourceFilePath);
        }

        public bool SaveDisegno(string destFilePath)
        {
            bool result = false;

            if (this.vdraw.ActiveDocument != null)
            {
                result = this.vdraw.ActiveDocument.SaveAs(destFilePath);
            }

            return result;
        }

        public bool EsportaTavola(string destFilePath, string version)
        {
            bool result = false;

            if (this.vdraw.ActiveDocument != null)
            {
				result = this.vdraw.ActiveDocument.SaveAs(destFilePath, null, version);
            }

            return result;
        }

        public bool EsportaDisegno(string destFilePath)
        {
            bool result = false;

            if (this.vdraw.ActiveDocument != null)
            {
                Box boundingBox = this.vdraw.ActiveDocument.ActiveLayOut.Entities.GetBoundingBox(false, true);
                vdRect rect = new vdRect();
                rect.SetUnRegisterDocument(this.vdraw.ActiveDocument);

                var r = rect.setDocumentDefaults();
                rect.PenColor = new vdColor(Color.White);

                double percentageBorder = 0.1;
                double Ex = Math.Abs(boundingBox.Width) * percentageBorder;
                double Ey = Math.Abs(boundingBox.Height) * percentageBorder;
                double x = boundingBox.Left - Ex;
                double y = boundingBox.Bottom - Ey;
                rect.InsertionPoint = new gPoint(x, y);
                rect.Width = boundingBox.Width + (2 * Ex);
                rect.Height = boundingBox.Height + (2 * Ey);

                this.vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(rect);

                this.vdraw.ActiveDocument.ImageSaveSize = Global.ApplicationData.MaxPixelsFiguraTE;
                double ratio = Global.ApplicationData.MaxPixelsFiguraTE / rect.Height;

                if ((ratio * rect.Width) > Global.ApplicationData.MaxPixelsFiguraTESafe)
                {
                    ratio = Global.ApplicationData.MaxPixelsFiguraTESafe / rect.Width;
                    this.vdraw.ActiveDocument.ImageSaveSize = (int)(ratio * rect.Height);
                }

                result = this.vdraw.ActiveDocument.SaveAs(destFilePath);
            }

            return result;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmVDraw));
            this.vdraw = new VectorDrawBaseControl();
            this.SuspendLayout();

            this.vdraw.AccessibleRole = AccessibleRole.None;
            this.vdraw.AllowDrop = true;
            this.vdraw.Cursor = Cursors.Default;
            this.vdraw.DisableVdrawDxf = true;
            this.vdraw.Dock = DockStyle.Fill;
            this.vdraw.EnableAutoGripOn = true;
            this.vdraw.Location = new Point(0, 0);
            this.vdraw.Name = "vdraw";
            this.vdraw.Size = new Size(570, 570);
            this.vdraw.TabIndex = 6;
            this.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(570, 570);
            this.ControlBox = true;
            this.Controls.Add(this.vdraw);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmVDraw";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Calcolo disegno";
            this.ResumeLayout(false);
        }
    }
}

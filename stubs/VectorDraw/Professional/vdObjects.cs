// Stands in for VectorDraw (VectorDraw.Professional.vdObjects): the document and its base objects.
// A document holds what the code sets on it and keeps the figures it adds. It reads and writes no
// CAD file: Open reads nothing and answers false; LoadFromMemory reads only the stand-in's plain
// block list (the template the program ships: named blocks, each a frame with its attribute
// definitions, no CAD data) and answers false for anything else; SaveAs writes only a raster
// picture of the drawing (.png, .bmp, .jpg, .jpeg, .gif) and answers false for every CAD format.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdObjects
{
    public class vdBaseObject : IDisposable
    {
        public vdDocument Document { get; private set; }

        public bool SetUnRegisterDocument(vdDocument document)
        {
            Document = document;
            return true;
        }

        public void Dispose() { }
    }

    public class vdPrimary : vdBaseObject
    {
        private vdXProperties xProperties;

        public vdXProperties XProperties { get { return xProperties ?? (xProperties = new vdXProperties()); } }

        public virtual bool setDocumentDefaults() { return Document != null; }

        public virtual void Update() { }

        /// <summary>A copy of the object bound to the given document.</summary>
        public virtual vdPrimary Clone(vdDocument document)
        {
            vdPrimary copy = (vdPrimary)MemberwiseClone();
            copy.SetUnRegisterDocument(document);
            copy.xProperties = null;
            foreach (vdXProperty p in XProperties) copy.XProperties.AddItem((vdXProperty)p.Clone());
            return copy;
        }
    }

    public class vdColor
    {
        public vdColor() { SystemColor = Color.Black; ByLayer = true; }

        public vdColor(Color color) { SystemColor = color; }

        public Color SystemColor { get; set; }
        public bool ByLayer { get; set; }
        public bool ByBlock { get; set; }
        public bool IsForGround { get; set; }

        public Color AsSystemColor() { return SystemColor; }
    }

    public class vdXProperty
    {
        public string Name { get; set; }
        public object PropValue { get; set; }

        public object Clone() { return new vdXProperty { Name = Name, PropValue = PropValue }; }
    }

    public class vdPalette
    {
        public Color Background { get; set; } = Color.White;
    }

    public class vdFileProperties
    {
        public string Author { get; set; }
    }

    public class vdDocument
    {
        private readonly Stack<KeyValuePair<gPoint, double>> previousViews = new Stack<KeyValuePair<gPoint, double>>();

        public vdDocument()
        {
            Blocks = new vdBlocks();
            Layers = new vdLayers();
            LineTypes = new vdLineTypes();
            Images = new vdImages();
            Selections = new vdSelections();
            Palette = new vdPalette();
            FileProperties = new vdFileProperties();
            ActiveLayOut = new vdLayout();
            ActiveLayOut.SetUnRegisterDocument(this);
            ActiveLayOut.Entities.SetUnRegisterDocument(this);
            Blocks.SetUnRegisterDocument(this);
            Layers.SetUnRegisterDocument(this);
            ActiveLayer = Layers.Add("0");
            CommandAction = new vdCommandAction(this);
        }

        public vdLayout ActiveLayOut { get; private set; }

        /// <summary>The layout the commands act on: the active one.</summary>
        public vdLayout ActionLayout { get { return ActiveLayOut; } }

        public vdLayer ActiveLayer { get; set; }
        public vdBlocks Blocks { get; private set; }
        public vdLayers Layers { get; private set; }
        public vdLineTypes LineTypes { get; private set; }
        public vdImages Images { get; private set; }
        public vdSelections Selections { get; private set; }
        public vdPalette Palette { get; private set; }
        public vdFileProperties FileProperties { get; private set; }
        public vdCommandAction CommandAction { get; private set; }
        public bool ShowUCSAxis { get; set; }
        public bool EnableUrls { get; set; }

        /// <summary>Height in pixels of the pictures SaveAs writes; 0 takes 1000.</summary>
        public int ImageSaveSize { get; set; }

        /// <summary>World point at the centre of the view.</summary>
        internal gPoint ViewCenter { get; set; } = new gPoint();

        /// <summary>World height the view shows.</summary>
        internal double ViewSize { get; set; } = 100;

        /// <summary>Pixel size of the control that shows the document.</summary>
        internal Size PixelSize { get; set; } = new Size(800, 600);

        internal gPoint CursorPos { get; set; } = new gPoint();

        internal event EventHandler Invalidated;

        public Matrix World2PixelMatrix { get { return GdiPainter.World2Pixel(ViewCenter, ViewSize, PixelSize); } }

        public gPoint CCS_CursorPos() { return new gPoint(CursorPos); }

        public void Update() { }

        public void Invalidate() { Invalidated?.Invoke(this, EventArgs.Empty); }

        /// <summary>Takes the figures marked Deleted out of the layout.</summary>
        public void ClearEraseItems()
        {
            ActiveLayOut.Entities.RemoveAll(f => f.Deleted);
        }

        /// <summary>The stand-in reads no CAD file: nothing is loaded.</summary>
        public bool Open(string fileName) { return false; }

        /// <summary>
        /// Reads the plain block list &lt;Schema Width Height TextHeight Attributes="tag;tag"&gt;&lt;Block Name/&gt;…:
        /// each block becomes a Width × Height frame holding one attribute definition per tag
        /// (a Block may give its own Width, Height or Attributes). Any other data loads nothing.
        /// </summary>
        public bool LoadFromMemory(Stream stream, bool dummy)
        {
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            try { xml.Load(stream); }
            catch (System.Xml.XmlException) { return false; }
            System.Xml.XmlElement root = xml.DocumentElement;
            if (root == null || root.Name != "Schema") return false;
            Func<System.Xml.XmlElement, string, string> value = (e, name) => e.HasAttribute(name) ? e.GetAttribute(name) : root.GetAttribute(name);
            Func<string, double> number = text => double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            foreach (System.Xml.XmlElement element in root.GetElementsByTagName("Block"))
            {
                double width = number(value(element, "Width")), height = number(value(element, "Height")), textHeight = number(value(element, "TextHeight"));
                vdBlock block = new vdBlock { Name = element.GetAttribute("Name") };
                block.SetUnRegisterDocument(this);
                vdRect frame = new vdRect { Width = width, Height = height };
                frame.SetUnRegisterDocument(this);
                frame.setDocumentDefaults();
                block.Entities.AddItem(frame);
                double y = height;
                foreach (string tag in value(element, "Attributes").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    y -= textHeight * 1.2;
                    vdAttribDef def = new vdAttribDef { TagString = tag, InsertionPoint = new gPoint(textHeight * 0.2, y), Height = textHeight };
                    def.SetUnRegisterDocument(this);
                    def.setDocumentDefaults();
                    block.Entities.AddItem(def);
                }
                Blocks.AddItem(block);
            }
            return true;
        }

        public bool SaveAs(string fileName) { return SaveAs(fileName, null, null); }

        /// <summary>
        /// Writes a picture of the drawing when the name ends in a raster extension; any CAD
        /// format (the provider or version argument) is not written and the answer is false.
        /// </summary>
        public bool SaveAs(string fileName, object properties, object format)
        {
            ImageFormat imageFormat;
            switch (Path.GetExtension(fileName ?? string.Empty).ToLowerInvariant())
            {
                case ".png": imageFormat = ImageFormat.Png; break;
                case ".bmp": imageFormat = ImageFormat.Bmp; break;
                case ".jpg":
                case ".jpeg": imageFormat = ImageFormat.Jpeg; break;
                case ".gif": imageFormat = ImageFormat.Gif; break;
                default: return false;
            }
            Box box = ActiveLayOut.Entities.GetBoundingBox(true, false);
            if (box.IsEmpty || box.Height <= 0 && box.Width <= 0) return false;
            int height = ImageSaveSize > 0 ? ImageSaveSize : 1000;
            double worldHeight = box.Height > 0 ? box.Height : box.Width;
            int width = Math.Max(1, (int)Math.Round(height * (box.Width > 0 ? box.Width : worldHeight) / worldHeight));
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(ActiveLayOut.BkColorEx);
                new GdiPainter(g, GdiPainter.World2Pixel(box.MidPoint, worldHeight, new Size(width, height))).DrawAll(ActiveLayOut.Entities);
                bitmap.Save(fileName, imageFormat);
            }
            return true;
        }

        internal void SetView(gPoint center, double size)
        {
            previousViews.Push(new KeyValuePair<gPoint, double>(ViewCenter, ViewSize));
            ViewCenter = center;
            ViewSize = size > 0 ? size : ViewSize;
            Invalidate();
        }

        internal bool PreviousView()
        {
            if (previousViews.Count == 0) return false;
            KeyValuePair<gPoint, double> view = previousViews.Pop();
            ViewCenter = view.Key;
            ViewSize = view.Value;
            Invalidate();
            return true;
        }

        /// <summary>Fits the view to the box, keeping the control's aspect.</summary>
        internal bool ZoomBox(Box box)
        {
            if (box == null || box.IsEmpty) return false;
            double aspect = PixelSize.Height > 0 ? (double)PixelSize.Width / PixelSize.Height : 1;
            double size = Math.Max(box.Height, box.Width / aspect);
            SetView(box.MidPoint, size > 0 ? size : 1);
            return true;
        }
    }

    /// <summary>The commands the code runs on the document: zooms, rotations and moves.</summary>
    public class vdCommandAction
    {
        private readonly vdDocument document;

        internal vdCommandAction(vdDocument document) { this.document = document; }

        public enum ZoomCmd
        {
            ZoomE,
            ZoomWindow,
            TopViewStandard,
            FrontViewStandard,
            RightViewStandard,
        }

        /// <summary>True while the pan command runs: dragging in the control moves the view.</summary>
        internal bool Panning { get; private set; }

        /// <summary>True while the window zoom waits for the rectangle dragged in the control.</summary>
        internal bool PickingWindow { get; set; }

        /// <summary>
        /// Zooms the view: all/extents ("A", "E", ZoomE), by a scale ("S", or a number given to the
        /// window zoom), to a window of two points ("W"), or back to the previous view ("P"). A
        /// window without points is dragged by the user in the control. The standard views of
        /// this plane stand-in all show the plan.
        /// </summary>
        public bool Zoom(object command, object value1, object value2)
        {
            string cmd = command is string s ? s.ToUpperInvariant() : command?.ToString();
            switch (cmd)
            {
                case "A": case "E": case "All": case "Extension": case "ZoomE":
                    return document.ZoomBox(document.ActiveLayOut.Entities.GetBoundingBox(true, false));
                case "P": case "Previous":
                    return document.PreviousView();
                case "S": case "Scale":
                    return ScaleView(value1);
                case "W": case "Window": case "ZoomWindow":
                    if (value1 is gPoint p1 && value2 is gPoint p2) return document.ZoomBox(new Box(p1, p2));
                    if (value1 != null) return ScaleView(value1);
                    PickingWindow = true;
                    return true;
                case "TopViewStandard": case "FrontViewStandard": case "RightViewStandard":
                    return true;
                default:
                    return false;
            }
        }

        private bool ScaleView(object value)
        {
            double factor = Convert.ToDouble(value);
            if (factor <= 0) return false;
            document.SetView(document.ViewCenter, document.ViewSize / factor);
            return true;
        }

        /// <summary>Rotates the figures (a selection or one figure) about the point by the angle in radians.</summary>
        public bool CmdRotate(object figures, object center, object angle)
        {
            return Transform(figures, Matrix.Rotation(Convert.ToDouble(angle), (gPoint)center));
        }

        /// <summary>Moves the figures (a selection or one figure) by the vector from one point to the other.</summary>
        public bool CmdMove(object figures, object from, object to)
        {
            gPoint a = (gPoint)from, b = (gPoint)to;
            return Transform(figures, Matrix.Translation(b.x - a.x, b.y - a.y));
        }

        public void Pan() { Panning = true; }

        public void Cancel() { Panning = false; PickingWindow = false; }

        private bool Transform(object figures, Matrix m)
        {
            IEnumerable<vdFigure> list = figures is vdFigure single ? new[] { single } : figures as IEnumerable<vdFigure>;
            if (list == null) return false;
            foreach (vdFigure figure in list) figure.Transformby(m);
            document.Invalidate();
            return true;
        }
    }

    /// <summary>
    /// The layout's printer: page values taken from a PrintDocument, and PrintOut, which prints the
    /// print window of the drawing on one page through that PrintDocument.
    /// </summary>
    public class vdPrint
    {
        private readonly vdLayout layout;
        private System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();

        internal vdPrint(vdLayout layout)
        {
            this.layout = layout;
            PaperSizeFrom(827, 1169);
        }

        public enum SetupResult
        {
            OK,
            Cancel,
        }

        public class Margins
        {
            internal vdPrint Owner;
            public double Left { get; set; }
            public double Top { get; set; }
            public double Right { get; set; }
            public double Bottom { get; set; }
            public double Width { get { return Owner.paperSize.Width - Left - Right; } }
            public double Height { get { return Owner.paperSize.Height - Top - Bottom; } }
        }

        public class Scale
        {
            public double Numerator { get; set; } = 1;
            public double Denumerator { get; set; } = 1;
        }

        public bool LandScape { get; set; }
        public bool OutInBlackWhite { get; set; }
        public int Resolution { get; set; } = 96;
        public Box PrintWindow { get; set; } = new Box();
        public Scale PrintScale { get; } = new Scale();

        /// <summary>Paper size in hundredths of an inch, as the PrintDocument gives it.</summary>
        public Rectangle paperSize { get; private set; }
        public Margins margins { get; private set; }

        /// <summary>The printer's unprintable margins, in hundredths of an inch.</summary>
        public Margins HardmarginsMM { get; private set; }

        public void UpdatePropertiesFromPrinter(System.Drawing.Printing.PrintDocument document)
        {
            printDocument = document;
            try
            {
                var settings = document.DefaultPageSettings;
                LandScape = settings.Landscape;
                PaperSizeFrom(settings.PaperSize.Width, settings.PaperSize.Height);
                margins = new Margins { Owner = this, Left = settings.Margins.Left, Top = settings.Margins.Top, Right = settings.Margins.Right, Bottom = settings.Margins.Bottom };
                HardmarginsMM = new Margins { Owner = this, Left = settings.HardMarginX, Top = settings.HardMarginY };
            }
            catch (Exception)
            {
                // no printer: the page values stay as they were
            }
        }

        private void PaperSizeFrom(int width, int height)
        {
            paperSize = new Rectangle(0, 0, width, height);
            if (margins == null) margins = new Margins { Owner = this, Left = 100, Top = 100, Right = 100, Bottom = 100 };
            if (HardmarginsMM == null) HardmarginsMM = new Margins { Owner = this };
        }

        /// <summary>The print window becomes the extents of the drawing.</summary>
        public void PrintExtents() { PrintWindow = layout.Entities.GetBoundingBox(true, false); }

        public SetupResult PrinterSetup()
        {
            using (var dialog = new System.Windows.Forms.PageSetupDialog { Document = printDocument })
            {
                printDocument.DefaultPageSettings.Landscape = LandScape;
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return SetupResult.Cancel;
            }
            UpdatePropertiesFromPrinter(printDocument);
            return SetupResult.OK;
        }

        public System.Drawing.Printing.PrintDocument UpdatePrinterFromProperties()
        {
            printDocument.DefaultPageSettings.Landscape = LandScape;
            return printDocument;
        }

        public void Update() { }

        /// <summary>Prints the print window on one page, fitted inside the margins.</summary>
        public bool PrintOut()
        {
            if (PrintWindow == null || PrintWindow.IsEmpty) return false;
            Box window = PrintWindow;
            System.Drawing.Printing.PrintPageEventHandler handler = (sender, e) =>
            {
                Rectangle area = e.MarginBounds;
                double size = Math.Max(window.Height, window.Width * area.Height / Math.Max(1.0, area.Width));
                Matrix m = GdiPainter.World2Pixel(window.MidPoint, size, area.Size);
                e.Graphics.TranslateTransform(area.Left, area.Top);
                new GdiPainter(e.Graphics, m) { BlackWhite = OutInBlackWhite }.DrawAll(layout.Entities);
                e.HasMorePages = false;
            };
            printDocument.DefaultPageSettings.Landscape = LandScape;
            printDocument.PrintPage += handler;
            try
            {
                printDocument.Print();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                printDocument.PrintPage -= handler;
            }
        }
    }
}

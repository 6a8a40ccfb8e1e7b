// Stands in for VectorDraw (VectorDraw.Professional.Control): the drawing control. It paints the active
// layout of its document simply with GDI, zooms with the wheel, pans and picks a zoom window with the
// mouse when those commands run; it is no CAD renderer and reads or writes no CAD file.
using System;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;

namespace VectorDraw.Professional.Control
{
    public delegate void ProgressEventHandler(object sender, long percent, string jobDescription);

    public delegate void MouseWheelEventHandler(MouseEventArgs e, ref bool cancel);

    /// <summary>The file formats the code names; the stand-in writes none of them.</summary>
    public enum IoProvider
    {
        VectorDraw_Multi_Layout,
        VectorDraw_Single_Layout,
        VectorDraw_DWG_Format,
        VectorDraw_DXF_Format,
        AutoCAD_2013_DWG_Format,
        Acad_2010_DWG_Format,
        Acad_2010_DXF_Format,
    }

    public class VectorDrawBaseControl : UserControl
    {
        private Point? dragStart;
        private Point dragNow;

        public VectorDrawBaseControl()
        {
            DoubleBuffered = true;
        }

        /// <summary>As the engine's, the document exists once the control is created (shown); null before.</summary>
        public vdDocument ActiveDocument { get; private set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            if (ActiveDocument == null)
            {
                ActiveDocument = new vdDocument();
                ActiveDocument.Invalidated += (s, a) => Invalidate();
            }
            base.OnHandleCreated(e);
        }

        /// <summary>Raised by long jobs of a real engine; the stand-in's saves are immediate.</summary>
        public event ProgressEventHandler Progress;

        /// <summary>Raised before the wheel zooms; a handler that sets cancel stops the zoom.</summary>
        public event MouseWheelEventHandler vdMouseWheel;

        /// <summary>
        /// In this stub the flag is only stored and nothing here reads it, so setting it shows no
        /// grips, unlike VectorDraw, where it turns on grips for picked figures.
        /// </summary>
        public bool EnableAutoGripOn { get; set; }
        public bool DisableVdrawDxf { get; set; }

        public void SetCustomMousePointer(Cursor cursor) { Cursor = cursor; }

        public void Redraw() { Invalidate(); Update(); }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (ActiveDocument != null && ClientSize.Width > 0 && ClientSize.Height > 0) ActiveDocument.PixelSize = ClientSize;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ClientSize.Width > 0 && ClientSize.Height > 0) ActiveDocument.PixelSize = ClientSize;
            e.Graphics.Clear(ActiveDocument.Palette.Background);
            new GdiPainter(e.Graphics, ActiveDocument.World2PixelMatrix).DrawAll(ActiveDocument.ActiveLayOut.Entities);
            if (dragStart.HasValue && ActiveDocument.CommandAction.PickingWindow)
            {
                using (Pen pen = new Pen(Color.Gray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                {
                    e.Graphics.DrawRectangle(pen, Rectangle.FromLTRB(Math.Min(dragStart.Value.X, dragNow.X), Math.Min(dragStart.Value.Y, dragNow.Y), Math.Max(dragStart.Value.X, dragNow.X), Math.Max(dragStart.Value.Y, dragNow.Y)));
                }
            }
        }

        private gPoint ToWorld(Point p) { return ActiveDocument.World2PixelMatrix.Inverse().Transform(new gPoint(p.X, p.Y)); }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            ActiveDocument.CursorPos = ToWorld(e.Location);
            if (dragStart.HasValue && ActiveDocument.CommandAction.Panning)
            {
                gPoint from = ToWorld(dragStart.Value), to = ToWorld(e.Location);
                ActiveDocument.ViewCenter = new gPoint(ActiveDocument.ViewCenter.x - (to.x - from.x), ActiveDocument.ViewCenter.y - (to.y - from.y));
                dragStart = e.Location;
                Invalidate();
            }
            else if (dragStart.HasValue)
            {
                dragNow = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            ActiveDocument.CursorPos = ToWorld(e.Location);
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Middle) dragStart = dragNow = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragStart.HasValue && ActiveDocument.CommandAction.PickingWindow && dragStart.Value != e.Location)
            {
                ActiveDocument.CommandAction.PickingWindow = false;
                ActiveDocument.ZoomBox(new Box(ToWorld(dragStart.Value), ToWorld(e.Location)));
            }
            dragStart = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            bool cancel = false;
            vdMouseWheel?.Invoke(e, ref cancel);
            if (!cancel)
            {
                gPoint at = ToWorld(e.Location);
                double factor = e.Delta > 0 ? 1.25 : 0.8;
                gPoint center = ActiveDocument.ViewCenter;
                ActiveDocument.SetView(new gPoint(at.x + (center.x - at.x) / factor, at.y + (center.y - at.y) / factor), ActiveDocument.ViewSize / factor);
            }
            base.OnMouseWheel(e);
        }
    }
}

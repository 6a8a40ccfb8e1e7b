// Stands in for VectorDraw (vdScrollableControl): the drawing control inside a panel.
using System.Windows.Forms;

namespace vdScrollableControl
{
    /// <summary>The drawing control inside a panel, as the forms place it.</summary>
    public class vdScrollableControl : UserControl
    {
        public vdScrollableControl()
        {
            BaseControl = new VectorDraw.Professional.Control.VectorDrawBaseControl { Dock = DockStyle.Fill };
            Controls.Add(BaseControl);
        }

        public VectorDraw.Professional.Control.VectorDrawBaseControl BaseControl { get; private set; }

        /// <summary>The stand-in has one layout and shows no layout tabs or their menu.</summary>
        public bool ShowLayoutPopupMenu { get; set; }

        public void SetShowLayoutTab(bool show) { }
    }
}

using CtrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoMixDemixes
    {
        private System.ComponentModel.IContainer components;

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

        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private Applicazione.Archivi.UserControls.GridExt.GridMixDemix gridMixDemix;
    }
}

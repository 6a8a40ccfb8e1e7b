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

        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.gridMixDemix = new Applicazione.Archivi.UserControls.GridExt.GridMixDemix();
            ComponiElenco(scrollableControl, pnlCenter, ctrlHeader, ctrlToolbarElenco, gridMixDemix, "Elenco Mix/Demix");
        }
    }
}

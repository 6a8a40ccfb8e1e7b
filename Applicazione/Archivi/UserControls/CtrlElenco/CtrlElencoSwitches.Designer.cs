namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoSwitches
    {
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.gridSwitches = new Applicazione.Archivi.UserControls.GridExt.GridSwitches();
            ComponiElenco(scrollableControl, pnlCenter, ctrlHeader, ctrlToolbarElenco, gridSwitches, "Elenco Multiswitch");
        }
    }
}

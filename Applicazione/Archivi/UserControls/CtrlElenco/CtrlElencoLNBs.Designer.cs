namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoLNBs
    {
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.gridLNB = new Applicazione.Archivi.UserControls.GridExt.GridLNB();
            ComponiElenco(scrollableControl, pnlCenter, ctrlHeader, ctrlToolbarElenco, gridLNB, "Elenco LNB");
        }
    }
}

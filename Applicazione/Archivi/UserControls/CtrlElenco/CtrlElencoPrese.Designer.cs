namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoPrese
    {
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.gridPrese = new Applicazione.Archivi.UserControls.GridExt.GridPrese();
            ComponiElenco(scrollableControl, pnlCenter, ctrlHeader, ctrlToolbarElenco, gridPrese, "Elenco Prese");
        }
    }
}

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoAccessori
    {
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.gridAccessori = new Applicazione.Archivi.UserControls.GridExt.GridAccessori();
            ComponiElenco(scrollableControl, pnlCenter, ctrlHeader, ctrlToolbarElenco, gridAccessori, "Elenco Accessori");
        }
    }
}

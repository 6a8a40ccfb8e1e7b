namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoRicevitoriOttici
    {
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.gridRicevitoriOttici = new Applicazione.Archivi.UserControls.GridExt.GridRicevitoriOttici();
            ComponiElenco(scrollableControl, pnlCenter, ctrlHeader, ctrlToolbarElenco, gridRicevitoriOttici, "Elenco Ricevitori ottici");
        }
    }
}

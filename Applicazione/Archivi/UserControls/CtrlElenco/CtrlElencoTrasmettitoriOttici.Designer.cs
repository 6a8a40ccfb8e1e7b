namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    partial class CtrlElencoTrasmettitoriOttici
    {
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            this.ctrlToolbarElenco = new CtrlToolbarElenco();
            this.gridTrasmettitoriOttici = new Applicazione.Archivi.UserControls.GridExt.GridTrasmettitoriOttici();
            ComponiElenco(scrollableControl, pnlCenter, ctrlHeader, ctrlToolbarElenco, gridTrasmettitoriOttici, "Elenco Trasmettitori ottici");
        }
    }
}

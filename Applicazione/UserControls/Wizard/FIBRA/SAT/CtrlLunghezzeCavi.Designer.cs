namespace Applicazione.UserControls.Wizard.FIBRA.SAT
{
    /// <summary>
    /// Designer part of the fibre SAT cable-length step, laid out like the fibre TV/SAT one: the
    /// diagram and, over it, the two distances; RefreshHotel moves the editors onto the diagram
    /// that LoadData picks.
    /// </summary>
    partial class CtrlLunghezzeCavi
    {
        private DevExpress.XtraEditors.SpinEdit seDistanzaAntennaCentrale;
        private DevExpress.XtraEditors.SpinEdit seDistanzaRicevitorePrese;
        private DevExpress.XtraEditors.LabelControl lblDistanzaAntennaCentrale;
        private DevExpress.XtraEditors.LabelControl lblDistanzaRicevitorePrese;
        private DevExpress.XtraEditors.LabelControl lblImageCascata;

        private void InitializeComponent()
        {
            this.seDistanzaAntennaCentrale = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaRicevitorePrese = new DevExpress.XtraEditors.SpinEdit();
            this.lblDistanzaAntennaCentrale = new DevExpress.XtraEditors.LabelControl();
            this.lblDistanzaRicevitorePrese = new DevExpress.XtraEditors.LabelControl();
            this.lblImageCascata = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.seDistanzaAntennaCentrale.Name = "seDistanzaAntennaCentrale";
            this.seDistanzaAntennaCentrale.Properties.MaxValue = 100000000;
            this.seDistanzaAntennaCentrale.Size = new System.Drawing.Size(54, 20);
            this.seDistanzaAntennaCentrale.ToolTip = "Assegnare la lunghezza dei cavi da sorgente a punto centrale";
            this.seDistanzaRicevitorePrese.Name = "seDistanzaRicevitorePrese";
            this.seDistanzaRicevitorePrese.Properties.MaxValue = 100000000;
            this.seDistanzaRicevitorePrese.Size = new System.Drawing.Size(54, 20);
            this.lblDistanzaAntennaCentrale.Name = "lblDistanzaAntennaCentrale";
            this.lblDistanzaAntennaCentrale.Text = "Centrale:";
            this.lblDistanzaRicevitorePrese.Name = "lblDistanzaRicevitorePrese";
            this.lblDistanzaRicevitorePrese.Text = "Prese:";
            this.lblImageCascata.Appearance.Image = global::Applicazione.ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti;
            this.lblImageCascata.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImageCascata.Location = new System.Drawing.Point(40, 20);
            this.lblImageCascata.Name = "lblImageCascata";
            this.lblImageCascata.Size = new System.Drawing.Size(420, 121);
            this.Controls.Add(this.seDistanzaAntennaCentrale);
            this.Controls.Add(this.seDistanzaRicevitorePrese);
            this.Controls.Add(this.lblDistanzaAntennaCentrale);
            this.Controls.Add(this.lblDistanzaRicevitorePrese);
            this.Controls.Add(this.lblImageCascata);
            this.Name = "CtrlLunghezzeCavi";
            this.Size = new System.Drawing.Size(480, 160);
            this.ResumeLayout(false);
        }
    }
}

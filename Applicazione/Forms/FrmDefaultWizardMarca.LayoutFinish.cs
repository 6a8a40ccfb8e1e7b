/*
 * Sets up the hotel floor-distance spinner (whole numbers up to 5), then ends initialization of
 * the form's controls and resumes its layout.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;

namespace Applicazione.Forms
{
    partial class FrmDefaultWizardMarca
    {
        private void InitializeComponentPart6()
        {
            this.lblDistanzaTraPianiHotel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDistanzaTraPianiHotel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDistanzaTraPianiHotel.Location = new System.Drawing.Point(5, 3);
            this.lblDistanzaTraPianiHotel.Name = "lblDistanzaTraPianiHotel";
            this.lblDistanzaTraPianiHotel.Size = new System.Drawing.Size(120, 13);
            this.lblDistanzaTraPianiHotel.StyleController = this.formattableStyleController1;
            this.lblDistanzaTraPianiHotel.TabIndex = 33;
            this.lblDistanzaTraPianiHotel.Text = "Dist.tra Piano/tra Hotel (m)";
            // 
            // seDistanzaTraPianiHotel
            // 
            this.seDistanzaTraPianiHotel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDistanzaTraPianiHotel.Location = new System.Drawing.Point(131, 1);
            this.seDistanzaTraPianiHotel.Name = "seDistanzaTraPianiHotel";
            this.seDistanzaTraPianiHotel.Properties.Appearance.Options.UseTextOptions = true;
            this.seDistanzaTraPianiHotel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seDistanzaTraPianiHotel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaTraPianiHotel.Properties.Mask.EditMask = "f0";
            this.seDistanzaTraPianiHotel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDistanzaTraPianiHotel.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seDistanzaTraPianiHotel.Size = new System.Drawing.Size(52, 20);
            this.seDistanzaTraPianiHotel.StyleController = this.formattableStyleController1;
            this.seDistanzaTraPianiHotel.TabIndex = 34;
            this.seDistanzaTraPianiHotel.ToolTip = "Distanza tra piani d\'Hotel in Mt. Serve per calcolare la lunghezza del cavo che co" +
    "llega la centrale alle prese destinate agli utenti. Inserire \'0\' per ignorare.";
            // 
            // FrmDefaultWizardMarca
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 606);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.ctrlHeader1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmDefaultWizardMarca";
            this.Text = "Inserimento elementi base";
            ((System.ComponentModel.ISupportInitialize)(this.formattableStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLivelloSegnali)).EndInit();
            this.pnlLivelloSegnali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaDistribuzione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaTraPiani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaCentraleTestaScala.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaSorgenteCentrale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).EndInit();
            this.panelControlEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx4)).EndInit();
            this.panelControlEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDistribuzione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroDerivazioniAlimentate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseDerivata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroSwitchCascata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMassimoAttenuatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinimoAttenuatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAdattatoreFCAPCFemmina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdattatoreFCAPCFemmina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAdattatoreSCAPCMaschio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdattatoreSCAPCMaschio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAdattatoreSCAPCFemmina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdattatoreSCAPCFemmina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repGuadagni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageCavi.ResumeLayout(false);
            this.tabPageComune.ResumeLayout(false);
            this.tabPageFibraOttica.ResumeLayout(false);
            this.tabPagePrese.ResumeLayout(false);
            this.tabPageAccessoriFissaggio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx6)).EndInit();
            this.panelControlEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAccessoriFissaggioSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccessoriFissaggioSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlAccessoriFissaggioTV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccessoriFissaggioTV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanzaTraPianiHotel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

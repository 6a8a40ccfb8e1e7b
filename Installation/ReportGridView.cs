/*
 * Shows the notices of a ReportBatch in a DevExpress grid and raises SelectedError when the user
 * double-clicks a data cell of a notice that carries Data. SetBinding only stores the batch, and
 * the grid is filled on the next RefreshData call, so callers bind first and then refresh. The
 * constructor fills the image collections and level items that the grid's columns use to draw
 * severity icons.
 */
using System;
using System.Windows.Forms;

namespace Installation
{
    /// <summary>
    /// User Control errori
    /// </summary>
    public partial class ReportGridView : BaseListControl
    {
        /// <summary>
        /// Validazione
        /// </summary>
        ReportBatch validazione;

        

        //Eventi
        public event EventHandler<ItemEventArgs> SelectedError;

       
        public ReportGridView()
        {
            InitializeComponent();

            //ImageCollection personalizzate
            ic1.AddImage(ImageResources2.Errore);
            ic1.AddImage(ImageResources2.Warning);
            ic1.AddImage(ImageResources2.Informazione);
            // ic2 feeds riicbLevel and ic1 feeds riicbLevelIcon, and each combo box item picks its
            // image by position in these collections, so the order of the AddImage calls decides
            // which icon each level shows.
            ic2.AddImage(ImageResources2.Errori);
            ic2.AddImage(ImageResources2.Warnings);
            ic2.AddImage(ImageResources2.Informazioni);

            //ImageComboBox personalizzate
            riicbLevel.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(SeverityLevel.Errori, EmbeddedData2.ReadInt32(106391), EmbeddedData2.ReadInt32(106395)));
            riicbLevel.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(SeverityLevel.Warning, EmbeddedData2.ReadInt32(106399), EmbeddedData2.ReadInt32(106403)));
            riicbLevel.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(SeverityLevel.Informazioni, EmbeddedData2.ReadInt32(106407), EmbeddedData2.ReadInt32(106411)));
        }

        public override void SetBinding(object value)
        {
            // Any other non-null value is ignored and leaves the current batch in place.
            if (value is ReportBatch)
            {
                this.validazione = value as ReportBatch;
            }
            else if (value == null)
            {
                this.validazione = null;
            }
        }
        public override void RefreshData()
        {
            base.RefreshData();

            // The grid is cleared first so that, with no batch bound, it shows nothing instead of
            // the previous batch's notices.
            gridControl1.DataSource = null;
            if (this.validazione != null)
            {
                gridControl1.DataSource = validazione.Segnalazioni;
            }
        }
        private void gridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView1.CalcHitInfo(e.Location);
            // Only hits on a data cell count, so double-clicks on headers, group rows or empty
            // space do nothing.
            if(hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                // A row that is not a Notice, or a Notice whose Data is null, raises no event.
                Notice sel = gridView1.GetRow(hi.RowHandle) as Notice;
                if(sel != null)
                {
                    if (sel.Data != null)
                    {
                        OnSelectedError(new ItemEventArgs(sel.Data));
                    }
                }
            }
        }
        private void OnSelectedError(ItemEventArgs e)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null reference.
            EventHandler<ItemEventArgs> handler = SelectedError;
            if (handler != null)
            {
                handler(this, e);
            }
        }     
    }   
}

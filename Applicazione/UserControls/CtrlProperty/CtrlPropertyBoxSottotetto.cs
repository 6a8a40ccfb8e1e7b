/*
 * Shows a box's properties in the grid and its accessories in the list below: SetData receives the
 * document or the box, and LoadData then binds both controls.
 */
using System;
using System.Windows.Forms;
using Applicazione.Common.Property;
using DevExpress.XtraVerticalGrid;

using Applicazione.Common.FTTH;

namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyBoxSottotetto : CtrlPropertyBase
    {
        /// <summary>
        /// Wrapper built by SetData; stays null until a BoxSottotetto arrives.
        /// </summary>
        PropertyBoxSottotetto property=null;
        public CtrlPropertyBoxSottotetto()
        {
            InitializeComponent();                                    
        }

        public override void SetData(Object obj)
        {
            base.SetData(obj);
            if (obj is Documento)
            {                
                ctrlGridAccessori1.SetDocumento((Documento)obj);                
            }
            if (obj is BoxSottotetto)
            {
                property = new PropertyBoxSottotetto((BoxSottotetto)obj);                                               
            }            
        }

        public override void LoadData()
        {            
            // Clearing first makes the grid rebuild its rows even when the same wrapper is
            // assigned again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject =property;

            ctrlGridAccessori1.GridAccessori.DataSource = property.ListaAccessori;

            SetVisibleRow();
        }

        //Visibile fino a 5 accessori            
        private void SetVisibleRow()
        {
            // Height is always 80 + 65 = 145 pixels, whatever the number of rows.
            propGrid.Height = 80 + (5 * 13);            
        }        
    }
}

/*
 * Connects the panel to its host form. Each button click is passed on as the DettagliClick or
 * ScegliClick event, with this control as the sender. Three properties read and write the caption
 * text, the code text and the enabled state of the choose button.
 */
#region Using directives

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace Applicazione.UserControls {
    public partial class CtrlMostraGestisci : UserControl {
        public CtrlMostraGestisci() {
            InitializeComponent();
        }

        public event EventHandler<EventArgs> DettagliClick;
        public event EventHandler<EventArgs> ScegliClick;

        /// <summary>
        /// This method is public, so the host can raise the event itself without a click.
        /// </summary>
        public void OnDettagliClick(EventArgs e) {
            // The delegate is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot cause a null reference.
            EventHandler<EventArgs> handler = DettagliClick;
            if (handler != null) {
                handler(this, e);
            }
        }

        public void OnScegliClick(EventArgs e) {
            EventHandler<EventArgs> handler = ScegliClick;
            if (handler != null) {
                handler(this, e);
            }
        }

        private void btnDettagli_Click(object sender, EventArgs e) {
            OnDettagliClick(e);
        }

        public string Label {
            get { return lblTitolo.Text; }
            set { lblTitolo.Text = value; }
        }

        public string Codice {
            get { return txtContenuto.Text; }
            set { txtContenuto.Text = value; }
        }

        private void btnScegli_Click(object sender, EventArgs e) {
            OnScegliClick(e);
        }

        /// <summary>
        /// Only the choose button changes; the details button keeps whatever enabled state it
        /// already has.
        /// </summary>
        public bool ScegliEnabled {
            get { return btnScegli.Enabled; }
            set { btnScegli.Enabled = value; }
        }
    }
}

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Config {
    public sealed partial class TitledPanelControl : XtraUserControl {
        private IContainer components;
        #region Inizializzazione risorse
        protected LabelControl TitleLabel;
        private PanelControl HeaderPanel;
        private PageStyleController TitleStyle;
        #endregion

        #region Costruttori

        /// <summary>
        /// Create a new istance of the <see cref="TitledPanelControl"/> class.
        /// </summary>
        public TitledPanelControl() {
            InitializeComponent();
            // Set after InitializeComponent, which sizes the control to 1100x60, so the panel
            // fills its parent instead.
            Dock = DockStyle.Fill;
        }
        #endregion

        /// <summary>
        /// Titolo da visualizzare in alto a sinistra.
        /// </summary>
        public string Titolo {
            // The title is stored only in the label; there is no separate field.
            get { return TitleLabel.Text; }
            set { TitleLabel.Text = value; }
        }

        /// <summary>
        /// Clean up the resources used by the <see cref="TitledPanelControl"/> class.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // The designer code never assigns components, so this check keeps Dispose from
            // dereferencing null.
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}

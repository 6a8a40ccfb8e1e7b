using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Installation
{
    /// <summary>
    /// Usercontrol per la visualizzazione di un campo di testo con relativo label, bottoni per scegliere dall'archivio e visualizzare la scelta correnta
    /// </summary>
    public partial class CodePicker : UserControl
    {
        /// <summary>
        /// Handlers are kept in private delegate fields so the On* methods below can raise them.
        /// With no subscriber the field stays null and a click does nothing.
        /// </summary>
        private EventHandler<EventArgs> nullaClickHandler;
        private EventHandler<EventArgs> scegliClickHandler;

        /// <summary>
        /// EventHandler del click sul bottone "Scegli"
        /// </summary>
        public event EventHandler<EventArgs> ScegliClick
        {
            add {
                scegliClickHandler += value;
            }
            remove {
                scegliClickHandler -= value;
            }
        }

        /// <summary>
        /// EventHandler del click sul bottone di visualizzazione
        /// </summary>
        public event EventHandler<EventArgs> NullaClick
        {
            add {
                nullaClickHandler += value;
            }
            remove {
                nullaClickHandler -= value;
            }
        }

        /// <summary>
        /// Costruttore. Richiama InitializeComponent().
        /// </summary>
        public CodePicker()
        {
            // InitializeComponent must run first, because every property below reads or writes
            // controls it creates.
            InitializeComponent();
        }

        /// <summary>
        /// Esegui EventHandler NullaClick
        /// </summary>
        public void OnViewClicked(EventArgs from)
        {
            // The null check skips the call when no host screen has subscribed, since invoking a
            // null delegate would throw.
            if (nullaClickHandler != null)
            {
                nullaClickHandler(this, from);
            }
        }

        /// <summary>
        /// Esegui EventHandler ScegliClick
        /// </summary>
        public void OnChooseClicked(EventArgs from)
        {
            if (scegliClickHandler != null)
            {
                scegliClickHandler(this, from);
            }
        }

        /// <summary>
        /// Attiva EventHandler NullaClick
        /// </summary>
        private void BtnNulla_Click(object sender, EventArgs e)
        {
            // The view button forwards the original click arguments unchanged, with this control
            // as sender rather than the inner button.
            OnViewClicked(e);
        }

        #region Proprietà

        /// <summary>
        /// Scrivi o leggi la Label
        /// </summary>
        public String Label
        {
            get
            {
                return this.LblText.Text;
            }
            set
            {
                this.LblText.Text = value;
            }
        }

        /// <summary>
        /// Scrivi o leggi il Codice associato
        /// </summary>
        public string Codice
        {
            get
            {
                // The field is read-only to the user, so the code only changes through this
                // setter. The designer caps its length at 20 characters.
                return this.ComboEdit.Text;
            }
            set
            {
                this.ComboEdit.Text = value;
            }
        }

        /// <summary>
        /// Attiva EventHandler ScegliClick
        /// </summary>
        private void BtnScegli_Click(object sender, EventArgs e)
        {
            OnChooseClicked(e);
        }

        /// <summary>
        /// Abilita/disabilità il bottone "Scegli"
        /// </summary>
        public bool ScegliEnabled
        {
            get
            {
                return this.BtnScegli.Enabled;
            }
            set
            {
                // Only the browse button is switched here. The view button stays active, so the
                // linked object can still be shown.
                this.BtnScegli.Enabled = value;
            }
        }
        #endregion
    }
}

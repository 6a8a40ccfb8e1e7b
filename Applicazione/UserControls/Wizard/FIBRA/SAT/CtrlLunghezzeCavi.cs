/*
 * Shows and edits two cable lengths for a fibre satellite plant, using the plant passed in through
 * SetData. LoadData picks one of four diagrams from the building type and the optical receiver
 * position, moves the labels and spin editors to match, and fills the editors from the plant's
 * wizard data. While the editors are filled, their change handlers are detached. Once they are
 * reattached, every edit writes the editor's value straight back into the plant. SetData must run
 * before LoadData, and the remaining methods return the step's localized header, caption and help
 * file.
 */
using System;
using System.Windows.Forms;

namespace Applicazione.UserControls.Wizard.FIBRA.SAT
{
    public partial class CtrlLunghezzeCavi : CtrlBase
    {
        #region Private Fields

        /// <summary>
        /// Stays null until SetData receives a Common.Impianto, so calling LoadData first
        /// dereferences null.
        /// </summary>
        private Applicazione.Common.Impianto impianto;

        #endregion Private Fields

        #region Public Constructors

        public CtrlLunghezzeCavi()
        {
            InitializeComponent();
            // HelpFile is an inherited field, and GetHelpFile returns it unchanged.
            HelpFile = Resources.HelpFiles.FibraSATCtrlLunghezzeCavi;
        }

        #endregion Public Constructors

        #region Public Methods

        public override void SetData(object obj)
        {
            // Any other argument, including null, is ignored and the current plant is kept.
            if (obj is Applicazione.Common.Impianto)
            {
                this.impianto = obj as Applicazione.Common.Impianto;
            }
        }

        public override void LoadData()
        {
            // Without detaching, the EditValue assignments below would raise EditValueChanged and
            // write the values back into the plant during the load.
            SetEvent(false);

            RefreshHotel();

            seDistanzaRicevitorePrese.EditValue = impianto.ImpiantoWizard.SAT_DistanzaPrese;
            seDistanzaAntennaCentrale.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;

            SetEvent(true);
        }

        #endregion Public Methods

        #region Private Methods

        private void RefreshHotel()
        {
            if (this.impianto.Edificio.IsHotel)
            {
                // Every position other than Scala uses the in-room hotel diagram.
                if (this.impianto.ImpiantoWizard.PosizioneRicevitoreOttico == Applicazione.Common.PosizioniRicevitoreOttico.Scala)
                {
                    this.lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitorePianoHotel;
                }
                else
                {
                    this.lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitoriStanzaHotel;
                }
                // The hotel layout places the controls 3 to 4 pixels higher than the flats layout,
                // for example the antenna editor at y 40 against 43.
                lblDistanzaAntennaCentrale.Location = new System.Drawing.Point(124, 42);
                lblDistanzaRicevitorePrese.Location = new System.Drawing.Point(123, 71);
                seDistanzaAntennaCentrale.Location = new System.Drawing.Point(338, 40);
                seDistanzaRicevitorePrese.Location = new System.Drawing.Point(338, 70);
            }
            else
            {
                if (this.impianto.ImpiantoWizard.PosizioneRicevitoreOttico == Applicazione.Common.PosizioniRicevitoreOttico.Scala)
                {
                    this.lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitorePiano;
                }
                else
                {
                    this.lblImageCascata.Appearance.Image = ResWizard.Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti;
                }

                lblDistanzaAntennaCentrale.Location = new System.Drawing.Point(124, 45);
                lblDistanzaRicevitorePrese.Location = new System.Drawing.Point(123, 75);
                seDistanzaAntennaCentrale.Location = new System.Drawing.Point(338, 43);
                seDistanzaRicevitorePrese.Location = new System.Drawing.Point(338, 73);
            }
        }

        /// <summary>
        /// Removing a new delegate detaches an equal one, because delegates compare by target and
        /// method. Calling this with true twice in a row attaches each handler twice.
        /// </summary>
        private void SetEvent(bool enabled)
        {
            if (enabled)
            {
                seDistanzaAntennaCentrale.EditValueChanged += new EventHandler(seCascataDistanzaAntennaCentrale_EditValueChanged);
                seDistanzaRicevitorePrese.EditValueChanged += new EventHandler(seCascataDistanzaSwitchPrese_EditValueChanged);
            }
            else
            {
                seDistanzaAntennaCentrale.EditValueChanged -= new EventHandler(seCascataDistanzaAntennaCentrale_EditValueChanged);
                seDistanzaRicevitorePrese.EditValueChanged -= new EventHandler(seCascataDistanzaSwitchPrese_EditValueChanged);
            }
        }

        private void seCascataDistanzaSwitchPrese_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal, so it is cast to the double stored on the plant.
            impianto.ImpiantoWizard.SAT_DistanzaPrese = (double)seDistanzaRicevitorePrese.Value;
        }

        private void seCascataDistanzaAntennaCentrale_EditValueChanged(object sender, EventArgs e)
        {
            impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)seDistanzaAntennaCentrale.Value;
        }

        #endregion Private Methods

        #region Public Methods

        public string GetIntestazione()
        {
            // Returns localized text from the wizard string resources, the same for every plant.
            return Language.ResStringheWizard.StepLunghezzeCaviIntestazione;
        }

        public string GetDidascalia()
        {
            return Language.ResStringheWizard.StepLunghezzeCaviDidascalia;
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }

        #endregion Public Methods
    }
}

/*
 * Binds three cable pickers to the three cable fields of the document's ImpiantoWizard and lets
 * the user copy one run's cable onto another. SetData stores the Documento, LoadData pushes the
 * current cables into the pickers, and each picker's ModifiedData handler writes the user's choice
 * back. A copy button records the target run in posizioneCorrente and opens a popup. Choosing a
 * popup item copies that item's run into the target and then reloads the pickers. ValidateData
 * joins one message per missing cable into a single error box. SetData must run before LoadData,
 * ValidateData or any copy, because those use documento without a null check.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Common;
using Applicazione.Language;
using Applicazione.Resources;

namespace Applicazione.UserControls.Wizard
{
    public partial class CtrlCavi : CtrlBase
    {
        //Attributi
        private Documento documento;
        /// <summary>
        /// Target run of the copy popup: a copy button sets it before opening the popup, and the
        /// item handlers read it afterwards.
        /// </summary>
        private PosizioniMenu posizioneCorrente;

        //Costruttori
        public CtrlCavi()
        {
            InitializeComponent();
            //Imposta gli eventi
            ctrlCavoAntennaCentrale.ModifiedData += ctrlCavoAntennaCentrale_ModifiedData;
            ctrlCavoMontanteDistribuzione.ModifiedData += ctrlCavoMontanteDistribuzione_ModifiedData;
            ctrlCavoDistribuzioneUI.ModifiedData += ctrlCavoDistribuzioneUI_ModifiedData;
            //Carica l'help
            HelpFile = HelpFiles.CtrlCavi;
        }

        //Metodi
        public override void SetData(Object obj)
        {
            // Any argument that is not a Documento is ignored, so the previous documento stays in
            // place, and stays null if none was ever set.
            if (obj is Documento)
                this.documento = obj as Documento;
        }
        public override void LoadData()
        {
            //Crea il filtro in base al tipo di impianto
            FiltroCavi filtro = new FiltroCavi();
            // One filter is shared by the pickers; its single-colour flag comes from the
            // application settings each time LoadData runs.
            filtro.SoloColoreSingolo = Applicazione.Properties.Settings.Default.ColoreCaviSingolo;
            switch(documento.Impianto.TipoImpianto)
            {
                // For Singolo_Luminosita the first two pickers get a null filter, so only the
                // distribution picker applies the single-colour setting.
                case Impianto.TipiImpianto.TV:
                    {
                        ctrlCavoAntennaCentrale.SetData(documento, documento.Impianto.ImpiantoWizard.CavoSorgenteCentrale, DataElement.Tipi.CAVO, null);
                        ctrlCavoMontanteDistribuzione.SetData(documento, documento.Impianto.ImpiantoWizard.CavoMontante, DataElement.Tipi.CAVO, null);
                        ctrlCavoDistribuzioneUI.SetData(documento, documento.Impianto.ImpiantoWizard.CavoDistribuzione, DataElement.Tipi.CAVO, filtro);    
                        break;
                    }
                // Centralizzato_C300 and any other plant type take this branch, where all three
                // pickers use the filter.
                case Impianto.TipiImpianto.SAT:
                default:
                    {
                        ctrlCavoAntennaCentrale.SetData(documento, documento.Impianto.ImpiantoWizard.CavoSorgenteCentrale, DataElement.Tipi.CAVO, filtro);
                        ctrlCavoMontanteDistribuzione.SetData(documento, documento.Impianto.ImpiantoWizard.CavoMontante, DataElement.Tipi.CAVO, filtro);
                        ctrlCavoDistribuzioneUI.SetData(documento, documento.Impianto.ImpiantoWizard.CavoDistribuzione, DataElement.Tipi.CAVO, filtro);
                        break;
                    }

            }
        }
        /// <summary>
        /// Each cable is checked on its own so that every missing one is reported at once. The
        /// separator starts empty and becomes a newline after the first message, so if the riser
        /// and distribution cables are missing the box shows exactly two lines with no leading
        /// blank line.
        /// </summary>
        public override bool ValidateData()
        {
            bool validato = true;
            String messaggio = String.Empty;
            String separator = String.Empty;
            ImpiantoWizard impianto = documento.Impianto.ImpiantoWizard;
            //Controlla cavo sorgente/centrale
            if (impianto.CavoSorgenteCentrale == null)
            {
                validato = false;
                messaggio += separator + ResErrorMessages.CavoAntennaCentraleErrorMessage;
                separator = Environment.NewLine;
            }
            //Controlla cavo montante
            if (impianto.CavoMontante == null)
            {
                validato = false;
                messaggio += separator + ResErrorMessages.CavoMontanteErrorMessage;
                separator = Environment.NewLine;
            }
            //Controlla cavo distribuzione appartamento
            if (impianto.CavoDistribuzione == null)
            {
                validato = false;
                messaggio += separator + ResErrorMessages.CavoDistribuzioneErrorMessage;
                separator = Environment.NewLine;
            }
            //Mostra il messaggio
            if (messaggio.Length > 0)
                MessageManager.ShowErrorBox(messaggio);
            return validato;
        }

        //Metodi
        private void MostraPopup()
        {
            //Ottiene l'impianto
            ImpiantoWizard impianto = documento.Impianto.ImpiantoWizard;
            //Aggiorna lo stato dei menu
            this.btnCavoAntennaCentrale.Visibility = (this.posizioneCorrente == PosizioniMenu.TRATTO1 ? BarItemVisibility.Never : BarItemVisibility.Always);
            // The item for the target run itself is hidden, so a run is never offered as a copy
            // source for itself.
            this.btnCavoColonnaMontanteDistribuzione.Visibility = (this.posizioneCorrente == PosizioniMenu.TRATTO2 ? BarItemVisibility.Never : BarItemVisibility.Always);
            this.btnCavoDerivataDistribuzioneAppartamento.Visibility = (this.posizioneCorrente == PosizioniMenu.TRATTO3 ? BarItemVisibility.Never : BarItemVisibility.Always);
            //Abilita/disabilita i pulsanti
            this.btnCavoAntennaCentrale.Enabled = impianto.CavoSorgenteCentrale != null;
            // Items whose source cable is null are disabled, so a copy never writes null into the
            // target run.
            this.btnCavoColonnaMontanteDistribuzione.Enabled = impianto.CavoMontante != null;
            this.btnCavoDerivataDistribuzioneAppartamento.Enabled = impianto.CavoDistribuzione != null;
            //Mostra il popup
            this.popupMenu.ShowPopup(MousePosition);
        }

        //Eventi
        private void btnCopiaDa1_Click(object sender, EventArgs e)
        {
            // The target must be stored before MostraPopup, because the item click arrives later
            // and reads posizioneCorrente.
            this.posizioneCorrente = PosizioniMenu.TRATTO1;
            this.MostraPopup();
        }
        private void btnCopiaDa2_Click(object sender, EventArgs e)
        {
            this.posizioneCorrente = PosizioniMenu.TRATTO2;
            this.MostraPopup();
        }
        private void btnCopiaDa3_Click(object sender, EventArgs e)
        {
            this.posizioneCorrente = PosizioniMenu.TRATTO3;
            this.MostraPopup();
        }
        private void btnCavoAntennaCentrale_ItemClick(object sender, ItemClickEventArgs e)
        {
            // There is no TRATTO1 case because this item is hidden when run 1 is the target. The
            // copy assigns the same DeCavo reference to both fields.
            switch (this.posizioneCorrente)
            {
                case PosizioniMenu.TRATTO2:
                    {
                        this.documento.Impianto.ImpiantoWizard.CavoMontante = this.documento.Impianto.ImpiantoWizard.CavoSorgenteCentrale;
                        break;
                    }
                case PosizioniMenu.TRATTO3:
                    {
                        this.documento.Impianto.ImpiantoWizard.CavoDistribuzione = this.documento.Impianto.ImpiantoWizard.CavoSorgenteCentrale;
                        break;
                    }
            }
            // Reloading pushes all three fields back into the pickers, so the copied cable appears
            // in the target picker; the filter is also rebuilt.
            this.LoadData();
        }
        private void btnCavoColonnaMontanteDistribuzione_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same scheme with the riser cable as the source: TRATTO2 is not handled because this
            // item is hidden then.
            switch (this.posizioneCorrente)
            {
                case PosizioniMenu.TRATTO1:
                    {
                        this.documento.Impianto.ImpiantoWizard.CavoSorgenteCentrale = this.documento.Impianto.ImpiantoWizard.CavoMontante;
                        break;
                    }
                case PosizioniMenu.TRATTO3:
                    {
                        this.documento.Impianto.ImpiantoWizard.CavoDistribuzione = this.documento.Impianto.ImpiantoWizard.CavoMontante;
                        break;
                    }
            }
            this.LoadData();
        }
        private void btnCavoDerivataDistribuzioneAppartamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same scheme with the distribution cable as the source: TRATTO3 is not handled
            // because this item is hidden then.
            switch (this.posizioneCorrente)
            {
                case PosizioniMenu.TRATTO1:
                    {
                        this.documento.Impianto.ImpiantoWizard.CavoSorgenteCentrale = this.documento.Impianto.ImpiantoWizard.CavoDistribuzione;
                        break;
                    }
                case PosizioniMenu.TRATTO2:
                    {
                        this.documento.Impianto.ImpiantoWizard.CavoMontante = this.documento.Impianto.ImpiantoWizard.CavoDistribuzione;
                        break;
                    }
            }
            this.LoadData();
        }
        private void ctrlCavoDistribuzioneUI_ModifiedData(object sender, EventArgs e)
        {
            // The "as DeCavo" cast yields null when the picker holds nothing or a non-cable
            // element, which clears the field so that ValidateData reports it.
            if (this.documento != null)
                this.documento.Impianto.ImpiantoWizard.CavoDistribuzione = ctrlCavoDistribuzioneUI.DataElement as DeCavo;
        }
        private void ctrlCavoMontanteDistribuzione_ModifiedData(object sender, EventArgs e)
        {
            if (this.documento != null)
                this.documento.Impianto.ImpiantoWizard.CavoMontante = ctrlCavoMontanteDistribuzione.DataElement as DeCavo;
        }
        private void ctrlCavoAntennaCentrale_ModifiedData(object sender, EventArgs e)
        {
            if (this.documento != null)
                this.documento.Impianto.ImpiantoWizard.CavoSorgenteCentrale = ctrlCavoAntennaCentrale.DataElement as DeCavo;
        }

        /// <summary>
        /// The header and caption for the wizard come from resource strings; GetHelpFile returns
        /// the help file assigned in the constructor.
        /// </summary>
        public string GetIntestazione()
        {
            return ResStringheWizard.CavoIntestazione;
        }

        public string GetDidascalia()
        {
            return ResStringheWizard.CavoDidascalia;
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }

        /// <summary>
        /// TRATTO1, TRATTO2 and TRATTO3 match the aerial-to-headend, riser and distribution pickers
        /// in that order, as the copy handlers use them.
        /// </summary>
        private enum PosizioniMenu
        { 
            TRATTO1,
            TRATTO2,
            TRATTO3
        }
    }
}

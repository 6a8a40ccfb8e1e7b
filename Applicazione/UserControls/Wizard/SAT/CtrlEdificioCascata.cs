/*
 * A wizard step bound to a Documento. SetData must be called before LoadData, ValidateData or
 * either combo handler, because each of them reads Impianto through the stored document. LoadData
 * copies the model into the child building control and the two combos. The combo handlers write
 * the user's choices back into the same Impianto. ValidateData checks the outlet counts and either
 * shows messages or raises an update event.
 */
namespace Applicazione.UserControls.Wizard.SAT
{
   using System;
   using System.Linq;
   using System.Windows.Forms;
   using Applicazione.Common;
   using Applicazione.Common.Structural;
   using Applicazione.Language;
   using DevExpress.XtraEditors;
   using DevExpress.XtraEditors.Controls;

   public partial class CtrlEdificioCascata : CtrlBase
   {
      #region Fields

      /// <summary>
      /// Assigned only by SetData and null until then.
      /// </summary>
      private Documento documento;

      #endregion Fields

      #region Ctor

      public CtrlEdificioCascata()
      {
         InitializeComponent();
         this.HelpFile = Applicazione.Resources.HelpFiles.CtrlEdificioCascata;
      }

      #endregion Ctor

      #region Properties

      private Impianto Impianto
      {
         get
         {
            return this.documento.Impianto;
         }
      }

      #endregion Properties

      #region Methods

      /// <summary>
      /// Input that is not a Documento, including null, is ignored and keeps any previously stored
      /// document.
      /// </summary>
      public override void SetData(object obj)
      {
         if (obj is Documento)
         {
            this.documento = obj as Documento;
         }
      }

      public override void LoadData()
      {
         this.ctrlEdificioWizard.SetData(this.Impianto);

         // Index 0 means SAT and every other signal type means index 1, the same mapping
         // cmbTipoSegnale_SelectedIndexChanged uses in reverse.
         this.cmbTipoSegnale.SelectedIndex = this.Impianto.ImpiantoWizard.TipoSegnaleSAT == ImpiantoWizard.TipiSegnaleSAT.STANDARD ? 0 : 1;

         // Detaching the handler keeps the programmatic index change from writing back to Impianto
         // and reloading ctrlEdificioWizard; it is reattached right after.
         this.cmbPosizioneMultiswitch.SelectedIndexChanged -= this.CmbPosizioneMultiswitch_SelectedIndexChanged;
         // The enum's integer value is used directly as the combo item index.
         this.cmbPosizioneMultiswitch.SelectedIndex = (int)this.Impianto.PosizioneMultiswitch;
         this.cmbPosizioneMultiswitch.SelectedIndexChanged += this.CmbPosizioneMultiswitch_SelectedIndexChanged;
      }

      private void CmbPosizioneMultiswitch_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The index is cast straight back to the enum, then the child control reloads to show the
         // new position.
         this.Impianto.PosizioneMultiswitch = (Applicazione.Common.Impianto.PosizioniMultiswitch)this.cmbPosizioneMultiswitch.SelectedIndex;
         this.ctrlEdificioWizard.LoadData();
      }


      public override bool ValidateData()
      {
         bool isOk = true;

         // For cascade buildings, at least one dwelling needs an outlet of any kind. If none has
         // one, the method returns early and the building-level checks never run.
         if (this.Impianto.Edificio.TipoEdificio == Edificio.TipiEdificio.Cascata)
         {
            // devono esserci unità immobiliari a cascata collegate
            isOk = this.Impianto.Edificio.GetUnitaImmobiliari().Any(x => x.NumeroPreseTV + x.NumeroPreseDemiscelate + x.NumeroPreseSAT > 0) == true;
            if (!isOk)
            {
               MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResMessaggi.EdificioSenzaPrese);
               return isOk;
            }
         }

         // Example: with 0 SAT, 0 demixed and 3 TV outlets and IsTV true, presePerSAT is false and
         // presePerTV is true, so only the first message is shown.
         bool presePerSAT = this.Impianto.Edificio.NumeroPreseDemiscelate + this.Impianto.Edificio.NumeroPreseSAT > 0;
         bool presePerTV = this.Impianto.Edificio.NumeroPreseTV + this.Impianto.Edificio.NumeroPreseDemiscelate > 0;
         isOk &= presePerSAT;
         if (this.Impianto.IsTV)
         {
            isOk &= presePerTV;
         }

         if (!isOk)
         {
            string messaggio = string.Empty;
            // Empty until one message is added, so a second message starts on a new line and the
            // first has no leading break.
            string space = string.Empty;
            if (!presePerSAT)
            {
               messaggio += space + ResStringheWizard.ValidationCtrlEdificioCascata1;
               space = Environment.NewLine;
            }
            if (this.Impianto.IsTV && !presePerTV)
            {
               messaggio += space + ResStringheWizard.ValidationCtrlEdificioCascata2;
               space = Environment.NewLine;
            }
            MessageManager.ShowWarning(messaggio);
         }
         else
         {
            this.OnModifiedData(new ModifiedDataEventArgs(true));
         }

         return isOk;
      }

      private void cmbTipoSegnale_SelectedIndexChanged(object sender, EventArgs e)
      {
         this.Impianto.ImpiantoWizard.TipoSegnaleSAT = this.cmbTipoSegnale.SelectedIndex == 0 ? ImpiantoWizard.TipiSegnaleSAT.STANDARD : ImpiantoWizard.TipiSegnaleSAT.SCR;
      }

      /// <summary>
      /// Restituisce l'intestazione del controllo di wizard
      /// </summary>
      public string GetIntestazione()
      {
         return Language.ResStringheWizard.StepEdificioCascataIntestazione;
      }

      /// <summary>
      /// Restituisce la didascalia del controllo in utilizzo
      /// </summary>
      public string GetDidascalia()
      {
         return Language.ResStringheWizard.StepEdificioCascataDidascalia;
      }

      /// <summary>
      /// Restituisce il percorso del file html da utilizzare come help
      /// </summary>
      public string GetHelpFile()
      {
         return this.HelpFile;
      }
      #endregion

      /// <summary>
      /// base.Dispose runs whether or not components exist.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}

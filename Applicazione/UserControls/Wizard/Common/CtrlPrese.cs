/*
 * Wizard step where the user picks one outlet for each kind of system the building needs: combined
 * (demixed), satellite and terrestrial. The host passes a Documento through SetData. That must
 * happen before LoadData or ValidateData, because both read documento without a null check.
 * LoadData first shows and stacks only the required choosers, then fills each one with its current
 * outlet and a FiltroPrese limited to its kind. Each chooser's ModifiedData event writes the
 * choice back into ImpiantoWizard, and ValidateData repeats the same requirement tests to list the
 * outlets still unset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using VectorDraw.Geometry;
using Applicazione.Archivi.Filtri;

namespace Applicazione.UserControls.Wizard.Common {
  /// <summary>
  /// Passo del wizard per la scelta delle prese dell'impianto
  /// </summary>
  public class CtrlPrese : CtrlBase {

    #region Attributi	

    /// <summary>
    /// Documento gestito
    /// </summary>
    private Documento documento;

    /// <summary>
    /// Container released in Dispose only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl pnlMain;
    /// <summary>
    /// Each chooser is bound to one ImpiantoWizard property: ctrlPreseDemiscelate to PresaSATTV,
    /// ctrlPreseSAT to PresaSAT and ctrlPreseTV to PresaTV.
    /// </summary>
    private CtrlBaseComponenteWizard ctrlPreseDemiscelate;
    private CtrlBaseComponenteWizard ctrlPreseSAT;
    private CtrlBaseComponenteWizard ctrlPreseTV;
    /// <summary>
    /// Vertical gap between the outlet choosers that ImpostaControllo stacks.
    /// </summary>
    private const int Margine = 3;

    #endregion Attributi

    #region Costruttori

    /// <summary>
    /// Costruttore
    /// </summary>
    public CtrlPrese() {
      // Inizializza il layout
      InitializeComponent();
      // Assegna i gestori di eventi
      this.ctrlPreseDemiscelate.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlPreseDemiscelate_ModifiedData);
      // Handlers are attached once, for the control's whole life; changes raised before SetData
      // are dropped because each handler checks documento for null.
      this.ctrlPreseSAT.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlPreseSAT_ModifiedData);
      this.ctrlPreseTV.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlPreseTV_ModifiedData);
      // Returned unchanged by GetHelpFile.
      this.HelpFile = Applicazione.Resources.HelpFiles.CtrlPrese;
    }

    #endregion Costruttori

    #region Metodi

    /// <summary>
    /// Metodo per l'assegnazione dei dati
    /// </summary>
    /// <param name="obj">Oggetto contenente i dati</param>
    public override void SetData(object obj) {
      // Any other type, null included, is ignored and the previous documento is kept.
      if(obj is Documento) {
        this.documento = obj as Documento;
      }
    }

    /// <summary>
    /// Carica i dati nel controllo
    /// </summary>
    public override void LoadData() {
      // Imposta controllo
      ImpostaControllo();
      // Carica presa impianto combinato
      ctrlPreseDemiscelate.SetData(this.documento,
                                         this.documento.Impianto.ImpiantoWizard.PresaSATTV,
                                         DataElement.Tipi.PRESA,
                                         new FiltroPrese() { TipoUso = FiltroPrese.TipiUsoFiltro.soloDemiscelate });
      // Carica presa impianto satellite
      ctrlPreseSAT.SetData(this.documento,
                                         this.documento.Impianto.ImpiantoWizard.PresaSAT,
                                         DataElement.Tipi.PRESA,
                                         new FiltroPrese() { TipoUso = FiltroPrese.TipiUsoFiltro.soloSAT });
      // Carica presa impianto DTT
      ctrlPreseTV.SetData(this.documento,
                                         this.documento.Impianto.ImpiantoWizard.PresaTV,
                                         DataElement.Tipi.PRESA,
                                         new FiltroPrese() { TipoUso = FiltroPrese.TipiUsoFiltro.soloDTT });
    }

    /// <summary>
    /// Esegue la validazione dei dati
    /// </summary>
    public override bool ValidateData() {
      // Recupera l'edificio
      Applicazione.Common.Structural.Edificio edificio = (this.documento.Impianto.Edificio);

      // Verifica se sono presenti gli impianti
      bool esisteImpiantoCombinato = edificio.NumeroPreseDemiscelate > 0;
      // A count of zero means the outlet is not required. These three tests must stay equal to
      // those in ImpostaControllo, so a hidden chooser is never reported as missing and a shown
      // one is always checked.
      bool esisteImpiantoSAT = edificio.GetNumeroPreseSATRichieste(this.documento.Impianto) > 0;
      bool esisteImpiantoDTT = edificio.GetNumeroPreseDTTRichieste(this.documento.Impianto) > 0;

      // Imposta il risultato della operazione
      bool isOkResult = true;

      // Lista degli errori
      string lineErrors = "";
      // Empty for the first error and a newline afterwards, so messages are joined with no leading
      // or trailing newline; with SAT and DTT missing the text is two lines, SAT first.
      string carriage = "";

      // Verifica la presa dell'impianto combinato
      if (esisteImpiantoCombinato) {
        // Only a null outlet counts as missing; any selected DePresa passes here.
        if (this.documento.Impianto.ImpiantoWizard.PresaSATTV == null) {
          isOkResult = false;
          lineErrors += carriage + Language.ResErrorMessages.PresaErrMsg + ctrlPreseDemiscelate.Title;
          carriage = System.Environment.NewLine;
        }
      }

      // Verifica la presa dell'impianto SAT
      if (esisteImpiantoSAT) {
        if (this.documento.Impianto.ImpiantoWizard.PresaSAT == null) {
          isOkResult = false;
          lineErrors += carriage + Language.ResErrorMessages.PresaErrMsg + ctrlPreseSAT.Title;
          carriage = System.Environment.NewLine;
        }
      }

      // Verifica la presa dell'impianto TV
      if (esisteImpiantoDTT) {
        if (this.documento.Impianto.ImpiantoWizard.PresaTV == null) {
          isOkResult = false;
          lineErrors += carriage + Language.ResErrorMessages.PresaErrMsg + ctrlPreseTV.Title;
          carriage = System.Environment.NewLine;
        }
      }

      // Se sono presenti errori, visualizza la messagebox
      if (lineErrors.Length > 0) {
        // Shown only when something is missing; the returned flag, not the message, tells the
        // wizard whether the step is valid.
        MessageManager.ShowWarning(lineErrors);
      }

      // Ritorna il risultato della operazione
      return isOkResult;
    }
    /// <summary>
    /// Imposta lo stato della maschera
    /// </summary>
    public void ImpostaControllo() {
      // Recupera l'edificio
      Applicazione.Common.Structural.Edificio impianto = (this.documento.Impianto.Edificio);
      // Verifica la presenza degli impianti
      bool esisteImpiantoCombinato = impianto.NumeroPreseDemiscelate > 0;
      bool esisteImpiantoSAT = impianto.GetNumeroPreseSATRichieste(this.documento.Impianto) > 0;
      bool esisteImpiantoDTT = impianto.GetNumeroPreseDTTRichieste(this.documento.Impianto) > 0;
      // Inzializza la posizione
      int contaPosY = 0;
      // X stays 0, so every visible chooser shares the left edge, while Y grows by each shown
      // chooser's height plus Margine. Example with 126-pixel choosers and only SAT and DTT
      // needed: SAT goes to y 0 and DTT to y 126 + Margine, leaving no gap for the hidden combined
      // chooser. The designer locations are always overwritten for shown choosers.
      int contaPosX = 0;
      // Controlli le posizioni
      if(esisteImpiantoCombinato) {
        // Effettua la visualizzazione
        this.ctrlPreseDemiscelate.Visible = true;
        // Riposiziona
        this.ctrlPreseDemiscelate.Location = new Point(contaPosX, contaPosY);
        // Aggiorna la posizione
        contaPosY += this.ctrlPreseDemiscelate.Height + Margine;
      } else {
        // Nasconde il controllo
        this.ctrlPreseDemiscelate.Visible = false;
      }
      // Controlli le posizioni
      if (esisteImpiantoSAT) {
        // Effettua la visualizzazione
        this.ctrlPreseSAT.Visible = true;
        // Riposiziona
        this.ctrlPreseSAT.Location = new Point(contaPosX, contaPosY);
        // Aggiorna la posizione
        contaPosY += this.ctrlPreseSAT.Height + Margine;
      } else {
        // Nasconde il controllo
        this.ctrlPreseSAT.Visible = false;
      }
      // Controlli le posizioni
      if (esisteImpiantoDTT) {
        // Effettua la visualizzazione
        this.ctrlPreseTV.Visible = true;
        // Riposiziona
        this.ctrlPreseTV.Location = new Point(contaPosX, contaPosY);
        // Aggiorna la posizione
        contaPosY += this.ctrlPreseTV.Height + Margine;
      } else {
        // Nasconde il controllo
        this.ctrlPreseTV.Visible = false;
      }
    }

    /// <summary>
    /// Gestione dell'evento di modifica dei dati
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ctrlPreseTV_ModifiedData(object sender, ModifiedDataEventArgs e) {
      // Without a document there is nowhere to store the choice, so the change is ignored.
      if (this.documento != null) {
        // The cast gives null when the chooser holds no element or one that is not a DePresa; that
        // clears PresaTV, and ValidateData will then report it as missing if DTT outlets are
        // required.
        this.documento.Impianto.ImpiantoWizard.PresaTV = ctrlPreseTV.DataElement as DePresa;
      }
    }

    /// <summary>
    /// Gestione dell'evento di modifica dei dati
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ctrlPreseSAT_ModifiedData(object sender, ModifiedDataEventArgs e) {
      if (this.documento != null) {
        // Same rule as the DTT handler, applied to PresaSAT.
        this.documento.Impianto.ImpiantoWizard.PresaSAT = ctrlPreseSAT.DataElement as DePresa;
      }
    }

    /// <summary>
    /// Gestione dell'evento di modifica dei dati
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ctrlPreseDemiscelate_ModifiedData(object sender, ModifiedDataEventArgs e) {
      if (this.documento != null) {
        // Same rule as the DTT handler, applied to PresaSATTV, which ValidateData checks only when
        // the building has demixed outlets.
        this.documento.Impianto.ImpiantoWizard.PresaSATTV = ctrlPreseDemiscelate.DataElement as DePresa;
      }
    }
    #endregion Metodi

    #region Metodi di ISerializzabile

    /// <summary>
    /// Restituisco l'intestazione della tabcomponente
    /// </summary>
    /// <returns>Intestazione del controllo</returns>
    public string GetIntestazione() {
      // Step header taken from the wizard string resources.
      return Language.ResStringheWizard.StepPreseIntestazione;
    }

    /// <summary>
    /// Restituisco la didascalia della tabcomponente
    /// </summary>
    /// <returns>Didascalia del controllo</returns>
    public string GetDidascalia() {
      return Language.ResStringheWizard.StepPreseDidascalia;
    }

    /// <summary>
    /// Restituisce il nome del file da aprire come help
    /// </summary>
    /// <returns></returns>
    public string GetHelpFile() {
      // Help file name assigned in the constructor.
      return HelpFile;
    }

    #endregion Metodi di ISerializzabile

    #region Metodi Autogenerati

    /// <summary>
    /// Metodo di distruzione
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing) {
      // Managed components are released only when disposing is true; the base class is always
      // called so it can free its own resources.
      if (disposing) {     
        if (components != null) {       
          components.Dispose();    
        }    
      }  
      base.Dispose(disposing); 
    } 
  
    private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
    /// <summary>  
    /// Metodo di inizializzazione
    /// </summary>  
    private void InitializeComponent() { 
      this.pnlMain = new DevExpress.XtraEditors.PanelControl();
      this.ctrlPreseTV = new CtrlBaseComponenteWizard();
      this.ctrlPreseSAT = new CtrlBaseComponenteWizard();
      this.ctrlPreseDemiscelate = new CtrlBaseComponenteWizard();
      ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
      this.pnlMain.SuspendLayout();
      this.SuspendLayout();
      this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
      this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
      this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
      this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
      this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
      this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.styleController2.Appearance.Options.UseForeColor = true;
      this.styleController3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.styleController3.Appearance.Options.UseFont = true;
      this.styleController3.Appearance.Options.UseForeColor = true;
      this.styleController3.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.styleController3.AppearanceDisabled.Options.UseFont = true;
      this.styleController3.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.styleController3.AppearanceDropDown.Options.UseFont = true;
      this.styleController3.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.styleController3.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleController3.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.styleController3.AppearanceFocused.Options.UseFont = true;
      this.styleController3.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.styleController3.AppearanceReadOnly.Options.UseFont = true;
      this.styleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.styleController4.Appearance.Options.UseForeColor = true;
      this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlMain.Controls.Add(this.ctrlPreseTV);
      this.pnlMain.Controls.Add(this.ctrlPreseSAT);
      this.pnlMain.Controls.Add(this.ctrlPreseDemiscelate);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.Location = new System.Drawing.Point(0, 0);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(848, 685);
      this.pnlMain.TabIndex = 1;
      this.ctrlPreseTV.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlPreseTV.Appearance.Options.UseBackColor = true;
      this.ctrlPreseTV.AutoScroll = true;
      this.ctrlPreseTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ctrlPreseTV.Image = global::Installation.EquipmentImages.PresaDTT;
      this.ctrlPreseTV.Location = new System.Drawing.Point(3, 311);
      this.ctrlPreseTV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.ctrlPreseTV.MostraPulsanteScegli = true;
      this.ctrlPreseTV.Name = "ctrlPreseTV";
      this.ctrlPreseTV.Size = new System.Drawing.Size(836, 126);
      this.ctrlPreseTV.TabIndex = 9;
      this.ctrlPreseTV.Title = "Presa DTT";
      this.ctrlPreseSAT.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlPreseSAT.Appearance.Options.UseBackColor = true;
      this.ctrlPreseSAT.AutoScroll = true;
      this.ctrlPreseSAT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ctrlPreseSAT.Image = global::Installation.EquipmentImages.PresaSAT;
      this.ctrlPreseSAT.Location = new System.Drawing.Point(3, 182);
      this.ctrlPreseSAT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.ctrlPreseSAT.MostraPulsanteScegli = true;
      this.ctrlPreseSAT.Name = "ctrlPreseSAT";
      this.ctrlPreseSAT.Size = new System.Drawing.Size(836, 126);
      this.ctrlPreseSAT.TabIndex = 7;
      this.ctrlPreseSAT.Title = "Presa Satellite";
      this.ctrlPreseDemiscelate.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlPreseDemiscelate.Appearance.Options.UseBackColor = true;
      this.ctrlPreseDemiscelate.AutoScroll = true;
      this.ctrlPreseDemiscelate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ctrlPreseDemiscelate.Image = global::Installation.EquipmentImages.PresaDemiscelata;
      this.ctrlPreseDemiscelate.Location = new System.Drawing.Point(3, 53);
      this.ctrlPreseDemiscelate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.ctrlPreseDemiscelate.MostraPulsanteScegli = true;
      this.ctrlPreseDemiscelate.Name = "ctrlPreseDemiscelate";
      this.ctrlPreseDemiscelate.Size = new System.Drawing.Size(836, 126);
      this.ctrlPreseDemiscelate.TabIndex = 6;
      this.ctrlPreseDemiscelate.Title = "Presa demiscelate";
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.pnlMain);
      this.Name = "CtrlPrese";
      this.Size = new System.Drawing.Size(848, 685);
      ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
      this.pnlMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}

/*
 * Lets the user pick cascade or wideband distribution for the Impianto handed to SetData, and
 * keeps two picture labels and two tick boxes in step with that choice. SetData stores the
 * Impianto and draws the pictures, and LoadData copies its current TipoDistribuzione into a
 * snapshot field and ticks the matching box. Every click on a picture or box goes through
 * SetTipologia, which writes the value straight into the shared Impianto and then redraws.
 * ValidateData compares the Impianto with the snapshot and, on a change, rebuilds the wizard
 * settings and building. SetData must run before LoadData and ValidateData, because both read
 * impianto without a null check.
 */
using Applicazione.Common;
using Applicazione.Common.Structural;
using Applicazione.Language;
using Applicazione.Resources;

using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.UserControls.Wizard.SAT
{
   public class CtrlTipoImpianto : CtrlBase
   {
      private Applicazione.Common.Impianto impianto;
      /// <summary>
      /// Value taken in LoadData and compared in ValidateData to tell whether the user changed the
      /// distribution on this step.
      /// </summary>
      private Applicazione.Common.Impianto.TipiDistribuzione tipoDistribuzione;

      private IContainer components = null;
      private StyleController styleEdit = new StyleController();
      private StyleController styleTitolo = new StyleController();
      private StyleController styleLabel = new StyleController();
      private StyleController styleLabelInfo = new StyleController();
      private PanelControl pnlMain;
      private PanelControl pnlCenter;
      private LabelControl lblCascata;
      private CheckEdit chkCascata;
      private LabelControl lblWideband;
      private CheckEdit chkWideBand;

      public CtrlTipoImpianto()
         : base()
      {
         this.InitializeComponent();
         this.HelpFile = Applicazione.Resources.HelpFiles.CtrlTipoImpianto;
      }

      #region [ICtrlBase]

      public override void SetData(object obj)
      {
         if (obj is Applicazione.Common.Impianto)
         {
            this.impianto = obj as Applicazione.Common.Impianto;
            this.LoadImgTipoImpianto();
         }
      }

      public override void LoadData()
      {
         this.SetEvent(false);

         tipoDistribuzione = this.impianto.TipoDistribuzione;

         this.RefreshSelezione();

         this.SetEvent(true);
      }

      /// <summary>
      /// Ticks at most one box: if TipoDistribuzione is neither CASCATA nor WIDEBAND, both boxes
      /// end up unticked.
      /// </summary>
      private void RefreshSelezione()
      {
         // The handlers are detached so that setting Checked here does not re-enter SetTipologia
         // and loop back into this method.
         this.chkCascata.CheckedChanged -= new System.EventHandler(this.chkCascata_CheckedChanged);
         this.chkWideBand.CheckedChanged -= new System.EventHandler(this.chkWideBand_CheckedChanged);

         this.chkCascata.Checked = (this.impianto.TipoDistribuzione == Impianto.TipiDistribuzione.CASCATA);
         this.chkWideBand.Checked = (this.impianto.TipoDistribuzione == Impianto.TipiDistribuzione.WIDEBAND);

         this.chkCascata.CheckedChanged += new System.EventHandler(this.chkCascata_CheckedChanged);
         this.chkWideBand.CheckedChanged += new System.EventHandler(this.chkWideBand_CheckedChanged);
      }

      public override Boolean ValidateData()
      {
         // Example: LoadData saw CASCATA and the user clicked the wideband picture, so the
         // Impianto now holds WIDEBAND and the reset runs. Switching to wideband and back again
         // leaves the values equal and nothing is reset.
         if (this.impianto.TipoDistribuzione != this.tipoDistribuzione)
         {
            this.ResetImpostazioniWizard();

            // Raises ModifiedData with argument true after the reset.
            this.OnModifiedData(new ModifiedDataEventArgs(true));
         }

         // Always returns true, so this step never blocks confirmation.
         return true;
      }

      /*
       * Carica e visualizza le immagini grafiche relative al tipo di cablaggio previsto
       * nell'impianto corrente
       */
      private void LoadImgTipoImpianto()
      {
         // For any TipoImpianto other than SAT and SAT_TV the images stay as they were, which at
         // first are the SAT_TV pictures set in InitializeComponent.
         switch (this.impianto.TipoImpianto)
         {
            case Impianto.TipiImpianto.SAT:
               switch (this.impianto.TipoDistribuzione)
               {
                  case Impianto.TipiDistribuzione.CASCATA:
                  // Default shares the CASCATA branch, so any other distribution value shows
                  // cascade as the active picture.
                  default:
                     this.lblCascata.Appearance.Image = ResWizard.CascataSAT;
                     this.lblWideband.Appearance.Image = ResWizard.WidebandSATOff;
                     break;
                  case Impianto.TipiDistribuzione.WIDEBAND:
                     this.lblCascata.Appearance.Image = ResWizard.CascataSATOff;
                     this.lblWideband.Appearance.Image = ResWizard.WidebandSAT;
                     break;
               }
               break;
            case Impianto.TipiImpianto.SAT_TV:
               switch (this.impianto.TipoDistribuzione)
               {
                  case Impianto.TipiDistribuzione.CASCATA:
                  default:
                     this.lblCascata.Appearance.Image = ResWizard.CascataSATDTT;
                     this.lblWideband.Appearance.Image = ResWizard.WidebandSATDTTOff;
                     break;
                  case Impianto.TipiDistribuzione.WIDEBAND:
                     this.lblCascata.Appearance.Image = ResWizard.CascataSATDTTOff;
                     this.lblWideband.Appearance.Image = ResWizard.WidebandSATDTT;
                     break;
               }
               break;
         }
      }

      private void SetEvent(Boolean enabled)
      {
      }
      #endregion

      /*
       * Ripristina le impostazioni del Wizard
       */
      private void ResetImpostazioniWizard()
      {
         // The new ImpiantoWizard is built from this Impianto before its defaults are applied, and
         // the Edificio is replaced by an empty one, discarding earlier building data.
         this.impianto.ImpiantoWizard = new ImpiantoWizard(this.impianto);
         this.impianto.ImpiantoWizard.ApplyDefaultData();
         this.impianto.Edificio = new Edificio();
      }

      /*
       * Gestore click su pulsanti di selezione tipologia di distribuzione
       */
      private void SetTipologia(Impianto.TipiDistribuzione tipoDistribuzione)
      {
         // Writing into the shared Impianto at once is what lets ValidateData detect the change
         // later.
         this.impianto.TipoDistribuzione = tipoDistribuzione;
         this.RefreshSelezione();

         this.LoadImgTipoImpianto();
      }

      /*
       * Gestore eventi per Controlli Finestra
       */
      private void lblCascata_Click(object sender, EventArgs e)
      {
         this.SetTipologia(Impianto.TipiDistribuzione.CASCATA);
      }

      private void lblWideband_Click(object sender, EventArgs e)
      {
         this.SetTipologia(Impianto.TipiDistribuzione.WIDEBAND);
      }

      private void lbl_MouseLeave(object sender, EventArgs e)
      {
         this.Cursor = System.Windows.Forms.Cursors.Default;
      }

      /// <summary>
      /// Shows the hand cursor over a picture to mark it as clickable, and lbl_MouseLeave puts the
      /// default cursor back.
      /// </summary>
      private void lbl_MouseHover(object sender, EventArgs e)
      {
         this.Cursor = System.Windows.Forms.Cursors.Hand;
      }

      /// <summary>
      /// Runs on any change of Checked, ticking or unticking. Example: unticking Cascata while
      /// CASCATA is set calls SetTipologia(CASCATA), and RefreshSelezione ticks it again.
      /// </summary>
      private void chkCascata_CheckedChanged(object sender, EventArgs e)
      {
         this.SetTipologia(Impianto.TipiDistribuzione.CASCATA);
      }

      private void chkWideBand_CheckedChanged(object sender, EventArgs e)
      {
         this.SetTipologia(Impianto.TipiDistribuzione.WIDEBAND);
      }
      #region [ICtrlWizardStep]

      public String GetIntestazione()
      {
         return ResStringheWizard.StepTipoImpiantoIntestazione;
      }

      public String GetDidascalia()
      {
         return ResStringheWizard.StepTipoImpiantoDidascalia;
      }

      /// <summary>
      /// HelpFile is set in the constructor to the help file of this step.
      /// </summary>
      public String GetHelpFile()
      {
         return this.HelpFile;
      }
      #endregion

      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the two 320×320 picture labels with their tick boxes below them, and wires the
      /// click, hover and CheckedChanged handlers used above.
      /// </summary>
      private void InitializeComponent()
      {
         this.pnlMain = new PanelControl();
         this.pnlCenter = new PanelControl();
         this.lblWideband = new LabelControl();
         this.chkWideBand = new CheckEdit();
         this.chkCascata = new CheckEdit();
         this.lblCascata = new LabelControl();
         ((ISupportInitialize)(this.styleEdit)).BeginInit();
         ((ISupportInitialize)(this.styleTitolo)).BeginInit();
         ((ISupportInitialize)(this.styleLabel)).BeginInit();
         ((ISupportInitialize)(this.styleLabelInfo)).BeginInit();
         ((ISupportInitialize)(this.pnlMain)).BeginInit();
         this.pnlMain.SuspendLayout();
         ((ISupportInitialize)(this.pnlCenter)).BeginInit();
         this.pnlCenter.SuspendLayout();
         ((ISupportInitialize)(this.chkWideBand.Properties)).BeginInit();
         ((ISupportInitialize)(this.chkCascata.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // styleEdit
         // 
         this.styleEdit.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
         this.styleEdit.AppearanceDisabled.ForeColor = Color.FromArgb(128, 128, 128);
         this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
         this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
         this.styleEdit.AppearanceReadOnly.BackColor = Color.FromArgb(240, 240, 240);
         this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
         // 
         // styleTitolo
         // 
         this.styleTitolo.Appearance.ForeColor = Color.FromArgb(0, 70, 140);
         this.styleTitolo.Appearance.Options.UseFont = true;
         this.styleTitolo.Appearance.Options.UseForeColor = true;
         // 
         // styleLabel
         // 
         this.styleLabel.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
         this.styleLabel.Appearance.Options.UseForeColor = true;
         // 
         // styleLabelInfo
         // 
         this.styleLabelInfo.Appearance.ForeColor = Color.FromArgb(0, 70, 140);
         this.styleLabelInfo.Appearance.Options.UseForeColor = true;
         // 
         // pnlMain
         // 
         this.pnlMain.Appearance.BackColor = Color.Transparent;
         this.pnlMain.Appearance.Options.UseBackColor = true;
         this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.pnlMain.Controls.Add(this.pnlCenter);
         this.pnlMain.Dock = DockStyle.Fill;
         this.pnlMain.Location = new Point(0, 0);
         this.pnlMain.Name = "pnlMain";
         this.pnlMain.Padding = new Padding(10);
         this.pnlMain.Size = new Size(780, 420);
         this.pnlMain.TabIndex = 0;
         // 
         // pnlCenter
         // 
         this.pnlCenter.Appearance.BackColor = Color.Transparent;
         this.pnlCenter.Appearance.Options.UseBackColor = true;
         this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.pnlCenter.Controls.Add(this.lblWideband);
         this.pnlCenter.Controls.Add(this.chkWideBand);
         this.pnlCenter.Controls.Add(this.chkCascata);
         this.pnlCenter.Controls.Add(this.lblCascata);
         this.pnlCenter.Dock = DockStyle.Fill;
         this.pnlCenter.Location = new Point(10, 10);
         this.pnlCenter.Name = "pnlCenter";
         this.pnlCenter.Size = new Size(760, 400);
         this.pnlCenter.TabIndex = 0;
         // 
         // lblWideband
         // 
         this.lblWideband.Appearance.BorderColor = Color.White;
         this.lblWideband.Appearance.Image = ResWizard.WidebandSATDTT;
         this.lblWideband.Appearance.ImageAlign = ContentAlignment.MiddleCenter;
         this.lblWideband.Appearance.Options.UseBorderColor = true;
         this.lblWideband.Appearance.Options.UseImage = true;
         this.lblWideband.Appearance.Options.UseImageAlign = true;
         this.lblWideband.AutoSizeMode = LabelAutoSizeMode.None;
         this.lblWideband.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
         this.lblWideband.Location = new Point(400, 20);
         this.lblWideband.Name = "lblWideband";
         this.lblWideband.Size = new Size(320, 320);
         this.lblWideband.TabIndex = 2;
         this.lblWideband.Click += new System.EventHandler(this.lblWideband_Click);
         this.lblWideband.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
         this.lblWideband.MouseHover += new System.EventHandler(this.lbl_MouseHover);
         // 
         // chkWideBand
         // 
         this.chkWideBand.Location = new Point(400, 350);
         this.chkWideBand.Name = "chkWideBand";
         this.chkWideBand.Properties.Caption = "";
         this.chkWideBand.Size = new Size(320, 19);
         this.chkWideBand.StyleController = this.styleEdit;
         this.chkWideBand.TabIndex = 3;
         this.chkWideBand.CheckedChanged += new System.EventHandler(this.chkWideBand_CheckedChanged);
         // 
         // chkCascata
         // 
         this.chkCascata.Location = new Point(40, 350);
         this.chkCascata.Name = "chkCascata";
         this.chkCascata.Properties.Caption = "";
         this.chkCascata.Size = new Size(320, 19);
         this.chkCascata.StyleController = this.styleEdit;
         this.chkCascata.TabIndex = 1;
         this.chkCascata.CheckedChanged += new System.EventHandler(this.chkCascata_CheckedChanged);
         // 
         // lblCascata
         // 
         this.lblCascata.Appearance.BorderColor = Color.White;
         this.lblCascata.Appearance.Image = ResWizard.CascataSATDTT;
         this.lblCascata.Appearance.ImageAlign = ContentAlignment.MiddleCenter;
         this.lblCascata.Appearance.Options.UseBorderColor = true;
         this.lblCascata.Appearance.Options.UseImage = true;
         this.lblCascata.Appearance.Options.UseImageAlign = true;
         this.lblCascata.AutoSizeMode = LabelAutoSizeMode.None;
         this.lblCascata.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
         this.lblCascata.Location = new Point(40, 20);
         this.lblCascata.Name = "lblCascata";
         this.lblCascata.Size = new Size(320, 320);
         this.lblCascata.TabIndex = 0;
         this.lblCascata.Click += new System.EventHandler(this.lblCascata_Click);
         this.lblCascata.MouseLeave += new System.EventHandler(this.lbl_MouseLeave);
         this.lblCascata.MouseHover += new System.EventHandler(this.lbl_MouseHover);
         // 
         // CtrlTipoImpianto
         // 
         this.Appearance.BackColor = Color.White;
         this.Appearance.Options.UseBackColor = true;
         this.AutoScaleMode = AutoScaleMode.Font;
         this.Controls.Add(this.pnlMain);
         this.Name = "CtrlTipoImpianto";
         this.Size = new Size(780, 420);
         ((ISupportInitialize)(this.styleEdit)).EndInit();
         ((ISupportInitialize)(this.styleTitolo)).EndInit();
         ((ISupportInitialize)(this.styleLabel)).EndInit();
         ((ISupportInitialize)(this.styleLabelInfo)).EndInit();
         ((ISupportInitialize)(this.pnlMain)).EndInit();
         this.pnlMain.ResumeLayout(false);
         ((ISupportInitialize)(this.pnlCenter)).EndInit();
         this.pnlCenter.ResumeLayout(false);
         ((ISupportInitialize)(this.chkWideBand.Properties)).EndInit();
         ((ISupportInitialize)(this.chkCascata.Properties)).EndInit();
         this.ResumeLayout(false);
      }
   }
}

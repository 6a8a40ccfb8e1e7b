/*
 * Edits a copy of a plant-parameters object and writes the copy back to the caller's object only
 * when the user asks. SetData must run first: it stores the caller's object, clones it, and fills
 * the editors from the clone through LoadData. Each editor's change handler writes its value
 * straight into the clone. For each min/max signal pair, the handlers keep the two editors' bounds
 * tied together. Conferma copies the clone into the original and closes with OK. Imposta default
 * copies it into the original and into the application-wide options, and Ripristino resets only
 * the clone.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Forms
{
  /// <summary>
  /// Conferma sets DialogResult to OK, and Annulla carries Cancel. When the form is shown with
  /// ShowDialog, that result tells the caller whether Conferma copied the clone into its object,
  /// although Imposta default may already have written it.
  /// </summary>
  public class FrmParametriImpianto : FrmBase
  {
    /// <summary>
    /// The caller's object. It is written only by the Conferma and Imposta default handlers, so
    /// closing through Annulla leaves it as it was.
    /// </summary>
    Applicazione.Common.ParametriImpianto parametriImpianto;
    /// <summary>
    /// The working copy that every editor handler writes into. Reset and LoadData read from it,
    /// never from the original.
    /// </summary>
    Applicazione.Common.ParametriImpianto parametriImpiantoClone;
    private global::System.ComponentModel.IContainer components;
    private CtrlHeader ctrlHeader1;
    private PanelControl pnlBottom;
    private SimpleButton btnConferma;
    private SimpleButton btnAnnulla;
    private SimpleButton btnRestore;
    private SpinEdit seAttenuazioniPerConnessione;
    private LabelControl lblAttenuazionePerConnessione;
    private SimpleButton btnImpostaDefault;
    /// <summary>
    /// Its design ceiling of 120 is replaced by the SAT max value in LoadData and again in the max
    /// handler. From then on, 120 bounds only the max editor.
    /// </summary>
    private SpinEdit seLivelloMinSegnalePreseSAT;
    private LabelControl lblLivelloMinSegnalePreseSAT;
    /// <summary>
    /// The max editors keep the fixed ceiling of 120 from InitializeComponent. Only their floor
    /// moves, following the paired min editor.
    /// </summary>
    private SpinEdit seLivelloMaxSegnalePreseSAT;
    private LabelControl lblLivelloMaxSegnalePreseSAT;
    private SpinEdit seLivelloMaxSegnalePreseTV;
    private LabelControl labelControl1;
    private SpinEdit seLivelloMinSegnalePreseTV;
    private LabelControl labelControl2;
    /// <summary>
    /// Shares the "n1" mask and the ceiling of 20 with seAttenuazioniPerConnessione, but writes
    /// AttenuazionePerConnessioneFO where that editor writes AttenuazionePerConnessioneCO.
    /// </summary>
    private SpinEdit seAttenuazioneConnessioneFibra;
    private LabelControl labelControl3;
    private SpinEdit seRiduzioneLivelloUscitaMassima;
    private LabelControl labelControl4;
    private TitledPanel pnlAttenuazioniConnessioni;
    private TitledPanel pnlRiduzioneUscitaMassima;
    private TitledPanel pnlLivelloSegnaliSAT;
    /// <summary>
    /// Only seRiduzioneLivelloUscitaMassima uses this controller. Its AutoPopDelay of 27000
    /// milliseconds keeps that editor's long tooltip on screen for 27 seconds.
    /// </summary>
    private ToolTipController toolTipController1;
    private TitledPanel pnlDatiConnettori;
    private LabelControl lblTipoConnettoreF;
    /// <summary>
    /// Its five items are fixed in InitializeComponent and its text editor is disabled, so a value
    /// can come only from the list. This keeps SelectedIndex in step with the enum casts in
    /// LoadData and the change handler.
    /// </summary>
    private ComboBoxEdit cmbTipoConnettoriF;
    private TitledPanel pnlLivelloSegnaliTV;
    private PanelControl pnlMain;

    public FrmParametriImpianto()
    {
      // InitializeComponent assigns each editor's design-time EditValue before attaching its
      // change handler, so building the form does not touch the clone. The clone stays null until
      // SetData runs.
      InitializeComponent();
      this.HelpFile = Applicazione.Resources.HelpFiles.FrmDefaultWizard;
    }
    /// <summary>
    /// The clone is taken before LoadData because LoadData reads only the clone. Calling this again
    /// replaces both the original and the clone and discards any unconfirmed edits.
    /// </summary>
    public void SetData(Applicazione.Common.ParametriImpianto parametriImpianto,bool readOnly)
    {
      // The reference is kept, not copied, so Conferma and Imposta default write into the same
      // object the caller holds.
      this.parametriImpianto=parametriImpianto;
      this.parametriImpiantoClone=parametriImpianto.Clone();
      LoadData();
      // ReadOnly on Properties blocks typing and spinning but leaves the editors enabled. The
      // editors then show styleController1's read-only background colour.
      this.seLivelloMinSegnalePreseSAT.Properties.ReadOnly=readOnly;
      this.seLivelloMaxSegnalePreseSAT.Properties.ReadOnly=readOnly;
      this.seLivelloMinSegnalePreseTV.Properties.ReadOnly=readOnly;
      this.seLivelloMaxSegnalePreseTV.Properties.ReadOnly=readOnly;
      this.seAttenuazioniPerConnessione.Properties.ReadOnly=readOnly;
      this.seLivelloMinSegnalePreseSAT.Properties.ReadOnly=readOnly;
      this.seLivelloMaxSegnalePreseSAT.Properties.ReadOnly=readOnly;
      this.seLivelloMinSegnalePreseTV.Properties.ReadOnly=readOnly;
      this.seLivelloMaxSegnalePreseTV.Properties.ReadOnly=readOnly;
      this.seAttenuazioneConnessioneFibra.Properties.ReadOnly=readOnly;
      this.seRiduzioneLivelloUscitaMassima.Properties.ReadOnly=readOnly;
      // In read-only mode the connector type is locked as well, so every field shown by this form
      // is fixed.
      this.cmbTipoConnettoriF.Properties.ReadOnly=readOnly;
      // Only the default and restore buttons are disabled in read-only mode. Conferma stays active
      // and copies back a clone that cannot have changed.
      this.btnImpostaDefault.Enabled=(!readOnly);
      this.btnRestore.Enabled=!(readOnly);
    }
    /// <summary>
    /// Detaches every change handler before assigning values in code, so loading does not write
    /// back into the clone or shift the linked bounds halfway through. The handlers are attached
    /// again at the end. Any new editor needs its own unhook/rehook pair here.
    /// </summary>
    private void LoadData()
    {
      // Each removal uses a new delegate instance, which still matches the attached one because
      // delegates compare by target and method. Removing a handler that is not attached does
      // nothing, so LoadData can run any number of times without stacking handlers.
      this.seAttenuazioniPerConnessione.EditValueChanged-= new EventHandler(seAttenuazioniPerConnessione_EditValueChanged);
      this.seLivelloMinSegnalePreseSAT.EditValueChanged-= new EventHandler(seLivelloMinSegnalePreseSAT_EditValueChanged);
      this.seLivelloMaxSegnalePreseSAT.EditValueChanged-= new EventHandler(seLivelloMaxSegnalePreseSAT_EditValueChanged);
      this.seLivelloMinSegnalePreseTV.EditValueChanged-= new EventHandler(seLivelloMinSegnalePreseTV_EditValueChanged);
      this.seLivelloMaxSegnalePreseTV.EditValueChanged-= new EventHandler(seLivelloMaxSegnalePreseTV_EditValueChanged);
      this.seAttenuazioneConnessioneFibra.EditValueChanged-= new EventHandler(seAttenuazioneConnessioneFibra_EditValueChanged);
      this.seRiduzioneLivelloUscitaMassima.EditValueChanged-= new EventHandler(seRiduzioneLivelloUscitaMassima_EditValueChanged);
      // The combo is hooked through SelectedIndexChanged, not EditValueChanged, so this is the
      // event that must be detached here and attached again below.
      this.cmbTipoConnettoriF.SelectedIndexChanged-= new EventHandler(cmbTipoConnettoriF_SelectedIndexChanged);

      // The cross-limits are set from the clone before any value is assigned, so each editor's
      // limit matches the pair being loaded rather than limits left over from earlier values.
      // Example: min 65, max 85 gives the min editor a ceiling of 85 and the max editor a floor of
      // 65.
      this.seLivelloMinSegnalePreseSAT.Properties.MaxValue=(decimal)parametriImpiantoClone.LivelloMaxSegnalePreseSAT;
      // The clone's double values are converted to decimal for the spinner bounds. The min
      // editors' floors and the max editors' ceilings are not changed here.
      this.seLivelloMaxSegnalePreseSAT.Properties.MinValue=(decimal)parametriImpiantoClone.LivelloMinSegnalePreseSAT;
      this.seLivelloMinSegnalePreseTV.Properties.MaxValue=(decimal)parametriImpiantoClone.LivelloMaxSegnalePreseTV;
      this.seLivelloMaxSegnalePreseTV.Properties.MinValue=(decimal)parametriImpiantoClone.LivelloMinSegnalePreseTV;

      // Values go in as doubles from the clone. The handlers later read them back through the
      // spinner's decimal Value and convert them to double.
      this.seAttenuazioniPerConnessione.EditValue=parametriImpiantoClone.AttenuazionePerConnessioneCO;
      this.seLivelloMinSegnalePreseSAT.EditValue=parametriImpiantoClone.LivelloMinSegnalePreseSAT;
      this.seLivelloMaxSegnalePreseSAT.EditValue=parametriImpiantoClone.LivelloMaxSegnalePreseSAT;
      this.seLivelloMinSegnalePreseTV.EditValue=parametriImpiantoClone.LivelloMinSegnalePreseTV;
      this.seLivelloMaxSegnalePreseTV.EditValue=parametriImpiantoClone.LivelloMaxSegnalePreseTV;
      this.seAttenuazioneConnessioneFibra.EditValue=parametriImpiantoClone.AttenuazionePerConnessioneFO;
      this.seRiduzioneLivelloUscitaMassima.EditValue=parametriImpiantoClone.RiduzioneLivelloUscitaMassima;
      // The enum value is used directly as the combo index, so the enum's order must match the
      // item order in InitializeComponent, including the empty item at index 3.
      this.cmbTipoConnettoriF.SelectedIndex=(int)parametriImpiantoClone.TipoConnettoreF;
      // Handlers are attached again only after all values are in place, so later user edits update
      // the clone.
      this.seAttenuazioniPerConnessione.EditValueChanged+= new EventHandler(seAttenuazioniPerConnessione_EditValueChanged);
      this.seLivelloMinSegnalePreseSAT.EditValueChanged+= new EventHandler(seLivelloMinSegnalePreseSAT_EditValueChanged);
      this.seLivelloMaxSegnalePreseSAT.EditValueChanged+= new EventHandler(seLivelloMaxSegnalePreseSAT_EditValueChanged);
      this.seLivelloMinSegnalePreseTV.EditValueChanged+= new EventHandler(seLivelloMinSegnalePreseTV_EditValueChanged);
      this.seLivelloMaxSegnalePreseTV.EditValueChanged+= new EventHandler(seLivelloMaxSegnalePreseTV_EditValueChanged);
      this.seAttenuazioneConnessioneFibra.EditValueChanged+= new EventHandler(seAttenuazioneConnessioneFibra_EditValueChanged);
      this.seRiduzioneLivelloUscitaMassima.EditValueChanged+= new EventHandler(seRiduzioneLivelloUscitaMassima_EditValueChanged);
      this.cmbTipoConnettoriF.SelectedIndexChanged+= new EventHandler(cmbTipoConnettoriF_SelectedIndexChanged);
    }
    private void btnConferma_Click(object sender, EventArgs e)
    {
      // Copies the edited clone into the caller's object. Setting DialogResult then closes the
      // modal form with OK.
      this.parametriImpianto.Copy(parametriImpiantoClone);
      // DialogResult is set after the copy, so by the time the caller sees OK its object already
      // holds the clone's values.
      this.DialogResult=DialogResult.OK;
    }
    /// <summary>
    /// The caller's object is written immediately. If the user presses this and then Annulla, the
    /// caller's object still holds these values.
    /// </summary>
    private void btnImpostaDefault_Click(object sender, EventArgs e)
    {
      this.parametriImpianto.Copy(parametriImpiantoClone);
      // Copies the values into both the current plant and the global options object. The dialog
      // stays open, so the user can keep editing or confirm afterwards.
      Applicazione.Global.Core.ApplicationOptions.ParametriImpianto.Copy(parametriImpiantoClone);
      // The message appears only after both copies have been made.
      MessageManager.ShowInfo("Parametri impostati come default di sistema.");
    }
    /// <summary>
    /// LoadData after Reset is what rebuilds the linked limits. For example, if the user raised the
    /// SAT min to 90, the max editor's floor is 90; LoadData lowers that floor to the reset min
    /// before assigning the reset max.
    /// </summary>
    private void btnRestore_Click(object sender, EventArgs e)
    {
      // Only the clone is reset. The original changes only if the user then confirms.
      this.parametriImpiantoClone.Reset();
      LoadData();
    }
    private void seLivelloMinSegnalePreseSAT_EditValueChanged(object sender,EventArgs e)
    {
      // The spinner's decimal value is stored as a double. The max editor's floor is then raised
      // to match, for example a min of 70 stops the max from going below 70.
      this.parametriImpiantoClone.LivelloMinSegnalePreseSAT=(double)((decimal)this.seLivelloMinSegnalePreseSAT.Value);
      // The clone is written first and the floor is read back from it, so the max editor's floor
      // equals the stored min after the decimal-to-double conversion.
      this.seLivelloMaxSegnalePreseSAT.Properties.MinValue=(decimal)parametriImpiantoClone.LivelloMinSegnalePreseSAT;
    }
    private void seLivelloMaxSegnalePreseSAT_EditValueChanged(object sender,EventArgs e)
    {
      // This mirrors the min handler: a max of 80 caps the min editor at 80, so min never exceeds
      // max.
      this.parametriImpiantoClone.LivelloMaxSegnalePreseSAT=(double)((decimal)this.seLivelloMaxSegnalePreseSAT.Value);
      this.seLivelloMinSegnalePreseSAT.Properties.MaxValue=(decimal)parametriImpiantoClone.LivelloMaxSegnalePreseSAT;
    }
    private void seLivelloMinSegnalePreseTV_EditValueChanged(object sender,EventArgs e)
    {
      // This is the same min-to-max floor link as the SAT pair, applied to the TV editors.
      this.parametriImpiantoClone.LivelloMinSegnalePreseTV=(double)((decimal)this.seLivelloMinSegnalePreseTV.Value);
      this.seLivelloMaxSegnalePreseTV.Properties.MinValue=(decimal)parametriImpiantoClone.LivelloMinSegnalePreseTV;
    }
    private void seLivelloMaxSegnalePreseTV_EditValueChanged(object sender,EventArgs e)
    {
      // This is the TV counterpart of the SAT max handler: it lowers the min editor's ceiling.
      this.parametriImpiantoClone.LivelloMaxSegnalePreseTV=(double)((decimal)this.seLivelloMaxSegnalePreseTV.Value);
      this.seLivelloMinSegnalePreseTV.Properties.MaxValue=(decimal)parametriImpiantoClone.LivelloMaxSegnalePreseTV;
    }
    /// <summary>
    /// The attenuation editors have no linked bounds. They only copy their value into the clone.
    /// </summary>
    private void seAttenuazioniPerConnessione_EditValueChanged(object sender,EventArgs e)
    {
      this.parametriImpiantoClone.AttenuazionePerConnessioneCO=(double)((decimal)this.seAttenuazioniPerConnessione.Value);
    }
    private void seAttenuazioneConnessioneFibra_EditValueChanged(object sender,EventArgs e)
    {
      this.parametriImpiantoClone.AttenuazionePerConnessioneFO=(double)((decimal)this.seAttenuazioneConnessioneFibra.Value);
    }
    private void seRiduzioneLivelloUscitaMassima_EditValueChanged(object sender,EventArgs e)
    {
      // The reduction editor has no linked bound. Its ceiling of 20 comes only from
      // InitializeComponent.
      this.parametriImpiantoClone.RiduzioneLivelloUscitaMassima=(double)((decimal)this.seRiduzioneLivelloUscitaMassima.Value);
    }
    /// <summary>
    /// Choosing the empty item at index 3 stores enum value 3, and the last item stores 4.
    /// </summary>
    private void cmbTipoConnettoriF_SelectedIndexChanged(object sender,EventArgs e)
    {
      // Maps the combo position back to the enum, using the same order as LoadData.
      this.parametriImpiantoClone.TipoConnettoreF=(Applicazione.Common.TipiConnettoreF)this.cmbTipoConnettoriF.SelectedIndex;
    }
    protected override void Dispose(bool disposing)
    {
      // `components` owns the tooltip controller and the titled panels created with it, so they
      // are disposed with the form.
      if(disposing && (components!=null)) {
        components.Dispose();
      }
      // The base form's cleanup runs after the components container has been disposed, and it runs
      // whether or not disposing is true.
      base.Dispose(disposing);
    }
    /// <summary>
    /// The style controllers are created in field initializers without the components container, so
    /// components.Dispose does not reach them. styleController1 styles the editors, including their
    /// disabled and read-only colours, and styleController2 styles the labels.
    /// </summary>
    private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
    /// <summary>
    /// Builds the layout and sets the design-time values. Every value shown is then overwritten by
    /// LoadData from the clone. The change handlers attached here are the ones LoadData detaches
    /// and attaches again. Annulla closes the form through its Cancel DialogResult, with no
    /// handler, so nothing is copied back.
    /// </summary>
    private void InitializeComponent()
    {
      this.components=new Container();
      global::System.ComponentModel.ComponentResourceManager resources=new global::System.ComponentModel.ComponentResourceManager(typeof(FrmParametriImpianto));
      this.ctrlHeader1=new CtrlHeader();
      this.seAttenuazioniPerConnessione=new SpinEdit();
      this.lblAttenuazionePerConnessione=new LabelControl();
      this.pnlBottom=new PanelControl();
      this.btnImpostaDefault=new SimpleButton();
      this.btnConferma=new SimpleButton();
      this.btnAnnulla=new SimpleButton();
      this.btnRestore=new SimpleButton();
      this.seLivelloMinSegnalePreseSAT=new SpinEdit();
      this.lblLivelloMinSegnalePreseSAT=new LabelControl();
      this.seLivelloMaxSegnalePreseSAT=new SpinEdit();
      this.lblLivelloMaxSegnalePreseSAT=new LabelControl();
      this.seLivelloMaxSegnalePreseTV=new SpinEdit();
      this.labelControl1=new LabelControl();
      this.seLivelloMinSegnalePreseTV=new SpinEdit();
      this.labelControl2=new LabelControl();
      this.seAttenuazioneConnessioneFibra=new SpinEdit();
      this.labelControl3=new LabelControl();
      this.seRiduzioneLivelloUscitaMassima=new SpinEdit();
      this.toolTipController1=new ToolTipController(this.components);
      this.labelControl4=new LabelControl();
      this.pnlAttenuazioniConnessioni=new TitledPanel(this.components);
      this.pnlRiduzioneUscitaMassima=new TitledPanel(this.components);
      this.pnlLivelloSegnaliSAT=new TitledPanel(this.components);
      this.pnlDatiConnettori=new TitledPanel(this.components);
      this.cmbTipoConnettoriF=new ComboBoxEdit();
      this.lblTipoConnettoreF=new LabelControl();
      this.pnlLivelloSegnaliTV=new TitledPanel(this.components);
      this.pnlMain=new PanelControl();
      ((global::System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seAttenuazioniPerConnessione.Properties)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
      this.pnlBottom.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.seLivelloMinSegnalePreseSAT.Properties)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seLivelloMaxSegnalePreseSAT.Properties)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seLivelloMaxSegnalePreseTV.Properties)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seLivelloMinSegnalePreseTV.Properties)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seAttenuazioneConnessioneFibra.Properties)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seRiduzioneLivelloUscitaMassima.Properties)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlAttenuazioniConnessioni)).BeginInit();
      this.pnlAttenuazioniConnessioni.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlRiduzioneUscitaMassima)).BeginInit();
      this.pnlRiduzioneUscitaMassima.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlLivelloSegnaliSAT)).BeginInit();
      this.pnlLivelloSegnaliSAT.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlDatiConnettori)).BeginInit();
      this.pnlDatiConnettori.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.cmbTipoConnettoriF.Properties)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlLivelloSegnaliTV)).BeginInit();
      this.pnlLivelloSegnaliTV.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
      this.pnlMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // styleController1
      // 
      this.styleController1.AppearanceDisabled.BackColor=global::System.Drawing.Color.FromArgb(((int)(((byte)(250)))),((int)(((byte)(250)))),((int)(((byte)(245)))));
      this.styleController1.AppearanceDisabled.ForeColor=global::System.Drawing.Color.FromArgb(((int)(((byte)(20)))),((int)(((byte)(20)))),((int)(((byte)(20)))));
      this.styleController1.AppearanceDisabled.Options.UseBackColor=true;
      this.styleController1.AppearanceDisabled.Options.UseForeColor=true;
      this.styleController1.AppearanceReadOnly.BackColor=global::System.Drawing.Color.FromArgb(((int)(((byte)(250)))),((int)(((byte)(250)))),((int)(((byte)(245)))));
      this.styleController1.AppearanceReadOnly.Options.UseBackColor=true;
      // 
      // styleController2
      // 
      this.styleController2.Appearance.ForeColor=global::System.Drawing.Color.FromArgb(((int)(((byte)(20)))),((int)(((byte)(20)))),((int)(((byte)(20)))));
      this.styleController2.Appearance.Options.UseForeColor=true;
      // 
      // styleController3
      // 
      this.styleController3.Appearance.ForeColor=global::System.Drawing.Color.FromArgb(((int)(((byte)(55)))),((int)(((byte)(130)))),((int)(((byte)(55)))));
      this.styleController3.Appearance.Options.UseFont=true;
      this.styleController3.Appearance.Options.UseForeColor=true;
      // 
      // styleController4
      // 
      this.styleController4.Appearance.ForeColor=global::System.Drawing.Color.FromArgb(((int)(((byte)(20)))),((int)(((byte)(20)))),((int)(((byte)(20)))));
      this.styleController4.Appearance.Options.UseForeColor=true;
      // 
      // ctrlHeader1
      // 
      this.ctrlHeader1.Appearance.BackColor=global::System.Drawing.Color.White;
      this.ctrlHeader1.Appearance.Options.UseBackColor=true;
      this.ctrlHeader1.Dock=global::System.Windows.Forms.DockStyle.Top;
      this.ctrlHeader1.Location=new global::System.Drawing.Point(10,8);
      this.ctrlHeader1.Name="ctrlHeader1";
      this.ctrlHeader1.Size=new global::System.Drawing.Size(641,41);
      this.ctrlHeader1.TabIndex=0;
      this.ctrlHeader1.Titolo="Parametri Impianto";
      // 
      // seAttenuazioniPerConnessione
      // 
      this.seAttenuazioniPerConnessione.EditValue=new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seAttenuazioniPerConnessione.Location=new global::System.Drawing.Point(27,41);
      this.seAttenuazioniPerConnessione.Name="seAttenuazioniPerConnessione";
      this.seAttenuazioniPerConnessione.Properties.Appearance.Options.UseTextOptions=true;
      this.seAttenuazioniPerConnessione.Properties.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Center;
      this.seAttenuazioniPerConnessione.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
      this.seAttenuazioniPerConnessione.Properties.Mask.EditMask="n1";
      this.seAttenuazioniPerConnessione.Properties.Mask.UseMaskAsDisplayFormat=true;
      this.seAttenuazioniPerConnessione.Properties.MaxValue=new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.seAttenuazioniPerConnessione.Size=new global::System.Drawing.Size(103,20);
      this.seAttenuazioniPerConnessione.StyleController=this.styleController1;
      this.seAttenuazioniPerConnessione.TabIndex=2;
      this.seAttenuazioniPerConnessione.ToolTip="Compreso fra 0.1 e 20 db";
      this.seAttenuazioniPerConnessione.EditValueChanged+= new global::System.EventHandler(this.seAttenuazioniPerConnessione_EditValueChanged);
      // 
      // lblAttenuazionePerConnessione
      // 
      this.lblAttenuazionePerConnessione.Appearance.Options.UseTextOptions=true;
      this.lblAttenuazionePerConnessione.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Far;
      this.lblAttenuazionePerConnessione.AutoSizeMode=global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblAttenuazionePerConnessione.Location=new global::System.Drawing.Point(20,7);
      this.lblAttenuazionePerConnessione.Name="lblAttenuazionePerConnessione";
      this.lblAttenuazionePerConnessione.Size=new global::System.Drawing.Size(110,13);
      this.lblAttenuazionePerConnessione.StyleController=this.styleController2;
      this.lblAttenuazionePerConnessione.TabIndex=6;
      this.lblAttenuazionePerConnessione.Text="Attenuazione per connessione (db)";
      // 
      // pnlBottom
      // 
      this.pnlBottom.BorderStyle=global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlBottom.Controls.Add(this.btnImpostaDefault);
      this.pnlBottom.Controls.Add(this.btnConferma);
      this.pnlBottom.Controls.Add(this.btnAnnulla);
      this.pnlBottom.Controls.Add(this.btnRestore);
      this.pnlBottom.Dock=global::System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location=new global::System.Drawing.Point(10,427);
      this.pnlBottom.Name="pnlBottom";
      this.pnlBottom.Size=new global::System.Drawing.Size(641,32);
      this.pnlBottom.TabIndex=0;
      // 
      // btnImpostaDefault
      // 
      this.btnImpostaDefault.Location=new global::System.Drawing.Point(7,5);
      this.btnImpostaDefault.Name="btnImpostaDefault";
      this.btnImpostaDefault.Size=new global::System.Drawing.Size(160,22);
      this.btnImpostaDefault.TabIndex=3;
      this.btnImpostaDefault.Text="Imposta come default di sistema";
      this.btnImpostaDefault.ToolTip="Imposta questi parametri per tutti i prossimi impianti";
      this.btnImpostaDefault.Click+= new global::System.EventHandler(this.btnImpostaDefault_Click);
      // 
      // btnConferma
      // 
      this.btnConferma.Location=new global::System.Drawing.Point(471,5);
      this.btnConferma.Name="btnConferma";
      this.btnConferma.Size=new global::System.Drawing.Size(75,22);
      this.btnConferma.TabIndex=0;
      this.btnConferma.Text="Conferma";
      this.btnConferma.Click+= new global::System.EventHandler(this.btnConferma_Click);
      // 
      // btnAnnulla
      // 
      this.btnAnnulla.DialogResult=global::System.Windows.Forms.DialogResult.Cancel;
      this.btnAnnulla.Location=new global::System.Drawing.Point(552,5);
      this.btnAnnulla.Name="btnAnnulla";
      this.btnAnnulla.Size=new global::System.Drawing.Size(75,22);
      this.btnAnnulla.TabIndex=1;
      this.btnAnnulla.Text="Annulla";
      // 
      // btnRestore
      // 
      this.btnRestore.Location=new global::System.Drawing.Point(178,5);
      this.btnRestore.Name="btnRestore";
      this.btnRestore.Size=new global::System.Drawing.Size(145,22);
      this.btnRestore.TabIndex=4;
      this.btnRestore.Text="Ripristino default";
      this.btnRestore.Click+= new global::System.EventHandler(this.btnRestore_Click);
      // 
      // seLivelloMinSegnalePreseSAT
      // 
      this.seLivelloMinSegnalePreseSAT.EditValue=new decimal(new int[] {
            65,
            0,
            0,
            0});
      this.seLivelloMinSegnalePreseSAT.Location=new global::System.Drawing.Point(27,41);
      this.seLivelloMinSegnalePreseSAT.Name="seLivelloMinSegnalePreseSAT";
      this.seLivelloMinSegnalePreseSAT.Properties.Appearance.Options.UseTextOptions=true;
      this.seLivelloMinSegnalePreseSAT.Properties.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Center;
      this.seLivelloMinSegnalePreseSAT.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
      this.seLivelloMinSegnalePreseSAT.Properties.Mask.EditMask="d2";
      this.seLivelloMinSegnalePreseSAT.Properties.Mask.UseMaskAsDisplayFormat=true;
      this.seLivelloMinSegnalePreseSAT.Properties.MaxValue=new decimal(new int[] {
            120,
            0,
            0,
            0});
      this.seLivelloMinSegnalePreseSAT.Size=new global::System.Drawing.Size(42,20);
      this.seLivelloMinSegnalePreseSAT.StyleController=this.styleController1;
      this.seLivelloMinSegnalePreseSAT.TabIndex=0;
      this.seLivelloMinSegnalePreseSAT.ToolTip="Compreso fra 40 e 120 dbµV";
      this.seLivelloMinSegnalePreseSAT.EditValueChanged+= new global::System.EventHandler(this.seLivelloMinSegnalePreseSAT_EditValueChanged);
      // 
      // lblLivelloMinSegnalePreseSAT
      // 
      this.lblLivelloMinSegnalePreseSAT.Appearance.Options.UseTextOptions=true;
      this.lblLivelloMinSegnalePreseSAT.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Far;
      this.lblLivelloMinSegnalePreseSAT.AutoSizeMode=global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblLivelloMinSegnalePreseSAT.Location=new global::System.Drawing.Point(23,25);
      this.lblLivelloMinSegnalePreseSAT.Name="lblLivelloMinSegnalePreseSAT";
      this.lblLivelloMinSegnalePreseSAT.Size=new global::System.Drawing.Size(65,27);
      this.lblLivelloMinSegnalePreseSAT.StyleController=this.styleController2;
      this.lblLivelloMinSegnalePreseSAT.TabIndex=6;
      this.lblLivelloMinSegnalePreseSAT.Text="livello min.\r\nsegnale\r\n(dbµV)";
      // 
      // seLivelloMaxSegnalePreseSAT
      // 
      this.seLivelloMaxSegnalePreseSAT.EditValue=new decimal(new int[] {
            85,
            0,
            0,
            0});
      this.seLivelloMaxSegnalePreseSAT.Location=new global::System.Drawing.Point(129,41);
      this.seLivelloMaxSegnalePreseSAT.Name="seLivelloMaxSegnalePreseSAT";
      this.seLivelloMaxSegnalePreseSAT.Properties.Appearance.Options.UseTextOptions=true;
      this.seLivelloMaxSegnalePreseSAT.Properties.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Center;
      this.seLivelloMaxSegnalePreseSAT.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
      this.seLivelloMaxSegnalePreseSAT.Properties.Mask.EditMask="d2";
      this.seLivelloMaxSegnalePreseSAT.Properties.Mask.UseMaskAsDisplayFormat=true;
      this.seLivelloMaxSegnalePreseSAT.Properties.MaxValue=new decimal(new int[] {
            120,
            0,
            0,
            0});
      this.seLivelloMaxSegnalePreseSAT.Size=new global::System.Drawing.Size(42,20);
      this.seLivelloMaxSegnalePreseSAT.StyleController=this.styleController1;
      this.seLivelloMaxSegnalePreseSAT.TabIndex=1;
      this.seLivelloMaxSegnalePreseSAT.ToolTip="Compreso fra 40 e 120 dbµV";
      this.seLivelloMaxSegnalePreseSAT.EditValueChanged+= new global::System.EventHandler(this.seLivelloMaxSegnalePreseSAT_EditValueChanged);
      // 
      // lblLivelloMaxSegnalePreseSAT
      // 
      this.lblLivelloMaxSegnalePreseSAT.Appearance.Options.UseTextOptions=true;
      this.lblLivelloMaxSegnalePreseSAT.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Far;
      this.lblLivelloMaxSegnalePreseSAT.AutoSizeMode=global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblLivelloMaxSegnalePreseSAT.Location=new global::System.Drawing.Point(125,25);
      this.lblLivelloMaxSegnalePreseSAT.Name="lblLivelloMaxSegnalePreseSAT";
      this.lblLivelloMaxSegnalePreseSAT.Size=new global::System.Drawing.Size(65,27);
      this.lblLivelloMaxSegnalePreseSAT.StyleController=this.styleController2;
      this.lblLivelloMaxSegnalePreseSAT.TabIndex=7;
      this.lblLivelloMaxSegnalePreseSAT.Text="livello max.\r\nsegnale\r\n(dbµV)";
      // 
      // seLivelloMaxSegnalePreseTV
      // 
      this.seLivelloMaxSegnalePreseTV.EditValue=new decimal(new int[] {
            85,
            0,
            0,
            0});
      this.seLivelloMaxSegnalePreseTV.Location=new global::System.Drawing.Point(123,41);
      this.seLivelloMaxSegnalePreseTV.Name="seLivelloMaxSegnalePreseTV";
      this.seLivelloMaxSegnalePreseTV.Properties.Appearance.Options.UseTextOptions=true;
      this.seLivelloMaxSegnalePreseTV.Properties.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Center;
      this.seLivelloMaxSegnalePreseTV.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
      this.seLivelloMaxSegnalePreseTV.Properties.Mask.EditMask="d2";
      this.seLivelloMaxSegnalePreseTV.Properties.Mask.UseMaskAsDisplayFormat=true;
      this.seLivelloMaxSegnalePreseTV.Properties.MaxValue=new decimal(new int[] {
            120,
            0,
            0,
            0});
      this.seLivelloMaxSegnalePreseTV.Size=new global::System.Drawing.Size(42,20);
      this.seLivelloMaxSegnalePreseTV.StyleController=this.styleController1;
      this.seLivelloMaxSegnalePreseTV.TabIndex=1;
      this.seLivelloMaxSegnalePreseTV.ToolTip="Compreso fra 40 e 120 dbµV";
      this.seLivelloMaxSegnalePreseTV.EditValueChanged+= new global::System.EventHandler(this.seLivelloMaxSegnalePreseTV_EditValueChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Options.UseTextOptions=true;
      this.labelControl1.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Far;
      this.labelControl1.AutoSizeMode=global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl1.Location=new global::System.Drawing.Point(119,25);
      this.labelControl1.Name="labelControl1";
      this.labelControl1.Size=new global::System.Drawing.Size(65,27);
      this.labelControl1.StyleController=this.styleController2;
      this.labelControl1.TabIndex=9;
      this.labelControl1.Text="livello max.\r\nsegnale\r\n(dbµV)";
      // 
      // seLivelloMinSegnalePreseTV
      // 
      this.seLivelloMinSegnalePreseTV.EditValue=new decimal(new int[] {
            65,
            0,
            0,
            0});
      this.seLivelloMinSegnalePreseTV.Location=new global::System.Drawing.Point(21,41);
      this.seLivelloMinSegnalePreseTV.Name="seLivelloMinSegnalePreseTV";
      this.seLivelloMinSegnalePreseTV.Properties.Appearance.Options.UseTextOptions=true;
      this.seLivelloMinSegnalePreseTV.Properties.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Center;
      this.seLivelloMinSegnalePreseTV.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
      this.seLivelloMinSegnalePreseTV.Properties.Mask.EditMask="d2";
      this.seLivelloMinSegnalePreseTV.Properties.Mask.UseMaskAsDisplayFormat=true;
      this.seLivelloMinSegnalePreseTV.Properties.MaxValue=new decimal(new int[] {
            120,
            0,
            0,
            0});
      this.seLivelloMinSegnalePreseTV.Size=new global::System.Drawing.Size(42,20);
      this.seLivelloMinSegnalePreseTV.StyleController=this.styleController1;
      this.seLivelloMinSegnalePreseTV.TabIndex=0;
      this.seLivelloMinSegnalePreseTV.ToolTip="Compreso fra 40 e 120 dbµV";
      this.seLivelloMinSegnalePreseTV.EditValueChanged+= new global::System.EventHandler(this.seLivelloMinSegnalePreseTV_EditValueChanged);
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Options.UseTextOptions=true;
      this.labelControl2.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Far;
      this.labelControl2.AutoSizeMode=global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl2.Location=new global::System.Drawing.Point(17,25);
      this.labelControl2.Name="labelControl2";
      this.labelControl2.Size=new global::System.Drawing.Size(65,27);
      this.labelControl2.StyleController=this.styleController2;
      this.labelControl2.TabIndex=8;
      this.labelControl2.Text="livello min.\r\nsegnale\r\n(dbµV)";
      // 
      // seAttenuazioneConnessioneFibra
      // 
      this.seAttenuazioneConnessioneFibra.EditValue=new decimal(new int[] {
            3,
            0,
            0,
            65536});
      this.seAttenuazioneConnessioneFibra.Location=new global::System.Drawing.Point(27,77);
      this.seAttenuazioneConnessioneFibra.Name="seAttenuazioneConnessioneFibra";
      this.seAttenuazioneConnessioneFibra.Properties.Appearance.Options.UseTextOptions=true;
      this.seAttenuazioneConnessioneFibra.Properties.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Center;
      this.seAttenuazioneConnessioneFibra.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
      this.seAttenuazioneConnessioneFibra.Properties.Mask.EditMask="n1";
      this.seAttenuazioneConnessioneFibra.Properties.Mask.UseMaskAsDisplayFormat=true;
      this.seAttenuazioneConnessioneFibra.Properties.MaxValue=new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.seAttenuazioneConnessioneFibra.Size=new global::System.Drawing.Size(103,20);
      this.seAttenuazioneConnessioneFibra.StyleController=this.styleController1;
      this.seAttenuazioneConnessioneFibra.TabIndex=3;
      this.seAttenuazioneConnessioneFibra.ToolTip="Compreso fra 0.1 e 20 db";
      this.seAttenuazioneConnessioneFibra.EditValueChanged+= new global::System.EventHandler(this.seAttenuazioneConnessioneFibra_EditValueChanged);
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Options.UseTextOptions=true;
      this.labelControl3.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Far;
      this.labelControl3.AutoSizeMode=global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl3.Location=new global::System.Drawing.Point(29,61);
      this.labelControl3.Name="labelControl3";
      this.labelControl3.Size=new global::System.Drawing.Size(81,13);
      this.labelControl3.StyleController=this.styleController2;
      this.labelControl3.TabIndex=10;
      this.labelControl3.Text="attenuaz. connett.\r\n(db)";
      // 
      // seRiduzioneLivelloUscitaMassima
      // 
      this.seRiduzioneLivelloUscitaMassima.EditValue=new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.seRiduzioneLivelloUscitaMassima.Location=new global::System.Drawing.Point(27,41);
      this.seRiduzioneLivelloUscitaMassima.Name="seRiduzioneLivelloUscitaMassima";
      this.seRiduzioneLivelloUscitaMassima.Properties.Appearance.Options.UseTextOptions=true;
      this.seRiduzioneLivelloUscitaMassima.Properties.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Center;
      this.seRiduzioneLivelloUscitaMassima.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
      this.seRiduzioneLivelloUscitaMassima.Properties.Mask.EditMask="d2";
      this.seRiduzioneLivelloUscitaMassima.Properties.Mask.UseMaskAsDisplayFormat=true;
      this.seRiduzioneLivelloUscitaMassima.Properties.MaxValue=new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.seRiduzioneLivelloUscitaMassima.Size=new global::System.Drawing.Size(103,20);
      this.seRiduzioneLivelloUscitaMassima.StyleController=this.styleController1;
      this.seRiduzioneLivelloUscitaMassima.TabIndex=0;
      this.seRiduzioneLivelloUscitaMassima.ToolTip="Per ottenere contemporaneamente presenza di segnali SAT e della Banda Utile propaga" +
    "ta dalla testa di rete, è conveniente " +
    "considerare per i SAT una attenuazione analoga a quella applicata alla Banda Ut" +
    "ile.";
      this.seRiduzioneLivelloUscitaMassima.ToolTipController=this.toolTipController1;
      this.seRiduzioneLivelloUscitaMassima.EditValueChanged+= new global::System.EventHandler(this.seRiduzioneLivelloUscitaMassima_EditValueChanged);
      // 
      // toolTipController1
      // 
      this.toolTipController1.AutoPopDelay=27000;
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Options.UseTextOptions=true;
      this.labelControl4.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Far;
      this.labelControl4.AutoSizeMode=global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl4.Location=new global::System.Drawing.Point(42,25);
      this.labelControl4.Name="labelControl4";
      this.labelControl4.Size=new global::System.Drawing.Size(62,13);
      this.labelControl4.StyleController=this.styleController2;
      this.labelControl4.TabIndex=6;
      this.labelControl4.Text="riduzione (db)";
      // 
      // pnlAttenuazioniConnessioni
      // 
      this.pnlAttenuazioniConnessioni.BorderStyle=global::DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.pnlAttenuazioniConnessioni.Controls.Add(this.seAttenuazioniPerConnessione);
      this.pnlAttenuazioniConnessioni.Controls.Add(this.seAttenuazioneConnessioneFibra);
      this.pnlAttenuazioniConnessioni.Controls.Add(this.lblAttenuazionePerConnessione);
      this.pnlAttenuazioniConnessioni.Controls.Add(this.labelControl3);
      this.pnlAttenuazioniConnessioni.Location=new global::System.Drawing.Point(438,82);
      this.pnlAttenuazioniConnessioni.Name="pnlAttenuazioniConnessioni";
      this.pnlAttenuazioniConnessioni.PanelLineStyleController=null;
      this.pnlAttenuazioniConnessioni.Size=new global::System.Drawing.Size(157,131);
      this.pnlAttenuazioniConnessioni.TabIndex=1;
      this.pnlAttenuazioniConnessioni.Title="Attenuazioni connessioni";
      this.pnlAttenuazioniConnessioni.TitleStyleController=null;
      this.pnlAttenuazioniConnessioni.UseDefaultStyle=false;
      // 
      // pnlRiduzioneUscitaMassima
      // 
      this.pnlRiduzioneUscitaMassima.BorderStyle=global::DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.pnlRiduzioneUscitaMassima.Controls.Add(this.seRiduzioneLivelloUscitaMassima);
      this.pnlRiduzioneUscitaMassima.Controls.Add(this.labelControl4);
      this.pnlRiduzioneUscitaMassima.Location=new global::System.Drawing.Point(26,82);
      this.pnlRiduzioneUscitaMassima.Name="pnlRiduzioneUscitaMassima";
      this.pnlRiduzioneUscitaMassima.PanelLineStyleController=null;
      this.pnlRiduzioneUscitaMassima.Size=new global::System.Drawing.Size(157,114);
      this.pnlRiduzioneUscitaMassima.TabIndex=0;
      this.pnlRiduzioneUscitaMassima.Title="Riduzione uscita amplificatori";
      this.pnlRiduzioneUscitaMassima.TitleStyleController=null;
      this.pnlRiduzioneUscitaMassima.UseDefaultStyle=false;
      // 
      // pnlLivelloSegnaliSAT
      // 
      this.pnlLivelloSegnaliSAT.BorderStyle=global::DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.pnlLivelloSegnaliSAT.Controls.Add(this.seLivelloMinSegnalePreseSAT);
      this.pnlLivelloSegnaliSAT.Controls.Add(this.lblLivelloMinSegnalePreseSAT);
      this.pnlLivelloSegnaliSAT.Controls.Add(this.lblLivelloMaxSegnalePreseSAT);
      this.pnlLivelloSegnaliSAT.Controls.Add(this.seLivelloMaxSegnalePreseSAT);
      this.pnlLivelloSegnaliSAT.Location=new global::System.Drawing.Point(26,211);
      this.pnlLivelloSegnaliSAT.Name="pnlLivelloSegnaliSAT";
      this.pnlLivelloSegnaliSAT.PanelLineStyleController=null;
      this.pnlLivelloSegnaliSAT.Size=new global::System.Drawing.Size(188,97);
      this.pnlLivelloSegnaliSAT.TabIndex=0;
      this.pnlLivelloSegnaliSAT.Title="Livello Segnali SAT";
      this.pnlLivelloSegnaliSAT.TitleStyleController=null;
      this.pnlLivelloSegnaliSAT.UseDefaultStyle=false;
      // 
      // pnlDatiConnettori
      // 
      this.pnlDatiConnettori.BorderStyle=global::DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.pnlDatiConnettori.Controls.Add(this.cmbTipoConnettoriF);
      this.pnlDatiConnettori.Controls.Add(this.lblTipoConnettoreF);
      this.pnlDatiConnettori.Location=new global::System.Drawing.Point(25,319);
      this.pnlDatiConnettori.Name="pnlDatiConnettori";
      this.pnlDatiConnettori.PanelLineStyleController=null;
      this.pnlDatiConnettori.Size=new global::System.Drawing.Size(218,78);
      this.pnlDatiConnettori.TabIndex=3;
      this.pnlDatiConnettori.Title="Dati connettori";
      this.pnlDatiConnettori.TitleStyleController=null;
      this.pnlDatiConnettori.UseDefaultStyle=false;
      // 
      // cmbTipoConnettoriF
      // 
      this.cmbTipoConnettoriF.EditValue="";
      this.cmbTipoConnettoriF.Location=new global::System.Drawing.Point(31,34);
      this.cmbTipoConnettoriF.Name="cmbTipoConnettoriF";
      this.cmbTipoConnettoriF.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbTipoConnettoriF.Properties.Items.AddRange(new object[] {
            "BNC",
            "F",
            "IEC",
            "",
            "IEC 9,5 rosso/nero"});
      this.cmbTipoConnettoriF.Properties.TextEditStyle=global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cmbTipoConnettoriF.Size=new global::System.Drawing.Size(156,20);
      this.cmbTipoConnettoriF.StyleController=this.styleController1;
      this.cmbTipoConnettoriF.TabIndex=1;
      this.cmbTipoConnettoriF.ToolTip="Scegliere il connettore d\'uscita desiderato per la stampa della planimetria e del " +
    "putto di interconnessione";
      this.cmbTipoConnettoriF.SelectedIndexChanged+= new global::System.EventHandler(this.cmbTipoConnettoriF_SelectedIndexChanged);
      // 
      // lblTipoConnettoreF
      // 
      this.lblTipoConnettoreF.Appearance.Options.UseTextOptions=true;
      this.lblTipoConnettoreF.Appearance.TextOptions.HAlignment=global::DevExpress.Utils.HorzAlignment.Far;
      this.lblTipoConnettoreF.AutoSizeMode=global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblTipoConnettoreF.Location=new global::System.Drawing.Point(78,18);
      this.lblTipoConnettoreF.Name="lblTipoConnettoreF";
      this.lblTipoConnettoreF.Size=new global::System.Drawing.Size(61,13);
      this.lblTipoConnettoreF.StyleController=this.styleController2;
      this.lblTipoConnettoreF.TabIndex=0;
      this.lblTipoConnettoreF.Text="tipo connettore";
      // 
      // pnlLivelloSegnaliTV
      // 
      this.pnlLivelloSegnaliTV.BorderStyle=global::DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.pnlLivelloSegnaliTV.Controls.Add(this.seLivelloMinSegnalePreseTV);
      this.pnlLivelloSegnaliTV.Controls.Add(this.labelControl1);
      this.pnlLivelloSegnaliTV.Controls.Add(this.labelControl2);
      this.pnlLivelloSegnaliTV.Controls.Add(this.seLivelloMaxSegnalePreseTV);
      this.pnlLivelloSegnaliTV.Location=new global::System.Drawing.Point(231,211);
      this.pnlLivelloSegnaliTV.Name="pnlLivelloSegnaliTV";
      this.pnlLivelloSegnaliTV.PanelLineStyleController=null;
      this.pnlLivelloSegnaliTV.Size=new global::System.Drawing.Size(189,97);
      this.pnlLivelloSegnaliTV.TabIndex=4;
      this.pnlLivelloSegnaliTV.Title="Livello Segnali TV";
      this.pnlLivelloSegnaliTV.TitleStyleController=null;
      this.pnlLivelloSegnaliTV.UseDefaultStyle=false;
      // 
      // pnlMain
      // 
      this.pnlMain.BorderStyle=global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlMain.Controls.Add(this.pnlLivelloSegnaliSAT);
      this.pnlMain.Controls.Add(this.pnlRiduzioneUscitaMassima);
      this.pnlMain.Controls.Add(this.pnlAttenuazioniConnessioni);
      this.pnlMain.Controls.Add(this.pnlDatiConnettori);
      this.pnlMain.Controls.Add(this.pnlLivelloSegnaliTV);
      this.pnlMain.Dock=global::System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.Location=new global::System.Drawing.Point(10,49);
      this.pnlMain.Name="pnlMain";
      this.pnlMain.Size=new global::System.Drawing.Size(641,378);
      this.pnlMain.TabIndex=1;
      // 
      // FrmParametriImpianto
      // 
      this.Appearance.BackColor=global::System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor=true;
      this.Appearance.Options.UseFont=true;
      this.AutoScaleMode=global::System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize=new global::System.Drawing.Size(661,469);
      this.Controls.Add(this.pnlMain);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.ctrlHeader1);
      this.Name="FrmParametriImpianto";
      this.Text="Parametri Impianto";
      ((global::System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seAttenuazioniPerConnessione.Properties)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
      this.pnlBottom.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.seLivelloMinSegnalePreseSAT.Properties)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seLivelloMaxSegnalePreseSAT.Properties)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seLivelloMaxSegnalePreseTV.Properties)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seLivelloMinSegnalePreseTV.Properties)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seAttenuazioneConnessioneFibra.Properties)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.seRiduzioneLivelloUscitaMassima.Properties)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlAttenuazioniConnessioni)).EndInit();
      this.pnlAttenuazioniConnessioni.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlRiduzioneUscitaMassima)).EndInit();
      this.pnlRiduzioneUscitaMassima.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlLivelloSegnaliSAT)).EndInit();
      this.pnlLivelloSegnaliSAT.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlDatiConnettori)).EndInit();
      this.pnlDatiConnettori.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.cmbTipoConnettoriF.Properties)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlLivelloSegnaliTV)).EndInit();
      this.pnlLivelloSegnaliTV.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
      this.pnlMain.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}

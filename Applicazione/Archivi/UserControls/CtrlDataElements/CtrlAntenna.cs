/*
 * Edits a DeAntenna through a working clone. SetData keeps the source, clones it and passes the
 * clone with the read-only flag to the shared CtrlDataElement. LoadData fills the editors from the
 * clone, and each editor's change handler writes straight back to the clone and raises
 * OnModifiedData. Commit copies the clone onto the source, so SetData must run before LoadData and
 * Commit. The loading methods detach the change handlers first, so filling the editors neither
 * rewrites the clone nor marks the item as modified. Choosing the bands enables only that band's
 * fields and clears the fields of any unused band.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Applicazione.Archivi.Common;
using Applicazione.Resources;


using DevExpress.XtraEditors;
using Applicazione.Common;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
  public class CtrlAntenna : CtrlBaseDataElement
  {
    // Dati dell'antenna su cui agisce il controllo
    private DeAntenna antenna;

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Edits the fields common to every data element; it gets the same clone in SetData, and its
    /// ModifiedData event is forwarded as this control's own.
    /// </summary>
    private CtrlDataElement ctrlDataElement;
    private CtrlHeader ctrlHeader;
    private PanelTitolo pnlAntenna;
    private TextEdit txtAngoloAperturaUHF;
    private LabelControl lblAngoloApertura;
    private TextEdit txtColore;
    private LabelControl lblRapportoAI;
    private LabelControl lblColore;
    private SpinEdit seGuadagnoUHF;
    private LabelControl lblGuadagno;
    private SpinEdit seCaricoVento;
    private LabelControl lblCaricoVento;
    private SpinEdit seRapportoAIUHF;
    private LabelControl lblBande;
    private ComboBoxEdit cmbBande;
    private LabelControl labelControl1;
    private SpinEdit seGuadagnoVHF;
    private LabelControl labelControl3;
    private LabelControl labelControl2;
    private TextEdit txtAngoloAperturaVHF;
    private SpinEdit seRapportoAIVHF;

    // Copia di lavoro dell'oggetto da gestire
    private DeAntenna antennaClone = new DeAntenna();

    /// <summary>
    /// Costruttore
    /// </summary>
    public CtrlAntenna()
    {
      // InitializeComponent subscribes every change handler, so they are live from construction
      // on; this is why the loading methods detach them before filling the editors.
      InitializeComponent();
      helpFile = HelpFiles.CtrlAntenna;
    }

    #region IComunicazioneUnificata Members.

    public string GetTitle()
    {
      // The title comes from the header control, not from the antenna data.
      return ctrlHeader.Titolo;
    }

    public override void LoadData()
    {
      ctrlDataElement.LoadData();

      // Dati dell'antenna
      // cmbBande
      cmbBande.SelectedIndexChanged -= new EventHandler(cmbBande_SelectedIndexChanged);
      // Removing with a new delegate works because delegates match by target and method. Without
      // the detach, each assignment below would write the same value back to the clone and mark
      // the item as modified just from opening it.
      txtColore.EditValueChanged -= new EventHandler(txtColore_EditValueChanged);
      seCaricoVento.EditValueChanged -= new EventHandler(seCaricoVento_EditValueChanged);

      // The enum value is used as the combo index, so the combo's item order must follow
      // BandeAntenna. With the handler detached, this skips the clearing that
      // cmbBande_SelectedIndexChanged does.
      cmbBande.SelectedIndex        = (int)antennaClone.Bande;
      txtColore.Text                = antennaClone.Colore;
      seCaricoVento.EditValue       = antennaClone.CaricoVento;

      // Handlers are reattached only after all three values are set, so later user edits flow to
      // the clone again.
      cmbBande.SelectedIndexChanged  += new EventHandler(cmbBande_SelectedIndexChanged);
      txtColore.EditValueChanged     += new EventHandler(txtColore_EditValueChanged);
      seCaricoVento.EditValueChanged += new EventHandler(seCaricoVento_EditValueChanged);

      // Dati VHF_UHF
      LoadDatiUHF_VHF();

      // Abilita le maschere di editing
      EnableEditors();
    }

    /// <summary>
    /// Fills the six per-band editors from the clone with their handlers detached. It runs on load
    /// and after a band change has cleared values on the clone, so the editors show the cleared
    /// values without a second round of change events.
    /// </summary>
    private void LoadDatiUHF_VHF()
    {
      seGuadagnoVHF.EditValueChanged -= new EventHandler(seGuadagnoVHF_EditValueChanged);
      seGuadagnoUHF.EditValueChanged -= new EventHandler(seGuadagnoUHF_EditValueChanged);
      seRapportoAIVHF.EditValueChanged -= new EventHandler(seRapportoAIVHF_EditValueChanged);
      seRapportoAIUHF.EditValueChanged -= new EventHandler(seRapportoAIUHF_EditValueChanged);
      txtAngoloAperturaVHF.EditValueChanged -= new EventHandler(txtAngoloAperturaVHF_EditValueChanged);
      txtAngoloAperturaUHF.EditValueChanged -= new EventHandler(txtAngoloAperturaUHF_EditValueChanged);

      seGuadagnoVHF.EditValue = antennaClone.GuadagnoVHF;
      seGuadagnoUHF.EditValue = antennaClone.GuadagnoUHF;

      seRapportoAIVHF.EditValue = antennaClone.RapportoAIVHF;
      seRapportoAIUHF.EditValue = antennaClone.RapportoAIUHF;

      txtAngoloAperturaVHF.Text = antennaClone.AngoloAperturaVHF;
      txtAngoloAperturaUHF.Text = antennaClone.AngoloAperturaUHF;

      seGuadagnoVHF.EditValueChanged += new EventHandler(seGuadagnoVHF_EditValueChanged);
      seGuadagnoUHF.EditValueChanged += new EventHandler(seGuadagnoUHF_EditValueChanged);
      seRapportoAIVHF.EditValueChanged += new EventHandler(seRapportoAIVHF_EditValueChanged);
      seRapportoAIUHF.EditValueChanged += new EventHandler(seRapportoAIUHF_EditValueChanged);
      txtAngoloAperturaVHF.EditValueChanged += new EventHandler(txtAngoloAperturaVHF_EditValueChanged);
      txtAngoloAperturaUHF.EditValueChanged += new EventHandler(txtAngoloAperturaUHF_EditValueChanged);
    }

    /// <summary>
    /// The common control commits before Copy, so anything it writes to the clone it got in SetData
    /// reaches the source with the antenna fields. antenna is assigned only in SetData, so Commit
    /// needs a prior SetData.
    /// </summary>
    public override void Commit()
    {
      // Gestisce i dati comuni
      ctrlDataElement.Commit();
      
      // Commit dei valori locali sull'oggetto sorgente
      antenna.Copy(antennaClone);
    }
   
    public override bool ValidateData()
    {
      // Only the common fields are checked; the antenna-specific values are not validated here.
      return ctrlDataElement.ValidateData();
    }

    #endregion

    #region Accesso ai dati

    /// <summary>
    /// Permette di assegnare un documento esterno di cui viene gestito primario 
    /// </summary>
    /// <summary>
    /// The element given to SetData, which Commit updates; the helpers add it to the archive.
    /// </summary>
    public DataElement DataElement => antenna;

    public void SetData(Documento documento, DeAntenna antenna, bool readOnly)
    {
      // The source serves only as the target of Copy in Commit; every edit goes to the clone until
      // then.
      this.antenna = antenna;
      // Crea un clone dell'oggetto esterno sul quale agiscono le funzioni
      antennaClone = this.antenna.Clone() as DeAntenna;
      // Recupera i dati
      ctrlDataElement.SetData(documento, antennaClone, readOnly);
      // EnableEditors reads readOnly during LoadData, so it must be set before LoadData runs.
      this.readOnly = readOnly;
    }

    #endregion
    #region Private

    /// <summary>
    /// ReadOnly and Enabled are separate. ReadOnly follows the flag from SetData on all nine
    /// antenna editors, while Enabled follows the clone's UHF and VHF flags, so the fields of an
    /// unused band are greyed out even when editing is allowed.
    /// </summary>
    private void EnableEditors()
    {
      cmbBande.Properties.ReadOnly = readOnly;
      txtColore.Properties.ReadOnly = readOnly;
      seCaricoVento.Properties.ReadOnly = readOnly;

      seGuadagnoVHF.Properties.ReadOnly = readOnly;
      seGuadagnoUHF.Properties.ReadOnly = readOnly;
      seRapportoAIVHF.Properties.ReadOnly = readOnly;
      seRapportoAIUHF.Properties.ReadOnly = readOnly;

      txtAngoloAperturaVHF.Properties.ReadOnly = readOnly;
      txtAngoloAperturaUHF.Properties.ReadOnly = readOnly;

      // Bande UHF-VHF
      seGuadagnoUHF.Enabled = antennaClone.UHF;
      // These enable rules repeat those in cmbBande_SelectedIndexChanged; the two must stay in
      // step.
      seGuadagnoVHF.Enabled = antennaClone.VHF;

      seRapportoAIUHF.Enabled = antennaClone.UHF;
      seRapportoAIVHF.Enabled = antennaClone.VHF;

      txtAngoloAperturaUHF.Enabled = antennaClone.UHF;
      txtAngoloAperturaVHF.Enabled = antennaClone.VHF;
    }
    #endregion

    #region Eventi

    /// <summary>
    /// The flag carried by e is ignored; any change in the common fields marks the whole item as
    /// modified.
    /// </summary>
    private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
    { OnModifiedData(new ModifiedDataEventArgs(true)); }

    private void txtColore_EditValueChanged(object sender, EventArgs e)
    {
      // Colour and the opening angles are kept as free text, with no numeric parsing.
      antennaClone.Colore = txtColore.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtAngoloAperturaVHF_EditValueChanged(object sender, EventArgs e)
    {
      antennaClone.AngoloAperturaVHF = txtAngoloAperturaVHF.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));      
    }

    private void txtAngoloAperturaUHF_EditValueChanged(object sender, EventArgs e)
    {
      antennaClone.AngoloAperturaUHF = txtAngoloAperturaUHF.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));      
    }

    private void seGuadagnoVHF_EditValueChanged(object sender, EventArgs e)
    {
      // The spin editor's decimal Value is cast to double for the clone; the other spin handlers
      // do the same.
      antennaClone.GuadagnoVHF = (double)seGuadagnoVHF.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void seGuadagnoUHF_EditValueChanged(object sender, EventArgs e)
    {
      antennaClone.GuadagnoUHF = (double)seGuadagnoUHF.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void seRapportoAIVHF_EditValueChanged(object sender, EventArgs e)
    {
      antennaClone.RapportoAIVHF = (double)seRapportoAIVHF.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void seRapportoAIUHF_EditValueChanged(object sender, EventArgs e)
    {
      antennaClone.RapportoAIUHF = (double)seRapportoAIUHF.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void seCaricoVento_EditValueChanged(object sender, EventArgs e)
    {
      antennaClone.CaricoVento = (double)seCaricoVento.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void cmbBande_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Pulisce i dati ed abilita i controlli
      antennaClone.Bande = (BandeAntenna)cmbBande.SelectedIndex;
      
      // Bande is set first, so the UHF and VHF flags read here already follow the new selection.
      seGuadagnoUHF.Enabled = antennaClone.UHF;
      seGuadagnoVHF.Enabled = antennaClone.VHF;

      seRapportoAIUHF.Enabled = antennaClone.UHF;
      seRapportoAIVHF.Enabled = antennaClone.VHF;

      txtAngoloAperturaUHF.Enabled = antennaClone.UHF;
      txtAngoloAperturaVHF.Enabled = antennaClone.VHF;

      // Non ci sono dati VHF - NULL
      if (!antennaClone.VHF)
      {
        // Azzera i dati
        antennaClone.GuadagnoVHF = 0;
        antennaClone.RapportoAIVHF = 0;
        antennaClone.AngoloAperturaVHF = String.Empty;
      }

      // Non ci sono dati UHF - NULL
      if (!antennaClone.UHF)
      {
        // Azzera i dati
        antennaClone.GuadagnoUHF = 0;
        antennaClone.RapportoAIUHF = 0;
        antennaClone.AngoloAperturaUHF = String.Empty;
      }
      // The cleared values exist only on the clone, and this reload pushes them into the editors,
      // which would otherwise keep showing old numbers in disabled fields. For example, a
      // selection without VHF sets VHF gain and ratio to 0 and the VHF angle to an empty string,
      // while the source antenna stays untouched until Commit.
      LoadDatiUHF_VHF();

      // Raised once for the whole band change; the reload adds no events because its handlers are
      // detached.
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    #endregion

    #region Component Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // components is the container that pnlAntenna was created with; it is disposed only on
        // explicit disposal, not on the finalizer path.
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Each BeginInit and SuspendLayout pairs with an EndInit and ResumeLayout at the end, so
    /// editor properties and layout are applied once after all settings are in place. The handlers
    /// subscribed here stay attached apart from the brief detaches in the loading methods.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ctrlHeader = new CtrlHeader();
      this.pnlAntenna = new PanelTitolo(this.components);
      this.labelControl3 = new LabelControl();
      this.labelControl2 = new LabelControl();
      this.txtAngoloAperturaVHF = new TextEdit();
      this.seRapportoAIVHF = new SpinEdit();
      this.labelControl1 = new LabelControl();
      this.seGuadagnoVHF = new SpinEdit();
      this.lblBande = new LabelControl();
      this.cmbBande = new ComboBoxEdit();
      this.seCaricoVento = new SpinEdit();
      this.lblCaricoVento = new LabelControl();
      this.txtAngoloAperturaUHF = new TextEdit();
      this.lblAngoloApertura = new LabelControl();
      this.txtColore = new TextEdit();
      this.lblRapportoAI = new LabelControl();
      this.lblColore = new LabelControl();
      this.seGuadagnoUHF = new SpinEdit();
      this.lblGuadagno = new LabelControl();
      this.seRapportoAIUHF = new SpinEdit();
      this.ctrlDataElement = new CtrlDataElement();
      ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlAntenna)).BeginInit();
      this.pnlAntenna.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtAngoloAperturaVHF.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seRapportoAIVHF.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoVHF.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbBande.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seCaricoVento.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAngoloAperturaUHF.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtColore.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoUHF.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seRapportoAIUHF.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // ctrlHeader
      // 
      this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
      // 
      // pnlAntenna
      // 
      this.pnlAntenna.Controls.Add(this.labelControl3);
      this.pnlAntenna.Controls.Add(this.labelControl2);
      this.pnlAntenna.Controls.Add(this.txtAngoloAperturaVHF);
      this.pnlAntenna.Controls.Add(this.seRapportoAIVHF);
      this.pnlAntenna.Controls.Add(this.labelControl1);
      this.pnlAntenna.Controls.Add(this.seGuadagnoVHF);
      this.pnlAntenna.Controls.Add(this.lblBande);
      this.pnlAntenna.Controls.Add(this.cmbBande);
      this.pnlAntenna.Controls.Add(this.seCaricoVento);
      this.pnlAntenna.Controls.Add(this.lblCaricoVento);
      this.pnlAntenna.Controls.Add(this.txtAngoloAperturaUHF);
      this.pnlAntenna.Controls.Add(this.lblAngoloApertura);
      this.pnlAntenna.Controls.Add(this.txtColore);
      this.pnlAntenna.Controls.Add(this.lblRapportoAI);
      this.pnlAntenna.Controls.Add(this.lblColore);
      this.pnlAntenna.Controls.Add(this.seGuadagnoUHF);
      this.pnlAntenna.Controls.Add(this.lblGuadagno);
      this.pnlAntenna.Controls.Add(this.seRapportoAIUHF);
      this.pnlAntenna.PanelLineStyleController = null;
      this.pnlAntenna.TitleStyleController = null;
      // 
      // labelControl3
      // 
      this.labelControl3.StyleController = this.styleLabelStandard;
      // 
      // labelControl2
      // 
      this.labelControl2.StyleController = this.styleLabelStandard;
      // 
      // txtAngoloAperturaVHF
      // 
      this.txtAngoloAperturaVHF.StyleController = this.styleEditStandard;
      this.txtAngoloAperturaVHF.EditValueChanged += new System.EventHandler(this.txtAngoloAperturaVHF_EditValueChanged);
      // 
      // seRapportoAIVHF
      // 
      this.seRapportoAIVHF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seRapportoAIVHF.StyleController = this.styleEditStandard;
      this.seRapportoAIVHF.EditValueChanged += new System.EventHandler(this.seRapportoAIVHF_EditValueChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.StyleController = this.styleLabelStandard;
      // 
      // seGuadagnoVHF
      // 
      this.seGuadagnoVHF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seGuadagnoVHF.StyleController = this.styleEditStandard;
      this.seGuadagnoVHF.EditValueChanged += new System.EventHandler(this.seGuadagnoVHF_EditValueChanged);
      // 
      // lblBande
      // 
      this.lblBande.StyleController = this.styleLabelStandard;
      // 
      // cmbBande
      // 
      this.cmbBande.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.cmbBande.StyleController = this.styleEditStandard;
      this.cmbBande.SelectedIndexChanged += new System.EventHandler(this.cmbBande_SelectedIndexChanged);
      // 
      // seCaricoVento
      // 
      this.seCaricoVento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seCaricoVento.StyleController = this.styleEditStandard;
      this.seCaricoVento.EditValueChanged += new System.EventHandler(this.seCaricoVento_EditValueChanged);
      // 
      // lblCaricoVento
      // 
      this.lblCaricoVento.StyleController = this.styleLabelStandard;
      // 
      // txtAngoloAperturaUHF
      // 
      this.txtAngoloAperturaUHF.StyleController = this.styleEditStandard;
      this.txtAngoloAperturaUHF.EditValueChanged += new System.EventHandler(this.txtAngoloAperturaUHF_EditValueChanged);
      // 
      // lblAngoloApertura
      // 
      this.lblAngoloApertura.StyleController = this.styleLabelStandard;
      // 
      // txtColore
      // 
      this.txtColore.StyleController = this.styleEditStandard;
      this.txtColore.EditValueChanged += new System.EventHandler(this.txtColore_EditValueChanged);
      // 
      // lblRapportoAI
      // 
      this.lblRapportoAI.StyleController = this.styleLabelStandard;
      // 
      // lblColore
      // 
      this.lblColore.StyleController = this.styleLabelStandard;
      // 
      // seGuadagnoUHF
      // 
      this.seGuadagnoUHF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seGuadagnoUHF.StyleController = this.styleEditStandard;
      this.seGuadagnoUHF.EditValueChanged += new System.EventHandler(this.seGuadagnoUHF_EditValueChanged);
      // 
      // lblGuadagno
      // 
      this.lblGuadagno.StyleController = this.styleLabelStandard;
      // 
      // seRapportoAIUHF
      // 
      this.seRapportoAIUHF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seRapportoAIUHF.StyleController = this.styleEditStandard;
      this.seRapportoAIUHF.EditValueChanged += new System.EventHandler(this.seRapportoAIUHF_EditValueChanged);
      // 
      // ctrlDataElement
      // 
      this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
      // 
      // CtrlAntenna
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.pnlAntenna);
      this.Controls.Add(this.ctrlDataElement);
      this.Controls.Add(this.ctrlHeader);
      ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlAntenna)).EndInit();
      this.pnlAntenna.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtAngoloAperturaVHF.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seRapportoAIVHF.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoVHF.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbBande.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seCaricoVento.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAngoloAperturaUHF.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtColore.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seGuadagnoUHF.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seRapportoAIUHF.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}

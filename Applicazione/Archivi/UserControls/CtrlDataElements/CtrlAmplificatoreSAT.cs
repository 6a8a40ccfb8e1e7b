/*
 * Edits a satellite amplifier catalogue item through a working copy. SetData keeps the original,
 * clones it and hands the clone to the shared data element. LoadData copies the clone's values
 * into the editors, each editor's change handler writes its value back into the clone and raises
 * OnModifiedData, and Commit copies the clone onto the original, so SetData must run before
 * LoadData and the original changes only on Commit. The gain editors sit on three panels, only one
 * of them visible according to the clone's Tipologia, and editors on different panels write the
 * same four minimum and maximum gain slots.
 */
namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
  #region using directives

  using System;
  using System.Windows.Forms;
  using System.ComponentModel;
  using DevExpress.XtraEditors;
	using Applicazione.Archivi.Common;
	using CtrlHeader = App.Config.TitledPanelControl;
	using CtrlPanel = App.Styles.TitledPanel;

  #endregion
  /// <summary>
  /// Summary description for CtrlAmplificatoreSAT.
  /// </summary>
  public partial class CtrlAmplificatoreSAT : CtrlBaseDataElement
  {
    #region Private variables

		/// <summary>
		/// Item passed to SetData; in the code shown it is written only by Commit, through Copy.
		/// </summary>
		private DeAmplificatoreSAT amplificatoreSAT = null;

    private IContainer components;
    private CtrlHeader ctrlHeader;
    private CtrlDataElement ctrlDataElement;
    private CtrlPanel pnlGenerale;
    private SpinEdit seConsumo;
    private LabelControl lblConsumo;
    private SpinEdit seUscitaMax;
    private LabelControl lblUscitaMax;
    private ComboBoxEdit cmbTipoAmplificatore;
    private LabelControl labelControl1;
    private SpinEdit seIngressoMax;
    private LabelControl labelControl2;
    private LabelControl labelControl5;
    private LabelControl labelControl4;
    private ImageComboBoxEdit cmbIngressoTVPresente;
    private TextEdit txtAlimentatore;
    private LabelControl labelControl6;
    private ComboBoxEdit cmbTipologia;
    private LabelControl labelControl8;
    private Panel pnlWideband;
    private LabelControl labelControl3;
    private LabelControl labelControl11;
    private SpinEdit seMin290;
    private LabelControl labelControl12;
    private LabelControl labelControl7;
    private SpinEdit seMax2350;
    private SpinEdit seMax290;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    private SpinEdit seMin2350;
    private Panel pnlHVHV;
    private LabelControl labelControl19;
    private LabelControl labelControl20;
    private SpinEdit seMin1750;
    private LabelControl labelControl21;
    private LabelControl labelControl22;
    private SpinEdit seMax2150;
    private SpinEdit seMax1750;
    private LabelControl labelControl23;
    private LabelControl labelControl24;
    private SpinEdit seMin2150;
    private LabelControl labelControl13;
    private LabelControl labelControl14;
    private SpinEdit seMin950;
    private LabelControl labelControl15;
    private LabelControl labelControl16;
    private SpinEdit seMax1350;
    private SpinEdit seMax950;
    private LabelControl labelControl17;
    private LabelControl labelControl18;
    private SpinEdit seMin1350;
    private SpinEdit seMinTV;
    private LabelControl labelControl26;
    private LabelControl labelControl27;
    private SpinEdit seMaxTV;
    private Panel pnlWideband4Vie;
    private LabelControl labelControl25;
    private LabelControl labelControl28;
    private SpinEdit seMin290SAT2;
    private LabelControl labelControl29;
    private LabelControl labelControl30;
    private SpinEdit seMax2350SAT2;
    private SpinEdit seMax290SAT2;
    private LabelControl labelControl31;
    private LabelControl labelControl32;
    private SpinEdit seMin2350SAT2;
    private LabelControl labelControl33;
    private LabelControl labelControl34;
    private SpinEdit seMin290SAT1;
    private LabelControl labelControl35;
    private LabelControl labelControl36;
    private SpinEdit seMax2350SAT1;
    private SpinEdit seMax290SAT1;
    private LabelControl labelControl37;
    private LabelControl labelControl38;
    private SpinEdit seMin2350SAT1;

		/// <summary>
		/// Working copy that LoadData reads and every change handler writes. SetData replaces this
		/// default-constructed instance, so a LoadData without SetData shows a default item.
		/// </summary>
		private DeAmplificatoreSAT amplificatoreSATClone = new DeAmplificatoreSAT();

    #endregion

    #region Constructors

    /// <summary>
    /// Fills the yes/no items of cmbIngressoTVPresente here, before any LoadData assigns the
    /// boolean IngressoTVPresente to its EditValue.
    /// </summary>
    public CtrlAmplificatoreSAT() {
      this.InitializeComponent();
      this.helpFile = Applicazione.Resources.HelpFiles.CtrlAmplificatoreSAT;
      Applicazione.Biz.RepositoryManager.FillCmbSiNo(this.cmbIngressoTVPresente.Properties);
    }

    #endregion

    #region IUserInterface Members
    
    public string GetTitle() {
			return this.ctrlHeader.Titolo;
		}

		/// <summary>
		/// Loads the shared fields through ctrlDataElement, then fills this control's editors from
		/// the clone. Only after that does it pick the visible gain panel and apply the read-only
		/// state.
		/// </summary>
		public override void LoadData() {
			this.ctrlDataElement.LoadData();

			// Handlers are detached while values are assigned so that loading does not write back
			// into the clone or raise OnModifiedData, which would flag the item as modified just
			// by showing it. Each -= is paired with a += below, so every handler ends with exactly
			// one subscription however many times LoadData runs.
			seMin290.EditValueChanged   -= new System.EventHandler(this.seMin290_EditValueChanged);
      seMin2350.EditValueChanged   -= new System.EventHandler(this.seMin2350_EditValueChanged);
			seMin950.EditValueChanged   -= new System.EventHandler(this.seMin950_EditValueChanged);
			seMin1350.EditValueChanged  -= new System.EventHandler(this.seMin1350_EditValueChanged);
			seMin1750.EditValueChanged  -= new System.EventHandler(this.seMin1750_EditValueChanged);
			seMin2150.EditValueChanged  -= new System.EventHandler(this.seMin2150_EditValueChanged);

			seMax290.EditValueChanged  -= new System.EventHandler(this.seMax290_EditValueChanged);
      seMax2350.EditValueChanged  -= new System.EventHandler(this.seMax2350_EditValueChanged);
			seMax950.EditValueChanged  -= new System.EventHandler(this.seMax950_EditValueChanged);
			seMax1350.EditValueChanged -= new System.EventHandler(this.seMax1350_EditValueChanged);
			seMax1750.EditValueChanged -= new System.EventHandler(this.seMax1750_EditValueChanged);
			seMax2150.EditValueChanged -= new System.EventHandler(this.seMax2150_EditValueChanged);

      seMin290SAT1.EditValueChanged  -= new System.EventHandler(this.SeMin290SAT1_EditValueChanged);
      seMin2350SAT1.EditValueChanged  -= new System.EventHandler(this.SeMin2350SAT1_EditValueChanged);

      seMax290SAT1.EditValueChanged  -= new System.EventHandler(this.SeMax290SAT1_EditValueChanged);
      seMax2350SAT1.EditValueChanged  -= new System.EventHandler(this.SeMax2350SAT1_EditValueChanged);

      seMin290SAT2.EditValueChanged  -= new System.EventHandler(this.SeMin290SAT2_EditValueChanged);
      seMin2350SAT2.EditValueChanged  -= new System.EventHandler(this.SeMin2350SAT2_EditValueChanged);

      seMax290SAT2.EditValueChanged  -= new System.EventHandler(this.SeMax290SAT2_EditValueChanged);
      seMax2350SAT2.EditValueChanged  -= new System.EventHandler(this.SeMax2350SAT2_EditValueChanged);

      seUscitaMax.EditValueChanged -= new System.EventHandler(this.seUscitaMax_EditValueChanged);
      seConsumo.EditValueChanged -= new System.EventHandler(this.seConsumo_EditValueChanged);
      cmbTipoAmplificatore.SelectedIndexChanged -= new System.EventHandler(this.cmbTipoAmplificatore_SelectedIndexChanged);
      this.seIngressoMax.EditValueChanged -= new System.EventHandler(this.seIngressoMax_EditValueChanged);
      this.cmbIngressoTVPresente.EditValueChanged -= new System.EventHandler(this.cmbIngressoTVPresente_EditValueChanged);

      this.seMinTV.EditValueChanged -= new System.EventHandler(this.seMinTV_EditValueChanged);
      this.seMaxTV.EditValueChanged -= new System.EventHandler(this.seMaxTV_EditValueChanged);

      this.txtAlimentatore.EditValueChanged -= new EventHandler(this.txtAlimentatore_EditValueChanged);
      this.cmbTipologia.SelectedIndexChanged -= new System.EventHandler(this.cmbTipologia_SelectedIndexChanged);

      // One gain slot feeds several editors, one per layout: GuadagnoMinIO1 goes to seMin290 on
      // the wideband panel, seMin950 on the HVHV panel and seMin290SAT1 on the four-way panel.
      this.seMin290.EditValue = amplificatoreSATClone.GuadagnoMinIO1;
      this.seMin2350.EditValue = amplificatoreSATClone.GuadagnoMinIO2;
			this.seMin950.EditValue = amplificatoreSATClone.GuadagnoMinIO1;
			this.seMin1350.EditValue = amplificatoreSATClone.GuadagnoMinIO2;
			this.seMin1750.EditValue = amplificatoreSATClone.GuadagnoMinIO3;
			this.seMin2150.EditValue = amplificatoreSATClone.GuadagnoMinIO4;

      // In the four-way layout SAT1 uses slots 1 and 2 and SAT2 uses slots 3 and 4, while the
      // wideband panel uses only slots 1 and 2.
      this.seMin290SAT1.EditValue = amplificatoreSATClone.GuadagnoMinIO1;
      this.seMin2350SAT1.EditValue = amplificatoreSATClone.GuadagnoMinIO2;

      this.seMin290SAT2.EditValue = amplificatoreSATClone.GuadagnoMinIO3;
      this.seMin2350SAT2.EditValue = amplificatoreSATClone.GuadagnoMinIO4;

      this.seMax290.EditValue = amplificatoreSATClone.GuadagnoMaxIO1;
      this.seMax2350.EditValue = amplificatoreSATClone.GuadagnoMaxIO2;
			this.seMax950.EditValue = amplificatoreSATClone.GuadagnoMaxIO1;
			this.seMax1350.EditValue = amplificatoreSATClone.GuadagnoMaxIO2; 
			this.seMax1750.EditValue = amplificatoreSATClone.GuadagnoMaxIO3; 
			this.seMax2150.EditValue = amplificatoreSATClone.GuadagnoMaxIO4;

      this.seMax290SAT1.EditValue = amplificatoreSATClone.GuadagnoMaxIO1;
      this.seMax2350SAT1.EditValue = amplificatoreSATClone.GuadagnoMaxIO2;

      this.seMax290SAT2.EditValue = amplificatoreSATClone.GuadagnoMaxIO3;
      this.seMax2350SAT2.EditValue = amplificatoreSATClone.GuadagnoMaxIO4;

      this.seUscitaMax.EditValue = amplificatoreSATClone.UscitaMax;

      this.seConsumo.EditValue = amplificatoreSATClone.Consumo;

      // The enum is cast straight to SelectedIndex, so the combo items must be in the enum's
      // declared order: the enum value with ordinal 2 selects the third item.
      this.cmbTipoAmplificatore.SelectedIndex = (int)(amplificatoreSATClone.TipoAmplificatore);
      this.seIngressoMax.EditValue = amplificatoreSATClone.IngressoMax;
      this.cmbIngressoTVPresente.EditValue = amplificatoreSATClone.IngressoTVPresente;

      this.seMinTV.EditValue = amplificatoreSATClone.GuadagnoMinIOTV;
      this.seMaxTV.EditValue = amplificatoreSATClone.GuadagnoMaxIOTV;

      // The TV gain editors are enabled only when the item has a TV input at load time; their
      // Enabled state is separate from the ReadOnly flag that EnableEditors sets.
      this.seMinTV.Enabled = amplificatoreSATClone.IngressoTVPresente;
      this.seMaxTV.Enabled = amplificatoreSATClone.IngressoTVPresente;

      this.txtAlimentatore.Text = amplificatoreSATClone.Alimentatore;
      // Tipologia is also cast to an index. Its value here decides which gain panel
      // RefreshGuadagni shows.
      this.cmbTipologia.SelectedIndex = (int)(amplificatoreSATClone.Tipologia);

      // Handlers are reattached only after every editor holds the clone's value, so later edits by
      // the user are the only thing that reaches the clone.
      seMin290.EditValueChanged   += new System.EventHandler(this.seMin290_EditValueChanged);
      seMin2350.EditValueChanged  += new System.EventHandler(this.seMin2350_EditValueChanged);
			seMin950.EditValueChanged   += new System.EventHandler(this.seMin950_EditValueChanged);
			seMin1350.EditValueChanged  += new System.EventHandler(this.seMin1350_EditValueChanged);
			seMin1750.EditValueChanged  += new System.EventHandler(this.seMin1750_EditValueChanged);
			seMin2150.EditValueChanged  += new System.EventHandler(this.seMin2150_EditValueChanged);

			seMax290.EditValueChanged  += new System.EventHandler(this.seMax290_EditValueChanged);
      seMax2350.EditValueChanged += new System.EventHandler(this.seMax2350_EditValueChanged);
			seMax950.EditValueChanged  += new System.EventHandler(this.seMax950_EditValueChanged);
			seMax1350.EditValueChanged += new System.EventHandler(this.seMax1350_EditValueChanged);
			seMax1750.EditValueChanged += new System.EventHandler(this.seMax1750_EditValueChanged);
			seMax2150.EditValueChanged += new System.EventHandler(this.seMax2150_EditValueChanged);

      seMin290SAT1.EditValueChanged  += new System.EventHandler(this.SeMin290SAT1_EditValueChanged);
      seMin2350SAT1.EditValueChanged  += new System.EventHandler(this.SeMin2350SAT1_EditValueChanged);

      seMax290SAT1.EditValueChanged  += new System.EventHandler(this.SeMax290SAT1_EditValueChanged);
      seMax2350SAT1.EditValueChanged  += new System.EventHandler(this.SeMax2350SAT1_EditValueChanged);

      seMin290SAT2.EditValueChanged  += new System.EventHandler(this.SeMin290SAT2_EditValueChanged);
      seMin2350SAT2.EditValueChanged  += new System.EventHandler(this.SeMin2350SAT2_EditValueChanged);

      seMax290SAT2.EditValueChanged  += new System.EventHandler(this.SeMax290SAT2_EditValueChanged);
      seMax2350SAT2.EditValueChanged  += new System.EventHandler(this.SeMax2350SAT2_EditValueChanged);

      seUscitaMax.EditValueChanged += new System.EventHandler(this.seUscitaMax_EditValueChanged);
      seConsumo.EditValueChanged += new System.EventHandler(this.seConsumo_EditValueChanged);
      cmbTipoAmplificatore.SelectedIndexChanged += new System.EventHandler(this.cmbTipoAmplificatore_SelectedIndexChanged);
      this.seIngressoMax.EditValueChanged += new System.EventHandler(this.seIngressoMax_EditValueChanged);
      this.cmbIngressoTVPresente.EditValueChanged += new System.EventHandler(this.cmbIngressoTVPresente_EditValueChanged);

      this.seMinTV.EditValueChanged += new System.EventHandler(this.seMinTV_EditValueChanged);
      this.seMaxTV.EditValueChanged += new System.EventHandler(this.seMaxTV_EditValueChanged);

      this.txtAlimentatore.EditValueChanged += new EventHandler(this.txtAlimentatore_EditValueChanged);
      this.cmbTipologia.SelectedIndexChanged += new System.EventHandler(this.cmbTipologia_SelectedIndexChanged);

      // Panel visibility and read-only state are applied last, once all values are in place.
      RefreshGuadagni();
			EnableEditors();
		}
    /// <summary>
    /// The shared element was given the clone in SetData, so it commits first. Anything it stores
    /// in the clone is then carried to the original by the Copy that follows.
    /// </summary>
    public override void Commit() {
      this.ctrlDataElement.Commit();
			amplificatoreSAT.Copy(amplificatoreSATClone);
		}

		/// <summary>
		/// Only the shared element's validation runs; this control adds no checks of its own on the
		/// gain, output, input or power values.
		/// </summary>
		public override bool ValidateData() {
			return this.ctrlDataElement.ValidateData();
		}

		#endregion

		#region Data
		/// <summary>
		/// Stores the original, makes the working clone and passes that clone, not the original, to
		/// the shared element. readOnly is only stored here and reaches the editors in the next
		/// LoadData.
		/// </summary>
		/// <summary>
		/// The element given to SetData, which Commit updates; the helpers add it to the archive.
		/// </summary>
		public DataElement DataElement => amplificatoreSAT;

		public void SetData(Documento documento, DeAmplificatoreSAT amplificatoreSAT, bool readOnly) {
			this.amplificatoreSAT = amplificatoreSAT;
			this.amplificatoreSATClone = this.amplificatoreSAT.Clone() as DeAmplificatoreSAT;
			this.ctrlDataElement.SetData(documento, amplificatoreSATClone, readOnly);
			this.readOnly = readOnly;
		}

    /// <summary>
    /// Uses ReadOnly rather than Enabled on every editor, so values stay visible and readable in
    /// read-only mode.
    /// </summary>
    private void EnableEditors() {
      seMin290.Properties.ReadOnly = readOnly;
      seMin2350.Properties.ReadOnly  = readOnly;
			seMin950.Properties.ReadOnly   = readOnly;
			seMin1350.Properties.ReadOnly  = readOnly;
			seMin1750.Properties.ReadOnly  = readOnly;
			seMin2150.Properties.ReadOnly  = readOnly;

			seMax290.Properties.ReadOnly   = readOnly;
      seMax2350.Properties.ReadOnly  = readOnly;
			seMax950.Properties.ReadOnly   = readOnly;
			seMax1350.Properties.ReadOnly  = readOnly;
			seMax1750.Properties.ReadOnly  = readOnly;
			seMax2150.Properties.ReadOnly  = readOnly;

      seMin290SAT1.Properties.ReadOnly  = readOnly;
      seMin2350SAT1.Properties.ReadOnly  = readOnly;

      seMax290SAT1.Properties.ReadOnly  = readOnly;
      seMax2350SAT1.Properties.ReadOnly  = readOnly;

      seMin290SAT2.Properties.ReadOnly  = readOnly;
      seMin2350SAT2.Properties.ReadOnly  = readOnly;

      seMax290SAT2.Properties.ReadOnly  = readOnly;
      seMax2350SAT2.Properties.ReadOnly  = readOnly;

      this.seUscitaMax.Properties.ReadOnly = readOnly;

      this.seConsumo.Properties.ReadOnly = readOnly;

      this.cmbTipoAmplificatore.Properties.ReadOnly = readOnly;
      this.seIngressoMax.Properties.ReadOnly = readOnly;
      this.cmbIngressoTVPresente.Properties.ReadOnly = readOnly;

      this.seMinTV.Properties.ReadOnly = readOnly;
      this.seMaxTV.Properties.ReadOnly = readOnly;

      this.txtAlimentatore.Properties.ReadOnly = readOnly;
      this.cmbTipologia.Properties.ReadOnly = readOnly;
    }

    /// <summary>
    /// Shows the gain panel that matches the clone's Tipologia. The three comparisons test
    /// different values, so at most one panel is visible, and any other Tipologia value hides all
    /// three.
    /// </summary>
    private void RefreshGuadagni() {
      pnlHVHV.Visible = amplificatoreSATClone.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.STANDARD;
      pnlWideband.Visible = amplificatoreSATClone.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND;
      pnlWideband4Vie.Visible = amplificatoreSATClone.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND_4VIE;
    }

    /// <summary>
    /// Four-way panel, SAT1 maximum: writes slot 2 of the maximum gains, the same slot as seMax2350
    /// and seMax1350. The spin value is converted to double, and OnModifiedData(true) reports the
    /// change.
    /// </summary>
    private void SeMax2350SAT1_EditValueChanged(object sender, EventArgs e) {
      amplificatoreSATClone.GuadagnoMaxIO2 = (double)seMax2350SAT1.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Four-way panel, SAT1 minimum, written to minimum slot 2.
    /// </summary>
    private void SeMin2350SAT1_EditValueChanged(object sender, EventArgs e) {
      amplificatoreSATClone.GuadagnoMinIO2 = (double)seMin2350SAT1.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Four-way panel, SAT1 maximum, written to maximum slot 1, shared with seMax290 and seMax950.
    /// </summary>
    private void SeMax290SAT1_EditValueChanged(object sender, EventArgs e) {
      amplificatoreSATClone.GuadagnoMaxIO1 = (double)seMax290SAT1.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Four-way panel, SAT1 minimum, written to minimum slot 1, shared with seMin290 and seMin950.
    /// </summary>
    private void SeMin290SAT1_EditValueChanged(object sender, EventArgs e) {
      amplificatoreSATClone.GuadagnoMinIO1 = (double)seMin290SAT1.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Four-way panel, SAT2 maximum, written to maximum slot 4, shared with seMax2150. Editors that
    /// share a slot on hidden panels keep their loaded value until the next LoadData.
    /// </summary>
    private void SeMax2350SAT2_EditValueChanged(object sender, EventArgs e) {
      amplificatoreSATClone.GuadagnoMaxIO4 = (double)seMax2350SAT2.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Four-way panel, SAT2 minimum, written to minimum slot 4, shared with seMin2150.
    /// </summary>
    private void SeMin2350SAT2_EditValueChanged(object sender, EventArgs e) {
      amplificatoreSATClone.GuadagnoMinIO4 = (double)seMin2350SAT2.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Four-way panel, SAT2 maximum, written to maximum slot 3, shared with seMax1750.
    /// </summary>
    private void SeMax290SAT2_EditValueChanged(object sender, EventArgs e) {
      amplificatoreSATClone.GuadagnoMaxIO3 = (double)seMax290SAT2.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Four-way panel, SAT2 minimum, written to minimum slot 3, shared with seMin1750.
    /// </summary>
    private void SeMin290SAT2_EditValueChanged(object sender, EventArgs e) {
      amplificatoreSATClone.GuadagnoMinIO3 = (double)seMin290SAT2.Value;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// HVHV panel, maximum slot 4. Like every gain handler, it updates only the clone, and the
    /// original sees the value only after Commit.
    /// </summary>
    private void seMax2150_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMaxIO4 = (double)seMax2150.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// HVHV panel, maximum slot 3.
		/// </summary>
		private void seMax1750_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMaxIO3 = (double)seMax1750.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// HVHV panel, maximum slot 2, shared with seMax2350 and seMax2350SAT1.
		/// </summary>
		private void seMax1350_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMaxIO2 = (double)seMax1350.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// HVHV panel, maximum slot 1, shared with seMax290 and seMax290SAT1.
		/// </summary>
		private void seMax950_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMaxIO1 = (double)seMax950.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// Wideband panel, maximum slot 2. This panel uses only slots 1 and 2, so slots 3 and 4
		/// keep whatever another layout stored there.
		/// </summary>
		private void seMax2350_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMaxIO2 = (double)seMax2350.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}


		/// <summary>
		/// Wideband panel, maximum slot 1.
		/// </summary>
		private void seMax290_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMaxIO1 = (double)seMax290.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// HVHV panel, minimum slot 4, shared with seMin2350SAT2.
		/// </summary>
		private void seMin2150_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMinIO4 = (double)seMin2150.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// HVHV panel, minimum slot 3, shared with seMin290SAT2.
		/// </summary>
		private void seMin1750_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMinIO3 = (double)seMin1750.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

		/// <summary>
		/// HVHV panel, minimum slot 2, shared with seMin2350 and seMin2350SAT1.
		/// </summary>
		private void seMin1350_EditValueChanged(object sender, EventArgs e) {
			amplificatoreSATClone.GuadagnoMinIO2 = (double)seMin1350.Value;
			OnModifiedData(new ModifiedDataEventArgs(true));
		}
  }
  #endregion
}

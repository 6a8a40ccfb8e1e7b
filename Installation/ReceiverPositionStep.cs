/*
 * Implements a wizard page where the user picks where the optical receiver sits and where the
 * plant's outlet counts are checked against limits. LoadModel must hand over the QuoteDocument
 * first. RefreshView then gives the plant to the building drawing and sets the combo from the
 * stored position, and the combo handler writes the choice back, redraws and raises data-changed.
 * Validate walks the risers, floors and flats of the building, combines a per-flat or per-floor
 * limit scan with building-wide satellite, TV and total checks, and then either shows one combined
 * warning or raises data-changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;

namespace Installation
{
	/// <summary>
	/// Wizard page holding the receiver position combo above the building drawing; the constructor
	/// sets stepTitle, which GetStepName returns.
	/// </summary>
	public class ReceiverPositionStep : WizardPageBase, IWizardStep
	{
		private QuoteDocument m_Wizard;
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.PanelControl PageContainer;
		private DevExpress.XtraEditors.PanelControl gridPanel;
		/// <summary>
		/// Building drawing; it receives the plant in RefreshView and is redrawn each time the
		/// receiver position changes in the combo.
		/// </summary>
		private BuildingEditor VectorDrawImpostazioniAccessoUC;
		private TitledPanel titlePanel;
		/// <summary>
		/// Its index is the receiver position: the two items added in InitializeComponent map, in
		/// order, to ToggleState values 0 and 1.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cbPosRDOttico;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public ReceiverPositionStep()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // GetStepName returns this value, while GetStepTitle reads its text from the packed
            // resources instead.
            stepTitle = UiStrings.FibraSATCtrlEdificio;

		}

		/// <summary>
		/// Every call goes through m_Wizard, so LoadModel must have received a QuoteDocument before
		/// RefreshView, Validate or the combo handler run.
		/// </summary>
		Plant Impianto
		{
			get { return m_Wizard.Impianto; }
		}

		#region WizardStep Members

		/// <summary>
		/// Called with the wizard's model; a QuoteDocument must arrive here before any method that
		/// touches Impianto.
		/// </summary>
		public override void LoadModel(object wizard)
		{
			if (wizard is QuoteDocument)
			{
				// Any other model type leaves m_Wizard as it was. If no QuoteDocument was ever
				// loaded, Impianto will dereference null.
				m_Wizard = wizard as QuoteDocument;
			}
		}

		/// <summary>
		/// The drawing gets the plant before the combo is set; if the index changes, the
		/// SelectedIndexChanged handler runs and writes the same position back, redraws and raises
		/// data-changed.
		/// </summary>
		public override void RefreshView()
		{
			VectorDrawImpostazioniAccessoUC.SetContext(Impianto);
            // The stored position is used directly as the combo index, so the order of the combo
            // items must match the ToggleState values.
            cbPosRDOttico.SelectedIndex = (int)Impianto.ImpiantoWizard.PosizioneRicevitoreOttico;
		}

        /// <summary>
        /// Returns whether the building meets the outlet limits for the chosen receiver type and
        /// position; the same flag decides between the warning dialog and the data-changed event.
        /// </summary>
        public override bool Validate()
        {
            // Both flags start from stored values. bEdificioValid also drives the building line of
            // the warning, so when the receiver is neither DCSS nor legacy that line depends on
            // this starting value alone.
            bool b = EmbeddedData2.ReadInt32(52364) != 0;
            bool bEdificioValid = EmbeddedData2.ReadInt32(52368) != 0;

            if (Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
            {
                // The receiver's output count scales both limits computed below.
                int divisore = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
                // Per-flat outlet cap is the receiver's outputs times the largest output count of
                // any available termination type; for example, 4 outputs and a best termination of
                // 8 give 32. Max() throws if no termination type is available.
                int nPreseMaxPerUnitaImmobiliare = divisore * (from Att in Impianto.ImpiantoWizard.GetTipiAttestaturaDisponibili() select Att.NumeroUscite).Max();
                // The satellite cap multiplies the default outlets per mixer by the receiver's
                // outputs; for example, 4 outputs and a default of 6 give 24.
                int nPreseMaxDemiscelatoSat = divisore * Impianto.ParametriImpianto.ImpiantoWizardDefaultData.NumeroPreseSatMaxPerDemiscelato;
                foreach (Riser Scala in Impianto.Edificio.Scale)
                {
                    if (bEdificioValid)
                    {
                        foreach (Floor Piano in Scala.Piani)
                        {
                            if (bEdificioValid)
                            {
                                foreach (Apartment ui in Piano.UnitaImmobiliari)
                                {
                                    // Mixed outlets count as satellite outlets. A flat with 2
                                    // mixed, 3 SAT and 4 TV gives 5 satellite and 9 in total,
                                    // which passes caps of 24 and 32.
                                    int nPreseSat = (ui.NumeroPreseDemiscelate + ui.NumeroPreseSAT);
                                    int nPreseTv = ui.NumeroPreseTV;
                                    if (nPreseSat > nPreseMaxDemiscelatoSat || (nPreseSat + nPreseTv) > nPreseMaxPerUnitaImmobiliare)
                                    {
                                        bEdificioValid = EmbeddedData2.ReadInt32(52372) != 0;
                                        // This break only leaves the flat loop; the floor and
                                        // riser loops are stopped by the bEdificioValid checks
                                        // around them, so scanning ends at the first flat over its
                                        // limit.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // The building check replaces the initial result only for DCSS or legacy
                // receivers; any other receiver type keeps the value read at the start.
                b = bEdificioValid;
            }
            else if (Impianto.ImpiantoWizard.RicevitoreOttico.IsLegacy)
            {
                int divisore = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
                int nPreseMaxPerUnitaImmobiliare = divisore * (from Att in Impianto.ImpiantoWizard.GetTipiAttestaturaDisponibili() select Att.NumeroUscite).Max();
                // For this receiver type the satellite limit is the receiver's output count alone,
                // with no per-mixer factor.
                int nPreseMaxDemiscelatoSat = divisore;

                // The stored position is compared with a stored value to choose between the
                // per-flat scan and the per-floor scan below.
                if ((int)Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == EmbeddedData2.ReadInt32(52376))
                {
                    foreach (Riser Scala in Impianto.Edificio.Scale)
                    {
                        if (bEdificioValid)
                        {
                            foreach (Floor Piano in Scala.Piani)
                            {
                                if (bEdificioValid)
                                {
                                    foreach (Apartment ui in Piano.UnitaImmobiliari)
                                    {
                                        int nPreseSat = (ui.NumeroPreseDemiscelate + ui.NumeroPreseSAT);
                                        int nPreseTv = ui.NumeroPreseTV;
                                        if (nPreseSat > nPreseMaxDemiscelatoSat || (nPreseSat + nPreseTv) > nPreseMaxPerUnitaImmobiliare)
                                        {
                                            bEdificioValid = EmbeddedData2.ReadInt32(52380) != 0;
                                            // As in the DCSS branch, the bEdificioValid checks on
                                            // the outer loops end the scan after the first flat
                                            // over its limit.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (Riser Scala in Impianto.Edificio.Scale)
                    {
                        if (bEdificioValid)
                        {
                            foreach (Floor Piano in Scala.Piani)
                            {
                                // For this receiver position the limits are checked against each
                                // floor's totals rather than each flat's.
                                int nPreseSat = (Piano.NumeroPreseDemiscelate + Piano.NumeroPreseSAT);
                                int nPreseTv = Piano.NumeroPreseTV;
                                if (nPreseSat > nPreseMaxDemiscelatoSat || (nPreseSat + nPreseTv) > nPreseMaxPerUnitaImmobiliare)
                                {
                                    bEdificioValid = EmbeddedData2.ReadInt32(52384) != 0;
                                    // This break leaves only the floor loop, and the
                                    // bEdificioValid check skips the remaining risers, so the
                                    // first floor over its limit ends the scan.
                                    break;
                                }
                            }
                        }
                    }
                }

                b = bEdificioValid;

            }

            // Mixed outlets are counted in both building-wide totals. With 10 SAT, 5 mixed and 20
            // TV, the satellite check sees 15 and the TV check sees 25.
            bool bNumeroSat = Impianto.Edificio.NumeroPreseDemiscelate + Impianto.Edificio.NumeroPreseSAT <= EmbeddedData2.ReadInt32(52388);
            bool bNumeroTv = Impianto.Edificio.NumeroPreseTV + Impianto.Edificio.NumeroPreseDemiscelate <= EmbeddedData2.ReadInt32(52392);
            bool bNumeroTotali = EmbeddedData2.ReadInt32(52396) != 0;
            int nTotale = EmbeddedData2.ReadInt32(52400);
            // The total is built per floor when the receiver position is 0, and per flat for any
            // other position.
            if (Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == 0)
            {
                foreach (Riser Scala in Impianto.Edificio.Scale)
                {
                    foreach (Floor Piano in Scala.Piani)
                    {
                        // Each floor adds the same stored step, so with a start S and a step k, F
                        // floors give S + F·k.
                        nTotale += EmbeddedData2.ReadInt32(52404);
                    }
                }
            }
            else
            {
                foreach (Riser Scala in Impianto.Edificio.Scale)
                {
                    foreach (Floor Piano in Scala.Piani)
                    {
                        foreach (Apartment Ui in Piano.UnitaImmobiliari)
                        {
                            // Here the same kind of sum runs over flats, so a building with 3
                            // floors of 4 flats adds the step 12 times.
                            nTotale += EmbeddedData2.ReadInt32(52408);
                        }
                    }
                }

            }
            // This compares the over-limit outcome as 1 or 0 against a stored value, so that value
            // decides which outcome counts as passing.
            bNumeroTotali = (nTotale > EmbeddedData2.ReadInt32(52412) ? 1 : 0) == EmbeddedData2.ReadInt32(52416);

            // All flags are computed before they are combined, so the warning can list every
            // failed check even when an earlier one has already made b false.
            b = b && bNumeroSat;
            b = b && bNumeroTotali;
            // The TV count only affects the result for TV plants; the warning text below follows
            // the same rule.
            if (Impianto.IsTV)
            {
                b = b && bNumeroTv;
            }

            // The warning is assembled in a fixed order: building scan, satellite count, TV count
            // (TV plants only), then the total.
            if (b == false)
            {
                string sWarn = string.Empty;
                // The separator stays empty until the first message is added, so the warning never
                // starts with a blank line and each failed check gets its own line.
                string sMsgSep = string.Empty;

                if (bEdificioValid == false)
                {
                    // This building message is added whenever bEdificioValid is false, whichever
                    // branch set it.
                    sWarn += sMsgSep + ResourceDataReader.ReadPackedString(53506);
                    sMsgSep = System.Environment.NewLine;
                }
                if (bNumeroSat == false)
                {
                    sWarn += sMsgSep + ResourceDataReader.ReadPackedString(46810);
                    sMsgSep = System.Environment.NewLine;
                }
                if (Impianto.IsTV)
                {
                    if (bNumeroTv == false)
                    {
                        sWarn += sMsgSep + ResourceDataReader.ReadPackedString(46885);
                        sMsgSep = System.Environment.NewLine;
                    }
                }
                if (bNumeroTotali == false)
                {
                    // The computed total is passed to the format string so the warning shows the
                    // actual count.
                    sWarn += sMsgSep + string.Format(ResourceDataReader.ReadPackedString(54309), nTotale);
                    sMsgSep = System.Environment.NewLine;
                }
                // Every failed check appears in this one dialog, not in a separate dialog for
                // each.
                Notifier.ShowWarningDialog(sWarn);
            }
            else
            {
                // Data-changed is raised only when every check passes; a failing check shows the
                // warning instead.
                OnStepDataChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(52420) != 0));
            }

            // The same b decides both the dialog and this return value, so they always agree.
            return b;

        }

		/// <summary>
		/// The title is read from the packed resources on each call and is not cached.
		/// </summary>
		public string GetStepTitle()
		{
			return ResourceDataReader.ReadPackedString(6426);
		}

		public string GetStepCaption()
		{
			// The caption comes from the shared caption strings rather than the packed resources.
			return CaptionStrings.StepEdificioDidascalia;
		}
		public string GetStepName()
		{
			return stepTitle;
		}

		#endregion

		private void cbPosRDOttico_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This is the reverse of the mapping in RefreshView. The drawing is refreshed
			// afterwards because it depends on the new position.
			Impianto.ImpiantoWizard.PosizioneRicevitoreOttico = (ToggleState)cbPosRDOttico.SelectedIndex;
			VectorDrawImpostazioniAccessoUC.RefreshView();
			// This is raised only after the model and the drawing are updated, so listeners see
			// the new position.
			OnStepDataChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(52424) != 0));
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base class then
			// disposes the control itself in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.titlePanel = new TitledPanel(this.components);
            this.cbPosRDOttico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.VectorDrawImpostazioniAccessoUC = new BuildingEditor();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePanel)).BeginInit();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPosRDOttico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(52428), EmbeddedData2.ReadInt32(52432), EmbeddedData2.ReadInt32(52436));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(52440), EmbeddedData2.ReadInt32(52444), EmbeddedData2.ReadInt32(52448));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(52452) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(52456) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(52460), EmbeddedData2.ReadInt32(52464), EmbeddedData2.ReadInt32(52468));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(52472) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(52476), EmbeddedData2.ReadInt32(52480), EmbeddedData2.ReadInt32(52484));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52488) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(52492) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(52496), EmbeddedData2.ReadInt32(52500), EmbeddedData2.ReadInt32(52504));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(52508) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(52512), EmbeddedData2.ReadInt32(52516), EmbeddedData2.ReadInt32(52520));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(52524) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PageContainer.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52528) != 0;
            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(52532);
            this.PageContainer.Controls.Add(this.titlePanel);
            this.PageContainer.Controls.Add(this.gridPanel);
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(52536);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(52540), EmbeddedData2.ReadInt32(52544));
            this.PageContainer.Name = "myPanelControlDettaglioTreeListEdifici";
            this.PageContainer.Padding = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(52548));
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(52552), EmbeddedData2.ReadInt32(52556));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(52560);
            // 
            // titlePanel
            // 
            this.titlePanel.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(52564);
            this.titlePanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(52568);
            this.titlePanel.Controls.Add(this.cbPosRDOttico);
            this.titlePanel.Controls.Add(this.labelControl1);
            this.titlePanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(52572), EmbeddedData2.ReadInt32(52576));
            this.titlePanel.Name = "sfumaturaUC";
            this.titlePanel.PanelLineStyleController = null;
            this.titlePanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(52580), EmbeddedData2.ReadInt32(52584));
            this.titlePanel.TabIndex = EmbeddedData2.ReadInt32(52588);
            this.titlePanel.Title = "";
            this.titlePanel.TitleStyleController = null;
            this.titlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(52592) != 0;
            // 
            // cbPosRDOttico
            // 
            this.cbPosRDOttico.EditValue = "";
            this.cbPosRDOttico.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(52596), EmbeddedData2.ReadInt32(52600));
            this.cbPosRDOttico.Name = "cbPosRDOttico";
            this.cbPosRDOttico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(52612))});
            this.cbPosRDOttico.Properties.Items.AddRange(new object[] {
            "All\'interno dell\'edificio",
            "Cavedio/Locale tecnico"});
            this.cbPosRDOttico.Properties.MaxLength = EmbeddedData2.ReadInt32(52628);
            this.cbPosRDOttico.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(52632);
            this.cbPosRDOttico.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(52636), EmbeddedData2.ReadInt32(52640));
            this.cbPosRDOttico.StyleController = this.FieldStyleController;
            this.cbPosRDOttico.TabIndex = EmbeddedData2.ReadInt32(52644);
            this.cbPosRDOttico.ToolTip = "Indica la posizione del Ricevitore Ottico.\r\nIn caso di collocazione in cavedio, s" +
    "i attendono successivi riscontri dal campo.";
            this.cbPosRDOttico.SelectedIndexChanged += new System.EventHandler(this.cbPosRDOttico_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(52648) != 0;
            this.labelControl1.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(52652);
            this.labelControl1.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(52656);
            this.labelControl1.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(52660), EmbeddedData2.ReadInt32(52664));
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(52668), EmbeddedData2.ReadInt32(52672));
            this.labelControl1.StyleController = this.LabelStyleController2;
            this.labelControl1.TabIndex = EmbeddedData2.ReadInt32(52676);
            this.labelControl1.Text = "Posizione ricevitore ottico : ";
            // 
            // gridPanel
            // 
            this.gridPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52680) != 0;
            this.gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(52684);
            this.gridPanel.Controls.Add(this.VectorDrawImpostazioniAccessoUC);
            this.gridPanel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(52688);
            this.gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(52692), EmbeddedData2.ReadInt32(52696));
            this.gridPanel.Name = "myPanelControlTreeListEdifici";
            this.gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(52700), EmbeddedData2.ReadInt32(52704));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(52708);
            // 
            // VectorDrawImpostazioniAccessoUC
            // 
            this.VectorDrawImpostazioniAccessoUC.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(52712);
            this.VectorDrawImpostazioniAccessoUC.Appearance.BackColor = System.Drawing.Color.White;
            this.VectorDrawImpostazioniAccessoUC.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", EmbeddedData2.ReadSingle(52716));
            this.VectorDrawImpostazioniAccessoUC.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52720) != 0;
            this.VectorDrawImpostazioniAccessoUC.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52724) != 0;
            this.VectorDrawImpostazioniAccessoUC.AutoScroll = EmbeddedData2.ReadInt32(52728) != 0;
            this.VectorDrawImpostazioniAccessoUC.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(52732);
            this.VectorDrawImpostazioniAccessoUC.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(52736), EmbeddedData2.ReadInt32(52740));
            this.VectorDrawImpostazioniAccessoUC.Name = "VectorDrawImpostazioniAccessoUC";
            this.VectorDrawImpostazioniAccessoUC.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(52744), EmbeddedData2.ReadInt32(52748));
            this.VectorDrawImpostazioniAccessoUC.TabIndex = EmbeddedData2.ReadInt32(52752);
            // 
            // ReceiverPositionStep
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", EmbeddedData2.ReadSingle(52756));
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(52760) != 0;
            this.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(52764) != 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData2.ReadSingle(52768), EmbeddedData2.ReadSingle(52772));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(52776);
            this.Controls.Add(this.PageContainer);
            this.Name = "WizardFibraSATStepRicevitoreOttico";
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(52780), EmbeddedData2.ReadInt32(52784));
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(52788) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.titlePanel)).EndInit();
            this.titlePanel.ResumeLayout(EmbeddedData2.ReadInt32(52792) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.cbPosRDOttico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(52796) != 0);
            this.ResumeLayout(EmbeddedData2.ReadInt32(52800) != 0);

		}
		#endregion
	} 
}

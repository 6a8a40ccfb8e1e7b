/*
 * Edits the plant's optical receiver position, satellite signal type and LNB type on one wizard
 * page, beside a building editor, and checks outlet counts against receiver capacity. BindData
 * stores the quote document, and every later call reads the plant through it. RefreshCombos copies
 * the plant's wizard settings into the combos. The combo handlers write the user's choice back,
 * refresh the building editor and raise OnChanged. Validate sums outlets per apartment or per
 * floor, joins a message for each failed check, shows them in one error, and raises OnChanged only
 * on success.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Installation
{
	public class OpticalReceiverPage : WizardPageBase, IWizardStep
	{
		/// <summary>
		/// Stays null until BindData receives a QuoteDocument.
		/// </summary>
		private QuoteDocument currentDocument;
		private IContainer components;
		private PanelControl PageContainer;
		private PanelControl gridPanel;
		private BuildingEditor buildingEditor;
		private TitledPanel titlePanel;
		private ComboBoxEdit positionCombo;
		private LabelControl positionLabel;
		private ComboBoxEdit signalTypeCombo;
		private LabelControl signalTypeLabel;
		private ComboBoxEdit lnbTypeCombo;
		private LabelControl infoLabel;
		private System.Windows.Forms.Panel advancedPanel;
		public OpticalReceiverPage()
		{
			InitializeComponent();
			// The LNB and signal-type controls live in advancedPanel, so they are shown only when
			// IsCyvelia is set.
			advancedPanel.Visible = VersionInfo.IsCyvelia;
			// controlName is the base-class field that GetControlName returns.
			controlName = UiStrings.FibraTVSATCtrlEdificio;
		}
		/// <summary>
		/// Each access dereferences currentDocument, so BindData must have been given a
		/// QuoteDocument first or this throws NullReferenceException.
		/// </summary>
		private Plant Impianto
		{
			get
			{
				return currentDocument.Impianto;
			}
		}
		/// <summary>
		/// Any argument that is not a QuoteDocument, null included, is ignored and the previous
		/// document stays bound.
		/// </summary>
		public override void BindData(object dati)
		{
			if (dati is QuoteDocument)
			{
				currentDocument = dati as QuoteDocument;
			}
		}
		/// <summary>
		/// Each combo index is the integer value of the matching wizard enum, so the order of the
		/// combo items must follow the enum order.
		/// </summary>
		public override void RefreshCombos()
		{
			buildingEditor.SetContext(Impianto);
			positionCombo.SelectedIndex = (int)Impianto.ImpiantoWizard.PosizioneRicevitoreOttico;
			signalTypeCombo.SelectedIndex = (int)Impianto.ImpiantoWizard.TipoSegnaleSAT;
			lnbTypeCombo.SelectedIndex = (int)Impianto.ImpiantoWizard.FibraSATTVTipoLNB;
			// Runs last so the lock on the signal-type combo matches the LNB type just loaded.
			UpdateSignalTypeLock();
		}
		public override bool Validate()
		{
			// Starts from a stored flag, which is kept when the receiver is neither DCSS nor
			// legacy. In that case isPresenti stays true.
			bool valido = EmbeddedData2.ReadInt32(49900) != 0;
			bool isPresenti = true;
			if (Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
			{
				// Max throws on an empty splitter list. Example: 4 receiver outputs × largest
				// splitter of 8 outputs = 32 bands, and with MaxTvPerOutput 2 the TV limit is 8.
				// An apartment with 5 demixed and 4 SAT outlets (9 independent) then fails.
				int numeroBandeMassime = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite * Impianto.ImpiantoWizard.GetSplitterUnits().Max(c => c.NumeroUscite);
				int numeroTvMassime = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite * Impianto.ParametriImpianto.ImpiantoWizardDefaultData.MaxTvPerOutput;
				// The receiver position picks the level of the check: one branch tests each
				// apartment and the other tests each floor's totals.
				if ((int)Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == EmbeddedData2.ReadInt32(49908))
				{
					foreach (var edificio in Impianto.Edificio.Scale)
					{
						// break leaves only the innermost loop, so these isPresenti tests stop the
						// outer loops once one unit has failed.
						if (isPresenti)
						{
							foreach (var pianoTerra in edificio.Piani)
							{
								if (isPresenti)
								{
									foreach (Apartment unita in pianoTerra.UnitaImmobiliari)
									{
										int numeroPreseIndipendenti = unita.NumeroPreseDemiscelate + unita.NumeroPreseSAT;
										int numeroPreseTV = unita.NumeroPreseTV;
										if (numeroPreseIndipendenti > numeroTvMassime || numeroPreseIndipendenti + numeroPreseTV > numeroBandeMassime)
										{
											isPresenti = false;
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
					foreach (var edificio in Impianto.Edificio.Scale)
					{
						if (isPresenti)
						{
							foreach (var piano in edificio.Piani)
							{
								int numeroPreseIndipendenti = piano.NumeroPreseDemiscelate + piano.NumeroPreseSAT;
								int numeroPreseTV = piano.NumeroPreseTV;
								if (numeroPreseIndipendenti > numeroTvMassime || numeroPreseIndipendenti + numeroPreseTV > numeroBandeMassime)
								{
									isPresenti = false;
									break;
								}
							}
						}
					}
				}
				valido = isPresenti;
			}
			else if (Impianto.ImpiantoWizard.RicevitoreOttico.IsLegacy)
			{
				int numeroId = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
				int numeroBandeMassime = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite * Impianto.ImpiantoWizard.GetSplitterUnits().Max(c => c.NumeroUscite);
				// For legacy receivers the independent-outlet limit is the receiver's output count
				// alone, with no per-output multiplier.
				int numeroTvMassime = numeroId;
				if ((int)Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == EmbeddedData2.ReadInt32(49920))
				{
					foreach (var edificio in Impianto.Edificio.Scale)
					{
						if (isPresenti)
						{
							foreach (var pianoTerra in edificio.Piani)
							{
								if (isPresenti)
								{
									foreach (Apartment unita in pianoTerra.UnitaImmobiliari)
									{
										int numeroPreseIndipendenti = unita.NumeroPreseDemiscelate + unita.NumeroPreseSAT;
										int numeroPreseTV = unita.NumeroPreseTV;
										if (numeroPreseIndipendenti > numeroTvMassime || numeroPreseIndipendenti + numeroPreseTV > numeroBandeMassime)
										{
											isPresenti = false;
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
					foreach (var edificio in Impianto.Edificio.Scale)
					{
						if (isPresenti)
						{
							foreach (var piano in edificio.Piani)
							{
								int numeroPreseIndipendenti = piano.NumeroPreseDemiscelate + piano.NumeroPreseSAT;
								int numeroPreseTV = piano.NumeroPreseTV;
								if (numeroPreseIndipendenti > numeroTvMassime || numeroPreseIndipendenti + numeroPreseTV > numeroBandeMassime)
								{
									isPresenti = false;
									break;
								}
							}
						}
					}
				}
				valido = isPresenti;
			}

			// These two checks use building-wide totals, and both count demixed outlets.
			bool isPreSat = Impianto.Edificio.NumeroPreseDemiscelate + Impianto.Edificio.NumeroPreseSAT > EmbeddedData2.ReadInt32(49932);
			bool isPreTv = Impianto.Edificio.NumeroPreseTV + Impianto.Edificio.NumeroPreseDemiscelate > EmbeddedData2.ReadInt32(49936);
			int numeroPreseSegnaleMassimo = EmbeddedData2.ReadInt32(49944);
			// The signal total grows by one stored step per floor when the position is 0,
			// otherwise by a step per apartment.
			if (Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == 0)
			{
				foreach (var edificio in Impianto.Edificio.Scale)
				{
					foreach (var pianoTerra in edificio.Piani)
					{
						numeroPreseSegnaleMassimo += EmbeddedData2.ReadInt32(49948);
					}
				}
			}
			else
			{
				foreach (var edificio in Impianto.Edificio.Scale)
				{
					foreach (var pianoTerra in edificio.Piani)
					{
						foreach (var unita in pianoTerra.UnitaImmobiliari)
						{
							numeroPreseSegnaleMassimo += EmbeddedData2.ReadInt32(49952);
						}
					}
				}
			}
			// The threshold test gives 0 or 1 and passes only when that equals a stored expected
			// value. The total is later formatted into the error message.
			bool isSegnaliValidi = (numeroPreseSegnaleMassimo > EmbeddedData2.ReadInt32(49956) ? 1 : 0) == EmbeddedData2.ReadInt32(49960);

			valido &= isPreSat;
			valido &= isSegnaliValidi;
			// The TV outlet check counts only for TV plants.
			if (Impianto.IsTV)
			{
				valido &= isPreTv;
			}
			if (!valido)
			{
				// The separator is empty until the first message is added, so messages are joined
				// by newlines with none at the start.
				string messageError = string.Empty;
				string separator = string.Empty;
				if (!isPresenti)
				{
					messageError += separator + ResourceDataReader.ReadPackedString(53506);
					separator = Environment.NewLine;
				}
				if (!isPreSat)
				{
					messageError += separator + ResourceDataReader.ReadPackedString(46810);
					separator = Environment.NewLine;
				}
				if (Impianto.IsTV && !isPreTv)
				{
					messageError += separator + ResourceDataReader.ReadPackedString(46885);
					separator = Environment.NewLine;
				}
				if (!isSegnaliValidi)
				{
					messageError += separator + string.Format(ResourceDataReader.ReadPackedString(53728), numeroPreseSegnaleMassimo);
					separator = Environment.NewLine;
				}
				Notifier.ShowError(messageError);
			}
			else
			{
				// Observers are notified only when every check passed.
				OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(49964) != 0));
			}
			return valido;
		}
		public string GetStepName()
		{
			return ResourceDataReader.ReadPackedString(6426);
		}
		public string GetStepDescription()
		{
			return CaptionStrings.StepEdificioDidascalia;
		}
		public string GetControlName()
		{
			return controlName;
		}
		private void OnPositionChanged(object sender, EventArgs e)
		{
			// The cast relies on the combo items following the ToggleState order.
			Impianto.ImpiantoWizard.PosizioneRicevitoreOttico = (ToggleState)positionCombo.SelectedIndex;
			buildingEditor.RefreshView();
			OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(49968) != 0));
		}
		private void OnSignalTypeChanged(object sender, EventArgs e)
		{
			Impianto.ImpiantoWizard.TipoSegnaleSAT = (ArchiveEnums.SatSignalMode)signalTypeCombo.SelectedIndex;
			buildingEditor.RefreshView();
			OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(49972) != 0));
		}
		private void OnLnbTypeChanged(object sender, EventArgs e)
		{
			Impianto.ImpiantoWizard.FibraSATTVTipoLNB = (EnableState)lnbTypeCombo.SelectedIndex;
			// An LNB value of 0 selects one stored distribution type, and any other value selects
			// the other.
			if ((int)Impianto.ImpiantoWizard.FibraSATTVTipoLNB == 0)
			{
				currentDocument.Impianto.TipoDistribuzione = (Plant.DistributionType)EmbeddedData2.ReadInt32(49976);
			}
			else
			{
				currentDocument.Impianto.TipoDistribuzione = (Plant.DistributionType)EmbeddedData2.ReadInt32(49980);
			}
			buildingEditor.RefreshView();
			UpdateSignalTypeLock();
			OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(49984) != 0));
		}
		/// <summary>
		/// When the LNB type equals a stored value, the signal type is forced to a stored mode and
		/// its combo becomes read-only. Any other LNB type makes the combo editable again.
		/// </summary>
		private void UpdateSignalTypeLock()
		{
			if ((int)Impianto.ImpiantoWizard.FibraSATTVTipoLNB == EmbeddedData2.ReadInt32(49988))
			{
				// Unhooks the handler so setting SelectedIndex below cannot run
				// OnSignalTypeChanged, which would refresh the editor and raise OnChanged again.
				// The handler is hooked back afterwards.
				signalTypeCombo.SelectedIndexChanged -= OnSignalTypeChanged;
				Impianto.ImpiantoWizard.TipoSegnaleSAT = (ArchiveEnums.SatSignalMode)EmbeddedData2.ReadInt32(49992);
				signalTypeCombo.SelectedIndex = (int)Impianto.ImpiantoWizard.TipoSegnaleSAT;
				signalTypeCombo.Properties.ReadOnly = true;
				signalTypeCombo.SelectedIndexChanged += OnSignalTypeChanged;
			}
			else
			{
				signalTypeCombo.Properties.ReadOnly = false;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Each BeginInit or SuspendLayout at the start is paired with an EndInit or ResumeLayout
		/// at the end, so control properties are applied together.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			PageContainer = new PanelControl();
			titlePanel = new TitledPanel(components);
			lnbTypeCombo = new ComboBoxEdit();
			infoLabel = new LabelControl();
			signalTypeCombo = new ComboBoxEdit();
			signalTypeLabel = new LabelControl();
			positionCombo = new ComboBoxEdit();
			positionLabel = new LabelControl();
			gridPanel = new PanelControl();
			buildingEditor = new BuildingEditor();
			advancedPanel = new System.Windows.Forms.Panel();
			((ISupportInitialize)FieldStyleController).BeginInit();
			((ISupportInitialize)FontStyleController).BeginInit();
			((ISupportInitialize)ItemStyleController).BeginInit();
			((ISupportInitialize)LabelStyleController2).BeginInit();
			((ISupportInitialize)PageContainer).BeginInit();
			PageContainer.SuspendLayout();
			((ISupportInitialize)titlePanel).BeginInit();
			titlePanel.SuspendLayout();
			((ISupportInitialize)lnbTypeCombo.Properties).BeginInit();
			((ISupportInitialize)signalTypeCombo.Properties).BeginInit();
			((ISupportInitialize)positionCombo.Properties).BeginInit();
			((ISupportInitialize)gridPanel).BeginInit();
			gridPanel.SuspendLayout();
			advancedPanel.SuspendLayout();
			SuspendLayout();

			FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(50004), EmbeddedData2.ReadInt32(50008), EmbeddedData2.ReadInt32(50012));
			FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(50016), EmbeddedData2.ReadInt32(50020), EmbeddedData2.ReadInt32(50024));
			FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
			FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
			FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(50036), EmbeddedData2.ReadInt32(50040), EmbeddedData2.ReadInt32(50044));
			FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;

			FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(50052), EmbeddedData2.ReadInt32(50056), EmbeddedData2.ReadInt32(50060));
			FontStyleController.Appearance.Options.UseFont = true;
			FontStyleController.Appearance.Options.UseForeColor = true;

			ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(50072), EmbeddedData2.ReadInt32(50076), EmbeddedData2.ReadInt32(50080));
			ItemStyleController.Appearance.Options.UseForeColor = true;

			LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(50088), EmbeddedData2.ReadInt32(50092), EmbeddedData2.ReadInt32(50096));
			LabelStyleController2.Appearance.Options.UseForeColor = true;

			PageContainer.Appearance.BackColor = Color.Transparent;
			PageContainer.Appearance.Options.UseBackColor = true;
			PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(50108);
			PageContainer.Controls.Add(titlePanel);
			PageContainer.Controls.Add(gridPanel);
			PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(50112);
			PageContainer.Location = new Point(EmbeddedData2.ReadInt32(50116), EmbeddedData2.ReadInt32(50120));
			PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
			PageContainer.Padding = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(50124));
			PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50128), EmbeddedData2.ReadInt32(50132));
			PageContainer.TabIndex = EmbeddedData2.ReadInt32(50136);

			titlePanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(50140);
			titlePanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(50144);
			titlePanel.Controls.Add(advancedPanel);
			titlePanel.Controls.Add(positionCombo);
			titlePanel.Controls.Add(positionLabel);
			titlePanel.Location = new Point(EmbeddedData2.ReadInt32(50148), EmbeddedData2.ReadInt32(50152));
			titlePanel.Name = ResourceDataReader.ReadPackedString(43201);
			titlePanel.PanelLineStyleController = null;
			titlePanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50156), EmbeddedData2.ReadInt32(50160));
			titlePanel.TabIndex = EmbeddedData2.ReadInt32(50164);
			titlePanel.Title = ResourceDataReader.ReadPackedString(24693);
			titlePanel.TitleStyleController = null;
			titlePanel.UseDefaultStyle = EmbeddedData2.ReadInt32(50168) != 0;

			lnbTypeCombo.EditValue = ResourceDataReader.ReadPackedString(53912);
			lnbTypeCombo.Location = new Point(EmbeddedData2.ReadInt32(50172), EmbeddedData2.ReadInt32(50176));
			lnbTypeCombo.Name = ResourceDataReader.ReadPackedString(53969);
			lnbTypeCombo.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(50188))});
			lnbTypeCombo.Properties.DropDownRows = EmbeddedData2.ReadInt32(50192);
			lnbTypeCombo.Properties.Items.AddRange(new object[] {
				ResourceDataReader.ReadPackedString(54010),
				ResourceDataReader.ReadPackedString(53912)});
			lnbTypeCombo.Properties.MaxLength = EmbeddedData2.ReadInt32(50208);
			lnbTypeCombo.Properties.TextEditStyle = (TextEditStyles)EmbeddedData2.ReadInt32(50212);
			lnbTypeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50216), EmbeddedData2.ReadInt32(50220));
			lnbTypeCombo.StyleController = FieldStyleController;
			lnbTypeCombo.TabIndex = EmbeddedData2.ReadInt32(50224);
			lnbTypeCombo.ToolTip = ResourceDataReader.ReadPackedString(54029);
			lnbTypeCombo.SelectedIndexChanged += OnLnbTypeChanged;

			infoLabel.Appearance.Options.UseTextOptions = true;
			infoLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(50232);
			infoLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(50236);
			infoLabel.Location = new Point(EmbeddedData2.ReadInt32(50240), EmbeddedData2.ReadInt32(50244));
			infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
			infoLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50248), EmbeddedData2.ReadInt32(50252));
			infoLabel.StyleController = LabelStyleController2;
			infoLabel.TabIndex = EmbeddedData2.ReadInt32(50256);
			infoLabel.Text = ResourceDataReader.ReadPackedString(54029);

			signalTypeCombo.EditValue = ResourceDataReader.ReadPackedString(50170);
			signalTypeCombo.Location = new Point(EmbeddedData2.ReadInt32(50260), EmbeddedData2.ReadInt32(50264));
			signalTypeCombo.Name = ResourceDataReader.ReadPackedString(54046);
			signalTypeCombo.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(50276))});
			signalTypeCombo.Properties.DropDownRows = EmbeddedData2.ReadInt32(50280);
			signalTypeCombo.Properties.Items.AddRange(new object[] {
				ResourceDataReader.ReadPackedString(54083),
				ResourceDataReader.ReadPackedString(50170)});
			signalTypeCombo.Properties.MaxLength = EmbeddedData2.ReadInt32(50296);
			signalTypeCombo.Properties.TextEditStyle = (TextEditStyles)EmbeddedData2.ReadInt32(50300);
			signalTypeCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50304), EmbeddedData2.ReadInt32(50308));
			signalTypeCombo.StyleController = FieldStyleController;
			signalTypeCombo.TabIndex = EmbeddedData2.ReadInt32(50312);
			signalTypeCombo.ToolTip = ResourceDataReader.ReadPackedString(54090);
			signalTypeCombo.SelectedIndexChanged += OnSignalTypeChanged;

			signalTypeLabel.Appearance.Options.UseTextOptions = true;
			signalTypeLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(50320);
			signalTypeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(50324);
			signalTypeLabel.Location = new Point(EmbeddedData2.ReadInt32(50328), EmbeddedData2.ReadInt32(50332));
			signalTypeLabel.Name = ResourceDataReader.ReadPackedString(12153);
			signalTypeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50336), EmbeddedData2.ReadInt32(50340));
			signalTypeLabel.StyleController = LabelStyleController2;
			signalTypeLabel.TabIndex = EmbeddedData2.ReadInt32(50344);
			signalTypeLabel.Text = ResourceDataReader.ReadPackedString(54145);

			positionCombo.EditValue = ResourceDataReader.ReadPackedString(52636);
			positionCombo.Location = new Point(EmbeddedData2.ReadInt32(50348), EmbeddedData2.ReadInt32(50352));
			positionCombo.Name = ResourceDataReader.ReadPackedString(52574);
			positionCombo.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(50364))});
			positionCombo.Properties.Items.AddRange(new object[] {
				ResourceDataReader.ReadPackedString(52619),
				ResourceDataReader.ReadPackedString(52636)});
			positionCombo.Properties.MaxLength = EmbeddedData2.ReadInt32(50380);
			positionCombo.Properties.TextEditStyle = (TextEditStyles)EmbeddedData2.ReadInt32(50384);
			positionCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50388), EmbeddedData2.ReadInt32(50392));
			positionCombo.StyleController = FieldStyleController;
			positionCombo.TabIndex = EmbeddedData2.ReadInt32(50396);
			positionCombo.ToolTip = ResourceDataReader.ReadPackedString(52667);
			positionCombo.SelectedIndexChanged += OnPositionChanged;

			positionLabel.Appearance.Options.UseTextOptions = true;
			positionLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(50404);
			positionLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(50408);
			positionLabel.Location = new Point(EmbeddedData2.ReadInt32(50412), EmbeddedData2.ReadInt32(50416));
			positionLabel.Name = ResourceDataReader.ReadPackedString(52708);
			positionLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50420), EmbeddedData2.ReadInt32(50424));
			positionLabel.StyleController = LabelStyleController2;
			positionLabel.TabIndex = EmbeddedData2.ReadInt32(50428);
			positionLabel.Text = ResourceDataReader.ReadPackedString(51292);

			gridPanel.Appearance.BackColor = Color.Transparent;
			gridPanel.Appearance.Options.UseBackColor = true;
			gridPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(50436);
			gridPanel.Controls.Add(buildingEditor);
			gridPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(50440);
			gridPanel.Location = new Point(EmbeddedData2.ReadInt32(50444), EmbeddedData2.ReadInt32(50448));
			gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
			gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50452), EmbeddedData2.ReadInt32(50456));
			gridPanel.TabIndex = EmbeddedData2.ReadInt32(50460);

			buildingEditor.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(50464);
			buildingEditor.Appearance.BackColor = Color.White;
			buildingEditor.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(50468));
			buildingEditor.Appearance.Options.UseBackColor = true;
			buildingEditor.Appearance.Options.UseFont = true;
			buildingEditor.AutoScroll = true;
			buildingEditor.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(50484);
			buildingEditor.Location = new Point(EmbeddedData2.ReadInt32(50488), EmbeddedData2.ReadInt32(50492));
			buildingEditor.Name = ResourceDataReader.ReadPackedString(44450);
			buildingEditor.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50496), EmbeddedData2.ReadInt32(50500));
			buildingEditor.TabIndex = EmbeddedData2.ReadInt32(50504);

			advancedPanel.Controls.Add(lnbTypeCombo);
			advancedPanel.Controls.Add(infoLabel);
			advancedPanel.Controls.Add(signalTypeCombo);
			advancedPanel.Controls.Add(signalTypeLabel);
			advancedPanel.Location = new Point(EmbeddedData2.ReadInt32(50508), EmbeddedData2.ReadInt32(50512));
			advancedPanel.Name = ResourceDataReader.ReadPackedString(54190);
			advancedPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50516), EmbeddedData2.ReadInt32(50520));
			advancedPanel.TabIndex = EmbeddedData2.ReadInt32(50524);

			Appearance.BackColor = Color.White;
			Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(50528));
			Appearance.Options.UseBackColor = true;
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(EmbeddedData2.ReadSingle(50540), EmbeddedData2.ReadSingle(50544));
			AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(50548);
			Controls.Add(PageContainer);
			Name = ResourceDataReader.ReadPackedString(52753);
			Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(50552), EmbeddedData2.ReadInt32(50556));
			((ISupportInitialize)FieldStyleController).EndInit();
			((ISupportInitialize)FontStyleController).EndInit();
			((ISupportInitialize)ItemStyleController).EndInit();
			((ISupportInitialize)LabelStyleController2).EndInit();
			((ISupportInitialize)PageContainer).EndInit();
			PageContainer.ResumeLayout(false);
			((ISupportInitialize)titlePanel).EndInit();
			titlePanel.ResumeLayout(false);
			((ISupportInitialize)lnbTypeCombo.Properties).EndInit();
			((ISupportInitialize)signalTypeCombo.Properties).EndInit();
			((ISupportInitialize)positionCombo.Properties).EndInit();
			((ISupportInitialize)gridPanel).EndInit();
			gridPanel.ResumeLayout(false);
			advancedPanel.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}

/*
 * Binds a building object to the spin editors of a wizard page, so the user can set stairwells,
 * floors, units, risers and outlets per unit. SetData first receives the plant and then the
 * building. Once it has the building, it relabels the page, applies hotel limits and copies the
 * building's counts into the editors. Each editor's change handler writes its value straight back
 * into the building. ValidateData checks the hotel rules, and Commit builds and renames the
 * building using the plant.
 */
using System;
using D = DevExpress.XtraEditors;
using P = Applicazione.Properties;
using R = Applicazione.Resources.HelpFiles;
using C = Applicazione.Language.ResCtrlEdificioAutomaticoWizard;

namespace Applicazione.UserControls.Wizard
{
    using A = Applicazione;
	/// <summary>
	/// Summary description for ctrlEdificioAutomaticoWizard.
	/// </summary>
	public partial class CtrlEdificioAutomaticoWizard : CtrlBase
	{
		/// <summary>
		/// Building being edited; every change handler writes into it, so it must be set before any
		/// editor value changes.
		/// </summary>
		private A.Common.Structural.Edificio edificio = null;
        /// <summary>
        /// Plant passed in an earlier SetData call; SetLimitValues, ValidateData and Commit all
        /// dereference it.
        /// </summary>
        private A.Common.Impianto impianto = null;
        /// <summary>
        /// Container created at the start of InitializeComponent and handed to both titled panels;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the stairwell, floor, unit and riser editors; the outlet editors live in
        /// pnlPresePerUI.
        /// </summary>
        private App.Styles.TitledPanel pnlEdifico;
        private DevExpress.XtraEditors.LabelControl lblSAT;
        private DevExpress.XtraEditors.SpinEdit seNumeroPreseSATPerUI;
        private DevExpress.XtraEditors.LabelControl lblMiste;
        private DevExpress.XtraEditors.SpinEdit seNumeroPreseMistePerUI;
        private DevExpress.XtraEditors.LabelControl lblNumeroScale;
        private DevExpress.XtraEditors.LabelControl lblNumeroUnitaImmobiliari;
        private DevExpress.XtraEditors.LabelControl lblNumeroPiani;
        private DevExpress.XtraEditors.SpinEdit seNumeroScale;
        private DevExpress.XtraEditors.SpinEdit seNumeroPiani;
        private DevExpress.XtraEditors.SpinEdit seNumeroUnitaImmobiliari;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.LabelControl lblTV;
        private DevExpress.XtraEditors.SpinEdit seNumeroPreseTVPerUI;
        /// <summary>
        /// Its Title is rewritten by InitializeLabel, so the designer text only shows until a
        /// building arrives.
        /// </summary>
        private App.Styles.TitledPanel pnlPresePerUI;
        private DevExpress.XtraEditors.LabelControl lblMontanti;
        private DevExpress.XtraEditors.SpinEdit seMontanti;

		/// <summary>
		/// The designer wires every change handler inside InitializeComponent, so the editors are
		/// live before any building is set.
		/// </summary>
		public CtrlEdificioAutomaticoWizard()
		{
			InitializeComponent();

            // Set after InitializeComponent so the help page is in place once the control is
            // built.
            HelpFile = R.CtrlEdificioAutomaticoWizard;
		}

        /// <summary>
        /// For hotels the same editors are reused with shifted meanings: seNumeroScale becomes
        /// floors, seNumeroPiani becomes room groups, and the unit editor becomes rooms per group.
        /// </summary>
        private void InitializeLabel()
        {
            // For a hotel the first label reuses C.NumeroPiani, the same text the second label
            // shows for ordinary buildings.
            lblNumeroScale.Text = (edificio.IsHotel) ? C.NumeroPiani: C.NumeroScale;
            lblMontanti.Text = (edificio.IsHotel) ? C.NumMontantiPiano : C.NumMontantiScala;
            lblNumeroPiani.Text = (edificio.IsHotel) ? C.NumGruppiStanze : C.NumeroPiani;
            lblNumeroUnitaImmobiliari.Text = (edificio.IsHotel) ? C.NumStanzePerGruppo : C.NumUIPerPiano;
            pnlPresePerUI.Title = (edificio.IsHotel) ? C.PreseStanza : C.PreseUI;
        }

        /// <summary>
        /// Only hotels change anything here; other buildings keep the designer limits (stairwells
        /// up to 12, floors up to 9, units up to 99, each outlet type up to 9).
        /// </summary>
        private void SetLimitValues()
        {
            // A non-hotel building is left untouched, including whatever TV outlet count it
            // already holds.
            if (edificio.IsHotel)
            {
                // A hotel room gets at most one outlet of each type; ValidateData then limits
                // their sum to one.
                seNumeroPreseTVPerUI.Properties.MaxValue = 1;
                seNumeroPreseSATPerUI.Properties.MaxValue = 1;
                seNumeroPreseMistePerUI.Properties.MaxValue = 1;

                // Raises the designer limits of 99 units and 12 stairwells; the unit editor's
                // MaxLength of 3 already allows three digits.
                seNumeroUnitaImmobiliari.Properties.MaxValue = 999;
                seNumeroScale.Properties.MaxValue = 99;

                // Sets the TV outlet count on the building, not on the editor, so it shows up only
                // when LoadData copies it afterwards.
                if(impianto.IsSoloTV || (impianto.IsTV && impianto.IsSAT && impianto.Edificio.IsHotel))
                    edificio.NumeroPreseTVPerUI = 1;
                else
                    edificio.NumeroPreseTVPerUI = 0;
            }
        }

        /// <summary>
        /// Called once per object; the plant must arrive before the building, because
        /// SetLimitValues reads impianto for hotel buildings.
        /// </summary>
        public override void SetData(object obj)
        {
            // The base call runs for every object passed in, whether plant, building or anything
            // else.
            base.SetData(obj);

            // An object of another type only reaches the base call; neither field changes.
            if (obj is A.Common.Impianto)
                impianto = obj as A.Common.Impianto;

            if (obj is A.Common.Structural.Edificio)
            {
                // Replaces any building set earlier, and everything below is redone for the new
                // one.
                edificio = obj as A.Common.Structural.Edificio;

                // Labels and limits come before LoadData, so the editors are filled after the
                // hotel settings and the TV count from SetLimitValues are already in place.
                InitializeLabel();
                SetLimitValues();
                // LoadData also calls SetVisibility, which reads impianto, so the plant must
                // already be set even for non-hotel buildings.
                LoadData();
            }
        }

        public override void LoadData()
        {
            // Detaches the change handlers so the EditValue assignments below don't write back
            // into edificio; the designer subscription is the one removed on the first call.
            SetEvent(false);
            // Runs while the handlers are detached, so nothing the base class does to the editors
            // reaches edificio.
            base.LoadData();
            
            // Each count is copied as it stands; the handlers cast the editors' decimal Value back
            // to int when the user edits.
            seNumeroScale.EditValue = edificio.NumeroScale;
            seNumeroPiani.EditValue = edificio.NumeroPiani;
            seNumeroUnitaImmobiliari.EditValue = edificio.NumeroUnitaImmobiliari;
            seNumeroPreseMistePerUI.EditValue = edificio.NumeroPreseMistePerUI;
            seNumeroPreseSATPerUI.EditValue = edificio.NumeroPreseSATPerUI;
            seNumeroPreseTVPerUI.EditValue = edificio.NumeroPreseTVPerUI;
            // For hotels this editor's label reads as risers per floor, but it still fills the
            // per-stairwell property.
            seMontanti.EditValue = edificio.NumeroMontantiPerScala;

            // Run before the handlers come back, so showing or hiding editors cannot write into
            // edificio.
            SetVisibility();

            // Reattaches exactly one handler per editor, so user edits reach edificio again.
            SetEvent(true);
        }

        /// <summary>
        /// Both checks run even if the first fails, so the user may see two warnings; any failure
        /// returns false.
        /// </summary>
        public override bool ValidateData()
        {
            // Starts true; only the hotel branch can clear it, so every other building passes.
            bool ok = true;

            // The checks run only when the plant's TipoImpianto is 0; other plant types skip them
            // even for hotels.
            if (edificio.IsHotel && impianto.TipoImpianto == 0)
            {
                // Example: 1 TV + 1 SAT + 0 mixed = 2 outlets per room, which exceeds 1 and
                // triggers the warning.
                if ((edificio.NumeroPreseTVPerUI + edificio.NumeroPreseSATPerUI + edificio.NumeroPreseMistePerUI) > 1)
                {
                    ok = false;
                    // The warning is shown straight away, before the second check runs.
                    MessageManager.ShowWarning(C.PreseMassimeStanza);
                }
                // For hotels NumeroScale holds floors and NumeroPiani holds room groups; for
                // example, 12 × 9 = 108 exceeds 99 and the product is shown in the warning.
                if (edificio.NumeroScale * edificio.NumeroPiani > 99)
                {
                    ok = false;
                    // The product is computed again here only to fill the message placeholder.
                    MessageManager.ShowWarning(String.Format(C.PreseMassimePiano, (edificio.NumeroScale * edificio.NumeroPiani)));
                }
            }

            // Callers see only the flag; which rule failed is shown solely through the warnings.
            return ok;
        }

        /// <summary>
        /// Builds the structure from the wizard counts first, then renames it; renaming depends on
        /// the structure that was just built.
        /// </summary>
        public override void Commit()
        {
            // Commit runs no checks of its own; it uses whatever counts the handlers last wrote
            // into edificio.
            edificio.CostruisciEdificioDaDatiWizard(impianto);
            edificio.RinominaEdificio(impianto);
        }

        /// <summary>
        /// Shows only the outlet editors of the plant's services: TV, SAT, and mixed when both.
        /// </summary>
        private void SetVisibility()
        {
            // A hidden editor keeps its value, and the building keeps the count it holds for that
            // outlet type.
            lblTV.Visible = seNumeroPreseTVPerUI.Visible = impianto.IsTV;
            lblSAT.Visible = seNumeroPreseSATPerUI.Visible = impianto.IsSAT;
            // IsMisto is read from the plant as it stands; this code does not combine IsTV and
            // IsSAT itself.
            lblMiste.Visible = seNumeroPreseMistePerUI.Visible = impianto.IsMisto;
        }

        /// <summary>
        /// The add and remove lists must name the same editor/handler pairs, or a handler would be
        /// doubled or left attached.
        /// </summary>
        private void SetEvent(bool enabled)
        {
            // LoadData always passes false before true, so repeated loads leave one handler per
            // editor rather than piling them up.
            if (enabled)
            {
                seNumeroScale.EditValueChanged += new System.EventHandler(seNumeroScale_EditValueChanged);
                seNumeroPiani.EditValueChanged += new System.EventHandler(seNumeroPiani_EditValueChanged);
                seNumeroUnitaImmobiliari.EditValueChanged += new System.EventHandler(seNumeroUnitaImmobiliari_EditValueChanged);
                seNumeroPreseMistePerUI.EditValueChanged += new System.EventHandler(seNumeroSCRPerUI_EditValueChanged);
                seNumeroPreseSATPerUI.EditValueChanged += new System.EventHandler(seNumeroPreseStandardPerUI_EditValueChanged);
                seNumeroPreseTVPerUI.EditValueChanged += new System.EventHandler(seNumeroPreseTVPerUI_EditValueChanged);
                seMontanti.EditValueChanged += new System.EventHandler(seMontanti_EditValueChanged);
            }
            else
            {
                // Removing a freshly created delegate works because delegates compare equal when
                // target and method match, so this removes the one added earlier.
                seNumeroScale.EditValueChanged -= new System.EventHandler(seNumeroScale_EditValueChanged);
                seNumeroPiani.EditValueChanged -= new System.EventHandler(seNumeroPiani_EditValueChanged);
                seNumeroUnitaImmobiliari.EditValueChanged -= new System.EventHandler(seNumeroUnitaImmobiliari_EditValueChanged);
                seNumeroPreseMistePerUI.EditValueChanged -= new System.EventHandler(seNumeroSCRPerUI_EditValueChanged);
                seNumeroPreseSATPerUI.EditValueChanged -= new System.EventHandler(seNumeroPreseStandardPerUI_EditValueChanged);
                seNumeroPreseTVPerUI.EditValueChanged -= new System.EventHandler(seNumeroPreseTVPerUI_EditValueChanged);
                seMontanti.EditValueChanged -= new System.EventHandler(seMontanti_EditValueChanged);
            }
        }

        /// <summary>
        /// Each of these handlers fires on every EditValueChanged and copies one editor into one
        /// building property, with no validation.
        /// </summary>
        private void seNumeroScale_EditValueChanged(object sender, System.EventArgs e)
        {
            // The cast to int truncates any fraction; the spin limits keep the value between 1 and
            // 12, or up to 99 for hotels.
            edificio.NumeroScale = (int) seNumeroScale.Value;
        }

        private void seNumeroPiani_EditValueChanged(object sender, System.EventArgs e)
        {
            // For hotels this stores the number of room groups, which ValidateData multiplies by
            // NumeroScale.
            edificio.NumeroPiani = (int) seNumeroPiani.Value;
        }

        private void seNumeroUnitaImmobiliari_EditValueChanged(object sender, System.EventArgs e)
        {
            // For hotels the value is rooms per group, up to 999 after SetLimitValues.
            edificio.NumeroUnitaImmobiliari = (int) seNumeroUnitaImmobiliari.Value;
        }

        /// <summary>
        /// Mixed outlets editor; the handler name differs from the field it serves.
        /// </summary>
        private void seNumeroSCRPerUI_EditValueChanged(object sender, System.EventArgs e)
        {
            edificio.NumeroPreseMistePerUI = (int) seNumeroPreseMistePerUI.Value;
        }

        /// <summary>
        /// Handles the SAT outlet editor despite its name.
        /// </summary>
        private void seNumeroPreseStandardPerUI_EditValueChanged(object sender, System.EventArgs e)
        {
            edificio.NumeroPreseSATPerUI = (int) seNumeroPreseSATPerUI.Value;
        }

        private void seNumeroPreseTVPerUI_EditValueChanged(object sender, System.EventArgs e)
        {
            // SetLimitValues writes this property directly, and LoadData then copies it into the
            // editor with the handler detached.
            edificio.NumeroPreseTVPerUI = (int)seNumeroPreseTVPerUI.Value;
        }

        /// <summary>
        /// The cast truncates the decimal Value; the numeric mask keeps the editor to whole numbers
        /// in practice.
        /// </summary>
        private void seMontanti_EditValueChanged(object sender, EventArgs e) 
        {
            edificio.NumeroMontantiPerScala = (int)seMontanti.Value;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The components container owns the two titled panels created with it in
			// InitializeComponent, so disposing it disposes them too.
			if( disposing )
			{
                // components stays null only if InitializeComponent never ran, so the check avoids
                // a null dereference in that case.
                if (components != null)
                    components.Dispose();
            }

            // The base class is disposed last, after this control's own components, whatever
            // disposing is.
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		/// <summary>
		/// Field initializers run before the constructor body, so these style controllers exist
		/// when InitializeComponent calls BeginInit on them and assigns them to controls.
		/// </summary>
		private DevExpress.XtraEditors.StyleController scEdit = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController scEditBold = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController scLabel = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController scTitle = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
        {
            components = new System.ComponentModel.Container();
            pnlEdifico = new App.Styles.TitledPanel(components);
            lblMontanti = new DevExpress.XtraEditors.LabelControl();
            seMontanti = new DevExpress.XtraEditors.SpinEdit();
            lblNumeroScale = new DevExpress.XtraEditors.LabelControl();
            lblNumeroUnitaImmobiliari = new DevExpress.XtraEditors.LabelControl();
            lblNumeroPiani = new DevExpress.XtraEditors.LabelControl();
            seNumeroScale = new DevExpress.XtraEditors.SpinEdit();
            seNumeroPiani = new DevExpress.XtraEditors.SpinEdit();
            seNumeroUnitaImmobiliari = new DevExpress.XtraEditors.SpinEdit();
            lblTV = new DevExpress.XtraEditors.LabelControl();
            seNumeroPreseTVPerUI = new DevExpress.XtraEditors.SpinEdit();
            lblSAT = new DevExpress.XtraEditors.LabelControl();
            seNumeroPreseSATPerUI = new DevExpress.XtraEditors.SpinEdit();
            lblMiste = new DevExpress.XtraEditors.LabelControl();
            seNumeroPreseMistePerUI = new DevExpress.XtraEditors.SpinEdit();
            pnlMain = new D.PanelControl();
            pnlPresePerUI = new App.Styles.TitledPanel(components);
            ((System.ComponentModel.ISupportInitialize)(this.scEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdifico)).BeginInit();
            this.pnlEdifico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seMontanti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPiani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUnitaImmobiliari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseTVPerUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseSATPerUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseMistePerUI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPresePerUI)).BeginInit();
            this.pnlPresePerUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // scEdit
            // 
            this.scEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.scEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.scEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.scEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.scEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.scEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // scLabel
            // 
            this.scLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(76)))), ((int)(((byte)(0)))));
            this.scLabel.Appearance.Options.UseForeColor = true;
            // 
            // scEditBold
            // 
            this.scEditBold.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scEditBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(105)))));
            this.scEditBold.Appearance.Options.UseFont = true;
            this.scEditBold.Appearance.Options.UseForeColor = true;
            this.scEditBold.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scEditBold.AppearanceDisabled.Options.UseFont = true;
            this.scEditBold.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scEditBold.AppearanceDropDown.Options.UseFont = true;
            this.scEditBold.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.scEditBold.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scEditBold.AppearanceFocused.Options.UseFont = true;
            this.scEditBold.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scTitle
            // 
            this.scTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(105)))));
            this.scTitle.Appearance.Options.UseForeColor = true;
            // 
            // pnlEdifico
            // 
            this.pnlEdifico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlEdifico.Controls.Add(this.lblMontanti);
            this.pnlEdifico.Controls.Add(this.seMontanti);
            this.pnlEdifico.Controls.Add(this.lblNumeroScale);
            this.pnlEdifico.Controls.Add(this.lblNumeroUnitaImmobiliari);
            this.pnlEdifico.Controls.Add(this.lblNumeroPiani);
            this.pnlEdifico.Controls.Add(this.seNumeroScale);
            this.pnlEdifico.Controls.Add(this.seNumeroPiani);
            this.pnlEdifico.Controls.Add(this.seNumeroUnitaImmobiliari);
            this.pnlEdifico.Location = new System.Drawing.Point(16, 16);
            this.pnlEdifico.Name = "pnlEdifico";
            this.pnlEdifico.PanelLineStyleController = null;
            this.pnlEdifico.Size = new System.Drawing.Size(220, 112);
            this.pnlEdifico.TabIndex = 0;
            this.pnlEdifico.Title = "Edificio";
            this.pnlEdifico.TitleStyleController = null;
            this.pnlEdifico.UseDefaultStyle = false;
            // 
            // lblMontanti
            // 
            this.lblMontanti.Appearance.Options.UseTextOptions = true;
            this.lblMontanti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.lblMontanti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMontanti.Location = new System.Drawing.Point(16, 80);
            this.lblMontanti.Name = "lblMontanti";
            this.lblMontanti.Size = new System.Drawing.Size(104, 21);
            this.lblMontanti.StyleController = this.scLabel;
            this.lblMontanti.TabIndex = 18;
            this.lblMontanti.Text = "lblMontanti";
            // 
            // seMontanti
            // 
            this.seMontanti.EditValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seMontanti.Location = new System.Drawing.Point(120, 80);
            this.seMontanti.Name = "seMontanti";
            this.seMontanti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMontanti.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seMontanti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seMontanti.Properties.MaxLength = 2;
            this.seMontanti.Properties.MaxValue = new decimal(new int[] {
                                                                            32,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seMontanti.Properties.MinValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seMontanti.Size = new System.Drawing.Size(88, 20);
            this.seMontanti.StyleController = this.scEdit;
            this.seMontanti.TabIndex = 17;
            this.seMontanti.ToolTip = "lblMontanti";
            this.seMontanti.EditValueChanged += new System.EventHandler(this.seMontanti_EditValueChanged);
            // 
            // lblNumeroScale
            // 
            this.lblNumeroScale.Appearance.Options.UseTextOptions = true;
            this.lblNumeroScale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.lblNumeroScale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroScale.Location = new System.Drawing.Point(16, 24);
            this.lblNumeroScale.Name = "lblNumeroScale";
            this.lblNumeroScale.Size = new System.Drawing.Size(104, 21);
            this.lblNumeroScale.StyleController = this.scLabel;
            this.lblNumeroScale.TabIndex = 12;
            this.lblNumeroScale.Text = "NumeroScale";
            // 
            // lblNumeroUnitaImmobiliari
            // 
            this.lblNumeroUnitaImmobiliari.Appearance.Options.UseTextOptions = true;
            this.lblNumeroUnitaImmobiliari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.lblNumeroUnitaImmobiliari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroUnitaImmobiliari.Location = new System.Drawing.Point(16, 56);
            this.lblNumeroUnitaImmobiliari.Name = "lblNumeroUnitaImmobiliari";
            this.lblNumeroUnitaImmobiliari.Size = new System.Drawing.Size(104, 21);
            this.lblNumeroUnitaImmobiliari.StyleController = this.scLabel;
            this.lblNumeroUnitaImmobiliari.TabIndex = 14;
            this.lblNumeroUnitaImmobiliari.Text = "NumeroUnitaImm";
            // 
            // lblNumeroPiani
            // 
            this.lblNumeroPiani.Appearance.Options.UseTextOptions = true;
            this.lblNumeroPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.lblNumeroPiani.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroPiani.Location = new System.Drawing.Point(16, 40);
            this.lblNumeroPiani.Name = "lblNumeroPiani";
            this.lblNumeroPiani.Size = new System.Drawing.Size(104, 21);
            this.lblNumeroPiani.StyleController = this.scLabel;
            this.lblNumeroPiani.TabIndex = 13;
            this.lblNumeroPiani.Text = "NumeroPiani";
            // 
            // seNumeroScale
            // 
            this.seNumeroScale.EditValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroScale.Location = new System.Drawing.Point(120, 24);
            this.seNumeroScale.Name = "seNumeroScale";
            this.seNumeroScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroScale.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNumeroScale.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seNumeroScale.Properties.MaxLength = 2;
            this.seNumeroScale.Properties.MaxValue = new decimal(new int[] {
                                                                            12,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroScale.Properties.MinValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroScale.Size = new System.Drawing.Size(88, 20);
            this.seNumeroScale.StyleController = this.scEdit;
            this.seNumeroScale.TabIndex = 15;
            this.seNumeroScale.ToolTip = "NumeroScale";
            this.seNumeroScale.EditValueChanged += new EventHandler(this.seNumeroScale_EditValueChanged);
            // 
            // seNumeroPiani
            // 
            this.seNumeroPiani.EditValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPiani.Location = new System.Drawing.Point(120, 40);
            this.seNumeroPiani.Name = "seNumeroPiani";
            this.seNumeroPiani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroPiani.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNumeroPiani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seNumeroPiani.Properties.MaxLength = 2;
            this.seNumeroPiani.Properties.MaxValue = new decimal(new int[] {
                                                                            9,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPiani.Properties.MinValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPiani.Size = new System.Drawing.Size(88, 20);
            this.seNumeroPiani.StyleController = this.scEdit;
            this.seNumeroPiani.TabIndex = 16;
            this.seNumeroPiani.ToolTip = "NumeroPiani";
            this.seNumeroPiani.EditValueChanged += new EventHandler(this.seNumeroPiani_EditValueChanged);
            // 
            // seNumeroUnitaImmobiliari
            // 
            this.seNumeroUnitaImmobiliari.EditValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroUnitaImmobiliari.Location = new System.Drawing.Point(120, 56);
            this.seNumeroUnitaImmobiliari.Name = "seNumeroUnitaImmobiliari";
            this.seNumeroUnitaImmobiliari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroUnitaImmobiliari.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNumeroUnitaImmobiliari.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seNumeroUnitaImmobiliari.Properties.MaxLength = 3;
            this.seNumeroUnitaImmobiliari.Properties.MaxValue = new decimal(new int[] {
                                                                            99,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroUnitaImmobiliari.Properties.MinValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroUnitaImmobiliari.Size = new System.Drawing.Size(88, 20);
            this.seNumeroUnitaImmobiliari.StyleController = this.scEdit;
            this.seNumeroUnitaImmobiliari.TabIndex = 17;
            this.seNumeroUnitaImmobiliari.ToolTip = "NumeroUnitaImmobiliari";
            this.seNumeroUnitaImmobiliari.EditValueChanged += new EventHandler(this.seNumeroUnitaImmobiliari_EditValueChanged);
            // 
            // lblTV
            // 
            this.lblTV.Appearance.Options.UseTextOptions = true;
            this.lblTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.lblTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTV.Location = new System.Drawing.Point(16, 24);
            this.lblTV.Name = "lblTV";
            this.lblTV.Size = new System.Drawing.Size(104, 21);
            this.lblTV.StyleController = this.scLabel;
            this.lblTV.TabIndex = 15;
            this.lblTV.Text = "Prese TV";
            this.lblTV.Visible = false;
            // 
            // seNumeroPreseTVPerUI
            // 
            this.seNumeroPreseTVPerUI.EditValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPreseTVPerUI.Location = new System.Drawing.Point(120, 24);
            this.seNumeroPreseTVPerUI.Name = "seNumeroPreseTVPerUI";
            this.seNumeroPreseTVPerUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroPreseTVPerUI.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNumeroPreseTVPerUI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seNumeroPreseTVPerUI.Properties.MaxLength = 2;
            this.seNumeroPreseTVPerUI.Properties.MaxValue = new decimal(new int[] {
                                                                            9,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPreseTVPerUI.Size = new System.Drawing.Size(88, 20);
            this.seNumeroPreseTVPerUI.StyleController = this.scEdit;
            this.seNumeroPreseTVPerUI.TabIndex = 16;
            this.seNumeroPreseTVPerUI.ToolTip = "lblUnitaTermiche";
            this.seNumeroPreseTVPerUI.Visible = false;
            this.seNumeroPreseTVPerUI.EditValueChanged += new EventHandler(this.seNumeroPreseTVPerUI_EditValueChanged);
            // 
            // lblSAT
            // 
            this.lblSAT.Appearance.Options.UseTextOptions = true;
            this.lblSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.lblSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSAT.Location = new System.Drawing.Point(16, 40);
            this.lblSAT.Name = "lblSAT";
            this.lblSAT.Size = new System.Drawing.Size(104, 21);
            this.lblSAT.StyleController = this.scLabel;
            this.lblSAT.TabIndex = 13;
            this.lblSAT.Text = "Prese SAT";
            // 
            // seNumeroPreseSATPerUI
            // 
            this.seNumeroPreseSATPerUI.EditValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPreseSATPerUI.Location = new System.Drawing.Point(120, 40);
            this.seNumeroPreseSATPerUI.Name = "seNumeroPreseSATPerUI";
            this.seNumeroPreseSATPerUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroPreseSATPerUI.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNumeroPreseSATPerUI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seNumeroPreseSATPerUI.Properties.MaxLength = 2;
            this.seNumeroPreseSATPerUI.Properties.MaxValue = new decimal(new int[] {
                                                                            9,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPreseSATPerUI.Size = new System.Drawing.Size(88, 20);
            this.seNumeroPreseSATPerUI.StyleController = this.scEdit;
            this.seNumeroPreseSATPerUI.TabIndex = 14;
            this.seNumeroPreseSATPerUI.ToolTip = "lblMontantiPerBlocco";
            this.seNumeroPreseSATPerUI.EditValueChanged += new EventHandler(this.seNumeroPreseStandardPerUI_EditValueChanged);
            // 
            // lblMiste
            // 
            this.lblMiste.Appearance.Options.UseTextOptions = true;
            this.lblMiste.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.lblMiste.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMiste.Location = new System.Drawing.Point(16, 56);
            this.lblMiste.Name = "lblMiste";
            this.lblMiste.Size = new System.Drawing.Size(104, 21);
            this.lblMiste.StyleController = this.scLabel;
            this.lblMiste.TabIndex = 11;
            this.lblMiste.Text = "Prese Miste";
            // 
            // seNumeroPreseMistePerUI
            // 
            this.seNumeroPreseMistePerUI.EditValue = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPreseMistePerUI.Location = new System.Drawing.Point(120, 56);
            this.seNumeroPreseMistePerUI.Name = "seNumeroPreseMistePerUI";
            this.seNumeroPreseMistePerUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroPreseMistePerUI.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNumeroPreseMistePerUI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seNumeroPreseMistePerUI.Properties.MaxLength = 2;
            this.seNumeroPreseMistePerUI.Properties.MaxValue = new decimal(new int[] {
                                                                            9,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seNumeroPreseMistePerUI.Size = new System.Drawing.Size(88, 20);
            this.seNumeroPreseMistePerUI.StyleController = this.scEdit;
            this.seNumeroPreseMistePerUI.TabIndex = 12;
            this.seNumeroPreseMistePerUI.ToolTip = "seNumeroPreseMistePerUI";
            this.seNumeroPreseMistePerUI.EditValueChanged += new EventHandler(this.seNumeroSCRPerUI_EditValueChanged);
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlMain.Controls.Add(this.pnlPresePerUI);
            this.pnlMain.Controls.Add(this.pnlEdifico);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(320, 144);
            this.pnlMain.TabIndex = 17;
            // 
            // pnlPresePerUI
            // 
            this.pnlPresePerUI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlPresePerUI.Controls.Add(this.seNumeroPreseMistePerUI);
            this.pnlPresePerUI.Controls.Add(this.lblMiste);
            this.pnlPresePerUI.Controls.Add(this.lblSAT);
            this.pnlPresePerUI.Controls.Add(this.seNumeroPreseSATPerUI);
            this.pnlPresePerUI.Controls.Add(this.lblTV);
            this.pnlPresePerUI.Controls.Add(this.seNumeroPreseTVPerUI);
            this.pnlPresePerUI.Location = new System.Drawing.Point(16, 136);
            this.pnlPresePerUI.Name = "pnlPresePerUI";
            this.pnlPresePerUI.PanelLineStyleController = null;
            this.pnlPresePerUI.Size = new System.Drawing.Size(220, 88);
            this.pnlPresePerUI.TabIndex = 0;
            this.pnlPresePerUI.Title = "Prese All\'unità Immobiliare";
            this.pnlPresePerUI.TitleStyleController = null;
            this.pnlPresePerUI.UseDefaultStyle = false;
            // 
            // CtrlEdificioAutomaticoWizard
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlEdificioAutomaticoWizard";
            this.Size = new System.Drawing.Size(320, 144);
            ((System.ComponentModel.ISupportInitialize)(this.scEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdifico)).EndInit();
            this.pnlEdifico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seMontanti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPiani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUnitaImmobiliari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseTVPerUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseSATPerUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroPreseMistePerUI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPresePerUI)).EndInit();
            this.pnlPresePerUI.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
	}
}

/*
 * Binds three cable distances on one wizard step to an installation object. SetData stores the
 * Impianto, and LoadData picks the diagram, moves the fields and copies the saved distances into
 * the spin editors. Each editor's EditValueChanged handler then writes its value straight back, so
 * the stored data changes while the user types, with no separate save step. SetData must receive
 * an Impianto before LoadData, because every later method dereferences that field.
 */
using System;
using ResourceValues = Applicazione.Consts;
using ResourceStrings = Applicazione.Language.EncodedStrings.Table;

namespace Applicazione.UserControls.Wizard.SAT
{
    /// <summary>
    /// Adds three public getters to the base control: they return the step's heading and caption
    /// from static resource strings and the help page set in the constructor.
    /// </summary>
    public class CtrlLunghezzeCaviRadiale : CtrlBase
	{
		/// <summary>
		/// Shared data read by LoadData and RefreshHotel and written by the three handlers; it
		/// stays null until SetData is given an Impianto.
		/// </summary>
		private global::Applicazione.Common.Impianto impianto;

        /// <summary>
        /// InitializeComponent runs first, so HelpFile is set only once every control exists.
        /// InitializeComponent also attaches seDistanzaCentraleTestaScala_EditValueChanged itself,
        /// so that handler is subscribed from construction, before SetEvent is ever called.
        /// </summary>
        public CtrlLunghezzeCaviRadiale() {
			this.InitializeComponent();
			this.HelpFile = global::Applicazione.Resources.HelpFiles.CtrlLunghezzeCaviRadiale;
		}

		/// <summary>
		/// An argument that is not an Impianto is ignored and the previous reference is kept, so a
		/// wrong call leaves earlier data in place.
		/// </summary>
		public override void SetData(object obj)
		{
			// A null argument fails this type test too, so SetData(null) also keeps the earlier
			// reference.
			if (obj is global::Applicazione.Common.Impianto)
			{
				// The type test has just passed, so the as cast cannot yield null here.
				this.impianto = (obj as global::Applicazione.Common.Impianto);
			}
		}

		/// <summary>
		/// Handler subscription is switched around the three assignments because setting EditValue
		/// raises EditValueChanged; while handlers are attached, loading writes each value back
		/// into the wizard data.
		/// </summary>
		public override void LoadData()
		{
			// The flag comes from a resource value: 0 gives false, which detaches the three
			// handlers before the editors are filled, and any other value attaches them.
			this.SetEvent(ResourceValues.GetInt(42408) != 0);
			// RefreshHotel reads impianto.Edificio and impianto.IsTV, so Edificio must be non-null
			// as well as impianto.
			this.RefreshHotel();
			// Each stored double goes into EditValue here; the handlers later read the editor's
			// decimal Value and cast it back to double.
			this.seDistanzaLNBCentrale.EditValue = this.impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
			this.seDistanzaCentraleTestaScala.EditValue = this.impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
			this.seDistanzaPrese.EditValue = this.impianto.ImpiantoWizard.SAT_DistanzaPrese;
			// A second resource flag decides whether the handlers are attached once loading is
			// over. Only when they are attached do later user edits reach ImpiantoWizard.
			this.SetEvent(ResourceValues.GetInt(42412) != 0);
		}

		/// <summary>
		/// Chooses one of four diagrams from two flags and moves labels and editors to match. For
		/// example, a hotel with IsTV false gets LunghezzeRadialeSAT_Hotel and the first coordinate
		/// set, and a non-hotel with IsTV true gets LunghezzeRadialeSAT_DTT and the second.
		/// </summary>
		private void RefreshHotel()
		{
			// IsHotel chooses the coordinate set, and IsTV chooses only the image inside each
			// branch.
			if (this.impianto.Edificio.IsHotel)
			{
				if (this.impianto.IsTV)
				{
					this.lblImmagine.Appearance.Image = ResWizard.LunghezzeRadialeSAT_DTT_Hotel;
				}
				else
				{
					this.lblImmagine.Appearance.Image = ResWizard.LunghezzeRadialeSAT_Hotel;
				}
				// Each branch overrides the designer positions with its own resource coordinates,
				// so the fields follow whichever image was just chosen.
				this.lblDistanzaLNBCentrale.Location = new System.Drawing.Point(ResourceValues.GetInt(42416), ResourceValues.GetInt(42420));
				this.lblDistanzaCentraleTestaScala.Location = new System.Drawing.Point(ResourceValues.GetInt(42424), ResourceValues.GetInt(42428));
				this.lblDistanzaPrese.Location = new System.Drawing.Point(ResourceValues.GetInt(42432), ResourceValues.GetInt(42436));
				this.seDistanzaLNBCentrale.Location = new System.Drawing.Point(ResourceValues.GetInt(42440), ResourceValues.GetInt(42444));
				this.seDistanzaCentraleTestaScala.Location = new System.Drawing.Point(ResourceValues.GetInt(42448), ResourceValues.GetInt(42452));
				this.seDistanzaPrese.Location = new System.Drawing.Point(ResourceValues.GetInt(42456), ResourceValues.GetInt(42460));
			}
			else
			{
				if (this.impianto.IsTV)
				{
					this.lblImmagine.Appearance.Image = ResWizard.LunghezzeRadialeSAT_DTT;
				}
				else
				{
					this.lblImmagine.Appearance.Image = ResWizard.LunghezzeRadialeSAT;
				}
				// The non-hotel coordinates come from their own resource range, so the two layouts
				// can be changed separately.
				this.lblDistanzaLNBCentrale.Location = new System.Drawing.Point(ResourceValues.GetInt(42464), ResourceValues.GetInt(42468));
				this.lblDistanzaCentraleTestaScala.Location = new System.Drawing.Point(ResourceValues.GetInt(42472), ResourceValues.GetInt(42476));
				this.lblDistanzaPrese.Location = new System.Drawing.Point(ResourceValues.GetInt(42480), ResourceValues.GetInt(42484));
				this.seDistanzaLNBCentrale.Location = new System.Drawing.Point(ResourceValues.GetInt(42488), ResourceValues.GetInt(42492));
				this.seDistanzaCentraleTestaScala.Location = new System.Drawing.Point(ResourceValues.GetInt(42496), ResourceValues.GetInt(42500));
				this.seDistanzaPrese.Location = new System.Drawing.Point(ResourceValues.GetInt(42504), ResourceValues.GetInt(42508));
			}
		}

		/// <summary>
		/// Removal builds new delegates, but delegate equality compares target and method, so it
		/// detaches handlers added earlier; each call with true adds one more subscription.
		/// </summary>
		private void SetEvent(bool enabled)
		{
			// The three editors raise separate events, so the order of adding and removing has no
			// effect.
			if (enabled)
			{
				this.seDistanzaLNBCentrale.EditValueChanged += new EventHandler(this.seDistanzaLNBCentrale_EditValueChanged);
				this.seDistanzaCentraleTestaScala.EditValueChanged += new EventHandler(this.seDistanzaCentraleTestaScala_EditValueChanged);
				this.seDistanzaPrese.EditValueChanged += new EventHandler(this.seDistanzaPrese_EditValueChanged);
			}
			else
			{
				// The removal order differs from the addition order, which does not matter because
				// each line works on a different editor's event.
				this.seDistanzaLNBCentrale.EditValueChanged -= new EventHandler(this.seDistanzaLNBCentrale_EditValueChanged);
				this.seDistanzaPrese.EditValueChanged -= new EventHandler(this.seDistanzaPrese_EditValueChanged);
				this.seDistanzaCentraleTestaScala.EditValueChanged -= new EventHandler(this.seDistanzaCentraleTestaScala_EditValueChanged);
			}
		}

		private void seDistanzaPrese_EditValueChanged(object sender, EventArgs e)
		{
			// SpinEdit.Value is decimal, so the cast converts it to double for the wizard field;
			// the editor's MaxValue bounds what arrives here.
			this.impianto.ImpiantoWizard.SAT_DistanzaPrese = (double)this.seDistanzaPrese.Value;
		}

		/// <summary>
		/// Writes the source-to-central distance whenever this editor's value changes, through the
		/// same decimal-to-double cast as the other handlers.
		/// </summary>
		private void seDistanzaLNBCentrale_EditValueChanged(object sender, EventArgs e)
		{
			this.impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)this.seDistanzaLNBCentrale.Value;
		}

		/// <summary>
		/// This is the one handler also attached in InitializeComponent.
		/// </summary>
		private void seDistanzaCentraleTestaScala_EditValueChanged(object sender, EventArgs e)
		{
			this.impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala = (double)this.seDistanzaCentraleTestaScala.Value;
		}

		/// <summary>
		/// Reads a static resource string each call, so the result does not depend on impianto or
		/// on the load state.
		/// </summary>
		public string GetIntestazione()
		{
			return global::Applicazione.Language.ResStringheWizard.StepLunghezzeCaviIntestazione;
		}

		/// <summary>
		/// Like GetIntestazione, this needs no prior SetData or LoadData.
		/// </summary>
		public string GetDidascalia()
		{
			return global::Applicazione.Language.ResStringheWizard.StepLunghezzeCaviDidascalia;
		}

		/// <summary>
		/// Returns the page assigned in the constructor.
		/// </summary>
		public string GetHelpFile()
		{
			return this.HelpFile;
		}

		/// <summary>
		/// base.Dispose runs whatever the value of disposing, so the base control still releases
		/// its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Field initializers run before the constructor body, so these style controllers already
		/// exist when InitializeComponent configures them. scEdit styles the three spin editors and
		/// scLabel the four labels.
		/// </summary>
		private DevExpress.XtraEditors.StyleController scEdit = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController scFont = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController scForeColor = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController scLabel = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Designer-style layout where every number and string comes from resources; the int arrays
		/// feed the decimal(int[]) constructor, whose four elements are the low, middle and high 32
		/// bits and a flags word holding sign and scale.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new global::DevExpress.XtraEditors.PanelControl();
			this.pnlCenter = new global::DevExpress.XtraEditors.PanelControl();
			this.lblDistanzaLNBCentrale = new global::DevExpress.XtraEditors.LabelControl();
			this.seDistanzaPrese = new global::DevExpress.XtraEditors.SpinEdit();
			this.lblDistanzaPrese = new global::DevExpress.XtraEditors.LabelControl();
			this.seDistanzaLNBCentrale = new global::DevExpress.XtraEditors.SpinEdit();
			this.seDistanzaCentraleTestaScala = new global::DevExpress.XtraEditors.SpinEdit();
			this.lblDistanzaCentraleTestaScala = new global::DevExpress.XtraEditors.LabelControl();
			this.lblImmagine = new global::DevExpress.XtraEditors.LabelControl();
			((global::System.ComponentModel.ISupportInitialize)this.scEdit).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.scLabel).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.scFont).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.scForeColor).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
			this.pnlMain.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pnlCenter).BeginInit();
			this.pnlCenter.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.seDistanzaPrese.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.seDistanzaLNBCentrale.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.seDistanzaCentraleTestaScala.Properties).BeginInit();
			base.SuspendLayout();
			this.scEdit.AppearanceDisabled.BackColor = global::System.Drawing.Color.FromArgb(ResourceValues.GetInt(42512), ResourceValues.GetInt(42516), ResourceValues.GetInt(42520));
			this.scEdit.AppearanceDisabled.ForeColor = global::System.Drawing.Color.FromArgb(ResourceValues.GetInt(42524), ResourceValues.GetInt(42528), ResourceValues.GetInt(42532));
			this.scEdit.AppearanceDisabled.Options.UseBackColor = (ResourceValues.GetInt(42536) != 0);
			this.scEdit.AppearanceDisabled.Options.UseForeColor = (ResourceValues.GetInt(42540) != 0);
			this.scEdit.AppearanceReadOnly.BackColor = global::System.Drawing.Color.FromArgb(ResourceValues.GetInt(42544), ResourceValues.GetInt(42548), ResourceValues.GetInt(42552));
			this.scEdit.AppearanceReadOnly.Options.UseBackColor = (ResourceValues.GetInt(42556) != 0);
			this.scLabel.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(ResourceValues.GetInt(42560), ResourceValues.GetInt(42564), ResourceValues.GetInt(42568));
			this.scLabel.Appearance.Options.UseForeColor = (ResourceValues.GetInt(42572) != 0);
			this.scFont.Appearance.Font = new global::System.Drawing.Font(ResourceStrings.GetString(10141), ResourceValues.GetFloat(42576), (global::System.Drawing.FontStyle)ResourceValues.GetInt(42580));
			this.scFont.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(ResourceValues.GetInt(42584), ResourceValues.GetInt(42588), ResourceValues.GetInt(42592));
			this.scFont.Appearance.Options.UseFont = (ResourceValues.GetInt(42596) != 0);
			this.scFont.Appearance.Options.UseForeColor = (ResourceValues.GetInt(42600) != 0);
			this.scFont.AppearanceDisabled.Font = new global::System.Drawing.Font(ResourceStrings.GetString(10141), ResourceValues.GetFloat(42604), (global::System.Drawing.FontStyle)ResourceValues.GetInt(42608));
			this.scFont.AppearanceDisabled.Options.UseFont = (ResourceValues.GetInt(42612) != 0);
			this.scFont.AppearanceDropDown.Font = new global::System.Drawing.Font(ResourceStrings.GetString(10141), ResourceValues.GetFloat(42616), (global::System.Drawing.FontStyle)ResourceValues.GetInt(42620));
			this.scFont.AppearanceDropDown.Options.UseFont = (ResourceValues.GetInt(42624) != 0);
			this.scFont.AppearanceDropDownHeader.Font = new global::System.Drawing.Font(ResourceStrings.GetString(10141), ResourceValues.GetFloat(42628), (global::System.Drawing.FontStyle)ResourceValues.GetInt(42632));
			this.scFont.AppearanceDropDownHeader.Options.UseFont = (ResourceValues.GetInt(42636) != 0);
			this.scFont.AppearanceFocused.Font = new global::System.Drawing.Font(ResourceStrings.GetString(10141), ResourceValues.GetFloat(42640), (global::System.Drawing.FontStyle)ResourceValues.GetInt(42644));
			this.scFont.AppearanceFocused.Options.UseFont = (ResourceValues.GetInt(42648) != 0);
			this.scFont.AppearanceReadOnly.Font = new global::System.Drawing.Font(ResourceStrings.GetString(10141), ResourceValues.GetFloat(42652), (global::System.Drawing.FontStyle)ResourceValues.GetInt(42656));
			this.scFont.AppearanceReadOnly.Options.UseFont = (ResourceValues.GetInt(42660) != 0);
			this.scForeColor.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(ResourceValues.GetInt(42664), ResourceValues.GetInt(42668), ResourceValues.GetInt(42672));
			this.scForeColor.Appearance.Options.UseForeColor = (ResourceValues.GetInt(42676) != 0);
			this.pnlMain.Appearance.BackColor = global::System.Drawing.Color.Transparent;
			this.pnlMain.Appearance.Options.UseBackColor = (ResourceValues.GetInt(42680) != 0);
			this.pnlMain.BorderStyle = (global::DevExpress.XtraEditors.Controls.BorderStyles)ResourceValues.GetInt(42684);
			this.pnlMain.Controls.Add(this.pnlCenter);
			this.pnlMain.Dock = (global::System.Windows.Forms.DockStyle)ResourceValues.GetInt(42688);
			this.pnlMain.Location = new global::System.Drawing.Point(ResourceValues.GetInt(42692), ResourceValues.GetInt(42696));
			this.pnlMain.Name = ResourceStrings.GetString(11802);
			this.pnlMain.Padding = new global::System.Windows.Forms.Padding(ResourceValues.GetInt(42700));
			this.pnlMain.Size = new global::System.Drawing.Size(ResourceValues.GetInt(42704), ResourceValues.GetInt(42708));
			this.pnlMain.TabIndex = ResourceValues.GetInt(42712);
			this.pnlCenter.Appearance.BackColor = global::System.Drawing.Color.Transparent;
			this.pnlCenter.Appearance.Options.UseBackColor = (ResourceValues.GetInt(42716) != 0);
			this.pnlCenter.BorderStyle = (global::DevExpress.XtraEditors.Controls.BorderStyles)ResourceValues.GetInt(42720);
			this.pnlCenter.Controls.Add(this.lblDistanzaLNBCentrale);
			this.pnlCenter.Controls.Add(this.seDistanzaPrese);
			this.pnlCenter.Controls.Add(this.lblDistanzaPrese);
			this.pnlCenter.Controls.Add(this.seDistanzaLNBCentrale);
			this.pnlCenter.Controls.Add(this.seDistanzaCentraleTestaScala);
			this.pnlCenter.Controls.Add(this.lblDistanzaCentraleTestaScala);
			this.pnlCenter.Controls.Add(this.lblImmagine);
			this.pnlCenter.Dock = (global::System.Windows.Forms.DockStyle)ResourceValues.GetInt(42724);
			this.pnlCenter.Location = new global::System.Drawing.Point(ResourceValues.GetInt(42728), ResourceValues.GetInt(42732));
			this.pnlCenter.Name = ResourceStrings.GetString(13854);
			this.pnlCenter.Size = new global::System.Drawing.Size(ResourceValues.GetInt(42736), ResourceValues.GetInt(42740));
			this.pnlCenter.TabIndex = ResourceValues.GetInt(42744);
			this.lblDistanzaLNBCentrale.Anchor = (global::System.Windows.Forms.AnchorStyles)ResourceValues.GetInt(42748);
			this.lblDistanzaLNBCentrale.Appearance.Options.UseTextOptions = (ResourceValues.GetInt(42752) != 0);
			this.lblDistanzaLNBCentrale.Appearance.TextOptions.HAlignment = (global::DevExpress.Utils.HorzAlignment)ResourceValues.GetInt(42756);
			this.lblDistanzaLNBCentrale.AutoSizeMode = (global::DevExpress.XtraEditors.LabelAutoSizeMode)ResourceValues.GetInt(42760);
			this.lblDistanzaLNBCentrale.Location = new global::System.Drawing.Point(ResourceValues.GetInt(42764), ResourceValues.GetInt(42768));
			this.lblDistanzaLNBCentrale.Name = ResourceStrings.GetString(49190);
			this.lblDistanzaLNBCentrale.Size = new global::System.Drawing.Size(ResourceValues.GetInt(42772), ResourceValues.GetInt(42776));
			this.lblDistanzaLNBCentrale.StyleController = this.scLabel;
			this.lblDistanzaLNBCentrale.TabIndex = ResourceValues.GetInt(42780);
			this.lblDistanzaLNBCentrale.Text = ResourceStrings.GetString(49235);
			this.seDistanzaPrese.Anchor = (global::System.Windows.Forms.AnchorStyles)ResourceValues.GetInt(42784);
			int[] editValuePrese = new int[ResourceValues.GetInt(42788)];
			editValuePrese[ResourceValues.GetInt(42792)] = ResourceValues.GetInt(42796);
			this.seDistanzaPrese.EditValue = new decimal(editValuePrese);
			this.seDistanzaPrese.Location = new global::System.Drawing.Point(ResourceValues.GetInt(42800), ResourceValues.GetInt(42804));
			this.seDistanzaPrese.Name = ResourceStrings.GetString(49298);
			this.seDistanzaPrese.Properties.Appearance.Options.UseTextOptions = (ResourceValues.GetInt(42808) != 0);
			this.seDistanzaPrese.Properties.Appearance.TextOptions.HAlignment = (global::DevExpress.Utils.HorzAlignment)ResourceValues.GetInt(42812);
			global::DevExpress.XtraEditors.Controls.EditorButton[] buttonsPrese = new global::DevExpress.XtraEditors.Controls.EditorButton[ResourceValues.GetInt(42816)];
			buttonsPrese[ResourceValues.GetInt(42820)] = new global::DevExpress.XtraEditors.Controls.EditorButton();
			this.seDistanzaPrese.Properties.Buttons.AddRange(buttonsPrese);
			this.seDistanzaPrese.Properties.Mask.EditMask = ResourceStrings.GetString(15214);
			this.seDistanzaPrese.Properties.Mask.UseMaskAsDisplayFormat = (ResourceValues.GetInt(42824) != 0);
			int[] maxValuePrese = new int[ResourceValues.GetInt(42828)];
			maxValuePrese[ResourceValues.GetInt(42832)] = ResourceValues.GetInt(42836);
			this.seDistanzaPrese.Properties.MaxValue = new decimal(maxValuePrese);
			this.seDistanzaPrese.Size = new global::System.Drawing.Size(ResourceValues.GetInt(42840), ResourceValues.GetInt(42844));
			this.seDistanzaPrese.StyleController = this.scEdit;
			this.seDistanzaPrese.TabIndex = ResourceValues.GetInt(42848);
			this.seDistanzaPrese.ToolTip = ResourceStrings.GetString(49329);
			this.lblDistanzaPrese.Anchor = (global::System.Windows.Forms.AnchorStyles)ResourceValues.GetInt(42852);
			this.lblDistanzaPrese.Appearance.Options.UseTextOptions = (ResourceValues.GetInt(42856) != 0);
			this.lblDistanzaPrese.Appearance.TextOptions.HAlignment = (global::DevExpress.Utils.HorzAlignment)ResourceValues.GetInt(42860);
			this.lblDistanzaPrese.AutoSizeMode = (global::DevExpress.XtraEditors.LabelAutoSizeMode)ResourceValues.GetInt(42864);
			this.lblDistanzaPrese.Location = new global::System.Drawing.Point(ResourceValues.GetInt(42868), ResourceValues.GetInt(42872));
			this.lblDistanzaPrese.Name = ResourceStrings.GetString(49434);
			this.lblDistanzaPrese.Size = new global::System.Drawing.Size(ResourceValues.GetInt(42876), ResourceValues.GetInt(42880));
			this.lblDistanzaPrese.StyleController = this.scLabel;
			this.lblDistanzaPrese.TabIndex = ResourceValues.GetInt(42884);
			this.lblDistanzaPrese.Text = ResourceStrings.GetString(49467);
			this.seDistanzaLNBCentrale.Anchor = (global::System.Windows.Forms.AnchorStyles)ResourceValues.GetInt(42888);
			int[] editValueLNB = new int[ResourceValues.GetInt(42892)];
			editValueLNB[ResourceValues.GetInt(42896)] = ResourceValues.GetInt(42900);
			this.seDistanzaLNBCentrale.EditValue = new decimal(editValueLNB);
			this.seDistanzaLNBCentrale.Location = new global::System.Drawing.Point(ResourceValues.GetInt(42904), ResourceValues.GetInt(42908));
			this.seDistanzaLNBCentrale.Name = ResourceStrings.GetString(49532);
			this.seDistanzaLNBCentrale.Properties.Appearance.Options.UseTextOptions = (ResourceValues.GetInt(42912) != 0);
			this.seDistanzaLNBCentrale.Properties.Appearance.TextOptions.HAlignment = (global::DevExpress.Utils.HorzAlignment)ResourceValues.GetInt(42916);
			global::DevExpress.XtraEditors.Controls.EditorButton[] buttonsLNB = new global::DevExpress.XtraEditors.Controls.EditorButton[ResourceValues.GetInt(42920)];
			buttonsLNB[ResourceValues.GetInt(42924)] = new global::DevExpress.XtraEditors.Controls.EditorButton();
			this.seDistanzaLNBCentrale.Properties.Buttons.AddRange(buttonsLNB);
			this.seDistanzaLNBCentrale.Properties.Mask.EditMask = ResourceStrings.GetString(15214);
			this.seDistanzaLNBCentrale.Properties.Mask.UseMaskAsDisplayFormat = (ResourceValues.GetInt(42928) != 0);
			int[] maxValueLNB = new int[ResourceValues.GetInt(42932)];
			maxValueLNB[ResourceValues.GetInt(42936)] = ResourceValues.GetInt(42940);
			this.seDistanzaLNBCentrale.Properties.MaxValue = new decimal(maxValueLNB);
			this.seDistanzaLNBCentrale.Size = new global::System.Drawing.Size(ResourceValues.GetInt(42944), ResourceValues.GetInt(42948));
			this.seDistanzaLNBCentrale.StyleController = this.scEdit;
			this.seDistanzaLNBCentrale.TabIndex = ResourceValues.GetInt(42952);
			this.seDistanzaLNBCentrale.ToolTip = ResourceStrings.GetString(45254);
			this.seDistanzaCentraleTestaScala.Anchor = (global::System.Windows.Forms.AnchorStyles)ResourceValues.GetInt(42956);
			int[] editValueTestaScala = new int[ResourceValues.GetInt(42960)];
			editValueTestaScala[ResourceValues.GetInt(42964)] = ResourceValues.GetInt(42968);
			this.seDistanzaCentraleTestaScala.EditValue = new decimal(editValueTestaScala);
			this.seDistanzaCentraleTestaScala.Location = new global::System.Drawing.Point(ResourceValues.GetInt(42972), ResourceValues.GetInt(42976));
			this.seDistanzaCentraleTestaScala.Name = ResourceStrings.GetString(45319);
			this.seDistanzaCentraleTestaScala.Properties.Appearance.Options.UseTextOptions = (ResourceValues.GetInt(42980) != 0);
			this.seDistanzaCentraleTestaScala.Properties.Appearance.TextOptions.HAlignment = (global::DevExpress.Utils.HorzAlignment)ResourceValues.GetInt(42984);
			global::DevExpress.XtraEditors.Controls.EditorButton[] buttonsTestaScala = new global::DevExpress.XtraEditors.Controls.EditorButton[ResourceValues.GetInt(42988)];
			buttonsTestaScala[ResourceValues.GetInt(42992)] = new global::DevExpress.XtraEditors.Controls.EditorButton();
			this.seDistanzaCentraleTestaScala.Properties.Buttons.AddRange(buttonsTestaScala);
			this.seDistanzaCentraleTestaScala.Properties.Mask.EditMask = ResourceStrings.GetString(15214);
			this.seDistanzaCentraleTestaScala.Properties.Mask.UseMaskAsDisplayFormat = (ResourceValues.GetInt(42996) != 0);
			int[] maxValueTestaScala = new int[ResourceValues.GetInt(43000)];
			maxValueTestaScala[ResourceValues.GetInt(43004)] = ResourceValues.GetInt(43008);
			this.seDistanzaCentraleTestaScala.Properties.MaxValue = new decimal(maxValueTestaScala);
			this.seDistanzaCentraleTestaScala.Size = new global::System.Drawing.Size(ResourceValues.GetInt(43012), ResourceValues.GetInt(43016));
			this.seDistanzaCentraleTestaScala.StyleController = this.scEdit;
			this.seDistanzaCentraleTestaScala.TabIndex = ResourceValues.GetInt(43020);
			this.seDistanzaCentraleTestaScala.ToolTip = ResourceStrings.GetString(50555);
			this.seDistanzaCentraleTestaScala.EditValueChanged += new global::System.EventHandler(this.seDistanzaCentraleTestaScala_EditValueChanged);
			this.lblDistanzaCentraleTestaScala.Anchor = (global::System.Windows.Forms.AnchorStyles)ResourceValues.GetInt(43024);
			this.lblDistanzaCentraleTestaScala.Appearance.Options.UseTextOptions = (ResourceValues.GetInt(43028) != 0);
			this.lblDistanzaCentraleTestaScala.Appearance.TextOptions.HAlignment = (global::DevExpress.Utils.HorzAlignment)ResourceValues.GetInt(43032);
			this.lblDistanzaCentraleTestaScala.AutoSizeMode = (global::DevExpress.XtraEditors.LabelAutoSizeMode)ResourceValues.GetInt(43036);
			this.lblDistanzaCentraleTestaScala.Location = new global::System.Drawing.Point(ResourceValues.GetInt(43040), ResourceValues.GetInt(43044));
			this.lblDistanzaCentraleTestaScala.Name = ResourceStrings.GetString(49646);
			this.lblDistanzaCentraleTestaScala.Size = new global::System.Drawing.Size(ResourceValues.GetInt(43048), ResourceValues.GetInt(43052));
			this.lblDistanzaCentraleTestaScala.StyleController = this.scLabel;
			this.lblDistanzaCentraleTestaScala.TabIndex = ResourceValues.GetInt(43056);
			this.lblDistanzaCentraleTestaScala.Text = ResourceStrings.GetString(50650);
			this.lblImmagine.Anchor = (global::System.Windows.Forms.AnchorStyles)ResourceValues.GetInt(43060);
			this.lblImmagine.Appearance.Image = ResWizard.LunghezzeRadialeSAT;
			this.lblImmagine.Appearance.Options.UseImage = (ResourceValues.GetInt(43064) != 0);
			this.lblImmagine.AutoSizeMode = (global::DevExpress.XtraEditors.LabelAutoSizeMode)ResourceValues.GetInt(43068);
			this.lblImmagine.Location = new global::System.Drawing.Point(ResourceValues.GetInt(43072), ResourceValues.GetInt(43076));
			this.lblImmagine.Name = ResourceStrings.GetString(28879);
			this.lblImmagine.Size = new global::System.Drawing.Size(ResourceValues.GetInt(43080), ResourceValues.GetInt(43084));
			this.lblImmagine.StyleController = this.scLabel;
			this.lblImmagine.TabIndex = ResourceValues.GetInt(43088);
			base.Appearance.BackColor = global::System.Drawing.Color.White;
			base.Appearance.Options.UseBackColor = (ResourceValues.GetInt(43092) != 0);
			base.AutoScaleMode = (global::System.Windows.Forms.AutoScaleMode)ResourceValues.GetInt(43096);
			base.Controls.Add(this.pnlMain);
			base.Name = ResourceStrings.GetString(50721);
			base.Size = new global::System.Drawing.Size(ResourceValues.GetInt(43100), ResourceValues.GetInt(43104));
			((global::System.ComponentModel.ISupportInitialize)this.scEdit).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.scLabel).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.scFont).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.scForeColor).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pnlMain).EndInit();
			this.pnlMain.ResumeLayout(ResourceValues.GetInt(43108) != 0);
			((global::System.ComponentModel.ISupportInitialize)this.pnlCenter).EndInit();
			this.pnlCenter.ResumeLayout(ResourceValues.GetInt(43112) != 0);
			((global::System.ComponentModel.ISupportInitialize)this.seDistanzaPrese.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.seDistanzaLNBCentrale.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.seDistanzaCentraleTestaScala.Properties).EndInit();
			base.ResumeLayout(ResourceValues.GetInt(43116) != 0);
		}

		/// <summary>
		/// Disposed in Dispose only when disposing is true and the field is non-null.
		/// </summary>
		private global::System.ComponentModel.IContainer components;

		private global::DevExpress.XtraEditors.PanelControl pnlMain;

		private global::DevExpress.XtraEditors.PanelControl pnlCenter;

		/// <summary>
		/// SpinEdit.Value is decimal. InitializeComponent gives this editor a starting EditValue
		/// and a MaxValue, both built with the decimal(int[]) constructor.
		/// </summary>
		private global::DevExpress.XtraEditors.SpinEdit seDistanzaPrese;

		private global::DevExpress.XtraEditors.SpinEdit seDistanzaCentraleTestaScala;

		private global::DevExpress.XtraEditors.LabelControl lblDistanzaPrese;

		/// <summary>
		/// Shows the diagram as its Appearance.Image. InitializeComponent starts it on
		/// LunghezzeRadialeSAT, and RefreshHotel replaces that image on each LoadData.
		/// </summary>
		private global::DevExpress.XtraEditors.LabelControl lblImmagine;

		private global::DevExpress.XtraEditors.LabelControl lblDistanzaCentraleTestaScala;

		/// <summary>
		/// Its value goes to SAT_TV_FIBRA_DistanzaSorgenteCentrale. RefreshHotel moves it together
		/// with lblDistanzaLNBCentrale.
		/// </summary>
		private global::DevExpress.XtraEditors.SpinEdit seDistanzaLNBCentrale;

		/// <summary>
		/// RefreshHotel repositions it using the same branch as its editor, so the label stays next
		/// to that field.
		/// </summary>
		private global::DevExpress.XtraEditors.LabelControl lblDistanzaLNBCentrale;
	}
}

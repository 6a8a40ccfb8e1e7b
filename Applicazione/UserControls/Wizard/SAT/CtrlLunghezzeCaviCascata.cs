/*
 * Lets the user edit four cable lengths of a cascade distribution layout and writes each change
 * straight into the project's wizard data. SetData stores the project. LoadData then copies the
 * stored lengths into the spin editors with change events detached, picks the diagram and field
 * positions, and reattaches the events. After that, every edit fires a handler that overwrites one
 * wizard value, so there is no separate save step.
 */
using Applicazione.Common;
using Applicazione.Language;
using Applicazione.Properties;
using Applicazione.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.UserControls.Wizard.SAT
{
	/// <summary>
	/// Besides the CtrlBase overrides, the class has three public methods that give the wizard step
	/// its heading, caption and help file name. The heading and caption come from resources, and
	/// the help file name comes from the HelpFile value set in the constructor.
	/// </summary>
	public class CtrlLunghezzeCaviCascata : CtrlBase
	{
		/// <summary>
		/// Project being edited. SetData sets it, LoadData and RefreshHotel read it, and the four
		/// change handlers write to it.
		/// </summary>
		private Impianto impianto;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private DevExpress.XtraEditors.PanelControl pnlCenter;
		private DevExpress.XtraEditors.SpinEdit seDistanzaPrese;
		private DevExpress.XtraEditors.SpinEdit seDistanzaTraPiani;
		private DevExpress.XtraEditors.SpinEdit seDistanzaCentraleTestaScala;
		private DevExpress.XtraEditors.LabelControl lblDistanzaPrese;
		private DevExpress.XtraEditors.LabelControl lblImmagine;
		private DevExpress.XtraEditors.LabelControl lblDistanzaTraPiani;
		private DevExpress.XtraEditors.LabelControl lblDistanzaCentraleTestaScala;
		/// <summary>
		/// Each spin editor is tied to one wizard field. This editor writes
		/// SAT_TV_FIBRA_DistanzaSorgenteCentrale, the only pair whose editor and field names do not
		/// match.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit seDistanzaLNBCentrale;
		private DevExpress.XtraEditors.LabelControl lblDistanzaLNBCentrale;

		public CtrlLunghezzeCaviCascata()
		{
			InitializeComponent();
			// GetHelpFile returns this value unchanged.
			HelpFile = HelpFiles.CtrlLunghezzeCaviCascata;
		}

		/// <summary>
		/// Anything other than an Impianto is ignored and leaves the previous project in place.
		/// LoadData reads impianto without a null check, so an Impianto must arrive here before
		/// LoadData is called.
		/// </summary>
		public override void SetData(object obj)
		{
			if(obj is Impianto)
			{
				this.impianto = obj as Impianto;
			}
		}

		public override void LoadData()
		{
			// Handlers are removed before the editors are filled, so loading does not write the
			// same values back into the project. Removing them first also stops the later
			// subscription from adding a second copy of each handler when LoadData runs again.
			SetEvent(false);

			seDistanzaLNBCentrale.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
			seDistanzaCentraleTestaScala.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
			seDistanzaTraPiani.EditValue = impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
			seDistanzaPrese.EditValue = impianto.ImpiantoWizard.SAT_DistanzaPrese;

			// RefreshHotel runs only here, so the diagram and layout follow IsHotel and IsTV as
			// they are at load time. A later change to either flag shows up only when LoadData
			// runs again.
			RefreshHotel();
			// Handlers are reattached only after the editors and layout are set, so the handlers
			// react to user edits and not to the values loaded above.
			SetEvent(true);
		}

		/// <summary>
		/// Chooses one of four diagrams from the hotel and TV flags, then moves the labels and
		/// editors onto that diagram. The non-hotel coordinates match the designer defaults. The
		/// hotel layout puts every label at x=3 and every editor near x=323.
		/// </summary>
		private void RefreshHotel()
		{
			// Worked case: for a hotel project without TV, the diagram is
			// LunghezzeCascataSAT_Hotel, the LNB label moves to (3,23) and its editor to (323,20).
			// The editors sit to the right of labels that are 290 or 300 pixels wide.
			if(impianto.Edificio.IsHotel)
			{
				if(impianto.IsTV)
				{
					lblImmagine.Appearance.Image = ResWizard.LunghezzeCascataSAT_DTT_Hotel;
				}
				else
				{
					lblImmagine.Appearance.Image = ResWizard.LunghezzeCascataSAT_Hotel;
				}

				lblDistanzaLNBCentrale.Location = new Point(3, 23);
				lblDistanzaCentraleTestaScala.Location = new Point(3, 65);
				lblDistanzaPrese.Location = new Point(3, 152);
				lblDistanzaTraPiani.Location = new Point(3, 111);

				seDistanzaLNBCentrale.Location = new Point(323, 20);
				seDistanzaCentraleTestaScala.Location = new Point(323, 62);
				seDistanzaPrese.Location = new Point(325, 149);
				seDistanzaTraPiani.Location = new Point(325, 108);
			}
			else
			{
				if(impianto.IsTV)
				{
					lblImmagine.Appearance.Image = ResWizard.LunghezzeCascataSAT_DTT;
				}
				else
				{
					lblImmagine.Appearance.Image = ResWizard.LunghezzeCascataSAT;
				}

				// These coordinates repeat the designer values, so a non-hotel reload puts back
				// the default layout after an earlier hotel layout. If one copy is changed without
				// the other, the first load and later loads will place the fields differently.
				lblDistanzaLNBCentrale.Location = new Point(234, 22);
				lblDistanzaCentraleTestaScala.Location = new Point(644, 74);
				lblDistanzaPrese.Location = new Point(736, 178);
				lblDistanzaTraPiani.Location = new Point(3, 169);

				seDistanzaLNBCentrale.Location = new Point(529, 19);
				seDistanzaCentraleTestaScala.Location = new Point(949, 71);
				seDistanzaPrese.Location = new Point(306, 175);
				seDistanzaTraPiani.Location = new Point(310, 166);
			}
		}

		/// <summary>
		/// In C#, removing a delegate that is not subscribed does nothing, so SetEvent(false) can
		/// run on the first load before any handler has been added. Calling SetEvent(true) twice
		/// without a false in between would subscribe each handler twice.
		/// </summary>
		private void SetEvent(bool enabled)
		{
			if(enabled)
			{
				seDistanzaLNBCentrale.EditValueChanged += seDistanzaLNBCentrale_EditValueChanged;
				seDistanzaCentraleTestaScala.EditValueChanged += seDistanzaCentraleTestaScala_EditValueChanged;
				seDistanzaTraPiani.EditValueChanged += seDistanzaTraPiani_EditValueChanged;
				seDistanzaPrese.EditValueChanged += seDistanzaPrese_EditValueChanged;
			}
			else
			{
				seDistanzaLNBCentrale.EditValueChanged -= seDistanzaLNBCentrale_EditValueChanged;
				seDistanzaCentraleTestaScala.EditValueChanged -= seDistanzaCentraleTestaScala_EditValueChanged;
				seDistanzaTraPiani.EditValueChanged -= seDistanzaTraPiani_EditValueChanged;
				seDistanzaPrese.EditValueChanged -= seDistanzaPrese_EditValueChanged;
			}
		}

		/// <summary>
		/// Worked case: if the user spins the editor to 12, Value is 12m and SAT_DistanzaPrese
		/// becomes 12.0. The project changes at once, even if the user then leaves the step.
		/// </summary>
		private void seDistanzaPrese_EditValueChanged(object sender, EventArgs e)
		{
			// Each handler converts the editor's decimal Value to double and overwrites one wizard
			// field on every change. The editors cap input at 1000.
			impianto.ImpiantoWizard.SAT_DistanzaPrese = (double)seDistanzaPrese.Value;
		}

		private void seDistanzaTraPiani_EditValueChanged(object sender, EventArgs e)
		{
			impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani = (double)seDistanzaTraPiani.Value;
		}

		/// <summary>
		/// This handler writes to the source-to-central field, so changing which field this editor
		/// drives means changing both this line and the matching read in LoadData.
		/// </summary>
		private void seDistanzaLNBCentrale_EditValueChanged(object sender, EventArgs e)
		{
			impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale = (double)seDistanzaLNBCentrale.Value;
		}
		private void seDistanzaCentraleTestaScala_EditValueChanged(object sender, EventArgs e)
		{
			impianto.ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala = (double)seDistanzaCentraleTestaScala.Value;
		}

		#region IStep

		public string GetIntestazione()
		{
			return ResStringheWizard.StepLunghezzeCaviIntestazione;
		}

		public string GetDidascalia()
		{
			return ResStringheWizard.StepLunghezzeCaviDidascalia;
		}

		public string GetHelpFile()
		{
			return HelpFile;
		}

		#endregion

		/// <summary>
		/// components is disposed only on explicit disposal, not from a finalizer. base.Dispose
		/// then disposes the child controls held in Controls, including pnlMain and everything
		/// inside it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The style controllers are created in field initializers, which run before the
		/// constructor body. They therefore already exist when InitializeComponent assigns them to
		/// the labels and editors.
		/// </summary>
		private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerLookUp = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Labels start with empty text and every editor starts at 0. The diagram label fills the
		/// whole 1040x280 centre panel. Because it is added to the panel last, it sits behind the
		/// fields drawn over it.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
			this.lblDistanzaLNBCentrale = new DevExpress.XtraEditors.LabelControl();
			this.seDistanzaPrese = new DevExpress.XtraEditors.SpinEdit();
			this.lblDistanzaPrese = new DevExpress.XtraEditors.LabelControl();
			this.seDistanzaLNBCentrale = new DevExpress.XtraEditors.SpinEdit();
			this.seDistanzaCentraleTestaScala = new DevExpress.XtraEditors.SpinEdit();
			this.seDistanzaTraPiani = new DevExpress.XtraEditors.SpinEdit();
			this.lblDistanzaCentraleTestaScala = new DevExpress.XtraEditors.LabelControl();
			this.lblDistanzaTraPiani = new DevExpress.XtraEditors.LabelControl();
			this.lblImmagine = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLookUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.seDistanzaPrese.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seDistanzaLNBCentrale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seDistanzaCentraleTestaScala.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seDistanzaTraPiani.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// styleControllerEdit
			// 
			this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleControllerLabel
			// 
			this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.styleControllerLabel.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerLookUp
			// 
			this.styleControllerLookUp.Appearance.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerLookUp.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.styleControllerLookUp.Appearance.Options.UseFont = true;
			this.styleControllerLookUp.Appearance.Options.UseForeColor = true;
			this.styleControllerLookUp.AppearanceDisabled.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerLookUp.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerLookUp.AppearanceDropDown.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerLookUp.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerLookUp.AppearanceDropDownHeader.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerLookUp.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerLookUp.AppearanceFocused.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerLookUp.AppearanceFocused.Options.UseFont = true;
			this.styleControllerLookUp.AppearanceReadOnly.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular);
			this.styleControllerLookUp.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerTitle
			// 
			this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.styleControllerTitle.Appearance.Options.UseForeColor = true;
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.pnlCenter);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new System.Windows.Forms.Padding(10);
			this.pnlMain.Size = new System.Drawing.Size(1060, 300);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnlCenter.Appearance.Options.UseBackColor = true;
			this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlCenter.Controls.Add(this.lblDistanzaLNBCentrale);
			this.pnlCenter.Controls.Add(this.seDistanzaPrese);
			this.pnlCenter.Controls.Add(this.lblDistanzaPrese);
			this.pnlCenter.Controls.Add(this.seDistanzaLNBCentrale);
			this.pnlCenter.Controls.Add(this.seDistanzaCentraleTestaScala);
			this.pnlCenter.Controls.Add(this.seDistanzaTraPiani);
			this.pnlCenter.Controls.Add(this.lblDistanzaCentraleTestaScala);
			this.pnlCenter.Controls.Add(this.lblDistanzaTraPiani);
			this.pnlCenter.Controls.Add(this.lblImmagine);
			this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCenter.Location = new System.Drawing.Point(10, 10);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(1040, 280);
			this.pnlCenter.TabIndex = 0;
			// 
			// lblDistanzaLNBCentrale
			// 
			this.lblDistanzaLNBCentrale.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblDistanzaLNBCentrale.Appearance.Options.UseTextOptions = true;
			this.lblDistanzaLNBCentrale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDistanzaLNBCentrale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblDistanzaLNBCentrale.Location = new System.Drawing.Point(234, 22);
			this.lblDistanzaLNBCentrale.Name = "lblDistanzaLNBCentrale";
			this.lblDistanzaLNBCentrale.Size = new System.Drawing.Size(290, 13);
			this.lblDistanzaLNBCentrale.StyleController = this.styleControllerLabel;
			this.lblDistanzaLNBCentrale.TabIndex = 0;
			this.lblDistanzaLNBCentrale.Text = "";
			// 
			// seDistanzaPrese
			// 
			this.seDistanzaPrese.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.seDistanzaPrese.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.seDistanzaPrese.Location = new System.Drawing.Point(306, 175);
			this.seDistanzaPrese.Name = "seDistanzaPrese";
			this.seDistanzaPrese.Properties.Appearance.Options.UseTextOptions = true;
			this.seDistanzaPrese.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.seDistanzaPrese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seDistanzaPrese.Properties.Mask.EditMask = "";
			this.seDistanzaPrese.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seDistanzaPrese.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
			this.seDistanzaPrese.Size = new System.Drawing.Size(80, 20);
			this.seDistanzaPrese.StyleController = this.styleControllerEdit;
			this.seDistanzaPrese.TabIndex = 4;
			this.seDistanzaPrese.ToolTip = "";
			// 
			// lblDistanzaPrese
			// 
			this.lblDistanzaPrese.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblDistanzaPrese.Appearance.Options.UseTextOptions = true;
			this.lblDistanzaPrese.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDistanzaPrese.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblDistanzaPrese.Location = new System.Drawing.Point(736, 178);
			this.lblDistanzaPrese.Name = "lblDistanzaPrese";
			this.lblDistanzaPrese.Size = new System.Drawing.Size(290, 13);
			this.lblDistanzaPrese.StyleController = this.styleControllerLabel;
			this.lblDistanzaPrese.TabIndex = 3;
			this.lblDistanzaPrese.Text = "";
			// 
			// seDistanzaLNBCentrale
			// 
			this.seDistanzaLNBCentrale.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.seDistanzaLNBCentrale.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.seDistanzaLNBCentrale.Location = new System.Drawing.Point(529, 19);
			this.seDistanzaLNBCentrale.Name = "seDistanzaLNBCentrale";
			this.seDistanzaLNBCentrale.Properties.Appearance.Options.UseTextOptions = true;
			this.seDistanzaLNBCentrale.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.seDistanzaLNBCentrale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seDistanzaLNBCentrale.Properties.Mask.EditMask = "";
			this.seDistanzaLNBCentrale.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seDistanzaLNBCentrale.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
			this.seDistanzaLNBCentrale.Size = new System.Drawing.Size(80, 20);
			this.seDistanzaLNBCentrale.StyleController = this.styleControllerEdit;
			this.seDistanzaLNBCentrale.TabIndex = 1;
			this.seDistanzaLNBCentrale.ToolTip = "";
			// 
			// seDistanzaCentraleTestaScala
			// 
			this.seDistanzaCentraleTestaScala.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.seDistanzaCentraleTestaScala.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.seDistanzaCentraleTestaScala.Location = new System.Drawing.Point(949, 71);
			this.seDistanzaCentraleTestaScala.Name = "seDistanzaCentraleTestaScala";
			this.seDistanzaCentraleTestaScala.Properties.Appearance.Options.UseTextOptions = true;
			this.seDistanzaCentraleTestaScala.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.seDistanzaCentraleTestaScala.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seDistanzaCentraleTestaScala.Properties.Mask.EditMask = "";
			this.seDistanzaCentraleTestaScala.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seDistanzaCentraleTestaScala.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
			this.seDistanzaCentraleTestaScala.Size = new System.Drawing.Size(80, 20);
			this.seDistanzaCentraleTestaScala.StyleController = this.styleControllerEdit;
			this.seDistanzaCentraleTestaScala.TabIndex = 2;
			this.seDistanzaCentraleTestaScala.ToolTip = "";
			// 
			// seDistanzaTraPiani
			// 
			this.seDistanzaTraPiani.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.seDistanzaTraPiani.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.seDistanzaTraPiani.Location = new System.Drawing.Point(310, 166);
			this.seDistanzaTraPiani.Name = "seDistanzaTraPiani";
			this.seDistanzaTraPiani.Properties.Appearance.Options.UseTextOptions = true;
			this.seDistanzaTraPiani.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.seDistanzaTraPiani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seDistanzaTraPiani.Properties.Mask.EditMask = "";
			this.seDistanzaTraPiani.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seDistanzaTraPiani.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
			this.seDistanzaTraPiani.Size = new System.Drawing.Size(80, 20);
			this.seDistanzaTraPiani.StyleController = this.styleControllerEdit;
			this.seDistanzaTraPiani.TabIndex = 3;
			this.seDistanzaTraPiani.ToolTip = "";
			// 
			// lblDistanzaCentraleTestaScala
			// 
			this.lblDistanzaCentraleTestaScala.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblDistanzaCentraleTestaScala.Appearance.Options.UseTextOptions = true;
			this.lblDistanzaCentraleTestaScala.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDistanzaCentraleTestaScala.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblDistanzaCentraleTestaScala.Location = new System.Drawing.Point(644, 74);
			this.lblDistanzaCentraleTestaScala.Name = "lblDistanzaCentraleTestaScala";
			this.lblDistanzaCentraleTestaScala.Size = new System.Drawing.Size(300, 13);
			this.lblDistanzaCentraleTestaScala.StyleController = this.styleControllerLabel;
			this.lblDistanzaCentraleTestaScala.TabIndex = 1;
			this.lblDistanzaCentraleTestaScala.Text = "";
			// 
			// lblDistanzaTraPiani
			// 
			this.lblDistanzaTraPiani.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblDistanzaTraPiani.Appearance.Options.UseTextOptions = true;
			this.lblDistanzaTraPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDistanzaTraPiani.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblDistanzaTraPiani.Location = new System.Drawing.Point(3, 169);
			this.lblDistanzaTraPiani.Name = "lblDistanzaTraPiani";
			this.lblDistanzaTraPiani.Size = new System.Drawing.Size(300, 13);
			this.lblDistanzaTraPiani.StyleController = this.styleControllerLabel;
			this.lblDistanzaTraPiani.TabIndex = 2;
			this.lblDistanzaTraPiani.Text = "";
			// 
			// lblImmagine
			// 
			this.lblImmagine.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblImmagine.Appearance.Image = ResWizard.LunghezzeCascataSAT;
			this.lblImmagine.Appearance.Options.UseImage = true;
			this.lblImmagine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblImmagine.Location = new System.Drawing.Point(0, 0);
			this.lblImmagine.Name = "lblImmagine";
			this.lblImmagine.Size = new System.Drawing.Size(1040, 280);
			this.lblImmagine.StyleController = this.styleControllerLabel;
			this.lblImmagine.TabIndex = 5;
			// 
			// CtrlLunghezzeCaviCascata
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlMain);
			this.Name = "CtrlLunghezzeCaviCascata";
			this.Size = new System.Drawing.Size(1060, 300);
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLookUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.seDistanzaPrese.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seDistanzaLNBCentrale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seDistanzaCentraleTestaScala.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seDistanzaTraPiani.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

/*
 * Provides a wizard step where the user enters two fiber cable distances over a layout diagram,
 * and writes them into the bound plant's wizard data. BindData must supply a Plant before
 * InitializePage runs, because the Plant field is shared by the diagram selection, the initial
 * spin values and both change handlers. InitializePage picks the diagram and the control positions
 * from the building type and the optical receiver position, then loads the stored distances. Edits
 * flow back through the EditValueChanged handlers. The three IWizardStep getters return fixed
 * caption strings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Microsoft.Win32;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using DevExpress.XtraRichEdit.API.Native;
namespace Installation
{
	public class FiberCableLengthsPage : WizardPageBase , IWizardStep
	{
		/// <summary>
		/// The bound plant, null until BindData receives a Plant. InitializePage and UpdateDiagram
		/// read it, and the two change handlers write into its ImpiantoWizard.
		/// </summary>
		private Plant Installation2 ;
		private System.ComponentModel.IContainer components ;
		private DevExpress.XtraEditors.PanelControl PageContainer ;
		private DevExpress.XtraEditors.PanelControl gridPanel ;
		private DevExpress.XtraEditors.SpinEdit	outletDistanceSpin ;
		private DevExpress.XtraEditors.LabelControl	outletDistanceLabel ;
		private DevExpress.XtraEditors.LabelControl	centralSourceDistanceLabel ;
		private DevExpress.XtraEditors.SpinEdit	centralSourceDistanceSpin ;
		private DevExpress.XtraEditors.LabelControl	diagramLabel ;
		/// <summary>
		/// stepTitle is set after InitializeComponent and is what GetName returns.
		/// </summary>
		public FiberCableLengthsPage()
		{
			InitializeComponent();
			stepTitle = UiStrings.FibraSATCtrlLunghezzeCavi  ;
		}
		public override void BindData (object data)
		{
			// Data that is not a Plant is ignored, and any plant bound earlier stays in place.
			if(data is Plant)
			{
				// The is check already passed, so this cast yields a non-null Plant.
				Installation2  = data as Plant  ;
			}
		}
		/// <summary>
		/// Requires that BindData has already received a Plant. Installation2 is dereferenced here
		/// with no null check.
		/// </summary>
		public override void InitializePage ()
		{
			// The two SetEditHandlers calls bracket the loading of the stored distances, so the
			// stored flags decide whether these assignments also write back into the plant through
			// the change handlers.
			SetEditHandlers(EmbeddedData2.ReadInt32(53184) != 0);
			// The diagram is chosen before the values load, so the controls are in their final
			// positions when the values are shown.
			UpdateDiagram();
			outletDistanceSpin.EditValue = Installation2 .ImpiantoWizard .SAT_DistanzaPrese ;
			centralSourceDistanceSpin.EditValue = Installation2 .ImpiantoWizard .SAT_TV_FIBRA_DistanzaSorgenteCentrale ;
			SetEditHandlers(EmbeddedData2.ReadInt32(53188) != 0);
		}
		/// <summary>
		/// Picks the layout diagram from the building type and the optical receiver position. Each
		/// layout moves all four distance controls, because every image puts the measurements in
		/// different places.
		/// </summary>
		private void UpdateDiagram ()
		{
			// Hotels get their own image pair and their own set of coordinates for the two labels
			// and two spins. Every other building type uses the second set below.
			if(Installation2 .Edificio .IsHotel )
			{
				// Any position other than Piano falls to the per-room image.
				if(Installation2 .ImpiantoWizard .PosizioneRicevitoreOttico == OpticalReceiverPosition.Piano )
				{
					diagramLabel.Appearance .Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitorePianoHotel  ;
				}
				else
				{
					diagramLabel.Appearance .Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitoriStanzaHotel  ;
				}
				outletDistanceLabel.Location  = new System.Drawing.Point(EmbeddedData2.ReadInt32(53192), EmbeddedData2.ReadInt32(53196));
				centralSourceDistanceLabel.Location  = new System.Drawing.Point(EmbeddedData2.ReadInt32(53200), EmbeddedData2.ReadInt32(53204));
				centralSourceDistanceSpin.Location  = new System.Drawing.Point(EmbeddedData2.ReadInt32(53208), EmbeddedData2.ReadInt32(53212));
				outletDistanceSpin.Location  = new System.Drawing.Point(EmbeddedData2.ReadInt32(53216), EmbeddedData2.ReadInt32(53220));
				// The early return keeps the non-hotel coordinates from overwriting the hotel
				// ones.
				return ;
			}
			if(Installation2 .ImpiantoWizard .PosizioneRicevitoreOttico == OpticalReceiverPosition.Piano )
			{
				diagramLabel.Appearance .Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitorePiano  ;
			}
			else
			{
				diagramLabel.Appearance .Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti  ;
			}
			outletDistanceLabel.Location  = new System.Drawing.Point(EmbeddedData2.ReadInt32(53224), EmbeddedData2.ReadInt32(53228));
			centralSourceDistanceLabel.Location  = new System.Drawing.Point(EmbeddedData2.ReadInt32(53232), EmbeddedData2.ReadInt32(53236));
			centralSourceDistanceSpin.Location  = new System.Drawing.Point(EmbeddedData2.ReadInt32(53240), EmbeddedData2.ReadInt32(53244));
			outletDistanceSpin.Location  = new System.Drawing.Point(EmbeddedData2.ReadInt32(53248), EmbeddedData2.ReadInt32(53252));
		}
		/// <summary>
		/// Removing a handler works with a fresh delegate because delegates to the same instance
		/// method compare equal. Attaching twice without a detach in between adds a second handler,
		/// and each change is then written twice.
		/// </summary>
		private void SetEditHandlers (bool attach)
		{
			if(attach)
			{
				centralSourceDistanceSpin.EditValueChanged += new System.EventHandler(CentralSourceDistanceSpin_EditValueChanged);
				outletDistanceSpin.EditValueChanged += new System.EventHandler(OutletDistanceSpin_EditValueChanged);
			}
			else
			{
				centralSourceDistanceSpin.EditValueChanged -= new System.EventHandler(CentralSourceDistanceSpin_EditValueChanged);
				outletDistanceSpin.EditValueChanged -= new System.EventHandler(OutletDistanceSpin_EditValueChanged);
			}
		}
		/// <summary>
		/// Reads Value rather than EditValue, so the decimal held by the spin is what gets
		/// converted and stored.
		/// </summary>
		private void OutletDistanceSpin_EditValueChanged (object sender, System.EventArgs e)
		{
			// The spin value is a decimal, and the model stores it as a double.
			Installation2 .ImpiantoWizard .SAT_DistanzaPrese  = (double) outletDistanceSpin.Value ;
		}
		private void CentralSourceDistanceSpin_EditValueChanged (object sender, System.EventArgs e)
		{
			// Same decimal-to-double write as the outlet handler, aimed at the central source
			// distance.
			Installation2 .ImpiantoWizard .SAT_TV_FIBRA_DistanzaSorgenteCentrale  = (double) centralSourceDistanceSpin.Value ;
		}
		/// <summary>
		/// GetHeader, GetDescription and GetName make up this page's IWizardStep contract. Only
		/// GetName depends on instance state.
		/// </summary>
		public string GetHeader ()
		{
			return CaptionStrings.StepLunghezzeCaviIntestazione ;
		}

		public string GetDescription ()
		{
			return CaptionStrings.StepLunghezzeCaviDidascalia ;
		}

		public string GetName ()
		{
			return stepTitle ;
		}

		/// <summary>
		/// base.Dispose runs whether or not disposing is true, and whether or not components is
		/// set.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ){
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Designer code
		/// <summary>
		/// Builds the panels, spins and labels and wraps setup in BeginInit/EndInit and
		/// Suspend/ResumeLayout so layout runs once at the end. Decimal values come from the
		/// decimal(int[]) constructor, which takes the four-integer binary form. The diagram image
		/// set here is replaced by UpdateDiagram in every branch.
		/// </summary>
		private void InitializeComponent()
		{
			PageContainer = new DevExpress.XtraEditors.PanelControl();
			gridPanel = new DevExpress.XtraEditors.PanelControl();
			centralSourceDistanceSpin = new DevExpress.XtraEditors.SpinEdit();
			centralSourceDistanceLabel = new DevExpress.XtraEditors.LabelControl();
			outletDistanceSpin = new DevExpress.XtraEditors.SpinEdit();
			outletDistanceLabel = new DevExpress.XtraEditors.LabelControl();
			diagramLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)FieldStyleController).BeginInit();
			((System.ComponentModel.ISupportInitialize)LabelStyleController2).BeginInit();
			((System.ComponentModel.ISupportInitialize)FontStyleController).BeginInit();
			((System.ComponentModel.ISupportInitialize)ItemStyleController).BeginInit();
			((System.ComponentModel.ISupportInitialize)PageContainer).BeginInit();
			PageContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridPanel).BeginInit();
			gridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)centralSourceDistanceSpin.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)outletDistanceSpin.Properties).BeginInit();
			base.SuspendLayout();
			FieldStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53256), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(53260), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(53264), ((byte)(EmbeddedData2.ReadInt32(53268))));
			FieldStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(53272) != 0);
			FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(53276), EmbeddedData2.ReadInt32(53280), EmbeddedData2.ReadInt32(53284));
			FieldStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53288));
			FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(53292), EmbeddedData2.ReadInt32(53296), EmbeddedData2.ReadInt32(53300));
			FieldStyleController.AppearanceDisabled.Options.UseBackColor = (EmbeddedData2.ReadInt32(53304) != 0);
			FieldStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(53308) != 0);
			FieldStyleController.AppearanceDisabled.Options.UseForeColor = (EmbeddedData2.ReadInt32(53312) != 0);
			FieldStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53316));
			FieldStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(53320) != 0);
			FieldStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53324));
			FieldStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(53328) != 0);
			FieldStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53332));
			FieldStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(53336) != 0);
			FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(53340), EmbeddedData2.ReadInt32(53344), EmbeddedData2.ReadInt32(53348));
			FieldStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53352));
			FieldStyleController.AppearanceReadOnly.Options.UseBackColor = (EmbeddedData2.ReadInt32(53356) != 0);
			FieldStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(53360) != 0);
			LabelStyleController2.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53364));
			LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(53368), EmbeddedData2.ReadInt32(53372), EmbeddedData2.ReadInt32(53376));
			LabelStyleController2.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(53380) != 0);
			LabelStyleController2.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(53384) != 0);
			LabelStyleController2.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53388));
			LabelStyleController2.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(53392) != 0);
			LabelStyleController2.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53396));
			LabelStyleController2.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(53400) != 0);
			LabelStyleController2.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53404));
			LabelStyleController2.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(53408) != 0);
			LabelStyleController2.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53412));
			LabelStyleController2.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(53416) != 0);
			LabelStyleController2.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53420));
			LabelStyleController2.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(53424) != 0);
			FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(53428), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(53432))));
			FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(53436), EmbeddedData2.ReadInt32(53440), EmbeddedData2.ReadInt32(53444));
			FontStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(53448) != 0);
			FontStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(53452) != 0);
			FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(53456), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(53460))));
			FontStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(53464) != 0);
			FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(53468), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(53472))));
			FontStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(53476) != 0);
			FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(53480), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(53484))));
			FontStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(53488) != 0);
			FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(53492), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(53496))));
			FontStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(53500) != 0);
			FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(53504), ((System.Drawing.FontStyle)(EmbeddedData2.ReadInt32(53508))));
			FontStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(53512) != 0);
			ItemStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53516));
			ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(53520), EmbeddedData2.ReadInt32(53524), EmbeddedData2.ReadInt32(53528));
			ItemStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(53532) != 0);
			ItemStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(53536) != 0);
			ItemStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53540));
			ItemStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(53544) != 0);
			ItemStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53548));
			ItemStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(53552) != 0);
			ItemStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53556));
			ItemStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(53560) != 0);
			ItemStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53564));
			ItemStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(53568) != 0);
			ItemStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53572));
			ItemStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(53576) != 0);
			PageContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
			PageContainer.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(53580) != 0);
			PageContainer.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(53584)));
			PageContainer.Controls.Add(this.gridPanel);
			PageContainer.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(53588)));
			PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(53592), EmbeddedData2.ReadInt32(53596));
			PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
			PageContainer.Padding = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(53600));
			PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(53604), EmbeddedData2.ReadInt32(53608));
			PageContainer.TabIndex = EmbeddedData2.ReadInt32(53612);
			gridPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
			gridPanel.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(53616) != 0);
			gridPanel.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(EmbeddedData2.ReadInt32(53620)));
			gridPanel.Controls.Add(this.centralSourceDistanceSpin);
			gridPanel.Controls.Add(this.centralSourceDistanceLabel);
			gridPanel.Controls.Add(this.outletDistanceSpin);
			gridPanel.Controls.Add(this.outletDistanceLabel);
			gridPanel.Controls.Add(this.diagramLabel);
			gridPanel.Dock = ((System.Windows.Forms.DockStyle)(EmbeddedData2.ReadInt32(53624)));
			gridPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(53628), EmbeddedData2.ReadInt32(53632));
			gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
			gridPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(53636), EmbeddedData2.ReadInt32(53640));
			gridPanel.TabIndex = EmbeddedData2.ReadInt32(53644);
			centralSourceDistanceSpin.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(53648)));
			int[] centralSourceInitialBits = new int[EmbeddedData2.ReadInt32(53652)];
			centralSourceInitialBits[EmbeddedData2.ReadInt32(53656)] = EmbeddedData2.ReadInt32(53660);
			centralSourceDistanceSpin.EditValue = new decimal(centralSourceInitialBits);
			centralSourceDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(53664), EmbeddedData2.ReadInt32(53668));
			centralSourceDistanceSpin.Name = ResourceDataReader.ReadPackedString(52778);
			centralSourceDistanceSpin.Properties.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(53672) != 0);
			centralSourceDistanceSpin.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(53676)));
			DevExpress.XtraEditors.Controls.EditorButton[] centralSourceButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(53680)];
			centralSourceButtons[EmbeddedData2.ReadInt32(53684)] = new DevExpress.XtraEditors.Controls.EditorButton();
			centralSourceDistanceSpin.Properties.Buttons.AddRange(centralSourceButtons);
			centralSourceDistanceSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			centralSourceDistanceSpin.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(53688) != 0);
			int[] centralSourceMaxBits = new int[EmbeddedData2.ReadInt32(53692)];
			centralSourceMaxBits[EmbeddedData2.ReadInt32(53696)] = EmbeddedData2.ReadInt32(53700);
			centralSourceDistanceSpin.Properties.MaxValue = new decimal(centralSourceMaxBits);
			centralSourceDistanceSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(53704), EmbeddedData2.ReadInt32(53708));
			centralSourceDistanceSpin.StyleController = this.FieldStyleController;
			centralSourceDistanceSpin.TabIndex = EmbeddedData2.ReadInt32(53712);
			centralSourceDistanceSpin.ToolTip = ResourceDataReader.ReadPackedString(52829);
			centralSourceDistanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(53716)));
			centralSourceDistanceLabel.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(53720)));
			centralSourceDistanceLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(53724)));
			centralSourceDistanceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(53728), EmbeddedData2.ReadInt32(53732));
			centralSourceDistanceLabel.Name = ResourceDataReader.ReadPackedString(52912);
			centralSourceDistanceLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(53736), EmbeddedData2.ReadInt32(53740));
			centralSourceDistanceLabel.StyleController = this.LabelStyleController2;
			centralSourceDistanceLabel.TabIndex = EmbeddedData2.ReadInt32(53744);
			centralSourceDistanceLabel.Text = ResourceDataReader.ReadPackedString(52965);
			outletDistanceSpin.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(53748)));
			int[] outletInitialBits = new int[EmbeddedData2.ReadInt32(53752)];
			outletInitialBits[EmbeddedData2.ReadInt32(53756)] = EmbeddedData2.ReadInt32(53760);
			outletDistanceSpin.EditValue = new decimal(outletInitialBits);
			outletDistanceSpin.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(53764), EmbeddedData2.ReadInt32(53768));
			outletDistanceSpin.Name = ResourceDataReader.ReadPackedString(53028);
			outletDistanceSpin.Properties.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(53772) != 0);
			outletDistanceSpin.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(53776)));
			DevExpress.XtraEditors.Controls.EditorButton[] outletButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(53780)];
			outletButtons[EmbeddedData2.ReadInt32(53784)] = new DevExpress.XtraEditors.Controls.EditorButton();
			outletDistanceSpin.Properties.Buttons.AddRange(outletButtons);
			outletDistanceSpin.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			outletDistanceSpin.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(53788) != 0);
			int[] outletMaxBits = new int[EmbeddedData2.ReadInt32(53792)];
			outletMaxBits[EmbeddedData2.ReadInt32(53796)] = EmbeddedData2.ReadInt32(53800);
			outletDistanceSpin.Properties.MaxValue = new decimal(outletMaxBits);
			outletDistanceSpin.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(53804), EmbeddedData2.ReadInt32(53808));
			outletDistanceSpin.StyleController = this.FieldStyleController;
			outletDistanceSpin.TabIndex = EmbeddedData2.ReadInt32(53812);
			outletDistanceSpin.ToolTip = ResourceDataReader.ReadPackedString(53079);
			outletDistanceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(53816)));
			outletDistanceLabel.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(EmbeddedData2.ReadInt32(53820)));
			outletDistanceLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(53824)));
			outletDistanceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(53828), EmbeddedData2.ReadInt32(53832));
			outletDistanceLabel.Name = ResourceDataReader.ReadPackedString(45263);
			outletDistanceLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(53836), EmbeddedData2.ReadInt32(53840));
			outletDistanceLabel.StyleController = this.LabelStyleController2;
			outletDistanceLabel.TabIndex = EmbeddedData2.ReadInt32(53844);
			outletDistanceLabel.Text = ResourceDataReader.ReadPackedString(49495);
			diagramLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(EmbeddedData2.ReadInt32(53848)));
			diagramLabel.Appearance.Image = ImageResources.Lunghezze_Fibra_SAT_DTT_RicevitoreAppartamenti;
			diagramLabel.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(EmbeddedData2.ReadInt32(53852)));
			diagramLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(53856), EmbeddedData2.ReadInt32(53860));
			diagramLabel.Name = ResourceDataReader.ReadPackedString(53198);
			diagramLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(53864), EmbeddedData2.ReadInt32(53868));
			diagramLabel.StyleController = this.LabelStyleController2;
			diagramLabel.TabIndex = EmbeddedData2.ReadInt32(53872);
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), (float)EmbeddedData2.ReadSingle(53876));
			this.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(53880) != 0);
			this.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(53884) != 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData2.ReadSingle(53888), (float)EmbeddedData2.ReadSingle(53892));
			this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(EmbeddedData2.ReadInt32(53896)));
			this.Controls.Add(this.PageContainer);
			this.Name = ResourceDataReader.ReadPackedString(53229);
			this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(53900), EmbeddedData2.ReadInt32(53904));
			((System.ComponentModel.ISupportInitialize)FieldStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)LabelStyleController2).EndInit();
			((System.ComponentModel.ISupportInitialize)FontStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)ItemStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)PageContainer).EndInit();
			PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(53908) != 0);
			((System.ComponentModel.ISupportInitialize)gridPanel).EndInit();
			gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(53912) != 0);
			((System.ComponentModel.ISupportInitialize)centralSourceDistanceSpin.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)outletDistanceSpin.Properties).EndInit();
			base.ResumeLayout(EmbeddedData2.ReadInt32(53916) != 0);
		}
		#endregion

	}
}

/*
 * Runs a step-by-step wizard over an array of WizardStep objects (Steps), with CurrentIndex
 * marking the page on screen. A subclass builds Steps in InitSequences. StartFirstStep then resets
 * the index, and UpdateButtons redraws everything from the current step: buttons, page visibility,
 * title, caption, the step's LoadData callback and the marker strip. Next and Finish only act when
 * the page's control is an IWorkflowController whose IsRunning returns true, and each move first
 * calls the leaving step's LeavePage. Steps must be assigned before StartFirstStep, because
 * UpdateButtons dereferences the current step without a check.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Config
{
	public class WizardControl : XtraUserControl
	{
		public delegate void FinishedHandler(object sender, EventArgs e);

		public delegate void CancelledHandler(object sender, EventArgs e);

		protected WizardStep[] Steps;

		protected int CurrentIndex;

		/// <summary>
		/// When true, the Finish button's enabled state comes from a DefaultValues read instead of
		/// the last-step test.
		/// </summary>
		protected bool AllowFinishAnytime;

		private IContainer components;

		private PanelControl contentPanel;

		private PanelControl buttonPanel;

		private SimpleButton backButton;

		private SimpleButton nextButton;

		private LabelControl descriptionLabel;

		private SimpleButton cancelButton;

		private SimpleButton finishButton;

		private LabelControl stepLabel2;

		private LabelControl stepLabel1;

		private LabelControl stepLabel5;

		private LabelControl stepLabel4;

		private LabelControl stepLabel3;

		private PanelControl stepsPanel;

		protected LabelControl TitleLabel;

		protected PictureBox LogoBox;

		private LabelControl stepLabel8;

		private LabelControl stepLabel7;

		private LabelControl stepLabel6;

		protected PanelControl FooterPanel;

		private PanelControl headerPanel;

		private PanelControl logoPanel;

		private LabelControl stepLabel10;

		private LabelControl stepLabel9;

		private LabelControl stepLabel14;

		private LabelControl stepLabel13;

		private LabelControl stepLabel12;

		private LabelControl stepLabel11;

		private PageStyleController pageStyleController;

		private ErrorStyleController errorStyleController;

		/// <summary>
		/// The array length is read from DefaultValues, and the constructor fills the slots one by
		/// one. A slot left empty would be null, and UpdateStepIndicator would fail on it.
		/// </summary>
		private readonly LabelControl[] stepLabels = new LabelControl[DefaultValues.ReadInt32(4852)];

		protected List<WizardStep[]> StepHistory = new List<WizardStep[]>();

		/// <summary>
		/// UpdateButtons hides every control in this list before it shows the current step's
		/// control. A page control that is never added here stays visible when the wizard moves to
		/// another step.
		/// </summary>
		protected List<UserControl> PageControls = new List<UserControl>();

		public event FinishedHandler Finished;

		public event CancelledHandler Cancelled;

		/// <summary>
		/// Empty when there is no current step, so help is then skipped.
		/// </summary>
		public string HelpFile
		{
			get
			{
				string result = string.Empty;
				if (CurrentStep != null)
				{
					result = CurrentStep.HelpFile;
				}
				return result;
			}
		}

		public WizardControl()
		{
			// This must run before the array is filled, because the label fields are null until
			// InitializeComponent creates them.
			InitializeComponent();
			// The order of assignment fixes the left-to-right order of the markers.
			stepLabels[DefaultValues.ReadInt32(4856)] = stepLabel1;
			stepLabels[DefaultValues.ReadInt32(4860)] = stepLabel2;
			stepLabels[DefaultValues.ReadInt32(4864)] = stepLabel3;
			stepLabels[DefaultValues.ReadInt32(4868)] = stepLabel4;
			stepLabels[DefaultValues.ReadInt32(4872)] = stepLabel5;
			stepLabels[DefaultValues.ReadInt32(4876)] = stepLabel6;
			stepLabels[DefaultValues.ReadInt32(4880)] = stepLabel7;
			stepLabels[DefaultValues.ReadInt32(4884)] = stepLabel8;
			stepLabels[DefaultValues.ReadInt32(4888)] = stepLabel9;
			stepLabels[DefaultValues.ReadInt32(4892)] = stepLabel10;
			stepLabels[DefaultValues.ReadInt32(4896)] = stepLabel11;
			stepLabels[DefaultValues.ReadInt32(4900)] = stepLabel12;
			stepLabels[DefaultValues.ReadInt32(4904)] = stepLabel13;
			stepLabels[DefaultValues.ReadInt32(4908)] = stepLabel14;
		}

		/// <summary>
		/// Requires Steps to be set and CurrentIndex to be in range, since CurrentStep is
		/// dereferenced without a check.
		/// </summary>
		public void UpdateButtons()
		{
			// The first and last step checks compare by reference, so one WizardStep instance
			// listed twice would match at both positions.
			backButton.Enabled = (CurrentStep == FirstStep ? 1 : 0) == DefaultValues.ReadInt32(3844);
			// Each enabled state comes from comparing a 0/1 reference-equality flag with a
			// DefaultValues entry, so the direction of the test depends on that entry.
			nextButton.Enabled = (CurrentStep == LastStep ? 1 : 0) == DefaultValues.ReadInt32(3848);
			finishButton.Enabled = AllowFinishAnytime ? DefaultValues.ReadInt32(3852) != 0 : CurrentStep == LastStep;
			// Every page control gets the same visibility first. The current step's control is set
			// afterwards, so it must stay after this loop.
			foreach (UserControl item in PageControls)
			{
				item.Visible = DefaultValues.ReadInt32(3856) != 0;
			}
			CurrentStep.Ctrl.Visible = DefaultValues.ReadInt32(3860) != 0;
			TitleLabel.Text = CurrentStep.Intestazione;
			descriptionLabel.Text = CurrentStep.Didascalia;
			// LeavePage is checked for null before it is called, but LoadData is invoked without a
			// check, so every step must supply one. It also runs again when the user comes back to
			// a step with Back.
			CurrentStep.LoadData.Invoke();
			// The indicator is drawn last so that it reads the index that was just set.
			UpdateStepIndicator();
		}

		/// <summary>
		/// Copying the handler to a local keeps an unsubscribe between the check and the call from
		/// causing a null call. The sender is always passed as null.
		/// </summary>
		private void RaiseFinished(EventArgs e)
		{
			FinishedHandler handler = Finished;
			if (handler != null)
			{
				handler(null, e);
			}
		}

		private void RaiseCancelled(EventArgs e)
		{
			CancelledHandler handler = Cancelled;
			if (handler != null)
			{
				handler(null, e);
			}
		}

		/// <summary>
		/// Builds the step sequences (StepHistory) and the current one (Steps); each wizard fills it.
		/// </summary>
		public virtual void InitSequences()
		{
		}

		/// <summary>
		/// Applies what the wizard collected; each wizard fills it.
		/// </summary>
		public virtual void Commit()
		{
		}

		/// <summary>
		/// Undoes what the wizard changed; each wizard fills it.
		/// </summary>
		public virtual void Rollback()
		{
		}

		/// <summary>
		/// Shows the first step of the current sequence (Steps).
		/// </summary>
		public void StartFirstStep()
		{
			// Only the index is reset here. Steps must already hold the sequence, normally from
			// InitSequences.
			CurrentIndex = 0;
			UpdateButtons();
		}

		/// <summary>
		/// Puts the wizard first in its form's tab order and gives it the focus, so the keyboard starts
		/// on the shown page (FrmWizard calls it when the form loads).
		/// </summary>
		public void SetTabIndex()
		{
			TabIndex = 0;
			Select();
		}

		public virtual void OnPageEntering()
		{
		}

		public virtual void OnPageLeaving()
		{
		}

		public virtual void OnPageShown()
		{
		}

		/// <summary>
		/// Labels before the current step get the "old" image, the current one "on" and the rest
		/// "off". The step count must not exceed the label count, or the indices go negative.
		/// </summary>
		private void UpdateStepIndicator()
		{
			// Worked example: with 14 labels, 5 steps and CurrentIndex 2, the markers start at 9
			// and the current one is 11. Labels 9 and 10 get the "old" image, 11 gets "on", and 12
			// and 13 get "off".
			int currentLabelIndex = FirstStepLabelIndex + CurrentIndex;
			// Sizes the strip to fit one marker per step, assuming every label has the width of
			// stepLabel1.
			stepsPanel.Width = stepLabel1.Width * Steps.Length;
			for (int i = DefaultValues.ReadInt32(3864); i < stepLabels.Length; i += DefaultValues.ReadInt32(3872))
			{
				// Visibility comes from comparing a 0/1 flag for "before the first marker" with a
				// DefaultValues entry.
				stepLabels[i].Visible = (i < FirstStepLabelIndex ? 1 : 0) == DefaultValues.ReadInt32(3868);
			}
			for (int j = FirstStepLabelIndex; j < currentLabelIndex; j += DefaultValues.ReadInt32(3876))
			{
				stepLabels[j].Appearance.Image = StepImages.StepOld;
			}
			stepLabels[currentLabelIndex].Appearance.Image = StepImages.StepOn;
			// The scan starts just past the current marker, offset by a DefaultValues entry, and
			// runs to the end of the array.
			for (int k = currentLabelIndex + DefaultValues.ReadInt32(3880); k < stepLabels.Length; k += DefaultValues.ReadInt32(3884))
			{
				stepLabels[k].Appearance.Image = StepImages.StepOff;
			}
		}

		/// <summary>
		/// Null when no steps are set or the index has run past the end.
		/// </summary>
		private WizardStep CurrentStep
		{
			get
			{
				WizardStep result = null;
				if (Steps != null && CurrentIndex < Steps.Length)
				{
					result = Steps[CurrentIndex];
				}
				return result;
			}
		}

		/// <summary>
		/// An empty Steps array fails on this indexing instead of returning null.
		/// </summary>
		private WizardStep FirstStep
		{
			get
			{
				WizardStep result = null;
				if (Steps != null)
				{
					result = Steps[DefaultValues.ReadInt32(3888)];
				}
				return result;
			}
		}

		private WizardStep LastStep
		{
			get
			{
				WizardStep result = null;
				if (Steps != null)
				{
					result = Steps[Steps.Length - DefaultValues.ReadInt32(3892)];
				}
				return result;
			}
		}

		/// <summary>
		/// Markers are right-aligned: the wizard uses the last Steps.Length labels. For example, 14
		/// labels and 5 steps start the markers at index 9.
		/// </summary>
		private int FirstStepLabelIndex
		{
			get
			{
				// This fallback applies only while Steps is null. It subtracts a DefaultValues
				// entry from the label count.
				int result = stepLabels.Length - DefaultValues.ReadInt32(3896);
				if (Steps != null)
				{
					result = stepLabels.Length - Steps.Length;
				}
				return result;
			}
		}

		/// <summary>
		/// The index moves forward only when the page's control is an IWorkflowController whose
		/// IsRunning returns true. Pages without one never advance.
		/// </summary>
		private void OnNextClick(object sender, EventArgs e)
		{
			// Next on the last step does nothing, even if the button happens to be enabled. This
			// guard also stops a null step from being dereferenced.
			if (CurrentStep == null || CurrentStep == LastStep)
			{
				return;
			}
			// The as cast gives null for a control that does not implement the interface, so such
			// a page blocks Next.
			IWorkflowController controller = CurrentStep.Ctrl as IWorkflowController;
			if (controller != null && controller.IsRunning())
			{
				if (CurrentStep.LeavePage != null)
				{
					// LeavePage runs before the index changes, so it acts on the page being left.
					CurrentStep.LeavePage();
				}
				CurrentIndex += DefaultValues.ReadInt32(3900);
				// This shows the new page and runs its LoadData.
				UpdateButtons();
			}
		}

		/// <summary>
		/// Going back is not gated by the page's controller.
		/// </summary>
		private void OnBackClick(object sender, EventArgs e)
		{
			// When Steps is null, CurrentStep and FirstStep are both null and compare equal, so
			// Back returns here.
			if (CurrentStep == FirstStep)
			{
				return;
			}
			if (CurrentStep.LeavePage != null)
			{
				CurrentStep.LeavePage();
			}
			CurrentIndex -= DefaultValues.ReadInt32(3904);
			UpdateButtons();
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			// Cancel is not gated by the page's controller, and it calls no LeavePage.
			RaiseCancelled(new EventArgs());
		}

		/// <summary>
		/// This uses the same gate as Next. AllowFinishAnytime only affects whether the button is
		/// enabled.
		/// </summary>
		private void OnFinishClick(object sender, EventArgs e)
		{
			// CurrentStep is dereferenced without a check, so a current step must exist.
			IWorkflowController controller = CurrentStep.Ctrl as IWorkflowController;
			if (controller != null && controller.IsRunning())
			{
				if (CurrentStep.LeavePage != null)
				{
					CurrentStep.LeavePage();
				}
				// This class calls neither Commit nor Rollback. Finished is raised only after
				// LeavePage has run.
				RaiseFinished(new EventArgs());
			}
		}

		private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// HelpFile is empty when there is no current step, and then nothing is shown.
			if (!string.IsNullOrEmpty(HelpFile))
			{
				HelpNavigator.ShowHelpFile(HelpFile);
			}
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose. The base class is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while the panels, labels and buttons are configured, and it is
		/// resumed at the end. The button Click handlers and HelpRequested are wired here. The
		/// marker images set here are replaced by UpdateStepIndicator on the first refresh.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WizardControl));
			contentPanel = new PanelControl();
			descriptionLabel = new LabelControl();
			errorStyleController = new ErrorStyleController();
			stepsPanel = new PanelControl();
			stepLabel14 = new LabelControl();
			stepLabel13 = new LabelControl();
			stepLabel12 = new LabelControl();
			stepLabel11 = new LabelControl();
			stepLabel10 = new LabelControl();
			stepLabel9 = new LabelControl();
			stepLabel8 = new LabelControl();
			stepLabel7 = new LabelControl();
			stepLabel6 = new LabelControl();
			stepLabel1 = new LabelControl();
			stepLabel2 = new LabelControl();
			stepLabel3 = new LabelControl();
			stepLabel4 = new LabelControl();
			stepLabel5 = new LabelControl();
			headerPanel = new PanelControl();
			TitleLabel = new LabelControl();
			pageStyleController = new PageStyleController();
			logoPanel = new PanelControl();
			LogoBox = new PictureBox();
			FooterPanel = new PanelControl();
			buttonPanel = new PanelControl();
			finishButton = new SimpleButton();
			cancelButton = new SimpleButton();
			backButton = new SimpleButton();
			nextButton = new SimpleButton();
			((ISupportInitialize)contentPanel).BeginInit();
			contentPanel.SuspendLayout();
			((ISupportInitialize)errorStyleController).BeginInit();
			((ISupportInitialize)stepsPanel).BeginInit();
			stepsPanel.SuspendLayout();
			((ISupportInitialize)headerPanel).BeginInit();
			headerPanel.SuspendLayout();
			((ISupportInitialize)pageStyleController).BeginInit();
			((ISupportInitialize)logoPanel).BeginInit();
			logoPanel.SuspendLayout();
			((ISupportInitialize)LogoBox).BeginInit();
			((ISupportInitialize)FooterPanel).BeginInit();
			((ISupportInitialize)buttonPanel).BeginInit();
			buttonPanel.SuspendLayout();
			base.SuspendLayout();
			contentPanel.Appearance.BackColor = Color.White;
			contentPanel.Appearance.Options.UseBackColor = DefaultValues.ReadInt32(3908) != 0;
			contentPanel.Controls.Add(descriptionLabel);
			contentPanel.Controls.Add(stepsPanel);
			contentPanel.Controls.Add(headerPanel);
			contentPanel.Controls.Add(logoPanel);
			contentPanel.Dock = (DockStyle)DefaultValues.ReadInt32(3912);
			contentPanel.Location = new Point(DefaultValues.ReadInt32(3916), DefaultValues.ReadInt32(3920));
			contentPanel.Name = SettingsRegistry.ReadString(10718);
			contentPanel.Size = new Size(DefaultValues.ReadInt32(3924), DefaultValues.ReadInt32(3928));
			contentPanel.TabIndex = DefaultValues.ReadInt32(3932);
			descriptionLabel.Appearance.BackColor = Color.Transparent;
			descriptionLabel.Appearance.Options.UseBackColor = DefaultValues.ReadInt32(3936) != 0;
			descriptionLabel.Appearance.Options.UseTextOptions = DefaultValues.ReadInt32(3940) != 0;
			descriptionLabel.Appearance.TextOptions.VAlignment = (VertAlignment)DefaultValues.ReadInt32(3944);
			descriptionLabel.Appearance.TextOptions.WordWrap = (WordWrap)DefaultValues.ReadInt32(3948);
			descriptionLabel.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(3952);
			descriptionLabel.Dock = (DockStyle)DefaultValues.ReadInt32(3956);
			descriptionLabel.ImeMode = (ImeMode)DefaultValues.ReadInt32(3960);
			descriptionLabel.Location = new Point(DefaultValues.ReadInt32(3964), DefaultValues.ReadInt32(3968));
			descriptionLabel.Name = SettingsRegistry.ReadString(10731);
			descriptionLabel.Size = new Size(DefaultValues.ReadInt32(3972), DefaultValues.ReadInt32(3976));
			descriptionLabel.StyleController = errorStyleController;
			descriptionLabel.TabIndex = DefaultValues.ReadInt32(3980);
			descriptionLabel.Text = SettingsRegistry.ReadString(10758);
			errorStyleController.Appearance.ForeColor = Color.FromArgb(DefaultValues.ReadInt32(3984), DefaultValues.ReadInt32(3988), DefaultValues.ReadInt32(3992));
			errorStyleController.Appearance.Options.UseForeColor = DefaultValues.ReadInt32(3996) != 0;
			stepsPanel.BorderStyle = (BorderStyles)DefaultValues.ReadInt32(4000);
			stepsPanel.Controls.Add(stepLabel14);
			stepsPanel.Controls.Add(stepLabel13);
			stepsPanel.Controls.Add(stepLabel12);
			stepsPanel.Controls.Add(stepLabel11);
			stepsPanel.Controls.Add(stepLabel10);
			stepsPanel.Controls.Add(stepLabel9);
			stepsPanel.Controls.Add(stepLabel8);
			stepsPanel.Controls.Add(stepLabel7);
			stepsPanel.Controls.Add(stepLabel6);
			stepsPanel.Controls.Add(stepLabel1);
			stepsPanel.Controls.Add(stepLabel2);
			stepsPanel.Controls.Add(stepLabel3);
			stepsPanel.Controls.Add(stepLabel4);
			stepsPanel.Controls.Add(stepLabel5);
			stepsPanel.Dock = (DockStyle)DefaultValues.ReadInt32(4004);
			stepsPanel.Location = new Point(DefaultValues.ReadInt32(4008), DefaultValues.ReadInt32(4012));
			stepsPanel.Name = SettingsRegistry.ReadString(10779);
			stepsPanel.Size = new Size(DefaultValues.ReadInt32(4016), DefaultValues.ReadInt32(4020));
			stepsPanel.TabIndex = DefaultValues.ReadInt32(4024);
			stepLabel14.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4028);
			stepLabel14.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(10794));
			stepLabel14.Appearance.Options.UseImage = DefaultValues.ReadInt32(4032) != 0;
			stepLabel14.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4036);
			stepLabel14.Location = new Point(DefaultValues.ReadInt32(4040), DefaultValues.ReadInt32(4044));
			stepLabel14.Name = SettingsRegistry.ReadString(10847);
			stepLabel14.Size = new Size(DefaultValues.ReadInt32(4048), DefaultValues.ReadInt32(4052));
			stepLabel14.TabIndex = DefaultValues.ReadInt32(4056);
			stepLabel13.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4060);
			stepLabel13.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(10866));
			stepLabel13.Appearance.Options.UseImage = DefaultValues.ReadInt32(4064) != 0;
			stepLabel13.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4068);
			stepLabel13.Location = new Point(DefaultValues.ReadInt32(4072), DefaultValues.ReadInt32(4076));
			stepLabel13.Name = SettingsRegistry.ReadString(10919);
			stepLabel13.Size = new Size(DefaultValues.ReadInt32(4080), DefaultValues.ReadInt32(4084));
			stepLabel13.TabIndex = DefaultValues.ReadInt32(4088);
			stepLabel12.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4092);
			stepLabel12.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(10938));
			stepLabel12.Appearance.Options.UseImage = DefaultValues.ReadInt32(4096) != 0;
			stepLabel12.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4100);
			stepLabel12.Location = new Point(DefaultValues.ReadInt32(4104), DefaultValues.ReadInt32(4108));
			stepLabel12.Name = SettingsRegistry.ReadString(10991);
			stepLabel12.Size = new Size(DefaultValues.ReadInt32(4112), DefaultValues.ReadInt32(4116));
			stepLabel12.TabIndex = DefaultValues.ReadInt32(4120);
			stepLabel11.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4124);
			stepLabel11.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11010));
			stepLabel11.Appearance.Options.UseImage = DefaultValues.ReadInt32(4128) != 0;
			stepLabel11.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4132);
			stepLabel11.Location = new Point(DefaultValues.ReadInt32(4136), DefaultValues.ReadInt32(4140));
			stepLabel11.Name = SettingsRegistry.ReadString(11063);
			stepLabel11.Size = new Size(DefaultValues.ReadInt32(4144), DefaultValues.ReadInt32(4148));
			stepLabel11.TabIndex = DefaultValues.ReadInt32(4152);
			stepLabel10.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4156);
			stepLabel10.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11082));
			stepLabel10.Appearance.Options.UseImage = DefaultValues.ReadInt32(4160) != 0;
			stepLabel10.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4164);
			stepLabel10.Location = new Point(DefaultValues.ReadInt32(4168), DefaultValues.ReadInt32(4172));
			stepLabel10.Name = SettingsRegistry.ReadString(11135);
			stepLabel10.Size = new Size(DefaultValues.ReadInt32(4176), DefaultValues.ReadInt32(4180));
			stepLabel10.TabIndex = DefaultValues.ReadInt32(4184);
			stepLabel9.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4188);
			stepLabel9.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11154));
			stepLabel9.Appearance.Options.UseImage = DefaultValues.ReadInt32(4192) != 0;
			stepLabel9.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4196);
			stepLabel9.Location = new Point(DefaultValues.ReadInt32(4200), DefaultValues.ReadInt32(4204));
			stepLabel9.Name = SettingsRegistry.ReadString(11205);
			stepLabel9.Size = new Size(DefaultValues.ReadInt32(4208), DefaultValues.ReadInt32(4212));
			stepLabel9.TabIndex = DefaultValues.ReadInt32(4216);
			stepLabel8.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4220);
			stepLabel8.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11222));
			stepLabel8.Appearance.Options.UseImage = DefaultValues.ReadInt32(4224) != 0;
			stepLabel8.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4228);
			stepLabel8.Location = new Point(DefaultValues.ReadInt32(4232), DefaultValues.ReadInt32(4236));
			stepLabel8.Name = SettingsRegistry.ReadString(11273);
			stepLabel8.Size = new Size(DefaultValues.ReadInt32(4240), DefaultValues.ReadInt32(4244));
			stepLabel8.TabIndex = DefaultValues.ReadInt32(4248);
			stepLabel7.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4252);
			stepLabel7.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11290));
			stepLabel7.Appearance.Options.UseImage = DefaultValues.ReadInt32(4256) != 0;
			stepLabel7.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4260);
			stepLabel7.Location = new Point(DefaultValues.ReadInt32(4264), DefaultValues.ReadInt32(4268));
			stepLabel7.Name = SettingsRegistry.ReadString(11341);
			stepLabel7.Size = new Size(DefaultValues.ReadInt32(4272), DefaultValues.ReadInt32(4276));
			stepLabel7.TabIndex = DefaultValues.ReadInt32(4280);
			stepLabel6.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4284);
			stepLabel6.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11358));
			stepLabel6.Appearance.Options.UseImage = DefaultValues.ReadInt32(4288) != 0;
			stepLabel6.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4292);
			stepLabel6.Location = new Point(DefaultValues.ReadInt32(4296), DefaultValues.ReadInt32(4300));
			stepLabel6.Name = SettingsRegistry.ReadString(11409);
			stepLabel6.Size = new Size(DefaultValues.ReadInt32(4304), DefaultValues.ReadInt32(4308));
			stepLabel6.TabIndex = DefaultValues.ReadInt32(4312);
			stepLabel1.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4316);
			stepLabel1.Appearance.Image = StepImages.StepOld;
			stepLabel1.Appearance.Options.UseImage = DefaultValues.ReadInt32(4320) != 0;
			stepLabel1.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4324);
			stepLabel1.Location = new Point(DefaultValues.ReadInt32(4328), DefaultValues.ReadInt32(4332));
			stepLabel1.Name = SettingsRegistry.ReadString(11426);
			stepLabel1.Size = new Size(DefaultValues.ReadInt32(4336), DefaultValues.ReadInt32(4340));
			stepLabel1.TabIndex = DefaultValues.ReadInt32(4344);
			stepLabel2.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4348);
			stepLabel2.Appearance.Image = StepImages.StepOn;
			stepLabel2.Appearance.Options.UseImage = DefaultValues.ReadInt32(4352) != 0;
			stepLabel2.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4356);
			stepLabel2.Location = new Point(DefaultValues.ReadInt32(4360), DefaultValues.ReadInt32(4364));
			stepLabel2.Name = SettingsRegistry.ReadString(11443);
			stepLabel2.Size = new Size(DefaultValues.ReadInt32(4368), DefaultValues.ReadInt32(4372));
			stepLabel2.TabIndex = DefaultValues.ReadInt32(4376);
			stepLabel3.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4380);
			stepLabel3.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11460));
			stepLabel3.Appearance.Options.UseImage = DefaultValues.ReadInt32(4384) != 0;
			stepLabel3.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4388);
			stepLabel3.Location = new Point(DefaultValues.ReadInt32(4392), DefaultValues.ReadInt32(4396));
			stepLabel3.Name = SettingsRegistry.ReadString(11511);
			stepLabel3.Size = new Size(DefaultValues.ReadInt32(4400), DefaultValues.ReadInt32(4404));
			stepLabel3.TabIndex = DefaultValues.ReadInt32(4408);
			stepLabel4.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4412);
			stepLabel4.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11528));
			stepLabel4.Appearance.Options.UseImage = DefaultValues.ReadInt32(4416) != 0;
			stepLabel4.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4420);
			stepLabel4.Location = new Point(DefaultValues.ReadInt32(4424), DefaultValues.ReadInt32(4428));
			stepLabel4.Name = SettingsRegistry.ReadString(11579);
			stepLabel4.Size = new Size(DefaultValues.ReadInt32(4432), DefaultValues.ReadInt32(4436));
			stepLabel4.TabIndex = DefaultValues.ReadInt32(4440);
			stepLabel5.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4444);
			stepLabel5.Appearance.Image = (Image)resources.GetObject(SettingsRegistry.ReadString(11596));
			stepLabel5.Appearance.Options.UseImage = DefaultValues.ReadInt32(4448) != 0;
			stepLabel5.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4452);
			stepLabel5.Location = new Point(DefaultValues.ReadInt32(4456), DefaultValues.ReadInt32(4460));
			stepLabel5.Name = SettingsRegistry.ReadString(11647);
			stepLabel5.Size = new Size(DefaultValues.ReadInt32(4464), DefaultValues.ReadInt32(4468));
			stepLabel5.TabIndex = DefaultValues.ReadInt32(4472);
			headerPanel.BorderStyle = (BorderStyles)DefaultValues.ReadInt32(4476);
			headerPanel.Controls.Add(TitleLabel);
			headerPanel.Dock = (DockStyle)DefaultValues.ReadInt32(4480);
			headerPanel.Location = new Point(DefaultValues.ReadInt32(4484), DefaultValues.ReadInt32(4488));
			headerPanel.Name = SettingsRegistry.ReadString(11664);
			headerPanel.Size = new Size(DefaultValues.ReadInt32(4492), DefaultValues.ReadInt32(4496));
			headerPanel.TabIndex = DefaultValues.ReadInt32(4500);
			TitleLabel.Appearance.BackColor = Color.Transparent;
			TitleLabel.Appearance.Options.UseBackColor = DefaultValues.ReadInt32(4504) != 0;
			TitleLabel.Appearance.Options.UseTextOptions = DefaultValues.ReadInt32(4508) != 0;
			TitleLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)DefaultValues.ReadInt32(4512);
			TitleLabel.AutoSizeMode = (LabelAutoSizeMode)DefaultValues.ReadInt32(4516);
			TitleLabel.Dock = (DockStyle)DefaultValues.ReadInt32(4520);
			TitleLabel.Location = new Point(DefaultValues.ReadInt32(4524), DefaultValues.ReadInt32(4528));
			TitleLabel.Name = SettingsRegistry.ReadString(10042);
			TitleLabel.Padding = new Padding(DefaultValues.ReadInt32(4532), DefaultValues.ReadInt32(4536), DefaultValues.ReadInt32(4540), DefaultValues.ReadInt32(4544));
			TitleLabel.Size = new Size(DefaultValues.ReadInt32(4548), DefaultValues.ReadInt32(4552));
			TitleLabel.StyleController = pageStyleController;
			TitleLabel.TabIndex = DefaultValues.ReadInt32(4556);
			TitleLabel.Text = SettingsRegistry.ReadString(10073);
			pageStyleController.Appearance.BackColor = Color.White;
			pageStyleController.Appearance.Font = new Font(SettingsRegistry.ReadString(10025), DefaultValues.ReadSingle(4560), (FontStyle)DefaultValues.ReadInt32(4564), (GraphicsUnit)DefaultValues.ReadInt32(4568), (byte)DefaultValues.ReadInt32(4572));
			pageStyleController.Appearance.ForeColor = Color.FromArgb(DefaultValues.ReadInt32(4576), DefaultValues.ReadInt32(4580), DefaultValues.ReadInt32(4584));
			pageStyleController.Appearance.Options.UseBackColor = DefaultValues.ReadInt32(4588) != 0;
			pageStyleController.Appearance.Options.UseBorderColor = DefaultValues.ReadInt32(4592) != 0;
			pageStyleController.Appearance.Options.UseFont = DefaultValues.ReadInt32(4596) != 0;
			pageStyleController.Appearance.Options.UseForeColor = DefaultValues.ReadInt32(4600) != 0;
			pageStyleController.Appearance.Options.UseTextOptions = DefaultValues.ReadInt32(4604) != 0;
			pageStyleController.Appearance.TextOptions.HAlignment = (HorzAlignment)DefaultValues.ReadInt32(4608);
			logoPanel.BorderStyle = (BorderStyles)DefaultValues.ReadInt32(4612);
			logoPanel.Controls.Add(LogoBox);
			logoPanel.Dock = (DockStyle)DefaultValues.ReadInt32(4616);
			logoPanel.Location = new Point(DefaultValues.ReadInt32(4620), DefaultValues.ReadInt32(4624));
			logoPanel.Name = SettingsRegistry.ReadString(11683);
			logoPanel.Size = new Size(DefaultValues.ReadInt32(4628), DefaultValues.ReadInt32(4632));
			logoPanel.TabIndex = DefaultValues.ReadInt32(4636);
			LogoBox.ImeMode = (ImeMode)DefaultValues.ReadInt32(4640);
			LogoBox.Location = new Point(DefaultValues.ReadInt32(4644), DefaultValues.ReadInt32(4648));
			LogoBox.Name = SettingsRegistry.ReadString(11700);
			LogoBox.Size = new Size(DefaultValues.ReadInt32(4652), DefaultValues.ReadInt32(4656));
			LogoBox.TabIndex = DefaultValues.ReadInt32(4660);
			LogoBox.TabStop = DefaultValues.ReadInt32(4664) != 0;
			FooterPanel.BorderStyle = (BorderStyles)DefaultValues.ReadInt32(4668);
			FooterPanel.Dock = (DockStyle)DefaultValues.ReadInt32(4672);
			FooterPanel.Location = new Point(DefaultValues.ReadInt32(4676), DefaultValues.ReadInt32(4680));
			FooterPanel.Name = SettingsRegistry.ReadString(10308);
			FooterPanel.Size = new Size(DefaultValues.ReadInt32(4684), DefaultValues.ReadInt32(4688));
			FooterPanel.TabIndex = DefaultValues.ReadInt32(4692);
			buttonPanel.Controls.Add(finishButton);
			buttonPanel.Controls.Add(cancelButton);
			buttonPanel.Controls.Add(backButton);
			buttonPanel.Controls.Add(nextButton);
			buttonPanel.Dock = (DockStyle)DefaultValues.ReadInt32(4696);
			buttonPanel.Location = new Point(DefaultValues.ReadInt32(4700), DefaultValues.ReadInt32(4704));
			buttonPanel.Name = SettingsRegistry.ReadString(11729);
			buttonPanel.Size = new Size(DefaultValues.ReadInt32(4708), DefaultValues.ReadInt32(4712));
			buttonPanel.TabIndex = DefaultValues.ReadInt32(4716);
			finishButton.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4720);
			finishButton.Location = new Point(DefaultValues.ReadInt32(4724), DefaultValues.ReadInt32(4728));
			finishButton.Name = SettingsRegistry.ReadString(11748);
			finishButton.Size = new Size(DefaultValues.ReadInt32(4732), DefaultValues.ReadInt32(4736));
			finishButton.TabIndex = DefaultValues.ReadInt32(4740);
			finishButton.Text = SettingsRegistry.ReadString(11763);
			finishButton.Click += OnFinishClick;
			cancelButton.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4744);
			cancelButton.Location = new Point(DefaultValues.ReadInt32(4748), DefaultValues.ReadInt32(4752));
			cancelButton.Name = SettingsRegistry.ReadString(11774);
			cancelButton.Size = new Size(DefaultValues.ReadInt32(4756), DefaultValues.ReadInt32(4760));
			cancelButton.TabIndex = DefaultValues.ReadInt32(4764);
			cancelButton.Text = SettingsRegistry.ReadString(11795);
			cancelButton.Click += OnCancelClick;
			backButton.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4768);
			backButton.Location = new Point(DefaultValues.ReadInt32(4772), DefaultValues.ReadInt32(4776));
			backButton.Name = SettingsRegistry.ReadString(11812);
			backButton.Size = new Size(DefaultValues.ReadInt32(4780), DefaultValues.ReadInt32(4784));
			backButton.TabIndex = DefaultValues.ReadInt32(4788);
			backButton.Text = SettingsRegistry.ReadString(11839);
			backButton.Click += OnBackClick;
			nextButton.Anchor = (AnchorStyles)DefaultValues.ReadInt32(4792);
			nextButton.Location = new Point(DefaultValues.ReadInt32(4796), DefaultValues.ReadInt32(4800));
			nextButton.Name = SettingsRegistry.ReadString(11866);
			nextButton.Size = new Size(DefaultValues.ReadInt32(4804), DefaultValues.ReadInt32(4808));
			nextButton.TabIndex = DefaultValues.ReadInt32(4812);
			nextButton.Text = SettingsRegistry.ReadString(11893);
			nextButton.Click += OnNextClick;
			base.AutoScaleMode = (AutoScaleMode)DefaultValues.ReadInt32(4816);
			base.Controls.Add(FooterPanel);
			base.Controls.Add(buttonPanel);
			base.Controls.Add(contentPanel);
			base.Name = SettingsRegistry.ReadString(11920);
			base.Size = new Size(DefaultValues.ReadInt32(4820), DefaultValues.ReadInt32(4824));
			base.HelpRequested += OnHelpRequested;
			((ISupportInitialize)contentPanel).EndInit();
			contentPanel.ResumeLayout(DefaultValues.ReadInt32(4828) != 0);
			((ISupportInitialize)errorStyleController).EndInit();
			((ISupportInitialize)stepsPanel).EndInit();
			stepsPanel.ResumeLayout(DefaultValues.ReadInt32(4832) != 0);
			((ISupportInitialize)headerPanel).EndInit();
			headerPanel.ResumeLayout(DefaultValues.ReadInt32(4836) != 0);
			((ISupportInitialize)pageStyleController).EndInit();
			((ISupportInitialize)logoPanel).EndInit();
			logoPanel.ResumeLayout(DefaultValues.ReadInt32(4840) != 0);
			((ISupportInitialize)LogoBox).EndInit();
			((ISupportInitialize)FooterPanel).EndInit();
			((ISupportInitialize)buttonPanel).EndInit();
			buttonPanel.ResumeLayout(DefaultValues.ReadInt32(4844) != 0);
			base.ResumeLayout(DefaultValues.ReadInt32(4848) != 0);
		}
	}
}

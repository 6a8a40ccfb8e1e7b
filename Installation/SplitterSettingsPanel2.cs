/*
 * Edits an optical derivator through a working copy. BindSettings clones the given derivator into
 * editedDerivator and passes that clone to the embedded dimensions panel. OnBeforeInitialize loads
 * the clone's values into the four editors. Each editor handler then writes its value back to the
 * clone and raises a state change. OnAfterInitialize hands the clone to the source's CopyFrom, so
 * BindSettings must run before the initialize calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
	public class SplitterSettingsPanel2 : StyledUserControl, IEditableView
	{
		public SplitterSettingsPanel2()
		{
			InitializeComponent();
			HelpTopic = UiStrings.CtrlDerivatoreOttico;
		}

		public string GetTitle()
		{
			return headerControl.Titolo;
		}

		public override void OnBeforeInitialize()
		{
			dimensionsPanel.OnBeforeInitialize();
			// Handlers are detached while the stored values are loaded, so filling the editors
			// neither writes back to the clone nor raises state changes.
			outputsEdit.EditValueChanged -= OutputsEdit_EditValueChanged;
			attenuationEdit.EditValueChanged -= AttenuationEdit_EditValueChanged;
			passThroughEdit.EditValueChanged -= PassThroughEdit_EditValueChanged;
			connectorCombo.SelectedIndexChanged -= ConnectorCombo_SelectedIndexChanged;
			outputsEdit.EditValue = editedDerivator.NumeroUscite;
			attenuationEdit.EditValue = editedDerivator.Attenuazione;
			passThroughEdit.EditValue = editedDerivator.Passaggio;
			connectorCombo.SelectedIndex = editedDerivator.ConnettoreIdx;
			outputsEdit.EditValueChanged += OutputsEdit_EditValueChanged;
			attenuationEdit.EditValueChanged += AttenuationEdit_EditValueChanged;
			passThroughEdit.EditValueChanged += PassThroughEdit_EditValueChanged;
			connectorCombo.SelectedIndexChanged += ConnectorCombo_SelectedIndexChanged;
			// Runs after loading, so the editors show the bound values even when they end up
			// read-only.
			ApplyReadOnly();
		}

		public override void OnAfterInitialize()
		{
			dimensionsPanel.OnAfterInitialize();
			sourceDerivator.CopyFrom(editedDerivator);
		}

		public override bool IsStyleEnabled()
		{
			return dimensionsPanel.IsStyleEnabled();
		}

		public void BindSettings(QuoteDocument document, OpticalDerivator derivator, bool readOnly)
		{
			sourceDerivator = derivator;
			// Edits go to this clone, which is copied back only in OnAfterInitialize. If Clone
			// returns something other than an OpticalDerivator, the `as` cast yields null.
			editedDerivator = sourceDerivator.Clone() as OpticalDerivator;
			dimensionsPanel.BindSettings(document, editedDerivator, readOnly);
			// Initialized carries the read-only flag that ApplyReadOnly later copies to every
			// editor.
			Initialized = readOnly;
		}

		private void ApplyReadOnly()
		{
			outputsEdit.Properties.ReadOnly = Initialized;
			attenuationEdit.Properties.ReadOnly = Initialized;
			passThroughEdit.Properties.ReadOnly = Initialized;
			connectorCombo.Properties.ReadOnly = Initialized;
		}

		private void ConnectorCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			editedDerivator.ConnettoreIdx = connectorCombo.SelectedIndex;
			OnStateChanged(new ChangedEventArgs(false));
		}

		private void DimensionsPanel_Changed(object sender, ChangedEventArgs e)
		{
			OnStateChanged(new ChangedEventArgs(false));
		}

		private void OutputsEdit_EditValueChanged(object sender, EventArgs e)
		{
			// The decimal spin value is truncated to int. The mask allows up to two digits, so
			// values run from 0 to 99.
			editedDerivator.NumeroUscite = (int)outputsEdit.Value;
			OnStateChanged(new ChangedEventArgs(false));
		}

		private void AttenuationEdit_EditValueChanged(object sender, EventArgs e)
		{
			// The mask allows an optional minus sign, one or two digits and one decimal, e.g.
			// -12.5.
			editedDerivator.Attenuazione = (double)attenuationEdit.Value;
			OnStateChanged(new ChangedEventArgs(false));
		}

		private void PassThroughEdit_EditValueChanged(object sender, EventArgs e)
		{
			editedDerivator.Passaggio = (double)passThroughEdit.Value;
			OnStateChanged(new ChangedEventArgs(false));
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

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			configPanel = new TitledPanel(components);
			connectorLabel = new DevExpress.XtraEditors.LabelControl();
			connectorCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			attenuationEdit = new DevExpress.XtraEditors.SpinEdit();
			typeLabel = new DevExpress.XtraEditors.LabelControl();
			passThroughEdit = new DevExpress.XtraEditors.SpinEdit();
			passThroughLabel = new DevExpress.XtraEditors.LabelControl();
			outputsEdit = new DevExpress.XtraEditors.SpinEdit();
			outputsLabel = new DevExpress.XtraEditors.LabelControl();
			headerControl = new TitledPanel2();
			dimensionsPanel = new DimensionsPanel();
			((System.ComponentModel.ISupportInitialize)(StateStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(RedStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(BlackStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(configPanel)).BeginInit();
			configPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(connectorCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attenuationEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(passThroughEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(outputsEdit.Properties)).BeginInit();
			SuspendLayout();
			// 
			// StateStyle
			// 
			StateStyle.AppearanceDisabled.BackColor = Color.FromArgb(242, 242, 242);
			StateStyle.AppearanceDisabled.ForeColor = Color.FromArgb(75, 75, 75);
			StateStyle.AppearanceDisabled.Options.UseBackColor = true;
			StateStyle.AppearanceDisabled.Options.UseForeColor = true;
			StateStyle.AppearanceReadOnly.BackColor = Color.FromArgb(242, 242, 242);
			StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// RedStyle
			// 
			RedStyle.Appearance.ForeColor = Color.FromArgb(75, 75, 75);
			RedStyle.Appearance.Options.UseForeColor = true;
			// 
			// BlackStyle
			// 
			BlackStyle.Appearance.ForeColor = Color.FromArgb(75, 75, 75);
			BlackStyle.Appearance.Options.UseForeColor = true;
			// 
			// configPanel
			// 
			configPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			configPanel.Controls.Add(connectorLabel);
			configPanel.Controls.Add(connectorCombo);
			configPanel.Controls.Add(attenuationEdit);
			configPanel.Controls.Add(typeLabel);
			configPanel.Controls.Add(passThroughEdit);
			configPanel.Controls.Add(passThroughLabel);
			configPanel.Controls.Add(outputsEdit);
			configPanel.Controls.Add(outputsLabel);
			configPanel.Location = new Point(19, 211);
			configPanel.Name = "pannello_807";
			configPanel.PanelLineStyleController = null;
			configPanel.Size = new Size(129, 104);
			configPanel.TabIndex = 1;
			configPanel.Title = "Config.";
			configPanel.TitleStyleController = null;
			configPanel.UseDefaultStyle = false;
			// 
			// connectorLabel
			// 
			connectorLabel.Appearance.Options.UseTextOptions = true;
			connectorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			connectorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			connectorLabel.Location = new Point(7, 83);
			connectorLabel.Name = "etichetta_693";
			connectorLabel.Size = new Size(60, 13);
			connectorLabel.StyleController = RedStyle;
			connectorLabel.TabIndex = 2;
			connectorLabel.Text = "Connettore";
			// 
			// connectorCombo
			// 
			connectorCombo.Location = new Point(73, 80);
			connectorCombo.Name = "choice_variabile_81";
			connectorCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			connectorCombo.Properties.DropDownRows = 6;
			connectorCombo.Properties.Items.AddRange(new object[] { "SC - Satin Connect EMI", "TNC - Standard BNC", "N - Standard N", "2,4 mm mm Standard", "2,92 mm Standard", "QMA Standard" });
			connectorCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			connectorCombo.Size = new Size(52, 20);
			connectorCombo.StyleController = StateStyle;
			connectorCombo.TabIndex = 0;
			connectorCombo.ToolTip = "Connettore";
			// 
			// attenuationEdit
			// 
			attenuationEdit.EditValue = 0M;
			attenuationEdit.Location = new Point(73, 54);
			attenuationEdit.Name = "decimale_veloce_84";
			attenuationEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)attenuationEdit.Properties).Mask.EditMask = "(\\s)?\\-?[0-9]{1,2}(\\.[0-9]{1})?";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)attenuationEdit.Properties).Mask.UseMaskAsDisplayFormat = true;
			attenuationEdit.Size = new Size(37, 20);
			attenuationEdit.StyleController = StateStyle;
			attenuationEdit.TabIndex = 7;
			attenuationEdit.ToolTip = "Attenuazione";
			attenuationEdit.EditValueChanged += AttenuationEdit_EditValueChanged;
			// 
			// typeLabel
			// 
			typeLabel.Appearance.Options.UseTextOptions = true;
			typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			typeLabel.Location = new Point(34, 57);
			typeLabel.Name = "etichetta_695";
			typeLabel.Size = new Size(33, 13);
			typeLabel.StyleController = RedStyle;
			typeLabel.TabIndex = 4;
			typeLabel.Text = "A dB";
			// 
			// passThroughEdit
			// 
			passThroughEdit.EditValue = 0M;
			passThroughEdit.Location = new Point(73, 28);
			passThroughEdit.Name = "decimale_veloce_86";
			passThroughEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)passThroughEdit.Properties).Mask.EditMask = "(\\s)?\\-?[0-9]{1,2}(\\.[0-9]{1})?";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)passThroughEdit.Properties).Mask.UseMaskAsDisplayFormat = true;
			passThroughEdit.Size = new Size(37, 20);
			passThroughEdit.StyleController = StateStyle;
			passThroughEdit.TabIndex = 9;
			passThroughEdit.ToolTip = "Passaggio";
			passThroughEdit.EditValueChanged += PassThroughEdit_EditValueChanged;
			// 
			// passThroughLabel
			// 
			passThroughLabel.Appearance.Options.UseTextOptions = true;
			passThroughLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			passThroughLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			passThroughLabel.Location = new Point(4, 31);
			passThroughLabel.Name = "etichetta_697";
			passThroughLabel.Size = new Size(63, 13);
			passThroughLabel.StyleController = RedStyle;
			passThroughLabel.TabIndex = 8;
			passThroughLabel.Text = "Passaggio";
			// 
			// outputsEdit
			// 
			outputsEdit.EditValue = 0M;
			outputsEdit.Location = new Point(73, 2);
			outputsEdit.Name = "intero_veloce_329";
			outputsEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)outputsEdit.Properties).Mask.EditMask = "[0-9]{0,2}";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)outputsEdit.Properties).Mask.UseMaskAsDisplayFormat = true;
			outputsEdit.Size = new Size(25, 20);
			outputsEdit.StyleController = StateStyle;
			outputsEdit.TabIndex = 3;
			outputsEdit.ToolTip = "Numero uscite";
			outputsEdit.EditValueChanged += OutputsEdit_EditValueChanged;
			// 
			// outputsLabel
			// 
			outputsLabel.Appearance.Options.UseTextOptions = true;
			outputsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			outputsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			outputsLabel.Location = new Point(0, 5);
			outputsLabel.Name = "etichetta_686";
			outputsLabel.Size = new Size(67, 13);
			outputsLabel.StyleController = RedStyle;
			outputsLabel.TabIndex = 0;
			outputsLabel.Text = "Uscite / N.";
			// 
			// headerControl
			// 
			headerControl.Appearance.BackColor = Color.White;
			headerControl.Appearance.Options.UseBackColor = true;
			headerControl.Dock = DockStyle.Top;
			headerControl.Location = new Point(0, 0);
			headerControl.Name = "componente_3332";
			headerControl.Size = new Size(168, 156);
			headerControl.TabIndex = 5;
			headerControl.Titolo = "Derivatore ottico";
			// 
			// dimensionsPanel
			// 
			dimensionsPanel.Appearance.BackColor = Color.White;
			dimensionsPanel.Appearance.Options.UseBackColor = true;
			dimensionsPanel.BackgroundImageLayout = ImageLayout.None;
			dimensionsPanel.Location = new Point(0, 156);
			dimensionsPanel.Name = "pannello_organizzazione_2720";
			dimensionsPanel.PannelloDimensioniVisibile = true;
			dimensionsPanel.PannelloTariffaPrezzoVisibile = false;
			dimensionsPanel.Size = new Size(168, 354);
			dimensionsPanel.TabIndex = 7;
			dimensionsPanel.Changed += DimensionsPanel_Changed;
			// 
			// SplitterSettingsPanel2
			// 
			Appearance.BackColor = Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(configPanel);
			Controls.Add(headerControl);
			Controls.Add(dimensionsPanel);
			Name = "derivatore_ottico_servizio";
			Size = new Size(168, 510);
			((System.ComponentModel.ISupportInitialize)(StateStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(RedStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(BlackStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(configPanel)).EndInit();
			configPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(connectorCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attenuationEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(passThroughEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(outputsEdit.Properties)).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// This is the object given to BindSettings. It receives the edits only through CopyFrom in
		/// OnAfterInitialize.
		/// </summary>
		private OpticalDerivator sourceDerivator;
		private System.ComponentModel.IContainer components;
		private TitledPanel2 headerControl;
		private DimensionsPanel dimensionsPanel;
		private TitledPanel configPanel;
		private DevExpress.XtraEditors.SpinEdit attenuationEdit;
		private DevExpress.XtraEditors.SpinEdit outputsEdit;
		private DevExpress.XtraEditors.LabelControl outputsLabel;
		private DevExpress.XtraEditors.LabelControl typeLabel;
		private DevExpress.XtraEditors.SpinEdit passThroughEdit;
		private DevExpress.XtraEditors.LabelControl passThroughLabel;
		private DevExpress.XtraEditors.LabelControl connectorLabel;
		private DevExpress.XtraEditors.ComboBoxEdit connectorCombo;
		/// <summary>
		/// This is a default instance until BindSettings replaces it with a clone.
		/// </summary>
		private OpticalDerivator editedDerivator = new OpticalDerivator();
	}
}

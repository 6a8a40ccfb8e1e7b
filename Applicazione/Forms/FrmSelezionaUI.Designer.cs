using ctrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Forms
{
	partial class FrmSelezionaUI
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) 
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerLabelBold = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerText = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.ctrlHeader1 = new ctrlHeader();
			this.lblAttenuazionePerConnessione = new DevExpress.XtraEditors.LabelControl();
			this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
			this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
			this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
			this.txtNome = new DevExpress.XtraEditors.TextEdit();
			this.cmbListaUI = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
			this.pnlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbListaUI.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// styleControllerEdit
			// 
			this.styleControllerEdit.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerEdit.Appearance.Options.UseFont = true;
			this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Window;
			this.styleControllerEdit.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.SystemColors.GrayText;
			this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerEdit.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerEdit.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerEdit.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerEdit.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerEdit.AppearanceFocused.Options.UseFont = true;
			this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Menu;
			this.styleControllerEdit.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerLabel
			// 
			this.styleControllerLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerLabel.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.styleControllerLabel.Appearance.Options.UseFont = true;
			this.styleControllerLabel.Appearance.Options.UseForeColor = true;
			this.styleControllerLabel.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerLabel.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerLabel.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerLabel.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerLabel.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerLabel.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerLabel.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerLabel.AppearanceFocused.Options.UseFont = true;
			this.styleControllerLabel.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerLabel.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerLabelBold
			// 
			this.styleControllerLabelBold.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
			this.styleControllerLabelBold.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.styleControllerLabelBold.Appearance.Options.UseFont = true;
			this.styleControllerLabelBold.Appearance.Options.UseForeColor = true;
			this.styleControllerLabelBold.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
			this.styleControllerLabelBold.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerLabelBold.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
			this.styleControllerLabelBold.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerLabelBold.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
			this.styleControllerLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerLabelBold.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
			this.styleControllerLabelBold.AppearanceFocused.Options.UseFont = true;
			this.styleControllerLabelBold.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
			this.styleControllerLabelBold.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleControllerText
			// 
			this.styleControllerText.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerText.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.styleControllerText.Appearance.Options.UseFont = true;
			this.styleControllerText.Appearance.Options.UseForeColor = true;
			this.styleControllerText.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerText.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerText.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerText.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerText.AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerText.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerText.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerText.AppearanceFocused.Options.UseFont = true;
			this.styleControllerText.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.styleControllerText.AppearanceReadOnly.Options.UseFont = true;
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.ctrlHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader1.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader1.Name = "ctrlHeader1";
			this.ctrlHeader1.Size = new System.Drawing.Size(357, 80);
			this.ctrlHeader1.TabIndex = 0;
			this.ctrlHeader1.Titolo = "";
			// 
			// lblAttenuazionePerConnessione
			// 
			this.lblAttenuazionePerConnessione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblAttenuazionePerConnessione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAttenuazionePerConnessione.Location = new System.Drawing.Point(10, 89);
			this.lblAttenuazionePerConnessione.Name = "lblAttenuazionePerConnessione";
			this.lblAttenuazionePerConnessione.Size = new System.Drawing.Size(100, 20);
			this.lblAttenuazionePerConnessione.StyleController = this.styleControllerLabel;
			this.lblAttenuazionePerConnessione.TabIndex = 1;
			this.lblAttenuazionePerConnessione.Text = "UI:";
			// 
			// pnlBottom
			// 
			this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlBottom.Controls.Add(this.btnConferma);
			this.pnlBottom.Controls.Add(this.btnAnnulla);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 150);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(357, 120);
			this.pnlBottom.TabIndex = 2;
			// 
			// btnConferma
			// 
			this.btnConferma.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.btnConferma.Appearance.Options.UseFont = true;
			this.btnConferma.Location = new System.Drawing.Point(144, 74);
			this.btnConferma.Name = "btnConferma";
			this.btnConferma.Size = new System.Drawing.Size(93, 33);
			this.btnConferma.TabIndex = 1003;
			this.btnConferma.Text = "Conferma";
			this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.btnAnnulla.Appearance.Options.UseFont = true;
			this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnulla.Location = new System.Drawing.Point(253, 74);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(93, 33);
			this.btnAnnulla.TabIndex = 1004;
			this.btnAnnulla.Text = "Annulla";
			// 
			// txtNome
			// 
			this.txtNome.EditValue = "";
			this.txtNome.Location = new System.Drawing.Point(116, 113);
			this.txtNome.Name = "txtNome";
			this.txtNome.Properties.MaxLength = 20;
			this.txtNome.Size = new System.Drawing.Size(101, 26);
			this.txtNome.StyleController = this.styleControllerEdit;
			this.txtNome.TabIndex = 0;
			this.txtNome.ToolTip = "Es.: XXXYYY00A00";
			// 
			// cmbListaUI
			// 
			this.cmbListaUI.Location = new System.Drawing.Point(116, 86);
			this.cmbListaUI.Name = "cmbListaUI";
			this.cmbListaUI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbListaUI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbListaUI.Size = new System.Drawing.Size(230, 26);
			this.cmbListaUI.StyleController = this.styleControllerEdit;
			this.cmbListaUI.TabIndex = 1;
			this.cmbListaUI.ToolTip = "Es.: A1, A2";
			// 
			// FrmSelezionaUI
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(357, 270);
			this.Controls.Add(this.cmbListaUI);
			this.Controls.Add(this.txtNome);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.lblAttenuazionePerConnessione);
			this.Controls.Add(this.ctrlHeader1);
			this.Name = "FrmSelezionaUI";
			this.Text = "FrmGeneraNumeroCivico";
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbListaUI.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private ctrlHeader ctrlHeader1;
		private DevExpress.XtraEditors.PanelControl pnlBottom;
		private DevExpress.XtraEditors.SimpleButton btnConferma;
		private DevExpress.XtraEditors.SimpleButton btnAnnulla;
		private DevExpress.XtraEditors.LabelControl lblAttenuazionePerConnessione;
		private DevExpress.XtraEditors.TextEdit txtNome;
		private DevExpress.XtraEditors.ComboBoxEdit cmbListaUI;
	}
}

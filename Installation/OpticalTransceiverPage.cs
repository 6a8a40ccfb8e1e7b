/*
 * Presents a wizard page where the user picks an optical transmitter and an optical receiver for
 * the quote document's plant, and writes each pick back into the plant's wizard state. SetData
 * stores the document, and RefreshData must come after it because it reads that document to fill
 * the pickers and set visibility. Each picker's DataElementChanged handler copies the picked
 * element into the wizard state. For FTTH plants, the combo box index is also stored and triggers
 * a full refresh. Visibility flags, item types and filter values come from
 * EmbeddedData2.ReadInt32.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Installation
{
	public class OpticalTransceiverPage : WizardPageBase, IWizardStep
	{
		/// <summary>
		/// Assigned only by SetData and null until then, so RefreshData, Wizard and the filter
		/// properties throw a NullReferenceException if used before it.
		/// </summary>
		private QuoteDocument CurrentDocument;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl PageContainer;
		private CablePicker satReceiverControl;
		private CablePicker transmitterControl;
		private CablePicker tvReceiverControl;
		private System.Windows.Forms.Panel controlsPanel;
		private TitledPanel titlePanel;
		private DevExpress.XtraEditors.ComboBoxEdit plantTypeComboBox;
		private DevExpress.XtraEditors.LabelControl infoLabel;

		public OpticalTransceiverPage() : base()
		{
			InitializeComponent();
			stepTitle = UiStrings.FibraCtrlFibraTxRx;
			this.transmitterControl.DataElementChanged += new System.EventHandler<ChangedEventArgs>(this.transmitterControl_DataElementChanged);
			this.satReceiverControl.DataElementChanged += new System.EventHandler<ChangedEventArgs>(this.satReceiverControl_DataElementChanged);
			this.tvReceiverControl.DataElementChanged += new System.EventHandler<ChangedEventArgs>(this.tvReceiverControl_DataElementChanged);
		}

		/// <summary>
		/// Every handler writes through this property, so picks land in whichever document SetData
		/// last stored.
		/// </summary>
		private ArchiveEnums Wizard
		{
			get
			{
				return this.CurrentDocument.Impianto.ImpiantoWizard;
			}
		}

		public override void SetData(object data)
		{
			// Data that is not a QuoteDocument is ignored, and any earlier document stays in
			// place.
			if (data is QuoteDocument)
			{
				this.CurrentDocument = data as QuoteDocument;
			}
		}

		public override void RefreshData()
		{
			transmitterControl.SetData(this.CurrentDocument, this.Wizard.TrasmettitoreOttico, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(45188), this.FiltroTrasmettitoriOttici);

			if (this.CurrentDocument.Impianto.IsFTTH)
			{
				this.titlePanel.Visible = (EmbeddedData2.ReadInt32(45192) != 0);

				// The handler is detached while the index is loaded from stored state; otherwise
				// it would write the same value back and call RefreshData recursively.
				this.plantTypeComboBox.SelectedIndexChanged -= new System.EventHandler(this.plantTypeComboBox_SelectedIndexChanged);
				this.plantTypeComboBox.SelectedIndex = (int)this.Wizard.TipoImpiantoFTTH;
				this.plantTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.plantTypeComboBox_SelectedIndexChanged);
			}
			else
				this.titlePanel.Visible = (EmbeddedData2.ReadInt32(45196) != 0);

			// Only one receiver picker is given data per refresh: the TV picker for IsSoloTV
			// plants and the satellite picker otherwise. The other picker keeps whatever it last
			// held.
			if (this.CurrentDocument.Impianto.IsSoloTV)
			{
				this.tvReceiverControl.Visible = (EmbeddedData2.ReadInt32(45200) != 0);
				this.satReceiverControl.Visible = (EmbeddedData2.ReadInt32(45204) != 0);

				this.tvReceiverControl.SetData(this.CurrentDocument, this.Wizard.RicevitoreOtticoTV, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(45208), this.FiltroRicevitoriOtticiTV);
			}
			else
			{
				this.tvReceiverControl.Visible = (EmbeddedData2.ReadInt32(45212) != 0);
				this.satReceiverControl.Visible = (EmbeddedData2.ReadInt32(45216) != 0);

				this.satReceiverControl.SetData(this.CurrentDocument, this.Wizard.RicevitoreOttico, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(45220), this.FiltroRicevitoriOtticiSATTV);
			}
		}

		public TypeFilter FiltroTrasmettitoriOttici
		{
			get
			{
				// A new filter is built on each read, and Tipo takes one of two embedded values
				// depending on IsSoloTV.
				return new TypeFilter()
				{
					Tipo = (OpticalPowerSupply.PowerSupplyType)(CurrentDocument.Impianto.IsSoloTV ? EmbeddedData2.ReadInt32(45228) : EmbeddedData2.ReadInt32(45224)),
					FiltraPerTipo = EmbeddedData2.ReadInt32(45232) != 0
				};
			}
		}

		public ChannelCapabilities FiltroRicevitoriOtticiSATTV
		{
			get
			{
				return new ChannelCapabilities()
				{
					IsSatTV = EmbeddedData2.ReadInt32(45236) != 0
				};
			}
		}

		public ChannelCapabilities FiltroRicevitoriOtticiTV
		{
			get
			{
				return new ChannelCapabilities()
				{
					IsTvOnly = EmbeddedData2.ReadInt32(45240) != 0
				};
			}
		}

		private void satReceiverControl_DataElementChanged(object sender, ChangedEventArgs e)
		{
			// The as cast yields null when the picked element is not a ConverterItem, which clears
			// the stored receiver.
			this.Wizard.RicevitoreOttico = this.satReceiverControl.DataElement as ConverterItem;
		}

		private void transmitterControl_DataElementChanged(object sender, ChangedEventArgs e)
		{
			this.Wizard.TrasmettitoreOttico = this.transmitterControl.DataElement as OpticalPowerSupply;
		}

		private void tvReceiverControl_DataElementChanged(object sender, ChangedEventArgs e)
		{
			this.Wizard.RicevitoreOtticoTV = this.tvReceiverControl.DataElement as ConverterItem;
		}

		private void plantTypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index is cast straight onto the enum, so the order of the combo items must match
			// the FtthPlantType values.
			this.Wizard.TipoImpiantoFTTH = (ArchiveEnums.FtthPlantType)this.plantTypeComboBox.SelectedIndex;
			this.RefreshData();
		}

		public string GetStepName()
		{
			return CaptionStrings.StepTrasmettitoreRicevitori;
		}

		public string GetDescription()
		{
			return CaptionStrings.ScegliTrasmettitoreRicevitori;
		}

		public string GetTitle()
		{
			return this.stepTitle;
		}

		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose, not from a finalizer
			// path.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// satReceiverControl and tvReceiverControl share the same location and Fill docking, so
		/// the visibility set in RefreshData decides which one the user sees.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PageContainer = new DevExpress.XtraEditors.PanelControl();
			this.controlsPanel = new System.Windows.Forms.Panel();
			this.satReceiverControl = new CablePicker();
			this.tvReceiverControl = new CablePicker();
			this.transmitterControl = new CablePicker();
			this.titlePanel = new TitledPanel(this.components);
			this.plantTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.infoLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
			this.PageContainer.SuspendLayout();
			this.controlsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.titlePanel)).BeginInit();
			this.titlePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.plantTypeComboBox.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// FieldStyleController
			// 
			this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
			this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// FontStyleController
			// 
			this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.FontStyleController.Appearance.Options.UseFont = true;
			this.FontStyleController.Appearance.Options.UseForeColor = true;
			// 
			// ItemStyleController
			// 
			this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ItemStyleController.Appearance.Options.UseForeColor = true;
			// 
			// LabelStyleController2
			// 
			this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
			this.LabelStyleController2.Appearance.Options.UseForeColor = true;
			// 
			// PageContainer
			// 
			this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.PageContainer.Controls.Add(this.controlsPanel);
			this.PageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageContainer.Location = new System.Drawing.Point(0, 0);
			this.PageContainer.Name = "panelControl1";
			this.PageContainer.Size = new System.Drawing.Size(630, 568);
			this.PageContainer.TabIndex = 0;
			// 
			// controlsPanel
			// 
			this.controlsPanel.Controls.Add(this.satReceiverControl);
			this.controlsPanel.Controls.Add(this.tvReceiverControl);
			this.controlsPanel.Controls.Add(this.transmitterControl);
			this.controlsPanel.Controls.Add(this.titlePanel);
			this.controlsPanel.Location = new System.Drawing.Point(3, 3);
			this.controlsPanel.Name = "panelPadre";
			this.controlsPanel.Size = new System.Drawing.Size(621, 559);
			this.controlsPanel.TabIndex = 0;
			// 
			// satReceiverControl
			// 
			this.satReceiverControl.Appearance.BackColor = System.Drawing.Color.White;
			this.satReceiverControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.satReceiverControl.Appearance.Options.UseBackColor = true;
			this.satReceiverControl.Appearance.Options.UseFont = true;
			this.satReceiverControl.AutoScroll = false;
			this.satReceiverControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.satReceiverControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.satReceiverControl.Image = global::Installation.EquipmentImages.Ricevitore;
			this.satReceiverControl.Location = new System.Drawing.Point(331, 69);
			this.satReceiverControl.MostraPulsanteScegli = false;
			this.satReceiverControl.Name = "_utilityBoxTV_";
			this.satReceiverControl.Size = new System.Drawing.Size(290, 464);
			this.satReceiverControl.TabIndex = 5;
			this.satReceiverControl.Title = "Scegli il ricevitore ottico per il TV";
			// 
			// tvReceiverControl
			// 
			this.tvReceiverControl.Appearance.BackColor = System.Drawing.Color.White;
			this.tvReceiverControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tvReceiverControl.Appearance.Options.UseBackColor = true;
			this.tvReceiverControl.Appearance.Options.UseFont = true;
			this.tvReceiverControl.AutoScroll = false;
			this.tvReceiverControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tvReceiverControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvReceiverControl.Image = global::Installation.EquipmentImages.Ricevitore;
			this.tvReceiverControl.Location = new System.Drawing.Point(331, 69);
			this.tvReceiverControl.MostraPulsanteScegli = false;
			this.tvReceiverControl.Name = "_utilityBoxOpticalReceiver_";
			this.tvReceiverControl.Size = new System.Drawing.Size(290, 464);
			this.tvReceiverControl.TabIndex = 4;
			this.tvReceiverControl.Title = "Scegli il ricevitore Ottico";
			// 
			// transmitterControl
			// 
			this.transmitterControl.Appearance.BackColor = System.Drawing.Color.White;
			this.transmitterControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.transmitterControl.Appearance.Options.UseBackColor = true;
			this.transmitterControl.Appearance.Options.UseFont = true;
			this.transmitterControl.AutoScroll = false;
			this.transmitterControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.transmitterControl.Dock = System.Windows.Forms.DockStyle.Left;
			this.transmitterControl.Image = global::Installation.EquipmentImages.Trasmettitore;
			this.transmitterControl.Location = new System.Drawing.Point(0, 69);
			this.transmitterControl.MostraPulsanteScegli = false;
			this.transmitterControl.Name = "_utilityBoxTransmitter_";
			this.transmitterControl.Size = new System.Drawing.Size(290, 464);
			this.transmitterControl.TabIndex = 3;
			this.transmitterControl.Title = "Scegli il trasmettitore ottico";
			// 
			// titlePanel
			// 
			this.titlePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.titlePanel.Controls.Add(this.plantTypeComboBox);
			this.titlePanel.Controls.Add(this.infoLabel);
			this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titlePanel.Location = new System.Drawing.Point(0, 0);
			this.titlePanel.Name = "panelFTTH";
			this.titlePanel.PanelLineStyleController = null;
			this.titlePanel.Size = new System.Drawing.Size(621, 69);
			this.titlePanel.TabIndex = 0;
			this.titlePanel.Title = "Note:";
			this.titlePanel.TitleStyleController = null;
			this.titlePanel.UseDefaultStyle = false;
			// 
			// plantTypeComboBox
			// 
			this.plantTypeComboBox.EditValue = "";
			this.plantTypeComboBox.Location = new System.Drawing.Point(75, 39);
			this.plantTypeComboBox.Name = "comboTipoImpiantoFTTH";
			this.plantTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.plantTypeComboBox.Properties.DropDownRows = 10;
			this.plantTypeComboBox.Properties.Items.AddRange(new object[] {
            "1 antenna e corpo ottico",
            "2 Corpo ottico separati",
            "1 Corpo ottico e trasmettitore separati"});
			this.plantTypeComboBox.Properties.MaxLength = 256;
			this.plantTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.plantTypeComboBox.Size = new System.Drawing.Size(459, 24);
			this.plantTypeComboBox.StyleController = this.FieldStyleController;
			this.plantTypeComboBox.TabIndex = 7;
			// 
			// infoLabel
			// 
			this.infoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.infoLabel.Appearance.Options.UseTextOptions = true;
			this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.infoLabel.Location = new System.Drawing.Point(3, 42);
			this.infoLabel.Name = "labelControl1";
			this.infoLabel.Size = new System.Drawing.Size(66, 16);
			this.infoLabel.StyleController = this.LabelStyleController2;
			this.infoLabel.TabIndex = 6;
			this.infoLabel.Text = "Antenna/o:";
			// 
			// OpticalTransceiverPage
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PageContainer);
			this.Name = "OpticalTransceiverPage";
			this.Size = new System.Drawing.Size(630, 568);
			((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
			this.PageContainer.ResumeLayout(false);
			this.controlsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.titlePanel)).EndInit();
			this.titlePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.plantTypeComboBox.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}

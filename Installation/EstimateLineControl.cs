/*
 * Edits one estimate line through a working copy. BindSource clones the given item, PopulateFields
 * loads the clone into the editors, and the change handlers write each editor's value back into
 * the clone. After quantity, price or VAT rate changes, the read-only taxable and amount editors
 * are refreshed from the clone's properties. CommitChanges copies the clone onto the bound item.
 * InitializeComponent builds the layout, reading every size, position, style and text from
 * embedded data by offset.
 */
namespace Installation
{
	public class EstimateLineControl : BaseListControl, IEditableView
	{
		/// <summary>
		/// The caller's line, written to only by CommitChanges.
		/// </summary>
		private EstimateItem sourceItem;
		/// <summary>
		/// The working copy that every change handler writes into and that PopulateFields reads
		/// from.
		/// </summary>
		private EstimateItem editItem;
		/// <summary>
		/// Owns components created with it, such as titledPanel, and is released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TitledPanel titledPanel;
		private DevExpress.XtraEditors.LabelControl codeLabel;
		private DevExpress.XtraEditors.LabelControl unitLabel;
		private DevExpress.XtraEditors.LabelControl descriptionLabel;
		private DevExpress.XtraEditors.TextEdit descriptionEdit;
		private DevExpress.XtraEditors.TextEdit codeEdit;
		private DevExpress.XtraEditors.SpinEdit priceEdit;
		private DevExpress.XtraEditors.SpinEdit quantityEdit;
		private DevExpress.XtraEditors.LabelControl amountLabel;
		private DevExpress.XtraEditors.LabelControl vatRateLabel;
		private DevExpress.XtraEditors.LabelControl taxableLabel;
		private DevExpress.XtraEditors.LabelControl priceLabel;
		private DevExpress.XtraEditors.LabelControl quantityLabel;
		private DevExpress.XtraEditors.SpinEdit amountEdit;
		private DevExpress.XtraEditors.SpinEdit vatRateEdit;
		private DevExpress.XtraEditors.SpinEdit taxableEdit;
		private DevExpress.XtraEditors.TextEdit unitEdit;
		private DevExpress.XtraEditors.LabelControl infoLabel;
		private DevExpress.XtraEditors.ComboBoxEdit categoryCombo;
		public EstimateLineControl()
		{
			InitializeComponent();
			// Set after InitializeComponent, so the step title is in place once the controls
			// exist.
			stepTitle = UiStrings.CtrlRigaPreventivo;
		}
		public string GetPanelTitle()
		{
			// Gives the title that InitializeComponent assigned to the panel.
			return titledPanel.Title;
		}
		public override void BindSource(object source)
		{
			// Any other source type is ignored and the previously bound items are kept.
			// PopulateFields and CommitChanges need BindSource to have succeeded at least once, or
			// they dereference null.
			if (source is EstimateItem) {
				sourceItem = source as EstimateItem;
				// Edits go to a clone, so the source line stays unchanged until CommitChanges
				// copies them back. Discarding the panel without committing leaves the quote as it
				// was.
				editItem = sourceItem.Clone();
			}
		}
		public override void PopulateFields()
		{
			// The flag chosen here decides whether the handlers are attached or detached while the
			// fields are loaded. The call after the loads applies the second flag.
			SetEventHandlers(EmbeddedData2.ReadInt32(6260) != 0);
			// If the handlers are attached at this point, each load raises a change event that
			// writes the same value straight back into editItem.
			codeEdit.Text = editItem.Codice;
			descriptionEdit.Text = editItem.Descrizione;
			unitEdit.Text = editItem.UnitaMisura;
			quantityEdit.EditValue = editItem.Quantita;
			priceEdit.EditValue = editItem.Prezzo;
			taxableEdit.EditValue = editItem.Imponibile;
			amountEdit.EditValue = editItem.Importo;
			vatRateEdit.EditValue = editItem.AliquotaIva;
			// The combo index is cast straight to Categorie, so the combo items must stay in the
			// same order as the enum members.
			categoryCombo.SelectedIndex = (int)editItem.Categoria;
			SetEventHandlers(EmbeddedData2.ReadInt32(6264) != 0);
		}
		public override void CommitChanges()
		{
			// editItem stays bound afterwards, so later edits go on to the same copy and a second
			// commit copies them again.
			sourceItem.CopyFrom(editItem);
		}
		/// <summary>
		/// priceEdit is not in either branch, so its subscription from InitializeComponent stays in
		/// place whichever flag is passed.
		/// </summary>
		private void SetEventHandlers(bool attach)
		{
			if (attach) {
				codeEdit.EditValueChanged += new System.EventHandler(CodeEdit_EditValueChanged);
				descriptionEdit.EditValueChanged += new System.EventHandler(DescriptionEdit_EditValueChanged);
				unitEdit.EditValueChanged += new System.EventHandler(UnitEdit_EditValueChanged);
				quantityEdit.EditValueChanged += new System.EventHandler(QuantityEdit_EditValueChanged);
				vatRateEdit.EditValueChanged += new System.EventHandler(VatRateEdit_EditValueChanged);
				categoryCombo.SelectedIndexChanged += new System.EventHandler(CategoryCombo_SelectedIndexChanged);
				return;
			}
			// A new delegate built on the same method and target compares equal, so this removes
			// the handler that was added earlier.
			codeEdit.EditValueChanged -= new System.EventHandler(CodeEdit_EditValueChanged);
			descriptionEdit.EditValueChanged -= new System.EventHandler(DescriptionEdit_EditValueChanged);
			unitEdit.EditValueChanged -= new System.EventHandler(UnitEdit_EditValueChanged);
			quantityEdit.EditValueChanged -= new System.EventHandler(QuantityEdit_EditValueChanged);
			vatRateEdit.EditValueChanged -= new System.EventHandler(VatRateEdit_EditValueChanged);
			categoryCombo.SelectedIndexChanged -= new System.EventHandler(CategoryCombo_SelectedIndexChanged);
		}
		private void CodeEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			// The whole text is copied on each change, so editItem always matches what the editor
			// shows.
			editItem.Codice = codeEdit.Text;
		}
		private void DescriptionEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			editItem.Descrizione = descriptionEdit.Text;
		}
		private void UnitEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			editItem.UnitaMisura = unitEdit.Text;
		}
		private void QuantityEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			// The cast truncates toward zero, so a spin value of 2.7 is stored as 2.
			editItem.Quantita = (int)quantityEdit.Value;
			// Taxable and amount are read back after the quantity is stored, so both displays
			// reflect the new quantity.
			taxableEdit.EditValue = editItem.Imponibile;
			amountEdit.EditValue = editItem.Importo;
		}
		private void PriceEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			// The value passes through decimal because the spin editor holds a decimal.
			editItem.Prezzo = (double)(decimal)priceEdit.Value;
			// The taxable amount and the total are read back from the item rather than computed
			// here, so the item's formulas drive the display.
			taxableEdit.EditValue = editItem.Imponibile;
			amountEdit.EditValue = editItem.Importo;
		}
		private void VatRateEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			// Like the price handler, it goes through decimal and refreshes both derived displays
			// from the item.
			editItem.AliquotaIva = (double)(decimal)vatRateEdit.Value;
			taxableEdit.EditValue = editItem.Imponibile;
			amountEdit.EditValue = editItem.Importo;
		}
		private void CategoryCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The cast does not check the range, so an index of -1 (no selection) is stored as is.
			editItem.Categoria = (EstimateItem.Categorie)categoryCombo.SelectedIndex;
		}
		protected override void Dispose(bool disposing)
		{
			// Only on an explicit dispose are the container's components released; base.Dispose
			// runs in both cases.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Every BeginInit and SuspendLayout here is paired with an EndInit or ResumeLayout at the
		/// end, so property changes are applied in one batch. The change handlers are subscribed
		/// here, so they are active from construction onward.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			titledPanel = new TitledPanel(components);
			infoLabel = new DevExpress.XtraEditors.LabelControl();
			amountLabel = new DevExpress.XtraEditors.LabelControl();
			vatRateLabel = new DevExpress.XtraEditors.LabelControl();
			taxableLabel = new DevExpress.XtraEditors.LabelControl();
			priceLabel = new DevExpress.XtraEditors.LabelControl();
			quantityLabel = new DevExpress.XtraEditors.LabelControl();
			amountEdit = new DevExpress.XtraEditors.SpinEdit();
			vatRateEdit = new DevExpress.XtraEditors.SpinEdit();
			priceEdit = new DevExpress.XtraEditors.SpinEdit();
			quantityEdit = new DevExpress.XtraEditors.SpinEdit();
			unitLabel = new DevExpress.XtraEditors.LabelControl();
			descriptionLabel = new DevExpress.XtraEditors.LabelControl();
			codeLabel = new DevExpress.XtraEditors.LabelControl();
			descriptionEdit = new DevExpress.XtraEditors.TextEdit();
			codeEdit = new DevExpress.XtraEditors.TextEdit();
			taxableEdit = new DevExpress.XtraEditors.SpinEdit();
			unitEdit = new DevExpress.XtraEditors.TextEdit();
			categoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)this.FieldStyleController).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LabelStyleController2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.FontStyleController).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ItemStyleController).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.titledPanel).BeginInit();
			this.titledPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.amountEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.vatRateEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.priceEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.quantityEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.descriptionEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.codeEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.taxableEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.unitEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.categoryCombo.Properties).BeginInit();
			base.SuspendLayout();
			this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(6268), EmbeddedData2.ReadInt32(6272), EmbeddedData2.ReadInt32(6276));
			this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(6280), EmbeddedData2.ReadInt32(6284), EmbeddedData2.ReadInt32(6288));
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = (EmbeddedData2.ReadInt32(6292) != 0);
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = (EmbeddedData2.ReadInt32(6296) != 0);
			this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(6300), EmbeddedData2.ReadInt32(6304), EmbeddedData2.ReadInt32(6308));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = (EmbeddedData2.ReadInt32(6312) != 0);
			this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(6316), EmbeddedData2.ReadInt32(6320), EmbeddedData2.ReadInt32(6324));
			this.LabelStyleController2.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(6328) != 0);
			this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(6332), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(6336));
			this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(6340), EmbeddedData2.ReadInt32(6344), EmbeddedData2.ReadInt32(6348));
			this.FontStyleController.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(6352) != 0);
			this.FontStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(6356) != 0);
			this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(6360), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(6364));
			this.FontStyleController.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(6368) != 0);
			this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(6372), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(6376));
			this.FontStyleController.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(6380) != 0);
			this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(6384), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(6388));
			this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = (EmbeddedData2.ReadInt32(6392) != 0);
			this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(6396), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(6400));
			this.FontStyleController.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(6404) != 0);
			this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), (float)EmbeddedData2.ReadSingle(6408), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(6412));
			this.FontStyleController.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(6416) != 0);
			this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(6420), EmbeddedData2.ReadInt32(6424), EmbeddedData2.ReadInt32(6428));
			this.ItemStyleController.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(6432) != 0);
			this.titledPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(6436);
			this.titledPanel.Controls.Add(this.infoLabel);
			this.titledPanel.Controls.Add(this.amountLabel);
			this.titledPanel.Controls.Add(this.vatRateLabel);
			this.titledPanel.Controls.Add(this.taxableLabel);
			this.titledPanel.Controls.Add(this.priceLabel);
			this.titledPanel.Controls.Add(this.quantityLabel);
			this.titledPanel.Controls.Add(this.amountEdit);
			this.titledPanel.Controls.Add(this.vatRateEdit);
			this.titledPanel.Controls.Add(this.priceEdit);
			this.titledPanel.Controls.Add(this.quantityEdit);
			this.titledPanel.Controls.Add(this.unitLabel);
			this.titledPanel.Controls.Add(this.descriptionLabel);
			this.titledPanel.Controls.Add(this.codeLabel);
			this.titledPanel.Controls.Add(this.descriptionEdit);
			this.titledPanel.Controls.Add(this.codeEdit);
			this.titledPanel.Controls.Add(this.taxableEdit);
			this.titledPanel.Controls.Add(this.unitEdit);
			this.titledPanel.Controls.Add(this.categoryCombo);
			this.titledPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6440), EmbeddedData2.ReadInt32(6444));
			this.titledPanel.Name = ResourceDataReader.ReadPackedString(14986);
			this.titledPanel.PanelLineStyleController = null;
			this.titledPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6448), EmbeddedData2.ReadInt32(6452));
			this.titledPanel.TabIndex = EmbeddedData2.ReadInt32(6456);
			this.titledPanel.Title = ResourceDataReader.ReadPackedString(16918);
			this.titledPanel.TitleStyleController = null;
			this.titledPanel.UseDefaultStyle = (EmbeddedData2.ReadInt32(6460) != 0);
			this.infoLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6464) != 0);
			this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6468);
			this.infoLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6472);
			this.infoLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6476);
			this.infoLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6480), EmbeddedData2.ReadInt32(6484));
			this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
			this.infoLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6488), EmbeddedData2.ReadInt32(6492));
			this.infoLabel.StyleController = this.LabelStyleController2;
			this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(6496);
			this.infoLabel.Text = ResourceDataReader.ReadPackedString(16350);
			this.amountLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6500) != 0);
			this.amountLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6504);
			this.amountLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6508);
			this.amountLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6512);
			this.amountLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6516), EmbeddedData2.ReadInt32(6520));
			this.amountLabel.Name = ResourceDataReader.ReadPackedString(16937);
			this.amountLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6524), EmbeddedData2.ReadInt32(6528));
			this.amountLabel.StyleController = this.LabelStyleController2;
			this.amountLabel.TabIndex = EmbeddedData2.ReadInt32(6532);
			this.amountLabel.Text = ResourceDataReader.ReadPackedString(16327);
			this.vatRateLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6536) != 0);
			this.vatRateLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6540);
			this.vatRateLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6544);
			this.vatRateLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6548);
			this.vatRateLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6552), EmbeddedData2.ReadInt32(6556));
			this.vatRateLabel.Name = ResourceDataReader.ReadPackedString(12153);
			this.vatRateLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6560), EmbeddedData2.ReadInt32(6564));
			this.vatRateLabel.StyleController = this.LabelStyleController2;
			this.vatRateLabel.TabIndex = EmbeddedData2.ReadInt32(6568);
			this.vatRateLabel.Text = ResourceDataReader.ReadPackedString(12180);
			this.vatRateLabel.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)EmbeddedData2.ReadInt32(6572);
			this.taxableLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6576) != 0);
			this.taxableLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6580);
			this.taxableLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6584);
			this.taxableLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6588);
			this.taxableLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6592), EmbeddedData2.ReadInt32(6596));
			this.taxableLabel.Name = ResourceDataReader.ReadPackedString(16958);
			this.taxableLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6600), EmbeddedData2.ReadInt32(6604));
			this.taxableLabel.StyleController = this.LabelStyleController2;
			this.taxableLabel.TabIndex = EmbeddedData2.ReadInt32(6608);
			this.taxableLabel.Text = ResourceDataReader.ReadPackedString(16203);
			this.priceLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6612) != 0);
			this.priceLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6616);
			this.priceLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6620);
			this.priceLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6624);
			this.priceLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6628), EmbeddedData2.ReadInt32(6632));
			this.priceLabel.Name = ResourceDataReader.ReadPackedString(16985);
			this.priceLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6636), EmbeddedData2.ReadInt32(6640));
			this.priceLabel.StyleController = this.LabelStyleController2;
			this.priceLabel.TabIndex = EmbeddedData2.ReadInt32(6644);
			this.priceLabel.Text = ResourceDataReader.ReadPackedString(16144);
			this.quantityLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6648) != 0);
			this.quantityLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6652);
			this.quantityLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6656);
			this.quantityLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6660);
			this.quantityLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6664), EmbeddedData2.ReadInt32(6668));
			this.quantityLabel.Name = ResourceDataReader.ReadPackedString(17020);
			this.quantityLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6672), EmbeddedData2.ReadInt32(6676));
			this.quantityLabel.StyleController = this.LabelStyleController2;
			this.quantityLabel.TabIndex = EmbeddedData2.ReadInt32(6680);
			this.quantityLabel.Text = ResourceDataReader.ReadPackedString(16086);
			this.amountEdit.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(6684)]);
			this.amountEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6688), EmbeddedData2.ReadInt32(6692));
			this.amountEdit.Name = ResourceDataReader.ReadPackedString(17043);
			this.amountEdit.Properties.IsFloatValue = (EmbeddedData2.ReadInt32(6696) != 0);
			this.amountEdit.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			this.amountEdit.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(6700) != 0);
			DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit amountProperties = this.amountEdit.Properties;
			int[] amountMaxBits = new int[EmbeddedData2.ReadInt32(6704)];
			amountMaxBits[EmbeddedData2.ReadInt32(6708)] = EmbeddedData2.ReadInt32(6712);
			amountProperties.MaxValue = new decimal(amountMaxBits);
			this.amountEdit.Properties.ReadOnly = (EmbeddedData2.ReadInt32(6716) != 0);
			this.amountEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6720), EmbeddedData2.ReadInt32(6724));
			this.amountEdit.StyleController = this.FieldStyleController;
			this.amountEdit.TabIndex = EmbeddedData2.ReadInt32(6728);
			this.amountEdit.ToolTip = ResourceDataReader.ReadPackedString(16327);
			this.vatRateEdit.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(6732)]);
			this.vatRateEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6736), EmbeddedData2.ReadInt32(6740));
			this.vatRateEdit.Name = ResourceDataReader.ReadPackedString(12213);
			DevExpress.XtraEditors.Controls.EditorButtonCollection vatRateButtons = this.vatRateEdit.Properties.Buttons;
			DevExpress.XtraEditors.Controls.EditorButton[] vatRateButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(6744)];
			vatRateButtonArray[EmbeddedData2.ReadInt32(6748)] = new DevExpress.XtraEditors.Controls.EditorButton();
			vatRateButtons.AddRange(vatRateButtonArray);
			this.vatRateEdit.Properties.IsFloatValue = (EmbeddedData2.ReadInt32(6752) != 0);
			this.vatRateEdit.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
			this.vatRateEdit.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(6756) != 0);
			DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit vatRateProperties = this.vatRateEdit.Properties;
			int[] vatRateMaxBits = new int[EmbeddedData2.ReadInt32(6760)];
			vatRateMaxBits[EmbeddedData2.ReadInt32(6764)] = EmbeddedData2.ReadInt32(6768);
			vatRateProperties.MaxValue = new decimal(vatRateMaxBits);
			this.vatRateEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6772), EmbeddedData2.ReadInt32(6776));
			this.vatRateEdit.StyleController = this.FieldStyleController;
			this.vatRateEdit.TabIndex = EmbeddedData2.ReadInt32(6780);
			this.vatRateEdit.ToolTip = ResourceDataReader.ReadPackedString(12229);
			this.vatRateEdit.EditValueChanged += new System.EventHandler(this.VatRateEdit_EditValueChanged);
			this.priceEdit.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(6784)]);
			this.priceEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6788), EmbeddedData2.ReadInt32(6792));
			this.priceEdit.Name = ResourceDataReader.ReadPackedString(17062);
			DevExpress.XtraEditors.Controls.EditorButtonCollection priceButtons = this.priceEdit.Properties.Buttons;
			DevExpress.XtraEditors.Controls.EditorButton[] priceButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(6796)];
			priceButtonArray[EmbeddedData2.ReadInt32(6800)] = new DevExpress.XtraEditors.Controls.EditorButton();
			priceButtons.AddRange(priceButtonArray);
			this.priceEdit.Properties.IsFloatValue = (EmbeddedData2.ReadInt32(6804) != 0);
			this.priceEdit.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			this.priceEdit.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(6808) != 0);
			DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit priceProperties = this.priceEdit.Properties;
			int[] priceMaxBits = new int[EmbeddedData2.ReadInt32(6812)];
			priceMaxBits[EmbeddedData2.ReadInt32(6816)] = EmbeddedData2.ReadInt32(6820);
			priceProperties.MaxValue = new decimal(priceMaxBits);
			this.priceEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6824), EmbeddedData2.ReadInt32(6828));
			this.priceEdit.StyleController = this.FieldStyleController;
			this.priceEdit.TabIndex = EmbeddedData2.ReadInt32(6832);
			this.priceEdit.ToolTip = ResourceDataReader.ReadPackedString(16144);
			this.priceEdit.EditValueChanged += new System.EventHandler(this.PriceEdit_EditValueChanged);
			this.quantityEdit.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(6836)]);
			this.quantityEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6840), EmbeddedData2.ReadInt32(6844));
			this.quantityEdit.Name = ResourceDataReader.ReadPackedString(17095);
			DevExpress.XtraEditors.Controls.EditorButtonCollection quantityButtons = this.quantityEdit.Properties.Buttons;
			DevExpress.XtraEditors.Controls.EditorButton[] quantityButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(6848)];
			quantityButtonArray[EmbeddedData2.ReadInt32(6852)] = new DevExpress.XtraEditors.Controls.EditorButton();
			quantityButtons.AddRange(quantityButtonArray);
			this.quantityEdit.Properties.IsFloatValue = (EmbeddedData2.ReadInt32(6856) != 0);
			this.quantityEdit.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			this.quantityEdit.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(6860) != 0);
			DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit quantityProperties = this.quantityEdit.Properties;
			int[] quantityMaxBits = new int[EmbeddedData2.ReadInt32(6864)];
			quantityMaxBits[EmbeddedData2.ReadInt32(6868)] = EmbeddedData2.ReadInt32(6872);
			quantityProperties.MaxValue = new decimal(quantityMaxBits);
			this.quantityEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6876), EmbeddedData2.ReadInt32(6880));
			this.quantityEdit.StyleController = this.FieldStyleController;
			this.quantityEdit.TabIndex = EmbeddedData2.ReadInt32(6884);
			this.quantityEdit.ToolTip = ResourceDataReader.ReadPackedString(16086);
			this.quantityEdit.EditValueChanged += new System.EventHandler(this.QuantityEdit_EditValueChanged);
			this.unitLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6888) != 0);
			this.unitLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6892);
			this.unitLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6896);
			this.unitLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6900);
			this.unitLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6904), EmbeddedData2.ReadInt32(6908));
			this.unitLabel.Name = ResourceDataReader.ReadPackedString(17116);
			this.unitLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6912), EmbeddedData2.ReadInt32(6916));
			this.unitLabel.StyleController = this.LabelStyleController2;
			this.unitLabel.TabIndex = EmbeddedData2.ReadInt32(6920);
			this.unitLabel.Text = ResourceDataReader.ReadPackedString(16008);
			this.descriptionLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6924) != 0);
			this.descriptionLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6928);
			this.descriptionLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6932);
			this.descriptionLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6936);
			this.descriptionLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6940), EmbeddedData2.ReadInt32(6944));
			this.descriptionLabel.Name = ResourceDataReader.ReadPackedString(17125);
			this.descriptionLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6948), EmbeddedData2.ReadInt32(6952));
			this.descriptionLabel.StyleController = this.LabelStyleController2;
			this.descriptionLabel.TabIndex = EmbeddedData2.ReadInt32(6956);
			this.descriptionLabel.Text = ResourceDataReader.ReadPackedString(11840);
			this.codeLabel.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(6960) != 0);
			this.codeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(6964);
			this.codeLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(6968);
			this.codeLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(6972);
			this.codeLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6976), EmbeddedData2.ReadInt32(6980));
			this.codeLabel.Name = ResourceDataReader.ReadPackedString(17154);
			this.codeLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(6984), EmbeddedData2.ReadInt32(6988));
			this.codeLabel.StyleController = this.LabelStyleController2;
			this.codeLabel.TabIndex = EmbeddedData2.ReadInt32(6992);
			this.codeLabel.Text = ResourceDataReader.ReadPackedString(11808);
			this.descriptionEdit.EditValue = "";
			this.descriptionEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(6996), EmbeddedData2.ReadInt32(7000));
			this.descriptionEdit.Name = ResourceDataReader.ReadPackedString(17173);
			this.descriptionEdit.Properties.EditValueChangedFiringMode = (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)EmbeddedData2.ReadInt32(7004);
			this.descriptionEdit.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(7008) != 0);
			this.descriptionEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(7012), EmbeddedData2.ReadInt32(7016));
			this.descriptionEdit.StyleController = this.FieldStyleController;
			this.descriptionEdit.TabIndex = EmbeddedData2.ReadInt32(7020);
			this.descriptionEdit.ToolTip = ResourceDataReader.ReadPackedString(17202);
			this.descriptionEdit.EditValueChanged += new System.EventHandler(this.DescriptionEdit_EditValueChanged);
			this.codeEdit.EditValue = "";
			this.codeEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(7024), EmbeddedData2.ReadInt32(7028));
			this.codeEdit.Name = ResourceDataReader.ReadPackedString(17243);
			this.codeEdit.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(7032) != 0);
			this.codeEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(7036), EmbeddedData2.ReadInt32(7040));
			this.codeEdit.StyleController = this.FieldStyleController;
			this.codeEdit.TabIndex = EmbeddedData2.ReadInt32(7044);
			this.codeEdit.ToolTip = ResourceDataReader.ReadPackedString(17262);
			this.codeEdit.EditValueChanged += new System.EventHandler(this.CodeEdit_EditValueChanged);
			this.taxableEdit.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(7048)]);
			this.taxableEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(7052), EmbeddedData2.ReadInt32(7056));
			this.taxableEdit.Name = ResourceDataReader.ReadPackedString(17293);
			this.taxableEdit.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(15474);
			this.taxableEdit.Properties.Mask.UseMaskAsDisplayFormat = (EmbeddedData2.ReadInt32(7060) != 0);
			this.taxableEdit.Properties.ReadOnly = (EmbeddedData2.ReadInt32(7064) != 0);
			this.taxableEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(7068), EmbeddedData2.ReadInt32(7072));
			this.taxableEdit.StyleController = this.FieldStyleController;
			this.taxableEdit.TabIndex = EmbeddedData2.ReadInt32(7076);
			this.taxableEdit.ToolTip = ResourceDataReader.ReadPackedString(16203);
			this.unitEdit.EditValue = ResourceDataReader.ReadPackedString(17318);
			this.unitEdit.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(7080), EmbeddedData2.ReadInt32(7084));
			this.unitEdit.Name = ResourceDataReader.ReadPackedString(17333);
			this.unitEdit.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(7088), EmbeddedData2.ReadInt32(7092));
			this.unitEdit.StyleController = this.FieldStyleController;
			this.unitEdit.TabIndex = EmbeddedData2.ReadInt32(7096);
			this.unitEdit.ToolTip = ResourceDataReader.ReadPackedString(16008);
			this.unitEdit.EditValueChanged += new System.EventHandler(this.UnitEdit_EditValueChanged);
			this.categoryCombo.EditValue = ResourceDataReader.ReadPackedString(17344);
			this.categoryCombo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(7100), EmbeddedData2.ReadInt32(7104));
			this.categoryCombo.Name = ResourceDataReader.ReadPackedString(17385);
			DevExpress.XtraEditors.Controls.EditorButtonCollection categoryButtons = this.categoryCombo.Properties.Buttons;
			DevExpress.XtraEditors.Controls.EditorButton[] categoryButtonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(7108)];
			categoryButtonArray[EmbeddedData2.ReadInt32(7112)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(7116));
			categoryButtons.AddRange(categoryButtonArray);
			DevExpress.XtraEditors.Controls.ComboBoxItemCollection categoryItems = this.categoryCombo.Properties.Items;
			object[] categoryItemArray = new object[EmbeddedData2.ReadInt32(7120)];
			categoryItemArray[EmbeddedData2.ReadInt32(7124)] = ResourceDataReader.ReadPackedString(17344);
			categoryItemArray[EmbeddedData2.ReadInt32(7128)] = ResourceDataReader.ReadPackedString(17426);
			categoryItemArray[EmbeddedData2.ReadInt32(7132)] = ResourceDataReader.ReadPackedString(17469);
			categoryItemArray[EmbeddedData2.ReadInt32(7136)] = ResourceDataReader.ReadPackedString(17520);
			categoryItems.AddRange(categoryItemArray);
			this.categoryCombo.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(7140);
			this.categoryCombo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(7144), EmbeddedData2.ReadInt32(7148));
			this.categoryCombo.StyleController = this.FieldStyleController;
			this.categoryCombo.TabIndex = EmbeddedData2.ReadInt32(7152);
			this.categoryCombo.ToolTip = ResourceDataReader.ReadPackedString(16008);
			this.categoryCombo.SelectedIndexChanged += new System.EventHandler(this.CategoryCombo_SelectedIndexChanged);
			base.Appearance.BackColor = System.Drawing.Color.White;
			base.Appearance.Options.UseBackColor = (EmbeddedData2.ReadInt32(7156) != 0);
			base.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(7160);
			base.Controls.Add(this.titledPanel);
			base.Name = ResourceDataReader.ReadPackedString(17547);
			base.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(7164), EmbeddedData2.ReadInt32(7168));
			((System.ComponentModel.ISupportInitialize)this.FieldStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LabelStyleController2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.FontStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ItemStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)this.titledPanel).EndInit();
			this.titledPanel.ResumeLayout((EmbeddedData2.ReadInt32(7172) != 0));
			((System.ComponentModel.ISupportInitialize)this.amountEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.vatRateEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.priceEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.quantityEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.descriptionEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.codeEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.taxableEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.unitEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.categoryCombo.Properties).EndInit();
			base.ResumeLayout(EmbeddedData2.ReadInt32(7176) != 0);
		}
	}
}

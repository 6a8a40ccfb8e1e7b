namespace Applicazione.UserControls.CtrlProperty
{
	public class CtrlPropertyIngressoCentralino : CtrlPropertyBase
	{
		Applicazione.Common.Property.PropertyIngressoCentralino property;
		DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repGuadagnoVHF;
		DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repGuadagnoUHF;
		System.ComponentModel.IContainer components;
		DevExpress.XtraEditors.LabelControl lblTitle;
		DevExpress.XtraEditors.LabelControl lblFiller;
		DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
		DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erBanda;
		DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale200;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale470;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale862;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoVHF;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoUHF;
		DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleAmplificato;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleAmplificato200;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleAmplificato470;
		DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleAmplificato862;
		public CtrlPropertyIngressoCentralino()
		{
			InitializeComponent();
		}
		public override void LoadData()
		{
			propGrid.SelectedObject = null;
			propGrid.SelectedObject = property;
		}
		public override void ApplyReadOnly(bool readOnly)
		{
			erDenominazione.Enabled = !readOnly;
			erGuadagnoVHF.Enabled = !readOnly;
			erGuadagnoUHF.Enabled = !readOnly;
		}
		void InitializePropertyGrid()
		{
			Applicazione.Biz.RepositoryManager repositoryManager = new Applicazione.Biz.RepositoryManager();
			repGuadagnoVHF = repositoryManager.GetRepositorySpin("SpinEdit", true, property.NodeIngressoCentralino.MinVHF, property.NodeIngressoCentralino.MaxVHF);
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)erGuadagnoVHF).Properties.RowEdit = repGuadagnoVHF;
			repGuadagnoUHF = repositoryManager.GetRepositorySpin("SpinEdit", true, property.NodeIngressoCentralino.MinUHF, property.NodeIngressoCentralino.MaxUHF);
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)erGuadagnoUHF).Properties.RowEdit = repGuadagnoUHF;
		}
		void SetVisibleRow()
		{
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)erGuadagnoVHF).Visible = property.NodeIngressoCentralino.IngressoCentralino.VHF;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)erGuadagnoUHF).Visible = property.NodeIngressoCentralino.IngressoCentralino.UHF;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components!=null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			lblTitle = new DevExpress.XtraEditors.LabelControl();
			lblFiller = new DevExpress.XtraEditors.LabelControl();
			propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			erBanda = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			erGuadagnoVHF = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			erGuadagnoUHF = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			crSegnaleAmplificato = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			erSegnaleAmplificato200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			erSegnaleAmplificato470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			erSegnaleAmplificato862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			((System.ComponentModel.ISupportInitialize)(propGrid)).BeginInit();
			this.SuspendLayout();
			((DevExpress.Utils.AppearanceObject)(lblTitle.Appearance)).BorderColor = System.Drawing.Color.FromArgb((int)0, (int)0, (int)150);
			((DevExpress.Utils.AppearanceObject)(lblTitle.Appearance)).Font = new System.Drawing.Font("Tahoma", 9f);
			((DevExpress.Utils.AppearanceObject)(lblTitle.Appearance)).ForeColor = System.Drawing.Color.FromArgb((int)0, (int)0, (int)150);
			((DevExpress.Utils.AppearanceObject)(lblTitle.Appearance)).Image = global::Applicazione.ResComuni.Visualizza;
			((DevExpress.Utils.AppearanceOptions)(lblTitle.Appearance.Options)).UseBorderColor = true;
			((DevExpress.Utils.AppearanceOptions)(lblTitle.Appearance.Options)).UseFont = true;
			((DevExpress.Utils.AppearanceOptions)(lblTitle.Appearance.Options)).UseForeColor = true;
			((DevExpress.Utils.AppearanceOptions)(lblTitle.Appearance.Options)).UseImage = true;
			lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			((DevExpress.XtraEditors.BaseControl)(lblTitle)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			(lblTitle).Dock = System.Windows.Forms.DockStyle.Top;
			lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			(lblTitle).Location = new System.Drawing.Point((int)0, (int)0);
			(lblTitle).Name = "LabelTitle";
			(lblTitle).Size = new System.Drawing.Size((int)197, (int)24);
			(lblTitle).TabIndex = (int)1;
			(lblTitle).Text = "  Ingresso Centralino";
			lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			(lblFiller).Dock = System.Windows.Forms.DockStyle.Bottom;
			(lblFiller).Location = new System.Drawing.Point((int)0, (int)180);
			(lblFiller).Name = "LabelFiller";
			(lblFiller).Size = new System.Drawing.Size((int)197, (int)2);
			(lblFiller).TabIndex = (int)2;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.BandBorder.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.Category.Options.UseBackColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.Category.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.CategoryExpandButton.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.DisabledRecordValue.Options.UseBackColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.DisabledRecordValue.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.DisabledRecordValue.Options.UseForeColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb((int)150, (int)150, (int)150);
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.DisabledRow.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.DisabledRow.Options.UseForeColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.Empty.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ExpandButton.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.FixedLine.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.FocusedCell.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.FocusedRecord.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.FocusedRow.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.HideSelectionRow.Options.UseBackColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.HideSelectionRow.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.HorzLine.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ModifiedRecordValue.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ModifiedRecordValue.Options.UseForeColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb((int)0, (int)0, (int)150);
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ModifiedRow.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ModifiedRow.Options.UseForeColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.PressedRow.Options.UseBackColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.PressedRow.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ReadOnlyRecordValue.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb((int)100, (int)100, (int)100);
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ReadOnlyRow.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.ReadOnlyRow.Options.UseForeColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.RecordValue.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.RecordValue.Options.UseForeColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb((int)0, (int)0, (int)150);
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.RowHeaderPanel.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.RowHeaderPanel.Options.UseForeColor = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Appearance.VertLine.Options.UseFont = true;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			(propGrid).Cursor = System.Windows.Forms.Cursors.Default;
			(propGrid).Dock = System.Windows.Forms.DockStyle.Fill;
			(propGrid).Location = new System.Drawing.Point((int)0, (int)24);
			(propGrid).Name = "props";
			propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Alphabetical;
			((DevExpress.XtraVerticalGrid.BaseOptionsView)(propGrid.OptionsView)).LevelIndent = (int)15;
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			crDatiGenerali,
			crSegnaleOUT,
			crSegnaleAmplificato});
			((DevExpress.XtraVerticalGrid.VGridControlBase)(propGrid)).ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
			(propGrid).Size = new System.Drawing.Size((int)197, (int)156);
			(propGrid).TabIndex = (int)0;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crDatiGenerali)).ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			erDenominazione,
			erBanda,
			erGuadagnoVHF,
			erGuadagnoUHF});
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crDatiGenerali)).Height = (int)17;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crDatiGenerali)).Name = "catDati";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crDatiGenerali)).Properties.Caption = "Dati Generali";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erDenominazione)).Name = "erDenominazione";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erDenominazione)).Properties.Caption = "Denominazione";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erDenominazione)).Properties.FieldName = "Denominazione";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erBanda)).Name = "erBanda";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erBanda)).Properties.Caption = "Banda";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erBanda)).Properties.FieldName = "Banda";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erBanda)).Properties.ReadOnly = true;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erGuadagnoVHF)).Name = "erGuadagnoVHF";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erGuadagnoVHF)).Properties.Caption = "Guadagno VHF";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erGuadagnoVHF)).Properties.FieldName = "GuadagnoVHF";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erGuadagnoUHF)).Name = "erGuadagnoUHF";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erGuadagnoUHF)).Properties.Caption = "Guadagno UHF";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erGuadagnoUHF)).Properties.FieldName = "GuadagnoUHF";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crSegnaleOUT)).ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			erSegnale200,
			erSegnale470,
			erSegnale862});
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crSegnaleOUT)).Height = (int)17;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crSegnaleOUT)).Name = "catTEIn";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crSegnaleOUT)).Properties.Caption = "Segnale Ingresso";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale200)).Name = "erSegnale200";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale200)).Properties.Caption = "Segnale";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale200)).Properties.FieldName = "Segnale200";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale200)).Properties.ReadOnly = true;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale470)).Name = "erSegnale470";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale470)).Properties.Caption = "Segnale";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale470)).Properties.FieldName = "Segnale470";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale470)).Properties.ReadOnly = true;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale862)).Name = "erSegnale862";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale862)).Properties.Caption = "Segnale";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale862)).Properties.FieldName = "Segnale862";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnale862)).Properties.ReadOnly = true;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crSegnaleAmplificato)).ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
			erSegnaleAmplificato200,
			erSegnaleAmplificato470,
			erSegnaleAmplificato862});
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crSegnaleAmplificato)).Height = (int)17;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crSegnaleAmplificato)).Name = "catTEOut";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(crSegnaleAmplificato)).Properties.Caption = "Segnale Amplificato";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato200)).Name = "erSegnaleAmplificato200";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato200)).Properties.Caption = "Segnale";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato200)).Properties.FieldName = "SegnaleAmplificato200";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato200)).Properties.ReadOnly = true;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato470)).Name = "erSegnaleAmplificato470";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato470)).Properties.Caption = "Segnale";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato470)).Properties.FieldName = "SegnaleAmplificato470";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato470)).Properties.ReadOnly = true;
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato862)).Name = "erSegnaleAmplificato862";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato862)).Properties.Caption = "Segnale";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato862)).Properties.FieldName = "SegnaleAmplificato862";
			((DevExpress.XtraVerticalGrid.Rows.BaseRow)(erSegnaleAmplificato862)).Properties.ReadOnly = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add((propGrid));
			this.Controls.Add((lblFiller));
			this.Controls.Add((lblTitle));
			(this).Name = "CtrlPropertyIngressoCentralino";
			(this).Size = new System.Drawing.Size((int)197, (int)182);
			((System.ComponentModel.ISupportInitialize)(propGrid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

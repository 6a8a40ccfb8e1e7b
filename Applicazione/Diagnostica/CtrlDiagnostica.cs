/*
 * A results panel shows the messages (Segnalazioni) of a RisultatoDiagnostica in a read-only grid,
 * sorted and grouped by the Gruppo column, with image combos for group and type. The host calls
 * SetData to hand over a result, then LoadData to bind its Segnalazioni to the grid. SetData alone
 * never refreshes what is shown. Double-clicking a data row whose message carries Data raises
 * ObjectSelected with that Data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Applicazione.Diagnostica;

namespace Applicazione.Diagnostica
{
	public class CtrlDiagnostica : CtrlBase
	{
		// Variabili di stato
		private RisultatoDiagnostica risultatoDiagnostica = null;

		// Eventi
		public event EventHandler<TagObjectSelectedEventArgs> ObjectSelected;
        
        /// <summary>
        /// Dispara l'evento che seleziona un oggetto sul layer
        /// </summary>
        /// <param name="e"></param>
        private void OnObjectSelected(TagObjectSelectedEventArgs e)
        {
			// Copying the delegate to a local first means a handler removed between the null check
			// and the call cannot cause a NullReferenceException.
			EventHandler<TagObjectSelectedEventArgs> handler = ObjectSelected;
			if(handler == null)
				return;

			handler(this, e);
        }

       
		/// <summary>
		/// InitializeComponent has to run before the lines below, because it creates the image
		/// collections and the combo repository items that they fill; before it, those fields are
		/// still null.
		/// </summary>
		public CtrlDiagnostica()
		{
			InitializeComponent();

			//aggiungo le immagini nelle collection di immagini
			imagesTipiSegnalazioni.AddImage(ResDiagnostica.Errore);
			// AddImage appends after any images loaded from the resource stream in
			// InitializeComponent, so the combo items' image indexes refer to positions in the
			// combined collection.
			imagesTipiSegnalazioni.AddImage(ResDiagnostica.Warning);
			imagesTipiSegnalazioni.AddImage(ResDiagnostica.Informazione);
			// The group images go into their own collection, which riCmbGruppi uses as
			// SmallImages. The image indexes in the group items below therefore count within this
			// collection, not within imagesTipiSegnalazioni.
			imagesGruppiSegnalazioni.AddImage(ResDiagnostica.Errori);
			imagesGruppiSegnalazioni.AddImage(ResDiagnostica.Warnings);
			imagesGruppiSegnalazioni.AddImage(ResDiagnostica.Informazioni);

			//aggiungo i gruppi all'interno della collection
			riCmbGruppi.Items.Add(new ImageComboBoxItem(ResStringheDiagnostica.Errori, Segnalazione.TipiSegnalazione.ERROR, 0));
			// Each item maps a GruppiSegnalazioni value to a caption and an image in
			// imagesGruppiSegnalazioni; the group rows show these through [#image] and [#edit] in
			// GroupFormat.
			riCmbGruppi.Items.Add(new ImageComboBoxItem(ResStringheDiagnostica.Warning, Segnalazione.TipiSegnalazione.WARNING, 1));
			// The combo shows a caption and an image only for a cell value equal to one of these
			// three item values. Any other Gruppo value matches no item.
			riCmbGruppi.Items.Add(new ImageComboBoxItem(ResStringheDiagnostica.Informazioni, Segnalazione.TipiSegnalazione.INFORMAZIONE, 2));
        }

        /// <summary>
        /// Any argument that is neither a RisultatoDiagnostica nor null leaves the previous result
        /// in place.
        /// </summary>
        public override void SetData(Object obj)
		{
			// Se è un'istanza di RisultatoDiagnostica imposto la proprietà risultatoDiagnostica 
			if(obj is RisultatoDiagnostica)
			{
				// Imposto la proprietà RisultatoDiagnostica
				risultatoDiagnostica = obj as RisultatoDiagnostica;
			}
			else if(obj == null)
			{
				// Pulisco la proprietà RisultatoDiagnostica
				risultatoDiagnostica = null;
			}
		}

        /// <summary>
        /// The grid is rebuilt from whatever SetData last stored, so calling SetData(null) and then
        /// LoadData leaves the grid empty.
        /// </summary>
        public override void LoadData()
        {
	        base.LoadData();

			// Imposto eventuali dati nei controlli
			gridDiagnostica.DataSource = null;

			// With no result, the grid stays empty because DataSource was cleared just above.
			if(risultatoDiagnostica != null)
			{
				// Each grid row is an element of Segnalazioni. The double-click handler reads that
				// element back with GetRow. The view groups rows by Gruppo, because GroupCount is
				// 1 and the single sort entry is on colGruppo, and it expands every group
				// automatically.
				gridDiagnostica.DataSource = risultatoDiagnostica.Segnalazioni;
			}
        }

		/// <summary>
		/// InitializeComponent attaches this handler to the GridControl's MouseDoubleClick event.
		/// e.Location is therefore in the grid control's own coordinates, which CalcHitInfo takes
		/// as its input.
		/// </summary>
		private void gridDiagnostica_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Only a hit on a data cell is handled, so clicks on headers or empty space do nothing.
			GridHitInfo hitInfo = gridViewDiagnostica.CalcHitInfo(e.Location);
			// Group rows, column headers and empty area give other hit-test values, so this
			// handler does nothing for them.
			if(hitInfo.HitTest == GridHitTest.RowCell)
			{
				// The as-cast yields null for anything that isn't a Segnalazione, and then no
				// event is raised.
				Segnalazione currentSegnalazione = gridViewDiagnostica.GetRow(hitInfo.RowHandle) as Segnalazione;
				if(currentSegnalazione != null)
				{
					// A message with null Data is skipped, so ObjectSelected handlers are never
					// passed null Data.
					if(currentSegnalazione.Data != null)
						OnObjectSelected(new TagObjectSelectedEventArgs(currentSegnalazione.Data));
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is null only if InitializeComponent never created the container. In that
			// case there is nothing of its own to dispose.
			if( disposing && (components != null) )
			{
				// The image collections were created with this container, so disposing it releases
				// them too.
				components.Dispose();
			}
			// The base Dispose is called on both paths, whether disposing is true or false.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.styleControllerDisabled = new DevExpress.XtraEditors.StyleController(this.components);
			this.styleController2 = new DevExpress.XtraEditors.StyleController(this.components);
			this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
			this.styleController3 = new DevExpress.XtraEditors.StyleController(this.components);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDiagnostica));
			this.gridDiagnostica = new DevExpress.XtraGrid.GridControl();
			this.gridViewDiagnostica = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colGruppo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riCmbGruppi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imagesGruppiSegnalazioni = new DevExpress.Utils.ImageCollection(this.components);
			this.colTipoSegnalazione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riCmbTipiSegnalazione = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imagesTipiSegnalazioni = new DevExpress.Utils.ImageCollection(this.components);
			this.colCodiceErrore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riMemoDescrizione = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerDisabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDiagnostica)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDiagnostica)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbGruppi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imagesGruppiSegnalazioni)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbTipiSegnalazione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imagesTipiSegnalazioni)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riMemoDescrizione)).BeginInit();
			this.SuspendLayout();
			// 
			// styleControllerDisabled
			// 
			this.styleControllerDisabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(221)))));
			this.styleControllerDisabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(124)))), ((int)(((byte)(90)))));
			this.styleControllerDisabled.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerDisabled.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerDisabled.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(221)))));
			this.styleControllerDisabled.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleController2
			// 
			this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.styleController2.Appearance.Options.UseForeColor = true;
			// 
			// styleController1
			// 
			this.styleController1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.styleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.styleController1.Appearance.Options.UseFont = true;
			this.styleController1.Appearance.Options.UseForeColor = true;
			this.styleController1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.styleController1.AppearanceDisabled.Options.UseFont = true;
			this.styleController1.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.styleController1.AppearanceDropDown.Options.UseFont = true;
			this.styleController1.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.styleController1.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleController1.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.styleController1.AppearanceFocused.Options.UseFont = true;
			this.styleController1.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.styleController1.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleController3
			// 
			this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.styleController3.Appearance.Options.UseForeColor = true;
			// 
			// gridDiagnostica
			// 
			this.gridDiagnostica.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridDiagnostica.Location = new System.Drawing.Point(0, 0);
			this.gridDiagnostica.MainView = this.gridViewDiagnostica;
			this.gridDiagnostica.Name = "gridDiagnostica";
			this.gridDiagnostica.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCmbTipiSegnalazione,
            this.riCmbGruppi,
            this.riMemoDescrizione});
			this.gridDiagnostica.Size = new System.Drawing.Size(456, 104);
			this.gridDiagnostica.TabIndex = 30;
			this.gridDiagnostica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDiagnostica});
			this.gridDiagnostica.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridDiagnostica_MouseDoubleClick);
			// 
			// gridViewDiagnostica
			// 
			this.gridViewDiagnostica.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.DetailTip.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.Empty.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.EvenRow.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.FilterCloseButton.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.FilterPanel.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.FixedLine.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.FocusedCell.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.FocusedRow.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.FooterPanel.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.GroupButton.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.GroupFooter.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.GroupPanel.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.GroupRow.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.HideSelectionRow.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.HorzLine.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.OddRow.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.Preview.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.Row.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.RowSeparator.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.SelectedRow.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.TopNewRow.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.VertLine.Options.UseFont = true;
			this.gridViewDiagnostica.Appearance.ViewCaption.Options.UseFont = true;
			this.gridViewDiagnostica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGruppo,
            this.colTipoSegnalazione,
            this.colCodiceErrore,
            this.colDescrizione});
			this.gridViewDiagnostica.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewDiagnostica.GridControl = this.gridDiagnostica;
			this.gridViewDiagnostica.GroupCount = 1;
			this.gridViewDiagnostica.GroupFormat = "[#image]{1} [#edit] Numero Segnalazioni {2}";
			this.gridViewDiagnostica.Name = "gridViewDiagnostica";
			this.gridViewDiagnostica.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridViewDiagnostica.OptionsBehavior.Editable = false;
			this.gridViewDiagnostica.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewDiagnostica.OptionsCustomization.AllowFilter = false;
			this.gridViewDiagnostica.OptionsMenu.EnableColumnMenu = false;
			this.gridViewDiagnostica.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewDiagnostica.OptionsView.RowAutoHeight = true;
			this.gridViewDiagnostica.OptionsView.ShowGroupPanel = false;
			this.gridViewDiagnostica.OptionsView.ShowIndicator = false;
			this.gridViewDiagnostica.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGruppo, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colGruppo
			// 
			this.colGruppo.Caption = "Gruppo";
			this.colGruppo.ColumnEdit = this.riCmbGruppi;
			this.colGruppo.FieldName = "Gruppo";
			this.colGruppo.Name = "colGruppo";
			this.colGruppo.Visible = true;
			this.colGruppo.VisibleIndex = 0;
			// 
			// riCmbGruppi
			// 
			this.riCmbGruppi.AutoHeight = false;
			this.riCmbGruppi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riCmbGruppi.Name = "riCmbGruppi";
			this.riCmbGruppi.SmallImages = this.imagesGruppiSegnalazioni;
			// 
			// imagesGruppiSegnalazioni
			// 
			this.imagesGruppiSegnalazioni.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesGruppiSegnalazioni.ImageStream")));
			// 
			// colTipoSegnalazione
			// 
			this.colTipoSegnalazione.AppearanceHeader.Options.UseTextOptions = true;
			this.colTipoSegnalazione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTipoSegnalazione.Caption = "Tipo";
			this.colTipoSegnalazione.ColumnEdit = this.riCmbTipiSegnalazione;
			this.colTipoSegnalazione.FieldName = "TipoSegnalazione";
			this.colTipoSegnalazione.Name = "colTipoSegnalazione";
			this.colTipoSegnalazione.Visible = true;
			this.colTipoSegnalazione.VisibleIndex = 1;
			this.colTipoSegnalazione.Width = 50;
			// 
			// riCmbTipiSegnalazione
			// 
			this.riCmbTipiSegnalazione.AutoHeight = false;
			this.riCmbTipiSegnalazione.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riCmbTipiSegnalazione.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.riCmbTipiSegnalazione.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
			this.riCmbTipiSegnalazione.Name = "riCmbTipiSegnalazione";
			this.riCmbTipiSegnalazione.SmallImages = this.imagesTipiSegnalazioni;
			// 
			// imagesTipiSegnalazioni
			// 
			this.imagesTipiSegnalazioni.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesTipiSegnalazioni.ImageStream")));
			// 
			// colCodiceErrore
			// 
			this.colCodiceErrore.AppearanceHeader.Options.UseTextOptions = true;
			this.colCodiceErrore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCodiceErrore.Caption = "Codice";
			this.colCodiceErrore.FieldName = "CodiceErrore";
			this.colCodiceErrore.Name = "colCodiceErrore";
			this.colCodiceErrore.Visible = true;
			this.colCodiceErrore.VisibleIndex = 2;
			this.colCodiceErrore.Width = 80;
			// 
			// colDescrizione
			// 
			this.colDescrizione.AppearanceHeader.Options.UseTextOptions = true;
			this.colDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colDescrizione.Caption = "Descrizione";
			this.colDescrizione.ColumnEdit = this.riMemoDescrizione;
			this.colDescrizione.FieldName = "Descrizione";
			this.colDescrizione.Name = "colDescrizione";
			this.colDescrizione.Visible = true;
			this.colDescrizione.VisibleIndex = 3;
			this.colDescrizione.Width = 300;
			// 
			// riMemoDescrizione
			// 
			this.riMemoDescrizione.Name = "riMemoDescrizione";
			// 
			// CtrlDiagnostica
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.gridDiagnostica);
			this.Name = "CtrlDiagnostica";
			((System.ComponentModel.ISupportInitialize)(this.styleControllerDisabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDiagnostica)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDiagnostica)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbGruppi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imagesGruppiSegnalazioni)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbTipiSegnalazione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imagesTipiSegnalazioni)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riMemoDescrizione)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent creates this container first and passes it to the four style
		/// controllers and the two image collections. Disposing the container therefore releases
		/// all six of them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.StyleController styleControllerDisabled;
		private DevExpress.XtraEditors.StyleController styleController2;
		private DevExpress.XtraEditors.StyleController styleController1;
		private DevExpress.XtraEditors.StyleController styleController3;
		private DevExpress.XtraGrid.GridControl gridDiagnostica;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewDiagnostica;
		private DevExpress.XtraGrid.Columns.GridColumn colGruppo;
		/// <summary>
		/// This combo gets its items in the constructor, so the designer leaves its Items empty.
		/// riCmbTipiSegnalazione, by contrast, gets values 0, 1 and 2 in InitializeComponent, each
		/// paired with the image of the same index.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbGruppi;
		private DevExpress.XtraGrid.Columns.GridColumn colTipoSegnalazione;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbTipiSegnalazione;
		private DevExpress.XtraGrid.Columns.GridColumn colCodiceErrore;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit riMemoDescrizione;
		/// <summary>
		/// This collection serves the Tipo column through riCmbTipiSegnalazione.SmallImages. It
		/// first holds the images from the resource stream and then the three images the
		/// constructor appends.
		/// </summary>
		private DevExpress.Utils.ImageCollection imagesTipiSegnalazioni;
		private DevExpress.Utils.ImageCollection imagesGruppiSegnalazioni;
	}
}

/*
 * Shows a grid of LNB settings and lets the user pick one. ResetState runs first: in the IsCyvelia
 * build it sets up a brand filter, restores the origin combo and binds the brand combo, then calls
 * RefreshList. RefreshList collects LNBs for the chosen origin and filters them by brand and by
 * the LNB type of an LnbRequirement context. It then keeps the previous selection if that LNB is
 * still listed and rebinds the grid. The confirm button and a double-click on a row both pass the
 * focused row to SelectFocusedRow.
 */
using System;
using System.Collections.Generic;
namespace Installation {
	using System;
	using System.Windows.Forms;
	
	using DevExpress.XtraEditors;
	using System.ComponentModel;
	
	
	public partial class ChannelSelectionPanel2 : EditorUserControl, IEditableView
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl PageContainer;
		private TitledPanel2 headerControl;
		private TitledPanel resultsPanel;
		private DevExpress.XtraEditors.SimpleButton confirmButton;
		private DevExpress.XtraEditors.SimpleButton showButton;
		private PermissionGridControl documentGrid;
		private DevExpress.XtraEditors.PanelControl innerPanel;
		private DevExpress.XtraEditors.PanelControl filterPanel;
		private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
		private DevExpress.XtraEditors.LabelControl typeLabel;
		private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
		private DevExpress.XtraEditors.LabelControl markLabel;
		private TitledPanel filterTitlePanel;
		public ChannelSelectionPanel2()
		{
			InitializeComponent();
			ReportFile = UiStrings.CtrlCerca;
			// The filter panels are shown, and the origin combo filled, only in the IsCyvelia
			// build.
			filterPanel.Visible = VersionInfo.IsCyvelia;
			filterTitlePanel.Visible = VersionInfo.IsCyvelia;
			if(VersionInfo.IsCyvelia) {
				ComboBinder.BindComboItems(typeCombo);
			}
			documentGrid.GridControl.DoubleClick += new System.EventHandler(OnGridDoubleClick);
			documentGrid.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(193895));
		}
		public string GetTitle()
		{
			return headerControl.Titolo;
		}
		public LnbSettings LNBSelezionato
		{
			// Null when no row is selected or the selected row is not an LnbSettings.
			get { return SelectedRow as LnbSettings; }
		}
		public override void ResetState()
		{
			if(VersionInfo.IsCyvelia) {
				// A context set from outside, such as an LnbRequirement, is kept. A BrandFilter is
				// created only when none exists, so RefreshList can read DetailContext.Marca.
				if(DetailContext == null) {
					DetailContext = new BrandFilter();
				}
				// The handler is detached so setting the index does not call RefreshList before
				// the brand combo is bound.
				typeCombo.SelectedIndexChanged -= new System.EventHandler(OnTypeChanged);
				typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
				typeCombo.SelectedIndexChanged += new System.EventHandler(OnTypeChanged);
				ComboBinder.BindBrands<LnbSettings>(ArchiveRegistry.CollectLnbs(
					(ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(193335),
					OwnerContext), markCombo, Constants2.Tutte);
				DetailContext.Marca = Constants2.Tutte;
			}
			RefreshList();
		}
		private void RefreshList()
		{
			ArchiveEnums.ArchiveOrigin origin = ArchiveRegistry.OrigineArchivi;
			if(VersionInfo.IsCyvelia) {
				// The combo index is cast straight to ArchiveOrigin, so the item order must match
				// the enum values.
				origin = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
				// Detaching the handler stops OnMarkChanged from starting a second, nested
				// RefreshList.
				markCombo.EditValueChanged -= new System.EventHandler(OnMarkChanged);
				markCombo.EditValue = DetailContext.Marca;
				markCombo.EditValueChanged += new System.EventHandler(OnMarkChanged);
			}
			List<LnbSettings> lnbs = ArchiveRegistry.CollectLnbs(origin
				, OwnerContext);
			if(VersionInfo.IsCyvelia) {
				// An empty brand or Tutte leaves the list unfiltered by brand.
				if(!string.IsNullOrEmpty(DetailContext.Marca) ) {
					if(DetailContext.Marca != Constants2.Tutte) {
						lnbs = lnbs.FindAll(lnb => lnb.Marca == DetailContext.Marca);
					}
				}
			}
			// This type filter applies in every build, whenever the context is an LnbRequirement.
			var requirement = DetailContext as LnbRequirement;
			if(requirement != null) {
				lnbs = lnbs.FindAll(
					lnb => lnb.TipoLNB == requirement.TipoLNB );
			}
			LnbSettings selected = null;
			foreach(LnbSettings lnb in lnbs) {
				// Only the first LNB equal to the previous selection keeps it. If that LNB is
				// gone, SelectedRow becomes null.
				if(lnb.Equals(SelectedRow) && selected == null) {
					lnb.Selezionato = EmbeddedData2.ReadInt32(193339) != 0;
					selected = lnb;
				} else {
					lnb.Selezionato = EmbeddedData2.ReadInt32(193343) != 0;
				}
			}
			SelectedRow = selected;
			documentGrid.GridControl.DataSource = null;
			documentGrid.GridControl.DataSource = lnbs;
			documentGrid.GridControl.Enabled = documentGrid.GridControl.DataSource != null;
			// Both buttons are enabled only when the row count exceeds a threshold read from
			// embedded data.
			confirmButton.Enabled = lnbs.Count > EmbeddedData2.ReadInt32(193347);
			showButton.Enabled = lnbs.Count > EmbeddedData2.ReadInt32(193351);
		}
		private void OnTypeChanged(object sender, EventArgs e)
		{
			RefreshList();
		}
		private void OnMarkChanged(object sender, EventArgs e)
		{
			// The brand is taken from the combo's displayed text, so it must match lnb.Marca and
			// Constants2.Tutte exactly.
			DetailContext.Marca = markCombo.Text;
			RefreshList();
		}
		private void OnOpenClick(object sender, EventArgs e)
		{
			LnbSettings focusedLnb = documentGrid.GridView.GetFocusedRow() as LnbSettings;
			LnbDialogs2.ShowLnb(OwnerContext, focusedLnb, EmbeddedData2.ReadInt32(193355) != 0);
		}
		private void OnConfirmClick(object obj, EventArgs e)
		{
			SelectFocusedRow(documentGrid.GridControl);
		}
		private void OnGridDoubleClick(object sender, EventArgs e)
		{
			System.Drawing.Point clientPoint = documentGrid.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
			// A double-click on a header or on empty grid space is ignored.
			if(documentGrid.GridView.CalcHitInfo(clientPoint).InRow) {
				SelectFocusedRow(documentGrid.GridControl);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}

/*
 * Shows accessory items in a DevExpress grid whose columns and editability follow the control's
 * current state. The constructor builds the designer layout, records column positions, binds the
 * archive column editor and applies the state through the base class. Each SetStato override sets
 * the fixed columns, in-place editing and row selection; all but edit mode then call SetNoEditMode
 * to apply the Accessori settings.
 */
#region Using directives

using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Applicazione.Language;
using VectorDraw.Render;
using System.Xml.Serialization;

using DevExpress.XtraGrid.Views.Base;
using Applicazione.Utils;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid;

#endregion
namespace Applicazione.Archivi.UserControls.GridExt {
	public partial class GridAccessori: GridBase{

		public GridAccessori() {
			InitializeComponent();
			// Runs straight after InitializeComponent, while columns still hold their designer
			// visible indexes and before any state override changes visibility.
			ExtractColumnsVisibleIndex(this.gridView);
			this.colArchivio.ColumnEdit = riCmbArchivioOrigine;
			this.gridCtrlCorrente = this.gridCtrl;
			RefreshByStato();

			this.gridCtrl.SizeChanged += new EventHandler(gridCtrl_SizeChanged);
		}

        /// <summary>
        /// Every call overwrites the brand column: it ends up visible only when
        /// Global.Core.IsCyvelia is true.
        /// </summary>
        private void SetNoEditMode()
        {
			this.colDescrizioneEstesa.Visible = Global.Settings.Modules.Accessori.ShowDescEstesa;
            this.colCodiceTariffa.Visible = Global.Settings.Modules.Accessori.ShowCodTariffa;
            this.colImmagine.Visible = Global.Settings.Modules.Accessori.ShowImmagine;
            this.colMarca.Visible = Global.Core.IsCyvelia;
            this.gridView.OptionsDetail.EnableMasterViewMode = Global.Settings.Modules.Accessori.ShowItemsInPoints;
        }
		
		/// <summary>
		/// SetNoEditMode is not called, so the optional columns keep whatever visibility the
		/// previous state gave them.
		/// </summary>
		protected override void SetStatoEditMode() {
			this.colSelezionato.Visible = true;
			this.colArchivio.Visible = false;
			this.colMarca.Visible = true;
            this.gridView.OptionsDetail.EnableMasterViewMode = Global.Settings.Modules.Accessori.ShowItemsInPoints;
			this.gridView.OptionsBehavior.Editable = true;
			this.AbilitaSelezioneRighe(gridView, true);
		}

		protected override void SetStatoNormalMode() {
			this.colSelezionato.Visible = false;
			this.colArchivio.Visible = false;
            SetNoEditMode();
			this.gridView.OptionsBehavior.Editable = false;
			this.AbilitaSelezioneRighe(gridView, true);
		}

		/// <summary>
		/// The selection and archive columns are left untouched, so they keep the previous state's
		/// visibility.
		/// </summary>
		protected override void SetStatoSelectMode() {
			SetNoEditMode();
			this.gridView.OptionsBehavior.Editable = false;
			this.AbilitaSelezioneRighe(gridView, false);
		}

		protected override void SetStatoWizard() {
			this.colSelezionato.Visible = true;
			this.colMarca.Visible = true;
			this.colSerie.Visible = true;
            // Runs after colMarca is set true, so the brand column still shows only when
            // Global.Core.IsCyvelia is true.
            SetNoEditMode();
			this.gridView.OptionsView.ShowGroupPanel = true;
			this.gridView.OptionsBehavior.Editable = true;
			this.AbilitaSelezioneRighe(gridView, true);
		}

		#region Public Proprerties

		public DevExpress.XtraGrid.Views.Grid.GridView GridView {get{return this.gridView;}}
		public DevExpress.XtraGrid.GridControl GridControl {get{return this.gridCtrl;}}

		#endregion

		#region Protected Properties

		protected override string GridName {get{return Applicazione.Language.Archivi.GridExt.Grid.Accessori;}}

		#endregion

	}
}

/*
 * Shows the archive's optical dividers in a grid so the user can pick one. The list is filtered by
 * output count, using an exact or an at-least comparison, and when IsCyvelia also by archive
 * origin and brand. ResetState loads the filter controls from DetailContext, an
 * OutputCountCriteria it creates if absent, and then calls METH_DividisionePerCampi once to
 * rebuild the grid. Each filter handler writes its value back to DetailContext and runs the same
 * rebuild, so DetailContext and SelectedRow are the state the methods share. The confirm button or
 * a double-click on a row selects the focused divider; the other button opens it in a dialog.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

namespace Installation
{
    public class OpticalDivisorPanel : EditorUserControl, IEditableView
    {
        /// <summary>
        /// Only the double-click handler is attached here. The origin combo's handler is attached
        /// in ResetState and the brand combo's in the rebuild, so those combos trigger no rebuild
        /// before ResetState has run.
        /// </summary>
        public OpticalDivisorPanel()
        {
            InitializeComponent();

            ReportFile = UiStrings.CtrlCerca;

            // The origin and brand filters exist only when IsCyvelia; otherwise the origin comes
            // from ArchiveRegistry and brands are not filtered.
            xtraPnlOrigineArchivio.Visible = VersionInfo.IsCyvelia;
            if (VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(typeCombo);
            }

            // The designer does not wire the inner GridControl's double-click, so it is attached
            // here.
            grid.GridControl.DoubleClick += new EventHandler(grdCtrlDivisoriOttici_GridControl_DoubleClick);
            grid.SetMode(GridSettingsForm.LayoutMode.OpticalDivider);
        }


        /// <summary>
        /// Returns the header text, which InitializeComponent sets to a fixed caption.
        /// </summary>
        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        /// <summary>
        /// Ritorna il divisore ottico selezionato dall'utente, se l'utente non ha fatto una selezione ritonrna null
        /// </summary>
        public OpticalDivider DivisoreOtticoSelezionato
        {
            get
            {
                // The as cast gives null both when nothing is selected and when SelectedRow holds
                // some other type.
                return SelectedRow as OpticalDivider;
            }
        }

        /// <summary>
        /// Order matters here: each control's handler is detached, its value is set, and the
        /// handler is reattached, so setting the values does not write back into DetailContext or
        /// rebuild the grid several times. If DetailContext is not an OutputCountCriteria, no
        /// control is reset and the grid is not rebuilt.
        /// </summary>
        public override void ResetState()
        {
            // Lo inizializzo se non è mai stato fatto
            if (DetailContext == null)
            {
                // The first call starts from default criteria, and every later call reuses the
                // stored ones.
                DetailContext = new OutputCountCriteria();
            }

            // Il tipo di dato OutputCountCriteria ha dei campi di comparazione stabilliti
            // dal Preventivatore ad esempio il NumeroUscite
            OutputCountCriteria campiComparazioneDivisori = DetailContext as OutputCountCriteria;
            if (campiComparazioneDivisori != null)
            {
                // Imposto il NUMERO USCITE
                spinEditNumeroUscite.EditValueChanged -= spinEditNumeroUscite_EditValueChanged;
                // The spin box minimum becomes the requested output count, so the user can raise
                // the count but never go below what the quote asks for.
                spinEditNumeroUscite.Properties.MinValue = campiComparazioneDivisori.NumeroUscite;
                // MinValue is set before EditValue, so the new value is checked against the new
                // minimum rather than the designer's minimum of 1.
                spinEditNumeroUscite.EditValue = campiComparazioneDivisori.NumeroUscite;
                spinEditNumeroUscite.EditValueChanged += spinEditNumeroUscite_EditValueChanged;

                // Imposto il valore del campo di comparazione per selezionare i valori consoni
                cmbEditN_NUscite.SelectedIndexChanged -= cmbEditN_NUscite_SelectedIndexChanged;
                // The combo index is cast straight from the enum, so the item order (0 "equal to",
                // 1 "at least") must match the CompareCriteria values.
                cmbEditN_NUscite.SelectedIndex = (int)campiComparazioneDivisori.CompareCriteriaNumeroUscite;
                cmbEditN_NUscite.SelectedIndexChanged += cmbEditN_NUscite_SelectedIndexChanged;

                if (VersionInfo.IsCyvelia)
                {
                    typeCombo.SelectedIndexChanged -= cmbEditOrigineArchivio_SelectedIndexChanged;
                    // The origin combo starts from the registry's current origin, using the same
                    // enum-to-index mapping the rebuild reads back.
                    typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                    typeCombo.SelectedIndexChanged += cmbEditOrigineArchivio_SelectedIndexChanged;

                    // Popolo la cmb delle marche
                    ComboBinder.PopulateBrands<OpticalDivider>(ArchiveRegistry.CollectOpticalDividers(ArchiveEnums.ArchiveOrigin.Tutti, OwnerContext), markCombo, Constants2.Tutte);
                    // The brand combo was just refilled from every origin, so the stored brand is
                    // reset to "all" to stay among its items.
                    DetailContext.Marca = Constants2.Tutte;
                }

                // A single rebuild runs after every control holds its new value.
                METH_DividisionePerCampi();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the archive, filtering by origin and brand (only when
        /// IsCyvelia), by the selected row's connector, then by output count. It keeps the
        /// selection only if that row survives the filters.
        /// </summary>
        private void METH_DividisionePerCampi()
        {
            // When not IsCyvelia this registry value is the origin used, because the origin panel
            // is hidden.
            ArchiveEnums.ArchiveOrigin origine = ArchiveRegistry.OrigineArchivi;

            if (VersionInfo.IsCyvelia)
            {
                // The origin is the combo index cast to the enum, so the items bound in the
                // constructor must follow the ArchiveOrigin order.
                origine = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;
                // The handler is detached so that restoring the stored brand does not call back
                // into this method.
                markCombo.EditValueChanged -= cmbEditMarca_SelectedIndexChanged;
                markCombo.EditValue = DetailContext.Marca;
                markCombo.EditValueChanged += cmbEditMarca_SelectedIndexChanged;
            }
            // The remaining filters each narrow this list in turn: brand, then connector, then
            // output count.
            List<OpticalDivider> divisori = ArchiveRegistry.CollectOpticalDividers(origine, OwnerContext);

            if (VersionInfo.IsCyvelia)
            {
                // A null, empty or "all" brand applies no brand filter.
                if (!String.IsNullOrEmpty(DetailContext.Marca))
                {
                    if (DetailContext.Marca != Constants2.Tutte)
                    {
                        // FindAll returns a new list, so the collection held by the registry is
                        // not narrowed.
                        divisori = divisori.FindAll(d => d.Marca == DetailContext.Marca);
                    }
                }
            }

            if (DivisoreOtticoSelezionato != null)
            {
                // Once a divider is selected, only dividers with the same connector are listed.
                divisori = divisori.FindAll(d => d.Connettore == DivisoreOtticoSelezionato.Connettore);
            }

            // Creo una lista di divisori da inviare al datagrid
            IEnumerable<OpticalDivider> divisoriDivisi = divisori;

            panelControlDivisoriOttici.Title = Captions.ElencoDivisori;


            // Creo la lista degli divisori da inviare al datagrid
            OutputCountCriteria campiComparazioneDivisori = DetailContext as OutputCountCriteria;
            if (DetailContext != null)
            {
                // The Where calls are deferred and run at ToList. Example: with NumeroUscite 8,
                // Exact keeps only 8-output dividers, while AtLeast also keeps 16 and 32. Any
                // other criterion value leaves the count unfiltered.
                if (campiComparazioneDivisori.CompareCriteriaNumeroUscite == BrandFilter.CompareCriteria.Exact)
                {
                    divisoriDivisi = divisoriDivisi.Where(d => d.NumeroUscite == campiComparazioneDivisori.NumeroUscite);
                }
                else if (campiComparazioneDivisori.CompareCriteriaNumeroUscite == BrandFilter.CompareCriteria.AtLeast)
                {
                    divisoriDivisi = divisoriDivisi.Where(d => d.NumeroUscite >= campiComparazioneDivisori.NumeroUscite);
                }
            }

            // The list is built once here, so the grid and the Count checks below use the same
            // items.
            divisori = divisoriDivisi.ToList();
            CatalogItem2 divisoreSelezionato = null;

            // Eseguo la ricerca per rendere selezionati i divisori memorizzati
            foreach (OpticalDivider currentDiv in divisori)
            {
                // Only the first row equal to the stored selection is marked; every other row is
                // cleared.
                if (currentDiv.Equals(SelectedRow) && divisoreSelezionato == null)
                {
                    currentDiv.Selezionato = true;
                    divisoreSelezionato = currentDiv;
                }
                else
                {
                    currentDiv.Selezionato = false;
                }
            }

            // If the filters removed the selected row, the selection becomes null here, and the
            // connector filter stops applying on the next rebuild.
            SelectedRow = divisoreSelezionato;

            // Setting the source to null first makes the grid rebind even when the list instance
            // looks unchanged.
            grid.GridControl.DataSource = null;
            // The grid is bound to the filtered list, not to the registry's list.
            grid.GridControl.DataSource = divisori;

            // Disabilito o meno il gridView in base al numero di divisori da visualizzare
            grid.GridControl.Enabled = (divisori.Count > 0);
            // Both buttons act on the focused row, so they are disabled when no divider matches.
            btnSelezionaTutti.Enabled = (divisori.Count > 0);
            confirmButton.Enabled = (divisori.Count > 0);
        }

        /// <summary>
        /// No value is stored here; the rebuild reads the origin straight from the combo's
        /// SelectedIndex.
        /// </summary>
        private void cmbEditOrigineArchivio_SelectedIndexChanged(object sender, EventArgs e)
        {
            METH_DividisionePerCampi();
        }

        private void cmbEditMarca_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The brand is stored as the displayed text, and that text is compared with each
            // divider's Marca.
            DetailContext.Marca = markCombo.Text;
            METH_DividisionePerCampi();
        }

        /// <summary>
        /// The focused row is cast with as, so the dialog can receive null. The buttons are
        /// disabled when the list is empty.
        /// </summary>
        private void OnOpenClick(object sender, EventArgs e)
        {
            OpticalDivider divisore = grid.GridView.GetFocusedRow() as OpticalDivider;
            // The last argument is true only when the call comes from btnSelezionaTutti.
            OpticalSplitterDialogs.ShowOpticalSplitter(OwnerContext, divisore, sender == btnSelezionaTutti);
        }

        /// <summary>
        /// The confirm button selects the focused row, the same path a double-click on a row takes.
        /// </summary>
        private void BTN_VisualizzaDivisoreOttico_Click(object sender, EventArgs e)
        {
            SelectFocusedRow(grid.GridControl);
        }

        private void grdCtrlDivisoriOttici_GridControl_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid coordinates
            // before the hit test.
            Point point = grid.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            info = grid.GridView.CalcHitInfo(point);
            // Only double-clicks on a row select it; clicks on headers or empty space are ignored.
            if (info.InRow) { SelectFocusedRow(grid.GridControl); }
        }

        /// <summary>
        /// The spin mask is "int", so casting the decimal Value to int loses nothing. The cast
        /// assumes DetailContext is an OutputCountCriteria, which ResetState sets up.
        /// </summary>
        private void spinEditNumeroUscite_EditValueChanged(object sender, EventArgs e)
        {
            (DetailContext as OutputCountCriteria).NumeroUscite = (int)spinEditNumeroUscite.Value;
            METH_DividisionePerCampi();
        }

        /// <summary>
        /// The reverse of the cast in ResetState: the combo index becomes the CompareCriteria value
        /// and triggers a rebuild.
        /// </summary>
        private void cmbEditN_NUscite_SelectedIndexChanged(object sender, EventArgs e)
        {
            (DetailContext as OutputCountCriteria).CompareCriteriaNumeroUscite = (BrandFilter.CompareCriteria)cmbEditN_NUscite.SelectedIndex;
            METH_DividisionePerCampi();
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the non-control parts the designer creates and is
            // disposed with the panel.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.cmbEditN_NUscite = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinEditNumeroUscite = new DevExpress.XtraEditors.SpinEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.panelControlDivisoriOttici = new Installation.TitledPanel(this.components);
            this.grid = new Installation.GridPanel();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelezionaTutti = new DevExpress.XtraEditors.SimpleButton();
            this.headerControl = new Installation.TitledPanel2();
            this.innerPanel = new DevExpress.XtraEditors.PanelControl();
            this.pnlPanelControlOriginiMarca = new DevExpress.XtraEditors.PanelControl();
            this.xtraPnlOrigineArchivio = new DevExpress.XtraEditors.PanelControl();
            this.typeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.markCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelMarca = new DevExpress.XtraEditors.LabelControl();
            this.panelControlData2 = new Installation.TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            ((System.Windows.Forms.Control)(this.PageContainer)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEditN_NUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDivisoriOttici)).BeginInit();
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            ((System.Windows.Forms.Control)(this.innerPanel)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPanelControlOriginiMarca)).BeginInit();
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraPnlOrigineArchivio)).BeginInit();
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlData2)).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(239)))), ((int)(((byte)(235)))));
            this.disabledStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(105)))), ((int)(((byte)(85)))));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.disabledStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(239)))), ((int)(((byte)(235)))));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // errorStyle
            // 
            this.errorStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(29)))), ((int)(((byte)(56)))));
            this.errorStyle.Appearance.Options.UseForeColor = true;
            // 
            // titleStyle
            // 
            this.titleStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(29)))), ((int)(((byte)(56)))));
            this.titleStyle.Appearance.Options.UseFont = true;
            this.titleStyle.Appearance.Options.UseForeColor = true;
            // 
            // labelStyle
            // 
            this.labelStyle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = true;
            // 
            // panelControlGeneral
            // 
            this.PageContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)(this.PageContainer)).Controls.Add((System.Windows.Forms.Control)this.innerPanel);
            ((System.Windows.Forms.Control)(this.PageContainer)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.PageContainer)).Location = new System.Drawing.Point(0, 40);
            ((System.Windows.Forms.Control)(this.PageContainer)).Name = "panelControlGeneral";
            ((System.Windows.Forms.Control)(this.PageContainer)).Size = new System.Drawing.Size(477, 469);
            ((System.Windows.Forms.Control)(this.PageContainer)).TabIndex = 6;
            // 
            // comboBoxEdit1
            // 
            this.cmbEditN_NUscite.EditValue = 0;
            ((System.Windows.Forms.Control)(this.cmbEditN_NUscite)).Location = new System.Drawing.Point(232, 7);
            ((System.Windows.Forms.Control)(this.cmbEditN_NUscite)).Name = "comboBoxEdit1";
            DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons4 = this.cmbEditN_NUscite.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] buttonArray8 = new DevExpress.XtraEditors.Controls.EditorButton[ 1];
            buttonArray8[ 0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            Buttons4.AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttonArray8);
            DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection Items = this.cmbEditN_NUscite.Properties.Items;
            DevExpress.XtraEditors.Controls.ImageComboBoxItem[] itemArray22 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem[ 2];
            itemArray22[ 0] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("= uguale a", 0, 0);
            itemArray22[ 1] = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("≥ maggiore uguale a", 1, 1);
            Items.AddRange((DevExpress.XtraEditors.Controls.ImageComboBoxItem[])itemArray22);
            ((System.Windows.Forms.Control)(this.cmbEditN_NUscite)).Size = new System.Drawing.Size(207, 20);
            ((DevExpress.XtraEditors.BaseControl)(this.cmbEditN_NUscite)).StyleController = this.disabledStyle;
            ((System.Windows.Forms.Control)(this.cmbEditN_NUscite)).TabIndex = 24;
            ((DevExpress.XtraEditors.ComboBoxEdit)(this.cmbEditN_NUscite)).SelectedIndexChanged += new EventHandler(this.cmbEditN_NUscite_SelectedIndexChanged);
            // 
            // spinEditNumeroUscite
            // 
            ((System.Windows.Forms.Control)(this.spinEditNumeroUscite)).Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            DevExpress.XtraEditors.SpinEdit SpEdit = this.spinEditNumeroUscite;
            int[] temp12 = new int[ 4];
            temp12[ 0] = 1;
            SpEdit.EditValue = new decimal(temp12);
            ((System.Windows.Forms.Control)(this.spinEditNumeroUscite)).Location = new System.Drawing.Point(97, 7);
            ((System.Windows.Forms.Control)(this.spinEditNumeroUscite)).Name = "spinEditNumeroUscite";
            DevExpress.XtraEditors.Controls.EditorButtonCollection numeric48Buttons = this.spinEditNumeroUscite.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] numeric48ButtonsArray = new DevExpress.XtraEditors.Controls.EditorButton[ 1];
            numeric48ButtonsArray[ 0] = new DevExpress.XtraEditors.Controls.EditorButton();
            numeric48Buttons.AddRange((DevExpress.XtraEditors.Controls.EditorButton[])numeric48ButtonsArray);
            this.spinEditNumeroUscite.Properties.Mask.EditMask = "int";
            this.spinEditNumeroUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties = this.spinEditNumeroUscite.Properties;
            int[] temp13 = new int[ 4];
            temp13[ 0] = 10000;
            Properties.MaxValue = new decimal(temp13);
            DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties1 = this.spinEditNumeroUscite.Properties;
            int[] temp14 = new int[ 4];
            temp14[ 0] = 1;
            Properties1.MinValue = new decimal(temp14);
            ((System.Windows.Forms.Control)(this.spinEditNumeroUscite)).Size = new System.Drawing.Size(129, 20);
            ((DevExpress.XtraEditors.BaseControl)(this.spinEditNumeroUscite)).StyleController = this.disabledStyle;
            ((System.Windows.Forms.Control)(this.spinEditNumeroUscite)).TabIndex = 1;
            ((DevExpress.XtraEditors.BaseControl)(this.spinEditNumeroUscite)).ToolTip = "BIC 4 spia incol 470nm  7、ccino: 515nm  E 3、lui: 625nm\r\nPigtail ottici pre-connettorizzati Patch cord/L.m.a./chiamate @ monofibra、ltimodo.\r\n";
            ((DevExpress.XtraEditors.BaseEdit)(this.spinEditNumeroUscite)).EditValueChanged += new EventHandler(this.spinEditNumeroUscite_EditValueChanged);
            // 
            // lblNumeroUscite
            // 
            ((System.Windows.Forms.Control)(this.infoLabel)).Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)(this.infoLabel)).Location = new System.Drawing.Point(6, 7);
            ((System.Windows.Forms.Control)(this.infoLabel)).Name = "lblNumeroUscite";
            ((System.Windows.Forms.Control)(this.infoLabel)).Size = new System.Drawing.Size(85, 18);
            ((DevExpress.XtraEditors.BaseControl)(this.infoLabel)).StyleController = this.errorStyle;
            ((System.Windows.Forms.Control)(this.infoLabel)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.infoLabel)).Text = "Numero Outputs";
            // 
            // panelControlDivisoriOttici
            // 
            this.panelControlDivisoriOttici.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).Controls.Add((System.Windows.Forms.Control)this.grid);
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).Controls.Add((System.Windows.Forms.Control)this.confirmButton);
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).Controls.Add((System.Windows.Forms.Control)this.btnSelezionaTutti);
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).Location = new System.Drawing.Point(0, 121);
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).Name = "panelControlDivisoriOttici";
            this.panelControlDivisoriOttici.PanelLineStyleController = null;
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).Size = new System.Drawing.Size(477, 348);
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).TabIndex = 23;
            this.panelControlDivisoriOttici.Title = ResourceDataReader.ReadPackedString(163521);
            this.panelControlDivisoriOttici.TitleStyleController = null;
            this.panelControlDivisoriOttici.UseDefaultStyle = true;
            // 
            // grdCtrlDivisoriOttici
            // 
            ((System.Windows.Forms.Control)(this.grid)).Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.grid.Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraUserControl)(this.grid)).Appearance.Options.UseBackColor = true;
            this.grid.AutoScroll = true;
            ((System.Windows.Forms.Control)(this.grid)).BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ((System.Windows.Forms.Control)(this.grid)).Location = new System.Drawing.Point(0, 30);
            ((System.Windows.Forms.Control)(this.grid)).Name = "grdCtrlDivisoriOttici";
            ((System.Windows.Forms.Control)(this.grid)).Size = new System.Drawing.Size(477, 287);
            ((System.Windows.Forms.Control)(this.grid)).TabIndex = 13;
            // 
            // btnDeselezionaTutti
            // 
            ((System.Windows.Forms.Control)(this.confirmButton)).Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            ((System.Windows.Forms.Control)(this.confirmButton)).Location = new System.Drawing.Point(396, 321);
            ((System.Windows.Forms.Control)(this.confirmButton)).Name = "btnDeselezionaTutti";
            ((System.Windows.Forms.Control)(this.confirmButton)).Size = new System.Drawing.Size(77, 24);
            ((DevExpress.XtraEditors.BaseControl)(this.confirmButton)).StyleController = this.disabledStyle;
            ((System.Windows.Forms.Control)(this.confirmButton)).TabIndex = 25;
            ((DevExpress.XtraEditors.BaseControl)(this.confirmButton)).ToolTip = ResourceDataReader.ReadPackedString(182001);
            ((System.Windows.Forms.Control)(this.confirmButton)).Click += new EventHandler(this.BTN_VisualizzaDivisoreOttico_Click);
            // 
            // btnSelezionaTutti
            // 
            ((System.Windows.Forms.Control)(this.btnSelezionaTutti)).Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnSelezionaTutti.ImageOptions.Image = ToolbarImages.Visualizza;
            this.btnSelezionaTutti.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            ((System.Windows.Forms.Control)(this.btnSelezionaTutti)).Location = new System.Drawing.Point(352, 321);
            ((System.Windows.Forms.Control)(this.btnSelezionaTutti)).Name = "btnSelezionaTutti";
            ((System.Windows.Forms.Control)(this.btnSelezionaTutti)).Size = new System.Drawing.Size(38, 24);
            ((DevExpress.XtraEditors.BaseControl)(this.btnSelezionaTutti)).StyleController = this.disabledStyle;
            ((System.Windows.Forms.Control)(this.btnSelezionaTutti)).TabIndex = 24;
            ((DevExpress.XtraEditors.BaseControl)(this.btnSelezionaTutti)).ToolTip = ResourceDataReader.ReadPackedString(163823);
            ((System.Windows.Forms.Control)(this.btnSelezionaTutti)).Click += new EventHandler(this.OnOpenClick);
            // 
            // ctrlTitolo
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraUserControl)(this.headerControl)).Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)(this.headerControl)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.headerControl)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.headerControl)).Name = "ctrlTitolo";
            ((System.Windows.Forms.Control)(this.headerControl)).Size = new System.Drawing.Size(477, 40);
            ((System.Windows.Forms.Control)(this.headerControl)).TabIndex = 5;
            this.headerControl.Titolo = "Divisore Ottico";
            // 
            // panelControlRisultatiRicerca
            // 
            ((System.Windows.Forms.Control)(this.innerPanel)).Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.innerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)(this.innerPanel)).Controls.Add((System.Windows.Forms.Control)this.panelControlDivisoriOttici);
            ((System.Windows.Forms.Control)(this.innerPanel)).Controls.Add((System.Windows.Forms.Control)this.pnlPanelControlOriginiMarca);
            ((System.Windows.Forms.Control)(this.innerPanel)).Controls.Add((System.Windows.Forms.Control)this.xtraPnlOrigineArchivio);
            ((System.Windows.Forms.Control)(this.innerPanel)).Controls.Add((System.Windows.Forms.Control)this.panelControlData2);
            ((System.Windows.Forms.Control)(this.innerPanel)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.innerPanel)).Name = "panelControlRisultatiRicerca";
            ((System.Windows.Forms.Control)(this.innerPanel)).Size = new System.Drawing.Size(477, 469);
            ((System.Windows.Forms.Control)(this.innerPanel)).TabIndex = 10;
            // 
            // panelControlOriginiMarca
            // 
            this.pnlPanelControlOriginiMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).Controls.Add((System.Windows.Forms.Control)this.infoLabel);
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).Controls.Add((System.Windows.Forms.Control)this.spinEditNumeroUscite);
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).Controls.Add((System.Windows.Forms.Control)this.cmbEditN_NUscite);
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).Location = new System.Drawing.Point(0, 89);
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).Name = "panelControlOriginiMarca";
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).Size = new System.Drawing.Size(477, 32);
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).TabIndex = 10;
            // 
            // panelControlOrigineArchivi
            // 
            this.xtraPnlOrigineArchivio.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).Controls.Add((System.Windows.Forms.Control)this.typeCombo);
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).Controls.Add((System.Windows.Forms.Control)this.typeLabel);
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).Controls.Add((System.Windows.Forms.Control)this.markCombo);
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).Controls.Add((System.Windows.Forms.Control)this.labelMarca);
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).Location = new System.Drawing.Point(0, 30);
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).Name = "panelControlOrigineArchivi";
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).Size = new System.Drawing.Size(477, 59);
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).TabIndex = 12;
            // 
            // comboBoxEditOrigineArchivio
            // 
            ((System.Windows.Forms.Control)(this.typeCombo)).Location = new System.Drawing.Point(97, 5);
            ((System.Windows.Forms.Control)(this.typeCombo)).Name = "comboBoxEditOrigineArchivio";
            DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons5 = this.typeCombo.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] buttonArray9 = new DevExpress.XtraEditors.Controls.EditorButton[ 1];
            buttonArray9[ 0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            Buttons5.AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttonArray9);
            ((System.Windows.Forms.Control)(this.typeCombo)).Size = new System.Drawing.Size(364, 20);
            ((DevExpress.XtraEditors.BaseControl)(this.typeCombo)).StyleController = this.disabledStyle;
            ((System.Windows.Forms.Control)(this.typeCombo)).TabIndex = 6;
            // 
            // labelOrigineArchivio
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)(this.typeLabel)).Location = new System.Drawing.Point(23, 6);
            ((System.Windows.Forms.Control)(this.typeLabel)).Name = "labelOrigineArchivio";
            ((System.Windows.Forms.Control)(this.typeLabel)).Size = new System.Drawing.Size(68, 18);
            ((DevExpress.XtraEditors.BaseControl)(this.typeLabel)).StyleController = this.errorStyle;
            ((System.Windows.Forms.Control)(this.typeLabel)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.typeLabel)).Text = "BasaFibra";
            // 
            // comboBoxEditMarca
            // 
            ((System.Windows.Forms.Control)(this.markCombo)).Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            ((System.Windows.Forms.Control)(this.markCombo)).Location = new System.Drawing.Point(97, 32);
            ((System.Windows.Forms.Control)(this.markCombo)).Name = "comboBoxEditMarca";
            DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons6 = this.markCombo.Properties.Buttons;
            DevExpress.XtraEditors.Controls.EditorButton[] buttonArray10 = new DevExpress.XtraEditors.Controls.EditorButton[ 1];
            buttonArray10[ 0] = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            Buttons6.AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttonArray10);
            ((System.Windows.Forms.Control)(this.markCombo)).Size = new System.Drawing.Size(364, 20);
            ((DevExpress.XtraEditors.BaseControl)(this.markCombo)).StyleController = this.disabledStyle;
            ((System.Windows.Forms.Control)(this.markCombo)).TabIndex = 7;
            // 
            // labelMarca
            // 
            ((System.Windows.Forms.Control)(this.labelMarca)).Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.labelMarca.Appearance.Options.UseTextOptions = true;
            this.labelMarca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelMarca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ((System.Windows.Forms.Control)(this.labelMarca)).Location = new System.Drawing.Point(27, 33);
            ((System.Windows.Forms.Control)(this.labelMarca)).Name = "labelMarca";
            ((System.Windows.Forms.Control)(this.labelMarca)).Size = new System.Drawing.Size(64, 18);
            ((DevExpress.XtraEditors.BaseControl)(this.labelMarca)).StyleController = this.errorStyle;
            ((System.Windows.Forms.Control)(this.labelMarca)).TabIndex = 28;
            ((System.Windows.Forms.Control)(this.labelMarca)).Text = "Produttore";
            // 
            // panelControlFilter
            // 
            this.panelControlData2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)(this.panelControlData2)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.panelControlData2)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.panelControlData2)).Name = "panelControlFilter";
            this.panelControlData2.PanelLineStyleController = null;
            ((System.Windows.Forms.Control)(this.panelControlData2)).Size = new System.Drawing.Size(477, 30);
            ((System.Windows.Forms.Control)(this.panelControlData2)).TabIndex = 11;
            this.panelControlData2.Title = ResourceDataReader.ReadPackedString(181830);
            this.panelControlData2.TitleStyleController = null;
            this.panelControlData2.UseDefaultStyle = true;
            // 
            // OpticalDivisorPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.Controls.Add((System.Windows.Forms.Control)this.PageContainer);
            base.Controls.Add((System.Windows.Forms.Control)this.headerControl);
            this.Name = "OpticalDivisorPanel";
            ((System.Windows.Forms.Control)(this)).Size = new System.Drawing.Size(477, 509);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            ((System.Windows.Forms.Control)(this.PageContainer)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbEditN_NUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDivisoriOttici)).EndInit();
            ((System.Windows.Forms.Control)(this.panelControlDivisoriOttici)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            ((System.Windows.Forms.Control)(this.innerPanel)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPanelControlOriginiMarca)).EndInit();
            ((System.Windows.Forms.Control)(this.pnlPanelControlOriginiMarca)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraPnlOrigineArchivio)).EndInit();
            ((System.Windows.Forms.Control)(this.xtraPnlOrigineArchivio)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlData2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Element Members

        private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl PageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel panelControlDivisoriOttici;
        /// <summary>
        /// Its designer name differs from its use: clicking it selects the focused divider, and the
        /// rebuild disables it when no divider matches.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        /// <summary>
        /// Opens the focused divider in a dialog and passes true as the last argument, because the
        /// handler compares the sender with this button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSelezionaTutti;
        /// <summary>
        /// The designer range is 1 to 10000, and ResetState raises the minimum to the requested
        /// output count.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditNumeroUscite;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        /// <summary>
        /// Wraps the DevExpress GridControl and GridView used for binding, hit testing and the
        /// focused row.
        /// </summary>
        private GridPanel grid;
        /// <summary>
        /// Holds two items, 0 and 1, which are cast to and from BrandFilter.CompareCriteria.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEditN_NUscite;
        private DevExpress.XtraEditors.PanelControl innerPanel;
        private DevExpress.XtraEditors.PanelControl pnlPanelControlOriginiMarca;
        private DevExpress.XtraEditors.PanelControl xtraPnlOrigineArchivio;
        /// <summary>
        /// Its items are bound in the constructor only when IsCyvelia, and its index is read as an
        /// ArchiveOrigin.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        /// <summary>
        /// Filled by ComboBinder.PopulateBrands with the brands from all origins plus the "all"
        /// entry. Its text is what is stored in DetailContext.Marca.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit markCombo;
        private DevExpress.XtraEditors.LabelControl labelMarca;
        private TitledPanel panelControlData2;
        #endregion
    }
}

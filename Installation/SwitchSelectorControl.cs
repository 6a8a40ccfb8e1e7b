/*
 * Lists switches from the archive registry, filters them by the criteria held in DetailContext as
 * an OutputSearchCriteria, and lets the user confirm one or open it for viewing. ResetState seeds
 * the outputs spinner and the comparison combo from those criteria. In the Cyvelia edition it also
 * seeds the origin and brand combos. It then calls ObbligatoriAggiorna, which rebuilds the grid.
 * Each filter handler stores its control's value in the criteria, or has it read from the control,
 * and calls ObbligatoriAggiorna again, so the criteria object is the state shared between the
 * controls and the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Installation
{
    public class SwitchSelectorControl : EditorUserControl, IEditableView
    {
        private System.ComponentModel.IContainer components;
        private PanelControl pageContainer;
        private TitledPanel2 headerControl;
        private TitledPanel switchListPanel;
        private SimpleButton confirmButton;
        private SimpleButton viewButton;
        /// <summary>
        /// Grid whose DataSource is replaced by a fresh List&lt;Switch&gt; on every refresh.
        /// </summary>
        private GridPanel2 cListaSwitch;
        private ImageComboBoxEdit cbCompareCriteriaNumeroUscite;
        private SpinEdit spinNumeroUscite;
        private LabelControl infoLabel;
        private PanelControl innerPanel;
        private PanelControl outputsPanel;
        private PanelControl panelControlCentrale;
        /// <summary>
        /// Origin combo: its SelectedIndex is cast straight to ArchiveEnums.ArchiveOrigin, so item
        /// order must match the enum.
        /// </summary>
        private ImageComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ImageComboBoxEdit markCombo;
        private LabelControl markLabel;
        private TitledPanel filterPanel;

        public SwitchSelectorControl()
        {
            this.InitializeComponent();

            this.ReportFile = UiStrings.CtrlCerca;

            // The origin and brand filters are shown and bound only in the Cyvelia edition.
            this.panelControlCentrale.Visible = VersionInfo.IsCyvelia;

            if (VersionInfo.IsCyvelia)
                ComboBinder.BindComboItems(this.typeCombo);

            // The double-click handler is attached here rather than in InitializeComponent, and it
            // selects only when the click lands on a row.
            this.cListaSwitch.GridControl.DoubleClick += new EventHandler(OnGridDoubleClick);

            this.cListaSwitch.SetMode(GridSettingsForm.LayoutMode.Browsing);
        }

        public string GetTitle()
        {
            return this.headerControl.Titolo;
        }

        /// <summary>
        /// Null when no row is selected or the selected row is not a Switch.
        /// </summary>
        public Switch SwitchSelezionato
        {
            get { return this.SelectedRow as Switch; }
        }

        /// <summary>
        /// Ensures criteria exist, then writes them into the controls. Each handler is detached
        /// while its control is set, so seeding does not write back or trigger extra refreshes
        /// before the single ObbligatoriAggiorna at the end.
        /// </summary>
        public override void ResetState()
        {
            if (this.DetailContext == null)
                this.DetailContext = new OutputSearchCriteria();

            OutputSearchCriteria l_Autoscolta = this.DetailContext as OutputSearchCriteria;

            if (l_Autoscolta != null)
            {
                this.spinNumeroUscite.EditValueChanged -= new EventHandler(this.OnNumeroUscite);
                // The minimum is the starting count, so the user can raise it but never lower it
                // below the value the criteria arrived with. For example, a count of 4 makes 4 the
                // floor.
                this.spinNumeroUscite.Properties.MinValue = l_Autoscolta.NumeroUscite;
                this.spinNumeroUscite.EditValue = l_Autoscolta.NumeroUscite;
                this.spinNumeroUscite.EditValueChanged += new EventHandler(this.OnNumeroUscite);

                this.cbCompareCriteriaNumeroUscite.SelectedIndexChanged -= new EventHandler(this.OnCompareCriteriaNumeroUscite);
                // Assumes the combo's items follow the CompareCriteria enum order.
                this.cbCompareCriteriaNumeroUscite.SelectedIndex = (Int32)l_Autoscolta.CompareCriteriaNumeroUscite;
                this.cbCompareCriteriaNumeroUscite.SelectedIndexChanged += new EventHandler(this.OnCompareCriteriaNumeroUscite);

                if (VersionInfo.IsCyvelia)
                {
                    this.typeCombo.SelectedIndexChanged -= new EventHandler(this.OnOrigineArchiviChanged);
                    this.typeCombo.SelectedIndex = (Int32)ArchiveRegistry.OrigineArchivi;
                    this.typeCombo.SelectedIndexChanged += new EventHandler(this.OnOrigineArchiviChanged);

                    // The brand list is built from switches of every origin, and the brand filter
                    // is then reset to Tutte, so a previous brand choice does not survive a reset.
                    ComboBinder.BindBrands<Switch>(ArchiveRegistry.CollectSwitches(ArchiveEnums.ArchiveOrigin.Tutti, this.OwnerContext), this.markCombo, BrandFilter2.Tutte);
                    this.DetailContext.Marca = BrandFilter2.Tutte;
                }

                this.ObbligatoriAggiorna();
            }
        }

        /// <summary>
        /// Rebuilds the visible list. It collects switches for the chosen origin, narrows them by
        /// brand and by each criteria flag, appends a suffix to the panel title for each active
        /// filter, restores the selection if it is still present, and rebinds the grid.
        /// </summary>
        private void ObbligatoriAggiorna()
        {
            ArchiveEnums.ArchiveOrigin l_OrigineArchivi = ArchiveRegistry.OrigineArchivi;
            if (VersionInfo.IsCyvelia)
            {
                l_OrigineArchivi = (ArchiveEnums.ArchiveOrigin)this.typeCombo.SelectedIndex;
                
                // Removing before adding leaves exactly one subscription, even though this method
                // runs on every refresh.
                this.markCombo.EditValueChanged -= new EventHandler(this.OnMarcaArchiviChanged);
                this.markCombo.EditValue = this.DetailContext.Marca;
                this.markCombo.EditValueChanged += new EventHandler(this.OnMarcaArchiviChanged);
            }

            List<Switch> l_ListaSwitch = ArchiveRegistry.CollectSwitches(l_OrigineArchivi, this.OwnerContext);

            // Eliminazione per marca.
            if (VersionInfo.IsCyvelia && !String.IsNullOrEmpty(this.DetailContext.Marca) && this.DetailContext.Marca != BrandFilter2.Tutte)
                l_ListaSwitch = l_ListaSwitch.FindAll(delegate(Switch p_SwitchShort)
                {
                    return (p_SwitchShort.Marca == this.DetailContext.Marca);
                });

            // The filters below are chained lazily with Where and run only once, at ToList.
            IEnumerable<Switch> l_Switch = l_ListaSwitch;

            // The title is reset before suffixes are appended, so they do not accumulate across
            // refreshes.
            this.switchListPanel.Title = Captions.ElencoSwitch;            

            OutputSearchCriteria l_Autoscolta = this.DetailContext as OutputSearchCriteria;

            if (l_Autoscolta != null)
            {
                // SoloPassanti
                if (l_Autoscolta.SoloPassanti)
                {
                    // Setting both SoloPassanti and SoloTerminali leaves an empty list, because no
                    // switch is both.
                    l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.IsTerminale == false);
                    this.switchListPanel.Title += Captions.Passanti;
                }

                // SoloTerminali
                if (l_Autoscolta.SoloTerminali)
                    l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.IsTerminale == true);

                // FiltraPerTipo
                if (l_Autoscolta.FiltraPerTipo)
                {
                    // Only SCR, Standard and Ibridi add a title suffix; any other output type
                    // filters silently.
                    l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.TipoUscita == l_Autoscolta.TipoUscita);

                    switch (l_Autoscolta.TipoUscita)
                    {
                        case Switch.OutputType.SCR:
                            this.switchListPanel.Title += Captions.SCR;
                            break;

                        case Switch.OutputType.Standard:
                            this.switchListPanel.Title += Captions.Standard;
                            break;

                        case Switch.OutputType.Ibridi:
                            this.switchListPanel.Title += Captions.Ibridi;
                            break;
                    }
                }

                // Configurazione
                if (l_Autoscolta.Configurazione == Switch.ConfigurationType.PW)
                    l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.TipoConfigurazione == Switch.ConfigurationType.PW);
                else
                    l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.TipoConfigurazione == l_Autoscolta.Configurazione);

                // Both branches above keep only switches whose configuration equals the requested
                // one. Only Radiale and Cascata add a title suffix.
                switch (l_Autoscolta.Configurazione)
                {
                    case Switch.ConfigurationType.Radiale:
                        this.switchListPanel.Title += Captions.ConfigurazioneRadiale;
                        break;

                    case Switch.ConfigurationType.Cascata:
                        this.switchListPanel.Title += Captions.ConfigurazioneCascata;
                        break;

                    default:
                        break;
                }

                // SoloConTV
                if (l_Autoscolta.SoloConTV)
                {
                    l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.IngressoTVPresente == true);
                    this.switchListPanel.Title += Captions.IngressoTV;
                }

                // NumeroUscite
                if (l_Autoscolta.NumeroUscite > 0)
                {
                    // A count of 0 disables this filter. CritEsatto keeps equal counts and
                    // CritMeno keeps strictly smaller ones; for example, 8 with CritMeno keeps
                    // switches with 4 or 6 outputs and drops 8. Any other criterion applies no
                    // count filter.
                    if (l_Autoscolta.CompareCriteriaNumeroUscite == BrandFilter.CompareCriteria.CritEsatto)
                        l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.NumeroUsciteDerivate == l_Autoscolta.NumeroUscite);
                    else if (l_Autoscolta.CompareCriteriaNumeroUscite == BrandFilter.CompareCriteria.CritMeno)
                        l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.NumeroUsciteDerivate < l_Autoscolta.NumeroUscite);
                }


                // FrequenzeMinimeSCR
                if (l_Autoscolta.FrequenzeMinimeSCR > 0)
                {
                    // The lower bound is inclusive: a minimum of 4 keeps switches with 4 SCR
                    // frequencies.
                    l_Switch = l_Switch.Where(p_SwitchShort => p_SwitchShort.NumeroFrequenzeSCR >= l_Autoscolta.FrequenzeMinimeSCR);
                }
            }

            List<Switch> l_switch = l_Switch.ToList();

            Switch l_SwitchSelezionato = null;
            // Only the first switch equal to the previous selection is flagged, and all others are
            // cleared. If the previous selection was filtered out, SelectedRow becomes null.
            foreach (Switch l_Sw in l_switch)
            {
                if (l_Sw.Equals(this.SelectedRow) && l_SwitchSelezionato == null)
                {
                    l_Sw.Selezionato = true;
                    l_SwitchSelezionato = l_Sw;
                    continue;
                }
                else
                    l_Sw.Selezionato = false;
            }

            this.SelectedRow = l_SwitchSelezionato;

            // The data source is cleared before the new list is bound.
            this.cListaSwitch.GridControl.DataSource = null;
            this.cListaSwitch.GridControl.DataSource = l_switch;
            this.cListaSwitch.GridControl.Enabled =  this.cListaSwitch.GridControl.DataSource != null;

            // An empty result disables both actions, so neither runs without a row to act on.
            this.confirmButton.Enabled = l_switch.Count > 0;
            this.viewButton.Enabled = l_switch.Count > 0;
        }

        /// <summary>
        /// No value is stored here, because ObbligatoriAggiorna reads the origin straight from the
        /// combo.
        /// </summary>
        private void OnOrigineArchiviChanged(Object p_Object, EventArgs p_EventArgs)
        {
            this.ObbligatoriAggiorna();
        }

        private void OnMarcaArchiviChanged(Object p_Object, EventArgs p_EventArgs)
        {
            // The brand is stored as the combo's display text and is compared by equality against
            // Switch.Marca.
            this.DetailContext.Marca = this.markCombo.Text;
            this.ObbligatoriAggiorna();
        }


        private void OnOpenClick(Object p_Object, EventArgs p_EventArgs)
        {
            Switch l_Switch = this.cListaSwitch.GridView.GetFocusedRow() as Switch;
            // Passes the focused switch, plus whether more than one row is selected.
            DocumentService.ConfiguratorApriInVisualizzazione(this.OwnerContext, l_Switch, this.cListaSwitch.GridView.SelectedRowsCount > 1);
        }

        private void OnConfirmClick(Object p_Object, EventArgs p_EventArgs)
        {
            this.SelectFocusedRow(this.cListaSwitch.GridControl);            
        }       

        private void OnGridDoubleClick(Object p_Object, EventArgs p_EventArgs)
        {
            // Mouse position is converted to grid coordinates so that double-clicks on headers or
            // empty space do not select anything.
            Point l_Point = this.cListaSwitch.GridControl.PointToClient(Control.MousePosition);
            if (this.cListaSwitch.GridView.CalcHitInfo(l_Point).InRow)
                this.SelectFocusedRow(this.cListaSwitch.GridControl);
        }

        /// <summary>
        /// Casts DetailContext, so it relies on ResetState having installed an
        /// OutputSearchCriteria. The decimal value is truncated to Int32.
        /// </summary>
        private void OnNumeroUscite(object sender, EventArgs e)
        {
            ((OutputSearchCriteria)this.DetailContext).NumeroUscite = (Int32)this.spinNumeroUscite.Value;

            this.ObbligatoriAggiorna();
        }

        /// <summary>
        /// The combo index is cast to the enum under the same item-order assumption as in
        /// ResetState.
        /// </summary>
        private void OnCompareCriteriaNumeroUscite(object sender, EventArgs e)
        {
            ((OutputSearchCriteria)this.DetailContext).CompareCriteriaNumeroUscite = (BrandFilter.CompareCriteria)this.cbCompareCriteriaNumeroUscite.SelectedIndex;

            this.ObbligatoriAggiorna();
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Handlers for confirm, view, the comparison combo and the spinner are
        /// attached here. The origin and brand combos get theirs later, in ResetState and
        /// ObbligatoriAggiorna.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pageContainer = new PanelControl();
            this.switchListPanel = new TitledPanel(this.components);
            this.cListaSwitch = new GridPanel2();
            this.confirmButton = new SimpleButton();
            this.viewButton = new SimpleButton();
            this.cbCompareCriteriaNumeroUscite = new ImageComboBoxEdit();
            this.spinNumeroUscite = new SpinEdit();
            this.infoLabel = new LabelControl();
            this.headerControl = new TitledPanel2();
            this.innerPanel = new PanelControl();
            this.outputsPanel = new PanelControl();
            this.panelControlCentrale = new PanelControl();
            this.typeCombo = new ImageComboBoxEdit();
            this.typeLabel = new LabelControl();
            this.markCombo = new ImageComboBoxEdit();
            this.markLabel = new LabelControl();
            this.filterPanel = new TitledPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageContainer)).BeginInit();
            this.pageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchListPanel)).BeginInit();
            this.switchListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCompareCriteriaNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputsPanel)).BeginInit();
            this.outputsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCentrale)).BeginInit();
            this.panelControlCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // disabledStyle
            // 
            this.disabledStyle.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(191463), EmbeddedData2.ReadInt32(191467), EmbeddedData2.ReadInt32(191471));
            this.disabledStyle.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(191475), EmbeddedData2.ReadInt32(191479), EmbeddedData2.ReadInt32(191483));
            this.disabledStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(191487) != 0;
            this.disabledStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(191491) != 0;
            this.disabledStyle.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(191495), EmbeddedData2.ReadInt32(191499), EmbeddedData2.ReadInt32(191503));
            this.disabledStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(191507) != 0;
            // 
            // errorStyle
            // 
            this.errorStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(191511), EmbeddedData2.ReadInt32(191515), EmbeddedData2.ReadInt32(191519));
            this.errorStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(191523) != 0;
            // 
            // titleStyle
            // 
            this.titleStyle.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(191527), EmbeddedData2.ReadInt32(191531), EmbeddedData2.ReadInt32(191535));
            this.titleStyle.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(191539) != 0;
            this.titleStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(191543) != 0;
            // 
            // labelStyle
            // 
            this.labelStyle.Appearance.ForeColor = Color.Black;
            this.labelStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(191547) != 0;
            // 
            // pageContainer
            // 
            this.pageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(191551);
            this.pageContainer.Controls.Add(this.innerPanel);
            this.pageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(191555);
            this.pageContainer.Location = new Point(EmbeddedData2.ReadInt32(191559), EmbeddedData2.ReadInt32(191563));
            this.pageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.pageContainer.Size = new Size(EmbeddedData2.ReadInt32(191567), EmbeddedData2.ReadInt32(191571));
            this.pageContainer.TabIndex = EmbeddedData2.ReadInt32(191575);
            // 
            // switchListPanel
            // 
            this.switchListPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(191579);
            this.switchListPanel.Controls.Add(this.cListaSwitch);
            this.switchListPanel.Controls.Add(this.confirmButton);
            this.switchListPanel.Controls.Add(this.viewButton);
            this.switchListPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(191583);
            this.switchListPanel.Location = new Point(EmbeddedData2.ReadInt32(191587), EmbeddedData2.ReadInt32(191591));
            this.switchListPanel.Name = ResourceDataReader.ReadPackedString(181949);
            this.switchListPanel.PanelLineStyleController = null;
            this.switchListPanel.Size = new Size(EmbeddedData2.ReadInt32(191595), EmbeddedData2.ReadInt32(191599));
            this.switchListPanel.TabIndex = EmbeddedData2.ReadInt32(191603);
            this.switchListPanel.Title = ResourceDataReader.ReadPackedString(48658);
            this.switchListPanel.TitleStyleController = null;
            this.switchListPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(191607) != 0;
            // 
            // cListaSwitch
            // 
            this.cListaSwitch.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(191611);
            this.cListaSwitch.Appearance.BackColor = Color.White;
            this.cListaSwitch.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(191615) != 0;
            this.cListaSwitch.AutoScroll = EmbeddedData2.ReadInt32(191619) != 0;
            this.cListaSwitch.BackgroundImageLayout = (ImageLayout)EmbeddedData2.ReadInt32(191623);
            this.cListaSwitch.Location = new Point(EmbeddedData2.ReadInt32(191627), EmbeddedData2.ReadInt32(191631));
            this.cListaSwitch.Name = ResourceDataReader.ReadPackedString(48695);
            this.cListaSwitch.Size = new Size(EmbeddedData2.ReadInt32(191635), EmbeddedData2.ReadInt32(191639));
            this.cListaSwitch.TabIndex = EmbeddedData2.ReadInt32(191643);
            // 
            // confirmButton
            // 
            this.confirmButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(191647);
            this.confirmButton.ImageOptions.Image = ToolbarImages.Check;
            this.confirmButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(191651);
            this.confirmButton.Location = new Point(EmbeddedData2.ReadInt32(191655), EmbeddedData2.ReadInt32(191659));
            this.confirmButton.Name = ResourceDataReader.ReadPackedString(42566);
            this.confirmButton.Size = new Size(EmbeddedData2.ReadInt32(191663), EmbeddedData2.ReadInt32(191667));
            this.confirmButton.StyleController = this.disabledStyle;
            this.confirmButton.TabIndex = EmbeddedData2.ReadInt32(191671);
            this.confirmButton.ToolTip = ResourceDataReader.ReadPackedString(182001);
            this.confirmButton.Click += new EventHandler(this.OnConfirmClick);
            // 
            // viewButton
            // 
            this.viewButton.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(191675);
            this.viewButton.ImageOptions.Image = ToolbarImages.Visualizza;
            this.viewButton.ImageOptions.Location = (ImageLocation)EmbeddedData2.ReadInt32(191679);
            this.viewButton.Location = new Point(EmbeddedData2.ReadInt32(191683), EmbeddedData2.ReadInt32(191687));
            this.viewButton.Name = ResourceDataReader.ReadPackedString(163780);
            this.viewButton.Size = new Size(EmbeddedData2.ReadInt32(191691), EmbeddedData2.ReadInt32(191695));
            this.viewButton.StyleController = this.disabledStyle;
            this.viewButton.TabIndex = EmbeddedData2.ReadInt32(191699);
            this.viewButton.ToolTip = ResourceDataReader.ReadPackedString(163823);
            this.viewButton.Click += new EventHandler(this.OnOpenClick);
            // 
            // cbCompareCriteriaNumeroUscite
            // 
            this.cbCompareCriteriaNumeroUscite.EditValue = EmbeddedData2.ReadInt32(191703);
            this.cbCompareCriteriaNumeroUscite.Location = new Point(EmbeddedData2.ReadInt32(191707), EmbeddedData2.ReadInt32(191711));
            this.cbCompareCriteriaNumeroUscite.Name = ResourceDataReader.ReadPackedString(182832);
            this.cbCompareCriteriaNumeroUscite.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(191723))});
            this.cbCompareCriteriaNumeroUscite.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(182853), EmbeddedData2.ReadInt32(191735), EmbeddedData2.ReadInt32(191739)),
                new ImageComboBoxItem(ResourceDataReader.ReadPackedString(182856), EmbeddedData2.ReadInt32(191747), EmbeddedData2.ReadInt32(191751))});
            this.cbCompareCriteriaNumeroUscite.Size = new Size(EmbeddedData2.ReadInt32(191755), EmbeddedData2.ReadInt32(191759));
            this.cbCompareCriteriaNumeroUscite.StyleController = this.disabledStyle;
            this.cbCompareCriteriaNumeroUscite.TabIndex = EmbeddedData2.ReadInt32(191763);
            this.cbCompareCriteriaNumeroUscite.SelectedIndexChanged += new EventHandler(this.OnCompareCriteriaNumeroUscite);
            // 
            // spinNumeroUscite
            // 
            this.spinNumeroUscite.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(191767);
            this.spinNumeroUscite.EditValue = new decimal(new int[] { EmbeddedData2.ReadInt32(191779), 0, 0, 0 });
            this.spinNumeroUscite.Location = new Point(EmbeddedData2.ReadInt32(191783), EmbeddedData2.ReadInt32(191787));
            this.spinNumeroUscite.Name = ResourceDataReader.ReadPackedString(182859);
            this.spinNumeroUscite.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.spinNumeroUscite.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.spinNumeroUscite.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(191799) != 0;
            this.spinNumeroUscite.Properties.MaxValue = new decimal(new int[] { EmbeddedData2.ReadInt32(191811), 0, 0, 0 });
            this.spinNumeroUscite.Properties.MinValue = new decimal(new int[] { EmbeddedData2.ReadInt32(191823), 0, 0, 0 });
            this.spinNumeroUscite.Size = new Size(EmbeddedData2.ReadInt32(191827), EmbeddedData2.ReadInt32(191831));
            this.spinNumeroUscite.StyleController = this.disabledStyle;
            this.spinNumeroUscite.TabIndex = EmbeddedData2.ReadInt32(191835);
            this.spinNumeroUscite.ToolTip = ResourceDataReader.ReadPackedString(182900);
            this.spinNumeroUscite.EditValueChanged += new EventHandler(this.OnNumeroUscite);
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(191839);
            this.infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(191843) != 0;
            this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(191847);
            this.infoLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(191851);
            this.infoLabel.Location = new Point(EmbeddedData2.ReadInt32(191855), EmbeddedData2.ReadInt32(191859));
            this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.infoLabel.Size = new Size(EmbeddedData2.ReadInt32(191863), EmbeddedData2.ReadInt32(191867));
            this.infoLabel.StyleController = this.errorStyle;
            this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(191871);
            this.infoLabel.Text = ResourceDataReader.ReadPackedString(167453);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(191875) != 0;
            this.headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(191879);
            this.headerControl.Location = new Point(EmbeddedData2.ReadInt32(191883), EmbeddedData2.ReadInt32(191887));
            this.headerControl.MinimumSize = new Size(EmbeddedData2.ReadInt32(191891), EmbeddedData2.ReadInt32(191895));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new Size(EmbeddedData2.ReadInt32(191899), EmbeddedData2.ReadInt32(191903));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(191907);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(184624);
            // 
            // innerPanel
            // 
            this.innerPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(191911);
            this.innerPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(191915);
            this.innerPanel.Controls.Add(this.switchListPanel);
            this.innerPanel.Controls.Add(this.outputsPanel);
            this.innerPanel.Controls.Add(this.panelControlCentrale);
            this.innerPanel.Controls.Add(this.filterPanel);
            this.innerPanel.Location = new Point(EmbeddedData2.ReadInt32(191919), EmbeddedData2.ReadInt32(191923));
            this.innerPanel.Name = ResourceDataReader.ReadPackedString(41310);
            this.innerPanel.Size = new Size(EmbeddedData2.ReadInt32(191927), EmbeddedData2.ReadInt32(191931));
            this.innerPanel.TabIndex = EmbeddedData2.ReadInt32(191935);
            // 
            // outputsPanel
            // 
            this.outputsPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(191939);
            this.outputsPanel.Controls.Add(this.infoLabel);
            this.outputsPanel.Controls.Add(this.spinNumeroUscite);
            this.outputsPanel.Controls.Add(this.cbCompareCriteriaNumeroUscite);
            this.outputsPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(191943);
            this.outputsPanel.Location = new Point(EmbeddedData2.ReadInt32(191947), EmbeddedData2.ReadInt32(191951));
            this.outputsPanel.Name = ResourceDataReader.ReadPackedString(182097);
            this.outputsPanel.Size = new Size(EmbeddedData2.ReadInt32(191955), EmbeddedData2.ReadInt32(191959));
            this.outputsPanel.TabIndex = EmbeddedData2.ReadInt32(191963);
            // 
            // panelControlCentrale
            // 
            this.panelControlCentrale.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(191967);
            this.panelControlCentrale.Controls.Add(this.typeCombo);
            this.panelControlCentrale.Controls.Add(this.typeLabel);
            this.panelControlCentrale.Controls.Add(this.markCombo);
            this.panelControlCentrale.Controls.Add(this.markLabel);
            this.panelControlCentrale.Dock = (DockStyle)EmbeddedData2.ReadInt32(191971);
            this.panelControlCentrale.Location = new Point(EmbeddedData2.ReadInt32(191975), EmbeddedData2.ReadInt32(191979));
            this.panelControlCentrale.Name = ResourceDataReader.ReadPackedString(182114);
            this.panelControlCentrale.Size = new Size(EmbeddedData2.ReadInt32(191983), EmbeddedData2.ReadInt32(191987));
            this.panelControlCentrale.TabIndex = EmbeddedData2.ReadInt32(191991);
            // 
            // typeCombo
            // 
            this.typeCombo.Location = new Point(EmbeddedData2.ReadInt32(191995), EmbeddedData2.ReadInt32(191999));
            this.typeCombo.Name = ResourceDataReader.ReadPackedString(42677);
            this.typeCombo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(192011))});
            this.typeCombo.Size = new Size(EmbeddedData2.ReadInt32(192015), EmbeddedData2.ReadInt32(192019));
            this.typeCombo.StyleController = this.disabledStyle;
            this.typeCombo.TabIndex = EmbeddedData2.ReadInt32(192023);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(192027) != 0;
            this.typeLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(192031);
            this.typeLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(192035);
            this.typeLabel.Location = new Point(EmbeddedData2.ReadInt32(192039), EmbeddedData2.ReadInt32(192043));
            this.typeLabel.Name = ResourceDataReader.ReadPackedString(23194);
            this.typeLabel.Size = new Size(EmbeddedData2.ReadInt32(192047), EmbeddedData2.ReadInt32(192051));
            this.typeLabel.StyleController = this.errorStyle;
            this.typeLabel.TabIndex = EmbeddedData2.ReadInt32(192055);
            this.typeLabel.Text = ResourceDataReader.ReadPackedString(1225);
            // 
            // markCombo
            // 
            this.markCombo.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(192059);
            this.markCombo.Location = new Point(EmbeddedData2.ReadInt32(192063), EmbeddedData2.ReadInt32(192067));
            this.markCombo.Name = ResourceDataReader.ReadPackedString(42698);
            this.markCombo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)EmbeddedData2.ReadInt32(192079))});
            this.markCombo.Size = new Size(EmbeddedData2.ReadInt32(192083), EmbeddedData2.ReadInt32(192087));
            this.markCombo.StyleController = this.disabledStyle;
            this.markCombo.TabIndex = EmbeddedData2.ReadInt32(192091);
            // 
            // markLabel
            // 
            this.markLabel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(192095);
            this.markLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(192099) != 0;
            this.markLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(192103);
            this.markLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(192107);
            this.markLabel.Location = new Point(EmbeddedData2.ReadInt32(192111), EmbeddedData2.ReadInt32(192115));
            this.markLabel.Name = ResourceDataReader.ReadPackedString(23046);
            this.markLabel.Size = new Size(EmbeddedData2.ReadInt32(192119), EmbeddedData2.ReadInt32(192123));
            this.markLabel.StyleController = this.errorStyle;
            this.markLabel.TabIndex = EmbeddedData2.ReadInt32(192127);
            this.markLabel.Text = ResourceDataReader.ReadPackedString(35716);
            // 
            // filterPanel
            // 
            this.filterPanel.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(192131);
            this.filterPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(192135);
            this.filterPanel.Location = new Point(EmbeddedData2.ReadInt32(192139), EmbeddedData2.ReadInt32(192143));
            this.filterPanel.Name = ResourceDataReader.ReadPackedString(182147);
            this.filterPanel.PanelLineStyleController = null;
            this.filterPanel.Size = new Size(EmbeddedData2.ReadInt32(192147), EmbeddedData2.ReadInt32(192151));
            this.filterPanel.TabIndex = EmbeddedData2.ReadInt32(192155);
            this.filterPanel.Title = ResourceDataReader.ReadPackedString(181830);
            this.filterPanel.TitleStyleController = null;
            this.filterPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(192159) != 0;
            // 
            // SwitchSelectorControl
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(192163) != 0;
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(192167);
            this.Controls.Add(this.pageContainer);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(184852);
            this.Size = new Size(EmbeddedData2.ReadInt32(192171), EmbeddedData2.ReadInt32(192175));
            ((System.ComponentModel.ISupportInitialize)(this.disabledStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageContainer)).EndInit();
            this.pageContainer.ResumeLayout(EmbeddedData2.ReadInt32(192179) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.switchListPanel)).EndInit();
            this.switchListPanel.ResumeLayout(EmbeddedData2.ReadInt32(192183) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.cbCompareCriteriaNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(EmbeddedData2.ReadInt32(192187) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.outputsPanel)).EndInit();
            this.outputsPanel.ResumeLayout(EmbeddedData2.ReadInt32(192191) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCentrale)).EndInit();
            this.panelControlCentrale.ResumeLayout(EmbeddedData2.ReadInt32(192195) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(192199) != 0);
        }
    }
}

/*
 * Provides the wizard page where the antenna inputs of a quote's system are listed, added, removed
 * and checked. SetData stores the QuoteDocument; LoadData then adds the default band antennas to
 * an empty list, binds the grid to that list and syncs the picture editor and Remove button. The
 * Add and Remove buttons, grid focus changes and the picture editor's own event all work on the
 * same IngressiAntenna list and refresh the grid afterwards. Validate reads the same list to check
 * which bands are covered and to report errors.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace Installation
{
	#region AntennaEditorControl
	/// <summary>
	/// A wizard step whose state lives in the document's IngressiAntenna list rather than in the
	/// control, so leaving the page and coming back shows the same antennas.
	/// </summary>
	public class AntennaEditorControl: WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Stays null until SetData receives a QuoteDocument. LoadData, Validate and the button
        /// handlers all dereference it.
        /// </summary>
        private QuoteDocument CurrentDocument = null;
        /// <summary>
        /// Holds the setting on the focused grid row, as read by ImpostaPulsanti. It is null when
        /// no row is focused, and this null state is what disables the Remove button.
        /// </summary>
        private AntennaSetting m_selectedCIngressoAntenna = null;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        /// <summary>
        /// Receives the document and the focused setting from ImpostaPulsanti, and reports its own
        /// additions through RaiseEventAntennaAdded.
        /// </summary>
        private AntennaEditor ctrlImmagine1;
        private DevExpress.XtraGrid.GridControl amplifierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amplifierView;
        private DevExpress.XtraGrid.Columns.GridColumn spacerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn1;
        internal DevExpress.XtraEditors.SimpleButton RemoveButton;
        internal DevExpress.XtraEditors.SimpleButton AddButton;
        private TitledPanel settingsPanel;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn extraColumn4;

        public AntennaEditorControl()
        {
            // InitializeComponent creates ctrlImmagine1, so it has to run before the constructor
            // subscribes to that control's event.
            InitializeComponent();
            // The picture editor can add antennas on its own, so the grid is refreshed when it
            // reports a change.
            ctrlImmagine1.RaiseEventAntennaAdded += GestoreEventiAggiuntaAntenna_EventoAggiornaIngressiAntenna;
            stepTitle = UiStrings.CtrlAntenneTV;
        }

        /// <summary>
        /// Any other type is ignored and the previous document is kept. LoadData needs a document
        /// to have been set first.
        /// </summary>
        public override void SetData(object impianto)
        {
            if (impianto is QuoteDocument)
            {
                CurrentDocument = impianto as QuoteDocument;
            }
        }

        public override void LoadData()
        {
            // The list must be filled before it is bound to the grid, so that the defaults appear
            // in the first display.
            PopolaListaAntenne();
            amplifierGrid.DataSource = CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna;
            // Runs after binding so that the focused row already belongs to the new data source.
            ImpostaPulsanti();
        }

        /// <summary>
        /// Adds defaults only when the list is empty, so loading the page again does not duplicate
        /// them. Each default is looked up by the code stored in the wizard default data. A code
        /// that is not found, or that finds an item which is not an Antenna, is skipped, so the
        /// list can end up with zero, one or two entries.
        /// </summary>
        private void PopolaListaAntenne()
        {
            // prima di cominciare, imposto le bande di default
            if (CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna.Count == 0)
            {
                Antenna defaultAntennaBandaV = ArchiveHelper.FindItemByCode(CurrentDocument, CurrentDocument.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DescrAntennaBandaV) as Antenna;
                if (defaultAntennaBandaV != null)
                {
                    CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna.Add(new AntennaSetting() { Antenna = defaultAntennaBandaV });
                }
                Antenna defaultAntennaBandaU = ArchiveHelper.FindItemByCode(CurrentDocument, CurrentDocument.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DescrAntennaBandaU) as Antenna;
                if (defaultAntennaBandaU != null)
                {
                    CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna.Add(new AntennaSetting() { Antenna = defaultAntennaBandaU });
                }
            }
        }

        /// <summary>
        /// Returns true only when the antennas cover both band IV and band V. A too-high antenna
        /// count on a fibre system is added to the error message but does not change the return
        /// value.
        /// </summary>
        public override bool Validate()
        {
            // These starting values come from the embedded table; the loop below can switch the
            // band flags on.
            bool hasAntennaBandIV = EmbeddedData2.ReadInt32(24140) != 0;
            bool hasAntennaBandV = EmbeddedData2.ReadInt32(24144) != 0;
            bool inValidAntennaCount = EmbeddedData2.ReadInt32(24148) != 0;

            // The antenna-count limit applies only to fibre systems.
            if (CurrentDocument.Impianto.IsFibra)
            {
                if (CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna.Count > EmbeddedData2.ReadInt32(24152))
                {
                    inValidAntennaCount = EmbeddedData2.ReadInt32(24156) != 0;
                }
            }
            // verifico le antenne inserite
            for (int i1 = EmbeddedData2.ReadInt32(24160); i1 < CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna.Count; i1 += EmbeddedData2.ReadInt32(24172))
            {
                Antenna defAnt = CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna[i1].Antenna;
                if (Antenna.EBandaSupportataIV(defAnt.Bande))
                {
                    hasAntennaBandIV = EmbeddedData2.ReadInt32(24164) != 0;
                }
                if (Antenna.EBandaSupportataV(defAnt.Bande))
                {
                    hasAntennaBandV = EmbeddedData2.ReadInt32(24168) != 0;
                }
                if (hasAntennaBandIV && hasAntennaBandV)
                {
                    break;
                }
            }

            // Each failure after the first is placed on a new line, because del becomes a newline
            // once something has been appended.
            string msg = string.Empty;
            string del = string.Empty;
            if (!hasAntennaBandIV)
            {
                msg += del + ValidationMessages.ErrorMancaIV;
                del = Environment.NewLine;
            }
            if (!hasAntennaBandV)
            {
                msg += del + ValidationMessages.ErrorMancaV;
                del = Environment.NewLine;
            }
            if (inValidAntennaCount)
            {
                msg += del + ResourceDataReader.ReadPackedString(35829);
                del = Environment.NewLine;
            }
            
            // Decides whether the collected message is shown. When nothing is shown, msg is left
            // unused.
            if ((!hasAntennaBandIV ? EmbeddedData2.ReadInt32(24180) != 0 : (hasAntennaBandV ? 1 : 0) == EmbeddedData2.ReadInt32(24176)) ||
                inValidAntennaCount)
            {
                Notifier.ShowErrorMessage(msg);
            }

            return hasAntennaBandIV && hasAntennaBandV;
        }

        /// <summary>
        /// Keeps the picture editor and the Remove button in step with the focused row. It is
        /// called after LoadData binds the grid, on every focus change and after a removal.
        /// </summary>
        private void ImpostaPulsanti()
        { 
            m_selectedCIngressoAntenna = null;
            // GetRow returns null for an invalid handle, which leaves the selection empty.
            m_selectedCIngressoAntenna = amplifierView.GetRow(amplifierView.FocusedRowHandle) as AntennaSetting;
            // Because the fallback image below is assigned after LoadData, it is the image left on
            // the editor whenever the fallback condition holds.
            ctrlImmagine1.LoadData(CurrentDocument, m_selectedCIngressoAntenna);
            // Falls back to a built-in picture when there is no antenna or its image file is
            // empty. Banda 0 gets the same picture as the second band value.
            if (m_selectedCIngressoAntenna != null && (m_selectedCIngressoAntenna.Antenna == null || (m_selectedCIngressoAntenna.Antenna != null && string.IsNullOrEmpty(m_selectedCIngressoAntenna.Antenna.FileImmagine))))
            {
                // The Banda value is compared with values read from the table to pick the built-in
                // picture.
                if ((int)m_selectedCIngressoAntenna.Banda == EmbeddedData2.ReadInt32(24184))
                {
                    ctrlImmagine1.Image = EquipmentImages.AntennaVHF;
                }
                else if ((int)m_selectedCIngressoAntenna.Banda == EmbeddedData2.ReadInt32(24188) || (int)m_selectedCIngressoAntenna.Banda == 0)
                {
                    ctrlImmagine1.Image = EquipmentImages.AntennaLogaritmica;
                }
                else
                {
                    ctrlImmagine1.Image = EquipmentImages.Antenna;
                }
            }            
            // Removing needs a focused row; with an empty grid the button stays disabled.
            RemoveButton.Enabled = m_selectedCIngressoAntenna != null;
        }

        #region Button Event Handlers
        /// <summary>
        /// Each antenna returned by the picker becomes a new setting appended to the end of the
        /// list. When the picker returns nothing, the list is unchanged, but the grid is still
        /// refreshed and focus is still set from RowCount.
        /// </summary>
        private void OnAddClick(object sender, EventArgs e)
        {
            foreach(Antenna ant in AntennaPicker.SelectAntennas(CurrentDocument))
            {
                Antenna antenna = ant;
                AntennaSetting ingressoAntenna = new AntennaSetting() {Antenna = antenna};
                CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna.Add(ingressoAntenna);
            }
            // The grid is refreshed before focusing, so that RowCount includes the antennas just
            // added. Moving focus raises FocusedRowChanged, which refreshes the picture and the
            // buttons.
            amplifierGrid.RefreshDataSource();
            amplifierView.FocusedRowHandle = amplifierView.RowCount - EmbeddedData2.ReadInt32(24192);
        }

        /// <summary>
        /// Removes the focused antenna only after the user confirms. Nothing happens when no row is
        /// focused.
        /// </summary>
        private void OnCheckClick(object sender, EventArgs e)
        {
            AntennaSetting ingresso = amplifierView.GetFocusedRow() as AntennaSetting;
            if (ingresso != null)
            {
                // Only a confirmation result equal to the table value removes the row; any other
                // answer leaves the list untouched.
                if ((int)Notifier.ShowConfirmMessage(ValidationMessages.QEliminaAntenna) == EmbeddedData2.ReadInt32(24196))
                {
                    bool removed = CurrentDocument.Impianto.ImpiantoWizard.IngressiAntenna.Remove(ingresso);
                    // ImpostaPulsanti is called directly because the focused row handle can stay
                    // the same after a removal, and then the picture and button would not be
                    // refreshed through the focus event.
                    amplifierGrid.RefreshDataSource();
                    ImpostaPulsanti();
                }
            }
        }
        #endregion

        /// <summary>
        /// Subscribed in InitializeComponent; this is how keyboard or mouse navigation in the grid
        /// updates the picture and the Remove button.
        /// </summary>
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ImpostaPulsanti();
        }

        /// <summary>
        /// Only the grid is refreshed here; the focused selection and the Remove button keep their
        /// current state until focus changes.
        /// </summary>
        private void GestoreEventiAggiuntaAntenna_EventoAggiornaIngressiAntenna(object sender, ChangedEventArgs e)
        {
            amplifierGrid.RefreshDataSource();
        }

        /// <summary>
        /// Together with GetDescription and GetEditorName, this supplies the IWizardStep texts; the
        /// editor name is the stepTitle set in the constructor.
        /// </summary>
        public string GetTitle()
        {
            return CaptionStrings.AntennaItestazione;
        }

        public string GetDescription()
        {
            return CaptionStrings.AntennaDidascalia;
        }

        public string GetEditorName()
        {
            return stepTitle;
        }

        /// <summary>
        /// Disposing components also releases settingsPanel, which was created with that container.
        /// </summary>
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

        /// <summary>
        /// Builds the page layout. Colours, sizes, positions, flags and enum values are read from
        /// EmbeddedData2, and names, captions and grid field names from ResourceDataReader. Every
        /// BeginInit and SuspendLayout call made at the start is matched by an EndInit or
        /// ResumeLayout at the end, so the layout is applied once, after all settings are in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AntennaEditorControl));
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.settingsPanel = new TitledPanel(this.components);
            this.RemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.AddButton = new DevExpress.XtraEditors.SimpleButton();
            this.amplifierGrid = new DevExpress.XtraGrid.GridControl();
            this.amplifierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.spacerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctrlImmagine1 = new AntennaEditor();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPanel)).BeginInit();
            this.settingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldStyleController
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(24200), EmbeddedData2.ReadInt32(24204), EmbeddedData2.ReadInt32(24208));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(24212), EmbeddedData2.ReadInt32(24216), EmbeddedData2.ReadInt32(24220));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(24224) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(24228) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(24232), EmbeddedData2.ReadInt32(24236), EmbeddedData2.ReadInt32(24240));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(24244) != 0;
            // 
            // LabelStyleController2
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(24248), EmbeddedData2.ReadInt32(24252), EmbeddedData2.ReadInt32(24256));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(24260) != 0;
            // 
            // FontStyleController
            // 
            this.FontStyleController.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(24264), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(24268));
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(24272), EmbeddedData2.ReadInt32(24276), EmbeddedData2.ReadInt32(24280));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(24284) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(24288) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(24292), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(24296));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(24300) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(24304), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(24308));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(24312) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(24316), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(24320));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(24324) != 0;
            this.FontStyleController.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(24328), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(24332));
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(24336) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(24340), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(24344));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(24348) != 0;
            // 
            // ItemStyleController
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(24352), EmbeddedData2.ReadInt32(24356), EmbeddedData2.ReadInt32(24360));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(24364) != 0;
            // 
            // PageContainer
            // 
            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(24368);
            this.PageContainer.Controls.Add(this.settingsPanel);
            this.PageContainer.Controls.Add(this.ctrlImmagine1);
            this.PageContainer.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(24372);
            this.PageContainer.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(24376), EmbeddedData2.ReadInt32(24380));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(24384), EmbeddedData2.ReadInt32(24388));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(24392);
            // 
            // settingsPanel
            // 
            this.settingsPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.settingsPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(24396) != 0;
            this.settingsPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(24400);
            this.settingsPanel.Controls.Add(this.RemoveButton);
            this.settingsPanel.Controls.Add(this.AddButton);
            this.settingsPanel.Controls.Add(this.amplifierGrid);
            this.settingsPanel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(24404), EmbeddedData2.ReadInt32(24408));
            this.settingsPanel.Name = ResourceDataReader.ReadPackedString(35918);
            this.settingsPanel.PanelLineStyleController = null;
            this.settingsPanel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(24412), EmbeddedData2.ReadInt32(24416));
            this.settingsPanel.TabIndex = EmbeddedData2.ReadInt32(24420);
            this.settingsPanel.Title = ResourceDataReader.ReadPackedString(35937);
            this.settingsPanel.TitleStyleController = null;
            this.settingsPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(24424) != 0;
            // 
            // RemoveButton
            // 
            this.RemoveButton.ImageOptions.Image = ToolbarImages.Minus;
            this.RemoveButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(24428);
            this.RemoveButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(24432), EmbeddedData2.ReadInt32(24436));
            this.RemoveButton.Name = ResourceDataReader.ReadPackedString(35966);
            this.RemoveButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(24440), EmbeddedData2.ReadInt32(24444));
            this.RemoveButton.TabIndex = EmbeddedData2.ReadInt32(24448);
            this.RemoveButton.ToolTip = ResourceDataReader.ReadPackedString(708);
            this.RemoveButton.Click += new System.EventHandler(this.OnCheckClick);
            // 
            // AddButton
            // 
            this.AddButton.ImageOptions.Image = ToolbarImages.Plus;
            this.AddButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(24452);
            this.AddButton.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(24456), EmbeddedData2.ReadInt32(24460));
            this.AddButton.Name = ResourceDataReader.ReadPackedString(35979);
            this.AddButton.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(24464), EmbeddedData2.ReadInt32(24468));
            this.AddButton.TabIndex = EmbeddedData2.ReadInt32(24472);
            this.AddButton.ToolTip = ResourceDataReader.ReadPackedString(29095);
            this.AddButton.Click += new System.EventHandler(this.OnAddClick);
            // 
            // amplifierGrid
            // 
            this.amplifierGrid.Anchor = (System.Windows.Forms.AnchorStyles)EmbeddedData2.ReadInt32(24476);
            this.amplifierGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(24480), EmbeddedData2.ReadInt32(24484));
            this.amplifierGrid.MainView = this.amplifierView;
            this.amplifierGrid.Name = ResourceDataReader.ReadPackedString(35992);
            this.amplifierGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(24488), EmbeddedData2.ReadInt32(24492));
            this.amplifierGrid.TabIndex = EmbeddedData2.ReadInt32(24496);
            this.amplifierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amplifierView});
            // 
            // amplifierView
            // 
            this.amplifierView.Appearance.ColumnFilterButton.Options.UseFont = EmbeddedData2.ReadInt32(24508) != 0;
            this.amplifierView.Appearance.ColumnFilterButtonActive.Options.UseFont = EmbeddedData2.ReadInt32(24512) != 0;
            this.amplifierView.Appearance.CustomizationFormHint.Options.UseFont = EmbeddedData2.ReadInt32(24516) != 0;
            this.amplifierView.Appearance.DetailTip.Options.UseFont = EmbeddedData2.ReadInt32(24520) != 0;
            this.amplifierView.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(24524) != 0;
            this.amplifierView.Appearance.EvenRow.Options.UseFont = EmbeddedData2.ReadInt32(24528) != 0;
            this.amplifierView.Appearance.FilterCloseButton.Options.UseFont = EmbeddedData2.ReadInt32(24532) != 0;
            this.amplifierView.Appearance.FilterPanel.Options.UseFont = EmbeddedData2.ReadInt32(24536) != 0;
            this.amplifierView.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(24540) != 0;
            this.amplifierView.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(24544) != 0;
            this.amplifierView.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(24548) != 0;
            this.amplifierView.Appearance.FooterPanel.Options.UseFont = EmbeddedData2.ReadInt32(24552) != 0;
            this.amplifierView.Appearance.GroupButton.Options.UseFont = EmbeddedData2.ReadInt32(24556) != 0;
            this.amplifierView.Appearance.GroupFooter.Options.UseFont = EmbeddedData2.ReadInt32(24560) != 0;
            this.amplifierView.Appearance.GroupPanel.Options.UseFont = EmbeddedData2.ReadInt32(24564) != 0;
            this.amplifierView.Appearance.GroupRow.Options.UseFont = EmbeddedData2.ReadInt32(24568) != 0;
            this.amplifierView.Appearance.HeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(24572) != 0;
            this.amplifierView.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(24576) != 0;
            this.amplifierView.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(24580) != 0;
            this.amplifierView.Appearance.OddRow.Options.UseFont = EmbeddedData2.ReadInt32(24584) != 0;
            this.amplifierView.Appearance.Preview.Options.UseFont = EmbeddedData2.ReadInt32(24588) != 0;
            this.amplifierView.Appearance.Row.Options.UseFont = EmbeddedData2.ReadInt32(24592) != 0;
            this.amplifierView.Appearance.RowSeparator.Options.UseFont = EmbeddedData2.ReadInt32(24596) != 0;
            this.amplifierView.Appearance.SelectedRow.Options.UseFont = EmbeddedData2.ReadInt32(24600) != 0;
            this.amplifierView.Appearance.TopNewRow.Options.UseFont = EmbeddedData2.ReadInt32(24604) != 0;
            this.amplifierView.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(24608) != 0;
            this.amplifierView.Appearance.ViewCaption.Options.UseFont = EmbeddedData2.ReadInt32(24612) != 0;
            this.amplifierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.spacerColumn,
            this.nameColumn,
            this.codeColumn,
            this.extraColumn1,
            this.extraColumn2,
            this.extraColumn3,
            this.extraColumn4});
            this.amplifierView.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)EmbeddedData2.ReadInt32(24648);
            this.amplifierView.GridControl = this.amplifierGrid;
            this.amplifierView.Name = ResourceDataReader.ReadPackedString(36009);
            this.amplifierView.OptionsBehavior.Editable = EmbeddedData2.ReadInt32(24652) != 0;
            this.amplifierView.OptionsCustomization.AllowQuickHideColumns = EmbeddedData2.ReadInt32(24656) != 0;
            this.amplifierView.OptionsNavigation.UseTabKey = EmbeddedData2.ReadInt32(24660) != 0;
            this.amplifierView.OptionsSelection.EnableAppearanceFocusedCell = EmbeddedData2.ReadInt32(24664) != 0;
            this.amplifierView.OptionsView.AllowHtmlDrawHeaders = EmbeddedData2.ReadInt32(24668) != 0;
            this.amplifierView.OptionsView.ShowButtonMode = (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)EmbeddedData2.ReadInt32(24672);
            this.amplifierView.OptionsView.ShowGroupPanel = EmbeddedData2.ReadInt32(24676) != 0;
            this.amplifierView.OptionsView.ShowIndicator = EmbeddedData2.ReadInt32(24680) != 0;
            this.amplifierView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView_FocusedRowChanged);
            // 
            // spacerColumn
            // 
            this.spacerColumn.Caption = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.FieldName = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.MinWidth = EmbeddedData2.ReadInt32(24684);
            this.spacerColumn.Name = ResourceDataReader.ReadPackedString(36026);
            this.spacerColumn.ToolTip = ResourceDataReader.ReadPackedString(11808);
            this.spacerColumn.Visible = EmbeddedData2.ReadInt32(24688) != 0;
            this.spacerColumn.VisibleIndex = EmbeddedData2.ReadInt32(24692);
            this.spacerColumn.Width = EmbeddedData2.ReadInt32(24696);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.FieldName = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.MinWidth = EmbeddedData2.ReadInt32(24700);
            this.nameColumn.Name = ResourceDataReader.ReadPackedString(36045);
            this.nameColumn.ToolTip = ResourceDataReader.ReadPackedString(35716);
            this.nameColumn.Visible = EmbeddedData2.ReadInt32(24704) != 0;
            this.nameColumn.VisibleIndex = EmbeddedData2.ReadInt32(24708);
            this.nameColumn.Width = EmbeddedData2.ReadInt32(24712);
            // 
            // codeColumn
            // 
            this.codeColumn.Caption = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.FieldName = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.MinWidth = EmbeddedData2.ReadInt32(24716);
            this.codeColumn.Name = ResourceDataReader.ReadPackedString(36062);
            this.codeColumn.ToolTip = ResourceDataReader.ReadPackedString(11840);
            this.codeColumn.Visible = EmbeddedData2.ReadInt32(24720) != 0;
            this.codeColumn.VisibleIndex = EmbeddedData2.ReadInt32(24724);
            this.codeColumn.Width = EmbeddedData2.ReadInt32(24728);
            // 
            // extraColumn1
            // 
            this.extraColumn1.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(24732) != 0;
            this.extraColumn1.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(24736);
            this.extraColumn1.Caption = ResourceDataReader.ReadPackedString(36091);
            this.extraColumn1.FieldName = ResourceDataReader.ReadPackedString(36102);
            this.extraColumn1.MaxWidth = EmbeddedData2.ReadInt32(24740);
            this.extraColumn1.MinWidth = EmbeddedData2.ReadInt32(24744);
            this.extraColumn1.Name = ResourceDataReader.ReadPackedString(36119);
            this.extraColumn1.ToolTip = ResourceDataReader.ReadPackedString(36091);
            this.extraColumn1.Visible = EmbeddedData2.ReadInt32(24748) != 0;
            this.extraColumn1.VisibleIndex = EmbeddedData2.ReadInt32(24752);
            this.extraColumn1.Width = EmbeddedData2.ReadInt32(24756);
            // 
            // extraColumn2
            // 
            this.extraColumn2.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(24760) != 0;
            this.extraColumn2.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(24764);
            this.extraColumn2.Caption = ResourceDataReader.ReadPackedString(36134);
            this.extraColumn2.FieldName = ResourceDataReader.ReadPackedString(36151);
            this.extraColumn2.Name = ResourceDataReader.ReadPackedString(36178);
            this.extraColumn2.ToolTip = ResourceDataReader.ReadPackedString(36189);
            this.extraColumn2.Visible = EmbeddedData2.ReadInt32(24768) != 0;
            this.extraColumn2.VisibleIndex = EmbeddedData2.ReadInt32(24772);
            // 
            // extraColumn3
            // 
            this.extraColumn3.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(24776) != 0;
            this.extraColumn3.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(24780);
            this.extraColumn3.Caption = ResourceDataReader.ReadPackedString(36266);
            this.extraColumn3.FieldName = ResourceDataReader.ReadPackedString(36281);
            this.extraColumn3.Name = ResourceDataReader.ReadPackedString(36306);
            this.extraColumn3.ToolTip = ResourceDataReader.ReadPackedString(36315);
            this.extraColumn3.Visible = EmbeddedData2.ReadInt32(24784) != 0;
            this.extraColumn3.VisibleIndex = EmbeddedData2.ReadInt32(24788);
            // 
            // extraColumn4
            // 
            this.extraColumn4.AppearanceCell.Options.UseTextOptions = EmbeddedData2.ReadInt32(24792) != 0;
            this.extraColumn4.AppearanceCell.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(24796);
            this.extraColumn4.Caption = ResourceDataReader.ReadPackedString(36390);
            this.extraColumn4.FieldName = ResourceDataReader.ReadPackedString(36403);
            this.extraColumn4.Name = ResourceDataReader.ReadPackedString(36426);
            this.extraColumn4.ToolTip = ResourceDataReader.ReadPackedString(36433);
            this.extraColumn4.Visible = EmbeddedData2.ReadInt32(24800) != 0;
            this.extraColumn4.VisibleIndex = EmbeddedData2.ReadInt32(24804);
            // 
            // ctrlImmagine1
            // 
            this.ctrlImmagine1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlImmagine1.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(24808) != 0;
            this.ctrlImmagine1.AutoScroll = EmbeddedData2.ReadInt32(24812) != 0;
            this.ctrlImmagine1.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(24816);
            this.ctrlImmagine1.Image = (System.Drawing.Image)resources.GetObject(ResourceDataReader.ReadPackedString(36506));
            this.ctrlImmagine1.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(24820), EmbeddedData2.ReadInt32(24824));
            this.ctrlImmagine1.Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(24828), EmbeddedData2.ReadInt32(24832), EmbeddedData2.ReadInt32(24836), EmbeddedData2.ReadInt32(24840));
            this.ctrlImmagine1.Name = ResourceDataReader.ReadPackedString(36553);
            this.ctrlImmagine1.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(24844), EmbeddedData2.ReadInt32(24848));
            this.ctrlImmagine1.TabIndex = EmbeddedData2.ReadInt32(24852);
            // 
            // AntennaEditorControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(24856) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(24860);
            this.Controls.Add(this.PageContainer);
            this.Name = ResourceDataReader.ReadPackedString(36588);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(24864), EmbeddedData2.ReadInt32(24868));
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(24872) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.settingsPanel)).EndInit();
            this.settingsPanel.ResumeLayout(EmbeddedData2.ReadInt32(24876) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.amplifierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amplifierView)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(24880) != 0);
        }
    }
    #endregion
}

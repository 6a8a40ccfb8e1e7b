/*
 * Displays one socket outlet node in a property grid and lets the user change its catalogue
 * article and how a pass-through outlet is used. SetData must run first: it wraps the node in a
 * PropertyPresa, sets the hotel captions, refills the usage combo and decides which rows are
 * visible. LoadData and RefreshData then rebind the grid to that object. The Codice row's button
 * leads to SelezionaDaArchivio, which filters the catalogue by the incoming signal and swaps the
 * article. The usage combo commits its value and raises a modified event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Biz;
using Applicazione.Events;
using Applicazione.Archivi.Filtri;

namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyPresa : CtrlPropertyBase
    {
        #region [***** Private *****]

        /// <summary>
        /// Object the grid is bound to. It is rebuilt on every SetData and stays null until the
        /// first NodePresa arrives, so the button handlers and LoadData need SetData first.
        /// </summary>
        private PropertyPresa property;
        /// <summary>
        /// Usage editor built once in InitializePropertyGrid; only its items are refilled per node.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipoPresa;
        /// <summary>
        /// Same node that was wrapped in property; it is the source object of the modified event.
        /// </summary>
        private NodePresa nodePresa;
        #endregion

        #region [***** Costruttore *****]
        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlPropertyPresa()
        {
            // Must come before InitializePropertyGrid, which attaches editors to the rows created
            // here; reversed, erCodice and the other rows would still be null.
            InitializeComponent();
            // Replaces the designer editors on the Codice, Dati estesi and Utilizzo presa passante
            // rows. Because of this, any editor set for those rows in the designer is lost once
            // construction ends.
            InitializePropertyGrid();
        }
        #endregion

        #region [***** Override *****]

        /// <summary>
        /// The base call runs for every object. The rest of the body acts only on a NodePresa, and
        /// it builds a fresh PropertyPresa on each call with property_ModifiedProperty attached to
        /// it.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other object leaves the earlier node and property in place after the base call.
            if (obj is NodePresa)
            {
                nodePresa = obj as NodePresa;
                property = new PropertyPresa(obj as NodePresa);
                property.ModifiedProperty += property_ModifiedProperty;
                // Walks property.NodePresa.Impianto.Edificio directly, so the node needs both
                // Impianto and Edificio set before it arrives here. The result decides the
                // captions of the Scala, Piano and Unità Immobiliare rows.
                ImpostaCaptionHotel(property.NodePresa.Impianto.Edificio.IsHotel, erScala, erPiano, erUnitaImmobiliare);
                // Reads nodePresa, which is why the field is assigned before the wrapping and
                // before this call.
                SetVisibleRow();
                // Clearing first keeps repeated SetData calls from stacking duplicate entries.
                // Each item takes a caption, then the value posted to the TipoPresaPassanteSat
                // field, then an image index.
                repTipoPresa.Items.Clear();
                // Values 0 and 7 must equal what TipoPresaPassanteSat holds. An image combo shows
                // the item whose value matches the edit value, so any other value leaves the cell
                // without a matching item.
                repTipoPresa.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Accoppiata", 0, 6));
                repTipoPresa.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Alimentatore", 7, 13));
                // Shown only for an outlet that carries satellite signal.
                erTipoPresaSat.Visible = nodePresa.MostraSAT;
                // The title label shows the node's own outlet type text, not the article code.
                lblTitle.Text = property.NodePresa.TipoPresaTxt;
            }
        }

        public override void LoadData()
        {
          // Clearing the selection first makes the grid reread every row even when the same
          // instance is assigned again.
          propGrid.SelectedObject = null;
            // After rebinding, the next line writes the code into the first item of the Codice
            // editor. It casts RowEdit to an image combo, so GetRepositoryComponente must return
            // that type with at least one item, or this throws.
            propGrid.SelectedObject = property;
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            // Runs after that Description write so the Codice cell repaints with the current code.
            propGrid.Refresh();
        }

        public override void ApplyReadOnly(bool readOnly)
        {
            // Only these three rows can be edited. The others are marked read-only in
            // InitializeComponent, and erDatiEstesi stays enabled so extended data can still be
            // viewed.
            erDenominazione.Enabled = !readOnly;
            erCodice.Enabled = !readOnly;
            erTipoPresaSat.Enabled = !readOnly;
        }

        /// <summary>
        /// Reached from the Codice row's button through repComponente_ButtonClick. It dereferences
        /// property on its first line, so it needs a prior SetData with a NodePresa.
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            // The choice of filter depends only on the incoming signal. For example, a signal that
            // is both SAT and TV but not mixed gets TipoUso sat, because the else-if chain stops
            // at the first match.
            Common.Segnali.Signal segnale = property.NodePresa.SegnaleIN;
            FiltroPrese flt = new FiltroPrese();
            // Mixed signals take precedence over SAT, and SAT over TV. If none match, TipoUso
            // keeps its default.
            if (segnale.IsMiscelato)
                flt.TipoUso = FiltroPrese.TipiUsoFiltro.miscelati;
            else if (segnale.IsSAT)
                flt.TipoUso = FiltroPrese.TipiUsoFiltro.sat;
            else if (segnale.IsTV)
                flt.TipoUso = FiltroPrese.TipiUsoFiltro.tv;

            // A node that has an outgoing edge is limited to the lineeaggiuntive outlet type, and
            // the type filter is switched on for it.
            if(property.NodePresa.EdgeOut != null) {
              flt.TipoPrese = FiltroPrese.TipiPrese.lineeaggiuntive;
              flt.UsaFiltroTipoPrese = true;
            }

            // Passes the current article as the starting selection. The returned reference is
            // compared to it on the next line.
            Archivi.Common.DePresa newPresa = Archivi.Biz.PresaHelper.Seleziona(documento, property.DePresa, flt, true);
            // This is a reference comparison. The grid is refreshed only when Seleziona returns a
            // different article instance.
            if (newPresa != property.DePresa)
            {
                // If Seleziona returns null while an article was set, the article is cleared here,
                // because null differs from the old reference.
                property.DePresa = newPresa;
                // Visibility is recomputed before rebinding, so the grid shows the rows that fit
                // the new article.
                SetVisibleRow();
                // RefreshData rebinds the grid and rewrites the Codice item text, so the new
                // article's code and signal values appear.
                RefreshData();
            }

        }
        #endregion

        /// <summary>
        /// TV rows follow MostraTV and SAT rows MostraSAT, inputs and outputs alike.
        /// </summary>
        private void SetVisibleRow()
        {
            // Each chained assignment gives one boolean to every row in the chain. For example,
            // MostraTV true and MostraSAT false shows 200, 470 and 862 MHz in both categories and
            // hides the four SAT rows in each.
            erSegnale200.Visible = erSegnale470.Visible = erSegnale862.Visible = nodePresa.MostraTV;
            erSegnaleOUT200.Visible = erSegnaleOUT470.Visible = erSegnaleOUT862.Visible = nodePresa.MostraTV;
            erSegnale950.Visible = erSegnale1350.Visible = erSegnale1750.Visible = erSegnale2150.Visible = nodePresa.MostraSAT;
            erSegnaleOUT950.Visible = erSegnaleOUT1350.Visible = erSegnaleOUT1750.Visible = erSegnaleOUT2150.Visible = nodePresa.MostraSAT;
        }

        /// <summary>
        /// Called once from the constructor. The editors built here live for the whole control, and
        /// SetData only changes their items.
        /// </summary>
        private void InitializePropertyGrid()
        {
            RepositoryManager repManager = new RepositoryManager();
            erCodice.Properties.FieldName = "Codice";
            // The editor's button callback is repComponente_ButtonClick, which is how the Codice
            // row reaches SelezionaDaArchivio.
            erCodice.Properties.RowEdit = repManager.GetRepositoryComponente(repComponente_ButtonClick);
            // Replaces the designer's DatiEstesi binding, so this row shows the article code next
            // to its extended-data button.
            erDatiEstesi.Properties.FieldName = "Codice";
            // Clicking this editor's button runs repDatiEstesi_ButtonClick, which opens the
            // current article or shows a notice.
            erDatiEstesi.Properties.RowEdit = repManager.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, "Dati estesi");

            // Created in code rather than by the designer. The field keeps the instance so SetData
            // can refill its items.
            repTipoPresa = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repTipoPresa.AutoHeight = false;
            repTipoPresa.CycleOnDblClick = false;
            // With this setting and double-click cycling off, the value changes only through the
            // Combo button added below.
            repTipoPresa.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // repTipoPresa
            this.repTipoPresa.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repTipoPresa.Appearance.Options.UseFont = true;
            // The same 11-pixel Tahoma is repeated for the disabled, drop-down, focused and
            // read-only states, each with UseFont on. The text therefore keeps one size when
            // ApplyReadOnly disables the row or the row takes focus.
            this.repTipoPresa.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repTipoPresa.AppearanceDisabled.Options.UseFont = true;
            this.repTipoPresa.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repTipoPresa.AppearanceDropDown.Options.UseFont = true;
            this.repTipoPresa.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repTipoPresa.AppearanceFocused.Options.UseFont = true;
            this.repTipoPresa.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repTipoPresa.AppearanceReadOnly.Options.UseFont = true;
            this.repTipoPresa.Appearance.Options.UseTextOptions = true;
            this.repTipoPresa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Any default buttons are removed so the editor has exactly one Combo button.
            this.repTipoPresa.Buttons.Clear();
            this.repTipoPresa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Attached once, because this editor instance is never recreated. Later SetData calls
            // therefore do not add extra handlers.
            this.repTipoPresa.EditValueChanged += new System.EventHandler(this.repTipoPresa_EditValueChanged);
            // erTipoPresaSat still binds to TipoPresaPassanteSat from the designer. Only its
            // editor changes here.
            erTipoPresaSat.Properties.RowEdit = repTipoPresa;

        }

        //Aggiorna l'oggetto selezionato nel property grid
        public void RefreshData()
        {
            // Same steps as LoadData. It is public and is also called by SelezionaDaArchivio after
            // the article changes.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            propGrid.Refresh();
        }


        #region [***** Eventi *****]

        /// <summary>
        /// Has no logic of its own: it forwards every button press, whatever the button, to
        /// SelezionaDaArchivio.
        /// </summary>
        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivio();
        }

        /// <summary>
        /// Dereferences property, so it also needs SetData to have received a NodePresa.
        /// </summary>
        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // DePresa is null until an article is chosen, and then a notice is shown instead.
            if (property.DePresa != null)
            {
                Archivi.Biz.PresaHelper.Visualizza(documento, property.DePresa, true);
            }
            else
            {
                MessageBox.Show("Nessuna presa selezionata", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void repTipoPresa_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the combo's value into property before SetVisibleRow reads it and before
            // listeners receive the event.
            bool b = propGrid.PostEditor();
            SetVisibleRow();
            // Listeners receive nodePresa as the source and the name TipoPresaSat, after the
            // commit and the visibility update.
            OnModifiedProperty(new PropertyModifiedEventArgs(nodePresa, "TipoPresaSat"));
        }


        #endregion

        /// <summary>
        /// Follows the standard disposing pattern and always ends with the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Not assigned in InitializeComponent, so it stays null and the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked at the top. SetData replaces its placeholder text with the node's TipoPresaTxt.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTitle;
        /// <summary>
        /// A one-pixel label docked at the bottom beneath the grid, with no text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblFiller;
        /// <summary>
        /// Rows bind by FieldName to properties of the selected PropertyPresa. PropertySort NoSort
        /// keeps them in the order they are added.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        /// <summary>
        /// Groups the node-level rows: name, location and, for SAT outlets, the pass-through usage.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnale;
        /// <summary>
        /// The Seg rows under crSegnale show incoming levels and the SegOut rows under
        /// crSegnalePassante show pass-through levels. All of them are read-only.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale950;
        /// <summary>
        /// Groups the catalogue article rows. Codice and Dati estesi carry the buttons that are
        /// wired in InitializePropertyGrid.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        /// <summary>
        /// Scala, Piano and Unità Immobiliare are read-only. ImpostaCaptionHotel relabels them
        /// according to the building.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;
        /// <summary>
        /// Binds to the Appartamento field even though the row is named for the property unit.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erUnitaImmobiliare;
        /// <summary>
        /// Its editor is cast to an image combo in LoadData and RefreshData, so that editor must
        /// keep that type.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale2150;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale862;
        /// <summary>
        /// Hidden by SetData unless the node's MostraSAT is true, and enabled or disabled by
        /// ApplyReadOnly.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erTipoPresaSat;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnalePassante;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT2150;
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erUnitaImmobiliare = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erTipoPresaSat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnale = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnalePassante = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            lblTitle.Appearance.BorderColor = Color.FromArgb(255, 128, 128);
            lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitle.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
            lblTitle.Appearance.Image = ResVarie.Presa24;
            lblTitle.Appearance.Options.UseBorderColor = true;
            lblTitle.Appearance.Options.UseFont = true;
            lblTitle.Appearance.Options.UseForeColor = true;
            lblTitle.Appearance.Options.UseImage = true;
            lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblTitle.Location = new System.Drawing.Point(1, 1);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(298, 28);
            lblTitle.TabIndex = 6;
            lblTitle.Text = " ";
            lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblFiller.Location = new System.Drawing.Point(1, 270);
            lblFiller.Name = "lblFiller";
            lblFiller.Size = new System.Drawing.Size(298, 1);
            lblFiller.TabIndex = 8;
            propGrid.Appearance.BandBorder.Options.UseFont = true;
            propGrid.Appearance.Category.BackColor = Color.WhiteSmoke;
            propGrid.Appearance.Category.Options.UseBackColor = true;
            propGrid.Appearance.Category.Options.UseFont = true;
            propGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            propGrid.Appearance.DisabledRecordValue.BackColor = Color.WhiteSmoke;
            propGrid.Appearance.DisabledRecordValue.ForeColor = Color.Black;
            propGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            propGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            propGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            propGrid.Appearance.DisabledRow.ForeColor = Color.FromArgb(64, 64, 64);
            propGrid.Appearance.DisabledRow.Options.UseFont = true;
            propGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            propGrid.Appearance.Empty.Options.UseFont = true;
            propGrid.Appearance.ExpandButton.Options.UseFont = true;
            propGrid.Appearance.FixedLine.Options.UseFont = true;
            propGrid.Appearance.FocusedCell.Options.UseFont = true;
            propGrid.Appearance.FocusedRecord.Options.UseFont = true;
            propGrid.Appearance.FocusedRow.Options.UseFont = true;
            propGrid.Appearance.HideSelectionRow.BackColor = Color.White;
            propGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            propGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            propGrid.Appearance.HorzLine.Options.UseFont = true;
            propGrid.Appearance.ModifiedRecordValue.ForeColor = Color.Black;
            propGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            propGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            propGrid.Appearance.ModifiedRow.ForeColor = Color.FromArgb(64, 64, 64);
            propGrid.Appearance.ModifiedRow.Options.UseFont = true;
            propGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            propGrid.Appearance.PressedRow.BackColor = Color.WhiteSmoke;
            propGrid.Appearance.PressedRow.Options.UseBackColor = true;
            propGrid.Appearance.PressedRow.Options.UseFont = true;
            propGrid.Appearance.ReadOnlyRecordValue.BackColor = Color.WhiteSmoke;
            propGrid.Appearance.ReadOnlyRecordValue.ForeColor = Color.DimGray;
            propGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            propGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            propGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            propGrid.Appearance.ReadOnlyRow.ForeColor = Color.FromArgb(64, 64, 64);
            propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            propGrid.Appearance.RecordValue.ForeColor = Color.Black;
            propGrid.Appearance.RecordValue.Options.UseFont = true;
            propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            propGrid.Appearance.RowHeaderPanel.ForeColor = Color.FromArgb(64, 64, 64);
            propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            propGrid.Appearance.VertLine.Options.UseFont = true;
            propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            propGrid.Location = new System.Drawing.Point(1, 29);
            propGrid.Name = "propGrid";
            propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            propGrid.OptionsView.LevelIndent = 10;
            propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnale,
            this.crSegnalePassante});
            propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            propGrid.Size = new System.Drawing.Size(298, 241);
            propGrid.TabIndex = 9;
            crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano,
            this.erUnitaImmobiliare,
            this.erTipoPresaSat});
            crDatiGenerali.Height = 17;
            crDatiGenerali.Name = "crDatiGenerali";
            crDatiGenerali.Properties.Caption = "Dati generali";
            erDenominazione.Name = "erDenominazione";
            erDenominazione.Properties.Caption = "Denominazione";
            erDenominazione.Properties.FieldName = "Denominazione";
            erScala.Name = "erScala";
            erScala.Properties.Caption = "Scala";
            erScala.Properties.FieldName = "Scala";
            erScala.Properties.ReadOnly = true;
            erPiano.Name = "erPiano";
            erPiano.Properties.Caption = "Piano";
            erPiano.Properties.FieldName = "Piano";
            erPiano.Properties.ReadOnly = true;
            erUnitaImmobiliare.Name = "erUnitaImmobiliare";
            erUnitaImmobiliare.Properties.Caption = "Unità Immobiliare";
            erUnitaImmobiliare.Properties.FieldName = "Appartamento";
            erUnitaImmobiliare.Properties.ReadOnly = true;
            erTipoPresaSat.Name = "erTipoPresaSat";
            erTipoPresaSat.Properties.Caption = "Utilizzo presa passante";
            erTipoPresaSat.Properties.FieldName = "TipoPresaPassanteSat";
            crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
            crDatiArticolo.Name = "crDatiArticolo";
            crDatiArticolo.Properties.Caption = "Dati del tipo di presa";
            erCodice.Name = "erCodice";
            erCodice.Properties.Caption = "Codice";
            erCodice.Properties.FieldName = "Codice";
            erMarca.Name = "erMarca";
            erMarca.Properties.Caption = "Marca";
            erMarca.Properties.FieldName = "Marca";
            erDescrizione.Name = "erDescrizione";
            erDescrizione.Properties.Caption = "Descrizione";
            erDescrizione.Properties.FieldName = "Descrizione";
            erDatiEstesi.Name = "erDatiEstesi";
            erDatiEstesi.Properties.Caption = "Dati estesi";
            erDatiEstesi.Properties.FieldName = "DatiEstesi";
            crSegnale.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale200,
            this.erSegnale470,
            this.erSegnale862,
            this.erSegnale950,
            this.erSegnale1350,
            this.erSegnale1750,
            this.erSegnale2150});
            crSegnale.Name = "crSegnale";
            crSegnale.Properties.Caption = "Valori sul segnale alle varie frequenze TV-SAT";
            erSegnale200.Name = "erSegnale200";
            erSegnale200.Properties.Caption = "200 MHz";
            erSegnale200.Properties.FieldName = "Seg200";
            erSegnale200.Properties.ReadOnly = true;
            erSegnale470.Name = "erSegnale470";
            erSegnale470.Properties.Caption = "470 MHz";
            erSegnale470.Properties.FieldName = "Seg470";
            erSegnale470.Properties.ReadOnly = true;
            erSegnale862.Name = "erSegnale862";
            erSegnale862.Properties.Caption = "862 MHz";
            erSegnale862.Properties.FieldName = "Seg862";
            erSegnale862.Properties.ReadOnly = true;
            erSegnale950.Name = "erSegnale950";
            erSegnale950.Properties.Caption = "950 MHz";
            erSegnale950.Properties.FieldName = "Seg950";
            erSegnale950.Properties.ReadOnly = true;
            erSegnale1350.Name = "erSegnale1350";
            erSegnale1350.Properties.Caption = "1350 MHz";
            erSegnale1350.Properties.FieldName = "Seg1350";
            erSegnale1350.Properties.ReadOnly = true;
            erSegnale1750.Name = "erSegnale1750";
            erSegnale1750.Properties.Caption = "1750 MHz";
            erSegnale1750.Properties.FieldName = "Seg1750";
            erSegnale1750.Properties.ReadOnly = true;
            erSegnale2150.Name = "erSegnale2150";
            erSegnale2150.Properties.Caption = "2150 MHz";
            erSegnale2150.Properties.FieldName = "Seg2150";
            erSegnale2150.Properties.ReadOnly = true;
            crSegnalePassante.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT200,
            this.erSegnaleOUT470,
            this.erSegnaleOUT862,
            this.erSegnaleOUT950,
            this.erSegnaleOUT1350,
            this.erSegnaleOUT1750,
            this.erSegnaleOUT2150});
            crSegnalePassante.Name = "crSegnalePassante";
            crSegnalePassante.Properties.Caption = "Valori sul segnale passante delle varie frequenze TV-SAT";
            erSegnaleOUT200.Name = "erSegnaleOUT200";
            erSegnaleOUT200.Properties.Caption = "200 MHz";
            erSegnaleOUT200.Properties.FieldName = "SegOut200";
            erSegnaleOUT200.Properties.ReadOnly = true;
            erSegnaleOUT470.Name = "erSegnaleOUT470";
            erSegnaleOUT470.Properties.Caption = "470 MHz";
            erSegnaleOUT470.Properties.FieldName = "SegOut470";
            erSegnaleOUT470.Properties.ReadOnly = true;
            erSegnaleOUT862.Name = "erSegnaleOUT862";
            erSegnaleOUT862.Properties.Caption = "862 MHz";
            erSegnaleOUT862.Properties.FieldName = "SegOut862";
            erSegnaleOUT862.Properties.ReadOnly = true;
            erSegnaleOUT950.Name = "erSegnaleOUT950";
            erSegnaleOUT950.Properties.Caption = "950 MHz";
            erSegnaleOUT950.Properties.FieldName = "SegOut950";
            erSegnaleOUT950.Properties.ReadOnly = true;
            erSegnaleOUT1350.Name = "erSegnaleOUT1350";
            erSegnaleOUT1350.Properties.Caption = "1350 MHz";
            erSegnaleOUT1350.Properties.FieldName = "SegOut1350";
            erSegnaleOUT1350.Properties.ReadOnly = true;
            erSegnaleOUT1750.Name = "erSegnaleOUT1750";
            erSegnaleOUT1750.Properties.Caption = "1750 MHz";
            erSegnaleOUT1750.Properties.FieldName = "SegOut1750";
            erSegnaleOUT1750.Properties.ReadOnly = true;
            erSegnaleOUT2150.Name = "erSegnaleOUT2150";
            erSegnaleOUT2150.Properties.Caption = "2150 MHz";
            erSegnaleOUT2150.Properties.FieldName = "SegOut2150";
            erSegnaleOUT2150.Properties.ReadOnly = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(propGrid);
            this.Controls.Add(lblFiller);
            this.Controls.Add(lblTitle);
            this.Name = "CtrlPropertyPresa";
            this.Size = new System.Drawing.Size(300, 300);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

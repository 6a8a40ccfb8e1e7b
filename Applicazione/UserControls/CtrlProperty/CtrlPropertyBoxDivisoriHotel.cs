/*
 * Shows and edits one hotel splitter box in a property grid. SetData wraps the box in a
 * PropertyBoxDivisoriHotel and hides band rows that do not apply. LoadData and RefreshData rebind
 * the grid to that wrapper and copy the TV and SAT codes into the code editors. The code-row
 * buttons open a catalogue selection filtered from the matching head node, and the details buttons
 * display the chosen splitter. The wrapper field is shared by every method, so SetData must run
 * with a box before any other call.
 */
using Applicazione.Events;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Applicazione.Biz;
using VectorDraw.Actions;
using VectorDraw.Professional.vdCollections;
using Applicazione.Common.Segnali;
using Applicazione.Common;

namespace Applicazione.UserControls.CtrlProperty
{
    /// <summary>
    /// Holds one box wrapper in a field and drives a categorized DevExpress property grid from it.
    /// SetData builds the wrapper and fixes which band rows show, and LoadData binds it. The TV and
    /// SAT halves each read their own head node on the wrapper for filters and visibility. A
    /// code-row button runs a catalogue selection, stores any changed DeDivisore on the wrapper and
    /// calls RefreshData, so the derived rows reread. Row captions and visibility change only in
    /// SetData, while values change on every rebind.
    /// </summary>
    public class CtrlPropertyBoxDivisoriHotel : CtrlPropertyBase
    {
        #region Fields

        /// <summary>
        /// Wrapper around the current box and the grid's SelectedObject. It is replaced on each
        /// SetData with a box and left as it was for any other object.
        /// </summary>
        private Applicazione.Common.Property.PropertyBoxDivisoriHotel property;

        #endregion

        #region Constructor

        public CtrlPropertyBoxDivisoriHotel()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets up editors on the rows created
            // there.
            InitializePropertyGrid();
        }

        #endregion

        #region CtrlPropertyBase Members

        /// <summary>
        /// base.SetData runs for any object. A non-box object leaves the previous wrapper, captions
        /// and visibility in place, so a later LoadData rebinds the previous box.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            if (obj is Applicazione.Common.BoxDivisoriHotel)
            {
                // A fresh wrapper is subscribed each time, so earlier wrappers keep their handler
                // attached.
                property = new Applicazione.Common.Property.PropertyBoxDivisoriHotel(obj as Applicazione.Common.BoxDivisoriHotel);
                property.ModifiedProperty += property_ModifiedProperty;
                // Visibility is set here rather than in LoadData, so it follows the box's signals
                // as they were at selection time.
                SetRowVisibility();
            }
        }

        /// <summary>
        /// Runs in three passes whose order matters: wideband captions and hiding, then TV and SAT
        /// visibility from the two head nodes, then the band III override. Example: a wideband
        /// system with SAT input, no TV input and no band III shows only the 950 and 1350 rows in
        /// each section, under the TV captions, and hides 200, 470, 862, 1750 and 2150.
        /// </summary>
        private void SetRowVisibility()
        {
            // Wideband systems reuse the first two SAT rows with TV captions and drop the upper
            // two SAT rows in both sections.
            if (property.Impianto.IsWideband)
            {
                erSegnale950.Properties.Caption = CAPTION_290;
                erSegnale1350.Properties.Caption = CAPTION_2350;
                // These four hides are assigned again further down by the hasSAT && !IsWideband
                // expressions, which also give false, so the rows stay hidden either way.
                erSegnale1750.Visible = false;
                erSegnale2150.Visible = false;

                erSegnaleOUT950.Properties.Caption = CAPTION_290;
                erSegnaleOUT1350.Properties.Caption = CAPTION_2350;
                erSegnaleOUT1750.Visible = false;
                erSegnaleOUT2150.Visible = false;
            }
            else
            {
                // Resetting captions matters because the same control instance may have shown a
                // wideband box before. Without this, its TV captions would stay on the SAT rows.
                erSegnale950.Properties.Caption = "Segnale SAT";
                erSegnale1350.Properties.Caption = "Segnale SAT V";
                erSegnaleOUT950.Properties.Caption = "Segnale SAT";
                erSegnaleOUT1350.Properties.Caption = "Segnale SAT V";
            }

            // SAT rows follow the SAT head node and TV rows follow the TV head node, so both
            // sections can be visible at once or both hidden.
            bool hasSAT = property.NodeDivisoreTestaSAT.SegnaleIN.IsSAT;
            bool hasTV = property.NodeDivisoreTestaTV.SegnaleIN.IsTV;

            erSegnale200.Visible = hasTV;
            erSegnale470.Visible = hasTV;
            erSegnale862.Visible = hasTV;


            erSegnaleOUT200.Visible = hasTV;
            erSegnaleOUT470.Visible = hasTV;
            erSegnaleOUT862.Visible = hasTV;

            erSegnale950.Visible = hasSAT;
            erSegnale1350.Visible = hasSAT;
            // Wideband systems keep these rows hidden. Otherwise they follow
            // hasSAT.
            erSegnale1750.Visible = hasSAT && !property.Impianto.IsWideband;
            erSegnale2150.Visible = hasSAT && !property.Impianto.IsWideband;

            erSegnaleOUT950.Visible = hasSAT;
            erSegnaleOUT1350.Visible = hasSAT;
            erSegnaleOUT1750.Visible = hasSAT && !property.Impianto.IsWideband;
            erSegnaleOUT2150.Visible = hasSAT && !property.Impianto.IsWideband;

            // These run last, so band III rows follow IIIBandaPresente even when hasTV is false,
            // and vice versa.
            erSegnaleOUT200.Visible = property.IIIBandaPresente;
            erSegnale200.Visible = property.IIIBandaPresente;
        }

        /// <summary>
        /// The code editors are cast to RepositoryItemImageComboBox and their first item is
        /// indexed. The item installed by GetRepositoryComponente must therefore be of that type
        /// with at least one item, or the cast or index throws.
        /// </summary>
        public override void LoadData()
        {
            // Clearing SelectedObject before reassigning the same wrapper makes the grid read
            // every bound value again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            ((RepositoryItemImageComboBox)erCodiceDivisoreSAT.Properties.RowEdit).Items[0].Description = property.CodiceDivisoreSAT;
            ((RepositoryItemImageComboBox)erCodiceDivisoreTV.Properties.RowEdit).Items[0].Description = property.CodiceDivisoreTV;
            // Repaints after the Description changes, which are made on the repository items and
            // not through the bound wrapper.
            propGrid.Refresh();
        }

        /// <summary>
        /// Only the two code rows are toggled. Their buttons open catalogue selection, so disabling
        /// them blocks changing a splitter.
        /// </summary>
        public override void ApplyReadOnly(bool readOnly)
        {
            erCodiceDivisoreTV.Enabled = (!readOnly);
            erCodiceDivisoreSAT.Enabled = (!readOnly);
        }

        #endregion

        internal override void SelezionaDaArchivio()
        {
            // Kind and output count come from the TV head node. The filter asks for splitters of
            // the same type with exactly NumeroUsciteUsate outputs, e.g. 4 outputs in use lists
            // only 4-way splitters.
            Signal segnaleIN = property.NodeDivisoreTestaTV.SegnaleIN;
            // Both flags are copied from the TV head node's input signal as they are. The filter's
            // IsTV and IsSAT therefore mirror that signal and are not fixed to TV.
            bool isTV = segnaleIN.IsTV;
            bool isSAT = segnaleIN.IsSAT;

            FiltroDivisori filtro = new FiltroDivisori()
            {
                IsSAT = isSAT,
                IsTV = isTV,
                CompareCriteriaNumeroUscite = Filtro.CompareValue.cmpEqual,
                NumeroUscite = property.NodeDivisoreTestaTV.NumeroUsciteUsate
            };
            // With no TV splitter chosen yet, TipoDivisore stays unset, so the type is not
            // narrowed. Otherwise only splitters of the current Tipo are offered.
            if (property.DeDivisoreTV != null)
                filtro.TipoDivisore = property.DeDivisoreTV.Tipo;

            DeDivisore divisore = DivisoreHelper.Seleziona(documento, property.DeDivisoreTV, filtro, true);
            // Reference comparison: getting the current splitter back leaves the wrapper and grid
            // untouched.
            if (divisore != property.DeDivisoreTV)
            {
                // Stored on the wrapper before RefreshData, because RefreshData reads
                // CodiceDivisoreTV from the wrapper for the code editor's item.
                property.DeDivisoreTV = divisore;
                RefreshData();
            }
        }

        /// <summary>
        /// Called only from the SAT code row's button handler. It is not an override, so base-class
        /// callers of SelezionaDaArchivio reach only the TV selection.
        /// </summary>
        internal void SelezionaDaArchivioDivisoreSAT()
        {
            // Same steps as SelezionaDaArchivio, but the filter is built from the SAT head node
            // and the result goes to DeDivisoreSAT.
            Signal segnaleIN = property.NodeDivisoreTestaSAT.SegnaleIN;
            bool isTV = segnaleIN.IsTV;
            bool isSAT = segnaleIN.IsSAT;

            FiltroDivisori filtro = new FiltroDivisori()
            {
                IsSAT = isSAT,
                IsTV = isTV,
                CompareCriteriaNumeroUscite = Filtro.CompareValue.cmpEqual,
                NumeroUscite = property.NodeDivisoreTestaSAT.NumeroUsciteUsate
            };
            if (property.DeDivisoreSAT != null)
                filtro.TipoDivisore = property.DeDivisoreSAT.Tipo;

            DeDivisore divisore = DivisoreHelper.Seleziona(documento, property.DeDivisoreSAT, filtro, true);
            // As for TV, getting back the same reference skips the assignment and the refresh.
            if (divisore != property.DeDivisoreSAT)
            {
                property.DeDivisoreSAT = divisore;
                RefreshData();
            }
        }

        /// <summary>
        /// Both code rows get a button editor that starts catalogue selection. Both details rows
        /// get a "Visualizza" button that shows the chosen splitter.
        /// </summary>
        private void InitializePropertyGrid()
        {
            // Runs once from the constructor, so each editor row keeps the repository item
            // assigned here for the control's lifetime.
            RepositoryManager manager = new RepositoryManager();
            erCodiceDivisoreTV.Properties.FieldName = "CodiceDivisoreTV";
            erCodiceDivisoreTV.Properties.RowEdit = manager.GetRepositoryComponente(repComponente_ButtonClick);
            // The details row takes the same FieldName as the code row, replacing the designer's
            // DescrizioneEstesaDivisoreTV. It therefore shows the code value with a Visualizza
            // button, and its handler reads the splitter from the wrapper rather than from the
            // cell.
            erDatiEstesiDivisoreTV.Properties.FieldName = "CodiceDivisoreTV";
            erDatiEstesiDivisoreTV.Properties.RowEdit = manager.GetRepositoryFunzionalita(repDatiEstesiDivisoreTV_ButtonClick, "Visualizza");

            erCodiceDivisoreSAT.Properties.FieldName = "CodiceDivisoreSAT";
            // Same pairing for SAT: the code row opens selection and the details row below it
            // shows the chosen SAT splitter.
            erCodiceDivisoreSAT.Properties.RowEdit = manager.GetRepositoryComponente(repCodiceDivosoreSAT_ButtonClick);
            erDatiEstesiDivisoreSAT.Properties.FieldName = "CodiceDivisoreSAT";
            erDatiEstesiDivisoreSAT.Properties.RowEdit = manager.GetRepositoryFunzionalita(repDatiEstesiDivisoreSAT_ButtonClick, "Visualizza");
        }

        /// <summary>
        /// Same rebinding as LoadData. Selection calls it after a splitter changes, so the brand,
        /// description and signal rows pick up the new values.
        /// </summary>
        public void RefreshData()
        {
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            ((RepositoryItemImageComboBox)erCodiceDivisoreSAT.Properties.RowEdit).Items[0].Description = property.CodiceDivisoreSAT;
            ((RepositoryItemImageComboBox)erCodiceDivisoreTV.Properties.RowEdit).Items[0].Description = property.CodiceDivisoreTV;
            propGrid.Refresh();
        }


        /// <summary>
        /// Triggered by the TV code row's button.
        /// </summary>
        void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivio();
        }

        void repDatiEstesiDivisoreTV_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // With no TV splitter chosen yet, a message is shown instead of the details window.
            if (property.DeDivisoreTV != null)
                DivisoreHelper.Visualizza(documento, property.DeDivisoreTV, true);
            else
                vdMessageBox.Show(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
        }

        /// <summary>
        /// Wired in InitializePropertyGrid to the SAT code row's button, mirroring
        /// repComponente_ButtonClick for TV.
        /// </summary>
        void repCodiceDivosoreSAT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivioDivisoreSAT();
        }

        void repDatiEstesiDivisoreSAT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // With no SAT splitter chosen yet, a message is shown instead of the details window.
            if (property.DeDivisoreSAT != null)
                DivisoreHelper.Visualizza(documento, property.DeDivisoreSAT, true);
            else
                vdMessageBox.Show(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);

        }

        #region Fields

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        /// <summary>
        /// Uses ShowForFocusedCell, so a code or details button appears only on the focused cell.
        /// The user must focus the row before clicking.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        /// <summary>
        /// Editor rows bind to wrapper properties by FieldName. InitializePropertyGrid overwrites
        /// the designer FieldName on the code and details rows.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarcaDivisoreTV;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizioneDivisoreTV;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT950;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticoloDivisoreTV;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodiceDivisoreTV;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesiDivisoreTV;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT2150;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticoloDivisoreSAT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodiceDivisoreSAT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarcaDivisoreSAT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizioneDivisoreSAT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesiDivisoreSAT;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleIN;
        /// <summary>
        /// Input rows and the erSegnaleOUT rows below come in pairs with the same suffix.
        /// SetRowVisibility shows or hides each pair together.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale2150;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT862;
        #endregion

        #region Methods

        /// <summary>
        /// Disposes the designer container when present, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on a finalizer path, so the designer container is disposed only
            // on explicit disposal, while the base class is always called.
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
        /// Builds the title label, the bottom filler and the categorized grid, with four
        /// categories: SAT article, TV article, input signal and output signal. Each signal
        /// category holds seven band rows in a fixed order. Captions set here are the defaults that
        /// the wideband branch of SetRowVisibility replaces. The grid is docked Fill and added
        /// first, so the Top title and Bottom filler take their space before the grid fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiArticoloDivisoreSAT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodiceDivisoreSAT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarcaDivisoreSAT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizioneDivisoreSAT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesiDivisoreSAT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticoloDivisoreTV = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodiceDivisoreTV = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarcaDivisoreTV = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizioneDivisoreTV = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesiDivisoreTV = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(196)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTitle.Appearance.Image = global::Applicazione.Resources.ResVarie.Divisore24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(1, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(277, 26);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Divisore";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFiller.Location = new System.Drawing.Point(1, 439);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(277, 4);
            this.lblFiller.TabIndex = 3;
            // 
            // propGrid
            // 
            this.propGrid.Appearance.BandBorder.Options.UseFont = true;
            this.propGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.Category.Options.UseBackColor = true;
            this.propGrid.Appearance.Category.Options.UseFont = true;
            this.propGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(89)))), ((int)(((byte)(101)))));
            this.propGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            this.propGrid.Appearance.Empty.Options.UseFont = true;
            this.propGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.propGrid.Appearance.FixedLine.Options.UseFont = true;
            this.propGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.propGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.propGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.propGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.propGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.propGrid.Appearance.HorzLine.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.propGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.propGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.propGrid.Appearance.PressedRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(1, 26);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propGrid.OptionsView.LevelIndent = 10;
            this.propGrid.RecordWidth = 154;
            this.propGrid.RowHeaderWidth = 141;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiArticoloDivisoreSAT,
            this.crDatiArticoloDivisoreTV,
            this.crSegnaleIN,
            this.crSegnaleOUT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedCell;
            this.propGrid.Size = new System.Drawing.Size(277, 413);
            this.propGrid.TabIndex = 5;
            // 
            // crDatiArticoloDivisoreSAT
            // 
            this.crDatiArticoloDivisoreSAT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodiceDivisoreSAT,
            this.erMarcaDivisoreSAT,
            this.erDescrizioneDivisoreSAT,
            this.erDatiEstesiDivisoreSAT});
            this.crDatiArticoloDivisoreSAT.Name = "crDatiArticoloDivisoreSAT";
            this.crDatiArticoloDivisoreSAT.Properties.Caption = "Dati Articolo Divisore SAT";
            // 
            // erCodiceDivisoreSAT
            // 
            this.erCodiceDivisoreSAT.Name = "erCodiceDivisoreSAT";
            this.erCodiceDivisoreSAT.Properties.Caption = "Codice Articolo";
            this.erCodiceDivisoreSAT.Properties.FieldName = "CodiceDivisoreSAT";
            // 
            // erMarcaDivisoreSAT
            // 
            this.erMarcaDivisoreSAT.Name = "erMarcaDivisoreSAT";
            this.erMarcaDivisoreSAT.Properties.Caption = "Marca";
            this.erMarcaDivisoreSAT.Properties.FieldName = "MarcaDivisoreSAT";
            // 
            // erDescrizioneDivisoreSAT
            // 
            this.erDescrizioneDivisoreSAT.Name = "erDescrizioneDivisoreSAT";
            this.erDescrizioneDivisoreSAT.Properties.Caption = "Descrizione";
            this.erDescrizioneDivisoreSAT.Properties.FieldName = "DescrizioneDivisoreSAT";
            // 
            // erDatiEstesiDivisoreSAT
            // 
            this.erDatiEstesiDivisoreSAT.Name = "erDatiEstesiDivisoreSAT";
            this.erDatiEstesiDivisoreSAT.Properties.Caption = "Divisore SAT";
            this.erDatiEstesiDivisoreSAT.Properties.FieldName = "DescrizioneEstesaDivisoreSAT";
            // 
            // crDatiArticoloDivisoreTV
            // 
            this.crDatiArticoloDivisoreTV.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodiceDivisoreTV,
            this.erMarcaDivisoreTV,
            this.erDescrizioneDivisoreTV,
            this.erDatiEstesiDivisoreTV});
            this.crDatiArticoloDivisoreTV.Height = 16;
            this.crDatiArticoloDivisoreTV.Name = "crDatiArticoloDivisoreTV";
            this.crDatiArticoloDivisoreTV.Properties.Caption = "Dati Articolo Divisore TV";
            // 
            // erCodiceDivisoreTV
            // 
            this.erCodiceDivisoreTV.Name = "erCodiceDivisoreTV";
            this.erCodiceDivisoreTV.Properties.Caption = "Codice Articolo";
            this.erCodiceDivisoreTV.Properties.FieldName = "CodiceDivisoreTV";
            // 
            // erMarcaDivisoreTV
            // 
            this.erMarcaDivisoreTV.Name = "erMarcaDivisoreTV";
            this.erMarcaDivisoreTV.Properties.Caption = "Marca";
            this.erMarcaDivisoreTV.Properties.FieldName = "MarcaDivisoreTV";
            // 
            // erDescrizioneDivisoreTV
            // 
            this.erDescrizioneDivisoreTV.Name = "erDescrizioneDivisoreTV";
            this.erDescrizioneDivisoreTV.Properties.Caption = "Descrizione";
            this.erDescrizioneDivisoreTV.Properties.FieldName = "DescrizioneDivisoreTV";
            // 
            // erDatiEstesiDivisoreTV
            // 
            this.erDatiEstesiDivisoreTV.Name = "erDatiEstesiDivisoreTV";
            this.erDatiEstesiDivisoreTV.Properties.Caption = "Divisore SAT";
            this.erDatiEstesiDivisoreTV.Properties.FieldName = "DescrizioneEstesaDivisoreTV";
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT200,
            this.erSegnaleOUT470,
            this.erSegnaleOUT862,
            this.erSegnaleOUT950,
            this.erSegnaleOUT1350,
            this.erSegnaleOUT1750,
            this.erSegnaleOUT2150});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale OUT";
            // 
            // erSegnaleOUT950
            // 
            this.erSegnaleOUT950.Name = "erSegnaleOUT950";
            this.erSegnaleOUT950.Properties.Caption = "Segnale SAT";
            this.erSegnaleOUT950.Properties.FieldName = "SegnaleOUT950";
            // 
            // erSegnaleOUT1350
            // 
            this.erSegnaleOUT1350.Name = "erSegnaleOUT1350";
            this.erSegnaleOUT1350.Properties.Caption = "Segnale SAT V";
            this.erSegnaleOUT1350.Properties.FieldName = "SegnaleOUT1350";
            // 
            // erSegnaleOUT1750
            // 
            this.erSegnaleOUT1750.Name = "erSegnaleOUT1750";
            this.erSegnaleOUT1750.Properties.Caption = "Segnale SAT IV";
            this.erSegnaleOUT1750.Properties.FieldName = "SegnaleOUT1750";
            // 
            // erSegnaleOUT2150
            // 
            this.erSegnaleOUT2150.Name = "erSegnaleOUT2150";
            this.erSegnaleOUT2150.Properties.Caption = "Segnale SAT III";
            this.erSegnaleOUT2150.Properties.FieldName = "SegnaleOUT2150";
            // 
            // crSegnaleIN
            // 
            this.crSegnaleIN.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale200,
            this.erSegnale470,
            this.erSegnale862,
            this.erSegnale950,
            this.erSegnale1350,
            this.erSegnale1750,
            this.erSegnale2150});
            this.crSegnaleIN.Name = "crSegnaleIN";
            this.crSegnaleIN.Properties.Caption = "Segnale IN";
            // 
            // erSegnaleOUT200
            // 
            this.erSegnaleOUT200.Name = "erSegnaleOUT200";
            this.erSegnaleOUT200.Properties.Caption = "Segnale TV III";
            this.erSegnaleOUT200.Properties.FieldName = "SegnaleOUT200";
            // 
            // erSegnaleOUT470
            // 
            this.erSegnaleOUT470.Name = "erSegnaleOUT470";
            this.erSegnaleOUT470.Properties.Caption = "Segnale TV UHF";
            this.erSegnaleOUT470.Properties.FieldName = "SegnaleOUT470";
            // 
            // erSegnaleOUT862
            // 
            this.erSegnaleOUT862.Name = "erSegnaleOUT862";
            this.erSegnaleOUT862.Properties.Caption = "Segnale TV UHF+";
            this.erSegnaleOUT862.Properties.FieldName = "SegnaleOUT862";
            // 
            // erSegnale200
            // 
            this.erSegnale200.Name = "erSegnale200";
            this.erSegnale200.Properties.Caption = "Segnale TV III";
            this.erSegnale200.Properties.FieldName = "Segnale200";
            // 
            // erSegnale470
            // 
            this.erSegnale470.Name = "erSegnale470";
            this.erSegnale470.Properties.Caption = "Segnale TV UHF";
            this.erSegnale470.Properties.FieldName = "Segnale470";
            // 
            // erSegnale862
            // 
            this.erSegnale862.Name = "erSegnale862";
            this.erSegnale862.Properties.Caption = "Segnale TV UHF+";
            this.erSegnale862.Properties.FieldName = "Segnale862";
            // 
            // erSegnale950
            // 
            this.erSegnale950.Name = "erSegnale950";
            this.erSegnale950.Properties.Caption = "Segnale SAT";
            this.erSegnale950.Properties.FieldName = "Segnale950";
            // 
            // erSegnale1350
            // 
            this.erSegnale1350.Name = "erSegnale1350";
            this.erSegnale1350.Properties.Caption = "Segnale SAT V";
            this.erSegnale1350.Properties.FieldName = "Segnale1350";
            // 
            // erSegnale1750
            // 
            this.erSegnale1750.Name = "erSegnale1750";
            this.erSegnale1750.Properties.Caption = "Segnale SAT IV";
            this.erSegnale1750.Properties.FieldName = "Segnale1750";
            // 
            // erSegnale2150
            // 
            this.erSegnale2150.Name = "erSegnale2150";
            this.erSegnale2150.Properties.Caption = "Segnale SAT III";
            this.erSegnale2150.Properties.FieldName = "Segnale2150";
            // 
            // CtrlPropertyBoxDivisoriHotel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyBoxDivisoriHotel";
            this.Size = new System.Drawing.Size(279, 444);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}

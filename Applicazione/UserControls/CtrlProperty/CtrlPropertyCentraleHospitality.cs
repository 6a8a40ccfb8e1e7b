/*
 * Shows and edits a ComponentiHospitality through a DevExpress property grid with categories for
 * two dishes, the LNB and the cable, with an accessories grid below it. SetData wraps the object
 * in a PropertyCentraleHospitality kept in the property field and passes any Documento to the
 * accessories grid; LoadData must follow to bind that wrapper, fill the code captions and size the
 * grid. The code rows' buttons open archive selectors, store the chosen item on the wrapper and
 * rebind, while the extended-data buttons open a viewer for the current item. The property grid is
 * docked to the top and its height is computed from its visible rows, so the accessories grid,
 * docked to fill the same scrollable panel, gets the space left below it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Applicazione.Common.Property;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Resources;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Applicazione.UserControls.CtrlProperty
{
    /// <summary>Usercontrol relativo alle proprietà di una centrale.</summary>
    public class CtrlPropertyCentraleHospitality : CtrlPropertyBase
    {
        #region Dati membro

        /// <summary>Proprietà oggetto del control.</summary>
        private PropertyCentraleHospitality property;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the designer rows first, then attaches the custom editors, then adjusts row
        /// heights; each step needs the rows created by the one before.
        /// </summary>
        public CtrlPropertyCentraleHospitality() :
            base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Must run after InitializeComponent, because it sets RowEdit on editor rows that only
            // exist once the designer code has run.
            InitializePropertyGrid();

            // Runs after the editors are attached, so it sees every row at its final visibility.
            SetGridRowHeight(this.propGrid);
        }

        #endregion

        #region Metodi pubblici

        /// <summary>Setta l'oggetto.</summary>
        public override void SetData(object obj)
        {
            // The base class runs first, before the type checks below.
            base.SetData(obj);

            Documento doc = obj as Documento;
            if (doc != null)
            {
                // Only a Documento reaches the accessories grid; other objects leave its current
                // document unchanged.
                this.ctrlGridAccessori1.SetDocumento(doc);
            }

            Applicazione.Common.ComponentiHospitality cHospitality = obj as Applicazione.Common.ComponentiHospitality;
            if (cHospitality != null)
            {
                // A new wrapper is built only for a ComponentiHospitality; any other object keeps
                // the previous wrapper in property.
                property = new PropertyCentraleHospitality(cHospitality);
            }
        }

        /// <summary>Carica i dati.</summary>
        public override void LoadData()
        {
            // Data is bound before visibility and height are set, so the height computed in
            // SetVisibleRow reflects the refreshed rows.
            RefreshData();
            SetVisibleRow();
        }

        public override void ApplyReadOnly(bool readOnly)
        {
            // Only the length and the four code selectors are disabled; this method leaves the
            // extended-data rows alone, so their view buttons stay usable in read-only mode.
            erLunghezze.Enabled = !readOnly;
            erCodiceParabola1.Enabled = !readOnly;
            erCodiceParabola2.Enabled = !readOnly;
            erCodiceLNB.Enabled = !readOnly;
            erCodiceCavo.Enabled = !readOnly;            
        }

        private void SetVisibleRow()
        {            
            // The second dish is hidden only when there is exactly one satellite and one dish; for
            // example, two satellites with one dish shows it.
            if (documento.Impianto.ImpiantoWizard.NumeroSatelliti == 1 && documento.Impianto.ImpiantoWizard.NumeroParabole == 1)
            {
                crDatiParabola2.Visible = false;
            }
            else
            {
                crDatiParabola2.Visible = true;
            }

            // The height is recalculated after the visibility change, so hiding the second dish
            // shrinks the grid and gives that space to the accessories grid below.
            propGrid.Height = GetAltezzaPropertyGrid(this.propGrid);
        }

        #endregion

        #region Metodi protetti

        protected static void SetGridRowHeight(PropertyGridControl propertyGrid)
        {
            // Only visible rows still at height 20 are changed, so rows set to any other height
            // keep it and rows hidden at this point stay at 20.
            for (BaseRow myRec = propertyGrid.GetFirst(); myRec != null; myRec = propertyGrid.GetNext(myRec))
            {
                if (myRec.Visible && myRec.Height == 20)
                {
                    // For example, a category row at 20 becomes 26 and an editor row at 20 becomes
                    // 23.
                    myRec.Height = (myRec is CategoryRow) ? 26 : 23;
                }
            }
        }

        protected static int GetAltezzaPropertyGrid(PropertyGridControl propertyGrid)
        {
            // Starts at 10 and adds each counted row's height plus 7; for example, one category at
            // 26 with four expanded children at 23 gives 10 + 33 + 4 × 30 = 163.
            int altezza = 10;
            for (BaseRow myRec = propertyGrid.GetFirst(); myRec != null; myRec = propertyGrid.GetNext(myRec))
            {
                if (myRec.Visible)
                {
                    // A row counts if it is top-level or its direct parent is visible and
                    // expanded; only the immediate parent is checked.
                    if ((myRec.ParentRow == null) || ((myRec.ParentRow != null) && (myRec.ParentRow.Visible && myRec.ParentRow.Expanded)))
                    {
                        altezza += myRec.Height + 7;
                    }
                }
            }

            // Sets the height on the grid itself as well as returning it, then refreshes so the
            // new size is drawn.
            propertyGrid.Height = altezza;
            propertyGrid.Refresh();

            return altezza;
        }

        #endregion

        #region Metodi privati

        private void InitializePropertyGrid()
        {
            // The code rows get a component editor with a button handler, and the extended-data
            // rows get a function editor with the "Dati estesi" text; each FieldName is replaced with
            // "Codice" before its editor is set. The length row gets a spin editor with
            // the "n0" whole-number format.
            RepositoryManager rm = new RepositoryManager();

            // Lunghezza
            erLunghezze.Properties.RowEdit = rm.GetRepositorySpin("n0", true, 1, 0, 999, new EventHandler(repLunghezza_EditValueChanged));

            // Codice Parabola1
            erCodiceParabola1.Properties.FieldName = "Codice";
            erCodiceParabola1.Properties.RowEdit = rm.GetRepositoryComponente(new ButtonPressedEventHandler(repCodiceParabola1_ButtonClick));

            // Dati estesi Parabola1
            erDatiEstesiParabola1.Properties.FieldName = "Codice";
            erDatiEstesiParabola1.Properties.RowEdit = rm.GetRepositoryFunzionalita(new ButtonPressedEventHandler(repDatiEstesiParabola1_ButtonClick), "Dati estesi");


            // Codice Parabola2
            erCodiceParabola2.Properties.FieldName = "Codice";
            erCodiceParabola2.Properties.RowEdit = rm.GetRepositoryComponente(new ButtonPressedEventHandler(repCodiceParabola2_ButtonClick));

            // Dati estesi Parabola2
            erDatiEstesiParabola2.Properties.FieldName = "Codice";
            erDatiEstesiParabola2.Properties.RowEdit = rm.GetRepositoryFunzionalita(new ButtonPressedEventHandler(repDatiEstesiParabola2_ButtonClick), "Dati estesi");


            // Codice LNB
            erCodiceLNB.Properties.FieldName = "Codice";
            erCodiceLNB.Properties.RowEdit = rm.GetRepositoryComponente(new ButtonPressedEventHandler(repCodiceLNB_ButtonClick));

            // Dati estesi LNB
            erDatiEstesiLNB.Properties.FieldName = "Codice";
            erDatiEstesiLNB.Properties.RowEdit = rm.GetRepositoryFunzionalita(new ButtonPressedEventHandler(repDatiEstesiLNB_ButtonClick), "Dati estesi");


            // Codice Cavo
            erCodiceCavo.Properties.FieldName = "Codice";
            erCodiceCavo.Properties.RowEdit = rm.GetRepositoryComponente(new ButtonPressedEventHandler(repCodiceCavo_ButtonClick));

            // Dati estesi Cavo
            erDatiEstesiCavo.Properties.FieldName = "Codice";
            erDatiEstesiCavo.Properties.RowEdit = rm.GetRepositoryFunzionalita(new ButtonPressedEventHandler(repDatiEstesiCavo_ButtonClick), "Dati estesi");
        }

        public void RefreshData()
        {
            // Clearing SelectedObject first makes the grid rebind even though property is the same
            // instance as before.
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = property;

            // Codice Parabola1
            ((RepositoryItemImageComboBox)erCodiceParabola1.Properties.RowEdit).Items[0].Description = property.CodiceParabola1;

            // Codice Parabola2
            ((RepositoryItemImageComboBox)erCodiceParabola2.Properties.RowEdit).Items[0].Description = property.CodiceParabola2;

            // Codice LNB
            ((RepositoryItemImageComboBox)erCodiceLNB.Properties.RowEdit).Items[0].Description = property.CodiceLNB;

            // Codice Cavo
            ((RepositoryItemImageComboBox)erCodiceCavo.Properties.RowEdit).Items[0].Description = property.CodiceCavo;

            // The accessories grid is rebound to the wrapper's list on every refresh, so accessory
            // changes appear whenever a component is chosen.
            this.ctrlGridAccessori1.GridAccessori.DataSource = property.ListaAccessori;

            this.propGrid.Refresh();
        }

        private void repCodiceParabola1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The selector starts from the current dish and a new Filtro; RefreshData runs only
            // when the returned value differs from the current one.
            DeParabola parabola = ParabolaHelper.Seleziona(documento, property.DeParabola1, new Filtro(), false);
            if (parabola != property.DeParabola1)
            {
                property.DeParabola1 = parabola;
                RefreshData();
            }
        }

        private void repDatiEstesiParabola1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (property.DeParabola1 != null)
            {
                // Opens the viewer only when a dish is set; with none, the user gets a warning
                // instead.
                ParabolaHelper.Visualizza(documento, property.DeParabola1, true);
            }
            else
            {
                MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
            }
        }

        private void repCodiceParabola2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same flow as the first dish, but it reads and writes DeParabola2.
            DeParabola parabola = ParabolaHelper.Seleziona(documento, property.DeParabola2, new Filtro(), false);
            if (parabola != property.DeParabola2)
            {
                property.DeParabola2 = parabola;
                RefreshData();
            }
        }

        private void repDatiEstesiParabola2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (property.DeParabola2 != null)
            {
                ParabolaHelper.Visualizza(documento, property.DeParabola2, true);
            }
            else
            {
                MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
            }
        }

        private void repCodiceLNB_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Uses LNBHelper with the current LNB; the grid rebinds only when the selection
            // changes.
            DeLNB lnb = LNBHelper.Seleziona(documento, property.DeLNB, new Filtro(), false);
            if (lnb != property.DeLNB)
            {
                property.DeLNB = lnb;
                RefreshData();
            }
        }        

        private void repDatiEstesiLNB_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (property.DeLNB != null)
            {
                LNBHelper.Visualizza(documento, property.DeLNB, true);
            }
            else
            {
                MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
            }
        }

        private void repCodiceCavo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Uses CavoHelper with the current cable; the grid rebinds only when the selection
            // changes.
            DeCavo cavo = CavoHelper.Seleziona(documento, property.DeCavo, new Filtro(), false);
            if (cavo != property.DeCavo)
            {
                property.DeCavo = cavo;
                RefreshData();
            }
        }

        private void repDatiEstesiCavo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (property.DeCavo != null)
            {
                CavoHelper.Visualizza(documento, property.DeCavo, true);
            }
            else
            {
                MessageManager.ShowWarning(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
            }
        }

        private void repLunghezza_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the spin value to the bound object on each change instead of waiting for the
            // cell to lose focus.
            bool res = this.propGrid.PostEditor();     
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Managed components are released only when disposing is true; the base class is always
        /// called last.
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
        #endregion

        #region Component Designer generated code
        // NOTE: The following procedure is required by the Windows Form Designer

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiParabola1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodiceParabola1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarcaParabola1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizioneParabola1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesiParabola1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiParabola2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodiceParabola2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarcaParabola2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizioneParabola2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesiParabola2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiLNB = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodiceLNB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarcaLNB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizioneLNB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesiLNB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiCavi = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erLunghezze = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erCodiceCavo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarcaCavo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizioneCavo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesiCavo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crAccessoriAggiunti = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.ctrlGridAccessori1 = new Applicazione.UserControls.CtrlProperty.CtrlGridAccessori();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(140)))), ((int)(((byte)(213)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Appearance.Image = global::Applicazione.Resources.ResVarie.Accessori24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(320, 54);
            this.lblTitle.TabIndex = 46;
            this.lblTitle.Text = "Centrale Hospitality";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFiller.Location = new System.Drawing.Point(0, 390);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(320, 10);
            this.lblFiller.TabIndex = 47;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propGrid.Location = new System.Drawing.Point(0, 0);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.RecordWidth = 130;
            this.propGrid.RowHeaderWidth = 115;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiParabola1,
            this.crDatiParabola2,
            this.crDatiLNB,
            this.crDatiCavi,
            this.crAccessoriAggiunti});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propGrid.Size = new System.Drawing.Size(320, 384);
            this.propGrid.TabIndex = 48;
            // 
            // crDatiParabola1
            // 
            this.crDatiParabola1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodiceParabola1,
            this.erMarcaParabola1,
            this.erDescrizioneParabola1,
            this.erDatiEstesiParabola1});
            this.crDatiParabola1.Name = "crDatiParabola1";
            this.crDatiParabola1.Properties.Caption = "Dati Parabola 1";
            // 
            // erCodiceParabola1
            // 
            this.erCodiceParabola1.Name = "erCodiceParabola1";
            this.erCodiceParabola1.Properties.Caption = "Codice";
            this.erCodiceParabola1.Properties.FieldName = "CodiceParabola1";
            // 
            // erMarcaParabola1
            // 
            this.erMarcaParabola1.Name = "erMarcaParabola1";
            this.erMarcaParabola1.Properties.Caption = "Marca";
            this.erMarcaParabola1.Properties.FieldName = "MarcaParabola1";
            // 
            // erDescrizioneParabola1
            // 
            this.erDescrizioneParabola1.Name = "erDescrizioneParabola1";
            this.erDescrizioneParabola1.Properties.Caption = "Descrizione";
            this.erDescrizioneParabola1.Properties.FieldName = "DescrizioneParabola1";
            // 
            // erDatiEstesiParabola1
            // 
            this.erDatiEstesiParabola1.Name = "erDatiEstesiParabola1";
            this.erDatiEstesiParabola1.Properties.Caption = "Dati estesi";
            this.erDatiEstesiParabola1.Properties.FieldName = "DatiEstesiParabola1";
            // 
            // crDatiParabola2
            // 
            this.crDatiParabola2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodiceParabola2,
            this.erMarcaParabola2,
            this.erDescrizioneParabola2,
            this.erDatiEstesiParabola2});
            this.crDatiParabola2.Name = "crDatiParabola2";
            this.crDatiParabola2.Properties.Caption = "Dati Parabola 2";
            // 
            // erCodiceParabola2
            // 
            this.erCodiceParabola2.Name = "erCodiceParabola2";
            this.erCodiceParabola2.Properties.Caption = "Codice";
            this.erCodiceParabola2.Properties.FieldName = "CodiceParabola2";
            // 
            // erMarcaParabola2
            // 
            this.erMarcaParabola2.Name = "erMarcaParabola2";
            this.erMarcaParabola2.Properties.Caption = "Marca";
            this.erMarcaParabola2.Properties.FieldName = "MarcaParabola2";
            // 
            // erDescrizioneParabola2
            // 
            this.erDescrizioneParabola2.Name = "erDescrizioneParabola2";
            this.erDescrizioneParabola2.Properties.Caption = "Descrizione";
            this.erDescrizioneParabola2.Properties.FieldName = "DescrizioneParabola2";
            // 
            // erDatiEstesiParabola2
            // 
            this.erDatiEstesiParabola2.Name = "erDatiEstesiParabola2";
            this.erDatiEstesiParabola2.Properties.Caption = "Dati estesi";
            this.erDatiEstesiParabola2.Properties.FieldName = "DatiEstesiParabola2";
            // 
            // crDatiLNB
            // 
            this.crDatiLNB.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodiceLNB,
            this.erMarcaLNB,
            this.erDescrizioneLNB,
            this.erDatiEstesiLNB});
            this.crDatiLNB.Name = "crDatiLNB";
            this.crDatiLNB.Properties.Caption = "Dati LNB";
            // 
            // erCodiceLNB
            // 
            this.erCodiceLNB.Name = "erCodiceLNB";
            this.erCodiceLNB.Properties.Caption = "Codice";
            this.erCodiceLNB.Properties.FieldName = "CodiceLNB";
            // 
            // erMarcaLNB
            // 
            this.erMarcaLNB.Name = "erMarcaLNB";
            this.erMarcaLNB.Properties.Caption = "Marca";
            this.erMarcaLNB.Properties.FieldName = "MarcaLNB";
            // 
            // erDescrizioneLNB
            // 
            this.erDescrizioneLNB.Name = "erDescrizioneLNB";
            this.erDescrizioneLNB.Properties.Caption = "Descrizione";
            this.erDescrizioneLNB.Properties.FieldName = "DescrizioneLNB";
            // 
            // erDatiEstesiLNB
            // 
            this.erDatiEstesiLNB.Name = "erDatiEstesiLNB";
            this.erDatiEstesiLNB.Properties.Caption = "Dati estesi";
            this.erDatiEstesiLNB.Properties.FieldName = "DatiEstesiLNB";
            // 
            // crDatiCavi
            // 
            this.crDatiCavi.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erLunghezze,
            this.erCodiceCavo,
            this.erMarcaCavo,
            this.erDescrizioneCavo,
            this.erDatiEstesiCavo});
            this.crDatiCavi.Name = "crDatiCavi";
            this.crDatiCavi.Properties.Caption = "Dati Cavi";
            // 
            // erLunghezze
            // 
            this.erLunghezze.Name = "erLunghezze";
            this.erLunghezze.Properties.Caption = "Lunghezza metri";
            this.erLunghezze.Properties.FieldName = "Lunghezza";
            // 
            // erCodiceCavo
            // 
            this.erCodiceCavo.Name = "erCodiceCavo";
            this.erCodiceCavo.Properties.Caption = "Codice";
            this.erCodiceCavo.Properties.FieldName = "CodiceCavo";
            // 
            // erMarcaCavo
            // 
            this.erMarcaCavo.Name = "erMarcaCavo";
            this.erMarcaCavo.Properties.Caption = "Marca";
            this.erMarcaCavo.Properties.FieldName = "MarcaCavo";
            // 
            // erDescrizioneCavo
            // 
            this.erDescrizioneCavo.Name = "erDescrizioneCavo";
            this.erDescrizioneCavo.Properties.Caption = "Descrizione";
            this.erDescrizioneCavo.Properties.FieldName = "DescrizioneCavo";
            // 
            // erDatiEstesiCavo
            // 
            this.erDatiEstesiCavo.Name = "erDatiEstesiCavo";
            this.erDatiEstesiCavo.Properties.Caption = "Dati estesi";
            this.erDatiEstesiCavo.Properties.FieldName = "DatiEstesiCavo";
            // 
            // crAccessoriAggiunti
            // 
            this.crAccessoriAggiunti.Name = "crAccessoriAggiunti";
            this.crAccessoriAggiunti.Properties.Caption = "Accessori aggiunti";
            // 
            // ctrlGridAccessori1
            // 
            this.ctrlGridAccessori1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlGridAccessori1.Location = new System.Drawing.Point(0, 0);
            this.ctrlGridAccessori1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctrlGridAccessori1.Name = "ctrlGridAccessori1";
            this.ctrlGridAccessori1.Size = new System.Drawing.Size(320, 390);
            this.ctrlGridAccessori1.TabIndex = 49;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(320, 384);
            this.xtraScrollableControl1.Controls.Add(this.ctrlGridAccessori1);
            this.xtraScrollableControl1.Controls.Add(this.propGrid);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 54);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(320, 336);
            this.xtraScrollableControl1.TabIndex = 50;
            // 
            // CtrlPropertyCentraleHospitality
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyCentraleHospitality";
            this.Size = new System.Drawing.Size(320, 400);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        #region dichiarazioni
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        /// <summary>
        /// Its height is set by GetAltezzaPropertyGrid from the visible rows, not by the designer
        /// size.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        /// <summary>
        /// Docked to fill below the top-docked property grid inside the scrollable panel, so its
        /// height depends on the grid's computed height.
        /// </summary>
        private CtrlGridAccessori ctrlGridAccessori1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// A category with no child rows; it appears as a header above the accessories grid.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crAccessoriAggiunti;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiParabola1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodiceParabola1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarcaParabola1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizioneParabola1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesiParabola1;
        /// <summary>
        /// Shown or hidden by SetVisibleRow, depending on the installation's satellite and dish
        /// counts.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiParabola2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodiceParabola2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarcaParabola2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizioneParabola2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesiParabola2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiLNB;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodiceLNB;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarcaLNB;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizioneLNB;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesiLNB;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiCavi;
        /// <summary>
        /// Bound to the Lunghezza field and given a spin editor in InitializePropertyGrid; it is
        /// the only row here edited directly and not through a selector.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erLunghezze;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodiceCavo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarcaCavo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizioneCavo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesiCavo;
        #endregion

    }
}

/*
 * Shows a splitter node in a property grid by wrapping it in a PropertyDivisoreOttico and binding
 * that wrapper to the grid rows. SetData must run before LoadData, RefreshData or any button
 * handler, because all of them dereference the wrapper. Picking an article from the archive
 * replaces the wrapper's article, rebuilds the node's output list, recalculates the signal, raises
 * a modification and rebinds the grid. The floor combo lists the floors of the node's Scala plus
 * an "AGGIUNGI" entry, which opens a dialog for a new floor.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Common.Structural;
using Applicazione.Events;
using Applicazione.Forms;
using Applicazione.Language;
using Applicazione.Language.UserControls.CtrlProperty;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Applicazione.UserControls.CtrlProperty
{
    public class CtrlPropertyDivisoreOttico : Applicazione.UserControls.CtrlProperty.CtrlPropertyBase
    {
        /// <summary>
        /// Null until SetData gets a NodeDivisoreOttico; it is replaced on each such call.
        /// </summary>
        private PropertyDivisoreOttico property;
        /// <summary>
        /// Created once in InitializePropertyGrid; its items are rebuilt by CreateRepositoryPiani
        /// for each node shown.
        /// </summary>
        private RepositoryItemImageComboBox repositoryPiani;

        public CtrlPropertyDivisoreOttico()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it configures rows that the designer code
            // creates and overrides their FieldName.
            InitializePropertyGrid();
        }

        #region CtrlPropertyBase

        public override void SetData(object obj)
        {
            base.SetData(obj);

            // Any other object leaves the previous wrapper, or null, in place.
            if (obj is NodeDivisoreOttico)
            {
                property = new PropertyDivisoreOttico((NodeDivisoreOttico)obj);
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);

                // Passes the building's IsHotel flag together with the Scala and Piano rows.
                this.ImpostaCaptionHotel(property.NodeDivisoreOttico.Impianto.Edificio.IsHotel, erScala, erPiano, null);
                CreateRepositoryPiani();
            }
        }

        public override void LoadData()
        {
            // Clearing first makes the grid rebind its rows even when the same wrapper instance is
            // assigned again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            //aggiorniamo la descrizione del componente
            ((RepositoryItemImageComboBox)(erCodice.Properties.RowEdit)).Items[0].Description = property.Codice;
            propGrid.Refresh();
        }

        /// <summary>
        /// Only Codice and Denominazione are toggled; Scala and the signal rows stay read only from
        /// the designer, and Piano stays editable.
        /// </summary>
        public override void ApplyReadOnly(bool readOnly)
        {
            //verifichiamo i campi che possono essere modificati
            erCodice.Enabled = !readOnly;
            erDenominazione.Enabled = !readOnly;
        }

        #endregion CtrlPropertyBase

        #region Metodi privati

        internal override void SelezionaDaArchivio()
        {
            // Keeps only articles with at least as many outputs as the node uses, e.g. 3 used
            // outputs exclude a 2-way splitter.
            FiltroDivisoriOttici f = new FiltroDivisoriOttici
            {
                CompareCriteriaNumeroUscite = Filtro.CompareValue.MaggioreUguale,
                NumeroUscite = property.NodeDivisoreOttico.NumeroUsciteUsate
            };

            DeDivisoreOttico deSelect = DivisoreOtticoHelper.Seleziona(documento, property.DeDivisoreOttico, f, true);

            // Reference comparison: when the same instance comes back, the node is left untouched.
            if (deSelect != property.DeDivisoreOttico)
            {
                property.DeDivisoreOttico = deSelect;

                if (property.DeDivisoreOttico.NumeroUscite != property.NodeDivisoreOttico.Uscite.Count)
                {
                    //serviranno dei nuovi nodi uscita
                    int active = property.NodeDivisoreOttico.Uscite.RemoveAll(x => x.EdgeOut == null);
                    int i = property.NodeDivisoreOttico.Uscite.Count;
                    while (i < property.DeDivisoreOttico.NumeroUscite)
                    {
                        NodeUscita nodeNew = new NodeUscita(property.NodeDivisoreOttico.Impianto)
                        {
                            Denominazione = string.Format(ResSigle.NodeUscita, i + 1)
                        };

                        // New outputs start at the splitter's own position.
                        nodeNew.Posizione.Copy(property.NodeDivisoreOttico.Posizione);

                        property.NodeDivisoreOttico.Uscite.Add(nodeNew);
                        i++;
                    }
                }

                //calcoliamo il segnale
                property.NodeDivisoreOttico.CalcolaSegnale(property.NodeDivisoreOttico.SegnaleIN);

                // Raised with a null argument after the signal is recalculated, then the grid
                // is rebound so the new article data shows.
                OnModifiedProperty(new PropertyModifiedEventArgs(null));
                RefreshData();
            }
        }

        void InitializePropertyGrid()
        {
            RepositoryManager m = new RepositoryManager();

            //componente
            erCodice.Properties.FieldName = "Componente";
            // Binds the row to Componente instead of the designer's Codice; its button opens the
            // archive selection.
            erCodice.Properties.RowEdit = m.GetRepositoryComponente(new ButtonPressedEventHandler(repComponente_ButtonClick));

            //dati estesi
            erDatiEstesi.Properties.FieldName = "Componente";
            // The button shows the extended data of the chosen article.
            erDatiEstesi.Properties.RowEdit = m.GetRepositoryFunzionalita(new ButtonPressedEventHandler(repDatiEstesi_ButtonClick), ResCtrlPropertyDerivatore.Visualizza);

            //crea repositoryPiani
            this.repositoryPiani = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick,
            };

            // The same 10-pixel Tahoma font is set for every editor state so the floor combo looks
            // the same enabled, disabled, focused or dropped down.
            this.repositoryPiani.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repositoryPiani.Appearance.Options.UseFont = true;
            this.repositoryPiani.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repositoryPiani.AppearanceDisabled.Options.UseFont = true;
            this.repositoryPiani.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repositoryPiani.AppearanceDropDown.Options.UseFont = true;
            this.repositoryPiani.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repositoryPiani.AppearanceFocused.Options.UseFont = true;
            this.repositoryPiani.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.repositoryPiani.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryPiani.Appearance.Options.UseTextOptions = true;
            this.repositoryPiani.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryPiani.Buttons.Clear();
            this.repositoryPiani.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryPiani.Name = "repositorySegnale";
            // Changing runs before the value is committed, so the "AGGIUNGI" pick can be cancelled
            // there; Changed then posts real floor ids.
            this.repositoryPiani.EditValueChanged += new EventHandler(this.repPiani_EditValueChanged);
            this.repositoryPiani.EditValueChanging += new ChangingEventHandler(repositoryPiani_EditValueChanging);
            ((DevExpress.XtraVerticalGrid.Rows.EditorRow)this.erPiano).Properties.RowEdit = this.repositoryPiani;
        }

        void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivio();
        }

        void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Extended data exists only once an article is chosen; otherwise the user is told to
            // pick one from the archive first.
            if (property.DeDivisoreOttico != null)
            {
                DivisoreOtticoHelper.Visualizza(documento, property.DeDivisoreOttico, true);
            }
            else
            {
                MessageManager.ShowInfo(ResCtrlPropertyDerivatore.ASelezionaDaArchivio);
            }
        }

        /// <summary>
        /// Same rebind as LoadData, public so the archive selection and outside callers can
        /// refresh.
        /// </summary>
        public void RefreshData()
        {
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            //aggiorniamo la descrizione del componente
            ((RepositoryItemImageComboBox)(erCodice.Properties.RowEdit)).Items[0].Description = property.Codice;
            propGrid.Refresh();
        }

        void CreateRepositoryPiani()
        {
            // Clearing first keeps repeated calls from duplicating floors.
            repositoryPiani.Items.Clear();

            Scala scala = property.NodeDivisoreOttico.Scala;
            // Without a Scala the combo stays empty and has no "AGGIUNGI" entry. Each floor's
            // value is its Id, matching the IdPiano field; the add entry carries the sentinel
            // string instead.
            if (scala != null)
            {
                foreach (Piano p in scala.Piani)
                {
                    int index = repositoryPiani.Items.Add(new ImageComboBoxItem(p.Nome, p.Id, -1));
                }

                //aggiungiamo anche "aggiungi piano"
                int indexAdd = repositoryPiani.Items.Add(new ImageComboBoxItem(ResCtrlPropertyDerivatore.AggiungiPiano, "AGGIUNGI", -1));
            }
        }

        private void repPiani_EditValueChanged(object sender, EventArgs e)
        {
            // Pushes the chosen floor into the bound IdPiano at once, rather than when the row
            // loses focus.
            bool update = propGrid.PostEditor();
        }
        private void repositoryPiani_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Only the sentinel entry opens the dialog; real floor ids pass through unchanged.
            if (e.NewValue != null && e.NewValue.ToString() == "AGGIUNGI")
            {
                //verifichiamo di avere una scala selezionata
                Scala scala = property.NodeDivisoreOttico.Scala;
                if (scala != null)
                {
                    //mostriamo il form per la creazione di un nuovo piano
                    using (Applicazione.Forms.FrmNuovoPiano frm = new Applicazione.Forms.FrmNuovoPiano())
                    {
                        frm.SetData(scala);
                        // On OK the node gets the new floor and the list is rebuilt so it appears.
                        // On both OK and Cancel the edit is cancelled, so the sentinel is never
                        // stored as IdPiano.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            property.NodeDivisoreOttico.AssegnaPiano(frm.Piano.Id);

                            CreateRepositoryPiani();
                            LoadData();
                        }

                        //cancelliamo comunque l'esecuzione perche' e' stato mostrato un form
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a title label, a filler and a grid with four categories: general data, article
        /// data, input signal and output signal. Scala, SegnaleIN and SegnaleOUT are read only;
        /// grid sorting is off, so rows keep this order.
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
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.ersegnale = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle.Appearance.Image = ResVarie.DivisoreOttico24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(300, 32);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Divisore ottico";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 32);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(300, 5);
            this.lblFiller.TabIndex = 1;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 37);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnaleOUT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(300, 463);
            this.propGrid.TabIndex = 2;
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano});
            this.crDatiGenerali.Name = "crDatiGenerali";
            this.crDatiGenerali.Properties.Caption = "Dati generali";
            // 
            // erDenominazione
            // 
            this.erDenominazione.Name = "erDenominazione";
            this.erDenominazione.Properties.Caption = "Denominazione";
            this.erDenominazione.Properties.FieldName = "Denominazione";
            // 
            // erScala
            // 
            this.erScala.Name = "erScala";
            this.erScala.Properties.Caption = "Scala";
            this.erScala.Properties.FieldName = "Scala";
            this.erScala.Properties.ReadOnly = true;
            // 
            // erPiano
            // 
            this.erPiano.Name = "erPiano";
            this.erPiano.Properties.Caption = "Piano";
            this.erPiano.Properties.FieldName = "IdPiano";
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
            this.crDatiArticolo.Name = "crDatiArticolo";
            this.crDatiArticolo.Properties.Caption = "Dati articolo";
            // 
            // erCodice
            // 
            this.erCodice.Name = "erCodice";
            this.erCodice.Properties.Caption = "Codice";
            this.erCodice.Properties.FieldName = "Codice";
            // 
            // erMarca
            // 
            this.erMarca.Name = "erMarca";
            this.erMarca.Properties.Caption = "Marca";
            this.erMarca.Properties.FieldName = "Marca";
            // 
            // erDescrizione
            // 
            this.erDescrizione.Name = "erDescrizione";
            this.erDescrizione.Properties.Caption = "Descrizione";
            this.erDescrizione.Properties.FieldName = "Descrizione";
            // 
            // erDatiEstesi
            // 
            this.erDatiEstesi.Height = 20;
            this.erDatiEstesi.Name = "erDatiEstesi";
            this.erDatiEstesi.Properties.Caption = "Dati estesi";
            this.erDatiEstesi.Properties.FieldName = "DatiEstesi";
            // 
            // crSegnaleIN
            // 
            this.crSegnaleIN.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.ersegnale});
            this.crSegnaleIN.Name = "crSegnaleIN";
            this.crSegnaleIN.Properties.Caption = "Segnale in ingresso";
            // 
            // ersegnale
            // 
            this.ersegnale.Name = "ersegnale";
            this.ersegnale.Properties.Caption = "Segnale";
            this.ersegnale.Properties.FieldName = "SegnaleIN";
            this.ersegnale.Properties.ReadOnly = true;
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale in uscita";
            // 
            // erSegnaleOUT
            // 
            this.erSegnaleOUT.Name = "erSegnaleOUT";
            this.erSegnaleOUT.Properties.Caption = "Segnale";
            this.erSegnaleOUT.Properties.FieldName = "SegnaleOUT";
            this.erSegnaleOUT.Properties.ReadOnly = true;
            // 
            // CtrlPropertyDivisoreOttico
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyDivisoreOttico";
            this.Size = new System.Drawing.Size(300, 500);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created by InitializeComponent; the row fields are also used by
        /// InitializePropertyGrid, SetData and ApplyReadOnly.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleIN;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow ersegnale;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT;

        #endregion
    }
}

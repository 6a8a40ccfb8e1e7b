/*
 * Presents one switch node of the design in a DevExpress property grid: rows bound by field name
 * to a PropertySwitch wrapper show its name, stair, floor, catalogue item, power supply and input
 * and output signal levels per frequency. The host calls SetData with a NodeSwitch, which builds
 * the wrapper and the floor list, and then LoadData, which binds the grid and updates which
 * sections are visible. Button editors on the grid start the archive selection, the extended item
 * view and the downstream gain optimisation. A floor combo whose last entry opens a dialog to
 * create a new floor. Each user change ends with OnModifiedProperty and a grid rebind.
 */
namespace Applicazione.UserControls.CtrlProperty
{
    using Applicazione.Archivi.Biz;
    using Applicazione.Archivi.Common;
    using Applicazione.Archivi.Filtri;
    using Applicazione.Biz;
    using Applicazione.Common.Nodes;
    using Applicazione.Common.Property;
    using Applicazione.Common.Structural;
    using Applicazione.Events;
    using Applicazione.Forms;
    using Applicazione.Language;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Rows;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Every handler reads the field property, so the rows only work after SetData has received a
    /// NodeSwitch.
    /// </summary>
    public class CtrlPropertySwitch : CtrlPropertyBase
    {
        /// <summary>
        /// Wrapper over the current NodeSwitch, replaced by each SetData call with a NodeSwitch and
        /// bound to propGrid as its SelectedObject.
        /// </summary>
        private PropertySwitch property;

        #region Costanti e Repository
        /// <summary>
        /// Floor editor for erPiano, built once in InitializePropertyGrid and refilled by
        /// CreateRepositoryPiani whenever the node or its stair's floors change.
        /// </summary>
        private RepositoryItemImageComboBox repositoryPiani;

        //Stringa speciale per creare un nuovo piano
        private static string ID_NUOVO;
        #endregion

        #region UI definition
        private IContainer components;
        private LabelControl lblTitle;
        private LabelControl lblFiller;
        private PropertyGridControl propGrid;

        private CategoryRow crDatiGenerali;
        private EditorRow erMarca;
        private EditorRow erDescrizione;
        private CategoryRow crSegnaleIN;
        private EditorRow erSegnale950;
        private EditorRow erSegnale1350;
        private EditorRow erDenominazione;
        private EditorRow erScala;
        private EditorRow erPiano;
        private EditorRow erCodice;
        private EditorRow erDatiEstesi;
        private CategoryRow crDatiArticolo;
        private EditorRow erSegnale1750;
        private EditorRow erSegnale2150;
        private CategoryRow crSegnaleOUT;
        private EditorRow erSegnaleOUT950;
        private EditorRow erSegnaleOUT1350;
        private EditorRow erSegnaleOUT1750;
        private EditorRow erSegnaleOUT2150;
        private CategoryRow crFunzionalita;
        private EditorRow erOttimizzaValle;
        private EditorRow erSegnale200;
        private EditorRow erSegnale470;
        private EditorRow erSegnale862;
        private EditorRow erSegnaleOUT200;
        private EditorRow erSegnaleOUT470;
        private EditorRow erSegnaleOUT862;
        #endregion
        /// <summary>
        /// Visible only when the selected catalogue item names a power supply.
        /// </summary>
        private CategoryRow crAlimentatore;
        private EditorRow erAlimentatorePresente;

        #region Costruttori e Dispose
        public CtrlPropertySwitch()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it attaches editors to rows that method
            // creates.
            InitializePropertyGrid();
        }

        /// <summary>
        /// Rilascia le risorse utilizzate
        /// </summary>
        /// <param name="disposing"></param>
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

        #region Property override
        /// <summary>
        /// Imposta i dati da mostrare sulla tabella
        /// </summary>
        /// <param name="obj"></param>
        public override void SetData (object obj)
        {
            base.SetData(obj);
            // Other object types only reach the base class, so the previous wrapper, if any, stays
            // bound.
            if (obj is NodeSwitch)
            {
                // A fresh wrapper per call, with the modification handler attached to it.
                property = new Applicazione.Common.Property.PropertySwitch((NodeSwitch)obj);
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);
                // Passes the building's hotel flag together with the stair and floor rows, whose
                // captions depend on it.
                ImpostaCaptionHotel(property.NodeSwitch.Impianto.Edificio.IsHotel,
                                    erScala, erPiano, null);
                // Needs repositoryPiani, which the constructor has already created.
                CreateRepositoryPiani();
                SetVisibilityFields();
            }
        }

        /// <summary>
        /// Carica i dati (da property) a video
        /// </summary>
        public override void LoadData()
        {
            // Clearing SelectedObject first makes the grid rebind and reread every value even
            // though the same wrapper instance is assigned again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            propGrid.Refresh();
            // Unlike RefreshData, also re-evaluates section visibility, because the node may carry
            // a different item.
            SetVisibilityFields();
        }

        /// <summary>
        /// imposta lo stato readonly dei campi
        /// </summary>
        /// <param name="readOnly"></param>
        public override void ApplyReadOnly(bool readOnly)
        {
            // Only these four rows are toggled; the extended data button stays usable, so item
            // details can be viewed in read-only mode too.
            erDenominazione.Enabled = !readOnly;
            erPiano.Enabled = !readOnly;
            erCodice.Enabled = !readOnly;
            erOttimizzaValle.Enabled = !readOnly;
        }

        /// <summary>
        /// Apre i switchi d'archivio per modifica
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            // Narrows the archive to items that fit the node: pass-through items only when the
            // node has an outgoing edge, at least the outputs already used, the minimum SCR
            // frequencies needed, and TV support when the system is a TV system.
            FiltroSwitch filtro = new FiltroSwitch
            {
                SoloPassanti = property.NodeSwitch.EdgeOut != null,
                NumeroUscite = property.NodeSwitch.NumeroUsciteUsate,
                FrequenzeMinimeSCR = property.NodeSwitch.NumeroMinimoFrequenzeRichieste,
                SoloConTV = property.NodeSwitch.Impianto.IsTV
            };
            if (property.DeSwitch != null)
            {
                filtro.Configurazione = property.DeSwitch.TipoConfigurazione;
                // The output type filter applies only when at least one output is used, so an
                // unconnected switch can take any output type.
                if (property.NodeSwitch.NumeroUsciteUsate > 0)
                {
                    filtro.TipoUscita = property.DeSwitch.TipoUscita;
                    filtro.FiltraPerTipo = true;
                }
            }

            // The current item is passed in as the starting choice; a returned item that is the
            // same reference means nothing changed and nothing is updated.
            DeSwitch prodotto = SwitchHelper.Seleziona(documento, property.DeSwitch, filtro, true);
            if (prodotto != property.DeSwitch)
            {
                property.DeSwitch = prodotto;
                // Levels are recalculated from the node's own input signal so the output rows
                // match the new item before the grid reloads.
                property.NodeSwitch.CalcolaSegnale(property.NodeSwitch.SegnaleIN);
                OnModifiedProperty(new PropertyModifiedEventArgs(null));
                // A new item without a power supply clears the flag, since its section is about to
                // be hidden.
                if (string.IsNullOrEmpty(property.DeSwitch.Alimentatore))
                {
                    property.AlimentatorePresente = false;
                }
                SetVisibilityFields();
                RefreshData();
            }
        }
        #endregion

        /// <summary>
        /// Imposta la visibilità dei campi
        /// </summary>
        private void SetVisibilityFields()
        {
            // Terminal items have no output stage, so the output signal section is hidden for
            // them. A node with no item yet shows it and hides the power supply section.
            bool visible = property.DeSwitch == null || property.DeSwitch.IsTerminale == false;

            crSegnaleOUT.Visible = visible;
            crAlimentatore.Visible = property.DeSwitch != null && !string.IsNullOrEmpty(property.DeSwitch.Alimentatore);
        }

        /// <summary>
        /// Crea repository per i piani
        /// </summary>
        private void CreateRepositoryPiani()
        {
            repositoryPiani.Items.Clear();
            Scala scala = property.NodeSwitch.Scala;
            if (scala != null)
            {
                foreach (Piano piano in scala.Piani)
                {
                    // Text is the floor name and the value is its Id, which binds to the IdPiano
                    // field; image index -1 shows no icon.
                    int indice = repositoryPiani.Items.Add(new ImageComboBoxItem(piano.Nome, piano.Id, -1));
                }
                //Ultima riga per la creazione di un nuovo piano
                int riga = repositoryPiani.Items.Add(new ImageComboBoxItem(ResInfoMessages.ICollegamentoNuovoPiano, ID_NUOVO, 0));
            }
        }

        /// <summary>
        /// Aggancia i repository agli elementi della tabella
        /// </summary>
        private void InitializePropertyGrid()
        {
            RepositoryManager manager = new RepositoryManager();

            //Imposto i repository
            erCodice.Properties.FieldName = "Value";
            // The button on the code row opens the archive selection through
            // repComponente_ButtonClick.
            erCodice.Properties.RowEdit = manager.GetRepositoryComponente(repComponente_ButtonClick);

            erDatiEstesi.Properties.FieldName = "Value";
            erDatiEstesi.Properties.RowEdit = manager.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, "Dati estesi");

            erOttimizzaValle.Properties.FieldName = "Value";
            erOttimizzaValle.Properties.RowEdit = manager.GetRepositoryFunzionalita(repOttimizza_ButtonClick, "Ottimizza");

            // SingleClick opens the list on the first click and CycleOnDblClick off stops a double
            // click from stepping through floors.
            repositoryPiani = new RepositoryItemImageComboBox()
            {
                AutoHeight = true,
                CycleOnDblClick = false,
                ShowDropDown = ShowDropDown.SingleClick
            };
            repositoryPiani.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            repositoryPiani.Appearance.Options.UseFont = true;
            repositoryPiani.AppearanceDisabled.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            repositoryPiani.AppearanceDisabled.Options.UseFont = true;
            repositoryPiani.AppearanceDropDown.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            repositoryPiani.AppearanceDropDown.Options.UseFont = true;
            repositoryPiani.AppearanceFocused.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            repositoryPiani.AppearanceFocused.Options.UseFont = true;
            repositoryPiani.AppearanceReadOnly.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            repositoryPiani.AppearanceReadOnly.Options.UseFont = true;
            repositoryPiani.Appearance.Options.UseTextOptions = true;
            repositoryPiani.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            repositoryPiani.Buttons.Clear();
            // Replaces the default buttons with just the drop-down arrow.
            repositoryPiani.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // Changing is handled before a value is accepted, so the new floor entry can be
            // intercepted; Changed then commits real floors.
            repositoryPiani.EditValueChanged += new EventHandler(repPiani_EditValueChanged);
            repositoryPiani.EditValueChanging += new ChangingEventHandler(repositoryPiani_EditValueChanging);
            erPiano.Properties.RowEdit = repositoryPiani;
            // Yes/no editor bound to the AlimentatorePresente field.
            erAlimentatorePresente.Properties.RowEdit = manager.GetRepositoryComboSiNo(null);
        }
        #region RepositoryItem Event

        /// <summary>
        /// evento del repositoryautomatica (regolazione automatica)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repOttimizza_ButtonClick (object sender, ButtonPressedEventArgs e)
        {
            // Returns false when no gain change was made; only the true branch refreshes the grid
            // and reports a modification.
            if (property.NodeSwitch.ImpostaGuadagniOttimali())
            {
                MessageManager.ShowInfo(ResInfoMessages.IRegolazioneAutomatica);
                RefreshData();
                OnModifiedProperty(new PropertyModifiedEventArgs(null));
            }
            else
            {
                MessageManager.ShowInfo(ResInfoMessages.INoRegolazioneAutomatica);
            }
        }

        /// <summary>
        /// evento del repositoryDatiEstesi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repDatiEstesi_ButtonClick (object sender, ButtonPressedEventArgs e)
        {
            if (property.DeSwitch != null)
            {
                // Shows the catalogue item's full data; with no item a warning is shown instead.
                SwitchHelper.Visualizza(documento, property.DeSwitch, true);
            }
            else
            {
                MessageManager.ShowWarning(ResInfoMessages.IComponenteArticoloNonSelezionato);
            }
        }

        /// <summary>
        /// premuto button su codice componente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repComponente_ButtonClick (object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivio();
        }

        /// <summary>
        /// Cambiato modo dei piani
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repPiani_EditValueChanged (object sender, EventArgs e)
        {
            // Commits the picked floor into IdPiano at once, instead of waiting for the cell to
            // lose focus.
            bool ok = propGrid.PostEditor();
        }
        #endregion

        #region Repository non associati a row ma al repositoryitem


        /// <summary>
        /// Richiesta aggiunta nuovo livello
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryPiani_EditValueChanging (object sender, ChangingEventArgs e)
        {
            // Only the new floor entry is handled here; any real floor passes through to
            // repPiani_EditValueChanged.
            if (e.NewValue != null && e.NewValue.ToString() == ID_NUOVO)
            {
                Scala scala = property.NodeSwitch.Scala;
                if (scala != null)
                {
                    using (FrmNuovoPiano frm = new FrmNuovoPiano())
                    {
                        frm.SetData(scala);
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The node is given the new floor's Id directly, and the list is
                            // rebuilt before LoadData so the combo can display it.
                            property.NodeSwitch.AssegnaPiano(frm.Piano.Id);
                            CreateRepositoryPiani();
                            LoadData();
                            OnModifiedProperty(new PropertyModifiedEventArgs(null));
                        }
                        // Cancelled whether or not the dialog was confirmed: the new floor entry's
                        // value never reaches IdPiano, and on cancel the previous floor stays
                        // selected.
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Eseguire il refresh dei dati
        /// </summary>
        public void RefreshData()
        {
            // Same rebind as LoadData without the visibility update; used after the item selection
            // and the gain optimisation.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            propGrid.Refresh();
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: six categories in a fixed order kept by NoSort; each row's FieldName
        /// binds it to the wrapper property of that name and the signal rows are read-only. The
        /// grid is added first so its Fill docking comes after the two top-docked labels.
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
            this.crAlimentatore = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erAlimentatorePresente = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crFunzionalita = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erOttimizzaValle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTitle.Appearance.Image = ResVarie.Switch24;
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
            this.lblTitle.Size = new System.Drawing.Size(300, 30);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Switch";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 30);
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 35);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crAlimentatore,
            this.crSegnaleIN,
            this.crSegnaleOUT,
            this.crFunzionalita});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(300, 565);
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
            this.erDatiEstesi.Name = "erDatiEstesi";
            this.erDatiEstesi.Properties.Caption = "Dati estesi";
            // 
            // crAlimentatore
            // 
            this.crAlimentatore.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erAlimentatorePresente});
            this.crAlimentatore.Height = 17;
            this.crAlimentatore.Name = "crAlimentatore";
            this.crAlimentatore.Properties.Caption = "Alimentatore";
            // 
            // erAlimentatorePresente
            // 
            this.erAlimentatorePresente.Name = "erAlimentatorePresente";
            this.erAlimentatorePresente.Properties.Caption = "Alimentatore presente";
            this.erAlimentatorePresente.Properties.FieldName = "AlimentatorePresente";
            this.erAlimentatorePresente.Properties.ToolTip = "Indica se l'alimentatore è presente";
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
            this.crSegnaleIN.Properties.Caption = "Segnale in ingresso";
            // 
            // erSegnale200
            // 
            this.erSegnale200.Name = "erSegnale200";
            this.erSegnale200.Properties.Caption = "200 MHz";
            this.erSegnale200.Properties.FieldName = "SegnaleIN200";
            this.erSegnale200.Properties.ReadOnly = true;
            // 
            // erSegnale470
            // 
            this.erSegnale470.Name = "erSegnale470";
            this.erSegnale470.Properties.Caption = "470 MHz";
            this.erSegnale470.Properties.FieldName = "SegnaleIN470";
            this.erSegnale470.Properties.ReadOnly = true;
            // 
            // erSegnale862
            // 
            this.erSegnale862.Name = "erSegnale862";
            this.erSegnale862.Properties.Caption = "862 MHz";
            this.erSegnale862.Properties.FieldName = "SegnaleIN862";
            this.erSegnale862.Properties.ReadOnly = true;
            // 
            // erSegnale950
            // 
            this.erSegnale950.Name = "erSegnale950";
            this.erSegnale950.Properties.Caption = "950 MHz";
            this.erSegnale950.Properties.FieldName = "SegnaleIN950";
            this.erSegnale950.Properties.ReadOnly = true;
            // 
            // erSegnale1350
            // 
            this.erSegnale1350.Name = "erSegnale1350";
            this.erSegnale1350.Properties.Caption = "1350 MHz";
            this.erSegnale1350.Properties.FieldName = "SegnaleIN1350";
            this.erSegnale1350.Properties.ReadOnly = true;
            // 
            // erSegnale1750
            // 
            this.erSegnale1750.Name = "erSegnale1750";
            this.erSegnale1750.Properties.Caption = "1750 MHz";
            this.erSegnale1750.Properties.FieldName = "SegnaleIN1750";
            this.erSegnale1750.Properties.ReadOnly = true;
            // 
            // erSegnale2150
            // 
            this.erSegnale2150.Name = "erSegnale2150";
            this.erSegnale2150.Properties.Caption = "2150 MHz";
            this.erSegnale2150.Properties.FieldName = "SegnaleIN2150";
            this.erSegnale2150.Properties.ReadOnly = true;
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
            this.crSegnaleOUT.Properties.Caption = "Segnale in uscita";
            // 
            // erSegnaleOUT200
            // 
            this.erSegnaleOUT200.Name = "erSegnaleOUT200";
            this.erSegnaleOUT200.Properties.Caption = "200 MHz";
            this.erSegnaleOUT200.Properties.FieldName = "SegnaleOUT200";
            this.erSegnaleOUT200.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT470
            // 
            this.erSegnaleOUT470.Name = "erSegnaleOUT470";
            this.erSegnaleOUT470.Properties.Caption = "470 MHz";
            this.erSegnaleOUT470.Properties.FieldName = "SegnaleOUT470";
            this.erSegnaleOUT470.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT862
            // 
            this.erSegnaleOUT862.Name = "erSegnaleOUT862";
            this.erSegnaleOUT862.Properties.Caption = "862 MHz";
            this.erSegnaleOUT862.Properties.FieldName = "SegnaleOUT862";
            this.erSegnaleOUT862.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT950
            // 
            this.erSegnaleOUT950.Name = "erSegnaleOUT950";
            this.erSegnaleOUT950.Properties.Caption = "950 MHz";
            this.erSegnaleOUT950.Properties.FieldName = "SegnaleOUT950";
            this.erSegnaleOUT950.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT1350
            // 
            this.erSegnaleOUT1350.Name = "erSegnaleOUT1350";
            this.erSegnaleOUT1350.Properties.Caption = "1350 MHz";
            this.erSegnaleOUT1350.Properties.FieldName = "SegnaleOUT1350";
            this.erSegnaleOUT1350.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT1750
            // 
            this.erSegnaleOUT1750.Name = "erSegnaleOUT1750";
            this.erSegnaleOUT1750.Properties.Caption = "1750 MHz";
            this.erSegnaleOUT1750.Properties.FieldName = "SegnaleOUT1750";
            this.erSegnaleOUT1750.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT2150
            // 
            this.erSegnaleOUT2150.Name = "erSegnaleOUT2150";
            this.erSegnaleOUT2150.Properties.Caption = "2150 MHz";
            this.erSegnaleOUT2150.Properties.FieldName = "SegnaleOUT2150";
            this.erSegnaleOUT2150.Properties.ReadOnly = true;
            // 
            // crFunzionalita
            // 
            this.crFunzionalita.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erOttimizzaValle});
            this.crFunzionalita.Name = "crFunzionalita";
            this.crFunzionalita.Properties.Caption = "Funzionalità";
            // 
            // erOttimizzaValle
            // 
            this.erOttimizzaValle.Name = "erOttimizzaValle";
            this.erOttimizzaValle.Properties.Caption = "Ottimizza a valle";
            // 
            // CtrlPropertySwitch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertySwitch";
            this.Size = new System.Drawing.Size(300, 600);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}

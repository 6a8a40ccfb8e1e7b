/*
 * Shows and edits one head-end amplifier node in a vertical property grid bound to a
 * PropertyCentralino wrapper. SetData must run first: it builds the wrapper from the node, hooks
 * its change event and sets up the attenuator spin editor. LoadData then binds the grid and
 * rebuilds the per-input adjustment rows, and RefreshData rebinds after edits or a swap. The
 * button on the Codice row runs SelezionaDaArchivio, which collects downstream losses and antenna
 * levels into a filter and asks CentralinoHelper for a compatible unit. If a different unit comes
 * back, the output edge and the downstream link are moved onto it before it replaces the plant's
 * amplifier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Events;
using Applicazione.Language.UserControls.CtrlProperty;
using Applicazione.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Applicazione.UserControls.CtrlProperty
{
    public class CtrlPropertyCentralino : CtrlPropertyBase
    {
        /// <summary>
        /// Wrapper the grid binds to and that every method reads. It stays null until SetData
        /// receives a NodeCentralino, and LoadData, RefreshData and ImpostaAttenuatore dereference
        /// it without a check, so SetData must come first.
        /// </summary>
        private PropertyCentralino property = null;

        private IContainer components = null;
        private LabelControl lblTitle;
        private LabelControl lblFiller;
        private PropertyGridControl propGrid;
        private CategoryRow crComponente;
        private EditorRow erMarca;
        private EditorRow erDescrizione;
        private EditorRow erDenominazione;
        private CategoryRow crDatiArticolo;
        private EditorRow erCodice;
        private EditorRow erDatiEstesi;
        private CategoryRow crSegnaleOUT;
        private EditorRow erSegnaleOUT200;
        private EditorRow erSegnaleOUT470;
        private EditorRow erSegnaleOUT862;
        private CategoryRow crRegolazioni;
        private CategoryRow crDatiAttenuatore;
        private EditorRow erAttenuatore;
        private EditorRow erAttenuatoreValue;

        /// <summary>
        /// Editor factory shared by InitializePropertyGrid and ImpostaAttenuatore; SetData and
        /// LoadData build their own local RepositoryManager instead.
        /// </summary>
        private RepositoryManager repositoryManager = new RepositoryManager();

        /// <summary>
        /// InitializePropertyGrid must follow InitializeComponent, because it configures rows that
        /// the designer code creates.
        /// </summary>
        public CtrlPropertyCentralino()
        {
            InitializeComponent();
            InitializePropertyGrid();
        }

        /// <summary>
        /// Any object that is not a NodeCentralino leaves the previous wrapper in place. Each
        /// accepted call builds a new wrapper and subscribes property_ModifiedProperty to it.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            if (obj is NodeCentralino)
            {
                property = new PropertyCentralino(obj as NodeCentralino);
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);

                RepositoryManager rm = new RepositoryManager();
                // The spin range comes from the plant's wizard default RF attenuator minimum and
                // maximum, and the spin buttons are removed. ImpostaAttenuatore later installs its own editor on this row whenever
                // an attenuator is present.
                erAttenuatoreValue.Properties.RowEdit = rm.GetRepositorySpin("n0", true,
                   documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMin,
                   documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMax);

                // The 200 MHz output row is shown only when the node's band III output level is
                // marked present; the 470 and 862 MHz rows are always shown.
                erSegnaleOUT200.Visible = property.NodeCentralino.SegnaleOUT.LivelloIIIBanda.Presente;
            }
        }

        public override void LoadData()
        {
            // Clearing the selection before reassigning the same wrapper makes the grid take the
            // object again and re-read every bound row.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;

            ImpostaAttenuatore();

            // Colonne
            crRegolazioni.ChildRows.Clear();
            // The Regolazioni rows are rebuilt from scratch on every load. With no inputs, or with
            // a programmable unit, control falls through to the end of the method, which hides the
            // category.
            List<NodeIngressoCentralino> ingressi = property.NodeCentralino.Ingressi;
            if (ingressi.Count > 0)
            {
                if (property.DeCentralino.IsProgrammabile == false)
                {
                    crRegolazioni.Visible = true;
                    RepositoryManager rm = new RepositoryManager();
                    // tutti gli ingressi
                    for (int i = 0; i < ingressi.Count; i++)
                    {
                        NodeIngressoCentralino ingresso = ingressi[i];

                        // An input with an antenna gets an editable gain spin row for each band it
                        // supports (VHF, UHF or both). An input without an antenna gets a
                        // non-focusable placeholder row instead.
                        if (ingresso.NodeAntenna != null)
                        {
                            // VHF
                            if (ingresso.IngressoCentralino.VHF)
                            {
                                EditorRow erIn = new EditorRow();
                                erIn.Height = 25;
                                erIn.Name = "er" + ingresso.Denominazione + "VHF";
                                erIn.Appearance.Options.UseTextOptions = true;
                                erIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                erIn.Properties.Caption = ingresso.Denominazione + "VHF";
                                // The wrapper index is one-based here: the input at list position
                                // 0 binds to "NodeIngressiCentralino[1].NodeAttenuatore.Pad".
                                erIn.Properties.FieldName = string.Format("NodeIngressiCentralino[{0}].NodeAttenuatore.Pad", i + 1);
                                RepositoryItemSpinEdit repIn = rm.GetRepositorySpin("n0", true,
                                    ingresso.MinVHF, ingresso.MaxVHF);
                                // Bounds are also set directly on the returned spin editor, so
                                // typed values are held to this input's VHF minimum and maximum.
                                repIn.MinValue = (decimal)ingresso.MinVHF;
                                repIn.MaxValue = (decimal)ingresso.MaxVHF;
                                erIn.Properties.RowEdit = repIn;

                                crRegolazioni.ChildRows.Add(erIn);
                            }

                            // UHF
                            if (ingresso.IngressoCentralino.UHF)
                            {
                                EditorRow erIn = new EditorRow();
                                erIn.Height = 25;
                                erIn.Name = "er" + ingresso.Denominazione + "UHF";
                                erIn.Appearance.Options.UseTextOptions = true;
                                erIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                erIn.Properties.Caption = ingresso.Denominazione + "UHF";
                                erIn.Properties.FieldName = string.Format("NodeIngressiCentralino[{0}].NodeAttenuatore.Pad", i + 1);
                                RepositoryItemSpinEdit repIn = rm.GetRepositorySpin("n0", true,
                                    ingresso.MinUHF, ingresso.MaxUHF);
                                repIn.MinValue = (decimal)ingresso.MinUHF;
                                repIn.MaxValue = (decimal)ingresso.MaxUHF;
                                erIn.Properties.RowEdit = repIn;

                                crRegolazioni.ChildRows.Add(erIn);
                            }
                        }
                        else
                        {
                            // VHF
                            if (ingresso.IngressoCentralino.VHF)
                            {
                                EditorRow erIn = new EditorRow();
                                erIn.Height = 25;
                                erIn.Name = "er" + ingresso.Denominazione + "VHF";
                                erIn.Appearance.Options.UseTextOptions = true;
                                erIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                // The placeholder cannot take focus, so it cannot be edited. Its
                                // NullText supplies the displayed "Presente" whenever the bound
                                // value is empty.
                                erIn.OptionsRow.AllowFocus = false;
                                erIn.Properties.Caption = ingresso.Denominazione;
                                erIn.Properties.FieldName = "Presente.Testo";

                                RepositoryItemTextEdit repIn = new RepositoryItemTextEdit();
                                repIn.AutoHeight = false;
                                repIn.Name = "rep" + ingresso.Denominazione + "VHF";
                                repIn.NullText = "Presente";
                                erIn.Properties.RowEdit = repIn;

                                crRegolazioni.ChildRows.Add(erIn);
                            }

                            // UHF
                            if (ingresso.IngressoCentralino.UHF)
                            {
                                EditorRow erIn = new EditorRow();
                                erIn.Height = 25;
                                erIn.Name = "er" + ingresso.Denominazione + "UHF";
                                erIn.Appearance.Options.UseTextOptions = true;
                                erIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                erIn.OptionsRow.AllowFocus = false;
                                erIn.Properties.Caption = ingresso.Denominazione;
                                erIn.Properties.FieldName = "Presente.Testo";

                                RepositoryItemTextEdit repIn = new RepositoryItemTextEdit();
                                repIn.AutoHeight = false;
                                repIn.Name = "rep" + ingresso.Denominazione + "UHF";
                                repIn.NullText = "Presente";
                                erIn.Properties.RowEdit = repIn;

                                crRegolazioni.ChildRows.Add(erIn);
                            }
                        }
                    }
                    // The early return skips the hide step below, so the category stays visible
                    // with the rows just built.
                    propGrid.Refresh();
                    return;
                }
            }
            crRegolazioni.Visible = false;
            propGrid.Refresh();
        }

        /// <summary>
        /// Only the name, code and attenuator-toggle rows follow the read-only flag.
        /// </summary>
        public override void ApplyReadOnly(bool readOnly)
        {
            erDenominazione.Enabled = !readOnly;
            erCodice.Enabled = !readOnly;
            erAttenuatore.Enabled = !readOnly;
        }

        /// <summary>
        /// Builds a catalogue filter from the current plant state, lets the user pick a compatible
        /// unit, and rewires the plant only if the chosen data element differs from the current
        /// one.
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            FiltroCentralini filtro = new FiltroCentralini();
            LivelliTV ArrayLivelli = new LivelliTV();
            LivelliTV ArrayLivelli2 = new LivelliTV();
            LivelliTV ArrayLivelli3 = new LivelliTV();

            Impianto impianto = property.NodeCentralino.Impianto;
            // A fibre plant restricts the filter to fibre units, sets the programmable check, and
            // passes the losses down to the optical transmitter. Other plants pass two loss arrays
            // that the node fills in a single call: best outlet first, worst outlet second.
            if (impianto.IsFibra)
            {
                filtro.IsFibra = true;
                filtro.CheckProgrammabile = true;
                property.NodeCentralino.CalcolaLivelliAttenuazioneSegnaleValleFinoTrasmettitore(ArrayLivelli3);

                filtro.PerditeFinoAlTrasmettitore = ArrayLivelli3;
            }
            else
            {
                property.NodeCentralino.CalcolaLivelliAttenuazioneSegnaleValleNodeCentralino(ArrayLivelli, ArrayLivelli2, false);

                filtro.PerditeMigliorePresa = ArrayLivelli;
                filtro.PerditePeggiorePresa = ArrayLivelli2;
            }

            List<IngressoAntennaWizard> antenneConnesse = new List<IngressoAntennaWizard>();
            // Each used input becomes one antenna entry with its input level for bands III, IV and
            // V, set only for the bands that antenna supports; the other levels keep the
            // IngressoAntennaWizard defaults. Every used input is expected to have a NodeAntenna.
            foreach (NodeIngressoCentralino ingresso in property.NodeCentralino.IngressiUsati)
            {
                IngressoAntennaWizard antenna = new IngressoAntennaWizard{ Antenna = ingresso.NodeAntenna.DataElement as DeAntenna };
                if (DeAntenna.III(antenna.Antenna.Bande))
                {
                    antenna.LivelloIII = ingresso.NodeAntenna.SegnaleIN.LivelloIIIBanda.Valore;
                }
                if (DeAntenna.IV(antenna.Antenna.Bande))
                {
                    antenna.LivelloIV = ingresso.NodeAntenna.SegnaleIN.LivelloIVBanda.Valore;
                }
                if (DeAntenna.V(antenna.Antenna.Bande))
                {
                    antenna.LivelloV = ingresso.NodeAntenna.SegnaleIN.LivelloVBanda.Valore;
                }
                antenneConnesse.Add(antenna);
            }
            filtro.AntenneDaCollegare = antenneConnesse;

            // The result may be the current node itself. The comparison below checks data-element
            // references, so picking the same article changes nothing.
            NodeCentralino nuovoCentralino = CentralinoHelper.SelezionaCompatibile(documento, property.NodeCentralino, filtro);

            if (nuovoCentralino.DataElement != property.NodeCentralino.DataElement)
            {
                // The new unit takes over the old output edge, and the edge's NodeA is repointed
                // so that walking the graph from the edge reaches the new node. The downstream
                // node's back-reference is then updated by its type: a TV input directly, a head
                // splitter through its NodeCentralino, or an optical transmitter through its TV
                // input.
                nuovoCentralino.EdgeOut = property.NodeCentralino.EdgeOut;
                nuovoCentralino.EdgeOut.NodeA = nuovoCentralino;
                Node connessoOut = nuovoCentralino.GetNodeConnessoOut();
                NodeIngressoTV nodeIngressoTVconnesso = connessoOut as NodeIngressoTV;
                if (nodeIngressoTVconnesso != null)
                {
                    nodeIngressoTVconnesso.NodeCollegato = nuovoCentralino;
                }
                else if (connessoOut is NodeDivisoreTesta)
                {
                    NodeDivisoreTesta connessoDiv = connessoOut as NodeDivisoreTesta;
                    connessoDiv.NodeCentralino = nuovoCentralino;
                }
                else if (!(connessoOut is NodeDerivatore) && connessoOut is NodeTrasmettitoreOttico)
                {
                    NodeTrasmettitoreOttico connessoTxOtt = connessoOut as NodeTrasmettitoreOttico;
                    connessoTxOtt.NodeIngressoTV.NodeCollegato = nuovoCentralino;
                }
                // The plant's amplifier is replaced first. Then its data element is swapped for
                // the one that DataElementHelper returns for this document. Finally the change is
                // raised as PropertyNames.NodeDataElement and the grid is rebound.
                impianto.NodeCentralino = nuovoCentralino;
                impianto.NodeCentralino.AssegnaDataElement(DataElementHelper.GetDataElementDocumento(documento, impianto.NodeCentralino.DataElement));
                OnModifiedProperty(new PropertyModifiedEventArgs(nuovoCentralino, PropertyNames.NodeDataElement));
                RefreshData();
            }
        }

        /// <summary>
        /// The designer binds Codice to "Codice", but this method rebinds both Codice and Dati
        /// estesi to the data element's code. Their button editors open the catalogue selection or
        /// the article details.
        /// </summary>
        private void InitializePropertyGrid()
        {
            erCodice.Properties.FieldName = "NodeCentralino.DataElement.Codice";
            erCodice.Properties.RowEdit = repositoryManager.GetRepositoryComponente(repComponente_ButtonClick);

            erDatiEstesi.Properties.FieldName = "NodeCentralino.DataElement.Codice";
            // Editing the attenuator combo calls cmbAttenuatore_SelectedIndexChanged, which
            // rebinds the grid.
            erDatiEstesi.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, "Dati estesi");

            // Imposta Controllo Attenuatore
            erAttenuatore.Properties.RowEdit = repositoryManager.GetRepositoryComboBoxPersonalizzato(ResCtrlPropertyUscita.ComboAttenuatore, cmbAttenuatore_SelectedIndexChanged, "", false);
        }

        /// <summary>
        /// Runs the same rebind steps as the start of LoadData but keeps the existing adjustment
        /// rows. It is used after an attenuator toggle or a unit swap.
        /// </summary>
        public void RefreshData()
        {
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            ImpostaAttenuatore();
            propGrid.Refresh();
        }

        /// <summary>
        /// The pad editor is shown only while the node reports an attenuator. When there is none,
        /// the row's FieldName is cleared and the row is hidden, which unbinds it from the pad
        /// path.
        /// </summary>
        private void ImpostaAttenuatore()
        {
            if (property.NodeCentralino.AttenuatorePresente)
            {
                erAttenuatoreValue.Properties.RowEdit = repositoryManager.GetRepositorySpin("n0", true,
                    documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMin,
                    documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMax);
                erAttenuatoreValue.Visible = true;
                erAttenuatoreValue.Properties.FieldName = "NodeCentralino.NodeAttenuatore.Pad";
            }
            else
            {
                erAttenuatoreValue.Properties.FieldName = null;
                erAttenuatoreValue.Visible = false;
            }
        }

        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivio();
        }

        /// <summary>
        /// Shows the catalogue details of the current unit. If there is no unit, it shows a message
        /// that starts with the feature name and is followed by the "no element selected" text.
        /// </summary>
        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (property.DeCentralino != null)
            {
                CentralinoHelper.Visualizza(documento, property.DeCentralino, true);
            }
            else
            {
                MessageManager.ShowWarning(ResMessaggi.NessunElementoSelezionato);
            }
        }

        #region Eventi interni

        /// <summary>
        /// Rebinding runs ImpostaAttenuatore, which shows or hides the pad value row to match the
        /// new toggle state.
        /// </summary>
        private void cmbAttenuatore_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The top-level rows are fixed in the order Componente, Dati articolo,
        /// Regolazioni, Segnale OUT, Dati attenuatore, and the three output-level rows are
        /// read-only. Controls are added fill-first, so under WinForms docking lblTitle sits at the
        /// top, lblFiller sits below it, and propGrid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crComponente = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crRegolazioni = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiAttenuatore = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erAttenuatore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erAttenuatoreValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTitle.Appearance.Image = ResVarie.Centralino24;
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
            this.lblTitle.Text = "Centralino";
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
            this.propGrid.RecordWidth = 120;
            this.propGrid.RowHeaderWidth = 80;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crComponente,
            this.crDatiArticolo,
            this.crRegolazioni,
            this.crSegnaleOUT,
            this.crDatiAttenuatore});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(300, 465);
            this.propGrid.TabIndex = 2;
            // 
            // crComponente
            // 
            this.crComponente.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione});
            this.crComponente.Name = "crComponente";
            this.crComponente.Properties.Caption = "Componente";
            // 
            // erDenominazione
            // 
            this.erDenominazione.Name = "erDenominazione";
            this.erDenominazione.Properties.Caption = "Denominazione";
            this.erDenominazione.Properties.FieldName = "Denominazione";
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
            this.erDatiEstesi.Properties.FieldName = "DatiEstesi";
            // 
            // crRegolazioni
            // 
            this.crRegolazioni.Name = "crRegolazioni";
            this.crRegolazioni.Properties.Caption = "Regolazioni";
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT200,
            this.erSegnaleOUT470,
            this.erSegnaleOUT862});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale OUT";
            // 
            // erSegnaleOUT200
            // 
            this.erSegnaleOUT200.Name = "erSegnaleOUT200";
            this.erSegnaleOUT200.Properties.Caption = "Livello 200 MHz";
            this.erSegnaleOUT200.Properties.FieldName = "NodeCentralino.SegnaleOUT.LivelloIIIBanda.Valore";
            this.erSegnaleOUT200.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT470
            // 
            this.erSegnaleOUT470.Name = "erSegnaleOUT470";
            this.erSegnaleOUT470.Properties.Caption = "Livello 470 MHz";
            this.erSegnaleOUT470.Properties.FieldName = "NodeCentralino.SegnaleOUT.LivelloIVBanda.Valore";
            this.erSegnaleOUT470.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT862
            // 
            this.erSegnaleOUT862.Name = "erSegnaleOUT862";
            this.erSegnaleOUT862.Properties.Caption = "Livello 862 MHz";
            this.erSegnaleOUT862.Properties.FieldName = "NodeCentralino.SegnaleOUT.LivelloVBanda.Valore";
            this.erSegnaleOUT862.Properties.ReadOnly = true;
            // 
            // crDatiAttenuatore
            // 
            this.crDatiAttenuatore.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erAttenuatore,
            this.erAttenuatoreValue});
            this.crDatiAttenuatore.Height = 19;
            this.crDatiAttenuatore.Name = "crDatiAttenuatore";
            this.crDatiAttenuatore.Properties.Caption = "Dati attenuatore";
            // 
            // erAttenuatore
            // 
            this.erAttenuatore.Name = "erAttenuatore";
            this.erAttenuatore.Properties.Caption = "Attenuatore";
            this.erAttenuatore.Properties.FieldName = "NodeCentralino.AttenuatorePresente";
            // 
            // erAttenuatoreValue
            // 
            this.erAttenuatoreValue.Name = "erAttenuatoreValue";
            this.erAttenuatoreValue.Properties.Caption = "Valore attenuatore";
            this.erAttenuatoreValue.Properties.FieldName = "NodeCentralino.NodeAttenuatore.Pad";
            // 
            // CtrlPropertyCentralino
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyCentralino";
            this.Size = new System.Drawing.Size(300, 500);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

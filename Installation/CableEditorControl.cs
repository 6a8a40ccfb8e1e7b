/*
 * Provides an editing panel for an OpticalFiber that attaches to a fiber through Bind, loads its
 * values into DevExpress editors in OnBeforeInitialize, and writes each later user change straight
 * back to the entity being edited, raising OnStateChanged. The expected order is Bind, then
 * OnBeforeInitialize, then OnAfterInitialize; OnAfterInitialize passes the edited entity to
 * CopyFrom on the fiber given to Bind. The read flag passed to Bind becomes Initialized, which
 * ImpostaModalita turns into the ReadOnly state of every editor. A nested DimensionsPanel gets the
 * same entity, and its changes are passed on as this control's state changes.
 */
using Alma.ControlStyles;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    public class CableEditorControl : StyledUserControl, IEditableView
    {
        /// <summary>
        /// Holds the fiber passed to Bind and stays null until Bind runs, so OnAfterInitialize
        /// needs Bind to have been called first.
        /// </summary>
        private OpticalFiber m_Originale;
        private System.ComponentModel.IContainer components;
        private TitledPanel2 headerControl;
        private DimensionsPanel ctrlSchema;
        private TitledPanel pnlDati;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.SpinEdit txtDiametro;
        private DevExpress.XtraEditors.LabelControl lblDiametro;
        private DevExpress.XtraEditors.SpinEdit txtAttenuazione;
        private DevExpress.XtraEditors.SpinEdit nudLunghezzaCavo;
        private DevExpress.XtraEditors.LabelControl lblLunghezzaCavo;
        private DevExpress.XtraEditors.LabelControl lblSelezioneLunghezza;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSelezioneLunghezza;
        private DevExpress.XtraEditors.LabelControl lblConnettore;
        private DevExpress.XtraEditors.ComboBoxEdit cmbConnettore;
        private DevExpress.XtraEditors.LabelControl lblTipoBretella;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoBretella;
        private DevExpress.XtraEditors.LabelControl lblConnettore2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbConnettore2;
        private DevExpress.XtraEditors.SpinEdit txtNumeroCavi;
        private DevExpress.XtraEditors.LabelControl lblNumeroCavi;
        /// <summary>
        /// Starts as a new fiber so OnBeforeInitialize can fill the editors before any Bind; Bind
        /// replaces it with what GetBaseGenerico returns.
        /// </summary>
        private OpticalFiber m_Entity = new OpticalFiber();

        public CableEditorControl()
        {
            InitializeComponent();
            HelpTopic = UiStrings.CtrlFibraOttica;
        }

        public String GetTitle()
        {
            return headerControl.Titolo;
        }

        public override void OnBeforeInitialize()
        {
            ctrlSchema.OnBeforeInitialize();

            #region Sgancia Eventi Controlli

            // The handlers are detached while values are assigned below, so that filling the
            // editors does not write back into the entity or raise OnStateChanged. Some of these
            // handlers are also attached in InitializeComponent; each removal takes off one
            // subscription and each later addition puts one back, so every handler stays attached
            // once however often this method runs.
            txtAttenuazione.EditValueChanged -= new EventHandler(txtAttenuazione_EditValueChanged);
            txtDiametro.EditValueChanged -= new EventHandler(txtDiametro_EditValueChanged);
            cmbSelezioneLunghezza.SelectedIndexChanged -= new EventHandler(cmbLunghezzaFissa_SelectedIndexChanged);
            nudLunghezzaCavo.EditValueChanged -= new System.EventHandler(this.nudLunghezzaCavo_EditValueChanged);
            cmbConnettore.SelectedIndexChanged -= new EventHandler(cmbConnettore_SelectedIndexChanged);
            cmbTipoBretella.SelectedIndexChanged -= new EventHandler(cmbTipoBretella_SelectedIndexChanged);
            cmbConnettore2.SelectedIndexChanged -= new EventHandler(cmbConnettore2_SelectedIndexChanged);
            txtNumeroCavi.EditValueChanged -= new EventHandler(txtNumeroCavi_EditValueChanged);

            #endregion

            #region Imposta Valori

            txtAttenuazione.EditValue = m_Entity.Attenuazione;
            txtDiametro.EditValue = m_Entity.Diametro;
            cmbSelezioneLunghezza.SelectedIndex = m_Entity.LunghezzaFissa ? EmbeddedData2.ReadInt32(156267) : EmbeddedData2.ReadInt32(156263);
            cmbConnettore.SelectedIndex = m_Entity.ConnettoreIdx;
            cmbConnettore2.SelectedIndex = m_Entity.Connettore2Idx;
            nudLunghezzaCavo.EditValue = m_Entity.LunghezzaCavo;
            // Visibility is set from the entity rather than the combo, because the combo's own
            // handler is detached at this point.
            ImpostaVisibilitaCavoFisso(m_Entity.LunghezzaFissa);
            // Runs before the combo index is set and reads m_Entity.TipoBretella, so the
            // cable-count field matches the loaded entity.
            ImpostaOpzioniBretella();
            cmbTipoBretella.SelectedIndex = m_Entity.TipoBretellaIdx;
            txtNumeroCavi.Value = (Decimal)m_Entity.NumeroCavi;

            #endregion

            #region Riassegna Eventi

            txtAttenuazione.EditValueChanged += new EventHandler(txtAttenuazione_EditValueChanged);
            txtDiametro.EditValueChanged += new EventHandler(txtDiametro_EditValueChanged);
            cmbSelezioneLunghezza.SelectedIndexChanged += new EventHandler(cmbLunghezzaFissa_SelectedIndexChanged);
            nudLunghezzaCavo.EditValueChanged += new System.EventHandler(this.nudLunghezzaCavo_EditValueChanged);
            cmbConnettore.SelectedIndexChanged += new EventHandler(cmbConnettore_SelectedIndexChanged);
            cmbTipoBretella.SelectedIndexChanged += new EventHandler(cmbTipoBretella_SelectedIndexChanged);
            cmbConnettore2.SelectedIndexChanged += new EventHandler(cmbConnettore2_SelectedIndexChanged);
            txtNumeroCavi.EditValueChanged += new EventHandler(txtNumeroCavi_EditValueChanged);
            
            #endregion

            // Runs last so that the ReadOnly state follows whatever Initialized holds after Bind.
            ImpostaModalita();
        }

        #region EventHandlers

        void txtNumeroCavi_EditValueChanged(object sender, EventArgs e)
        {
            // The cast drops any fractional part of the spin value.
            m_Entity.NumeroCavi = (Int32)txtNumeroCavi.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156271) != 0));
        }

        public override void OnAfterInitialize()
        {
            ctrlSchema.OnAfterInitialize();

            // Passes the edited entity back through CopyFrom on the object given to Bind.
            m_Originale.CopyFrom(m_Entity);
        }

        /// <summary>
        /// Collects one message line for each of Marca, Codice and Descrizione that equals
        /// String.Empty; a null value does not match that test and adds no message. When any line
        /// was collected, the return value is replaced and all lines are shown together in a single
        /// message box.
        /// </summary>
        public override bool IsStyleEnabled()
        {
            String strErrMsg = String.Empty;
            Boolean bRet = EmbeddedData2.ReadInt32(156275) != 0;

            if (m_Entity.Marca == String.Empty)
                strErrMsg += ErrorMessages.MarcaVuota + Environment.NewLine;
            if (m_Entity.Codice == String.Empty)
                strErrMsg += ErrorMessages.CodiceVuoto + Environment.NewLine;
            if (m_Entity.Descrizione == String.Empty)
                strErrMsg += ErrorMessages.DescrizioneVuota + Environment.NewLine;
            
            if (strErrMsg != String.Empty)
            {
                bRet = EmbeddedData2.ReadInt32(156279) != 0;
                Notifier.CreateGeneralMessageBox(strErrMsg);

            }
            return bRet;
        }

        public void Bind(QuoteDocument pTEnterfaccia, OpticalFiber aFibra, bool aLettura)
        {
            m_Originale = aFibra;
            // The result is cast with as, so it becomes null if GetBaseGenerico does not return an
            // OpticalFiber.
            m_Entity = m_Originale.GetBaseGenerico() as OpticalFiber;

            // The dimensions panel gets the same entity instance, so its edits and this control's
            // edits act on one object.
            ctrlSchema.Bind(pTEnterfaccia, m_Entity, aLettura);

            // The read flag is stored in Initialized, which ImpostaModalita later reads as the
            // ReadOnly value.
            Initialized = aLettura;
        }

        /// <summary>
        /// Applies the same ReadOnly value to all eight data editors; the nested dimensions panel
        /// is not changed here.
        /// </summary>
        private void ImpostaModalita()
        {
            txtAttenuazione.Properties.ReadOnly = Initialized;
            txtDiametro.Properties.ReadOnly = Initialized;
            cmbSelezioneLunghezza.Properties.ReadOnly = Initialized;
            nudLunghezzaCavo.Properties.ReadOnly = Initialized;

            cmbConnettore.Properties.ReadOnly = Initialized;
            cmbConnettore2.Properties.ReadOnly = Initialized;
            cmbTipoBretella.Properties.ReadOnly = Initialized;
            txtNumeroCavi.Properties.ReadOnly = Initialized;
        }

        private void ImpostaVisibilitaCavoFisso(Boolean aVisibile)
        {
            lblLunghezzaCavo.Visible = aVisibile;
            nudLunghezzaCavo.Visible = aVisibile;
        }

        /// <summary>
        /// Shows the cable-count editor and its label only for the three BoccaStretta connector
        /// types, and hides both for any other type. Hiding them does not reset NumeroCavi on the
        /// entity.
        /// </summary>
        private void ImpostaOpzioniBretella()
        {
            switch (m_Entity.TipoBretella)
            {
                case ConnectorType2.BoccaStretta11:
                case ConnectorType2.BoccaStretta23:
                case ConnectorType2.BoccaStretta1119:
                    txtNumeroCavi.Visible = true;
                    lblNumeroCavi.Visible = true;
                    break;
                default:
                    txtNumeroCavi.Visible = false;
                    lblNumeroCavi.Visible = false;
                    break;
            }
        }
        #endregion

        #region Gestione modifiche da interfaccia

        private void cmbTipoBretella_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored first, so ImpostaOpzioniBretella decides visibility after the
            // entity has been updated.
            m_Entity.TipoBretellaIdx = cmbTipoBretella.SelectedIndex;
            ImpostaOpzioniBretella();
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156307) != 0));
        }

        void cmbConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_Entity.ConnettoreIdx = cmbConnettore.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156311) != 0));
        }

        void cmbConnettore2_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_Entity.Connettore2Idx = cmbConnettore2.SelectedIndex;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156315) != 0));
        }

        /// <summary>
        /// Wired in InitializeComponent, this forwards any change reported by the dimensions panel
        /// as a state change of this control.
        /// </summary>
        void ctrlSchema_ValoreModificato(object sender, ChangedEventArgs e)
        {
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156319) != 0));

        }

       void txtAttenuazione_EditValueChanged(object sender, EventArgs e)
        {
            m_Entity.Attenuazione = (Double)txtAttenuazione.Value;
            OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156323) != 0));
        }

       void txtDiametro_EditValueChanged(object sender, EventArgs e)
       {
           m_Entity.Diametro = (Double)txtDiametro.Value;
           OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156327) != 0));
       }

       void cmbLunghezzaFissa_SelectedIndexChanged(object sender, EventArgs e)
       {
           // LunghezzaFissa is set only when the selected index equals the stored index, and is
           // cleared for every other selection. The state change is raised before the length
           // editor is shown or hidden.
           m_Entity.LunghezzaFissa = cmbSelezioneLunghezza.SelectedIndex == EmbeddedData2.ReadInt32(156331);
           OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156335) != 0));
           ImpostaVisibilitaCavoFisso(m_Entity.LunghezzaFissa);
       }

       void nudLunghezzaCavo_EditValueChanged(object sender, EventArgs e)
       {
           // The spin value is a decimal and is converted to Double for the entity.
           m_Entity.LunghezzaCavo = (Double)nudLunghezzaCavo.Value;
           OnStateChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(156339) != 0));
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
        /// Builds the header, the data panel with its labels and editors, and the dimensions panel,
        /// reading sizes, positions, styles and combo items from embedded data and packed strings.
        /// It attaches the length, fixed-length, attenuation and diameter handlers and the
        /// dimensions panel's change event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerControl = new TitledPanel2();
            this.pnlDati = new TitledPanel(this.components);
            this.txtNumeroCavi = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumeroCavi = new DevExpress.XtraEditors.LabelControl();
            this.lblConnettore2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbConnettore2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoBretella = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoBretella = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConnettore = new DevExpress.XtraEditors.LabelControl();
            this.cmbConnettore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.nudLunghezzaCavo = new DevExpress.XtraEditors.SpinEdit();
            this.lblLunghezzaCavo = new DevExpress.XtraEditors.LabelControl();
            this.lblSelezioneLunghezza = new DevExpress.XtraEditors.LabelControl();
            this.cmbSelezioneLunghezza = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAttenuazione = new DevExpress.XtraEditors.SpinEdit();
            this.txtDiametro = new DevExpress.XtraEditors.SpinEdit();
            this.lblDiametro = new DevExpress.XtraEditors.LabelControl();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.ctrlSchema = new DimensionsPanel();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDati)).BeginInit();
            this.pnlDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoBretella.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLunghezzaCavo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneLunghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiametro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(156343), EmbeddedData2.ReadInt32(156347), EmbeddedData2.ReadInt32(156351));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(156355), EmbeddedData2.ReadInt32(156359), EmbeddedData2.ReadInt32(156363));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(156367) != 0;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(156371) != 0;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(156375), EmbeddedData2.ReadInt32(156379), EmbeddedData2.ReadInt32(156383));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(156387) != 0;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(156391), EmbeddedData2.ReadInt32(156395), EmbeddedData2.ReadInt32(156399));
            this.RedStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(156403) != 0;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(156407), EmbeddedData2.ReadInt32(156411), EmbeddedData2.ReadInt32(156415));
            this.BlackStyle.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(156419) != 0;
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(156423) != 0;
            this.headerControl.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(156427);
            this.headerControl.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156431), EmbeddedData2.ReadInt32(156435));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156439), EmbeddedData2.ReadInt32(156443));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(156447);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(62492);
            // 
            // pnlDati
            // 
            this.pnlDati.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(156451);
            this.pnlDati.Controls.Add(this.txtNumeroCavi);
            this.pnlDati.Controls.Add(this.lblNumeroCavi);
            this.pnlDati.Controls.Add(this.lblConnettore2);
            this.pnlDati.Controls.Add(this.cmbConnettore2);
            this.pnlDati.Controls.Add(this.lblTipoBretella);
            this.pnlDati.Controls.Add(this.cmbTipoBretella);
            this.pnlDati.Controls.Add(this.lblConnettore);
            this.pnlDati.Controls.Add(this.cmbConnettore);
            this.pnlDati.Controls.Add(this.nudLunghezzaCavo);
            this.pnlDati.Controls.Add(this.lblLunghezzaCavo);
            this.pnlDati.Controls.Add(this.lblSelezioneLunghezza);
            this.pnlDati.Controls.Add(this.cmbSelezioneLunghezza);
            this.pnlDati.Controls.Add(this.txtAttenuazione);
            this.pnlDati.Controls.Add(this.txtDiametro);
            this.pnlDati.Controls.Add(this.lblDiametro);
            this.pnlDati.Controls.Add(this.infoLabel);
            this.pnlDati.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156455), EmbeddedData2.ReadInt32(156459));
            this.pnlDati.Name = ResourceDataReader.ReadPackedString(21040);
            this.pnlDati.PanelLineStyleController = null;
            this.pnlDati.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156463), EmbeddedData2.ReadInt32(156467));
            this.pnlDati.TabIndex = EmbeddedData2.ReadInt32(156471);
            this.pnlDati.Title = ResourceDataReader.ReadPackedString(164937);
            this.pnlDati.TitleStyleController = null;
            this.pnlDati.UseDefaultStyle = EmbeddedData2.ReadInt32(156475) != 0;
            // 
            // txtNumeroCavi
            // 
            this.txtNumeroCavi.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(156479)]);
            this.txtNumeroCavi.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156483), EmbeddedData2.ReadInt32(156487));
            this.txtNumeroCavi.Name = ResourceDataReader.ReadPackedString(165639);
            DevExpress.XtraEditors.Controls.EditorButton[] pulsantiNumeroCavi = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(156491)];
            pulsantiNumeroCavi[EmbeddedData2.ReadInt32(156495)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.txtNumeroCavi.Properties.Buttons.AddRange(pulsantiNumeroCavi);
            this.txtNumeroCavi.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(12224);
            this.txtNumeroCavi.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(156499) != 0;
            int[] massimoNumeroCavi = new int[EmbeddedData2.ReadInt32(156503)];
            massimoNumeroCavi[EmbeddedData2.ReadInt32(156507)] = EmbeddedData2.ReadInt32(156511);
            this.txtNumeroCavi.Properties.MaxValue = new decimal(massimoNumeroCavi);
            this.txtNumeroCavi.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156515), EmbeddedData2.ReadInt32(156519));
            this.txtNumeroCavi.StyleController = this.StateStyle;
            this.txtNumeroCavi.TabIndex = EmbeddedData2.ReadInt32(156523);
            this.txtNumeroCavi.ToolTip = ResourceDataReader.ReadPackedString(165664);
            // 
            // lblNumeroCavi
            // 
            this.lblNumeroCavi.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(156527) != 0;
            this.lblNumeroCavi.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(156531);
            this.lblNumeroCavi.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(156535);
            this.lblNumeroCavi.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156539), EmbeddedData2.ReadInt32(156543));
            this.lblNumeroCavi.Name = ResourceDataReader.ReadPackedString(165687);
            this.lblNumeroCavi.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156547), EmbeddedData2.ReadInt32(156551));
            this.lblNumeroCavi.StyleController = this.RedStyle;
            this.lblNumeroCavi.TabIndex = EmbeddedData2.ReadInt32(156555);
            this.lblNumeroCavi.Text = ResourceDataReader.ReadPackedString(165664);
            // 
            // lblConnettore2
            // 
            this.lblConnettore2.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(156559) != 0;
            this.lblConnettore2.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(156563);
            this.lblConnettore2.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(156567);
            this.lblConnettore2.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156571), EmbeddedData2.ReadInt32(156575));
            this.lblConnettore2.Name = ResourceDataReader.ReadPackedString(12153);
            this.lblConnettore2.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156579), EmbeddedData2.ReadInt32(156583));
            this.lblConnettore2.StyleController = this.RedStyle;
            this.lblConnettore2.TabIndex = EmbeddedData2.ReadInt32(156587);
            this.lblConnettore2.Text = ResourceDataReader.ReadPackedString(165714);
            // 
            // cmbConnettore2
            // 
            this.cmbConnettore2.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156591), EmbeddedData2.ReadInt32(156595));
            this.cmbConnettore2.Name = ResourceDataReader.ReadPackedString(165753);
            DevExpress.XtraEditors.Controls.EditorButton[] pulsantiConnettore2 = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(156599)];
            pulsantiConnettore2[EmbeddedData2.ReadInt32(156603)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(156607));
            this.cmbConnettore2.Properties.Buttons.AddRange(pulsantiConnettore2);
            this.cmbConnettore2.Properties.DropDownRows = EmbeddedData2.ReadInt32(156611);
            object[] vociConnettore2 = new object[EmbeddedData2.ReadInt32(156615)];
            vociConnettore2[EmbeddedData2.ReadInt32(156619)] = ResourceDataReader.ReadPackedString(152213);
            vociConnettore2[EmbeddedData2.ReadInt32(156623)] = ResourceDataReader.ReadPackedString(152240);
            vociConnettore2[EmbeddedData2.ReadInt32(156627)] = ResourceDataReader.ReadPackedString(152269);
            vociConnettore2[EmbeddedData2.ReadInt32(156631)] = ResourceDataReader.ReadPackedString(152296);
            vociConnettore2[EmbeddedData2.ReadInt32(156635)] = ResourceDataReader.ReadPackedString(152323);
            vociConnettore2[EmbeddedData2.ReadInt32(156639)] = ResourceDataReader.ReadPackedString(152352);
            vociConnettore2[EmbeddedData2.ReadInt32(156643)] = ResourceDataReader.ReadPackedString(126751);
            this.cmbConnettore2.Properties.Items.AddRange(vociConnettore2);
            this.cmbConnettore2.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(156647);
            this.cmbConnettore2.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156651), EmbeddedData2.ReadInt32(156655));
            this.cmbConnettore2.StyleController = this.StateStyle;
            this.cmbConnettore2.TabIndex = EmbeddedData2.ReadInt32(156659);
            this.cmbConnettore2.ToolTip = ResourceDataReader.ReadPackedString(165714);
            // 
            // lblTipoBretella
            // 
            this.lblTipoBretella.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(156663) != 0;
            this.lblTipoBretella.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(156667);
            this.lblTipoBretella.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(156671);
            this.lblTipoBretella.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156675), EmbeddedData2.ReadInt32(156679));
            this.lblTipoBretella.Name = ResourceDataReader.ReadPackedString(165782);
            this.lblTipoBretella.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156683), EmbeddedData2.ReadInt32(156687));
            this.lblTipoBretella.StyleController = this.RedStyle;
            this.lblTipoBretella.TabIndex = EmbeddedData2.ReadInt32(156691);
            this.lblTipoBretella.Text = ResourceDataReader.ReadPackedString(155986);
            // 
            // cmbTipoBretella
            // 
            this.cmbTipoBretella.EditValue = ResourceDataReader.ReadPackedString(165813);
            this.cmbTipoBretella.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156695), EmbeddedData2.ReadInt32(156699));
            this.cmbTipoBretella.Name = ResourceDataReader.ReadPackedString(165880);
            DevExpress.XtraEditors.Controls.EditorButton[] pulsantiTipoBretella = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(156703)];
            pulsantiTipoBretella[EmbeddedData2.ReadInt32(156707)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(156711));
            this.cmbTipoBretella.Properties.Buttons.AddRange(pulsantiTipoBretella);
            this.cmbTipoBretella.Properties.DropDownRows = EmbeddedData2.ReadInt32(156715);
            object[] vociTipoBretella = new object[EmbeddedData2.ReadInt32(156719)];
            vociTipoBretella[EmbeddedData2.ReadInt32(156723)] = ResourceDataReader.ReadPackedString(156075);
            vociTipoBretella[EmbeddedData2.ReadInt32(156727)] = ResourceDataReader.ReadPackedString(156094);
            vociTipoBretella[EmbeddedData2.ReadInt32(156731)] = ResourceDataReader.ReadPackedString(156115);
            vociTipoBretella[EmbeddedData2.ReadInt32(156735)] = ResourceDataReader.ReadPackedString(156150);
            this.cmbTipoBretella.Properties.Items.AddRange(vociTipoBretella);
            this.cmbTipoBretella.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(156739);
            this.cmbTipoBretella.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156743), EmbeddedData2.ReadInt32(156747));
            this.cmbTipoBretella.StyleController = this.StateStyle;
            this.cmbTipoBretella.TabIndex = EmbeddedData2.ReadInt32(156751);
            this.cmbTipoBretella.ToolTip = ResourceDataReader.ReadPackedString(155986);
            // 
            // lblConnettore
            // 
            this.lblConnettore.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(156755) != 0;
            this.lblConnettore.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(156759);
            this.lblConnettore.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(156763);
            this.lblConnettore.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156767), EmbeddedData2.ReadInt32(156771));
            this.lblConnettore.Name = ResourceDataReader.ReadPackedString(165911);
            this.lblConnettore.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156775), EmbeddedData2.ReadInt32(156779));
            this.lblConnettore.StyleController = this.RedStyle;
            this.lblConnettore.TabIndex = EmbeddedData2.ReadInt32(156783);
            this.lblConnettore.Text = ResourceDataReader.ReadPackedString(165938);
            // 
            // cmbConnettore
            // 
            this.cmbConnettore.EditValue = "";
            this.cmbConnettore.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156787), EmbeddedData2.ReadInt32(156791));
            this.cmbConnettore.Name = ResourceDataReader.ReadPackedString(153202);
            DevExpress.XtraEditors.Controls.EditorButton[] pulsantiConnettore = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(156795)];
            pulsantiConnettore[EmbeddedData2.ReadInt32(156799)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(156803));
            this.cmbConnettore.Properties.Buttons.AddRange(pulsantiConnettore);
            this.cmbConnettore.Properties.DropDownRows = EmbeddedData2.ReadInt32(156807);
            object[] vociConnettore = new object[EmbeddedData2.ReadInt32(156811)];
            vociConnettore[EmbeddedData2.ReadInt32(156815)] = ResourceDataReader.ReadPackedString(152213);
            vociConnettore[EmbeddedData2.ReadInt32(156819)] = ResourceDataReader.ReadPackedString(152240);
            vociConnettore[EmbeddedData2.ReadInt32(156823)] = ResourceDataReader.ReadPackedString(152269);
            vociConnettore[EmbeddedData2.ReadInt32(156827)] = ResourceDataReader.ReadPackedString(152296);
            vociConnettore[EmbeddedData2.ReadInt32(156831)] = ResourceDataReader.ReadPackedString(152323);
            vociConnettore[EmbeddedData2.ReadInt32(156835)] = ResourceDataReader.ReadPackedString(152352);
            vociConnettore[EmbeddedData2.ReadInt32(156839)] = ResourceDataReader.ReadPackedString(126751);
            this.cmbConnettore.Properties.Items.AddRange(vociConnettore);
            this.cmbConnettore.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(156843);
            this.cmbConnettore.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156847), EmbeddedData2.ReadInt32(156851));
            this.cmbConnettore.StyleController = this.StateStyle;
            this.cmbConnettore.TabIndex = EmbeddedData2.ReadInt32(156855);
            this.cmbConnettore.ToolTip = ResourceDataReader.ReadPackedString(165938);
            // 
            // nudLunghezzaCavo
            // 
            this.nudLunghezzaCavo.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(156859)]);
            this.nudLunghezzaCavo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156863), EmbeddedData2.ReadInt32(156867));
            this.nudLunghezzaCavo.Name = ResourceDataReader.ReadPackedString(165977);
            DevExpress.XtraEditors.Controls.EditorButton[] pulsantiLunghezzaCavo = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(156871)];
            pulsantiLunghezzaCavo[EmbeddedData2.ReadInt32(156875)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.nudLunghezzaCavo.Properties.Buttons.AddRange(pulsantiLunghezzaCavo);
            this.nudLunghezzaCavo.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.nudLunghezzaCavo.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(156879) != 0;
            int[] massimoLunghezzaCavo = new int[EmbeddedData2.ReadInt32(156883)];
            massimoLunghezzaCavo[EmbeddedData2.ReadInt32(156887)] = EmbeddedData2.ReadInt32(156891);
            this.nudLunghezzaCavo.Properties.MaxValue = new decimal(massimoLunghezzaCavo);
            this.nudLunghezzaCavo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156895), EmbeddedData2.ReadInt32(156899));
            this.nudLunghezzaCavo.StyleController = this.StateStyle;
            this.nudLunghezzaCavo.TabIndex = EmbeddedData2.ReadInt32(156903);
            this.nudLunghezzaCavo.ToolTip = ResourceDataReader.ReadPackedString(60843);
            this.nudLunghezzaCavo.EditValueChanged += new System.EventHandler(this.nudLunghezzaCavo_EditValueChanged);
            // 
            // lblLunghezzaCavo
            // 
            this.lblLunghezzaCavo.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(156907) != 0;
            this.lblLunghezzaCavo.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(156911);
            this.lblLunghezzaCavo.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(156915);
            this.lblLunghezzaCavo.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156919), EmbeddedData2.ReadInt32(156923));
            this.lblLunghezzaCavo.Name = ResourceDataReader.ReadPackedString(166000);
            this.lblLunghezzaCavo.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156927), EmbeddedData2.ReadInt32(156931));
            this.lblLunghezzaCavo.StyleController = this.RedStyle;
            this.lblLunghezzaCavo.TabIndex = EmbeddedData2.ReadInt32(156935);
            this.lblLunghezzaCavo.Text = ResourceDataReader.ReadPackedString(60843);
            // 
            // lblSelezioneLunghezza
            // 
            this.lblSelezioneLunghezza.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(156939) != 0;
            this.lblSelezioneLunghezza.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(156943);
            this.lblSelezioneLunghezza.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(156947);
            this.lblSelezioneLunghezza.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156951), EmbeddedData2.ReadInt32(156955));
            this.lblSelezioneLunghezza.Name = ResourceDataReader.ReadPackedString(166025);
            this.lblSelezioneLunghezza.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(156959), EmbeddedData2.ReadInt32(156963));
            this.lblSelezioneLunghezza.StyleController = this.RedStyle;
            this.lblSelezioneLunghezza.TabIndex = EmbeddedData2.ReadInt32(156967);
            this.lblSelezioneLunghezza.Text = ResourceDataReader.ReadPackedString(147247);
            // 
            // cmbSelezioneLunghezza
            // 
            this.cmbSelezioneLunghezza.EditValue = ResourceDataReader.ReadPackedString(99208);
            this.cmbSelezioneLunghezza.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(156971), EmbeddedData2.ReadInt32(156975));
            this.cmbSelezioneLunghezza.Name = ResourceDataReader.ReadPackedString(166060);
            DevExpress.XtraEditors.Controls.EditorButton[] pulsantiSelezioneLunghezza = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(156979)];
            pulsantiSelezioneLunghezza[EmbeddedData2.ReadInt32(156983)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(156987));
            this.cmbSelezioneLunghezza.Properties.Buttons.AddRange(pulsantiSelezioneLunghezza);
            this.cmbSelezioneLunghezza.Properties.DropDownRows = EmbeddedData2.ReadInt32(156991);
            object[] vociSelezioneLunghezza = new object[EmbeddedData2.ReadInt32(156995)];
            vociSelezioneLunghezza[EmbeddedData2.ReadInt32(156999)] = ResourceDataReader.ReadPackedString(99208);
            vociSelezioneLunghezza[EmbeddedData2.ReadInt32(157003)] = ResourceDataReader.ReadPackedString(98588);
            this.cmbSelezioneLunghezza.Properties.Items.AddRange(vociSelezioneLunghezza);
            this.cmbSelezioneLunghezza.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedData2.ReadInt32(157007);
            this.cmbSelezioneLunghezza.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157011), EmbeddedData2.ReadInt32(157015));
            this.cmbSelezioneLunghezza.StyleController = this.StateStyle;
            this.cmbSelezioneLunghezza.TabIndex = EmbeddedData2.ReadInt32(157019);
            this.cmbSelezioneLunghezza.ToolTip = ResourceDataReader.ReadPackedString(147247);
            this.cmbSelezioneLunghezza.SelectedIndexChanged += new System.EventHandler(this.cmbLunghezzaFissa_SelectedIndexChanged);
            // 
            // txtAttenuazione
            // 
            this.txtAttenuazione.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(157023)]);
            this.txtAttenuazione.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157027), EmbeddedData2.ReadInt32(157031));
            this.txtAttenuazione.Name = ResourceDataReader.ReadPackedString(166095);
            DevExpress.XtraEditors.Controls.EditorButton[] pulsantiAttenuazione = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(157035)];
            pulsantiAttenuazione[EmbeddedData2.ReadInt32(157039)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.txtAttenuazione.Properties.Buttons.AddRange(pulsantiAttenuazione);
            int[] incrementoAttenuazione = new int[EmbeddedData2.ReadInt32(157043)];
            incrementoAttenuazione[EmbeddedData2.ReadInt32(157047)] = EmbeddedData2.ReadInt32(157051);
            incrementoAttenuazione[EmbeddedData2.ReadInt32(157055)] = EmbeddedData2.ReadInt32(157059);
            this.txtAttenuazione.Properties.Increment = new decimal(incrementoAttenuazione);
            this.txtAttenuazione.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.txtAttenuazione.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(157063) != 0;
            this.txtAttenuazione.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157067), EmbeddedData2.ReadInt32(157071));
            this.txtAttenuazione.StyleController = this.StateStyle;
            this.txtAttenuazione.TabIndex = EmbeddedData2.ReadInt32(157075);
            this.txtAttenuazione.ToolTip = ResourceDataReader.ReadPackedString(166124);
            this.txtAttenuazione.EditValueChanged += new System.EventHandler(this.txtAttenuazione_EditValueChanged);
            // 
            // txtDiametro
            // 
            this.txtDiametro.EditValue = new decimal(new int[EmbeddedData2.ReadInt32(157079)]);
            this.txtDiametro.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157083), EmbeddedData2.ReadInt32(157087));
            this.txtDiametro.Name = ResourceDataReader.ReadPackedString(166167);
            DevExpress.XtraEditors.Controls.EditorButton[] pulsantiDiametro = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(157091)];
            pulsantiDiametro[EmbeddedData2.ReadInt32(157095)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.txtDiametro.Properties.Buttons.AddRange(pulsantiDiametro);
            this.txtDiametro.Properties.Mask.EditMask = ResourceDataReader.ReadPackedString(29277);
            this.txtDiametro.Properties.Mask.UseMaskAsDisplayFormat = EmbeddedData2.ReadInt32(157099) != 0;
            int[] massimoDiametro = new int[EmbeddedData2.ReadInt32(157103)];
            massimoDiametro[EmbeddedData2.ReadInt32(157107)] = EmbeddedData2.ReadInt32(157111);
            this.txtDiametro.Properties.MaxValue = new decimal(massimoDiametro);
            this.txtDiametro.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157115), EmbeddedData2.ReadInt32(157119));
            this.txtDiametro.StyleController = this.StateStyle;
            this.txtDiametro.TabIndex = EmbeddedData2.ReadInt32(157123);
            this.txtDiametro.ToolTip = ResourceDataReader.ReadPackedString(166188);
            this.txtDiametro.EditValueChanged += new System.EventHandler(this.txtDiametro_EditValueChanged);
            // 
            // lblDiametro
            // 
            this.lblDiametro.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(157127) != 0;
            this.lblDiametro.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(157131);
            this.lblDiametro.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(157135);
            this.lblDiametro.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157139), EmbeddedData2.ReadInt32(157143));
            this.lblDiametro.Name = ResourceDataReader.ReadPackedString(165351);
            this.lblDiametro.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157147), EmbeddedData2.ReadInt32(157151));
            this.lblDiametro.StyleController = this.RedStyle;
            this.lblDiametro.TabIndex = EmbeddedData2.ReadInt32(157155);
            this.lblDiametro.Text = ResourceDataReader.ReadPackedString(147127);
            // 
            // infoLabel
            // 
            this.infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(157159) != 0;
            this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(157163);
            this.infoLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(157167);
            this.infoLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157171), EmbeddedData2.ReadInt32(157175));
            this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.infoLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157179), EmbeddedData2.ReadInt32(157183));
            this.infoLabel.StyleController = this.RedStyle;
            this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(157187);
            this.infoLabel.Text = ResourceDataReader.ReadPackedString(156342);
            // 
            // ctrlSchema
            // 
            this.ctrlSchema.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlSchema.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(157191) != 0;
            this.ctrlSchema.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)EmbeddedData2.ReadInt32(157195);
            this.ctrlSchema.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(157199), EmbeddedData2.ReadInt32(157203));
            this.ctrlSchema.Name = ResourceDataReader.ReadPackedString(165372);
            this.ctrlSchema.PannelloDimensioniVisibile = EmbeddedData2.ReadInt32(157207) != 0;
            this.ctrlSchema.PannelloTariffaPrezzoVisibile = EmbeddedData2.ReadInt32(157211) != 0;
            this.ctrlSchema.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157215), EmbeddedData2.ReadInt32(157219));
            this.ctrlSchema.TabIndex = EmbeddedData2.ReadInt32(157223);
            this.ctrlSchema.ValoreModificato += new System.EventHandler<ChangedEventArgs>(this.ctrlSchema_ValoreModificato);
            // 
            // CableEditorControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(157227) != 0;
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(157231);
            this.Controls.Add(this.pnlDati);
            this.Controls.Add(this.ctrlSchema);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(87963);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(157235), EmbeddedData2.ReadInt32(157239));
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDati)).EndInit();
            this.pnlDati.ResumeLayout(EmbeddedData2.ReadInt32(157243) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoBretella.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLunghezzaCavo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneLunghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttenuazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiametro.Properties)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(157247) != 0);
        }
    }
}

/*
 * A Windows Forms editor for one cable item (DeCavo) that works on a clone and copies it back only
 * on Commit. The host calls SetData first, which stores the original and hands the clone to the
 * shared ctrlDataElement, then LoadData to fill the editors. Each editor's change handler writes
 * its value straight into cavoClone and raises ModifiedData. ValidateData and Commit delegate to
 * the child control, and Commit then copies the clone over the original. The colour type decides
 * whether a grid of colour rows or a single colour combo is shown, and the readOnly flag set in
 * SetData locks every editor in EnableEditors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Applicazione.Resources;
using CtrlHeader = App.Config.TitledPanelControl;
using CtrlPanel = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    public partial class CtrlCavo : CtrlBaseDataElement
    {
        /// <summary>
        /// Original item passed to SetData; it is written only in Commit, by copying cavoClone into
        /// it.
        /// </summary>
        private DeCavo cavo;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private IContainer components;
        private CtrlHeader ctrlHeader;
        private CtrlDataElement ctrlDataElement;
        private CtrlPanel pnlGenerale;
        private SpinEdit seAttenuazione2150;
        private SpinEdit seAttenuazione1750;
        private SpinEdit seAttenuazione1350;
        private SpinEdit seAttenuazione950;
        private TextEdit txtAttenuazione2150;
        private TextEdit txtAttenuazione1750;
        private TextEdit txtAttenuazione1350;
        private TextEdit txtAttenuazione950;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SpinEdit seDiametro;
        private LabelControl lblConsumo;
        private TextEdit txtAttenuazione800;
        private TextEdit txtAttenuazione470;
        private TextEdit txtAttenuazione175;
        private SpinEdit seAttenuazione800;
        private SpinEdit seAttenuazione470;
        private SpinEdit seAttenuazione175;
        private LabelControl lblTipoColore;
        private ComboBoxEdit cmbTipoColore;
        private PanelControl pnlCaviColori;
        private GridControl gridCtrlCaviColore;
        private GridView gridViewCaviColore;
        private GridColumn gcCodiceTariffa;
        private GridColumn gcColore;
        private RepositoryItemSpinEdit repN2;
        private GridColumn gcPrezzo;
        private SimpleButton btnAdd;
        private SimpleButton btnDel;
        private LabelControl lblColore;
        private ComboBoxEdit cmbColore;
        private RepositoryItemImageComboBox repColori;
        private TextEdit txtTitoloConnettoriCompressione;
        private TextEdit txtTitoloCrimpareProfessionali;
        private TextEdit txtTitoloCrimpare;
        private TextEdit txtTitoloViteProfessionali;
        private TextEdit txtTitoloAVite;
        private LabelControl lblConnettoreF;
        private TextEdit txtConnettoriACompressione;
        private TextEdit txtConnettoriACrimpareProfessionale;
        private TextEdit txtConnettoriACrimpare;
        private TextEdit txtConnettoriAViteProfessionali;
        private TextEdit txtConnettoriAVite;
        private CtrlPanel pnlColore;
        private LabelControl lblLunghezzaFissa;
        private ComboBoxEdit cmbLunghezzaFissa;
        private SpinEdit seLunghezza;
        private LabelControl lblLunghezza;
        /// <summary>
        /// Working copy that every handler writes to. Until SetData replaces it, it is a blank
        /// DeCavo, so LoadData before SetData shows default values.
        /// </summary>
        private DeCavo cavoClone = new DeCavo();

        public CtrlCavo()
        {
            InitializeComponent();
            helpFile = HelpFiles.CtrlCavo;
        }

        /// <summary>
        /// Returns whatever title the header control currently shows.
        /// </summary>
        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        /// <summary>
        /// Fills every editor from cavoClone, so it needs SetData to have run first. Handlers are
        /// detached before the assignments and reattached after them. Otherwise each programmatic
        /// assignment would write the value back into the clone and raise ModifiedData as if the
        /// user had edited it.
        /// </summary>
        public override void LoadData()
        {
            ctrlDataElement.LoadData();

            seAttenuazione175.EditValueChanged -= seAttenuazione200_EditValueChanged;
            seAttenuazione470.EditValueChanged -= seAttenuazione470_EditValueChanged;
            seAttenuazione800.EditValueChanged -= seAttenuazione862_EditValueChanged;
            seAttenuazione950.EditValueChanged -= seAttenuazione950_EditValueChanged;
            seAttenuazione1350.EditValueChanged -= seAttenuazione1350_EditValueChanged;
            seAttenuazione1750.EditValueChanged -= seAttenuazione1750_EditValueChanged;
            seAttenuazione2150.EditValueChanged -= seAttenuazione2150_EditValueChanged;
            seDiametro.EditValueChanged -= seDiametro_EditValueChanged;
            cmbLunghezzaFissa.SelectedIndexChanged -= cmbLunghezzaFissa_SelectedIndexChanged;
            seLunghezza.EditValueChanged -= seLunghezza_EditValueChanged;
            cmbTipoColore.SelectedIndexChanged -= cmbTipoColore_SelectedIndexChanged;
            cmbColore.SelectedIndexChanged -= cmbColore_SelectedIndexChanged;
            txtConnettoriAVite.EditValueChanged -= txtConnettoriAVite_EditValueChanged;
            txtConnettoriAViteProfessionali.EditValueChanged -= txtConnettoriAViteProfessionali_EditValueChanged;
            txtConnettoriACrimpare.EditValueChanged -= txtConnettoriACrimpare_EditValueChanged;
            txtConnettoriACrimpareProfessionale.EditValueChanged -= txtConnettoriACrimpareProfessionale_EditValueChanged;
            txtConnettoriACompressione.EditValueChanged -= txtConnettoriACompressione_EditValueChanged;

            // Runs directly because the combo handler that normally calls it is detached at this
            // point.
            RefreshByTipologia();

            // The combo's item order must match the enum values, because the enum is cast straight
            // to an index.
            cmbTipoColore.SelectedIndex = (int)cavoClone.TipoColore;
            cmbColore.SelectedIndex = (int)cavoClone.Colore;
            // The grid binds to the clone's own list, so edits to a cell change
            // cavoClone.CaviColore directly.
            gridCtrlCaviColore.DataSource = cavoClone.CaviColore;
            //non si può eliminare l'ultimo Colore
            btnDel.Enabled = cavoClone.CaviColore.Count > 1;

            // Editor and property names differ on purpose of mapping: seAttenuazione175 holds
            // ValoreA200 and seAttenuazione800 holds ValoreA862. The handlers below use the same
            // pairs.
            seAttenuazione175.EditValue = cavoClone.Attenuazione.ValoreA200;
            seAttenuazione470.EditValue = cavoClone.Attenuazione.ValoreA470;
            seAttenuazione800.EditValue = cavoClone.Attenuazione.ValoreA862;
            seAttenuazione950.EditValue = cavoClone.Attenuazione.ValoreA950;
            seAttenuazione1350.EditValue = cavoClone.Attenuazione.ValoreA1350;
            seAttenuazione1750.EditValue = cavoClone.Attenuazione.ValoreA1750;
            seAttenuazione2150.EditValue = cavoClone.Attenuazione.ValoreA2150;

            seDiametro.EditValue = cavoClone.Diametro;
            // Index 0 means fixed length and index 1 means free length. For example,
            // LunghezzaFissa true gives index 0, and the length editor is made visible.
            cmbLunghezzaFissa.SelectedIndex = cavoClone.LunghezzaFissa ? 0 : 1;
            seLunghezza.EditValue = cavoClone.LunghezzaCavo;
            MakeLunghezzaVisible(cavoClone.LunghezzaFissa);

            txtConnettoriAVite.Text = cavoClone.ConnettoriF.AVite;
            txtConnettoriAViteProfessionali.Text = cavoClone.ConnettoriF.AViteProfessionale;
            txtConnettoriACrimpare.Text = cavoClone.ConnettoriF.ACrimpare;
            txtConnettoriACrimpareProfessionale.Text = cavoClone.ConnettoriF.ACrimpareProfessionale;
            txtConnettoriACompressione.Text = cavoClone.ConnettoriF.ACompressione;

            seAttenuazione175.EditValueChanged += seAttenuazione200_EditValueChanged;
            seAttenuazione470.EditValueChanged += seAttenuazione470_EditValueChanged;
            seAttenuazione800.EditValueChanged += seAttenuazione862_EditValueChanged;
            seAttenuazione950.EditValueChanged += seAttenuazione950_EditValueChanged;
            seAttenuazione1350.EditValueChanged += seAttenuazione1350_EditValueChanged;
            seAttenuazione1750.EditValueChanged += seAttenuazione1750_EditValueChanged;
            seAttenuazione2150.EditValueChanged += seAttenuazione2150_EditValueChanged;
            seDiametro.EditValueChanged += seDiametro_EditValueChanged;
            cmbLunghezzaFissa.SelectedIndexChanged += cmbLunghezzaFissa_SelectedIndexChanged;
            seLunghezza.EditValueChanged += seLunghezza_EditValueChanged;
            cmbTipoColore.SelectedIndexChanged += cmbTipoColore_SelectedIndexChanged;
            cmbColore.SelectedIndexChanged += cmbColore_SelectedIndexChanged;
            txtConnettoriAVite.EditValueChanged += txtConnettoriAVite_EditValueChanged;
            txtConnettoriAViteProfessionali.EditValueChanged += txtConnettoriAViteProfessionali_EditValueChanged;
            txtConnettoriACrimpare.EditValueChanged += txtConnettoriACrimpare_EditValueChanged;
            txtConnettoriACrimpareProfessionale.EditValueChanged += txtConnettoriACrimpareProfessionale_EditValueChanged;
            txtConnettoriACompressione.EditValueChanged += txtConnettoriACompressione_EditValueChanged;

            // Runs last so that the readOnly rule overrides the delete-button state set above.
            EnableEditors();
        }

        /// <summary>
        /// With colour type Cavo, the grid of colour rows is shown and the child control's
        /// tariff/price panel is hidden. Every other type shows the single colour combo and the
        /// shared tariff/price panel instead.
        /// </summary>
        private void RefreshByTipologia()
        {
            if (cavoClone.TipoColore == DeCavo.TipiColore.MULTICOLORE)
            {
                ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
                pnlCaviColori.Visible = true;
                lblColore.Visible = false;
                cmbColore.Visible = false;
            }
            else
            {
                ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
                pnlCaviColori.Visible = false;
                lblColore.Visible = true;
                cmbColore.Visible = true;
            }
        }

        /// <summary>
        /// Only the child control's checks run here; the cable-specific editors in this control add
        /// no validation.
        /// </summary>
        public override bool ValidateData()
        {
            return ctrlDataElement.ValidateData();
        }

        /// <summary>
        /// The child control was handed cavoClone in SetData, so it commits first. The whole clone
        /// is then copied into the original.
        /// </summary>
        public override void Commit()
        {
            ctrlDataElement.Commit();
            cavo.Copy(cavoClone);
        }

        /// <summary>
        /// Edits go only to the clone, so discarding them just means not calling Commit. readOnly
        /// is stored here but takes effect only when LoadData calls EnableEditors.
        /// </summary>
        public void SetData(Documento documento, DeCavo cavo, bool readOnly)
        {
            this.cavo = cavo;
            cavoClone = this.cavo.Clone() as DeCavo;
            ctrlDataElement.SetData(documento, cavoClone, readOnly);
            this.readOnly = readOnly;
        }

        /// <summary>
        /// Locks or unlocks every editor from the readOnly flag. The grid has no ReadOnly property,
        /// so it is locked through each column's AllowEdit and by disabling the add button.
        /// </summary>
        private void EnableEditors()
        {
            seAttenuazione175.Properties.ReadOnly = readOnly;
            seAttenuazione470.Properties.ReadOnly = readOnly;
            seAttenuazione800.Properties.ReadOnly = readOnly;
            seAttenuazione950.Properties.ReadOnly = readOnly;
            seAttenuazione1350.Properties.ReadOnly = readOnly;
            seAttenuazione1750.Properties.ReadOnly = readOnly;
            seAttenuazione2150.Properties.ReadOnly = readOnly;

            txtConnettoriAVite.Properties.ReadOnly = readOnly;
            txtConnettoriAViteProfessionali.Properties.ReadOnly = readOnly;
            txtConnettoriACrimpare.Properties.ReadOnly = readOnly;
            txtConnettoriACrimpareProfessionale.Properties.ReadOnly = readOnly;
            txtConnettoriACompressione.Properties.ReadOnly = readOnly;

            seDiametro.Properties.ReadOnly = readOnly;
            cmbLunghezzaFissa.Properties.ReadOnly = readOnly;
            seLunghezza.Properties.ReadOnly = readOnly;

            gcCodiceTariffa.OptionsColumn.AllowEdit = !readOnly;
            gcColore.OptionsColumn.AllowEdit = !readOnly;
            gcPrezzo.OptionsColumn.AllowEdit = !readOnly;
            // When editable, the delete button follows the row count. For example, 3 rows leaves
            // it enabled and 1 row disables it. When read-only, it is always disabled.
            btnDel.Enabled = readOnly ? false : cavoClone.CaviColore.Count > 1;
            btnAdd.Enabled = !readOnly;

            cmbTipoColore.Properties.ReadOnly = readOnly;
            cmbColore.Properties.ReadOnly = readOnly;
        }

        /// <summary>
        /// Shows or hides the length label and editor together.
        /// </summary>
        private void MakeLunghezzaVisible(bool visible)
        {
            lblLunghezza.Visible = visible;
            seLunghezza.Visible = visible;
        }

        /// <summary>
        /// Relays the child control's change notification as a change of this whole control.
        /// </summary>
        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione200_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is decimal, so it is converted to the double the attenuation property
            // holds.
            cavoClone.Attenuazione.ValoreA200 = (double)seAttenuazione175.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione470_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.Attenuazione.ValoreA470 = (double)seAttenuazione470.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione862_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.Attenuazione.ValoreA862 = (double)seAttenuazione800.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione950_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.Attenuazione.ValoreA950 = (double)seAttenuazione950.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione1350_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.Attenuazione.ValoreA1350 = (double)seAttenuazione1350.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione1750_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.Attenuazione.ValoreA1750 = (double)seAttenuazione1750.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione2150_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.Attenuazione.ValoreA2150 = (double)seAttenuazione2150.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbLunghezzaFissa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hiding the length editor for free length leaves LunghezzaCavo unchanged in the
            // clone; it is not reset.
            cavoClone.LunghezzaFissa = cmbLunghezzaFissa.SelectedIndex == 0;
            OnModifiedData(new ModifiedDataEventArgs(true));
            MakeLunghezzaVisible(cavoClone.LunghezzaFissa);
        }

        private void seLunghezza_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.LunghezzaCavo = (double)seLunghezza.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seDiametro_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.Diametro = (double)seDiametro.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbTipoColore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the index straight to the enum, so the combo's item order must match
            // TipiColore. Panels are switched before the change is signalled.
            cavoClone.TipoColore = (DeCavo.TipiColore)cmbTipoColore.SelectedIndex;
            RefreshByTipologia();
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbColore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Casts the index to EnumColoriCavo, which relies on the same ordering rule as the
            // type combo.
            cavoClone.Colore = (DeCavo.EnumColoriCavo)cmbColore.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Appends a blank colour row to the clone's list.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            CavoColore cavoColore = new CavoColore();
            cavoClone.CaviColore.Add(cavoColore);

            // The grid is told to reread its data source so the new row appears. The view then
            // focuses the last row, which is the one just added.
            gridCtrlCaviColore.RefreshDataSource();
            // Adding always brings the count to at least 2, which re-enables delete.
            btnDel.Enabled = cavoClone.CaviColore.Count > 1;
            gridViewCaviColore.MoveLastVisible();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Removes the focused row. GetFocusedRow gives null when no row is focused, in which
            // case nothing is removed.
            CavoColore cavoColore = gridViewCaviColore.GetFocusedRow() as CavoColore;
            if (cavoColore != null)
            {
                bool res = cavoClone.CaviColore.Remove(cavoColore);
                gridCtrlCaviColore.RefreshDataSource();
            }
            // Recomputed even when nothing was removed. For example, going from 2 rows to 1
            // disables the button, so the last row cannot be deleted.
            btnDel.Enabled = cavoClone.CaviColore.Count > 1;
        }

        private void txtConnettoriAVite_EditValueChanged(object sender, EventArgs e)
        {
            // The text is stored as typed, including an empty string when the box is cleared.
            cavoClone.ConnettoriF.AVite = txtConnettoriAVite.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtConnettoriAViteProfessionali_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.ConnettoriF.AViteProfessionale = txtConnettoriAViteProfessionali.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtConnettoriACrimpare_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.ConnettoriF.ACrimpare = txtConnettoriACrimpare.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtConnettoriACrimpareProfessionale_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.ConnettoriF.ACrimpareProfessionale = txtConnettoriACrimpareProfessionale.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void txtConnettoriACompressione_EditValueChanged(object sender, EventArgs e)
        {
            cavoClone.ConnettoriF.ACompressione = txtConnettoriACompressione.Text;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Standard designer disposal: the component container is released only on an explicit
        /// Dispose, and the base class always runs.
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
    }
}

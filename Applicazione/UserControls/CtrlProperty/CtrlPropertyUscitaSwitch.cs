/*
 * Shows one switch output node in a vertical property grid and lets the user edit its name, gain
 * level, housing unit and attenuator. SetData wraps the node in a property object, sets row
 * captions and which band rows are visible, and fills the housing unit list. LoadData then refills
 * the gain levels, updates the attenuator row and rebinds the grid. SetData must therefore run
 * before LoadData or any handler, since all of them read the wrapper it creates. Picking the last
 * "add" entry in the housing unit combo opens a dialog instead of storing a value.
 */
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Common.Structural;
using Applicazione.Events;
using Applicazione.Forms;
using Applicazione.Language.UserControls.CtrlProperty;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyUscitaSwitch : CtrlPropertyBase
    {
        private static string ID_NUOVO = "AGGIUNGI";
        /// <summary>
        /// Created only by SetData for a NodeUscitaSwitch and null until then; LoadData,
        /// RefreshRepositories and every handler dereference it.
        /// </summary>
        private Common.Property.PropertyUscitaSwitch property;
        private RepositoryManager repositoryManager = new RepositoryManager();
        /// <summary>
        /// Editor for the gain row, rebuilt on every LoadData from the levels the node allows.
        /// </summary>
        private RepositoryItemImageComboBox repLivelli;
        /// <summary>
        /// Housing unit combo, whose item values are unit ids plus a final ID_NUOVO entry
        /// that stands for creating a new unit.
        /// </summary>
        private RepositoryItemImageComboBox repositoryUI;

        public CtrlPropertyUscitaSwitch()
        {
            InitializeComponent();
            InitializePropertyGrid();
        }

        /// <summary>
        /// Any object that is not a NodeUscitaSwitch leaves the current wrapper and rows untouched.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);

            if (obj is NodeUscitaSwitch)
            {
                // Spin bounded by the plant's default attenuator minimum and maximum, stepping by
                // 1; ImpostaAttenuatore rebuilds it with the same bounds when an attenuator is
                // present.
                erAttenuatoreValue.Properties.RowEdit = repositoryManager.GetRepositorySpin("n0",
                      true,
                      documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMin,
                      documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMax,
                      1,
                      null);

                property = new Common.Property.PropertyUscitaSwitch((NodeUscitaSwitch)obj);
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);

                ImpostaCaptionHotel(property.NodeUscita.Impianto.Edificio.IsHotel, erScala, erPiano, erUnitaImmobiliare);
                SetVisibleRow();
                CreateRepositoryUnitaImmobiliare();
                // Runs after SetVisibleRow so it overrides the TV visibility for the 200 MHz row:
                // the row shows only when IIIBandaPresente is true.
                erSegnaleOUT200.Visible = property.IIIBandaPresente;
            }
        }

        public override void LoadData()
        {
            RefreshRepositories();
            // Clearing first makes the next assignment a real change even when the same wrapper is
            // set again, so the grid re-reads values and picks up the rebuilt editors.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;
        }

        public override void ApplyReadOnly(bool readOnly)
        {
            // Only the three user-editable general rows and the two attenuator rows are toggled;
            // the other rows keep their read-only settings.
            erDenominazione.Enabled = readOnly == false;
            erUnitaImmobiliare.Enabled = readOnly == false;
            erGuadagno.Enabled = readOnly == false;
            erDatiAttenuatore.Enabled = readOnly == false;
            erAttenuatoreValue.Enabled = readOnly == false;
        }

        private void InitializePropertyGrid()
        {
            erGuadagno.Properties.RowEdit = repositoryManager.GetRepositorySpin("###0.#",
                true,
                RepositoryManager.livelloAmplificatoreGuadagnoPerditaMin,
                RepositoryManager.livelloAmplificatoreGuadagnoPerditaMax,
                RepositoryManager.livelloAmplificatoreGuadagnoPerditaStep,
                null);

            // The gain row uses a combo whose items are filled in RefreshRepositories, so the user
            // picks one of the node's allowed levels.
            repLivelli = repositoryManager.GetRepositoryComboBoxPersonalizzato("", null, "", true);
            erGuadagno.Properties.RowEdit = repLivelli;

            // A double-click opens the drop-down rather than cycling to the next unit.
            repositoryUI = new RepositoryItemImageComboBox
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick
            };
            repositoryUI.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryUI.Appearance.Options.UseFont = true;
            repositoryUI.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryUI.AppearanceDisabled.Options.UseFont = true;
            repositoryUI.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryUI.AppearanceDropDown.Options.UseFont = true;
            repositoryUI.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryUI.AppearanceFocused.Options.UseFont = true;
            repositoryUI.AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            repositoryUI.AppearanceReadOnly.Options.UseFont = true;
            repositoryUI.Appearance.Options.UseTextOptions = true;
            repositoryUI.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryUI.Buttons.Clear();
            repositoryUI.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The changing handler intercepts the "add" entry before it is stored; the changed
            // handler commits ordinary picks at once.
            repositoryUI.EditValueChanged += new EventHandler(repUI_EditValueChanged);
            repositoryUI.EditValueChanging += repositoryUI_EditValueChanging;
            erUnitaImmobiliare.Properties.RowEdit = repositoryUI;

            // Changing the attenuator selection re-evaluates whether the attenuation row is shown.
            erDatiAttenuatore.Properties.RowEdit = repositoryManager.GetRepositoryComboBoxPersonalizzato(ResCtrlPropertyUscita.ComboAttenuatore, new EventHandler(cmbAttenuatore_SelectedIndexChanged), "", true);
        }

        /// <summary>
        /// If the node has no floor, the list stays empty and offers no "add" entry. With units A
        /// and B on the floor, it holds A, B and then the add entry.
        /// </summary>
        private void CreateRepositoryUnitaImmobiliare()
        {
            repositoryUI.Items.Clear();
            Piano piano = property.NodeUscita.Piano;

            if (piano != null)
            {
                foreach (UnitaImmobiliare item in piano.UnitaImmobiliari)
                {
                    int i = repositoryUI.Items.Add(new ImageComboBoxItem(item.Nome, item.Id, 1));
                }

                int idx = repositoryUI.Items.Add(new ImageComboBoxItem(ResCtrlPropertyUscitaDerivatore.AggiungiUI, ID_NUOVO, 0));
            }
        }

        private void RefreshRepositories()
        {
            // With automatic gain control on, the same row is labelled as insertion loss instead
            // of gain.
            erGuadagno.Properties.Caption = property.NodeUscita.ControlloAutomaticoGuadagno ? "Perdita inserzione" : "Guadagno";

            repLivelli.Items.Clear();

            foreach (Double item in property.NodeUscita.Livelli)
            {
                // Text uses one optional decimal, so 8 shows as "8" and 10.5 as "10.5", while the
                // stored value stays the double.
                int idx = repLivelli.Items.Add(new ImageComboBoxItem(item.ToString("###0.#"), item, -1));
            }
            ImpostaAttenuatore();
        }

        private void ImpostaAttenuatore()
        {
            if (property.NodeUscita.AttenuatorePresente)
            {
                erAttenuatoreValue.Properties.RowEdit = repositoryManager.GetRepositorySpin("n0",
                    true,
                    documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMin,
                    documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuatoreRF.ValoreMax,
                    1,
                    null);

                erAttenuatoreValue.Visible = true;
                erAttenuatoreValue.Properties.FieldName = "AttenuatoreRFModel.Valore";
            }
            else
            {
                // Clearing the field name unbinds the hidden row from the attenuator value.
                erAttenuatoreValue.Properties.FieldName = null;
                erAttenuatoreValue.Visible = false;
            }
        }

        /// <summary>
        /// Example: a wideband SAT plant with one satellite shows the 950 and 1350 rows as the
        /// first and second band and hides 1750 and 2150.
        /// </summary>
        private void SetVisibleRow()
        {
            Impianto impianto = property.NodeUscita.Impianto;

            // A node of another plant shown before may have relabelled or hidden these rows.
            erSegnaleOUT950.Properties.Caption = "Ingresso banda 950 Mhz";
            erSegnaleOUT1350.Properties.Caption = "Ingresso banda 1350 Mhz";
            erSegnaleOUT1750.Properties.Caption = "Ingresso banda 1750 Mhz";
            erSegnaleOUT2150.Properties.Caption = "Ingresso banda 2150 Mhz";
            erSegnaleOUT1750.Visible = erSegnaleOUT2150.Visible = true;
            if (impianto.IsWideband)
            {
                erSegnaleOUT950.Properties.Caption = CAPTION_290;
                erSegnaleOUT1350.Properties.Caption = CAPTION_2350;

                if (impianto.ImpiantoWizard.NumeroSatelliti == 2)
                {
                    erSegnaleOUT1750.Properties.Caption = CAPTION_290_SAT2;
                    erSegnaleOUT2150.Properties.Caption = CAPTION_2350_SAT2;
                }
                else
                {
                    erSegnaleOUT1750.Visible = false;
                    erSegnaleOUT2150.Visible = false;
                }
            }

            bool tv = impianto.IsTV;
            bool sat = impianto.IsSAT;

            erSegnaleOUT200.Visible = tv;
            erSegnaleOUT470.Visible = tv;
            erSegnaleOUT862.Visible = tv;

            erSegnaleOUT950.Visible = sat;
            erSegnaleOUT1350.Visible = sat;
            // The &= keeps these rows hidden when the wideband check above already hid them.
            erSegnaleOUT1750.Visible &= sat;
            erSegnaleOUT2150.Visible &= sat;
        }

        private void repositoryUI_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The dialog opens only when the node has a floor. After OK the new unit is assigned
            // and the list and grid are rebuilt.
            if (e.NewValue != null && e.NewValue.ToString() == ID_NUOVO)
            {
                Piano piano = property.NodeUscita.Piano;

                if (piano != null)
                {
                    using (FrmNuovaUI frm = new FrmNuovaUI())
                    {
                        frm.SetData(piano);

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            property.NodeUscita.AssegnaUnitaImmobiliare(frm.UI.Id);
                            CreateRepositoryUnitaImmobiliare();
                            LoadData();
                        }
                        // Cancelled whether or not the dialog was confirmed, so the add entry is
                        // never stored as the row value.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void repUI_EditValueChanged(object sender, EventArgs e)
        {
            // Pushes the picked unit into the bound property immediately instead of waiting for
            // focus to leave the row.
            propGrid.PostEditor();
        }

        private void cmbAttenuatore_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImpostaAttenuatore();
            // Redraws the grid so the attenuation row's new visibility and binding appear.
            propGrid.Refresh();
        }

    }
}

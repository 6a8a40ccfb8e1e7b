/*
 * An address editor that keeps two Address copies. ApplyData clones the given Address into a
 * working copy. Start fills the four editors from that copy with their change handlers detached.
 * Each handler then writes one field back and raises a modified notice. Pause copies the working
 * values into the original; Resume restores the working copy from the original. Picking a
 * municipality fills the province from the matching list entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Municipality = Applicazione.Common.Comune;

namespace App.Config {
    public sealed partial class AddressEditor : StyledUserControl {
        private Address originalData = new Address();
        private Address editedData = new Address();
        private List<Municipality> municipalities = new List<Municipality>();

        public AddressEditor() {
            InitializeComponent();
        }

        /// <summary>
        /// Items are appended without clearing the combo, and OnMunicipalityChanged indexes this
        /// list by combo position, so the list and the combo items must stay in the same order.
        /// </summary>
        public void SetMunicipalities(List<Municipality> municipalities) {
            this.municipalities = municipalities;
            this.municipalityComboBoxEdit.Properties.Items.AddRange(this.municipalities);
        }
        public override void ApplyData(object data) {
            base.ApplyData(data);
            this.originalData = data as Address;
            // Edits go to editedData; originalData changes only in Pause. Data that is not
            // Address leaves originalData null and Clone throws.
            this.editedData = this.originalData.Clone();
        }
        public override void Start() {
            base.Start();
            // Detaching first stops the loading assignments below from overwriting editedData or
            // raising modified, and stops repeated Start calls from attaching handlers twice;
            // removing a handler that is not attached does nothing.
            this.addressTextEdit.EditValueChanged -= OnAddressChanged;
            this.municipalityComboBoxEdit.EditValueChanged -= OnMunicipalityChanged;
            this.provinceTextEdit.EditValueChanged -= OnProvinceChanged;
            this.postalCodeTextEdit.EditValueChanged -= OnPostalCodeChanged;
            this.addressTextEdit.EditValue = this.editedData.Indirizzo;
            this.municipalityComboBoxEdit.EditValue = this.editedData.Comune;
            this.provinceTextEdit.EditValue = this.editedData.Provincia;
            this.postalCodeTextEdit.EditValue = this.editedData.Cap;
            this.addressTextEdit.EditValueChanged += OnAddressChanged;
            this.municipalityComboBoxEdit.EditValueChanged += OnMunicipalityChanged;
            // The province handler is attached only here, not in InitializeComponent, so province
            // changes are recorded only after Start.
            this.provinceTextEdit.EditValueChanged += OnProvinceChanged;
            this.postalCodeTextEdit.EditValueChanged += OnPostalCodeChanged;
        }
        public override void Pause() {
            base.Pause();
            // Commits the edits and reports modified, while Resume discards them and reports
            // unmodified.
            this.originalData.CopyFrom(this.editedData);
            base.OnValueChanged(new ModifiedEventArgs(true));
        }
        public override void Resume() {
            base.Resume();
            this.editedData.CopyFrom(this.originalData);
            base.OnValueChanged(new ModifiedEventArgs(false));
        }
        private void OnAddressChanged(object sender, EventArgs e) {
            this.editedData.Indirizzo = this.addressTextEdit.Text;
            base.OnValueChanged(new ModifiedEventArgs(true));
        }
        private void OnMunicipalityChanged(object sender, EventArgs e) {
            this.editedData.Comune = this.municipalityComboBoxEdit.Text;
            base.OnValueChanged(new ModifiedEventArgs(true));
            int index = this.municipalityComboBoxEdit.SelectedIndex;
            // -1 means the text matches no item. For example, picking the third item copies
            // municipalities[2].Provincia. Setting the province text fires OnProvinceChanged,
            // which stores it in editedData.
            if (this.municipalityComboBoxEdit.SelectedIndex != -1) {
                this.provinceTextEdit.Text = this.municipalities[index].Provincia;
            } else {
                this.provinceTextEdit.Text = string.Empty;
            }
        }
        private void OnProvinceChanged(object sender, EventArgs e) {
            this.editedData.Provincia = this.provinceTextEdit.Text;
            base.OnValueChanged(new ModifiedEventArgs(true));
        }
        private void OnPostalCodeChanged(object sender, EventArgs e) {
            this.editedData.Cap = this.postalCodeTextEdit.Text;
            base.OnValueChanged(new ModifiedEventArgs(true));
        }
    }
}

/*
 * Keeps a technician registration record in step with the form's edit controls. Each change
 * handler copies one control's value into the matching field of the registration, or of its
 * Recapito or Contatti sub-objects, then raises OnChanged with a flag read from the embedded
 * integer table. The municipality handler also fills in city and province from an archive lookup.
 * Saving asks for confirmation, commits pending edits and passes the record to the registry
 * settings store.
 */
namespace Installation {
    public partial class RecordEditorForm : BaseListControl {
        /// <summary>
        /// Each handler reads its own table offset, four apart from its neighbours', so each field
        /// carries its own flag; any nonzero stored value gives true.
        /// </summary>
        private void OnQualificationChanged(object sender, System.EventArgs e) {
            registration.Qualifica = qualificationEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21224) != 0));
        }
        private void OnCompanyNameChanged(object sender, System.EventArgs e) {
            registration.RagioneSociale = companyNameEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21228) != 0));
        }
        private void OnFiscalCodeChanged(object sender, System.EventArgs e) {
            registration.CodiceFiscale = fiscalCodeEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21232) != 0));
        }
        private void OnVatNumberChanged(object sender, System.EventArgs e) {
            registration.PartitaIva = vatNumberEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21236) != 0));
        }
        private void OnAddressChanged(object sender, System.EventArgs e) {
            // The address, municipality, city, province and postal code handlers write into the
            // Recapito sub-object rather than into the registration itself.
            registration.Recapito.Indirizzo = addressEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21240) != 0));
        }
        /// <summary>
        /// The code is taken from the lookup's EditValue by a direct cast and resolved against the
        /// archive. On a match, the city, the province and the province editor come from the
        /// municipality, and the code is rewritten with the municipality's own Id. With no match,
        /// city and province are cleared, but the code keeps whatever the lookup held.
        /// </summary>
        private void OnMunicipalityCodeChanged(object sender, System.EventArgs e) {
            registration.Recapito.CodiceComune = (string)municipalityLookUp.EditValue;
            Municipality municipality = ArchiveRegistry.FindMunicipality(registration.Recapito.CodiceComune);
            if (municipality != null) {
                provinceEdit.EditValue = municipality.Provincia;
                registration.Recapito.Comune = municipality.Nome;
                registration.Recapito.Provincia = municipality.Provincia;
                registration.Recapito.CodiceComune = municipality.Id;
            } else {
                provinceEdit.EditValue = string.Empty;
                registration.Recapito.Comune = string.Empty;
                registration.Recapito.Provincia = string.Empty;
            }
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21244) != 0));
        }
        private void OnCityChanged(object sender, System.EventArgs e) {
            registration.Recapito.Comune = cityEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21248) != 0));
        }
        private void OnProvinceChanged(object sender, System.EventArgs e) {
            registration.Recapito.Provincia = provinceEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21252) != 0));
        }
        private void OnCapChanged(object sender, System.EventArgs e) {
            registration.Recapito.Cap = capEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21256) != 0));
        }
        private void OnPhoneChanged(object sender, System.EventArgs e) {
            // Phone, fax and email go into the Contatti sub-object.
            registration.Contatti.NumeroTelefono = phoneEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21260) != 0));
        }
        private void OnFaxChanged(object sender, System.EventArgs e) {
            registration.Contatti.NumeroFax = faxEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21264) != 0));
        }
        private void OnEmailChanged(object sender, System.EventArgs e) {
            registration.Contatti.Email = emailEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21268) != 0));
        }
        /// <summary>
        /// The dialog result is cast to int and compared with a value from the embedded table, and
        /// nothing is saved unless they are equal. CommitChanges runs first so that the
        /// registration holds the latest edits before SaveTechnician stores it.
        /// </summary>
        private void OnSaveClicked(object sender, System.EventArgs e) {
            if ((int)Notifier.ShowQuestion(CommandLabels.MessaggioSalvataggioTecnicoDefault) == EmbeddedData2.ReadInt32(21272)) {
                CommitChanges();
                RegistrySettings.SaveTechnician(registration);
            }
        }
        private void OnAlbumChanged(object sender, System.EventArgs e) {
            registration.Albo = albumComboBox.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21276) != 0));
        }
        private void OnAlbumProvinceChanged(object sender, System.EventArgs e) {
            registration.ProvinciaAlbo = albumProvinceEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21280) != 0));
        }
        private void OnAlbumNumberChanged(object sender, System.EventArgs e) {
            registration.NumeroIscrizioneAlbo = albumNumberEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21284) != 0));
        }
        /// <summary>
        /// A DateTime.MinValue from the editor counts as no date, so the nullable birth date
        /// becomes null instead of holding the minimum date.
        /// </summary>
        private void OnBirthDateChanged(object sender, System.EventArgs e) {
            if (birthDateEdit.DateTime == System.DateTime.MinValue) {
                registration.DataDiNascita = default(System.DateTime?);
            } else {
                registration.DataDiNascita = birthDateEdit.DateTime;
            }
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21288) != 0));
        }
        private void OnBirthPlaceChanged(object sender, System.EventArgs e) {
            registration.LuogoDiNascita = birthPlaceEdit.Text;
            OnChanged(new ChangedEventArgs(EmbeddedData2.ReadInt32(21292) != 0));
        }
        /// <summary>
        /// The designer's component container is disposed only when disposing is true; the base
        /// class then does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

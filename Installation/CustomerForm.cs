/*
 * Edits one LegalEntity in a DevExpress user control derived from BaseListControl. There is one
 * set of editors for personal details and a company-prefixed set for the RecapitoGiuridica,
 * ContattiGiuridica and other Giuridica fields. SetData stores the entity in dataSource and keeps
 * the result of its Clone in customer, and RefreshData copies customer's values into the editors.
 * RefreshData detaches every change handler before filling the editors and reattaches them
 * afterwards, so its own assignments do not run those handlers. City and province use lookups when
 * DocumentType.CountryVersion is Italy and plain text boxes otherwise, with visibility and
 * read-only flags read from EmbeddedData2.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ADF.UI.Forms;
using ADF.UI.UserControls;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
    public partial class CustomerForm : BaseListControl
    {
        #region Private Variables
        /// <summary>
        /// The object last passed to SetData, cast with as, so it is null when that value was not a
        /// LegalEntity.
        /// </summary>
        private LegalEntity dataSource;

        /// <summary>
        /// Instance the editors are filled from in RefreshData; it starts as a new LegalEntity and
        /// is replaced by dataSource.Clone() on every SetData call.
        /// </summary>
        private LegalEntity customer;

        /// <summary>
        /// Designer container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LookUpEdit personCityLookUp;
        private DevExpress.XtraEditors.PanelControl personPanel;
        private DevExpress.XtraEditors.LookUpEdit companyCityLookUp;
        private DevExpress.XtraEditors.ComboBoxEdit roleComboBox;
        private DevExpress.XtraEditors.TextEdit companyVatText;
        private DevExpress.XtraEditors.TextEdit companyPostalCodeText;
        private DevExpress.XtraEditors.TextEdit companyNameText;
        private DevExpress.XtraEditors.TextEdit companyAddressText;
        private DevExpress.XtraEditors.TextEdit taxCodeText;
        private DevExpress.XtraEditors.ComboBoxEdit personTypeComboBox;
        private DevExpress.XtraEditors.TextEdit postalCodeText;
        private DevExpress.XtraEditors.TextEdit firstNameText;
        private DevExpress.XtraEditors.TextEdit lastNameText;
        private DevExpress.XtraEditors.TextEdit addressText;
        private DevExpress.XtraEditors.TextEdit phoneText;
        private DevExpress.XtraEditors.TextEdit faxText;
        private DevExpress.XtraEditors.TextEdit emailText;
        private DevExpress.XtraEditors.TextEdit companyTaxCodeText;
        private DevExpress.XtraEditors.TextEdit companyEmailText;
        private DevExpress.XtraEditors.TextEdit companyPhoneText;
        private DevExpress.XtraEditors.TextEdit companyFaxText;
        private DevExpress.XtraEditors.TextEdit provinceText;
        private DevExpress.XtraEditors.TextEdit companyProvinceText;
        private DevExpress.XtraEditors.LabelControl captionLabel01;
        private DevExpress.XtraEditors.LabelControl captionLabel02;
        private DevExpress.XtraEditors.LabelControl captionLabel03;
        private DevExpress.XtraEditors.LabelControl captionLabel04;
        private DevExpress.XtraEditors.LabelControl captionLabel05;
        private DevExpress.XtraEditors.LabelControl captionLabel06;
        private DevExpress.XtraEditors.LabelControl captionLabel07;
        private DevExpress.XtraEditors.LabelControl captionLabel08;
        private DevExpress.XtraEditors.LabelControl captionLabel09;
        private DevExpress.XtraEditors.LabelControl captionLabel10;
        private DevExpress.XtraEditors.LabelControl captionLabel11;
        private DevExpress.XtraEditors.LabelControl captionLabel12;
        private DevExpress.XtraEditors.LabelControl captionLabel13;
        private DevExpress.XtraEditors.LabelControl captionLabel14;
        private DevExpress.XtraEditors.LabelControl captionLabel15;
        private DevExpress.XtraEditors.LabelControl captionLabel16;
        private DevExpress.XtraEditors.LabelControl captionLabel17;
        private DevExpress.XtraEditors.LabelControl captionLabel18;
        private DevExpress.XtraEditors.LabelControl captionLabel19;
        private DevExpress.XtraEditors.LabelControl captionLabel20;
        private DevExpress.XtraEditors.LabelControl captionLabel21;
        private DevExpress.XtraEditors.LabelControl captionLabel22;
        private DevExpress.XtraEditors.LabelControl captionLabel23;
        private DevExpress.XtraEditors.TextEdit vatText;
        /// <summary>
        /// Titled panel from ADF.UI.UserControls; only its declaration is used here.
        /// </summary>
        private TitledPanel2 serviceContext;
        /// <summary>
        /// Panel whose width and height set the minimum scroll area of scrollPanel in the
        /// constructor.
        /// </summary>
        private TitledPanel hostControl;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.LabelControl subtitleLabel;
        private DevExpress.XtraEditors.ComboBoxEdit birthPlaceComboBox;
        private DevExpress.XtraEditors.DateEdit birthDateEdit;
        private DevExpress.XtraEditors.TextEdit companyCityText;
        private DevExpress.XtraEditors.TextEdit personCityText;
        /// <summary>
        /// Scrolls hostControl when the control is smaller than hostControl.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        /// <summary>
        /// Hidden unless VersionInfo.IsCyvelia is true and the stored integer read in the
        /// constructor is nonzero.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl cyveliaNoticeLabel;

        #endregion Private Variables

        #region Constructor
        /// <summary>
        /// Builds the editors, sizes the scroll area, sets the step title and fills the birth-place
        /// list; in an IsCyvelia build it also sets the notice label and replaces six captions.
        /// </summary>
        public CustomerForm()
        {
            // Created before InitializeComponent so customer is never null, even if RefreshData
            // runs before any SetData call.
            customer = new LegalEntity();

            // Must come first, because hostControl, scrollPanel and the editors used below exist
            // only after this call.
            InitializeComponent();

            // Making the minimum scroll size equal to hostControl's size gives scrollPanel scroll
            // bars whenever it is shown smaller than that panel.
            scrollPanel.AutoScrollMinSize = new Size(hostControl.Width, hostControl.Height);

            // stepTitle is not declared in this class; it is given the UiStrings.CtrlCommittente
            // text.
            stepTitle = UiStrings.CtrlCommittente;

            ((ComboBoxItemCollection)birthPlaceComboBox.Properties.Items).AddRange(GetBirthPlaces());

            // Only these builds change the notice label and captions; otherwise they keep the
            // designer settings.
            if (VersionInfo.IsCyvelia)
            {
                // The label is shown when the stored integer is nonzero and hidden when it is
                // zero.
                cyveliaNoticeLabel.Visible = EmbeddedData2.ReadInt32(11904) == 0 ? false : true;
                // Captions 17 down to 12 take strings unpacked from resources in place of their
                // designer text.
                captionLabel17.Text = ResourceDataReader.ReadPackedString(10481);
                captionLabel16.Text = ResourceDataReader.ReadPackedString(22785);
                captionLabel15.Text = ResourceDataReader.ReadPackedString(22329);
                captionLabel14.Text = ResourceDataReader.ReadPackedString(21305);
                captionLabel13.Text = ResourceDataReader.ReadPackedString(22178);
                captionLabel12.Text = ResourceDataReader.ReadPackedString(22064);
            }
        }
        #endregion Constructor

        #region UserControl overrides
        /// <summary>
        /// Expects value to be a non-null LegalEntity: Clone is called on the cast result, so any
        /// other value leaves dataSource null and the call throws. The editors are not refilled
        /// here, so RefreshData has to follow for them to show the new customer.
        /// </summary>
        public override void SetData(object value)
        {
            // The base class receives the raw value before it is cast and cloned.
            base.SetData(value);
            dataSource = value as LegalEntity;
            // Editors read from this clone, while dataSource keeps the object that was passed in.
            customer = dataSource.Clone();
        }
        #endregion

        #region Region GUI Events
        /// <summary>
        /// Fills every editor from customer and then sets which city and province editors are
        /// visible or read-only. It also enables personPanel and vatText according to TipoPersona.
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs before any editor is touched.
            base.RefreshData();

            // Every handler is removed before the editors are filled, so the EditValue and
            // SelectedIndex assignments below do not raise them. Removing a handler that was never
            // added does nothing, so the first call is harmless. Because each one is removed
            // before being added again, repeated refreshes leave exactly one subscription per
            // handler.
            personTypeComboBox.SelectedIndexChanged -= new System.EventHandler(this.personTypeComboBox_SelectedIndexChanged);
            firstNameText.EditValueChanged -= new System.EventHandler(this.firstNameText_EditValueChanged);
            lastNameText.EditValueChanged -= new System.EventHandler(this.lastNameText_EditValueChanged);
            addressText.EditValueChanged -= new System.EventHandler(this.addressText_EditValueChanged);
            personCityLookUp.EditValueChanged -= new System.EventHandler(this.personCityLookUp_EditValueChanged);
            personCityText.EditValueChanged -= new System.EventHandler(this.personCityText_EditValueChanged);
            provinceText.EditValueChanged -= new System.EventHandler(this.provinceText_EditValueChanged);
            postalCodeText.EditValueChanged -= new System.EventHandler(this.postalCodeText_EditValueChanged);
            phoneText.EditValueChanged -= new System.EventHandler(this.phoneText_EditValueChanged);
            faxText.EditValueChanged -= new System.EventHandler(this.faxText_EditValueChanged);
            emailText.EditValueChanged -= new System.EventHandler(this.emailText_EditValueChanged);
            taxCodeText.EditValueChanged -= new System.EventHandler(this.taxCodeText_EditValueChanged);
            vatText.EditValueChanged -= new System.EventHandler(this.vatText_EditValueChanged);
            birthDateEdit.DateTimeChanged -= new System.EventHandler(this.birthDateEdit_DateTimeChanged);
            birthPlaceComboBox.EditValueChanged -= new System.EventHandler(this.birthPlaceComboBox_EditValueChanged);
            roleComboBox.TextChanged -= new System.EventHandler(this.roleComboBox_TextChanged);
            companyNameText.EditValueChanged -= new System.EventHandler(this.companyNameText_EditValueChanged);
            companyAddressText.EditValueChanged -= new System.EventHandler(this.companyAddressText_EditValueChanged);
            companyCityLookUp.EditValueChanged -= new System.EventHandler(this.companyCityLookUp_EditValueChanged);
            companyCityText.EditValueChanged -= new System.EventHandler(this.companyCityText_EditValueChanged);
            companyProvinceText.EditValueChanged -= new System.EventHandler(this.companyProvinceText_EditValueChanged);
            companyPostalCodeText.EditValueChanged -= new System.EventHandler(this.companyPostalCodeText_EditValueChanged);
            companyPhoneText.EditValueChanged -= new System.EventHandler(this.companyPhoneText_EditValueChanged);
            companyFaxText.EditValueChanged -= new System.EventHandler(this.companyFaxText_EditValueChanged);
            companyEmailText.EditValueChanged -= new System.EventHandler(this.companyEmailText_EditValueChanged);
            companyTaxCodeText.EditValueChanged -= new System.EventHandler(this.companyTaxCodeText_EditValueChanged);
            companyVatText.EditValueChanged -= new System.EventHandler(this.companyVatText_EditValueChanged);

            // The enum's numeric value is used as the list position, so the combo box items must
            // be in the same order as the TipoPersona values.
            personTypeComboBox.SelectedIndex = (int)customer.TipoPersona;
            firstNameText.EditValue = customer.Nome;
            lastNameText.EditValue = customer.Cognome;

            // Recapito and Contatti hold the personal address and contacts; RecapitoGiuridica and
            // ContattiGiuridica feed the company editors.
            addressText.EditValue = customer.Recapito.Indirizzo;

            postalCodeText.EditValue = customer.Recapito.Cap;
            phoneText.EditValue = customer.Contatti.NumeroTelefono;
            faxText.EditValue = customer.Contatti.NumeroFax;
            emailText.EditValue = customer.Contatti.Email;

            taxCodeText.EditValue = customer.CodiceFiscale;
            vatText.EditValue = customer.PartitaIVA;
            // Birth date and place come straight from customer; the place list was filled in the
            // constructor by GetBirthPlaces.
            birthDateEdit.EditValue = customer.DataDiNascita;
            birthPlaceComboBox.EditValue = customer.LuogoDiNascita;
            roleComboBox.EditValue = customer.Ruolo;

            companyNameText.EditValue = customer.RagioneSociale;
            companyAddressText.EditValue = customer.RecapitoGiuridica.Indirizzo;
            companyPostalCodeText.EditValue = customer.RecapitoGiuridica.Cap;
            companyPhoneText.EditValue = customer.ContattiGiuridica.NumeroTelefono;
            companyFaxText.EditValue = customer.ContattiGiuridica.NumeroFax;
            companyEmailText.EditValue = customer.ContattiGiuridica.Email;

            companyTaxCodeText.EditValue = customer.CodiceFiscaleGiuridica;
            companyVatText.EditValue = customer.PartitaIVAGiuridica;

            // Italy uses municipality codes shown through lookups; every other country version
            // uses the free-text Comune and Provincia fields.
            if (DocumentType.CountryVersion == CountryVersion.Country.Italy)
            {
                #region VERSIONE ITALIA

                // Each lookup's data source is set before its EditValue, so the lookup has rows in
                // which to match the CodiceComune assigned next.
                personCityLookUp.Properties.DataSource = ArchiveRegistry.GetMunicipalitiesById(customer.Recapito.CodiceComune);
                companyCityLookUp.Properties.DataSource = ArchiveRegistry.GetMunicipalitiesById(customer.RecapitoGiuridica.CodiceComune);

                personCityLookUp.EditValue = customer.Recapito.CodiceComune;

                // The province is derived from the municipality code instead of being read from
                // customer; if no municipality matches, the box is cleared.
                Municipality personMunicipality = ArchiveRegistry.FindMunicipality(customer.Recapito.CodiceComune);
                if (personMunicipality != null)
                    provinceText.EditValue = personMunicipality.Provincia;
                else
                    provinceText.EditValue = string.Empty;

                companyCityLookUp.EditValue = customer.RecapitoGiuridica.CodiceComune;

                // Same derivation for the company address, using RecapitoGiuridica.CodiceComune.
                Municipality companyMunicipality = ArchiveRegistry.FindMunicipality(customer.RecapitoGiuridica.CodiceComune);

                if (companyMunicipality != null)
                    companyProvinceText.EditValue = companyMunicipality.Provincia;
                else
                    companyProvinceText.EditValue = string.Empty;

                // Each flag comes from a stored integer: nonzero makes the lookup or text box
                // visible and zero hides it.
                personCityLookUp.Visible = EmbeddedData2.ReadInt32(9664) == 0 ? false : true;
                companyCityLookUp.Visible = EmbeddedData2.ReadInt32(9668) == 0 ? false : true;
                personCityText.Visible = EmbeddedData2.ReadInt32(9672) == 0 ? false : true;
                companyCityText.Visible = EmbeddedData2.ReadInt32(9676) == 0 ? false : true;

                // Province boxes become read-only when their stored integer is nonzero.
                provinceText.Properties.ReadOnly = EmbeddedData2.ReadInt32(9680) == 0 ? false : true;
                companyProvinceText.Properties.ReadOnly = EmbeddedData2.ReadInt32(9684) == 0 ? false : true;
                #endregion
            }
            else
            {
                #region VERSIONE ESTERO
                // In this branch the lookups are given neither a data source nor a value, and only
                // the text boxes are filled.
                personCityText.EditValue = customer.Recapito.Comune;

                provinceText.EditValue = customer.Recapito.Provincia;

                companyCityText.EditValue = customer.RecapitoGiuridica.Comune;

                companyProvinceText.EditValue = customer.RecapitoGiuridica.Provincia;

                // The same nonzero-means-true rule applies, but the integers are read from a
                // different set of positions than in the Italy branch.
                personCityLookUp.Visible = EmbeddedData2.ReadInt32(9688) == 0 ? false : true;
                companyCityLookUp.Visible = EmbeddedData2.ReadInt32(9692) == 0 ? false : true;
                personCityText.Visible = EmbeddedData2.ReadInt32(9696) == 0 ? false : true;

                provinceText.Properties.ReadOnly = EmbeddedData2.ReadInt32(9700) == 0 ? false : true;
                companyCityText.Visible = EmbeddedData2.ReadInt32(9704) == 0 ? false : true;
                companyProvinceText.Properties.ReadOnly = EmbeddedData2.ReadInt32(9708) == 0 ? false : true;
                #endregion
            }

            // personPanel is enabled only when TipoPersona's numeric value equals the stored
            // integer; vatText is checked the same way against a second stored integer.
            personPanel.Enabled = (int)customer.TipoPersona == EmbeddedData2.ReadInt32(9712);
            vatText.Enabled = (int)customer.TipoPersona == EmbeddedData2.ReadInt32(9716);

            // Handlers are reattached only after every editor holds customer's values, so from
            // here on only user edits raise them.
            personTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.personTypeComboBox_SelectedIndexChanged);
            firstNameText.EditValueChanged += new System.EventHandler(this.firstNameText_EditValueChanged);
            lastNameText.EditValueChanged += new System.EventHandler(this.lastNameText_EditValueChanged);
            addressText.EditValueChanged += new System.EventHandler(this.addressText_EditValueChanged);
            personCityLookUp.EditValueChanged += new System.EventHandler(this.personCityLookUp_EditValueChanged);
            personCityText.EditValueChanged += new System.EventHandler(this.personCityText_EditValueChanged);
            provinceText.EditValueChanged += new System.EventHandler(this.provinceText_EditValueChanged);
            postalCodeText.EditValueChanged += new System.EventHandler(this.postalCodeText_EditValueChanged);
            phoneText.EditValueChanged += new System.EventHandler(this.phoneText_EditValueChanged);
            faxText.EditValueChanged += new System.EventHandler(this.faxText_EditValueChanged);
            emailText.EditValueChanged += new System.EventHandler(this.emailText_EditValueChanged);
            taxCodeText.EditValueChanged += new System.EventHandler(this.taxCodeText_EditValueChanged);
            vatText.EditValueChanged += new System.EventHandler(this.vatText_EditValueChanged);
            birthDateEdit.DateTimeChanged += new System.EventHandler(this.birthDateEdit_DateTimeChanged);
            birthPlaceComboBox.EditValueChanged += new System.EventHandler(this.birthPlaceComboBox_EditValueChanged);
            roleComboBox.TextChanged += new System.EventHandler(this.roleComboBox_TextChanged);
            companyNameText.EditValueChanged += new System.EventHandler(this.companyNameText_EditValueChanged);
            companyAddressText.EditValueChanged += new System.EventHandler(this.companyAddressText_EditValueChanged);
            companyCityLookUp.EditValueChanged += new System.EventHandler(this.companyCityLookUp_EditValueChanged);
            companyCityText.EditValueChanged += new System.EventHandler(this.companyCityText_EditValueChanged);
            companyProvinceText.EditValueChanged += new System.EventHandler(this.companyProvinceText_EditValueChanged);
            companyPostalCodeText.EditValueChanged += new System.EventHandler(this.companyPostalCodeText_EditValueChanged);
            companyPhoneText.EditValueChanged += new System.EventHandler(this.companyPhoneText_EditValueChanged);
            companyFaxText.EditValueChanged += new System.EventHandler(this.companyFaxText_EditValueChanged);
            companyEmailText.EditValueChanged += new System.EventHandler(this.companyEmailText_EditValueChanged);
            companyTaxCodeText.EditValueChanged += new System.EventHandler(this.companyTaxCodeText_EditValueChanged);
            companyVatText.EditValueChanged += new System.EventHandler(this.companyVatText_EditValueChanged);
        }

        #endregion

    }
}

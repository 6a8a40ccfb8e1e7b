/*
 * Edits a DatiImpianto through a working copy, so changes can be kept or thrown away. SetData
 * stores the caller's object and clones it. LoadData then fills the editors from the clone, and
 * each EditValueChanged handler writes one field back into the clone and calls
 * OnModifiedData. Commit copies the clone into the original, and Rollback copies the
 * original back and reloads the editors. SetData must run before LoadData, because LoadData and
 * every handler dereference the clone. AppConfig.CountryVersion decides whether the comune is
 * picked from a lookup that fills in the province, or typed as free text.
 */
using Applicazione.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Applicazione.Biz;
using Applicazione.Global;

namespace Applicazione.UserControls
{
  public partial class CtrlDatiImpianto : CtrlBase
  {
    #region Events

    /// <summary>
    /// Raised only from the guided-design button click, with an empty EventArgs.
    /// </summary>
    public event EventHandler<EventArgs> ProgettazioneAssistita;

    #endregion Events

    #region Fields

    /// <summary>
    /// The object given to SetData. It is only written by Commit and only read by Rollback, so it
    /// stays unchanged while the user types.
    /// </summary>
    private DatiImpianto datiImpianto;
    /// <summary>
    /// The working copy that every handler writes into; these edits reach datiImpianto only on
    /// Commit.
    /// </summary>
    private DatiImpianto datiImpiantoClone;

    #endregion Fields

    #region Constructor

    public CtrlDatiImpianto() 
    {
      InitializeComponent();

      HelpFile = Resources.HelpFiles.CtrlDatiImpianto;

      // impostazione di AutoScrollMinSize per evitare anomalie grafiche
      scrollableControl.AutoScrollMinSize = new Size(pnlCenter.Width, pnlCenter.Height);
      // nasconde i dati di progetto se non e CYVELIA
      pnlDatiProgetto.Visible = (Core.IsCyvelia == true);
      // The project-data panel was just made visible only in this case; here the "Dati impianto"
      // title label is also hidden and the name and description fields are relabelled.
      if (Core.IsCyvelia)
      {
        labelControl7.Visible = false;
        lblDenominazione.Text = "Nome Progetto";
        lblDescrizione.Text = "Note";
      }
    }

    #endregion Constructor

    #region Methods

    /// <summary>
    /// Any argument that is not a DatiImpianto, including null, is ignored and the previous objects
    /// stay. Each accepted call takes a fresh clone, so unsaved edits from the earlier clone are
    /// lost.
    /// </summary>
    public override void SetData(object obj)
    {
      base.SetData(obj);

      if (obj is DatiImpianto)
      {
        datiImpianto = obj as DatiImpianto;
        datiImpiantoClone = datiImpianto.Clone();
      }
    }

    public override void LoadData()
    {
      base.LoadData();

      // Handlers are detached so that the assignments below do not write back into the clone or
      // report a change. Removing a handler that is not attached does nothing. For example,
      // txtComune is not wired in the designer, so after the first load it has exactly one
      // subscription, and repeated loads keep it at one.
      txtDenominazione.EditValueChanged -= new EventHandler(txtDenominazione_EditValueChanged);
      txtDescrizione.EditValueChanged -= new EventHandler(txtDescrizione_EditValueChanged);
      txtIndirizzo.EditValueChanged -= new EventHandler(txtIndirizzo_EditValueChanged);
      leComune.EditValueChanged -= new EventHandler(leComune_EditValueChanged);
      txtComune.EditValueChanged -= new EventHandler(txtComune_EditValueChanged);
      txtProvincia.EditValueChanged -= new EventHandler(txtProvincia_EditValueChanged);
      txtCap.EditValueChanged -= new EventHandler(txtCap_EditValueChanged);
      cmbTipoIntervento.EditValueChanged -= new EventHandler(cmbTipoIntervento_EditValueChanged);
      cmbTipologiaUtenza.EditValueChanged -= new EventHandler(cmbTipologiaUtenza_EditValueChanged);
      cmbDestinazioniUsoEdificio.EditValueChanged -= new EventHandler(cmbDestinazioniUsoEdificio_EditValueChanged);
      txtPosizionamento.EditValueChanged -= new EventHandler(txtPosizionamento_EditValueChanged);
      txtNumeroPreventivo.EditValueChanged -= new EventHandler(txtNumeroPreventivo_EditValueChanged);
      deDataPreventivo.EditValueChanged -= new EventHandler(deDataPreventivo_EditValueChanged);
      txtAgenzia.EditValueChanged -= new EventHandler(txtAgenzia_EditValueChanged);
      txtRegione.EditValueChanged -= new EventHandler(txtRegione_EditValueChanged);
      txtRiferimento.EditValueChanged -= new EventHandler(txtRiferimento_EditValueChanged);
      txtNomeDistributore.EditValueChanged -= new EventHandler(txtNomeDistributore_EditValueChanged);

      txtDenominazione.EditValue = datiImpiantoClone.Denominazione;
      txtDescrizione.EditValue = datiImpiantoClone.Descrizione;

      txtIndirizzo.EditValue = datiImpiantoClone.Recapito.Indirizzo;
      txtCap.EditValue = datiImpiantoClone.Recapito.Cap;

      // aggiunge il valore corrente alla combo per consentire l'utilizzo di stringhe non definite
      if (!cmbTipologiaUtenza.Properties.Items.Contains(datiImpiantoClone.DescrizioneTipoUtenza))
      {
        // Null or empty values are never added, and the Contains check prevents duplicates. Added
        // items are never removed, so the list only grows across loads; a saved "Tipo X" would
        // appear after the four designer items.
        if(!string.IsNullOrEmpty(datiImpiantoClone.DescrizioneTipoUtenza))
        {
          cmbTipologiaUtenza.Properties.Items.Add(datiImpiantoClone.DescrizioneTipoUtenza);
        }
      }

      if (!cmbTipoIntervento.Properties.Items.Contains(datiImpiantoClone.DescrizioneTipoIntervento))
      {
        if(!string.IsNullOrEmpty(datiImpiantoClone.DescrizioneTipoIntervento))
        {
          int i = cmbTipoIntervento.Properties.Items.Add(datiImpiantoClone.DescrizioneTipoIntervento);
        }
      }

      if (!cmbDestinazioniUsoEdificio.Properties.Items.Contains(datiImpiantoClone.DescrizioneDestinazioneUso))
      {
        if(!string.IsNullOrEmpty(datiImpiantoClone.DescrizioneDestinazioneUso))
        {
          cmbDestinazioniUsoEdificio.Properties.Items.Add(datiImpiantoClone.DescrizioneDestinazioneUso);
        }
      }

      // The custom item was added above before this assignment, so the stored text is shown even
      // if it is not a designer item. A null or empty value becomes string.Empty, so the combo is
      // blanked rather than keeping the previous selection.
      if (!string.IsNullOrEmpty(datiImpiantoClone.DescrizioneDestinazioneUso))
      {
        cmbDestinazioniUsoEdificio.EditValue = datiImpiantoClone.DescrizioneDestinazioneUso;
      }
      else
      {
        cmbDestinazioniUsoEdificio.EditValue = string.Empty;
      }

      if (!string.IsNullOrEmpty(datiImpiantoClone.DescrizioneTipoIntervento))
      {
        cmbTipoIntervento.EditValue = datiImpiantoClone.DescrizioneTipoIntervento;
      }
      else
      {
        cmbTipoIntervento.EditValue = string.Empty;
      }

      if (!string.IsNullOrEmpty(datiImpiantoClone.DescrizioneTipoUtenza))
      {
        cmbTipologiaUtenza.EditValue = datiImpiantoClone.DescrizioneTipoUtenza;
      }
      else
      {
        cmbTipologiaUtenza.EditValue = string.Empty;
      }

      // In the Italian version the comune comes from a lookup keyed by code and the province is
      // derived from it. In every other version both are free text taken from the clone.
      if (Global.Core.CountryVersion == Global.Core.CountriesVersions.Italian) // versione Italia
      {
        // comuni
        leComune.Properties.DataSource = DataStoreManager.GetListaComuni(datiImpiantoClone.Recapito.CodiceComune);
        // The lookup's ValueMember is "Id", so the edit value is the comune code, not its
        // name.
        leComune.EditValue = datiImpiantoClone.Recapito.CodiceComune;
        // If no comune matches the code, the province is shown empty.
        var dcomune = DataStoreManager.GetComune(datiImpiantoClone.Recapito.CodiceComune);
        if (dcomune != null)
        {
          txtProvincia.EditValue = dcomune.Provincia;
        }
        else
        {
          txtProvincia.EditValue = string.Empty;
        }

        leComune.Visible = true;
        txtComune.Visible = false;
        // The province is read-only here because it always comes from the selected comune.
        txtProvincia.Properties.ReadOnly = true;
      }
      else
      {
        txtComune.EditValue = datiImpiantoClone.Recapito.Comune;
        txtProvincia.EditValue = datiImpiantoClone.Recapito.Provincia;

        // comuni
        leComune.Visible = false;
        txtComune.Visible = true;
        // Outside Italy the province becomes editable. ApplyReadOnly sets it back to read-only,
        // but a later LoadData would undo that.
        txtProvincia.Properties.ReadOnly = false;
      }

      txtPosizionamento.Text = datiImpiantoClone.PosizionamentoComponenti;
      txtNumeroPreventivo.Text = datiImpiantoClone.NumeroPreventivo;
      deDataPreventivo.DateTime = datiImpiantoClone.DataPreventivo;
      txtAgenzia.Text = datiImpiantoClone.Agenzia;
      txtRegione.Text = datiImpiantoClone.Regione;
      txtRiferimento.Text = datiImpiantoClone.Riferimento;
      txtNomeDistributore.Text = datiImpiantoClone.NomeDistributore;
      // Handlers are reattached only after every editor holds the clone's values, so later user
      // edits are the only thing that changes the clone.
      txtDenominazione.EditValueChanged += new EventHandler(txtDenominazione_EditValueChanged);
      txtDescrizione.EditValueChanged += new EventHandler(txtDescrizione_EditValueChanged);
      txtIndirizzo.EditValueChanged += new EventHandler(txtIndirizzo_EditValueChanged);
      leComune.EditValueChanged += new EventHandler(leComune_EditValueChanged);
      txtComune.EditValueChanged += new EventHandler(txtComune_EditValueChanged);
      txtProvincia.EditValueChanged += new EventHandler(txtProvincia_EditValueChanged);
      txtCap.EditValueChanged += new EventHandler(txtCap_EditValueChanged);
      cmbTipoIntervento.EditValueChanged += new EventHandler(cmbTipoIntervento_EditValueChanged);
      cmbTipologiaUtenza.EditValueChanged += new EventHandler(cmbTipologiaUtenza_EditValueChanged);
      cmbDestinazioniUsoEdificio.EditValueChanged += new EventHandler(cmbDestinazioniUsoEdificio_EditValueChanged);
      txtPosizionamento.EditValueChanged += new EventHandler(txtPosizionamento_EditValueChanged);
      txtNumeroPreventivo.EditValueChanged += new EventHandler(txtNumeroPreventivo_EditValueChanged);
      deDataPreventivo.EditValueChanged += new EventHandler(deDataPreventivo_EditValueChanged);
      txtAgenzia.EditValueChanged += new EventHandler(txtAgenzia_EditValueChanged);
      txtRegione.EditValueChanged += new EventHandler(txtRegione_EditValueChanged);
      txtRiferimento.EditValueChanged += new EventHandler(txtRiferimento_EditValueChanged);
      txtNomeDistributore.EditValueChanged += new EventHandler(txtNomeDistributore_EditValueChanged);
    }

    /// <summary>
    /// The clone is kept as the working copy after the copy, so further edits start from the
    /// committed state.
    /// </summary>
    public override void Commit()
    {
      base.Commit();
      datiImpianto.Copy(datiImpiantoClone);
    }

    /// <summary>
    /// The original overwrites the clone, and then LoadData refreshes the editors. Because LoadData
    /// detaches the handlers, this refresh does not report a change.
    /// </summary>
    public override void Rollback()
    {
      base.Rollback();
      datiImpiantoClone.Copy(datiImpianto);
      LoadData();
    }

    /// <summary>
    /// Applica lo stato di sola lettura
    /// </summary>
    protected override void ApplyReadOnly()
    {
      // The province is made read-only whatever the country version, after the base read-only
      // state has been applied.
      base.ApplyReadOnly();
      txtProvincia.Properties.ReadOnly = true;
    }

    #endregion Methods

    #region Event handlers

    /// <summary>
    /// Every handler below follows the same pattern: copy the editor's current value into the
    /// matching clone field, then notify with OnModifiedData.
    /// </summary>
    private void txtDenominazione_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Denominazione = txtDenominazione.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Descrizione = txtDescrizione.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtIndirizzo_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Recapito.Indirizzo = txtIndirizzo.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void cmbTipoIntervento_EditValueChanged(object sender, EventArgs e)
    {
      // The `as string` cast yields null when the edit value is not a string, so a cleared combo
      // stores null.
      datiImpiantoClone.DescrizioneTipoIntervento = cmbTipoIntervento.EditValue as string;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void cmbTipologiaUtenza_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.DescrizioneTipoUtenza = cmbTipologiaUtenza.EditValue as string;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void cmbDestinazioniUsoEdificio_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.DescrizioneDestinazioneUso = cmbDestinazioniUsoEdificio.EditValue as string;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// The cast throws if the edit value is not a string; a null value passes through as null. The
    /// code is looked up to fill the clone's comune name and province and the province textbox. An
    /// unknown code clears all three to string.Empty, so the clone never keeps a name from an
    /// earlier selection.
    /// </summary>
    private void leComune_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Recapito.CodiceComune = (string)leComune.EditValue;

      var dcomune = DataStoreManager.GetComune(datiImpiantoClone.Recapito.CodiceComune);
      if (dcomune != null)
      {
        txtProvincia.EditValue = dcomune.Provincia;
        datiImpiantoClone.Recapito.Comune = dcomune.Nome;
        datiImpiantoClone.Recapito.Provincia = dcomune.Provincia;
      }
      else
      {
        txtProvincia.EditValue = string.Empty;
        datiImpiantoClone.Recapito.Comune = string.Empty;
        datiImpiantoClone.Recapito.Provincia = string.Empty;
      }

      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtComune_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Recapito.Comune = txtComune.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// Typed outside Italy; in Italy leComune_EditValueChanged fills it with the same text.
    /// </summary>
    private void txtProvincia_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Recapito.Provincia = txtProvincia.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtCap_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Recapito.Cap = txtCap.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    /// <summary>
    /// The button only raises ProgettazioneAssistita and does not commit or change the data.
    /// </summary>
    private void btnProgettazioneAssistita_Click(object sender, EventArgs e)
    {
      OnProgettazioneAssistita(new EventArgs());
    }

    private void txtPosizionamento_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.PosizionamentoComponenti = txtPosizionamento.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtNumeroPreventivo_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.NumeroPreventivo = txtNumeroPreventivo.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void deDataPreventivo_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.DataPreventivo = deDataPreventivo.DateTime;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtAgenzia_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Agenzia = txtAgenzia.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtRegione_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Regione = txtRegione.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtRiferimento_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.Riferimento = txtRiferimento.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    private void txtNomeDistributore_EditValueChanged(object sender, EventArgs e)
    {
      datiImpiantoClone.NomeDistributore = txtNomeDistributore.Text;
      OnModifiedData(new ModifiedDataEventArgs(true));
    }

    #endregion Event handlers

    #region Event invoke

    /// <summary>
    /// If there are no subscribers, the event is null and nothing happens.
    /// </summary>
    private void OnProgettazioneAssistita(EventArgs e)
    {
      if (ProgettazioneAssistita != null)
      {
        ProgettazioneAssistita(this, e);
      }
    }

    #endregion Event invoke
  }
}

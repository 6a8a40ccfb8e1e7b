/*
 * Edits one fiber link through a property grid plus an accessories grid. SetOwner wraps a
 * FiberLink in an EdgePresenter and gives a QuoteDocument owner to the accessories panel.
 * ApplyDefaults and RefreshGrid then bind the grid to that presenter, copy its Codice into the
 * selector combo and bind the link's accessory list. The selector button runs InitializeDefaults,
 * which builds a filter from the nodes at both ends and opens a fiber dialog. If a different fiber
 * comes back, it stores it, rewires the apartment box or the multifiber transmitter cables, and
 * refreshes. Every method after SetOwner dereferences edgePresenter, so SetOwner with a FiberLink
 * must run first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Alma.ControlStyles;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace Installation
{          
  public partial class FiberEdgeEditor : GridSettingsControl
  {
    /// <summary>
    /// Cavo interessato dalla modifica.
    /// </summary>
    private EdgePresenter edgePresenter;

    /// <summary>Modifica abilitata.</summary>
    private bool abilitaModifica;

    /// <summary>
    /// Costruttore.
    /// </summary>
    public FiberEdgeEditor()
    {
      InitializeComponent();
      // Runs after InitializeComponent because it assigns editors to rows created there.
      // ApplyDefaults and RefreshGrid index the selector combo built here.
      CreaControlli();
    }

    public override void SetOwner(object contenuto)
    {
      base.SetOwner(contenuto);

      // Each check stands alone, so the accessories panel gets a context only when the owner is a
      // QuoteDocument.
      QuoteDocument documento = contenuto as QuoteDocument;
      if (documento != null)
      {
        this.accessoriesPanel.SetOwnerContext(documento);
      }

      if (contenuto is FiberLink)
      {
        this.edgePresenter = new EdgePresenter(contenuto as FiberLink);
        this.edgePresenter.ValueChanged += HandleChildChanged;
      }
    }

    public override void ApplyDefaults()
    {      
      // Clearing SelectedObject first makes the next assignment a real change even when the same
      // presenter is already shown, so the grid re-reads its values.
      this.propertyGrid.SelectedObject = null;
      this.propertyGrid.SelectedObject = this.edgePresenter;

      (this.lnbSelectorRow.Properties.RowEdit as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox).Items[1].Description = this.edgePresenter.Codice;
      
      // The spin editor is rebuilt with OnSpinEditValueChanged attached, so edits reach the
      // presenter at once.
      EditorFactory factory = new EditorFactory();

      this.rowAvvioCertificazioneOtdr.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)factory.CreateSpinEdit(ResourceDataReader.ReadPackedString(15474), EmbeddedData2.ReadInt32(67304) != 0, EmbeddedData2.ReadDouble(67308), EmbeddedData2.ReadDouble(67316), EmbeddedData2.ReadDouble(67324), this.OnSpinEditValueChanged);
      this.accessoriesPanel.GridAccessori.DataSource = this.edgePresenter.EdgeFO.ListaAccessori;

      this.propertyGrid.Refresh();
    }

    public override void SetEnabledState(bool abilita)
    {
      // The flag is stored so RefreshGrid can recompute the start row's state later. When
      // disabled, the row's state compares the fiber's fixed-length flag with a stored value. That
      // flag counts as 0 when no fiber is set.
      this.abilitaModifica = abilita;
      this.rowAvvioCertificazioneOtdr.Enabled = abilita
        ? EmbeddedData2.ReadInt32(67336) != 0
        : (this.edgePresenter.DeFibraOttica != null && this.edgePresenter.DeFibraOttica.LunghezzaFissa ? 1 : 0) == EmbeddedData2.ReadInt32(67332);
      this.lnbSelectorRow.Enabled = abilita ? true : false;
    }

    internal override void InitializeDefaults()
    {
      // Both flags start from stored defaults and may be overridden by the nodes at either end.
      bool perAppartamento = EmbeddedData2.ReadInt32(67344) != 0;
      bool perMultifibra = EmbeddedData2.ReadInt32(67348) != 0;
      OpticalReceiver ricevitore = null;

      if (this.edgePresenter.EdgeFO.NodeA is OpticalTransmitterNode || this.edgePresenter.EdgeFO.NodeB is OpticalTransmitterNode)
      {
        perMultifibra = EmbeddedData2.ReadInt32(67352) != 0;
      }

      // Node A is checked first, and node B only when A is not a receiver. The receiver found is
      // kept for the box lookup below.
      OpticalReceiver ricevitoreA = this.edgePresenter.EdgeFO.NodeA as OpticalReceiver;
      if (ricevitoreA != null)
      {
        perAppartamento = EmbeddedData2.ReadInt32(67356) != 0;
        ricevitore = ricevitoreA;
      }
      else
      {
        OpticalReceiver ricevitoreB = this.edgePresenter.EdgeFO.NodeB as OpticalReceiver;
        if (ricevitoreB != null)
        {
          perAppartamento = EmbeddedData2.ReadInt32(67360) != 0;
          ricevitore = ricevitoreB;
        }
      }

      FilterOptions filtro = new FilterOptions();
      // If either end set a flag, the filter selects by apartment or multifiber. Otherwise it
      // narrows to the current fiber's patch type and connector.
      if (perAppartamento | perMultifibra)
      {
        filtro.Is4STOA = perAppartamento;
        filtro.Is4STOM = perMultifibra;
      }
      else
      {
        filtro.FiltraTipoBretella = EmbeddedData2.ReadInt32(67364) != 0;
        filtro.TipoBretella = this.edgePresenter.DeFibraOttica.TipoBretella;
        filtro.FiltraConnettore = EmbeddedData2.ReadInt32(67368) != 0;
        filtro.Connettore = this.edgePresenter.DeFibraOttica.Connettore;
      }

      // The current fiber is passed as the starting choice. Getting the same instance back leaves
      // everything unchanged, with no refresh.
      OpticalFiber scelta = FiberDialogs.SelectFiber(Owner, this.edgePresenter.DeFibraOttica, filtro, EmbeddedData2.ReadInt32(67372) != 0);
      if (ReferenceEquals(scelta, this.edgePresenter.DeFibraOttica))
        return;

      // The length is read before the fiber is swapped, so a variable-length choice can keep it
      // below.
      double lunghezza = this.edgePresenter.Lunghezza;
      this.edgePresenter.DeFibraOttica = scelta;
      ApartmentInstallation impianto = this.edgePresenter.EdgeFO.Impianto.ComponentiFTTH;

      // Resets the receiver's box and reconnects its apartment cables. A fixed-length fiber then
      // imposes its own cable length.
      if (filtro.Is4STOA)
      {
        ReceiverNode box = impianto.FindBoxByDevice(ricevitore);
        if (box != null)
        {
          box.Reset();
          FtthPlanBuilder.ConnectApartmentCables(box);
        }
        if (!scelta.LunghezzaFissa)
          this.edgePresenter.EdgeFO.Lunghezza = lunghezza;
        else
          this.edgePresenter.Lunghezza = this.edgePresenter.DeFibraOttica.LunghezzaCavo;
      }

      // The chosen fiber becomes the installation's shared multifiber cable. The transmitters in
      // SAT1, SAT2 and TV are then updated in that order. The index carries over between lists, so
      // only transmitters at matching positions get LinkHead. Each loop walks a copied list.
      if (filtro.Is4STOM)
      {
        impianto.CavoMultifibraSottotettoScantinato = scelta;
        int indice = EmbeddedData2.ReadInt32(67376);
        foreach (OpticalTransmitterNode trasmettitore in impianto.BoxSottotetto.TrasmettitoriSAT1.OfType<OpticalTransmitterNode>().ToList())
        {
          UpdateTransmitterCable(trasmettitore, indice == EmbeddedData2.ReadInt32(67380));
          indice += EmbeddedData2.ReadInt32(67384);
        }
        foreach (OpticalTransmitterNode trasmettitore in impianto.BoxSottotetto.TrasmettitoriSAT2.OfType<OpticalTransmitterNode>().ToList())
        {
          UpdateTransmitterCable(trasmettitore, indice == EmbeddedData2.ReadInt32(67388));
          indice += EmbeddedData2.ReadInt32(67392);
        }
        foreach (OpticalTransmitterNode trasmettitore in impianto.BoxSottotetto.TrasmettitoriTV.OfType<OpticalTransmitterNode>().ToList())
        {
          UpdateTransmitterCable(trasmettitore, indice == EmbeddedData2.ReadInt32(67396));
          indice += EmbeddedData2.ReadInt32(67400);
        }
      }

      RefreshGrid();
    }

    /// <summary>
    /// The cable is read back from the installation, which the caller has just set. The cable
    /// length is copied to the edge only for one patch type. LinkHead runs only when primo is true,
    /// before the usual Link.
    /// </summary>
    private void UpdateTransmitterCable(OpticalTransmitterNode trasmettitore, bool primo)
    {
      PlantNode uscita = trasmettitore.EdgeOut;
      OpticalFiber cavo = trasmettitore.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato;
      trasmettitore.EdgeOut.DataElement = cavo;
      if ((int)cavo.TipoBretella == EmbeddedData2.ReadInt32(67404))
      {
        uscita.Lunghezza = cavo.LunghezzaCavo;
      }
      if (primo)
      {
        NodeLinker.LinkHead(trasmettitore);
      }
      NodeLinker.Link(trasmettitore);
    }

    private void CreaControlli()
    {
      EditorFactory factory = new EditorFactory();
      // Both rows below are bound to the same field. The selector button opens the selection
      // dialog, and the other button shows the chosen fiber.
      this.rowAvvioCertificazioneOtdr.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)factory.CreateSpinEdit(ResourceDataReader.ReadPackedString(15474), EmbeddedData2.ReadInt32(67408) != 0, EmbeddedData2.ReadDouble(67412), EmbeddedData2.ReadDouble(67420), EmbeddedData2.ReadDouble(67428), this.OnSpinEditValueChanged);
      this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
      this.lnbSelectorRow.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)factory.CreateSearchImageComboBox(this.OnSelectFiberButtonPressed);
      this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
      this.lnbButtonRow.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)factory.CreateImageComboBoxWithItem(this.OnShowFiberButtonPressed, ResourceDataReader.ReadPackedString(2456));
    }

    /// <summary>
    /// Repeats the ApplyDefaults binding and recomputes the start row's state from the flag saved
    /// by SetEnabledState.
    /// </summary>
    public void RefreshGrid()
    {
      this.propertyGrid.SelectedObject = null;
      this.propertyGrid.SelectedObject = this.edgePresenter;
      ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)this.lnbSelectorRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(67436)].Description = this.edgePresenter.Codice;
      this.rowAvvioCertificazioneOtdr.Enabled = this.abilitaModifica
        ? EmbeddedData2.ReadInt32(67444) != 0
        : (this.edgePresenter.DeFibraOttica.LunghezzaFissa ? 1 : 0) == EmbeddedData2.ReadInt32(67440);
      this.propertyGrid.Refresh();
      this.accessoriesPanel.GridAccessori.DataSource = this.edgePresenter.EdgeFO.ListaAccessori;
    }

    private void OnSelectFiberButtonPressed(object sender, ButtonPressedEventArgs e)
    {
      InitializeDefaults();
    }

    private void OnShowFiberButtonPressed(object sender, ButtonPressedEventArgs e)
    {
      // Shows the fiber details when one is chosen, and otherwise a message.
      if (this.edgePresenter.DeFibraOttica != null)
      {
        FiberDialogs.ShowFiber(Owner, this.edgePresenter.DeFibraOttica, EmbeddedData2.ReadInt32(67448) != 0);
        return;
      }
      Notifier.ShowMessage(ResourceDataReader.ReadPackedString(59586));
    }

    private void OnSpinEditValueChanged(object sender, EventArgs e)
    {
      // PostEditor commits the spin value to the presenter right away, without waiting for focus
      // to leave the row.
      this.propertyGrid.PostEditor();
    }
  }
}

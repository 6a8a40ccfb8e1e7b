/*
 * Lets the user choose three cables (central source, upstream and distribution) for the wizard
 * state of a QuoteDocument, and copy one slot's cable into another. SetContext must supply the
 * document before RefreshCables, Validate or the copy menu run, because those dereference it
 * without a null check. Each CablePicker raises DataElementChanged, and the matching handler
 * writes the picker's element back into ImpiantoWizard. A copy button records its slot in
 * currentSlot and opens the popup menu. The chosen menu item then overwrites that slot with
 * another slot's cable, and RefreshCables pushes the updated values back into the pickers.
 */
namespace Installation {
using System;
using System.ServiceModel;
using System.Windows.Forms;
public partial class CableSelectionPage2:WizardPageBase, IWizardStep
{
    /// <summary>
    /// Only SetContext sets this; the three change handlers skip their write-back while it is still
    /// null.
    /// </summary>
    private QuoteDocument CurrentDocument; // Gestore per le modifiche effettuate dal relativo wizard

    /// <summary>
    /// Identifies which picker's copy button opened the popup menu.
    /// </summary>
    private enum CableSlot 
    {
        Central, // Cavo Sorgente Centrale
        Upstream, // Cavo Montante
        Distribution  // Cavo Distribuzione
    }

    /// <summary>
    /// Each copy-button handler writes this before calling ShowCopyMenu, and the menu item handlers
    /// read it to choose the target slot; it keeps its last value between clicks.
    /// </summary>
    private CableSelectionPage2.CableSlot currentSlot;

    public CableSelectionPage2()
    {
        InitializeComponent();

        // The subscriptions are made after InitializeComponent because the pickers exist only from
        // that point on.
        centralCablePicker.DataElementChanged += new System.EventHandler<ChangedEventArgs>(OnCentralCableChanged);
        upstreamCablePicker.DataElementChanged += new System.EventHandler<ChangedEventArgs>(OnUpstreamCableChanged);
        distributionCablePicker.DataElementChanged += new System.EventHandler<ChangedEventArgs>(OnDistributionCableChanged);

        stepTitle = UiStrings.CtrlCavi;
    }

    public override void SetContext(object context)
    {
        // A context of any other type is ignored, so the previously set document stays in use.
        if (context is QuoteDocument) { CurrentDocument = context as QuoteDocument; } 
    }

    /// <summary>
    /// The settings flag comes from EmbeddedData2. When the plant type differs from a value read
    /// from the same source, the central and upstream pickers get null settings and only the
    /// distribution picker receives them; otherwise all three get them. Each picker's item type is
    /// read from its own offset.
    /// </summary>
    public override void RefreshCables()
    {
        CableSettings settings = new CableSettings { SoloColoreSingolo = EmbeddedData2.ReadInt32(25812) != 0 };

        if ((int)CurrentDocument.Impianto.TipoImpianto != EmbeddedData2.ReadInt32(25816)) 
        { 
            // Inizializza i controlli a disposizione
            centralCablePicker.SetContext( CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(25820), null );
            upstreamCablePicker.SetContext( CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.CavoMontante, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(25824), null );
            distributionCablePicker.SetContext( CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(25828), settings );
        } else 
        {
            centralCablePicker.SetContext( CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(25832), settings );
            upstreamCablePicker.SetContext( CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.CavoMontante, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(25836), settings );
            distributionCablePicker.SetContext( CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione, (CatalogItem2.ItemType)EmbeddedData2.ReadInt32(25840), settings );
        }
    }

    /// <summary>
    /// The result starts from one embedded value, and each missing cable overwrites it with another
    /// and appends its error message.
    /// </summary>
    public override bool Validate()
    {
        bool res = EmbeddedData2.ReadInt32(25844) != 0;
        string str = string.Empty;
        // The separator stays empty for the first message and becomes a newline afterwards. For
        // example, with the upstream and distribution cables both missing, str holds the upstream
        // message, a newline, then the distribution message.
        string separatore = string.Empty;

        // Controlla l'integrità del precedente dispositivo
        ArchiveEnums gest = CurrentDocument.Impianto.ImpiantoWizard;
        if (gest.CavoSorgenteCentrale == null) 
        { 
            res = EmbeddedData2.ReadInt32(25848) != 0; 
            str += separatore + ErrorMessages.CavoAntennaCentraleErrorMessage; 
            separatore = Environment.NewLine;
        }
        if (gest.CavoMontante == null) 
        { 
            res = EmbeddedData2.ReadInt32(25852) != 0; 
            str += separatore + ErrorMessages.CavoMontanteErrorMessage; 
            separatore = Environment.NewLine;
        }
        if (gest.CavoDistribuzione == null) 
        { 
            res = EmbeddedData2.ReadInt32(25856) != 0; 
            str += separatore + ErrorMessages.CavoDistribuzioneErrorMessage; 
            separatore = Environment.NewLine;
        }
        // The warning appears only when the text is longer than a threshold read from
        // EmbeddedData2.
        if (str.Length > EmbeddedData2.ReadInt32(25860)) { Notifier.ShowWarning( str ); }

        return res;
    }

    /// <summary>
    /// Builds the copy menu for the slot stored in currentSlot and opens it at the mouse position.
    /// </summary>
    private void ShowCopyMenu()
    {
        ArchiveEnums gest = CurrentDocument.Impianto.ImpiantoWizard;

        // Each item's visibility is one of two embedded values, chosen by whether the item refers
        // to the slot whose button was clicked.
        useCentralCableItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)(currentSlot == CableSelectionPage2.CableSlot.Central ? EmbeddedData2.ReadInt32(25868) : EmbeddedData2.ReadInt32(25864));
        useUpstreamCableItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)(currentSlot == CableSelectionPage2.CableSlot.Upstream ? EmbeddedData2.ReadInt32(25880) : EmbeddedData2.ReadInt32(25876));
        useDistributionCableItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)(currentSlot == CableSelectionPage2.CableSlot.Distribution ? EmbeddedData2.ReadInt32(25892) : EmbeddedData2.ReadInt32(25888));

        // An item can be chosen only when its source slot already holds a cable, so copying an
        // empty slot is not offered.
        useCentralCableItem.Enabled = gest.CavoSorgenteCentrale != null;
        useUpstreamCableItem.Enabled = gest.CavoMontante != null;
        useDistributionCableItem.Enabled = gest.CavoDistribuzione != null;

        copyCablePopupMenu.ShowPopup(Control.MousePosition);
    }

    private void OnCopyCentralClick(object sender, System.EventArgs e)
    {
        currentSlot = CableSelectionPage2.CableSlot.Central; // Cavo Antenna Centrale
        ShowCopyMenu();
    }

    private void OnCopyUpstreamClick(object sender, System.EventArgs e)
    {
        currentSlot = CableSelectionPage2.CableSlot.Upstream; // Cavo Montante
        ShowCopyMenu();
    }

    private void OnCopyDistributionClick(object sender, System.EventArgs e)
    {
        currentSlot = CableSelectionPage2.CableSlot.Distribution; // Cavo Distribuzione
        ShowCopyMenu();
    }

    private void OnUseCentralCableItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // When currentSlot is the source slot itself, no case matches and only the refresh runs.
        switch (currentSlot)
        {
            case CableSelectionPage2.CableSlot.Upstream: CurrentDocument.Impianto.ImpiantoWizard.CavoMontante = CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale; break;
            case CableSelectionPage2.CableSlot.Distribution: CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione = CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale; break;
        }
        // Refreshing is needed so the pickers display the cable that was just assigned in the
        // wizard state.
        RefreshCables();
    }

    private void OnUseUpstreamCableItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        switch (currentSlot)
        {
            case CableSelectionPage2.CableSlot.Central: CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale = CurrentDocument.Impianto.ImpiantoWizard.CavoMontante; break;
            case CableSelectionPage2.CableSlot.Distribution: CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione = CurrentDocument.Impianto.ImpiantoWizard.CavoMontante; break;
        }
        RefreshCables();
    }

    private void OnUseDistributionCableItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        switch (currentSlot)
        {
            case CableSelectionPage2.CableSlot.Central: CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale = CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione; break;
            case CableSelectionPage2.CableSlot.Upstream: CurrentDocument.Impianto.ImpiantoWizard.CavoMontante = CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione; break;
        }
        RefreshCables();
    }

    private void OnDistributionCableChanged(object sender, ChangedEventArgs e)
    {
        // Se il cavo viene eliminato, devo azzerare anche il gestore dell'wizard
        if (CurrentDocument != null) { CurrentDocument.Impianto.ImpiantoWizard.CavoDistribuzione = distributionCablePicker.DataElement as Cable; }
    }

    private void OnUpstreamCableChanged(object sender, ChangedEventArgs e)
    {
        // Se il cavo viene eliminato, devo azzerare anche il gestore dell'wizard
        if (CurrentDocument != null) { CurrentDocument.Impianto.ImpiantoWizard.CavoMontante = upstreamCablePicker.DataElement as Cable; }
    }

    private void OnCentralCableChanged(object sender, ChangedEventArgs e)
    {
        // Se il cavo viene eliminato, devo azzerare anche il gestore dell'wizard
        if (CurrentDocument != null) { CurrentDocument.Impianto.ImpiantoWizard.CavoSorgenteCentrale = centralCablePicker.DataElement as Cable; }
    }

    /// <summary>
    /// These three methods serve IWizardStep.
    /// </summary>
    public string GetTitle() => CaptionStrings.CavoIntestazione; // Ritorna la stringa che intesta la maschera
    public string GetCaption() => CaptionStrings.CavoDidascalia; // Aggiunge la didascalia della maschera
    /// <summary>
    /// Returns the title set in the constructor from UiStrings.CtrlCavi.
    /// </summary>
    public string GetCableControlName() => stepTitle;
}
}

/*
 * Opens modal dialogs for creating, selecting, changing and editing Switch items in a
 * QuoteDocument. Each method binds a fresh control to the document and item, runs its
 * initialization call, and hosts it in an EditorDialog configured by flags read from embedded
 * data. CreateSwitch adds to document.Archivio.Switches only on the expected dialog result.
 * SelectSwitch and ChangeSwitch return the passed switch unless that result is reached.
 * GetDefaultSwitch fills the project's default switch through SelectSwitch when none is stored.
 */
namespace Installation {
    using System.Windows.Forms;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.vdObjects;

    internal static class DocumentService
    {
	internal static Switch CreateSwitch(QuoteDocument document)
	{
	    Switch switchItem = new Switch { TipoArchivio = ArchiveHelper.ArchiveTypeFor(document) };

	    using (AmplifierConfigForm form = new AmplifierConfigForm())
	    {
		// Binding comes before OnBeforeInitialize and before the dialog is built, the same order
		// every method here follows.
		form.BindConfiguration(document, switchItem, EmbeddedData2.ReadInt32(0x306BF) != 0);
		form.OnBeforeInitialize();
		EditorDialog dialog = new EditorDialog(
		    form,
		    EmbeddedData2.ReadInt32(0x306C3) != 0,
		    EmbeddedData2.ReadInt32(0x306C7) != 0,
		    EmbeddedData2.ReadInt32(0x306CB) != 0
		);
		try
		{
		    // A matching result adds the switch to the archive's Switches list; any other result
		    // returns null and the new switch is dropped.
		    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(0x306CF))
			document.Archivio.Switches.Add(switchItem);
		    else
			switchItem = null;
		}
		finally
		{
		    dialog?.Dispose();
		}
	    }
	    return switchItem;
	}

	internal static Switch SelectSwitch
	    (QuoteDocument document, Switch switchItem, BrandFilter filter, bool copyToArchive)
	{
	    // Keeps the caller's switch as the result unless the dialog closes with the expected
	    // value.
	    Switch selected = switchItem;
	    using (SwitchSelectorControl selector = new SwitchSelectorControl())
	    {
		selector.BindContext(document, switchItem, filter);
		selector.ResetState();

		using (EditorDialog dialog = new EditorDialog(
		    selector,
		    EmbeddedData2.ReadInt32(0x306D3) != 0,
		    EmbeddedData2.ReadInt32(0x306D7) != 0,
		    EmbeddedData2.ReadInt32(0x306DB) != 0
		))
		{
		    dialog.SetCaptions(ResourceDataReader.ReadPackedString(0x37b), string.Empty);
		    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(0x306DF))
		    {
			// With copyToArchive set, the picked switch is resolved through FindOrCopyItem; the as
			// cast yields null if that result is not a Switch.
			if (copyToArchive)
			    selected = ArchiveHelper.FindOrCopyItem(document, selector.SwitchSelezionato) as Switch;
			else
			    selected = selector.SwitchSelezionato;
		    }
		}
	    }
	    return selected;
	}

	/// <summary>
	/// Uses an EntryListControl instead of the selector, and on the expected result always passes
	/// the picked switch through FindOrCopyItem, with no copyToArchive choice.
	/// </summary>
	internal static Switch ChangeSwitch
	    (QuoteDocument document, Switch switchItem, BrandFilter filter)
	{
	    Switch selected = switchItem;
	    using (EntryListControl list = new EntryListControl())
	    {
		list.BindContext(document, switchItem, filter);
		list.ResetState();
		using (EditorDialog dialog = new EditorDialog(
		    list,
		    EmbeddedData2.ReadInt32(0x306E3) != 0,
		    EmbeddedData2.ReadInt32(0x306E7) != 0,
		    EmbeddedData2.ReadInt32(0x306EB) != 0
		))
		{
		    dialog.SetCaptions(ResourceDataReader.ReadPackedString(0x37b), string.Empty);
		    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(0x306EF))
			selected = ArchiveHelper.FindOrCopyItem(document, list.SwitchSelezionato) as Switch;
		}
	    }
	    return selected;
	}

	internal static void ShowSwitchEditor(QuoteDocument document, Switch switchItem, bool editMode)
	{
	    using (AmplifierConfigForm form = new AmplifierConfigForm())
	    {
		form.BindConfiguration(document, switchItem, editMode);
		form.OnBeforeInitialize();
		// The first dialog flag is true when editMode matches an embedded value.
		EditorDialog dialog = new EditorDialog(
		    form,
		    (editMode ? 1 : 0) == EmbeddedData2.ReadInt32(0x306F3),
		    EmbeddedData2.ReadInt32(0x306F7) != 0,
		    EmbeddedData2.ReadInt32(0x306FB) != 0
		);
		try
		{
		    dialog.TopMost = EmbeddedData2.ReadInt32(0x306FF) != 0;
		    // The result is ignored; the method returns nothing whichever button closes the
		    // dialog.
		    DialogResult result = dialog.ShowDialog();
		}
		finally
		{
		    dialog?.Dispose();
		}
	    }
	}

	public static Switch GetDefaultSwitch(QuoteDocument document, BrandFilter filter = null)
	{
	    Switch switchItem = document.Impianto.DefaultDataElements.Switch;
	    if (switchItem == null)
	    {
		// A null filter from the default argument is passed straight to SelectSwitch.
		switchItem = SelectSwitch(document, null, filter, EmbeddedData2.ReadInt32(0x30703) != 0);
		// The stored default is the FindOrCopyItem result, but the method returns the switch
		// SelectSwitch gave, which need not be the same object on this first call.
		if (switchItem != null)
		    document.Impianto.DefaultDataElements.Switch = ArchiveHelper.FindOrCopyItem(document, switchItem) as Switch;
	    }
	    // Later calls find the stored default and return it without showing a dialog.
	    return switchItem;
	}
    }
}

/*
 * Opens modal dialogs for creating, picking, editing and defaulting optical transmitters
 * (OpticalPowerSupply) in a QuoteDocument. Each method builds a fresh hosted control, binds it to
 * the document and item, calls ResetState, then wraps the control in an EditorDialog whose flags
 * are read from embedded data. Creation adds the new item to document.Archivio only when the
 * dialog result matches an embedded value. Selection can route the chosen item through
 * ArchiveHelper.FindOrCopyItem, and GetDefaultOpticalTransmitter uses that selection to fill the
 * project's default when it is empty.
 */
namespace Installation {
    using System.Windows.Forms;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.vdObjects;

    internal class DocumentFinder
    {
	internal static OpticalPowerSupply CreateOpticalTransmitter(QuoteDocument document)
	{
	    // TipoArchivio is set from the document before binding, so the panel receives an item
	    // already tagged with the document's archive type.
	    OpticalPowerSupply transmitter = new OpticalPowerSupply { TipoArchivio = ArchiveHelper.ArchiveTypeFor(document) };

	    using (TransmitterConfigPanel panel = new TransmitterConfigPanel())
	    {
		// The third argument is an embedded flag, in the slot where ShowOpticalTransmitterEditor
		// passes its editMode argument.
		panel.LoadConfiguration(document, transmitter, EmbeddedData2.ReadInt32(0x30707) != 0);
		panel.ResetState();
		EditorDialog dialog = new EditorDialog(
		    panel,
		    EmbeddedData2.ReadInt32(0x3070B) != 0,
		    EmbeddedData2.ReadInt32(0x3070F) != 0,
		    EmbeddedData2.ReadInt32(0x30713) != 0
		);
		try
		{
		    // Only a result equal to the embedded value adds the transmitter to the archive; any
		    // other result discards it and the method returns null.
		    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(0x30717))
			document.Archivio.TrasmettitoriOttici.Add(transmitter);
		    else
			transmitter = null;
		}
		finally
		{
		    dialog?.Dispose();
		}
	    }
	    return transmitter;
	}

	internal static OpticalPowerSupply SelectOpticalTransmitter
	    (QuoteDocument document, OpticalPowerSupply transmitter, BrandFilter filter, bool copyToArchive)
	{
	    // Starts as the passed transmitter, so a dialog closed with any other result returns the
	    // caller's item unchanged, or null when GetDefaultOpticalTransmitter calls.
	    OpticalPowerSupply selected = transmitter;
	    using (TransmitterPickerControl picker = new TransmitterPickerControl())
	    {
		picker.BindContext(document, transmitter, filter);
		picker.ResetState();

		using (EditorDialog dialog = new EditorDialog(
		    picker,
		    EmbeddedData2.ReadInt32(0x3071B) != 0,
		    EmbeddedData2.ReadInt32(0x3071F) != 0,
		    EmbeddedData2.ReadInt32(0x30723) != 0
		))
		{
		    dialog.SetCaptions(ResourceDataReader.ReadPackedString(0x37b), string.Empty);
		    if ((int)dialog.ShowDialog() == EmbeddedData2.ReadInt32(0x30727))
		    {
			// The as cast turns a FindOrCopyItem result that is not an OpticalPowerSupply into
			// null.
			if (copyToArchive)
			    selected = ArchiveHelper.FindOrCopyItem(document, picker.TrasmettitoreOtticoSelezionato) as OpticalPowerSupply;
			else
			    selected = picker.TrasmettitoreOtticoSelezionato;
		    }
		}
	    }
	    return selected;
	}

	internal static void ShowOpticalTransmitterEditor(QuoteDocument document, OpticalPowerSupply transmitter, bool editMode)
	{
	    using (TransmitterConfigPanel panel = new TransmitterConfigPanel())
	    {
		panel.LoadConfiguration(document, transmitter, editMode);
		panel.ResetState();
		// The first dialog flag is true when editMode matches an embedded value, unlike the fixed
		// flags CreateOpticalTransmitter passes.
		EditorDialog dialog = new EditorDialog(
		    panel,
		    (editMode ? 1 : 0) == EmbeddedData2.ReadInt32(0x3072B),
		    EmbeddedData2.ReadInt32(0x3072F) != 0,
		    EmbeddedData2.ReadInt32(0x30733) != 0
		);
		try
		{
		    dialog.TopMost = EmbeddedData2.ReadInt32(0x30737) != 0;
		    // The result is never read, so the method behaves the same whichever way the dialog
		    // closes.
		    DialogResult result = dialog.ShowDialog();
		}
		finally
		{
		    dialog?.Dispose();
		}
	    }
	}

	/// <summary>
	/// Prompts only while the project has no default transmitter, using a fresh TypeFilter each
	/// time. Cancelling leaves the default null, so the next call prompts again. The stored default
	/// and the return value are both FindOrCopyItem's result.
	/// </summary>
	public static OpticalPowerSupply GetDefaultOpticalTransmitter(QuoteDocument document)
	{
	    OpticalPowerSupply transmitter = document.Impianto.DefaultDataElements.TrasmettitoreOttico;
	    if (transmitter == null)
	    {
		transmitter = SelectOpticalTransmitter(document, null, new TypeFilter(), EmbeddedData2.ReadInt32(0x3073B) != 0);
		if (transmitter != null)
		{
		    // FindOrCopyItem runs here whatever the embedded copyToArchive flag passed above was.
		    transmitter = ArchiveHelper.FindOrCopyItem(document, transmitter) as OpticalPowerSupply;
		    document.Impianto.DefaultDataElements.TrasmettitoreOttico = transmitter;
		}
	    }
	    return transmitter;
	}
    }
}

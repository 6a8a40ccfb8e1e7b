using System;

namespace DocumentEditor
{
    /// <summary>Handlers of the events DocumentEditor2 raises (see its Raise methods).</summary>
    public delegate void ContentChangedEventHandler(object sender, TextCursorEventArgs e);
    public delegate void EditingFinishedEventHandler(object sender, EventArgs e);
    public delegate void TextChangedEventHandler(object sender, EventArgs e);
    public delegate void DirtyStateChangedEventHandler(object sender, EventArgs e);
    public delegate void ValidationRequestedEventHandler(object sender, ExportStatusMessage e);
    public delegate void CommandRequestedEventHandler(object sender, CancelRequestEventArgs e);

    /// <summary>Stage of the PDF export that validationRequested reports.</summary>
    public enum ExportStatus
    {
        TE400
    }

    /// <summary>Event data carrying the export stage.</summary>
    public class ExportStatusMessage : EventArgs
    {
        public ExportStatusMessage(ExportStatus status)
        {
            Status = status;
        }

        public ExportStatus Status { get; }
    }

    /// <summary>Editor commands carried by CommandEventArgs; INVALID means none was given.</summary>
    public enum CommandKind
    {
        INVALID
    }
}

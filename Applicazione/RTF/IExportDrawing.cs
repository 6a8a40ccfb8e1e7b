/*
 * Declares two string-returning drawing exports from an ExportDrawingInfo request: one for RTF,
 * and one that also takes a name.
 */
namespace Applicazione.RTF
{
	public interface IExportDrawing
	{
		string ExportDrawingForRTF(ExportDrawingInfo request);
		string ExportDrawing(ExportDrawingInfo request, string name);
	}
}

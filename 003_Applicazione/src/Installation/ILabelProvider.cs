namespace Installation
{
	public interface ILabelProvider
	{
		/// <summary>
		/// Two overloads take the same request; the second adds a name to label a specific item.
		/// </summary>
		string GetLabel(DrawingExportRequest request);
		string GetLabelFor(DrawingExportRequest request, string name);
	}
}

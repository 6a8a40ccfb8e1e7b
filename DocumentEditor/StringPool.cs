namespace DocumentEditor
{
    /// <summary>
    /// DocumentEditor reads its hidden strings under this name; they are the same length-prefixed strings
    /// that App.Documents' StringTable reads from its embedded table (same assembly), so every read goes
    /// there unchanged.
    /// </summary>
    internal static class StringPool
    {
        internal static string GetString(int offset)
        {
            return App.Documents.StringTable.ReadString(offset);
        }
    }
}

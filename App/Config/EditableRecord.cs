namespace App.Config
{
    /// <summary>
    /// A record edited through an EditPanelBase: locked records are shown read-only, and the
    /// panel marks the record modified when its edits are committed. Edition is the product
    /// edition a version file names (SoftwareInfo, BUILD_IEN).
    /// </summary>
    public class EditableRecord
    {
        public enum Edition
        {
        }

        public bool Locked { get; set; }
        public bool IsModified { get; set; }
    }
}

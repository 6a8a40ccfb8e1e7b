namespace App.Config
{
    /// <summary>
    /// Origin of a value change carried by ValueChangedEventArgs.
    /// </summary>
    public enum Severity
    {
    }
}

namespace App.Config
{
    /// <summary>
    /// A panel hosted by a wizard step or a dialog: Start loads it, IsRunning tells whether its
    /// edits may be committed, Pause commits them, Resume discards them, Advance moves on and
    /// Cancel (F1) opens its help.
    /// </summary>
    public interface IWorkflowController
    {
        void Start();
        void Pause();
        void Resume();
        bool IsRunning();
        void Advance();
        void Cancel();
    }

    /// <summary>
    /// A hosted panel that gives the dialog its title.
    /// </summary>
    public interface INameProvider
    {
        string GetLabel();
    }
}

namespace MAIN
{
    /// <summary>
    /// Receives the view to switch to: 1 one-up, 2 two-up, 3 four-up, 4 help, 5 pen alert.
    /// </summary>
    public delegate void HandleAction(int action);

    /// <summary>
    /// How the main window sets a view going: the view keeps the callback and the Manager, builds
    /// what its designer code leaves empty and starts its timer.
    /// </summary>
    public interface View
    {
        void setUp(HandleAction cb, Manager manager);
    }

    /// <summary>
    /// Puts what the view shows on the clipboard as one image.
    /// </summary>
    public interface ICopyable
    {
        void copy();
    }

    /// <summary>
    /// Saves what the view shows as a PNG file.
    /// </summary>
    public interface IExportable
    {
        void export(string fileName);
    }
}

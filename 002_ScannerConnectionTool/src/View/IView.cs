namespace ScannerConnectionTool.View
{
    /// <summary>
    /// A screen that the main window's content container can show.
    /// </summary>
    public interface IView
    {
    }
}

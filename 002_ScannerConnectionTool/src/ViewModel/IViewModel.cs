namespace ScannerConnectionTool.ViewModel
{
    /// <summary>
    /// IViewModel Base class
    /// </summary>
    public class IViewModel
    {
        /// <summary>
        /// Empty base type. It gives the view models a common type and adds no members.
        /// </summary>
        public IViewModel()
        {
        }
    }
}

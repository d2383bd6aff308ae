/*
 * Declares an empty view model with only a parameterless constructor.
 */
namespace ScannerConnectionTool
{
    class MainViewModel
    {
        public MainViewModel()
        {
        }

    }
}

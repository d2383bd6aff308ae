/*
 * Contract for a container that accepts an IView to show as its content.
 */
using ScannerConnectionTool.View;

namespace ScannerConnectionTool
{
    public interface IContentContainer
    {
        void SetContent(IView content);
    }
}

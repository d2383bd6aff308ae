/*
 * Enumerates the two kinds of device change: arrival and removal.
 */
using ScannerDataModels;
using System.Windows;
using ScannerConnectionTool.ViewModel;

namespace ScannerConnectionTool
{
    public enum DeviceChange
    {
        Arrive,
        Remove
    }
}

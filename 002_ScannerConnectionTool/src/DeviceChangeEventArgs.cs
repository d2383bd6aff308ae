/*
 * Event data carrying which kind of device change happened.
 */
using System;

namespace ScannerConnectionTool
{
    class DeviceChangeEventArgs : EventArgs
    {
        public DeviceChange DeviceChange { get; set; }
    }
}

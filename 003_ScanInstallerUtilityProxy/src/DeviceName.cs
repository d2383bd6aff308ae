/*
 * Plain data holders for a scanner device: DeviceName groups its display, friendly and instance
 * names, and DeviceConnectivity carries host name, IP, MAC, USB hardware ID and scan protocol;
 * each has an empty constructor plus one that sets every property.
 */
using System;

namespace ScanInstallerUtilityProxy
{
	public class DeviceName
	{
		public String DisplayName { get; set; }
		public String FriendlyName { get; set; }
		public String DeviceInstance { get; set; }
		public DeviceName()
		{

		}
		public DeviceName(String DispName, String FriendName, String DevInst)
		{
			this.DisplayName = DispName;
			this.FriendlyName = FriendName;
			this.DeviceInstance = DevInst;
		}
	}

	public class DeviceConnectivity
	{
		public String DeviceHostName { get; set; }
		public String DeviceIP { get; set; }
		public String DeviceMACAddress { get; set; }
		public String UsbHardwareId { get; set; }
		public short ScanProtocol { get; set; }
		public DeviceConnectivity()
		{

		}
		public DeviceConnectivity(String devHost, String devIP, String devMAC, String UsbHwId, short iScanProtocol)
		{
			this.DeviceHostName = devHost;
			this.DeviceIP = devIP;
			this.DeviceMACAddress = devMAC;
			this.UsbHardwareId = UsbHwId;
			this.ScanProtocol = iScanProtocol;
		}
	}
}

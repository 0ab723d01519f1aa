using System;
using System.IO;
using System.Text;
using SLAB_HID_DEVICE;

namespace GUI
{
	/// <summary>
	/// Talks to the unit through Silicon Labs' HID library: vendor 4292, product 35096 in normal mode
	/// (USBDeviceMode 1) and 34915 in bootloader mode (0). Device numbers are 1-based, the library's
	/// indexes 0-based. Byte 0 of each report is its report id.
	/// Commands go out in byte 1 of OutputReport03 (see Form1's handlers); beside those:
	///   0x0e writes the serial number (bytes 2-5, low byte first), 0x0f the device name (ASCII from
	///   byte 2, zero ended), 0x11 restores the factory defaults, and in bootloader mode 0x02 writes
	///   bytes 4-35 into page byte 2 at offset byte 3 * 32.
	/// A request goes out as output report 2 (request id in byte 1); the unit answers it in InputReport01:
	///   0x10 status: byte 2 video EDID (0 Pass-Thru, 1 Emulate), 3 audio EDID (0 Pass-Thru, 1 2 Channel,
	///   2 Multi), 4 bootloader version, 5 flags (0x01 HDMI mute, 0x02 LR/TOS mute, 0x04 DDC disabled,
	///   0x08 sink HPD ignored, 0x10 encryption), 6 firmware version, 7 (0x01 video input connected,
	///   0x02 HDCP on, 0x04 video output connected), 8 audio input (0 none, 1 2 channel, 2 multi),
	///   9 HPD cycles, 10 EDID writes.
	///   0x20 to 0x27: bytes 2-33 hold the sink's EDID from offset (request - 0x20) * 32.
	/// HID strings: 0x04 the serial number, 0x06 the product string, which is the device name.
	/// </summary>
	public static class USBClass
	{
		public static byte[] OutputReport03 = new byte[64];
		public static byte[] InputReport01 = new byte[64];
		public static bool USBGetSuccess, FormUpdating;
		public static uint USBDevicesAttached, LastUSBDevicesFound, SelectedUSBDevice, USBDeviceMode;
		// Firmware image: 126 pages of 512 bytes, and a flag for each page the hex file writes
		public static byte[] Memory = new byte[512 * 126];
		public static byte[] PageFlags = new byte[126];
		public static int DevCode, FileSig, New_FW_HB, New_FW_LB, Current_FW_HB, Current_FW_LB;
		static Form1 MainForm;
		static IntPtr Device = IntPtr.Zero;

		public static void USBInit(Form1 Form)
		{
			MainForm = Form;
		}

		// Counts the units in normal mode and selects the first
		public static void USBConnectionCheck()
		{
			USBDeviceMode = 1;
			USBDevicesAttached = Hid.GetNumHidDevices(4292, 35096);
			if(USBDevicesAttached > 0) SelectedUSBDevice = 1;
		}

		// Opens the device unless it is open already
		static bool USBOpenDevice(uint DeviceNumber)
		{
			if((Device == IntPtr.Zero) && (DeviceNumber > 0))
				SLABHIDDevice_DLL.HidDevice_Open(ref Device, DeviceNumber - 1, 4292, (ushort)((USBDeviceMode == 1U)?35096:34915), 1);
			return Device != IntPtr.Zero;
		}

		public static void USBCloseDevice()
		{
			if(Device != IntPtr.Zero) SLABHIDDevice_DLL.HidDevice_Close(Device);
			Device = IntPtr.Zero;
		}

		// Sends OutputReport03, the command in byte 1
		public static void USBSendReport(uint DeviceNumber)
		{
			OutputReport03[0] = 3;
			USBGetSuccess = USBOpenDevice(DeviceNumber) && (SLABHIDDevice_DLL.HidDevice_SetOutputReport_Control(Device, OutputReport03, (uint)OutputReport03.Length) == 0);
		}

		// Fetches the answer to a request into InputReport01
		public static void USBGetReport1(uint DeviceNumber, byte Request)
		{
			byte[] OutputReport02 = new byte[64];
			OutputReport02[0] = 2;
			OutputReport02[1] = Request;
			InputReport01[0] = 1;
			USBGetSuccess = USBOpenDevice(DeviceNumber)
				&& (SLABHIDDevice_DLL.HidDevice_SetOutputReport_Control(Device, OutputReport02, (uint)OutputReport02.Length) == 0)
				&& (SLABHIDDevice_DLL.HidDevice_GetInputReport_Control(Device, InputReport01, (uint)InputReport01.Length) == 0);
		}

		// As USBGetReport1, then hands the report to the window
		public static void USBGetReport(uint DeviceNumber, byte Request)
		{
			USBGetReport1(DeviceNumber, Request);
			if(USBGetSuccess) MainForm.ShowStatus();
		}

		// Reads the device name into the window
		public static void USBGetStringInfo(uint DeviceNumber)
		{
			StringBuilder str = new StringBuilder(261);
			if(SLABHIDDevice_DLL.HidDevice_GetHidString(DeviceNumber - 1, 4292, (ushort)((USBDeviceMode == 1U)?35096:34915), 0x06, str, 0x104) != 0) return;
			FormUpdating = true;
			MainForm.DeviceName.Text = str.ToString();
			FormUpdating = false;
		}

		/// <summary>
		/// Reads an Intel HEX file into Memory and flags each page it writes. Returns false for a
		/// file that is not valid Intel HEX or that writes outside the image.
		/// </summary>
		public static bool ReadHexImage(string FileName)
		{
			int Upper = 0;
			foreach(string Text in File.ReadAllLines(FileName))
			{
				string Line = Text.Trim();
				if(Line.Length == 0) continue;
				if((Line[0] != ':') || (Line.Length < 11) || (Line.Length % 2 == 0)) return false;
				// count, address high and low, type, data, checksum
				byte[] Record = new byte[(Line.Length - 1) / 2];
				byte Sum = 0;
				for(int i = 0; i < Record.Length; i++)
				{
					if(!byte.TryParse(Line.Substring(1 + i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out Record[i])) return false;
					Sum += Record[i];
				}
				if((Sum != 0) || (Record.Length != Record[0] + 5)) return false;
				int Address = Upper + (Record[1] << 8) + Record[2];
				switch(Record[3])
				{
					case 0: // data
						if(Address + Record[0] > Memory.Length) return false;
						for(int i = 0; i < Record[0]; i++)
						{
							Memory[Address + i] = Record[4 + i];
							PageFlags[(Address + i) / 512] = 1;
						}
						break;
					case 1: // end of file
						return true;
					case 2: // extended segment address
					case 4: // extended linear address
						if(Record[0] != 2) return false;
						Upper = ((Record[4] << 8) + Record[5]) << (Record[3] == 2 ? 4 : 16);
						break;
					case 3: // start addresses are not needed
					case 5:
						break;
					default:
						return false;
				}
			}
			return false; // no end of file record
		}
	}
}

/*
 * Shows a HID unit's state on the form. Device strings are read through a native library, serial
 * text is shown as a timestamp, and the status report held by USBClass is decoded byte by byte
 * into button images, bold labels and LED images. ShowStatus needs InputReport01 to already hold a
 * status reply.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;

namespace GUI
{
	public partial class Form1 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Values are image indexes; each colour has its off image followed by its on image, so on
        /// is off plus one.
        /// </summary>
        public enum LEDSTATES : int
        {
            LEDGREENOFF = 0,
            LEDGREENON = 1,
            LEDREDOFF = 2,
            LEDREDON = 3,
            LEDYELLOWOFF = 4,
            LEDYELLOWON = 5
        };
        /// <summary>
        /// PBOFF is shown for any inactive choice, whatever its colour.
        /// </summary>
        public enum PBSTATES : int
        {
            PBOFF = 0,
            PBGREENON = 1,
            PBREDON = 2,
            PBYELLOWON = 3
        }

		// Adds text to the system log
		public void Debug(string text)
		{
			// A multiline TextBox breaks lines only on CRLF, so bare newlines are widened.
			SystemLog.AppendText(text.Replace("\n", "\r\n"));
		}

		public void ShowSystemLog()
		{
			SystemLog.Visible = true;
		}

		public void HideSystemLog()
		{
			SystemLog.Visible = false;
		}

		// Enables the menu commands that need a unit
		public void FormAccess(bool Access)
		{
			DeviceMenuItem.Enabled = Access;
		}

		// The serial string (0x04) of a 1-based device number
		public StringBuilder GetDeviceString(uint Device)
		{
			StringBuilder str = new StringBuilder(261);
			// Device-1 makes the index 0-based, and Device 0 wraps to uint.MaxValue. USBDeviceMode
			// 1 picks the first number and any other mode picks the second. The length passed is
			// one less than the builder capacity.
			SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(Device-1,4292, (ushort)((USBClass.USBDeviceMode == 1U)?35096:34915), 0x04, str, 0x104);
			return str;
		}

		public uint GetSerialNumber(uint Device)
		{
			uint Serial;
			// If parsing fails (empty, non-digit or out-of-range text), Serial stays 0.
			uint.TryParse(GetDeviceString(Device).ToString(), out Serial);
			return Serial;
		}

		string SerialNumberString()
		{
			try
			{
				DateTime SerialTimeStamp = new DateTime(1970, 1, 1, 0, 0, 0);
				// The text is read as seconds after the Unix epoch, so "60" gives one minute past
				// it, followed by " - (60)". Non-numeric text makes Convert throw, and the catch
				// shows the raw text.
				SerialTimeStamp = SerialTimeStamp.AddSeconds(Convert.ToDouble(SerialNumber.Text));
				return SerialTimeStamp.ToString() + " - (" + SerialNumber.Text + ")";
			}
			catch
			{
				return SerialNumber.Text;
			}
		}

		// Shows the status report (request 0x10) in InputReport01 on the controls and LEDs
		public void ShowStatus()
		{
			byte[] Report = USBClass.InputReport01;
			// Byte 2 selects the mode and byte 3 the audio mode. Any other value leaves every
			// button of that group off.
			MarkPB(BypassPB, LabelBypassPB, Report[2] == 0, PBSTATES.PBGREENON);
			MarkPB(EmulatePB, LabelEmulatePB, Report[2] == 1, PBSTATES.PBGREENON);
			MarkPB(AudioBypassPB, LabelAudioBypassPB, Report[3] == 0, PBSTATES.PBGREENON);
			MarkPB(Chn2PB, Label2ChnPB, Report[3] == 1, PBSTATES.PBGREENON);
			MarkPB(MultiPB, LabelMultiPB, Report[3] == 2, PBSTATES.PBGREENON);
			// Byte 5 holds flag bits: 0x05 marks HDMI mute and DDC on, and LR/TOS mute off.
			MarkPB(HDMIMutePB, LabelHDMIMuteButton, (Report[5] & 0x01) != 0, PBSTATES.PBREDON);
			MarkPB(LRTOSMutePB, LabelLRTOSMuteButton, (Report[5] & 0x02) != 0, PBSTATES.PBREDON);
			MarkPB(InputHDCPEnable, LabelInputHDCPEnable, (Report[5] & 0x04) != 0, PBSTATES.PBYELLOWON);
			LabelInputHDCPEnable.Text = ((Report[5] & 0x04) != 0) ? "Enable DDC" : "Disable DDC";
			MarkPB(SinkHPDEnable, LabelSinkHPDEnable, (Report[5] & 0x08) != 0, PBSTATES.PBYELLOWON);
			LabelSinkHPDEnable.Text = ((Report[5] & 0x08) != 0) ? "Monitor HPD" : "Ignore HPD";
			// Following the unit must not send the encryption command again
			Encryption.CheckedChanged -= Encryption_CheckChanged;
			Encryption.Checked = (Report[5] & 0x10) != 0;
			Encryption.CheckedChanged += Encryption_CheckChanged;
			VideoInputLED.ImageIndex = (int)(((Report[7] & 0x01) != 0) ? LEDSTATES.LEDGREENON : LEDSTATES.LEDREDON);
			VideoInputLED.Text = ((Report[7] & 0x01) != 0) ? "Connected" : "Disconnected";
			HDCPLED.ImageIndex = (int)(((Report[7] & 0x02) != 0) ? LEDSTATES.LEDGREENON : LEDSTATES.LEDGREENOFF);
			HDCPLED.Text = ((Report[7] & 0x02) != 0) ? "HDCP On" : "HDCP Off";
			AudioInputLED.ImageIndex = (int)((Report[8] != 0) ? LEDSTATES.LEDYELLOWON : LEDSTATES.LEDYELLOWOFF);
			// Any byte-8 value above 1 reads as Multi-Channel.
			AudioInputLED.Text = (Report[8] == 0) ? "No Audio" : (Report[8] == 1) ? "2 Channel" : "Multi-Channel";
			VideoOutputLED.ImageIndex = (int)(((Report[7] & 0x04) != 0) ? LEDSTATES.LEDGREENON : LEDSTATES.LEDREDON);
			VideoOutputLED.Text = ((Report[7] & 0x04) != 0) ? "Connected" : "Disconnected";
		}

		// The active choice shows its colour and a bold label
		void MarkPB(Button PB, Label PBLabel, bool Active, PBSTATES State)
		{
			PB.ImageIndex = (int)(Active ? State : PBSTATES.PBOFF);
			// The Font is rebuilt only when boldness changes, so repeated refreshes create no new
			// Font.
			if(PBLabel.Font.Bold != Active) PBLabel.Font = new Font(PBLabel.Font, Active ? FontStyle.Bold : FontStyle.Regular);
		}
	}
}

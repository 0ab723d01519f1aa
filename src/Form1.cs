#region Using Directives

using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using SLAB_HID_DEVICE;

#endregion

namespace GUI
{
	/// <summary>
	/// Main Application for the RENVITEC-HA-DP's PC Interface
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		public const string SOFTWARE_VERSION = "V1.0";
		bool DebugActive, DebugEnable, SerialNumberEnable, HDCPEncryptionEnable;
		ToolTip ControlGroupToolTip, StatusGroupToolTip;

		public Form1(string[] args)
		{
			InitializeComponent();
			// -d shows the system log, -e with it engages the output, -s shows the serial number
			// and -h the encryption control
			foreach(string arg in args)
			{
				if(arg == "-d") DebugActive = true;
				if(arg == "-e") DebugEnable = true;
				if(arg == "-s") SerialNumberEnable = true;
				if(arg == "-h") HDCPEncryptionEnable = true;
			}
		}

        #region Menu Items and Buttons
		// Bootloader Mode
		private void firmwareUpdateToolStripMenuItem_Click(object sender, System.EventArgs e) {
			

			// Every device command below goes out as byte 1 of OutputReport03, so each handler
			// returns early unless the last USB exchange succeeded.
			if(USBClass.USBGetSuccess ==false ) return;
			
            string str;
			DialogResult result= MessageBox.Show("Update Firmware?",
							"Firmware Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

			if(result == DialogResult.Yes)
			{
				// Displays an OpenFileDialog so the user can select a .hex file
				OpenFileDialog openFileDialog1 = new OpenFileDialog();
				// FilterIndex is 1-based, so index 1 selects the hex filter and "All files" stays
				// the second choice.
				openFileDialog1.Filter = "Firmware files (*.hex;)|*.hex;|All files (*.*)|*.*";
			
				openFileDialog1.FilterIndex = 1;
				openFileDialog1.RestoreDirectory = false;
			
				// Show the Dialog.
				if(openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					try
					{		// Init the programming memory image
							// The image is 126 pages of 512 bytes (63 + 63 pages, 64512 bytes).
							// Unwritten bytes are preset to 0xff and every page flag is cleared,
							// so only pages the hex file touches are marked used.
							for(int i1=0; i1 < 512*(63+63); i1++) USBClass.Memory[i1] = 0xff;
							for(int i1=0; i1 < 126; i1++) USBClass.PageFlags[i1] = 0;
			
							if(USBClass.ReadHexImage(openFileDialog1.FileName))
							{ // Now check to see if file is valid
								// Scan down from the top page (125) for the highest page holding
								// data. The loop stops at 0, so an empty image leaves PageStart at
								// 0 and is rejected below.
								int PageStart;
								PageStart = 125;
								while(PageStart > 0)
								{
									if(USBClass.PageFlags[PageStart] != 0) break;
									else PageStart--;
								}
								// A valid image must end exactly at page 122. Its last four bytes
								// hold the trailer: for page 122 these are offsets 62972 to 62975,
								// since (122 + 1) * 512 = 62976.
								if(PageStart == 122)
								{
									USBClass.DevCode = USBClass.Memory[(PageStart + 1)*512 - 4];
									// The version byte holds major and minor in its two nibbles,
									// e.g. 0x23 gives 2 and 3.
									USBClass.New_FW_HB = (USBClass.Memory[(PageStart + 1)*512 - 3] / 16);
									USBClass.New_FW_LB = (USBClass.Memory[(PageStart + 1)*512 - 3] & 0x000f);
									// The signature is stored high byte first, e.g. bytes 0x44,
									// 0x50 give 0x4450.
									USBClass.FileSig = (USBClass.Memory[(PageStart + 1)*512 - 2] <<8) | USBClass.Memory[(PageStart + 1)*512 - 1];
									if((USBClass.DevCode != 0x84)||(USBClass.FileSig != 0x4450))
									{
										MessageBox.Show("The selected file is not recognized!",
											"Hex File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
									}
									else
									{
									str = SerialNumberString();


									FormAccess(false); // Disable the Main Form
									
									// Command 0x7f sends the unit into its bootloader. Clearing
									// LastUSBDevicesFound makes the next timer tick look for the
									// bootloader product ID (34915) before the normal one (35096).
									USBClass.OutputReport03[1] = 0x7f;
									USBClass.USBSendReport(USBClass.SelectedUSBDevice);
									USBClass.LastUSBDevicesFound = 0;
									Thread.Sleep(100);
									timer1_Tick(sender,e); // Try to scan for the interface
									LabelUSBError.Text = "Waiting for Bootloader!";
									int WaitTime = 0;
									// This blocks the UI thread for at least 10000 one-millisecond
									// sleeps, which can take well over 10 s because Sleep(1) often
									// lasts longer. After that the code gives up without telling
									// the user.
									while(Hid.GetNumHidDevices(4292,34915) == 0)
									{
										Thread.Sleep(1);
										if(WaitTime++ > 10000)
										{
											break;
										}

									} // wait until found
									FormAccess(false);
									LabelUSBError.Text = "";
									if(Hid.GetNumHidDevices(4292,34915) > 0)
									{
										// From here the unit is in bootloader mode (0). The block
										// after the dialog checks this mode to send the unit back
										// to normal operation.
										USBClass.USBDeviceMode = 0;
										USBClass.OutputReport03[1] = 0x01;
										USBClass.USBSendReport(USBClass.SelectedUSBDevice);
										// Report 0x10 returns the running firmware version in byte
										// 6 and the bootloader version in byte 4. Both use one
										// nibble each for major and minor, and the bootloader
										// version is shown in hex.
										USBClass.USBGetReport1(USBClass.SelectedUSBDevice, 0x10); // Get Version bytes
										USBClass.Current_FW_HB = (USBClass.InputReport01[6] / 16);
										USBClass.Current_FW_LB  = (USBClass.InputReport01[6] & 0x000f);
										frmUpgrade frmStart = new frmUpgrade("Software - " + SOFTWARE_VERSION, "Bootloader - V" + (USBClass.InputReport01[4]/16).ToString("X") +"." + (USBClass.InputReport01[4]&0x0f).ToString("X"), "Serial # - " + str);
										try
										{
											frmStart.ShowDialog();
										}
										finally
										{
											if(frmStart != null)
												frmStart.Dispose();
										}
									}
									}
								}
								else
								{
									Application.DoEvents();
									MessageBox.Show("Invalid file not supported!",
										"Hex File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
							else
							{
								Application.DoEvents();
								MessageBox.Show("Invalid File!",
									"File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}


					}
					catch (DataException DatEx)
					{
						// These handlers only write to the status label. The unit may still be in
						// bootloader mode, and the code below switches it back.
						LabelUSBError.BackColor = Color.Red;
						LabelUSBError.Text = DatEx.Message.ToString();

					}
					catch (System.FormatException error)
					{
						LabelUSBError.BackColor = Color.Red;
						LabelUSBError.Text = error.Message.ToString();
					}
					catch (System.ArgumentOutOfRangeException error)
					{
						LabelUSBError.BackColor = Color.Red;
						// ArgumentOutOfRangeException shows only the parameter name, not the
						// message.
						LabelUSBError.Text = error.ParamName;
					}
					catch(Exception)
					{	// Some Unknown error!
						LabelUSBError.BackColor = Color.Red;
						LabelUSBError.Text = "Could not read file";
					}
				}
			}
			// This also runs when the user declines the update or the file is rejected. A unit
			// that was found already in bootloader mode is sent command 0x05 to return to normal
			// mode.
			if(USBClass.USBDeviceMode == 0)
			{ // Toggle back to Normal mode no one will notice
				USBClass.OutputReport03[1] = 0x05;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
				USBClass.LastUSBDevicesFound = 0;
				USBClass.USBDeviceMode = 1;
				Thread.Sleep(100);
				int WaitTime = 0;
				// Waits only about 200 one-millisecond sleeps for the normal product ID. If it has
				// not appeared, the forced rescan below keeps looking.
				while(Hid.GetNumHidDevices(4292,35096) == 0)
				{
					Thread.Sleep(1);
					if(WaitTime++ > 200) break;
				} // wait until found
			}
			// Zero forces the timer to redo the bootloader-first search and rebuild the device
			// list.
			USBClass.LastUSBDevicesFound = 0;
			timer1_Tick(sender,e); // Try to scan for the interface

			FormAccess(true); // Enable the Main Form
		}


		private void ToolBarExitButton_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void FactoryDefaultMenuItem_Click(object sender, System.EventArgs e)
		{
			if(USBClass.USBGetSuccess ==false ) return;

			DialogResult result= MessageBox.Show("Restore the factory defaults?",
							"Factory Default", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if(result == DialogResult.Yes)
			{
				Debug("Factory Default Selected\n");
				USBClass.OutputReport03[1] = 0x11;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}

		private void AboutMenuItem_Click(object sender, System.EventArgs e)
		{
			USBClass.USBGetReport1(USBClass.SelectedUSBDevice, 0x10); // Get Version bytes
			frmAbout frmStart = new frmAbout(SOFTWARE_VERSION, "Firmware - V" + (USBClass.InputReport01[6]/16).ToString("X") + "." + (USBClass.InputReport01[6]&0x0f).ToString("X"), "Serial # - " + SerialNumberString());
			frmStart.ShowDialog();
			frmStart.Dispose();
		}

		// Reads the unit's EDID, 32 bytes a request, into the grid and decodes it
		private void GetInputReportButton_Click(object sender, System.EventArgs e)
		{
			if(USBClass.USBGetSuccess ==false ) return;

			Debug("Get EDID Selected\n");
			for(int i = 0; i < 256; i += 32)
			{
				USBClass.USBGetReport1(USBClass.SelectedUSBDevice, (byte)(0x20 + i / 32));
				if(USBClass.USBGetSuccess ==false ) return;
				for(int j = i; j < i + 32; j++)
					BinInfo.Rows[j / 16].Cells[j % 16 + 1].Value = USBClass.InputReport01[2 + j - i].ToString("X2");
			}
			DecodeEDID();
		}
        #endregion
        #region Misc Functions
		// Checks app for multiple instance of the app already running
		public void CheckInstance()
		{
			Process objCurrent = Process.GetCurrentProcess();
			string objProcessModule = objCurrent.MainModule.ModuleName.ToString();
			string objProcessName = System.IO.Path.GetFileNameWithoutExtension(objProcessModule);

			//Get all instances of this application running on the local computer.
			Process[] arrProcesses =
				Process.GetProcessesByName(objProcessName);
			// The current process is always in this list, so more than one entry means another
			// copy is running.
			if(arrProcesses.Length > 1)
			{
				MessageBox.Show("This application is already running.");
				Application.Exit();
			}
		}
		/// <summary>
		/// Builds a 16 x 16 hex grid (offsets 00 to FF). Column 0 and each row's first cell act as
		/// headers, so the width is split 17 ways.
		/// </summary>
		public void InitializeTable()
		{
			DataGridViewCellStyle ColumnHeaderStyle = new DataGridViewCellStyle();
			ColumnHeaderStyle.Font = new Font(Font, FontStyle.Bold);
			Font SmallFont = new Font(Font.Name, Font.Size-1, Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);
			BinInfo.SuspendLayout();
			BinInfo.Columns.Clear();
			BinInfo.Rows.Clear();
			BinInfo.ColumnCount = 0;
			// Init Table Header
			BinInfo.Columns.Add("","");
			BinInfo.Columns[0].Width = BinInfo.Width/17;
			BinInfo.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
			BinInfo.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
			BinInfo.Font = ColumnHeaderStyle.Font;
			for(int i = 1; i < 17; i++)
			{	// Store the 16
                BinInfo.Columns.Add("", (i - 1).ToString("X2"));
				BinInfo.Columns[i].Width = BinInfo.Width/17;
				BinInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			BinInfo.RowCount = 16;
			BinInfo.BeginEdit(true);
			for(int j = 0; j < 16; j++)
			{
				BinInfo.Rows[j].Cells[0].Style = ColumnHeaderStyle;
				BinInfo.Rows[j].Cells[0].Value = j.ToString("X2");
				BinInfo.Rows[j].Cells[0].Style.WrapMode = DataGridViewTriState.False;
				BinInfo.Rows[j].Cells[0].Style.BackColor = SystemColors.Control;
				BinInfo.Rows[j].DefaultCellStyle.Font = SmallFont;
				// Row heights also divide by 17, which leaves room for the column header row.
				BinInfo.Rows[j].Height = (int)((float)BinInfo.Height/17);
			}
			BinInfo.ClearSelection();
			BinInfo.EndEdit();
			BinInfo.ResumeLayout(true);
		}
		// main form load
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Checks app for multiple instance of the app already running
			CheckInstance();


			USBClass.USBInit(this);
			frmUpgrade.FormInit(this);

			LabelVERSION.Text = SOFTWARE_VERSION;

			ControlsGroup.Enabled = false;
			GetInputReportButton.Enabled = false;
			FormAccess(false);
			DevSelector.Visible = false;
			SerialNumber.Visible = false;
			// Hide Debug windows
			HideSystemLog();	// Assume no debug data to show
			if(DebugActive) ShowSystemLog();
			if((DebugActive == true)&&(DebugEnable == true))
			{	// Setup like the output transmit is engaged, may not turn serial output on, but
				// wakes up the controller if it's asleep by commanding a i2c transaction
				// Also starts the timer rate to 500mS
				OutputEnabled.Checked = true;		// check the chack box
				TimerInterval.Value = 500;	// Reset the update rate
			}

	// These controls can't be enabled - most of the time (need a product with hardware enabled)
			// Enable Serial Number Database Section
			if(SerialNumberEnable) {SerialNumber.Visible = true;}
			if(HDCPEncryptionEnable){LabelEncryption.Visible = true; Encryption.Visible = true;}

			// Poll the port for the hardware and how many devices are connected
			USBClass.USBConnectionCheck();
            // Device numbers are 1-based while the selector index is 0-based, hence the -1.
            // Setting SelectedIndex raises DevSelector_SelectedIndexChanged, which opens that
            // device.
            if (USBClass.USBDevicesAttached > 1u)
            {
                DeviceName.Enabled = false;
                SerialNumber.Enabled = false;
                FactoryDefaultMenuItem.Enabled = false;
                RefreshDevSelector();
                // Storing the count keeps the first timer tick from treating these devices as
                // newly found and rebuilding the selector.
                USBClass.LastUSBDevicesFound = USBClass.USBDevicesAttached;	// Set how many connected devices for later scans
                DevSelector.SelectedIndex = (int)(USBClass.SelectedUSBDevice-1u);
            }

			InitializeTable();
			timer1.Enabled = true;
			LabelUSBStatus.Text = "Scanning for Hardware...";


            ControlGroupToolTip = new System.Windows.Forms.ToolTip();
            ControlGroupToolTip.SetToolTip(this.ControlGroup, "Video EDID\n  Click either 'Pass-Thru' or 'Emulate'.\n Use 'Pass-Thru' to use the EDID from the\n  connected SINK and 'Emulate' to use the\n  internally stored EDID.\n Click 'Learn EDID' to learn the connected\n  SINK edid and store it internally\n\nAudio EDID\n  Click either 'Pass-Thru', '2 Channel' or 'Multi'.\n 'Pass-Thru' uses the connected SINK Audio and\n  speaker configuration.\n '2 Channel' uses LPCM and has a 2 channel\n  speaker configuration.\n 'Multi' has LPCM, Dolby and DTS Audio and\n  a 5.1 channel speaker configuration.\n\nMute Audio\n Click 'On HDMI Output' to mute the HDMI audio.\n\nMisc\n Click 'Cycle HPD' to send a HPD signal to the SOURCE.\n Click 'Disable/Enable DDC' to control SOURCE HDCP/EDID.\n Click 'Ignore/Monitor HPD' to control SINK HPD Detection.");
            StatusGroupToolTip = new System.Windows.Forms.ToolTip();
            StatusGroupToolTip.SetToolTip(this.StatusBoxGroup, "Video Input\n 'Disconnected' indicates no link from the connected\n  SOURCE. 'Connected' indicates a valid link was detected.\n 'HDCP On' indicates video received has\n  HDCP encryption.\n 'HDCP Off' indicates video received does not\n  have HDCP encryption.\n\nAudio Input\n 'No Audio' indicates the SOURCE format is set\n  for DVI and has no Audio.\n '2 Channel' indicates the SOURCE format is set\n  for LPCM (2 Channel).\n 'Multi-Channel' indicates the SOURCE format is\n  for LPCM, Dolby and DTS Audio (5.1 channel).\n\nVideo Output\n 'Connected' or 'Disconnected' shows the output\n  connector status (via HPD).");
		}

		private void RefreshDevSelector()
		{
			DevSelector.Visible = true;
			DevSelector.Items.Clear();
            StringBuilder str = new StringBuilder(8);
            // 0x104 (260) characters are requested; the extra capacity leaves room for the
            // terminator.
            StringBuilder str2 = new StringBuilder(261);
			for(uint i = 1; i <= USBClass.USBDevicesAttached; i++)
			{		// Get the Serial Number
				// The library indexes devices from 0 while SelectedUSBDevice counts from 1. A
				// non-zero return means the string could not be read. The product ID depends on
				// whether the units are in bootloader or normal mode.
				if(SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(i-1,4292, (ushort)((USBClass.USBDeviceMode == 1U)?35096:34915), 0x06, str2, 0x104)!=0)
					str2.Append("Unknown");
				// Control characters are removed so each entry stays on one line.
				str2.Replace("\t","");
				str2.Replace("\n","");
				str2.Replace("\r","");
				if(str2.Length == 0) str2.Append("Unknown");
				str = GetDeviceString(i);
				DevSelector.Items.Add(str2 + " - " + str);
            }
		}
		// A user's edit is written to the unit, text set from code is not
		private void SerialNumber_TextChanged(object sender, System.EventArgs e)
		{
			uint Serial;
			if((USBClass.FormUpdating == true) || (USBClass.USBGetSuccess == false) || !uint.TryParse(SerialNumber.Text, out Serial)) return;
			USBClass.OutputReport03[1] = 0x0e;
			BitConverter.GetBytes(Serial).CopyTo(USBClass.OutputReport03, 2);
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void DeviceName_TextChanged(object sender, System.EventArgs e)
		{
			if((USBClass.FormUpdating == true) || (USBClass.USBGetSuccess == false)) return;
			USBClass.OutputReport03[1] = 0x0f;
			Array.Clear(USBClass.OutputReport03, 2, 62);
			Encoding.ASCII.GetBytes(DeviceName.Text, 0, DeviceName.Text.Length, USBClass.OutputReport03, 2);
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void DevSelector_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Set the open device to the current selection
            // First close the current connection
            USBClass.USBCloseDevice();

            USBClass.SelectedUSBDevice = ((uint)(DevSelector.SelectedIndex + 1));
            // FormUpdating is true only while SerialNumber.Text is set from code.
            USBClass.FormUpdating = true;
            SerialNumber.Text = GetSerialNumber((uint)(DevSelector.SelectedIndex + 1)).ToString();
			LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
			LabelUSBError.BackColor = SystemColors.Control;
            USBClass.FormUpdating = false;
        }


		// This following regions is for Input EDID Control
		#region EDID_Control
        private void BypassPB_Click(object sender, System.EventArgs e) {

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("Bypass Selected\n");
			// Set the display client control to Bypass
			LabelBypassPB.Font = new System.Drawing.Font(LabelBypassPB.Font,FontStyle.Regular);			
			LabelEmulatePB.Font = new System.Drawing.Font(LabelEmulatePB.Font,FontStyle.Regular);
			USBClass.OutputReport03[1] = 0x04;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void EmulatePB_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("Emulate Selected\n");
			// Set the display client control to Emulate
			LabelBypassPB.Font = new System.Drawing.Font(LabelBypassPB.Font,FontStyle.Regular);			
			LabelEmulatePB.Font = new System.Drawing.Font(LabelEmulatePB.Font,FontStyle.Regular);
			USBClass.OutputReport03[1] = 0x08;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void MultiPB_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("Audio Multi Selected\n");
			LabelAudioBypassPB.Font = new System.Drawing.Font(LabelAudioBypassPB.Font,FontStyle.Regular);			
			Label2ChnPB.Font = new System.Drawing.Font(Label2ChnPB.Font,FontStyle.Regular);
			LabelMultiPB.Font = new System.Drawing.Font(LabelMultiPB.Font,FontStyle.Regular);
			USBClass.OutputReport03[1] = 0x10;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);

		}

		private void Chn2PB_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("2 Channel Selected\n");
			LabelAudioBypassPB.Font = new System.Drawing.Font(LabelAudioBypassPB.Font,FontStyle.Regular);			
			Label2ChnPB.Font = new System.Drawing.Font(Label2ChnPB.Font,FontStyle.Regular);
			LabelMultiPB.Font = new System.Drawing.Font(LabelMultiPB.Font,FontStyle.Regular);
			USBClass.OutputReport03[1] = 0x20;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);

		}


		private void AudioBypassPB_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("Audio Pass-Thru Selected\n");
			LabelAudioBypassPB.Font = new System.Drawing.Font(LabelAudioBypassPB.Font,FontStyle.Regular);			
			Label2ChnPB.Font = new System.Drawing.Font(Label2ChnPB.Font,FontStyle.Regular);
			LabelMultiPB.Font = new System.Drawing.Font(LabelMultiPB.Font,FontStyle.Regular);
			USBClass.OutputReport03[1] = 0x21;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);

		}
        #endregion
		// The following control's the Hot Plug Detect for Sink Presence Reporting
		// Since we have no control or access to the DDC lines at this point.
		#region HDMI_Output_Control
		private void SrcHPDPB_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("Source Hot Plug Selected\n");
			SrcHPDPB.ImageIndex = (int)PBSTATES.PBOFF;
			USBClass.OutputReport03[1] = 6;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}
        #endregion
		// The following controls Audio Muting
		#region Mute_Controls
		private void HDMIMutePB_Click(object sender, System.EventArgs e) {

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("HDMIMute Button Selected\n");
			LabelHDMIMuteButton.Font = new System.Drawing.Font(LabelHDMIMuteButton.Font,FontStyle.Regular);
			USBClass.OutputReport03[1] = 0x07;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}
		private void LRTOSMutePB_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("LRTOSMute Button Selected\n");
			LabelLRTOSMuteButton.Font = new System.Drawing.Font(LabelLRTOSMuteButton.Font,FontStyle.Regular);
			USBClass.OutputReport03[1] = 0x0a;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}
        #endregion
		#region HDCP_DDC
		private void InputHDCPEnable_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("Input HDCP Enable/Disable Selected\n");
			USBClass.OutputReport03[1] = 0x0c;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void SinkHPDEnable_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("Sink HPD Enable/Disable Selected\n");
			USBClass.OutputReport03[1] = 0x0d;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}

		private void Encryption_CheckChanged(object sender, System.EventArgs e) {

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("Encryption Selected\n");
			USBClass.OutputReport03[1] = 0x09;
			USBClass.USBSendReport(USBClass.SelectedUSBDevice);
		}
		#endregion
		#region EDID_Write
		private void EDIDWrite_Click(object sender, System.EventArgs e)
		{

			if(USBClass.USBGetSuccess ==false ) return;
			
			Debug("EDID Write Selected\n");
			DialogResult result= MessageBox.Show("Overwrite EDID on output device?\n\nWarning: Fabrikam Labs is not responsible for\nany damage that may occur to the output device.\n\nAlways save the output device EDIDs before changing them.\n\nSome EDIDs are write protected and can not be changed.",
							"Write EDID?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if(result == DialogResult.Yes)
			{
				USBClass.OutputReport03[1] = 0x0b;
				USBClass.USBSendReport(USBClass.SelectedUSBDevice);
			}
		}
		#endregion
		#region Tools_ToolTip
		private void ControlGroupKickToolTip(object sender, System.EventArgs e)
		{
			ControlGroupToolTip.Active = true;
			// Setting AutomaticDelay resets AutoPopDelay, InitialDelay and ReshowDelay, so it must
			// come before them. The 15 s AutoPopDelay keeps the long help text visible long enough
			// to read.
			ControlGroupToolTip.AutomaticDelay = 0;
			ControlGroupToolTip.AutoPopDelay=15000;
			ControlGroupToolTip.InitialDelay=1000;
			ControlGroupToolTip.ReshowDelay=100;
			ControlGroupToolTip.ShowAlways=true;
		}

		private void StatusGroupKickToolTip(object sender, System.EventArgs e)
		{
			StatusGroupToolTip.Active = true;
			StatusGroupToolTip.AutomaticDelay = 0;
			StatusGroupToolTip.AutoPopDelay=15000;
			StatusGroupToolTip.InitialDelay=1000;
			StatusGroupToolTip.ReshowDelay=100;
			StatusGroupToolTip.ShowAlways=true;
		}
		#endregion

		private void timer1_Tick(object sender, System.EventArgs e) {


			// When the program first starts or no hardware detected, the LastUSBDevicesFound forces a bootloader device
			// search first. This allows us to enter bootloader mode but have the timer find the device and then
			// update all the controls.
			if(USBClass.LastUSBDevicesFound == 0)
			{	// Poll for Bootloader first
				// Vendor 4292 with product 34915 is polled as the bootloader, and 35096 as normal
				// operation. Mode 1 is normal and mode 0 is bootloader.
				USBClass.USBDevicesAttached = Hid.GetNumHidDevices(4292, 34915);
				if(USBClass.USBDevicesAttached == 0)
				{	// no bootloader found, so try demo
					USBClass.USBDevicesAttached = Hid.GetNumHidDevices(4292, 35096);
					USBClass.USBDeviceMode = 1;
				}
				else USBClass.USBDeviceMode = 0;
			}
			else	// Single Device - Poll for Bootloader or normal operation.
				USBClass.USBDevicesAttached = Hid.GetNumHidDevices(4292, (ushort)((USBClass.USBDeviceMode == 1U)?35096:34915));

			try // catch shony USB cable conections
			{
				if(USBClass.USBDevicesAttached > 0)	// is there atleast 1 device attached
				{
					// A change in the device count is treated as a new connection. The count is
					// stored so later ticks only poll status.
					if(USBClass.USBDevicesAttached!=USBClass.LastUSBDevicesFound)  // newly detected device
					{
						// Close the Serial Device for new device polling
						USBClass.USBCloseDevice();
						SerialNumber.Text = "";
						USBClass.LastUSBDevicesFound = USBClass.USBDevicesAttached;	// Set how many connected devices for later scans

						if(USBClass.USBDevicesAttached > 1) // is there more than 1 device attached
						{ // Update the Serial numbers and show the drop down box for device selection
							DeviceName.Enabled = false;
							SerialNumber.Enabled = false;
							FactoryDefaultMenuItem.Enabled = false;
							RefreshDevSelector();
							// SelectedUSBDevice is kept across rescans. Setting the index opens
							// that device through the selection handler.
							DevSelector.SelectedIndex = (int)(USBClass.SelectedUSBDevice-1);
						}
						else
						{	// Use the sigle device attached rigth away
							DeviceName.Enabled = true; // Relax some menu items
							SerialNumber.Enabled = true;
							FactoryDefaultMenuItem.Enabled = true;
							DevSelector.Visible = false;
							// With exactly one device attached, this sets the 1-based device
							// number to 1.
							USBClass.SelectedUSBDevice = USBClass.USBDevicesAttached;
						}
						// Update the Serial Number Control with the connected device serial number
						USBClass.FormUpdating = true;
                        SerialNumber.Text = GetSerialNumber(USBClass.SelectedUSBDevice).ToString();
						USBClass.FormUpdating = false;
						LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
						LabelUSBError.BackColor = SystemColors.Control;
					}
					// LabelStatusStrip.Visible serves as the connected flag, so this block runs
					// once per connect and the else branch once per removal.
					if(LabelStatusStrip.Visible == false)
					{	// after lose or reconnect handle
						LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
						LabelUSBError.Text = "";
						LabelUSBError.BackColor = SystemColors.Control;
						LabelStatusStrip.Visible = true;
						// Device controls are enabled only in normal mode (1). In bootloader mode
						// only the status and menu access come back.
						if(USBClass.USBDeviceMode == 1) ControlsGroup.Enabled = true;
						GetInputReportButton.Enabled = true;
						FormAccess(true);
						// Now grab the HEX codes assigned to the text fields (device name, sinkportname)
						USBClass.USBGetStringInfo(USBClass.SelectedUSBDevice);
					}
					// Status report 0x10 is read on every tick while a device is present.
					USBClass.USBGetReport(USBClass.SelectedUSBDevice, 0x10); // Get inputreport 1 always
				}
				else
				{	// No Hardware Device found, disable the controls
					if(LabelStatusStrip.Visible == true)
					{	// after lose or reconnect handle
						LabelStatusStrip.Visible = false;
						ControlsGroup.Enabled = false;
						GetInputReportButton.Enabled = false;

						FormAccess(false); // Disable Access to the controls
						DevSelector.Visible = false;
						USBClass.SelectedUSBDevice = 0U;
						// Resetting the count and mode makes the next tick start again with the
						// bootloader-first search.
						USBClass.LastUSBDevicesFound = 0U;	// No Devices Detected
						USBClass.USBGetSuccess = false;
						USBClass.USBDeviceMode = 0;
						SerialNumber.Text = "";
						LabelUSBStatus.Text = "Scanning for Hardware...";
						LabelUSBError.Text = "";
						LabelUSBError.BackColor = SystemColors.Control;
						Debug("Device Removed\n-----------------------------\n");
					}
				} // USBDevicesAttached > 0

			}
			catch (System.Exception) {
				// catch shony USB cable conections
				LabelUSBError.BackColor = Color.Red;
				LabelUSBError.Text = "Unexpected Error";
			}
		}

		private void TimerInterval_ValueChanged(object sender, System.EventArgs e)
		{
			timer1.Interval = (int)TimerInterval.Value;
		}

		private void OutputEnabled_Click(object sender, System.EventArgs e)
		{
			if(OutputEnabled.Checked ==false)
			{	// Not Enabled via checkbox
				// Assigning TimerInterval.Value also raises TimerInterval_ValueChanged, which sets
				// the same interval again. Polling is 100 ms with output off and 500 ms with it
				// on.
				timer1.Interval = 100;			// auto adjust timer to faster speed
				TimerInterval.Value = 100;
			}
			else
			{	// Transmit enabled via checkbox
				timer1.Interval = 500;			// auto adjust timer to slower speed
				TimerInterval.Value = 500;
			}
		}
        #endregion




	}
}

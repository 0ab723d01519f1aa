/*
 * Drives the main window the way a user does: each test builds a Form1 with the serials of the
 * units to list and any command-line switches, runs the timer's ticks, clicks buttons or calls
 * handlers by name, and checks the controls and USBClass's shared reports. USBClass keeps its
 * device, reports and mode in static fields, so a test sees what the one before it left there. The
 * HID library keeps each unit's state by serial for the whole run, so every test uses its own
 * serial so that modes, mutes and counters do not carry over.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUI;
using Xunit;
using static UI;

// One test a feature, through the main window as a user drives it
public class FeatureTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so Dispose closes only that test's window.
    /// </summary>
    Form1 form;

    public void Dispose() => form?.Dispose();

    [Fact]
    public void StartsScanningWithEmptyGridAndControlsOff()
    {
        form = Open("");
        Tick(form);
        Assert.Equal(Form1.SOFTWARE_VERSION, Get<ToolStripStatusLabel>(form, "LabelVERSION").Text);
        var grid = Get<DataGridView>(form, "BinInfo");
        // Sixteen rows of sixteen byte cells hold the 256 EDID bytes that the eight 32-byte
        // requests 0x20 to 0x27 return; column 0 labels each row in hex, so row 15 reads 0F.
        Assert.Equal(16, grid.RowCount);
        Assert.Equal(17, grid.ColumnCount);
        Assert.Equal("0F", grid.Rows[15].Cells[0].Value);
        Assert.Null(grid.Rows[15].Cells[16].Value);
        Assert.Equal("Scanning for Hardware...", Get<ToolStripStatusLabel>(form, "LabelUSBStatus").Text);
        Assert.False(Get<Panel>(form, "ControlsGroup").Enabled);
        Assert.False(Get<Button>(form, "GetInputReportButton").Enabled);
    }

    [Fact]
    public void SwitchesShowLogOutputSerialAndEncryption()
    {
        form = Open("", "-d", "-e", "-s", "-h");
        Assert.True(Get<TextBox>(form, "SystemLog").Visible);
        Assert.True(Get<CheckBox>(form, "OutputEnabled").Checked);
        Assert.Equal(500, Get<Timer>(form, "timer1").Interval);
        Assert.True(Get<TextBox>(form, "SerialNumber").Visible);
        Assert.True(Get<CheckBox>(form, "Encryption").Visible);
        // The first window is disposed before the second is opened, and Dispose then closes the
        // second.
        form.Dispose();
        form = Open("");
        Assert.False(Get<TextBox>(form, "SerialNumber").Visible);
        Assert.False(Get<CheckBox>(form, "Encryption").Visible);
    }

    [Fact]
    public void FindsAUnitAndSeesItRemoved()
    {
        form = Open("", "-d");
        Plug("1300000003");
        Tick(form);
        Assert.Equal("Connected - 1", Get<ToolStripStatusLabel>(form, "LabelUSBStatus").Text);
        Assert.Equal("1300000003", Get<TextBox>(form, "SerialNumber").Text);
        // The unit answers with its default product string, because nothing has written a name to
        // it yet.
        Assert.Equal("HDMI EDID Unit", Get<TextBox>(form, "DeviceName").Text);
        Assert.True(Get<Panel>(form, "ControlsGroup").Enabled);
        // With an empty list the open handle no longer holds, so the next tick finds no unit.
        Plug("");
        Tick(form);
        Assert.Equal("Scanning for Hardware...", Get<ToolStripStatusLabel>(form, "LabelUSBStatus").Text);
        Assert.False(Get<Panel>(form, "ControlsGroup").Enabled);
        Assert.Contains("Device Removed", Get<TextBox>(form, "SystemLog").Text);
    }

    [Fact]
    public void SelectorListsUnitsAndOpensTheChosenOne()
    {
        form = Open("1300000041\n1300000042");
        var selector = Get<ComboBox>(form, "DevSelector");
        Assert.Equal(new[] { "HDMI EDID Unit - 1300000041", "HDMI EDID Unit - 1300000042" }, selector.Items.Cast<string>());
        selector.SelectedIndex = 1;
        Tick(form);
        Assert.Equal("1300000042", Get<TextBox>(form, "SerialNumber").Text);
        Assert.True(USBClass.USBGetSuccess);
        // Device numbers are 1-based, so list index 1 is device 2.
        Assert.Equal(2U, USBClass.SelectedUSBDevice);
    }

    [Fact]
    public void StatusReportLightsLEDsAndMarksActiveControls()
    {
        // A fresh unit has video, audio and flags all 0, so status byte 7 reads 0x05 (video input
        // and output connected, HDCP not on), and byte 8 reads 1, shown as 2 Channel.
        form = Open("1300000005");
        Tick(form);
        Assert.Equal((int)Form1.PBSTATES.PBGREENON, Get<Button>(form, "BypassPB").ImageIndex);
        Assert.True(Get<Label>(form, "LabelBypassPB").Font.Bold);
        Assert.Equal((int)Form1.PBSTATES.PBOFF, Get<Button>(form, "EmulatePB").ImageIndex);
        Assert.Equal((int)Form1.LEDSTATES.LEDGREENON, Get<Label>(form, "VideoInputLED").ImageIndex);
        Assert.Equal("HDCP Off", Get<Label>(form, "HDCPLED").Text);
        Assert.Equal("2 Channel", Get<Label>(form, "AudioInputLED").Text);
        Assert.Equal("Connected", Get<Label>(form, "VideoOutputLED").Text);
    }

    [Fact]
    public void VideoEDIDEmulateAndPassThru()
    {
        form = Open("1300000006");
        Tick(form);
        Click(form, "EmulatePB");
        Assert.Equal((int)Form1.PBSTATES.PBGREENON, Get<Button>(form, "EmulatePB").ImageIndex);
        Assert.False(Get<Label>(form, "LabelBypassPB").Font.Bold);
        Click(form, "BypassPB");
        Assert.Equal((int)Form1.PBSTATES.PBGREENON, Get<Button>(form, "BypassPB").ImageIndex);
        Assert.Equal((int)Form1.PBSTATES.PBOFF, Get<Button>(form, "EmulatePB").ImageIndex);
    }

    [Fact]
    public void AudioEDIDModes()
    {
        form = Open("1300000007");
        Tick(form);
        // Status byte 8 reads 2 only while the audio EDID is Multi, so the input LED follows the
        // chosen mode.
        Click(form, "MultiPB");
        Assert.True(Get<Label>(form, "LabelMultiPB").Font.Bold);
        Assert.Equal("Multi-Channel", Get<Label>(form, "AudioInputLED").Text);
        Click(form, "Chn2PB");
        Assert.True(Get<Label>(form, "Label2ChnPB").Font.Bold);
        Assert.False(Get<Label>(form, "LabelMultiPB").Font.Bold);
        Click(form, "AudioBypassPB");
        Assert.True(Get<Label>(form, "LabelAudioBypassPB").Font.Bold);
        Assert.False(Get<Label>(form, "Label2ChnPB").Font.Bold);
    }

    [Fact]
    public void MutesShowRedWhileOn()
    {
        form = Open("1300000008");
        Tick(form);
        // Each mute button flips its own flag bit, 0x01 and 0x02, so the second HDMI click clears
        // it again.
        Click(form, "HDMIMutePB");
        Click(form, "LRTOSMutePB");
        Assert.Equal((int)Form1.PBSTATES.PBREDON, Get<Button>(form, "HDMIMutePB").ImageIndex);
        Assert.Equal((int)Form1.PBSTATES.PBREDON, Get<Button>(form, "LRTOSMutePB").ImageIndex);
        Click(form, "HDMIMutePB");
        Assert.Equal((int)Form1.PBSTATES.PBOFF, Get<Button>(form, "HDMIMutePB").ImageIndex);
    }

    [Fact]
    public void MiscCycleHPDDDCHPDAndEncryption()
    {
        form = Open("1300000009", "-h");
        Tick(form);
        Click(form, "SrcHPDPB");
        // The HPD cycle counter is status byte 9, so this depends on the click reading the status
        // back into InputReport01.
        Assert.Equal(1, USBClass.InputReport01[9]);
        // With DDC disabled (flag 0x04) the status reports no video input, so the LED reads
        // Disconnected and the label offers to enable it.
        Click(form, "InputHDCPEnable");
        Assert.Equal("Enable DDC", Get<Label>(form, "LabelInputHDCPEnable").Text);
        Assert.Equal("Disconnected", Get<Label>(form, "VideoInputLED").Text);
        Click(form, "SinkHPDEnable");
        Assert.Equal("Monitor HPD", Get<Label>(form, "LabelSinkHPDEnable").Text);
        // DDC goes back on first, because byte 7 reports HDCP on only while the video input is
        // connected.
        Click(form, "InputHDCPEnable");
        Get<CheckBox>(form, "Encryption").Checked = true;
        Tick(form);
        Tick(form);
        Assert.True(Get<CheckBox>(form, "Encryption").Checked);
        Assert.Equal("HDCP On", Get<Label>(form, "HDCPLED").Text);
    }

    [Fact]
    public void WriteEDIDOnlyAfterYes()
    {
        form = Open("1300000010");
        Tick(form);
        Answer("No");
        Click(form, "EDIDWrite");
        // Status byte 10 counts EDID writes, so it stays 0 after No and becomes 1 only after Yes.
        Assert.Equal(0, USBClass.InputReport01[10]);
        Answer("Yes");
        Click(form, "EDIDWrite");
        Assert.Equal(1, USBClass.InputReport01[10]);
    }

    [Fact]
    public void GetReadsTheEDIDIntoTheGridAndDecodesIt()
    {
        form = Open("1300000011");
        Tick(form);
        // Get reads the eight EDID chunks into the grid; row 0 cell 2 is EDID byte 1, FF in the
        // fixed header, and the decoded labels come from those same bytes.
        Get<Button>(form, "GetInputReportButton").PerformClick();
        var grid = Get<DataGridView>(form, "BinInfo");
        Assert.Equal("FF", grid.Rows[0].Cells[2].Value);
        Assert.Equal("PASS", Get<Label>(form, "Checksum").Text);
        Assert.Equal("PASS", Get<Label>(form, "HeaderPF").Text);
        Assert.Equal("EXL", Get<Label>(form, "MFGName").Text);
        Assert.Equal("1234", Get<Label>(form, "Model").Text);
        Assert.Equal("12345678", Get<Label>(form, "SN").Text);
        Assert.Equal("2016", Get<Label>(form, "MFGYear").Text);
        Assert.Equal("1.3", Get<Label>(form, "EDIDVersion").Text);
        Assert.Equal("Digital", Get<Label>(form, "LabelInterface").Text);
        Assert.Equal("60 x 34", Get<Label>(form, "ImageSize").Text);
        Assert.Equal("2.20", Get<Label>(form, "Gamma").Text);
        Assert.Equal(new[] { 2, 7, 12 }, Get<CheckedListBox>(form, "EstTimingList").CheckedIndices.Cast<int>());
        Assert.Equal(new[] { 2 }, Get<CheckedListBox>(form, "DPMSList").CheckedIndices.Cast<int>());
        Assert.Equal(new[] { 0, 1 }, Get<CheckedListBox>(form, "ColorEncoding").CheckedIndices.Cast<int>());
    }

    [Fact]
    public void FirmwareUpdateProgramsTheUnitThroughItsBootloader()
    {
        form = Open("1300000012");
        Tick(form);
        // The records set the upper address to 0, write four bytes at 0 (page 0), write four bytes
        // at 0xF5FC, which is 62972, offset 508 of page 122, and end the file; byte 62973 becomes
        // 0x23.
        string hex = TempFile(":020000040000FA\n:0400000001020304F2\n:04F5FC0084234450D0\n:00000001FF\n");
        // The three replies answer the confirmation, the Open dialog with the file's path, and the
        // update dialog's Program button, in the order that seen records.
        var seen = Answer("Yes", hex, "Program");
        Call(form, "firmwareUpdateToolStripMenuItem_Click");
        Assert.Equal(new[] { "Update Firmware?", "Open", "Firmware Update" }, seen);
        // After programming, the window is back in normal mode with the unit connected again.
        Assert.Equal(1U, USBClass.USBDeviceMode);
        Assert.Equal("Connected - 1", Get<ToolStripStatusLabel>(form, "LabelUSBStatus").Text);
        USBClass.USBGetReport1(USBClass.SelectedUSBDevice, 0x10);
        // Status byte 6 reads flash byte 62973, so 0x23 shows that page 122 was written.
        Assert.Equal(0x23, USBClass.InputReport01[6]);
    }

    [Fact]
    public void AboutShowsVersionsAndHandsTheLinkToExplorer()
    {
        form = Open("1300000013");
        Tick(form);
        // The file name carries the process id, so runs at the same time do not share it.
        string bin = Path.GetDirectoryName(TempFile("")), got = Path.Combine(bin, "explorer-got-" + Process.GetCurrentProcess().Id);
        // A shell script named explorer.exe, put first on PATH, writes its first argument to that
        // file, so following the link records the address instead of starting a browser.
        File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" > " + got + "\n");
        Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
        Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        string firmware = null, serial = null;
        // The action runs inside the About box before its Close button is pressed.
        Answer((Action<Form>)(about =>
        {
            firmware = Get<Label>(about, "LabelAboutFirmware").Text;
            serial = Get<Label>(about, "LabelSerialTimeStamp").Text;
            Call(about, "AboutWebLink_Click");
        }), "Close");
        Call(form, "AboutMenuItem_Click");
        Assert.Equal("Firmware - V1.2", firmware);
        // The serial number is read as seconds since 1970, so 1300000013 is shown as a date and
        // then as itself.
        Assert.Equal("Serial # - " + new DateTime(1970, 1, 1).AddSeconds(1300000013) + " - (1300000013)", serial);
        // The script runs in its own process, so this waits up to 50 times 100 ms, 5 seconds, for
        // the file.
        for (int i = 0; i < 50 && !File.Exists(got); i++) System.Threading.Thread.Sleep(100);
        Assert.Equal("http://www.examplelabs.example\n", File.ReadAllText(got));
    }

    [Fact]
    public void FactoryDefaultRestoresTheUnitAfterConfirmation()
    {
        form = Open("1300000014");
        Tick(form);
        Click(form, "EmulatePB");
        Click(form, "HDMIMutePB");
        // No leaves Emulate on; Yes sends 0x11, which zeroes video, audio and flags, so Bypass
        // lights and the mute goes off.
        Answer("No");
        Call(form, "FactoryDefaultMenuItem_Click");
        Tick(form);
        Assert.Equal((int)Form1.PBSTATES.PBGREENON, Get<Button>(form, "EmulatePB").ImageIndex);
        Answer("Yes");
        Call(form, "FactoryDefaultMenuItem_Click");
        Tick(form);
        Assert.Equal((int)Form1.PBSTATES.PBGREENON, Get<Button>(form, "BypassPB").ImageIndex);
        Assert.Equal((int)Form1.PBSTATES.PBOFF, Get<Button>(form, "HDMIMutePB").ImageIndex);
    }

    [Fact]
    public void UserEditsOfSerialAndNameAreWrittenToTheUnit()
    {
        form = Open("1300000015");
        Tick(form);
        // While FormUpdating is set the edit is not sent, so the unit keeps serial 1300000015.
        USBClass.FormUpdating = true;
        Get<TextBox>(form, "SerialNumber").Text = "1";
        USBClass.FormUpdating = false;
        Assert.Equal(1300000015U, form.GetSerialNumber(1));
        Get<TextBox>(form, "SerialNumber").Text = "1400000015";
        Get<TextBox>(form, "DeviceName").Text = "Lab Rack";
        // The unit is still listed under its first serial but now reports 1400000015 and the
        // written name, and item 0 shows both after the tick.
        Plug("1300000015\n1300000115");
        Tick(form);
        Assert.Equal("Lab Rack - 1400000015", Get<ComboBox>(form, "DevSelector").Items[0]);
    }

    [Fact]
    public void PollingIntervalAndOutputCheckBoxSetTheTimer()
    {
        form = Open("");
        var timer = Get<Timer>(form, "timer1");
        Get<NumericUpDown>(form, "TimerInterval").Value = 250;
        Assert.Equal(250, timer.Interval);
        Get<CheckBox>(form, "OutputEnabled").Checked = true;
        // Setting Checked raises no Click, so the handler is called directly; checked gives 500 ms
        // and unchecked 100 ms.
        Call(form, "OutputEnabled_Click");
        Assert.Equal(500, timer.Interval);
        Get<CheckBox>(form, "OutputEnabled").Checked = false;
        Call(form, "OutputEnabled_Click");
        Assert.Equal(100, timer.Interval);
    }

    [Fact]
    public void DebugLinesAppearInTheShownLog()
    {
        form = Open("1300000017", "-d");
        Tick(form);
        Click(form, "BypassPB");
        Assert.EndsWith("Bypass Selected\r\n", Get<TextBox>(form, "SystemLog").Text);
    }

    [Fact]
    public void GroupsShowTheirHelp()
    {
        form = Open("");
        var tip = Get<ToolTip>(form, "ControlGroupToolTip");
        // The call sets the help text up first; AutoPopDelay 15000 keeps it shown for 15 seconds.
        Call(form, "ControlGroupKickToolTip");
        Assert.StartsWith("Video EDID", tip.GetToolTip(Get<GroupBox>(form, "ControlGroup")));
        Assert.Equal(15000, tip.AutoPopDelay);
        Assert.StartsWith("Video Input", Get<ToolTip>(form, "StatusGroupToolTip").GetToolTip(Get<GroupBox>(form, "StatusBoxGroup")));
    }

    [Fact]
    public void ExitEndsTheProgram()
    {
        form = new Form1(new string[0]);
        bool ended = true;
        // After 200 ms of the real message loop this presses the toolbar's Exit button.
        var click = new Timer { Interval = 200, Enabled = true };
        click.Tick += (s, e) => { click.Stop(); Get<ToolStrip>(form, "toolStrip1").Items["ToolBarExitButton"].PerformClick(); };
        // If Exit has not ended Application.Run within 5 seconds, the guard closes the window and
        // marks the test failed, so it cannot hang.
        var guard = new Timer { Interval = 5000, Enabled = true };
        guard.Tick += (s, e) => { ended = false; form.Close(); };
        Application.Run(form);
        guard.Stop();
        Assert.True(ended);
    }
}

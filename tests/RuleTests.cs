/*
 * Checks the form's rules by driving it through reflection: UI.Open lists the units and shows the
 * form, then each test ticks the timer, clicks buttons or calls menu handlers and reads controls
 * or USBClass's static state. Tests store their form in the form field so Dispose can close it and
 * clear SLABHID_EDID. Hex tests instead call ReadHexImage directly and reset its static PageFlags
 * before each run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUI;
using Xunit;
using static UI;

// The rules that the features rest on: finding units, the firmware image checks, the EDID decoding
public class RuleTests : IDisposable
{
    /// <summary>
    /// Stays null in the hex tests, which open no form.
    /// </summary>
    Form1 form;

    public void Dispose()
    {
        form?.Dispose();
        // Clears the file set by Decode so it does not carry into the next test's Open.
        Environment.SetEnvironmentVariable("SLABHID_EDID", null);
    }

    // An Intel HEX record with its checksum
    static string Record(int type, int address, params byte[] data)
    {
        // Record layout: length, address high byte, address low byte, record type, then the data.
        byte[] bytes = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
        // The checksum is the negated byte sum, so every byte of the record sums to zero; for
        // Record(1, 0) the bytes 00 00 00 01 sum to 1 and give FF, as in ":00000001FF".
        return ":" + string.Concat(bytes.Select(b => b.ToString("X2"))) + ((byte)-bytes.Sum(b => b)).ToString("X2") + "\n";
    }

    /// <summary>
    /// The last case's type 04 record sets the upper address to 0x0001, which moves the data to
    /// 0x10000.
    /// </summary>
    [Theory]
    [InlineData(":0400000001020304F2\n:00000001FF\n", true)]
    [InlineData(":0400000001020304F3\n:00000001FF\n", false)] // checksum
    [InlineData(":04000000010203G4F2\n:00000001FF\n", false)] // not hex
    [InlineData(":0400000001020304F2\n", false)] // no end of file record
    [InlineData(":020000040001F9\n:0400000001020304F2\n:00000001FF\n", false)] // past the image
    public void ReadHexImageAcceptsOnlyValidRecordsInsideTheImage(string hex, bool valid)
    {
        // Clears pages flagged by earlier reads so only this image's flags count.
        Array.Clear(USBClass.PageFlags, 0, 126);
        Assert.Equal(valid, USBClass.ReadHexImage(TempFile(hex)));
        if (valid) Assert.Equal(new byte[] { 1, 2, 3, 4 }, USBClass.Memory.Take(4));
    }

    [Fact]
    public void ReadHexImageFollowsExtendedAddressesAndFlagsPages()
    {
        Array.Clear(USBClass.PageFlags, 0, 126);
        // A type 02 record of 0x0F00 shifts later addresses by 0x0F00 * 16 = 0xF000, so 0x0200
        // lands at 0xF200.
        Assert.True(USBClass.ReadHexImage(TempFile(Record(2, 0, 0x0F, 0x00) + Record(0, 0x0200, 0xAA) + Record(1, 0))));
        Assert.Equal(0xAA, USBClass.Memory[0xF200]);
        // The expected page matches 0xF200 / 512 = 121.
        Assert.Equal(new[] { 121 }, Enumerable.Range(0, 126).Where(p => USBClass.PageFlags[p] != 0));
    }

    [Theory]
    [InlineData(62972, 0x85, "The selected file is not recognized!")] // device code
    [InlineData(62974, 0x45, "The selected file is not recognized!")] // signature
    [InlineData(63484, 0x84, "Invalid file not supported!")] // ends at page 123
    [InlineData(-1, 0, "Invalid File!")]
    public void FirmwareUpdateRejectsWrongImagesAndLeavesTheUnit(int at, byte value, string message)
    {
        form = Open("1300000101");
        Tick(form);
        // The first record writes four bytes at 62972; the second overwrites one byte at the
        // case's offset, and a negative offset writes text that is not hex.
        string hex = TempFile(at < 0 ? "not a hex file\n" : Record(0, 62972, 0x84, 0x23, 0x44, 0x50) + Record(0, at, value) + Record(1, 0));
        // Confirms the update, gives the path to the open dialog, then dismisses the error.
        var seen = Answer("Yes", hex, "OK");
        Call(form, "firmwareUpdateToolStripMenuItem_Click");
        Assert.Equal(new[] { "Update Firmware?", "Open", message }, seen);
        // After a rejected image the unit must still answer a report read.
        USBClass.USBGetReport1(USBClass.SelectedUSBDevice, 0x10);
        Assert.True(USBClass.USBGetSuccess);
        Assert.Equal(0x12, USBClass.InputReport01[6]);
        // Declining the prompt must leave the device mode at 1.
        Answer("No");
        Call(form, "firmwareUpdateToolStripMenuItem_Click");
        Assert.Equal(1U, USBClass.USBDeviceMode);
    }

    [Fact]
    public void BootloaderUnitsAreFoundFirstAndKeepTheControlsOff()
    {
        // The second unit is marked boot, so it should be selected over the first.
        form = Open("1300000102\n1300000103 boot");
        Tick(form);
        Assert.Equal(0U, USBClass.USBDeviceMode);
        Assert.Equal("Connected - 1", Get<ToolStripStatusLabel>(form, "LabelUSBStatus").Text);
        Assert.Equal("1300000103", Get<TextBox>(form, "SerialNumber").Text);
        Assert.False(Get<Panel>(form, "ControlsGroup").Enabled);
    }

    [Fact]
    public void WithoutAUnitAClickSendsNothing()
    {
        form = Open("1300000104");
        Tick(form);
        // Unplugs the unit before the click and plugs it back after, so an unchanged image means
        // nothing was sent.
        Plug("");
        Tick(form);
        Call(form, "EmulatePB_Click");
        Plug("1300000104");
        Tick(form);
        Assert.Equal((int)Form1.PBSTATES.PBGREENON, Get<Button>(form, "BypassPB").ImageIndex);
    }

    // Reads an EDID through the Get button: the stand-in's sink EDID with one byte changed
    Form1 Decode(int at, byte value, bool fixChecksum)
    {
        byte[] edid = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(RuleTests).Assembly.Location), "sink-edid.bin"));
        // Subtracts the byte's change from the checksum byte, keeping the total sum; it must run
        // before edid[at] is overwritten, since it reads the old value.
        if (fixChecksum) edid[127] -= (byte)(value - edid[at]);
        edid[at] = value;
        string file = TempFile("");
        File.WriteAllBytes(file, edid);
        Environment.SetEnvironmentVariable("SLABHID_EDID", file);
        form = Open("1300000105");
        Tick(form);
        Get<Button>(form, "GetInputReportButton").PerformClick();
        return form;
    }

    [Fact]
    public void WrongChecksumShowsFailAndTheRedCell()
    {
        Decode(127, 0x00, false);
        Assert.Equal("FAIL", Get<Label>(form, "Checksum").Text);
        // Byte 127 sits in row 7 (127 / 16).
        Assert.Equal(System.Drawing.Color.Red, Get<DataGridView>(form, "BinInfo").Rows[7].Cells[16].Style.BackColor);
        Assert.Equal("PASS", Get<Label>(form, "HeaderPF").Text);
    }

    [Fact]
    public void WrongHeaderShowsFail()
    {
        Decode(1, 0x00, true);
        Assert.Equal("PASS", Get<Label>(form, "Checksum").Text);
        Assert.Equal("FAIL", Get<Label>(form, "HeaderPF").Text);
    }

    [Fact]
    public void ASecondEDIDClearsThePowerSavingModesOfTheFirst()
    {
        Decode(24, 0x8A, true);
        Environment.SetEnvironmentVariable("SLABHID_EDID", null);
        // Reads again with SLABHID_EDID cleared; only index 2 may stay checked.
        Get<Button>(form, "GetInputReportButton").PerformClick();
        Assert.Equal(new[] { 2 }, Get<CheckedListBox>(form, "DPMSList").CheckedIndices.Cast<int>());
    }

    [Fact]
    public void AnalogEDIDShowsItsSignalLevelAndSyncs()
    {
        // 0x2E leaves bit 7 clear, which EDID uses for digital input, and sets bits 5, 3, 2 and 1,
        // which the test expects as the level and three sync entries.
        Decode(20, 0x2E, true);
        Assert.Equal("Analog", Get<Label>(form, "LabelInterface").Text);
        Assert.Equal("0.714:0.286", Get<Label>(form, "ColorDepth").Text);
        Assert.Equal(new[] { 1, 2, 3 }, Get<CheckedListBox>(form, "AnalogList").CheckedIndices.Cast<int>());
        Assert.Equal("RGB", Get<Label>(form, "ColorType").Text);
    }
}

// Stand-in for Silicon Labs' HID library (namespace SLAB_HID_DEVICE) and for the HDMI EDID and
// audio units behind it. Only the members that the program calls are here. The units are listed
// in the text file that SLABHID_UNITS names, one line a unit: its serial number, then the word
// boot for a unit in bootloader mode. The file is read again at every call, so a unit can be
// plugged in and pulled out while the program runs; with the variable unset there is one unit in
// normal mode. Each unit keeps its state in memory and answers from it, as USBClass describes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SLAB_HID_DEVICE
{
    public static class Hid
    {
        public static uint GetNumHidDevices(ushort vid, ushort pid)
        {
            return (uint)SLABHIDDevice_DLL.Listed(vid, pid).Count;
        }
    }

    public static class SLABHIDDevice_DLL
    {
        internal class Unit
        {
            public uint Serial;
            public string Name = "HDMI EDID Unit";
            public bool Boot;
            public byte[] Flash = new byte[512 * 126];
            public byte Video, Audio, Flags, HPDCycles, EDIDWrites;
        }

        static Dictionary<string, Unit> Units = new Dictionary<string, Unit>();
        static List<Unit> Handles = new List<Unit> { null };
        static List<bool> HandleModes = new List<bool> { false };

        internal static List<Unit> Listed(ushort vid, ushort pid)
        {
            string file = Environment.GetEnvironmentVariable("SLABHID_UNITS");
            string[] lines = file == null ? new[] { "1500000000" } : File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            List<Unit> found = new List<Unit>();
            foreach (string line in lines)
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                Unit unit;
                if (!Units.TryGetValue(words[0], out unit))
                {
                    unit = new Unit { Serial = uint.Parse(words[0]), Boot = words.Length > 1 && words[1] == "boot" };
                    for (int i = 0; i < unit.Flash.Length; i++) unit.Flash[i] = 0xff;
                    // Trailer of the running firmware: device code, version 1.2, signature
                    unit.Flash[62972] = 0x84; unit.Flash[62973] = 0x12; unit.Flash[62974] = 0x44; unit.Flash[62975] = 0x50;
                    Units[words[0]] = unit;
                }
                if (vid == 4292 && ((pid == 35096 && !unit.Boot) || (pid == 34915 && unit.Boot))) found.Add(unit);
            }
            return found;
        }

        public static byte HidDevice_GetHidString(uint deviceIndex, ushort vid, ushort pid, byte hidStringType, StringBuilder deviceString, uint deviceStringLength)
        {
            List<Unit> units = Listed(vid, pid);
            deviceString.Length = 0;
            if (deviceIndex >= units.Count) return 1;
            // 0x04 serial string, 0x06 product string (the unit's device name)
            string text = hidStringType == 0x04 ? units[(int)deviceIndex].Serial.ToString() : hidStringType == 0x06 ? units[(int)deviceIndex].Name : "";
            deviceString.Append(text.Length < deviceStringLength ? text : text.Substring(0, (int)deviceStringLength - 1));
            return 0;
        }

        public static byte HidDevice_Open(ref IntPtr device, uint deviceIndex, ushort vid, ushort pid, uint numInputBuffers)
        {
            List<Unit> units = Listed(vid, pid);
            if (deviceIndex >= units.Count) return 1;
            Handles.Add(units[(int)deviceIndex]);
            HandleModes.Add(units[(int)deviceIndex].Boot);
            device = (IntPtr)(Handles.Count - 1);
            return 0;
        }

        public static byte HidDevice_Close(IntPtr device)
        {
            if (Opened(device) == null) return 1;
            Handles[(int)device] = null;
            return 0;
        }

        // A handle holds while its unit is listed and still in the mode it was opened in.
        static Unit Opened(IntPtr device)
        {
            int i = (int)device;
            if (i <= 0 || i >= Handles.Count || Handles[i] == null) return null;
            if (Handles[i].Boot != HandleModes[i] || !Listed(4292, (ushort)(Handles[i].Boot ? 34915 : 35096)).Contains(Handles[i])) return null;
            return Handles[i];
        }

        public static byte HidDevice_SetOutputReport_Control(IntPtr device, byte[] buffer, uint bufferSize)
        {
            Unit unit = Opened(device);
            if (unit == null) return 1;
            if (buffer[0] == 2) { Request = buffer[1]; return 0; } // a request, answered by the next input report
            byte cmd = buffer[1];
            if (unit.Boot)
            {
                if (cmd == 0x02) Array.Copy(buffer, 4, unit.Flash, buffer[2] * 512 + buffer[3] * 32, 32);
                else if (cmd == 0x05) unit.Boot = false;
                else if (cmd != 0x01) return 1;
                return 0;
            }
            switch (cmd)
            {
                case 0x04: unit.Video = 0; break;
                case 0x08: unit.Video = 1; break;
                case 0x21: unit.Audio = 0; break;
                case 0x20: unit.Audio = 1; break;
                case 0x10: unit.Audio = 2; break;
                case 0x06: unit.HPDCycles++; break;
                case 0x0b: unit.EDIDWrites++; break;
                case 0x07: unit.Flags ^= 0x01; break;
                case 0x0a: unit.Flags ^= 0x02; break;
                case 0x0c: unit.Flags ^= 0x04; break;
                case 0x0d: unit.Flags ^= 0x08; break;
                case 0x09: unit.Flags ^= 0x10; break;
                case 0x0e: unit.Serial = BitConverter.ToUInt32(buffer, 2); break;
                case 0x0f: unit.Name = Encoding.ASCII.GetString(buffer, 2, (int)bufferSize - 2).Split('\0')[0]; break;
                case 0x11: unit.Video = unit.Audio = unit.Flags = 0; break;
                case 0x7f: unit.Boot = true; break;
                default: return 1;
            }
            return 0;
        }

        static byte Request;

        public static byte HidDevice_GetInputReport_Control(IntPtr device, byte[] buffer, uint bufferSize)
        {
            Unit unit = Opened(device);
            if (unit == null) return 1;
            Array.Clear(buffer, 0, (int)bufferSize);
            buffer[0] = 1;
            buffer[1] = Request;
            if (Request == 0x10)
            {
                bool input = (unit.Flags & 0x04) == 0;
                buffer[2] = unit.Video;
                buffer[3] = unit.Audio;
                buffer[4] = 0x10;
                buffer[5] = unit.Flags;
                buffer[6] = unit.Flash[62973];
                buffer[7] = (byte)((input ? 0x01 : 0) | (input && (unit.Flags & 0x10) != 0 ? 0x02 : 0) | ((unit.Flags & 0x08) == 0 ? 0x04 : 0));
                buffer[8] = (byte)(!input ? 0 : unit.Audio == 2 ? 2 : 1);
                buffer[9] = unit.HPDCycles;
                buffer[10] = unit.EDIDWrites;
            }
            else if (Request >= 0x20 && Request < 0x28)
            {
                string file = Environment.GetEnvironmentVariable("SLABHID_EDID") ?? Path.Combine(Path.GetDirectoryName(typeof(Hid).Assembly.Location), "sink-edid.bin");
                byte[] edid = File.ReadAllBytes(file);
                for (int i = 0; i < 32; i++)
                {
                    int at = (Request - 0x20) * 32 + i;
                    buffer[2 + i] = at < edid.Length ? edid[at] : (byte)0;
                }
            }
            else return 1;
            return 0;
        }
    }
}

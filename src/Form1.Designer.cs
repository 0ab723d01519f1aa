namespace GUI
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem DeviceMenuItem;
        private ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private ToolStripMenuItem FactoryDefaultMenuItem;
        private ToolStripMenuItem HelpMenuItem;
        private ToolStripMenuItem AboutMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton ToolBarExitButton;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LabelUSBStatus;
        private ToolStripStatusLabel LabelStatusStrip;
        private ToolStripStatusLabel LabelUSBError;
        private ToolStripStatusLabel LabelVERSION;
        private Panel ControlsGroup;
        private GroupBox ControlGroup;
        private Label LabelVideoEDID;
        private Button BypassPB;
        private Label LabelBypassPB;
        private Button EmulatePB;
        private Label LabelEmulatePB;
        private Label LabelAudioEDID;
        private Button AudioBypassPB;
        private Label LabelAudioBypassPB;
        private Button Chn2PB;
        private Label Label2ChnPB;
        private Button MultiPB;
        private Label LabelMultiPB;
        private Label LabelMute;
        private Button HDMIMutePB;
        private Label LabelHDMIMuteButton;
        private Button LRTOSMutePB;
        private Label LabelLRTOSMuteButton;
        private Label LabelMisc;
        private Button SrcHPDPB;
        private Label LabelSrcHPDPB;
        private Button InputHDCPEnable;
        private Label LabelInputHDCPEnable;
        private Button SinkHPDEnable;
        private Label LabelSinkHPDEnable;
        private Button EDIDWrite;
        private CheckBox Encryption;
        private Label LabelEncryption;
        private GroupBox StatusBoxGroup;
        private Label LabelVideoInput;
        private Label VideoInputLED;
        private Label HDCPLED;
        private Label LabelAudioInput;
        private Label AudioInputLED;
        private Label LabelVideoOutput;
        private Label VideoOutputLED;
        private ComboBox DevSelector;
        private Label LabelDeviceName;
        internal TextBox DeviceName;
        private TextBox SerialNumber;
        private Label LabelTimerInterval;
        private NumericUpDown TimerInterval;
        private CheckBox OutputEnabled;
        private DataGridView BinInfo;
        private Button GetInputReportButton;
        private GroupBox EDIDDecodeGroup;
        private Label LabelChecksum;
        private Label Checksum;
        private Label LabelHeader;
        private Label HeaderPF;
        private Label LabelMFGName;
        private Label MFGName;
        private Label LabelModel;
        private Label Model;
        private Label LabelSN;
        private Label SN;
        private Label LabelEDIDVersion;
        private Label EDIDVersion;
        private Label LabelMFGWeek;
        private Label MFGWeek;
        private Label LabelMFGYear;
        private Label MFGYear;
        private Label LabelGamma;
        private Label Gamma;
        private Label LabelInterface;
        private Label Interface;
        private Label LabelColorDepth;
        private Label ColorDepth;
        private Label LabelSize;
        private Label ImageSize;
        private Label LabelColorType;
        private Label ColorType;
        private CheckedListBox EstTimingList;
        private CheckedListBox AnalogList;
        private CheckedListBox DPMSList;
        private CheckedListBox ColorEncoding;
        private TextBox SystemLog;
        private System.Windows.Forms.ImageList PBImageList;
        private System.Windows.Forms.ImageList LEDImageList;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public void DecodeEDID()
        {
            byte[] EDIDBin;
            byte max_length = 0;
            byte interface_type=0;
            bool AllDataValid = true;
            byte block_sum = 0;
            bool iChkSumFail = false;
            EDIDBin = new byte[256];
            

            for (int row = 0; row < 2; row++)
            {
                block_sum = 0;
                int r = row == 0 ? 0 : 7;
                int c = row == 0 ? 0 : 128; //col
                while (c < (row == 0 ? 128 : 256))
                {
                    if (c != 0 && (c % 16 == 0))
                    {
                        r++;
                    }
                    if (BinInfo.Rows[r].Cells[(c % 16) + 1].Value == null)
                    {
                        AllDataValid = false;
                        break;
                    }
                    block_sum += (EDIDBin[c] = Byte.Parse(BinInfo.Rows[r].Cells[(c % 16) + 1].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
                    c++;
                }

                if (AllDataValid)
                {
                    switch (row)
                    {
                        case 0:
                        case 1:
                            if (row != 0 && block_sum != 0 && EDIDBin[126] == 0) block_sum = 0;//std EDIDs are Lv1 BL
                            if (block_sum != 0)
                            {
                                BinInfo.Rows[row == 0 ? 7 : 15].Cells[16].Style.BackColor = Color.Red;
                                iChkSumFail = true;
                            }
                            else
                            {
                                BinInfo.Rows[row == 0 ? 7 : 15].Cells[16].Style.BackColor = Color.Gainsboro;
                            }
                            break;
                    }
                }
            }

            if (!AllDataValid) return;

            Checksum.Text = iChkSumFail ? "FAIL" : "PASS";
            Checksum.ForeColor = iChkSumFail ? Color.Red : Color.Black;

            byte[] EDIDHeader = new byte[] { 0x00, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0x00 };

            AllDataValid = false;
            for (int i = 0; i < EDIDHeader.Length; i++)
            {
                if (EDIDBin[i] != EDIDHeader[i])
                {
                    AllDataValid = true;
                }
            }

            HeaderPF.Text = !AllDataValid ? "PASS" : "FAIL";
            HeaderPF.ForeColor = !AllDataValid ? Color.Black : Color.Red;

            Model.Text = (EDIDBin[10] + (EDIDBin[11] << 8)).ToString("X2");

            if (EDIDBin[12] == 0 && EDIDBin[13] == 0 && EDIDBin[14] == 0 && EDIDBin[15] == 0)
            {
                SN.Text = "None";
            }
            else
            {
                uint PSN = (uint)EDIDBin[12] + (((uint)EDIDBin[13]) << 8) + (((uint)EDIDBin[14]) << 16) + (((uint)EDIDBin[15]) << 24);
                SN.Text = PSN.ToString("D");
            }

            MFGName.Text = Convert.ToChar(((EDIDBin[8] & 124) / 4) + 64).ToString() + Convert.ToChar(((EDIDBin[8] & 3) * 8) + ((EDIDBin[9] & 224) / 32) + 64) + Convert.ToChar((EDIDBin[9] & 31) + 64);

            if (char.IsUpper(MFGName.Text[0]) && char.IsUpper(MFGName.Text[1]) && char.IsUpper(MFGName.Text[2]))
            {
                MFGName.ForeColor = Color.Black;
            }
            else
            {
                MFGName.ForeColor = Color.Red;
            }

            if (EDIDBin[16] <= 54 || EDIDBin[16] == 255)
            {
                if (EDIDBin[16] == 0 || EDIDBin[16] == 255)
                {
                    MFGWeek.Text = "N/A";
                    MFGYear.Text = (EDIDBin[17] + 1990).ToString();
                }
                else
                {
                    MFGWeek.Text = EDIDBin[16].ToString();
                    MFGYear.Text = (EDIDBin[17] + 1990).ToString();
                }
            }
            else
            {
                MFGWeek.Text = "Invalid";
                MFGYear.Text = "";
            }

            EDIDVersion.Text = EDIDBin[18].ToString() + "." + EDIDBin[19].ToString();
            if ((EDIDBin[18]==0x01)){
                if (EDIDBin[19]>0x04)
                {
                    EDIDVersion.ForeColor = Color.Red;
                }
                else
                {
                    EDIDVersion.ForeColor = Color.Black;
                }
                switch (EDIDBin[19])
                {
                    case 0x04:
                        max_length = 21 - 7;
                        break;
                    case 0x03:
                        max_length = 21 - 8;
                        break;
                    case 0x02:
                        max_length = 21 - 9;
                        break;
                    case 0x01:
                        max_length = 21 - 10;
                        break;
                    default:
                        max_length = 10;//1.0
                        break;
                }
            }
            else
            {
                EDIDVersion.ForeColor = Color.Red;
            }

            for (int i = 0; i < EstTimingList.Items.Count; i++)
            {
                EstTimingList.SetItemCheckState(i, CheckState.Unchecked);
                if ((EDIDBin[35 + i / 8] & (1 << (7 - i % 8))) != 0)
                {
                    EstTimingList.SetItemCheckState(i, CheckState.Checked);
                }
            }

            switch ((EDIDBin[20] & 128) != 0 ? 1 : 0)
            {
                case 1://digital
                    LabelInterface.Text = "Digital";
                    int Mask;
                    if (max_length == 14)
                    {
                        Mask = 0;

                        LabelColorDepth.Text = "Depth";
                        if ((EDIDBin[20] & 112) == 0)
                        {
                            ColorDepth.Text = "?";
                        }
                        else if ((EDIDBin[20] & 112) == 112)
                        {
                            interface_type = 1;
                        }
                        else
                        {
                            ColorDepth.Text = (((EDIDBin[20] & 112) >> 3) + 4).ToString("D");
                        }

                        switch (EDIDBin[20] & 15)
                        {
                            case 0:
                                Interface.Text = "?";
                                break;
                            case 1:
                                Interface.Text = "DVI";
                                break;
                            case 2:
                                Interface.Text = "HDMI-a";
                                break;
                            case 0x03:
                                Interface.Text = "HDMI-b";
                                break;
                            case 0x04:
                                Interface.Text = "MDDI";
                                break;
                            case 0x05:
                                Interface.Text = "DPort";
                                break;
                            default:
                                interface_type = 1;
                                break;
                        }
                    }
                    else
                    {
                        LabelColorDepth.Text = "";
                        ColorDepth.Text = "";
                        if (max_length >= 12)
                        {
                            Mask = 126;
                            if ((EDIDBin[20] & 0x01) == 0x01)
                            {
                                Interface.Text = "DFP 1.x";
                            }
                            else
                            {
                                Interface.Text = "";
                            }
                        }
                        else
                        {
                            Mask = 127;
                        }
                    }

                    if (interface_type == 0)
                    {
                        interface_type = (byte)((EDIDBin[20]) & Mask);
                    }

                    break;
                case 0://analog
                    LabelInterface.Text = "Analog";
                    LabelColorDepth.Text = "Level";
                    ColorDepth.Text = (((EDIDBin[20] & 96) >> 5) == 3) ? "0.700:0.000" : (((EDIDBin[20] & 96) >> 5) == 2) ? "1.000:0.400" : (((EDIDBin[20] & 96) >> 5) == 1) ? "0.714:0.286" : "0.700:0.300";
                    if (max_length == 14)
                    {
                        if ((EDIDBin[20] & 16) != 0)
                        {
                            AnalogList.SetItemCheckState(0, CheckState.Checked);
                            AnalogList.Items[0] = "Blnk/Blk";
                        }
                        else
                        {
                            AnalogList.SetItemCheckState(0, CheckState.Unchecked);
                            AnalogList.Items[0] = "Blnk=Blk";
                        }
                    }
                    else
                    {
                        AnalogList.Items[0] = "Configurable";
                        if ((EDIDBin[20] & 16) != 0)
                        {
                            AnalogList.SetItemCheckState(0, CheckState.Checked);
                        }
                        else
                        {
                            AnalogList.SetItemCheckState(0, CheckState.Unchecked);
                        }
                    }
                    AnalogList.SetItemCheckState(1, ((EDIDBin[20] & 15 & 8) == 0) ? CheckState.Unchecked : CheckState.Checked);
                    AnalogList.SetItemCheckState(2, ((EDIDBin[20] & 15 & 4) == 0) ? CheckState.Unchecked : CheckState.Checked);
                    AnalogList.SetItemCheckState(3, ((EDIDBin[20] & 15 & 2) == 0) ? CheckState.Unchecked : CheckState.Checked);
                    AnalogList.SetItemCheckState(4, ((EDIDBin[20] & 15 & 1) == 0) ? CheckState.Unchecked : CheckState.Checked);
                    break;
            }

            if ((EDIDBin[21] == 0) || (EDIDBin[22] == 0))
            {
                if (max_length == 14)
                {
                    if ((EDIDBin[21] != 0) || (EDIDBin[22] != 0))
                    {
                        if (EDIDBin[21] != 0)
                        {
                            LabelSize.Text = "AR(L)";
                            ImageSize.Text = ((EDIDBin[21] + 99) / 100.0).ToString("F2");
                        }
                        else
                        {
                            LabelSize.Text = "AR(P)";
                            ImageSize.Text = ((EDIDBin[22] + 99) / 100.0).ToString("F2");
                        }
                    }
                    else
                    {
                        LabelSize.Text = "Size";
                        ImageSize.Text = "Variable";
                    }
                }
                else
                {
                    LabelSize.Text = "Size";
                    ImageSize.Text = "Variable";
                }
            }
            else
            {
                LabelSize.Text = "Img Size";
                ImageSize.Text = (EDIDBin[21].ToString("D") + " x " + EDIDBin[22].ToString("D"));
            }

            if (EDIDBin[23] == 0xFF)
            {
                if (max_length == 14)
                {
                    Gamma.Text = "Extension";
                }
                else
                {
                    Gamma.Text = "1.0";
                }
            }
            else
            {
                Gamma.Text = ((EDIDBin[23] + 100.0) / 100).ToString("F2");
            }
            if ((EDIDBin[24] & (128 + 64 + 32)) != 0)
            {
                DPMSList.SetItemCheckState(0, ((EDIDBin[24] & 0x80) == 0) ? CheckState.Unchecked : CheckState.Checked);
                DPMSList.SetItemCheckState(1, ((EDIDBin[24] & 0x40) == 0) ? CheckState.Unchecked : CheckState.Checked);
                DPMSList.SetItemCheckState(2, ((EDIDBin[24] & 0x20) == 0) ? CheckState.Unchecked : CheckState.Checked);
            }
            else
            {
                DPMSList.SetItemCheckState(0, CheckState.Unchecked);
                DPMSList.SetItemCheckState(1, CheckState.Unchecked);
                DPMSList.SetItemCheckState(2, CheckState.Unchecked);
            }

            if ((EDIDBin[20] & 128) != 0)
            {
                LabelColorType.Text = "";
                ColorType.Text = "";
                ColorEncoding.SetItemCheckState(0, CheckState.Checked);
                ColorEncoding.SetItemCheckState(1, ((EDIDBin[24] & 0x08) == 0) ? CheckState.Unchecked : CheckState.Checked);
                ColorEncoding.SetItemCheckState(2, ((EDIDBin[24] & 0x10) == 0) ? CheckState.Unchecked : CheckState.Checked);
            }
            else
            {
                LabelColorType.Text = "Type";
                switch (EDIDBin[24] & (8 + 16))
                {
                    case 0:
                        ColorType.Text = "Mono/Gray";
                        break;
                    case 8:
                        ColorType.Text = "RGB";
                        break;
                    case 16:
                        ColorType.Text = "Non-RGB";
                        break;
                    case 24:
                        ColorType.Text = "?";
                        break;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new MenuStrip();
            this.DeviceMenuItem = new ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem = new ToolStripMenuItem();
            this.FactoryDefaultMenuItem = new ToolStripMenuItem();
            this.HelpMenuItem = new ToolStripMenuItem();
            this.AboutMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.ToolBarExitButton = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.LabelUSBStatus = new ToolStripStatusLabel();
            this.LabelStatusStrip = new ToolStripStatusLabel();
            this.LabelUSBError = new ToolStripStatusLabel();
            this.LabelVERSION = new ToolStripStatusLabel();
            this.ControlsGroup = new Panel();
            this.ControlGroup = new GroupBox();
            this.LabelVideoEDID = new Label();
            this.BypassPB = new Button();
            this.LabelBypassPB = new Label();
            this.EmulatePB = new Button();
            this.LabelEmulatePB = new Label();
            this.LabelAudioEDID = new Label();
            this.AudioBypassPB = new Button();
            this.LabelAudioBypassPB = new Label();
            this.Chn2PB = new Button();
            this.Label2ChnPB = new Label();
            this.MultiPB = new Button();
            this.LabelMultiPB = new Label();
            this.LabelMute = new Label();
            this.HDMIMutePB = new Button();
            this.LabelHDMIMuteButton = new Label();
            this.LRTOSMutePB = new Button();
            this.LabelLRTOSMuteButton = new Label();
            this.LabelMisc = new Label();
            this.SrcHPDPB = new Button();
            this.LabelSrcHPDPB = new Label();
            this.InputHDCPEnable = new Button();
            this.LabelInputHDCPEnable = new Label();
            this.SinkHPDEnable = new Button();
            this.LabelSinkHPDEnable = new Label();
            this.EDIDWrite = new Button();
            this.Encryption = new CheckBox();
            this.LabelEncryption = new Label();
            this.StatusBoxGroup = new GroupBox();
            this.LabelVideoInput = new Label();
            this.VideoInputLED = new Label();
            this.HDCPLED = new Label();
            this.LabelAudioInput = new Label();
            this.AudioInputLED = new Label();
            this.LabelVideoOutput = new Label();
            this.VideoOutputLED = new Label();
            this.DevSelector = new ComboBox();
            this.LabelDeviceName = new Label();
            this.DeviceName = new TextBox();
            this.SerialNumber = new TextBox();
            this.LabelTimerInterval = new Label();
            this.TimerInterval = new NumericUpDown();
            this.OutputEnabled = new CheckBox();
            this.BinInfo = new DataGridView();
            this.GetInputReportButton = new Button();
            this.EDIDDecodeGroup = new GroupBox();
            this.LabelChecksum = new Label();
            this.Checksum = new Label();
            this.LabelHeader = new Label();
            this.HeaderPF = new Label();
            this.LabelMFGName = new Label();
            this.MFGName = new Label();
            this.LabelModel = new Label();
            this.Model = new Label();
            this.LabelSN = new Label();
            this.SN = new Label();
            this.LabelEDIDVersion = new Label();
            this.EDIDVersion = new Label();
            this.LabelMFGWeek = new Label();
            this.MFGWeek = new Label();
            this.LabelMFGYear = new Label();
            this.MFGYear = new Label();
            this.LabelGamma = new Label();
            this.Gamma = new Label();
            this.LabelInterface = new Label();
            this.Interface = new Label();
            this.LabelColorDepth = new Label();
            this.ColorDepth = new Label();
            this.LabelSize = new Label();
            this.ImageSize = new Label();
            this.LabelColorType = new Label();
            this.ColorType = new Label();
            this.EstTimingList = new CheckedListBox();
            this.AnalogList = new CheckedListBox();
            this.DPMSList = new CheckedListBox();
            this.ColorEncoding = new CheckedListBox();
            this.SystemLog = new TextBox();
            this.PBImageList = new ImageList(this.components);
            this.LEDImageList = new ImageList(this.components);
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TimerInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinInfo)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.ControlsGroup.SuspendLayout();
            this.ControlGroup.SuspendLayout();
            this.StatusBoxGroup.SuspendLayout();
            this.EDIDDecodeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.DeviceMenuItem,
            this.HelpMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(760, 24);
            // 
            // DeviceMenuItem
            // 
            this.DeviceMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.firmwareUpdateToolStripMenuItem,
            this.FactoryDefaultMenuItem});
            this.DeviceMenuItem.Name = "DeviceMenuItem";
            this.DeviceMenuItem.Text = "&Device";
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Text = "&Firmware Update...";
            this.firmwareUpdateToolStripMenuItem.Click += new EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // FactoryDefaultMenuItem
            // 
            this.FactoryDefaultMenuItem.Name = "FactoryDefaultMenuItem";
            this.FactoryDefaultMenuItem.Text = "Factory &Default...";
            this.FactoryDefaultMenuItem.Click += new EventHandler(this.FactoryDefaultMenuItem_Click);
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.AboutMenuItem});
            this.HelpMenuItem.Name = "HelpMenuItem";
            this.HelpMenuItem.Text = "&Help";
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Text = "&About...";
            this.AboutMenuItem.Click += new EventHandler(this.AboutMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.ToolBarExitButton});
            this.toolStrip1.Location = new Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(760, 25);
            // 
            // ToolBarExitButton
            // 
            this.ToolBarExitButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.ToolBarExitButton.Name = "ToolBarExitButton";
            this.ToolBarExitButton.Text = "Exit";
            this.ToolBarExitButton.Click += new EventHandler(this.ToolBarExitButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.LabelUSBStatus,
            this.LabelStatusStrip,
            this.LabelUSBError,
            this.LabelVERSION});
            this.statusStrip1.Location = new Point(0, 664);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(760, 22);
            // 
            // LabelUSBStatus
            // 
            this.LabelUSBStatus.Name = "LabelUSBStatus";
            this.LabelUSBStatus.Text = "Scanning for Hardware...";
            // 
            // LabelStatusStrip
            // 
            this.LabelStatusStrip.Name = "LabelStatusStrip";
            this.LabelStatusStrip.Text = "Online";
            this.LabelStatusStrip.Visible = false;
            // 
            // LabelUSBError
            // 
            this.LabelUSBError.Name = "LabelUSBError";
            this.LabelUSBError.Spring = true;
            // 
            // LabelVERSION
            // 
            this.LabelVERSION.Name = "LabelVERSION";
            // 
            // ControlsGroup
            // 
            this.ControlsGroup.Location = new Point(8, 56);
            this.ControlsGroup.Controls.Add(this.ControlGroup);
            this.ControlsGroup.Controls.Add(this.StatusBoxGroup);
            this.ControlsGroup.Name = "ControlsGroup";
            this.ControlsGroup.Size = new Size(372, 330);
            // 
            // ControlGroup
            // 
            this.ControlGroup.Location = new Point(0, 0);
            this.ControlGroup.Controls.Add(this.LabelVideoEDID);
            this.ControlGroup.Controls.Add(this.BypassPB);
            this.ControlGroup.Controls.Add(this.LabelBypassPB);
            this.ControlGroup.Controls.Add(this.EmulatePB);
            this.ControlGroup.Controls.Add(this.LabelEmulatePB);
            this.ControlGroup.Controls.Add(this.LabelAudioEDID);
            this.ControlGroup.Controls.Add(this.AudioBypassPB);
            this.ControlGroup.Controls.Add(this.LabelAudioBypassPB);
            this.ControlGroup.Controls.Add(this.Chn2PB);
            this.ControlGroup.Controls.Add(this.Label2ChnPB);
            this.ControlGroup.Controls.Add(this.MultiPB);
            this.ControlGroup.Controls.Add(this.LabelMultiPB);
            this.ControlGroup.Controls.Add(this.LabelMute);
            this.ControlGroup.Controls.Add(this.HDMIMutePB);
            this.ControlGroup.Controls.Add(this.LabelHDMIMuteButton);
            this.ControlGroup.Controls.Add(this.LRTOSMutePB);
            this.ControlGroup.Controls.Add(this.LabelLRTOSMuteButton);
            this.ControlGroup.Controls.Add(this.LabelMisc);
            this.ControlGroup.Controls.Add(this.SrcHPDPB);
            this.ControlGroup.Controls.Add(this.LabelSrcHPDPB);
            this.ControlGroup.Controls.Add(this.InputHDCPEnable);
            this.ControlGroup.Controls.Add(this.LabelInputHDCPEnable);
            this.ControlGroup.Controls.Add(this.SinkHPDEnable);
            this.ControlGroup.Controls.Add(this.LabelSinkHPDEnable);
            this.ControlGroup.Controls.Add(this.EDIDWrite);
            this.ControlGroup.Controls.Add(this.Encryption);
            this.ControlGroup.Controls.Add(this.LabelEncryption);
            this.ControlGroup.Name = "ControlGroup";
            this.ControlGroup.Size = new Size(372, 226);
            this.ControlGroup.Text = "Controls";
            this.ControlGroup.MouseEnter += new EventHandler(this.ControlGroupKickToolTip);
            // 
            // LabelVideoEDID
            // 
            this.LabelVideoEDID.AutoSize = true;
            this.LabelVideoEDID.Location = new Point(8, 18);
            this.LabelVideoEDID.Name = "LabelVideoEDID";
            this.LabelVideoEDID.Text = "Video EDID";
            // 
            // BypassPB
            // 
            this.BypassPB.ImageIndex = 0;
            this.BypassPB.ImageList = this.PBImageList;
            this.BypassPB.Location = new Point(8, 34);
            this.BypassPB.Name = "BypassPB";
            this.BypassPB.Size = new Size(22, 22);
            this.BypassPB.Click += new EventHandler(this.BypassPB_Click);
            // 
            // LabelBypassPB
            // 
            this.LabelBypassPB.AutoSize = true;
            this.LabelBypassPB.Location = new Point(34, 38);
            this.LabelBypassPB.Name = "LabelBypassPB";
            this.LabelBypassPB.Text = "Pass-Thru";
            // 
            // EmulatePB
            // 
            this.EmulatePB.ImageIndex = 0;
            this.EmulatePB.ImageList = this.PBImageList;
            this.EmulatePB.Location = new Point(120, 34);
            this.EmulatePB.Name = "EmulatePB";
            this.EmulatePB.Size = new Size(22, 22);
            this.EmulatePB.Click += new EventHandler(this.EmulatePB_Click);
            // 
            // LabelEmulatePB
            // 
            this.LabelEmulatePB.AutoSize = true;
            this.LabelEmulatePB.Location = new Point(146, 38);
            this.LabelEmulatePB.Name = "LabelEmulatePB";
            this.LabelEmulatePB.Text = "Emulate";
            // 
            // LabelAudioEDID
            // 
            this.LabelAudioEDID.AutoSize = true;
            this.LabelAudioEDID.Location = new Point(8, 62);
            this.LabelAudioEDID.Name = "LabelAudioEDID";
            this.LabelAudioEDID.Text = "Audio EDID";
            // 
            // AudioBypassPB
            // 
            this.AudioBypassPB.ImageIndex = 0;
            this.AudioBypassPB.ImageList = this.PBImageList;
            this.AudioBypassPB.Location = new Point(8, 78);
            this.AudioBypassPB.Name = "AudioBypassPB";
            this.AudioBypassPB.Size = new Size(22, 22);
            this.AudioBypassPB.Click += new EventHandler(this.AudioBypassPB_Click);
            // 
            // LabelAudioBypassPB
            // 
            this.LabelAudioBypassPB.AutoSize = true;
            this.LabelAudioBypassPB.Location = new Point(34, 82);
            this.LabelAudioBypassPB.Name = "LabelAudioBypassPB";
            this.LabelAudioBypassPB.Text = "Pass-Thru";
            // 
            // Chn2PB
            // 
            this.Chn2PB.ImageIndex = 0;
            this.Chn2PB.ImageList = this.PBImageList;
            this.Chn2PB.Location = new Point(120, 78);
            this.Chn2PB.Name = "Chn2PB";
            this.Chn2PB.Size = new Size(22, 22);
            this.Chn2PB.Click += new EventHandler(this.Chn2PB_Click);
            // 
            // Label2ChnPB
            // 
            this.Label2ChnPB.AutoSize = true;
            this.Label2ChnPB.Location = new Point(146, 82);
            this.Label2ChnPB.Name = "Label2ChnPB";
            this.Label2ChnPB.Text = "2 Channel";
            // 
            // MultiPB
            // 
            this.MultiPB.ImageIndex = 0;
            this.MultiPB.ImageList = this.PBImageList;
            this.MultiPB.Location = new Point(232, 78);
            this.MultiPB.Name = "MultiPB";
            this.MultiPB.Size = new Size(22, 22);
            this.MultiPB.Click += new EventHandler(this.MultiPB_Click);
            // 
            // LabelMultiPB
            // 
            this.LabelMultiPB.AutoSize = true;
            this.LabelMultiPB.Location = new Point(258, 82);
            this.LabelMultiPB.Name = "LabelMultiPB";
            this.LabelMultiPB.Text = "Multi";
            // 
            // LabelMute
            // 
            this.LabelMute.AutoSize = true;
            this.LabelMute.Location = new Point(8, 106);
            this.LabelMute.Name = "LabelMute";
            this.LabelMute.Text = "Mute Audio";
            // 
            // HDMIMutePB
            // 
            this.HDMIMutePB.ImageIndex = 0;
            this.HDMIMutePB.ImageList = this.PBImageList;
            this.HDMIMutePB.Location = new Point(8, 122);
            this.HDMIMutePB.Name = "HDMIMutePB";
            this.HDMIMutePB.Size = new Size(22, 22);
            this.HDMIMutePB.Click += new EventHandler(this.HDMIMutePB_Click);
            // 
            // LabelHDMIMuteButton
            // 
            this.LabelHDMIMuteButton.AutoSize = true;
            this.LabelHDMIMuteButton.Location = new Point(34, 126);
            this.LabelHDMIMuteButton.Name = "LabelHDMIMuteButton";
            this.LabelHDMIMuteButton.Text = "On HDMI Output";
            // 
            // LRTOSMutePB
            // 
            this.LRTOSMutePB.ImageIndex = 0;
            this.LRTOSMutePB.ImageList = this.PBImageList;
            this.LRTOSMutePB.Location = new Point(150, 122);
            this.LRTOSMutePB.Name = "LRTOSMutePB";
            this.LRTOSMutePB.Size = new Size(22, 22);
            this.LRTOSMutePB.Click += new EventHandler(this.LRTOSMutePB_Click);
            // 
            // LabelLRTOSMuteButton
            // 
            this.LabelLRTOSMuteButton.AutoSize = true;
            this.LabelLRTOSMuteButton.Location = new Point(176, 126);
            this.LabelLRTOSMuteButton.Name = "LabelLRTOSMuteButton";
            this.LabelLRTOSMuteButton.Text = "LR/TOS";
            // 
            // LabelMisc
            // 
            this.LabelMisc.AutoSize = true;
            this.LabelMisc.Location = new Point(8, 150);
            this.LabelMisc.Name = "LabelMisc";
            this.LabelMisc.Text = "Misc";
            // 
            // SrcHPDPB
            // 
            this.SrcHPDPB.ImageIndex = 0;
            this.SrcHPDPB.ImageList = this.PBImageList;
            this.SrcHPDPB.Location = new Point(8, 166);
            this.SrcHPDPB.Name = "SrcHPDPB";
            this.SrcHPDPB.Size = new Size(22, 22);
            this.SrcHPDPB.Click += new EventHandler(this.SrcHPDPB_Click);
            // 
            // LabelSrcHPDPB
            // 
            this.LabelSrcHPDPB.AutoSize = true;
            this.LabelSrcHPDPB.Location = new Point(34, 170);
            this.LabelSrcHPDPB.Name = "LabelSrcHPDPB";
            this.LabelSrcHPDPB.Text = "Cycle HPD";
            // 
            // InputHDCPEnable
            // 
            this.InputHDCPEnable.ImageIndex = 0;
            this.InputHDCPEnable.ImageList = this.PBImageList;
            this.InputHDCPEnable.Location = new Point(120, 166);
            this.InputHDCPEnable.Name = "InputHDCPEnable";
            this.InputHDCPEnable.Size = new Size(22, 22);
            this.InputHDCPEnable.Click += new EventHandler(this.InputHDCPEnable_Click);
            // 
            // LabelInputHDCPEnable
            // 
            this.LabelInputHDCPEnable.AutoSize = true;
            this.LabelInputHDCPEnable.Location = new Point(146, 170);
            this.LabelInputHDCPEnable.Name = "LabelInputHDCPEnable";
            this.LabelInputHDCPEnable.Text = "Disable DDC";
            // 
            // SinkHPDEnable
            // 
            this.SinkHPDEnable.ImageIndex = 0;
            this.SinkHPDEnable.ImageList = this.PBImageList;
            this.SinkHPDEnable.Location = new Point(232, 166);
            this.SinkHPDEnable.Name = "SinkHPDEnable";
            this.SinkHPDEnable.Size = new Size(22, 22);
            this.SinkHPDEnable.Click += new EventHandler(this.SinkHPDEnable_Click);
            // 
            // LabelSinkHPDEnable
            // 
            this.LabelSinkHPDEnable.AutoSize = true;
            this.LabelSinkHPDEnable.Location = new Point(258, 170);
            this.LabelSinkHPDEnable.Name = "LabelSinkHPDEnable";
            this.LabelSinkHPDEnable.Text = "Ignore HPD";
            // 
            // EDIDWrite
            // 
            this.EDIDWrite.Location = new Point(8, 194);
            this.EDIDWrite.Name = "EDIDWrite";
            this.EDIDWrite.Size = new Size(90, 23);
            this.EDIDWrite.Text = "Write EDID";
            this.EDIDWrite.Click += new EventHandler(this.EDIDWrite_Click);
            // 
            // Encryption
            // 
            this.Encryption.Location = new Point(124, 199);
            this.Encryption.Name = "Encryption";
            this.Encryption.Size = new Size(15, 14);
            this.Encryption.Visible = false;
            this.Encryption.CheckedChanged += new EventHandler(this.Encryption_CheckChanged);
            // 
            // LabelEncryption
            // 
            this.LabelEncryption.AutoSize = true;
            this.LabelEncryption.Location = new Point(146, 199);
            this.LabelEncryption.Name = "LabelEncryption";
            this.LabelEncryption.Text = "Encryption";
            this.LabelEncryption.Visible = false;
            // 
            // StatusBoxGroup
            // 
            this.StatusBoxGroup.Location = new Point(0, 232);
            this.StatusBoxGroup.Controls.Add(this.LabelVideoInput);
            this.StatusBoxGroup.Controls.Add(this.VideoInputLED);
            this.StatusBoxGroup.Controls.Add(this.HDCPLED);
            this.StatusBoxGroup.Controls.Add(this.LabelAudioInput);
            this.StatusBoxGroup.Controls.Add(this.AudioInputLED);
            this.StatusBoxGroup.Controls.Add(this.LabelVideoOutput);
            this.StatusBoxGroup.Controls.Add(this.VideoOutputLED);
            this.StatusBoxGroup.Name = "StatusBoxGroup";
            this.StatusBoxGroup.Size = new Size(372, 96);
            this.StatusBoxGroup.Text = "Status";
            this.StatusBoxGroup.MouseEnter += new EventHandler(this.StatusGroupKickToolTip);
            // 
            // LabelVideoInput
            // 
            this.LabelVideoInput.AutoSize = true;
            this.LabelVideoInput.Location = new Point(8, 20);
            this.LabelVideoInput.Name = "LabelVideoInput";
            this.LabelVideoInput.Text = "Video Input";
            // 
            // VideoInputLED
            // 
            this.VideoInputLED.ImageAlign = ContentAlignment.MiddleLeft;
            this.VideoInputLED.ImageIndex = 2;
            this.VideoInputLED.ImageList = this.LEDImageList;
            this.VideoInputLED.Location = new Point(100, 16);
            this.VideoInputLED.Name = "VideoInputLED";
            this.VideoInputLED.Size = new Size(120, 20);
            this.VideoInputLED.Text = "Disconnected";
            this.VideoInputLED.TextAlign = ContentAlignment.MiddleRight;
            // 
            // HDCPLED
            // 
            this.HDCPLED.ImageAlign = ContentAlignment.MiddleLeft;
            this.HDCPLED.ImageIndex = 0;
            this.HDCPLED.ImageList = this.LEDImageList;
            this.HDCPLED.Location = new Point(240, 16);
            this.HDCPLED.Name = "HDCPLED";
            this.HDCPLED.Size = new Size(120, 20);
            this.HDCPLED.Text = "HDCP Off";
            this.HDCPLED.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LabelAudioInput
            // 
            this.LabelAudioInput.AutoSize = true;
            this.LabelAudioInput.Location = new Point(8, 46);
            this.LabelAudioInput.Name = "LabelAudioInput";
            this.LabelAudioInput.Text = "Audio Input";
            // 
            // AudioInputLED
            // 
            this.AudioInputLED.ImageAlign = ContentAlignment.MiddleLeft;
            this.AudioInputLED.ImageIndex = 4;
            this.AudioInputLED.ImageList = this.LEDImageList;
            this.AudioInputLED.Location = new Point(100, 42);
            this.AudioInputLED.Name = "AudioInputLED";
            this.AudioInputLED.Size = new Size(120, 20);
            this.AudioInputLED.Text = "No Audio";
            this.AudioInputLED.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LabelVideoOutput
            // 
            this.LabelVideoOutput.AutoSize = true;
            this.LabelVideoOutput.Location = new Point(8, 72);
            this.LabelVideoOutput.Name = "LabelVideoOutput";
            this.LabelVideoOutput.Text = "Video Output";
            // 
            // VideoOutputLED
            // 
            this.VideoOutputLED.ImageAlign = ContentAlignment.MiddleLeft;
            this.VideoOutputLED.ImageIndex = 2;
            this.VideoOutputLED.ImageList = this.LEDImageList;
            this.VideoOutputLED.Location = new Point(100, 68);
            this.VideoOutputLED.Name = "VideoOutputLED";
            this.VideoOutputLED.Size = new Size(120, 20);
            this.VideoOutputLED.Text = "Disconnected";
            this.VideoOutputLED.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DevSelector
            // 
            this.DevSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DevSelector.Location = new Point(8, 392);
            this.DevSelector.Name = "DevSelector";
            this.DevSelector.Size = new Size(372, 21);
            this.DevSelector.SelectedIndexChanged += new EventHandler(this.DevSelector_SelectedIndexChanged);
            // 
            // LabelDeviceName
            // 
            this.LabelDeviceName.AutoSize = true;
            this.LabelDeviceName.Location = new Point(8, 423);
            this.LabelDeviceName.Name = "LabelDeviceName";
            this.LabelDeviceName.Text = "Name";
            // 
            // DeviceName
            // 
            this.DeviceName.Location = new Point(60, 420);
            this.DeviceName.MaxLength = 61;
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.Size = new Size(180, 20);
            this.DeviceName.TextChanged += new EventHandler(this.DeviceName_TextChanged);
            // 
            // SerialNumber
            // 
            this.SerialNumber.Location = new Point(250, 420);
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.Size = new Size(130, 20);
            this.SerialNumber.TextChanged += new EventHandler(this.SerialNumber_TextChanged);
            // 
            // LabelTimerInterval
            // 
            this.LabelTimerInterval.AutoSize = true;
            this.LabelTimerInterval.Location = new Point(8, 451);
            this.LabelTimerInterval.Name = "LabelTimerInterval";
            this.LabelTimerInterval.Text = "Poll (ms)";
            // 
            // TimerInterval
            // 
            this.TimerInterval.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TimerInterval.Location = new Point(70, 448);
            this.TimerInterval.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.TimerInterval.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TimerInterval.Name = "TimerInterval";
            this.TimerInterval.Size = new Size(70, 20);
            this.TimerInterval.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TimerInterval.ValueChanged += new EventHandler(this.TimerInterval_ValueChanged);
            // 
            // OutputEnabled
            // 
            this.OutputEnabled.AutoSize = true;
            this.OutputEnabled.Location = new Point(160, 450);
            this.OutputEnabled.Name = "OutputEnabled";
            this.OutputEnabled.Size = new Size(98, 17);
            this.OutputEnabled.Text = "Output Enabled";
            this.OutputEnabled.Click += new EventHandler(this.OutputEnabled_Click);
            // 
            // BinInfo
            // 
            this.BinInfo.AllowUserToAddRows = false;
            this.BinInfo.AllowUserToDeleteRows = false;
            this.BinInfo.AllowUserToResizeRows = false;
            this.BinInfo.Location = new Point(390, 56);
            this.BinInfo.Name = "BinInfo";
            this.BinInfo.RowHeadersVisible = false;
            this.BinInfo.ScrollBars = ScrollBars.None;
            this.BinInfo.Size = new Size(362, 300);
            // 
            // GetInputReportButton
            // 
            this.GetInputReportButton.Location = new Point(390, 362);
            this.GetInputReportButton.Name = "GetInputReportButton";
            this.GetInputReportButton.Size = new Size(90, 23);
            this.GetInputReportButton.Text = "Get EDID";
            this.GetInputReportButton.Click += new EventHandler(this.GetInputReportButton_Click);
            // 
            // EDIDDecodeGroup
            // 
            this.EDIDDecodeGroup.Location = new Point(390, 388);
            this.EDIDDecodeGroup.Controls.Add(this.LabelChecksum);
            this.EDIDDecodeGroup.Controls.Add(this.Checksum);
            this.EDIDDecodeGroup.Controls.Add(this.LabelHeader);
            this.EDIDDecodeGroup.Controls.Add(this.HeaderPF);
            this.EDIDDecodeGroup.Controls.Add(this.LabelMFGName);
            this.EDIDDecodeGroup.Controls.Add(this.MFGName);
            this.EDIDDecodeGroup.Controls.Add(this.LabelModel);
            this.EDIDDecodeGroup.Controls.Add(this.Model);
            this.EDIDDecodeGroup.Controls.Add(this.LabelSN);
            this.EDIDDecodeGroup.Controls.Add(this.SN);
            this.EDIDDecodeGroup.Controls.Add(this.LabelEDIDVersion);
            this.EDIDDecodeGroup.Controls.Add(this.EDIDVersion);
            this.EDIDDecodeGroup.Controls.Add(this.LabelMFGWeek);
            this.EDIDDecodeGroup.Controls.Add(this.MFGWeek);
            this.EDIDDecodeGroup.Controls.Add(this.LabelMFGYear);
            this.EDIDDecodeGroup.Controls.Add(this.MFGYear);
            this.EDIDDecodeGroup.Controls.Add(this.LabelGamma);
            this.EDIDDecodeGroup.Controls.Add(this.Gamma);
            this.EDIDDecodeGroup.Controls.Add(this.LabelInterface);
            this.EDIDDecodeGroup.Controls.Add(this.Interface);
            this.EDIDDecodeGroup.Controls.Add(this.LabelColorDepth);
            this.EDIDDecodeGroup.Controls.Add(this.ColorDepth);
            this.EDIDDecodeGroup.Controls.Add(this.LabelSize);
            this.EDIDDecodeGroup.Controls.Add(this.ImageSize);
            this.EDIDDecodeGroup.Controls.Add(this.LabelColorType);
            this.EDIDDecodeGroup.Controls.Add(this.ColorType);
            this.EDIDDecodeGroup.Controls.Add(this.EstTimingList);
            this.EDIDDecodeGroup.Controls.Add(this.AnalogList);
            this.EDIDDecodeGroup.Controls.Add(this.DPMSList);
            this.EDIDDecodeGroup.Controls.Add(this.ColorEncoding);
            this.EDIDDecodeGroup.Name = "EDIDDecodeGroup";
            this.EDIDDecodeGroup.Size = new Size(362, 222);
            this.EDIDDecodeGroup.Text = "EDID Decode";
            // 
            // LabelChecksum
            // 
            this.LabelChecksum.AutoSize = true;
            this.LabelChecksum.Location = new Point(8, 18);
            this.LabelChecksum.Name = "LabelChecksum";
            this.LabelChecksum.Text = "Checksum";
            // 
            // Checksum
            // 
            this.Checksum.AutoSize = true;
            this.Checksum.Location = new Point(62, 18);
            this.Checksum.Name = "Checksum";
            this.Checksum.Text = "";
            // 
            // LabelHeader
            // 
            this.LabelHeader.AutoSize = true;
            this.LabelHeader.Location = new Point(126, 18);
            this.LabelHeader.Name = "LabelHeader";
            this.LabelHeader.Text = "Header";
            // 
            // HeaderPF
            // 
            this.HeaderPF.AutoSize = true;
            this.HeaderPF.Location = new Point(180, 18);
            this.HeaderPF.Name = "HeaderPF";
            this.HeaderPF.Text = "";
            // 
            // LabelMFGName
            // 
            this.LabelMFGName.AutoSize = true;
            this.LabelMFGName.Location = new Point(244, 18);
            this.LabelMFGName.Name = "LabelMFGName";
            this.LabelMFGName.Text = "Mfg";
            // 
            // MFGName
            // 
            this.MFGName.AutoSize = true;
            this.MFGName.Location = new Point(298, 18);
            this.MFGName.Name = "MFGName";
            this.MFGName.Text = "";
            // 
            // LabelModel
            // 
            this.LabelModel.AutoSize = true;
            this.LabelModel.Location = new Point(8, 36);
            this.LabelModel.Name = "LabelModel";
            this.LabelModel.Text = "Model";
            // 
            // Model
            // 
            this.Model.AutoSize = true;
            this.Model.Location = new Point(62, 36);
            this.Model.Name = "Model";
            this.Model.Text = "";
            // 
            // LabelSN
            // 
            this.LabelSN.AutoSize = true;
            this.LabelSN.Location = new Point(126, 36);
            this.LabelSN.Name = "LabelSN";
            this.LabelSN.Text = "Serial";
            // 
            // SN
            // 
            this.SN.AutoSize = true;
            this.SN.Location = new Point(180, 36);
            this.SN.Name = "SN";
            this.SN.Text = "";
            // 
            // LabelEDIDVersion
            // 
            this.LabelEDIDVersion.AutoSize = true;
            this.LabelEDIDVersion.Location = new Point(244, 36);
            this.LabelEDIDVersion.Name = "LabelEDIDVersion";
            this.LabelEDIDVersion.Text = "Version";
            // 
            // EDIDVersion
            // 
            this.EDIDVersion.AutoSize = true;
            this.EDIDVersion.Location = new Point(298, 36);
            this.EDIDVersion.Name = "EDIDVersion";
            this.EDIDVersion.Text = "";
            // 
            // LabelMFGWeek
            // 
            this.LabelMFGWeek.AutoSize = true;
            this.LabelMFGWeek.Location = new Point(8, 54);
            this.LabelMFGWeek.Name = "LabelMFGWeek";
            this.LabelMFGWeek.Text = "Week";
            // 
            // MFGWeek
            // 
            this.MFGWeek.AutoSize = true;
            this.MFGWeek.Location = new Point(62, 54);
            this.MFGWeek.Name = "MFGWeek";
            this.MFGWeek.Text = "";
            // 
            // LabelMFGYear
            // 
            this.LabelMFGYear.AutoSize = true;
            this.LabelMFGYear.Location = new Point(126, 54);
            this.LabelMFGYear.Name = "LabelMFGYear";
            this.LabelMFGYear.Text = "Year";
            // 
            // MFGYear
            // 
            this.MFGYear.AutoSize = true;
            this.MFGYear.Location = new Point(180, 54);
            this.MFGYear.Name = "MFGYear";
            this.MFGYear.Text = "";
            // 
            // LabelGamma
            // 
            this.LabelGamma.AutoSize = true;
            this.LabelGamma.Location = new Point(244, 54);
            this.LabelGamma.Name = "LabelGamma";
            this.LabelGamma.Text = "Gamma";
            // 
            // Gamma
            // 
            this.Gamma.AutoSize = true;
            this.Gamma.Location = new Point(298, 54);
            this.Gamma.Name = "Gamma";
            this.Gamma.Text = "";
            // 
            // LabelInterface
            // 
            this.LabelInterface.AutoSize = true;
            this.LabelInterface.Location = new Point(8, 72);
            this.LabelInterface.Name = "LabelInterface";
            this.LabelInterface.Text = "Interface";
            // 
            // Interface
            // 
            this.Interface.AutoSize = true;
            this.Interface.Location = new Point(62, 72);
            this.Interface.Name = "Interface";
            this.Interface.Text = "";
            // 
            // LabelColorDepth
            // 
            this.LabelColorDepth.AutoSize = true;
            this.LabelColorDepth.Location = new Point(126, 72);
            this.LabelColorDepth.Name = "LabelColorDepth";
            this.LabelColorDepth.Text = "";
            // 
            // ColorDepth
            // 
            this.ColorDepth.AutoSize = true;
            this.ColorDepth.Location = new Point(180, 72);
            this.ColorDepth.Name = "ColorDepth";
            this.ColorDepth.Text = "";
            // 
            // LabelSize
            // 
            this.LabelSize.AutoSize = true;
            this.LabelSize.Location = new Point(244, 72);
            this.LabelSize.Name = "LabelSize";
            this.LabelSize.Text = "Size";
            // 
            // ImageSize
            // 
            this.ImageSize.AutoSize = true;
            this.ImageSize.Location = new Point(298, 72);
            this.ImageSize.Name = "ImageSize";
            this.ImageSize.Text = "";
            // 
            // LabelColorType
            // 
            this.LabelColorType.AutoSize = true;
            this.LabelColorType.Location = new Point(8, 90);
            this.LabelColorType.Name = "LabelColorType";
            this.LabelColorType.Text = "";
            // 
            // ColorType
            // 
            this.ColorType.AutoSize = true;
            this.ColorType.Location = new Point(62, 90);
            this.ColorType.Name = "ColorType";
            this.ColorType.Text = "";
            // 
            // EstTimingList
            // 
            this.EstTimingList.Items.AddRange(new object[] {
            "720x400@70",
            "720x400@88",
            "640x480@60",
            "640x480@67",
            "640x480@72",
            "640x480@75",
            "800x600@56",
            "800x600@60",
            "800x600@72",
            "800x600@75",
            "832x624@75",
            "1024x768@87i",
            "1024x768@60",
            "1024x768@70",
            "1024x768@75",
            "1280x1024@75",
            "1152x870@75"});
            this.EstTimingList.Location = new Point(8, 110);
            this.EstTimingList.Name = "EstTimingList";
            this.EstTimingList.Size = new Size(126, 104);
            // 
            // AnalogList
            // 
            this.AnalogList.Items.AddRange(new object[] {
            "Blnk=Blk",
            "Separate Sync",
            "Composite Sync",
            "Sync on Green",
            "Serration"});
            this.AnalogList.Location = new Point(140, 110);
            this.AnalogList.Name = "AnalogList";
            this.AnalogList.Size = new Size(104, 79);
            // 
            // DPMSList
            // 
            this.DPMSList.Items.AddRange(new object[] {
            "Standby",
            "Suspend",
            "Active Off"});
            this.DPMSList.Location = new Point(250, 110);
            this.DPMSList.Name = "DPMSList";
            this.DPMSList.Size = new Size(104, 49);
            // 
            // ColorEncoding
            // 
            this.ColorEncoding.Items.AddRange(new object[] {
            "RGB 4:4:4",
            "YCrCb 4:4:4",
            "YCrCb 4:2:2"});
            this.ColorEncoding.Location = new Point(250, 164);
            this.ColorEncoding.Name = "ColorEncoding";
            this.ColorEncoding.Size = new Size(104, 49);
            // 
            // SystemLog
            // 
            this.SystemLog.Location = new Point(8, 614);
            this.SystemLog.Multiline = true;
            this.SystemLog.Name = "SystemLog";
            this.SystemLog.ReadOnly = true;
            this.SystemLog.ScrollBars = ScrollBars.Vertical;
            this.SystemLog.Size = new Size(744, 46);
            // 
            // PBImageList
            // 
            this.PBImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("PBImageList.PBOFF"))));
            this.PBImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("PBImageList.PBGREENON"))));
            this.PBImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("PBImageList.PBREDON"))));
            this.PBImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("PBImageList.PBYELLOWON"))));
            // 
            // LEDImageList
            // 
            this.LEDImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("LEDImageList.LEDGREENOFF"))));
            this.LEDImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("LEDImageList.LEDGREENON"))));
            this.LEDImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("LEDImageList.LEDREDOFF"))));
            this.LEDImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("LEDImageList.LEDREDON"))));
            this.LEDImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("LEDImageList.LEDYELLOWOFF"))));
            this.LEDImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("LEDImageList.LEDYELLOWON"))));
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(760, 686);
            this.Controls.Add(this.SystemLog);
            this.Controls.Add(this.EDIDDecodeGroup);
            this.Controls.Add(this.GetInputReportButton);
            this.Controls.Add(this.BinInfo);
            this.Controls.Add(this.OutputEnabled);
            this.Controls.Add(this.TimerInterval);
            this.Controls.Add(this.LabelTimerInterval);
            this.Controls.Add(this.SerialNumber);
            this.Controls.Add(this.DeviceName);
            this.Controls.Add(this.LabelDeviceName);
            this.Controls.Add(this.DevSelector);
            this.Controls.Add(this.ControlsGroup);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "HDMI EDID and Audio Unit";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TimerInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinInfo)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ControlsGroup.ResumeLayout(false);
            this.ControlsGroup.PerformLayout();
            this.ControlGroup.ResumeLayout(false);
            this.ControlGroup.PerformLayout();
            this.StatusBoxGroup.ResumeLayout(false);
            this.StatusBoxGroup.PerformLayout();
            this.EDIDDecodeGroup.ResumeLayout(false);
            this.EDIDDecodeGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

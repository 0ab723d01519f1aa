namespace GUI
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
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

            if ((EDIDBin[16] > 0 && EDIDBin[16] < 54) || EDIDBin[16] == 255)
            {
                if (EDIDBin[16] == 255)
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
                if ((EDIDBin[24] & 128) != 0)
                {
                    DPMSList.SetItemCheckState(0, ((EDIDBin[24] & 0x80) == 0) ? CheckState.Unchecked : CheckState.Checked);
                }
                if ((EDIDBin[24] & 64) != 0)
                {
                    DPMSList.SetItemCheckState(1, ((EDIDBin[24] & 0x40) == 0) ? CheckState.Unchecked : CheckState.Checked);
                }
                if ((EDIDBin[24] & 32) != 0)
                {
                    DPMSList.SetItemCheckState(2, ((EDIDBin[24] & 0x20) == 0) ? CheckState.Unchecked : CheckState.Checked);
                }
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
    }
}

/*
 * Dialog for a firmware update: it shows the current and new versions from USBClass and, on
 * Program, sends each page that USBClass.PageFlags marks to the selected unit as sixteen 32-byte
 * reports. The versions, PageFlags and Memory must be filled and FormInit called before the dialog
 * is built and used; a failed send logs the page and leaves the dialog open for another try, and
 * success closes it with OK.
 */
using System;
using System.Windows.Forms;

namespace GUI
{
    public partial class frmUpgrade : Form
    {
        /// <summary>
        /// Null until FormInit runs; the Debug calls below need it set.
        /// </summary>
        static Form1 MainForm;

        // Keeps the main form for its log
        public static void FormInit(Form1 Form)
        {
            MainForm = Form;
        }

        public frmUpgrade(string SWVer, string BLVer, string SN)
        {
            InitializeComponent();

            LabelUpgradeSoftware.Text = SWVer;
            LabelUpgradeBootloader.Text = BLVer;
            LabelUpgradeSerial.Text = SN;
            LabelUpgradeCurrent.Text = "Current Firmware - V" + USBClass.Current_FW_HB.ToString("X") + "." + USBClass.Current_FW_LB.ToString("X");
            LabelUpgradeNew.Text = "New Firmware - V" + USBClass.New_FW_HB.ToString("X") + "." + USBClass.New_FW_LB.ToString("X");
        }

        private void UpgradeProgramButton_Click(object sender, EventArgs e)
        {
            // Writes every flagged page to the unit in bootloader mode, 32 bytes a report
            UpgradeProgramButton.Enabled = false;
            for (int Page = 0; Page < 126; Page++)
            {
                UpgradeProgress.Value = Page;
                if (USBClass.PageFlags[Page] == 0) continue;
                for (int Chunk = 0; Chunk < 16; Chunk++)
                {
                    USBClass.OutputReport03[1] = 0x02;
                    USBClass.OutputReport03[2] = (byte)Page;
                    USBClass.OutputReport03[3] = (byte)Chunk;
                    // Page 3, chunk 5 copies Memory bytes 1696 to 1727 into report bytes 4 to 35,
                    // with the page and chunk numbers in bytes 2 and 3.
                    Array.Copy(USBClass.Memory, Page * 512 + Chunk * 32, USBClass.OutputReport03, 4, 32);
                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                    if (USBClass.USBGetSuccess == false)
                    {
                        MainForm.Debug("Programming failed at page " + Page.ToString() + "\n");
                        LabelUpgradeStatus.Text = "Programming failed!";
                        UpgradeProgramButton.Enabled = true;
                        return;
                    }
                }
            }
            MainForm.Debug("Firmware programmed\n");
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Fills the about dialog's labels from the running executable's version info and from the version
 * and serial strings the caller passes in, showing firmware and serial only while USBClass reports
 * a device attached.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace GUI
{
    public partial class frmAbout : Form
    {
        public frmAbout(string SWVer, string FWVer, string SN)
        {
            // Must run first, since the labels are created here before their Text is set.
            InitializeComponent();

            // get details of this app from the file revision
            LabelAboutTitle.Text       = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).ProductName;
            LabelAboutVersion.Text = SWVer;
            LabelAboutDescription.Text = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).LegalCopyright;
            LabelAboutDisclaimer.Text = "Warning: The information disclosed herein was originated by, and is the property of," +
                                        " Example Labs.\r\nExample Labs reserves all patent, proprietary, design, use, sale, manufacturing" +
                                        " and reproduction rights thereto.";
            // With no device attached, these labels keep their designer text of a single dot.
            if (USBClass.USBDevicesAttached > 0)
            {
                LabelAboutFirmware.Text = FWVer;
                LabelSerialTimeStamp.Text = SN;
            }
        }

        private void AboutWebLink_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "http://www.examplelabs.example");
        }
    }
}

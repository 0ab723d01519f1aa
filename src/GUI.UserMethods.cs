using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;

namespace GUI
{
	public partial class Form1 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Values pair per colour, so value = colour index * 2 + 1 when on; LEDREDON is 1*2+1 = 3.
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
        /// Unlike LEDSTATES, one shared PBOFF serves every colour.
        /// </summary>
        public enum PBSTATES : int
        {
            PBOFF = 0,
            PBGREENON = 1,
            PBREDON = 2,
            PBYELLOWON = 3
        }
	}
}

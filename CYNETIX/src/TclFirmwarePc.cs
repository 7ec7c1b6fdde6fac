/*
 * Firmware component for the PC, whose Init does nothing.
 */
using Microsoft.VisualC;
using System.IO.Ports;
using System.Windows.Forms;

namespace CYNETIX
{
    public class TclFirmwarePc : TclFirmware
    {
	    /**
	     * 初期化
	     */
	    
        public override void Init()
        {
	
        }
    }
}

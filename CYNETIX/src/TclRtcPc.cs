/*
 * Clock for the PC: reading gives the computer's current local time, and setting the time is
 * refused.
 */
using Microsoft.VisualC;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYNETIX
{
    public class TclRtcPc : TclRtc
    {
	    /// <summary>
	    /// The PC's local time.
	    /// </summary>
	    [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool GetDateTime(TclDateTime pDateTime)
        {
	        pDateTime.Assign(System.DateTime.Now);
	        return true;
        }

	    /**
	     * 日時を設定する
	     *
	     * @param pDateTime 日時の情報を格納したＣＲＴＣクラス
	     */
	    [return: MarshalAsAttribute(UnmanagedType.U1)]
	    
        public override bool SetDateTime(TclDateTime pDateTime)
        {
	        // The PC clock can't be set through this class. The return false runs only if the
	        // throw helper returns.
	        TclException.ThrowInvalidOperation("TclRtcPc::SetDateTime");
	        return false;
        }
    }
}

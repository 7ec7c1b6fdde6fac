/*
 * Network interface for the PC with nothing to do: Init and Run are empty.
 */
using Microsoft.VisualC;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYNETIX
{
    public class TclTcpIpPc : TclTcpIp
    {
	    public TclTcpIpPc()
        {
	
        }
	
        /**
	     * 初期化
	     */
	
        public override void Init()
        {
	
        }
	    
        /**
	     * リンク
	     *
	     * @return true:リンク false:リンクしていない。
	     */
	    [return: MarshalAsAttribute(UnmanagedType.U1)]
	    
        public override bool IsLinked()
        {
	        // The link is reported up without any check.
	        return true;
        }
	    
        /**
	     * 繰り返し処理
	     */
	    
        public override void Run()
        {
	
        }
    }
}

/*
 * Declares shared axis bounds, strategy numbers and int.MaxValue as an invalid-position marker,
 * plus an overridable Execute taking positions and a direction flag.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CYNETIX
{
    public class TclNcPosTransform
    {
        public static int AX_MIN = 0;
        public static int AX_MAX = 4;

        public static int STRATEGY_A = 0;
        public static int STRATEGY_B = 1;
        public static int STRATEGY_C = 2;

        public static int INVALID_POS = int.MaxValue;

        public TclNcPosTransform()
        {
        }

        /// <summary>
        /// The base version does nothing; U1 marshals the flag as a single byte.
        /// </summary>
        public virtual void Execute(int[] anPos, [MarshalAs(UnmanagedType.U1)] bool bInvers)
        {

        }
    }
}

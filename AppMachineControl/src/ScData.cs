/*
 * Defines the machine-control bit masks, all set once in the static constructor, as distinct
 * single bits that can be combined into one uint: five axis bits at 0x01–0x10, user-edit bits at
 * 0x0400–0x4000 and 0x80000, and mode bits at 0x100000–0x400000.
 */
namespace EST1275
{
    public class ScData
    {
        #region Static variables
        public static uint X;
        public static uint Y;
        public static uint Z;
        public static uint B;
        public static uint A;
        public static uint AllFlags;
        public static uint USEREDIT_X;
        public static uint USEREDIT_Y;
        public static uint USEREDIT_Z;
        public static uint USEREDIT_B;
        public static uint USEREDIT_A;
        public static uint USEREDIT_V;
        public static uint MOVE_RELATIVE;
        public static uint ORIGIN_WKS;
        public static uint Z_SAVE;

        static ScData()
        {
            Z_SAVE = 0x400000;
            ORIGIN_WKS = 0x200000;
            MOVE_RELATIVE = 0x100000;
            USEREDIT_V = 0x80000;
            USEREDIT_A = 0x4000;
            USEREDIT_B = 0x2000;
            USEREDIT_Z = 0x1000;
            USEREDIT_Y = 0x0800;
            USEREDIT_X = 0x0400;
            A = 0x0010;
            B = 0x0008;
            Z = 0x0004;
            Y = 0x0002;
            X = 0x0001;
            // AllFlags is X|Y|Z|B|A: 1+2+4+8+0x10 = 0x1F, so it covers only the axis bits, not the
            // edit or mode bits.
            AllFlags = 0x0000001f;
        }
        #endregion
    }
}

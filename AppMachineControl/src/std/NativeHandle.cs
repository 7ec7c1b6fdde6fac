/*
 * Passes a target and source NativeHandle pointer to Module1.ls, in that order.
 */
namespace std
{
    internal struct NativeHandle
    {
        #region Other members
        public static unsafe void CopyFrom(NativeHandle* t, NativeHandle* _s)
        {
            Module1.ls(t, _s);
        }
        #endregion
    }
}

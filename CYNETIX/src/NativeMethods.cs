/*
 * Declares P/Invoke entry points in kernel32 and user32 for closing handles, moving a file
 * pointer, reading a file's size, ending a file search and reading a key's state. Every handle is
 * a raw void*, so callers need unsafe code.
 */
using System.Runtime.InteropServices;

namespace CYNETIX
{
    internal static unsafe class NativeMethods
    {
        [DllImport("kernel32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool CloseHandle(void* hObject);

        [DllImport("kernel32.dll")]
        public static extern uint SetFilePointer(void* hFile, int lDistanceToMove, void* lpDistanceToMoveHigh, uint dwMoveMethod);

        [DllImport("kernel32.dll")]
        public static extern uint GetFileSize(void* hFile, uint* lpFileSizeHigh);

        [DllImport("kernel32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool FindClose(void* hFindFile);

        [DllImport("user32.dll")]
        public static extern short GetKeyState(int nVirtKey);
    }
}

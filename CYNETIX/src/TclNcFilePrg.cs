/*
 * Reads a program file as fixed 30-byte job records, opened read-only through the platform's file
 * I/O under the file name supplied by the kernel. Open must succeed before GoTo or ReadJob do
 * anything; they share the open flag, the handle and a running line counter. ReadJob decodes each
 * record into a caller-supplied job and stamps its line number. GetInfo reports the size and
 * record count, opening the file briefly if needed.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX
{
    public class TclNcFilePrg : IDisposable
    {
        public TclNcFilePrg()
        {
            m_File = new TclFileHandle();
            // One record buffer, reused by every ReadJob call.
            m_anJob = new byte[30];
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean Open()
        {
            TclFileIo pFileIo = TclPlatform.GetPlatform().GetFileIo();
            m_pFileIo = pFileIo;
            // Reopening closes the previous handle first, and line counting restarts at 0.
            if (m_bOpen == true)
                pFileIo.Close(m_File);
            m_bOpen = false;
            string tFile = TclNcKernel.GetKernel().GetFileNamePrg();
            if (pFileIo.Open(m_File, tFile, TclFileIo.EFileOpenMode.OpenRead) == false) return false;
            m_bOpen = true;
            m_nLineNbr = 0;
            return true;
        }

        public void Close()
        {
            if (m_bOpen == true)
                m_pFileIo.Close(m_File);
            m_bOpen = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean GoTo(uint nLineNbr)
        {
            if ((m_bOpen == false) || (nLineNbr == 0)) return false;
            m_nLineNbr = nLineNbr;
            return m_pFileIo.SetPosition(
                m_File, (int)nLineNbr * 30 - 30, TclFileIo.EFileSetPositionMode.FromBegin);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean ReadJob(TclNcJob pJob)
        {
            if (m_bOpen == false) return false;
            // A short read, such as a partial record at the end of the file, fails without
            // advancing the line counter.
            if (m_pFileIo.Read(m_File, m_anJob, 30u) < 30u) return false;
            pJob.FromByteArray(m_anJob);
            pJob.nLineNbr = ++m_nLineNbr;
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean GetInfo(ref uint rFileSize, ref uint rLineCnt)
        {

            uint nFileSize;
            Boolean bFileClosed = false;
            // A closed file is opened only for this call and closed again before returning.
            if (m_bOpen == false)
            {
                // Open resets the line counter to 0 as a side effect.
                if (Open() == false) return false;
                bFileClosed = true;
            }
            rFileSize = nFileSize = m_pFileIo.GetSize(m_File);
            // Integer division drops a trailing partial record: 95 bytes give 3 lines.
            rLineCnt = nFileSize / 30u;
            if (bFileClosed == true) Close();
            return true;
        }
        public void NoOp() { }

        private TclFileIo m_pFileIo;
        private readonly TclFileHandle m_File;
        private Boolean m_bOpen;
        private uint m_nLineNbr;
        private byte[] m_anJob;
        /// <summary>
        /// Only the disposing path releases the handle, and it does not go through Close, so
        /// m_bOpen keeps its value.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    ((IDisposable)m_File).Dispose();  // dispose native object
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public static int AX_MIN = 0;
        public static int AX_MAX = 4;
        public static int STRATEGY_A = 0;
        public static int STRATEGY_B = 1;
        public static int STRATEGY_C = 2;
        public static int INVALID_POS = int.MaxValue;
    }

}

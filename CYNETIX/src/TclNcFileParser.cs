/*
 * Turns the kernel's list of NC source files into one binary program file and a key/value info
 * file, one step per call. Start checks that every source can be opened for reading, sums their
 * sizes for progress, opens both output files and arms the run step. Run is then called
 * repeatedly: in step 1 each call reads and parses one source line and appends the serialized job
 * as a 30-byte record; later steps move to the next source, run the execution-time calculation and
 * finally write the info file. Every failure goes through Abort, which closes all files, deletes
 * both outputs and clears the kernel's source-file list.
 */
using System;
using System.Runtime.InteropServices;
namespace CYNETIX
{
    public partial class TclNcFileParser : TclObject, IDisposable
    {
        /// <summary>
        /// Axis indices run from AX_MIN to AX_MAX inclusive, five axes; the per-axis loops such as
        /// the G92 reset depend on this range.
        /// </summary>
        public static int AX_MIN = 0;
        public static int AX_MAX = 4;
        public static int STRATEGY_A = 0;
        public static int STRATEGY_B = 1;
        public static int STRATEGY_C = 2;
        /// <summary>
        /// Marks an axis with no programmed value; CheckPos accepts such a value without touching
        /// the stored position.
        /// </summary>
        public static int INVALID_POS = int.MaxValue;
        /// <summary>
        /// Fetched from the platform in Start; Abort and Ready call through it, so Start must run
        /// before either of them or Run.
        /// </summary>
        private TclFileIo m_pFileIo;
        private readonly TclFileHandle m_FileSrc;
        private readonly TclFileHandle m_FilePrg;
        private readonly TclFileHandle m_FileInf;
        /// <summary>
        /// The kernel's shared source-file list; step 2 of Run adds one entry per opened source,
        /// and Abort clears it.
        /// </summary>
        private TclList<TclNcFileSrc> m_pFilesSrc;
        /// <summary>
        /// Entry for the source being read; null before the first source is opened and after Ready,
        /// so step 2 checks it before closing line ranges.
        /// </summary>
        private TclNcFileSrc m_pFileSrc;
        private int m_nFileSrcCnt;
        /// <summary>
        /// Index of the next source to open, not the one currently being read.
        /// </summary>
        private int m_nFileSrcPtr;
        /// <summary>
        /// Run state: 0 idle, 1 read lines, 2 finish the current source and open the next, 3 start
        /// the execution-time calculation, 4 step it, 5 write the info file.
        /// </summary>
        private int m_nRunStep;
        /// <summary>
        /// Passed to ParseNcLine; true only while the last source is being read.
        /// </summary>
        private bool m_bCheckFileEnd;
        private bool m_bCalcExeTime;
        private bool m_bM08Detected;
        private bool m_bErrMoveOffLimitsOccured;
        private readonly TclNcFileParseResult m_ParseResult;
        /// <summary>
        /// The source line counter restarts at each file, while the program line number runs across
        /// all sources and supplies the LineStart and LineEnd values of files and sections.
        /// </summary>
        private uint m_nLineNbrSrc;
        private uint m_nLineNbrPrg;
        /// <summary>
        /// Progress counters: the total is the sum of all source sizes, and done grows by the
        /// read-position delta of each line; the PosNew/PosOld pair restarts at each file.
        /// </summary>
        private uint m_nBytesParseTotal;
        private uint m_nBytesParseDone;
        private uint m_nBytesParsePosNew;
        private uint m_nBytesParsePosOld;
        private TclNcJob m_pJob;
        private readonly TclList<double> m_listFindResults;
        private bool m_bPosAbs;
        private bool m_bPosWks;
        private bool m_bVMax;
        private ushort m_nVFeed;
        /// <summary>
        /// Buffer the job is serialized into; 30 bytes of it are written per program line.
        /// </summary>
        private byte[] m_anJob;
        private int[] m_anPos;
        private int[] m_anPosOld;
        private int[] m_anPosTrf;
        private int[] m_anPosOffsetG92;
        private double[] m_adR;
        private double[] m_adA;
        private double[] m_adB;
        private double m_dSR;
        private double m_dLenR;
        private bool m_bCheckStart;
        /// <summary>
        /// Error limit set by Start and never below 1; Run aborts as soon as the count reaches it.
        /// </summary>
        private int m_nErrCntMax;
        private int m_nErrCnt;
        private readonly TclNcCalcExeTime m_CalcExeTime;
        public int GetErrorCnt()
        {
            return m_nErrCnt;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool CheckPos(int nAxis, int nPos)
        {
            // INVALID_POS (int.MaxValue) means the axis was not programmed, so there is nothing to
            // check.
            if (nPos == int.MaxValue)
                return true;
            
            // Verify the position
            if (m_pJob.Pos.bAbs)
                m_anPos[nAxis] = nPos;
            else
                m_anPos[nAxis] += nPos;
            // Only absolute moves in workpiece mode get the workpiece reference added, plus the
            // tool length tolerance on the tool-feed axis. Example: PosWksRef[0] = 5000 and nPos =
            // 1000 give m_anPos[0] = 6000, which passes the default ±1000000 limits.
            TclNcPosition pos = m_pJob.Pos;
            if (pos.bWks && pos.bAbs)
            {
                m_anPos[nAxis] += TclNcKernel.GetKernel().PosWksRef[nAxis];
                if (nAxis == TclNcKernel.GetKernel().AxIdToolFeed)
                    m_anPos[TclNcKernel.GetKernel().AxIdToolFeed] += TclNcKernel.GetKernel().ToolLenTol;
            }
            // Both limits are inclusive; m_anPos keeps the new value even when the check fails.
            return m_anPos[nAxis] <= TclNcKernel.GetKernel().PosMscMax[nAxis] && m_anPos[nAxis] >= TclNcKernel.GetKernel().PosMscMin[nAxis];
        }
        /// <summary>
        /// Writes flat keys built from file and section indices through GetNumberInBrackets: for
        /// each file its name, line range and section count, then the name and line range of each
        /// of its sections. It reads m_nFileSrcCnt entries from m_pFilesSrc, so it may only run
        /// after Run has opened every source.
        /// </summary>
        private void GenerateInfoFile()
        {
            m_pFileIo.Write(m_FileInf, "UsingKhl", m_bM08Detected);
            m_pFileIo.Write(m_FileInf, "FeedStrategy", TclNcKernel.GetKernel().FeedStrategy);
            // Both execution-time values are divided by 1000000 and truncated to uint.
            m_pFileIo.Write(m_FileInf, "ExeT", (uint)(m_CalcExeTime.GetT() / 1000000UL));
            m_pFileIo.Write(m_FileInf, "ExeS", (uint)(m_CalcExeTime.GetS() / 1000000UL));
            m_pFileIo.Write(m_FileInf, "FileCnt", (uint)m_nFileSrcCnt);
            var loopTo = checked(m_nFileSrcCnt - 1);
            for (int i = 0; i <= loopTo; i++)
            {
                TclNcFileSrc pFile = m_pFilesSrc.At(i);
                string strKeyFile = "File" + GetNumberInBrackets(i);
                m_pFileIo.Write(m_FileInf, strKeyFile + ".Name", pFile.GetFileName());
                m_pFileIo.Write(m_FileInf, strKeyFile + ".LineStart", pFile.GetLineStart());
                m_pFileIo.Write(m_FileInf, strKeyFile + ".LineEnd", pFile.GetLineEnd());
                m_pFileIo.Write(m_FileInf, strKeyFile + ".SectionCnt", (uint)pFile.GetSections().GetCount());
                var loopTo1 = checked(pFile.GetSections().GetCount() - 1);
                for (int j = 0; j <= loopTo1; j++)
                {
                    TclNcSection pSection = pFile.GetSections().At(j);
                    string strKeySection = strKeyFile + ".Section" + GetNumberInBrackets(j);
                    m_pFileIo.Write(m_FileInf, strKeySection + ".Name", pSection.GetName());
                    m_pFileIo.Write(m_FileInf, strKeySection + ".LineStart", pSection.GetLineStart());
                    m_pFileIo.Write(m_FileInf, strKeySection + ".LineEnd", pSection.GetLineEnd());
                }
            }
        }
        /// <summary>
        /// Shorthand that passes an empty string as the fourth argument.
        /// </summary>
        private void SetParseError(TclNcFileParseResult.EError eError, sbyte cCode, int nValue)
        {
            SetParseError(eError, cCode, nValue, "");
        }
        /// <summary>
        /// Shorthand that passes false as the third argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool Find(ref string strNc, sbyte cCode)
        {
            return Find(ref strNc, cCode, false);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CalcExeTimeActive()
        {
            return m_bCalcExeTime;
        }
        /// <summary>
        /// Prepares a run and returns the shared parse result. On a failure the result carries the
        /// error and, where one applies, the file name; the error count is raised and the parser is
        /// left idle. Otherwise the caller must call Run until it returns null.
        /// </summary>
        public TclNcFileParseResult Start(int nMaxErrors)
        {
            // These are fetched before the first Abort, because Abort uses both the file IO and
            // the source list.
            m_pFileIo = TclPlatform.GetPlatform().GetFileIo();
            m_pFilesSrc = TclNcKernel.GetKernel().GetFilesSrc();
            m_pJob = m_ParseResult.GetNcJob();
            Abort();
            m_ParseResult.Reset();
            m_nErrCntMax = nMaxErrors;
            // A zero or negative limit becomes 1, so the first error ends the run.
            if (nMaxErrors <= 0)
                m_nErrCntMax = 1;
            int nFileNameCnt = TclNcKernel.GetKernel().GetFileNamesSrc().GetCount();
            m_nFileSrcCnt = nFileNameCnt;
            if (nFileNameCnt == 0)
            {
                m_ParseResult.SetError(TclNcFileParseResult.EError.FileSrcMissing);
                // The error count is zeroed only once every check below has passed, so after a
                // failed Start GetErrorCnt reports a non-zero value.
                m_nErrCnt += 1;
                Abort();
                return m_ParseResult;
            }

            int nFileSrcCnt = m_nFileSrcCnt;
            var loopTo = checked(nFileSrcCnt - 1);
            for (int i = 0; i <= loopTo; i++)
            {
                string strNcFileName = TclNcKernel.GetKernel().GetFileNamesSrc().At(i);
                if (!m_pFileIo.Open(m_FileSrc, strNcFileName, TclFileIo.EFileOpenMode.OpenRead))
                {
                    // File could not be opened, a read access is required for the nc program, return here
                    m_ParseResult.SetError(TclNcFileParseResult.EError.FileNotFound);
                    m_ParseResult.SetFileName(strNcFileName);
                    m_nErrCnt += 1;
                    Abort();
                    return m_ParseResult;
                }
                else
                {
                    // Close the file as it should not be opend in this loop
                    m_pFileIo.Close(m_FileSrc);
                }
            }

            // The total is the sum of all source sizes, added in unchecked uint arithmetic.
            m_nBytesParseTotal = 0U;
            m_nBytesParseDone = 0U;
            m_nBytesParsePosNew = 0U;
            m_nBytesParsePosOld = 0U;
            m_ParseResult.SetProgress(0d);
            nFileSrcCnt = m_nFileSrcCnt;
            var loopTo1 = checked(nFileSrcCnt - 1);
            for (int i = 0; i <= loopTo1; i++)
                m_nBytesParseTotal = unchecked(m_pFileIo.GetSize(TclNcKernel.GetKernel().GetFileNamesSrc().At(i)) + m_nBytesParseTotal);

            // Open the generated files
            if (!m_pFileIo.Open(m_FilePrg, TclNcKernel.GetKernel().GetFileNamePrg(), TclFileIo.EFileOpenMode.OpenWrite))
            {
                m_ParseResult.SetError(TclNcFileParseResult.EError.FileNotCreated);
                string strFileNamePrg = TclNcKernel.GetKernel().GetFileNamePrg();
                m_ParseResult.SetFileName(strFileNamePrg);
                m_nErrCnt += 1;
                Abort();
                return m_ParseResult;
            }

            string strFileNameInf = TclNcKernel.GetKernel().GetFileNameInf();
            if (!m_pFileIo.Open(m_FileInf, strFileNameInf, TclFileIo.EFileOpenMode.OpenWrite))
            {
                m_ParseResult.SetError(TclNcFileParseResult.EError.FileNotCreated);
                string str = TclNcKernel.GetKernel().GetFileNameInf();
                m_ParseResult.SetFileName(str);
                m_nErrCnt += 1;
                Abort();
                return m_ParseResult;
            }
            
            // No source is open yet; step 2 of Run opens each source in turn. m_bCheckStart makes
            // CheckNcLine apply its start check only to the first line of the whole run.
            m_nLineNbrPrg = 0U;
            m_nLineNbrSrc = 0U;
            m_nFileSrcPtr = 0;
            m_nRunStep = 1;
            m_nErrCnt = 0;
            m_bCheckStart = true;
            return m_ParseResult;
        }

        /// <summary>
        /// Stops a run, deletes both output files and clears the source list. It calls
        /// Ready(false), so the parse result, including an error set just before, is kept for the
        /// caller.
        /// </summary>
        public void Abort()
        {
            m_bM08Detected = false;
            m_bErrMoveOffLimitsOccured = false;
            Ready(false);
            m_pFileIo.Delete(TclNcKernel.GetKernel().GetFileNamePrg());
            m_pFileIo.Delete(TclNcKernel.GetKernel().GetFileNameInf());
            TclList<TclNcFileSrc> pFilesSrc = m_pFilesSrc;
            if (pFilesSrc != null)
                pFilesSrc.Clear();
        }

        /// <summary>
        /// Closes all three files, stops the execution-time calculation and sets the run step to 0,
        /// after which Run returns the result without doing anything.
        /// </summary>
        private void Ready([MarshalAs(UnmanagedType.U1)] bool bResetParseResult)
        {
            m_pFileIo.Close(m_FileSrc);
            m_pFileIo.Close(m_FilePrg);
            m_pFileIo.Close(m_FileInf);
            m_CalcExeTime.Abort();
            m_pFileSrc = null;
            m_nRunStep = 0;
            m_bCalcExeTime = false;
            if (bResetParseResult)
                m_ParseResult.Reset();
        }
        
        /// <summary>
        /// Performs one state-machine step per call. It returns the parse result while work
        /// remains. It returns null when the error limit or accumulated errors abort the run, and
        /// once more after the info file has been written; GetErrorCnt tells these cases apart (0
        /// only on completion). When idle, the result is returned unchanged.
        /// </summary>
        public TclNcFileParseResult Run()
        {
            switch (m_nRunStep - 1)
            {
                case 0:
                    {
                        string data = null;
                        // Reading stops when no line comes back or the job's command has bit value
                        // 8 set; either way the step moves on to finish this source.
                        if (m_pFileIo.ReadLine(m_FileSrc, ref data) && (m_pJob.nCommand & 8U) == 0U)
                        {
                            m_ParseResult.Reset();

                            // Update progress
                            uint nBytesParsePosNew = m_pFileIo.GetPosition(m_FileSrc);
                            m_nBytesParsePosNew = nBytesParsePosNew;
                            // Example: read positions 120 and then 250 add 120 and then 130 to the
                            // bytes done.
                            m_nBytesParseDone = unchecked(nBytesParsePosNew - m_nBytesParsePosOld + m_nBytesParseDone);
                            m_nBytesParsePosOld = nBytesParsePosNew;

                            // Parse the line
                            if (!ParseNcLine(ref data, m_bCheckFileEnd))
                                m_nErrCnt += 1;
                            if (!CheckNcLine(m_bCheckStart))
                                m_nErrCnt += 1;
                            m_bCheckStart = false;
                            // Example: with a limit of 3, the third failing check aborts the run,
                            // and Abort deletes the partial outputs.
                            if (m_nErrCnt >= m_nErrCntMax)
                            {
                                m_pFileIo.Close(m_FilePrg);
                                m_pFileIo.Close(m_FileSrc);
                                Abort();
                                return null;
                            }

                            // Save to parse program file
                            m_pJob.ToByteArray(m_anJob);
                            m_pFileIo.Write(m_FilePrg, m_anJob, 30U);
                            return m_ParseResult;
                        }

                        // Close current file
                        m_nRunStep = checked(m_nRunStep + 1);
                        return m_ParseResult;
                    }

                case 1:
                    {
                        {
                            // Closes the line range of the source just read, and of its last
                            // section, at the current program line. On the first pass no source is
                            // open yet, so this is skipped.
                            var pFileSrc = m_pFileSrc;
                            if (pFileSrc is object)
                            {
                                if (pFileSrc.GetSections().GetCount() > 0)
                                    m_pFileSrc.GetSections().At(checked(m_pFileSrc.GetSections().GetCount() - 1)).SetLineEnd(m_nLineNbrPrg);
                                m_pFileSrc.SetLineEnd(m_nLineNbrPrg);
                            }
                        }

                        m_pFileIo.Close(m_FileSrc);
                        // m_nFileSrcPtr advances only when a source is opened, so this holds once
                        // every source has been read.
                        if (m_nFileSrcPtr >= m_nFileSrcCnt)
                        {
                            // All sources parsed
                            if ((m_pJob.nCommand & 8U) == 0U)
                            {
                                TclLog.AddMessage("TclNcFileParser: Missing Program End (M02, M30) - Program End appended\n");
                                m_nLineNbrPrg = checked(m_nLineNbrPrg + 1U);
                                m_pJob.nLineNbr = m_nLineNbrPrg;
                                m_pJob.nCommand = 43144U;
                                m_pJob.ToByteArray(m_anJob);
                                m_pFileIo.Write(m_FilePrg, m_anJob, 30U);
                            }

                            // Close the parse program file
                            m_pFileIo.Close(m_FilePrg);
                            // Errors that stayed below the limit still end the run here, once all
                            // sources are read, and the outputs are deleted.
                            if (m_nErrCnt > 0)
                            {
                                Abort();
                                return null;
                            }
                            else
                            {
                                m_nRunStep = checked(m_nRunStep + 1);
                                return m_ParseResult;
                            }
                        }
                        else
                        {
                            // Next file
                            int nSrcFilePtr = m_nFileSrcPtr;
                            // Start already confirmed that each source could be opened for
                            // reading.
                            m_pFileIo.Open(m_FileSrc, TclNcKernel.GetKernel().GetFileNamesSrc().At(nSrcFilePtr), TclFileIo.EFileOpenMode.OpenRead);
                            m_pFileSrc = new TclNcFileSrc();
                            m_pFileSrc.SetFileName(TclNcKernel.GetKernel().GetFileNamesSrc().At(m_nFileSrcPtr));
                            // The file's first program line is the next one to be written.
                            m_pFileSrc.SetLineStart(checked(m_nLineNbrPrg + 1U));
                            m_pFilesSrc.Add(m_pFileSrc);
                            m_nLineNbrSrc = 0U;
                            // Per-source state goes back to its defaults: G92 offsets cleared,
                            // absolute positioning, workpiece mode off, maximum velocity on and
                            // feed 1.
                            int i = AX_MIN;
                            do
                            {
                                m_anPosOffsetG92[i] = 0;
                                i = checked(i + 1);
                            }
                            while (i <= AX_MAX);
                            m_bPosAbs = true;
                            m_bPosWks = false;
                            m_bVMax = true;
                            m_nVFeed = 1;
                            // Example: with 3 sources, the flag is true only when index 2 is
                            // opened.
                            m_bCheckFileEnd = checked(m_nFileSrcPtr == m_nFileSrcCnt - 1);
                            m_nFileSrcPtr = checked(nSrcFilePtr + 1);
                            // Read positions restart in the new file, so only the per-file pair is
                            // zeroed while bytes done keeps its total.
                            m_nBytesParsePosNew = 0U;
                            m_nBytesParsePosOld = 0U;
                            m_ParseResult.SetProgress(0d);
                            // Errors from the previous source abort the run before the next source
                            // is parsed.
                            if (m_nErrCnt > 0)
                            {
                                Abort();
                                return null;
                            }
                            else
                            {
                                // Back to step 1 to read the new source.
                                m_nRunStep = checked(m_nRunStep - 1);
                                return m_ParseResult;
                            }
                        }
                    }

                case 2:
                    {
                        // Run(true) starts the calculation; step 4 then calls Run(false) until it
                        // returns false.
                        m_CalcExeTime.Run(true);
                        m_bCalcExeTime = true;
                        m_nRunStep = checked(m_nRunStep + 1);
                        return m_ParseResult;
                    }

                case 3:
                    {
                        if (!m_CalcExeTime.Run(false))
                            m_nRunStep = checked(m_nRunStep + 1);
                        // Progress now follows the calculation rather than the bytes read.
                        m_ParseResult.SetProgress(m_CalcExeTime.GetProgress());
                        return m_ParseResult;
                    }

                case 4:
                    {
                        // The info file needs the finished execution times and the complete file
                        // and section list, so it is written last. Ready(true) then closes it,
                        // sets the step to 0 and resets the result.
                        GenerateInfoFile();
                        Ready(true);
                        break;
                    }

                default:
                    return m_ParseResult;
            }

            return null;
        }

        public void NoOp()
        {
        }

        /// <summary>
        /// Each handle is disposed in a nested finally, so a throw from one does not skip the ones
        /// after it.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    m_CalcExeTime.Dispose();
                }
                finally
                {
                    try
                    {
                        m_FileInf.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            m_FilePrg.Dispose();
                        }
                        finally
                        {
                            m_FileSrc.Dispose();
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

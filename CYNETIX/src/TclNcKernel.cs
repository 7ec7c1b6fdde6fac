/*
 * Holds the machine configuration used by the NC code and exposes it through a static instance
 * that the parser reads directly. It owns the source, program and info file names and the list of
 * parsed source files. It also owns the file parser and an object that opens, seeks in and reads
 * jobs from the generated program file, and forwards parser and program-file calls to them.
 * Per-axis settings are kept in arrays indexed from AX_MIN to AX_MAX, five axes named X, Y, Z, B
 * and A.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX
{
    public class TclNcKernel : TclObject, IDisposable
    {
        public static int AX_MIN = 0;
        public static int AX_MAX = 4;
        public static int STRATEGY_A = 0;
        public static int STRATEGY_B = 1;
        public static int STRATEGY_C = 2;
        public static int INVALID_POS = int.MaxValue;
        /// <summary>
        /// Set by every constructor run, so GetKernel returns the most recently constructed kernel,
        /// and null before any has been built.
        /// </summary>
        private static TclNcKernel m_pKernel;
        /// <summary>
        /// Filled by the caller; the parser reads the names from here by index.
        /// </summary>
        private readonly TclList<string> m_listFileNamesSrc;
        private string m_strFileNamePrg;
        private string m_strFileNameInf;
        /// <summary>
        /// Filled by the parser as it opens each source, and cleared whenever the parser aborts.
        /// </summary>
        private readonly TclList<TclNcFileSrc> m_listFilesSrc;
        private readonly TclNcFileParser m_Parser;
        private readonly TclNcFilePrg m_FilePrg;
        private readonly TclTimer m_timerRun;
        /// <summary>
        /// Starts as the standard transform; m_StandardPosTransform still holds that instance if
        /// this field is replaced.
        /// </summary>
        public TclNcPosTransform PosTransform;
        private readonly TclNcPosTransform m_StandardPosTransform;
        public bool FeedOverrideVLimit;
        public ushort FeedOverrideV;
        public ushort FeedOverrideA;
        public int FeedPathDevMax;
        public int FeedPathKp;
        public bool FeedPathRampDecExact;
        public int FeedTRamp;
        public int FeedVMax;
        public int FeedStrategy;
        public bool AnyAxisActive;
        public bool KhlSupported;
        public bool ParseSections;
        public uint ToolMax;
        /// <summary>
        /// Added to the tool-feed axis position when the parser checks absolute workpiece moves.
        /// </summary>
        public int ToolLenTol;
        public int ToolLen;
        public uint TFeed;
        public uint TMotionActive;
        public int TToolChange;
        public int TToolCheck;
        /// <summary>
        /// Index into the per-axis arrays; 2 is Z in AxName.
        /// </summary>
        public int AxIdToolFeed;
        public TclNcAxis[] Axis;

        public sbyte[] AxName;
        public int[] AxId;
        /// <summary>
        /// Machine limits, checked inclusively by the parser; the defaults are ±1000000.
        /// </summary>
        public int[] PosMscMin;
        public int[] PosMscMax;
        public int[] PosMscRef;
        /// <summary>
        /// Added to absolute workpiece positions before the parser's limit check.
        /// </summary>
        public int[] PosWksRef;
        public TclValue<bool>[] ErrPosLimit;
        public TclValue<bool> ErrBufOverrunMotion;

        /// <summary>
        /// The kernel is the one GetKernel returns. Units: positions in µm (A and B in
        /// millidegrees), FeedVMax in mm/s, FeedTRamp in ms, TFeed (the interpolation period) and
        /// TMotionActive in µs, TToolChange and TToolCheck in s; the defaults here hold until the
        /// program sets the machine's values.
        /// </summary>
        public TclNcKernel()
        {
            // Set first, so any object built below that calls GetKernel already finds this
            // instance.
            m_pKernel = this;
            m_listFileNamesSrc = new TclList<string>();
            m_strFileNamePrg = "";
            m_strFileNameInf = "";
            m_listFilesSrc = new TclList<TclNcFileSrc>();
            m_Parser = new TclNcFileParser();
            m_FilePrg = new TclNcFilePrg();
            m_timerRun = new TclTimer();
            m_StandardPosTransform = new TclNcPosTransform();
            PosTransform = m_StandardPosTransform;
            FeedOverrideV = 100;
            FeedOverrideA = 100;
            FeedOverrideVLimit = true;
            FeedPathDevMax = 0;
            FeedPathKp = 50;
            FeedTRamp = 200;
            FeedVMax = 50;
            FeedStrategy = STRATEGY_B;
            ParseSections = true;
            ToolMax = 10;
            TFeed = 2000;
            TMotionActive = 100000;
            TToolChange = 20;
            TToolCheck = 5;
            AxIdToolFeed = 2;
            // Each per-axis array has AX_MAX + 1 = 5 entries; PosMscRef and PosWksRef stay zero
            // until they are set.
            Axis = new TclNcAxis[AX_MAX + 1];
            // The order matches axis indices 0 to 4.
            AxName = new sbyte[] { (sbyte)'X', (sbyte)'Y', (sbyte)'Z', (sbyte)'B', (sbyte)'A' };
            AxId = new int[AX_MAX + 1];
            PosMscMin = new int[AX_MAX + 1];
            PosMscMax = new int[AX_MAX + 1];
            PosMscRef = new int[AX_MAX + 1];
            PosWksRef = new int[AX_MAX + 1];
            ErrPosLimit = new TclValue<bool>[AX_MAX + 1];
            for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
            {
                Axis[nAx] = new TclNcAxis();
                AxId[nAx] = nAx;
                PosMscMin[nAx] = -1000000;
                PosMscMax[nAx] = 1000000;
            }
        }

        public TclList<string> FileNamesSrc
        {
            get { return m_listFileNamesSrc; }
        }

        public string FileNamePrg
        {
            get { return m_strFileNamePrg; }
            set { m_strFileNamePrg = value; }
        }

        public string FileNameInf
        {
            get { return m_strFileNameInf; }
            set { m_strFileNameInf = value; }
        }

        public TclList<TclNcFileSrc> FilesSrc
        {
            get { return m_listFilesSrc; }
        }

        public static TclNcKernel GetKernel()
        {
            return m_pKernel;
        }

        public TclList<string> GetFileNamesSrc()
        {
            return m_listFileNamesSrc;
        }

        public string GetFileNamePrg()
        {
            return m_strFileNamePrg;
        }

        public void SetFileNamePrg(string strFileNamePrg)
        {
            m_strFileNamePrg = strFileNamePrg;
        }

        public string GetFileNameInf()
        {
            return m_strFileNameInf;
        }

        public void SetFileNameInf(string strFileNameInf)
        {
            m_strFileNameInf = strFileNameInf;
        }

        public TclList<TclNcFileSrc> GetFilesSrc()
        {
            return m_listFilesSrc;
        }

        /// <summary>
        /// Returns the shared parse result; ParserRun must then be called repeatedly until it
        /// returns null.
        /// </summary>
        public TclNcFileParseResult ParserStart(int nMaxErrors)
        {
            return m_Parser.Start(nMaxErrors);
        }

        public void ParserAbort()
        {
            m_Parser.Abort();
        }

        public TclNcFileParseResult ParserRun()
        {
            return m_Parser.Run();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ParserCalcExeTimeActive()
        {
            return m_Parser.CalcExeTimeActive();
        }

        /// <summary>
        /// After ParserRun returns null, zero means the run finished and a non-zero count means it
        /// was aborted.
        /// </summary>
        public int GetParserErrorCnt()
        {
            return m_Parser.GetErrorCnt();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool FilePrgOpen()
        {
            return m_FilePrg.Open();
        }

        public void FilePrgClose()
        {
            m_FilePrg.Close();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool FilePrgGoTo(uint nLineNbr)
        {
            return m_FilePrg.GoTo(nLineNbr);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool FilePrgGetJob(TclNcJob pJob)
        {
            return m_FilePrg.ReadJob(pJob);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool FilePrgGetInfo(ref uint rFileSize, ref uint rLineCnt)
        {
            return m_FilePrg.GetInfo(ref rFileSize, ref rLineCnt);
        }

        /// <summary>
        /// Clears the source names and both output names and closes the program file; the parsed
        /// source-file list is left as it is.
        /// </summary>
        public void Reset()
        {
            m_listFileNamesSrc.Clear();
            m_strFileNamePrg = "";
            m_strFileNameInf = "";
            m_FilePrg.Close();
        }

        /// <summary>
        /// Sets the timer to 100 only when GetTime reports 0, leaving a non-zero time untouched.
        /// </summary>
        public void Run()
        {
            if (m_timerRun.GetTime() == 0U)
                m_timerRun.SetTime(100U);
        }
        
        public void NoOpReserved()
        {
        }

        /// <summary>
        /// FilePrg is disposed first, and the parser in a finally, so the parser is still disposed
        /// if the first call throws.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    m_FilePrg.Dispose();
                }
                finally
                {
                    m_Parser.Dispose();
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

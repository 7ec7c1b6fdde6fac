/*
 * Defines the abstract base for an NC motion path on five axes. Nearly every virtual member is a
 * no-op or returns zero or false, for derived paths to override. Two static helpers turn a
 * TclNcJob into a target position and a path speed. A static counter is shared by all instances,
 * added to with AddSTotal and read and cleared with GetAndResetSTotal.
 */
using System;
using System.Xml.Schema;
using System.Security.Principal;
using System.Security.Cryptography;

namespace CYNETIX
{
    public abstract class TclNcMotionPath : TclObject, IDisposable
    {
        /// <summary>
        /// The axis range is inclusive, 0 to 4, so five axes; position arrays passed to
        /// GetPosTarget need at least five elements.
        /// </summary>
        public static int AX_MIN = 0;
        public static int AX_MAX = 4;

        /// <summary>
        /// GetTestVar indexes this array without a check, so an index outside 0 to 9 throws
        /// IndexOutOfRangeException.
        /// </summary>
        protected long[] m_anTestVar = new long[10];

        public static int STRATEGY_A = 0;
        public static int STRATEGY_B = 1;
        public static int STRATEGY_C = 2;
        /// <summary>
        /// Marks an axis the job does not program; GetPosTarget then keeps that axis at its start
        /// position.
        /// </summary>
        public static int INVALID_POS = int.MaxValue;

        /// <summary>
        /// Static, so one total serves every path instance.
        /// </summary>
        private static UInt64 m_nSTotal;

        public TclNcMotionPath()
        {
            ;
        }

        public virtual void Init()
        {
            ;
        }

        public virtual void SingleStepOn(bool bOn)
        {
            ;
        }

        public virtual void SingleStep()
        {
            ;
        }

        public long GetTestVar(int nIdx)
        {
            return m_anTestVar[nIdx];
        }

        public static UInt64 GetAndResetSTotal()
        {
            // Reading and clearing are two separate steps.
            UInt64 nS = m_nSTotal;
            m_nSTotal = 0;

            return nS;
        }

        public static void AddSTotal(long nS)
        {
            // In the default unchecked context a negative nS wraps: -1 becomes 2^64-1, and adding
            // it lowers the total by one modulo 2^64.
            m_nSTotal += (UInt64)nS;
        }

        public virtual uint GetLineNbr()
        {
            return 0;
        }

        public virtual byte GetPhiPrev()
        {
            return 0;
        }

        public virtual byte GetPhiNext()
        {
            return 0;
        }
        
        public virtual byte GetPhiRel()
        {
            return 0;
        }

        public virtual int GetVFeed()
        {
            return 0;
        }

        public virtual int GetVFeedNoOverride()
        {
            return 0;
        }

        public virtual int GetV(int nAxis)
        {
            return 0;
        }

        public virtual int GetV()
        {
            return 0;
        }

        public virtual int GetPos(int nAxis)
        {
            return 0;
        }

        public virtual void SetPos(int nPos0, int nPos1, int nPos2, int nPos3, int nPos4, bool bDisableInt)
        {
            ;
        }

        /// <summary>
        /// Forwards with bDisableInt set to true.
        /// </summary>
        public virtual void SetPos(int nPos0, int nPos1, int nPos2, int nPos3, int nPos4)
        {
            SetPos(nPos0, nPos1, nPos2, nPos3, nPos4, true);
        }

        public virtual bool PosReached()
        {
            return false;
        }

        public virtual void Abort()
        {
            ;
        }

        public virtual void Stop()
        {
            ;
        }

        public virtual void Resume()
        {
            ;
        }

        public virtual bool IsStopped()
        {
            return false;
        }

        public virtual bool IsAborted()
        {
            return false;
        }

        public virtual bool IsActive()
        {
            return false;
        }

        public virtual bool IsJobBufferFree()
        {
            return false;
        }

        public virtual bool IsJobBufferEmpty()
        {
            return false;
        }

        public virtual int GetJobBufferCount()
        {
            return 0;
        }

        public virtual void AddNcJob(TclNcJob pJob)
        {
            ;
        }

        /// <summary>
        /// The machine position a move job leads to from anPosFrom: absolute positions in
        /// workpiece coordinates get the workpiece reference (and the tool feed axis the tool
        /// length tolerance), incremental ones are added, axes not programmed stay; the kernel's
        /// position transform applies when the job asks for it. False for a job without a move.
        /// </summary>
        protected static bool GetPosTarget(TclNcJob pJob, int[] anPosFrom, int[] anPosTarget)
        {
            // On false, anPosTarget is left unchanged.
            if (pJob == null || (pJob.nCommand & TclNcJob.CMD_MOVE) == 0)
            {
                return false;
            }
            TclNcKernel pKernel = TclNcKernel.GetKernel();
            for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
            {
                int nPos = pJob.Pos.anPos[nAx];
                if (nPos == INVALID_POS)
                {
                    anPosTarget[nAx] = anPosFrom[nAx];
                }
                else if (!pJob.Pos.bAbs)
                {
                    anPosTarget[nAx] = anPosFrom[nAx] + nPos;
                }
                else if (pJob.Pos.bWks)
                {
                    // Example: nPos 1000 with PosWksRef 5000 gives 6000 on most axes, or 6020 on
                    // the tool feed axis when ToolLenTol is 20.
                    anPosTarget[nAx] = nPos + pKernel.PosWksRef[nAx] + (nAx == pKernel.AxIdToolFeed ? pKernel.ToolLenTol : 0);
                }
                else
                {
                    anPosTarget[nAx] = nPos;
                }
            }
            // The transform runs once, on the complete five-axis target, after every axis is
            // resolved.
            if (pJob.bPosTransform && pKernel.PosTransform != null)
            {
                pKernel.PosTransform.Execute(anPosTarget, false);
            }
            return true;
        }

        /// <summary>
        /// Path speed of a move job in µm/s: the maximum for rapid moves, else F (mm/min).
        /// </summary>
        protected static int GetVFeed(TclNcJob pJob)
        {
            // Rapid moves ignore nVFeed and use the kernel's FeedVMax times 1000.
            if (pJob.bVMax)
            {
                return TclNcKernel.GetKernel().FeedVMax * 1000;
            }
            // Multiplying before dividing keeps precision: F 600 gives 10000 and F 1 gives 16
            // instead of 0.
            return pJob.nVFeed * 1000 / 60;
        }

        public virtual bool Feed()
        {
            return false;
        }

        public virtual void Run()
        {
            ;
        }

        protected virtual void Dispose(bool disposing)
        {
            ;
        }

        /// <summary>
        /// Because this uses new rather than override, a call through a TclObject reference does
        /// not reach it. Derived classes release resources by overriding Dispose(bool).
        /// </summary>
        public new void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

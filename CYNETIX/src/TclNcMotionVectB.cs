/*
 * A single straight motion segment over five axes, with positions scaled by 1000. CalcS derives
 * per-axis deltas and the path length from the start and target positions. Each Feed call advances
 * the distance done by a given amount and clamps it at the length, keeping any excess for the next
 * segment. It then interpolates every axis position and speed from the fraction done. PosReached
 * reports completion, and CopyFrom loads a segment's geometry from another instance.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX
{
	public class TclNcMotionVectB
	{
		public TclNcMotionVectB()
		{
			this.m_anPos = new long[5];
			this.m_anPosStart = new long[5];
			this.m_anPosTarget = new long[5];
			this.m_anS = new long[5];
			this.m_anV = new int[5];
		}

		public void Init()
		{
			// Progress, speeds, angles and line number are reset. Positions and feed speeds keep
			// their values.
			this.m_nS = 0L;
			this.m_nSDone = 0L;
			this.m_nSDoneNext = 0;
			this.m_nV = 0;
			int nAxis = 0;
			do
			{
				this.m_anV[nAxis] = 0;
				nAxis++;
			}
			while (nAxis <= 4);
			this.m_nPhiPrev = 0;
			this.m_nPhiRel = 0;
			this.m_nLineNbr = 0U;
			this.m_bPosTransformed = false;
		}

		public void CopyFrom(TclNcMotionVectB pOther)
		{
			// Geometry, feed speeds, line number and angles are copied, but progress is not:
			// m_nSDone, m_nSToDo, m_nV and m_anV stay as they were.
			this.m_nS = pOther.m_nS;
			this.m_nVFeed = pOther.m_nVFeed;
			this.m_nVFeedNoOverride = pOther.m_nVFeedNoOverride;
			this.m_nVEnd = pOther.m_nVEnd;
			this.m_nLineNbr = pOther.m_nLineNbr;
			this.m_nPhiPrev = pOther.m_nPhiPrev;
			this.m_nPhiRel = pOther.m_nPhiRel;
			this.m_bPosTransformed = pOther.m_bPosTransformed;
			int nAxis = 0;
			do
			{
				this.m_anPos[nAxis] = pOther.m_anPos[nAxis];
				this.m_anPosStart[nAxis] = pOther.m_anPosStart[nAxis];
				this.m_anPosTarget[nAxis] = pOther.m_anPosTarget[nAxis];
				this.m_anS[nAxis] = pOther.m_anS[nAxis];
				nAxis++;
			}
			while (nAxis <= 4);
		}

		public void CalcS()
		{
			int nAxis = 0;
			do
			{
				this.m_anS[nAxis] = this.m_anPosTarget[nAxis] - this.m_anPosStart[nAxis];
				nAxis++;
			}
			while (nAxis <= 4);
			// Each delta is divided by 4 before squaring, and the root is multiplied back by 4, so
			// the length is a multiple of 4. For example, deltas 3000 and 4000 give 750 and 1000,
			// then a root of 1250, then 5000.
			long nS0 = this.m_anS[0] >> 2;
			long nS1 = this.m_anS[1] >> 2;
			long nS2 = this.m_anS[2] >> 2;
			long nS3 = this.m_anS[3] >> 2;
			long nS4 = this.m_anS[4] >> 2;
			this.m_nS = (long)Math.Sqrt((double)(nS4 * nS4 + nS3 * nS3 + nS2 * nS2 + nS1 * nS1 + nS0 * nS0));
			this.m_nS <<= 2;
		}

		public int GetPos(int nAxis)
		{
			return (int)(this.m_anPos[nAxis] / 1000L);
		}

		public int GetPosTarget(int nAxis)
		{
			return (int)(this.m_anPosTarget[nAxis] / 1000L);
		}

		public int GetV(int nAxis)
		{
			return this.m_anV[nAxis];
		}

		public int GetV()
		{
			return this.m_nV;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Feed(long nSFeed, int nV, [MarshalAs(UnmanagedType.U1)] bool bStart)
		{
			// bStart restarts progress from zero for a fresh pass over the segment.
			if (bStart)
			{
				this.m_nSDone = 0L;
				this.m_nSDoneNext = 0;
				this.m_nSToDo = this.m_nS;
			}
			if (nSFeed == 0L)
			{
				this.m_nSFeeded = 0;
			}
			else
			{
				long nSDone = this.m_nSDone;
				long nSDoneNew = nSDone + nSFeed;
				long nS = this.m_nS;
				if (nSDoneNew > nS)
				{
					// Overshoot is clamped to the length and the excess is kept in m_nSDoneNext.
					// For example, length 5000, done 4800 and feed 300 give a carry of 100, 200
					// fed and done 5000.
					int nSCarry = (int)(nSDone - nS + nSFeed);
					this.m_nSDoneNext = nSCarry;
					this.m_nSFeeded = (int)(nSFeed - (long)nSCarry);
					this.m_nSDone = nS;
				}
				else
				{
					this.m_nSDone = nSDoneNew;
					this.m_nSDoneNext = 0;
					this.m_nSFeeded = (int)nSFeed;
				}
			}
			this.m_nSToDo = this.m_nS - this.m_nSDone;
			this.m_nV = nV;
			int nAxis = 0;
			for (;;)
			{
				long nS = this.m_nS;
				// Both lengths are divided by 16 before the ratio. With delta 3000, length 5000
				// and done 2500, the position becomes start + 2500 * 187 / 312 = start + 1498.
				// Segments shorter than 16 hold the start position and give every axis the full
				// speed.
				if (nS >= 16L)
				{
					long nSScaled = nS >> 4;
					long nSAxisScaled = this.m_anS[nAxis] >> 4;
					this.m_anPos[nAxis] = this.m_anPosStart[nAxis] + this.m_nSDone * nSAxisScaled / nSScaled;
					this.m_anV[nAxis] = (int)((long)this.m_nV * nSAxisScaled / nSScaled);
				}
				else
				{
					this.m_anPos[nAxis] = this.m_anPosStart[nAxis];
					this.m_anV[nAxis] = this.m_nV;
				}
				nAxis++;
				if (nAxis > 4)
				{
					break;
				}
			}
			// The result is true only if this call advanced some distance. A zero feed, or a
			// segment already at its end, returns false.
			return this.m_nSFeeded != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool PosReached()
		{
			return this.m_nSDone >= this.m_nS;
		}

		static TclNcMotionVectB()
		{
			TclNcMotionVectB.INVALID_POS = int.MaxValue;
			TclNcMotionVectB.STRATEGY_C = 2;
			TclNcMotionVectB.STRATEGY_B = 1;
			TclNcMotionVectB.STRATEGY_A = 0;
			TclNcMotionVectB.AX_MAX = 4;
			TclNcMotionVectB.AX_MIN = 0;
		}

		public static int AX_MIN;

		public static int AX_MAX;

		public static int STRATEGY_A;

		public static int STRATEGY_B;

		public static int STRATEGY_C;

		public static int INVALID_POS;

		public long[] m_anPos;

		public long[] m_anPosStart;

		public long[] m_anPosTarget;

		public long[] m_anS;

		public long m_nS;

		public long m_nSDone;

		public long m_nSToDo;

		public int m_nSFeeded;

		public int m_nSDoneNext;

		public int m_nVFeed;

		public int m_nVFeedNoOverride;

		public int m_nVEnd;

		public int m_nV;

		public int[] m_anV;

		public byte m_nPhiPrev;

		public byte m_nPhiRel;

		public uint m_nLineNbr;

		public bool m_bPosTransformed;
	}
}

/*
 * Turns NC jobs into straight motion segments over five axes and feeds them through a two-slot
 * working pair that can overlap. AddNcJob converts each job into a segment scaled by 1000 and puts
 * it in a ten-entry queue. Feed pulls segments from the queue into the active and next slots and
 * steps a three-state machine: start the active segment, optionally start the next one once the
 * active reaches its overlap point, then retire the active one and swap roles. While both slots
 * feed, GetV and GetPos combine the two segments. Abort clears the queue, and Run completes the
 * abort by snapping positions to the current point and resetting the pair.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX
{
	public class TclNcMotionPathA : TclNcMotionPath
	{
		/// <summary>
		/// Each working vector is disposed only if it implements IDisposable. A vector that doesn't
		/// is skipped.
		/// </summary>
		private void DisposeVectors()
		{
			object obj = this.m_apVect[0] as IDisposable;
			if (obj != null)
			{
				((IDisposable)obj).Dispose();
			}
			obj = (IDisposable)(this.m_apVect[1] as IDisposable);
			if (obj != null)
			{
				((IDisposable)obj).Dispose();
			}
		}

		/// <summary>
		/// The nested finally blocks make the base disposal and the queue disposal run even if an
		/// earlier step throws. A finalizer-style call (disposing false) reaches only the base.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeVectors();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						global::System.IDisposable disposable = this.m_qVect;
						disposable.Dispose();
					}
				}
				return;
			}
			base.Dispose(false);
		}

		public TclNcMotionPathA()
		{
			// m_vectAddJob is scratch space for building segments. m_apVect is the active/next
			// pair, indexed through m_nAct and m_nNxt. The two int arrays hold the five axis
			// positions in job units.
			this.m_vectAddJob = new TclNcMotionVectA();
			this.m_qVect = new MotionVectorAQueue();
			this.m_apVect = new TclNcMotionVectA[] { new TclNcMotionVectA(), new TclNcMotionVectA() };
			this.m_abUsed = new bool[2];
			this.m_abFeed = new bool[2];
			this.m_anPosJob = new int[5];
			this.m_anPosTarget = new int[5];
		}

		/// <summary>
		/// Makes a segment from the job's move, from the end of the last one, and queues it; the
		/// last queued segment learns its corner angle to the new one. Jobs without a move (and
		/// the null job, which asks to finish what is queued) add nothing: every segment of this
		/// path ends at rest anyway.
		/// </summary>
		public override void AddNcJob(TclNcJob pJob)
		{
			if (!GetPosTarget(pJob, this.m_anPosJob, this.m_anPosTarget))
			{
				return;
			}
			// One scratch vector serves every job. Reusing it is possible because Enqueue copies
			// its contents into a queue slot.
			TclNcMotionVectA vect = this.m_vectAddJob;
			vect.Init();
			for (int nAx = 0; nAx <= 4; nAx++)
			{
				// Job units are scaled by 1000 (12 becomes 12000), so interpolation works in finer
				// steps. GetPos divides the value back down.
				vect.m_anPosStart[nAx] = (long)this.m_anPosJob[nAx] * 1000L;
				vect.m_anPos[nAx] = vect.m_anPosStart[nAx];
				vect.m_anPosTarget[nAx] = (long)this.m_anPosTarget[nAx] * 1000L;
			}
			vect.CalcS();
			// A move of zero length queues nothing and leaves m_anPosJob unchanged.
			if (vect.m_nS == 0)
			{
				return;
			}
			vect.m_nVFeed = GetVFeed(pJob);
			vect.m_nVFeedNoOverride = vect.m_nVFeed;
			vect.m_nLineNbr = pJob.nLineNbr;
			vect.m_bPosTransformed = pJob.bPosTransform;
			vect.m_nPhiPrev = pJob.nPhiPrev;
			// The new job's entry angle becomes the exit angle of the segment queued just before
			// it. This happens only while that segment still waits in the queue and a segment has
			// been added since the last Init.
			if (this.m_bLastVectValid && this.m_qVect.Last() != null)
			{
				this.m_qVect.Last().m_nPhiNext = pJob.nPhiPrev;
			}
			// On a full queue the kernel error flag is set, a message is logged and motion stops.
			// m_anPosJob is not advanced, so the next job is measured from the same start.
			if (!this.m_qVect.Enqueue(vect))
			{
				if (TclNcKernel.GetKernel().ErrBufOverrunMotion != null)
				{
					TclNcKernel.GetKernel().ErrBufOverrunMotion.SetValue(true);
				}
				TclLog.AddMessage("Buffer overrun on TclNcMotionPathA::AddNcJob\n");
				this.Stop();
				return;
			}
			// Only a successfully queued segment moves the start point for the next job to this
			// job's target.
			Array.Copy(this.m_anPosTarget, this.m_anPosJob, 5);
			this.m_bLastVectValid = true;
		}

		public override void Init()
		{
			// Slot 0 becomes active and slot 1 next, both empty, and the queue is cleared. The
			// single-step setting is kept.
			this.m_nAct = 0;
			this.m_nNxt = 1;
			this.m_abUsed[0] = false;
			this.m_abUsed[1] = false;
			this.m_abFeed[0] = false;
			this.m_abFeed[1] = false;
			this.m_nUsedVects = 0;
			this.m_nFeedStep = 0;
			this.m_bStop = false;
			this.m_bAbort = false;
			this.m_bAbortNow = false;
			this.m_bAborted = false;
			this.m_bLastVectValid = false;
			this.m_apVect[0].Init();
			this.m_apVect[1].Init();
			this.m_qVect.Clear();
		}

		public override void SingleStepOn([MarshalAs(UnmanagedType.U1)] bool bOn)
		{
			this.m_bSingleStepOn = bOn;
		}

		public override void SingleStep()
		{
			this.m_bSingleStepWait = false;
		}

		public override uint GetLineNbr()
		{
			return this.m_nFeedLineNbr;
		}

		public override byte GetPhiPrev()
		{
			return this.m_apVect[this.m_nAct].m_nPhiPrev;
		}

		public override byte GetPhiNext()
		{
			return this.m_apVect[this.m_nAct].m_nPhiNext;
		}

		public override int GetVFeed()
		{
			return this.m_apVect[this.m_nAct].m_nVFeed;
		}

		public override int GetVFeedNoOverride()
		{
			return this.m_apVect[this.m_nAct].m_nVFeedNoOverride;
		}

		public override int GetV(int nAxis)
		{
			// While both slots are feeding, that is while segments overlap, the reported speed is
			// the sum of both segments' speeds.
			int nAct = this.m_nAct;
			TclNcMotionVectA[] pQueue;
			if (this.m_abFeed[nAct])
			{
				int nNxt = this.m_nNxt;
				if (this.m_abFeed[nNxt])
				{
					pQueue = this.m_apVect;
					return pQueue[nNxt].GetV(nAxis) + pQueue[nAct].GetV(nAxis);
				}
			}
			return this.m_apVect[nAct].GetV(nAxis);
		}

		public override int GetV()
		{
			int nAct = this.m_nAct;
			TclNcMotionVectA[] pQueue;
			if (this.m_abFeed[nAct])
			{
				int nNxt = this.m_nNxt;
				if (this.m_abFeed[nNxt])
				{
					pQueue = this.m_apVect;
					return pQueue[nNxt].GetV() + pQueue[nAct].GetV();
				}
			}
			return this.m_apVect[nAct].GetV();
		}

		public override int GetPos(int nAxis)
		{
			// During overlap the next segment's position is reduced by the distance the active
			// segment still has to go. For example, active at 900 with target 1000 and next at
			// 1050 gives 1050 + 900 - 1000 = 950.
			int nAct = this.m_nAct;
			if (this.m_abFeed[nAct])
			{
				int nNxt = this.m_nNxt;
				if (this.m_abFeed[nNxt])
				{
					TclNcMotionVectA[] pQueue = this.m_apVect;
					TclNcMotionVectA tclNcMotionVectA = pQueue[nAct];
					return (int)(pQueue[nNxt].m_anPos[nAxis] / 1000L) + (int)(tclNcMotionVectA.m_anPos[nAxis] / 1000L) - (int)(tclNcMotionVectA.m_anPosTarget[nAxis] / 1000L);
				}
			}
			return (int)(this.m_apVect[nAct].m_anPos[nAxis] / 1000L);
		}

		/// <summary>
		/// Sets the job start, the job target and both working vectors' positions (times 1000). The
		/// next AddNcJob then starts from here, and GetPos reports this point. When bDisableInt is
		/// set, the writes are bracketed by disabling and re-enabling TclInterrupt 4.
		/// </summary>
		public override void SetPos(int nPos0, int nPos1, int nPos2, int nPos3, int nPos4, [MarshalAs(UnmanagedType.U1)] bool bDisableInt)
		{
			if (bDisableInt)
			{
				TclInterrupt.Enable(4, false);
			}
			this.m_anPosJob[0] = nPos0;
			this.m_anPosJob[1] = nPos1;
			this.m_anPosJob[2] = nPos2;
			this.m_anPosJob[3] = nPos3;
			this.m_anPosJob[4] = nPos4;
			this.m_anPosTarget[0] = nPos0;
			this.m_anPosTarget[1] = nPos1;
			this.m_anPosTarget[2] = nPos2;
			this.m_anPosTarget[3] = nPos3;
			this.m_anPosTarget[4] = nPos4;
			int nAxis = 0;
			do
			{
				this.m_apVect[0].m_anPos[nAxis] = (long)this.m_anPosJob[nAxis] * 1000L;
				this.m_apVect[1].m_anPos[nAxis] = (long)this.m_anPosJob[nAxis] * 1000L;
				nAxis++;
			}
			while (nAxis <= 4);
			if (bDisableInt)
			{
				TclInterrupt.Enable(4, true);
			}
		}

		public override void SetPos(int nPos0, int nPos1, int nPos2, int nPos3, int nPos4)
		{
			this.SetPos(nPos0, nPos1, nPos2, nPos3, nPos4, true);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool PosReached()
		{
			return this.m_apVect[this.m_nAct].PosReached();
		}

		public override void Abort()
		{
			// m_bPosTransformedVectAborted records whether the segment being fed at abort time
			// used transformed positions. The queue is emptied so nothing new is loaded.
			TclInterrupt.Enable(4, false);
			this.m_bAbort = true;
			this.m_bAborted = false;
			if (this.m_apVect[this.m_nAct].m_bPosTransformed && this.m_abFeed[this.m_nAct])
			{
				this.m_bPosTransformedVectAborted = true;
			}
			else
			{
				this.m_bPosTransformedVectAborted = false;
			}
			this.m_qVect.Clear();
			this.m_apVect[0].Abort();
			this.m_apVect[1].Abort();
			bool[] abFeed = this.m_abFeed;
			// With no segment feeding, Run is called at once with m_bAbortNow set, so the abort
			// completes immediately. Otherwise a later Run completes it once the active vector
			// reports aborted or no axis is active.
			if (!abFeed[0] && !abFeed[1])
			{
				this.m_bAbortNow = true;
				this.Run();
			}
			else
			{
				this.m_bAbortNow = false;
			}
			TclInterrupt.Enable(4, true);
		}

		public override void Stop()
		{
			// Both vectors are told to stop, and m_bStop freezes the state machine in Feed. Feed
			// still calls Feed on any vector already started.
			TclInterrupt.Enable(4, false);
			this.m_apVect[0].Stop();
			this.m_apVect[1].Stop();
			this.m_bStop = true;
			TclInterrupt.Enable(4, true);
		}

		public override void Resume()
		{
			TclInterrupt.Enable(4, false);
			this.m_apVect[0].Resume();
			this.m_apVect[1].Resume();
			this.m_bStop = false;
			TclInterrupt.Enable(4, true);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsStopped()
		{
			return this.m_apVect[this.m_nAct].IsStopped();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsAborted()
		{
			return this.m_bAborted;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsActive()
		{
			bool[] abUsed = this.m_abUsed;
			// The path counts as active while either slot holds a segment or any segment still
			// waits in the queue.
			return abUsed[0] || abUsed[1] || this.m_qVect.GetCount() > 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsJobBufferFree()
		{
			return this.m_qVect.GetCountFree() > 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsJobBufferEmpty()
		{
			return this.m_qVect.GetCount() == 0;
		}

		public override int GetJobBufferCount()
		{
			return this.m_qVect.GetCount();
		}

		private void GetMotionVect()
		{
			// Moves at most one segment per call, filling the active slot before the next slot.
			// The queue slot's contents are copied out at once, because the queue may overwrite
			// that slot later.
			bool[] abUsed = this.m_abUsed;
			if (!abUsed[0] || !abUsed[1])
			{
				MotionVectorAQueue qVect = this.m_qVect;
				if (qVect.GetCount() != 0)
				{
					if (!abUsed[this.m_nAct])
					{
						this.m_apVect[this.m_nAct].CopyFrom(qVect.Dequeue());
						this.m_abUsed[this.m_nAct] = true;
						return;
					}
					if (!abUsed[this.m_nNxt])
					{
						this.m_apVect[this.m_nNxt].CopyFrom(qVect.Dequeue());
						this.m_abUsed[this.m_nNxt] = true;
					}
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Feed()
		{
			// In single-step mode, Feed does nothing after a segment finishes until SingleStep
			// clears m_bSingleStepWait.
			if (this.m_bSingleStepOn && this.m_bSingleStepWait)
			{
				return false;
			}
			// State 0 starts the active segment. State 1 may start the next segment early. State 2
			// waits for the active segment to end and then swaps the slots.
			if (!this.m_bStop && !this.m_bAbort)
			{
				this.GetMotionVect();
				int nFeedStep = this.m_nFeedStep;
				switch (nFeedStep)
				{
				case 0:
				{
					// If the active slot is already feeding (a segment started during overlap and
					// then swapped in), the state moves straight on. An empty active slot keeps
					// the state at 0.
					int nAct = this.m_nAct;
					if (this.m_abFeed[nAct])
					{
						this.m_nFeedStep = nFeedStep + 1;
					}
					else if (this.m_abUsed[nAct])
					{
						this.m_apVect[nAct].Start();
						this.m_abFeed[this.m_nAct] = true;
						this.m_nFeedLineNbr = this.m_apVect[this.m_nAct].m_nLineNbr;
						this.m_nFeedStep++;
					}
					break;
				}
				case 1:
					// Overlap is used only when FeedPathDevMax is nonzero and the next slot holds
					// a segment. Otherwise the state passes to 2, and the next segment waits for
					// state 0 after the swap.
					if (!this.m_abFeed[this.m_nNxt] && TclNcKernel.GetKernel().FeedPathDevMax != 0)
					{
						int nNxt = this.m_nNxt;
						if (this.m_abUsed[nNxt])
						{
							TclNcMotionVectA[] apVect = this.m_apVect;
							// The next segment starts while the active one is still moving, once
							// the active one passes its overlap point. Until then the state stays
							// at 1.
							if (apVect[this.m_nAct].PosOverlapReached())
							{
								apVect[nNxt].Start();
								this.m_abFeed[this.m_nNxt] = true;
								this.m_nFeedLineNbr = this.m_apVect[this.m_nNxt].m_nLineNbr;
								this.m_nFeedStep++;
							}
						}
						else
						{
							this.m_nFeedStep++;
						}
					}
					else
					{
						this.m_nFeedStep++;
					}
					break;
				case 2:
				{
					int nAct2 = this.m_nAct;
					// When the active segment finishes, its slot is freed. The roles swap only if
					// the next slot holds a segment, so an idle path keeps the same active index.
					if (this.m_apVect[nAct2].PosReached())
					{
						this.m_abFeed[nAct2] = false;
						this.m_abUsed[this.m_nAct] = false;
						int nNxt2 = this.m_nNxt;
						if (this.m_abUsed[nNxt2])
						{
							int nActOld = this.m_nAct;
							this.m_nAct = nNxt2;
							this.m_nNxt = nActOld;
						}
						if (this.m_bSingleStepOn)
						{
							this.m_bSingleStepWait = true;
						}
						this.m_nFeedStep = 0;
					}
					break;
				}
				}
			}
			// This runs on every call, also while m_bStop or m_bAbort holds the state machine.
			// Started vectors keep being fed, and the result is true if either of them fed any
			// distance.
			bool bFed0 = false;
			bool bFed1 = false;
			bool[] abFeed = this.m_abFeed;
			if (abFeed[0])
			{
				bFed0 = this.m_apVect[0].Feed();
			}
			if (abFeed[1])
			{
				bFed1 = this.m_apVect[1].Feed();
			}
			int nFed;
			if (!bFed0 && !bFed1)
			{
				nFed = 0;
			}
			else
			{
				nFed = 1;
			}
			return nFed != 0;
		}

		public override void Run()
		{
			// Completes a pending abort once the active vector reports aborted, no axis is active,
			// or Abort asked for immediate completion.
			if (this.m_bAbort && (this.m_apVect[this.m_nAct].IsAborted() || !TclNcKernel.GetKernel().AnyAxisActive || this.m_bAbortNow))
			{
				// The current position is read through GetPos before m_nAct and m_abFeed are
				// reset, because GetPos depends on them. The point reached, including any overlap,
				// becomes the new start.
				this.SetPos(this.GetPos(0), this.GetPos(1), this.GetPos(2), this.GetPos(3), this.GetPos(4));
				this.m_nAct = 0;
				this.m_nNxt = 1;
				this.m_abUsed[0] = false;
				this.m_abUsed[1] = false;
				this.m_abFeed[0] = false;
				this.m_abFeed[1] = false;
				this.m_nFeedStep = 0;
				this.m_nFeedLineNbr = 0U;
				this.m_bStop = false;
				this.m_bAbort = false;
				this.m_bAbortNow = false;
				this.m_bAborted = true;
				this.m_apVect[0].Init();
				this.m_apVect[1].Init();
			}
		}

		static TclNcMotionPathA()
		{
			// AX_MIN through AX_MAX, 0 to 4, match the five-element position arrays and the axis
			// loops.
			TclNcMotionPathA.INVALID_POS = int.MaxValue;
			TclNcMotionPathA.STRATEGY_C = 2;
			TclNcMotionPathA.STRATEGY_B = 1;
			TclNcMotionPathA.STRATEGY_A = 0;
			TclNcMotionPathA.AX_MAX = 4;
			TclNcMotionPathA.AX_MIN = 0;
		}

		public static int AX_MIN;

		public static int AX_MAX;

		public static int STRATEGY_A;

		public static int STRATEGY_B;

		public static int STRATEGY_C;

		public static int INVALID_POS;

		private readonly TclNcMotionVectA m_vectAddJob;

		private readonly MotionVectorAQueue m_qVect;

		private int m_nAct;

		private int m_nNxt;

		private int m_nUsedVects;

		private int m_nFeedStep;

		private uint m_nFeedLineNbr;

		private bool m_bStop;

		private bool m_bAbort;

		private bool m_bAbortNow;

		private bool m_bAborted;

		private bool m_bLastVectValid;

		private bool m_bSingleStepOn;

		private bool m_bSingleStepWait;

		private bool m_bPosTransformedVectAborted;

		private TclNcMotionVectA[] m_apVect;

		private bool[] m_abUsed;

		private bool[] m_abFeed;

		private int[] m_anPosJob;

		private int[] m_anPosTarget;
	}
}

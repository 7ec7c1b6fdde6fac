/*
 * Plans and runs a five-axis path. AddNcJob turns each job move into a segment scaled by 1000.
 * PrepareVects lowers corner and end speeds with a backward look-ahead over the prepared queue,
 * and PreparedVectsApply passes segments to the execution queue once enough distance is buffered.
 * Feed runs once per cycle: it takes segments from that queue and lets Ramping choose each cycle's
 * distance and speed. PosControl then smooths the axes toward the nominal position. Stop and Abort
 * set flags that Ramping brakes on and Feed turns into the stopped or aborted state. Shared fields
 * change with interrupt 4 disabled.
 */
namespace CYNETIX
{
	using System;
	
	using System.Runtime.InteropServices;
	
	public class TclNcMotionPathB : TclNcMotionPath
	{
		/// <summary>
		/// Static limits set in the static constructor; AX_MIN and AX_MAX match the axis range 0..4
		/// that every loop here walks.
		/// </summary>
		public static int AX_MIN;
		
		public static int AX_MAX;
		
		public static int STRATEGY_A;
		
		public static int STRATEGY_B;
		
		public static int STRATEGY_C;
		
		public static int INVALID_POS;
		
		/// <summary>
		/// Scratch segment that every AddNcJob resets, fills and enqueues into the prepared queue.
		/// </summary>
		private readonly TclNcMotionVectB m_vectAddJob;
		
		/// <summary>
		/// Segment currently being fed; its m_anPos is the nominal position that PosControl
		/// follows, and its phi, feed and line values are what the getters report.
		/// </summary>
		private readonly TclNcMotionVectB m_vectFeed;
		
		/// <summary>
		/// Look-ahead queue: PrepareVects can still lower the end speeds of these segments when a
		/// new job arrives.
		/// </summary>
		private readonly MotionVectorBQueue m_qVectPrepared;
		
		/// <summary>
		/// Execution queue that StartNextVect takes segments from; end speeds here are not changed
		/// any more.
		/// </summary>
		private readonly MotionVectorBQueue m_qVect;
		
		private bool m_bFeed;
		
		/// <summary>
		/// Set when StartNextVect already fed the new segment in this pass, so Feed skips its own
		/// ramp step once.
		/// </summary>
		private bool m_bFeedOnStart;
		
		private int m_nFeedStep;
		
		private uint m_nFeedLineNbr;
		
		/// <summary>
		/// Stop request; Ramping brakes to rest while it is set, and Feed turns it into m_bStopped
		/// when that braking ends.
		/// </summary>
		private bool m_bStop;
		
		private bool m_bStopped;
		
		/// <summary>
		/// Abort request. m_bAbortNow marks an abort made while not feeding, which Run completes at
		/// once. m_bAborted is set once braking has finished.
		/// </summary>
		private bool m_bAbort;
		
		private bool m_bAbortNow;
		
		private bool m_bAborted;
		
		/// <summary>
		/// Braking in progress. m_bDecVEnd marks braking to a lower segment end speed rather than
		/// to rest. m_bDecExact lets the last braking step land on the segment end.
		/// </summary>
		private bool m_bDec;
		
		private bool m_bDecVEnd;
		
		private bool m_bDecExact;
		
		/// <summary>
		/// False after Init or a completion until a segment is added, so the first segment's corner
		/// angles are ignored.
		/// </summary>
		private bool m_bLastVectValid;
		
		/// <summary>
		/// Start and end of the last job move in job units, unscaled; AddNcJob copies the end into
		/// the start so segments chain.
		/// </summary>
		private int[] m_anPosJob;
		
		private int[] m_anPosTarget;
		
		/// <summary>
		/// Distance handed to the execution queue and not yet fed, in units ×1000;
		/// PreparedVectsApply adds to it and Feed subtracts each cycle's fed distance.
		/// </summary>
		private long m_nSTotal;
		
		/// <summary>
		/// Distance to advance in the current cycle, set by Ramping.
		/// </summary>
		private long m_nSFeed;
		
		/// <summary>
		/// Path acceleration from Ramping(true); while it is zero, Ramping(false) keeps the path
		/// still.
		/// </summary>
		private int m_nA;
		
		/// <summary>
		/// Kernel settings last used by Ramping(true); the ramp values are recomputed only when one
		/// of them differs.
		/// </summary>
		private int m_nFeedOverrideA;
		
		private int m_nRampVelocity;
		
		private int m_nRampTime;
		
		private uint m_nTFeed;
		
		/// <summary>
		/// Per-cycle speed change when ramping and when braking, each with the distance that change
		/// adds or removes in one cycle.
		/// </summary>
		private int m_nDeltaVRamp;
		
		private int m_nDeltaVDec;
		
		private int m_nDeltaSRamp;
		
		private int m_nDeltaSDec;
		
		/// <summary>
		/// Remaining braking distance, counted beyond what constant speed m_nVEnd would cover.
		/// </summary>
		private int m_nSDec;
		
		private int m_nV;
		
		/// <summary>
		/// Target speed of the last ramp step after the live override.
		/// </summary>
		private int m_nVSoll;
		
		/// <summary>
		/// Speed at which the current braking ends; Feed also sets m_nV to it when braking is over.
		/// </summary>
		private int m_nVEnd;
		
		/// <summary>
		/// Set by the null job: the prepared queue is flushed completely and its last segment ends
		/// at rest. It is cleared once m_nSTotal is used up.
		/// </summary>
		private bool m_bCompletePreparedVects;
		
		/// <summary>
		/// Total length of the segments waiting in the prepared queue.
		/// </summary>
		private long m_nSPrepared;
		
		/// <summary>
		/// Smoothed per-axis positions (×1000) and speeds produced by PosControl; GetPos and GetV
		/// report these.
		/// </summary>
		private long[] m_anPos;
		
		private int[] m_anV;
		
		/// <summary>
		/// PosControl gain in percent per call, kept between 5 and 95.
		/// </summary>
		private int m_nKp;
		
		/// <summary>
		/// With single step on, Feed sets m_bSingleStepWait at each braking end and then only runs
		/// PosControl until SingleStep clears it.
		/// </summary>
		private bool m_bSingleStepOn;
		
		private bool m_bSingleStepWait;
		
		private bool m_bPosTransformedVectAborted;
		
		public TclNcMotionPathB()
		{
		  this.m_vectAddJob = new TclNcMotionVectB();
		  this.m_vectFeed = new TclNcMotionVectB();
		  this.m_qVectPrepared = new MotionVectorBQueue();
		  this.m_qVect = new MotionVectorBQueue();
		  this.m_anPosJob = new int[5];
		  this.m_anPosTarget = new int[5];
		  this.m_anPos = new long[5];
		  this.m_anV = new int[5];
		}
		
		/// <summary>
		/// Makes a segment from the job's move, from the end of the last one, and prepares it with
		/// the look-ahead of PrepareVects; the null job completes the prepared segments, so the path
		/// comes to rest. Jobs without a move add nothing.
		/// </summary>
		public override void AddNcJob(TclNcJob pJob)
		{
		  if (pJob == null)
		  {
		    this.PrepareVects(true);
		    this.m_bLastVectValid = false;
		    return;
		  }
		  if (!GetPosTarget(pJob, this.m_anPosJob, this.m_anPosTarget))
		  {
		    return;
		  }
		  TclNcMotionVectB vect = this.m_vectAddJob;
		  // Resetting the scratch segment keeps nothing from the previous job.
		  vect.Init();
		  for (int nAx = 0; nAx <= 4; nAx++)
		  {
		    // Positions are scaled by 1000 for the path arithmetic; GetPos divides back.
		    vect.m_anPosStart[nAx] = (long)this.m_anPosJob[nAx] * 1000L;
		    vect.m_anPos[nAx] = vect.m_anPosStart[nAx];
		    vect.m_anPosTarget[nAx] = (long)this.m_anPosTarget[nAx] * 1000L;
		  }
		  vect.CalcS();
		  // A zero-length move returns before the chained start and m_bLastVectValid change, so
		  // the next job still joins the previous segment.
		  if (vect.m_nS == 0)
		  {
		    return;
		  }
		  int nVMax = TclNcKernel.GetKernel().FeedVMax * 1000;
		  vect.m_nVFeedNoOverride = GetVFeed(pJob);
		  // Only overrides above 100 percent are applied at planning time, clamped to
		  // ±FeedVMax·1000 when the kernel limit is set. Lower overrides are applied cycle by
		  // cycle in Ramping, so they also act on segments already queued.
		  vect.m_nVFeed = this.OverrideV(vect.m_nVFeedNoOverride, nVMax, true);
		  vect.m_nLineNbr = pJob.nLineNbr;
		  vect.m_bPosTransformed = pJob.bPosTransform;
		  // Without a previous segment the corner is taken as a full stop.
		  vect.m_nPhiPrev = this.m_bLastVectValid ? pJob.nPhiPrev : (byte)0;
		  vect.m_nPhiRel = this.m_bLastVectValid ? pJob.nPhiRel : (byte)0;
		  this.PrepareVects(false);
		  // The target becomes the next job's start.
		  System.Array.Copy(this.m_anPosTarget, this.m_anPosJob, 5);
		  this.m_bLastVectValid = true;
		}
		
		/// <summary>
		/// Resets every motion state and empties both queues with interrupt 4 disabled. m_anPos and
		/// the job positions are not touched here; Run follows Init with SetPos.
		/// </summary>
		public override void Init()
		{
		  
		  TclInterrupt.Enable(4, false);
		  this.m_bFeedOnStart = false;
		  this.m_nFeedStep = 0;
		  this.m_nFeedLineNbr = 0;
		  this.m_bStop = false;
		  this.m_bStopped = false;
		  this.m_bAbort = false;
		  this.m_bAbortNow = false;
		  this.m_bAborted = false;
		  this.m_bFeed = false;
		  this.m_bDec = false;
		  this.m_bDecVEnd = false;
		  this.m_bDecExact = false;
		  this.m_bLastVectValid = false;
		  this.m_nV = 0;
		  this.m_nA = 0;
		  this.m_nSTotal = 0;
		  this.m_nSFeed = 0;
		  this.m_nSDec = 0;
		  this.m_nRampVelocity = 0;
		  this.m_nRampTime = 0;
		  this.m_nFeedOverrideA = 0;
		  this.m_nTFeed = 0;
		  this.m_vectAddJob.Init();
		  this.m_vectFeed.Init();
		  this.m_qVect.Clear();
		  this.m_qVectPrepared.Clear();
		  this.m_bCompletePreparedVects = false;
		  this.m_nSPrepared = 0;
		  this.m_anTestVar[0] = 0;
		  this.m_anTestVar[1] = 0;
		  this.m_anTestVar[2] = 0;
		  TclInterrupt.Enable(4, true);
		}
		
		public override void SingleStepOn([MarshalAs(UnmanagedType.U1)] bool bOn)
		{
		  this.m_bSingleStepOn = bOn;
		}
		
		/// <summary>
		/// Releases a single-step wait; Feed advances again on its next call.
		/// </summary>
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
		  return this.m_vectFeed.m_nPhiPrev;
		}
		
		public override byte GetPhiRel()
		{
		  return this.m_vectFeed.m_nPhiRel;
		}
		
		public override int GetVFeed()
		{
		  return this.m_vectFeed.m_nVFeed;
		}
		
		public override int GetVFeedNoOverride()
		{
		  return this.m_vectFeed.m_nVFeedNoOverride;
		}
		
		public override int GetV(int nAxis)
		{
		  return this.m_anV[nAxis];
		}
		
		public override int GetV()
		{
		  return this.m_nV;
		}
		
		public override int GetPos(int nAxis)
		{
		  // Truncates the ×1000 smoothed position to job units, e.g. 12345678 gives 12345.
		  return ((int)(this.m_anPos[nAxis] / 1000));
		}
		
		/// <summary>
		/// Moves the path origin without motion. Job start, target, nominal and smoothed positions
		/// all get the same value, so PosControl sees no gap and the next job starts there. Speeds
		/// are left as they are.
		/// </summary>
		public override void SetPos(int nPos0, int nPos1, int nPos2, int nPos3, int nPos4, [MarshalAs(UnmanagedType.U1)] bool bDisableInt)
		{
		  int nAxis;
		  
		  // With bDisableInt false, the interrupt state is left to the caller.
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
		  nAxis = 0;
		  do
		  {
		    {
		      this.m_vectFeed.m_anPos[nAxis] = (this.m_anPosJob[nAxis] * 1000L);
		      this.m_anPos[nAxis] = this.m_vectFeed.m_anPos[nAxis];
		      nAxis = (nAxis + 1);
		    }
		  }
		  while(nAxis <= 4);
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
		  // Compares the current segment's nominal progress, not the smoothed positions from
		  // PosControl.
		  return (this.m_vectFeed.m_nSDone >= this.m_vectFeed.m_nS?((bool)true):((bool)false));
		}
		
		/// <summary>
		/// While feeding, only the flag is set: Ramping brakes to rest and Feed sets m_bAborted at
		/// the end. When idle, m_bAbortNow makes the Run call below reset the path at once.
		/// </summary>
		public override void Abort()
		{
		  TclInterrupt.Enable(4, false);
		  this.m_bAbort = true;
		  this.m_bAborted = false;
		  this.m_bStop = false;
		  this.m_bStopped = false;
		  this.m_bPosTransformedVectAborted = (this.m_vectFeed.m_bPosTransformed && this.m_bFeed);
		  if (this.m_bFeed)
		  {
		    this.m_bAbortNow = false;
		  }
		  else
		  {
		    this.m_bAbortNow = true;
		    this.Run();
		  }
		  TclInterrupt.Enable(4, true);
		}
		
		/// <summary>
		/// Ramping brakes to rest on its next step that is not already braking; Feed then sets
		/// m_bStopped and stops advancing.
		/// </summary>
		public override void Stop()
		{
		  TclInterrupt.Enable(4, false);
		  this.m_bStop = true;
		  this.m_bStopped = false;
		  TclInterrupt.Enable(4, true);
		}
		
		/// <summary>
		/// Drops any braking under way and restarts feeding only if the current segment has
		/// distance left; otherwise StartNextVect picks the next segment on the next Feed.
		/// </summary>
		public override void Resume()
		{
		  TclInterrupt.Enable(4, false);
		  this.m_bDec = false;
		  this.m_nSDec = 0;
		  this.m_bStop = false;
		  this.m_bStopped = false;
		  if (this.m_vectFeed.m_nSDone < this.m_vectFeed.m_nS)
		  {
		    this.m_bFeed = true;
		  }
		  TclInterrupt.Enable(4, true);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsStopped()
		{
		  return this.m_bStopped;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsAborted()
		{
		  return this.m_bAborted;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsActive()
		{
		  // True while either queue holds segments or one is being fed.
		  return ((this.m_qVect.GetCount() > 0 || this.m_qVectPrepared.GetCount() > 0 || this.m_bFeed)?((bool)true):((bool)false));
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsJobBufferFree()
		{
		  // When this is false, AddNcJob's enqueue fails, which logs an overrun and stops the
		  // path.
		  return ((this.m_qVectPrepared.GetCountFree() > 0)?((bool)true):((bool)false));
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsJobBufferEmpty()
		{
		  return ((this.m_qVectPrepared.GetCount() == 0)?((bool)true):((bool)false));
		}
		
		public override int GetJobBufferCount()
		{
		  return this.m_qVectPrepared.GetCount();
		}
		
		/// <summary>
		/// Moves segments from the look-ahead queue to the execution queue. Normally one segment
		/// and about nSApply of distance stay behind once the execution side holds that much, so
		/// the newest end speeds can still be lowered. In completion mode both limits are zero and
		/// everything moves.
		/// </summary>
		private void PreparedVectsApply()
		{
		  long nSApply;
		  long nS;
		  int nPrefetchStepBk;
		  
		  nPrefetchStepBk = 1;
		  nSApply = 10000000;
		  if (this.m_bCompletePreparedVects)
		  {
		    nPrefetchStepBk = 0;
		    nSApply = 0;
		  }
		  // Needs more than one prepared segment normally, and at least one when completing.
		  if (this.m_qVectPrepared.GetCount() > nPrefetchStepBk)
		  {
		    while (this.m_qVect.GetCountFree() > 0)
		    {
		      long nSPrepared;
		      
		      nSPrepared = this.m_nSPrepared;
		      // Example: with m_nSTotal at 12,000,000 and m_nSPrepared at 8,000,000 this breaks,
		      // since the execution side already holds the full amount.
		      if (nSPrepared <= nSApply && this.m_nSTotal >= nSApply)
		      {
		        break;
		      }
		      nS = this.m_qVectPrepared.First().m_nS;
		      // Keeps the first segment back if moving it would take the look-ahead below nSApply.
		      // For example, 11,000,000 prepared with a 2,000,000 first segment and 10,000,000
		      // executing stays put.
		      if (((nSPrepared - nS) < nSApply && this.m_nSTotal >= nSApply))
		      {
		        break;
		      }
		      // The queue move and both distance totals change together with interrupt 4 disabled.
		      TclInterrupt.Enable(4, false);
		      this.m_qVect.Enqueue(this.m_qVectPrepared.Dequeue());
		      this.m_nSTotal = (this.m_nSTotal + nS);
		      this.m_nSPrepared = (this.m_nSPrepared - nS);
		      TclInterrupt.Enable(4, true);
		      if (this.m_qVectPrepared.GetCount() <= nPrefetchStepBk)
		      {
		        break;
		      }
		    }
		  }
		  // Completion ends once all handed-over distance has been fed, so later jobs return to
		  // normal look-ahead.
		  if (this.m_nSTotal <= 0)
		  {
		    this.m_bCompletePreparedVects = false;
		  }
		}
		
		private void PrepareVects([MarshalAs(UnmanagedType.U1)] bool bComplete)
		{
		  // A repeated completion request does nothing, and any normal call cancels completion
		  // mode.
		  if ((!(bool)this.m_bCompletePreparedVects || !bComplete))
		  {
		    this.m_bCompletePreparedVects = bComplete;
		    if (bComplete)
		    {
		      MotionVectorBQueue qCurVect;
		      
		      qCurVect = this.m_qVectPrepared;
		      if (qCurVect.GetCount() > 0)
		      {
		        // Completion forces the last segment to end at rest before everything is handed
		        // over.
		        qCurVect.Last().m_nVEnd = 0;
		      }
		      this.PreparedVectsApply();
		    }
		    else
		    {
		      int nVect;
		      TclNcMotionVectB vectAddJob;
		      int nPhiPrev;
		      long nVSqr;
		      long nVEndSqr;
		      long nS;
		      TclNcMotionVectB vct;
		      TclNcMotionVectB vectPrepared;
		      TclNcMotionVectB lastVect;
		      MotionVectorBQueue qCurVect;
		      byte nPhiRel;
		      long nDeltaVSqr;
		      bool bVEndReachable;
		      
		      lastVect = null;
		      qCurVect = this.m_qVectPrepared;
		      if (qCurVect.GetCount() > 0)
		      {
		        lastVect = qCurVect.Last();
		      }
		      vectAddJob = this.m_vectAddJob;
		      // The new segment is first planned to end at its own feed speed; the next job's
		      // corner or a completion lowers it later.
		      vectAddJob.m_nVEnd = vectAddJob.m_nVFeed;
		      if ((lastVect != null))
		      {
		        nPhiPrev = vectAddJob.m_nPhiPrev;
		        nPhiRel = vectAddJob.m_nPhiRel;
		        // When the relative angle is more than 10 below the previous angle, the smaller
		        // one is used.
		        if (nPhiRel < (nPhiPrev - 10))
		        {
		          nPhiPrev = nPhiRel;
		        }
		        // Corner speed scales the previous end speed by phi²·30/1,000,000: 90 gives 0.243,
		        // 179 about 0.96, 0 stops fully, and 180 or more leaves it unchanged.
		        if (nPhiPrev < 180)
		        {
		          lastVect.m_nVEnd = ((int)(((long)(lastVect.m_nVEnd * ((long)(nPhiPrev * nPhiPrev * 30))))/1000000));
		        }
		      }
		      // Backward pass over the prepared segments, newest pair first. Each step checks
		      // whether the later segment is long enough to brake from the earlier one's end speed
		      // to its own.
		      nVect = 2;
		      bVEndReachable = false;
		      if (this.m_qVectPrepared.GetCount() >= 2)
		      {
		        do
		        {
		          TclNcMotionVectB nextVect;
		          
		          qCurVect = this.m_qVectPrepared;
		          nextVect = qCurVect.At(((qCurVect.GetCount() + (1 - nVect))));
		          vct = qCurVect.At(((qCurVect.GetCount() - nVect)));
		          if (this.m_nA == 0)
		          {
		            this.Ramping(true);
		          }
		          nVEndSqr = ((long)vct.m_nVEnd * vct.m_nVEnd);
		          nDeltaVSqr = ((this.m_nA << 1));
		          nVSqr = ((long)nextVect.m_nVEnd * nextVect.m_nVEnd);
		          nS = nextVect.m_nS;
		          // Needed distance is v²/(2a) minus vNext²/(2a); once the segment is that long,
		          // earlier segments are unaffected and the pass stops.
		          if (nS >= (int)((int)(nVEndSqr/nDeltaVSqr) - nVSqr/nDeltaVSqr))
		          {
		            bVEndReachable = true;
		            break;
		          }
		          // Otherwise the earlier end speed drops to the highest one that can still brake
		          // to vNext within nS, sqrt(2a·nS + vNext²). For example, a=1000, nS=1,800,000
		          // and vNext=0 give 60000.
		          vct.m_nVEnd = ((int)(System.Math.Sqrt((nS * nDeltaVSqr) + nVSqr)));
		          nVect = (nVect + 1);
		        }
		        while(this.m_qVectPrepared.GetCount() >= nVect);
		      }
		      // If no segment gave enough room, including with fewer than two prepared segments,
		      // every prepared segment is set to end at rest.
		      if (!bVEndReachable)
		      {
		        nVect = 0;
		        if (0 < this.m_qVectPrepared.GetCount())
		        {
		          do
		          {
		            vectPrepared = this.m_qVectPrepared.At(nVect);
		            if (vectPrepared != null)
		            {
		              vectPrepared.m_nVEnd = 0;
		            }
		            nVect = (nVect + 1);
		          }
		          while(nVect < this.m_qVectPrepared.GetCount());
		        }
		      }
		      // On a full queue, the job is dropped, the kernel's overrun flag is raised if
		      // present, and the path stops.
		      if (!this.m_qVectPrepared.Enqueue(vectAddJob))
		      {
		        if (TclNcKernel.GetKernel().ErrBufOverrunMotion != null)
		        {
		          TclNcKernel.GetKernel().ErrBufOverrunMotion.SetValue(true);
		        }
		        TclLog.AddMessage("Buffer overrun on TclNcMotionPathB::PrepareVects\n");
		        this.Stop();
		      }
		      else
		      {
		        this.m_nSPrepared = (vectAddJob.m_nS + this.m_nSPrepared);
		        this.PreparedVectsApply();
		      }
		    }
		  }
		}
		
		/// <summary>
		/// Example at planning time: override 150 turns 20000 into 30000, clamped to 25000 when
		/// nVMax is 25000 and the limit flag is set. The other branch scales only by overrides
		/// below 100.
		/// </summary>
		private int OverrideV(int nV, int nVMax, [MarshalAs(UnmanagedType.U1)] bool bOnAddNcJob)
		{
		  int nVReturn;
		  
		  nVReturn = nV;
		  if (bOnAddNcJob)
		  {
		    if (TclNcKernel.GetKernel().FeedOverrideV > 100)
		    {
		      nVReturn = ((int)(TclNcKernel.GetKernel().FeedOverrideV * nV)/100);
		      if (TclNcKernel.GetKernel().FeedOverrideVLimit)
		      {
		        int nVMaxNeg;
		        
		        nVMaxNeg = -nVMax;
		        if (nVReturn < nVMaxNeg)
		        {
		          nVReturn = nVMaxNeg;
		        }
		        else if (nVReturn > nVMax)
		        {
		          nVReturn = nVMax;
		        }
		      }
		    }
		  }
		  else if (TclNcKernel.GetKernel().FeedOverrideV < 100)
		  {
		    nVReturn = ((int)(TclNcKernel.GetKernel().FeedOverrideV * nV)/100);
		  }
		  return nVReturn;
		}
		
		/// <summary>
		/// With bCalcAccDec, derives acceleration, per-cycle ramp steps and gain from the kernel
		/// settings. Otherwise, computes one cycle's distance m_nSFeed and new speed m_nV, braking
		/// when the remaining distance needs it.
		/// </summary>
		private void Ramping([MarshalAs(UnmanagedType.U1)] bool bCalcAccDec)
		{
		  int nVSoll;
		  int nV;
		  int nOverrideV;
		  uint nTDeltaVDec;
		  int nVDec;
		  int nVMax;
		  long nDeltaVSqr;
		  uint nTDec;
		  int nSDecMinimum;
		  int nTV;
		  int nVMin;
		  int nRampOneStep;
		  int nVEnd;
		  
		  if (bCalcAccDec)
		  {
		    nVMax = TclNcKernel.GetKernel().FeedVMax * 1000;
		    int nVFeed;
		    int nOverrideA;
		    uint nTFeed;
		    uint nTDelta;
		    int nKp;
		    
		    nVFeed = this.m_vectFeed.m_nVFeed;
		    // A segment faster than FeedVMax raises the reference speed, so the acceleration grows
		    // with it.
		    if (nVFeed > nVMax)
		    {
		      nVMax = nVFeed;
		    }
		    if (nVMax != this.m_nRampVelocity || TclNcKernel.GetKernel().FeedTRamp != this.m_nRampTime || TclNcKernel.GetKernel().FeedOverrideA != this.m_nFeedOverrideA || TclNcKernel.GetKernel().FeedPathKp != this.m_nKp || TclNcKernel.GetKernel().TFeed != this.m_nTFeed)
		    {
		      this.m_nRampVelocity = nVMax;
		      this.m_nRampTime = TclNcKernel.GetKernel().FeedTRamp;
		      this.m_nFeedOverrideA = TclNcKernel.GetKernel().FeedOverrideA;
		      this.m_nTFeed = TclNcKernel.GetKernel().TFeed;
		      // A non-positive ramp time would break the division below; 100 is used instead.
		      if (this.m_nRampTime <= 0)
		      {
		        TclLog.AddMessage("TclNcMotionPathB::Ramping: Invalid Ramp-Time\n");
		        this.m_nRampTime = 100;
		      }
		      // Acceleration is the reference speed per ramp time times the acceleration override;
		      // e.g. 100000 / 200 at 100 percent gives 500.
		      nOverrideA = (this.m_nRampVelocity/this.m_nRampTime * this.m_nFeedOverrideA/100);
		      this.m_nA = nOverrideA;
		      nTDelta = this.m_nTFeed;
		      // Speed step a·TFeed/1000 and its added distance, half of step·TFeed/1000; with
		      // a=500 and TFeed=2000 both are 1000.
		      nTFeed = ((uint)((int)((((int)nOverrideA) * (int)nTDelta))))/1000u;
		      this.m_nDeltaVRamp = ((int)(nTFeed));
		      this.m_nDeltaSRamp = ((int)((((nTFeed * nTDelta)) >> 1)/1000u));
		      // Gain scales with the cycle time, then is kept within 5 to 95 percent.
		      nKp = TclNcKernel.GetKernel().FeedPathKp * ((int)this.m_nTFeed)/1000;
		      this.m_nKp = nKp;
		      if (nKp < 5)
		      {
		        this.m_nKp = 5;
		      }
		      if (this.m_nKp > 95)
		      {
		        this.m_nKp = 95;
		      }
		    }
		  }
		  else
		  {
		    nVDec = this.m_nA;
		    // Without an acceleration, no ramp can be planned, so the path does not advance.
		    if (nVDec == 0)
		    {
		      this.m_nSFeed = 0;
		      this.m_nV = 0;
		    }
		    else if ((bool)this.m_bFeed)
		    {
		      if (!(bool)this.m_bDec)
		      {
		        long nVSqr;
		        long nS;
		        
		        nVSqr = ((long)this.m_nV * this.m_nV);
		        // Braking distance to rest, v²/(2a); e.g. v=60000 and a=1000 give 1,800,000.
		        nSDecMinimum = ((int)(nVSqr/(nVDec << 1)));
		        nVEnd = this.m_vectFeed.m_nVEnd;
		        // Overrides below 100 percent apply live, to the end speed here and to the target
		        // speed below.
		        if (TclNcKernel.GetKernel().FeedOverrideV < 100)
		        {
		          nVEnd = ((int)(TclNcKernel.GetKernel().FeedOverrideV * nVEnd)/100);
		        }
		        nVMin = nVEnd;
		        nS = this.m_nSTotal;
		        // Less distance is queued than the braking distance needs, so braking to rest uses
		        // what is left.
		        if (nS < nSDecMinimum)
		        {
		          this.m_nSDec = ((int)nS);
		          this.m_nVEnd = 0;
		          this.m_bDecExact = false;
		        }
		        else if (!(bool)this.m_bStop && !(bool)this.m_bAbort)
		        {
		          if (this.m_nV > nVMin)
		          {
		            long nSDec;
		            
		            int nSDecMinimumVErr;
		            TclNcMotionVectB vectFeed;
		            long nSToDo;
		            
		            long nSBase;
		            long nSBase2;
		            
		            nDeltaVSqr = ((this.m_nA << 1));
		            nSBase = nVMin;
		            nSBase2 = (nSBase * nSBase);
		            // Distance needed to brake from v down to the segment's end speed.
		            nSDecMinimumVErr = ((int)(nSDecMinimum - (nSBase2/nDeltaVSqr)));
		            vectFeed = this.m_vectFeed;
		            nSBase = vectFeed.m_nSToDo;
		            // Braking starts once the segment's remaining distance is within that
		            // distance. If the segment is shorter than that distance, the budget is scaled
		            // by remaining over needed.
		            if ((nSBase > 0 && nSBase <= nSDecMinimumVErr))
		            {
		              this.m_nVEnd = nVMin;
		              nSToDo = ((this.m_nV - nVMin));
		              nSDec = ((nSToDo * nSToDo)/nDeltaVSqr);
		              nSBase2 = nSDecMinimumVErr;
		              if (nSBase2 < vectFeed.m_nS)
		              {
		                nSDec = ((vectFeed.m_nSToDo * nSDec)/nSBase2);
		              }
		              this.m_nSDec = ((int)nSDec);
		              // Exact landing follows the kernel setting and is used only for end-speed
		              // braking.
		              this.m_bDecExact = TclNcKernel.GetKernel().FeedPathRampDecExact;
		              this.m_bDecVEnd = true;
		            }
		          }
		        }
		        else
		        {
		          // Stop or abort requested: brake to rest over the minimum distance.
		          this.m_nSDec = nSDecMinimum;
		          this.m_nVEnd = 0;
		          this.m_bDecExact = false;
		        }
		        if (this.m_nSDec > 0)
		        {
		          this.m_bDec = true;
		        }
		      }
		      // Braking step: the deceleration is (v−vEnd)²/(2·m_nSDec), applied over one cycle.
		      if ((this.m_bDec && this.m_nSDec > 0))
		      {
		        uint nTDelta;
		        int nOverrideA;
		        
		        nVEnd = this.m_nVEnd;
		        nTV = ((this.m_nV - nVEnd));
		        nTDec = this.m_nTFeed;
		        // Example: v=60000, vEnd=0, m_nSDec=1,800,000 and TFeed=2000 give a step of 2000
		        // and a loss of 2000, so this cycle moves 118000.
		        nTDeltaVDec = ((uint)(((int)(((long)nTV * nTV)/((this.m_nSDec << 1)))) * ((int)nTDec)))/1000u;
		        this.m_nDeltaVDec = ((int)(nTDeltaVDec));
		        nTDeltaVDec = ((nTDeltaVDec * nTDec/2000u));
		        this.m_nDeltaSDec = ((int)(nTDeltaVDec));
		        nOverrideV = this.m_nV;
		        nTDelta = this.m_nTFeed;
		        this.m_nSFeed = ((uint)((int)((((int)nOverrideV) * (int)nTDelta))))/1000u;
		        this.m_nSFeed = ((this.m_nSFeed - ((uint)((int)nTDeltaVDec))));
		        nTV = ((nOverrideV - this.m_nDeltaVDec));
		        this.m_nV = nTV;
		        if (nTV < nVEnd)
		        {
		          this.m_nV = nVEnd;
		        }
		        // The budget shrinks by this cycle's distance minus what vEnd alone would cover;
		        // with vEnd 0 it drops by the full cycle distance.
		        nOverrideA = ((this.m_nSDec - ((int)(((uint)((this.m_nV - nVEnd) * (int)nTDelta))/1000u))) - ((int)nTDeltaVDec));
		        this.m_nSDec = nOverrideA;
		        if (nOverrideA < 0)
		        {
		          this.m_nSDec = 0;
		        }
		        if ((bool)this.m_bDecExact)
		        {
		          long nSDec;
		          
		          TclNcMotionVectB vectFeed;
		          
		          vectFeed = this.m_vectFeed;
		          nSDec = vectFeed.m_nSToDo;
		          // When the step would pass the segment end, or braking is done, and the rest
		          // fits, the step is cut to land on the segment end.
		          if ((((this.m_nSFeed > nSDec || this.m_nSDec <= 0)) && this.m_nSDec <= nSDec))
		          {
		            this.m_nSFeed = nSDec;
		            this.m_nSDec = 0;
		          }
		        }
		        // A negative distance ends braking without moving.
		        if (this.m_nSFeed < 0)
		        {
		          this.m_nSFeed = 0;
		          this.m_nSDec = 0;
		        }
		      }
		      else
		      {
		        // No braking: ramp toward the target speed by at most one step per cycle, adding
		        // or removing the ramp distance.
		        nVSoll = this.m_vectFeed.m_nVFeed;
		        if (TclNcKernel.GetKernel().FeedOverrideV < 100)
		        {
		          nVSoll = ((int)(TclNcKernel.GetKernel().FeedOverrideV * nVSoll)/100);
		        }
		        this.m_nVSoll = nVSoll;
		        nV = this.m_nV;
		        if (nV < nVSoll)
		        {
		          uint nTDelta;
		          
		          nTDelta = this.m_nTFeed;
		          this.m_nSFeed = ((uint)((int)(((long)((int)nTDelta) * nV)))/1000u);
		          this.m_nSFeed = ((this.m_nDeltaSRamp + this.m_nSFeed));
		          nRampOneStep = ((nV + this.m_nDeltaVRamp));
		          this.m_nV = nRampOneStep;
		          if (nRampOneStep > nVSoll)
		          {
		            this.m_nV = nVSoll;
		          }
		        }
		        else if (nV > nVSoll)
		        {
		          uint nTDelta;
		          
		          nTDelta = this.m_nTFeed;
		          this.m_nSFeed = ((uint)((int)(((long)((int)nTDelta) * nV)))/1000u);
		          this.m_nSFeed = ((this.m_nSFeed - this.m_nDeltaSRamp));
		          nRampOneStep = ((nV - this.m_nDeltaVRamp));
		          this.m_nV = nRampOneStep;
		          if (nRampOneStep < nVSoll)
		          {
		            this.m_nV = nVSoll;
		          }
		        }
		        else
		        {
		          uint nTDelta;
		          
		          nTDelta = this.m_nTFeed;
		          this.m_nSFeed = ((uint)((int)(((long)((int)nTDelta) * nV)))/1000u);
		        }
		      }
		    }
		  }
		}
		
		/// <summary>
		/// Takes the next segment when none is feeding or the current one is done, unless stopped
		/// or aborted; returns true only when a segment was started.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private bool StartNextVect()
		{
		  if (!this.m_bFeed || this.m_vectFeed.m_nSDone >= this.m_vectFeed.m_nS)
		  {
		    MotionVectorBQueue qCurVect;
		    
		    if (!this.m_bStopped && !this.m_bAborted)
		    {
		      long nSEvalNext;
		      
		      qCurVect = this.m_qVect;
		      // An empty execution queue ends feeding.
		      if (qCurVect.GetCount() == 0)
		      {
		        this.m_nSFeed = 0;
		        this.m_bFeed = false;
		        return false;
		      }
		      // Distance the last cycle ran past the old segment's end; it is fed straight into
		      // the new segment at the current speed.
		      nSEvalNext = this.m_vectFeed.m_nSDoneNext;
		      this.m_vectFeed.CopyFrom(qCurVect.Dequeue());
		      // Ramp values are recomputed because the reference speed depends on the new
		      // segment's feed.
		      this.Ramping(true);
		      this.m_bFeed = true;
		      this.m_nFeedLineNbr = this.m_vectFeed.m_nLineNbr;
		      this.m_bFeedOnStart = this.m_vectFeed.Feed(nSEvalNext, this.m_nV, true);
		      return (true);
		    }
		  }
		  return false;
		}
		
		/// <summary>
		/// Cyclic step: advances by one cycle's distance, crossing segment ends within the same
		/// call, then runs PosControl. Returns true after feeding, otherwise PosControl's result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Feed()
		{
		  if (!this.m_bStopped && !this.m_bAborted)
		  {
		    // While waiting for SingleStep, the axes only settle.
		    if (this.m_bSingleStepOn && this.m_bSingleStepWait)
		    {
		      return (this.PosControl());
		    }
		    int i;
		    
		    i = 0;
		    while (true)
		    {
		      this.StartNextVect();
		      if (!this.m_bFeed)
		      {
		        break;
		      }
		      if (!this.m_bFeedOnStart)
		      {
		        this.Ramping(false);
		        this.m_vectFeed.Feed(this.m_nSFeed, this.m_nV, false);
		      }
		      else
		      {
		        this.m_bFeedOnStart = false;
		      }
		      // The fed distance is added to the base class total and taken from the
		      // execution-queue total.
		      TclNcMotionPath.AddSTotal(this.m_vectFeed.m_nSFeeded);
		      this.m_nSTotal = this.m_nSTotal - this.m_vectFeed.m_nSFeeded;
		      // Braking finished without spilling into a next segment, or no queued distance is
		      // left.
		      if ((this.m_bDec && this.m_nSDec <= 0 && this.m_vectFeed.m_nSDoneNext == 0) || this.m_nSTotal <= 0)
		      {
		        TclNcMotionVectB vectFeed;
		        int nVEnd;
		        
		        vectFeed = this.m_vectFeed;
		        // Braking to a segment end speed is not a full stop, so stop and abort are
		        // confirmed only after braking to rest.
		        if (!this.m_bDecVEnd)
		        {
		          if (this.m_bStop)
		          {
		            this.m_bStop = false;
		            this.m_bStopped = true;
		          }
		          if (this.m_bAbort)
		          {
		            this.m_bAborted = true;
		          }
		        }
		        nVEnd = this.m_nVEnd;
		        this.m_nV = nVEnd;
		        if (nVEnd == 0)
		        {
		          vectFeed.Feed(0, 0, false);
		        }
		        this.m_nSDec = 0;
		        this.m_nSFeed = 0;
		        this.m_bDec = false;
		        this.m_bDecVEnd = false;
		        if (this.m_nSTotal <= 0)
		        {
		          this.m_vectFeed.Feed(0, 0, false);
		          this.m_vectFeed.m_nSDoneNext = 0;
		          this.m_bFeed = false;
		        }
		        if (this.m_bSingleStepOn)
		        {
		          this.m_bSingleStepWait = true;
		        }
		      }
		      i = (i + 1);
		      // Repeats while the cycle's distance spilled into the next segment; the cap of 100
		      // bounds one call even with many tiny segments.
		      if (this.m_vectFeed.m_nSDoneNext == 0 || i >= 100)
		      {
		        this.PosControl();
		        return true;
		      }
		    }
		  }
		  return (this.PosControl());
		}
		
		/// <summary>
		/// Moves each smoothed axis position and speed toward the fed segment's nominal values by
		/// m_nKp percent of the gap, snapping when close. For example, Kp 50 and a gap of 10000
		/// move 5000. Returns true while any axis has not settled.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private bool PosControl()
		{
		  int nAxis;
		  bool bPosReached;
		  int nAxesReached;
		  
		  nAxesReached = 0;
		  nAxis = 0;
		  do
		  {
		    int nPosNominal;
		    long nPosActual;
		    int nDeltaPos;
		    
		    int nV;
		    int nActualV;
		    int nDeltaV;
		    bool bVReached;
		    
		    nPosActual = this.m_anPos[nAxis];
		    nDeltaPos = ((int)(this.m_vectFeed.m_anPos[nAxis] - nPosActual));
		    this.m_anPos[nAxis] = ((this.m_nKp * nDeltaPos/100 + nPosActual));
		    bPosReached = false;
		    // A gap under 1000, one job unit, snaps the position to nominal.
		    if (System.Math.Abs(nDeltaPos) < 1000)
		    {
		      this.m_anPos[nAxis] = this.m_vectFeed.m_anPos[nAxis];
		      bPosReached = true;
		    }
		    nV = this.m_anV[nAxis];
		    nActualV = this.m_vectFeed.m_anV[nAxis];
		    nDeltaV = ((nActualV - nV));
		    this.m_anV[nAxis] = ((this.m_nKp * nDeltaV/100 + nV));
		    bVReached = false;
		    // Speed snaps only once the position has snapped too.
		    if (System.Math.Abs(nDeltaV) < 100 && bPosReached)
		    {
		      this.m_anV[nAxis] = this.m_vectFeed.m_anV[nAxis];
		      bVReached = true;
		    }
		    if (bPosReached && bVReached)
		    {
		      nAxesReached = (nAxesReached + 1);
		    }
		    nAxis = (nAxis + 1);
		  }
		  while(nAxis <= 4);
		  return (nAxesReached != 5);
		}
		
		/// <summary>
		/// Hands prepared segments on, then finishes an abort once braking has ended, the abort
		/// came while idle, or no axis is active. The state is reset, the position is reloaded from
		/// the smoothed values in job units, and m_bAborted is set again after Init cleared it.
		/// </summary>
		public override void Run()
		{
		  this.PreparedVectsApply();
		  TclInterrupt.Enable(4, false);
		  if ((bool)this.m_bAbort)
		  {
		    if ((bool)(this.m_bAborted || this.m_bAbortNow || !TclNcKernel.GetKernel().AnyAxisActive))
		    {
		      this.Init();
		      this.SetPos(this.GetPos(0), this.GetPos(1), this.GetPos(2), this.GetPos(3), this.GetPos(4));
		      this.m_bAborted = true;
		    }
		  }
		  TclInterrupt.Enable(4, true);
		}
		
		/// <summary>
		/// The nested finally blocks dispose each queue even when an earlier step throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
		  if ((bool)bDisposing)
		  {
		    try {
		      try {
		        base.Dispose(true);
		      }
		      finally
		      {
		        ((System.IDisposable)(this.m_qVect)).Dispose();
		      }
		    }
		    finally
		    {
		      ((System.IDisposable)(this.m_qVectPrepared)).Dispose();
		    }
		  }
		  else
		  {
		    base.Dispose(false);
		  }
		}
		
		static TclNcMotionPathB()
		{
		  INVALID_POS = int.MaxValue;
		  STRATEGY_C = 2;
		  STRATEGY_B = 1;
		  STRATEGY_A = 0;
		  AX_MAX = 4;
		  AX_MIN = 0;
		}
	}
}

/*
 * Accumulates a time total and a path length for an NC program by stepping a state machine through
 * repeated Run calls. Run picks a motion path, opens the program file, seeds the path with the
 * current axis positions and the tool times, and then on each later call feeds jobs into the path
 * and advances it. ReadJobs adds tool change or tool check time, and a motion-active time whenever
 * a job forces the path to come to rest. Progress is the share of lines read out of the file's
 * line count.
 */
using System;
namespace CYNETIX {
public class TclNcCalcExeTime : IDisposable {
public static int AX_MIN = 0, AX_MAX = 4, STRATEGY_A = 0, STRATEGY_B = 1, STRATEGY_C = 2, INVALID_POS = int.MaxValue;
int m_nRunStep;
bool m_bAllJobsRead, m_bWaitMotionInactive, m_bLastJobVMax;
TclNcMotionPath m_pMotion;
readonly TclNcMotionPathA m_MotionA;
readonly TclNcMotionPathB m_MotionB;
readonly TclNcJob m_Job;
ulong m_nT, m_nTToolChange, m_nTToolCheck, m_nS;
int m_nTool;
uint m_nLine, m_nLineCnt;
double m_dProgress;
public TclNcCalcExeTime ()
  {
  m_MotionA = new TclNcMotionPathA();
  m_MotionB = new TclNcMotionPathB();
  m_Job = new TclNcJob();
  }
void InitProgress ()
  {
  uint uiLastRepeatLine = 0;
  m_nLine = 0; m_dProgress = 0.0;
  // If the info call fails, a line count of zero makes Run report progress as 100.
  if (!TclNcKernel.GetKernel().FilePrgGetInfo(ref uiLastRepeatLine, ref m_nLineCnt)) m_nLineCnt = 0;
  }
public void Abort ()
  {
  TclNcKernel.GetKernel().FilePrgClose();
  // Resetting the step to 0 lets a later Run(true) start over, while T and S keep their values
  // until step 2 clears them.
  m_nRunStep = 0; m_bAllJobsRead = m_bWaitMotionInactive = false;
  }
public ulong GetT ()
  {
  return m_nT;
  }
public ulong GetS ()
  {
  return m_nS;
  }
public double GetProgress ()
  {
  return m_dProgress;
  }
void ReadJobs ()
  {
  if (!m_bAllJobsRead)
    {
    // The wait ends as soon as the path is no longer active, and reading resumes.
    if (!m_pMotion.IsActive()) m_bWaitMotionInactive = false;
    if (m_bWaitMotionInactive) m_pMotion.AddNcJob(null);
    else if (m_pMotion.IsJobBufferFree())
      do {
        if (TclNcKernel.GetKernel().FilePrgGetJob(m_Job))
          {
          m_nLine++;
          if (m_Job.nCommand != 0)
            {
            m_Job.bPosTransform = true;
            m_pMotion.AddNcJob(m_Job);
            // Bit 8 ends reading and returns to tool 1, so a current tool of 3 adds TToolChange
            // while tool 1 adds only TToolCheck.
            if ((m_Job.nCommand & 8u) != 0)
              {
              m_bAllJobsRead = true;
              if (m_nTool != 1) m_nT += m_nTToolChange; else m_nT += m_nTToolCheck;
              m_nTool = 1;
              }
            if ((m_Job.nCommand & 16u) != 0)
              {
              // Bit 16 charges change time only when the job's tool differs from the current one.
              if ((int)m_Job.nTool != m_nTool) m_nT += m_nTToolChange; else m_nT += m_nTToolCheck;
              m_nTool = (int)m_Job.nTool;
              }
            // With bit 1 clear, a null job follows and the loop stops, so the path must go
            // inactive before the next job, costing TMotionActive.
            if ((m_Job.nCommand & 1u) == 0)
              {
              m_nT += TclNcKernel.GetKernel().TMotionActive;
              m_bWaitMotionInactive = true;
              m_pMotion.AddNcJob(null);
              break;
              }
            // A bVMax job and the job after it are isolated in the same way.
            if (m_bLastJobVMax || m_Job.bVMax)
              {
              m_nT += TclNcKernel.GetKernel().TMotionActive;
              m_bWaitMotionInactive = true;
              m_pMotion.AddNcJob(null);
              m_bLastJobVMax = m_Job.bVMax;
              break;
              }
            m_bLastJobVMax = m_Job.bVMax;
            }
          }
        else {m_bAllJobsRead = true; break;}
        } while (m_pMotion.IsJobBufferFree());
    }
  }
public  bool Run (bool bStart)
  {
  bool bOn = true;
  switch (m_nRunStep)
    {
    case 0:
      if (bStart)
        {
        // Only STRATEGY_A selects path A, and every other value selects path B.
        if (TclNcKernel.GetKernel().FeedStrategy == STRATEGY_A) m_pMotion = m_MotionA; else m_pMotion = m_MotionB;
        m_nRunStep++;
        }
      break;
    case 1:
      if (TclNcKernel.GetKernel().FilePrgOpen()) m_nRunStep++;
      else {Abort(); return false;}
      break;
    case 2:
      m_pMotion.Init();
      m_pMotion.SetPos(TclNcKernel.GetKernel().Axis[0].GetPos(), TclNcKernel.GetKernel().Axis[1].GetPos(), TclNcKernel.GetKernel().Axis[2].GetPos(), TclNcKernel.GetKernel().Axis[3].GetPos(), TclNcKernel.GetKernel().Axis[4].GetPos());
      m_nT = 0; m_nS = 0; m_nTool = 1;
      m_nTToolChange = (ulong)TclNcKernel.GetKernel().TToolChange;
      m_nTToolCheck = (ulong)TclNcKernel.GetKernel().TToolCheck;
      // The earlier cast truncates any fraction before scaling, so 2.7 becomes 2000000.
      m_nTToolChange = (ulong)(m_nTToolChange * 1.0e6);
      m_nTToolCheck = (ulong)(m_nTToolCheck * 1.0e6);
      InitProgress();
      m_nRunStep++;
      break;
    case 3:
      ReadJobs();
      TclNcKernel.GetKernel().AnyAxisActive = false;
      m_pMotion.Run();
      if (m_pMotion.Feed())
        {
        m_nT += TclNcKernel.GetKernel().TFeed;
        m_nS += TclNcMotionPath.GetAndResetSTotal();
        }
      else if ((m_pMotion.IsJobBufferEmpty() && m_bAllJobsRead) || m_pMotion.IsStopped() || m_pMotion.IsAborted()) m_nRunStep++;
      // For example, 50 of 200 lines gives 25.
      if (m_nLineCnt > 0) m_dProgress = (double)m_nLine * 100.0 / (double)m_nLineCnt; else m_dProgress = 100.0;
      break;
    case 4:
      // Returns false once, and the reset leaves the object ready for a new start.
      Abort(); bOn = false;
      break;
    }
  return bOn;
  }
protected virtual void Dispose (bool bManagedAccessible)
  {
  if (bManagedAccessible)
    {
    // Path A is still disposed if disposing path B throws.
    try {
      ((IDisposable)m_MotionB).Dispose();
      }
    finally
      {
      ((IDisposable)m_MotionA).Dispose();
      }
    }
  }
public void Dispose ()
  {
  Dispose(true);
  GC.SuppressFinalize(this);
  }
}
}

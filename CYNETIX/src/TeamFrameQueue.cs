/*
 * Bounded FIFO of reused TclTeamFrame slots. Enqueue copies the caller's frame data into the next
 * slot through SetFrame, and Dequeue returns the slot object itself. Indices advance modulo the
 * size before each access, and m_nCount alone decides full and empty.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX {
  public class TeamFrameQueue : TclObject, IDisposable {
    private TclTeamFrame[] m_Queue;
    private TclTeamFrame[] m_pQueue;
    private int m_nPtrIn;
    private int m_nPtrOut;
    private int m_nCount;
    private int m_nSize;

    public int Count
    {
      get
        {return m_nCount;}
      }


    public int CountFree
    {
      get
        {return m_nSize-m_nCount;}
      }


    [return: MarshalAs(UnmanagedType.U1)]
    public bool Enqueue(TclTeamFrame Obj)
    {
        TclTeamFrame Item;
        int Index;

        int Size=m_nSize;
        if(m_nCount>=Size)
        {
          return false;
        }
        Index=(m_nPtrIn+1)%Size;
        m_nPtrIn=Index;
        Item=m_pQueue[Index];
        // A slot accepts only a frame with the same use index; a mismatch throws an
        // invalid-operation exception.
        if(Item.GetUseIndex()!=Obj.GetUseIndex())
        {
          TclException.ThrowInvalidOperation("TclTeamFrame::CopyFrom");
        }
        Item.SetFrame(Obj.GetFrame());
        m_nCount+=1;
        return true;
    }


    public TclTeamFrame Dequeue()
    {
        int Index;
        int nCount=m_nCount;
        if(nCount>0)
        {
          Index=(m_nPtrOut+1)%m_nSize;
          m_nPtrOut=Index;
          m_nCount=nCount-1;
          // The returned frame is overwritten when the ring wraps back to this slot, so read it
          // before that many more enqueues.
          return m_pQueue[Index];
        }
        return null;
    }


    public int GetCount()
    {
      return m_nCount;
    }


    public int GetCountFree()
    {
      return m_nSize-m_nCount;
    }


    public void Clear()
    {
      m_nCount=0;
      m_nPtrIn=0;
      m_nPtrOut=0;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }


    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

  }
}

/*
 * Bounded FIFO of TclCanObject slots that are all created in the constructor and then reused.
 * Enqueue copies the caller's object into the next slot with CopyFrom, and Dequeue hands back the
 * slot itself rather than a copy. Indices advance modulo the size before each access, and m_nCount
 * decides full and empty.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX {
  public class CanObjectQueue : TclObject, IDisposable {
    private TclCanObject[] m_Queue;
    private TclCanObject[] m_pQueue;
    private int m_nPtrIn;
    private int m_nPtrOut;
    private int m_nCount;
    private int m_nSize;

    public CanObjectQueue(int nSize)
    {
      m_nSize = nSize;
      m_Queue = new TclCanObject[nSize];
      for (int i = 0; i < nSize; i++)
      {
        m_Queue[i] = new TclCanObject();
      }
      m_pQueue = m_Queue;
    }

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
    public bool Enqueue(TclCanObject Obj)
    {
        int Index;

        int Size=m_nSize;
        if(m_nCount>=Size)
        {
          return false;
        }
        Index=(m_nPtrIn+1)%Size;
        m_nPtrIn=Index;
        // Because the data is copied, the caller may reuse Obj right after this call.
        m_pQueue[Index].CopyFrom(Obj);
        m_nCount+=1;
        return true;
    }


    public TclCanObject Dequeue()
    {
        int Index;
        int nCount=m_nCount;
        if(nCount>0)
        {
          Index=(m_nPtrOut+1)%m_nSize;
          m_nPtrOut=Index;
          m_nCount=nCount-1;
          // The returned object is overwritten by CopyFrom once the ring wraps back to this slot,
          // so copy it out before enqueueing another full queue's worth.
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

/*
 * Byte FIFO ring with a count-limited Enqueue, a Dequeue that returns 0 when empty, and a Clear
 * that only resets the counters and indices.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX {
  public class ByteRingQueue2 : TclObject {
    private byte[] m_Queue;
    private byte[] m_pQueue;
    private int m_nPtrIn;
    private int m_nPtrOut;
    private int m_nCount;
    private int m_nSize;

    public int Count {
      get {
        return m_nCount;
      }
    }

    public int CountFree {
      get {
        return m_nSize - m_nCount;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Enqueue(byte Obj) {
      int Index;
      int Size = m_nSize;

      // A size of zero is rejected here, before the modulo below could divide by zero; Dequeue
      // likewise returns before its modulo when the count is 0.
      if(m_nCount >= Size) {
        return false;
      }
      Index = (m_nPtrIn + 1) % Size;
      m_nPtrIn = Index;
      m_pQueue[Index] = Obj;
      m_nCount += 1;

      return true;

    }

    public byte Dequeue() {
      int Index;
      int nCount = m_nCount;

      if(nCount > 0) {
        Index = (m_nPtrOut + 1) % m_nSize;
        m_nPtrOut = Index;
        m_nCount = nCount - 1;
        return m_pQueue[Index];
      }
      return 0;
    }

    public int GetCount() {
      return m_nCount;
    }

    public int GetCountFree() {
      return m_nSize - m_nCount;
    }

    /// <summary>
    /// Stored bytes are not wiped; resetting both indices to 0 restarts filling at slot 1.
    /// </summary>
    public void Clear() {
      m_nCount = 0;
      m_nPtrIn = 0;
      m_nPtrOut = 0;
    }

  }
}

/*
 * Fixed-capacity FIFO ring of bytes. Enqueue and Dequeue each advance their own index modulo the
 * size before touching a slot, and m_nCount alone decides full and empty.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX {
  public class ByteQueue2 : TclObject {
    private byte[] m_Queue;
    private byte[] m_pQueue;
    private int    m_nPtrIn;
    private int    m_nPtrOut;
    private int    m_nCount;
    private int    m_nSize;

    public ByteQueue2(int nSize) {
      m_nSize = nSize;
      m_Queue = new byte[nSize];
      m_pQueue = m_Queue;
    }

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

      if(m_nCount >= Size) {
        return false;
      }
      // The index moves before the write, so after Clear the first byte lands in slot 1; with size
      // 4 the slots fill 1, 2, 3, then 0.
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
      // An empty queue yields 0, which a caller cannot tell apart from a stored 0 without checking
      // Count first.
      return 0;
    }

    public int GetCount() {
      return m_nCount;
    }

    public int GetCountFree() {
      return m_nSize - m_nCount;
    }

    public void Clear() {
      m_nCount = 0;
      m_nPtrIn = 0;
      m_nPtrOut = 0;
    }
  }
}

/*
 * Keeps a fixed 32-byte first-in first-out queue of bytes, with Enqueue and Dequeue each advancing
 * their own index modulo the size. Only m_nCount tells full from empty, so a full queue refuses
 * bytes and an empty one yields 0.
 */
using System.Runtime.InteropServices;

namespace CYNETIX
{
    public class RingBuffer : TclObject
    {
        private byte[] m_Queue;
        private byte[] m_pQueue;
        private int m_nPtrIn;
        private int m_nPtrOut;
        private int m_nCount;
        private int m_nSize;
        public int Count
        {
            get
            {
                return m_nCount;
            }
        }//RingBuffer.Count.get

        public int CountFree
        {
            get
            {
                return (m_nSize - m_nCount);
            }
        }//RingBuffer.CountFree.get

        public RingBuffer()
        {
            m_Queue = new byte[0x20];
            m_nCount = 0;
            m_nPtrIn = 0;
            m_nPtrOut = 0;
            // Enqueue and Dequeue go through m_pQueue, which refers to this same array.
            m_pQueue = m_Queue;
            m_nSize = 0x20;
        }//RingBuffer.RingBuffer

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Enqueue(byte Obj)
        {
            int capacity = m_nSize;
            if (m_nCount >= capacity)
            {
                return false;
            }
            // The index advances before the write, so after construction or Clear the first byte
            // lands at index 1, and index 31 wraps to 0.
            m_nPtrIn = (m_nPtrIn + 1) % capacity;
            m_pQueue[m_nPtrIn] = Obj;
            m_nCount++;
            return true;
        }//RingBuffer.Enqueue

        public byte Dequeue()
        {
            int nCount = m_nCount;
            if (nCount > 0)
            {
                m_nPtrOut = (m_nPtrOut + 1) % m_nSize;
                m_nCount = nCount - 1;
                return m_pQueue[m_nPtrOut];
            }
            // A stored zero byte returns this same 0, so check Count first.
            return 0;
        }//RingBuffer.Dequeue

        public int GetCount()
        {
            return m_nCount;
        }//RingBuffer.GetCount

        public int GetCountFree()
        {
            return (m_nSize - m_nCount);
        }//RingBuffer.GetCountFree

        public void Clear()
        {
            // Old bytes stay in the array; the zero count makes them unreachable.
            m_nCount = 0;
            m_nPtrIn = 0;
            m_nPtrOut = 0;
        }//RingBuffer.Clear
    }//RingBuffer
}//CYNETIX

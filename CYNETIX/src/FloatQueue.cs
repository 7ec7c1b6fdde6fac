/*
 * Holds floats in a fixed-size ring buffer. Enqueue and Dequeue each move their own index modulo
 * the capacity before touching the array, and only m_nCount decides whether the queue is full or
 * empty.
 */
namespace CYNETIX
{
    using System.Runtime.InteropServices;

    public class FloatQueue : TclObject
    {
        private float[] m_Queue;
        private float[] m_pQueue;
        private int m_nPtrIn;
        private int m_nPtrOut;
        private int m_nCount;
        private int m_nSize;

        public FloatQueue(int nSize)
        {
            this.m_nSize = nSize;
            this.m_Queue = new float[nSize];
            this.m_pQueue = this.m_Queue;
        }

        public int Count
        {
            get
            {
                return this.m_nCount;
            }
        }

        public int CountFree
        {
            get
            {
                return (this.m_nSize - this.m_nCount);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Enqueue(float Obj)
        {
            int index;
            int size = this.m_nSize;
            if (this.m_nCount >= size)
            {
                return false;
            }
            // The index moves before the store, so with both indexes at 0 the first value lands in
            // slot 1, and with size 4 the writes go to slots 1, 2, 3, 0. A capacity of 0 never
            // reaches this modulo, because the full check above returns first.
            index = (this.m_nPtrIn + 1) % size;
            this.m_nPtrIn = index;
            this.m_pQueue[index] = Obj;
            this.m_nCount++;
            return true;
        }

        public float Dequeue()
        {
            int nCount = this.m_nCount;
            if (nCount > 0)
            {
                this.m_nPtrOut = (this.m_nPtrOut + 1) % this.m_nSize;
                this.m_nCount = nCount - 1;
                return this.m_pQueue[this.m_nPtrOut];
            }
            // An empty queue yields 0f, which looks the same as a stored zero, so check Count
            // before dequeuing.
            return 0f;
        }

        public int GetCount()
        {
            return this.m_nCount;
        }

        public int GetCountFree()
        {
            return (this.m_nSize - this.m_nCount);
        }

        public void Clear()
        {
            // Only the counters are reset; old values stay in the array until they are
            // overwritten.
            this.m_nCount = 0;
            this.m_nPtrIn = 0;
            this.m_nPtrOut = 0;
        }
    }
}

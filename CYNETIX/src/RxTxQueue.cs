/*
 * Buffers up to 48 (0x30) RxTxEntry records in a ring indexed the same way as FloatQueue, filling
 * slot 1 first and wrapping from 47 to 0. Slots are allocated once, Enqueue copies the caller's
 * data into the next slot, and Dequeue hands back the slot object itself.
 */
namespace CYNETIX
{
    using System;
    using System.Runtime.InteropServices;

    public class RxTxQueue : TclObject, IDisposable
    {
        private TclCanOpenNode.RxTxEntry[] m_Queue = new TclCanOpenNode.RxTxEntry[0x30];
        private TclCanOpenNode.RxTxEntry[] m_pQueue;
        private int m_nPtrIn;
        private int m_nPtrOut;
        private int m_nCount;
        private int m_nSize;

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

        public RxTxQueue()
        {
            // The field initializer creates an array of nulls, so each slot gets its own entry
            // here to give CopyFrom in Enqueue a target.
            for (int i = 0; i < 0x30; i++)
            {
                this.m_Queue[i] = new TclCanOpenNode.RxTxEntry();
            }
            this.m_pQueue = this.m_Queue;
            this.m_nCount = 0;
            this.m_nPtrIn = 0;
            this.m_nPtrOut = 0;
            this.m_nSize = 0x30;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Enqueue(TclCanOpenNode.RxTxEntry Obj)
        {
            int index;
            int size = this.m_nSize;
            if (this.m_nCount >= size)
            {
                return false;
            }
            index = (this.m_nPtrIn + 1) % size;
            this.m_nPtrIn = index;
            // Because CopyFrom copies the data in, the caller's object is not kept, and the caller
            // may reuse it after this returns.
            this.m_pQueue[index].CopyFrom(Obj);
            this.m_nCount++;
            return true;
        }

        public TclCanOpenNode.RxTxEntry Dequeue()
        {
            int nCount = this.m_nCount;
            if (nCount > 0)
            {
                this.m_nPtrOut = (this.m_nPtrOut + 1) % this.m_nSize;
                this.m_nCount = nCount - 1;
                // The returned object is the ring slot itself, not a copy. A later Enqueue that
                // reaches this slot overwrites its contents, so copy what you need before
                // enqueuing more.
                return this.m_pQueue[this.m_nPtrOut];
            }
            return null;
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
            this.m_nCount = 0;
            this.m_nPtrIn = 0;
            this.m_nPtrOut = 0;
        }

        /// <summary>
        /// Has no body here. Dispose() calls it with true and then suppresses finalization, so
        /// cleanup in a derived type goes in an override of this method.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

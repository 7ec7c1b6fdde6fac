/*
 * A fixed ring buffer of ten preallocated motion vectors. Enqueue copies the caller's vector into
 * the next free slot. Dequeue and Last hand back the stored slot objects themselves. Count and
 * CountFree, and their Get methods, report how full the buffer is. Clear rewinds both pointers
 * without touching slot contents.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX
{
	public class MotionVectorAQueue : TclObject, IDisposable
	{
		public MotionVectorAQueue()
		{
			// Every slot is created once here. Enqueue later copies into these objects instead of
			// keeping the caller's instance, so the caller may reuse its argument.
			this.m_Queue = new TclNcMotionVectA[10];
			int i = 0;
			do
			{
				this.m_Queue[i] = new TclNcMotionVectA();
				i++;
			}
			while (i < 10);
			this.m_pQueue = this.m_Queue;
			this.m_nCount = 0;
			this.m_nPtrIn = 0;
			this.m_nPtrOut = 0;
			this.m_nSize = 10;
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
				return this.m_nSize - this.m_nCount;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Enqueue(TclNcMotionVectA Obj)
		{
			if (this.m_nCount >= this.m_nSize)
			{
				return false;
			}
			// The pointer moves before the write, so m_nPtrIn always marks the last written slot.
			// After Clear the first item lands in slot 1, and slot 0 is reached only on wrap (9 +
			// 1) % 10 = 0.
			this.m_nPtrIn = (this.m_nPtrIn + 1) % this.m_nSize;
			this.m_pQueue[this.m_nPtrIn].CopyFrom(Obj);
			this.m_nCount++;
			return true;
		}

		public TclNcMotionVectA Dequeue()
		{
			int nCount = this.m_nCount;
			if (nCount > 0)
			{
				this.m_nPtrOut = (this.m_nPtrOut + 1) % this.m_nSize;
				this.m_nCount = nCount - 1;
				// The result is the slot itself, not a copy. Its contents stay valid only until a
				// later Enqueue wraps around onto the same slot.
				return this.m_pQueue[this.m_nPtrOut];
			}
			return null;
		}

		public TclNcMotionVectA Last()
		{
			if (this.m_nCount > 0)
			{
				return this.m_pQueue[this.m_nPtrIn];
			}
			return null;
		}

		public int GetCount()
		{
			return this.m_nCount;
		}

		public int GetCountFree()
		{
			return this.m_nSize - this.m_nCount;
		}

		public void Clear()
		{
			this.m_nCount = 0;
			this.m_nPtrIn = 0;
			this.m_nPtrOut = 0;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private TclNcMotionVectA[] m_Queue;

		private TclNcMotionVectA[] m_pQueue;

		private int m_nPtrIn;

		private int m_nPtrOut;

		private int m_nCount;

		private int m_nSize;
	}
}

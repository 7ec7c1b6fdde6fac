/*
 * A fixed ring buffer of fifty preallocated motion vectors with the same rules as the ten-slot
 * queue. Enqueue copies into a slot, and Dequeue returns slot objects that a later Enqueue can
 * overwrite. First, Last and At let a caller look at waiting items without removing them. m_nPtrIn
 * marks the last slot written and m_nPtrOut the last slot read, so the oldest waiting item is
 * always one past m_nPtrOut.
 */
using System;
using System.Runtime.InteropServices;

namespace CYNETIX
{
	public class MotionVectorBQueue : TclObject, IDisposable
	{
		public MotionVectorBQueue()
		{
			// Slots are allocated once, and all later traffic copies into them.
			this.m_Queue = new TclNcMotionVectB[50];
			int i = 0;
			do
			{
				this.m_Queue[i] = new TclNcMotionVectB();
				i++;
			}
			while (i < 50);
			this.m_pQueue = this.m_Queue;
			this.m_nCount = 0;
			this.m_nPtrIn = 0;
			this.m_nPtrOut = 0;
			this.m_nSize = 50;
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
		public bool Enqueue(TclNcMotionVectB Obj)
		{
			if (this.m_nCount >= this.m_nSize)
			{
				return false;
			}
			this.m_nPtrIn = (this.m_nPtrIn + 1) % this.m_nSize;
			this.m_pQueue[this.m_nPtrIn].CopyFrom(Obj);
			this.m_nCount++;
			return true;
		}

		public TclNcMotionVectB Dequeue()
		{
			int nCount = this.m_nCount;
			if (nCount > 0)
			{
				this.m_nPtrOut = (this.m_nPtrOut + 1) % this.m_nSize;
				this.m_nCount = nCount - 1;
				return this.m_pQueue[this.m_nPtrOut];
			}
			return null;
		}

		public TclNcMotionVectB First()
		{
			if (this.m_nCount > 0)
			{
				// m_nPtrOut points at the slot read most recently, so the oldest waiting item sits
				// one further on. After Clear this is slot 1.
				return this.m_pQueue[(this.m_nPtrOut + 1) % this.m_nSize];
			}
			return null;
		}

		public TclNcMotionVectB Last()
		{
			if (this.m_nCount > 0)
			{
				return this.m_pQueue[this.m_nPtrIn];
			}
			return null;
		}

		public TclNcMotionVectB At(int nIndex)
		{
			if (this.m_nCount > nIndex)
			{
				// Index 0 is the oldest waiting item. For example, with m_nPtrOut = 48 and at
				// least three items queued, At(2) reads slot (2 + 48 + 1) % 50 = 1.
				return this.m_pQueue[(nIndex + this.m_nPtrOut + 1) % this.m_nSize];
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
			// Only the counters are reset. Old slot contents remain, but no method can reach them
			// until they are overwritten.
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

		private TclNcMotionVectB[] m_Queue;

		private TclNcMotionVectB[] m_pQueue;

		private int m_nPtrIn;

		private int m_nPtrOut;

		private int m_nCount;

		private int m_nSize;
	}
}

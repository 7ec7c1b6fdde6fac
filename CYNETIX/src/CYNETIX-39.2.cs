/*
 * Three fixed-capacity circular FIFO queues are backed by arrays: one holds CAN objects in
 * preallocated slots that it copies into, and two hold bytes. Each queue keeps an in-index, an
 * out-index and a count. Enqueue advances the in-index and then writes, and Dequeue advances the
 * out-index and then reads, so items come out in insertion order. A full queue rejects Enqueue
 * with false, and an empty queue answers Dequeue with null or 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualC;
using Microsoft.Win32;

namespace CYNETIX
{
	// Summary description for cls_queue.
	public class CanObjectQueue2 : TclObject, IDisposable
	{
		private TclCanObject[] m_Queue;
		/// <summary>
		/// Refers to the same array as m_Queue. Enqueue and Dequeue go through this reference.
		/// </summary>
		private TclCanObject[] m_pQueue;

		/// <summary>
		/// Index of the last slot written. It is advanced before each write, so after construction
		/// or Clear the first item lands in slot 1, not slot 0.
		/// </summary>
		private int	m_nPtrIn	;
		private int	m_nPtrOut	;
		private int	m_nCount	;
		private int	m_nSize		;

		/// <summary>
		/// Every slot holds its own object, which Enqueue copies into.
		/// </summary>
		public CanObjectQueue2(int nSize)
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
			get{
				return m_nCount;
			}
		}

		public int CountFree
		{
			get{
				return(m_nSize - m_nCount);
			}
		}

		[return:MarshalAs(UnmanagedType.U1)] 
		public bool Enqueue(TclCanObject Obj)
		{
			int s = m_nSize;
			int n;
			// This check also covers a size of 0, where nothing is ever accepted and the modulo
			// below is never reached.
			if(m_nCount >= s)
			{
				return false;
			}

			// With size 4, starting from 0, four enqueues write slots 1, 2, 3 and then 0, because
			// (3+1)%4 wraps to 0.
			n = (m_nPtrIn + 1) % s;
		
			m_nPtrIn = n;		
			
			// The data is copied into the slot's own object, so the caller may reuse Obj
			// afterwards.
			m_pQueue[n].CopyFrom(Obj);	

			m_nCount++;

			return true;
		}

		public TclCanObject Dequeue()
		{
			int cnt  = m_nCount;
			int n;
			
			if(cnt > 0)
			{
				n = (m_nPtrOut + 1) % m_nSize;
		
				m_nPtrOut = n;		

				m_nCount = cnt - 1;
				
				// This returns the slot object itself. A later Enqueue that wraps round to this
				// slot overwrites its contents, so copy it first if it must be kept.
				return m_pQueue[n];
			}
			
			return null;
		}

		public int GetCount()
		{
			return m_nCount;
		}

		public int GetCountFree()
		{
			return m_nSize - m_nCount;
		}

		public void Clear()
		{
			// Only the counters are reset. Old slot contents stay in place until they are
			// overwritten.
			m_nCount  = 0;
			m_nPtrIn  = 0;
			m_nPtrOut = 0;
		}
		
	
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		// Implement the IDisposable interface
		public void Dispose() {
 
			// just call the overloaded Dispose method for polymorphism	
			Dispose(true);
			// since we have called Dispose don't call our Finalize method 
			GC.SuppressFinalize(this);
		}
	}


	// Summary description for cls_queue.
	public class ByteQueue : TclObject
	{

		// Constructor
		public ByteQueue()
		{
		}

		/// <summary>
		/// The parameterless constructor leaves the size at 0 and the arrays null. Enqueue then
		/// returns false and Dequeue returns 0, and neither touches the array.
		/// </summary>
		public ByteQueue(int nSize)
		{
			m_nSize = nSize;
			m_Queue = new byte[nSize];
			m_pQueue = m_Queue;
		}

		private byte[] m_Queue;
		private byte[] m_pQueue;

		private int	m_nPtrIn	;
		private int	m_nPtrOut	;
		private int	m_nCount	;
		private int	m_nSize		;
		
		public int Count
		{
			get{
				return m_nCount;
			}
		}

		public int CountFree
		{
			get{
				return(m_nSize - m_nCount);
			}
		}

		[return:MarshalAs(UnmanagedType.U1)] 
		public bool Enqueue(byte Obj)
		{
			int s = m_nSize;
			int n;
			if(m_nCount >= s)
			{
				return false;
			}

			n = (m_nPtrIn + 1) % s;
		
			m_nPtrIn = n;		
			
			m_pQueue[n] = Obj;	

			m_nCount++;

			return true;
		}

		public byte Dequeue()
		{
			int cnt  = m_nCount;
			int n;
			
			if(cnt > 0)
			{
				n = (m_nPtrOut + 1) % m_nSize;
		
				m_nPtrOut = n;		

				m_nCount = cnt - 1;
				
				return m_pQueue[n];
			}
			
			// An empty queue returns 0, the same value as a stored zero byte, so check Count
			// before calling.
			return 0;
		}

		public int GetCount()
		{
			return m_nCount;
		}

		public int GetCountFree()
		{
			return m_nSize - m_nCount;
		}

		public void Clear()
		{
			m_nCount  = 0;
			m_nPtrIn  = 0;
			m_nPtrOut = 0;
		}
		
	} 

	// Summary description for cls_queue.
	public class ByteRingQueue : TclObject
	{

		// Constructor
		public ByteRingQueue()
		{
		}

		/// <summary>
		/// Same index, wrap and full/empty behaviour as ByteQueue.
		/// </summary>
		public ByteRingQueue(int nSize)
		{
			m_nSize = nSize;
			m_Queue = new byte[nSize];
			m_pQueue = m_Queue;
		}

		private byte[] m_Queue;
		private byte[] m_pQueue;

		private int	m_nPtrIn	;
		private int	m_nPtrOut	;
		private int	m_nCount	;
		private int	m_nSize		;
		
		public int Count
		{
			get{
				return m_nCount;
			}
		}

		public int CountFree
		{
			get{
				return(m_nSize - m_nCount);
			}
		}

		[return:MarshalAs(UnmanagedType.U1)] 
		public bool Enqueue(byte Obj)
		{
			int s = m_nSize;
			int n;
			if(m_nCount >= s)
			{
				return false;
			}

			n = (m_nPtrIn + 1) % s;
		
			m_nPtrIn = n;		
			
			m_pQueue[n] = Obj;	

			m_nCount++;

			return true;
		}

		public byte Dequeue()
		{
			int cnt  = m_nCount;
			int n;
			
			if(cnt > 0)
			{
				n = (m_nPtrOut + 1) % m_nSize;
		
				m_nPtrOut = n;		

				m_nCount = cnt - 1;
				
				return m_pQueue[n];
			}
			
			return 0;
		}

		public int GetCount()
		{
			return m_nCount;
		}

		public int GetCountFree()
		{
			return m_nSize - m_nCount;
		}

		public void Clear()
		{
			m_nCount  = 0;
			m_nPtrIn  = 0;
			m_nPtrOut = 0;
		}
		
	} 
}

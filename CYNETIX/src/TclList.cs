using System;
using System.Collections.Generic;

namespace CYNETIX
{
	public class TclList<T> : List<T>
	{
		public T At(int nIndex)
		{
			return this[nIndex];
		}

		public int GetCount()
		{
			return Count;
		}
	}

	/// <summary>
	/// First-in first-out queue holding at most the size given to the constructor.
	/// </summary>
	public class TclQueue<T> : IDisposable
	{
		private readonly Queue<T> m_Queue;
		private readonly int m_nSize;

		public TclQueue(int nSize)
		{
			m_nSize = nSize;
			m_Queue = new Queue<T>(nSize);
		}

		public int Count
		{
			get { return m_Queue.Count; }
		}

		/// <summary>
		/// Returns false and drops the item when the queue is full.
		/// </summary>
		public bool Enqueue(T tItem)
		{
			if (m_Queue.Count >= m_nSize)
			{
				return false;
			}
			m_Queue.Enqueue(tItem);
			return true;
		}

		public T Dequeue()
		{
			if (m_Queue.Count == 0)
			{
				TclException.ThrowInvalidOperation("TclQueue::Dequeue");
			}
			return m_Queue.Dequeue();
		}

		public void Clear()
		{
			m_Queue.Clear();
		}

		public void Dispose()
		{
			m_Queue.Clear();
		}
	}
}

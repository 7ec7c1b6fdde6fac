/*
 * Keeps one shared history of IAction objects, capped at 100, in which each entry's Done flag
 * splits the list into executed actions followed by undone ones. Push drops the undone tail, and
 * the oldest entry when the buffer is full, before appending. PopDone and PopUndone return the
 * next action to undo or redo without removing it. Pushes, clears and changes reported by any
 * pushed action raise BufferChanged.
 */
using System;
using System.Collections.Generic;

namespace S1178
{
    public class UndoBuffer
    {
        #region static member
        /// <summary>
        /// The single shared instance; its initial capacity of 100 also serves as the history limit
        /// that Push checks.
        /// </summary>
        static UndoBuffer undoBuffer = new UndoBuffer(100);

        public static UndoBuffer Instance
        {
            get { return UndoBuffer.undoBuffer; }
        }
        #endregion

        #region members
        readonly List<IAction> m_lElements = null;
        #endregion

        #region events
        public event EventHandler BufferChanged;
        #endregion

        #region constructor
        UndoBuffer(int nSize)
        {
            m_lElements = new List<IAction>(nSize);
        }
        #endregion

        #region methods
        public void Push(IAction element)
        {
            // If there are undone items remove all undone 
            if ((GetLastExecutedIndex() + 1) != m_lElements.Capacity)
            {
                m_lElements.RemoveRange(
                    GetLastExecutedIndex() + 1, m_lElements.Count - GetLastExecutedIndex() - 1);
            }
            // Don't remove the '0'th element before an undone action was removed
            if (GetLastExecutedIndex() == m_lElements.Capacity - 1)
            {
                m_lElements.RemoveAt(0);
            }
            // Removing before adding keeps a single subscription when the same action is pushed
            // again.
            element.Changed -= new EventHandler(ElementChanged);
            element.Changed += new EventHandler(ElementChanged);
            m_lElements.Add(element);
            OnBufferChanged();
        }
        public IAction PopDone()
        {
            if (CountDone == 0)
            {
                throw new Exception("UndoBuffer Underrun");
            }
            // The action is returned, not removed; only a change to its Done flag moves the
            // boundary that later calls compute.
            IAction action = m_lElements[GetLastExecutedIndex()];
            OnBufferChanged();
            return action;
        }
        public IAction PopUndone()
        {
            if (GetFirstUndoneIndex() >= 0)
            {
                return m_lElements[GetFirstUndoneIndex()];
            }
            // With nothing to redo, a NullAction is returned instead of null or an exception.
            return new NullAction();
        }
        public void Clear()
        {
            m_lElements.Clear();
            OnBufferChanged();
        }
        #endregion

        #region internal helper
        int GetLastExecutedIndex()
        {
            // Scans from the end, so the boundary is the last Done entry; null entries are
            // skipped, and -1 means nothing is done.
            for (int i = m_lElements.Count - 1; i >= 0; --i)
            {
                if (m_lElements[i] != null && m_lElements[i].Done)
                {
                    return i;
                }
            }
            return -1;
        }
        int GetLastIndex()
        {
            return m_lElements.Count - 1;
        }
        int GetFirstUndoneIndex()
        {
            for (int i = GetLastExecutedIndex() + 1; i < m_lElements.Count; ++i)
            {
                if (m_lElements[i] != null && !m_lElements[i].Done)
                {
                    return i;
                }
            }
            return -1;
        }
        public int CountDone
        {
            get { return GetLastExecutedIndex() + 1; }
        }
        public int CountUndone
        {
            get
            {
                // Every entry from the first undone one to the end is undone.
                int nFirstUndone = GetFirstUndoneIndex();
                return nFirstUndone < 0 ? 0 : GetLastIndex() - nFirstUndone + 1;
            }
        }
        void OnBufferChanged()
        {
            if (BufferChanged != null)
            {
                BufferChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region event handler
        void ElementChanged(object o, EventArgs e)
        {
            OnBufferChanged();
        }
        #endregion
    }
}

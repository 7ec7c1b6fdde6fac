using System;

namespace S1178
{
    /// <summary>
    /// An edit the host pushes to the UndoBuffer. Done tells whether it is in effect; the host
    /// undoes and redoes it and raises Changed when Done changes.
    /// </summary>
    public interface IAction
    {
        bool Done { get; }
        event EventHandler Changed;
    }

    /// <summary>
    /// Returned by UndoBuffer.PopUndone when there is nothing to redo. It does nothing and never
    /// changes.
    /// </summary>
    public class NullAction : IAction
    {
        public bool Done
        {
            get { return false; }
        }
        public event EventHandler Changed
        {
            add { }
            remove { }
        }
    }
}

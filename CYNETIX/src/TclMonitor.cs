/*
 * Keeps a list of monitored items, each with a unique address, and three float trace channels,
 * each a queue paired with a timer. CheckAndAddItem rejects a new item once 256 are held or its
 * address is already present. Otherwise it uses the current count as the item's byte id and joins
 * the two name parts. Trace, ClearTrace and GetTrace check the channel index against 3 before
 * using the queue. Dispose does nothing but suppress finalization.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace CYNETIX
{
    [DefaultMember("Item")]
    public class TclMonitor : TclList< TclMonitorItem >, IDisposable
    {
        public static int MAX_TRACE = 3;
        private static int MAX_ITEM = 256;
        private FloatQueue[] m_aqTrace;
        private TclTimer[] m_atimerTrace;

        public TclMonitor()
        {
            this.m_aqTrace = new FloatQueue[3];
            this.m_atimerTrace = new TclTimer[3];
            for (int i = 0; i < 3; i++)
            {
                // Room for 100 samples a channel: RunGetMonitorTrace sends at most 10 of each per request.
                this.m_aqTrace[i] = new FloatQueue(100);
                this.m_atimerTrace[i] = new TclTimer();
            }
        }

        private bool CheckAndAddItem(uint nAddr, string strName1, string strName2, TclMonitorItem.EType eType, bool bIsTclValue, TclMonitorItem.EBase eBase)
        {
            // The 0x100 limit matches MAX_ITEM, and ids come from the count, so every id fits the
            // byte cast below (0..255).
            if (this.GetCount() >= 0x100) return false;
            for (int index = 0; index < this.GetCount(); index++)
            {
                // A linear scan over all items; an address that is already monitored is rejected,
                // not replaced.
                if (this.GetRange(index, 1)[0].GetAddress() == nAddr)
                {
                    return false;
                }
            }
            TclMonitorItem item = new TclMonitorItem();
            // The id is the position the item is about to take; for example, the third item added
            // gets id 2.
            item.SetId((byte)this.GetCount());
            item.SetType(eType);
            item.SetIsTclValue(bIsTclValue);
            item.SetBase(eBase);
            item.SetAddress(nAddr);
            item.SetName(strName1);
            string name = item.GetName();
            // The final name is strName1 followed by strName2, read back through GetName before
            // the second part is appended.
            item.SetName(name + strName2);
            this.Add(item);
            return true;
        }

        private bool CheckAndAddItem(uint nAddr, string strName1, string strName2, TclMonitorItem.EType eType, bool bIsTclValue)
        {
            return this.CheckAndAddItem(nAddr, strName1, strName2, eType, bIsTclValue, TclMonitorItem.EBase.Dec);
        }

        public bool Trace(ushort nTrace, float fValue, uint nTime)
        {
            if (nTrace >= 3)
            {
                TclException.ThrowIndexOutOfRange("TclMonitor::AddTrace");
            }
            // A timed sample is refused while the channel's timer is nonzero; an nTime of 0 always
            // passes and resets the timer to 0.
            if ((this.m_atimerTrace[nTrace].GetTime() != 0) && (nTime != 0))
            {
                return false;
            }
            this.m_atimerTrace[nTrace].SetTime(nTime);
            return this.m_aqTrace[nTrace].Enqueue(fValue);
        }

        public bool Trace(ushort nTrace, float fValue)
        {
            return this.Trace(nTrace, fValue, 0);
        }

        public void ClearTrace(ushort nTrace)
        {
            if (nTrace >= 3)
            {
                TclException.ThrowIndexOutOfRange("TclMonitor::ClearTrace");
            }
            this.m_aqTrace[nTrace].Clear();
        }

        public FloatQueue GetTrace(ushort nTrace)
        {
            if (nTrace >= 3)
            {
                TclException.ThrowIndexOutOfRange("TclMonitor::GetTrace");
            }
            return this.m_aqTrace[nTrace];
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

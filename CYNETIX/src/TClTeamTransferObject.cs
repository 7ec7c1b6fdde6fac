/*
 * Groups transfer values that share one data buffer, together with an id, a receive and a transmit
 * address and four status flags. AddValue binds each incoming value to the main buffer m_pData and
 * then appends it, so all values of one object read and write the same buffer. A second buffer of
 * the same bool length is held for DataTmp. CopyFrom transfers contents value by value from
 * another object in list order. Each public property is a thin wrapper over a Get or Set method
 * that reads or writes a field directly, with no checks.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CYNETIX
{
    /// <summary>
    /// Marks Item, the name C# gives an indexer, as the default member, so the this[i] indexer used
    /// in CopyFrom is the type's default member.
    /// </summary>
    [DefaultMember("Item")]
    public class TclTeamTransferObject : TclList<TclValueBase>, IDisposable
    {
        private TclTeamTransferData m_pData;
        /// <summary>
        /// Exposed only through DataTmp and GetDataTmp; AddValue never binds values to it.
        /// </summary>
        private TclTeamTransferData m_pDataTmp;
        /// <summary>
        /// Set only in the constructor and has no setter, so Id does not change after construction.
        /// </summary>
        private byte m_nId;
        private byte m_nRxAddr;
        private byte m_nTxAddr;
        private bool m_bIsTxObject;
        private bool m_bRxReady;
        private bool m_bTxTotal;
        private bool m_bValid;
        public byte Id
        {
            get { return GetId(); }
        }
        public byte RxAddr
        {
            get { return GetRxAddr(); }
            // Stores any byte as given, with no range check.
            set { SetRxAddr(value); }
        }

        public byte TxAddr
        {
            get { return GetTxAddr(); }
            set { SetTxAddr(value); }
        }

        public TclTeamTransferData Data
        {
            get { return GetData(); }
        }

        public TclTeamTransferData DataTmp
        {
            get { return GetDataTmp(); }
        }

        public bool IsTxObject
        {
            // U1 marshals the bool as a single byte for native callers; managed use is unaffected.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return GetIsTxObject(); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { SetIsTxObject(value); }
        }

        public bool RxReady
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return GetRxReady(); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { SetRxReady(value); }
        }

        public bool TxTotal
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return GetTxTotal(); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { SetTxTotal(value); }
        }

        public bool Valid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return GetValid(); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { SetValid(value); }
        }
        /// <summary>
        /// Both buffers are created with the same nLenBool. All flags start false.
        /// </summary>
        public TclTeamTransferObject(byte nId, byte nRxAddr, byte nTxAddr, int nLenBool)
        {
            m_nId = nId;
            m_nRxAddr = nRxAddr;
            m_nTxAddr = nTxAddr;
            m_bIsTxObject = false;
            m_bRxReady = false;
            m_bTxTotal = false;
            m_bValid = false;
            m_pData = new TclTeamTransferData(nLenBool);
            // A separate instance from m_pData with the same bool length; the two buffers are not
            // shared.
            m_pDataTmp = new TclTeamTransferData(nLenBool);
        }

        public byte GetId()
        {
            return m_nId;
        }

        public byte GetRxAddr()
        {
            return m_nRxAddr;
        }

        public void SetRxAddr(byte nAddr)
        {
            m_nRxAddr = nAddr;
        }

        public byte GetTxAddr()
        {
            return m_nTxAddr;
        }

        public void SetTxAddr(byte nAddr)
        {
            m_nTxAddr = nAddr;
        }

        public TclTeamTransferData GetData()
        {
            return m_pData;
        }

        public TclTeamTransferData GetDataTmp()
        {
            return m_pDataTmp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetIsTxObject()
        {
            return m_bIsTxObject;
        }

        public void SetIsTxObject([MarshalAs(UnmanagedType.U1)] bool bIsTxObject)
        {
            m_bIsTxObject = bIsTxObject;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetRxReady()
        {
            return m_bRxReady;
        }

        public void SetRxReady([MarshalAs(UnmanagedType.U1)] bool bRxReady)
        {
            m_bRxReady = bRxReady;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetTxTotal()
        {
            return m_bTxTotal;
        }

        public void SetTxTotal([MarshalAs(UnmanagedType.U1)] bool bTxTotal)
        {
            m_bTxTotal = bTxTotal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetValid()
        {
            return m_bValid;
        }

        public void SetValid([MarshalAs(UnmanagedType.U1)] bool bValid)
        {
            m_bValid = bValid;
        }

        /// <summary>
        /// A null value is ignored. The value is bound to the main data buffer, not the temporary
        /// one. It is set to its default only after binding and adding.
        /// </summary>
        public void AddValue(TclValueBase pValue)
        {
            if (pValue is object)
            {
                pValue.AssignData(m_pData);
                Add(pValue);
                pValue.SetValueToDefault();
            }
        }

        /// <summary>
        /// Copies element by element up to this object's count. pOther must hold at least as many
        /// values, in the same order. An empty object copies nothing.
        /// </summary>
        public void CopyFrom(TclTeamTransferObject pOther)
        {
            int i = 0;
            // The guard is needed because a do-while runs its body once; without it an empty
            // object would read element 0 of both lists.
            if (0 < GetCount())
            {
                do
                {
                    // Values are paired by index, e.g. a count of 2 here and 5 in pOther copies
                    // indices 0 and 1 and leaves pOther's last three unread.
                    this[i].CopyFrom(pOther[i]);
                    i = checked(i + 1);
                }
                while (i < GetCount());
            }
        }

        /// <summary>
        /// Holds nothing to release. The buffers are not disposed here.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
        }

        public void Dispose()
        {
            // Goes through the virtual overload so a derived class can add its own release work
            // before finalization is suppressed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

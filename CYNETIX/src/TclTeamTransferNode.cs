/*
 * Keeps the state of one transfer node: two ushort counters and two flags, all public fields.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace CYNETIX
{
    public class TclTeamTransferNode : TclObject
    {
        public TclTeamTransferNode()
        {
            m_nRxTxCnt = 0;
            m_nRxTxCntOld = 0;
            m_bTx = false;
            m_bOnline = false;
        }

        /// <summary>
        /// Sets the same values as the constructor, so a reset node matches a newly built one.
        /// </summary>
        public void Reset()
        {
            m_nRxTxCnt = 0;
            m_nRxTxCntOld = 0;
            m_bTx = false;
            m_bOnline = false;
        }

        public ushort    m_nRxTxCnt;
        public ushort    m_nRxTxCntOld;
        public bool      m_bOnline;
        public bool      m_bTx;
    }
}

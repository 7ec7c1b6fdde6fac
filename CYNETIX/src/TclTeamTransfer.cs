/*
 * Runs a small CAN exchange of byte objects between stations at addresses 0 to 31. Tx splits each
 * registered object into frames of up to four data bytes with a 16-bit offset and queues them, and
 * GetCanTxObject hands queued frames out at a paced rate. ProcessCanRxObject rebuilds incoming
 * frames into each object's staging copy, and Rx moves a finished copy into the object's data.
 * Objects are keyed by id, receiver and sender address and kept in one list that Reset empties.
 * CheckNetwork tracks activity per address and queues heartbeats, while CheckTimeout, called from
 * Rx and Tx, marks silent senders offline and raises timeout errors.
 */
using System.Runtime.InteropServices;
using System;

namespace CYNETIX
{
	public class TclTeamTransfer : TclObject, IDisposable
	{
		/// <summary>
		/// Highest node address, set to 31 by the static constructor before any instance exists, so
		/// every m_aNode array has 32 entries.
		/// </summary>
		private static byte m_nMaxAddr;
		private static ushort m_nTxReadyBit;
		private static ushort m_nTxTotalBit;
		/// <summary>
		/// Holds both sent and received objects; the IsTxObject flag tells them apart, and Reset
		/// clears the list.
		/// </summary>
		private readonly TclList<TclTeamTransferObject> m_listTrfObj;
		private readonly CanObjectQueue m_qTx;
		/// <summary>
		/// Scratch frame that Tx refills for each fragment before handing it to the queue.
		/// </summary>
		private readonly TclCanObject m_cob;
		private ushort m_nTxId;
		private ushort m_nRxId;
		private uint m_nHeartbeatTime;
		private readonly TclTimer m_timerGetCanTxObject;
		/// <summary>
		/// Minimum gap between two frames handed out by GetCanTxObject.
		/// </summary>
		private uint m_nTxTime;
		/// <summary>
		/// Started with 3000 whenever a node starts up or comes back online; each new detection
		/// restarts it.
		/// </summary>
		private readonly TclTimer m_timerNewNode;
		private readonly TclTimer m_timerCheckTimeout;
		private readonly TclTimer m_timerHeartbeat;
		private bool m_bGenerateTimeoutError;
		private bool m_bInhibitTx;
		private bool m_bNewNodeDetected;
		/// <summary>
		/// Becomes true once the new-node delay has run out after a detection, and stays true until
		/// Reset; Tx sends no object data while it is false.
		/// </summary>
		private bool m_bAllNodesKnown;
		/// <summary>
		/// Makes the next heartbeat carry 0x20.
		/// </summary>
		private bool m_bStartup;
		/// <summary>
		/// Counts how many times CheckNetwork has flagged every object for a full send; Reset sets
		/// it back to zero.
		/// </summary>
		private int m_nTxTotalCnt;
		/// <summary>
		/// Indexed directly by address: receive and send counters, online state, and whether this
		/// station sends for that address.
		/// </summary>
		private TclTeamTransferNode[] m_aNode;

		/// <summary>
		/// Host and controller send and receive in the same group: frames carry the sender's address
		/// in their id and the receiver's in data byte 0. The group (0x100) is not in the repository:
		/// chosen here, clear of the device-services groups 0x480/0x500; the controller stand-in
		/// uses the same.
		/// </summary>
		public TclTeamTransfer()
		{
			m_listTrfObj = new TclList<TclTeamTransferObject>();
			// Room for a full resend of several 256-byte objects in 5-byte fragments.
			m_qTx = new CanObjectQueue(1000);
			m_cob = new TclCanObject();
			m_timerGetCanTxObject = new TclTimer();
			m_timerNewNode = new TclTimer();
			m_timerCheckTimeout = new TclTimer();
			m_timerHeartbeat = new TclTimer();
			// Indexed 0..m_nMaxAddr, so a 5-bit address read from a frame id always lands inside
			// the array.
			m_aNode = new TclTeamTransferNode[m_nMaxAddr + 1];
			for (int nAddr = 0; nAddr <= m_nMaxAddr; nAddr++)
			{
				m_aNode[nAddr] = new TclTeamTransferNode();
			}
			m_nTxId = 0x100;
			m_nRxId = 0x100;
			m_nHeartbeatTime = 1500;
			m_bGenerateTimeoutError = true;
			// Sets the timeout timer and the startup flag, so the first heartbeat announces this
			// station.
			Reset(false);
		}

		/// <summary>
		/// Base id added to the sender address; 0x20 and 0x40 are ORed in on top, so the base
		/// should leave the low seven bits free.
		/// </summary>
		public ushort TxId
		{
			get
			{
				return m_nTxId;
			}
			set
			{
				m_nTxId = value;
			}
		}
		/// <summary>
		/// Compared against frame id AND 0x780, so only a value with its low seven bits clear can
		/// match any frame.
		/// </summary>
		public ushort RxId
		{
			get
			{
				return m_nRxId;
			}
			set
			{
				m_nRxId = value;
			}
		}
		/// <summary>
		/// Pacing interval used by GetCanTxObject.
		/// </summary>
		public uint TxTime
		{
			get
			{
				return m_nTxTime;
			}
			set
			{
				m_nTxTime = value;
			}
		}
		/// <summary>
		/// Heartbeat period; the offline check runs every three periods, so the default 1500 gives
		/// 4500.
		/// </summary>
		public uint HeartbeatTime
		{
			get
			{
				return m_nHeartbeatTime;
			}
			set
			{
				m_nHeartbeatTime = value;
			}
		}
		public bool GenerateTimeoutError
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bGenerateTimeoutError;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_bGenerateTimeoutError = value;
			}
		}
		public bool InhibitTx {
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_bInhibitTx = value;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bInhibitTx;
			}
		}

		public ushort GetTxId()
		{
			return m_nTxId;
		}

		public void SetTxId(ushort nTxId)
		{
			m_nTxId = nTxId;
		}

		public ushort GetRxId()
		{
			return m_nRxId;
		}

		public void SetRxId(ushort nRxId)
		{
			m_nRxId = nRxId;
		}

		public uint GetTxTime()
		{
			return m_nTxTime;
		}

		public void SetTxTime(uint nTxTime)
		{
			m_nTxTime = nTxTime;
		}

		public uint GetHeartbeatTime()
		{
			return m_nHeartbeatTime;
		}

		public void SetHeartbeatTime(uint nHeartbeatTime)
		{
			m_nHeartbeatTime = nHeartbeatTime;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetGenerateTimeoutError()
		{
			return m_bGenerateTimeoutError;
		}

		public void SetGenerateTimeoutError([MarshalAs(UnmanagedType.U1)] bool bGenerateTimeoutError)
		{
			m_bGenerateTimeoutError = bGenerateTimeoutError;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetInhibitTx()
		{
			return m_bInhibitTx;
		}

		public void SetInhibitTx([MarshalAs(UnmanagedType.U1)] bool bInhibitTx)
		{
			m_bInhibitTx = bInhibitTx;
		}

		/// <summary>
		/// Ends every exchange: objects are marked invalid and removed, queued frames are dropped,
		/// and node counters and online flags are cleared. When the argument is true, received
		/// objects also get their default values back. Tx then stays silent until a new node is
		/// detected again, and the next heartbeat carries the startup bit.
		/// </summary>
		public void Reset([MarshalAs(UnmanagedType.U1)] bool bSetRxValuesToDefaul)
		{
			TclTeamTransferObject pTransferObject;
			TclTeamTransferNode pNode;
			int nAddr;
			int nPos;
			int i;

			for(i = 0; i < m_listTrfObj.Count; i++)
			{
				pTransferObject = m_listTrfObj[i];
				pTransferObject.SetValid(false);
				if(!pTransferObject.GetIsTxObject() && bSetRxValuesToDefaul)
				{
					for(nPos = 0; nPos < pTransferObject.GetCount(); nPos++)
					{
						pTransferObject.At(nPos).SetValueToDefault();
					}
				}
			}
			m_listTrfObj.Clear();
			m_qTx.Clear();

			for(nAddr = 0; nAddr <= 31; nAddr++)
			{
				pNode = m_aNode[nAddr];
				pNode.m_nRxTxCnt = 0;
				pNode.m_nRxTxCntOld = 0;
				pNode.m_bTx = false;
				pNode.m_bOnline = false;
			}

			m_timerCheckTimeout.SetTime(m_nHeartbeatTime * 3);
			m_bAllNodesKnown = false;
			m_bNewNodeDetected = false;
			m_nTxTotalCnt = 0;
			m_bStartup = true;
			ClearError();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsOnline(byte nAddr)
		{
			// Addresses above 31 have no node entry, so they report offline rather than index
			// outside the array.
			if(nAddr > 31)
			{
				return false;
			}
			return m_aNode[nAddr].m_bOnline;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsValid()
		{
			// An empty list counts as not valid, so true means at least one object exists and
			// every object holds a complete value.
			if(m_listTrfObj.GetCount() == 0)
			{
				return false;
			}
			for(int i = 0; i < m_listTrfObj.Count; i++)
			{
				if(!m_listTrfObj[i].GetValid())
				{
					return false;
				}
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool CheckAddr(byte nRxAddr, byte nTxAddr)
		{
			// The byte subtraction wraps 0 to 255, so one test limits the sender to 1..31; for
			// example, 0 gives 255, which is above 30.
			if(nRxAddr <= 31 && (byte)(nTxAddr - 1) <= 30)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Linear search on the full key; the first match wins, so one id can be used for several
		/// address pairs.
		/// </summary>
		TclTeamTransferObject FindTransferObject(byte nId, byte nRxAddr, byte nTxAddr)
		{
			int nPos;

			for(nPos = 0; nPos < m_listTrfObj.Count; nPos++)
			{
				if(m_listTrfObj[nPos].GetId() == nId && m_listTrfObj[nPos].GetRxAddr() == nRxAddr && m_listTrfObj[nPos].GetTxAddr() == nTxAddr)
				{
					return m_listTrfObj[nPos];
				}
			}
			return null;
		}

		public void ResetTimeout()
		{
			m_timerCheckTimeout.SetTime(m_nHeartbeatTime * 3);
		}

		/// <summary>
		/// Does nothing until the timer reads zero, then restarts it. Any sender address 1..31
		/// whose receive/send counter has not moved since the last check goes offline. Its received
		/// objects are invalidated when timeout errors are on. After that, the first invalid object
		/// in list order sets one error, TimeoutTx or TimeoutRx.
		/// </summary>
		public void CheckTimeout()
		{
			int nPos;
			byte nTxAddr;
			TclTeamTransferNode pNode;

			if(m_timerCheckTimeout.GetTime() == 0)
			{
				m_timerCheckTimeout.SetTime(m_nHeartbeatTime * 3);
				for(nTxAddr = 1; nTxAddr <= 31; nTxAddr++)
				{
					pNode = m_aNode[nTxAddr];
					if(pNode.m_nRxTxCnt == pNode.m_nRxTxCntOld)
					{
						pNode.m_bOnline = false;
						if(m_bGenerateTimeoutError)
						{
							for(nPos = 0; nPos < m_listTrfObj.Count; nPos++)
							{
								if(m_listTrfObj[nPos].GetTxAddr() == nTxAddr && !m_listTrfObj[nPos].GetIsTxObject())
								{
									// Only a full send makes it valid again, and a node that was only
									// stalled does not know it was missed: the next heartbeat asks for
									// one as after a Reset.
									m_bStartup |= m_listTrfObj[nPos].GetValid();
									m_listTrfObj[nPos].SetValid(false);
								}
							}
						}
					}
					pNode = m_aNode[nTxAddr];
					// Saves the counter for every address, silent or not, so the next check
					// measures only the activity since this one.
					pNode.m_nRxTxCntOld = pNode.m_nRxTxCnt;
				}

				if(m_bGenerateTimeoutError)
				{
					for(nPos = 0; nPos < m_listTrfObj.Count; nPos++)
					{
						if(!m_listTrfObj[nPos].GetValid())
						{
							if(m_listTrfObj[nPos].GetIsTxObject())
							{
								SetError(TclError.TimeoutTx);
							}else
							{
								SetError(TclError.TimeoutRx);
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Called for each received frame (bRx true) and each Tx call (bRx false), so the counter
		/// grows with activity in both directions. The return value gates whether Tx may send data.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool CheckNetwork(byte nAddr, [MarshalAs(UnmanagedType.U1)] bool bRx, [MarshalAs(UnmanagedType.U1)] bool bNodeStartup)
		{
			TclTeamTransferNode pNode;
			TclCanObject pCob;
			int nPos;
			byte nTxAddr;
			pNode = m_aNode[nAddr];
			pNode.m_nRxTxCnt++;
			if(bRx)
			{
				// A data-less frame with 0x20, or any frame from a node marked offline, starts the
				// new-node delay. Object data goes out only after that delay ends.
				if(bNodeStartup || !m_aNode[nAddr].m_bOnline)
				{
					m_timerNewNode.SetTime(3000);
					m_bNewNodeDetected = true;
				}
				m_aNode[nAddr].m_bOnline = true;
				if(bNodeStartup)
				{
					// A restarting sender has lost its state, so the copies received from it
					// become invalid until its next full send is complete.
					for(nPos = 0; nPos < m_listTrfObj.Count; nPos++)
					{
						if(m_listTrfObj[nPos].GetTxAddr() == nAddr && !m_listTrfObj[nPos].GetIsTxObject())
						{
							m_listTrfObj[nPos].SetValid(false);
						}
					}
					m_timerCheckTimeout.SetTime(m_nHeartbeatTime * 3);
				}
			}else
			{
				m_aNode[nAddr].m_bOnline = true;
				// Checked only from the send side, once the delay since the last new node is over.
				// Every object, sent or received, is then flagged for a full send, so newcomers
				// get complete data.
				if(m_bNewNodeDetected && m_timerNewNode.GetTime() == 0)
				{
					for(nPos = 0; nPos < m_listTrfObj.Count; nPos++)
					{
						m_listTrfObj[nPos].SetTxTotal(true);
					}
					m_bNewNodeDetected = false;
					m_bAllNodesKnown = true;
					m_nTxTotalCnt++;
				}
			}
			if(m_timerHeartbeat.GetTime() == 0 && !m_bInhibitTx)
			{
				m_timerHeartbeat.SetTime(m_nHeartbeatTime);
				// A data-less heartbeat goes out for every address this station transmits for.
				// Only the first one after Reset or a timeout carries 0x20, telling receivers to
				// invalidate their copies and send theirs whole.
				for(nTxAddr = 1; nTxAddr <= 31; nTxAddr++)
				{
					if(m_aNode[nTxAddr].m_bTx)
					{
						pCob = new TclCanObject();
						pCob.SetRtr(false);
						pCob.SetId((uint)(m_nTxId + nTxAddr));
						if(m_bStartup)
						{
							pCob.SetId(pCob.GetId() | 0x20);
							m_bStartup = false;
						}
						if(!m_qTx.Enqueue(pCob))
						{
							SetError(TclError.SwBufOverrunTx);
						}
					}
				}
			}
			return m_bAllNodesKnown;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ProcessCanRxObject(TclCanObject pCob)
		{
			TclTeamTransferObject pTransferObject;
			byte nIdentifier;
			byte nRxAddr;
			byte nTxAddr;
			bool bNodeStartup;
			int nDataLen;
			int dataBytesInCob;
			int i;

			// Bits 7 to 10 of the id select the group. The low bits hold the sender address and
			// the 0x20 and 0x40 flags.
			if((pCob.GetId() & 0x780) != m_nRxId)
			{
				return false;
			}

			nTxAddr = (byte)(pCob.GetId() & 0x1F);
			if(nTxAddr > 31)
			{
				return true;
			}

			if(pCob.GetDataLen() == 0 && (pCob.GetId() & 0x20) != 0)
			{
				bNodeStartup = true;
			}else
			{
				bNodeStartup = false;
			}

			// Every frame in the group, with or without data, counts as activity from its sender
			// and keeps it online.
			CheckNetwork(nTxAddr, true, bNodeStartup);

			if(pCob.GetDataLen() == 0)
			{
				return true;
			}
			nRxAddr = pCob.GetData()[0];
			nIdentifier = pCob.GetData()[1];

			pTransferObject = FindTransferObject(nIdentifier, nRxAddr, nTxAddr);
			if(pTransferObject == null)
			{
				return true;
			}

			// The previous complete set has not been picked up by Rx yet, so this frame is dropped
			// and an overrun is reported.
			if(pTransferObject.GetRxReady())
			{
				SetError(TclError.SwBufOverrunRx);
				return true;
			}

			// Frame layout is receiver address, object id, 16-bit byte offset (low byte first), then
			// up to four data bytes, so sets larger than 256 bytes can be addressed. For example, an
			// 8-byte frame with offset 10 fills bytes 10..13.
			nDataLen = pCob.GetData()[2] | (pCob.GetData()[3] << 8);
			dataBytesInCob = pCob.GetDataLen() - 4;
			// Drops a fragment that would write past the end of the staging buffer.
			if(dataBytesInCob > 0 && nDataLen + dataBytesInCob > pTransferObject.GetDataTmp().GetByteArray().Length)
			{
				return true;
			}
			for(i = 0; i < dataBytesInCob; i++)
			{
				pTransferObject.GetDataTmp().GetByteArray()[nDataLen + i] = pCob.GetData()[i + 4];
			}

			// 0x40 marks the last fragment of a send. An object already valid accepts a delta
			// send, but an invalid one becomes ready only from a full send marked 0x20.
			if((pCob.GetId() & 0x40) != 0)
			{
				if(pTransferObject.GetValid())
				{
					pTransferObject.SetRxReady(true);
				}else
				{
					if((pCob.GetId() & 0x20) != 0)
					{
						pTransferObject.SetRxReady(true);
					}
				}
			}
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Rx(TclTeamTransferObject pRxObject)
		{
			byte nAddr;
			int nPos;

			CheckTimeout();
			nAddr = pRxObject.GetTxAddr();
			if(pRxObject.GetRxAddr() > 31 || (byte)(nAddr - 1) > 30)
			{
				// Same range rule as CheckAddr: receiver 0..31, sender 1..31.
				TclException.ThrowArgumentOutOfRange("TclTeamTransfer::Rx");
			}
			if(FindTransferObject(pRxObject.GetId(), pRxObject.GetRxAddr(), pRxObject.GetTxAddr()) == null)
			{
				m_listTrfObj.Add(pRxObject);
				pRxObject.SetIsTxObject(false);
				m_timerCheckTimeout.SetTime(m_nHeartbeatTime * 3);
			}

			if(pRxObject.GetRxReady())
			{
				for(nPos = 0; nPos < pRxObject.GetData().GetLen(); nPos++)
				{
					pRxObject.GetData().GetByteArray()[nPos] = pRxObject.GetDataTmp().GetByteArray()[nPos];
				}
				pRxObject.SetRxReady(false);
				pRxObject.SetValid(true);
				return true;
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Rx(byte* pData, int nDataLen, byte nId, byte nRxAddr, byte nTxAddr)
		{
			TclTeamTransferObject pTransferObject;
			int i;

			pTransferObject = FindTransferObject(nId, nRxAddr, nTxAddr);
			if(pTransferObject == null)
			{
				pTransferObject = new TclTeamTransferObject(nId, nRxAddr, nTxAddr, 0);
				pTransferObject.SetIsTxObject(false);
				pTransferObject.GetData().SetLen(nDataLen);
				m_timerCheckTimeout.SetTime(m_nHeartbeatTime * 3);
			}
			if(Rx(pTransferObject))
			{
				for(i = 0; i < nDataLen; i++)
				{
					pData[i] = pTransferObject.GetData().GetByteArray()[i];
				}
				pTransferObject.SetValid(true);
				return true;
			}
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool TxBufferEmpty()
		{
			return m_qTx.GetCount() == 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetCanTxObject(TclCanObject pCob)
		{
			CanObjectQueue txBuffer;

			if(m_timerGetCanTxObject.GetTime() != 0)
			{
				return false;
			}

			if(m_bInhibitTx)
			{
				m_timerCheckTimeout.SetTime(m_nHeartbeatTime * 3);
				return false;
			}

			m_timerGetCanTxObject.SetTime(m_nTxTime);

			txBuffer = m_qTx;
			if(txBuffer.GetCount() > 0)
			{
				pCob.CopyFrom(txBuffer.Dequeue());
				return true;
			}
			return false;
		}

		public void Tx(TclTeamTransferObject pTxObject)
		{
			int nPos;
			int nStart;
			int i;
			bool bDataChanged;
			int nCommonDataLen;
			byte nTxAddr;
			int nLen;
			int nCounter;

			CheckTimeout();
			nTxAddr = pTxObject.GetTxAddr();
			if(pTxObject.GetRxAddr() > 31 || (byte)(nTxAddr - 1) > 30)
			{
				TclException.ThrowArgumentOutOfRange("TclTeamTransfer::Tx");
			}
			if(FindTransferObject(pTxObject.GetId(), pTxObject.GetRxAddr(), pTxObject.GetTxAddr()) == null)
			{
				m_listTrfObj.Add(pTxObject);
				pTxObject.SetIsTxObject(true);
				pTxObject.SetValid(true);
				m_aNode[pTxObject.GetTxAddr()].m_bTx = true;
			}

			// Sends nothing before a new-node delay has run out; heartbeats may still be queued
			// inside this call.
			if(CheckNetwork(pTxObject.GetTxAddr(), false, false))
			{
				// The single-pass loop lets the unchanged-data check leave with break and skip
				// both queuing and the staging update.
				do
				{
					if(!m_bInhibitTx)
					{
						if(!pTxObject.GetTxTotal())
						{
							bDataChanged = false;
							for(i = 0; i < pTxObject.GetData().GetLen(); i++)
							{
								if(!bDataChanged && pTxObject.GetData().GetByteArray()[i] != pTxObject.GetDataTmp().GetByteArray()[i])
								{
									bDataChanged = true;
								}
							}
							if(!bDataChanged)
							{
								break;
							}
						}

						// For a full send the fragments run back to back: with length 10, frames
						// cover offsets 0, 4 and 8. The last one carries two bytes and gets 0x40,
						// and every frame gets 0x20.
						nStart = 0;
						// In delta mode, unchanged bytes are skipped, and each changed byte starts
						// a 4-byte fragment. For example, with length 20 and only byte 2 changed,
						// one frame carries bytes 2..5, and the scan below ends the object there.
						for(nStart = 0; nStart < pTxObject.GetData().GetLen(); )
						{
							if(pTxObject.GetTxTotal())
							{
								nCommonDataLen = 4;
							}else if(pTxObject.GetData().GetByteArray()[nStart] != pTxObject.GetDataTmp().GetByteArray()[nStart])
							{
								nCommonDataLen = 4;
							}else
							{
								nStart++;
								nCommonDataLen = 0;
							}

							// Shortens the last fragment so that it never reads past the data
							// length.
							if(nCommonDataLen + nStart > pTxObject.GetData().GetLen())
							{
								nCommonDataLen = pTxObject.GetData().GetLen() - nStart;
							}
							if(nCommonDataLen > 0)
							{
								m_cob.SetRtr(false);
								m_cob.SetId((ushort)(pTxObject.GetTxAddr() + m_nTxId));
								m_cob.SetDataLen((byte)(nCommonDataLen + 4));
								m_cob.GetData()[0] = pTxObject.GetRxAddr();
								m_cob.GetData()[1] = pTxObject.GetId();
								m_cob.GetData()[2] = (byte)nStart;
								m_cob.GetData()[3] = (byte)(nStart >> 8);
								if(nCommonDataLen > 0)
								{
									for(nPos = 4; nPos < nCommonDataLen + 4; nPos++)
									{
										// Maps frame byte 4 onto data[nStart].
										m_cob.GetData()[nPos] = pTxObject.GetData().GetByteArray()[((nStart - 4) + nPos)];
									}
								}
								nStart += nCommonDataLen;
								if(nStart >= pTxObject.GetData().GetLen())
								{
									m_cob.SetId(m_cob.GetId() | 0x40);
								}else if(!pTxObject.GetTxTotal())
								{
									// Checks whether any changed byte is left after this fragment;
									// if none is, this frame becomes the last one and the scan
									// stops.
									nLen = pTxObject.GetData().GetLen();
									for(nCounter = nStart; nCounter < nLen; nCounter++)
									{
										if(pTxObject.GetData().GetByteArray()[nCounter] != pTxObject.GetDataTmp().GetByteArray()[nCounter])
										{
											break;
										}
									}
									if(nCounter >= nLen)
									{
										m_cob.SetId(m_cob.GetId() | 0x40);
										nStart = pTxObject.GetData().GetLen();
									}
								}
								if(pTxObject.GetTxTotal())
								{
									m_cob.SetId(m_cob.GetId() | 0x20);
								}
								if(!m_qTx.Enqueue(m_cob))
								{
									SetError(TclError.SwBufOverrunTx);
								}
							}
						}
						// Copies the data into staging after queuing, so the next call compares
						// against what was just sent.
						for(i = 0; i < pTxObject.GetData().GetLen(); i++)
						{
							pTxObject.GetDataTmp().GetByteArray()[i] = pTxObject.GetData().GetByteArray()[i];
						}
						// After a completed full send, later calls go back to delta mode.
						if(pTxObject.GetTxTotal())
						{
							pTxObject.SetTxTotal(false);
							pTxObject.SetValid(true);
						}
					}
				}
				while(false);
			}
		}

		/// <summary>
		/// The argument order puts the sender before the receiver, which is the reverse of the
		/// pointer overload of Rx. On first use an object of length nDataLen is created; the bytes
		/// are copied in and then sent through the other Tx overload.
		/// </summary>
		public unsafe void Tx(byte* pData, int nDataLen, byte nId, byte nTxAddr, byte nRxAddr)
		{
			TclTeamTransferObject pTransferObject;
			int i;

			pTransferObject = FindTransferObject(nId, nRxAddr, nTxAddr);
			if(pTransferObject == null)
			{
				pTransferObject = new TclTeamTransferObject(nId, nRxAddr, nTxAddr, 0);
				pTransferObject.SetIsTxObject(true);
				pTransferObject.GetData().SetLen(nDataLen);
			}
			for(i = 0; i < nDataLen; i++)
			{
				pTransferObject.GetData().GetByteArray()[i] = pData[i];
			}
			Tx(pTransferObject);
		}

		/// <summary>
		/// Only the send queue needs releasing; the timers and objects are left as they are.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			if(bDisposing)
			{
				((IDisposable)m_qTx).Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The ready (0x40) and full-send (0x20) flag values match the bits tested and set in frame
		/// ids above.
		/// </summary>
		static TclTeamTransfer()
		{
			m_nTxTotalBit = 0x20;
			m_nTxReadyBit = 0x40;
			m_nMaxAddr = 31;
		}
	}
}

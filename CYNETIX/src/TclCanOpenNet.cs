/*
 * Holds a list of CANopen nodes and passes calls on to them. Reset, ClearError and Run go to every
 * node in list order. A received CAN object, or a request for one to send, goes to the nodes in
 * order until one returns true. WrSync only records a sync request, and Run carries it out once
 * every node's transmit buffer is empty. The list is saved as a count followed by each node under
 * its own prefix, and on load each node's class is chosen by its stored device id.
 */
namespace CYNETIX {
    public partial class TclCanOpenNet : TclObject {
        private readonly TclList<TclCanOpenNode> m_listNodes = new TclList<TclCanOpenNode>();
        /// <summary>
        /// Pending sync request. WrSync sets it, and Run clears it only after the first node has
        /// written the sync.
        /// </summary>
        private bool m_bWrSync;
        public TclList<TclCanOpenNode> Nodes {
            get {
                return this.m_listNodes;
            }
        }
        public TclCanOpenNet() {
            this.m_bWrSync = false;
        }
        public TclList<TclCanOpenNode> GetNodes() {
            return this.m_listNodes;
        }
        public void Reset(bool bHardware) {
            if (this.m_listNodes.GetCount() == 0)
                return;
            for (int index = 0; index < this.m_listNodes.GetCount(); ++index)
                this.m_listNodes[index].Reset(bHardware);
        }
        public override void ClearError() {
            if (this.m_listNodes.GetCount() == 0)
                return;
            for (int index = 0; index < this.m_listNodes.GetCount(); ++index)
                this.m_listNodes[index].ClearError();
        }
        /// <summary>
        /// With no nodes the request is dropped and not kept pending.
        /// </summary>
        public void WrSync() {
            if (this.m_listNodes.GetCount() == 0)
                return;
            this.m_bWrSync = true;
        }
        /// <summary>
        /// Stops at the first node that claims the object, so later nodes never see it. False means
        /// no node took it.
        /// </summary>
        public bool ProcessCanRxObject(TclCanObject pCob) {
            if (this.m_listNodes.GetCount() == 0)
                return false;
            for (int index = 0; index < this.m_listNodes.GetCount(); ++index) {
                if (this.m_listNodes[index].ProcessCanRxObject(pCob))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Same first-match order as reception: the earliest node with something queued fills pCob,
        /// so earlier nodes are served first on each call.
        /// </summary>
        public bool GetCanTxObject(TclCanObject pCob) {
            if (this.m_listNodes.GetCount() == 0)
                return false;
            for (int index = 0; index < this.m_listNodes.GetCount(); ++index) {
                if (this.m_listNodes[index].GetCanTxObject(pCob))
                    return true;
            }
            return false;
        }
        public void Run(bool bRun) {
            if (this.m_listNodes.GetCount() == 0)
                return;
            for (int index = 0; index < this.m_listNodes.GetCount(); ++index)
                this.m_listNodes[index].Run(bRun);
            // The flag stays set while any node still has queued frames, and the check repeats on
            // the next Run. Node 0 alone writes the sync for the whole net.
            if (!this.m_bWrSync)
                return;
            for (int index = 0; index < this.m_listNodes.GetCount(); ++index) {
                if (!this.m_listNodes[index].IsTxBufferEmpty())
                    return;
            }
            this.m_listNodes[0].WrSync();
            this.m_bWrSync = false;
        }
        public override void WriteToFile(TclFileHandle File, string strPrefix) {
            TclPlatform.GetPlatform().GetFileIo().Write<int>(File, strPrefix + "NodesCnt", this.m_listNodes.Count);
            for (int index = 0; index < this.m_listNodes.Count; ++index)
                this.m_listNodes[index].WriteToFile(File, strPrefix + this.GetNodeString(index));
        }
        public override void ReadFromFile(TclFileHandle File, string strPrefix) {
            TclFileIo fileIo = TclPlatform.GetPlatform().GetFileIo();
            int num1 = 0;
            fileIo.Read<int>(File, strPrefix + "NodesCnt", ref num1, 0);
            // Existing nodes are discarded before loading. A missing count reads as 0 and leaves
            // the list empty.
            this.m_listNodes.Clear();
            for (int index = 0; index < num1; ++index) {
                string nodeString = this.GetNodeString(index);
                ushort num2 = 0;
                fileIo.Read<ushort>(File, strPrefix + nodeString + "DeviceId", ref num2, (ushort)0);
                // An id matching none of the four values leaves that slot out, so the loaded list
                // can be shorter than NodesCnt. 10003 is the id the LinMot class returns from
                // GetDeviceId.
                if ((int)num2 == 10000) {
                    TclCanOpenNode tclCanOpenNode = new TclCanOpenNode();
                    tclCanOpenNode.ReadFromFile(File, strPrefix + nodeString);
                    this.m_listNodes.Add(tclCanOpenNode);
                }
                if ((int)num2 == 10001) {
                    TclCanOpenNodeIoBeckhoff openNodeIoBeckhoff = new TclCanOpenNodeIoBeckhoff();
                    openNodeIoBeckhoff.ReadFromFile(File, strPrefix + nodeString);
                    this.m_listNodes.Add((TclCanOpenNode)openNodeIoBeckhoff);
                }
                if ((int)num2 == 10002) {
                    TclCanOpenNodeDriveServostar300 driveServostar300 = new TclCanOpenNodeDriveServostar300();
                    driveServostar300.ReadFromFile(File, strPrefix + nodeString);
                    this.m_listNodes.Add((TclCanOpenNode)driveServostar300);
                }
                if ((int)num2 == 10003) {
                    TclCanOpenNodeDriveLinMot openNodeDriveLinMot = new TclCanOpenNodeDriveLinMot();
                    openNodeDriveLinMot.ReadFromFile(File, strPrefix + nodeString);
                    this.m_listNodes.Add((TclCanOpenNode)openNodeDriveLinMot);
                }
            }
        }
    }
}

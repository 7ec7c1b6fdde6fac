/*
 * Runs queued device-service jobs against nodes on a CAN-style bus: connection checks, application
 * start, stop and reset, file transfers, messages, clock, hour meter, settings, memory and monitor
 * data, each as a step machine chosen by the job's command in Run. Run is driven from two sides:
 * ProcessCanRxObject calls it when a frame with the reply id pattern arrives, and GetCanTxObject
 * calls it on every poll for the next frame to send, so a job advances only as often as these two
 * are called. Requests are built in the shared m_cobTx and queued in m_qTx, and replies are
 * matched in m_cobRx by CheckRxCmd on node address and command. m_nRunStep holds the position in
 * the current job: JobStart sets it to 1, and JobStop raises JobReady and sets it back to 0, after
 * which the next Run takes the next queued job. Timeouts come from m_timerRun, and many waiting
 * steps set error bit 1 and call Abort when it runs out, which also drops every queued job.
 */
using System;
using System.Collections.Generic;

namespace CYNETIX
{
    public partial class TclDeviceServicesClient : TclDeviceServices
    {

        /// <summary>
        /// Block size for file transfer, set to 200000 in the static constructor before any
        /// instance exists; it sizes m_anFileBlock, caps the download block length and caps how
        /// many compressed upload bytes are collected.
        /// </summary>
        private static int SIZE_FILE_BLOCK;

        /// <summary>
        /// Set to 3000 in the static constructor; it sizes m_anTmp and caps how many monitor bytes
        /// one reply may collect.
        /// </summary>
        private static int SIZE_TMP;

        /// <summary>
        /// Position in the current job: 0 means no job is running, JobStart sets 1, and the Run
        /// methods move it on. Several of them switch on m_nRunStep - 1, so their case n handles
        /// step n + 1, and a jump such as m_nRunStep = 10 lands on case 9 there.
        /// </summary>
        private int m_nRunStep;

        /// <summary>
        /// Reconnect attempts left after a start, stop or reset; it is set to 10, so together with
        /// the first attempt up to 11 connection checks are sent before the job fails.
        /// </summary>
        private int m_nCheckConnectionRetries;

        /// <summary>
        /// Timeout of the step in progress; steps load it and treat GetTime() == 0 as expired, so a
        /// value of 0 expires on the very next Run.
        /// </summary>
        private readonly TclTimer m_timerRun;

        /// <summary>
        /// Restarted at 3000 whenever GetCanTxObject hands out a frame other than a message get,
        /// set or clear; IsIdle reports true once it has run down.
        /// </summary>
        private readonly TclTimer m_timerIdle;

        private readonly TclTimer m_timerDuration;

        private readonly TclTimer m_timerWaitTxCompleted;

        /// <summary>
        /// Spacing between frames handed out by GetCanTxObject: reloaded with m_nTxTime on each
        /// poll it lets through, and polls return false while it is not 0.
        /// </summary>
        private readonly TclTimer m_timerGetCanTxObject;

        /// <summary>
        /// Spacing loaded into m_timerGetCanTxObject; 0 lets every poll through.
        /// </summary>
        private uint m_nTxTime;

        /// <summary>
        /// Multiplier for several reply timeouts; both setters keep it at 1 or more, so a scaled
        /// timeout never becomes 0.
        /// </summary>
        private uint m_nResponseWaitFactor;

        /// <summary>
        /// Job being run. It stays set after JobStop while more jobs wait, and becomes null when
        /// JobStop or Run finds the queue empty.
        /// </summary>
        private TclDeviceServicesClientJob m_pJob;

        /// <summary>
        /// Raised while a fast download is sending blocks and cleared at its end or by Abort;
        /// callers read it through GetInhibitTxRequested.
        /// </summary>
        private bool m_bInhibitTxRq;

        /// <summary>
        /// Jobs waiting to run, in order; Run takes the next one only when m_nRunStep is 0.
        /// </summary>
        private readonly TclQueue<TclDeviceServicesClientJob> m_qJob;

        /// <summary>
        /// Local file handle shared by download, upload and verify; only one job runs at a time, so
        /// they never hold it together.
        /// </summary>
        private readonly TclFileHandle m_File;

        /// <summary>
        /// File access of the platform, fetched again on every Run; Abort skips all file clean-up
        /// while this is still null.
        /// </summary>
        private TclFileIo m_pFileIo;

        /// <summary>
        /// Size of the local file on download, or the size the node reported on upload; it is the
        /// base of Progress, and 0 makes Progress 100.
        /// </summary>
        private uint m_nFileSize;

        /// <summary>
        /// Uncompressed bytes read (download) or written (upload) so far in the current transfer.
        /// </summary>
        private uint m_nFileProgress;

        /// <summary>
        /// Compressed upload bytes collected for the current block; a frame flagged DataStart
        /// resets it to 0.
        /// </summary>
        private int m_nFileBlockLenCompressed;

        /// <summary>
        /// Largest uncompressed block read per download step, taken from the node's reply or from
        /// fallback values, never above SIZE_FILE_BLOCK.
        /// </summary>
        private uint m_nFileBlockLenMax;

        /// <summary>
        /// Compressed length of the block that the fast path sends raw once the node answers its
        /// size frame.
        /// </summary>
        private uint m_nFileBlockLenWriteFast;

        /// <summary>
        /// Node buffer size in bytes, already cut to 95 percent, that decides when a write-to-media
        /// command is sent.
        /// </summary>
        private uint m_nFileWriteBufSize;

        /// <summary>
        /// Uncompressed bytes sent since the last write-to-media command; compared with
        /// m_nFileWriteBufSize after each acknowledged block.
        /// </summary>
        private uint m_nFileBufferCnt;

        /// <summary>
        /// Set from the node's write info reply; forced false for a TclComDeviceA1751 device or
        /// when no reply comes.
        /// </summary>
        private bool m_bFileWriteFastSupported;

        /// <summary>
        /// Caller's choice; the fast path runs only when this and m_bFileWriteFastSupported are
        /// both true.
        /// </summary>
        private bool m_bFileWriteFastUsed;

        /// <summary>
        /// Keeps a seen answer to the size frame across Run calls while the device's transmit
        /// buffer is still draining.
        /// </summary>
        private bool m_bFileWriteFastAcked;

        /// <summary>
        /// Uncompressed block of SIZE_FILE_BLOCK bytes: read from the file on download,
        /// decompressed into on upload, and read in 1000-byte pieces by verify.
        /// </summary>
        private byte[] m_anFileBlock;

        /// <summary>
        /// Compressed block: the output of Compress on download and the collected frames on upload.
        /// </summary>
        private byte[] m_anFileBlockCompressed;

        /// <summary>
        /// Index of the next item RunGetMonitorItemList asks for.
        /// </summary>
        private ushort m_nMonitorItemIndex;

        /// <summary>
        /// Item count reported by the node in RunGetMonitorItemList.
        /// </summary>
        private ushort m_nMonitorItemCount;

        private readonly TclMonitor m_Monitor;

        /// <summary>
        /// Platform id per node address, filled from connection check replies and set to Undefined
        /// when a check fails; GetServerId and SetServerId accept addresses 0 to 127.
        /// </summary>
        private TclPlatform.EId[] m_aeServerId;

        /// <summary>
        /// Four-byte name per node address from the connection check reply; 0 when the reply is
        /// shorter than six bytes or the check times out.
        /// </summary>
        private uint[] m_anServerName;

        /// <summary>
        /// Scratch bytes: the ids gathered by RunSetMonitorItemWatch and the reply bytes collected
        /// by the monitor watch and trace jobs.
        /// </summary>
        private byte[] m_anTmp;

        /// <summary>
        /// Number of valid bytes in m_anTmp; RunGetMemory reuses it as its count of bytes stored
        /// into the job's Memory.
        /// </summary>
        private ushort m_nTmpLen;

        /// <summary>
        /// File info gathered during an upload and applied to the local file at its end; nothing
        /// here resets it between uploads.
        /// </summary>
        private readonly TclFileInfo m_fiTmp;

        /// <summary>
        /// Entry of the file list being built; a new one is made before each next-entry request.
        /// </summary>
        private TclFileInfo m_pfiTmp;

        /// <summary>
        /// Monitor item being built from the node's frames before it is added to m_Monitor.
        /// </summary>
        private TclMonitorItem m_pmiTmp;

        /// <summary>
        /// Name characters gathered for the current file list entry.
        /// </summary>
        private string m_strTmp;

        /// <summary>
        /// Scratch date and time shared by TxDateTime and by the upload and file list parsers.
        /// </summary>
        private readonly TclDateTime m_dtTmp;

        /// <summary>
        /// Handlers of JobReady, called from JobStop with the finished job.
        /// </summary>
        private TclDeviceServicesClient.EventJobReady m_evJobReady;

        public delegate void EventJobReady(TclDeviceServicesClientJob pJob);

        /// <summary>
        /// Allocates every buffer once; jobs reuse them, so one transfer or monitor read at a time
        /// can use them.
        /// </summary>
        public TclDeviceServicesClient()
        {
            this.m_timerRun = new TclTimer();
            this.m_timerIdle = new TclTimer();
            // Counts up, in ms: Duration is its time / 1000.
            this.m_timerDuration = new TclTimer(1000u, true);
            this.m_timerWaitTxCompleted = new TclTimer();
            this.m_timerGetCanTxObject = new TclTimer();
            this.m_nResponseWaitFactor = 1u;
            // The job queue is created with 100, and Execute hands back whatever its Enqueue
            // returns.
            this.m_qJob = new TclQueue<TclDeviceServicesClientJob>(100);
            this.m_File = new TclFileHandle();
            this.m_Monitor = new TclMonitor();
            // SIZE_FILE_BLOCK already holds 200000 here, because the static constructor runs
            // before the first instance is built.
            this.m_anFileBlock = new byte[SIZE_FILE_BLOCK];
            // A packed block may come out a little longer than its input.
            this.m_anFileBlockCompressed = new byte[SIZE_FILE_BLOCK + SIZE_FILE_BLOCK / 8 + 16];
            // One entry per address from 0 to MaxAddr.
            this.m_aeServerId = new TclPlatform.EId[MaxAddr + 1];
            this.m_anServerName = new uint[MaxAddr + 1];
            this.m_anTmp = new byte[SIZE_TMP];
            this.m_fiTmp = new TclFileInfo();
            this.m_dtTmp = new TclDateTime();
        }

        public TclDeviceServicesClientJob CurrentJob
        {
            get
            {
                return this.m_pJob;
            }
        }

        /// <summary>
        /// Spacing for GetCanTxObject; a new value is used from the next poll that reloads the
        /// spacing timer.
        /// </summary>
        public uint TxTime
        {
            get
            {
                return this.m_nTxTime;
            }
            set
            {
                this.m_nTxTime = value;
            }
        }

        /// <summary>
        /// Read at download step 2 for the block limit and again for every block, so changing it
        /// mid-transfer changes how later blocks are sent.
        /// </summary>
        public bool FileWriteFastUsed
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.m_bFileWriteFastUsed;
            }
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.m_bFileWriteFastUsed = value;
            }
        }

        public uint ResponseWaitFactor
        {
            get
            {
                return this.m_nResponseWaitFactor;
            }
            set
            {
                // A value of 0 is raised to 1 while 3 stays 3, so a wait of factor * 500 is at
                // least 500.
                if (value >= 1u)
                {
                    this.m_nResponseWaitFactor = value;
                }
                else
                {
                    this.m_nResponseWaitFactor = 1u;
                }
            }
        }

        /// <summary>
        /// The monitor that RunGetMonitorItemList rebuilds and the watch and trace jobs update.
        /// </summary>
        public TclMonitor Monitor
        {
            get
            {
                return this.m_Monitor;
            }
        }

        /// <summary>
        /// Add and remove run under MethodImplOptions.Synchronized, which locks the instance, so
        /// handlers added or removed from several threads are combined one at a time.
        /// </summary>
        public event TclDeviceServicesClient.EventJobReady JobReady
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_evJobReady = (TclDeviceServicesClient.EventJobReady)global::System.Delegate.Combine(this.m_evJobReady, value);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_evJobReady = (TclDeviceServicesClient.EventJobReady)global::System.Delegate.Remove(this.m_evJobReady, value);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        protected void raise_JobReady(TclDeviceServicesClientJob job)
        {
            // The handler list is read into a local first, so a handler removed between the null
            // check and the call cannot leave a null to invoke.
            TclDeviceServicesClient.EventJobReady jobReady = this.m_evJobReady;
            if (jobReady != null)
            {
                jobReady(job);
            }
        }

        /// <summary>
        /// Same value as CurrentJob; null between jobs once the queue is empty.
        /// </summary>
        public TclDeviceServicesClientJob GetCurrentJob()
        {
            return this.m_pJob;
        }

        public uint GetTxTime()
        {
            return this.m_nTxTime;
        }

        public void SetTxTime(uint nTxTime)
        {
            this.m_nTxTime = nTxTime;
        }

        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetFileWriteFastUsed()
        {
            return this.m_bFileWriteFastUsed;
        }

        public void SetFileWriteFastUsed([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bWriteWriteFastUsed)
        {
            this.m_bFileWriteFastUsed = bWriteWriteFastUsed;
        }

        public uint GetResponseWaitFactor()
        {
            return this.m_nResponseWaitFactor;
        }

        /// <summary>
        /// Same rule as the ResponseWaitFactor setter: 0 is stored as 1.
        /// </summary>
        public void SetResponseWaitFactor(uint nResponseWaitFactor)
        {
            if (nResponseWaitFactor >= 1u)
            {
                this.m_nResponseWaitFactor = nResponseWaitFactor;
            }
            else
            {
                this.m_nResponseWaitFactor = 1u;
            }
        }

        /// <summary>
        /// Same object as the Monitor property.
        /// </summary>
        public TclMonitor GetMonitor()
        {
            return this.m_Monitor;
        }

        /// <summary>
        /// Takes only frames whose id, masked with 1920, equals 1152; the low seven bits left carry
        /// the node address that CheckRxCmd compares. For example id 1157 passes with address 5,
        /// while a request id 1285 (1280 | 5) masks to 1280 and is refused. The frame is placed in
        /// m_cobRx, Run gets one chance to act on it, and its length is then set to 0 so later Run
        /// calls from GetCanTxObject see no reply. Returns true when the frame was taken.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool ProcessCanRxObject(TclCanObject pCanObject)
        {
            if ((pCanObject.GetId() & 1920u) == 1152u)
            {
                this.m_cobRx.CopyFrom(pCanObject);
                this.Run();
                this.m_cobRx.SetDataLen(0);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Frames still waiting in m_qTx; Abort empties it before queueing any clean-up frames.
        /// </summary>
        public int GetCanTxCount()
        {
            return this.m_qTx.GetCount();
        }

        /// <summary>
        /// Runs the current job first, so one poll can advance a step and hand out the frame that
        /// step queued, including the clean-up frame of an Abort, which clears the spacing timer.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetCanTxObject(TclCanObject pCanObject)
        {
            this.Run();
            // While the spacing timer runs nothing is handed out.
            if (this.m_timerGetCanTxObject.GetTime() != 0u)
            {
                return false;
            }
            // The spacing restarts before the queue is checked, so with m_nTxTime above 0 an empty
            // poll also starts a new spacing.
            this.m_timerGetCanTxObject.SetTime(this.m_nTxTime);
            CanObjectQueue2 txQueue = this.m_qTx;
            if (txQueue.GetCount() == 0)
            {
                return false;
            }
            pCanObject.CopyFrom(txQueue.Dequeue());
            // The command sits in the low six bits of byte 0; message get, set and clear frames
            // leave the idle timer alone, any other frame restarts it at 3000.
            if ((pCanObject.GetData()[0] & 63) != CmdGetMessage && (pCanObject.GetData()[0] & 63) != CmdSetMessage && (pCanObject.GetData()[0] & 63) != CmdClrMessage)
            {
                this.m_timerIdle.SetTime(3000u);
            }
            return true;
        }

        /// <summary>
        /// A reply matches when the low seven bits of its id equal the job's address, it has at
        /// least one data byte and the low six bits of byte 0 equal nCmd. The upper two bits of
        /// byte 0 carry frame flags and are ignored, and a length of 0, as left by
        /// ProcessCanRxObject, never matches.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool CheckRxCmd(byte nCmd)
        {
            return (this.m_cobRx.GetId() & 127u) == this.m_pJob.Address && this.m_cobRx.GetDataLen() >= 1 && (this.m_cobRx.GetData()[0] & 63) == nCmd;
        }

        /// <summary>
        /// Points a USB or Ethernet channel at the job's node address; other channel types are left
        /// as they are, and any exception is swallowed so the job goes on.
        /// </summary>
        private void DeviceConnect()
        {
            try
            {
                TclDeviceServicesClientJob job = this.m_pJob;
                TclComChannel comChannel = job.ComChannel;
                if (comChannel.GetType() == TclComChannel.EType.Usb)
                {
                    ((TclComChannelUsb)comChannel).Address = (byte)job.Address;
                }
                else
                {
                    if (comChannel.GetType() == TclComChannel.EType.Eth)
                    {
                        ((TclComChannelEth)comChannel).Address = (byte)job.Address;
                    }
                }
            }
            catch (global::System.Exception)
            {
            }
        }

        /// <summary>
        /// Sets the address of a USB or Ethernet channel back to 0 before a node restarts and
        /// before each reconnect retry; exceptions are swallowed as in DeviceConnect.
        /// </summary>
        private void DeviceDisconnect()
        {
            try
            {
                TclComChannel comChannel = this.m_pJob.ComChannel;
                if (comChannel.GetType() == TclComChannel.EType.Usb)
                {
                    ((TclComChannelUsb)comChannel).Address = 0;
                }
                else
                {
                    if (comChannel.GetType() == TclComChannel.EType.Eth)
                    {
                        ((TclComChannelEth)comChannel).Address = 0;
                    }
                }
            }
            catch (global::System.Exception)
            {
            }
        }

        /// <summary>
        /// Ends the current job at once and drops every queued job; only the current job gets a
        /// JobReady event. When file access exists, the local file is closed and unsent frames are
        /// thrown away, then clean-up follows for file jobs: a close frame for download, upload and
        /// verify, a delete frame for a download, and deletion of the partial local file for an
        /// upload.
        /// </summary>
        public void Abort()
        {
            TclFileIo fileIo = this.m_pFileIo;
            if (fileIo != null)
            {
                fileIo.Close(this.m_File);
                this.m_qTx.Clear();
                TclDeviceServicesClientJob job = this.m_pJob;
                if (job != null)
                {
                    TclDeviceServicesClientJob.ECommand command = job.Command;
                    if (command == TclDeviceServicesClientJob.ECommand.FileDownload || command == TclDeviceServicesClientJob.ECommand.FileUpload || command == TclDeviceServicesClientJob.ECommand.FileVerify)
                    {
                        // The id is set again here because m_cobTx may hold any earlier frame.
                        this.m_cobTx.SetId(job.Address | 1280u);
                        this.m_cobTx.GetData()[0] = CmdFileClose;
                        this.m_cobTx.SetDataLen(1);
                        this.m_qTx.Enqueue(this.m_cobTx);
                        // Clearing the spacing timer lets the clean-up frame go out on the next
                        // poll without waiting.
                        this.m_timerGetCanTxObject.SetTime(0u);
                    }
                    job = this.m_pJob;
                    if (job.Command == TclDeviceServicesClientJob.ECommand.FileDownload)
                    {
                        this.m_cobTx.SetId(job.Address | 1280u);
                        this.m_cobTx.GetData()[0] = CmdFileDelete;
                        this.m_cobTx.SetDataLen(1);
                        this.m_qTx.Enqueue(this.m_cobTx);
                        this.m_timerGetCanTxObject.SetTime(0u);
                    }
                    job = this.m_pJob;
                    if (job.Command == TclDeviceServicesClientJob.ECommand.FileUpload)
                    {
                        this.m_pFileIo.Delete(job.FileNameClient);
                    }
                }
            }
            // Emptying the queue before JobStop makes JobStop set m_pJob to null, so the next Run
            // finds no job.
            this.m_qJob.Clear();
            this.JobStop();
            // Lifts a transmit inhibit left by a fast download stopped midway.
            this.m_bInhibitTxRq = false;
            this.m_nRunStep = 0;
        }

        /// <summary>
        /// Marks the job busy and enters step 1; Run goes on to the command's first step in the
        /// same call.
        /// </summary>
        private void JobStart()
        {
            TclDeviceServicesClientJob job = this.m_pJob;
            if (job != null)
            {
                job.Busy = true;
                this.m_nRunStep = 1;
            }
        }

        /// <summary>
        /// Marks the job done and raises JobReady with it; handlers can read Error, which keeps any
        /// bits set by the steps. The job stays current while others wait, and the step returns to
        /// 0 either way, so the next Run starts the next job.
        /// </summary>
        private void JobStop()
        {
            TclDeviceServicesClientJob job = this.m_pJob;
            if (job != null)
            {
                job.Busy = false;
                TclDeviceServicesClient.EventJobReady jobReady = this.m_evJobReady;
                if (jobReady != null)
                {
                    jobReady.Invoke(this.m_pJob);
                }
                if (this.m_qJob.Count == 0)
                {
                    this.m_pJob = null;
                }
            }
            this.m_nRunStep = 0;
        }

        /// <summary>
        /// True while jobs wait or a job is running; false once nothing is queued and m_nRunStep is
        /// 0.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsBusy()
        {
            return this.m_qJob.Count != 0 || this.m_nRunStep != 0;
        }

        /// <summary>
        /// True once 3000 of the idle timer have passed since the last frame handed out that was
        /// not a message get, set or clear.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsIdle()
        {
            return this.m_timerIdle.GetTime() == 0u;
        }

        /// <summary>
        /// Set only while a fast download sends its blocks.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetInhibitTxRequested()
        {
            return this.m_bInhibitTxRq;
        }

        /// <summary>
        /// Counts waiting jobs only, not the one running.
        /// </summary>
        public int GetJobCount()
        {
            return this.m_qJob.Count;
        }

        /// <summary>
        /// Resets the job's Error, Busy and Progress before queueing, so the same job object can be
        /// run again; the result is the queue's answer to Enqueue.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Execute(TclDeviceServicesClientJob pJob)
        {
            pJob.Error = TclDeviceServicesClientJob.EError.None;
            pJob.Busy = true;
            pJob.Progress = 0;
            return this.m_qJob.Enqueue(pJob);
        }

        /// <summary>
        /// Returns the id last stored for the address, Undefined after a failed check. Addresses
        /// above 127 go to the out-of-range helper, and the return after it runs only if that
        /// helper returns.
        /// </summary>
        public TclPlatform.EId GetServerId(byte nAddr)
        {
            if (nAddr <= 127)
            {
                return this.m_aeServerId[(int)nAddr];
            }
            TclException.ThrowArgumentOutOfRange("TclDeviceServicesClient::GetServerId");
            return TclPlatform.EId.Undefined;
        }

        private void SetServerId(byte nAddr, TclPlatform.EId eId)
        {
            if (nAddr <= 127)
            {
                this.m_aeServerId[(int)nAddr] = eId;
                return;
            }
            TclException.ThrowArgumentOutOfRange("TclDeviceServicesClient::SetServerId");
        }

        /// <summary>
        /// Bytes 2 to 5 of the connection check reply with byte 2 lowest, or 0.
        /// </summary>
        public uint GetServerName(byte nAddr)
        {
            if (nAddr <= 127)
            {
                return this.m_anServerName[(int)nAddr];
            }
            TclException.ThrowArgumentOutOfRange("TclDeviceServicesClient::GetServerName");
            return 0u;
        }

        private void SetServerName(byte nAddr, uint nName)
        {
            if (nAddr <= 127)
            {
                this.m_anServerName[(int)nAddr] = nName;
                return;
            }
            TclException.ThrowArgumentOutOfRange("TclDeviceServicesClient::SetServerName");
        }

        /// <summary>
        /// Sends the platform clock in two frames sharing command bits 8: 136 (128 + 8) carries
        /// year, month and day, 72 (64 + 8) carries hour, minute and second. Each value takes two
        /// bytes with the low byte first, so 258 goes out as 2 then 1; the second frame keeps id
        /// and length 7 from the first.
        /// </summary>
        private void TxDateTime()
        {
            TclPlatform.GetPlatform().GetRtc().GetDateTime(this.m_dtTmp);
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(7);
            this.m_cobTx.GetData()[0] = 136;
            this.m_cobTx.GetData()[1] = (byte)this.m_dtTmp.GetYear();
            this.m_cobTx.GetData()[2] = (byte)(this.m_dtTmp.GetYear() >> 8);
            this.m_cobTx.GetData()[3] = (byte)this.m_dtTmp.GetMonth();
            this.m_cobTx.GetData()[4] = (byte)(this.m_dtTmp.GetMonth() >> 8);
            this.m_cobTx.GetData()[5] = (byte)this.m_dtTmp.GetDay();
            this.m_cobTx.GetData()[6] = (byte)(this.m_dtTmp.GetDay() >> 8);
            this.m_qTx.Enqueue(this.m_cobTx);
            this.m_cobTx.GetData()[0] = 72;
            this.m_cobTx.GetData()[1] = (byte)this.m_dtTmp.GetHour();
            this.m_cobTx.GetData()[2] = (byte)(this.m_dtTmp.GetHour() >> 8);
            this.m_cobTx.GetData()[3] = (byte)this.m_dtTmp.GetMinute();
            this.m_cobTx.GetData()[4] = (byte)(this.m_dtTmp.GetMinute() >> 8);
            this.m_cobTx.GetData()[5] = (byte)this.m_dtTmp.GetSecond();
            this.m_cobTx.GetData()[6] = (byte)(this.m_dtTmp.GetSecond() >> 8);
            this.m_qTx.Enqueue(this.m_cobTx);
        }

        /// <summary>
        /// Starts the node's application and, for a single node, waits until it answers a
        /// connection check again, with reconnect retries.
        /// </summary>
        private void RunApplicationStart()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep - 1)
            {
                // Step 1: send the start; a broadcast waits 5000 instead of 500 before step 2.
                case 0:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdApplicationStart;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(500u);
                    if (this.m_pJob.Broadcast)
                    {
                        this.m_timerRun.SetTime(5000u);
                    }
                    this.m_nRunStep++;
                    return;
                case 1:
                    // Step 2: after the wait a broadcast job ends without any check; a single node
                    // is disconnected and given 3000, or 10000 when AppStartTime is not 0, before
                    // the first check.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        if (this.m_pJob.Broadcast)
                        {
                            this.JobStop();
                        }
                        else
                        {
                            this.DeviceDisconnect();
                            this.m_nCheckConnectionRetries = 10;
                            if (this.m_pJob.AppStartTime == 0u)
                            {
                                this.m_timerRun.SetTime(3000u);
                            }
                            else
                            {
                                this.m_timerRun.SetTime(10000u);
                            }
                            this.m_nRunStep++;
                        }
                    }
                    return;
                case 2:
                    // Step 3: reconnect and send a connection check with 1000 to answer.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        this.DeviceConnect();
                        this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                        this.m_cobTx.SetDataLen(1);
                        this.m_cobTx.GetData()[0] = CmdCheckConnection;
                        this.m_qTx.Enqueue(this.m_cobTx);
                        this.m_timerRun.SetTime(1000u);
                        this.m_nRunStep++;
                        return;
                    }
                    return;
                case 3:
                    // Step 4: a reply stores byte 1 as platform id when it is within IdMax, else
                    // Undefined, sends the client clock when IsDateTimeNonvolatile is false for
                    // that id, and ends the job.
                    if (this.CheckRxCmd(CmdCheckConnection))
                    {
                        if (this.m_cobRx.GetDataLen() >= 2 && (uint)this.m_cobRx.GetData()[1] <= (uint)TclPlatform.IdMax)
                        {
                            this.SetServerId(this.m_pJob.Address, (TclPlatform.EId)this.m_cobRx.GetData()[1]);
                        }
                        else
                        {
                            this.SetServerId(this.m_pJob.Address, TclPlatform.EId.Undefined);
                        }
                        if (!TclPlatform.IsDateTimeNonvolatile(this.GetServerId(this.m_pJob.Address)))
                        {
                            this.TxDateTime();
                        }
                        this.JobStop();
                    }
                    // On timeout with retries left, step 4 disconnects and returns to step 3,
                    // which reconnects at once since the timer is 0. With 10 retries that is up to
                    // 11 checks of 1000 each; after the last, error bit 1 is set and Abort ends
                    // the job.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        if (this.m_nCheckConnectionRetries != 0)
                        {
                            this.DeviceDisconnect();
                            this.m_nCheckConnectionRetries--;
                            this.m_nRunStep--;
                            return;
                        }
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                        return;
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Stops the node's application, checks for a single node that it answers again, and then
        /// sends the stop a second time before ending.
        /// </summary>
        private void RunApplicationStop()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep - 1)
            {
                // Step 1: send the first stop with a 500 wait; a broadcast instead waits 3000 and
                // jumps straight to step 5.
                case 0:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdApplicationStop;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(500u);
                    this.m_nRunStep++;
                    if (this.m_pJob.Broadcast)
                    {
                        this.m_timerRun.SetTime(3000u);
                        this.m_nRunStep = 5;
                    }
                    return;
                case 1:
                    // Step 2: disconnect and wait 2000 before reconnecting; retries then work as
                    // in RunApplicationStart.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        this.DeviceDisconnect();
                        this.m_nCheckConnectionRetries = 10;
                        this.m_timerRun.SetTime(2000u);
                        this.m_nRunStep++;
                        return;
                    }
                    return;
                case 2:
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        this.DeviceConnect();
                        this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                        this.m_cobTx.SetDataLen(1);
                        this.m_cobTx.GetData()[0] = CmdCheckConnection;
                        this.m_qTx.Enqueue(this.m_cobTx);
                        this.m_timerRun.SetTime(1000u);
                        this.m_nRunStep++;
                        return;
                    }
                    return;
                case 3:
                    // Unlike start and reset, a reply here moves on to step 5 instead of ending
                    // the job.
                    if (this.CheckRxCmd(CmdCheckConnection))
                    {
                        if (this.m_cobRx.GetDataLen() >= 2 && (uint)this.m_cobRx.GetData()[1] <= (uint)TclPlatform.IdMax)
                        {
                            this.SetServerId(this.m_pJob.Address, (TclPlatform.EId)this.m_cobRx.GetData()[1]);
                        }
                        else
                        {
                            this.SetServerId(this.m_pJob.Address, TclPlatform.EId.Undefined);
                        }
                        if (!TclPlatform.IsDateTimeNonvolatile(this.GetServerId(this.m_pJob.Address)))
                        {
                            this.TxDateTime();
                        }
                        this.m_nRunStep++;
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        if (this.m_nCheckConnectionRetries != 0)
                        {
                            this.DeviceDisconnect();
                            this.m_nCheckConnectionRetries--;
                            this.m_nRunStep--;
                            return;
                        }
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                        return;
                    }
                    return;
                case 4:
                    // Step 5 waits for m_timerRun, which still runs from the check's 1000 or the
                    // broadcast's 3000, then sends the second stop and ends the job.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                        this.m_cobTx.SetDataLen(1);
                        this.m_cobTx.GetData()[0] = CmdApplicationStop;
                        this.m_qTx.Enqueue(this.m_cobTx);
                        this.JobStop();
                        return;
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Resets the node and waits for it to answer again, with the same reconnect and retry
        /// scheme as RunApplicationStart.
        /// </summary>
        private void RunReset()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep - 1)
            {
                // A broadcast waits 10000 and then ends in step 2; a single node waits 500 first.
                case 0:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdReset;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(500u);
                    if (this.m_pJob.Broadcast)
                    {
                        this.m_timerRun.SetTime(10000u);
                    }
                    this.m_nRunStep++;
                    return;
                case 1:
                    // A single node gets 10000 to come back before the first check.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        if (this.m_pJob.Broadcast)
                        {
                            this.JobStop();
                        }
                        else
                        {
                            this.DeviceDisconnect();
                            this.m_nCheckConnectionRetries = 10;
                            this.m_timerRun.SetTime(10000u);
                            this.m_nRunStep++;
                        }
                    }
                    return;
                case 2:
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        this.DeviceConnect();
                        this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                        this.m_cobTx.SetDataLen(1);
                        this.m_cobTx.GetData()[0] = CmdCheckConnection;
                        this.m_qTx.Enqueue(this.m_cobTx);
                        this.m_timerRun.SetTime(1000u);
                        this.m_nRunStep++;
                        return;
                    }
                    return;
                case 3:
                    if (this.CheckRxCmd(CmdCheckConnection))
                    {
                        if (this.m_cobRx.GetDataLen() >= 2 && (uint)this.m_cobRx.GetData()[1] <= (uint)TclPlatform.IdMax)
                        {
                            this.SetServerId(this.m_pJob.Address, (TclPlatform.EId)this.m_cobRx.GetData()[1]);
                        }
                        else
                        {
                            this.SetServerId(this.m_pJob.Address, TclPlatform.EId.Undefined);
                        }
                        if (!TclPlatform.IsDateTimeNonvolatile(this.GetServerId(this.m_pJob.Address)))
                        {
                            this.TxDateTime();
                        }
                        this.JobStop();
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        if (this.m_nCheckConnectionRetries != 0)
                        {
                            this.DeviceDisconnect();
                            this.m_nCheckConnectionRetries--;
                            this.m_nRunStep--;
                            return;
                        }
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                        return;
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Sends the command once and ends without waiting for a reply or checking the node
        /// afterwards.
        /// </summary>
        private void RunEnterBootloader()
        {
            if (this.m_nRunStep == 1)
            {
                this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                this.m_cobTx.SetDataLen(1);
                this.m_cobTx.GetData()[0] = CmdEnterBootloader;
                this.m_qTx.Enqueue(this.m_cobTx);
                this.JobStop();
            }
        }

        /// <summary>
        /// Sends a connection check and records what the node reports. nTimeout is the reply wait;
        /// bSetTimeoutError picks between ending quietly on timeout (ScanConnection) and setting
        /// error bit 1 with Abort (CheckConnection).
        /// </summary>
        private void RunCheckConnection(uint nTimeout, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bSetTimeoutError)
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep)
            {
                // Connected is cleared before asking, so it stays false when no reply comes.
                case 1:
                    this.DeviceConnect();
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdCheckConnection;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_pJob.Connected = false;
                    this.m_timerRun.SetTime(nTimeout);
                    this.m_nRunStep++;
                    return;
                case 2:
                    if (this.CheckRxCmd(CmdCheckConnection))
                    {
                        this.m_pJob.Connected = true;
                        // Byte 1 is the platform id; values above TclPlatform.IdMax are stored as
                        // Undefined.
                        if (this.m_cobRx.GetDataLen() >= 2 && (uint)this.m_cobRx.GetData()[1] <= (uint)TclPlatform.IdMax)
                        {
                            this.SetServerId(this.m_pJob.Address, (TclPlatform.EId)this.m_cobRx.GetData()[1]);
                        }
                        else
                        {
                            this.SetServerId(this.m_pJob.Address, TclPlatform.EId.Undefined);
                        }
                        // With at least six bytes the name is bytes 2 to 5 with byte 2 lowest: 1,
                        // 2, 3, 4 give 0x04030201. A seventh byte sets AppRunning when not 0; with
                        // exactly six bytes it is false, and with fewer than six AppRunning keeps
                        // its earlier value.
                        if (this.m_cobRx.GetDataLen() >= 6)
                        {
                            this.SetServerName(this.m_pJob.Address, (((uint)this.m_cobRx.GetData()[5] << 8 | this.m_cobRx.GetData()[4]) << 8 | this.m_cobRx.GetData()[3]) << 8 | this.m_cobRx.GetData()[2]);
                            if (this.m_cobRx.GetDataLen() >= 7)
                            {
                                byte nRunning;
                                if (this.m_cobRx.GetData()[6] != 0)
                                {
                                    nRunning = 1;
                                }
                                else
                                {
                                    nRunning = 0;
                                }
                                this.m_pJob.AppRunning = (nRunning != 0);
                            }
                            else
                            {
                                this.m_pJob.AppRunning = false;
                            }
                        }
                        else
                        {
                            this.SetServerName(this.m_pJob.Address, 0u);
                        }
                        // When the clock is sent, the timer restarts at 500 so step 3 leaves room
                        // for those frames; otherwise step 3 waits out what remains of nTimeout,
                        // so with factor 1 and a reply after 20 a CheckConnection ends about 500
                        // after it began.
                        if (!TclPlatform.IsDateTimeNonvolatile(this.GetServerId(this.m_pJob.Address)))
                        {
                            this.TxDateTime();
                            this.m_timerRun.SetTime(500u);
                        }
                        this.m_nRunStep++;
                    }
                    // On timeout the stored id and name for the address are cleared and the
                    // channel address dropped before the job ends.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        this.SetServerId(this.m_pJob.Address, TclPlatform.EId.Undefined);
                        this.SetServerName(this.m_pJob.Address, 0u);
                        this.DeviceDisconnect();
                        if (bSetTimeoutError)
                        {
                            job = this.m_pJob;
                            nError = (uint)(int)job.Error | 1u;
                            job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                            this.Abort();
                            return;
                        }
                        this.JobStop();
                        return;
                    }
                    return;
                case 3:
                    // Step 3 only waits for m_timerRun before ending the job.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        this.JobStop();
                        return;
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Sends the job's BroadcastAddress in byte 1 and ends without waiting for a reply.
        /// </summary>
        private void RunSetBroadcastAddress()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(2);
            this.m_cobTx.GetData()[0] = CmdSetBroadcastAddress;
            this.m_cobTx.GetData()[1] = this.m_pJob.BroadcastAddress;
            this.m_qTx.Enqueue(this.m_cobTx);
            this.JobStop();
        }

        /// <summary>
        /// Sends a local file to the node. It asks for the node's write limits, sends the server
        /// file name and opens the file there, then reads the local file in blocks, compresses each
        /// one and sends it either in frames of up to 7 bytes or, on the fast path, as a size frame
        /// followed by raw bytes on the channel. After each acknowledged block it may ask the node
        /// to write its buffer to media; after the last block it closes the file and sends the
        /// local file's date, time and attributes.
        /// </summary>
        private void RunFileDownload()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep - 1)
            {
                // Step 1: ask for the write info; 500 is the wait before falling back to default
                // limits.
                case 0:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdGetFileWriteInfo;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(500u);
                    this.m_nRunStep++;
                    return;
                // Step 2: the reply has a DataStart frame with the fast flag and block limit and a
                // DataEnd frame with the buffer size; other frames are ignored.
                case 1:
                    if (this.CheckRxCmd(CmdGetFileWriteInfo))
                    {
                        if ((this.m_cobRx.GetData()[0] & DataStart) != 0)
                        {
                            if (this.m_cobRx.GetData()[1] != 0)
                            {
                                this.m_bFileWriteFastSupported = true;
                            }
                            else
                            {
                                this.m_bFileWriteFastSupported = false;
                            }
                            job = this.m_pJob;
                            // A TclComDeviceA1751 device never takes the fast path, whatever the
                            // node reports.
                            if (job.ComChannel.GetComDevice() is TclComDeviceA1751)
                            {
                                this.m_bFileWriteFastSupported = false;
                            }
                            // The block limit is bytes 2 to 5, low byte first.
                            this.m_nFileBlockLenMax = 0u;
                            this.m_nFileBlockLenMax = (uint)this.m_cobRx.GetData()[2];
                            this.m_nFileBlockLenMax = (uint)(this.m_cobRx.GetData()[3] * 256) + this.m_nFileBlockLenMax;
                            this.m_nFileBlockLenMax = (uint)(this.m_cobRx.GetData()[4] * 65536) + this.m_nFileBlockLenMax;
                            this.m_nFileBlockLenMax = (uint)(this.m_cobRx.GetData()[5] * 16777216) + this.m_nFileBlockLenMax;
                            // Only part of the node's limit is used: 95 percent on the fast path,
                            // 90 percent otherwise. A reported 60000 gives 57000 or 54000, then
                            // the SIZE_FILE_BLOCK cap applies, and a serial channel is further
                            // capped at 10000.
                            if (this.m_bFileWriteFastSupported && this.m_bFileWriteFastUsed)
                            {
                                this.m_nFileBlockLenMax = this.m_nFileBlockLenMax * 95u / 100u;
                            }
                            else
                            {
                                this.m_nFileBlockLenMax = this.m_nFileBlockLenMax * 90u / 100u;
                            }
                            if (this.m_nFileBlockLenMax > (uint)CYNETIX.TclDeviceServicesClient.SIZE_FILE_BLOCK)
                            {
                                this.m_nFileBlockLenMax = (uint)CYNETIX.TclDeviceServicesClient.SIZE_FILE_BLOCK;
                            }
                            if (job.ComChannel.GetType() == TclComChannel.EType.Serial && this.m_nFileBlockLenMax > 10000u)
                            {
                                this.m_nFileBlockLenMax = 10000u;
                            }
                        }
                        else
                        {
                            if ((this.m_cobRx.GetData()[0] & DataEnd) != 0)
                            {
                                // The buffer size is bytes 2 to 5, low first, cut to 95 percent:
                                // 50000 becomes 47500.
                                this.m_nFileWriteBufSize = 0u;
                                this.m_nFileWriteBufSize = (uint)this.m_cobRx.GetData()[2];
                                this.m_nFileWriteBufSize = (uint)(this.m_cobRx.GetData()[3] * 256) + this.m_nFileWriteBufSize;
                                this.m_nFileWriteBufSize = (uint)(this.m_cobRx.GetData()[4] * 65536) + this.m_nFileWriteBufSize;
                                this.m_nFileWriteBufSize = (uint)((this.m_cobRx.GetData()[5] * 16777216 + (int)this.m_nFileWriteBufSize) * 95) / 100u;
                                this.m_nRunStep++;
                            }
                        }
                    }
                    else
                    {
                        // Without a reply in 500 the transfer goes on with defaults: no fast path,
                        // 48000-byte blocks for A2340, K5703 and K5848 nodes on a USB or Ethernet
                        // channel, 1200 otherwise, and a 49000-byte buffer.
                        if (this.m_timerRun.GetTime() == 0u)
                        {
                            this.m_bFileWriteFastSupported = false;
                            TclPlatform.EId serverId = this.GetServerId(this.m_pJob.Address);
                            if (serverId != TclPlatform.EId.A2340 && serverId != TclPlatform.EId.K5703 && serverId != TclPlatform.EId.K5848)
                            {
                                this.m_nFileBlockLenMax = 1200u;
                            }
                            else
                            {
                                this.m_nFileBlockLenMax = 48000u;
                            }
                            TclComChannel comChannel = this.m_pJob.ComChannel;
                            if (comChannel.GetType() != TclComChannel.EType.Usb && comChannel.GetType() != TclComChannel.EType.Eth)
                            {
                                this.m_nFileBlockLenMax = 1200u;
                            }
                            if (this.m_nFileBlockLenMax > (uint)CYNETIX.TclDeviceServicesClient.SIZE_FILE_BLOCK)
                            {
                                this.m_nFileBlockLenMax = (uint)CYNETIX.TclDeviceServicesClient.SIZE_FILE_BLOCK;
                            }
                            this.m_nFileWriteBufSize = 49000u;
                            this.m_nRunStep++;
                        }
                    }
                    return;
                // Step 3: restart the duration count and send the server file name in frames.
                case 2:
                    this.m_timerDuration.SetTime(0u);
                    this.m_timerDuration.SetEnabled(true);
                    job = this.m_pJob;
                    this.SetServerFileName(job.Address, job.FileNameServer);
                    this.m_nRunStep++;
                    return;
                // Step 4: open the file on the node for writing; no reply is awaited.
                case 3:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.GetData()[0] = CmdFileOpenWrite;
                    this.m_cobTx.SetDataLen(1);
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_nRunStep++;
                    return;
                // Step 5: open the local file, take its size and reset both counters, then jump to
                // step 10, which is case 9 in this switch.
                case 4:
                    this.m_pFileIo.Open(this.m_File, this.m_pJob.FileNameClient, TclFileIo.EFileOpenMode.OpenRead);
                    this.m_nFileSize = this.m_pFileIo.GetSize(this.m_File);
                    this.m_nFileProgress = 0u;
                    this.m_nFileBufferCnt = 0u;
                    this.m_nRunStep = 10;
                    return;
                // Step 10 reads a block only once the device's transmit buffer is empty, so
                // earlier frames have left before new ones are queued.
                case 9:
                    if (this.m_pJob.ComChannel.GetComDevice().IsTxBufferEmpty())
                    {
                        uint nRead = this.m_pFileIo.Read(this.m_File, this.m_anFileBlock, this.m_nFileBlockLenMax);
                        uint nIndex = 0u;
                        this.m_nFileProgress += nRead;
                        this.m_nFileBufferCnt += nRead;
                        // A read of 0 means the whole file has been sent: ask the node to write to
                        // media and go to step 20. This frame and the block frames below keep the
                        // id that step 4 left in m_cobTx.
                        if (nRead == 0u)
                        {
                            this.m_cobTx.GetData()[0] = CmdFileWriteToMedia;
                            this.m_cobTx.SetDataLen(1);
                            if (!this.m_qTx.Enqueue(this.m_cobTx))
                            {
                                this.SetError(TclError.SwBufOverrunTx);
                            }
                            this.m_nRunStep = 20;
                            return;
                        }
                        // nLenCompressed is the length Compress wrote into
                        // m_anFileBlockCompressed.
                        int nLenCompressed = CYNETIX.TclTools.Compress(this.m_anFileBlockCompressed, this.m_anFileBlock, (int)nRead);
                        // Fast path: one frame carries the compressed length as four bytes, low
                        // first, and step 11 sends the raw bytes once the node answers; transmit
                        // inhibit stays raised for the rest of the transfer.
                        if (this.m_bFileWriteFastSupported && this.m_bFileWriteFastUsed)
                        {
                            this.m_cobTx.SetDataLen(5);
                            this.m_cobTx.GetData()[0] = CmdSetFileWriteFastSize;
                            this.m_cobTx.GetData()[1] = (byte)nLenCompressed;
                            this.m_cobTx.GetData()[2] = (byte)(nLenCompressed >> 8);
                            this.m_cobTx.GetData()[3] = (byte)(nLenCompressed >> 16);
                            this.m_cobTx.GetData()[4] = (byte)(nLenCompressed >> 24);
                            if (!this.m_qTx.Enqueue(this.m_cobTx))
                            {
                                this.SetError(TclError.SwBufOverrunTx);
                            }
                            this.m_nFileBlockLenWriteFast = (uint)nLenCompressed;
                            this.m_bFileWriteFastAcked = false;
                            if (this.m_bFileWriteFastSupported && this.m_bFileWriteFastUsed)
                            {
                                this.m_bInhibitTxRq = true;
                            }
                        }
                        else
                        {
                            // Frame path: 181 sets bit 7 on the first frame only, since byte 0 is
                            // masked with 127 after each frame is queued, and the last frame gets
                            // DataEnd. A 15-byte compressed block goes out as frames of 7, 7 and 1
                            // data bytes.
                            this.m_cobTx.Data[0] = 181;
                            do
                            {
                                int nChunkLen;
                                if (nLenCompressed >= 7)
                                {
                                    nChunkLen = 7;
                                }
                                else
                                {
                                    nChunkLen = nLenCompressed;
                                }
                                this.m_cobTx.DataLen = nChunkLen + 1;
                                int i = 0;
                                if (0 < nChunkLen)
                                {
                                    do
                                    {
                                        this.m_cobTx.GetData()[i + 1] = this.m_anFileBlockCompressed[(int)nIndex];
                                        nIndex += 1u;
                                        i++;
                                    }
                                    while (i < nChunkLen);
                                }
                                nLenCompressed -= nChunkLen;
                                if (nLenCompressed == 0)
                                {
                                    this.m_cobTx.GetData()[0] = (byte)(this.m_cobTx.GetData()[0] | DataEnd);
                                }
                                if (!this.m_qTx.Enqueue(this.m_cobTx))
                                {
                                    this.SetError(TclError.SwBufOverrunTx);
                                }
                                this.m_cobTx.Data[0] = (byte)(this.m_cobTx.GetData()[0] & 127);
                            }
                            while (nLenCompressed != 0);
                        }
                        // Progress is the share of the file read so far, capped at 100; an empty
                        // file counts as 100.
                        uint nFileSize = this.m_nFileSize;
                        if (nFileSize != 0u)
                        {
                            this.m_pJob.Progress = (int)((double)this.m_nFileProgress / (double)nFileSize * 100.0);
                            job = this.m_pJob;
                            if (job.Progress > 100)
                            {
                                job.Progress = 100;
                            }
                        }
                        else
                        {
                            this.m_pJob.Progress = 100;
                        }
                        this.m_pJob.Duration = (double)this.m_timerDuration.GetTime() / 1000.0;
                        // Each block gets 7000 times the wait factor for its answer.
                        this.m_timerRun.Time = this.m_nResponseWaitFactor * 7000u;
                        // The fast path goes to step 11; the frame path skips it and waits in step
                        // 12.
                        if (this.m_bFileWriteFastSupported && this.m_bFileWriteFastUsed)
                        {
                            this.m_nRunStep++;
                            return;
                        }
                        this.m_nRunStep += 2;
                    }
                    return;
                // Step 11: wait for the node's answer with command 30. Once seen it is kept until
                // the device's transmit buffer is empty, then the compressed bytes go straight to
                // the channel with Tx, outside m_qTx, and step 12 follows.
                case 10:
                    if (this.m_bFileWriteFastAcked || this.CheckRxCmd(30))
                    {
                        this.m_bFileWriteFastAcked = true;
                        if (!this.m_pJob.ComChannel.GetComDevice().IsTxBufferEmpty())
                        {
                            return;
                        }
                        this.m_bFileWriteFastAcked = false;
                        if (!this.m_pJob.ComChannel.Tx(this.m_anFileBlockCompressed, (int)this.m_nFileBlockLenWriteFast))
                        {
                            this.SetError(TclError.SwBufOverrunTx);
                        }
                        this.m_nRunStep++;
                    }
                    // No answer within the block timeout: close the local file, stop the duration
                    // count, set error bit 1 and Abort, which also deletes the partial file on the
                    // node.
                    if (this.m_timerRun.Time == 0u)
                    {
                        this.m_pFileIo.Close(this.m_File);
                        this.m_timerDuration.SetEnabled(false);
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                // Step 12: on the write answer, flush the node's buffer when it is full or one
                // more largest block would overflow it, then return to step 10. With a 49000
                // buffer and 1200-byte blocks the flush comes after 40 blocks, since 48000 + 1200
                // exceeds 49000.
                case 11:
                    if (this.CheckRxCmd(CmdFileWrite))
                    {
                        uint nBufferCnt = this.m_nFileBufferCnt;
                        uint nWriteBufSize = this.m_nFileWriteBufSize;
                        if (nBufferCnt >= nWriteBufSize || this.m_nFileBlockLenMax + nBufferCnt > nWriteBufSize)
                        {
                            this.m_cobTx.Data[0] = CmdFileWriteToMedia;
                            this.m_cobTx.DataLen = 1;
                            if (!this.m_qTx.Enqueue(this.m_cobTx))
                            {
                                this.SetError(TclError.SwBufOverrunTx);
                            }
                            this.m_nFileBufferCnt = 0u;
                        }
                        this.m_nRunStep = 10;
                    }
                    if (this.m_timerRun.Time == 0u)
                    {
                        this.m_pFileIo.Close(this.m_File);
                        this.m_timerDuration.SetEnabled(false);
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                // Step 20: close the file on the node and the local file.
                case 19:
                    this.m_cobTx.Data[0] = CmdFileClose;
                    this.m_cobTx.DataLen = 1;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_pFileIo.Close(this.m_File);
                    this.m_nRunStep++;
                    return;
                // Step 21: send the local file's date (184, that is 128 + 56) and time (120, that
                // is 64 + 56) in the same layout as TxDateTime.
                case 20:
                    TclDateTime tclDateTime = new TclDateTime();
                    this.m_pFileIo.GetDateTime(this.m_pJob.FileNameClient, tclDateTime);
                    this.m_cobTx.GetData()[0] = 184;
                    this.m_cobTx.SetDataLen(7);
                    this.m_cobTx.GetData()[1] = (byte)tclDateTime.GetYear();
                    this.m_cobTx.GetData()[2] = (byte)(tclDateTime.GetYear() >> 8);
                    this.m_cobTx.GetData()[3] = (byte)tclDateTime.GetMonth();
                    this.m_cobTx.GetData()[4] = (byte)(tclDateTime.GetMonth() >> 8);
                    this.m_cobTx.GetData()[5] = (byte)tclDateTime.GetDay();
                    this.m_cobTx.GetData()[6] = (byte)(tclDateTime.GetDay() >> 8);
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_cobTx.GetData()[0] = 120;
                    this.m_cobTx.SetDataLen(7);
                    this.m_cobTx.GetData()[1] = (byte)tclDateTime.GetHour();
                    this.m_cobTx.GetData()[2] = (byte)(tclDateTime.GetHour() >> 8);
                    this.m_cobTx.GetData()[3] = (byte)tclDateTime.GetMinute();
                    this.m_cobTx.GetData()[4] = (byte)(tclDateTime.GetMinute() >> 8);
                    this.m_cobTx.GetData()[5] = (byte)tclDateTime.GetSecond();
                    this.m_cobTx.GetData()[6] = (byte)(tclDateTime.GetSecond() >> 8);
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_nRunStep++;
                    return;
                // Step 22: send the local attributes as one byte, lift the transmit inhibit and
                // end the job.
                case 21:
                    TclFileIo.EAttributes attributes = 0;
                    this.m_pFileIo.GetAttributes(this.m_pJob.FileNameClient, ref attributes);
                    this.m_cobTx.GetData()[0] = CmdFileSetAttributes;
                    this.m_cobTx.SetDataLen(2);
                    this.m_cobTx.GetData()[1] = (byte)attributes;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_bInhibitTxRq = false;
                    this.JobStop();
                    this.m_timerDuration.SetEnabled(false);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Fetches a file from the node into a local file. It sends the server file name, opens the
        /// file on the node, creates the local file and asks for the file info, then requests
        /// compressed blocks one at a time, decompresses and appends each, and finally applies the
        /// node's date and attributes to the local file. Every timeout leads to step 30, which
        /// deletes the partial local file, sets error bit 1 and aborts.
        /// </summary>
        private void RunFileUpload()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep - 1)
            {
                // Step 1: reset the counters and send the server file name.
                case 0:
                    this.m_timerDuration.SetTime(0u);
                    this.m_timerDuration.SetEnabled(true);
                    this.m_nFileProgress = 0u;
                    job = this.m_pJob;
                    this.SetServerFileName(job.Address, job.FileNameServer);
                    this.m_nRunStep++;
                    return;
                case 1:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.GetData()[0] = CmdFileOpenRead;
                    this.m_cobTx.SetDataLen(1);
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_nRunStep++;
                    return;
                // Step 3: the local file is opened for writing before the node is asked for
                // anything else.
                case 2:
                    this.m_pFileIo.Open(this.m_File, this.m_pJob.FileNameClient, TclFileIo.EFileOpenMode.OpenWrite);
                    this.m_nRunStep++;
                    return;
                case 3:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.GetData()[0] = CmdFileGetFileInfo;
                    this.m_cobTx.SetDataLen(1);
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(3000u);
                    this.m_nRunStep++;
                    return;
                // Step 5: info frames carry a kind in byte 1: 2 is the size in bytes 2 to 5, 3 the
                // date, 4 the time and 5 the attributes in byte 2; DataEnd ends the list.
                case 4:
                    if (this.CheckRxCmd(CmdFileGetFileInfo))
                    {
                        if (this.m_cobRx.GetData()[1] == 2)
                        {
                            this.m_fiTmp.SetSize((((uint)this.m_cobRx.GetData()[5] << 8 | this.m_cobRx.GetData()[4]) << 8 | this.m_cobRx.GetData()[3]) << 8 | this.m_cobRx.GetData()[2]);
                        }
                        if (this.m_cobRx.GetData()[1] == 3)
                        {
                            this.m_dtTmp.Year = (ushort)(this.m_cobRx.GetData()[3] << 8 | this.m_cobRx.GetData()[2]);
                            this.m_dtTmp.Month = (ushort)(this.m_cobRx.GetData()[5] << 16 | this.m_cobRx.GetData()[4]);
                            this.m_dtTmp.Day = (ushort)(this.m_cobRx.GetData()[7] << 24 | this.m_cobRx.GetData()[6]);
                            this.m_fiTmp.SetDateTime(this.m_dtTmp);
                        }
                        if (this.m_cobRx.GetData()[1] == 4)
                        {
                            this.m_dtTmp.Hour = (ushort)(this.m_cobRx.GetData()[3] << 8 | this.m_cobRx.GetData()[2]);
                            this.m_dtTmp.Minute = (ushort)(this.m_cobRx.GetData()[5] << 16 | this.m_cobRx.GetData()[4]);
                            this.m_dtTmp.Second = (ushort)(this.m_cobRx.GetData()[7] << 24 | this.m_cobRx.GetData()[6]);
                            this.m_fiTmp.SetDateTime(this.m_dtTmp);
                        }
                        if (this.m_cobRx.GetData()[1] == 5)
                        {
                            this.m_fiTmp.SetAttributes((TclFileInfo.EAttributes)this.m_cobRx.GetData()[2]);
                        }
                        if ((this.m_cobRx.GetData()[0] & DataEnd) == 0)
                        {
                            return;
                        }
                        // The whole list is in: keep the size for Progress, clear the timer and go
                        // to step 10, which is case 9 here.
                        this.m_nFileSize = this.m_fiTmp.GetSize();
                        this.m_timerRun.Time = 0u;
                        this.m_nRunStep = 10;
                        return;
                    }
                    else
                    {
                        // No complete info within 3000: step 30 cleans up.
                        if (this.m_timerRun.Time == 0u)
                        {
                            this.m_nRunStep = 30;
                        }
                        return;
                    }
                // Step 10: ask for the next block. The size is 1000 by default, 5000 for an A2340
                // node and 1800 for others on USB or Ethernet, and 500 on a serial channel; it
                // goes out as four bytes, low first, with 3000 for the whole block to arrive.
                case 9:
                    uint nBlockSize = 1000u;
                    job = this.m_pJob;
                    TclComChannel comChannel = job.ComChannel;
                    if (comChannel.GetType() == TclComChannel.EType.Usb || comChannel.GetType() == TclComChannel.EType.Eth)
                    {
                        if (this.GetServerId(job.Address) != TclPlatform.EId.A2340)
                        {
                            nBlockSize = 1800u;
                        }
                        else
                        {
                            nBlockSize = 5000u;
                        }
                    }
                    job = this.m_pJob;
                    if (job.ComChannel.GetType() == TclComChannel.EType.Serial)
                    {
                        nBlockSize = 500u;
                    }
                    this.m_cobTx.SetId(job.Address | 1280u);
                    this.m_cobTx.GetData()[0] = CmdFileRead;
                    this.m_cobTx.SetDataLen(5);
                    this.m_cobTx.GetData()[1] = (byte)nBlockSize;
                    this.m_cobTx.GetData()[2] = (byte)(nBlockSize >> 8);
                    this.m_cobTx.GetData()[3] = (byte)(nBlockSize >> 16);
                    this.m_cobTx.GetData()[4] = (byte)(nBlockSize >> 24);
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.Time = 3000u;
                    this.m_nRunStep++;
                    return;
                // Step 11: a frame flagged DataStart begins a new block; data bytes are collected
                // up to SIZE_FILE_BLOCK, and any beyond that are dropped.
                case 10:
                    if (this.CheckRxCmd(CmdFileRead))
                    {
                        if ((this.m_cobRx.GetData()[0] & DataStart) != 0)
                        {
                            this.m_nFileBlockLenCompressed = 0;
                        }
                        int nIndex = 1;
                        if (1 < this.m_cobRx.GetDataLen())
                        {
                            do
                            {
                                int nFileBlockLenCompressed = this.m_nFileBlockLenCompressed;
                                if (nFileBlockLenCompressed < CYNETIX.TclDeviceServicesClient.SIZE_FILE_BLOCK)
                                {
                                    this.m_anFileBlockCompressed[nFileBlockLenCompressed] = this.m_cobRx.Data[nIndex];
                                    this.m_nFileBlockLenCompressed = this.m_nFileBlockLenCompressed + 1;
                                }
                                nIndex++;
                            }
                            while (nIndex < this.m_cobRx.GetDataLen());
                        }
                        // A frame holding only the command byte with DataEnd means the file is
                        // complete; go to step 20.
                        if (this.m_cobRx.DataLen == 1 && (this.m_cobRx.Data[0] & DataEnd) != 0)
                        {
                            this.m_nRunStep = 20;
                            return;
                        }
                        // Last frame of a block: decompress, append to the local file, update
                        // Progress and Duration, and return to step 10 for the next block.
                        if ((this.m_cobRx.Data[0] & DataEnd) != 0)
                        {
                            ushort nBlockLen = (ushort)CYNETIX.TclTools.Decompress(this.m_anFileBlock, this.m_anFileBlockCompressed, this.m_nFileBlockLenCompressed);
                            this.m_pFileIo.Write(this.m_File, this.m_anFileBlock, (uint)nBlockLen);
                            uint nProgress = (uint)nBlockLen + this.m_nFileProgress;
                            this.m_nFileProgress = nProgress;
                            uint nFileSize = this.m_nFileSize;
                            if (nFileSize != 0u)
                            {
                                this.m_pJob.Progress = (int)((double)nProgress / (double)nFileSize * 100.0);
                                job = this.m_pJob;
                                if (job.Progress > 100)
                                {
                                    job.Progress = 100;
                                }
                            }
                            else
                            {
                                this.m_pJob.Progress = 100;
                            }
                            this.m_pJob.Duration = (double)this.m_timerDuration.GetTime() / 1000.0;
                            this.m_nRunStep = 10;
                        }
                    }
                    // m_timerRun is not restarted per frame, so a whole block must arrive within
                    // the 3000 set by its request.
                    if (this.m_timerRun.Time == 0u)
                    {
                        this.m_nRunStep = 30;
                    }
                    return;
                // Step 20 waits until no frames are left in m_qTx, then closes both files, applies
                // the node's date and attributes to the local file and ends the job.
                case 19:
                    if (this.m_qTx.Count == 0)
                    {
                        this.m_cobTx.GetData()[0] = CmdFileClose;
                        this.m_cobTx.SetDataLen(1);
                        this.m_qTx.Enqueue(this.m_cobTx);
                        this.m_pFileIo.Close(this.m_File);
                        this.m_pFileIo.SetDateTime(this.m_pJob.FileNameClient, this.m_fiTmp.GetDateTime());
                        this.m_pFileIo.SetAttributes(this.m_pJob.FileNameClient, (TclFileIo.EAttributes)this.m_fiTmp.GetAttributes());
                        this.JobStop();
                        this.m_timerDuration.SetEnabled(false);
                    }
                    return;
                // Step 30: close and delete the partial local file, then set error bit 1 and
                // Abort, which also sends a close to the node.
                case 29:
                    this.m_pFileIo.Close(this.m_File);
                    this.m_pFileIo.Delete(this.m_pJob.FileNameClient);
                    this.m_timerDuration.SetEnabled(false);
                    job = this.m_pJob;
                    nError = (uint)(int)job.Error | 1u;
                    job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                    this.Abort();
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Compares a checksum from the node with one built from the local file; a mismatch sets
        /// error bit 2, and no reply within 30000 sets error bit 1.
        /// </summary>
        private void RunFileVerify()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep)
            {
                case 1:
                    job = this.m_pJob;
                    this.SetServerFileName(job.Address, job.FileNameServer);
                    this.m_nRunStep++;
                    return;
                case 2:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdFileGetCheckSum;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(30000u);
                    this.m_nRunStep++;
                    return;
                case 3:
                    if (this.CheckRxCmd(CmdFileGetCheckSum))
                    {
                        // The node's value is bytes 1 to 4, low byte first.
                        uint nCrcServer = (((uint)this.m_cobRx.GetData()[4] << 8 | this.m_cobRx.GetData()[3]) << 8 | this.m_cobRx.GetData()[2]) << 8 | this.m_cobRx.GetData()[1];
                        uint nCrcClient = 0u;
                        // The local value is a sum of GetCrc16 over 1000-byte pieces: a 2500-byte
                        // file adds the values for 1000, 1000 and 500 bytes, wrapping as uint. If
                        // the file does not open, the value stays 0. The whole file is read within
                        // this one Run call, and the watchdog is toggled after each piece.
                        if (this.m_pFileIo.Open(this.m_File, this.m_pJob.FileNameClient, TclFileIo.EFileOpenMode.OpenRead))
                        {
                            int nRead;
                            do
                            {
                                nRead = (int)this.m_pFileIo.Read(this.m_File, this.m_anFileBlock, 1000u);
                                if (nRead != 0)
                                {
                                    nCrcClient = (uint)CYNETIX.TclTools.GetCrc16(this.m_anFileBlock, 0, nRead) + nCrcClient;
                                }
                                TclPlatform.GetPlatform().ToggleWatchdog();
                            }
                            while (nRead != 0);
                            this.m_pFileIo.Close(this.m_File);
                        }
                        // After a mismatch Abort has already ended the job and cleared m_pJob, so
                        // the JobStop below only resets the step.
                        if (nCrcServer != nCrcClient)
                        {
                            job = this.m_pJob;
                            nError = (uint)(int)job.Error | 2u;
                            job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                            this.Abort();
                        }
                        this.JobStop();
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Step 1 sends the server file name and step 2 the delete command; no reply is awaited.
        /// </summary>
        private void RunFileDelete()
        {
            if (this.m_nRunStep != 1)
            {
                if (this.m_nRunStep != 2)
                {
                    return;
                }
                this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                this.m_cobTx.GetData()[0] = CmdFileDelete;
                this.m_cobTx.SetDataLen(1);
                this.m_qTx.Enqueue(this.m_cobTx);
                this.JobStop();
            }
            else
            {
                TclDeviceServicesClientJob job = this.m_pJob;
                this.SetServerFileName(job.Address, job.FileNameServer);
                this.m_nRunStep++;
            }
        }

        /// <summary>
        /// Reads the node's directory one entry at a time into the job's FileList.
        /// </summary>
        private void RunGetFileList()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep - 1)
            {
                case 0:
                    // Step 1: an Ethernet channel waits 250 before the first request; other
                    // channels go on at the next Run.
                    if (this.m_pJob.ComChannel.GetType() == TclComChannel.EType.Eth)
                    {
                        this.m_timerRun.SetTime(250u);
                    }
                    else
                    {
                        this.m_timerRun.SetTime(0u);
                    }
                    this.m_nRunStep++;
                    return;
                case 1:
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        // Step 2: start the listing on the node and empty FileList.
                        this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                        this.m_cobTx.SetDataLen(1);
                        this.m_cobTx.GetData()[0] = CmdGetFileInfoStart;
                        this.m_qTx.Enqueue(this.m_cobTx);
                        this.m_pJob.FileList.Clear();
                        this.m_nRunStep++;
                        return;
                    }
                    return;
                case 2:
                    // Step 3: ask for the next entry with factor * 1500 to answer, starting a
                    // fresh entry and an empty name.
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdGetFileInfoNext;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(this.m_nResponseWaitFactor * 1500u);
                    this.m_pfiTmp = new TclFileInfo();
                    this.m_strTmp = "";
                    this.m_nRunStep++;
                    return;
                case 3:
                    // Step 4: kind in byte 1: 1 adds name characters from byte 2 on, one char per
                    // byte, and several name frames add up because m_strTmp is cleared only in
                    // step 3; 2 is the size, 3 the date, 4 the time and 5 the attributes.
                    if (this.CheckRxCmd(CmdGetFileInfoNext))
                    {
                        if (this.m_cobRx.GetData()[1] == 1)
                        {
                            int nIndex = 0;
                            if (0 < this.m_cobRx.GetDataLen() - 2)
                            {
                                do
                                {
                                    this.m_strTmp += (char)this.m_cobRx.GetData()[nIndex + 2];
                                    nIndex++;
                                }
                                while (nIndex < this.m_cobRx.GetDataLen() - 2);
                            }
                            this.m_pfiTmp.SetName(this.m_strTmp);
                        }
                        if (this.m_cobRx.GetData()[1] == 2)
                        {
                            this.m_pfiTmp.SetSize((((uint)this.m_cobRx.GetData()[5] << 8 | this.m_cobRx.GetData()[4]) << 8 | this.m_cobRx.GetData()[3]) << 8 | this.m_cobRx.GetData()[2]);
                        }
                        if (this.m_cobRx.GetData()[1] == 3)
                        {
                            this.m_dtTmp.Year = (ushort)(this.m_cobRx.GetData()[3] << 8 | this.m_cobRx.GetData()[2]);
                            this.m_dtTmp.Month = (ushort)(this.m_cobRx.GetData()[5] << 16 | this.m_cobRx.GetData()[4]);
                            this.m_dtTmp.Day = (ushort)(this.m_cobRx.GetData()[7] << 24 | this.m_cobRx.GetData()[6]);
                            this.m_pfiTmp.SetDateTime(this.m_dtTmp);
                        }
                        if (this.m_cobRx.GetData()[1] == 4)
                        {
                            this.m_dtTmp.Hour = (ushort)(this.m_cobRx.GetData()[3] << 8 | this.m_cobRx.GetData()[2]);
                            this.m_dtTmp.Minute = (ushort)(this.m_cobRx.GetData()[5] << 16 | this.m_cobRx.GetData()[4]);
                            this.m_dtTmp.Second = (ushort)(this.m_cobRx.GetData()[7] << 24 | this.m_cobRx.GetData()[6]);
                            this.m_pfiTmp.SetDateTime(this.m_dtTmp);
                        }
                        if (this.m_cobRx.GetData()[1] == 5)
                        {
                            this.m_pfiTmp.SetAttributes((TclFileInfo.EAttributes)this.m_cobRx.GetData()[2]);
                        }
                        // An entry ends with a DataEnd frame: kind 0 there means no more entries
                        // and goes to step 5, any other kind adds the entry and returns to step 3.
                        if ((this.m_cobRx.GetData()[0] & DataEnd) != 0)
                        {
                            if (this.m_cobRx.Data[1] == 0)
                            {
                                this.m_nRunStep++;
                            }
                            else
                            {
                                this.m_pJob.FileList.Add(this.m_pfiTmp);
                                this.m_nRunStep--;
                            }
                        }
                    }
                    // On timeout the half-built entry is disposed when it is IDisposable, then
                    // error bit 1 and Abort; entries already in FileList stay there.
                    if (this.m_timerRun.Time == 0u)
                    {
                        IDisposable disposable = this.m_pfiTmp as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                        this.m_pfiTmp = null;
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                case 4:
                    // Step 5: end the listing on the node and finish the job.
                    this.m_cobTx.Id = this.m_pJob.Address | 1280u;
                    this.m_cobTx.DataLen = 1;
                    this.m_cobTx.Data[0] = CmdGetFileInfoStop;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.JobStop();
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Reads the node's message text into the job's Message. A timeout sets error bit 1 but
        /// ends only this job with JobStop, so queued jobs still run, and any exception ends the
        /// job through the catch without an error bit.
        /// </summary>
        private void RunGetMessage()
        {
            uint nError;
            try
            {
                if (this.m_nRunStep != 1)
                {
                    if (this.m_nRunStep == 2)
                    {
                        if (this.CheckRxCmd(CmdGetMessage))
                        {
                            // DataStart sets the length back to 0, so the text starts over.
                            if ((this.m_cobRx.GetData()[0] & DataStart) != 0)
                            {
                                this.m_pJob.MessageLen = 0;
                            }
                            int nIndex = 1;
                            while (nIndex < this.m_cobRx.GetDataLen())
                            {
                                TclDeviceServicesClientJob job = this.m_pJob;
                                int messageLen = job.MessageLen;
                                // More than 1024 bytes go to the out-of-range helper; if it
                                // returns, the loop stops.
                                if (messageLen >= 1024)
                                {
                                    TclException.ThrowIndexOutOfRange("TclDeviceServicesClient::RunGetMessage");
                                    break;
                                }
                                job.Message[messageLen] = this.m_cobRx.GetData()[nIndex];
                                this.m_pJob.MessageLen++;
                                nIndex++;
                            }
                            if ((this.m_cobRx.GetData()[0] & DataEnd) != 0)
                            {
                                this.JobStop();
                            }
                        }
                        // On timeout the length is set to 0 so no partial text is reported.
                        if (this.m_timerRun.Time == 0u)
                        {
                            TclDeviceServicesClientJob job = this.m_pJob;
                            nError = (uint)(int)job.Error;
                            nError |= 1u;
                            job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                            this.m_pJob.MessageLen = 0;
                            this.JobStop();
                        }
                    }
                    return;
                }
                uint nId = this.m_pJob.Address | 1280u;
                this.m_cobTx.SetId(nId);
                this.m_cobTx.DataLen = 1;
                this.m_cobTx.GetData()[0] = CmdGetMessage;
                this.m_qTx.Enqueue(this.m_cobTx);
                this.m_timerRun.SetTime(1000u);
                this.m_nRunStep++;
            }
            catch (global::System.Exception)
            {
                this.JobStop();
            }
        }

        /// <summary>
        /// Sends the job's Message in frames of up to 7 bytes, 145 (128 + 17) marking the first and
        /// DataEnd the last: 10 bytes go out as 7 and 3, and an empty message as one frame with
        /// both flags. No reply is awaited.
        /// </summary>
        private void RunSetMessage()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.GetData()[0] = 145;
            int nLenLeft = this.m_pJob.MessageLen;
            int nPos = 0;
            byte nLen;
            byte i;
            do
            {
                if (nLenLeft >= 7)
                {
                    nLen = 7;
                }
                else
                {
                    nLen = (byte)nLenLeft;
                }
                this.m_cobTx.SetDataLen(nLen + 1);
                i = 0;
                if (nLen > 0)
                {
                    do
                    {
                        this.m_cobTx.GetData()[i + 1] = this.m_pJob.Message[nPos];
                        nPos++;
                        i = (byte)(i + 1);
                    }
                    while (i < nLen);
                }
                nLenLeft -= nLen;
                if (nLenLeft == 0)
                {
                    this.m_cobTx.GetData()[0] = (byte)(this.m_cobTx.GetData()[0] | DataEnd);
                }
                this.m_qTx.Enqueue(this.m_cobTx);
                this.m_cobTx.GetData()[0] = (byte)(this.m_cobTx.GetData()[0] & 127);
            }
            while (nLenLeft != 0);
            this.JobStop();
        }

        /// <summary>
        /// Sends the clear command and ends without waiting for a reply.
        /// </summary>
        private void RunClrMessage()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(1);
            this.m_cobTx.GetData()[0] = CmdClrMessage;
            this.m_qTx.Enqueue(this.m_cobTx);
            this.JobStop();
        }

        /// <summary>
        /// Reads the node's clock into the job's DateTime: the DataStart frame carries year, month
        /// and day from byte 1 on, the DataEnd frame hour, minute and second. The job ends on the
        /// DataEnd frame; no reply within 1000 gives error bit 1 and Abort.
        /// </summary>
        private void RunGetDateTime()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep)
            {
                case 1:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdGetDateTime;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(1000u);
                    this.m_nRunStep++;
                    return;
                case 2:
                    if (this.CheckRxCmd(CmdGetDateTime))
                    {
                        if ((this.m_cobRx.GetData()[0] & DataStart) != 0)
                        {
                            this.m_pJob.DateTime.Year = (ushort)(this.m_cobRx.GetData()[2] << 8 | this.m_cobRx.GetData()[1]);
                            this.m_pJob.DateTime.Month = (ushort)(this.m_cobRx.GetData()[4] << 16 | this.m_cobRx.GetData()[3]);
                            this.m_pJob.DateTime.Day = (ushort)(this.m_cobRx.GetData()[6] << 24 | this.m_cobRx.GetData()[5]);
                        }
                        if ((this.m_cobRx.GetData()[0] & DataEnd) != 0)
                        {
                            this.m_pJob.DateTime.Hour = (ushort)(this.m_cobRx.GetData()[2] << 8 | this.m_cobRx.GetData()[1]);
                            this.m_pJob.DateTime.Minute = (ushort)(this.m_cobRx.GetData()[4] << 16 | this.m_cobRx.GetData()[3]);
                            this.m_pJob.DateTime.Second = (ushort)(this.m_cobRx.GetData()[6] << 24 | this.m_cobRx.GetData()[5]);
                            this.JobStop();
                        }
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Sends the job's DateTime in the same two frames as TxDateTime and ends without waiting
        /// for a reply.
        /// </summary>
        private void RunSetDateTime()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(7);
            this.m_cobTx.GetData()[0] = 136;
            this.m_cobTx.GetData()[1] = (byte)this.m_pJob.DateTime.GetYear();
            this.m_cobTx.GetData()[2] = (byte)(this.m_pJob.DateTime.GetYear() >> 8);
            this.m_cobTx.GetData()[3] = (byte)this.m_pJob.DateTime.GetMonth();
            this.m_cobTx.GetData()[4] = (byte)(this.m_pJob.DateTime.GetMonth() >> 8);
            this.m_cobTx.GetData()[5] = (byte)this.m_pJob.DateTime.GetDay();
            this.m_cobTx.GetData()[6] = (byte)(this.m_pJob.DateTime.GetDay() >> 8);
            this.m_qTx.Enqueue(this.m_cobTx);
            this.m_cobTx.GetData()[0] = 72;
            this.m_cobTx.GetData()[1] = (byte)this.m_pJob.DateTime.GetHour();
            this.m_cobTx.GetData()[2] = (byte)(this.m_pJob.DateTime.GetHour() >> 8);
            this.m_cobTx.GetData()[3] = (byte)this.m_pJob.DateTime.GetMinute();
            this.m_cobTx.GetData()[4] = (byte)(this.m_pJob.DateTime.GetMinute() >> 8);
            this.m_cobTx.GetData()[5] = (byte)this.m_pJob.DateTime.GetSecond();
            this.m_cobTx.GetData()[6] = (byte)(this.m_pJob.DateTime.GetSecond() >> 8);
            this.m_qTx.Enqueue(this.m_cobTx);
            this.JobStop();
        }

        /// <summary>
        /// Hours are bytes 1 to 4, low first, minutes byte 5 and seconds byte 6; no reply within
        /// 1000 gives error bit 1 and Abort.
        /// </summary>
        private void RunGetHourMeter()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep)
            {
                case 1:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdGetHourMeter;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(1000u);
                    this.m_nRunStep++;
                    return;
                case 2:
                    if (this.CheckRxCmd(CmdGetHourMeter))
                    {
                        this.m_pJob.HourMeter.SetHours((((uint)this.m_cobRx.GetData()[4] << 8 | this.m_cobRx.GetData()[3]) << 8 | this.m_cobRx.GetData()[2]) << 8 | this.m_cobRx.GetData()[1]);
                        this.m_pJob.HourMeter.SetMinutes(this.m_cobRx.GetData()[5]);
                        this.m_pJob.HourMeter.SetSeconds(this.m_cobRx.GetData()[6]);
                        this.JobStop();
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Mirrors the read layout: hours in bytes 1 to 4, low first, minutes in 5, seconds in 6;
        /// no reply is awaited.
        /// </summary>
        private void RunSetHourMeter()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(7);
            this.m_cobTx.GetData()[0] = CmdSetHourMeter;
            this.m_cobTx.GetData()[1] = (byte)this.m_pJob.HourMeter.GetHours();
            this.m_cobTx.GetData()[2] = (byte)(this.m_pJob.HourMeter.GetHours() >> 8);
            this.m_cobTx.GetData()[3] = (byte)(this.m_pJob.HourMeter.GetHours() >> 16);
            this.m_cobTx.GetData()[4] = (byte)(this.m_pJob.HourMeter.GetHours() >> 24);
            this.m_cobTx.GetData()[5] = this.m_pJob.HourMeter.GetMinutes();
            this.m_cobTx.GetData()[6] = this.m_pJob.HourMeter.GetSeconds();
            this.m_qTx.Enqueue(this.m_cobTx);
            this.JobStop();
        }

        /// <summary>
        /// Reply bytes 1 and 2 form a signed 16-bit value with byte 1 low: 255 and 255 give -1. No
        /// reply within 1000 gives error bit 1 and Abort.
        /// </summary>
        private void RunGetTemperature()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep)
            {
                case 1:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdGetTemperature;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(1000u);
                    this.m_nRunStep++;
                    return;
                case 2:
                    if (this.CheckRxCmd(CmdGetTemperature))
                    {
                        this.m_pJob.Temperature = (short)((int)this.m_cobRx.GetData()[2] << 8 | (int)this.m_cobRx.GetData()[1]);
                        this.JobStop();
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// FwId is bytes 1 and 2 and FwVer bytes 3 and 4, low byte first. A timeout of factor * 500
        /// is not an error here: both become 0 and the job ends normally.
        /// </summary>
        private void RunGetFwId()
        {
            if (this.m_nRunStep != 1)
            {
                if (this.m_nRunStep != 2)
                {
                    return;
                }
                if (this.CheckRxCmd(CmdGetFwId))
                {
                    this.m_pJob.FwId = (ushort)((int)this.m_cobRx.GetData()[2] << 8 | (int)this.m_cobRx.GetData()[1]);
                    this.m_pJob.FwVer = (ushort)((int)this.m_cobRx.GetData()[4] << 8 | (int)this.m_cobRx.GetData()[3]);
                    this.JobStop();
                }
                if (this.m_timerRun.GetTime() == 0u)
                {
                    this.m_pJob.FwId = 0;
                    this.m_pJob.FwVer = 0;
                    this.JobStop();
                }
            }
            else
            {
                this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                this.m_cobTx.SetDataLen(1);
                this.m_cobTx.GetData()[0] = CmdGetFwId;
                this.m_qTx.Enqueue(this.m_cobTx);
                this.m_timerRun.SetTime(this.m_nResponseWaitFactor * 500u);
                this.m_nRunStep++;
            }
        }

        /// <summary>
        /// Asks for a setting by SettingId and SettingIndex; the value is bytes 2 to 5, low first,
        /// and no reply within factor * 500 gives error bit 1 and Abort.
        /// </summary>
        private void RunGetSetting()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep)
            {
                case 1:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(3);
                    this.m_cobTx.GetData()[0] = CmdGetSetting;
                    this.m_cobTx.GetData()[1] = (byte)this.m_pJob.SettingId;
                    this.m_cobTx.GetData()[2] = this.m_pJob.SettingIndex;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(this.m_nResponseWaitFactor * 500u);
                    this.m_nRunStep++;
                    return;
                case 2:
                    if (this.CheckRxCmd(CmdGetSetting))
                    {
                        this.m_pJob.SettingData = ((this.m_cobRx.GetData()[5] << 8 | this.m_cobRx.GetData()[4]) << 8 | this.m_cobRx.GetData()[3]) << 8 | this.m_cobRx.GetData()[2];
                        this.JobStop();
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Sends the ids of all watched monitor items in frames of up to 7 ids, 151 (128 + 23)
        /// marking the first and DataEnd the last; with no watched item one frame with both flags
        /// and no ids is sent.
        /// </summary>
        private void RunSetMonitorItemWatch()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(7);
            this.m_cobTx.GetData()[0] = 151;
            int nCount = 0;
            int nPos = 0;
            if (0 < this.m_Monitor.GetCount())
            {
                do
                {
                    if (this.m_Monitor[nPos].GetWatch())
                    {
                        TclMonitorItem monitorItem = this.m_Monitor[nPos];
                        this.m_anTmp[nCount] = monitorItem.GetId();
                        nCount++;
                    }
                    nPos++;
                }
                while (nPos < this.m_Monitor.GetCount());
            }
            nPos = 0;
            byte i;
            do
            {
                byte nLen;
                if (nCount >= 7)
                {
                    nLen = 7;
                }
                else
                {
                    nLen = (byte)nCount;
                }
                this.m_cobTx.SetDataLen(nLen + 1);
                i = 0;
                if (nLen > 0)
                {
                    do
                    {
                        this.m_cobTx.GetData()[i + 1] = this.m_anTmp[nPos];
                        nPos++;
                        i += 1;
                    }
                    while (i < nLen);
                }
                nCount -= nLen;
                if (nCount == 0)
                {
                    this.m_cobTx.GetData()[0] = (byte)(this.m_cobTx.GetData()[0] | DataEnd);
                }
                this.m_qTx.Enqueue(this.m_cobTx);
                this.m_cobTx.GetData()[0] = (byte)(this.m_cobTx.GetData()[0] & 127);
            }
            while (nCount != 0);
            this.JobStop();
        }

        /// <summary>
        /// Fetches current values of the watched items. Each matching frame restarts the 1000 wait,
        /// so the limit is on the gap between frames, not on the whole reply. Bytes gather in
        /// m_anTmp up to SIZE_TMP and are parsed in step 3.
        /// </summary>
        private void RunGetMonitorItemWatch()
        {
            uint nError;
            if (this.m_nRunStep != 1)
            {
                if (this.m_nRunStep != 2)
                {
                    if (this.m_nRunStep != 3)
                    {
                        return;
                    }
                    // Layout: a four-byte timestamp, then for each item its id and as many value
                    // bytes as that item's GetSize. For example 12 bytes hold the timestamp, an id
                    // with four bytes and an id with two bytes. An id not below the monitor's
                    // count goes to the out-of-range helper; an empty reply skips parsing.
                    if (this.m_nTmpLen != 0)
                    {
                        CYNETIX.TclTools.ByteArrayToNative<uint>(ref this.m_pJob.MonitorTimeStamp, this.m_anTmp, 0);
                        int nPos = 4;
                        while (true)
                        {
                            byte nMonitorItemId = this.m_anTmp[nPos];
                            nPos++;
                            if ((int)nMonitorItemId >= this.m_Monitor.GetCount())
                            {
                                TclException.ThrowIndexOutOfRange("TclDeviceServicesClient::RunGetMonitorItemWatch");
                                break;
                            }
                            int size = this.m_Monitor[(int)nMonitorItemId].GetSize();
                            if (0 < size)
                            {
                                int i = 0;
                                do
                                {
                                    this.m_Monitor[(int)nMonitorItemId].GetValueData()[i] = this.m_anTmp[nPos];
                                    nPos++;
                                    i++;
                                }
                                while (i < size);
                            }
                            if (nPos >= (int)this.m_nTmpLen)
                            {
                                break;
                            }
                        }
                    }
                    this.JobStop();
                    return;
                }
                else
                {
                    if (this.CheckRxCmd(CmdGetMonitorItemWatch))
                    {
                        this.m_timerRun.SetTime(1000u);
                        if ((this.m_cobRx.GetData()[0] & DataStart) != 0)
                        {
                            this.m_nTmpLen = 0;
                        }
                        int nIndex = 1;
                        if (1 < this.m_cobRx.GetDataLen())
                        {
                            do
                            {
                                ushort tmpLen = this.m_nTmpLen;
                                if (tmpLen < (ushort)CYNETIX.TclDeviceServicesClient.SIZE_TMP)
                                {
                                    this.m_anTmp[(int)tmpLen] = this.m_cobRx.GetData()[nIndex];
                                    this.m_nTmpLen = (ushort)((uint)this.m_nTmpLen + 1u);
                                }
                                nIndex++;
                            }
                            while (nIndex < this.m_cobRx.GetDataLen());
                        }
                        if ((this.m_cobRx.GetData()[0] & DataEnd) != 0)
                        {
                            this.m_nRunStep++;
                        }
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        TclDeviceServicesClientJob job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                }
            }
            else
            {
                this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                this.m_cobTx.SetDataLen(1);
                this.m_cobTx.GetData()[0] = CmdGetMonitorItemWatch;
                this.m_qTx.Enqueue(this.m_cobTx);
                this.m_timerRun.SetTime(1000u);
                this.m_nRunStep++;
            }
        }

        /// <summary>
        /// Writes eight value bytes for MonitorItemId in two frames sharing command bits 25: 153
        /// (128 + 25) with the id and bytes 0 to 3, then 89 (64 + 25) with bytes 4 to 7.
        /// </summary>
        private void RunSetMonitorItemValue()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(6);
            this.m_cobTx.GetData()[0] = 153;
            this.m_cobTx.GetData()[1] = this.m_pJob.MonitorItemId;
            this.m_cobTx.GetData()[2] = this.m_pJob.MonitorItemValue[0];
            this.m_cobTx.GetData()[3] = this.m_pJob.MonitorItemValue[1];
            this.m_cobTx.GetData()[4] = this.m_pJob.MonitorItemValue[2];
            this.m_cobTx.GetData()[5] = this.m_pJob.MonitorItemValue[3];
            this.m_qTx.Enqueue(this.m_cobTx);
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(5);
            this.m_cobTx.GetData()[0] = 89;
            this.m_cobTx.GetData()[1] = this.m_pJob.MonitorItemValue[4];
            this.m_cobTx.GetData()[2] = this.m_pJob.MonitorItemValue[5];
            this.m_cobTx.GetData()[3] = this.m_pJob.MonitorItemValue[6];
            this.m_cobTx.GetData()[4] = this.m_pJob.MonitorItemValue[7];
            this.m_qTx.Enqueue(this.m_cobTx);
            this.JobStop();
        }

        /// <summary>
        /// Fetches trace samples. Bytes gather as in RunGetMonitorItemWatch, with 3000 for the
        /// first frame and 1000 between later ones, and step 3 reads five-byte records of an item
        /// id and a float, enqueuing each float on that item's trace: 10 bytes give two samples.
        /// </summary>
        private void RunGetMonitorTrace()
        {
            uint nError;
            if (this.m_nRunStep != 1)
            {
                if (this.m_nRunStep != 2)
                {
                    if (this.m_nRunStep != 3)
                    {
                        return;
                    }
                    int nPos = 0;
                    if (this.m_nTmpLen != 0)
                    {
                        float fValue = 0f;
                        do
                        {
                            byte nMonitorItemId = this.m_anTmp[nPos];
                            nPos++;
                            CYNETIX.TclTools.ByteArrayToNative<float>(ref fValue, this.m_anTmp, nPos);
                            nPos += 4;
                            this.m_Monitor.GetTrace(nMonitorItemId).Enqueue(fValue);
                        }
                        while (nPos < (int)this.m_nTmpLen);
                    }
                    this.JobStop();
                    return;
                }
                else
                {
                    if (this.CheckRxCmd(CmdGetMonitorTrace))
                    {
                        this.m_timerRun.SetTime(1000u);
                        if ((this.m_cobRx.GetData()[0] & DataStart) != 0)
                        {
                            this.m_nTmpLen = 0;
                        }
                        int nIndex = 1;
                        if (1 < this.m_cobRx.GetDataLen())
                        {
                            do
                            {
                                ushort tmpLen = this.m_nTmpLen;
                                if (tmpLen < (ushort)CYNETIX.TclDeviceServicesClient.SIZE_TMP)
                                {
                                    this.m_anTmp[(int)tmpLen] = this.m_cobRx.GetData()[nIndex];
                                    this.m_nTmpLen = (ushort)((uint)this.m_nTmpLen + 1u);
                                }
                                nIndex++;
                            }
                            while (nIndex < this.m_cobRx.GetDataLen());
                        }
                        if ((this.m_cobRx.GetData()[0] & DataEnd) != 0)
                        {
                            this.m_nRunStep++;
                        }
                    }
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        TclDeviceServicesClientJob job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                }
            }
            else
            {
                this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                this.m_cobTx.SetDataLen(1);
                this.m_cobTx.GetData()[0] = CmdGetMonitorTrace;
                this.m_qTx.Enqueue(this.m_cobTx);
                this.m_timerRun.SetTime(3000u);
                this.m_nRunStep++;
            }
        }

        /// <summary>
        /// Sends the job's TxTime to the node in byte 1; m_nTxTime here is not changed.
        /// </summary>
        private void RunSetTxTime()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(2);
            this.m_cobTx.GetData()[0] = CmdSetTxTime;
            this.m_cobTx.GetData()[1] = this.m_pJob.TxTime;
            this.m_qTx.Enqueue(this.m_cobTx);
            this.JobStop();
        }

        /// <summary>
        /// Advances the job machine by one step. At step 0 it takes the next queued job and starts
        /// it, so the first step runs in the same call; with nothing queued it clears m_pJob and
        /// returns. A job without ComChannel is refused through the invalid-operation helper.
        /// </summary>
        private void Run()
        {
            if (this.m_nRunStep == 0)
            {
                if (this.m_qJob.Count == 0)
                {
                    this.m_pJob = null;
                    return;
                }
                TclDeviceServicesClientJob pJob = this.m_qJob.Dequeue();
                this.m_pJob = pJob;
                if (pJob.ComChannel == null)
                {
                    TclException.ThrowInvalidOperation("TclDeviceServicesClient: ComChannel of current Job not assigned");
                }
                this.JobStart();
            }
            // Fetched on every call, so file steps and Abort see the platform's file access.
            this.m_pFileIo = TclPlatform.GetPlatform().GetFileIo();
            switch (this.m_pJob.Command)
            {
                case TclDeviceServicesClientJob.ECommand.ScanConnection:
                    // A quick check waits 250 per unit of ResponseWaitFactor and ends without an
                    // error on timeout. The full check waits 500 and aborts with error bit 1.
                    this.RunCheckConnection(this.m_nResponseWaitFactor * 250u, false);
                    break;
                case TclDeviceServicesClientJob.ECommand.CheckConnection:
                    this.RunCheckConnection(this.m_nResponseWaitFactor * 500u, true);
                    break;
                case TclDeviceServicesClientJob.ECommand.ApplicationStart:
                    this.RunApplicationStart();
                    break;
                case TclDeviceServicesClientJob.ECommand.ApplicationStop:
                    this.RunApplicationStop();
                    break;
                case TclDeviceServicesClientJob.ECommand.Reset:
                    this.RunReset();
                    break;
                case TclDeviceServicesClientJob.ECommand.EnterBootloader:
                    this.RunEnterBootloader();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetBroadcastAddress:
                    this.RunSetBroadcastAddress();
                    break;
                case TclDeviceServicesClientJob.ECommand.FileDownload:
                    this.RunFileDownload();
                    break;
                case TclDeviceServicesClientJob.ECommand.FileUpload:
                    this.RunFileUpload();
                    break;
                case TclDeviceServicesClientJob.ECommand.FileVerify:
                    this.RunFileVerify();
                    break;
                case TclDeviceServicesClientJob.ECommand.FileDelete:
                    this.RunFileDelete();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetFileList:
                    this.RunGetFileList();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetMessage:
                    this.RunGetMessage();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetMessage:
                    this.RunSetMessage();
                    break;
                case TclDeviceServicesClientJob.ECommand.ClrMessage:
                    this.RunClrMessage();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetDateTime:
                    this.RunGetDateTime();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetDateTime:
                    this.RunSetDateTime();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetHourMeter:
                    this.RunGetHourMeter();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetHourMeter:
                    this.RunSetHourMeter();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetTemperature:
                    this.RunGetTemperature();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetFwId:
                    this.RunGetFwId();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetSetting:
                    this.RunGetSetting();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetSetting:
                    this.RunSetSetting();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetMemory:
                    this.RunGetMemory();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetMemory:
                    this.RunSetMemory();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetMonitorItemList:
                    this.RunGetMonitorItemList();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetMonitorItemWatch:
                    this.RunSetMonitorItemWatch();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetMonitorItemWatch:
                    this.RunGetMonitorItemWatch();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetMonitorItemValue:
                    this.RunSetMonitorItemValue();
                    break;
                case TclDeviceServicesClientJob.ECommand.GetMonitorTrace:
                    this.RunGetMonitorTrace();
                    break;
                case TclDeviceServicesClientJob.ECommand.SetTxTime:
                    this.RunSetTxTime();
                    break;
            }
        }

        /// <summary>
        /// Sends the server file name as command 48 in frames of up to 7 characters, each cut to
        /// one byte. 176 is 48 | 128 (first frame, the node clears its name) and 64 marks the last
        /// frame. An empty name is one frame flagged first and last.
        /// </summary>
        private void SetServerFileName(byte nAddr, string strFileName)
        {
            // Sets the id for the name frames; download steps after this keep using it.
            this.m_cobTx.SetId(nAddr | 1280u);
            this.m_cobTx.GetData()[0] = 176;
            int nIndex = 0;
            do
            {
                int nLen = Math.Min(7, strFileName.Length - nIndex);
                this.m_cobTx.SetDataLen(nLen + 1);
                for (int i = 0; i < nLen; i++)
                {
                    this.m_cobTx.GetData()[i + 1] = (byte)strFileName[nIndex++];
                }
                if (nIndex >= strFileName.Length)
                {
                    this.m_cobTx.GetData()[0] = (byte)(this.m_cobTx.GetData()[0] | DataEnd);
                }
                if (!this.m_qTx.Enqueue(this.m_cobTx))
                {
                    this.SetError(TclError.SwBufOverrunTx);
                }
                this.m_cobTx.GetData()[0] = (byte)(this.m_cobTx.GetData()[0] & 127);
            }
            while (nIndex < strFileName.Length);
        }

        /// <summary>
        /// Command 6: setting id in byte 1, value in bytes 2 to 5 (low byte first), index in byte 6,
        /// the layout the node's RunSetSetting reads. No reply is awaited.
        /// </summary>
        private void RunSetSetting()
        {
            this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
            this.m_cobTx.SetDataLen(7);
            this.m_cobTx.GetData()[0] = CmdSetSetting;
            this.m_cobTx.GetData()[1] = (byte)this.m_pJob.SettingId;
            this.m_cobTx.GetData()[2] = (byte)this.m_pJob.SettingData;
            this.m_cobTx.GetData()[3] = (byte)(this.m_pJob.SettingData >> 8);
            this.m_cobTx.GetData()[4] = (byte)(this.m_pJob.SettingData >> 16);
            this.m_cobTx.GetData()[5] = (byte)(this.m_pJob.SettingData >> 24);
            this.m_cobTx.GetData()[6] = this.m_pJob.SettingIndex;
            this.m_qTx.Enqueue(this.m_cobTx);
            this.JobStop();
        }

        /// <summary>
        /// Command 19: address in bytes 1 to 4 (low byte first) and length in byte 5. The node
        /// answers with the bytes in frames of up to 4, the last flagged 64 (83 is 19 | 64); they
        /// are collected into the job's Memory.
        /// </summary>
        private void RunGetMemory()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep)
            {
                case 1:
                    job = this.m_pJob;
                    this.m_cobTx.SetId(job.Address | 1280u);
                    this.m_cobTx.SetDataLen(6);
                    this.m_cobTx.GetData()[0] = CmdGetMemory;
                    this.m_cobTx.GetData()[1] = (byte)job.MemoryAddress;
                    this.m_cobTx.GetData()[2] = (byte)(job.MemoryAddress >> 8);
                    this.m_cobTx.GetData()[3] = (byte)(job.MemoryAddress >> 16);
                    this.m_cobTx.GetData()[4] = (byte)(job.MemoryAddress >> 24);
                    // Only the low byte of MemoryLen is sent: a length of 300 goes out as 44.
                    this.m_cobTx.GetData()[5] = (byte)job.MemoryLen;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    // m_nTmpLen counts the bytes stored; bytes beyond Memory.Length are dropped.
                    this.m_nTmpLen = 0;
                    this.m_timerRun.SetTime(this.m_nResponseWaitFactor * 1000u);
                    this.m_nRunStep++;
                    return;
                case 2:
                    if (this.CheckRxCmd(CmdGetMemory))
                    {
                        for (int i = 1; i < this.m_cobRx.GetDataLen(); i++)
                        {
                            if (this.m_nTmpLen < this.m_pJob.Memory.Length)
                            {
                                this.m_pJob.Memory[this.m_nTmpLen] = this.m_cobRx.GetData()[i];
                                this.m_nTmpLen++;
                            }
                        }
                        if ((this.m_cobRx.GetData()[0] & DataEnd) != 0)
                        {
                            this.JobStop();
                            return;
                        }
                    }
                    // The wait of factor * 1000 covers the whole reply and is not restarted per
                    // frame; on timeout error bit 1 and Abort.
                    if (this.m_timerRun.GetTime() == 0u)
                    {
                        job = this.m_pJob;
                        nError = (uint)(int)job.Error | 1u;
                        job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                        this.Abort();
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Command 20: the first frame (148 is 20 | 128) carries the address in bytes 1 to 4, the
        /// following frames carry up to 7 bytes of the job's Memory, the last flagged 64. No reply
        /// is awaited.
        /// </summary>
        private void RunSetMemory()
        {
            TclDeviceServicesClientJob job = this.m_pJob;
            this.m_cobTx.SetId(job.Address | 1280u);
            this.m_cobTx.SetDataLen(5);
            this.m_cobTx.GetData()[0] = 148;
            this.m_cobTx.GetData()[1] = (byte)job.MemoryAddress;
            this.m_cobTx.GetData()[2] = (byte)(job.MemoryAddress >> 8);
            this.m_cobTx.GetData()[3] = (byte)(job.MemoryAddress >> 16);
            this.m_cobTx.GetData()[4] = (byte)(job.MemoryAddress >> 24);
            this.m_qTx.Enqueue(this.m_cobTx);
            int nIndex = 0;
            do
            {
                // A MemoryLen of 10 goes out as frames of 7 and 3 bytes; a MemoryLen of 0 still
                // sends one frame holding only the command byte 84 (64 + 20).
                int nLen = Math.Min(7, job.MemoryLen - nIndex);
                this.m_cobTx.SetDataLen(nLen + 1);
                this.m_cobTx.GetData()[0] = CmdSetMemory;
                for (int i = 0; i < nLen; i++)
                {
                    this.m_cobTx.GetData()[i + 1] = job.Memory[nIndex++];
                }
                if (nIndex >= job.MemoryLen)
                {
                    this.m_cobTx.GetData()[0] = 84;
                }
                this.m_qTx.Enqueue(this.m_cobTx);
            }
            while (nIndex < job.MemoryLen);
            this.JobStop();
        }

        /// <summary>
        /// Rebuilds the monitor from the node: command 21 gives the item count (bytes 1 and 2),
        /// then command 22 with the item index asks for each item. Its frames carry the kind in
        /// byte 1: MonitorItemName (characters from byte 2), MonitorItemId (byte 2) or
        /// MonitorItemAddrTypeBase (address in bytes 2 to 5, type in 6, base in 7); flag 64 ends
        /// the item.
        /// </summary>
        private void RunGetMonitorItemList()
        {
            uint nError;
            TclDeviceServicesClientJob job;
            switch (this.m_nRunStep)
            {
                case 1:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(1);
                    this.m_cobTx.GetData()[0] = CmdGetMonitorItemCount;
                    this.m_qTx.Enqueue(this.m_cobTx);
                    this.m_timerRun.SetTime(this.m_nResponseWaitFactor * 1000u);
                    this.m_nRunStep++;
                    return;
                case 2:
                    if (this.CheckRxCmd(CmdGetMonitorItemCount))
                    {
                        // The count is bytes 1 and 2, low first; the local monitor is emptied
                        // before items come in, and a count of 0 goes straight to step 5.
                        this.m_nMonitorItemCount = (ushort)(this.m_cobRx.GetData()[2] << 8 | this.m_cobRx.GetData()[1]);
                        this.m_nMonitorItemIndex = 0;
                        this.m_Monitor.Clear();
                        this.m_nRunStep = this.m_nMonitorItemCount != 0 ? 3 : 5;
                        return;
                    }
                    break;
                case 3:
                    this.m_cobTx.SetId(this.m_pJob.Address | 1280u);
                    this.m_cobTx.SetDataLen(3);
                    this.m_cobTx.GetData()[0] = CmdGetMonitorItem;
                    this.m_cobTx.GetData()[1] = (byte)this.m_nMonitorItemIndex;
                    this.m_cobTx.GetData()[2] = (byte)(this.m_nMonitorItemIndex >> 8);
                    this.m_qTx.Enqueue(this.m_cobTx);
                    // Each request starts a new item and a fresh wait of factor * 1000.
                    this.m_pmiTmp = new TclMonitorItem();
                    this.m_timerRun.SetTime(this.m_nResponseWaitFactor * 1000u);
                    this.m_nRunStep++;
                    return;
                case 4:
                    if (this.CheckRxCmd(CmdGetMonitorItem))
                    {
                        byte nKind = this.m_cobRx.GetData()[1];
                        if (nKind == MonitorItemName)
                        {
                            for (int i = 2; i < this.m_cobRx.GetDataLen(); i++)
                            {
                                // Name frames add to the name, one char per byte.
                                this.m_pmiTmp.SetName(this.m_pmiTmp.GetName() + (char)this.m_cobRx.GetData()[i]);
                            }
                        }
                        else if (nKind == MonitorItemId)
                        {
                            this.m_pmiTmp.SetId(this.m_cobRx.GetData()[2]);
                        }
                        else if (nKind == MonitorItemAddrTypeBase)
                        {
                            this.m_pmiTmp.SetAddress((((uint)this.m_cobRx.GetData()[5] << 8 | this.m_cobRx.GetData()[4]) << 8 | this.m_cobRx.GetData()[3]) << 8 | this.m_cobRx.GetData()[2]);
                            this.m_pmiTmp.SetType((TclMonitorItem.EType)this.m_cobRx.GetData()[6]);
                            this.m_pmiTmp.SetBase((TclMonitorItem.EBase)this.m_cobRx.GetData()[7]);
                        }
                        if ((this.m_cobRx.GetData()[0] & DataEnd) != 0)
                        {
                            this.m_Monitor.Add(this.m_pmiTmp);
                            this.m_nMonitorItemIndex++;
                            this.m_nRunStep = this.m_nMonitorItemIndex < this.m_nMonitorItemCount ? 3 : 5;
                            return;
                        }
                    }
                    break;
                case 5:
                    this.JobStop();
                    return;
                default:
                    return;
            }
            // Steps 2 and 4 reach this timeout check through break; items added before the timeout
            // stay in the monitor.
            if (this.m_timerRun.GetTime() == 0u)
            {
                job = this.m_pJob;
                nError = (uint)(int)job.Error | 1u;
                job.Error = (TclDeviceServicesClientJob.EError)(int)nError;
                this.Abort();
            }
        }

        public void NoOperation()
        {
        }

        /// <summary>
        /// Disposes the base first, then the monitor, the file handle and the job queue; the nested
        /// finally blocks run each later one even when an earlier one throws. With bDisposing false
        /// only the base is called.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    try
                    {
                        ((IDisposable)this.m_Monitor).Dispose();
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)this.m_File).Dispose();
                        }
                        finally
                        {
                            ((IDisposable)this.m_qJob).Dispose();
                        }
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Runs once before the first instance is built, so the constructor's buffer sizes already
        /// hold these values.
        /// </summary>
        static TclDeviceServicesClient()
        {
            TclDeviceServicesClient.SIZE_TMP = 3000;
            TclDeviceServicesClient.SIZE_FILE_BLOCK = 200000;
        }
    }
}

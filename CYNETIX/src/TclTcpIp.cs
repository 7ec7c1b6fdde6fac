using System;

namespace CYNETIX
{
    ////////////////////////////////////////////////////////////////////////////////
    // 클래스
    ////////////////////////////////////////////////////////////////////////////////
    public abstract class TclTcpIp : TclObject
    {
        /// <summary>
        /// Default TCP port used for talking between devices.
        /// </summary>
        public static Int32 TEAM_DEVICE_PORT = 10000;

        /// <summary>
        /// UDP ports on which the PC listens for the machines' announcements on wired Ethernet
        /// and on WLAN. The controller sends to the same ports; their numbers are not in the
        /// repository and were chosen here.
        /// </summary>
        public static Int32 UDP_ETH_PORT = 10001;

        public static Int32 UDP_WLAN_PORT = 10002;

        /// <summary>
        /// Host name format of the machine with address n ({0} is the address). A setting may
        /// point it elsewhere, e.g. at this machine for a stand-in controller.
        /// </summary>
        public static String NameFormat = "MSC{0:00}";

        public static String GetName(Int32 nAddr)
        {
            return String.Format(NameFormat, nAddr);
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 초기화
        public virtual void Init(UInt64 nAddrMacBase) { }

        public virtual void Init() { }

        public virtual Boolean IsLinked() { return false; }

        ////////////////////////////////////////////////////////////////////////////////
        // 설정
        protected Boolean m_bUseDhcp;

        protected String m_strName;

        protected UInt32 m_nAddr;

        protected UInt32 m_nAddrGateway;

        protected UInt64 m_nAddrMac;

        protected UInt32 m_nSubNetMask;

        /// <summary>
        /// The properties go through the virtual getters, so an override also changes what they
        /// return.
        /// </summary>
        public Boolean UseDhcp
        {
            get 
            {
                return GetUseDhcp();
            }
        }

        public String Name
        {
            get
            {
                return GetName();
            }
        }

        public UInt32 Addr
        {
            get
            {
                return GetAddr();
            }
        }

        public UInt32 AddrGateway
        {
            get
            {
                return GetAddrGateway();
            }
        }

        public UInt64 AddrMac
        {
            get
            {
                return GetAddrMac();
            }
        }

        public UInt32 SubNetMask
        {
            get
            {
                return GetSubNetMask();
            }
        }

        /// <summary>
        /// These return whatever the subclass has put in the protected fields; the base class never
        /// sets them.
        /// </summary>
        public virtual Boolean GetUseDhcp()
        {
            return m_bUseDhcp;
        }

        public virtual String GetName()
        {
            return m_strName;
        }

        public virtual UInt32 GetAddr()
        {
            return m_nAddr;
        }

        public virtual UInt32 GetAddrGateway()
        {
            return m_nAddrGateway;
        }

        public virtual UInt64 GetAddrMac()
        {
            return m_nAddrMac;
        }

        public virtual UInt32 GetSubNetMask()
        {
            return m_nSubNetMask;
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 실행
        public virtual void Run() { }
    }
}

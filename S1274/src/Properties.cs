/*
 * Holds plain data: SettingsSystem carries a name and IPv4 network settings, and MachineInfo
 * carries one machine's type, status counters and program state. Each class has a SetDefaults
 * method that restores its fields to their starting values.
 */
using System;
using System.Net;
using CYNETIX;
using S1275;

namespace S1274
{
    public class SettingsSystem
    {
        public bool IpUseDhcp = false;

        public void SetDefaults()
        {
            NameUnicode = "";
            IpUseDhcp = false;
            IpAddr = new IPAddress(0);
            IpAddrGateway = new IPAddress(0);
            IpSubNetMask = new IPAddress(0);
        }

        public string NameUnicode = "";
        public IPAddress IpAddr = new IPAddress(0);
        public IPAddress IpAddrGateway = new IPAddress(0);
        public IPAddress IpSubNetMask = new IPAddress(0);
    }

    public class MachineInfo
    {
        /// <summary>
        /// Type has no initializer, so it reads 0 until SetDefaults sets it to MachineType.CM1.
        /// </summary>
        public int Type;

        public bool CoolstreamConnected = false;
        public void SetDefaults()
        {
            Type = MachineType.CM1;

            CoolstreamConnected = false;

            CriticalError = -1;
            Error = -1;
            Stop = -1;
            Warning = -1;
            Info = -1;

            StatusValid = false;
            ProgramName = "";
            ProgramProgress = 0;
            ProgramRunning = false;
            ProgramEnd = false;

            ProgramExeTRunH = 0;
            ProgramExeTRunM = 0;
            ProgramExeTRunS = 0;
            ProgramExeTClcS = 0;
        }

        /// <summary>
        /// These counters start at -1, the same value SetDefaults restores.
        /// </summary>
        public int CriticalError = -1;
        public int Error = -1;
        public int Stop = -1;
        public int Warning = -1;
        public int Info = -1;

        public bool StatusValid = false;
        public string ProgramName = "";
        /// <summary>
        /// ProgramProgress is a byte, so it can hold only 0 to 255.
        /// </summary>
        public byte ProgramProgress = 0;
        public bool ProgramRunning = false;
        public bool ProgramEnd = false;

        public byte ProgramExeTRunH = 0;
        public byte ProgramExeTRunM = 0;
        public byte ProgramExeTRunS = 0;
        public uint ProgramExeTClcS = 0;
    }
}

// Stand-in for the data types of the AG.LIVE portal client (namespace APICommunication), written from S1274's
// callers (AgLive, AgLiveApi, File, NcFile). The portal is a licence and activation server; see Client.cs.
namespace APICommunication
{
    public static class DllApi
    {
        /// <summary>What identifies the machine at the portal besides its serial number.</summary>
        public enum IDType { ITEMNUMBER, MAC }
    }

    // The portal's numbers are not in the repository; these are picked.
    public enum MachineStatus { ACTIVE = 1 }

    public enum BusinessModel { Pay_Per_Use = 1 }

    public class MachineInfo
    {
        public string MAC;
        public bool OEM;
        public string CustomerNumber;
        public string SerialNumber;
        public string ItemNumber;
        public bool Internal;
        public int DesiredBusinessModel;
        public int BusinessModel;
        public int Status;
    }

    public class BlankInfo
    {
        public string ProductCode;
        public int Area;
        public int RemainingArea;
        public int Lot;
        public double Factor;
    }
}

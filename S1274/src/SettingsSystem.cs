namespace S1274
{
    using System.Net;
    using CYNETIX;

    public class SettingsSystem
    {
        // Internal variables
        public bool ReadFromFileDone;

        // IP
        public string NameUnicode = "";
        public bool IpUseDhcp;
        public IPAddress IpAddr = new IPAddress(0);
        public IPAddress IpAddrGateway = new IPAddress(0);
        public IPAddress IpSubNetMask = new IPAddress(0);
        public bool WlanUse;
        public bool WlanIpUseDhcp;
        public IPAddress WlanIpAddr = new IPAddress(0);
        public IPAddress WlanIpAddrGateway = new IPAddress(0);
        public IPAddress WlanIpSubNetMask = new IPAddress(0);
        public string WlanNetName = "";
        public string WlanNetPassword = "";
        public TclWlanNet.EEncryption WlanNetEncryption;

        // Set to default values
        public void SetDefaults()
        {
            // Internal variables
            this.ReadFromFileDone = false;

            //IP
            this.NameUnicode = "";
            this.IpUseDhcp = false;
            // New IPAddress objects are assigned rather than the existing ones being changed, so
            // references to the old objects held elsewhere keep their old values.
            this.IpAddr = new IPAddress(0);
            this.IpAddrGateway = new IPAddress(0);
            this.IpSubNetMask = new IPAddress(0);
            this.WlanUse = false;
            this.WlanIpUseDhcp = false;
            this.WlanIpAddr = new IPAddress(0);
            this.WlanIpAddrGateway = new IPAddress(0);
            this.WlanIpSubNetMask = new IPAddress(0);
            this.WlanNetName = "";
            this.WlanNetPassword = "";
            // WlanNetEncryption has no initializer, so until this line runs it holds the enum's
            // zero value rather than OPEN.
            this.WlanNetEncryption = TclWlanNet.EEncryption.OPEN;
        }
    }
}

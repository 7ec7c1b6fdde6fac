namespace CYNETIX
{
	/// <summary>
	/// A WLAN network as the machine reports it from a scan.
	/// </summary>
	public class TclWlanNet
	{
		// The numbers are the controller's codes (C2H.vnWlanNetEncryption, vnWlanNetStatus, and the
		// WlanNetEncryption setting sent to it); they are not in the repository, so they follow the
		// listed order here and the controller stand-in uses the same.
		public enum EEncryption { open = 0, OPEN = open, WEP = 1, WPA = 2, WPA2 = 3 }

		public enum EStatus { StartWlan, Scan, CheckNetConfig, StartConnection, Connecting, Connected, Error }

		public string Name = "";
		public EEncryption Encryption = EEncryption.open;
		/// <summary>In percent.</summary>
		public int SignalStrength = 0;
	}
}

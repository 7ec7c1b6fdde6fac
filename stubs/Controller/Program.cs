// Stand-in for the machine controller that S1274 drives over Ethernet. The device is not rebuilt:
// this plain program lets S1274 find, connect and initialise a machine and work its mode screens. It
// answers for one machine (the Address of its Settings.System, 1 by default):
// - discovery: the UDP datagram "01 00" to port TclTcpIp.TEAM_DEVICE_PORT gets one byte, the address,
//   back to the host's port UDP_ETH_PORT;
// - the ping protocol in the payload of ICMP echo requests to its address (needs root for the raw
//   socket, and the kernel's own echo switched off, net.ipv4.icmp_echo_ignore_all=1, in its network
//   namespace; else the kernel's plain echo says "no ping protocol");
// - TCP port TEAM_DEVICE_PORT: CAN frames with CYNETIX's device services (TclDeviceServicesServer: file list
//   and transfer, settings, clock, application start, the console's message buffer) and the cyclic
//   sets of AppMachineControl (TclTeamTransfer).
// Usage: Controller.exe [--ip ADDRESS] [--dir FOLDER]
//   ADDRESS: the address it answers at (default 127.0.0.1); FOLDER: its storage (default
//   ./Controller.Data): Settings.System there, and the machine's files in FOLDER/SD, filled at the first
//   start from the Machine folder beside the program (the files S1274's MachineUpdate compares).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CYNETIX;
using EST1275;

namespace Controller
{
	static class Program
	{
		/// <summary>
		/// The board reported: EHA0001 (Berta1007). Not EHT2340 (Sydedor), for which S1274 switches
		/// AG.LIVE off.
		/// </summary>
		const TclPlatform.EId PLATFORM = TclPlatform.EId.EHA0001;
		const string BOARD = "EHA0001";

		static int Main(string[] args)
		{
			IPAddress ipAddr = IPAddress.Loopback;
			string strDir = "Controller.Data";
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--ip")
					ipAddr = IPAddress.Parse(args[i + 1]);
				else if (args[i] == "--dir")
					strDir = args[i + 1];
			}
			strDir = Path.GetFullPath(strDir);
			string strSd = Path.Combine(strDir, "SD");
			Directory.CreateDirectory(strSd);
			string strShipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Machine");
			foreach (string strFile in Directory.GetFiles(strShipped))
			{
				string strDst = Path.Combine(strSd, Path.GetFileName(strFile));
				// The application, firmware and FPGA files of this board only.
				if (!File.Exists(strDst) && (!strDst.Contains("_EH") || strDst.Contains(BOARD)))
				{
					File.Copy(strFile, strDst);
					File.SetLastWriteTimeUtc(strDst, File.GetLastWriteTimeUtc(strFile));
				}
			}
			// The device services name the machine's files relative to its card.
			Directory.SetCurrentDirectory(strSd);
			Platform platform = new Platform(PLATFORM, new Firmware(Find("EST1272-*" + BOARD + "*")));
			platform.Init(strDir + Path.DirectorySeparatorChar);
			Machine msc = new Machine(platform, Find("EST1273-*" + BOARD + ".app"));
			msc.SetBoard(ipAddr, ushort.Parse(BOARD.Substring(3)));
			WriteCfgPar(msc);
			Machine.Log("machine " + platform.GetAddress().Value + " at " + ipAddr + ", files in " + strSd);

			new Thread(() => AnswerPings(msc, ipAddr)) { IsBackground = true }.Start();
			Link link = new Link(msc, ipAddr);
			TclCanObject cob = new TclCanObject();
			while (true)
			{
				lock (msc)
				{
					link.Receive();
					msc.Run();
					while (msc.GetCanTxObject(cob))
						link.Send(cob);
					link.Flush();
				}
				Thread.Sleep(1);
			}
		}

		static string Find(string strPattern)
		{
			string[] astr = Directory.GetFiles(".", strPattern);
			return astr.Length > 0 ? Path.GetFileName(astr[0]) : null;
		}

		/// <summary>
		/// The machine's event log and configuration (EventLog.csv, CfgPar.dat: S1274 reads them at
		/// every connection and writes them back): at the first start an empty log and the values the
		/// sets register, for a 5-axis machine.
		/// </summary>
		static void WriteCfgPar(Machine msc)
		{
			if (!File.Exists("EventLog.csv"))
				File.WriteAllText("EventLog.csv", "");
			if (File.Exists("CfgPar.dat"))
				return;
			msc.H2C.vnMachineType.Value = MachineType.CM2_5AX;
			msc.H2C.vbUseAxisA.Value = true;
			// S1274 names report files after the serial number, so it holds no "/".
			msc.H2C.vsSerialNbr.Value = "1274-0001";
			Machine.SaveCfgPar(msc.H2C);
		}

		/// <summary>
		/// The ping protocol in ICMP echo: a request's payload starts with the command (u16), the
		/// reply carries the answer in a payload of at least the request's length.
		/// </summary>
		static void AnswerPings(Machine msc, IPAddress ipAddr)
		{
			Socket s;
			try
			{
				s = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.Icmp);
				s.Bind(new IPEndPoint(ipAddr, 0));
			}
			catch (SocketException ex)
			{
				Machine.Log("no ICMP socket (" + ex.Message + "): pings get the kernel's plain echo");
				return;
			}
			byte[] an = new byte[2048];
			byte[] anAddr = ipAddr.GetAddressBytes();
			while (true)
			{
				EndPoint ep = new IPEndPoint(IPAddress.Any, 0);
				int nLen = s.ReceiveFrom(an, ref ep);
				int nHdr = (an[0] & 0x0F) * 4;
				// Echo requests to this address only; the replies pass here too.
				if (nLen < nHdr + 8 || an[nHdr] != 8 || an[16] != anAddr[0] || an[17] != anAddr[1] || an[18] != anAddr[2] || an[19] != anAddr[3])
					continue;
				byte[] anPayload = new byte[nLen - nHdr - 8];
				Array.Copy(an, nHdr + 8, anPayload, 0, anPayload.Length);
				byte[] anReply = null;
				if (anPayload.Length >= 2)
				{
					lock (msc)
						anReply = msc.PingReply(BitConverter.ToUInt16(anPayload, 0), ipAddr);
				}
				byte[] anIcmp = new byte[8 + Math.Max(anPayload.Length, anReply != null ? anReply.Length : 0)];
				Array.Copy(an, nHdr + 4, anIcmp, 4, 4);
				(anReply ?? anPayload).CopyTo(anIcmp, 8);
				uint nSum = 0;
				for (int i = 0; i < anIcmp.Length; i += 2)
					nSum += (uint)(anIcmp[i] << 8 | (i + 1 < anIcmp.Length ? anIcmp[i + 1] : 0));
				while (nSum > 0xFFFF)
					nSum = (nSum & 0xFFFF) + (nSum >> 16);
				anIcmp[2] = (byte)(~nSum >> 8);
				anIcmp[3] = (byte)~nSum;
				s.SendTo(anIcmp, ep);
			}
		}
	}

	/// <summary>
	/// The host link: discovery over UDP and the frames over TCP. A host that connects again
	/// replaces the link before (the newest connection counts).
	/// </summary>
	sealed class Link
	{
		readonly Machine m_Msc;
		readonly TcpListener m_listener = new TcpListener(IPAddress.Any, TclTcpIp.TEAM_DEVICE_PORT);
		readonly UdpClient m_udpRx = new UdpClient(new IPEndPoint(IPAddress.Any, TclTcpIp.TEAM_DEVICE_PORT));
		readonly UdpClient m_udpTx;
		readonly byte[] m_anRx = new byte[65536];
		readonly List<byte> m_listTx = new List<byte>();
		readonly byte[] m_anFrame = new byte[10];
		Socket m_socket;
		int m_nRxLen;

		public Link(Machine msc, IPAddress ipAddr)
		{
			m_Msc = msc;
			m_udpTx = new UdpClient(new IPEndPoint(ipAddr, 0));
			m_listener.Start();
		}

		public void Receive()
		{
			while (m_udpRx.Available > 0)
			{
				IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0);
				byte[] an = m_udpRx.Receive(ref ep);
				// Discovery: GetSettingsSystem (01 00) alone.
				if (an.Length == 2 && an[0] == 1 && an[1] == 0)
					m_udpTx.Send(new byte[] { m_Msc.Server.Address }, 1, new IPEndPoint(ep.Address, TclTcpIp.UDP_ETH_PORT));
			}
			if (m_listener.Pending())
			{
				Close();
				m_socket = m_listener.AcceptSocket();
				m_socket.NoDelay = true;
				Machine.Log("host " + m_socket.RemoteEndPoint + " connected");
				m_Msc.Connected(((IPEndPoint)m_socket.RemoteEndPoint).Address);
			}
			if (m_socket == null)
				return;
			try
			{
				if (m_socket.Poll(0, SelectMode.SelectRead))
				{
					int n = m_socket.Receive(m_anRx, m_nRxLen, m_anRx.Length - m_nRxLen, SocketFlags.None);
					if (n == 0)
					{
						Close();
						return;
					}
					m_nRxLen += n;
				}
			}
			catch (SocketException)
			{
				Close();
				return;
			}
			// Frames: 2-byte header (length in the low 4 bits) and the data.
			int nUsed = 0;
			TclCanObject cob = new TclCanObject();
			while (m_nRxLen - nUsed >= 2 && m_nRxLen - nUsed >= (m_anRx[nUsed] & 0x0F) + 2)
			{
				int nLen = (m_anRx[nUsed] & 0x0F) + 2;
				Array.Copy(m_anRx, nUsed, m_anFrame, 0, nLen);
				nUsed += nLen;
				cob.FromByteArray(m_anFrame, false);
				m_Msc.Process(cob, Send);
			}
			Array.Copy(m_anRx, nUsed, m_anRx, 0, m_nRxLen - nUsed);
			m_nRxLen -= nUsed;
		}

		public void Send(TclCanObject cob)
		{
			int nLen = cob.ToByteArray(m_anFrame);
			for (int i = 0; i < nLen; i++)
				m_listTx.Add(m_anFrame[i]);
		}

		public void Flush()
		{
			if (m_socket != null && m_listTx.Count > 0)
			{
				try
				{
					m_socket.Send(m_listTx.ToArray());
				}
				catch (SocketException)
				{
					Close();
				}
			}
			m_listTx.Clear();
		}

		void Close()
		{
			if (m_socket == null)
				return;
			Machine.Log("host disconnected");
			m_socket.Close();
			m_socket = null;
			m_nRxLen = 0;
			m_Msc.Connected(IPAddress.Any);
		}
	}
}

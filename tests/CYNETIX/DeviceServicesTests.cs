using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CYNETIX;
using Xunit;

namespace Tests.Cynetix
{
	/// <summary>
	/// The client on TclComDeviceEthPc/TclComChannelEth, as S1274's RxTx drives it, against CYNETIX's own
	/// server behind a loopback socket that speaks the same frames (2-byte header + data).
	/// </summary>
	[Collection("Platform")]
	public class DeviceServicesTests
	{
		sealed class Peer : IDisposable
		{
			readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
			Socket m_socket;
			readonly byte[] m_anRx = new byte[4096];
			int m_nRxLen;
			public readonly TclDeviceServicesServer Server = new TclDeviceServicesServer();

			public Peer(byte nAddr)
			{
				m_listener.Start();
				Server.Address = nAddr;
			}

			public int Port
			{
				get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; }
			}

			public void Run()
			{
				// The client opens its link again when the channel takes its address: the newest counts.
				if (m_listener.Pending())
				{
					if (m_socket != null) m_socket.Close();
					m_socket = m_listener.AcceptSocket();
					m_nRxLen = 0;
				}
				if (m_socket == null) return;
				if (m_socket.Available > 0)
				{
					m_nRxLen += m_socket.Receive(m_anRx, m_nRxLen, m_anRx.Length - m_nRxLen, SocketFlags.None);
				}
				TclCanObject cob = new TclCanObject();
				int nUsed = 0;
				while (m_nRxLen - nUsed >= 2 && m_nRxLen - nUsed >= (m_anRx[nUsed] & 0x0F) + 2)
				{
					byte[] anFrame = new byte[10];
					Array.Copy(m_anRx, nUsed, anFrame, 0, (m_anRx[nUsed] & 0x0F) + 2);
					nUsed += cob.FromByteArray(anFrame, true);
					Server.ProcessCanRxObject(cob);
				}
				Array.Copy(m_anRx, nUsed, m_anRx, 0, m_nRxLen - nUsed);
				m_nRxLen -= nUsed;
				byte[] anTx = new byte[10];
				while (Server.GetCanTxObject(cob))
				{
					m_socket.Send(anTx, cob.ToByteArray(anTx), SocketFlags.None);
				}
			}

			public void Dispose()
			{
				if (m_socket != null) m_socket.Close();
				m_listener.Stop();
				Server.Dispose();
			}
		}

		static TclDeviceServicesClientJob Run(TclDeviceServicesClient dsc, TclComChannel cc, Peer peer, TclDeviceServicesClientJob job)
		{
			job.Address = 1;
			job.ComChannel = cc;
			Assert.True(dsc.Execute(job));
			TclCanObject cob = new TclCanObject();
			Stopwatch sw = Stopwatch.StartNew();
			while (job.IsBusy() && sw.ElapsedMilliseconds < 15000)
			{
				while (cc.Rx(cob))
				{
					dsc.ProcessCanRxObject(cob);
				}
				while (dsc.GetCanTxObject(cob))
				{
					cc.Tx(cob);
				}
				if (peer != null) peer.Run();
			}
			Assert.False(job.IsBusy());
			return job;
		}

		[Fact]
		public void ClientChecksTheConnectionAndDownloadsAFileToTheServer()
		{
			int nPort = TclTcpIp.TEAM_DEVICE_PORT;
			using (TempDir dir = new TempDir())
			using (Peer peer = new Peer(1))
			{
				new TclPlatformPc().Init(dir.AppDataDir);
				TclTcpIp.TEAM_DEVICE_PORT = peer.Port;
				TclComDeviceEthPc cd = new TclComDeviceEthPc();
				TclComChannelEth cc = new TclComChannelEth();
				Assert.True(cd.Open(1, false, "127.0.0.1"));
				cc.ComDevice = cd;
				cc.Address = 1;
				TclDeviceServicesClient dsc = new TclDeviceServicesClient();

				TclDeviceServicesClientJob job = new TclDeviceServicesClientJob();
				job.Command = TclDeviceServicesClientJob.ECommand.CheckConnection;
				Run(dsc, cc, peer, job);
				Assert.Equal(TclDeviceServicesClientJob.EError.None, job.Error);
				Assert.True(job.Connected);
				Assert.Equal(TclPlatform.EId.PC, dsc.GetServerId(1));

				byte[] anFile = new byte[30000];
				new Random(5).NextBytes(anFile);
				Array.Clear(anFile, 1000, 8000);
				File.WriteAllBytes(dir.File("Job.prg"), anFile);
				job = new TclDeviceServicesClientJob();
				job.Command = TclDeviceServicesClientJob.ECommand.FileDownload;
				job.FileNameClient = dir.File("Job.prg");
				job.FileNameServer = dir.File("Copy.prg");
				Run(dsc, cc, peer, job);
				Assert.Equal(TclDeviceServicesClientJob.EError.None, job.Error);
				Assert.Equal(100, job.Progress);
				// The close (51) and the file date follow the last block: let them arrive.
				for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 300; )
				{
					TclCanObject cob = new TclCanObject();
					while (dsc.GetCanTxObject(cob)) cc.Tx(cob);
					cc.Rx(cob);
					peer.Run();
				}
				Assert.Equal(anFile, File.ReadAllBytes(dir.File("Copy.prg")));
				cd.Close();
			}
			TclTcpIp.TEAM_DEVICE_PORT = nPort;
		}

		[Fact]
		public void CheckConnectionWithoutAPeerEndsInItsTimeoutError()
		{
			int nPort = TclTcpIp.TEAM_DEVICE_PORT;
			using (TempDir dir = new TempDir())
			{
				new TclPlatformPc().Init(dir.AppDataDir);
				TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
				closed.Start();
				TclTcpIp.TEAM_DEVICE_PORT = ((IPEndPoint)closed.LocalEndpoint).Port;
				closed.Stop();
				TclComDeviceEthPc cd = new TclComDeviceEthPc();
				TclComChannelEth cc = new TclComChannelEth();
				Assert.False(cd.Open(1, false, "127.0.0.1"));
				cc.ComDevice = cd;
				TclDeviceServicesClient dsc = new TclDeviceServicesClient();
				TclDeviceServicesClientJob jobReady = null;
				dsc.JobReady += delegate (TclDeviceServicesClientJob j) { jobReady = j; };

				TclDeviceServicesClientJob job = new TclDeviceServicesClientJob();
				job.Command = TclDeviceServicesClientJob.ECommand.CheckConnection;
				Stopwatch sw = Stopwatch.StartNew();
				Run(dsc, cc, null, job);
				Assert.InRange(sw.ElapsedMilliseconds, 450, 3000);
				Assert.Equal(TclDeviceServicesClientJob.EError.TimeoutRx, job.Error);
				Assert.False(job.Connected);
				Assert.Same(job, jobReady);
				Assert.Equal(TclPlatform.EId.Undefined, dsc.GetServerId(1));
			}
			TclTcpIp.TEAM_DEVICE_PORT = nPort;
		}
	}
}

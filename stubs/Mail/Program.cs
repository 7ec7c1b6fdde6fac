// Stand-in for the mail server (SMTP) that S1274 mails its reports to (DiagReports.TxMail, host and
// port from the settings SmtpHost and SmtpPort of S1274's Settings.System). The server can't be had; this
// plain program takes the mails instead:
// - SMTP on ADDRESS:PORT with STARTTLS (S1274 sends with EnableSsl); no login is asked for;
// - its certificate, FOLDER/MailServer.pfx, is made at the first start for the name ADDRESS and
//   self-signed; FOLDER/MailServer.crt is the same in PEM, for Mono's trust store of the user that runs
//   S1274: `cert-sync --user FOLDER/MailServer.crt` (with S1274's XDG_CONFIG_HOME);
// - each mail received is written as it came, attachments included, to FOLDER/<time>-<n>.eml.
// Usage: Mail.exe [--ip ADDRESS] [--port PORT] [--dir FOLDER]
//   defaults: 127.0.0.1, 25, ./Mail.Data
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Mono.Security.X509;

namespace Mail
{
	static class Program
	{
		static string m_strDir = "Mail.Data";
		static string m_strHost = "127.0.0.1";
		static X509Certificate2 m_Certificate;
		static int m_nMails = 0;
		const string PASSWORD = "stand-in";
		// Passes every byte through as it is.
		static readonly Encoding m_Encoding = Encoding.GetEncoding(28591);

		static int Main(string[] args)
		{
			int nPort = 25;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--ip")
					m_strHost = args[i + 1];
				else if (args[i] == "--port")
					nPort = int.Parse(args[i + 1]);
				else if (args[i] == "--dir")
					m_strDir = args[i + 1];
			}
			Directory.CreateDirectory(m_strDir);
			m_Certificate = GetCertificate();
			TcpListener listener = new TcpListener(IPAddress.Parse(m_strHost), nPort);
			listener.Start();
			Console.WriteLine("mail stand-in at " + m_strHost + ":" + nPort + ", mails to " + Path.GetFullPath(m_strDir));
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		/// <summary>
		/// The certificate made at an earlier start for this name, else a new one.
		/// </summary>
		static X509Certificate2 GetCertificate()
		{
			string strPfx = Path.Combine(m_strDir, "MailServer.pfx");
			if (File.Exists(strPfx))
			{
				X509Certificate2 cert = new X509Certificate2(strPfx, PASSWORD);
				if (cert.Subject == "CN=" + m_strHost)
					return cert;
			}
			RSA key = new RSACryptoServiceProvider(2048);
			X509CertificateBuilder builder = new X509CertificateBuilder(3);
			builder.SerialNumber = Guid.NewGuid().ToByteArray();
			builder.SerialNumber[0] &= 0x7F;
			builder.IssuerName = builder.SubjectName = "CN=" + m_strHost;
			builder.NotBefore = DateTime.UtcNow.AddDays(-1);
			builder.NotAfter = DateTime.UtcNow.AddYears(10);
			builder.SubjectPublicKey = key;
			builder.Hash = "SHA256";
			byte[] anCert = builder.Sign(key);
			// Mono reads a PKCS#12 file only with a password.
			PKCS12 p12 = new PKCS12();
			p12.Password = PASSWORD;
			p12.AddCertificate(new Mono.Security.X509.X509Certificate(anCert));
			p12.AddPkcs8ShroudedKeyBag(key);
			File.WriteAllBytes(strPfx, p12.GetBytes());
			File.WriteAllText(Path.Combine(m_strDir, "MailServer.crt"), "-----BEGIN CERTIFICATE-----\n"
				+ Convert.ToBase64String(anCert, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");
			return new X509Certificate2(strPfx, PASSWORD);
		}

		/// <summary>
		/// One SMTP session: EHLO/HELO, STARTTLS, MAIL, RCPT, DATA, RSET, NOOP, QUIT.
		/// </summary>
		static void Serve(TcpClient client)
		{
			Stream stream = client.GetStream();
			StreamReader reader = new StreamReader(stream, m_Encoding);
			bool bTls = false;
			string strFrom = "", strTo = "";
			try
			{
				Reply(stream, "220 " + m_strHost + " ESMTP mail stand-in");
				string strLine;
				while ((strLine = reader.ReadLine()) != null)
				{
					string strCmd = strLine.Length < 4 ? strLine.ToUpperInvariant() : strLine.Substring(0, 4).ToUpperInvariant();
					if (strCmd == "EHLO")
						Reply(stream, "250-" + m_strHost + (bTls ? "" : "\r\n250-STARTTLS") + "\r\n250 8BITMIME");
					else if (strCmd == "HELO")
						Reply(stream, "250 " + m_strHost);
					else if (strLine.ToUpperInvariant() == "STARTTLS" && !bTls)
					{
						Reply(stream, "220 ready to start TLS");
						SslStream ssl = new SslStream(stream);
						ssl.AuthenticateAsServer(m_Certificate);
						stream = ssl;
						reader = new StreamReader(stream, m_Encoding);
						bTls = true;
					}
					else if (strCmd == "MAIL")
					{
						strFrom = strLine.Substring(strLine.IndexOf(':') + 1).Trim();
						strTo = "";
						Reply(stream, "250 ok");
					}
					else if (strCmd == "RCPT")
					{
						strTo += strLine.Substring(strLine.IndexOf(':') + 1).Trim() + " ";
						Reply(stream, "250 ok");
					}
					else if (strCmd == "DATA")
					{
						Reply(stream, "354 end with <CRLF>.<CRLF>");
						StringBuilder sb = new StringBuilder();
						while ((strLine = reader.ReadLine()) != null && strLine != ".")
						{
							// A leading dot was doubled by the sender.
							sb.Append(strLine.StartsWith(".") ? strLine.Substring(1) : strLine).Append("\r\n");
						}
						string strFile = Path.Combine(m_strDir, DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + Interlocked.Increment(ref m_nMails) + ".eml");
						// Whole when it appears.
						File.WriteAllText(strFile + ".part", sb.ToString(), m_Encoding);
						File.Move(strFile + ".part", strFile);
						Console.WriteLine("mail from " + strFrom + " to " + strTo + "(" + sb.Length + " bytes): " + strFile);
						Reply(stream, "250 ok");
					}
					else if (strCmd == "RSET" || strCmd == "NOOP")
						Reply(stream, "250 ok");
					else if (strCmd == "QUIT")
					{
						Reply(stream, "221 bye");
						break;
					}
					else
						Reply(stream, "502 not implemented");
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("session ended: " + ex.Message);
			}
			client.Close();
		}

		static void Reply(Stream stream, string strReply)
		{
			byte[] an = m_Encoding.GetBytes(strReply + "\r\n");
			stream.Write(an, 0, an.Length);
			stream.Flush();
		}
	}
}

/*
 * Writes a plain-text diagnosis report and mails it with a configuration file attached. Tx stores
 * the subject and tool number in fields and writes the report synchronously through
 * GenerateReport. It then starts a new thread that runs TxMail, which reads the same subject field
 * and report path. GenerateReport sets the report path, so it must run before TxMail.
 */
using System;
using System.Threading;
using System.IO;

using System.Net;
using System.Net.Mail;

namespace S1274
{
	public class DiagMail
	{
		#region
        #endregion

		public DiagMail()
		{
		}

		#region

        private string m_strSubject = "";
        /// <summary>
        /// A negative value means the report shows the tool currently read from App.Data rather
        /// than a tool given by the caller.
        /// </summary>
        private int m_nTool = -1;
        private string m_strReportFile = "";

		private void GenerateReport()
		{
			CYNETIX.TclFileHandle file = new CYNETIX.TclFileHandle();

            // The file name is fixed, so each report is written to the same path in the
            // application data directory.
            m_strReportFile = App.Platform.GetAppDataDir() + "SolteDorReport.txt";

            // If the file cannot be opened, no report is written, but Tx still starts the mail
            // thread.
            if (!App.FileIo.Open(file, m_strReportFile, CYNETIX.TclFileIo.EFileOpenMode.New))
            {
                return;
            }

			// Any exception while writing lines is swallowed, so the file is still closed below.
			try
			{
                App.FileIo.WriteLine(file, "Meldung        : " + m_strSubject);
                App.FileIo.WriteLine(file, "");
                App.FileIo.WriteLine(file, "Datum          : " + DateTime.Now.ToShortDateString());
                App.FileIo.WriteLine(file, "Uhrzeit        : " + DateTime.Now.ToShortTimeString());
                App.FileIo.WriteLine(file, "");
                App.FileIo.WriteLine(file, "Serie-Nummer   : " + App.Data.H2C.vsSerialNbr.ToString());
				App.FileIo.WriteLine(file, "Software-Id    : " + App.SwIdVerAsString);
				App.FileIo.WriteLine(file, "");
				App.FileIo.WriteLine(file, "Betriebsstunden: " + App.Data.C2H.vnHourMeter.ToString());
                App.FileIo.WriteLine(file, "Nächste Wartung: " + App.Data.C2H.vnMtncNext.ToString());
                App.FileIo.WriteLine(file, "");
				App.FileIo.WriteLine(file, "Rohlingshalter : " + App.Str.GetBlankHolderNameString(App.Data.C2H.vnBlankHolder.Value, false, false));
                App.FileIo.WriteLine(file, "Werkzeugsatz   : " + App.Str.GetToolSetString(App.Data.C2H.vnToolSet.Value, false));

                // This chooses between the live tool number and the one passed to Tx, for example
                // T3 when Tx was called with 3.
                if (m_nTool < 0)
                {
                    App.FileIo.WriteLine(file, "Werkzeug       : T" + App.Data.C2H.vnTool.Value.ToString());
                }
                else
                {
                    App.FileIo.WriteLine(file, "Werkzeug       : T" + m_nTool.ToString());
                }

                App.FileIo.WriteLine(file, "");
                
                // The loop bounds are inclusive, so every tool from T1 through TMax gets one wear
                // line.
                for (int i = EST1275.Tool.T1; i <= EST1275.Tool.TMax; i++)
			    {
                    // Wear is the share of the tool's maximum in percent, truncated by the int
                    // cast; for example 150 of a 600 maximum gives 100*150/600 = 25.
                    double dTemp = 100;

					dTemp *= App.Data.C2H.avnToolS[i].Value;
					dTemp /= App.Data.H2C.avnToolSMaxV23[i].Value;
					int nUtilPercent = (int)dTemp;

					App.FileIo.WriteLine(file, "Verschleiss T" + i.ToString() + " : " + nUtilPercent.ToString() + "% (" + App.Data.C2H.avnToolS[i].ToString() + "m)");

				}
			}
			catch
			{
			}

			App.FileIo.Close(file);
		}

		private void TxMail()
		{			
			// This method runs on its own thread, and any failure is only logged, never passed
			// back to the caller of Tx.
			try
			{
                SmtpClient MailClient = new SmtpClient();
                MailClient.Host = "mail-relay.example";
                MailClient.Port = 25;
                MailClient.Credentials = new NetworkCredential("<smtp-user>", "<smtp-password>");
                MailClient.EnableSsl = true;
                // The SMTP timeout is 10000 ms, so a send can block this worker thread for up to
                // ten seconds.
                MailClient.Timeout = 10000;

                MailMessage MyMail = new MailMessage();
                MyMail.To.Add(new MailAddress("helpdesk@support.example"));       // Empfänger
                MyMail.Bcc.Add(new MailAddress("developer@support.example"));
                MyMail.From = new MailAddress("machine@support.example", "ceramil motion SNr. " + App.Data.H2C.vsSerialNbr.ToString());
                MyMail.Subject = m_strSubject;
                MyMail.Body = "Meldung von SolteDor: siehe Anhang " + Path.GetFileName(m_strReportFile) + "\n" + "\n" + "Bitte nicht auf diese Nachricht antworten, da diese automatisch erzeugt wurde.\n";
                Attachment MyAttachment = new Attachment(m_strReportFile);
                MyMail.Attachments.Add(MyAttachment);
                // The second attachment is the configuration file from the backup directory, sent
                // along with the report.
                Attachment SuppAttachment = new Attachment(App.Data.GetBackupDir() + "CfgPar.dat");
                MyMail.Attachments.Add(SuppAttachment);
                MailClient.Send(MyMail);
                // The attachments are disposed only after Send returns, which releases the file
                // handles they hold.
                MyAttachment.Dispose();
                SuppAttachment.Dispose();

			}
			catch (Exception ex)
			{
				CYNETIX.TclLog.AddMessage("Sending mail to helpdesk@support.example failed:\n" + ex.ToString());
			}
		}

		#endregion

		public void Tx(string strSubject)
        {
			// Passing -1 makes the report use the current tool from App.Data.
			Tx(strSubject, -1);
        }

		public void Tx(string strSubject, int nTool)
		{
			m_strSubject = strSubject;
			m_nTool = nTool;

			GenerateReport();

            // The mail is sent on a separate thread, so the caller is not blocked by the network
            // while sending.
            Thread thread = new Thread(new ThreadStart(TxMail));
			thread.Start();
		}
	}
}

/*
 * Fills in the required area of the blank for each NC file in a list, one file per Run call. The
 * work can run inline or on a background worker. For each file GetArea uses a fixed value, reads a
 * cached result stored with the file, or computes the area and stores it back. Run disables the
 * list's file watcher while it works and shows a progress message.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CYNETIX;
using EST1275;

namespace S1274
{
	public class NcAreaCalc
	{
		private bool m_bGetAreaActive = false;

		private NcFileList m_FileList;

		private Label m_lblMessage;

		private int m_nRunStep = 0;

		private int m_nFilePtr = 0;

		private NcFile m_File;

		private NcFileInfoBlank m_Blank;

		private bool m_bAsync = false;

		/// <summary>
		/// The completed handler clears m_bGetAreaActive, and step 3 of Run polls that flag.
		/// </summary>
		private readonly BackgroundWorker m_bwGetArea = new BackgroundWorker();

		public NcFileList FileList
		{
			get
			{
				return m_FileList;
			}
			set
			{
				m_FileList = value;
			}
		}

		public Label Message
		{
			get
			{
				return m_lblMessage;
			}
			set
			{
				m_lblMessage = value;
			}
		}

		public NcAreaCalc()
		{
			m_bwGetArea.DoWork += GetArea;
			m_bwGetArea.RunWorkerCompleted += GetAreaCompleted;
		}

		public bool IsActive()
		{
			return m_nRunStep != 0;
		}

		private void GetAreaCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			m_bGetAreaActive = false;
		}

		/// <summary>
		/// Unencrypted files get an area of 0, and names containing "flextest1" to "flextest6" get
		/// the values 1 to 6. An area of int.MaxValue remains if the file cannot be opened or the
		/// calculation fails.
		/// </summary>
		public void GetArea(object sender, DoWorkEventArgs e)
		{
			if (!m_File.IsEncrypted)
			{
				m_Blank.AreaRequired = 0;
				return;
			}
			if (m_File.FileName.ToLower(new CultureInfo("en-US", false)).Contains("flextest1"))
			{
				m_Blank.AreaRequired = 1;
				return;
			}
			if (m_File.FileName.ToLower(new CultureInfo("en-US", false)).Contains("flextest2"))
			{
				m_Blank.AreaRequired = 2;
				return;
			}
			if (m_File.FileName.ToLower(new CultureInfo("en-US", false)).Contains("flextest3"))
			{
				m_Blank.AreaRequired = 3;
				return;
			}
			if (m_File.FileName.ToLower(new CultureInfo("en-US", false)).Contains("flextest4"))
			{
				m_Blank.AreaRequired = 4;
				return;
			}
			if (m_File.FileName.ToLower(new CultureInfo("en-US", false)).Contains("flextest5"))
			{
				m_Blank.AreaRequired = 5;
				return;
			}
			if (m_File.FileName.ToLower(new CultureInfo("en-US", false)).Contains("flextest6"))
			{
				m_Blank.AreaRequired = 6;
				return;
			}
			m_Blank.AreaRequired = int.MaxValue;
			try
			{
				App.XNcFile.Open(m_File.FileName, false, false, false, true);
			}
			catch (Exception ex)
			{
				TclLog.AddMessage("NcAreaCalc.GetArea " + ex.ToString() + "\n");
				return;
			}
			try
			{
				// The cache holds three lines: version, save time as binary, and area. Any parse
				// failure falls through to a fresh calculation.
				StreamReader streamReader = new StreamReader(App.XNcFile.MemoryStreamGp);
				int nCacheVersion = int.Parse(streamReader.ReadLine());
				DateTime dateTime = DateTime.FromBinary(long.Parse(streamReader.ReadLine()));
				int nArea = int.Parse(streamReader.ReadLine());
				DateTime lastWriteTime = File.GetLastWriteTime(m_File.FileName);
				TimeSpan timeSpan = lastWriteTime - dateTime;
				// The cache is used only when the file was last written at most 30 seconds after
				// the cached time and the version is 1.
				if (timeSpan.TotalSeconds <= 30.0 && nCacheVersion == 1)
				{
					m_Blank.AreaRequired = nArea;
					return;
				}
			}
			catch
			{
			}
			// Example: a DimensionZ of 15000 gives a height of 15. A height of 0 falls back to 20,
			// and a tool diameter of 0 falls back to 2.5.
			float fBlankHeight = m_Blank.DimensionZ;
			fBlankHeight /= 1000f;
			if (fBlankHeight == 0f)
			{
				fBlankHeight = 20f;
			}
			float fToolDiameter = (float)m_File.Info.Tool[Tool.T1].Diameter;
			if (fToolDiameter == 0f)
			{
				fToolDiameter = 2.5f;
			}
			try
			{
				AreaCalc areaCalc = new AreaCalc(m_File.FileName, fBlankHeight, fToolDiameter, 3);
				m_Blank.AreaRequired = areaCalc.GetArea();
				try
				{
					// Only a successful result is written back to the file as the new cache.
					if (m_Blank.AreaRequired != int.MaxValue)
					{
						StreamWriter streamWriter = new StreamWriter(App.XNcFile.MemoryStreamGp);
						App.XNcFile.MemoryStreamGp.SetLength(0L);
						streamWriter.WriteLine("1");
						streamWriter.WriteLine(DateTime.Now.ToBinary().ToString());
						streamWriter.WriteLine(m_Blank.AreaRequired);
						streamWriter.Flush();
						App.XNcFile.SaveAndClose();
					}
				}
				catch
				{
				}
			}
			catch (Exception ex2)
			{
				TclLog.AddMessage("NcAreaCalc.GetArea: " + ex2.ToString() + "\n");
				m_Blank.AreaRequired = int.MaxValue;
			}
		}

		/// <summary>
		/// Does nothing while AgLive is disabled, and that includes starting. Call it with bStart,
		/// then poll it until IsActive returns false.
		/// </summary>
		public void Run(bool bStart, bool bAsync)
		{
			if (!App.AgLive.IsEnabled)
			{
				return;
			}
			if (bStart)
			{
				m_nRunStep = 1;
				m_bAsync = bAsync;
			}
			switch (m_nRunStep)
			{
			case 1:
				m_nFilePtr = 0;
				m_FileList.FileWatcher.Enabled = false;
				m_lblMessage.Visible = true;
				m_lblMessage.Text = App.Str.ReadingFiles.Text;
				m_nRunStep++;
				break;
			case 2:
				if (m_nFilePtr < m_FileList.Files.Count)
				{
					m_File = m_FileList.Files[m_nFilePtr];
					m_Blank = m_File.Info.Blank;
					if (m_bAsync)
					{
						// The flag is set before the worker starts, so step 3 cannot advance
						// before the work finishes.
						m_bGetAreaActive = true;
						m_bwGetArea.RunWorkerAsync();
						m_nRunStep++;
					}
					else
					{
						GetArea(null, null);
						m_bGetAreaActive = false;
						m_nRunStep++;
					}
				}
				else
				{
					// After the last file, the watcher is turned back on and the message is
					// hidden.
					m_FileList.FileWatcher.Enabled = true;
					m_lblMessage.Visible = false;
					m_lblMessage.Text = "";
					m_nRunStep = 0;
				}
				break;
			case 3:
				if (!m_bGetAreaActive)
				{
					m_nFilePtr++;
					m_nRunStep--;
				}
				break;
			}
		}
	}
}

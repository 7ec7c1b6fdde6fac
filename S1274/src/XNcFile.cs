using System.IO;
using System.IO.Compression;
using System.Text;

namespace S1274
{
	public class XNcFileInfo
	{
		public string FirstNcLine = "";
		public long LengthXml = 0;
	}

	/// <summary>
	/// Container of an NC job (.xnc): NC program, job XML, image and a general-purpose part that
	/// callers use as a cache. Real .xnc files are encrypted; that format is not in the
	/// repository and is not decoded here (see README). This reads and writes the plain form of the
	/// container, a ZIP archive with the entries "nc", "xml", "img" and "gp". Opening an encrypted
	/// file throws InvalidDataException, which the callers treat as an unreadable file.
	/// </summary>
	public class XNcFile
	{
		private static readonly string[] astrPart = { "nc", "xml", "img", "gp" };

		private string m_strFileName = "";
		private MemoryStream[] m_ams = { new MemoryStream(), new MemoryStream(), new MemoryStream(), new MemoryStream() };
		private bool[] m_abLoaded = new bool[4];

		public MemoryStream MemoryStreamNc { get { return m_ams[0]; } }
		public MemoryStream MemoryStreamXml { get { return m_ams[1]; } }
		public MemoryStream MemoryStreamImg { get { return m_ams[2]; } }
		public MemoryStream MemoryStreamGp { get { return m_ams[3]; } }

		/// <summary>
		/// Opens every part, to change some and save them all.
		/// </summary>
		public void Open(string strFileName)
		{
			Open(strFileName, true, true, true, true);
		}

		/// <summary>
		/// Loads the chosen parts into their streams (position 0); the others are left empty. A
		/// missing part reads as empty.
		/// </summary>
		public void Open(string strFileName, bool bNc, bool bXml, bool bImg, bool bGp)
		{
			bool[] abLoad = { bNc, bXml, bImg, bGp };
			m_strFileName = strFileName;
			for (int i = 0; i < astrPart.Length; i++)
			{
				m_ams[i] = new MemoryStream();
				m_abLoaded[i] = false;
			}
			using (FileStream fs = File.OpenRead(strFileName))
			using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Read))
			{
				for (int i = 0; i < astrPart.Length; i++)
				{
					if (!abLoad[i]) continue;
					ZipArchiveEntry entry = zip.GetEntry(astrPart[i]);
					if (entry != null)
					{
						using (Stream s = entry.Open()) s.CopyTo(m_ams[i]);
						m_ams[i].Position = 0;
					}
					m_abLoaded[i] = true;
				}
			}
		}

		/// <summary>
		/// A missing file gives empty info.
		/// </summary>
		public XNcFileInfo GetFileInfo(string strFileName)
		{
			XNcFileInfo info = new XNcFileInfo();
			if (!File.Exists(strFileName)) return info;
			using (FileStream fs = File.OpenRead(strFileName))
			using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Read))
			{
				ZipArchiveEntry entry = zip.GetEntry("xml");
				if (entry != null) info.LengthXml = entry.Length;
				entry = zip.GetEntry("nc");
				if (entry != null)
				{
					using (StreamReader sr = new StreamReader(entry.Open(), Encoding.Default))
					{
						info.FirstNcLine = sr.ReadLine() ?? "";
					}
				}
			}
			return info;
		}

		/// <summary>
		/// Takes the image file as the image part; SaveAndClose writes it.
		/// </summary>
		public void ImportImg(string strFileName)
		{
			m_ams[2] = new MemoryStream(File.ReadAllBytes(strFileName));
			m_abLoaded[2] = true;
		}

		/// <summary>
		/// Writes back the parts that were opened; the others stay as they are in the file.
		/// </summary>
		public void SaveAndClose()
		{
			using (FileStream fs = File.Open(m_strFileName, FileMode.Open, FileAccess.ReadWrite))
			using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Update))
			{
				for (int i = 0; i < astrPart.Length; i++)
				{
					if (!m_abLoaded[i]) continue;
					ZipArchiveEntry entry = zip.GetEntry(astrPart[i]);
					if (entry != null) entry.Delete();
					using (Stream s = zip.CreateEntry(astrPart[i]).Open())
					{
						byte[] an = m_ams[i].ToArray();
						s.Write(an, 0, an.Length);
					}
					m_abLoaded[i] = false;
				}
			}
		}
	}
}

namespace CYNETIX
{
	/// <summary>
	/// One text file written line by line through the PC file interface (TclFileIoPc).
	/// </summary>
	public class TclFile
	{
		public enum EFileOpenMode { write }

		private readonly TclFileIo m_FileIo = new TclFileIoPc();
		private readonly TclFileHandle m_Handle = new TclFileHandle();

		/// <summary>
		/// write creates the file or empties an existing one.
		/// </summary>
		public bool Open(string strFileName, EFileOpenMode eMode)
		{
			return m_FileIo.Open(m_Handle, strFileName, TclFileIo.EFileOpenMode.OpenWrite);
		}

		public bool WriteLine(string strLine)
		{
			return m_FileIo.WriteLine(m_Handle, strLine);
		}

		public void Close()
		{
			m_FileIo.Close(m_Handle);
		}

		/// <summary>
		/// TclFileIo.Find in strDirectory, without an open file.
		/// </summary>
		public static bool Find(TclFileInfo pFileInfo, string strFind1, string strFind2, string strDirectory)
		{
			return new TclFileIoPc().Find(pFileInfo, strFind1, strFind2, strDirectory);
		}
	}
}

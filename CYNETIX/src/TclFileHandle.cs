using System;
using System.IO;

namespace CYNETIX
{
	/// <summary>
	/// Handle of an open file of TclFileIo; null while no file is open. Disposing closes a file
	/// still open.
	/// </summary>
	public class TclFileHandle : IDisposable
	{
		private FileStream m_hFile;

		public FileStream GetHandle()
		{
			return m_hFile;
		}

		public void SetHandle(FileStream hFile)
		{
			m_hFile = hFile;
		}

		public void Dispose()
		{
			if (m_hFile != null)
			{
				m_hFile.Dispose();
				m_hFile = null;
			}
		}
	}
}

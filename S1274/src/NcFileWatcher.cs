using System.IO;

namespace S1274
{
	/// <summary>
	/// Watches one folder for files that appear, change, are renamed or are deleted. The owner polls
	/// FilesChanged() from its Run; changes while disabled are not reported.
	/// </summary>
	public class NcFileWatcher
	{
		private FileSystemWatcher m_Watcher = null;
		private string m_strPath = null;
		private bool m_bEnabled = true;
		private volatile bool m_bChanged = false;

		/// <summary>
		/// A new folder drops the pending change; a folder that does not exist is not watched until
		/// it is set again.
		/// </summary>
		public string Path
		{
			set
			{
				if (value == m_strPath && m_Watcher != null) return;
				m_strPath = value;
				m_bChanged = false;
				if (m_Watcher != null)
				{
					m_Watcher.Dispose();
					m_Watcher = null;
				}
				if (string.IsNullOrEmpty(value) || !Directory.Exists(value)) return;
				m_Watcher = new FileSystemWatcher(value);
				m_Watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.Size;
				m_Watcher.Created += OnChanged;
				m_Watcher.Changed += OnChanged;
				m_Watcher.Deleted += OnChanged;
				m_Watcher.Renamed += OnChanged;
				m_Watcher.EnableRaisingEvents = m_bEnabled;
			}
		}

		public bool Enabled
		{
			set
			{
				m_bEnabled = value;
				if (m_Watcher != null) m_Watcher.EnableRaisingEvents = value;
			}
		}

		/// <summary>
		/// True once after any change since the last call.
		/// </summary>
		public bool FilesChanged()
		{
			bool bChanged = m_bChanged;
			m_bChanged = false;
			return bChanged;
		}

		private void OnChanged(object sender, FileSystemEventArgs e)
		{
			m_bChanged = true;
		}
	}
}

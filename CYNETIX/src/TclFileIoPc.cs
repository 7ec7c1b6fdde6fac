/*
 * Implements the file interface over System.IO. A TclFileHandle carries a FileStream, and the
 * open, read, write, position and size calls all act on that stream, treating a null stream as no
 * open file. Paths arrive with backslashes and pass through LocalPath before reaching System.IO.
 * Exceptions of the caught types come back as false or 0 instead of being thrown. Directory scans
 * keep state across calls: GetFileInfoStart records a pattern and sets a pending flag, the first
 * GetFileInfoNext turns them into an enumerator, later calls step it, and GetFileInfoStop drops
 * it.
 */
using Microsoft.VisualC;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYNETIX
{
    /// <summary>
    /// File interface of the PC over FileStream handles. A null handle means no file is open.
    /// </summary>
    public class TclFileIoPc : TclFileIo
    {
	    /// <summary>
	    /// Origins in the order of System.IO.SeekOrigin (Begin 0, Current 1, End 2), so SetPosition
	    /// can cast them straight to SeekOrigin.
	    /// </summary>
	    private const uint FILE_BEGIN = 0;
	    private const uint FILE_CURRENT = 1;
	    private const uint FILE_END = 2;
	    /// <summary>
	    /// SetPosition reports a failed seek when the new position, cast to uint, equals this
	    /// value.
	    /// </summary>
	    private const uint INVALID_SET_FILE_POINTER = 0xFFFFFFFF;

	    /// <summary>
	    /// Set by GetFileInfoStart and cleared by the next GetFileInfoNext, which then opens the
	    /// enumeration. This way Start touches no directory, and any error shows up as false from
	    /// Next.
	    /// </summary>
	    private bool m_bGetFileInfoStart;
	    /// <summary>
	    /// Search pattern of the pending scan, either a folder plus "\*.*" or just "*.*", still in
	    /// backslash form.
	    /// </summary>
	    private string m_strGetFileInfoDirectory;
	    /// <summary>
	    /// Enumerator of the full entry paths of the running scan. It is null before any scan,
	    /// after Stop, and after an error in Next.
	    /// </summary>
	    private System.Collections.IEnumerator m_hGetFileInfo;
	    
        /**
	     *コンストラクタ
	     */
	    public TclFileIoPc()
        {
	        // Starts with no scan pending and none running.
	        m_bGetFileInfoStart = false;
	        m_strGetFileInfoDirectory = "";
	        m_hGetFileInfo = null;
        }
	    
        /**
	     * 初期化
	     */
	    
        public override void Init()
        {
	
        }

        /// <summary>
        /// Callers build Windows paths ("...\EST1274\" + name); on other systems the
        /// backslashes become the system's separator.
        /// </summary>
        private static string LocalPath(string strPath)
        {
	        // A null path comes back unchanged, for the caller's System.IO call to deal with.
	        // Example on a slash system: "Data\NvRamA.dat" becomes "Data/NvRamA.dat".
	        if (System.IO.Path.DirectorySeparatorChar != '\\' && strPath != null)
	        {
		        return strPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);
	        }
	        return strPath;
        }

        /// <summary>
        /// OpenRead opens an existing file, OpenWrite creates a new or emptied one and
        /// OpenWriteExisting writes into an existing one from its start. A handle still open is
        /// closed first.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool Open(TclFileHandle pHandle, string strFileName, EFileOpenMode eFileOpenMode)
        {
	        // Closing first releases any stream the handle still holds and leaves the handle null,
	        // so a failed open below returns false with no file open.
	        Close(pHandle);
	        try
	        {
		        string strPath = LocalPath(strFileName);
		        switch (eFileOpenMode)
		        {
			        case EFileOpenMode.OpenRead:
				        // Read access only, while other handles may still read and write the file.
				        pHandle.SetHandle(new System.IO.FileStream(strPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite));
				        break;
			        case EFileOpenMode.OpenWriteExisting:
				        // FileMode.Open needs the file to exist; if it is missing,
				        // FileNotFoundException (an IOException) gives false. Other handles may
				        // only read meanwhile.
				        pHandle.SetHandle(new System.IO.FileStream(strPath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read));
				        break;
			        // OpenWrite and any other mode: FileMode.Create makes the file, or truncates
			        // an existing one to 0 bytes.
			        default:
				        pHandle.SetHandle(new System.IO.FileStream(strPath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read));
				        break;
		        }
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException || ex is System.ArgumentException || ex is System.NotSupportedException)
	        {
		        // A null name raises ArgumentNullException, a kind of ArgumentException, so it
		        // lands here too; exceptions of other types still propagate.
		        return false;
	        }
        }

        /// <summary>
        /// Returns the count read, 0 at the end of the file or without an open file.
        /// </summary>
        public override uint Read(TclFileHandle pHandle, byte[] anData, uint nDataLenMax)
        {
	        if (pHandle.GetHandle() == null)
	        {
		        return 0;
	        }
	        // Never asks for more than the buffer holds. For example, nDataLenMax 128 with a
	        // 100-byte buffer reads at most 100 bytes.
	        int nLen = (int)System.Math.Min(nDataLenMax, (uint)anData.Length);
	        int nRead = 0;
	        int n;
	        // Stream.Read may return fewer bytes than asked, so this loops until nLen bytes are in
	        // or a read returns 0 at the end of the file. Example: asking for 128 bytes from a
	        // 100-byte file gives 100. Stream exceptions are not caught here.
	        while (nRead < nLen && (n = pHandle.GetHandle().Read(anData, nRead, nLen - nRead)) > 0)
	        {
		        nRead += n;
	        }
	        return (uint)nRead;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool Write(TclFileHandle pHandle, byte[] anData, uint nDataLen)
        {
	        // With no open file it returns false before any write.
	        if (pHandle.GetHandle() == null)
	        {
		        return false;
	        }
	        try
	        {
		        // Writes the first nDataLen bytes of anData at the current position.
		        pHandle.GetHandle().Write(anData, 0, (int)nDataLen);
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.NotSupportedException)
	        {
		        return false;
	        }
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool Delete(string strFileName)
        {
	        string strPath = LocalPath(strFileName);
	        // File.Exists is false both for a missing path and for a directory, so both give false
	        // here. File.Delete itself would not report a missing file.
	        if (!System.IO.File.Exists(strPath))
	        {
		        return false;
	        }
	        try
	        {
		        System.IO.File.Delete(strPath);
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException)
	        {
		        return false;
	        }
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool Rename(string strFileNameExisting, string strFileNameNew)
        {
	        try
	        {
		        // File.Move throws IOException when the target already exists, so renaming onto a
		        // name in use returns false and replaces nothing.
		        System.IO.File.Move(LocalPath(strFileNameExisting), LocalPath(strFileNameNew));
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException || ex is System.ArgumentException)
	        {
		        return false;
	        }
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool Copy(string strFileNameExisting, string strFileNameNew)
        {
	        try
	        {
		        // The true argument overwrites an existing target.
		        System.IO.File.Copy(LocalPath(strFileNameExisting), LocalPath(strFileNameNew), true);
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException || ex is System.ArgumentException)
	        {
		        return false;
	        }
        }

        /// <summary>
        /// Time of the last change, local time.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool GetDateTime(string strFileName, TclDateTime pDateTime)
        {
	        string strPath = LocalPath(strFileName);
	        // Folders count too, so a folder's time can be read. A path that is neither a file nor
	        // a folder returns false and assigns nothing.
	        if (!System.IO.File.Exists(strPath) && !System.IO.Directory.Exists(strPath))
	        {
		        return false;
	        }
	        // File.GetLastWriteTime gives local time. Exceptions from it are not caught.
	        pDateTime.Assign(System.IO.File.GetLastWriteTime(strPath));
	        return true;
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool SetDateTime(string strFileName, TclDateTime pDateTime)
        {
	        try
	        {
		        // The fields become a DateTime of unspecified kind, which SetLastWriteTime treats
		        // as local time. An impossible field such as month 13 makes the DateTime
		        // constructor throw ArgumentOutOfRangeException, an ArgumentException, so the call
		        // returns false.
		        System.IO.File.SetLastWriteTime(LocalPath(strFileName), new System.DateTime(pDateTime.GetYear(), pDateTime.GetMonth(), pDateTime.GetDay(), pDateTime.GetHour(), pDateTime.GetMinute(), pDateTime.GetSecond()));
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException || ex is System.ArgumentException)
	        {
		        return false;
	        }
        }

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool GetAttributes(string strFileName, ref EAttributes eAttributes)
        {
	        try
	        {
		        // The cast carries the numeric value of TclFileInfo.EAttributes over to this
		        // class's EAttributes unchanged.
		        eAttributes = (EAttributes)ToTclAttributes(System.IO.File.GetAttributes(LocalPath(strFileName)));
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException || ex is System.ArgumentException)
	        {
		        return false;
	        }
        }

        /// <summary>
        /// Only read-only, hidden and archive are kept (a file system may know no others).
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool SetAttributes(string strFileName, EAttributes eAttributes)
        {
	        System.IO.FileAttributes eFileAttributes = 0;
	        if ((eAttributes & EAttributes.ReadOnly) != 0) eFileAttributes |= System.IO.FileAttributes.ReadOnly;
	        if ((eAttributes & EAttributes.Hidden) != 0) eFileAttributes |= System.IO.FileAttributes.Hidden;
	        if ((eAttributes & EAttributes.Archive) != 0) eFileAttributes |= System.IO.FileAttributes.Archive;
	        try
	        {
		        // FileAttributes.Normal is valid only on its own, so an empty set becomes Normal,
		        // which clears read-only, hidden and archive on the file.
		        System.IO.File.SetAttributes(LocalPath(strFileName), eFileAttributes == 0 ? System.IO.FileAttributes.Normal : eFileAttributes);
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException || ex is System.ArgumentException)
	        {
		        return false;
	        }
        }

        /// <summary>
        /// Keeps directory, system, read-only, hidden and archive, and drops every other flag; an
        /// empty result becomes Normal. Example: ReadOnly|Archive|Compressed gives
        /// ReadOnly|Archive, and Temporary alone gives Normal.
        /// </summary>
        private static TclFileInfo.EAttributes ToTclAttributes(System.IO.FileAttributes eFileAttributes)
        {
	        TclFileInfo.EAttributes eAttributes = 0;
	        if ((eFileAttributes & System.IO.FileAttributes.Directory) != 0) eAttributes |= TclFileInfo.EAttributes.Directory;
	        if ((eFileAttributes & System.IO.FileAttributes.System) != 0) eAttributes |= TclFileInfo.EAttributes.System;
	        if ((eFileAttributes & System.IO.FileAttributes.ReadOnly) != 0) eAttributes |= TclFileInfo.EAttributes.ReadOnly;
	        if ((eFileAttributes & System.IO.FileAttributes.Hidden) != 0) eAttributes |= TclFileInfo.EAttributes.Hidden;
	        if ((eFileAttributes & System.IO.FileAttributes.Archive) != 0) eAttributes |= TclFileInfo.EAttributes.Archive;
	        return eAttributes == 0 ? TclFileInfo.EAttributes.Normal : eAttributes;
        }

        /// <summary>
        /// The next entry of the scan that GetFileInfoStart began: its name (without the folder),
        /// size, date and attributes; false when no entry is left.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public override bool GetFileInfoNext(TclFileInfo pFileInfo)
        {
	        try
	        {
		        // The first Next after a Start opens the enumeration. Example: the pattern
		        // "Logs\*.*" splits into folder "Logs" and filter "*.*". A bare "*.*" has an empty
		        // folder, which becomes "." for the working directory.
		        if (m_bGetFileInfoStart)
		        {
			        m_bGetFileInfoStart = false;
			        string strPattern = LocalPath(m_strGetFileInfoDirectory);
			        string strDirectory = System.IO.Path.GetDirectoryName(strPattern);
			        m_hGetFileInfo = System.IO.Directory.EnumerateFileSystemEntries(strDirectory == "" ? "." : strDirectory, System.IO.Path.GetFileName(strPattern)).GetEnumerator();
		        }
		        // A scan that was never started, was stopped, or was ended by an error also
		        // returns false here.
		        if (m_hGetFileInfo == null || !m_hGetFileInfo.MoveNext())
		        {
			        return false;
		        }
		        // Each entry first becomes a FileInfo, and Refresh loads its attributes now. A
		        // folder is then rebuilt as a DirectoryInfo, so Name and LastWriteTime describe
		        // the folder.
		        System.IO.FileSystemInfo pInfo = new System.IO.FileInfo((string)m_hGetFileInfo.Current);
		        pInfo.Refresh();
		        if ((pInfo.Attributes & System.IO.FileAttributes.Directory) != 0)
		        {
			        pInfo = new System.IO.DirectoryInfo(pInfo.FullName);
		        }
		        pFileInfo.SetName(pInfo.Name);
		        // Folders report size 0, and a file's 64-bit length is cast to uint.
		        pFileInfo.SetSize(pInfo is System.IO.FileInfo ? (uint)((System.IO.FileInfo)pInfo).Length : 0u);
		        pFileInfo.SetAttributes(ToTclAttributes(pInfo.Attributes));
		        pFileInfo.GetDateTime().Assign(pInfo.LastWriteTime);
		        return true;
	        }
	        catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.UnauthorizedAccessException || ex is System.ArgumentException)
	        {
		        // Any error ends the scan: dropping the enumerator makes later calls return false
		        // until a new Start.
		        m_hGetFileInfo = null;
		        return false;
	        }
        }
	    
        /**
	     * ファイルを閉じる
	     *
	     * @param pHandle ファイルハンドル
	     */
	    
        public override void Close(TclFileHandle pHandle)
        {
            // Dispose and then null, so a second Close, or a Close on a handle never opened, does
            // nothing.
            if (pHandle.GetHandle() != null)
            {
		        pHandle.GetHandle().Dispose();
		        pHandle.SetHandle(null);
	        }
        }
	    
        /**
	     * ファイルの位置を取得
	     *
	     * @param pHandle ファイルハンドル
	     *
	     * @return ファイルの位置
	     */
	    
        public override uint GetPosition(TclFileHandle pHandle)
        {
            if (pHandle.GetHandle() == null)
            {
		        // With no open file it returns 0, the same as position 0.
		        return 0;
	        }
	
	        // 現在位置を取得
	        return (uint)pHandle.GetHandle().Position;
        }
	    
        /**
	     * ファイルの位置の設定
	     *
	     * @param pHandle ファイルハンドル
	     * @param nDistance 移動距離
	     * @param eFileSetPositionMode 基準位置
	     *
	     * @return true:成功 false:失敗
	     */
	    [return: MarshalAsAttribute(UnmanagedType.U1)]
	    
        public override bool SetPosition(TclFileHandle pHandle, int nDistance, EFileSetPositionMode eFileSetPositionMode)
        {
            // Fails when no file is open.
            if (pHandle.GetHandle() == null)
            {
		        return false;
	        }
	
	        // 基準位置の設定
	        uint dwMoveMethod = FILE_BEGIN;
	
	        // An unrecognised mode keeps FILE_BEGIN.
	        if (eFileSetPositionMode == EFileSetPositionMode.FromBegin)
            {
		        dwMoveMethod = FILE_BEGIN;
	        }
            else if (eFileSetPositionMode == EFileSetPositionMode.FromCurrent)
            {
		        dwMoveMethod = FILE_CURRENT;
	        }
            else if (eFileSetPositionMode == EFileSetPositionMode.FromEnd)
            {
		        dwMoveMethod = FILE_END;
	        }
		
	        // ファイル位置の設定
	        try
	        {
		        // Stream.Seek returns the new position as a long, and its low 32 bits are compared
		        // with INVALID_SET_FILE_POINTER. Example: FromEnd with -16 on a 128-byte file
		        // moves to 112 and returns true. Seeking before the start throws IOException,
		        // which gives false; exceptions of other types propagate.
		        return (uint)pHandle.GetHandle().Seek(nDistance, (System.IO.SeekOrigin)dwMoveMethod) != INVALID_SET_FILE_POINTER;
	        }
	        catch (System.IO.IOException)
	        {
		        return false;
	        }
        }
	    
        /**
	     * ファイルサイズの取得
	     *
	     * @return ファイルサイズ
	     */
	    
        public override uint GetSize(string strFileName)
        {
	        TclFileHandle hFile = null;
	
	        // The using block disposes the temporary handle on every path, including the early
	        // return.
	        using(hFile = new TclFileHandle())
            {
		        // OpenRead shares read and write, so the size can be taken while a write handle
		        // from Open, which shares reading, holds the file.
		        if(! Open(hFile, strFileName, EFileOpenMode.OpenRead))
                {
			        // A missing or locked file gives 0, the same result as an empty file.
			        return 0;
		        }
	
		        uint nSize;
		
		        // ファイルサイズを取得
		        nSize = (uint)hFile.GetHandle().Length;
		
		        // ファイルを閉じる
		        Close(hFile);
		        
		        return nSize;
	        }
        }
	    
        /**
	     * ファイルサイズの取得
	     *
	     * @return ファイルサイズ
	     * @param pHandle ファイルハンドル
	     */
	    
        public override uint GetSize(TclFileHandle pHandle)
        {
            if (pHandle.GetHandle() == null)
            {
		        return 0;
	        }
	
	        // Length is the stream's current length, including bytes written through this handle,
	        // cast to uint.
	        return (uint)pHandle.GetHandle().Length;
        }
	    
        /**
	     * ファイル情報の走査
	     */
	
        public override void GetFileInfoStart()
        {
	        // Any running scan is dropped first. The scan of the working directory begins at the
	        // next GetFileInfoNext.
	        GetFileInfoStop();
	        m_strGetFileInfoDirectory = "*.*";
	        m_bGetFileInfoStart = true;
        }
	
        public override void GetFileInfoStart(string strDirectory)
        {
	        GetFileInfoStop();
	
            // An empty folder means the working directory. Example: "Logs" gives the pattern
            // "Logs\*.*".
            if (strDirectory != "")
            {
                m_strGetFileInfoDirectory = strDirectory + "\\*.*";
	        }
            else
            {
		        m_strGetFileInfoDirectory = "*.*";
	        }
	
	        m_bGetFileInfoStart = true;
        }
	    
        /**
	     * ファイル情報の走査
	     */
	    
        public override void GetFileInfoStop()
        {
            // Only the enumerator is dropped and m_bGetFileInfoStart is left as it is, so a Start
            // followed by Stop still begins its scan on the next GetFileInfoNext.
            System.Collections.IEnumerator pFindHandle = m_hGetFileInfo;
	
	        if(pFindHandle != null)
            {
		        m_hGetFileInfo = null;
	        }
        }
    }
}

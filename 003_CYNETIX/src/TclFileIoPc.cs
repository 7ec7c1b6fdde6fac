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
	    private const uint FILE_BEGIN = 0;
	    private const uint FILE_CURRENT = 1;
	    private const uint FILE_END = 2;
	    /// <summary>
	    /// SetFilePointer returns this value on failure, so a position that equals it is reported
	    /// as a failure too.
	    /// </summary>
	    private const uint INVALID_SET_FILE_POINTER = 0xFFFFFFFF;

	    /// <summary>
	    /// Directory-scan state: the start flag, the search pattern and the find handle. Only
	    /// GetFileInfoStop releases the handle.
	    /// </summary>
	    private bool m_bGetFileInfoStart;
	    private string m_strGetFileInfoDirectory;
	    private System.Collections.IEnumerator m_hGetFileInfo;
	    
        /**
	     *コンストラクタ
	     */
	    public TclFileIoPc()
        {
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
	    
        /**
	     * ファイルを閉じる
	     *
	     * @param pHandle ファイルハンドル
	     */
	    
        public override void Close(TclFileHandle pHandle)
        {
            // Closing twice is harmless, because the handle is set to null after the first close.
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
            // Without an open file this returns 0, which cannot be told apart from position 0 of
            // an open file.
            if (pHandle.GetHandle() == null)
            {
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
	
	        // Any mode other than these three falls back to FILE_BEGIN.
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
	
	        // The using block disposes the handle even on the early return below.
	        using(hFile = new TclFileHandle())
            {
		        // A file that is missing or cannot be opened reports size 0, the same as an empty
		        // file.
		        if(! Open(hFile, strFileName, EFileOpenMode.OpenRead))
                {
			        return 0;
		        }
	
		        // Only the low 32 bits are returned, so files of 4 GB or more report a wrapped
		        // size.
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
	
	        return (uint)pHandle.GetHandle().Length;
        }
	    
        /**
	     * ファイル情報の走査
	     */
	
        public override void GetFileInfoStart()
        {
	        // Closes any scan still open before a new one starts, so find handles are not leaked.
	        GetFileInfoStop();
	        m_strGetFileInfoDirectory = "*.*";
	        m_bGetFileInfoStart = true;
        }
	
        public override void GetFileInfoStart(string strDirectory)
        {
	        GetFileInfoStop();
	
            // An empty directory means the current directory. Otherwise a backslash is added, so
            // the argument must not already end in one.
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
            // The field is copied to a local before closing and then cleared, so a second stop
            // does nothing.
            System.Collections.IEnumerator pFindHandle = m_hGetFileInfo;
	
	        if(pFindHandle != null)
            {
		        m_hGetFileInfo = null;
	        }
        }
    }
}

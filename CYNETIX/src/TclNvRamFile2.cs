/*
 * Keeps a second pair of 128-byte NVRAM sectors, A and B, in the files NvRamA2 and NvRamB2 of the
 * application data folder. ReadMedia reads a sector's .bak file when Find reports one, otherwise
 * its .dat file, and deletes the .bak after reading it. WriteMedia patches a range of the .dat
 * file by reading all 128 bytes, changing them in memory and rewriting the whole file.
 * WriteMediaFile overwrites the .dat file with the given bytes. Each call uses its own handle from
 * the platform's file interface.
 */
using Microsoft.VisualC;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYNETIX
{
    public class TclNvRamFile2 : TclNvRam
    {
	    public TclNvRamFile2()
        {
	        m_bNvRamFile = true;
        }
	
        public override void Init()
        {
	        base.Init();
        }
	
        /**
	     * 媒体から読み込む
	     *
	     * @param nOffset 読込先オフセット
	     * @param anData データ保存バッファ
	     * @param nDataLen データ長
	     * @param bSectorB false:Ａセクタ true:Ｂセクタ
	     *
	     * @return true:成功 false:失敗
	     */
	    [return: MarshalAs(UnmanagedType.U1)]
	    
        public override bool ReadMedia(int nOffset, byte[] anData, int nDataLen, [MarshalAs(UnmanagedType.U1)] bool bSectorB)
        {
            TclFileHandle hFile = null;
             TclFileIo pFileIo;
               int nOffset2;
                string pfilename;
            bool bSectorBack, bSectorBBack;
            TclFileInfo fileInfo = new TclFileInfo();
	        
            // Disposing the handle at the end of the using block covers the early return and a
            // throw from the bounds check.
            using( TclFileHandle dutying_hFile = new TclFileHandle() )	// Read専用変数
            {
          	    hFile = dutying_hFile;
		
               	
		        // ファイルI/Fを取得
		        pFileIo = TclPlatform.GetPlatform().GetFileIo();
		
		        // ファイルを開く
		        bSectorBack = false;
		        bSectorBBack = false;
		
		        // Sector A or B. A backup file reported by Find is read instead of the .dat file,
		        // and is deleted once read. Example: with NvRamB2.bak present, sector B reads
		        // NvRamB2.bak.
		        if(! bSectorB)
                {
			        // バックアップファイルのチェック
			        if(pFileIo.Find(fileInfo, TclPlatform.GetPlatform().GetAppDataDir() + "NvRamA2.bak"))
                    {
				        pfilename = TclPlatform.GetPlatform().GetAppDataDir() + "NvRamA2.bak";
				        bSectorBack = true;
			        }
                    else
                    {
				        pfilename = TclPlatform.GetPlatform().GetAppDataDir() + "NvRamA2.dat";
			        }
		        }
                else  // Ｂセクタ
                {
			        // バックアップファイルのチェック
			        if(pFileIo.Find(fileInfo, TclPlatform.GetPlatform().GetAppDataDir() + "NvRamB2.bak"))
                    {
				        pfilename = TclPlatform.GetPlatform().GetAppDataDir() + "NvRamB2.bak";
				        bSectorBBack = true;
			        }
                    else
                    {
				        pfilename = TclPlatform.GetPlatform().GetAppDataDir() + "NvRamB2.dat";
			        }
		        }
                
		        // The range must fit the 128-byte sector. Offset 100 with length 28 ends at 128
		        // and passes; length 29 is rejected.
		        if(nOffset + nDataLen > 128)
                {
                     TclException.ThrowArgumentOutOfRange("TclNvRamFile2::ReadMedia");
                }
	
		        bool  o = pFileIo.Open(hFile, pfilename, TclFileIo.EFileOpenMode.OpenRead);
		        if(o == false)
                {
			        for(nOffset2 = 0; nOffset2 < nDataLen; nOffset2++)
                    {
				        // The buffer is indexed from 0, as in the read path, so it needs at least
				        // nDataLen bytes.
				        anData[nOffset2] = 0;
			        }
			
			        // On open failure any .bak for the sector stays in place, because deleting it
			        // happens only after a read.
			        return false;
		        }

		        // ファイルの位置を移動
		        pFileIo.SetPosition(hFile, nOffset, TclFileIo.EFileSetPositionMode.FromBegin);
		
		        // ファイルを読み込む
		        bool bSuccess = (pFileIo.Read(hFile, anData, (uint)nDataLen) == (uint)nDataLen);
		
		        // ファイルを閉じる
		        pFileIo.Close(hFile);
		        
		        // 読み込んだファイルからバックアップファイルを削除する
		        if(bSectorBack)
                {
			        // The file is already closed here, and the .bak is deleted even when the read
			        // came up short.
			        pFileIo.Delete(TclPlatform.GetPlatform().GetAppDataDir() + "NvRamA2.bak");
		        }
		        if(bSectorBBack)
                {
			        pFileIo.Delete(TclPlatform.GetPlatform().GetAppDataDir() + "NvRamB2.bak");
		        }

                // A short read returns false, but the bytes that were read stay in anData.
                return bSuccess;
            }
        }
	    
        /**
	     * 媒体に書き込む
	     *
	     * @param nOffset 書込先オフセット
	     * @param anData データバッファ
	     * @param nDataLen データ長
	     * @param bSectorB false:Ａセクタ true:Ｂセクタ
	     *
	     * @return true:成功 false:失敗
	     */
	    [return: MarshalAs(UnmanagedType.U1)]
	    
        public override bool WriteMedia(int nOffset, byte[] anData, int nDataLen, [MarshalAs(UnmanagedType.U1)] bool bSectorB)
        {
	        TclFileHandle hFile = null;
	        TclFileIo pFileIo;
	        // Whole-sector image. A new array is zeroed, so any bytes past the end of a short file
	        // read as 0.
	        byte[] anBuff = new byte[ 128 ];
	        uint nIndex;
            // Only the .dat file is read and rewritten; a pending .bak is left alone and still
            // wins at the next ReadMedia.
            string pfilename = TclPlatform.GetPlatform().GetAppDataDir() + "NvRamA2.dat";

	        if(bSectorB)
            {
                pfilename = TclPlatform.GetPlatform().GetAppDataDir() + "NvRamB2.dat";
	        }
	
	        // The range check runs before any file is opened.
	        if(nOffset + nDataLen > 128)
            {
		        TclException.ThrowArgumentOutOfRange("TclNvRamFile2::WriteMedia");
	        }
	
	        // バックアップファイルにバックアップ値を読み込む
            using (TclFileHandle dutying_hFile = new TclFileHandle())
            {
		        hFile = dutying_hFile;

		        // ファイルI/Fを取得
		        pFileIo = TclPlatform.GetPlatform().GetFileIo();

                // ファイルを開く
		        if(pFileIo.Open(hFile, pfilename, TclFileIo.EFileOpenMode.OpenRead))
                {
                   // ファイルを読み込む
	 	           pFileIo.Read(hFile, anBuff, 128);
			        // ファイルを閉じる
			        
                   pFileIo.Close(hFile);
		        }
                else
                {
			        // No readable file means the sector starts as all zeros.
			        for(nIndex = 0; nIndex < 128; nIndex++)
                    {
				        anBuff[nIndex] = 0;
			        }
		        }

		        nIndex = 0;
		        // The do-while would copy one byte even for length 0, so this guard skips it.
		        if(0 < nDataLen)
                {
			        do
			        {
				        // The destination index is shifted by the sector offset and the source
				        // starts at 0. Example: offset 20 with length 3 copies anData[0..2] into
				        // sector bytes 20 to 22.
				        anBuff[nIndex + nOffset] = anData[nIndex];
				        nIndex++;
			        }
			        while(nIndex < nDataLen);
		        }
            		 	        
		        // ファイルを開く
		        if(! pFileIo.Open(hFile, pfilename, TclFileIo.EFileOpenMode.OpenWrite))
                {
			        // If the file can't be opened for writing, the patched sector is lost and
			        // false is returned.
			        return false;
		        }
	        
		        // ファイルに書き込む
		        bool bSuccess = pFileIo.Write(hFile, anBuff, 128);
		
		        // ファイルを閉じる
		        pFileIo.Close(hFile);

		        // The whole 128-byte image is written, and the result is Write's result.
		        return bSuccess;
            }
        }
	    
        /**
	     * 媒体ファイル名の情報を指定して書き込み
	     *
	     * @param anData データバッファ
	     * @param nDataLen データ長
	     * @param bSectorB false:Ａセクタ true:Ｂセクタ
	     *
	     * @return true:成功 false:失敗
	     */
	    [return: MarshalAs(UnmanagedType.U1)]
	    
        public override bool WriteMediaFile(byte[] anData, int nDataLen, [MarshalAs(UnmanagedType.U1)] bool bSectorB)
        {
	        TclFileHandle hFile = null;
	        TclFileIo pFileIo;
            // The range is not checked against 128 here, and the file ends up exactly nDataLen
            // bytes long. Example: writing 40 bytes leaves a 40-byte file, so a later ReadMedia
            // past byte 40 returns false.
            string pfilename = TclPlatform.GetPlatform().GetAppDataDir() + "NvRamA2.dat";

	        if(bSectorB)
            {
                pfilename = TclPlatform.GetPlatform().GetAppDataDir() + "NvRamB2.dat";
	        }
	
	        using(TclFileHandle dutying_hFile = new TclFileHandle()) // Write専用変数
            {
		        hFile = dutying_hFile;

		        // ファイルI/Fを取得
		        pFileIo = TclPlatform.GetPlatform().GetFileIo();
			 
		        // ファイルを開く
		        if(! pFileIo.Open(hFile, pfilename, TclFileIo.EFileOpenMode.OpenWrite))
                {
			        return false;
		        }
        		 
		        // ファイルに書き込む
		        bool nWrittenSize = pFileIo.Write(hFile, anData, (uint)nDataLen);
		
		        // ファイルを閉じる
		        pFileIo.Close(hFile);
		
		        // The .dat file is replaced, but any .bak for the sector remains and is read first
		        // by ReadMedia.
		        return nWrittenSize;
            }
        }
    }
}

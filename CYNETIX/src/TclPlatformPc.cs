using Microsoft.VisualC;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYNETIX
{
    public class TclPlatformPc : TclPlatform
    {
	    /// <summary>
	    /// Windows virtual-key codes for the space bar and the Scroll Lock key.
	    /// </summary>
	    private const int VK_SPACE = 0x20;
	    private const int VK_SCROLL = 0x91;
	
	    /// Pcのリアルタイムクロック
	    private readonly TclRtcPc m_Rtc;
	
	    /// Pcのファイル入出力
	    private readonly TclFileIoPc m_FileIo;
	    
	    /// Pcの不揮発性メモリ
	    private readonly TclNvRamFile m_NvRam;
	
	    /// Pcの不揮発性メモリ２
	    private readonly TclNvRamFile2 m_NvRam2;
	
	    /// Pcの表示
	    private readonly TclDisplay m_Display;
	
	    /// Pcのアワーメータ
	    private readonly TclHourMeter m_HourMeter;
	
	    /// Pcのネットワーク I/F
	    private readonly TclTcpIpPc m_TcpIp;
	
	    /// Pcのファームウエアダウンロード
	    private readonly TclFirmwarePc m_Firmware;
	
	    /**
	     * コンストラクタ
	     */
	    
        public TclPlatformPc()
        {
	        // 予約クラスメモリの確保
	        m_Rtc = new TclRtcPc();
	        // All parts are created before SetPlatform, so the platform is complete once it is
	        // registered.
	        m_FileIo = new TclFileIoPc();
	        m_NvRam = new TclNvRamFile();
	        m_NvRam2 = new TclNvRamFile2();
	        m_Display = new TclDisplay();
	        m_HourMeter = new TclHourMeter();
	        m_TcpIp = new TclTcpIpPc();
	        m_Firmware = new TclFirmwarePc();
            bool bSuccess = false;
	
            try
            {
		        // メンバーの初期化
		        m_eId = TclPlatform.EId.PC;

		        // プラットフォームに本クラスを設定
		        TclPlatform.SetPlatform(this);
		
                bSuccess = true;
	        }
            finally
            {
                // If registration throws, the base object is disposed before the exception
                // propagates.
                if(! bSuccess)
                {
                    base.Dispose(true);
                }
	        }
        }

        /// <summary>
        /// With an empty directory, NvRam and other data files are resolved against the current
        /// directory.
        /// </summary>
        public override void Init()
        {
	        Init("");
        }
	    
        /**
	     * 初期化
	     *
	     * @param strAppDataDirectory アプリケーションの動作に必要なファイルの格納ディレクトリ
	     */
	    
        public  void Init(string strAppDataDirectory)
        {
	        // Must be set first, because later initialisation such as the hour meter reading NvRam
	        // may resolve file paths from it.
	        m_strAppDataDir = strAppDataDirectory;

	        m_Rtc.Init();
	        m_FileIo.Init();
        	m_NvRam.Init();
        	m_NvRam2.Init();
 	        m_Display.Init();
	        
	        // The hour meter is given the first NvRam, so NvRam must be initialised before this
	        // line.
	        m_HourMeter.Init(m_NvRam, 120);
	
	        m_Firmware.Init();
	        
	        // The network is initialised last, after the base platform and all parts are ready.
	        base.Init();

            // すべてのメンバーを初期化後にネットワークを初期化
	        m_TcpIp.Init();
        }
	    
        /**
	     * テスト用のキーが押されていることを検出する
	     *
	     * @return true:押された false:押されていない
	     */
	    [return: MarshalAs(UnmanagedType.U1)]
	    
        public override bool GetTestKey()
        {
	        // The test key is Space held down; no managed call reads the state of a key outside a
	        // window's key events, so it is never seen held.
	        return false;
        }
	    
        /**
	     * テスト用スイッチが押されていることを検出する
	     *
	     * @return true:押された false:押されていない
	     */
	    [return: MarshalAs(UnmanagedType.U1)]
	    
        public override bool GetTestSwitch()
        {
	        // The toggle state of Scroll Lock, so the switch stays on until Scroll Lock is pressed
	        // again.
	        return Control.IsKeyLocked(Keys.Scroll);
        }
	    
        /**
	     * Rtcのポインタを返す
	     */
	    
        public override TclRtc GetRtc()
        {
	        return m_Rtc;
        }
	    
        /**
	     * FileIoのポインタを返す
	     */
	    
        public override TclFileIo GetFileIo()
        {
	        return m_FileIo;
        }
	    
        /**
	     * ＮｖＲａｍのポインタを返す
	     */
	    
        public override TclNvRam GetNvRam()
        {
	        return m_NvRam;
        }
	    
        /**
	     * ＮｖＲａｍ２のポインタを返す
	     */
	    
        public override TclNvRam GetNvRam2()
        {
	        return m_NvRam2;
        }
	    
        /**
	     * Displayのポインタを返す
	     */
	    
        public override TclDisplay GetDisplay()
        {
	        return m_Display;
        }
	    
        /**
	     * HourMeterのポインタを返す
	     */
	    
        public override TclHourMeter GetHourMeter()
        {
	        return m_HourMeter;
        }
	    
        /**
	     * TclTcpIpのポインタを返す
	     */
	    
        public override TclTcpIp GetTcpIp()
        {
	        return m_TcpIp;
        }
	    
        /**
	     * FirmwareIoのポインタを返す
	     */
	    
        public override TclFirmware GetFirmware()
        {
	        return m_Firmware;
        }
    }
}

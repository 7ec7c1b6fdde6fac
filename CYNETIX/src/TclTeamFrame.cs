/*
 * Builds and parses a byte frame laid out as receiver address, sender address, command, total
 * length, an optional index byte, the data and a trailing checksum. Setters edit m_anFrame in
 * place and clear m_bChkSumValid. Readers of the whole frame, of one frame byte or of the checksum
 * call Update first, which rewrites the length byte and recomputes the checksum when the flag is
 * clear. UseIndex moves the base length from 5 to 6 and the data start from offset 4 to 5, so it
 * must be chosen before data is written.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYNETIX
{
    public class TclTeamFrame : TclObject {
        /// <summary>
        /// The length byte at offset 3 can hold at most 255, and the data limit MAX_LEN - 1 - base
        /// keeps the frame there: 250 data bytes without index, 249 with.
        /// </summary>
        public static ushort MAX_LEN = 256;

        /// <summary>
        /// Several names share a value (4, 5 and 6), so turning one of those numbers back into a
        /// name can give any of the names that share it.
        /// </summary>
        public enum EDefinedCommand {
            STOP = 5, GO = 6, ECHO = 16, GETINFO = 10,
            SETRTC = 11, GETRTC = 12, DLPEROM = 17, DLEEPROM = 18,
            ULPEROM = 19, ULEEPROM = 20, ULRAM = 21, LOADRAM = 22,
            PROTECTON = 23, PROTECTOFF = 24, CALCEEPROMCHKSUM = 25,
            GETPEROMCHKSUM = 32, GETEEPROMCHKSUM = 33, GETRAMCHKSUM = 34,
            EXTINTERFACE = 35, LNDLPEROM = 4,
            LNULPEROM = 132, LNPROTECTON = 127, LNPROTECTOFF = 126,
            LOGO = 4, LODLPEROM = 9, LOULPEROM = 8, LOPROTECTON = 5, LOPROTECTOFF = 6,
            MONRD = 240, MONWR = 241, MONACK = 242,
        }

        private byte[]  m_anFrame;
        private bool    m_bUseIndex, m_bChkSumValid;
        private int     m_nBaseLen, m_nDataLen;
        private string  m_strToString;

        public bool UseIndex {
            [return: MarshalAs(UnmanagedType.U1)] get => m_bUseIndex;
            // Changing this does not move bytes already in m_anFrame, so data written under the
            // old setting is then read one offset off and the frame length shifts by one.
            [param: MarshalAs(UnmanagedType.U1)] set {m_bUseIndex = value; if (value) { m_nBaseLen = 6; } else {m_nBaseLen = 5;} m_bChkSumValid = false; }
        }
        public byte RxAddr {
            get => m_anFrame[0];
            set { m_anFrame[0] = value; m_bChkSumValid = false; }
        }
        public byte TxAddr {
            get => m_anFrame[1];
            set { m_anFrame[1] = value; m_bChkSumValid = false; }
        }
        public byte Command {
            get => m_anFrame[2];
            set { m_anFrame[2] = value; m_bChkSumValid = false; }
        }
        public byte Index {
            // Offset 4 is the index byte only when UseIndex is set; otherwise that offset is the
            // first data byte and access goes to TclException.ThrowInvalidOperation.
            get { if (m_bUseIndex) { return m_anFrame[4]; } TclException.ThrowInvalidOperation("TclTeamFrame::GetIndex"); return 0; }
            set {if (m_bUseIndex) { m_anFrame[4] = value; m_bChkSumValid = false; } else {TclException.ThrowInvalidOperation("TclTeamFrame::SetIndex");}}
        }
        public int FrameLen { get => m_nDataLen + m_nBaseLen; }
        public int DataLen {
            get => m_nDataLen;
            set { if (value > (MAX_LEN - 1 - m_nBaseLen)) { TclException.ThrowArgumentOutOfRange("TclTeamFrame::SetDataLen"); } m_nDataLen = value; m_bChkSumValid = false; }
        }
        /// <summary>
        /// The checksum sits at FrameLen - 1, for example offset 4 in an empty frame without index.
        /// </summary>
        public byte ChkSum { get { Update(); return m_anFrame[DataLen + m_nBaseLen - 1]; } }
        public byte[] Frame { get { Update(); return m_anFrame; } set => SetFrame(value); }
        public byte[] Data { get => GetData(); } 
        public byte this[int nIndex] {get => GetFrame(nIndex); }

        private void Init() {
            m_anFrame = new byte[MAX_LEN];
            m_bChkSumValid = false;
            m_nDataLen = 0;
            if (m_bUseIndex) { m_nBaseLen = 6; } else { m_nBaseLen = 5; }
        }
        /// <summary>
        /// Sets byte 3 to the total length, then, if the frame changed, stores 0x55 plus every byte
        /// before the checksum. Example without index: 01 02 06, no data gives length 5 and
        /// checksum 0x55 + 1 + 2 + 6 + 5 = 0x63, so the frame is 01 02 06 05 63.
        /// </summary>
        private void Update() {
            m_anFrame[3] = (byte)(DataLen + m_nBaseLen);
            if (!m_bChkSumValid) {
                int i;
                byte u8_val = 0x55;
                for (i = 0; i < (DataLen + m_nBaseLen - 1); ++i) {
                    // Byte addition wraps modulo 256 in C#'s default unchecked context.
                    u8_val += m_anFrame[i];
                }
                m_anFrame[DataLen + m_nBaseLen - 1] = u8_val;
                m_bChkSumValid = true;
            }
        }

        public void CopyFrom(TclTeamFrame pOther) {
            if (m_bUseIndex != pOther.m_bUseIndex) { TclException.ThrowInvalidOperation("TclTeamFrame::CopyFrom"); }
            // Refreshing the source first makes its length byte current, since SetFrame reads the
            // copy length from byte 3.
            pOther.Update();
            SetFrame(pOther.m_anFrame);
        }

        /// <summary>
        /// Each frame byte becomes two hex digits plus a space, for example "01 02 06 05 63 ", and
        /// the result is also kept in m_strToString.
        /// </summary>
        public override string ToString() {
            Update();
            m_strToString = "";
            for (int i = 0; i < (DataLen + m_nBaseLen); ++i) {
                if ((0 <= i) && (i < (DataLen + m_nBaseLen))) {
                    Update();
                    byte value = m_anFrame[i];
                    m_strToString += String.Format("{0:X2} ", value);
                }
                else { TclException.ThrowIndexOutOfRange("TclTeamFrame::GetFrame"); }
            }
            return m_strToString;
        }

        //-------------------------
        public void SetUseIndex([MarshalAs(UnmanagedType.U1)] bool bUseIndex) { m_bUseIndex = bUseIndex; if (bUseIndex) { m_nBaseLen = 6; } else { m_nBaseLen = 5; } m_bChkSumValid = false; }
        [return: MarshalAs(UnmanagedType.U1)] public bool GetUseIndex() { return m_bUseIndex; }
        public byte GetRxAddr() { return m_anFrame[0]; }
        public void SetRxAddr(byte nAddr) { m_anFrame[0] = nAddr; m_bChkSumValid = false; }
        public byte GetTxAddr() { return m_anFrame[1]; }
        public void SetTxAddr(byte nAddr) { m_anFrame[1] = nAddr; m_bChkSumValid = false; }
        public byte GetCommand() { return m_anFrame[2]; }
        public void SetCommand(byte nComand) { m_anFrame[2] = nComand; m_bChkSumValid = false; }
        public byte GetIndex() { if (m_bUseIndex) { return m_anFrame[4]; } TclException.ThrowInvalidOperation("TclTeamFrame::GetIndex"); return 0; }
        public void SetIndex(byte nIndex) {if (m_bUseIndex) { m_anFrame[4] = nIndex; m_bChkSumValid = false; } else {TclException.ThrowInvalidOperation("TclTeamFrame::SetIndex");}}
        public int GetFrameLen() { return DataLen + m_nBaseLen; }
        public int GetDataLen() { return m_nDataLen; }
        public void SetDataLen(int nDataLen) { if (nDataLen > MAX_LEN - 1 - m_nBaseLen) { TclException.ThrowArgumentOutOfRange("TclTeamFrame::SetDataLen"); } m_nDataLen = nDataLen; m_bChkSumValid = false; }
        public byte GetChkSum() { Update(); return m_anFrame[DataLen + m_nBaseLen - 1]; }

        public byte GetFrame(int nIndex) {
            if ((0 <= nIndex) && (nIndex < DataLen + m_nBaseLen)) { Update(); return m_anFrame[nIndex]; }
            TclException.ThrowIndexOutOfRange("TclTeamFrame::GetFrame");
            return 0;
        }
        public byte[] GetFrame() { Update(); return m_anFrame; }
        /// <summary>
        /// A raw write anywhere in the 256-byte buffer, including the length or checksum bytes;
        /// both are rewritten at the next Update.
        /// </summary>
        public void SetFrame(int nIndex, byte nValue) { if (nIndex >= MAX_LEN) { TclException.ThrowArgumentOutOfRange("TclTeamFrame::SetFrame"); } m_anFrame[nIndex] = nValue; m_bChkSumValid = false; }
        /// <summary>
        /// Copies as many bytes as the incoming byte 3 states, so the source must be at least that
        /// long. The data length comes from this object's UseIndex, not the source's, and the
        /// copied checksum is not verified but recomputed at the next read.
        /// </summary>
        public void SetFrame(byte[] anFrame) {
            int i;
            int nFrmLen = anFrame[3];
            if (nFrmLen > MAX_LEN) { TclException.ThrowArgumentOutOfRange("TclTeamFrame::SetFrame"); }
            for (i = 0; i < nFrmLen; ++i) {
                m_anFrame[i] = anFrame[i];
            }
            if (m_bUseIndex) { m_nDataLen = nFrmLen - 6; } else {m_nDataLen = nFrmLen - 5;}
            m_bChkSumValid = false;
        }

        /// <summary>
        /// Grows DataLen to cover nIndex but never shrinks it: with DataLen 2, SetData(5, x) makes
        /// it 6, and bytes 2 to 4 keep whatever the buffer held.
        /// </summary>
        public void SetData(int nIndex, byte nValue) {
            int i;
            if (nIndex >= (MAX_LEN - 1 - m_nBaseLen)) { TclException.ThrowArgumentOutOfRange("TclTeamFrame::SetData"); }
            i = nIndex + 1;
            if (i > DataLen) { m_nDataLen = i; }
            int nBase;
            if (!m_bUseIndex) { nBase = 4; } else { nBase = 5; }
            m_anFrame[nBase + nIndex] = nValue;
            m_bChkSumValid = false;
        }
        /// <summary>
        /// Sets the data length to exactly nDataLen, so a shorter call shortens the frame; anData
        /// must hold at least nDataLen bytes.
        /// </summary>
        public void SetData(byte[] anData, int nDataLen) {
            int i;
            if (nDataLen > (MAX_LEN - 1 - m_nBaseLen)) { TclException.ThrowArgumentOutOfRange("TclTeamFrame::SetData"); }
            m_nDataLen = nDataLen;
            int nBase;
            if (!m_bUseIndex) { nBase = 4; } else { nBase = 5; }
            for (i = 0; i < nDataLen; ++i) {
                m_anFrame[i + nBase] = anData[i];
            }
            m_bChkSumValid = false;
        }
        /// <summary>
        /// Offset nIndex + base - 1 is the same data start as in SetData (4 or 5). The uint cast
        /// makes a negative index fail the bound, and an empty frame is reported before any index
        /// check.
        /// </summary>
        public byte GetData(int nIndex) {
            var nValLen = DataLen;
            if (nValLen == 0) { TclException.ThrowInvalidOperation("TclTeamFrame::GetData"); }
            if ((UInt32)nIndex < nValLen) { return m_anFrame[nIndex + m_nBaseLen - 1]; }
            TclException.ThrowIndexOutOfRange("TclTeamFrame::GetData");
            return 0;
        }
        /// <summary>
        /// Returns a new array, so changes to it do not reach the frame; use SetData to write back.
        /// </summary>
        public byte[] GetData() { 
            int i;
            int nValLen = DataLen;
            if (nValLen == 0) { TclException.ThrowInvalidOperation("TclTeamFrame::GetData"); }
            byte[] anVal = new byte[nValLen];
            int nBase;
            if (!m_bUseIndex) { nBase = 4; } else { nBase = 5; }
            for (i = 0; i < nValLen; ++i) {
                anVal[i] = m_anFrame[i + nBase];
            }
            return anVal;
        }
    }
}

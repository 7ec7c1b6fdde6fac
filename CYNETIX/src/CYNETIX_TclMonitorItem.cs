/*
 * Holds two kinds of records. TclMonitorItem describes a typed value at a target address and moves
 * its bytes between an eight-byte buffer and TclSystem memory. TclCanObject holds one CAN message
 * of up to eight data bytes and converts it to and from a packed two-byte header followed by the
 * data. The monitor item works out each transfer length from its EType and skips the transfer when
 * IsTclValue is set. The CAN object checks its identifier against its 11/29-bit mode and its
 * length against eight. Each field is reachable both as a property and as a Get/Set method pair,
 * and both use the same backing field.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace CYNETIX
{
    public class TclMonitorItem {
        /// <summary>
        /// The order of the members fixes their numeric values 0 to 10, and GetSize and the switch
        /// tables in RdValue and WrValue map each one to its byte width.
        /// </summary>
        public enum EType {
            _bool, _SByte, _Byte, _Int16, _UInt16, _Int32, _UInt32, _Int64, _UInt64, _float, _double
        }
        public enum EBase {
            Dec, Hex, Bin    //Dec=0, Hex=1
        }

        protected byte m_nId;
        /// <summary>
        /// When m_bIsTclValue is true, RdValue and WrValue make no TclSystem memory call at all.
        /// </summary>
        protected bool m_bIsTclValue, m_bWatch;
        protected EType m_eType;
        protected EBase m_eBase;
        protected UInt32 m_nAddress;
        protected string m_strName;

        protected byte[] m_anValueData;  //64bit保存のため最大値確保

        public byte Id { get => m_nId; set => m_nId = value; }
        /// <summary>
        /// MarshalAs U1 makes the bool cross interop as a single byte instead of the default
        /// four-byte BOOL; every bool accessor in this file carries the same attribute.
        /// </summary>
        public bool IsTclValue { [return: MarshalAs(UnmanagedType.U1)] get => m_bIsTclValue; [param: MarshalAs(UnmanagedType.U1)] set => m_bIsTclValue = value; }
        public bool Watch { [return: MarshalAs(UnmanagedType.U1)] get => m_bWatch; [param: MarshalAs(UnmanagedType.U1)] set => m_bWatch = value; }
        public EType Type { get => m_eType; set => m_eType = value; }
        public EBase Base { get => m_eBase; set => m_eBase = value; }
        public UInt32 Address { get => m_nAddress; set => m_nAddress = value; }
        public string Name { get => m_strName; set => m_strName = value; }
        /// <summary>
        /// Returns the buffer itself, not a copy, so callers fill it before WrValue and read it
        /// after RdValue.
        /// </summary>
        public byte[] ValueData { get => m_anValueData; }

        public TclMonitorItem() {
            m_nId = 0;
            m_bWatch = false;
            m_eType = EType._bool;
            m_eBase = EBase.Dec;
            m_nAddress = 0;
            m_strName = "";
            // Eight bytes is the widest size GetSize returns (_Int64, _UInt64, _double); smaller
            // types use only the leading bytes and leave the rest untouched.
            m_anValueData = new byte[8];
        }
        public override string ToString() { return this.m_strName; }

        //publicメンバ関数の定義----------------------------
        public byte GetId() { return m_nId; }
        public void SetId(byte nId) { m_nId = nId; }
        [return: MarshalAs(UnmanagedType.U1)] public bool GetIsTclValue() { return m_bIsTclValue; }
        public void SetIsTclValue([MarshalAs(UnmanagedType.U1)] bool bIsTclValue) { m_bIsTclValue = bIsTclValue; }
        [return: MarshalAs(UnmanagedType.U1)] public bool GetWatch() { return m_bWatch; }
        public void SetWatch([MarshalAs(UnmanagedType.U1)] bool bWatch) { m_bWatch = bWatch; }
        /// <summary>
        /// This hides object.GetType, so on a TclMonitorItem reference it returns EType; only
        /// through an object reference does it give the System.Type.
        /// </summary>
        public EType GetType() { return m_eType; }
        public void SetType(EType eType) { m_eType = eType; }
        public EBase GetBase() { return m_eBase; }
        public void SetBase(EBase eBase) { m_eBase = eBase; }
        public UInt32 GetAddress() { return m_nAddress; }
        public void SetAddress(UInt32 nAddress) { m_nAddress = nAddress; }
        public string GetName() { return m_strName; }
        public void SetName(string strName) { m_strName = strName; }
        public byte[] GetValueData() { return m_anValueData; }

        /// <summary>
        /// Byte width of the current type, for example 4 for _float; an enum value outside the
        /// defined members gives 0.
        /// </summary>
        public int GetSize() {
            switch (m_eType) {
            case EType._bool: return 1;
            case EType._SByte: return 1;
            case EType._Byte: return 1;
            case EType._Int16: return 2;
            case EType._UInt16: return 2;
            case EType._Int32: return 4;
            case EType._UInt32: return 4;
            case EType._Int64: return 8;
            case EType._UInt64: return 8;
            case EType._float: return 4;
            case EType._double: return 8;
            default:return 0;
           }
        }

        /// <summary>
        /// Finds the byte count with the same table as GetSize and reads that many bytes from
        /// Address into the front of ValueData unless IsTclValue is set. It returns the count
        /// either way, so _Int32 yields 4 even when no read happened.
        /// </summary>
        public int RdValue() {
            int len;
            switch (m_eType) {
            case EType._bool: len = 1; break;
            case EType._SByte: len = 1; break;
            case EType._Byte: len = 1; break;
            case EType._Int16: len = 2; break;
            case EType._UInt16: len = 2; break;
            case EType._Int32: len = 4; break;
            case EType._UInt32: len = 4; break;
            case EType._Int64: len = 8; break;
            case EType._UInt64: len = 8; break;
            case EType._float: len = 4; break;
            case EType._double: len = 8; break;
            default: len = 0; break;
           }
            if (!m_bIsTclValue) {
                TclSystem.RdMemory(m_nAddress, m_anValueData, len);
            }
            return len;
        }
        /// <summary>
        /// Mirror of RdValue: it sends the leading bytes of ValueData to Address, sized by the
        /// current Type, so Type must be set before ValueData is filled; with IsTclValue set
        /// nothing is written.
        /// </summary>
        public void WrValue() {
            if (!m_bIsTclValue) {
                int len;
                switch(m_eType) {
                 case    EType._bool: len = 1; break;
                 case    EType._SByte: len = 1; break;
                 case    EType._Byte: len = 1; break;
                 case    EType._Int16: len = 2; break;
                 case    EType._UInt16: len = 2; break;
                 case    EType._Int32: len = 4; break;
                 case    EType._UInt32: len = 4; break;
                 case    EType._Int64: len = 8; break;
                 case    EType._UInt64: len = 8; break;
                 case    EType._float: len = 4; break;
                 case    EType._double: len = 8; break;
                 default: len = 0; break;
                    }
                TclSystem.WrMemory(m_nAddress, m_anValueData, len);
            }
        }
    }

    [System.SerializableAttribute()]
    public partial class TclCanObject {
        /// <summary>
        /// Chooses the range SetId accepts: false allows up to 0x7FF (11 bit), true up to
        /// 0x1FFFFFFF (29 bit).
        /// </summary>
        private bool    m_bUseId29Bit;
        private uint    m_nId;
        private bool    m_bRtr;
        /// <summary>
        /// Kept within 0 to 8 by SetDataLen and DataLen; FromByteArray resets it to 0 when a header
        /// carries more.
        /// </summary>
        private byte    m_nDataLen;
        private uint    m_nTimeStamp;
        private byte[]  m_anData;

        /// <summary>
        /// The setter goes through SetId, so the range check uses UseId29Bit as it is at assignment
        /// time; set UseId29Bit first.
        /// </summary>
        public uint Id { get => m_nId; set => SetId(value); }
        public bool UseId29Bit { [return: MarshalAs(UnmanagedType.U1)] get => m_bUseId29Bit; [param: MarshalAs(UnmanagedType.U1)] set => m_bUseId29Bit = value; }
        public bool Rtr { [return: MarshalAs(UnmanagedType.U1)] get => m_bRtr; [param: MarshalAs(UnmanagedType.U1)] set => m_bRtr = value; }
        public int DataLen { 
            get => m_nDataLen; 
            // The uint cast turns a negative value into a large one, so -1 fails the
            // greater-than-8 test as well.
            set { if ((uint)value > 8) { TclException.ThrowArgumentOutOfRange("TclCanObject::SetDataLen");} else  { m_nDataLen = (byte)value; } 
            }
        }
        public uint TimeStamp { get => m_nTimeStamp; set => m_nTimeStamp = value; }
        public byte[] Data { get => m_anData; }

        /// <summary>
        /// The parameter has the same name as the field, hence the this. on the assignment.
        /// </summary>
        public TclCanObject([MarshalAs(UnmanagedType.U1)] bool m_bUseId29Bit) { 
                this.m_bUseId29Bit = m_bUseId29Bit;
                m_anData = new byte[8];
                m_nId = 0;  m_bRtr = false; m_nDataLen = 0; m_nTimeStamp = 0;
        }
        public TclCanObject() { 
                m_bUseId29Bit = false;
                m_anData = new byte[8];
                m_nId = 0; m_bRtr = false; m_nDataLen = 0; m_nTimeStamp = 0;
        }
        private void Init() {
            m_anData = new byte[8];
            m_nId = 0; m_bRtr = false; m_nDataLen = 0; m_nTimeStamp = 0;
        }
        /// <summary>
        /// Copies the scalar fields and only the first DataLen data bytes, which stay within the
        /// eight-byte array because DataLen never exceeds 8. Bytes beyond that keep what this
        /// object held, and the two objects keep separate arrays.
        /// </summary>
        public void CopyFrom(TclCanObject pOther) {
            this.m_nId = pOther.m_nId;
            this.m_bUseId29Bit = pOther.m_bUseId29Bit;
            this.m_bRtr = pOther.m_bRtr;
            this.m_nDataLen = pOther.m_nDataLen;
            this.m_nTimeStamp = pOther.m_nTimeStamp;
            for (int i = 0; i < m_nDataLen; ++i) {
                if (0 < m_nDataLen) {
                this.m_anData[i] = pOther.m_anData[i];
                }
            }
        }
        public override string ToString() { return ToString(false); }

        /// <summary>
        /// Id, RTR, length and data bytes in hex, e.g. "123 R 2: 0A FF"; the time stamp is added
        /// when bTimeStamp is set.
        /// </summary>
        public string ToString([MarshalAs(UnmanagedType.U1)] bool bTimeStamp) {
            // X3 pads to at least three hex digits, so an 11-bit id always gives three, while a
            // larger 29-bit id prints wider.
            string str = m_nId.ToString("X3") + (m_bRtr ? " R " : " D ") + m_nDataLen + ":";
            for (int i = 0; i < m_nDataLen; ++i) {
                str += " " + m_anData[i].ToString("X2");
            }
            if (bTimeStamp) {
                str += " @" + m_nTimeStamp;
            }
            return str;
        }

        //public function -----------------------
        public void SetId(uint nId) {
            bool bData29BitId = m_bUseId29Bit;
            if (bData29BitId == false) {
                if ((nId > 0x7FF)) { TclException.ThrowArgumentOutOfRange("TclCanObject::SetId"); }
            }
            if (bData29BitId != false) {
                if ((nId > 0x1FFFFFFF)) { TclException.ThrowArgumentOutOfRange("TclCanObject::SetId"); }
            }
            m_nId = nId;
        }
        public uint GetId() { return m_nId; }
        public void SetUseId29Bit([MarshalAs(UnmanagedType.U1)] bool bUseId29Bit) { m_bUseId29Bit = bUseId29Bit; }
        [return: MarshalAs(UnmanagedType.U1)] public bool GetUseId29Bit() { return m_bUseId29Bit; }
        public void SetRtr([MarshalAs(UnmanagedType.U1)] bool bRtr) { m_bRtr = bRtr; }
        [return: MarshalAs(UnmanagedType.U1)] public bool GetRtr() { return m_bRtr; }
        public void SetDataLen(int nLen) { 
            if ((uint)nLen > 8) { TclException.ThrowArgumentOutOfRange("TclCanObject::SetDataLen"); } else { m_nDataLen = (byte)nLen; }
        }
        public int GetDataLen() { return m_nDataLen; }
        public void SetTimeStamp(uint nTimeStamp) { m_nTimeStamp = nTimeStamp; }
        public uint GetTimeStamp() { return m_nTimeStamp; }
        public byte[] GetData() { return m_anData; }

        /// <summary>
        /// Packs id into bits 5 and up, RTR into bit 4 and length into bits 0 to 3, writes the low
        /// two bytes little-endian, then the data; the array needs DataLen + 2 bytes. Example: id
        /// 0x123, RTR, length 2 gives 0x2460 | 0x10 | 2 = 0x2472, so bytes 72 24 then two data
        /// bytes, and 4 is returned.
        /// </summary>
        public int ToByteArray(byte[] anByteArray) {
            UInt32 u16_val;
            u16_val = (UInt32)(m_nId << 5);
            if (m_bRtr) { u16_val |= (UInt32)0x10; }
            u16_val |= (byte)(m_nDataLen & 0x0F);

            // Only the low 16 bits of the packed value are written, which leaves room for id bits
            // 0 to 10; higher id bits do not reach the output.
            anByteArray[0] = (byte)(u16_val);
            anByteArray[1] = (byte)(u16_val >> 8);

            for (int i = 0; i < m_nDataLen; ++i) {
                anByteArray[2 + i] = m_anData[i];
            }
            return m_nDataLen + 2;
        }
        /// <summary>
        /// Reverses ToByteArray: the id is the header shifted right by 5, so at most 0x7FF, and
        /// UseId29Bit is left as it was. Example: bytes 72 24 give header 0x2472, id 0x123, RTR
        /// set, length 2, and a return of 4.
        /// </summary>
        public int FromByteArray(byte[] anByteArray, [MarshalAs(UnmanagedType.U1)] bool bThrowException) {
            const int nHeaderLen = 2;

            UInt32 u16_val = (uint)(anByteArray[1] << 8 | anByteArray[0]);
            m_nId = (UInt32)(u16_val >> 5);
            if ((u16_val & 0x10) != 0) { m_bRtr = true; } else { m_bRtr = false; }
            
            byte u8_val;
            unchecked {
                // The length field has four bits, so values 9 to 15 can arrive and are rejected
                // just below.
                u8_val = (byte)(u16_val & (int)0x0F);
            }

            m_nDataLen = u8_val;
            // By this point id and RTR are already overwritten; on a bad length DataLen becomes 0
            // and, without bThrowException, 0 is returned, which a valid parse (at least 2) never
            // returns.
            if (m_nDataLen > 8) {
                m_nDataLen = 0;
                if (bThrowException) { TclException.ThrowIndexOutOfRange("TclCanObject::FromByteArray"); } 
                return 0;
            }
            int i;
            for (i = 0; i < m_nDataLen; ++i) {
                m_anData[i] = anByteArray[i + nHeaderLen];
            }
            return m_nDataLen + nHeaderLen;
        }
    }
}

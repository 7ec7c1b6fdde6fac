/*
 * Stores a base address and declares empty virtual output hooks (Init, Write, WriteNibble,
 * WriteIncrementalEncoder) for a derived display class to override. The base class writes nothing.
 */
using System;

namespace CYNETIX
{
    ////////////////////////////////////////////////////////////////////////////////
    // 클래스
    ////////////////////////////////////////////////////////////////////////////////
    public class TclDisplay : TclObject
    {
        /// <summary>
        /// Shared by the BaseAddr property and the GetBaseAddr/SetBaseAddr pair, so a value set
        /// through either one is read back by both.
        /// </summary>
        protected UInt32 m_nBaseAddr;
        
        ////////////////////////////////////////////////////////////////////////////////
        // 초기화
        public virtual void Init() { }

        ////////////////////////////////////////////////////////////////////////////////
        // 설정, 인터페이스
        public UInt32 BaseAddr
        {
            get
            {
                return m_nBaseAddr;
            }

            set
            {
                m_nBaseAddr = value;
            }
        }

        public UInt32 GetBaseAddr()
        {
            return m_nBaseAddr;
        }

        public void SetBaseAddr(UInt32 nBaseAddr)
        {
            m_nBaseAddr = nBaseAddr;
        }

        public virtual void Write(UInt16 nDigit12) { }

        public virtual void WriteNibble(Byte nNibble) { }

        /// <summary>
        /// Takes the same four flags twice, suffixed _1 and _2. The base version ignores all eight.
        /// </summary>
        public virtual void WriteIncrementalEncoder(
            Boolean bUA_1,
            Boolean bUB_1,
            Boolean bU0_1,
            Boolean bUp_1,
            Boolean bUA_2,
            Boolean bUB_2,
            Boolean bU0_2,
            Boolean bUp_2
        ) { }
    }
}

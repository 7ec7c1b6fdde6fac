/*
 * Keeps a 128-byte image in memory, mirrored to two media copies chosen by bSectorB, with a CRC16
 * in the last 2 bytes. Init loads a copy that checks out, the second winning when both do, and
 * rewrites both when neither does. Read and Write work on the image. A write to media recomputes
 * the CRC, then sends either both whole copies through WriteMediaFile or only the changed 4-byte
 * blocks through WriteMedia. A derived class supplies the media access.
 */
using System;

namespace CYNETIX
{
    public abstract class TclNvRam : TclObject
    {
        /// <summary>
        /// Bytes 0 to 125 hold data; bytes 126 and 127 hold the CRC, low byte first.
        /// </summary>
        private Byte[] m_anNvRam;
        /// <summary>
        /// Last byte sent to media for each position. Init fills it with 0xFF, so the first media
        /// write sends nearly every block.
        /// </summary>
        private Byte[] m_anNvRamOld;

        /// <summary>
        /// When set by a derived class, writes go out as two whole copies, and a bad image at start
        /// raises no BatteryDown warning.
        /// </summary>
        protected Boolean m_bNvRamFile;

        protected TclNvRam()
        {
            m_anNvRam = new Byte[128];
            m_anNvRamOld = new Byte[128];
        }
               
        public virtual void Init()
        {
            Byte[] anData = new Byte[128];

            Boolean bFlag = false;

            ReadMedia(0, anData, 128, false);

            // A copy is accepted when GetCrc16 over all 128 bytes, stored CRC included, gives 0.
            if (TclTools.GetCrc16(anData, 0, 128) == 0)
            {
                for (Int32 nIndex = 0; nIndex < 128; nIndex++)
                {
                    m_anNvRam[nIndex] = anData[nIndex];
                }

                bFlag = true;
            }

            // Checked after the first copy, so a valid second copy overwrites the first in the
            // image.
            ReadMedia(0, anData, 128, true);

            if (TclTools.GetCrc16(anData, 0, 128) == 0)
            {
                for (Int32 nIndex = 0; nIndex < 128; nIndex++)
                {
                    m_anNvRam[nIndex] = anData[nIndex];
                }

                bFlag = true;
            }
            else if (!bFlag)
            {
                if (!m_bNvRamFile)
                {
                    SetWarning(TclWarning.BatteryDown);
                }

                for (Int32 nIndex = 0; nIndex < 128; nIndex++)
                {
                    m_anNvRam[nIndex] = 0;
                }
            }

            for (Int32 nIndex = 0; nIndex < 128; nIndex++)
            {
                m_anNvRamOld[nIndex] = 0xFF;
            }

            // Neither copy was valid. Writes the zeroed image with a fresh CRC to both copies
            // without changing any data.
            if (!bFlag)
            {
                Write(0, null, 0, true);
            }
        }

        public virtual Boolean ReadMedia(Int32 nOffset, Byte[] anData, Int32 nDataLen, Boolean bSectorB) { return false; }

        public virtual Boolean WriteMedia(Int32 nOffset, Byte[] anData, Int32 nDataLen, Boolean bSectorB) { return false; }

        public virtual Boolean WriteMediaFile(Byte[] anData, Int32 nDataLen, Boolean bSectorB) { return false; }

        public Boolean Read(Int32 nOffset, Byte[] anData, Int32 nDataLen)
        {
            // Reads may reach byte 127, so the CRC bytes can be read, while Write stops at 126.
            if (nOffset + nDataLen > 128)
            {
                TclException.ThrowArgumentOutOfRange("TclNvRam::Read");
            }
                        
            for (Int32 nIndex = 0; nIndex < nDataLen; nIndex++)
            {
                anData[nIndex] = m_anNvRam[nIndex + nOffset];
            }

            return true;
        }

        public Boolean Write(Int32 nOffset, Byte[] anData, Int32 nDataLen, Boolean bWriteMedia)
        {
            // Example: offset 122 with 4 bytes ends at 126 and passes, while offset 123 with 4
            // bytes throws.
            if (nOffset + nDataLen > 126)
            {
                TclException.ThrowArgumentOutOfRange("TclNvRam::Write");
            }

            // Null data or a length of 0 changes no bytes, but the CRC and media write below still
            // run; Init relies on this.
            if (anData != null && nDataLen > 0)
            {
                for (Int32 nIndex = 0; nIndex < nDataLen; nIndex++)
                {
                    m_anNvRam[nIndex + nOffset] = anData[nIndex];
                }

                for (Int32 nIndex = 0; nIndex < nDataLen; nIndex++)
                {
                    m_anNvRam[nIndex + nOffset] = anData[nIndex];
                }
            }

            if (!bWriteMedia)
            {
                return true;
            }
         
            UInt16 nCrc16 = TclTools.GetCrc16(m_anNvRam, 0, 126);

            m_anNvRam[126] = (Byte)(nCrc16 >> 0);
            m_anNvRam[127] = (Byte)(nCrc16 >> 8);

            if (m_bNvRamFile)
            {
                WriteMediaFile(m_anNvRam, 128, false);
                WriteMediaFile(m_anNvRam, 128, true);

                return true;
            }

            // Compares the image against m_anNvRamOld in 4-byte blocks and updates m_anNvRamOld as
            // it goes. A change in byte 5 writes block 4 to 7 to both copies.
            for (Int32 nIndex1 = 0; nIndex1 < 128; nIndex1 += 4)
            {
                Boolean bChange = false;

                for (Int32 nIndex2 = nIndex1, nCount = 4; nCount > 0; nIndex2++, nCount--)
                {
                    var anNvRamOld = m_anNvRamOld;

                    Byte nData = m_anNvRam[nIndex2];

                    if (nData != anNvRamOld[nIndex2])
                    {
                        anNvRamOld[nIndex2] = nData;

                        bChange = true;
                    }
                }

                if (bChange)
                {
                    var anBlock = new Byte[4];

                    for (Int32 nIndex2 = 0; nIndex2 < 4; nIndex2++)
                    {
                        anBlock[nIndex2] = m_anNvRam[nIndex1 + nIndex2];
                    }

                    WriteMedia(nIndex1, anBlock, 4, false);
                    
                    WriteMedia(nIndex1, anBlock, 4, true);
                }
            }

            return true;
        }

        public Boolean Write(Int32 nOffset, Byte[] anData, Int32 nDataLen)
        {
            return Write(nOffset, anData, nDataLen, true);
        }

        /// <summary>
        /// Reads a value of Type in its native byte layout from nOffset.
        /// </summary>
        public Boolean Read<Type>(Int32 nOffset, ref Type rtData)
        {
            Byte[] anData = null;

            // Sizes the buffer from rtData's native form, fills it from the image at nOffset, then
            // converts it back into rtData.
            TclTools.NativeToByteArray(rtData, ref anData);

            Read(nOffset, anData, anData.Length);

            TclTools.ByteArrayToNative(ref rtData, anData, 0);

            return true;
        }

        public Boolean Write<Type>(Int32 nOffset, Type tData, Boolean bWriteMedia)
        {
            Byte[] anData = null;

            TclTools.NativeToByteArray(tData, ref anData);

            return Write(nOffset, anData, anData.Length, bWriteMedia);
        }
    }
}

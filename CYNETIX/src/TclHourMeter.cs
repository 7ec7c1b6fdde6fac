/*
 * Counts running time as hours, minutes and seconds from TclTimer tick differences and keeps it in
 * a TclNvRam at a given offset. Init records the current tick and loads the stored time. Each Run
 * with bIncrement adds the ticks since the previous call, turning every 1000000 into a second that
 * carries into minutes and hours. When bSave is set and m_timerWriteToNvRam reads 0, Run writes
 * the time to NvRam and resets the timer. The properties and the Get/Set methods share the same
 * fields, and Save forces a write.
 */
using System;

namespace CYNETIX
{
    ////////////////////////////////////////////////////////////////////////////////
    // 클래스
    ////////////////////////////////////////////////////////////////////////////////
    public class TclHourMeter : TclObject
    {
        private UInt32 m_nTicksNew;
        
        private UInt32 m_nTicksOld;
        
        /// <summary>
        /// Tick remainder carried between Run calls, so that partial seconds are not lost.
        /// </summary>
        private UInt32 m_nMicroSeconds;
        
        private Byte m_nSeconds;
        
        private Byte m_nMinutes;
        
        private UInt32 m_nHours;

        private TclNvRam m_pNvRam;

        /// <summary>
        /// Layout at this offset: hours as 4 bytes, minutes at +4, seconds at +5, 6 bytes in all.
        /// TclNvRam.Write allows data only up to byte 126, so the offset can be at most 120.
        /// </summary>
        private Int32 m_nNvRamOffset;

        private readonly TclTimer m_timerWriteToNvRam = new TclTimer();

        public UInt32 Hours
        {
            get
            {
                return m_nHours;
            }

            set
            {
                m_nHours = value;
            }
        }

        public Byte Minutes
        {
            get
            {
                return m_nMinutes;
            }

            set
            {
                m_nMinutes = value;
            }
        }

        public Byte Seconds
        {
            get
            {
                return m_nSeconds;
            }

            set
            {
                m_nSeconds = value;
            }
        }

        public override string ToString()
        {
            return String.Format("{0:D}:{1:D2}:{2:D2}", m_nHours, m_nMinutes, m_nSeconds);
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 초기화
        public void Init(TclNvRam pNvRam, Int32 nNvRamOffset)
        {
            var nTicks = TclTimer.GetTicks();

            m_nTicksNew = nTicks;
            m_nTicksOld = nTicks;

            m_nMicroSeconds = 0;

            m_pNvRam = pNvRam;
            m_nNvRamOffset = nNvRamOffset;

            // With no NvRam, ReadWriteNvRam returns at once and the fields keep their current
            // values.
            ReadWriteNvRam(false);
        }

        private void ReadWriteNvRam(Boolean bWrite)
        {
            var pNvRam = m_pNvRam;

            if (pNvRam == null)
            {
                return;
            }

            if (bWrite)
            {
                // Only the last of the three writes passes true, so the media is written once,
                // after all 6 bytes are in the image.
                pNvRam.Write<UInt32>(m_nNvRamOffset, m_nHours, false);
                m_pNvRam.Write<Byte>(m_nNvRamOffset + 4, m_nMinutes, false);
                m_pNvRam.Write<Byte>(m_nNvRamOffset + 5, m_nSeconds, true);
            }
            else
            {
                pNvRam.Read<UInt32>(m_nNvRamOffset, ref m_nHours);
                m_pNvRam.Read<Byte>(m_nNvRamOffset + 4, ref m_nMinutes);
                m_pNvRam.Read<Byte>(m_nNvRamOffset + 5, ref m_nSeconds);
            }
        }

        public void Save()
        {
            ReadWriteNvRam(true);
        }
        ////////////////////////////////////////////////////////////////////////////////
        // 설정, 인터페이스
        public UInt32 GetHours()
        {
            return m_nHours;
        }

        public void SetHours(UInt32 nHours)
        {
            m_nHours = nHours;
        }

        public Byte GetMinutes()
        {
            return m_nMinutes;
        }
        
        public void SetMinutes(Byte nMinutes)
        {
            m_nMinutes = nMinutes;
        }

        public Byte GetSeconds()
        {
            return m_nSeconds;
        }

        public void SetSeconds(Byte nSeconds)
        {
            m_nSeconds = nSeconds;
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 실행
        public void Run(Boolean bIncrement, Boolean bSave)
        {
            Int32 nTicksDiff = 0;

            if (bIncrement)
            {
                UInt32 nTicks = TclTimer.GetTicks();

                m_nTicksNew = nTicks;
                // The subtraction is done unsigned before the cast, so a tick-counter wrap still
                // gives the right difference: old 0xFFFFFFF0 and new 0x10 give 0x20.
                nTicksDiff = (Int32)(nTicks - m_nTicksOld);
                m_nTicksOld = nTicks;
            }
            else
            {
                // With bIncrement false, the tick base only moves to now, so the skipped time is
                // never counted later.
                UInt32 nTicks = TclTimer.GetTicks();

                m_nTicksNew = nTicks;
                m_nTicksOld = nTicks;
            }

            // Example: a remainder of 400000 plus 2500000 ticks gives 2900000. The loop below adds
            // 2 seconds and leaves 900000.
            UInt32 nMicroSeconds = (UInt32)nTicksDiff + m_nMicroSeconds;

            m_nMicroSeconds = nMicroSeconds;

			if (nMicroSeconds >= 1000000) 
			{
			    do 
				{
					m_nMicroSeconds -= 1000000;

					// Computed in Int32 so the test against 60 is made before the value is stored.
					// At 0:59:59, one second makes the seconds 0 and the minutes 60, which carries
					// to 1:00:00.
					Int32 nSeconds = m_nSeconds + 1;
					
                    m_nSeconds = (Byte)nSeconds;
					
					if (nSeconds >= 60) 
					{
						m_nSeconds = 0;

						m_nMinutes = (Byte)(m_nMinutes + 1);
					}

					if (m_nMinutes >= 60) 
					{
						m_nMinutes = 0;
						
                        m_nHours += 1;
					}
				}
				while (m_nMicroSeconds >= 1000000);
			}

            // Saving happens only when bSave is set and the timer reads 0, and the write re-arms
            // it with 10000.
            if (bSave && m_timerWriteToNvRam.GetTime() == 0)
            {
                m_timerWriteToNvRam.SetTime(10000);

                ReadWriteNvRam(true);
            }
        }

        public void Run(Boolean bIncrement)
        {
            Run(bIncrement, true);
        }
    }
}

/*
 * Keeps time, a date, a packed transfer buffer, user records and a static error log. Every
 * TclTimer reads one shared Stopwatch through GetTicks, which gives microseconds that wrap at
 * 2^32. Each timer turns those microseconds into whole units of its resolution, counting up or
 * counting down to zero. TclLog stamps each entry with TclTimer.GetTimeStamp and sorts entries
 * into per-category bit masks. It also buffers text bytes in a ByteQueue3. TclTeamTransferData
 * packs bools as bits in a fixed 1024-byte buffer and places other values after them at byte
 * offsets.
 */
using System;

namespace CYNETIX
{
	public partial class TclTimer : TclObject
	{
		/// <summary>
		/// Tick reading taken by the latest Update; m_nTicksOld holds the reading already consumed,
		/// and their unsigned difference is the elapsed microseconds.
		/// </summary>
		private uint m_nTicksNew;
		private uint m_nTicksOld;
		/// <summary>
		/// Microseconds that do not yet make a whole unit of m_nResolution; they carry over between
		/// Update calls so fractions are not lost.
		/// </summary>
		private uint m_nTicksLap;
		private uint m_nTime;
		private bool m_bInitTicks;
		private uint m_nResolution;
		private bool m_bCountUp;
		private bool m_bEnabled;
		/// <summary>
		/// Holds the time frozen by disabling, which SetEnabled(true) restores.
		/// </summary>
		private uint m_nTimeDisabled;
		/// <summary>
		/// Shared by all timers; GetTicks and Update start the stopwatch lazily when this is false.
		/// </summary>
		private static bool m_bInitDone = false;
		private static System.Diagnostics.Stopwatch m_pStopwatch = new System.Diagnostics.Stopwatch();

		/// <summary>
		/// Counts up in 1000 µs units, so GetTimeStamp gives milliseconds since this field was
		/// built. It is declared after m_pStopwatch because static initializers run in declaration
		/// order, and this constructor's SetTime already calls GetTicks.
		/// </summary>
		protected static TclTimer m_timerTimeStamp = new TclTimer(1000, true);

		/// <summary>
		/// Milliseconds, counting down to zero: the form every caller uses with Time = n and
		/// Time == 0.
		/// </summary>
		public TclTimer() : this(1000, false)
		{
		}

		/// <summary>
		/// nResolution is the length of one unit in microseconds. The timer starts enabled at 0.
		/// </summary>
		public TclTimer(uint nResolution, bool bCountUp)
		{
			SetResolution(nResolution);
			m_bCountUp = bCountUp;
			m_bEnabled = true;
			SetTime(0);
		}

		/// <summary>
		/// Reading runs Update first, so the value is current at the moment of the read. Writing
		/// resets the tick baseline through SetTime.
		/// </summary>
		public uint Time
		{
			get 
			{
				Update();
				return(m_nTime); 
			}
			set 
			{
				SetTime(value);
			}
		}

		public uint Resolution
		{
			get 
			{
				return(m_nResolution); 
			}
			set 
			{
				// Zero is rejected because Update divides by the resolution and takes it modulo.
				if(value == 0) TclException.ThrowArgumentOutOfRange("TclTeamFrame::SetResolution");

				m_nResolution = value;
			}
		}

		public bool CountUp
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get 
			{
				return(m_bCountUp);
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set 
			{
				m_bCountUp = value;
			}
		}

		public bool Enabled
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get 
			{
				return(m_bEnabled);
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set 
			{
				SetEnabled(value);
			}
		}

		/// <summary>
		/// Each comparison operator runs Update before comparing, so `timer == 0` checks the live
		/// count, not a stale field.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static bool operator == (TclTimer pTimer, uint nTime)
		{
			pTimer.Update();
			return(pTimer.m_nTime == nTime);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static bool operator != (TclTimer pTimer, uint nTime)
		{
			pTimer.Update();
			return(pTimer.m_nTime != nTime);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static bool operator > (TclTimer pTimer, uint nTime)
		{
			pTimer.Update();
			return(pTimer.m_nTime > nTime);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static bool operator >= (TclTimer pTimer, uint nTime)
		{
			pTimer.Update();
			return(pTimer.m_nTime >= nTime);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static bool operator < (TclTimer pTimer, uint nTime)
		{
			pTimer.Update();
			return(pTimer.m_nTime < nTime);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static bool operator <= (TclTimer pTimer, uint nTime)
		{
			pTimer.Update();
			return(pTimer.m_nTime <= nTime);
		}

		public void SetResolution(uint nResolution)
		{
			// Same guard as the Resolution setter.
			if(nResolution == 0) TclException.ThrowArgumentOutOfRange("TclTeamFrame::SetResolution");

			m_nResolution = nResolution;
		}

		public uint GetResolution()
		{
			return(m_nResolution);
		}

		public void SetCountUp(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bCountUp)
		{
			m_bCountUp = bCountUp;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool GetCountUp()
		{
			return(m_bCountUp);
		}

		/// <summary>
		/// Disabling captures the current time into m_nTimeDisabled. Enabling again goes through
		/// SetTime, which resets the tick baseline, so the disabled period is not counted.
		/// </summary>
		public void SetEnabled(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bEnabled)
		{
			if (bEnabled)
			{
				if (!m_bEnabled)
				{
					// SetTime runs while m_bEnabled is still false, so it also stores nTime in
					// m_nTimeDisabled. Only after that is the flag set.
					uint nTime = m_nTimeDisabled;
					SetTime(nTime);
				}
				m_bEnabled = true;
			}
			else
			{
				if (m_bEnabled)
				{
					// Update runs before the capture, so the time elapsed up to now is counted
					// before the freeze.
					Update();
					m_nTimeDisabled = m_nTime;
				}
				m_bEnabled = false;
			}
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool GetEnabled()
		{
			return(m_bEnabled);
		}

		/// <summary>
		/// Starts the shared stopwatch if it is not running and marks it started, so later calls
		/// skip the lazy start.
		/// </summary>
		public static void Init(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bForce)
		{
			if (!m_pStopwatch.IsRunning)
			{
				m_pStopwatch.Start();
			}
			m_bInitDone = true;
		}

		public static uint GetTicks()
		{
			// Lazy start, so timers work even when Init was never called.
			if (!m_bInitDone)
			{
				if (!m_pStopwatch.IsRunning)
				{
					m_pStopwatch.Start();
				}
				m_bInitDone = true;
			}
			// Elapsed ticks divided by the tick frequency give seconds, which are then scaled to
			// microseconds. Taking the low 32 bits through ulong makes the result wrap after 2^32
			// µs, about 71.6 minutes.
			double seconds = m_pStopwatch.ElapsedTicks;
			seconds /= System.Diagnostics.Stopwatch.Frequency;
			uint microseconds = unchecked((uint)(ulong)(seconds*1000000));

			return microseconds;
		}

		/// <summary>
		/// Moves the time elapsed since the last call into m_nTimeLap, converts every whole
		/// resolution unit to a change of m_nTime, and keeps the remainder for the next call.
		/// </summary>
		private void Update()
		{
			if (!m_bInitDone)
			{
				if (!m_pStopwatch.IsRunning)
				{
					m_pStopwatch.Start();
				}
				m_bInitDone = true;
			}

			uint nTicksDiff;
			uint n1;
			uint n2;
			uint t1;
			uint t2;
			uint n6;

			uint n5 = GetTicks();
			m_nTicksNew = n5;
			t1 = m_nTicksOld;
			// When no microsecond has passed since the last reading, there is nothing to add.
			if (n5 != t1)
			{
				// A disabled timer treats the new reading as equal to the old one, so the
				// difference is 0 and nothing accumulates.
				if(!m_bEnabled)
				{
					m_nTicksNew = t1;
				}
				t2 = m_nTicksNew;
				// Unsigned subtraction survives the GetTicks wrap. With old = 4294967000 and new =
				// 200 the difference is 496, as long as Update runs at least once per wrap period.
				nTicksDiff = t2 - t1;
				m_nTicksLap = nTicksDiff + m_nTicksLap;
				m_nTicksOld = t2;
				n1 = m_nTicksLap;
				n6 = m_nResolution;
				if(n1 >= n6)
				{
					// This is plain integer division. With resolution 1000 and lap 2750, n2 = 2
					// and 750 µs stay in m_nTicksLap.
					n2 = (n1 - n1 % n6) / n6;
					m_nTicksLap = n1 - n6 * n2;
					if(m_bCountUp)
					{
						m_nTime = m_nTime + n2;
					}
					else
					{
						n5 = m_nTime;
						// Counting down stops at 0 and does not wrap: time 1 minus 2 units gives
						// 0.
						if(n5 > n2)
						{
							m_nTime = n5 - n2;
						}
						else
						{
							m_nTime = 0;
						}
					}
				}
			}
		}

		public uint GetTime()
		{
			Update();
			return(m_nTime);
		}

		/// <summary>
		/// Also takes a fresh tick baseline and empties the lap. A count-down timer at 5 units with
		/// 700 µs pending therefore needs a full unit before it shows 4.
		/// </summary>
		public void SetTime(uint nTime)
		{
			m_nTime = nTime;
			uint nTicks = GetTicks();
			m_nTicksNew = nTicks;
			m_nTicksOld = nTicks;
			m_nTicksLap = 0;
			if (m_bEnabled)
			{
				m_nTimeDisabled = 0;
			}
			else
			{
				m_nTimeDisabled = m_nTime;
			}
		}

		/// <summary>
		/// Busy-waits on GetTicks and blocks the calling thread for at least nMicroSeconds.
		/// </summary>
		public static void Delay(uint nMicroSeconds)
		{
			uint value;
			uint n4 = GetTicks();
			value = nMicroSeconds + n4;
			while(GetTicks() < value)
			{
			}
		}

		/// <summary>
		/// Reads the shared millisecond timer that TclLog uses for entry time stamps.
		/// </summary>
		public static uint GetTimeStamp()
		{
			TclTimer pTimer = m_timerTimeStamp;
			pTimer.Update();
			return(pTimer.m_nTime);
		}
	}


	public partial class TclDateTime : TclObject
	{
		private ushort m_nYear;
		private ushort m_nMonth;
		private ushort m_nDay;
		private ushort m_nDayOfWeek;
		private ushort m_nHour;
		private ushort m_nMinute;
		private ushort m_nSecond;

		/// <summary>
		/// Starts at the earliest date the setters accept, 1980-01-01 00:00:00.
		/// </summary>
		public TclDateTime()
		{
			// All other fields start at 0, which gives midnight with day of week 0.
			m_nYear = 1980;
			m_nMonth = 1;
			m_nDay = 1;
		}

		/// <summary>
		/// Takes date and time from a System.DateTime, through the setters' range checks.
		/// </summary>
		public void Assign(System.DateTime dt)
		{
			// System.DateTime.DayOfWeek runs from Sunday = 0 to Saturday = 6, so it always passes
			// SetDayOfWeek. A year before 1980 is clamped.
			SetYear((ushort)dt.Year);
			SetMonth((ushort)dt.Month);
			SetDay((ushort)dt.Day);
			SetDayOfWeek((ushort)dt.DayOfWeek);
			SetHour((ushort)dt.Hour);
			SetMinute((ushort)dt.Minute);
			SetSecond((ushort)dt.Second);
		}

		public ushort Year
		{
			get 
			{
				return(m_nYear); 
			}
			set 
			{
				// An out-of-range year is not rejected: the warning is raised and the year clamped
				// to 1980.
				if(value < 1980)
				{
					SetWarning(0x4000);
					m_nYear = 1980;
				}
				else
				{
					m_nYear = value;
				}
			}
		}

		public ushort Month
		{
			get 
			{
				return(m_nMonth); 
			}
			set 
			{
				// Month 0 is accepted; only values above 12 are clamped to 12.
				if(value > 12)
				{
					SetWarning(0x4000);
					m_nMonth = 12;
				}
				else
				{
					m_nMonth = value;
				}
			}
		}

		public ushort Day
		{
			get 
			{
				return(m_nDay); 
			}
			set 
			{
				// A day above 31 becomes 1 instead of 31. The check does not depend on the month,
				// so day 31 is accepted for any month.
				if(value > 31)
				{
					SetWarning(0x4000);
					m_nDay = 1;
				}
				else
				{
					m_nDay = value;
				}
			}
		}

		public ushort DayOfWeek
		{
			get 
			{
				return(m_nDayOfWeek); 
			}
			set 
			{
				// From here on, an out-of-range value raises the warning and keeps the previous
				// value.
				if(value > 6)
				{
					SetWarning(0x4000);
				}
				else
				{
					m_nDayOfWeek = value;
				}
			}
		}

		public ushort Hour
		{
			get 
			{
				return(m_nHour); 
			}
			set 
			{
				if(value > 23)
				{
					SetWarning(0x4000);
				}
				else
				{
					m_nHour = value;
				}
			}
		}

		public ushort Minute
		{
			get 
			{
				return(m_nMinute); 
			}
			set 
			{
				if(value > 59)
				{
					SetWarning(0x4000);
				}
				else
				{
					m_nMinute = value;
				}
			}
		}

		public ushort Second
		{
			get 
			{
				return(m_nSecond); 
			}
			set 
			{
				if(value > 59)
				{
					SetWarning(0x4000);
				}
				else
				{
					m_nSecond = value;
				}
			}
		}

		/// <summary>
		/// Copies the raw fields directly, skipping the setters' range checks.
		/// </summary>
		public void CopyFrom(TclDateTime pOther)
		{
			m_nYear = pOther.m_nYear;
			m_nMonth = pOther.m_nMonth;
			m_nDay = pOther.m_nDay;
			m_nDayOfWeek = pOther.m_nDayOfWeek;
			m_nHour = pOther.m_nHour;
			m_nMinute = pOther.m_nMinute;
			m_nSecond = pOther.m_nSecond;
		}

		public override string ToString()
		{
			return ToString(true);
		}

		/// <summary>
		/// "yyyy-MM-dd HH:mm:ss", or without the seconds when bSeconds is false.
		/// </summary>
		public string ToString(bool bSeconds)
		{
			// The default object prints "1980-01-01 00:00:00", or "1980-01-01 00:00" without
			// seconds.
			string str = string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00}", m_nYear, m_nMonth, m_nDay, m_nHour, m_nMinute);
			if (bSeconds)
			{
				str += string.Format(":{0:00}", m_nSecond);
			}
			return str;
		}

		#region GETTERS_AND_SETTERS
		public ushort GetYear()
		{
			return(m_nYear);
		}

		/// <summary>
		/// These Get/Set methods follow the same clamping rules as the properties above.
		/// </summary>
		public void SetYear(ushort nYear)
		{
			if(nYear < 1980)
			{
				SetWarning(0x4000);
				m_nYear = 1980;
			}
			else
			{
				m_nYear = nYear;
			}
		}

		public ushort GetMonth()
		{
			return(m_nMonth);
		}

		public void SetMonth(ushort nMonth)
		{
			if(nMonth > 12)
			{
				SetWarning(0x4000);
				m_nMonth = 12;
			}
			else
			{
				m_nMonth = nMonth;
			}
		}

		public ushort GetDay()
		{
			return(m_nDay);
		}

		public void SetDay(ushort nDay)
		{
			if(nDay > 31)
			{
				SetWarning(0x4000);
				m_nDay = 1;
			}
			else
			{
				m_nDay = nDay;
			}
		}

		public ushort GetDayOfWeek()
		{
			return(m_nDayOfWeek);
		}

		public void SetDayOfWeek(ushort nDayOfWeek)
		{
			if(nDayOfWeek > 6)
			{
				SetWarning(0x4000);
			}
			else
			{
				m_nDayOfWeek = nDayOfWeek;
			}
		}

		public ushort GetHour()
		{
			return(m_nHour);
		}

		public void SetHour(ushort nHour)
		{
			if(nHour > 23)
			{
				SetWarning(0x4000);
			}
			else
			{
				m_nHour = nHour;
			}
		}

		public ushort GetMinute()
		{
			return(m_nMinute);
		}

		public void SetMinute(ushort nMinute)
		{
			if(nMinute > 59)
			{
				SetWarning(0x4000);
			}
			else
			{
				m_nMinute = nMinute;
			}
		}

		public ushort GetSecond()
		{
			return(m_nSecond);
		}

		public void SetSecond(ushort nSecond)
		{
			if(nSecond > 59)
			{
				SetWarning(0x4000);
			}
			else
			{
				m_nSecond = nSecond;
			}
		}
		#endregion
	}


	public class TclTeamTransferData
	{
		/// <summary>
		/// The bool area takes the first m_nLenBool bytes. Other values start at m_nLenBool and end
		/// at m_nLen.
		/// </summary>
		private byte[] m_anData;
		private int m_nLen;

		private int m_nLenBool;

		/// <summary>
		/// Next free bit index in the bool area; AssignVariable advances it.
		/// </summary>
		private int m_nCntBits;
		private static int TTD_SIZE = 1024;

		/// <summary>
		/// Returns the live buffer itself, so a write through it changes the stored variables.
		/// </summary>
		public byte[] ByteArray
		{
			get
			{ 
				return(m_anData);
			}
		}

		public int Len
		{
			get
			{ 
				return(m_nLen);
			}
		}

		public TclTeamTransferData(int nLenBool)
		{
			m_anData = new byte[TTD_SIZE];
			// Len starts after the bool area, so the first non-bool value is placed at offset
			// nLenBool.
			m_nLen = nLenBool;
			m_nLenBool = nLenBool;
			m_nCntBits = 0;
		}

		public byte[] GetByteArray()
		{
			return(m_anData);
		}

		public int GetLen()
		{
			return(m_nLen);
		}

		/// <summary>
		/// Only the upper bound is checked. Moving Len changes where the next AssignVariable
		/// appends.
		/// </summary>
		public void SetLen(int nLen)
		{
			if(nLen > TTD_SIZE) TclException.ThrowArgumentOutOfRange("TclTeamTransferData::SetLen");

			m_nLen = nLen;
		}

		/// <summary>
		/// Either returns true or throws, so callers use it only as a guard. For bools nPos is a
		/// bit index checked against the bool area; otherwise it is a byte offset.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]private bool PosOk(int nPos,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bIsBool)
		{
			if (bIsBool)
			{
				// Bit index to byte index. With nLenBool = 2, bits 0..15 pass and bit 16 (byte 2)
				// throws.
				if (((nPos - nPos % 8) / 8) >= m_nLenBool)
				{
					TclException.ThrowArgumentOutOfRange("TclTeamTransferData::GetVariable or SetVariable");
				}
			}
			else
			{
				if (nPos >= TTD_SIZE)
				{
					TclException.ThrowArgumentOutOfRange("TclTeamTransferData::GetVariable or SetVariable");

				}
			}
			return(true);
		}

		/// <summary>
		/// Gives the variable its slot and stores tVar there: a bool takes the next free bit of
		/// the first nLenBool bytes and returns its bit index, any other type is appended at Len
		/// and returns its byte offset. The controller packs its data the same way.
		/// </summary>
		public int AssignVariable<Type>(Type tVar)
		{
			int nPos;
			// A bool that overflows the bool area throws before m_nCntBits++, so the counter stays
			// valid after the exception.
			if (typeof(Type) == typeof(bool))
			{
				nPos = m_nCntBits;
				PosOk(nPos, true);
				m_nCntBits++;
			}
			else
			{
				byte[] anVar = null;
				// Converted first only to learn the value's size; SetVariable converts it again to
				// write it. A value of 4 bytes with Len 4 lands at offset 4, and Len becomes 8.
				TclTools.NativeToByteArray(tVar, ref anVar);
				nPos = m_nLen;
				if (nPos + anVar.Length > TTD_SIZE)
				{
					TclException.ThrowArgumentOutOfRange("TclTeamTransferData::AssignVariable");
				}
				m_nLen = nPos + anVar.Length;
			}
			SetVariable(nPos, tVar);
			return nPos;
		}

		public void SetVariable<Type>(int nPos, Type tVar)
		{
			if (typeof(Type) == typeof(bool))
			{
				PosOk(nPos, true);
				// Bit 13 maps to byte 1 with mask 1 << 5 = 0x20. Setting ORs the mask in; clearing
				// ANDs its complement.
				int n1 = nPos % 8;
				if ((bool)(object)tVar)
				{
					m_anData[(nPos - n1) / 8] |= (byte)(1 << n1);
				}
				else
				{
					m_anData[(nPos - n1) / 8] &= (byte)~(1 << n1);
				}
			}
			else
			{
				// Only the start offset is checked here; the bytes are copied in order from nPos.
				PosOk(nPos, false);
				byte[] anVar = null;
				TclTools.NativeToByteArray(tVar, ref anVar);
				for (int i = 0; i < anVar.Length; i++)
				{
					m_anData[nPos + i] = anVar[i];
				}
			}
		}

		public void GetVariable<Type>(int nPos, ref Type rtVar)
		{
			if (typeof(Type) == typeof(bool))
			{
				// Same bounds rule as PosOk, applied inline.
				if (((nPos - nPos % 8) / 8) >= m_nLenBool)
				{
					TclException.ThrowArgumentOutOfRange("TclTeamTransferData::GetVariable or SetVariable");
				}
			}
			else
			{
				if (nPos >= TTD_SIZE)
				{
					TclException.ThrowArgumentOutOfRange("TclTeamTransferData::GetVariable or SetVariable");
				}
			}

			if (typeof(Type) == typeof(bool))
			{
				int n1 = nPos % 8;
				if ((m_anData[(nPos - n1) / 8] & (1 << n1)) != 0)
				{
					rtVar = (Type)(object)true;
				}
				else
				{
					rtVar = (Type)(object)false;
				}
			}
			else
			{
				// Non-bool values are decoded from the buffer starting at nPos by
				// TclTools.ByteArrayToNative.
				TclTools.ByteArrayToNative(ref rtVar, m_anData, nPos);
			}
		}
	}


	/// <summary>
	/// A user record that can be serialized as a whole, apart from the two deletion flags.
	/// </summary>
	[Serializable]
	public class TclUser : TclObject
	{
		private string m_strName;
		private string m_strNameShort;
		private string m_strPassword;
		/// <summary>
		/// Levels are ordered by numeric value, Operator lowest and Developer highest. None (-1)
		/// is below all of them.
		/// </summary>
		[Serializable]public enum EUserlevel
		{
			/// <summary>
			/// None (-1) sorts below Operator, so a level comparison treats it as lower than every
			/// real level.
			/// </summary>
			None = -1,
			Operator = 0x0,
			Supervisor = 0x1,
			Service = 0x2,
			ServiceSupervisor = 0x3,
			Developer = 0x4,
			/// <summary>
			/// These aliases share numbers with the names above, so Production == Operator and so
			/// on.
			/// </summary>
			Production = Operator,
			Setup = Supervisor,
			Administration = Service,
			Software = Developer
		}

		private EUserlevel m_eUserlevel;
		private bool m_bSelected;
		private bool m_bProtected;
		private bool m_bUsePassword;

		/// <summary>
		/// Marked NonSerialized, so this and m_bPreDeleted are left at false when a user is
		/// deserialized.
		/// </summary>
		[NonSerialized]
		private bool m_bSelectedForDelete;
		[NonSerialized]
		private bool m_bPreDeleted;

		public string Name
		{
			get
			{
				return(m_strName);
			}
			set
			{
				m_strName = value;
			}
		}

		public string NameShort
		{
			get
			{
				return(m_strNameShort);
			}
			set
			{
				m_strNameShort = value;
			}
		}

		public string Password
		{
			get
			{
				return(m_strPassword);
			}
			set
			{
				m_strPassword = value;
			}
		}

		public EUserlevel Userlevel
		{
			get
			{
				return(m_eUserlevel);
			}
			set
			{
				m_eUserlevel = value;
			}
		}

		public bool Selected
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get
			{
				return(m_bSelected);
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set
			{
				m_bSelected = value;
			}
		}

		public bool Protected
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get
			{
				return(m_bProtected);
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set
			{
				m_bProtected = value;
			}
		}

		public bool UsePassword
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get
			{
				return(m_bUsePassword);
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set
			{
				m_bUsePassword = value;
			}
		}

		public bool SelectedForDelete
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get
			{
				return(m_bSelectedForDelete);
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set
			{
				m_bSelectedForDelete = value;
			}
		}

		public bool PreDeleted
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get
			{
				return(m_bPreDeleted);
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set
			{
				m_bPreDeleted = value;
			}
		}

		/// <summary>
		/// Copies all fields, including the non-serialized deletion flags. Strings are shared
		/// references, which is harmless because strings are immutable.
		/// </summary>
		public void CopyFrom(TclUser pOther)
		{
			m_strName = pOther.m_strName;
			m_strNameShort = pOther.m_strNameShort;
			m_strPassword = pOther.m_strPassword;
			m_eUserlevel = pOther.m_eUserlevel;
			m_bSelected = pOther.m_bSelected;
			m_bProtected = pOther.m_bProtected;
			m_bUsePassword = pOther.m_bUsePassword;
			m_bSelectedForDelete = pOther.m_bSelectedForDelete;
			m_bPreDeleted = pOther.m_bPreDeleted;
		}

		#region GETTERS_AND_SETTERS
		public string GetName()
		{
			return(m_strName);
		}

		public void SetName(string strName)
		{
			m_strName = strName;
		}

		public string GetNameShort()
		{
			return(m_strNameShort);
		}

		public void SetNameShort(string strNameShort)
		{
			m_strNameShort = strNameShort;
		}

		public string GetPassword()
		{
			return(m_strPassword);
		}

		public void SetPassword(string strPassword)
		{
			m_strPassword = strPassword;
		}

		public EUserlevel GetUserlevel()
		{
			return(m_eUserlevel);
		}

		public void SetUserlevel(EUserlevel eUserlevel)
		{
			m_eUserlevel = eUserlevel;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool GetSelected()
		{
			return(m_bSelected);
		}

		public void SetSelected(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bSelected)
		{
			m_bSelected = bSelected;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool GetProtected()
		{
			return(m_bProtected);
		}

		public void SetProtected(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bProtected)
		{
			m_bProtected = bProtected;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool GetUsePassword()
		{
			return(m_bUsePassword);
		}

		public void SetUsePassword(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bUsePassword)
		{
			m_bUsePassword = bUsePassword;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool GetSelectedForDelete()
		{
			return(m_bSelectedForDelete);
		}

		public void SetSelectedForDelete(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bSelectedForDelete)
		{
			m_bSelectedForDelete = bSelectedForDelete;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool GetPreDeleted()
		{
			return(m_bPreDeleted);
		}

		public void SetPreDeleted(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bPreDeleted)
		{
			m_bPreDeleted = bPreDeleted;
		}
		#endregion
	}


	public class TclLogItem
	{
		/// <summary>
		/// Matches the highest ECategory value; TclLog sizes its cumulative array as MaxCategory +
		/// 1.
		/// </summary>
		public static int MaxCategory = 2;

		private uint m_nTimeStamp;
		private TclObject m_pObject;
		/// <summary>
		/// The numeric values 0..2 index TclLog's cumulative masks directly.
		/// </summary>
		public enum ECategory
		{
			Error = 0x1,
			Warning = 0x2,
			CriticalError = 0x0
		}

		private ECategory m_eCategory;
		private uint m_nValue;
		private bool m_bHandled;

		public uint TimeStamp
		{
			get 
			{
				return(m_nTimeStamp); 
			}
			set 
			{
				m_nTimeStamp = value;
			}
		}

		public TclObject Object
		{
			get 
			{
				return(m_pObject); 
			}
			set 
			{
				m_pObject = value;
			}
		}

		public ECategory Category
		{
			get 
			{
				return(m_eCategory); 
			}
			set 
			{
				m_eCategory = value;
			}
		}

		public uint Value
		{
			get 
			{
				return(m_nValue); 
			}
			set 
			{
				m_nValue = value;
			}
		}

		public bool Handled
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get 
			{
				return(m_bHandled);
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]set 
			{
				m_bHandled = value;
			}
		}

		/// <summary>
		/// Category defaults to Error and Handled to false.
		/// </summary>
		public TclLogItem()
		{
			m_nTimeStamp = 0;
			m_pObject = null;
			m_eCategory = ECategory.Error;
			m_nValue = 0;
		}

		/// <summary>
		/// The Object reference is shared, not cloned.
		/// </summary>
		public void CopyFrom(TclLogItem pOther)
		{
			m_nTimeStamp = pOther.m_nTimeStamp;
			m_pObject = pOther.m_pObject;
			m_eCategory = pOther.m_eCategory;
			m_nValue = pOther.m_nValue;
			m_bHandled = pOther.m_bHandled;
		}

		#region GETTERS_AND_SETTERS
		public uint GetTimeStamp()
		{
			return(m_nTimeStamp);
		}

		public void SetTimeStamp(uint nTimeStamp)
		{
			m_nTimeStamp = nTimeStamp;
		}

		public TclObject GetObject()
		{
			return(m_pObject);
		}

		public void SetObject(TclObject pObject)
		{
			m_pObject = pObject;
		}

		public ECategory GetCategory()
		{
			return(m_eCategory);
		}
		
		public void SetCategory(ECategory eCategory)
		{
			m_eCategory = eCategory;
		}
				
		public uint GetValue()
		{
			return(m_nValue);
		}

		public void SetValue(uint nValue)
		{
			m_nValue = nValue;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool GetHandled()
		{
			return(m_bHandled);
		}

		public void SetHandled(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bHandled)
		{
			m_bHandled = bHandled;
		}
		#endregion
	}

	/// <summary>
	/// Fixed-size ring buffer of bytes. Count tells full from empty, so all nSize slots are usable.
	/// </summary>
	public class ByteQueue3 : TclObject
	{
		private byte[] m_Queue;
		private byte[] m_pQueue;
		private int m_nPtrIn;
		private int m_nPtrOut;
		private int m_nCount;
		private int m_nSize;

		public ByteQueue3(int nSize)
		{
			m_nSize = nSize;
			m_Queue = new byte[nSize];
			m_pQueue = m_Queue;
		}

		public int Count
		{
			get
			{ 
				return(m_nCount);
			}
		}

		public int CountFree
		{
			get
			{ 
				return(m_nSize - m_nCount);
			}
		}

		/// <summary>
		/// When the queue is full the byte is dropped and false is returned. The in pointer is
		/// advanced before writing, so it always points at the newest slot: with size 4, the first
		/// two bytes go to slots 1 and 2.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public bool Enqueue(byte Obj)
		{
			int n3;
			int n1 = m_nSize;
			if(m_nCount >= n1)
			{
				return false;
			}
			n3 = (m_nPtrIn + 1) % n1;
			m_nPtrIn = n3;
			m_pQueue[n3] = Obj;
			m_nCount = m_nCount + 1;
			return true;
		}

		/// <summary>
		/// The out pointer also advances before reading and follows the in pointer step for step.
		/// After two enqueues, the first Dequeue reads slot 1.
		/// </summary>
		public byte Dequeue()
		{
			int n3;
			int n1 = m_nCount;
			if(n1 > 0)
			{
				n3 = (m_nPtrOut + 1) % m_nSize;
				m_nPtrOut = n3;
				m_nCount = n1 - 1;
				return m_pQueue[n3];
			}
			// An empty queue returns 0, which cannot be told from a stored 0 byte, so callers
			// check Count first, as GetMessage does.
			return 0;
		}

		public int GetCount()
		{
			return m_nCount;
		}
		
		public int GetCountFree()
		{
			return m_nSize - m_nCount;
		}

		/// <summary>
		/// Resets both pointers to 0 together so they stay in step. The stored bytes are left in
		/// place but are unreachable.
		/// </summary>
		public void Clear()
		{
			m_nCount = 0;
			m_nPtrIn = 0;
			m_nPtrOut = 0;
		}
	}


	/// <summary>
	/// Static log shared by the whole program. It holds a ring of log entries, a table of objects
	/// that reported, per-category OR-ed value masks and a byte queue for messages.
	/// </summary>
	public class TclLog : TclObject
	{
		private static int m_nMaxCategory;
		private static int m_nLogCountMax;
		private static int m_nObjCountMax;
		private static readonly ByteQueue3 m_qMsg;
		private static TclLogItem[] m_aLog;
		private static TclObject[] m_aObj;
		/// <summary>
		/// One bit mask per ECategory value; AddNewLog ORs values in and ClearCumulative removes
		/// them.
		/// </summary>
		private static uint[] m_aCumulative;
		private static int m_nLogCount;
		private static int m_nLogPtrIn;
		private static int m_nLogPtrOut;
		/// <summary>
		/// The entry objects in m_aLog are created lazily by Init on the first AddNewLog; the
		/// arrays themselves come from the static constructor.
		/// </summary>
		private static bool m_bInitDone;

		/// <summary>
		/// Fills every ring slot with a reusable TclLogItem. AddNewLog later overwrites their
		/// fields instead of allocating new items.
		/// </summary>
		private static void Init()
		{
			int i = 0;
			do
			{
				m_aLog[i] =	new TclLogItem();
				i++;
			}
			while(i < m_nLogCountMax);
			Clear();
			m_bInitDone = true;
		}

		/// <summary>
		/// Empties the ring, forgets reporting objects and zeroes all masks, without touching the
		/// objects' own error state (see ClearObjects).
		/// </summary>
		public static void Clear()
		{
			m_nLogCount = 0;
			m_nLogPtrIn = 0;
			m_nLogPtrOut = 0;
			int i;
			int n3 = 0;
			do
			{
				m_aObj[n3] = null;
				n3++;
			}
			while(n3 < m_nObjCountMax);
			i = 0;
			if(0 <= m_nMaxCategory)
			{
				do
				{
					m_aCumulative[i] = 0;
					i++;
				}
				while(i <= m_nMaxCategory);
			}
		}
		
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static bool AddNewLog(
			TclObject pObject,
			TclLogItem.ECategory eCategory,
			uint nValue)
		{
			if(!m_bInitDone)
			{
				Init();
			}
			bool bFound = false;
			int i = 0;
			// Records each reporting object once. When all 100 slots are taken by other objects,
			// this one is not recorded.
			do
			{
				if(m_aObj[i] == pObject)
				{
					bFound = true;
					break;
				}
				i++;
			}
			while(i < m_nObjCountMax);
			if(!bFound)
			{
				i = 0;
				do
				{
					if(m_aObj[i] == null)
					{
						m_aObj[i] = pObject;
						break;
					}
					i++;
				}
				while(i < m_nObjCountMax);
			}
			uint nCmul;
			// Folds nValue into the category mask even when the ring is full. Warning 0x1 followed
			// by Warning 0x4 gives 0x5.
			nCmul = m_aCumulative[(int)eCategory] | nValue;
			m_aCumulative[(int)eCategory] = nCmul;
			int nPtrInPrev = m_nLogPtrIn;
			m_nLogPtrIn++;
			m_nLogPtrIn = m_nLogPtrIn % m_nLogCountMax;
			// One slot always stays empty so that full can be told from empty, so at most 99
			// entries wait at once.
			if(m_nLogPtrIn != m_nLogPtrOut)
			{
				uint nTimeStamp = TclTimer.GetTimeStamp();
				m_aLog[m_nLogPtrIn].SetTimeStamp(nTimeStamp);
				m_aLog[m_nLogPtrIn].SetObject(pObject);
				m_aLog[m_nLogPtrIn].SetCategory(eCategory);
				m_aLog[m_nLogPtrIn].SetValue(nValue);
				m_aLog[m_nLogPtrIn].SetHandled(false);
				m_nLogCount++;
				return true;
			}
			// Full: the pointer goes back and the entry is dropped, but the mask and object table
			// keep the change.
			m_nLogPtrIn = nPtrInPrev;
			return false;
		}

		/// <summary>
		/// Returns the ring's own item, not a copy. The slot is reused once AddNewLog wraps around
		/// to it, so a caller that keeps the entry should CopyFrom it. Returns null when nothing is
		/// waiting.
		/// </summary>
		public static TclLogItem GetOldestLog()
		{
			if(m_nLogPtrOut != m_nLogPtrIn)
			{
				m_nLogPtrOut++;
				m_nLogPtrOut = m_nLogPtrOut % m_nLogCountMax;
				m_nLogCount--;
				return m_aLog[m_nLogPtrOut];
			}
			return null;
		}

		public static int GetLogCount()
		{
			return m_nLogCount;
		}

		public static uint GetCumulative(TclLogItem.ECategory eCategory)
		{
			return m_aCumulative[(int)eCategory];
		}

		/// <summary>
		/// Clears only the bits set in nValue: mask 0x5 with nValue 0x1 leaves 0x4.
		/// </summary>
		public static void ClearCumulative(TclLogItem.ECategory eCategory, uint nValue)
		{
			uint nCumul = m_aCumulative[(int)eCategory] & ~nValue;
			m_aCumulative[(int)eCategory] = nCumul;
		}

		public static void ClearCumulative(TclLogItem.ECategory eCategory)
		{
			m_aCumulative[(int)eCategory] = 0;
		}

		/// <summary>
		/// Asks each recorded object to clear its error and warning state, and its critical error
		/// only when requested, then empties the table.
		/// </summary>
		public static void ClearObjects(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool bClearCriticalError)
		{
			int i = 0;
			do
			{
				if (m_aObj[i] != null)
				{
					if (bClearCriticalError)
					{
						m_aObj[i].ClearCriticalError();
					}
					m_aObj[i].ClearError();
					m_aObj[i].ClearWarning();
				}
				m_aObj[i] = null;
				i++;
			}
			while(i < m_nObjCountMax);
		}

		public static void ClearObjects()
		{
			ClearObjects(false);
		}

		/// <summary>
		/// Checks the count first so that a stored 0 byte can be told from an empty queue.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]public static bool GetMessage(ref byte rChar)
		{
			if(m_qMsg.GetCount() == 0)
			{
				return false;
			}
			rChar = m_qMsg.Dequeue();
			return true;
		}

		public static void AddMessage(byte nChar)
		{
			m_qMsg.Enqueue(nChar);
		}

		/// <summary>
		/// Queues the text byte by byte for GetMessage; characters above 255 lose their high byte.
		/// </summary>
		public static void AddMessage(string strMessage)
		{
			// Once 4096 bytes are waiting, Enqueue refuses the rest and they are dropped. A null
			// string throws at the foreach.
			foreach (char c in strMessage)
			{
				m_qMsg.Enqueue((byte)c);
			}
		}

		/// <summary>
		/// Sizes every static array. m_aCumulative gets 3 slots, one for each ECategory value 0..2.
		/// </summary>
		static TclLog()
		{
			m_nObjCountMax = 100;
			m_nLogCountMax = 100;
			m_nMaxCategory = 2;
			m_qMsg = new ByteQueue3(4096);
			m_aLog = new TclLogItem[m_nLogCountMax];
			m_aObj = new TclObject[m_nObjCountMax];
			m_aCumulative = new uint[m_nMaxCategory + 1];
			m_bInitDone = false;
		}
	}
}

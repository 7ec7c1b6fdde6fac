using System;

namespace CYNETIX
{
	/// <summary>
	/// Base of the framework classes: error, warning and critical-error bits, each set bit also
	/// reported to TclLog with the object that raised it.
	/// </summary>
	public class TclObject
	{
		protected uint m_nError;
		protected uint m_nWarning;
		protected uint m_nCriticalError;

		public uint Error
		{
			get { return m_nError; }
		}

		public uint Warning
		{
			get { return m_nWarning; }
		}

		public uint CriticalError
		{
			get { return m_nCriticalError; }
		}

		public uint GetError()
		{
			return m_nError;
		}

		public uint GetWarning()
		{
			return m_nWarning;
		}

		public uint GetCriticalError()
		{
			return m_nCriticalError;
		}

		public void SetError(uint nError)
		{
			m_nError |= nError;
			TclLog.AddNewLog(this, TclLogItem.ECategory.Error, nError);
		}

		public void SetWarning(uint nWarning)
		{
			m_nWarning |= nWarning;
			TclLog.AddNewLog(this, TclLogItem.ECategory.Warning, nWarning);
		}

		public void SetCriticalError(uint nCriticalError)
		{
			m_nCriticalError |= nCriticalError;
			TclLog.AddNewLog(this, TclLogItem.ECategory.CriticalError, nCriticalError);
		}

		public virtual void ClearError()
		{
			m_nError = 0;
		}

		public virtual void ClearWarning()
		{
			m_nWarning = 0;
		}

		public virtual void ClearCriticalError()
		{
			m_nCriticalError = 0;
		}
	}

	/// <summary>
	/// Bits of TclObject.Error, as the log readers (ErrWarStpInf, RxTx) name them.
	/// </summary>
	public static class TclError
	{
		public const uint General = 0x1;
		public const uint FileNotFound = 0x2;
		public const uint HwAccess = 0x4;
		public const uint SwAccess = 0x8;
		public const uint SwBufOverrunRx = 0x10;
		public const uint SwBufOverrunTx = 0x20;
		public const uint HwBufOverrunRx = 0x40;
		public const uint HwBufOverrunTx = 0x80;
		public const uint TimeoutRx = 0x100;
		public const uint TimeoutTx = 0x200;
	}

	public static class TclWarning
	{
		public const uint General = 0x1;
		public const uint FileNotFound = 0x2;
		public const uint BatteryDown = 0x4;
		public const uint RxChkSum = 0x8;
		public const uint RxParity = 0x10;
		public const uint RxFraming = 0x20;
		public const uint RxUsb = 0x40;
		public const uint CanLimit = 0x80;
		public const uint CanBusOff = 0x100;
	}

	public static class TclCriticalError
	{
		public const uint General = 0x1;
		public const uint FileNotFound = 0x2;
		public const uint HwInit1 = 0x4;
		public const uint HwInit2 = 0x8;
		public const uint HwInit3 = 0x10;
		public const uint SwException = 0x20;
		public const uint ParseFailed = 0x40;
	}

	public static class TclException
	{
		public static void ThrowArgumentOutOfRange(string strWhere)
		{
			throw new ArgumentOutOfRangeException(strWhere);
		}

		public static void ThrowIndexOutOfRange(string strWhere)
		{
			throw new IndexOutOfRangeException(strWhere);
		}

		public static void ThrowInvalidOperation(string strWhere)
		{
			throw new InvalidOperationException(strWhere);
		}
	}
}

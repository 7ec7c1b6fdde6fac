/*
 * Holds one typed value with a default, optional Min/Max limits, a step size and display hints,
 * and can bind it to a slot in a shared TclTeamTransferData buffer through AssignData. Reads
 * through Value, GetValue, UpdateOld and the edge tests first pull the slot content into m_tValue.
 * Writes go through SetValue, which clamps the value and then pushes it back into the slot. Edge
 * detection works in two steps: UpdateOld takes a snapshot, then Changing, Rising or Falling
 * compares the live value against it. Type tests pick per-type code for bool, the integer and
 * floating types and string, and string values are never bound to the buffer.
 */
using System;
using System.Runtime.InteropServices;


namespace CYNETIX
{
	public class TclValue<Type> : TclValueBase
	{
		/// <summary>
		/// Local copy of the value; once the value is bound, the buffer slot is authoritative and
		/// reads overwrite this field from it.
		/// </summary>
		Type m_tValue;
		/// <summary>
		/// Snapshot taken by UpdateOld (or copied by CopyFrom) that Changing, Rising and Falling
		/// compare against.
		/// </summary>
		Type m_tValueOld;
		Type m_tValueDefault;
		/// <summary>
		/// Min and Max only act when Max &gt; Min and Type is neither bool nor string, so leaving
		/// both at default(Type), e.g. 0 and 0, turns clamping off.
		/// </summary>
		Type m_tValueMin;
		Type m_tValueMax;
		/// <summary>
		/// Step size, preset by Init to 1 (true for bool, "" for string).
		/// </summary>
		Type m_tValueIncDec;
		int m_nDecimalPlaces;
		bool m_bHex;
		/// <summary>
		/// Returned by GetBit while a bool value is true.
		/// </summary>
		ushort m_nBitPos;


		public Type Value
		{
			get
			{
				TclTeamTransferData pData = m_pData;
                if (pData != null)
				{
				    // Pulls the slot content into m_tValue so that a write made through the buffer
				    // by another party is seen here.
				    pData.GetVariable<Type>(m_nDataPos, ref m_tValue);
				}
				return m_tValue;
			}
			set
			{
				// Assignment goes through SetValue, so a value outside Min..Max is clamped rather
				// than stored as given.
				SetValue(value);
			}
		}

		public Type Default
		{
			get
			{
				return m_tValueDefault;
			}
			set
			{
				m_tValueDefault = value;
			}
		}
		
		public Type Min
		{
			get
			{
				return m_tValueMin;
			}
			set
			{
				m_tValueMin = value;
			}
		}
		
		public Type Max
		{
			get
			{
				return m_tValueMax;
			}
			set
			{
				m_tValueMax = value;
			}
		}

		public Type IncDec
		{
			get
			{
				return m_tValueIncDec;
			}
			set
			{
				m_tValueIncDec = value;
			}
		}
		
		public int DecimalPlaces
		{
			get
			{
				return m_nDecimalPlaces;
			}
			set
			{
				// Kept within 0..10: 12 stores 10 and -3 stores 0.
				m_nDecimalPlaces = value;

				if (value > 10)
				{
					m_nDecimalPlaces = 10;
				}

				if (value < 0)
				{
					m_nDecimalPlaces = 0;
				}
			}
		}

		public bool Hex
		{
            // U1 marshals the bool as a single byte for native interop callers.
            [return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bHex;
			}
			set
			{
				m_bHex = value;
			}
		}

		public ushort Bit
		{
			get
			{
				return m_nBitPos;
			}
			set
			{
				m_nBitPos = value;
			}
		}

        /// <summary>
        /// Unboxes both operands to the concrete type that typeof(Type) selects and compares them
        /// natively; bool counts as 1 or 0, so true &gt;= false holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsGreaterEqual(Type tValue1, Type tValue2)
		{
			if (typeof(Type) == typeof(bool))
			{
				bool bValue1 = Convert.ToBoolean((bool)(object)tValue1);
				bool bValue2 = Convert.ToBoolean((bool)(object)tValue2);
				return (bValue1 ? 1 : 0) >= (bValue2 ? 1 : 0);
			} else if (typeof(Type) == typeof(sbyte))
			{
				sbyte nValue1 = (sbyte)(object)tValue1;
				sbyte nValue2 = (sbyte)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(byte))
			{
				byte nValue1 = (byte)(object)tValue1;
				byte nValue2 = (byte)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(short))
			{
				short nValue1 = (short)(object)tValue1;
				short nValue2 = (short)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(ushort))
			{
				ushort nValue1 = (ushort)(object)tValue1;
				ushort nValue2 = (ushort)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(int))
			{
				int nValue1 = (int)(object)tValue1;
				int nValue2 = (int)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(uint))
			{
				uint nValue1 = (uint)(object)tValue1;
				uint nValue2 = (uint)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(long))
			{
				long nValue1 = (long)(object)tValue1;
				long nValue2 = (long)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(ulong))
			{
				ulong nValue1 = (ulong)(object)tValue1;
				ulong nValue2 = (ulong)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(float))
			{
				float nValue1 = (float)(object)tValue1;
				float nValue2 = (float)(object)tValue2;
				return nValue1 >= nValue2;
			} else if (typeof(Type) == typeof(double))
			{
				double nValue1 = (double)(object)tValue1;
				double nValue2 = (double)(object)tValue2;
				return nValue1 >= nValue2;
			}

			// Reached for enums, string and any other type, which makes SetValue skip clamping for
			// them.
			return false;
		}
		
        /// <summary>
        /// Uses the same dispatch as IsGreaterEqual with a strict comparison. It gives false for
        /// unsupported types, so Rising and Falling never fire for them and SetValue treats their
        /// limits as off.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsGreater(Type tValue1, Type tValue2)
		{
			if (typeof(Type) == typeof(bool))
			{
				bool bValue1 = Convert.ToBoolean((bool)(object)tValue1);
				bool bValue2 = Convert.ToBoolean((bool)(object)tValue2);
				return (bValue1 ? 1 : 0) > (bValue2 ? 1 : 0);
			} else if (typeof(Type) == typeof(sbyte))
			{
				sbyte nValue1 = (sbyte)(object)tValue1;
				sbyte nValue2 = (sbyte)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(byte))
			{
				byte nValue1 = (byte)(object)tValue1;
				byte nValue2 = (byte)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(short))
			{
				short nValue1 = (short)(object)tValue1;
				short nValue2 = (short)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(ushort))
			{
				ushort nValue1 = (ushort)(object)tValue1;
				ushort nValue2 = (ushort)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(int))
			{
				int nValue1 = (int)(object)tValue1;
				int nValue2 = (int)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(uint))
			{
				uint nValue1 = (uint)(object)tValue1;
				uint nValue2 = (uint)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(long))
			{
				long nValue1 = (long)(object)tValue1;
				long nValue2 = (long)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(ulong))
			{
				ulong nValue1 = (ulong)(object)tValue1;
				ulong nValue2 = (ulong)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(float))
			{
				float nValue1 = (float)(object)tValue1;
				float nValue2 = (float)(object)tValue2;
				return nValue1 > nValue2;
			} else if (typeof(Type) == typeof(double))
			{
				double nValue1 = (double)(object)tValue1;
				double nValue2 = (double)(object)tValue2;
				return nValue1 > nValue2;
			}

			return false;
		}
		
        /// <summary>
        /// Unlike the ordering tests, this one also handles string, comparing by content with the
        /// string != operator; other unsupported types such as enums report no difference, so
        /// Changing stays false for them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsNotEqual(Type tValue1, Type tValue2)
		{
			if (typeof(Type) == typeof(bool))
			{
				bool bValue1 = (bool)(object)tValue1;
				bool bValue2 = (bool)(object)tValue2;
				return bValue1 != bValue2;
			} else if (typeof(Type) == typeof(sbyte))
			{
				sbyte nValue1 = (sbyte)(object)tValue1;
				sbyte nValue2 = (sbyte)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(byte))
			{
				byte nValue1 = (byte)(object)tValue1;
				byte nValue2 = (byte)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(short))
			{
				short nValue1 = (short)(object)tValue1;
				short nValue2 = (short)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(ushort))
			{
				ushort nValue1 = (ushort)(object)tValue1;
				ushort nValue2 = (ushort)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(int))
			{
				int nValue1 = (int)(object)tValue1;
				int nValue2 = (int)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(uint))
			{
				uint nValue1 = (uint)(object)tValue1;
				uint nValue2 = (uint)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(long))
			{
				long nValue1 = (long)(object)tValue1;
				long nValue2 = (long)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(ulong))
			{
				ulong nValue1 = (ulong)(object)tValue1;
				ulong nValue2 = (ulong)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(float))
			{
				float nValue1 = (float)(object)tValue1;
				float nValue2 = (float)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(double))
			{
				double nValue1 = (double)(object)tValue1;
				double nValue2 = (double)(object)tValue2;
				return nValue1 != nValue2;
			} else if (typeof(Type) == typeof(string))
			{
				string strValue1 = (string)(object)tValue1;
				string strValue2 = (string)(object)tValue2;
				return strValue1 != strValue2;
			}

			return false;
		}
		
		
		/// <summary>
		/// Uses category Test and name "TclValue". For string, the default and the value are set to
		/// "" so they do not start as null. UpdateOld runs last so a new object reports no change.
		/// </summary>
		public TclValue() 
			: base(TclValueBase.ECategory.Test, "TclValue")
		{
			Init();
			if (typeof(Type) == typeof(string))
			{
				string strDefault = "";
				Type tDefault = (Type)(object)strDefault;
				m_tValueDefault = tDefault;
				
				SetValue((Type)(object)strDefault);
			}

			UpdateOld();
		}
		
		/// <summary>
		/// Min and Max are still default(Type) here, so the initial value is not clamped. For
		/// example, an int created with 500 keeps 500 even if Max is later set to 100, until the
		/// next SetValue.
		/// </summary>
		public TclValue(TclValueBase.ECategory eCategory, string strName, Type tDefault)
			: base(eCategory, strName)
		{
			Init();
			
			m_tValueDefault = tDefault;
			SetValue(tDefault);

			UpdateOld();
		}
		

		/// <summary>
		/// Each branch casts its literal to the exact type before boxing, because unboxing through
		/// (Type)(object) needs an exact match: boxing the int 1 and unboxing it as long would
		/// throw InvalidCastException.
		/// </summary>
		private void Init()
		{
			if (typeof(Type) == typeof(bool))
			{
				m_tValueIncDec = (Type)(object)true;
			} else if (typeof(Type) == typeof(sbyte))
			{
				m_tValueIncDec = (Type)(object)(sbyte)1;
			} else if (typeof(Type) == typeof(byte))
			{
				m_tValueIncDec = (Type)(object)(byte)1;
			} else if (typeof(Type) == typeof(short))
			{
				m_tValueIncDec = (Type)(object)(short)1;
			} else if (typeof(Type) == typeof(ushort))
			{
				m_tValueIncDec = (Type)(object)(ushort)1;
			} else if (typeof(Type) == typeof(int))
			{
				m_tValueIncDec = (Type)(object)1;
			} else if (typeof(Type) == typeof(uint))
			{
				m_tValueIncDec = (Type)(object)(uint)1;
			} else if (typeof(Type) == typeof(long))
			{
				m_tValueIncDec = (Type)(object)(long)1;
			} else if (typeof(Type) == typeof(ulong))
			{
				m_tValueIncDec = (Type)(object)(ulong)1;
			} else if (typeof(Type) == typeof(float))
			{
				m_tValueIncDec = (Type)(object)(float)1.0;
			} else if (typeof(Type) == typeof(double))
			{
				m_tValueIncDec = (Type)(object)(double)1.0;
			} else if (typeof(Type) == typeof(string))
			{
				string strIncDec = "";
				Type tIncDec = (Type)(object)strIncDec;
				m_tValueIncDec = tIncDec;
			}
			
			m_nDecimalPlaces = 2;
			m_bHex = false;
			m_nBitPos = 0;
		}
	    

        /// <summary>
        /// Passes the current m_tValue to AssignVariable and keeps the returned slot index in
        /// m_nDataPos; from then on, reads and writes go through that slot. String values are
        /// skipped, so they stay unbound.
        /// </summary>
        public override void AssignData(TclTeamTransferData pData)
		{
			if (typeof(Type) != typeof(string))
			{
			    m_pData = pData;
			    m_nDataPos = pData.AssignVariable<Type>(m_tValue);
			}
	    }
	    
	    
	    public Type GetValue()
	    {
			TclTeamTransferData pData = m_pData;
            if (pData != null)
			{
			    pData.GetVariable<Type>(m_nDataPos, ref m_tValue);
			}
			return m_tValue;
	    }

	    /// <summary>
	    /// Clamps only when Max &gt; Min and Type is neither bool nor string. With Min 0 and Max
	    /// 100, 150 becomes 100, -5 becomes 0 and 42 stays 42. The result is then written to the
	    /// bound slot, if there is one.
	    /// </summary>
	    public void SetValue(Type tValue )
	    {
			if ( IsGreater(m_tValueMax, m_tValueMin) && typeof(Type) != typeof(bool) && typeof(Type) != typeof(string))
			{
                if ((IsGreaterEqual(tValue, m_tValueMin)) && (IsGreaterEqual(m_tValueMax, tValue)))
				{
					m_tValue = tValue;
				} else 
				{
					// The else branch means the value is out of range, so at most one of these two
					// checks matches. A float or double NaN matches neither, so m_tValue keeps its
					// previous value.
					if (IsGreaterEqual(tValue ,m_tValueMax))
					{
						m_tValue = m_tValueMax;
					}
					
					if (IsGreaterEqual(m_tValueMin, tValue))
					{
						m_tValue = m_tValueMin;
					}
				}
			}else
			{
				m_tValue = tValue;
			}

			// Read once into a local so the null check and the call use the same reference.
			TclTeamTransferData pData = m_pData;	
			if (pData != null)
			{
				pData.SetVariable<Type>(m_nDataPos, m_tValue);
			}
	    }

		/// <summary>
		/// Resets through SetValue, so the default is clamped to the current limits and pushed to
		/// the buffer.
		/// </summary>
		public override void SetValueToDefault()
		{
			SetValue(m_tValueDefault);
		}


	    public Type GetDefault()
	    {
			return m_tValueDefault;
	    }
	    
	    /// <summary>
	    /// Only stores the default; the value changes when SetValueToDefault is called.
	    /// </summary>
	    public void SetDefault(Type tDefault)
	    {
			m_tValueDefault = tDefault;
	    }
	    
	    public Type GetMin()
	    {
			return m_tValueMin;
	    }
	    
	    /// <summary>
	    /// Changing a limit does not re-clamp the current value; the new limit applies from the
	    /// next SetValue.
	    /// </summary>
	    public void SetMin(Type tMin)
	    {
			m_tValueMin = tMin;
	    }
	    
	    public Type GetMax()
	    {
			return m_tValueMax;
	    }
	    
	    public void SetMax(Type tMax)
	    {
			m_tValueMax = tMax;
	    }

	    public Type GetIncDec()
	    {
			return m_tValueIncDec;
	    }
	    
	    public void SetIncDec(Type tIncDec)
	    {
			m_tValueIncDec = tIncDec;
	    }
	    
	    public int GetDecimalPlaces()
	    {
	        return m_nDecimalPlaces;
	    }
	    
	    public void SetDecimalPlaces(int nDecimalPlaces)
	    {
			m_nDecimalPlaces = nDecimalPlaces;

			if (nDecimalPlaces > 10)
			{
				m_nDecimalPlaces = 10;
			}

			if (nDecimalPlaces < 0)
			{
				m_nDecimalPlaces = 0;
			}
	    }
	    
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetHex()
	    {
			return m_bHex;
	    }
	    
        public void SetHex([MarshalAs(UnmanagedType.U1)] bool bHex)
	    {
			m_bHex = bHex;
	    }
	    
	    public ushort GetBitPos()
	    {
			return m_nBitPos;
	    }
	    
	    public void SetBitPos(ushort nBitPos)
	    {
			m_nBitPos = nBitPos;
	    }
	    
	    /// <summary>
	    /// Returns m_nBitPos only when Type is bool and the live value is true, otherwise 0. With
	    /// bit 3 set, true gives 3 and false gives 0; non-bool types always give 0.
	    /// </summary>
	    public ushort GetBit()
	    {
			if (typeof(Type) == typeof(bool))
			{
				// Refreshes from the buffer first, so a write made through the buffer by another
				// party shows up here.
				bool bValue = (bool)(object)GetValue();
				if (bValue)
				{
					return m_nBitPos;
				}
			}

			return 0;
	    }


	    /// <summary>
	    /// Refreshes from the buffer, then snapshots. Changing, Rising and Falling compare against
	    /// this snapshot until the next call.
	    /// </summary>
	    public override void UpdateOld()
	    {
			TclTeamTransferData pData = m_pData;
			if (pData != null)
			{
			    pData.GetVariable<Type>(m_nDataPos, ref m_tValue);
			}
			m_tValueOld =  m_tValue;
	    }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Changing()
	    {
			TclTeamTransferData pData = m_pData;
			if (pData != null)
			{
			    pData.GetVariable<Type>(m_nDataPos, ref m_tValue);
			}
			Type tValue = m_tValue;
			return IsNotEqual(tValue, m_tValueOld);
	    }
	    
        /// <summary>
        /// True when the live value is greater than the snapshot; for bool, a change from false to
        /// true counts as rising and true to false as falling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Rising()
	    {
			TclTeamTransferData pData = m_pData;
			if (pData != null)
			{
			    pData.GetVariable<Type>(m_nDataPos, ref m_tValue);
			}
			Type tValue = m_tValue;
			return IsGreater(tValue, m_tValueOld);
	    }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Falling()
	    {
			TclTeamTransferData pData = m_pData;
			if (pData != null)
			{
			    pData.GetVariable<Type>(m_nDataPos, ref m_tValue);
			}
			Type tValue = m_tValue;
			return IsGreater(m_tValueOld, tValue);
	    }
	    
	    /// <summary>
	    /// The casts throw InvalidCastException if pOther is not a TclValue of the same Type.
	    /// SetValue writes the copied value into this object's own slot, not into the source's.
	    /// </summary>
	    public override void CopyFrom(TclValueBase pOther)
	    {
			base.CopyFrom(pOther);
			// The value is set after Min and Max are copied, so it is clamped to the source's
			// limits.
		    m_tValueMin = ((TclValue<Type>)pOther).m_tValueMin;
		    m_tValueMax = ((TclValue<Type>)pOther).m_tValueMax;
			SetValue(((TclValue<Type>)pOther).m_tValue);
			// Copied after SetValue, so this object's edge tests compare against the source's
			// snapshot, not against its own.
			m_tValueOld = ((TclValue<Type>)pOther).m_tValueOld;
			m_tValueDefault = ((TclValue<Type>)pOther).m_tValueDefault;
			m_tValueIncDec = ((TclValue<Type>)pOther).m_tValueIncDec;
			m_nDecimalPlaces = ((TclValue<Type>)pOther).m_nDecimalPlaces;
			m_bHex = ((TclValue<Type>)pOther).m_bHex;
			m_nBitPos = ((TclValue<Type>)pOther).m_nBitPos;
	    }
	    
	    /// <summary>
	    /// Copies only the value, clamped to this object's own Min and Max rather than the
	    /// source's.
	    /// </summary>
	    public override void CopyValueFrom(TclValueBase pOther)
	    {
			SetValue(((TclValue<Type>)pOther).m_tValue);
	    }
	    
	    /// <summary>
	    /// The value as text in the form FromString reads (the "name=value" lines of TclFileIo):
	    /// bool as 1 or 0, numbers culture-invariant, float and double without loss.
	    /// </summary>
	    public override string ToString()
	    {
			// Reads through GetValue so the text reflects the buffer.
			Type tValue = GetValue();
			if (typeof(Type) == typeof(bool))
			{
				return (bool)(object)tValue ? "1" : "0";
			}
			IFormattable pFormattable = tValue as IFormattable;
			if (pFormattable == null)
			{
				// String values take this path and are returned unchanged, with null giving "".
				return tValue == null ? "" : tValue.ToString();
			}
			// "R" gives round-trip text for float and double, and the invariant culture writes 1.5
			// as "1.5" whatever the machine's locale.
			string strFormat = (typeof(Type) == typeof(float) || typeof(Type) == typeof(double)) ? "R" : null;
			return pFormattable.ToString(strFormat, System.Globalization.CultureInfo.InvariantCulture);
	    }

	    /// <summary>
	    /// Parses text as ToString writes it (also true/false, integers as 0x hex, enum names) and
	    /// sets the value; false leaves the value as it was.
	    /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
	    public override bool FromString(string strValue)
	    {
			System.Globalization.CultureInfo pInvariant = System.Globalization.CultureInfo.InvariantCulture;
			// Trimmed for parsing the other types, while the string branch stores the untrimmed
			// strValue so its whitespace is kept.
			string str = strValue.Trim();
			object pValue;
			try
			{
				if (typeof(Type) == typeof(string))
				{
					pValue = strValue;
				}
				else if (typeof(Type) == typeof(bool))
				{
					// Accepts "1" or "true" in any case; anything else, such as "yes", returns
					// false without touching the value.
					if (str == "1" || str.Equals("true", StringComparison.OrdinalIgnoreCase))
					{
						pValue = true;
					}
					else if (str == "0" || str.Equals("false", StringComparison.OrdinalIgnoreCase))
					{
						pValue = false;
					}
					else
					{
						return false;
					}
				}
				else if (typeof(Type).IsEnum)
				{
					pValue = Enum.Parse(typeof(Type), str, true);
				}
				else if (str.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
				{
					// The digits after 0x are read as an unsigned 64-bit number and then
					// converted. For example, "0x1F" gives 31, while "0xFF" for sbyte exceeds 127,
					// throws OverflowException and returns false.
					pValue = Convert.ChangeType(Convert.ToUInt64(str.Substring(2), 16), typeof(Type), pInvariant);
				}
				else
				{
					// Text such as "1.5" for an int throws FormatException, and the method then
					// returns false.
					pValue = Convert.ChangeType(str, typeof(Type), pInvariant);
				}
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException || ex is ArgumentException)
			{
				// Only these four exception types become false; any other exception reaches the
				// caller.
				return false;
			}
			// A successful parse still goes through clamping and returns true even if the stored
			// value differs; "250" with Max 100 stores 100.
			SetValue((Type)pValue);
			return true;
	    }

	    /// <summary>
	    /// Copies the native bytes of the refreshed value to the start of anByteArray, which must
	    /// hold at least as many bytes as TclTools produces for Type or the loop throws
	    /// IndexOutOfRangeException. Bytes past that length and string values are left untouched.
	    /// </summary>
	    public override void ToByteArray(byte[] anByteArray)
	    {
			if (typeof(Type) != typeof(string))
			{
				TclTeamTransferData pData = m_pData;
			    if (pData != null)
				{
			        pData.GetVariable<Type>(m_nDataPos, ref m_tValue);
				}
			    Type tValue = m_tValue;
			    byte[] anValueByteArray = null;
			    TclTools.NativeToByteArray<Type>(tValue, ref anValueByteArray);
			    for (int i = 0; i < anValueByteArray.Length; i++)
				{
					anByteArray[i] = anValueByteArray[i];
				}
			}
	    }
	    
	    /// <summary>
	    /// Reads the value from offset 0 and passes it through SetValue, so it is clamped and
	    /// written to the slot; string values leave everything unchanged.
	    /// </summary>
	    public override void FromByteArray(byte[] anByteArray)
	    {
			if (typeof(Type) != typeof(string))
			{
				Type tValue = default(Type);
				TclTools.ByteArrayToNative<Type>(ref tValue, anByteArray, 0);
				SetValue(tValue);
			}
	    }                       
	}
}

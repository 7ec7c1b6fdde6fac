/*
 * A serializable boolean value that also carries a message address, a time stamp and three byte
 * fields, each with plain get and set access. The time stamp is exposed raw and as separate date
 * and time strings built by Tools.
 */
using System;
using CYNETIX;

namespace S1274
{
	//////////////////////////////////////////////////
	//												//
	//	ValueMessages								//
	//												//
	//////////////////////////////////////////////////
	
	#region ValueMessages

	[System.Serializable]
	public class ValueMessage : TclValue<bool>
	{
		private UInt32 m_nAddress;
		public UInt32 Address { get { return m_nAddress; } set { m_nAddress = value; } }

		/// <summary>
		/// new DateTime() equals DateTime.MinValue, so the string properties format that value
		/// until a time stamp is assigned.
		/// </summary>
		private DateTime			m_dtTimeStamp		=new DateTime();
		public DateTime				TimeStamp
		{
			get{ return m_dtTimeStamp; }
			set{ m_dtTimeStamp = value;	}
		}
		/// <summary>
		/// Computed on every read, so it follows later changes to TimeStamp.
		/// </summary>
		public string				TimeStampDateString
		{
			get{ return Tools.DateTimeToDateString(m_dtTimeStamp); }
		}
		public string				TimeStampTimeString
		{
			get{ return Tools.DateTimeToTimeString(m_dtTimeStamp); }
		}

		private byte				m_nMessageTool1		=0;
		public byte					MessageTool1
		{
			get{ return m_nMessageTool1; }
			set{ m_nMessageTool1 = value;	}
		}

		private byte				m_nMessageTool2		=0;
		public byte					MessageTool2
		{
			get{ return m_nMessageTool2; }
			set{ m_nMessageTool2 = value;	}
		}
		
		private byte				m_nBlankHolder		=0;
		public byte					BlankHolder
		{
			get{ return m_nBlankHolder; }
			set{ m_nBlankHolder = value;	}
		}

		/// <summary>
		/// Value starts equal to the default. The time stamp and the three numbers start at their
		/// defaults until set.
		/// </summary>
		public ValueMessage(ECategory eCategory,string strName,bool bDefault=false)
			: base (eCategory,strName,bDefault)
		{
			base.Name				=strName;
			base.Default			=bDefault;
			// Default has to be assigned before this line, since Value copies it.
			base.Value				=base.Default;
		}
	}
	#endregion
}

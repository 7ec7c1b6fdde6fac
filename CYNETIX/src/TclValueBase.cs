/*
 * Defines the untyped base of the value objects: a category enum, descriptive metadata (name,
 * text, location, unit, id), behaviour flags, a minimum user level, and the shared-buffer binding
 * (m_pData, m_nDataPos) that typed subclasses fill in. Its virtual value methods do nothing or
 * return false here, so a base instance behaves as an item without a value. TclValue<Type>
 * overrides these methods to add the value itself. Each property and its Get/Set method pair read
 * and write the same field without checks.
 */
using System.Runtime.InteropServices;


namespace CYNETIX
{
	public class TclValueBase
	{
		/// <summary>
		/// Aliases share the number of their main member, so for example ECategory.CONFIG ==
		/// ECategory.Param (8). As a result, a switch cannot list both as separate cases (duplicate
		/// case label), and ToString on an aliased value can return any of the names sharing it.
		/// Enum.Parse, as FromString uses it, accepts every alias.
		/// </summary>
		public enum ECategory
		{
			Process = 0,
			Control = 1,
			Status = 2,
			CriticalError = 3,
			Error = 4,
			Stop = 5,
			Warning = 6,
			Info = 7,
			Param = 8,
			Config = 9,
			Test = 10,
			DigitalInput = 11,
			DigitalOutput = 12,
			AnalogInput = 13,
			AnalogOutput = 14,
			EncoderInput = 15,
			EncoderOutput = 16,
			CounterInput = 17,
			// Categories S1274 and AppMachineControl name that CYNETIX had not: test results and values calculated
			// from them, the machine system settings, I/O of no real channel, machine-type
			// values and five text groups.
			Result = 18,
			Calculation = 19,
			SYSTEM = 20,
			Virtual = 21,
			MachineSpecific = 22,
			General0 = 23,
			General1 = 24,
			General2 = 25,
			General3 = 26,
			General4 = 27,
			// The same categories under the names S1274 and AppMachineControl use. The H2C set registers its
			// parameters as CONFIG and its machine settings as SYSTEM; DiagReports lists them as
			// Parameter and ConfigMachine, SetMscParam as HMI and HMIX.
			CONFIG = Param,
			PARAMETER = Param,
			Parameter = Param,
			HMI = Param,
			CTC_SETTING = Param,
			ConfigMachine = SYSTEM,
			HMIX = SYSTEM,
			CONTROL = Control,
			eControl = Control,
			CTC_COMMAND = Control,
			STATUS = Status,
			ErrorStatus = Status,
			CTC_STATUS_GRP_1 = Status,
			Input = DigitalInput,
			Output = DigitalOutput,
			HW_OUTPUT = DigitalOutput,
			HW_OUTPUT_ANALOG = AnalogOutput,
			// Message severities: critical error, error, stop, warning, info.
			ErrCommand = CriticalError,
			MessageManual = CriticalError,
			ErrProcess = Error,
			High = Error,
			MessageQuitOk = Error,
			Medium = Stop,
			MessageEscape = Stop,
			MessageAutoInfo = Warning,
			Information = Info,
			Informational = Info,
			StatusInfo = Info,
			MessageAutoTempo = Info
		}

		protected ECategory m_eCategory;
        protected string m_strName;
		protected TclObject m_pTag;
		protected string m_strText;
        protected string m_strLocation;
		protected string m_strLocationDetail;
        protected string m_strUnit;
		/// <summary>
		/// Not set by the constructor, so it starts at 0 until Id or SetId assigns it.
		/// </summary>
		protected ushort m_nId;
		protected bool m_bAutoLocation;
		protected bool m_bCommonMessage;
		protected bool m_bReInitAtChange;
		protected bool m_bChangeAtStopOnly;
        protected bool m_bRecordToHistory;
		protected bool m_bSerialize;
		protected bool m_bTranslate;
		protected bool m_bPassword;
		protected TclUser.EUserlevel m_eMinUserlevel;

		/// <summary>
		/// Buffer the value is bound to; null means unbound, and the typed subclass then works only
		/// on its own field.
		/// </summary>
		protected TclTeamTransferData m_pData;
		/// <summary>
		/// Slot index that TclValue&lt;Type&gt;.AssignData gets from AssignVariable; it stays 0
		/// until then.
		/// </summary>
		protected int m_nDataPos;


		public ECategory Category
		{
			get
			{
				return m_eCategory;
			}
			set
			{
				m_eCategory = value;
			}
		}
		
		public string Name
		{
			get
			{
				return m_strName;
			}
			set
			{
				m_strName = value;
			}
		}
		
		public TclObject Tag
		{
			get
			{
				return m_pTag;
			}
			set
			{
				m_pTag = value;
			}
		}
		
		public string Text
		{
			get
			{
				return m_strText;
			}
			set
			{
				m_strText = value;
			}
		}
		
		public string Location
		{
			get
			{
				return m_strLocation;
			}
			set
			{
				m_strLocation = value;
			}
		}
		
		public string LocationDetail
		{
			get
			{
				return m_strLocationDetail;
			}
			set
			{
				m_strLocationDetail = value;
			}
		}
		
		public string Unit
		{
			get
			{
				return m_strUnit;
			}
			set
			{
				m_strUnit = value;
			}
		}
		
		public ushort Id
		{
			get
			{
				return m_nId;
			}
			set
			{
				m_nId = value;
			}
		}

        public bool AutoLocation
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
				return m_bAutoLocation;
			}
			set
			{
				m_bAutoLocation = value;
			}
		}
		
		public bool CommonMessage
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
				return m_bCommonMessage;
			}
			set
			{
				m_bCommonMessage = value;
			}
		}
		
		public bool ReInitAtChange
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
				return m_bReInitAtChange;
			}
			set
			{
				m_bReInitAtChange = value;
			}
		}
		
		public bool ChangeAtStopOnly
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
				return m_bChangeAtStopOnly;
			}
			set
			{
				m_bChangeAtStopOnly = value;
			}
		}

        public bool RecordToHistory
		{
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
                return m_bRecordToHistory;
			}
			set
			{
                m_bRecordToHistory = value;
			}
		}
		
		public bool Serialize
		{
            [return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bSerialize;
			}
			set
			{
				m_bSerialize = value;
			}
		}
		
		public bool Translate
		{
            [return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bTranslate;
			}
			set
			{
				m_bTranslate = value;
			}
		}
		
		public bool Password
		{
            [return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bPassword;
			}
			set
			{
				m_bPassword = value;
			}
		}
		
		public TclUser.EUserlevel MinUserlevel
		{
			get
			{
				return m_eMinUserlevel;
			}
			set
			{
				m_eMinUserlevel = value;
			}
		}


		/// <summary>
		/// Text fields start as "" rather than null. AutoLocation, RecordToHistory, Serialize and
		/// Translate start on, the other flags off, the minimum user level is Production, and the
		/// object starts unbound.
		/// </summary>
		public TclValueBase(ECategory eCategory, string strName)
		{
			m_eCategory = eCategory;
			m_strName = strName;
			m_pTag = null;
			string strDefault = "";
            m_strText = strDefault;
			m_strLocation = strDefault;
			m_strLocationDetail = strDefault;
			m_strUnit = strDefault;
			m_bAutoLocation = true;
			m_bCommonMessage = false;
			m_bReInitAtChange = false;
			m_bChangeAtStopOnly = false;
            m_bRecordToHistory = true;
            m_bSerialize = true;
			m_bTranslate = true;
			m_bPassword = false;
			m_eMinUserlevel = TclUser.EUserlevel.Production;

			m_pData = null;
			m_nDataPos = 0;
		}


		/// <summary>
		/// Only stores the buffer and gets no slot index, so m_nDataPos keeps its value;
		/// TclValue&lt;Type&gt; overrides this to register its value.
		/// </summary>
		public virtual void AssignData(TclTeamTransferData pData)
		{
			m_pData = pData;
		}
			
		/// <summary>
		/// Returns 0 until a subclass's AssignData stores a slot index.
		/// </summary>
		public int GetDataPos()
		{
			return m_nDataPos;
		}
		
		/// <summary>
		/// Empty hook; TclValue&lt;Type&gt; overrides it to restore its default.
		/// </summary>
		public virtual void SetValueToDefault()
		{
		}
		
		public virtual void UpdateOld()
		{
		}

        /// <summary>
        /// A base instance holds no value, so it never reports a change.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Changing()
		{
			return false;
		}
		
		/// <summary>
		/// Copies metadata only; the buffer binding (m_pData, m_nDataPos) is not copied, so the
		/// target stays on its own slot.
		/// </summary>
		public virtual void CopyFrom(TclValueBase pOther)
		{
			m_eCategory = pOther.m_eCategory;
			m_strName = pOther.m_strName;
			m_pTag = pOther.m_pTag;
			m_strText = pOther.m_strText;
			m_strLocation = pOther.m_strLocation;
			m_strLocationDetail = pOther.m_strLocationDetail;
			m_strUnit = pOther.m_strUnit;
			m_nId = pOther.m_nId;
			m_bAutoLocation = pOther.m_bAutoLocation;
			m_bCommonMessage = pOther.m_bCommonMessage;
			m_bReInitAtChange = pOther.m_bReInitAtChange;
			m_bChangeAtStopOnly = pOther.m_bChangeAtStopOnly;
			m_bSerialize = pOther.m_bSerialize;
			m_bPassword = pOther.m_bPassword;
			SetMinUserlevel(pOther.m_eMinUserlevel);
		}
		
		public virtual void CopyValueFrom(TclValueBase pOther)
		{
		}
		
		public ECategory GetCategory()
		{
			return m_eCategory;
		}
		
		public void SetCategory(ECategory eCategory)
		{
			m_eCategory = eCategory;
		}
		
		public string GetName()
		{
			return m_strName;
		}

		public void SetName(string strName)
		{
			m_strName = strName;
		}
	    

	    public TclObject GetTag() 
		{
			return m_pTag;
	    }
	    
	    public void SetTag(TclObject pTag)
	    {
			m_pTag = pTag;
	    }
	    
	    public string GetText()
	    {
			return m_strText;
	    }
	    
	    public void SetText(string strText)
	    {
	        m_strText = strText;
	    }

	    public string GetLocation()
	    {
	        return m_strLocation;
	    }
	    
	    public void SetLocation(string strLocation)
	    {
	        m_strLocation = strLocation;
	    }
	    
	    public string GetLocationDetail() 
		{
			return m_strLocationDetail;
	    }
	    
	    public void SetLocationDetail(string strLocationDetail)
	    {
			m_strLocationDetail = strLocationDetail;
	    }
	    
	    public string GetUnit()
	    {
			return m_strUnit;
	    }
	    
	    public void SetUnit(string strUnit)
	    {
			m_strUnit = strUnit;
	    }
	    
	    public ushort GetId()
	    {
	        return m_nId;
	    }
	    
	    public void SetId(ushort nId)
	    {
	        m_nId = nId;
	    }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetAutoLocation()
	    {
			return m_bAutoLocation;
	    }
	    
        public void SetAutoLocation([MarshalAs(UnmanagedType.U1)] bool bAutoLocation)
	    {
			m_bAutoLocation = bAutoLocation;
	    }
	    
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetCommonMessage()
	    {
			return m_bCommonMessage;
	    }
	    
        public void SetCommonMessage([MarshalAs(UnmanagedType.U1)] bool bCommonMessage)
	    {
			m_bCommonMessage = bCommonMessage;
	    }
	    
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetReInitAtChange()
	    {
			return m_bReInitAtChange;
	    }
	    
        public void SetReInitAtChange([MarshalAs(UnmanagedType.U1)] bool bReInitAtChange)
	    {
			m_bReInitAtChange = bReInitAtChange;
	    }
	    
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetChangeAtStopOnly()
	    {
			return m_bChangeAtStopOnly;
	    }

        public void SetChangeAtStopOnly([MarshalAs(UnmanagedType.U1)] bool bChangeAtStopOnly) 
		{
			m_bChangeAtStopOnly = bChangeAtStopOnly;
	    }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetRecordToHistory()
		{
            return m_bRecordToHistory;
	    }

        public void SetRecordToHistory([MarshalAs(UnmanagedType.U1)] bool bRecordToHistory) 
		{
            m_bRecordToHistory = bRecordToHistory;
	    }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetSerialize()
	    {
			return m_bSerialize;
	    }
	    
        public void SetSerialize([MarshalAs(UnmanagedType.U1)] bool bSerialize)
	    {
			m_bSerialize = bSerialize;
	    }
	    
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetTranslate()
		{
			return m_bTranslate;
	    }
	    
        public void SetTranslate([MarshalAs(UnmanagedType.U1)] bool bTranslate)
	    {
			m_bTranslate = bTranslate;
	    }
	    
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetPassword()
	    {
			return m_bPassword;
	    }
	    
        public void SetPassword([MarshalAs(UnmanagedType.U1)] bool bPassword)
	    {
			m_bPassword = bPassword;
	    }
	    
	    public TclUser.EUserlevel GetMinUserlevel()
	    {
			return m_eMinUserlevel;
	    }
	    
	    public void SetMinUserlevel(TclUser.EUserlevel eMinUserlevel)
	    {
			m_eMinUserlevel = eMinUserlevel;
	    }
			
        /// <summary>
        /// There is no value to parse into here, so any text is rejected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool FromString(string strValue)
		{
			return false;
        }
			
		/// <summary>
		/// No value to write or read, so the array is left untouched.
		/// </summary>
		public virtual void ToByteArray(byte[] anByteArray)
		{
		}

		public virtual void FromByteArray(byte[] anByteArray)
		{
		}
	}
}

/*
 * A Windows Forms control that stores a section's name and its start and end line, with properties
 * that forward to Get/Set methods over protected fields. The constructor sets an empty name and a
 * 0..0 range, and disposes the control only if that setup does not finish. No check keeps the
 * start line at or below the end line.
 */
using System.Windows.Forms;

namespace CYNETIX
{
	public class TclNcSection : UserControl 
	{
		/// <summary>
		/// Hides Control.Name with new, so a TclNcSection reference reads and writes m_strName,
		/// while a Control reference still reaches the base control's name.
		/// </summary>
		public new string Name
		{
			get
			{
				return GetName();
			}
			set
			{
				SetName( value );
			}
		}

		public uint LineStart
		{
			get
			{
				return GetLineStart();
			}
			set
			{
				SetLineStart( value );
			}
		}
		public uint LineEnd
		{
			get
			{
				return GetLineEnd();
			}
			set
			{
				SetLineEnd( value );
			}
		}

		//	section data and methods

		protected string	m_strName;
		protected uint		m_nLineStart;
		protected uint		m_nLineEnd;

		public TclNcSection()
		{
			bool bStatus = false;

			try
			{
				m_strName = "";
				m_nLineStart = 0;
				m_nLineEnd = 0;

				bStatus = true;
			}
			finally
			{
				if( false == bStatus )
				{
					Dispose( true );
				}
			}
		}

		public string	GetName(){ return m_strName; }
		public void		SetName( string strName ){ m_strName = strName; }
		public uint		GetLineStart(){ return m_nLineStart; }
		public void		SetLineStart( uint nLineStart ){ m_nLineStart = nLineStart; }
		public uint		GetLineEnd(){ return m_nLineEnd; }
		public void		SetLineEnd( uint nLineEnd ){ m_nLineEnd = nLineEnd; }
	}
}

/*
 * A Windows Forms control that holds an NC source file's name, a start and end line, and a list of
 * sections. Each property forwards to a Get/Set method pair over protected fields, so derived
 * classes can read the fields directly. The constructor sets an empty name and a 0..0 line range.
 * It disposes the control only if that setup fails to finish.
 */
using System.Windows.Forms;

namespace CYNETIX
{
	public class TclNcFileSrc : UserControl 
	{
		public string FileName
		{
			get
			{
				return GetFileName();
			}
			set
			{
				SetFileName( value );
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
		/// <summary>
		/// There is no setter, but callers get the same list instance every time, so adding or
		/// removing sections through it changes this object's contents.
		/// </summary>
		public TclList<TclNcSection> Sections
		{
			get
			{
				return GetSections();
			}
		}

		//	file data and methods

		protected string				m_strFileName;
		protected uint					m_nLineStart;
		protected uint					m_nLineEnd;
		/// <summary>
		/// Readonly, and created before the try block, so the list exists even when the constructor
		/// disposes the control.
		/// </summary>
		protected readonly TclList<TclNcSection> m_listSections;

		public TclNcFileSrc()
		{
			m_listSections = new TclList<TclNcSection>();

			bool bStatus = false;

			try
			{
				m_strFileName = "";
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

		public string	GetFileName(){ return m_strFileName; }
		public void		SetFileName( string strFileName ){ m_strFileName = strFileName; }
		public uint		GetLineStart(){ return m_nLineStart; }
		public void		SetLineStart( uint nLineStart ){ m_nLineStart = nLineStart; }
		public uint		GetLineEnd(){ return m_nLineEnd; }
		public void		SetLineEnd( uint nLineEnd ){ m_nLineEnd = nLineEnd; }
		public TclList<TclNcSection> GetSections(){ return m_listSections; }
	}
}

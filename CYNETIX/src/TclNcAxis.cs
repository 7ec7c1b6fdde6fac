/*
 * Base axis: virtual GetPos returns 0; GetVMax returns m_nVMax, which this class never assigns.
 */
using System.Windows.Forms;

namespace CYNETIX
{
	public class TclNcAxis 
	{
		protected uint	m_nVMax;

		public TclNcAxis()
		{
		}

		public virtual int GetPos()
		{
			return 0;
		}
		public virtual uint GetVMax()
		{
			return m_nVMax;
		}
	}
}

/*
 * Holds five axis values plus the absolute and machine-coordinate flags. INVALID_POS
 * (int.MaxValue) marks an axis with no value, set by the constructor and Reset. CopyFrom copies
 * into the existing array so owners such as TclNcJob can keep one readonly instance.
 */
namespace CYNETIX
{
	public class TclNcPosition 
	{
		public int[]	anPos;
		public bool		bAbs;
		public bool		bWks;

		public static int AX_MIN = 0;
		public static int AX_MAX = 4;
		public static int STRATEGY_A = 0;	//! calculate v0, s to brake
		public static int STRATEGY_B = 1;	//! calc. s_brake to reach v_target = 0
		public static int STRATEGY_C = 2;	//! calculate V(s) depending on distance from S0
		public static int INVALID_POS = int.MaxValue;

		public TclNcPosition()
		{
			int nAx;

			bAbs = true;
			bWks = false;
			anPos = new int[AX_MAX + 1];

			nAx = 0;
			while( nAx <= AX_MAX )
			{
				anPos[nAx] = INVALID_POS;
				nAx++;
			}
		}

		/// <summary>
		/// Forwards straight to anPos; indices outside 0..AX_MAX throw from the array access.
		/// </summary>
		public int this[int nId]
		{
			get
			{
				return anPos[nId];
			}
			set
			{
				anPos[nId] = value;
			}
		}

		/// <summary>
		/// Only the axis values are cleared; bAbs and bWks keep their current settings.
		/// </summary>
		public void Reset()
		{
			int nAx = 0;
			while( nAx <= AX_MAX )
			{
				anPos[nAx] = INVALID_POS;
				nAx++;
			}
		}
		public void CopyFrom( TclNcPosition pOther )
		{
			int nAx;
			nAx = 0;
			while( nAx <= AX_MAX )
			{
				anPos[nAx] = pOther.anPos[nAx];
				nAx++;
			}
			bAbs = pOther.bAbs;
			bWks = pOther.bWks;
		}
	};
}

/*
 * Interpolates one straight move for five axes from a start point to a target. It accelerates,
 * holds feed and then brakes, one step per call. Callers fill the start and target arrays and the
 * feed, call CalcS for the path length, then Start, then call Feed once per interpolation tick
 * until it returns false. Ramp and feed limits come from TclNcKernel, and Start adds the path
 * length to TclNcMotionPath's total. Stop, Abort and Resume set request flags that Feed carries
 * out by braking along the path.
 */
using System;

namespace CYNETIX
{
	public class TclNcMotionVectA 
	{
		/// <summary>
		/// Per-axis arrays indexed 0..AX_MAX. Positions are held 1000 times finer than the units
		/// GetPos and GetPosTarget return.
		/// </summary>
		public long[]	m_anPos;
		public long[]	m_anPosStart;
		public long[]	m_anPosTarget;
		public long[]	m_anS;
		/// <summary>
		/// m_nS is the path length from CalcS; m_nSDone is how far along it Feed has moved, clamped
		/// to m_nS.
		/// </summary>
		public long		m_nS;
		private long	m_nSDone;
		/// <summary>
		/// Remaining braking distance below which Feed sets the overlap flag; computed in Start
		/// from FeedPathDevMax and m_nPhiNext.
		/// </summary>
		private int		m_nSOverlap;
		private int		m_nA;
		private int		m_nFeedOverrideA;
		private int		m_nRampVelocity;
		private int		m_nRampTime;
		private uint	m_nTFeed;
		private int		m_nDeltaVRamp;
		private int		m_nDeltaVDec;
		private int		m_nDeltaSRamp;
		private int		m_nDeltaSDec;
		private int		m_nSDec;
		public int		m_nVFeed;
		public int		m_nVFeedNoOverride;
		private int		m_nV;
		private int		m_nVSoll;
		private int[]	m_anV;
		public byte		m_nPhiPrev;
		public byte		m_nPhiNext;
		public uint		m_nLineNbr;
		private bool	m_bStop;
		private bool	m_bStopped;
		private bool	m_bAbort;
		private bool	m_bAborted;
		private bool	m_bPosReached;
		private bool	m_bPosOverlapReached;
		private bool	m_bDec;
		private bool	m_bDecRegular;
		public bool		m_bPosTransformed;

		public static int AX_MIN = 0;
		public static int AX_MAX = 4;
		public static int STRATEGY_A = 0;	//! calculate v0, s to brake
		public static int STRATEGY_B = 1;	//! calc. s_brake to reach v_target = 0
		public static int STRATEGY_C = 2;	//! calculate V(s) depending on distance from S0
		public static int INVALID_POS = int.MaxValue;

		public TclNcMotionVectA()
		{
			m_anPos = new long[AX_MAX + 1];
			m_anPosStart = new long[AX_MAX + 1];
			m_anPosTarget = new long[AX_MAX + 1];
			m_anS = new long[AX_MAX + 1];
			m_anV = new int[AX_MAX + 1];
		}

		/// <summary>
		/// Setting m_bPosReached true makes Feed return false until Start clears it. Zeroing the
		/// ramp cache forces Start to recompute the ramp values unless the kernel settings are also
		/// zero.
		/// </summary>
		public void Init()
		{
			m_nS = 0;
			m_nSDone = 0;
			m_nPhiPrev = 0;
			m_nPhiNext = 0;
			m_nLineNbr = 0;
			m_bPosReached = true;
			m_nRampVelocity = 0;
			m_nRampTime = 0;
			m_nFeedOverrideA = 0;
			m_nTFeed = 0;
			m_bPosTransformed = false;
		}

		/// <summary>
		/// Copies the geometry, feed, line and phi values only; motion state, flags and the ramp
		/// cache stay as they are.
		/// </summary>
		public void CopyFrom( TclNcMotionVectA pOther )
		{
			m_nS = pOther.m_nS;
			m_nVFeed = pOther.m_nVFeed;
			m_nVFeedNoOverride = pOther.m_nVFeedNoOverride;
			m_nLineNbr = pOther.m_nLineNbr;
			m_nPhiPrev = pOther.m_nPhiPrev;
			m_nPhiNext = pOther.m_nPhiNext;
			m_bPosTransformed = pOther.m_bPosTransformed;

			int nAx;
			nAx = 0;
			while( nAx <= AX_MAX )
			{
				m_anPos[nAx] = pOther.m_anPos[nAx];
				m_anPosStart[nAx] = pOther.m_anPosStart[nAx];
				m_anPosTarget[nAx] = pOther.m_anPosTarget[nAx];
				m_anS[nAx] = pOther.m_anS[nAx];
				nAx++;
			}
		}

		/// <summary>
		/// Per-axis distance is target minus start, and the path length is their Euclidean norm.
		/// Each component is shifted right by 2 before squaring, which cuts the squares by 16, and
		/// the root is shifted back. Example: distances 3000 and 4000 become 750 and 1000, the root
		/// of 1562500 is 1250, and 1250 &lt;&lt; 2 gives 5000. The lowest two bits are lost.
		/// </summary>
		public void CalcS()
		{
			int nAx;
			m_nS = 0;
			nAx = 0;
			while( nAx <= AX_MAX )
			{
				m_anS[nAx] = m_anPosTarget[nAx] - m_anPosStart[nAx];
				nAx++;
			}

			long[] anS = m_anS;
			long nS;
			long
				x = anS[TclNcMotionVectA.AX_MIN + 0] >> 2,
				y = anS[TclNcMotionVectA.AX_MIN + 1] >> 2,
				z = anS[TclNcMotionVectA.AX_MIN + 2] >> 2,
				a = anS[TclNcMotionVectA.AX_MIN + 3] >> 2,
				b = anS[TclNcMotionVectA.AX_MIN + 4] >> 2;
			nS = ( long )( Math.Sqrt( a * a + b * b + z * z + y * y + x * x ) );
			nS = nS << 2;
			m_nS = nS;
		}

		/// <summary>
		/// Integer division by 1000 truncates toward zero, e.g. 1999 gives 1 and -1999 gives -1.
		/// </summary>
		public int GetPos( int nAxis )
		{
			return ( int )( m_anPos[nAxis] / 1000 );
		}
		public int GetPosTarget( int nAxis )
		{
			return ( int )( m_anPosTarget[nAxis] / 1000 );
		}
		public int GetV( int nAxis )
		{
			return m_anV[nAxis];
		}
		public int GetV()
		{
			return m_nV;
		}

		/// <summary>
		/// Scales by the kernel's feed override percentage and, if limiting is on, clamps to
		/// ±FeedVMax·1000. Example: override 50 and nV 2000 give 1000.
		/// </summary>
		private int OverrideV( int nV )
		{
			int nResultV;

			nResultV = TclNcKernel.GetKernel().FeedOverrideV * nV / 100;
			if( TclNcKernel.GetKernel().FeedOverrideVLimit )
			{
				int nVMax = TclNcKernel.GetKernel().FeedVMax * 1000;
				int nVMakMin = -nVMax;
				if( nResultV < nVMakMin )
				{
					nResultV = nVMakMin;
				}
				else if( nResultV > nVMax )
				{
					nResultV = nVMax;
				}
			}
			return nResultV;
		}

		/// <summary>
		/// Refused, with a log message, while a stop is pending or complete; Resume has to clear
		/// that first.
		/// </summary>
		public void Start()
		{
			if( ( false == m_bStop ) &&
				( false == m_bStopped ) )
			{
				TclNcMotionPath.AddSTotal( m_nS );

				m_nSDone = 0;

				m_bStop = false;
				m_bStopped = false;
				m_bAbort = false;
				m_bAborted = false;
				m_bPosReached = false;
				m_bPosOverlapReached = false;
				m_bDec = false;

				long nSpeedOffset;
				// A larger m_nPhiNext shrinks the divisor (0 gives 500000, 90 gives 340000), so
				// the overlap distance grows.
				nSpeedOffset = (long)( TclNcKernel.GetKernel().FeedPathDevMax * 1e9 ) / ( 500000 - m_nPhiNext * (40000 * 4) / 90 );
				m_nSOverlap = (int)nSpeedOffset;

				m_nV = 0;
				m_anV[0] = 0;
				m_anV[1] = 0;
				m_anV[2] = 0;
				m_anV[3] = 0;
				m_anV[4] = 0;

				// The ramp is sized for the kernel's maximum velocity, raised to the feed if the
				// feed is higher.
				int nVMax = TclNcKernel.GetKernel().FeedVMax * 1000;
				int nVFeed = m_nVFeed;
				if( nVFeed > nVMax )
				{
					nVMax = nVFeed;
				}

				// Ramp values are recomputed only when one of their four inputs changed since the
				// last Start.
				if( ( nVMax != m_nRampVelocity ) ||
					( TclNcKernel.GetKernel().FeedTRamp != m_nRampTime ) ||
					( TclNcKernel.GetKernel().FeedOverrideA != m_nFeedOverrideA ) ||
					( TclNcKernel.GetKernel().TFeed != m_nTFeed ) )
				{
					m_nRampVelocity = nVMax;
					m_nRampTime = TclNcKernel.GetKernel().FeedTRamp;
					m_nFeedOverrideA = TclNcKernel.GetKernel().FeedOverrideA;
					m_nTFeed = TclNcKernel.GetKernel().TFeed;

					if( m_nRampTime <= 0 )
					{
						TclLog.AddMessage( "TclNcMotionVectA::Start: Invalid Ramp-Time\n" );
						m_nRampTime = 100;
					}
					// Division runs left to right in integers. Example: ramp velocity 100000, ramp
					// time 100 and override 100 give 1000. With an interpolation time of 100, that
					// is a velocity change of 100 per tick and an extra 5 of distance per tick.
					int nDeltaV = (int)( m_nRampVelocity / m_nRampTime * m_nFeedOverrideA / 100 );
					m_nA = nDeltaV;

					uint
						nInterpolationTime = m_nTFeed,
						nDeltaSRamp;
					nDeltaSRamp = (uint)( nDeltaV * unchecked((int)nInterpolationTime) ) / 1000u;
					m_nDeltaVRamp = (int)nDeltaSRamp;
					m_nDeltaSRamp = (int)( nDeltaSRamp * nInterpolationTime / 2000u );
				}
			}
			else
			{
				TclLog.AddMessage( "TclNcMotionVectA::Start while stopped\n" );
			}
		}
		/// <summary>
		/// Advances one interpolation tick. It returns true after moving, and false once the move
		/// is inactive or the remaining distance reaches zero, which also sets the reached flags
		/// and completes a pending stop or abort.
		/// </summary>
		public bool Feed()
		{
			if( ( false == m_bStopped ) &&
				( false == m_bAborted ) &&
				( false == m_bPosReached ) )
			{
				int nV;
				int nAx;
				long nSRest,
					nS;
				int nVSoll;
				int nA = m_nA;
				nVSoll = OverrideV( m_nVFeed );
				m_nVSoll = nVSoll;
				nSRest = m_nS - m_nSDone;
				if( nSRest <= 0 )
				{
					m_anV[0] = 0;
					m_anV[1] = 0;
					m_anV[2] = 0;
					m_anV[3] = 0;
					m_anV[4] = 0;
					m_bPosReached = true;
					m_bPosOverlapReached = true;

					if( m_bAbort )
					{
						m_bAborted = true;
					}
					if( m_bStop )
					{
						m_bStopped = true;
					}
					return false;
				}
				nV = m_nV;
				long nDeltaSRamp, nDeltaSDec;
				uint nInterpolationTime = m_nTFeed;
				// Braking distance v²/(2a): for example, v 1000 and a 100 give 5000.
				int nSBrakeReal = (int)( (long)nV * nV / ( nA << 1 ) );
				// Deceleration starts either when the rest of the path no longer exceeds the
				// braking distance, which ends exactly at the target, or on a stop or abort
				// request, which brakes over the braking distance and ends early.
				if( ( false == m_bDec ) )
				{
					if( nSRest <= nSBrakeReal )
					{
						m_nSDec = (int)nSRest;
						m_bDecRegular = true;
						m_bDec = true;
					}
					else if( m_bStop || m_bAbort )
					{
						m_nSDec = nSBrakeReal;
						m_bDecRegular = false;
						m_bDec = true;
					}
				}
				int nSDec = m_nSDec;
				if( 0 == nSDec )
				{
					m_bDec = false;
				}
				if( m_bDec )
				{
					nV = m_nV;
					nInterpolationTime = m_nTFeed;
					uint nDeltaSDecA;
					int nDeltaV;
					// Each tick removes v²/(2·sDec)·T/1000 from the velocity. The distance
					// advanced is v·T/1000 minus half of that velocity drop applied over the tick.
					nDeltaSDecA = (uint)( (int)( (long)nV * nV / ( nSDec * 2 ) ) * unchecked((int)nInterpolationTime) ) / 1000u;
					m_nDeltaVDec = (int)( nDeltaSDecA );
					nDeltaSDec = ( nDeltaSDecA * nInterpolationTime / 2000u );
					m_nDeltaSDec = (int)nDeltaSDec;
					nDeltaV = (int)( (uint)( m_nV * unchecked((int)nInterpolationTime) ) / 1000u - nDeltaSDec );
					m_nSDone += nDeltaV;
					nS = m_nS;
					if( m_nSDone > nS )
					{
						m_nSDone = nS;
					}
					m_nSDec -= nDeltaV;
					m_nV -= m_nDeltaVDec;
					if( m_nV < 0 )
					{
						m_nV = 0;
					}

					// Overlap lets a following move begin before this one ends. It is never
					// signalled while stopping, and it is signalled at once when FeedPathDevMax is
					// negative.
					if( ( false == m_bPosOverlapReached ) &&
						( false == m_bStop ) &&
						( ( m_nSDec <= m_nSOverlap ) ||
							( TclNcKernel.GetKernel().FeedPathDevMax < 0 ) ) )
					{
						m_bPosOverlapReached = true;
					}

					// Braking is finished. A regular brake snaps to the exact path end; a stop or
					// abort brake leaves the position where it halted.
					if( ( m_nSDec <= 0 ) ||
						( 0 == m_nV ) )
					{
						if( m_bStop )
						{
							m_bStopped = true;
						}
						if( m_bAbort )
						{
							m_bAborted = true;
						}
						if( m_bDecRegular )
						{
							m_nSDone = m_nS;
						}
						m_nV = 0;
					}
				}
				else
				{
					// Not braking: the velocity steps by m_nDeltaVRamp toward the overridden feed
					// without overshooting it, and the distance covered includes the ramp's extra
					// or missing m_nDeltaSRamp.
					int nV1;
					Int32 nB;
					nV1 = (int)m_nV;
					if( nV1 != nVSoll )
					{
						if( nVSoll > nV1 )
						{
							nB = (Int32)( (uint)( (int)m_nTFeed * nV1 ) / 1000u );
							nB = nB + (int)m_nDeltaSRamp;
							m_nSDone = m_nSDone + (long)nB;
							nS = m_nS;
							if( m_nSDone > nS )
							{
								m_nSDone = nS;
							}
							m_nV = nV1 + m_nDeltaVRamp;
							if( m_nV > nVSoll )
							{
								m_nV = nVSoll;
							}
						}
						else
						{
							nB = (int)( (uint)( (int)m_nTFeed * nV1 ) / 1000u );
							nB = nB - (int)m_nDeltaSRamp;
							m_nSDone = m_nSDone + (long)nB;
							nS = m_nS;
							if( m_nSDone > nS )
							{
								m_nSDone = nS;
							}
							m_nV = nV1 - m_nDeltaVRamp;
							if( m_nV < nVSoll )
							{
								m_nV = nVSoll;
							}
						}
					}
					else
					{
						m_nSDone = m_nSDone + (long)( (uint)( (int)m_nTFeed * nV1 ) / 1000u );
					}
				}
				// Each axis gets the share m_anS[axis]/m_nS of the path distance and velocity.
				// Both are shifted right by 4 so the product with m_nSDone stays smaller.
				for( nAx = 0; nAx <= AX_MAX; nAx++ )
				{
					long nS1, nS2s;
					long nPos;
					nS1 = m_anS[nAx];
					nS2s = m_nS;
					// With a path under 16 units the shifted length would be 0, so the axes stay
					// at their start point and each reports the path velocity.
					if( nS2s >= 16 )		//! no division by 0
					{
						nSRest = nS2s >> 4;
						nPos = ( nS1 >> 4 );
						m_anPos[nAx] = ( m_anPosStart[nAx] + m_nSDone * nPos / nSRest );
						m_anV[nAx] = ( int )( m_nV * nPos / nSRest );
					}
					else
					{
						m_anPos[nAx] = m_anPosStart[nAx];
						m_anV[nAx] = ( int )m_nV;
					}
					// After an abort, the target becomes where the axis actually stopped.
					if( m_bAborted )
					{
						m_anPosTarget[nAx] = m_anPos[nAx];
					}
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Cancels any stop request; Feed then brakes and sets m_bAborted.
		/// </summary>
		public void Abort()
		{
			m_bAbort = true;
			m_bAborted = false;
			m_bStop = false;
			m_bStopped = false;
		}
		/// <summary>
		/// Request only; IsStopped turns true once Feed has braked to zero.
		/// </summary>
		public void Stop()
		{
			m_bStop = true;
			m_bStopped = false;
		}
		/// <summary>
		/// Clearing m_bDec lets the next Feed decide again whether to brake or accelerate.
		/// </summary>
		public void Resume()
		{
			m_bStop = false;
			m_bStopped = false;
			m_bDec = false;
		}

		public bool IsAborted( )
		{
			return m_bAborted;
		}
		public bool IsStopped()
		{
			return m_bStopped;
		}
		public bool PosOverlapReached()
		{
			return m_bPosOverlapReached;
		}
		public bool PosReached()
		{
			return m_bPosReached;
		}
	}
}

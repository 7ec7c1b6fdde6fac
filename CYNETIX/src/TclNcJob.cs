/*
 * One NC program step: its command bits, control flags, feed, five axis positions and the data for
 * the fifth slot. It converts to and from a fixed 30-byte record. ToByteArray first writes the
 * absolute, machine, V-max and limit fields into nControl, then packs the fields in a fixed order.
 * FromByteArray reads them back and rebuilds those booleans from nControl. Reset sets the
 * defaults, and CopyFrom duplicates another job field by field.
 */
using System;

namespace CYNETIX
{
	public class TclNcJob 
	{
		/// <summary>
		/// Bit flags held in nControl. ToByteArray rewrites the ABS, WKS, V_MAX and LIMIT bits from
		/// the matching fields. The POSMAX_IS bits are only read, and they decide what the last
		/// four-byte slot of the record carries.
		/// </summary>
		public static uint CTRL_POS_ABS = 0x0001;				//! absolute coordinates
		public static uint CTRL_POS_WKS = 0x0002;				//! machine coordinates
		public static uint CTRL_V_MAX = 0x0004;					//! V = MAX when moving to incremental position
		public static uint CTRL_POSMAX_IS_DELAYTIME = 0x0008;	//! anPos[AX_MAX] slot = delay time
		public static uint CTRL_POSMAX_IS_SPLN = 0x0010;		//! anPos[AX_MAX] slot = subprogram nbr
		public static uint CTRL_POSMAX_IS_TOOL = 0x0020;		//! anPos[AX_MAX] slot = tool nbr
		public static uint CTRL_LIMIT_CHECK = 0x0040;
		public static uint CTRL_LIMIT_ERROR = 0x0080;

		/// <summary>
		/// Command bits kept in nCommand and written unchanged as the first four bytes of the
		/// record.
		/// </summary>
		public static uint	CMD_MOVE = 0x0001;		//! move to position
		public static uint	CMD_STOP = 0x0002;
		public static uint	CMD_DELAY = 0x0004;
		public static uint	CMD_PRG_END = 0x0008;
		public static uint	CMD_TOOL_CHG = 0x0010;
		public static uint	CMD_SPL_N = 0x0020;		//! wait for subprogram input (Ext. Input)
		public static uint	CMD_SPL_ON = 0x0040;	//! activate ext. input
		public static uint	CMD_SPL_OFF = 0x0080;	//! dectivate ext. input
		public static uint	CMD_SPZ_ON = 0x0100;	//! activate catch points checking
		public static uint	CMD_SPZ_OFF = 0x0200;
		public static uint	CMD_ABS_ON = 0x0400;	//! set coordinates to absolute
		public static uint	CMD_ABS_OFF = 0x0800;
		public static uint	CMD_KHL_ON = 0x1000;	//! activate path compensation
		public static uint	CMD_KHL_OFF = 0x2000;
		public static uint	CMD_SLF_ON = 0x4000;
		public static uint	CMD_SLF_OFF = 0x8000;
		public static uint  CMD_USER = 0x10000;		//! user code to be handled by derivated job

		/// <summary>
		/// Reset loops with TclNcPosition.AX_MAX rather than this copy of the axis range.
		/// </summary>
		public static int AX_MIN = 0;
		public static int AX_MAX = 4;
		public static int STRATEGY_A = 0;	//! calculate v0, s to brake
		public static int STRATEGY_B = 1;	//! calc. s_brake to reach v_target = 0
		public static int STRATEGY_C = 2;	//! calculate V(s) depending on distance from S0
		public static int INVALID_POS = int.MaxValue;

		/// <summary>
		/// Record length: 4 (command) + 2 (control) + 2 (feed) + 4×4 (axes 0–3) + 4 (slot) + 1 + 1
		/// (phi bytes) = 30. Buffers given to ToByteArray must be at least this long.
		/// </summary>
		public static uint SIZE = 30;

		public String				strCode;
		public uint					nLineNbr;
		public readonly TclNcPosition Pos = new TclNcPosition();
		public ushort				nControl;
		public uint					nCommand;
		public ushort				nVFeed;
		public int					nSplN;
		public uint					nDelayTime;
		public uint					nTool;
		public bool					bCheckLimit;
		public bool					bErrorOnLimit;
		public bool					bVMax;
		public bool					bReGetToolLen;
		public bool					bPosTransform;
		public byte					nPhiPrev;
		public byte					nPhiRel;

		/// <summary>
		/// Returns the same readonly instance as Pos and GetPosition, so callers change this job's
		/// position in place.
		/// </summary>
		public TclNcPosition Position
		{
			get
			{
				return Pos;
			}
		}

		public TclNcJob()
		{
			Reset();
		}

		/// <summary>
		/// Feed defaults to 1, and limit checking, limit error and V-max default to on. Every axis
		/// slot becomes INVALID_POS; Pos.bAbs and Pos.bWks keep their current values.
		/// </summary>
		public void Reset()
		{
			strCode = "";
			nLineNbr = 0;
			nControl = 0;
			nCommand = 0;
			nVFeed = 1;
			nSplN = 0;
			nDelayTime = 0;
			nTool = 0;
			nPhiPrev = 0;
			nPhiRel = 0;
			bCheckLimit = true;
			bErrorOnLimit = true;
			bVMax = true;
			bReGetToolLen = false;
			bPosTransform = false;

			int nAx;
			TclNcPosition pPos = Pos;
			nAx = 0;
			while( nAx <= TclNcPosition.AX_MAX )
			{
				pPos.anPos[nAx] = INVALID_POS;
				nAx++;
			}

		}
		public TclNcPosition GetPosition()
		{
			return Pos;
		}
		/// <summary>
		/// Copies every scalar field. Pos is readonly, so its values are copied into the existing
		/// instance rather than by sharing pOther's object.
		/// </summary>
		public void CopyFrom( TclNcJob pOther )
		{
			strCode = pOther.strCode;
			nLineNbr = pOther.nLineNbr;
			nControl = pOther.nControl;
			nCommand = pOther.nCommand;
			bCheckLimit = pOther.bCheckLimit;
			bErrorOnLimit = pOther.bErrorOnLimit;
			bVMax = pOther.bVMax;
			bReGetToolLen = pOther.bReGetToolLen;
			bPosTransform = pOther.bPosTransform;
			nVFeed = pOther.nVFeed;
			nSplN = pOther.nSplN;
			nTool = pOther.nTool;
			nDelayTime = pOther.nDelayTime;
			nPhiPrev = pOther.nPhiPrev;
			nPhiRel = pOther.nPhiRel;

			Pos.CopyFrom( pOther.Pos );
		}

		/// <summary>
		/// Serializes into a caller-owned buffer with BitConverter, so byte order follows the host.
		/// As a side effect, nControl is updated from Pos.bAbs, Pos.bWks, bVMax, bCheckLimit and
		/// bErrorOnLimit before it is written.
		/// </summary>
		public void ToByteArray( byte[] anByteArray )
		{
			int i;
			byte[] anByte;

			TclNcPosition pPos = Pos;

			if( true == pPos.bAbs )
			{
				nControl |= (ushort)CTRL_POS_ABS;
			}
			else
			{
				// ~ on the uint constant gives a uint with all upper bits set; the unchecked cast
				// keeps the low 16 bits, so only this one flag bit is cleared.
				nControl &= (unchecked((ushort)~CTRL_POS_ABS));
			}
			if( true == pPos.bWks )
			{
				nControl |= (ushort)CTRL_POS_WKS;
			}
			else
			{
				nControl &= (unchecked((ushort)~CTRL_POS_WKS));
			}
			if( true == bVMax )
			{
				nControl |= (ushort)CTRL_V_MAX;
			}
			else
			{
				nControl &= (unchecked((ushort)~CTRL_V_MAX));
			}
			if( true == bCheckLimit )
			{
				nControl |= (ushort)CTRL_LIMIT_CHECK;
			}
			else
			{
				nControl &= (unchecked((ushort)(~CTRL_LIMIT_CHECK)));
			}
			if( true == bErrorOnLimit )
			{
				nControl |= (ushort)CTRL_LIMIT_ERROR;
			}
			else
			{
				nControl &= (unchecked((ushort)(~CTRL_LIMIT_ERROR)));
			}
			// i tracks the write offset: command 0–3, control 4–5, feed 6–7, axes 0–3 at 8–23,
			// then the slot at 24–27.
			i = 0;
			anByte = BitConverter.GetBytes( nCommand );
			{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
			{
				anByteArray[i] = anByte[nIdx];
				i++;
			}}
			anByte = BitConverter.GetBytes( nControl );
			{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
			{
				anByteArray[i] = anByte[nIdx];
				i++;
			}}
			anByte = BitConverter.GetBytes( nVFeed );
			{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
			{
				anByteArray[i] = anByte[nIdx];
				i++;
			}}
			anByte = BitConverter.GetBytes( Pos.anPos[0] );
			{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
			{
				anByteArray[i] = anByte[nIdx];
				i++;
			}}
			anByte = BitConverter.GetBytes( Pos.anPos[1] );
			{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
			{
				anByteArray[i] = anByte[nIdx];
				i++;
			}}
			anByte = BitConverter.GetBytes( Pos.anPos[2] );
			{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
			{
				anByteArray[i] = anByte[nIdx];
				i++;
			}}
			anByte = BitConverter.GetBytes( Pos.anPos[3] );
			{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
			{
				anByteArray[i] = anByte[nIdx];
				i++;
			}}
			// Only one value fits the fifth slot, and the first set flag wins in the order delay,
			// subprogram, tool. For example, nControl 0x0018 (delay and subprogram bits) writes
			// nDelayTime. With no flag set, axis 4's position is written.
			if( 0 != (nControl & CTRL_POSMAX_IS_DELAYTIME) )
			{
				anByte = BitConverter.GetBytes( nDelayTime );
				{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
				{
					anByteArray[i] = anByte[nIdx];
					i++;
				}}
			}
			else if( 0 != (nControl & CTRL_POSMAX_IS_SPLN) )
			{
				anByte = BitConverter.GetBytes( nSplN );
				{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
				{
					anByteArray[i] = anByte[nIdx];
					i++;
				}}
			}
			else if( 0 != (nControl & CTRL_POSMAX_IS_TOOL) )
			{
				anByte = BitConverter.GetBytes( nTool );
				{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
				{
					anByteArray[i] = anByte[nIdx];
					i++;
				}}
			}
			else
			{
				anByte = BitConverter.GetBytes( Pos.anPos[4] );
				{for( int nIdx = 0; nIdx < anByte.Length; nIdx++ )
				{
					anByteArray[i] = anByte[nIdx];
					i++;
				}}
			}
			// Fixed offsets; the loops above leave i at 28, so the two phi bytes follow the slot
			// directly.
			anByteArray[28] = nPhiPrev;
			anByteArray[29] = nPhiRel;
		}

		/// <summary>
		/// Inverse of ToByteArray for a buffer of at least SIZE bytes. nLineNbr is not part of the
		/// record and keeps its value, and strCode is cleared.
		/// </summary>
		public void FromByteArray( byte[] anByteArray )
		{
			nCommand = BitConverter.ToUInt32( anByteArray, 0 );
			nControl = BitConverter.ToUInt16( anByteArray, 4 );
			nVFeed = BitConverter.ToUInt16( anByteArray, 6 );
			Pos.anPos[0] = BitConverter.ToInt32( anByteArray, 8 );
			Pos.anPos[1] = BitConverter.ToInt32( anByteArray, 12 );
			Pos.anPos[2] = BitConverter.ToInt32( anByteArray, 16 );
			Pos.anPos[3] = BitConverter.ToInt32( anByteArray, 20 );
			nPhiPrev = anByteArray[28];
			nPhiRel = anByteArray[29];

			// When the slot holds delay, subprogram or tool, axis 4 is marked INVALID_POS. The
			// other two of those three fields keep their previous values.
			if( 0 != (nControl & CTRL_POSMAX_IS_DELAYTIME) )
			{
				nDelayTime = BitConverter.ToUInt32( anByteArray, 24 );
				Pos.anPos[4] = INVALID_POS;
			}
			else if( 0 != (nControl & CTRL_POSMAX_IS_SPLN) )
			{
				nSplN = BitConverter.ToInt32( anByteArray, 24 );
				Pos.anPos[4] = INVALID_POS;
			}
			else if( 0 != (nControl & CTRL_POSMAX_IS_TOOL) )
			{
				nTool = BitConverter.ToUInt32( anByteArray, 24 );
				Pos.anPos[4] = INVALID_POS;
			}
			else
			{
				Pos.anPos[4] = BitConverter.ToInt32( anByteArray, 24 );
			}

			// Rebuilding the booleans from nControl means a ToByteArray/FromByteArray round trip
			// gives back the same flag state.
			bool bAbs, bWks;
			ushort nCtrl = this.nControl;
			bAbs = (0 != (nCtrl & CTRL_POS_ABS));
			bWks = (0 != (nCtrl & CTRL_POS_WKS));
			bVMax = (0 != (nCtrl & CTRL_V_MAX));
			bCheckLimit = (0 != (nCtrl & CTRL_LIMIT_CHECK));
			bErrorOnLimit = (0 != (nCtrl & CTRL_LIMIT_ERROR));

			Pos.bAbs = bAbs;
			Pos.bWks = bWks;

			strCode = "";
		}
	};
}

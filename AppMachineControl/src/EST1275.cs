namespace EST1275
{
	// Constants shared by the host (EST1274) and the machine controller. The repository holds only
	// their names, not their numbers: the values below were chosen here and must match the
	// controller (the controller stand-in uses these same definitions).

	/// <summary>
	/// Index into every per-axis array of the data sets; the names of their values carry the
	/// letter ("avnGearNum[X]").
	/// </summary>
	public static class Axis
	{
		public const int X = 0;
		public const int Y = 1;
		public const int Z = 2;
		public const int B = 3;
		public const int A = 4;
		public const int C = 5;
		public const int BCX = 6;
		public const int BCY = 7;
		public const int BCZ = 8;
		public const int MIN = X;
		public const int MAX = BCZ;
	}

	public static class MachineType
	{
		public const int Undefined = 0;
		public const int CM1 = 1;
		public const int CM2_4AX = 2;
		public const int CM2_5AX = 3;
		public const int CM2_5AX_LATE2016 = 4;
		public const int CMK_4AX = 5;
		public const int CMK_4AX_LATE2016 = 6;
		public const int CMK_5AX = 7;
		public const int CS = 8;
		public const int CMK_IC = 9;
		public const int CMATIK = 10;
		public const int EHA0003 = 11;
		public const int EHA0007 = 12;
	}

	/// <summary>
	/// H2CX.vnMode; 0 is no mode.
	/// </summary>
	public static class Mode
	{
		public const int Ref = 1;
		public const int Test = 2;
		public const int Man = 3;
		public const int Prg = 4;
	}

	/// <summary>
	/// Service-control commands (H2CX.vnSrvCtrlCmd).
	/// </summary>
	public static class Cmd
	{
		public const int Idle = 0;
		public const int MovePosToolChange = 1;
		public const int MovePosPlacement = 2;
		public const int ParkToolNoTake = 3;
		public const int ParkToolMovePosBlankholderChangeNoTake = 4;
		public const int Calibration = 5;
		public const int SolveSplErrStep1 = 6;
		public const int SolveSplErrStep2 = 7;
		public const int ParkToolTurnWorkpiece = 8;
		public const int ParkToolMovePosCleanWorkspace = 9;
	}

	/// <summary>
	/// States of the calibration wizard (C2H.vnCalState), also the index of HM.avsText_CalState.
	/// </summary>
	public static class CalState
	{
		public const int Idle = 0;
		public const int Info = 1;
		public const int RequestTool1 = 2;
		public const int RequestBlank = 3;
		public const int RequestToolCal = 4;
		public const int WaitForStart = 5;
		public const int Run = 6;
		public const int Busy = 7;
		public const int RemoveBlank = 8;
		public const int Done = 9;
		public const int Applied = 10;
		public const int MAX = Applied;
	}

	/// <summary>
	/// Tool positions; index of the per-tool arrays (slot 0 unused). Up to ten tools
	/// (Tools.GetToolCnt).
	/// </summary>
	public static class Tool
	{
		public const int T1 = 1;
		public const int T2 = 2;
		public const int T3 = 3;
		public const int T4 = 4;
		public const int T5 = 5;
		public const int T6 = 6;
		public const int TMin = T1;
		public const int TMax = 10;
	}

	/// <summary>
	/// 0 is no tool set.
	/// </summary>
	public static class ToolSet
	{
		public const int MillStd20 = 1;
		public const int MillStd25 = 2;
		public const int MillPMMA = 3;
		public const int MillSintron = 4;
		public const int MillPoly = 5;
		public const int MillTiForms = 6;
		public const int MillDWax = 7;
		public const int MillDSet = 8;
		public const int MillRotoPink = 9;
		public const int MillModel = 10;
		public const int MillPartials = 11;
		public const int Grind = 12;
		public const int GrindOrange = 13;
		public const int MillGrindComposite = 14;
		public const int GrindBLG = 15;
		public const int MillDiStandard = 16;
		public const int MillDiSintron = 17;
		public const int MillDiPMMA = 18;
		public const int MillGrindHybrid = 19;
	}

	/// <summary>
	/// Pneumatic valves; index of CIO.avbDiPnmOn/avbDoPnmOn.
	/// </summary>
	public static class Pnm
	{
		public const int Tmz = 0;
		public const int TmzUnlock = 1;
		public const int HcUnlock = 2;
		public const int HcSlf = 3;
		public const int Door = 4;
		public const int Barrier = 5;
		public const int ArmMgz = 6;
		public const int ArmExp = 7;
		public const int MAX = ArmExp;
	}

	/// <summary>
	/// Team-transfer node address of the host; the controller is node 1.
	/// </summary>
	public static class Addr
	{
		public const byte HMI = 2;
	}

	public static class SpindleType
	{
		public const int JAEGER_Z33_D060 = 0;
		public const int JAEGER_Z33_D2100 = 1;
		public const int SYCOTEC_4033 = 2;
	}

	public static class SpindleController
	{
		public const int AG = 0;
		public const int TE = 1;
		public const int WEPOTEC = 2;
		public const int BMR = 3;
	}

	/// <summary>
	/// Supply-unit coolant level (C2H.vnSuCoolantLevel, 0..3; H2CT.vnSuCoolantLevel defaults to 3).
	/// </summary>
	public static class CoolantLevel
	{
		public const int Error = 0;
		public const int Minimum = 1;
		public const int Warning = 2;
		public const int Ok = 3;
	}

	/// <summary>
	/// Stepper-motor-controller commands (H2CT.vnSmcCmd).
	/// </summary>
	public static class SmcCmd
	{
		public const byte Idle = 0;
		public const byte Rd = 1;
		public const byte Wr = 2;
		public const byte Enable = 3;
		public const byte Disable = 4;
		public const byte ClosedLoop = 5;
		public const byte OpenLoop = 6;
	}

	/// <summary>
	/// Maintenance counters (C2H.vnMtncNext*): the value that means "due now".
	/// </summary>
	public static class Mtnc
	{
		public const int DoNow = 0;
	}

	public static class OemCompany
	{
		public const byte Generic = 0;
		public const byte RalrovoIxbenor = 1;
		public const byte IDC = 2;
		public const byte LanlaZa = 3;
		public const byte Torvetec = 4;
	}

	/// <summary>
	/// AG.LIVE lock state (C2H.vnAgLiveStatus, H2CX.vnAgLiveStatus).
	/// </summary>
	public static class AgLiveStatus
	{
		public const int Unlocked = 0;
		public const int Locked = 1;
	}
}

/*
 * Declares the machine's I/O signals as typed values: digital inputs and outputs as
 * TclValue<bool>, and analog inputs and a pump rate as TclValue<int>. It also covers per-axis
 * reference sensors and paired pneumatic input and output signals. The constructor creates every
 * value, hands it to the base through AddValue or the DataSet helpers, and tags it with a
 * category, German display text and usually a location. Values are registered in a fixed sequence,
 * so signals appended at the end leave earlier ones in place in that sequence. If any constructor
 * step throws, the base is disposed before the exception leaves, and Dispose passes both disposal
 * paths to the base.
 */
using System.ComponentModel;
using System.Reflection;

#pragma warning disable 108, 1591

namespace EST1275
{
	//
	// Description          : TEAM C# CLASS FOR PLC VALUES...
	//
	[DefaultMember("Item")]
	public class MachineIoTransfer : CYNETIX.TclTeamTransferObject
	{
		//
		// Description          : CONSTANTS
		//
		public static byte ID = 6;
		//
		public static int LEN_BOOL = 9;
		//
		// Description          : VARIABLES
		//
		public CYNETIX.TclValue<bool>[] avbDiRef;
		//
		public CYNETIX.TclValue<bool> vbDiS1;//INPUT
		/// <summary>
		/// Button 2 input, built like vbDiS1: location "Maschine", Translate off, and the Name
		/// string equal to the field name.
		/// </summary>
		public CYNETIX.TclValue<bool> vbDiS2;//INPUT
		public CYNETIX.TclValue<bool> vbDiDlOk;//INPUT
		/// <summary>
		/// vbDiAbsLimit and vbDiSuAbsLimit share Location and Text. Only vbDiSuAbsLimit carries the
		/// LocationDetail "Coolstream", which tells the two apart.
		/// </summary>
		public CYNETIX.TclValue<bool> vbDiAbsLimit;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuAbsLimit;//INPUT
		public CYNETIX.TclValue<bool> vbDiStr;//INPUT
		public CYNETIX.TclValue<bool> vbDi48V;//INPUT
		public CYNETIX.TclValue<bool> vbDiWze;//INPUT
		public CYNETIX.TclValue<bool> vbDiCt;//INPUT
		public CYNETIX.TclValue<bool> vbDiVsd;//INPUT
		/// <summary>
		/// vbDiLeak1, vbDiSuLeakExt and vbDiSuLeakInt all get the Text "Überwachung Leckwasser", so
		/// only Name and Location separate them in a list of values.
		/// </summary>
		public CYNETIX.TclValue<bool> vbDiLeak1;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuCoolantLevel1;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuCoolantLevel2;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuRefluxOk;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuLeakExt;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuLeakInt;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuRes;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuMode0;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuMode1;//INPUT
		public CYNETIX.TclValue<bool> vbDiSuTest;//INPUT
		/// <summary>
		/// The trailing marker says INPUT, but the constructor registers this value under
		/// ECategory.Virtual. It is the only value here in that category.
		/// </summary>
		public CYNETIX.TclValue<int> vnAoSuPump;//INPUT
		/// <summary>
		/// Registered under ECategory.AnalogInput despite the OUTPUT marker; vnAiOverrideV and
		/// vnAiOverrideN below are registered the same way.
		/// </summary>
		public CYNETIX.TclValue<int> vnAiSuLeakInt;//OUTPUT
		public CYNETIX.TclValue<int> vnAiOverrideV;//OUTPUT
		public CYNETIX.TclValue<int> vnAiOverrideN;//OUTPUT
		/// <summary>
		/// The digital outputs from here to vbDoRes1 are all registered with ECategory.Output.
		/// </summary>
		public CYNETIX.TclValue<bool> vbDoStr;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoSpz;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoSlf;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoKhl;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoAbs;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoSuAbs;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoSuRes;//OUTPUT
		/// <summary>
		/// vbDoH1, vbDoH2, vbDoSfr and vbDoRes1 set neither AutoLocation nor Location in the
		/// constructor, so they keep whatever defaults a new TclValue has.
		/// </summary>
		public CYNETIX.TclValue<bool> vbDoH1;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoH2;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoSfr;//OUTPUT
		public CYNETIX.TclValue<bool> vbDoRes1;//OUTPUT
		/// <summary>
		/// Fields from here on are created by DataSet.Add with user level Operator, in one call
		/// each. The fields above use the longer create, AddValue and property sequence.
		/// </summary>
		public CYNETIX.TclValue<bool> vbDiTl;//INPUT
		public CYNETIX.TclValue<bool> vbDiKhlOk;//INPUT
		public CYNETIX.TclValue<bool> vbDiNbs;//INPUT
		public CYNETIX.TclValue<bool> vbDiLeak2;//INPUT
		public CYNETIX.TclValue<bool> vbDiS1eff;//INPUT
		public CYNETIX.TclValue<bool> vbDiS2eff;//INPUT
		public CYNETIX.TclValue<bool> vbDiCoolantLevel1;//INPUT
		public CYNETIX.TclValue<bool> vbDiCoolantLevel2;//INPUT
		public CYNETIX.TclValue<bool> vbDiX21_4;//INPUT
		public CYNETIX.TclValue<bool> vbDiX22_1;//INPUT
		public CYNETIX.TclValue<bool> vbDiX22_2;//INPUT
		public CYNETIX.TclValue<bool> vbDiX22_3;//INPUT
		/// <summary>
		/// Both pneumatic arrays are sized Pnm.MAX + 1 and indexed by the Pnm constants, so slot i
		/// of the input array and slot i of the output array name the same pneumatic function.
		/// </summary>
		public CYNETIX.TclValue<bool>[] avbDiPnmOn;//INPUT
		public CYNETIX.TclValue<bool>[] avbDoPnmOn;//OUTPUT
		//
		//***************************************************************************
		// CIO
		//***************************************************************************
		//
		// Ziel : Der Konstruktor haengt die Transfor-Unterelemente an die
		//        in Base definierte Transfer-Liste an.
		//
		public MachineIoTransfer(byte nId, byte nRxAddr, byte nTxAddr, int nLenBool) : base(nId, nRxAddr, nTxAddr, nLenBool)
		{
			// Success flag for the finally block. It turns true only as the last statement of the
			// try, so any exception during creation or registration leaves it false and routes
			// control into base.Dispose(true).
			bool bDone = false;
			try
			{
				//
				// Description          : INIT ARRAYS...
				//
				avbDiRef = new CYNETIX.TclValue<bool>[Axis.MAX + 1];
				//
				avbDiRef[(int) (0)] = new CYNETIX.TclValue<bool>();
				// Indices 0 to 4 are filled here for the X, Y, Z, B and A axes in that order, as
				// the Location strings show. All five share the text "Sensor Referernz".
				this.AddValue(avbDiRef[(int) (0)]);
				// The name carries the axis letter in brackets rather than the number. For
				// example, slot 2 is named "avbDiRef[Z]" with Location "Z-Achse".
				avbDiRef[(int) (0)].Name = "avbDiRef[X]";
				avbDiRef[(int) (0)].Category = CYNETIX.TclValueBase.ECategory.Input;
				// Translate and AutoLocation are switched off and an explicit Location is set.
				// Every manually built value from here through vbDoSuRes follows this pattern.
				avbDiRef[(int) (0)].Translate = false;
				avbDiRef[(int) (0)].AutoLocation = false;
				avbDiRef[(int) (0)].Location = "X-Achse";
				avbDiRef[(int) (0)].Text = "Sensor Referernz";
				// Slot 1 is the Y axis, built with the same steps as slot 0.
				avbDiRef[(int) (1)] = new CYNETIX.TclValue<bool>();
				this.AddValue(avbDiRef[(int) (1)]);
				avbDiRef[(int) (1)].Name = "avbDiRef[Y]";
				avbDiRef[(int) (1)].Category = CYNETIX.TclValueBase.ECategory.Input;
				avbDiRef[(int) (1)].Translate = false;
				avbDiRef[(int) (1)].AutoLocation = false;
				avbDiRef[(int) (1)].Location = "Y-Achse";
				avbDiRef[(int) (1)].Text = "Sensor Referernz";
				// Slot 2 is the Z axis.
				avbDiRef[(int) (2)] = new CYNETIX.TclValue<bool>();
				this.AddValue(avbDiRef[(int) (2)]);
				avbDiRef[(int) (2)].Name = "avbDiRef[Z]";
				avbDiRef[(int) (2)].Category = CYNETIX.TclValueBase.ECategory.Input;
				avbDiRef[(int) (2)].Translate = false;
				avbDiRef[(int) (2)].AutoLocation = false;
				avbDiRef[(int) (2)].Location = "Z-Achse";
				avbDiRef[(int) (2)].Text = "Sensor Referernz";
				// Slot 3 is the B axis, so B comes before A in the array.
				avbDiRef[(int) (3)] = new CYNETIX.TclValue<bool>();
				this.AddValue(avbDiRef[(int) (3)]);
				avbDiRef[(int) (3)].Name = "avbDiRef[B]";
				avbDiRef[(int) (3)].Category = CYNETIX.TclValueBase.ECategory.Input;
				avbDiRef[(int) (3)].Translate = false;
				avbDiRef[(int) (3)].AutoLocation = false;
				avbDiRef[(int) (3)].Location = "B-Achse";
				avbDiRef[(int) (3)].Text = "Sensor Referernz";
				// Slot 4 is the A axis, the last slot filled by hand. Any further slots of
				// avbDiRef are left to the DataSet.AddAxesLike call below.
				avbDiRef[(int) (4)] = new CYNETIX.TclValue<bool>();
				this.AddValue(avbDiRef[(int) (4)]);
				avbDiRef[(int) (4)].Name = "avbDiRef[A]";
				avbDiRef[(int) (4)].Category = CYNETIX.TclValueBase.ECategory.Input;
				avbDiRef[(int) (4)].Translate = false;
				avbDiRef[(int) (4)].AutoLocation = false;
				avbDiRef[(int) (4)].Location = "A-Achse";
				avbDiRef[(int) (4)].Text = "Sensor Referernz";
				//
				// Description          : INIT REGISTER MEMBERS...
				//
				this.vbDiS1 = new CYNETIX.TclValue<bool>();
				// Each scalar value follows the same order as the axis slots: create it, pass it
				// to AddValue, then set Name, Category, Translate, AutoLocation, Location and
				// Text.
				this.AddValue(this.vbDiS1);
				this.vbDiS1.Name = "vbDiS1";
				this.vbDiS1.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiS1.Translate = false;
				this.vbDiS1.AutoLocation = false;
				this.vbDiS1.Location = "Maschine";
				this.vbDiS1.Text = "Taste 1";
				//
				this.vbDiS2 = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiS2);
				this.vbDiS2.Name = "vbDiS2";
				this.vbDiS2.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiS2.Translate = false;
				this.vbDiS2.AutoLocation = false;
				this.vbDiS2.Location = "Maschine";
				this.vbDiS2.Text = "Taste 2";
				//
				this.vbDiDlOk = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiDlOk);
				this.vbDiDlOk.Name = "vbDiDlOk";
				this.vbDiDlOk.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiDlOk.Translate = false;
				this.vbDiDlOk.AutoLocation = false;
				this.vbDiDlOk.Location = "Maschine";
				this.vbDiDlOk.Text = "Druckluft ok";
				//
				this.vbDiAbsLimit = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiAbsLimit);
				this.vbDiAbsLimit.Name = "vbDiAbsLimit";
				this.vbDiAbsLimit.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiAbsLimit.Translate = false;
				this.vbDiAbsLimit.AutoLocation = false;
				this.vbDiAbsLimit.Location = "Absaugung";
				this.vbDiAbsLimit.Text = "Absaugung überlastet (voll, verstopft)";
				//
				this.vbDiSuAbsLimit = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiSuAbsLimit);
				this.vbDiSuAbsLimit.Name = "vbDiSuAbsLimit";
				this.vbDiSuAbsLimit.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuAbsLimit.Translate = false;
				this.vbDiSuAbsLimit.AutoLocation = false;
				// LocationDetail is set before Location here. The same order is used for vbDoSpz,
				// vbDoSlf and vbDoSuAbs.
				this.vbDiSuAbsLimit.LocationDetail = "Coolstream";
				this.vbDiSuAbsLimit.Location = "Absaugung";
				this.vbDiSuAbsLimit.Text = "Absaugung überlastet (voll, verstopft)";
				//
				this.vbDiStr = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiStr);
				this.vbDiStr.Name = "vbDiStr";
				this.vbDiStr.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiStr.Translate = false;
				this.vbDiStr.AutoLocation = false;
				this.vbDiStr.Location = "Maschine";
				// The protective-door state is read here, while vbDoStr further down is the
				// matching output that locks the door.
				this.vbDiStr.Text = "Schutz ok (Schutztür geschlossen)";
				//
				this.vbDi48V = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDi48V);
				this.vbDi48V.Name = "vbDi48V";
				this.vbDi48V.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDi48V.Translate = false;
				this.vbDi48V.AutoLocation = false;
				this.vbDi48V.Location = "Maschine";
				this.vbDi48V.Text = "Schützkontakt 48V geschlossen";
				//
				this.vbDiWze = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiWze);
				this.vbDiWze.Name = "vbDiWze";
				this.vbDiWze.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiWze.Translate = false;
				this.vbDiWze.AutoLocation = false;
				this.vbDiWze.Location = "Maschine";
				this.vbDiWze.Text = "Sensor Werkzeugerkennung";
				//
				this.vbDiCt = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiCt);
				this.vbDiCt.Name = "vbDiCt";
				this.vbDiCt.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiCt.Translate = false;
				this.vbDiCt.AutoLocation = false;
				this.vbDiCt.Location = "Maschine";
				this.vbDiCt.Text = "Kalibrierwerkzeug";
				//
				this.vbDiVsd = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiVsd);
				this.vbDiVsd.Name = "vbDiVsd";
				this.vbDiVsd.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiVsd.Translate = false;
				this.vbDiVsd.AutoLocation = false;
				this.vbDiVsd.Location = "Maschine";
				this.vbDiVsd.Text = "Überwachung Verschlussdeckel";
				//
				this.vbDiLeak1 = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiLeak1);
				this.vbDiLeak1.Name = "vbDiLeak1";
				this.vbDiLeak1.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiLeak1.Translate = false;
				this.vbDiLeak1.AutoLocation = false;
				this.vbDiLeak1.Location = "Maschine";
				this.vbDiLeak1.Text = "Überwachung Leckwasser";
				//
				this.vbDiSuCoolantLevel1 = new CYNETIX.TclValue<bool>();
				// The inputs from vbDiSuCoolantLevel1 through vbDiSuTest all use Location
				// "Coolstream" and category Input.
				this.AddValue(this.vbDiSuCoolantLevel1);
				this.vbDiSuCoolantLevel1.Name = "vbDiSuCoolantLevel1";
				this.vbDiSuCoolantLevel1.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuCoolantLevel1.Translate = false;
				this.vbDiSuCoolantLevel1.AutoLocation = false;
				this.vbDiSuCoolantLevel1.Location = "Coolstream";
				this.vbDiSuCoolantLevel1.Text = "Kühlschmierstoff Pegel 1";
				//
				this.vbDiSuCoolantLevel2 = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiSuCoolantLevel2);
				this.vbDiSuCoolantLevel2.Name = "vbDiSuCoolantLevel2";
				this.vbDiSuCoolantLevel2.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuCoolantLevel2.Translate = false;
				this.vbDiSuCoolantLevel2.AutoLocation = false;
				this.vbDiSuCoolantLevel2.Location = "Coolstream";
				this.vbDiSuCoolantLevel2.Text = "Kühlschmierstoff Pegel 2";
				//
				this.vbDiSuRefluxOk = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiSuRefluxOk);
				this.vbDiSuRefluxOk.Name = "vbDiSuRefluxOk";
				this.vbDiSuRefluxOk.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuRefluxOk.Translate = false;
				this.vbDiSuRefluxOk.AutoLocation = false;
				this.vbDiSuRefluxOk.Location = "Coolstream";
				this.vbDiSuRefluxOk.Text = "Überwachung Rückfluss";
				//
				this.vbDiSuLeakExt = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiSuLeakExt);
				this.vbDiSuLeakExt.Name = "vbDiSuLeakExt";
				this.vbDiSuLeakExt.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuLeakExt.Translate = false;
				this.vbDiSuLeakExt.AutoLocation = false;
				this.vbDiSuLeakExt.Location = "Coolstream";
				this.vbDiSuLeakExt.Text = "Überwachung Leckwasser";
				//
				this.vbDiSuLeakInt = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiSuLeakInt);
				this.vbDiSuLeakInt.Name = "vbDiSuLeakInt";
				this.vbDiSuLeakInt.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuLeakInt.Translate = false;
				this.vbDiSuLeakInt.AutoLocation = false;
				this.vbDiSuLeakInt.Location = "Coolstream";
				this.vbDiSuLeakInt.Text = "Überwachung Leckwasser";
				//
				this.vbDiSuRes = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiSuRes);
				this.vbDiSuRes.Name = "vbDiSuRes";
				this.vbDiSuRes.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuRes.Translate = false;
				this.vbDiSuRes.AutoLocation = false;
				this.vbDiSuRes.Location = "Coolstream";
				this.vbDiSuRes.Text = "Reserve-Eingang";
				//
				this.vbDiSuMode0 = new CYNETIX.TclValue<bool>();
				// vbDiSuMode0 and vbDiSuMode1 are two separate jumper inputs.
				this.AddValue(this.vbDiSuMode0);
				this.vbDiSuMode0.Name = "vbDiSuMode0";
				this.vbDiSuMode0.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuMode0.Translate = false;
				this.vbDiSuMode0.AutoLocation = false;
				this.vbDiSuMode0.Location = "Coolstream";
				this.vbDiSuMode0.Text = "Mode-Jumper 0";
				//
				this.vbDiSuMode1 = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiSuMode1);
				this.vbDiSuMode1.Name = "vbDiSuMode1";
				this.vbDiSuMode1.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuMode1.Translate = false;
				this.vbDiSuMode1.AutoLocation = false;
				this.vbDiSuMode1.Location = "Coolstream";
				this.vbDiSuMode1.Text = "Mode-Jumper 1";
				//
				this.vbDiSuTest = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDiSuTest);
				this.vbDiSuTest.Name = "vbDiSuTest";
				this.vbDiSuTest.Category = CYNETIX.TclValueBase.ECategory.Input;
				this.vbDiSuTest.Translate = false;
				this.vbDiSuTest.AutoLocation = false;
				this.vbDiSuTest.Location = "Coolstream";
				this.vbDiSuTest.Text = "Test-Jumper";
				//
				this.vnAoSuPump = new CYNETIX.TclValue<int>();
				this.AddValue(this.vnAoSuPump);
				this.vnAoSuPump.Name = "vnAoSuPump";
				// Uses ECategory.Virtual rather than Input or Output, unlike every other value
				// built by hand here.
				this.vnAoSuPump.Category = CYNETIX.TclValueBase.ECategory.Virtual;
				this.vnAoSuPump.Translate = false;
				this.vnAoSuPump.AutoLocation = false;
				this.vnAoSuPump.Location = "Coolstream";
				this.vnAoSuPump.Text = "Förderleistung Kühlmittelpumpe";
				//
				this.vnAiSuLeakInt = new CYNETIX.TclValue<int>();
				this.AddValue(this.vnAiSuLeakInt);
				this.vnAiSuLeakInt.Name = "vnAiSuLeakInt";
				// The first int value registered as AnalogInput. Like the boolean inputs, it is
				// added to the base first and described afterwards.
				this.vnAiSuLeakInt.Category = CYNETIX.TclValueBase.ECategory.AnalogInput;
				this.vnAiSuLeakInt.Translate = false;
				this.vnAiSuLeakInt.AutoLocation = false;
				this.vnAiSuLeakInt.Location = "Coolstream";
				this.vnAiSuLeakInt.Text = "Überwachung Leckwasser";
				//
				this.vnAiOverrideV = new CYNETIX.TclValue<int>();
				this.AddValue(this.vnAiOverrideV);
				this.vnAiOverrideV.Name = "vnAiOverrideV";
				this.vnAiOverrideV.Category = CYNETIX.TclValueBase.ECategory.AnalogInput;
				this.vnAiOverrideV.Translate = false;
				this.vnAiOverrideV.AutoLocation = false;
				// vnAiOverrideV and vnAiOverrideN share the Location "A2480" and differ only in
				// Name and Text: speed override versus spindle-speed override.
				this.vnAiOverrideV.Location = "A2480";
				this.vnAiOverrideV.Text = "Override Geschwindigkeit";
				//
				this.vnAiOverrideN = new CYNETIX.TclValue<int>();
				this.AddValue(this.vnAiOverrideN);
				this.vnAiOverrideN.Name = "vnAiOverrideN";
				this.vnAiOverrideN.Category = CYNETIX.TclValueBase.ECategory.AnalogInput;
				this.vnAiOverrideN.Translate = false;
				this.vnAiOverrideN.AutoLocation = false;
				this.vnAiOverrideN.Location = "A2480";
				this.vnAiOverrideN.Text = "Override Spindeldrehzahl";
				//
				this.vbDoStr = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoStr);
				this.vbDoStr.Name = "vbDoStr";
				// Output that locks the protective door whose closed state vbDiStr reports.
				this.vbDoStr.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoStr.Translate = false;
				this.vbDoStr.AutoLocation = false;
				this.vbDoStr.Location = "Maschine";
				this.vbDoStr.Text = "Schutztür verrieglen";
				//
				this.vbDoSpz = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoSpz);
				this.vbDoSpz.Name = "vbDoSpz";
				this.vbDoSpz.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoSpz.Translate = false;
				this.vbDoSpz.AutoLocation = false;
				// vbDoSpz and vbDoSlf both use Location "Spindel" and are told apart by
				// LocationDetail: "Spannzange" for the collet, "Sperrluft" for sealing air.
				this.vbDoSpz.LocationDetail = "Spannzange";
				this.vbDoSpz.Location = "Spindel";
				this.vbDoSpz.Text = "Spannzange schliessen";
				//
				this.vbDoSlf = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoSlf);
				this.vbDoSlf.Name = "vbDoSlf";
				this.vbDoSlf.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoSlf.Translate = false;
				this.vbDoSlf.AutoLocation = false;
				this.vbDoSlf.LocationDetail = "Sperrluft";
				this.vbDoSlf.Location = "Spindel";
				this.vbDoSlf.Text = "Sperrluft ein";
				//
				this.vbDoKhl = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoKhl);
				this.vbDoKhl.Name = "vbDoKhl";
				this.vbDoKhl.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoKhl.Translate = false;
				this.vbDoKhl.AutoLocation = false;
				this.vbDoKhl.Location = "Kühlung";
				this.vbDoKhl.Text = "Kühlung ein";
				//
				this.vbDoAbs = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoAbs);
				this.vbDoAbs.Name = "vbDoAbs";
				this.vbDoAbs.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoAbs.Translate = false;
				this.vbDoAbs.AutoLocation = false;
				this.vbDoAbs.Location = "Absaugung";
				this.vbDoAbs.Text = "Absaugung ein";
				//
				this.vbDoSuAbs = new CYNETIX.TclValue<bool>();
				// Mirrors vbDoAbs with the same Location and Text, but with LocationDetail
				// "Coolstream", matching the pairing of vbDiAbsLimit and vbDiSuAbsLimit.
				this.AddValue(this.vbDoSuAbs);
				this.vbDoSuAbs.Name = "vbDoSuAbs";
				this.vbDoSuAbs.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoSuAbs.Translate = false;
				this.vbDoSuAbs.AutoLocation = false;
				this.vbDoSuAbs.LocationDetail = "Coolstream";
				this.vbDoSuAbs.Location = "Absaugung";
				this.vbDoSuAbs.Text = "Absaugung ein";
				//
				this.vbDoSuRes = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoSuRes);
				this.vbDoSuRes.Name = "vbDoSuRes";
				this.vbDoSuRes.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoSuRes.Translate = false;
				this.vbDoSuRes.AutoLocation = false;
				this.vbDoSuRes.Location = "Coolstream";
				this.vbDoSuRes.Text = "Reserve-Ausgang";
				//
				this.vbDoH1 = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoH1);
				this.vbDoH1.Name = "vbDoH1";
				this.vbDoH1.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoH1.Translate = false;
				// Only Name, Category, Translate and Text are set for this lamp output and the
				// three outputs after it.
				this.vbDoH1.Text = "Lampe 1";
				//
				this.vbDoH2 = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoH2);
				this.vbDoH2.Name = "vbDoH2";
				this.vbDoH2.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoH2.Translate = false;
				this.vbDoH2.Text = "Lampe 2";
				//
				this.vbDoSfr = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoSfr);
				this.vbDoSfr.Name = "vbDoSfr";
				this.vbDoSfr.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoSfr.Translate = false;
				this.vbDoSfr.Text = "Sichtfenster reinigen";
				//
				this.vbDoRes1 = new CYNETIX.TclValue<bool>();
				this.AddValue(this.vbDoRes1);
				this.vbDoRes1.Name = "vbDoRes1";
				this.vbDoRes1.Category = CYNETIX.TclValueBase.ECategory.Output;
				this.vbDoRes1.Translate = false;
				this.vbDoRes1.Text = "Reserve-Ausgang";
				// The axes C, BCX, BCY and BCZ and the values below follow the first layout, so the
				// slots above keep their places.
				DataSet.AddAxesLike(this, avbDiRef, Axis.C);
				// DataSet.Add returns the value it creates, and that value is stored in the field.
				// Name, category, user level and display text are all given in this one call.
				vbDiTl = DataSet.Add<bool>(this, "vbDiTl", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Sensor Werkzeuglängenmessung");
				vbDiKhlOk = DataSet.Add<bool>(this, "vbDiKhlOk", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Kühlung ok");
				vbDiNbs = DataSet.Add<bool>(this, "vbDiNbs", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Nassbearbeitungsschale");
				vbDiLeak2 = DataSet.Add<bool>(this, "vbDiLeak2", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Überwachung Leckwasser 2");
				// vbDiS1eff and vbDiS2eff are separate inputs from vbDiS1 and vbDiS2 and are
				// registered after the axis extension.
				vbDiS1eff = DataSet.Add<bool>(this, "vbDiS1eff", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Taste 1 (wirksam)");
				vbDiS2eff = DataSet.Add<bool>(this, "vbDiS2eff", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Taste 2 (wirksam)");
				vbDiCoolantLevel1 = DataSet.Add<bool>(this, "vbDiCoolantLevel1", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Kühlmittelfüllstand 1");
				vbDiCoolantLevel2 = DataSet.Add<bool>(this, "vbDiCoolantLevel2", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Kühlmittelfüllstand 2");
				// The four connector inputs vbDiX21_4 to vbDiX22_3 have texts that repeat the
				// connector and input number.
				vbDiX21_4 = DataSet.Add<bool>(this, "vbDiX21_4", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "X21 DI4");
				vbDiX22_1 = DataSet.Add<bool>(this, "vbDiX22_1", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "X22 DI1");
				vbDiX22_2 = DataSet.Add<bool>(this, "vbDiX22_2", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "X22 DI2");
				vbDiX22_3 = DataSet.Add<bool>(this, "vbDiX22_3", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "X22 DI3");
				// Both arrays are created before any slot is filled, so the Tmz entries and the
				// loop can write into them by Pnm index.
				avbDiPnmOn = new CYNETIX.TclValue<bool>[Pnm.MAX + 1];
				avbDoPnmOn = new CYNETIX.TclValue<bool>[Pnm.MAX + 1];
				// Tmz is registered before the loop with a literal name. The loop then starts at
				// Pnm.Tmz + 1, so Tmz is not added a second time.
				avbDiPnmOn[Pnm.Tmz] = DataSet.Add<bool>(this, "avbDiPnmOn[Tmz]", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Pneumatik Tmz ein");
				avbDoPnmOn[Pnm.Tmz] = DataSet.Add<bool>(this, "avbDoPnmOn[Tmz]", CYNETIX.TclValueBase.ECategory.Output, CYNETIX.TclUser.EUserlevel.Operator, "Pneumatik Tmz ein");
				// Each name's position in this array must equal its Pnm index, because the loop
				// reads astrPnm[i] with i from the Pnm range. There are 8 names, so a Pnm.MAX
				// above 7 would throw IndexOutOfRangeException and send the constructor into the
				// dispose path.
				string[] astrPnm = { "Tmz", "TmzUnlock", "HcUnlock", "HcSlf", "Door", "Barrier", "ArmMgz", "ArmExp" };
				// For each pneumatic index, the input is registered before the output, so the two
				// stay adjacent in the registration order.
				for (int i = Pnm.Tmz + 1; i <= Pnm.MAX; i++)
				{
					// For example, when i is 4, astrPnm[4] is "Door". That gives the names
					// "avbDiPnmOn[Door]" and "avbDoPnmOn[Door]", both with the text "Pneumatik
					// Door ein".
					avbDiPnmOn[i] = DataSet.Add<bool>(this, "avbDiPnmOn[" + astrPnm[i] + "]", CYNETIX.TclValueBase.ECategory.Input, CYNETIX.TclUser.EUserlevel.Operator, "Pneumatik " + astrPnm[i] + " ein");
					avbDoPnmOn[i] = DataSet.Add<bool>(this, "avbDoPnmOn[" + astrPnm[i] + "]", CYNETIX.TclValueBase.ECategory.Output, CYNETIX.TclUser.EUserlevel.Operator, "Pneumatik " + astrPnm[i] + " ein");
				}
				// Reached only after every allocation and registration above has succeeded.
				bDone = true; //noerror
			}
			finally
			{
				// A false flag here means an exception is already in flight. The finally block
				// does not catch it, only releases resources before it continues to the caller.
				if (!bDone)
				{
					// Calls the base disposal directly with disposing set to true, so whatever the
					// base set up in its constructor is released when this constructor fails part
					// way.
					base.Dispose(true);
				}
			}
		}
		//
		void InitParamExt()
		{
		}
		//
		override protected void Dispose(bool disposing)
		{
			// When disposing is true, the empty try block is followed by the base release in finally.
			// This way, cleanup added to the try later cannot skip base.Dispose(true) by throwing.
			if (disposing)
			{
				// The try is empty, so this class releases nothing of its own, and all cleanup
				// happens in the base.
				try
				{
				}
				finally
				{
					// Runs on the disposing path whether or not the try block completes.
					base.Dispose(true);
				}
			}
			else
			{
				// When disposing is false, the flag goes to the base unchanged, so the base alone
				// decides what to release on that path.
				base.Dispose(false);
			} //if
		}
		//
		//***************************************************************************
		// CIO
		//***************************************************************************
	}
}

#pragma warning restore 108, 1591

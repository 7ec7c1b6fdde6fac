/*
 * Builds and registers the named values that an AxisTransferObject carries: test variables,
 * per-axis status and measurement values, test-device inputs and result flags, and one
 * motor-control data value. The constructor allocates six per-axis arrays and fills entries 0 to 4
 * by hand, passing each one to AddValue and setting its name, category, unit and location. It then
 * calls DataSet.AddAxesLike once for each array and registers the remaining single values through
 * DataSet.Add. If any step throws, the finally block disposes the base before the exception leaves
 * the constructor. Dispose only forwards its flag to the base, and the static constructor sets ID
 * to 5 and LEN_BOOL to 10.
 */
using CYNETIX;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EST1275
{
	/// <summary>
	/// DefaultMember("Item") makes a member named Item the default member for reflection and
	/// late-bound access, which in C# is the name an indexer compiles to. The class body itself
	/// declares no member named Item.
	/// </summary>
	[DefaultMember("Item")]
	public class AxisTransferObject : TclTeamTransferObject
	{
		/// <summary>
		/// Per-type static value, set to 5 by the static constructor before first use; the instance
		/// constructor does not read it.
		/// </summary>
		public static byte ID;

		/// <summary>
		/// Per-type static value, set to 10 by the static constructor. The instance constructor
		/// does not read it and forwards its own nLenBool argument to the base instead.
		/// </summary>
		public static int LEN_BOOL;

		/// <summary>
		/// Per-axis array of length Axis.MAX + 1. The constructor creates only indices 0 to 4
		/// directly and gives every entry Translate false and the Text "Test-Variable".
		/// </summary>
		public TclValue<int>[] avnTestVar;

		/// <summary>
		/// Bool counterpart of avnTestVar, with the same length, the same index-to-axis mapping and
		/// the same Text on every entry.
		/// </summary>
		public TclValue<bool>[] avbTestVar;

		/// <summary>
		/// Per-axis flags in category Result, with Serialize and RecordToHistory both false, so
		/// they are marked differently from the persisted calculation values further down.
		/// </summary>
		public TclValue<bool>[] avbStatMinCurrentActive;

		/// <summary>
		/// Per-axis test current in "%". A byte holds 0 to 255, so the type alone does not limit it
		/// to 100.
		/// </summary>
		public TclValue<byte>[] avnCurrentTest;

		public TclValue<ushort>[] avnUksPos;

		/// <summary>
		/// Per-axis value in m°, 0 to 65535 in a ushort. For example, a stored 1500 reads as 1500
		/// m°, which is 1.5°, and the largest value is 65.535°.
		/// </summary>
		public TclValue<ushort>[] avnUks;

		/// <summary>
		/// The three int and three bool single test variables share one Text, "Test-Variable", so
		/// only their Name tells them apart.
		/// </summary>
		public TclValue<int> vnTestVar1;

		public TclValue<int> vnTestVar2;

		public TclValue<int> vnTestVar3;

		public TclValue<bool> vbTestVar1;

		public TclValue<bool> vbTestVar2;

		public TclValue<bool> vbTestVar3;

		/// <summary>
		/// Single Result flag with Location "Test". Like vbStatUksActive, it is neither serialized
		/// nor recorded to history.
		/// </summary>
		public TclValue<bool> vbStatElfActive;

		public TclValue<bool> vbStatUksActive;

		/// <summary>
		/// Duration in "s" stored in a ushort, so at most 65535 s, a little over 18 hours. It is
		/// the only hand-built value that sets MinUserlevel, here to Operator.
		/// </summary>
		public TclValue<ushort> vnElfT;

		/// <summary>
		/// The test-device inputs form five groups: groups 1 to 4 have eight inputs each, group 5
		/// has six, and S20 has three switches. That makes 41 bool values, all in category Input at
		/// Operator level.
		/// </summary>
		public TclValue<bool> vbDvtDi1_1;

		public TclValue<bool> vbDvtDi1_2;

		public TclValue<bool> vbDvtDi1_3;

		public TclValue<bool> vbDvtDi1_4;

		public TclValue<bool> vbDvtDi1_5;

		public TclValue<bool> vbDvtDi1_6;

		public TclValue<bool> vbDvtDi1_7;

		public TclValue<bool> vbDvtDi1_8;

		public TclValue<bool> vbDvtDi2_1;

		public TclValue<bool> vbDvtDi2_2;

		public TclValue<bool> vbDvtDi2_3;

		public TclValue<bool> vbDvtDi2_4;

		public TclValue<bool> vbDvtDi2_5;

		public TclValue<bool> vbDvtDi2_6;

		public TclValue<bool> vbDvtDi2_7;

		public TclValue<bool> vbDvtDi2_8;

		public TclValue<bool> vbDvtDi3_1;

		public TclValue<bool> vbDvtDi3_2;

		public TclValue<bool> vbDvtDi3_3;

		public TclValue<bool> vbDvtDi3_4;

		public TclValue<bool> vbDvtDi3_5;

		public TclValue<bool> vbDvtDi3_6;

		public TclValue<bool> vbDvtDi3_7;

		public TclValue<bool> vbDvtDi3_8;

		public TclValue<bool> vbDvtDi4_1;

		public TclValue<bool> vbDvtDi4_2;

		public TclValue<bool> vbDvtDi4_3;

		public TclValue<bool> vbDvtDi4_4;

		public TclValue<bool> vbDvtDi4_5;

		public TclValue<bool> vbDvtDi4_6;

		public TclValue<bool> vbDvtDi4_7;

		public TclValue<bool> vbDvtDi4_8;

		public TclValue<bool> vbDvtDi5_1;

		public TclValue<bool> vbDvtDi5_2;

		public TclValue<bool> vbDvtDi5_3;

		public TclValue<bool> vbDvtDi5_4;

		public TclValue<bool> vbDvtDi5_5;

		public TclValue<bool> vbDvtDi5_6;

		public TclValue<bool> vbDvtS20_1;

		public TclValue<bool> vbDvtS20_2;

		public TclValue<bool> vbDvtS20_3;

		/// <summary>
		/// The connection flag and the eight failure flags below it are all Result values at
		/// Operator level, registered through DataSet.Add.
		/// </summary>
		public TclValue<bool> vbStatDvtTestEquipementConnected;

		public TclValue<bool> vbStatDvtFailedDcMotor;

		public TclValue<bool> vbStatDvtFailedSerialX7;

		public TclValue<bool> vbStatDvtFailedSerialX8;

		public TclValue<bool> vbStatDvtFailedSerialX9;

		public TclValue<bool> vbStatDvtFailedSerialX10A;

		public TclValue<bool> vbStatDvtFailedSerialX10B;

		public TclValue<bool> vbStatDvtFailedSerialX40;

		public TclValue<bool> vbStatDvtFailedSerialX42;

		/// <summary>
		/// The only value in this class registered with the Developer user level. Every other
		/// DataSet.Add call uses Operator.
		/// </summary>
		public TclValue<int> vnSmcData;

		/// <summary>
		/// The four arguments go unchanged to the TclTeamTransferObject constructor before any
		/// value is built here. Values reach AddValue and DataSet in the order the statements below
		/// run, so moving a block changes that order.
		/// </summary>
		public AxisTransferObject(byte nId, byte nRxAddr, byte nTxAddr, int nLenBool)
			: base(nId, nRxAddr, nTxAddr, nLenBool)
		{
			// Stays false until the final statement of the try block. The finally block reads it
			// to tell a completed construction from one that threw partway.
			bool bConstructed = false;
			try
			{
				// All per-axis arrays hold one entry per axis in the fixed order of Axis: 0=X, 1=Y,
				// 2=Z, 3=B, 4=A, then C, BCX, BCY, BCZ. Index 3 is B and index 4 is A, so the order
				// is not alphabetical. Keep any new per-axis array in the same order.
				avnTestVar = new TclValue<int>[Axis.MAX + 1];
				// These arrays are only allocated here. Every slot starts null until an entry is
				// assigned below or by the AddAxesLike calls.
				avbTestVar = new TclValue<bool>[Axis.MAX + 1];
				avbStatMinCurrentActive = new TclValue<bool>[Axis.MAX + 1];
				avnCurrentTest = new TclValue<byte>[Axis.MAX + 1];
				avnUksPos = new TclValue<ushort>[Axis.MAX + 1];
				avnUks = new TclValue<ushort>[Axis.MAX + 1];
				// Each hand-built value follows the same sequence: create it, store it in its
				// field, pass it to AddValue, then set Name, Translate and Text on the field. Name
				// repeats the field name exactly.
				TclValue<int> tclValue = new TclValue<int>();
				vnTestVar1 = tclValue;
				AddValue(tclValue);
				vnTestVar1.Name = "vnTestVar1";
				vnTestVar1.Translate = false;
				vnTestVar1.Text = "Test-Variable";
				TclValue<int> tclValue2 = new TclValue<int>();
				vnTestVar2 = tclValue2;
				AddValue(tclValue2);
				vnTestVar2.Name = "vnTestVar2";
				vnTestVar2.Translate = false;
				vnTestVar2.Text = "Test-Variable";
				TclValue<int> tclValue3 = new TclValue<int>();
				vnTestVar3 = tclValue3;
				AddValue(tclValue3);
				vnTestVar3.Name = "vnTestVar3";
				vnTestVar3.Translate = false;
				vnTestVar3.Text = "Test-Variable";
				TclValue<bool> tclValue4 = new TclValue<bool>();
				vbTestVar1 = tclValue4;
				AddValue(tclValue4);
				vbTestVar1.Name = "vbTestVar1";
				vbTestVar1.Translate = false;
				vbTestVar1.Text = "Test-Variable";
				TclValue<bool> tclValue5 = new TclValue<bool>();
				vbTestVar2 = tclValue5;
				AddValue(tclValue5);
				vbTestVar2.Name = "vbTestVar2";
				vbTestVar2.Translate = false;
				vbTestVar2.Text = "Test-Variable";
				TclValue<bool> tclValue6 = new TclValue<bool>();
				vbTestVar3 = tclValue6;
				AddValue(tclValue6);
				vbTestVar3.Name = "vbTestVar3";
				vbTestVar3.Translate = false;
				vbTestVar3.Text = "Test-Variable";
				// Each per-axis entry puts the axis letter in brackets in Name and writes the
				// matching "…-Achse" text to Location with AutoLocation false. When adding or
				// moving an entry, keep the index, the bracketed letter and the Location in step.
				avnTestVar[0] = new TclValue<int>();
				AddValue(avnTestVar[0]);
				avnTestVar[0].Name = "avnTestVar[X]";
				avnTestVar[0].Translate = false;
				avnTestVar[0].AutoLocation = false;
				avnTestVar[0].Location = "X-Achse";
				avnTestVar[0].Text = "Test-Variable";
				avnTestVar[1] = new TclValue<int>();
				AddValue(avnTestVar[1]);
				avnTestVar[1].Name = "avnTestVar[Y]";
				avnTestVar[1].Translate = false;
				avnTestVar[1].AutoLocation = false;
				avnTestVar[1].Location = "Y-Achse";
				avnTestVar[1].Text = "Test-Variable";
				avnTestVar[2] = new TclValue<int>();
				AddValue(avnTestVar[2]);
				avnTestVar[2].Name = "avnTestVar[Z]";
				avnTestVar[2].Translate = false;
				avnTestVar[2].AutoLocation = false;
				avnTestVar[2].Location = "Z-Achse";
				avnTestVar[2].Text = "Test-Variable";
				avnTestVar[3] = new TclValue<int>();
				AddValue(avnTestVar[3]);
				avnTestVar[3].Name = "avnTestVar[B]";
				avnTestVar[3].Translate = false;
				avnTestVar[3].AutoLocation = false;
				avnTestVar[3].Location = "B-Achse";
				avnTestVar[3].Text = "Test-Variable";
				avnTestVar[4] = new TclValue<int>();
				AddValue(avnTestVar[4]);
				avnTestVar[4].Name = "avnTestVar[A]";
				avnTestVar[4].Translate = false;
				avnTestVar[4].AutoLocation = false;
				avnTestVar[4].Location = "A-Achse";
				avnTestVar[4].Text = "Test-Variable";
				// Same five slots, names and locations as avnTestVar, so for example avbTestVar[2]
				// and avnTestVar[2] both describe the Z axis.
				avbTestVar[0] = new TclValue<bool>();
				AddValue(avbTestVar[0]);
				avbTestVar[0].Name = "avbTestVar[X]";
				avbTestVar[0].Translate = false;
				avbTestVar[0].AutoLocation = false;
				avbTestVar[0].Location = "X-Achse";
				avbTestVar[0].Text = "Test-Variable";
				avbTestVar[1] = new TclValue<bool>();
				AddValue(avbTestVar[1]);
				avbTestVar[1].Name = "avbTestVar[Y]";
				avbTestVar[1].Translate = false;
				avbTestVar[1].AutoLocation = false;
				avbTestVar[1].Location = "Y-Achse";
				avbTestVar[1].Text = "Test-Variable";
				avbTestVar[2] = new TclValue<bool>();
				AddValue(avbTestVar[2]);
				avbTestVar[2].Name = "avbTestVar[Z]";
				avbTestVar[2].Translate = false;
				avbTestVar[2].AutoLocation = false;
				avbTestVar[2].Location = "Z-Achse";
				avbTestVar[2].Text = "Test-Variable";
				avbTestVar[3] = new TclValue<bool>();
				AddValue(avbTestVar[3]);
				avbTestVar[3].Name = "avbTestVar[B]";
				avbTestVar[3].Translate = false;
				avbTestVar[3].AutoLocation = false;
				avbTestVar[3].Location = "B-Achse";
				avbTestVar[3].Text = "Test-Variable";
				avbTestVar[4] = new TclValue<bool>();
				AddValue(avbTestVar[4]);
				avbTestVar[4].Name = "avbTestVar[A]";
				avbTestVar[4].Translate = false;
				avbTestVar[4].AutoLocation = false;
				avbTestVar[4].Location = "A-Achse";
				avbTestVar[4].Text = "Test-Variable";
				// Unlike the test variables, these entries set Category, Serialize and
				// RecordToHistory but leave Translate at its default, so only the test values
				// switch translation off.
				avbStatMinCurrentActive[0] = new TclValue<bool>();
				AddValue(avbStatMinCurrentActive[0]);
				avbStatMinCurrentActive[0].Name = "avbStatMinCurrentActive[X]";
				avbStatMinCurrentActive[0].Category = TclValueBase.ECategory.Result;
				avbStatMinCurrentActive[0].Serialize = false;
				avbStatMinCurrentActive[0].RecordToHistory = false;
				avbStatMinCurrentActive[0].AutoLocation = false;
				avbStatMinCurrentActive[0].Location = "X-Achse";
				avbStatMinCurrentActive[0].Text = "Minimalstrom wird ermittelt";
				avbStatMinCurrentActive[1] = new TclValue<bool>();
				AddValue(avbStatMinCurrentActive[1]);
				avbStatMinCurrentActive[1].Name = "avbStatMinCurrentActive[Y]";
				avbStatMinCurrentActive[1].Category = TclValueBase.ECategory.Result;
				avbStatMinCurrentActive[1].Serialize = false;
				avbStatMinCurrentActive[1].RecordToHistory = false;
				avbStatMinCurrentActive[1].AutoLocation = false;
				avbStatMinCurrentActive[1].Location = "Y-Achse";
				avbStatMinCurrentActive[1].Text = "Minimalstrom wird ermittelt";
				avbStatMinCurrentActive[2] = new TclValue<bool>();
				AddValue(avbStatMinCurrentActive[2]);
				avbStatMinCurrentActive[2].Name = "avbStatMinCurrentActive[Z]";
				avbStatMinCurrentActive[2].Category = TclValueBase.ECategory.Result;
				avbStatMinCurrentActive[2].Serialize = false;
				avbStatMinCurrentActive[2].RecordToHistory = false;
				avbStatMinCurrentActive[2].AutoLocation = false;
				avbStatMinCurrentActive[2].Location = "Z-Achse";
				avbStatMinCurrentActive[2].Text = "Minimalstrom wird ermittelt";
				avbStatMinCurrentActive[3] = new TclValue<bool>();
				AddValue(avbStatMinCurrentActive[3]);
				avbStatMinCurrentActive[3].Name = "avbStatMinCurrentActive[B]";
				avbStatMinCurrentActive[3].Category = TclValueBase.ECategory.Result;
				avbStatMinCurrentActive[3].Serialize = false;
				avbStatMinCurrentActive[3].RecordToHistory = false;
				avbStatMinCurrentActive[3].AutoLocation = false;
				avbStatMinCurrentActive[3].Location = "B-Achse";
				avbStatMinCurrentActive[3].Text = "Minimalstrom wird ermittelt";
				avbStatMinCurrentActive[4] = new TclValue<bool>();
				AddValue(avbStatMinCurrentActive[4]);
				avbStatMinCurrentActive[4].Name = "avbStatMinCurrentActive[A]";
				avbStatMinCurrentActive[4].Category = TclValueBase.ECategory.Result;
				avbStatMinCurrentActive[4].Serialize = false;
				avbStatMinCurrentActive[4].RecordToHistory = false;
				avbStatMinCurrentActive[4].AutoLocation = false;
				avbStatMinCurrentActive[4].Location = "A-Achse";
				avbStatMinCurrentActive[4].Text = "Minimalstrom wird ermittelt";
				// Single flag, not indexed by axis. Its Location is the fixed text "Test" instead
				// of an axis name.
				TclValue<bool> tclValue7 = new TclValue<bool>();
				vbStatElfActive = tclValue7;
				AddValue(tclValue7);
				vbStatElfActive.Name = "vbStatElfActive";
				vbStatElfActive.Category = TclValueBase.ECategory.Result;
				vbStatElfActive.Translate = false;
				vbStatElfActive.Serialize = false;
				vbStatElfActive.RecordToHistory = false;
				vbStatElfActive.AutoLocation = false;
				vbStatElfActive.Location = "Test";
				vbStatElfActive.Text = "Einlauf aktiv";
				// Built like vbStatElfActive, with category Result, not serialized and not
				// recorded to history. It is paired with the avnUksPos and avnUks values that
				// follow.
				TclValue<bool> tclValue8 = new TclValue<bool>();
				vbStatUksActive = tclValue8;
				AddValue(tclValue8);
				vbStatUksActive.Name = "vbStatUksActive";
				vbStatUksActive.Category = TclValueBase.ECategory.Result;
				vbStatUksActive.Translate = false;
				vbStatUksActive.Serialize = false;
				vbStatUksActive.RecordToHistory = false;
				vbStatUksActive.AutoLocation = false;
				vbStatUksActive.Location = "Test";
				vbStatUksActive.Text = "Umkehrspiel-Ermittlung aktiv";
				// Calculation values with Unit "%". These leave Translate, Serialize and
				// RecordToHistory at their defaults.
				avnCurrentTest[0] = new TclValue<byte>();
				AddValue(avnCurrentTest[0]);
				avnCurrentTest[0].Name = "avnCurrentTest[X]";
				avnCurrentTest[0].Category = TclValueBase.ECategory.Calculation;
				avnCurrentTest[0].AutoLocation = false;
				avnCurrentTest[0].Unit = "%";
				avnCurrentTest[0].Location = "X-Achse";
				avnCurrentTest[0].Text = "Test-Strom";
				avnCurrentTest[1] = new TclValue<byte>();
				AddValue(avnCurrentTest[1]);
				avnCurrentTest[1].Name = "avnCurrentTest[Y]";
				avnCurrentTest[1].Category = TclValueBase.ECategory.Calculation;
				avnCurrentTest[1].AutoLocation = false;
				avnCurrentTest[1].Unit = "%";
				avnCurrentTest[1].Location = "Y-Achse";
				avnCurrentTest[1].Text = "Test-Strom";
				avnCurrentTest[2] = new TclValue<byte>();
				AddValue(avnCurrentTest[2]);
				avnCurrentTest[2].Name = "avnCurrentTest[Z]";
				avnCurrentTest[2].Category = TclValueBase.ECategory.Calculation;
				avnCurrentTest[2].AutoLocation = false;
				avnCurrentTest[2].Unit = "%";
				avnCurrentTest[2].Location = "Z-Achse";
				avnCurrentTest[2].Text = "Test-Strom";
				avnCurrentTest[3] = new TclValue<byte>();
				AddValue(avnCurrentTest[3]);
				avnCurrentTest[3].Name = "avnCurrentTest[B]";
				avnCurrentTest[3].Category = TclValueBase.ECategory.Calculation;
				avnCurrentTest[3].AutoLocation = false;
				avnCurrentTest[3].Unit = "%";
				avnCurrentTest[3].Location = "B-Achse";
				avnCurrentTest[3].Text = "Test-Strom";
				avnCurrentTest[4] = new TclValue<byte>();
				AddValue(avnCurrentTest[4]);
				avnCurrentTest[4].Name = "avnCurrentTest[A]";
				avnCurrentTest[4].Category = TclValueBase.ECategory.Calculation;
				avnCurrentTest[4].AutoLocation = false;
				avnCurrentTest[4].Unit = "%";
				avnCurrentTest[4].Location = "A-Achse";
				avnCurrentTest[4].Text = "Test-Strom";
				// Unlike the status flags, this value keeps Serialize at its default and only
				// turns off RecordToHistory.
				TclValue<ushort> tclValue9 = new TclValue<ushort>();
				vnElfT = tclValue9;
				AddValue(tclValue9);
				vnElfT.Name = "vnElfT";
				vnElfT.Category = TclValueBase.ECategory.Calculation;
				vnElfT.MinUserlevel = TclUser.EUserlevel.Operator;
				vnElfT.Translate = false;
				vnElfT.RecordToHistory = false;
				vnElfT.Unit = "s";
				vnElfT.Text = "Einlauf-Dauer";
				// Each avnUksPos[i] shares its Location and its LocationDetail "Umkehrspiel" with
				// avnUks[i], so the two arrays stay paired per axis.
				avnUksPos[0] = new TclValue<ushort>();
				AddValue(avnUksPos[0]);
				avnUksPos[0].Name = "avnUksPos[X]";
				avnUksPos[0].Category = TclValueBase.ECategory.Calculation;
				avnUksPos[0].Translate = false;
				avnUksPos[0].AutoLocation = false;
				// Whole degrees in a ushort, so 0 to 65535. Compare with avnUks, which
				// uses millidegrees.
				avnUksPos[0].Unit = "°";
				avnUksPos[0].LocationDetail = "Umkehrspiel";
				avnUksPos[0].Location = "X-Achse";
				avnUksPos[0].Text = "Position";
				avnUksPos[1] = new TclValue<ushort>();
				AddValue(avnUksPos[1]);
				avnUksPos[1].Name = "avnUksPos[Y]";
				avnUksPos[1].Category = TclValueBase.ECategory.Calculation;
				avnUksPos[1].Translate = false;
				avnUksPos[1].AutoLocation = false;
				avnUksPos[1].Unit = "°";
				avnUksPos[1].LocationDetail = "Umkehrspiel";
				avnUksPos[1].Location = "Y-Achse";
				avnUksPos[1].Text = "Position";
				avnUksPos[2] = new TclValue<ushort>();
				AddValue(avnUksPos[2]);
				avnUksPos[2].Name = "avnUksPos[Z]";
				avnUksPos[2].Category = TclValueBase.ECategory.Calculation;
				avnUksPos[2].Translate = false;
				avnUksPos[2].AutoLocation = false;
				avnUksPos[2].Unit = "°";
				avnUksPos[2].LocationDetail = "Umkehrspiel";
				avnUksPos[2].Location = "Z-Achse";
				avnUksPos[2].Text = "Position";
				avnUksPos[3] = new TclValue<ushort>();
				AddValue(avnUksPos[3]);
				avnUksPos[3].Name = "avnUksPos[B]";
				avnUksPos[3].Category = TclValueBase.ECategory.Calculation;
				avnUksPos[3].Translate = false;
				avnUksPos[3].AutoLocation = false;
				avnUksPos[3].Unit = "°";
				avnUksPos[3].LocationDetail = "Umkehrspiel";
				avnUksPos[3].Location = "B-Achse";
				avnUksPos[3].Text = "Position";
				avnUksPos[4] = new TclValue<ushort>();
				AddValue(avnUksPos[4]);
				avnUksPos[4].Name = "avnUksPos[A]";
				avnUksPos[4].Category = TclValueBase.ECategory.Calculation;
				avnUksPos[4].Translate = false;
				avnUksPos[4].AutoLocation = false;
				avnUksPos[4].Unit = "°";
				avnUksPos[4].LocationDetail = "Umkehrspiel";
				avnUksPos[4].Location = "A-Achse";
				avnUksPos[4].Text = "Position";
				// Same layout as avnUksPos except for the unit: avnUksPos[0] is in whole degrees,
				// while avnUks[0] is in m°, a thousandth of a degree.
				avnUks[0] = new TclValue<ushort>();
				AddValue(avnUks[0]);
				avnUks[0].Name = "avnUks[X]";
				avnUks[0].Category = TclValueBase.ECategory.Calculation;
				avnUks[0].Translate = false;
				avnUks[0].AutoLocation = false;
				avnUks[0].Unit = "m°";
				avnUks[0].LocationDetail = "Umkehrspiel";
				avnUks[0].Location = "X-Achse";
				avnUks[0].Text = "Umkehrspiel";
				avnUks[1] = new TclValue<ushort>();
				AddValue(avnUks[1]);
				avnUks[1].Name = "avnUks[Y]";
				avnUks[1].Category = TclValueBase.ECategory.Calculation;
				avnUks[1].Translate = false;
				avnUks[1].AutoLocation = false;
				avnUks[1].Unit = "m°";
				avnUks[1].LocationDetail = "Umkehrspiel";
				avnUks[1].Location = "Y-Achse";
				avnUks[1].Text = "Umkehrspiel";
				avnUks[2] = new TclValue<ushort>();
				AddValue(avnUks[2]);
				avnUks[2].Name = "avnUks[Z]";
				avnUks[2].Category = TclValueBase.ECategory.Calculation;
				avnUks[2].Translate = false;
				avnUks[2].AutoLocation = false;
				avnUks[2].Unit = "m°";
				avnUks[2].LocationDetail = "Umkehrspiel";
				avnUks[2].Location = "Z-Achse";
				avnUks[2].Text = "Umkehrspiel";
				avnUks[3] = new TclValue<ushort>();
				AddValue(avnUks[3]);
				avnUks[3].Name = "avnUks[B]";
				avnUks[3].Category = TclValueBase.ECategory.Calculation;
				avnUks[3].Translate = false;
				avnUks[3].AutoLocation = false;
				avnUks[3].Unit = "m°";
				avnUks[3].LocationDetail = "Umkehrspiel";
				avnUks[3].Location = "B-Achse";
				avnUks[3].Text = "Umkehrspiel";
				avnUks[4] = new TclValue<ushort>();
				AddValue(avnUks[4]);
				avnUks[4].Name = "avnUks[A]";
				avnUks[4].Category = TclValueBase.ECategory.Calculation;
				avnUks[4].Translate = false;
				avnUks[4].AutoLocation = false;
				avnUks[4].Unit = "m°";
				avnUks[4].LocationDetail = "Umkehrspiel";
				avnUks[4].Location = "A-Achse";
				avnUks[4].Text = "Umkehrspiel";
				// The axes C, BCX, BCY and BCZ and the values below follow the first layout, so the
				// slots above keep their places.
				DataSet.AddAxesLike(this, avnTestVar, Axis.C);
				// There is one AddAxesLike call for each of the six arrays allocated at the top,
				// always with Axis.C. Each call runs after that array's five hand-built entries
				// exist.
				DataSet.AddAxesLike(this, avbTestVar, Axis.C);
				DataSet.AddAxesLike(this, avbStatMinCurrentActive, Axis.C);
				DataSet.AddAxesLike(this, avnCurrentTest, Axis.C);
				DataSet.AddAxesLike(this, avnUksPos, Axis.C);
				DataSet.AddAxesLike(this, avnUks, Axis.C);
				// DataSet.Add takes the value's name, category, minimum user level and display
				// text, and its result is stored in the matching field. The name string is spelled
				// the same as the field, so keep the two in step when renaming.
				vbDvtDi1_1 = DataSet.Add<bool>(this, "vbDvtDi1_1", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 1.1");
				vbDvtDi1_2 = DataSet.Add<bool>(this, "vbDvtDi1_2", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 1.2");
				vbDvtDi1_3 = DataSet.Add<bool>(this, "vbDvtDi1_3", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 1.3");
				vbDvtDi1_4 = DataSet.Add<bool>(this, "vbDvtDi1_4", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 1.4");
				vbDvtDi1_5 = DataSet.Add<bool>(this, "vbDvtDi1_5", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 1.5");
				vbDvtDi1_6 = DataSet.Add<bool>(this, "vbDvtDi1_6", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 1.6");
				vbDvtDi1_7 = DataSet.Add<bool>(this, "vbDvtDi1_7", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 1.7");
				vbDvtDi1_8 = DataSet.Add<bool>(this, "vbDvtDi1_8", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 1.8");
				vbDvtDi2_1 = DataSet.Add<bool>(this, "vbDvtDi2_1", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 2.1");
				vbDvtDi2_2 = DataSet.Add<bool>(this, "vbDvtDi2_2", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 2.2");
				vbDvtDi2_3 = DataSet.Add<bool>(this, "vbDvtDi2_3", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 2.3");
				vbDvtDi2_4 = DataSet.Add<bool>(this, "vbDvtDi2_4", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 2.4");
				vbDvtDi2_5 = DataSet.Add<bool>(this, "vbDvtDi2_5", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 2.5");
				vbDvtDi2_6 = DataSet.Add<bool>(this, "vbDvtDi2_6", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 2.6");
				vbDvtDi2_7 = DataSet.Add<bool>(this, "vbDvtDi2_7", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 2.7");
				vbDvtDi2_8 = DataSet.Add<bool>(this, "vbDvtDi2_8", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 2.8");
				vbDvtDi3_1 = DataSet.Add<bool>(this, "vbDvtDi3_1", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 3.1");
				vbDvtDi3_2 = DataSet.Add<bool>(this, "vbDvtDi3_2", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 3.2");
				vbDvtDi3_3 = DataSet.Add<bool>(this, "vbDvtDi3_3", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 3.3");
				vbDvtDi3_4 = DataSet.Add<bool>(this, "vbDvtDi3_4", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 3.4");
				vbDvtDi3_5 = DataSet.Add<bool>(this, "vbDvtDi3_5", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 3.5");
				vbDvtDi3_6 = DataSet.Add<bool>(this, "vbDvtDi3_6", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 3.6");
				vbDvtDi3_7 = DataSet.Add<bool>(this, "vbDvtDi3_7", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 3.7");
				vbDvtDi3_8 = DataSet.Add<bool>(this, "vbDvtDi3_8", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 3.8");
				vbDvtDi4_1 = DataSet.Add<bool>(this, "vbDvtDi4_1", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 4.1");
				vbDvtDi4_2 = DataSet.Add<bool>(this, "vbDvtDi4_2", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 4.2");
				vbDvtDi4_3 = DataSet.Add<bool>(this, "vbDvtDi4_3", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 4.3");
				vbDvtDi4_4 = DataSet.Add<bool>(this, "vbDvtDi4_4", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 4.4");
				vbDvtDi4_5 = DataSet.Add<bool>(this, "vbDvtDi4_5", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 4.5");
				vbDvtDi4_6 = DataSet.Add<bool>(this, "vbDvtDi4_6", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 4.6");
				vbDvtDi4_7 = DataSet.Add<bool>(this, "vbDvtDi4_7", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 4.7");
				vbDvtDi4_8 = DataSet.Add<bool>(this, "vbDvtDi4_8", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 4.8");
				vbDvtDi5_1 = DataSet.Add<bool>(this, "vbDvtDi5_1", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 5.1");
				vbDvtDi5_2 = DataSet.Add<bool>(this, "vbDvtDi5_2", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 5.2");
				vbDvtDi5_3 = DataSet.Add<bool>(this, "vbDvtDi5_3", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 5.3");
				vbDvtDi5_4 = DataSet.Add<bool>(this, "vbDvtDi5_4", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 5.4");
				vbDvtDi5_5 = DataSet.Add<bool>(this, "vbDvtDi5_5", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 5.5");
				vbDvtDi5_6 = DataSet.Add<bool>(this, "vbDvtDi5_6", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Eingang 5.6");
				// The three S20 switches use the same category and user level as the numbered
				// inputs. Only their name prefix and text differ.
				vbDvtS20_1 = DataSet.Add<bool>(this, "vbDvtS20_1", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Schalter S20.1");
				vbDvtS20_2 = DataSet.Add<bool>(this, "vbDvtS20_2", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Schalter S20.2");
				vbDvtS20_3 = DataSet.Add<bool>(this, "vbDvtS20_3", TclValueBase.ECategory.Input, TclUser.EUserlevel.Operator, "Prüfgerät: Schalter S20.3");
				// Every value from here to vnSmcData uses category Result instead of Input.
				vbStatDvtTestEquipementConnected = DataSet.Add<bool>(this, "vbStatDvtTestEquipementConnected", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät verbunden");
				vbStatDvtFailedDcMotor = DataSet.Add<bool>(this, "vbStatDvtFailedDcMotor", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät: Test DC-Motor fehlgeschlagen");
				vbStatDvtFailedSerialX7 = DataSet.Add<bool>(this, "vbStatDvtFailedSerialX7", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät: Test serielle Schnittstelle X7 fehlgeschlagen");
				vbStatDvtFailedSerialX8 = DataSet.Add<bool>(this, "vbStatDvtFailedSerialX8", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät: Test serielle Schnittstelle X8 fehlgeschlagen");
				vbStatDvtFailedSerialX9 = DataSet.Add<bool>(this, "vbStatDvtFailedSerialX9", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät: Test serielle Schnittstelle X9 fehlgeschlagen");
				vbStatDvtFailedSerialX10A = DataSet.Add<bool>(this, "vbStatDvtFailedSerialX10A", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät: Test serielle Schnittstelle X10A fehlgeschlagen");
				vbStatDvtFailedSerialX10B = DataSet.Add<bool>(this, "vbStatDvtFailedSerialX10B", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät: Test serielle Schnittstelle X10B fehlgeschlagen");
				vbStatDvtFailedSerialX40 = DataSet.Add<bool>(this, "vbStatDvtFailedSerialX40", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät: Test serielle Schnittstelle X40 fehlgeschlagen");
				vbStatDvtFailedSerialX42 = DataSet.Add<bool>(this, "vbStatDvtFailedSerialX42", TclValueBase.ECategory.Result, TclUser.EUserlevel.Operator, "Prüfgerät: Test serielle Schnittstelle X42 fehlgeschlagen");
				vnSmcData = DataSet.Add<int>(this, "vnSmcData", TclValueBase.ECategory.Result, TclUser.EUserlevel.Developer, "Motorsteuerung: Daten");
				// Reached only when every value above has been created and registered without an
				// exception.
				bConstructed = true;
			}
			finally
			{
				// When an earlier statement threw, the flag is still false. The base is then
				// disposed with true before the exception continues to the caller, so no
				// half-built object is returned.
				if (!bConstructed)
				{
					base.Dispose(true);
				}
			}
		}

		private void ClearState()
		{
		}

		/// <summary>
		/// Both branches pass the same disposing flag on to base.Dispose. The empty try means the
		/// finally block always runs base.Dispose(true) when disposing is true.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Sets the static LEN_BOOL and ID for this type before any instance or static
		/// member is used.
		/// </summary>
		static AxisTransferObject()
		{
			// BasicTransferObject's static constructor sets its own pair, 50 and 4, so the two
			// types carry different ID and LEN_BOOL values.
			AxisTransferObject.LEN_BOOL = 10;
			AxisTransferObject.ID = 5;
		}
	}
}

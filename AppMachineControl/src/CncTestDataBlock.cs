/*
 * The class builds a fixed set of named, typed values for the base transfer object and sets how
 * each one is shown, limited and stored. The constructor creates each value, registers it with the
 * block through AddValue or a DataSet helper, and then sets its Name, category, user level,
 * location, text and limits. Registration order matters, because the constructor reads GetCount
 * and the inherited indexer to find every value added after a given point. The axis arrays are
 * sized from Axis.MAX and filled in two stages: by hand for the first five slots, then by
 * DataSet.AddAxesLike from Axis.C on. If any step fails, the base part is disposed and the
 * exception passes on, and Dispose itself only forwards to the base.
 */
using System;
using CYNETIX;

namespace EST1275
{
    /// <summary>
    /// DefaultMember names Item as the default member for reflection and late-bound callers. The
    /// class declares no indexer of its own, so the this[i] lookup in the constructor goes through
    /// the indexer it inherits from the base.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class CncTestDataBlock : TclTeamTransferObject
    {

        /// <summary>
        /// ID and LEN_BOOL are public static fields and not constants, so any code can change
        /// them at runtime.
        /// </summary>
        public static Byte ID = 3;
        /// <summary>
        /// LEN_BOOL, like ID, is only a static value here. The constructor never reads either one:
        /// it hands its own nId and nLenBool arguments to the base. Changing a static therefore
        /// does not affect a block that is already built, and a caller that wants these numbers has
        /// to pass them in explicitly.
        /// </summary>
        public static Int32 LEN_BOOL = 13;

        // Öffentliche Variablen (TPP Variablen)
        public TclValue<Boolean>[] avbTestAxisUsed;
        /// <summary>
        /// This array runs parallel to avbTestAxisUsed. The constructor fills both arrays the same
        /// way: slots 0 to 4 by hand, and the slots from Axis.C on through DataSet.AddAxesLike.
        /// </summary>
        public TclValue<Boolean>[] avbMinCurrentToggleRun;
        /// <summary>
        /// None of the six test variables sets a Category, so each keeps whatever category a new
        /// TclValue carries.
        /// </summary>
        public TclValue<Int32> vnTestVar1;
        public TclValue<Int32> vnTestVar2;
        public TclValue<Int32> vnTestVar3;
        public TclValue<Boolean> vbTestVar1;
        public TclValue<Boolean> vbTestVar2;
        public TclValue<Boolean> vbTestVar3;
        /// <summary>
        /// Unlike its neighbours, vbStatActiveDiagIo is set up with no MinUserlevel and no explicit
        /// Location, so both stay at what a new TclValue and AutoLocation give it.
        /// </summary>
        public TclValue<Boolean> vbStatActiveDiagIo;

        /// <summary>
        /// vbCtrlSplTest and the four toggles declared after it are all built as CONTROL values.
        /// </summary>
        public TclValue<Boolean> vbCtrlSplTest;
        public TclValue<Boolean> vbElfToggleRun;
        public TclValue<Boolean> vbUksToggleRun;
        public TclValue<Boolean> vbUksToggleLock;
        public TclValue<Boolean> vbUksDoRef;

        /// <summary>
        /// The two output-control flags and the coolant simulation flag are all Service-level
        /// CONTROL values with Serialize turned off.
        /// </summary>
        public TclValue<Boolean> vbCtrlHmiControlsOutputs;
        public TclValue<Boolean> vbCtrlHmiControlsOutputsSu;
        public TclValue<Boolean> vbCtrlSuCoolantLevelSimulate;
        /// <summary>
        /// vnSuCoolantLevel is a Byte, but its 0..3 range comes from the Min and Max set in the
        /// constructor, not from the type.
        /// </summary>
        public TclValue<Byte> vnSuCoolantLevel;
        /// <summary>
        /// For each of these five parameters, the constructor sets Value and Default to the same
        /// number: 40, 5000000, 30, 30 and 30000. Changing one of the pair without the other makes
        /// the start state differ from the reset state.
        /// </summary>
        public TclValue<Byte> vnElfI;
        public TclValue<Int32> vnElfS;
        public TclValue<Byte> vnElfT;
        public TclValue<Byte> vnUksI;
        public TclValue<Int32> vnUksS;


        /// <summary>
        /// Each of these is a digital HW_OUTPUT, and vnAoSuPump below is the analog one. None of
        /// them is given a start Value, so each begins with whatever a new TclValue holds.
        /// </summary>
        public TclValue<Boolean> vbDoStr;
        public TclValue<Boolean> vbDoSpz;
        public TclValue<Boolean> vbDoSlf;
        public TclValue<Boolean> vbDoKhl;
        public TclValue<Boolean> vbDoAbs;
        public TclValue<Boolean> vbDoSuAbs;
        public TclValue<Boolean> vbDoSuRes;
        public TclValue<Boolean> vbDoH1;
        public TclValue<Boolean> vbDoH2;
        public TclValue<Boolean> vbDoSfr;
        public TclValue<Boolean> vbDoRes1;
        public TclValue<Int32> vnAoSuPump;

        /// <summary>
        /// Unlike the two arrays above, avbDvtTestAxis is not allocated at the top of the
        /// constructor. DataSet.AddAxes returns the array, so this field stays null until the
        /// constructor reaches that call.
        /// </summary>
        public TclValue<Boolean>[] avbDvtTestAxis;
        /// <summary>
        /// From here to vnDvtAo1_1, every value is created through DataSet.Add at the Service
        /// level. The five CONTROL values come first, followed by the digital outputs, and the
        /// single analog output comes last.
        /// </summary>
        public TclValue<Boolean> vbDvtRun;
        public TclValue<Boolean> vbDvtTestFpga;
        public TclValue<Boolean> vbDvtTestSpl;
        public TclValue<Boolean> vbDvtTestDcMotor;
        public TclValue<Boolean> vbDvtTestSerial;
        /// <summary>
        /// The numbered outputs are grouped by the first digit. Groups 1 and 2 run to 8, group 3 to
        /// 7 and group 4 to 5, and the constructor creates exactly these names.
        /// </summary>
        public TclValue<Boolean> vbDvtDo1_1;
        public TclValue<Boolean> vbDvtDo1_2;
        public TclValue<Boolean> vbDvtDo1_3;
        public TclValue<Boolean> vbDvtDo1_4;
        public TclValue<Boolean> vbDvtDo1_5;
        public TclValue<Boolean> vbDvtDo1_6;
        public TclValue<Boolean> vbDvtDo1_7;
        public TclValue<Boolean> vbDvtDo1_8;
        public TclValue<Boolean> vbDvtDo2_1;
        public TclValue<Boolean> vbDvtDo2_2;
        public TclValue<Boolean> vbDvtDo2_3;
        public TclValue<Boolean> vbDvtDo2_4;
        public TclValue<Boolean> vbDvtDo2_5;
        public TclValue<Boolean> vbDvtDo2_6;
        public TclValue<Boolean> vbDvtDo2_7;
        public TclValue<Boolean> vbDvtDo2_8;
        public TclValue<Boolean> vbDvtDo3_1;
        public TclValue<Boolean> vbDvtDo3_2;
        public TclValue<Boolean> vbDvtDo3_3;
        public TclValue<Boolean> vbDvtDo3_4;
        public TclValue<Boolean> vbDvtDo3_5;
        public TclValue<Boolean> vbDvtDo3_6;
        public TclValue<Boolean> vbDvtDo3_7;
        public TclValue<Boolean> vbDvtDo4_1;
        public TclValue<Boolean> vbDvtDo4_2;
        public TclValue<Boolean> vbDvtDo4_3;
        public TclValue<Boolean> vbDvtDo4_4;
        public TclValue<Boolean> vbDvtDo4_5;
        public TclValue<Boolean> vbDvtDoStr;
        public TclValue<Boolean> vbDvtDoSpz;
        public TclValue<Boolean> vbDvtDoSlf;
        public TclValue<Boolean> vbDvtDoKhl;
        public TclValue<Boolean> vbDvtDoAbs;
        public TclValue<Boolean> vbDvtDoH1;
        public TclValue<Boolean> vbDvtDoH2;
        public TclValue<Boolean> vbDvtDoH3R;
        public TclValue<Boolean> vbDvtDoH3G;
        public TclValue<Boolean> vbDvtDoH3B;
        public TclValue<Boolean> vbDvtDoSfr;
        public TclValue<Boolean> vbDvtDoFan;
        public TclValue<Boolean> vbDvtDoPwrDlk;
        public TclValue<Boolean> vbDvtDoPwrRes;
        public TclValue<Boolean> vbDvtDoRes1;
        public TclValue<Boolean> vbDvtDoRes2;
        public TclValue<Int32> vnDvtAo1_1;
        /// <summary>
        /// vbMinCurrentMethod2 is declared among the test-device fields, but the constructor
        /// registers it last, after the loop that turns Serialize off.
        /// </summary>
        public TclValue<Boolean> vbMinCurrentMethod2;
        public TclValue<Byte> vnSmcAxis;
        public TclValue<Byte> vnSmcCmd;
        public TclValue<UInt16> vnSmcIdx;
        public TclValue<Byte> vnSmcSubIdx;
        public TclValue<Byte> vnSmcSize;
        public TclValue<Int32> vnSmcData;

        /// <summary>
        /// The id, the receive and transmit addresses and the bool length are passed straight to
        /// the base. This class does not check them.
        /// </summary>
        public CncTestDataBlock(Byte nId, Byte nRxAddr, Byte nTxAddr, Int32 nLenBool) :
            base(nId, nRxAddr, nTxAddr, nLenBool)
        {
            // All of the construction below runs inside one try. A failure in an allocation, an
            // AddValue call or a DataSet helper therefore reaches the catch that disposes the base
            // part.
            try {

                // Both arrays hold one entry per axis in the order of Axis (X, Y, Z, B, A, then C,
                // BCX, BCY, BCZ). The index-to-axis mapping is fixed only by the names given below,
                // so a new axis is appended with its own name and location in both arrays.
                avbTestAxisUsed = new TclValue<Boolean>[Axis.MAX + 1];
                // Just after this line, every slot in both arrays is null. Slots 0 to 4 are filled
                // by hand below, and the remaining slots are left for DataSet.AddAxesLike, which
                // is given Axis.C as its first axis.
                avbMinCurrentToggleRun = new TclValue<Boolean>[Axis.MAX + 1];

                // The value is registered with AddValue before its properties are set. The same
                // pattern repeats for every value below.
                TclValue<Int32> vnTestVar1_expr = new TclValue<int>(); this.vnTestVar1 = vnTestVar1_expr;
                this.AddValue(vnTestVar1_expr);
                // The Name string is the field's own identifier, here and for every value in the
                // block, including bracketed axis names such as avbTestAxisUsed[X]. Renaming a
                // field leaves its Name string unchanged unless the string is edited too.
                this.vnTestVar1.Name = "vnTestVar1";
                // Only users at Service level or above get access to these test variables. With
                // Translate off, the German text is shown as it stands.
                this.vnTestVar1.MinUserlevel = TclUser.EUserlevel.Service;
                this.vnTestVar1.Translate = false;
                this.vnTestVar1.Text = "Test-Variable";

                // vnTestVar2 and vnTestVar3 repeat the vnTestVar1 setup exactly. All three show
                // the same Text and differ only in their Name.
                TclValue<Int32> vnTestVar2_expr = new TclValue<int>(); this.vnTestVar2 = vnTestVar2_expr;
                this.AddValue(vnTestVar2_expr);
                this.vnTestVar2.Name = "vnTestVar2";
                this.vnTestVar2.MinUserlevel = TclUser.EUserlevel.Service;
                this.vnTestVar2.Translate = false;
                this.vnTestVar2.Text = "Test-Variable";

                TclValue<Int32> vnTestVar3_expr = new TclValue<int>(); this.vnTestVar3 = vnTestVar3_expr;
                this.AddValue(vnTestVar3_expr);
                this.vnTestVar3.Name = "vnTestVar3";
                this.vnTestVar3.MinUserlevel = TclUser.EUserlevel.Service;
                this.vnTestVar3.Translate = false;
                this.vnTestVar3.Text = "Test-Variable";

                // The three Boolean test variables take the same Service level, Translate setting
                // and Text as the Int32 ones; only the value type differs.
                TclValue<Boolean> vbTestVar1_expr = new TclValue<Boolean>(); this.vbTestVar1 = vbTestVar1_expr;
                this.AddValue(vbTestVar1_expr);
                this.vbTestVar1.Name = "vbTestVar1";
                this.vbTestVar1.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbTestVar1.Translate = false;
                this.vbTestVar1.Text = "Test-Variable";

                TclValue<Boolean> vbTestVar2_expr = new TclValue<Boolean>(); this.vbTestVar2 = vbTestVar2_expr;
                this.AddValue(vbTestVar2_expr);
                this.vbTestVar2.Name = "vbTestVar2";
                this.vbTestVar2.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbTestVar2.Translate = false;
                this.vbTestVar2.Text = "Test-Variable";

                TclValue<Boolean> vbTestVar3_expr = new TclValue<Boolean>(); this.vbTestVar3 = vbTestVar3_expr;
                this.AddValue(vbTestVar3_expr);
                this.vbTestVar3.Name = "vbTestVar3";
                this.vbTestVar3.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbTestVar3.Translate = false;
                this.vbTestVar3.Text = "Test-Variable";

                TclValue<Boolean> vbStatActiveDiagIo_expr = new TclValue<Boolean>(); this.vbStatActiveDiagIo = vbStatActiveDiagIo_expr;
                this.AddValue(vbStatActiveDiagIo_expr);
                this.vbStatActiveDiagIo.Name = "vbStatActiveDiagIo";
                // This is a STATUS value with Serialize off. It reports the controller's state and
                // is not stored as a setting.
                this.vbStatActiveDiagIo.Category = TclValueBase.ECategory.STATUS;
                this.vbStatActiveDiagIo.Serialize = false;
                // RecordToHistory is off as well, so changes to this status flag are not written
                // to history, just as the flag is not serialized.
                this.vbStatActiveDiagIo.RecordToHistory = false;
                this.vbStatActiveDiagIo.Text = "I/O-Diagnose aktiv";

                // vbCtrlSplTest sets Category and Serialize but no MinUserlevel and no Translate,
                // unlike the test variables above, so it keeps the level a new TclValue carries.
                TclValue<Boolean> vbCtrlSplTest_expr = new TclValue<Boolean>(); this.vbCtrlSplTest = vbCtrlSplTest_expr;
                this.AddValue(vbCtrlSplTest_expr);
                this.vbCtrlSplTest.Name = "vbCtrlSplTest";
                this.vbCtrlSplTest.Category = TclValueBase.ECategory.CONTROL;
                this.vbCtrlSplTest.Serialize = false;
                // With AutoLocation off, the explicit Location given next is used instead of a
                // derived one.
                this.vbCtrlSplTest.AutoLocation = false;
                this.vbCtrlSplTest.Location = "Spindel";
                this.vbCtrlSplTest.Text = "Spindeltest";

                // Slot 0 has no field of its own. It is created, registered and then configured
                // only through the array element, and the same holds for every other axis slot.
                avbTestAxisUsed[0] = new TclValue<bool>();
                this.AddValue(this.avbTestAxisUsed[0]);
                this.avbTestAxisUsed[0].Name = "avbTestAxisUsed[X]";
                // Value gives the start state and Default the reset state. Both are set to true,
                // so the axis counts as used from the start and after a reset.
                this.avbTestAxisUsed[0].Value = true;
                this.avbTestAxisUsed[0].Category = TclValueBase.ECategory.CONTROL;
                this.avbTestAxisUsed[0].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbTestAxisUsed[0].Translate = false;
                this.avbTestAxisUsed[0].AutoLocation = false;
                // Location names the axis and LocationDetail groups all five axis switches under
                // the test section.
                this.avbTestAxisUsed[0].LocationDetail = "Test";
                this.avbTestAxisUsed[0].Location = "X-Achse";
                this.avbTestAxisUsed[0].Text = "Achse wird verwendet";
                this.avbTestAxisUsed[0].Default = true;



                // Slots 1 to 3 repeat slot 0, changing only the index, the bracketed Name and the
                // Location. Value and Default are again both true.
                avbTestAxisUsed[1] = new TclValue<bool>();
                this.AddValue(this.avbTestAxisUsed[1]);
                this.avbTestAxisUsed[1].Name = "avbTestAxisUsed[Y]";
                this.avbTestAxisUsed[1].Value = true;
                this.avbTestAxisUsed[1].Category = TclValueBase.ECategory.CONTROL;
                this.avbTestAxisUsed[1].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbTestAxisUsed[1].Translate = false;
                this.avbTestAxisUsed[1].AutoLocation = false;
                this.avbTestAxisUsed[1].LocationDetail = "Test";
                this.avbTestAxisUsed[1].Location = "Y-Achse";
                this.avbTestAxisUsed[1].Text = "Achse wird verwendet";
                this.avbTestAxisUsed[1].Default = true;



                avbTestAxisUsed[2] = new TclValue<bool>();
                this.AddValue(this.avbTestAxisUsed[2]);
                this.avbTestAxisUsed[2].Name = "avbTestAxisUsed[Z]";
                this.avbTestAxisUsed[2].Value = true;
                this.avbTestAxisUsed[2].Category = TclValueBase.ECategory.CONTROL;
                this.avbTestAxisUsed[2].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbTestAxisUsed[2].Translate = false;
                this.avbTestAxisUsed[2].AutoLocation = false;
                this.avbTestAxisUsed[2].LocationDetail = "Test";
                this.avbTestAxisUsed[2].Location = "Z-Achse";
                this.avbTestAxisUsed[2].Text = "Achse wird verwendet";
                this.avbTestAxisUsed[2].Default = true;



                avbTestAxisUsed[3] = new TclValue<bool>();
                this.AddValue(this.avbTestAxisUsed[3]);
                this.avbTestAxisUsed[3].Name = "avbTestAxisUsed[B]";
                this.avbTestAxisUsed[3].Value = true;
                this.avbTestAxisUsed[3].Category = TclValueBase.ECategory.CONTROL;
                this.avbTestAxisUsed[3].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbTestAxisUsed[3].Translate = false;
                this.avbTestAxisUsed[3].AutoLocation = false;
                this.avbTestAxisUsed[3].LocationDetail = "Test";
                this.avbTestAxisUsed[3].Location = "B-Achse";
                this.avbTestAxisUsed[3].Text = "Achse wird verwendet";
                this.avbTestAxisUsed[3].Default = true;


                avbTestAxisUsed[4] = new TclValue<bool>();
                this.AddValue(this.avbTestAxisUsed[4]);
                // Unlike X, Y, Z and B, no Value or Default is assigned for the A axis. It starts
                // with whatever a new TclValue holds.
                this.avbTestAxisUsed[4].Name = "avbTestAxisUsed[A]";
                this.avbTestAxisUsed[4].Category = TclValueBase.ECategory.CONTROL;
                this.avbTestAxisUsed[4].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbTestAxisUsed[4].Translate = false;
                this.avbTestAxisUsed[4].AutoLocation = false;
                this.avbTestAxisUsed[4].LocationDetail = "Test";
                this.avbTestAxisUsed[4].Location = "A-Achse";
                this.avbTestAxisUsed[4].Text = "Achse wird verwendet";


                // vbElfToggleRun is a Service-level CONTROL toggle with Translate off. Its
                // AutoLocation is off, so the Location and LocationDetail given below are used as
                // they stand.
                TclValue<Boolean> vbElfToggleRun_expr = new TclValue<Boolean>(); this.vbElfToggleRun = vbElfToggleRun_expr;
                this.AddValue(vbElfToggleRun_expr);
                this.vbElfToggleRun.Name = "vbElfToggleRun";
                this.vbElfToggleRun.Category = TclValueBase.ECategory.CONTROL;
                this.vbElfToggleRun.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbElfToggleRun.Translate = false;
                // These toggles are not serialized, so a running procedure is not restored when
                // stored settings are loaded.
                this.vbElfToggleRun.Serialize = false;
                this.vbElfToggleRun.AutoLocation = false;
                // For the run-in and backlash values, Location and LocationDetail are reversed
                // compared with the axis switches: Location is the test section and LocationDetail
                // is the procedure.
                this.vbElfToggleRun.LocationDetail = "Einlauf";
                this.vbElfToggleRun.Location = "Test";
                this.vbElfToggleRun.Text = "Einlauf-Prozedur";

                // vbUksToggleRun and vbUksToggleLock sit under the same LocationDetail,
                // Umkehrspiel, and the same Location, Test, so only their Text tells them apart.
                TclValue<Boolean> vbUksToggleRun_expr = new TclValue<Boolean>(); this.vbUksToggleRun = vbUksToggleRun_expr;
                this.AddValue(vbUksToggleRun_expr);
                this.vbUksToggleRun.Name = "vbUksToggleRun";
                this.vbUksToggleRun.Category = TclValueBase.ECategory.CONTROL;
                this.vbUksToggleRun.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbUksToggleRun.Translate = false;
                this.vbUksToggleRun.Serialize = false;
                this.vbUksToggleRun.AutoLocation = false;
                this.vbUksToggleRun.LocationDetail = "Umkehrspiel";
                this.vbUksToggleRun.Location = "Test";
                this.vbUksToggleRun.Text = "Umkehrspiel ermitteln";

                TclValue<Boolean> vbUksToggleLock_expr = new TclValue<Boolean>(); this.vbUksToggleLock = vbUksToggleLock_expr;
                this.AddValue(vbUksToggleLock_expr);
                this.vbUksToggleLock.Name = "vbUksToggleLock";
                this.vbUksToggleLock.Category = TclValueBase.ECategory.CONTROL;
                this.vbUksToggleLock.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbUksToggleLock.Translate = false;
                this.vbUksToggleLock.Serialize = false;
                this.vbUksToggleLock.AutoLocation = false;
                this.vbUksToggleLock.LocationDetail = "Umkehrspiel";
                this.vbUksToggleLock.Location = "Test";
                this.vbUksToggleLock.Text = "Klemmung";

                TclValue<Boolean> vbUksDoRef_expr = new TclValue<Boolean>(); this.vbUksDoRef = vbUksDoRef_expr;
                this.AddValue(vbUksDoRef_expr);
                this.vbUksDoRef.Name = "vbUksDoRef";
                this.vbUksDoRef.Category = TclValueBase.ECategory.CONTROL;
                this.vbUksDoRef.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbUksDoRef.Translate = false;
                // vbUksDoRef sets no Serialize = false, unlike the other backlash toggles next to
                // it.
                this.vbUksDoRef.AutoLocation = false;
                this.vbUksDoRef.LocationDetail = "Umkehrspiel";
                this.vbUksDoRef.Location = "Test";
                this.vbUksDoRef.Text = "Referenzfahrt ausführen";

                // The minimum-current toggles set no Translate and no LocationDetail. Unlike the
                // avbTestAxisUsed entries, they are grouped only by the axis Location and not
                // under the Test section.
                avbMinCurrentToggleRun[0] = new TclValue<bool>();
                this.AddValue(this.avbMinCurrentToggleRun[0]);
                this.avbMinCurrentToggleRun[0].Name = "avbMinCurrentToggleRun[X]";
                this.avbMinCurrentToggleRun[0].Category = TclValueBase.ECategory.CONTROL;
                this.avbMinCurrentToggleRun[0].MinUserlevel = TclUser.EUserlevel.Service;
                // There is one minimum-current toggle per axis, indexed like avbTestAxisUsed.
                this.avbMinCurrentToggleRun[0].Serialize = false;
                this.avbMinCurrentToggleRun[0].AutoLocation = false;
                this.avbMinCurrentToggleRun[0].Location = "X-Achse";
                this.avbMinCurrentToggleRun[0].Text = "Minimalstrom ermitteln";


                // Slots 1 to 4 differ from slot 0 only in index, Name and Location. Unlike in
                // avbTestAxisUsed, the A slot here gets the same settings as the others.
                avbMinCurrentToggleRun[1] = new TclValue<bool>();
                this.AddValue(this.avbMinCurrentToggleRun[1]);
                this.avbMinCurrentToggleRun[1].Name = "avbMinCurrentToggleRun[Y]";
                this.avbMinCurrentToggleRun[1].Category = TclValueBase.ECategory.CONTROL;
                this.avbMinCurrentToggleRun[1].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbMinCurrentToggleRun[1].Serialize = false;
                this.avbMinCurrentToggleRun[1].AutoLocation = false;
                this.avbMinCurrentToggleRun[1].Location = "Y-Achse";
                this.avbMinCurrentToggleRun[1].Text = "Minimalstrom ermitteln";


                avbMinCurrentToggleRun[2] = new TclValue<bool>();
                this.AddValue(this.avbMinCurrentToggleRun[2]);
                this.avbMinCurrentToggleRun[2].Name = "avbMinCurrentToggleRun[Z]";
                this.avbMinCurrentToggleRun[2].Category = TclValueBase.ECategory.CONTROL;
                this.avbMinCurrentToggleRun[2].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbMinCurrentToggleRun[2].Serialize = false;
                this.avbMinCurrentToggleRun[2].AutoLocation = false;
                this.avbMinCurrentToggleRun[2].Location = "Z-Achse";
                this.avbMinCurrentToggleRun[2].Text = "Minimalstrom ermitteln";


                avbMinCurrentToggleRun[3] = new TclValue<bool>();
                this.AddValue(this.avbMinCurrentToggleRun[3]);
                this.avbMinCurrentToggleRun[3].Name = "avbMinCurrentToggleRun[B]";
                this.avbMinCurrentToggleRun[3].Category = TclValueBase.ECategory.CONTROL;
                this.avbMinCurrentToggleRun[3].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbMinCurrentToggleRun[3].Serialize = false;
                this.avbMinCurrentToggleRun[3].AutoLocation = false;
                this.avbMinCurrentToggleRun[3].Location = "B-Achse";
                this.avbMinCurrentToggleRun[3].Text = "Minimalstrom ermitteln";


                avbMinCurrentToggleRun[4] = new TclValue<bool>();
                this.AddValue(this.avbMinCurrentToggleRun[4]);
                this.avbMinCurrentToggleRun[4].Name = "avbMinCurrentToggleRun[A]";
                this.avbMinCurrentToggleRun[4].Category = TclValueBase.ECategory.CONTROL;
                this.avbMinCurrentToggleRun[4].MinUserlevel = TclUser.EUserlevel.Service;
                this.avbMinCurrentToggleRun[4].Serialize = false;
                this.avbMinCurrentToggleRun[4].AutoLocation = false;
                this.avbMinCurrentToggleRun[4].Location = "A-Achse";
                this.avbMinCurrentToggleRun[4].Text = "Minimalstrom ermitteln";

                // vbCtrlHmiControlsOutputs is not serialized, so its state is not kept with the
                // stored settings. Its Location is left to AutoLocation, and only the Test detail
                // is fixed here.
                TclValue<Boolean> vbCtrlHmiControlsOutputs_expr = new TclValue<Boolean>(); this.vbCtrlHmiControlsOutputs = vbCtrlHmiControlsOutputs_expr;
                this.AddValue(vbCtrlHmiControlsOutputs_expr);
                this.vbCtrlHmiControlsOutputs.Name = "vbCtrlHmiControlsOutputs";
                this.vbCtrlHmiControlsOutputs.Category = TclValueBase.ECategory.CONTROL;
                this.vbCtrlHmiControlsOutputs.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbCtrlHmiControlsOutputs.Serialize = false;
                // AutoLocation stays on here, so only LocationDetail is given explicitly.
                this.vbCtrlHmiControlsOutputs.LocationDetail = "Test";
                this.vbCtrlHmiControlsOutputs.Text = "Ausgänge steuern";

                // The Su variant differs from vbCtrlHmiControlsOutputs only in Name and Text.
                // Category, level, Serialize and LocationDetail are identical.
                TclValue<Boolean> vbCtrlHmiControlsOutputsSu_expr = new TclValue<Boolean>(); this.vbCtrlHmiControlsOutputsSu = vbCtrlHmiControlsOutputsSu_expr;
                this.AddValue(vbCtrlHmiControlsOutputsSu_expr);
                this.vbCtrlHmiControlsOutputsSu.Name = "vbCtrlHmiControlsOutputsSu";
                this.vbCtrlHmiControlsOutputsSu.Category = TclValueBase.ECategory.CONTROL;
                this.vbCtrlHmiControlsOutputsSu.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbCtrlHmiControlsOutputsSu.Serialize = false;
                this.vbCtrlHmiControlsOutputsSu.LocationDetail = "Test";
                this.vbCtrlHmiControlsOutputsSu.Text = "Ausgänge steuern (Coolstream)";

                // The simulation switch uses the same explicit Location, Coolstream, as
                // vnSuCoolantLevel below, so both appear under one location.
                TclValue<Boolean> vbCtrlSuCoolantLevelSimulate_expr = new TclValue<Boolean>(); this.vbCtrlSuCoolantLevelSimulate = vbCtrlSuCoolantLevelSimulate_expr;
                this.AddValue(vbCtrlSuCoolantLevelSimulate_expr);
                this.vbCtrlSuCoolantLevelSimulate.Name = "vbCtrlSuCoolantLevelSimulate";
                this.vbCtrlSuCoolantLevelSimulate.Category = TclValueBase.ECategory.CONTROL;
                this.vbCtrlSuCoolantLevelSimulate.MinUserlevel = TclUser.EUserlevel.Service;
                this.vbCtrlSuCoolantLevelSimulate.Serialize = false;
                this.vbCtrlSuCoolantLevelSimulate.AutoLocation = false;
                this.vbCtrlSuCoolantLevelSimulate.Location = "Coolstream";
                this.vbCtrlSuCoolantLevelSimulate.Text = "Kühlmittelfüllstand simulieren";



                TclValue<Byte> vnSuCoolantLevel_expr = new TclValue<Byte>(); this.vnSuCoolantLevel = vnSuCoolantLevel_expr;
                this.AddValue(vnSuCoolantLevel_expr);
                this.vnSuCoolantLevel.Name = "vnSuCoolantLevel";
                // Value and Default are both 3, which is the top of the 0..3 range. The simulation
                // therefore starts at the highest level until it is changed.
                this.vnSuCoolantLevel.Value = 3;
                // Unlike the parameters that follow, this one leaves Translate unset and turns
                // Serialize off. Those later parameters set Translate to false and leave Serialize
                // as it is.
                this.vnSuCoolantLevel.Category = TclValueBase.ECategory.PARAMETER;
                this.vnSuCoolantLevel.Max = 3;
                this.vnSuCoolantLevel.Min = 0;
                this.vnSuCoolantLevel.MinUserlevel = TclUser.EUserlevel.Service;
                this.vnSuCoolantLevel.Serialize = false;
                // This value is neither serialized nor recorded to history, so a simulated level
                // is never written back as a stored setting.
                this.vnSuCoolantLevel.RecordToHistory = false;
                this.vnSuCoolantLevel.AutoLocation = false;
                this.vnSuCoolantLevel.Location = "Coolstream";
                this.vnSuCoolantLevel.Text = "Simulierter Kühlmittelfüllstand";
                this.vnSuCoolantLevel.Default = 3;

                TclValue<Byte> vnElfI_expr = new TclValue<Byte>(); this.vnElfI = vnElfI_expr;
                this.AddValue(vnElfI_expr);
                this.vnElfI.Name = "vnElfI";
                // The start value of 40 already lies inside the 1..100 range set just below, so
                // the value is valid before Min and Max are assigned.
                this.vnElfI.Value = 40;
                this.vnElfI.Category = TclValueBase.ECategory.PARAMETER;
                // The current is a percentage limited to 1..100. Zero is not allowed.
                this.vnElfI.Max = 100;
                this.vnElfI.Min = 1;
                // Run-in and backlash parameters require the Supervisor level rather than
                // Service.
                this.vnElfI.MinUserlevel = TclUser.EUserlevel.Supervisor;
                this.vnElfI.Translate = false;
                this.vnElfI.RecordToHistory = false;
                this.vnElfI.Unit = "%";
                this.vnElfI.Text = "Einlauf-Strom";
                this.vnElfI.Default = 40;


                TclValue<Int32> vnElfS_expr = new TclValue<Int32>(); this.vnElfS = vnElfS_expr;
                this.AddValue(vnElfS_expr);
                this.vnElfS.Name = "vnElfS";
                // The step is 1000 and no Min or Max is set, so only the Int32 range limits this
                // value. In the displayed unit, 5000000 is 5000 of the thousandth-based steps.
                this.vnElfS.Value = 5000000;
                this.vnElfS.Category = TclValueBase.ECategory.PARAMETER;
                // With no decimal places, the value is shown and edited as a whole number in the
                // unit "m°".
                this.vnElfS.DecimalPlaces = 0;
                // IncDec is 1000, so one step up or down changes the value by 1000 m°. Starting
                // from 5000000, a single step gives 5001000 or 4999000.
                this.vnElfS.IncDec = 1000;
                this.vnElfS.MinUserlevel = TclUser.EUserlevel.Supervisor;
                this.vnElfS.Translate = false;
                this.vnElfS.RecordToHistory = false;
                this.vnElfS.Unit = "m°";
                this.vnElfS.Text = "Einlauf-Weg";
                this.vnElfS.Default = 5000000;


                TclValue<Byte> vnElfT_expr = new TclValue<Byte>(); this.vnElfT = vnElfT_expr;
                this.AddValue(vnElfT_expr);
                this.vnElfT.Name = "vnElfT";
                // Both the start value and the default of 30 lie inside 1..180, and with Unit set
                // to min the value is shown as 30 min.
                this.vnElfT.Value = 30;
                this.vnElfT.Category = TclValueBase.ECategory.PARAMETER;
                // vnElfT is a Byte value limited to 1..180 minutes, which lies within the
                // 0..255 range of a Byte.
                this.vnElfT.Max = 180;
                this.vnElfT.Min = 1;
                this.vnElfT.MinUserlevel = TclUser.EUserlevel.Supervisor;
                this.vnElfT.Translate = false;
                this.vnElfT.RecordToHistory = false;
                this.vnElfT.Unit = "min";
                this.vnElfT.Text = "Einlauf-Dauer";
                this.vnElfT.Default = 30;


                // vnUksI is set up like vnElfI: a Byte percentage held to 1..100 at the Supervisor
                // level. It starts at 30 instead of 40.
                TclValue<Byte> vnUksI_expr = new TclValue<Byte>(); this.vnUksI = vnUksI_expr;
                this.AddValue(vnUksI_expr);
                this.vnUksI.Name = "vnUksI";
                this.vnUksI.Value = 30;
                this.vnUksI.Category = TclValueBase.ECategory.PARAMETER;
                this.vnUksI.Max = 100;
                this.vnUksI.Min = 1;
                this.vnUksI.MinUserlevel = TclUser.EUserlevel.Supervisor;
                this.vnUksI.Translate = false;
                this.vnUksI.RecordToHistory = false;
                this.vnUksI.Unit = "%";
                this.vnUksI.Text = "Umkehrspiel-Strom";
                this.vnUksI.Default = 30;


                TclValue<Int32> vnUksS_expr = new TclValue<Int32>(); this.vnUksS = vnUksS_expr;
                this.AddValue(vnUksS_expr);
                this.vnUksS.Name = "vnUksS";
                // The range 1000 to 90000 in steps of 1000 allows 90 settings. The default of
                // 30000 is the 30th of them.
                this.vnUksS.Value = 30000;
                this.vnUksS.Category = TclValueBase.ECategory.PARAMETER;
                this.vnUksS.DecimalPlaces = 0;
                // Unlike vnElfS, this value has bounds. From 30000 in steps of 1000, it reaches
                // Max 90000 after (90000 − 30000) / 1000 = 60 steps up, and Min 1000 after (30000
                // − 1000) / 1000 = 29 steps down.
                this.vnUksS.IncDec = 1000;
                this.vnUksS.Max = 90000;
                this.vnUksS.Min = 1000;
                this.vnUksS.MinUserlevel = TclUser.EUserlevel.Supervisor;
                this.vnUksS.Translate = false;
                this.vnUksS.RecordToHistory = false;
                this.vnUksS.Unit = "m°";
                this.vnUksS.Text = "Umkehrspiel-Schrittweite";
                this.vnUksS.Default = 30000;



                TclValue<Boolean> vbDoStr_expr = new TclValue<Boolean>(); this.vbDoStr = vbDoStr_expr;
                this.AddValue(vbDoStr_expr);
                this.vbDoStr.Name = "vbDoStr";
                // Digital hardware outputs set no MinUserlevel here and are not serialized, so
                // manual output states are never stored.
                this.vbDoStr.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoStr.Translate = false;
                this.vbDoStr.Serialize = false;
                this.vbDoStr.AutoLocation = false;
                this.vbDoStr.Location = "Maschine";
                this.vbDoStr.Text = "Schutztür verrieglen";



                // vbDoSpz and vbDoSlf share the Location Spindel with vbCtrlSplTest, so the
                // spindle test switch and these two outputs appear under one location.
                TclValue<Boolean> vbDoSpz_expr = new TclValue<Boolean>(); this.vbDoSpz = vbDoSpz_expr;
                this.AddValue(vbDoSpz_expr);
                this.vbDoSpz.Name = "vbDoSpz";
                this.vbDoSpz.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoSpz.Translate = false;
                this.vbDoSpz.Serialize = false;
                this.vbDoSpz.AutoLocation = false;
                this.vbDoSpz.Location = "Spindel";
                this.vbDoSpz.Text = "Spannzange schliessen";



                TclValue<Boolean> vbDoSlf_expr = new TclValue<Boolean>(); this.vbDoSlf = vbDoSlf_expr;
                this.AddValue(vbDoSlf_expr);
                this.vbDoSlf.Name = "vbDoSlf";
                this.vbDoSlf.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoSlf.Translate = false;
                this.vbDoSlf.Serialize = false;
                this.vbDoSlf.AutoLocation = false;
                this.vbDoSlf.Location = "Spindel";
                this.vbDoSlf.Text = "Sperrluft ein";



                TclValue<Boolean> vbDoKhl_expr = new TclValue<Boolean>(); this.vbDoKhl = vbDoKhl_expr;
                this.AddValue(vbDoKhl_expr);
                this.vbDoKhl.Name = "vbDoKhl";
                this.vbDoKhl.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoKhl.Translate = false;
                this.vbDoKhl.Serialize = false;
                this.vbDoKhl.AutoLocation = false;
                this.vbDoKhl.Location = "Kühlung";
                this.vbDoKhl.Text = "Kühlung ein";



                TclValue<Boolean> vbDoAbs_expr = new TclValue<Boolean>(); this.vbDoAbs = vbDoAbs_expr;
                this.AddValue(vbDoAbs_expr);
                this.vbDoAbs.Name = "vbDoAbs";
                this.vbDoAbs.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoAbs.Translate = false;
                this.vbDoAbs.Serialize = false;
                this.vbDoAbs.AutoLocation = false;
                this.vbDoAbs.Location = "Absaugung";
                this.vbDoAbs.Text = "Absaugung ein";



                TclValue<Boolean> vbDoSuAbs_expr = new TclValue<Boolean>(); this.vbDoSuAbs = vbDoSuAbs_expr;
                this.AddValue(vbDoSuAbs_expr);
                this.vbDoSuAbs.Name = "vbDoSuAbs";
                this.vbDoSuAbs.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoSuAbs.Translate = false;
                this.vbDoSuAbs.Serialize = false;
                this.vbDoSuAbs.AutoLocation = false;
                // This output and the next share the Location of the plain suction output and are
                // told apart only by LocationDetail.
                this.vbDoSuAbs.LocationDetail = "Coolstream";
                this.vbDoSuAbs.Location = "Absaugung";
                this.vbDoSuAbs.Text = "Absaugung ein";



                TclValue<Boolean> vbDoSuRes_expr = new TclValue<Boolean>(); this.vbDoSuRes = vbDoSuRes_expr;
                this.AddValue(vbDoSuRes_expr);
                this.vbDoSuRes.Name = "vbDoSuRes";
                this.vbDoSuRes.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoSuRes.Translate = false;
                this.vbDoSuRes.Serialize = false;
                this.vbDoSuRes.AutoLocation = false;
                this.vbDoSuRes.LocationDetail = "Coolstream";
                this.vbDoSuRes.Location = "Absaugung";
                // vbDoSuRes and vbDoRes1 both use the Text Reserve-Ausgang. vbDoSuRes is set apart
                // by its Location and LocationDetail, while vbDoRes1 relies on AutoLocation.
                this.vbDoSuRes.Text = "Reserve-Ausgang";



                TclValue<Boolean> vbDoH1_expr = new TclValue<Boolean>(); this.vbDoH1 = vbDoH1_expr;
                this.AddValue(vbDoH1_expr);
                // The lamp, window and reserve outputs keep AutoLocation on and set no Location.
                this.vbDoH1.Name = "vbDoH1";
                this.vbDoH1.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoH1.Translate = false;
                this.vbDoH1.Serialize = false;
                this.vbDoH1.Text = "Lampe 1";

                TclValue<Boolean> vbDoH2_expr = new TclValue<Boolean>(); this.vbDoH2 = vbDoH2_expr;
                this.AddValue(vbDoH2_expr);
                this.vbDoH2.Name = "vbDoH2";
                this.vbDoH2.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoH2.Translate = false;
                this.vbDoH2.Serialize = false;
                this.vbDoH2.Text = "Lampe 2";

                TclValue<Boolean> vbDoSfr_expr = new TclValue<Boolean>(); this.vbDoSfr = vbDoSfr_expr;
                this.AddValue(vbDoSfr_expr);
                this.vbDoSfr.Name = "vbDoSfr";
                this.vbDoSfr.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoSfr.Translate = false;
                this.vbDoSfr.Serialize = false;
                this.vbDoSfr.Text = "Sichtfenster reinigen";

                TclValue<Boolean> vbDoRes1_expr = new TclValue<Boolean>(); this.vbDoRes1 = vbDoRes1_expr;
                this.AddValue(vbDoRes1_expr);
                this.vbDoRes1.Name = "vbDoRes1";
                this.vbDoRes1.Category = TclValueBase.ECategory.HW_OUTPUT;
                this.vbDoRes1.Translate = false;
                this.vbDoRes1.Serialize = false;
                this.vbDoRes1.Text = "Reserve-Ausgang";
                // Unlike the digital outputs above, vnAoSuPump leaves Serialize unset and sets no
                // MinUserlevel.
                TclValue<Int32> vnAoSuPump_expr = new TclValue<Int32>(); this.vnAoSuPump = vnAoSuPump_expr;
                this.AddValue(vnAoSuPump_expr);
                this.vnAoSuPump.Name = "vnAoSuPump";
                // This is the only analog output. It is an Int32 with no range set here.
                this.vnAoSuPump.Category = TclValueBase.ECategory.HW_OUTPUT_ANALOG;
                this.vnAoSuPump.Translate = false;
                this.vnAoSuPump.AutoLocation = false;
                this.vnAoSuPump.Location = "Coolstream";
                this.vnAoSuPump.Text = "Drehzahl Pumpe";
                // The axes C, BCX, BCY and BCZ and the values below follow the first layout, so the
                // slots above keep their places.
                int nFirst = GetCount();
                // AddAxesLike is given this block, the array and Axis.C as the first axis to add.
                // The loop that follows reads and writes each slot from Axis.C to Axis.MAX, so it
                // depends on this call having filled them all. In that loop's chained assignment,
                // Default is set to false first and Value then gets the same false.
                DataSet.AddAxesLike(this, avbTestAxisUsed, Axis.C);
                // No panel of S1274 switches these off: they start unused.
                for (int i = Axis.C; i <= Axis.MAX; i++)
                    avbTestAxisUsed[i].Value = avbTestAxisUsed[i].Default = false;
                // The same helper fills avbMinCurrentToggleRun from Axis.C on. No loop follows it,
                // so those slots keep whatever settings AddAxesLike gives them.
                DataSet.AddAxesLike(this, avbMinCurrentToggleRun, Axis.C);
                // AddAxes is passed the base name avbDvtTestAxis, the CONTROL category, the
                // Service level and one Text for the whole array. Its return value becomes the
                // field.
                avbDvtTestAxis = DataSet.AddAxes<Boolean>(this, "avbDvtTestAxis", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Service, "Prüfgerät: Achse testen");
                // Each DataSet.Add call passes this block, a Name, a category, a user level and a
                // Text, and its result is stored in the field. The Name string has to match the
                // field by hand, as with the AddValue values.
                vbDvtRun = DataSet.Add<Boolean>(this, "vbDvtRun", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Service, "Prüfgerät: Test läuft");
                vbDvtTestFpga = DataSet.Add<Boolean>(this, "vbDvtTestFpga", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Service, "Prüfgerät: Test FPGA");
                vbDvtTestSpl = DataSet.Add<Boolean>(this, "vbDvtTestSpl", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Service, "Prüfgerät: Test Spindel");
                vbDvtTestDcMotor = DataSet.Add<Boolean>(this, "vbDvtTestDcMotor", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Service, "Prüfgerät: Test DC-Motor");
                vbDvtTestSerial = DataSet.Add<Boolean>(this, "vbDvtTestSerial", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Service, "Prüfgerät: Test serielle Schnittstellen");
                // The outputs 1.1 to 4.5 follow one naming scheme: the suffix x_y in the field
                // name appears in the Text as x.y.
                vbDvtDo1_1 = DataSet.Add<Boolean>(this, "vbDvtDo1_1", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 1.1");
                vbDvtDo1_2 = DataSet.Add<Boolean>(this, "vbDvtDo1_2", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 1.2");
                vbDvtDo1_3 = DataSet.Add<Boolean>(this, "vbDvtDo1_3", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 1.3");
                vbDvtDo1_4 = DataSet.Add<Boolean>(this, "vbDvtDo1_4", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 1.4");
                vbDvtDo1_5 = DataSet.Add<Boolean>(this, "vbDvtDo1_5", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 1.5");
                vbDvtDo1_6 = DataSet.Add<Boolean>(this, "vbDvtDo1_6", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 1.6");
                vbDvtDo1_7 = DataSet.Add<Boolean>(this, "vbDvtDo1_7", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 1.7");
                vbDvtDo1_8 = DataSet.Add<Boolean>(this, "vbDvtDo1_8", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 1.8");
                vbDvtDo2_1 = DataSet.Add<Boolean>(this, "vbDvtDo2_1", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 2.1");
                vbDvtDo2_2 = DataSet.Add<Boolean>(this, "vbDvtDo2_2", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 2.2");
                vbDvtDo2_3 = DataSet.Add<Boolean>(this, "vbDvtDo2_3", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 2.3");
                vbDvtDo2_4 = DataSet.Add<Boolean>(this, "vbDvtDo2_4", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 2.4");
                vbDvtDo2_5 = DataSet.Add<Boolean>(this, "vbDvtDo2_5", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 2.5");
                vbDvtDo2_6 = DataSet.Add<Boolean>(this, "vbDvtDo2_6", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 2.6");
                vbDvtDo2_7 = DataSet.Add<Boolean>(this, "vbDvtDo2_7", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 2.7");
                vbDvtDo2_8 = DataSet.Add<Boolean>(this, "vbDvtDo2_8", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 2.8");
                vbDvtDo3_1 = DataSet.Add<Boolean>(this, "vbDvtDo3_1", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 3.1");
                vbDvtDo3_2 = DataSet.Add<Boolean>(this, "vbDvtDo3_2", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 3.2");
                vbDvtDo3_3 = DataSet.Add<Boolean>(this, "vbDvtDo3_3", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 3.3");
                vbDvtDo3_4 = DataSet.Add<Boolean>(this, "vbDvtDo3_4", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 3.4");
                vbDvtDo3_5 = DataSet.Add<Boolean>(this, "vbDvtDo3_5", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 3.5");
                vbDvtDo3_6 = DataSet.Add<Boolean>(this, "vbDvtDo3_6", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 3.6");
                vbDvtDo3_7 = DataSet.Add<Boolean>(this, "vbDvtDo3_7", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 3.7");
                vbDvtDo4_1 = DataSet.Add<Boolean>(this, "vbDvtDo4_1", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 4.1");
                vbDvtDo4_2 = DataSet.Add<Boolean>(this, "vbDvtDo4_2", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 4.2");
                vbDvtDo4_3 = DataSet.Add<Boolean>(this, "vbDvtDo4_3", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 4.3");
                vbDvtDo4_4 = DataSet.Add<Boolean>(this, "vbDvtDo4_4", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 4.4");
                vbDvtDo4_5 = DataSet.Add<Boolean>(this, "vbDvtDo4_5", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Prüfgerät: Ausgang 4.5");
                // From vbDvtDoStr on, the Text drops the Prüfgerät prefix used by the numbered
                // outputs, so these read like the plain machine outputs further up.
                vbDvtDoStr = DataSet.Add<Boolean>(this, "vbDvtDoStr", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Schutztür verriegeln");
                vbDvtDoSpz = DataSet.Add<Boolean>(this, "vbDvtDoSpz", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Spannzange");
                vbDvtDoSlf = DataSet.Add<Boolean>(this, "vbDvtDoSlf", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Sperrluft");
                vbDvtDoKhl = DataSet.Add<Boolean>(this, "vbDvtDoKhl", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Kühlung");
                vbDvtDoAbs = DataSet.Add<Boolean>(this, "vbDvtDoAbs", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Absaugung");
                vbDvtDoH1 = DataSet.Add<Boolean>(this, "vbDvtDoH1", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Lampe 1");
                vbDvtDoH2 = DataSet.Add<Boolean>(this, "vbDvtDoH2", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Lampe 2");
                // vbDvtDoH3R, vbDvtDoH3G and vbDvtDoH3B are three separate Boolean outputs, and
                // nothing in this block links their values.
                vbDvtDoH3R = DataSet.Add<Boolean>(this, "vbDvtDoH3R", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Beleuchtung R");
                vbDvtDoH3G = DataSet.Add<Boolean>(this, "vbDvtDoH3G", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Beleuchtung G");
                vbDvtDoH3B = DataSet.Add<Boolean>(this, "vbDvtDoH3B", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Beleuchtung B");
                vbDvtDoSfr = DataSet.Add<Boolean>(this, "vbDvtDoSfr", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Sichtfenster reinigen");
                vbDvtDoFan = DataSet.Add<Boolean>(this, "vbDvtDoFan", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Lüfter");
                vbDvtDoPwrDlk = DataSet.Add<Boolean>(this, "vbDvtDoPwrDlk", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Versorgung Druckluftkompressor");
                vbDvtDoPwrRes = DataSet.Add<Boolean>(this, "vbDvtDoPwrRes", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Versorgung Reserve");
                vbDvtDoRes1 = DataSet.Add<Boolean>(this, "vbDvtDoRes1", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Reserve 1");
                vbDvtDoRes2 = DataSet.Add<Boolean>(this, "vbDvtDoRes2", TclValueBase.ECategory.HW_OUTPUT, TclUser.EUserlevel.Service, "Reserve 2");
                // vnDvtAo1_1 is typed Int32 and uses the HW_OUTPUT_ANALOG category, like
                // vnAoSuPump, and closes the test-device outputs.
                vnDvtAo1_1 = DataSet.Add<Int32>(this, "vnDvtAo1_1", TclValueBase.ECategory.HW_OUTPUT_ANALOG, TclUser.EUserlevel.Service, "Prüfgerät: Analogausgang 1.1");
                // The six vnSmc values are registered in the order axis, command, index, subindex,
                // size, data. They use the Developer level rather than Service. Their integer
                // widths differ: Byte for axis, command, subindex and size, UInt16 for the index
                // and Int32 for the data.
                vnSmcAxis = DataSet.Add<Byte>(this, "vnSmcAxis", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Developer, "Motorsteuerung: Achse");
                vnSmcCmd = DataSet.Add<Byte>(this, "vnSmcCmd", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Developer, "Motorsteuerung: Befehl");
                vnSmcIdx = DataSet.Add<UInt16>(this, "vnSmcIdx", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Developer, "Motorsteuerung: Index");
                vnSmcSubIdx = DataSet.Add<Byte>(this, "vnSmcSubIdx", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Developer, "Motorsteuerung: Subindex");
                vnSmcSize = DataSet.Add<Byte>(this, "vnSmcSize", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Developer, "Motorsteuerung: Grösse");
                vnSmcData = DataSet.Add<Int32>(this, "vnSmcData", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Developer, "Motorsteuerung: Daten");
                // GetCount() is read again on each pass, but the loop body adds nothing, so it
                // stays at the count reached after vnSmcData. For example, with nFirst equal to n
                // and k values added since then, the indices n to n + k − 1 get Serialize set to
                // false.
                for (int i = nFirst; i < GetCount(); i++)
                {
                    // The inherited indexer reaches the DataSet-added values by position, so this
                    // step needs no field reference for them, and it covers the axis slots added
                    // through AddAxesLike as well.
                    this[i].Serialize = false;
                }
                // The test method is kept with the other test settings.
                vbMinCurrentMethod2 = DataSet.Add<Boolean>(this, "vbMinCurrentMethod2", TclValueBase.ECategory.CONTROL, TclUser.EUserlevel.Service, "Minimalstrom: Methode 2");
            } catch {
                // If any value fails to build, the base part is disposed before the exception is
                // rethrown, so values already registered with AddValue are not left behind on a
                // half-built block.
                base.Dispose(true);
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Both branches pass the flag on to the base unchanged. This class keeps no resources of
        /// its own beyond what it has handed to the base through AddValue.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The catch in the constructor calls base.Dispose(true) directly rather than going
            // through this override. Both routes end in the same base call, because this override
            // adds no cleanup step of its own.
            if (disposing) {
                base.Dispose(true);
            } else {
                base.Dispose(false);
            }
        }
    }
}

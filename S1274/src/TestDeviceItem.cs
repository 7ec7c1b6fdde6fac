/*
 * One row of a device test list: a Windows Forms control that shows a location, type, description
 * and colored result for one test and drives that test as a small step machine. A caller invokes
 * Run with Start once, then with Run on each cycle, and with Abort to stop. Run refreshes the
 * display, honours the Execute checkbox and dispatches by the type given at construction to one
 * RunXxx method. Each RunXxx keeps its progress in m_nRunStep and its waits in the shared
 * m_timerRun, writes enable or output flags in App.Data and reads back inputs or failure flags to
 * set m_eResult. A test finishes by calling Run(ERun.Abort), which resets the step to 0 and
 * re-enters the same method so it can switch its outputs off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYNETIX;
using EST1275;
using Axis = EST1275.Axis;

namespace S1274 {

public class TestDeviceItem : UserControl
{
	public enum EType
	{
		DI,
		DO,
		CT,
		ToolLen,
		Axis,
		DcMotor,
		Supply,
		RS232,
		SerialX7,
		SerialX8,
		SerialX9,
		SerialX10A,
		SerialX10B,
		SerialX40,
		SerialX42,
		Ethernet,
		FPGA,
		Switches,
		Spindle
	}

	/// <summary>
	/// Outcome shown in the result label; Idle and NoExecution count as untested in ReportResult,
	/// and Run on Abort keeps Pass or Fail but turns any other value into Aborted.
	/// </summary>
	public enum EResult
	{
		Undefined,
		NoExecution,
		Idle,
		Active,
		Aborted,
		Fail,
		Pass
	}

	/// <summary>
	/// Start only takes effect in step 0, Run advances whichever step is current, and Abort resets
	/// the step and lets the test method release its outputs.
	/// </summary>
	public enum ERun
	{
		Start,
		Run,
		Abort
	}

	/// <summary>
	/// Wait timer shared by every step method: a step arms it by setting Time, and a later step
	/// proceeds once Time reads 0.
	/// </summary>
	private TclTimer m_timerRun = new TclTimer();

	private EType m_eType;

	/// <summary>
	/// Starts as Idle so a row that never ran reports "nicht getestet".
	/// </summary>
	private EResult m_eResult = EResult.Idle;

	/// <summary>
	/// Input read back by the DI, DO, CT and supply tests; m_vbDo below is the output the toggle
	/// tests switch.
	/// </summary>
	private TclValue<bool> m_vbDi;

	private TclValue<bool> m_vbDo;

	/// <summary>
	/// Current step of the active RunXxx method; 0 means waiting for Start, and Run resets it to 0
	/// on Abort.
	/// </summary>
	private int m_nRunStep;

	/// <summary>
	/// When true, the toggle checks expect the input at the opposite level to the output, so output
	/// on with input off counts as a match.
	/// </summary>
	private bool m_bInvertDi;

	/// <summary>
	/// Last result drawn into the label; AdjustItems repaints only when m_eResult differs from it.
	/// </summary>
	private EResult m_eResultOld;

	/// <summary>
	/// Tool-length counter captured at Start; the test passes once the live counter differs from
	/// it.
	/// </summary>
	private int m_nTlCnt;

	/// <summary>
	/// Axis index chosen from the description text in RunAxis; also used on Abort to clear that
	/// axis's test flag.
	/// </summary>
	private int m_nAxis;

	/// <summary>
	/// Each switch has an on and an off flag that latch once that state has been seen during the
	/// switch test.
	/// </summary>
	private bool m_bS20_1_on;

	private bool m_bS20_1_off;

	private bool m_bS20_2_on;

	private bool m_bS20_2_off;

	private bool m_bS20_3_on;

	private bool m_bS20_3_off;

	/// <summary>
	/// Set by the Ja and Nein buttons; RunSpindle clears both at Start and ends on the first one
	/// set, with Pass winning if both are set.
	/// </summary>
	private bool m_bSplPass;

	private bool m_bSplFail;

	/// <summary>
	/// Port, channel and message object for the RS232 test, created anew at each Start in RunRS232.
	/// </summary>
	private TclComDeviceSerialPc m_cdRS232;

	private TclComChannelSerial m_ccRS232;

	private TclCanObject m_cob;

	private IContainer components;

	private Label m_lblH1;

	private CheckBox m_cbExcute;

	private Label m_lblLocation;

	private Label m_lblType;

	private Label m_lblDescription;

	private Label m_lblResult;

	private Label m_lblStatus;

	private TclControlBool m_ledS20_1;

	private TclControlBool m_ledS20_2;

	private TclControlBool m_ledS20_3;

	private Button m_btnSplPass;

	private Button m_btnSplFail;

	/// <summary>
	/// Mirrors the row's checkbox; when false, Run marks the row NoExecution and runs no test step.
	/// </summary>
	public bool Execute
	{
		get
		{
			return m_cbExcute.Checked;
		}
		set
		{
			m_cbExcute.Checked = value;
		}
	}

	public EType Type => m_eType;

	public EResult Result => m_eResult;

	public string ReportLocation => m_lblLocation.Text;

	public string ReportType => m_lblType.Text;

	public string ReportDescription => m_lblDescription.Text;

	/// <summary>
	/// The label text is updated by AdjustItems at the top of each Run call, so it shows the result
	/// as it stood when the last call began.
	/// </summary>
	public string ReportResult
	{
		get
		{
			if (m_eResult == EResult.NoExecution || m_eResult == EResult.Idle)
			{
				return "nicht getestet";
			}
			return m_lblResult.Text;
		}
	}

	/// <summary>
	/// Stores the signals, fixes the type label, and uses bBackColorDark to alternate row shading.
	/// </summary>
	public TestDeviceItem(string strLocation, EType eType, string strDescription, TclValue<bool> vbDi, TclValue<bool> vbDo, bool bBackColorDark)
	{
		InitializeComponent();
		Execute = true;
		m_lblLocation.Text = strLocation;
		m_lblDescription.Text = strDescription;
		m_eType = eType;
		m_vbDi = vbDi;
		m_vbDo = vbDo;
		if (bBackColorDark)
		{
			BackColor = Color.Gainsboro;
		}
		else
		{
			BackColor = Color.WhiteSmoke;
		}
		switch (m_eType)
		{
		case EType.DI:
			m_lblType.Text = "Eingang";
			break;
		case EType.DO:
			m_lblType.Text = "Ausgang";
			break;
		case EType.ToolLen:
			m_lblType.Text = "Messtaster";
			break;
		case EType.Switches:
			m_lblType.Text = "Schalter";
			break;
		case EType.Spindle:
			m_lblType.Text = "Spindel";
			break;
		case EType.Axis:
			m_lblType.Text = "Antrieb";
			break;
		case EType.DcMotor:
			m_lblType.Text = "DC-Motor";
			break;
		case EType.Supply:
			m_lblType.Text = "+24V";
			break;
		case EType.RS232:
			m_lblType.Text = "RS232";
			break;
		case EType.Ethernet:
			m_lblType.Text = "Ethernet";
			break;
		case EType.FPGA:
			m_lblType.Text = "FPGA";
			break;
		case EType.SerialX7:
			m_lblType.Text = "Rx/Tx";
			break;
		case EType.SerialX8:
			m_lblType.Text = "Rx/Tx";
			break;
		case EType.SerialX9:
			m_lblType.Text = "Rx/Tx";
			break;
		case EType.SerialX10A:
			m_lblType.Text = "Rx/Tx (A)";
			break;
		case EType.SerialX10B:
			m_lblType.Text = "Rx/Tx (B)";
			break;
		case EType.SerialX40:
			m_lblType.Text = "WLAN";
			break;
		case EType.SerialX42:
			m_lblType.Text = "RS232";
			break;
		}
		// Signals are compared by reference: the five axis reference inputs, vbDiWze, and the
		// outputs vbDvtDoPwrDlk and vbDvtDoPwrRes switch the toggle checks to inverted logic.
		m_bInvertDi = false;
		if (m_vbDi == App.Data.CIO.avbDiRef[Axis.X] || m_vbDi == App.Data.CIO.avbDiRef[Axis.Y] || m_vbDi == App.Data.CIO.avbDiRef[Axis.Z] || m_vbDi == App.Data.CIO.avbDiRef[Axis.A] || m_vbDi == App.Data.CIO.avbDiRef[Axis.B] || m_vbDi == App.Data.CIO.vbDiWze)
		{
			m_bInvertDi = true;
		}
		if (m_vbDo == App.Data.H2CT.vbDvtDoPwrDlk || m_vbDo == App.Data.H2CT.vbDvtDoPwrRes)
		{
			m_bInvertDi = true;
		}
	}

	/// <summary>
	/// Returns the row to Idle without touching m_nRunStep; setting m_eResultOld to Undefined makes
	/// the next AdjustItems repaint the label even if the result was already Idle.
	/// </summary>
	public void Reset()
	{
		m_eResult = EResult.Idle;
		m_eResultOld = EResult.Undefined;
		m_lblStatus.Text = "";
	}

	/// <summary>
	/// Locks the Execute checkbox while vbDvtRun is set, repaints the result label only on change,
	/// and shows the switch LEDs or the spindle buttons only while that row's own test is Active
	/// during a run.
	/// </summary>
	private void AdjustItems()
	{
		m_cbExcute.Enabled = !App.Data.H2CT.vbDvtRun.Value;
		if (m_eResult != m_eResultOld)
		{
			m_eResultOld = m_eResult;
			switch (m_eResult)
			{
			case EResult.Idle:
				m_lblResult.Text = "...";
				m_lblResult.BackColor = Color.Transparent;
				m_lblResult.ForeColor = Color.Black;
				break;
			case EResult.NoExecution:
				m_lblResult.Text = "...";
				m_lblResult.BackColor = Color.Transparent;
				m_lblResult.ForeColor = Color.Black;
				break;
			case EResult.Active:
				m_lblResult.Text = "aktiv";
				m_lblResult.BackColor = Color.DodgerBlue;
				m_lblResult.ForeColor = Color.White;
				break;
			case EResult.Pass:
				m_lblResult.Text = "OK";
				m_lblResult.BackColor = Color.Green;
				m_lblResult.ForeColor = Color.White;
				break;
			case EResult.Fail:
				m_lblResult.Text = "Fehler";
				m_lblResult.BackColor = Color.Red;
				m_lblResult.ForeColor = Color.White;
				break;
			case EResult.Aborted:
				m_lblResult.Text = "abgebrochen";
				m_lblResult.BackColor = Color.Orange;
				m_lblResult.ForeColor = Color.White;
				break;
			}
		}
		((Control)m_ledS20_1).Visible = (m_eType == EType.Switches && App.Data.H2CT.vbDvtRun.Value && m_eResult == EResult.Active);
		((Control)m_ledS20_2).Visible = (m_eType == EType.Switches && App.Data.H2CT.vbDvtRun.Value && m_eResult == EResult.Active);
		((Control)m_ledS20_3).Visible = (m_eType == EType.Switches && App.Data.H2CT.vbDvtRun.Value && m_eResult == EResult.Active);
		m_btnSplPass.Visible = (m_eType == EType.Spindle && App.Data.H2CT.vbDvtRun.Value && m_eResult == EResult.Active);
		m_btnSplFail.Visible = (m_eType == EType.Spindle && App.Data.H2CT.vbDvtRun.Value && m_eResult == EResult.Active);
	}

	/// <summary>
	/// Step 0 sets vbDvtTestFpga and arms the timer with 100; step 1 passes once it expires and
	/// aborts, which clears the flag again.
	/// </summary>
	public void RunFpga(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			App.Data.H2CT.vbDvtTestFpga.Value = false;
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				App.Data.H2CT.vbDvtTestFpga.Value = true;
				m_timerRun.Time = 100u;
				m_nRunStep++;
			}
			break;
		case 1:
			if (m_timerRun.Time == 0)
			{
				m_eResult = EResult.Pass;
				Run(ERun.Abort);
			}
			break;
		}
	}

	/// <summary>
	/// Step 1 waits until the FPGA test flag is clear, step 2 sets the output, step 3 checks the
	/// input followed it after 500, step 4 clears the output and step 5 checks the input returned.
	/// A Pass jumps back to step 1, so the toggle repeats until Abort, and a mismatch in a later
	/// cycle turns Pass into Fail. Example: with m_bInvertDi false, output true needs input true in
	/// step 3; with it true, input false.
	/// </summary>
	public void RunDiDo(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			m_vbDo.Value = false;
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_nRunStep++;
			}
			else
			{
				// Any non-Start call in step 0, including the re-entry from Abort, keeps the
				// output off.
				m_vbDo.Value = false;
			}
			break;
		case 1:
			if (!App.Data.H2CT.vbDvtTestFpga.Value)
			{
				m_nRunStep++;
			}
			break;
		case 2:
			if (m_timerRun.Time == 0)
			{
				m_vbDo.Value = true;
				m_timerRun.Time = 500u;
				m_nRunStep++;
			}
			break;
		case 3:
			if (m_timerRun.Time == 0)
			{
				if ((m_vbDi.Value && !m_bInvertDi) || (!m_vbDi.Value && m_bInvertDi))
				{
					m_nRunStep++;
					break;
				}
				m_eResult = EResult.Fail;
				Run(ERun.Abort);
			}
			break;
		case 4:
			m_vbDo.Value = false;
			m_timerRun.Time = 500u;
			m_nRunStep++;
			break;
		case 5:
			if (m_timerRun.Time == 0)
			{
				if ((!m_vbDi.Value && !m_bInvertDi) || (m_vbDi.Value && m_bInvertDi))
				{
					m_eResult = EResult.Pass;
					m_timerRun.Time = 500u;
					m_nRunStep = 1;
				}
				else
				{
					m_eResult = EResult.Fail;
					Run(ERun.Abort);
				}
			}
			break;
		}
	}

	/// <summary>
	/// Same step sequence and level checks as RunDiDo, used for the CT type.
	/// </summary>
	public void RunCt(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			m_vbDo.Value = false;
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_nRunStep++;
			}
			else
			{
				m_vbDo.Value = false;
			}
			break;
		case 1:
			if (!App.Data.H2CT.vbDvtTestFpga.Value)
			{
				m_nRunStep++;
			}
			break;
		case 2:
			if (m_timerRun.Time == 0)
			{
				m_vbDo.Value = true;
				m_timerRun.Time = 500u;
				m_nRunStep++;
			}
			break;
		case 3:
			if (m_timerRun.Time == 0)
			{
				if ((m_vbDi.Value && !m_bInvertDi) || (!m_vbDi.Value && m_bInvertDi))
				{
					m_nRunStep++;
					break;
				}
				m_eResult = EResult.Fail;
				Run(ERun.Abort);
			}
			break;
		case 4:
			m_vbDo.Value = false;
			m_timerRun.Time = 500u;
			m_nRunStep++;
			break;
		case 5:
			if (m_timerRun.Time == 0)
			{
				if ((!m_vbDi.Value && !m_bInvertDi) || (m_vbDi.Value && m_bInvertDi))
				{
					m_eResult = EResult.Pass;
					m_timerRun.Time = 500u;
					m_nRunStep = 1;
				}
				else
				{
					m_eResult = EResult.Fail;
					Run(ERun.Abort);
				}
			}
			break;
		}
	}

	/// <summary>
	/// After 1000 the input is checked; a Pass stays in step 1 and rechecks every 100 until Abort,
	/// while the first low reading fails and aborts.
	/// </summary>
	public void RunSupply(ERun eRun)
	{
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_timerRun.Time = 1000u;
				m_nRunStep++;
			}
			break;
		case 1:
			if (m_timerRun.Time == 0)
			{
				if (m_vbDi.Value)
				{
					m_eResult = EResult.Pass;
				}
				else
				{
					m_eResult = EResult.Fail;
					Run(ERun.Abort);
				}
				m_timerRun.Time = 100u;
			}
			break;
		}
	}

	/// <summary>
	/// Shows an operator prompt and waits with no timeout until the counter changes or the run is
	/// aborted.
	/// </summary>
	public void RunToolLen(ERun eRun)
	{
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_lblStatus.Text = "Messtaster Werkzeuglänge betätigen";
				m_nTlCnt = App.Data.C2H.vnTlCnt.Value;
				m_nRunStep++;
			}
			break;
		case 1:
			if (App.Data.C2H.vnTlCnt.Value != m_nTlCnt)
			{
				m_eResult = EResult.Pass;
				m_lblStatus.Text = "";
				Run(ERun.Abort);
			}
			break;
		}
	}

	/// <summary>
	/// Abort detaches the three LEDs; Start clears the latches and binds the LEDs to the three
	/// switch inputs.
	/// </summary>
	public void RunSwitches(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			m_ledS20_1.AssignValue(null);
			m_ledS20_2.AssignValue(null);
			m_ledS20_3.AssignValue(null);
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_lblStatus.Text = "Schalter 1, 2 und 3 betätigen und danach wieder auf OFF";
				m_bS20_1_on = false;
				m_bS20_1_off = false;
				m_bS20_2_on = false;
				m_bS20_2_off = false;
				m_bS20_3_on = false;
				m_bS20_3_off = false;
				m_ledS20_1.AssignValue(App.Data.C2HT.vbDvtS20_1);
				m_ledS20_2.AssignValue(App.Data.C2HT.vbDvtS20_2);
				m_ledS20_3.AssignValue(App.Data.C2HT.vbDvtS20_3);
				m_nRunStep++;
			}
			break;
		case 1:
			if (App.Data.C2HT.vbDvtS20_1.Value)
			{
				m_bS20_1_on = true;
			}
			if (!App.Data.C2HT.vbDvtS20_1.Value)
			{
				m_bS20_1_off = true;
			}
			if (App.Data.C2HT.vbDvtS20_2.Value)
			{
				m_bS20_2_on = true;
			}
			if (!App.Data.C2HT.vbDvtS20_2.Value)
			{
				m_bS20_2_off = true;
			}
			if (App.Data.C2HT.vbDvtS20_3.Value)
			{
				m_bS20_3_on = true;
			}
			if (!App.Data.C2HT.vbDvtS20_3.Value)
			{
				m_bS20_3_off = true;
			}
			// Pass needs every switch seen on and off at some point and all three off in the same
			// call; switches that start off latch their off flag at once, so each must be turned
			// on once and back off.
			bool bAllToggled = m_bS20_1_on && m_bS20_1_off && m_bS20_2_on && m_bS20_2_off && m_bS20_3_on && m_bS20_3_off;
			bool bAllOff = !App.Data.C2HT.vbDvtS20_1.Value && !App.Data.C2HT.vbDvtS20_2.Value && !App.Data.C2HT.vbDvtS20_3.Value;
			if (bAllToggled && bAllOff)
			{
				m_eResult = EResult.Pass;
				m_lblStatus.Text = "";
				Run(ERun.Abort);
			}
			break;
		}
	}

	/// <summary>
	/// Sets vbDvtTestSpl and asks the operator whether the spindle turns; the answer comes from the
	/// buttons, and Abort clears the flag.
	/// </summary>
	public void RunSpindle(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			App.Data.H2CT.vbDvtTestSpl.Value = false;
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_lblStatus.Text = "Spindel läuft?";
				m_bSplPass = false;
				m_bSplFail = false;
				App.Data.H2CT.vbDvtTestSpl.Value = true;
				m_nRunStep++;
			}
			break;
		case 1:
			if (m_bSplPass || m_bSplFail)
			{
				if (m_bSplPass)
				{
					m_eResult = EResult.Pass;
				}
				else
				{
					m_eResult = EResult.Fail;
				}
				m_lblStatus.Text = "";
				Run(ERun.Abort);
			}
			break;
		}
	}

	/// <summary>
	/// The axis comes from "(X)" to "(B)" in the description; if several match, the later check
	/// wins, and if none match m_nAxis keeps its previous value.
	/// </summary>
	public void RunAxis(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			App.Data.H2CT.avbDvtTestAxis[m_nAxis].Value = false;
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				if (m_lblDescription.Text.Contains("(X)"))
				{
					m_nAxis = Axis.X;
				}
				if (m_lblDescription.Text.Contains("(Y)"))
				{
					m_nAxis = Axis.Y;
				}
				if (m_lblDescription.Text.Contains("(Z)"))
				{
					m_nAxis = Axis.Z;
				}
				if (m_lblDescription.Text.Contains("(A)"))
				{
					m_nAxis = Axis.A;
				}
				if (m_lblDescription.Text.Contains("(B)"))
				{
					m_nAxis = Axis.B;
				}
				m_nRunStep++;
			}
			break;
		// Step 1 enables the axis test and arms 3000. In step 2 any position error fails and
		// aborts; after the time expires the result becomes Pass but the step stays, so a later
		// error still turns it into Fail and the axis stays enabled until Abort.
		case 1:
			App.Data.H2CT.avbDvtTestAxis[m_nAxis].Value = true;
			m_timerRun.Time = 3000u;
			m_nRunStep++;
			break;
		case 2:
			if (App.Data.C2H.avbErrPosDiff[m_nAxis].Value || App.Data.C2H.avbErrPosDev[m_nAxis].Value)
			{
				m_eResult = EResult.Fail;
				Run(ERun.Abort);
			}
			else if (m_timerRun.Time == 0)
			{
				m_eResult = EResult.Pass;
			}
			break;
		}
	}

	/// <summary>
	/// Enables the motor test, waits 1000, then watches the failure flag for 3000; a Pass stays in
	/// step 3 like the axis test.
	/// </summary>
	public void RunDcMotor(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			App.Data.H2CT.vbDvtTestDcMotor.Value = false;
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_nRunStep++;
			}
			break;
		case 1:
			App.Data.H2CT.vbDvtTestDcMotor.Value = true;
			m_timerRun.Time = 1000u;
			m_nRunStep++;
			break;
		case 2:
			if (m_timerRun.Time == 0)
			{
				m_timerRun.Time = 3000u;
				m_nRunStep++;
			}
			break;
		case 3:
			if (App.Data.C2HT.vbStatDvtFailedDcMotor.Value)
			{
				m_eResult = EResult.Fail;
				Run(ERun.Abort);
			}
			else if (m_timerRun.Time == 0)
			{
				m_eResult = EResult.Pass;
			}
			break;
		}
	}

	/// <summary>
	/// Start opens COM1 at 38400 baud, no parity, 8 data bits and 1 stop bit. Step 1 sends a
	/// one-byte message with Id 0 and waits 250; step 2 passes if anything was received and returns
	/// to step 1 to repeat. The first missing reply fails and aborts, which closes the port.
	/// </summary>
	public void RunRS232(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			m_cdRS232.Close();
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_cdRS232 = new TclComDeviceSerialPc();
				m_ccRS232 = new TclComChannelSerial();
				m_cob = new TclCanObject();
				m_cdRS232.Open(TclComDeviceSerialPc.EPort.COM1, bMuteFail: false);
				((TclComChannel)m_ccRS232).ComDevice = m_cdRS232;
				m_ccRS232.Baudrate = TclComChannelSerial.EBaudrate.Baud_38k4;
				m_ccRS232.Parity = TclComChannelSerial.EParity.None;
				m_ccRS232.Databits = TclComChannelSerial.EDatabits.Bits8;
				m_ccRS232.Stopbits = TclComChannelSerial.EStopbits.Bits1;
				m_nRunStep++;
			}
			break;
		case 1:
			if (m_timerRun.Time == 0)
			{
				m_cob.Id = 0u;
				m_cob.Rtr = false;
				m_cob.DataLen = 1;
				m_cob.Data[0] = 170;
				((TclComChannel)m_ccRS232).Tx(m_cob);
				m_timerRun.Time = 250u;
				m_nRunStep++;
			}
			break;
		case 2:
			if (m_timerRun.Time == 0)
			{
				if (((TclComChannel)m_ccRS232).Rx(m_cob))
				{
					m_eResult = EResult.Pass;
					m_timerRun.Time = 250u;
					m_nRunStep--;
				}
				else
				{
					m_eResult = EResult.Fail;
					Run(ERun.Abort);
				}
			}
			break;
		}
	}

	/// <summary>
	/// One connection check against App.RxTx.AddrMsc sets the result and aborts in the same call;
	/// Run keeps Pass or Fail through that abort.
	/// </summary>
	public void RunEthernet(ERun eRun)
	{
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_nRunStep++;
			}
			break;
		case 1:
			if (App.RxTx.CheckLowLevelConnection(App.RxTx.AddrMsc, false, ""))
			{
				m_eResult = EResult.Pass;
			}
			else
			{
				m_eResult = EResult.Fail;
			}
			Run(ERun.Abort);
			break;
		}
	}

	/// <summary>
	/// All serial rows share vbDvtTestSerial, so aborting any serial row clears it for all of them;
	/// step 3 reads only the failure flag of this row's port.
	/// </summary>
	public void RunSerial(ERun eRun)
	{
		if (eRun == ERun.Abort)
		{
			App.Data.H2CT.vbDvtTestSerial.Value = false;
		}
		switch (m_nRunStep)
		{
		case 0:
			if (eRun == ERun.Start)
			{
				m_eResult = EResult.Active;
				m_nRunStep++;
			}
			break;
		case 1:
			App.Data.H2CT.vbDvtTestSerial.Value = true;
			m_timerRun.Time = 1000u;
			m_nRunStep++;
			break;
		case 2:
			if (m_timerRun.Time == 0)
			{
				m_timerRun.Time = 3000u;
				m_nRunStep++;
			}
			break;
		case 3:
			if ((m_eType == EType.SerialX7 && App.Data.C2HT.vbStatDvtFailedSerialX7.Value) || (m_eType == EType.SerialX8 && App.Data.C2HT.vbStatDvtFailedSerialX8.Value) || (m_eType == EType.SerialX9 && App.Data.C2HT.vbStatDvtFailedSerialX9.Value) || (m_eType == EType.SerialX10A && App.Data.C2HT.vbStatDvtFailedSerialX10A.Value) || (m_eType == EType.SerialX10B && App.Data.C2HT.vbStatDvtFailedSerialX10B.Value) || (m_eType == EType.SerialX40 && App.Data.C2HT.vbStatDvtFailedSerialX40.Value) || (m_eType == EType.SerialX42 && App.Data.C2HT.vbStatDvtFailedSerialX42.Value))
			{
				m_eResult = EResult.Fail;
			}
			else if (m_timerRun.Time == 0 && m_eResult != EResult.Fail)
			{
				// The step stays at 3 after Pass, so a later failure flag still sets Fail; a Fail
				// stays, and the serial test the other ports share stays on until the run ends.
				m_eResult = EResult.Pass;
			}
			break;
		}
	}

	/// <summary>
	/// AdjustItems runs first, then the Execute check, then abort handling, so the dispatched
	/// method sees step 0 together with Abort and can release its outputs.
	/// </summary>
	public void Run(ERun eRun)
	{
		AdjustItems();
		if (!Execute)
		{
			m_eResult = EResult.NoExecution;
			return;
		}
		if (eRun == ERun.Abort)
		{
			// A finished result is kept: Active at abort becomes Aborted, Pass stays Pass.
			if (m_eResult != EResult.Pass && m_eResult != EResult.Fail)
			{
				m_eResult = EResult.Aborted;
			}
			m_nRunStep = 0;
			m_lblStatus.Text = "";
		}
		switch (m_eType)
		{
		case EType.FPGA:
			RunFpga(eRun);
			break;
		case EType.CT:
			RunCt(eRun);
			break;
		case EType.DI:
			RunDiDo(eRun);
			break;
		case EType.DO:
			RunDiDo(eRun);
			break;
		case EType.Supply:
			RunSupply(eRun);
			break;
		case EType.ToolLen:
			RunToolLen(eRun);
			break;
		case EType.Switches:
			RunSwitches(eRun);
			break;
		case EType.Spindle:
			RunSpindle(eRun);
			break;
		case EType.Axis:
			RunAxis(eRun);
			break;
		case EType.DcMotor:
			RunDcMotor(eRun);
			break;
		case EType.RS232:
			RunRS232(eRun);
			break;
		case EType.Ethernet:
			RunEthernet(eRun);
			break;
		case EType.SerialX7:
			RunSerial(eRun);
			break;
		case EType.SerialX8:
			RunSerial(eRun);
			break;
		case EType.SerialX9:
			RunSerial(eRun);
			break;
		case EType.SerialX10A:
			RunSerial(eRun);
			break;
		case EType.SerialX10B:
			RunSerial(eRun);
			break;
		case EType.SerialX40:
			RunSerial(eRun);
			break;
		case EType.SerialX42:
			RunSerial(eRun);
			break;
		}
	}

	/// <summary>
	/// The button handlers only latch the answer; RunSpindle acts on it at its next call.
	/// </summary>
	private void m_btnSplPass_Click(object sender, EventArgs e)
	{
		m_bSplPass = true;
	}

	private void m_btnSplFail_Click(object sender, EventArgs e)
	{
		m_bSplFail = true;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The LEDs and the spindle buttons share the area from x 770 to 870; AdjustItems shows the
	/// LEDs only for Switches rows and the buttons only for Spindle rows, so the two sets never
	/// appear together.
	/// </summary>
	private void InitializeComponent()
	{
		m_lblH1 = new Label();
		m_cbExcute = new CheckBox();
		m_lblLocation = new Label();
		m_lblType = new Label();
		m_lblDescription = new Label();
		m_lblResult = new Label();
		m_lblStatus = new Label();
		m_ledS20_1 = new TclControlBool();
		m_ledS20_2 = new TclControlBool();
		m_ledS20_3 = new TclControlBool();
		m_btnSplPass = new Button();
		m_btnSplFail = new Button();
		SuspendLayout();
		m_lblH1.BackColor = Color.Red;
		m_lblH1.BorderStyle = BorderStyle.FixedSingle;
		m_lblH1.Dock = DockStyle.Bottom;
		m_lblH1.ForeColor = Color.Red;
		m_lblH1.Location = new Point(0, 26);
		m_lblH1.Name = "m_lblH1";
		m_lblH1.Size = new Size(1168, 1);
		m_lblH1.TabIndex = 0;
		m_cbExcute.Anchor = AnchorStyles.Left;
		m_cbExcute.AutoSize = true;
		m_cbExcute.Checked = true;
		m_cbExcute.CheckState = CheckState.Checked;
		m_cbExcute.Location = new Point(3, 6);
		m_cbExcute.Name = "m_cbExcute";
		m_cbExcute.Size = new Size(15, 14);
		m_cbExcute.TabIndex = 0;
		m_cbExcute.TabStop = false;
		m_cbExcute.Tag = "NoTranslate";
		m_cbExcute.UseVisualStyleBackColor = true;
		m_lblLocation.Anchor = AnchorStyles.Left;
		m_lblLocation.BackColor = Color.Transparent;
		m_lblLocation.ForeColor = Color.Black;
		m_lblLocation.Location = new Point(29, 5);
		m_lblLocation.Name = "m_lblLocation";
		m_lblLocation.Size = new Size(67, 14);
		m_lblLocation.TabIndex = 1;
		m_lblLocation.Tag = "NoTranslate";
		m_lblLocation.Text = "X1R.2";
		m_lblLocation.TextAlign = ContentAlignment.MiddleLeft;
		m_lblType.Anchor = AnchorStyles.Left;
		m_lblType.BackColor = Color.Transparent;
		m_lblType.ForeColor = Color.Black;
		m_lblType.Location = new Point(92, 4);
		m_lblType.Name = "m_lblType";
		m_lblType.Size = new Size(128, 14);
		m_lblType.TabIndex = 2;
		m_lblType.Tag = "NoTranslate";
		m_lblType.Text = "Digitaler Eingang";
		m_lblType.TextAlign = ContentAlignment.MiddleLeft;
		m_lblDescription.Anchor = AnchorStyles.Left;
		m_lblDescription.BackColor = Color.Transparent;
		m_lblDescription.ForeColor = Color.Black;
		m_lblDescription.Location = new Point(224, 4);
		m_lblDescription.Name = "m_lblDescription";
		m_lblDescription.Size = new Size(155, 14);
		m_lblDescription.TabIndex = 3;
		m_lblDescription.Tag = "NoTranslate";
		m_lblDescription.Text = "Beschreibung";
		m_lblDescription.TextAlign = ContentAlignment.MiddleLeft;
		m_lblResult.Anchor = AnchorStyles.Right;
		m_lblResult.BackColor = Color.Transparent;
		m_lblResult.BorderStyle = BorderStyle.FixedSingle;
		m_lblResult.ForeColor = Color.Black;
		m_lblResult.Location = new Point(988, 2);
		m_lblResult.Name = "m_lblResult";
		m_lblResult.Size = new Size(172, 21);
		m_lblResult.TabIndex = 10;
		m_lblResult.Tag = "NoTranslate";
		m_lblResult.Text = "...";
		m_lblResult.TextAlign = ContentAlignment.MiddleCenter;
		m_lblStatus.Anchor = AnchorStyles.Left;
		m_lblStatus.BackColor = Color.Transparent;
		m_lblStatus.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		m_lblStatus.ForeColor = Color.MidnightBlue;
		m_lblStatus.Location = new Point(401, 4);
		m_lblStatus.Name = "m_lblStatus";
		m_lblStatus.Size = new Size(364, 14);
		m_lblStatus.TabIndex = 4;
		m_lblStatus.Tag = "NoTranslate";
		m_lblStatus.Text = "Status";
		m_lblStatus.TextAlign = ContentAlignment.MiddleLeft;
		((Control)m_ledS20_1).Anchor = AnchorStyles.Right;
		((Control)m_ledS20_1).BackColor = Color.Transparent;
		m_ledS20_1.ColorMouseOverBorder = Color.DeepSkyBlue;
		m_ledS20_1.ColorOff = Color.White;
		m_ledS20_1.ColorOn = Color.DodgerBlue;
		((Control)m_ledS20_1).Font = new Font("Lucida Console", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		m_ledS20_1.Image = null;
		((Control)m_ledS20_1).Location = new Point(770, 2);
		m_ledS20_1.Mode = TclControlBool.EMode.Inert;
		((Control)m_ledS20_1).Name = "m_ledS20_1";
		m_ledS20_1.OffDelay = 0u;
		((Control)m_ledS20_1).Size = new Size(32, 22);
		m_ledS20_1.Style = TclControlBool.EStyle.ButtonCircle;
		((Control)m_ledS20_1).TabIndex = 7;
		((Control)m_ledS20_1).Text = "1";
		m_ledS20_1.TextColorOff = Color.Black;
		m_ledS20_1.TextColorOn = Color.White;
		m_ledS20_1.Translateable = false;
		((Control)m_ledS20_2).Anchor = AnchorStyles.Right;
		((Control)m_ledS20_2).BackColor = Color.Transparent;
		m_ledS20_2.ColorMouseOverBorder = Color.DeepSkyBlue;
		m_ledS20_2.ColorOff = Color.White;
		m_ledS20_2.ColorOn = Color.DodgerBlue;
		((Control)m_ledS20_2).Font = new Font("Lucida Console", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		m_ledS20_2.Image = null;
		((Control)m_ledS20_2).Location = new Point(804, 2);
		m_ledS20_2.Mode = TclControlBool.EMode.Inert;
		((Control)m_ledS20_2).Name = "m_ledS20_2";
		m_ledS20_2.OffDelay = 0u;
		((Control)m_ledS20_2).Size = new Size(32, 22);
		m_ledS20_2.Style = TclControlBool.EStyle.ButtonCircle;
		((Control)m_ledS20_2).TabIndex = 8;
		((Control)m_ledS20_2).Text = "2";
		m_ledS20_2.TextColorOff = Color.Black;
		m_ledS20_2.TextColorOn = Color.White;
		m_ledS20_2.Translateable = false;
		((Control)m_ledS20_3).Anchor = AnchorStyles.Right;
		((Control)m_ledS20_3).BackColor = Color.Transparent;
		m_ledS20_3.ColorMouseOverBorder = Color.DeepSkyBlue;
		m_ledS20_3.ColorOff = Color.White;
		m_ledS20_3.ColorOn = Color.DodgerBlue;
		((Control)m_ledS20_3).Font = new Font("Lucida Console", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		m_ledS20_3.Image = null;
		((Control)m_ledS20_3).Location = new Point(838, 2);
		m_ledS20_3.Mode = TclControlBool.EMode.Inert;
		((Control)m_ledS20_3).Name = "m_ledS20_3";
		m_ledS20_3.OffDelay = 0u;
		((Control)m_ledS20_3).Size = new Size(32, 22);
		m_ledS20_3.Style = TclControlBool.EStyle.ButtonCircle;
		((Control)m_ledS20_3).TabIndex = 9;
		((Control)m_ledS20_3).Text = "3";
		m_ledS20_3.TextColorOff = Color.Black;
		m_ledS20_3.TextColorOn = Color.White;
		m_ledS20_3.Translateable = false;
		m_btnSplPass.Anchor = AnchorStyles.Right;
		m_btnSplPass.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		m_btnSplPass.ForeColor = Color.Green;
		m_btnSplPass.Location = new Point(770, 2);
		m_btnSplPass.Name = "m_btnSplPass";
		m_btnSplPass.Size = new Size(47, 22);
		m_btnSplPass.TabIndex = 5;
		m_btnSplPass.TabStop = false;
		m_btnSplPass.Tag = "NoTranslate";
		m_btnSplPass.Text = "Ja";
		m_btnSplPass.UseVisualStyleBackColor = true;
		m_btnSplPass.Click += m_btnSplPass_Click;
		m_btnSplFail.Anchor = AnchorStyles.Right;
		m_btnSplFail.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		m_btnSplFail.ForeColor = Color.Red;
		m_btnSplFail.Location = new Point(823, 2);
		m_btnSplFail.Name = "m_btnSplFail";
		m_btnSplFail.Size = new Size(47, 22);
		m_btnSplFail.TabIndex = 6;
		m_btnSplFail.TabStop = false;
		m_btnSplFail.Tag = "NoTranslate";
		m_btnSplFail.Text = "Nein";
		m_btnSplFail.UseVisualStyleBackColor = true;
		m_btnSplFail.Click += m_btnSplFail_Click;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.LightGray;
		Controls.Add(m_btnSplFail);
		Controls.Add(m_btnSplPass);
		Controls.Add(m_ledS20_3);
		Controls.Add(m_ledS20_2);
		Controls.Add(m_ledS20_1);
		Controls.Add(m_lblStatus);
		Controls.Add(m_lblResult);
		Controls.Add(m_lblDescription);
		Controls.Add(m_lblType);
		Controls.Add(m_lblLocation);
		Controls.Add(m_cbExcute);
		Controls.Add(m_lblH1);
		Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		Name = "TestDeviceItem";
		Size = new Size(1168, 27);
		base.Tag = "NoTranslate";
		ResumeLayout(false);
		PerformLayout();
	}
}
}

using System.Drawing;
using System.Windows.Forms;
using CYNETIX;

namespace S1274
{
	/// <summary>
	/// I/O panel of the supply unit (DiagIo tab, DiagSu window), on the model of IoMsc: inputs from
	/// App.Data.CIO, outputs and pump voltage to App.Data.H2CT, switchable while the HMI controls
	/// the supply unit's outputs.
	/// </summary>
	public class IoSu : UserControl
	{
		private GroupBox m_gbDi = new GroupBox();
		private GroupBox m_gbDo = new GroupBox();
		private TclControlBool[] m_aledDi = new TclControlBool[7];
		private TclControlBool m_btnDoAbs;
		private TclControlBool m_btnDoRes;
		private CheckBox m_cbHmiControlsOutputs = new CheckBox();
		private CtrlValue m_vAoPump = new CtrlValue();
		private Label m_lblCoolantLevel = new Label();

		public IoSu()
		{
			string[] astrDi = { "Kühlmittelstand 1", "Kühlmittelstand 2", "Rücklauf ok", "Leck extern", "Leck intern", "Absaugung Grenzwert", "Reserve" };
			m_gbDi.Text = "Digitale Eingänge";
			m_gbDi.Location = new Point(9, 3);
			m_gbDi.Size = new Size(248, 24 + 28 * astrDi.Length);
			for (int i = 0; i < astrDi.Length; i++)
			{
				m_aledDi[i] = NewLed(astrDi[i], 24 + 28 * i);
				m_gbDi.Controls.Add(m_aledDi[i]);
			}

			m_gbDo.Text = "Ausgänge";
			m_gbDo.Location = new Point(263, 3);
			m_gbDo.Size = new Size(248, 228);
			m_cbHmiControlsOutputs.Text = "Ausgänge steuern";
			m_cbHmiControlsOutputs.Location = new Point(8, 24);
			m_cbHmiControlsOutputs.Size = new Size(232, 17);
			m_cbHmiControlsOutputs.CheckedChanged += m_cbHmiControlsOutputs_CheckedChanged;
			m_btnDoAbs = NewLed("Absaugung", 50);
			m_btnDoRes = NewLed("Reserve", 78);
			m_vAoPump.Location = new Point(8, 110);
			m_vAoPump.Size = new Size(230, 63);
			m_lblCoolantLevel.Location = new Point(8, 185);
			m_lblCoolantLevel.Size = new Size(230, 24);
			m_gbDo.Controls.AddRange(new Control[] { m_cbHmiControlsOutputs, m_btnDoAbs, m_btnDoRes, m_vAoPump, m_lblCoolantLevel });

			Controls.Add(m_gbDi);
			Controls.Add(m_gbDo);
			Size = new Size(520, 240);
		}

		private static TclControlBool NewLed(string strText, int nTop)
		{
			TclControlBool led = new TclControlBool();
			led.Text = strText;
			led.Location = new Point(9, nTop);
			led.Size = new Size(230, 24);
			led.Mode = TclControlBool.EMode.Led;
			led.ColorOff = Color.White;
			led.ColorOn = Color.DodgerBlue;
			led.TextColorOff = Color.Black;
			led.TextColorOn = Color.White;
			led.TextAlign = ContentAlignment.MiddleLeft;
			return led;
		}

		private void AdjustItems()
		{
			m_cbHmiControlsOutputs.Visible = App.UserLevel >= App.Data.H2CT.vbCtrlHmiControlsOutputsSu.MinUserlevel;
			m_cbHmiControlsOutputs.Enabled = !Tools.MachineRun;
			m_vAoPump.Enabled = App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value;
		}

		public void UpdateControls()
		{
			m_cbHmiControlsOutputs.Checked = App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value;

			m_aledDi[0].AssignValue(App.Data.CIO.vbDiSuCoolantLevel1);
			m_aledDi[1].AssignValue(App.Data.CIO.vbDiSuCoolantLevel2);
			m_aledDi[2].AssignValue(App.Data.CIO.vbDiSuRefluxOk);
			m_aledDi[3].AssignValue(App.Data.CIO.vbDiSuLeakExt);
			m_aledDi[4].AssignValue(App.Data.CIO.vbDiSuLeakInt);
			m_aledDi[5].AssignValue(App.Data.CIO.vbDiSuAbsLimit);
			m_aledDi[6].AssignValue(App.Data.CIO.vbDiSuRes);

			// The outputs show the values sent to the supply unit; they switch only while the HMI
			// controls them.
			m_btnDoAbs.AssignValue(App.Data.H2CT.vbDoSuAbs);
			m_btnDoRes.AssignValue(App.Data.H2CT.vbDoSuRes);
			m_vAoPump.AssignValue(App.Data.H2CT.vnAoSuPump);
			bool bSwitch = App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value;
			foreach (TclControlBool btn in new TclControlBool[] { m_btnDoAbs, m_btnDoRes })
			{
				btn.Mode = bSwitch ? TclControlBool.EMode.ToggleButton : TclControlBool.EMode.Led;
				btn.Cursor = bSwitch ? Cursors.Hand : Cursors.Arrow;
			}
		}

		public void Run()
		{
			AdjustItems();

			if (App.Data.C2H.vnSuCoolantLevel.Value == EST1275.CoolantLevel.Ok) m_lblCoolantLevel.Text = App.Str.CoolantLevelOk.Text;
			else if (App.Data.C2H.vnSuCoolantLevel.Value == EST1275.CoolantLevel.Warning) m_lblCoolantLevel.Text = App.Str.CoolantLevelWarning.Text;
			else if (App.Data.C2H.vnSuCoolantLevel.Value == EST1275.CoolantLevel.Minimum) m_lblCoolantLevel.Text = App.Str.CoolantLevelMinimum.Text;
			else m_lblCoolantLevel.Text = App.Str.CoolantLevelError.Text;
		}

		private void m_cbHmiControlsOutputs_CheckedChanged(object sender, System.EventArgs e)
		{
			App.Data.H2CT.vbCtrlHmiControlsOutputsSu.Value = m_cbHmiControlsOutputs.Checked;
			UpdateControls();
		}
	}
}

namespace S1274
{
 using System;
 using System.Windows.Forms;
 using CYNETIX;
 using EST1275;





 public partial class CtrlParamAxis : UserControl
 {
  /// <summary>
  /// <para>Achsen-Index</para>
  /// <para>&#160;</para>
  /// <para>Wertebereich:</para>
  /// <para>   min = EST1275.Axis.X</para>
  /// <para>   max = EST1275.Axis.D</para>
  /// <para>   def = EST1275.Axis.X</para>
  /// <para>&#160;</para>
  /// </summary>
  private short m_nAxis = EST1275.Axis.X;
  public short AxisIndex
  {
   get
   {
    return m_nAxis;
   }
   set
   {
    // Only takes effect if set before Load, because the value controls are bound in
    // CtrlParamAxis_Load.
    m_nAxis = value;
   }
  }

  /// <summary>
  /// <para>Variablen</para>
  /// <para>&#160;</para>
  /// </summary>
  private int m_nRunStepTest = 0;  // Sequenz zum Durchführen des Tests

  /// <summary>
  /// <para>Komponenten</para>
  /// <para>&#160;</para>
  /// </summary>
  private TclTimer m_timerTest = new TclTimer();
  private TclDeviceServicesClientJob m_DscJob = new TclDeviceServicesClientJob();

  /// <summary>
  /// <para>Konstruktor</para>
  /// <para>&#160;</para>
  /// </summary>
  public CtrlParamAxis()
  {
   InitializeComponent();
  }



  /// <summary>
  /// <para>Methode startet den Test der Achse.</para>
  /// <para>&#160;</para>
  /// <para>Parameter:</para>
  /// <para>   bStart: Starten</para>
  /// <para>&#160;</para>
  /// </summary>
  public void RunTest(bool bStart)
  {
   // The test button is shown only in manual mode and only to users at service level or above.
   m_btnTest.Visible = App.Data.H2CX.vnMode.Value == EST1275.Mode.Man && App.UserLevel >= TclUser.EUserlevel.Service;

   // The button stays disabled while a test sequence is running and is enabled again once the step
   // is back at 0.
   m_btnTest.Enabled = m_nRunStepTest == 0;

   // Test abbrechen, wenn Referenzierung durch den Benutzer zurückgesetzt wurde
   if (!App.Data.C2H.vbStatMscRefSet.Value)
   {
    // If referencing is lost, the start request is withdrawn and the sequence restarts at step 0,
    // even in the middle of a test or download.
    App.Data.H2CX.vbCtrlManTestStart.Value = false;
    m_nRunStepTest = 0;
   }

   // Each call advances at most one step, so the sequence only moves on when this method is called
   // again; bStart matters only at step 0.
   switch (m_nRunStepTest)  //  Ablaufsteuerung
   {
    case 0:
     if (bStart)
     {
      m_nRunStepTest++;
     }
     break;

    case 1:
     App.Data.H2CX.vnManTestAxis.Value = (byte)m_nAxis;
     // The timer is set to 500, and step 2 waits until it has counted down to 0 so the axis
     // selection is in place before the start request.
     m_timerTest.Time = 500;
     m_nRunStepTest++;
     break;

    case 2:
     if (m_timerTest.Time == 0)
     {
      App.Data.H2CX.vbCtrlManTestStart.Value = true;
      m_nRunStepTest++;
     }
     break;

    case 3:
     if (App.Data.C2H.vbStatManTestActive.Value)
     {
      // The start flag is cleared as soon as the controller reports the test active, so it acts as
      // a pulse rather than a held request.
      App.Data.H2CX.vbCtrlManTestStart.Value = false;
      m_nRunStepTest++;
     }
     break;

    case 4:
     // The download waits until the controller no longer reports the test active.
     if (!App.Data.C2H.vbStatManTestActive.Value)
     {
      m_nRunStepTest++;
     }
     break;

    case 5:
     m_DscJob.Address = App.RxTx.AddrMsc;
     m_DscJob.ComChannel = App.RxTx.ComChannel;
     m_DscJob.Command = TclDeviceServicesClientJob.ECommand.TransferFileDwnl;
     // The directory is joined to the file name without a separator, so GetAppDataDir must return
     // a path that ends in one.
     m_DscJob.FileNameClient = ((TclPlatform)App.Platform).GetAppDataDir() + "TestResult.csv";
     m_DscJob.FileNameServer = "TestResult.csv";
     App.Dsc.Execute(m_DscJob);
     m_nRunStepTest++;
     break;

    case 6:
     // There is no time limit here: while the job stays busy, the sequence waits at this step and
     // the test button stays disabled.
     if (!m_DscJob.IsBusy())
     {
      m_nRunStepTest++;
     }
     break;

    case 7:
     // The same job object is reused, so the address, channel and client file name from step 5
     // carry over.
     m_DscJob.Command = TclDeviceServicesClientJob.ECommand.FileOpen;
     m_DscJob.FileNameServer = "TestResult.csv";
     App.Dsc.Execute(m_DscJob);
     m_nRunStepTest++;
     break;

    case 8:
     if (!m_DscJob.IsBusy())
     {
      m_nRunStepTest++;
     }
     break;

    case 9:
     m_nRunStepTest = 0;
     break;

    default:
     break;
   }
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn das Steuerelement geladen wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void CtrlParamAxis_Load(object sender, EventArgs e)
  {
   // The controls are bound to the array entries for m_nAxis at load time, so AxisIndex must be
   // set before the control loads; changing it later does not rebind them.
   m_vEncoderRes.AssignValue(App.Data.H2Ccopy.avnEncoderRes[m_nAxis]);
   m_vNMax.AssignValue(App.Data.H2Ccopy.avnNMaxV23[m_nAxis]);
   m_vCurrentRun.AssignValue(App.Data.H2Ccopy.avnCurrentRun[m_nAxis]);
   m_vCurrentStop.AssignValue(App.Data.H2Ccopy.avnCurrentStop[m_nAxis]);
   m_vCurrentPeak.AssignValue(App.Data.H2Ccopy.avnIPeak[m_nAxis]);
   m_vGearNum.AssignValue(App.Data.H2Ccopy.avnGearNum[m_nAxis]);
   m_vGearDen.AssignValue(App.Data.H2Ccopy.avnGearDen[m_nAxis]);
   m_vPosMin.AssignValue(App.Data.H2Ccopy.avnPosMscMin[m_nAxis]);
   m_vPosMax.AssignValue(App.Data.H2Ccopy.avnPosMscMax[m_nAxis]);
   m_vPosMscRef.AssignValue(App.Data.H2Ccopy.avnPosMscRef[m_nAxis]);
   m_vUks.AssignValue(App.Data.H2Ccopy.avnUks[m_nAxis]);
   m_vSKp.AssignValue(App.Data.H2Ccopy.avnSKp[m_nAxis]);
   m_vSKi.AssignValue(App.Data.H2Ccopy.avnSKi[m_nAxis]);
   m_vVKp.AssignValue(App.Data.H2Ccopy.avnVKp[m_nAxis]);
   m_vVKi.AssignValue(App.Data.H2Ccopy.avnVKi[m_nAxis]);
   m_vIKp.AssignValue(App.Data.H2Ccopy.avnIKp[m_nAxis]);
   m_vIKi.AssignValue(App.Data.H2Ccopy.avnIKi[m_nAxis]);
   // The tilt values are single values, not one per axis.
   m_vTiltAdX.AssignValue(App.Data.H2Ccopy.vnTiltAdX);
   m_vTiltAdY.AssignValue(App.Data.H2Ccopy.vnTiltAdY);
   m_btnSmcSetup.AssignValue(App.Data.H2CX.avbCtrlSmcSetup[m_nAxis]);
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn der Timer abläuft.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_timerUpdate_Tick(object sender, EventArgs e)
  {
   // While the control is hidden, the update timer does no work.
   if (!Visible)
   {
    return;
   }

   // Drehgeber wettergeschützt (EHT2340) visualisieren
   m_pnlEHT2340.Visible = App.Config.EHT2340;

   // Antriebsparameter EHA0001, EHA0037
   m_pnlEHA0001.Visible = App.Config.EHA0001_EHA0037;

   // Typ Schrittmotor-Controllers (EHA0001, EHT2340) aktualisieren
   m_rbBaur.Checked = !App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value;
   // The radio buttons write the value only on Click, so setting Checked here does not write the
   // value back to the controller data.
   m_rbTrinamic.Checked = App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value;
   m_rbBaur.Enabled = App.UserLevel >= App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].MinUserlevel;
   m_rbTrinamic.Enabled = App.UserLevel >= App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].MinUserlevel;

   // Maximalen Motorstrom zum Verfahren (EHT2340) aktualisieren
   m_vCurrentRun.Visible = App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value;
   // These current fields are visible only with the TMCM1030-TM controller and editable only when
   // vbCurrentSelective is set.
   m_vCurrentRun.Enabled = App.Data.H2Ccopy.vbCurrentSelective.Value;

   // Maximalen Motorstrom im Stillstand (EHT2340) aktualisieren
   m_vCurrentStop.Visible = App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value;
   m_vCurrentStop.Enabled = App.Data.H2Ccopy.vbCurrentSelective.Value;

   // Setup is allowed only at a sufficient user level with the position OK, and only while no
   // setup, firmware update or program is running.
   m_btnSmcSetup.Enabled = App.UserLevel >= App.Data.H2CX.avbCtrlSmcSetup[m_nAxis].MinUserlevel &&
                           App.Data.C2H.avbStatSmcSetupPosOk[m_nAxis].Value != false &&
                           App.Data.C2H.avbStpSmcSetup[m_nAxis].Value == false &&
                           App.Data.C2H.vbStpSmcFwUpdateActive.Value == false &&
                           App.Data.C2H.vbStatActivePrg.Value == false;


   // Drehüberwachung (EHA0001) aktualisieren
   m_cbInvDirSm.Enabled = App.UserLevel >= App.Data.H2Ccopy.avbInvDirSm[m_nAxis].MinUserlevel;
   // Assigning Checked raises CheckedChanged when the value differs, which writes the same value
   // back to H2Ccopy.
   m_cbInvDirSm.Checked = App.Data.H2Ccopy.avbInvDirSm[m_nAxis].Value;
   m_cbSmcClosedLoop.Enabled = App.UserLevel >= App.Data.H2C.avbSmcClosedLoop[m_nAxis].MinUserlevel;
   m_cbSmcClosedLoop.Checked = App.Data.H2Ccopy.avbSmcClosedLoop[m_nAxis].Value;
   m_cbSmcCheckComm.Enabled = App.UserLevel >= App.Data.H2C.avbSmcCheckComm[m_nAxis].MinUserlevel;
   m_cbSmcCheckComm.Checked = App.Data.H2Ccopy.avbSmcCheckComm[m_nAxis].Value;

   // Drehgeber-Schrittmotor-Inversion aktualisieren
   m_cbInvDirEnc.Enabled = App.UserLevel >= App.Data.H2Ccopy.avbInvDirEnc[m_nAxis].MinUserlevel;
   m_cbInvDirEnc.Checked = App.Data.H2Ccopy.avbInvDirEnc[m_nAxis].Value;

   // Drehgeber-Lageregelung aktualisieren
   m_cbEncLoop.Enabled = App.UserLevel >= App.Data.H2Ccopy.avbEncLoop[m_nAxis].MinUserlevel;
   m_cbEncLoop.Checked = App.Data.H2Ccopy.avbEncLoop[m_nAxis].Value;

   // Drehgeber-Überwachung aktualisieren
   m_cbEncWatch.Enabled = App.UserLevel >= App.Data.H2Ccopy.avbEncWatch[m_nAxis].MinUserlevel;
   m_cbEncWatch.Checked = App.Data.H2Ccopy.avbEncWatch[m_nAxis].Value;

   // Do-Referenzierung aktualisieren
   m_cbDoRef.Enabled = App.UserLevel >= App.Data.H2Ccopy.avbDoRef[m_nAxis].MinUserlevel;
   m_cbDoRef.Checked = App.Data.H2Ccopy.avbDoRef[m_nAxis].Value;

   // Ref-Dir-Negative aktualisieren
   m_cbRefDirNeg.Enabled = App.UserLevel >= App.Data.H2Ccopy.avbRefDirNeg[m_nAxis].MinUserlevel;
   m_cbRefDirNeg.Checked = App.Data.H2Ccopy.avbRefDirNeg[m_nAxis].Value;

   // Schrägpositions-Korrektur (EHA0001) aktualisieren
   m_gbTiltCorrection.Visible = (m_nAxis == EST1275.Axis.A) && App.Config.TiltCorrectionAvailable;

   // Längen- und Winkeleinheiten aktualisieren
   if ((m_nAxis == EST1275.Axis.A) || (m_nAxis == EST1275.Axis.B) || (m_nAxis == EST1275.Axis.C))
   {
    // Axes A, B and C use degrees and all other axes use mm; the unit is set again on every tick.
    m_vPosMin._Unit = "°";
    m_vPosMax._Unit = "°";
    m_vPosMscRef._Unit = "°";
    m_vUks._Unit = "°";
   }
   else
   {
    m_vPosMin._Unit = "mm";
    m_vPosMax._Unit = "mm";
    m_vPosMscRef._Unit = "mm";
    m_vUks._Unit = "mm";
   }

   // EncoderAlignment anzeigen
   m_lblEncoderAlignment.Text = "Alignment = " + App.Data.C2H.avnEncoderAlignment[m_nAxis].Value.ToString();
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Schaltfläche Baur SM-V210 angeklickt wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_rbBaur_Click(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value = false;
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Schaltfläche TMCM1030-TM angeklickt wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_rbTrinamic_Click(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbSmcTMCM1030TM[m_nAxis].Value = true;
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Option Closed Loop ausgelöst wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_cbSmcClosedLoop_CheckedChanged(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbSmcClosedLoop[m_nAxis].Value =  m_cbSmcClosedLoop.Checked;
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Option Kommunikation überwachen ausgelöst wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_cbSmcCheckComm_CheckedChanged(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbSmcCheckComm[m_nAxis].Value =  m_cbSmcCheckComm.Checked;
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Schaltfläche Test angeklickt wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_btnTest_Click(object sender, EventArgs e)
  {
   RunTest(true);
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Option Schrittmotor-Drehrichtung invertieren ausgelöst wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_cbInvDirSm_CheckedChanged(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbInvDirSm[m_nAxis].Value = m_cbInvDirSm.Checked;
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Option Drehgeber-Zählrichtung invertieren ausgelöst wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_cbInvDirEnc_CheckedChanged(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbInvDirEnc[m_nAxis].Value = m_cbInvDirEnc.Checked;
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Option Drehgeber-Lageregelung ausgelöst wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_cbEncLoop_CheckedChanged(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbEncLoop[m_nAxis].Value = m_cbEncLoop.Checked;
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Option Drehgeber-Überwachung ausgelöst wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_cbEncWatch_CheckedChanged(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbEncWatch[m_nAxis].Value = m_cbEncWatch.Checked;
  }

  /// <summary>
  /// <para>Methode wird aufgerufen, wenn die Option Do-Referenzierung ausgelöst wird.</para>
  /// <para>&#160;</para>
  /// </summary>
  private void m_cbDoRef_CheckedChanged(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbDoRef[m_nAxis].Value = m_cbDoRef.Checked;
  }

  private void m_cbRefDirNeg_CheckedChanged(object sender, EventArgs e)
  {
   App.Data.H2Ccopy.avbRefDirNeg[m_nAxis].Value = m_cbRefDirNeg.Checked;
  }
 }
}

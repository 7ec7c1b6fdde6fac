/*
 * Settings page for general machine parameters: it shows boolean options, the machine type and a
 * few values held in App.Data, and writes user edits back. Two paths meet here. A WinForms timer
 * refreshes the page from App.Data and enables each control only when App.UserLevel reaches that
 * value's MinUserlevel. CheckedChanged and SelectedIndexChanged handlers write edits straight into
 * App.Data.H2Ccopy. Whenever the timer changes a box's Checked state, the box's handler also fires
 * and writes the same value back. The order of combo entries built in Load must match the index
 * tables in the timer and in the selection handler.
 */
namespace S1274
{
   using System.Windows.Forms;
   using CYNETIX;
   using EST1275;


   public partial class CtrlParamGeneral
      :
      UserControl
   {
      // --- Constructor ---
      public CtrlParamGeneral()
      {
         // Builds the layout and also enables m_timerUpdate with the WinForms default interval of
         // 100 ms, so the refresh in m_timerUpdate_Tick needs no explicit start; Load later
         // replaces the combo items set here.
         this.InitializeComponent();
      }


      // --- Properties ---
      public bool
         ResetMtncSpl            // on user input: reset maintenance for toolholder
         {
         // Reads the box directly. The box has no CheckedChanged handler, so nothing in this
         // control forwards it to App.Data, and the request leaves the page only through this
         // property.
         get
            {
            return this.m_cbResetMtncSpl.Checked;
            }

         set
            {
            // Writing here changes only the box; no handler in this control reacts to it.
            this.m_cbResetMtncSpl.Checked= value;
            }
         }


      public bool
         ResetMtncAbs            // on user input: reset maintenance for exhaust
         {
         get
            {
            // Same pattern as ResetMtncSpl; the timer also disables this box while vbUseAbsNoMtnc
            // is set.
            return this.m_cbResetMtncAbs.Checked;
            }

         set
            {
            this.m_cbResetMtncAbs.Checked= value;
            }
         }


      // --- Event handler methodes ---
      private void CtrlParamGeneral_Load(
         object
            sender,
         System.EventArgs
            e)
      {
         // Each CtrlValue receives its data value once, on Load. The timer never touches these
         // displays again except for the visibility of m_vDlPMin.
         this.m_vSerialNbr.AssignValue(
            v:
               App.Data.H2Ccopy.vsSerialNbr);

         this.m_vItemNbr.AssignValue(
            v:
               App.Data.H2Ccopy.vsItemNbr);

         // The hour meter reads from C2H and the next maintenance from H2CX; the other three
         // displays read from H2Ccopy.
         this.m_vHourMeter.AssignValue(
            v:
               App.Data.C2H.vnHourMeter);

         this.m_vMtncNext.AssignValue(
            v:
               App.Data.H2CX.vnMtncNext);

         this.m_vDlPMin.AssignValue(
            v:
               App.Data.H2Ccopy.vnDlPMin);



         // Drops the five entries set in InitializeComponent, so the list holds exactly the twelve
         // names added below. Their order defines indices 0 to 11 in m_timerUpdate_Tick and
         // m_cbMachineType_SelectedIndexChanged, so inserting or reordering an entry here requires
         // changing both tables.
         this.m_cbMachineType.Items.Clear();

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CM1);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CM2_4AX);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CM2_5AX);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CM2_5AX_LATE2016);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CMK_4AX);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CMK_4AX_LATE2016);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CMK_5AX);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CS);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CMK_IC);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_CMATIK);

         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_EHA0003);

         // Last entry, index 11, which is the highest index either table handles.
         this.m_cbMachineType.Items.Add(
            item:
               Oem.NameMachineType_EHA0007);
         }


      /// <summary>
      /// Runs on every tick. It sets Enabled first, then Checked and Visible, then the machine-type
      /// selection, all from App.Data, so the page follows changes made elsewhere within about one
      /// tick.
      /// </summary>
      private void m_timerUpdate_Tick(
         object
            sender,
         System.EventArgs
            e)
      {
         // Nothing is refreshed while the page is hidden, so after it becomes visible the controls
         // can show stale state until the next tick.
         if (
            !this.Visible)
         {
            return;
         }



         //
         // adapt control
         //
         this.m_lblMachineType.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vnMachineType.MinUserlevel;

         // The label and the combo share one threshold. Example: with UserLevel 2 and MinUserlevel
         // 3, both are greyed out and the type cannot be changed.
         this.m_cbMachineType.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vnMachineType.MinUserlevel;

         this.m_cbRefAuto.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbRefAuto.MinUserlevel;

         // Besides the user level, this box is locked while vbUseIntegratedKhl is true, which
         // backs up the mutual exclusion in the two CheckedChanged handlers. The opposite box,
         // m_cbUseIntegratedKhl, has no such lock.
         this.m_cbUseSupplyUnit.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseSupplyUnit.MinUserlevel &&
            !App.Data.H2Ccopy.vbUseIntegratedKhl.Value;

         this.m_cbUseAbsNoMtnc.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseAbsNoMtnc.MinUserlevel;

         this.m_cbUseSfr.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseSfr.MinUserlevel;

         this.m_cbUseIntegratedDlk.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseIntegratedDlk.MinUserlevel;

         this.m_cbUseDlSensorAnalog.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseDlSensorAnalog.MinUserlevel;

         this.m_cbUseIntegratedKhl.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseIntegratedKhl.MinUserlevel;

         this.m_cbUseTlSwitch.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseTlSwitch.MinUserlevel;

         this.m_cbUseExternalSpl.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseExternalSpl.MinUserlevel;

         // Locked whenever Tools.SplLid30IsStandard is true, whatever the user level.
         this.m_cbUseSplLid30.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbUseSplLid30.MinUserlevel &&
            !Tools.SplLid30IsStandard;

         this.m_cbKhlCheck.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbKhlCheck.MinUserlevel;

         this.m_cbDisableSchutz.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableSchutz.MinUserlevel;

         this.m_cbDisableDl.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableDl.MinUserlevel;

         this.m_cbDisableSpl.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableSpl.MinUserlevel;

         this.m_cbDisableTl.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableTl.MinUserlevel;

         this.m_cbDisablePrgToolChange.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisablePrgToolChange.MinUserlevel;

         this.m_cbDisableWze.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableWze.MinUserlevel;

         this.m_cbDisablePrgEndT1.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisablePrgEndT1.MinUserlevel;

         this.m_cbDisableToolAbrasion.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableToolAbrasion.MinUserlevel;

         this.m_cbDisableInput.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableInput.MinUserlevel;

         this.m_cbDisableSuErr.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableSuErr.MinUserlevel;

         this.m_cbDisableLeak.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableLeak.MinUserlevel;

         this.m_cbDisableKhl.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisableKhl.MinUserlevel;

         this.m_cbDisablePnmErr.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbDisablePnmErr.MinUserlevel;

         this.m_cbPrgAutoRepeat.Enabled=
            App.UserLevel >=
               App.Data.H2Ccopy.vbPrgAutoRepeat.MinUserlevel;

         // The reset boxes check thresholds from H2CX rather than H2Ccopy.
         this.m_cbResetMtncSpl.Enabled=   // on user input: reset maintenance
            App.UserLevel >=
               App.Data.H2CX.vbCtrlResetMtncSpl.MinUserlevel;

         // Locked while vbUseAbsNoMtnc is true; the box keeps whatever Checked state it had, since
         // the timer never sets it.
         this.m_cbResetMtncAbs.Enabled=   // on user input: reset maintenance
            App.UserLevel >=
               App.Data.H2CX.vbCtrlResetMtncAbs.MinUserlevel &&
            !App.Data.H2Ccopy.vbUseAbsNoMtnc.Value;



         //
         // update controls
         //
         this.m_cbRefAuto.Checked=
            App.Data.H2Ccopy.vbRefAuto.Value;

         // The order matters. Suppose data holds vbUseSupplyUnit and vbUseIntegratedKhl both true
         // while both boxes are clear. Checking this box fires its handler, which clears
         // vbUseIntegratedKhl. The m_cbUseIntegratedKhl line below then reads false, so the supply
         // unit wins.
         this.m_cbUseSupplyUnit.Checked=
            App.Data.H2Ccopy.vbUseSupplyUnit.Value;

         this.m_cbUseAbsNoMtnc.Checked=
            App.Data.H2Ccopy.vbUseAbsNoMtnc.Value;

         this.m_cbUseSfr.Checked=
            App.Data.H2Ccopy.vbUseSfr.Value;

         this.m_cbUseIntegratedDlk.Checked=
            App.Data.H2Ccopy.vbUseIntegratedDlk.Value;

         this.m_cbUseDlSensorAnalog.Checked=
            App.Data.H2Ccopy.vbUseDlSensorAnalog.Value;

         this.m_cbUseIntegratedKhl.Checked=
            App.Data.H2Ccopy.vbUseIntegratedKhl.Value;

         this.m_cbUseTlSwitch.Checked=
            App.Data.H2Ccopy.vbUseTlSwitch.Value;

         this.m_cbUseExternalSpl.Checked=
            App.Data.H2Ccopy.vbUseExternalSpl.Value;

         this.m_cbUseSplLid30.Checked=
            App.Data.H2Ccopy.vbUseSplLid30.Value;

         // The pressure display appears only with the analog sensor option; for example, clearing
         // m_cbUseDlSensorAnalog hides it on the next tick.
         this.m_vDlPMin.Visible=
            App.Data.H2Ccopy.vbUseDlSensorAnalog.Value;


         // Visibility here depends on App.Config flags, not on the user level. A hidden box is
         // still enabled and checked from data.
         this.m_cbUseExternalSpl.Visible=
            App.Config.EHA0001_EHA0037;

         this.m_cbUseTlSwitch.Visible=
            App.Config.EHT2340;

         this.m_cbKhlCheck.Checked=
            App.Data.H2Ccopy.vbKhlCheck.Value;

         // Shown only with vbUseIntegratedKhl, although its Checked state is refreshed even while
         // it is hidden.
         this.m_cbKhlCheck.Visible=
            App.Data.H2Ccopy.vbUseIntegratedKhl.Value;


         // Each of the following lines copies one setup flag into its box. A box that differs from
         // data fires its handler, which writes the same value back to H2Ccopy.
         this.m_cbDisableSchutz.Checked=
            App.Data.H2Ccopy.vbDisableSchutz.Value;

         this.m_cbDisableDl.Checked=
            App.Data.H2Ccopy.vbDisableDl.Value;

         this.m_cbDisableSpl.Checked=
            App.Data.H2Ccopy.vbDisableSpl.Value;

         this.m_cbDisableTl.Checked=
            App.Data.H2Ccopy.vbDisableTl.Value;

         this.m_cbDisablePrgToolChange.Checked=
            App.Data.H2Ccopy.vbDisablePrgToolChange.Value;

         this.m_cbDisableWze.Checked=
            App.Data.H2Ccopy.vbDisableWze.Value;

         this.m_cbDisablePrgEndT1.Checked=
            App.Data.H2Ccopy.vbDisablePrgEndT1.Value;

         this.m_cbDisableToolAbrasion.Checked=
            App.Data.H2Ccopy.vbDisableToolAbrasion.Value;

         this.m_cbDisableInput.Checked=
            App.Data.H2Ccopy.vbDisableInput.Value;

         this.m_cbDisableSuErr.Checked=
            App.Data.H2Ccopy.vbDisableSuErr.Value;

         this.m_cbDisableLeak.Checked=
            App.Data.H2Ccopy.vbDisableLeak.Value;

         this.m_cbDisableKhl.Checked=
            App.Data.H2Ccopy.vbDisableKhl.Value;

         this.m_cbDisablePnmErr.Checked=
            App.Data.H2Ccopy.vbDisablePnmErr.Value;

         this.m_cbPrgAutoRepeat.Checked=
            App.Data.H2Ccopy.vbPrgAutoRepeat.Value;

         // Shown only when the stored machine type is CMATIK.
         this.m_cbDisablePnmErr.Visible=  // Sydedor Matik
            App.Data.H2Ccopy.vnMachineType.Value==
               MachineType.CMATIK;



         //
         // update controls only if not monitored at time
         //
         if (
            !this.m_cbMachineType.ContainsFocus)
         {
            // Skipped while the combo has focus, so a tick does not overwrite a selection the user
            // is making. Each branch maps one MachineType to its Load index; a type that matches
            // no branch leaves the current selection as it is.
            if (
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CM1)
            {
                // When the index actually changes, this raises SelectedIndexChanged, which writes
                // the type back and also sets vbUseAxisA to the value tied to that index.
                this.m_cbMachineType.SelectedIndex= 0;
            }


            if(   
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CM2_4AX)
            {
                this.m_cbMachineType.SelectedIndex= 1;
            }


            if(   
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CM2_5AX)
            {
                this.m_cbMachineType.SelectedIndex= 2;
            }


            if(   
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CM2_5AX_LATE2016)
            {
                this.m_cbMachineType.SelectedIndex= 3;
            }


            if(   
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CMK_4AX)
            {
               this.m_cbMachineType.SelectedIndex= 4;
            }


            if(
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CMK_4AX_LATE2016)
            {
                this.m_cbMachineType.SelectedIndex= 5;
            }


            if(   
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CMK_5AX)
            {
                this.m_cbMachineType.SelectedIndex= 6;
            }


            if(   
                  App.Data.H2Ccopy.vnMachineType.Value== MachineType.CS)
            {
                this.m_cbMachineType.SelectedIndex= 7;
            }


            if (
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CMK_IC)
            {
                this.m_cbMachineType.SelectedIndex= 8;
            }


            if (
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.CMATIK)
            {
                this.m_cbMachineType.SelectedIndex= 9;
            }


            if (
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.EHA0003)
            {
                this.m_cbMachineType.SelectedIndex= 10;
            }


            if (
                  App.Data.H2Ccopy.vnMachineType.Value==MachineType.EHA0007)
            {
                // Index 11 is the last entry added in Load.
                this.m_cbMachineType.SelectedIndex= 11 ;
            }
         }
      }


      /// <summary>
      /// Turns the chosen index into a MachineType in H2Ccopy and sets vbUseAxisA along with it:
      /// false for indices 0 and 1, true for 2 to 11. Any other index, including -1 when nothing is
      /// selected, changes nothing.
      /// </summary>
      private void m_cbMachineType_SelectedIndexChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         if (
            this.m_cbMachineType.SelectedIndex==0)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CM1;

            // Example: picking index 0 stores CM1 and clears vbUseAxisA, overriding whatever that
            // flag held before.
            App.Data.H2Ccopy.vbUseAxisA.Value=
               false;
         }



         if (
            this.m_cbMachineType.SelectedIndex==1)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CM2_4AX;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               false;
         }



         if (
            this.m_cbMachineType.SelectedIndex==2)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CM2_5AX;

            // From index 2 on, every branch sets vbUseAxisA to true.
            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }


         if (
            this.m_cbMachineType.SelectedIndex==3)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CM2_5AX_LATE2016;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }



         if (
            this.m_cbMachineType.SelectedIndex==4)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CMK_4AX;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }


         if (
            this.m_cbMachineType.SelectedIndex==5)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CMK_4AX_LATE2016;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }



         if (
            this.m_cbMachineType.SelectedIndex==6)
         {
            App.Data.H2Ccopy.vnMachineType.Value
               =MachineType.CMK_5AX;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }



         if (
            this.m_cbMachineType.SelectedIndex==7)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CS;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }



         if (
            this.m_cbMachineType.SelectedIndex==8)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CMK_IC;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }


         if (
            this.m_cbMachineType.SelectedIndex==9)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.CMATIK;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }


         if (
            this.m_cbMachineType.SelectedIndex==10)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.EHA0003;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }


         if (
            this.m_cbMachineType.SelectedIndex==11)
         {
            App.Data.H2Ccopy.vnMachineType.Value=
               MachineType.EHA0007;

            App.Data.H2Ccopy.vbUseAxisA.Value=
               true;
         }
      }


      /// <summary>
      /// Like the other one-line handlers below, this writes the box state straight to its H2Ccopy
      /// flag, whether the change came from the user or from the timer.
      /// </summary>
      private void m_cbRefAuto_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbRefAuto.Value=
            this.m_cbRefAuto.Checked;
      }


      /// <summary>
      /// The supply unit and the integrated Khl option are kept mutually exclusive. Checking this
      /// box clears the other box and its flag before storing its own flag; unchecking it clears
      /// nothing else.
      /// </summary>
      private void m_cbUseSupplyUnit_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         //
         // mutual exclusiveness with other options
         //
         if (
            this.m_cbUseSupplyUnit.Checked)
         {
            // Unchecking the other box fires m_cbUseIntegratedKhl_CheckedChanged, which now takes
            // its unchecked path and only writes false. The next line writes false again, because
            // no event fires if that box was already unchecked.
            this.m_cbUseIntegratedKhl.Checked=
               false;

            App.Data.H2Ccopy.vbUseIntegratedKhl.Value=
               false;
         }



         //
         // apply selection
         //
         App.Data.H2Ccopy.vbUseSupplyUnit.Value=
            this.m_cbUseSupplyUnit.Checked;
      }


      private void m_cbUseAbsNoMtnc_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbUseAbsNoMtnc.Value=
            this.m_cbUseAbsNoMtnc.Checked;
      }


      private void m_cbUseSfr_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbUseSfr.Value=
            this.m_cbUseSfr.Checked;
      }


      private void m_cbUseIntegratedDlk_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbUseIntegratedDlk.Value=
            this.m_cbUseIntegratedDlk.Checked;
      }


      private void m_cbUseDlSensorAnalog_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
         {
         App.Data.H2Ccopy.vbUseDlSensorAnalog.Value=
            this.m_cbUseDlSensorAnalog.Checked;
         }


      /// <summary>
      /// Mirror of m_cbUseSupplyUnit_CheckedChanged: checking this box clears the supply unit box
      /// and its flag first.
      /// </summary>
      private void m_cbUseIntegratedKhl_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         //
         // mutual exclusiveness with other options
         //
         if (
            this.m_cbUseIntegratedKhl.Checked)
         {
            // If the supply box was checked, this fires its handler, which takes the unchecked
            // path and writes false. The explicit write below covers the case where no event
            // fires.
            this.m_cbUseSupplyUnit.Checked=
               false;

            App.Data.H2Ccopy.vbUseSupplyUnit.Value=
               false;
         }



         //
         // apply selection
         //
         App.Data.H2Ccopy.vbUseIntegratedKhl.Value=
            this.m_cbUseIntegratedKhl.Checked;
      }


      /// <summary>
      /// The timer shows this box only with vbUseIntegratedKhl, but this handler stores the flag
      /// regardless.
      /// </summary>
      private void m_cbKhlCheck_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbKhlCheck.Value=
            this.m_cbKhlCheck.Checked;
      }


      private void m_cbUseExternalSpl_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbUseExternalSpl.Value=
            this.m_cbUseExternalSpl.Checked;
      }


      private void m_cbUseTlSwitch_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbUseTlSwitch.Value=
            this.m_cbUseTlSwitch.Checked;
      }


      /// <summary>
      /// The timer locks this box when Tools.SplLid30IsStandard is true, but data changes still
      /// reach it through the Checked copy on each tick.
      /// </summary>
      private void m_cbUseSplLid30_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbUseSplLid30.Value=
            this.m_cbUseSplLid30.Checked;
      }


      /// <summary>
      /// The setup flags from here on follow the same pattern; the timer enables each box only at
      /// that flag's own MinUserlevel.
      /// </summary>
      private void m_cbDisableSchutz_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableSchutz.Value=
            this.m_cbDisableSchutz.Checked;
      }


      private void m_cbDisableDl_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableDl.Value=
            this.m_cbDisableDl.Checked;
      }


      private void m_cbDisableSpl_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableSpl.Value=
            this.m_cbDisableSpl.Checked;
      }


      private void m_cbDisableTl_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableTl.Value=
            this.m_cbDisableTl.Checked;
      }


      private void m_cbDisablePrgToolChange_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisablePrgToolChange.Value=
            this.m_cbDisablePrgToolChange.Checked;
      }


      private void m_cbDisableWze_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableWze.Value=
            this.m_cbDisableWze.Checked;
      }


      private void m_cbDisablePrgEndT1_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisablePrgEndT1.Value=
            this.m_cbDisablePrgEndT1.Checked;
      }


      private void m_cbDisableToolAbrasion_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableToolAbrasion.Value=
            this.m_cbDisableToolAbrasion.Checked;
      }


      /// <summary>
      /// Unlike most setup boxes, this one keeps the default TabStop, so it can be reached by
      /// keyboard.
      /// </summary>
      private void m_cbPrgAutoRepeat_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbPrgAutoRepeat.Value=
            this.m_cbPrgAutoRepeat.Checked;
      }


      private void m_cbDisableInput_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableInput.Value=
            this.m_cbDisableInput.Checked;
      }


      private void m_cbDisableSuErr_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
        {
         App.Data.H2Ccopy.vbDisableSuErr.Value=
            this.m_cbDisableSuErr.Checked;
      }


      private void m_cbDisableLeak_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableLeak.Value=
            this.m_cbDisableLeak.Checked;
      }


      private void m_cbDisableKhl_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         App.Data.H2Ccopy.vbDisableKhl.Value=
            this.m_cbDisableKhl.Checked;
      }


      private void m_cbDisablePnmErr_CheckedChanged(
         object
            sender,
         System.EventArgs
            e)
      {
         // The box is visible only for CMATIK, yet this handler stores the flag for any machine
         // type. For example, when data holds true and the box is clear, the timer checks the
         // hidden box and this line writes true back.
         App.Data.H2Ccopy.vbDisablePnmErr.Value=
            this.m_cbDisablePnmErr.Checked;
      }
   }
}

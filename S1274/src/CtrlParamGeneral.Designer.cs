namespace S1274
{
	partial class CtrlParamGeneral
	{
		/// <summary> 
		/// Benötigte Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.m_gbSetup = new System.Windows.Forms.GroupBox();
         this.m_cbDisableLeak = new System.Windows.Forms.CheckBox();
         this.m_cbDisablePnmErr = new System.Windows.Forms.CheckBox();
         this.m_cbDisableKhl = new System.Windows.Forms.CheckBox();
         this.m_cbPrgAutoRepeat = new System.Windows.Forms.CheckBox();
         this.m_cbDisableToolAbrasion = new System.Windows.Forms.CheckBox();
         this.m_cbDisableSuErr = new System.Windows.Forms.CheckBox();
         this.m_cbDisableInput = new System.Windows.Forms.CheckBox();
         this.m_cbDisablePrgEndT1 = new System.Windows.Forms.CheckBox();
         this.m_cbDisableWze = new System.Windows.Forms.CheckBox();
         this.m_cbDisablePrgToolChange = new System.Windows.Forms.CheckBox();
         this.m_cbDisableSpl = new System.Windows.Forms.CheckBox();
         this.m_cbDisableDl = new System.Windows.Forms.CheckBox();
         this.m_cbDisableTl = new System.Windows.Forms.CheckBox();
         this.m_cbDisableSchutz = new System.Windows.Forms.CheckBox();
         this.m_timerUpdate = new System.Windows.Forms.Timer(this.components);
         this.m_gbId = new System.Windows.Forms.GroupBox();
         this.m_vSerialNbr = new S1274.CtrlValue();
         this.m_gbMtnc = new System.Windows.Forms.GroupBox();
         this.m_cbResetMtncSpl = new System.Windows.Forms.CheckBox();
         this.m_cbResetMtncAbs = new System.Windows.Forms.CheckBox();
         this.m_vHourMeter = new S1274.CtrlValue();
         this.m_vMtncNext = new S1274.CtrlValue();
         this.m_gbConfig = new System.Windows.Forms.GroupBox();
         this.m_vDlPMin = new S1274.CtrlValue();
         this.m_cbUseDlSensorAnalog = new System.Windows.Forms.CheckBox();
         this.m_cbUseSplLid30 = new System.Windows.Forms.CheckBox();
         this.m_cbKhlCheck = new System.Windows.Forms.CheckBox();
         this.m_cbRefAuto = new System.Windows.Forms.CheckBox();
         this.m_cbUseExternalSpl = new System.Windows.Forms.CheckBox();
         this.m_cbUseTlSwitch = new System.Windows.Forms.CheckBox();
         this.m_cbUseIntegratedKhl = new System.Windows.Forms.CheckBox();
         this.m_cbUseIntegratedDlk = new System.Windows.Forms.CheckBox();
         this.m_lblMachineType = new System.Windows.Forms.Label();
         this.m_cbMachineType = new System.Windows.Forms.ComboBox();
         this.m_cbUseAbsNoMtnc = new System.Windows.Forms.CheckBox();
         this.m_cbUseSfr = new System.Windows.Forms.CheckBox();
         this.m_cbUseSupplyUnit = new System.Windows.Forms.CheckBox();
         this.m_vItemNbr = new S1274.CtrlValue();
         this.m_gbSetup.SuspendLayout();
         this.m_gbId.SuspendLayout();
         this.m_gbMtnc.SuspendLayout();
         this.m_gbConfig.SuspendLayout();
         this.SuspendLayout();
         // 
         // m_gbSetup
         // 
         this.m_gbSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_gbSetup.Controls.Add(this.m_cbDisableLeak);
         this.m_gbSetup.Controls.Add(this.m_cbDisablePnmErr);
         this.m_gbSetup.Controls.Add(this.m_cbDisableKhl);
         this.m_gbSetup.Controls.Add(this.m_cbPrgAutoRepeat);
         this.m_gbSetup.Controls.Add(this.m_cbDisableToolAbrasion);
         this.m_gbSetup.Controls.Add(this.m_cbDisableSuErr);
         this.m_gbSetup.Controls.Add(this.m_cbDisableInput);
         this.m_gbSetup.Controls.Add(this.m_cbDisablePrgEndT1);
         this.m_gbSetup.Controls.Add(this.m_cbDisableWze);
         this.m_gbSetup.Controls.Add(this.m_cbDisablePrgToolChange);
         this.m_gbSetup.Controls.Add(this.m_cbDisableSpl);
         this.m_gbSetup.Controls.Add(this.m_cbDisableDl);
         this.m_gbSetup.Controls.Add(this.m_cbDisableTl);
         this.m_gbSetup.Controls.Add(this.m_cbDisableSchutz);
         this.m_gbSetup.Location = new System.Drawing.Point(434, 81);
         this.m_gbSetup.Name = "m_gbSetup";
         this.m_gbSetup.Size = new System.Drawing.Size(431, 397);
         this.m_gbSetup.TabIndex = 2;
         this.m_gbSetup.TabStop = false;
         this.m_gbSetup.Text = "Inbetriebnahme/Tests";
         // 
         // m_cbDisableLeak
         // 
         this.m_cbDisableLeak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableLeak.Location = new System.Drawing.Point(14, 299);
         this.m_cbDisableLeak.Name = "m_cbDisableLeak";
         this.m_cbDisableLeak.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableLeak.TabIndex = 59;
         this.m_cbDisableLeak.TabStop = false;
         this.m_cbDisableLeak.Text = "Leckwasser nicht überwachen";
         this.m_cbDisableLeak.UseVisualStyleBackColor = true;
         this.m_cbDisableLeak.CheckedChanged += new System.EventHandler(this.m_cbDisableLeak_CheckedChanged);
         // 
         // m_cbDisablePnmErr
         // 
         this.m_cbDisablePnmErr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisablePnmErr.Location = new System.Drawing.Point(14, 351);
         this.m_cbDisablePnmErr.Name = "m_cbDisablePnmErr";
         this.m_cbDisablePnmErr.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisablePnmErr.TabIndex = 58;
         this.m_cbDisablePnmErr.TabStop = false;
         this.m_cbDisablePnmErr.Text = "Pneumatik-Endlagen nicht überwachen";
         this.m_cbDisablePnmErr.UseVisualStyleBackColor = true;
         this.m_cbDisablePnmErr.CheckedChanged += new System.EventHandler(this.m_cbDisablePnmErr_CheckedChanged);
         // 
         // m_cbDisableKhl
         // 
         this.m_cbDisableKhl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableKhl.Location = new System.Drawing.Point(14, 325);
         this.m_cbDisableKhl.Name = "m_cbDisableKhl";
         this.m_cbDisableKhl.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableKhl.TabIndex = 57;
         this.m_cbDisableKhl.TabStop = false;
         this.m_cbDisableKhl.Text = "Nassbearbeitung deaktivieren";
         this.m_cbDisableKhl.UseVisualStyleBackColor = true;
         this.m_cbDisableKhl.CheckedChanged += new System.EventHandler(this.m_cbDisableKhl_CheckedChanged);
         // 
         // m_cbPrgAutoRepeat
         // 
         this.m_cbPrgAutoRepeat.Location = new System.Drawing.Point(14, 221);
         this.m_cbPrgAutoRepeat.Name = "m_cbPrgAutoRepeat";
         this.m_cbPrgAutoRepeat.Size = new System.Drawing.Size(409, 26);
         this.m_cbPrgAutoRepeat.TabIndex = 56;
         this.m_cbPrgAutoRepeat.Text = "Programme automatisch wiederholen";
         this.m_cbPrgAutoRepeat.UseVisualStyleBackColor = true;
         this.m_cbPrgAutoRepeat.CheckedChanged += new System.EventHandler(this.m_cbPrgAutoRepeat_CheckedChanged);
         // 
         // m_cbDisableToolAbrasion
         // 
         this.m_cbDisableToolAbrasion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableToolAbrasion.Location = new System.Drawing.Point(14, 195);
         this.m_cbDisableToolAbrasion.Name = "m_cbDisableToolAbrasion";
         this.m_cbDisableToolAbrasion.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableToolAbrasion.TabIndex = 55;
         this.m_cbDisableToolAbrasion.TabStop = false;
         this.m_cbDisableToolAbrasion.Text = "Kein Werkzeugverschleiss";
         this.m_cbDisableToolAbrasion.UseVisualStyleBackColor = true;
         this.m_cbDisableToolAbrasion.CheckedChanged += new System.EventHandler(this.m_cbDisableToolAbrasion_CheckedChanged);
         // 
         // m_cbDisableSuErr
         // 
         this.m_cbDisableSuErr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableSuErr.Location = new System.Drawing.Point(14, 273);
         this.m_cbDisableSuErr.Name = "m_cbDisableSuErr";
         this.m_cbDisableSuErr.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableSuErr.TabIndex = 53;
         this.m_cbDisableSuErr.TabStop = false;
         this.m_cbDisableSuErr.Text = "Fehler der Versorgungseinheit ignorieren";
         this.m_cbDisableSuErr.UseVisualStyleBackColor = true;
         this.m_cbDisableSuErr.CheckedChanged += new System.EventHandler(this.m_cbDisableSuErr_CheckedChanged);
         // 
         // m_cbDisableInput
         // 
         this.m_cbDisableInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableInput.Location = new System.Drawing.Point(14, 247);
         this.m_cbDisableInput.Name = "m_cbDisableInput";
         this.m_cbDisableInput.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableInput.TabIndex = 52;
         this.m_cbDisableInput.TabStop = false;
         this.m_cbDisableInput.Text = "Eingabesperre (Tasten deaktivieren)";
         this.m_cbDisableInput.UseVisualStyleBackColor = true;
         this.m_cbDisableInput.CheckedChanged += new System.EventHandler(this.m_cbDisableInput_CheckedChanged);
         // 
         // m_cbDisablePrgEndT1
         // 
         this.m_cbDisablePrgEndT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisablePrgEndT1.Location = new System.Drawing.Point(14, 169);
         this.m_cbDisablePrgEndT1.Name = "m_cbDisablePrgEndT1";
         this.m_cbDisablePrgEndT1.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisablePrgEndT1.TabIndex = 51;
         this.m_cbDisablePrgEndT1.TabStop = false;
         this.m_cbDisablePrgEndT1.Text = "Beim Programmende T1 aufnehmen deaktivieren";
         this.m_cbDisablePrgEndT1.UseVisualStyleBackColor = true;
         this.m_cbDisablePrgEndT1.CheckedChanged += new System.EventHandler(this.m_cbDisablePrgEndT1_CheckedChanged);
         // 
         // m_cbDisableWze
         // 
         this.m_cbDisableWze.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableWze.Location = new System.Drawing.Point(14, 143);
         this.m_cbDisableWze.Name = "m_cbDisableWze";
         this.m_cbDisableWze.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableWze.TabIndex = 50;
         this.m_cbDisableWze.TabStop = false;
         this.m_cbDisableWze.Text = "Werkzeugerkennung deaktivieren";
         this.m_cbDisableWze.UseVisualStyleBackColor = true;
         this.m_cbDisableWze.CheckedChanged += new System.EventHandler(this.m_cbDisableWze_CheckedChanged);
         // 
         // m_cbDisablePrgToolChange
         // 
         this.m_cbDisablePrgToolChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisablePrgToolChange.Location = new System.Drawing.Point(14, 117);
         this.m_cbDisablePrgToolChange.Name = "m_cbDisablePrgToolChange";
         this.m_cbDisablePrgToolChange.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisablePrgToolChange.TabIndex = 49;
         this.m_cbDisablePrgToolChange.TabStop = false;
         this.m_cbDisablePrgToolChange.Text = "Kein Programm-Werkzeugwechsel ausführen";
         this.m_cbDisablePrgToolChange.UseVisualStyleBackColor = true;
         this.m_cbDisablePrgToolChange.CheckedChanged += new System.EventHandler(this.m_cbDisablePrgToolChange_CheckedChanged);
         // 
         // m_cbDisableSpl
         // 
         this.m_cbDisableSpl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableSpl.Location = new System.Drawing.Point(14, 65);
         this.m_cbDisableSpl.Name = "m_cbDisableSpl";
         this.m_cbDisableSpl.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableSpl.TabIndex = 48;
         this.m_cbDisableSpl.TabStop = false;
         this.m_cbDisableSpl.Text = "Betrieb ohne Spindel";
         this.m_cbDisableSpl.UseVisualStyleBackColor = true;
         this.m_cbDisableSpl.CheckedChanged += new System.EventHandler(this.m_cbDisableSpl_CheckedChanged);
         // 
         // m_cbDisableDl
         // 
         this.m_cbDisableDl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableDl.Location = new System.Drawing.Point(14, 39);
         this.m_cbDisableDl.Name = "m_cbDisableDl";
         this.m_cbDisableDl.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableDl.TabIndex = 47;
         this.m_cbDisableDl.TabStop = false;
         this.m_cbDisableDl.Text = "Druckluftüberwachung deaktivieren";
         this.m_cbDisableDl.UseVisualStyleBackColor = true;
         this.m_cbDisableDl.CheckedChanged += new System.EventHandler(this.m_cbDisableDl_CheckedChanged);
         // 
         // m_cbDisableTl
         // 
         this.m_cbDisableTl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableTl.Location = new System.Drawing.Point(14, 91);
         this.m_cbDisableTl.Name = "m_cbDisableTl";
         this.m_cbDisableTl.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableTl.TabIndex = 46;
         this.m_cbDisableTl.TabStop = false;
         this.m_cbDisableTl.Text = "Werkzeuglängenmessung deaktivieren";
         this.m_cbDisableTl.UseVisualStyleBackColor = true;
         this.m_cbDisableTl.CheckedChanged += new System.EventHandler(this.m_cbDisableTl_CheckedChanged);
         // 
         // m_cbDisableSchutz
         // 
         this.m_cbDisableSchutz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbDisableSchutz.Location = new System.Drawing.Point(14, 13);
         this.m_cbDisableSchutz.Name = "m_cbDisableSchutz";
         this.m_cbDisableSchutz.Size = new System.Drawing.Size(409, 26);
         this.m_cbDisableSchutz.TabIndex = 9;
         this.m_cbDisableSchutz.TabStop = false;
         this.m_cbDisableSchutz.Text = "Betrieb mit offener Schutzvorrichtung zulassen";
         this.m_cbDisableSchutz.UseVisualStyleBackColor = true;
         this.m_cbDisableSchutz.CheckedChanged += new System.EventHandler(this.m_cbDisableSchutz_CheckedChanged);
         // 
         // m_timerUpdate
         // 
         this.m_timerUpdate.Enabled = true;
         this.m_timerUpdate.Tick += new System.EventHandler(this.m_timerUpdate_Tick);
         // 
         // m_gbId
         // 
         this.m_gbId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_gbId.Controls.Add(this.m_vItemNbr);
         this.m_gbId.Controls.Add(this.m_vSerialNbr);
         this.m_gbId.Location = new System.Drawing.Point(434, 5);
         this.m_gbId.Name = "m_gbId";
         this.m_gbId.Size = new System.Drawing.Size(431, 71);
         this.m_gbId.TabIndex = 3;
         this.m_gbId.TabStop = false;
         this.m_gbId.Text = "Identifikation";
         // 
         // m_vSerialNbr
         // 
         this.m_vSerialNbr._AlignLeft = true;
         this.m_vSerialNbr._Enabled = true;
         this.m_vSerialNbr._FormatClock = false;
         this.m_vSerialNbr._FormatHMS = false;
         this.m_vSerialNbr._Indicator = false;
         this.m_vSerialNbr._Int16AsDouble = false;
         this.m_vSerialNbr._Int32AsDouble = false;
         this.m_vSerialNbr._ShowLocation = false;
         this.m_vSerialNbr._ShowPositiveSign = false;
         this.m_vSerialNbr._ShowUnit = true;
         this.m_vSerialNbr._Text = "Seriennummer";
         this.m_vSerialNbr._TextFromValue = true;
         this.m_vSerialNbr._Unit = "?";
         this.m_vSerialNbr._UnitFromValue = true;
         this.m_vSerialNbr._UnitInText = false;
         this.m_vSerialNbr._Value = "123";
         this.m_vSerialNbr.ForeColor = System.Drawing.Color.Black;
         this.m_vSerialNbr.Location = new System.Drawing.Point(8, 20);
         this.m_vSerialNbr.Name = "m_vSerialNbr";
         this.m_vSerialNbr.Size = new System.Drawing.Size(193, 48);
         this.m_vSerialNbr.TabIndex = 1;
         // 
         // m_gbMtnc
         // 
         this.m_gbMtnc.Controls.Add(this.m_cbResetMtncSpl);
         this.m_gbMtnc.Controls.Add(this.m_cbResetMtncAbs);
         this.m_gbMtnc.Controls.Add(this.m_vHourMeter);
         this.m_gbMtnc.Controls.Add(this.m_vMtncNext);
         this.m_gbMtnc.Location = new System.Drawing.Point(8, 323);
         this.m_gbMtnc.Name = "m_gbMtnc";
         this.m_gbMtnc.Size = new System.Drawing.Size(417, 155);
         this.m_gbMtnc.TabIndex = 4;
         this.m_gbMtnc.TabStop = false;
         this.m_gbMtnc.Text = "Wartung";
         // 
         // m_cbResetMtncSpl
         // 
         this.m_cbResetMtncSpl.Location = new System.Drawing.Point(14, 68);
         this.m_cbResetMtncSpl.Name = "m_cbResetMtncSpl";
         this.m_cbResetMtncSpl.Size = new System.Drawing.Size(378, 17);
         this.m_cbResetMtncSpl.TabIndex = 4;
         this.m_cbResetMtncSpl.Text = "Spannzange gereinigt";
         this.m_cbResetMtncSpl.UseVisualStyleBackColor = true;
         // 
         // m_cbResetMtncAbs
         // 
         this.m_cbResetMtncAbs.Location = new System.Drawing.Point(14, 92);
         this.m_cbResetMtncAbs.Name = "m_cbResetMtncAbs";
         this.m_cbResetMtncAbs.Size = new System.Drawing.Size(384, 17);
         this.m_cbResetMtncAbs.TabIndex = 3;
         this.m_cbResetMtncAbs.Text = "Wartung Absaugung erledigt";
         this.m_cbResetMtncAbs.UseVisualStyleBackColor = true;
         // 
         // m_vHourMeter
         // 
         this.m_vHourMeter._AlignLeft = false;
         this.m_vHourMeter._Enabled = true;
         this.m_vHourMeter._FormatClock = false;
         this.m_vHourMeter._FormatHMS = false;
         this.m_vHourMeter._Indicator = true;
         this.m_vHourMeter._Int16AsDouble = false;
         this.m_vHourMeter._Int32AsDouble = false;
         this.m_vHourMeter._ShowLocation = false;
         this.m_vHourMeter._ShowPositiveSign = false;
         this.m_vHourMeter._ShowUnit = true;
         this.m_vHourMeter._Text = "Betriebsstunden";
         this.m_vHourMeter._TextFromValue = true;
         this.m_vHourMeter._Unit = "?";
         this.m_vHourMeter._UnitFromValue = true;
         this.m_vHourMeter._UnitInText = false;
         this.m_vHourMeter._Value = "123";
         this.m_vHourMeter.ForeColor = System.Drawing.Color.Black;
         this.m_vHourMeter.Location = new System.Drawing.Point(8, 16);
         this.m_vHourMeter.Name = "m_vHourMeter";
         this.m_vHourMeter.Size = new System.Drawing.Size(156, 48);
         this.m_vHourMeter.TabIndex = 2;
         // 
         // m_vMtncNext
         // 
         this.m_vMtncNext._AlignLeft = false;
         this.m_vMtncNext._Enabled = true;
         this.m_vMtncNext._FormatClock = false;
         this.m_vMtncNext._FormatHMS = false;
         this.m_vMtncNext._Indicator = false;
         this.m_vMtncNext._Int16AsDouble = false;
         this.m_vMtncNext._Int32AsDouble = false;
         this.m_vMtncNext._ShowLocation = false;
         this.m_vMtncNext._ShowPositiveSign = false;
         this.m_vMtncNext._ShowUnit = true;
         this.m_vMtncNext._Text = "Nächste Wartung";
         this.m_vMtncNext._TextFromValue = true;
         this.m_vMtncNext._Unit = "h";
         this.m_vMtncNext._UnitFromValue = true;
         this.m_vMtncNext._UnitInText = false;
         this.m_vMtncNext._Value = "123";
         this.m_vMtncNext.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_vMtncNext.ForeColor = System.Drawing.Color.Black;
         this.m_vMtncNext.Location = new System.Drawing.Point(164, 16);
         this.m_vMtncNext.Name = "m_vMtncNext";
         this.m_vMtncNext.Size = new System.Drawing.Size(232, 48);
         this.m_vMtncNext.TabIndex = 1;
         // 
         // m_gbConfig
         // 
         this.m_gbConfig.Controls.Add(this.m_vDlPMin);
         this.m_gbConfig.Controls.Add(this.m_cbUseDlSensorAnalog);
         this.m_gbConfig.Controls.Add(this.m_cbUseSplLid30);
         this.m_gbConfig.Controls.Add(this.m_cbKhlCheck);
         this.m_gbConfig.Controls.Add(this.m_cbRefAuto);
         this.m_gbConfig.Controls.Add(this.m_cbUseExternalSpl);
         this.m_gbConfig.Controls.Add(this.m_cbUseTlSwitch);
         this.m_gbConfig.Controls.Add(this.m_cbUseIntegratedKhl);
         this.m_gbConfig.Controls.Add(this.m_cbUseIntegratedDlk);
         this.m_gbConfig.Controls.Add(this.m_lblMachineType);
         this.m_gbConfig.Controls.Add(this.m_cbMachineType);
         this.m_gbConfig.Controls.Add(this.m_cbUseAbsNoMtnc);
         this.m_gbConfig.Controls.Add(this.m_cbUseSfr);
         this.m_gbConfig.Controls.Add(this.m_cbUseSupplyUnit);
         this.m_gbConfig.Location = new System.Drawing.Point(7, 5);
         this.m_gbConfig.Name = "m_gbConfig";
         this.m_gbConfig.Size = new System.Drawing.Size(417, 318);
         this.m_gbConfig.TabIndex = 5;
         this.m_gbConfig.TabStop = false;
         this.m_gbConfig.Text = "Konfiguration";
         // 
         // m_vDlPMin
         // 
         this.m_vDlPMin._AlignLeft = false;
         this.m_vDlPMin._Enabled = true;
         this.m_vDlPMin._FormatClock = false;
         this.m_vDlPMin._FormatHMS = false;
         this.m_vDlPMin._Indicator = false;
         this.m_vDlPMin._Int16AsDouble = false;
         this.m_vDlPMin._Int32AsDouble = false;
         this.m_vDlPMin._ShowLocation = false;
         this.m_vDlPMin._ShowPositiveSign = false;
         this.m_vDlPMin._ShowUnit = true;
         this.m_vDlPMin._Text = "Minimaler Luftdruck";
         this.m_vDlPMin._TextFromValue = true;
         this.m_vDlPMin._Unit = "mBar";
         this.m_vDlPMin._UnitFromValue = true;
         this.m_vDlPMin._UnitInText = false;
         this.m_vDlPMin._Value = "123";
         this.m_vDlPMin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_vDlPMin.Location = new System.Drawing.Point(243, 149);
         this.m_vDlPMin.Name = "m_vDlPMin";
         this.m_vDlPMin.Size = new System.Drawing.Size(127, 66);
         this.m_vDlPMin.TabIndex = 66;
         // 
         // m_cbUseDlSensorAnalog
         // 
         this.m_cbUseDlSensorAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseDlSensorAnalog.Location = new System.Drawing.Point(14, 191);
         this.m_cbUseDlSensorAnalog.Name = "m_cbUseDlSensorAnalog";
         this.m_cbUseDlSensorAnalog.Size = new System.Drawing.Size(168, 24);
         this.m_cbUseDlSensorAnalog.TabIndex = 65;
         this.m_cbUseDlSensorAnalog.TabStop = false;
         this.m_cbUseDlSensorAnalog.Text = "Analoger Druckluftsensor";
         this.m_cbUseDlSensorAnalog.UseVisualStyleBackColor = true;
         this.m_cbUseDlSensorAnalog.CheckedChanged += new System.EventHandler(this.m_cbUseDlSensorAnalog_CheckedChanged);
         // 
         // m_cbUseSplLid30
         // 
         this.m_cbUseSplLid30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseSplLid30.Location = new System.Drawing.Point(14, 239);
         this.m_cbUseSplLid30.Name = "m_cbUseSplLid30";
         this.m_cbUseSplLid30.Size = new System.Drawing.Size(395, 24);
         this.m_cbUseSplLid30.TabIndex = 64;
         this.m_cbUseSplLid30.TabStop = false;
         this.m_cbUseSplLid30.Text = "Spindelkappe 3.0";
         this.m_cbUseSplLid30.UseVisualStyleBackColor = true;
         this.m_cbUseSplLid30.CheckedChanged += new System.EventHandler(this.m_cbUseSplLid30_CheckedChanged);
         // 
         // m_cbKhlCheck
         // 
         this.m_cbKhlCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbKhlCheck.Location = new System.Drawing.Point(247, 213);
         this.m_cbKhlCheck.Name = "m_cbKhlCheck";
         this.m_cbKhlCheck.Size = new System.Drawing.Size(162, 24);
         this.m_cbKhlCheck.TabIndex = 63;
         this.m_cbKhlCheck.TabStop = false;
         this.m_cbKhlCheck.Text = "Druck überwachen";
         this.m_cbKhlCheck.UseVisualStyleBackColor = true;
         this.m_cbKhlCheck.CheckedChanged += new System.EventHandler(this.m_cbKhlCheck_CheckedChanged);
         // 
         // m_cbRefAuto
         // 
         this.m_cbRefAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbRefAuto.Location = new System.Drawing.Point(14, 71);
         this.m_cbRefAuto.Name = "m_cbRefAuto";
         this.m_cbRefAuto.Size = new System.Drawing.Size(395, 24);
         this.m_cbRefAuto.TabIndex = 62;
         this.m_cbRefAuto.TabStop = false;
         this.m_cbRefAuto.Text = "Nach dem Einschalten automatisch referenzieren";
         this.m_cbRefAuto.UseVisualStyleBackColor = true;
         this.m_cbRefAuto.CheckedChanged += new System.EventHandler(this.m_cbRefAuto_CheckedChanged);
         // 
         // m_cbUseExternalSpl
         // 
         this.m_cbUseExternalSpl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseExternalSpl.Location = new System.Drawing.Point(14, 263);
         this.m_cbUseExternalSpl.Name = "m_cbUseExternalSpl";
         this.m_cbUseExternalSpl.Size = new System.Drawing.Size(395, 26);
         this.m_cbUseExternalSpl.TabIndex = 56;
         this.m_cbUseExternalSpl.TabStop = false;
         this.m_cbUseExternalSpl.Text = "Externe Spindelsteuerung";
         this.m_cbUseExternalSpl.UseVisualStyleBackColor = true;
         this.m_cbUseExternalSpl.CheckedChanged += new System.EventHandler(this.m_cbUseExternalSpl_CheckedChanged);
         // 
         // m_cbUseTlSwitch
         // 
         this.m_cbUseTlSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseTlSwitch.Location = new System.Drawing.Point(14, 289);
         this.m_cbUseTlSwitch.Name = "m_cbUseTlSwitch";
         this.m_cbUseTlSwitch.Size = new System.Drawing.Size(395, 24);
         this.m_cbUseTlSwitch.TabIndex = 61;
         this.m_cbUseTlSwitch.TabStop = false;
         this.m_cbUseTlSwitch.Text = "Werkzeuglängentaster an X16.4";
         this.m_cbUseTlSwitch.UseVisualStyleBackColor = true;
         this.m_cbUseTlSwitch.CheckedChanged += new System.EventHandler(this.m_cbUseTlSwitch_CheckedChanged);
         // 
         // m_cbUseIntegratedKhl
         // 
         this.m_cbUseIntegratedKhl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseIntegratedKhl.Location = new System.Drawing.Point(14, 215);
         this.m_cbUseIntegratedKhl.Name = "m_cbUseIntegratedKhl";
         this.m_cbUseIntegratedKhl.Size = new System.Drawing.Size(227, 24);
         this.m_cbUseIntegratedKhl.TabIndex = 60;
         this.m_cbUseIntegratedKhl.TabStop = false;
         this.m_cbUseIntegratedKhl.Text = "Integrierte Kühlmittelpumpe";
         this.m_cbUseIntegratedKhl.UseVisualStyleBackColor = true;
         this.m_cbUseIntegratedKhl.CheckedChanged += new System.EventHandler(this.m_cbUseIntegratedKhl_CheckedChanged);
         // 
         // m_cbUseIntegratedDlk
         // 
         this.m_cbUseIntegratedDlk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseIntegratedDlk.Location = new System.Drawing.Point(14, 167);
         this.m_cbUseIntegratedDlk.Name = "m_cbUseIntegratedDlk";
         this.m_cbUseIntegratedDlk.Size = new System.Drawing.Size(395, 24);
         this.m_cbUseIntegratedDlk.TabIndex = 59;
         this.m_cbUseIntegratedDlk.TabStop = false;
         this.m_cbUseIntegratedDlk.Text = "Integrierter Druckluftkompressor";
         this.m_cbUseIntegratedDlk.UseVisualStyleBackColor = true;
         this.m_cbUseIntegratedDlk.CheckedChanged += new System.EventHandler(this.m_cbUseIntegratedDlk_CheckedChanged);
         // 
         // m_lblMachineType
         // 
         this.m_lblMachineType.Location = new System.Drawing.Point(10, 26);
         this.m_lblMachineType.Name = "m_lblMachineType";
         this.m_lblMachineType.Size = new System.Drawing.Size(260, 13);
         this.m_lblMachineType.TabIndex = 58;
         this.m_lblMachineType.Text = "Maschinentyp";
         // 
         // m_cbMachineType
         // 
         this.m_cbMachineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.m_cbMachineType.FormattingEnabled = true;
         this.m_cbMachineType.Items.AddRange(new object[] {
            "SolteDor",
            "SolteDor 2 (4X)",
            "SolteDor 2 (5X)",
            "Sydedor Mikro",
            "EHA0007"});
         this.m_cbMachineType.Location = new System.Drawing.Point(14, 44);
         this.m_cbMachineType.Name = "m_cbMachineType";
         this.m_cbMachineType.Size = new System.Drawing.Size(270, 21);
         this.m_cbMachineType.TabIndex = 57;
         this.m_cbMachineType.Tag = "NoTranslate";
         this.m_cbMachineType.SelectedIndexChanged += new System.EventHandler(this.m_cbMachineType_SelectedIndexChanged);
         // 
         // m_cbUseAbsNoMtnc
         // 
         this.m_cbUseAbsNoMtnc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseAbsNoMtnc.Location = new System.Drawing.Point(14, 119);
         this.m_cbUseAbsNoMtnc.Name = "m_cbUseAbsNoMtnc";
         this.m_cbUseAbsNoMtnc.Size = new System.Drawing.Size(395, 24);
         this.m_cbUseAbsNoMtnc.TabIndex = 55;
         this.m_cbUseAbsNoMtnc.TabStop = false;
         this.m_cbUseAbsNoMtnc.Text = "wartungsfreie Absaugung";
         this.m_cbUseAbsNoMtnc.UseVisualStyleBackColor = true;
         this.m_cbUseAbsNoMtnc.CheckedChanged += new System.EventHandler(this.m_cbUseAbsNoMtnc_CheckedChanged);
         // 
         // m_cbUseSfr
         // 
         this.m_cbUseSfr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseSfr.Location = new System.Drawing.Point(14, 143);
         this.m_cbUseSfr.Name = "m_cbUseSfr";
         this.m_cbUseSfr.Size = new System.Drawing.Size(395, 24);
         this.m_cbUseSfr.TabIndex = 54;
         this.m_cbUseSfr.TabStop = false;
         this.m_cbUseSfr.Text = "Sichtfenster-Reinigung verfügbar";
         this.m_cbUseSfr.UseVisualStyleBackColor = true;
         this.m_cbUseSfr.CheckedChanged += new System.EventHandler(this.m_cbUseSfr_CheckedChanged);
         // 
         // m_cbUseSupplyUnit
         // 
         this.m_cbUseSupplyUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.m_cbUseSupplyUnit.Location = new System.Drawing.Point(14, 95);
         this.m_cbUseSupplyUnit.Name = "m_cbUseSupplyUnit";
         this.m_cbUseSupplyUnit.Size = new System.Drawing.Size(395, 24);
         this.m_cbUseSupplyUnit.TabIndex = 53;
         this.m_cbUseSupplyUnit.TabStop = false;
         this.m_cbUseSupplyUnit.Text = "Versorgungseinheit angeschlossen";
         this.m_cbUseSupplyUnit.UseVisualStyleBackColor = true;
         this.m_cbUseSupplyUnit.CheckedChanged += new System.EventHandler(this.m_cbUseSupplyUnit_CheckedChanged);
         // 
         // m_vItemNbr
         // 
         this.m_vItemNbr._AlignLeft = true;
         this.m_vItemNbr._Enabled = true;
         this.m_vItemNbr._FormatClock = false;
         this.m_vItemNbr._FormatHMS = false;
         this.m_vItemNbr._Indicator = false;
         this.m_vItemNbr._Int16AsDouble = false;
         this.m_vItemNbr._Int32AsDouble = false;
         this.m_vItemNbr._ShowLocation = false;
         this.m_vItemNbr._ShowPositiveSign = false;
         this.m_vItemNbr._ShowUnit = true;
         this.m_vItemNbr._Text = "Artikelnummer";
         this.m_vItemNbr._TextFromValue = true;
         this.m_vItemNbr._Unit = "?";
         this.m_vItemNbr._UnitFromValue = true;
         this.m_vItemNbr._UnitInText = false;
         this.m_vItemNbr._Value = "123";
         this.m_vItemNbr.ForeColor = System.Drawing.Color.Black;
         this.m_vItemNbr.Location = new System.Drawing.Point(207, 20);
         this.m_vItemNbr.Name = "m_vItemNbr";
         this.m_vItemNbr.Size = new System.Drawing.Size(193, 48);
         this.m_vItemNbr.TabIndex = 2;
         // 
         // CtrlParamGeneral
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.m_gbConfig);
         this.Controls.Add(this.m_gbMtnc);
         this.Controls.Add(this.m_gbId);
         this.Controls.Add(this.m_gbSetup);
         this.DoubleBuffered = true;
         this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Name = "CtrlParamGeneral";
         this.Size = new System.Drawing.Size(874, 485);
         this.Load += new System.EventHandler(this.CtrlParamGeneral_Load);
         this.m_gbSetup.ResumeLayout(false);
         this.m_gbId.ResumeLayout(false);
         this.m_gbMtnc.ResumeLayout(false);
         this.m_gbConfig.ResumeLayout(false);
         this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox m_gbSetup;
		private System.Windows.Forms.Timer m_timerUpdate;
		private System.Windows.Forms.CheckBox m_cbDisableSchutz;
		private System.Windows.Forms.CheckBox m_cbDisableTl;
		private System.Windows.Forms.GroupBox m_gbId;
		private CtrlValue m_vSerialNbr;
		private System.Windows.Forms.CheckBox m_cbDisableDl;
		private System.Windows.Forms.CheckBox m_cbDisableSpl;
		private System.Windows.Forms.CheckBox m_cbDisablePrgToolChange;
		private System.Windows.Forms.GroupBox m_gbMtnc;
		private CtrlValue m_vMtncNext;
		private CtrlValue m_vHourMeter;
		private System.Windows.Forms.GroupBox m_gbConfig;
		private System.Windows.Forms.CheckBox m_cbDisableWze;
		private System.Windows.Forms.CheckBox m_cbResetMtncAbs;
		private System.Windows.Forms.CheckBox m_cbResetMtncSpl;
		private System.Windows.Forms.CheckBox m_cbDisablePrgEndT1;
		private System.Windows.Forms.CheckBox m_cbUseSupplyUnit;
		private System.Windows.Forms.CheckBox m_cbDisableInput;
		private System.Windows.Forms.CheckBox m_cbDisableSuErr;
		private System.Windows.Forms.CheckBox m_cbUseSfr;
		private System.Windows.Forms.CheckBox m_cbUseAbsNoMtnc;
		private System.Windows.Forms.ComboBox m_cbMachineType;
		private System.Windows.Forms.Label m_lblMachineType;
		private System.Windows.Forms.CheckBox m_cbUseIntegratedKhl;
		private System.Windows.Forms.CheckBox m_cbUseIntegratedDlk;
		private System.Windows.Forms.CheckBox m_cbDisableToolAbrasion;
		private System.Windows.Forms.CheckBox m_cbUseTlSwitch;
		private System.Windows.Forms.CheckBox m_cbUseExternalSpl;
		private System.Windows.Forms.CheckBox m_cbRefAuto;
		private System.Windows.Forms.CheckBox m_cbKhlCheck;
		private System.Windows.Forms.CheckBox m_cbPrgAutoRepeat;
		private System.Windows.Forms.CheckBox m_cbDisableKhl;
		private System.Windows.Forms.CheckBox m_cbUseSplLid30;
		private System.Windows.Forms.CheckBox m_cbDisablePnmErr;
		private System.Windows.Forms.CheckBox m_cbDisableLeak;
		private System.Windows.Forms.CheckBox m_cbUseDlSensorAnalog;
		private CtrlValue m_vDlPMin;
      private CtrlValue m_vItemNbr;
   }
}

/*
 * Declares the controls of the calibration wizard dialog: one tab control with seven pages, each
 * page holding an instruction text or picture plus Next and Cancel (or Repeat) buttons. Every
 * Next, Cancel and Repeat button shares one handler per kind, and each handler only loads a timer.
 * Run turns those timers into controller flags and picks the visible page from the controller's
 * calibration state. The page, run step and value displays are therefore driven by Run and Init,
 * not by the buttons themselves.
 */
namespace S1274 {
	partial class Calibration {
		/// <summary>Verwendete Komponenten.</summary>
		private System.ComponentModel.Container components;

		/// <summary>Benutzte Ressourcen bereinigen.</summary>
		protected override void Dispose(bool disposing) {
			// components stays null when the designer code adds no components, so this guard is
			// needed.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// base.Dispose runs whether or not disposing is set, so the form's own cleanup is
			// never skipped.
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// </summary>
		private void InitializeComponent() {
            this.m_btnInfoNext = new System.Windows.Forms.Button();
            this.m_btnInfoCancel = new System.Windows.Forms.Button();
            this.m_pbRequestBlank = new System.Windows.Forms.PictureBox();
            this.m_tcCal = new System.Windows.Forms.TabControl();
            this.m_tabGeneral = new System.Windows.Forms.TabPage();
            this.m_btnGeneralNext = new System.Windows.Forms.Button();
            this.m_btnGeneralCancel = new System.Windows.Forms.Button();
            this.m_lblGeneral = new System.Windows.Forms.Label();
            this.m_tabInfo = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.m_pbInfoBlank = new System.Windows.Forms.PictureBox();
            this.m_lblCalObject = new System.Windows.Forms.Label();
            this.m_lblCalTool = new System.Windows.Forms.Label();
            this.m_pbInfoTool = new System.Windows.Forms.PictureBox();
            this.m_tabRequestBlank = new System.Windows.Forms.TabPage();
            this.m_lblRequestBlank = new System.Windows.Forms.Label();
            this.m_btnRequestBlankNext = new System.Windows.Forms.Button();
            this.m_btnRequestBlankCancel = new System.Windows.Forms.Button();
            this.m_tabRequestToolCal = new System.Windows.Forms.TabPage();
            this.m_lblRequestToolCal = new System.Windows.Forms.Label();
            this.m_btnRequestToolCalNext = new System.Windows.Forms.Button();
            this.m_btnRequestToolCalCancel = new System.Windows.Forms.Button();
            this.m_pbRequestToolCal = new System.Windows.Forms.PictureBox();
            this.m_tabWaitForStart = new System.Windows.Forms.TabPage();
            this.m_lblWaitForStart = new System.Windows.Forms.Label();
            this.m_btnWaitForStartNext = new System.Windows.Forms.Button();
            this.m_btnWaitForStartCancel = new System.Windows.Forms.Button();
            this.m_gbSelAxis = new System.Windows.Forms.GroupBox();
            this.m_cbCalSelB = new System.Windows.Forms.CheckBox();
            this.m_cbCalSelA = new System.Windows.Forms.CheckBox();
            this.m_cbCalSelZ = new System.Windows.Forms.CheckBox();
            this.m_cbCalSelY = new System.Windows.Forms.CheckBox();
            this.m_cbCalSelX = new System.Windows.Forms.CheckBox();
            this.m_vCalObjectZ = new S1274.CtrlValue();
            this.m_tabDone = new System.Windows.Forms.TabPage();
            this.m_lblDone = new System.Windows.Forms.Label();
            this.m_gbResults = new System.Windows.Forms.GroupBox();
            this.m_btnDoneRepeat = new System.Windows.Forms.Button();
            this.m_lblOffset = new System.Windows.Forms.Label();
            this.m_lblUks = new System.Windows.Forms.Label();
            this.m_vOffsetX = new S1274.CtrlValue();
            this.m_vOffsetZ = new S1274.CtrlValue();
            this.m_vUksA = new S1274.CtrlValue();
            this.m_vOffsetB = new S1274.CtrlValue();
            this.m_vUksY = new S1274.CtrlValue();
            this.m_vOffsetY = new S1274.CtrlValue();
            this.m_vUksB = new S1274.CtrlValue();
            this.m_lblPosRefDevX = new System.Windows.Forms.Label();
            this.m_vUksZ = new S1274.CtrlValue();
            this.m_lblPosRefDevY = new System.Windows.Forms.Label();
            this.m_vUksX = new S1274.CtrlValue();
            this.m_lblPosRefDevZ = new System.Windows.Forms.Label();
            this.m_lblPosRefDevA = new System.Windows.Forms.Label();
            this.m_lblPosRefDevB = new System.Windows.Forms.Label();
            this.m_vOffsetA = new S1274.CtrlValue();
            this.m_btnDoneNext = new System.Windows.Forms.Button();
            this.m_btnDoneCancel = new System.Windows.Forms.Button();
            this.m_tabApplied = new System.Windows.Forms.TabPage();
            this.m_btnAppliedRepeat = new System.Windows.Forms.Button();
            this.m_btnAppliedNext = new System.Windows.Forms.Button();
            this.m_lblApplied = new System.Windows.Forms.Label();
            this.m_vDeltaY = new S1274.CtrlValue();
            this.m_lblDeltaY = new System.Windows.Forms.Label();
            this.m_vTiltA = new S1274.CtrlValue();
            this.m_lblTiltA = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbRequestBlank)).BeginInit();
            this.m_tcCal.SuspendLayout();
            this.m_tabGeneral.SuspendLayout();
            this.m_tabInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfoBlank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfoTool)).BeginInit();
            this.m_tabRequestBlank.SuspendLayout();
            this.m_tabRequestToolCal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbRequestToolCal)).BeginInit();
            this.m_tabWaitForStart.SuspendLayout();
            this.m_gbSelAxis.SuspendLayout();
            this.m_tabDone.SuspendLayout();
            this.m_gbResults.SuspendLayout();
            this.m_tabApplied.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnInfoNext
            // 
            this.m_btnInfoNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnInfoNext.Location = new System.Drawing.Point(678, 351);
            this.m_btnInfoNext.Name = "m_btnInfoNext";
            this.m_btnInfoNext.Size = new System.Drawing.Size(255, 50);
            this.m_btnInfoNext.TabIndex = 0;
            this.m_btnInfoNext.Tag = "";
            this.m_btnInfoNext.Text = "OK, Kalibrierung starten";
            this.m_btnInfoNext.UseVisualStyleBackColor = true;
            this.m_btnInfoNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // m_btnInfoCancel
            // 
            this.m_btnInfoCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnInfoCancel.Location = new System.Drawing.Point(678, 403);
            this.m_btnInfoCancel.Name = "m_btnInfoCancel";
            this.m_btnInfoCancel.Size = new System.Drawing.Size(255, 29);
            this.m_btnInfoCancel.TabIndex = 1;
            this.m_btnInfoCancel.Text = "Abbrechen";
            this.m_btnInfoCancel.UseVisualStyleBackColor = true;
            this.m_btnInfoCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // m_pbRequestBlank
            // 
            this.m_pbRequestBlank.Image = global::S1274.Properties.Resources.CalRequestBlankCS;
            this.m_pbRequestBlank.Location = new System.Drawing.Point(1, -21);
            this.m_pbRequestBlank.Name = "m_pbRequestBlank";
            this.m_pbRequestBlank.Size = new System.Drawing.Size(671, 489);
            this.m_pbRequestBlank.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbRequestBlank.TabIndex = 1;
            this.m_pbRequestBlank.TabStop = false;
            // 
            // m_tcCal
            // 
            this.m_tcCal.Controls.Add(this.m_tabGeneral);
            this.m_tcCal.Controls.Add(this.m_tabInfo);
            this.m_tcCal.Controls.Add(this.m_tabRequestBlank);
            this.m_tcCal.Controls.Add(this.m_tabRequestToolCal);
            this.m_tcCal.Controls.Add(this.m_tabWaitForStart);
            this.m_tcCal.Controls.Add(this.m_tabDone);
            this.m_tcCal.Controls.Add(this.m_tabApplied);
            this.m_tcCal.ItemSize = new System.Drawing.Size(80, 20);
            this.m_tcCal.Location = new System.Drawing.Point(-6, -2);
            this.m_tcCal.Name = "m_tcCal";
            this.m_tcCal.Padding = new System.Drawing.Point(0, 0);
            this.m_tcCal.SelectedIndex = 0;
            this.m_tcCal.Size = new System.Drawing.Size(950, 492);
            this.m_tcCal.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.m_tcCal.TabIndex = 22;
            // 
            // m_tabGeneral
            // 
            this.m_tabGeneral.Controls.Add(this.m_btnGeneralNext);
            this.m_tabGeneral.Controls.Add(this.m_btnGeneralCancel);
            this.m_tabGeneral.Controls.Add(this.m_lblGeneral);
            this.m_tabGeneral.Location = new System.Drawing.Point(4, 24);
            this.m_tabGeneral.Name = "m_tabGeneral";
            this.m_tabGeneral.Size = new System.Drawing.Size(942, 464);
            this.m_tabGeneral.TabIndex = 2;
            this.m_tabGeneral.Tag = "NoTranslate";
            this.m_tabGeneral.Text = "General";
            this.m_tabGeneral.UseVisualStyleBackColor = true;
            // 
            // m_btnGeneralNext
            // 
            this.m_btnGeneralNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnGeneralNext.Location = new System.Drawing.Point(678, 351);
            this.m_btnGeneralNext.Name = "m_btnGeneralNext";
            this.m_btnGeneralNext.Size = new System.Drawing.Size(255, 50);
            this.m_btnGeneralNext.TabIndex = 0;
            this.m_btnGeneralNext.Tag = "";
            this.m_btnGeneralNext.Text = "Weiter";
            this.m_btnGeneralNext.UseVisualStyleBackColor = true;
            this.m_btnGeneralNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // m_btnGeneralCancel
            // 
            this.m_btnGeneralCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnGeneralCancel.Location = new System.Drawing.Point(678, 403);
            this.m_btnGeneralCancel.Name = "m_btnGeneralCancel";
            this.m_btnGeneralCancel.Size = new System.Drawing.Size(255, 29);
            this.m_btnGeneralCancel.TabIndex = 1;
            this.m_btnGeneralCancel.Text = "Abbrechen";
            this.m_btnGeneralCancel.UseVisualStyleBackColor = true;
            this.m_btnGeneralCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // m_lblGeneral
            // 
            this.m_lblGeneral.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblGeneral.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblGeneral.Location = new System.Drawing.Point(98, 100);
            this.m_lblGeneral.Name = "m_lblGeneral";
            this.m_lblGeneral.Size = new System.Drawing.Size(755, 149);
            this.m_lblGeneral.TabIndex = 2;
            this.m_lblGeneral.Tag = "NoTranslate";
            this.m_lblGeneral.Text = "Text";
            this.m_lblGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_tabInfo
            // 
            this.m_tabInfo.BackColor = System.Drawing.Color.White;
            this.m_tabInfo.Controls.Add(this.label2);
            this.m_tabInfo.Controls.Add(this.m_pbInfoBlank);
            this.m_tabInfo.Controls.Add(this.m_lblCalObject);
            this.m_tabInfo.Controls.Add(this.m_lblCalTool);
            this.m_tabInfo.Controls.Add(this.m_pbInfoTool);
            this.m_tabInfo.Controls.Add(this.m_btnInfoNext);
            this.m_tabInfo.Controls.Add(this.m_btnInfoCancel);
            this.m_tabInfo.Location = new System.Drawing.Point(4, 24);
            this.m_tabInfo.Name = "m_tabInfo";
            this.m_tabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabInfo.Size = new System.Drawing.Size(942, 464);
            this.m_tabInfo.TabIndex = 0;
            this.m_tabInfo.Tag = "NoTranslate";
            this.m_tabInfo.Text = "Info";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(678, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(255, 300);
            this.label2.TabIndex = 7;
            this.label2.Text = "Ihre Maschine kann automatisch kalibriert werden. Dazu benötigen Sie das Kalibrie" +
    "rwerkzeug und den Kalibrierkörper.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_pbInfoBlank
            // 
            this.m_pbInfoBlank.Image = global::S1274.Properties.Resources.CalBlankCS;
            this.m_pbInfoBlank.Location = new System.Drawing.Point(193, 41);
            this.m_pbInfoBlank.Name = "m_pbInfoBlank";
            this.m_pbInfoBlank.Size = new System.Drawing.Size(432, 361);
            this.m_pbInfoBlank.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbInfoBlank.TabIndex = 6;
            this.m_pbInfoBlank.TabStop = false;
            // 
            // m_lblCalObject
            // 
            this.m_lblCalObject.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblCalObject.Location = new System.Drawing.Point(330, 22);
            this.m_lblCalObject.Name = "m_lblCalObject";
            this.m_lblCalObject.Size = new System.Drawing.Size(173, 13);
            this.m_lblCalObject.TabIndex = 5;
            this.m_lblCalObject.Text = "Kalibrierkörper";
            this.m_lblCalObject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblCalTool
            // 
            this.m_lblCalTool.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblCalTool.Location = new System.Drawing.Point(21, 22);
            this.m_lblCalTool.Name = "m_lblCalTool";
            this.m_lblCalTool.Size = new System.Drawing.Size(173, 13);
            this.m_lblCalTool.TabIndex = 4;
            this.m_lblCalTool.Text = "Kalibrierwerkzeug";
            this.m_lblCalTool.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_pbInfoTool
            // 
            this.m_pbInfoTool.Image = global::S1274.Properties.Resources.CalTool;
            this.m_pbInfoTool.Location = new System.Drawing.Point(19, 41);
            this.m_pbInfoTool.Name = "m_pbInfoTool";
            this.m_pbInfoTool.Size = new System.Drawing.Size(168, 361);
            this.m_pbInfoTool.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbInfoTool.TabIndex = 2;
            this.m_pbInfoTool.TabStop = false;
            // 
            // m_tabRequestBlank
            // 
            this.m_tabRequestBlank.Controls.Add(this.m_lblRequestBlank);
            this.m_tabRequestBlank.Controls.Add(this.m_btnRequestBlankNext);
            this.m_tabRequestBlank.Controls.Add(this.m_btnRequestBlankCancel);
            this.m_tabRequestBlank.Controls.Add(this.m_pbRequestBlank);
            this.m_tabRequestBlank.Location = new System.Drawing.Point(4, 24);
            this.m_tabRequestBlank.Name = "m_tabRequestBlank";
            this.m_tabRequestBlank.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabRequestBlank.Size = new System.Drawing.Size(942, 464);
            this.m_tabRequestBlank.TabIndex = 1;
            this.m_tabRequestBlank.Tag = "NoTranslate";
            this.m_tabRequestBlank.Text = "Request Blank";
            this.m_tabRequestBlank.UseVisualStyleBackColor = true;
            // 
            // m_lblRequestBlank
            // 
            this.m_lblRequestBlank.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblRequestBlank.Location = new System.Drawing.Point(678, 3);
            this.m_lblRequestBlank.Name = "m_lblRequestBlank";
            this.m_lblRequestBlank.Size = new System.Drawing.Size(255, 300);
            this.m_lblRequestBlank.TabIndex = 5;
            this.m_lblRequestBlank.Text = "Maschine bitte gründlich reinigen und den Kalibrierkörper montieren.";
            this.m_lblRequestBlank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnRequestBlankNext
            // 
            this.m_btnRequestBlankNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnRequestBlankNext.Location = new System.Drawing.Point(678, 351);
            this.m_btnRequestBlankNext.Name = "m_btnRequestBlankNext";
            this.m_btnRequestBlankNext.Size = new System.Drawing.Size(255, 50);
            this.m_btnRequestBlankNext.TabIndex = 0;
            this.m_btnRequestBlankNext.Tag = "";
            this.m_btnRequestBlankNext.Text = "Weiter";
            this.m_btnRequestBlankNext.UseVisualStyleBackColor = true;
            this.m_btnRequestBlankNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // m_btnRequestBlankCancel
            // 
            this.m_btnRequestBlankCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnRequestBlankCancel.Location = new System.Drawing.Point(678, 403);
            this.m_btnRequestBlankCancel.Name = "m_btnRequestBlankCancel";
            this.m_btnRequestBlankCancel.Size = new System.Drawing.Size(255, 29);
            this.m_btnRequestBlankCancel.TabIndex = 1;
            this.m_btnRequestBlankCancel.Text = "Abbrechen";
            this.m_btnRequestBlankCancel.UseVisualStyleBackColor = true;
            this.m_btnRequestBlankCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // m_tabRequestToolCal
            // 
            this.m_tabRequestToolCal.Controls.Add(this.m_lblRequestToolCal);
            this.m_tabRequestToolCal.Controls.Add(this.m_btnRequestToolCalNext);
            this.m_tabRequestToolCal.Controls.Add(this.m_btnRequestToolCalCancel);
            this.m_tabRequestToolCal.Controls.Add(this.m_pbRequestToolCal);
            this.m_tabRequestToolCal.Location = new System.Drawing.Point(4, 24);
            this.m_tabRequestToolCal.Name = "m_tabRequestToolCal";
            this.m_tabRequestToolCal.Size = new System.Drawing.Size(942, 464);
            this.m_tabRequestToolCal.TabIndex = 5;
            this.m_tabRequestToolCal.Tag = "NoTranslate";
            this.m_tabRequestToolCal.Text = "RequestToolCal";
            this.m_tabRequestToolCal.UseVisualStyleBackColor = true;
            // 
            // m_lblRequestToolCal
            // 
            this.m_lblRequestToolCal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblRequestToolCal.Location = new System.Drawing.Point(678, 3);
            this.m_lblRequestToolCal.Name = "m_lblRequestToolCal";
            this.m_lblRequestToolCal.Size = new System.Drawing.Size(255, 300);
            this.m_lblRequestToolCal.TabIndex = 6;
            this.m_lblRequestToolCal.Tag = "NoTranslate";
            this.m_lblRequestToolCal.Text = "Kalibrierwerkzeug an der Werkzeugposition #T einlegen.";
            this.m_lblRequestToolCal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnRequestToolCalNext
            // 
            this.m_btnRequestToolCalNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnRequestToolCalNext.Location = new System.Drawing.Point(678, 351);
            this.m_btnRequestToolCalNext.Name = "m_btnRequestToolCalNext";
            this.m_btnRequestToolCalNext.Size = new System.Drawing.Size(255, 50);
            this.m_btnRequestToolCalNext.TabIndex = 0;
            this.m_btnRequestToolCalNext.Tag = "";
            this.m_btnRequestToolCalNext.Text = "Weiter";
            this.m_btnRequestToolCalNext.UseVisualStyleBackColor = true;
            this.m_btnRequestToolCalNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // m_btnRequestToolCalCancel
            // 
            this.m_btnRequestToolCalCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnRequestToolCalCancel.Location = new System.Drawing.Point(678, 403);
            this.m_btnRequestToolCalCancel.Name = "m_btnRequestToolCalCancel";
            this.m_btnRequestToolCalCancel.Size = new System.Drawing.Size(255, 29);
            this.m_btnRequestToolCalCancel.TabIndex = 1;
            this.m_btnRequestToolCalCancel.Text = "Abbrechen";
            this.m_btnRequestToolCalCancel.UseVisualStyleBackColor = true;
            this.m_btnRequestToolCalCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // m_pbRequestToolCal
            // 
            this.m_pbRequestToolCal.Image = global::S1274.Properties.Resources.CalRequestToolCS;
            this.m_pbRequestToolCal.Location = new System.Drawing.Point(1, -21);
            this.m_pbRequestToolCal.Name = "m_pbRequestToolCal";
            this.m_pbRequestToolCal.Size = new System.Drawing.Size(671, 481);
            this.m_pbRequestToolCal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbRequestToolCal.TabIndex = 2;
            this.m_pbRequestToolCal.TabStop = false;
            // 
            // m_tabWaitForStart
            // 
            this.m_tabWaitForStart.Controls.Add(this.m_lblWaitForStart);
            this.m_tabWaitForStart.Controls.Add(this.m_btnWaitForStartNext);
            this.m_tabWaitForStart.Controls.Add(this.m_btnWaitForStartCancel);
            this.m_tabWaitForStart.Controls.Add(this.m_gbSelAxis);
            this.m_tabWaitForStart.Controls.Add(this.m_vCalObjectZ);
            this.m_tabWaitForStart.Location = new System.Drawing.Point(4, 24);
            this.m_tabWaitForStart.Name = "m_tabWaitForStart";
            this.m_tabWaitForStart.Size = new System.Drawing.Size(942, 464);
            this.m_tabWaitForStart.TabIndex = 3;
            this.m_tabWaitForStart.Tag = "NoTranslate";
            this.m_tabWaitForStart.Text = "WaitForStart";
            this.m_tabWaitForStart.UseVisualStyleBackColor = true;
            // 
            // m_lblWaitForStart
            // 
            this.m_lblWaitForStart.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblWaitForStart.Location = new System.Drawing.Point(105, 143);
            this.m_lblWaitForStart.Name = "m_lblWaitForStart";
            this.m_lblWaitForStart.Size = new System.Drawing.Size(716, 52);
            this.m_lblWaitForStart.TabIndex = 25;
            this.m_lblWaitForStart.Text = "Vorbereitungen abgeschlossen, Maschine kann jetzt kalibriert werden.";
            this.m_lblWaitForStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_btnWaitForStartNext
            // 
            this.m_btnWaitForStartNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnWaitForStartNext.Location = new System.Drawing.Point(678, 351);
            this.m_btnWaitForStartNext.Name = "m_btnWaitForStartNext";
            this.m_btnWaitForStartNext.Size = new System.Drawing.Size(255, 50);
            this.m_btnWaitForStartNext.TabIndex = 0;
            this.m_btnWaitForStartNext.Tag = "";
            this.m_btnWaitForStartNext.Text = "Weiter";
            this.m_btnWaitForStartNext.UseVisualStyleBackColor = true;
            this.m_btnWaitForStartNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // m_btnWaitForStartCancel
            // 
            this.m_btnWaitForStartCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnWaitForStartCancel.Location = new System.Drawing.Point(678, 403);
            this.m_btnWaitForStartCancel.Name = "m_btnWaitForStartCancel";
            this.m_btnWaitForStartCancel.Size = new System.Drawing.Size(255, 29);
            this.m_btnWaitForStartCancel.TabIndex = 1;
            this.m_btnWaitForStartCancel.Text = "Abbrechen";
            this.m_btnWaitForStartCancel.UseVisualStyleBackColor = true;
            this.m_btnWaitForStartCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // m_gbSelAxis
            // 
            this.m_gbSelAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_gbSelAxis.BackColor = System.Drawing.Color.Transparent;
            this.m_gbSelAxis.Controls.Add(this.m_cbCalSelB);
            this.m_gbSelAxis.Controls.Add(this.m_cbCalSelA);
            this.m_gbSelAxis.Controls.Add(this.m_cbCalSelZ);
            this.m_gbSelAxis.Controls.Add(this.m_cbCalSelY);
            this.m_gbSelAxis.Controls.Add(this.m_cbCalSelX);
            this.m_gbSelAxis.ForeColor = System.Drawing.Color.Black;
            this.m_gbSelAxis.Location = new System.Drawing.Point(14, 91);
            this.m_gbSelAxis.Name = "m_gbSelAxis";
            this.m_gbSelAxis.Size = new System.Drawing.Size(85, 155);
            this.m_gbSelAxis.TabIndex = 22;
            this.m_gbSelAxis.TabStop = false;
            this.m_gbSelAxis.Text = "Achsen";
            // 
            // m_cbCalSelB
            // 
            this.m_cbCalSelB.AutoSize = true;
            this.m_cbCalSelB.Checked = true;
            this.m_cbCalSelB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbCalSelB.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cbCalSelB.Location = new System.Drawing.Point(14, 126);
            this.m_cbCalSelB.Name = "m_cbCalSelB";
            this.m_cbCalSelB.Size = new System.Drawing.Size(33, 17);
            this.m_cbCalSelB.TabIndex = 4;
            this.m_cbCalSelB.Tag = "NoTranslate";
            this.m_cbCalSelB.Text = "B";
            this.m_cbCalSelB.UseVisualStyleBackColor = true;
            // 
            // m_cbCalSelA
            // 
            this.m_cbCalSelA.AutoSize = true;
            this.m_cbCalSelA.Checked = true;
            this.m_cbCalSelA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbCalSelA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cbCalSelA.Location = new System.Drawing.Point(14, 100);
            this.m_cbCalSelA.Name = "m_cbCalSelA";
            this.m_cbCalSelA.Size = new System.Drawing.Size(34, 17);
            this.m_cbCalSelA.TabIndex = 3;
            this.m_cbCalSelA.Tag = "NoTranslate";
            this.m_cbCalSelA.Text = "A";
            this.m_cbCalSelA.UseVisualStyleBackColor = true;
            // 
            // m_cbCalSelZ
            // 
            this.m_cbCalSelZ.AutoSize = true;
            this.m_cbCalSelZ.Checked = true;
            this.m_cbCalSelZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbCalSelZ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cbCalSelZ.Location = new System.Drawing.Point(14, 73);
            this.m_cbCalSelZ.Name = "m_cbCalSelZ";
            this.m_cbCalSelZ.Size = new System.Drawing.Size(33, 17);
            this.m_cbCalSelZ.TabIndex = 2;
            this.m_cbCalSelZ.Tag = "NoTranslate";
            this.m_cbCalSelZ.Text = "Z";
            this.m_cbCalSelZ.UseVisualStyleBackColor = true;
            // 
            // m_cbCalSelY
            // 
            this.m_cbCalSelY.AutoSize = true;
            this.m_cbCalSelY.Checked = true;
            this.m_cbCalSelY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbCalSelY.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cbCalSelY.Location = new System.Drawing.Point(14, 46);
            this.m_cbCalSelY.Name = "m_cbCalSelY";
            this.m_cbCalSelY.Size = new System.Drawing.Size(33, 17);
            this.m_cbCalSelY.TabIndex = 1;
            this.m_cbCalSelY.Tag = "NoTranslate";
            this.m_cbCalSelY.Text = "Y";
            this.m_cbCalSelY.UseVisualStyleBackColor = true;
            // 
            // m_cbCalSelX
            // 
            this.m_cbCalSelX.AutoSize = true;
            this.m_cbCalSelX.Checked = true;
            this.m_cbCalSelX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbCalSelX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cbCalSelX.Location = new System.Drawing.Point(14, 19);
            this.m_cbCalSelX.Name = "m_cbCalSelX";
            this.m_cbCalSelX.Size = new System.Drawing.Size(33, 17);
            this.m_cbCalSelX.TabIndex = 0;
            this.m_cbCalSelX.Tag = "NoTranslate";
            this.m_cbCalSelX.Text = "X";
            this.m_cbCalSelX.UseVisualStyleBackColor = true;
            // 
            // m_vCalObjectZ
            // 
            this.m_vCalObjectZ._AlignLeft = false;
            this.m_vCalObjectZ._Enabled = true;
            this.m_vCalObjectZ._FormatClock = false;
            this.m_vCalObjectZ._FormatHMS = false;
            this.m_vCalObjectZ._Indicator = false;
            this.m_vCalObjectZ._Int16AsDouble = true;
            this.m_vCalObjectZ._Int32AsDouble = false;
            this.m_vCalObjectZ._ShowLocation = false;
            this.m_vCalObjectZ._ShowPositiveSign = false;
            this.m_vCalObjectZ._ShowUnit = true;
            this.m_vCalObjectZ._Text = "Höhe (Z) des Kalibrierkörpers";
            this.m_vCalObjectZ._TextFromValue = true;
            this.m_vCalObjectZ._Unit = "mm";
            this.m_vCalObjectZ._UnitFromValue = false;
            this.m_vCalObjectZ._UnitInText = false;
            this.m_vCalObjectZ._Value = "123";
            this.m_vCalObjectZ.BackColor = System.Drawing.Color.Transparent;
            this.m_vCalObjectZ.Location = new System.Drawing.Point(674, 260);
            this.m_vCalObjectZ.Name = "m_vCalObjectZ";
            this.m_vCalObjectZ.Size = new System.Drawing.Size(260, 76);
            this.m_vCalObjectZ.TabIndex = 23;
            // 
            // m_tabDone
            // 
            this.m_tabDone.Controls.Add(this.m_lblDone);
            this.m_tabDone.Controls.Add(this.m_gbResults);
            this.m_tabDone.Controls.Add(this.m_btnDoneNext);
            this.m_tabDone.Controls.Add(this.m_btnDoneCancel);
            this.m_tabDone.Location = new System.Drawing.Point(4, 24);
            this.m_tabDone.Name = "m_tabDone";
            this.m_tabDone.Size = new System.Drawing.Size(942, 464);
            this.m_tabDone.TabIndex = 4;
            this.m_tabDone.Tag = "NoTranslate";
            this.m_tabDone.Text = "Done";
            this.m_tabDone.UseVisualStyleBackColor = true;
            // 
            // m_lblDone
            // 
            this.m_lblDone.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblDone.Location = new System.Drawing.Point(231, 146);
            this.m_lblDone.Name = "m_lblDone";
            this.m_lblDone.Size = new System.Drawing.Size(492, 52);
            this.m_lblDone.TabIndex = 26;
            this.m_lblDone.Text = "Kalibrierkörper wurde erfolgreich vermessen.";
            this.m_lblDone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_gbResults
            // 
            this.m_gbResults.Controls.Add(this.m_lblTiltA);
            this.m_gbResults.Controls.Add(this.m_vTiltA);
            this.m_gbResults.Controls.Add(this.m_lblDeltaY);
            this.m_gbResults.Controls.Add(this.m_vDeltaY);
            this.m_gbResults.Controls.Add(this.m_btnDoneRepeat);
            this.m_gbResults.Controls.Add(this.m_lblOffset);
            this.m_gbResults.Controls.Add(this.m_lblUks);
            this.m_gbResults.Controls.Add(this.m_vOffsetX);
            this.m_gbResults.Controls.Add(this.m_vOffsetZ);
            this.m_gbResults.Controls.Add(this.m_vUksA);
            this.m_gbResults.Controls.Add(this.m_vOffsetB);
            this.m_gbResults.Controls.Add(this.m_vUksY);
            this.m_gbResults.Controls.Add(this.m_vOffsetY);
            this.m_gbResults.Controls.Add(this.m_vUksB);
            this.m_gbResults.Controls.Add(this.m_lblPosRefDevX);
            this.m_gbResults.Controls.Add(this.m_vUksZ);
            this.m_gbResults.Controls.Add(this.m_lblPosRefDevY);
            this.m_gbResults.Controls.Add(this.m_vUksX);
            this.m_gbResults.Controls.Add(this.m_lblPosRefDevZ);
            this.m_gbResults.Controls.Add(this.m_lblPosRefDevA);
            this.m_gbResults.Controls.Add(this.m_lblPosRefDevB);
            this.m_gbResults.Controls.Add(this.m_vOffsetA);
            this.m_gbResults.Location = new System.Drawing.Point(23, 65);
            this.m_gbResults.Name = "m_gbResults";
            this.m_gbResults.Size = new System.Drawing.Size(202, 336);
            this.m_gbResults.TabIndex = 6;
            this.m_gbResults.TabStop = false;
            this.m_gbResults.Text = "Resultate";
            // 
            // m_btnDoneRepeat
            // 
            this.m_btnDoneRepeat.Location = new System.Drawing.Point(31, 297);
            this.m_btnDoneRepeat.Name = "m_btnDoneRepeat";
            this.m_btnDoneRepeat.Size = new System.Drawing.Size(158, 29);
            this.m_btnDoneRepeat.TabIndex = 29;
            this.m_btnDoneRepeat.TabStop = false;
            this.m_btnDoneRepeat.Text = "Messung wiederholen";
            this.m_btnDoneRepeat.UseVisualStyleBackColor = true;
            this.m_btnDoneRepeat.Click += new System.EventHandler(this.OnClickRepeat);
            // 
            // m_lblOffset
            // 
            this.m_lblOffset.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblOffset.Location = new System.Drawing.Point(29, 22);
            this.m_lblOffset.Name = "m_lblOffset";
            this.m_lblOffset.Size = new System.Drawing.Size(76, 16);
            this.m_lblOffset.TabIndex = 17;
            this.m_lblOffset.Tag = "";
            this.m_lblOffset.Text = "Adjustierung";
            // 
            // m_lblUks
            // 
            this.m_lblUks.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblUks.Location = new System.Drawing.Point(112, 22);
            this.m_lblUks.Name = "m_lblUks";
            this.m_lblUks.Size = new System.Drawing.Size(90, 16);
            this.m_lblUks.TabIndex = 18;
            this.m_lblUks.Tag = "";
            this.m_lblUks.Text = "Umkehrspiel";
            // 
            // m_vOffsetX
            // 
            this.m_vOffsetX._AlignLeft = false;
            this.m_vOffsetX._Enabled = true;
            this.m_vOffsetX._FormatClock = false;
            this.m_vOffsetX._FormatHMS = false;
            this.m_vOffsetX._Indicator = true;
            this.m_vOffsetX._Int16AsDouble = true;
            this.m_vOffsetX._Int32AsDouble = false;
            this.m_vOffsetX._ShowLocation = false;
            this.m_vOffsetX._ShowPositiveSign = true;
            this.m_vOffsetX._ShowUnit = true;
            this.m_vOffsetX._Text = "";
            this.m_vOffsetX._TextFromValue = true;
            this.m_vOffsetX._Unit = "mm";
            this.m_vOffsetX._UnitFromValue = false;
            this.m_vOffsetX._UnitInText = false;
            this.m_vOffsetX._Value = "123";
            this.m_vOffsetX.BackColor = System.Drawing.Color.Transparent;
            this.m_vOffsetX.Location = new System.Drawing.Point(28, 34);
            this.m_vOffsetX.Name = "m_vOffsetX";
            this.m_vOffsetX.Size = new System.Drawing.Size(80, 33);
            this.m_vOffsetX.TabIndex = 7;
            // 
            // m_vOffsetZ
            // 
            this.m_vOffsetZ._AlignLeft = false;
            this.m_vOffsetZ._Enabled = true;
            this.m_vOffsetZ._FormatClock = false;
            this.m_vOffsetZ._FormatHMS = false;
            this.m_vOffsetZ._Indicator = true;
            this.m_vOffsetZ._Int16AsDouble = true;
            this.m_vOffsetZ._Int32AsDouble = false;
            this.m_vOffsetZ._ShowLocation = false;
            this.m_vOffsetZ._ShowPositiveSign = true;
            this.m_vOffsetZ._ShowUnit = true;
            this.m_vOffsetZ._Text = "";
            this.m_vOffsetZ._TextFromValue = true;
            this.m_vOffsetZ._Unit = "mm";
            this.m_vOffsetZ._UnitFromValue = false;
            this.m_vOffsetZ._UnitInText = false;
            this.m_vOffsetZ._Value = "123";
            this.m_vOffsetZ.BackColor = System.Drawing.Color.Transparent;
            this.m_vOffsetZ.Location = new System.Drawing.Point(28, 100);
            this.m_vOffsetZ.Name = "m_vOffsetZ";
            this.m_vOffsetZ.Size = new System.Drawing.Size(80, 33);
            this.m_vOffsetZ.TabIndex = 9;
            // 
            // m_vUksA
            // 
            this.m_vUksA._AlignLeft = false;
            this.m_vUksA._Enabled = true;
            this.m_vUksA._FormatClock = false;
            this.m_vUksA._FormatHMS = false;
            this.m_vUksA._Indicator = true;
            this.m_vUksA._Int16AsDouble = true;
            this.m_vUksA._Int32AsDouble = false;
            this.m_vUksA._ShowLocation = false;
            this.m_vUksA._ShowPositiveSign = true;
            this.m_vUksA._ShowUnit = true;
            this.m_vUksA._Text = "";
            this.m_vUksA._TextFromValue = true;
            this.m_vUksA._Unit = "°";
            this.m_vUksA._UnitFromValue = false;
            this.m_vUksA._UnitInText = false;
            this.m_vUksA._Value = "123";
            this.m_vUksA.BackColor = System.Drawing.Color.Transparent;
            this.m_vUksA.Location = new System.Drawing.Point(111, 133);
            this.m_vUksA.Name = "m_vUksA";
            this.m_vUksA.Size = new System.Drawing.Size(80, 33);
            this.m_vUksA.TabIndex = 15;
            // 
            // m_vOffsetB
            // 
            this.m_vOffsetB._AlignLeft = false;
            this.m_vOffsetB._Enabled = true;
            this.m_vOffsetB._FormatClock = false;
            this.m_vOffsetB._FormatHMS = false;
            this.m_vOffsetB._Indicator = true;
            this.m_vOffsetB._Int16AsDouble = true;
            this.m_vOffsetB._Int32AsDouble = false;
            this.m_vOffsetB._ShowLocation = false;
            this.m_vOffsetB._ShowPositiveSign = true;
            this.m_vOffsetB._ShowUnit = true;
            this.m_vOffsetB._Text = "";
            this.m_vOffsetB._TextFromValue = true;
            this.m_vOffsetB._Unit = "°";
            this.m_vOffsetB._UnitFromValue = false;
            this.m_vOffsetB._UnitInText = false;
            this.m_vOffsetB._Value = "123";
            this.m_vOffsetB.BackColor = System.Drawing.Color.Transparent;
            this.m_vOffsetB.Location = new System.Drawing.Point(28, 166);
            this.m_vOffsetB.Name = "m_vOffsetB";
            this.m_vOffsetB.Size = new System.Drawing.Size(80, 33);
            this.m_vOffsetB.TabIndex = 11;
            // 
            // m_vUksY
            // 
            this.m_vUksY._AlignLeft = false;
            this.m_vUksY._Enabled = true;
            this.m_vUksY._FormatClock = false;
            this.m_vUksY._FormatHMS = false;
            this.m_vUksY._Indicator = true;
            this.m_vUksY._Int16AsDouble = true;
            this.m_vUksY._Int32AsDouble = false;
            this.m_vUksY._ShowLocation = false;
            this.m_vUksY._ShowPositiveSign = true;
            this.m_vUksY._ShowUnit = true;
            this.m_vUksY._Text = "";
            this.m_vUksY._TextFromValue = true;
            this.m_vUksY._Unit = "mm";
            this.m_vUksY._UnitFromValue = false;
            this.m_vUksY._UnitInText = false;
            this.m_vUksY._Value = "123";
            this.m_vUksY.BackColor = System.Drawing.Color.Transparent;
            this.m_vUksY.Location = new System.Drawing.Point(111, 67);
            this.m_vUksY.Name = "m_vUksY";
            this.m_vUksY.Size = new System.Drawing.Size(80, 33);
            this.m_vUksY.TabIndex = 13;
            // 
            // m_vOffsetY
            // 
            this.m_vOffsetY._AlignLeft = false;
            this.m_vOffsetY._Enabled = true;
            this.m_vOffsetY._FormatClock = false;
            this.m_vOffsetY._FormatHMS = false;
            this.m_vOffsetY._Indicator = true;
            this.m_vOffsetY._Int16AsDouble = true;
            this.m_vOffsetY._Int32AsDouble = false;
            this.m_vOffsetY._ShowLocation = false;
            this.m_vOffsetY._ShowPositiveSign = true;
            this.m_vOffsetY._ShowUnit = true;
            this.m_vOffsetY._Text = "";
            this.m_vOffsetY._TextFromValue = true;
            this.m_vOffsetY._Unit = "mm";
            this.m_vOffsetY._UnitFromValue = false;
            this.m_vOffsetY._UnitInText = false;
            this.m_vOffsetY._Value = "123";
            this.m_vOffsetY.BackColor = System.Drawing.Color.Transparent;
            this.m_vOffsetY.Location = new System.Drawing.Point(28, 67);
            this.m_vOffsetY.Name = "m_vOffsetY";
            this.m_vOffsetY.Size = new System.Drawing.Size(80, 33);
            this.m_vOffsetY.TabIndex = 8;
            // 
            // m_vUksB
            // 
            this.m_vUksB._AlignLeft = false;
            this.m_vUksB._Enabled = true;
            this.m_vUksB._FormatClock = false;
            this.m_vUksB._FormatHMS = false;
            this.m_vUksB._Indicator = true;
            this.m_vUksB._Int16AsDouble = true;
            this.m_vUksB._Int32AsDouble = false;
            this.m_vUksB._ShowLocation = false;
            this.m_vUksB._ShowPositiveSign = true;
            this.m_vUksB._ShowUnit = true;
            this.m_vUksB._Text = "";
            this.m_vUksB._TextFromValue = true;
            this.m_vUksB._Unit = "°";
            this.m_vUksB._UnitFromValue = false;
            this.m_vUksB._UnitInText = false;
            this.m_vUksB._Value = "123";
            this.m_vUksB.BackColor = System.Drawing.Color.Transparent;
            this.m_vUksB.Location = new System.Drawing.Point(111, 166);
            this.m_vUksB.Name = "m_vUksB";
            this.m_vUksB.Size = new System.Drawing.Size(80, 33);
            this.m_vUksB.TabIndex = 16;
            // 
            // m_lblPosRefDevX
            // 
            this.m_lblPosRefDevX.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPosRefDevX.ForeColor = System.Drawing.Color.Black;
            this.m_lblPosRefDevX.Location = new System.Drawing.Point(10, 37);
            this.m_lblPosRefDevX.Name = "m_lblPosRefDevX";
            this.m_lblPosRefDevX.Size = new System.Drawing.Size(20, 26);
            this.m_lblPosRefDevX.TabIndex = 2;
            this.m_lblPosRefDevX.Tag = "NoTranslate";
            this.m_lblPosRefDevX.Text = "X";
            this.m_lblPosRefDevX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_vUksZ
            // 
            this.m_vUksZ._AlignLeft = false;
            this.m_vUksZ._Enabled = true;
            this.m_vUksZ._FormatClock = false;
            this.m_vUksZ._FormatHMS = false;
            this.m_vUksZ._Indicator = true;
            this.m_vUksZ._Int16AsDouble = true;
            this.m_vUksZ._Int32AsDouble = false;
            this.m_vUksZ._ShowLocation = false;
            this.m_vUksZ._ShowPositiveSign = true;
            this.m_vUksZ._ShowUnit = true;
            this.m_vUksZ._Text = "";
            this.m_vUksZ._TextFromValue = true;
            this.m_vUksZ._Unit = "mm";
            this.m_vUksZ._UnitFromValue = false;
            this.m_vUksZ._UnitInText = false;
            this.m_vUksZ._Value = "123";
            this.m_vUksZ.BackColor = System.Drawing.Color.Transparent;
            this.m_vUksZ.Location = new System.Drawing.Point(111, 100);
            this.m_vUksZ.Name = "m_vUksZ";
            this.m_vUksZ.Size = new System.Drawing.Size(80, 33);
            this.m_vUksZ.TabIndex = 14;
            // 
            // m_lblPosRefDevY
            // 
            this.m_lblPosRefDevY.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPosRefDevY.ForeColor = System.Drawing.Color.Black;
            this.m_lblPosRefDevY.Location = new System.Drawing.Point(10, 70);
            this.m_lblPosRefDevY.Name = "m_lblPosRefDevY";
            this.m_lblPosRefDevY.Size = new System.Drawing.Size(20, 26);
            this.m_lblPosRefDevY.TabIndex = 3;
            this.m_lblPosRefDevY.Tag = "NoTranslate";
            this.m_lblPosRefDevY.Text = "Y";
            this.m_lblPosRefDevY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_vUksX
            // 
            this.m_vUksX._AlignLeft = false;
            this.m_vUksX._Enabled = true;
            this.m_vUksX._FormatClock = false;
            this.m_vUksX._FormatHMS = false;
            this.m_vUksX._Indicator = true;
            this.m_vUksX._Int16AsDouble = true;
            this.m_vUksX._Int32AsDouble = false;
            this.m_vUksX._ShowLocation = false;
            this.m_vUksX._ShowPositiveSign = true;
            this.m_vUksX._ShowUnit = true;
            this.m_vUksX._Text = "";
            this.m_vUksX._TextFromValue = true;
            this.m_vUksX._Unit = "mm";
            this.m_vUksX._UnitFromValue = false;
            this.m_vUksX._UnitInText = false;
            this.m_vUksX._Value = "123";
            this.m_vUksX.BackColor = System.Drawing.Color.Transparent;
            this.m_vUksX.Location = new System.Drawing.Point(111, 34);
            this.m_vUksX.Name = "m_vUksX";
            this.m_vUksX.Size = new System.Drawing.Size(80, 33);
            this.m_vUksX.TabIndex = 12;
            // 
            // m_lblPosRefDevZ
            // 
            this.m_lblPosRefDevZ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPosRefDevZ.ForeColor = System.Drawing.Color.Black;
            this.m_lblPosRefDevZ.Location = new System.Drawing.Point(10, 103);
            this.m_lblPosRefDevZ.Name = "m_lblPosRefDevZ";
            this.m_lblPosRefDevZ.Size = new System.Drawing.Size(20, 26);
            this.m_lblPosRefDevZ.TabIndex = 4;
            this.m_lblPosRefDevZ.Tag = "NoTranslate";
            this.m_lblPosRefDevZ.Text = "Z";
            this.m_lblPosRefDevZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblPosRefDevA
            // 
            this.m_lblPosRefDevA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPosRefDevA.ForeColor = System.Drawing.Color.Black;
            this.m_lblPosRefDevA.Location = new System.Drawing.Point(10, 136);
            this.m_lblPosRefDevA.Name = "m_lblPosRefDevA";
            this.m_lblPosRefDevA.Size = new System.Drawing.Size(20, 26);
            this.m_lblPosRefDevA.TabIndex = 5;
            this.m_lblPosRefDevA.Tag = "NoTranslate";
            this.m_lblPosRefDevA.Text = "A";
            this.m_lblPosRefDevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblPosRefDevB
            // 
            this.m_lblPosRefDevB.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPosRefDevB.ForeColor = System.Drawing.Color.Black;
            this.m_lblPosRefDevB.Location = new System.Drawing.Point(10, 169);
            this.m_lblPosRefDevB.Name = "m_lblPosRefDevB";
            this.m_lblPosRefDevB.Size = new System.Drawing.Size(20, 26);
            this.m_lblPosRefDevB.TabIndex = 6;
            this.m_lblPosRefDevB.Tag = "NoTranslate";
            this.m_lblPosRefDevB.Text = "B";
            this.m_lblPosRefDevB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_vOffsetA
            // 
            this.m_vOffsetA._AlignLeft = false;
            this.m_vOffsetA._Enabled = true;
            this.m_vOffsetA._FormatClock = false;
            this.m_vOffsetA._FormatHMS = false;
            this.m_vOffsetA._Indicator = true;
            this.m_vOffsetA._Int16AsDouble = true;
            this.m_vOffsetA._Int32AsDouble = false;
            this.m_vOffsetA._ShowLocation = false;
            this.m_vOffsetA._ShowPositiveSign = true;
            this.m_vOffsetA._ShowUnit = true;
            this.m_vOffsetA._Text = "";
            this.m_vOffsetA._TextFromValue = true;
            this.m_vOffsetA._Unit = "°";
            this.m_vOffsetA._UnitFromValue = false;
            this.m_vOffsetA._UnitInText = false;
            this.m_vOffsetA._Value = "123";
            this.m_vOffsetA.BackColor = System.Drawing.Color.Transparent;
            this.m_vOffsetA.Location = new System.Drawing.Point(28, 133);
            this.m_vOffsetA.Name = "m_vOffsetA";
            this.m_vOffsetA.Size = new System.Drawing.Size(80, 33);
            this.m_vOffsetA.TabIndex = 10;
            // 
            // m_btnDoneNext
            // 
            this.m_btnDoneNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnDoneNext.Location = new System.Drawing.Point(678, 351);
            this.m_btnDoneNext.Name = "m_btnDoneNext";
            this.m_btnDoneNext.Size = new System.Drawing.Size(255, 50);
            this.m_btnDoneNext.TabIndex = 0;
            this.m_btnDoneNext.Tag = "";
            this.m_btnDoneNext.Text = "Weiter";
            this.m_btnDoneNext.UseVisualStyleBackColor = true;
            this.m_btnDoneNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // m_btnDoneCancel
            // 
            this.m_btnDoneCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnDoneCancel.Location = new System.Drawing.Point(678, 403);
            this.m_btnDoneCancel.Name = "m_btnDoneCancel";
            this.m_btnDoneCancel.Size = new System.Drawing.Size(255, 29);
            this.m_btnDoneCancel.TabIndex = 1;
            this.m_btnDoneCancel.Text = "Abbrechen";
            this.m_btnDoneCancel.UseVisualStyleBackColor = true;
            this.m_btnDoneCancel.Click += new System.EventHandler(this.OnClickCancel);
            // 
            // m_tabApplied
            // 
            this.m_tabApplied.Controls.Add(this.m_btnAppliedRepeat);
            this.m_tabApplied.Controls.Add(this.m_btnAppliedNext);
            this.m_tabApplied.Controls.Add(this.m_lblApplied);
            this.m_tabApplied.Location = new System.Drawing.Point(4, 24);
            this.m_tabApplied.Name = "m_tabApplied";
            this.m_tabApplied.Size = new System.Drawing.Size(942, 464);
            this.m_tabApplied.TabIndex = 6;
            this.m_tabApplied.Tag = "NoTranslate";
            this.m_tabApplied.Text = "Applied";
            this.m_tabApplied.UseVisualStyleBackColor = true;
            // 
            // m_btnAppliedRepeat
            // 
            this.m_btnAppliedRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnAppliedRepeat.Location = new System.Drawing.Point(325, 223);
            this.m_btnAppliedRepeat.Name = "m_btnAppliedRepeat";
            this.m_btnAppliedRepeat.Size = new System.Drawing.Size(287, 29);
            this.m_btnAppliedRepeat.TabIndex = 1;
            this.m_btnAppliedRepeat.TabStop = false;
            this.m_btnAppliedRepeat.Text = "Kalibrierung wiederholen";
            this.m_btnAppliedRepeat.UseVisualStyleBackColor = true;
            this.m_btnAppliedRepeat.Click += new System.EventHandler(this.OnClickRepeat);
            // 
            // m_btnAppliedNext
            // 
            this.m_btnAppliedNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnAppliedNext.Location = new System.Drawing.Point(678, 351);
            this.m_btnAppliedNext.Name = "m_btnAppliedNext";
            this.m_btnAppliedNext.Size = new System.Drawing.Size(255, 50);
            this.m_btnAppliedNext.TabIndex = 0;
            this.m_btnAppliedNext.Tag = "";
            this.m_btnAppliedNext.Text = "Weiter";
            this.m_btnAppliedNext.UseVisualStyleBackColor = true;
            this.m_btnAppliedNext.Click += new System.EventHandler(this.OnClickNext);
            // 
            // m_lblApplied
            // 
            this.m_lblApplied.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblApplied.Location = new System.Drawing.Point(105, 143);
            this.m_lblApplied.Name = "m_lblApplied";
            this.m_lblApplied.Size = new System.Drawing.Size(716, 52);
            this.m_lblApplied.TabIndex = 2;
            this.m_lblApplied.Text = "Ihre Maschine ist nun kalibriert.";
            this.m_lblApplied.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_vDeltaY
            // 
            this.m_vDeltaY._AlignLeft = false;
            this.m_vDeltaY._Enabled = true;
            this.m_vDeltaY._FormatClock = false;
            this.m_vDeltaY._FormatHMS = false;
            this.m_vDeltaY._Indicator = true;
            this.m_vDeltaY._Int16AsDouble = true;
            this.m_vDeltaY._Int32AsDouble = false;
            this.m_vDeltaY._ShowLocation = false;
            this.m_vDeltaY._ShowPositiveSign = true;
            this.m_vDeltaY._ShowUnit = true;
            this.m_vDeltaY._Text = "";
            this.m_vDeltaY._TextFromValue = true;
            this.m_vDeltaY._Unit = "mm";
            this.m_vDeltaY._UnitFromValue = false;
            this.m_vDeltaY._UnitInText = false;
            this.m_vDeltaY._Value = "123";
            this.m_vDeltaY.BackColor = System.Drawing.Color.Transparent;
            this.m_vDeltaY.Location = new System.Drawing.Point(111, 216);
            this.m_vDeltaY.Name = "m_vDeltaY";
            this.m_vDeltaY.Size = new System.Drawing.Size(80, 33);
            this.m_vDeltaY.TabIndex = 30;
            // 
            // m_lblDeltaY
            // 
            this.m_lblDeltaY.AutoSize = true;
            this.m_lblDeltaY.Location = new System.Drawing.Point(27, 227);
            this.m_lblDeltaY.Name = "m_lblDeltaY";
            this.m_lblDeltaY.Size = new System.Drawing.Size(81, 13);
            this.m_lblDeltaY.TabIndex = 31;
            this.m_lblDeltaY.Tag = "NoTranslate";
            this.m_lblDeltaY.Text = "Y[A-180] - Y[A0]";
            this.m_lblDeltaY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_vTiltA
            // 
            this.m_vTiltA._AlignLeft = false;
            this.m_vTiltA._Enabled = true;
            this.m_vTiltA._FormatClock = false;
            this.m_vTiltA._FormatHMS = false;
            this.m_vTiltA._Indicator = true;
            this.m_vTiltA._Int16AsDouble = true;
            this.m_vTiltA._Int32AsDouble = false;
            this.m_vTiltA._ShowLocation = false;
            this.m_vTiltA._ShowPositiveSign = true;
            this.m_vTiltA._ShowUnit = true;
            this.m_vTiltA._Text = "";
            this.m_vTiltA._TextFromValue = true;
            this.m_vTiltA._Unit = "°";
            this.m_vTiltA._UnitFromValue = false;
            this.m_vTiltA._UnitInText = false;
            this.m_vTiltA._Value = "123";
            this.m_vTiltA.BackColor = System.Drawing.Color.Transparent;
            this.m_vTiltA.Location = new System.Drawing.Point(111, 249);
            this.m_vTiltA.Name = "m_vTiltA";
            this.m_vTiltA.Size = new System.Drawing.Size(80, 33);
            this.m_vTiltA.TabIndex = 32;
            // 
            // m_lblTiltA
            // 
            this.m_lblTiltA.AutoSize = true;
            this.m_lblTiltA.Location = new System.Drawing.Point(27, 258);
            this.m_lblTiltA.Name = "m_lblTiltA";
            this.m_lblTiltA.Size = new System.Drawing.Size(74, 13);
            this.m_lblTiltA.TabIndex = 33;
            this.m_lblTiltA.Tag = "";
            this.m_lblTiltA.Text = "Schräglage A";
            this.m_lblTiltA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Calibration
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(950, 462);
            this.Controls.Add(this.m_tcCal);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Calibration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kalibrierung";
            this.Activated += new System.EventHandler(this.OnActivated);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbRequestBlank)).EndInit();
            this.m_tcCal.ResumeLayout(false);
            this.m_tabGeneral.ResumeLayout(false);
            this.m_tabInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfoBlank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbInfoTool)).EndInit();
            this.m_tabRequestBlank.ResumeLayout(false);
            this.m_tabRequestToolCal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbRequestToolCal)).EndInit();
            this.m_tabWaitForStart.ResumeLayout(false);
            this.m_gbSelAxis.ResumeLayout(false);
            this.m_gbSelAxis.PerformLayout();
            this.m_tabDone.ResumeLayout(false);
            this.m_gbResults.ResumeLayout(false);
            this.m_gbResults.PerformLayout();
            this.m_tabApplied.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Button clicks only load these timers. Run mirrors each "Time != 0" to a controller flag,
		/// so one click becomes a pulse held while the timer runs.
		/// </summary>
		private CYNETIX.TclTimer m_timerPrev = new CYNETIX.TclTimer();
		/// <summary>
		/// Shared by the Next buttons of all seven pages, so Run cannot tell which page sent the
		/// pulse; the controller's current state decides what it means.
		/// </summary>
		private CYNETIX.TclTimer m_timerNext = new CYNETIX.TclTimer();
		private CYNETIX.TclTimer m_timerCancel = new CYNETIX.TclTimer();
		/// <summary>
		/// Loaded by both the Done and the Applied Repeat buttons.
		/// </summary>
		private CYNETIX.TclTimer m_timerRepeat = new CYNETIX.TclTimer();
		/// <summary>
		/// Gives the controller 1000 ms after the calibration command before step 2 reads its
		/// state.
		/// </summary>
		private CYNETIX.TclTimer m_timerRun = new CYNETIX.TclTimer();

		/// <summary>
		/// 0 means idle. 1 sends the calibration command, 2 waits for Applied or Idle, and 3 waits
		/// for the file transfer. Only Start moves it off 0.
		/// </summary>
		private int m_nRunStep = 0;
		private System.Windows.Forms.Button m_btnInfoNext;
		private System.Windows.Forms.Button m_btnInfoCancel;
		/// <summary>
		/// 255 makes the next Run see a state change and select a tab, unless the controller
		/// reports 255 as well.
		/// </summary>
		private byte m_nCalState = 255;
		private System.Windows.Forms.PictureBox m_pbRequestBlank;
		/// <summary>
		/// The designer's SelectedIndex 0 shows General until Run sees the first state change and
		/// selects a page.
		/// </summary>
		private System.Windows.Forms.TabControl m_tcCal;
		private System.Windows.Forms.TabPage m_tabInfo;
		private System.Windows.Forms.TabPage m_tabRequestBlank;
		private System.Windows.Forms.PictureBox m_pbInfoTool;
		private System.Windows.Forms.Label m_lblCalObject;
		private System.Windows.Forms.Label m_lblCalTool;
		private System.Windows.Forms.PictureBox m_pbInfoBlank;
		/// <summary>
		/// Shared by the Busy, Run, RequestTool1 and RemoveBlank states; Run replaces
		/// m_lblGeneral's text with the controller text for that state.
		/// </summary>
		private System.Windows.Forms.TabPage m_tabGeneral;
		private System.Windows.Forms.Label m_lblGeneral;
		private System.Windows.Forms.TabPage m_tabWaitForStart;
		/// <summary>
		/// Visible only at supervisor level; the checkboxes start checked, matching the five-axis
		/// mask Run sends when the group is hidden.
		/// </summary>
		private System.Windows.Forms.GroupBox m_gbSelAxis;
		private System.Windows.Forms.CheckBox m_cbCalSelB;
		private System.Windows.Forms.CheckBox m_cbCalSelA;
		private System.Windows.Forms.CheckBox m_cbCalSelZ;
		private System.Windows.Forms.CheckBox m_cbCalSelY;
		private System.Windows.Forms.CheckBox m_cbCalSelX;
		/// <summary>
		/// Init fills it with the nominal height for the machine type; Run hides it below
		/// supervisor level.
		/// </summary>
		private CtrlValue m_vCalObjectZ;
		private System.Windows.Forms.TabPage m_tabDone;
		private System.Windows.Forms.Label m_lblUks;
		private System.Windows.Forms.Label m_lblOffset;
		/// <summary>
		/// Init fills the backlash values per axis from avnCalUks; A and B are shown in degrees, X,
		/// Y and Z in mm.
		/// </summary>
		private S1274.CtrlValue m_vUksA;
		private S1274.CtrlValue m_vUksY;
		private S1274.CtrlValue m_vUksB;
		private S1274.CtrlValue m_vUksZ;
		private S1274.CtrlValue m_vUksX;
		private System.Windows.Forms.Label m_lblPosRefDevA;
		private S1274.CtrlValue m_vOffsetA;
		private System.Windows.Forms.Label m_lblPosRefDevB;
		private System.Windows.Forms.Label m_lblPosRefDevZ;
		private System.Windows.Forms.Label m_lblPosRefDevY;
		private System.Windows.Forms.Label m_lblPosRefDevX;
		private S1274.CtrlValue m_vOffsetY;
		private S1274.CtrlValue m_vOffsetB;
		private S1274.CtrlValue m_vOffsetZ;
		private S1274.CtrlValue m_vOffsetX;
		private System.Windows.Forms.TabPage m_tabRequestToolCal;
		private System.Windows.Forms.PictureBox m_pbRequestToolCal;
		/// <summary>
		/// Offers no Cancel button, only Next and the supervisor-only Repeat.
		/// </summary>
		private System.Windows.Forms.TabPage m_tabApplied;
		private System.Windows.Forms.Label m_lblApplied;
		private System.Windows.Forms.Button m_btnGeneralNext;
		private System.Windows.Forms.Button m_btnGeneralCancel;
		private System.Windows.Forms.Button m_btnRequestBlankNext;
		private System.Windows.Forms.Button m_btnRequestBlankCancel;
		private System.Windows.Forms.Button m_btnRequestToolCalNext;
		private System.Windows.Forms.Button m_btnRequestToolCalCancel;
		private System.Windows.Forms.Button m_btnWaitForStartNext;
		private System.Windows.Forms.Button m_btnWaitForStartCancel;
		private System.Windows.Forms.Button m_btnDoneNext;
		private System.Windows.Forms.Button m_btnDoneCancel;
		private System.Windows.Forms.Button m_btnAppliedNext;
        private System.Windows.Forms.Button m_btnAppliedRepeat;
        /// <summary>
        /// Sits inside m_gbResults, so it is hidden together with the results below supervisor
        /// level.
        /// </summary>
        private System.Windows.Forms.Button m_btnDoneRepeat;
        private System.Windows.Forms.Label m_lblRequestBlank;
        private System.Windows.Forms.Label m_lblRequestToolCal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label m_lblWaitForStart;
        private System.Windows.Forms.GroupBox m_gbResults;
        private System.Windows.Forms.Label m_lblDone;
        /// <summary>
        /// Shown only on CMK_5AX machines, like m_vTiltA and both labels.
        /// </summary>
        private CtrlValue m_vDeltaY;
        private System.Windows.Forms.Label m_lblDeltaY;
        private System.Windows.Forms.Label m_lblTiltA;
        private CtrlValue m_vTiltA;
    }
}

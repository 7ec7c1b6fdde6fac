/*
 * Shows an "about" window with the application's software id, build date, last admin access and
 * data folder, plus device data read from a connected controller. After each activation, repeated
 * Run calls drive GetFiles one step at a time: it sets the job's target, asks for the firmware id,
 * then lists the device's files, waiting each time until the shared job is no longer busy. The
 * m_bGetFilesDone flag records when that sequence is finished, and AdjustItems uses it to show or
 * hide the device fields. Closing the window only hides it, so one instance is reused.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CYNETIX;


namespace S1274
{
  //***************************************************************************
  ///<summary>
  ///Description of HelpAbout.
  ///</summary>
  //***************************************************************************
  public class HelpAbout: System.Windows.Forms.Form, IModule
  {
    //***************************************************************************
    private TclDeviceServicesClientJob m_DscJob= new TclDeviceServicesClientJob();

    /// <summary>
    /// Current step (0 to 5) of the GetFiles sequence; it is set back to 0 on each activation, and
    /// whenever init is not OK or the form is hidden.
    /// </summary>
    private int m_nRunStepGetFiles;

    /// <summary>
    /// Firmware id text that UpdateControls binds to m_vFwId; GetFiles writes it in step 2.
    /// </summary>
    private TclValue<string> m_vsFwId = new TclValue<string>(TclValueBase.ECategory.Invers, "vsFwId", "");
    /// <summary>
    /// Supply unit text that UpdateControls binds to m_vSupplyUnit; Run rewrites it on every call.
    /// </summary>
    private TclValue<string> m_vsSupplyUnit = new TclValue<string>(TclValueBase.ECategory.Invers, "vsSupplyUnit", "");

    /// <summary>
    /// Becomes true only when GetFiles reaches step 5, and false whenever the sequence is reset;
    /// until then, AdjustItems keeps the device group disabled and its values hidden.
    /// </summary>
    private bool m_bGetFilesDone= false;


    //***************************************************************************
    ///<summary>
    ///The constructor.
    ///</summary>
    //***************************************************************************
    public HelpAbout()
    {
      InitializeComponent();
      // Adds the form to App.Modules at construction, so it is registered whether or not it is
      // ever shown.
      App.Modules.Add(this);
    }


    //***************************************************************************
    ///<summary>
    ///ShowHide.
    ///</summary>
    //***************************************************************************
    public void ShowHide(System.Windows.Forms.Form frmOwner)
    {
      Owner= frmOwner;

      // Toggles visibility, so a second call with the same owner hides the form again.
      if(!Visible) { Show(); } else { Hide(); }
    }

    //***************************************************************************
    ///<summary>
    ///GetWindow.
    ///</summary>
    //***************************************************************************
    public void GetWindow(out System.Windows.Forms.Form frmWindow, out System.Windows.Forms.UserControl ucWindow)
    {
      frmWindow= this;
      ucWindow=  null;
    }

    //***************************************************************************
    ///<summary>
    ///GetName.
    ///</summary>
    //***************************************************************************
    public string GetName()
    {
      return "HelpAbout";
    }

    //***************************************************************************
    ///<summary>
    ///ApplySettings.
    ///</summary>
    //***************************************************************************
    public void ApplySettings(TclFileHandle file)
    { 

    }

    //***************************************************************************
    ///<summary>
    ///SaveSettings.
    ///</summary>
    //***************************************************************************
    public void SaveSettings(TclFileHandle file)
    { 
    }


    //***************************************************************************
    ///<summary>
    ///AdjustItems.
    ///</summary>
    //***************************************************************************
    private void AdjustItems()
    {
      m_gbMsc.Enabled=              m_bGetFilesDone;

      m_vSerialNbr.Visible=         m_bGetFilesDone;
      m_vHourMeter.Visible=         m_bGetFilesDone;
      m_vFwId.Visible=              m_bGetFilesDone;

      // The supply unit field also needs the H2C use-supply-unit flag, in addition to the finished
      // file read.
      m_vSupplyUnit.Visible=        m_bGetFilesDone && App.Data.H2C.vbUseSupplyUnit.Value;

      // Only user levels of 3 or above see the button that opens the data folder.
      m_btnAppDataDir.Visible=      (int)App.Userlevel>=3;
    }

    //***************************************************************************
    ///<summary>
    ///UpdateControls.
    ///</summary>
    //***************************************************************************
    public void UpdateControls()
    {
      // Binds the value controls to their value objects; it is called on activation, and later
      // changes to m_vsFwId and m_vsSupplyUnit are made to the same bound objects.
      m_vSerialNbr.AssignValue(App.Data.H2C.vsSerialNbr);
      m_vHourMeter.AssignValue(App.Data.C2H.vnHourMeter);
      m_vFwId.AssignValue(m_vsFwId);

      m_vSupplyUnit.AssignValue(m_vsSupplyUnit);
    }

    //***************************************************************************
    ///<summary>
    ///GetFiles.
    ///</summary>
    //***************************************************************************
    public void GetFiles()
    {
      // If init is not OK or the form is hidden, the list and flag are cleared and the sequence
      // restarts at step 0 on this same call.
      if(!App.Data.HMI.vbStatInitOk.Value || !this.Visible)
      {
        m_lvFiles.Items.Clear();
        m_bGetFilesDone= false;
        m_nRunStepGetFiles= 0;
      }

      // Each call runs at most one step, so the sequence advances only as often as Run is called.
      switch(m_nRunStepGetFiles)
      {
      case 0:
        // Step 0 waits here, call after call, until init is OK.
        if(App.Data.HMI.vbStatInitOk.Value)
        {
          m_DscJob.Address=               App.RxTx.AddrMsc;
          m_DscJob.ComChannel=            App.RxTx.ComChannel;
          m_nRunStepGetFiles++;
        }
        break;

      case 1:
        m_DscJob.Command= TclDeviceServicesClientJob.ECommand.GetIdSw;
        App.Dsc.Execute(m_DscJob);
        m_nRunStepGetFiles++;
        break;

      case 2:
        // Steps 2 and 4 poll the shared job and only move on once it is no longer busy.
        if(!m_DscJob.IsBusy())
        {
          // A firmware id of 0 or 0xFFFF is not formatted; a fixed string is used instead.
          if(m_DscJob.FwId==0 || m_DscJob.FwId==0xFFFF)
          {
            m_vsFwId.Value= "S1272-00";
          }
          else
          {
            // Ids are zero-padded, for example FwId 12 and FwVer 3 give "S0012-03".
            m_vsFwId.Value= "S"+ m_DscJob.FwId.ToString("0000") +"-"+ m_DscJob.FwVer.ToString("00");
          }

          m_nRunStepGetFiles++;
        }
        break;

      case 3:
        // The same job object is reused for the file list, so address and channel are set again
        // before the new command.
        m_DscJob.Address=               App.RxTx.AddrMsc;
        m_DscJob.ComChannel=            App.RxTx.ComChannel;
        m_DscJob.Command= TclDeviceServicesClientJob.ECommand.ListFiles;
        App.Dsc.Execute(m_DscJob);
        m_nRunStepGetFiles++;
        break;

      case 4:
        if(!m_DscJob.IsBusy())
        {
          // Clears the list before refilling, so an earlier result is not left in it or doubled.
          m_lvFiles.Items.Clear();
          foreach(TclFileInfo file in m_DscJob.FileList)
          {
            // The three cells match the Name, size and date/time columns set up in
            // InitializeComponent.
            string[] row=                 { file.Name, file.Size.ToString(), file.DateTime.ToString(false) };
            ListViewItem lvFile=          new ListViewItem(row);
            m_lvFiles.Items.Add(lvFile);
          }
          m_nRunStepGetFiles++;
        }
        break;

      case 5:
        // Final step; it stays here, setting the flag on each call, until something resets the
        // step.
        m_bGetFilesDone= true;
        break;
      }
    }

    //***************************************************************************
    ///<summary>
    ///Run.
    ///</summary>
    //***************************************************************************
    public void Run()
    {
      // GetFiles must run before AdjustItems so that visibility reflects the flag from this same
      // call.
      GetFiles();
      AdjustItems();

      m_lblSwId.Text= App.SwIdVerAsString;

      // A supply unit hardware id of 0 means no unit is connected, and the localized "not
      // connected" text is shown.
      if(App.Data.C2H.vnSuHwId.Value==0)
      {
        m_vsSupplyUnit.Value= App.Str.NotConnected.Text;
      }
      else
      {
        // Builds "A" plus the padded hardware id and version, for example id 7 and version 2 give
        // "A0007-02".
        m_vsSupplyUnit.Value= "A"+ App.Data.C2H.vnSuHwId.GetValue().ToString("0000") +"-"+ App.Data.C2H.vnSuHwVer.GetValue().ToString("00");
        // For any hardware id other than 2431, the unit's software id is appended, for example id
        // 15 and version 1 give " (S0015-01)".
        if(App.Data.C2H.vnSuHwId.GetValue()!=2431)
        {
          m_vsSupplyUnit.Value+= " (S"+ App.Data.C2H.vnSuSwId.GetValue().ToString("0000") +"-"+ App.Data.C2H.vnSuSwVer.GetValue().ToString("00") +")";
        }
      }
    }


    //***************************************************************************
    ///<summary>
    ///HelpAbout_Activated.
    ///</summary>
    //***************************************************************************
    private void HelpAbout_Activated(object sender, EventArgs e)
    {
      UpdateControls();

      // Each activation restarts the device read, so the file list is fetched again whenever the
      // form comes back into focus.
      m_nRunStepGetFiles= 0;

      m_lblAppDataDir.Text=  ((TclPlatform)App.Platform).GetAppDataDir();

      // The build date shown is the last write time of the running assembly file, formatted as
      // YYYY-MM-DD.
      DateTime timAssy=  new FileInfo(Assembly.GetExecutingAssembly().Location).LastWriteTime;
      m_lblDate.Text=    timAssy.Year.ToString() +"-"+ timAssy.Month.ToString("00") +"-"+ timAssy.Day.ToString("00");

      // Years of 2000 or earlier, such as the default DateTime year 1, count as "no access
      // recorded" and show "-".
      if(App.AdminMode.LastAccess.Year>2000)
      {
        m_lblLastAccess.Text= App.AdminMode.LastAccess.Year.ToString()   +"-"+ App.AdminMode.LastAccess.Month.ToString("00") +"-"+ App.AdminMode.LastAccess.Day.ToString("00")
                  +", "+            App.AdminMode.LastAccess.Hour.ToString("00")  +":"+ App.AdminMode.LastAccess.Minute.ToString("00");
      }
      else
      {
        m_lblLastAccess.Text= "-";
      }
    }

    //***************************************************************************
    ///<summary>
    ///OnPaintBackground.
    ///</summary>
    //***************************************************************************
    protected override void OnPaintBackground(PaintEventArgs e) 
    {
      // Draws a vertical gradient from App.BgColor1 at the top to App.BgColor2 at the bottom over
      // the whole client area, and ignores any exception.
      base.OnPaintBackground(e);

      try
      {
        Rectangle                   rect=     new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
        using(System.Drawing.Drawing2D.LinearGradientBrush theBrush= new System.Drawing.Drawing2D.LinearGradientBrush(rect, App.BgColor1, App.BgColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
        {
          e.Graphics.FillRectangle(theBrush, rect);
        }
      }
      catch
      {
      }
    }

    //***************************************************************************
    ///<summary>
    ///OnClosing.
    ///</summary>
    //***************************************************************************
    protected override void OnClosing(CancelEventArgs e)
    {
      // Cancels the close, so the form is never disposed this way and ShowHide can show it again.
      e.Cancel= true;
      
      m_lvFiles.Items.Clear();
      // Returns focus to the main window before this one is hidden.
      App.theApp.BringToFront();
      Hide();
    }

    //***************************************************************************
    ///<summary>
    ///m_btnAppDataDir_Click.
    ///</summary>
    //***************************************************************************
    private void m_btnAppDataDir_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Opens the data folder in Explorer through the shell, and ignores any failure to start
        // it.
        Process process=              new Process();                                
        process.StartInfo.UseShellExecute= true;
        process.StartInfo.FileName=       "Explorer";
        process.StartInfo.Arguments=      ((TclPlatform)App.Platform).GetAppDataDir();
        process.Start();
      }
      catch
      {
      }
    }

    //***************************************************************************
    ///<summary>
    ///m_btnClose_Click.
    ///</summary>
    //***************************************************************************
    private void m_btnClose_Click(object sender, System.EventArgs e)
    {
      // Hide does not go through OnClosing, so the list is cleared here as well.
      m_lvFiles.Items.Clear();
      Hide();
    }


    //***************************************************************************

    //***************************************************************************
    #region //*** Windows Automatic Code ***

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components= null;

    /// <summary>
    /// The CtrlValue fields get their content from AssignValue in UpdateControls and their
    /// visibility from AdjustItems; the designer creates them hidden.
    /// </summary>
    private CtrlValue m_vSerialNbr;
    private System.Windows.Forms.ListView m_lvFiles;
    private System.Windows.Forms.ColumnHeader m_colDevName;
    private System.Windows.Forms.ColumnHeader m_colDevSize;
    private System.Windows.Forms.ColumnHeader m_colDevDateTime;
    private System.Windows.Forms.Label m_lblFiles;
    private CtrlValue m_vHourMeter;
    private System.Windows.Forms.GroupBox m_gbMsc;
    private System.Windows.Forms.GroupBox m_gbApp;
    private System.Windows.Forms.PictureBox m_pbLogo;
    private System.Windows.Forms.Label m_lblApp1;
    private System.Windows.Forms.Label m_lblApp3;
    private System.Windows.Forms.Label m_lblApp2;
    private System.Windows.Forms.Button m_btnClose;
    private System.Windows.Forms.PictureBox m_pbTest;
    private CtrlValue m_vFwId;
    private System.Windows.Forms.Label m_lblAppDataDir;
    private System.Windows.Forms.Label m_lblApp6;
    private System.Windows.Forms.Label m_lblApp4;
    private System.Windows.Forms.Label m_lblSwId;
    private System.Windows.Forms.Label m_lblDate;
    private CtrlValue m_vSupplyUnit;
    private System.Windows.Forms.Label m_lblApp5;
    private System.Windows.Forms.Label m_lblLastAccess;
    private System.Windows.Forms.Button m_btnAppDataDir;

    //***************************************************************************
    ///<summary>
    ///This method is required for Windows Form Designer support.
    ///Do not change the method contents inside the source code editor. The Forms designer might
    ///not be able to load this method if it was changed manually.
    ///</summary>
    //***************************************************************************
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpAbout));
      this.m_lvFiles = new System.Windows.Forms.ListView();
      this.m_colDevName = new System.Windows.Forms.ColumnHeader();
      this.m_colDevSize = new System.Windows.Forms.ColumnHeader();
      this.m_colDevDateTime = new System.Windows.Forms.ColumnHeader();
      this.m_lblFiles = new System.Windows.Forms.Label();
      this.m_gbMsc = new System.Windows.Forms.GroupBox();
      this.m_vSupplyUnit = new CtrlValue();
      this.m_vFwId = new CtrlValue();
      this.m_vHourMeter = new CtrlValue();
      this.m_vSerialNbr = new CtrlValue();
      this.m_gbApp = new System.Windows.Forms.GroupBox();
      this.m_btnAppDataDir = new System.Windows.Forms.Button();
      this.m_lblLastAccess = new System.Windows.Forms.Label();
      this.m_lblApp5 = new System.Windows.Forms.Label();
      this.m_lblDate = new System.Windows.Forms.Label();
      this.m_lblSwId = new System.Windows.Forms.Label();
      this.m_lblApp4 = new System.Windows.Forms.Label();
      this.m_lblAppDataDir = new System.Windows.Forms.Label();
      this.m_lblApp6 = new System.Windows.Forms.Label();
      this.m_lblApp3 = new System.Windows.Forms.Label();
      this.m_lblApp2 = new System.Windows.Forms.Label();
      this.m_lblApp1 = new System.Windows.Forms.Label();
      this.m_pbLogo = new System.Windows.Forms.PictureBox();
      this.m_pbTest = new System.Windows.Forms.PictureBox();
      this.m_btnClose = new System.Windows.Forms.Button();
      this.m_gbMsc.SuspendLayout();
      this.m_gbApp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbLogo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbTest)).BeginInit();
      this.SuspendLayout();
      // 
      // m_lvFiles
      // 
      this.m_lvFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lvFiles.BackColor = System.Drawing.Color.WhiteSmoke;
      this.m_lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colDevName,
            this.m_colDevSize,
            this.m_colDevDateTime});
      this.m_lvFiles.FullRowSelect = true;
      this.m_lvFiles.GridLines = true;
      this.m_lvFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.m_lvFiles.Location = new System.Drawing.Point(16, 97);
      this.m_lvFiles.MultiSelect = false;
      this.m_lvFiles.Name = "m_lvFiles";
      this.m_lvFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.m_lvFiles.Size = new System.Drawing.Size(565, 297);
      this.m_lvFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this.m_lvFiles.TabIndex = 4;
      this.m_lvFiles.TabStop = false;
      this.m_lvFiles.UseCompatibleStateImageBehavior = false;
      this.m_lvFiles.View = System.Windows.Forms.View.Details;
      // 
      // m_colDevName
      // 
      this.m_colDevName.Text = "Name";
      this.m_colDevName.Width = 180;
      // 
      // m_colDevSize
      // 
      this.m_colDevSize.Text = "Größe (Bytes)";
      this.m_colDevSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.m_colDevSize.Width = 115;
      // 
      // m_colDevDateTime
      // 
      this.m_colDevDateTime.Text = "Datum/Uhrzeit";
      this.m_colDevDateTime.Width = 141;
      // 
      // m_lblFiles
      // 
      this.m_lblFiles.AutoSize = true;
      this.m_lblFiles.ForeColor = System.Drawing.Color.Black;
      this.m_lblFiles.Location = new System.Drawing.Point(16, 78);
      this.m_lblFiles.Name = "m_lblFiles";
      this.m_lblFiles.Size = new System.Drawing.Size(44, 13);
      this.m_lblFiles.TabIndex = 3;
      this.m_lblFiles.Text = "Dateien";
      // 
      // m_gbMsc
      // 
      this.m_gbMsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbMsc.BackColor = System.Drawing.Color.Transparent;
      this.m_gbMsc.Controls.Add(this.m_vSupplyUnit);
      this.m_gbMsc.Controls.Add(this.m_vFwId);
      this.m_gbMsc.Controls.Add(this.m_lvFiles);
      this.m_gbMsc.Controls.Add(this.m_lblFiles);
      this.m_gbMsc.Controls.Add(this.m_vHourMeter);
      this.m_gbMsc.Controls.Add(this.m_vSerialNbr);
      this.m_gbMsc.ForeColor = System.Drawing.Color.White;
      this.m_gbMsc.Location = new System.Drawing.Point(8, 179);
      this.m_gbMsc.Name = "m_gbMsc";
      this.m_gbMsc.Size = new System.Drawing.Size(594, 404);
      this.m_gbMsc.TabIndex = 1;
      this.m_gbMsc.TabStop = false;
      this.m_gbMsc.Text = "Maschine/Steuerung";
      // 
      // m_vSupplyUnit
      // 
      this.m_vSupplyUnit._AlignLeft = false;
      this.m_vSupplyUnit._Enabled = true;
      this.m_vSupplyUnit._FormatClock = false;
      this.m_vSupplyUnit._FormatHMS = false;
      this.m_vSupplyUnit._Indicator = true;
      this.m_vSupplyUnit._Int16AsDouble = false;
      this.m_vSupplyUnit._Int32AsDouble = false;
      this.m_vSupplyUnit._ShowLocation = false;
      this.m_vSupplyUnit._ShowPositiveSign = false;
      this.m_vSupplyUnit._ShowUnit = true;
      this.m_vSupplyUnit._Text = "Coolstream";
      this.m_vSupplyUnit._TextFromValue = false;
      this.m_vSupplyUnit._Unit = "?";
      this.m_vSupplyUnit._UnitFromValue = true;
      this.m_vSupplyUnit._UnitInText = false;
      this.m_vSupplyUnit._Value = "";
      this.m_vSupplyUnit.ForeColor = System.Drawing.Color.White;
      this.m_vSupplyUnit.Location = new System.Drawing.Point(395, 25);
      this.m_vSupplyUnit.Name = "m_vSupplyUnit";
      this.m_vSupplyUnit.Size = new System.Drawing.Size(190, 48);
      this.m_vSupplyUnit.TabIndex = 5;
      this.m_vSupplyUnit.Tag = "";
      this.m_vSupplyUnit.Visible = false;
      // 
      // m_vFwId
      // 
      this.m_vFwId._AlignLeft = false;
      this.m_vFwId._Enabled = true;
      this.m_vFwId._FormatClock = false;
      this.m_vFwId._FormatHMS = false;
      this.m_vFwId._Indicator = true;
      this.m_vFwId._Int16AsDouble = false;
      this.m_vFwId._Int32AsDouble = false;
      this.m_vFwId._ShowLocation = false;
      this.m_vFwId._ShowPositiveSign = false;
      this.m_vFwId._ShowUnit = true;
      this.m_vFwId._Text = "Firmware-Id";
      this.m_vFwId._TextFromValue = false;
      this.m_vFwId._Unit = "?";
      this.m_vFwId._UnitFromValue = true;
      this.m_vFwId._UnitInText = false;
      this.m_vFwId._Value = "";
      this.m_vFwId.ForeColor = System.Drawing.Color.White;
      this.m_vFwId.Location = new System.Drawing.Point(267, 25);
      this.m_vFwId.Name = "m_vFwId";
      this.m_vFwId.Size = new System.Drawing.Size(131, 48);
      this.m_vFwId.TabIndex = 2;
      this.m_vFwId.Tag = "";
      this.m_vFwId.Visible = false;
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
      this.m_vHourMeter._Value = "";
      this.m_vHourMeter.ForeColor = System.Drawing.Color.White;
      this.m_vHourMeter.Location = new System.Drawing.Point(138, 25);
      this.m_vHourMeter.Name = "m_vHourMeter";
      this.m_vHourMeter.Size = new System.Drawing.Size(131, 48);
      this.m_vHourMeter.TabIndex = 1;
      this.m_vHourMeter.Visible = false;
      // 
      // m_vSerialNbr
      // 
      this.m_vSerialNbr._AlignLeft = true;
      this.m_vSerialNbr._Enabled = true;
      this.m_vSerialNbr._FormatClock = false;
      this.m_vSerialNbr._FormatHMS = false;
      this.m_vSerialNbr._Indicator = true;
      this.m_vSerialNbr._Int16AsDouble = false;
      this.m_vSerialNbr._Int32AsDouble = false;
      this.m_vSerialNbr._ShowLocation = false;
      this.m_vSerialNbr._ShowPositiveSign = false;
      this.m_vSerialNbr._ShowUnit = true;
      this.m_vSerialNbr._Text = "Serie-Nummer";
      this.m_vSerialNbr._TextFromValue = true;
      this.m_vSerialNbr._Unit = "?";
      this.m_vSerialNbr._UnitFromValue = true;
      this.m_vSerialNbr._UnitInText = false;
      this.m_vSerialNbr._Value = "";
      this.m_vSerialNbr.ForeColor = System.Drawing.Color.White;
      this.m_vSerialNbr.Location = new System.Drawing.Point(10, 25);
      this.m_vSerialNbr.Name = "m_vSerialNbr";
      this.m_vSerialNbr.Size = new System.Drawing.Size(131, 48);
      this.m_vSerialNbr.TabIndex = 0;
      this.m_vSerialNbr.Visible = false;
      // 
      // m_gbApp
      // 
      this.m_gbApp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_gbApp.BackColor = System.Drawing.Color.Transparent;
      this.m_gbApp.Controls.Add(this.m_btnAppDataDir);
      this.m_gbApp.Controls.Add(this.m_lblLastAccess);
      this.m_gbApp.Controls.Add(this.m_lblApp5);
      this.m_gbApp.Controls.Add(this.m_lblDate);
      this.m_gbApp.Controls.Add(this.m_lblSwId);
      this.m_gbApp.Controls.Add(this.m_lblApp4);
      this.m_gbApp.Controls.Add(this.m_lblAppDataDir);
      this.m_gbApp.Controls.Add(this.m_lblApp6);
      this.m_gbApp.Controls.Add(this.m_lblApp3);
      this.m_gbApp.Controls.Add(this.m_lblApp2);
      this.m_gbApp.Controls.Add(this.m_lblApp1);
      this.m_gbApp.Controls.Add(this.m_pbLogo);
      this.m_gbApp.ForeColor = System.Drawing.Color.White;
      this.m_gbApp.Location = new System.Drawing.Point(8, 4);
      this.m_gbApp.Name = "m_gbApp";
      this.m_gbApp.Size = new System.Drawing.Size(594, 171);
      this.m_gbApp.TabIndex = 0;
      this.m_gbApp.TabStop = false;
      this.m_gbApp.Text = "Applikation/Anwendung";
      // 
      // m_btnAppDataDir
      // 
      this.m_btnAppDataDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnAppDataDir.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_btnAppDataDir.Location = new System.Drawing.Point(502, 131);
      this.m_btnAppDataDir.Name = "m_btnAppDataDir";
      this.m_btnAppDataDir.Size = new System.Drawing.Size(83, 28);
      this.m_btnAppDataDir.TabIndex = 10;
      this.m_btnAppDataDir.TabStop = false;
      this.m_btnAppDataDir.Text = "Öffnen...";
      this.m_btnAppDataDir.Click += new System.EventHandler(this.m_btnAppDataDir_Click);
      // 
      // m_lblLastAccess
      // 
      this.m_lblLastAccess.Location = new System.Drawing.Point(159, 114);
      this.m_lblLastAccess.Name = "m_lblLastAccess";
      this.m_lblLastAccess.Size = new System.Drawing.Size(171, 13);
      this.m_lblLastAccess.TabIndex = 9;
      this.m_lblLastAccess.Tag = "NoTranslate";
      this.m_lblLastAccess.Text = "YYYY-MM-DD, HH:MM";
      this.m_lblLastAccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblApp5
      // 
      this.m_lblApp5.Location = new System.Drawing.Point(10, 114);
      this.m_lblApp5.Name = "m_lblApp5";
      this.m_lblApp5.Size = new System.Drawing.Size(140, 13);
      this.m_lblApp5.TabIndex = 8;
      this.m_lblApp5.Tag = "NoTranslate";
      this.m_lblApp5.Text = "Last Administrative Access:";
      this.m_lblApp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblDate
      // 
      this.m_lblDate.Location = new System.Drawing.Point(159, 93);
      this.m_lblDate.Name = "m_lblDate";
      this.m_lblDate.Size = new System.Drawing.Size(171, 13);
      this.m_lblDate.TabIndex = 7;
      this.m_lblDate.Tag = "NoTranslate";
      this.m_lblDate.Text = "YYYY-MM-DD";
      this.m_lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblSwId
      // 
      this.m_lblSwId.Location = new System.Drawing.Point(159, 73);
      this.m_lblSwId.Name = "m_lblSwId";
      this.m_lblSwId.Size = new System.Drawing.Size(171, 13);
      this.m_lblSwId.TabIndex = 6;
      this.m_lblSwId.Tag = "NoTranslate";
      this.m_lblSwId.Text = "Sxxxx-xx.xx";
      this.m_lblSwId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblApp4
      // 
      this.m_lblApp4.Location = new System.Drawing.Point(10, 93);
      this.m_lblApp4.Name = "m_lblApp4";
      this.m_lblApp4.Size = new System.Drawing.Size(89, 13);
      this.m_lblApp4.TabIndex = 5;
      this.m_lblApp4.Tag = "NoTranslate";
      this.m_lblApp4.Text = "Date:";
      this.m_lblApp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblAppDataDir
      // 
      this.m_lblAppDataDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_lblAppDataDir.Location = new System.Drawing.Point(159, 134);
      this.m_lblAppDataDir.Name = "m_lblAppDataDir";
      this.m_lblAppDataDir.Size = new System.Drawing.Size(340, 30);
      this.m_lblAppDataDir.TabIndex = 4;
      this.m_lblAppDataDir.Tag = "NoTranslate";
      this.m_lblAppDataDir.Text = "C:\\Users...";
      // 
      // m_lblApp6
      // 
      this.m_lblApp6.Location = new System.Drawing.Point(10, 134);
      this.m_lblApp6.Name = "m_lblApp6";
      this.m_lblApp6.Size = new System.Drawing.Size(100, 13);
      this.m_lblApp6.TabIndex = 3;
      this.m_lblApp6.Tag = "NoTranslate";
      this.m_lblApp6.Text = "Application Data:";
      this.m_lblApp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblApp3
      // 
      this.m_lblApp3.Location = new System.Drawing.Point(10, 73);
      this.m_lblApp3.Name = "m_lblApp3";
      this.m_lblApp3.Size = new System.Drawing.Size(89, 13);
      this.m_lblApp3.TabIndex = 2;
      this.m_lblApp3.Tag = "NoTranslate";
      this.m_lblApp3.Text = "Software-Id:";
      this.m_lblApp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblApp2
      // 
      this.m_lblApp2.Location = new System.Drawing.Point(10, 53);
      this.m_lblApp2.Name = "m_lblApp2";
      this.m_lblApp2.Size = new System.Drawing.Size(176, 13);
      this.m_lblApp2.TabIndex = 1;
      this.m_lblApp2.Tag = "NoTranslate";
      this.m_lblApp2.Text = "© 2008-2013 Ralrovo Ixbenor AG";
      this.m_lblApp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // m_lblApp1
      // 
      this.m_lblApp1.AutoSize = true;
      this.m_lblApp1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblApp1.Location = new System.Drawing.Point(9, 26);
      this.m_lblApp1.Name = "m_lblApp1";
      this.m_lblApp1.Size = new System.Drawing.Size(138, 19);
      this.m_lblApp1.TabIndex = 0;
      this.m_lblApp1.Tag = "NoTranslate";
      this.m_lblApp1.Text = "SolteDor";
      // 
      // m_pbLogo
      // 
      this.m_pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("m_pbLogo.Image")));
      this.m_pbLogo.Location = new System.Drawing.Point(510, 24);
      this.m_pbLogo.Name = "m_pbLogo";
      this.m_pbLogo.Size = new System.Drawing.Size(67, 67);
      this.m_pbLogo.TabIndex = 0;
      this.m_pbLogo.TabStop = false;
      // 
      // m_pbTest
      // 
      this.m_pbTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.m_pbTest.BackColor = System.Drawing.Color.Transparent;
      this.m_pbTest.Image = ((System.Drawing.Image)(resources.GetObject("m_pbTest.Image")));
      this.m_pbTest.Location = new System.Drawing.Point(-1, 588);
      this.m_pbTest.Name = "m_pbTest";
      this.m_pbTest.Size = new System.Drawing.Size(230, 48);
      this.m_pbTest.TabIndex = 4;
      this.m_pbTest.TabStop = false;
      // 
      // m_btnClose
      // 
      this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.m_btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_btnClose.Location = new System.Drawing.Point(504, 593);
      this.m_btnClose.Name = "m_btnClose";
      this.m_btnClose.Size = new System.Drawing.Size(98, 28);
      this.m_btnClose.TabIndex = 2;
      this.m_btnClose.TabStop = false;
      this.m_btnClose.Text = "Schliessen";
      this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
      // 
      // HelpAbout
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
      this.BackColor = System.Drawing.Color.Silver;
      this.ClientSize = new System.Drawing.Size(610, 633);
      this.Controls.Add(this.m_pbTest);
      this.Controls.Add(this.m_btnClose);
      this.Controls.Add(this.m_gbApp);
      this.Controls.Add(this.m_gbMsc);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "HelpAbout";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Über SolteDor";
      this.Activated += new System.EventHandler(this.HelpAbout_Activated);
      this.m_gbMsc.ResumeLayout(false);
      this.m_gbMsc.PerformLayout();
      this.m_gbApp.ResumeLayout(false);
      this.m_gbApp.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbLogo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_pbTest)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Designer components are released only on an explicit dispose, not when the finalizer runs.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
  }
}

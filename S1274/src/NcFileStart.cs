/*
 * Shows, before NC files run, what they need: blanks, the blank holder, tools and the tool set,
 * and mirrors the same data into an Include.inf file in the app data directory. The caller passes
 * the files to ShowInfo, which decides whether there is anything to show and, if so, has
 * UpdateInfo fill the list views and rewrite the file. Run is called over and over: it refreshes
 * button states, advances the blank-holder change sequence and publishes preselect values to
 * App.Data.H2CX. The OK and Cancel handlers only set flags, which the caller reads through Ok()
 * and Cancel(). OK also appends the chosen tool set to Include.inf, after what UpdateInfo wrote.
 */
using CYNETIX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using S1274.Properties;

namespace S1274
{	
	public partial class NcFileStart : Form, IModule
	{
		/// <summary>
		/// Files passed to the last ShowInfo call; null until then. AdjustItems and UpdateInfo
		/// check for null or empty, but the blank-holder change click reads element 0 directly.
		/// </summary>
		private List<NcFile>	m_listFiles   = null;
		/// <summary>
		/// Field initializers run before this body, so m_aTool is already allocated with TMax + 1
		/// slots when the loop fills it.
		/// </summary>
		public NcFileStart()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Fills index 0 too, although GetUsedTools only works on indices 1..TMax.
			for (int i = 0; i <= EST1275.Tool.TMax; i++)
			{
				m_aTool[i]    = new NcFileInfoTool(i);
			}

			// Adds this instance to App.Modules; the IModule members below are its side of that
			// contract.
			App.Modules.Add(this);
		}

		/// <summary>
		/// Blink phase counter: its parity picks the change button's off colour, and it advances
		/// once each time the blink timer runs out.
		/// </summary>
		private int				m_nCycleBlinkBlankHolder	= 0;
		/// <summary>
		/// Used as a countdown: AdjustItems reloads it with 500 whenever Time has reached 0.
		/// </summary>
		private TclTimer		m_timerBlinkBlankHolder		= new CYNETIX.TclTimer();
		/// <summary>
		/// Set to 1000 while the user drags a blank column border; while Time &gt; 0,
		/// ResizeBlankHolderColumns leaves the widths alone.
		/// </summary>
		private TclTimer		m_timerInhibitResizeBlankHolderColumns
															= new TclTimer();
		private bool			m_bOk;
		private bool			m_bCancel;
		/// <summary>
		/// Tool set id, first taken from the controller in ShowInfo, then replaced by the master
		/// file's set in UpdateInfo, then by the radio buttons; read by Run, the change click and
		/// WriteToolSetData.
		/// </summary>
		private int				m_nToolSet;
		/// <summary>
		/// Set only in UpdateInfo; GetBlankHolder returns it.
		/// </summary>
		private int				m_nBlankHolder;
		/// <summary>
		/// Step of RunBlankHolderChange: 0 means idle and 1..4 mean a change is running; any
		/// non-zero value disables the machine actions in AdjustItems.
		/// </summary>
		private int				m_nRunBlankHolderChangeStep;

		/// <summary>
		/// Returns true only if at least one file has ShowStartInfo set and either names a blank or
		/// uses a tool; in that case the dialog contents and Include.inf are rebuilt by UpdateInfo.
		/// </summary>
		public bool ShowInfo(List<NcFile> listFiles)
		{
			m_listFiles			= listFiles;

			bool bRet			= false;

			// Default used when UpdateInfo does not run, so GetToolSet still returns the
			// controller's current set.
			m_nToolSet			= App.Data.C2H.vnToolSet.Value;

			foreach (NcFile fileNcFile in m_listFiles)
			{
				if (fileNcFile.Info.ShowStartInfo)
				{
					// UpdateInfo picks its master file without the ShowStartInfo test, so the file
					// it shows can come before the one that passed here.
					if (fileNcFile.Info.Blank.Name != "" || fileNcFile.Info.AnyToolUsed)
					{
						bRet		= true;
						break;
					}
				}
			}

			if (bRet)
			{
				UpdateInfo();
			}
			else
			{
				// With nothing to show, Include.inf is recreated with zero counts and empty names
				// instead of keeping the previous program's data; this write only happens if Open
				// succeeds.
				TclFileHandle	fileIncludeInf = new TclFileHandle();

				if (App.FileIo.Open(fileIncludeInf, 
									((TclPlatform)App.Platform).GetAppDataDir() + "Include.inf",
									TclFileIo.EFileOpenMode.CreateText))
				{
					App.FileIo.WriteUnicode(fileIncludeInf, "BlankHolderId",			0);
					App.FileIo.WriteUnicode(fileIncludeInf, "BlankHolderName",		"");
					App.FileIo.WriteUnicode(fileIncludeInf, "BlankCnt",				0);
					App.FileIo.WriteUnicode(fileIncludeInf, "ToolCnt",				0);
					App.FileIo.WriteUnicode(fileIncludeInf, "ToolSetId",				0);
					App.FileIo.WriteUnicode(fileIncludeInf, "ToolSetName",			"");
					App.FileIo.Close(fileIncludeInf);
				}
			}
			return bRet;
		}


		/// <summary>
		/// Toggles visibility. When App.IsHidden is set, the form is hidden first, so the toggle
		/// below always ends in Show.
		/// </summary>
		public void ShowHide(Form frmOwner)
		{
			Owner			= frmOwner;

			if (App.IsHidden)
			{
				Hide();
			}

			if (!Visible)
			{
				Show();
			}
			else
			{
				Hide();
			}
		}

		public void GetWindow(out Form frmWindow, out UserControl ucWindow)
		{
			frmWindow		= this;
			ucWindow		= null;
		}

		/// <summary>
		/// Also serves as the key prefix for the column widths in ApplySettings and SaveSettings.
		/// </summary>
		public string GetName()
		{
			return "NcFileStart";
		}

		/// <summary>
		/// Restores four blank column widths; each Read gets the current width as its default. A
		/// null handle leaves the widths unchanged. The colour column is not stored.
		/// </summary>
		public void ApplySettings(TclFileHandle file)
		{
			if (file == null)
			{
				return;
			}
			int		nWidth = 0;
			// nWidth is reused for each key, so it must be written back to the column right after
			// each Read.
			App.FileIo.Read(		file, GetName() + ".WidthSlot",		ref nWidth, m_colSlot.Width);
			m_colSlot.Width		= nWidth;
			App.FileIo.Read(		file, GetName() + ".WidthName",		ref nWidth,	m_colName.Width);
			m_colName.Width		= nWidth;
			App.FileIo.Read(		file, GetName() + ".WidthType",		ref nWidth,	m_colType.Width);
			m_colType.Width		= nWidth;
			App.FileIo.Read(		file, GetName() + ".WidthMaterial",	ref nWidth,	m_colMaterial.Width);
			m_colMaterial.Width	= nWidth;
		}

		public void SaveSettings(TclFileHandle file)
		{
			App.FileIo.Write(	file, GetName() + ".WidthSlot",			m_colSlot.Width);
			App.FileIo.Write(	file, GetName() + ".WidthName",			m_colName.Width);
			App.FileIo.Write(	file, GetName() + ".WidthType",			m_colType.Width);
			App.FileIo.Write(	file, GetName() + ".WidthMaterial",		m_colMaterial.Width);
		}

		/// <summary>
		/// Keeps the four blank columns at least 25 wide and lets the last column fill the
		/// remaining width. It runs on every AdjustItems call, but not while the inhibit timer is
		/// counting down after a user drag.
		/// </summary>
		private void ResizeBlankHolderColumns()
		{
			if (m_timerInhibitResizeBlankHolderColumns.Time > 0)
			{
				return;
			}
			if (m_colSlot.Width < 25)
			{
				m_colSlot.Width		= 25;
			}
			if (m_colName.Width < 25)
			{
				m_colName.Width		= 25;
			}
			if (m_colType.Width < 25)
			{
				m_colType.Width		= 25;
			}
			if (m_colMaterial.Width < 25)
			{
				m_colMaterial.Width	= 25;
			}
			// In WinForms a ColumnHeader width of -2 sizes the column to fill the rest of the list
			// view.
			m_lvBlank.Columns[m_lvBlank.Columns.Count - 1].Width	= -2;
		}

		/// <summary>
		/// Recomputes which action buttons are enabled and visible and what they say. It is called
		/// from Run on every cycle, so the buttons follow the machine state live.
		/// </summary>
		private void AdjustItems()
		{
			// Machine actions are allowed only when the machine is not running, there is no error
			// stop, no service control is active, no command is pending and no blank-holder change
			// is in progress.
			bool	bEnableBlankHolderChange
							=	!Tools.MachineRun &&
								!App.Data.C2H.vbStatAnyErrStp.Value &&
								!App.Data.C2H.vbStatActiveSrvCtrl.Value &&
								App.Data.H2CX.vnSrvCtrlCmd.Value == EST1275.Cmd.Idle &&
								m_nRunBlankHolderChangeStep == 0;
			bool	bRequestBlankHolderChange	= false;

			if (m_listFiles != null && 
				m_listFiles.Count > 0)
			{
				// Despite its name, true means the first file's blank holder needs no change. Ids
				// 0 and 1 count as interchangeable; a match with the current or preselected holder
				// counts; CMATIK machines and machines with a fixed holder always count. For
				// example, file id 1 with controller holder 0 gives true. Only m_listFiles[0] is
				// checked.
				bRequestBlankHolderChange			=
								(m_listFiles[0].Info.BlankHolder.Id == 0 &&
								 App.Data.C2H.vnBlankHolder.Value   == 1) ||
								(m_listFiles[0].Info.BlankHolder.Id == 1 &&
								 App.Data.C2H.vnBlankHolder.Value   == 0) ||
								m_listFiles[0].Info.BlankHolder.Id == App.Data.C2H.vnBlankHolder.Value ||
								m_listFiles[0].Info.BlankHolder.Id == App.Data.H2CX.vnBlankHolderPreselect.Value ||
								App.Config.MachineTypeCMATIK ||
								!App.Config.BlankHolderChangeable;
			}

			// The change button is usable only while a change is still needed.
			m_btnParkToolMoveToPosBlankHolderChange.Enabled
								=	bEnableBlankHolderChange && !bRequestBlankHolderChange;
			// Placement is offered only once the holder fits, the axis is not already at the
			// placement position and the Tmz output is off.
			m_btnMoveToPosPlacement.Enabled
								=	bEnableBlankHolderChange && 
									!App.Data.C2H.vbStatSrvCtrlOnPosPlacement.Value &&
									bRequestBlankHolderChange &&
									!App.Data.CIO.avbDoPnmOn[(int)EST1275.Pnm.Tmz].Value;
			m_btnParkTool.Enabled					=	bEnableBlankHolderChange && 
													App.Data.C2H.vnTool.Value != 0 &&
													bRequestBlankHolderChange &&
													!App.Data.CIO.avbDoPnmOn[(int)EST1275.Pnm.Tmz].Value;
			m_btnMoveToPosToolChange.Enabled		=	bEnableBlankHolderChange;
			
			m_btnParkToolMoveToPosBlankHolderChange.Visible	= App.Config.BlankHolderChangeable;
			m_btnMoveToPosPlacement.Visible					= !App.Config.MachineTypeCM1;
			m_btnMoveToPosToolChange.Visible				= !App.Config.MachineTypeCM1;

			// A caption without parking is shown when no tool is loaded (tool 0).
			if (App.Data.C2H.vnTool.Value == 0)
			{
				m_btnParkToolMoveToPosBlankHolderChange.Text
												= App.Str.BlankHolderChange.Text;
			}
			else
			{
				m_btnParkToolMoveToPosBlankHolderChange.Text
												= App.Str.ParkToolBlankHolderChange.Text;
			}

			m_btnCancel.Enabled						=	!App.Data.C2H.vbStatActiveSrvCtrl.Value;
			
			// OK needs a fitting holder (or job setup), a healthy AgLive state and no active
			// service control; on CMATIK machines the Tmz input must also be off.
			m_btnOk.Enabled							=	(bRequestBlankHolderChange || App.Config.JobSetupAvailable) &&
														App.AgLive.IsOk &&
														!App.Data.C2H.vbStatActiveSrvCtrl.Value &&
														(App.Config.MachineTypeCMATIK ? !App.Data.CIO.avbDiPnmOn[(int)EST1275.Pnm.Tmz].Value : true);
			
			// While a change is needed and job setup is not available, the change button blinks.
			// Each time the timer expires, the counter goes up and the timer reloads with 500. An
			// even counter gives DarkGreen and an odd one the normal colour, so counter 2 shows
			// green and 3 shows normal.
			if (!bRequestBlankHolderChange && 
				!App.Config.JobSetupAvailable)
			{
				if (m_timerBlinkBlankHolder.Time == 0)
				{
					m_nCycleBlinkBlankHolder++;
					m_timerBlinkBlankHolder.Time= 500;
				}
				if ((m_nCycleBlinkBlankHolder & 1) == 0)
				{
					m_btnParkToolMoveToPosBlankHolderChange.ColorOff = Color.DarkGreen;
				}
				else
				{
					m_btnParkToolMoveToPosBlankHolderChange.ColorOff = Oem.ColorOff;
				}
			}
			else
			{
				m_btnParkToolMoveToPosBlankHolderChange.ColorOff = Oem.ColorOff;
			}

			ResizeBlankHolderColumns();

			m_lblActionTip.Visible		= !App.Config.JobSetupAvailable && !App.Config.MachineTypeCMATIK;

			// On CMATIK machines this button's caption shows Tmz on or off from the output state,
			// but its click handler still sends MovePosToolChange.
			if (App.Config.MachineTypeCMATIK)
			{
				if (App.Data.CIO.avbDoPnmOn[(int)EST1275.Pnm.Tmz].Value)
				{
					m_btnMoveToPosToolChange.Text	= App.Str.TmzOff.Text;
				}
				else
				{
					m_btnMoveToPosToolChange.Text	= App.Str.TmzOn.Text;
				}
			}
			else
			{
				m_btnMoveToPosToolChange.Text	= App.Str.MoveToPosToolChange.Text;
			}
		}

		/// <summary>
		/// Empty IModule member; NcFileOpen_Activated still calls it.
		/// </summary>
		public void UpdateControls()
		{
		}

		public void UpdateIndicators()
		{
		}

		/// <summary>
		/// Writes one blank under the section "Blank[n]", so index 2 gives keys such as
		/// "Blank[2].Name". The caller numbers the entries from 0 and writes BlankCnt separately.
		/// </summary>
		private void WriteBlankInfo(TclFileHandle file, int nBlankIdx,
									string strLocation, string strName, string strType, string strMaterial, string strColor, string strProductCode)
		{
			string		strSec	= "Blank[" + nBlankIdx.ToString() + "]";
			
			App.FileIo.WriteUnicode(file, strSec + ".Location",	strLocation);
			App.FileIo.WriteUnicode(file, strSec + ".Name",		strName);
			App.FileIo.WriteUnicode(file, strSec + ".Type",		strType);
			App.FileIo.WriteUnicode(file, strSec + ".Material",	strMaterial);
			App.FileIo.WriteUnicode(file, strSec + ".Color",		strColor);
			App.FileIo.WriteUnicode(file, strSec + ".ProductCode",strProductCode);
		}

		/// <summary>
		/// Merged tool table indexed by tool number 1..TMax; index 0 exists but is never read.
		/// </summary>
		private NcFileInfoTool[]			m_aTool				= new NcFileInfoTool[EST1275.Tool.TMax + 1];
		/// <summary>
		/// Entries of m_aTool marked Used, in index order; rebuilt by every GetUsedTools call.
		/// </summary>
		private List<NcFileInfoTool>		m_listTools			= new List<NcFileInfoTool>();

		/// <summary>
		/// First clears the Used flag and name of every tool and sets its location. It then copies
		/// in every used tool from every file, so a later file overwrites an earlier one at the
		/// same index. Each file's own tool locations are refreshed along the way.
		/// </summary>
		private void GetUsedTools()
		{
			int			nToolAddBase;

			for (int i = 1; i <= EST1275.Tool.TMax; i++)
			{
				m_aTool[i].Used				= false;
				m_aTool[i].Name				= "";
				m_aTool[i].Location			= Tools.GetToolLocation(m_aTool[i].Id);
			}

			foreach (NcFile fileNcFile in m_listFiles)
			{
				for (int i = 1; i <= EST1275.Tool.TMax; i++)
				{
					fileNcFile.Info.Tool[i].Location	= Tools.GetToolLocation(i);

					if (fileNcFile.Info.Tool[i].Used)
					{
						m_aTool[i].CopyFrom(fileNcFile.Info.Tool[i]);
					}
				}
			}

			// Highest Id among used entries; it decides whether the second half of the magazine
			// gets mirrored tools.
			nToolAddBase			= 0;

			for (int i = 1; i <= EST1275.Tool.TMax; i++)
			{
				if (m_aTool[i].Used && (m_aTool[i].Id > nToolAddBase))
				{
					nToolAddBase	= m_aTool[i].Id;
				}
			}

			// If every used tool sits in the first half, each one is copied by name into the
			// matching slot of the second half. For example, with 8 tools and tools 1 and 3 used,
			// the maximum 3 ≤ 4, so tools 5 and 7 are marked used with the same names. The index i
			// + half reaches up to GetToolCnt(), which must therefore not exceed TMax.
			if (nToolAddBase <= Tools.GetToolCnt() / 2)
			{
				for (int i = 1; i <= Tools.GetToolCnt() / 2; i++)
				{
					if (m_aTool[i].Used)
					{
						m_aTool[i + Tools.GetToolCnt() / 2].Used	= true;
						m_aTool[i + Tools.GetToolCnt() / 2].Name	= m_aTool[i].Name;
					}
				}
			}

			m_listTools.Clear();

			for (int i = 1; i <= EST1275.Tool.TMax; i++)
			{
				if (m_aTool[i].Used)
				{
					m_listTools.Add(m_aTool[i]);
				}
			}
		}

		/// <summary>
		/// Rebuilds the dialog from the first file that names a blank or uses a tool. It opens
		/// Include.inf fresh and writes, in this order, the blank holder, blanks, tools and tool
		/// set display. It returns early, leaving the tool list untouched, when there is no such
		/// file.
		/// </summary>
		private void UpdateInfo()
		{
			m_lvBlank.Items.Clear();

			if (m_listFiles == null)
			{
				return;
			}
			if (m_listFiles.Count == 0)
			{
				return;
			}

			NcFileInfo		infoMaster	= null;

			foreach (NcFile fileNcFile in m_listFiles)
			{
				if (fileNcFile.Info.Blank.Name != "" || fileNcFile.Info.AnyToolUsed)
				{
					infoMaster	= fileNcFile.Info;
					break;
				}
			}
			if (infoMaster == null)
			{
				return;
			}

			// The open result is not checked; the writes below go to this handle either way.
			TclFileHandle   fileIncludeInf = new TclFileHandle();

			App.FileIo.Open(fileIncludeInf, 
							((TclPlatform)App.Platform).GetAppDataDir() + "Include.inf",
							TclFileIo.EFileOpenMode.CreateText);

			m_nBlankHolder							=    infoMaster.BlankHolder.Id;
			m_lblValueBlankHolderId.Text			=    App.Str.GetBlankHolderIdString(infoMaster.BlankHolder.Id);
			m_lblValueBlankHolderName.Text			=	 infoMaster.BlankHolder.Name;
			App.FileIo.WriteUnicode(fileIncludeInf, "BlankHolderId",			infoMaster.BlankHolder.Id);
			App.FileIo.WriteUnicode(fileIncludeInf, "BlankHolderName",		infoMaster.BlankHolder.Name);
			// The picture depends on machine type. CS machines have images for ids 1–6. Other
			// types, except CM1 and CMK_5AX, have images for ids 1–8 plus 61 and 71. Any other
			// combination hides the picture.
			m_pbBlankholder.Visible					= true;
			if (App.Config.MachineTypeCS)
			{
				if (infoMaster.BlankHolder.Id == 1)
				{
					m_pbBlankholder.Image			= Resources.BLH_CS_1;
				}
				else if (infoMaster.BlankHolder.Id == 2)
				{
					m_pbBlankholder.Image			= Resources.BLH_CS_2;
				}
				else if (infoMaster.BlankHolder.Id == 3)
				{
					m_pbBlankholder.Image			= Resources.BLH_CS_3;
				}
				else if (infoMaster.BlankHolder.Id == 4)
				{
					m_pbBlankholder.Image			= Resources.BLH_CS_4;
				}
				else if (infoMaster.BlankHolder.Id == 5)
				{
					m_pbBlankholder.Image			= Resources.BLH_CS_5;
				}
				else if (infoMaster.BlankHolder.Id == 6)
				{
					m_pbBlankholder.Image			= Resources.BLH_CS_6;
				}
				else
				{
					m_pbBlankholder.Visible				= false;
				}
			}
			else if (!App.Config.MachineTypeCM1 &&
					 !App.Config.MachineTypeCMK_5AX)
			{
				if (infoMaster.BlankHolder.Id == 1)
				{
					m_pbBlankholder.Image			= Resources.BLH_1;
				}
				else if (infoMaster.BlankHolder.Id == 2)
				{
					m_pbBlankholder.Image			= Resources.BLH_2;
				}
				else if (infoMaster.BlankHolder.Id == 3)
				{
					m_pbBlankholder.Image			= Resources.BLH_3;
				}
				else if (infoMaster.BlankHolder.Id == 4)
				{
					m_pbBlankholder.Image			= Resources.BLH_4;
				}
				else if (infoMaster.BlankHolder.Id == 5)
				{
					m_pbBlankholder.Image			= Resources.BLH_5;
				}
				else if (infoMaster.BlankHolder.Id == 6)
				{
					m_pbBlankholder.Image			= Resources.BLH_6;
				}
				else if (infoMaster.BlankHolder.Id == 61)
				{
					m_pbBlankholder.Image			= Resources.BLH_6a;
				}
				else if (infoMaster.BlankHolder.Id == 7)
				{
					m_pbBlankholder.Image			= Resources.BLH_7;
				}
				else if (infoMaster.BlankHolder.Id == 71)
				{
					m_pbBlankholder.Image			= Resources.BLH_7a;
				}
				else if (infoMaster.BlankHolder.Id == 8)
				{
					m_pbBlankholder.Image			= Resources.BLH_8;
				}
				else
				{
					m_pbBlankholder.Visible				= false;
				}
			}
			else
			{

				m_pbBlankholder.Visible				= false;
			}
			int			nBlankIdx					= 0;

			// The master file chooses one of three layouts. With sub-blanks, there is one row per
			// sub-blank across all files and no slot column. With slot 0, there is a single row
			// from the master. Otherwise there is one row per file with a slot column.
			List<NcFileInfoSubBlank>    subBlanks = infoMaster.SubBlanks;
			if (subBlanks.Count > 0)
			{
				// Column 0 is identified by its Tag. After removal, the m_colSlot field still
				// refers to the detached header, which ApplySettings and ResizeBlankHolderColumns
				// keep changing.
				if (((string)m_lvBlank.Columns[0].Tag) == "ColSlot")
				{
					m_lvBlank.Columns.RemoveAt(0);
				}
				// BlankCnt must equal the number of Blank[n] sections written next, so sub-blanks
				// are counted over all files first.
				int		nSubBlankCnt	= 0;
				foreach (NcFile fileNcFile in m_listFiles)
				{
					nSubBlankCnt	+= fileNcFile.Info.SubBlanks.Count;
				}
				App.FileIo.WriteUnicode(fileIncludeInf, "BlankCnt",				nSubBlankCnt);
				foreach (NcFile fileNcFile in m_listFiles)
				{
				    List<NcFileInfoSubBlank> infoSubBlanks = fileNcFile.Info.SubBlanks;
				    foreach (NcFileInfoSubBlank infoSubBlank in infoSubBlanks)
					{
                        ListViewItem item = new ListViewItem(new string[] { infoSubBlank.Name,
                                                                            infoSubBlank.Type,
                                                                            infoSubBlank.Material,
                                                                            infoSubBlank.Color});
					    WriteBlankInfo(fileIncludeInf,
                                       nBlankIdx++,
                                       "",
                                       infoSubBlank.Name,
                                       infoSubBlank.Type,
                                       infoSubBlank.Material,
                                       infoSubBlank.Color,
                                       infoSubBlank.ProductCode);
                        m_lvBlank.Items.Add(item);
                    }
				}
			}
			else if (infoMaster.BlankHolder.Slot == 0)
			{
				if (((string)m_lvBlank.Columns[0].Tag) == "ColSlot")
				{
					m_lvBlank.Columns.RemoveAt(0);
				}

                App.FileIo.WriteUnicode(fileIncludeInf, "BlankCnt",				1);
				ListViewItem item = new ListViewItem(new string[] { infoMaster.Blank.Name,
																	infoMaster.Blank.Type,
																	infoMaster.Blank.Material,
																	infoMaster.Blank.Color});

				WriteBlankInfo(fileIncludeInf, nBlankIdx++, "",
							   infoMaster.Blank.Name,
							   infoMaster.Blank.Type,
							   infoMaster.Blank.Material,
							   infoMaster.Blank.Color,
							   infoMaster.Blank.ProductCode);

				m_lvBlank.Items.Add(item);
			}	
			else
			{
				if (((string)m_lvBlank.Columns[0].Tag) != "ColSlot")
				{
					// A new header is created each time the slot column is missing, and it is
					// sized to its caption, so a width restored earlier does not carry over.
					m_colSlot			= new ColumnHeader();
					m_colSlot.Tag		= "ColSlot";
					m_colSlot.Text		= App.Str.Slot.Text;

					m_lvBlank.Columns.Insert(0, m_colSlot);
					m_colSlot.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
				}

                // One blank per file here; its location is the Slot caption plus the slot number.
                App.FileIo.WriteUnicode(fileIncludeInf, "BlankCnt",				                m_listFiles.Count);
				foreach (NcFile fileNcFile in m_listFiles)
				{
					ListViewItem item = new ListViewItem(new string[] { fileNcFile.Info.BlankHolder.Slot.ToString(),
																		fileNcFile.Info.Blank.Name,
																		fileNcFile.Info.Blank.Type,
																		fileNcFile.Info.Blank.Material,
																		fileNcFile.Info.Blank.Color});

					WriteBlankInfo(fileIncludeInf, nBlankIdx++,
								   App.Str.Slot.Text + " " + fileNcFile.Info.BlankHolder.Slot.ToString(),
								   fileNcFile.Info.Blank.Name,
								   fileNcFile.Info.Blank.Type,
								   fileNcFile.Info.Blank.Material,
								   fileNcFile.Info.Blank.Color,
								   fileNcFile.Info.Blank.ProductCode);

					m_lvBlank.Items.Add(item);
				}
			}

			GetUsedTools();

			m_lvTools.Items.Clear();

			// Rows are merged by tool name, which is in column 2. When a later tool has the same
			// name as an existing row, its location goes into column 1 instead of adding a row.
			// Because m_listTools is in index order, the lower tool number lands in column 0, and
			// any third duplicate overwrites column 1.
			foreach (NcFileInfoTool infoTool in m_listTools)
			{
				bool				bFound		= false;

				foreach (ListViewItem item in m_lvTools.Items)
				{
					if (infoTool.Name == item.SubItems[2].Text)
					{
						item.SubItems[1].Text	= infoTool.Location;
						bFound					= true;
						break;
					}
				}

				if (!bFound)
				{
					ListViewItem		item	= new ListViewItem(new string[] { infoTool.Location,
																				  "",
																				  infoTool.Name});
					// Needed for the per-subitem bold fonts below to take effect.
					item.UseItemStyleForSubItems= false;
					item.SubItems[0].Font		= new Font(m_gbTool.Font.FontFamily,
														   m_gbTool.Font.Size,
														   FontStyle.Bold);
					item.SubItems[1].Font		= new Font(m_gbTool.Font.FontFamily,
														   m_gbTool.Font.Size,
														   FontStyle.Bold);

					m_lvTools.Items.Add(item);
				}
			}

			// Counts every used entry, including mirrored ones merged into a shared row above, so
			// it can exceed the number of rows shown.
			App.FileIo.WriteUnicode(fileIncludeInf, "ToolCnt",				m_listTools.Count);

			// Sorted with NcFileInfoTool's own ordering after the view is filled, so this affects
			// only the order of the Tool[n] sections.
			m_listTools.Sort();

			int					nToolIdx				= 0;

			foreach(NcFileInfoTool infoTool in m_listTools)
			{
				string			strSec					=	"Tool[" + nToolIdx.ToString() + "]";
				
				App.FileIo.WriteUnicode(fileIncludeInf, strSec + ".Id",		infoTool.Id);
				App.FileIo.WriteUnicode(fileIncludeInf, strSec + ".Location",		infoTool.Location);
				App.FileIo.WriteUnicode(fileIncludeInf, strSec + ".Name",			infoTool.Name);

				nToolIdx++;
			}

			m_lblToolSet.Text	= App.Str.GetToolSetString(infoMaster.ToolSet, false);
			m_nToolSet			= infoMaster.ToolSet;

			// For the three interchangeable mill sets, the label is replaced by radio buttons. The
			// file's set is checked, made bold and marked as recommended. All three fonts are
			// reset first because the buttons keep their styling between calls.
			if (infoMaster.ToolSet == EST1275.ToolSet.MillStd25 ||
				infoMaster.ToolSet == EST1275.ToolSet.MillPMMA  ||
				infoMaster.ToolSet == EST1275.ToolSet.MillSintron)
			{
				m_lblToolSet.Visible		= false;
				m_pnlToolSetAlternatives.Visible	= true;
				m_rbMillStd25.Text			= App.Str.GetToolSetString(EST1275.ToolSet.MillStd25, false);
				m_rbMillPMMA.Text			= App.Str.GetToolSetString(EST1275.ToolSet.MillPMMA,  false);
				m_rbMillSintron.Text		= App.Str.GetToolSetString(EST1275.ToolSet.MillSintron, false);

				m_rbMillStd25.Font			= new Font(m_rbMillStd25.Font, FontStyle.Regular);
				m_rbMillPMMA.Font			= new Font(m_rbMillPMMA.Font,  FontStyle.Regular);
				m_rbMillSintron.Font		= new Font(m_rbMillSintron.Font, FontStyle.Regular);

				if (infoMaster.ToolSet == EST1275.ToolSet.MillStd25)
				{
					m_rbMillStd25.Font		= new Font(m_rbMillStd25.Font, FontStyle.Bold);
					m_rbMillStd25.Checked	= true;
					m_rbMillStd25.Text		+= " <- " + App.Str.Recommended.Text;
				}
				if (infoMaster.ToolSet == EST1275.ToolSet.MillPMMA)
				{
					m_rbMillPMMA.Font		= new Font(m_rbMillPMMA.Font, FontStyle.Bold);
					m_rbMillPMMA.Checked	= true;
					m_rbMillPMMA.Text		+= " <- " + App.Str.Recommended.Text;
				}
				if (infoMaster.ToolSet == EST1275.ToolSet.MillSintron)
				{
					m_rbMillSintron.Font	= new Font(m_rbMillSintron.Font, FontStyle.Bold);
					m_rbMillSintron.Checked	= true;
					m_rbMillSintron.Text	+= " <- " + App.Str.Recommended.Text;
				}
			}
			else
			{
				m_lblToolSet.Visible		= true;
				m_pnlToolSetAlternatives.Visible	= false;
			}
			App.FileIo.Close(fileIncludeInf);
		}


		/// <summary>
		/// The cast keeps only the low 8 bits of m_nToolSet.
		/// </summary>
		public byte GetToolSet()
		{
			return (byte)m_nToolSet;
		}

		public int GetBlankHolder()
		{
			return m_nBlankHolder;
		}

		/// <summary>
		/// Appends ToolSetId and ToolSetName to the end of the Include.inf that UpdateInfo or
		/// ShowInfo wrote, so the tool set chosen with the radio buttons is recorded when OK is
		/// pressed.
		/// </summary>
		public void WriteToolSetData()
		{
			TclFileHandle   fileIncludeInf = new TclFileHandle();

			App.FileIo.Open(fileIncludeInf, 
							((TclPlatform)App.Platform).GetAppDataDir() + "Include.inf",
							TclFileIo.EFileOpenMode.CreateTextWritePlus);
			App.FileIo.SetPosition(fileIncludeInf, 0, TclFileIo.EFileSetPositionMode.End);
			App.FileIo.WriteUnicode(fileIncludeInf, "ToolSetId",		m_nToolSet);
			App.FileIo.WriteUnicode(fileIncludeInf, "ToolSetName",	App.Str.GetToolSetString(m_nToolSet, false));
			App.FileIo.Close(fileIncludeInf);
		}

		public bool Ok()
		{
			return m_bOk;
		}

		public bool Cancel()
		{
			return m_bCancel;
		}

		/// <summary>
		/// Step sequence for changing the blank holder, started by the change button (bStart true)
		/// and advanced by Run (bStart false). Each call moves at most one step: delete Prg.inf,
		/// wait until the deletion is done, send the change command, then wait until no tool is
		/// loaded and the machine has stopped.
		/// </summary>
		public void RunBlankHolderChange(bool bStart)
		{
			// The mode check comes before the start request, so a start outside Prg mode still
			// runs step 1 on this call, but the next Run call resets the step to 0.
			if (App.Data.H2CX.vnMode.Value != EST1275.Mode.Prg)
			{
				m_nRunBlankHolderChangeStep		= 0;
			}
			if (bStart)
			{
				m_nRunBlankHolderChangeStep		= 1;
			}
			switch (m_nRunBlankHolderChangeStep)
			{
				case 1:		// Start
				{
					App.NcFileManager.DeletePrgInf(true);
					m_nRunBlankHolderChangeStep++;
				}
				break;

				case 2:		// Wait for deletion of "Prg.inf"
				{
					if (!App.NcFileManager.IsDeletePrgInfActive())
					{
						m_nRunBlankHolderChangeStep++;
					}
				}
				break;

				case 3:		// Execute command to change blank holder
				{
					App.SrvCtrl.DoCmd(EST1275.Cmd.ParkToolMovePosBlankholderChangeNoTake);
					m_nRunBlankHolderChangeStep++;
				}
				break;

				case 4:
				{
					// Wait done
					if (App.Data.C2H.vnTool.Value == 0 && !Tools.MachineRun)
					{
						m_nRunBlankHolderChangeStep		= 0;
					}
				}
				break;
			}
		}

		/// <summary>
		/// When the dialog is hidden, the preselects mirror the controller's current holder and
		/// tool set, so nothing stays pending. When it is shown, the tool-set preselect follows the
		/// dialog's choice. If the mode leaves Prg while the dialog is open, the main window is
		/// brought to the front and the dialog hides.
		/// </summary>
		public void Run()
		{
			AdjustItems();
			RunBlankHolderChange(false);
			if (!Visible)
			{
				App.Data.H2CX.vnBlankHolderPreselect.Value	= App.Data.C2H.vnBlankHolder.Value;
				App.Data.H2CX.vnToolSetPreselect.Value		= App.Data.C2H.vnToolSet.Value;
			}
			else
			{
				App.Data.H2CX.vnToolSetPreselect.Value		= GetToolSet();
			}
			App.Data.H2CX.vbStatActivePrgInfo.Value	= Visible;
			if (Visible && App.Data.H2CX.vnMode.Value != EST1275.Mode.Prg)
			{
				App.theApp.BringToFront();
				Hide();
			}
		}

		/// <summary>
		/// Flags are cleared on every activation, so the caller must read Ok() and Cancel() before
		/// the form is activated again.
		/// </summary>
		private void NcFileOpen_Activated(object sender, EventArgs e)
		{
			m_bOk		= false;
			m_bCancel	= false;
			UpdateControls();
		}

		/// <summary>
		/// Closing the window is turned into a cancel: the form stays open and undisposed for the
		/// caller to hide and reuse.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			e.Cancel	= true;
			m_bCancel	= true;
		}

		/// <summary>
		/// Raised while a column border is dragged; restarting the inhibit timer stops
		/// ResizeBlankHolderColumns from fighting the drag.
		/// </summary>
		private void m_lvBlank_ColumnWidthChanging(
			object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
		{
			m_timerInhibitResizeBlankHolderColumns.Time	= 1000;
		}

		/// <summary>
		/// Shared Click handler of the three mill radio buttons; it sets the tool set that
		/// GetToolSet and WriteToolSetData report.
		/// </summary>
		private void OnChangeToolSet(object sender, System.EventArgs e)
		{
			if (sender == m_rbMillStd25)
			{
				m_nToolSet	= EST1275.ToolSet.MillStd25;
			}
			if (sender == m_rbMillPMMA)
			{
				m_nToolSet	= EST1275.ToolSet.MillPMMA;
			}
			if (sender == m_rbMillSintron)
			{
				m_nToolSet	= EST1275.ToolSet.MillSintron;
			}
		}

		/// <summary>
		/// Starts the change sequence and preselects the first file's holder and the chosen tool
		/// set. It needs at least one file; this button is enabled only after files were loaded.
		/// </summary>
		private void m_btnParkToolMoveToPosBlankHolderChange_Click(object sender, EventArgs e)
		{
			RunBlankHolderChange(true);
			App.Data.H2CX.vnBlankHolderPreselect.Value	= (byte)m_listFiles[0].Info.BlankHolder.Id;
			App.Data.H2CX.vnToolSetPreselect.Value		= GetToolSet();
		}
		private void m_btnMoveToPosPlacement_Click(object sender, EventArgs e)
		{
			App.SrvCtrl.DoCmd(EST1275.Cmd.MovePosPlacement);
		}

		private void m_btnParkTool_Click(object sender, EventArgs e)
		{
			App.SrvCtrl.DoCmd(EST1275.Cmd.ParkToolNoTake);
		}

		private void m_btnMoveToPosToolChange_Click(object sender, EventArgs e)
		{
			App.SrvCtrl.DoCmd(EST1275.Cmd.MovePosToolChange, -1);
		}

		/// <summary>
		/// The tool set is written to Include.inf here, not in UpdateInfo, so the radio choice made
		/// after the dialog opened is the one recorded.
		/// </summary>
		private void m_btnOk_Click(object sender, EventArgs e)
		{
			m_bOk		= true;
			WriteToolSetData();
		}


		private void m_btnCancel_Click(object sender, EventArgs e)
		{
			m_bCancel	= true;
		}

		/// <summary>
		/// Repaints the whole client area so the gradient background stretches to the new size.
		/// </summary>
		protected override void  OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		/// <summary>
		/// LinearGradientBrush throws for a zero-height or zero-width rectangle, which a minimized
		/// window can produce; such failures are ignored so painting does not fail.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			try
			{
				Rectangle rect = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
				using (LinearGradientBrush brush = new LinearGradientBrush(rect, Oem.BgColor1, Oem.BgColor2, LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, rect);
				}
			}
			catch
			{
				// ignore exceptions
			}
		}

	}

	partial class NcFileStart
	{
		/// <summary>
		/// Stays null here; Dispose checks it before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private CYNETIX.TclControlBool	m_btnParkTool;
		private System.Windows.Forms.ListView m_lvBlank;
		private System.Windows.Forms.ColumnHeader m_colSlot;
		private System.Windows.Forms.ColumnHeader m_colName;
		private System.Windows.Forms.ColumnHeader m_colType;
		private System.Windows.Forms.ColumnHeader m_colMaterial;
		private System.Windows.Forms.Label m_lblToolSet;
		private System.Windows.Forms.GroupBox m_gbActions;
		private CYNETIX.TclControlBool m_btnParkToolMoveToPosBlankHolderChange;
		private CYNETIX.TclControlBool m_btnMoveToPosPlacement;
		private System.Windows.Forms.ColumnHeader m_colColor;
		private System.Windows.Forms.GroupBox m_gbToolSet;
		private System.Windows.Forms.Panel m_pnlToolSetAlternatives;
		private System.Windows.Forms.RadioButton m_rbMillSintron;
		private System.Windows.Forms.RadioButton m_rbMillPMMA;
		private System.Windows.Forms.RadioButton m_rbMillStd25;
		private System.Windows.Forms.PictureBox m_pbBlankholder;
		private System.Windows.Forms.ListView m_lvTools;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private CYNETIX.TclControlBool m_btnMoveToPosToolChange;
		private System.Windows.Forms.Label m_lblActionTip;

		/// <summary>
		/// Designer layout. The rows added here to both list views stay until UpdateInfo clears
		/// them.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1",
            "MyName",
            "MyType",
            "MyMaterial",
            "MyColor"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "T1",
            "T4",
            "Roto Motion 1"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcFileStart));
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_gbBlank = new System.Windows.Forms.GroupBox();
            this.m_lvBlank = new System.Windows.Forms.ListView();
            this.m_colSlot = new System.Windows.Forms.ColumnHeader();
            this.m_colName = new System.Windows.Forms.ColumnHeader();
            this.m_colType = new System.Windows.Forms.ColumnHeader();
            this.m_colMaterial = new System.Windows.Forms.ColumnHeader();
            this.m_colColor = new System.Windows.Forms.ColumnHeader();
            this.m_lblInfo = new System.Windows.Forms.Label();
            this.m_gbTool = new System.Windows.Forms.GroupBox();
            this.m_lvTools = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.m_lblToolSet = new System.Windows.Forms.Label();
            this.m_btnParkTool = new CYNETIX.TclControlBool();
            this.m_gbBlankHolder = new System.Windows.Forms.GroupBox();
            this.m_pbBlankholder = new System.Windows.Forms.PictureBox();
            this.m_lblValueBlankHolderId = new System.Windows.Forms.Label();
            this.m_lblBlankHolderId = new System.Windows.Forms.Label();
            this.m_lblValueBlankHolderName = new System.Windows.Forms.Label();
            this.m_lblBlankHolderName = new System.Windows.Forms.Label();
            this.m_gbActions = new System.Windows.Forms.GroupBox();
            this.m_btnMoveToPosToolChange = new CYNETIX.TclControlBool();
            this.m_btnMoveToPosPlacement = new CYNETIX.TclControlBool();
            this.m_btnParkToolMoveToPosBlankHolderChange = new CYNETIX.TclControlBool();
            this.m_gbToolSet = new System.Windows.Forms.GroupBox();
            this.m_pnlToolSetAlternatives = new System.Windows.Forms.Panel();
            this.m_rbMillSintron = new System.Windows.Forms.RadioButton();
            this.m_rbMillPMMA = new System.Windows.Forms.RadioButton();
            this.m_rbMillStd25 = new System.Windows.Forms.RadioButton();
            this.m_lblActionTip = new System.Windows.Forms.Label();
            this.m_gbBlank.SuspendLayout();
            this.m_gbTool.SuspendLayout();
            this.m_gbBlankHolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbBlankholder)).BeginInit();
            this.m_gbActions.SuspendLayout();
            this.m_gbToolSet.SuspendLayout();
            this.m_pnlToolSetAlternatives.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnOk
            // 
            this.m_btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOk.ForeColor = System.Drawing.Color.Black;
            this.m_btnOk.Location = new System.Drawing.Point(794, 571);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(75, 27);
            this.m_btnOk.TabIndex = 0;
            this.m_btnOk.Text = "OK";
            this.m_btnOk.UseVisualStyleBackColor = true;
            this.m_btnOk.Click += new System.EventHandler(this.m_btnOk_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.ForeColor = System.Drawing.Color.Black;
            this.m_btnCancel.Location = new System.Drawing.Point(877, 571);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(75, 27);
            this.m_btnCancel.TabIndex = 1;
            this.m_btnCancel.Text = "Abbrechen";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_gbBlank
            // 
            this.m_gbBlank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbBlank.BackColor = System.Drawing.Color.Transparent;
            this.m_gbBlank.Controls.Add(this.m_lvBlank);
            this.m_gbBlank.ForeColor = System.Drawing.Color.Black;
            this.m_gbBlank.Location = new System.Drawing.Point(9, 25);
            this.m_gbBlank.Name = "m_gbBlank";
            this.m_gbBlank.Size = new System.Drawing.Size(943, 128);
            this.m_gbBlank.TabIndex = 2;
            this.m_gbBlank.TabStop = false;
            this.m_gbBlank.Text = "Rohling(e)";
            // 
            // m_lvBlank
            // 
            this.m_lvBlank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvBlank.BackColor = System.Drawing.Color.White;
            this.m_lvBlank.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_colSlot,
            this.m_colName,
            this.m_colType,
            this.m_colMaterial,
            this.m_colColor});
            this.m_lvBlank.ForeColor = System.Drawing.Color.Black;
            this.m_lvBlank.FullRowSelect = true;
            this.m_lvBlank.GridLines = true;
            this.m_lvBlank.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvBlank.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.m_lvBlank.LabelWrap = false;
            this.m_lvBlank.Location = new System.Drawing.Point(6, 20);
            this.m_lvBlank.MultiSelect = false;
            this.m_lvBlank.Name = "m_lvBlank";
            this.m_lvBlank.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_lvBlank.Size = new System.Drawing.Size(933, 101);
            this.m_lvBlank.TabIndex = 5;
            this.m_lvBlank.TabStop = false;
            this.m_lvBlank.TileSize = new System.Drawing.Size(1, 1);
            this.m_lvBlank.UseCompatibleStateImageBehavior = false;
            this.m_lvBlank.View = System.Windows.Forms.View.Details;
            this.m_lvBlank.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.m_lvBlank_ColumnWidthChanging);
            // 
            // m_colSlot
            // 
            this.m_colSlot.Tag = "ColSlot";
            this.m_colSlot.Text = "Slot";
            this.m_colSlot.Width = 37;
            // 
            // m_colName
            // 
            this.m_colName.Text = "Name";
            this.m_colName.Width = 136;
            // 
            // m_colType
            // 
            this.m_colType.Text = "Typ";
            this.m_colType.Width = 200;
            // 
            // m_colMaterial
            // 
            this.m_colMaterial.Text = "Material";
            this.m_colMaterial.Width = 178;
            // 
            // m_colColor
            // 
            this.m_colColor.Text = "Farbe";
            this.m_colColor.Width = 79;
            // 
            // m_lblInfo
            // 
            this.m_lblInfo.AutoSize = true;
            this.m_lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.m_lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblInfo.ForeColor = System.Drawing.Color.Black;
            this.m_lblInfo.Location = new System.Drawing.Point(5, 5);
            this.m_lblInfo.Name = "m_lblInfo";
            this.m_lblInfo.Size = new System.Drawing.Size(157, 13);
            this.m_lblInfo.TabIndex = 9;
            this.m_lblInfo.Text = "Zur Fertigung benötigen Sie:";
            // 
            // m_gbTool
            // 
            this.m_gbTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbTool.BackColor = System.Drawing.Color.Transparent;
            this.m_gbTool.Controls.Add(this.m_lvTools);
            this.m_gbTool.ForeColor = System.Drawing.Color.Black;
            this.m_gbTool.Location = new System.Drawing.Point(9, 154);
            this.m_gbTool.Name = "m_gbTool";
            this.m_gbTool.Size = new System.Drawing.Size(614, 148);
            this.m_gbTool.TabIndex = 8;
            this.m_gbTool.TabStop = false;
            this.m_gbTool.Text = "Werkzeuge";
            // 
            // m_lvTools
            // 
            this.m_lvTools.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvTools.BackColor = System.Drawing.Color.White;
            this.m_lvTools.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.m_lvTools.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lvTools.ForeColor = System.Drawing.Color.Black;
            this.m_lvTools.FullRowSelect = true;
            this.m_lvTools.GridLines = true;
            this.m_lvTools.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_lvTools.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2});
            this.m_lvTools.LabelWrap = false;
            this.m_lvTools.Location = new System.Drawing.Point(6, 20);
            this.m_lvTools.MultiSelect = false;
            this.m_lvTools.Name = "m_lvTools";
            this.m_lvTools.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_lvTools.Size = new System.Drawing.Size(600, 119);
            this.m_lvTools.TabIndex = 6;
            this.m_lvTools.TabStop = false;
            this.m_lvTools.Tag = "NoTranslate";
            this.m_lvTools.TileSize = new System.Drawing.Size(1, 1);
            this.m_lvTools.UseCompatibleStateImageBehavior = false;
            this.m_lvTools.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "NoTranslate";
            this.columnHeader1.Text = "Primary";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Tag = "NoTranslate";
            this.columnHeader2.Text = "Sister";
            this.columnHeader2.Width = 30;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Tag = "NoTranslate";
            this.columnHeader3.Text = "Name";
            this.columnHeader3.Width = 365;
            // 
            // m_lblToolSet
            // 
            this.m_lblToolSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblToolSet.ForeColor = System.Drawing.Color.Black;
            this.m_lblToolSet.Location = new System.Drawing.Point(9, 50);
            this.m_lblToolSet.Name = "m_lblToolSet";
            this.m_lblToolSet.Size = new System.Drawing.Size(599, 20);
            this.m_lblToolSet.TabIndex = 52;
            this.m_lblToolSet.Tag = "NoTranslate";
            this.m_lblToolSet.Text = "ToolSet = 0";
            // 
            // m_btnParkTool
            // 
            this.m_btnParkTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnParkTool.BackColor = System.Drawing.Color.Transparent;
            this.m_btnParkTool.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnParkTool.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnParkTool.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnParkTool.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnParkTool.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnParkTool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnParkTool.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnParkTool.Image = null;
            this.m_btnParkTool.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnParkTool.Location = new System.Drawing.Point(11, 22);
            this.m_btnParkTool.Name = "m_btnParkTool";
            this.m_btnParkTool.OffDelay = ((uint)(500u));
            this.m_btnParkTool.Size = new System.Drawing.Size(453, 34);
            this.m_btnParkTool.Style = CYNETIX.TclControlBool.EStyle.Red;
            this.m_btnParkTool.TabIndex = 51;
            this.m_btnParkTool.Text = "Werkzeug ablegen";
            this.m_btnParkTool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnParkTool.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnParkTool.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnParkTool.TextColorOff = System.Drawing.Color.Black;
            this.m_btnParkTool.TextColorOn = System.Drawing.Color.Black;
            this.m_btnParkTool.Click += new System.EventHandler(this.m_btnParkTool_Click);
            // 
            // m_gbBlankHolder
            // 
            this.m_gbBlankHolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbBlankHolder.BackColor = System.Drawing.Color.Transparent;
            this.m_gbBlankHolder.Controls.Add(this.m_pbBlankholder);
            this.m_gbBlankHolder.Controls.Add(this.m_lblValueBlankHolderId);
            this.m_gbBlankHolder.Controls.Add(this.m_lblBlankHolderId);
            this.m_gbBlankHolder.Controls.Add(this.m_lblValueBlankHolderName);
            this.m_gbBlankHolder.Controls.Add(this.m_lblBlankHolderName);
            this.m_gbBlankHolder.ForeColor = System.Drawing.Color.Black;
            this.m_gbBlankHolder.Location = new System.Drawing.Point(629, 154);
            this.m_gbBlankHolder.Name = "m_gbBlankHolder";
            this.m_gbBlankHolder.Size = new System.Drawing.Size(323, 267);
            this.m_gbBlankHolder.TabIndex = 6;
            this.m_gbBlankHolder.TabStop = false;
            this.m_gbBlankHolder.Text = "Rohlingshalter";
            // 
            // m_pbBlankholder
            // 
            this.m_pbBlankholder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pbBlankholder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbBlankholder.Image = global::S1274.Properties.Resources.BLH_1;
            this.m_pbBlankholder.Location = new System.Drawing.Point(16, 63);
            this.m_pbBlankholder.Name = "m_pbBlankholder";
            this.m_pbBlankholder.Size = new System.Drawing.Size(295, 199);
            this.m_pbBlankholder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pbBlankholder.TabIndex = 4;
            this.m_pbBlankholder.TabStop = false;
            // 
            // m_lblValueBlankHolderId
            // 
            this.m_lblValueBlankHolderId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblValueBlankHolderId.ForeColor = System.Drawing.Color.Black;
            this.m_lblValueBlankHolderId.Location = new System.Drawing.Point(83, 39);
            this.m_lblValueBlankHolderId.Name = "m_lblValueBlankHolderId";
            this.m_lblValueBlankHolderId.Size = new System.Drawing.Size(228, 19);
            this.m_lblValueBlankHolderId.TabIndex = 3;
            this.m_lblValueBlankHolderId.Tag = "NoTranslate";
            this.m_lblValueBlankHolderId.Text = "-";
            // 
            // m_lblBlankHolderId
            // 
            this.m_lblBlankHolderId.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblBlankHolderId.ForeColor = System.Drawing.Color.Black;
            this.m_lblBlankHolderId.Location = new System.Drawing.Point(9, 39);
            this.m_lblBlankHolderId.Name = "m_lblBlankHolderId";
            this.m_lblBlankHolderId.Size = new System.Drawing.Size(67, 19);
            this.m_lblBlankHolderId.TabIndex = 2;
            this.m_lblBlankHolderId.Text = "Nummer";
            // 
            // m_lblValueBlankHolderName
            // 
            this.m_lblValueBlankHolderName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblValueBlankHolderName.ForeColor = System.Drawing.Color.Black;
            this.m_lblValueBlankHolderName.Location = new System.Drawing.Point(83, 19);
            this.m_lblValueBlankHolderName.Name = "m_lblValueBlankHolderName";
            this.m_lblValueBlankHolderName.Size = new System.Drawing.Size(228, 19);
            this.m_lblValueBlankHolderName.TabIndex = 1;
            this.m_lblValueBlankHolderName.Tag = "NoTranslate";
            this.m_lblValueBlankHolderName.Text = "-";
            // 
            // m_lblBlankHolderName
            // 
            this.m_lblBlankHolderName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblBlankHolderName.ForeColor = System.Drawing.Color.Black;
            this.m_lblBlankHolderName.Location = new System.Drawing.Point(9, 19);
            this.m_lblBlankHolderName.Name = "m_lblBlankHolderName";
            this.m_lblBlankHolderName.Size = new System.Drawing.Size(67, 19);
            this.m_lblBlankHolderName.TabIndex = 0;
            this.m_lblBlankHolderName.Text = "Name";
            // 
            // m_gbActions
            // 
            this.m_gbActions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbActions.BackColor = System.Drawing.Color.Transparent;
            this.m_gbActions.Controls.Add(this.m_lblActionTip);
            this.m_gbActions.Controls.Add(this.m_btnMoveToPosToolChange);
            this.m_gbActions.Controls.Add(this.m_btnMoveToPosPlacement);
            this.m_gbActions.Controls.Add(this.m_btnParkToolMoveToPosBlankHolderChange);
            this.m_gbActions.Controls.Add(this.m_btnParkTool);
            this.m_gbActions.ForeColor = System.Drawing.Color.Black;
            this.m_gbActions.Location = new System.Drawing.Point(9, 422);
            this.m_gbActions.Name = "m_gbActions";
            this.m_gbActions.Size = new System.Drawing.Size(943, 143);
            this.m_gbActions.TabIndex = 53;
            this.m_gbActions.TabStop = false;
            this.m_gbActions.Text = "Aktionen";
            // 
            // m_btnMoveToPosToolChange
            // 
            this.m_btnMoveToPosToolChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnMoveToPosToolChange.BackColor = System.Drawing.Color.Transparent;
            this.m_btnMoveToPosToolChange.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosToolChange.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosToolChange.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnMoveToPosToolChange.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnMoveToPosToolChange.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnMoveToPosToolChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnMoveToPosToolChange.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnMoveToPosToolChange.Image = null;
            this.m_btnMoveToPosToolChange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnMoveToPosToolChange.Location = new System.Drawing.Point(11, 62);
            this.m_btnMoveToPosToolChange.Name = "m_btnMoveToPosToolChange";
            this.m_btnMoveToPosToolChange.OffDelay = ((uint)(500u));
            this.m_btnMoveToPosToolChange.Size = new System.Drawing.Size(453, 34);
            this.m_btnMoveToPosToolChange.Style = CYNETIX.TclControlBool.EStyle.Red;
            this.m_btnMoveToPosToolChange.TabIndex = 54;
            this.m_btnMoveToPosToolChange.Text = "Werkzeug-Wechselpositionen anfahren";
            this.m_btnMoveToPosToolChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnMoveToPosToolChange.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnMoveToPosToolChange.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnMoveToPosToolChange.TextColorOff = System.Drawing.Color.Black;
            this.m_btnMoveToPosToolChange.TextColorOn = System.Drawing.Color.Black;
            this.m_btnMoveToPosToolChange.Click += new System.EventHandler(this.m_btnMoveToPosToolChange_Click);
            // 
            // m_btnMoveToPosPlacement
            // 
            this.m_btnMoveToPosPlacement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnMoveToPosPlacement.BackColor = System.Drawing.Color.Transparent;
            this.m_btnMoveToPosPlacement.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosPlacement.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnMoveToPosPlacement.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnMoveToPosPlacement.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnMoveToPosPlacement.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnMoveToPosPlacement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnMoveToPosPlacement.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnMoveToPosPlacement.Image = null;
            this.m_btnMoveToPosPlacement.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnMoveToPosPlacement.Location = new System.Drawing.Point(483, 62);
            this.m_btnMoveToPosPlacement.Name = "m_btnMoveToPosPlacement";
            this.m_btnMoveToPosPlacement.OffDelay = ((uint)(500u));
            this.m_btnMoveToPosPlacement.Size = new System.Drawing.Size(453, 34);
            this.m_btnMoveToPosPlacement.Style = CYNETIX.TclControlBool.EStyle.Red;
            this.m_btnMoveToPosPlacement.TabIndex = 53;
            this.m_btnMoveToPosPlacement.Text = "Rohlings-Bestückungsposition anfahren";
            this.m_btnMoveToPosPlacement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnMoveToPosPlacement.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnMoveToPosPlacement.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnMoveToPosPlacement.TextColorOff = System.Drawing.Color.Black;
            this.m_btnMoveToPosPlacement.TextColorOn = System.Drawing.Color.Black;
            this.m_btnMoveToPosPlacement.Click += new System.EventHandler(this.m_btnMoveToPosPlacement_Click);
            // 
            // m_btnParkToolMoveToPosBlankHolderChange
            // 
            this.m_btnParkToolMoveToPosBlankHolderChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnParkToolMoveToPosBlankHolderChange.BackColor = System.Drawing.Color.Transparent;
            this.m_btnParkToolMoveToPosBlankHolderChange.ColorDisabledOff = System.Drawing.Color.LightGray;
            this.m_btnParkToolMoveToPosBlankHolderChange.ColorDisabledOn = System.Drawing.Color.LightGray;
            this.m_btnParkToolMoveToPosBlankHolderChange.ColorMouseOverBorder = System.Drawing.Color.DeepSkyBlue;
            this.m_btnParkToolMoveToPosBlankHolderChange.ColorOff = System.Drawing.Color.WhiteSmoke;
            this.m_btnParkToolMoveToPosBlankHolderChange.ColorOn = System.Drawing.Color.DodgerBlue;
            this.m_btnParkToolMoveToPosBlankHolderChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnParkToolMoveToPosBlankHolderChange.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnParkToolMoveToPosBlankHolderChange.Image = null;
            this.m_btnParkToolMoveToPosBlankHolderChange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnParkToolMoveToPosBlankHolderChange.Location = new System.Drawing.Point(483, 22);
            this.m_btnParkToolMoveToPosBlankHolderChange.Name = "m_btnParkToolMoveToPosBlankHolderChange";
            this.m_btnParkToolMoveToPosBlankHolderChange.OffDelay = ((uint)(500u));
            this.m_btnParkToolMoveToPosBlankHolderChange.Size = new System.Drawing.Size(453, 34);
            this.m_btnParkToolMoveToPosBlankHolderChange.Style = CYNETIX.TclControlBool.EStyle.Red;
            this.m_btnParkToolMoveToPosBlankHolderChange.TabIndex = 52;
            this.m_btnParkToolMoveToPosBlankHolderChange.Text = "Werkzeug ablegen und Rohlingshalter wechseln";
            this.m_btnParkToolMoveToPosBlankHolderChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnParkToolMoveToPosBlankHolderChange.TextColorDisabledOff = System.Drawing.Color.Gray;
            this.m_btnParkToolMoveToPosBlankHolderChange.TextColorDisabledOn = System.Drawing.Color.Gray;
            this.m_btnParkToolMoveToPosBlankHolderChange.TextColorOff = System.Drawing.Color.Black;
            this.m_btnParkToolMoveToPosBlankHolderChange.TextColorOn = System.Drawing.Color.Black;
            this.m_btnParkToolMoveToPosBlankHolderChange.Click += new System.EventHandler(this.m_btnParkToolMoveToPosBlankHolderChange_Click);
            // 
            // m_gbToolSet
            // 
            this.m_gbToolSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gbToolSet.BackColor = System.Drawing.Color.Transparent;
            this.m_gbToolSet.Controls.Add(this.m_pnlToolSetAlternatives);
            this.m_gbToolSet.Controls.Add(this.m_lblToolSet);
            this.m_gbToolSet.ForeColor = System.Drawing.Color.Black;
            this.m_gbToolSet.Location = new System.Drawing.Point(9, 304);
            this.m_gbToolSet.Name = "m_gbToolSet";
            this.m_gbToolSet.Size = new System.Drawing.Size(614, 117);
            this.m_gbToolSet.TabIndex = 53;
            this.m_gbToolSet.TabStop = false;
            this.m_gbToolSet.Text = "Werkzeugsatz";
            // 
            // m_pnlToolSetAlternatives
            // 
            this.m_pnlToolSetAlternatives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnlToolSetAlternatives.Controls.Add(this.m_rbMillSintron);
            this.m_pnlToolSetAlternatives.Controls.Add(this.m_rbMillPMMA);
            this.m_pnlToolSetAlternatives.Controls.Add(this.m_rbMillStd25);
            this.m_pnlToolSetAlternatives.Location = new System.Drawing.Point(6, 19);
            this.m_pnlToolSetAlternatives.Name = "m_pnlToolSetAlternatives";
            this.m_pnlToolSetAlternatives.Size = new System.Drawing.Size(600, 89);
            this.m_pnlToolSetAlternatives.TabIndex = 53;
            // 
            // m_rbMillSintron
            // 
            this.m_rbMillSintron.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_rbMillSintron.Location = new System.Drawing.Point(8, 61);
            this.m_rbMillSintron.Name = "m_rbMillSintron";
            this.m_rbMillSintron.Size = new System.Drawing.Size(586, 18);
            this.m_rbMillSintron.TabIndex = 2;
            this.m_rbMillSintron.TabStop = true;
            this.m_rbMillSintron.Tag = "NoTranslate";
            this.m_rbMillSintron.Text = "MillSintron";
            this.m_rbMillSintron.UseVisualStyleBackColor = true;
            this.m_rbMillSintron.Click += new System.EventHandler(this.OnChangeToolSet);
            // 
            // m_rbMillPMMA
            // 
            this.m_rbMillPMMA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_rbMillPMMA.Location = new System.Drawing.Point(8, 34);
            this.m_rbMillPMMA.Name = "m_rbMillPMMA";
            this.m_rbMillPMMA.Size = new System.Drawing.Size(586, 18);
            this.m_rbMillPMMA.TabIndex = 1;
            this.m_rbMillPMMA.TabStop = true;
            this.m_rbMillPMMA.Tag = "NoTranslate";
            this.m_rbMillPMMA.Text = "MillPMMA";
            this.m_rbMillPMMA.UseVisualStyleBackColor = true;
            this.m_rbMillPMMA.Click += new System.EventHandler(this.OnChangeToolSet);
            // 
            // m_rbMillStd25
            // 
            this.m_rbMillStd25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_rbMillStd25.Location = new System.Drawing.Point(8, 7);
            this.m_rbMillStd25.Name = "m_rbMillStd25";
            this.m_rbMillStd25.Size = new System.Drawing.Size(586, 19);
            this.m_rbMillStd25.TabIndex = 0;
            this.m_rbMillStd25.TabStop = true;
            this.m_rbMillStd25.Tag = "NoTranslate";
            this.m_rbMillStd25.Text = "MillStd25";
            this.m_rbMillStd25.UseVisualStyleBackColor = true;
            this.m_rbMillStd25.Click += new System.EventHandler(this.OnChangeToolSet);
            // 
            // m_lblActionTip
            // 
            this.m_lblActionTip.Location = new System.Drawing.Point(11, 106);
            this.m_lblActionTip.Name = "m_lblActionTip";
            this.m_lblActionTip.Size = new System.Drawing.Size(920, 33);
            this.m_lblActionTip.TabIndex = 55;
            this.m_lblActionTip.Text = resources.GetString("m_lblActionTip.Text");
            // 
            // NcFileStart
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(964, 608);
            this.Controls.Add(this.m_gbToolSet);
            this.Controls.Add(this.m_gbTool);
            this.Controls.Add(this.m_gbActions);
            this.Controls.Add(this.m_gbBlankHolder);
            this.Controls.Add(this.m_lblInfo);
            this.Controls.Add(this.m_gbBlank);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOk);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(100, 100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 375);
            this.Name = "NcFileStart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Programm";
            this.Activated += new System.EventHandler(this.NcFileOpen_Activated);
            this.m_gbBlank.ResumeLayout(false);
            this.m_gbTool.ResumeLayout(false);
            this.m_gbBlankHolder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_pbBlankholder)).EndInit();
            this.m_gbActions.ResumeLayout(false);
            this.m_gbToolSet.ResumeLayout(false);
            this.m_pnlToolSetAlternatives.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Controls
        /// <summary>
        /// Further designer controls; the two value labels of the blank holder group are filled by
        /// UpdateInfo.
        /// </summary>
        private Button m_btnOk;
        private Button m_btnCancel;
        private GroupBox m_gbBlank;
        private Label m_lblInfo;
        private GroupBox m_gbTool;
        private GroupBox m_gbBlankHolder;
        private Label m_lblValueBlankHolderId;
        private Label m_lblBlankHolderId;
        private Label m_lblValueBlankHolderName;
        private Label m_lblBlankHolderName;
        #endregion
    }
}

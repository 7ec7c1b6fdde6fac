/*
 * Holds the metadata for an NC file, read from an XML description that comes either from a plain
 * file on disk or from an encrypted container opened through App.XNcFile. The small classes are
 * plain holders for the job, machine, process, blank holder, blank, sub-blank, tool and part data.
 * NcFileInfo owns one of each, plus lists and a tool array. ReadXml resets the tools and then
 * fills every holder. ToolSet then picks a tool set from the parsed blank, holder and tool values.
 * IsEncrypted must be set before ReadXml is called, because it decides where the XML is read from.
 */
using APICommunication;
using EST1275;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.XPath;


namespace S1274
{
	/// <summary>
	/// Machine identity taken from the machine section of the XML; ReadXml resets Type to 0 before
	/// reading it.
	/// </summary>
	public class NcFileInfoMachine
	{
		public string Name = "";
		public int Address = 0;
		public int Type = MachineType.Undefined;
	}

	public class NcJob
	{
		public string Name = "";
		public string Info1 = "";
		public string Info2 = "";
	}

	/// <summary>
	/// Process method parsed from the process section: a value of 1 means Wet, any other present
	/// value means Dry, and Undefined is kept only when the element is absent.
	/// </summary>
	public class NcFileInfoProcess
	{
		public enum EMethod
		{
			Undefined,
			Dry,
			Wet
		}
		public NcFileInfoProcess.EMethod Method;
	}

	/// <summary>
	/// Blank holder data; ReadXml defaults Id to 1 and also turns an explicit 0 into 1, so
	/// holder-based choices in ToolSet never see 0 after a successful read.
	/// </summary>
	public class NcFileInfoBlankHolder
	{
		public int Id = 0;
		public string Name = "";
		public int Slot = 0;
	}

	/// <summary>
	/// Main blank data. ReadXml fills MaterialType from MaterialProductCodeMaterialId and
	/// MaterialTypeId from MaterialTypeID, and ToolSet tests both. DimensionZ is stored as the XML
	/// value times 1000 and clamped to 0..50000.
	/// </summary>
	public class NcFileInfoBlank
	{
		public string Name = "";
		public string Type = "";
		public string Material = "";
		public int MaterialTypeId = 0;
		public int MaterialType = 0;
		public string Color = "";
		public string ProductCode = "";
		public BlankInfo AgLiveData = new BlankInfo();
		public bool AgLiveUpdate = true;
		public string ErrorProductCode = "";
		public string ErrorBlankArea = "";
		public int AreaRequired = 0;
		public int AreaRequiredAllFiles = 0;
		public bool Activated = false;
		public int DimensionZ = 0;
	}

	/// <summary>
	/// One preform sub-blank. ReadXml sets only Position, Name and Color from the XML; the other
	/// fields keep their defaults.
	/// </summary>
	public class NcFileInfoSubBlank
	{
		public int Id = 0;
		public string Name = "";
		public int Position = 0;
		public string Type = "";
		public string Material = "";
		public string Color = "";
		public string ProductCode = "";
		public BlankInfo FlexData = new BlankInfo();
		public bool AgLiveUpdate = true;
		public string ErrorProductCode = "";
		public string ErrorBlankArea = "";
		public int AreaRequired = 0;
		public int AreaRequiredAllFiles = 0;
		public int DimensionZ = 0;
	}

	/// <summary>
	/// One tool slot. Tools are ordered by their Location text, and only slots marked Used produce
	/// display text.
	/// </summary>
	public class NcFileInfoTool : System.IComparable
	{
		/// <summary>
		/// The initial location is "T" plus the index, e.g. 3 gives "T3"; ReadXml later replaces it
		/// with Tools.GetToolLocation for indexes from TMin upward.
		/// </summary>
		public NcFileInfoTool(int nIndex)
		{
			this.Id = nIndex;
			this.Location = "T" + this.Id.ToString();
		}

		/// <summary>
		/// Compares Location case-insensitively, so sorting an array of tools orders them by
		/// location text and not by Id.
		/// </summary>
		public int CompareTo(object obj)
		{
			return new CaseInsensitiveComparer().Compare(this.Location, ((NcFileInfoTool)obj).Location);
		}

		/// <summary>
		/// Copies every field, including Id and Location, so the target takes on the other slot's
		/// identity as well as its data.
		/// </summary>
		public void CopyFrom(NcFileInfoTool other)
		{
			this.Used = other.Used;
			this.Id = other.Id;
			this.Type = other.Type;
			this.Name = other.Name;
			this.Location = other.Location;
			this.Diameter = other.Diameter;
			this.Abrasion = other.Abrasion;
			this.ItemNbr = other.ItemNbr;
		}

		/// <summary>
		/// Uses a fixed en-US format with one decimal so the separator does not depend on the
		/// current culture, e.g. 2.5 gives "2.5mm" and 2 gives "2.0mm".
		/// </summary>
		public string DiameterAsString
		{
			get
			{
				return string.Format(new CultureInfo("en-US", false).NumberFormat, "{0:0.0}", this.Diameter) + "mm";
			}
		}

		/// <summary>
		/// An unused tool gives an empty string. A used tool gives its Name if it has one,
		/// otherwise "Type | diameter", e.g. "mill | 2.5mm".
		/// </summary>
		public override string ToString()
		{
			string strTool = "";
			if (this.Used)
			{
				if (this.Name != "")
				{
					strTool += this.Name;
				}
				else
				{
					strTool = strTool + this.Type + " | " + this.DiameterAsString;
				}
			}
			return strTool;
		}

		public bool Used = false;
		public int Id = 0;
		public string Type = "";
		public string Name = "";
		public string Location = "";
		public double Diameter = 0.0;
		/// <summary>
		/// Tool wear value: ReadXml stores the XML fraction times 100, so 100 is also the reset
		/// value.
		/// </summary>
		public int Abrasion = 100;
		public string ItemNbr = "";
	}

	public class NcFileInfoPart
	{
		public string StlFile = "";
		public string Customer = "";
		public string Patient = "";
		public string Indication = "";
	}

	/// <summary>
	/// Parsed NC file description; the default state exists before ReadXml, and Valid reports
	/// whether the last read finished or was skipped for a missing source.
	/// </summary>
	public class NcFileInfo
	{
		public bool Valid
		{
			get
			{
				return this.m_bValid;
			}
		}

		public bool IsEncrypted
		{
			get
			{
				return this.m_bEnctrypted;
			}
			set
			{
				this.m_bEnctrypted = value;
			}
		}

		public string XmlError
		{
			get
			{
				return this.m_strXmlError;
			}
		}

		public bool ShowStartInfo
		{
			get
			{
				return this.m_bShowStartInfo;
			}
		}

		public bool Deletable
		{
			get
			{
				return this.m_bDeletable;
			}
		}

		public bool FreeUsage
		{
			get
			{
				return this.m_bFreeUsage;
			}
			set
			{
				this.m_bFreeUsage = value;
			}
		}

		public NcFileInfoMachine Machine
		{
			get
			{
				return this.m_Machine;
			}
		}

		public NcJob Job
		{
			get
			{
				return this.m_Job;
			}
		}

		public NcFileInfoProcess Process
		{
			get
			{
				return this.m_Process;
			}
		}

		public NcFileInfoBlankHolder BlankHolder
		{
			get
			{
				return this.m_BlankHolder;
			}
		}

		public NcFileInfoBlank Blank
		{
			get
			{
				return this.m_Blank;
			}
		}

		public List<NcFileInfoSubBlank> SubBlanks
		{
			get
			{
				return this.m_listSubBlank;
			}
		}

		public NcFileInfoTool[] Tool
		{
			get
			{
				return this.m_aTool;
			}
		}

		/// <summary>
		/// Scans only TMin..TMax, so the slot at index 0 (created by the constructor when TMin is
		/// above 0) never counts.
		/// </summary>
		public bool AnyToolUsed
		{
			get
			{
				for (int i = EST1275.Tool.TMin; i <= EST1275.Tool.TMax; i++)
				{
					if (this.m_aTool[i].Used)
						return true;
				}

				return false;
			}
		}

		public List<NcFileInfoPart> Parts
		{
			get
			{
				return this.m_listParts;
			}
		}

		/// <summary>
		/// Picks a tool set by trying rules in a fixed order and returning the first match, so
		/// moving a check changes the result for materials that match more than one rule. Any
		/// exception inside, for example an empty tool name, falls back to the value held in
		/// App.Data.C2H.vnToolSet.
		/// </summary>
		public int ToolSet
		{
			get
			{
				try
				{
					// For these machine configurations only the blank holder id counts; ids 1 and
					// 4 and any unlisted id give GrindOrange, ids 2 and 5 give MillStd25, and id 3
					// gives MillTiForms.
					if (App.Config.MachineTypeCS || App.Config.MachineTypeCMK_IC)
					{
						switch (this.BlankHolder.Id)
						{
							case 1: return EST1275.ToolSet.GrindOrange;
							case 2: return EST1275.ToolSet.MillStd25;
							case 3: return EST1275.ToolSet.MillTiForms;
							case 4: return EST1275.ToolSet.GrindOrange;
							case 5: return EST1275.ToolSet.MillStd25;
							default: return EST1275.ToolSet.GrindOrange;
						}
					}

					// The next three rules need both a specific article number on tool 4 and a
					// MaterialType (the product-code material id) in the listed set; if the
					// article number matches but the material is not listed, the checks go on.
					if (Tools.StringEquals(this.m_aTool[4].ItemNbr, "751014"))
					{
						if (this.Blank.MaterialType == 1 ||
							this.Blank.MaterialType == 3 ||
							this.Blank.MaterialType == 31 ||
							this.Blank.MaterialType == 40 ||
							this.Blank.MaterialType == 32 ||
							this.Blank.MaterialType == 24 ||
							this.Blank.MaterialType == 26 ||
							this.Blank.MaterialType == 27 ||
							this.Blank.MaterialType == 2 ||
							this.Blank.MaterialType == 87
							)
						{
							return EST1275.ToolSet.MillDiStandard;
						}
					}

					if (Tools.StringEquals(this.m_aTool[4].ItemNbr, "751014"))
					{
						if (this.Blank.MaterialType == 4 ||
							this.Blank.MaterialType == 88)
						{
							return EST1275.ToolSet.MillDiSintron;
						}
					}

					if (Tools.StringEquals(this.m_aTool[4].ItemNbr, "751015"))
					{
						if (this.Blank.MaterialType == 7 ||
							this.Blank.MaterialType == 34 ||
							this.Blank.MaterialType == 20 ||
							this.Blank.MaterialType == 35 ||
							this.Blank.MaterialType == 91 ||
							this.Blank.MaterialType == 21 ||
							this.Blank.MaterialType == 93
							)
						{
							return EST1275.ToolSet.MillDiPMMA;
						}
					}

					// From here on, the rules use MaterialTypeId, the material text and tool 1's
					// name or diameter instead of tool 4's article number.
					if (this.Blank.MaterialTypeId == 8 || Tools.StringContains(this.Blank.Material, "SINTRON"))
					{
						return EST1275.ToolSet.MillSintron;
					}

					// Tool 1's name is tested before the MaterialTypeId groups, so a matching name
					// wins over the blank's material type id.
					if (Tools.StringContains(m_aTool[1].Name, Oem.NameTool_Orange))
					{
						return EST1275.ToolSet.GrindOrange;
					}

					if (Tools.StringContains(m_aTool[1].Name, "BLG"))
					{
						return EST1275.ToolSet.GrindBLG;
					}

					if (Tools.StringContains(m_aTool[1].Name, Oem.NameTool_Poly))
					{
						return EST1275.ToolSet.MillPoly;
					}

					if (this.Blank.MaterialTypeId == 5 || this.Blank.MaterialTypeId == 6 || this.Blank.MaterialTypeId == 7)
					{
						return EST1275.ToolSet.Grind;
					}

					if (this.Blank.MaterialTypeId == 12 ||
						this.Blank.MaterialTypeId == 33 ||
						this.Blank.MaterialTypeId == 34)
					{
						return EST1275.ToolSet.MillDWax;
					}

					if (this.Blank.MaterialTypeId == 36)
					{
						return EST1275.ToolSet.MillDSet;
					}

					if (this.Blank.MaterialTypeId == 32 ||
						this.Blank.MaterialTypeId == 35 ||
						this.Blank.MaterialTypeId == 46)
					{
						return EST1275.ToolSet.MillRotoPink;
					}

					if (this.Blank.MaterialTypeId == 14)
					{
						return EST1275.ToolSet.MillTiForms;
					}

					if (this.Blank.MaterialTypeId == 16)
					{
						return EST1275.ToolSet.MillModel;
					}

					if (this.Blank.MaterialTypeId == 38)
					{
						return EST1275.ToolSet.MillPartials;
					}

					if (this.Blank.MaterialTypeId == 77)
					{
						return EST1275.ToolSet.MillGrindComposite;
					}

					if (this.Blank.MaterialTypeId == 106)
					{
						return EST1275.ToolSet.MillGrindHybrid;
					}

					// A MaterialTypeId of 3 or "PMMA" in the material text is checked before blank
					// holder 5, so both routes reach MillPMMA.
					if (this.Blank.MaterialTypeId == 3 ||
						Tools.StringContains(this.Blank.Material, "PMMA"))
					{
						return EST1275.ToolSet.MillPMMA;
					}

					if (this.BlankHolder.Id == 5)
					{
						return EST1275.ToolSet.MillPMMA;
					}

					// Names are lower-cased with a fixed en-US culture on both sides so the
					// comparison ignores case. A tool 1 diameter of exactly 2.0 also selects
					// MillStd20 when the names do not match.
					if (this.m_aTool[1].Name.ToLower(new CultureInfo("en-US", false)) == Oem.NameTool_Mill20_1.ToLower(new CultureInfo("en-US", false)) ||
						this.m_aTool[1].Name.ToLower(new CultureInfo("en-US", false)) == Oem.NameTool_Mill20_2.ToLower(new CultureInfo("en-US", false)) ||
						this.m_aTool[1].Diameter == 2.0)
					{
						return EST1275.ToolSet.MillStd20;
					}

					if (this.m_aTool[1].Name.ToLower(new CultureInfo("en-US", false)) == Oem.NameTool_Mill25_1.ToLower(new CultureInfo("en-US", false)) ||
						this.m_aTool[1].Name.ToLower(new CultureInfo("en-US", false)) == Oem.NameTool_Mill25_2.ToLower(new CultureInfo("en-US", false)) ||
						this.m_aTool[1].Diameter == 2.5)
					{
						return EST1275.ToolSet.MillStd25;
					}
				}
				catch
				{
					return App.Data.C2H.vnToolSet.Value;
				}

				// Reached when no rule matched, e.g. tool 1 with a 3.0 diameter and an unknown
				// name.
				return EST1275.ToolSet.MillStd25;
			}
		}

		private string m_strXmlError = "";
		private bool m_bShowStartInfo = true;
		private bool m_bDeletable = true;
		private NcJob m_Job = new NcJob();
		private NcFileInfoMachine m_Machine = new NcFileInfoMachine();
		private NcFileInfoProcess m_Process = new NcFileInfoProcess();
		private NcFileInfoBlankHolder m_BlankHolder = new NcFileInfoBlankHolder();
		private NcFileInfoBlank m_Blank = new NcFileInfoBlank();
		private List<NcFileInfoSubBlank> m_listSubBlank = new List<NcFileInfoSubBlank>();
		/// <summary>
		/// Sized TMax + 1 so a tool number can be used as the index directly; the constructor fills
		/// every entry, so no element is null.
		/// </summary>
		private NcFileInfoTool[] m_aTool = new NcFileInfoTool[EST1275.Tool.TMax + 1];
		private List<NcFileInfoPart> m_listParts = new List<NcFileInfoPart>();
		private bool m_bValid = false;
		private bool m_bEnctrypted = false;
		private bool m_bFreeUsage = false;

		public NcFileInfo()
		{
			for (int i = 0; i <= EST1275.Tool.TMax; i++)
			{
				this.m_aTool[i] = new NcFileInfoTool(i);
			}
		}

		/// <summary>
		/// Reads the XML description into this object. Tools TMin..TMax are reset first, so tools
		/// left out of a new file do not keep values from an earlier read. The other fields are
		/// also set to defaults before each lookup, so a missing element gives the default and not
		/// a stale value.
		/// </summary>
		public void ReadXml(string strFileName)
		{
			for (int i = EST1275.Tool.TMin; i <= EST1275.Tool.TMax; i++)
			{
				m_aTool[i].Used = false;
				m_aTool[i].Type = "undefined";
				m_aTool[i].Diameter = 0.0;
				m_aTool[i].Name = "";
				m_aTool[i].Abrasion = 100;
				m_aTool[i].ItemNbr = "";
				m_aTool[i].Location = Tools.GetToolLocation(i);
			}

			try
			{
				// When the source has no XML (an encrypted container with zero XML length, or a
				// plain file that does not exist), the object is marked valid and parsing is
				// skipped, leaving the freshly reset defaults.
				if (this.IsEncrypted == true)
				{
					if (App.XNcFile.GetFileInfo(strFileName).LengthXml == 0)
					{
						this.m_bValid = true;
						return;
					}
				}
				else
				{
					try
					{
						if (File.Exists(strFileName) == false)
						{
							this.m_bValid = true;
							return;
						}
					}
					catch
					{
						this.m_bValid = true;
						return;
					}
				}
			}
			catch
			{
				// If this pre-check throws, the object is marked invalid but parsing still goes on
				// below, and a later successful parse sets it valid again.
				this.m_bValid = false;
			}

			XPathDocument doc = null;
			XPathNavigator nav = null;
			XPathNodeIterator xpathNodeIt = null;
			XPathNodeIterator xpathNodeInnerIt = null;
			try
			{
				if (this.IsEncrypted == true)
				{
					// The container has to be opened before MemoryStreamXml is read, because the
					// document is built from that stream.
					App.XNcFile.Open(strFileName, false, true, false, false);
					doc = new XPathDocument(App.XNcFile.MemoryStreamXml);
				}
				else
				{
					doc = new XPathDocument(strFileName);
				}

				nav = doc.CreateNavigator();

				// Start info and deletable default to true, and only an explicit 0 turns them off.
				// Free usage defaults to false, and any non-zero value turns it on. A non-numeric
				// value throws FormatException, which is caught below.
				this.m_bShowStartInfo = true;
				xpathNodeIt = nav.Select("/fmNcInfo/showstartinfo");
				if (xpathNodeIt.MoveNext() == true)
				{
					if (int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml) == 0)
						this.m_bShowStartInfo = false;
				}

				this.m_bDeletable = true;
				xpathNodeIt = nav.Select("/fmNcInfo/deletable");
				if (xpathNodeIt.MoveNext() == true)
				{
					if (int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml) == 0)
						this.m_bDeletable = false;
				}

				this.m_bFreeUsage = false;
				xpathNodeIt = nav.Select("/fmNcInfo/free_usage");
				if (xpathNodeIt.MoveNext() == true)
				{
					if (int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml) != 0)
						this.m_bFreeUsage = true;
				}

				this.m_Job.Name = "";
				xpathNodeIt = nav.Select("/fmNcInfo/job/name");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Job.Name = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}
				this.m_Job.Info1 = "";
				xpathNodeIt = nav.Select("/fmNcInfo/job/info1");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Job.Info1 = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}
				this.m_Job.Info2 = "";
				xpathNodeIt = nav.Select("/fmNcInfo/job/info2");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Job.Info2 = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}

				this.m_Machine.Name = "";
				xpathNodeIt = nav.Select("/fmNcInfo/machine/name");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Machine.Name = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}
				this.m_Machine.Address = 0;
				xpathNodeIt = nav.Select("/fmNcInfo/machine/address");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Machine.Address = int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml);
				}
				this.m_Machine.Type = 0;
				xpathNodeIt = nav.Select("/fmNcInfo/machine/type");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Machine.Type = int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml);
				}

				int nProcessMethod = 0;
				xpathNodeIt = nav.Select("/fmNcInfo/process/method");
				if (xpathNodeIt.MoveNext() == true)
				{
					nProcessMethod = int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml);
					if (nProcessMethod == 1)
						this.m_Process.Method = NcFileInfoProcess.EMethod.Wet;
					else
						this.m_Process.Method = NcFileInfoProcess.EMethod.Dry;
				}
				else
				{
					this.m_Process.Method = NcFileInfoProcess.EMethod.Undefined;
				}

				// Holder id 0 is treated the same as a missing id and becomes 1.
				this.m_BlankHolder.Id = 1;
				xpathNodeIt = nav.Select("/fmNcInfo/blankholder/id");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_BlankHolder.Id = int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml);
					if (this.m_BlankHolder.Id == 0)
						this.m_BlankHolder.Id = 1;
				}
				this.m_BlankHolder.Slot = 0;
				xpathNodeIt = nav.Select("/fmNcInfo/blankholder/slot");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_BlankHolder.Slot = int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml);
				}
				this.m_BlankHolder.Name = "";
				xpathNodeIt = nav.Select("/fmNcInfo/blankholder/name");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_BlankHolder.Name = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}

				this.m_Blank.MaterialType = 0;
				xpathNodeIt = nav.Select("/fmNcInfo/blank/MaterialProductCodeMaterialId");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Blank.MaterialType = int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml);
				}
				this.m_Blank.MaterialTypeId = 0;
				xpathNodeIt = nav.Select("/fmNcInfo/blank/MaterialTypeID");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Blank.MaterialTypeId = int.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml);
				}
				this.m_Blank.Name = "";
				// MaterialBlockID is preferred for the blank name; the plain name element is read
				// only when MaterialBlockID is absent.
				xpathNodeIt = nav.Select("/fmNcInfo/blank/MaterialBlockID");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Blank.Name = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}
				else
				{
					xpathNodeIt = nav.Select("/fmNcInfo/blank/name");
					if (xpathNodeIt.MoveNext() == true)
					{
						this.m_Blank.Name = (xpathNodeIt.Current as XPathNavigator).InnerXml;
					}
				}
				this.m_Blank.Type = "";
				xpathNodeIt = nav.Select("/fmNcInfo/blank/type");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Blank.Type = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}
				this.m_Blank.Material = "";
				xpathNodeIt = nav.Select("/fmNcInfo/blank/material");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Blank.Material = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}
				this.m_Blank.Color = "";
				xpathNodeIt = nav.Select("/fmNcInfo/blank/color");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Blank.Color = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}
				this.m_Blank.ProductCode = "";
				xpathNodeIt = nav.Select("/fmNcInfo/blank/MaterialProductCode");
				if (xpathNodeIt.MoveNext() == true)
				{
					this.m_Blank.ProductCode = (xpathNodeIt.Current as XPathNavigator).InnerXml;
				}
				this.m_Blank.DimensionZ = 0;
				xpathNodeIt = nav.Select("/fmNcInfo/blank/dimensionZ");
				if (xpathNodeIt.MoveNext() == true)
				{
					// Parse errors here are swallowed, so a bad dimension leaves DimensionZ at 0
					// and does not invalidate the whole file. Example: "12.5" gives 12500 and "60"
					// gives 60000, which is clamped to 50000.
					try
					{
						double d = double.Parse((xpathNodeIt.Current as XPathNavigator).InnerXml, new CultureInfo("en-US", false).NumberFormat);
						this.m_Blank.DimensionZ = (int)(d * 1000);

						if (this.m_Blank.DimensionZ < 0)
						{
							this.m_Blank.DimensionZ = 0;
						}
						if (this.m_Blank.DimensionZ > 50000)
						{
							this.m_Blank.DimensionZ = 50000;
						}
					}
					catch
					{
					}
				}


				// One sub-blank is added for every PreformBlank element, even when none of its
				// child elements are found. SelectDescendants searches the whole subtree, so the
				// first match in document order is used.
				this.m_listSubBlank.Clear();
				xpathNodeIt = nav.Select("/fmNcInfo/PreformBlanks/PreformBlank");
				while (xpathNodeIt.MoveNext() == true)
				{
					NcFileInfoSubBlank b = new NcFileInfoSubBlank();
					XPathNavigator nav1 = (xpathNodeIt.Current as XPathNavigator).Clone();

					XPathNodeIterator x = nav1.SelectDescendants("PreformBlankNumber", "", false);
					// Each inner iterator is recorded so the error handler can show the node being
					// parsed when a FormatException occurs.
					xpathNodeInnerIt = x;
					if (x.Count > 0)
					{
						x.MoveNext();
						b.Position = int.Parse((x.Current as XPathNavigator).InnerXml);
					}

					XPathNodeIterator x2 = nav1.SelectDescendants("PreformBlankDisplayName", "", false);
					xpathNodeInnerIt = x2;
					if (x2.Count > 0)
					{
						x2.MoveNext();
						b.Name = (x2.Current as XPathNavigator).InnerXml;
					}

					XPathNodeIterator x3 = nav1.SelectDescendants("PreformBlankColor", "", false);
					xpathNodeInnerIt = x3;
					if (x3.Count > 0)
					{
						x3.MoveNext();
						b.Color = (x3.Current as XPathNavigator).InnerXml;
					}

					this.m_listSubBlank.Add(b);
				}

				xpathNodeIt = nav.Select("/fmNcInfo/tools/tool");
				while (xpathNodeIt.MoveNext() == true)
				{
					XPathNavigator nav1 = (xpathNodeIt.Current as XPathNavigator).Clone();

					// Tool ids above TMax are skipped, and an entry is marked Used as soon as its
					// id is accepted, even if no other child element is present.
					XPathNodeIterator x = nav1.SelectDescendants("id", "", false);
					xpathNodeInnerIt = x;
					x.MoveNext();
					int nId = int.Parse((x.Current as XPathNavigator).InnerXml);

					if (nId <= EST1275.Tool.TMax)
					{
						this.m_aTool[nId].Used = true;

						XPathNodeIterator x2 = nav1.SelectDescendants("type", "", false);
						xpathNodeInnerIt = x2;
						if (x2.MoveNext() == true)
						{
							this.m_aTool[nId].Type = (x2.Current as XPathNavigator).InnerXml;
						}

						XPathNodeIterator x3 = nav1.SelectDescendants("diameter", "", false);
						xpathNodeInnerIt = x3;
						if (x3.MoveNext() == true)
						{
							this.m_aTool[nId].Diameter = double.Parse((x3.Current as XPathNavigator).InnerXml, new CultureInfo("en-US", false).NumberFormat);
						}

						XPathNodeIterator x4 = nav1.SelectDescendants("name", "", false);
						xpathNodeInnerIt = x4;
						if (x4.MoveNext() == true)
						{
							this.m_aTool[nId].Name = (x4.Current as XPathNavigator).InnerXml;
						}

						XPathNodeIterator x5 = nav1.SelectDescendants("abrasion", "", false);
						xpathNodeInnerIt = x5;
						if (x5.MoveNext() == true)
						{
							// The fraction is scaled to a whole number and floored at 1, e.g.
							// "0.75" gives 75 and "0.004" gives 0, which becomes 1.
							double d = double.Parse((x5.Current as XPathNavigator).InnerXml, new CultureInfo("en-US", false).NumberFormat);
							this.m_aTool[nId].Abrasion = (int)(d * 100);
							if (this.m_aTool[nId].Abrasion < 1)
							{
								this.m_aTool[nId].Abrasion = 1;
							}
						}

						XPathNodeIterator x6 = nav1.SelectDescendants("article_number", "", false);
						xpathNodeInnerIt = x6;
						if (x6.MoveNext() == true)
						{
							this.m_aTool[nId].ItemNbr = (x6.Current as XPathNavigator).InnerXml;
						}
					}
				}// while tool

				// Tool slots that the file does not use take the abrasion of an earlier slot at a
				// fixed offset: with 10 tools, 6..10 copy from 1..5; with 8 tools, 5..8 copy from
				// 1..4; otherwise 4..6 copy from 1..3. Only Abrasion is copied and the slot stays
				// unused.
				if (Tools.GetToolCnt() == 10)
				{
					if (!this.m_aTool[6].Used)
					{
						this.m_aTool[6].Abrasion = this.m_aTool[1].Abrasion;
					}
					if (!this.m_aTool[7].Used)
					{
						this.m_aTool[7].Abrasion = this.m_aTool[2].Abrasion;
					}
					if (!this.m_aTool[8].Used)
					{
						this.m_aTool[8].Abrasion = this.m_aTool[3].Abrasion;
					}
					if (!this.m_aTool[9].Used)
					{
						this.m_aTool[9].Abrasion = this.m_aTool[4].Abrasion;
					}
					if (!this.m_aTool[10].Used)
					{
						this.m_aTool[10].Abrasion = this.m_aTool[5].Abrasion;
					}
				}
				else if (Tools.GetToolCnt() == 8)
				{
					if (!this.m_aTool[5].Used)
					{
						this.m_aTool[5].Abrasion = this.m_aTool[1].Abrasion;
					}
					if (!this.m_aTool[6].Used)
					{
						this.m_aTool[6].Abrasion = this.m_aTool[2].Abrasion;
					}
					if (!this.m_aTool[7].Used)
					{
						this.m_aTool[7].Abrasion = this.m_aTool[3].Abrasion;
					}
					if (!this.m_aTool[8].Used)
					{
						this.m_aTool[8].Abrasion = this.m_aTool[4].Abrasion;
					}
				}
				else
				{
					if (!this.m_aTool[4].Used)
					{
						this.m_aTool[4].Abrasion = this.m_aTool[1].Abrasion;
					}
					if (!this.m_aTool[5].Used)
					{
						this.m_aTool[5].Abrasion = this.m_aTool[2].Abrasion;
					}
					if (!this.m_aTool[6].Used)
					{
						this.m_aTool[6].Abrasion = this.m_aTool[3].Abrasion;
					}
				}

				// One part is added for every part element; any of filename, customer, patient or
				// indication that is missing stays an empty string.
				this.m_listParts.Clear();
				xpathNodeIt = nav.Select("/fmNcInfo/parts/part");
				while (xpathNodeIt.MoveNext() == true)
				{
					NcFileInfoPart p = new NcFileInfoPart();
					XPathNavigator nav1 = (xpathNodeIt.Current as XPathNavigator).Clone();

					XPathNodeIterator x = nav1.SelectDescendants("filename", "", false);
					xpathNodeInnerIt = x;
					if (x.Count > 0)
					{
						x.MoveNext();
						p.StlFile = (x.Current as XPathNavigator).InnerXml;
					}

					XPathNodeIterator x2 = nav1.SelectDescendants("customer", "", false);
					xpathNodeInnerIt = x2;
					if (x2.Count > 0)
					{
						x2.MoveNext();
						p.Customer = (x2.Current as XPathNavigator).InnerXml;
					}

					XPathNodeIterator x3 = nav1.SelectDescendants("patient", "", false);
					xpathNodeInnerIt = x3;
					if (x3.Count > 0)
					{
						x3.MoveNext();
						p.Patient = (x3.Current as XPathNavigator).InnerXml;
					}

					XPathNodeIterator x4 = nav1.SelectDescendants("indication", "", false);
					xpathNodeInnerIt = x4;
					if (x4.Count > 0)
					{
						x4.MoveNext();
						p.Indication = (x4.Current as XPathNavigator).InnerXml;
					}
					this.m_listParts.Add(p);
				}
				// Set only after every section has parsed; an exception anywhere above skips it
				// and leaves an earlier part of the data already overwritten.
				this.m_bValid = true;
			}
			catch (Exception e)
			{
				// The message starts with the exception type. For format errors it adds the XML of
				// the node being parsed: the most recently assigned inner iterator if any loop has
				// set one, otherwise the outer iterator. For other errors it adds the full
				// exception text.
				this.m_strXmlError = e.GetType().ToString() + ":\n\n";
				if (e is FormatException)
				{
					try
					{
						if (xpathNodeInnerIt != null)
						{
							this.m_strXmlError += (xpathNodeInnerIt.Current as XPathNavigator).OuterXml;
						}
						else
						{
							this.m_strXmlError += (xpathNodeIt.Current as XPathNavigator).OuterXml;
						}
					}
					catch { }
				}
				else
				{
					this.m_strXmlError += e.ToString();
				}

				this.m_bValid = false;
			}
		}
	}
}

/*
 * Loads the metadata that accompanies an NC program from an XML sidecar file into plain holder
 * objects for the machine, the process, the blank holder, the blank, the tools and the parts. Read
 * parses each element with XPath, resets each field to its default before looking for its node,
 * and records whether parsing succeeded along with a readable error text. Decimal numbers are
 * parsed with an en-US format, so a dot is the separator whatever the system culture. After Read,
 * ToolSet derives a tool set from the blank and from tool 1, and falls back to the application's
 * configured set.
 */
using System;
using System.Globalization;
using System.Xml.XPath;
using System.IO;
using System.Collections.Generic;

using CYNETIX;

using S1275;

namespace S1274
{
    /// <summary>
    /// Target machine as read from the machine element; when elements are missing, the name
    /// defaults to empty and the address and type default to zero.
    /// </summary>
    public class NcFileInfoMachine
    {
        public string Name = "";
        public int    Address;
        public int    Type;
    }

    public class NcFileInfoProcess
    {
        /// <summary>
        /// Undefined marks a file without a process method. Read maps the raw value 1 to Wet and
        /// any other present value to Dry, so these numbers do not match the file's encoding.
        /// </summary>
        public enum EMethod
        {
            Undefined = 0,
            Dry       = 1,
            Wet       = 2
        } // EMethod

        public EMethod Method;
    }

    /// <summary>
    /// Read forces Id to 1 or 2 and defaults Slot to zero.
    /// </summary>
    public class NcFileInfoBlankHolder
    {
        public int    Id;
        public int    Slot;
        public string Name = "";
    }

    /// <summary>
    /// Id holds MaterialTypeID, which ToolSet inspects. DimensionZ holds the parsed value scaled by
    /// 1000 and clamped to 0..50000.
    /// </summary>
    public class NcFileInfoBlank
    {
        public int    Id;
        public int    DimensionZ;
        public string Name     = "";
        public string Type     = "";
        public string Material = "";
        public string Color    = "";
    }

    /// <summary>
    /// In NcFileInfo the array index equals Id. Used is set only when the XML lists a tool with
    /// that id.
    /// </summary>
    public class NcFileInfoTool
    {
        public bool   Used;
        public int    Id;
        public double Diameter;
        public string Type     = "";
        public string Name     = "";
        /// <summary>
        /// Read stores the XML value times 100, never below 1, so 0.85 becomes 85. A tool that is
        /// not listed keeps 100.
        /// </summary>
        public int    Abrasion = 100;

        public NcFileInfoTool(int nIndex)
        {
            Id = nIndex;
        }
        /// <summary>
        /// Formats with one decimal and a dot regardless of culture, so 2 gives 2.0mm and 2.5 gives
        /// 2.5mm.
        /// </summary>
        public string DiameterAsString
        {
            get
            {
                NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;
                return String.Format(nfi, "{0:0.0}", Diameter) + "mm";
            }
        } // DiameterAsString

        /// <summary>
        /// Unused tools give an empty string, so unlisted slots show blank. A named tool shows its
        /// name; otherwise it shows type and diameter, for example "X | 2.5mm".
        /// </summary>
        public override string ToString()
        {
            string strRet = "";

            if (Used)
            {
                if (Name != "")
                {
                    strRet += Name;
                }
                else
                {
                    strRet += Type + " | " + DiameterAsString;
                }
            }
            return strRet;
        } // ToString
    } // class NcFileInfoTool

    public class NcFileInfoPart
    {
        public string StlFile    = "";
        public string Customer   = "";
        public string Patient    = "";
        public string Indication = "";
    }

    public class NcFileInfo
    {
        /// <summary>
        /// Stays false until Read either completes without an exception or finds no XML file at
        /// all.
        /// </summary>
        private bool                      m_bValid;
        private string                    m_strXmlError     = "";
        /// <summary>
        /// This is one of the two inputs to OptimizeV; the other is m_bVOptimizable.
        /// </summary>
        private bool                      m_bOptimizeV      = true;
        private bool                      m_bVOptimizable   = true;
        private bool                      m_bShowStartInfo  = true;
        private bool                      m_bDeletable      = true;
        private NcFileInfoMachine         m_Machine         = new NcFileInfoMachine();
        private NcFileInfoProcess         m_Process         = new NcFileInfoProcess();
        private NcFileInfoBlankHolder     m_BlankHolder     = new NcFileInfoBlankHolder();
        private NcFileInfoBlank           m_Blank           = new NcFileInfoBlank();
        /// <summary>
        /// Sized TMax + 1 so that a tool number indexes its slot directly. The constructor fills
        /// every slot, so entries are not null.
        /// </summary>
        private NcFileInfoTool[]          m_aTool           = new NcFileInfoTool[S1275.Tool.TMax + 1];
        private List<NcFileInfoPart>      m_listParts       = new List<NcFileInfoPart>();

        public bool                       Valid
        {
            get
            {
                return m_bValid;
            }
        }

        /// <summary>
        /// True only when v_optimizable is not 0 and a process method was present. For example,
        /// v_optimizable 1 without process/method gives false.
        /// </summary>
        public bool                       OptimizeV
        {
            get
            {
                if (!m_bVOptimizable)
                {
                    return false;
                }
                return m_bOptimizeV;
            }
        }

        /// <summary>
        /// Holds the exception type followed by either the offending XML fragment (for format
        /// errors) or the full exception text. Only the catch in Read assigns it.
        /// </summary>
        public string                     XmlError
        {
            get
            {
                return m_strXmlError;
            }
        }

        public bool                       ShowStartInfo
        {
            get
            {
                return m_bShowStartInfo;
            }
        }

        public bool                       Deletable
        {
            get
            {
                return m_bDeletable;
            }
        }

        public NcFileInfoMachine          Machine
        {
            get
            {
                return m_Machine;
            }
        }

        public NcFileInfoProcess          Process
        {
            get
            {
                return m_Process;
            }
        }

        public NcFileInfoBlankHolder      BlankHolder
        {
            get
            {
                return m_BlankHolder;
            }
        }

        public NcFileInfoBlank            Blank
        {
            get
            {
                return m_Blank;
            }
        }

        /// <summary>
        /// Returns the live array, so callers work on the same tool objects that Read updates.
        /// </summary>
        public NcFileInfoTool[]           Tool
        {
            get
            {
                return m_aTool;
            }
        }

        public List<NcFileInfoPart>       Parts
        {
            get
            {
                return m_listParts;
            }
        }

        /// <summary>
        /// The checks run in order and the first match wins. Blank Id 8 or a material containing
        /// the keyword picks MillSintron, even when the material also mentions PMMA. Ids 5, 6 and 7
        /// then pick Grind, and id 3 or a PMMA material picks MillPMMA.
        /// </summary>
        public int                        ToolSet
        {
            get
            {
                try
                {
                    if (m_Blank.Id == 8       ||
                        m_Blank.Material.ToUpper().Contains("SINTRON"))
                    {
                        return S1275.ToolSet.MillSintron;
                    }
                    if (m_Blank.Id == 5 ||
                        m_Blank.Id == 6 ||
                        m_Blank.Id == 7)
                    {
                        return S1275.ToolSet.Grind;
                    }
                    if (m_Blank.Id == 3       ||
                        m_Blank.Material.ToUpper().Contains("PMMA"))
                    {
                        return S1275.ToolSet.MillPMMA;
                    }
                    // Diameters are compared exactly. For example, blank Id 0, an empty material
                    // and tool 1 with diameter 2.5 skip every earlier check and end at MillStd25.
                    if (m_aTool[1].Name.ToLower() == "sydedor roto motion 2.0" ||
                        m_aTool[1].Diameter       == 2.0)
                    {
                        return S1275.ToolSet.MillStd20;
                    }
                    if (m_aTool[1].Name.ToLower() == "sydedor roto motion 2.5" ||
                        m_aTool[1].Diameter       == 2.5)
                    {
                        return S1275.ToolSet.MillStd25;
                    }
                    // Used when neither the blank nor tool 1 decides. The catch returns the same
                    // value, so a failing check never escapes the getter.
                    return App.Data.C2H.vnToolSet.Value;
                }
                catch
                {
                    return App.Data.C2H.vnToolSet.Value;
                }
            }
        } // ToolSet

        /// <summary>
        /// Creates a tool object for every index 0..TMax before any Read, so Tool[n] is usable even
        /// when no XML exists.
        /// </summary>
        public          NcFileInfo()
        {
            for (int t = 0; t <= S1275.Tool.TMax; t++)
            {
                m_aTool[t] = new NcFileInfoTool(t);
            }
        }

        /// <summary>
        /// Each element that is found overwrites its field, and each missing element resets it. A
        /// missing file returns early and leaves earlier values in place apart from the flags set
        /// there.
        /// </summary>
        public void     Read(string strFileNameXml)
        {
            #region try

            try
            {
                // A program without a sidecar file counts as valid, with V optimization allowed.
                if (!File.Exists(strFileNameXml))
                {
                    m_bValid          = true;
                    m_bOptimizeV      = true;
                    m_bVOptimizable   = true;
                    return;
                }
            }
            catch 
            {
                // If the existence check itself throws, the data is also treated as valid, without
                // touching the optimization flags.
                m_bValid = true;
                return;
            }

            XPathDocument            doc         = null;
            XPathNavigator           nav         = null;
            XPathNodeIterator        nodeIter    = null;
            // Points at the iterator of the child element being parsed inside tools and parts, so
            // the error handler can report that element instead of the outer one.
            XPathNodeIterator        nodeIterInt = null;

            NumberFormatInfo         nfi      = new CultureInfo("en-US", false).NumberFormat;

            try
            {
                doc      = new XPathDocument(strFileNameXml);
                nav      = doc.CreateNavigator();

                m_bShowStartInfo = true;
                nodeIter = nav.Select("/fmNcInfo/showstartinfo");
                // Only an explicit 0 clears the flag and a missing element keeps it true.
                // Non-integer text throws and makes the whole read invalid.
                if (nodeIter.MoveNext() && int.Parse(nodeIter.Current.InnerXml) == 0)
                {
                    m_bShowStartInfo = false;
                }
                m_bDeletable = true;
                nodeIter = nav.Select("/fmNcInfo/deletable");
                if (nodeIter.MoveNext() && int.Parse(nodeIter.Current.InnerXml) == 0)
                {
                    m_bDeletable = false;
                }

                m_bVOptimizable = true;
                nodeIter = nav.Select("/fmNcInfo/v_optimizable");
                if (nodeIter.MoveNext() && int.Parse(nodeIter.Current.InnerXml) == 0)
                {
                    m_bVOptimizable = false;
                }

                m_Machine.Name = "";
                nodeIter = nav.Select("/fmNcInfo/machine/name");
                if (nodeIter.MoveNext())
                {
                    m_Machine.Name = nodeIter.Current.InnerXml;
                }
                m_Machine.Address = 0;
                nodeIter = nav.Select("/fmNcInfo/machine/address");
                if (nodeIter.MoveNext())
                {
                    m_Machine.Address = int.Parse(nodeIter.Current.InnerXml);
                }
                m_Machine.Type = 0;
                nodeIter = nav.Select("/fmNcInfo/machine/type");
                if (nodeIter.MoveNext())
                {
                    m_Machine.Type = int.Parse(nodeIter.Current.InnerXml);
                }

                m_bOptimizeV = true;
                int  nProcessMethod = 0;
                nodeIter = nav.Select("/fmNcInfo/process/method");
                if (nodeIter.MoveNext())
                {
                    nProcessMethod  = int.Parse(nodeIter.Current.InnerXml);
                    // Raw value 1 maps to Wet. Any other number, including 0 and 2, maps to Dry.
                    if (nProcessMethod == 1)
                    {
                        m_Process.Method = NcFileInfoProcess.EMethod.Wet;
                    }
                    else
                    {
                        m_Process.Method = NcFileInfoProcess.EMethod.Dry;
                    }
                }
                else
                {
                    // Program has no process method
                    m_bOptimizeV     = false;
                    // Undefined lets callers tell this case apart from a Dry or Wet value that was
                    // read.
                    m_Process.Method = NcFileInfoProcess.EMethod.Undefined;
                }

                m_BlankHolder.Id   = 1;
                nodeIter = nav.Select("/fmNcInfo/blankholder/id");
                if (nodeIter.MoveNext())
                {
                    m_BlankHolder.Id = int.Parse(nodeIter.Current.InnerXml);
                    // Only 2 survives. Any other number, such as 0 or 3, becomes 1, the same as
                    // when the element is absent.
                    if (m_BlankHolder.Id != 2)
                    {
                        m_BlankHolder.Id = 1;
                    }
                }
                m_BlankHolder.Slot = 0;
                nodeIter = nav.Select("/fmNcInfo/blankholder/slot");
                if (nodeIter.MoveNext())
                {
                    m_BlankHolder.Slot = int.Parse(nodeIter.Current.InnerXml);
                }
                m_BlankHolder.Name = "";
                nodeIter = nav.Select("/fmNcInfo/blankholder/name");
                if (nodeIter.MoveNext())
                {
                    m_BlankHolder.Name = nodeIter.Current.InnerXml;
                }

                m_Blank.Id = 0;
                nodeIter = nav.Select("/fmNcInfo/blank/MaterialTypeID");
                if (nodeIter.MoveNext())
                {
                    m_Blank.Id = int.Parse(nodeIter.Current.InnerXml);
                }
                m_Blank.Name = "";
                // MaterialBlockID takes precedence; blank/name is read only when it is absent.
                nodeIter = nav.Select("/fmNcInfo/blank/MaterialBlockID");
                if (nodeIter.MoveNext())
                {
                    m_Blank.Name = nodeIter.Current.InnerXml;
                }
                else
                {
                    nodeIter = nav.Select("/fmNcInfo/blank/name");
                    if (nodeIter.MoveNext())
                    {
                        m_Blank.Name = nodeIter.Current.InnerXml;
                    }
                }
                m_Blank.Type = "";
                nodeIter = nav.Select("/fmNcInfo/blank/type");
                if (nodeIter.MoveNext())
                {
                    m_Blank.Type = nodeIter.Current.InnerXml;
                }
                m_Blank.Material = "";
                nodeIter = nav.Select("/fmNcInfo/blank/material");
                if (nodeIter.MoveNext())
                {
                    m_Blank.Material = nodeIter.Current.InnerXml;
                }
                m_Blank.Color = "";
                nodeIter = nav.Select("/fmNcInfo/blank/color");
                if (nodeIter.MoveNext())
                {
                    m_Blank.Color = nodeIter.Current.InnerXml;
                }
                m_Blank.DimensionZ = 0;
                nodeIter = nav.Select("/fmNcInfo/blank/dimensionZ");
                if (nodeIter.MoveNext())
                {
                    // The value is scaled by 1000, truncated toward zero and then clamped: 12.5
                    // gives 12500, 60 gives 50000 and -1 gives 0.
                    double f = double.Parse(nodeIter.Current.InnerXml, nfi);
                    m_Blank.DimensionZ = (int)(f * 1000);
                    if (m_Blank.DimensionZ < 0)
                    {
                        m_Blank.DimensionZ = 0;
                    }
                    if (m_Blank.DimensionZ > 50000)
                    {
                        m_Blank.DimensionZ = 50000;
                    }
                } 

                // Slots TMin..TMax are reset before the tool list is applied, so a tool missing
                // from this file reverts to unused, with type undefined and abrasion 100.
                for (int t = S1275.Tool.TMin; t <= S1275.Tool.TMax; t++)
                {
                    m_aTool[t].Used      = false;
                    m_aTool[t].Type      = "undefined";
                    m_aTool[t].Diameter  = 0;
                    m_aTool[t].Name      = "";
                    m_aTool[t].Abrasion  = 100;
                }
                nodeIter = nav.Select("/fmNcInfo/tools/tool");
                while (nodeIter.MoveNext())
                {
                    // The clone stays on this tool element, so the descendant searches below
                    // remain inside it.
                    XPathNavigator toolnav = nodeIter.Current.Clone();
                    nodeIterInt = toolnav.SelectDescendants("id", "", false);
                        nodeIterInt.MoveNext();
                        int t = int.Parse(nodeIterInt.Current.InnerXml);
                        // The tool number indexes m_aTool directly; numbers above TMax are skipped
                        // without an error.
                        if (t <= S1275.Tool.TMax)
                        {
                            m_aTool[t].Used = true;

                            nodeIterInt = toolnav.SelectDescendants("type", "", false);
                            if (nodeIterInt.MoveNext())
                            {
                                m_aTool[t].Type = nodeIterInt.Current.InnerXml;
                            }
                            nodeIterInt = toolnav.SelectDescendants("diameter", "", false);
                            if (nodeIterInt.MoveNext())
                            {
                                m_aTool[t].Diameter = double.Parse(nodeIterInt.Current.InnerXml, nfi);
                            }
                            nodeIterInt = toolnav.SelectDescendants("name", "", false);
                            if (nodeIterInt.MoveNext())
                            {
                                m_aTool[t].Name = nodeIterInt.Current.InnerXml;
                            }
                            nodeIterInt = toolnav.SelectDescendants("abrasion", "", false);
                            if (nodeIterInt.MoveNext())
                            {
                                double d = double.Parse(nodeIterInt.Current.InnerXml, nfi);
                                // The value is stored times 100, truncated, with a floor of 1:
                                // 0.85 gives 85 and 0 gives 1.
                                m_aTool[t].Abrasion = (int)(d * 100);
                                if (m_aTool[t].Abrasion < 1)
                                {
                                    m_aTool[t].Abrasion = 1;
                                }
                            }
                        }
                }
                // When the file does not list them, slots 4 to 6 inherit the abrasion of slots 1
                // to 3. For example, tool 1 at 85 with no tool 4 gives tool 4 an abrasion of 85.
                if (!m_aTool[4].Used)
                {
                    m_aTool[4].Abrasion = m_aTool[1].Abrasion;
                }
                if (!m_aTool[5].Used)
                {
                    m_aTool[5].Abrasion = m_aTool[2].Abrasion;
                }
                if (!m_aTool[6].Used)
                {
                    m_aTool[6].Abrasion = m_aTool[3].Abrasion;
                }

                // The list is rebuilt on each read. Each part element adds one entry, even when
                // none of its children are present.
                m_listParts.Clear();
                nodeIter = nav.Select("/fmNcInfo/parts/part");
                while (nodeIter.MoveNext())
                {
                    NcFileInfoPart info = new NcFileInfoPart();
                    XPathNavigator partnav = nodeIter.Current.Clone();
                    XPathNodeIterator node;
                    node = partnav.SelectDescendants("filename", "", false);
                    // Assigned to nodeIterInt so that a failure while handling this child points
                    // the error report at it.
                    nodeIterInt = node;
                    if (node.Count > 0)
                    {
                        node.MoveNext();
                        info.StlFile = node.Current.InnerXml;
                    }
                    node = partnav.SelectDescendants("customer", "", false);
                    nodeIterInt = node;
                    if (node.Count > 0)
                    {
                        node.MoveNext();
                        info.Customer = node.Current.InnerXml;
                    }
                    node = partnav.SelectDescendants("patient", "", false);
                    nodeIterInt = node;
                    if (node.Count > 0)
                    {
                        node.MoveNext();
                        info.Patient = node.Current.InnerXml;
                    }
                    node = partnav.SelectDescendants("indication", "", false);
                    nodeIterInt = node;
                    if (node.Count > 0)
                    {
                        node.MoveNext();
                        info.Indication = node.Current.InnerXml;
                    }
                    m_listParts.Add(info);
                }

                // Reached only when every element parsed; any exception above skips this line.
                m_bValid = true;
            }
            catch (Exception e)
            {
                m_strXmlError = e.GetType().ToString() + ":\n\n";
                // For format errors, the message shows the XML of the node whose text failed to
                // parse, taken from the inner iterator when one was used. If that node cannot be
                // read, the empty catch leaves only the type name.
                if (e is FormatException)
                {
                    try
                    {
                        if (nodeIterInt != null)
                        {
                            m_strXmlError += nodeIterInt.Current.OuterXml;
                        }
                        else
                        {
                            m_strXmlError += nodeIter.Current.OuterXml;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Other exceptions, such as a malformed document, append the full exception
                    // text.
                    m_strXmlError += e.ToString();
                }
                // Fields assigned before the failure keep their new values; only Valid tells
                // callers that the data is incomplete.
                m_bValid = false;
            }
            #endregion try
        } // Read
    }
}

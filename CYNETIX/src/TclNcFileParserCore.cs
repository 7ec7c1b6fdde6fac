using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace CYNETIX
{
    /// <summary>
    /// The line parser of TclNcFileParser: one G-code line becomes one job record.
    /// Positions in mm (degrees for A and B) are stored in thousandths (µm), F in mm/min, S in
    /// 1/min, T as the tool number, the dwell G04 P in ms. Supported: G00 (rapid), G01 (feed),
    /// G04 (dwell), G08 (exact stop, a dwell of 0), G53/G54 (machine/workpiece coordinates),
    /// G90/G91 (absolute/incremental), G92 (set position); M00/M01 (stop), M02/M30 (program end,
    /// only in the last file), M03/M05 (spindle on/off), M08/M09 (coolant on/off) and, with
    /// numbers chosen here, M10/M11 (SPZ on/off), M12/M13 (ABS on/off), M14/M15 (SLF on/off).
    /// N and O words are ignored; text in parentheses or after ';' is a comment, and a line
    /// holding only a comment starts a section when the kernel parses sections.
    /// </summary>
    public partial class TclNcFileParser
    {
        private static readonly Regex m_rxNumber = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)$");

        public TclNcFileParser()
        {
            m_FileSrc = new TclFileHandle();
            m_FilePrg = new TclFileHandle();
            m_FileInf = new TclFileHandle();
            m_ParseResult = new TclNcFileParseResult();
            m_listFindResults = new TclList<double>();
            m_anJob = new byte[TclNcJob.SIZE];
            m_anPos = new int[AX_MAX + 1];
            m_anPosOld = new int[AX_MAX + 1];
            m_anPosTrf = new int[AX_MAX + 1];
            m_anPosOffsetG92 = new int[AX_MAX + 1];
            m_adR = new double[AX_MAX + 1];
            m_adA = new double[AX_MAX + 1];
            m_adB = new double[AX_MAX + 1];
            // Length (µm) over which the direction of many short moves is summed up for nPhiRel.
            m_dLenR = 1000.0;
            m_CalcExeTime = new TclNcCalcExeTime();
        }

        /// <summary>
        /// "[n]", the index form of the keys in the info file (File[0].Section[1].Name).
        /// </summary>
        private string GetNumberInBrackets(int nNumber)
        {
            return "[" + nNumber.ToString(CultureInfo.InvariantCulture) + "]";
        }

        /// <summary>
        /// Records an error of the current line: its file, source line number, and as message the
        /// code with its value (e.g. "G17") unless strMessage is given.
        /// </summary>
        private void SetParseError(TclNcFileParseResult.EError eError, sbyte cCode, int nValue, string strMessage)
        {
            m_ParseResult.SetError(eError);
            m_ParseResult.SetLineNbr(m_nLineNbrSrc);
            m_ParseResult.SetFileName(m_pFileSrc != null ? m_pFileSrc.GetFileName() : "");
            if (strMessage.Length == 0 && cCode != 0)
            {
                strMessage = ((char)cCode).ToString() + nValue.ToString(CultureInfo.InvariantCulture);
            }
            m_ParseResult.SetMessage(strMessage);
        }

        /// <summary>
        /// Takes every word with the letter cCode out of strNc and puts its values in
        /// m_listFindResults. A minus sign is allowed only with bSigned. False after a syntax
        /// error, which is recorded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool Find(ref string strNc, sbyte cCode, [MarshalAs(UnmanagedType.U1)] bool bSigned)
        {
            m_listFindResults.Clear();
            int nIndex;
            while ((nIndex = strNc.IndexOf((char)cCode)) >= 0)
            {
                int nEnd = nIndex + 1;
                while (nEnd < strNc.Length && !char.IsLetter(strNc[nEnd]))
                {
                    nEnd++;
                }
                string strValue = strNc.Substring(nIndex + 1, nEnd - nIndex - 1);
                strNc = strNc.Remove(nIndex, nEnd - nIndex);
                if (strValue.Length == 0)
                {
                    SetParseError(TclNcFileParseResult.EError.NcSyntaxValueMissing, cCode, 0, ((char)cCode).ToString());
                    return false;
                }
                if (strValue.IndexOf(',') >= 0)
                {
                    SetParseError(TclNcFileParseResult.EError.NcSyntaxDecimalSign, cCode, 0, (char)cCode + strValue);
                    return false;
                }
                if (!m_rxNumber.IsMatch(strValue))
                {
                    SetParseError(TclNcFileParseResult.EError.NcSyntaxNumberFormat, cCode, 0, (char)cCode + strValue);
                    return false;
                }
                double dValue = double.Parse(strValue, CultureInfo.InvariantCulture);
                if (dValue < 0 && !bSigned)
                {
                    SetParseError(TclNcFileParseResult.EError.NcSyntaxValueNegative, cCode, 0, (char)cCode + strValue);
                    return false;
                }
                m_listFindResults.Add(dValue);
            }
            return true;
        }

        /// <summary>
        /// Finds at most one value of cCode: false on a syntax error or a repeated word.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool FindOne(ref string strNc, sbyte cCode, [MarshalAs(UnmanagedType.U1)] bool bSigned, ref double rdValue, ref bool rbFound)
        {
            if (!Find(ref strNc, cCode, bSigned))
            {
                return false;
            }
            if (m_listFindResults.GetCount() > 1)
            {
                SetParseError(TclNcFileParseResult.EError.NcSyntaxMultiArgs, cCode, 0, ((char)cCode).ToString());
                return false;
            }
            rbFound = m_listFindResults.GetCount() == 1;
            if (rbFound)
            {
                rdValue = m_listFindResults.At(0);
            }
            return true;
        }

        /// <summary>
        /// Parses one source line into the job of the parse result and numbers it as the next job
        /// line. bCheckFileEnd: M02/M30 end the program only in the last file, so the files of a
        /// job run on as one program. False after a syntax error, which is recorded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool ParseNcLine(ref string strNcLine, [MarshalAs(UnmanagedType.U1)] bool bCheckFileEnd)
        {
            TclNcKernel pKernel = TclNcKernel.GetKernel();
            m_nLineNbrSrc++;
            m_nLineNbrPrg++;
            strNcLine = strNcLine.Trim();
            m_pJob.strCode = strNcLine;
            m_pJob.nLineNbr = m_nLineNbrPrg;

            // Comments; a line of a comment alone names a section.
            string strNc = strNcLine;
            int nComment = strNc.IndexOf(';');
            if (nComment >= 0)
            {
                strNc = strNc.Substring(0, nComment);
            }
            string strSection = null;
            int nOpen;
            while ((nOpen = strNc.IndexOf('(')) >= 0)
            {
                int nClose = strNc.IndexOf(')', nOpen);
                if (nClose < 0)
                {
                    nClose = strNc.Length - 1;
                }
                if (strSection == null && strNc.Substring(0, nOpen).Trim().Length == 0 && strNc.Substring(nClose + 1).Trim().Length == 0)
                {
                    strSection = strNc.Substring(nOpen + 1, Math.Max(0, nClose - nOpen - 1)).Trim();
                }
                strNc = strNc.Remove(nOpen, nClose - nOpen + 1);
            }
            if (strSection != null && strSection.Length > 0 && pKernel.ParseSections && m_pFileSrc != null)
            {
                TclList<TclNcSection> listSections = m_pFileSrc.GetSections();
                if (listSections.GetCount() > 0)
                {
                    listSections.At(listSections.GetCount() - 1).SetLineEnd(m_nLineNbrPrg - 1);
                }
                TclNcSection pSection = new TclNcSection();
                pSection.SetName(strSection);
                pSection.SetLineStart(m_nLineNbrPrg);
                listSections.Add(pSection);
            }
            strNc = strNc.Replace(" ", "").Replace("\t", "").ToUpperInvariant();
            if (strNc.StartsWith("%"))
            {
                strNc = strNc.Substring(1);
            }

            // Line and program numbers.
            if (!Find(ref strNc, (sbyte)'N', false) || !Find(ref strNc, (sbyte)'O', false))
            {
                return false;
            }

            // Axes.
            bool bPos = false;
            double[] adPos = new double[AX_MAX + 1];
            bool[] abPos = new bool[AX_MAX + 1];
            for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
            {
                if (!FindOne(ref strNc, pKernel.AxName[nAx], true, ref adPos[nAx], ref abPos[nAx]))
                {
                    return false;
                }
                bPos |= abPos[nAx];
            }

            // F, S, T and the dwell time P.
            double dF = 0, dS = 0, dT = 0, dP = 0;
            bool bF = false, bS = false, bT = false, bP = false;
            if (!FindOne(ref strNc, (sbyte)'F', false, ref dF, ref bF)
                || !FindOne(ref strNc, (sbyte)'S', false, ref dS, ref bS)
                || !FindOne(ref strNc, (sbyte)'T', false, ref dT, ref bT)
                || !FindOne(ref strNc, (sbyte)'P', false, ref dP, ref bP))
            {
                return false;
            }

            // G and M may stand several times in a line.
            if (!Find(ref strNc, (sbyte)'G', false))
            {
                return false;
            }
            double[] adG = m_listFindResults.ToArray();
            if (!Find(ref strNc, (sbyte)'M', false))
            {
                return false;
            }
            double[] adM = m_listFindResults.ToArray();
            if (strNc.Length > 0)
            {
                SetParseError(TclNcFileParseResult.EError.NcSyntaxNumberFormat, (sbyte)strNc[0], 0, strNc);
                return false;
            }

            bool bDelay = false;
            bool bG92 = false;
            uint nDelayTime = 0;
            foreach (double dG in adG)
            {
                int nG = (int)dG;
                if (nG != dG)
                {
                    SetParseError(TclNcFileParseResult.EError.NcUnsupportedG, (sbyte)'G', 0, "G" + dG.ToString(CultureInfo.InvariantCulture));
                    return false;
                }
                switch (nG)
                {
                    case 0: m_bVMax = true; break;
                    case 1: m_bVMax = false; break;
                    case 4:
                        if (!bP)
                        {
                            SetParseError(TclNcFileParseResult.EError.NcSyntaxValueMissing, (sbyte)'P', 0, "G04 P");
                            return false;
                        }
                        bDelay = true;
                        nDelayTime = (uint)dP;
                        break;
                    case 8: bDelay = true; break;
                    case 53: m_bPosWks = false; break;
                    case 54: m_bPosWks = true; break;
                    case 90: m_bPosAbs = true; break;
                    case 91: m_bPosAbs = false; break;
                    case 92: bG92 = true; break;
                    default:
                        SetParseError(TclNcFileParseResult.EError.NcUnsupportedG, (sbyte)'G', nG);
                        return false;
                }
            }
            if (bP && !bDelay)
            {
                SetParseError(TclNcFileParseResult.EError.NcSyntaxNumberFormat, (sbyte)'P', (int)dP);
                return false;
            }
            if (bPos && (bDelay || bT || bS))
            {
                SetParseError(TclNcFileParseResult.EError.NcPosWithControl, 0, 0, strNcLine);
                return false;
            }
            if (bF)
            {
                if (dF > ushort.MaxValue)
                {
                    SetParseError(TclNcFileParseResult.EError.NcSyntaxNumberFormat, (sbyte)'F', (int)dF);
                    return false;
                }
                m_nVFeed = (ushort)Math.Round(dF);
            }

            uint nCommand = 0;
            foreach (double dM in adM)
            {
                int nM = (int)dM;
                switch (dM == nM ? nM : -1)
                {
                    case 0:
                    case 1: nCommand |= TclNcJob.CMD_STOP; break;
                    case 2:
                    case 30:
                        if (bCheckFileEnd)
                        {
                            nCommand |= TclNcJob.CMD_PRG_END | TclNcJob.CMD_SPL_OFF | TclNcJob.CMD_ABS_OFF | TclNcJob.CMD_KHL_OFF | TclNcJob.CMD_SLF_OFF;
                        }
                        break;
                    case 3: nCommand |= TclNcJob.CMD_SPL_ON; break;
                    case 5: nCommand |= TclNcJob.CMD_SPL_OFF; break;
                    case 8:
                        if (!pKernel.KhlSupported)
                        {
                            SetParseError(TclNcFileParseResult.EError.NcKhlNotSupported, (sbyte)'M', nM);
                            return false;
                        }
                        m_bM08Detected = true;
                        nCommand |= TclNcJob.CMD_KHL_ON;
                        break;
                    case 9: nCommand |= TclNcJob.CMD_KHL_OFF; break;
                    case 10: nCommand |= TclNcJob.CMD_SPZ_ON; break;
                    case 11: nCommand |= TclNcJob.CMD_SPZ_OFF; break;
                    case 12: nCommand |= TclNcJob.CMD_ABS_ON; break;
                    case 13: nCommand |= TclNcJob.CMD_ABS_OFF; break;
                    case 14: nCommand |= TclNcJob.CMD_SLF_ON; break;
                    case 15: nCommand |= TclNcJob.CMD_SLF_OFF; break;
                    default:
                        SetParseError(TclNcFileParseResult.EError.NcUnsupportedM, (sbyte)'M', nM, "M" + dM.ToString(CultureInfo.InvariantCulture));
                        return false;
                }
            }

            if (bT)
            {
                if (dT != (int)dT || dT < 1 || dT > pKernel.ToolMax)
                {
                    SetParseError(TclNcFileParseResult.EError.NcUnsupportedT, (sbyte)'T', (int)dT);
                    return false;
                }
                nCommand |= TclNcJob.CMD_TOOL_CHG;
                m_pJob.nTool = (uint)dT;
                m_pJob.nControl |= (ushort)TclNcJob.CTRL_POSMAX_IS_TOOL;
            }
            if (bS)
            {
                nCommand |= TclNcJob.CMD_SPL_N;
                m_pJob.nSplN = (int)dS;
                m_pJob.nControl |= (ushort)TclNcJob.CTRL_POSMAX_IS_SPLN;
            }
            if (bDelay)
            {
                nCommand |= TclNcJob.CMD_DELAY;
                m_pJob.nDelayTime = nDelayTime;
                m_pJob.nControl |= (ushort)TclNcJob.CTRL_POSMAX_IS_DELAYTIME;
            }

            m_pJob.Pos.bAbs = m_bPosAbs;
            m_pJob.Pos.bWks = m_bPosWks;
            m_pJob.bVMax = m_bVMax;
            m_pJob.nVFeed = m_nVFeed;
            if (bG92)
            {
                // The current position gets the programmed value: later absolute positions are
                // shifted by the difference.
                for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
                {
                    if (abPos[nAx])
                    {
                        int nPosPrg = m_anPos[nAx];
                        if (m_bPosWks)
                        {
                            nPosPrg -= pKernel.PosWksRef[nAx] + (nAx == pKernel.AxIdToolFeed ? pKernel.ToolLenTol : 0);
                        }
                        m_anPosOffsetG92[nAx] = nPosPrg - (int)Math.Round(adPos[nAx] * 1000.0);
                    }
                }
            }
            else if (bPos)
            {
                nCommand |= TclNcJob.CMD_MOVE;
                for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
                {
                    if (abPos[nAx])
                    {
                        m_pJob.Pos.anPos[nAx] = (int)Math.Round(adPos[nAx] * 1000.0) + (m_bPosAbs ? m_anPosOffsetG92[nAx] : 0);
                    }
                }
            }
            m_pJob.nCommand = nCommand;
            return true;
        }

        /// <summary>
        /// Included angle (0 to 180 degrees, 180 = straight on) between two directions; 0 when one
        /// of them has no length.
        /// </summary>
        private static byte GetPhi(double[] adA, double[] adB)
        {
            double dDot = 0, dA = 0, dB = 0;
            for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
            {
                dDot += adA[nAx] * adB[nAx];
                dA += adA[nAx] * adA[nAx];
                dB += adB[nAx] * adB[nAx];
            }
            if (dA == 0 || dB == 0)
            {
                return 0;
            }
            double dCos = Math.Max(-1.0, Math.Min(1.0, dDot / Math.Sqrt(dA * dB)));
            return (byte)Math.Round(180.0 - Math.Acos(dCos) * 180.0 / Math.PI);
        }

        /// <summary>
        /// Checks the move of the parsed job against the machine limits, also after the position
        /// transform, and gives the job its corner angles to the previous move (nPhiPrev) and to
        /// the direction of the last m_dLenR µm (nPhiRel). bCheckStart: the program starts at the
        /// reference position. An off-limits move is reported once per run.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool CheckNcLine([MarshalAs(UnmanagedType.U1)] bool bCheckStart)
        {
            TclNcKernel pKernel = TclNcKernel.GetKernel();
            if (bCheckStart)
            {
                for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
                {
                    m_anPos[nAx] = pKernel.PosMscRef[nAx];
                    m_adA[nAx] = 0;
                    m_adR[nAx] = 0;
                }
                m_dSR = 0;
            }
            if ((m_pJob.nCommand & TclNcJob.CMD_MOVE) == 0)
            {
                return true;
            }
            bool bOk = true;
            int nAxOff = -1;
            for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
            {
                m_anPosOld[nAx] = m_anPos[nAx];
            }
            for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
            {
                if (!CheckPos(nAx, m_pJob.Pos.anPos[nAx]) && nAxOff < 0)
                {
                    nAxOff = nAx;
                }
            }
            TclNcFileParseResult.EError eError = TclNcFileParseResult.EError.NcMoveOffLimits;
            if (nAxOff < 0 && pKernel.PosTransform != null)
            {
                Array.Copy(m_anPos, m_anPosTrf, m_anPos.Length);
                pKernel.PosTransform.Execute(m_anPosTrf, false);
                for (int nAx = AX_MIN; nAx <= AX_MAX && nAxOff < 0; nAx++)
                {
                    if (m_anPosTrf[nAx] > pKernel.PosMscMax[nAx] || m_anPosTrf[nAx] < pKernel.PosMscMin[nAx])
                    {
                        nAxOff = nAx;
                        eError = TclNcFileParseResult.EError.NcMoveOffLimitsPosTrf;
                    }
                }
            }
            if (nAxOff >= 0 && m_pJob.bCheckLimit && !m_bErrMoveOffLimitsOccured)
            {
                m_bErrMoveOffLimitsOccured = true;
                int nPos = eError == TclNcFileParseResult.EError.NcMoveOffLimits ? m_anPos[nAxOff] : m_anPosTrf[nAxOff];
                SetParseError(eError, pKernel.AxName[nAxOff], nPos,
                    ((char)pKernel.AxName[nAxOff]).ToString() + (nPos / 1000.0).ToString("0.000", CultureInfo.InvariantCulture));
                bOk = false;
            }

            for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
            {
                m_adB[nAx] = m_anPos[nAx] - m_anPosOld[nAx];
            }
            m_pJob.nPhiPrev = GetPhi(m_adA, m_adB);
            m_pJob.nPhiRel = GetPhi(m_adR, m_adB);
            double dLenB = 0;
            for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
            {
                dLenB += m_adB[nAx] * m_adB[nAx];
            }
            dLenB = Math.Sqrt(dLenB);
            if (dLenB > 0)
            {
                // The reference direction restarts once it covers m_dLenR.
                if (m_dSR >= m_dLenR)
                {
                    Array.Clear(m_adR, 0, m_adR.Length);
                    m_dSR = 0;
                }
                for (int nAx = AX_MIN; nAx <= AX_MAX; nAx++)
                {
                    m_adA[nAx] = m_adB[nAx];
                    m_adR[nAx] += m_adB[nAx];
                }
                m_dSR += dLenB;
            }
            return bOk;
        }
    }
}

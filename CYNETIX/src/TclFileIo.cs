/*
 * Builds text settings files and binary values on byte-level Read, Write, GetPosition, SetPosition
 * and GetSize, which a derived class supplies; the base versions of these return 0 or false. ASCII
 * lines use one byte per character and end in CR LF. Unicode lines use UTF-16 little-endian pairs,
 * with U+FEFF written first when writing at position 0. A key lookup seeks to ReadValuePosition,
 * reads line by line until it finds prefix+name=value or passes ReadValueMaxLines non-matching
 * lines, and sets the value to its default on any miss or parse failure. ReadLine, ReadLineUnicode
 * and WriteLineUnicode all use the one m_anLine buffer as scratch space.
 */
using System;

namespace CYNETIX
{
    ////////////////////////////////////////////////////////////////////////////////
    // 클래스
    ////////////////////////////////////////////////////////////////////////////////
    public abstract partial class TclFileIo : TclObject
    {
        /// <summary>
        /// Only three distinct values exist, and every alias compares equal to one of them, so code
        /// that switches on the mode cannot tell aliases apart.
        /// </summary>
        public enum EFileOpenMode
        {
            OpenRead,
            OpenWrite,
            OpenWriteExisting,
            // Names the callers in S1274 use: reading, or writing a new or emptied file.
            Read = OpenRead,
            READ = OpenRead,
            ReadOnly = OpenRead,
            ReadExisting = OpenRead,
            FILE_READ = OpenRead,
            Write = OpenWrite,
            write = OpenWrite,
            WriteOnly = OpenWrite,
            WriteNew = OpenWrite,
            WriteCreate = OpenWrite,
            Create = OpenWrite,
            CREATE = OpenWrite,
            CreateText = OpenWrite,
            CreateOrTruncate = OpenWrite,
            New = OpenWrite,
            // Writing into an existing file and keeping its content (the caller seeks to the end
            // to append).
            CreateTextWritePlus = OpenWriteExisting
        };

        /// <summary>
        /// Every call in this class uses FromBegin with an absolute offset computed from
        /// GetPosition.
        /// </summary>
        public enum EFileSetPositionMode
        {
            FromBegin,
            FromCurrent,
            FromEnd,
            Absolute = FromBegin,
            End = FromEnd
        };

        /// <summary>
        /// Each value is a separate bit (1, 2, 4, 8, 16, 32), so values can be OR-combined. Find
        /// tests TclFileInfo.EAttributes, not this enum.
        /// </summary>
        public enum EAttributes : Int32
        {
            Normal = 1,
            Directory = 32,
            ReadOnly = 8,
            Hidden = 4,
            Archive = 2,
            System = 16
        }

        /// <summary>
        /// Scratch space. ReadLine fills up to 128 bytes, ReadLineUnicode up to 256, and
        /// WriteLineUnicode up to 256 (128 chars). Its contents mean nothing once the call returns.
        /// </summary>
        private Byte[] m_anLine;
        /// <summary>
        /// Byte offset that every key lookup seeks to before scanning. A key that lies before this
        /// offset is never found.
        /// </summary>
        private UInt32 m_nReadValuePosition;
        /// <summary>
        /// Number of non-matching key lines a lookup reads before giving up; 0 means no limit.
        /// Lines the scan skips early, such as those without '=', are not counted.
        /// </summary>
        private UInt32 m_nReadValueMaxLines;
        
        protected TclFileIo()
        {
            // 256 bytes is the largest single read (in ReadLineUnicode) and the largest single
            // write (in WriteLineUnicode).
            m_anLine = new Byte[256];
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 초기화
        public virtual void Init() { }

        /// <summary>
        /// The base version opens nothing and returns false; a derived class overrides it.
        /// </summary>
        public virtual Boolean Open(TclFileHandle pHandle, String strFileName, EFileOpenMode eFileOpenMode) { return false; }

        public virtual void Close(TclFileHandle pHandle) { }

        ////////////////////////////////////////////////////////////////////////////////
        // 설정, 인터페이스
        public UInt32 ReadValuePosition
        {  
            set
            {
                m_nReadValuePosition = value; 
            }
        }

        public UInt32 ReadValueMaxLines
        {
            set
            {
                m_nReadValueMaxLines = value;
            }
        }

        public void SetReadValuePosition(UInt32 nPos)
        {
            m_nReadValuePosition = nPos;
        }

        public void SetReadValueMaxLines(UInt32 nLines)
        {
            m_nReadValueMaxLines = nLines;
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 읽기
        public Boolean Read<Type>(TclFileHandle pHandle, String strKey, ref Type rtData, Type tDefault)
        {
            // Wraps the key and default in a TclValue so that the text lookup below does the
            // parsing. rtData is assigned on every path, with the found value or whatever the
            // lookup left after resetting to default.
            var pValue = new TclValue<Type>();

            pValue.SetName(strKey);
            pValue.SetDefault(tDefault);

            var bRet = Read(pHandle, pValue, "");

            rtData = pValue.GetValue();

            return bRet;
        }

        /// <summary>
        /// A missing key leaves rtData as it was.
        /// </summary>
        public Boolean Read<Type>(TclFileHandle pHandle, String strKey, ref Type rtData)
        {
            return Read(pHandle, strKey, ref rtData, rtData);
        }

        /// <summary>
        /// Finds "prefix+name=value" in an ASCII file like ReadUnicode: from ReadValuePosition,
        /// key case-insensitive, text after "//" ignored; any failure leaves pValue at its default.
        /// </summary>
        public virtual Boolean Read(TclFileHandle pHandle, TclValueBase pValue, String strPrefix)
        {
            var strLine = "";

            // Tests both the wrapper and its inner handle. An unopened handle therefore gives the
            // default and false without touching the file.
            if (pHandle == null || pHandle.GetHandle() == null)
            {
                pValue.SetValueToDefault();

                return false;
            }

            // Seeks back on every call, so each lookup is independent of earlier reads and starts
            // from the same offset.
            SetPosition(pHandle, (Int32)m_nReadValuePosition, EFileSetPositionMode.FromBegin);

            // Both sides are uppercased for the comparison. With prefix "AXIS1." and name "Speed",
            // the line "axis1.speed=5" matches.
            var strValueName = (strPrefix + pValue.GetName()).ToUpper();

            UInt32 nReadCount = 0;

            while (ReadLine(pHandle, ref strLine))
            {
                // Cutting at "//" first means an '=' inside a comment is ignored. No trimming is
                // done: in "Speed = 5" the name is "SPEED " with a trailing space and does not
                // match "SPEED".
                var nComment = strLine.IndexOf("//");

                if (nComment >= 0)
                {
                    strLine = strLine.Substring(0, nComment);
                }

                var nIndex = strLine.IndexOf('=');

                // Lines with no '=' are skipped before nReadCount is incremented, so they do not
                // use up the ReadValueMaxLines budget.
                if (nIndex < 0)
                {
                    continue;
                }

                if (strLine.Substring(0, nIndex).ToUpper() == strValueName)
                {
                    // The value text is everything after the first '=', spaces included. When a
                    // found key's text is rejected, ParseFailed is recorded and the value still
                    // falls back to its default.
                    if (!pValue.FromString(strLine.Substring(nIndex + 1)))
                    {
                        SetCriticalError(TclCriticalError.ParseFailed);

                        pValue.SetValueToDefault();

                        return false;
                    }

                    return true;
                }

                nReadCount++;

                // With a limit of 3, the lookup stops after three '=' lines whose names differ.
                // With 0, the second condition is false and the scan runs to the end of the file.
                if (nReadCount >= m_nReadValueMaxLines && m_nReadValueMaxLines > 0)
                {
                    break;
                }
            }

            pValue.SetValueToDefault();

            return false;
        }

        /// <summary>
        /// Reads a value of Type in its native byte layout (TclTools), e.g. 2 bytes for a ushort.
        /// </summary>
        public Boolean Read<Type>(TclFileHandle pHandle, ref Type rtData)
        {
            // NativeToByteArray is used only to get a buffer sized for Type, and the file read
            // then overwrites it. On a short read, ByteArrayToNative is skipped, so rtData keeps
            // its old value.
            Byte[] anData = null;

            TclTools.NativeToByteArray(rtData, ref anData);

            if (Read(pHandle, anData, (UInt32)anData.Length) != anData.Length)
            {
                return false;
            }

            TclTools.ByteArrayToNative(ref rtData, anData, 0);

            return true;
        }

        /// <summary>
        /// Keeps going after a failure, so every value is either read or set to its default. It
        /// returns false if any single value failed.
        /// </summary>
        public virtual Boolean Read(TclFileHandle pHandle, TclList<TclValueBase> pList, String strPrefix)
        {
            Boolean bRet = true;

            for (Int32 nIndex = 0; nIndex < pList.GetCount(); nIndex++)
            {
                var pValue = pList.GetRange(nIndex, 1)[0];

                if (!Read(pHandle, pValue, strPrefix))
                {
                    bRet = false;
                }
            }

            return bRet;
        }

        /// <summary>
        /// The derived class returns the number of bytes it actually read. Callers compare that
        /// count against the count they asked for.
        /// </summary>
        public virtual UInt32 Read(TclFileHandle pHandle, Byte[] anData, UInt32 nDataLenMax) { return 0; }

        public virtual Boolean Read(TclFileHandle pHandle, ref Byte rData)
        {
            Byte[] anData = new Byte[1];

            if (Read(pHandle, anData, 1) == 1)
            {
                rData = anData[0];

                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads a block of up to 128 bytes, builds the line from it, then seeks to just past the
        /// line's end so the next call starts at the next line. CR and LF are dropped wherever they
        /// occur, and the scan stops only once both have been seen; a lone LF does not end a line.
        /// A line plus its CR LF must fit in the 128-byte block to be returned.
        /// </summary>
        public virtual Boolean ReadLine(TclFileHandle pHandle, ref String rstrLine)
        {
            UInt32 nPosition1 = GetPosition(pHandle);

            UInt32 nLength = Read(pHandle, m_anLine, 128);
                        
            String strData = "";

            Boolean bR = false, bN = false;

            UInt32 nIndex;

            for (nIndex = 0; nIndex < nLength; nIndex++)
            {
                Byte ucData = m_anLine[nIndex];

                if (ucData == '\r')
                {
                    bR = true;
                }
                else if (ucData == '\n')
                {
                    bN = true;
                }
                else
                {
                    strData += (Char)ucData;
                }

                if (bR)
                {
                    if (bN)
                    {
                        break;
                    }
                }
            }

            // When the scan reaches the file size, the position is set to the end itself instead
            // of one byte past it.
            Boolean bEof = nPosition1 + nIndex >= GetSize(pHandle);

            if (bEof)
            {
                SetPosition(pHandle, (Int32)(nPosition1 + nIndex), EFileSetPositionMode.FromBegin);
            }
            else
            {
                // Example: the file "A=1\r\nB=2\r\n" read from position 0 stops at the LF with
                // nIndex 4. Since 4 is less than the size 10, the seek goes to 5, the 'B'.
                SetPosition(pHandle, (Int32)(nPosition1 + nIndex) + 1, EFileSetPositionMode.FromBegin);
            }
            
            // A last line with no CR LF is still returned if it has at least one byte. The next
            // call then reads 0 bytes at the end of the file and returns false, which ends the
            // caller's loop.
            if ((bR && bN) || (bEof && nIndex > 0))
            {
                rstrLine = strData;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same wrapping as the Read overload with a default, but the lookup goes through the
        /// UTF-16 line reader.
        /// </summary>
        public Boolean ReadUnicode<Type>(TclFileHandle pHandle, String strKey, ref Type rtData, Type tDefault)
        {
            var pValue = new TclValue<Type>();

            pValue.SetName(strKey);
            pValue.SetDefault(tDefault);

            var bRet = ReadUnicode(pHandle, pValue, "");

            rtData = pValue.GetValue();

            return bRet;
        }

        public Boolean ReadUnicode<Type>(TclFileHandle pHandle, String strKey, ref Type rtData)
        {
            return ReadUnicode(pHandle, strKey, ref rtData, rtData);
        }

        /// <summary>
        /// Same contract as the ASCII Read, but the name and value are split by hand from lines
        /// read by ReadLineUnicode, and parsing happens only after the loop.
        /// </summary>
        public virtual Boolean ReadUnicode(TclFileHandle pHandle, TclValueBase pValue, String strPrefix)
        {
            var strLine = "";

            if (pHandle.GetHandle() == null)
            {
                pValue.SetValueToDefault();

                return false;
            }

            SetPosition(pHandle, (Int32)m_nReadValuePosition, EFileSetPositionMode.FromBegin);

            var strValueName = String.Format("{0}{1}", strPrefix, pValue.GetName());

            UInt32 nReadCount = 0;

            var strValue = "";

            Boolean bFound = false;

            while (ReadLineUnicode(pHandle, ref strLine))
            {
                if (strLine.Length == 0)
                {
                    continue;
                }

                // Quick first-character filter. A line whose first character differs from the
                // key's, ignoring case, is skipped without being counted toward ReadValueMaxLines.
                if (strLine[0].ToString().ToUpper() != strValueName[0].ToString().ToUpper())
                {
                    continue;
                }

                var strToken = "";

                Int32 nIndex = 0;

                if (0 < strLine.Length)
                {
                    // Copies characters up to the first "//". strLine[nIndex + 1] is read only
                    // while nIndex is below Length - 1, so the last character is always copied.
                    // "Speed=5//x" gives "Speed=5".
                    while (nIndex >= strLine.Length - 1 || strLine[nIndex] != '/' || strLine[nIndex + 1] != '/')
                    {
                        strToken += strLine[nIndex];

                        nIndex = nIndex + 1;

                        if (nIndex >= strLine.Length)
                        {
                            break;
                        }
                    }
                }

                if (strToken.Length == 0)
                {
                    continue;
                }

                var strName = "";

                nIndex = 0;

                // Collects the name up to the first '=' after position 0. nIndex is then left on
                // that '=' or past the end of the token.
                do
                {
                    if (strToken[nIndex] != '=')
                    {
                        strName += strToken[nIndex];
                    }

                    nIndex = nIndex + 1;
                }
                while (nIndex < strToken.Length && strToken[nIndex] != '=');

                // No '=' in the token, so the line is skipped without being counted.
                if (nIndex >= strToken.Length)
                {
                    continue;
                }

                // The value is everything after the '=' and may be empty: "Speed=" passes "" to
                // FromString.
                strValue = "";

                ++nIndex;

                if (nIndex < strToken.Length)
                {
                    do
                    {
                        strValue += strToken[nIndex];

                        nIndex = nIndex + 1;
                    }
                    while (nIndex < strToken.Length);
                }

                // Case-insensitive exact match with no trimming, like the ASCII Read.
                if (strName.ToUpper() == strValueName.ToUpper())
                {
                    bFound = true;

                    break;
                }

                nReadCount++;

                var nReadValueMaxLines = m_nReadValueMaxLines;

                if (nReadCount >= nReadValueMaxLines && nReadValueMaxLines > 0)
                {
                    break;
                }
            }

            if (!bFound)
            {
                pValue.SetValueToDefault();

                return false;
            }

            // Parses only the matching line's value. A rejected value records ParseFailed and
            // falls back to the default.
            if (!pValue.FromString(strValue))
            {
                SetCriticalError(TclCriticalError.ParseFailed);

                pValue.SetValueToDefault();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Decodes UTF-16 little-endian. Only a CR LF pair ends a line, so a final line without one
        /// is not returned.
        /// </summary>
        public virtual Boolean ReadLineUnicode(TclFileHandle pHandle, ref String rstrLine)
        {
            UInt32 nPosition = GetPosition(pHandle);

            if (nPosition == 0)
            {
                // Skips the 2-byte mark that WriteLineUnicode puts at position 0, without checking
                // it. nPosition moves past the mark so the seek below counts from the text.
                Read(pHandle, m_anLine, 2);
                nPosition = 2;
            }

            var nLength = Read(pHandle, m_anLine, 256);

            var strData = "";

            Boolean bR = false, bN = false;

            UInt32 nIndex = 0; if (0 < nLength)
            {
                do
                {
                    var anLine = m_anLine;

                    // Joins each byte pair low byte first: 0x41 0x00 gives 'A'.
                    var nData = (UInt16)(anLine[nIndex + 1] << 8 | anLine[nIndex]);

                    if (nData == '\r')
                    {
                        bR = true;
                    }
                    else if (nData == '\n')
                    {
                        bN = true;
                    }
                    else
                    {
                        strData += (Char)nData;
                    }

                    if (bR)
                    {
                        if (bN)
                        {
                            break;
                        }
                    }

                    nIndex += 2;
                }
                while (nIndex < nLength);
            }

            // nIndex points at the LF's low byte, so +2 lands just past the LF. Example: at
            // position 2, "A=1\r\n" is 10 bytes with the LF at index 8, and the seek goes to 2+8+2
            // = 12, the next line.
            SetPosition(pHandle, (Int32)(nPosition + nIndex) + 2, EFileSetPositionMode.FromBegin);

            if (bR && bN)
            {
                rstrLine = strData;

                return true;
            }

            return false;
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 쓰기
        public Boolean Write<Type>(TclFileHandle pHandle, String strKey, Type tData)
        {
            // Formats the value through TclValue.ToString as key=value with no prefix, the form
            // the Read overloads with a key search for.
            var pValue = new TclValue<Type>();

            pValue.SetValue(tData);

            var strLine = strKey + "=" + pValue.ToString();

            return WriteLine(pHandle, strLine);
        }

        /// <summary>
        /// Writes the text as one ASCII line with CR LF, one byte per character, the form ReadLine
        /// reads.
        /// </summary>
        public virtual Boolean WriteLine(TclFileHandle pHandle, String strLine)
        {
            var strT = strLine + "\r\n";

            var anData = new Byte[strT.Length];

            for (Int32 nIndex = 0; nIndex < strT.Length; nIndex++)
            {
                // The Byte cast keeps only the low 8 bits of each char, so characters above 0xFF
                // do not come back unchanged through ReadLine.
                anData[nIndex] = (Byte)strT[nIndex];
            }

            return Write(pHandle, anData, (UInt32)anData.Length);
        }

        /// <summary>
        /// Stops at the first value that fails and returns false, unlike the list Read, which goes
        /// through every value.
        /// </summary>
        public virtual Boolean Write(TclFileHandle pHandle, TclList<TclValueBase> pList, String strPrefix)
        {
            for (Int32 nIndex = 0; nIndex < pList.GetCount(); nIndex++)
            {
                var pValue = pList.GetRange(nIndex, 1)[0];

                if (!Write(pHandle, pValue, strPrefix))
                {
                    return false;
                }
            }

            return true;
        }

        public virtual Boolean Write(TclFileHandle pHandle, TclValueBase pValue, String strPrefix)
        {
            // Writes the same prefix+name key that Read with the same prefix looks up.
            var strLine = strPrefix + pValue.GetName() + "=" + pValue.ToString();

            return WriteLine(pHandle, strLine);
        }

        public virtual Boolean Write(TclFileHandle pHandle, Byte[] anData, UInt32 nDataLen) { return false; }

        /// <summary>
        /// Writes a value of Type in its native byte layout (TclTools), the form Read&lt;Type&gt;(pHandle, ref) reads.
        /// </summary>
        public Boolean Write<Type>(TclFileHandle pHandle, Type tData)
        {
            // The byte count is whatever NativeToByteArray produces for Type, which is the size
            // Read<Type>(pHandle, ref) reads back.
            Byte[] anData = null;

            TclTools.NativeToByteArray(tData, ref anData);

            return Write(pHandle, anData, (UInt32)anData.Length);
        }

        public virtual Boolean Write(TclFileHandle pHandle, Byte nData)
        {
            Byte[] anData = new Byte[1];

            anData[0] = nData;

            return Write(pHandle, anData, 1);
        }

        /// <summary>
        /// Encodes into m_anLine as UTF-16 little-endian pairs. The U+FEFF added at position 0 is
        /// what ReadLineUnicode skips as its first 2 bytes.
        /// </summary>
        public virtual Boolean WriteLineUnicode(TclFileHandle pHandle, String strLine)
        {
            var strT = "";

            if (GetPosition(pHandle) == 0)
            {
                strT += '\uFEFF';
            }

            strT += strLine;
            strT += '\r';
            strT += '\n';

            var nLen = strT.Length;

            // The cap of 128 chars (256 bytes) keeps the encoding inside m_anLine. Text past the
            // cap, including the CR LF when it falls beyond it, is not written.
            if (nLen > 128)
            {
                nLen = 128;
            }

            Int32 nI2 = 0;

            Int32 nIndex = 0;

            if (0 < nLen)
            {
                do
                {
                    UInt16 nData = strT[nIndex];

                    m_anLine[nI2] = (Byte)nData;
                    m_anLine[nI2 + 1] = (Byte)(nData >> 8);

                    nI2 += 2;

                    nIndex++;
                }
                while (nIndex < nLen);
            }

            // The shift doubles the char count into a byte count, 2 bytes per char.
            return Write(pHandle, m_anLine, (UInt32)(nLen << 1));
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 파일 설정
        public virtual UInt32 GetPosition(TclFileHandle pHandle) { return 0; }

        /// <summary>
        /// Callers in this class cast UInt32 offsets to Int32 and always pass FromBegin.
        /// </summary>
        public virtual Boolean SetPosition(TclFileHandle pHandle, Int32 nDistance, EFileSetPositionMode eFileSetPositionMode) { return false; }

        ////////////////////////////////////////////////////////////////////////////////
        // 파일 정보
        public virtual UInt32 GetSize(String strFileName) { return 0; }

        /// <summary>
        /// ReadLine compares the position against this value to detect end of file. The base
        /// version returns 0, so every position counts as end of file.
        /// </summary>
        public virtual UInt32 GetSize(TclFileHandle pHandle) { return 0; }

        ////////////////////////////////////////////////////////////////////////////////
        // 파일 조작
        public virtual Boolean Delete(String strFileName) { return false; }

        public virtual Boolean Rename(String strFileNameExisting, String strFileNameNew) { return false; }

        public virtual Boolean Copy(String strFileNameExisting, String strFileNameNew) { return false; }

        public virtual Boolean GetDateTime(String strFileName, TclDateTime pDateTime) { return false; }

        public virtual Boolean SetDateTime(String strFileName, TclDateTime pDateTime) { return false; }

        public virtual Boolean GetAttributes(String strFileName, ref EAttributes eAttributes) { return false; }

        public virtual Boolean SetAttributes(String strFileName, EAttributes eAttributes) { return false; }

        ////////////////////////////////////////////////////////////////////////////////
        // 파일 검색
        public virtual void GetFileInfoStart() { }

        public virtual void GetFileInfoStart(String strDirectory) { }

        public virtual Boolean GetFileInfoNext(TclFileInfo pFileInfo) { return false; }

        public virtual void GetFileInfoStop() { }

        ////////////////////////////////////////////////////////////////////////////////
        // 찾기
        public virtual Boolean Find(TclFileInfo pFileInfo, String strFind1, String strFind2)
        {
            return Find(pFileInfo, strFind1, strFind2, "");
        }

        public virtual Boolean Find(TclFileInfo pFileInfo, String strFind)
        {
            // The one empty string fills both the second pattern and the directory, so only
            // strFind has to occur in the name.
            var strDummy = "";

            return Find(pFileInfo, strFind, strDummy, strDummy);
        }

        /// <summary>
        /// Scans strDirectory ("" is the current one) for the first file whose name holds every
        /// given pattern, case-insensitive; empty patterns match any name.
        /// </summary>
        public virtual Boolean Find(TclFileInfo pFileInfo, String strFind1, String strFind2, String strDirectory)
        {
            Boolean bFound = false;

            // GetFileInfoStart and GetFileInfoStop bracket the enumeration. Stop runs whether or
            // not a match was found.
            GetFileInfoStart(strDirectory);

            while (GetFileInfoNext(pFileInfo))
            {
                var strName = pFileInfo.GetName().ToUpper();

                // Directories are skipped. With "LOG" and ".TXT", the name "log_01.txt" matches
                // because both uppercased patterns occur in "LOG_01.TXT".
                if ((pFileInfo.GetAttributes() & TclFileInfo.EAttributes.Directory) == 0
                    && strName.Contains(strFind1.ToUpper()) && strName.Contains(strFind2.ToUpper()))
                {
                    bFound = true;

                    break;
                }
            }

            GetFileInfoStop();

            return bFound;
        }

        public virtual UInt64 GetVolumeSize(Int32 nVolume) { return 0; }

        /// <summary>
        /// Unicode form of the key=value write. A write at position 0 gets the byte-order mark
        /// first.
        /// </summary>
        public Boolean WriteUnicode<Type>(TclFileHandle pHandle, String strKey, Type tData)
        {
            var pValue = new TclValue<Type>();

            pValue.SetValue(tData);

            var strLine = strKey + "=" + pValue.ToString();

            return WriteLineUnicode(pHandle, strLine);
        }
    }
}

using System;
using System.Text.RegularExpressions;

namespace S1178
{
    /// <summary>
    /// A named constant of a project, one line of its SYMBOLS block: "Type Class.Name = Value",
    /// e.g. "int Axis.Count = 5". Variables refer to it as "Symbol(Class.Name)".
    /// </summary>
    public class Symbol
    {
        TclType m_SymbolType;
        string m_strClassName;
        string m_strSymbolName;
        string m_strValue;

        public TclType SymbolType
        {
            get { return m_SymbolType; }
            set { m_SymbolType = value; }
        }
        public string ClassName
        {
            get { return m_strClassName; }
            set { m_strClassName = value; }
        }
        public string SymbolName
        {
            get { return m_strSymbolName; }
            set { m_strSymbolName = value; }
        }
        public string Value
        {
            get { return m_strValue; }
            set { m_strValue = value; }
        }
        /// <summary>
        /// The key of the symbol in its SymbolStore and in "Symbol(...)" references.
        /// </summary>
        public string Name
        {
            get { return m_strClassName + "." + m_strSymbolName; }
        }

        /// <summary>
        /// Throws a FormatException for a line Tools.rexSymbol rejects or whose type is unknown.
        /// </summary>
        public static Symbol FromString(string strFrom)
        {
            Match m = Tools.rexSymbol.Match(strFrom);
            if (!m.Success)
            {
                throw new FormatException("Not a symbol line: " + strFrom);
            }
            TclType type = TclTypes.Instance[m.Groups["Type"].Value];
            if (type == null)
            {
                throw new FormatException("Unknown symbol type: " + m.Groups["Type"].Value);
            }
            Symbol s = new Symbol();
            s.SymbolType = type;
            s.ClassName = m.Groups["Class"].Value;
            s.SymbolName = m.Groups["Name"].Value;
            s.Value = m.Groups["Value"].Value;
            return s;
        }

        public override string ToString()
        {
            return m_SymbolType.Name + " " + Name + " = " + m_strValue;
        }
    }
}

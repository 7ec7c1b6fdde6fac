using System;
using System.Collections.Generic;

namespace S1178
{
    /// <summary>
    /// A value type a variable or symbol can have: its name in symbol lines and the type
    /// argument of the TclValue that holds it.
    /// </summary>
    public class TclType
    {
        readonly string m_strName;
        readonly Type m_Type;

        public string Name
        {
            get { return m_strName; }
        }
        public Type Type
        {
            get { return m_Type; }
        }

        internal TclType(string strName, Type type)
        {
            m_strName = strName;
            m_Type = type;
        }

        public override string ToString()
        {
            return m_strName;
        }
    }

    /// <summary>
    /// The types TclValue handles, looked up by type or by name; an unknown one gives null.
    /// </summary>
    public class TclTypes
    {
        static readonly TclTypes tclTypes = new TclTypes();

        public static TclTypes Instance
        {
            get { return TclTypes.tclTypes; }
        }

        readonly List<TclType> m_lTypes = new List<TclType>();

        TclTypes()
        {
            m_lTypes.Add(new TclType("bool", typeof(bool)));
            m_lTypes.Add(new TclType("sbyte", typeof(sbyte)));
            m_lTypes.Add(new TclType("byte", typeof(byte)));
            m_lTypes.Add(new TclType("short", typeof(short)));
            m_lTypes.Add(new TclType("ushort", typeof(ushort)));
            m_lTypes.Add(new TclType("int", typeof(int)));
            m_lTypes.Add(new TclType("uint", typeof(uint)));
            m_lTypes.Add(new TclType("long", typeof(long)));
            m_lTypes.Add(new TclType("ulong", typeof(ulong)));
            m_lTypes.Add(new TclType("float", typeof(float)));
            m_lTypes.Add(new TclType("double", typeof(double)));
            m_lTypes.Add(new TclType("string", typeof(string)));
        }

        public TclType this[Type type]
        {
            get { return m_lTypes.Find(delegate(TclType t) { return t.Type == type; }); }
        }
        public TclType this[string strName]
        {
            get { return m_lTypes.Find(delegate(TclType t) { return t.Name == strName; }); }
        }
    }
}

/*
 * Wraps a Tcl value object so that its properties, plus the Index and Type of a VarEditExtender,
 * can be read and written by name through PropertyAccessor instances, each optionally bound to a
 * project Symbol. PropertyAccessor writes through a PropertyDescriptor, converting other types
 * with the descriptor's TypeConverter, and VariableEditor forwards accessor changes as
 * VariableChanged events with the property name and value. Variables round-trip through a
 * line-based text form written by ToStringRep and read by FromString, and can be copied, cloned
 * and asked which properties differ from their initial values.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace S1178
{
    #region event args
    public class VariableChangedEventArgs : System.EventArgs
    {
        readonly VariableEditor m_variableEditor;
        readonly string m_strName;
        readonly object m_objValue;

        public VariableEditor Editor
        {
            get { return m_variableEditor; }
        }
        public string PropertyName
        {
            get { return m_strName; }
        }
        public object PropertyValue
        {
            get { return m_objValue; }
        }
        public VariableChangedEventArgs(VariableEditor variableEditor, string strName, object objValue)
        {
            m_variableEditor = variableEditor;
            m_strName = strName;
            m_objValue = objValue;
        }
    }
    #endregion

    #region Accessor
    /// <summary>
    /// Binds one property of one object; the cached value is read at construction and afterwards
    /// refreshed only by the descriptor's value-changed notification.
    /// </summary>
    public class PropertyAccessor : IValueAccessor
    {
        readonly object m_objToEdit;
        readonly PropertyDescriptor m_propDescriptor;
        /// <summary>
        /// Snapshot taken at construction that HasChanged compares against with object.Equals, so
        /// setting a property back to its first value makes HasChanged false again.
        /// </summary>
        readonly object m_objValueOriginal;
        readonly bool m_bUsedInCode;

        object m_objValue;
        bool m_bDisableEvents = false;

        public event EventHandler ValueChanged;

        public bool IsReadOnly
        {
            get { return m_propDescriptor.IsReadOnly; }
        }
        public string Name
        {
            get { return m_propDescriptor.Name; }
        }
        public Type ValueType
        {
            get { return m_propDescriptor.PropertyType; }
        }
        public bool UsedInCode
        {
            get { return m_bUsedInCode; }
        }
        public bool HasChanged
        {
            get { return !object.Equals(m_objValue, m_objValueOriginal); }
        }
        public object Value
        {
            get
            {
                return m_objValue;
            }
            set
            {
                if (!object.Equals(value, m_objValue))
                {
                    // Suppresses the notification the descriptor may raise during SetValue, so
                    // listeners get a single event from the call after the if block.
                    m_bDisableEvents = true;
                    try
                    {
                        // Values of exactly the property type pass through; anything else, such as
                        // the strings from CopyFrom and FromString, goes through the descriptor's
                        // TypeConverter, which may throw.
                        if (value == null || value.GetType() == this.ValueType)
                        {
                            m_propDescriptor.SetValue(m_objToEdit, value);
                        }
                        else
                        {
                            m_propDescriptor.SetValue(m_objToEdit, m_propDescriptor.Converter.ConvertFrom(value));
                        }
                    }
                    finally
                    {
                        m_bDisableEvents = false;
                    }
                }
                // Raised on every assignment, even when the value equals the cached one and
                // nothing was set.
                OnValueChanged();
            }
        }

        public PropertyAccessor(object objToEdit, PropertyDescriptor propDescriptor, bool bUsedInCode)
        {
            m_objToEdit = objToEdit;
            m_propDescriptor = propDescriptor;
            m_bUsedInCode = bUsedInCode;
            m_objValue = m_propDescriptor.GetValue(m_objToEdit);
            m_objValueOriginal = m_objValue;
            // Removing first prevents a second subscription for the same object and descriptor.
            propDescriptor.RemoveValueChanged(objToEdit, new EventHandler(ValueChanged_internal));
            propDescriptor.AddValueChanged(objToEdit, new EventHandler(ValueChanged_internal));
        }

        void OnValueChanged()
        {
            if (!m_bDisableEvents && ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }
        void ValueChanged_internal(object o, EventArgs e)
        {
            // Re-reads the property so Value reflects the object after any change the descriptor
            // reports.
            m_objValue = m_propDescriptor.GetValue(m_objToEdit);
            OnValueChanged();
        }
    }
    #endregion

    #region Editing Extender
    /// <summary>
    /// Supplies the extra Index and Type properties that every VariableEditor exposes beside those
    /// of the Tcl value; their accessors are marked as not used in code.
    /// </summary>
    public class VarEditExtender
    {
        readonly TclType m_Type;

        public int Index
        {
            get { return m_nIndex; }
            set { m_nIndex = value; }
        }
        public TclType Type
        {
            get { return m_Type; }
            // Assignments are discarded, so Type keeps the value given to the constructor.
            set { }
        }

        /// <summary>
        /// -1 means not an array; IsArray tests Index &gt;= 0.
        /// </summary>
        int m_nIndex = -1;

        public VarEditExtender(TclType ValueType)
        {
            m_Type = ValueType;
        }
    }
    #endregion


    public class VariableEditor : ICloneable
    {
        public delegate void VariableChangedEventHandler(VariableChangedEventArgs e);
        public event VariableChangedEventHandler VariableChanged;
        public event EventHandler IndexChanged;

        #region members
        readonly object m_tclValue;
        readonly TclType m_ValueType;
        int m_nDisplayIndex = 0;
        readonly Dictionary<string, Symbol> m_lSymbols;
        readonly Dictionary<string, IValueAccessor> m_lAccessors;

        readonly VarEditExtender m_aExtender;
        #endregion

        #region properties
        public object TclValue
        {
            get { return this.m_tclValue; }
        }
        public int DisplayIndex
        {
            get { return m_nDisplayIndex; }
            // Raises IndexChanged on every assignment, even an unchanged one.
            set {
                m_nDisplayIndex = value;
                OnIndexChanged();
            }
        }
        public bool IsArray
        {
            // Unboxes to int, so the Index accessor must hold an int.
            get { return ((int)Accessors["Index"].Value >= 0); }
        }
        public TclType ValueType
        {
            get { return this.m_ValueType; }
        }
        public Dictionary<string, Symbol> Symbols
        {
            get {
                return this.m_lSymbols;
            }
        }
        public Dictionary<string, IValueAccessor> Accessors
        {
            get {
                return this.m_lAccessors;
            }
        }
        #endregion


        #region constructor
        public VariableEditor(object tclValue)
        {
            this.m_tclValue = tclValue;
            // The value's type must be generic; its first type argument selects the TclType.
            this.m_ValueType = TclTypes.Instance[m_tclValue.GetType().GetGenericArguments()[0]];
            this.m_aExtender = new VarEditExtender(m_ValueType);
            this.m_lSymbols = new Dictionary<string, Symbol>();
            this.m_lAccessors = new Dictionary<string, IValueAccessor>();
            this.Initialize();
        }
        #endregion

        #region internal helper
        /// <summary>
        /// Fills Accessors and Symbols with the same keys, value-object properties first and then
        /// the extender's; a name present in both would make Dictionary.Add throw. A null Symbol
        /// entry means the property holds a plain value.
        /// </summary>
        void Initialize()
        {
            foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(this.m_tclValue))
            {
                this.m_lAccessors.Add(prop.Name, new PropertyAccessor(this.m_tclValue, prop, true));
                this.Symbols.Add(prop.Name, null);
            }
            foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(this.m_aExtender))
            {
                this.m_lAccessors.Add(prop.Name, new PropertyAccessor(this.m_aExtender, prop, false));
                this.Symbols.Add(prop.Name, null);
            }
            foreach (IValueAccessor accessor in m_lAccessors.Values)
            {
                accessor.ValueChanged += new EventHandler(this.ValueChanged_internal);
            }
        }
        #endregion

        #region methods
        public object GetValue(string strPropertyName)
        {
            return Accessors[strPropertyName].Value;
        }
        public void SetValue(string strPropertyName, object objValue)
        {
            Accessors[strPropertyName].Value = objValue;
        }
        public object GetSymbolNameOrValue(string strPropertyName)
        {
            // False both for unknown names and for names whose Symbol entry is null.
            if (HasSymbol(strPropertyName))
            {
                return Symbols[strPropertyName].SymbolName;
            }
            return GetValue(strPropertyName);
        }
        public bool HasSymbol(string strPropertyName)
        {
            if (Symbols.ContainsKey(strPropertyName) && Symbols[strPropertyName] != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Values are copied as strings so the target's converter parses them; read-only and absent
        /// properties are skipped, and failed conversions leave the target value as it was. Symbols
        /// are copied only for names the target has, and DisplayIndex last, which raises
        /// IndexChanged.
        /// </summary>
        public void CopyFrom(VariableEditor varEditSource)
        {
            Dictionary<string, IValueAccessor> source = varEditSource.Accessors;
            Dictionary<string, IValueAccessor> target = this.Accessors;

            foreach (string strName in source.Keys)
            {
                if (target.ContainsKey(strName) && !target[strName].IsReadOnly)
                {
                    try
                    {
                        target[strName].Value = Convert.ToString(source[strName].Value);
                    }
                    catch
                    {
                        // Silently ignore this property since we found a wrong type
                    }
                }
            }
            // copy symbols
            foreach (KeyValuePair<string, Symbol> kvp in varEditSource.Symbols)
            {
                if (Symbols.ContainsKey(kvp.Key))
                {
                    Symbols[kvp.Key] = kvp.Value;
                }
            }
            DisplayIndex = varEditSource.DisplayIndex;
        }
        /// <summary>
        /// Reads the form ToStringRep writes: each Value line is stored under the most recent
        /// Property line, Parameter names the value type, and other lines such as Variable and
        /// ENDVARIABLE are ignored. A property repeated in the text makes Add throw.
        /// </summary>
        public static VariableEditor FromString(string strFrom, Project cglProject)
        {
            string strPar = string.Empty;
            string strProp = string.Empty;
            string strLine;

            Dictionary<string, string> propVal = new Dictionary<string, string>();

            StringReader repre = new StringReader(strFrom);

            while ((strLine = repre.ReadLine()) != null)
            {
                if (strLine.StartsWith("Parameter = "))
                {
                    strPar = strLine.Substring("Parameter = ".Length);
                }
                if (strLine.StartsWith("Property = "))
                {
                    strProp = strLine.Substring("Property = ".Length);
                }
                if (strLine.StartsWith("Value = "))
                {
                    propVal.Add(strProp, strLine.Substring("Value = ".Length));
                }
            }

            Dictionary<string, Symbol> symbols = new Dictionary<string, Symbol>();

            foreach (KeyValuePair<string, string> kvp in propVal)
            {
                // Example: "Symbol(N)" yields "N", bound only if the project knows that symbol;
                // otherwise the literal text stays as the value.
                if (kvp.Value.StartsWith("Symbol(") && kvp.Value.EndsWith(")"))
                {
                    string strSymname = kvp.Value.Substring("Symbol(".Length);
                    strSymname = strSymname.Substring(0, strSymname.Length - 1);
                    if (cglProject.Symbols.IsSymbol(strSymname))
                    {
                        symbols.Add(kvp.Key, cglProject.Symbols[strSymname]);
                    }
                }
            }
            foreach (string symbolprop in symbols.Keys)
            {
                // A symbol-bound Index gets "0" so IsArray is true for the new editor; other
                // symbol-bound properties keep their default value.
                if (symbolprop == "Index")
                {
                    propVal.Remove(symbolprop);
                    propVal.Add(symbolprop, "0");
                }
                else
                {
                    propVal.Remove(symbolprop);
                }
            }
            
            object tclValue = Tools.GetTclValue(TclTypes.Instance[Type.GetType(strPar)]);
            VariableEditor VarEdit = new VariableEditor(tclValue);

            foreach (string strProperty in propVal.Keys)
            {
                // Unknown property names and unconvertible values are both swallowed, leaving the
                // default.
                try
                {
                    VarEdit.Accessors[strProperty].Value = propVal[strProperty];
                }
                catch
                {
                    // Silently ignore this property since we found a wrong type
                }
            }
            // The indexer adds the entry if absent, so every bound name from the text ends up in
            // Symbols.
            foreach (KeyValuePair<string, Symbol> kvp in symbols)
            {
                VarEdit.Symbols[kvp.Key] = kvp.Value;
            }
            return VarEdit;
        }
        /// <summary>
        /// Writes Variable and Parameter lines, then a Property and Value pair for each writable
        /// accessor with a non-null value, and ends with ENDVARIABLE; Symbols has a key for each
        /// accessor, so its lookup cannot miss.
        /// </summary>
        public string ToStringRep()
        {
            StringBuilder stringRep = new StringBuilder();

            stringRep.AppendLine("Variable = " + this.Accessors["Name"].Value);
            stringRep.AppendLine("Parameter = " + TclValue.GetType().GetGenericArguments()[0].FullName);

            foreach (string strName in this.Accessors.Keys)
            {
                if (this.Accessors[strName].Value != null && !this.Accessors[strName].IsReadOnly)
                {
                    stringRep.AppendLine("Property = " + strName);
                    if (Symbols[strName] != null)
                    {
                        stringRep.AppendLine("Value = Symbol(" + Symbols[strName].Name + ")");
                    }
                    else
                    {
                        stringRep.AppendLine("Value = " + Accessors[strName].Value);
                    }
                }
            }
            stringRep.AppendLine("ENDVARIABLE");
            return stringRep.ToString();
        }
        public void AdvanceIndex()
        {
            string strName = Accessors["Name"].Value.ToString();
            // Needs a non-null Name; the result of Tools.AdvanceIndex replaces it and raises
            // VariableChanged.
            Accessors["Name"].Value = Tools.AdvanceIndex(strName);
        }
        /// <summary>
        /// A property counts when its value differs from the initial one or it has a symbol, and
        /// only if it belongs to the value object, not to the extender.
        /// </summary>
        public List<string> GetModifiedValues()
        {
            List<string> lModifiedValues = new List<string>();

            foreach (string strName in this.Accessors.Keys)
            {
                if (this.Accessors[strName].HasChanged || Symbols[strName] != null)
                {
                    if (this.Accessors[strName].UsedInCode)
                    {
                        lModifiedValues.Add(strName);
                    }
                }
            }
            // Each standard name found is moved to the front in turn, so they end up in reverse
            // order: with standard names A, B and the list x, A, B, the result is B, A, x.
            foreach (string strName in Tools.StandardVariables)
            {
                if (lModifiedValues.Remove(strName))
                {
                    lModifiedValues.Insert(0, strName);
                }
            }
            // Default is appended whenever Value is reported.
            if (lModifiedValues.Contains("Value") && !lModifiedValues.Contains("Default"))
            {
                lModifiedValues.Add("Default");
            }
            return lModifiedValues;
        }
        public object Clone()
        {
            // The value type needs a public parameterless constructor; the clone starts from its
            // defaults and then takes this editor's values and symbols.
            object objCloneValue = Activator.CreateInstance(TclValue.GetType());
            VariableEditor VarEditClone = new VariableEditor(objCloneValue);
            VarEditClone.CopyFrom(this);
            return VarEditClone;
        }
        void OnVariableChanged(string strName, object objValue)
        {
            if (VariableChanged != null)
            {
                VariableChanged(new VariableChangedEventArgs(this, strName, objValue));
            }
        }
        void OnIndexChanged()
        {
            if (this.IndexChanged != null)
            {
                IndexChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region internal event handler
        void ValueChanged_internal(object o, EventArgs e)
        {
            IValueAccessor sender = o as IValueAccessor;
            if (sender != null)
            {
                OnVariableChanged(sender.Name, sender.Value);
            }
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace S1178
{
    public static class Tools
    {
        /// <summary>
        /// One line of the SYMBOLS block, "Type Class.Name = Value" (see Symbol).
        /// </summary>
        public static readonly Regex rexSymbol =
            new Regex(@"^(?<Type>\w+)\s+(?<Class>\w+)\.(?<Name>\w+)\s*=\s*(?<Value>.*)$");

        /// <summary>
        /// The arguments of the TclValue constructor (category, name, default). GetModifiedValues
        /// moves each to the front, so they are listed in reverse.
        /// </summary>
        public static readonly IEnumerable<string> StandardVariables = new string[] { "Default", "Name", "Category" };

        /// <summary>
        /// A new CYNETIX.TclValue of the given type.
        /// </summary>
        public static object GetTclValue(TclType type)
        {
            return Activator.CreateInstance(typeof(CYNETIX.TclValue<>).MakeGenericType(type.Type));
        }

        /// <summary>
        /// Counts up the number a name ends with, keeping its width: "vnAxis09" gives "vnAxis10".
        /// A name without one gets "1" appended.
        /// </summary>
        public static string AdvanceIndex(string strName)
        {
            Match m = Regex.Match(strName, "[0-9]+$");
            if (!m.Success)
            {
                return strName + "1";
            }
            string strNumber = (ulong.Parse(m.Value) + 1).ToString().PadLeft(m.Length, '0');
            return strName.Substring(0, m.Index) + strNumber;
        }
    }
}

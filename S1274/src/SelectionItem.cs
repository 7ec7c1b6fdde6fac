/*
 * Pairs a display name with a value of any type, both replaceable after construction.
 */
using System;

namespace S1274
{
    public class SelectionItem
    {
        protected string m_strName;
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        protected Object m_objValue;
        public Object Value
        {
            get { return m_objValue; }
            set { m_objValue = value; }
        }

        public SelectionItem(string strName, Object objValue)
        {
            m_strName = strName;
            m_objValue = objValue;
        }

        /// <summary>
        /// The parameterless form gives the name "undefined" and a boxed integer zero as value.
        /// </summary>
        public SelectionItem()
        {
            m_strName = "undefined";
            m_objValue = (int)0;
        }
    }
}

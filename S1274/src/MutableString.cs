/*
 * Wraps a string in a reference type, so every holder of the same instance sees changes made
 * through Text.
 */
namespace S1274
{
    public class MutableString
    {
        public MutableString(string strText)
        {
            m_strText = strText;
        }

        public override string ToString()
        {
            return (m_strText);
        }

        public string Text
        {
            get { return (m_strText); }
            set { m_strText = value; }
        }

        private string m_strText;
    }
}

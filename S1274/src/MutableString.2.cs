/*
 * Wraps a string in a reference type, so holders share one replaceable text. ToString returns it
 * unchanged.
 */
namespace S1274
{
  public class MutableString
  {
    private string m_strText;

    public MutableString(string strText)
    {
      m_strText = strText;
    }

    public string Text
    {
      get { return m_strText; }
      set { m_strText = value; }
    }

    public override string ToString()
    {
      return m_strText;
    }
  }
}

/*
 * Orders MultiLanguageString objects by one fixed language slot, chosen at construction, ignoring
 * case.
 */
using System.Collections;

namespace S1274
{
   public class MultiLanguageStringComparer : IComparer
   {
      private int m_nLanguageIndex;

      public MultiLanguageStringComparer(int nLanguageIndex)
      {
         m_nLanguageIndex = nLanguageIndex;
      }

      #region IComparer Members

      int IComparer.Compare(object obj1, object obj2)
      {
         // Casts without a type check, so a non-MultiLanguageString argument throws
         // InvalidCastException.
         string x = ((MultiLanguageString)obj1)[m_nLanguageIndex];
         string y = ((MultiLanguageString)obj2)[m_nLanguageIndex];

         // Compare strings.
         CaseInsensitiveComparer comparer = new CaseInsensitiveComparer();
         return comparer.Compare(x, y);
      }

      #endregion
   }
}

/*
 * Holds one text per language slot, with Settings.nCntLanguage slots, plus a Used flag. Instances
 * sort by the slot of the language currently returned by App.Settings.Language.
 */
using System;

namespace S1274
{
   public class MultiLanguageString : System.IComparable
   {
      private string[]  m_astrLanguage = new string[Settings.nCntLanguage];
      private bool      m_bUsed;

      public MultiLanguageString()
      {
         for (int i = 0; i < Settings.nCntLanguage; i++)
         {
            // Every slot starts as an empty string rather than null, so reads and CompareTo work
            // on slots never assigned.
            m_astrLanguage[i] = "";
         }

         m_bUsed = false;
      }

      public string this[int nIdx]
      {
         get
         {
            // An index at or above nCntLanguage throws, with the class name as the message.
            if (nIdx >= Settings.nCntLanguage)
               throw new System.IndexOutOfRangeException("S1274.MultiLanguageString[]");

            return m_astrLanguage[nIdx];
         }
         set
         { 
            if (nIdx >= Settings.nCntLanguage)
               throw new System.IndexOutOfRangeException("S1274.MultiLanguageString[]");

            m_astrLanguage[nIdx] = value;
         }
      }

      public bool Used
      {
         get
         {
            return m_bUsed;
         }
         set
         {
            m_bUsed = value;
         }
      }

      #region IComparable interface
      public int CompareTo(object obj)
      {
         if (obj is MultiLanguageString)
         {
            // Reads the language on every comparison. In Settings, that getter reads the registry
            // and resets App.Translation when the language has changed.
            int nIdx = (int)(App.Settings.Language);
            return m_astrLanguage[nIdx].CompareTo(((MultiLanguageString)obj)[nIdx]);
         }

         // Any other object type, including null, throws instead of returning an order.
         throw new ArgumentException("Object is not a MultiLanguageString");
      }
      #endregion
   
   }
}

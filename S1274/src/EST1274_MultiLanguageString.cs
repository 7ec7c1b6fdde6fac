/*
 * Holds one text per configured language and sorts such objects in two ways. CompareTo uses the
 * application's current language and the case-sensitive string comparison.
 * MultiLanguageStringComparer uses a fixed language index and ignores case.
 */
using System;
using System.Collections;

namespace S1274
{
	public class MultiLanguageStringComparer : IComparer
	{
		public MultiLanguageStringComparer(int nLanguageIndex)
		{
			this.m_nLanguageIndex = nLanguageIndex;
		}

		/// <summary>
		/// Both arguments are cast to MultiLanguageString, so any other type throws
		/// InvalidCastException. The texts at the stored index are compared ignoring case, e.g.
		/// "abc" and "ABC" compare equal.
		/// </summary>
		int IComparer.Compare(Object obj1, Object obj2)
		{
			string strMlsText1;
			string strMlsText2;

			strMlsText1 = ((MultiLanguageString)obj1)[m_nLanguageIndex];
			strMlsText2 = ((MultiLanguageString)obj2)[m_nLanguageIndex];

			return new CaseInsensitiveComparer().Compare(strMlsText1, strMlsText2);
		}

		private int m_nLanguageIndex;
	};

	public class MultiLanguageString : IComparable
	{
		public MultiLanguageString()
		{
			int nIdx;

			// Every slot starts as an empty string, so reads and comparisons see text rather than
			// null until a caller assigns null.
			for (nIdx = 0; nIdx < Settings.CntLanguage; nIdx++)
			{
				m_astrLanguage[nIdx] = "";
			}
			m_bUsed = false;
		}

		public string this[int nIdx]
		{
			get
			{
				// An index at or above the language count throws before the array is touched.
				if (nIdx >= Settings.CntLanguage)
				{
					throw new IndexOutOfRangeException("EST1274.MultiLanguageString[]");
				}
				return this.m_astrLanguage[nIdx];

			}
			set { if (nIdx >= Settings.CntLanguage) throw new IndexOutOfRangeException("EST1274.MultiLanguageString[]"); m_astrLanguage[nIdx] = value; }
		}

		public bool Used
		{
			get { return this.m_bUsed; }
			set { m_bUsed = value; }
		}

		public int CompareTo(Object obj)
		{
			int nIdx;

			if (obj is MultiLanguageString)
			{
				// The current application language, cast to int, picks the slot on both sides.
				// string.CompareTo is culture-sensitive and case-sensitive, unlike the comparer
				// above.
				nIdx = (int)App.Settings.Language;
				return(this.m_astrLanguage[nIdx].CompareTo(((MultiLanguageString)obj)[nIdx]));
			}
			else
			{
				throw new ArgumentException("Object is not a MultiLanguageString");
			}
		}

		private string[] m_astrLanguage = new string[Settings.CntLanguage];
		private bool m_bUsed;
	};
}

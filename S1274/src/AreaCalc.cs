using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace CYNETIX
{
	/// <summary>
	/// Area in mm² that an NC program mills out of a blank: the footprint, in the XY plane, of the
	/// tool (diameter in mm) wherever a feed move (G1, G2, G3) has its tip below the blank's top
	/// face. Z 0 is taken as the blank's middle plane, so the top face is at half the blank height;
	/// rotary axes and arc shapes are not followed (an arc counts as the line to its end point).
	/// The footprint is counted on a grid of nResolution cells per mm. GetArea returns
	/// int.MaxValue when the file holds no NC moves.
	/// </summary>
	public class AreaCalc
	{
		private readonly string m_strFileName;
		private readonly float m_fTop;
		private readonly float m_fToolRadius;
		private readonly int m_nResolution;

		public AreaCalc(string strFileName, float fBlankHeight, float fToolDiameter, int nResolution)
		{
			m_strFileName = strFileName;
			m_fTop = fBlankHeight / 2f;
			m_fToolRadius = fToolDiameter / 2f;
			m_nResolution = Math.Max(1, nResolution);
		}

		public int GetArea()
		{
			HashSet<long> cells = new HashSet<long>();
			double[] pos = new double[3];
			bool bAbsolute = true, bAnyMove = false;
			int nMotion = 0;
			foreach (string strLine in ReadLines())
			{
				double[] next = (double[])pos.Clone();
				bool bMove = false;
				foreach (KeyValuePair<char, double> w in Words(strLine))
				{
					if (w.Key == 'G')
					{
						int g = (int)w.Value;
						if (g >= 0 && g <= 3) nMotion = g;
						else if (g == 90) bAbsolute = true;
						else if (g == 91) bAbsolute = false;
					}
					int nAxis = "XYZ".IndexOf(w.Key);
					if (nAxis >= 0)
					{
						next[nAxis] = bAbsolute ? w.Value : next[nAxis] + w.Value;
						bMove = true;
					}
				}
				if (!bMove) continue;
				bAnyMove = true;
				if (nMotion != 0) Mill(cells, pos, next);
				pos = next;
			}
			if (!bAnyMove) return int.MaxValue;
			double fCellsPerMm2 = (double)m_nResolution * m_nResolution;
			return (int)Math.Ceiling(cells.Count / fCellsPerMm2);
		}

		private IEnumerable<string> ReadLines()
		{
			Stream s;
			if (Path.GetExtension(m_strFileName).ToLowerInvariant() == ".xnc")
			{
				S1274.XNcFile x = new S1274.XNcFile();
				x.Open(m_strFileName, true, false, false, false);
				s = x.MemoryStreamNc;
			}
			else
			{
				s = File.OpenRead(m_strFileName);
			}
			using (StreamReader sr = new StreamReader(s, Encoding.Default))
			{
				string strLine;
				while ((strLine = sr.ReadLine()) != null) yield return strLine;
			}
		}

		/// <summary>
		/// Letter-number pairs of one line; comments in brackets and after ';' are skipped.
		/// </summary>
		private static IEnumerable<KeyValuePair<char, double>> Words(string strLine)
		{
			int i = 0, n = strLine.Length;
			while (i < n)
			{
				char c = char.ToUpperInvariant(strLine[i++]);
				if (c == ';') yield break;
				if (c == '(')
				{
					while (i < n && strLine[i] != ')') i++;
					i++;
					continue;
				}
				if (c < 'A' || c > 'Z') continue;
				int nStart = i;
				while (i < n && (char.IsDigit(strLine[i]) || strLine[i] == '.' || strLine[i] == '-' || strLine[i] == '+' || strLine[i] == ' ')) i++;
				double f;
				if (double.TryParse(strLine.Substring(nStart, i - nStart).Replace(" ", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out f))
					yield return new KeyValuePair<char, double>(c, f);
			}
		}

		/// <summary>
		/// Marks the cells whose centres lie under the tool along the move, sampled every half cell.
		/// </summary>
		private void Mill(HashSet<long> cells, double[] p0, double[] p1)
		{
			if (p0[2] >= m_fTop && p1[2] >= m_fTop) return;
			double fLen = Math.Sqrt((p1[0] - p0[0]) * (p1[0] - p0[0]) + (p1[1] - p0[1]) * (p1[1] - p0[1]) + (p1[2] - p0[2]) * (p1[2] - p0[2]));
			int nSteps = Math.Max(1, (int)Math.Ceiling(fLen * m_nResolution * 2));
			double fR = m_fToolRadius * m_nResolution;
			for (int k = 0; k <= nSteps; k++)
			{
				double t = (double)k / nSteps;
				if (p0[2] + (p1[2] - p0[2]) * t >= m_fTop) continue;
				// In cells: the cell (ix, iy) has its centre at (ix + 0.5, iy + 0.5).
				double x = (p0[0] + (p1[0] - p0[0]) * t) * m_nResolution - 0.5;
				double y = (p0[1] + (p1[1] - p0[1]) * t) * m_nResolution - 0.5;
				for (long ix = (long)Math.Ceiling(x - fR); ix <= (long)Math.Floor(x + fR); ix++)
					for (long iy = (long)Math.Ceiling(y - fR); iy <= (long)Math.Floor(y + fR); iy++)
						if ((ix - x) * (ix - x) + (iy - y) * (iy - y) <= fR * fR)
							cells.Add((ix << 32) ^ (iy & 0xFFFFFFFF));
			}
		}
	}
}

using CYNETIX;

namespace EST1275
{
	/// <summary>
	/// Registration helpers for the data sets: each value is created, passed to AddValue (so its
	/// slot follows the call order) and then named and labelled, as the sets do it by hand.
	/// </summary>
	internal static class DataSet
	{
		/// <summary>
		/// Axis letters in index order (Axis.X .. Axis.BCZ); a per-axis value's Name ends in
		/// "[letter]".
		/// </summary>
		internal static readonly string[] AxisNames = { "X", "Y", "Z", "B", "A", "C", "BCX", "BCY", "BCZ" };
		internal static readonly string[] AxisLocations = { "X-Achse", "Y-Achse", "Z-Achse", "B-Achse", "A-Achse", "C-Achse", "BC-X-Achse", "BC-Y-Achse", "BC-Z-Achse" };

		internal static TclValue<T> Add<T>(TclTeamTransferObject set, string strName, TclValueBase.ECategory eCategory, TclUser.EUserlevel eMinUserlevel, string strText)
		{
			TclValue<T> value = new TclValue<T>();
			set.AddValue(value);
			value.Name = strName;
			value.Category = eCategory;
			value.MinUserlevel = eMinUserlevel;
			value.Text = strText;
			return value;
		}

		/// <summary>
		/// A value per axis, Axis.MIN .. Axis.MAX, each located at its axis.
		/// </summary>
		internal static TclValue<T>[] AddAxes<T>(TclTeamTransferObject set, string strName, TclValueBase.ECategory eCategory, TclUser.EUserlevel eMinUserlevel, string strText)
		{
			TclValue<T>[] values = new TclValue<T>[Axis.MAX + 1];
			for (int i = Axis.MIN; i <= Axis.MAX; i++)
			{
				values[i] = Add<T>(set, strName + "[" + AxisNames[i] + "]", eCategory, eMinUserlevel, strText);
				values[i].AutoLocation = false;
				values[i].Location = AxisLocations[i];
			}
			return values;
		}

		/// <summary>
		/// A value per tool, Tool.TMin .. Tool.TMax (slot 0 stays empty), Name ending in "[T1]" ...
		/// </summary>
		internal static TclValue<T>[] AddTools<T>(TclTeamTransferObject set, string strName, TclValueBase.ECategory eCategory, TclUser.EUserlevel eMinUserlevel, string strText)
		{
			TclValue<T>[] values = new TclValue<T>[Tool.TMax + 1];
			for (int i = Tool.TMin; i <= Tool.TMax; i++)
			{
				values[i] = Add<T>(set, strName + "[T" + i + "]", eCategory, eMinUserlevel, strText + " T" + i);
			}
			return values;
		}

		/// <summary>
		/// Fills the slots nFirst .. Axis.MAX of a per-axis array whose X value is registered: the
		/// new values take the X value's settings, their own Name and, where X has one, Location.
		/// </summary>
		internal static void AddAxesLike<T>(TclTeamTransferObject set, TclValue<T>[] values, int nFirst)
		{
			TclValue<T> x = values[Axis.X];
			string strName = x.Name.Substring(0, x.Name.IndexOf('[') + 1);
			for (int i = nFirst; i <= Axis.MAX; i++)
			{
				values[i] = new TclValue<T>();
				set.AddValue(values[i]);
				values[i].CopyFrom(x);
				values[i].Translate = x.Translate;
				values[i].RecordToHistory = x.RecordToHistory;
				values[i].Name = strName + AxisNames[i] + "]";
				if (x.Location != "")
				{
					values[i].Location = AxisLocations[i];
				}
			}
		}
	}
}

using CYNETIX;

namespace EST1275
{
	/// <summary>
	/// Host message texts that are no transfer values: the texts of the calibration states. The
	/// host shows them and writes them, by Id, into the controller's HmiText file.
	/// </summary>
	public class EST1275HM : TclList<TclValueBase>
	{
		public TclValue<string>[] avsText_CalState = new TclValue<string>[CalState.MAX + 1];

		public EST1275HM()
		{
			string[] astrText =
			{
				"Kalibrierung nicht aktiv",
				"Kalibrierung der Maschine",
				"Bitte Werkzeug 1 einsetzen",
				"Bitte Kalibrierobjekt einsetzen",
				"Bitte Kalibrierwerkzeug in Position #1 einsetzen",
				"Kalibrierung mit Start beginnen",
				"Kalibrierung läuft...",
				"Bitte warten...",
				"Bitte Kalibrierobjekt entnehmen",
				"Kalibrierung abgeschlossen",
				"Kalibrierwerte übernommen"
			};
			for (int i = 0; i <= CalState.MAX; i++)
			{
				avsText_CalState[i] = new TclValue<string>();
				avsText_CalState[i].Name = "avsText_CalState[" + i + "]";
				avsText_CalState[i].Category = TclValueBase.ECategory.Info;
				avsText_CalState[i].Text = astrText[i];
				// HmiText Id = state + 1, chosen here; it must match the controller.
				avsText_CalState[i].Id = (ushort)(i + 1);
				Add(avsText_CalState[i]);
			}
		}
	}
}

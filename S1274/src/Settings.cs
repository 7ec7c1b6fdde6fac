/*
 * Keeps the program's user settings in two stores: the interface language in the current user's
 * registry, and NC folder paths plus per-module window layout in a settings file in the
 * application data folder. GetRegKey opens the registry key and, when it has to create it, copies
 * a few values over from an older key. Open reads the settings file, resolves the NC folders, then
 * restores each module's window geometry before passing the file to that module. Save writes the
 * same keys in the same order, so each key Save writes is one Open reads back.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using CYNETIX;

namespace S1274
{
	public class Settings
	{
		/// <summary>
		/// Equals the number of ELanguage members (twelve).
		/// </summary>
		public static int CntLanguage = 12;

		public enum ELanguage { DE, EN, ES, FR, IT, CN, TW, CZ, HR, PL, TR, KR };
		/// <summary>
		/// Last language seen by the Language getter; it starts at EN, so an EN read before any
		/// other does not reset translations.
		/// </summary>
		private	ELanguage	m_lngOld		= ELanguage.EN;

		public ELanguage Language
		{
			get
			{
				// Reads the registry on every access, so a value changed elsewhere is picked up on
				// the next get.
				string strLng = (string)Settings.GetRegKey().GetValue("Language", "EN");
				 
				// Any stored value that matches none of the codes below, such as "xx", falls back
				// to EN.
				ELanguage lng = ELanguage.EN;
				
				// The invariant en-US culture keeps the uppercase compare stable, so "zh-cn"
				// becomes "ZH-CN" and maps to CN.
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "DE")
					lng = ELanguage.DE;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "EN")
					lng = ELanguage.EN;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "ES")
					lng = ELanguage.ES;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "FR")
				    lng = ELanguage.FR;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "IT")
					lng = ELanguage.IT;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "ZH-CN")
					lng = ELanguage.CN;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "ZH-TW")
					lng = ELanguage.TW;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "CZ")
					lng = ELanguage.CZ;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "HR")
					lng = ELanguage.HR;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "PL")
					lng = ELanguage.PL;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "TR")
					lng = ELanguage.TR;
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "KR")
					lng = ELanguage.KR;
				
				// A change of language clears cached translations once, then the new value is
				// remembered so later reads with the same language skip the reset.
				if (lng != m_lngOld)
				{
					App.Translation.Reset();
					m_lngOld = lng;
				}

				return lng;
			}

			set
			{
				// Chinese variants are stored as "ZH-CN" and "ZH-TW", not as the enum names; the
				// getter and LanguageIdStr expect exactly these strings.
				if (value == ELanguage.DE)
					Settings.GetRegKey().SetValue("Language", "DE");
				if (value == ELanguage.EN)
					Settings.GetRegKey().SetValue("Language", "EN");
				if (value == ELanguage.ES)
					Settings.GetRegKey().SetValue("Language", "ES");
				if (value == ELanguage.FR)
					Settings.GetRegKey().SetValue("Language", "FR");
				if (value == ELanguage.IT)
					Settings.GetRegKey().SetValue("Language", "IT");
				if (value == ELanguage.CN)
					Settings.GetRegKey().SetValue("Language", "ZH-CN");
				if (value == ELanguage.TW)
					Settings.GetRegKey().SetValue("Language", "ZH-TW");
				if (value == ELanguage.CZ)
					Settings.GetRegKey().SetValue("Language", "CZ");
				if (value == ELanguage.HR)
					Settings.GetRegKey().SetValue("Language", "HR");
				if (value == ELanguage.PL)
					Settings.GetRegKey().SetValue("Language", "PL");
				if (value == ELanguage.TR)
					Settings.GetRegKey().SetValue("Language", "TR");
				if (value == ELanguage.KR)
					Settings.GetRegKey().SetValue("Language", "KR");		
			}
		}

		public string LanguageIdStr
		{
			get
			{
				// Returns the short id rather than the stored text: a stored "zh-tw" gives "TW",
				// and an unknown value gives "EN".
				string strLng = (string)Settings.GetRegKey().GetValue("Language", "EN");

				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "DE")
					return "DE";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "EN")
					return "EN";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "ES")
					return "ES";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "FR")
				    return "FR";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "IT")
					return "IT";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "ZH-CN")
					return "CN";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "ZH-TW")
					return "TW";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "CZ")
					return "CZ";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "HR")
					return "HR";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "PL")
					return "PL";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "TR")
					return "TR";
				if (strLng.ToUpper(new System.Globalization.CultureInfo("en-US", false)) == "KR")
					return "KR";

				return "EN";
			}
		}

		/// <summary>
		/// Folders currently in use, filled by NcDirRead from the file or from an environment
		/// variable.
		/// </summary>
		private string m_strNcDirStd = "";
		private string m_strNcDirCal = "";
		private string m_strNcDirTest = "";
		private string m_strNcDirSc = "";

		/// <summary>
		/// Folder values as read from and written to the settings file; NcDirWrite saves only
		/// these, so they persist even when the in-use folders come from an environment variable.
		/// </summary>
		private string m_strV40NcDirStd = "";
		private string m_strV40NcDirTst25 = "";
		private string m_strV40NcDirTst20 = "";
		private string m_strV40NcDirSc = "";

		/// <summary>
		/// Scratch folder under the application data folder, emptied on every NcDirRead.
		/// </summary>
		private string m_strNcDirTmp = "";

		/// <summary>
		/// True only when no data environment variable was found, so the folders come from the
		/// settings file.
		/// </summary>
		private bool m_bNcDirEditable = false;

		public string NcDirStd
		{
			get { return m_strNcDirStd; }
			// Each setter updates both the in-use folder and its file value, so the change is
			// saved by the next Save.
			set 
			{ 
				m_strNcDirStd = value;
				m_strV40NcDirStd = value;
			}
		}
		public string NcDirCal
		{
			get { return m_strNcDirCal; }
			// The calibration folder pairs with the Tst_25 file key.
			set
			{
				m_strNcDirCal = value;
				m_strV40NcDirTst25 = value;
			}
		}
		public string NcDirTest
		{
			get { return m_strNcDirTest; }
			// The test folder pairs with the Tst_20 file key.
			set
			{
				m_strNcDirTest = value;
				m_strV40NcDirTst20 = value;
			}
		}
		public string NcDirSc
		{
			get { return m_strNcDirSc; }
			set
			{
				m_strNcDirSc = value;
				m_strV40NcDirSc = value;
			}
		}
		public string NcDirTmp
		{
			get { return m_strNcDirTmp; }
		}

		public bool NcDirEditable
		{
			get { return m_bNcDirEditable; }
		}
		public static RegistryKey GetRegKey()
		{
			return GetRegKey("Settings");
		}
		public static RegistryKey GetRegKey(string strSubKey)
		{
			// The key is under HKEY_CURRENT_USER and opened writable; a failed create is reported
			// as an ApplicationException numbered 1.
			string strKey = @"Software\PelleVan\Machine\" + strSubKey;
			RegistryKey oKeyNew = Registry.CurrentUser.OpenSubKey(strKey, true);
			bool bNew = false;

			if (oKeyNew == null)
			{
				try
				{
					oKeyNew = Registry.CurrentUser.CreateSubKey(strKey);
					bNew = true;
				}
				catch
				{
					throw new ApplicationException("Error Registry Access (1)");
				}
			}

			string strOldKey = @"Software\DORTAVEL - S1274\" + strSubKey;
			RegistryKey oKeyOld = Registry.CurrentUser.OpenSubKey(strOldKey, true);

			// Migration runs only when the new key was just created and the old one exists, so it
			// happens at most once per subkey.
			if (oKeyOld != null & bNew == true)
			{
				try
				{
					RegistryKey oKey;
					RegistryKey oKeyDst;
					// Always copies from the Settings and Permissions subkeys, whatever subkey was
					// asked for; any failure becomes an ApplicationException numbered 2.
					oKey = Registry.CurrentUser.OpenSubKey(@"Software\DORTAVEL - S1274\Settings", true);
					oKeyDst = Registry.CurrentUser.OpenSubKey(@"Software\PelleVan\Machine\Settings", true);
					oKeyDst.SetValue("Language", oKey.GetValue("Language", "EN"));

					oKey = Registry.CurrentUser.OpenSubKey(@"Software\DORTAVEL - S1274\Permissions", true);
					oKeyDst = Registry.CurrentUser.OpenSubKey(@"Software\PelleVan\Machine\Permissions", true);
					oKeyDst.SetValue("SwId", (Int32)oKey.GetValue("SwId", 0));
					oKeyDst.SetValue("MinSwVer", (Int32)oKey.GetValue("MinSwVer", 0));
				}
				catch
				{
					throw new ApplicationException("Error Registry Access (2)");
				}
			}

			return oKeyNew;
		}

		#region NC-Dir
		private void NcDirRead(TclFileHandle file)
		{
			// Each read falls back to the given default when the file lacks the key or was not
			// opened.
			App.FileIo.Read<string>(file, "SetMscParam.NcDirStd", ref m_strV40NcDirStd, @"D:\_SolteDor");
			App.FileIo.Read<string>(file, "SetMscParam.NcDirTst_20", ref m_strV40NcDirTst20, @"D:\_SolteDor\Test");
			App.FileIo.Read<string>(file, "SetMscParam.NcDirTst_25", ref m_strV40NcDirTst25, @"D:\_SolteDor\Test 2,5");
			App.FileIo.Read<string>(file, "SetMscParam.NcDirSc", ref m_strV40NcDirSc, @"D:\_SolteDor\SetupCalibration");

			m_strNcDirTmp = ((TclPlatform)App.Platform).GetAppDataDir() + @"NcTmp";

			// Deleting and recreating gives an empty scratch folder; the delete's exception, for
			// example when the folder is absent, is ignored.
			try
			{
				System.IO.Directory.Delete(m_strNcDirTmp, true);
			}
			catch
			{}

			if (!System.IO.Directory.Exists(m_strNcDirTmp))
				System.IO.Directory.CreateDirectory(m_strNcDirTmp);

			string strPath = null;
			try
			{
				// The first of the three variables that is set wins; later ones are not read.
				strPath = Environment.GetEnvironmentVariable("AG_DENTALDATA");
			}
			catch
			{}

			if (strPath == null)
			{
				try
				{
					strPath = Environment.GetEnvironmentVariable("DENTALDATA");
				}
				catch
				{}
			}

			if (strPath == null)
			{
				try
				{
					strPath = Environment.GetEnvironmentVariable("CAMDATA");
				}
				catch
				{}
			}

			if (strPath == null)
			{
				// Without an environment variable the stored standard folder is used if it exists;
				// otherwise all four folders reset to fixed defaults under C:\DentalData\Machine.
				m_bNcDirEditable = true;

				if (System.IO.Directory.Exists(m_strV40NcDirStd))
				{
					m_strNcDirStd = m_strV40NcDirStd;
					m_strNcDirCal = m_strV40NcDirTst25;
					m_strNcDirTest = m_strV40NcDirTst20;
					m_strNcDirSc = m_strV40NcDirSc;
				}
				else
				{
					m_strV40NcDirStd = @"C:\DentalData\Machine";
					m_strV40NcDirTst25 = @"C:\DentalData\Machine\Calibration";
					m_strV40NcDirTst20 = @"C:\DentalData\Machine\Test";
					m_strV40NcDirSc = @"C:\DentalData\Machine\SetupCalibration";

					m_strNcDirStd = m_strV40NcDirStd;
					m_strNcDirCal = m_strV40NcDirTst25;
					m_strNcDirTest = m_strV40NcDirTst20;
					m_strNcDirSc = m_strV40NcDirSc;

					// Subfolders are created only when the standard folder is missing, and
					// creation errors are ignored.
					if (!System.IO.Directory.Exists(m_strNcDirStd))
					{
 						try
						{
							System.IO.Directory.CreateDirectory(m_strNcDirStd);
							System.IO.Directory.CreateDirectory(m_strNcDirCal);
							System.IO.Directory.CreateDirectory(m_strNcDirTest);
							System.IO.Directory.CreateDirectory(m_strNcDirSc);
						}
						catch
						{}
					}
				}
			}
			else
			{
				try
				{
					// Ensures a trailing separator, so "E:\Data" becomes "E:\Data\Machine"; an
					// empty value throws on the index and is left unchanged by the catch.
					if (strPath[strPath.Length - 1] != System.IO.Path.DirectorySeparatorChar)
						strPath = strPath + System.IO.Path.DirectorySeparatorChar;
				}
				catch
				{}

				m_strNcDirStd = strPath + @"Machine";
				m_strNcDirCal = strPath + @"Machine\Calibration";
				m_strNcDirTest = strPath + @"Machine\Test";
				m_strNcDirSc = strPath + @"Machine\SetupCalibration";
				m_bNcDirEditable = false;

				// When the data root exists but the test or setup-calibration folder does not,
				// contents are copied from the folders named in the file.
				if (System.IO.Directory.Exists(strPath))
				{
					if (!System.IO.Directory.Exists(m_strNcDirTest))
					{
						Tools.DirCopy(m_strV40NcDirStd, m_strNcDirStd, false);
						Tools.DirCopy(m_strV40NcDirTst20, m_strNcDirTest, true);
					}

					if (!System.IO.Directory.Exists(m_strNcDirSc))
					{
						Tools.DirCopy(m_strV40NcDirSc, m_strNcDirSc, true);
					}
				}
			}
		}

		private void NcDirWrite(TclFileHandle file)
		{
			// Writes the file values, not the in-use folders, under the keys NcDirRead reads.
			App.FileIo.Write<string>(file, "SetMscParam.NcDirStd", m_strV40NcDirStd);
			App.FileIo.Write<string>(file, "SetMscParam.NcDirTst_20", m_strV40NcDirTst20);
			App.FileIo.Write<string>(file, "SetMscParam.NcDirTst_25", m_strV40NcDirTst25);
			App.FileIo.Write<string>(file, "SetMscParam.NcDirSc", m_strV40NcDirSc );
		}

		#endregion NC-Dir
		/// <summary>
		/// NC folders are resolved from the settings file, or from the defaults without one; without
		/// it the main window is also maximised and every module gets ApplySettings(null).
		/// </summary>
		public void Open()
		{
			// If the open fails, NcDirRead still runs and its reads fall back to their defaults.
			TclFileHandle file = new TclFileHandle();

			if (App.FileIo.Open(file, ((TclPlatform)App.Platform).GetAppDataDir() + "S1274.Settings", TclFileIo.EFileOpenMode.READ) == false)
			{
				NcDirRead(file);
				App.theApp.WindowState = System.Windows.Forms.FormWindowState.Maximized;

				try
				{
					// A single module's failure stops the loop and shows one message for all.
					foreach (IModule m in App.Modules)
					{
						m.ApplySettings(null);
					}
				}
				catch
				{
					MessageBox.Show("Error on applying default settings");
				}

				return;
			}

			NcDirRead(file);

			foreach (IModule m in App.Modules)
			{
				string strKey;

				// Keys are prefixed with the module name and a dot, so a module named "Main" uses
				// "Main.X", "Main.W" and so on.
				strKey = m.GetName();
				strKey = strKey + @".";

				System.Windows.Forms.Form oForm = null;
				System.Windows.Forms.UserControl oUserCtrl = null;

				try
				{
					// A failing GetWindow is ignored and leaves both outputs null.
					m.GetWindow(out oForm, out oUserCtrl);
				}
				catch
				{}

				if (m is System.Windows.Forms.Form)
				{
                    Int32 nX = 0; Int32 nY = 0; Int32 nW = 0; Int32 nH = 0;
                    bool bV = false;

					// Current geometry is the default, so a module with no saved keys keeps its
					// layout.
					App.FileIo.Read<Int32>(file, strKey + "X", ref nX, oForm.Location.X);
					App.FileIo.Read<Int32>(file, strKey + "Y", ref nY, oForm.Location.Y);
					App.FileIo.Read<Int32>(file, strKey + "W", ref nW, oForm.Size.Width);
					App.FileIo.Read<Int32>(file, strKey + "H", ref nH, oForm.Size.Height);
					App.FileIo.Read<bool>(file, strKey + "Visible", ref bV, false);

					oForm.Location = new Point(nX, nY);

					// Size is restored only for resizable forms and for the main window.
					if (oForm.FormBorderStyle == FormBorderStyle.Sizable || m == App.theApp)
						oForm.Size = new Size(nW, nH);

					if (bV == true)
						oForm.Show();

					if (m == App.theApp)
					{
						// All four zero is the marker Save writes for a maximized or minimized
						// main window, so it reopens maximized.
						if (nX == 0 && nY == 0 && nW == 0 && nH == 0)
							oForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
						else
							oForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
					}
				}

				if (m is System.Windows.Forms.UserControl)
				{
					Int32 nX = 0; Int32 nY = 0; Int32 nW = 0; Int32 nH = 0;

					App.FileIo.Read<Int32>(file, strKey + "X", ref nX, oUserCtrl.Location.X);
					App.FileIo.Read<Int32>(file, strKey + "Y", ref nY, oUserCtrl.Location.Y);
					App.FileIo.Read<Int32>(file, strKey + "W", ref nW, oUserCtrl.Size.Width);
					App.FileIo.Read<Int32>(file, strKey + "H", ref nH, oUserCtrl.Size.Height);

					oUserCtrl.Location = new Point(nX, nY);
					oUserCtrl.Size = new Size(nW, nH);
				}

				// Each module reads its own settings after its layout is applied.
				m.ApplySettings(file);
			}

			App.FileIo.Close(file);
		}

		public void Save()
		{
			TclFileHandle file = new TclFileHandle();

			// CREATE mode is used; if the open fails nothing is saved, not even the NC folders.
			if (App.FileIo.Open(file, ((TclPlatform)App.Platform).GetAppDataDir() + "S1274.Settings", TclFileIo.EFileOpenMode.CREATE) == false)
				return;

			NcDirWrite(file);

			foreach (IModule m in App.Modules)
			{
				string strKey;

				strKey = m.GetName();
				strKey = strKey + @".";

				System.Windows.Forms.Form oForm = null;
				System.Windows.Forms.UserControl oUserCtrl = null;

				try
				{
					m.GetWindow(out oForm, out oUserCtrl);
				}
				catch
				{}

				if (m is System.Windows.Forms.Form)
				{
					// Geometry is saved only in Normal state; for other forms a maximized or
					// minimized window leaves the previous keys unwritten, so Open falls back to
					// current geometry.
					if (oForm.WindowState == System.Windows.Forms.FormWindowState.Normal)
					{
						App.FileIo.Write<Int32>(file, strKey + "X", oForm.Location.X);
						App.FileIo.Write<Int32>(file, strKey + "Y", oForm.Location.Y);
						App.FileIo.Write<Int32>(file, strKey + "W", oForm.Size.Width);
						App.FileIo.Write<Int32>(file, strKey + "H", oForm.Size.Height);
						App.FileIo.Write<bool>(file, strKey + "Visible", oForm.Visible);
					}

					// The main window, unless hidden, writes zeros when maximized or minimized so
					// Open maximizes it; this pass writes after the Normal-state block, never
					// both.
					if (oForm == App.theApp && App.IsHidden == false)
					{
						if (
							oForm.WindowState == System.Windows.Forms.FormWindowState.Maximized
							||
							oForm.WindowState == System.Windows.Forms.FormWindowState.Minimized
							)
						{
							App.FileIo.Write<Int32>(file, strKey + "X", 0);
							App.FileIo.Write<Int32>(file, strKey + "Y", 0);
							App.FileIo.Write<Int32>(file, strKey + "W", 0);
							App.FileIo.Write<Int32>(file, strKey + "H", 0);
							App.FileIo.Write<bool>(file, strKey + "Visible", oForm.Visible);
						}
					}
				}

				if (m is System.Windows.Forms.UserControl)
				{
					// User controls always save geometry, matching Open, which always applies it.
					App.FileIo.Write<Int32>(file, strKey + "X", oUserCtrl.Location.X);
					App.FileIo.Write<Int32>(file, strKey + "Y", oUserCtrl.Location.Y);
					App.FileIo.Write<Int32>(file, strKey + "W", oUserCtrl.Size.Width);
					App.FileIo.Write<Int32>(file, strKey + "H", oUserCtrl.Size.Height);
				}

				// Module settings follow the geometry keys, the same order Open reads them in.
				m.SaveSettings(file);
			}

			App.FileIo.Close(file);
		}
	}
}

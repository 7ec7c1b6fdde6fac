using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using CYNETIX;

namespace S1274
{
   /// <summary>
   /// Keeps the display language in the registry under HKEY_CURRENT_USER, and window layouts plus
   /// module settings in a settings file in the application data directory.
   /// </summary>
   public class Settings
   {
      public enum ELanguage {DE, EN, ES, FR, IT, CN, TW};
      /// <summary>
      /// Last language seen by the getter. Because it starts at EN, the first read of any other
      /// language resets the translations.
      /// </summary>
      private ELanguage m_lngOld = ELanguage.EN;

      /// <summary>
      /// Must equal the number of ELanguage values, because it sizes the text arrays of
      /// MultiLanguageString.
      /// </summary>
      public static int nCntLanguage = 7;

      public Settings()
      {
      }

      public ELanguage Language
      {
         get
         {
            // A missing value and any unrecognized text both give EN. The match is
            // case-insensitive, so "de" and "DE" are equal.
            string strLanguage = (string)GetRegKey().GetValue("Language", "EN");
            ELanguage eLng = ELanguage.EN;

            if (strLanguage.ToUpper() == "DE") eLng = ELanguage.DE;
            if (strLanguage.ToUpper() == "EN") eLng = ELanguage.EN;
            if (strLanguage.ToUpper() == "ES") eLng = ELanguage.ES;
            if (strLanguage.ToUpper() == "FR") eLng = ELanguage.FR;
            if (strLanguage.ToUpper() == "IT") eLng = ELanguage.IT;
            if (strLanguage.ToUpper() == "ZH-CN") eLng = ELanguage.CN;
            if (strLanguage.ToUpper() == "ZH-TW") eLng = ELanguage.TW;

            // The getter has a side effect: a change found here drops the cached texts and images,
            // so a new value takes effect on the next read.
            if (eLng != m_lngOld)
            {
               // All buffered texts and images will be released.
               App.Translation.Reset();
               m_lngOld = eLng;
            }

            return(eLng);
         }
         // Writes the same codes the getter recognizes. A value of 0 is the first member, DE.
         set
         {
            // set the new registry value

            if (value == 0)                  GetRegKey().SetValue("Language","DE");
            if (value == ELanguage.EN)       GetRegKey().SetValue("Language","EN");
            if (value == ELanguage.ES)       GetRegKey().SetValue("Language","ES");
            if (value == ELanguage.FR)       GetRegKey().SetValue("Language","FR");
            if (value == ELanguage.IT)       GetRegKey().SetValue("Language","IT");
            if (value == ELanguage.CN)       GetRegKey().SetValue("Language","ZH-CN");
            if (value == ELanguage.TW)       GetRegKey().SetValue("Language","ZH-TW");
         }
      }

      private static RegistryKey GetRegKey()
      {
         return GetRegKey("Settings");
      }

      /// <summary>
      /// Opens the subkey below the application's key with write access, creating it if it is
      /// missing. A failed create throws ApplicationException.
      /// </summary>
      public static RegistryKey GetRegKey(string strSubKey)
      {
         string strKey = "Software\\TEAM ELECTRONICS - S1274\\" + strSubKey;
         RegistryKey regKey = null;

         // Open registry key with write access
         regKey = Registry.CurrentUser.OpenSubKey(strKey, true);

         // Unable to open registry key. Perhaps it does not yet exist. In this case we try to create it.
         if (regKey == null)
         {
            try
            {
               regKey = Registry.CurrentUser.CreateSubKey(strKey);
            }
            catch
            {
               throw new System.ApplicationException("SetLanguage.GetRegKey");
            }
         }

         return(regKey);
      }
      
      /// <summary>
      /// Restores the layout of each module. Entries are named after the module; for example, a
      /// module named "Log" uses "Log.X", "Log.Y", "Log.W", "Log.H" and "Log.Visible". Without a
      /// file, the main window is maximized and every module gets ApplySettings(null).
      /// </summary>
      public void Open()
      {
         TclFileHandle fileHandle = new TclFileHandle();

         // If the file cant be opened then it's probably the first time
         // the program has been started, we must restore all settings
         // to their default values.
         if (!App.FileIo.Open(fileHandle, App.Platform.GetAppDataDir() + "S1274.Settings", TclFileIo.EFileOpenMode.read))
         {
            // applying default settings
            App.theApp.WindowState = FormWindowState.Maximized;
            
            try
            {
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

         foreach (IModule m in App.Modules)
         {
            string strX, strY, strW, strH, strVisible;

            strX = m.GetName();
            strX += ".";
            strY = strX;
            strW = strX;
            strH = strX;
            strVisible = strX;

            strX += "X";
            strY += "Y";
            strW += "W";
            strH += "H";
            strVisible += "Visible";

            Form window = null;
            UserControl control = null;

            try
            {
               m.GetWindow(out window,out control);
            }
            catch
            {
               // This will fail for default cases of the framework...
            }

            // On Form...
            if (m is Form)
            {
               // Read the values.
               int nX = 0;
               // The current geometry is the default, so a missing entry leaves that value
               // unchanged.
               App.FileIo.Read<int>(fileHandle, strX, ref nX, window.Location.X);
               int nY = 0;
               App.FileIo.Read<int>(fileHandle, strY, ref nY, window.Location.Y);
               int nW = 0;
               App.FileIo.Read<int>(fileHandle, strW, ref nW, window.Size.Width);
               int nH = 0;
               App.FileIo.Read<int>(fileHandle, strH, ref nH, window.Size.Height);
               bool bVisible = false;
               App.FileIo.Read<bool>(fileHandle, strVisible, ref bVisible, false);

               // Set the values.
               window.Location = new Point(nX, nY);
               // Only resizable forms get the stored size; other forms keep their designed size.
               if (window.FormBorderStyle == FormBorderStyle.Sizable)
                  window.Size = new System.Drawing.Size(nW, nH);

               // Set visible?
               if (bVisible)
                  window.Show();

               // Save writes all-zero geometry when the main window was maximized or minimized, so
               // that marker restores it maximized.
               if (m == App.theApp)
               {
                  // If the application is started maximized?
                  if (nX == 0 && nY == 0 && nW == 0 && nH == 0)
                  {
                     window.WindowState = FormWindowState.Maximized;
                  }
                  else // otherwise we set the application normal
                  {
                     window.WindowState = FormWindowState.Normal;
                  }
               }
            }

            // On WinForms UserControl
            if (m is UserControl)
            {
               // Read the values.
               int nX = 0;
               App.FileIo.Read<int>(fileHandle, strX, ref nX, control.Location.X);
               int nY = 0;
               App.FileIo.Read<int>(fileHandle, strY, ref nY, control.Location.Y);
               int nW = 0;
               App.FileIo.Read<int>(fileHandle, strW, ref nW, control.Size.Width);
               int nH = 0;
               App.FileIo.Read<int>(fileHandle, strH, ref nH, control.Size.Height);

               // Set the values.
               control.Location = new Point(nX, nY);
               // UserControls have no visibility entry.
               control.Size = new Size(nW, nH);
            }

            // Apply the module's own settings.
            m.ApplySettings(fileHandle);
         }

         App.FileIo.Close(fileHandle);
      }

      /// <summary>
      /// If the file cannot be opened for writing, nothing is saved and no error is reported.
      /// </summary>
      public void Save()
      {                    
         TclFileHandle fileHandle = new TclFileHandle();

         if (!App.FileIo.Open(fileHandle, App.Platform.GetAppDataDir() + "S1274.Settings", TclFileIo.EFileOpenMode.write))
            return;

         foreach (IModule m in App.Modules)
         {
            string strX, strY, strW, strH, strVisible;

            strX = m.GetName();
            strX += ".";
            strY = strX;
            strW = strX;
            strH = strX;
            strVisible = strX;

            strX += "X";
            strY += "Y";
            strW += "W";
            strH += "H";
            strVisible += "Visible";

            Form window = null;
            UserControl control = null;

            try
            {
               m.GetWindow(out window, out control);
            }
            catch
            {
               // This will fail in the default case of the framework.
            }

            // On WinForms Form...
            if (m is Form)
            {
               // Don't save if the form is minimized or maximized...
               if (window.WindowState == FormWindowState.Normal)
               {
                  // Other forms that are maximized or minimized get no geometry entries at all.
                  App.FileIo.Write<int>(fileHandle, strX, window.Location.X);
                  App.FileIo.Write<int>(fileHandle, strY, window.Location.Y);
                  App.FileIo.Write<int>(fileHandle, strW, window.Size.Width);
                  App.FileIo.Write<int>(fileHandle, strH, window.Size.Height);
                  App.FileIo.Write<bool>(fileHandle, strVisible, window.Visible);
               }

               // Store (0, 0, 0, 0, visible) if the S1274 exe windows is minimized or maximized.
               // => In this way the application will be starting maximized the next time.
               if (window == App.theApp && (window.WindowState == FormWindowState.Maximized || window.WindowState == FormWindowState.Minimized))
               {
                  App.FileIo.Write<int>(fileHandle, strX, 0);
                  App.FileIo.Write<int>(fileHandle, strY, 0);
                  App.FileIo.Write<int>(fileHandle, strW, 0);
                  App.FileIo.Write<int>(fileHandle, strH, 0);
                  App.FileIo.Write<bool>(fileHandle, strVisible, window.Visible);
               }
            }
            // On WinForms UserControl
            else if (m is UserControl)
            {
               App.FileIo.Write<int>(fileHandle, strX, control.Location.X);
               App.FileIo.Write<int>(fileHandle, strY, control.Location.Y);
               App.FileIo.Write<int>(fileHandle, strW, control.Size.Width);
               App.FileIo.Write<int>(fileHandle, strH, control.Size.Height);
            }
            else // otherwise a custom object was passed
            {
               // Save the module's own settings.
               m.SaveSettings(fileHandle);
               // Skips the SaveSettings call after the branches, so each module saves its own
               // settings exactly once.
               continue;
            }

            // Save the module's own settings.
            m.SaveSettings(fileHandle);
         }

         App.FileIo.Close(fileHandle);
      }
   }
}

/*
 * Keeps an in-memory table of multi-language text rows, loaded from a tab-separated file beside
 * the executable, and uses it to translate strings, form controls and data values into the
 * selected language. Column 0 of each row is its key, and lookups match a text against any column,
 * mark the row Used and return the selected language's text with fallback. UpdateTranslationFile
 * and the Find* helpers collect new keys from data values and control trees, DeleteUnused drops
 * rows not marked Used, and Save writes the table back. CreateHmiTextFile writes matching rows
 * into a binary file with an offset/length index followed by the text, which GetHmiText reads.
 * Open must run before any lookup, because every other method works on the loaded table.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using CYNETIX;

namespace S1274
{
	public class Translation
	{
		/// <summary>
		/// Returns the live table, so callers that change this list change the table that Save
		/// writes.
		/// </summary>
		public ArrayList List
		{
			get{ return m_alTranslation; }
		}

		/// <summary>
		/// Set by Run so that it translates only once, until Reset clears it.
		/// </summary>
		private bool				m_bTranslationDone		=false;

		/// <summary>
		/// Holds MultiLanguageString rows; column index equals language index, and column 0 is the
		/// key used by StringAlreadyExist and Import.
		/// </summary>
		private ArrayList			m_alTranslation	= new ArrayList();

		public Translation()
		{}

		public void Reset()
		{ m_bTranslationDone	=false; }

		#region Open
		
		public void Open()
		{
			// Cleared first, so a missing or unreadable file leaves an empty table rather than
			// stale rows.
			m_alTranslation.Clear();

			FileInfo				finTranslation	=new FileInfo(Application.StartupPath+"\\EST1274.Translation.txt");
			StreamReader			srTranslation;
			// If the file cannot be opened the method returns with the table empty.
			try
			{ srTranslation	=finTranslation.OpenText(); }
			catch
			{ return; }

			string					line;
			string[]				aryTranslation	=null;

			do
			{
				line	=srTranslation.ReadLine();
				if(line!=null)
				{
					aryTranslation	=line.Split('\t');
					if(aryTranslation!=null)
					{
						MultiLanguageString			mls	=new MultiLanguageString();
						// A line with fewer fields than CntLanguage throws on the first missing
						// index; the catch keeps the row with the columns filled so far, e.g.
						// "Start\tBegin" with three languages sets columns 0 and 1 only.
						try
						{
							for(int i=0;i<Settings.CntLanguage;i++)
							{ mls[i]	=aryTranslation[i]; }
						}
						catch
						{}
						m_alTranslation.Add(mls);
					}
				}
			}
			while(line!=null);
			srTranslation.Close();
		}

		#endregion

		#region HmiText

		/// <summary>
		/// Finds the first "HmiText" file in the Machine folder and returns "" if there is none.
		/// The file starts with a uint giving where the text area begins, then 6-byte slots (uint
		/// offset, ushort length) at 4 + Id*90 + language*6.
		/// </summary>
		public string GetHmiText(TclValueBase v,int nLanguage)
		{
			TclFileIo				io		=((TclPlatform)(App.Platform)).GetFileIo();
			TclFileHandle			hHmiText	=new TclFileHandle();
			TclFileInfo				info	=new TclFileInfo();

			if(!io.Find(info,"HmiText","",Application.StartupPath+"\\Machine"))
			{ return ""; }

			io.Open(hHmiText,Application.StartupPath+"\\Machine\\"+info.Name,TclFileIo.EFileOpenMode.Read);
			uint			nStart		=0;
			io.Read<uint>(hHmiText,ref nStart);

			uint			nPos		=0;
			ushort			nLen		=0;
			// Example: Id 3, language 2 gives 4 + 270 + 12 = 286, where the offset and length of
			// that text are read.
			io.SetPosition(hHmiText,4+v.Id*90+nLanguage*6,TclFileIo.EFileSetPositionMode.Absolute);
			io.Read<uint>(hHmiText,ref nPos);
			io.Read<ushort>(hHmiText,ref nLen);
			// Stored offsets are relative to the text area, so the start read from the header is
			// added.
			io.SetPosition(hHmiText,(int)(nStart+nPos),TclFileIo.EFileSetPositionMode.Absolute);
	
			string			str		="";
			char			ch		=' ';
			for(int i=0;i<nLen;i++)
			{
				io.Read<char>(hHmiText,ref ch);
				str	+=ch;
			}
			io.Close(hHmiText);
			return str;
		}

		/// <summary>
		/// Builds the index in HmiText.tmp and the texts in Text.tmp, then appends the texts to the
		/// index file. Only C2H values in the General categories and all HM values are written.
		/// Each must match a table entry on column 0 or on its text in the selected language.
		/// </summary>
		public void CreateHmiTextFile()
		{
			TclFileIo				io				=((TclPlatform)(App.Platform)).GetFileIo();
			TclFileHandle			hHmiText		=new TclFileHandle();
			TclFileHandle			hText			=new TclFileHandle();
			TclFileInfo				info			=new TclFileInfo();

			// Removes the previous HmiText file found in the Machine folder before the new one is
			// built.
			if(io.Find(info,"HmiText","",Application.StartupPath+"\\Machine"))
			{ io.Delete(Application.StartupPath+"\\Machine\\"+info.Name); }

			// The index file is written at computed positions, while the texts are appended in
			// order to the second file.
			io.Open(hHmiText,Application.StartupPath+"\\Machine\\HmiText.tmp",TclFileIo.EFileOpenMode.Write);
			io.Open(hText,Application.StartupPath+"\\Machine\\Text.tmp",TclFileIo.EFileOpenMode.Write);

			foreach(TclValueBase v in App.Data.C2H)
			{
				if(	v.Category==TclValueBase.ECategory.General0||
					v.Category==TclValueBase.ECategory.General1||
					v.Category==TclValueBase.ECategory.General2||
					v.Category==TclValueBase.ECategory.General3||
					v.Category==TclValueBase.ECategory.General4)
				{
					foreach(MultiLanguageString mls in m_alTranslation)
					{
						// A value matches a row by its key or by its text in the current language;
						// if several rows match, each writes its texts and the index slots keep
						// the offsets of the last one.
						if(v.Text==mls[0]||v.Text==LanguageText(mls,App.Settings.Language))
						{
							for(int iLanguage=0;iLanguage<Settings.CntLanguage;iLanguage++)
							{
								string			str	=mls[iLanguage];
								// An empty cell falls back to column 1, then to column 0, the same
								// rule LanguageText uses.
								if(str=="")
								{
									if(mls[1]!="")
									{ str	=mls[1]; }
									else
									{ str	=mls[0]; }
								}

								io.SetPosition(hHmiText,4+v.Id*90+iLanguage*6,TclFileIo.EFileSetPositionMode.Absolute);	// skip the header with the bits and the length
								// The current position in Text.tmp becomes the offset, which is
								// relative to the start of the text area once the files are
								// joined.
								io.Write<uint>(hHmiText,io.GetPosition(hText));
								// Length is counted in characters and cast to ushort.
								io.Write<ushort>(hHmiText,(ushort)str.Length);

								for (int i=0;i<str.Length;i++)
								{
									io.Write<char>(hText,str[i]);
								}
							}							
						}
					}
				}
			}

			// HM values are written without the category filter applied to C2H.
			foreach(TclValueBase v in App.Data.HM)
			{
				foreach(MultiLanguageString mls in m_alTranslation)
				{
					if(v.Text==mls[0]||v.Text==LanguageText(mls,App.Settings.Language))
					{
						for(int iLanguage=0;iLanguage<Settings.CntLanguage;iLanguage++)
						{
							string			str	=mls[iLanguage];
							if(str=="")
							{
								if(mls[1]!="")
								{ str	=mls[1]; }
								else
								{ str	=mls[0]; }
							}

							io.SetPosition(hHmiText,4+v.Id*90+iLanguage*6,TclFileIo.EFileSetPositionMode.Absolute);	// skip the header with the bits and the length
							io.Write<uint>(hHmiText,io.GetPosition(hText));
							io.Write<ushort>(hHmiText,(ushort)str.Length);

							for (int i=0;i<str.Length;i++)
							{
								io.Write<char>(hText,str[i]);
							}
						}							
					}
				}
			}

			// The header holds the index file's total size, which is where the text begins after
			// the append below; GetHmiText reads it as nStart.
			io.SetPosition(hHmiText,0,TclFileIo.EFileSetPositionMode.Absolute);
			io.Write<uint>(hHmiText,io.GetSize(hHmiText));
			io.Close(hHmiText);
			io.Close(hText);

			// combine both files
			System.IO.FileStream	fsHmiText	=System.IO.File.Open(Application.StartupPath+"\\Machine\\HmiText.tmp",FileMode.Append);
			System.IO.FileStream	fsText		=System.IO.File.Open(Application.StartupPath+"\\Machine\\Text.tmp",FileMode.Open);
			byte[]					aryData		=new byte[fsText.Length];
			fsText.Read(aryData,0,(int)fsText.Length);
			fsHmiText.Write(aryData,0,(int)fsText.Length);
			fsHmiText.Close();
			fsText.Close();

			// The final name carries the minutes elapsed since a fixed reference point, in
			// hexadecimal, so files built in different minutes get different names.
			DateTime				d1			=new DateTime(2016,8,1);
			TimeSpan				ts			=new TimeSpan(DateTime.Now.Ticks-d1.Ticks);
			long					lMinutes	=(long)ts.TotalMinutes;
			io.Copy(Application.StartupPath+"\\Machine\\HmiText.tmp",Application.StartupPath+"\\Machine\\HmiText["+lMinutes.ToString("X")+"].dat");
			io.Delete(Application.StartupPath+"\\Machine\\HmiText.tmp");
			io.Delete(Application.StartupPath+"\\Machine\\Text.tmp");
		}

		/// <summary>
		/// The text of the entry in the language, without marking the entry Used. Column 0 is
		/// returned directly; an empty text falls back to column 1, then to column 0.
		/// </summary>
		private static string LanguageText(MultiLanguageString mls,Settings.ELanguage eLanguage)
		{
			int			l	=(int)eLanguage;
			if(l==0)
			{ return mls[0]; }
			if(mls[l]=="")
			{
				if(mls[1]!="")
				{ return mls[1]; }
				return mls[0];
			}
			return mls[l];
		}
		
		#endregion

		#region Import

		/// <summary>
		/// Merges a user-chosen file into columns 1 and up of existing rows whose key matches; keys
		/// that exist only in the imported file are not added.
		/// </summary>
		public void Import()
		{
			// The current directory is saved and restored on every exit path, as the file dialog
			// may change it.
			string					strPath			=System.Environment.CurrentDirectory;
			OpenFileDialog			dlg				=new OpenFileDialog();
			dlg.InitialDirectory	=System.Environment.CurrentDirectory;
			if(dlg.ShowDialog()!=DialogResult.OK)
			{
				System.Environment.CurrentDirectory	=strPath;
				return;
			}

			ArrayList				alTranslation	=new ArrayList();	// contains MultiLanguageString
			alTranslation.Clear();

			FileInfo				finTranslation	=new FileInfo(dlg.FileName);
			StreamReader			srTranslation;
			try
			{ srTranslation	=finTranslation.OpenText(); }
			catch
			{
				System.Environment.CurrentDirectory	=strPath;
				return;
			}

			string					line;
			string[]				aryTranslation	=null;

			do
			{
				line	=srTranslation.ReadLine();
				if(line!=null)
				{
					aryTranslation	=line.Split('\t');
					if(aryTranslation!=null)
					{
						MultiLanguageString			mls	=new MultiLanguageString();
						try
						{
							for(int i=0;i<Settings.CntLanguage;i++)
							{ mls[i]	=aryTranslation[i]; }
						}
						catch
						{}
						alTranslation.Add(mls);
					}
				}
			}
			while(line!=null);
			srTranslation.Close();

			// combine
			foreach(MultiLanguageString mls1 in m_alTranslation)
			{
				// Starts at 1 because column 0 is the key and is never overwritten.
				for(int i=1;i<Settings.CntLanguage;i++)
				{
					foreach(MultiLanguageString mls2 in alTranslation)
					{
						if(mls1[0]==mls2[0])
						{
							// Empty imported cells never erase existing text.
							if(mls2[i]!="")
							{
								// A differing non-empty text is shown as "old   ->   new", e.g.
								// "Halt   ->   Anhalten"; answering No keeps the old text.
								if(mls1[i]!=""&&mls1[i]!=mls2[i])
								{
									// strings are different, ask the user
									DialogYesNo		dlgYesNo	=new DialogYesNo(mls1[i]+"   ->   "+mls2[i]);
									dlgYesNo.Text	="Text ersetzen?";
									if(dlgYesNo.ShowDialog()==DialogResult.No)
									{ continue; }
								}
								mls1[i]	=mls2[i];
							}
						}
					}
				}
			}
			System.Environment.CurrentDirectory	=strPath;
		}

		#endregion

		/// <summary>
		/// Overwrites the file in Unicode with one row per line and tabs between columns, with no
		/// trailing tab, which is the format Open reads.
		/// </summary>
		public void Save()
		{
			StreamWriter			sw	=new StreamWriter(Application.StartupPath+"\\EST1274.Translation.txt",false,System.Text.Encoding.Unicode);

			foreach(MultiLanguageString mls in m_alTranslation)
			{
				string			line	="";
				for(int i=0;i<Settings.CntLanguage;i++)
				{
					line	+=mls[i];
					if(i<Settings.CntLanguage-1)
					{ line	+="\t"; }
				}
				sw.WriteLine(line);
			}
			sw.Close();
		}

		/// <summary>
		/// Used is set by NewTranslation and FindTranslation, so a row survives only if a
		/// collection or lookup touched it since loading.
		/// </summary>
		public void DeleteUnused()
		{
			// remove all translations which are not used in the modules
			ArrayList				alTranslation	=new ArrayList();	// contains MultiLanguageString
			foreach(MultiLanguageString mls in m_alTranslation)
			{
				if(mls.Used)
				{
					alTranslation.Add(mls);
				}
			}
			m_alTranslation.Clear();
			foreach(MultiLanguageString mls in alTranslation)
			{
				if(mls.Used)
				{
					m_alTranslation.Add(mls);
				}
			}
		}

		#region update and sort translation file

		/// <summary>
		/// Linear search on column 0 only.
		/// </summary>
		private bool StringAlreadyExist(string str)
		{
			foreach(MultiLanguageString mls in m_alTranslation)
			{
				if(str==mls[0])
				{ 
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Existing keys and empty strings are ignored; a new row gets only its key and is marked
		/// Used so DeleteUnused keeps it.
		/// </summary>
		private void NewTranslation(string str)
		{
			if(StringAlreadyExist(str))
			{ return; }
			if(str=="")
			{ return; }

			MultiLanguageString	mls	=new MultiLanguageString();
			mls[0]	=str;
			mls.Used=true;
			m_alTranslation.Add(mls);
		}
	
		/// <summary>
		/// Returns at once unless German is the selected language; otherwise collects texts from
		/// the data values, the string list and all module controls as new keys, then saves.
		/// </summary>
		public void UpdateTranslationFile()
		{
			if(App.Settings.Language!=Settings.ELanguage.DE)
			{ return; }
							
			//	add new translations
			foreach(TclValueBase v in App.Data.HMI)
			{
				if(v.Translate)
				{
					NewTranslation(v.Location);
					NewTranslation(v.LocationDetail);
					// A Text equal to the value's Name is not collected.
					if(v.Name!=v.Text)
					{ NewTranslation(v.Text); }
				}
			}
			foreach(TclValueBase v in App.Data.H2C)
			{
				if(v.Translate)
				{
					NewTranslation(v.Location);
					NewTranslation(v.LocationDetail);
					if(v.Name!=v.Text)
					{ NewTranslation(v.Text); }
				}
			}
			foreach(TclValueBase v in App.Data.H2CX)
			{
				if(v.Translate)
				{
					NewTranslation(v.Location);
					NewTranslation(v.LocationDetail);
					if(v.Name!=v.Text)
					{ NewTranslation(v.Text); }
				}
			}
			foreach(TclValueBase v in App.Data.H2CT)
			{
				if(v.Translate)
				{
					NewTranslation(v.Location);
					NewTranslation(v.LocationDetail);
					if(v.Name!=v.Text)
					{ NewTranslation(v.Text); }
				}
			}
			foreach(TclValueBase v in App.Data.C2H)
			{
				if(v.Translate)
				{
					NewTranslation(v.Location);
					NewTranslation(v.LocationDetail);
					if(v.Name!=v.Text)
					{ NewTranslation(v.Text); }
				}
			}
			foreach(TclValueBase v in App.Data.C2HT)
			{
				if(v.Translate)
				{
					NewTranslation(v.Location);
					NewTranslation(v.LocationDetail);
					if(v.Name!=v.Text)
					{ NewTranslation(v.Text); }
				}
			}
			foreach(TclValueBase v in App.Data.CIO)
			{
				if(v.Translate)
				{
					NewTranslation(v.Location);
					NewTranslation(v.LocationDetail);
					if(v.Name!=v.Text)
					{ NewTranslation(v.Text); }
				}
			}
			foreach(TclValueBase v in App.Data.HM)
			{
				if(v.Translate)
				{
					NewTranslation(v.Location);
					NewTranslation(v.LocationDetail);
					if(v.Name!=v.Text)
					{ NewTranslation(v.Text); }
				}
			}
			foreach(MutableString mstr in App.Str.List)
			{
				NewTranslation(mstr.Text);
			}

			// Only forms and user controls are scanned; other module objects are skipped by
			// FindStringsInModule.
			foreach(object obj in App.Modules)
			{
				FindStringsInModule(obj);
			}

			Save();
		}

		/// <summary>
		/// Sorts rows by the given column using MultiLanguageStringComparer and saves; the same
		/// German-only guard applies.
		/// </summary>
		public void SortTranslationFile(int nLanguageIndex)
		{
			if(App.Settings.Language!=Settings.ELanguage.DE)
			{ return; }

			m_alTranslation.Sort(new MultiLanguageStringComparer(nLanguageIndex));
			Save();
		}
		
		#endregion

		#region Translate

		public string FindTranslation(string str)
		{
			return FindTranslation(str,App.Settings.Language);
		}

		/// <summary>
		/// Compares against every column, so a text already in any language maps to the row; the
		/// first matching row wins. Example: a text equal to column 2 with language 1 selected
		/// returns column 1, or its fallback if that is empty. Unmatched text comes back unchanged,
		/// and "" returns at once without marking any row.
		/// </summary>
		public string FindTranslation(string str,Settings.ELanguage eLanguage)
		{
			if(str=="")
			{ return str; }

			foreach(MultiLanguageString mls in m_alTranslation)
			{
				bool			bFound	=false;
				for(int i=0;i<Settings.CntLanguage;i++)
				{
					if(str==mls[i])
					{
						bFound	=true;
						mls.Used=true;
						break;
					}
				}

				if(bFound)
				{ return LanguageText(mls,eLanguage); }
			}
			return str;
		}

		/// <summary>
		/// Decides both which texts are collected and which are translated, so the two walks cover
		/// the same controls.
		/// </summary>
		private bool ControlTranslateable(Control c)
		{
			if((string)c.Tag=="NoTranslate")
			{ return false; }

			if(c is TextBox)
			{ return false; }
			if(c is ListBox)
			{ return false; }
			if(c is ComboBox)
			{ return false; }

			if(c.Text=="?")
			{ return false; }

			if(c is TclControlBool)
			{
				if(((TclControlBool)c).Translateable==false)
				{ return false; }
			}

			if(c is Label)
			{
				// Labels inside a CtrlValue are skipped when it shows a location or is tagged
				// NoTranslate.
				if(c.Parent is CtrlValue)
				{
					if(((CtrlValue)c.Parent)._ShowLocation)
					{ return false; }

					if((string)c.Parent.Tag=="NoTranslate")
					{ return false; }
				}
			}

			return true;
		}

		/// <summary>
		/// Collects the same texts TranslateControl changes: the control text, ListView headers,
		/// ToolStrip drop-down buttons and their menu items, and MenuStrip items one level down.
		/// </summary>
		private void FindStringsInControl(Control c)
		{
			if(!ControlTranslateable(c))
			{ return; }

			NewTranslation(c.Text);

			if(c is ListView)
			{
				foreach(ColumnHeader ch in ((ListView)c).Columns)
				{
					NewTranslation(ch.Text);
				}
			}

			// MenuStrip derives from ToolStrip, so a MenuStrip passes through this branch too,
			// where only drop-down buttons are handled.
			if(c is ToolStrip)
			{
				foreach(object obj in ((ToolStrip)c).Items)
				{
					if(obj is ToolStripDropDownButton)
					{
						ToolStripDropDownButton		b	=((ToolStripDropDownButton)obj);
						if((string)b.Tag!="NoTranslate")
						{ NewTranslation(b.Text); }

						foreach(ToolStripItem item1 in b.DropDownItems)
						{
							if(item1 is ToolStripMenuItem)
							{ NewTranslation(item1.Text); }
						}
					}
				}
			}

			if(c is MenuStrip)
			{
				foreach(ToolStripMenuItem item in ((MenuStrip)c).Items)
				{
					NewTranslation(item.Text);
					foreach(ToolStripItem item1 in item.DropDownItems)
					{
						NewTranslation(item1.Text);
					}
				}
			}
		}
		
		/// <summary>
		/// Form titles are collected unless tagged NoTranslate; nested loops reach controls seven
		/// levels deep, and deeper controls are not visited.
		/// </summary>
		private void FindStringsInModule(object Module)
		{
			Control.ControlCollection	controls1	=null;
			if(Module is Form)
			{
				Form							f	=(Form)Module;
				controls1	=f.Controls;

				if((string)f.Tag!="NoTranslate")
				{
					NewTranslation(f.Text);
				}
			}
			else 
			if(Module is UserControl)
			{
				UserControl				f			=(UserControl)Module;
				controls1	=f.Controls;
			}
			else
			{ return; }

			foreach(Control c1 in controls1)
			{
				FindStringsInControl(c1);

				foreach(Control c2 in c1.Controls)
				{
					FindStringsInControl(c2);

					foreach(Control c3 in c2.Controls)
					{
						FindStringsInControl(c3);

						foreach(Control c4 in c3.Controls)
						{
							FindStringsInControl(c4);

							foreach(Control c5 in c4.Controls)
							{
								FindStringsInControl(c5);

								foreach(Control c6 in c5.Controls)
								{
									FindStringsInControl(c6);

									foreach(Control c7 in c6.Controls)
									{
										FindStringsInControl(c7);
									}
								}
							}
						}
					}
				}
			}
		}

		private void TranslateControl(Control c)
		{
			if(!ControlTranslateable(c))
			{ return; }

			// Any exception is swallowed so one failing control does not stop the rest of the
			// module.
			try
			{
				c.Text=FindTranslation(c.Text);

				if(c is ListView)
				{
					foreach(ColumnHeader ch in ((ListView)c).Columns)
					{
						ch.Text=FindTranslation(ch.Text);
					}
				}

				if(c is ToolStrip)
				{
					foreach(object obj in ((ToolStrip)c).Items)
					{
						if(obj is ToolStripDropDownButton)
						{
							ToolStripDropDownButton		b	=((ToolStripDropDownButton)obj);

							if((string)b.Tag!="NoTranslate")
							{ b.Text=FindTranslation(b.Text); }

							foreach(ToolStripItem item in b.DropDownItems)
							{
								if(item is ToolStripMenuItem)
								{
									ToolStripMenuItem	tmi	=(ToolStripMenuItem)item;
									tmi.Text	=FindTranslation(tmi.Text); 
								}
							}
						}
					}
				}

				if(c is MenuStrip)
				{
					foreach(ToolStripMenuItem item in ((MenuStrip)c).Items)
					{
						item.Text	=FindTranslation(item.Text);
						foreach(ToolStripItem item1 in item.DropDownItems)
						{
							item1.Text	=FindTranslation(item1.Text);
						}
					}
				}
			}
			catch
			{}
		}

		public void TranslateModule(object Module)
		{
			Control.ControlCollection	controls1	=null;
			if(Module is Form)
			{
				Form							f	=(Form)Module;
				controls1	=f.Controls;

				// These three forms keep their title untranslated.
				if(f.Name=="App" || f.Name=="SetupCalibration" || f.Name=="AgLive")
				{ }
				else
				{ 
					f.Text	=FindTranslation(f.Text);
				}
			}
			else
				if(Module is UserControl)
			{
				UserControl				f			=(UserControl)Module;
				controls1	=f.Controls;
			}
			else
			{ return; }

			// Same seven-level walk as FindStringsInModule, so texts collected there are the ones
			// translated here.
			foreach(Control c1 in controls1)
			{
				TranslateControl(c1);

				foreach(Control c2 in c1.Controls)
				{
					TranslateControl(c2);

					foreach(Control c3 in c2.Controls)
					{
						TranslateControl(c3);

						foreach(Control c4 in c3.Controls)
						{
							TranslateControl(c4);

							foreach(Control c5 in c4.Controls)
							{
								TranslateControl(c5);

								foreach(Control c6 in c5.Controls)
								{
									TranslateControl(c6);

									foreach(Control c7 in c6.Controls)
									{
										TranslateControl(c7);
									}
								}
							}
						}
					}
				}
			}
		}

		public void TranslateStringList()
		{
			foreach(MutableString mstr in App.Str.List)
			{
				mstr.Text	=FindTranslation(mstr.Text);
			}
		}

		/// <summary>
		/// Translates the string list, all modules, the special translations and then each data
		/// collection, including the copies, in place.
		/// </summary>
		public void Run()
		{
			if(m_bTranslationDone)
			{ return; }

			try
			{
				// The flag is set before any work, so an exception partway leaves it set, and the
				// catch stops Run from retrying until Reset is called.
				m_bTranslationDone	=true;

				foreach(MutableString mstr in App.Str.List)
				{
					mstr.Text	=FindTranslation(mstr.Text);
				}

				foreach(object obj in App.Modules)
				{
					TranslateModule(obj);
				}

				App.theApp.DoSpecialTranslations();

				Oem.Open();
				foreach(TclValueBase v in App.Data.HMI)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.HMIcopy)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.H2C)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.H2Ccopy)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.H2CX)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.H2CT)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.C2H)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.C2HT)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.CIO)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}

				foreach(TclValueBase v in App.Data.HM)
				{
					if(v.Translate)
					{
						v.Text				=FindTranslation(v.Text);
						v.Location			=FindTranslation(v.Location);
						v.LocationDetail	=FindTranslation(v.LocationDetail);
					}
				}
			}
			catch
			{}
		}
		
		#endregion
	}
}

/*
 * Keeps an in-memory table of MultiLanguageString rows, one text per language column with column 0
 * as the lookup key, loaded from a tab-separated file by Open and written back by Save.
 * UpdateTranslationFile, run only when the language setting is Germany, gathers texts from the
 * data tables, the string list and the control trees of every module as new rows and saves them.
 * Run later replaces those same texts with FindTranslation results, once until Reset is called.
 * Import merges columns from another file into existing rows, and FindTranslation marks matched
 * rows Used, which DeleteUnused relies on to prune the table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using CYNETIX;

namespace S1274
{
    public class Translation
    {
        /// <summary>
        /// Holds MultiLanguageString rows in file order; FindTranslation takes the first matching
        /// row, so order decides between duplicates.
        /// </summary>
        private System.Collections.ArrayList m_alTranslation = new System.Collections.ArrayList();
        public System.Collections.ArrayList List { get { return m_alTranslation; } }

        /// <summary>
        /// Guards Run so the translation pass happens once; Reset clears it to allow another pass.
        /// </summary>
        bool m_bTranslationDone = false;
        public void Reset()
        {
            m_bTranslationDone = false;
        }

        public void Open()
        {
            // Cleared before opening, so a missing or unreadable file leaves an empty table
            // instead of stale rows.
            m_alTranslation.Clear();

            FileInfo fi = new FileInfo("S1274.Translation.txt");
            StreamReader sr;

            try
            {
                sr = fi.OpenText();
            }
            catch
            {
                return;
            }

            String strLine;
            String[] strList = null;
            do
            {
                strLine = sr.ReadLine();
                if (strLine != null)
                {
                    // One line becomes one row: field i goes to language column i, for the first
                    // nCntLanguage fields.
                    strList = strLine.Split('\t');
                    if (strList != null)
                    {
                        MultiLanguageString str = new MultiLanguageString();
                        // A line with fewer fields than nCntLanguage throws on the first missing
                        // index; the catch keeps the columns already filled and the row is still
                        // added, so "A<tab>B" with three languages yields a row with only columns
                        // 0 and 1 set.
                        try
                        {
                            for (int i = 0; i < Settings.nCntLanguage; i++)
                            {
                                str[i] = strList[i];
                            }
                        }
                        catch
                        {
                        }
                        // Rows are appended in file order, with no duplicate check on column 0.
                        m_alTranslation.Add(str);

                    }
                }
            } while (strLine != null);

            sr.Close();
        }

        public void Import()
        {
            // The current directory is saved because the file dialog can change it, and Open and
            // Save use relative file names that depend on it; every exit path below restores it.
            String strPath = Environment.CurrentDirectory;
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Environment.CurrentDirectory;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                Environment.CurrentDirectory = strPath;
                return;
            }

            // The imported rows are parsed the same way as in Open, but into a separate list that
            // only feeds the merge below.
            System.Collections.ArrayList alImport = new System.Collections.ArrayList();
            alImport.Clear();

            FileInfo fi = new FileInfo(dlg.FileName);
            StreamReader sr;

            try
            {
                sr = fi.OpenText();
            }
            catch
            {
                Environment.CurrentDirectory = strPath;
                return;
            }

            String strLine;
            String[] strList = null;
            do
            {
                strLine = sr.ReadLine();
                if (strLine != null)
                {
                    strList = strLine.Split('\t');
                    if (strList != null)
                    {
                        MultiLanguageString str = new MultiLanguageString();
                        try
                        {
                            for (int i = 0; i < Settings.nCntLanguage; i++)
                            {
                                str[i] = strList[i];
                            }
                        }
                        catch
                        {
                        }
                        alImport.Add(str);
                    }
                }
            } while (strLine != null);

            sr.Close();

            // Merge rule: for each existing row and each language column from 1 upward, every
            // imported row with the same column 0 overwrites that column if its own value is
            // non-empty. If two imported rows share a key, the later one wins. Column 0 is never
            // changed, and imported rows with no matching key are not added.
            foreach (MultiLanguageString str in m_alTranslation)
            {
                for (int n = 1; n < Settings.nCntLanguage; n++)
                {
                    foreach (MultiLanguageString strCompare in alImport)
                    {
                        if (str[0] == strCompare[0])
                        {
                            if (strCompare[n] != "")
                                str[n] = strCompare[n];
                        }
                    }
                }
            }

            // The merge only changes memory; Save must be called to write the result.
            Environment.CurrentDirectory = strPath;
        }

        public void Save()
        {
            // Overwrites the file (append false) and writes UTF-16 text.
            StreamWriter sw = new StreamWriter("S1274.translation.txt", false, Encoding.Unicode);

            foreach (MultiLanguageString str in m_alTranslation)
            {
                // Builds one tab-separated line per row with exactly nCntLanguage fields and no
                // trailing tab; for example, three columns "A", "B" and "" give "A<tab>B<tab>", so
                // an empty last column still keeps its place on reload.
                String strLine = "";
                for (int i = 0; i < Settings.nCntLanguage; i++)
                {
                    strLine += str[i];
                    if (i<Settings.nCntLanguage-1)
                        strLine += '\t';
                }
                sw.WriteLine(strLine);
            }

            sw.Close();
        }

        /// <summary>
        /// Keeps only rows whose Used flag is set, in their current order; Used is set by
        /// NewTranslation and by matches in FindTranslation.
        /// </summary>
        public void DeleteUnused()
        {
            System.Collections.ArrayList alTemp = new System.Collections.ArrayList();
            foreach (MultiLanguageString str in m_alTranslation)
            {
                if (str.Used)
                    alTemp.Add(str);
            }
            m_alTranslation.Clear();
            foreach (MultiLanguageString str in alTemp)
            {
                if (str.Used)
                    m_alTranslation.Add(str);
            }
        }

        /// <summary>
        /// Compares only column 0, so a text that appears only in a translated column does not
        /// count as existing.
        /// </summary>
        private bool StringAlreadyExist(String str)
        {
            foreach (MultiLanguageString str2 in m_alTranslation)
            {
                if (str == str2[0])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ignores duplicates of an existing column 0 and empty text. New rows start with only
        /// column 0 filled and are marked Used, so DeleteUnused keeps them.
        /// </summary>
        private void NewTranslation(String str)
        {
            if (StringAlreadyExist(str))
                return;
            if (str == "")
                return;
            MultiLanguageString strNewTranslation = new MultiLanguageString();
            strNewTranslation[0] = str;
            strNewTranslation.Used = true;
            m_alTranslation.Add(strNewTranslation);
            
        }

        /// <summary>
        /// Collection runs only under the Germany language setting, so texts are taken before Run
        /// has replaced them in another language.
        /// </summary>
        public void UpdateTranslationFile()
        {
            if (App.Settings.Language != ELanguage.Germany)
                return;

            foreach (TclValueBase val in App.Data.HMI)
            {
                if (val.Translate)
                {
                    NewTranslation(val.Location);
                    NewTranslation(val.LocationDetail);
                    // Text is collected only when it differs from Name, so values whose display
                    // text is just their name add no row.
                    if (val.Name != val.Text)
                        NewTranslation(val.Text);
                }
            }
            foreach (TclValueBase val in App.Data.H2C)
            {
                if (val.Translate)
                {
                    NewTranslation(val.Location);
                    NewTranslation(val.LocationDetail);
                    if (val.Name != val.Text)
                        NewTranslation(val.Text);
                }
            }
            foreach (TclValueBase val in App.Data.H2CX)
            {
                if (val.Translate)
                {
                    NewTranslation(val.Location);
                    NewTranslation(val.LocationDetail);
                    if (val.Name != val.Text)
                        NewTranslation(val.Text);
                }
            }
            foreach (TclValueBase val in App.Data.H2CT)
            {
                if (val.Translate)
                {
                    NewTranslation(val.Location);
                    NewTranslation(val.LocationDetail);
                    if (val.Name != val.Text)
                        NewTranslation(val.Text);
                }
            }
            foreach (TclValueBase val in App.Data.C2H)
            {
                if (val.Translate)
                {
                    NewTranslation(val.Location);
                    NewTranslation(val.LocationDetail);
                    if (val.Name != val.Text)
                        NewTranslation(val.Text);
                }
            }
            foreach (TclValueBase val in App.Data.C2HT)
            {
                if (val.Translate)
                {
                    NewTranslation(val.Location);
                    NewTranslation(val.LocationDetail);
                    if (val.Name != val.Text)
                        NewTranslation(val.Text);
                }
            }
            foreach (TclValueBase val in App.Data.CIO)
            {
                if (val.Translate)
                {
                    NewTranslation(val.Location);
                    NewTranslation(val.LocationDetail);
                    if (val.Name != val.Text)
                        NewTranslation(val.Text);
                }
            }

            // After the value tables, the shared string list and then the texts found in every
            // module's controls are added, and the whole table is saved.
            foreach (MutableString str in App.Str.List)
            {
                NewTranslation(str.Text);
            }

            foreach (object Module in App.Modules)
            {
                FindStringsInModule(Module);
            }

            Save();
        }
        /// <summary>
        /// Reorders rows by the given language column using MultiLanguageStringComparer and saves;
        /// this does nothing unless the language setting is Germany.
        /// </summary>
        public void SortTranslationFile(int nLanguageIndex)
        {
            if (App.Settings.Language != ELanguage.Germany)
                return;
            m_alTranslation.Sort(new MultiLanguageStringComparer(nLanguageIndex));
            Save();
        }

        /// <summary>
        /// Looks for the first row in which any column equals the text, not just column 0. Text
        /// that is already translated still finds its row, for example after the language is
        /// switched.
        /// </summary>
        public String FindTranslation(String str)
        {
            foreach (MultiLanguageString multi in m_alTranslation)
            {
                // Empty text never matches and is returned unchanged by the final return.
                if (str != "")
                {
                    bool bFound = false;
                    for (int i = 0; i < Settings.nCntLanguage; i++)
                    {
                        if (str == multi[i])
                        {
                            bFound = true;
                            // A match marks the row Used, so DeleteUnused after a pass keeps only
                            // rows that were looked up or newly added.
                            multi.Used = true;
                            break;
                        }
                    }
                    if ((bFound == true))
                    {
                        // The language enum value is used directly as the column index. Under
                        // Germany that column is returned even if empty. For any other language,
                        // an empty column falls back to column 1, then to column 0. For example,
                        // row {"A","B",""} looked up under index 2 gives "B".
                        switch (App.Settings.Language)
                        {
                            case ELanguage.Germany:
                                return multi[(int)App.Settings.Language];
                            default:
                                if (multi[(int)App.Settings.Language] != "")
                                    return multi[(int)App.Settings.Language];
                                if (multi[1] != "")
                                    return multi[1];
                                else
                                    return multi[0];
                        }
                    }
                }
            }

            // No matching row leaves the text as it is.
            return str;
        }
        /// <summary>
        /// Decides which controls take part in both collection and translation. It excludes
        /// controls tagged NoTranslate, text-entry and list controls, text "?", TclControlBool
        /// controls marked not translateable, and labels inside a CtrlValue that shows its location
        /// or is tagged NoTranslate.
        /// </summary>
        private bool ControlTranslateable(Control c)
        {
            if ((string)c.Tag == "NoTranslate")
                return false;
            if (c is TextBox)
                return false;
            if (c is ListBox)
                return false;
            if (c is ComboBox)
                return false;
            if (c.Text == "?")
                return false;
            if ((c is TclControlBool) && ((c as TclControlBool).Translateable == false))
                return false;
            if ((c is Label) && (c.Parent is CtrlValue))
            {
                if ((c.Parent as CtrlValue)._ShowLocation == true)
                    return false;
                if ((string)c.Parent.Tag == "NoTranslate")
                    return false;
            }
            return true;
        }
        private void FindStringsInControl(Control c)
        {
            // Returning here skips only this control's own texts; FindStringsInModule still visits
            // its children separately.
            if (!ControlTranslateable(c))
                return;

            NewTranslation(c.Text);

            if (c is ListView)
            {
                foreach (ColumnHeader col in (c as ListView).Columns)
                {
                    NewTranslation(col.Text);
                }
            }

            // For a ToolStrip, only drop-down buttons and the menu items directly under them are
            // collected; a button tagged NoTranslate still has its menu items collected.
            if (c is ToolStrip)
            {
                foreach (object item in (c as ToolStrip).Items)
                {
                    if (item is ToolStripDropDownButton)
                    {
                        ToolStripDropDownButton dropdown = (ToolStripDropDownButton)item;
                        if ((string)dropdown.Tag != "NoTranslate")
                            NewTranslation(dropdown.Text);

                        foreach (ToolStripItem sitem in dropdown.DropDownItems)
                        {
                            if (sitem is ToolStripMenuItem)
                            {
                                ToolStripMenuItem menu = (ToolStripMenuItem)sitem;
                                NewTranslation(menu.Text);
                            }
                        }

                    }
                }



            }
            // Menu strips are collected two levels deep: top items and their direct drop-down
            // items.
            if (c is MenuStrip)
            {
                foreach (ToolStripMenuItem item in (c as MenuStrip).Items)
                {
                    NewTranslation(item.Text);
                    foreach (ToolStripItem subitem in item.DropDownItems)
                    {
                        NewTranslation(subitem.Text);
                    }
                }
            }

        }

	    /// <summary>
	    /// Collects texts from a Form or UserControl; any other object is ignored. Form titles are
	    /// skipped for forms named "App" and "SetupCalibration".
	    /// </summary>
	    private void FindStringsInModule(object Module)
	    {
            Control.ControlCollection Controls = null;

            if (Module is Form)
            {
                Form frm = (Module as Form);

                Controls = frm.Controls;
                if (frm.Name != "App")
                {
                    if (frm.Name != "SetupCalibration")
                        NewTranslation(frm.Text);
                }
            }
            else if (Module is UserControl)
            {
                UserControl usr = (Module as UserControl);
                Controls = usr.Controls;
            }
            else
                return;


            // The nested loops visit the top-level controls and six further levels below them;
            // controls nested deeper are not visited. TranslateModule walks the same depth, so
            // every collected text is also translated.
            foreach (Control c in Controls)
            {
                FindStringsInControl(c);

                foreach (Control sub in c.Controls)
                {
                    FindStringsInControl(sub);

                    foreach (Control subsub in sub.Controls)
                    {
                        FindStringsInControl(subsub);

                        foreach (Control subsub2 in subsub.Controls)
                        {
                            FindStringsInControl(subsub2);

                            foreach (Control subsub3 in subsub2.Controls)
                            {
                                FindStringsInControl(subsub3);

                                foreach (Control subsub4 in subsub3.Controls)
                                {
                                    FindStringsInControl(subsub4);

                                    foreach (Control subsub5 in subsub4.Controls)
                                    {
                                        FindStringsInControl(subsub5);
                                    }
                                }
                            }
                        }
                    }
                }
            }
	    }

        /// <summary>
        /// Uses the same filter and the same item coverage as FindStringsInControl, so it looks up
        /// exactly the texts that collection added.
        /// </summary>
        private void TranslateControl(Control c)
        {
            if (ControlTranslateable(c) == false ) 
                return;

            // An exception partway through leaves this control partly translated; the catch lets
            // the module walk continue with the next control.
            try
            {
                c.Text = FindTranslation(c.Text);

                if (c is ListView)
                {
                    foreach (ColumnHeader col in (c as ListView).Columns)
                    {
                        col.Text = FindTranslation(col.Text);
                    }
                }

                if (c is ToolStrip)
                {
                    foreach (ToolStripItem item in (c as ToolStrip).Items)
                    {
                        if (item is ToolStripDropDownButton)
                        {
                            ToolStripDropDownButton drop = (ToolStripDropDownButton)item;
                            if ((string)drop.Tag != "NoTranslate")
                                drop.Text = FindTranslation(drop.Text);
                            foreach (ToolStripItem ddItem in drop.DropDownItems)
                            {
                                if (ddItem is ToolStripMenuItem)
                                {
                                    ToolStripMenuItem menu = (ToolStripMenuItem)ddItem;
                                    menu.Text = FindTranslation(menu.Text);
                                }
                            }
                        }
                    }
                }
                if (c is MenuStrip)
                {
                    foreach (ToolStripMenuItem item in (c as MenuStrip).Items)
                    {
                        item.Text = FindTranslation(item.Text);
                        foreach (ToolStripItem subitem in item.DropDownItems)
                        {
                            subitem.Text = FindTranslation(subitem.Text);
                        }
                    }
                }
            }
            catch
            {
            }
        }

	    /// <summary>
	    /// Mirrors FindStringsInModule: the same form-name exclusions and the same fixed nesting
	    /// depth, with each text replaced by its FindTranslation result.
	    /// </summary>
	    public void TranslateModule(object Module)
	    {
            Control.ControlCollection Controls = null;

            if (Module is Form)
            {
                Form frm = (Module as Form);
                Controls = frm.Controls;
                if (frm.Name != "App")
                {
                    if (frm.Name != "SetupCalibration")
                        frm.Text = FindTranslation(frm.Text);
                }
            }
            else if (Module is UserControl)
            {
                UserControl usr = (Module as UserControl);
                Controls = usr.Controls;
            }
            else
                return;


            foreach (Control c in Controls)
            {
                TranslateControl(c);

                foreach (Control sub in c.Controls)
                {
                    TranslateControl(sub);

                    foreach (Control subsub in sub.Controls)
                    {
                        TranslateControl(subsub);

                        foreach (Control subsub2 in subsub.Controls)
                        {
                            TranslateControl(subsub2);

                            foreach (Control subsub3 in subsub2.Controls)
                            {
                                TranslateControl(subsub3);

                                foreach (Control subsub4 in subsub3.Controls)
                                {
                                    TranslateControl(subsub4);

                                    foreach (Control subsub5 in subsub4.Controls)
                                    {
                                        TranslateControl(subsub5);
                                    }
                                }
                            }
                        }
                    }
                }

            }
	    }

        /// <summary>
        /// Translates only the shared string list; Run performs the same step as part of the full
        /// pass.
        /// </summary>
        public void TranslateStringList()
        {
            foreach (MutableString str in App.Str.List)
            {
                str.Text = FindTranslation(str.Text);
            }
        }

        public void Run()
        {
            if (m_bTranslationDone)
                return;


            try
            {

                // The flag is set before any work, so a failure partway through is not retried
                // until Reset is called.
                m_bTranslationDone = true;

                foreach (MutableString str in App.Str.List)
                {
                    str.Text = FindTranslation(str.Text);
                }

                // Order of the pass: string list, then module controls, then
                // DoSpecialTranslations, then the value tables, including the HMI and H2C copies
                // that UpdateTranslationFile does not collect from.
                foreach (object Module in App.Modules)
                {
                    TranslateModule(Module);
                }

                App.theApp.DoSpecialTranslations();

                // For values marked Translate, Text, Location and LocationDetail are each
                // replaced. Unmatched texts stay unchanged because FindTranslation returns its
                // input.
                foreach (TclValueBase val in App.Data.HMI)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }
                foreach (TclValueBase val in App.Data.HMIcopy)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }
                foreach (TclValueBase val in App.Data.H2C)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }
                foreach (TclValueBase val in App.Data.H2Ccopy)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }
                foreach (TclValueBase val in App.Data.H2CX)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }
                foreach (TclValueBase val in App.Data.H2CT)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }
                foreach (TclValueBase val in App.Data.C2H)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }
                foreach (TclValueBase val in App.Data.C2HT)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }
                foreach (TclValueBase val in App.Data.CIO)
                {
                    if (val.Translate)
                    {
                        val.Text = FindTranslation(val.Text);
                        val.Location = FindTranslation(val.Location);
                        val.LocationDetail = FindTranslation(val.LocationDetail);
                    }
                }

            }
            catch
            {
            }



        }

    }
}

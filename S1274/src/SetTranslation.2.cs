/*
 * Shows the multi-language string list held in App.Translation in a window where users can edit,
 * sort, import and delete entries. SetTranslation adds itself to App.Modules when it is
 * constructed, is toggled by ShowHide, and hides instead of closing. Its Run passes to
 * CtrlTranslation.Run, which resets the buttons and refreshes the row texts. CtrlTranslation
 * builds its rows on Load, and each row carries its MultiLanguageString as Tag, so edits and
 * deletes act on the shared list and are then saved. MouseDown records which language column was
 * hit, and the next double-click reads that to pick the text to edit.
 */
using CYNETIX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace S1274
{
    /// <summary>
    /// Module form whose ApplySettings and SaveSettings leave the file untouched, so nothing about
    /// this window is read from or written to the settings file.
    /// </summary>
    public class SetTranslation : Form, IModule
    {
        private IContainer components;

        private Button m_btnClose;
        private CtrlTranslation m_Translation;

        /// <summary>
        /// Each constructed instance is added to App.Modules.
        /// </summary>
        public SetTranslation()
        {
            this.InitializeComponent();
            App.Modules.Add(this);
        }

        /// <summary>
        /// Owner is assigned on every call, including the one that hides, so the form stays tied to
        /// the most recent owner passed in.
        /// </summary>
        public void ShowHide(Form frmOwner)
        {
            base.Owner = frmOwner;
            if (!base.Visible)
            {
                base.Show();
                return;
            }
            base.Hide();
        }

        /// <summary>
        /// Reports this form as the module window, with no user control.
        /// </summary>
        public void GetWindow(out Form frmWindow, out UserControl ucWindow)
        {
            frmWindow = this;
            ucWindow = null;
        }

        public string GetName()
        {
            return "SetTranslation";
        }

        public void ApplySettings(TclFileHandle file)
        {
        }

        public void SaveSettings(TclFileHandle file)
        {
        }

        private void AdjustItems()
        {
        }

        /// <summary>
        /// AdjustItems is empty here, so the handler that calls this on each activation changes
        /// nothing.
        /// </summary>
        public void UpdateControls()
        {
            this.AdjustItems();
        }

        public void UpdateIndicators()
        {
        }

        public void Run()
        {
            this.m_Translation.Run();
        }

        private void SetTranslation_Activated(object sender, EventArgs e)
        {
            this.UpdateControls();
        }

        /// <summary>
        /// Cancelling the close keeps the form and its list alive, so ShowHide can show it again.
        /// The main window is brought forward in its place.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            App.theApp.BringToFront();
            base.Hide();
        }

        private void m_btnClose_Click(object sender, EventArgs e)
        {
            App.theApp.BringToFront();
            base.Hide();
        }

        /// <summary>
        /// Invalidating the whole client area makes the gradient repaint at the new size instead of
        /// only over the newly exposed strip.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            base.Invalidate();
        }

        /// <summary>
        /// Fills the client area with a vertical gradient from App.BgColor1 at the top to
        /// App.BgColor2 at the bottom. Any exception, such as a brush built on a zero-height area,
        /// is swallowed, and only the base background remains.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            try
            {
                Rectangle rectangle = new Rectangle(0, 0, base.ClientSize.Width, base.ClientSize.Height);

                using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rectangle,
                App.BgColor1, App.BgColor2, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(linearGradientBrush, rectangle);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// The list control is anchored on all sides and fills the area above the Close button,
        /// which is anchored bottom-right. The form opens at (100, 100) because the start position
        /// is manual.
        /// </summary>
        private void InitializeComponent()
        {

            this.m_btnClose = new Button();
            this.m_Translation = new S1274.CtrlTranslation();
            base.SuspendLayout();

            this.m_btnClose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.m_btnClose.FlatStyle = FlatStyle.System;
            this.m_btnClose.Location = new Point(865, 389);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new Size(98, 28);
            this.m_btnClose.TabIndex = 0;
            this.m_btnClose.Text = "Schliessen";
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);

            this.m_Translation.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.m_Translation.BackColor = Color.Transparent;
            this.m_Translation.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_Translation.Location = new Point(6, 4);
            this.m_Translation.Name = "m_Translation";
            this.m_Translation.Size = new Size(960, 386);
            this.m_Translation.TabIndex = 1;

            base.AutoScaleBaseSize = new Size(5, 14);
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(971, 426);
            base.Controls.Add(this.m_Translation);
            base.Controls.Add(this.m_btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Location = new Point(100, 100);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SetTranslation";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Sprach-Übersetzung";
            base.Activated += new EventHandler(this.SetTranslation_Activated);
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    public class CtrlTranslation : UserControl
    {
        private IContainer components;
        private ColumnHeader m_colL0;
        private ColumnHeader m_colL1;
        private ColumnHeader m_colL2;
        private ColumnHeader m_colUsed;
        private Button m_btnDeleteUnused;
        private Button m_btnImport;
        private Button m_btnDelete;
        private ListView m_lvData;
        private ColumnHeader m_colL3;
        private ColumnHeader m_colL4;
        private ColumnHeader m_colL5;
        private ColumnHeader m_colL6;
        /// <summary>
        /// One flag per language column, 0 to 6. MouseDown sets them and DoubleClick reads them to
        /// decide which texts to edit.
        /// </summary>
        private bool[] m_abL;

        public CtrlTranslation()
        {
            this.m_abL = new bool[7];
            InitializeComponent();
        }

        /// <summary>
        /// Recreates one row per entry: seven language texts, then the Used value as the eighth
        /// subitem. Clearing the list first drops any selection and scroll position.
        /// </summary>
        private void BuildList()
        {
            m_lvData.Items.Clear();
            foreach (MultiLanguageString multiLanguageString in App.Translation.List)
            {
                ListViewItem listViewItem = new ListViewItem(
                    new string[]{
                        multiLanguageString[0],
                        multiLanguageString[1],
                        multiLanguageString[2],
                        multiLanguageString[3],
                        multiLanguageString[4],
                        multiLanguageString[5],
                        multiLanguageString[6],
                        multiLanguageString.Used.ToString()});
                listViewItem.Tag = multiLanguageString;
                m_lvData.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// Refreshes texts in place and writes only the subitems that changed, which keeps the
        /// selection and rows intact. A row turns Khaki when any language from 1 to nCntLanguage-1
        /// is empty. With nCntLanguage 3, an entry with EN "Start" and ES "" is Khaki; column 0 is
        /// never checked.
        /// </summary>
        private void UpdateList()
        {
            foreach (ListViewItem listViewItem in m_lvData.Items)
            {
                MultiLanguageString multiLanguageString = (MultiLanguageString)listViewItem.Tag;
                for (int i = 0; i <= 6; i++)
                {
                    if (listViewItem.SubItems[i].Text != multiLanguageString[i])
                    {
                        listViewItem.SubItems[i].Text = multiLanguageString[i];
                    }
                }
                if (listViewItem.SubItems[7].Text != multiLanguageString.Used.ToString())
                {
                    listViewItem.SubItems[7].Text = multiLanguageString.Used.ToString();
                }
                bool flag = true;
                for (int j = 1; j < Settings.nCntLanguage; j++)
                {
                    if (multiLanguageString[j] == "")
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    listViewItem.BackColor = SystemColors.Window;
                }
                else
                {
                    listViewItem.BackColor = Color.Khaki;
                }
            }
        }

        /// <summary>
        /// All three buttons appear only at user level 4 or above. Delete and Import are enabled
        /// only when the UI language is DE, and Delete also needs a selected row. Delete unused has
        /// no language condition.
        /// </summary>
        private void AdjustItems()
        {
            this.m_btnDelete.Visible = (int)App.Userlevel >= 4;
            this.m_btnDeleteUnused.Visible = ((int)App.Userlevel >= 4);
            this.m_btnImport.Visible = ((int)App.Userlevel >= 4);
            this.m_btnDelete.Enabled = (App.Settings.Language == Settings.ELanguage.DE && m_lvData.SelectedItems.Count != 0);
            this.m_btnImport.Enabled = (App.Settings.Language == Settings.ELanguage.DE);
        }

        /// <summary>
        /// Rows are neither added nor removed here; only button states and existing row texts
        /// change.
        /// </summary>
        public void Run()
        {
            this.AdjustItems();
            this.UpdateList();
        }

        /// <summary>
        /// The translation file is updated before the rows are built. If either step throws, the
        /// exception is swallowed and the list stays empty or partly filled.
        /// </summary>
        private void CtrlTranslation_Load(object sender, EventArgs e)
        {
            try
            {
                App.Translation.UpdateTranslationFile();
                this.BuildList();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works out which of the seven language columns the click fell in, for the next
        /// double-click. The bounds add up the column widths from the first row's left edge, which
        /// moves with the horizontal scroll: unscrolled, with widths 500, 156 and 40, column 0
        /// spans 0–500, column 1 spans 500–656 and column 2 spans 656–696. The comparisons are
        /// strict, so a click exactly on a boundary marks no column.
        /// </summary>
        private void m_lvData_MouseDown(object sender, MouseEventArgs e)
        {
            int[] array = new int[7];
            int[] array2 = new int[7];
            array[0] = this.m_lvData.Items.Count > 0 ? this.m_lvData.Items[0].Bounds.Left : 0;
            array2[0] = array[0] + this.m_lvData.Columns[0].Width;
            for (int i = 1; i < 7; i++)
            {
                array[i] = array2[i - 1];
                array2[i] = array[i] + this.m_lvData.Columns[i].Width;
            }
            for (int j = 0; j < 7; j++)
            {
                this.m_abL[j] = (e.X > array[j] && e.X < array2[j]);
            }
            this.m_lvData.Refresh();
        }

        /// <summary>
        /// Needs user level 2 or above and DE as the UI language. For each marked column,
        /// Tool.StrIn is opened with the current text and the DE text as the prompt. An edit in
        /// column 0 is discarded, so the DE source never changes. The list is saved even when
        /// nothing changed, and the visible row updates only on the next UpdateList.
        /// </summary>
        private void m_lvData_DoubleClick(object sender, EventArgs e)
        {
            if ((int)App.Userlevel < 2)
            {
                return;
            }
            if (App.Settings.Language != Settings.ELanguage.DE)
            {
                return;
            }
            MultiLanguageString multiLanguageString = (MultiLanguageString)this.m_lvData.SelectedItems[0].Tag;
            ((Form)Tool.StrIn).TopMost = true;
            for (int i = 0; i < 7; i++)
            {
                if (this.m_abL[i])
                {
                    string text = multiLanguageString[i];
                    Tool.StrIn.Get(ref text, multiLanguageString[0], false, false);
                    if (i != 0)
                    {
                        multiLanguageString[i] = text;
                    }
                }
            }
            App.Translation.Save();
        }

        /// <summary>
        /// Only language columns below nCntLanguage sort the list. Clicking Used just rebuilds the
        /// rows in their current order, since BuildList follows the list order.
        /// </summary>
        private void m_lvData_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                if (e.Column < Settings.nCntLanguage)
                {
                    App.Translation.SortTranslationFile(e.Column);
                }
                this.BuildList();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only after the user confirms are the unused entries removed, the list saved and the rows
        /// rebuilt.
        /// </summary>
        private void m_btnDeleteUnused_Click(object sender, EventArgs e)
        {
            DialogYesNo dialogYesNo = new DialogYesNo(App.Str.MsgAskDelete.Text);
            dialogYesNo.Text = "HMI";
            if (dialogYesNo.ShowDialog() == DialogResult.Yes)
            {
                App.Translation.DeleteUnused();
                App.Translation.Save();
                this.BuildList();
            }
        }

        /// <summary>
        /// The row index is kept so that the following row takes the selection after the rebuild.
        /// With 5 rows, deleting index 4 leaves 4 rows, so index 3 is selected. Deleting the only
        /// row gives -1, and nothing is selected.
        /// </summary>
        private void m_btnDelete_Click(object sender, EventArgs e)
        {
            if (m_lvData.SelectedItems.Count == 0)
            {
                return;
            }
            DialogYesNo dialogYesNo = new DialogYesNo(App.Str.MsgAskDelete.Text);
            dialogYesNo.Text = "HMI";
            if (dialogYesNo.ShowDialog() == DialogResult.Yes)
            {
                int indexAt = m_lvData.SelectedItems[0].Index;
                App.Translation.List.Remove(m_lvData.SelectedItems[0].Tag);
                this.BuildList();
                App.Translation.Save();
                if (indexAt == m_lvData.Items.Count)
                {
                    indexAt--;
                }
                if (indexAt >= 0)
                {
                    this.m_lvData.EnsureVisible(indexAt);
                    this.m_lvData.Items[indexAt].Selected = true;
                }
                this.m_lvData.Focus();
            }
        }

        /// <summary>
        /// Imports, saves and rebuilds without asking for confirmation.
        /// </summary>
        private void m_btnImport_Click(object sender, EventArgs e)
        {
            App.Translation.Import();
            App.Translation.Save();
            this.BuildList();
        }

        /// <summary>
        /// The order in AddRange sets the column indices: the language columns are 0 to 6 and
        /// Benutzt is 7, which BuildList and MouseDown rely on. MultiSelect is off, so at most one
        /// row is ever selected.
        /// </summary>
        private void InitializeComponent()
        {

            this.m_btnDeleteUnused = new Button();
            this.m_btnImport = new Button();
            this.m_btnDelete = new Button();
            this.m_lvData = new ListView();
            this.m_colL0 = new ColumnHeader();
            this.m_colL1 = new ColumnHeader();
            this.m_colL2 = new ColumnHeader();
            this.m_colL3 = new ColumnHeader();
            this.m_colL4 = new ColumnHeader();
            this.m_colUsed = new ColumnHeader();
            this.m_colL5 = new ColumnHeader();
            this.m_colL6 = new ColumnHeader();
            base.SuspendLayout();
            this.m_btnDeleteUnused.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.m_btnDeleteUnused.FlatStyle = FlatStyle.System;
            this.m_btnDeleteUnused.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_btnDeleteUnused.Location = new Point(292, 380);
            this.m_btnDeleteUnused.Name = "m_btnDeleteUnused";
            this.m_btnDeleteUnused.Size = new Size(144, 24);
            this.m_btnDeleteUnused.TabIndex = 12;
            this.m_btnDeleteUnused.Text = "Unbenutzte löschen...";
            this.m_btnDeleteUnused.Click += new System.EventHandler(this.m_btnDeleteUnused_Click);
            this.m_btnImport.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.m_btnImport.FlatStyle = FlatStyle.System;
            this.m_btnImport.Location = new Point(12, 380);
            this.m_btnImport.Name = "m_btnImport";
            this.m_btnImport.Size = new Size(120, 24);
            this.m_btnImport.TabIndex = 11;
            this.m_btnImport.Text = "Importieren...";
            this.m_btnImport.Click += new System.EventHandler(this.m_btnImport_Click);
            this.m_btnDelete.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.m_btnDelete.FlatStyle = FlatStyle.System;
            this.m_btnDelete.Location = new Point(140, 380);
            this.m_btnDelete.Name = "m_btnDelete";
            this.m_btnDelete.Size = new Size(144, 24);
            this.m_btnDelete.TabIndex = 9;
            this.m_btnDelete.Text = "Löschen...";
            this.m_btnDelete.Click += new System.EventHandler(this.m_btnDelete_Click);
            this.m_lvData.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.m_lvData.Columns.AddRange(
                new ColumnHeader[]
                {
                    this.m_colL0,
                    this.m_colL1,
                    this.m_colL2,
                    this.m_colL3,
                    this.m_colL4,
                    this.m_colL5,
                    this.m_colL6,
                    this.m_colUsed});
            this.m_lvData.FullRowSelect = true;
            this.m_lvData.GridLines = true;
            this.m_lvData.HideSelection = false;
            this.m_lvData.Location = new Point(0, 0);
            this.m_lvData.MultiSelect = false;
            this.m_lvData.Name = "m_lvData";
            this.m_lvData.RightToLeft = RightToLeft.No;
            this.m_lvData.Size = new Size(964, 368);
            this.m_lvData.TabIndex = 8;
            this.m_lvData.Tag = "NoTranslate";
            this.m_lvData.UseCompatibleStateImageBehavior = false;
            this.m_lvData.View = View.Details;
            this.m_lvData.ColumnClick += new ColumnClickEventHandler(this.m_lvData_ColumnClick);
            this.m_lvData.DoubleClick += new System.EventHandler(this.m_lvData_DoubleClick);
            this.m_lvData.MouseDown += new MouseEventHandler(this.m_lvData_MouseDown);
            this.m_colL0.Text = "DE";
            this.m_colL0.TextAlign = HorizontalAlignment.Right;
            this.m_colL0.Width = 500;
            this.m_colL1.Text = "EN";
            this.m_colL1.Width = 156;
            this.m_colL2.Text = "ES";
            this.m_colL2.Width = 40;
            this.m_colL3.Text = "FR";
            this.m_colL3.Width = 40;
            this.m_colL4.Text = "IT";
            this.m_colL4.Width = 40;
            this.m_colUsed.Text = "Benutzt";
            this.m_colL5.Text = "ZH-CN";
            this.m_colL6.Text = "ZH-TW";
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.m_btnDeleteUnused);
            base.Controls.Add(this.m_btnImport);
            base.Controls.Add(this.m_btnDelete);
            base.Controls.Add(this.m_lvData);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "CtrlTranslation";
            base.Size = new Size(968, 412);
            base.Load += new System.EventHandler(this.CtrlTranslation_Load);
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}

/*
 * The main MDI window of the program. On load it shows a splash screen, can run a login dialog and
 * then enable menu entries from each user's rights in the userauthority table, fills in default
 * backup settings, runs an automatic backup and opens the triple-form screen. Menu items carry a
 * Tag string that names a child form. ShowForm maps that string to a form class, or brings an open
 * form forward instead. Each activated child gets a tab in tabForms, and the tab's Tag and the
 * form's Tag point at each other, so selecting a tab, clicking its close mark and closing the form
 * keep both in step.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SQLite;
using Eisk.DataAccessLayer;
using Eisk.Helpers;
using Eisk.BusinessEntities;
using ADODB;


namespace INVLite
{
    public partial class fmMain : Form
    {
        /// <summary>
        /// Read once, when the type is first used. If the config has no "db" connection string, the
        /// indexer yields null, and reading ConnectionString throws a TypeInitializationException.
        /// </summary>
        public static string strcnn = System.Configuration.ConfigurationManager.ConnectionStrings["db"].ConnectionString;

        public static int FUserCode;
        public static string FUserLogin;
        public static string FUserName;
        public static string FLoginPID;
        public static string currentForm;
        /// <summary>
        /// Stays false unless the login step sets it; fmMain_Load calls Close when it is still
        /// false after the login dialog.
        /// </summary>
        public static bool FPowerCheck = false;
        public static string FSystemName = "三聯勝";

        DBInfo db = Program.db;
        /// <summary>
        /// TrimEnd lets trailing spaces in the settings still match the exact "Y" and "zh" tests in
        /// fmMain_Load.
        /// </summary>
        string strLoginNeed = Properties.Settings.Default.LoginNeed.TrimEnd();
        string strLanguage = Properties.Settings.Default.Language.TrimEnd();
        
        Connection Cnn = new ConnectionClass();
        Recordset rst = new RecordsetClass();
        Recordset rst1 = new RecordsetClass();

        EEFunction EEF = new EEFunction();
        APPConfig appconfig = new APPConfig();


        public fmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// F10 anywhere in the window closes the main form, which still goes through
        /// fmMain_FormClosing and its confirmation. Returning true marks the key as handled so it
        /// is not processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10) 
            { 
                this.Close(); 
                return true; 
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// The result is inverted: it is true when no MDI child has this name (case-insensitive),
        /// meaning the caller should create the form. Every match is brought to the front. For
        /// example, "frmItems" with an open child named "FrmItems" gives false.
        /// </summary>
        public bool CheckWindowOpened(string ChildWindowName)
        {
            bool tmpResult = true;

            for (int n = 0; n < MdiChildren.Length; n++)
            {
                if (MdiChildren[n].Name.ToLower() == ChildWindowName.ToLower())
                {
                    MdiChildren[n].BringToFront();
                    tmpResult = false;
                }
            }
            return tmpResult;
        }

        /// <summary>
        /// Returns the caption of the last MDI child whose name matches case-insensitively, or ""
        /// when none matches. ShowForm uses it to name the already-open window in its message.
        /// </summary>
        private string CheckWindowOpenedTitle(string ChildWindowName)
        {
            string result = "";

            for (int n = 0; n < MdiChildren.Length; n++)
            {
                if (MdiChildren[n].Name.ToLower() == ChildWindowName.ToLower())
                {
                    result = MdiChildren[n].Text;
                }
            }
            return result;
        }

        private void fmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The splash is drawn once by Update and closed at once, so it is only visible
                // while this handler runs.
                fmSplash fmSplash1 = new fmSplash();
                fmSplash1.Show();
                fmSplash1.Update();
                fmSplash1.Close();

                StatusBar.Text = "";

                // Only the exact value "zh" selects zh-tw. An empty or any other setting falls
                // back to en-us.
                if (strLanguage == "zh") { ChangeLanguage("zh-tw"); }
                else { ChangeLanguage("en-us"); }

                if (strLoginNeed == "Y") 
                {
                    fmLogin myLogin = new fmLogin();
                    myLogin.ShowDialog();
                    if (!FPowerCheck) { this.Close(); }

                    // The concatenation binds before ??, so the ?? sees the whole string. A null
                    // FUserLogin just appends nothing.
                    StatusBar.Text = "Inventory System - You are logged as User:  " + FUserLogin ?? "";
                    // Rights are applied only when login is required. Without login, menu items
                    // keep the Enabled state set in the designer.
                    SyncProgramsRight();
                }

                // syncAppconfig must run first so that DoAutoBackup finds its three settings
                // filled with defaults.
                syncAppconfig();
                DoAutoBackup();

                // The menu item itself is passed as the sender because ShowForm reads its Tag to
                // choose the form to open.
                m0FrmTripleForm.Tag = "frmTripleForm";
                ShowForm(m0FrmTripleForm, e);

                string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                this.Text = string.Format("三聯勝 v{0}", version); 

            }
            catch (Exception ex) { EEF.TryCatch(ex, "fmMain_Load"); }
        }


        /// <summary>
        /// Walks the drop-down items one level below each top-level menu item. A name such as
        /// "m1FrmItems" has "Frm" at positions 2 to 4 and gives program code "FrmItems". The
        /// programs row with that code is inserted, or its name is updated from the item text, and
        /// saved per item. Separators are skipped by the type test. Items like "ttClose" ("Clo")
        /// are ignored.
        /// </summary>
        private void SyncProgramCode() //Sync Programs
        {
            using (DatabaseContext _context = new DatabaseContext())
            {
                try
                {
                    foreach (var mTitle in MenuStrip1.Items)
                    {
                        // Every top-level item in MenuStrip1 is a ToolStripMenuItem, so the cast
                        // below holds. A top-level item of another ToolStrip type would throw into
                        // the catch.
                        if (mTitle is ToolStripItem)
                        {
                            foreach (var mItem in ((ToolStripMenuItem)mTitle).DropDownItems)
                            {
                                if (mItem is ToolStripMenuItem)
                                {
                                    string Prefix = ((ToolStripMenuItem)mItem).Name.Substring(2, 3);
                                    if (Prefix == "Frm" || Prefix == "Rpt")
                                    {
                                        string ProgramCode = ((ToolStripMenuItem)mItem).Name.Substring(2);
                                        string ProgramName = ((ToolStripMenuItem)mItem).Text;

                                        var q = _context.programs.Where(P => P.programcode == ProgramCode).FirstOrDefault();
                                        if (q == null)
                                        {
                                            program x = new program();
                                            x.programcode = ProgramCode;
                                            x.programname = ProgramName;

                                            _context.AddObject("programs", x);
                                        }
                                        else
                                        {
                                            q.programname = ProgramName;
                                        }
                                        _context.SaveChanges();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Sync ProgramCode Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }


        /// <summary>
        /// Enables or disables menu entries by the user's rights. Only drop-down entries are
        /// checked, so top-level m0 items are never disabled here. An entry whose name starts m1,
        /// m2 or m3 and continues with Frm or Rpt gets CheckProgramRight of its name minus the
        /// first two characters. Any other entry, for example "ttClose", has its own drop-down
        /// searched one level deeper under the same rule. Entries such as "m1About" match neither
        /// and are left alone.
        /// </summary>
        private void SyncProgramsRight()
        {
            try
            {
                using (DatabaseContext _context = new DatabaseContext())
                {
                    foreach (var mTitle in MenuStrip1.Items)
                    {
                        if (mTitle is ToolStripItem)
                        {
                            foreach (var mItem in ((ToolStripMenuItem)mTitle).DropDownItems)
                            {
                                if (mItem is ToolStripMenuItem)
                                {
                                    if (!(new string[] { "m1FrmPWChange" }).Contains(((ToolStripMenuItem)mItem).Name))
                                    {
                                        // Substring throws for names shorter than two characters,
                                        // and the Substring(2, 3) below needs at least five. Such
                                        // names end the whole pass in the catch.
                                        string Prefix = ((ToolStripMenuItem)mItem).Name.Substring(0, 2);

                                        if ((Prefix == "m1") || (Prefix == "m2") || (Prefix == "m3"))
                                        {
                                            string Prefix3 = ((ToolStripMenuItem)mItem).Name.Substring(2, 3);
                                            if (Prefix3 == "Frm" || Prefix3 == "Rpt")
                                            {
                                                string ProgramCode = ((ToolStripMenuItem)mItem).Name.Substring(2);

                                                ((ToolStripMenuItem)mItem).Enabled = CheckProgramRight(ProgramCode);
                                            }
                                        }
                                        else
                                        {
                                            foreach (var mSubItem in ((ToolStripMenuItem)mItem).DropDownItems)
                                            {
                                                if (mSubItem is ToolStripMenuItem)
                                                {
                                                    Prefix = ((ToolStripMenuItem)mSubItem).Name.Substring(0, 2);

                                                    if ((Prefix == "m1") || (Prefix == "m2") || (Prefix == "m3"))
                                                    {
                                                        string Prefix3 = ((ToolStripMenuItem)mSubItem).Name.Substring(2, 3);
                                                        if (Prefix3 == "Frm" || Prefix3 == "Rpt")
                                                        {
                                                            string ProgramCode = ((ToolStripMenuItem)mSubItem).Name.Substring(2);

                                                            ((ToolStripMenuItem)mSubItem).Enabled = CheckProgramRight(ProgramCode);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Sync ProgramsRight Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Looks up runflag for FUserCode and this program code, with single quotes doubled inside
        /// the literal. Because the WHERE clause tests b.programcode, rows without a matching
        /// program drop out despite the left join. If several rows match, the last one read
        /// decides. Only "1" after trimming gives true, and no rows gives false. The shared db.rst
        /// reader is closed before returning.
        /// </summary>
        private bool CheckProgramRight(string ProgramCode)
        {
            //1. Check if the user has right to enter this function
            bool check = false;
            string sqlStr = "";

            sqlStr = " select a.runflag ";
            sqlStr += " from userauthority a left join programs b ";
            sqlStr += " on a.programid = b.id ";
            sqlStr += " where a.usercode = " + FUserCode;
            sqlStr += " and b.programcode = '" + (ProgramCode ?? "").Replace("'", "''") + "' ";

            db.rst = db.rstOpen(sqlStr);
            if (db.rst.HasRows)
            {
                while (db.rst.Read())
                {
                    check = ((db.rst["runflag"].ToString().TrimEnd() == "1") ? true : false);
                }
            }
            db.rst.Close();
            return check;
        }


        private void miCascad_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void m1About_Click(object sender, EventArgs e)
        {
            fmAboutBox aboutBox1 = new fmAboutBox();
            aboutBox1.ShowDialog();
        }

        /// <summary>
        /// Close raises fmMain_FormClosing, which asks for confirmation only when an MDI child is
        /// active.
        /// </summary>
        private void m1Close_Click(object sender, EventArgs e)
        {
            EEF.DoSysLog(UserInfo.LoginUserName, "Logout", "", "", "");
            this.Close();
        }

        /// <summary>
        /// With an active child, the user must confirm. No cancels the close. Yes deletes the usage
        /// record for UserInfo.LoginPID and logs the logout. Without a child, only the logout is
        /// logged. e.Cancel is reset first, so the about-box check below sees only this handler's
        /// decision.
        /// </summary>
        private void fmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form current = this.ActiveMdiChild;
            e.Cancel = false;

            if (current != null)
            {
                if (MessageBox.Show("離開系統?", this.Text,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    EEF.DoUsingData("delete", UserInfo.LoginPID, "", "", "");
                    EEF.DoSysLog(UserInfo.LoginUserName, "Logout", "", "", "");
                }
            }
            else { EEF.DoSysLog(UserInfo.LoginUserName, "Logout", "", "", ""); }


            // The about box appears on every normal close that is not cancelled, and is skipped
            // when SystemInfo.isForceClosing is set.
            if (!SystemInfo.isForceClosing && (!e.Cancel))
            {
                fmAboutBox fmAboutBox1 = new fmAboutBox();
                fmAboutBox1.ShowDialog();
            }
        }

        private void m1FrmPWChange_Click(object sender, EventArgs e)
        {
            frmPWChange myForm = new frmPWChange();
            myForm.ShowDialog();
        }


        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to both MdiChildActivate and Shown. A child with a null or empty Tag has no tab
        /// yet. The new tab and the form store each other in their Tag, and FormClosed is
        /// subscribed once at that moment. A child form that sets its own non-empty Tag therefore
        /// never gets a tab.
        /// </summary>
        private void fmMain_MdiChildActivate(object sender, EventArgs e)
        {
            if (ActiveMdiChild == null)
            {
                tabForms.Visible = false;
                return;
            }

            ActiveMdiChild.WindowState = FormWindowState.Maximized;
            if (ActiveMdiChild.Tag == null || ActiveMdiChild.Tag.ToString() == "")
            {
                TabPage tp = new TabPage(ActiveMdiChild.Text);
                // The padding spaces widen the tab so the "x" drawn 15 pixels from its right edge
                // does not overlap the caption.
                tp.Text += "      ";
                tp.Tag = ActiveMdiChild;
                ActiveMdiChild.Tag = tp;
                tp.Parent = tabForms;
                tabForms.SelectedTab = tp;
                ActiveMdiChild.FormClosed += new FormClosedEventHandler(ActiveMdiChild_FormClosed);
            }
            if (!tabForms.Visible)
                tabForms.Visible = true;
        }

        /// <summary>
        /// Relies on the form's Tag being the TabPage linked in fmMain_MdiChildActivate. Disposing
        /// the page also removes it from tabForms.
        /// </summary>
        void ActiveMdiChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((sender as Form).Tag as TabPage).Dispose();
        }

        /// <summary>
        /// Selecting a tab activates its linked form, which in turn raises MdiChildActivate for
        /// that form.
        /// </summary>
        private void tabForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabForms.SelectedTab != null && tabForms.SelectedTab.Tag != null)
                (tabForms.SelectedTab.Tag as Form).Select();
        }

        public void m1Frm_Click(object sender, EventArgs e)
        {
            ShowForm(sender, e);
        }

        private string Message1 = "Report is opened, please close it then open again.\n";
        private string Message2 = "Function is opened, please close it then open again.\n";
        private string MessageStr = "";

        /// <summary>
        /// The sender must be a ToolStripItem with a non-null Tag. The Tag is read before the try,
        /// so a missing Tag throws to the caller rather than showing the error box.
        /// </summary>
        public void ShowForm(object sender, EventArgs e)
        {
            string mySender = ((ToolStripItem)sender).Tag.ToString();

            try
            {
                if (CheckWindowOpened(mySender))
                {
                    this.Cursor = Cursors.WaitCursor;
                    Form newform = null;

                    // Every Tag used by a menu item needs a case here. An unmatched tag leaves
                    // newform null, and the next line throws into the catch below.
                    switch (mySender)
                    {
                        case "frmItems": newform = new frmItems(); break;    //品名
                        case "frmItemsImport": newform = new frmItemsImport(); break;   //品名
                        case "frmClient": newform = new frmClient(); break; //客戶
                        case "frmSupplier": newform = new frmSupplier(); break;  //供應商
                        case "frmTripleForm": newform = new frmTripleForm(); break; //三聯報表
                        case "frmCorpSetting": newform = new frmCorpSetting(); break; //公司基本資料            
                        case "rptTripleForm": newform = new rptTripleForm(); break;  //三聯報表
                    }
                    newform.Text = newform.Text;
                    newform.MdiParent = this;
                    newform.Location = new Point(0, 0);
                    newform.WindowState = FormWindowState.Maximized;
                    newform.Show();

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // Only tags in this list produce the already-open message. Tags starting with
                    // "rpt" get the report wording, and others get the function wording. Either
                    // way, control then goes on to switch the tab.
                    if ((new string[] { "frmMaster", "frmPO", "frmSR", "frmStockAdjust", "frmPA", //表單
                                        "rptPA", "rptAdjustment", "rptCheckDetail",     //進貨
                                        "rptCheckCollection", "rptOverPayment", //付款 
                                        "rptAdjustment", "rptOnePageActReport" //調整報表
                                        }).Contains(mySender))
                    {
                        if (mySender.Substring(0, 3) == "rpt")
                            MessageStr = Message1 + "(" + CheckWindowOpenedTitle(mySender) + ")";
                        else
                            MessageStr = Message2 + "(" + CheckWindowOpenedTitle(mySender) + ")";

                        MessageBox.Show(MessageStr, "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // CheckWindowOpened has already brought the existing form forward. Here the
                    // tab control and the tag go to EEF.SetMainTab.
                    EEF.SetMainTab(tabForms, mySender);   //set Main TabControl

                }
            }
            catch (Exception ex)
            {
                // Inform the user if an error occurred.
                MessageBox.Show("" + ex.Message, "ShowForm error",
                                 MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Owner drawing is needed because tabForms uses OwnerDrawFixed. The dark red "x" sits 15
        /// pixels left of the tab's right edge, matching the hit box in tabForms_MouseDown.
        /// </summary>
        private void tabForms_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.Graphics.DrawString("x", e.Font, Brushes.DarkRed, e.Bounds.Right - 15, e.Bounds.Top + 4);
            e.Graphics.DrawString(tabForms.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left, e.Bounds.Top + 4);
            e.DrawFocusRectangle();
        }

        private void tabForms_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < tabForms.TabPages.Count; i++)
            {
                Rectangle r = tabForms.GetTabRect(i);
                //Getting the position of the "x" mark.
                Rectangle closeButton = new Rectangle(r.Right - 15, r.Top + 2, 14, 12);
                if (closeButton.Contains(e.Location))
                    if (MessageBox.Show("是否要關閉此功能頁?", this.Text,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        for (int n = 0; n < MdiChildren.Length; n++)
                        {
                            // Tabs and forms are matched by reference, through the Tag set in
                            // fmMain_MdiChildActivate, and not by caption.
                            if (tabForms.TabPages[i].Tag == MdiChildren[n])
                            {
                                MdiChildren[n].Dispose();
                                tabForms.TabPages.RemoveAt(i);
                                break;
                            }
                        }
                    }
            }
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeLanguage("en-us");
        }

        private void chineseTraditionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeLanguage("zh-tw");
        }

        /// <summary>
        /// Applies the culture only to MDI children open at the time of the call. Forms opened
        /// afterwards are not touched here.
        /// </summary>
        private void ChangeLanguage(String NewLanguage)
        {
            for (int n = 0; n < MdiChildren.Length; n++)
            {
                System.Windows.Forms.ChangeLanguage.Language.Apply(MdiChildren[n], NewLanguage);
            }
        }

        /// <summary>
        /// Each setting gets its default only when it reads as an empty string, so values saved
        /// earlier are kept. Save persists the changes before DoAutoBackup reads them.
        /// </summary>
        private void syncAppconfig()
        {
            if (appconfig.GetAppSetting("AutoBackup") == "")
                appconfig.SetAppSetting("AutoBackup", "True"); //預設每次開啟系統均進行備份

            if (appconfig.GetAppSetting("AutoBackupFolder") == "")
                appconfig.SetAppSetting("AutoBackupFolder", System.AppDomain.CurrentDomain.BaseDirectory.Substring(0, System.AppDomain.CurrentDomain.BaseDirectory.Length - 1)); //預設與系統執行檔位於同一個目錄
                           
            if (appconfig.GetAppSetting("AutoBackupDays") == "")                
                appconfig.SetAppSetting("AutoBackupDays", "7"); //預設資料庫備份期限為7個工作天;

            appconfig.Save();
        }


        /// <summary>
        /// 檢查資料庫是否存在特定資料表
        /// </summary>
        /// <param name="tableName">表格名稱</param>
        /// <returns>是否存在本method驗證之資料表</returns>
        private bool CheckIfTableExists(string tableName)
        {
            using (DatabaseContext _context = new DatabaseContext())
            {
                SQLiteConnection conn = new SQLiteConnection(DBInfoX.strcnn);
                conn.Open();

                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("PRAGMA table_info(\"{0}\")", (tableName ?? "").Replace("\"", "\"\""));
                SQLiteDataReader r = cmd.ExecuteReader();

                while (r.Read()) { conn.Close(); return true; }    // return if Table exists
                r.Close(); conn.Close();
            }

            return false;
        }


        /// <summary>
        /// 自動備份(依據設置，於開啟系統時)
        /// </summary>
        private void DoAutoBackup()
        {
            try
            {
                // Runs only when the setting is exactly "True". Any other text, including "true",
                // skips the backup.
                if (appconfig.GetAppSetting("AutoBackup") == "True")   // 若啟動每天備份功能
                {
                    string BackupFolder = appconfig.GetAppSetting("AutoBackupFolder");

                    int AutoBackupDays;
                    // A value that does not parse, such as "abc", falls back to 7. "14" gives 14.
                    AutoBackupDays = (int.TryParse(appconfig.GetAppSetting("AutoBackupDays"), out AutoBackupDays) == true) ? AutoBackupDays : 7;

                    AutoBackup backup = new AutoBackup();
                    backup.SQLiteFile = appconfig.GetConnectionString("ProductionDB");
                    // The date comes from the database rather than the local clock, formatted as
                    // yyyy-MM-dd. It ends up in the file name.
                    backup.created = EEF.GetDateTimeFromDB().ToString("yyyy-MM-dd");
                    backup.AutoBackupFolder = BackupFolder;
                    // For folder C:\App, the path is C:\App\ followed by BackupFileKeyName, the
                    // date text and ".gz".
                    backup.BackupFileName = backup.AutoBackupFolder + @"\" + backup.BackupFileKeyName + backup.created + ".gz";

                    backup.Backup();  //執行備份

                    //進行舊Backup 清除
                    backup.AutoBackDays = AutoBackupDays;
                    backup.DeleteOldBackups();
                }
            }
            catch (Exception ex)
            {
                // A failure here shows a message only, and fmMain_Load then goes on to open the
                // first form.
                MessageBox.Show(ex.Message, "自動備份任務失敗. (Auto-Backup fail)", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

    }
}

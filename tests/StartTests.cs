/*
 * Drives the main window and the login dialog from start to finish on a fresh database. Each test
 * queues login attempts and a canned message-box answer, then starts a 100 ms timer that plays the
 * user while fmMain or fmLogin runs. The timer records each message-box text, and the about box,
 * in `shown`, so tests can compare it with the expected order. The constructor has to run first:
 * TestDb.Fresh moves the current directory that the relative data sources depend on, and the
 * static login state that fmMain keeps between tests is reset here.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Eisk.Helpers;
using INVLite;
using Xunit;

// 啟動、登入、離開: 經第一版的 fmMain / fmLogin 執行; 對話框由計時器代替使用者操作
// (fmLogin 依序輸入帳號密碼後按確定, MessageBox 記下內文後回答 answer, 關於視窗記下後關閉)
public class StartTests : IDisposable
{
    readonly string dir;
    /// <summary>
    /// Message-box texts in the order they appeared, plus the marker "fmAboutBox" when the about
    /// window was closed.
    /// </summary>
    readonly List<string> shown = new List<string>();
    /// <summary>
    /// Forms already answered. A tick can come again before an answered form disappears, and
    /// without this set its text would be recorded twice.
    /// </summary>
    readonly HashSet<Form> handled = new HashSet<Form>();
    /// <summary>
    /// Login pairs tried in order; tests replace the queue before the timer starts. Once it is
    /// empty, the next login dialog is cancelled.
    /// </summary>
    Queue<string[]> attempts = new Queue<string[]>(new[] { new[] { "ADMIN", "ADMIN168" } });
    /// <summary>
    /// Set as the DialogResult of every message box, so MessageBox.Show returns it to the code
    /// under test.
    /// </summary>
    DialogResult answer = DialogResult.Yes;
    /// <summary>
    /// True from the moment an attempt is scheduled until its OK click returns. While a wrong
    /// attempt's message box is open, fmLogin is still visible, and this flag stops another attempt
    /// from being queued.
    /// </summary>
    bool waiting;
    string firstShown;   // 登入畫面第一次出現時帶出的帳號|密碼
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, so it keeps running inside the modal loops of
    /// ShowDialog and MessageBox.
    /// </summary>
    Timer timer;

    public StartTests()
    {
        // Fresh also makes `dir` the current directory. Pointing the backup folder there lets the
        // start-up test look for backup files.
        dir = TestDb.Fresh();
        var config = new APPConfig();
        config.SetAppSetting("AutoBackupFolder", dir);
        config.Save();
        // These static fields survive between tests in the same process, so the assertions only
        // see this test's login.
        fmMain.FPowerCheck = false;
        fmMain.FUserLogin = null;
    }

    public void Dispose()
    {
        if (timer != null) timer.Dispose();
    }

    static void Sql(string sql)
    {
        // The relative data source resolves against the current directory that TestDb.Fresh set.
        using (var cnn = new SQLiteConnection("data source=INVLiteDataDemo.db"))
        {
            cnn.Open();
            using (var cmd = new SQLiteCommand(sql, cnn)) cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Returns only the first column of each row, as a string, in reader order.
    /// </summary>
    static List<string> Rows(string sql)
    {
        var rows = new List<string>();
        using (var cnn = new SQLiteConnection("data source=INVLiteDataDemo.db"))
        {
            cnn.Open();
            using (var r = new SQLiteCommand(sql, cnn).ExecuteReader())
                while (r.Read()) rows.Add(r[0].ToString());
        }
        return rows;
    }

    static void Click(Form f, string button)
    {
        ((Button)f.Controls.Find(button, true)[0]).PerformClick();
    }

    // 使用者: 計時器每 0.1 秒看一次開著的對話框
    void Drive()
    {
        timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // The list is copied because closing forms during the loop changes
            // Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || handled.Contains(f)) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(f);
                    // The message box is recognised by its type name, and its text is read from a
                    // non-public field through reflection.
                    shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // Setting DialogResult on a modal form ends its modal loop.
                    f.DialogResult = answer;
                }
                else if (f is fmAboutBox)
                {
                    handled.Add(f);
                    shown.Add("fmAboutBox");
                    f.Close();
                }
                else if (f is fmLogin && !waiting)
                {
                    waiting = true;
                    var next = attempts.Count > 0 ? attempts.Dequeue() : null;
                    // Recorded once, before any input, so the test sees what the dialog filled in
                    // by itself.
                    if (firstShown == null) firstShown = f.Controls.Find("txtLoginName", true)[0].Text + "|" + f.Controls.Find("txtPasswordCode", true)[0].Text;
                    // BeginInvoke delays typing and clicking until the tick handler returns. On a
                    // wrong attempt the click blocks inside the message box's modal loop, where
                    // later ticks answer that box.
                    f.BeginInvoke((Action)(() =>
                    {
                        if (next == null) { Click(f, "btnCancel"); return; }
                        f.Controls.Find("txtLoginName", true)[0].Text = next[0];
                        f.Controls.Find("txtPasswordCode", true)[0].Text = next[1];
                        Click(f, "btnOK");   // 錯誤時 MessageBox 關閉後才返回
                        // On success the dialog has closed, so the next tick does not find it
                        // visible and no further attempt is made.
                        waiting = false;
                    }));
                }
            }
        };
        timer.Start();
    }

    fmMain Start()
    {
        // The timer has to run before Show, because fmMain_Load opens the login dialog modally.
        Drive();
        var fm = new fmMain();
        fm.Show();   // fmMain_Load: 登入, 權限, 設定, 自動備份, 開三聯單
        return fm;
    }

    /// <summary>
    /// Searches the top-level menu items and one level of their drop-downs only; First throws if
    /// the name is not found.
    /// </summary>
    static ToolStripItem Item(fmMain fm, string name)
    {
        var items = fm.MainMenuStrip.Items.OfType<ToolStripMenuItem>().ToList();
        return items.Concat(items.SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())).First(i => i.Name == name);
    }

    [Fact]
    public void StartUp_LogsInSetsRightsBacksUpOpensTripleFormWithTabs()
    {
        // AMY 不可執行客戶資料, 沒有公司設定的權限列; 管理者的權限被改掉: 登入畫面補上缺的權限列 (不可執行), 管理者全部可執行
        Sql("insert into users (loginname, name, passw, stopuse) values ('AMY', 'Amy', 'AMY1', 0);" +
            "insert into userauthority (usercode, programid, runflag) select u.usercode, p.id, p.programcode <> 'FrmClient' from users u, programs p" +
            " where u.loginname = 'AMY' and p.programcode <> 'FrmCorpSetting';" +
            "update userauthority set runflag = 0 where usercode = (select usercode from users where loginname = 'ADMIN')");
        // AMY's login replaces the default attempt, so the rights shown are AMY's.
        attempts = new Queue<string[]>(new[] { new[] { "AMY", "AMY1" } });
        // A backup file with an old date; start-up is expected to remove it and write today's
        // backup.
        string old = Path.Combine(dir, "INVLiteDataAutoBK2000-01-01.gz");
        File.WriteAllText(old, "");

        fmMain fm = Start();

        Assert.True(fmMain.FPowerCheck);
        Assert.Equal("AMY", fmMain.FUserLogin);
        // The missing row for FrmCorpSetting was added with runflag 0.
        Assert.Equal(new[] { "0" }, Rows("select a.runflag from userauthority a, users u, programs p where a.usercode = u.usercode and a.programid = p.id" +
            " and u.loginname = 'AMY' and p.programcode = 'FrmCorpSetting'"));
        // No administrator row is left with runflag other than 1.
        Assert.Equal(new[] { "0" }, Rows("select count(*) from userauthority where runflag <> 1 and usercode = (select usercode from users where loginname = 'ADMIN')"));
        Assert.StartsWith("三聯勝 v" + typeof(fmMain).Assembly.GetName().Version, fm.Text);   // Mono 在後面加上最大化子視窗的標題
        // Menu Enabled follows AMY's rows: the insert above gave FrmClient runflag 0 and every
        // other program 1.
        Assert.False(Item(fm, "m1FrmClient").Enabled);
        Assert.True(Item(fm, "m1FrmItems").Enabled);
        Assert.True(Item(fm, "m1FrmSupplier").Enabled);
        fm.MdiChildren.OfType<frmTripleForm>().Single().Close();   // F10 後再從選單開三聯單: 一個頁籤, 最大化, 看得到 F 鍵列
        ((ToolStripMenuItem)Item(fm, "m0FrmTripleForm")).PerformClick();
        Form triple = fm.MdiChildren.OfType<frmTripleForm>().Single();
        Control bar = triple.Controls.Find("BaseDataBindingNavigator", true)[0], mdi = fm.Controls.OfType<MdiClient>().Single();
        Assert.Equal(FormWindowState.Maximized, triple.WindowState);
        // The F-key navigator lies inside the MDI client area on screen, so it is not pushed out
        // of view.
        Assert.True(mdi.RectangleToScreen(mdi.ClientRectangle).Contains(bar.RectangleToScreen(bar.ClientRectangle)));
        ((ToolStripMenuItem)Item(fm, "m0FrmItems")).PerformClick();   // 每個開啟的表單一個頁籤
        Assert.Equal(new[] { "三聯單", "品名資料設定" }, fm.tabForms.TabPages.Cast<TabPage>().Select(p => p.Text.Trim()));
        ((ToolStripMenuItem)Item(fm, "m0FrmItemsImport")).PerformClick();   // 資料匯入 (frmItemsImport) 在作用中, 按三聯單頁籤的 x
        // A point 8 px left of the right edge and 6 px below the top of the first tab. It is
        // passed straight to the private mouse handler through reflection.
        Rectangle tab = fm.tabForms.GetTabRect(0);
        typeof(fmMain).GetMethod("tabForms_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(fm, new object[] { fm.tabForms, new MouseEventArgs(MouseButtons.Left, 1, tab.Right - 8, tab.Top + 6, 0) });
        Assert.Equal(new[] { "品名資料設定", "資料匯入" }, fm.tabForms.TabPages.Cast<TabPage>().Select(p => p.Text.Trim()));
        // Disposed forms are filtered out, and names are sorted because the order of MdiChildren
        // is not checked.
        Assert.Equal(new[] { "frmItems", "frmItemsImport" }, fm.MdiChildren.Where(f => !f.IsDisposed).Select(f => f.Name).OrderBy(n => n));
        Assert.True(File.Exists(Path.Combine(dir, "INVLiteDataAutoBK" + DateTime.Now.ToString("yyyy-MM-dd") + ".gz")));
        Assert.False(File.Exists(old));
        fm.Close();
    }

    [Fact]
    public void Login_WrongAndStoppedStayRightOneEnters()
    {
        Sql("insert into users (loginname, name, passw, stopuse) values ('STOP', 'STOP', 'STOP1', 1)");
        // A wrong password, then a stopped user, then the right pair; the first two should each
        // leave the dialog open.
        attempts = new Queue<string[]>(new[] { new[] { "ADMIN", "WRONG" }, new[] { "STOP", "STOP1" }, new[] { "ADMIN", "ADMIN168" } });
        Sql("delete from users where loginname = 'ADMIN'");   // 登入畫面建立預設的管理者與其權限
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        // With no LatestUser the dialog has no previous user to show; RefreshSection makes
        // ConfigurationManager read the saved file again.
        config.AppSettings.Settings.Remove("LatestUser");
        config.Save(ConfigurationSaveMode.Modified);
        ConfigurationManager.RefreshSection("appSettings");
        Drive();

        // ShowDialog returns once an attempt succeeds or the queue runs out and the dialog is
        // cancelled.
        using (var login = new fmLogin()) login.ShowDialog();

        Assert.Equal("ADMIN|", firstShown);   // 沒有上次的使用者: 帶出帳號, 不帶密碼
        Assert.Equal(new[] { "Login Name or Password Error！", "Login Name StopUse！" }, shown);
        // "1|1" means the smallest runflag is 1 and the row count equals the number of programs;
        // SQLite gives 1 for a true comparison.
        Assert.Equal(new[] { "1|1" }, Rows("select min(a.runflag) || '|' || (count(*) = (select count(*) from programs)) from userauthority a, users u" +
            " where a.usercode = u.usercode and u.loginname = 'ADMIN'"));
        Assert.False(new Eisk.BusinessLogicLayer.userBLL().GetUserByLoginName("ADMIN").stopuse);
        Assert.True(fmMain.FPowerCheck);
        Assert.Equal("ADMIN", fmMain.FUserLogin);
        // One log row per attempt, and the successful login has an empty remark.
        Assert.Equal(new[] { "Fail: Login Name or Password Error.", "Fail: Login account is StopUse.", "" },
            Rows("select remark from syslog where trans = 'Login' order by id"));
        // The configuration is opened again so the value is read from the file as written.
        Assert.Equal("ADMIN", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["LatestUser"].Value);
    }

    [Fact]
    public void Leave_AsksWhenAFormIsOpenLogsOutShowsAbout()
    {
        fmMain fm = Start();

        // No keeps the main window open, and only the question is recorded.
        answer = DialogResult.No;
        ((ToolStripMenuItem)Item(fm, "m1Close")).PerformClick();
        Assert.Equal(new[] { "離開系統?" }, shown);
        Assert.True(fm.Visible);

        answer = DialogResult.Yes;
        ((ToolStripMenuItem)Item(fm, "ttClose")).PerformClick();
        Assert.Equal(new[] { "離開系統?", "離開系統?", "fmAboutBox" }, shown);
        Assert.False(fm.Visible);
        Assert.Equal(new[] { "Login", "Logout" }, Rows("select distinct trans from syslog where loginname = 'ADMIN' order by id"));
    }
}

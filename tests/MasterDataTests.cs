/*
 * Tests the item, client and supplier master-data forms by driving them the way a user would. Each
 * test opens a form from the main window's menu, presses function keys, types into text boxes and
 * clicks rows of the left-hand grid. It then checks the form's fields and reads the SQLite rows
 * back with Rows. A 50 ms timer, started in the constructor, answers modal windows: it records and
 * dismisses message boxes, closes the about box, runs the pending onQuery action on the query
 * dialog, and fills the save dialog with saveAs. Tests assert shown as empty or as an exact list
 * of messages.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxFPSpreadADO;
using INVLite;
using Xunit;

// 議題 9: 品名資料設定, 客戶資料, 供應商資料; 由 fmMain 的選單開啟 (ShowForm), 以功能鍵與左側清單操作,
// 訊息視窗由計時器記下內文後按 OK
public class MasterDataTests : IDisposable
{
    /// <summary>
    /// Texts of every message box in the order they appeared, filled by the timer.
    /// </summary>
    readonly List<string> shown = new List<string>();
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, so it only fires while messages are pumped:
    /// inside a modal loop or an Application.DoEvents call.
    /// </summary>
    readonly Timer timer = new Timer { Interval = 50 };
    Action<Form> onQuery;   // 查詢視窗 (FrmQry) 出現時的使用者操作
    string saveAs;          // 存檔對話框輸入的檔名
    /// <summary>
    /// Captured before any form runs, so Dispose can put the thread culture back after a form has
    /// changed it from the language setting.
    /// </summary>
    readonly CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
    // 設定的語系 (Properties.Settings.Language): 表單開啟時以它設定執行緒的文化特性
    static readonly System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)
        typeof(fmMain).Assembly.GetType("INVLite.Properties.Settings").GetProperty("Default").GetValue(null);
    /// <summary>
    /// The language value before the test, written back in Dispose because two tests set it to
    /// en-GB.
    /// </summary>
    readonly object language = settings["Language"];

    public MasterDataTests()
    {
        // Later asserts expect this database to hold exactly two items, including C1 and D1, and
        // no clients or suppliers. So new item ids start at 3, and client and supplier ids start
        // at 1.
        TestDb.Fresh();
        timer.Tick += delegate
        {
            // The list is copied first because pressing a button closes its form and changes
            // Application.OpenForms while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                // The message box is matched by type name and read through its private fields. The
                // first button is pressed to close it.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    shown.Add((string)Field(f, "msgbox_text"));
                    ((Button[])Field(f, "buttons"))[0].PerformClick();
                }
                else if (f is fmAboutBox) f.Close();   // 離開主視窗時
                else if (f is FrmQry && onQuery != null)
                {
                    // onQuery is cleared before it runs, so the action runs only once. The query
                    // dialog stays visible for later ticks, and the action itself pumps messages,
                    // which can fire the tick again.
                    var act = onQuery;
                    onQuery = null;
                    act(f);
                }
                else if (f.GetType().Name == "DialogForm" && Field(f, "owner") is SaveFileDialog dialog)
                {
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = saveAs;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                }
            }
        };
        timer.Start();
    }

    /// <summary>
    /// Stops the timer and restores the language setting and the thread culture captured at
    /// construction.
    /// </summary>
    public void Dispose() { timer.Dispose(); settings["Language"] = language; System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

    /// <summary>
    /// Climbs from the runtime type through each base type, because an instance lookup does not
    /// return private fields declared on a base class. For example, a field declared in a dialog's
    /// base class is found on the second step. Throws MissingFieldException when no type in the
    /// chain has the field.
    /// </summary>
    static object Field(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (f != null) return f.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    // 登入後的主視窗 (啟動本身見 StartTests, 此處不執行 fmMain_Load), 使用者點選主選單上看得到的項目: fmMain.ShowForm 建立表單
    static Form Open(string tag)
    {
        // Removing a delegate built on the same instance and method detaches the subscribed
        // fmMain_Load handler, so Show does not run the startup code.
        var fm = new fmMain();
        fm.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), fm, "fmMain_Load");
        fm.Show();
        // Single throws unless exactly one visible top-level menu item carries this tag.
        fm.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Visible && (string)i.Tag == tag).PerformClick();
        Application.DoEvents();
        // DoEvents lets the child form finish opening. Single then requires that the menu click
        // opened exactly one MDI child.
        return fm.MdiChildren.Single();
    }

    // 功能鍵 (fmBaseData.ProcessCmdKey)
    static void Key(Form f, Keys key)
    {
        var m = new Message();
        // Invoking the virtual ProcessCmdKey through reflection runs the form's own override. The
        // empty Message carries nothing; the key travels in keyData.
        typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { m, key });
        Application.DoEvents();
    }

    /// <summary>
    /// Searches every nested control, and requires exactly one match for the name.
    /// </summary>
    static TextBox Box(Form f, string name) { return (TextBox)f.Controls.Find(name, true).Single(); }

    static void Fill(Form f, params string[] nameValue)
    {
        // Arguments come in name/value pairs. An odd count would index past the end on the last
        // name.
        for (int i = 0; i < nameValue.Length; i += 2) Box(f, nameValue[i]).Text = nameValue[i + 1];
    }

    // 滑鼠點一下格子 (雙擊時再送 DoubleClick)
    static void Click(AxfpSpread ss, int col, int row, bool twice = false)
    {
        // The click point lies 3 pixels inside the cell's top-left corner, so the hit test lands
        // in that cell and not on its border.
        var rc = (Rectangle)typeof(AxfpSpread).GetMethod("CellRect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ss, new object[] { col, row });
        var e = new MouseEventArgs(MouseButtons.Left, twice ? 2 : 1, rc.X + 3, rc.Y + 3, 0);
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ss, new object[] { e });
        // The double-click is raised after the mouse-down, and both use the same event arguments
        // with a click count of 2.
        if (twice) typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ss, new object[] { e });
        Application.DoEvents();
    }

    // 左側清單: 清空查詢關鍵字後點第 row 列
    static void Browse(Form f, int row)
    {
        Box(f, "txtInput").Text = "";
        // Column 2 of the left-hand grid sss is clicked, and the form loads the record of that
        // row.
        Click((AxfpSpread)f.Controls.Find("sss", true).Single(), 2, row);
    }

    /// <summary>
    /// Each result row becomes its column texts joined by "|". A NULL converts to an empty string,
    /// so "2|三洋行|||台北市" has no phone and no contact. The method also runs non-query SQL, such as an
    /// insert, and then returns an empty list.
    /// </summary>
    static List<string> Rows(string sql)
    {
        var rows = new List<string>();
        using (var cnn = new SQLiteConnection("data source=INVLiteDataDemo.db"))
        {
            cnn.Open();
            using (var r = new SQLiteCommand(sql, cnn).ExecuteReader())
                while (r.Read()) rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r[i].ToString())));
        }
        return rows;
    }

    [Fact]
    public void Items_AddTwo_Browse_Edit()
    {
        settings["Language"] = "en-GB";   // 日在月前的語系
        var config = new Eisk.Helpers.APPConfig();
        string max = config.GetAppSetting("MaxIntValue");
        // Earlier value kept in max and written back at the end of the test.
        config.SetAppSetting("MaxIntValue", "10,000");   // 系統設定以 decimal 檢查: 可有千分位
        config.Save();
        Form f = Open("frmItems");
        Key(f, Keys.F1);
        Fill(f, "txtBarcode", "螺絲", "txtDesc", "M3 x 10", "txtCost", "2.5", "txSellp1", "5", "txSellp2", "6");
        Key(f, Keys.F3);
        Key(f, Keys.F1);
        Fill(f, "txtBarcode", "螺帽", "txtDesc", "M3", "txtCost", "1", "txSellp1", "3", "txSellp2", "4");
        Key(f, Keys.F3);
        Assert.Empty(shown);
        // Ids 3 and 4 follow the two starting items. The unit PCS was never typed, so it comes
        // from the form or the table.
        Assert.Equal(new[] { "3|螺絲|M3 x 10|PCS|2.5|5|6", "4|螺帽|M3|PCS|1|3|4" },
            Rows("select barcodeId, barcode, barcoded, unit, costp, sellp1, sellp2 from items where barcodeId > 2"));

        Browse(f, 2);   // 清單依品名排序: 螺帽, 螺絲
        Assert.Equal("3", Box(f, "idTextBox").Text);
        Assert.Equal("螺絲", Box(f, "txtBarcode").Text);
        // F2 enters edit mode on the loaded record, and F3 saves it.
        Key(f, Keys.F2);
        Box(f, "txSellp2").Text = "7";
        Key(f, Keys.F3);
        Browse(f, 1);
        Assert.Equal("螺帽", Box(f, "txtBarcode").Text);
        // Only the edited row gets an updated value.
        Assert.Equal(new[] { "螺絲|7" }, Rows("select barcode, sellp2 from items where updated is not null"));
        string today = DateTime.UtcNow.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);   // 資料庫的今天 (UTC)
        // The edited item has both dates, while the second one has only created, and its NULL
        // updated shows as an empty string.
        Assert.Equal(new[] { today + "|" + today, today + "|" }, Rows("select date(created), ifnull(date(updated), '') from items where barcodeId > 2"));
        Assert.Empty(shown);
        // Closing the MDI parent also closes the child form.
        f.MdiParent.Close();
        // A fresh APPConfig is used to write the original MaxIntValue back.
        config = new Eisk.Helpers.APPConfig();
        config.SetAppSetting("MaxIntValue", max);
        config.Save();
    }

    [Fact]
    public void Clients_AddTwo_Browse_Edit()
    {
        settings["Language"] = "en-GB";
        Form f = Open("frmClient");
        Key(f, Keys.F1);
        Key(f, Keys.F9);   // 空資料表上新增後取消: 回到查詢模式的空白表單
        // A read-only name box shows that the form is no longer in add mode.
        Assert.True(Box(f, "txtName").ReadOnly);
        Key(f, Keys.F1);
        Fill(f, "txtName", "大同行", "txtPhone", "02-1234", "txtContact", "王先生");
        Key(f, Keys.F3);
        Key(f, Keys.F1);
        Fill(f, "txtName", "三洋行", "txtAddress", "台北市");
        Key(f, Keys.F3);
        Assert.Empty(shown);
        // Client codes follow insert order. Fields that were never typed come back empty.
        Assert.Equal(new[] { "1|大同行|02-1234|王先生|", "2|三洋行|||台北市" }, Rows("select clientcode, name, phone, contact, address from client"));

        Browse(f, 2);   // 依名稱排序: 三洋行, 大同行
        Assert.Equal("大同行", Box(f, "txtName").Text);
        Assert.Equal("王先生", Box(f, "txtContact").Text);
        Key(f, Keys.F2);
        Box(f, "txtPhone").Text = "02-9999";
        Key(f, Keys.F3);
        Browse(f, 1);
        Assert.Equal("三洋行", Box(f, "txtName").Text);
        // Only the client whose phone was edited has updated set.
        Assert.Equal(new[] { "大同行|02-9999" }, Rows("select name, phone from client where updated is not null"));
        string today = DateTime.UtcNow.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        Assert.Equal(new[] { today + "|" + today, today + "|" }, Rows("select date(created), ifnull(date(updated), '') from client"));
        Assert.Empty(shown);
        f.MdiParent.Close();
    }

    [Fact]
    public void Clients_EmailNullAfterUpgrade_ListedShownSaved()
    {
        // 舊資料庫升級 (V2121TableSync) 加上的 email 欄, 原有客戶為 NULL
        Rows("insert into client(name, address, phone, fax, contact, email) values('舊客戶', '舊路1號', '02-1111', '', '陳先生', null)");
        Form f = Open("frmClient");
        // Opening the form and listing a client whose email is NULL must raise no message.
        Assert.Empty(shown);
        Browse(f, 1);
        Assert.Equal("陳先生", Box(f, "txtContact").Text);
        Key(f, Keys.F2);
        Box(f, "txtEmail").Text = "old@shop.tw";
        Key(f, Keys.F3);
        Assert.Empty(shown);
        // The NULL email is replaced by the edited value, and updated is set.
        Assert.Equal(new[] { "舊客戶|old@shop.tw" }, Rows("select name, email from client where updated is not null"));
        f.MdiParent.Close();
    }

    [Fact]
    public void Suppliers_FromTheMenu_AddTwo_Browse_Edit()
    {
        Form f = Open("frmSupplier");   // 選單上的 供應商資料 (ttBase 內的 m1FrmSupplier 看不到)
        Assert.IsType<frmSupplier>(f);
        foreach (string name in new[] { "聲寶", "大同" })
        {
            Key(f, Keys.F1);
            Box(f, "txtName").Text = name;
            Key(f, Keys.F3);
        }
        Browse(f, 2);   // 依名稱排序: 大同, 聲寶
        // The supplier added first has id 1 and sorts second in the list.
        Assert.Equal("1", Box(f, "idTextBox").Text);
        Key(f, Keys.F2);
        Box(f, "txtName").Text = "聲寶公司";
        Key(f, Keys.F3);
        Browse(f, 1);
        Assert.Equal("大同", Box(f, "txtName").Text);
        Assert.Empty(shown);
        Assert.Equal(new[] { "1|聲寶公司", "2|大同" }, Rows("select suppcode, name from supplier"));
        f.MdiParent.Close();
    }

    [Fact]
    public void Refusals_EmptyName_ExistingName_NotANumber_SystemItem()
    {
        Form items = Open("frmItems");
        Key(items, Keys.F1);
        Fill(items, "txtDesc", "x", "txtCost", "1");
        // Each refused save leaves the form in add mode, so the next F3 retries with the corrected
        // field.
        Key(items, Keys.F3);                      // 品名空白
        Box(items, "txtBarcode").Text = "C1";     // 已有的品名
        Key(items, Keys.F3);
        Box(items, "txtBarcode").Text = "墊片";
        Box(items, "txtCost").Text = "abc";
        Key(items, Keys.F3);
        Key(items, Keys.F9);                      // 取消: 回到原來那筆 (D1)
        // F9 after the refusals discards the new record and shows D1 again.
        Assert.Equal("D1", Box(items, "txtBarcode").Text);
        Key(items, Keys.F2);                      // 系統品名不可修改
        Assert.True(Box(items, "txtBarcode").ReadOnly);
        Assert.Equal(new[] { "品名必須輸入.", "已有相同品名資料,請重新輸入!", "成本必須為數字,請重新輸入!", "此品名為系統使用，不可修改" }, shown);
        // Still two rows, so none of the refused saves stored anything.
        Assert.Equal(2, Rows("select * from items").Count);
        items.MdiParent.Close();

        shown.Clear();
        Form client = Open("frmClient");
        foreach (string name in new[] { "甲", "", "乙", "甲" })
        {
            Key(client, Keys.F1);
            Box(client, "txtName").Text = name;
            Key(client, Keys.F3);
            // A non-zero TBStatus means the save was refused and the form is still editing, so F9
            // cancels it before the next F1. The four passes save 甲, refuse the empty name, save 乙
            // and refuse the second 甲.
            if (((fmBaseData)client).TBStatus != 0) Key(client, Keys.F9);
        }
        Key(client, Keys.F2);                     // 修改 乙 為 甲
        Box(client, "txtName").Text = "甲";
        Key(client, Keys.F3);
        // The duplicate check also refuses the edit, which gives a second duplicate message.
        Assert.Equal(new[] { "客戶名稱必須輸入.", "已有相同客戶名稱,請重新輸入!", "已有相同客戶名稱,請重新輸入!" }, shown);
        Assert.Equal(new[] { "甲", "乙" }, Rows("select name from client order by clientcode"));
        client.MdiParent.Close();

        shown.Clear();
        Form supplier = Open("frmSupplier");
        foreach (string name in new[] { "甲", "", "甲" })
        {
            Key(supplier, Keys.F1);
            Box(supplier, "txtName").Text = name;
            Key(supplier, Keys.F3);
            if (((fmBaseData)supplier).TBStatus != 0) Key(supplier, Keys.F9);
        }
        // The empty name and the repeated name are both refused, and only the first 甲 is stored.
        Assert.Equal(new[] { "供應商名稱必須輸入.", "已有相同供應商名稱,請重新輸入!" }, shown);
        Assert.Equal(new[] { "甲" }, Rows("select name from supplier"));
        supplier.MdiParent.Close();
    }

    [Fact]
    public void Search_ClientChosenInTheQueryDialogIsShown()
    {
        Form f = Open("frmClient");
        foreach (string name in new[] { "甲行", "乙行" })
        {
            Key(f, Keys.F1);
            Box(f, "txtName").Text = name;
            Key(f, Keys.F3);
        }
        // After two saves the form shows the record added last.
        Assert.Equal("乙行", Box(f, "txtName").Text);
        var lists = new List<string>();
        saveAs = Path.Combine(Environment.CurrentDirectory, "qry");
        // Only messages starting with "Excel" are checked, because other messages can appear
        // during the search.
        Directory.CreateDirectory(saveAs + ".xls");   // 匯出 Excel: 同名的是資料夾, 寫不進去
        onQuery = q =>
        {
            var ss = (AxfpSpread)q.Controls.Find("ss", true).Single();
            // Reads column 2 of every row in the query grid and joins the texts with commas, one
            // snapshot per call.
            Action list = () => lists.Add(string.Join(",", Enumerable.Range(1, ss.MaxRows).Select(r => { ss.Col = 2; ss.Row = r; return ss.Text; })));
            list();
            foreach (char ch in "乙\b")   // 名稱打 乙 只列出乙行, 倒退鍵後全部列出
            {
                // Each character goes to the dialog's key-press handler. The loop then pumps
                // messages, waiting up to 400 × 25 ms = 10 s for backgroundWorker1 to finish the
                // new search.
                typeof(FrmQry).GetMethod("ss_KeyPressEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(q, new object[] { ss, new _DSpreadEvents_KeyPressEvent((short)ch) });
                var worker = (System.ComponentModel.BackgroundWorker)Field(q, "backgroundWorker1");
                for (int i = 0; i < 400 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
                list();
            }
            q.BeginInvoke((Action)(() =>   // 計時器處理完這次再開存檔對話框
            {
                ((Button)Field(q, "btnExcel")).PerformClick();
                // Row 2 holds 甲行, because the unfiltered list shows 乙行 first.
                Click(ss, 2, 2, true);   // 雙擊 甲行
            }));
        };
        // F4 (fmBaseData.btnSearch_Click) 以表單的 TableName ("clients") 開啟查詢視窗
        typeof(fmBaseData).GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
        // Three snapshots: the full list, the list after typing 乙, and the full list again after
        // the backspace.
        Assert.Equal(new[] { "乙行,甲行", "乙行", "乙行,甲行" }, lists);
        Assert.Equal("甲行", Box(f, "txtName").Text);
        // 甲行 was added first, so double-clicking it loads id 1.
        Assert.Equal("1", Box(f, "idTextBox").Text);
        Assert.Equal(new[] { "Excel file not saved." }, shown.Where(s => s.StartsWith("Excel")));
        f.MdiParent.Close();
    }
}

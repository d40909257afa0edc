/*
 * Opens frmTripleForm in a bare MDI parent and drives it as a user would. Toolbar items are
 * clicked with PerformClick, grid cells get keys through the grid's private handlers, and a 50 ms
 * timer answers dialogs. The timer presses button `answer` on every message box and hands a FrmQry
 * to `dialog` once, clearing it first. Each test seeds three items and one client on a fresh
 * database, then checks fields, grid cells, the message texts in `texts` and the rows in so1/so2.
 * Save waits for backgroundWorker2, which writes so2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxFPSpreadADO;
using INVLite;
using Xunit;

// 議題 7: 三聯單 frmTripleForm, 以 fmMain.ShowForm 的方式開啟, 按工具列 (F 鍵的同一處理) 與在表格中打字操作
public class TripleFormTests : IDisposable
{
    /// <summary>
    /// Message-box texts in the order they were answered.
    /// </summary>
    readonly List<string> texts = new List<string>();
    /// <summary>
    /// Ticks on the UI thread, so it runs inside the message-box and query-window modal loops.
    /// </summary>
    readonly Timer timer = new Timer { Interval = 50 };
    int answer;                                   // 訊息視窗按的鈕: 0 = OK / Yes, 1 = No
    Action<Form> dialog;                          // 其他對話框 (查詢視窗) 出現時的操作

    public TripleFormTests()
    {
        TestDb.Fresh();
        // The comma in 'C,003' is used by the grid-row test to check that such a code is saved.
        Sql("insert into items (barcode, barcoded, unit, sellp1, sellp2, costp) values ('A001', '螺絲 M3', 'PCS', 10, 8, 1), ('B002', '螺帽 M3', 'PCS', 25, 20, 1), ('C,003', '墊片', 'PCS', 5, 4, 1);" +
            "insert into client (name, address, phone, contact) values ('大同五金', '台北市中山路1號', '02-1234567', '王先生');");
        timer.Tick += delegate
        {
            // Only visible forms are handled, and the list is copied because answering closes
            // forms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                if (f.GetType().Name == "MessageBoxForm")
                {
                    texts.Add((string)Field(f, "msgbox_text"));
                    ((Button[])Field(f, "buttons"))[answer].PerformClick();
                }
                else if (f is FrmQry && dialog != null) { var d = dialog; dialog = null; d(f); }
        };
        timer.Start();
    }

    public void Dispose() { timer.Dispose(); }

    /// <summary>
    /// ExecuteScalar gives the first column of the first row; a count comes back as long, hence 0L
    /// in the asserts.
    /// </summary>
    static object Sql(string sql)
    {
        using (var cnn = new SQLiteConnection("data source=INVLiteDataDemo.db"))
        {
            cnn.Open();
            using (var cmd = new SQLiteCommand(sql, cnn)) return cmd.ExecuteScalar();
        }
    }

    /// <summary>
    /// Columns are joined with "|" and rows with "; ", so two rows read as "1|A001|...;
    /// 2|B002|...".
    /// </summary>
    static string Rows(string sql)
    {
        var rows = new List<string>();
        using (var cnn = new SQLiteConnection("data source=INVLiteDataDemo.db"))
        {
            cnn.Open();
            using (var r = new SQLiteCommand(sql, cnn).ExecuteReader())
                while (r.Read()) rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r[i].ToString())));
        }
        return string.Join("; ", rows);
    }

    /// <summary>
    /// Walks the base types because GetField does not return private fields declared on a base
    /// class. Throws MissingFieldException if no type has the field.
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

    /// <summary>
    /// Designer controls are reached as fields of the form by name.
    /// </summary>
    static T Ctl<T>(Form form, string name) where T : class { return (T)Field(form, name); }
    static string Text(Form form, string name) { return Ctl<Control>(form, name).Text; }
    /// <summary>
    /// Raises Click as a mouse click would; for an AutoCheck CheckBox this also toggles Checked
    /// before the handlers run.
    /// </summary>
    static void Click(Control c) { typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty }); }
    /// <summary>
    /// DoEvents lets messages posted by the handler run before the test checks anything.
    /// </summary>
    static void Toolbar(Form form, string button) { Ctl<ToolStripItem>(form, button).PerformClick(); Application.DoEvents(); }

    // fmMain.ShowForm (開始時在 fmMain_Load 中): new, MdiParent, 最大化, Show
    static frmTripleForm Open()
    {
        // A bare MDI parent stands where fmMain would be.
        var mdi = new Form { IsMdiContainer = true };
        var form = new frmTripleForm();
        form.MdiParent = mdi;
        form.WindowState = FormWindowState.Maximized;
        form.Show();
        mdi.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Closing the parent closes the child form as well.
    /// </summary>
    static void Close(Form form) { form.MdiParent.Close(); }

    // 使用者在表格的一格打字後按 Enter (鍵經 grid 的 KeyPress/KeyDown, 引發 FarPoint 事件)
    static void Type(Form form, int col, int row, string text)
    {
        var sss = Ctl<AxfpSpread>(form, "sss");
        MethodInfo press = typeof(AxfpSpread).GetMethod("HandleKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
        MethodInfo down = typeof(AxfpSpread).GetMethod("HandleKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
        sss.SetActiveCell(col, row);
        foreach (char ch in text) press.Invoke(sss, new object[] { ch, false });
        // Enter is passed with the grid's current edit mode so the cell is committed and the grid
        // events fire.
        down.Invoke(sss, new object[] { new KeyEventArgs(Keys.Enter), sss.CtlEditMode });
        Application.DoEvents();
    }

    /// <summary>
    /// Reading a cell moves the grid's Col and Row, which later code that relies on them will see.
    /// </summary>
    static string Cell(Form form, int col, int row) { var sss = Ctl<AxfpSpread>(form, "sss"); sss.Col = col; sss.Row = row; return sss.Text; }

    // 存檔 (F3): so2 由背景執行緒寫入, 等它完成
    static void Save(Form form)
    {
        Toolbar(form, "btnSaveChange");
        var worker = Ctl<BackgroundWorker>(form, "backgroundWorker2");
        // Waits at most 400 × 25 ms = 10 s and returns quietly if the worker is still busy.
        for (int i = 0; i < 400 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
    }

    // F1 新增一張: 客戶 (打字帶出相符的客戶, 離開時帶出聯絡資料), 處理人員, 銷售別 批發, 兩列品名
    void AddForm(frmTripleForm form)
    {
        Toolbar(form, "btnAddNew");
        var client = Ctl<TextBox>(form, "txtClient");
        client.Focus();
        client.Text = "大同";                                         // 打字時帶出第一個相符的客戶
        Ctl<TextBox>(form, "txtAgent").Focus();                       // 離開: 帶出聯絡人, 電話, 地址
        Ctl<TextBox>(form, "txtAgent").Text = "WQ";
        // "1" is the value that is later shown as 批發 and saved as sellptype 1.
        Ctl<ComboBox>(form, "cboSellpType").SelectedValue = "1";
        Type(form, 3, 1, "A00");                                      // 品名: 帶出 A001 的規格, 單位, 批發價
        // Column 1 is quantity, 3 the item code; the grid fills 4 spec, 5 price and 6 amount.
        Type(form, 1, 1, "3");
        Type(form, 3, 2, "B002");
        Type(form, 1, 2, "2");
    }

    [Fact]
    public void Add_TwoItemRows_SavedToSo1So2()
    {
        var form = Open();
        AddForm(form);
        // The first document on an empty so1 gets number 1.
        Assert.Equal("1", Text(form, "idTextBox"));
        Assert.InRange((DateTime.Parse(Text(form, "txtOrderDate")) - DateTime.Today).TotalDays, -1, 1);   // 資料庫的今天 (UTC)
        Assert.Equal("王先生|02-1234567|台北市中山路1號", Text(form, "txtContact") + "|" + Text(form, "txtTel") + "|" + Text(form, "txtAddress"));
        Assert.Equal("螺絲 M3|10|30", Cell(form, 4, 1) + "|" + Cell(form, 5, 1) + "|" + Cell(form, 6, 1));
        // 3 × 10 + 2 × 25 = 80, 5% tax = 4, total 84, quantity 3 + 2 = 5.
        Assert.Equal("$80|$4|$84|5", Text(form, "txtAmount") + "|" + Text(form, "txtTaxAmt") + "|" + Text(form, "txtAmountTot") + "|" + Text(form, "txtQtyTot"));

        Save(form);

        Assert.Equal(new[] { "存檔成功,單據 No: 1" }, texts);
        // TBStatus 0 after a successful save; a refused save leaves it at 1.
        Assert.Equal(0, form.TBStatus);
        Assert.Equal("1|大同五金|王先生|WQ|80|Extra|5|4|84|1", Rows("select sono, clientname, clientcontact, agentname, netamount, taxtype, taxrate, taxamt, amount, sellptype from so1"));
        Assert.Equal("1|A001|PCS|3|10|30|1; 2|B002|PCS|2|25|50|1", Rows("select seq, barcode, unitd, qty, price, amount, disctype from so2 where sono = 1 order by seq"));
        Close(form);
    }

    [Fact]
    public void TaxType_CheckBoxes_RecomputeTaxAndTotal()
    {
        var form = Open();
        AddForm(form);
        Func<string> sums = () => Text(form, "txtTaxType") + " " + Text(form, "txtTaxAmt") + " " + Text(form, "txtAmountTot");
        Click(Ctl<CheckBox>(form, "chkInclude"));
        // 80 / 1.05 ≈ 76.19, so the included tax is about 3.81, shown as $4, and the total stays
        // $80.
        Assert.Equal("Include $4 $80", sums());                      // 80 - 80 / 1.05
        Click(Ctl<CheckBox>(form, "chkZero"));
        Assert.Equal("Zero $0 $80", sums());
        Click(Ctl<CheckBox>(form, "chkExtra"));
        Assert.Equal("Extra $4 $84", sums());
        // Checking chkExtra clears chkZero; the boxes behave as one choice.
        Assert.True(Ctl<CheckBox>(form, "chkExtra").Checked && !Ctl<CheckBox>(form, "chkZero").Checked);
        Close(form);
    }

    [Fact]
    public void Save_RefusedByEachCheck()
    {
        var form = Open();
        AddForm(form);
        var orderDate = Ctl<MaskedTextBox>(form, "txtOrderDate");
        string date = orderDate.Text;
        // Each entry breaks one field when called with true and restores it with false. For zero
        // price, answer 1 (No) to the question refuses the save.
        var refusals = new List<Action<bool>>
        {
            on => Ctl<TextBox>(form, "txtClient").Text = on ? "" : "大同五金",
            on => orderDate.Text = on ? "2024/13/45" : date,
            on => Ctl<TextBox>(form, "txtAgent").Text = on ? "" : "WQ",
            on => Ctl<ComboBox>(form, "cboSellpType").SelectedValue = on ? "-1" : "1",
            on => Ctl<AxfpSpread>(form, "sss").SetText(3, 2, on ? "ZZZ" : "B002"),
            on => { Ctl<AxfpSpread>(form, "sss").SetText(5, 2, on ? "0" : "25"); answer = on ? 1 : 0; },
            on => Ctl<CheckBox>(form, "chkExtra").Checked = !on,
        };
        foreach (var refusal in refusals)
        {
            refusal(true);
            Save(form);
            // A refused save keeps the form in edit mode, so the next refusal is tested on the
            // same document.
            Assert.Equal(1, form.TBStatus);
            refusal(false);
        }
        Assert.Equal(new[] { "客戶名稱必須輸入.", "訂購日期日期錯誤,請重新輸入.", "處理人員必須輸入.", "銷售別必須輸入.",
                             "以下品名不存在 (ZZZ), 請再確認!", "品名價格為0,是否仍要存檔?", "營業稅必須勾選." }, texts);
        // No refusal left anything in so1.
        Assert.Equal(0L, Sql("select count(*) from so1"));
        Close(form);
    }

    [Fact]
    public void Reopen_BrowseSearchEditCopy()
    {
        var form = Open();
        AddForm(form);
        Save(form);
        Close(form);

        // Opening again shows the last saved document.
        form = Open();                                                // 開啟時顯示最後一張
        Assert.Equal("1|批發|30", Text(form, "idTextBox") + "|" + Text(form, "cboSellpType") + "|" + Cell(form, 6, 1));

        Toolbar(form, "btnEdit");                                     // F2: 改數量後存檔
        // 4 × 10 = 40 plus 50 gives 90, tax 4.5, total 95.
        Type(form, 1, 1, "4");
        Save(form);
        Assert.Equal("90|5|95", Rows("select netamount, taxamt, amount from so1 where sono = 1"));   // 90 x 5% = 4.5, 四捨五入
        Assert.Equal("4|40", Rows("select qty, amount from so2 where sono = 1 and seq = 1"));

        Toolbar(form, "btnCopy");                                     // F6: 複製成新的一張
        // A copy shows placeholder text in the id box and keeps the item rows.
        Assert.Equal(" 複 製 中 . . . |A001|B002", Text(form, "idTextBox") + "|" + Cell(form, 3, 1) + "|" + Cell(form, 3, 2));
        Ctl<ComboBox>(form, "cboSellpType").SelectedValue = "2";
        Save(form);
        Assert.Equal("2|大同五金|90|95|2", Rows("select sono, clientname, netamount, amount, sellptype from so1 where sono = 2"));
        // The copy keeps the prices 10 and 25 even though the sellp type changed.
        Assert.Equal("A001|4|10; B002|2|25", Rows("select barcode, qty, price from so2 where sono = 2 order by seq"));

        Toolbar(form, "btnFirst");                                    // 瀏覽 第一筆 / 下一筆
        Assert.Equal("1", Text(form, "idTextBox"));
        Toolbar(form, "btnNext");
        Assert.Equal("2|零售", Text(form, "idTextBox") + "|" + Text(form, "cboSellpType"));

        Toolbar(form, "btnAddNew");                                   // F9: 取消新增, 回到原來那張
        // A new document shows the next number, 3, before it is saved.
        Assert.Equal("3", Text(form, "idTextBox"));
        Toolbar(form, "btnCancelEdit");
        Assert.Equal("2|0", Text(form, "idTextBox") + "|" + form.TBStatus);

        var listed = new List<string>();
        dialog = q =>                                                 // F4: 查詢視窗列出各張, 選第二列 (No. 1)
        {
            var ss = Ctl<AxfpSpread>(q, "ss");
            for (int r = 1; r <= ss.MaxRows; r++) { ss.Col = 1; ss.Row = r; listed.Add(ss.Text); }
            ss.SetActiveCell(1, 2);
            // '\r' on the active row picks it. Rows are listed newest first, so row 2 is document
            // 1.
            typeof(AxfpSpread).GetMethod("HandleKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ss, new object[] { '\r', false });
        };
        Toolbar(form, "btnSearch");
        Assert.Equal(new[] { "2", "1" }, listed);
        // Document 1 shows the edited amount 40.
        Assert.Equal("1|40", Text(form, "idTextBox") + "|" + Cell(form, 6, 1));
        // One message for each save: the first save, the edit of No 1 and the copy as No 2.
        Assert.Equal(new[] { "存檔成功,單據 No: 1", "存檔成功,單據 No: 1", "存檔成功,單據 No: 2" }, texts);
        Close(form);
    }

    [Fact]
    public void GridRows_InsertDelete_TotalsFollow()
    {
        var form = Open();
        AddForm(form);
        var sss = Ctl<AxfpSpread>(form, "sss");
        int rows = sss.MaxRows;
        sss.SetActiveCell(1, 2);
        Toolbar(form, "btnGridInsert");                               // F11: 在作用列插入空白列
        Assert.Equal(rows + 1, sss.MaxRows);
        // The blank row goes in at row 2 and B002 moves down to row 3.
        Assert.Equal("A001||B002", Cell(form, 3, 1) + "|" + Cell(form, 3, 2) + "|" + Cell(form, 3, 3));
        Type(form, 3, 2, "C,003");
        Type(form, 1, 2, "1");
        // C,003 at 5 × 1 makes 30 + 5 + 50 = 85, with quantity 3 + 1 + 2 = 6.
        Assert.Equal("$85|6", Text(form, "txtAmount") + "|" + Text(form, "txtQtyTot"));

        sss.SetActiveCell(1, 1);
        Toolbar(form, "btnGridDelete");                               // F12: 刪除作用列, 合計隨之變動
        Assert.Equal(rows, sss.MaxRows);
        Assert.Equal("C,003|B002", Cell(form, 3, 1) + "|" + Cell(form, 3, 2));
        // Without A001: 5 + 50 = 55, tax 2.75 shown as $3, total 58, quantity 3.
        Assert.Equal("$55|$3|$58|3", Text(form, "txtAmount") + "|" + Text(form, "txtTaxAmt") + "|" + Text(form, "txtAmountTot") + "|" + Text(form, "txtQtyTot"));

        Save(form);                                                   // 品名含逗號的一列也存得進去
        Assert.Equal(new[] { "存檔成功,單據 No: 1" }, texts);
        Assert.Equal("C,003|1; B002|2", Rows("select barcode, qty from so2 where sono = 1 order by seq"));
        Close(form);
    }

    [Fact]
    public void Open_ClientTableWithoutEmail_ColumnAdded()
    {
        Sql("alter table client drop column email");                  // 前一版的資料庫: client 沒有 email
        var form = Open();                                            // 載入時 V2121TableSync 以 ALTER TABLE 補上
        // Rows joins the column names with "; ", so splitting on it gives one name per entry.
        Assert.Contains("email", Rows("select name from pragma_table_info('client')").Split(new[] { "; " }, StringSplitOptions.None));
        Close(form);
    }
}

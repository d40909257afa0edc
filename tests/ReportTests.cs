/*
 * Tests the triple-form report form. The constructor seeds two items, six orders with their lines,
 * and opens the form inside a new MDI parent. Tests fill the criteria boxes and press toolbar
 * buttons. They then read the grids ss1 (orders), ss2 (lines of the selected order) and ss3
 * (report detail), plus the txtAmount total. A 50 ms timer records and dismisses message boxes,
 * captures the print preview's name and every cell before closing it, and fills the save dialog
 * with saveAs. Orders 1–4 fall on 2024-03-05 and 2024-03-20, order 5 falls in April, and order 6
 * is a third client in March.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using INVLite;
using NPOI.HSSF.UserModel;
using Xunit;

// 議題 8: 三聯單報表 (rptTripleForm), 以 fmMain.ShowForm 的方式建立; 三聯單存於兩個日期、兩個客戶 (另有一張在區間外)
// 訊息視窗、預覽列印視窗與存檔對話框由計時器代替使用者操作
public class ReportTests : IDisposable
{
    readonly List<string> shown = new List<string>();
    /// <summary>
    /// Each preview grid row as an array of cell texts, top row first.
    /// </summary>
    readonly List<string[]> previewRows = new List<string[]>();
    string previewName, saveAs;
    readonly Timer timer = new Timer { Interval = 50 };
    readonly rptTripleForm form;

    public ReportTests()
    {
        TestDb.Fresh();
        // Totals are 105, 210, 315, 420, 525 and 50. The doubled quote in order 6's client name is
        // SQL escaping, and the client criterion "O'N" later matches that name.
        Sql(@"insert into items (barcodeId, barcode, barcoded, unit) values (11, '螺絲', 'M3', '個'), (12, '螺帽', 'M4', '個');
insert into so1 (sono, clientname, clientcontact, clienttel, agentname, orderdate, netamount, taxtype, taxrate, taxamt, amount, remark1) values
 (1, '大同', '王', '02-1111', '李', '2024-03-05 00:00:00', 100, 'Extra', 5, 5, 105, 'r1'),
 (2, '聲寶', '林', '03-2222', '陳', '2024-03-05 00:00:00', 200, 'Extra', 5, 10, 210, 'r2'),
 (3, '大同', '王', '02-1111', '陳', '2024-03-20 00:00:00', 300, 'Extra', 5, 15, 315, 'r3'),
 (4, '聲寶', '林', '03-2222', '李', '2024-03-20 00:00:00', 400, 'Extra', 5, 20, 420, 'r4'),
 (5, '大同', '王', '02-1111', '李', '2024-04-02 00:00:00', 500, 'Extra', 5, 25, 525, 'r5'),
 (6, 'O''Neil', 'Bob', '04-3333', '李', '2024-03-10 00:00:00', 50, 'Zero', 0, 0, 50, 'r6');
insert into so2 (sono, seq, barcodeId, barcode, qty, price, amount) values
 (1, 1, 11, '螺絲', 9, 10, 90), (2, 1, 12, '螺帽', 10, 20, 200), (3, 1, 11, '螺絲', 10, 10, 100), (3, 2, 12, '螺帽', 10, 20, 200),
 (4, 1, 12, '螺帽', 20, 20, 400), (5, 1, 11, '螺絲', 50, 10, 500), (6, 1, 11, '螺絲', 5, 10, 50);");

        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    shown.Add((string)Field(f, "msgbox_text"));
                    ((Button[])Field(f, "buttons"))[0].PerformClick();
                }
                else if (f is frmPrintPreview preview)
                {
                    previewName = preview.ReportName;
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field(preview, "btnLegal"), new object[] { EventArgs.Empty });   // 這裡的印表機沒有 Legal 紙張
                    // Preview cells are read after the Legal button has been pressed.
                    for (int r = 1; r <= preview.ssp.MaxRows; r++)
                        previewRows.Add(Enumerable.Range(1, preview.ssp.MaxCols).Select(c => Cell(preview.ssp, c, r)).ToArray());
                    ((Button)Field(preview, "btnClose")).PerformClick();
                }
                else if (f.GetType().Name == "DialogForm" && Field(f, "owner") is SaveFileDialog dialog)
                {
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = saveAs;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                }
            }
        };
        timer.Start();

        // The form gets its own MDI parent and is shown, and Dispose closes that parent.
        form = new rptTripleForm { MdiParent = new Form { IsMdiContainer = true } };
        form.MdiParent.Show();
        form.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        timer.Dispose();
        form.MdiParent.Close();
    }

    static void Sql(string sql)
    {
        using (var cnn = new SQLiteConnection("data source=INVLiteDataDemo.db"))
        {
            cnn.Open();
            // One ExecuteNonQuery runs every statement in the seeding batch.
            using (var cmd = new SQLiteCommand(sql, cnn)) cmd.ExecuteNonQuery();
        }
    }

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
    /// Reading a cell moves the grid's current Col and Row as a side effect.
    /// </summary>
    static string Cell(AxFPSpreadADO.AxfpSpread ss, int c, int r) { ss.Col = c; ss.Row = r; return ss.Text; }

    AxFPSpreadADO.AxfpSpread Grid(string name) { return (AxFPSpreadADO.AxfpSpread)Field(form, name); }

    string[] Column(string grid, int col)
    {
        var ss = Grid(grid);
        // Grid rows are numbered from 1 to MaxRows.
        return Enumerable.Range(1, ss.MaxRows).Select(r => Cell(ss, col, r)).ToArray();
    }

    void Set(string box, string text) { ((Control)Field(form, box)).Text = text; }

    // 條件: 訂購日期起迄, 客戶名稱, 聯絡人, 聯絡電話, 銷售人員, 品名; 按 F2 查詢
    void Query(string from, string to, string client = "ALL", string contact = "ALL", string tel = "ALL", string agent = "ALL", string barcode = "ALL")
    {
        Set("txtDateFrom", from);
        Set("txtDateTo", to);
        Set("txtClient", client);
        Set("txtContact", contact);
        Set("txtTel", tel);
        Set("txtAgent", agent);
        Set("txtBarcode", barcode);
        Toolbar("btnProcess");
    }

    void Toolbar(string button) { ((ToolStripItem)Field(form, button)).PerformClick(); }

    [Fact]
    public void ByDatesAndClient_ShowsRowsAndTotal_PrintsThroughPreview_ExportsXls()
    {
        Query("2024/03/01", "2024/03/31", client: "大同");

        Assert.Empty(shown);
        // Orders 3 and 1 are this client's March orders.
        Assert.Equal(new[] { "3", "1" }, Column("ss1", 1));                        // 訂購日期新的在前
        Assert.Equal(new[] { "2024/03/20", "2024/03/05" }, Column("ss1", 4));
        Assert.Equal(new[] { "315", "105" }, Column("ss1", 5));
        // 315 + 105 = 420, shown as currency.
        Assert.Equal("$420", ((TextBox)Field(form, "txtAmount")).Text);
        // ss2 shows the lines of the first order in ss1, order 3.
        Assert.Equal(new[] { "螺絲", "螺帽" }, Column("ss2", 3));                 // 第一筆 (No. 3) 的明細
        // One row per order line: order 1 has one line and order 3 has two.
        Assert.Equal(new[] { "1", "3", "3" }, Column("ss3", 1));                   // 報表明細: 每張單的每一品項
        Assert.Equal(new[] { "5", "5", "10" }, Column("ss3", 9));                  // 外加稅 = 金額 x 5% (90 x 5% = 4.5)

        Toolbar("btnPrint");
        // Print first shows the grpPrinting choices, and the summary button then opens the preview
        // that the timer handles.
        Assert.True(((GroupBox)Field(form, "grpPrinting")).Visible);
        ((Button)Field(form, "btnPrintSummary")).PerformClick();
        Assert.Equal("三聯單報表-總計", previewName);
        Assert.StartsWith("客戶名稱: 大同      訂購日期: 2024/03/01 ~ 2024/03/31", previewRows[0][0]);
        // The second column of the header row is empty.
        Assert.Equal(new[] { "No.", "", "客戶名稱", "聯絡人", "聯絡電話", "訂購日期", "銷售額", "稅額", "總計", "備註(行1)" }, previewRows[1]);
        Assert.Equal(new[] { "3", "", "大同", "王", "02-1111", "2024/03/20", "300", "15", "315", "r3" }, previewRows[2]);
        Assert.Equal("1", previewRows[3][0]);
        // The choices are hidden again once the preview has closed.
        Assert.False(((GroupBox)Field(form, "grpPrinting")).Visible);

        saveAs = Path.Combine(Environment.CurrentDirectory, "report");   // 存檔對話框加上 .xls
        Toolbar("btnExcel");
        HSSFWorkbook book;
        // The saved .xls is read with NPOI. The row helper returns the first six cells and uses
        // empty strings for missing rows or cells.
        using (var file = File.OpenRead(saveAs + ".xls")) book = new HSSFWorkbook(file);
        var sheet = book.GetSheetAt(0);
        Func<int, string[]> row = r => Enumerable.Range(0, 6).Select(c => sheet.GetRow(r)?.GetCell(c)?.ToString() ?? "").ToArray();
        Assert.Equal("客戶名稱: 大同", row(0)[0]);
        Assert.Equal(new[] { "No.", "訂購日期", "客戶名稱", "總計", "聯絡電話", "備註" }, row(2));
        // Row 1 of the sheet is skipped by these checks. Totals are written with two decimals.
        Assert.Equal(new[] { "3", "2024/03/20", "大同", "315.00", "02-1111", "r3" }, row(3));
        Assert.Equal(new[] { "1", "2024/03/05", "大同", "105.00", "02-1111", "r1" }, row(4));
        Assert.Empty(shown);

        saveAs = Path.Combine(Environment.CurrentDirectory, "report2");
        Directory.CreateDirectory(saveAs + ".xls");                       // 同名的是資料夾, 寫不進去
        Toolbar("btnExcel");
        // The failed export is the only message in this test.
        Assert.Equal(new[] { "Excel檔未能匯出." }, shown);
    }

    [Fact]
    public void EachCondition_NarrowsTheRows()
    {
        // Totals trace the seeded amounts: all March orders give 420 + 315 + 50 + 210 + 105 =
        // 1,100, and adding April's 525 gives 1,625. The range 03/06–03/20 gives 420 + 315 + 50 =
        // 785. 林 gives 420 + 210 = 630, "02-" gives 315 + 105 = 420, 陳 gives 315 + 210 = 525, and
        // 螺帽 gives 420 + 315 + 210 = 945. Orders sort newest first, and on an equal date the
        // higher number comes first.
        var cases = new (Action query, string[] sono, string total)[]
        {
            (() => Query("2024/03/01", "2024/03/31"), new[] { "4", "3", "6", "2", "1" }, "$1,100"),   // ALL: 只有日期區間
            (() => Query("2024/03/01", "2024/03/31", "", "", "", "", ""), new[] { "4", "3", "6", "2", "1" }, "$1,100"),   // 空白 = ALL
            (() => Query("2024/03/01", "2024/04/30", client: "all"), new[] { "5", "4", "3", "6", "2", "1" }, "$1,625"),
            (() => Query("2024/03/06", "2024/03/20"), new[] { "4", "3", "6" }, "$785"),             // 迄日含當天
            (() => Query("2024/03/01", "2024/03/31", client: "O'N"), new[] { "6" }, "$50"),
            (() => Query("2024/03/01", "2024/03/31", contact: "林"), new[] { "4", "2" }, "$630"),
            (() => Query("2024/03/01", "2024/03/31", tel: "02-"), new[] { "3", "1" }, "$420"),
            (() => Query("2024/03/01", "2024/03/31", agent: "陳"), new[] { "3", "2" }, "$525"),
            (() => Query("2024/03/01", "2024/03/31", client: "聲寶", agent: "李"), new[] { "4" }, "$420"),
            (() => Query("2024/03/01", "2024/03/31", barcode: "螺帽"), new[] { "4", "3", "2" }, "$945"),
        };
        foreach (var c in cases)
        {
            c.query();
            Assert.Equal(c.sono, Column("ss1", 1));
            Assert.Equal(c.total, ((TextBox)Field(form, "txtAmount")).Text);
        }
        // After the last case (螺帽), ss3 lists only the nut lines, ordered by ascending order
        // number unlike ss1.
        Assert.Equal(new[] { "2", "3", "4" }, Column("ss3", 1));                   // 品名條件: 明細只列該品名
        Assert.Empty(shown);
    }

    [Fact]
    public void NoRows_SaysSo_DatesChecked()
    {
        Query("2024/03/01", "2024/03/31");
        // A query with results comes first, so these asserts show that an empty result clears the
        // grid, sets the total to dashes and disables printing and export.
        Query("2025/01/01", "2025/01/31");
        Assert.Equal(new[] { "查無資料." }, shown);
        Assert.Equal(0, Grid("ss1").MaxRows);
        Assert.Equal("-----", ((TextBox)Field(form, "txtAmount")).Text);
        Assert.False(((ToolStripItem)Field(form, "btnPrint")).Enabled);
        Assert.False(((ToolStripItem)Field(form, "btnExcel")).Enabled);

        Query("2024/03/31", "2024/03/01");
        Query("", "2024/03/31");
        Query("2024/03/01", "");
        Query("2024/03/", "2024/03/31");
        // Each bad date range adds one message in turn, and the grid stays empty.
        Assert.Equal(new[] { "查無資料.", "'Date From' can not greater then 'Date To'", "'Date From' is Empty", "'Date To' is Empty", "'Date From' is not a date" }, shown);
        Assert.Equal(0, Grid("ss1").MaxRows);
    }
}

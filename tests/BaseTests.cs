/*
 * Exercises the shared form layer of the INVLite program through xunit facts. Tax, total and
 * number parsing are tested in the internal EEFunction class, reached by reflection. APPConfig is
 * tested reading and writing the program's config file. The toolbar and function-key states of
 * fmBaseData are driven through a small derived form. Facts that touch process-wide state restore
 * it in a finally block: the thread culture and the config file's text are put back as they were.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Eisk.Helpers;
using INVLite;
using Xunit;

// 表單共用基底: EEFunction 的稅額/合計與數字檢查, APPConfig 讀寫設定檔, fmBaseData 工具列與功能鍵
public class BaseTests
{
    // EEFunction 為 internal: 經反射呼叫
    static object EEF(string method, params object[] args)
    {
        // Passing true makes a missing class fail with a TypeLoadException instead of a null
        // reference. A new EEFunction instance is created for every call, so no state carries from
        // one call to the next.
        Type type = typeof(fmBaseData).Assembly.GetType("INVLite.EEFunction", true);
        // GetMethod by name alone needs the method to be the only public one with that name; an
        // overload would make it throw AmbiguousMatchException. Any exception from the method
        // itself comes back wrapped in TargetInvocationException.
        return type.GetMethod(method).Invoke(Activator.CreateInstance(type), args);
    }

    [Fact]
    public void TaxAmountAndTotal_ByTaxType()
    {
        // The expected strings carry a currency sign and thousands separators, so the culture is
        // pinned for the duration of the fact and the result does not depend on the machine's
        // settings.
        CultureInfo old = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-tw");
        try
        {
            // 外加: 稅 = 金額 x 稅率, 合計 = 金額 + 稅
            Assert.Equal("$50", EEF("fCalTaxAmt", "$1,000", "Extra", "5"));
            // Extra: 1,000 x 5% gives a tax of 50, and the total is 1,000 + 50 = 1,050. The rate
            // is accepted both as "5" and as "5%".
            Assert.Equal("$1,050", EEF("fCalAmountTot", "$1,000", "Extra", "5%"));
            // 內含: 稅 = 金額 - 金額 / (1 + 稅率), 合計 = 金額
            Assert.Equal("$48", EEF("fCalTaxAmt", "1000", "Include", "5"));
            // Include: the tax above is 1000 - 1000 / 1.05 ≈ 47.62, expected as $48, so the tax is
            // rounded to a whole unit. The bare "1000" parses the same as "$1,000", and the total
            // stays equal to the amount.
            Assert.Equal("$1,000", EEF("fCalAmountTot", "$1,000", "Include", "5"));
            // 零稅: 稅 0, 合計 = 金額
            Assert.Equal("$0", EEF("fCalTaxAmt", "$1,000", "Zero", "5"));
            Assert.Equal("$1,000", EEF("fCalAmountTot", "$1,000", "Zero", "5"));
            // GetTaxRateWeight returns a decimal, so the expected value must be 0m. A boxed int 0
            // would not compare equal to it.
            Assert.Equal(0m, EEF("GetTaxRateWeight", "Zero", "5"));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = old;
        }
    }

    [Fact]
    public void NumberChecks()
    {
        // Wrapping null in an object array passes one null argument. A bare null would be taken as
        // the params array itself, and Invoke would then get no arguments at all.
        Assert.Equal(0, EEF("ChkInt32", new object[] { null }));
        // A blank string and an empty string both parse to zero instead of throwing.
        Assert.Equal(0, EEF("ChkInt32", " "));
        Assert.Equal(12, EEF("ChkInt32", "12"));
        Assert.Equal(0m, EEF("ChkDecimal", ""));
        Assert.Equal(2.5m, EEF("ChkDecimal", "2.5"));

        // 三聯單存檔前: 有品名而單價為 0 即 false (C1/D1 與空白列不算); 陣列為 [欄, 列]
        object[,] grid = new object[10, 3];
        // The array is indexed [column, row], and 3 and 5 are the code and price columns passed to
        // ChkGridItemPrice. Row 0 has a code and a price, row 1 is the exempt C1 code with no
        // price, and row 2 is blank, so the check passes.
        grid[3, 0] = "A01"; grid[5, 0] = "1,200";
        grid[3, 1] = "C1"; grid[5, 1] = "";
        grid[3, 2] = ""; grid[5, 2] = "";
        Assert.True(new Checker().ChkGridItemPrice(grid, 3, 5));
        // Giving row 2 a code with a zero price is the only change, and it alone turns the result
        // false.
        grid[3, 2] = "B02"; grid[5, 2] = "0";
        Assert.False(new Checker().ChkGridItemPrice(grid, 3, 5));
    }

    [Fact]
    public void APPConfig_ReadsAndWritesTheProgramsConfig()
    {
        // CodeBase is a file URI; LocalPath turns it into a plain path, and adding ".config" gives
        // that executable's config file. Its text is kept so the finally block can put it back.
        string file = new Uri(typeof(APPConfig).Assembly.CodeBase).LocalPath + ".config";
        string saved = File.ReadAllText(file);
        try
        {
            // Both objects are created before anything is saved, so stale holds the file as it
            // was. Its later Save must keep the values already saved through config.
            APPConfig stale = new APPConfig();
            APPConfig config = new APPConfig();
            // A key that is absent reads as an empty string, not null.
            Assert.Equal("", config.GetAppSetting("NoSuchKey"));
            Assert.Equal("INVLiteDataDemo.db", config.GetConnectionString("db"));

            config.SetAppSetting("CompanyTax", "8");
            config.SetAppSetting("LatestUser", "ADMIN");
            config.SetConnectionString("db", "/tmp/x y/INVLiteData.db");
            // The entity connection string wraps the path. GetConnectionString later returns just
            // the bare path for it, while the raw entry holds the path inside a quoted provider
            // connection string.
            config.SetEntityConnectionString("DatabaseContext", "/tmp/x y/INVLiteData.db");
            config.Save();

            // 另一個較早開啟的物件存檔, 只寫入自己的變更
            stale.SetAppSetting("CompanyName", "三聯勝");
            stale.Save();

            APPConfig reread = new APPConfig();
            Assert.Equal("8", reread.GetAppSetting("CompanyTax"));
            Assert.Equal("ADMIN", reread.GetAppSetting("LatestUser"));
            Assert.Equal("三聯勝", reread.GetAppSetting("CompanyName"));
            Assert.Equal("/tmp/x y/INVLiteData.db", reread.GetConnectionString("db"));
            Assert.Equal("/tmp/x y/INVLiteData.db", reread.GetConnectionString("DatabaseContext"));
            // The Substring drops the 7 characters of ".config", because OpenExeConfiguration
            // takes the executable's path and adds the suffix itself. The path contains a space,
            // so it must appear whole inside the escaped quotes.
            Assert.Contains("provider connection string=\"data source=/tmp/x y/INVLiteData.db\"",
                System.Configuration.ConfigurationManager.OpenExeConfiguration(file.Substring(0, file.Length - 7)).ConnectionStrings.ConnectionStrings["DatabaseContext"].ConnectionString);
        }
        finally
        {
            // The file is written back even when an assertion fails, so later runs start from the
            // same settings.
            File.WriteAllText(file, saved);
        }
    }

    // 衍生自 fmBaseData 的表單 (如 frmTripleForm: 主/明細檔)
    class DataForm : fmBaseData
    {
        /// <summary>
        /// Counts how many times fmBaseData asked the form to save.
        /// </summary>
        public int Saved;
        /// <summary>
        /// Calls the protected ProcessCmdKey with an empty Message. The returned bool, true when
        /// the form handled the key, is what the facts assert.
        /// </summary>
        public bool Key(Keys key) { Message msg = new Message(); return ProcessCmdKey(ref msg, key); }
        /// <summary>
        /// Reports success, so a save completes and the form returns to browse mode.
        /// </summary>
        public override bool UpdateData() { Saved++; return true; }
        // 工具列按鈕為 internal 欄位
        public ToolStripItem this[string name]
        {
            // The buttons are non-public instance fields declared on fmBaseData, so they are
            // looked up on that type rather than on the derived one.
            get { return (ToolStripItem)typeof(fmBaseData).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this); }
        }
        /// <summary>
        /// On is true only when every named button is enabled, and Off only when every one is
        /// disabled. An empty list gives true for both.
        /// </summary>
        public bool On(params string[] names) { foreach (string n in names) if (!this[n].Enabled) return false; return true; }
        public bool Off(params string[] names) { foreach (string n in names) if (this[n].Enabled) return false; return true; }
    }

    [Fact]
    public void fmBaseData_ToolbarAndKeys_BrowseAddEdit()
    {
        using (DataForm form = new DataForm())
        {
            form.Show();
            form.formType = fmBaseData.InvFormType.MasterDetail;
            // With the current id 2 between 1 and 3, browse mode is expected to enable both Next
            // and Prior.
            form.PrimaryIDmin = 1; form.PrimaryIDmax = 3; form.PrimaryID = 2;
            form.AllowEdit = true;
            Assert.Equal(DockStyle.Bottom, form["btnAddNew"].Owner.Dock);
            Assert.Equal("F1\r\n新增", form["btnAddNew"].Text);

            // 查詢模式
            Assert.Equal(0, form.TBStatus);
            Assert.True(form.On("btnAddNew", "btnEdit", "btnNext", "btnPrior", "btnSearch", "btnPrint"));
            Assert.True(form.Off("btnSaveChange", "btnCancelEdit", "btnGridInsert"));

            // F1 新增
            Assert.True(form.Key(Keys.F1));
            // State 1 is the add state. In it only the save, cancel and grid-row buttons stay
            // enabled.
            Assert.Equal(1, form.TBStatus);
            Assert.True(form.On("btnSaveChange", "btnCancelEdit", "btnGridInsert", "btnGridDelete"));
            Assert.True(form.Off("btnAddNew", "btnEdit", "btnNext", "btnSearch", "btnPrint"));
            // F2 (edit) is not handled while adding, so ProcessCmdKey returns false.
            Assert.False(form.Key(Keys.F2));

            // F9 取消 -> 查詢; F2 修改; F3 存檔 -> 查詢
            Assert.True(form.Key(Keys.F9));
            Assert.Equal(0, form.TBStatus);
            Assert.True(form.Key(Keys.F2));
            // F2 from browse mode gives state 2, the edit state.
            Assert.Equal(2, form.TBStatus);
            Assert.True(form.On("btnSaveChange", "btnCancelEdit") && form.Off("btnEdit", "btnAddNew"));
            Assert.True(form.Key(Keys.F3));
            // F3 saves exactly once through UpdateData and then returns to browse state 0.
            Assert.Equal(1, form.Saved);
            Assert.Equal(0, form.TBStatus);
            Assert.True(form.On("btnEdit", "btnAddNew") && form.Off("btnSaveChange", "btnCancelEdit"));
            form.Close();
        }
    }

    [Fact]
    public void ScreenParts_UnderLineOff_FrameWithoutParent_NewRowStyled()
    {
        using (var form = new Form())
        {
            var box = new TextBoxUnderLine { BorderStyle = BorderStyle.None };   // 沒有設 UnderLine: 畫面繪製後仍為 false
            // The grid starts with no rows, so the appended row is row 1.
            var sss = new AxFPSpreadADO.AxfpSpread { MaxCols = 8, MaxRows = 0 };
            form.Controls.Add(box);
            form.Controls.Add(sss);
            form.Show();
            // Refresh and DoEvents let the paint messages run before UnderLine is read.
            box.Refresh();
            Application.DoEvents();
            Assert.False(box.UnderLine);
            using (var panel = new PnlInputFrameBorderAll()) Assert.NotEqual(IntPtr.Zero, panel.Handle);   // 沒有 Parent 時收到訊息

            // The enum value is boxed into the argument array and goes to the internal EEFunction
            // method like any other argument.
            EEF("DoGridNewRow", sss, 1, DoGridNewRowType.Append, "SO");   // 預設來源 SO: 新列的格式與鎖定
            // Col and Row select the cell that Lock and CellType then read. Column 2 of the new
            // row is expected to be locked and column 5 to be numeric.
            sss.Col = 2; sss.Row = 1;
            Assert.True(sss.Lock);
            sss.Col = 5;
            Assert.Equal(FPSpreadADO.CellTypeConstants.CellTypeNumber, sss.CellType);
        }
    }

    [Fact]
    public void SqlWhereMaster_ClientTypedOrChosen()
    {
        var txt = new TextBox { Text = "大同" };   // 打字而未從查詢視窗選: Tag 為 null
        // With no Tag, the typed text is matched by name through a subquery on the client table,
        // using the given alias "a".
        Assert.Equal(" and a.clientcode in (select clientcode from client where name = '大同')", new EEBaseFunction().GetSqlWhereMaster("client", txt, "a", "ALL"));
        txt.Tag = "3";
        // Once Tag holds a code, the filter compares clientcode to it directly.
        Assert.Equal(" and a.clientcode = '3'", new EEBaseFunction().GetSqlWhereMaster("client", txt, "a", "ALL"));
    }
}

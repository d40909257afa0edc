/*
 * Tests the company settings form, pasting rows into the item import grid, and logging in after a
 * password change. Forms are created the way the program opens them, in an MDI parent or with
 * ShowDialog, and driven through their buttons and private fields. The constructor keeps the
 * program's config file text, and Dispose writes it back and refreshes both sections so
 * ConfigurationManager reads the restored values. A 50 ms timer records each message box text in
 * boxes and presses its first button.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Eisk.DataAccessLayer;
using Eisk.Helpers;
using INVLite;
using Xunit;

// 議題 10: 公司基本資料設定 (frmCorpSetting), 資料匯入的貼上, 變更密碼後的登入; 以程式開啟它們的方式建立, 按其按鈕操作
public class SettingsTests : IDisposable
{
    // 本程式的設定檔: 測試改了它, 結束時還原 (其他測試依賴其中的連線字串)
    readonly string configFile = new Uri(typeof(APPConfig).Assembly.CodeBase).LocalPath + ".config";
    /// <summary>
    /// Config file contents before the test, restored in Dispose.
    /// </summary>
    readonly string configText;
    /// <summary>
    /// Texts of every message box in order, filled by the timer.
    /// </summary>
    readonly List<string> boxes = new List<string>();
    readonly Timer timer = new Timer { Interval = 50 };

    public SettingsTests()
    {
        TestDb.Fresh();
        configText = File.ReadAllText(configFile);
        timer.Tick += delegate   // 訊息視窗: 記下文字並按 OK
        {
            // Message boxes are matched by type name and read through their private fields.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                boxes.Add((string)Field(box, "msgbox_text"));
                ((Button[])Field(box, "buttons"))[0].PerformClick();
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
        File.WriteAllText(configFile, configText);
        // Refreshing both sections makes later reads see the restored file and not cached values.
        ConfigurationManager.RefreshSection("appSettings");
        ConfigurationManager.RefreshSection("connectionStrings");
        // The static flag is returned to false for the next test.
        SystemInfo.isForceClosing = false;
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
    /// Searches nested controls and requires exactly one control with the name.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

    static void Toolbar(Form form, string button) { ((ToolStripItem)Field(form, button)).PerformClick(); }

    // 使用者按下控制項 (CheckBox 切換勾選後引發 Click)
    static void Click(Control c) { c.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty }); }

    // fmMain.ShowForm: new, MdiParent, Show
    static Form ShowInMdi(Form form)
    {
        form.MdiParent = new Form { IsMdiContainer = true };
        // The parent is shown before the child, as the main window would be.
        form.MdiParent.Show();
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void CorpSetting_ShowsConfig_SavesEditsReadBackByNewAPPConfig()
    {
        // Reading the static field runs the type's static initializer if it has not run yet.
        typeof(fmMain).Assembly.GetType("INVLite.Program").GetField("appconfig").GetValue(null);   // 程式啟動時建立的 APPConfig
        var other = new APPConfig();            // fmMain 啟動後才存入的值 (自動備份目錄)
        other.SetAppSetting("AutoBackupFolder", "/srv/backup");
        other.Save();

        Form form = ShowInMdi(new frmCorpSetting());
        Assert.Equal(other.GetAppSetting("CompanyTax"), Find<TextBox>(form, "txtTax").Text);
        // Exactly one of the three tax-type boxes must be checked, and its Tag holds the setting
        // value.
        Assert.Equal(other.GetAppSetting("CompanyTaxType"), new[] { "chkExtra", "chkInclude", "chkZero" }.Select(n => Find<CheckBox>(form, n)).Single(c => c.Checked).Tag);
        // The form shows the value saved after startup, so it reads the file as it is now.
        Assert.Equal("/srv/backup", Find<TextBox>(form, "txtAutoBackupFolder").Text);
        Assert.Equal("INVLiteData.db", Find<TextBox>(form, "txtSQLiteFile").Text);   // 使用範例資料庫時顯示正式資料庫

        // btnEdit switches the form to edit mode. btnSaveChange validates the fields, writes them
        // and returns TBStatus to 0.
        Toolbar(form, "btnEdit");
        Find<TextBox>(form, "txtName").Text = "大同五金行";
        Find<TextBox>(form, "txtTitle").Text = "三聯單";
        Find<TextBox>(form, "txtRptFooter").Text = "謝謝惠顧";
        Find<TextBox>(form, "txtAddress").Text = "台北市中山路1號";
        Find<TextBox>(form, "txtPhone").Text = "02-12345678";
        Find<TextBox>(form, "txtTax").Text = "6";
        Click(Find<CheckBox>(form, "chkZero"));
        Find<TextBox>(form, "txtMaxIntValue").Text = "5000";
        // Clicking the box toggles the auto-backup setting, which is saved as "False" below.
        Click(Find<CheckBox>(form, "chkAutoBackup"));
        Find<NumericUpDown>(form, "txtAutoBackupDays").Value = 30;
        Find<NumericUpDown>(form, "txtA4W").Value = 2000;
        Toolbar(form, "btnSaveChange");

        Assert.Empty(boxes);
        Assert.Equal(0, ((fmBaseData)form).TBStatus);
        var config = new APPConfig();
        // Thirteen keys are read back by a new APPConfig. UseDemoData stays "True" and the backup
        // folder keeps the value saved before.
        Assert.Equal(new[] { "大同五金行", "三聯單", "謝謝惠顧", "台北市中山路1號", "02-12345678", "6", "Zero", "5000", "False", "/srv/backup", "30", "2000", "True" },
            new[] { "CompanyName", "TripleTitle", "ReportFooter", "CompanyAddress", "CompanyPhone", "CompanyTax", "CompanyTaxType", "MaxIntValue",
                    "AutoBackup", "AutoBackupFolder", "AutoBackupDays", "A4.PaperWidth", "UseDemoData" }.Select(config.GetAppSetting));
        Assert.Equal("INVLiteDataDemo.db", config.GetConnectionString("db"));
        Assert.True(form.Visible);   // 資料庫設定未變: 不要求重新啟動
        form.MdiParent.Close();
    }

    [Fact]
    public void CorpSetting_RefusesBadValuesWithTheirMessages()
    {
        var config = new APPConfig();
        config.SetAppSetting("CompanyTaxType", "");   // 沒有稅別: 三個都不勾
        config.SetAppSetting("CompanyName", "原名");
        config.Save();
        Form form = ShowInMdi(new frmCorpSetting());
        Toolbar(form, "btnEdit");
        Find<TextBox>(form, "txtName").Text = "不存";
        Find<TextBox>(form, "txtTax").Text = "abc";
        Find<TextBox>(form, "txtMaxIntValue").Text = "x";

        // Each save stops at its first bad field: the tax rate, then the missing tax type once the
        // rate is fixed, then the maximum number once a type is checked.
        Toolbar(form, "btnSaveChange");
        Find<TextBox>(form, "txtTax").Text = "6";
        Toolbar(form, "btnSaveChange");
        Click(Find<CheckBox>(form, "chkInclude"));
        Toolbar(form, "btnSaveChange");

        Assert.Equal(new[] { "營業稅率必須為數字，請重新輸入.", "必須勾選營業稅外加、內含或零稅.", "最大數字值必須為數字，請重新輸入." }, boxes);
        // 2 shows that the form is still in edit mode after three refusals.
        Assert.Equal(2, ((fmBaseData)form).TBStatus);   // 仍在修改中
        // The config file still holds the old name, so nothing was written.
        Assert.Equal("原名", new APPConfig().GetAppSetting("CompanyName"));
        form.MdiParent.Close();
    }

    [Fact]
    public void CorpSetting_DatabaseSwitch_RewritesConnectionStrings_AsksForRestart()
    {
        bool exitCalled = false;
        var app = new Form();   // 程式的其他視窗: 記下 Application.Exit 並擋下, 測試程序不結束
        app.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { exitCalled = true; e.Cancel = true; } };
        app.Show();
        try
        {
            Form form = ShowInMdi(new frmCorpSetting()), mdi = form.MdiParent;
            // The restored config starts on the demo database.
            Assert.True(Find<CheckBox>(form, "chkUseDemoData").Checked);
            Toolbar(form, "btnEdit");
            Click(Find<CheckBox>(form, "chkUseDemoData"));   // 改用正式資料庫
            Toolbar(form, "btnSaveChange");

            Assert.Equal(new[] { "您已修改資料庫的設定，必須重啟程式!" }, boxes);
            Assert.True(exitCalled);
            // After the restart message the form is hidden, and the Application.Exit call is
            // caught by the extra window.
            Assert.False(form.Visible);
            var config = new APPConfig();
            Assert.Equal("False", config.GetAppSetting("UseDemoData"));
            Assert.Equal("INVLiteData.db", config.GetConnectionString("db"));
            Assert.Equal("INVLiteData.db", config.GetConnectionString("DatabaseContext"));
            // The file holds the Entity Framework style string with XML-escaped quotes around the
            // data source.
            Assert.Contains("provider=System.Data.SQLite;provider connection string=&quot;data source=INVLiteData.db&quot;", File.ReadAllText(configFile));
            mdi.Close();

            // The flag is reset so the second switch is checked on its own.
            exitCalled = false;
            form = ShowInMdi(new frmCorpSetting());   // 重新啟動後: 改回範例資料庫
            mdi = form.MdiParent;
            Assert.False(Find<CheckBox>(form, "chkUseDemoData").Checked);
            Toolbar(form, "btnEdit");
            Click(Find<CheckBox>(form, "chkUseDemoData"));
            Toolbar(form, "btnSaveChange");

            Assert.True(exitCalled);
            config = new APPConfig();
            Assert.Equal("True", config.GetAppSetting("UseDemoData"));
            Assert.Equal("INVLiteDataDemo.db", config.GetConnectionString("db"));
            Assert.Equal("INVLiteDataDemo.db", config.GetConnectionString("DatabaseContext"));
            // ProductionDB keeps the production file name when switching back.
            Assert.Equal("INVLiteData.db", config.GetConnectionString("ProductionDB"));
            mdi.Close();
        }
        finally { app.Dispose(); }
    }

    [Fact]
    public void ItemsImport_RowsPastedWithCtrlV_BecomeItems_ExistingReported()
    {
        Form form = ShowInMdi(new frmItemsImport());
        var sss = Find<AxFPSpreadADO.AxfpSpread>(form, "sss");
        // Columns are separated by tabs in the order name, description, cost and the two selling
        // prices, and rows end with CRLF.
        Clipboard.SetText("螺絲\tM3 x 10\t2\t5\t6\r\nD1\t加成\t0\t0\t0\r\n");   // 自 Excel 複製的兩列, D1 已有
        sss.SetActiveCell(1, 1);
        typeof(AxFPSpreadADO.AxfpSpread).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(sss, new object[] { new KeyEventArgs(Keys.Control | Keys.V) });

        Find<Button>(form, "btnImport").PerformClick();

        // One message reports one new item and ends with the name that already existed.
        Assert.Contains("新增 1 筆", boxes.Single());
        Assert.EndsWith("D1", boxes.Single());
        var items = new DatabaseContext().items.ToList();
        // D1 is still stored only once.
        Assert.Single(items, i => i.barcode == "D1");
        var screw = items.Single(i => i.barcode == "螺絲");
        Assert.Equal(new decimal?[] { 2m, 5m, 6m }, new[] { screw.costp, screw.sellp1, screw.sellp2 });
        Assert.Equal("M3 x 10", screw.barcoded);
        form.MdiParent.Close();
    }

    [Fact]
    public void PasswordChanged_NewOneLogsIn_OldOneRefused()
    {
        fmMain.FUserCode = 1;            // fmLogin 登入 ADMIN 後
        fmMain.FUserLogin = "ADMIN";
        using (var change = new frmPWChange())   // fmMain.m1FrmPWChange_Click
        {
            // The Shown handler fills the three boxes and presses OK, so ShowDialog returns OK.
            change.Shown += delegate
            {
                Find<TextBox>(change, "txtOldPassword").Text = "ADMIN168";
                Find<TextBox>(change, "txtNewPassword").Text = "NEW168";
                Find<TextBox>(change, "txtConfirmPassword").Text = "NEW168";
                ((Button)Field(change, "btnOK")).PerformClick();
            };
            Assert.Equal(DialogResult.OK, change.ShowDialog());
        }

        fmMain.FPowerCheck = false;
        // Both values are cleared so that the login below has to set them again.
        fmMain.FUserLogin = null;
        var entered = new List<bool>();
        using (var login = new fmLogin())   // 下次登入
        {
            login.Shown += delegate
            {
                // Both passwords are tried in one session. After each OK press FPowerCheck is
                // recorded: false for the old password, true for the new one.
                foreach (string pw in new[] { "ADMIN168", "NEW168" })
                {
                    Find<TextBox>(login, "txtLoginName").Text = "ADMIN";
                    Find<TextBox>(login, "txtPasswordCode").Text = pw;
                    ((Button)Field(login, "btnOK")).PerformClick();
                    entered.Add(fmMain.FPowerCheck);
                }
            };
            login.ShowDialog();
        }
        // One message comes from the password change and one from the refused old password.
        Assert.Equal(new[] { "密碼已變更。", "Login Name or Password Error！" }, boxes);
        Assert.Equal(new[] { false, true }, entered);
        Assert.Equal("ADMIN", fmMain.FUserLogin);
    }
}

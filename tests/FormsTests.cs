using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Eisk.BusinessLogicLayer;
using Eisk.DataAccessLayer;
using INVLite;
using Xunit;

// 議題 5 的表單: 供應商資料, 資料匯入, 變更密碼, 備份/還原; 以程式開啟它們的方式建立, 按其按鈕操作
public class FormsTests
{
    public FormsTests() { TestDb.Fresh(); }

    // 訊息視窗: 記下文字並按 OK / Yes (Mono 的 MessageBoxForm)
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        readonly Timer timer = new Timer { Interval = 50 };
        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Texts.Add((string)Field(box, "msgbox_text"));
                    ((Button[])Field(box, "buttons"))[0].PerformClick();   // OK 或 Yes
                }
            };
            timer.Start();
        }
        public void Dispose() { timer.Dispose(); }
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

    static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

    // fmBaseData 的工具列按鈕
    static void Toolbar(Form form, string button) { ((ToolStripItem)Field(form, button)).PerformClick(); }

    // fmMain.ShowForm: new, MdiParent, Show
    static Form ShowInMdi(Form form)
    {
        form.MdiParent = new Form { IsMdiContainer = true };
        form.MdiParent.Show();
        form.Show();
        Application.DoEvents();
        return form;
    }

    static object Scalar(string db, string sql)
    {
        using (var cnn = new SQLiteConnection("data source=" + db))
        {
            cnn.Open();
            using (var cmd = new SQLiteCommand(sql, cnn)) return cmd.ExecuteScalar();
        }
    }

    [Fact]
    public void Supplier_SavedAndReadBack()
    {
        using (var boxes = new MessageBoxes())
        {
            Form form = ShowInMdi(new frmSupplier());
            Toolbar(form, "btnAddNew");
            Find<TextBox>(form, "txtName").Text = "大同五金";
            Toolbar(form, "btnSaveChange");
            form.MdiParent.Close();
            Assert.Empty(boxes.Texts);
        }
        Assert.Equal("大同五金", new supplierBLL().GetAllsuppliers().Single().name);

        Form again = ShowInMdi(new frmSupplier());
        Assert.Equal("大同五金", Find<TextBox>(again, "txtName").Text);
        again.MdiParent.Close();
    }

    [Fact]
    public void ItemsImport_AddsRows_ReportsExistingBarcode()
    {
        Form form = ShowInMdi(new frmItemsImport());
        var sss = Find<AxFPSpreadADO.AxfpSpread>(form, "sss");
        string[][] rows = {
            new[] { "螺絲", "M3 x 10", "2", "5", "6" },
            new[] { "C1", "折扣", "0", "0", "0" },      // 已有的品名
            new[] { "螺帽", "M3", "1", "3", "4" } };
        for (int r = 0; r < rows.Length; r++)
            for (int c = 0; c < 5; c++) sss.SetText(c + 1, r + 1, rows[r][c]);

        using (var boxes = new MessageBoxes())
        {
            Find<Button>(form, "btnImport").PerformClick();
            Assert.Contains("新增 2 筆", boxes.Texts.Single());
            Assert.Contains("C1", boxes.Texts.Single());
        }
        var items = new DatabaseContext().items.ToList();
        Assert.Single(items, i => i.barcode == "C1");
        var screw = items.Single(i => i.barcode == "螺絲");
        Assert.Equal("M3 x 10", screw.barcoded);
        Assert.Equal(5m, screw.sellp1);
        Assert.Equal(6m, screw.sellp2);
        Assert.Equal(1m, items.Single(i => i.barcode == "螺帽").costp);
        form.MdiParent.Close();
    }

    [Fact]
    public void PasswordChange_RefusedThenAccepted()
    {
        fmMain.FUserCode = 1;            // fmLogin 登入 ADMIN 後
        fmMain.FUserLogin = "ADMIN";
        var form = new frmPWChange();
        var stillOpen = new List<bool>();
        Action<string, string, string> ok = (oldPW, newPW, confirm) =>
        {
            Find<TextBox>(form, "txtOldPassword").Text = oldPW;
            Find<TextBox>(form, "txtNewPassword").Text = newPW;
            Find<TextBox>(form, "txtConfirmPassword").Text = confirm;
            ((Button)Field(form, "btnOK")).PerformClick();
            stillOpen.Add(form.Visible);
        };
        DialogResult result;
        using (var boxes = new MessageBoxes())
        {
            form.Shown += delegate
            {
                ok("WRONG", "NEWPW", "NEWPW");
                ok("ADMIN168", "NEWPW", "OTHER");
                ok("ADMIN168", "NEWPW", "NEWPW");
            };
            result = form.ShowDialog();
            Assert.Equal(new[] { "舊密碼錯誤！", "新密碼與確認新密碼不一致！", "密碼已變更。" }, boxes.Texts);
        }
        Assert.Equal(new[] { true, true }, stillOpen.Take(2));
        Assert.Equal(DialogResult.OK, result);
        Assert.Equal("NEWPW", Scalar("INVLiteDataDemo.db", "select passw from users where usercode = 1"));
    }

    [Fact]
    public void BackupThenRestore()
    {
        Scalar("INVLiteData.db", "insert into supplier (name) values ('備份前')");
        var form = new fmBackupRestore();
        form.Show();
        using (var boxes = new MessageBoxes())
        {
            Find<Button>(form, "btnBackup").PerformClick();
            string backup = boxes.Texts.Single().Substring("備份完成: ".Length);
            Assert.StartsWith("INVLiteDataAutoBK", Path.GetFileName(backup));
            Assert.EndsWith(".gz", backup);

            Scalar("INVLiteData.db", "delete from supplier; insert into supplier (name) values ('備份後')");
            Find<TextBox>(form, "txtRestoreFile").Text = backup;
            Find<Button>(form, "btnRestore").PerformClick();
            Assert.Equal(3, boxes.Texts.Count);
            Assert.Equal("還原完成.", boxes.Texts[2]);
        }
        Assert.Equal("備份前", Scalar("INVLiteData.db", "select group_concat(name) from supplier"));
        form.Close();
    }
}

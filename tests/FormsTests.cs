/*
 * Drives the password-change and backup/restore forms by filling their text boxes and clicking
 * their buttons, with a fresh database before each fact. A message box would block the fact, so
 * MessageBoxes polls the open forms on a WinForms timer. It records the text of each Mono
 * MessageBoxForm and presses the box's first button. The recorded texts are then compared with the
 * expected messages in the order they appeared.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using INVLite;
using Xunit;

// 議題 5 的表單: 變更密碼, 備份/還原 (供應商資料見 MasterDataTests, 資料匯入見 SettingsTests); 以程式開啟它們的方式建立, 按其按鈕操作
public class FormsTests
{
    public FormsTests() { TestDb.Fresh(); }

    // 訊息視窗: 記下文字並按 OK / Yes (Mono 的 MessageBoxForm)
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside the message loops of
        /// ShowDialog and message boxes, so it can reach forms that block the fact.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                // ToList takes a snapshot first, because clicking a button closes the box and
                // changes OpenForms while the loop runs.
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
        // Walks up the base types, because GetField on a derived type does not return private
        // fields declared on its bases.
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (f != null) return f.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    /// <summary>
    /// Searches nested controls as well. Single fails the fact if the name is missing or appears
    /// twice.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

    static object Scalar(string db, string sql)
    {
        using (var cnn = new SQLiteConnection("data source=" + db))
        {
            cnn.Open();
            using (var cmd = new SQLiteCommand(sql, cnn)) return cmd.ExecuteScalar();
        }
    }

    [Fact]
    public void PasswordChange_RefusedThenAccepted()
    {
        // These static fields stand for the logged-in user that the form checks the old password
        // against.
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
            // The attempts run from Shown, inside ShowDialog's loop, so the form is live and the
            // message boxes can be answered.
            form.Shown += delegate
            {
                ok("WRONG", "NEWPW", "NEWPW");
                ok("ADMIN168", "NEWPW", "OTHER");
                ok("ADMIN168", "NEWPW", "NEWPW");
            };
            result = form.ShowDialog();
            Assert.Equal(new[] { "舊密碼錯誤！", "新密碼與確認新密碼不一致！", "密碼已變更。" }, boxes.Texts);
        }
        // The wrong old password and the mismatched confirmation both leave the form open. Only
        // the third attempt closes it with OK.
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
            // The single message after a backup is the prefix followed by the file path, so the
            // path is cut out of it.
            string backup = boxes.Texts.Single().Substring("備份完成: ".Length);
            Assert.StartsWith("INVLiteDataAutoBK", Path.GetFileName(backup));
            Assert.EndsWith(".gz", backup);

            // The rows are replaced after the backup, so only a real restore can bring back the
            // earlier name.
            Scalar("INVLiteData.db", "delete from supplier; insert into supplier (name) values ('備份後')");
            Find<TextBox>(form, "txtRestoreFile").Text = backup;
            Find<Button>(form, "btnRestore").PerformClick();
            // Three messages in all: the backup message, then two during the restore, each
            // answered with the first button, the last reporting completion.
            Assert.Equal(3, boxes.Texts.Count);
            Assert.Equal("還原完成.", boxes.Texts[2]);
        }
        Assert.Equal("備份前", Scalar("INVLiteData.db", "select group_concat(name) from supplier"));
        form.Close();
    }
}

/*
 * Gives each test a new temporary folder as the current directory, with both database files built
 * from schema.sql. It then reconnects the application's shared connection to them.
 */
using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// 每個測試: 新的暫存資料夾為目前目錄, 由 db/schema.sql 建立 INVLiteDataDemo.db 與 INVLiteData.db (App.config 以相對路徑指向它們)
static class TestDb
{
    public static string Fresh()
    {
        string dir = Path.Combine(Path.GetTempPath(), "TripleLiteTests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
        // Has to happen before the connections below, because their data sources are relative
        // names.
        Environment.CurrentDirectory = dir;
        foreach (string name in new[] { "INVLiteDataDemo.db", "INVLiteData.db" })
            using (var cnn = new SQLiteConnection("data source=" + name))
            {
                cnn.Open();
                using (var cmd = new SQLiteCommand(schema, cnn)) cmd.ExecuteNonQuery();
            }
        // Program.db 只在第一次使用時開啟連線: 改連本測試的資料庫
        var db = (INVLite.DBInfo)typeof(INVLite.fmMain).Assembly.GetType("INVLite.Program").GetField("db").GetValue(null);
        db.Cnn.Close();
        db.Open();
        return dir;
    }
}

/*
 * Copies the built libraries and TripleLite.exe into a fresh test folder and runs Mono's
 * installutil on that copy. It then checks that the copy's config has both database connection
 * strings and the auto-backup folder pointing at that folder. It also checks that a backup of the
 * production database was left there, named with today's date.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// 安裝程式: 以 Mono 的 installutil 在另一個目錄的程式複本上執行 INVLite.Installer
public class InstallerTests
{
    [Fact]
    public void Install_PointsTheConfigAtTheFolder_AndBacksUpTheProductionDatabase()
    {
        string dir = TestDb.Fresh();
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string f in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || f.Contains("TripleLite.exe")))
            File.Copy(f, Path.Combine(dir, Path.GetFileName(f)), true);

        // installutil.exe is looked for in the same folder as the runtime's core library.
        string installutil = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "installutil.exe");
        var p = Process.Start(new ProcessStartInfo("mono", "\"" + installutil + "\" TripleLite.exe") { WorkingDirectory = dir, UseShellExecute = false });
        // The fact fails if the installer has not finished within 60 seconds.
        Assert.True(p.WaitForExit(60000));

        string config = File.ReadAllText(Path.Combine(dir, "TripleLite.exe.config"));
        foreach (string db in new[] { "INVLiteDataDemo.db", "INVLiteData.db" })
            Assert.Contains("data source=" + dir + "/" + db, config);
        Assert.Contains("value=\"" + dir + "/\"", config);   // AutoBackupFolder
        // The expected file name uses the date at the time of the check.
        Assert.True(File.Exists(Path.Combine(dir, "INVLiteDataInstallBK" + DateTime.Now.ToString("yyyy-MM-dd") + ".db")));
    }
}

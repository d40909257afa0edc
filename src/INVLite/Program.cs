/*
 * Starts the Windows Forms application as administrator. A process without the Administrator role
 * relaunches its own executable with elevation and returns. An elevated process checks the
 * database settings and runs the main form. The configuration, database connection and printer
 * settings are static fields, initialized in declaration order.
 */
using System;
using System.Windows.Forms;
using Eisk.Helpers;

namespace INVLite
{
    static class Program
    {
        /// <summary>
        /// Declared before printerinfo because the PrinterInfo constructor reads Program.appconfig.
        /// </summary>
        public static APPConfig appconfig = new APPConfig();
        public static DBInfo db = new DBInfo();
        public static PrinterInfo printerinfo = new PrinterInfo();

        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Security.Principal.WindowsIdentity wi = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal wPrincipal = new System.Security.Principal.WindowsPrincipal(wi);

            if (!wPrincipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator))
            {
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.UseShellExecute = true;
                startInfo.FileName = Application.ExecutablePath;
                startInfo.Verb = "runas";

                try
                {
                    // Main does not wait for the elevated copy and returns right after starting
                    // it.
                    System.Diagnostics.Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("請以管理者權限執行本程式，謝謝.\n" + ex.Message);
                }
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //檢查DB 的連線設定是否有誤
                string strDBName =  appconfig.GetConnectionString("db");
                string UseDemoData = appconfig.GetAppSetting("UseDemoData");
                // The connection string value is checked as a file path, and a missing file only
                // shows a message while startup continues.
                if (System.IO.File.Exists(strDBName) == false) //找不到指定的資料庫檔案
                {
                    MessageBox.Show("無法讀取資料庫檔案: " + strDBName, "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (UseDemoData == "True")  // 使用範例本程式
                {
                    MessageBox.Show("目前系統設定為 [使用範例資料庫], \n\n可至 [系統設定-->資料庫設定] 進行調整。", "系統訊息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                Application.Run(new fmMain());
            }
        }
    }
}

/*
 * Reads and writes appSettings and connection strings in the .config file of the assembly holding
 * this class. Setters change a cached Configuration and record the value in a pending dictionary.
 * Save reopens the file, replays only the pending values onto that fresh copy, writes it, clears
 * the pending sets and refreshes ConfigurationManager's sections. While nothing is pending,
 * getters reopen the file so saves by other instances are seen; after a setter runs, they read the
 * cached copy that holds the unsaved change.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text.RegularExpressions;

namespace Eisk.Helpers
{
    /// <summary>
    /// 讀寫本程式自己的設定檔 (TripleLite.exe.config): appSettings 與 connectionStrings
    /// </summary>
    public class APPConfig
    {
        /// <summary>
        /// Cached configuration that carries this instance's unsaved edits.
        /// </summary>
        private Configuration config;
        // 本物件尚未存檔的變更; 存檔時套用到重新讀入的設定檔, 不覆蓋其他物件已存的值
        private Dictionary<string, string> newAppSettings = new Dictionary<string, string>();
        private Dictionary<string, string> newConnectionStrings = new Dictionary<string, string>();

        public APPConfig()
        {
            config = Open();
        }

        /// <summary>
        /// 開啟 TripleLite 組件本身的設定檔 (測試時進入點是測試執行程式, 仍開本程式的設定檔)
        /// </summary>
        private static Configuration Open()
        {
            // CodeBase is a file URI, so it is turned into a local path; OpenExeConfiguration then
            // opens that path plus .config.
            return ConfigurationManager.OpenExeConfiguration(new Uri(typeof(APPConfig).Assembly.CodeBase).LocalPath);
        }

        /// <summary>
        /// 取得 appSettings 的值, 無此鍵時傳回 ""
        /// </summary>
        public string GetAppSetting(string key)
        {
            KeyValueConfigurationElement element = Current().AppSettings.Settings[key];
            // An absent key and a null value both give "".
            return element == null || element.Value == null ? "" : element.Value;
        }

        public void SetAppSetting(string key, string value)
        {
            SetAppSetting(config, key, value);
            // Recorded so that Save can replay it on a freshly read file; a repeated key replaces
            // the earlier value.
            newAppSettings[key] = value;
        }

        /// <summary>
        /// 取得連線字串中 data source= 的資料庫檔案路徑
        /// </summary>
        public string GetConnectionString(string name)
        {
            ConnectionStringSettings settings = Current().ConnectionStrings.ConnectionStrings[name];
            if (settings == null)
            {
                return "";
            }
            // Captures up to a semicolon or double quote, so it also works inside an entity
            // connection string's quoted provider part: provider connection string="data
            // source=a.db" gives a.db.
            Match m = Regex.Match(settings.ConnectionString, "data source=([^;\"]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : "";
        }

        /// <summary>
        /// 連線字串改為指向 path 的 SQLite 資料庫
        /// </summary>
        public void SetConnectionString(string name, string path)
        {
            // The whole string becomes data source=path; any other keys it had are dropped.
            SetConnectionString(config, name, "data source=" + path);
            newConnectionStrings[name] = "data source=" + path;
        }

        /// <summary>
        /// Entity Framework 連線字串 (metadata=...;provider connection string="data source=...") 改為指向 path
        /// </summary>
        public void SetEntityConnectionString(string name, string path)
        {
            // Reads the cached config and returns silently when the name is absent, so it never
            // creates an entry.
            ConnectionStringSettings settings = config.ConnectionStrings.ConnectionStrings[name];
            if (settings == null)
            {
                return;
            }
            // Replaces only the data source value, keeping the metadata and provider parts; $ is
            // doubled so that Regex.Replace writes it literally.
            string value = Regex.Replace(settings.ConnectionString, "data source=[^;\"]*", "data source=" + path.Replace("$", "$$"), RegexOptions.IgnoreCase);
            SetConnectionString(config, name, value);
            newConnectionStrings[name] = value;
        }

        /// <summary>
        /// 存檔, 並讓 ConfigurationManager 重新讀取
        /// </summary>
        public void Save()
        {
            // Starts from the file on disk, so values other instances saved in the meantime
            // survive and only this instance's keys are overwritten.
            Configuration current = Open();
            foreach (KeyValuePair<string, string> item in newAppSettings)
            {
                SetAppSetting(current, item.Key, item.Value);
            }
            foreach (KeyValuePair<string, string> item in newConnectionStrings)
            {
                SetConnectionString(current, item.Key, item.Value);
            }
            current.Save(ConfigurationSaveMode.Modified);
            newAppSettings.Clear();
            newConnectionStrings.Clear();
            config = Open();
            // Clears ConfigurationManager's cached sections so later reads through it in this
            // process see the saved values.
            ConfigurationManager.RefreshSection("appSettings");
            ConfigurationManager.RefreshSection("connectionStrings");
        }

        /// <summary>
        /// 讀取用的設定檔: 本物件沒有未存的變更時重新讀入 (其他物件可能已存了新值, 如 fmMain 的自動備份預設值)
        /// </summary>
        private Configuration Current()
        {
            if (newAppSettings.Count == 0 && newConnectionStrings.Count == 0)
            {
                config = Open();
            }
            return config;
        }

        private static void SetAppSetting(Configuration target, string key, string value)
        {
            KeyValueConfigurationElement element = target.AppSettings.Settings[key];
            if (element == null)
            {
                target.AppSettings.Settings.Add(key, value);
            }
            else
            {
                element.Value = value;
            }
        }

        private static void SetConnectionString(Configuration target, string name, string value)
        {
            ConnectionStringSettings settings = target.ConnectionStrings.ConnectionStrings[name];
            if (settings == null)
            {
                // New entries get the System.Data.SQLite provider name; existing ones keep theirs.
                target.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(name, value, "System.Data.SQLite"));
            }
            else
            {
                settings.ConnectionString = value;
            }
        }
    }
}

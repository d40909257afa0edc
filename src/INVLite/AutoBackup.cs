using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;

namespace INVLite
{
    /// <summary>
    /// 資料庫自動備份: 將 SQLite 資料庫檔壓縮 (.gz) 到備份目錄, 並清除過期的備份
    /// 備份檔名: 備份目錄\ + BackupFileKeyName + 日期(yyyy-MM-dd) + .gz
    /// </summary>
    public class AutoBackup
    {
        private string FBackupFileName;

        /// <summary>
        /// 要備份的資料庫檔案
        /// </summary>
        public string SQLiteFile { get; set; }

        /// <summary>
        /// 備份日期 (yyyy-MM-dd)
        /// </summary>
        public string created { get; set; }

        /// <summary>
        /// 備份目錄
        /// </summary>
        public string AutoBackupFolder { get; set; }

        /// <summary>
        /// 備份保留天數
        /// </summary>
        public int AutoBackDays { get; set; }

        /// <summary>
        /// 備份檔名的開頭 (資料庫檔名 + AutoBK), 後接日期
        /// </summary>
        public string BackupFileKeyName
        {
            get { return Path.GetFileNameWithoutExtension(SQLiteFile) + "AutoBK"; }
        }

        /// <summary>
        /// 備份檔 (完整路徑; 路徑中的 \ 視為目錄分隔)
        /// </summary>
        public string BackupFileName
        {
            get { return FBackupFileName; }
            set { FBackupFileName = value.Replace('\\', Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// 執行備份
        /// </summary>
        public void Backup()
        {
            using (FileStream source = new FileStream(SQLiteFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream target = new FileStream(BackupFileName, FileMode.Create, FileAccess.Write))
            using (GZipStream gzip = new GZipStream(target, CompressionMode.Compress))
            {
                source.CopyTo(gzip);
            }
        }

        /// <summary>
        /// 清除備份目錄中, 備份日期早於 created 減 AutoBackDays 天的本資料庫備份
        /// </summary>
        public void DeleteOldBackups()
        {
            DateTime keepFrom = DateTime.ParseExact(created, "yyyy-MM-dd", CultureInfo.InvariantCulture).AddDays(-AutoBackDays);

            foreach (string file in Directory.GetFiles(AutoBackupFolder, BackupFileKeyName + "*.gz"))
            {
                string backupDate = Path.GetFileNameWithoutExtension(file).Substring(BackupFileKeyName.Length);
                DateTime fileDate;
                if (DateTime.TryParseExact(backupDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out fileDate)
                    && fileDate < keepFrom)
                {
                    File.Delete(file);
                }
            }
        }
    }
}

/*
 * Backs up and restores the database file named by the ProductionDB connection string. Load fills
 * the file and folder boxes from configuration. Backup writes a dated gzip copy into the folder
 * through AutoBackup. Restore decompresses a chosen .gz file over the database after a Yes answer.
 * Errors from either action are shown in a message box, not thrown.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace INVLite
{
    /// <summary>
    /// 資料庫備份 / 還原 (正式資料庫 ProductionDB)
    /// 備份: 與開啟系統時的自動備份相同 (AutoBackup), 存到備份目錄
    /// 還原: 以選取的備份檔 (.gz) 覆蓋資料庫
    /// </summary>
    public partial class fmBackupRestore : Form
    {
        private EEFunction EEF = new EEFunction();
        private Eisk.Helpers.APPConfig appconfig = new Eisk.Helpers.APPConfig();

        public fmBackupRestore()
        {
            InitializeComponent();
        }

        private void fmBackupRestore_Load(object sender, EventArgs e)
        {
            // Only the data source path, or "" when the entry is missing.
            txtSQLiteFile.Text = appconfig.GetConnectionString("ProductionDB");
            txtBackupFolder.Text = appconfig.GetAppSetting("AutoBackupFolder");
            txtRestoreFile.Text = "";
        }

        /// <summary>
        /// 立即備份
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                AutoBackup backup = new AutoBackup();
                backup.SQLiteFile = txtSQLiteFile.Text;
                // The yyyy-MM-dd date goes into the file name, so a second backup on the same day
                // overwrites the first.
                backup.created = EEF.GetDateTimeFromDB().ToString("yyyy-MM-dd");
                backup.AutoBackupFolder = txtBackupFolder.Text;
                // Example: for stock.db the file is stockAutoBK, then the date, then .gz, in the
                // backup folder.
                backup.BackupFileName = Path.Combine(backup.AutoBackupFolder, backup.BackupFileKeyName + backup.created + ".gz");

                // Only writes the copy; old backups are not pruned here.
                backup.Backup();  //執行備份

                MessageBox.Show("備份完成: " + backup.BackupFileName, SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "備份失敗. (Backup fail)", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 選取備份檔
        /// </summary>
        private void btnRestoreFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "備份檔 (*.gz)|*.gz";
            // The backup folder is used as the starting folder only when it exists.
            if (Directory.Exists(txtBackupFolder.Text))
            {
                openFileDlg.InitialDirectory = txtBackupFolder.Text;
            }
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                txtRestoreFile.Text = openFileDlg.FileName;
            }
        }

        /// <summary>
        /// 還原
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (txtRestoreFile.Text == "")
            {
                MessageBox.Show("請選擇備份檔案.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Button2 makes No the default, so pressing Enter does not overwrite the database.
            if (MessageBox.Show("以備份檔 " + txtRestoreFile.Text + "\n還原資料庫 " + txtSQLiteFile.Text + " ?\n\n目前資料庫的資料將被覆蓋.",
                                SystemInfo.SystemName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            try
            {
                // The whole backup is decompressed into memory first, so an unreadable or non-gzip
                // file fails before FileMode.Create truncates the database.
                MemoryStream data = new MemoryStream();
                using (FileStream source = new FileStream(txtRestoreFile.Text, FileMode.Open, FileAccess.Read))
                using (GZipStream gzip = new GZipStream(source, CompressionMode.Decompress))
                {
                    gzip.CopyTo(data);
                }
                // FileShare.ReadWrite lets other handles read and write the file while it is
                // rewritten.
                using (FileStream target = new FileStream(txtSQLiteFile.Text, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    data.WriteTo(target);
                }

                MessageBox.Show("還原完成.", SystemInfo.SystemName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "還原失敗. (Restore fail)", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
